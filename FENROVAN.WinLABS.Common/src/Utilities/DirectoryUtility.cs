using System.Security.AccessControl;
using System.Security.Principal;

namespace FENROVAN.WinLABS.Common.Utilities
{
    public static class DirectoryUtility
    {
        /// <summary>
        /// give a raw, standard path, grants permission to any logger-on user
        /// The path must already exist
        /// </summary>
        public static void GrantAccess(string fullPath)
        {
            // Mono has no directory ACLs (GetAccessControl throws there): the folder's own permissions stand.
            if (System.Environment.OSVersion.Platform == System.PlatformID.Unix) return;
            // get the directory's current ACL
            var dInfo = new System.IO.DirectoryInfo(fullPath);
            var dSecurity = dInfo.GetAccessControl();

            // add the new ACE to the ACL of the directory and all sub-objects
            SecurityIdentifier idRef = new SecurityIdentifier(WellKnownSidType.BuiltinUsersSid, null);
            dSecurity.AddAccessRule(new FileSystemAccessRule(idRef, FileSystemRights.FullControl,
                                                             InheritanceFlags.ContainerInherit |
                                                             InheritanceFlags.ObjectInherit,
                                                             PropagationFlags.InheritOnly, AccessControlType.Allow));

            // set the new ACL for the target directory
            dInfo.SetAccessControl(dSecurity);

            // add the new ACE to the ACL of the directory itself
            dSecurity.AddAccessRule(new FileSystemAccessRule(idRef, FileSystemRights.FullControl,
                                                             InheritanceFlags.ContainerInherit |
                                                             InheritanceFlags.ObjectInherit, PropagationFlags.None,
                                                             AccessControlType.Allow));

            // set the new ACL for the target directory
            dInfo.SetAccessControl(dSecurity);
        }

        /// <summary>
        /// give a raw, standard path, grants permission to any logger-on user, if not already set
        /// </summary>
        public static void GrantAccessIfNeeded(string fullPath)
        {
            var dInfo = new System.IO.DirectoryInfo(fullPath);
            if (!dInfo.Exists)
            {
                dInfo.Create();
            }
            if (System.Environment.OSVersion.Platform == System.PlatformID.Unix) return;
            var dSecurity = dInfo.GetAccessControl();

            SecurityIdentifier idRef = new SecurityIdentifier(WellKnownSidType.BuiltinUsersSid, null);

            var rules = dSecurity.GetAccessRules(true, true, typeof(SecurityIdentifier));
            for (int i = 0; i < rules.Count; i++)
            {
                var rule = rules[i] as FileSystemAccessRule;
                if (rule != null && rule.IdentityReference == idRef &&
                    rule.AccessControlType == AccessControlType.Allow &&
                    rule.FileSystemRights == FileSystemRights.FullControl)
                {
                    return;
                }
            }

            GrantAccess(fullPath);
        }
    }
}
