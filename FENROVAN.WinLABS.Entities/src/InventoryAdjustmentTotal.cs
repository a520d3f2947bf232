/*
 * Pairs an award id with a whole-number total for that award.
 */
namespace FENROVAN.WinLABS.Entities
{
    public class InventoryAdjustmentTotal
    {
        public long AwardId { get; set; }
        public int Total { get; set; }
    }
}
