/*
 * Declares creation of an IFtpConfiguration from an ApplicationOption and a LocalAssociation, with
 * one variant for association use and another for setup.
 */
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLABS.Business
{
    public interface IFtpConfigurationService
    {
        IFtpConfiguration CreateForAssociation(ApplicationOption appOption, LocalAssociation localAssociation);
        IFtpConfiguration CreateForSetup(ApplicationOption appOption, LocalAssociation localAssociation);
    }
}
