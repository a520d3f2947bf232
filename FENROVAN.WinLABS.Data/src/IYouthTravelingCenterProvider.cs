/*
 * Declares the lookup for a local association's youth center and traveling center.
 */
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLABS.Data
{
    public interface IYouthTravelingCenterProvider
    {
        Center GetYouthCenter();
        Center GetTravelingCenter();
    }
}
