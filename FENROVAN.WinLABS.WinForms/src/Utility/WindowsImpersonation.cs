/*
 * Runs code as another Windows account and prompts for Windows credentials.
 * DoWorkUnderImpersonation and Impersonate both log on with LogonUser, using the machine name when
 * the domain is empty, and wrap the token with WindowsIdentity.Impersonate. The first runs a
 * delegate, then undoes the impersonation and closes the token in finally. The second returns the
 * context, so the caller must later hand it to StopImpersonating. GetNetworkCredentials shows the
 * credential prompt through the nested WindowsSecurityDialog and returns a NetworkCredential, or
 * null.
 */
using System;
using System.Net;
using System.Runtime.InteropServices;
using System.Security;
using System.Security.Principal;
using System.Text;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.Common.Logging;

namespace FENROVAN.WinLABS.WinForms.Utility
{
    public class WindowsImpersonation : IWindowsImpersonation
    {
        /// <summary>
        /// Wraps the Windows credential prompt from credui.dll; CaptionText and MessageText must be
        /// set before GetNetworkCredential is called.
        /// </summary>
        private class WindowsSecurityDialog
        {

            /// <summary>
            /// Frees the buffer that CredUIPromptForWindowsCredentials allocates for the packed
            /// credentials.
            /// </summary>
            [DllImport("ole32.dll")]
            public static extern void CoTaskMemFree(IntPtr ptr);

            /// <summary>
            /// Sequential layout and the Auto charset keep the field order and string marshalling
            /// matched to the native CREDUI_INFO structure.
            /// </summary>
            [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto)]

            private struct CREDUI_INFO
            {
                public int cbSize;
                public IntPtr hwndParent;
                public string pszMessageText;
                public string pszCaptionText;
                public IntPtr hbmBanner;
            }

            [DllImport("credui.dll", CharSet = CharSet.Auto)]
            static extern Int32 CredUIPromptForWindowsCredentials(
               ref CREDUI_INFO notUsedHere,
               int authError,
               ref UInt32 authPackage,
               IntPtr InAuthBuffer,
               UInt32 InAuthBufferSize,
               out IntPtr refOutAuthBuffer,
               out UInt32 refOutAuthBufferSize,
               ref bool fSave,
               int flags);

            [DllImport("credui.dll", CharSet = CharSet.Auto)]
            private static extern bool CredUnPackAuthenticationBuffer(int dwFlags,
               IntPtr pAuthBuffer,
               uint cbAuthBuffer,
               StringBuilder pszUserName,
               ref int pcchMaxUserName,
               StringBuilder pszDomainName,
               ref int pcchMaxDomainame,
               StringBuilder pszPassword,
               ref int pcchMaxPassword);

            public string MessageText { get; set; }
            public string CaptionText { get; set; }

            /// <summary>
            /// Shows the prompt, unpacks the returned buffer into user name, domain and password,
            /// and wraps them in a NetworkCredential. A nonzero prompt result, such as a cancelled
            /// dialog, or a failed unpack returns null.
            /// </summary>
            public NetworkCredential GetNetworkCredential()
            {
                CREDUI_INFO credui = new CREDUI_INFO();
                credui.pszCaptionText = CaptionText;
                credui.pszMessageText = MessageText;
                // cbSize carries the marshalled size of the structure, taken after the strings are
                // assigned.
                credui.cbSize = Marshal.SizeOf(credui);

                UInt32 authPackage = 0;
                IntPtr outCredBlob;
                UInt32 outCredSize;
                bool save = false;
                int flags = 0x1;

                int result = CredUIPromptForWindowsCredentials(ref credui,
                   0,
                   ref authPackage,
                   IntPtr.Zero,
                   0,
                   out outCredBlob,
                   out outCredSize,
                   ref save,
                   flags);

                // Each buffer holds 100 characters, and the matching counts are passed by
                // reference as the buffer sizes.
                var usernameBuf = new StringBuilder(100);
                var passwordBuf = new StringBuilder(100);
                var domainBuf = new StringBuilder(100);

                int maxUserName = 100;
                int maxDomain = 100;
                int maxPassword = 100;
                if (result == 0)
                {
                    if (CredUnPackAuthenticationBuffer(0, outCredBlob, outCredSize, usernameBuf,
                       ref maxUserName, domainBuf, ref maxDomain, passwordBuf, ref maxPassword))
                    {
                        //clear the memory allocated by CredUIPromptForWindowsCredentials 
                        CoTaskMemFree(outCredBlob);

                        // The password is copied character by character into a SecureString for
                        // the credential.
                        var securePassword = new SecureString();
                        foreach (char c in passwordBuf.ToString())
                            securePassword.AppendChar(c);

                        return new NetworkCredential(usernameBuf.ToString(), securePassword, domainBuf.ToString());

                    }
                }
                return null;
            }
        }

