/*
 * Defines record-style data types for profiler output: an item with four optional iBridge strings,
 * a memory data type with two optional strings and an optional array of memoryModule, and part of
 * a hardware data type. Values are set in each constructor and read through properties whose
 * CompilationMapping indexes give the record's field order. Ordering, hashing and equality follow
 * F# record semantics through HashCompare intrinsics: fields are compared in declaration order,
 * and hashes are folded over the fields. The IStructural overloads take a caller-supplied
 * comparer, while the plain overloads use the generic defaults. The hardware type hands most of
 * its field comparisons to helper methods that receive the comparer.
 */
using System;
using System.Collections;
using System.Diagnostics.CodeAnalysis;
using FSharp.Json;
using Microsoft.FSharp.Core;
using HashCompare = Microsoft.FSharp.Core.LanguagePrimitives.HashCompare;

namespace Renvato.Mac
{
    public static partial class ProfilerTypes
    {
        /// <summary>
        /// Each of the four fields is an F# option. None is stored as null, so an absent value
        /// compares as less than any Some value under generic comparison.
        /// </summary>
        [Serializable]
        [CompilationMapping(SourceConstructFlags.RecordType)]
        public sealed class spIBridgeItem : IEquatable<spIBridgeItem>, IStructuralEquatable, IComparable<spIBridgeItem>, IComparable, IStructuralComparable
        {
            /// <summary>
            /// The constructor fills these backing fields and the properties below return them.
            /// Comparison, hashing and equality read the fields directly rather than the
            /// properties.
            /// </summary>
            internal FSharpOption<string> ibridgeModelName;
            internal FSharpOption<string> ibridgeBuild;
            internal FSharpOption<string> ibridgeBootUuid;
            internal FSharpOption<string> ibridgeOsVersion;

            /// <summary>
            /// DynamicDependency keeps this type's public and non-public fields and properties when
            /// the assembly is trimmed. Code that inspects the record through reflection, such as
            /// JSON mapping, depends on them.
            /// </summary>
            [DynamicDependency(
                DynamicallyAccessedMemberTypes.PublicFields
                | DynamicallyAccessedMemberTypes.NonPublicFields
                | DynamicallyAccessedMemberTypes.PublicProperties
                | DynamicallyAccessedMemberTypes.NonPublicProperties,
                typeof(spIBridgeItem))]
            public spIBridgeItem(
                FSharpOption<string> ibridge_model_name,
                FSharpOption<string> ibridge_build,
                FSharpOption<string> ibridge_boot_uuid,
                FSharpOption<string> ibridge_os_version)
            {
                ibridgeModelName = ibridge_model_name;
                ibridgeBuild = ibridge_build;
                ibridgeBootUuid = ibridge_boot_uuid;
                ibridgeOsVersion = ibridge_os_version;
            }

            /// <summary>
            /// The index in CompilationMapping is the field's position in the record, from 0 to 3.
            /// It matches the constructor parameter order.
            /// </summary>
            [CompilationMapping(SourceConstructFlags.Field, 0)]
            public FSharpOption<string> ibridge_model_name => ibridgeModelName;
            [CompilationMapping(SourceConstructFlags.Field, 1)]
            public FSharpOption<string> ibridge_build => ibridgeBuild;
            [CompilationMapping(SourceConstructFlags.Field, 2)]
            public FSharpOption<string> ibridge_boot_uuid => ibridgeBootUuid;
            [CompilationMapping(SourceConstructFlags.Field, 3)]
            public FSharpOption<string> ibridge_os_version => ibridgeOsVersion;

            public override string ToString()
            {
                // The printf format text is looked up from ResourceDecoder by a numeric key. The
                // other two types use the same key, so all three format the same way.
                // PrintFormatToString turns the format into a function, which is then applied to
                // this.
                var format = new PrintfFormat<FSharpFunc<spIBridgeItem, string>, Unit, string, string, spIBridgeItem>(ResourceDecoder.LookupString(-1293266506));
                return ExtraTopLevelOperators.PrintFormatToString(format).Invoke(this);
            }

