using System;
using System.Collections.Concurrent;
using System.IO;
using System.Security.AccessControl;
using System.Security.Principal;

namespace Renvato;

/// <summary>
/// SharedFsAcl pieces its own code calls and no file holds (written from those callers).
/// </summary>
public static partial class SharedFsAcl
{
    /// <summary>Directories already granted in this process (EnsureDirectoryAccess runs once per path).</summary>
    internal static readonly ConcurrentDictionary<string, bool> GrantedPaths = new ConcurrentDictionary<string, bool>();

    /// <summary>True when the rules already allow sid the Modify and Synchronize rights.</summary>
    internal static bool HasAccessRule(AuthorizationRuleCollection rules, SecurityIdentifier sid)
    {
        foreach (AuthorizationRule rule in rules)
        {
            if (rule is FileSystemAccessRule access && access.AccessControlType == AccessControlType.Allow && sid.Equals(access.IdentityReference) && (access.FileSystemRights & GetFullControlRights()) == GetFullControlRights())
            {
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// Grants the same rights on everything already inside the directory (links skipped); the
    /// entries that refuse are reported once, with their count and the last error.
    /// </summary>
    internal static void GrantAccessToContents(DirectoryInfo directory)
    {
        SecurityIdentifier sid = CreateWellKnownSid();
        int failures = 0;
        Exception lastError = null;
        foreach (FileSystemInfo entry in directory.EnumerateFileSystemInfos("*", CreateEnumerationOptions()))
        {
            try
            {
                if (entry is DirectoryInfo child)
                {
                    DirectorySecurity security = child.GetAccessControl();
                    security.AddAccessRule(CreateAccessRule(sid));
                    child.SetAccessControl(security);
                }
                else
                {
                    FileInfo file = (FileInfo)entry;
                    FileSecurity security = file.GetAccessControl();
                    security.AddAccessRule(CreateAccessRule(sid));
                    file.SetAccessControl(security);
                }
            }
            catch (Exception ex)
            {
                failures++;
                lastError = ex;
            }
        }
        if (failures > 0)
        {
            ReportFailure(directory.FullName, lastError, failures);
        }
    }
}
