#region Namespaces

using System;
using FENROVAN.WinLABS.Business;
using FENROVAN.WinLABS.Business.InventoryAdjustments;
using FENROVAN.WinLABS.Entities;
using FENROVAN.WinLabs.Presenters.ViewModels.Setup;

#endregion

namespace FENROVAN.WinLabs.Presenters.Builders.Setup
{
    /// <summary>
    /// Builds the screen for one manual inventory adjustment of an award and turns it back into the
    /// adjustment. The current amount is the award's on-hand quantity without this adjustment, so
    /// current plus adjustment gives the new amount.
    /// </summary>
    public class InventoryAdjustmentDetailBuilder : ViewModelBuilder, IInventoryAdjustmentDetailBuilder
    {
        #region Fields

        private readonly IInventoryAdjustmentService _inventoryService;
        private readonly IAwardService _awardService;

        #endregion

        #region Constructors and Destructors

        public InventoryAdjustmentDetailBuilder(IInventoryAdjustmentService inventoryService, IAwardService awardService)
        {
            _inventoryService = inventoryService;
            _awardService = awardService;
        }

        #endregion

        #region Public Methods and Operators

        /// <summary>
        /// A new id starts a manual adjustment of zero dated today with the reason passed in; a
        /// stored adjustment keeps its own reason.
        /// </summary>
        public InventoryAdjustmentDetailViewModel GetViewModel(long inventoryAdjustmentId, long awardId, string reason)
        {
            var viewModel = new InventoryAdjustmentDetailViewModel();
            Award award = _awardService.Get(awardId, true);
            int onHand = award == null ? 0 : award.OnHandQty.GetValueOrDefault();

            InventoryAdjustment adjustment;
            if (inventoryAdjustmentId == EntityBase.NewId)
            {
                adjustment = new InventoryAdjustment
                {
                    AwardId = awardId,
                    AdjustmentDate = DateTime.Today,
                    Type = InventoryAdjustmentType.Manual.Code,
                    Reason = reason,
                    Quantity = 0
                };
                viewModel.IsEditing = false;
            }
            else
            {
                adjustment = _inventoryService.Get(inventoryAdjustmentId, true);
                viewModel.IsEditing = true;
            }

            viewModel.InventoryAdjustment = adjustment;
            viewModel.Date = adjustment.AdjustmentDate.GetValueOrDefault(DateTime.Today);
            viewModel.Reason = adjustment.Reason;
            viewModel.Signature = adjustment.Signature;
            viewModel.AdjustmentQuantity = adjustment.Quantity.GetValueOrDefault();
            // The stored on-hand quantity already holds an edited adjustment, so it is taken out
            // to show the amount before it.
            viewModel.CurrentQuantity = viewModel.IsEditing ? onHand - viewModel.AdjustmentQuantity : onHand;
            viewModel.NewQuantity = viewModel.CurrentQuantity + viewModel.AdjustmentQuantity;
            viewModel.IsCurrentQuantityVisibile = true;

            return viewModel;
        }

        /// <summary>
        /// The quantity is the typed adjustment, or the difference the typed new amount makes.
        /// </summary>
        public InventoryAdjustment GetInventoryAdjustment(InventoryAdjustmentDetailViewModel viewModel)
        {
            InventoryAdjustment adjustment = viewModel.InventoryAdjustment;
            adjustment.AdjustmentDate = viewModel.Date;
            adjustment.Reason = viewModel.Reason;
            adjustment.Signature = viewModel.Signature;
            adjustment.Quantity = viewModel.IsAdjustingQuantity
                ? viewModel.AdjustmentQuantity
                : viewModel.NewQuantity - viewModel.CurrentQuantity;
            return adjustment;
        }

        #endregion
    }
}