            public int CompareTo(spIBridgeItem obj)
            {
                // A null argument sorts before this instance, so any instance compares greater
                // than null.
                if (obj == null)
                {
                    return 1;
                }
                return CompareFields(LanguagePrimitives.GenericComparer, obj);
            }

            /// <summary>
            /// The direct cast throws InvalidCastException for a non-null object of another type. A
            /// null object casts to null and reaches the null check, which returns 1.
            /// </summary>
            public int CompareTo(object obj)
            {
                return CompareTo((spIBridgeItem)obj);
            }

            public int CompareTo(object obj, IComparer comp)
            {
                // This cast has the same effect as in CompareTo(object): a null obj gives 1, and
                // another type throws.
                var other = (spIBridgeItem)obj;
                if (other == null)
                {
                    return 1;
                }
                return CompareFields(comp, other);
            }

            /// <summary>
            /// Compares the fields lexicographically in declaration order: model name, build, boot
            /// UUID, then OS version. It returns the first non-zero result, so a later field only
            /// matters when all earlier ones are equal.
            /// </summary>
            private int CompareFields(IComparer comp, spIBridgeItem other)
            {
                int result = HashCompare.GenericComparisonWithComparerIntrinsic(comp, ibridgeModelName, other.ibridgeModelName);
                if (result != 0)
                {
                    return result;
                }
                result = HashCompare.GenericComparisonWithComparerIntrinsic(comp, ibridgeBuild, other.ibridgeBuild);
                if (result != 0)
                {
                    return result;
                }
                result = HashCompare.GenericComparisonWithComparerIntrinsic(comp, ibridgeBootUuid, other.ibridgeBootUuid);
                if (result != 0)
                {
                    return result;
                }
                // The last field's result is returned as is, so 0 here means the two records are
                // equal in every field.
                return HashCompare.GenericComparisonWithComparerIntrinsic(comp, ibridgeOsVersion, other.ibridgeOsVersion);
            }

            /// <summary>
            /// Folds the field hashes in reverse declaration order, starting from 0. Each step
            /// computes constant + (fieldHash + (hash &lt;&lt; 6) + (hash &gt;&gt; 2)). For
            /// example, the first step with hash 0 gives -1640531527 plus the OS version's hash.
            /// </summary>
            public int GetHashCode(IEqualityComparer comp)
            {
                int hash = 0;
                // Because hash >> 2 is an arithmetic shift on an int, a negative running hash
                // stays negative in that term.
                hash = -1640531527 + (HashCompare.GenericHashWithComparerIntrinsic(comp, ibridgeOsVersion) + ((hash << 6) + (hash >> 2)));
                hash = -1640531527 + (HashCompare.GenericHashWithComparerIntrinsic(comp, ibridgeBootUuid) + ((hash << 6) + (hash >> 2)));
                hash = -1640531527 + (HashCompare.GenericHashWithComparerIntrinsic(comp, ibridgeBuild) + ((hash << 6) + (hash >> 2)));
                // The model name is folded last, so its hash is shifted the fewest times and has
                // the most direct effect on the result.
                hash = -1640531527 + (HashCompare.GenericHashWithComparerIntrinsic(comp, ibridgeModelName) + ((hash << 6) + (hash >> 2)));
                return hash;
            }

            /// <summary>
            /// Uses F#'s generic equality comparer, so the value agrees with the default Equals for
            /// records whose fields are equal.
            /// </summary>
            public override int GetHashCode()
            {
                return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
            }

            /// <summary>
            /// Compares the fields with the supplied comparer in declaration order and stops at the
            /// first mismatch. A null obj gives false.
            /// </summary>
            public bool Equals(spIBridgeItem obj, IEqualityComparer comp)
            {
                return obj != null
                    && HashCompare.GenericEqualityWithComparerIntrinsic(comp, ibridgeModelName, obj.ibridgeModelName)
                    && HashCompare.GenericEqualityWithComparerIntrinsic(comp, ibridgeBuild, obj.ibridgeBuild)
                    && HashCompare.GenericEqualityWithComparerIntrinsic(comp, ibridgeBootUuid, obj.ibridgeBootUuid)
                    && HashCompare.GenericEqualityWithComparerIntrinsic(comp, ibridgeOsVersion, obj.ibridgeOsVersion);
            }

