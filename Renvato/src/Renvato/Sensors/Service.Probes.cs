using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using Microsoft.FSharp.Core;

namespace Renvato.Sensors
{
    // Two probes of the sensor service did not survive; written from their callers (BuildSensors
    // and GetNetworkSensor).
    public static partial class Service
    {
        /// <summary>
        /// Threads waiting for a CPU: the processor queue counter on Windows, the running count of
        /// /proc/stat on Linux; None elsewhere or when it cannot be read.
        /// </summary>
        internal static FSharpOption<int> GetCpuQueueLength()
        {
            try
            {
                if (OperatingSystem.IsWindows())
                {
                    using var counter = new PerformanceCounter("System", "Processor Queue Length", readOnly: true);
                    return FSharpOption<int>.Some((int)counter.NextValue());
                }
                if (RuntimeInformation.IsOSPlatform(OSPlatform.Linux))
                {
                    string line = File.ReadLines("/proc/stat").FirstOrDefault(l => l.StartsWith("procs_running "));
                    if (line != null && int.TryParse(line.Substring("procs_running ".Length).Trim(), out int running))
                        return FSharpOption<int>.Some(Math.Max(0, running - 1));
                }
            }
            catch (Exception)
            {
            }
            return null;
        }

        /// <summary>
        /// The connected Wi-Fi link as netsh reports it: signal quality in percent (RSSI estimated
        /// from it), channel and receive rate. None when netsh gives no connected interface.
        /// </summary>
        internal static FSharpOption<InfoTypes.NetworkSensor> GetWindowsWiFiSensor(Unit unit)
        {
            try
            {
                var start = new ProcessStartInfo("netsh", "wlan show interfaces") { RedirectStandardOutput = true, UseShellExecute = false, CreateNoWindow = true };
                using Process process = Process.Start(start);
                string output = process.StandardOutput.ReadToEnd();
                process.WaitForExit(10000);
                double Field(string name)
                {
                    string line = output.Split('\n').FirstOrDefault(l => l.TrimStart().StartsWith(name, StringComparison.OrdinalIgnoreCase));
                    if (line == null || line.IndexOf(':') < 0)
                        return double.NaN;
                    string value = line.Substring(line.IndexOf(':') + 1).Trim().TrimEnd('%');
                    return double.TryParse(value, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out double parsed) ? parsed : double.NaN;
                }
                double quality = Field("Signal");
                if (double.IsNaN(quality))
                    return null;
                double channel = Field("Channel");
                double rate = Field("Receive rate");
                return FSharpOption<InfoTypes.NetworkSensor>.Some(new InfoTypes.NetworkSensor(quality / 2.0 - 100.0, 0d, double.IsNaN(channel) ? 0d : channel, quality, double.IsNaN(rate) ? 0d : rate, 0d));
            }
            catch (Exception)
            {
                return null;
            }
        }
    }
}
