using System;
using System.Runtime.InteropServices;
using Microsoft.FSharp.Core;
using Microsoft.Win32;

namespace Renvato;

// The two members of WindowsSystemInfo that the data store and the system-info module read on
// every platform, kept in a file of their own so they build while the rest of the Windows reader
// does not yet (moved here unchanged from WindowsSystemInfo.cs and WindowsSystemInfo.FirmwareAndOs.cs).
public static partial class WindowsSystemInfo
{
    [DllImport("kernel32.dll")]
    public static extern ulong GetTickCount64();

    public static FSharpOption<string> ProductName => SystemEnvironment.RegistryInstallValue;
}

/// <summary>
/// Values of the host read once (written from their callers): the Windows product name from the
/// registry, None on other systems or when it cannot be read.
/// </summary>
internal static partial class SystemEnvironment
{
    internal static readonly FSharpOption<string> RegistryInstallValue = ReadProductName();

    private static FSharpOption<string> ReadProductName()
    {
        if (!OperatingSystem.IsWindows())
            return null;
        try
        {
            return Registry.GetValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\Microsoft\Windows NT\CurrentVersion", "ProductName", null) is string name && name.Length > 0
                ? FSharpOption<string>.Some(name)
                : null;
        }
        catch (Exception)
        {
            return null;
        }
    }
}