            /// <summary>
            /// Unlike CompareTo, a pattern match is used here, so an object of another type gives
            /// false instead of throwing.
            /// </summary>
            public bool Equals(object obj, IEqualityComparer comp)
            {
                return obj is spIBridgeItem other && Equals(other, comp);
            }

            /// <summary>
            /// Uses the ER equality intrinsic, which IEquatable and the Equals(object) override
            /// both rely on. The field order is the same as in the comparer overload.
            /// </summary>
            public bool Equals(spIBridgeItem obj)
            {
                return obj != null
                    && HashCompare.GenericEqualityERIntrinsic(ibridgeModelName, obj.ibridgeModelName)
                    && HashCompare.GenericEqualityERIntrinsic(ibridgeBuild, obj.ibridgeBuild)
                    && HashCompare.GenericEqualityERIntrinsic(ibridgeBootUuid, obj.ibridgeBootUuid)
                    && HashCompare.GenericEqualityERIntrinsic(ibridgeOsVersion, obj.ibridgeOsVersion);
            }

            public override bool Equals(object obj)
            {
                return obj is spIBridgeItem other && Equals(other);
            }
        }

        [Serializable]
        [CompilationMapping(SourceConstructFlags.RecordType)]
        public sealed partial class spMemoryDataType : IEquatable<spMemoryDataType>, IStructuralEquatable, IComparable<spMemoryDataType>, IComparable, IStructuralComparable
        {
            /// <summary>
            /// These fields back the dimm_type and ecc_status properties as the constructor assigns
            /// them: dimm_type is stored in DescriptionValue and ecc_status in ManufacturerValue.
            /// </summary>
            internal FSharpOption<string> DescriptionValue;
            internal FSharpOption<string> ManufacturerValue;
            /// <summary>
            /// An optional array of modules. Generic comparison and hashing treat the array
            /// structurally rather than by reference.
            /// </summary>
            internal FSharpOption<memoryModule[]> Modules;

            /// <summary>
            /// Trimming keeps all of this type's fields and properties, as it does for the iBridge
            /// item.
            /// </summary>
            [DynamicDependency(
                DynamicallyAccessedMemberTypes.PublicFields
                | DynamicallyAccessedMemberTypes.NonPublicFields
                | DynamicallyAccessedMemberTypes.PublicProperties
                | DynamicallyAccessedMemberTypes.NonPublicProperties,
                typeof(spMemoryDataType))]
            public spMemoryDataType(
                FSharpOption<string> dimm_type,
                FSharpOption<string> ecc_status,
                FSharpOption<memoryModule[]> _items)
            {
                DescriptionValue = dimm_type;
                ManufacturerValue = ecc_status;
                Modules = _items;
            }

            /// <summary>
            /// The field indexes 0 to 2 follow the constructor's parameter order.
            /// </summary>
            [CompilationMapping(SourceConstructFlags.Field, 0)]
            public FSharpOption<string> dimm_type => DescriptionValue;
            [CompilationMapping(SourceConstructFlags.Field, 1)]
            public FSharpOption<string> ecc_status => ManufacturerValue;
            [CompilationMapping(SourceConstructFlags.Field, 2)]
            public FSharpOption<memoryModule[]> _items => Modules;

            public override string ToString()
            {
                // Uses the same looked-up format key as the other record types.
                var format = new PrintfFormat<FSharpFunc<spMemoryDataType, string>, Unit, string, string, spMemoryDataType>(ResourceDecoder.LookupString(-1293266506));
                return ExtraTopLevelOperators.PrintFormatToString(format).Invoke(this);
            }

            /// <summary>
            /// Null sorts first. Otherwise the fields are compared in order through CompareFields
            /// with the generic comparer.
            /// </summary>
            public int CompareTo(spMemoryDataType obj)
            {
                if (obj == null)
                {
                    return 1;
                }
                return CompareFields(LanguagePrimitives.GenericComparer, obj);
            }

            /// <summary>
            /// A null object reaches the null check and returns 1, while an object of another type
            /// throws on the cast.
            /// </summary>
            public int CompareTo(object obj)
            {
                return CompareTo((spMemoryDataType)obj);
            }

