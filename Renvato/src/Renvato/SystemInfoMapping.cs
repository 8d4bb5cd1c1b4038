/*
 * Converts collected system information records (F# records, options and lists) into the ApiTypes
 * shapes. ToApiSystemInfo flattens one SystemInfo into a wide ApiTypes.SystemInfo and uses
 * ToApiNetworkAdapter for each adapter. BuildParts turns the CPU, GPUs, storage devices, memory
 * and an optional extra part into the parallel column arrays of ApiTypes.Parts. Smaller helpers
 * turn options into display text, tri-state codes or label/value rows for row-based consumers. The
 * nested sealed classes are mostly singleton F# function objects handed to ListModule.Map,
 * MapIndexed, GroupBy, SortBy, TryFind and Choose; each reads one record field or returns a fixed
 * filler value. An F# None arrives here as null, so options are tested against null before .Value
 * is read.
 */
using System;
using System.Globalization;
using System.Text.RegularExpressions;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;

namespace Renvato;

/// <summary>
/// Holds no mutable static state: the only static fields are readonly singleton function objects,
/// and the one closure with a field is created fresh inside BuildParts, so the methods can be
/// called in any order.
/// </summary>
public static class SystemInfoMapping
{
    /// <summary>
    /// Builds a lowercase slug from text and optionally appends a suffix; BuildParts calls it with
    /// an empty suffix for the CPU, the first GPU, the first storage device and the extra part.
    /// text must be non-null because Replace is called on it directly.
    /// </summary>
    public static string BuildSlug(string text, string suffix)
    {
        // The steps run in this order: one looked-up substring is replaced by another, the result
        // is lowercased with the current culture, two looked-up regex patterns are each replaced
        // with the same looked-up string, and trailing '-' characters are trimmed. Lowercasing
        // first means both regex passes only see lowercase input; TrimEnd removes dashes at the
        // end only, never at the start.
        string slug = Regex.Replace(Regex.Replace(text.Replace(ResourceDecoder.LookupString(-1293324821), ResourceDecoder.LookupString(-1293297997)).ToLower(), ResourceDecoder.LookupString(-1293292049), ResourceDecoder.LookupString(-1293244178)), ResourceDecoder.LookupString(-1293292068), ResourceDecoder.LookupString(-1293244178)).TrimEnd('-');
        // Null and empty suffixes are handled alike and return the bare slug with no separator
        // appended.
        if (string.IsNullOrEmpty(suffix))
        {
            return slug;
        }
        // The suffix is joined with the same looked-up string the regex passes use as their
        // replacement, and the suffix itself is neither lowercased nor cleaned, so its characters
        // reach the result unchanged.
        return slug + ResourceDecoder.LookupString(-1293244178) + suffix;
    }

    /// <summary>
    /// Copies an adapter record field by field into the API type; NetworkAdapterConverter calls
    /// this for every adapter when ToApiSystemInfo builds its adapter array.
    /// </summary>
    public static ApiTypes.NetworkAdapter ToApiNetworkAdapter(InfoTypes.NetworkAdapter adapter)
    {
        string name = adapter.Name;
        string description = adapter.Description;
        long speed = adapter.Speed;
        bool isUp = adapter.IsUp;
        FSharpOption<string> physicalAddress = adapter.MacAddress;
        // The F# address and DNS server lists become new arrays, so an empty list gives an empty
        // array rather than null.
        string[] firstAddresses = ListModule.ToArray(adapter.Addresses);
        string[] secondAddresses = ListModule.ToArray(adapter.DnsServers);
        FSharpOption<string> gateway = adapter.Gateway;
        System.Net.NetworkInformation.NetworkInterfaceType interfaceType = adapter.InterfaceType;
        // The interface type enum is sent as its name through ToString, always wrapped in Some, so
        // this last field is never None even though its type allows it; an undefined numeric enum
        // value would come out as its digits.
        return new ApiTypes.NetworkAdapter(name, description, speed, isUp, physicalAddress, firstAddresses, secondAddresses, gateway, FSharpOption<string>.Some(interfaceType.ToString()));
    }

    /// <summary>
    /// Maps the verdict's union case tag to a looked-up description: tags 1 to 4 each have their
    /// own text, and every other tag, including 0, shares the default text.
    /// </summary>
    public static string DescribeCpuMitigation(InfoTypes.CpuMitigationVerdict verdict)
    {
        switch (verdict.Tag)
        {
            case 1:
                return ResourceDecoder.LookupString(-1293292091);
            case 2:
                return ResourceDecoder.LookupString(-1293183060);
            case 3:
                return ResourceDecoder.LookupString(-1293239290);
            case 4:
                return ResourceDecoder.LookupString(-1293183075);
            default:
                return ResourceDecoder.LookupString(-1293183928);
        }
    }

    /// <summary>
    /// Turns a firewall profile's optional enabled flag into text: None gives an empty string,
    /// while true and false give two different looked-up strings. ToApiSystemInfo (through
    /// FirewallText) and CollectFirewallRows both rely on this mapping.
    /// </summary>
    public static string DescribeFirewallState(InfoTypes.FirewallProfileState state)
    {
        FSharpOption<bool> enabled = state.enabled;
        // F# represents None as null for options, so this branch is the unknown case.
        if (enabled == null)
        {
            return string.Empty;
        }
        if (enabled.Value)
        {
            return ResourceDecoder.LookupString(-1293411456);
        }
        return ResourceDecoder.LookupString(-1293270019);
    }

    /// <summary>
    /// Reports CPU microcode revisions only when they differ across processors. Entries are grouped
    /// by (revision, signature); each group becomes (lowest processorIndex in the group, revision,
    /// signature), and the result is sorted by that index. Example: processors 0, 1 and 3 on
    /// revision A and processor 2 on revision B give [(0, A, sig), (2, B, sig)].
    /// </summary>
    public static FSharpList<Tuple<int, string, FSharpOption<string>>> SummarizeMicrocodeRevisions(FSharpList<InfoTypes.CpuMicrocodeEntry> entries)
    {
        FSharpList<Tuple<Tuple<string, FSharpOption<string>>, FSharpList<InfoTypes.CpuMicrocodeEntry>>> groups = ListModule.GroupBy(MicrocodeKey.MicrocodeKeyInstance, entries);
        // No entries (zero groups) or full agreement (one group) both yield an empty list, so
        // callers get rows only when revisions or signatures are mixed.
        if (groups.Length <= 1)
        {
            return FSharpList<Tuple<int, string, FSharpOption<string>>>.Empty;
        }
        // SortBy is stable, so summaries with equal minimum index keep their relative order from
        // GroupBy.
        return ListModule.SortBy(MicrocodeRevisionSelector.MicrocodeRevisionSelectorInstance, ListModule.Map(MicrocodeMinRevision.MicrocodeMinRevisionInstance, groups));
    }

    /// <summary>
    /// Maps the confidence tag to one of three looked-up strings: tag 1, tag 2, and any other tag.
    /// The ConfidenceText local function in ToApiSystemInfo makes the same choice from a raw tag.
    /// </summary>
    public static string DescribeVirtualizationConfidence(VirtualizationTypes.VirtualizationConfidence confidence)
    {
        switch (confidence.Tag)
        {
            case 1:
                return ResourceDecoder.LookupString(-1293241998);
            case 2:
                return ResourceDecoder.LookupString(-1293167951);
            default:
                return ResourceDecoder.LookupString(-1293167798);
        }
    }

    /// <summary>
    /// None gives an empty string; otherwise VirtualizationTypes.vmVendorToString supplies the
    /// text. ToApiSystemInfo calls it only for a detected virtual machine.
    /// </summary>
    internal static string FormatVmVendor(FSharpOption<VirtualizationTypes.VmVendor> vendor)
    {
        if (vendor == null)
        {
            return string.Empty;
        }
        return VirtualizationTypes.vmVendorToString(vendor.Value);
    }

    /// <summary>
    /// None gives an empty string; otherwise VirtualizationTypes.vdiVendorToString supplies the
    /// text. ToApiSystemInfo calls it only when a remote session was detected.
    /// </summary>
    internal static string FormatVdiVendor(FSharpOption<VirtualizationTypes.VdiVendor> vendor)
    {
        if (vendor == null)
        {
            return string.Empty;
        }
        return VirtualizationTypes.vdiVendorToString(vendor.Value);
    }

