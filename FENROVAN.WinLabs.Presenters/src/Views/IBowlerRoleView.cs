/*
 * A bound, validating view for BowlerRoleViewModel tied to a BowlerId, with an IsSelectable flag
 * and an ItemSelected callback.
 */
using System;
using FENROVAN.WinLabs.Presenters.EventArguments;
using FENROVAN.WinLabs.Presenters.ViewModels;

namespace FENROVAN.WinLabs.Presenters.Views
{
    public interface IBowlerRoleView : IBindingValidatingView<BowlerRoleViewModel>
    {
        bool IsSelectable { get; set; }
        EventHandler<IdNameEventArgs> ItemSelected { get; set; }
        long BowlerId { get; set; }
    }
}
