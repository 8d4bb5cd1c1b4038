using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.DirectoryServices.ActiveDirectory;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Runtime.Intrinsics.Arm;
using System.Runtime.Intrinsics.X86;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;
using Microsoft.Management.Infrastructure;
using Microsoft.Win32;

namespace Renvato;

// Members of the Windows system-info reader that its fragments call but whose bodies did not
// survive, written from their callers (names, types, comments and sibling closures). Values whose
// lookup keys were hidden strings are left empty and named so below.
public static partial class WindowsSystemInfo
{
    /// <summary>How long a value read through one of the cache thunks stays fresh.</summary>
    internal const int CacheSeconds = 300;

    /// <summary>
    /// The cache step every thunk shares: a fresh entry (not forced) is returned as it is;
    /// otherwise the value is read again and handed back with a new entry for the caller to store.
    /// </summary>
    internal static Tuple<T, FSharpOption<SystemInfoCache.CacheEntry<T>>> ReadThroughCache<T>(
        FSharpOption<SystemInfoCache.CacheEntry<T>> entry, bool forceRefresh, FSharpFunc<Unit, T> read)
    {
        if (SystemInfoCache.IsEntryFresh(entry, forceRefresh))
        {
            return new Tuple<T, FSharpOption<SystemInfoCache.CacheEntry<T>>>(entry.Value.Value, entry);
        }
        T value = read.Invoke(null);
        return new Tuple<T, FSharpOption<SystemInfoCache.CacheEntry<T>>>(value, SystemInfoCache.CreateEntry(value, CacheSeconds));
    }

    internal static FSharpOption<int> PositiveOrNone(int value) =>
        value > 0 ? FSharpOption<int>.Some(value) : null;

    /// <summary>Each CPUID clock that is missing takes the fallback value instead.</summary>
    internal static Tuple<FSharpOption<int>, FSharpOption<int>> PickFirstPresent(
        FSharpOption<int> baseClock, FSharpOption<int> maxClock, FSharpOption<int> fallback) =>
        new Tuple<FSharpOption<int>, FSharpOption<int>>(baseClock ?? fallback, maxClock ?? fallback);

    /// <summary>The shared flag text followed by each named bit as name=0/1.</summary>
    internal static string FormatFlagList(string flags, FSharpList<Tuple<string, bool>> bits) =>
        flags + " " + string.Join(", ", bits.Select(b => b.Item1 + "=" + (b.Item2 ? "1" : "0")));

    internal static object GetCimPropertyValue(CimInstance instance, string name)
    {
        try
        {
            return instance.CimInstanceProperties[name]?.Value;
        }
        catch (Exception)
        {
            return null;
        }
    }

    /// <summary>
    /// Reads the firmware's secure-boot switch from the given key: 1 is enabled, 0 disabled, any
    /// other or missing value gives None.
    /// </summary>
    internal static FSharpOption<InfoTypes.SecureBootState> GetSecureBootState(
        FSharpOption<InfoTypes.BootMode> bootMode, RegistryKey key, Unit unitVar)
    {
        object value = key.GetValue("UEFISecureBootEnabled");
        if (value is int enabled)
        {
            if (enabled == 1)
                return FSharpOption<InfoTypes.SecureBootState>.Some(InfoTypes.SecureBootState.SecureBootEnabled);
            if (enabled == 0)
                return FSharpOption<InfoTypes.SecureBootState>.Some(InfoTypes.SecureBootState.SecureBootDisabled);
        }
        return null;
    }

