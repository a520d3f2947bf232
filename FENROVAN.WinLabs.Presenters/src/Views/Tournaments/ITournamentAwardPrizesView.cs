/*
 * View contract for awarding prizes, reloaded by optional session, event and division; it exposes
 * the selected TrnTeamAwardPrize and a manager view reference.
 */
using System;
using FENROVAN.WinLabs.Presenters.EventArguments;
using FENROVAN.WinLabs.Presenters.ViewModels.Tournaments;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLabs.Presenters.Views.Tournaments
{
    public interface ITournamentAwardPrizesView: IBindingValidatingView<TournamentAwardPrizesViewModel>
    {
        void Reload(long? sessionId, long? eventId, long? divisionId);

        /// <summary>
        /// This property is get-only here, so presenters can read it but cannot set it through this
        /// interface.
        /// </summary>
        bool HideDuplicateTeams { get; }
        EventHandler<IdNameEventArgs> ItemChanged { get; set; }

        ITournamentManagerView TournamentManagerView { get;}

        TrnTeamAwardPrize SelectedTrnTeamAwardPrize { get; }
    }
}