    /// <summary>
    /// Flattens one SystemInfo into the long positional ApiTypes.SystemInfo constructor. Optional
    /// sub-records are read into locals first, and each argument falls back to an empty string,
    /// false, 0, an empty array or None when its source is missing. The argument order must match
    /// the constructor exactly; many neighbouring arguments share a type, so swapping two of them
    /// would still compile.
    /// </summary>
    public static ApiTypes.SystemInfo ToApiSystemInfo(InfoTypes.SystemInfo info)
    {
        FSharpOption<InfoTypes.CpuFeatures> cpuFeatures = info.cpuFeatures;
        FSharpOption<InfoTypes.Diagnostics> diagnostics = info.diagnostics;
        FSharpOption<InfoTypes.OsExtended> osExtended = info.osExtended;
        FSharpOption<InfoTypes.EndpointSecurity> endpointSecurity = info.endpointSecurity;
        FSharpOption<InfoTypes.MacSecurity> macSecurity = info.macSecurity;
        FSharpOption<InfoTypes.BootIntegrity> bootIntegrity = info.bootIntegrity;
        FSharpOption<InfoTypes.PatchesDigest> patchesDigest = info.patchesDigest;

        // Architecture text comes from the union case tag: tags 1 and 2 share one looked-up
        // string, tag 3 has its own, and tag 0 or any other tag takes the default.
        string architecture;
        switch (info.Architecture2.Tag)
        {
            case 1:
            case 2:
                architecture = ResourceDecoder.LookupString(-1293199662);
                break;
            case 3:
                architecture = ResourceDecoder.LookupString(-1293292478);
                break;
            default:
                architecture = ResourceDecoder.LookupString(-1293199650);
                break;
        }

        FSharpOption<InfoTypes.SystemId> systemId = info.SystemIdentifier;
        // The primary adapter is the first adapter that is up; if none is up it is the first
        // adapter at all, and with no adapters it stays None, so the primary-name argument becomes
        // an empty string. TryFind returns null for None, which lets ?? supply the fallback.
        FSharpOption<InfoTypes.NetworkAdapter> primaryAdapter = ListModule.TryFind(NetworkIsUp.NetworkIsUpInstance, info.networkAdapters) ?? ListModule.TryHead(info.networkAdapters);
        FSharpOption<VirtualizationTypes.VirtualizationInfo> virtualization = info.virtualization;
        // Keeps the virtualization record only when it marks a virtual machine, so vendor and
        // confidence text stay empty otherwise; the plain VM flag argument is still Some(false)
        // whenever a virtualization record exists.
        FSharpOption<VirtualizationTypes.VirtualizationInfo> detectedVm = virtualization != null && virtualization.Value.VirtualMachineFlag ? virtualization : null;
        FSharpOption<VirtualizationTypes.VdiSessionInfo> vdiSession = info.vdiSession;
        // Same rule for remote sessions: vendor and confidence text are reported only when the
        // session flag is true.
        FSharpOption<VirtualizationTypes.VdiSessionInfo> detectedVdi = vdiSession != null && vdiSession.Value.RemoteSessionFlag ? vdiSession : null;
        // Nested options are unwrapped in two steps: each inner value is None either when its
        // parent record is None or when the parent holds None for that field.
        FSharpOption<InfoTypes.BootMode> bootMode = bootIntegrity == null ? null : bootIntegrity.Value.bootMode;
        FSharpOption<InfoTypes.SecureBootState> secureBoot = bootIntegrity == null ? null : bootIntegrity.Value.secureBootState;
        FSharpOption<InfoTypes.TpmInfo> tpm = diagnostics == null ? null : diagnostics.Value.tpm;
        FSharpOption<InfoTypes.ChassisType> chassis = diagnostics == null ? null : diagnostics.Value.chassisType;
        FSharpOption<InfoTypes.SecurityCenterProduct> securityProduct = endpointSecurity == null ? null : endpointSecurity.Value.antiVirus;
        FSharpOption<InfoTypes.DefenderStatus> defender = endpointSecurity == null ? null : endpointSecurity.Value.defender;
        FSharpOption<DateTime> installDate = osExtended == null ? null : osExtended.Value.osInstallDate;
        // lastQuickScan depends on defender, which in turn depends on endpointSecurity, so a
        // missing endpointSecurity leaves it None as well.
        FSharpOption<DateTime> lastQuickScan = defender == null ? null : defender.Value.lastQuickScan;
        FSharpOption<DateTime> lastUpdateSuccess = patchesDigest == null ? null : patchesDigest.Value.lastUpdateSuccess;

        // Fields that are FSharpOption in the API type are passed as the option itself rather than
        // through a fallback helper, so the API can tell unknown apart from false or zero; all
        // other fields are collapsed to neutral values by the local helpers below. uptimeSeconds
        // is cast to int, and the three date fields are formatted to text by FormatDate with
        // looked-up formats.
        return new ApiTypes.SystemInfo(
            info.os,
            TextOrEmpty(info.osBuild),
            architecture,
            TextOrEmpty(systemId == null ? null : systemId.Value.systemUser),
            TextOrEmpty(diagnostics == null ? null : diagnostics.Value.modelInternal),
            TextOrEmpty(diagnostics == null ? null : diagnostics.Value.model),
            TextOrEmpty(diagnostics == null ? null : diagnostics.Value.manufacturer),
            TextOrEmpty(diagnostics == null ? null : diagnostics.Value.bios),
            diagnostics == null ? null : diagnostics.Value.biosDate,
            TextOrEmpty(diagnostics == null ? null : diagnostics.Value.fileSystem),
            TextOrEmpty(diagnostics == null ? null : diagnostics.Value.type),
            TextOrEmpty(diagnostics == null ? null : diagnostics.Value.firstNote),
            TextOrEmpty(info.memoryType),
            primaryAdapter == null ? string.Empty : primaryAdapter.Value.Name,
            ListModule.ToArray(ListModule.Map(NetworkAdapterConverter.NetworkAdapterConverterInstance, info.networkAdapters)),
            FlagOrFalse(info.IsVirtual),
            info.IsSecureBoot,
            TextOrEmpty(diagnostics == null ? null : diagnostics.Value.family),
            TextOrEmpty(diagnostics == null ? null : diagnostics.Value.product),
            TextOrEmpty(diagnostics == null ? null : diagnostics.Value.sku),
            TextOrEmpty(diagnostics == null ? null : diagnostics.Value.npuDriver),
            virtualization == null ? null : FSharpOption<bool>.Some(virtualization.Value.VirtualMachineFlag),
            detectedVm == null ? string.Empty : FormatVmVendor(detectedVm.Value.VendorValue),
            detectedVm == null ? string.Empty : ConfidenceText(detectedVm.Value.ConfidenceValue.Tag),
            detectedVdi == null ? string.Empty : FormatVdiVendor(detectedVdi.Value.VendorValue),
            detectedVdi == null ? string.Empty : ConfidenceText(detectedVdi.Value.ConfidenceValue.Tag),
            NumberOrZero(cpuFeatures == null ? null : cpuFeatures.Value.baseClockMhz),
            NumberOrZero(cpuFeatures == null ? null : cpuFeatures.Value.maxRatedClockMhz),
            CpuPerfFields.GetCacheLevelSize(info.cpuCacheLevels, 1),
            CpuPerfFields.GetCacheLevelSize(info.cpuCacheLevels, 2),
            CpuPerfFields.GetCacheLevelSize(info.cpuCacheLevels, 3),
            cpuFeatures == null ? Array.Empty<string>() : ListModule.ToArray(cpuFeatures.Value.isaFeatures),
            NumberOrZero(cpuFeatures == null ? null : cpuFeatures.Value.pCoreCount),
            NumberOrZero(cpuFeatures == null ? null : cpuFeatures.Value.eCoreCount),
            TextOrEmpty(cpuFeatures == null ? null : cpuFeatures.Value.microcodeRevision),
            cpuFeatures == null ? string.Empty : CpuPerfFields.FormatSummaryCompact(cpuFeatures.Value.mitigationSummary),
            FlagOrFalse(info.isUnifiedMemory),
            info.pagefileConfiguredMb,
            info.pagefileUsedPeakMb,
            info.swapTotalMb,
            bootMode == null ? string.Empty : (bootMode.Value.Tag switch
            {
                1 => ResourceDecoder.LookupString(-1293187272),
                2 => ResourceDecoder.LookupString(-1293239290),
                _ => ResourceDecoder.LookupString(-1293362414)
            }),
            tpm != null && tpm.Value.PresentValue,
            TextOrEmpty(tpm == null ? null : tpm.Value.SpecVersionValue),
            TextOrEmpty(tpm == null ? null : tpm.Value.ManufacturerValue),
            secureBoot == null ? string.Empty : InfoTypes.secureBootStateToString(secureBoot.Value),
            chassis == null ? string.Empty : InfoTypes.chassisTypeToString(chassis.Value),
            FlagOrFalse(diagnostics == null ? null : diagnostics.Value.secureEnclavePresent),
            FlagOrFalse(diagnostics == null ? null : diagnostics.Value.t2Present),
            TextOrEmpty(diagnostics == null ? null : diagnostics.Value.smcVersion),
            TextOrEmpty(diagnostics == null ? null : diagnostics.Value.iBridgeGeneration),
            TextOrEmpty(diagnostics == null ? null : diagnostics.Value.bootRomVersion),
            TextOrEmpty(osExtended == null ? null : osExtended.Value.locale),
            TextOrEmpty(osExtended == null ? null : osExtended.Value.timezone),
            TextOrEmpty(osExtended == null ? null : osExtended.Value.servicingChannel),
            osExtended == null ? 0 : (int)osExtended.Value.uptimeSeconds,
            TextOrEmpty(osExtended == null ? null : osExtended.Value.bootReason),
            TextOrEmpty(info.rsrState),
            TextOrEmpty(securityProduct == null ? null : securityProduct.Value.ProductName),
            TextOrEmpty(securityProduct == null ? null : securityProduct.Value.ProductState),
            FirewallText(endpointSecurity == null ? null : endpointSecurity.Value.firewallDomain),
            FirewallText(endpointSecurity == null ? null : endpointSecurity.Value.firewallPrivate),
            FirewallText(endpointSecurity == null ? null : endpointSecurity.Value.firewallPublic),
            TextOrEmpty(endpointSecurity == null ? null : endpointSecurity.Value.uacLevel),
            TextOrEmpty(endpointSecurity == null ? null : endpointSecurity.Value.shellSmartScreenMode),
            TextOrEmpty(endpointSecurity == null ? null : endpointSecurity.Value.asrSummary),
            TextOrEmpty(macSecurity == null ? null : macSecurity.Value.GatekeeperStatus),
            TextOrEmpty(macSecurity == null ? null : macSecurity.Value.SipStatus),
            TextOrEmpty(macSecurity == null ? null : macSecurity.Value.XprotectBuild),
            patchesDigest == null ? string.Empty : InfoTypes.updateSourceToString(patchesDigest.Value.updateSource),
            info.eccSupported,
            FormatDate(installDate, ResourceDecoder.LookupString(-1293189592)),
            osExtended == null ? null : osExtended.Value.daysSinceOsInstall,
            osExtended == null ? null : osExtended.Value.fastStartupEnabled,
            osExtended == null ? null : osExtended.Value.vbsStatus,
            osExtended == null ? null : osExtended.Value.hvciRunning,
            osExtended == null ? null : osExtended.Value.credentialGuardRunning,
            osExtended == null ? null : osExtended.Value.mbecAvailable,
            osExtended == null ? null : osExtended.Value.pendingReboot,
            securityProduct == null ? null : securityProduct.Value.signaturesCurrent,
            defender == null ? null : defender.Value.realtimeEnabled,
            defender == null ? null : defender.Value.tamperProtected,
            FormatDate(lastQuickScan, ResourceDecoder.LookupString(-1293196739)),
            defender == null ? null : defender.Value.activeThreats,
            endpointSecurity == null ? null : endpointSecurity.Value.controlledFolderAccessEnabled,
            macSecurity == null ? null : macSecurity.Value.FirewallOn,
            macSecurity == null ? null : macSecurity.Value.FirewallStealthOn,
            patchesDigest == null ? null : patchesDigest.Value.pendingCount,
            patchesDigest == null ? null : patchesDigest.Value.FailedCount,
            FormatDate(lastUpdateSuccess, ResourceDecoder.LookupString(-1293196739)));

        // Local helpers for the argument list above. TextOrEmpty turns None into an empty string;
        // a Some holding null is passed on as null.
        static string TextOrEmpty(FSharpOption<string> value) => value == null ? string.Empty : value.Value;

        // None and Some(false) both give false, so for these arguments the API cannot tell unknown
        // from off.
        static bool FlagOrFalse(FSharpOption<bool> value) => value != null && value.Value;

        // None becomes 0, so an unknown clock or core count reads as 0.
        static int NumberOrZero(FSharpOption<int> value) => value == null ? 0 : value.Value;

        // Formats a present date with the given looked-up format; DateTime.ToString(format) uses
        // the current culture, so any culture-dependent parts of the format follow the running
        // thread. None stays None rather than becoming an empty string.
        static FSharpOption<string> FormatDate(FSharpOption<DateTime> value, string format) =>
            value == null ? null : FSharpOption<string>.Some(value.Value.ToString(format));

        // A missing profile gives an empty string, the same text DescribeFirewallState returns for
        // a profile whose enabled flag is unknown.
        static string FirewallText(FSharpOption<InfoTypes.FirewallProfileState> state) =>
            state == null ? string.Empty : DescribeFirewallState(state.Value);

        // Picks among three looked-up strings by raw confidence tag: 1, 2, and any other value.
        static string ConfidenceText(int tag) => tag switch
        {
            1 => ResourceDecoder.LookupString(-1293241998),
            2 => ResourceDecoder.LookupString(-1293167951),
            _ => ResourceDecoder.LookupString(-1293167798)
        };
    }

