/*
 * Update-all-ranks options contract with an optional session, selected division and event ids,
 * scope flags and duplicate-team choices.
 */
using System;
using FENROVAN.WinLabs.Presenters.EventArguments;
using FENROVAN.WinLabs.Presenters.ViewModels.Tournaments;

namespace FENROVAN.WinLabs.Presenters.Views.Tournaments
{
    public interface ITournamentUpdateAllRanksView : IBindingValidatingView<TournamentUpdateAllRanksViewModel>
    {
        Nullable<long> SelectedSessionId { get; set; }
        long SelectedDivisionId { get; set; }
        long SelectedEventId { get; set; }
        bool OneDivision { get; set; }
        bool AllDivisionsInEvent { get; set; }
        bool AllDivisionsInAllEvents { get; set; }
        /// <summary>
        /// Check and do-not-check are two separate settable flags, so nothing here keeps them
        /// opposite.
        /// </summary>
        bool CheckForDuplicateTeams { get; set; }
        bool DoNotCheckForDuplicateTeams { get; set; }

        bool RemoveDuplicateMarkerFromAllTeams { get; set; }

        EventHandler<IdNameEventArgs> ItemChanged { get; set; }
    }
}
