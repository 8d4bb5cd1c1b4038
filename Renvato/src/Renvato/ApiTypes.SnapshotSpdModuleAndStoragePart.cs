/*
 * Holds immutable snapshot records for memory modules and storage drives, plus the equality
 * members of a record that holds six SMART readings. Each record's constructor stores its
 * arguments in internal backing fields, and read-only properties expose those fields. Each
 * property's CompilationMapping index fixes its position in the F# record field order. Equality
 * and ordering check the leading fields inline, in that order, and then pass the remaining work to
 * static helpers on ApiTypes, together with the comparer and any partial result. Optional values
 * are F# options, where None is a null reference, so comparisons go through the F#
 * LanguagePrimitives.HashCompare primitives, which handle null, instead of calling methods on the
 * values.
 */
using System;
using Microsoft.FSharp.Core;

namespace Renvato;

public static partial class ApiTypes
{
    public sealed partial class SnapshotSmartInfo : global::System.IEquatable<ApiTypes.SnapshotSmartInfo>, global::System.Collections.IStructuralEquatable, global::System.IComparable<ApiTypes.SnapshotSmartInfo>, global::System.IComparable, global::System.Collections.IStructuralComparable
    {
        /// <summary>
        /// Non-generic structural equality, used by IStructuralEquatable callers. Any argument that
        /// is not a SnapshotSmartInfo, including null, is unequal; otherwise the comparer is passed
        /// on to the typed two-argument overload.
        /// </summary>
        public bool Equals(object obj, global::System.Collections.IEqualityComparer comp)
        {
            // The as-cast gives null for a wrong type instead of throwing, so mixed-type
            // collections can call this safely.
            global::Renvato.ApiTypes.SnapshotSmartInfo snapshotSmartInfo = obj as global::Renvato.ApiTypes.SnapshotSmartInfo;
            if (snapshotSmartInfo != null)
            {
                return Equals(snapshotSmartInfo, comp);
            }
            return false;
        }
        /// <summary>
        /// IEquatable equality, which does not take a comparer. It checks the six readings in a
        /// fixed order and returns false at the first mismatch, so later readings are never looked
        /// at once one differs.
        /// </summary>
        public bool Equals(global::Renvato.ApiTypes.SnapshotSmartInfo obj)
        {
            // The receiver-null branch keeps the F# convention that two nulls count as equal and
            // null never equals an instance.
            if (this != null)
            {
                if (obj != null)
                {
                    // GenericEqualityERIntrinsic uses F# equivalence-relation semantics. None
                    // equals only None, Some 40.0 equals Some 40.0, and Some NaN equals Some NaN,
                    // unlike the double == operator, for which NaN never equals NaN.
                    if (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<global::Microsoft.FSharp.Core.FSharpOption<double>>(FirstReading, obj.FirstReading))
                    {
                        if (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<global::Microsoft.FSharp.Core.FSharpOption<double>>(SecondReading, obj.SecondReading))
                        {
                            if (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<global::Microsoft.FSharp.Core.FSharpOption<double>>(ThirdReading, obj.ThirdReading))
                            {
                                if (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<global::Microsoft.FSharp.Core.FSharpOption<double>>(FourthReading, obj.FourthReading))
                                {
                                    if (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<global::Microsoft.FSharp.Core.FSharpOption<double>>(FifthReading, obj.FifthReading))
                                    {
                                        if (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<global::Microsoft.FSharp.Core.FSharpOption<double>>(SixthReading, obj.SixthReading))
                                        {
                                            // All six readings matched, so the answer is the
                                            // result of EqualsSmartInfoDefault on the remaining
                                            // fields, with a null final argument.
                                            return global::Renvato.ApiTypes.EqualsSmartInfoDefault(this, obj, null);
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
            // Reached only when the receiver is null: the result is true only if the argument is
            // null as well.
            return obj == null;
        }
        /// <summary>
        /// Overrides object.Equals so that hash-based collections and Contains calls use field-wise
        /// equality through the typed overload instead of reference identity.
        /// </summary>
        public sealed override bool Equals(object obj)
        {
            // A null or a differently typed argument fails the as-cast and returns false without
            // throwing.
            global::Renvato.ApiTypes.SnapshotSmartInfo snapshotSmartInfo = obj as global::Renvato.ApiTypes.SnapshotSmartInfo;
            if (snapshotSmartInfo != null)
            {
                return Equals(snapshotSmartInfo);
            }
            return false;
        }
    }

    /// <summary>
    /// Memory-module record with twelve fields. moduleIndex and populated are plain values that
    /// always exist, and profiles is an array. The other nine fields are options that can be None.
    /// </summary>
    [global::System.Serializable]
    [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.RecordType)]
    public sealed class SnapshotSpdModule : global::System.IEquatable<ApiTypes.SnapshotSpdModule>, global::System.Collections.IStructuralEquatable, global::System.IComparable<ApiTypes.SnapshotSpdModule>, global::System.IComparable, global::System.Collections.IStructuralComparable
    {
        /// <summary>
        /// DebuggerBrowsable Never hides the backing fields, so the debugger shows only the
        /// lower-case properties. The same applies to every field below.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        internal int ModuleIndexValue;
        /// <summary>
        /// An F# option field: a null reference here means None, not a missing object, and callers
        /// must check IsSome before reading Value.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        internal global::Microsoft.FSharp.Core.FSharpOption<string> DesignationValue;
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        internal global::Microsoft.FSharp.Core.FSharpOption<string> FormatValue;
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        internal global::Microsoft.FSharp.Core.FSharpOption<string> ManufacturerValue;
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        internal global::Microsoft.FSharp.Core.FSharpOption<string> PartNumberValue;
        /// <summary>
        /// maxFrequency and configuredSpeed are stored independently; nothing here checks the
        /// configured speed against the maximum.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        internal global::Microsoft.FSharp.Core.FSharpOption<double> MaxFrequencyValue;
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        internal global::Microsoft.FSharp.Core.FSharpOption<double> ConfiguredSpeedValue;
        /// <summary>
        /// Holds the array reference passed to the constructor, not a copy.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        internal global::Renvato.ApiTypes.SnapshotMemoryProfile[] ProfilesValue;
        /// <summary>
        /// dataWidthBits and totalWidthBits are separate options; neither is derived from the other
        /// here.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        internal global::Microsoft.FSharp.Core.FSharpOption<int> DataWidthBitsValue;
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        internal global::Microsoft.FSharp.Core.FSharpOption<int> TotalWidthBitsValue;
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        internal global::Microsoft.FSharp.Core.FSharpOption<bool> EccValue;
        /// <summary>
        /// A plain bool, so it always has a value even when every optional field is None.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        internal bool PopulatedValue;

        /// <summary>
        /// Field index 0 places moduleIndex first in the record; indices 0 to 11 define the order
        /// that F# reflection and printing use.
        /// </summary>
        [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 0)]
        public int moduleIndex
        {
            [global::System.Diagnostics.DebuggerNonUserCode]
            get
            {
                return ModuleIndexValue;
            }
        }

        /// <summary>
        /// Returns the option as stored; a null result means None.
        /// </summary>
        [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 1)]
        public Microsoft.FSharp.Core.FSharpOption<string> designation
        {
            [global::System.Diagnostics.DebuggerNonUserCode]
            get
            {
                return DesignationValue;
            }
        }

        [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 2)]
        public Microsoft.FSharp.Core.FSharpOption<string> format
        {
            [global::System.Diagnostics.DebuggerNonUserCode]
            get
            {
                return FormatValue;
            }
        }

        [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 3)]
        public Microsoft.FSharp.Core.FSharpOption<string> manufacturer
        {
            [global::System.Diagnostics.DebuggerNonUserCode]
            get
            {
                return ManufacturerValue;
            }
        }
        [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 4)]
        public Microsoft.FSharp.Core.FSharpOption<string> partNumber
        {
            [global::System.Diagnostics.DebuggerNonUserCode]
            get
            {
                return PartNumberValue;
            }
        }

        [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 5)]
        public Microsoft.FSharp.Core.FSharpOption<double> maxFrequency
        {
            [global::System.Diagnostics.DebuggerNonUserCode]
            get
            {
                return MaxFrequencyValue;
            }
        }

        [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 6)]
        public Microsoft.FSharp.Core.FSharpOption<double> configuredSpeed
        {
            [global::System.Diagnostics.DebuggerNonUserCode]
            get
            {
                return ConfiguredSpeedValue;
            }
        }

