/*
 * Carries the purchase year and month as text, plus summed national dues, for a membership
 * transmittal header.
 */
namespace FENROVAN.WinLABS.Entities
{
    public class BowlerMembershipTransmittalHeader
    {
        public string PurchaseDateYearText { get; set; }
        public string PurchaseDateMonthText { get; set; }
        public float SumTotalDuesToNational { get; set; }
    }
}
