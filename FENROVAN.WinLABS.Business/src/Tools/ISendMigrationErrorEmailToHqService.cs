/*
 * Contract with two email calls, each taking an association name, a LocalAssociation and an
 * ApplicationOption in that order.
 */
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLABS.Business.Tools
{
    public interface ISendMigrationErrorEmailToHqService
    {
        void SendEmail(string assoName, LocalAssociation localAssociation, ApplicationOption appOption);
        void SendNDCEmail(string assoName, LocalAssociation localAssociation, ApplicationOption appOption);
    }
}
