/*
 * Defines value semantics for a set of records nested in InfoTypes: equality for SystemInfo; full
 * equality, ordering and hashing for SystemInfoReadable and TpmInfo; and the five-case
 * UpdateSource union. Each record keeps its data in internal backing fields that only its
 * constructor assigns, and exposes them through read-only properties, so an instance does not
 * change after it is built. Equality checks run field by field and stop at the first mismatch. The
 * IEqualityComparer and IComparer overloads pass the caller's comparer down into the optional
 * fields. SystemInfoReadable hands its final ordering step and its hashing to helpers on
 * InfoTypes, while TpmInfo computes both inline; UpdateSource hands out one shared instance per
 * case and tells cases apart by an integer tag.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;

namespace Renvato;

public static partial class InfoTypes
{
    public sealed partial class SystemInfo : IEquatable<SystemInfo>, IStructuralEquatable, IComparable<SystemInfo>, IComparable, IStructuralComparable
    {
        /// <summary>
        /// Compares two SystemInfo values through a chain of thirteen field checks, returning false
        /// at the first field that differs. InfoTypes.SystemInfoEquals is called only when every
        /// one of those checks passes, and its answer becomes the result. A field checked neither
        /// in this chain nor in that helper has no effect on equality, so two values differing only
        /// in such a field compare equal.
        /// </summary>
        public bool Equals(SystemInfo obj)
        {
            if (this != null)
            {
                if (obj != null)
                {
                    // Architecture2, Platform and PartStrings are compared by calling Equals on
                    // this instance's value, which throws if that value is null. The other fields
                    // go through the static object.Equals, which accepts null on either side.
                    if ((Architecture2.Equals(obj.Architecture2)))
                    {
                        if ((Platform.Equals(obj.Platform)))
                        {
                            if ((object.Equals(SystemIdentifier, obj.SystemIdentifier)))
                            {
                                if ((object.Equals(IsVirtual, obj.IsVirtual)))
                                {
                                    // IsSecureBoot, IsPortable2 and CpuClock are compared with ==,
                                    // so each field type's own equality operator decides the
                                    // result.
                                    if (IsSecureBoot == obj.IsSecureBoot)
                                    {
                                        if (IsPortable2 == obj.IsPortable2)
                                        {
                                            if ((object.Equals(ServiceStatusValue, obj.ServiceStatusValue)))
                                            {
                                                if ((PartStrings.Equals(obj.PartStrings)))
                                                {
                                                    if ((object.Equals(GpuParts, obj.GpuParts)))
                                                    {
                                                        if ((object.Equals(StorageParts, obj.StorageParts)))
                                                        {
                                                            // Static string.Equals is ordinal and
                                                            // case-sensitive, so an Os of "Windows" and one of
                                                            // "windows" are unequal; two null strings compare
                                                            // equal.
                                                            if (string.Equals(Os, obj.Os))
                                                            {
                                                                if ((object.Equals(OsBuild, obj.OsBuild)))
                                                                {
                                                                    if (CpuClock == obj.CpuClock)
                                                                    {
                                                                        // Reached only after all thirteen earlier checks
                                                                        // pass; the third argument is passed as null.
                                                                        return InfoTypes.SystemInfoEquals(this, obj, null);
                                                                    }
                                                                    else
                                                                    {
                                                                        return false;
                                                                    }
                                                                }
                                                                else
                                                                {
                                                                    return false;
                                                                }
                                                            }
                                                            else
                                                            {
                                                                return false;
                                                            }
                                                        }
                                                        else
                                                        {
                                                            return false;
                                                        }
                                                    }
                                                    else
                                                    {
                                                        return false;
                                                    }
                                                }
                                                else
                                                {
                                                    return false;
                                                }
                                            }
                                            else
                                            {
                                                return false;
                                            }
                                        }
                                        else
                                        {
                                            return false;
                                        }
                                    }
                                    else
                                    {
                                        return false;
                                    }
                                }
                                else
                                {
                                    return false;
                                }
                            }
                            else
                            {
                                return false;
                            }
                        }
                        else
                        {
                            return false;
                        }
                    }
                    else
                    {
                        return false;
                    }
                }
                else
                {
                    return false;
                }
            }
            else
            {
                // When this side is null, the result is true only if obj is null as well.
                return !(obj != null);
            }
        }

        /// <summary>
        /// Object override: a null obj, or an obj of another type, returns false without reaching
        /// the typed overload.
        /// </summary>
        public sealed override bool Equals(object obj)
        {
            SystemInfo? other = obj as SystemInfo;
            if (other != null)
            {
                return Equals(other);
            }
            else
            {
                return false;
            }
        }
    }

    /// <summary>
    /// Immutable record of five strings and one optional string. Equality compares all six fields
    /// here. Ordering compares CpuValue here before deferring to InfoTypes.CompareSystemInfo, and
    /// hashing is delegated entirely to InfoTypes.GetSystemInfoHashCode.
    /// </summary>
    [Serializable]
    [CompilationMapping(SourceConstructFlags.RecordType)]
    public sealed class SystemInfoReadable : IEquatable<SystemInfoReadable>, IStructuralEquatable, IComparable<SystemInfoReadable>, IComparable, IStructuralComparable
    {
        /// <summary>
        /// Backing fields are hidden from the debugger and assigned only in the constructor;
        /// callers read them through the matching read-only properties.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal string CpuValue;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal string CpuSpeedValue;
        /// <summary>
        /// NpuValue is an F# option, so an absent value is None rather than an empty string, and
        /// the equality overloads compare it as an option, not as a string.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal FSharpOption<string> NpuValue;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal string GpuValue;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal string MemoryValue;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal string StorageValue;
        /// <summary>
        /// DynamicDependency keeps this type's fields and properties when the app is trimmed, so
        /// code that reflects over them still finds them. Arguments are stored as given, without
        /// checks, so null strings can occur; the null-tolerant static string.Equals in the
        /// equality methods handles them.
        /// </summary>
        [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(SystemInfoReadable))]
        public SystemInfoReadable(string cpu, string cpuSpeed, FSharpOption<string> npu, string gpu, string memory, string storage)
        {
            CpuValue = cpu;
            CpuSpeedValue = cpuSpeed;
            NpuValue = npu;
            GpuValue = gpu;
            MemoryValue = memory;
            StorageValue = storage;
        }

        /// <summary>
        /// The Field indices 0 to 5 on these properties record each field's position in the record
        /// and follow the constructor's parameter order.
        /// </summary>
        [CompilationMapping(SourceConstructFlags.Field, 0)]
        public string Cpu
        {
            [DebuggerNonUserCode]
            get { return CpuValue; }
        }

        [CompilationMapping(SourceConstructFlags.Field, 1)]
        public string CpuSpeed
        {
            [DebuggerNonUserCode]
            get { return CpuSpeedValue; }
        }

        [CompilationMapping(SourceConstructFlags.Field, 2)]
        public FSharpOption<string> Npu
        {
            [DebuggerNonUserCode]
            get { return NpuValue; }
        }

        [CompilationMapping(SourceConstructFlags.Field, 3)]
        public string Gpu
        {
            [DebuggerNonUserCode]
            get { return GpuValue; }
        }

        [CompilationMapping(SourceConstructFlags.Field, 4)]
        public string Memory
        {
            [DebuggerNonUserCode]
            get { return MemoryValue; }
        }

        [CompilationMapping(SourceConstructFlags.Field, 5)]
        public string Storage
        {
            [DebuggerNonUserCode]
            get { return StorageValue; }
        }

        /// <summary>
        /// Formats the record through an F# printf-style format whose text comes from
        /// ResourceDecoder.LookupString. TpmInfo.ToString looks up the same key, so changing that
        /// entry changes the output of both types.
        /// </summary>
        public override string ToString()
        {
            return ExtraTopLevelOperators.PrintFormatToString(
                new PrintfFormat<FSharpFunc<SystemInfoReadable, string>, Unit, string, string, SystemInfoReadable>(ResourceDecoder.LookupString(-1293266506))
            ).Invoke(this);
        }

        /// <summary>
        /// Orders by CpuValue first, using ordinal comparison: "AMD" sorts before "Intel" because
        /// 'A' (65) comes before 'I' (73). InfoTypes.CompareSystemInfo decides only when the two
        /// CPU strings are identical. A non-null instance sorts after null, and two nulls compare
        /// as 0.
        /// </summary>
        public int CompareTo(SystemInfoReadable obj)
        {
            if (this != null)
            {
                if (obj != null)
                {
                    // CompareOrdinal can return any negative or positive number, not only -1 or 1,
                    // so callers must test the sign rather than a specific value.
                    int result = string.CompareOrdinal(CpuValue, obj.CpuValue);
                    if (result < 0)
                    {
                        return result;
                    }
                    else
                    {
                        if (result > 0)
                        {
                            return result;
                        }
                        else
                        {
                            // Reached only on a CpuValue tie; the null third argument is passed
                            // through unchanged.
                            return InfoTypes.CompareSystemInfo(this, obj, null);
                        }
                    }
                }
                else
                {
                    return 1;
                }
            }
            else
            {
                if (obj != null)
                {
                    return -1;
                }
                else
                {
                    return 0;
                }
            }
        }

        /// <summary>
        /// The cast throws InvalidCastException when obj is a different type. A null obj casts to
        /// null, and the typed overload then returns 1.
        /// </summary>
        public int CompareTo(object obj)
        {
            return CompareTo((SystemInfoReadable)obj);
        }

        /// <summary>
        /// Uses the same ordering as the typed CompareTo, but resolves a tie with
        /// InfoTypes.CompareSystemInfoWithComparer and the caller's comparer. The cast runs before
        /// any null check, so a foreign type throws. A null obj passes the cast and returns 1.
        /// </summary>
        public int CompareTo(object obj, IComparer comp)
        {
            SystemInfoReadable other = (SystemInfoReadable)obj;
            if (this != null)
            {
                if ((obj as SystemInfoReadable) != null)
                {
                    int result = string.CompareOrdinal(CpuValue, other.CpuValue);
                    if (result < 0)
                    {
                        return result;
                    }
                    else
                    {
                        if (result > 0)
                        {
                            return result;
                        }
                        else
                        {
                            return InfoTypes.CompareSystemInfoWithComparer(comp, this, other, null);
                        }
                    }
                }
                else
                {
                    return 1;
                }
            }
            else
            {
                if ((obj as SystemInfoReadable) != null)
                {
                    return -1;
                }
                else
                {
                    return 0;
                }
            }
        }

        /// <summary>
        /// Delegates hashing entirely to InfoTypes.GetSystemInfoHashCode with the supplied
        /// comparer. Records that the Equals methods treat as equal must get equal hashes from that
        /// helper, or hashed collections will miss them.
        /// </summary>
        public int GetHashCode(IEqualityComparer comp)
        {
            if (this != null)
            {
                return InfoTypes.GetSystemInfoHashCode(comp, this, null);
            }
            else
            {
                return 0;
            }
        }

        /// <summary>
        /// Dictionary and HashSet use this override. It runs the comparer overload with F#'s
        /// generic equality comparer, so it must stay consistent with the parameterless Equals
        /// below.
        /// </summary>
        public sealed override int GetHashCode()
        {
            return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
        }

        /// <summary>
        /// Structural equality for F# generic comparison. The five plain strings use ordinal
        /// string.Equals, while NpuValue goes through GenericEqualityWithComparerIntrinsic, so the
        /// supplied comparer is applied to the option. The chain stops at the first mismatch: an
        /// unequal CpuValue returns false without reading any other field.
        /// </summary>
        public bool Equals(SystemInfoReadable obj, IEqualityComparer comp)
        {
            if (this != null)
            {
                if (obj != null)
                {
                    if ((string.Equals(CpuValue, obj.CpuValue)))
                    {
                        if ((string.Equals(CpuSpeedValue, obj.CpuSpeedValue)))
                        {
                            if ((LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<string>>(comp, NpuValue, obj.NpuValue)))
                            {
                                if ((string.Equals(GpuValue, obj.GpuValue)))
                                {
                                    if ((string.Equals(MemoryValue, obj.MemoryValue)))
                                    {
                                        return string.Equals(StorageValue, obj.StorageValue);
                                    }
                                    else
                                    {
                                        return false;
                                    }
                                }
                                else
                                {
                                    return false;
                                }
                            }
                            else
                            {
                                return false;
                            }
                        }
                        else
                        {
                            return false;
                        }
                    }
                    else
                    {
                        return false;
                    }
                }
                else
                {
                    return false;
                }
            }
            else
            {
                // When this side is null, it is equal only to another null.
                return !(obj != null);
            }
        }

        /// <summary>
        /// A null obj, or one of another type, returns false; otherwise the call is forwarded to
        /// the typed overload with the same comparer.
        /// </summary>
        public bool Equals(object obj, IEqualityComparer comp)
        {
            SystemInfoReadable self = this;

            if ((obj as SystemInfoReadable) != null)
            {
                return self.Equals((obj as SystemInfoReadable)!, comp);
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Runs the same six checks as the comparer overload, but compares NpuValue with
        /// object.Equals, so the option's own Equals decides instead of a supplied comparer.
        /// </summary>
        public bool Equals(SystemInfoReadable obj)
        {
            if (this != null)
            {
                if (obj != null)
                {
                    if ((string.Equals(CpuValue, obj.CpuValue)))
                    {
                        if ((string.Equals(CpuSpeedValue, obj.CpuSpeedValue)))
                        {
                            if ((object.Equals(NpuValue, obj.NpuValue)))
                            {
                                if ((string.Equals(GpuValue, obj.GpuValue)))
                                {
                                    if ((string.Equals(MemoryValue, obj.MemoryValue)))
                                    {
                                        return string.Equals(StorageValue, obj.StorageValue);
                                    }
                                    else
                                    {
                                        return false;
                                    }
                                }
                                else
                                {
                                    return false;
                                }
                            }
                            else
                            {
                                return false;
                            }
                        }
                        else
                        {
                            return false;
                        }
                    }
                    else
                    {
                        return false;
                    }
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return !(obj != null);
            }
        }

        /// <summary>
        /// Object override: anything that is not a SystemInfoReadable, including null, is unequal.
        /// </summary>
        public sealed override bool Equals(object obj)
        {
            SystemInfoReadable? other = obj as SystemInfoReadable;
            if (other != null)
            {
                return Equals(other);
            }
            else
            {
                return false;
            }
        }
    }

    /// <summary>
    /// Record of a presence flag and two optional strings. Unlike SystemInfoReadable, it computes
    /// ordering and hashing inline over its own three fields. Ordering runs Present, then
    /// SpecVersion, then Manufacturer.
    /// </summary>
    [Serializable]
    [CompilationMapping(SourceConstructFlags.RecordType)]
    public sealed class TpmInfo : IEquatable<TpmInfo>, IStructuralEquatable, IComparable<TpmInfo>, IComparable, IStructuralComparable
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal bool PresentValue;
        /// <summary>
        /// Both strings are options, so absent values are None. Equality and ordering treat None as
        /// a value distinct from any Some string, including Some "".
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal FSharpOption<string> SpecVersionValue;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal FSharpOption<string> ManufacturerValue;
        /// <summary>
        /// Stores the arguments as given. Nothing ties the options to the flag, so a record with
        /// present set to false can still carry Some spec version or manufacturer.
        /// </summary>
        [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(TpmInfo))]
        public TpmInfo(bool present, FSharpOption<string> specVersion, FSharpOption<string> manufacturer)
        {
            PresentValue = present;
            SpecVersionValue = specVersion;
            ManufacturerValue = manufacturer;
        }

        /// <summary>
        /// Field indices 0 to 2 follow the constructor's parameter order.
        /// </summary>
        [CompilationMapping(SourceConstructFlags.Field, 0)]
        public bool Present
        {
            [DebuggerNonUserCode]
            get { return PresentValue; }
        }

        [CompilationMapping(SourceConstructFlags.Field, 1)]
        public FSharpOption<string> SpecVersion
        {
            [DebuggerNonUserCode]
            get { return SpecVersionValue; }
        }

        [CompilationMapping(SourceConstructFlags.Field, 2)]
        public FSharpOption<string> Manufacturer
        {
            [DebuggerNonUserCode]
            get { return ManufacturerValue; }
        }

        /// <summary>
        /// Uses the same resource key as SystemInfoReadable.ToString, so both records format
        /// through the same looked-up format text.
        /// </summary>
        public override string ToString()
        {
            return ExtraTopLevelOperators.PrintFormatToString(
                new PrintfFormat<FSharpFunc<TpmInfo, string>, Unit, string, string, TpmInfo>(ResourceDecoder.LookupString(-1293266506))
            ).Invoke(this);
        }

        /// <summary>
        /// Orders by Present, then SpecVersion, then Manufacturer, stopping at the first nonzero
        /// result. Example: a record with Present false against one with Present true gives 0 - 1 =
        /// -1, so the false record sorts first whatever its strings hold. A non-null record sorts
        /// after null.
        /// </summary>
        public int CompareTo(TpmInfo obj)
        {
            if (this != null)
            {
                if (obj != null)
                {
                    int result;
                    bool present = PresentValue;
                    bool otherPresent = obj.PresentValue;
                    // Each flag becomes 0 or 1 before subtracting, so the result is only -1, 0 or
                    // 1 and cannot overflow.
                    result = (present ? 1 : 0) - (otherPresent ? 1 : 0);
                    if (result < 0)
                    {
                        return result;
                    }
                    else
                    {
                        if (result > 0)
                        {
                            return result;
                        }
                        else
                        {
                            // The option fields use F# generic comparison, which compares the
                            // wrapped strings when both sides are Some.
                            int specResult = LanguagePrimitives.GenericComparer.Compare(SpecVersionValue, obj.SpecVersionValue);
                            if (specResult < 0)
                            {
                                return specResult;
                            }
                            else
                            {
                                if (specResult > 0)
                                {
                                    return specResult;
                                }
                                else
                                {
                                    return LanguagePrimitives.GenericComparer.Compare(ManufacturerValue, obj.ManufacturerValue);
                                }
                            }
                        }
                    }
                }
                else
                {
                    return 1;
                }
            }
            else
            {
                if (obj != null)
                {
                    return -1;
                }
                else
                {
                    return 0;
                }
            }
        }

        /// <summary>
        /// A foreign type throws InvalidCastException; a null obj reaches the typed overload and
        /// returns 1.
        /// </summary>
        public int CompareTo(object obj)
        {
            return CompareTo((TpmInfo)obj);
        }

        /// <summary>
        /// Uses the same three-step ordering, but both option comparisons go through the supplied
        /// comparer instead of F#'s default generic comparer. An outer structural comparison
        /// therefore controls how the wrapped strings compare. The cast at the top throws for a
        /// foreign type before any null check runs.
        /// </summary>
        public int CompareTo(object obj, IComparer comp)
        {
            int result, specResult;
            TpmInfo other = (TpmInfo)obj;
            if (this != null)
            {
                if ((obj as TpmInfo) != null)
                {
                    bool present = PresentValue;
                    bool otherPresent = other.PresentValue;
                    result = (present ? 1 : 0) - (otherPresent ? 1 : 0);
                    if (result < 0)
                    {
                        return result;
                    }
                    else
                    {
                        if (result > 0)
                        {
                            return result;
                        }
                        else
                        {
                            specResult = comp.Compare(SpecVersionValue, other.SpecVersionValue);
                            if (specResult < 0)
                            {
                                return specResult;
                            }
                            else
                            {
                                if (specResult > 0)
                                {
                                    return specResult;
                                }
                                else
                                {
                                    return comp.Compare(ManufacturerValue, other.ManufacturerValue);
                                }
                            }
                        }
                    }
                }
                else
                {
                    return 1;
                }
            }
            else
            {
                if ((obj as TpmInfo) != null)
                {
                    return -1;
                }
                else
                {
                    return 0;
                }
            }
        }

        /// <summary>
        /// Folds the fields into an accumulator in reverse declaration order: Manufacturer, then
        /// SpecVersion, then Present. Each step adds the field's hash, the mixing term (hash
        /// &lt;&lt; 6) + (hash &gt;&gt; 2), and the same constant. For example, with hash = 4 the
        /// mixing term is 256 + 1 = 257. Unless the project enables checked arithmetic, large sums
        /// wrap instead of throwing. These are exactly the three fields Equals compares, so equal
        /// records hash alike.
        /// </summary>
        public int GetHashCode(IEqualityComparer comp)
        {
            if (this != null)
            {
                int hash = 0;
                // Starting from 0, the mixing term is 0, so the first step gives the constant plus
                // the Manufacturer hash.
                hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<string>>(comp, ManufacturerValue) + ((hash << 6) + (hash >> 2)));
                hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<string>>(comp, SpecVersionValue) + ((hash << 6) + (hash >> 2)));
                // Present contributes 1 or 0, so flipping only the flag changes the final hash.
                hash = -1640531527 + ((PresentValue ? 1 : 0) + ((hash << 6) + (hash >> 2)));
                return hash;
            }
            else
            {
                return 0;
            }
        }

        /// <summary>
        /// Dictionary and HashSet call this override; it hashes the options with F#'s generic
        /// equality comparer.
        /// </summary>
        public sealed override int GetHashCode()
        {
            return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
        }

        /// <summary>
        /// Compares Present first, then passes both options to the supplied comparer's Equals,
        /// returning false at the first mismatch.
        /// </summary>
        public bool Equals(TpmInfo obj, IEqualityComparer comp)
        {
            if (this != null)
            {
                if (obj != null)
                {
                    if (PresentValue == obj.PresentValue)
                    {
                        if ((comp.Equals(SpecVersionValue, obj.SpecVersionValue)))
                        {
                            return comp.Equals(ManufacturerValue, obj.ManufacturerValue);
                        }
                        else
                        {
                            return false;
                        }
                    }
                    else
                    {
                        return false;
                    }
                }
                else
                {
                    return false;
                }
            }
            else
            {
                // When this side is null, it is equal only to null.
                return !(obj != null);
            }
        }

        /// <summary>
        /// A null obj, or one of another type, returns false; otherwise the call is forwarded with
        /// the same comparer.
        /// </summary>
        public bool Equals(object obj, IEqualityComparer comp)
        {
            if ((obj as TpmInfo) != null)
            {
                return Equals((obj as TpmInfo)!, comp);
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Runs the same three checks without a comparer. The options go through object.Equals,
        /// which accepts None, represented as null, on either side.
        /// </summary>
        public bool Equals(TpmInfo obj)
        {
            if (this != null)
            {
                if (obj != null)
                {
                    if (PresentValue == obj.PresentValue)
                    {
                        if ((object.Equals(SpecVersionValue, obj.SpecVersionValue)))
                        {
                            return object.Equals(ManufacturerValue, obj.ManufacturerValue);
                        }
                        else
                        {
                            return false;
                        }
                    }
                    else
                    {
                        return false;
                    }
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return !(obj != null);
            }
        }

        /// <summary>
        /// Object override: anything that is not a TpmInfo, including null, is unequal.
        /// </summary>
        public sealed override bool Equals(object obj)
        {
            TpmInfo? other = obj as TpmInfo;
            if (other != null)
            {
                return Equals(other);
            }
            else
            {
                return false;
            }
        }
    }

    [Serializable]
    [StructLayout(LayoutKind.Auto, CharSet = CharSet.Auto)]
    [DebuggerDisplay("{__DebugDisplay(),nq}")]
    [CompilationMapping(SourceConstructFlags.SumType)]
    public sealed partial class UpdateSource : IEquatable<UpdateSource>, IStructuralEquatable, IComparable<UpdateSource>, IComparable, IStructuralComparable
    {
        /// <summary>
        /// Case tag: 0 for Mu, 1 for Wsus, 2 for Wufb, 3 for SoftwareUpdate and 4 for Unknown. Each
        /// Is... property compares against one of these numbers, so renumbering a case here
        /// requires changing its property as well.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal readonly int _tag;

        /// <summary>
        /// One shared instance per case, created once when the type initializes. The static getters
        /// return these instances, and because the constructor is internal, code outside this
        /// assembly cannot create any others.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal static readonly UpdateSource _unique_UpdateSourceMu = new UpdateSource(0);
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal static readonly UpdateSource _unique_UpdateSourceWsus = new UpdateSource(1);
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal static readonly UpdateSource _unique_UpdateSourceWufb = new UpdateSource(2);
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal static readonly UpdateSource _unique_UpdateSourceSoftwareUpdate = new UpdateSource(3);
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal static readonly UpdateSource _unique_UpdateSourceUnknown = new UpdateSource(4);

        [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicNestedTypes | DynamicallyAccessedMemberTypes.NonPublicNestedTypes | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(UpdateSource))]
        [DebuggerNonUserCode]
        internal UpdateSource(int _tag)
        {
            this._tag = _tag;
        }

        /// <summary>
        /// Returns the shared instance for case 0 instead of allocating a new one; the UnionCase
        /// attribute on the getter carries the same number as the tag.
        /// </summary>
        [DebuggerNonUserCode]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static UpdateSource UpdateSourceMu
        {
            [CompilationMapping(SourceConstructFlags.UnionCase, 0)]
            [DebuggerNonUserCode]
            get
            {
                return _unique_UpdateSourceMu;
            }
        }

        /// <summary>
        /// True only for the case whose tag is 0.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [DebuggerNonUserCode]
        public bool IsUpdateSourceMu
        {
            [DebuggerNonUserCode]
            get
            {
                return Tag == 0;
            }
        }

        /// <summary>
        /// Returns the shared instance for case 1; the attribute number and the tag agree.
        /// </summary>
        [DebuggerNonUserCode]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static UpdateSource UpdateSourceWsus
        {
            [CompilationMapping(SourceConstructFlags.UnionCase, 1)]
            [DebuggerNonUserCode]
            get
            {
                return _unique_UpdateSourceWsus;
            }
        }

        /// <summary>
        /// True only for tag 1.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [DebuggerNonUserCode]
        public bool IsUpdateSourceWsus
        {
            [DebuggerNonUserCode]
            get
            {
                return Tag == 1;
            }
        }

        /// <summary>
        /// Returns the shared instance for case 2.
        /// </summary>
        [DebuggerNonUserCode]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static UpdateSource UpdateSourceWufb
        {
            [CompilationMapping(SourceConstructFlags.UnionCase, 2)]
            [DebuggerNonUserCode]
            get
            {
                return _unique_UpdateSourceWufb;
            }
        }

        /// <summary>
        /// True only for tag 2.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [DebuggerNonUserCode]
        public bool IsUpdateSourceWufb
        {
            [DebuggerNonUserCode]
            get
            {
                return Tag == 2;
            }
        }

        /// <summary>
        /// Returns the shared instance for case 3.
        /// </summary>
        [DebuggerNonUserCode]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static UpdateSource UpdateSourceSoftwareUpdate
        {
            [CompilationMapping(SourceConstructFlags.UnionCase, 3)]
            [DebuggerNonUserCode]
            get
            {
                return _unique_UpdateSourceSoftwareUpdate;
            }
        }

        /// <summary>
        /// True only for tag 3.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [DebuggerNonUserCode]
        public bool IsUpdateSourceSoftwareUpdate
        {
            [DebuggerNonUserCode]
            get
            {
                return Tag == 3;
            }
        }

        /// <summary>
        /// Returns the shared instance for case 4, the last of the five.
        /// </summary>
        [DebuggerNonUserCode]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static UpdateSource UpdateSourceUnknown
        {
            [CompilationMapping(SourceConstructFlags.UnionCase, 4)]
            [DebuggerNonUserCode]
            get
            {
                return _unique_UpdateSourceUnknown;
            }
        }

        /// <summary>
        /// True only for tag 4.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [DebuggerNonUserCode]
        public bool IsUpdateSourceUnknown
        {
            [DebuggerNonUserCode]
            get
            {
                return Tag == 4;
            }
        }
    }
}
