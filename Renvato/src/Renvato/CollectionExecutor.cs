/*
 * Turns a SystemInfo snapshot into the API metadata and record shapes that a collection run
 * uploads, and wires the producers that such a run calls. BuildMetadata flattens the snapshot.
 * ApplyCollectionOptions and the Filter methods then blank identifying or detailed fields that the
 * options do not allow. CreateDependencies bundles the production producers into a
 * CollectionDependencies record, which RunCollection hands to ExecuteCollection;
 * WithOverriddenDependencies keeps the data sources but swaps the account, push, crash-report and
 * bookkeeping steps for inert ones. Memory data is rendered two ways: as a text record
 * (MemoryConfiguration) and as a key/value observation. ComputeMemoryChangeCount compares the
 * diagnostics BIOS value, the OS name/build pair and that observation against values stored
 * through MetaStateData, writes a change entry and new state for each value that moved, and counts
 * how many were new or changed.
 */
using Google.Protobuf.Collections;
using Microsoft.Data.Sqlite;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;
using Microsoft.FSharp.Core.CompilerServices;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.IO;
using System.IO.Hashing;
using System.Text;

namespace Renvato {
  [CompilationMapping(SourceConstructFlags.Module)]
  public static partial class CollectionExecutor {
    /// <summary>
    /// Exposes ApiMappers.NameMatcher. RecordKeyedMetaChange calls it with the new version first
    /// and the stored version second, and a true result selects level 3 instead of level 4 for the
    /// change entry it writes.
    /// </summary>
    [CompilationMapping(SourceConstructFlags.Value)]
    internal static FSharpFunc<string, FSharpFunc<string, bool>> NameMatcher => ApiMappers.NameMatcher;

    /// <summary>
    /// Builds the metadata from a snapshot alone, before any options are applied. Every optional
    /// input collapses to an empty string or zero, so the result never carries nulls for these
    /// fields. Tags start empty and the VDI block is three empty strings; AttachTagMap and
    /// ApplyCollectionOptions fill in or strip fields later.
    /// </summary>
    public static ApiTypes.Metadata BuildMetadata(InfoTypes.SystemInfo info) {
      ApiTypes.SystemInfo apiSystemInfo = SystemInfoMapping.ToApiSystemInfo(info);
      ApiTypes.Parts parts = SystemInfoMapping.BuildParts(info);
      FSharpOption<FSharpList<InfoTypes.GpuPart>> gpuOption = info.gpuParts;
      // A missing GPU list is treated as an empty list, so TryHead below simply yields None and
      // the GPU slug ends up empty.
      FSharpList<InfoTypes.GpuPart> gpus = gpuOption != null ? gpuOption.Value : FSharpList<InfoTypes.GpuPart>.Empty;
      FSharpOption<FSharpList<InfoTypes.StoragePart>> storageOption = info.storageParts;
      FSharpList<InfoTypes.StoragePart> storage = storageOption != null ? storageOption.Value : FSharpList<InfoTypes.StoragePart>.Empty;
      // Fixed schema number written into every metadata record this method builds; AttachTagMap
      // and ApplyCollectionOptions copy it through unchanged.
      double schemaVersion = 6002;
      string source = ResourceDecoder.LookupString(-1293165213);
      // The CPU slug always comes from the CPU part string with no suffix; only the GPU slug can
      // receive a suffix.
      string baseSlug = SystemInfoMapping.BuildSlug(info.partStrings.CpuValue, String.Empty);
      FSharpOption<string> variant = info.partStrings.NpuValue;
      // The variant slug is built from the NPU part string when one exists, otherwise it stays
      // empty rather than null.
      string variantSlug = variant != null ? SystemInfoMapping.BuildSlug(variant.Value, String.Empty) : String.Empty;
      // Only the first GPU in the list contributes to the slug; any further GPUs are ignored here.
      FSharpOption<InfoTypes.GpuPart> firstGpu = ListModule.TryHead<InfoTypes.GpuPart>(gpus);
      string gpuSlug;
      if (firstGpu != null) {
        InfoTypes.GpuPart gpu = firstGpu.Value;
        string suffix;
        // An ordinal substring test on the GPU part name decides whether BuildSlug gets a suffix.
        // When the looked-up text is absent, the suffix is empty and the slug matches what the CPU
        // and storage slugs would produce for the same name.
        if (gpu.PartName.Contains(ResourceDecoder.LookupString(-1293244857))) {
          suffix = ResourceDecoder.LookupString(-1293263461);
        } else {
          suffix = String.Empty;
        }

        gpuSlug = SystemInfoMapping.BuildSlug(gpu.PartName, suffix);
      } else {
        gpuSlug = String.Empty;
      }

      // As with GPUs, only the first storage part is used, and an absent list or empty list gives
      // an empty slug.
      FSharpOption<InfoTypes.StoragePart> firstStorage = ListModule.TryHead<InfoTypes.StoragePart>(storage);
      string storageSlug = firstStorage != null ? SystemInfoMapping.BuildSlug(firstStorage.Value.partName, String.Empty) : String.Empty;
      FSharpOption<InfoTypes.SystemId> systemId = info.SystemIdentifier;
      // Serial, SMBIOS UUID and hostname each fall back to an empty string, both when no SystemId
      // exists and when the SystemId lacks that one value.
      FSharpOption<string> serialOption = systemId != null ? systemId.Value.systemSerial : null;
      string serial = serialOption != null ? serialOption.Value : String.Empty;
      FSharpOption<string> uuidOption = systemId != null ? systemId.Value.systemSmbiosUuid : null;
      string uuid = uuidOption != null ? uuidOption.Value : String.Empty;
      FSharpOption<string> hostnameOption = systemId != null ? systemId.Value.systemHostname : null;
      string hostname = hostnameOption != null ? hostnameOption.Value : String.Empty;
      // Two empty arrays, so a record that never passes through AttachTagMap still has non-null
      // keys and values.
      ApiTypes.Tags tags = new ApiTypes.Tags(Array.Empty<string>(), Array.Empty<string>());
      FSharpOption<string> topologyOption = info.cpuTopology;
      string topology = topologyOption != null ? topologyOption.Value : String.Empty;
      FSharpOption<int> primaryOption = info.cpuCoreCount;
      // Core and thread counts are widened to double for the API type; a missing count becomes 0
      // rather than being omitted.
      double primaryCount = primaryOption != null ? primaryOption.Value : 0d;
      FSharpOption<int> secondaryOption = info.cpuThreadCount;
      double secondaryCount = secondaryOption != null ? secondaryOption.Value : 0d;
      // The argument order must follow the Metadata constructor exactly; AttachTagMap and
      // ApplyCollectionOptions rebuild the record using the same positions, reading back
      // info.memorySize through the score slot.
      return new ApiTypes.Metadata(schemaVersion, source, baseSlug, variantSlug, gpuSlug, storageSlug, info.memorySize, apiSystemInfo, serial, uuid, hostname, tags, topology, primaryCount, secondaryCount, info.cpuProcessorCount, parts, new ApiTypes.VdiInfo(
        String.Empty, String.Empty, String.Empty
      ));
    }

    /// <summary>
    /// Returns a copy of the metadata whose tags are replaced, not merged, by the given map: keys
    /// go into one array and values into a parallel array at the same index. Because
    /// MapModule.ToArray yields pairs in key order, an input of {b=2, a=1} produces keys [a, b] and
    /// values [1, 2]. Every other field is copied from the input.
    /// </summary>
    [CompilationArgumentCounts(new int[]{1, 1})]
    internal static ApiTypes.Metadata AttachTagMap(FSharpMap<string, string> tagMap, ApiTypes.Metadata metadata) {
      Tuple<string, string>[] pairs = MapModule.ToArray(tagMap);
      string[] keys = new string[pairs.Length];
      for (int index = 0; index < keys.Length; ++index) {
        keys[index] = pairs[index].Item1;
      }

      // The map is converted a second time for the values; both conversions come from the same
      // immutable map, so the two arrays have equal length and stay aligned.
      pairs = MapModule.ToArray(tagMap);
      string[] values = new string[pairs.Length];
      for (int index = 0; index < values.Length; ++index) {
        values[index] = pairs[index].Item2;
      }

      ApiTypes.Tags tags = new ApiTypes.Tags(keys, values);
      return new ApiTypes.Metadata(metadata.version, metadata.source, metadata.cpu, metadata.cpu_variant, metadata.gpu, metadata.storage, metadata.score, metadata.system, metadata.serial, metadata.uuid, metadata.hostname, tags, metadata.cpu_topology, metadata.cpu_cores, metadata.cpu_threads, metadata.cpu_processors, metadata.parts, metadata.vdi);
    }

    /// <summary>
    /// Applies the run's privacy options to metadata. Serial and UUID survive only when Dataset1 is
    /// selected and flag5 is set; hostname needs Dataset1 and flag6; the system user needs Dataset2
    /// and flag4. Anything not allowed becomes an empty string. The tag arrays are then replaced by
    /// options.properties through AttachTagMap.
    /// </summary>
    [CompilationArgumentCounts(new int[]{1, 1})]
    internal static ApiTypes.Metadata ApplyCollectionOptions(CollectionTypes.CollectionOptions options, ApiTypes.Metadata metadata) {
      bool includesFirst = options.datasets.Contains(CollectionTypes.CollectionDataset.Dataset1);
      bool includesSecond = options.datasets.Contains(CollectionTypes.CollectionDataset.Dataset2);
      FSharpMap<string, string> properties = options.properties;
      // Example: with Dataset1 selected, flag5 true and flag6 false, serial and UUID are kept
      // while hostname is blanked; without Dataset1 all three are blanked whatever the flags say.
      string serial = includesFirst && options.flag5 ? metadata.serial : String.Empty;
      string uuid = includesFirst && options.flag5 ? metadata.uuid : String.Empty;
      string hostname = includesFirst && options.flag6 ? metadata.hostname : String.Empty;
      ApiTypes.SystemInfo apiInfo = metadata.system;
      string userValue = includesSecond && options.flag4 ? metadata.system.user : String.Empty;
      // Only the user field of SystemInfo changes; the rest of the SystemInfo is rebuilt field by
      // field in constructor order, so adding a field to ApiTypes.SystemInfo requires adding it
      // here too or this call no longer compiles.
      return AttachTagMap(properties, new ApiTypes.Metadata(metadata.version, metadata.source, metadata.cpu, metadata.cpu_variant, metadata.gpu, metadata.storage, metadata.score, new ApiTypes.SystemInfo(apiInfo.os, apiInfo.os_build, apiInfo.arch, userValue, apiInfo.model_internal, apiInfo.model, apiInfo.manufacturer, apiInfo.bios, apiInfo.bios_date, apiInfo.file_system, apiInfo.type, apiInfo.performance_plan, apiInfo.memory_type, apiInfo.network_adapter, apiInfo.network_adapters, apiInfo.is_on_domain, apiInfo.is_installed, apiInfo.family, apiInfo.product, apiInfo.sku, apiInfo.npu_driver, apiInfo.is_virtual_machine, apiInfo.vm_vendor, apiInfo.vm_confidence, apiInfo.vdi_vendor, apiInfo.vdi_confidence, apiInfo.cpu_base_clock_mhz, apiInfo.cpu_max_rated_clock_mhz, apiInfo.cpu_cache_l1_kb, apiInfo.cpu_cache_l2_kb, apiInfo.cpu_cache_l3_kb, apiInfo.cpu_isa_features, apiInfo.cpu_p_core_count, apiInfo.cpu_e_core_count, apiInfo.cpu_microcode_revision, apiInfo.cpu_mitigation_summary, apiInfo.is_unified_memory, apiInfo.pagefile_configured_mb, apiInfo.pagefile_used_peak_mb, apiInfo.swap_total_mb, apiInfo.boot_mode, apiInfo.tpm_present, apiInfo.tpm_spec_version, apiInfo.tpm_manufacturer, apiInfo.secure_boot_state, apiInfo.chassis_type, apiInfo.secure_enclave_present, apiInfo.t2_present, apiInfo.smc_version, apiInfo.ibridge_generation, apiInfo.boot_rom_version, apiInfo.locale, apiInfo.timezone, apiInfo.servicing_channel, apiInfo.uptime_seconds, apiInfo.boot_reason, apiInfo.rsr_state, apiInfo.security_av_name, apiInfo.security_av_state, apiInfo.firewall_domain, apiInfo.firewall_private, apiInfo.firewall_public, apiInfo.uac_level, apiInfo.smartscreen_mode, apiInfo.asr_summary, apiInfo.gatekeeper, apiInfo.sip, apiInfo.xprotect_version, apiInfo.update_source, apiInfo.ecc_supported, apiInfo.os_install_date, apiInfo.days_since_os_install, apiInfo.fast_startup_enabled, apiInfo.vbs_status, apiInfo.hvci_running, apiInfo.credential_guard_running, apiInfo.mbec_available, apiInfo.pending_reboot, apiInfo.security_av_signatures_current, apiInfo.defender_realtime, apiInfo.defender_tamper, apiInfo.defender_last_scan, apiInfo.defender_active_threats, apiInfo.cfa_enabled, apiInfo.alf_enabled, apiInfo.alf_stealth, apiInfo.patches_pending_count, apiInfo.patches_failed_count, apiInfo.last_update_success_at), serial, uuid, hostname, metadata.tags, metadata.cpu_topology, metadata.cpu_cores, metadata.cpu_threads, metadata.cpu_processors, metadata.parts, metadata.vdi));
    }

    /// <summary>
    /// Returns a new array of the same length and order, with detail fields removed according to
    /// the two switches. Without includeDetails the software hash becomes an empty string and the
    /// install path becomes null; without includeExtra the username becomes null. All other fields,
    /// including id, are copied so records still line up with the input.
    /// </summary>
    [CompilationArgumentCounts(new int[]{1, 1, 1})]
    public static ApiTypes.InstalledSoftware[] FilterInstalledSoftware(bool includeDetails, bool includeExtra, ApiTypes.InstalledSoftware[] software) {
      // A null array is rejected up front instead of failing inside the loop; an empty array
      // simply yields an empty result.
      if (software == null) {
        throw new ArgumentNullException(ResourceDecoder.LookupString(-1293248135));
      }

      ApiTypes.InstalledSoftware[] result = new ApiTypes.InstalledSoftware[software.Length];
      for (int index = 0; index < result.Length; ++index) {
        ApiTypes.InstalledSoftware item = software[index];
        result[index] = new ApiTypes.InstalledSoftware(
          item.id, includeDetails ? item.software_hash : String.Empty, item.software_name, item.software_version, item.software_publisher, item.software_install_date, includeDetails ? item.software_install_path : null, item.software_source, includeExtra ? item.software_username : null, item.software_vendor, item.software_product, item.software_product_version, item.software_vendor_trusted, item.updated_at
        );
      }

      return result;
    }

    /// <summary>
    /// Same shape as FilterInstalledSoftware but with a single switch: without includeDetails the
    /// driver hash becomes an empty string and the driver file path becomes null, and every other
    /// field is copied in constructor order.
    /// </summary>
    [CompilationArgumentCounts(new int[]{1, 1})]
    public static ApiTypes.InstalledDriver[] FilterInstalledDrivers(bool includeDetails, ApiTypes.InstalledDriver[] drivers) {
      if (drivers == null) {
        throw new ArgumentNullException(ResourceDecoder.LookupString(-1293248135));
      }

      ApiTypes.InstalledDriver[] result = new ApiTypes.InstalledDriver[drivers.Length];
      for (int index = 0; index < result.Length; ++index) {
        ApiTypes.InstalledDriver item = drivers[index];
        result[index] = new ApiTypes.InstalledDriver(
          item.id, includeDetails ? item.driver_hash : String.Empty, item.driver_name, item.driver_display_name, item.driver_version, item.driver_vendor, item.driver_type, item.driver_class, item.driver_start_type, item.driver_status, item.driver_group, includeDetails ? item.driver_file_path : null, item.driver_file_size, item.driver_memory_size_kb, item.driver_modified_time, item.driver_file_description, item.driver_product_name, item.driver_is_file_missing, item.driver_date, item.driver_inf_file, item.driver_signer, item.driver_is_signed, item.driver_signature_type, item.driver_hardware_id, item.driver_device_instance_id, item.updated_at
        );
      }

      return result;
    }

    /// <summary>
    /// Returns a same-length array in which some entries lose the value in their third constructor
    /// position, which is replaced by an empty string. An entry keeps everything when
    /// includeDetails is set or when its change_source is anything other than 0 or 1. For example,
    /// with includeDetails false, an entry with change_source 2 is returned as the same object,
    /// while entries with change_source 0 or 1 are rebuilt with that field emptied.
    /// </summary>
    [CompilationArgumentCounts(new int[]{1, 1})]
    public static ApiTypes.ChangeLog[] FilterChangeLogs(bool includeDetails, ApiTypes.ChangeLog[] logs) {
      if (logs == null) {
        throw new ArgumentNullException(ResourceDecoder.LookupString(-1293248135));
      }

      ApiTypes.ChangeLog[] result = new ApiTypes.ChangeLog[logs.Length];
      for (int index = 0; index < result.Length; ++index) {
        ApiTypes.ChangeLog entry = logs[index];
        bool keepsDetail;
        if (includeDetails) {
          keepsDetail = true;
        } else if (entry.change_source != 0d) {
          keepsDetail = entry.change_source != 1d;
        } else {
          keepsDetail = false;
        }

        if (keepsDetail) {
          result[index] = entry;
        } else {
          result[index] = new ApiTypes.ChangeLog(entry.id, entry.change_date, String.Empty, entry.change_source, entry.change_event, entry.change_description, entry.change_name, entry.change_fingerprint);
        }
      }

      return result;
    }

    /// <summary>
    /// The remaining properties re-expose functions defined in ApiMappers so callers can reach them
    /// through CollectionExecutor; each returns the ApiMappers value each time it is read.
    /// </summary>
    [CompilationMapping(SourceConstructFlags.Value)]
    public static FSharpFunc<BraveBex.DriverInfo, FSharpOption<bool>> DriverFilter => ApiMappers.DriverFilter;

    [CompilationMapping(SourceConstructFlags.Value)]
    public static FSharpFunc<InstalledDriver, ApiTypes.InstalledDriver> DriverMapper => ApiMappers.DriverMapper;

    [CompilationMapping(SourceConstructFlags.Value)]
    internal static FSharpFunc<FSharpOption<BraveBex.InstalledSoftwareReply>, FSharpOption<RepeatedField<BraveBex.SoftwareInfo>>> SoftwareSelector => ApiMappers.SoftwareSelector;

