/*
 * Contract that builds transmittal text into a StringBuilder from a data package and transmittal
 * parameters, and raises progress through the Changed event.
 */
using System;
using System.Text;
using FENROVAN.WinLABS.Business.FENROVANSystem.Responses;

namespace FENROVAN.WinLABS.Business.ImportExport.Export.Transmit
{
    public interface ITransmittalDataPackageService
    {
        event EventHandler<TransmittalProgressEventArgs> Changed;
        StringBuilder Create(TransmittalDataPackage dataPackage, CreateTransmittalParams transmittalParams);
    }
}
