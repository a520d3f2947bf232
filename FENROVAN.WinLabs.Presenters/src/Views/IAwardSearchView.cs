/*
 * A search view for AwardSearchViewModel with an ItemSelected callback and a LookupOnly flag,
 * matching the achievement search view.
 */
using System;
using FENROVAN.WinLabs.Presenters.EventArguments;
using FENROVAN.WinLabs.Presenters.ViewModels;

namespace FENROVAN.WinLabs.Presenters.Views
{
    public interface IAwardSearchView : IBindingValidatingView<AwardSearchViewModel>
    {
        EventHandler<IdNameEventArgs> ItemSelected { get; set; }
        bool LookupOnly { get; set; }
    }
}