    [CompilationMapping(SourceConstructFlags.Value)]
    internal static FSharpFunc<FSharpOption<BraveBex.InstalledDriversReply>, FSharpOption<RepeatedField<BraveBex.DriverInfo>>> DriverSelector => ApiMappers.DriverSelector;

    [CompilationMapping(SourceConstructFlags.Value)]
    public static FSharpFunc<string, FSharpFunc<BraveBex.CrashReport, ApiTypes.CrashReport>> CrashReportMapper => ApiMappers.CrashReportMapper;

    [CompilationMapping(SourceConstructFlags.Value)]
    internal static FSharpFunc<BraveBex.CrashReportReply, Tuple<string, ulong>[]> CrashReportSelector => ApiMappers.CrashReportSelector;

    [CompilationMapping(SourceConstructFlags.Value)]
    internal static FSharpFunc<CollectionProducers.ScanGate, FSharpFunc<FSharpFunc<Unit, FSharpResult<PatchInventory.PatchInventorySnapshot, string>>, FSharpFunc<FSharpFunc<Unit, FSharpOption<PatchInventory.PatchInventorySnapshot>>, FSharpFunc<bool, CollectionProducers.InventoryScanResult<ApiTypes.PatchLedger>>>>> PatchInventoryScanner => ApiMappers.PatchInventoryScanner;

    [CompilationMapping(SourceConstructFlags.Value)]
    public static FSharpFunc<InfoTypes.SystemInfo, FSharpOption<ApiTypes.SystemSnapshotDetail>> SystemSnapshotMapper => ApiMappers.SystemSnapshotMapper;

    /// <summary>
    /// Rounds to two decimals with halves moving away from zero, so 2.345 becomes 2.35 and -2.345
    /// becomes -2.35, unlike the default banker's rounding; binary doubles that are not exact
    /// midpoints round to the nearer value.
    /// </summary>
    internal static double RoundTwoDecimals(double value) {
      return Math.Round(value, 2, MidpointRounding.AwayFromZero);
    }

    /// <summary>
    /// Uses the same rounding as RoundTwoDecimals and then formats with the invariant culture, so
    /// the decimal separator does not depend on the machine's regional settings.
    /// </summary>
    internal static string FormatTwoDecimals(double value) {
      double rounded = Math.Round(value, 2, MidpointRounding.AwayFromZero);
      return rounded.ToString(ResourceDecoder.LookupString(-1293165082), CultureInfo.InvariantCulture);
    }

    /// <summary>
    /// Trims the text, encodes it as UTF-8, and returns it in base64, or the shared default string
    /// when the option is None. A value of whitespace only is still Some, so it encodes to an empty
    /// string rather than the default. For example, Some("  abc ") yields "YWJj".
    /// </summary>
    internal static string EncodeBase64Trimmed(FSharpOption<string> text) {
      FSharpOption<string> encoded;
      if (text != null) {
        string trimmed = text.Value.Trim();
        encoded = FSharpOption<string>.Some(Convert.ToBase64String(Encoding.UTF8.GetBytes(trimmed)));
      } else {
        encoded = null;
      }

      if (encoded != null) {
        return encoded.Value;
      }

      return ResourceDecoder.LookupString(-1293244178);
    }

    /// <summary>
    /// Applies the formatter only when a value is present and otherwise returns the same default
    /// string that EncodeBase64Trimmed uses, so every optional field in the memory records always
    /// occupies a position.
    /// </summary>
    [CompilationArgumentCounts(new int[]{1, 1})]
    internal static string FormatOptionOrDefault<T>(FSharpFunc<T, string> formatter, FSharpOption<T> value) {
      FSharpOption<string> formatted;
      if (value != null) {
        formatted = FSharpOption<string>.Some(formatter.Invoke(value.Value));
      } else {
        formatted = null;
      }

      if (formatted != null) {
        return formatted.Value;
      }

      return ResourceDecoder.LookupString(-1293244178);
    }

    /// <summary>
    /// Maps a profile type to its display name for DescribeMemoryProfile; since it reads only the
    /// union tag, any data the case carries does not affect the result.
    /// </summary>
    internal static string MemoryProfileTypeName(InfoTypes.MemoryProfileType profileType) {
      // Unknown tags fall back to the same name as Jedec.
      return profileType.Tag switch {
        InfoTypes.MemoryProfileType.Tags.Jedec => ResourceDecoder.LookupString(-1293165207),
        InfoTypes.MemoryProfileType.Tags.Xmp => ResourceDecoder.LookupString(-1293165227),
        InfoTypes.MemoryProfileType.Tags.Epp => ResourceDecoder.LookupString(-1293165245),
        InfoTypes.MemoryProfileType.Tags.Amp => ResourceDecoder.LookupString(-1293165239),
        _ => ResourceDecoder.LookupString(-1293165207),
      };
    }

    /// <summary>
    /// Renders one memory profile as a single delimited string with a fixed field order: type name,
    /// profile index, frequency, CAS latency, tRCD, tRP, tRAS, tRC, voltage and revision. Frequency
    /// and CAS latency are always present; the other values go through FormatOptionOrDefault, so a
    /// missing value still fills its position with the default string and the field count stays
    /// constant.
    /// </summary>
    internal static string DescribeMemoryProfile(InfoTypes.MemoryProfile profile) {
      string typeName = MemoryProfileTypeName(profile.profileType);
      int count = profile.profileIndex;
      string countText = count.ToString(null, CultureInfo.InvariantCulture);
      // Frequency and CAS latency use the same two-decimal away-from-zero rounding and invariant
      // format as FormatTwoDecimals, so a frequency of 1600.125 is written from 1600.13.
      double first = Math.Round(profile.frequency, 2, MidpointRounding.AwayFromZero);
      string firstText = first.ToString(ResourceDecoder.LookupString(-1293165082), CultureInfo.InvariantCulture);
      double second = Math.Round(profile.casLatency, 2, MidpointRounding.AwayFromZero);
      FSharpList<string> fields = FSharpList<string>.Cons(typeName, FSharpList<string>.Cons(countText, FSharpList<string>.Cons(firstText, FSharpList<string>.Cons(second.ToString(ResourceDecoder.LookupString(-1293165082), CultureInfo.InvariantCulture), FSharpList<string>.Cons(FormatOptionOrDefault<double>(RoundedDoubleFormatter.Instance, profile.tRCD), FSharpList<string>.Cons(FormatOptionOrDefault<double>(RoundedDoubleFormatterAlt.Instance, profile.tRP), FSharpList<string>.Cons(FormatOptionOrDefault<double>(RoundedDoubleFormatterThird.Instance, profile.tRAS), FSharpList<string>.Cons(FormatOptionOrDefault<double>(RoundedDoubleFormatterFourth.Instance, profile.tRC), FSharpList<string>.Cons(FormatOptionOrDefault<double>(RoundedDoubleFormatterFifth.Instance, profile.voltage), FSharpList<string>.Cons(FormatOptionOrDefault<int>(IntFormatterThird.Instance, profile.revision), FSharpList<string>.Empty))))))))));
      return StringModule.Concat(ResourceDecoder.LookupString(-1293204268), fields);
    }

    /// <summary>
    /// Renders one SPD module as a delimited record whose field order is: populated label, then
    /// base64 of designation, manufacturer, part number and form factor, then configured speed,
    /// maximum frequency, inferred ECC and the sorted profile list. BuildMemoryConfigurationFrom
    /// sorts these records and joins them, so the same modules in a different input order produce
    /// the same text.
    /// </summary>
    internal static string DescribeSpdModule(InfoTypes.SPDModule module) {
      ListCollector<string> items = default;
      FSharpOption<int> width = module.totalWidth;
      FSharpOption<int> dataWidth = module.DataWidthBits;
      FSharpOption<bool> hasEcc = null;
      // ECC is inferred only when both widths are present and positive: a total width wider than
      // the data width means extra check bits. For example 72 and 64 gives true, 64 and 64 gives
      // false, and a missing or zero width leaves the value None, which is later written as the
      // default string.
      if (width != null && dataWidth != null) {
        int total = width.Value;
        int data = dataWidth.Value;
        if (total > 0 && data > 0) {
          hasEcc = FSharpOption<bool>.Some(total > data);
        }
      }

      // Profiles are described and then sorted ordinally, so the module record does not depend on
      // the order in which profiles were reported.
      FSharpList<string> profiles = ListModule.SortWith(OrdinalStringComparerAlt.Instance, ListModule.Map(MemoryProfileDescriberAlt.Instance, module.ProfileList));
      string profileText = StringModule.Concat(ResourceDecoder.LookupString(-1293215996), profiles);
      if (module.PopulatedFlag) {
        items.Add(ResourceDecoder.LookupString(-1293269468));
      } else {
        items.Add(ResourceDecoder.LookupString(-1293270135));
      }

      // Free-text fields are trimmed and base64-encoded. Base64 output contains only letters,
      // digits, '+', '/' and '=', so values such as a part number cannot introduce a '|' or a line
      // break into the record.
      items.Add(EncodeBase64Trimmed(module.designation));
      items.Add(EncodeBase64Trimmed(module.manufacturer));
      items.Add(EncodeBase64Trimmed(module.partNumber));
      items.Add(EncodeBase64Trimmed(module.format));
      items.Add(FormatOptionOrDefault<int>(IntFormatter.Instance, module.configuredSpeed));
      items.Add(FormatOptionOrDefault<int>(IntFormatterAlt.Instance, module.maxFrequency));
      items.Add(FormatOptionOrDefault<bool>(BoolLabelFormatter.Instance, hasEcc));
      items.Add(profileText);
      // ListCollector.Close yields the items in the order they were added, which fixes the field
      // positions described above.
      FSharpList<string> fields = items.Close();
      return StringModule.Concat(ResourceDecoder.LookupString(-1293216637), fields);
    }

    /// <summary>
    /// Turns a positive count into a label: 1 through 4 each have a fixed label, and any other
    /// positive value is passed through a format string, for example 6 becomes that format applied
    /// to 6. None, zero and negative values all produce None, so BuildMemorySummary adds no density
    /// text for them.
    /// </summary>
    internal static FSharpOption<string> DescribeDensity(FSharpOption<int> density) {
      if (density != null) {
        switch (density.Value) {
          case 1:
            return FSharpOption<string>.Some(ResourceDecoder.LookupString(-1293165385));
          case 2:
            return FSharpOption<string>.Some(ResourceDecoder.LookupString(-1293165400));
          case 3:
            return FSharpOption<string>.Some(ResourceDecoder.LookupString(-1293165409));
          case 4:
            return FSharpOption<string>.Some(ResourceDecoder.LookupString(-1293165328));
          default:
            if (density.Value > 0) {
              int value = density.Value;
              return FSharpOption<string>.Some(PrintfModule.PrintFormatToStringThen<string>(new PrintfFormat<string, Unit, string, string, int>(ResourceDecoder.LookupString(-1293165337), new object[]{value}, null)));
            }

            break;
        }
      }

      return null;
    }

    /// <summary>
    /// Builds the human-readable memory summary by concatenating four parts with no separator
    /// between them: the memory type label, a speed list, a CAS latency part and a density part.
    /// Any separators or wording therefore come from the looked-up strings and format strings.
    /// Parts without data are empty strings, but the label always has a value.
    /// </summary>
    [CompilationArgumentCounts(new int[]{1, 1, 1})]
    internal static string BuildMemorySummary(InfoTypes.SystemInfo info, FSharpList<InfoTypes.SPDModule> modules, FSharpOption<InfoTypes.MemoryTimings> timings) {
      FSharpOption<string> labelOption = info.memoryType;
      FSharpOption<string> nonBlank;
      // A memory type that is whitespace only is treated like a missing one, so the fallback label
      // is used instead of an empty or blank label.
      if (labelOption != null && !String.IsNullOrWhiteSpace(labelOption.Value)) {
        nonBlank = FSharpOption<string>.Some(labelOption.Value);
      } else {
        nonBlank = null;
      }

      string label;
      if (nonBlank != null) {
        label = nonBlank.Value.Trim();
      } else {
        label = ResourceDecoder.LookupString(-1293165350);
      }

      // Speeds come only from populated modules that report a configured speed. Duplicates are
      // removed and the rest sorted ascending, so modules at 3200, 2400 and 3200 yield the list
      // 2400, 3200.
      FSharpList<int> speeds = ListModule.Sort(ListModule.Distinct(ListModule.Choose(SpdModuleCountSelector.Instance, ListModule.Filter(SpdModuleFlagFilter.Instance, modules))));
      string speedText;
      // TailOrNull is null only for the empty F# list, so this branch is taken when no populated
      // module reported a speed, and the speed part is then left empty.
      if (speeds.TailOrNull == null) {
        speedText = String.Empty;
      } else {
        FSharpList<string> speedStrings = ListModule.Map(IntFormatterTenth.Instance, speeds);
        string joined = StringModule.Concat(ResourceDecoder.LookupString(-1293242667), speedStrings);
        speedText = PrintfModule.PrintFormatToStringThen<FSharpFunc<string, string>>(new PrintfFormat<FSharpFunc<string, string>, Unit, string, string, string>(ResourceDecoder.LookupString(-1293165369))).Invoke(joined);
      }

      string timingText;
      if (timings != null) {
        // CAS latency is rounded to two decimals away from zero before formatting, the same way
        // DescribeMemoryProfile rounds its values.
        double rounded = Math.Round(timings.Value.CasLatency, 2, MidpointRounding.AwayFromZero);
        timingText = String.Concat(ResourceDecoder.LookupString(-1293165363), rounded.ToString(ResourceDecoder.LookupString(-1293165082), CultureInfo.InvariantCulture));
      } else {
        timingText = String.Empty;
      }

      FSharpOption<string> density;
      // Density is derived from the timing data's ChannelCount. Without timings, or with a count
      // that DescribeDensity rejects, the density part is empty.
      if (timings != null) {
        density = DescribeDensity(timings.Value.ChannelCount);
      } else {
        density = null;
      }

      FSharpFunc<string, string> densityFormat = PrintfModule.PrintFormatToStringThen<FSharpFunc<string, string>>(new PrintfFormat<FSharpFunc<string, string>, Unit, string, string, string>(ResourceDecoder.LookupString(-1293165509)));
      FSharpFunc<string, string> wrapper = new DescriptionWrapper(densityFormat);
      string densityText;
      if (density != null) {
        densityText = wrapper.Invoke(density.Value);
      } else {
        densityText = String.Empty;
      }

      return String.Concat(label, speedText, timingText, densityText);
    }

    /// <summary>
    /// Returns the marker string that DecodeBase64Record tests for and that
    /// BuildMemoryConfigurationFrom passes as the first value of its record format.
    /// </summary>
    [DebuggerNonUserCode]
    internal static string EmptyMarker() {
      return ResourceDecoder.LookupString(-1293165530);
    }

    /// <summary>
    /// Rewrites text line by line so that two records can be compared while ignoring one field. A
    /// line is rewritten only when it starts with the looked-up prefix (case-insensitive) and its
    /// remainder after the first 8 characters splits on '|' into exactly 8 fields. Such a line
    /// becomes the prefix plus fields 0 to 5 and field 7, joined with the looked-up separator, so
    /// field 6 is dropped. Every other line is kept as is, and the lines are rejoined in their
    /// original order.
    /// </summary>
    internal static string NormalizeRecordLines(string text) {
      string[] lines = text.Split('\n', StringSplitOptions.None);
      string[] normalized = new string[lines.Length];
      for (int index = 0; index < normalized.Length; ++index) {
        string line = lines[index];
        string result;
        if (line.StartsWith(ResourceDecoder.LookupString(-1293165551), StringComparison.OrdinalIgnoreCase)) {
          string[] fields = line.Substring(8).Split('|', StringSplitOptions.None);
          if (fields.Length == 8) {
            string prefix = ResourceDecoder.LookupString(-1293165551);
            string separator = ResourceDecoder.LookupString(-1293216637);
            int headEnd;
            // With exactly 8 fields this always takes the first branch, giving a head of indices 0
            // to 5 (six fields).
            if (5 < fields.Length) {
              headEnd = 5;
            } else {
              headEnd = fields.Length - 1;
            }

            int headLength = headEnd + 1;
            string[] head;
            if (headLength <= 0) {
              head = Array.Empty<string>();
            } else {
              head = new string[headLength];
              Array.Copy(fields, 0, head, 0, headLength);
            }

            // With 8 fields this is 8 - 1 - 7 + 1 = 1, so the tail is just index 7. Worked
            // through: fields a,b,c,d,e,f,g,h give a head of a..f and a tail of h, and g is
            // omitted.
            int tailLength = fields.Length - 1 - 7 + 1;
            string[] tail;
            if (tailLength <= 0) {
              tail = Array.Empty<string>();
            } else {
              tail = new string[tailLength];
              Array.Copy(fields, 7, tail, 0, tailLength);
            }

            result = String.Concat(prefix, String.Join(separator, ArrayModule.Append(head, tail)));
          } else {
            result = line;
          }
        } else {
          result = line;
        }

        normalized[index] = result;
      }

      return StringModule.Concat(ResourceDecoder.LookupString(-1293250727), normalized);
    }

    /// <summary>
    /// Treats two records as equivalent when they are identical or become identical after
    /// NormalizeRecordLines. In effect, matching prefixed lines may differ only in the field that
    /// normalization drops. The cheap ordinal equality test runs first, so identical records are
    /// never split and rebuilt.
    /// </summary>
    [CompilationArgumentCounts(new int[]{1, 1})]
    internal static bool AreRecordsEquivalent(string left, string right) {
      if (String.Equals(left, right)) {
        return true;
      } else {
        return String.Equals(NormalizeRecordLines(left), NormalizeRecordLines(right));
      }
    }

    /// <summary>
    /// Reads only the first line of the text. If that line starts with the marker
    /// (case-insensitive), the characters after the first 8 are base64-decoded and returned as
    /// UTF-8 text.
    /// </summary>
    internal static FSharpOption<string> DecodeBase64Record(string text) {
      FSharpOption<string> firstLine = ArrayModule.TryHead(text.Split(new char[]{'\n'}, 2, StringSplitOptions.None));
      string line;
      if (firstLine != null) {
        line = firstLine.Value;
      } else {
        line = String.Empty;
      }

      if (line.StartsWith(ResourceDecoder.LookupString(-1293165530), StringComparison.OrdinalIgnoreCase)) {
        FSharpOption<string> decoded;
        // Invalid base64, and a line too short for Substring(8), both throw inside this try and
        // are turned into None instead of an exception; a first line without the marker also
        // returns None.
        try {
          byte[] bytes = Convert.FromBase64String(line.Substring(8));
          decoded = FSharpOption<string>.Some(Encoding.UTF8.GetString(bytes));
        } catch (Exception) {
          decoded = null;
        }

        return decoded;
      }

      return null;
    }

