using System.Runtime.InteropServices;

public static class PlatformInfo
{
    /// <summary>
    /// Windows, Linux and macOS are the only platforms reported as supported.
    /// </summary>
    public static bool IsSupportedOs()
    {
        if (RuntimeInformation.IsOSPlatform(OSPlatform.Windows) || RuntimeInformation.IsOSPlatform(OSPlatform.Linux))
        {
            return true;
        }
        return RuntimeInformation.IsOSPlatform(OSPlatform.OSX);
    }
}
