using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLABS.Business.InventoryAdjustments
{
    /// <summary>
    /// Validates InventoryAdjustment entities for saving and for deletion.
    /// </summary>
    public interface IInventoryAdjustmentValidationService : IValidationService<InventoryAdjustment>
    {
    }
}