    /// <summary>x86 instruction-set features the runtime detects, under their cpuinfo names.</summary>
    internal static FSharpList<string> GetCpuFeatureFlags()
    {
        List<string> flags = new List<string>();
        void Add(bool present, string name) { if (present) flags.Add(name); }
        Add(Sse.IsSupported, "sse");
        Add(Sse2.IsSupported, "sse2");
        Add(Sse3.IsSupported, "sse3");
        Add(Ssse3.IsSupported, "ssse3");
        Add(Sse41.IsSupported, "sse4_1");
        Add(Sse42.IsSupported, "sse4_2");
        Add(Popcnt.IsSupported, "popcnt");
        Add(Avx.IsSupported, "avx");
        Add(Avx2.IsSupported, "avx2");
        Add(Fma.IsSupported, "fma");
        Add(Bmi1.IsSupported, "bmi1");
        Add(Bmi2.IsSupported, "bmi2");
        Add(Lzcnt.IsSupported, "abm");
        Add(System.Runtime.Intrinsics.X86.Aes.IsSupported, "aes");
        Add(Pclmulqdq.IsSupported, "pclmulqdq");
        Add(Avx512F.IsSupported, "avx512f");
        Add(Avx512BW.IsSupported, "avx512bw");
        Add(Avx512CD.IsSupported, "avx512cd");
        Add(Avx512DQ.IsSupported, "avx512dq");
        return ListModule.OfSeq(flags);
    }

    /// <summary>Arm64 features the runtime detects, under their cpuinfo names.</summary>
    internal static FSharpList<string> GetFeatureDescriptions()
    {
        List<string> flags = new List<string>();
        void Add(bool present, string name) { if (present) flags.Add(name); }
        Add(AdvSimd.IsSupported, "asimd");
        Add(System.Runtime.Intrinsics.Arm.Aes.IsSupported, "aes");
        Add(Crc32.IsSupported, "crc32");
        Add(Sha1.IsSupported, "sha1");
        Add(Sha256.IsSupported, "sha2");
        Add(Dp.IsSupported, "asimddp");
        Add(Rdm.IsSupported, "asimdrdm");
        return ListModule.OfSeq(flags);
    }

    internal static FSharpOption<InfoTypes.TpmInfo> GetTpmInfo()
    {
        try
        {
            FSharpOption<CimInstance> tpm = SeqModule.TryHead(SeqModule.Cast<CimInstance>(
                CimHelpers.QueryIn(@"root\CIMV2\Security\MicrosoftTpm", "SELECT * FROM Win32_Tpm")));
            if (tpm == null)
                return FSharpOption<InfoTypes.TpmInfo>.Some(new InfoTypes.TpmInfo(false, null, null));
            // SpecVersion reads like "2.0, 0, 1.38"; its first part is the version.
            string spec = CimHelpers.GetString(string.Empty, tpm.Value, "SpecVersion").Split(',')[0].Trim();
            string maker = CimHelpers.GetString(string.Empty, tpm.Value, "ManufacturerIdTxt").Trim();
            return FSharpOption<InfoTypes.TpmInfo>.Some(new InfoTypes.TpmInfo(true, OptionalText(spec), OptionalText(maker)));
        }
        catch (Exception)
        {
            return null;
        }
    }

    /// <summary>
    /// The Security Center's antivirus, antispyware and firewall products (first of each). The
    /// firewall profiles, UAC, SmartScreen, Defender and ASR readers did not survive and stay None.
    /// </summary>
    internal static FSharpOption<InfoTypes.EndpointSecurity> GetEndpointSecurityState()
    {
        try
        {
            FSharpOption<InfoTypes.SecurityCenterProduct> Product(string cimClass)
            {
                FSharpOption<CimInstance> first = SeqModule.TryHead(SeqModule.Cast<CimInstance>(
                    CimHelpers.QueryIn(@"root\SecurityCenter2", "SELECT * FROM " + cimClass)));
                if (first == null)
                    return null;
                uint.TryParse(CimHelpers.GetString("0", first.Value, "productState"), out uint state);
                Tuple<FSharpOption<string>, FSharpOption<bool>> parsed = EndpointSecurity.ParseFlags(state);
                return FSharpOption<InfoTypes.SecurityCenterProduct>.Some(new InfoTypes.SecurityCenterProduct(
                    OptionalText(CimHelpers.GetString(string.Empty, first.Value, "displayName")), parsed.Item1, parsed.Item2));
            }
            return FSharpOption<InfoTypes.EndpointSecurity>.Some(new InfoTypes.EndpointSecurity(
                Product("AntiVirusProduct"), Product("AntiSpywareProduct"), Product("FirewallProduct"),
                null, null, null, null, null, null, null, null, null));
        }
        catch (Exception)
        {
            return null;
        }
    }