    /// <summary>
    /// Encodes an optional flag as an int for the storage columns of BuildParts: None is 0, false
    /// is 1 and true is 2, so 0 always means unknown rather than false.
    /// </summary>
    public static int ToTriState(FSharpOption<bool> value)
    {
        if (value == null)
        {
            return 0;
        }
        if (!value.Value)
        {
            return 1;
        }
        return 2;
    }

    /// <summary>
    /// Builds ApiTypes.Parts as parallel columns: each array has one slot per part, in the order
    /// CPU, each GPU, each storage device, memory, then at most one extra part. With g GPUs, s
    /// storage devices and e extra parts (0 or 1) every column has 2 + g + s + e entries, and slot
    /// i in each column describes the same part, so every column must append its segments in
    /// exactly this order.
    /// </summary>
    public static ApiTypes.Parts BuildParts(InfoTypes.SystemInfo info)
    {
        FSharpOption<FSharpList<InfoTypes.GpuPart>> gpuOption = info.gpuParts;
        // A missing GPU or storage list is treated as empty, which leaves only the CPU and memory
        // slots plus any extra part.
        FSharpList<InfoTypes.GpuPart> gpus = gpuOption == null ? FSharpList<InfoTypes.GpuPart>.Empty : gpuOption.Value;
        FSharpOption<FSharpList<InfoTypes.StoragePart>> storageOption = info.storageParts;
        FSharpList<InfoTypes.StoragePart> storages = storageOption == null ? FSharpList<InfoTypes.StoragePart>.Empty : storageOption.Value;

        string systemName = info.partStrings.Cpu;
        FSharpOption<int> systemCount = info.cpuCoreCount;
        // The CPU core count goes into the second metric column as a double; an unknown count
        // becomes 0.0.
        double systemCountValue = systemCount == null ? 0.0 : systemCount.Value;

        // Per-GPU columns. MapIndexed gives the first GPU the position label 1, and only the first
        // GPU gets a slug; later GPUs get an empty slug.
        string[] gpuIndexLabels = ListModule.ToArray(ListModule.MapIndexed(GpuIndexLabel.GpuIndexLabelInstance, gpus));
        string[] gpuStaticLabels = ListModule.ToArray(ListModule.Map(GpuStaticLabel.GpuStaticLabelInstance, gpus));
        string[] gpuTexts = ListModule.ToArray(ListModule.Map(GpuTextValue.GpuTextValueInstance, gpus));
        string[] gpuSlugs = ListModule.ToArray(ListModule.MapIndexed(GpuIndexedSlug.GpuIndexedSlugInstance, gpus));
        double[] gpuZeroDoubles = ListModule.ToArray(ListModule.Map(GpuZeroDouble.GpuZeroDoubleInstance, gpus));
        double[] gpuZeroDoublesAlt = ListModule.ToArray(ListModule.Map(GpuZeroDoubleAlt.GpuZeroDoubleAltInstance, gpus));
        double[] gpuDoubles = ListModule.ToArray(ListModule.Map(GpuDoubleValue.GpuDoubleValueInstance, gpus));
        string[] gpuEmptyTexts = ListModule.ToArray(ListModule.Map(GpuEmptyText.GpuEmptyTextInstance, gpus));
        // Storage labels continue numbering after the GPUs because the closure holds the GPU list
        // and adds its length. Example: with 2 GPUs the storage devices are labelled 3, 4, 5 and
        // so on.
        string[] storageIndexLabels = ListModule.ToArray(ListModule.MapIndexed(new StorageIndexedLabelOffset(gpus), storages));
        string[] storageConstantLabels = ListModule.ToArray(ListModule.Map(StorageConstantLabel.StorageConstantLabelInstance, storages));
        string[] storageModels = ListModule.ToArray(ListModule.Map(StorageModel.StorageModelInstance, storages));
        string[] storageSlugs = ListModule.ToArray(ListModule.MapIndexed(StorageIndexedModel.StorageIndexedModelInstance, storages));
        double[] storageZeroMetrics = ListModule.ToArray(ListModule.Map(StorageZeroMetric.StorageZeroMetricInstance, storages));
        double[] storageZeroMetricsAlt = ListModule.ToArray(ListModule.Map(StorageZeroMetricAlt.StorageZeroMetricAltInstance, storages));
        double[] storageSizes = ListModule.ToArray(ListModule.Map(StorageSizeValue.StorageSizeValueInstance, storages));
        string[] storageTexts = ListModule.ToArray(ListModule.Map(StorageText.StorageTextInstance, storages));
        // Memory's label follows the last storage device: with 2 GPUs and 3 storage devices it is
        // 1 + 2 + 3 = 6. The invariant culture keeps the digits independent of the current
        // culture.
        string memoryIndex = (1 + gpus.Length + storages.Length).ToString(null, CultureInfo.InvariantCulture);

        FSharpOption<string> extraOption = info.partStrings.Npu;
        string[] extraIndexes;
        string[] extraKinds;
        string[] extraNames;
        string[] extraSlugs;
        double[] extraFirstMetrics;
        double[] extraSecondMetrics;
        double[] extraThirdMetrics;
        string[] extraTexts;
        // The extra part is added only when its name is present and non-empty; Some of an empty
        // string counts as absent. Its label is one past memory (7 in the example above), its kind
        // is a looked-up string, its slug comes from BuildSlug, and its metrics and text are
        // blank.
        if (extraOption != null && !string.IsNullOrEmpty(extraOption.Value))
        {
            string extraName = extraOption.Value;
            extraIndexes = new[] { (2 + gpus.Length + storages.Length).ToString(null, CultureInfo.InvariantCulture) };
            extraKinds = new[] { ResourceDecoder.LookupString(-1293263487) };
            extraNames = new[] { extraName };
            extraSlugs = new[] { BuildSlug(extraName, string.Empty) };
            extraFirstMetrics = new[] { 0.0 };
            extraSecondMetrics = new[] { 0.0 };
            extraThirdMetrics = new[] { 0.0 };
            extraTexts = new[] { string.Empty };
        }
        else
        {
            // Empty arrays keep every column at 2 + g + s entries when there is no extra part.
            extraIndexes = Array.Empty<string>();
            extraKinds = Array.Empty<string>();
            extraNames = Array.Empty<string>();
            extraSlugs = Array.Empty<string>();
            extraFirstMetrics = Array.Empty<double>();
            extraSecondMetrics = Array.Empty<double>();
            extraThirdMetrics = Array.Empty<double>();
            extraTexts = Array.Empty<string>();
        }

        // Each GPU array here is paired with one storage array in the same constructor argument
        // below; which ones go together is set only by their position in that call.
        int[] gpuPartInts = ListModule.ToArray(ListModule.Map(GpuPartInt.GpuPartIntInstance, gpus));
        int[] gpuIntValues = ListModule.ToArray(ListModule.Map(GpuIntValue.GpuIntValueInstance, gpus));
        string[] gpuOptionalTextsAlt = ListModule.ToArray(ListModule.Map(GpuOptionalTextAlt.GpuOptionalTextAltInstance, gpus));
        string[] gpuOptionalTexts = ListModule.ToArray(ListModule.Map(GpuOptionalText.GpuOptionalTextInstance, gpus));
        string[] gpuOptionalNames = ListModule.ToArray(ListModule.Map(GpuOptionalName.GpuOptionalNameInstance, gpus));
        string[] gpuOptionalLabels = ListModule.ToArray(ListModule.Map(GpuOptionalLabel.GpuOptionalLabelInstance, gpus));
        int[] gpuEnabledFlags = ListModule.ToArray(ListModule.Map(GpuEnabledFlag.GpuEnabledFlagInstance, gpus));
        int[] gpuEnabledFlagsAlt = ListModule.ToArray(ListModule.Map(GpuEnabledFlagAlt.GpuEnabledFlagAltInstance, gpus));
        int[] gpuOptionalInts = ListModule.ToArray(ListModule.Map(GpuOptionalInt.GpuOptionalIntInstance, gpus));
        int[] gpuOptionalIntsAlt = ListModule.ToArray(ListModule.Map(GpuOptionalIntAlt.GpuOptionalIntAltInstance, gpus));
        string[] gpuEmptyTextsAlt = ListModule.ToArray(ListModule.Map(GpuEmptyTextAlt.GpuEmptyTextAltInstance, gpus));
        string[] gpuEmptyNames = ListModule.ToArray(ListModule.Map(GpuEmptyName.GpuEmptyNameInstance, gpus));
        int[] gpuZeroCounts = ListModule.ToArray(ListModule.Map(GpuZeroCount.GpuZeroCountInstance, gpus));
        int[] gpuZeroIntsAlt = ListModule.ToArray(ListModule.Map(GpuZeroIntAlt.GpuZeroIntAltInstance, gpus));
        int[] gpuZeroInts = ListModule.ToArray(ListModule.Map(GpuZeroInt.GpuZeroIntInstance, gpus));
        string[][] gpuEmptyLines = ListModule.ToArray(ListModule.Map(GpuEmptyLines.GpuEmptyLinesInstance, gpus));
        int[] storageZeroCountsAlt = ListModule.ToArray(ListModule.Map(StorageZeroCountAlt.StorageZeroCountAltInstance, storages));
        int[] storageZeroInts = ListModule.ToArray(ListModule.Map(StorageZeroInt.StorageZeroIntInstance, storages));
        string[] storageEmptyTextsC = ListModule.ToArray(ListModule.Map(StorageEmptyTextC.StorageEmptyTextCInstance, storages));
        string[] storageEmptyTexts = ListModule.ToArray(ListModule.Map(StorageEmptyText.StorageEmptyTextInstance, storages));
        string[] storageEmptyTextsA = ListModule.ToArray(ListModule.Map(StorageEmptyTextA.StorageEmptyTextAInstance, storages));
        string[] storageEmptyTextsB = ListModule.ToArray(ListModule.Map(StorageEmptyTextB.StorageEmptyTextBInstance, storages));
        int[] storageZeroIntsAlt = ListModule.ToArray(ListModule.Map(StorageZeroIntAlt.StorageZeroIntAltInstance, storages));
        int[] storageZeroCounts = ListModule.ToArray(ListModule.Map(StorageZeroCount.StorageZeroCountInstance, storages));
        string[] storageOptionalTexts = ListModule.ToArray(ListModule.Map(StorageOptionalText.StorageOptionalTextInstance, storages));
        string[] storageOptionalTextsAlt = ListModule.ToArray(ListModule.Map(StorageOptionalTextAlt.StorageOptionalTextAltInstance, storages));
        int[] storageOptionalInts2 = ListModule.ToArray(ListModule.Map(StorageOptionalInt2.StorageOptionalIntAltInstance, storages));
        int[] storageOptionalIntsAlt = ListModule.ToArray(ListModule.Map(StorageOptionalIntAlt.StorageOptionalIntAltBInstance, storages));
        // Storage flag columns hold ToTriState codes (0 unknown, 1 false, 2 true), while the GPU
        // integrated and shared-memory columns hold only 0 or 1.
        int[] storageTriStatesAlt = ListModule.ToArray(ListModule.Map(StorageTriStateAlt.StorageTriStateAltInstance, storages));
        int[] storageTriStates = ListModule.ToArray(ListModule.Map(StorageTriState.StorageTriStateInstance, storages));
        int[] storageOptionalInts = ListModule.ToArray(ListModule.Map(StorageOptionalInt.StorageOptionalIntInstance, storages));
        string[][] storageLines = ListModule.ToArray(ListModule.Map(StorageLines.StorageLinesInstance, storages));
        // extraCount is 0 or 1 and sizes the filler arrays created for the extra part in the later
        // columns.
        int extraCount = extraIndexes.Length;

        // Each argument concatenates five segments: CPU slot, GPU slots, storage slots, memory
        // slot, extra slots. The first column starts with a looked-up CPU label rather than a
        // number, and the kind column uses fixed looked-up strings for CPU and memory. The name
        // column takes CPU and memory text from partStrings, the third metric column carries GPU
        // memory size, storage capacity and memorySize, and the last column holds each storage
        // device's volume ID list with empty arrays elsewhere.
        return new ApiTypes.Parts(
            ArrayModule.Concat<string>(new[] { new[] { ResourceDecoder.LookupString(-1293270135) }, gpuIndexLabels, storageIndexLabels, new[] { memoryIndex }, extraIndexes }),
            ArrayModule.Concat<string>(new[] { new[] { ResourceDecoder.LookupString(-1293263443) }, gpuStaticLabels, storageConstantLabels, new[] { ResourceDecoder.LookupString(-1293257429) }, extraKinds }),
            ArrayModule.Concat<string>(new[] { new[] { systemName }, gpuTexts, storageModels, new[] { info.partStrings.Memory }, extraNames }),
            ArrayModule.Concat<string>(new[] { new[] { BuildSlug(systemName, string.Empty) }, gpuSlugs, storageSlugs, new[] { string.Empty }, extraSlugs }),
            ArrayModule.Concat<double>(new[] { new[] { 0.0 }, gpuZeroDoubles, storageZeroMetrics, new[] { 0.0 }, extraFirstMetrics }),
            ArrayModule.Concat<double>(new[] { new[] { systemCountValue }, gpuZeroDoublesAlt, storageZeroMetricsAlt, new[] { 0.0 }, extraSecondMetrics }),
            ArrayModule.Concat<double>(new[] { new[] { 0.0 }, gpuDoubles, storageSizes, new[] { (double)info.memorySize }, extraThirdMetrics }),
            ArrayModule.Concat<string>(new[] { new[] { string.Empty }, gpuEmptyTexts, storageTexts, new[] { string.Empty }, extraTexts }),
            ArrayModule.Concat<int>(new[] { new[] { 0 }, gpuPartInts, storageZeroCountsAlt, new[] { 0 }, ArrayModule.Create(extraCount, 0) }),
            ArrayModule.Concat<int>(new[] { new[] { 0 }, gpuIntValues, storageZeroInts, new[] { 0 }, ArrayModule.Create(extraCount, 0) }),
            ArrayModule.Concat<string>(new[] { new[] { string.Empty }, gpuOptionalTextsAlt, storageEmptyTextsC, new[] { string.Empty }, ArrayModule.Create(extraCount, string.Empty) }),
            ArrayModule.Concat<string>(new[] { new[] { string.Empty }, gpuOptionalTexts, storageEmptyTexts, new[] { string.Empty }, ArrayModule.Create(extraCount, string.Empty) }),
            ArrayModule.Concat<string>(new[] { new[] { string.Empty }, gpuOptionalNames, storageEmptyTextsA, new[] { string.Empty }, ArrayModule.Create(extraCount, string.Empty) }),
            ArrayModule.Concat<string>(new[] { new[] { string.Empty }, gpuOptionalLabels, storageEmptyTextsB, new[] { string.Empty }, ArrayModule.Create(extraCount, string.Empty) }),
            ArrayModule.Concat<int>(new[] { new[] { 0 }, gpuEnabledFlags, storageZeroIntsAlt, new[] { 0 }, ArrayModule.Create(extraCount, 0) }),
            ArrayModule.Concat<int>(new[] { new[] { 0 }, gpuEnabledFlagsAlt, storageZeroCounts, new[] { 0 }, ArrayModule.Create(extraCount, 0) }),
            ArrayModule.Concat<string>(new[] { new[] { string.Empty }, gpuEmptyTextsAlt, storageOptionalTexts, new[] { string.Empty }, ArrayModule.Create(extraCount, string.Empty) }),
            ArrayModule.Concat<string>(new[] { new[] { string.Empty }, gpuEmptyNames, storageOptionalTextsAlt, new[] { string.Empty }, ArrayModule.Create(extraCount, string.Empty) }),
            ArrayModule.Concat<int>(new[] { new[] { 0 }, gpuOptionalInts, storageOptionalInts2, new[] { 0 }, ArrayModule.Create(extraCount, 0) }),
            ArrayModule.Concat<int>(new[] { new[] { 0 }, gpuOptionalIntsAlt, storageOptionalIntsAlt, new[] { 0 }, ArrayModule.Create(extraCount, 0) }),
            ArrayModule.Concat<int>(new[] { new[] { 0 }, gpuZeroCounts, storageTriStatesAlt, new[] { 0 }, ArrayModule.Create(extraCount, 0) }),
            ArrayModule.Concat<int>(new[] { new[] { 0 }, gpuZeroIntsAlt, storageTriStates, new[] { 0 }, ArrayModule.Create(extraCount, 0) }),
            ArrayModule.Concat<int>(new[] { new[] { 0 }, gpuZeroInts, storageOptionalInts, new[] { 0 }, ArrayModule.Create(extraCount, 0) }),
            ArrayModule.Concat<string[]>(new[] { new[] { Array.Empty<string>() }, gpuEmptyLines, storageLines, new[] { Array.Empty<string>() }, ArrayModule.Create(extraCount, Array.Empty<string>()) }));
    }