        [DllImport("advapi32.dll", EntryPoint = "LogonUser", SetLastError = true)]
        public static extern bool LogonUser(
            string pszUsername,
            string pszDomain,
            string pszPassword,
            int dwLogonType,
            int dwLogonProvider,
            ref IntPtr phToken
          );

        [DllImport("kernel32.dll", CharSet = CharSet.Auto)]
        public extern static bool CloseHandle(IntPtr handle);


        /// <summary>
        /// Returns the credentials of the current security context from CredentialCache.
        /// </summary>
        public ICredentials GetDefaultCredentials()
        {
            return CredentialCache.DefaultCredentials;
        }

        /// <summary>
        /// Runs doWork under the given account and restores the original identity afterwards. Any
        /// exception, whether from the logon or from doWork, is rethrown as a new Exception that
        /// keeps only the original message, after the "Exception impersonating user: " prefix.
        /// </summary>
        public void DoWorkUnderImpersonation(Action doWork, string domain, string userName, string password)
        {
            WindowsImpersonationContext impersonatedUser = null;

            IntPtr userHandle = IntPtr.Zero;

            try
            {
                WindowsIdentity wid = WindowsIdentity.GetCurrent();
                Console.WriteLine("windows identify before impersonation: " + wid.Name);

                // Only an empty domain is replaced with the local machine name; null passes
                // through unchanged.
                if (domain == "")
                {
                    domain = Environment.MachineName;
                }

                var loggedOn = LogonUser(userName, domain, password, 2, 0, ref userHandle);

                // The error code is read straight after the failed call, which SetLastError = true
                // on the import makes available.
                if (!loggedOn)
                    throw new Exception("Exception impersonating user, error code: " + Marshal.GetLastWin32Error());

                impersonatedUser = WindowsIdentity.Impersonate(userHandle);
                Console.WriteLine("Main() windows identify after impersonation: " + wid.Name);

                doWork();
            }
            catch (Exception ex)
            {
                throw new Exception("Exception impersonating user: " + ex.Message);
            }
            finally
            {
                // Undo restores the original identity before the token handle is closed. Both
                // steps run whether doWork succeeds or throws, and each is skipped when the
                // earlier code never got that far.
                if (impersonatedUser != null)
                    impersonatedUser.Undo();
                if (userHandle != IntPtr.Zero)
                    CloseHandle(userHandle);
            }
        }

        /// <summary>
        /// A null caption or message falls back to default text before the dialog is shown; the
        /// result is null when no credentials are obtained.
        /// </summary>
        public NetworkCredential GetNetworkCredentials(string caption = null, string message = null)
        {
            if (caption == null) caption = "Enter your credentials";
            if (message == null) message = "These credentials will be used to connect";

            var onDemandDialog = new WindowsSecurityDialog
            {
                CaptionText = caption,
                MessageText = message
            };

           return onDemandDialog.GetNetworkCredential();
        }

        /// <summary>
        /// A null context is ignored.
        /// </summary>
        public void StopImpersonating(WindowsImpersonationContext impersonationContext)
        {
            if (impersonationContext != null)
            {
                impersonationContext.Undo();
            }
        }

        /// <summary>
        /// A failed LogonUser throws, and the token handle is never closed in this
        /// method.
        /// </summary>
        public WindowsImpersonationContext Impersonate(string domain, string userName, string password)
        {
            // Unlike DoWorkUnderImpersonation, this leaves the impersonation active after return
            // until the caller passes the context to StopImpersonating.
            WindowsImpersonationContext impersonatedUser = null;
            IntPtr userHandle = IntPtr.Zero;

            try
            {
                if (domain == "")
                {
                    domain = Environment.MachineName;
                }

                var loggedOn = LogonUser(userName, domain, password, 2, 0, ref userHandle);

                if (!loggedOn)
                    throw new Exception("Exception impersonating user, error code: " + Marshal.GetLastWin32Error());

                impersonatedUser = WindowsIdentity.Impersonate(userHandle);
            }
            catch (Exception ex)
            {
                // The failure is logged and then rethrown to the caller.
                Logger.Error("Exception impersonating user: " + ex.Message);
                throw ex;
            }

            return impersonatedUser;
        }
    }
}
