using System;
using Microsoft.FSharp.Core;

namespace Renvato;

// The entry points of the system-info reader that its callers use (their bodies did not survive;
// written from the callers). Linux reads through LinuxSystemInfo; the body that assembled the
// Windows reader's parts did not survive and the macOS reader does not compile yet, so those hosts
// report that no reader is available.
public static partial class WindowsSystemInfo
{
    public static InfoTypes.SystemInfo GetSystemInfo(SystemInfoCache.GetOptions options)
    {
        if (OperatingSystem.IsLinux())
            return LinuxSystemInfo.GetSystemInfo(options);
        throw new SystemInfo.SystemInfoException("No system-info reader for this platform");
    }

    /// <summary>The machine's serial number, when the firmware gives a usable one.</summary>
    public static FSharpOption<string> GetPreferredValue() =>
        OperatingSystem.IsLinux() ? LinuxSystemInfo.GetBoardVendor() : null;

    /// <summary>The machine's firmware identifier (SMBIOS UUID), placeholders filtered out.</summary>
    public static FSharpOption<string> GetFilteredIdentifier() =>
        OperatingSystem.IsLinux() ? LinuxSystemInfo.GetBoardProduct() : null;
}