    /// <summary>
    /// Turns a security product record into up to three (key, label, value) rows in the order name,
    /// state, signatures-current flag; a row whose source field is None is left out. product must
    /// be Some, because its Value is read without a check.
    /// </summary>
    internal static FSharpList<Tuple<TKey, string, string>> CollectSecurityProductRows<TKey, TLabel>(TKey key, TLabel label, FSharpOption<InfoTypes.SecurityCenterProduct> product, Unit unitValue)
    {
        InfoTypes.SecurityCenterProduct entry = product.Value;
        // Choose with this identity function at the end keeps the Some rows unchanged and drops
        // the None ones, preserving their order.
        FSharpFunc<FSharpOption<Tuple<TKey, string, string>>, FSharpOption<Tuple<TKey, string, string>>> identity = IdentityOptionFunc<TKey>.IdentityOptionFuncInstance;

        FSharpOption<string> productName = entry.ProductName;
        FSharpOption<Tuple<TKey, string, string>> nameRow = null;
        if (productName != null)
        {
            // Each row label is produced by an F# printf format built from a looked-up string,
            // with label supplied as its captured argument; the three rows use three different
            // formats.
            string nameLabel = PrintfModule.PrintFormatToStringThen<string>(new PrintfFormat<string, Unit, string, string, TLabel>(ResourceDecoder.LookupString(-1293292469), new object[] { label }, null));
            nameRow = FSharpOption<Tuple<TKey, string, string>>.Some(new Tuple<TKey, string, string>(key, nameLabel, productName.Value));
        }

        FSharpOption<string> productState = entry.ProductState;
        FSharpOption<Tuple<TKey, string, string>> stateRow = null;
        if (productState != null)
        {
            string stateLabel = PrintfModule.PrintFormatToStringThen<string>(new PrintfFormat<string, Unit, string, string, TLabel>(ResourceDecoder.LookupString(-1293291589), new object[] { label }, null));
            stateRow = FSharpOption<Tuple<TKey, string, string>>.Some(new Tuple<TKey, string, string>(key, stateLabel, productState.Value));
        }

        FSharpOption<bool> flag = entry.signaturesCurrent;
        FSharpOption<Tuple<TKey, string, string>> flagRow = null;
        if (flag != null)
        {
            string flagLabel = PrintfModule.PrintFormatToStringThen<string>(new PrintfFormat<string, Unit, string, string, TLabel>(ResourceDecoder.LookupString(-1293291608), new object[] { label }, null));
            // The flag is shown with the same pair of looked-up strings that CollectBoolRow uses
            // for true and false.
            string flagText = flag.Value ? ResourceDecoder.LookupString(-1293203729) : ResourceDecoder.LookupString(-1293270031);
            flagRow = FSharpOption<Tuple<TKey, string, string>>.Some(new Tuple<TKey, string, string>(key, flagLabel, flagText));
        }

        // The list is built as name :: state :: flag :: [] and then filtered, so a product with
        // only a state yields a single row.
        return ListModule.Choose(identity, FSharpList<FSharpOption<Tuple<TKey, string, string>>>.Cons(nameRow, FSharpList<FSharpOption<Tuple<TKey, string, string>>>.Cons(stateRow, FSharpList<FSharpOption<Tuple<TKey, string, string>>>.Cons(flagRow, FSharpList<FSharpOption<Tuple<TKey, string, string>>>.Empty))));
    }

