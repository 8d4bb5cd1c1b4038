using System;
using System.IO;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;
using BraveBex;

namespace Renvato;

// Module values and helpers LinuxSystemInfo (and MacPlatformIdentity) read; they did not survive
// and are written from those callers.

/// <summary>
/// Path and file-system tables of the Linux reader.
/// </summary>
[CompilationMapping(SourceConstructFlags.Module)]
internal static class PlatformPaths
{
    /// <summary>
    /// Lower-case file-system type names of network mounts, as DriveInfo.DriveFormat reports them.
    /// </summary>
    internal static FSharpSet<string> LinuxPaths { get; } = SetModule.OfArray(new[] { "nfs", "nfs4", "cifs", "smb3", "smbfs", "sshfs", "fuse.sshfs", "9p", "afs", "ncpfs", "glusterfs", "ceph", "fuse.glusterfs" });

    internal static FSharpList<string> DefaultPaths { get; } = ListModule.OfArray(new[] { "/usr/local/sbin", "/usr/local/bin", "/usr/sbin", "/usr/bin", "/sbin", "/bin" });

    /// <summary>
    /// Whether MeasureElapsed prints step timings; off.
    /// </summary>
    internal static bool IsSupportedPlatform => false;
}

/// <summary>
/// Filters of hardware identity strings: blank text, and for names the firmware placeholders, are
/// no value.
/// </summary>
[CompilationMapping(SourceConstructFlags.Module)]
internal static class IdentifierFilters
{
    private static readonly string[] Placeholders = { "to be filled by o.e.m.", "default string", "system product name", "system manufacturer", "not applicable", "not specified", "none", "o.e.m.", "0123456789", "unknown" };

    internal static FSharpOption<string> TryGetIdentifier(string text)
    {
        string trimmed = text == null ? string.Empty : text.Trim().Trim('\0');
        return trimmed.Length == 0 ? null : FSharpOption<string>.Some(trimmed);
    }

    internal static FSharpOption<string> TryGetNonPlaceholder(string text)
    {
        FSharpOption<string> identifier = TryGetIdentifier(text);
        if (identifier == null || Array.IndexOf(Placeholders, identifier.Value.ToLowerInvariant()) >= 0)
            return null;
        return identifier;
    }
}

public static partial class LinuxSystemInfo
{
    private static readonly Lazy<FSharpOption<SystemInfoReply>> SystemInfoReplyCache =
        new Lazy<FSharpOption<SystemInfoReply>>(() => SystemInfoReplyProvider.SystemInfoReplyProviderInstance.Invoke(null));

    /// <summary>
    /// The service's system-info reply, asked once per process.
    /// </summary>
    internal static FSharpOption<SystemInfoReply> GetSystemInfoReply() => SystemInfoReplyCache.Value;

    /// <summary>
    /// A directory that exists (or can be made) and takes a file.
    /// </summary>
    internal static bool IsCandidateDirectory(string directory)
    {
        if (string.IsNullOrEmpty(directory))
            return false;
        try
        {
            Directory.CreateDirectory(directory);
            string probe = Path.Combine(directory, Path.GetRandomFileName());
            File.WriteAllText(probe, string.Empty);
            File.Delete(probe);
            return true;
        }
        catch (Exception)
        {
            return false;
        }
    }
}
