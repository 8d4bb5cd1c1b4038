using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Net.NetworkInformation;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;
using Microsoft.Management.Infrastructure;
using Microsoft.Win32;
namespace Renvato
{
    public static partial class WindowsSystemInfo
    {
        /// <summary>
        /// Predicate over network adapters that returns true only when interfaceType equals
        /// Wireless80211; wired, loopback and every other interface type give false.
        /// </summary>
        [Serializable]
        internal sealed class WirelessAdapterFilter : FSharpFunc<InfoTypes.NetworkAdapter, bool>
        {
            [global::System.Diagnostics.DebuggerNonUserCode]
            internal WirelessAdapterFilter()
            {
            }

            /// <summary>
            /// The filter holds no state, so this one shared instance can be reused for every call
            /// instead of allocating a new function object each time.
            /// </summary>
            internal static readonly WindowsSystemInfo.WirelessAdapterFilter Instance = new WindowsSystemInfo.WirelessAdapterFilter();

            public override bool Invoke(InfoTypes.NetworkAdapter adapter)
            {
                return adapter.interfaceType == NetworkInterfaceType.Wireless80211;
            }
        }

        [Serializable]
        internal sealed partial class SystemInfoCacheRequest : FSharpFunc<Unit, Tuple<FSharpOption<FSharpList<InfoTypes.StoragePart>>, FSharpOption<SystemInfoCache.CacheEntry<FSharpOption<FSharpList<InfoTypes.StoragePart>>>>>>
        {
            /// <summary>
            /// Holds the two arguments for a request whose result pairs the optional storage-part
            /// list with an optional cache entry wrapping that same optional list; both fields are
            /// stored exactly as passed to the constructor.
            /// </summary>
            public bool forceRefresh;
            public FSharpOption<BraveBex.SystemInfoReply> l2ServiceValues;

            [global::System.Diagnostics.DebuggerNonUserCode]
            internal SystemInfoCacheRequest(bool forceRefresh, FSharpOption<BraveBex.SystemInfoReply> l2ServiceValues)
            {
                this.forceRefresh = forceRefresh;
                this.l2ServiceValues = l2ServiceValues;
            }
        }
        /// <summary>
        /// Defers the storage-part lookup: nothing is queried when the object is built, and Invoke
        /// hands the captured l2ServiceValues option unchanged to Storage.TryGetStorageParts and
        /// returns its optional list as is.
        /// </summary>
        [Serializable]
        internal sealed class StoragePartsFromService : FSharpFunc<Unit, FSharpOption<FSharpList<InfoTypes.StoragePart>>>
        {
            /// <summary>
            /// An F# option where null stands for None, so the lookup can be asked to run with no
            /// service reply at all.
            /// </summary>
            public FSharpOption<BraveBex.SystemInfoReply> l2ServiceValues;

            [global::System.Diagnostics.DebuggerNonUserCode]
            internal StoragePartsFromService(FSharpOption<BraveBex.SystemInfoReply> l2ServiceValues)
            {
                this.l2ServiceValues = l2ServiceValues;
            }

            public override FSharpOption<FSharpList<InfoTypes.StoragePart>> Invoke(Unit unit)
            {
                return Renvato.Windows.Storage.TryGetStorageParts(l2ServiceValues);
            }
        }

        [Serializable]
        internal sealed partial class SystemInfoLoadRequest : FSharpFunc<Unit, Tuple<InfoTypes.SystemInfoReadable, FSharpOption<SystemInfoCache.CacheEntry<InfoTypes.SystemInfoReadable>>>>
        {
            /// <summary>
            /// Captures the refresh flag together with the raw CPU, memory, NPU, GPU and storage
            /// values; the result type pairs a SystemInfoReadable with an optional cache entry
            /// holding the same readable type.
            /// </summary>
            public bool forceRefresh;
            public int cpuClock;
            public string cpuName;
            public int memorySize;
            public FSharpOption<string> npuString;
            public string gpuString;
            public FSharpOption<FSharpList<InfoTypes.StoragePart>> storageParts;

