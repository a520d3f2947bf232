/*
 * Progress view contract for updating ranks, with scope flags for one division, all divisions in
 * an event or all events, duplicate-team options, selected ids and a list of events.
 */
using System.Collections.Generic;
using FENROVAN.WinLabs.Presenters.EventArguments;
using FENROVAN.WinLabs.Presenters.ViewModels.Tournaments;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLabs.Presenters.Views.Tournaments
{
    public interface ITournamentProgressBarView : IBindingValidatingView<TournamentProgressBarViewModel>
    {
        void OnProgress(int progress, int maximun, string description);
        void StartUpdateAllRanks();

        bool IsOneDivision { get; set; }
        bool IsAllDivisionsInEvent { get; set; }
        bool IsAllDivisionsInAllEvents { get; set; }
        long SelectedSessionId { get; set; }
        /// <summary>
        /// The selected division is held both as a string code and as a numeric id.
        /// </summary>
        string SelectedEventDivisionCode { get; set; }
        bool IsCheckForDuplicateTeams { get; set; }
        long SelectedEventDivisionId { get; set; }
        long SelectedEventId { get; set; }

        bool IsRemoveDuplicateMarkerFromAllTeams { get; set; }

        List<TrnEvent> ListOfEvents { get; set; }
    }
}
