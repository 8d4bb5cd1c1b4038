using System;
using System.Collections.Generic;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;
using Microsoft.Win32;

namespace Renvato.Windows;

// The two readers of Gpu that its callers name but whose bodies did not survive (written from the
// callers and the closures they left: WmiGpuData, IsNotExcludedWmiGpu, WmiGpuDataToSourcePart,
// FilterValidProperties).
public static partial class Gpu {
    /// <summary>
    /// Splits a device id such as PCI\VEN_10DE&amp;DEV_1C82&amp;SUBSYS_...&amp;REV_A1 into
    /// (key, value) pairs at the first underscore of each part; parts without one are dropped.
    /// </summary>
    internal static FSharpList<Tuple<string, string>> DecomposeIdToKvPair(string u, Unit unitVar)
    {
        List<Tuple<string, string>> pairs = new List<Tuple<string, string>>();
        foreach (string part in u.Split(new[] { '\\', '&' }, StringSplitOptions.RemoveEmptyEntries))
        {
            int cut = part.IndexOf('_');
            if (cut > 0)
            {
                pairs.Add(new Tuple<string, string>(part.Substring(0, cut).Trim(), part.Substring(cut + 1).Trim()));
            }
        }
        return FilterValidProperties(pairs);
    }

    /// <summary>
    /// Reads the display adapters from the display class key of the registry: name, matching
    /// device id, provider, the 64-bit memory size in bytes (the WMI video controller caps it at
    /// 4 GiB) and the adapter's subkey number as its rank. None when nothing is found.
    /// </summary>
    internal static FSharpOption<FSharpList<GpuSourcePart>> QueryWmiGpuSources()
    {
        try
        {
            if (!OperatingSystem.IsWindows())
            {
                return null;
            }
            List<WmiGpuData> adapters = new List<WmiGpuData>();
            using (RegistryKey classKey = Registry.LocalMachine.OpenSubKey(@"SYSTEM\CurrentControlSet\Control\Class\{4d36e968-e325-11ce-bfc1-08002be10318}"))
            {
                if (classKey == null)
                {
                    return null;
                }
                foreach (string subKeyName in classKey.GetSubKeyNames())
                {
                    if (!int.TryParse(subKeyName, out int rank))
                    {
                        continue;
                    }
                    try
                    {
                        using (RegistryKey adapter = classKey.OpenSubKey(subKeyName))
                        {
                            string name = adapter?.GetValue("DriverDesc") as string;
                            if (string.IsNullOrWhiteSpace(name))
                            {
                                continue;
                            }
                            string pnpId = adapter.GetValue("MatchingDeviceId") as string ?? string.Empty;
                            string vendor = adapter.GetValue("ProviderName") as string ?? string.Empty;
                            object memory = adapter.GetValue("HardwareInformation.qwMemorySize");
                            string ram = memory is long bytes ? bytes.ToString() : string.Empty;
                            adapters.Add(new WmiGpuData(name, pnpId, vendor, ram, FSharpOption<int>.Some(rank)));
                        }
                    }
                    catch (Exception)
                    {
                        // An adapter key that cannot be read is skipped; the others still count.
                    }
                }
            }
            FSharpList<GpuSourcePart> parts = SeqModule.ToList<GpuSourcePart>(SeqModule.Map<WmiGpuData, GpuSourcePart>(WmiGpuDataToSourcePart.Instance, SeqModule.Filter<WmiGpuData>(IsNotExcludedWmiGpu.Instance, adapters)));
            if (parts.TailOrNull == null)
            {
                return null;
            }
            return FSharpOption<FSharpList<GpuSourcePart>>.Some(parts);
        }
        catch (Exception)
        {
            return null;
        }
    }
}
