/*
 * Lists the two inventory adjustment kinds, Auto and Manual, under collection "IAT" as shared
 * static Choice instances with codes A and B.
 */
using FENROVAN.WinLABS.Common;

namespace FENROVAN.WinLABS.Entities
{
    public class InventoryAdjustmentType : Choice
    {
        public InventoryAdjustmentType() : base()
        { }

        public static InventoryAdjustmentType Auto = new InventoryAdjustmentType { Collection = "IAT", Code = "A", Value = null, Rank = 1, Name = "Auto" };
        public static InventoryAdjustmentType Manual = new InventoryAdjustmentType { Collection = "IAT", Code = "B", Value = null, Rank = 2, Name = "Manual" };

    }
}