    /// <summary>
    /// Combines two strings, each split at the last occurrence of a looked-up separator (ignoring
    /// case). When both contain it and the text from the separator onward is identical, that shared
    /// ending is written once: previous head, joiner, current head, shared ending. Otherwise the
    /// whole strings are joined as previous, joiner, current. For example "A&lt;s&gt;x" and
    /// "B&lt;s&gt;x" give "A", joiner, "B&lt;s&gt;x".
    /// </summary>
    [CompilationArgumentCounts(new int[]{1, 1})]
    internal static string MergeKeyValueStrings(string previous, string current) {
      Tuple<string, FSharpOption<string>> previousParts = SplitLastSeparator(previous);
      string previousHead = previousParts.Item1;
      FSharpOption<string> previousTail = previousParts.Item2;
      Tuple<string, FSharpOption<string>> currentParts = SplitLastSeparator(current);
      string currentHead = currentParts.Item1;
      FSharpOption<string> currentTail = currentParts.Item2;
      if ((previousTail != null) && (currentTail != null)) {
        if (String.Equals(previousTail.Value, currentTail.Value)) {
          string tail = currentTail.Value;
          return String.Concat(previousHead, ResourceDecoder.LookupString(-1293165568), currentHead, tail);
        }
      }

      return String.Concat(previous, ResourceDecoder.LookupString(-1293165568), current);
    }

    /// <summary>
    /// Returns the memory record for a snapshot, or None when there is no memory info or when it
    /// has neither SPD modules nor timing data. With only one of the two present, the record is
    /// still built and the missing part is rendered as defaults or left out.
    /// </summary>
    public static FSharpOption<CollectionExecutor.MemoryConfiguration> BuildMemoryConfiguration(InfoTypes.SystemInfo info) {
      FSharpOption<InfoTypes.MemoryInfo> memoryOption = info.memoryInfo;
      if (memoryOption != null) {
        InfoTypes.MemoryInfo memory = memoryOption.Value;
        FSharpOption<FSharpList<InfoTypes.SPDModule>> moduleOption = memory.ModuleData;
        FSharpList<InfoTypes.SPDModule> modules;
        if (moduleOption != null) {
          modules = moduleOption.Value;
        } else {
          modules = FSharpList<InfoTypes.SPDModule>.Empty;
        }

        FSharpOption<InfoTypes.MemoryTimings> timings = memory.TimingData;
        // An empty module list together with absent timings means there is nothing to describe, so
        // no record is produced at all rather than one made only of defaults.
        if ((modules.TailOrNull == null) && (timings == null)) {
          return null;
        } else {
          return BuildMemoryConfigurationFrom(info, modules, timings, null);
        }
      } else {
        return null;
      }
    }

    /// <summary>
    /// Returns None when the snapshot has no memory info. Otherwise BuildMemoryObservationFrom,
    /// which requires a Some value, builds the key/value observation used for change detection.
    /// </summary>
    internal static FSharpOption<MemoryChangeDetection.Observation> BuildMemoryObservation(InfoTypes.SystemInfo info) {
      FSharpOption<InfoTypes.MemoryInfo> memoryOption = info.memoryInfo;
      if (memoryOption != null) {
        return BuildMemoryObservationFrom(info, memoryOption, null);
      } else {
        return null;
      }
    }

    /// <summary>
    /// Counts the tracked values that were new or changed in this run, from 0 to 3. There is one
    /// count each for the diagnostics BIOS value, for the OS name and build pair, and for the
    /// memory observation. Each Record method both compares with and updates the stored state, so
    /// calling this twice with the same snapshot normally counts nothing the second time.
    /// </summary>
    [CompilationArgumentCounts(new int[]{1, 1})]
    internal static int ComputeMemoryChangeCount(FSharpOption<MemoryChangeDetection.Observation> observation, InfoTypes.SystemInfo info) {
      FSharpRef<int> changes = new FSharpRef<int>(0);
      FSharpOption<InfoTypes.Diagnostics> diagnostics = info.diagnostics;
      FSharpOption<string> marker;
      if (diagnostics != null) {
        marker = diagnostics.Value.bios;
      } else {
        marker = null;
      }

      // An absent or empty BIOS value is skipped entirely, so it never overwrites a stored value
      // with an empty one.
      if (marker != null && !String.IsNullOrEmpty(marker.Value)) {
        RecordMetaChange(changes, marker.Value);
      }

      FSharpOption<string> secondaryOption = info.osBuild;
      string secondary;
      if (secondaryOption != null) {
        secondary = secondaryOption.Value;
      } else {
        secondary = String.Empty;
      }

      // Both the OS name and the build must be non-empty; if either is missing the stored pair is
      // left untouched and cannot count as a change.
      if (!String.IsNullOrEmpty(info.os) && !String.IsNullOrEmpty(secondary)) {
        RecordKeyedMetaChange(changes, info.os, secondary);
      }

      if (observation != null) {
        RecordMemoryObservation(changes, observation.Value);
      }

      return changes.contents;
    }

    /// <summary>
    /// Public entry that builds the memory observation from the same snapshot and counts changes;
    /// MemoryChangeCounter does the same for the dependency record.
    /// </summary>
    public static int CountMemoryChanges(InfoTypes.SystemInfo info) {
      return ComputeMemoryChangeCount(BuildMemoryObservation(info), info);
    }

    /// <summary>
    /// Returns a copy of the snapshot that differs only in its SystemId, which is always set to
    /// Some. The constructor arguments must stay in SystemInfo's field order, so a new SystemInfo
    /// field has to be threaded through here as well.
    /// </summary>
    [CompilationArgumentCounts(new int[]{1, 1})]
    internal static InfoTypes.SystemInfo WithSystemId(InfoTypes.SystemInfo info, InfoTypes.SystemId systemId) {
      return new InfoTypes.SystemInfo(info.Architecture2, info.platform, FSharpOption<InfoTypes.SystemId>.Some(systemId), info.IsVirtual, info.IsSecureBoot, info.IsPortable2, info.ServiceStatusValue, info.partStrings, info.gpuParts, info.storageParts, info.os, info.osBuild, info.cpuClock, info.cpuThreadCount, info.cpuCoreCount, info.cpuProcessorCount, info.cpuTopology, info.cpuCacheLevels, info.cpuFeatures, info.memorySize, info.memoryType, info.memoryTypeInferred, info.isUnifiedMemory, info.eccSupported, info.pagefileConfiguredMb, info.pagefileUsedPeakMb, info.swapTotalMb, info.networkAdapters, info.diagnostics, info.bootIntegrity, info.endpointSecurity, info.macSecurity, info.osExtended, info.memoryInfo, info.patchesDigest, info.rsrState, info.virtualization, info.vdiSession, info.storageType, info.gpuMemorySize, info.gpuCount);
    }

    /// <summary>
    /// Maps a status tag to the name used in completion receipts. Tags 0 to 3 each have their own
    /// name, and any other tag falls back to the name of tag 0.
    /// </summary>
    internal static string DatasetStatusName(CollectionTypes.DatasetStatus status) {
      return status.Tag switch {
        0 => ResourceDecoder.LookupString(-1293193312),
        1 => ResourceDecoder.LookupString(-1293198431),
        2 => ResourceDecoder.LookupString(-1293196373),
        3 => ResourceDecoder.LookupString(-1293270603),
        _ => ResourceDecoder.LookupString(-1293193312),
      };
    }

    /// <summary>
    /// Converts each dataset outcome into a receipt, keeping the input order: the dataset key, the
    /// status name from DatasetStatusName, the attempt count and the passed flag. A null array
    /// throws and an empty one yields an empty array.
    /// </summary>
    public static ApiTypes.DatasetCompletionReceipt[] MapCompletionReceipts(CollectionTypes.DatasetOutcome[] outcomes) {
      if (outcomes == null) {
        throw new ArgumentNullException(ResourceDecoder.LookupString(-1293248135));
      }

      ApiTypes.DatasetCompletionReceipt[] receipts = new ApiTypes.DatasetCompletionReceipt[outcomes.Length];
      for (int index = 0; index < receipts.Length; ++index) {
        CollectionTypes.DatasetOutcome outcome = outcomes[index];
        receipts[index] = new ApiTypes.DatasetCompletionReceipt(CollectionTypes.DatasetToKey(outcome.dataset), DatasetStatusName(outcome.status), outcome.attempts, outcome.passed);
      }

      return receipts;
    }

    /// <summary>
    /// Wraps a network filter scan in a snapshot with a new random capture id, so two snapshots of
    /// identical filters never share an id. The capture time is converted with ToUniversalTime
    /// before formatting; a DateTime of Unspecified kind is treated as local time by that call.
    /// Entries are mapped in list order and warnings copied as they are.
    /// </summary>
    [CompilationArgumentCounts(new int[]{1, 1})]
    internal static ApiTypes.NetworkFilterSnapshot CreateNetworkFilterSnapshot(DateTime capturedAt, NetFilters.NetFiltersResult filters) {
      Guid localCaptureId = Guid.NewGuid();
      string captureId = localCaptureId.ToString();
      string capturedAtText = capturedAt.ToUniversalTime().ToString(ResourceDecoder.LookupString(-1293243366));
      ApiTypes.NetworkFilterSnapshot result = new ApiTypes.NetworkFilterSnapshot(
        captureId, capturedAtText, filters.platformText, filters.elevatedFlag, ListModule.ToArray(ListModule.Map(NetworkFilterEntryMapper.Instance, filters.entriesList)), ListModule.ToArray(filters.warningsList)
      );
      return result;
    }

    /// <summary>
    /// Builds a payload that carries the given metadata and context with every record collection
    /// set to an empty array rather than null. The arguments follow the IngestPayload constructor
    /// order, so the empty web captures and completion receipts are placed inline at their
    /// positions.
    /// </summary>
    [CompilationArgumentCounts(new int[]{1, 1})]
    internal static ApiTypes.IngestPayload CreateEmptyIngestPayload(ApiTypes.Metadata metadata, FSharpOption<ApiTypes.CollectionContext> context) {
      ApiTypes.SystemSnapshot[] snapshots = Array.Empty<ApiTypes.SystemSnapshot>();
      ApiTypes.ProcessMetric[] processMetrics = Array.Empty<ApiTypes.ProcessMetric>();
      ApiTypes.ProcessInstance[] processInstances = Array.Empty<ApiTypes.ProcessInstance>();
      ApiTypes.OperationRecord[] operationRecords = Array.Empty<ApiTypes.OperationRecord>();
      ApiTypes.OperationAttribution[] operationAttributions = Array.Empty<ApiTypes.OperationAttribution>();
      ApiTypes.DeviceSensorReading[] sensorReadings = Array.Empty<ApiTypes.DeviceSensorReading>();
      ApiTypes.AgentHealth[] agentHealth = Array.Empty<ApiTypes.AgentHealth>();
      ApiTypes.EventLog[] eventLogs = Array.Empty<ApiTypes.EventLog>();
      ApiTypes.ChangeLog[] changeLogs = Array.Empty<ApiTypes.ChangeLog>();
      ApiTypes.InstalledSoftware[] software = Array.Empty<ApiTypes.InstalledSoftware>();
      ApiTypes.InstalledDriver[] drivers = Array.Empty<ApiTypes.InstalledDriver>();
      ApiTypes.PatchLedger[] patches = Array.Empty<ApiTypes.PatchLedger>();
      ApiTypes.CpuMitigationState[] mitigations = Array.Empty<ApiTypes.CpuMitigationState>();
      ApiTypes.CpuMicrocodeHistory[] microcode = Array.Empty<ApiTypes.CpuMicrocodeHistory>();
      ApiTypes.EndpointSecurityEntry[] endpointSecurity = Array.Empty<ApiTypes.EndpointSecurityEntry>();
      ApiTypes.ConfigObservation[] configObservations = Array.Empty<ApiTypes.ConfigObservation>();
      ApiTypes.NetworkMetric[] networkMetrics = Array.Empty<ApiTypes.NetworkMetric>();
      ApiTypes.NetworkFilterSnapshot[] networkFilters = Array.Empty<ApiTypes.NetworkFilterSnapshot>();
      ApiTypes.DeviceWarranty[] warranties = Array.Empty<ApiTypes.DeviceWarranty>();
      ApiTypes.StorageHealthEntry[] storageHealth = Array.Empty<ApiTypes.StorageHealthEntry>();
      ApiTypes.CrashReport[] crashReports = Array.Empty<ApiTypes.CrashReport>();
      ApiTypes.PowerTransition[] powerTransitions = Array.Empty<ApiTypes.PowerTransition>();
      ApiTypes.PowerTransitionCollectionStatus[] powerStatuses = Array.Empty<ApiTypes.PowerTransitionCollectionStatus>();
      ApiTypes.PowerTransitionAnalysis[] powerAnalyses = Array.Empty<ApiTypes.PowerTransitionAnalysis>();
      ApiTypes.IngestPayload payload = new ApiTypes.IngestPayload(metadata, context, snapshots, processMetrics, processInstances, operationRecords, operationAttributions, sensorReadings, agentHealth, eventLogs, changeLogs, software, drivers, patches, mitigations, microcode, endpointSecurity, configObservations, networkMetrics, Array.Empty<ApiTypes.WebCapture>(), networkFilters, warranties, storageHealth, crashReports, powerTransitions, powerStatuses, powerAnalyses, Array.Empty<ApiTypes.DatasetCompletionReceipt>()
      );
      return payload;
    }

    /// <summary>
    /// Wires the production implementation of each of the 25 dependencies, in the order of the
    /// CollectionDependencies constructor; a wrong order would put a function of a matching type
    /// into the wrong slot without a compile error.
    /// </summary>
    public static CollectionExecutor.CollectionDependencies CreateDependencies() {
      return new CollectionExecutor.CollectionDependencies(SystemInfoProbe.Instance, SystemIdProbe.Instance, MetadataBuilder.Instance, InstalledSoftwareScanner.Instance, InstalledDriverScanner.Instance, CrashReportScanner.Instance, PatchLedgerScanner.Instance, MemoryChangeCounter.Instance, ChangeLogProducer.Instance, DeviceWarrantyProducer.Instance, StorageHealthProducer.Instance, NetworkFilterScanner.Instance, ConfigObservationScanner.Instance, CpuMitigationProducer.Instance, CpuMicrocodeProducer.Instance, EndpointSecurityProducer.Instance, DeviceSensorProducer.Instance, EventTimestampProbe.Instance, AccountResolver.Instance, PayloadPusher.Instance, StartupStep.Instance, ShutdownStep.Instance, FlushStep.Instance, CrashReportAcknowledger.Instance, UtcClock.Instance);
    }

    /// <summary>
    /// Runs a full collection with the production dependencies built fresh for this call.
    /// </summary>
    public static CollectionTypes.CollectionExecutionResult RunCollection(CollectionTypes.CollectionOptions options) {
      return ExecuteCollection(CreateDependencies(), options);
    }

    /// <summary>
    /// Keeps the data-gathering dependencies but replaces seven of them: the crash report scan
    /// returns nothing, the account source returns an error, the payload push returns no results,
    /// startup, shutdown and flush do nothing, and the crash report acknowledgement always
    /// succeeds. The clock and the other sources are carried over from the input record.
    /// </summary>
    internal static CollectionExecutor.CollectionDependencies WithOverriddenDependencies(CollectionExecutor.CollectionDependencies dependencies) {
      return new CollectionExecutor.CollectionDependencies(dependencies.systemInfoSource, dependencies.systemIdSource, dependencies.metadataFactory, dependencies.softwareScan, dependencies.driverScan, EmptyCrashScan.Instance, dependencies.patchLedgerScan, dependencies.memoryChangeCount, dependencies.changeLogSource, dependencies.deviceWarrantySource, dependencies.storageHealthSource, dependencies.networkFilterScan, dependencies.configObservationScan, dependencies.cpuMitigationSource, dependencies.cpuMicrocodeSource, dependencies.endpointSecuritySource, dependencies.deviceSensorSource, dependencies.lastEventTimestamp, AccountError.Instance, PayloadPushEmpty.Instance, NoopStepOne.Instance, NoopStepTwo.Instance, NoopStepThree.Instance, CrashReportOk.Instance, dependencies.clock);
    }

    /// <summary>
    /// Runs ExecuteCollection with the replaced dependencies from WithOverriddenDependencies, so
    /// the push function it receives returns an empty result array and the event timestamp steps
    /// and crash cursor saving are not performed.
    /// </summary>
    public static CollectionTypes.CollectionExecutionResult RunCollectionWithOverrides(CollectionTypes.CollectionOptions options) {
      return ExecuteCollection(WithOverriddenDependencies(CreateDependencies()), options);
    }

    /// <summary>
    /// Splits at the last occurrence of the looked-up separator, ignoring case. The second item
    /// starts at the separator itself, so "a&lt;s&gt;b&lt;s&gt;c" splits into "a&lt;s&gt;b" and
    /// "&lt;s&gt;c". Without the separator, the whole text is returned with None.
    /// </summary>
    internal static Tuple<string, FSharpOption<string>> SplitLastSeparator(string text) {
      int position = text.LastIndexOf(ResourceDecoder.LookupString(-1293189930), StringComparison.OrdinalIgnoreCase);
      if (position < 0) {
        return new Tuple<string, FSharpOption<string>>(text, null);
      } else {
        return new Tuple<string, FSharpOption<string>>(text.Substring(0, position), FSharpOption<string>.Some(text.Substring(position)));
      }
    }

