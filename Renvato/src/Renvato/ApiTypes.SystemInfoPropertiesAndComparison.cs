/*
 * Exposes fields 14 through 88 of the SystemInfo record as read-only properties, and gives the
 * record its text form, ordering, hashing and equality. Each property returns its backing field
 * and nothing else, so reading one has no side effects and cannot fail. Ordering and equality take
 * the same path: a reference check, then null handling, then an ordinal check of Platform followed
 * by Architecture, after which the rest of the decision is handed to static helpers on ApiTypes.
 * GetHashCode() goes through the comparer-taking overload, so both hashing entry points give the
 * same value and must stay in step with Equals.
 */
namespace Renvato
{
    using Microsoft.FSharp.Core;

    public static partial class ApiTypes
    {
        public sealed partial class SystemInfo : System.IEquatable<SystemInfo>, System.Collections.IStructuralEquatable, System.IComparable<SystemInfo>, System.IComparable, System.Collections.IStructuralComparable
        {
            /// <summary>
            /// The CompilationMapping attribute marks this property as record field number 14, and
            /// F# reflection and structural printing order record fields by that number, so
            /// renumbering or reordering these attributes changes how F# code sees the record. The
            /// getter hands out the stored array itself rather than a copy, so a caller that writes
            /// into one of its slots changes the array every other holder of this record sees.
            /// </summary>
            [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 14)]
            public ApiTypes.NetworkAdapter[] network_adapters
            {
                // DebuggerNonUserCode makes debuggers with Just My Code enabled step over this
                // getter, as they do for every other getter here, so a breakpoint inside it may
                // not be hit in that mode.
                [global::System.Diagnostics.DebuggerNonUserCode]
                get
                {
                    return this.networkAdaptersValue;
                }
            }

            /// <summary>
            /// Plain bool fields like this one have only two states, so they cannot mark a value as
            /// unknown the way the FSharpOption&lt;bool&gt; properties further down can; a false
            /// here reads the same whatever led the builder to store it.
            /// </summary>
            [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 15)]
            public bool is_on_domain
            {
                [global::System.Diagnostics.DebuggerNonUserCode]
                get
                {
                    return this.isOnDomainValue;
                }
            }

