/*
 * A search view over membership history with a required BowlerId, an optional LeagueId and an
 * ItemSelected callback.
 */
using System;
using FENROVAN.WinLabs.Presenters.EventArguments;
using FENROVAN.WinLabs.Presenters.ViewModels;

namespace FENROVAN.WinLabs.Presenters.Views
{
    public interface IBowlerMembershipHistorySearchView : IBindingValidatingView<BowlerMembershipHistorySearchViewModel>
    {
        EventHandler<IdNameEventArgs> ItemSelected { get; set; }
        long BowlerId { get; set; }
        long? LeagueId { get; set; }
    }
}
