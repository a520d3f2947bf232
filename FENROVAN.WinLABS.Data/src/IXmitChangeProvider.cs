/*
 * Contract with one operation, ResetXmitFlags, which returns an int.
 */
using FENROVAN.WinLABS.Data.Interfaces;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLABS.Data
{
    public interface IXmitChangeProvider
    {
        int ResetXmitFlags();
    }
}
