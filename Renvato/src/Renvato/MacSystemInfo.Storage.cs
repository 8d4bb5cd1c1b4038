using System.IO;
using System.Runtime.InteropServices;

namespace Renvato;

/// <summary>
/// The macOS storage-root helpers Database.GetDataFilePath calls (written from that caller).
/// </summary>
public static partial class MacSystemInfo
{
    [DllImport("libc", EntryPoint = "geteuid", CallingConvention = CallingConvention.Cdecl)]
    internal static extern uint Geteuid();

    /// <summary>
    /// Creates directory b; when the caller runs as root (a == 0) the directory is opened to
    /// read and list for every user, so the agent's other processes can reach the shared data.
    /// </summary>
    internal static void CreateSecureDirectory(uint a, string b)
    {
        Directory.CreateDirectory(b);
        if (a == 0u)
        {
            File.SetUnixFileMode(b, UnixFileMode.UserRead | UnixFileMode.UserWrite | UnixFileMode.UserExecute | UnixFileMode.GroupRead | UnixFileMode.GroupExecute | UnixFileMode.OtherRead | UnixFileMode.OtherExecute);
        }
    }
}