            [global::System.Diagnostics.DebuggerNonUserCode]
            internal SystemInfoLoadRequest(bool forceRefresh, int cpuClock, string cpuName, int memorySize, FSharpOption<string> npuString, string gpuString, FSharpOption<FSharpList<InfoTypes.StoragePart>> storageParts)
            {
                this.forceRefresh = forceRefresh;
                this.cpuClock = cpuClock;
                this.cpuName = cpuName;
                this.memorySize = memorySize;
                this.npuString = npuString;
                this.gpuString = gpuString;
                this.storageParts = storageParts;
            }
        }
        /// <summary>
        /// Builds the readable system summary from raw values captured at construction; the disk
        /// name is resolved only when Invoke runs, so a serial lookup happens at call time, not
        /// when the builder is created.
        /// </summary>
        [Serializable]
        internal sealed class SystemInfoBuilder : FSharpFunc<Unit, InfoTypes.SystemInfoReadable>
        {
            /// <summary>
            /// Integer clock that Invoke divides by 1000 and rounds to two decimals, so 3600 is
            /// shown as 3.6.
            /// </summary>
            public int cpuClock;
            public string cpuName;
            /// <summary>
            /// Passed unchanged to PartService.FormatMegabytes with false as its second argument.
            /// </summary>
            public int memorySize;
            public FSharpOption<string> npuString;
            public string gpuString;
            /// <summary>
            /// Optional list whose head, if any, supplies the disk name; None and an empty list
            /// both fall back to the system disk serial.
            /// </summary>
            public FSharpOption<FSharpList<InfoTypes.StoragePart>> storageParts;

            [global::System.Diagnostics.DebuggerNonUserCode]
            internal SystemInfoBuilder(int cpuClock, string cpuName, int memorySize, FSharpOption<string> npuString, string gpuString, FSharpOption<FSharpList<InfoTypes.StoragePart>> storageParts)
            {
                this.cpuClock = cpuClock;
                this.cpuName = cpuName;
                this.memorySize = memorySize;
                this.npuString = npuString;
                this.gpuString = gpuString;
                this.storageParts = storageParts;
            }

            /// <summary>
            /// Picks the disk name in two steps: the partName of the first storage part when the
            /// option is Some and the list is non-empty, otherwise the value from
            /// Storage.GetSystemDiskSerial.
            /// </summary>
            public override InfoTypes.SystemInfoReadable Invoke(Unit unit)
            {
                string diskName;
                FSharpOption<string> firstPartName;
                FSharpOption<InfoTypes.StoragePart> firstPart;
                // A null FSharpOption is None, so a missing list and an empty list both leave
                // firstPart as None, and both lead to the serial-number fallback below.
                if (storageParts != null)
                {
                    // ListModule.TryHead returns None for an empty list instead of throwing, so an
                    // empty Some list is handled the same as a missing one.
                    firstPart = ListModule.TryHead<InfoTypes.StoragePart>(storageParts.Value);
                }
                else
                {
                    firstPart = null;
                }
                if (firstPart != null)
                {
                    InfoTypes.StoragePart part = firstPart.Value;
                    // Only partName is taken from the first part; any later storage parts in the
                    // list have no effect on the result.
                    firstPartName = FSharpOption<string>.Some(part.partName);
                }
                else
                {
                    firstPartName = null;
                }
                // The fallback runs only when no first part exists; when a first part exists its
                // partName is used whatever it holds.
                if (firstPartName != null)
                {
                    diskName = firstPartName.Value;
                }
                else
                {
                    diskName = Renvato.Windows.Storage.GetSystemDiskSerial();
                }
                // The CPU name goes through PartService.NormalizeName, while the NPU option and
                // GPU string are passed through as captured.
                string normalizedCpuName = Renvato.PartService.NormalizeName(cpuName);
                // Integer clock over 1000.0, rounded to two places: 2933 gives 2.933 and then
                // 2.93, and ToString then formats that number with the current culture.
                double clockGhz = global::System.Math.Round(cpuClock / 1000.0, 2);
                // The argument order fixes which field gets which value: normalized CPU name,
                // clock text, NPU option, GPU string, formatted memory, then disk name.
                return new InfoTypes.SystemInfoReadable(normalizedCpuName, clockGhz.ToString(), npuString, gpuString, Renvato.PartService.FormatMegabytes(memorySize, false), diskName);
            }
        }

        [Serializable]
        internal sealed partial class PatchesDigestRequest : FSharpFunc<Unit, FSharpOption<InfoTypes.PatchesDigest>>
        {
            /// <summary>
            /// The only value captured for the patches-digest request.
            /// </summary>
            public bool forceRefresh;

            [global::System.Diagnostics.DebuggerNonUserCode]
            internal PatchesDigestRequest(bool forceRefresh)
            {
                this.forceRefresh = forceRefresh;
            }
        }
        /// <summary>
        /// Stateless loader whose Invoke only forwards to WindowsUpdate.TryGetCachedDigest and
        /// returns its optional digest unchanged.
        /// </summary>
        [Serializable]
        internal sealed class PatchesDigestLoader : FSharpFunc<Unit, FSharpOption<InfoTypes.PatchesDigest>>
        {
            [global::System.Diagnostics.DebuggerNonUserCode]
            internal PatchesDigestLoader()
            {
            }

