/*
 * Defines two immutable report records, StorageSmart and SystemOverviewPayloadV1, that are
 * serialized to JSON through read-only properties and that support structural equality, hashing
 * and ordering. Each public property returns an internal field or backing value under the JSON
 * name given in its attribute. The comparison and equality methods check a few leading fields
 * inline, in a fixed order, and stop at the first difference. They hand any undecided result to
 * helper methods on TransientReportTypes, passing the instances and, for comparisons, the last
 * partial result. SystemOverviewPayloadV1 gets all of its state once, through its constructor.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Microsoft.FSharp.Core;
using Newtonsoft.Json;

namespace Renvato
{
    public static partial class TransientReportTypes
    {
        public sealed partial class StorageSmart : IEquatable<StorageSmart>, System.Collections.IStructuralEquatable, IComparable<StorageSmart>, System.IComparable, System.Collections.IStructuralComparable
        {
            /// <summary>
            /// Each property in this group exposes a backing value of StorageSmart under the JSON
            /// key in its attribute. An absent reading is F# None, which is null at runtime.
            /// </summary>
            [JsonProperty("powerOnCount")]
            public FSharpOption<long> powerOnCount => PowerOnCountValue;
            [JsonProperty("hostWrites")]
            public FSharpOption<long> hostWrites => HostWritesValue;
            [JsonProperty("hostReads")]
            public FSharpOption<long> hostReads => HostReadsValue;
            /// <summary>
            /// The JSON key gBytesErased is served from EraseBytesValue, so changing the attribute
            /// string changes only the wire name and not the value read.
            /// </summary>
            [JsonProperty("gBytesErased")]
            public FSharpOption<long> gBytesErased => EraseBytesValue;
            [JsonProperty("nandWrites")]
            public FSharpOption<long> nandWrites => NandWritesValue;
            [JsonProperty("lifePercent")]
            public FSharpOption<double> lifePercent => LifePercentValue;
            [JsonProperty("diskStatus")]
            public FSharpOption<int> diskStatus => DiskStatusValue;
            [JsonProperty("formFactor")]
            public FSharpOption<string> formFactor => FormFactorValue;
            [JsonProperty("rotationRate")]
            public FSharpOption<int> rotationRate => RotationRateValue;
            [JsonProperty("criticalWarning")]
            public FSharpOption<int> criticalWarning => CriticalWarningValue;
            /// <summary>
            /// Builds an F# printf format from a string fetched through
            /// ResourceDecoder.LookupString and applies it to this instance.
            /// SystemOverviewPayloadV1.ToString passes the same numeric key.
            /// </summary>
            public override string ToString()
            {
                return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<StorageSmart, string>>(new PrintfFormat<FSharpFunc<StorageSmart, string>, Unit, string, string, StorageSmart>(ResourceDecoder.LookupString(-1293266506))).Invoke(this);
            }
            /// <summary>
            /// Orders by PowerOnHoursValue, then PowerOnCountValue, using the default F# generic
            /// comparer. Any remaining decision is left to CompareStorageSmarts.
            /// </summary>
            public int CompareTo(StorageSmart obj)
            {
                // A null instance sorts before a non-null one, and two nulls compare equal (0).
                if (this is null)
                {
                    if (!(obj is null))
                    {
                        return -1;
                    }
                    return 0;
                }
                if (obj is null)
                {
                    return 1;
                }
                // If the hours differ, that sign is returned at once. For example, Some 100
                // against Some 200 gives a negative result without looking at any later field.
                int num = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, PowerOnHoursValue, obj.PowerOnHoursValue);
                if (num < 0)
                {
                    return num;
                }
                else
                {
                    if (num > 0)
                    {
                        return num;
                    }
                    // Reached only when the hours are equal, so the power-on count becomes the
                    // tie-breaker.
                    int num2 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, PowerOnCountValue, obj.PowerOnCountValue);
                    if (num2 < 0)
                    {
                        return num2;
                    }
                    else
                    {
                        // A zero or positive count result is not returned here. It is passed to
                        // CompareStorageSmarts together with both instances, and that helper's
                        // value is returned.
                        return TransientReportTypes.CompareStorageSmarts(this, obj, num2, null);
                    }
                }
            }
            /// <summary>
            /// The cast throws InvalidCastException for an object of another type. A null argument
            /// becomes a null StorageSmart and compares as 1.
            /// </summary>
            public int CompareTo(object obj)
            {
                return CompareTo((StorageSmart)obj);
            }
            /// <summary>
            /// Follows the same field order as the typed CompareTo, but uses the caller's comparer
            /// for each field and for CompareStorageSmartsWith, so a custom IComparer applies
            /// throughout.
            /// </summary>
            public int CompareTo(object obj, IComparer comp)
            {
                var obj2 = (StorageSmart)obj;
                if (this is not null)
                {
                    // A non-null instance sorts after a null argument.
                    if ((StorageSmart)obj is null)
                    {
                        return 1;
                    }
                    int num = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, PowerOnHoursValue, obj2.PowerOnHoursValue);
                    if (num < 0)
                    {
                        return num;
                    }
                    else
                    {
                        if (num > 0)
                        {
                            return num;
                        }
                        int num2 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, PowerOnCountValue, obj2.PowerOnCountValue);
                        if (num2 < 0)
                        {
                            return num2;
                        }
                        else
                        {
                            return TransientReportTypes.CompareStorageSmartsWith(comp, this, obj2, num2, null);
                        }
                    }
                }
                // Reached only when this is null, giving -1 against a non-null argument and 0
                // against null.
                if ((StorageSmart)obj is not null)
                {
                    return -1;
                }
                return 0;
            }
            /// <summary>
            /// The hash is computed by HashStorageSmart with the given comparer, so it follows
            /// whatever equality that comparer defines.
            /// </summary>
            public int GetHashCode(IEqualityComparer comp)
            {
                if (this is not null)
                {
                    return TransientReportTypes.HashStorageSmart(comp, this, null);
                }
                return 0;
            }
            /// <summary>
            /// Uses the F# generic equality comparer so that hashing matches the structural Equals
            /// overloads.
            /// </summary>
            public sealed override int GetHashCode()
            {
                return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
            }
            /// <summary>
            /// Checks PowerOnHoursValue, PowerOnCountValue and HostWritesValue with the supplied
            /// comparer, returning false at the first mismatch. Only when all three match does
            /// StorageSmartsEqualWith decide the rest.
            /// </summary>
            public bool Equals(StorageSmart obj, IEqualityComparer comp)
            {
                if (this is not null)
                {
                    if (obj is not null)
                    {
                        if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, PowerOnHoursValue, obj.PowerOnHoursValue))
                        {
                            if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, PowerOnCountValue, obj.PowerOnCountValue))
                            {
                                if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, HostWritesValue, obj.HostWritesValue))
                                {
                                    return TransientReportTypes.StorageSmartsEqualWith(this, obj, comp, null);
                                }
                                return false;
                            }
                            return false;
                        }
                        return false;
                    }
                    return false;
                }
                // When this is null, equality holds only against another null.
                return obj is null;
            }
            /// <summary>
            /// A null argument or one of another type fails the pattern and yields false rather
            /// than throwing.
            /// </summary>
            public bool Equals(object obj, IEqualityComparer comp)
            {
                if (obj is StorageSmart obj2)
                {
                    return Equals(obj2, comp);
                }
                return false;
            }
            /// <summary>
            /// Uses F# equivalence-relation equality, the mode F# uses for Object.Equals. Only
            /// PowerOnHoursValue is checked inline before StorageSmartsEqual takes over.
            /// </summary>
            public bool Equals(StorageSmart obj)
            {
                if (this is not null)
                {
                    if (obj is not null)
                    {
                        if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(PowerOnHoursValue, obj.PowerOnHoursValue))
                        {
                            return TransientReportTypes.StorageSmartsEqual(this, obj, null);
                        }
                        return false;
                    }
                    return false;
                }
                return obj is null;
            }
            /// <summary>
            /// Routes through the typed overload; anything that is not a StorageSmart, including
            /// null, is unequal.
            /// </summary>
            public sealed override bool Equals(object obj)
            {
                if (obj is StorageSmart obj2)
                {
                    return Equals(obj2);
                }
                return false;
            }
        }

        [Serializable]
        public sealed partial class SystemOverviewPayloadV1 : IEquatable<SystemOverviewPayloadV1>, System.Collections.IStructuralEquatable, IComparable<SystemOverviewPayloadV1>, System.IComparable, System.Collections.IStructuralComparable
        {
            /// <summary>
            /// Fields are set only in the constructor and read through the JSON properties below.
            /// </summary>
            internal int Version;

            /// <summary>
            /// Holds the constructor's tierCap argument and is published under the key "tierCap".
            /// </summary>
            internal string Timestamp;

            /// <summary>
            /// Holds the constructor's platform argument and is published under the key "platform".
            /// </summary>
            internal string Nonce;

            internal FSharpOption<SystemSection> SystemInfo;

            internal FSharpOption<OsSection> OperatingSystem;

            /// <summary>
            /// Unlike most sections, Cpu is not an option, and CompareTo calls a method on it
            /// directly, so it must be non-null whenever instances are compared.
            /// </summary>
            internal CpuSection Cpu;

            internal FSharpOption<MemorySection> Memory;

            /// <summary>
            /// The adapter and device arrays are stored as passed in and returned by reference
            /// through the graphics and storage properties.
            /// </summary>
            internal GraphicsAdapter[] GraphicsAdapters;

            internal StorageDevice[] StorageDevices;

            internal FSharpOption<FirmwareSection> Firmware;

            internal FSharpOption<NetworkSection> Network;

            internal FSharpOption<BatterySection> Battery;

            internal FSharpOption<VirtualizationSection> Virtualization;

            internal FSharpOption<UpdatesSection> Updates;

            internal FSharpOption<SecuritySection> Security;

            internal FSharpOption<WarrantySection> Warranty;

            /// <summary>
            /// The DynamicDependency attribute keeps every public and non-public field and property
            /// of this type during trimming, because the JSON serializer reaches them through
            /// reflection.
            /// </summary>
            [System.Diagnostics.CodeAnalysis.DynamicDependency(System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(SystemOverviewPayloadV1))]
            public SystemOverviewPayloadV1(int version, string tierCap, string platform, FSharpOption<SystemSection> system, FSharpOption<OsSection> os, CpuSection cpu, FSharpOption<MemorySection> memory, GraphicsAdapter[] graphics, StorageDevice[] storage, FSharpOption<FirmwareSection> firmware, FSharpOption<NetworkSection> network, FSharpOption<BatterySection> battery, FSharpOption<VirtualizationSection> virtualization, FSharpOption<UpdatesSection> updates, FSharpOption<SecuritySection> security, FSharpOption<WarrantySection> warranty)
            {
                Version = version;
                // The value of tierCap goes into Timestamp and the value of platform goes into
                // Nonce. The properties map them back to those same JSON keys.
                Timestamp = tierCap;
                Nonce = platform;
                SystemInfo = system;
                OperatingSystem = os;
                Cpu = cpu;
                Memory = memory;
                GraphicsAdapters = graphics;
                StorageDevices = storage;
                Firmware = firmware;
                Network = network;
                Battery = battery;
                Virtualization = virtualization;
                Updates = updates;
                Security = security;
                Warranty = warranty;
            }
            /// <summary>
            /// Each property returns its field unchanged under the lower-camel JSON key in its
            /// attribute.
            /// </summary>
            [JsonProperty("version")]
            public int version => Version;
            [JsonProperty("tierCap")]
            public string tierCap => Timestamp;
            [JsonProperty("platform")]
            public string platform => Nonce;
            [JsonProperty("system")]
            public FSharpOption<SystemSection> system => SystemInfo;
            [JsonProperty("os")]
            public FSharpOption<OsSection> os => OperatingSystem;
            [JsonProperty("cpu")]
            public CpuSection cpu => Cpu;
            [JsonProperty("memory")]
            public FSharpOption<MemorySection> memory => Memory;
            [JsonProperty("graphics")]
            public GraphicsAdapter[] graphics => GraphicsAdapters;
            [JsonProperty("storage")]
            public StorageDevice[] storage => StorageDevices;
            [JsonProperty("firmware")]
            public FSharpOption<FirmwareSection> firmware => Firmware;
            [JsonProperty("network")]
            public FSharpOption<NetworkSection> network => Network;
            [JsonProperty("battery")]
            public FSharpOption<BatterySection> battery => Battery;
            [JsonProperty("virtualization")]
            public FSharpOption<VirtualizationSection> virtualization => Virtualization;
            /// <summary>
            /// With NullValueHandling.Ignore, a None (null) value drops the key from the output.
            /// The other option-typed properties above have no such setting and are still written.
            /// </summary>
            [JsonProperty("updates", NullValueHandling = NullValueHandling.Ignore)]
            public FSharpOption<UpdatesSection> updates => Updates;
            [JsonProperty("security", NullValueHandling = NullValueHandling.Ignore)]
            public FSharpOption<SecuritySection> security => Security;
            [JsonProperty("warranty", NullValueHandling = NullValueHandling.Ignore)]
            public FSharpOption<WarrantySection> warranty => Warranty;
            public override string ToString()
            {
                return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<SystemOverviewPayloadV1, string>>(new PrintfFormat<FSharpFunc<SystemOverviewPayloadV1, string>, Unit, string, string, SystemOverviewPayloadV1>(ResourceDecoder.LookupString(-1293266506))).Invoke(this);
            }
            /// <summary>
            /// Orders by Version, then tierCap, platform, system, os, cpu and memory, returning at
            /// the first nonzero result. CompareSystemOverviewPayloads handles everything after
            /// that.
            /// </summary>
            public int CompareTo(SystemOverviewPayloadV1 obj)
            {
                // A null instance sorts before a non-null one, and two nulls compare equal.
                if (this is null)
                {
                    if (obj is not null)
                    {
                        return -1;
                    }
                    return 0;
                }
                if (obj is null)
                {
                    return 1;
                }
                int num = Version;
                int num2 = obj.Version;
                // Gives -1, 0 or 1 without subtracting, so extreme values cannot overflow. For
                // example, version 3 against 5 gives 0 - 1 = -1.
                int num3 = ((num > num2) ? 1 : 0) - ((num < num2) ? 1 : 0);
                if (num3 < 0)
                {
                    return num3;
                }
                else
                {
                    if (num3 > 0)
                    {
                        return num3;
                    }
                    // Ordinal comparison goes by UTF-16 code units and ignores culture. A null
                    // string sorts before any non-null one.
                    int num4 = string.CompareOrdinal(Timestamp, obj.Timestamp);
                    if (num4 < 0)
                    {
                        return num4;
                    }
                    else
                    {
                        if (num4 > 0)
                        {
                            return num4;
                        }
                        // The platform string is compared ordinally as the third key, only when
                        // version and tierCap are equal.
                        int num5 = string.CompareOrdinal(Nonce, obj.Nonce);
                        if (num5 < 0)
                        {
                            return num5;
                        }
                        else
                        {
                            if (num5 > 0)
                            {
                                return num5;
                            }
                            // Option sections are compared with the F# generic comparer. None is
                            // null at runtime, which is how an absent section takes part in the
                            // order.
                            int num6 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, SystemInfo, obj.SystemInfo);
                            if (num6 < 0)
                            {
                                return num6;
                            }
                            else
                            {
                                if (num6 > 0)
                                {
                                    return num6;
                                }
                                int num7 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, OperatingSystem, obj.OperatingSystem);
                                if (num7 < 0)
                                {
                                    return num7;
                                }
                                else
                                {
                                    if (num7 > 0)
                                    {
                                        return num7;
                                    }
                                    // Cpu is compared through its own IStructuralComparable
                                    // method, using the same generic comparer as the other fields.
                                    int num8 = Cpu.CompareTo(obj.Cpu, LanguagePrimitives.GenericComparer);
                                    if (num8 < 0)
                                    {
                                        return num8;
                                    }
                                    else
                                    {
                                        if (num8 > 0)
                                        {
                                            return num8;
                                        }
                                        // Memory is the last field compared inline. A negative
                                        // result is returned directly.
                                        int num9 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, Memory, obj.Memory);
                                        if (num9 < 0)
                                        {
                                            return num9;
                                        }
                                        else
                                        {
                                            // A zero or positive memory result is passed to
                                            // CompareSystemOverviewPayloads with both payloads,
                                            // and that helper's value is returned.
                                            return TransientReportTypes.CompareSystemOverviewPayloads(this, obj, num9, null);
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            /// <summary>
            /// The cast throws InvalidCastException for an object of another type. A null argument
            /// compares as 1 against a non-null instance.
            /// </summary>
            public int CompareTo(object obj)
            {
                return CompareTo((SystemOverviewPayloadV1)obj);
            }
        }
    }
}
