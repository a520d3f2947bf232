/*
 * A search view over a person's achievement history. PersonId is required, SessionId is nullable,
 * and ItemSelected takes IdNameEventArgs.
 */
using System;
using FENROVAN.WinLabs.Presenters.EventArguments;
using FENROVAN.WinLabs.Presenters.ViewModels;

namespace FENROVAN.WinLabs.Presenters.Views
{
    public interface IBowlerAchievementHistorySearchView : IBindingValidatingView<BowlerAchievementHistorySearchViewModel>
    {
        EventHandler<IdNameEventArgs> ItemSelected { get; set; }
        long PersonId { get; set; }
        long? SessionId { get; set; }
    }
}