            internal static readonly WindowsSystemInfo.PatchesDigestLoader Instance = new WindowsSystemInfo.PatchesDigestLoader();

            public override FSharpOption<InfoTypes.PatchesDigest> Invoke(Unit unit)
            {
                return Renvato.Windows.WindowsUpdate.TryGetCachedDigest();
            }
        }
        /// <summary>
        /// Projects the first integer of an (int, int) pair; it keeps no state, so the shared
        /// instance below is reused.
        /// </summary>
        [Serializable]
        internal sealed class FirstItemSelector : FSharpFunc<Tuple<int, int>, int>
        {
            [global::System.Diagnostics.DebuggerNonUserCode]
            internal FirstItemSelector()
            {
            }

            internal static readonly WindowsSystemInfo.FirstItemSelector Instance = new WindowsSystemInfo.FirstItemSelector();

            public override int Invoke(Tuple<int, int> pair)
            {
                return pair.Item1;
            }
        }
        /// <summary>
        /// Turns one (level, pairs) group into a CacheLevel whose size is the largest second item
        /// among the group's pairs; the group key becomes the level.
        /// </summary>
        [Serializable]
        internal sealed class CacheLevelBuilder : FSharpFunc<Tuple<int, FSharpList<Tuple<int, int>>>, InfoTypes.CacheLevel>
        {
            [global::System.Diagnostics.DebuggerNonUserCode]
            internal CacheLevelBuilder()
            {
            }

            internal static readonly WindowsSystemInfo.CacheLevelBuilder Instance = new WindowsSystemInfo.CacheLevelBuilder();

            public override InfoTypes.CacheLevel Invoke(Tuple<int, FSharpList<Tuple<int, int>>> group)
            {
                int level = group.Item1;
                // Pairs are reduced to their second items first, so only those values take part in
                // the maximum and the first items are dropped.
                FSharpList<int> sizes = ListModule.Map<Tuple<int, int>, int>(WindowsSystemInfo.SecondItemSelector.Instance, group.Item2);
                // On an F# list TailOrNull is null only for the empty list, so this branch runs
                // whenever the list has at least one element.
                if (!object.ReferenceEquals(sizes.TailOrNull, null))
                {
                    // Seeds the maximum with the head and walks the remainder; for sizes 256, 512,
                    // 128 the running maximum goes 256, 512, 512 and the result is 512.
                    int maxSize = sizes.HeadOrDefault;
                    FSharpList<int> rest = sizes.TailOrNull;
                    // The loop stops when rest is the empty list, whose TailOrNull is null, so
                    // each element after the head is compared exactly once.
                    while (!object.ReferenceEquals(rest.TailOrNull, null))
                    {
                        int size = rest.HeadOrDefault;
                        if (size > maxSize)
                        {
                            maxSize = size;
                        }
                        rest = rest.TailOrNull;
                    }
                    return new InfoTypes.CacheLevel(level, maxSize);
                }
                else
                {
                    // An empty group throws ArgumentException carrying the F# core empty-input
                    // message instead of producing a CacheLevel, so every group passed in must
                    // hold at least one pair.
                    throw new ArgumentException(LanguagePrimitives.ErrorStrings.InputSequenceEmptyString, StringTable.LookupString(-1293407150));
                }
            }
        }

        /// <summary>
        /// Projects the second integer of a pair; CacheLevelBuilder uses its shared instance to
        /// pull the sizes out of each group.
        /// </summary>
        [Serializable]
        internal sealed class SecondItemSelector : FSharpFunc<Tuple<int, int>, int>
        {
            [global::System.Diagnostics.DebuggerNonUserCode]
            internal SecondItemSelector()
            {
            }

            internal static readonly WindowsSystemInfo.SecondItemSelector Instance = new WindowsSystemInfo.SecondItemSelector();

            public override int Invoke(Tuple<int, int> pair)
            {
                return pair.Item2;
            }
        }
        /// <summary>
        /// Reads the level number of a CacheLevel, usable as a sort or grouping key.
        /// </summary>
        [Serializable]
        internal sealed class CacheLevelSelector : FSharpFunc<InfoTypes.CacheLevel, int>
        {
            [global::System.Diagnostics.DebuggerNonUserCode]
            internal CacheLevelSelector()
            {
            }