    /// <summary>
    /// Builds both parts of a MemoryConfiguration. The body is the plain summary from
    /// BuildMemorySummary. The header is a formatted record of five values: the marker, the base64
    /// summary, the ECC label, the sorted module records and the timing record. The unit parameter
    /// is not read.
    /// </summary>
    internal static FSharpOption<CollectionExecutor.MemoryConfiguration> BuildMemoryConfigurationFrom(InfoTypes.SystemInfo info, FSharpList<InfoTypes.SPDModule> modules, FSharpOption<InfoTypes.MemoryTimings> timings, Unit unit) {
      string summary = BuildMemorySummary(info, modules, timings);
      // Each module becomes a DescribeSpdModule record, sorted ordinally so the text does not
      // depend on module order, then joined with the looked-up line joiner.
      FSharpList<string> moduleLines = ListModule.SortWith(OrdinalStringComparer.Instance, ListModule.Map(SpdModuleDescriber.Instance, modules));
      string moduleText = StringModule.Concat(ResourceDecoder.LookupString(-1293250727), moduleLines);
      FSharpOption<string> timingOption;
      if (timings != null) {
        InfoTypes.MemoryTimings timing = timings.Value;
        double rounded = Math.Round(timing.CasLatency, 2, MidpointRounding.AwayFromZero);
        // Timing fields in order: rounded CAS latency, tRCD, tRP, tRAS, tRC, command rate and
        // channel count. Missing optional values are written as the default string, so the record
        // always has seven fields.
        FSharpList<string> timingFields = FSharpList<string>.Cons(rounded.ToString(ResourceDecoder.LookupString(-1293165082), CultureInfo.InvariantCulture), FSharpList<string>.Cons(FormatOptionOrDefault<int>(IntFormatterFourth.Instance, timing.TRCD), FSharpList<string>.Cons(FormatOptionOrDefault<int>(IntFormatterFifth.Instance, timing.TRP), FSharpList<string>.Cons(FormatOptionOrDefault<int>(IntFormatterSixth.Instance, timing.TRAS), FSharpList<string>.Cons(FormatOptionOrDefault<int>(IntFormatterSeventh.Instance, timing.TRC), FSharpList<string>.Cons(FormatOptionOrDefault<int>(IntFormatterEighth.Instance, timing.CommandRate), FSharpList<string>.Cons(FormatOptionOrDefault<int>(IntFormatterNinth.Instance, timing.ChannelCount), FSharpList<string>.Empty)))))));
        timingOption = FSharpOption<string>.Some(StringModule.Concat(ResourceDecoder.LookupString(-1293216637), timingFields));
      } else {
        timingOption = null;
      }

      string timingText;
      if (timingOption != null) {
        timingText = timingOption.Value;
      } else {
        // Without timing data the whole timing record is the single default string rather than
        // seven defaults.
        timingText = ResourceDecoder.LookupString(-1293244178);
      }

      string eccText = FormatOptionOrDefault<bool>(BoolLabelFormatterAlt.Instance, info.eccSupported);
      // The summary is base64-encoded before it goes into the header, so any characters in it
      // cannot interfere with the header's format.
      string encodedSummary = Convert.ToBase64String(Encoding.UTF8.GetBytes(summary));
      return FSharpOption<CollectionExecutor.MemoryConfiguration>.Some(new CollectionExecutor.MemoryConfiguration(PrintfModule.PrintFormatToStringThen<string>(new PrintfFormat<string, Unit, string, string, Tuple<string, string, string, string, string>>(ResourceDecoder.LookupString(-1293164786), new object[]{ResourceDecoder.LookupString(-1293165530), encodedSummary, eccText, moduleText, timingText}, null)), summary));
    }

    /// <summary>
    /// Adds a key/value pair only when the value is present, so absent facts are left out of the
    /// observation instead of appearing with an empty value.
    /// </summary>
    internal static void AddOptionalPair(List<Tuple<string, string>> pairs, string key, FSharpOption<string> value) {
      if (value == null) {
        return;
      }

      pairs.Add(new Tuple<string, string>(key, value.Value));
    }

    /// <summary>
    /// Normalizes optional text: None, null, empty and whitespace-only values all become None, and
    /// anything else is trimmed.
    /// </summary>
    internal static FSharpOption<string> TrimToOption(FSharpOption<string> value) {
      if (value == null) {
        return null;
      }

      string text = value.Value;
      if (String.IsNullOrWhiteSpace(text)) {
        return null;
      }

      return FSharpOption<string>.Some(text.Trim());
    }

    /// <summary>
    /// Keeps only strictly positive numbers, so 0 and negative values are treated the same as a
    /// missing one.
    /// </summary>
    internal static FSharpOption<int> PositiveOrNone(FSharpOption<int> value) {
      if (value == null) {
        return null;
      }

      int number = value.Value;
      if (number > 0) {
        return FSharpOption<int>.Some(number);
      } else {
        return null;
      }
    }

    /// <summary>
    /// Formats a present number with the invariant culture; None stays None.
    /// </summary>
    internal static FSharpOption<string> IntToOptionString(FSharpOption<int> value) {
      if (value == null) {
        return null;
      }

      int number = value.Value;
      return FSharpOption<string>.Some(number.ToString(null, CultureInfo.InvariantCulture));
    }

    /// <summary>
    /// Builds the key/value observation used by memory change detection. memoryOption must be Some
    /// because its Value is read directly. Keys cover the memory type, ECC support and, for each
    /// module, its slot facts. The result also carries an evidence label, id and time, a summary
    /// without timing parts, and an optional timing sample.
    /// </summary>
    internal static FSharpOption<MemoryChangeDetection.Observation> BuildMemoryObservationFrom(InfoTypes.SystemInfo info, FSharpOption<InfoTypes.MemoryInfo> memoryOption, Unit unit) {
      InfoTypes.MemoryInfo memory = memoryOption.Value;
      List<Tuple<string, string>> pairs = new List<Tuple<string, string>>();
      // DensityFormatter turns an optional number into text only when it is positive, so a speed
      // of 0 is recorded as absent.
      FSharpFunc<FSharpOption<int>, FSharpOption<string>> toText = DensityFormatter.Instance;
      AddOptionalPair(pairs, ResourceDecoder.LookupString(-1293197696), TrimToOption(info.memoryType));
      FSharpOption<bool> ecc = info.eccSupported;
      FSharpOption<string> eccText;
      if (ecc != null) {
        // bool.ToString yields "True" or "False", so ECC values in the observation use that
        // capitalization.
        eccText = FSharpOption<string>.Some(ecc.Value.ToString());
      } else {
        eccText = null;
      }

      AddOptionalPair(pairs, ResourceDecoder.LookupString(-1293164707), eccText);
      FSharpOption<FSharpList<InfoTypes.SPDModule>> moduleOption = memory.ModuleData;
      FSharpList<InfoTypes.SPDModule> modules;
      if (moduleOption != null) {
        modules = moduleOption.Value;
      } else {
        modules = FSharpList<InfoTypes.SPDModule>.Empty;
      }

      foreach (InfoTypes.SPDModule module in modules) {
        // Each module's keys are prefixed with its moduleIndex. If two modules report the same
        // index, their keys collide and MapModule.OfSeq below keeps the later pair.
        string slot = module.moduleIndex.ToString(null, CultureInfo.InvariantCulture);
        string prefix = String.Concat(ResourceDecoder.LookupString(-1293164725), slot, ResourceDecoder.LookupString(-1293204268));
        AddOptionalPair(pairs, String.Concat(prefix, ResourceDecoder.LookupString(-1293164873)), TrimToOption(module.designation));
        // The populated flag is recorded for every module, even empty slots, so a slot going from
        // populated to empty shows as a changed value rather than a missing key.
        AddOptionalPair(pairs, String.Concat(prefix, ResourceDecoder.LookupString(-1293164891)), FSharpOption<string>.Some(module.PopulatedFlag.ToString()));
        if (module.PopulatedFlag) {
          AddOptionalPair(pairs, String.Concat(prefix, ResourceDecoder.LookupString(-1293164907)), TrimToOption(module.manufacturer));
          AddOptionalPair(pairs, String.Concat(prefix, ResourceDecoder.LookupString(-1293164920)), TrimToOption(module.partNumber));
          AddOptionalPair(pairs, String.Concat(prefix, ResourceDecoder.LookupString(-1293164809)), TrimToOption(module.format));
          AddOptionalPair(pairs, String.Concat(prefix, ResourceDecoder.LookupString(-1293257171)), toText.Invoke(module.configuredSpeed));
          AddOptionalPair(pairs, String.Concat(prefix, ResourceDecoder.LookupString(-1293164832)), toText.Invoke(module.maxFrequency));
          FSharpOption<int> width = module.totalWidth;
          FSharpOption<int> dataWidth = module.DataWidthBits;
          // Same ECC inference as DescribeSpdModule: both widths must be positive, and a total
          // greater than the data width records True, otherwise False.
          if ((width != null) && (dataWidth != null)) {
            int total = width.Value;
            int data = dataWidth.Value;
            if (total > 0 && data > 0) {
              AddOptionalPair(pairs, String.Concat(prefix, ResourceDecoder.LookupString(-1293164707)), FSharpOption<string>.Some((total > data).ToString()));
            }
          }

          // An empty profile list adds no key at all; otherwise profiles are described, sorted,
          // and joined into one value.
          if (module.ProfileList.TailOrNull != null) {
            FSharpList<string> profiles = ListModule.Sort(ListModule.Map(MemoryProfileDescriber.Instance, module.ProfileList));
            AddOptionalPair(pairs, String.Concat(prefix, ResourceDecoder.LookupString(-1293164818)), FSharpOption<string>.Some(StringModule.Concat(ResourceDecoder.LookupString(-1293215996), profiles)));
          }
        }
      }

      FSharpOption<MemoryCollectionEvidence.Evidence> evidence = MemoryCollectionEvidence.FindEvidence(memory);
      FSharpOption<InfoTypes.MemoryTimings> timingOption = memory.TimingData;
      FSharpOption<MemoryChangeDetection.TimingSample> timingSample = null;
      if (timingOption != null) {
        InfoTypes.MemoryTimings timing = timingOption.Value;
        FSharpOption<double> sampleOption = timing.ClockFrequency;
        FSharpOption<int> firstOption = timing.TRCD;
        FSharpOption<int> secondOption = timing.TRP;
        FSharpOption<int> thirdOption = timing.TRAS;
        // A timing sample needs clock frequency, tRCD, tRP and tRAS all present; if any one is
        // missing there is no sample. Command rate is optional and kept only when positive.
        if ((sampleOption != null) && (firstOption != null) && (secondOption != null) && (thirdOption != null)) {
          FSharpOption<int> fourthOption = timing.CommandRate;
          FSharpOption<int> fourth;
          if (fourthOption != null && fourthOption.Value > 0) {
            fourth = FSharpOption<int>.Some(fourthOption.Value);
          } else {
            fourth = null;
          }

          timingSample = FSharpOption<MemoryChangeDetection.TimingSample>.Some(new MemoryChangeDetection.TimingSample(sampleOption.Value, new MemoryChangeDetection.TimingTuple(timing.CasLatency, firstOption.Value, secondOption.Value, thirdOption.Value, fourth)));
        }
      }

      FSharpOption<string> label;
      if (evidence != null) {
        label = evidence.Value.LabelValue;
      } else {
        label = null;
      }

      string evidenceId;
      // Without evidence, each call generates a new random id and uses the current UTC time, so
      // two observations built this way never share an id or timestamp.
      if (evidence != null) {
        evidenceId = evidence.Value.IdValue;
      } else {
        evidenceId = Guid.NewGuid().ToString(ResourceDecoder.LookupString(-1293212252));
      }

      DateTime sampledAt;
      if (evidence != null) {
        sampledAt = evidence.Value.TimestampValue;
      } else {
        sampledAt = DateTime.UtcNow;
      }

      FSharpMap<string, string> pairMap = MapModule.OfSeq(pairs);
      FSharpOption<FSharpList<InfoTypes.SPDModule>> summaryModuleOption = memory.ModuleData;
      FSharpList<InfoTypes.SPDModule> summaryModules;
      if (summaryModuleOption != null) {
        summaryModules = summaryModuleOption.Value;
      } else {
        summaryModules = FSharpList<InfoTypes.SPDModule>.Empty;
      }

      // The summary is built with no timings, so it carries only the memory type label and the
      // speed list, never the CAS latency or density parts that BuildMemoryConfiguration includes.
      return FSharpOption<MemoryChangeDetection.Observation>.Some(new MemoryChangeDetection.Observation(label, evidenceId, sampledAt, pairMap, BuildMemorySummary(info, summaryModules, null), timingSample));
    }

    /// <summary>
    /// Compares the BIOS value against the stored state under a fixed key. The first time, it saves
    /// the value with no previous value and counts one change. Afterwards, an equal value does
    /// nothing. A different value passes a change entry built from old and new values to
    /// ChangeLogData.DeleteChangeLog, then saves the new value with the old one as previous, and
    /// counts one.
    /// </summary>
    internal static void RecordMetaChange(FSharpRef<int> changes, string value) {
      Database.init();
      FSharpOption<MetaState> existing = MetaStateData.get(ResourceDecoder.LookupString(-1293164839));
      if (existing != null) {
        MetaState state = existing.Value;
        if (!String.Equals(state.Value, value)) {
          // The hash is taken over the fixed key string with seed 0, so every change entry for
          // this key carries the same hash text as its id and fingerprint.
          ulong hash = XxHash64.HashToUInt64(Encoding.UTF8.GetBytes(ResourceDecoder.LookupString(-1293164839)), 0);
          string hashText = hash.ToString(ResourceDecoder.LookupString(-1293164860));
          // The description is the stored value, the joiner and the new value, in that order.
          ChangeLogData.DeleteChangeLog(new ChangeLog(DateTime.UtcNow, hashText, 2, 3, String.Concat(state.Value, ResourceDecoder.LookupString(-1293165568), value), ResourceDecoder.LookupString(-1293165006), hashText));
          MetaStateData.SaveMetaState(new MetaState(ResourceDecoder.LookupString(-1293164839), value, FSharpOption<string>.Some(state.Value)));
          changes.contents = changes.contents + 1;
        }
      } else {
        MetaStateData.SaveMetaState(new MetaState(ResourceDecoder.LookupString(-1293164839), value, null));
        changes.contents = changes.contents + 1;
      }
    }

    /// <summary>
    /// Tracks the OS name and build as one formatted value under a fixed key. A first value is
    /// saved and counted. An identical value returns early. A changed value gets a change entry and
    /// a state update, and is counted once.
    /// </summary>
    internal static void RecordKeyedMetaChange(FSharpRef<int> changes, string name, string version) {
      Database.init();
      string value = PrintfModule.PrintFormatToStringThen<string>(new PrintfFormat<string, Unit, string, string, Tuple<string, string>>(ResourceDecoder.LookupString(-1293164999), new object[]{name, version}, null));
      FSharpOption<MetaState> existing = MetaStateData.get(ResourceDecoder.LookupString(-1293242107));
      if (existing != null) {
        MetaState state = existing.Value;
        if (String.Equals(state.Value, value)) {
          return;
        }

        // The previous name and version are recovered by splitting the stored value on '|'; parts
        // that are missing become empty strings, so a malformed stored value still yields a
        // comparison.
        string[] parts = state.Value.Split('|', StringSplitOptions.None);
        string previousName;
        if (parts.Length > 0) {
          previousName = parts[0];
        } else {
          previousName = String.Empty;
        }

        string previousVersion;
        if (parts.Length > 1) {
          previousVersion = parts[1];
        } else {
          previousVersion = String.Empty;
        }

        // NameMatcher is called with the new version first and the previous version second; its
        // result chooses level 3 when true and level 4 otherwise.
        bool isNewer = FSharpFunc<string, string>.InvokeFast<bool>(NameMatcher, version, previousVersion);
        string description;
        // A changed name produces a description with all four values; when only the version
        // changed, the description is just old and new version joined.
        if (!String.Equals(previousName, name)) {
          description = PrintfModule.PrintFormatToStringThen<string>(new PrintfFormat<string, Unit, string, string, Tuple<string, string, string, string>>(ResourceDecoder.LookupString(-1293165015), new object[]{previousName, previousVersion, name, version}, null));
        } else {
          description = String.Concat(previousVersion, ResourceDecoder.LookupString(-1293165568), version);
        }

        ulong hash = XxHash64.HashToUInt64(Encoding.UTF8.GetBytes(ResourceDecoder.LookupString(-1293242107)), 0);
        string hashText = hash.ToString(ResourceDecoder.LookupString(-1293164860));
        DateTime now = DateTime.UtcNow;
        int level = isNewer ? 3 : 4;
        // The change entry is archived before the new state is saved, and both use the same fixed
        // key hash.
        ChangeLogData.ArchiveChangeLog(new ChangeLog(now, hashText, 3, level, description, ResourceDecoder.LookupString(-1293165042), hashText));
        MetaStateData.SaveMetaState(new MetaState(ResourceDecoder.LookupString(-1293242107), value, FSharpOption<string>.Some(state.Value)));
        changes.contents = changes.contents + 1;
      } else {
        MetaStateData.SaveMetaState(new MetaState(ResourceDecoder.LookupString(-1293242107), value, null));
        changes.contents = changes.contents + 1;
      }
    }

    /// <summary>
    /// Runs MetaStateObservationWriter on one connection and transaction, so the read of the stored
    /// memory state and its update commit together, and counts one change when it reports one.
    /// </summary>
    internal static void RecordMemoryObservation(FSharpRef<int> changes, MemoryChangeDetection.Observation observation) {
      Database.init();
      using RenvatoDbContext ctx = new RenvatoDbContext();
      // The EF context's connection is used directly so the read in MetaStateObservationWriter and
      // the writes issued through Database.exec share one SQLite transaction. It has to be opened
      // before BeginTransaction can be called.
      SqliteConnection connection = (SqliteConnection)Microsoft.EntityFrameworkCore.RelationalDatabaseFacadeExtensions.GetDbConnection(ctx.Database);
      connection.Open();
      using SqliteTransaction transaction = connection.BeginTransaction();
      bool changed = new MetaStateObservationWriter(observation).Invoke(connection, transaction);
      // The commit runs whether or not anything was written. The using declarations dispose the
      // transaction before the context, and a transaction disposed without Commit, for example
      // after the writer throws, is rolled back.
      transaction.Commit();
      if (changed) {
        changes.contents = changes.contents + 1;
      }
    }