            public int CompareTo(object obj, IComparer comp)
            {
                var other = (spMemoryDataType)obj;
                if (other == null)
                {
                    return 1;
                }
                return CompareFields(comp, other);
            }

            /// <summary>
            /// Compares dimm_type, then ecc_status, then the module array. The array decides the
            /// order only when both strings are equal.
            /// </summary>
            private int CompareFields(IComparer comp, spMemoryDataType other)
            {
                int result = HashCompare.GenericComparisonWithComparerIntrinsic(comp, DescriptionValue, other.DescriptionValue);
                if (result != 0)
                {
                    return result;
                }
                result = HashCompare.GenericComparisonWithComparerIntrinsic(comp, ManufacturerValue, other.ManufacturerValue);
                if (result != 0)
                {
                    return result;
                }
                // Two records whose arrays are both None compare equal here, because null against
                // null gives 0.
                return HashCompare.GenericComparisonWithComparerIntrinsic(comp, Modules, other.Modules);
            }

            /// <summary>
            /// Hashes the fields in reverse order, Modules first, with the same shift-and-add mix
            /// as the iBridge item.
            /// </summary>
            public int GetHashCode(IEqualityComparer comp)
            {
                int hash = 0;
                hash = -1640531527 + (HashCompare.GenericHashWithComparerIntrinsic(comp, Modules) + ((hash << 6) + (hash >> 2)));
                hash = -1640531527 + (HashCompare.GenericHashWithComparerIntrinsic(comp, ManufacturerValue) + ((hash << 6) + (hash >> 2)));
                hash = -1640531527 + (HashCompare.GenericHashWithComparerIntrinsic(comp, DescriptionValue) + ((hash << 6) + (hash >> 2)));
                return hash;
            }

            public override int GetHashCode()
            {
                return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
            }

            /// <summary>
            /// A null obj gives false. Otherwise all three fields must match under the supplied
            /// comparer.
            /// </summary>
            public bool Equals(spMemoryDataType obj, IEqualityComparer comp)
            {
                return obj != null
                    && HashCompare.GenericEqualityWithComparerIntrinsic(comp, DescriptionValue, obj.DescriptionValue)
                    && HashCompare.GenericEqualityWithComparerIntrinsic(comp, ManufacturerValue, obj.ManufacturerValue)
                    && HashCompare.GenericEqualityWithComparerIntrinsic(comp, Modules, obj.Modules);
            }
        }

        public sealed partial class spHardwareDataType : IEquatable<spHardwareDataType>, IStructuralEquatable, IComparable<spHardwareDataType>, IComparable, IStructuralComparable
        {
            /// <summary>
            /// The field indexes continue from 8, following the hardware record's earlier fields.
            /// </summary>
            [CompilationMapping(SourceConstructFlags.Field, 8)]
            public FSharpOption<string> serial_number => serialNumber;

            [CompilationMapping(SourceConstructFlags.Field, 9)]
            public FSharpOption<string> boot_rom_version => bootRomVersion;

            /// <summary>
            /// JsonField sets the JSON key that FSharp.Json reads and writes for this property, so
            /// the key can differ from the property name.
            /// </summary>
            [JsonField("SMC_version_system")]
            [CompilationMapping(SourceConstructFlags.Field, 10)]
            public FSharpOption<string> smc_version_system => smcVersionSystem;

            /// <summary>
            /// JsonField gives this property an explicit JSON key, here the same as its name.
            /// </summary>
            [JsonField("apple_t2_chip_present")]
            [CompilationMapping(SourceConstructFlags.Field, 11)]
            public FSharpOption<string> apple_t2_chip_present => appleT2ChipPresent;

            public override string ToString()
            {
                // Uses the same looked-up format key as the other two records.
                var format = new PrintfFormat<FSharpFunc<spHardwareDataType, string>, Unit, string, string, spHardwareDataType>(ResourceDecoder.LookupString(-1293266506));
                return ExtraTopLevelOperators.PrintFormatToString(format).Invoke(this);
            }

