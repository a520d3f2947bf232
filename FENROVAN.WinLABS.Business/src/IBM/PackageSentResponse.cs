/*
 * Result of a package query: the list constructor leaves IsCancelled false, while the
 * parameterless one marks the request cancelled and leaves Packages null.
 */
using System.Collections.Generic;
using FENROVAN.WinLABS.Business.FENROVANSystem.Responses;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLABS.Business.IBM
{
    public class PackageSentResponse : BaseResponse
    {
        public readonly List<PackageSent> Packages;
        public readonly bool IsCancelled;

        public PackageSentResponse(List<PackageSent> packages)
        {
            Packages = packages;
        }

        public PackageSentResponse()
        {
            IsCancelled = true;
        }
    }
}
