/*
 * A tabbed view for a center that exposes three child views for details, leagues and bowlers, each
 * with a string tab name. LeagueIdToSearchForOnLoad is read-only and nullable. Two methods adjust
 * controls, and ItemSaved takes CenterSavedEventArgs.
 */
using System;
using FENROVAN.WinLabs.Presenters.EventArguments;

namespace FENROVAN.WinLabs.Presenters.Views
{
    public interface ICenterManagerView : ITabSelectionView, IBaseView
    {
        long? CenterId { get; set; }
        long? LeagueIdToSearchForOnLoad { get; }

        void SetBowlerToolsVisibility(bool isVisible);

        string TabCenterDetail { get; set; }
        string TabBowlers { get; set; }
        string TabCenterLeagues { get; set; }

        ICenterDetailView CenterDetailView { get; }

        ILeagueSearchView LeagueSearchView { get; }

        IBowlerSearchUpdateView BowlerSearchView { get; }

        EventHandler<CenterSavedEventArgs> ItemSaved { get; set; }

        void HandleLeagueButtons();
    }
}
