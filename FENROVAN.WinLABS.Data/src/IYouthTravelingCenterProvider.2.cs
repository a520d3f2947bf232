/*
 * Contract returning two specific Center records, the youth center and the traveling center.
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