    /// <summary>
    /// Produces at most one row for a firewall profile, and an empty list for None. The row's first
    /// item is a fixed looked-up string, the second is the profile passed through a looked-up
    /// printf format, and the third comes from DescribeFirewallState; when the enabled flag is
    /// unknown that text is empty but the row is still returned.
    /// </summary>
    internal static FSharpList<Tuple<string, string, string>> CollectFirewallRows<TLabel>(TLabel profile, FSharpOption<InfoTypes.FirewallProfileState> state)
    {
        if (state == null)
        {
            return FSharpList<Tuple<string, string, string>>.Empty;
        }
        InfoTypes.FirewallProfileState value = state.Value;
        PrintfFormat<string, Unit, string, string, TLabel> format = new PrintfFormat<string, Unit, string, string, TLabel>(ResourceDecoder.LookupString(-1293291638), new object[] { profile }, null);
        return FSharpList<Tuple<string, string, string>>.Cons(new Tuple<string, string, string>(ResourceDecoder.LookupString(-1293348167), PrintfModule.PrintFormatToStringThen<string>(format), DescribeFirewallState(value)), FSharpList<Tuple<string, string, string>>.Empty);
    }

    /// <summary>
    /// Yields a single row when the value is present and not the empty string; None or an empty
    /// string yields an empty list. A Some holding null is not treated as empty and produces a row
    /// whose value is null.
    /// </summary>
    internal static FSharpList<Tuple<TKey, TLabel, string>> CollectOptionalTextRow<TKey, TLabel>(TKey key, TLabel label, FSharpOption<string> value)
    {
        if (value != null)
        {
            string text = value.Value;
            bool isEmpty = text != null && text.Length == 0;
            if (!isEmpty)
            {
                return FSharpList<Tuple<TKey, TLabel, string>>.Cons(new Tuple<TKey, TLabel, string>(key, label, text), FSharpList<Tuple<TKey, TLabel, string>>.Empty);
            }
        }
        return FSharpList<Tuple<TKey, TLabel, string>>.Empty;
    }

    /// <summary>
    /// None gives no row; true and false become two looked-up strings, the same pair used for the
    /// signatures flag in CollectSecurityProductRows.
    /// </summary>
    internal static FSharpList<Tuple<TKey, TLabel, string>> CollectBoolRow<TKey, TLabel>(TKey key, TLabel label, FSharpOption<bool> value)
    {
        if (value == null)
        {
            return FSharpList<Tuple<TKey, TLabel, string>>.Empty;
        }
        string text = value.Value ? ResourceDecoder.LookupString(-1293203729) : ResourceDecoder.LookupString(-1293270031);
        return FSharpList<Tuple<TKey, TLabel, string>>.Cons(new Tuple<TKey, TLabel, string>(key, label, text), FSharpList<Tuple<TKey, TLabel, string>>.Empty);
    }

    /// <summary>
    /// Formats a present integer with the invariant culture, so the text, including any minus sign,
    /// does not depend on the current culture; None yields no row.
    /// </summary>
    internal static FSharpList<Tuple<TKey, TLabel, string>> CollectIntRow<TKey, TLabel>(TKey key, TLabel label, FSharpOption<int> value)
    {
        if (value == null)
        {
            return FSharpList<Tuple<TKey, TLabel, string>>.Empty;
        }
        int number = value.Value;
        return FSharpList<Tuple<TKey, TLabel, string>>.Cons(new Tuple<TKey, TLabel, string>(key, label, number.ToString(null, CultureInfo.InvariantCulture)), FSharpList<Tuple<TKey, TLabel, string>>.Empty);
    }

    /// <summary>
    /// Filler for the first metric column: every GPU contributes 0.0 there.
    /// </summary>
    internal sealed class GpuZeroDouble : FSharpFunc<InfoTypes.GpuPart, double>
    {
        internal GpuZeroDouble() { }
        internal static readonly GpuZeroDouble GpuZeroDoubleInstance = new GpuZeroDouble();
        public override double Invoke(InfoTypes.GpuPart part)
        {
            return 0.0;
        }
    }

    /// <summary>
    /// Filler for the second metric column, whose CPU slot holds the core count; every GPU
    /// contributes 0.0.
    /// </summary>
    internal sealed class GpuZeroDoubleAlt : FSharpFunc<InfoTypes.GpuPart, double>
    {
        internal GpuZeroDoubleAlt() { }
        internal static readonly GpuZeroDoubleAlt GpuZeroDoubleAltInstance = new GpuZeroDoubleAlt();
        public override double Invoke(InfoTypes.GpuPart part)
        {
            return 0.0;
        }
    }

    /// <summary>
    /// Filler 0 in the column whose storage slots hold partCriticalWarning.
    /// </summary>
    internal sealed class GpuZeroInt : FSharpFunc<InfoTypes.GpuPart, int>
    {
        internal GpuZeroInt() { }
        internal static readonly GpuZeroInt GpuZeroIntInstance = new GpuZeroInt();
        public override int Invoke(InfoTypes.GpuPart part)
        {
            return 0;
        }
    }

    /// <summary>
    /// Filler empty string in the text column whose storage slots hold partTechnology.
    /// </summary>
    internal sealed class GpuEmptyText : FSharpFunc<InfoTypes.GpuPart, string>
    {
        internal GpuEmptyText() { }
        internal static readonly GpuEmptyText GpuEmptyTextInstance = new GpuEmptyText();
        public override string Invoke(InfoTypes.GpuPart part)
        {
            return string.Empty;
        }
    }

