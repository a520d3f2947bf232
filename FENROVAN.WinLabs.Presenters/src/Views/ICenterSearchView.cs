/*
 * A search view for CenterSearchViewModel. It has a preset name to search for, LookupOnly and
 * AddCenter flags, flags to include traveling and youth centers, and an ItemSelected callback.
 */
using System;
using FENROVAN.WinLabs.Presenters.EventArguments;
using FENROVAN.WinLabs.Presenters.ViewModels;

namespace FENROVAN.WinLabs.Presenters.Views
{
    public interface ICenterSearchView : IBindingValidatingView<CenterSearchViewModel>
    {
        EventHandler<IdNameEventArgs> ItemSelected { get; set; }
        string CenterNameToSearch { get; set; }
        bool LookupOnly { get; set; }
        bool IncludeTraveling { get; set; }
        bool IncludeYouth { get; set; }
        bool AddCenter { get; set; }
    }
}