            internal static readonly WindowsSystemInfo.CacheLevelSelector Instance = new WindowsSystemInfo.CacheLevelSelector();

            public override int Invoke(InfoTypes.CacheLevel cacheLevel)
            {
                return cacheLevel.level;
            }
        }

        /// <summary>
        /// Maps a (feature id, feature name) pair to Some name when IsProcessorFeaturePresent
        /// reports the id as present, and to None otherwise.
        /// </summary>
        [Serializable]
        internal sealed class FeatureNameMapper : FSharpFunc<Tuple<uint, string>, FSharpOption<string>>
        {
            [global::System.Diagnostics.DebuggerNonUserCode]
            internal FeatureNameMapper()
            {
            }

            internal static readonly WindowsSystemInfo.FeatureNameMapper Instance = new WindowsSystemInfo.FeatureNameMapper();

            public override FSharpOption<string> Invoke(Tuple<uint, string> feature)
            {
                uint featureId = feature.Item1;
                string featureName = feature.Item2;
                try
                {
                    if (WindowsSystemInfo.IsProcessorFeaturePresent(featureId))
                    {
                        return FSharpOption<string>.Some(featureName);
                    }
                    else
                    {
                        return null;
                    }
                }
                catch (Exception)
                {
                    // Any exception from the presence check is swallowed and gives None, the same
                    // result as an absent feature, so a failing check never reaches the caller.
                    return null;
                }
            }
        }
        /// <summary>
        /// Reads one string from a CIM instance through CimHelpers.GetString, with both its first
        /// and last arguments taken from the string table.
        /// </summary>
        [Serializable]
        internal sealed class CimNameReader : FSharpFunc<CimInstance, string>
        {
            [global::System.Diagnostics.DebuggerNonUserCode]
            internal CimNameReader()
            {
            }

            internal static readonly WindowsSystemInfo.CimNameReader Instance = new WindowsSystemInfo.CimNameReader();

            public override string Invoke(CimInstance instance)
            {
                return CimHelpers.GetString(StringTable.LookupString(-1293258227), instance, StringTable.LookupString(-1293256475));
            }
        }
        [Serializable]
        internal sealed partial class MicrocodeEntryReader : FSharpFunc<string, FSharpOption<InfoTypes.CpuMicrocodeEntry>>
        {
            /// <summary>
            /// Registry key captured when the reader is built and kept for the reader's lifetime;
            /// the reader maps a string to an optional CpuMicrocodeEntry.
            /// </summary>
            public RegistryKey parent;

            [global::System.Diagnostics.DebuggerNonUserCode]
            internal MicrocodeEntryReader(RegistryKey parent)
            {
                this.parent = parent;
            }
        }
        /// <summary>
        /// Returns processorIndex, so ordering by this key lists microcode entries by processor
        /// number.
        /// </summary>
        [Serializable]
        internal sealed class MicrocodeEntrySorter : FSharpFunc<InfoTypes.CpuMicrocodeEntry, int>
        {
            [global::System.Diagnostics.DebuggerNonUserCode]
            internal MicrocodeEntrySorter()
            {
            }

            internal static readonly WindowsSystemInfo.MicrocodeEntrySorter Instance = new WindowsSystemInfo.MicrocodeEntrySorter();

            public override int Invoke(InfoTypes.CpuMicrocodeEntry entry)
            {
                return entry.processorIndex;
            }
        }

        /// <summary>
        /// Reads a string from a CIM instance through CimHelpers.GetString, passing string.Empty as
        /// the first argument.
        /// </summary>
        [Serializable]
        internal sealed class CimTextReader : FSharpFunc<CimInstance, string>
        {
            [global::System.Diagnostics.DebuggerNonUserCode]
            internal CimTextReader()
            {
            }

            internal static readonly WindowsSystemInfo.CimTextReader Instance = new WindowsSystemInfo.CimTextReader();

            public override string Invoke(CimInstance instance)
            {
                return CimHelpers.GetString(string.Empty, instance, StringTable.LookupString(-1292998509));
            }
        }
        /// <summary>
        /// Equality test against the captured value using ordinal, case-insensitive comparison, so
        /// "ABC" and "abc" match but no culture-specific rules apply.
        /// </summary>
        [Serializable]
        internal sealed class StringEqualsFilter : FSharpFunc<string, bool>
        {
            public string value;

            [global::System.Diagnostics.DebuggerNonUserCode]
            internal StringEqualsFilter(string value)
            {
                this.value = value;
            }