    /// <summary>
    /// Copies the GPU's DeviceNumber into the second integer column.
    /// </summary>
    internal sealed class GpuIntValue : FSharpFunc<InfoTypes.GpuPart, int>
    {
        internal GpuIntValue() { }
        internal static readonly GpuIntValue GpuIntValueInstance = new GpuIntValue();
        public override int Invoke(InfoTypes.GpuPart part)
        {
            return part.DeviceNumber;
        }
    }

    /// <summary>
    /// Reads DriverValue, mapping None to an empty string.
    /// </summary>
    internal sealed class GpuOptionalText : FSharpFunc<InfoTypes.GpuPart, string>
    {
        internal GpuOptionalText() { }
        internal static readonly GpuOptionalText GpuOptionalTextInstance = new GpuOptionalText();
        public override string Invoke(InfoTypes.GpuPart part)
        {
            FSharpOption<string> value = part.DriverValue;
            if (value == null)
            {
                return string.Empty;
            }
            return value.Value;
        }
    }

    /// <summary>
    /// Filler 0 in the column whose storage slots hold ToTriState(partEncrypted).
    /// </summary>
    internal sealed class GpuZeroIntAlt : FSharpFunc<InfoTypes.GpuPart, int>
    {
        internal GpuZeroIntAlt() { }
        internal static readonly GpuZeroIntAlt GpuZeroIntAltInstance = new GpuZeroIntAlt();
        public override int Invoke(InfoTypes.GpuPart part)
        {
            return 0;
        }
    }

    /// <summary>
    /// Filler empty string in the column whose storage slots hold partFirmwareRevision.
    /// </summary>
    internal sealed class GpuEmptyTextAlt : FSharpFunc<InfoTypes.GpuPart, string>
    {
        internal GpuEmptyTextAlt() { }
        internal static readonly GpuEmptyTextAlt GpuEmptyTextAltInstance = new GpuEmptyTextAlt();
        public override string Invoke(InfoTypes.GpuPart part)
        {
            return string.Empty;
        }
    }

    /// <summary>
    /// Position label for a GPU: MapIndexed passes a zero-based index, so the first GPU is labelled
    /// 1, and StorageIndexedLabelOffset continues from the last GPU's number.
    /// </summary>
    internal sealed class GpuIndexLabel : OptimizedClosures.FSharpFunc<int, InfoTypes.GpuPart, string>
    {
        internal GpuIndexLabel() { }
        internal static readonly GpuIndexLabel GpuIndexLabelInstance = new GpuIndexLabel();
        public override string Invoke(int index, InfoTypes.GpuPart part)
        {
            int number = index + 1;
            return number.ToString(null, CultureInfo.InvariantCulture);
        }
    }

    /// <summary>
    /// Yields 1 only when IntegratedFlag is Some(true); None and Some(false) both give 0, because
    /// the structural equality compares the whole option with Some(true).
    /// </summary>
    internal sealed class GpuEnabledFlag : FSharpFunc<InfoTypes.GpuPart, int>
    {
        internal GpuEnabledFlag() { }
        internal static readonly GpuEnabledFlag GpuEnabledFlagInstance = new GpuEnabledFlag();
        public override int Invoke(InfoTypes.GpuPart part)
        {
            if (LanguagePrimitives.HashCompare.GenericEqualityIntrinsic(part.IntegratedFlag, FSharpOption<bool>.Some(true)))
            {
                return 1;
            }
            return 0;
        }
    }

    /// <summary>
    /// Same 0/1 encoding, applied to SharedMemoryFlag.
    /// </summary>
    internal sealed class GpuEnabledFlagAlt : FSharpFunc<InfoTypes.GpuPart, int>
    {
        internal GpuEnabledFlagAlt() { }
        internal static readonly GpuEnabledFlagAlt GpuEnabledFlagAltInstance = new GpuEnabledFlagAlt();
        public override int Invoke(InfoTypes.GpuPart part)
        {
            if (LanguagePrimitives.HashCompare.GenericEqualityIntrinsic(part.SharedMemoryFlag, FSharpOption<bool>.Some(true)))
            {
                return 1;
            }
            return 0;
        }
    }

    /// <summary>
    /// Filler empty string in the column whose storage slots hold partMediumType.
    /// </summary>
    internal sealed class GpuEmptyName : FSharpFunc<InfoTypes.GpuPart, string>
    {
        internal GpuEmptyName() { }
        internal static readonly GpuEmptyName GpuEmptyNameInstance = new GpuEmptyName();
        public override string Invoke(InfoTypes.GpuPart part)
        {
            return string.Empty;
        }
    }

    /// <summary>
    /// The GPU's MemorySizeValue goes into the third metric column, beside storage capacity and the
    /// memory size.
    /// </summary>
    internal sealed class GpuDoubleValue : FSharpFunc<InfoTypes.GpuPart, double>
    {
        internal GpuDoubleValue() { }
        internal static readonly GpuDoubleValue GpuDoubleValueInstance = new GpuDoubleValue();
        public override double Invoke(InfoTypes.GpuPart part)
        {
            return part.MemorySizeValue;
        }
    }

    /// <summary>
    /// MetalFamilyValue, or an empty string for None.
    /// </summary>
    internal sealed class GpuOptionalName : FSharpFunc<InfoTypes.GpuPart, string>
    {
        internal GpuOptionalName() { }
        internal static readonly GpuOptionalName GpuOptionalNameInstance = new GpuOptionalName();
        public override string Invoke(InfoTypes.GpuPart part)
        {
            FSharpOption<string> value = part.MetalFamilyValue;
            if (value == null)
            {
                return string.Empty;
            }
            return value.Value;
        }
    }

    /// <summary>
    /// MetalVersionValue, or an empty string for None.
    /// </summary>
    internal sealed class GpuOptionalLabel : FSharpFunc<InfoTypes.GpuPart, string>
    {
        internal GpuOptionalLabel() { }
        internal static readonly GpuOptionalLabel GpuOptionalLabelInstance = new GpuOptionalLabel();
        public override string Invoke(InfoTypes.GpuPart part)
        {
            FSharpOption<string> value = part.MetalVersionValue;
            if (value == null)
            {
                return string.Empty;
            }
            return value.Value;
        }
    }

    /// <summary>
    /// The GPU's PartName fills its slot in the name column.
    /// </summary>
    internal sealed class GpuTextValue : FSharpFunc<InfoTypes.GpuPart, string>
    {
        internal GpuTextValue() { }
        internal static readonly GpuTextValue GpuTextValueInstance = new GpuTextValue();
        public override string Invoke(InfoTypes.GpuPart part)
        {
            return part.PartName;
        }
    }

    /// <summary>
    /// BusId, or an empty string for None.
    /// </summary>
    internal sealed class GpuOptionalTextAlt : FSharpFunc<InfoTypes.GpuPart, string>
    {
        internal GpuOptionalTextAlt() { }
        internal static readonly GpuOptionalTextAlt GpuOptionalTextAltInstance = new GpuOptionalTextAlt();
        public override string Invoke(InfoTypes.GpuPart part)
        {
            FSharpOption<string> value = part.BusId;
            if (value == null)
            {
                return string.Empty;
            }
            return value.Value;
        }
    }

    /// <summary>
    /// PcieGeneration, or 0 when unknown; it shares a column with the storage partPcieGen values.
    /// </summary>
    internal sealed class GpuOptionalInt : FSharpFunc<InfoTypes.GpuPart, int>
    {
        internal GpuOptionalInt() { }
        internal static readonly GpuOptionalInt GpuOptionalIntInstance = new GpuOptionalInt();
        public override int Invoke(InfoTypes.GpuPart part)
        {
            FSharpOption<int> value = part.PcieGeneration;
            if (value == null)
            {
                return 0;
            }
            return value.Value;
        }
    }

    /// <summary>
    /// LaneWidth, or 0 when unknown; it shares a column with the storage partPcieLanes values.
    /// </summary>
    internal sealed class GpuOptionalIntAlt : FSharpFunc<InfoTypes.GpuPart, int>
    {
        internal GpuOptionalIntAlt() { }
        internal static readonly GpuOptionalIntAlt GpuOptionalIntAltInstance = new GpuOptionalIntAlt();
        public override int Invoke(InfoTypes.GpuPart part)
        {
            FSharpOption<int> value = part.LaneWidth;
            if (value == null)
            {
                return 0;
            }
            return value.Value;
        }
    }

    /// <summary>
    /// Only the GPU at index 0 gets a slug from its name; every other GPU gets an empty string, so
    /// at most one GPU slug is filled.
    /// </summary>
    internal sealed class GpuIndexedSlug : OptimizedClosures.FSharpFunc<int, InfoTypes.GpuPart, string>
    {
        internal GpuIndexedSlug() { }
        internal static readonly GpuIndexedSlug GpuIndexedSlugInstance = new GpuIndexedSlug();
        public override string Invoke(int index, InfoTypes.GpuPart part)
        {
            if (index == 0)
            {
                return SystemInfoMapping.BuildSlug(part.PartName, string.Empty);
            }
            return string.Empty;
        }
    }

    /// <summary>
    /// Filler 0 in the column whose storage slots hold ToTriState(partTrimEnabled).
    /// </summary>
    internal sealed class GpuZeroCount : FSharpFunc<InfoTypes.GpuPart, int>
    {
        internal GpuZeroCount() { }
        internal static readonly GpuZeroCount GpuZeroCountInstance = new GpuZeroCount();
        public override int Invoke(InfoTypes.GpuPart part)
        {
            return 0;
        }
    }

    /// <summary>
    /// Every GPU gets the same looked-up kind string.
    /// </summary>
    internal sealed class GpuStaticLabel : FSharpFunc<InfoTypes.GpuPart, string>
    {
        internal GpuStaticLabel() { }
        internal static readonly GpuStaticLabel GpuStaticLabelInstance = new GpuStaticLabel();
        public override string Invoke(InfoTypes.GpuPart part)
        {
            return ResourceDecoder.LookupString(-1293263461);
        }
    }

