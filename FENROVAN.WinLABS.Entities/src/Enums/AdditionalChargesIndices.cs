/*
 * Names fixed positions 0 through 3, with Total last at 3.
 */
namespace FENROVAN.WinLABS.Entities.Enums
{
    public enum AdditionalChargesIndices
    {
        Metal = 0,
        Personalization = 1,
        TopDesign = 2,
        Total = 3
    }
}
