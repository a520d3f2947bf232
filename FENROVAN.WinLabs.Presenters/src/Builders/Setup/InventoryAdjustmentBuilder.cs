/*
 * Builds the inventory adjustment list for one award. GetViewModel records the award ID and fills
 * the rows through GetInventoryAdjustments. That method clears and reloads them from the service
 * each time, so it can also be called again on an existing view model to refresh it.
 */
#region Namespaces

using System;
using FENROVAN.WinLabs.Presenters.ViewModels.Setup;
using FENROVAN.WinLABS.Business.InventoryAdjustments;
using FENROVAN.WinLABS.Entities;

#endregion

namespace FENROVAN.WinLabs.Presenters.Builders.Setup
{
    public class InventoryAdjustmentBuilder : ViewModelBuilder, IInventoryAdjustmentBuilder
    {
        #region Fields

        private readonly IInventoryAdjustmentService _inventoryService;

        #endregion

        #region Constructors and Destructors

        public InventoryAdjustmentBuilder(IInventoryAdjustmentService inventoryService)
        {
            _inventoryService = inventoryService;

        }

        #endregion

        #region Public Methods and Operators

        public InventoryAdjustmentViewModel GetViewModel(long awardId)
        {
            var viewmodel = new InventoryAdjustmentViewModel();
            viewmodel.AwardId = awardId;

            GetInventoryAdjustments(viewmodel);

            return viewmodel;
        }

        public void GetInventoryAdjustments(InventoryAdjustmentViewModel viewModel)
        {
            viewModel.Adjustments.Clear();
            var adjustments = _inventoryService.GetInventoryAdjustmentsByAwardId(viewModel.AwardId);

            foreach(var adjustment in adjustments)
            {
                // One row view model is wrapped around each adjustment, in the order the service
                // returns them.
                var row = new InventoryAdjustmentRowViewModel(adjustment);
                viewModel.Adjustments.Add(row);
            }

            // The count label comes from the base builder's GetResultsCount, using the number of
            // adjustments loaded.
            viewModel.ResultsCount = GetResultsCount("Inventory Adjustment", adjustments.Count);
        }

        #endregion
    }
}