    /// <summary>
    /// The reader of this OsExtended field (the slot the record calls bootReason) did not survive;
    /// it is reported unknown.
    /// </summary>
    internal static FSharpOption<string> GetOsLicenseState() => null;

    /// <summary>True when Windows Update or component servicing waits for a reboot.</summary>
    internal static FSharpOption<bool> GetOsPatchState()
    {
        try
        {
            using RegistryKey update = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\WindowsUpdate\Auto Update\RebootRequired");
            using RegistryKey servicing = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\Component Based Servicing\RebootPending");
            return FSharpOption<bool>.Some(update != null || servicing != null);
        }
        catch (Exception)
        {
            return null;
        }
    }

    /// <summary>
    /// Reads each wireless interface's receive rate (Mbit/s) from netsh and rebuilds the gateway
    /// adapters with it; without any rate the list is returned unchanged.
    /// </summary>
    internal static FSharpList<InfoTypes.NetworkAdapter> ApplyAdapterSpeeds(FSharpList<InfoTypes.NetworkAdapter> adapters, Unit unitVar)
    {
        Dictionary<string, double> speeds = new Dictionary<string, double>();
        try
        {
            ProcessStartInfo start = new ProcessStartInfo("netsh", "wlan show interfaces")
            {
                RedirectStandardOutput = true,
                UseShellExecute = false,
                CreateNoWindow = true
            };
            using Process netsh = Process.Start(start);
            string output = netsh.StandardOutput.ReadToEnd();
            netsh.WaitForExit();
            string name = null;
            foreach (string line in output.Split('\n'))
            {
                int colon = line.IndexOf(':');
                if (colon < 0)
                    continue;
                string key = line.Substring(0, colon).Trim();
                string value = line.Substring(colon + 1).Trim();
                if (key == "Name")
                    name = value;
                else if (name != null && key.StartsWith("Receive rate") && double.TryParse(value, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out double mbps))
                    speeds[name] = mbps;
            }
        }
        catch (Exception)
        {
            return adapters;
        }
        if (speeds.Count == 0)
            return adapters;
        return PartService.GetGatewayAdapters(MapModule.OfSeq(speeds.Select(kv => new Tuple<string, double>(kv.Key, kv.Value))));
    }

    [Serializable]
    internal sealed class CombineModuleDetails : FSharpFunc<Tuple<ServiceMemoryModuleDetails, InfoTypes.SPDModule>, InfoTypes.SPDModule>
    {
        internal static readonly CombineModuleDetails Instance = new CombineModuleDetails();

        public override InfoTypes.SPDModule Invoke(Tuple<ServiceMemoryModuleDetails, InfoTypes.SPDModule> pair) =>
            MergeModule(pair.Item1, pair.Item2);
    }

    /// <summary>A firmware module whose slot has service details is merged with them; others pass.</summary>
    [Serializable]
    internal sealed class ApplyDetailsByIndex : FSharpFunc<InfoTypes.SPDModule, InfoTypes.SPDModule>
    {
        public FSharpMap<int, ServiceMemoryModuleDetails> poolForSlot;

        internal ApplyDetailsByIndex(FSharpMap<int, ServiceMemoryModuleDetails> poolForSlot)
        {
            this.poolForSlot = poolForSlot;
        }

        public override InfoTypes.SPDModule Invoke(InfoTypes.SPDModule module)
        {
            FSharpOption<ServiceMemoryModuleDetails> details = MapModule.TryFind(module.moduleIndex, poolForSlot);
            return details != null ? MergeModule(details.Value, module) : module;
        }
    }

    public partial struct MEMORYSTATUSEX
    {
        public int CompareTo(MEMORYSTATUSEX obj) => CompareTo(obj, LanguagePrimitives.GenericComparer);

        public int CompareTo(object obj) => CompareTo(obj, LanguagePrimitives.GenericComparer);
    }

    internal sealed partial class CimInstanceIndexSelector
    {
        /// <summary>
        /// The name of the property this selector reads was a hidden string; it is left empty, so
        /// the lookup finds nothing and every instance gives None.
        /// </summary>
        internal const string ProbedProperty = "";

