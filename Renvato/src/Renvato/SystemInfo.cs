/*
 * Gathers hardware, OS and session details through WindowsSystemInfo and related Windows helpers,
 * and turns them into a flatter summary built from F# option and list types. ReadSystemInfo
 * produces the full record, and ToSimpleSystemInfo then derives GPU identifiers, the matched GPU's
 * memory, and VM/VDI flags and vendor names from it. The host name, logged-on user and uptime
 * probes catch exceptions and return an empty option or 0 instead. The logged-on user comes from
 * the active console session first, then from a single distinct user across session snapshots, or
 * from the process user name when the resolver says it cannot retrieve a value.
 */
using System;
using System.IO;
using System.Net;
using System.Runtime.InteropServices;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;

namespace Renvato;

public static partial class SystemInfo
{
    public static Renvato.InfoTypes.SystemInfo ReadSystemInfo(SystemInfoCache.GetOptions options) =>
        Renvato.WindowsSystemInfo.GetSystemInfo(options);

    /// <summary>
    /// The two-flag overload always uses the Precise clock probe.
    /// </summary>
    public static Renvato.InfoTypes.SystemInfo ReadSystemInfo(
        bool shouldIncludeGpu, bool shouldIncludeDisks) =>
        Renvato.WindowsSystemInfo.GetSystemInfo(new SystemInfoCache.GetOptions(
            shouldIncludeGpu, shouldIncludeDisks, SystemInfoCache.ClockProbe.Precise));

    /// <summary>
    /// Returns the memory of the first GPU whose name equals the system's GPU description, or 0
    /// when GPU data is absent or nothing matches.
    /// </summary>
    public static int GetMatchingGpuValue(Renvato.InfoTypes.SystemInfo systemInfo)
    {
        // An F# None is null here, so a missing GPU list skips the search. TryFind returns the
        // first match in list order, and the comparison is ordinal and case-sensitive. For
        // example, with GPUs "A" and "B" and a description of "B", the result is B's MemorySize.
        var tryGpu = systemInfo.GpuParts is null ? null :
            ListModule.TryFind(
                FSharpFunc<InfoTypes.GpuPart, bool>.FromConverter(
                    g => string.Equals(g.Name, systemInfo.PartStrings.Gpu)),
                systemInfo.GpuParts.Value);

        return tryGpu is null ? 0 : tryGpu.Value.MemorySize;
    }

    public static InfoTypes.SimpleSystemInfo ToSimpleSystemInfo(Renvato.InfoTypes.SystemInfo systemInfo)
    {
        // A missing memory type is reported as "Unknown" so the summary always carries one.
        var memoryType = systemInfo.MemoryType is null ? "Unknown" : systemInfo.MemoryType.Value;

        // An empty list lets Map yield an empty details list instead of failing on a null list.
        var gpu = systemInfo.GpuParts is null ? FSharpList<InfoTypes.GpuPart>.Empty : systemInfo.GpuParts.Value;

        // Vendor and device IDs become lowercase hex padded to at least four digits, joined by a
        // colon; 0x10DE and 0x2484 give "10de:2484".
        var gpuDetails = ListModule.Map(
            FSharpFunc<InfoTypes.GpuPart, InfoTypes.GpuDetails>.FromConverter(
                it => new InfoTypes.GpuDetails($"{it.VendorId:x4}:{it.DeviceId:x4}", it.Name)),
            gpu);

        // Missing virtualization data leaves this absent, which differs from Some(false) when the
        // data says the machine is not a VM.
        var isVm = systemInfo.Virtualization is null ? null :
            FSharpOption<bool>.Some(systemInfo.Virtualization.Value.VirtualMachineFlag);

        // GetVmVendorName also returns no value when the VM flag is false, so the name is present
        // only for a detected VM.
        var vmVendorName = systemInfo.Virtualization is null ? null :
            GetVmVendorName(systemInfo.Virtualization.Value);

        var isVdiSession = systemInfo.VdiSession is null ? null :
            FSharpOption<bool>.Some(systemInfo.VdiSession.Value.RemoteSessionFlag);

        var vdiVendorName = systemInfo.VdiSession is null ? null :
            GetVdiVendorName(systemInfo.VdiSession.Value);

        return new InfoTypes.SimpleSystemInfo(
            systemInfo.Architecture,
            systemInfo.Id,
            systemInfo.Os,
            systemInfo.PartStrings.Cpu,
            systemInfo.CpuClock,
            systemInfo.CpuCoreCount,
            systemInfo.CpuThreadCount,
            systemInfo.CpuProcessorCount,
            systemInfo.CpuTopology,
            systemInfo.PartStrings.Npu,
            systemInfo.PartStrings.Gpu,
            GetMatchingGpuValue(systemInfo),
            systemInfo.MemorySize,
            memoryType,
            systemInfo.NetworkAdapters,
            systemInfo.PartStrings.Storage,
            gpuDetails,
            isVm,
            vmVendorName,
            isVdiSession,
            vdiVendorName);
    }