    /// <summary>
    /// Copies VendorNumber into the first integer column.
    /// </summary>
    internal sealed class GpuPartInt : FSharpFunc<InfoTypes.GpuPart, int>
    {
        internal GpuPartInt() { }
        internal static readonly GpuPartInt GpuPartIntInstance = new GpuPartInt();
        public override int Invoke(InfoTypes.GpuPart part)
        {
            return part.VendorNumber;
        }
    }

    /// <summary>
    /// GPUs carry no volume list; an empty array keeps the last column aligned with the storage
    /// entries.
    /// </summary>
    internal sealed class GpuEmptyLines : FSharpFunc<InfoTypes.GpuPart, string[]>
    {
        internal GpuEmptyLines() { }
        internal static readonly GpuEmptyLines GpuEmptyLinesInstance = new GpuEmptyLines();
        public override string[] Invoke(InfoTypes.GpuPart part)
        {
            return Array.Empty<string>();
        }
    }

    /// <summary>
    /// Grouping key for SummarizeMicrocodeRevisions: two entries share a group only when revision
    /// and signature are both equal, and two None signatures count as equal.
    /// </summary>
    internal sealed class MicrocodeKey : FSharpFunc<InfoTypes.CpuMicrocodeEntry, Tuple<string, FSharpOption<string>>>
    {
        internal MicrocodeKey() { }
        internal static readonly MicrocodeKey MicrocodeKeyInstance = new MicrocodeKey();
        public override Tuple<string, FSharpOption<string>> Invoke(InfoTypes.CpuMicrocodeEntry entry)
        {
            return new Tuple<string, FSharpOption<string>>(entry.revision, entry.signature);
        }
    }

    /// <summary>
    /// Collapses one group to (minimum processorIndex, revision, signature) with a linear scan over
    /// the mapped indexes.
    /// </summary>
    internal sealed class MicrocodeMinRevision : FSharpFunc<Tuple<Tuple<string, FSharpOption<string>>, FSharpList<InfoTypes.CpuMicrocodeEntry>>, Tuple<int, string, FSharpOption<string>>>
    {
        internal MicrocodeMinRevision() { }
        internal static readonly MicrocodeMinRevision MicrocodeMinRevisionInstance = new MicrocodeMinRevision();
        public override Tuple<int, string, FSharpOption<string>> Invoke(Tuple<Tuple<string, FSharpOption<string>>, FSharpList<InfoTypes.CpuMicrocodeEntry>> group)
        {
            Tuple<string, FSharpOption<string>> key = group.Item1;
            FSharpList<InfoTypes.CpuMicrocodeEntry> entries = group.Item2;
            FSharpOption<string> signature = key.Item2;
            string revision = key.Item1;
            FSharpList<int> values = ListModule.Map(MicrocodeRevision.MicrocodeRevisionInstance, entries);
            // An empty list has no minimum; GroupBy does not produce empty groups, so this branch
            // only guards the scan below.
            if (values.TailOrNull == null)
            {
                throw new ArgumentException(LanguagePrimitives.ErrorStrings.InputSequenceEmptyString, ResourceDecoder.LookupString(-1293407150));
            }
            int minimum = values.HeadOrDefault;
            // Walks the remaining cells; a cell whose TailOrNull is null is the list's empty end,
            // so the loop stops there. Example: indexes [4, 1, 3] start at 4, drop to 1, keep 1
            // against 3, giving 1.
            for (FSharpList<int> rest = values.TailOrNull; rest.TailOrNull != null; rest = rest.TailOrNull)
            {
                int current = rest.HeadOrDefault;
                if (current < minimum)
                {
                    minimum = current;
                }
            }
            return new Tuple<int, string, FSharpOption<string>>(minimum, revision, signature);
        }
    }

    /// <summary>
    /// Selects processorIndex, not the revision, as the number the minimum is taken over.
    /// </summary>
    internal sealed class MicrocodeRevision : FSharpFunc<InfoTypes.CpuMicrocodeEntry, int>
    {
        internal MicrocodeRevision() { }
        internal static readonly MicrocodeRevision MicrocodeRevisionInstance = new MicrocodeRevision();
        public override int Invoke(InfoTypes.CpuMicrocodeEntry entry)
        {
            return entry.processorIndex;
        }
    }

    /// <summary>
    /// Sort key: the minimum processor index stored first in each summary tuple.
    /// </summary>
    internal sealed class MicrocodeRevisionSelector : FSharpFunc<Tuple<int, string, FSharpOption<string>>, int>
    {
        internal MicrocodeRevisionSelector() { }
        internal static readonly MicrocodeRevisionSelector MicrocodeRevisionSelectorInstance = new MicrocodeRevisionSelector();
        public override int Invoke(Tuple<int, string, FSharpOption<string>> summary)
        {
            return summary.Item1;
        }
    }

    /// <summary>
    /// Identity over an optional row, passed to ListModule.Choose so that Some rows are kept as
    /// they are and None rows are removed. Each TKey type argument gets its own singleton.
    /// </summary>
    internal sealed class IdentityOptionFunc<TKey> : FSharpFunc<FSharpOption<Tuple<TKey, string, string>>, FSharpOption<Tuple<TKey, string, string>>>
    {
        internal IdentityOptionFunc() { }
        internal static readonly IdentityOptionFunc<TKey> IdentityOptionFuncInstance = new IdentityOptionFunc<TKey>();
        public override FSharpOption<Tuple<TKey, string, string>> Invoke(FSharpOption<Tuple<TKey, string, string>> option)
        {
            return option;
        }
    }

    /// <summary>
    /// partCriticalWarning, or 0 when unknown.
    /// </summary>
    internal sealed class StorageOptionalInt : FSharpFunc<InfoTypes.StoragePart, int>
    {
        internal StorageOptionalInt() { }
        internal static readonly StorageOptionalInt StorageOptionalIntInstance = new StorageOptionalInt();
        public override int Invoke(InfoTypes.StoragePart part)
        {
            FSharpOption<int> value = part.partCriticalWarning;
            if (value == null)
            {
                return 0;
            }
            return value.Value;
        }
    }

    /// <summary>
    /// Filler 0 in the column whose GPU slots hold DeviceNumber.
    /// </summary>
    internal sealed class StorageZeroInt : FSharpFunc<InfoTypes.StoragePart, int>
    {
        internal StorageZeroInt() { }
        internal static readonly StorageZeroInt StorageZeroIntInstance = new StorageZeroInt();
        public override int Invoke(InfoTypes.StoragePart part)
        {
            return 0;
        }
    }

    /// <summary>
    /// Filler empty string in the column whose GPU slots hold the driver text.
    /// </summary>
    internal sealed class StorageEmptyText : FSharpFunc<InfoTypes.StoragePart, string>
    {
        internal StorageEmptyText() { }
        internal static readonly StorageEmptyText StorageEmptyTextInstance = new StorageEmptyText();
        public override string Invoke(InfoTypes.StoragePart part)
        {
            return string.Empty;
        }
    }

    /// <summary>
    /// partEncrypted as 0 unknown, 1 false, 2 true.
    /// </summary>
    internal sealed class StorageTriState : FSharpFunc<InfoTypes.StoragePart, int>
    {
        internal StorageTriState() { }
        internal static readonly StorageTriState StorageTriStateInstance = new StorageTriState();
        public override int Invoke(InfoTypes.StoragePart part)
        {
            return SystemInfoMapping.ToTriState(part.partEncrypted);
        }
    }

    /// <summary>
    /// partFirmwareRevision, or an empty string for None.
    /// </summary>
    internal sealed class StorageOptionalText : FSharpFunc<InfoTypes.StoragePart, string>
    {
        internal StorageOptionalText() { }
        internal static readonly StorageOptionalText StorageOptionalTextInstance = new StorageOptionalText();
        public override string Invoke(InfoTypes.StoragePart part)
        {
            FSharpOption<string> value = part.partFirmwareRevision;
            if (value == null)
            {
                return string.Empty;
            }
            return value.Value;
        }
    }

    /// <summary>
    /// Filler 0 in the column whose GPU slots hold the integrated flag.
    /// </summary>
    internal sealed class StorageZeroIntAlt : FSharpFunc<InfoTypes.StoragePart, int>
    {
        internal StorageZeroIntAlt() { }
        internal static readonly StorageZeroIntAlt StorageZeroIntAltInstance = new StorageZeroIntAlt();
        public override int Invoke(InfoTypes.StoragePart part)
        {
            return 0;
        }
    }

    /// <summary>
    /// Filler 0 in the column whose GPU slots hold the shared-memory flag.
    /// </summary>
    internal sealed class StorageZeroCount : FSharpFunc<InfoTypes.StoragePart, int>
    {
        internal StorageZeroCount() { }
        internal static readonly StorageZeroCount StorageZeroCountInstance = new StorageZeroCount();
        public override int Invoke(InfoTypes.StoragePart part)
        {
            return 0;
        }
    }

    /// <summary>
    /// partMediumType, or an empty string for None.
    /// </summary>
    internal sealed class StorageOptionalTextAlt : FSharpFunc<InfoTypes.StoragePart, string>
    {
        internal StorageOptionalTextAlt() { }
        internal static readonly StorageOptionalTextAlt StorageOptionalTextAltInstance = new StorageOptionalTextAlt();
        public override string Invoke(InfoTypes.StoragePart part)
        {
            FSharpOption<string> value = part.partMediumType;
            if (value == null)
            {
                return string.Empty;
            }
            return value.Value;
        }
    }