        public override FSharpOption<int> Invoke(CimInstance instance) =>
            int.TryParse(CimHelpers.GetString(string.Empty, instance, ProbedProperty), out int code) ? FSharpOption<int>.Some(code) : null;
    }

    internal sealed partial class CoreTopologyLazy
    {
        public override Tuple<FSharpList<string>[], FSharpOption<SystemInfoCache.CacheEntry<FSharpList<string>[]>>> Invoke(Unit unit) =>
            ReadThroughCache(SystemInfoCache.CurrentSnapshot.DeviceListsField, forceRefresh, CoreTopologyFactory.Instance);
    }

    /// <summary>The OS name and version, as the Linux reader gives them from os-release.</summary>
    internal sealed partial class CoreTopologyFactory
    {
        public override FSharpList<string>[] Invoke(Unit unit)
        {
            string name = ProductName != null ? ProductName.Value : ResourceDecoder.LookupString(-1293258227);
            return new[] { ListModule.OfArray(new[] { name, Environment.OSVersion.Version.ToString() }) };
        }
    }

    internal sealed partial class BatteryInfoCacheThunk
    {
        public override Tuple<FSharpOption<InfoTypes.BatteryInfo>, FSharpOption<SystemInfoCache.CacheEntry<FSharpOption<InfoTypes.BatteryInfo>>>> Invoke(Unit unit) =>
            ReadThroughCache(SystemInfoCache.CurrentSnapshot.BatteryField, forceRefresh, BatteryInfoFactory.Instance);
    }

    internal sealed partial class ChassisTypeCacheThunk
    {
        public override Tuple<FSharpOption<InfoTypes.ChassisType>, FSharpOption<SystemInfoCache.CacheEntry<FSharpOption<InfoTypes.ChassisType>>>> Invoke(Unit unit) =>
            ReadThroughCache(SystemInfoCache.CurrentSnapshot.ChassisField, forceRefresh, ChassisTypeFactory.Instance);
    }

    internal sealed partial class TpmInfoCacheThunk
    {
        public override Tuple<FSharpOption<InfoTypes.TpmInfo>, FSharpOption<SystemInfoCache.CacheEntry<FSharpOption<InfoTypes.TpmInfo>>>> Invoke(Unit unit) =>
            ReadThroughCache(SystemInfoCache.CurrentSnapshot.TpmField, forceRefresh, TpmInfoFactory.Instance);
    }

    internal sealed partial class BootIntegrityCacheThunk
    {
        public override Tuple<FSharpOption<InfoTypes.BootIntegrity>, FSharpOption<SystemInfoCache.CacheEntry<FSharpOption<InfoTypes.BootIntegrity>>>> Invoke(Unit unit) =>
            ReadThroughCache(SystemInfoCache.CurrentSnapshot.BootIntegrityField, forceRefresh, BootIntegrityFactory.Instance);
    }

    internal sealed partial class EndpointSecurityCacheThunk
    {
        public override Tuple<FSharpOption<InfoTypes.EndpointSecurity>, FSharpOption<SystemInfoCache.CacheEntry<FSharpOption<InfoTypes.EndpointSecurity>>>> Invoke(Unit unit) =>
            ReadThroughCache(SystemInfoCache.CurrentSnapshot.EndpointProtectionField, forceRefresh, EndpointSecurityFactory.Instance);
    }

    internal sealed partial class OsExtendedCacheThunk
    {
        public override Tuple<FSharpOption<InfoTypes.OsExtended>, FSharpOption<SystemInfoCache.CacheEntry<FSharpOption<InfoTypes.OsExtended>>>> Invoke(Unit unit) =>
            ReadThroughCache(SystemInfoCache.CurrentSnapshot.OsDetailsField, forceRefresh, OsExtendedFactory.Instance);
    }

    internal sealed partial class MemoryTypeCacheThunk
    {
        public override Tuple<Tuple<int, FSharpOption<string>>, FSharpOption<SystemInfoCache.CacheEntry<Tuple<int, FSharpOption<string>>>>> Invoke(Unit unit) =>
            ReadThroughCache(SystemInfoCache.CurrentSnapshot.MemoryModulesField, forceRefresh, new MemoryTypeFactory(memoryType, l2ServiceValues));
    }

