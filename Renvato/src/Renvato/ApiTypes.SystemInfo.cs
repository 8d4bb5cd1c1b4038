/*
 * Holds one snapshot of machine facts as an immutable F# record: OS and build, hardware, firmware,
 * virtualization, CPU details, memory and swap, boot and TPM state, locale, and security and patch
 * status. The single public constructor takes every value positionally and stores each one in its
 * own internal field without checking or converting it. Read-only properties marked with
 * CompilationMapping field indices return those fields, and the index gives each value's position
 * in the record. Optional facts use FSharpOption, where None is represented as null, so a reader
 * must treat null as "no value" rather than as an error.
 */
using System.Collections;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.Text.Json.Serialization;
using Microsoft.AspNetCore.Http;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;
using Microsoft.Win32.TaskScheduler;
using Sentry;
using static Microsoft.FSharp.Core.ExtraTopLevelOperators;

namespace Renvato
{
  public static partial class ApiTypes
  {
    [global::System.Serializable]
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.RecordType)]
    public sealed partial class SystemInfo : global::System.IEquatable<global::Renvato.ApiTypes.SystemInfo>, global::System.Collections.IStructuralEquatable, global::System.IComparable<global::Renvato.ApiTypes.SystemInfo>, global::System.IComparable, global::System.Collections.IStructuralComparable
    {
      /// <summary>
      /// Holds the value passed as the constructor's os argument, and the os property returns it;
      /// the field name does not describe its contents, so trace the constructor rather than the
      /// name. DebuggerBrowsable Never hides this field in the debugger, so the os property is what
      /// a debugger shows.
      /// </summary>
      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal string Platform;

      /// <summary>
      /// Holds the os_build argument and backs the os_build property, not a processor architecture;
      /// the arch value is kept in ProcessorName.
      /// </summary>
      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal string Architecture;

      /// <summary>
      /// Holds the arch argument and backs the arch property, whatever the field name suggests.
      /// </summary>
      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal string ProcessorName;

      /// <summary>
      /// Holds the user argument and backs the user property; it has nothing to do with graphics.
      /// </summary>
      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal string GraphicsName;

      /// <summary>
      /// Holds the model_internal argument and backs the model_internal property.
      /// </summary>
      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal string MemoryText;

      /// <summary>
      /// Holds the model argument and backs the model property.
      /// </summary>
      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal string StorageText;

      /// <summary>
      /// Holds the manufacturer argument and backs the manufacturer property. From here on, each
      /// field name is its parameter name in camelCase with a Value suffix, so the mapping can be
      /// read straight from the name.
      /// </summary>
      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal string DisplayText;

      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal string biosValue;

      /// <summary>
      /// Optional BIOS date kept as a string; null here means None, so check IsSome or null before
      /// reading .Value, or the read throws.
      /// </summary>
      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal global::Microsoft.FSharp.Core.FSharpOption<string> biosDateValue;

      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal string fileSystemValue;

      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal string typeValue;

      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal string performancePlanValue;

      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal string memoryTypeValue;

      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal string networkAdapterValue;

      /// <summary>
      /// Stores the caller's array reference without copying it, so the caller can still change the
      /// adapters this record reports, and equal arrays are not the same object. It is kept
      /// separately from networkAdapterValue, and the constructor never relates the two.
      /// </summary>
      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal global::Renvato.ApiTypes.NetworkAdapter[] networkAdaptersValue;

      /// <summary>
      /// A plain bool cannot say "unknown": false means either a measured false or that no value
      /// was supplied. This differs from the FSharpOption&lt;bool&gt; fields such as
      /// isVirtualMachineValue.
      /// </summary>
      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal bool isOnDomainValue;

      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal bool isInstalledValue;

      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal string familyValue;

      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal string productValue;

      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal string skuValue;

      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal string npuDriverValue;

      /// <summary>
      /// Three states: None (null) when nothing was supplied, Some true, or Some false. Check
      /// IsSome before trusting the answer.
      /// </summary>
      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal global::Microsoft.FSharp.Core.FSharpOption<bool> isVirtualMachineValue;

      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal string vmVendorValue;

      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal string vmConfidenceValue;

      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal string vdiVendorValue;

      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal string vdiConfidenceValue;

      /// <summary>
      /// The clock, cache and core-count fields are plain ints with no option wrapper, so a missing
      /// value has to be carried as an ordinary number, and a 0 cannot be told apart from a
      /// measured zero.
      /// </summary>
      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal int cpuBaseClockMhzValue;

      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal int cpuMaxRatedClockMhzValue;

      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal int cpuCacheL1KbValue;

      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal int cpuCacheL2KbValue;

      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal int cpuCacheL3KbValue;

      /// <summary>
      /// Array reference stored as given, so later changes to the caller's array show through this
      /// record; null or empty arrays are accepted as-is.
      /// </summary>
      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal string[] cpuIsaFeaturesValue;

      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal int cpuPCoreCountValue;

      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal int cpuECoreCountValue;

      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal string cpuMicrocodeRevisionValue;

      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal string cpuMitigationSummaryValue;

      /// <summary>
      /// Plain bool, so false covers both "not unified" and "not reported".
      /// </summary>
      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal bool isUnifiedMemoryValue;

      /// <summary>
      /// Sizes in whole megabytes as int. For example, 16 GiB is 16 × 1024 = 16384. The largest
      /// value an int can hold, 2,147,483,647 MB, is far above any real pagefile, so overflow is
      /// only a concern where callers convert from bytes.
      /// </summary>
      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal int pagefileConfiguredMbValue;

      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal int pagefileUsedPeakMbValue;

      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal int swapTotalMbValue;

      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal string bootModeValue;

      /// <summary>
      /// As with the other plain bools, tpmPresentValue false does not prove that a TPM was checked
      /// for and found absent.
      /// </summary>
      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal bool tpmPresentValue;

      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal string tpmSpecVersionValue;

      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal string tpmManufacturerValue;

      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal string secureBootStateValue;

      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal string chassisTypeValue;

      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal bool secureEnclavePresentValue;

      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal bool t2PresentValue;

      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal string smcVersionValue;

      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal string ibridgeGenerationValue;

      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal string bootRomVersionValue;

      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal string localeValue;

      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal string timezoneValue;

      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal string servicingChannelValue;

      /// <summary>
      /// Uptime in seconds as a signed int. Three days is 3 × 86400 = 259200, and int.MaxValue
      /// seconds is roughly 68 years, so any conversion from a 64-bit tick or millisecond count
      /// must narrow the value before the constructor receives it.
      /// </summary>
      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal int uptimeSecondsValue;

      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal string bootReasonValue;

      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal string rsrStateValue;

      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal string securityAvNameValue;

      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal string securityAvStateValue;

      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal string firewallDomainValue;

      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal string firewallPrivateValue;

      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal string firewallPublicValue;

      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal string uacLevelValue;

      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal string smartscreenModeValue;

      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal string asrSummaryValue;

      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal string gatekeeperValue;

      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal string sipValue;

      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal string xprotectVersionValue;

      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal string updateSourceValue;

      /// <summary>
      /// From here to the end of the field list, every fact is an FSharpOption, so each can be
      /// absent (null) independently of the others.
      /// </summary>
      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal global::Microsoft.FSharp.Core.FSharpOption<bool> eccSupportedValue;

      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal global::Microsoft.FSharp.Core.FSharpOption<string> osInstallDateValue;

      /// <summary>
      /// The constructor stores this day count separately from osInstallDateValue and never derives
      /// one from the other, so the two can disagree or be absent independently.
      /// </summary>
      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal global::Microsoft.FSharp.Core.FSharpOption<int> daysSinceOsInstallValue;

      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal global::Microsoft.FSharp.Core.FSharpOption<bool> fastStartupEnabledValue;

      /// <summary>
      /// Kept as an optional raw integer code exactly as passed, with no translation to names.
      /// </summary>
      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal global::Microsoft.FSharp.Core.FSharpOption<int> vbsStatusValue;

      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal global::Microsoft.FSharp.Core.FSharpOption<bool> hvciRunningValue;

      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal global::Microsoft.FSharp.Core.FSharpOption<bool> credentialGuardRunningValue;

      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal global::Microsoft.FSharp.Core.FSharpOption<bool> mbecAvailableValue;

      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal global::Microsoft.FSharp.Core.FSharpOption<bool> pendingRebootValue;

      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal global::Microsoft.FSharp.Core.FSharpOption<bool> securityAvSignaturesCurrentValue;

      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal global::Microsoft.FSharp.Core.FSharpOption<bool> defenderRealtimeValue;

      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal global::Microsoft.FSharp.Core.FSharpOption<bool> defenderTamperValue;

      /// <summary>
      /// A timestamp kept as an optional string without parsing, so its format is whatever the
      /// caller supplied. The same holds for osInstallDateValue and lastUpdateSuccessAtValue.
      /// </summary>
      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal global::Microsoft.FSharp.Core.FSharpOption<string> defenderLastScanValue;

      /// <summary>
      /// An optional count. Some 0 means zero threats were reported, and None means no count was
      /// supplied; code that collapses the two loses that distinction.
      /// </summary>
      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal global::Microsoft.FSharp.Core.FSharpOption<int> defenderActiveThreatsValue;

      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal global::Microsoft.FSharp.Core.FSharpOption<bool> cfaEnabledValue;

      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal global::Microsoft.FSharp.Core.FSharpOption<bool> alfEnabledValue;

      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal global::Microsoft.FSharp.Core.FSharpOption<bool> alfStealthValue;

      /// <summary>
      /// Pending and failed patch counts are independent options with no check that they are
      /// non-negative.
      /// </summary>
      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal global::Microsoft.FSharp.Core.FSharpOption<int> patchesPendingCountValue;

      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal global::Microsoft.FSharp.Core.FSharpOption<int> patchesFailedCountValue;

      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal global::Microsoft.FSharp.Core.FSharpOption<string> lastUpdateSuccessAtValue;

      /// <summary>
      /// DynamicDependency tells the IL trimmer to keep all public and non-public fields and
      /// properties of SystemInfo whenever this constructor is kept. Without it, trimming could
      /// remove members that reflection-based code reads. Every argument is positional, so swapping
      /// two neighbours of the same type, such as two strings or two ints, still compiles and
      /// silently mislabels data.
      /// </summary>
      [global::System.Diagnostics.CodeAnalysis.DynamicDependency(global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(global::Renvato.ApiTypes.SystemInfo))]
      public SystemInfo(string os, string os_build, string arch, string user, string model_internal, string model, string manufacturer, string bios, global::Microsoft.FSharp.Core.FSharpOption<string> bios_date, string file_system, string type, string performance_plan, string memory_type, string network_adapter, global::Renvato.ApiTypes.NetworkAdapter[] network_adapters, bool is_on_domain, bool is_installed, string family, string product, string sku, string npu_driver, global::Microsoft.FSharp.Core.FSharpOption<bool> is_virtual_machine, string vm_vendor, string vm_confidence, string vdi_vendor, string vdi_confidence, int cpu_base_clock_mhz, int cpu_max_rated_clock_mhz, int cpu_cache_l1_kb, int cpu_cache_l2_kb, int cpu_cache_l3_kb, string[] cpu_isa_features, int cpu_p_core_count, int cpu_e_core_count, string cpu_microcode_revision, string cpu_mitigation_summary, bool is_unified_memory, int pagefile_configured_mb, int pagefile_used_peak_mb, int swap_total_mb, string boot_mode, bool tpm_present, string tpm_spec_version, string tpm_manufacturer, string secure_boot_state, string chassis_type, bool secure_enclave_present, bool t2_present, string smc_version, string ibridge_generation, string boot_rom_version, string locale, string timezone, string servicing_channel, int uptime_seconds, string boot_reason, string rsr_state, string security_av_name, string security_av_state, string firewall_domain, string firewall_private, string firewall_public, string uac_level, string smartscreen_mode, string asr_summary, string gatekeeper, string sip, string xprotect_version, string update_source, global::Microsoft.FSharp.Core.FSharpOption<bool> ecc_supported, global::Microsoft.FSharp.Core.FSharpOption<string> os_install_date, global::Microsoft.FSharp.Core.FSharpOption<int> days_since_os_install, global::Microsoft.FSharp.Core.FSharpOption<bool> fast_startup_enabled, global::Microsoft.FSharp.Core.FSharpOption<int> vbs_status, global::Microsoft.FSharp.Core.FSharpOption<bool> hvci_running, global::Microsoft.FSharp.Core.FSharpOption<bool> credential_guard_running, global::Microsoft.FSharp.Core.FSharpOption<bool> mbec_available, global::Microsoft.FSharp.Core.FSharpOption<bool> pending_reboot, global::Microsoft.FSharp.Core.FSharpOption<bool> security_av_signatures_current, global::Microsoft.FSharp.Core.FSharpOption<bool> defender_realtime, global::Microsoft.FSharp.Core.FSharpOption<bool> defender_tamper, global::Microsoft.FSharp.Core.FSharpOption<string> defender_last_scan, global::Microsoft.FSharp.Core.FSharpOption<int> defender_active_threats, global::Microsoft.FSharp.Core.FSharpOption<bool> cfa_enabled, global::Microsoft.FSharp.Core.FSharpOption<bool> alf_enabled, global::Microsoft.FSharp.Core.FSharpOption<bool> alf_stealth, global::Microsoft.FSharp.Core.FSharpOption<int> patches_pending_count, global::Microsoft.FSharp.Core.FSharpOption<int> patches_failed_count, global::Microsoft.FSharp.Core.FSharpOption<string> last_update_success_at)
      {
        // Each assignment copies one parameter into one field with no null check, range check or
        // defensive copy. The first seven parameters land in fields whose names differ from the
        // parameters, and every later field follows the parameter name.
        this.Platform = os;
        this.Architecture = os_build;
        this.ProcessorName = arch;
        this.GraphicsName = user;
        this.MemoryText = model_internal;
        this.StorageText = model;
        this.DisplayText = manufacturer;
        this.biosValue = bios;
        // The option is stored as received, so passing a raw null here is identical to passing
        // None.
        this.biosDateValue = bios_date;
        this.fileSystemValue = file_system;
        this.typeValue = type;
        this.performancePlanValue = performance_plan;
        this.memoryTypeValue = memory_type;
        this.networkAdapterValue = network_adapter;
        // The array reference is shared with the caller, not copied.
        this.networkAdaptersValue = network_adapters;
        this.isOnDomainValue = is_on_domain;
        this.isInstalledValue = is_installed;
        this.familyValue = family;
        this.productValue = product;
        this.skuValue = sku;
        this.npuDriverValue = npu_driver;
        this.isVirtualMachineValue = is_virtual_machine;
        this.vmVendorValue = vm_vendor;
        this.vmConfidenceValue = vm_confidence;
        this.vdiVendorValue = vdi_vendor;
        this.vdiConfidenceValue = vdi_confidence;
        // The int parameters are stored unchecked, so negative or zero clocks, cache sizes and
        // core counts are accepted unchanged.
        this.cpuBaseClockMhzValue = cpu_base_clock_mhz;
        this.cpuMaxRatedClockMhzValue = cpu_max_rated_clock_mhz;
        this.cpuCacheL1KbValue = cpu_cache_l1_kb;
        this.cpuCacheL2KbValue = cpu_cache_l2_kb;
        this.cpuCacheL3KbValue = cpu_cache_l3_kb;
        // Same sharing rule as network_adapters: the reference is stored, not the contents.
        this.cpuIsaFeaturesValue = cpu_isa_features;
        this.cpuPCoreCountValue = cpu_p_core_count;
        this.cpuECoreCountValue = cpu_e_core_count;
        this.cpuMicrocodeRevisionValue = cpu_microcode_revision;
        this.cpuMitigationSummaryValue = cpu_mitigation_summary;
        this.isUnifiedMemoryValue = is_unified_memory;
        this.pagefileConfiguredMbValue = pagefile_configured_mb;
        this.pagefileUsedPeakMbValue = pagefile_used_peak_mb;
        this.swapTotalMbValue = swap_total_mb;
        this.bootModeValue = boot_mode;
        this.tpmPresentValue = tpm_present;
        this.tpmSpecVersionValue = tpm_spec_version;
        this.tpmManufacturerValue = tpm_manufacturer;
        this.secureBootStateValue = secure_boot_state;
        this.chassisTypeValue = chassis_type;
        this.secureEnclavePresentValue = secure_enclave_present;
        this.t2PresentValue = t2_present;
        this.smcVersionValue = smc_version;
        this.ibridgeGenerationValue = ibridge_generation;
        this.bootRomVersionValue = boot_rom_version;
        this.localeValue = locale;
        this.timezoneValue = timezone;
        this.servicingChannelValue = servicing_channel;
        // No conversion happens here, so the caller must already supply whole seconds that fit in
        // an int.
        this.uptimeSecondsValue = uptime_seconds;
        this.bootReasonValue = boot_reason;
        this.rsrStateValue = rsr_state;
        this.securityAvNameValue = security_av_name;
        this.securityAvStateValue = security_av_state;
        this.firewallDomainValue = firewall_domain;
        this.firewallPrivateValue = firewall_private;
        this.firewallPublicValue = firewall_public;
        this.uacLevelValue = uac_level;
        this.smartscreenModeValue = smartscreen_mode;
        this.asrSummaryValue = asr_summary;
        this.gatekeeperValue = gatekeeper;
        this.sipValue = sip;
        this.xprotectVersionValue = xprotect_version;
        this.updateSourceValue = update_source;
        // Optional parameters from here on are stored verbatim. None and Some values pass through
        // unchanged, and the constructor fills in no defaults.
        this.eccSupportedValue = ecc_supported;
        this.osInstallDateValue = os_install_date;
        this.daysSinceOsInstallValue = days_since_os_install;
        this.fastStartupEnabledValue = fast_startup_enabled;
        this.vbsStatusValue = vbs_status;
        this.hvciRunningValue = hvci_running;
        this.credentialGuardRunningValue = credential_guard_running;
        this.mbecAvailableValue = mbec_available;
        this.pendingRebootValue = pending_reboot;
        this.securityAvSignaturesCurrentValue = security_av_signatures_current;
        this.defenderRealtimeValue = defender_realtime;
        this.defenderTamperValue = defender_tamper;
        this.defenderLastScanValue = defender_last_scan;
        this.defenderActiveThreatsValue = defender_active_threats;
        this.cfaEnabledValue = cfa_enabled;
        this.alfEnabledValue = alf_enabled;
        this.alfStealthValue = alf_stealth;
        this.patchesPendingCountValue = patches_pending_count;
        this.patchesFailedCountValue = patches_failed_count;
        this.lastUpdateSuccessAtValue = last_update_success_at;
      }

      /// <summary>
      /// Field index 0 marks os as the first element of the record, matching the first constructor
      /// parameter; the indices on the later properties follow the constructor order. There is no
      /// setter, but the backing field is internal, so other code in this assembly can still
      /// overwrite it after construction.
      /// </summary>
      [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 0)]
      public string os
      {
        // DebuggerNonUserCode makes the debugger step over this trivial getter instead of into it.
        [global::System.Diagnostics.DebuggerNonUserCode]
        get
        {
          // Returns the field that received the os argument.
          return this.Platform;
        }
      }

      [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 1)]
      public string os_build
      {
        [global::System.Diagnostics.DebuggerNonUserCode]
        get
        {
          // Returns the field that received the os_build argument; despite the field name, this is
          // the build value.
          return this.Architecture;
        }
      }

      [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 2)]
      public string arch
      {
        [global::System.Diagnostics.DebuggerNonUserCode]
        get
        {
          // Returns the stored arch argument.
          return this.ProcessorName;
        }
      }

      [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 3)]
      public string user
      {
        [global::System.Diagnostics.DebuggerNonUserCode]
        get
        {
          // Returns the stored user argument, held in the field named GraphicsName.
          return this.GraphicsName;
        }
      }

      [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 4)]
      public string model_internal
      {
        [global::System.Diagnostics.DebuggerNonUserCode]
        get
        {
          // Returns the stored model_internal argument.
          return this.MemoryText;
        }
      }

      [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 5)]
      public string model
      {
        [global::System.Diagnostics.DebuggerNonUserCode]
        get
        {
          // Returns the stored model argument, held in the field named StorageText.
          return this.StorageText;
        }
      }

      [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 6)]
      public string manufacturer
      {
        [global::System.Diagnostics.DebuggerNonUserCode]
        get
        {
          // Returns the stored manufacturer argument, held in the field named DisplayText.
          return this.DisplayText;
        }
      }

      [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 7)]
      public string bios
      {
        [global::System.Diagnostics.DebuggerNonUserCode]
        get
        {
          return this.biosValue;
        }
      }

      [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 8)]
      public global::Microsoft.FSharp.Core.FSharpOption<string> bios_date
      {
        [global::System.Diagnostics.DebuggerNonUserCode]
        get
        {
          // Returns the option itself, not its content. A null result means None, so callers that
          // go straight to .Value will throw when no BIOS date was supplied.
          return this.biosDateValue;
        }
      }

      [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 9)]
      public string file_system
      {
        [global::System.Diagnostics.DebuggerNonUserCode]
        get
        {
          return this.fileSystemValue;
        }
      }

      [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 10)]
      public string type
      {
        [global::System.Diagnostics.DebuggerNonUserCode]
        get
        {
          // Returns the type argument as given; the constructor does not restrict which strings it
          // may hold.
          return this.typeValue;
        }
      }

      [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 11)]
      public string performance_plan
      {
        [global::System.Diagnostics.DebuggerNonUserCode]
        get
        {
          return this.performancePlanValue;
        }
      }

      [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 12)]
      public string memory_type
      {
        [global::System.Diagnostics.DebuggerNonUserCode]
        get
        {
          return this.memoryTypeValue;
        }
      }

      /// <summary>
      /// The single-string network_adapter is independent of the network_adapters array. Nothing in
      /// the constructor keeps them consistent, so a consumer must decide which one to trust.
      /// </summary>
      [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 13)]
      public string network_adapter
      {
        [global::System.Diagnostics.DebuggerNonUserCode]
        get
        {
          // Returns the stored network_adapter string, which may be null if the caller passed
          // null.
          return this.networkAdapterValue;
        }
      }
    }
  }
}
