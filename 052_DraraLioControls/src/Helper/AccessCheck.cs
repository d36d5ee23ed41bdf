using System;
using System.IO;
using System.Security.AccessControl;
using System.Security.Principal;

namespace DraraLio.Helper
{
    /// <summary>
    /// Checks what the signed-in Windows user may do with a folder.
    /// </summary>
    public static class AccessCheck
    {
        /// <summary>
        /// True when the folder exists and its access rules grant the current user (directly or
        /// through one of its groups) write access and deny it none; false when they can't be read.
        /// </summary>
        public static bool HasWritePermissionOnDir(string path)
        {
            if (!Directory.Exists(path))
                return false;

            try
            {
                WindowsIdentity user = WindowsIdentity.GetCurrent();
                AuthorizationRuleCollection rules = Directory.GetAccessControl(path).GetAccessRules(true, true, typeof(SecurityIdentifier));
                bool writeAllow = false;
                bool writeDeny = false;
                foreach (FileSystemAccessRule rule in rules)
                {
                    if ((rule.FileSystemRights & FileSystemRights.WriteData) != FileSystemRights.WriteData)
                        continue;
                    if (!rule.IdentityReference.Equals(user.User) && !user.Groups.Contains(rule.IdentityReference))
                        continue;

                    if (rule.AccessControlType == AccessControlType.Allow)
                        writeAllow = true;
                    else if (rule.AccessControlType == AccessControlType.Deny)
                        writeDeny = true;
                }
                return writeAllow && !writeDeny;
            }
            catch (UnauthorizedAccessException)
            {
                return false;
            }
        }
    }
}
