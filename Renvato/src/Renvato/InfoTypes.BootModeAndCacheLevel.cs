/*
 * Defines system-information types. BootMode and ChassisType are closed sets of cases, with each
 * case a single shared instance identified by an integer tag. CacheLevel pairs a level number with
 * sizeKb and exposes both through read-only properties. BootIntegrity gains equality that checks
 * its boot mode and then its secure-boot state. For BootMode, equality, hashing and ordering all
 * reduce to the tag, so cases sort in declaration order; CacheLevel orders by level first and size
 * second. Both ToString methods build their text from a format string fetched from ResourceDecoder
 * on each call.
 */
using System;
using Microsoft.FSharp.Core;

namespace Renvato
{
    public static partial class InfoTypes
    {
        public sealed partial class BootIntegrity : System.IEquatable<BootIntegrity>
        {
            /// <summary>
            /// Compares bootMode first and looks at secureBootState only when the modes match, so
            /// two instances are equal only if both fields are equal under F# generic equality. A
            /// null argument is never equal to a live instance.
            /// </summary>
            public bool Equals(BootIntegrity obj)
            {
                if (this == null) { return obj == null; }
                else if (obj == null) { return false; }
                else if (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(bootMode, obj.bootMode)) { return Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(secureBootState, obj.secureBootState); }
                else { return false; }
            }

            /// <summary>
            /// Any argument that is not a BootIntegrity, including null, returns false. A
            /// BootIntegrity is passed on to the typed overload above.
            /// </summary>
            public sealed override bool Equals(object obj)
            {
                switch (obj)
                {
                    case null: return false;
                    case BootIntegrity nnobj: return Equals(nnobj);
                    default: return false;
                }
            }
        }

