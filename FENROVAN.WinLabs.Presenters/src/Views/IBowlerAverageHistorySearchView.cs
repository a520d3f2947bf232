/*
 * A search view for average history with a required PersonId and an optional LeagueId. It has an
 * ItemSelected callback, an AfterUpdate callback taking UpdateAverageArgs, and a Title_PreText
 * string.
 */
using System;
using FENROVAN.WinLabs.Presenters.EventArguments;
using FENROVAN.WinLabs.Presenters.ViewModels;

namespace FENROVAN.WinLabs.Presenters.Views
{
    public interface IBowlerAverageHistorySearchView : IBindingValidatingView<BowlerAverageHistorySearchViewModel>
    {
        EventHandler<IdNameEventArgs> ItemSelected { get; set; }
        EventHandler<UpdateAverageArgs> AfterUpdate { get; set; }
        long PersonId { get; set; }
        long? LeagueId { get; set; }
        string Title_PreText { get; set; }
    }
}
