/*
 * Selection contract for league lists. It holds the center id plus optional league and person ids,
 * three assignable handlers for select, edit and selection change, and the selected item.
 */
using System;
using FENROVAN.WinLabs.Presenters.EventArguments;
using FENROVAN.WinLabs.Presenters.ViewModels;

namespace FENROVAN.WinLabs.Presenters.Views
{
    public interface ILeagueSelectionView : IBaseView
    {

        long CenterId { get; set; }
        long? LeagueId { get; set; }
        long? PersonId { get; set; }
        EventHandler<CenterIdSessionIdEventArg> LeagueSelectButton { get; set; }
        EventHandler<CenterIdSessionIdEventArg> LeagueEditButton { get; set; }
        EventHandler<NullableCenterIdSessionIdEventArg> LeagueSelectionChanged { get; set; }
        bool IsSelectable { get; set; }
        /// <summary>
        /// Get-only here; ILeagueSearchView adds SelectLeague, which takes the same item type.
        /// </summary>
        LeagueSearchItemViewModel SelectedLeague { get; }

    }
}