    /// <summary>
    /// Decides and persists the next memory state. The stored JSON is deserialized, or None if it
    /// is absent or cannot be read, and MemoryChangeDetection.Decide returns the new state and an
    /// optional warning. If the serialized new state equals the stored text, nothing is written and
    /// false is returned. Otherwise a change entry for the warning, if any, and the state update
    /// are run together in the given transaction.
    /// </summary>
    internal static bool WriteObservationIfChanged(MemoryChangeDetection.Observation observation, SqliteConnection connection, SqliteTransaction transaction, FSharpOption<MetaState> existing, Unit unit) {
      FSharpOption<MemoryChangeDetection.State> previous;
      if (existing != null) {
        previous = MemoryChangeDetection.TryDeserializeState(existing.Value.Value);
      } else {
        previous = null;
      }

      MemoryChangeDetection.Decision decision = MemoryChangeDetection.Decide(previous, observation);
      // Comparison is on the exact serialized text, so a state that is logically equal but
      // serializes differently still counts as new and is written.
      string json = Newtonsoft.Json.JsonConvert.SerializeObject(decision.state);
      if (existing != null) {
        if (String.Equals(existing.Value.Value, json)) {
          return false;
        }
      }

      FSharpOption<string> warning = decision.warning;
      FSharpOption<Tuple<string, FSharpList<Tuple<string, object>>>> changeLogCall;
      if (warning != null) {
        ulong hash = XxHash64.HashToUInt64(Encoding.UTF8.GetBytes(ResourceDecoder.LookupString(-1293257429)), 0);
        string hashText = hash.ToString(ResourceDecoder.LookupString(-1293164860));
        // The change entry takes its time from the observation's sample time converted to UTC, not
        // from the current clock, and its hash comes from a fixed key so it is the same for every
        // warning.
        changeLogCall = FSharpOption<Tuple<string, FSharpList<Tuple<string, object>>>>.Some(ChangeLogData.BuildOperationFiveParams(new ChangeLog(observation.sampledAtUtc.ToUniversalTime(), hashText, 5, 5, warning.Value, ResourceDecoder.LookupString(-1293164937), hashText)));
      } else {
        changeLogCall = null;
      }

      FSharpList<Tuple<string, FSharpList<Tuple<string, object>>>> calls;
      if (changeLogCall != null) {
        calls = FSharpList<Tuple<string, FSharpList<Tuple<string, object>>>>.Cons(changeLogCall.Value, FSharpList<Tuple<string, FSharpList<Tuple<string, object>>>>.Empty);
      } else {
        calls = FSharpList<Tuple<string, FSharpList<Tuple<string, object>>>>.Empty;
      }

      FSharpOption<string> previousValue;
      if (existing != null) {
        previousValue = FSharpOption<string>.Some(existing.Value.Value);
      } else {
        previousValue = null;
      }

      Tuple<string, FSharpList<Tuple<string, object>>> metaCall = MetaStateData.BuildProcedureCall(new MetaState(ResourceDecoder.LookupString(-1293165197), json, previousValue));
      // The change entry, when present, is placed before the state update in the batch, so both
      // run in one exec call and share the caller's transaction.
      Database.exec(connection, transaction, Operators.op_Append(calls, FSharpList<Tuple<string, FSharpList<Tuple<string, object>>>>.Cons(metaCall, FSharpList<Tuple<string, FSharpList<Tuple<string, object>>>>.Empty)));
      // Returns true when there was no readable previous state, meaning a first observation, or
      // when a warning was produced. A state that changed without a warning is still written but
      // returns false.
      if (previous == null) {
        return true;
      }

      return decision.warning != null;
    }

    /// <summary>
    /// Runs one dataset producer under the run's options. A dataset that is not selected returns an
    /// empty array with Status1 and the producer is never called. A successful call returns its
    /// array with Status0. Any exception is written as a line to Console.Out with the dataset key
    /// and message, and turned into an empty array with Status3, so one failing dataset does not
    /// stop the others.
    /// </summary>
    internal static Tuple<T[], CollectionTypes.DatasetStatus> RunDatasetSafely<T>(CollectionTypes.CollectionOptions options, CollectionTypes.CollectionDataset dataset, FSharpFunc<Unit, T[]> producer) {
      if (!options.datasets.Contains(dataset)) {
        return new Tuple<T[], CollectionTypes.DatasetStatus>(Array.Empty<T>(), CollectionTypes.DatasetStatus.Status1);
      }

      Tuple<T[], CollectionTypes.DatasetStatus> result;
      try {
        result = new Tuple<T[], CollectionTypes.DatasetStatus>(producer.Invoke(null), CollectionTypes.DatasetStatus.Status0);
      } catch (Exception error) {
        PrintfFormat<FSharpFunc<string, FSharpFunc<string, Unit>>, TextWriter, Unit, Unit> format = new PrintfFormat<FSharpFunc<string, FSharpFunc<string, Unit>>, TextWriter, Unit, Unit, Tuple<string, string>>(ResourceDecoder.LookupString(-1293165553));
        FSharpFunc<string, FSharpFunc<string, Unit>> printer = PrintfModule.PrintFormatLineToTextWriter<FSharpFunc<string, FSharpFunc<string, Unit>>>(Console.Out, format);
        FSharpFunc<string, string>.InvokeFast<Unit>(new InfoCurried(printer), CollectionTypes.DatasetToKey(dataset), error.Message);
        result = new Tuple<T[], CollectionTypes.DatasetStatus>(Array.Empty<T>(), CollectionTypes.DatasetStatus.Status3);
      }

      return result;
    }

    /// <summary>
    /// Holds every function that a collection run calls, as an immutable record of 25 fields.
    /// Production code gets it from CreateDependencies, and WithOverriddenDependencies replaces
    /// selected entries. Each property returns the field stored by the constructor, so a copy with
    /// one changed function has to be built through the full constructor.
    /// </summary>
    [Serializable]
    [CompilationMapping(SourceConstructFlags.RecordType)]
    public sealed class CollectionDependencies {
      internal FSharpFunc<bool, InfoTypes.SystemInfo> systemInfoSource;
      internal FSharpFunc<Unit, InfoTypes.SystemId> systemIdSource;
      internal FSharpFunc<InfoTypes.SystemInfo, ApiTypes.Metadata> metadataFactory;
      internal FSharpFunc<bool, CollectionProducers.InventoryScanResult<ApiTypes.InstalledSoftware>> softwareScan;
      internal FSharpFunc<bool, CollectionProducers.InventoryScanResult<ApiTypes.InstalledDriver>> driverScan;
      internal FSharpFunc<bool, Tuple<CollectionProducers.InventoryScanResult<ApiTypes.CrashReport>, Tuple<string, ulong>[]>> crashReportScan;
      internal FSharpFunc<bool, CollectionProducers.InventoryScanResult<ApiTypes.PatchLedger>> patchLedgerScan;
      internal FSharpFunc<InfoTypes.SystemInfo, int> memoryChangeCount;
      internal FSharpFunc<DateTime, ApiTypes.ChangeLog[]> changeLogSource;
      internal FSharpFunc<InfoTypes.SystemInfo, ApiTypes.DeviceWarranty[]> deviceWarrantySource;
      internal FSharpFunc<InfoTypes.SystemInfo, ApiTypes.StorageHealthEntry[]> storageHealthSource;
      internal FSharpFunc<Unit, CollectionProducers.NetworkFilterScanResult> networkFilterScan;
      internal FSharpFunc<Unit, ConfigObservationProducer.ScanResult> configObservationScan;
      internal FSharpFunc<InfoTypes.SystemInfo, ApiTypes.CpuMitigationState[]> cpuMitigationSource;
      internal FSharpFunc<InfoTypes.SystemInfo, ApiTypes.CpuMicrocodeHistory[]> cpuMicrocodeSource;
      internal FSharpFunc<InfoTypes.SystemInfo, ApiTypes.EndpointSecurityEntry[]> endpointSecuritySource;
      internal FSharpFunc<Unit, ApiTypes.DeviceSensorReading[]> deviceSensorSource;
      internal FSharpFunc<Unit, FSharpOption<DateTime>> lastEventTimestamp;
      internal FSharpFunc<Unit, FSharpResult<Account, string>> accountSource;
      internal FSharpFunc<Tuple<FSharpResult<Account, string>, ApiTypes.IngestPayload, int>, ApiIngest.PayloadPushResult[]> payloadPush;
      internal FSharpFunc<Unit, Unit> startup;
      internal FSharpFunc<Unit, Unit> shutdown;
      internal FSharpFunc<Unit, Unit> flush;
      internal FSharpFunc<Tuple<string, ulong>[], FSharpResult<Unit, string>> crashReportAck;
      internal FSharpFunc<Unit, DateTime> clock;

      [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(CollectionExecutor.CollectionDependencies))]
      public CollectionDependencies(FSharpFunc<bool, InfoTypes.SystemInfo> systemInfoSource, FSharpFunc<Unit, InfoTypes.SystemId> systemIdSource, FSharpFunc<InfoTypes.SystemInfo, ApiTypes.Metadata> metadataFactory, FSharpFunc<bool, CollectionProducers.InventoryScanResult<ApiTypes.InstalledSoftware>> softwareScan, FSharpFunc<bool, CollectionProducers.InventoryScanResult<ApiTypes.InstalledDriver>> driverScan, FSharpFunc<bool, Tuple<CollectionProducers.InventoryScanResult<ApiTypes.CrashReport>, Tuple<string, ulong>[]>> crashReportScan, FSharpFunc<bool, CollectionProducers.InventoryScanResult<ApiTypes.PatchLedger>> patchLedgerScan, FSharpFunc<InfoTypes.SystemInfo, int> memoryChangeCount, FSharpFunc<DateTime, ApiTypes.ChangeLog[]> changeLogSource, FSharpFunc<InfoTypes.SystemInfo, ApiTypes.DeviceWarranty[]> deviceWarrantySource, FSharpFunc<InfoTypes.SystemInfo, ApiTypes.StorageHealthEntry[]> storageHealthSource, FSharpFunc<Unit, CollectionProducers.NetworkFilterScanResult> networkFilterScan, FSharpFunc<Unit, ConfigObservationProducer.ScanResult> configObservationScan, FSharpFunc<InfoTypes.SystemInfo, ApiTypes.CpuMitigationState[]> cpuMitigationSource, FSharpFunc<InfoTypes.SystemInfo, ApiTypes.CpuMicrocodeHistory[]> cpuMicrocodeSource, FSharpFunc<InfoTypes.SystemInfo, ApiTypes.EndpointSecurityEntry[]> endpointSecuritySource, FSharpFunc<Unit, ApiTypes.DeviceSensorReading[]> deviceSensorSource, FSharpFunc<Unit, FSharpOption<DateTime>> lastEventTimestamp, FSharpFunc<Unit, FSharpResult<Account, string>> accountSource, FSharpFunc<Tuple<FSharpResult<Account, string>, ApiTypes.IngestPayload, int>, ApiIngest.PayloadPushResult[]> payloadPush, FSharpFunc<Unit, Unit> startup, FSharpFunc<Unit, Unit> shutdown, FSharpFunc<Unit, Unit> flush, FSharpFunc<Tuple<string, ulong>[], FSharpResult<Unit, string>> crashReportAck, FSharpFunc<Unit, DateTime> clock) {
        this.systemInfoSource = systemInfoSource;
        this.systemIdSource = systemIdSource;
        this.metadataFactory = metadataFactory;
        this.softwareScan = softwareScan;
        this.driverScan = driverScan;
        this.crashReportScan = crashReportScan;
        this.patchLedgerScan = patchLedgerScan;
        this.memoryChangeCount = memoryChangeCount;
        this.changeLogSource = changeLogSource;
        this.deviceWarrantySource = deviceWarrantySource;
        this.storageHealthSource = storageHealthSource;
        this.networkFilterScan = networkFilterScan;
        this.configObservationScan = configObservationScan;
        this.cpuMitigationSource = cpuMitigationSource;
        this.cpuMicrocodeSource = cpuMicrocodeSource;
        this.endpointSecuritySource = endpointSecuritySource;
        this.deviceSensorSource = deviceSensorSource;
        this.lastEventTimestamp = lastEventTimestamp;
        this.accountSource = accountSource;
        this.payloadPush = payloadPush;
        this.startup = startup;
        this.shutdown = shutdown;
        this.flush = flush;
        this.crashReportAck = crashReportAck;
        this.clock = clock;
      }

      [CompilationMapping(SourceConstructFlags.Field, 0)]
      public FSharpFunc<bool, InfoTypes.SystemInfo> SystemInfoSource {
        [DebuggerNonUserCode]
        get {
          return systemInfoSource;
        }
      }

      [CompilationMapping(SourceConstructFlags.Field, 1)]
      public FSharpFunc<Unit, InfoTypes.SystemId> SystemIdSource {
        [DebuggerNonUserCode]
        get {
          return systemIdSource;
        }
      }

      [CompilationMapping(SourceConstructFlags.Field, 2)]
      public FSharpFunc<InfoTypes.SystemInfo, ApiTypes.Metadata> MetadataFactory {
        [DebuggerNonUserCode]
        get {
          return metadataFactory;
        }
      }

      [CompilationMapping(SourceConstructFlags.Field, 3)]
      public FSharpFunc<bool, CollectionProducers.InventoryScanResult<ApiTypes.InstalledSoftware>> SoftwareScan {
        [DebuggerNonUserCode]
        get {
          return softwareScan;
        }
      }

      [CompilationMapping(SourceConstructFlags.Field, 4)]
      public FSharpFunc<bool, CollectionProducers.InventoryScanResult<ApiTypes.InstalledDriver>> DriverScan {
        [DebuggerNonUserCode]
        get {
          return driverScan;
        }
      }

      [CompilationMapping(SourceConstructFlags.Field, 5)]
      public FSharpFunc<bool, Tuple<CollectionProducers.InventoryScanResult<ApiTypes.CrashReport>, Tuple<string, ulong>[]>> CrashReportScan {
        [DebuggerNonUserCode]
        get {
          return crashReportScan;
        }
      }

      [CompilationMapping(SourceConstructFlags.Field, 6)]
      public FSharpFunc<bool, CollectionProducers.InventoryScanResult<ApiTypes.PatchLedger>> PatchLedgerScan {
        [DebuggerNonUserCode]
        get {
          return patchLedgerScan;
        }
      }

      [CompilationMapping(SourceConstructFlags.Field, 7)]
      public FSharpFunc<InfoTypes.SystemInfo, int> MemoryChangeCount {
        [DebuggerNonUserCode]
        get {
          return memoryChangeCount;
        }
      }

      [CompilationMapping(SourceConstructFlags.Field, 8)]
      public FSharpFunc<DateTime, ApiTypes.ChangeLog[]> ChangeLogSource {
        [DebuggerNonUserCode]
        get {
          return changeLogSource;
        }
      }

      [CompilationMapping(SourceConstructFlags.Field, 9)]
      public FSharpFunc<InfoTypes.SystemInfo, ApiTypes.DeviceWarranty[]> DeviceWarrantySource {
        [DebuggerNonUserCode]
        get {
          return deviceWarrantySource;
        }
      }

      [CompilationMapping(SourceConstructFlags.Field, 10)]
      public FSharpFunc<InfoTypes.SystemInfo, ApiTypes.StorageHealthEntry[]> StorageHealthSource {
        [DebuggerNonUserCode]
        get {
          return storageHealthSource;
        }
      }

      [CompilationMapping(SourceConstructFlags.Field, 11)]
      public FSharpFunc<Unit, CollectionProducers.NetworkFilterScanResult> NetworkFilterScan {
        [DebuggerNonUserCode]
        get {
          return networkFilterScan;
        }
      }

      [CompilationMapping(SourceConstructFlags.Field, 12)]
      public FSharpFunc<Unit, ConfigObservationProducer.ScanResult> ConfigObservationScan {
        [DebuggerNonUserCode]
        get {
          return configObservationScan;
        }
      }

      [CompilationMapping(SourceConstructFlags.Field, 13)]
      public FSharpFunc<InfoTypes.SystemInfo, ApiTypes.CpuMitigationState[]> CpuMitigationSource {
        [DebuggerNonUserCode]
        get {
          return cpuMitigationSource;
        }
      }

      [CompilationMapping(SourceConstructFlags.Field, 14)]
      public FSharpFunc<InfoTypes.SystemInfo, ApiTypes.CpuMicrocodeHistory[]> CpuMicrocodeSource {
        [DebuggerNonUserCode]
        get {
          return cpuMicrocodeSource;
        }
      }

      [CompilationMapping(SourceConstructFlags.Field, 15)]
      public FSharpFunc<InfoTypes.SystemInfo, ApiTypes.EndpointSecurityEntry[]> EndpointSecuritySource {
        [DebuggerNonUserCode]
        get {
          return endpointSecuritySource;
        }
      }

      [CompilationMapping(SourceConstructFlags.Field, 16)]
      public FSharpFunc<Unit, ApiTypes.DeviceSensorReading[]> DeviceSensorSource {
        [DebuggerNonUserCode]
        get {
          return deviceSensorSource;
        }
      }

      [CompilationMapping(SourceConstructFlags.Field, 17)]
      public FSharpFunc<Unit, FSharpOption<DateTime>> LastEventTimestamp {
        [DebuggerNonUserCode]
        get {
          return lastEventTimestamp;
        }
      }

      [CompilationMapping(SourceConstructFlags.Field, 18)]
      public FSharpFunc<Unit, FSharpResult<Account, string>> AccountSource {
        [DebuggerNonUserCode]
        get {
          return accountSource;
        }
      }

      [CompilationMapping(SourceConstructFlags.Field, 19)]
      public FSharpFunc<Tuple<FSharpResult<Account, string>, ApiTypes.IngestPayload, int>, ApiIngest.PayloadPushResult[]> PayloadPush {
        [DebuggerNonUserCode]
        get {
          return payloadPush;
        }
      }

      [CompilationMapping(SourceConstructFlags.Field, 20)]
      public FSharpFunc<Unit, Unit> Startup {
        [DebuggerNonUserCode]
        get {
          return startup;
        }
      }

      [CompilationMapping(SourceConstructFlags.Field, 21)]
      public FSharpFunc<Unit, Unit> Shutdown {
        [DebuggerNonUserCode]
        get {
          return shutdown;
        }
      }

      [CompilationMapping(SourceConstructFlags.Field, 22)]
      public FSharpFunc<Unit, Unit> Flush {
        [DebuggerNonUserCode]
        get {
          return flush;
        }
      }

      [CompilationMapping(SourceConstructFlags.Field, 23)]
      public FSharpFunc<Tuple<string, ulong>[], FSharpResult<Unit, string>> CrashReportAck {
        [DebuggerNonUserCode]
        get {
          return crashReportAck;
        }
      }

      [CompilationMapping(SourceConstructFlags.Field, 24)]
      public FSharpFunc<Unit, DateTime> Clock {
        [DebuggerNonUserCode]
        get {
          return clock;
        }
      }

      /// <summary>
      /// Formats the record through the looked-up printf format, using F# structured formatting of
      /// this instance.
      /// </summary>
      public override string ToString() {
        return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<CollectionExecutor.CollectionDependencies, string>>(new PrintfFormat<FSharpFunc<CollectionExecutor.CollectionDependencies, string>, Unit, string, string, CollectionExecutor.CollectionDependencies>(ResourceDecoder.LookupString(-1293266506))).Invoke(this);
      }
    }

