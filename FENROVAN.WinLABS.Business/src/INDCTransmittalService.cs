/*
 * Declares importing a received package, with an optional callback that takes two strings and
 * returns a bool confirmation, and rebuilding the database from a package and a file path.
 */
using System;
using FENROVAN.WinLABS.Business.FENROVANSystem.Responses;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLABS.Business
{
    public interface INDCTransmittalService
    {
        SaveResponse Import(PackageReceived packageReceived, Func<string, string, bool> getConfirmation = null);
        SaveResponse RebuildDatabase(PackageReceived packageReceived, string filePath);
    }

}