    /// <summary>
    /// Total memory in MB and the memory type: the one already in the shared cell, else the first
    /// module type the service reports (then kept in the cell).
    /// </summary>
    internal sealed partial class MemoryTypeFactory
    {
        public override Tuple<int, FSharpOption<string>> Invoke(Unit unit)
        {
            FSharpOption<int> totalMb = GetTotalMemoryMb();
            if (memoryType.contents == null && l2ServiceValues != null)
            {
                BraveBex.MemoryModuleInfo module = l2ServiceValues.Value.MemoryModules.FirstOrDefault(m => !string.IsNullOrWhiteSpace(m.Type));
                if (module != null)
                    memoryType.contents = FSharpOption<string>.Some(module.Type);
            }
            return new Tuple<int, FSharpOption<string>>(totalMb != null ? totalMb.Value : 0, memoryType.contents);
        }
    }

    internal sealed partial class CoreCountCacheThunk
    {
        public override Tuple<Tuple<int, int>, FSharpOption<SystemInfoCache.CacheEntry<Tuple<int, int>>>> Invoke(Unit unit) =>
            ReadThroughCache(SystemInfoCache.CurrentSnapshot.ResolutionField, forceRefresh, CoreCountFactory.Instance);
    }

    /// <summary>
    /// Physical cores (processor-core records of GetLogicalProcessorInformationEx) and logical
    /// processors; the core count falls back to the logical count when the query fails.
    /// </summary>
    internal sealed partial class CoreCountFactory
    {
        public override Tuple<int, int> Invoke(Unit unit)
        {
            const int RelationProcessorCore = 0;
            int logical = Environment.ProcessorCount;
            int cores = 0;
            try
            {
                uint size = 0;
                GetLogicalProcessorInformationEx(RelationProcessorCore, IntPtr.Zero, ref size);
                if (size > 0)
                {
                    IntPtr buffer = Marshal.AllocHGlobal((int)size);
                    try
                    {
                        if (GetLogicalProcessorInformationEx(RelationProcessorCore, buffer, ref size))
                        {
                            // Each record starts with its relationship (int) and its size (uint).
                            for (int offset = 0; offset < (int)size; offset += Marshal.ReadInt32(buffer, offset + 4))
                            {
                                if (Marshal.ReadInt32(buffer, offset) == RelationProcessorCore)
                                    cores++;
                                if (Marshal.ReadInt32(buffer, offset + 4) <= 0)
                                    break;
                            }
                        }
                    }
                    finally
                    {
                        Marshal.FreeHGlobal(buffer);
                    }
                }
            }
            catch (Exception)
            {
                cores = 0;
            }
            return new Tuple<int, int>(cores > 0 ? cores : logical, logical);
        }
    }

    internal sealed partial class VirtualizationCacheThunk
    {
        public override Tuple<FSharpOption<bool>, FSharpOption<SystemInfoCache.CacheEntry<FSharpOption<bool>>>> Invoke(Unit unit) =>
            ReadThroughCache(SystemInfoCache.CurrentSnapshot.FeatureToggleField, forceRefresh, VirtualizationProbe.Instance);
    }

    internal sealed partial class CpuNameCacheThunk
    {
        public override Tuple<FSharpOption<string>, FSharpOption<SystemInfoCache.CacheEntry<FSharpOption<string>>>> Invoke(Unit unit) =>
            ReadThroughCache(SystemInfoCache.CurrentSnapshot.ModelField, forceRefresh, new CpuNameQuery(cpuName));
    }

    internal sealed partial class ArchitectureCacheThunk
    {
        public override Tuple<InfoTypes.Architecture, FSharpOption<SystemInfoCache.CacheEntry<InfoTypes.Architecture>>> Invoke(Unit unit) =>
            ReadThroughCache(SystemInfoCache.CurrentSnapshot.ArchitectureField, forceRefresh, ArchitectureProbe.Instance);
    }

    internal sealed partial class FlagCacheThunk
    {
        public override Tuple<bool, FSharpOption<SystemInfoCache.CacheEntry<bool>>> Invoke(Unit unit) =>
            ReadThroughCache(SystemInfoCache.CurrentSnapshot.IsPortableField, forceRefresh, FlagProbe.Instance);
    }