    public static FSharpOption<InfoTypes.StoragePart> FindStoragePart(string path) =>
        Renvato.Windows.Storage.GetStoragePartForPath(path);

    public static FSharpOption<string> GetPrimaryProbeValue() => WindowsSystemInfo.GetPreferredValue();

    public static FSharpOption<string> GetSecondaryProbeValue() => WindowsSystemInfo.GetFilteredIdentifier();

    public static FSharpOption<string> GetHostName()
    {
        try
        {
            // Every occurrence of the looked-up string is stripped from the host name. Any
            // exception from DNS or the lookup produces no value.
            return Microsoft.FSharp.Core.FSharpOption<string>.Some(
                Dns.GetHostName().Replace(ResourceDecoder.LookupString(-1293403375), string.Empty));
        }
        catch (System.Exception)
        {
            return null;
        }
    }

    internal static FSharpOption<string> ResolveSingleSessionUser(FSharpList<Readiness.Signals.SessionSnapshot> snapshots)
    {
        // Blank or null user names are dropped before Distinct, which keeps first-seen order.
        var distinctNames = ListModule.Distinct(ListModule.Filter(
                FSharpFunc<string, bool>.FromConverter(name => !string.IsNullOrWhiteSpace(name)),
                ListModule.Map(
                    FSharpFunc<Readiness.Signals.SessionSnapshot, string>.FromConverter(snap => snap.userName),
                    snapshots)));

        // Only exactly one distinct name gives a result. For example, "u1", " ", "u1" gives Some
        // "u1", while "u1", "u2" or an empty list gives no value, because the user is ambiguous or
        // unknown.
        return distinctNames.Length == 1 ? FSharpOption<string>.Some(distinctNames.Head) : null;
    }

    /// <summary>
    /// Runs <paramref name="primary"/> when <paramref name="canExpectResult"/> is true and
    /// yields its value unless it is missing or whitespace; otherwise uses <paramref name="fallback"/>.
    /// Any exception yields no value.
    /// </summary>
    internal static FSharpOption<string> ProbeWithFallback(
        FSharpFunc<Unit, bool> canExpectResult,
        FSharpFunc<Unit, FSharpOption<string>> primary,
        FSharpFunc<Unit, string> fallback)
    {
        try
        {
            // The fallback runs only when canExpectResult is false. A primary call that returns
            // nothing or whitespace does not fall back to it.
            if (canExpectResult.Invoke(null))
            {
                var primaryResult = primary.Invoke(null);
                return primaryResult is null ? null :
                    string.IsNullOrWhiteSpace(primaryResult.Value) ? null :
                        FSharpOption<string>.Some(primaryResult.Value);
            }

            // The fallback's value is wrapped without a whitespace check, so it may be empty.
            return FSharpOption<string>.Some(fallback.Invoke(null));
        }
        catch (System.Exception)
        {
            return null;
        }
    }

    public static FSharpOption<string> GetLoggedOnUser() =>
        ProbeWithFallback(
            FSharpFunc<Unit, bool>.FromConverter(_ => LogonUserResolver.CanRetrieveValue()),
            FSharpFunc<Unit, FSharpOption<string>>.FromConverter(_ => LogonUserResolver.ResolveLogonUser()),
            FSharpFunc<Unit, string>.FromConverter(_ => Environment.UserName)
        );

