/*
 * A search view for AchievementSearchViewModel, with an ItemSelected callback taking
 * IdNameEventArgs and a LookupOnly flag.
 */
using System;
using FENROVAN.WinLabs.Presenters.EventArguments;
using FENROVAN.WinLabs.Presenters.ViewModels;

namespace FENROVAN.WinLabs.Presenters.Views
{
    public interface IAchievementSearchView : IBindingValidatingView<AchievementSearchViewModel>
    {
        EventHandler<IdNameEventArgs> ItemSelected { get; set; }
        bool LookupOnly { get; set; }
    }
}
