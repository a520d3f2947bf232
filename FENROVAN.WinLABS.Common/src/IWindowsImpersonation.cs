/*
 * Supplies credentials and Windows impersonation; Impersonate returns a context that is later
 * passed to StopImpersonating, while DoWorkUnderImpersonation wraps a single Action with the same
 * domain, user and password inputs.
 */
using System;
using System.Net;
using System.Security.Principal;

namespace FENROVAN.WinLABS.Common
{
    public interface IWindowsImpersonation
    {
        ICredentials GetDefaultCredentials();
        NetworkCredential GetNetworkCredentials(string caption=null, string message=null);
        void DoWorkUnderImpersonation(Action doWork, string domain, string userName, string password);
        void StopImpersonating(WindowsImpersonationContext impersonationContext);
        WindowsImpersonationContext Impersonate(string domain, string userName, string password);
    }
}
