/*
 * Builds an inventory adjustment view model for one award id. GetInventoryAdjustments takes that
 * view model and returns nothing.
 */
using FENROVAN.WinLABS.Entities;
using FENROVAN.WinLabs.Presenters.ViewModels.Setup;

namespace FENROVAN.WinLabs.Presenters.Builders.Setup
{
    public interface IInventoryAdjustmentBuilder
    {
        InventoryAdjustmentViewModel GetViewModel(long awardId);
        void GetInventoryAdjustments(InventoryAdjustmentViewModel viewModel);
    }
}