            [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 16)]
            public bool is_installed
            {
                [global::System.Diagnostics.DebuggerNonUserCode]
                get
                {
                    return this.isInstalledValue;
                }
            }

            /// <summary>
            /// The string properties have no option wrapper and substitute no default, so a caller
            /// gets back exactly the reference that was stored, whether that is text, an empty
            /// string or null, and must guard for itself before calling methods on it.
            /// </summary>
            [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 17)]
            public string family
            {
                [global::System.Diagnostics.DebuggerNonUserCode]
                get
                {
                    return this.familyValue;
                }
            }

            [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 18)]
            public string product
            {
                [global::System.Diagnostics.DebuggerNonUserCode]
                get
                {
                    return this.productValue;
                }
            }

            [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 19)]
            public string sku
            {
                [global::System.Diagnostics.DebuggerNonUserCode]
                get
                {
                    return this.skuValue;
                }
            }

            [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 20)]
            public string npu_driver
            {
                [global::System.Diagnostics.DebuggerNonUserCode]
                get
                {
                    return this.npuDriverValue;
                }
            }

            /// <summary>
            /// This is the first of the tri-state fields: None, Some true and Some false. In
            /// FSharp.Core, None is held as a null FSharpOption, so C# callers must test with
            /// FSharpOption&lt;bool&gt;.get_IsSome or a null check before reading .Value; calling
            /// .Value on None throws a NullReferenceException.
            /// </summary>
            [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 21)]
            public global::Microsoft.FSharp.Core.FSharpOption<bool> is_virtual_machine
            {
                [global::System.Diagnostics.DebuggerNonUserCode]
                get
                {
                    return this.isVirtualMachineValue;
                }
            }

            [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 22)]
            public string vm_vendor
            {
                [global::System.Diagnostics.DebuggerNonUserCode]
                get
                {
                    return this.vmVendorValue;
                }
            }

            /// <summary>
            /// Confidence values are kept as raw strings beside their vendor strings; nothing here
            /// parses, ranks or checks them, so comparing two confidence levels is a text
            /// comparison unless the caller converts them first.
            /// </summary>
            [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 23)]
            public string vm_confidence
            {
                [global::System.Diagnostics.DebuggerNonUserCode]
                get
                {
                    return this.vmConfidenceValue;
                }
            }

            [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 24)]
            public string vdi_vendor
            {
                [global::System.Diagnostics.DebuggerNonUserCode]
                get
                {
                    return this.vdiVendorValue;
                }
            }

            [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 25)]
            public string vdi_confidence
            {
                [global::System.Diagnostics.DebuggerNonUserCode]
                get
                {
                    return this.vdiConfidenceValue;
                }
            }

            /// <summary>
            /// The integer fields, unlike the FSharpOption&lt;int&gt; ones further down, carry no
            /// absence marker: whatever value the builder stored, zero and negatives included,
            /// comes back unchanged, and no range or unit conversion is applied here.
            /// </summary>
            [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 26)]
            public int cpu_base_clock_mhz
            {
                [global::System.Diagnostics.DebuggerNonUserCode]
                get
                {
                    return this.cpuBaseClockMhzValue;
                }
            }

            [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 27)]
            public int cpu_max_rated_clock_mhz
            {
                [global::System.Diagnostics.DebuggerNonUserCode]
                get
                {
                    return this.cpuMaxRatedClockMhzValue;
                }
            }

            /// <summary>
            /// The three cache sizes are separate integers with no relation enforced between them;
            /// a total has to be summed by the caller, for example 80 + 2048 + 36864 = 38992, which
            /// easily fits in an int.
            /// </summary>
            [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 28)]
            public int cpu_cache_l1_kb
            {
                [global::System.Diagnostics.DebuggerNonUserCode]
                get
                {
                    return this.cpuCacheL1KbValue;
                }
            }

            [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 29)]
            public int cpu_cache_l2_kb
            {
                [global::System.Diagnostics.DebuggerNonUserCode]
                get
                {
                    return this.cpuCacheL2KbValue;
                }
            }

            [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 30)]
            public int cpu_cache_l3_kb
            {
                [global::System.Diagnostics.DebuggerNonUserCode]
                get
                {
                    return this.cpuCacheL3KbValue;
                }
            }

            /// <summary>
            /// As with network_adapters, the same array instance is returned on every call and is
            /// shared with every holder of the record. The getter neither sorts nor removes
            /// duplicates, so callers that need set semantics must build one themselves.
            /// </summary>
            [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 31)]
            public string[] cpu_isa_features
            {
                [global::System.Diagnostics.DebuggerNonUserCode]
                get
                {
                    return this.cpuIsaFeaturesValue;
                }
            }

            /// <summary>
            /// Performance and efficiency core counts are stored independently, and no total or
            /// check against any other core count is computed here; a sum such as 8 + 16 = 24 is
            /// left to the caller.
            /// </summary>
            [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 32)]
            public int cpu_p_core_count
            {
                [global::System.Diagnostics.DebuggerNonUserCode]
                get
                {
                    return this.cpuPCoreCountValue;
                }
            }

            [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 33)]
            public int cpu_e_core_count
            {
                [global::System.Diagnostics.DebuggerNonUserCode]
                get
                {
                    return this.cpuECoreCountValue;
                }
            }

            [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 34)]
            public string cpu_microcode_revision
            {
                [global::System.Diagnostics.DebuggerNonUserCode]
                get
                {
                    return this.cpuMicrocodeRevisionValue;
                }
            }

            [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 35)]
            public string cpu_mitigation_summary
            {
                [global::System.Diagnostics.DebuggerNonUserCode]
                get
                {
                    return this.cpuMitigationSummaryValue;
                }
            }

            [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 36)]
            public bool is_unified_memory
            {
                [global::System.Diagnostics.DebuggerNonUserCode]
                get
                {
                    return this.isUnifiedMemoryValue;
                }
            }

            /// <summary>
            /// These paging and swap sizes are whole ints, so their range tops out at
            /// 2,147,483,647; a caller converting megabytes to bytes must widen to long first,
            /// since 4096 MB times 1,048,576 is already 4,294,967,296.
            /// </summary>
            [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 37)]
            public int pagefile_configured_mb
            {
                [global::System.Diagnostics.DebuggerNonUserCode]
                get
                {
                    return this.pagefileConfiguredMbValue;
                }
            }

            [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 38)]
            public int pagefile_used_peak_mb
            {
                [global::System.Diagnostics.DebuggerNonUserCode]
                get
                {
                    return this.pagefileUsedPeakMbValue;
                }
            }

            [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 39)]
            public int swap_total_mb
            {
                [global::System.Diagnostics.DebuggerNonUserCode]
                get
                {
                    return this.swapTotalMbValue;
                }
            }

            [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 40)]
            public string boot_mode
            {
                [global::System.Diagnostics.DebuggerNonUserCode]
                get
                {
                    return this.bootModeValue;
                }
            }

            /// <summary>
            /// Nothing in these accessors ties tpm_present to tpm_spec_version or tpm_manufacturer;
            /// each getter returns its own stored value, so a record built with presence false and
            /// non-empty version text reads back exactly that way.
            /// </summary>
            [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 41)]
            public bool tpm_present
            {
                [global::System.Diagnostics.DebuggerNonUserCode]
                get
                {
                    return this.tpmPresentValue;
                }
            }

            [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 42)]
            public string tpm_spec_version
            {
                [global::System.Diagnostics.DebuggerNonUserCode]
                get
                {
                    return this.tpmSpecVersionValue;
                }
            }

            [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 43)]
            public string tpm_manufacturer
            {
                [global::System.Diagnostics.DebuggerNonUserCode]
                get
                {
                    return this.tpmManufacturerValue;
                }
            }

            [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 44)]
            public string secure_boot_state
            {
                [global::System.Diagnostics.DebuggerNonUserCode]
                get
                {
                    return this.secureBootStateValue;
                }
            }

            [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 45)]
            public string chassis_type
            {
                [global::System.Diagnostics.DebuggerNonUserCode]
                get
                {
                    return this.chassisTypeValue;
                }
            }

            [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 46)]
            public bool secure_enclave_present
            {
                [global::System.Diagnostics.DebuggerNonUserCode]
                get
                {
                    return this.secureEnclavePresentValue;
                }
            }

            [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 47)]
            public bool t2_present
            {
                [global::System.Diagnostics.DebuggerNonUserCode]
                get
                {
                    return this.t2PresentValue;
                }
            }

            [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 48)]
            public string smc_version
            {
                [global::System.Diagnostics.DebuggerNonUserCode]
                get
                {
                    return this.smcVersionValue;
                }
            }

            [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 49)]
            public string ibridge_generation
            {
                [global::System.Diagnostics.DebuggerNonUserCode]
                get
                {
                    return this.ibridgeGenerationValue;
                }
            }

            [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 50)]
            public string boot_rom_version
            {
                [global::System.Diagnostics.DebuggerNonUserCode]
                get
                {
                    return this.bootRomVersionValue;
                }
            }

            [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 51)]
            public string locale
            {
                [global::System.Diagnostics.DebuggerNonUserCode]
                get
                {
                    return this.localeValue;
                }
            }

            [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 52)]
            public string timezone
            {
                [global::System.Diagnostics.DebuggerNonUserCode]
                get
                {
                    return this.timezoneValue;
                }
            }

            [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 53)]
            public string servicing_channel
            {
                [global::System.Diagnostics.DebuggerNonUserCode]
                get
                {
                    return this.servicingChannelValue;
                }
            }

            /// <summary>
            /// An int of seconds holds up to 2,147,483,647, about 68 years, so the field itself
            /// covers any real uptime, but converting to milliseconds must be done in long: 30 days
            /// is 2,592,000 seconds, and times 1000 gives 2,592,000,000, which overflows an int.
            /// </summary>
            [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 54)]
            public int uptime_seconds
            {
                [global::System.Diagnostics.DebuggerNonUserCode]
                get
                {
                    return this.uptimeSecondsValue;
                }
            }

            [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 55)]
            public string boot_reason
            {
                [global::System.Diagnostics.DebuggerNonUserCode]
                get
                {
                    return this.bootReasonValue;
                }
            }

            [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 56)]
            public string rsr_state
            {
                [global::System.Diagnostics.DebuggerNonUserCode]
                get
                {
                    return this.rsrStateValue;
                }
            }

            [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 57)]
            public string security_av_name
            {
                [global::System.Diagnostics.DebuggerNonUserCode]
                get
                {
                    return this.securityAvNameValue;
                }
            }

            [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 58)]
            public string security_av_state
            {
                [global::System.Diagnostics.DebuggerNonUserCode]
                get
                {
                    return this.securityAvStateValue;
                }
            }

            [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 59)]
            public string firewall_domain
            {
                [global::System.Diagnostics.DebuggerNonUserCode]
                get
                {
                    return this.firewallDomainValue;
                }
            }

            [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 60)]
            public string firewall_private
            {
                [global::System.Diagnostics.DebuggerNonUserCode]
                get
                {
                    return this.firewallPrivateValue;
                }
            }

            [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 61)]
            public string firewall_public
            {
                [global::System.Diagnostics.DebuggerNonUserCode]
                get
                {
                    return this.firewallPublicValue;
                }
            }

            [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 62)]
            public string uac_level
            {
                [global::System.Diagnostics.DebuggerNonUserCode]
                get
                {
                    return this.uacLevelValue;
                }
            }

            [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 63)]
            public string smartscreen_mode
            {
                [global::System.Diagnostics.DebuggerNonUserCode]
                get
                {
                    return this.smartscreenModeValue;
                }
            }

            [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 64)]
            public string asr_summary
            {
                [global::System.Diagnostics.DebuggerNonUserCode]
                get
                {
                    return this.asrSummaryValue;
                }
            }

            [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 65)]
            public string gatekeeper
            {
                [global::System.Diagnostics.DebuggerNonUserCode]
                get
                {
                    return this.gatekeeperValue;
                }
            }

            [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 66)]
            public string sip
            {
                [global::System.Diagnostics.DebuggerNonUserCode]
                get
                {
                    return this.sipValue;
                }
            }

            [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 67)]
            public string xprotect_version
            {
                [global::System.Diagnostics.DebuggerNonUserCode]
                get
                {
                    return this.xprotectVersionValue;
                }
            }

            [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 68)]
            public string update_source
            {
                [global::System.Diagnostics.DebuggerNonUserCode]
                get
                {
                    return this.updateSourceValue;
                }
            }

            [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 69)]
            public global::Microsoft.FSharp.Core.FSharpOption<bool> ecc_supported
            {
                [global::System.Diagnostics.DebuggerNonUserCode]
                get
                {
                    return this.eccSupportedValue;
                }
            }

            /// <summary>
            /// The date is kept as an optional string and is not parsed here. None is a null
            /// option, and the option type itself does not stop Some from wrapping a null string,
            /// so a reader that needs text should check both IsSome and the wrapped value before
            /// parsing.
            /// </summary>
            [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 70)]
            public global::Microsoft.FSharp.Core.FSharpOption<string> os_install_date
            {
                [global::System.Diagnostics.DebuggerNonUserCode]
                get
                {
                    return this.osInstallDateValue;
                }
            }

            /// <summary>
            /// The day count is stored as its own optional int beside os_install_date, and no link
            /// between the two is computed or checked here; either one can be None on its own.
            /// </summary>
            [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 71)]
            public global::Microsoft.FSharp.Core.FSharpOption<int> days_since_os_install
            {
                [global::System.Diagnostics.DebuggerNonUserCode]
                get
                {
                    return this.daysSinceOsInstallValue;
                }
            }

            [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 72)]
            public global::Microsoft.FSharp.Core.FSharpOption<bool> fast_startup_enabled
            {
                [global::System.Diagnostics.DebuggerNonUserCode]
                get
                {
                    return this.fastStartupEnabledValue;
                }
            }

            /// <summary>
            /// vbs_status is a raw optional integer; these accessors attach no meaning to its
            /// values and do no range check, so any mapping of numbers to states belongs to the
            /// code that reads it.
            /// </summary>
            [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 73)]
            public global::Microsoft.FSharp.Core.FSharpOption<int> vbs_status
            {
                [global::System.Diagnostics.DebuggerNonUserCode]
                get
                {
                    return this.vbsStatusValue;
                }
            }

            [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 74)]
            public global::Microsoft.FSharp.Core.FSharpOption<bool> hvci_running
            {
                [global::System.Diagnostics.DebuggerNonUserCode]
                get
                {
                    return this.hvciRunningValue;
                }
            }

            [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 75)]
            public global::Microsoft.FSharp.Core.FSharpOption<bool> credential_guard_running
            {
                [global::System.Diagnostics.DebuggerNonUserCode]
                get
                {
                    return this.credentialGuardRunningValue;
                }
            }

            [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 76)]
            public global::Microsoft.FSharp.Core.FSharpOption<bool> mbec_available
            {
                [global::System.Diagnostics.DebuggerNonUserCode]
                get
                {
                    return this.mbecAvailableValue;
                }
            }

            [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 77)]
            public global::Microsoft.FSharp.Core.FSharpOption<bool> pending_reboot
            {
                [global::System.Diagnostics.DebuggerNonUserCode]
                get
                {
                    return this.pendingRebootValue;
                }
            }

            [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 78)]
            public global::Microsoft.FSharp.Core.FSharpOption<bool> security_av_signatures_current
            {
                [global::System.Diagnostics.DebuggerNonUserCode]
                get
                {
                    return this.securityAvSignaturesCurrentValue;
                }
            }

            [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 79)]
            public global::Microsoft.FSharp.Core.FSharpOption<bool> defender_realtime
            {
                [global::System.Diagnostics.DebuggerNonUserCode]
                get
                {
                    return this.defenderRealtimeValue;
                }
            }

            [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 80)]
            public global::Microsoft.FSharp.Core.FSharpOption<bool> defender_tamper
            {
                [global::System.Diagnostics.DebuggerNonUserCode]
                get
                {
                    return this.defenderTamperValue;
                }
            }

            [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 81)]
            public global::Microsoft.FSharp.Core.FSharpOption<string> defender_last_scan
            {
                [global::System.Diagnostics.DebuggerNonUserCode]
                get
                {
                    return this.defenderLastScanValue;
                }
            }

            /// <summary>
            /// An optional count keeps "not reported" (None) apart from "reported as zero" (Some
            /// 0); testing only for a value of 0 after treating None as 0 would merge those two
            /// cases.
            /// </summary>
            [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 82)]
            public global::Microsoft.FSharp.Core.FSharpOption<int> defender_active_threats
            {
                [global::System.Diagnostics.DebuggerNonUserCode]
                get
                {
                    return this.defenderActiveThreatsValue;
                }
            }

            [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 83)]
            public global::Microsoft.FSharp.Core.FSharpOption<bool> cfa_enabled
            {
                [global::System.Diagnostics.DebuggerNonUserCode]
                get
                {
                    return this.cfaEnabledValue;
                }
            }

            [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 84)]
            public global::Microsoft.FSharp.Core.FSharpOption<bool> alf_enabled
            {
                [global::System.Diagnostics.DebuggerNonUserCode]
                get
                {
                    return this.alfEnabledValue;
                }
            }

            [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 85)]
            public global::Microsoft.FSharp.Core.FSharpOption<bool> alf_stealth
            {
                [global::System.Diagnostics.DebuggerNonUserCode]
                get
                {
                    return this.alfStealthValue;
                }
            }

            /// <summary>
            /// The pending and failed patch counts are independent options; one can be Some while
            /// the other is None, so code that adds them must decide what a missing side counts as.
            /// </summary>
            [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 86)]
            public global::Microsoft.FSharp.Core.FSharpOption<int> patches_pending_count
            {
                [global::System.Diagnostics.DebuggerNonUserCode]
                get
                {
                    return this.patchesPendingCountValue;
                }
            }

            [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 87)]
            public global::Microsoft.FSharp.Core.FSharpOption<int> patches_failed_count
            {
                [global::System.Diagnostics.DebuggerNonUserCode]
                get
                {
                    return this.patchesFailedCountValue;
                }
            }

            /// <summary>
            /// The timestamp comes back as the stored optional text with no parsing, time-zone
            /// handling or ordering applied, so comparing two of them as strings orders them only
            /// as well as their format allows.
            /// </summary>
            [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 88)]
            public global::Microsoft.FSharp.Core.FSharpOption<string> last_update_success_at
            {
                [global::System.Diagnostics.DebuggerNonUserCode]
                get
                {
                    return this.lastUpdateSuccessAtValue;
                }
            }

            /// <summary>
            /// The text form is produced by F# printf formatting: the format string is fetched
            /// through ResourceDecoder.LookupString with a fixed key, wrapped in a PrintfFormat
            /// whose type says it takes one SystemInfo and yields a string, and the resulting
            /// function is then invoked with this record.
            /// </summary>
            public override string ToString()
            {
                // The format text is only known when this runs, so if its placeholders do not fit
                // the FSharpFunc<SystemInfo, string> shape given by the type arguments, the
                // failure shows up at run time rather than at compile time. The lookup and format
                // are redone on each call.
                return global::Microsoft.FSharp.Core.ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<SystemInfo, string>>(new PrintfFormat<FSharpFunc<SystemInfo, string>, Unit, string, string, SystemInfo>(ResourceDecoder.LookupString(-1293266506)))
                    .Invoke(this);
            }

            /// <summary>
            /// The typed comparison orders by Platform first, then by Architecture, both with
            /// ordinal character-code comparison, and only then defers to ApiTypes.CompareStringsF.
            /// For example, Platform "linux" against "windows" compares 'l' (108) with 'w' (119),
            /// so it returns a negative value without looking at any other field.
            /// </summary>
            public int CompareTo(SystemInfo obj)
            {
                // Comparing a record with itself, or with another reference to the same object,
                // returns 0 at once without reading any field.
                if (this == obj)
                {
                    return 0;
                }
                // Null sorts before any record: a null receiver gives -1 and a null argument gives
                // 1, so for a non-null x, x.CompareTo(null) returns 1 whenever the identity check
                // has not already matched.
                if (this == null)
                {
                    return -1;
                }
                if (obj == null)
                {
                    return 1;
                }
                // string.CompareOrdinal compares UTF-16 code units with no culture or case
                // folding, so "Windows" sorts before "windows" because 'W' (87) is less than 'w'
                // (119), and a null string sorts before any non-null one.
                int num = string.CompareOrdinal(this.Platform, obj.Platform);
                // Both branches return the raw CompareOrdinal result, whose size is not fixed at
                // -1 or 1, so callers of CompareTo should test only its sign.
                if (num < 0)
                {
                    return num;
                }
                if (num > 0)
                {
                    return num;
                }
                // Architecture is reached only when the Platforms are ordinally equal, which makes
                // it the second sort key.
                int num2 = string.CompareOrdinal(this.Architecture, obj.Architecture);
                // Only a negative Architecture result returns early. A zero or positive one is
                // passed on as num2. For example, with equal Platforms, "x64" against "arm64"
                // compares 'x' (120) with 'a' (97), which is positive, so the helper still runs
                // and makes the final decision.
                if (num2 < 0)
                {
                    return num2;
                }
                // The helper receives both records, the Architecture result and a null last
                // argument, and its return value becomes the result of the whole comparison.
                return ApiTypes.CompareStringsF(this, obj, num2, null);
            }

            /// <summary>
            /// The untyped overload casts and then defers to the typed one. An argument of any
            /// other type throws InvalidCastException, while a null argument casts to null and
            /// yields 1.
            /// </summary>
            public int CompareTo(object obj)
            {
                return this.CompareTo((SystemInfo)obj);
            }

            /// <summary>
            /// This IStructuralComparable overload hands the comparer supplied by the caller to
            /// ApiTypes.CompareOrdinalFirstGroup. Unlike the typed overload, it makes no inline
            /// Platform or Architecture comparison, so every result past the null checks comes from
            /// that helper.
            /// </summary>
            public int CompareTo(object obj, global::System.Collections.IComparer comp)
            {
                // The cast runs before any check, so an argument of the wrong type throws
                // InvalidCastException before the identity test is reached.
                SystemInfo systemInfo = (SystemInfo)obj;
                if (this == systemInfo)
                {
                    return 0;
                }
                if (this == null)
                {
                    return -1;
                }
                if (systemInfo == null)
                {
                    return 1;
                }
                // The caller's comparer is passed through unchanged, together with both records
                // and a null last argument.
                return ApiTypes.CompareOrdinalFirstGroup(comp, this, systemInfo, null);
            }

            /// <summary>
            /// Structural hashing with a caller-supplied comparer: a null receiver hashes to 0, and
            /// otherwise ApiTypes.ComputeHash does the work with that comparer. Records that Equals
            /// treats as equal under a given comparer must hash the same under it, so any field
            /// added to the equality helpers must also feed ComputeHash.
            /// </summary>
            public int GetHashCode(global::System.Collections.IEqualityComparer comp)
            {
                if (this == null)
                {
                    return 0;
                }
                return ApiTypes.ComputeHash(comp, this, null);
            }

            /// <summary>
            /// The parameterless override sends F#'s GenericEqualityComparer into the overload
            /// above, so dictionary keys in .NET and F#'s structural hash agree for the same
            /// record. It is sealed, so no derived type can change it.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode]
            public sealed override int GetHashCode()
            {
                return this.GetHashCode(global::Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer);
            }

            /// <summary>
            /// Equality follows the same order as the typed CompareTo: reference identity, then
            /// nulls, then Platform, then Architecture, and only then the helper. A null on exactly
            /// one side is never equal, and the caller's comparer reaches only the final helper.
            /// </summary>
            public bool Equals(SystemInfo obj, global::System.Collections.IEqualityComparer comp)
            {
                if (this == obj)
                {
                    return true;
                }
                if (this == null)
                {
                    return false;
                }
                if (obj == null)
                {
                    return false;
                }
                // The static string.Equals compares ordinally and case-sensitively and treats two
                // nulls as equal, so "Windows" and "windows" differ here, just as they sort
                // differently in CompareTo.
                if (!string.Equals(this.Platform, obj.Platform))
                {
                    return false;
                }
                if (!string.Equals(this.Architecture, obj.Architecture))
                {
                    return false;
                }
                // Once Platform and Architecture match, ApiTypes.EqualsDeviceSection decides the
                // result from both records and the caller's comparer, with a null last argument.
                return ApiTypes.EqualsDeviceSection(this, obj, comp, null);
            }
        }
    }
}
