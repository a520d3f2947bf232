/*
 * Print-checks view contract reloaded by an optional session, with a nullable tournament id, an
 * editability flag and an EditCheck action.
 */
using FENROVAN.WinLabs.Presenters.EventArguments;
using FENROVAN.WinLabs.Presenters.ViewModels.Tournaments;

namespace FENROVAN.WinLabs.Presenters.Views.Tournaments
{
    public interface ITournamentPrintChecksView:IBindingValidatingView<TournamentPrintChecksViewModel>
    {
        void Reload(long? sessionId);
        long? TournamentId { get; set; }
        bool IsEditable { get; set; }

        void EditCheck();
    }
}