            public override bool Invoke(string candidate)
            {
                // The captured value is the receiver, so a null candidate simply yields false.
                return value.Equals(candidate, StringComparison.OrdinalIgnoreCase);
            }
        }
        /// <summary>
        /// Selects moduleIndex from an SPD module, for use as a key.
        /// </summary>
        [Serializable]
        internal sealed class SpdModuleSizeSelector : FSharpFunc<InfoTypes.SPDModule, int>
        {
            [global::System.Diagnostics.DebuggerNonUserCode]
            internal SpdModuleSizeSelector()
            {
            }

            internal static readonly WindowsSystemInfo.SpdModuleSizeSelector Instance = new WindowsSystemInfo.SpdModuleSizeSelector();

            public override int Invoke(InfoTypes.SPDModule module)
            {
                return module.moduleIndex;
            }
        }
        /// <summary>
        /// Keeps only service memory-module details for which HasAnyOverride returns true.
        /// </summary>
        [Serializable]
        internal sealed class ServiceModuleValidFilter : FSharpFunc<ServiceMemoryModuleDetails, bool>
        {
            [global::System.Diagnostics.DebuggerNonUserCode]
            internal ServiceModuleValidFilter()
            {
            }

            internal static readonly WindowsSystemInfo.ServiceModuleValidFilter Instance = new WindowsSystemInfo.ServiceModuleValidFilter();

            public override bool Invoke(ServiceMemoryModuleDetails details)
            {
                return WindowsSystemInfo.HasAnyOverride(details);
            }
        }
        /// <summary>
        /// Matches only the microcode entry whose processorIndex is 0.
        /// </summary>
        [Serializable]
        internal sealed class MicrocodeEntryMatcher : FSharpFunc<InfoTypes.CpuMicrocodeEntry, bool>
        {
            [global::System.Diagnostics.DebuggerNonUserCode]
            internal MicrocodeEntryMatcher()
            {
            }

            internal static readonly WindowsSystemInfo.MicrocodeEntryMatcher Instance = new WindowsSystemInfo.MicrocodeEntryMatcher();

            public override bool Invoke(InfoTypes.CpuMicrocodeEntry entry)
            {
                return entry.processorIndex == 0;
            }
        }
        /// <summary>
        /// Keeps only memory profiles for which IsDefaultProfile returns true.
        /// </summary>
        [Serializable]
        internal sealed class MemoryProfileFilter : FSharpFunc<InfoTypes.MemoryProfile, bool>
        {
            [global::System.Diagnostics.DebuggerNonUserCode]
            internal MemoryProfileFilter()
            {
            }

            internal static readonly WindowsSystemInfo.MemoryProfileFilter Instance = new WindowsSystemInfo.MemoryProfileFilter();

            public override bool Invoke(InfoTypes.MemoryProfile profile)
            {
                return WindowsSystemInfo.IsDefaultProfile(profile);
            }
        }

        /// <summary>
        /// Maps a profile to ToDataRateInt of its frequency; the result is an option, so a profile
        /// can produce None instead of a number.
        /// </summary>
        [Serializable]
        internal sealed class MemoryProfileSizeSelector : FSharpFunc<InfoTypes.MemoryProfile, FSharpOption<int>>
        {
            [global::System.Diagnostics.DebuggerNonUserCode]
            internal MemoryProfileSizeSelector()
            {
            }

            internal static readonly WindowsSystemInfo.MemoryProfileSizeSelector Instance = new WindowsSystemInfo.MemoryProfileSizeSelector();

            public override FSharpOption<int> Invoke(InfoTypes.MemoryProfile profile)
            {
                return WindowsSystemInfo.ToDataRateInt(profile.frequency);
            }
        }
        /// <summary>
        /// Two-argument comparer that orders integers descending: it returns 1 when right is
        /// larger, -1 when left is larger and 0 when they are equal.
        /// </summary>
        [Serializable]
        internal sealed class IntComparer : OptimizedClosures.FSharpFunc<int, int, int>
        {
            [global::System.Diagnostics.DebuggerNonUserCode]
            internal IntComparer()
            {
            }

            internal static readonly WindowsSystemInfo.IntComparer Instance = new WindowsSystemInfo.IntComparer();