    public static long GetUptimeSeconds()
    {
        try
        {
            // The tick count is in milliseconds, and integer division truncates; 90500 ms gives 90
            // seconds.
            return (long)(WindowsSystemInfo.GetTickCount64() / 1000);
        }
        catch (Exception)
        {
            return 0;
        }
    }

    public static bool IsWindowsInfoAvailable() =>
        WindowsSystemInfo.ProductName is not null;

    /// <summary>
    /// The storage root is read straight from SystemInfoHolder on every access.
    /// </summary>
    public static string StorageRoot => SystemInfoHolder.SystemInfoValue;

    public static FSharpOption<string> GetTempFolder() =>
        FSharpOption<string>.Some(Path.GetTempPath());

    internal static FSharpOption<string> GetVmVendorName(VirtualizationTypes.VirtualizationInfo virtualization)
    {
        // A non-VM returns no value even when a vendor is recorded. A VM with no known vendor gets
        // a fixed looked-up placeholder name.
        if (!virtualization.VirtualMachineFlag) return null;

        return FSharpOption<string>.Some(virtualization.VendorValue is null
            ? ResourceDecoder.LookupString(-1293239290)
            : VirtualizationTypes.vmVendorToString(virtualization.VendorValue.Value));
    }

    internal static FSharpOption<string> GetVdiVendorName(VirtualizationTypes.VdiSessionInfo vdiSession)
    {
        // Same shape as GetVmVendorName: no remote session means no name, and an unknown vendor
        // gets the same placeholder string.
        if (!vdiSession.RemoteSessionFlag) return null;

        return FSharpOption<string>.Some(vdiSession.VendorValue is null
            ? ResourceDecoder.LookupString(-1293239290)
            : VirtualizationTypes.vdiVendorToString(vdiSession.VendorValue.Value));
    }

    internal static partial class LogonUserResolver
    {
        internal static FSharpOption<string> ReadNativeString()
        {
            var raw = Readiness.Signals.WindowsNative.WTSGetActiveConsoleSessionId();
            // WTSGetActiveConsoleSessionId returns uint.MaxValue when no session is attached to
            // the console, so there is nothing to query.
            if (raw == uint.MaxValue) return null;

            var buf = System.IntPtr.Zero;
            int joinType = 0;
            var ok = Readiness.Signals.WindowsNative.WTSQuerySessionInformationW(
                System.IntPtr.Zero, (int)raw, 5, ref buf, ref joinType);

            // On failure the buffer was not handed back, so the method returns without freeing it.
            if (!ok) return null;

            // The finally block frees the native buffer even if string conversion throws. It is
            // reached only after a successful query.
            try
            {
                var namePtr = System.Runtime.InteropServices.Marshal.PtrToStringUni(buf);
                return namePtr is null ? null : FSharpOption<string>.Some(namePtr);
            }
            finally
            {
                Readiness.Signals.WindowsNative.WTSFreeMemory(buf);
            }
        }

        internal static FSharpOption<string> ResolveLogonUser()
        {
            var consoleCandidate = ReadNativeString();

            // A console name that is empty or whitespace falls through to the session snapshots
            // instead of being returned.
            if (consoleCandidate is not null && !string.IsNullOrWhiteSpace(consoleCandidate.Value))
                return consoleCandidate;

            var sessions = Renvato.Readiness.Signals.ReadSessionSnapshots();

            // No snapshots means no user. Otherwise only a single unambiguous user across sessions
            // is accepted.
            return sessions is null ? null : ResolveSingleSessionUser(sessions.Value);
        }
    }

    [Serializable]
    public sealed class SystemInfoException : Exception
    {
        /// <summary>
        /// Left null when the parameterless constructor is used, and exposed through Reason.
        /// </summary>
        internal string reason;

        public SystemInfoException(string reason)
        {
            this.reason = reason;
        }

        public SystemInfoException()
        {
        }

        public string Reason => reason;
    }
}