    internal sealed partial class PowerSourceCacheThunk
    {
        public override Tuple<FSharpOption<string>, FSharpOption<SystemInfoCache.CacheEntry<FSharpOption<string>>>> Invoke(Unit unit) =>
            ReadThroughCache(SystemInfoCache.CurrentSnapshot.SourceField, forceRefresh, PowerSourceQuery.Instance);
    }

    internal sealed partial class NetworkAdaptersCacheThunk
    {
        public override Tuple<FSharpList<InfoTypes.NetworkAdapter>, FSharpOption<SystemInfoCache.CacheEntry<FSharpList<InfoTypes.NetworkAdapter>>>> Invoke(Unit unit) =>
            ReadThroughCache(SystemInfoCache.CurrentSnapshot.NetworkAdaptersField, forceRefresh, NetworkAdaptersQuery.Instance);
    }

    internal sealed partial class SystemInfoCacheRequest
    {
        public override Tuple<FSharpOption<FSharpList<InfoTypes.StoragePart>>, FSharpOption<SystemInfoCache.CacheEntry<FSharpOption<FSharpList<InfoTypes.StoragePart>>>>> Invoke(Unit unit) =>
            ReadThroughCache(SystemInfoCache.CurrentSnapshot.StorageField, forceRefresh, new StoragePartsFromService(l2ServiceValues));
    }

    internal sealed partial class SystemInfoLoadRequest
    {
        public override Tuple<InfoTypes.SystemInfoReadable, FSharpOption<SystemInfoCache.CacheEntry<InfoTypes.SystemInfoReadable>>> Invoke(Unit unit) =>
            ReadThroughCache(SystemInfoCache.CurrentSnapshot.ReadableSummaryField, forceRefresh,
                new SystemInfoBuilder(cpuClock, cpuName, memorySize, npuString, gpuString, storageParts));
    }

    /// <summary>A forced refresh queries Windows Update; otherwise the cached digest is used.</summary>
    internal sealed partial class PatchesDigestRequest
    {
        public override FSharpOption<InfoTypes.PatchesDigest> Invoke(Unit unit) =>
            Renvato.Windows.WindowsUpdate.TryGetPatchesDigest(forceRefresh);
    }

    /// <summary>
    /// One processor subkey (its name is the processor index): the loaded microcode revision and
    /// the processor identifier; a subkey without a revision gives None.
    /// </summary>
    internal sealed partial class MicrocodeEntryReader
    {
        public override FSharpOption<InfoTypes.CpuMicrocodeEntry> Invoke(string subKeyName)
        {
            if (!int.TryParse(subKeyName, out int index))
                return null;
            using RegistryKey processor = parent.OpenSubKey(subKeyName);
            if (processor == null)
                return null;
            FSharpOption<string> revision = ReadRegistryValueAsString(processor, "Update Revision");
            if (revision == null)
                return null;
            return FSharpOption<InfoTypes.CpuMicrocodeEntry>.Some(
                new InfoTypes.CpuMicrocodeEntry(index, revision.Value, ReadRegistryValueAsString(processor, "Identifier")));
        }
    }
}

/// <summary>Host values of the Windows reader, read once (written from their callers).</summary>
internal static partial class SystemEnvironment
{
    /// <summary>The Windows reader runs only on a Windows host.</summary>
    internal static readonly bool IsHosted = OperatingSystem.IsWindows();

    internal static readonly InfoTypes.Architecture ProcessArchitecture = WindowsSystemInfo.ArchitectureProbe.Instance.Invoke(null);

    internal static readonly string OsVersionText = Environment.OSVersion.Version.ToString();

    /// <summary>The domain the computer is joined to; None when it is not joined or not on Windows.</summary>
    internal static readonly FSharpOption<Domain> ComputerDomain = ReadComputerDomain();

    private static FSharpOption<Domain> ReadComputerDomain()
    {
        if (!OperatingSystem.IsWindows())
            return null;
        try
        {
            return FSharpOption<Domain>.Some(Domain.GetComputerDomain());
        }
        catch (Exception)
        {
            return null;
        }
    }
}