            public override int Invoke(int left, int right)
            {
                // Each comparison becomes 0 or 1 and their difference gives the sign; for left 3
                // and right 5 the result is 1 - 0 = 1, so 3 sorts after 5, and no subtraction of
                // the inputs means extreme values cannot overflow.
                return (right > left ? 1 : 0) - (right < left ? 1 : 0);
            }
        }
        /// <summary>
        /// Converts each BraveBex memory-module record with ToServiceModuleDetails, one output per
        /// input.
        /// </summary>
        [Serializable]
        internal sealed class ServiceModuleDetailsMapper : FSharpFunc<BraveBex.MemoryModuleInfo, ServiceMemoryModuleDetails>
        {
            [global::System.Diagnostics.DebuggerNonUserCode]
            internal ServiceModuleDetailsMapper()
            {
            }

            internal static readonly WindowsSystemInfo.ServiceModuleDetailsMapper Instance = new WindowsSystemInfo.ServiceModuleDetailsMapper();

            public override ServiceMemoryModuleDetails Invoke(BraveBex.MemoryModuleInfo module)
            {
                return WindowsSystemInfo.ToServiceModuleDetails(module);
            }
        }
        /// <summary>
        /// Keeps only details for which HasAnyValue returns true.
        /// </summary>
        [Serializable]
        internal sealed class ServiceModuleDetailsFilter : FSharpFunc<ServiceMemoryModuleDetails, bool>
        {
            [global::System.Diagnostics.DebuggerNonUserCode]
            internal ServiceModuleDetailsFilter()
            {
            }

            internal static readonly WindowsSystemInfo.ServiceModuleDetailsFilter Instance = new WindowsSystemInfo.ServiceModuleDetailsFilter();

            public override bool Invoke(ServiceMemoryModuleDetails details)
            {
                return WindowsSystemInfo.HasAnyValue(details);
            }
        }

        /// <summary>
        /// Selects Slot from service module details as a key.
        /// </summary>
        [Serializable]
        internal sealed class ServiceModuleIndexSelector : FSharpFunc<ServiceMemoryModuleDetails, int>
        {
            [global::System.Diagnostics.DebuggerNonUserCode]
            internal ServiceModuleIndexSelector()
            {
            }

            internal static readonly WindowsSystemInfo.ServiceModuleIndexSelector Instance = new WindowsSystemInfo.ServiceModuleIndexSelector();

            public override int Invoke(ServiceMemoryModuleDetails details)
            {
                return details.Slot;
            }
        }
        /// <summary>
        /// Returns the first details item of a (key, sequence) group and ignores the key;
        /// SeqModule.Head throws ArgumentException if that sequence is empty.
        /// </summary>
        [Serializable]
        internal sealed class FirstServiceModuleSelector : FSharpFunc<Tuple<int, IEnumerable<ServiceMemoryModuleDetails>>, ServiceMemoryModuleDetails>
        {
            [global::System.Diagnostics.DebuggerNonUserCode]
            internal FirstServiceModuleSelector()
            {
            }

            internal static readonly WindowsSystemInfo.FirstServiceModuleSelector Instance = new WindowsSystemInfo.FirstServiceModuleSelector();

            public override ServiceMemoryModuleDetails Invoke(Tuple<int, IEnumerable<ServiceMemoryModuleDetails>> group)
            {
                IEnumerable<ServiceMemoryModuleDetails> modules = group.Item2;
                return SeqModule.Head<ServiceMemoryModuleDetails>(modules);
            }
        }
        /// <summary>
        /// Produces SPD modules only for service details whose Slot is absent from the captured
        /// set, turning all other details into None.
        /// </summary>
        [Serializable]
        internal sealed class UnusedSpdModuleMapper : FSharpFunc<ServiceMemoryModuleDetails, FSharpOption<InfoTypes.SPDModule>>
        {
            /// <summary>
            /// Slot numbers already in use, checked with SetModule.Contains on an F# ordered set.
            /// </summary>
            public FSharpSet<int> usedServiceIndexes;

            [global::System.Diagnostics.DebuggerNonUserCode]
            internal UnusedSpdModuleMapper(FSharpSet<int> usedServiceIndexes)
            {
                this.usedServiceIndexes = usedServiceIndexes;
            }

            public override FSharpOption<InfoTypes.SPDModule> Invoke(ServiceMemoryModuleDetails details)
            {
                // With used slots {0, 2}, details in slot 1 become Some of ToSpdModule, while
                // details in slot 2 give None.
                if (!SetModule.Contains<int>(details.Slot, usedServiceIndexes))
                {
                    return FSharpOption<InfoTypes.SPDModule>.Some(WindowsSystemInfo.ToSpdModule(details));
                }
                else
                {
                    return null;
                }
            }
        }