            /// <summary>
            /// Null sorts first. Chip type and CPU type are compared here and the first non-zero
            /// result is returned.
            /// </summary>
            public int CompareTo(spHardwareDataType obj)
            {
                if (obj == null)
                {
                    return 1;
                }
                IComparer comparer = LanguagePrimitives.GenericComparer;
                int result = HashCompare.GenericComparisonWithComparerIntrinsic(comparer, chipType, obj.chipType);
                if (result != 0)
                {
                    return result;
                }
                result = HashCompare.GenericComparisonWithComparerIntrinsic(comparer, cpuType, obj.cpuType);
                if (result != 0)
                {
                    return result;
                }
                result = HashCompare.GenericComparisonWithComparerIntrinsic(comparer, currentProcessorSpeed, obj.currentProcessorSpeed);
                // Only a negative result returns here. A zero or positive speed result is passed
                // to CompareHardwareFields together with both records.
                if (result < 0)
                {
                    return result;
                }
                return CompareHardwareFields(this, obj, result, null);
            }

            public int CompareTo(object obj)
            {
                return CompareTo((spHardwareDataType)obj);
            }

            /// <summary>
            /// Follows the same sequence as CompareTo, but with the caller's comparer. The
            /// non-negative speed result goes to CompareHardwareFieldsWith, which receives that
            /// comparer.
            /// </summary>
            public int CompareTo(object obj, IComparer comp)
            {
                var other = (spHardwareDataType)obj;
                if (other == null)
                {
                    return 1;
                }
                int result = HashCompare.GenericComparisonWithComparerIntrinsic(comp, chipType, other.chipType);
                if (result != 0)
                {
                    return result;
                }
                result = HashCompare.GenericComparisonWithComparerIntrinsic(comp, cpuType, other.cpuType);
                if (result != 0)
                {
                    return result;
                }
                result = HashCompare.GenericComparisonWithComparerIntrinsic(comp, currentProcessorSpeed, other.currentProcessorSpeed);
                if (result < 0)
                {
                    return result;
                }
                return CompareHardwareFieldsWith(comp, this, other, result, null);
            }

            /// <summary>
            /// The whole hash is computed by HardwareHashCode with the supplied comparer, and null
            /// is passed as its last argument.
            /// </summary>
            public int GetHashCode(IEqualityComparer comp)
            {
                return HardwareHashCode(comp, this, null);
            }

            /// <summary>
            /// Uses the generic equality comparer through the comparer overload.
            /// </summary>
            public override int GetHashCode()
            {
                return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
            }

            public bool Equals(spHardwareDataType obj, IEqualityComparer comp)
            {
                // Chip type, CPU type, current speed and numberProcessors are checked here before the helper
                // checks the rest. A mismatch stops at the first differing field.
                return obj != null
                    && HashCompare.GenericEqualityWithComparerIntrinsic(comp, chipType, obj.chipType)
                    && HashCompare.GenericEqualityWithComparerIntrinsic(comp, cpuType, obj.cpuType)
                    && HashCompare.GenericEqualityWithComparerIntrinsic(comp, currentProcessorSpeed, obj.currentProcessorSpeed)
                    && HashCompare.GenericEqualityWithComparerIntrinsic(comp, numberProcessors, obj.numberProcessors)
                    && HardwareEqualsWith(this, obj, comp, null);
            }

            /// <summary>
            /// An object of another type gives false rather than throwing.
            /// </summary>
            public bool Equals(object obj, IEqualityComparer comp)
            {
                return obj is spHardwareDataType other && Equals(other, comp);
            }

            /// <summary>
            /// Chip type and CPU type are checked with ER equality first. HardwareEquals then
            /// decides the remaining fields.
            /// </summary>
            public bool Equals(spHardwareDataType obj)
            {
                return obj != null
                    && HashCompare.GenericEqualityERIntrinsic(chipType, obj.chipType)
                    && HashCompare.GenericEqualityERIntrinsic(cpuType, obj.cpuType)
                    && HardwareEquals(this, obj, null);
            }

            /// <summary>
            /// Non-matching types give false. A matching object goes through the IEquatable
            /// overload.
            /// </summary>
            public override bool Equals(object obj)
            {
                return obj is spHardwareDataType other && Equals(other);
            }
        }
    }
}
