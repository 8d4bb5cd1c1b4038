/*
 * Defines immutable report records for memory data (a section and its timing figures) and a
 * network adapter, plus the equality and ordering members of MemoryProfile. Each record copies its
 * constructor arguments into internal fields and exposes them through read-only properties whose
 * JsonProperty names drive Newtonsoft.Json output. Equality, hashing and ordering follow the F#
 * structural interfaces. Overloads without a comparer either reuse
 * LanguagePrimitives.GenericEqualityComparer or call their own static helper. Field-by-field work
 * past the first one or two keys is handed to static helpers on TransientReportTypes.
 */
using System;
using System.Collections;
using Microsoft.FSharp.Core;
using Newtonsoft.Json;

namespace Renvato
{
    public static partial class TransientReportTypes
    {
        public sealed partial class MemoryProfile : IEquatable<MemoryProfile>, IStructuralEquatable, IComparable<MemoryProfile>, IComparable, IStructuralComparable
        {
            /// <summary>
            /// Orders profiles by ProfileTypeField, then ProfileIndexField, then whatever the
            /// helper compares with the given comparer. For example, types "A" and "B" return a
            /// negative value before the index is read.
            /// </summary>
            public int CompareTo(object obj, IComparer comp)
            {
                // A direct cast, so a non-MemoryProfile argument throws InvalidCastException,
                // while a null argument becomes null and sorts this instance after it.
                MemoryProfile other = (MemoryProfile)obj;
                if (other == null)
                {
                    return 1;
                }
                // Ordinal comparison uses raw character codes, so "Z" sorts before "a", and a null
                // type sorts before any non-null one.
                int result = string.CompareOrdinal(ProfileTypeField, other.ProfileTypeField);
                if (result != 0)
                {
                    return result;
                }
                result = ProfileIndexField.CompareTo(other.ProfileIndexField);
                if (result != 0)
                {
                    return result;
                }
                // Reached only when both type and index tie.
                return TransientReportTypes.CompareMemoryProfilesWithComparer(comp, this, other, null);
            }

            public int GetHashCode(IEqualityComparer comp)
            {
                // Passing comp through lets the helper hash nested values the same way the
                // comparer-based Equals compares them.
                return TransientReportTypes.HashMemoryProfile(comp, this, null);
            }

            public override int GetHashCode()
            {
                // Using the F# generic comparer keeps this hash consistent with the comparer-based
                // path.
                return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
            }

            public bool Equals(MemoryProfile obj, IEqualityComparer comp)
            {
                // string.Equals treats two null types as equal. The && chain skips the helper as
                // soon as the type strings differ.
                return obj != null
                    && string.Equals(ProfileTypeField, obj.ProfileTypeField)
                    && TransientReportTypes.EqualMemoryProfiles(this, obj, comp, null);
            }

            public bool Equals(object obj, IEqualityComparer comp)
            {
                MemoryProfile other = obj as MemoryProfile;
                return other != null && Equals(other, comp);
            }

            public bool Equals(MemoryProfile obj)
            {
                // Unlike the comparer overload, this one checks ProfileIndexField itself before
                // the helper runs.
                return obj != null
                    && string.Equals(ProfileTypeField, obj.ProfileTypeField)
                    && ProfileIndexField == obj.ProfileIndexField
                    && TransientReportTypes.EquivalentMemoryProfiles(this, obj, null);
            }

            public override bool Equals(object obj)
            {
                // The as cast turns a wrong type or null into false instead of throwing.
                MemoryProfile other = obj as MemoryProfile;
                return other != null && Equals(other);
            }
        }

        /// <summary>
        /// Transient memory section.
        /// </summary>
        [Serializable]
        public sealed class MemorySection : IEquatable<MemorySection>, IStructuralEquatable, IComparable<MemorySection>, IComparable, IStructuralComparable
        {
            /// <summary>
            /// Backing fields are assigned only in the constructor. capacityMb2 is the first key
            /// for both ordering and comparer-based equality.
            /// </summary>
            internal int capacityMb2;
            internal FSharpOption<string> memoryKind;
            internal bool kindInferred;
            internal FSharpOption<bool> unifiedFlag;
            internal FSharpOption<bool> eccFlag;
            internal int pagefileAllocMb;
            internal int pagefilePeakMb;
            internal int swapCapacityMb;
            internal FSharpOption<MemoryTimings> timingData;
            /// <summary>
            /// The constructor stores the caller's array itself, so later changes to that array
            /// show through modules.
            /// </summary>
            internal MemoryModule[] moduleList;

            /// <summary>
            /// Positional constructor whose parameter names match the JSON property names.
            /// </summary>
            public MemorySection(int totalMb, FSharpOption<string> memoryType, bool memoryTypeInferred, FSharpOption<bool> isUnified, FSharpOption<bool> eccSupported, int pagefileConfiguredMb, int pagefileUsedPeakMb, int swapTotalMb, FSharpOption<MemoryTimings> timings, MemoryModule[] modules)
            {
                capacityMb2 = totalMb;
                memoryKind = memoryType;
                kindInferred = memoryTypeInferred;
                unifiedFlag = isUnified;
                eccFlag = eccSupported;
                pagefileAllocMb = pagefileConfiguredMb;
                pagefilePeakMb = pagefileUsedPeakMb;
                swapCapacityMb = swapTotalMb;
                timingData = timings;
                moduleList = modules;
            }

