/*
 * Declares one lookup of an association upgrade from an update URI, using network credentials.
 */
using System;
using FENROVAN.WinLABS.Common.Deployment;
using System.Net;

namespace FENROVAN.WinLABS.Business.Upgrade
{
    public interface IApplicationUpdateService
    {
        AssociationUpgrade GetUpdate(NetworkCredential credentials, Uri updateUri);
    }
}
