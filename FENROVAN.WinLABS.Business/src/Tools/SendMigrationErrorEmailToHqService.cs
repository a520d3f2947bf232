/*
 * Builds a plain-text mail about a failed migration or NDC import and hands it to the email
 * service to open, addressed to the production support address in the application options. The two
 * public methods only choose the subject and the opening sentence. Send adds the association name,
 * plus the FENROVAN number and national id prefix when a local association is given, and appends
 * the name to the subject, e.g. "WinLABS NDC import error - Lakeside".
 */
using System.Text;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLABS.Business.Tools
{
    /// <summary>
    /// Opens a message to the HQ support address in the user's mail program that tells which
    /// association had the error; the files themselves go to HQ by FTP (UploadErrorsToHqService).
    /// </summary>
    public class SendMigrationErrorEmailToHqService : ISendMigrationErrorEmailToHqService
    {
        private readonly IEmailService _emailService;

        public SendMigrationErrorEmailToHqService(IEmailService emailService)
        {
            _emailService = emailService;
        }

        public void SendEmail(string assoName, LocalAssociation localAssociation, ApplicationOption appOption)
        {
            Send("WinLABS migration error", "The migration of the association below failed; its database and log were uploaded to HQ.", assoName, localAssociation, appOption);
        }

        public void SendNDCEmail(string assoName, LocalAssociation localAssociation, ApplicationOption appOption)
        {
            Send("WinLABS NDC import error", "The NDC import of the association below had errors; the log was uploaded to HQ.", assoName, localAssociation, appOption);
        }

        private void Send(string subject, string text, string assoName, LocalAssociation localAssociation, ApplicationOption appOption)
        {
            var body = new StringBuilder();
            body.AppendLine(text);
            body.AppendLine();
            body.AppendFormat("Association: {0}", assoName);
            // A null association leaves only the name on this line, but appOption has no such
            // check and must be given.
            if (localAssociation != null)
            {
                body.AppendFormat(" - FENROVAN Association Number {0} ({1})", localAssociation.FENROVANAssociationNo, localAssociation.NationalIDPrefix);
            }
            body.AppendLine();

            _emailService.OpenMailMessage(appOption.ProductionSupportEmail, subject + " - " + assoName, body.ToString());
        }
    }
}