            /// <summary>
            /// Each JSON name equals a constructor parameter name, which lets Newtonsoft.Json bind
            /// the single constructor when deserializing this type, since it has no parameterless
            /// constructor.
            /// </summary>
            [JsonProperty("totalMb")]
            public int totalMb => capacityMb2;

            [JsonProperty("memoryType")]
            public FSharpOption<string> memoryType => memoryKind;

            [JsonProperty("memoryTypeInferred")]
            public bool memoryTypeInferred => kindInferred;

            [JsonProperty("isUnified")]
            public FSharpOption<bool> isUnified => unifiedFlag;

            [JsonProperty("eccSupported")]
            public FSharpOption<bool> eccSupported => eccFlag;

            [JsonProperty("pagefileConfiguredMb")]
            public int pagefileConfiguredMb => pagefileAllocMb;

            [JsonProperty("pagefileUsedPeakMb")]
            public int pagefileUsedPeakMb => pagefilePeakMb;

            [JsonProperty("swapTotalMb")]
            public int swapTotalMb => swapCapacityMb;

            [JsonProperty("timings")]
            public FSharpOption<MemoryTimings> timings => timingData;

            [JsonProperty("modules")]
            public MemoryModule[] modules => moduleList;

            public override string ToString()
            {
                // Formats the record through F# printf, using a format string fetched from
                // ResourceDecoder by a fixed numeric key. MemoryTimings uses the same key.
                return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<MemorySection, string>>(
                    new PrintfFormat<FSharpFunc<MemorySection, string>, Unit, string, string, MemorySection>(ResourceDecoder.LookupString(-1293266506))).Invoke(this);
            }

            /// <summary>
            /// Compares total size first. For example, 8192 against 16384 returns a negative value
            /// at once. Ties go on to memoryType.
            /// </summary>
            public int CompareTo(MemorySection obj)
            {
                if (obj == null)
                {
                    return 1;
                }
                int result = capacityMb2.CompareTo(obj.capacityMb2);
                if (result != 0)
                {
                    return result;
                }
                // F# generic comparison of options, in which None sorts before any Some value.
                result = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, memoryKind, obj.memoryKind);
                // A negative result is returned immediately. A zero or positive result is passed
                // to the helper together with the remaining fields.
                if (result < 0)
                {
                    return result;
                }
                return TransientReportTypes.CompareMemorySectionsThen(this, obj, result, null);
            }

            public int CompareTo(object obj)
            {
                // The cast throws for a non-MemorySection argument. A null argument reaches the
                // null branch and yields 1.
                return CompareTo((MemorySection)obj);
            }

            public int CompareTo(object obj, IComparer comp)
            {
                MemorySection other = (MemorySection)obj;
                if (other == null)
                {
                    return 1;
                }
                // Only totalMb is compared here. A negative result returns at once, and any other
                // result goes to the helper with the caller's comparer.
                int result = capacityMb2.CompareTo(other.capacityMb2);
                if (result < 0)
                {
                    return result;
                }
                return TransientReportTypes.CompareMemorySectionsThenWith(comp, this, other, result, null);
            }

            public int GetHashCode(IEqualityComparer comp)
            {
                return TransientReportTypes.HashMemorySection(comp, this, null);
            }

            public override int GetHashCode()
            {
                return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
            }

            public bool Equals(MemorySection obj, IEqualityComparer comp)
            {
                // Comparing capacity first rejects differing sections before any option or array
                // is examined.
                return obj != null
                    && capacityMb2 == obj.capacityMb2
                    && TransientReportTypes.EqualMemorySectionsWith(this, obj, comp, null);
            }

            public bool Equals(object obj, IEqualityComparer comp)
            {
                MemorySection other = obj as MemorySection;
                return other != null && Equals(other, comp);
            }

            public bool Equals(MemorySection obj)
            {
                // Every field check, including totalMb, is left to the helper.
                return obj != null && TransientReportTypes.MemorySectionsEqual(this, obj, null);
            }

            public override bool Equals(object obj)
            {
                MemorySection other = obj as MemorySection;
                return other != null && Equals(other);
            }
        }

        [Serializable]
        public sealed class MemoryTimings : IEquatable<MemoryTimings>, IStructuralEquatable, IComparable<MemoryTimings>, IComparable, IStructuralComparable
        {
            /// <summary>
            /// casDelay is a plain double and always present. The other timing figures are options
            /// that may be absent.
            /// </summary>
            internal double casDelay;
            internal FSharpOption<int> rcdDelay;
            internal FSharpOption<int> rpDelay;
            internal FSharpOption<int> rasDelay;
            internal FSharpOption<int> rcDelay;
            internal FSharpOption<int> cmdRateValue;
            internal FSharpOption<double> busClock;
            internal FSharpOption<int> channelTotal;

