/*
 * Defines the license value types and a record of extended Mac details, and gives a GPU sensor
 * record its ordering, equality and hashing. LicenseType is a closed set of four cases. Each case
 * is served from one shared instance that carries an integer tag, and the tag alone drives
 * comparison, equality and hashing. License wraps a single LicenseType and hands all of that work
 * to it. MacExtendedInfo and GpuSensor compare field by field and stop at the first difference.
 * Their hashes fold each field into an accumulator with the same shift-and-add step, and each
 * ToString formats through a format string fetched from ResourceDecoder.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;

namespace Renvato
{
    public static partial class InfoTypes
    {
        /// <summary>
        /// Holds one of four license levels as an integer tag: Pro is 0, Commercial 1, Portable 2
        /// and NoLicense 3. The public properties hand out the shared instances, so callers do not
        /// allocate. Ordering follows the tag, which puts Pro lowest and NoLicense highest.
        /// </summary>
        [Serializable]
        [StructLayout(LayoutKind.Auto, CharSet = CharSet.Auto)]
        [DebuggerDisplay("{__DebugDisplay(),nq}")]
        [CompilationMapping(SourceConstructFlags.SumType)]
        public sealed class LicenseType : IEquatable<LicenseType>, IStructuralEquatable, IComparable<LicenseType>, IComparable, IStructuralComparable
        {
            /// <summary>
            /// The only state that matters. The Is* properties, CompareTo, Equals and GetHashCode
            /// all read this value and nothing else.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal readonly int _tag;

            /// <summary>
            /// Created once when the type is initialised and returned by every read of Pro. The
            /// other three cases follow the same pattern with their own tags.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal static readonly LicenseType _unique_Pro = new LicenseType(0);

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal static readonly LicenseType _unique_Commercial = new LicenseType(1);

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal static readonly LicenseType _unique_Portable = new LicenseType(2);

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal static readonly LicenseType _unique_NoLicense = new LicenseType(3);

            /// <summary>
            /// Accepts any int with no range check. An instance made with a tag outside 0 to 3
            /// reports false from every Is* property, but it still compares and hashes by that tag.
            /// </summary>
            [DebuggerNonUserCode]
            [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicNestedTypes | DynamicallyAccessedMemberTypes.NonPublicNestedTypes | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(LicenseType))]
            internal LicenseType(int _tag)
            {
                this._tag = _tag;
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [DebuggerNonUserCode]
            public static LicenseType Pro
            {
                [CompilationMapping(SourceConstructFlags.UnionCase, 0)]
                [DebuggerNonUserCode]
                get
                {
                    return _unique_Pro;
                }
            }

            /// <summary>
            /// Tests the tag rather than reference identity, so an instance built directly with tag
            /// 0 also counts as Pro.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [DebuggerNonUserCode]
            public bool IsPro
            {
                [DebuggerNonUserCode]
                get
                {
                    return Tag == 0;
                }
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [DebuggerNonUserCode]
            public static LicenseType Commercial
            {
                [CompilationMapping(SourceConstructFlags.UnionCase, 1)]
                [DebuggerNonUserCode]
                get
                {
                    return _unique_Commercial;
                }
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [DebuggerNonUserCode]
            public bool IsCommercial
            {
                [DebuggerNonUserCode]
                get
                {
                    return Tag == 1;
                }
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [DebuggerNonUserCode]
            public static LicenseType Portable
            {
                [CompilationMapping(SourceConstructFlags.UnionCase, 2)]
                [DebuggerNonUserCode]
                get
                {
                    return _unique_Portable;
                }
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [DebuggerNonUserCode]
            public bool IsPortable
            {
                [DebuggerNonUserCode]
                get
                {
                    return Tag == 2;
                }
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [DebuggerNonUserCode]
            public static LicenseType NoLicense
            {
                [CompilationMapping(SourceConstructFlags.UnionCase, 3)]
                [DebuggerNonUserCode]
                get
                {
                    return _unique_NoLicense;
                }
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [DebuggerNonUserCode]
            public bool IsNoLicense
            {
                [DebuggerNonUserCode]
                get
                {
                    return Tag == 3;
                }
            }

            /// <summary>
            /// Exposes the raw tag, 0 to 3 for the shared cases. Callers can switch on it instead
            /// of testing the Is* properties one by one.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [DebuggerNonUserCode]
            public int Tag
            {
                [DebuggerNonUserCode]
                get
                {
                    return _tag;
                }
            }

            /// <summary>
            /// Called by the DebuggerDisplay attribute on the type to render the value in a
            /// debugger. It uses a different format key from ToString.
            /// </summary>
            [SpecialName]
            [DebuggerNonUserCode]
            internal object __DebugDisplay() => ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<LicenseType, string>>(new PrintfFormat<FSharpFunc<LicenseType, string>, Unit, string, string, string>(ResourceDecoder.LookupString(-1293242284))).Invoke(this);

            /// <summary>
            /// Formats this value with the shared format string that License, MacExtendedInfo and
            /// GpuSensor also fetch for their ToString.
            /// </summary>
            public override string ToString() => ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<LicenseType, string>>(new PrintfFormat<FSharpFunc<LicenseType, string>, Unit, string, string, LicenseType>(ResourceDecoder.LookupString(-1293266506))).Invoke(this);

            /// <summary>
            /// Orders by tag difference, so the sign matters more than the size. For example, Pro
            /// (0) against NoLicense (3) gives 0 - 3 = -3, and Portable (2) against Commercial (1)
            /// gives 1.
            /// </summary>
            public int CompareTo(LicenseType obj)
            {
                if (this != null)
                {
                    if (obj != null)
                    {
                        int tag1 = _tag;
                        int tag2 = obj._tag;
                        if (tag1 == tag2)
                        {
                            return 0;
                        }

                        return tag1 - tag2;
                    }

                    // A non-null value always sorts after null.
                    return 1;
                }
                if (obj != null)
                {
                    return -1;
                }

                return 0;
            }

            /// <summary>
            /// The cast throws InvalidCastException for an object of any other type. A null
            /// argument passes through as null and yields 1.
            /// </summary>
            public int CompareTo(object obj) => CompareTo((LicenseType) obj);

            /// <summary>
            /// Ignores comp, because the tags are plain ints. It matches the generic overload step
            /// for step, including tag subtraction and the null ordering.
            /// </summary>
            public int CompareTo(object obj, IComparer comp)
            {
                if (this != null)
                {
                    if (obj != null)
                    {
                        int tag1 = _tag;
                        // The cast runs only after obj is known to be non-null, so a wrong type
                        // throws here and not at entry.
                        int tag2 = ((LicenseType) obj)._tag;
                        if (tag1 == tag2)
                        {
                            return 0;
                        }

                        return tag1 - tag2;
                    }

                    return 1;
                }
                if (obj != null)
                {
                    return -1;
                }

                return 0;
            }

            /// <summary>
            /// The hash is the tag itself and comp is not consulted. Pro hashes to 0 and NoLicense
            /// to 3, which keeps the hash consistent with equality by tag.
            /// </summary>
            public int GetHashCode(IEqualityComparer comp)
            {
                if (this != null)
                {
                    return _tag;
                }

                return 0;
            }

            public sealed override int GetHashCode() => GetHashCode(LanguagePrimitives.GenericEqualityComparer);

            /// <summary>
            /// Two instances are equal when their tags match, whatever comp is. A null argument
            /// gives false.
            /// </summary>
            public bool Equals(LicenseType obj, IEqualityComparer comp)
            {
                if (this != null)
                {
                    if (obj != null)
                    {
                        int tag1 = _tag;
                        int tag2 = obj._tag;
                        return tag1 == tag2;
                    }

                    return false;
                }

                return obj is null;
            }

            /// <summary>
            /// The as-cast turns both null and objects of other types into false before the typed
            /// overload runs.
            /// </summary>
            public bool Equals(object obj, IEqualityComparer comp)
            {
                LicenseType other = obj as LicenseType;
                if (other != null)
                {
                    return Equals(other, comp);
                }

                return false;
            }

            public bool Equals(LicenseType obj)
            {
                if (this != null)
                {
                    if (obj != null)
                    {
                        int tag1 = _tag;
                        int tag2 = obj._tag;
                        return tag1 == tag2;
                    }

                    return false;
                }

                return obj is null;
            }

            /// <summary>
            /// Goes to Equals(LicenseType), so equality by tag holds here too and not just
            /// reference identity.
            /// </summary>
            public sealed override bool Equals(object obj)
            {
                LicenseType other = obj as LicenseType;
                if (other != null)
                {
                    return Equals(other);
                }

                return false;
            }
        }

        /// <summary>
        /// Record of a single LicenseType. Ordering, equality and hashing all come from that one
        /// field, so two License objects with the same level are interchangeable as keys.
        /// </summary>
        [Serializable]
        [CompilationMapping(SourceConstructFlags.RecordType)]
        public sealed class License : IEquatable<License>, IStructuralEquatable, IComparable<License>, IComparable, IStructuralComparable
        {
            /// <summary>
            /// Backs the Type property. It is not readonly, so code in this assembly can reassign
            /// it. That changes the hash, so leave it unchanged while the instance sits in a hashed
            /// collection.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal LicenseType level;

            /// <summary>
            /// Stores the given LicenseType as is. A null type is accepted here, but CompareTo,
            /// GetHashCode and Equals would then throw NullReferenceException when they call
            /// through level.
            /// </summary>
            [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(License))]
            public License(LicenseType type)
            {
                level = type;
            }

            [CompilationMapping(SourceConstructFlags.Field, 0)]
            public LicenseType Type
            {
                [DebuggerNonUserCode]
                get => level;
            }

            /// <summary>
            /// Uses the same format key as the other ToString methods in this file.
            /// </summary>
            public override string ToString() => ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<License, string>>(new PrintfFormat<FSharpFunc<License, string>, Unit, string, string, License>(ResourceDecoder.LookupString(-1293266506))).Invoke(this);

            /// <summary>
            /// Gives the result of the level comparison, i.e. a tag difference. For example,
            /// License(Pro) against License(Portable) gives 0 - 2 = -2.
            /// </summary>
            public int CompareTo(License obj)
            {
                if (this != null)
                {
                    if (obj != null)
                    {
                        // The generic comparer is passed on, but LicenseType ignores it.
                        var comp = LanguagePrimitives.GenericComparer;
                        LicenseType value = level;
                        LicenseType value2 = obj.level;
                        return value.CompareTo(value2, comp);
                    }

                    return 1;
                }
                if (obj != null)
                {
                    return -1;
                }

                return 0;
            }

            /// <summary>
            /// The cast throws InvalidCastException for a non-License object. A null argument makes
            /// the typed overload return 1.
            /// </summary>
            public int CompareTo(object obj) => CompareTo((License) obj);

            /// <summary>
            /// Passes the caller's comp to the level comparison. The cast runs only after the null
            /// check.
            /// </summary>
            public int CompareTo(object obj, IComparer comp)
            {
                if (this != null)
                {
                    if (obj != null)
                    {
                        LicenseType value = level;
                        LicenseType value2 = ((License) obj).level;
                        return value.CompareTo(value2, comp);
                    }

                    return 1;
                }
                if (obj != null)
                {
                    return -1;
                }

                return 0;
            }

            /// <summary>
            /// Mixes one field into an accumulator that starts at 0, so the shift terms add
            /// nothing. For example, level Pro (hash 0) gives -1640531527, and Commercial (hash 1)
            /// gives -1640531526.
            /// </summary>
            public int GetHashCode(IEqualityComparer comp)
            {
                if (this != null)
                {
                    int num = 0;
                    num = -1640531527 + (level.GetHashCode(comp) + ((num << 6) + (num >> 2)));
                    return num;
                }

                return 0;
            }

            /// <summary>
            /// Uses the generic equality comparer, so the plain hash matches the structural one.
            /// </summary>
            public sealed override int GetHashCode() => GetHashCode(LanguagePrimitives.GenericEqualityComparer);

            /// <summary>
            /// Compares the levels with comp, which LicenseType ignores, so the result is the same
            /// as Equals(License).
            /// </summary>
            public bool Equals(License obj, IEqualityComparer comp)
            {
                if (this != null)
                {
                    if (obj != null)
                    {
                        LicenseType value = level;
                        LicenseType value2 = obj.level;
                        return value.Equals(value2, comp);
                    }

                    return false;
                }

                return obj is null;
            }

            public bool Equals(object obj, IEqualityComparer comp)
            {
                License other = obj as License;
                if (other != null)
                {
                    return Equals(other, comp);
                }

                return false;
            }

            /// <summary>
            /// Calls LicenseType.Equals(LicenseType), which compares tags.
            /// </summary>
            public bool Equals(License obj)
            {
                if (this != null)
                {
                    if (obj != null)
                    {
                        return level.Equals(obj.level);
                    }

                    return false;
                }

                return obj is null;
            }

            /// <summary>
            /// Objects of other types and null return false through the as-cast.
            /// </summary>
            public sealed override bool Equals(object obj)
            {
                License other = obj as License;
                if (other != null)
                {
                    return Equals(other);
                }

                return false;
            }
        }

        [Serializable]
        [CompilationMapping(SourceConstructFlags.RecordType)]
        public sealed partial class MacExtendedInfo : IEquatable<MacExtendedInfo>, IStructuralEquatable, IComparable<MacExtendedInfo>, IComparable, IStructuralComparable
        {
            /// <summary>
            /// Filled from the metalFamilies constructor argument and exposed as MetalFamilies. It
            /// is compared first and hashed last.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal FSharpList<string> Labels;

            /// <summary>
            /// Filled from metalVersion and exposed as MetalVersion. None is held as a null option,
            /// which is why comparison and hashing go through the generic helpers and do not call a
            /// method on it.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal FSharpOption<string> Note;

            /// <summary>
            /// Filled from volumePurgeable and exposed as VolumePurgeable. It is compared last and
            /// hashed first.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal FSharpList<MacVolumePurgeable> Volumes;

            /// <summary>
            /// Stores the three arguments as given. It does no checking or copying.
            /// </summary>
            [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(MacExtendedInfo))]
            public MacExtendedInfo(FSharpList<string> metalFamilies, FSharpOption<string> metalVersion, FSharpList<MacVolumePurgeable> volumePurgeable)
            {
                Labels = metalFamilies;
                Note = metalVersion;
                Volumes = volumePurgeable;
            }

            [CompilationMapping(SourceConstructFlags.Field, 0)]
            public FSharpList<string> MetalFamilies
            {
                [DebuggerNonUserCode]
                get => Labels;
            }

            [CompilationMapping(SourceConstructFlags.Field, 1)]
            public FSharpOption<string> MetalVersion
            {
                [DebuggerNonUserCode]
                get => Note;
            }

            [CompilationMapping(SourceConstructFlags.Field, 2)]
            public FSharpList<MacVolumePurgeable> VolumePurgeable
            {
                [DebuggerNonUserCode]
                get => Volumes;
            }

            public override string ToString() => ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<MacExtendedInfo, string>>(new PrintfFormat<FSharpFunc<MacExtendedInfo, string>, Unit, string, string, MacExtendedInfo>(ResourceDecoder.LookupString(-1293266506))).Invoke(this);

            /// <summary>
            /// Orders lexicographically over Labels, then Note, then Volumes, and returns the first
            /// non-zero result. For example, if the Labels are equal and the Notes differ, the Note
            /// result is returned and Volumes is never consulted.
            /// </summary>
            public int CompareTo(MacExtendedInfo obj)
            {
                if (this != null)
                {
                    if (obj != null)
                    {
                        int num;
                        int num2;
                        var comp = LanguagePrimitives.GenericComparer;
                        FSharpList<string> value = Labels;
                        FSharpList<string> value2 = obj.Labels;
                        // Structural list comparison through the generic comparer, which orders
                        // the two lists by their elements.
                        num = value.CompareTo(value2, comp);
                        if (num < 0)
                        {
                            return num;
                        }

                        if (num > 0)
                        {
                            return num;
                        }

                        // The generic comparison helper is used here because Note can be a null
                        // option, and calling CompareTo on it directly would throw.
                        num2 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, Note, obj.Note);
                        if (num2 < 0)
                        {
                            return num2;
                        }

                        if (num2 > 0)
                        {
                            return num2;
                        }

                        // Reassigns the same generic comparer before the last field.
                        comp = LanguagePrimitives.GenericComparer;
                        FSharpList<MacVolumePurgeable> value3 = Volumes;
                        FSharpList<MacVolumePurgeable> value4 = obj.Volumes;
                        return value3.CompareTo(value4, comp);
                    }

                    return 1;
                }
                if (obj != null)
                {
                    return -1;
                }

                return 0;
            }

            public int CompareTo(object obj) => CompareTo((MacExtendedInfo) obj);

            /// <summary>
            /// Same field order as the typed overload, but every field uses the caller's comp,
            /// including Note.
            /// </summary>
            public int CompareTo(object obj, IComparer comp)
            {
                int num;
                int num2;
                // The cast runs before the null check. A null obj casts cleanly and reaches the
                // return of 1, while an object of another type throws InvalidCastException here.
                MacExtendedInfo macExtendedInfo = (MacExtendedInfo)obj;
                if (this != null)
                {
                    if (obj != null)
                    {
                        FSharpList<string> value = Labels;
                        FSharpList<string> value2 = macExtendedInfo.Labels;
                        num = value.CompareTo(value2, comp);
                        if (num < 0)
                        {
                            return num;
                        }

                        if (num > 0)
                        {
                            return num;
                        }

                        num2 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, Note, macExtendedInfo.Note);
                        if (num2 < 0)
                        {
                            return num2;
                        }

                        if (num2 > 0)
                        {
                            return num2;
                        }

                        FSharpList<MacVolumePurgeable> value3 = Volumes;
                        FSharpList<MacVolumePurgeable> value4 = macExtendedInfo.Volumes;
                        return value3.CompareTo(value4, comp);
                    }

                    return 1;
                }
                if (obj != null)
                {
                    return -1;
                }

                return 0;
            }

            /// <summary>
            /// Folds the fields in reverse order: Volumes, then Note, then Labels. The first step
            /// starts from 0, so it equals -1640531527 plus the Volumes hash. Each later step adds
            /// the previous accumulator shifted left by 6 and right by 2.
            /// </summary>
            public int GetHashCode(IEqualityComparer comp)
            {
                if (this != null)
                {
                    int num = 0;
                    num = -1640531527 + (Volumes.GetHashCode(comp) + ((num << 6) + (num >> 2)));
                    // The generic hash helper accepts a null option, so a None Note adds its own
                    // hash value instead of throwing.
                    num = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, Note) + ((num << 6) + (num >> 2)));
                    num = -1640531527 + (Labels.GetHashCode(comp) + ((num << 6) + (num >> 2)));
                    return num;
                }

                return 0;
            }

            /// <summary>
            /// Uses the generic equality comparer, so the plain hash and the structural hash agree.
            /// </summary>
            public sealed override int GetHashCode() => GetHashCode(LanguagePrimitives.GenericEqualityComparer);
        }

        public sealed partial class GpuSensor : IEquatable<GpuSensor>, IStructuralEquatable, IComparable<GpuSensor>, IComparable, IStructuralComparable
        {
            /// <summary>
            /// Same format key as the other record ToString methods.
            /// </summary>
            public override string ToString() => ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<GpuSensor, string>>(new PrintfFormat<FSharpFunc<GpuSensor, string>, Unit, string, string, GpuSensor>(ResourceDecoder.LookupString(-1293266506))).Invoke(this);

            /// <summary>
            /// Handles null ordering here and leaves all field comparison to
            /// CompareGpuSensorsExtended, passing null as its third argument.
            /// </summary>
            public int CompareTo(GpuSensor obj)
            {
                if (this != null)
                {
                    if (obj != null)
                    {
                        return CompareGpuSensorsExtended(this, obj, null);
                    }

                    return 1;
                }
                if (obj != null)
                {
                    return -1;
                }

                return 0;
            }

            /// <summary>
            /// The cast throws InvalidCastException for objects of other types. A null argument
            /// makes the typed overload return 1.
            /// </summary>
            public int CompareTo(object obj) => CompareTo((GpuSensor) obj);

            /// <summary>
            /// Casts before the null check, as MacExtendedInfo does. It then hands the caller's
            /// comparer to CompareGpuSensorsExtendedWith.
            /// </summary>
            public int CompareTo(object obj, IComparer comp)
            {
                GpuSensor other = (GpuSensor)obj;
                if (this != null)
                {
                    if (obj != null)
                    {
                        return CompareGpuSensorsExtendedWith(comp, this, other, null);
                    }

                    return 1;
                }
                if (obj != null)
                {
                    return -1;
                }

                return 0;
            }

            public int GetHashCode(IEqualityComparer comp)
            {
                if (this != null)
                {
                    int num = 0;
                    // The fields are hashed from last to first: LimiterReasons, Freq, the usage,
                    // power and temperature readings, VendorNumber, then DeviceId. DeviceId and
                    // VendorNumber are used directly as ints, with no comparer. The readings go
                    // through the generic hash, which copes with null optional values.
                    num = -1640531527 + (LimiterReasons.GetHashCode(comp) + ((num << 6) + (num >> 2)));
                    num = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, Freq) + ((num << 6) + (num >> 2)));
                    num = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, UsageReading) + ((num << 6) + (num >> 2)));
                    num = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, PowerReading) + ((num << 6) + (num >> 2)));
                    num = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, TemperatureReading) + ((num << 6) + (num >> 2)));
                    num = -1640531527 + (VendorNumber + ((num << 6) + (num >> 2)));
                    // DeviceId is mixed in last, and it is added directly to the shifted previous
                    // accumulator. So two sensors that differ only by DeviceId 5 against 6 get
                    // hashes exactly 1 apart, with int wraparound.
                    num = -1640531527 + (DeviceId + ((num << 6) + (num >> 2)));
                    return num;
                }

                return 0;
            }

            /// <summary>
            /// Delegates to the comparer overload with the generic equality comparer.
            /// </summary>
            public sealed override int GetHashCode() => GetHashCode(LanguagePrimitives.GenericEqualityComparer);

            /// <summary>
            /// Checks the cheap int fields DeviceId and VendorNumber first and returns false at the
            /// first mismatch. It then compares the readings, Freq and LimiterReasons, in that
            /// order.
            /// </summary>
            public bool Equals(GpuSensor obj, IEqualityComparer comp)
            {
                if (this != null)
                {
                    if (obj != null)
                    {
                        if (DeviceId == obj.DeviceId && VendorNumber == obj.VendorNumber)
                        {
                            // These readings are compared with ==, so the result depends on the
                            // operator of their type rather than on comp. Only Freq and
                            // LimiterReasons respect the comparer passed in.
                            if (TemperatureReading== obj.TemperatureReading)
                            {
                                if (PowerReading == obj.PowerReading)
                                {
                                    if (UsageReading == obj.UsageReading)
                                    {
                                        // Freq goes through the generic helper with comp, which
                                        // handles a null optional value on either side.
                                        if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, Freq, obj.Freq))
                                        {
                                            FSharpList<Tuple<string, double>> value = LimiterReasons;
                                            FSharpList<Tuple<string, double>> value2 = obj.LimiterReasons;
                                            // LimiterReasons is a list of name and value pairs,
                                            // compared element by element with comp. This is the
                                            // last check, so its result is the overall result.
                                            return value.Equals(value2, comp);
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

                return obj is null;
            }

            /// <summary>
            /// The as-cast makes null and objects of other types return false before any field is
            /// read.
            /// </summary>
            public bool Equals(object obj, IEqualityComparer comp)
            {
                GpuSensor other = obj as GpuSensor;
                if (other != null)
                {
                    return Equals(other, comp);
                }

                return false;
            }

            /// <summary>
            /// Uses the same DeviceId and VendorNumber guard as the comparer overload. It then
            /// hands the remaining fields to GpuSensorsEqual with null as its third argument and
            /// does not use a comparer.
            /// </summary>
            public bool Equals(GpuSensor obj)
            {
                if (this != null)
                {
                    if (obj != null)
                    {
                        if (DeviceId == obj.DeviceId && VendorNumber == obj.VendorNumber)
                        {
                            return GpuSensorsEqual(this, obj, null);
                        }

                        return false;
                    }

                    return false;
                }

                return obj is null;
            }

            /// <summary>
            /// Unlike the other Equals(object) methods, this one always calls the typed overload. A
            /// non-GpuSensor becomes null there and the result is still false.
            /// </summary>
            public sealed override bool Equals(object obj) => Equals(obj as GpuSensor);
        }
    }
}
