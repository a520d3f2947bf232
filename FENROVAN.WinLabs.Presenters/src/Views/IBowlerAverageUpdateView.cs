/*
 * A bound, validating view for BowlerAverageUpdateViewModel within one league. It holds its own
 * BowlerSearchViewModel and a SortableBindingList of bowler rows. SelectBowler takes a person id,
 * CreatingView refers to another view, and Updated takes IdNameEventArgs.
 */
using System;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLabs.Presenters.EventArguments;
using FENROVAN.WinLabs.Presenters.ViewModels;

namespace FENROVAN.WinLabs.Presenters.Views
{
    public interface IBowlerAverageUpdateView : IBindingValidatingView<BowlerAverageUpdateViewModel>
    {
        long LeagueId { get; set; }
        BowlerSearchViewModel SearchModel { get; set; }
        SortableBindingList<BowlerSearchPersonViewModel> Bowlers { get; set; }
        void SelectBowler(long personId);
        IBaseView CreatingView { get; set; }
        EventHandler<IdNameEventArgs> Updated { get; set; }

    }
}
