/*
 * Contract for the bound, validating inventory adjustment detail view of one award. It holds the
 * adjustment id, a reason, the current, adjustment and new amounts as ints, a quantity flag, the
 * cursor start and an ItemSaved handler taking IdEventArgs.
 */
using System;
using FENROVAN.WinLabs.Presenters.EventArguments;
using FENROVAN.WinLabs.Presenters.ViewModels.Setup;

namespace FENROVAN.WinLabs.Presenters.Views.Setup
{
    public interface IInventoryAdjustmentDetailView : IBindingValidatingView<InventoryAdjustmentDetailViewModel>
    {
        long InventoryAdjustmentId { get; set; }
        long AwardId { get; set; }
        string Reason { get; set; }
        EventHandler<IdEventArgs> ItemSaved { get; set; }
        bool IsAdjustingQuantity { get; set; }
        /// <summary>
        /// Picks the field the cursor starts on (adjustment, new amount or reason).
        /// </summary>
        CursorPlacement CursorPlacement { get; set; }
        int NewAmount { get; set; }
        int AdjustmentAmount { get; set; }
        int CurrentAmount { get; set; }


    }
}
