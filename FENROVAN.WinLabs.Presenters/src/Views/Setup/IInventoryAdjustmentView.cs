/*
 * Contract for the bound, validating inventory adjustment view of one award, with an assignable
 * ItemSaved handler taking IdEventArgs.
 */
using System;
using FENROVAN.WinLabs.Presenters.EventArguments;
using FENROVAN.WinLabs.Presenters.ViewModels.Setup;

namespace FENROVAN.WinLabs.Presenters.Views.Setup
{
    public interface IInventoryAdjustmentView : IBindingValidatingView<InventoryAdjustmentViewModel>
    {
        long AwardId { get; set; }
        EventHandler<IdEventArgs> ItemSaved { get; set; }
    }
}
