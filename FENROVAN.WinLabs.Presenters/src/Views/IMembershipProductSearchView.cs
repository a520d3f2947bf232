/*
 * Contract for the bound, validating membership product search view, with an assignable
 * ItemSelected handler and a LookupOnly flag.
 */
using System;
using FENROVAN.WinLabs.Presenters.EventArguments;
using FENROVAN.WinLabs.Presenters.ViewModels;

namespace FENROVAN.WinLabs.Presenters.Views
{
    public interface IMembershipProductSearchView : IBindingValidatingView<MembershipProductSearchViewModel>
    {
        EventHandler<IdNameEventArgs> ItemSelected { get; set; }
        bool LookupOnly { get; set; }
    }
}
