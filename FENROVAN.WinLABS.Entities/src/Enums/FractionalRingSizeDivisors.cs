/*
 * Holds one divisor per ring line; every member except MONARCH equals 2, so turning the value 2
 * back into a name gives no guaranteed member.
 */
namespace FENROVAN.WinLABS.Entities.Enums
{
    public enum FractionalRingSizeDivisors
    {
        FRACTIONAL_RING_SIZE_DIVISOR_IMPERIAL = 2,
        FRACTIONAL_RING_SIZE_DIVISOR_MAJESTIC = 2,
        FRACTIONAL_RING_SIZE_DIVISOR_MONARCH = 4,
        FRACTIONAL_RING_SIZE_DIVISOR_SOVEREIGN = 2,
        FRACTIONAL_RING_SIZE_DIVISOR_YOUTH = 2,
        FRACTIONAL_RING_SIZE_DIVISOR_Premier = 2,
        FRACTIONAL_RING_SIZE_DIVISOR_Prestige = 2,
    }
}