    /// <summary>
    /// Filler empty string in the column whose GPU slots hold MetalFamilyValue.
    /// </summary>
    internal sealed class StorageEmptyTextA : FSharpFunc<InfoTypes.StoragePart, string>
    {
        internal StorageEmptyTextA() { }
        internal static readonly StorageEmptyTextA StorageEmptyTextAInstance = new StorageEmptyTextA();
        public override string Invoke(InfoTypes.StoragePart part)
        {
            return string.Empty;
        }
    }

    /// <summary>
    /// Filler empty string in the column whose GPU slots hold MetalVersionValue.
    /// </summary>
    internal sealed class StorageEmptyTextB : FSharpFunc<InfoTypes.StoragePart, string>
    {
        internal StorageEmptyTextB() { }
        internal static readonly StorageEmptyTextB StorageEmptyTextBInstance = new StorageEmptyTextB();
        public override string Invoke(InfoTypes.StoragePart part)
        {
            return string.Empty;
        }
    }

    /// <summary>
    /// Filler empty string in the column whose GPU slots hold BusId.
    /// </summary>
    internal sealed class StorageEmptyTextC : FSharpFunc<InfoTypes.StoragePart, string>
    {
        internal StorageEmptyTextC() { }
        internal static readonly StorageEmptyTextC StorageEmptyTextCInstance = new StorageEmptyTextC();
        public override string Invoke(InfoTypes.StoragePart part)
        {
            return string.Empty;
        }
    }

    /// <summary>
    /// partPcieGen, or 0 when unknown; its singleton field is named StorageOptionalIntAltInstance,
    /// and BuildParts refers to it by that name.
    /// </summary>
    internal sealed class StorageOptionalInt2 : FSharpFunc<InfoTypes.StoragePart, int>
    {
        internal StorageOptionalInt2() { }
        internal static readonly StorageOptionalInt2 StorageOptionalIntAltInstance = new StorageOptionalInt2();
        public override int Invoke(InfoTypes.StoragePart part)
        {
            FSharpOption<int> value = part.partPcieGen;
            if (value == null)
            {
                return 0;
            }
            return value.Value;
        }
    }

    /// <summary>
    /// partPcieLanes, or 0 when unknown; its singleton field is named
    /// StorageOptionalIntAltBInstance.
    /// </summary>
    internal sealed class StorageOptionalIntAlt : FSharpFunc<InfoTypes.StoragePart, int>
    {
        internal StorageOptionalIntAlt() { }
        internal static readonly StorageOptionalIntAlt StorageOptionalIntAltBInstance = new StorageOptionalIntAlt();
        public override int Invoke(InfoTypes.StoragePart part)
        {
            FSharpOption<int> value = part.partPcieLanes;
            if (value == null)
            {
                return 0;
            }
            return value.Value;
        }
    }

    /// <summary>
    /// partTrimEnabled encoded by ToTriState as 0, 1 or 2.
    /// </summary>
    internal sealed class StorageTriStateAlt : FSharpFunc<InfoTypes.StoragePart, int>
    {
        internal StorageTriStateAlt() { }
        internal static readonly StorageTriStateAlt StorageTriStateAltInstance = new StorageTriStateAlt();
        public override int Invoke(InfoTypes.StoragePart part)
        {
            return SystemInfoMapping.ToTriState(part.partTrimEnabled);
        }
    }

    /// <summary>
    /// Filler 0 in the column whose GPU slots hold VendorNumber.
    /// </summary>
    internal sealed class StorageZeroCountAlt : FSharpFunc<InfoTypes.StoragePart, int>
    {
        internal StorageZeroCountAlt() { }
        internal static readonly StorageZeroCountAlt StorageZeroCountAltInstance = new StorageZeroCountAlt();
        public override int Invoke(InfoTypes.StoragePart part)
        {
            return 0;
        }
    }

    /// <summary>
    /// Copies the storage device's volume ID list into a new array for the last column; an empty
    /// list gives an empty array.
    /// </summary>
    internal sealed class StorageLines : FSharpFunc<InfoTypes.StoragePart, string[]>
    {
        internal StorageLines() { }
        internal static readonly StorageLines StorageLinesInstance = new StorageLines();
        public override string[] Invoke(InfoTypes.StoragePart part)
        {
            return ListModule.ToArray(part.partVolumeIds);
        }
    }

    /// <summary>
    /// Filler 0.0 in the first metric column.
    /// </summary>
    internal sealed class StorageZeroMetric : FSharpFunc<InfoTypes.StoragePart, double>
    {
        internal StorageZeroMetric() { }
        internal static readonly StorageZeroMetric StorageZeroMetricInstance = new StorageZeroMetric();
        public override double Invoke(InfoTypes.StoragePart part)
        {
            return 0.0;
        }
    }

    /// <summary>
    /// Filler 0.0 in the second metric column, whose CPU slot holds the core count.
    /// </summary>
    internal sealed class StorageZeroMetricAlt : FSharpFunc<InfoTypes.StoragePart, double>
    {
        internal StorageZeroMetricAlt() { }
        internal static readonly StorageZeroMetricAlt StorageZeroMetricAltInstance = new StorageZeroMetricAlt();
        public override double Invoke(InfoTypes.StoragePart part)
        {
            return 0.0;
        }
    }

    /// <summary>
    /// partTechnology goes into the text column as it is, with no fallback, so a null value is
    /// passed through.
    /// </summary>
    internal sealed class StorageText : FSharpFunc<InfoTypes.StoragePart, string>
    {
        internal StorageText() { }
        internal static readonly StorageText StorageTextInstance = new StorageText();
        public override string Invoke(InfoTypes.StoragePart part)
        {
            return part.partTechnology;
        }
    }

    /// <summary>
    /// Storage position label offset by the GPU count, so numbering continues after the GPUs.
    /// Unlike the other function objects this one carries state and is created once per BuildParts
    /// call.
    /// </summary>
    internal sealed class StorageIndexedLabelOffset : OptimizedClosures.FSharpFunc<int, InfoTypes.StoragePart, string>
    {
        public FSharpList<InfoTypes.GpuPart> gpuParts;
        internal StorageIndexedLabelOffset(FSharpList<InfoTypes.GpuPart> parts) { gpuParts = parts; }
        public override string Invoke(int index, InfoTypes.StoragePart part)
        {
            // Example: index 0 with 2 GPUs gives 0 + 1 + 2 = 3. F# list Length walks the list, so
            // each call costs time proportional to the GPU count.
            int number = index + 1 + gpuParts.Length;
            return number.ToString(null, CultureInfo.InvariantCulture);
        }
    }

    /// <summary>
    /// partCapacity converted to double for the third metric column.
    /// </summary>
    internal sealed class StorageSizeValue : FSharpFunc<InfoTypes.StoragePart, double>
    {
        internal StorageSizeValue() { }
        internal static readonly StorageSizeValue StorageSizeValueInstance = new StorageSizeValue();
        public override double Invoke(InfoTypes.StoragePart part)
        {
            return part.partCapacity;
        }
    }

    /// <summary>
    /// partName fills the storage slot in the name column.
    /// </summary>
    internal sealed class StorageModel : FSharpFunc<InfoTypes.StoragePart, string>
    {
        internal StorageModel() { }
        internal static readonly StorageModel StorageModelInstance = new StorageModel();
        public override string Invoke(InfoTypes.StoragePart part)
        {
            return part.partName;
        }
    }

    /// <summary>
    /// Only the storage device at index 0 gets a slug from its name; the others get an empty
    /// string.
    /// </summary>
    internal sealed class StorageIndexedModel : OptimizedClosures.FSharpFunc<int, InfoTypes.StoragePart, string>
    {
        internal StorageIndexedModel() { }
        internal static readonly StorageIndexedModel StorageIndexedModelInstance = new StorageIndexedModel();
        public override string Invoke(int index, InfoTypes.StoragePart part)
        {
            if (index == 0)
            {
                return SystemInfoMapping.BuildSlug(part.partName, string.Empty);
            }
            return string.Empty;
        }
    }

    /// <summary>
    /// Every storage device gets the same looked-up kind string.
    /// </summary>
    internal sealed class StorageConstantLabel : FSharpFunc<InfoTypes.StoragePart, string>
    {
        internal StorageConstantLabel() { }
        internal static readonly StorageConstantLabel StorageConstantLabelInstance = new StorageConstantLabel();
        public override string Invoke(InfoTypes.StoragePart part)
        {
            return ResourceDecoder.LookupString(-1293248328);
        }
    }

    /// <summary>
    /// Predicate that TryFind uses to pick the primary adapter in ToApiSystemInfo.
    /// </summary>
    internal sealed class NetworkIsUp : FSharpFunc<InfoTypes.NetworkAdapter, bool>
    {
        internal NetworkIsUp() { }
        internal static readonly NetworkIsUp NetworkIsUpInstance = new NetworkIsUp();
        public override bool Invoke(InfoTypes.NetworkAdapter adapter)
        {
            return adapter.IsUp;
        }
    }

    /// <summary>
    /// Wraps ToApiNetworkAdapter so ListModule.Map can convert the whole adapter list, keeping
    /// adapter order.
    /// </summary>
    internal sealed class NetworkAdapterConverter : FSharpFunc<InfoTypes.NetworkAdapter, ApiTypes.NetworkAdapter>
    {
        internal NetworkAdapterConverter() { }
        internal static readonly NetworkAdapterConverter NetworkAdapterConverterInstance = new NetworkAdapterConverter();
        public override ApiTypes.NetworkAdapter Invoke(InfoTypes.NetworkAdapter adapter)
        {
            return SystemInfoMapping.ToApiNetworkAdapter(adapter);
        }
    }
}