            public MemoryTimings(double casLatency, FSharpOption<int> tRCD, FSharpOption<int> tRP, FSharpOption<int> tRAS, FSharpOption<int> tRC, FSharpOption<int> commandRate, FSharpOption<double> clockFrequency, FSharpOption<int> channelCount)
            {
                casDelay = casLatency;
                rcdDelay = tRCD;
                rpDelay = tRP;
                rasDelay = tRAS;
                rcDelay = tRC;
                cmdRateValue = commandRate;
                busClock = clockFrequency;
                channelTotal = channelCount;
            }

            [JsonProperty("casLatency")]
            public double casLatency => casDelay;

            [JsonProperty("tRCD")]
            public FSharpOption<int> tRCD => rcdDelay;

            [JsonProperty("tRP")]
            public FSharpOption<int> tRP => rpDelay;

            [JsonProperty("tRAS")]
            public FSharpOption<int> tRAS => rasDelay;

            [JsonProperty("tRC")]
            public FSharpOption<int> tRC => rcDelay;

            [JsonProperty("commandRate")]
            public FSharpOption<int> commandRate => cmdRateValue;

            [JsonProperty("clockFrequency")]
            public FSharpOption<double> clockFrequency => busClock;

            [JsonProperty("channelCount")]
            public FSharpOption<int> channelCount => channelTotal;

            public override string ToString()
            {
                return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<MemoryTimings, string>>(
                    new PrintfFormat<FSharpFunc<MemoryTimings, string>, Unit, string, string, MemoryTimings>(ResourceDecoder.LookupString(-1293266506))).Invoke(this);
            }

            /// <summary>
            /// Ordering and null handling are left entirely to the helper.
            /// </summary>
            public int CompareTo(MemoryTimings obj)
            {
                return TransientReportTypes.CompareMemoryTimings(this, obj, null);
            }

            public int CompareTo(object obj)
            {
                return CompareTo((MemoryTimings)obj);
            }

            public int CompareTo(object obj, IComparer comp)
            {
                // Hands the helper both the boxed argument and its cast form. The cast throws
                // first if the argument is not a MemoryTimings.
                return TransientReportTypes.CompareBoxedMemoryTimings(comp, this, obj, (MemoryTimings)obj, null);
            }

            public int GetHashCode(IEqualityComparer comp)
            {
                return TransientReportTypes.GetMemoryTimingsHashCode(comp, this, null);
            }

            public override int GetHashCode()
            {
                return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
            }

            public bool Equals(MemoryTimings obj, IEqualityComparer comp)
            {
                // A null argument returns false before the helper is called.
                return obj != null && TransientReportTypes.EqualMemoryTimingsWithComparer(this, obj, comp, null);
            }

            public bool Equals(object obj, IEqualityComparer comp)
            {
                MemoryTimings other = obj as MemoryTimings;
                return other != null && Equals(other, comp);
            }

            public bool Equals(MemoryTimings obj)
            {
                // Every field check is left to the helper.
                return obj != null && TransientReportTypes.EqualMemoryTimings(this, obj, null);
            }

            public override bool Equals(object obj)
            {
                MemoryTimings other = obj as MemoryTimings;
                return other != null && Equals(other);
            }
        }

        /// <summary>
        /// Transient network adapter.
        /// </summary>
        [Serializable]
        public sealed partial class NetworkAdapter : IEquatable<NetworkAdapter>, IStructuralEquatable, IComparable<NetworkAdapter>, IComparable, IStructuralComparable
        {
            /// <summary>
            /// Backing fields are set once by the constructor. The address and DNS arrays are the
            /// caller's own arrays, not copies.
            /// </summary>
            internal string adapterName;
            internal long linkSpeed;
            internal bool isEnabled;
            internal FSharpOption<string> macAddressValue;
            internal string[] addressList;
            internal string[] dnsList;
            internal FSharpOption<string> gatewayAddress;
            internal string interfaceKind;

            /// <summary>
            /// The isPrimary argument is stored in isEnabled and is read back through the isPrimary
            /// property.
            /// </summary>
            public NetworkAdapter(string name, long speed, bool isPrimary, FSharpOption<string> macAddress, string[] addresses, string[] dnsServers, FSharpOption<string> gateway, string networkInterfaceType)
            {
                adapterName = name;
                linkSpeed = speed;
                isEnabled = isPrimary;
                macAddressValue = macAddress;
                addressList = addresses;
                dnsList = dnsServers;
                gatewayAddress = gateway;
                interfaceKind = networkInterfaceType;
            }

            [JsonProperty("name")]
            public string name => adapterName;

            [JsonProperty("speed")]
            public long speed => linkSpeed;

            /// <summary>
            /// Returns isEnabled, which holds the constructor's isPrimary argument, and serializes
            /// it under the JSON name "isPrimary".
            /// </summary>
            [JsonProperty("isPrimary")]
            public bool isPrimary => isEnabled;
        }
    }
}