        /// <summary>
        /// Returns the stored array itself, so callers can change its elements in place; the record
        /// is immutable only in the reference it holds.
        /// </summary>
        [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 7)]
        public Renvato.ApiTypes.SnapshotMemoryProfile[] profiles
        {
            [global::System.Diagnostics.DebuggerNonUserCode]
            get
            {
                return ProfilesValue;
            }
        }

        [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 8)]
        public Microsoft.FSharp.Core.FSharpOption<int> dataWidthBits
        {
            [global::System.Diagnostics.DebuggerNonUserCode]
            get
            {
                return DataWidthBitsValue;
            }
        }

        [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 9)]
        public Microsoft.FSharp.Core.FSharpOption<int> totalWidthBits
        {
            [global::System.Diagnostics.DebuggerNonUserCode]
            get
            {
                return TotalWidthBitsValue;
            }
        }

        [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 10)]
        public Microsoft.FSharp.Core.FSharpOption<bool> ecc
        {
            [global::System.Diagnostics.DebuggerNonUserCode]
            get
            {
                return EccValue;
            }
        }

        /// <summary>
        /// Field index 11, the last field of the record.
        /// </summary>
        [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 11)]
        public bool populated
        {
            [global::System.Diagnostics.DebuggerNonUserCode]
            get
            {
                return PopulatedValue;
            }
        }

        /// <summary>
        /// Formats the whole record through F# printf. The format text comes from
        /// StringTable.LookupString, so the shape of the output is defined there, not in this
        /// method.
        /// </summary>
        public override string ToString()
        {
            // Builds a formatter function from the format and applies it to this record with
            // Invoke.
            return global::Microsoft.FSharp.Core.ExtraTopLevelOperators.PrintFormatToString(new global::Microsoft.FSharp.Core.PrintfFormat<global::Microsoft.FSharp.Core.FSharpFunc<global::Renvato.ApiTypes.SnapshotSpdModule, string>, global::Microsoft.FSharp.Core.Unit, string, string, global::Renvato.ApiTypes.SnapshotSpdModule>(StringTable.LookupString(-1293266506))).Invoke(this);
        }

        /// <summary>
        /// Orders modules lexicographically: moduleIndex first, then designation, then format, then
        /// the remaining fields in CompareSpdModulesAfter. Returns a negative, zero or positive
        /// value as IComparable requires.
        /// </summary>
        public int CompareTo(global::Renvato.ApiTypes.SnapshotSpdModule obj)
        {
            if (this != null)
            {
                if (obj != null)
                {
                    int result;
                    // Uses comparisons instead of num - num2, so extreme indices cannot overflow.
                    // For example, int.MinValue against 1 gives -1, where subtraction would wrap
                    // around to a positive number.
                    int num = ModuleIndexValue;
                    int num2 = obj.ModuleIndexValue;
                    result = (num > num2) ? 1 : ((num < num2) ? (-1) : 0);
                    if (result < 0)
                    {
                        // Any difference in moduleIndex settles the order; later fields matter
                        // only when the indices are equal.
                        return result;
                    }
                    if (result > 0)
                    {
                        return result;
                    }
                    // Reuses num for the designation result. Under F# option comparison None sorts
                    // before any Some, and two Some strings compare through the generic comparer.
                    num = global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(global::Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer, DesignationValue, obj.DesignationValue);
                    if (num < 0)
                    {
                        return num;
                    }
                    if (num > 0)
                    {
                        return num;
                    }
                    // Reuses num2 for the format result; only a negative value returns at once.
                    num2 = global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(global::Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer, FormatValue, obj.FormatValue);
                    if (num2 < 0)
                    {
                        return num2;
                    }
                    // A zero or positive format result is passed into CompareSpdModulesAfter, and
                    // that helper's return value is the final answer for this case.
                    return global::Renvato.ApiTypes.CompareSpdModulesAfter(this, obj, num2, null);
                }
                // A non-null receiver orders after a null argument.
                return 1;
            }
            // With a null receiver, null against null is 0 and null against an instance is -1, the
            // mirror of the branch above.
            return (obj == null) ? 0 : (-1);
        }
        /// <summary>
        /// The direct cast throws InvalidCastException for an argument of another type. A null
        /// argument casts to null and therefore compares as 1.
        /// </summary>
        public int CompareTo(object obj)
        {
            return this.CompareTo((global::Renvato.ApiTypes.SnapshotSpdModule)obj);
        }
        /// <summary>
        /// The same ordering as the typed CompareTo, but the supplied comparer decides the
        /// designation and format comparisons and is passed to the helper. A custom comparer can
        /// change how those fields order, but not how moduleIndex orders.
        /// </summary>
        public int CompareTo(object obj, global::System.Collections.IComparer comp)
        {
            // The cast runs before any null check, so an argument of the wrong type throws here
            // instead of returning a value.
            global::Renvato.ApiTypes.SnapshotSpdModule snapshotSpdModule = (global::Renvato.ApiTypes.SnapshotSpdModule)obj;
            if (this != null)
            {
                if ((global::Renvato.ApiTypes.SnapshotSpdModule)obj != null)
                {
                    // Same overflow-free three-way comparison of moduleIndex as in the typed
                    // overload.
                    int result;
                    int num = ModuleIndexValue;
                    int num2 = snapshotSpdModule.ModuleIndexValue;
                    result = (num > num2) ? 1 : ((num < num2) ? (-1) : 0);
                    if (result < 0)
                    {
                        return result;
                    }
                    if (result > 0)
                    {
                        return result;
                    }
                    num = global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, DesignationValue, snapshotSpdModule.DesignationValue);
                    if (num < 0)
                    {
                        return num;
                    }
                    if (num > 0)
                    {
                        return num;
                    }
                    // As in the typed overload, a zero or positive format result goes on to the
                    // helper, here together with the comparer.
                    num2 = global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, FormatValue, snapshotSpdModule.FormatValue);
                    if (num2 < 0)
                    {
                        return num2;
                    }
                    return global::Renvato.ApiTypes.CompareSpdModulesWithComparerAfter(comp, this, snapshotSpdModule, num2, null);
                }
                return 1;
            }
            return ((global::Renvato.ApiTypes.SnapshotSpdModule)obj == null) ? 0 : (-1);
        }
        /// <summary>
        /// Structural hash. The whole computation, with the given comparer, is done by
        /// GetSpdModuleHashCode; a null receiver hashes to 0.
        /// </summary>
        public int GetHashCode(global::System.Collections.IEqualityComparer comp)
        {
            if (this != null)
            {
                return global::Renvato.ApiTypes.GetSpdModuleHashCode(comp, this, null);
            }
            return 0;
        }
        /// <summary>
        /// The default hash passes F#'s GenericEqualityComparer to the structural overload, so both
        /// hash paths run through the same helper.
        /// </summary>
        public sealed override int GetHashCode()
        {
            return this.GetHashCode(global::Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer);
        }
        /// <summary>
        /// Equality with a supplied comparer: moduleIndex by ==, then designation and format
        /// through the comparer, then the remaining fields in SpdModulesEqual with the same
        /// comparer. It stops at the first field that differs.
        /// </summary>
        public bool Equals(global::Renvato.ApiTypes.SnapshotSpdModule obj, global::System.Collections.IEqualityComparer comp)
        {
            if (this != null)
            {
                if (obj != null)
                {
                    // moduleIndex is a plain int, so it is compared directly and cheaply before
                    // any option field.
                    if (ModuleIndexValue == obj.ModuleIndexValue)
                    {
                        if (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, DesignationValue, obj.DesignationValue))
                        {
                            if (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, FormatValue, obj.FormatValue))
                            {
                                // The leading three fields matched, so the result of
                                // SpdModulesEqual is final.
                                return global::Renvato.ApiTypes.SpdModulesEqual(this, obj, comp, null);
                            }
                            return false;
                        }
                        return false;
                    }
                    return false;
                }
                return false;
            }
            // Null receiver: equal only to a null argument.
            return obj == null;
        }
        /// <summary>
        /// Non-generic structural entry point. A null or differently typed argument is unequal;
        /// otherwise the comparer goes to the typed overload.
        /// </summary>
        public bool Equals(object obj, global::System.Collections.IEqualityComparer comp)
        {
            // Copies this into a local before the call; the behaviour is the same as calling the
            // overload on this directly.
            global::Renvato.ApiTypes.SnapshotSpdModule snapshotSpdModule = this;
            global::Renvato.ApiTypes.SnapshotSpdModule snapshotSpdModule2 = obj as global::Renvato.ApiTypes.SnapshotSpdModule;
            if (snapshotSpdModule2 != null)
            {
                return snapshotSpdModule.Equals(snapshotSpdModule2, comp);
            }
            return false;
        }
        /// <summary>
        /// IEquatable equality under F# equivalence-relation semantics. Only moduleIndex and
        /// designation are checked inline; every other field, format included, is decided by
        /// SpdModulesEqualNanAsEqual.
        /// </summary>
        public bool Equals(global::Renvato.ApiTypes.SnapshotSpdModule obj)
        {
            if (this != null)
            {
                if (obj != null)
                {
                    if (ModuleIndexValue == obj.ModuleIndexValue)
                    {
                        // GenericEqualityERIntrinsic treats None as equal only to None and
                        // compares Some strings by value.
                        if (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(DesignationValue, obj.DesignationValue))
                        {
                            // The remaining fields include doubles such as maxFrequency, and this
                            // helper is the one called on the equivalence-relation path, where NaN
                            // equals NaN.
                            return global::Renvato.ApiTypes.SpdModulesEqualNanAsEqual(this, obj, null);
                        }
                        return false;
                    }
                    return false;
                }
                return false;
            }
            // Null receiver: equal only to a null argument.
            return obj == null;
        }
        /// <summary>
        /// object.Equals override: a null or differently typed argument returns false, and a
        /// SnapshotSpdModule goes through the typed equality above.
        /// </summary>
        public sealed override bool Equals(object obj)
        {
            global::Renvato.ApiTypes.SnapshotSpdModule snapshotSpdModule = obj as global::Renvato.ApiTypes.SnapshotSpdModule;
            if (snapshotSpdModule != null)
            {
                return Equals(snapshotSpdModule);
            }
            return false;
        }
        /// <summary>
        /// DynamicDependency tells the IL trimmer to keep this type's public and non-public fields
        /// and properties, so code that reads them through reflection still finds them in a trimmed
        /// build.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.DynamicDependencyAttribute(global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(global::Renvato.ApiTypes.SnapshotSpdModule))]
        public SnapshotSpdModule(int moduleIndex, Microsoft.FSharp.Core.FSharpOption<string> designation, Microsoft.FSharp.Core.FSharpOption<string> format, Microsoft.FSharp.Core.FSharpOption<string> manufacturer, Microsoft.FSharp.Core.FSharpOption<string> partNumber, Microsoft.FSharp.Core.FSharpOption<double> maxFrequency, Microsoft.FSharp.Core.FSharpOption<double> configuredSpeed, global::Renvato.ApiTypes.SnapshotMemoryProfile[] profiles, Microsoft.FSharp.Core.FSharpOption<int> dataWidthBits, Microsoft.FSharp.Core.FSharpOption<int> totalWidthBits, Microsoft.FSharp.Core.FSharpOption<bool> ecc, bool populated)
        {
            // Stores every argument exactly as given, with no validation. Null option arguments
            // become None, and the profiles array is kept by reference, so later changes the
            // caller makes to that array are visible through profiles.
            this.ModuleIndexValue = moduleIndex;
            this.DesignationValue = designation;
            this.FormatValue = format;
            this.ManufacturerValue = manufacturer;
            this.PartNumberValue = partNumber;
            this.MaxFrequencyValue = maxFrequency;
            this.ConfiguredSpeedValue = configuredSpeed;
            this.ProfilesValue = profiles;
            this.DataWidthBitsValue = dataWidthBits;
            this.TotalWidthBitsValue = totalWidthBits;
            this.EccValue = ecc;
            this.PopulatedValue = populated;
        }
    }

    [global::System.Serializable]
    [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.RecordType)]
    public sealed partial class SnapshotStoragePart : global::System.IEquatable<ApiTypes.SnapshotStoragePart>, global::System.Collections.IStructuralEquatable, global::System.IComparable<ApiTypes.SnapshotStoragePart>, global::System.IComparable, global::System.Collections.IStructuralComparable
    {
        /// <summary>
        /// Backing fields of the storage record. driveRef, name, fileSystem and technology are
        /// plain strings rather than options, so any emptiness rule for them is up to the caller.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        internal string DriveRefValue;
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        internal string NameValue;
        /// <summary>
        /// capacity and freeCapacity are int, so neither can go above 2,147,483,647 in whatever
        /// unit the caller uses.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        internal int CapacityValue;
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        internal int FreeCapacityValue;
        /// <summary>
        /// An option of bool with three states: None, Some true and Some false.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        internal global::Microsoft.FSharp.Core.FSharpOption<bool> EncryptedValue;
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        internal string FileSystemValue;
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        internal string TechnologyValue;
        /// <summary>
        /// Nested optional record; None, a null reference, is stored when a drive has no SMART
        /// data, and equality on a Some value goes through SnapshotSmartInfo.Equals.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        internal global::Microsoft.FSharp.Core.FSharpOption<global::Renvato.ApiTypes.SnapshotSmartInfo> SmartValue;
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        internal global::Microsoft.FSharp.Core.FSharpOption<string> InterfaceTypeValue;
        /// <summary>
        /// The current PCIe generation and lanes and their maxima are four independent options;
        /// nothing here checks that a current value is at most its maximum.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        internal global::Microsoft.FSharp.Core.FSharpOption<int> PcieGenValue;
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        internal global::Microsoft.FSharp.Core.FSharpOption<int> PcieLanesValue;
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        internal global::Microsoft.FSharp.Core.FSharpOption<int> PcieMaxGenValue;
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        internal global::Microsoft.FSharp.Core.FSharpOption<int> PcieMaxLanesValue;
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        internal global::Microsoft.FSharp.Core.FSharpOption<string> FirmwareRevisionValue;
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        internal global::Microsoft.FSharp.Core.FSharpOption<string> MediumTypeValue;
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        internal global::Microsoft.FSharp.Core.FSharpOption<bool> TrimEnabledValue;
        /// <summary>
        /// An optional double, so NaN can be stored in a Some value.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        internal global::Microsoft.FSharp.Core.FSharpOption<double> CriticalWarningValue;
        /// <summary>
        /// Holds the caller's array reference, not a copy.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        internal string[] VolumeIdsValue;
        /// <summary>
        /// An optional double, separate from capacity and freeCapacity, which are ints.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        internal global::Microsoft.FSharp.Core.FSharpOption<double> PurgeableBytesValue;

        /// <summary>
        /// Field index 0 makes driveRef the first field in the storage record's F# field order.
        /// </summary>
        [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 0)]
        public string driveRef
        {
            [global::System.Diagnostics.DebuggerNonUserCode]
            get
            {
                return DriveRefValue;
            }
        }

        [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 1)]
        public string name
        {
            [global::System.Diagnostics.DebuggerNonUserCode]
            get
            {
                return NameValue;
            }
        }

        /// <summary>
        /// Returns the stored int unchanged; nothing here converts units.
        /// </summary>
        [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 2)]
        public int capacity
        {
            [global::System.Diagnostics.DebuggerNonUserCode]
            get
            {
                return CapacityValue;
            }
        }

        /// <summary>
        /// Not checked against capacity, so a value larger than capacity is kept as given.
        /// </summary>
        [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 3)]
        public int freeCapacity
        {
            [global::System.Diagnostics.DebuggerNonUserCode]
            get
            {
                return FreeCapacityValue;
            }
        }

        [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 4)]
        public Microsoft.FSharp.Core.FSharpOption<bool> encrypted
        {
            [global::System.Diagnostics.DebuggerNonUserCode]
            get
            {
                return EncryptedValue;
            }
        }

        [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 5)]
        public string fileSystem
        {
            [global::System.Diagnostics.DebuggerNonUserCode]
            get
            {
                return FileSystemValue;
            }
        }

        [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 6)]
        public string technology
        {
            [global::System.Diagnostics.DebuggerNonUserCode]
            get
            {
                return TechnologyValue;
            }
        }

        /// <summary>
        /// Returns the nested SMART option; a null result means None.
        /// </summary>
        [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 7)]
        public Microsoft.FSharp.Core.FSharpOption<ApiTypes.SnapshotSmartInfo> smart
        {
            [global::System.Diagnostics.DebuggerNonUserCode]
            get
            {
                return SmartValue;
            }
        }

        [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 8)]
        public Microsoft.FSharp.Core.FSharpOption<string> interfaceType
        {
            [global::System.Diagnostics.DebuggerNonUserCode]
            get
            {
                return InterfaceTypeValue;
            }
        }

        /// <summary>
        /// Field indices 9 to 12 hold the current and maximum PCIe values in that order.
        /// </summary>
        [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 9)]
        public Microsoft.FSharp.Core.FSharpOption<int> pcieGen
        {
            [global::System.Diagnostics.DebuggerNonUserCode]
            get
            {
                return PcieGenValue;
            }
        }

        [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 10)]
        public Microsoft.FSharp.Core.FSharpOption<int> pcieLanes
        {
            [global::System.Diagnostics.DebuggerNonUserCode]
            get
            {
                return PcieLanesValue;
            }
        }

        [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 11)]
        public Microsoft.FSharp.Core.FSharpOption<int> pcieMaxGen
        {
            [global::System.Diagnostics.DebuggerNonUserCode]
            get
            {
                return PcieMaxGenValue;
            }
        }

        [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 12)]
        public Microsoft.FSharp.Core.FSharpOption<int> pcieMaxLanes
        {
            [global::System.Diagnostics.DebuggerNonUserCode]
            get
            {
                return PcieMaxLanesValue;
            }
        }

        [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 13)]
        public Microsoft.FSharp.Core.FSharpOption<string> firmwareRevision
        {
            [global::System.Diagnostics.DebuggerNonUserCode]
            get
            {
                return FirmwareRevisionValue;
            }
        }

        /// <summary>
        /// Keeps this type's fields and properties through IL trimming for reflection-based
        /// readers, as on SnapshotSpdModule.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.DynamicDependencyAttribute(global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(global::Renvato.ApiTypes.SnapshotStoragePart))]
        public SnapshotStoragePart(string driveRef, string name, int capacity, int freeCapacity, Microsoft.FSharp.Core.FSharpOption<bool> encrypted, string fileSystem, string technology, Microsoft.FSharp.Core.FSharpOption<Renvato.ApiTypes.SnapshotSmartInfo> smart, Microsoft.FSharp.Core.FSharpOption<string> interfaceType, Microsoft.FSharp.Core.FSharpOption<int> pcieGen, Microsoft.FSharp.Core.FSharpOption<int> pcieLanes, Microsoft.FSharp.Core.FSharpOption<int> pcieMaxGen, Microsoft.FSharp.Core.FSharpOption<int> pcieMaxLanes, Microsoft.FSharp.Core.FSharpOption<string> firmwareRevision, Microsoft.FSharp.Core.FSharpOption<string> mediumType, Microsoft.FSharp.Core.FSharpOption<bool> trimEnabled, Microsoft.FSharp.Core.FSharpOption<double> criticalWarning, string[] volumeIds, Microsoft.FSharp.Core.FSharpOption<double> purgeableBytes)
        {
            // Stores all nineteen arguments unchanged: no range checks, for example freeCapacity
            // is not compared with capacity, and null options become None.
            this.DriveRefValue = driveRef;
            this.NameValue = name;
            this.CapacityValue = capacity;
            this.FreeCapacityValue = freeCapacity;
            this.EncryptedValue = encrypted;
            this.FileSystemValue = fileSystem;
            this.TechnologyValue = technology;
            // The SMART record is kept by reference in the option; it is not copied.
            this.SmartValue = smart;
            this.InterfaceTypeValue = interfaceType;
            this.PcieGenValue = pcieGen;
            this.PcieLanesValue = pcieLanes;
            this.PcieMaxGenValue = pcieMaxGen;
            this.PcieMaxLanesValue = pcieMaxLanes;
            this.FirmwareRevisionValue = firmwareRevision;
            this.MediumTypeValue = mediumType;
            this.TrimEnabledValue = trimEnabled;
            this.CriticalWarningValue = criticalWarning;
            // volumeIds is kept by reference, so later changes the caller makes to the array are
            // visible through this record.
            this.VolumeIdsValue = volumeIds;
            this.PurgeableBytesValue = purgeableBytes;
        }
    }
}