        [System.Serializable]
        [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Auto, CharSet = System.Runtime.InteropServices.CharSet.Auto)]
        [System.Diagnostics.DebuggerDisplay("{__DebugDisplay(),nq}")]
        [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.SumType)]
        public sealed class BootMode : System.IEquatable<BootMode>, System.Collections.IStructuralEquatable, System.IComparable<BootMode>, System.IComparable, System.Collections.IStructuralComparable
        {
            /// <summary>
            /// Holds the case number: 0 for Uefi, 1 for Legacy and 2 for UnknownBootMode. Every
            /// equality, hash and ordering member of this type reads only this field.
            /// </summary>
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            internal readonly int _tag;
            /// <summary>
            /// One shared instance per case is created here and handed out by the static
            /// properties. Equality still goes by tag, so a separately built instance with the same
            /// tag compares equal to the shared one.
            /// </summary>
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            internal static readonly BootMode _unique_Uefi = new BootMode(0);
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            internal static readonly BootMode _unique_Legacy = new BootMode(1);
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            internal static readonly BootMode _unique_UnknownBootMode = new BootMode(2);

            /// <summary>
            /// Only stores the tag and does not check that it lies in 0 to 2. An out-of-range tag
            /// would make every Is property false.
            /// </summary>
            [System.Diagnostics.CodeAnalysis.DynamicDependency(
                System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields |
                System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicNestedTypes | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicNestedTypes |
                System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties,
                typeof(BootMode))]
            internal BootMode(int _tag)
            {
                this._tag = _tag;
            }

            /// <summary>
            /// Returns the shared instance rather than allocating, so reference equality with other
            /// values read from this property also holds.
            /// </summary>
            public static BootMode Uefi
            {
                [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 0)]
                get => _unique_Uefi;
            }

            /// <summary>
            /// Each Is property tests the tag against its own case number, so exactly one of them
            /// is true for each of the three shared instances.
            /// </summary>
            public bool IsUefi
            {
                [System.Diagnostics.DebuggerNonUserCode]
                get => Tag == 0;
            }

            public static BootMode Legacy
            {
                [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 1)]
                get => _unique_Legacy;
            }

            public bool IsLegacy
            {
                [System.Diagnostics.DebuggerNonUserCode]
                get => Tag == 1;
            }

            public static BootMode UnknownBootMode
            {
                [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 2)]
                get => _unique_UnknownBootMode;
            }

            public bool IsUnknownBootMode
            {
                [System.Diagnostics.DebuggerNonUserCode]
                get => Tag == 2;
            }

            /// <summary>
            /// Exposes the case number for switching on; its values are the ones passed to the
            /// constructors above.
            /// </summary>
            public int Tag
            {
                [System.Diagnostics.DebuggerNonUserCode]
                get => _tag;
            }

            /// <summary>
            /// Backs the debugger display attribute on the class. The text comes from a format
            /// string looked up by key in ResourceDecoder and applied to this instance.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCode]
            internal object __DebugDisplay()
            {
                return Microsoft.FSharp.Core.ExtraTopLevelOperators.PrintFormatToString<Microsoft.FSharp.Core.FSharpFunc<BootMode, string>>(
                    new Microsoft.FSharp.Core.PrintfFormat<Microsoft.FSharp.Core.FSharpFunc<BootMode, string>, Microsoft.FSharp.Core.Unit, string, string, string>(ResourceDecoder.LookupString(-1293242284))).Invoke(this);
            }

            /// <summary>
            /// Builds the text on every call: it looks up the format string by key, wraps it as an
            /// F# printf format taking a BootMode, and invokes it on this instance.
            /// CacheLevel.ToString uses the same key.
            /// </summary>
            public override string ToString()
            {
                return Microsoft.FSharp.Core.ExtraTopLevelOperators.PrintFormatToString<Microsoft.FSharp.Core.FSharpFunc<BootMode, string>>(
                    new Microsoft.FSharp.Core.PrintfFormat<Microsoft.FSharp.Core.FSharpFunc<BootMode, string>, Microsoft.FSharp.Core.Unit, string, string, BootMode>(ResourceDecoder.LookupString(-1293266506))).Invoke(this);
            }

            /// <summary>
            /// Orders by tag difference, so cases sort in declaration order; for example, Uefi
            /// against UnknownBootMode gives 0 - 2 = -2. Any instance sorts after a null argument,
            /// giving a result of 1.
            /// </summary>
            public int CompareTo(BootMode obj)
            {
                if (this == null) { return (obj == null) ? 0 : -1; }
                else if (obj == null) { return 1; }
                else { return _tag == obj._tag ? 0 : _tag - obj._tag; }
            }

            /// <summary>
            /// The cast throws InvalidCastException for an object of another type. A null argument
            /// passes through the cast and reaches the typed overload.
            /// </summary>
            public int CompareTo(object obj)
            {
                return CompareTo((BootMode)obj);
            }

            /// <summary>
            /// Ignores the comparer argument and returns the same tag difference as the typed
            /// CompareTo.
            /// </summary>
            public int CompareTo(object obj, System.Collections.IComparer comp)
            {
                BootMode other = (BootMode)obj;

                if (this == null) { return (other == null) ? 0 : -1; }
                else if (other == null) { return 1; }
                else { return _tag == other._tag ? 0 : _tag - other._tag; }
            }

            /// <summary>
            /// Uses the tag itself (0, 1 or 2) as the hash, which keeps hashing consistent with
            /// tag-based equality. The comparer argument is not used.
            /// </summary>
            public int GetHashCode(System.Collections.IEqualityComparer comp)
            {
                if (this == null) { return 0; }
                else { return _tag; }
            }

            /// <summary>
            /// Delegates to the structural overload with the F# generic equality comparer; that
            /// overload ignores the comparer, so the hash is just the tag.
            /// </summary>
            public sealed override int GetHashCode()
            {
                return GetHashCode(Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer);
            }

            /// <summary>
            /// Returns true exactly when the tags match, without consulting the comparer.
            /// </summary>
            public bool Equals(BootMode obj, System.Collections.IEqualityComparer comp)
            {
                if (this == null) { return obj == null; }
                else if (obj == null) { return false; }
                else { return _tag == obj._tag; }
            }

            /// <summary>
            /// Returns false for null or a non-BootMode argument before the comparer overload is
            /// reached.
            /// </summary>
            public bool Equals(object obj, System.Collections.IEqualityComparer comp)
            {
                switch (obj)
                {
                    case null: return false;
                    case BootMode nnobj: return this.Equals(nnobj, comp);
                    default: return false;
                }
            }

            /// <summary>
            /// Performs the same tag test as the comparer overload, so both equality paths agree.
            /// </summary>
            public bool Equals(BootMode obj)
            {
                if (this == null) { return obj == null; }
                else if (obj == null) { return false; }
                else { return _tag == obj._tag; }
            }

            /// <summary>
            /// Routes BootMode arguments to the typed Equals; anything else is unequal.
            /// </summary>
            public sealed override bool Equals(object obj)
            {
                switch (obj)
                {
                    case null: return false;
                    case BootMode nnobj: return Equals(nnobj);
                    default: return false;
                }
            }
        }

        /// <summary>
        /// Record of level and sizeKb with structural equality, hashing and ordering over both
        /// fields.
        /// </summary>
        [System.Serializable]
        [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.RecordType)]
        public sealed class CacheLevel : System.IEquatable<CacheLevel>, System.Collections.IStructuralEquatable, System.IComparable<CacheLevel>, System.IComparable, System.Collections.IStructuralComparable
        {
            /// <summary>
            /// Stores both values as given with no range check, so zero or negative values are
            /// accepted.
            /// </summary>
            [System.Diagnostics.CodeAnalysis.DynamicDependency(
                System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields |
                System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties,
                typeof(CacheLevel))]
            public CacheLevel(int level, int sizeKb)
            {
                this.level = level;
                this.sizeKb = sizeKb;
            }

            [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Field, 0)]
            public int Level
            {
                [System.Diagnostics.DebuggerNonUserCode]
                get => level;
            }

            [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Field, 1)]
            public int SizeKb
            {
                [System.Diagnostics.DebuggerNonUserCode]
                get => sizeKb;
            }

            /// <summary>
            /// Formats this instance using the same ResourceDecoder key as BootMode.ToString,
            /// looked up anew on each call.
            /// </summary>
            public override string ToString()
            {
                return Microsoft.FSharp.Core.ExtraTopLevelOperators.PrintFormatToString<Microsoft.FSharp.Core.FSharpFunc<InfoTypes.CacheLevel, string>>(
                    new Microsoft.FSharp.Core.PrintfFormat<Microsoft.FSharp.Core.FSharpFunc<InfoTypes.CacheLevel, string>, Microsoft.FSharp.Core.Unit, string, string, InfoTypes.CacheLevel>(ResourceDecoder.LookupString(-1293266506))).Invoke(this);
            }

            /// <summary>
            /// Orders by level first and by sizeKb only on a tie. For example, (2, 256) sorts
            /// before (3, 64) because 2 &lt; 3, while (2, 256) against (2, 512) is decided by size.
            /// A null argument sorts first.
            /// </summary>
            public int CompareTo(InfoTypes.CacheLevel obj)
            {
                if (this == null) { return (obj == null) ? 0 : -1; }
                else if (obj == null) { return 1; }
                else
                {
                    // Returns the level comparison as soon as it is nonzero; only a tie falls
                    // through to the size comparison.
                    int c = Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer.Compare(level, obj.level);
                    if (c < 0) { return c; }
                    else if (c > 0) { return c; }
                    else { return Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer.Compare(sizeKb, obj.sizeKb); }
                }
            }

            /// <summary>
            /// Casts and delegates; an object of another type throws InvalidCastException.
            /// </summary>
            public int CompareTo(object obj)
            {
                return CompareTo((CacheLevel)obj);
            }

            /// <summary>
            /// Uses Int32.CompareTo on the fields instead of GenericComparer but gives the same
            /// level-then-size order. The comparer argument is not used.
            /// </summary>
            public int CompareTo(object obj, System.Collections.IComparer comp)
            {
                InfoTypes.CacheLevel _x2 = (InfoTypes.CacheLevel)obj;

                if (this == null) { return (obj == null) ? 0 : -1; }
                else if (obj == null) { return 1; }
                else
                {
                    int c = level.CompareTo(_x2.level);
                    if (c < 0) { return c; }
                    else if (c > 0) { return c; }
                    else { return sizeKb.CompareTo(_x2.sizeKb); }
                }
            }

            /// <summary>
            /// Mixes sizeKb first, then level, with a shift-and-add step. Starting from a = 0, the
            /// first step gives the constant plus sizeKb; the second adds level plus that value
            /// shifted left by 6 and right by 2. Because of this, swapping the two numbers
            /// generally changes the hash. Overflow wraps in C#'s default unchecked context.
            /// </summary>
            public int GetHashCode(System.Collections.IEqualityComparer comp)
            {
                if (this == null) { return 0; }
                else { int a = 0; a = -1640531527 + (sizeKb + ((a << 6) + (a >> 2))); a = -1640531527 + (level + ((a << 6) + (a >> 2))); return a; }
            }

            /// <summary>
            /// Delegates to the structural overload, whose result does not depend on the comparer.
            /// </summary>
            public sealed override int GetHashCode()
            {
                return GetHashCode(Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer);
            }

            /// <summary>
            /// Returns true when both level and sizeKb match; the comparer goes unused.
            /// </summary>
            public bool Equals(InfoTypes.CacheLevel obj, System.Collections.IEqualityComparer comp)
            {
                if (this == null) { return obj == null; }
                else if (obj == null) { return false; }
                else { return level == obj.level && sizeKb == obj.sizeKb; }
            }

            /// <summary>
            /// Returns false for null or a non-CacheLevel argument.
            /// </summary>
            public bool Equals(object obj, System.Collections.IEqualityComparer comp)
            {
                switch (obj)
                {
                    case null: return false;
                    case CacheLevel nnobj: return this.Equals(nnobj, comp);
                    default: return false;
                }
            }

            /// <summary>
            /// Applies F# generic equality to the two ints, which matches the plain == test in the
            /// comparer overload.
            /// </summary>
            public bool Equals(InfoTypes.CacheLevel obj)
            {
                if (this == null) { return obj == null; }
                else if (obj == null) { return false; }
                else { return Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityER(level, obj.level) && Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityER(sizeKb, obj.sizeKb); }
            }

            /// <summary>
            /// Sends CacheLevel arguments to the typed Equals; others compare unequal.
            /// </summary>
            public sealed override bool Equals(object obj)
            {
                switch (obj)
                {
                    case null: return false;
                    case CacheLevel nnobj: return Equals(nnobj);
                    default: return false;
                }
            }

            /// <summary>
            /// Backing fields for Level and SizeKb. They are internal and not readonly, so code in
            /// this assembly can change them after construction. Doing so would change the hash of
            /// an instance already stored in a hashed collection.
            /// </summary>
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            internal int level;
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            internal int sizeKb;
        }

        [System.Serializable]
        [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Auto, CharSet = System.Runtime.InteropServices.CharSet.Auto)]
        [System.Diagnostics.DebuggerDisplay("{__DebugDisplay(),nq}")]
        [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.SumType)]
        public sealed partial class ChassisType : System.IEquatable<ChassisType>, System.Collections.IStructuralEquatable, System.IComparable<ChassisType>, System.IComparable, System.Collections.IStructuralComparable
        {
            /// <summary>
            /// Holds the case number, from 0 for Desktop to 7 for OtherChassis, in declaration
            /// order.
            /// </summary>
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            internal readonly int _tag;
            /// <summary>
            /// Creates one shared instance per case, eight in all, when the type is initialized;
            /// the static properties below return them.
            /// </summary>
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            internal static readonly ChassisType _unique_Desktop = new ChassisType(0);
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            internal static readonly ChassisType _unique_Laptop = new ChassisType(1);
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            internal static readonly ChassisType _unique_Sff = new ChassisType(2);
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            internal static readonly ChassisType _unique_Aio = new ChassisType(3);
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            internal static readonly ChassisType _unique_Convertible = new ChassisType(4);
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            internal static readonly ChassisType _unique_Tablet = new ChassisType(5);
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            internal static readonly ChassisType _unique_Server = new ChassisType(6);
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            internal static readonly ChassisType _unique_OtherChassis = new ChassisType(7);

            /// <summary>
            /// Only records the tag, with no check that it lies in 0 to 7.
            /// </summary>
            [System.Diagnostics.CodeAnalysis.DynamicDependency(
                System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields |
                System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicNestedTypes | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicNestedTypes |
                System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties,
                typeof(ChassisType))]
            internal ChassisType(int _tag)
            {
                this._tag = _tag;
            }

            /// <summary>
            /// Returns the shared Desktop instance; the other case properties below follow the same
            /// pattern with their own tags.
            /// </summary>
            public static ChassisType Desktop
            {
                [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 0)]
                get => _unique_Desktop;
            }

            /// <summary>
            /// True only for tag 0; each Is property below tests its own case number.
            /// </summary>
            public bool IsDesktop
            {
                [System.Diagnostics.DebuggerNonUserCode]
                get => Tag == 0;
            }

            public static ChassisType Laptop
            {
                [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 1)]
                get => _unique_Laptop;
            }

            public bool IsLaptop
            {
                [System.Diagnostics.DebuggerNonUserCode]
                get => Tag == 1;
            }

            /// <summary>
            /// Sff carries tag 2.
            /// </summary>
            public static ChassisType Sff
            {
                [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 2)]
                get => _unique_Sff;
            }

            public bool IsSff
            {
                [System.Diagnostics.DebuggerNonUserCode]
                get => Tag == 2;
            }

            /// <summary>
            /// Aio carries tag 3.
            /// </summary>
            public static ChassisType Aio
            {
                [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 3)]
                get => _unique_Aio;
            }

            public bool IsAio
            {
                [System.Diagnostics.DebuggerNonUserCode]
                get => Tag == 3;
            }

            public static ChassisType Convertible
            {
                [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 4)]
                get => _unique_Convertible;
            }

            public bool IsConvertible
            {
                [System.Diagnostics.DebuggerNonUserCode]
                get => Tag == 4;
            }

            public static ChassisType Tablet
            {
                [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 5)]
                get => _unique_Tablet;
            }

            public bool IsTablet
            {
                [System.Diagnostics.DebuggerNonUserCode]
                get => Tag == 5;
            }

            /// <summary>
            /// Server carries tag 6.
            /// </summary>
            public static ChassisType Server
            {
                [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 6)]
                get => _unique_Server;
            }

            public bool IsServer
            {
                [System.Diagnostics.DebuggerNonUserCode]
                get => Tag == 6;
            }

            /// <summary>
            /// OtherChassis is the last case, with tag 7.
            /// </summary>
            public static ChassisType OtherChassis
            {
                [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 7)]
                get => _unique_OtherChassis;
            }

            /// <summary>
            /// True only for tag 7.
            /// </summary>
            public bool IsOtherChassis
            {
                [System.Diagnostics.DebuggerNonUserCode]
                get => Tag == 7;
            }
        }
    }
}
