/*
 * Record-results view contract reloaded by optional session, event and squad; BindRecords takes an
 * untyped object, and SelectedRow is a read-only BaseRecord.
 */
using FENROVAN.WinLabs.Presenters.ViewModels.Tournaments;

namespace FENROVAN.WinLabs.Presenters.Views.Tournaments
{
    public interface ITournamentRecordResultsView: IBindingValidatingView<TournamentRecordResultsViewModel>
    {
        void Reload(long? sessionId, long? eventId, long? squadId);

        ITournamentManagerView TournamentManagerView { get; }

        BaseRecord SelectedRow { get;   }

        void BindRecords(object records);
    }
}
