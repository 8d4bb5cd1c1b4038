using System;
using System.IO;
using System.Runtime.InteropServices;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;

namespace Renvato
{
    // The power-source readers did not survive; written from their callers over the platform
    // readers of this module (the same order as GetBatteryPercent).
    public static partial class Power
    {
        public static PowerSource GetPowerSource()
        {
            try
            {
                if (RuntimeInformation.IsOSPlatform(OSPlatform.Windows))
                {
                    FSharpOption<SYSTEM_POWER_STATUS> status = ReadSystemPowerStatus();
                    return status == null ? PowerSource.Unknown : PowerSourceFromCode(status.Value.ACLineStatus);
                }
                if (RuntimeInformation.IsOSPlatform(OSPlatform.Linux))
                {
                    string root = GetPowerSupplyPath();
                    if (!Directory.Exists(root))
                        return PowerSource.Unknown;
                    // One entry per supply: its type, its online flag and its status.
                    var entries = ListModule.OfSeq(System.Linq.Enumerable.Select(Directory.EnumerateDirectories(root), dir =>
                        Tuple.Create(ReadFileTrimmed(Path.Combine(dir, "type"))?.Value ?? string.Empty, ReadFileTrimmed(Path.Combine(dir, "online")), ReadFileTrimmed(Path.Combine(dir, "status")))));
                    return ResolvePowerSource(entries);
                }
                if (RuntimeInformation.IsOSPlatform(OSPlatform.OSX))
                    return ReadMacPowerState().Item1;
            }
            catch (Exception)
            {
            }
            return PowerSource.Unknown;
        }

        /// <summary>
        /// The name ParsePowerSourceName reads back; None when the source is unknown.
        /// </summary>
        public static FSharpOption<string> GetPowerSourceName()
        {
            PowerSource source = GetPowerSource();
            if (source.IsAcPower)
                return FSharpOption<string>.Some(StringTable.LookupString(-1293321760));
            if (source.Tag == PowerSource.Tags.BATTERY)
                return FSharpOption<string>.Some(StringTable.LookupString(-1293321743));
            return null;
        }
    }
}
