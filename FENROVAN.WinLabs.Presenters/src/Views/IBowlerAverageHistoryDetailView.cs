/*
 * A bound, validating view for one average-history record. It is keyed by AverageId and PersonId
 * with an optional LeagueId, and ItemSaved takes IdNameEventArgs.
 */
using System;
using FENROVAN.WinLabs.Presenters.EventArguments;
using FENROVAN.WinLabs.Presenters.ViewModels;

namespace FENROVAN.WinLabs.Presenters.Views
{
    public interface IBowlerAverageHistoryDetailView : IBindingValidatingView<BowlerAverageHistoryDetailViewModel>
    {
        EventHandler<IdNameEventArgs> ItemSaved { get; set; }
        long AverageId { get; set; }
        long PersonId { get; set; }
        long? LeagueId { get; set; }

    }
}
