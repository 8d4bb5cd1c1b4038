using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;

namespace Renvato.Helpers;

using static InfoTypes;
using static VirtualizationTypes;

public static class Sanitize
{
    /// <summary>
    /// Keeps the addresses, gateway, DNS and DHCP servers; the two nullable fields become null and
    /// both string lists become empty.
    /// </summary>
    internal static NetworkAdapter StripNetworkAdapter(NetworkAdapter a) =>
        new NetworkAdapter(a.ipv4, a.ipv6, a.defaultGateway, a.dnsServers, a.dhcpServer, null, ListModule.Empty<string>(), ListModule.Empty<string>(), null);

    /// <summary>
    /// Keeps only the protocol, session id and whether that id is known; the three nullable fields
    /// become null and the list becomes empty.
    /// </summary>
    internal static VdiSessionInfo StripVdiSessionInfo(VdiSessionInfo a) =>
        new VdiSessionInfo(a.protocol, a.sessionId, a.sessionIdKnown, null, null, null, ListModule.Empty<string>());

    /// <summary>
    /// The session stays None when absent, otherwise it is stripped and rewrapped; adapters are
    /// stripped one by one.
    /// </summary>
    public static SystemInfo SanitizeSystemInfo(SystemInfo a) =>
        new SystemInfo(a.Architecture2, a.platform, a.SystemIdentifier, a.IsVirtual, a.IsSecureBoot, a.IsPortable2, a.ServiceStatusValue, a.systemInfoReadable, a.gpu, a.storage, a.bootMode, a.systemDriveFilesyste, a.physical, a.physicalKnown, a.physicalEstimated, a.logical, a.cpuTopology, a.cacheHierarchy, a.cpuFeatures, a.boostFreqMhz, a.cpuCoreClasses, a.cpuTurboRatios, a.cpuKnownTurboRatios, a.eccSupported, a.cpuTotalMhzRange_max, a.cpuSupportedMhzRange_min, a.cpuSupportedMhzRange_max, ListModule.Map(FSharpFunc<NetworkAdapter, NetworkAdapter>.FromConverter(StripNetworkAdapter), a.adapters), a.diagnostics, a.bootIntegrity, a.endpointSecurity, a.macSecurity, a.osExtended, a.memoryInfo, a.patchesDigest, a.timeSync, a.virtualization, a.activeUserSession == null ? (FSharpOption<VdiSessionInfo>)null : FSharpOption<VdiSessionInfo>.Some(StripVdiSessionInfo(a.activeUserSession.Value)), a.storageType, a.avdDaslrMetric, a.isrFlags);
}
