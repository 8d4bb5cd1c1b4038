/*
 * Gives report records structural equality, ordering, hashing and printf-based text, and declares
 * the StorageDevice and StorageSmart records whose read-only properties carry JSON names. The
 * untyped CompareTo, GetHashCode and Equals overloads cast or pick a default comparer and forward
 * to the typed or comparer-taking versions, so each type's logic lives in one or two bodies.
 * SecuritySection compares, hashes and tests its two sections in full here. StorageDevice checks
 * its leading fields inline and passes the partly decided result to static helpers on
 * TransientReportTypes for the rest. Both ToString methods look up the same format key through
 * ResourceDecoder.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;
using Newtonsoft.Json;

namespace Renvato;

public static partial class TransientReportTypes
{
    public sealed partial class SecuritySection : IEquatable<SecuritySection>, IStructuralEquatable, IComparable<SecuritySection>, IComparable, IStructuralComparable
    {
        /// <summary>
        /// Formats the whole record through F#'s printf machinery, with the format text fetched
        /// from ResourceDecoder by a numeric key rather than written inline.
        /// </summary>
        public override string ToString()
        {
            return ExtraTopLevelOperators.PrintFormatToString(new PrintfFormat<FSharpFunc<SecuritySection, string>, Unit, string, string, SecuritySection>(ResourceDecoder.LookupString(-1293266506))).Invoke(this);
        }

        /// <summary>
        /// Orders by WindowsSection and looks at MacSection only when WindowsSection ties, both
        /// under F#'s generic comparer. A null argument sorts below any instance, so
        /// x.CompareTo(null) returns 1.
        /// </summary>
        public int CompareTo(SecuritySection obj)
        {
            if (this != null)
            {
                if (obj != null)
                {
                    int num = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, WindowsSection, obj.WindowsSection);
                    // Any nonzero result decides the order at once, so MacSection is compared only
                    // when WindowsSection gives exactly 0.
                    if (num < 0)
                    {
                        return num;
                    }

                    if (num > 0)
                    {
                        return num;
                    }

                    return LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, MacSection, obj.MacSection);
                }

                return 1;
            }

            // Reached only when this is null: null sorts below any instance and ties with another
            // null.
            if (obj != null)
            {
                return -1;
            }

            return 0;
        }

        /// <summary>
        /// The cast throws InvalidCastException for an argument of another type, while a null
        /// argument casts to null and returns 1 through the typed overload.
        /// </summary>
        public int CompareTo(object obj)
        {
            return CompareTo((SecuritySection)obj);
        }

        /// <summary>
        /// Same order as the typed CompareTo, but the caller's IComparer is used for both sections
        /// instead of the generic comparer, so a structural comparer handed in reaches nested
        /// values.
        /// </summary>
        public int CompareTo(object obj, IComparer comp)
        {
            // Cast once here; a wrong type throws before any comparison runs.
            SecuritySection originalObject = (SecuritySection)obj;
            if (this != null)
            {
                if ((SecuritySection)obj != null)
                {
                    int num = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, WindowsSection, originalObject.WindowsSection);
                    if (num < 0)
                    {
                        return num;
                    }

                    if (num > 0)
                    {
                        return num;
                    }

                    return LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, MacSection, originalObject.MacSection);
                }

                return 1;
            }

            if ((SecuritySection)obj != null)
            {
                return -1;
            }

            return 0;
        }

        /// <summary>
        /// Folds the two section hashes into one value, each step adding the field's hash and
        /// shifted copies of the running value to a fixed constant. MacSection goes in first and
        /// WindowsSection second, so reordering these lines changes every hash.
        /// </summary>
        public int GetHashCode(IEqualityComparer comp)
        {
            if (this != null)
            {
                int num = 0;
                // num starts at 0, so (0 << 6) + (0 >> 2) is 0 and this step yields just the
                // constant plus MacSection's hash.
                num = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, MacSection) + ((num << 6) + (num >> 2)));
                // The shifts and additions wrap on overflow in C#'s default unchecked context, so
                // large hashes never throw.
                return -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, WindowsSection) + ((num << 6) + (num >> 2)));
            }

            return 0;
        }

        /// <summary>
        /// Hashes with F#'s GenericEqualityComparer, so the value follows the section contents
        /// rather than object identity.
        /// </summary>
        public sealed override int GetHashCode()
        {
            return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
        }

        /// <summary>
        /// Equal only when both sections match under comp; MacSection is not examined once
        /// WindowsSection already differs.
        /// </summary>
        public bool Equals(SecuritySection obj, IEqualityComparer comp)
        {
            if (this != null)
            {
                if (obj != null)
                {
                    if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, WindowsSection, obj.WindowsSection))
                    {
                        return LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, MacSection, obj.MacSection);
                    }

                    return false;
                }

                return false;
            }

            // A null this equals only a null argument.
            return obj == null;
        }

        /// <summary>
        /// Anything that is not a SecuritySection, null included, is simply unequal here;
        /// CompareTo(object) throws on the same input instead.
        /// </summary>
        public bool Equals(object obj, IEqualityComparer comp)
        {
            if (obj is SecuritySection securitySection)
            {
                return Equals(securitySection, comp);
            }

            return false;
        }

        /// <summary>
        /// Uses F#'s ER equality, under which NaN equals itself so the relation stays reflexive,
        /// unlike the comparer overload above.
        /// </summary>
        public bool Equals(SecuritySection obj)
        {
            if (this != null)
            {
                if (obj != null)
                {
                    if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(WindowsSection, obj.WindowsSection))
                    {
                        return LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(MacSection, obj.MacSection);
                    }

                    return false;
                }

                return false;
            }

            return obj == null;
        }

        public sealed override bool Equals(object obj)
        {
            if (obj is SecuritySection securitySection)
            {
                return Equals(securitySection);
            }

            return false;
        }
    }

    /// <summary>
    /// Storage device record: fifteen values set once by the constructor and exposed only through
    /// getters.
    /// </summary>
    [Serializable]
    [CompilationMapping(SourceConstructFlags.RecordType)]
    public sealed class StorageDevice : IEquatable<StorageDevice>, IStructuralEquatable, IComparable<StorageDevice>, IComparable, IStructuralComparable
    {
        /// <summary>
        /// Backing fields are internal and hidden from the debugger; the public lower-case
        /// properties below just return them.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal string DeviceName;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal int TotalCapacity;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal int FreeSpace;

        /// <summary>
        /// An FSharpOption field holding None is null in .NET, so readers must treat null as "no
        /// value" rather than as an error.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal FSharpOption<string> InterfaceKind;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal FSharpOption<int> PcieGenValue;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal FSharpOption<int> PcieLanesValue;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal FSharpOption<int> PcieMaxGenValue;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal FSharpOption<int> PcieMaxLanesValue;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal string FileSystemName;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal FSharpOption<bool> EncryptedFlag;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal FSharpOption<string> FirmwareVersion;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal FSharpOption<bool> TrimFlag;

        /// <summary>
        /// The array is kept as passed, so a caller that still holds it can change this record's
        /// volume list after construction.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal string[] VolumeIdList;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal FSharpOption<long> PurgeableByteCount;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal FSharpOption<StorageSmart> SmartData;

        /// <summary>
        /// JsonProperty fixes the serialized name, and the CompilationMapping index gives the
        /// field's position in the F# record, matching the constructor's parameter order.
        /// </summary>
        [JsonProperty("name")]
        [CompilationMapping(SourceConstructFlags.Field, 0)]
        public string name => DeviceName;

        [JsonProperty("capacityMb")]
        [CompilationMapping(SourceConstructFlags.Field, 1)]
        public int capacityMb => TotalCapacity;

        [JsonProperty("freeCapacityMb")]
        [CompilationMapping(SourceConstructFlags.Field, 2)]
        public int freeCapacityMb => FreeSpace;

        [JsonProperty("interfaceType")]
        [CompilationMapping(SourceConstructFlags.Field, 3)]
        public FSharpOption<string> interfaceType => InterfaceKind;

        [JsonProperty("pcieGen")]
        [CompilationMapping(SourceConstructFlags.Field, 4)]
        public FSharpOption<int> pcieGen => PcieGenValue;

        [JsonProperty("pcieLanes")]
        [CompilationMapping(SourceConstructFlags.Field, 5)]
        public FSharpOption<int> pcieLanes => PcieLanesValue;

        [JsonProperty("pcieMaxGen")]
        [CompilationMapping(SourceConstructFlags.Field, 6)]
        public FSharpOption<int> pcieMaxGen => PcieMaxGenValue;

        [JsonProperty("pcieMaxLanes")]
        [CompilationMapping(SourceConstructFlags.Field, 7)]
        public FSharpOption<int> pcieMaxLanes => PcieMaxLanesValue;

        [JsonProperty("fileSystem")]
        [CompilationMapping(SourceConstructFlags.Field, 8)]
        public string fileSystem => FileSystemName;

        [JsonProperty("encrypted")]
        [CompilationMapping(SourceConstructFlags.Field, 9)]
        public FSharpOption<bool> encrypted => EncryptedFlag;

        [JsonProperty("firmwareRevision")]
        [CompilationMapping(SourceConstructFlags.Field, 10)]
        public FSharpOption<string> firmwareRevision => FirmwareVersion;

        [JsonProperty("trimEnabled")]
        [CompilationMapping(SourceConstructFlags.Field, 11)]
        public FSharpOption<bool> trimEnabled => TrimFlag;

        [JsonProperty("volumeIds")]
        [CompilationMapping(SourceConstructFlags.Field, 12)]
        public string[] volumeIds => VolumeIdList;

        [JsonProperty("purgeableBytes")]
        [CompilationMapping(SourceConstructFlags.Field, 13)]
        public FSharpOption<long> purgeableBytes => PurgeableByteCount;

        [JsonProperty("smart")]
        [CompilationMapping(SourceConstructFlags.Field, 14)]
        public FSharpOption<StorageSmart> smart => SmartData;

        /// <summary>
        /// DynamicDependency keeps every field and property of the type when the app is trimmed, so
        /// reflection-based serializers such as Json.NET can still find them.
        /// </summary>
        [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(StorageDevice))]
        public StorageDevice(string name, int capacityMb, int freeCapacityMb, FSharpOption<string> interfaceType, FSharpOption<int> pcieGen, FSharpOption<int> pcieLanes, FSharpOption<int> pcieMaxGen, FSharpOption<int> pcieMaxLanes, string fileSystem, FSharpOption<bool> encrypted, FSharpOption<string> firmwareRevision, FSharpOption<bool> trimEnabled, string[] volumeIds, FSharpOption<long> purgeableBytes, FSharpOption<StorageSmart> smart)
        {
            // Each argument is stored as given with no checks, so null names, null arrays and
            // negative capacities all pass through.
            DeviceName = name;
            TotalCapacity = capacityMb;
            FreeSpace = freeCapacityMb;
            InterfaceKind = interfaceType;
            PcieGenValue = pcieGen;
            PcieLanesValue = pcieLanes;
            PcieMaxGenValue = pcieMaxGen;
            PcieMaxLanesValue = pcieMaxLanes;
            FileSystemName = fileSystem;
            EncryptedFlag = encrypted;
            FirmwareVersion = firmwareRevision;
            TrimFlag = trimEnabled;
            VolumeIdList = volumeIds;
            PurgeableByteCount = purgeableBytes;
            SmartData = smart;
        }

        public override string ToString()
        {
            return ExtraTopLevelOperators.PrintFormatToString(new PrintfFormat<FSharpFunc<StorageDevice, string>, Unit, string, string, StorageDevice>(ResourceDecoder.LookupString(-1293266506))).Invoke(this);
        }

        /// <summary>
        /// Orders by DeviceName ordinally, then by TotalCapacity, and leaves the remaining fields
        /// to CompareDeviceAttributes.
        /// </summary>
        public int CompareTo(StorageDevice obj)
        {
            if (this != null)
            {
                if (obj != null)
                {
                    // This discard reads the generic comparer and drops the value. It has no
                    // effect on the result.
                    // Names are compared ordinally, so the order depends only on character codes
                    // and never on the current culture. Two names that differ only in case are
                    // different and sort by code value.
                    int num = string.CompareOrdinal(DeviceName, obj.DeviceName);
                    if (num < 0)
                    {
                        return num;
                    }

                    if (num > 0)
                    {
                        return num;
                    }

                    // (a > b) − (a < b) gives exactly −1, 0 or 1 without subtracting. For
                    // TotalCapacity int.MinValue against 1, plain subtraction would wrap to
                    // int.MaxValue and sort the wrong way; here it gives 0 − 1 = −1.
                    int num2 = ((TotalCapacity > obj.TotalCapacity) ? 1 : 0) - ((TotalCapacity < obj.TotalCapacity) ? 1 : 0);
                    // Only a negative capacity result returns here. num2, which is then 0 or 1,
                    // goes to CompareDeviceAttributes together with both devices and a null last
                    // argument.
                    if (num2 < 0)
                    {
                        return num2;
                    }
                    return TransientReportTypes.CompareDeviceAttributes(this, obj, num2, null);
                }

                return 1;
            }

            if (obj != null)
            {
                return -1;
            }

            return 0;
        }

        public int CompareTo(object obj)
        {
            return CompareTo((StorageDevice)obj);
        }

        /// <summary>
        /// Follows the typed CompareTo step by step, but hands comp to the helper. The name is
        /// still compared ordinally and the capacity as an int, whatever comp is.
        /// </summary>
        public int CompareTo(object obj, IComparer comp)
        {
            // A non-StorageDevice argument throws InvalidCastException here; null casts to null
            // and returns 1 below.
            StorageDevice originalObject = (StorageDevice)obj;
            if (this != null)
            {
                if ((StorageDevice)obj != null)
                {
                    int num = string.CompareOrdinal(DeviceName, originalObject.DeviceName);
                    if (num < 0)
                    {
                        return num;
                    }

                    if (num > 0)
                    {
                        return num;
                    }

                    int num2 = ((TotalCapacity > originalObject.TotalCapacity) ? 1 : 0) - ((TotalCapacity < originalObject.TotalCapacity) ? 1 : 0);
                    if (num2 < 0)
                    {
                        return num2;
                    }
                    return TransientReportTypes.CompareDeviceAttributesWithComparer(comp, this, originalObject, num2, null);
                }

                return 1;
            }

            if ((StorageDevice)obj != null)
            {
                return -1;
            }

            return 0;
        }

        /// <summary>
        /// The whole hash comes from GetDeviceHashCode, which receives the comparer, this device
        /// and a null last argument.
        /// </summary>
        public int GetHashCode(IEqualityComparer comp)
        {
            if (this != null)
            {
                return TransientReportTypes.GetDeviceHashCode(comp, this, null);
            }

            return 0;
        }

        /// <summary>
        /// Passes F#'s GenericEqualityComparer, so the parameterless hash goes through the same
        /// helper as the comparer overload.
        /// </summary>
        public sealed override int GetHashCode()
        {
            return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
        }

        /// <summary>
        /// Checks DeviceName with string.Equals (ordinal, case-sensitive), then both int
        /// capacities, then InterfaceKind, PcieGenValue and PcieLanesValue under comp. The rest
        /// goes to DeviceEqualsWithComparer, and the first mismatch returns false without calling
        /// it.
        /// </summary>
        public bool Equals(StorageDevice obj, IEqualityComparer comp)
        {
            if (this != null)
            {
                if (obj != null)
                {
                    if (string.Equals(DeviceName, obj.DeviceName))
                    {
                        if (TotalCapacity == obj.TotalCapacity)
                        {
                            if (FreeSpace == obj.FreeSpace)
                            {
                                if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, InterfaceKind, obj.InterfaceKind))
                                {
                                    if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, PcieGenValue, obj.PcieGenValue))
                                    {
                                        if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, PcieLanesValue, obj.PcieLanesValue))
                                        {
                                            return TransientReportTypes.DeviceEqualsWithComparer(this, obj, comp, null);
                                        }

                                        return false;
                                    }

                                    return false;
                                }

                                return false;
                            }

                            return false;
                        }

                        return false;
                    }

                    return false;
                }

                return false;
            }

            // A null this equals only a null argument, mirroring SecuritySection.
            return obj == null;
        }

        /// <summary>
        /// Any other type, null included, yields false rather than throwing.
        /// </summary>
        public bool Equals(object obj, IEqualityComparer comp)
        {
            if (obj is StorageDevice storageDevice)
            {
                return Equals(storageDevice, comp);
            }

            return false;
        }

        /// <summary>
        /// Checks the name, both capacities, InterfaceKind and PcieGenValue with F# ER equality
        /// inline, then hands both devices to DevicesEqual for the remaining fields.
        /// </summary>
        public bool Equals(StorageDevice obj)
        {
            if (this != null)
            {
                if (obj != null)
                {
                    if (string.Equals(DeviceName, obj.DeviceName))
                    {
                        if (TotalCapacity == obj.TotalCapacity)
                        {
                            if (FreeSpace == obj.FreeSpace)
                            {
                                if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(InterfaceKind, obj.InterfaceKind))
                                {
                                    if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(PcieGenValue, obj.PcieGenValue))
                                    {
                                        return TransientReportTypes.DevicesEqual(this, obj, null);
                                    }

                                    return false;
                                }

                                return false;
                            }

                            return false;
                        }

                        return false;
                    }

                    return false;
                }

                return false;
            }

            return obj == null;
        }

        /// <summary>
        /// Routes through the typed Equals, so a null or foreign-typed argument yields false.
        /// </summary>
        public sealed override bool Equals(object obj)
        {
            if (obj is StorageDevice storageDevice)
            {
                return Equals(storageDevice);
            }

            return false;
        }
    }

    [Serializable]
    [CompilationMapping(SourceConstructFlags.RecordType)]
    public sealed partial class StorageSmart : IEquatable<StorageSmart>, IStructuralEquatable, IComparable<StorageSmart>, IComparable, IStructuralComparable
    {
        /// <summary>
        /// Every StorageSmart value is optional, and null stands for None when a reading is absent.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal FSharpOption<long> PowerOnHoursValue;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal FSharpOption<long> PowerOnCountValue;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal FSharpOption<long> HostWritesValue;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal FSharpOption<long> HostReadsValue;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal FSharpOption<long> EraseBytesValue;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal FSharpOption<long> NandWritesValue;

        /// <summary>
        /// Field 0 of the record, serialized as "powerOnHours" and read straight from its backing
        /// field.
        /// </summary>
        [JsonProperty("powerOnHours")]
        [CompilationMapping(SourceConstructFlags.Field, 0)]
        public FSharpOption<long> powerOnHours => PowerOnHoursValue;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal FSharpOption<double> LifePercentValue;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal FSharpOption<int> DiskStatusValue;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal FSharpOption<string> FormFactorValue;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal FSharpOption<int> RotationRateValue;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal FSharpOption<int> CriticalWarningValue;

        /// <summary>
        /// Takes the eleven optional readings in record order and keeps them as given;
        /// DynamicDependency protects its fields and properties from trimming as with
        /// StorageDevice.
        /// </summary>
        [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(StorageSmart))]
        public StorageSmart(FSharpOption<long> powerOnHours, FSharpOption<long> powerOnCount, FSharpOption<long> hostWrites, FSharpOption<long> hostReads, FSharpOption<long> gBytesErased, FSharpOption<long> nandWrites, FSharpOption<double> lifePercent, FSharpOption<int> diskStatus, FSharpOption<string> formFactor, FSharpOption<int> rotationRate, FSharpOption<int> criticalWarning)
        {
            PowerOnHoursValue = powerOnHours;
            PowerOnCountValue = powerOnCount;
            HostWritesValue = hostWrites;
            HostReadsValue = hostReads;
            // The parameter gBytesErased is stored into EraseBytesValue.
            EraseBytesValue = gBytesErased;
            NandWritesValue = nandWrites;
            LifePercentValue = lifePercent;
            DiskStatusValue = diskStatus;
            FormFactorValue = formFactor;
            RotationRateValue = rotationRate;
            CriticalWarningValue = criticalWarning;
        }
    }
}
