/*
 * Prepare-for-squad view contract, reloaded by optional session, event and squad; it exposes the
 * selected PrepareForSquadGridRow and a manager view reference.
 */
using FENROVAN.WinLabs.Presenters.ViewModels;
using FENROVAN.WinLabs.Presenters.ViewModels.Tournaments;

namespace FENROVAN.WinLabs.Presenters.Views.Tournaments
{
    public interface ITournamentPrepareForSquadView: IBindingValidatingView<TournamentPrepareForSquadViewModel>
    {
        void Reload(long? sessionId, long? eventId, long? squadId);
        ITournamentManagerView TournamentManagerView { get;}

        PrepareForSquadGridRow SelectedTeam{get;}
    }
}
