/*
 * Generic data-change service for InventoryAdjustment. It adds a combine step that reports a
 * ChangeResponse and a lookup of adjustments by award id.
 */
using System.Collections.Generic;
using FENROVAN.WinLABS.Business.FENROVANSystem.Responses;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLABS.Business.InventoryAdjustments
{
    public interface IInventoryAdjustmentService : IDataChangeService<InventoryAdjustment>
    {
        ChangeResponse CombineInventoryAdjustments();
        List<InventoryAdjustment> GetInventoryAdjustmentsByAwardId(long id);
    }
}
