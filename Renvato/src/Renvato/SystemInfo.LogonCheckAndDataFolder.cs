using System;
using System.IO;

namespace Renvato;

public static partial class SystemInfo
{
    internal static partial class LogonUserResolver
    {
        /// <summary>The console-session query is native to Windows; elsewhere the fallback is used.</summary>
        internal static bool CanRetrieveValue() => OperatingSystem.IsWindows();
    }
}

/// <summary>The folder the agent keeps its data in (local application data, then roaming).</summary>
internal static class SystemInfoHolder
{
    internal static readonly string SystemInfoValue = LinuxSystemInfo.GetAppDataDirectory();
}
