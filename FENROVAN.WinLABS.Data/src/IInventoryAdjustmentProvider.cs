/*
 * Declares data access for InventoryAdjustment records: inherited get, save and delete, aggregated
 * totals, lookups by award id and a count.
 */
using System.Collections.Generic;
using FENROVAN.WinLABS.Data.Interfaces;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLABS.Data
{
	public interface IInventoryAdjustmentProvider : IProvider<InventoryAdjustment>, IGetProvider<InventoryAdjustment>, ISaveProvider<InventoryAdjustment>, IDeleteProvider<InventoryAdjustment>
	{
        /// <summary>
        /// Returns InventoryAdjustmentTotal aggregates rather than individual adjustments.
        /// </summary>
        List<InventoryAdjustmentTotal> GetTotals();
        List<InventoryAdjustment> GetInventoryAdjustmentsByAwardIds(IEnumerable<long> awardIds);
        List<InventoryAdjustment> GetInventoryAdjustmentsByAwardId(long id);
        int GetCount();
	}
}