        /// <summary>
        /// Defers the service status query until Invoke, which passes the captured isInstalled flag
        /// unchanged to L2Service.GetServiceStatus.
        /// </summary>
        [Serializable]
        internal sealed class ServiceStatusLoader : FSharpFunc<Unit, InfoTypes.ServiceStatus>
        {
            public bool isInstalled;

            [global::System.Diagnostics.DebuggerNonUserCode]
            internal ServiceStatusLoader(bool isInstalled)
            {
                this.isInstalled = isInstalled;
            }

            public override InfoTypes.ServiceStatus Invoke(Unit unit)
            {
                return Renvato.Sensors.L2Service.GetServiceStatus(isInstalled);
            }
        }
        /// <summary>
        /// Selects Slot from service module details, the same projection as
        /// ServiceModuleIndexSelector.
        /// </summary>
        [Serializable]
        internal sealed class ServiceModuleSlotSelector : FSharpFunc<ServiceMemoryModuleDetails, int>
        {
            [global::System.Diagnostics.DebuggerNonUserCode]
            internal ServiceModuleSlotSelector()
            {
            }

            internal static readonly WindowsSystemInfo.ServiceModuleSlotSelector Instance = new WindowsSystemInfo.ServiceModuleSlotSelector();

            public override int Invoke(ServiceMemoryModuleDetails details)
            {
                return details.Slot;
            }
        }
        /// <summary>
        /// Selects moduleIndex from an SPD module.
        /// </summary>
        [Serializable]
        internal sealed class SpdModuleCapacitySelector : FSharpFunc<InfoTypes.SPDModule, int>
        {
            [global::System.Diagnostics.DebuggerNonUserCode]
            internal SpdModuleCapacitySelector()
            {
            }

            internal static readonly WindowsSystemInfo.SpdModuleCapacitySelector Instance = new WindowsSystemInfo.SpdModuleCapacitySelector();

            public override int Invoke(InfoTypes.SPDModule module)
            {
                return module.moduleIndex;
            }
        }
        /// <summary>
        /// Wraps a curried string-then-long function: applying a string calls Inner once and
        /// returns a CurriedLongClosure around the partial result, so the long is supplied in a
        /// later call.
        /// </summary>
        [Serializable]
        internal sealed class CurriedStringClosure : FSharpFunc<string, FSharpFunc<long, Unit>>
        {
            [global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpFunc<string, FSharpFunc<long, Unit>> Inner;

            [global::System.Diagnostics.DebuggerNonUserCode]
            internal CurriedStringClosure(FSharpFunc<string, FSharpFunc<long, Unit>> inner)
            {
                Inner = inner;
            }

            public override FSharpFunc<long, Unit> Invoke(string text)
            {
                // Inner runs here, so any work it does for the string happens before the long
                // argument arrives.
                FSharpFunc<long, Unit> next = Inner.Invoke(text);
                return new WindowsSystemInfo.CurriedLongClosure(next);
            }
        }

        /// <summary>
        /// Forwards a long to the wrapped function and returns its Unit result, adding no behaviour
        /// of its own.
        /// </summary>
        [Serializable]
        internal sealed class CurriedLongClosure : FSharpFunc<long, Unit>
        {
            [global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpFunc<long, Unit> Inner;

            [global::System.Diagnostics.DebuggerNonUserCode]
            internal CurriedLongClosure(FSharpFunc<long, Unit> inner)
            {
                Inner = inner;
            }

            public override Unit Invoke(long value)
            {
                return Inner.Invoke(value);
            }
        }
        /// <summary>
        /// Reads a string from a CIM instance with string.Empty as the first argument;
        /// CimModelReader and CimStringSelectorTwo pass the same arguments to CimHelpers.GetString.
        /// </summary>
        [Serializable]
        internal sealed class CimSerialNumberReader : FSharpFunc<CimInstance, string>
        {
            [global::System.Diagnostics.DebuggerNonUserCode]
            internal CimSerialNumberReader()
            {
            }

            internal static readonly WindowsSystemInfo.CimSerialNumberReader Instance = new WindowsSystemInfo.CimSerialNumberReader();

            public override string Invoke(CimInstance instance)
            {
                return CimHelpers.GetString(string.Empty, instance, StringTable.LookupString(-1293262845));
            }
        }
        [Serializable]
        internal sealed class CimModelReader : FSharpFunc<CimInstance, string>
        {
            [global::System.Diagnostics.DebuggerNonUserCode]
            internal CimModelReader()
            {
            }

            internal static readonly WindowsSystemInfo.CimModelReader Instance = new WindowsSystemInfo.CimModelReader();

