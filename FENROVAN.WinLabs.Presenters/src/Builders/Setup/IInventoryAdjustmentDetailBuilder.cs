/*
 * Builds a detail view model for one inventory adjustment from its id, an award id and a reason
 * string, and converts that view model back into an InventoryAdjustment.
 */
using FENROVAN.WinLABS.Entities;
using FENROVAN.WinLabs.Presenters.ViewModels.Setup;

namespace FENROVAN.WinLabs.Presenters.Builders.Setup
{
    public interface IInventoryAdjustmentDetailBuilder
    {
        InventoryAdjustmentDetailViewModel GetViewModel(long inventoryAdjustmentId, long awardId, string reason);

        InventoryAdjustment GetInventoryAdjustment(InventoryAdjustmentDetailViewModel viewModel);
    }
}
