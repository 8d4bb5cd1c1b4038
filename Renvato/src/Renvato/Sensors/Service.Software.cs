using System.Runtime.InteropServices;
using BraveBex;
using Microsoft.FSharp.Core;

namespace Renvato.Sensors
{
    // The software query did not survive; written from its caller (LogSensorsCommand).
    public static partial class Service
    {
        /// <summary>
        /// Installed software: from the BraveBex service on Windows, the package managers on Linux,
        /// the system profile on macOS; None elsewhere or when the query fails.
        /// </summary>
        public static FSharpOption<InstalledSoftwareReply> GetInstalledSoftware()
        {
            if (RuntimeInformation.IsOSPlatform(OSPlatform.Windows))
            {
                return L2Service.TryServiceCall(L2Service.InstalledSoftwareCall.Instance);
            }
            if (RuntimeInformation.IsOSPlatform(OSPlatform.Linux))
            {
                return Renvato.Linux.Packages.GetInstalledSoftwareReply();
            }
            if (RuntimeInformation.IsOSPlatform(OSPlatform.OSX))
            {
                return Renvato.Mac.Software.GetInstalledSoftwareReply();
            }
            return null;
        }
    }
}