            public override string Invoke(CimInstance instance)
            {
                return CimHelpers.GetString(string.Empty, instance, StringTable.LookupString(-1293262845));
            }
        }
        [Serializable]
        internal sealed class CimStringSelectorTwo : FSharpFunc<CimInstance, string>
        {
            [global::System.Diagnostics.DebuggerNonUserCode]
            internal CimStringSelectorTwo()
            {
            }

            internal static readonly WindowsSystemInfo.CimStringSelectorTwo Instance = new WindowsSystemInfo.CimStringSelectorTwo();

            public override string Invoke(CimInstance instance)
            {
                return CimHelpers.GetString(string.Empty, instance, StringTable.LookupString(-1293262845));
            }
        }
        /// <summary>
        /// Maps an SPD module to Some moduleIndex when HasAnyTimingOverride holds and to None
        /// otherwise, so choosing over modules yields the indexes that have timing overrides.
        /// </summary>
        [Serializable]
        internal sealed class SpdModuleFilter : FSharpFunc<InfoTypes.SPDModule, FSharpOption<int>>
        {
            [global::System.Diagnostics.DebuggerNonUserCode]
            internal SpdModuleFilter()
            {
            }

            internal static readonly WindowsSystemInfo.SpdModuleFilter Instance = new WindowsSystemInfo.SpdModuleFilter();

            public override FSharpOption<int> Invoke(InfoTypes.SPDModule module)
            {
                if (WindowsSystemInfo.HasAnyTimingOverride(module))
                {
                    return FSharpOption<int>.Some(module.moduleIndex);
                }
                else
                {
                    return null;
                }
            }
        }

        /// <summary>
        /// Parses an argument of the form key:value after trimming spaces and leading dashes; the
        /// key is lowercased with the invariant culture, while the value keeps its case.
        /// </summary>
        [Serializable]
        internal sealed class KeyValueArgumentParser : FSharpFunc<string, FSharpOption<Tuple<string, string>>>
        {
            [global::System.Diagnostics.DebuggerNonUserCode]
            internal KeyValueArgumentParser()
            {
            }

            internal static readonly WindowsSystemInfo.KeyValueArgumentParser Instance = new WindowsSystemInfo.KeyValueArgumentParser();

            public override FSharpOption<Tuple<string, string>> Invoke(string argument)
            {
                // Trim runs before and after TrimStart, so "  --Mode : Fast" becomes "Mode :
                // Fast"; only leading dashes are removed and a dash inside the text stays.
                string trimmed = argument.Trim().TrimStart(new char[] { '-' }).Trim();
                int separatorIndex = trimmed.IndexOf(':');
                // Requires a colon after at least one character: "mode:fast" gives ("mode",
                // "fast"), ":fast" and "mode" give None, and "a:b:c" splits at the first colon
                // into ("a", "b:c").
                if (separatorIndex > 0)
                {
                    string key = trimmed.Substring(0, separatorIndex).Trim().ToLowerInvariant();
                    string value = trimmed.Substring(separatorIndex + 1).Trim();
                    return FSharpOption<Tuple<string, string>>.Some(new Tuple<string, string>(key, value));
                }
                else
                {
                    return null;
                }
            }
        }
        /// <summary>
        /// Tries three property keys in a fixed order with a CimArgumentPicker bound to this
        /// instance and returns the first Some, or None when all three give None.
        /// </summary>
        [Serializable]
        internal sealed class CimFirstMatchingString : FSharpFunc<CimInstance, FSharpOption<string>>
        {
            [global::System.Diagnostics.DebuggerNonUserCode]
            internal CimFirstMatchingString()
            {
            }

            internal static readonly WindowsSystemInfo.CimFirstMatchingString Instance = new WindowsSystemInfo.CimFirstMatchingString();

            public override FSharpOption<string> Invoke(CimInstance instance)
            {
                // The list is built with Cons from the innermost element outward, so the keys are
                // tried in the order written, first to last, and TryPick stops at the first match.
                return ListModule.TryPick<string, string>(new WindowsSystemInfo.CimArgumentPicker(instance), FSharpList<string>.Cons(StringTable.LookupString(-1293256475), FSharpList<string>.Cons(StringTable.LookupString(-1292998711), FSharpList<string>.Cons(StringTable.LookupString(-1293000103), FSharpList<string>.Empty))));
            }
        }

        [Serializable]
        internal sealed partial class CimArgumentPicker : FSharpFunc<string, FSharpOption<string>>
        {
            /// <summary>
            /// The CIM instance the picker reads from for each key string it is given.
            /// </summary>
            public CimInstance Instance;
        }
    }
}
