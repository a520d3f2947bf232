/*
 * Opens a new message in the system's mail handler by building a mailto URI from recipient,
 * subject and body and passing it to Process.Start.
 */
using System;
using FENROVAN.WinLABS.Common;
using System.Diagnostics;
using System.Runtime.InteropServices.ComTypes;
using FENROVAN.WinLABS.Business.FENROVANSystem;

namespace FENROVAN.WinLABS.Business
{
    public class EmailService : BaseService, IEmailService
    {
        public EmailService(IConfiguration config) : base(config) { }

        public void OpenMailMessage(string to, string subject= null, string body = null)
        {
            // A null subject or body becomes a single space, so the escaping below never receives
            // null.
            subject = subject ?? " ";
           body = body ?? " ";

         // Subject and body are percent-escaped, but the recipient is inserted as given.
         string mailTo = string.Format("mailto:{0}?subject={1} &body={2}", to, Uri.EscapeDataString(subject), Uri.EscapeDataString(body));


            Process.Start(mailTo);
        }

        
    }
}
