using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;

namespace Renvato.Helpers;

using static InfoTypes;
using static VirtualizationTypes;

public static class Sanitize
{
    /// <summary>
    /// Keeps name, description, interface type, speed and state; the MAC address and gateway
    /// become None and both address lists become empty.
    /// </summary>
    internal static NetworkAdapter StripNetworkAdapter(NetworkAdapter a) =>
        new NetworkAdapter(a.name, a.description, a.interfaceType, a.speed, a.isUp, null, ListModule.Empty<string>(), ListModule.Empty<string>(), null);

    /// <summary>
    /// Keeps only whether the session is remote, the vendor and the confidence; client host,
    /// client address and session name become None and the signal list becomes empty.
    /// </summary>
    internal static VdiSessionInfo StripVdiSessionInfo(VdiSessionInfo a) =>
        new VdiSessionInfo(a.IsRemoteSession, a.Vendor, a.Confidence, null, null, null, ListModule.Empty<string>());

    /// <summary>
    /// The session stays None when absent, otherwise it is stripped and rewrapped; adapters are
    /// stripped one by one.
    /// </summary>
    public static SystemInfo SanitizeSystemInfo(SystemInfo a) =>
        new SystemInfo(a.Architecture2, a.platform, a.SystemIdentifier, a.IsVirtual, a.IsSecureBoot, a.IsPortable2, a.ServiceStatusValue, a.partStrings, a.gpuParts, a.storageParts, a.os, a.osBuild, a.cpuClock, a.cpuThreadCount, a.cpuCoreCount, a.cpuProcessorCount, a.cpuTopology, a.cpuCacheLevels, a.cpuFeatures, a.memorySize, a.memoryType, a.memoryTypeInferred, a.isUnifiedMemory, a.eccSupported, a.pagefileConfiguredMb, a.pagefileUsedPeakMb, a.swapTotalMb, ListModule.Map(FSharpFunc<NetworkAdapter, NetworkAdapter>.FromConverter(StripNetworkAdapter), a.networkAdapters), a.diagnostics, a.bootIntegrity, a.endpointSecurity, a.macSecurity, a.osExtended, a.memoryInfo, a.patchesDigest, a.rsrState, a.virtualization, a.vdiSession == null ? null : FSharpOption<VdiSessionInfo>.Some(StripVdiSessionInfo(a.vdiSession.Value)), a.storageType, a.gpuMemorySize, a.gpuCount);
}
