/*
 * Contract that assembles a TransmittalDataPackage from a package and the previous transmittal
 * package under three flags. It also writes new stats for a sent package and returns a string.
 */
using System;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLABS.Business
{
    public interface ITransmittalDataGetService
    {
        event EventHandler<TransmittalProgressEventArgs> Changed;
        TransmittalDataPackage GetTransmittal(PackageSent package, PackageSent lastTransmittalPackage, bool resendAll, bool changeData, bool newAndChangedAwards);
        string WriteNewStats(PackageSent packageSent);
    }
}