    /// <summary>
    /// A pair of strings produced by BuildMemoryConfigurationFrom: header is the formatted record
    /// and body is the plain summary. Equality and ordering are structural and ordinal: header is
    /// compared first and body only breaks ties.
    /// </summary>
    [Serializable]
    [CompilationMapping(SourceConstructFlags.RecordType)]
    public sealed class MemoryConfiguration : IEquatable<CollectionExecutor.MemoryConfiguration>, IStructuralEquatable, IComparable<CollectionExecutor.MemoryConfiguration>, IComparable, IStructuralComparable {
      internal string header;
      internal string body;

      [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(CollectionExecutor.MemoryConfiguration))]
      public MemoryConfiguration(string header, string body) {
        this.header = header;
        this.body = body;
      }

      [CompilationMapping(SourceConstructFlags.Field, 0)]
      public string Header {
        [DebuggerNonUserCode]
        get {
          return header;
        }
      }

      [CompilationMapping(SourceConstructFlags.Field, 1)]
      public string Body {
        [DebuggerNonUserCode]
        get {
          return body;
        }
      }

      public override string ToString() {
        return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<CollectionExecutor.MemoryConfiguration, string>>(new PrintfFormat<FSharpFunc<CollectionExecutor.MemoryConfiguration, string>, Unit, string, string, CollectionExecutor.MemoryConfiguration>(ResourceDecoder.LookupString(-1293266506))).Invoke(this);
      }

      /// <summary>
      /// A non-null instance always sorts after null, giving 1. Otherwise the ordinal header
      /// comparison decides, and the body is compared only when the headers are equal; "a"/"z"
      /// sorts before "b"/"a".
      /// </summary>
      public int CompareTo(CollectionExecutor.MemoryConfiguration other) {
        if (other != null) {
          int result = String.CompareOrdinal(header, other.header);
          if (result < 0) {
            return result;
          } else if (result > 0) {
            return result;
          } else {
            return String.CompareOrdinal(body, other.body);
          }
        } else {
          return 1;
        }
      }

      /// <summary>
      /// Casts the argument directly, so passing an object of another type throws
      /// InvalidCastException instead of returning a result.
      /// </summary>
      public int CompareTo(object other) {
        return CompareTo((CollectionExecutor.MemoryConfiguration)other);
      }

      public int CompareTo(object other, IComparer comparer) {
        CollectionExecutor.MemoryConfiguration configuration = (CollectionExecutor.MemoryConfiguration)other;
        if (configuration != null) {
          int result = String.CompareOrdinal(header, configuration.header);
          if (result < 0) {
            return result;
          } else if (result > 0) {
            return result;
          } else {
            return String.CompareOrdinal(body, configuration.body);
          }
        } else {
          return 1;
        }
      }

      /// <summary>
      /// Combines the body hash first and then the header hash using shift and add mixing, with
      /// null strings hashing as 0. The comparer argument is not used. Since .NET string hash codes
      /// are randomized per process, these values are not stable across runs and must not be
      /// persisted.
      /// </summary>
      public int GetHashCode(IEqualityComparer comparer) {
        int hash = 0;
        int bodyHash;
        if (body == null) {
          bodyHash = 0;
        } else {
          bodyHash = body.GetHashCode();
        }

        hash = -1640531527 + (bodyHash + ((hash << 6) + (hash >> 2)));
        int headerHash;
        if (header == null) {
          headerHash = 0;
        } else {
          headerHash = header.GetHashCode();
        }

        hash = -1640531527 + (headerHash + ((hash << 6) + (hash >> 2)));
        return hash;
      }

      public sealed override int GetHashCode() {
        return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
      }

      /// <summary>
      /// Compares both strings ordinally; a null other is unequal, and the comparer argument is not
      /// used.
      /// </summary>
      public bool Equals(CollectionExecutor.MemoryConfiguration other, IEqualityComparer comparer) {
        if (other != null) {
          return String.Equals(header, other.header) && String.Equals(body, other.body);
        } else {
          return false;
        }
      }

      /// <summary>
      /// Returns false for null or for any object that is not a MemoryConfiguration instead of
      /// throwing.
      /// </summary>
      public bool Equals(object other, IEqualityComparer comparer) {
        CollectionExecutor.MemoryConfiguration configuration = other as CollectionExecutor.MemoryConfiguration;
        if (configuration != null) {
          return Equals(configuration, comparer);
        }

        return false;
      }

      public bool Equals(CollectionExecutor.MemoryConfiguration other) {
        if (other != null) {
          return String.Equals(header, other.header) && String.Equals(body, other.body);
        } else {
          return false;
        }
      }

      public sealed override bool Equals(object other) {
        CollectionExecutor.MemoryConfiguration configuration = other as CollectionExecutor.MemoryConfiguration;
        if (configuration != null) {
          return Equals(configuration);
        }

        return false;
      }
    }

    /// <summary>
    /// Adapts CollectionProducers.CrashReplyCursors to an F# function value, turning a crash report
    /// reply into its (string, ulong) cursor pairs.
    /// </summary>
    [Serializable]
    internal sealed class CrashReportTupleConverter : FSharpFunc<BraveBex.CrashReportReply, Tuple<string, ulong>[]> {
      [DebuggerNonUserCode]
      internal CrashReportTupleConverter() {
      }

      internal static readonly CrashReportTupleConverter Instance = new CrashReportTupleConverter();

      public override Tuple<string, ulong>[] Invoke(BraveBex.CrashReportReply reply) {
        return CollectionProducers.CrashReplyCursors(reply);
      }
    }

    /// <summary>
    /// Adapts CollectionProducers.BuildSystemDetail to an F# function value; it may return None for
    /// a snapshot.
    /// </summary>
    [Serializable]
    internal sealed class SystemSnapshotDetailFactory : FSharpFunc<InfoTypes.SystemInfo, FSharpOption<ApiTypes.SystemSnapshotDetail>> {
      [DebuggerNonUserCode]
      internal SystemSnapshotDetailFactory() {
      }

      internal static readonly SystemSnapshotDetailFactory Instance = new SystemSnapshotDetailFactory();

      public override FSharpOption<ApiTypes.SystemSnapshotDetail> Invoke(InfoTypes.SystemInfo info) {
        return CollectionProducers.BuildSystemDetail(info);
      }
    }

    /// <summary>
    /// Formats an int with the invariant culture; it is used for configured speed in
    /// DescribeSpdModule, and the numbered IntFormatter classes below do the same for other fields.
    /// </summary>
    [Serializable]
    internal sealed class IntFormatter : FSharpFunc<int, string> {
      [DebuggerNonUserCode]
      internal IntFormatter() {
      }

      internal static readonly IntFormatter Instance = new IntFormatter();

      public override string Invoke(int value) {
        return value.ToString(null, CultureInfo.InvariantCulture);
      }
    }

    [Serializable]
    internal sealed class IntFormatterAlt : FSharpFunc<int, string> {
      [DebuggerNonUserCode]
      internal IntFormatterAlt() {
      }

      internal static readonly IntFormatterAlt Instance = new IntFormatterAlt();

      public override string Invoke(int value) {
        return value.ToString(null, CultureInfo.InvariantCulture);
      }
    }

    /// <summary>
    /// Maps a boolean to one of two looked-up labels, the same two that DescribeSpdModule writes
    /// for the populated flag; used for the inferred ECC field.
    /// </summary>
    [Serializable]
    internal sealed class BoolLabelFormatter : FSharpFunc<bool, string> {
      [DebuggerNonUserCode]
      internal BoolLabelFormatter() {
      }

      internal static readonly BoolLabelFormatter Instance = new BoolLabelFormatter();

      public override string Invoke(bool value) {
        return value ? ResourceDecoder.LookupString(-1293269468) : ResourceDecoder.LookupString(-1293270135);
      }
    }

    /// <summary>
    /// Adapts DescribeSpdModule to an F# function value for mapping over the module list in
    /// BuildMemoryConfigurationFrom.
    /// </summary>
    [Serializable]
    internal sealed class SpdModuleDescriber : FSharpFunc<InfoTypes.SPDModule, string> {
      [DebuggerNonUserCode]
      internal SpdModuleDescriber() {
      }

      internal static readonly SpdModuleDescriber Instance = new SpdModuleDescriber();

      public override string Invoke(InfoTypes.SPDModule module) {
        return CollectionExecutor.DescribeSpdModule(module);
      }
    }

    /// <summary>
    /// Ordinal comparison, so the sort order of module records does not depend on the current
    /// culture.
    /// </summary>
    [Serializable]
    internal sealed class OrdinalStringComparer : OptimizedClosures.FSharpFunc<string, string, int> {
      [DebuggerNonUserCode]
      internal OrdinalStringComparer() {
      }

      internal static readonly OrdinalStringComparer Instance = new OrdinalStringComparer();

      public override int Invoke(string left, string right) {
        return StringComparer.Ordinal.Compare(left, right);
      }
    }

    /// <summary>
    /// Two-decimal away-from-zero rounding with invariant formatting, used for tRCD in
    /// DescribeMemoryProfile; the Alt through Fifth versions below behave the same and serve tRP,
    /// tRAS, tRC and voltage.
    /// </summary>
    [Serializable]
    internal sealed class RoundedDoubleFormatter : FSharpFunc<double, string> {
      [DebuggerNonUserCode]
      internal RoundedDoubleFormatter() {
      }

      internal static readonly RoundedDoubleFormatter Instance = new RoundedDoubleFormatter();

      public override string Invoke(double value) {
        double rounded = Math.Round(value, 2, MidpointRounding.AwayFromZero);
        return rounded.ToString(ResourceDecoder.LookupString(-1293165082), CultureInfo.InvariantCulture);
      }
    }

    [Serializable]
    internal sealed class RoundedDoubleFormatterAlt : FSharpFunc<double, string> {
      [DebuggerNonUserCode]
      internal RoundedDoubleFormatterAlt() {
      }

      internal static readonly RoundedDoubleFormatterAlt Instance = new RoundedDoubleFormatterAlt();

      public override string Invoke(double value) {
        double rounded = Math.Round(value, 2, MidpointRounding.AwayFromZero);
        return rounded.ToString(ResourceDecoder.LookupString(-1293165082), CultureInfo.InvariantCulture);
      }
    }

    [Serializable]
    internal sealed class RoundedDoubleFormatterThird : FSharpFunc<double, string> {
      [DebuggerNonUserCode]
      internal RoundedDoubleFormatterThird() {
      }

      internal static readonly RoundedDoubleFormatterThird Instance = new RoundedDoubleFormatterThird();

      public override string Invoke(double value) {
        double rounded = Math.Round(value, 2, MidpointRounding.AwayFromZero);
        return rounded.ToString(ResourceDecoder.LookupString(-1293165082), CultureInfo.InvariantCulture);
      }
    }

    [Serializable]
    internal sealed class RoundedDoubleFormatterFourth : FSharpFunc<double, string> {
      [DebuggerNonUserCode]
      internal RoundedDoubleFormatterFourth() {
      }

      internal static readonly RoundedDoubleFormatterFourth Instance = new RoundedDoubleFormatterFourth();

      public override string Invoke(double value) {
        double rounded = Math.Round(value, 2, MidpointRounding.AwayFromZero);
        return rounded.ToString(ResourceDecoder.LookupString(-1293165082), CultureInfo.InvariantCulture);
      }
    }

    [Serializable]
    internal sealed class RoundedDoubleFormatterFifth : FSharpFunc<double, string> {
      [DebuggerNonUserCode]
      internal RoundedDoubleFormatterFifth() {
      }

      internal static readonly RoundedDoubleFormatterFifth Instance = new RoundedDoubleFormatterFifth();

      public override string Invoke(double value) {
        double rounded = Math.Round(value, 2, MidpointRounding.AwayFromZero);
        return rounded.ToString(ResourceDecoder.LookupString(-1293165082), CultureInfo.InvariantCulture);
      }
    }

    /// <summary>
    /// Invariant int formatting used for the profile revision in DescribeMemoryProfile.
    /// </summary>
    [Serializable]
    internal sealed class IntFormatterThird : FSharpFunc<int, string> {
      [DebuggerNonUserCode]
      internal IntFormatterThird() {
      }

      internal static readonly IntFormatterThird Instance = new IntFormatterThird();

      public override string Invoke(int value) {
        return value.ToString(null, CultureInfo.InvariantCulture);
      }
    }

    /// <summary>
    /// Invariant int formatting; this one and the next five serve tRCD, tRP, tRAS, tRC, command
    /// rate and channel count in the timing record.
    /// </summary>
    [Serializable]
    internal sealed class IntFormatterFourth : FSharpFunc<int, string> {
      [DebuggerNonUserCode]
      internal IntFormatterFourth() {
      }

      internal static readonly IntFormatterFourth Instance = new IntFormatterFourth();

      public override string Invoke(int value) {
        return value.ToString(null, CultureInfo.InvariantCulture);
      }
    }

    [Serializable]
    internal sealed class IntFormatterFifth : FSharpFunc<int, string> {
      [DebuggerNonUserCode]
      internal IntFormatterFifth() {
      }

      internal static readonly IntFormatterFifth Instance = new IntFormatterFifth();

      public override string Invoke(int value) {
        return value.ToString(null, CultureInfo.InvariantCulture);
      }
    }

    [Serializable]
    internal sealed class IntFormatterSixth : FSharpFunc<int, string> {
      [DebuggerNonUserCode]
      internal IntFormatterSixth() {
      }

      internal static readonly IntFormatterSixth Instance = new IntFormatterSixth();

      public override string Invoke(int value) {
        return value.ToString(null, CultureInfo.InvariantCulture);
      }
    }

    [Serializable]
    internal sealed class IntFormatterSeventh : FSharpFunc<int, string> {
      [DebuggerNonUserCode]
      internal IntFormatterSeventh() {
      }

      internal static readonly IntFormatterSeventh Instance = new IntFormatterSeventh();

      public override string Invoke(int value) {
        return value.ToString(null, CultureInfo.InvariantCulture);
      }
    }

    [Serializable]
    internal sealed class IntFormatterEighth : FSharpFunc<int, string> {
      [DebuggerNonUserCode]
      internal IntFormatterEighth() {
      }

      internal static readonly IntFormatterEighth Instance = new IntFormatterEighth();

      public override string Invoke(int value) {
        return value.ToString(null, CultureInfo.InvariantCulture);
      }
    }

    [Serializable]
    internal sealed class IntFormatterNinth : FSharpFunc<int, string> {
      [DebuggerNonUserCode]
      internal IntFormatterNinth() {
      }

      internal static readonly IntFormatterNinth Instance = new IntFormatterNinth();

      public override string Invoke(int value) {
        return value.ToString(null, CultureInfo.InvariantCulture);
      }
    }

    /// <summary>
    /// Adapts CollectionProducers.RunPatchInventoryScan to a four-argument optimized closure,
    /// passing the gate, scan function, cached-snapshot function and force flag through unchanged.
    /// </summary>
    [Serializable]
    internal sealed class PatchInventoryScanInvoker : OptimizedClosures.FSharpFunc<CollectionProducers.ScanGate, FSharpFunc<Unit, FSharpResult<PatchInventory.PatchInventorySnapshot, string>>, FSharpFunc<Unit, FSharpOption<PatchInventory.PatchInventorySnapshot>>, bool, CollectionProducers.InventoryScanResult<ApiTypes.PatchLedger>> {
      [DebuggerNonUserCode]
      internal PatchInventoryScanInvoker() {
      }

      internal static readonly PatchInventoryScanInvoker Instance = new PatchInventoryScanInvoker();

      public override CollectionProducers.InventoryScanResult<ApiTypes.PatchLedger> Invoke(CollectionProducers.ScanGate gate, FSharpFunc<Unit, FSharpResult<PatchInventory.PatchInventorySnapshot, string>> scan, FSharpFunc<Unit, FSharpOption<PatchInventory.PatchInventorySnapshot>> cached, bool force) {
        return CollectionProducers.RunPatchInventoryScan(gate, scan, cached, force);
      }
    }

    /// <summary>
    /// Keeps only populated modules, so empty slots contribute no speed to the summary.
    /// </summary>
    [Serializable]
    internal sealed class SpdModuleFlagFilter : FSharpFunc<InfoTypes.SPDModule, bool> {
      [DebuggerNonUserCode]
      internal SpdModuleFlagFilter() {
      }

      internal static readonly SpdModuleFlagFilter Instance = new SpdModuleFlagFilter();

      public override bool Invoke(InfoTypes.SPDModule module) {
        return module.PopulatedFlag;
      }
    }

    /// <summary>
    /// Selects the configured speed. Modules without one are dropped by ListModule.Choose in
    /// BuildMemorySummary.
    /// </summary>
    [Serializable]
    internal sealed class SpdModuleCountSelector : FSharpFunc<InfoTypes.SPDModule, FSharpOption<int>> {
      [DebuggerNonUserCode]
      internal SpdModuleCountSelector() {
      }

      internal static readonly SpdModuleCountSelector Instance = new SpdModuleCountSelector();

      public override FSharpOption<int> Invoke(InfoTypes.SPDModule module) {
        return module.configuredSpeed;
      }
    }

    /// <summary>
    /// Captures the run's options and accepts an entry only when its dataset is among the selected
    /// datasets; the history status in the pair is ignored.
    /// </summary>
    [Serializable]
    internal sealed class CollectionDatasetFilter : FSharpFunc<Tuple<CollectionTypes.CollectionDataset, CollectionTypes.LocalHistoryStatus>, bool> {
      public CollectionTypes.CollectionOptions options;

      [DebuggerNonUserCode]
      internal CollectionDatasetFilter(CollectionTypes.CollectionOptions options) {
        this.options = options;
      }

      public override bool Invoke(Tuple<CollectionTypes.CollectionDataset, CollectionTypes.LocalHistoryStatus> entry) {
        CollectionTypes.CollectionDataset dataset = entry.Item1;
        return options.datasets.Contains(dataset);
      }
    }

    /// <summary>
    /// Production system info source. It passes the refresh flag through with the first option
    /// false and the coarse clock probe.
    /// </summary>
    [Serializable]
    internal sealed class SystemInfoProbe : FSharpFunc<bool, InfoTypes.SystemInfo> {
      [DebuggerNonUserCode]
      internal SystemInfoProbe() {
      }

      internal static readonly SystemInfoProbe Instance = new SystemInfoProbe();

      public override InfoTypes.SystemInfo Invoke(bool refresh) {
        return WindowsSystemInfo.GetSystemInfo(new SystemInfoCache.GetOptions(false, refresh, SystemInfoCache.ClockProbe.Coarse));
      }
    }

    /// <summary>
    /// Production SystemId source, built from the host name, two values from WindowsSystemInfo and
    /// the logged-on user, in the SystemId constructor's order.
    /// </summary>
    [Serializable]
    internal sealed class SystemIdProbe : FSharpFunc<Unit, InfoTypes.SystemId> {
      [DebuggerNonUserCode]
      internal SystemIdProbe() {
      }

      internal static readonly SystemIdProbe Instance = new SystemIdProbe();

      public override InfoTypes.SystemId Invoke(Unit unit) {
        return new InfoTypes.SystemId(SystemInfo.GetHostName(), WindowsSystemInfo.GetPreferredValue(), WindowsSystemInfo.GetFilteredIdentifier(), SystemInfo.GetLoggedOnUser());
      }
    }

    /// <summary>
    /// Production metadata factory, which is BuildMetadata as a function value.
    /// </summary>
    [Serializable]
    internal sealed class MetadataBuilder : FSharpFunc<InfoTypes.SystemInfo, ApiTypes.Metadata> {
      [DebuggerNonUserCode]
      internal MetadataBuilder() {
      }

      internal static readonly MetadataBuilder Instance = new MetadataBuilder();

      public override ApiTypes.Metadata Invoke(InfoTypes.SystemInfo info) {
        return CollectionExecutor.BuildMetadata(info);
      }
    }

    /// <summary>
    /// Production software scan; the flag is passed through to ScanInstalledSoftware unchanged.
    /// </summary>
    [Serializable]
    internal sealed class InstalledSoftwareScanner : FSharpFunc<bool, CollectionProducers.InventoryScanResult<ApiTypes.InstalledSoftware>> {
      [DebuggerNonUserCode]
      internal InstalledSoftwareScanner() {
      }

      internal static readonly InstalledSoftwareScanner Instance = new InstalledSoftwareScanner();

      public override CollectionProducers.InventoryScanResult<ApiTypes.InstalledSoftware> Invoke(bool force) {
        return CollectionProducers.ScanInstalledSoftware(force);
      }
    }

    /// <summary>
    /// Production driver scan; the flag is passed through to ScanInstalledDrivers unchanged.
    /// </summary>
    [Serializable]
    internal sealed class InstalledDriverScanner : FSharpFunc<bool, CollectionProducers.InventoryScanResult<ApiTypes.InstalledDriver>> {
      [DebuggerNonUserCode]
      internal InstalledDriverScanner() {
      }

      internal static readonly InstalledDriverScanner Instance = new InstalledDriverScanner();

      public override CollectionProducers.InventoryScanResult<ApiTypes.InstalledDriver> Invoke(bool force) {
        return CollectionProducers.ScanInstalledDrivers(force);
      }
    }

    /// <summary>
    /// Production crash report scan returning both the scan result and the cursor pairs;
    /// CrashReportAcknowledger saves cursors of that same shape.
    /// </summary>
    [Serializable]
    internal sealed class CrashReportScanner : FSharpFunc<bool, Tuple<CollectionProducers.InventoryScanResult<ApiTypes.CrashReport>, Tuple<string, ulong>[]>> {
      [DebuggerNonUserCode]
      internal CrashReportScanner() {
      }

      internal static readonly CrashReportScanner Instance = new CrashReportScanner();

      public override Tuple<CollectionProducers.InventoryScanResult<ApiTypes.CrashReport>, Tuple<string, ulong>[]> Invoke(bool force) {
        return CollectionProducers.ScanCrashReports(force);
      }
    }

    /// <summary>
    /// Production patch ledger scan; the flag is passed through unchanged.
    /// </summary>
    [Serializable]
    internal sealed class PatchLedgerScanner : FSharpFunc<bool, CollectionProducers.InventoryScanResult<ApiTypes.PatchLedger>> {
      [DebuggerNonUserCode]
      internal PatchLedgerScanner() {
      }

      internal static readonly PatchLedgerScanner Instance = new PatchLedgerScanner();

      public override CollectionProducers.InventoryScanResult<ApiTypes.PatchLedger> Invoke(bool force) {
        return CollectionProducers.ScanPatchLedger(force);
      }
    }

    /// <summary>
    /// Production change counter; it writes stored state as a side effect, so each call can change
    /// what the next call counts.
    /// </summary>
    [Serializable]
    internal sealed class MemoryChangeCounter : FSharpFunc<InfoTypes.SystemInfo, int> {
      [DebuggerNonUserCode]
      internal MemoryChangeCounter() {
      }

      internal static readonly MemoryChangeCounter Instance = new MemoryChangeCounter();

      public override int Invoke(InfoTypes.SystemInfo info) {
        return CollectionExecutor.ComputeMemoryChangeCount(CollectionExecutor.BuildMemoryObservation(info), info);
      }
    }

    /// <summary>
    /// Production change log source, which loads the entries for the given time through
    /// LoadChangeLogs.
    /// </summary>
    [Serializable]
    internal sealed class ChangeLogProducer : FSharpFunc<DateTime, ApiTypes.ChangeLog[]> {
      [DebuggerNonUserCode]
      internal ChangeLogProducer() {
      }

      internal static readonly ChangeLogProducer Instance = new ChangeLogProducer();

      public override ApiTypes.ChangeLog[] Invoke(DateTime since) {
        return CollectionProducers.LoadChangeLogs(since);
      }
    }

    /// <summary>
    /// Production warranty source derived from the snapshot.
    /// </summary>
    [Serializable]
    internal sealed class DeviceWarrantyProducer : FSharpFunc<InfoTypes.SystemInfo, ApiTypes.DeviceWarranty[]> {
      [DebuggerNonUserCode]
      internal DeviceWarrantyProducer() {
      }

      internal static readonly DeviceWarrantyProducer Instance = new DeviceWarrantyProducer();

      public override ApiTypes.DeviceWarranty[] Invoke(InfoTypes.SystemInfo info) {
        return CollectionProducers.BuildDeviceWarranties(info);
      }
    }

    /// <summary>
    /// Production storage health source derived from the snapshot.
    /// </summary>
    [Serializable]
    internal sealed class StorageHealthProducer : FSharpFunc<InfoTypes.SystemInfo, ApiTypes.StorageHealthEntry[]> {
      [DebuggerNonUserCode]
      internal StorageHealthProducer() {
      }

      internal static readonly StorageHealthProducer Instance = new StorageHealthProducer();

      public override ApiTypes.StorageHealthEntry[] Invoke(InfoTypes.SystemInfo info) {
        return CollectionProducers.BuildStorageHealthEntries(info);
      }
    }

    /// <summary>
    /// Production network filter scan using the default scan settings.
    /// </summary>
    [Serializable]
    internal sealed class NetworkFilterScanner : FSharpFunc<Unit, CollectionProducers.NetworkFilterScanResult> {
      [DebuggerNonUserCode]
      internal NetworkFilterScanner() {
      }

      internal static readonly NetworkFilterScanner Instance = new NetworkFilterScanner();

      public override CollectionProducers.NetworkFilterScanResult Invoke(Unit unit) {
        return CollectionProducers.ScanNetworkFiltersDefault();
      }
    }

    /// <summary>
    /// Production configuration observation scan.
    /// </summary>
    [Serializable]
    internal sealed class ConfigObservationScanner : FSharpFunc<Unit, ConfigObservationProducer.ScanResult> {
      [DebuggerNonUserCode]
      internal ConfigObservationScanner() {
      }

      internal static readonly ConfigObservationScanner Instance = new ConfigObservationScanner();

      public override ConfigObservationProducer.ScanResult Invoke(Unit unit) {
        return ConfigObservationProducer.Scan();
      }
    }

    /// <summary>
    /// Production CPU mitigation source derived from the snapshot.
    /// </summary>
    [Serializable]
    internal sealed class CpuMitigationProducer : FSharpFunc<InfoTypes.SystemInfo, ApiTypes.CpuMitigationState[]> {
      [DebuggerNonUserCode]
      internal CpuMitigationProducer() {
      }

      internal static readonly CpuMitigationProducer Instance = new CpuMitigationProducer();

      public override ApiTypes.CpuMitigationState[] Invoke(InfoTypes.SystemInfo info) {
        return CollectionProducers.BuildCpuMitigations(info);
      }
    }

    /// <summary>
    /// Production CPU microcode history source derived from the snapshot.
    /// </summary>
    [Serializable]
    internal sealed class CpuMicrocodeProducer : FSharpFunc<InfoTypes.SystemInfo, ApiTypes.CpuMicrocodeHistory[]> {
      [DebuggerNonUserCode]
      internal CpuMicrocodeProducer() {
      }

      internal static readonly CpuMicrocodeProducer Instance = new CpuMicrocodeProducer();

      public override ApiTypes.CpuMicrocodeHistory[] Invoke(InfoTypes.SystemInfo info) {
        return CollectionProducers.BuildCpuMicrocodeHistory(info);
      }
    }

    /// <summary>
    /// Production endpoint security source derived from the snapshot.
    /// </summary>
    [Serializable]
    internal sealed class EndpointSecurityProducer : FSharpFunc<InfoTypes.SystemInfo, ApiTypes.EndpointSecurityEntry[]> {
      [DebuggerNonUserCode]
      internal EndpointSecurityProducer() {
      }

      internal static readonly EndpointSecurityProducer Instance = new EndpointSecurityProducer();

      public override ApiTypes.EndpointSecurityEntry[] Invoke(InfoTypes.SystemInfo info) {
        return CollectionProducers.BuildEndpointSecurity(info);
      }
    }

    /// <summary>
    /// Production sensor source collecting all readings in one call.
    /// </summary>
    [Serializable]
    internal sealed class DeviceSensorProducer : FSharpFunc<Unit, ApiTypes.DeviceSensorReading[]> {
      [DebuggerNonUserCode]
      internal DeviceSensorProducer() {
      }

      internal static readonly DeviceSensorProducer Instance = new DeviceSensorProducer();

      public override ApiTypes.DeviceSensorReading[] Invoke(Unit unit) {
        return DeviceSensors.CollectAllReadings();
      }
    }

    /// <summary>
    /// Looks up the event timestamp record under a fixed key and returns its lastSeen value, or
    /// None when there is no record. StartupStep, ShutdownStep and FlushStep use the same key, so
    /// they act on the record this probe reads.
    /// </summary>
    [Serializable]
    internal sealed class EventTimestampProbe : FSharpFunc<Unit, FSharpOption<DateTime>> {
      [DebuggerNonUserCode]
      internal EventTimestampProbe() {
      }

      internal static readonly EventTimestampProbe Instance = new EventTimestampProbe();

      public override FSharpOption<DateTime> Invoke(Unit unit) {
        FSharpOption<EventTimestamp> timestamp = EventTimestampData.TryFind(ResourceDecoder.LookupString(-1293165075));
        if (timestamp != null) {
          return timestamp.Value.lastSeen;
        } else {
          return null;
        }
      }
    }

    /// <summary>
    /// Production account source, refreshing the secondary account and returning either it or an
    /// error text.
    /// </summary>
    [Serializable]
    internal sealed class AccountResolver : FSharpFunc<Unit, FSharpResult<Account, string>> {
      [DebuggerNonUserCode]
      internal AccountResolver() {
      }

      internal static readonly AccountResolver Instance = new AccountResolver();

      public override FSharpResult<Account, string> Invoke(Unit unit) {
        return AccountData.RefreshSecondaryAccount();
      }
    }

    /// <summary>
    /// Unpacks the (account, payload, attempt) tuple and forwards all three to
    /// ApiIngest.PushPayloads; an account error is passed along rather than handled here.
    /// </summary>
    [Serializable]
    internal sealed class PayloadPusher : FSharpFunc<Tuple<FSharpResult<Account, string>, ApiTypes.IngestPayload, int>, ApiIngest.PayloadPushResult[]> {
      [DebuggerNonUserCode]
      internal PayloadPusher() {
      }

      internal static readonly PayloadPusher Instance = new PayloadPusher();

      public override ApiIngest.PayloadPushResult[] Invoke(Tuple<FSharpResult<Account, string>, ApiTypes.IngestPayload, int> request) {
        FSharpResult<Account, string> account = request.Item1;
        ApiTypes.IngestPayload payload = request.Item2;
        int attempt = request.Item3;
        return ApiIngest.PushPayloads(account, payload, attempt);
      }
    }

    /// <summary>
    /// Startup step: refreshes the event timestamp record under the shared key.
    /// </summary>
    [Serializable]
    internal sealed class StartupStep : FSharpFunc<Unit, Unit> {
      [DebuggerNonUserCode]
      internal StartupStep() {
      }

      internal static readonly StartupStep Instance = new StartupStep();

      public override Unit Invoke(Unit unit) {
        EventTimestampData.Refresh(ResourceDecoder.LookupString(-1293165075));
        return null;
      }
    }

    /// <summary>
    /// Shutdown step: marks the event timestamp record under the shared key as seen.
    /// </summary>
    [Serializable]
    internal sealed class ShutdownStep : FSharpFunc<Unit, Unit> {
      [DebuggerNonUserCode]
      internal ShutdownStep() {
      }

      internal static readonly ShutdownStep Instance = new ShutdownStep();

      public override Unit Invoke(Unit unit) {
        EventTimestampData.MarkSeen(ResourceDecoder.LookupString(-1293165075));
        return null;
      }
    }

    /// <summary>
    /// Flush step: increments the event timestamp record under the shared key.
    /// </summary>
    [Serializable]
    internal sealed class FlushStep : FSharpFunc<Unit, Unit> {
      [DebuggerNonUserCode]
      internal FlushStep() {
      }

      internal static readonly FlushStep Instance = new FlushStep();

      public override Unit Invoke(Unit unit) {
        EventTimestampData.Increment(ResourceDecoder.LookupString(-1293165075));
        return null;
      }
    }

    /// <summary>
    /// Saves crash report cursors under a fixed key and returns the save result; CrashReportOk
    /// replaces it when dependencies are overridden.
    /// </summary>
    [Serializable]
    internal sealed class CrashReportAcknowledger : FSharpFunc<Tuple<string, ulong>[], FSharpResult<Unit, string>> {
      [DebuggerNonUserCode]
      internal CrashReportAcknowledger() {
      }

      internal static readonly CrashReportAcknowledger Instance = new CrashReportAcknowledger();

      public override FSharpResult<Unit, string> Invoke(Tuple<string, ulong>[] cursors) {
        return EventLogCursorData.SaveCursors(ResourceDecoder.LookupString(-1293165113), cursors);
      }
    }

    /// <summary>
    /// Production clock returning the current UTC time.
    /// </summary>
    [Serializable]
    internal sealed class UtcClock : FSharpFunc<Unit, DateTime> {
      [DebuggerNonUserCode]
      internal UtcClock() {
      }

      internal static readonly UtcClock Instance = new UtcClock();

      public override DateTime Invoke(Unit unit) {
        return DateTime.UtcNow;
      }
    }

    /// <summary>
    /// Adapts CollectionProducers.ResolveSignedFlag; a driver can yield None when the signed state
    /// is not resolved.
    /// </summary>
    [Serializable]
    internal sealed class DriverInfoFilterer : FSharpFunc<BraveBex.DriverInfo, FSharpOption<bool>> {
      [DebuggerNonUserCode]
      internal DriverInfoFilterer() {
      }

      internal static readonly DriverInfoFilterer Instance = new DriverInfoFilterer();

      public override FSharpOption<bool> Invoke(BraveBex.DriverInfo driver) {
        return CollectionProducers.ResolveSignedFlag(driver);
      }
    }

    /// <summary>
    /// Captures the dependencies and snapshot so the warranty source fits the unit-argument
    /// producer shape that RunDatasetSafely expects; the source runs only when the closure is
    /// invoked.
    /// </summary>
    [Serializable]
    internal sealed class DeviceWarrantyDeferred : FSharpFunc<Unit, ApiTypes.DeviceWarranty[]> {
      public CollectionExecutor.CollectionDependencies dependencies;
      public InfoTypes.SystemInfo systemInfo;

      [DebuggerNonUserCode]
      internal DeviceWarrantyDeferred(CollectionExecutor.CollectionDependencies dependencies, InfoTypes.SystemInfo systemInfo) {
        this.dependencies = dependencies;
        this.systemInfo = systemInfo;
      }

      public override ApiTypes.DeviceWarranty[] Invoke(Unit unit) {
        return dependencies.deviceWarrantySource.Invoke(systemInfo);
      }
    }

    /// <summary>
    /// Same deferred capture for the storage health source.
    /// </summary>
    [Serializable]
    internal sealed class StorageHealthDeferred : FSharpFunc<Unit, ApiTypes.StorageHealthEntry[]> {
      public CollectionExecutor.CollectionDependencies dependencies;
      public InfoTypes.SystemInfo systemInfo;

      [DebuggerNonUserCode]
      internal StorageHealthDeferred(CollectionExecutor.CollectionDependencies dependencies, InfoTypes.SystemInfo systemInfo) {
        this.dependencies = dependencies;
        this.systemInfo = systemInfo;
      }

      public override ApiTypes.StorageHealthEntry[] Invoke(Unit unit) {
        return dependencies.storageHealthSource.Invoke(systemInfo);
      }
    }

    /// <summary>
    /// Same deferred capture for the endpoint security source.
    /// </summary>
    [Serializable]
    internal sealed class EndpointSecurityDeferred : FSharpFunc<Unit, ApiTypes.EndpointSecurityEntry[]> {
      public CollectionExecutor.CollectionDependencies dependencies;
      public InfoTypes.SystemInfo systemInfo;

      [DebuggerNonUserCode]
      internal EndpointSecurityDeferred(CollectionExecutor.CollectionDependencies dependencies, InfoTypes.SystemInfo systemInfo) {
        this.dependencies = dependencies;
        this.systemInfo = systemInfo;
      }

      public override ApiTypes.EndpointSecurityEntry[] Invoke(Unit unit) {
        return dependencies.endpointSecuritySource.Invoke(systemInfo);
      }
    }

    /// <summary>
    /// Wraps a two-argument curried printer: the first string is applied to the inner function, and
    /// the partially applied result is wrapped in LoggerInner. The Warn, Error and Info pairs below
    /// have identical behavior.
    /// </summary>
    [Serializable]
    internal sealed class LoggerCurried : FSharpFunc<string, FSharpFunc<string, Unit>> {
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public FSharpFunc<string, FSharpFunc<string, Unit>> inner;

      [DebuggerNonUserCode]
      internal LoggerCurried(FSharpFunc<string, FSharpFunc<string, Unit>> inner) {
        this.inner = inner;
      }

      public override FSharpFunc<string, Unit> Invoke(string first) {
        FSharpFunc<string, Unit> next = inner.Invoke(first);
        return new CollectionExecutor.LoggerInner(next);
      }
    }

    /// <summary>
    /// Passes the second string to the partially applied inner function and returns its result.
    /// </summary>
    [Serializable]
    internal sealed class LoggerInner : FSharpFunc<string, Unit> {
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public FSharpFunc<string, Unit> inner;

      [DebuggerNonUserCode]
      internal LoggerInner(FSharpFunc<string, Unit> inner) {
        this.inner = inner;
      }

      public override Unit Invoke(string second) {
        return inner.Invoke(second);
      }
    }

    [Serializable]
    internal sealed class WarnCurried : FSharpFunc<string, FSharpFunc<string, Unit>> {
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public FSharpFunc<string, FSharpFunc<string, Unit>> inner;

      [DebuggerNonUserCode]
      internal WarnCurried(FSharpFunc<string, FSharpFunc<string, Unit>> inner) {
        this.inner = inner;
      }

      public override FSharpFunc<string, Unit> Invoke(string first) {
        FSharpFunc<string, Unit> next = inner.Invoke(first);
        return new CollectionExecutor.WarnInner(next);
      }
    }

    [Serializable]
    internal sealed class WarnInner : FSharpFunc<string, Unit> {
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public FSharpFunc<string, Unit> inner;

      [DebuggerNonUserCode]
      internal WarnInner(FSharpFunc<string, Unit> inner) {
        this.inner = inner;
      }

      public override Unit Invoke(string second) {
        return inner.Invoke(second);
      }
    }

    [Serializable]
    internal sealed class ErrorCurried : FSharpFunc<string, FSharpFunc<string, Unit>> {
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public FSharpFunc<string, FSharpFunc<string, Unit>> inner;

      [DebuggerNonUserCode]
      internal ErrorCurried(FSharpFunc<string, FSharpFunc<string, Unit>> inner) {
        this.inner = inner;
      }

      public override FSharpFunc<string, Unit> Invoke(string first) {
        FSharpFunc<string, Unit> next = inner.Invoke(first);
        return new CollectionExecutor.ErrorInner(next);
      }
    }

    [Serializable]
    internal sealed class ErrorInner : FSharpFunc<string, Unit> {
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public FSharpFunc<string, Unit> inner;

      [DebuggerNonUserCode]
      internal ErrorInner(FSharpFunc<string, Unit> inner) {
        this.inner = inner;
      }

      public override Unit Invoke(string second) {
        return inner.Invoke(second);
      }
    }

    /// <summary>
    /// Used by RunDatasetSafely to apply the dataset key and the error message to the console line
    /// printer.
    /// </summary>
    [Serializable]
    internal sealed class InfoCurried : FSharpFunc<string, FSharpFunc<string, Unit>> {
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public FSharpFunc<string, FSharpFunc<string, Unit>> inner;

      [DebuggerNonUserCode]
      internal InfoCurried(FSharpFunc<string, FSharpFunc<string, Unit>> inner) {
        this.inner = inner;
      }

      public override FSharpFunc<string, Unit> Invoke(string first) {
        FSharpFunc<string, Unit> next = inner.Invoke(first);
        return new CollectionExecutor.InfoInner(next);
      }
    }

    [Serializable]
    internal sealed class InfoInner : FSharpFunc<string, Unit> {
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public FSharpFunc<string, Unit> inner;

      [DebuggerNonUserCode]
      internal InfoInner(FSharpFunc<string, Unit> inner) {
        this.inner = inner;
      }

      public override Unit Invoke(string second) {
        return inner.Invoke(second);
      }
    }

    /// <summary>
    /// True when the status has a different union tag from the expected one; only tags are
    /// compared, so data carried by a case does not affect the result.
    /// </summary>
    [Serializable]
    internal sealed class LocalHistoryStatusNotEqual : FSharpFunc<CollectionTypes.LocalHistoryStatus, bool> {
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public CollectionTypes.LocalHistoryStatus expected;

      [DebuggerNonUserCode]
      internal LocalHistoryStatusNotEqual(CollectionTypes.LocalHistoryStatus expected) {
        this.expected = expected;
      }

      public override bool Invoke(CollectionTypes.LocalHistoryStatus status) {
        return !expected.TagEquals(status, LanguagePrimitives.GenericEqualityComparer);
      }
    }

    /// <summary>
    /// Two-argument adapter over CollectionProducers.IsVersionGreater, with the current value first
    /// and the previous value second.
    /// </summary>
    [Serializable]
    internal sealed class TextPairChecker : OptimizedClosures.FSharpFunc<string, string, bool> {
      [DebuggerNonUserCode]
      internal TextPairChecker() {
      }

      internal static readonly TextPairChecker Instance = new TextPairChecker();

      public override bool Invoke(string current, string previous) {
        return CollectionProducers.IsVersionGreater(current, previous);
      }
    }

    /// <summary>
    /// Replacement account source that always fails with a looked-up error text, so no account is
    /// ever resolved in an overridden run.
    /// </summary>
    [Serializable]
    internal sealed class AccountError : FSharpFunc<Unit, FSharpResult<Account, string>> {
      [DebuggerNonUserCode]
      internal AccountError() {
      }

      internal static readonly AccountError Instance = new AccountError();

      public override FSharpResult<Account, string> Invoke(Unit unit) {
        return FSharpResult<Account, string>.NewError(ResourceDecoder.LookupString(-1293165273));
      }
    }

    /// <summary>
    /// Replacement push that ignores its request and reports no push results.
    /// </summary>
    [Serializable]
    internal sealed class PayloadPushEmpty : FSharpFunc<Tuple<FSharpResult<Account, string>, ApiTypes.IngestPayload, int>, ApiIngest.PayloadPushResult[]> {
      [DebuggerNonUserCode]
      internal PayloadPushEmpty() {
      }

      internal static readonly PayloadPushEmpty Instance = new PayloadPushEmpty();

      public override ApiIngest.PayloadPushResult[] Invoke(Tuple<FSharpResult<Account, string>, ApiTypes.IngestPayload, int> request) {
        return Array.Empty<ApiIngest.PayloadPushResult>();
      }
    }

    /// <summary>
    /// The three no-op steps replace startup, shutdown and flush in overridden runs, leaving the
    /// event timestamp record untouched.
    /// </summary>
    [Serializable]
    internal sealed class NoopStepOne : FSharpFunc<Unit, Unit> {
      [DebuggerNonUserCode]
      internal NoopStepOne() {
      }

      internal static readonly NoopStepOne Instance = new NoopStepOne();

      public override Unit Invoke(Unit unit) {
        return null;
      }
    }

    [Serializable]
    internal sealed class NoopStepTwo : FSharpFunc<Unit, Unit> {
      [DebuggerNonUserCode]
      internal NoopStepTwo() {
      }

      internal static readonly NoopStepTwo Instance = new NoopStepTwo();

      public override Unit Invoke(Unit unit) {
        return null;
      }
    }

    [Serializable]
    internal sealed class NoopStepThree : FSharpFunc<Unit, Unit> {
      [DebuggerNonUserCode]
      internal NoopStepThree() {
      }

      internal static readonly NoopStepThree Instance = new NoopStepThree();

      public override Unit Invoke(Unit unit) {
        return null;
      }
    }

    /// <summary>
    /// Replacement crash scan: no reports, History0 status, an empty string array, false, and no
    /// cursors, so there is nothing to acknowledge.
    /// </summary>
    [Serializable]
    internal sealed class EmptyCrashScan : FSharpFunc<bool, Tuple<CollectionProducers.InventoryScanResult<ApiTypes.CrashReport>, Tuple<string, ulong>[]>> {
      [DebuggerNonUserCode]
      internal EmptyCrashScan() {
      }

      internal static readonly EmptyCrashScan Instance = new EmptyCrashScan();

      public override Tuple<CollectionProducers.InventoryScanResult<ApiTypes.CrashReport>, Tuple<string, ulong>[]> Invoke(bool force) {
        return new Tuple<CollectionProducers.InventoryScanResult<ApiTypes.CrashReport>, Tuple<string, ulong>[]>(new CollectionProducers.InventoryScanResult<ApiTypes.CrashReport>(Array.Empty<ApiTypes.CrashReport>(), CollectionTypes.LocalHistoryStatus.History0, Array.Empty<string>(), false), Array.Empty<Tuple<string, ulong>>());
      }
    }

    /// <summary>
    /// Replacement acknowledgement that reports success without saving any cursors.
    /// </summary>
    [Serializable]
    internal sealed class CrashReportOk : FSharpFunc<Tuple<string, ulong>[], FSharpResult<Unit, string>> {
      [DebuggerNonUserCode]
      internal CrashReportOk() {
      }

      internal static readonly CrashReportOk Instance = new CrashReportOk();

      public override FSharpResult<Unit, string> Invoke(Tuple<string, ulong>[] cursors) {
        return FSharpResult<Unit, string>.NewOk(null);
      }
    }

    /// <summary>
    /// Two-argument adapter mapping a crash report with its source through
    /// MapCrashReportWithoutDrivers.
    /// </summary>
    [Serializable]
    internal sealed class CrashReportMapperInvoker : OptimizedClosures.FSharpFunc<string, BraveBex.CrashReport, ApiTypes.CrashReport> {
      [DebuggerNonUserCode]
      internal CrashReportMapperInvoker() {
      }

      internal static readonly CrashReportMapperInvoker Instance = new CrashReportMapperInvoker();

      public override ApiTypes.CrashReport Invoke(string source, BraveBex.CrashReport report) {
        return CollectionProducers.MapCrashReportWithoutDrivers(source, report);
      }
    }

    /// <summary>
    /// Adapts CollectionProducers.MapInstalledDriver to an F# function value.
    /// </summary>
    [Serializable]
    internal sealed class InstalledDriverMapperInvoker : FSharpFunc<InstalledDriver, ApiTypes.InstalledDriver> {
      [DebuggerNonUserCode]
      internal InstalledDriverMapperInvoker() {
      }

      internal static readonly InstalledDriverMapperInvoker Instance = new InstalledDriverMapperInvoker();

      public override ApiTypes.InstalledDriver Invoke(InstalledDriver driver) {
        return CollectionProducers.MapInstalledDriver(driver);
      }
    }

    /// <summary>
    /// Adapts DescribeMemoryProfile for the observation builder; MemoryProfileDescriberAlt below
    /// does the same for DescribeSpdModule.
    /// </summary>
    [Serializable]
    internal sealed class MemoryProfileDescriber : FSharpFunc<InfoTypes.MemoryProfile, string> {
      [DebuggerNonUserCode]
      internal MemoryProfileDescriber() {
      }

      internal static readonly MemoryProfileDescriber Instance = new MemoryProfileDescriber();

      public override string Invoke(InfoTypes.MemoryProfile profile) {
        return CollectionExecutor.DescribeMemoryProfile(profile);
      }
    }

    /// <summary>
    /// Invariant int formatting for the speed list in BuildMemorySummary.
    /// </summary>
    [Serializable]
    internal sealed class IntFormatterTenth : FSharpFunc<int, string> {
      [DebuggerNonUserCode]
      internal IntFormatterTenth() {
      }

      internal static readonly IntFormatterTenth Instance = new IntFormatterTenth();

      public override string Invoke(int value) {
        return value.ToString(null, CultureInfo.InvariantCulture);
      }
    }

    /// <summary>
    /// Forwards text to the wrapped format function unchanged; BuildMemorySummary uses it to apply
    /// the density format.
    /// </summary>
    [Serializable]
    internal sealed class DescriptionWrapper : FSharpFunc<string, string> {
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public FSharpFunc<string, string> inner;

      [DebuggerNonUserCode]
      internal DescriptionWrapper(FSharpFunc<string, string> inner) {
        this.inner = inner;
      }

      public override string Invoke(string text) {
        return inner.Invoke(text);
      }
    }

    /// <summary>
    /// Copies the four text fields of a filter entry into the API entry in constructor order.
    /// </summary>
    [Serializable]
    internal sealed class NetworkFilterEntryMapper : FSharpFunc<NetFilters.NetFilterEntry, ApiTypes.NetworkFilterEntry> {
      [DebuggerNonUserCode]
      internal NetworkFilterEntryMapper() {
      }

      internal static readonly NetworkFilterEntryMapper Instance = new NetworkFilterEntryMapper();

      public override ApiTypes.NetworkFilterEntry Invoke(NetFilters.NetFilterEntry entry) {
        return new ApiTypes.NetworkFilterEntry(entry.kindText, entry.nameText, entry.detailText, entry.sourceText);
      }
    }

    /// <summary>
    /// Formats only positive numbers, going through PositiveOrNone and then IntToOptionString, so
    /// Some 0 and None both give None; for example Some 3200 gives Some "3200".
    /// </summary>
    [Serializable]
    internal sealed class DensityFormatter : FSharpFunc<FSharpOption<int>, FSharpOption<string>> {
      [DebuggerNonUserCode]
      internal DensityFormatter() {
      }

      internal static readonly DensityFormatter Instance = new DensityFormatter();

      public override FSharpOption<string> Invoke(FSharpOption<int> value) {
        return CollectionExecutor.IntToOptionString(CollectionExecutor.PositiveOrNone(value));
      }
    }

    [Serializable]
    internal sealed class MemoryProfileDescriberAlt : FSharpFunc<InfoTypes.MemoryProfile, string> {
      [DebuggerNonUserCode]
      internal MemoryProfileDescriberAlt() {
      }

      internal static readonly MemoryProfileDescriberAlt Instance = new MemoryProfileDescriberAlt();

      public override string Invoke(InfoTypes.MemoryProfile profile) {
        return CollectionExecutor.DescribeMemoryProfile(profile);
      }
    }

    /// <summary>
    /// Ordinal comparison for sorting profile descriptions inside DescribeSpdModule.
    /// </summary>
    [Serializable]
    internal sealed class OrdinalStringComparerAlt : OptimizedClosures.FSharpFunc<string, string, int> {
      [DebuggerNonUserCode]
      internal OrdinalStringComparerAlt() {
      }

      internal static readonly OrdinalStringComparerAlt Instance = new OrdinalStringComparerAlt();

      public override int Invoke(string left, string right) {
        return StringComparer.Ordinal.Compare(left, right);
      }
    }

    /// <summary>
    /// Runs inside RecordMemoryObservation's transaction. It reads the stored memory state with the
    /// same connection and transaction. If the stored value passes
    /// MemoryChangeDetection.IsVersionAboveTwo, it returns false without writing anything.
    /// Otherwise WriteObservationIfChanged decides, writes and reports whether to count a change.
    /// </summary>
    [Serializable]
    internal sealed class MetaStateObservationWriter : OptimizedClosures.FSharpFunc<SqliteConnection, SqliteTransaction, bool> {
      public MemoryChangeDetection.Observation observation;

      [DebuggerNonUserCode]
      internal MetaStateObservationWriter(MemoryChangeDetection.Observation observation) {
        this.observation = observation;
      }

      public override bool Invoke(SqliteConnection connection, SqliteTransaction transaction) {
        FSharpOption<MetaState> existing = MetaStateData.read(connection, transaction, ResourceDecoder.LookupString(-1293165197));
        if (existing != null) {
          MetaState state = existing.Value;
          if (MemoryChangeDetection.IsVersionAboveTwo(state.Value)) {
            return false;
          }
        }

        return CollectionExecutor.WriteObservationIfChanged(observation, connection, transaction, existing, null);
      }
    }

    /// <summary>
    /// Same two labels as BoolLabelFormatter, used for the ECC value from the snapshot in
    /// BuildMemoryConfigurationFrom.
    /// </summary>
    [Serializable]
    internal sealed class BoolLabelFormatterAlt : FSharpFunc<bool, string> {
      [DebuggerNonUserCode]
      internal BoolLabelFormatterAlt() {
      }

      internal static readonly BoolLabelFormatterAlt Instance = new BoolLabelFormatterAlt();

      public override string Invoke(bool value) {
        return value ? ResourceDecoder.LookupString(-1293269468) : ResourceDecoder.LookupString(-1293270135);
      }
    }

    /// <summary>
    /// Adapts NonEmptyDriverList, which maps an optional driver reply to an optional driver list.
    /// </summary>
    [Serializable]
    internal sealed class InstalledDriversReplySelector : FSharpFunc<FSharpOption<BraveBex.InstalledDriversReply>, FSharpOption<RepeatedField<BraveBex.DriverInfo>>> {
      [DebuggerNonUserCode]
      internal InstalledDriversReplySelector() {
      }

      internal static readonly InstalledDriversReplySelector Instance = new InstalledDriversReplySelector();

      public override FSharpOption<RepeatedField<BraveBex.DriverInfo>> Invoke(FSharpOption<BraveBex.InstalledDriversReply> reply) {
        return CollectionProducers.NonEmptyDriverList(reply);
      }
    }

    /// <summary>
    /// Adapts NonEmptySoftwareList, which maps an optional software reply to an optional software
    /// list.
    /// </summary>
    [Serializable]
    internal sealed class InstalledSoftwareReplySelector : FSharpFunc<FSharpOption<BraveBex.InstalledSoftwareReply>, FSharpOption<RepeatedField<BraveBex.SoftwareInfo>>> {
      [DebuggerNonUserCode]
      internal InstalledSoftwareReplySelector() {
      }

      internal static readonly InstalledSoftwareReplySelector Instance = new InstalledSoftwareReplySelector();

      public override FSharpOption<RepeatedField<BraveBex.SoftwareInfo>> Invoke(FSharpOption<BraveBex.InstalledSoftwareReply> reply) {
        return CollectionProducers.NonEmptySoftwareList(reply);
      }
    }

    /// <summary>
    /// Treats only HTTP status codes 200 and 201 as a successful push; any other code, including
    /// other 2xx codes such as 204, counts as a failure.
    /// </summary>
    [Serializable]
    internal sealed class PayloadPushSuccessCheck : FSharpFunc<ApiIngest.PayloadPushResult, bool> {
      [DebuggerNonUserCode]
      internal PayloadPushSuccessCheck() {
      }

      internal static readonly PayloadPushSuccessCheck Instance = new PayloadPushSuccessCheck();

      public override bool Invoke(ApiIngest.PayloadPushResult result) {
        if (result.statusCode == 200) {
          return true;
        }

        return result.statusCode == 201;
      }
    }
  }
}
