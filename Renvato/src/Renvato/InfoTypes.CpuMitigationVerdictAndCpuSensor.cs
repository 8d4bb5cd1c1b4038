/*
 * Defines immutable value types for CPU and protection readings, nested in the InfoTypes
 * container: a five-case verdict for a CPU mitigation, comparison and equality members for the
 * summary type, a six-field record of CPU readings, and a record of optional DefenderStatus
 * fields. Each type orders, hashes and tests equality by value, so instances can serve as
 * dictionary keys or be sorted. The verdict and the summary compare only by their integer tag. The
 * records take every value through their constructors and expose it through read-only getters, so
 * nothing changes after construction. Display text for the verdict and the sensor comes from
 * format strings looked up by key at call time.
 */
using System;
using System.Collections;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Microsoft.FSharp.Core;

namespace Renvato
{
    public static partial class InfoTypes
    {
        /// <summary>
        /// A closed set of five verdicts for a CPU mitigation. Each case is kept as one shared
        /// instance, and cases differ only by the integer in _tag, from 0 for NotAffected through 4
        /// for OsManaged. Because every case is a singleton told apart by its tag, the Is...
        /// properties, equality, hashing and ordering all reduce to comparing that number.
        /// </summary>
        [Serializable]
        [StructLayout(LayoutKind.Auto, CharSet = CharSet.Auto)]
        [DebuggerDisplay("{__DebugDisplay(),nq}")]
        [CompilationMapping(SourceConstructFlags.SumType)]
        public sealed class CpuMitigationVerdict : IEquatable<CpuMitigationVerdict>, IStructuralEquatable, IComparable<CpuMitigationVerdict>, IComparable, IStructuralComparable
        {
            /// <summary>
            /// Case number from 0 to 4. It is the only state an instance holds, and it decides
            /// equality, hash and sort order.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal readonly int _tag;

            /// <summary>
            /// One shared instance per case, created once when the type is first used. The static
            /// case properties hand these out, so code outside the assembly never builds a second
            /// NotAffected.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal static readonly CpuMitigationVerdict _unique_NotAffected = new CpuMitigationVerdict(0);

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal static readonly CpuMitigationVerdict _unique_Mitigation = new CpuMitigationVerdict(1);

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal static readonly CpuMitigationVerdict _unique_Vulnerable = new CpuMitigationVerdict(2);

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal static readonly CpuMitigationVerdict _unique_UnknownVerdict = new CpuMitigationVerdict(3);

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal static readonly CpuMitigationVerdict _unique_OsManaged = new CpuMitigationVerdict(4);

            /// <summary>
            /// Internal, so only this assembly can create cases. A tag outside 0 to 4 would give an
            /// instance for which no Is... property reports true.
            /// </summary>
            [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicNestedTypes | DynamicallyAccessedMemberTypes.NonPublicNestedTypes | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(CpuMitigationVerdict))]
            [DebuggerNonUserCode]
            internal CpuMitigationVerdict(int _tag)
            {
                this._tag = _tag;
            }

            /// <summary>
            /// Returns the shared singleton, so reference comparison against NotAffected also works
            /// for values taken from these properties.
            /// </summary>
            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static CpuMitigationVerdict NotAffected
            {
                [CompilationMapping(SourceConstructFlags.UnionCase, 0)]
                [DebuggerNonUserCode]
                get
                {
                    return CpuMitigationVerdict._unique_NotAffected;
                }
            }

            /// <summary>
            /// Whether this instance is <c>NotAffected</c>
            /// </summary>
            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsNotAffected
            {
                [DebuggerNonUserCode]
                get
                {
                    // Tests the tag rather than the reference, so a separately constructed
                    // instance with tag 0 still counts as NotAffected.
                    return this.Tag == 0;
                }
            }

            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static CpuMitigationVerdict Mitigation
            {
                [CompilationMapping(SourceConstructFlags.UnionCase, 1)]
                [DebuggerNonUserCode]
                get
                {
                    return CpuMitigationVerdict._unique_Mitigation;
                }
            }

            /// <summary>
            /// Whether this instance is <c>Mitigation</c>
            /// </summary>
            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsMitigation
            {
                [DebuggerNonUserCode]
                get
                {
                    return this.Tag == 1;
                }
            }

            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static CpuMitigationVerdict Vulnerable
            {
                [CompilationMapping(SourceConstructFlags.UnionCase, 2)]
                [DebuggerNonUserCode]
                get
                {
                    return CpuMitigationVerdict._unique_Vulnerable;
                }
            }

            /// <summary>
            /// Whether this instance is <c>Vulnerable</c>
            /// </summary>
            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsVulnerable
            {
                [DebuggerNonUserCode]
                get
                {
                    return this.Tag == 2;
                }
            }

            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static CpuMitigationVerdict UnknownVerdict
            {
                [CompilationMapping(SourceConstructFlags.UnionCase, 3)]
                [DebuggerNonUserCode]
                get
                {
                    return CpuMitigationVerdict._unique_UnknownVerdict;
                }
            }

            /// <summary>
            /// Whether this instance is <c>UnknownVerdict</c>
            /// </summary>
            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsUnknownVerdict
            {
                [DebuggerNonUserCode]
                get
                {
                    return this.Tag == 3;
                }
            }

            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static CpuMitigationVerdict OsManaged
            {
                [CompilationMapping(SourceConstructFlags.UnionCase, 4)]
                [DebuggerNonUserCode]
                get
                {
                    return CpuMitigationVerdict._unique_OsManaged;
                }
            }

            /// <summary>
            /// Whether this instance is <c>OsManaged</c>
            /// </summary>
            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsOsManaged
            {
                [DebuggerNonUserCode]
                get
                {
                    return this.Tag == 4;
                }
            }

            /// <summary>
            /// The tag of the case
            /// </summary>
            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public int Tag
            {
                // Plain read of _tag; every Is... property goes through this value.
                [DebuggerNonUserCode]
                get
                {
                    return this._tag;
                }
            }

            /// <summary>
            /// Text shown in debugger windows through the DebuggerDisplay attribute. The format
            /// string is fetched from ResourceDecoder by key and applied to this instance through
            /// F# printf formatting.
            /// </summary>
            [SpecialName]
            [DebuggerNonUserCode]
            internal object __DebugDisplay()
            {
                return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<CpuMitigationVerdict, string>>(new PrintfFormat<FSharpFunc<CpuMitigationVerdict, string>, Unit, string, string, string>(ResourceDecoder.LookupString(-1293242284))).Invoke(this);
            }

            /// <summary>
            /// Builds display text the same way as __DebugDisplay but with a different lookup key;
            /// the string is looked up again on every call.
            /// </summary>
            public override string ToString()
            {
                return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<CpuMitigationVerdict, string>>(new PrintfFormat<FSharpFunc<CpuMitigationVerdict, string>, Unit, string, string, CpuMitigationVerdict>(ResourceDecoder.LookupString(-1293266506))).Invoke(this);
            }

            /// <summary>
            /// Orders by tag difference, so NotAffected &lt; Mitigation &lt; Vulnerable &lt;
            /// UnknownVerdict &lt; OsManaged. For example, Vulnerable (2) against NotAffected (0)
            /// returns 2, and the reverse returns -2. A null argument makes a non-null instance
            /// compare greater, returning 1.
            /// </summary>
            public  int CompareTo(CpuMitigationVerdict obj) // From System.IComparable<InfoTypes+CpuMitigationVerdict>
            {
                return this == null ? (obj == null ? 0 : -1) : (obj == null ? 1 : (this._tag == obj._tag ? 0 : this._tag - obj._tag));
            }

            /// <summary>
            /// The cast means any other non-null type throws InvalidCastException. Null casts
            /// cleanly and reaches the null branch of the typed overload.
            /// </summary>
            public  int CompareTo(object obj) // From System.IComparable
            {
                return this.CompareTo((CpuMitigationVerdict)obj);
            }

            /// <summary>
            /// Same tag ordering as the typed overload; the comparer argument is never consulted,
            /// since the tag is a plain int.
            /// </summary>
            public  int CompareTo(object obj, IComparer comp) // From System.Collections.IStructuralComparable
            {
                CpuMitigationVerdict obj2 = (CpuMitigationVerdict)obj;
                return this == null ? (obj == null ? 0 : -1) : (obj == null ? 1 : (this._tag == obj2._tag ? 0 : this._tag - obj2._tag));
            }

            /// <summary>
            /// The hash is the tag itself, so the five cases hash to 0 through 4 and equal verdicts
            /// always share a hash.
            /// </summary>
            public  int GetHashCode(IEqualityComparer comp) // From System.Collections.IStructuralEquatable
            {
                return this == null ? 0 : this._tag;
            }

            /// <summary>
            /// Routes through the structural overload with F#'s generic comparer so both hash paths
            /// agree.
            /// </summary>
            public override int GetHashCode() // From System.Object
            {
                return this.GetHashCode(LanguagePrimitives.GenericEqualityComparer);
            }

            /// <summary>
            /// Equal exactly when the tags match; comp is unused.
            /// </summary>
            public  bool Equals(CpuMitigationVerdict obj, IEqualityComparer comp) // From System.Collections.IStructuralEquatable
            {
                return this == null ? obj == null : (obj != null && this._tag == obj._tag);
            }

            /// <summary>
            /// A null or non-verdict argument fails the as cast and yields false rather than
            /// throwing.
            /// </summary>
            public override bool Equals(object obj) // From System.Object
            {
                CpuMitigationVerdict obj2 = obj as CpuMitigationVerdict;
                return obj2 != null && this.Equals(obj2);
            }

            /// <summary>
            /// Same as the object overload but keeps the caller's comparer, which the typed
            /// overload then ignores.
            /// </summary>
            public  bool Equals(object obj, IEqualityComparer comp) // From System.Collections.IStructuralEquatable
            {
                CpuMitigationVerdict obj2 = obj as CpuMitigationVerdict;
                return obj2 != null && this.Equals(obj2, comp);
            }

            /// <summary>
            /// Tag equality, consistent with GetHashCode, so equal verdicts fall into the same
            /// dictionary or set bucket.
            /// </summary>
            public  bool Equals(CpuMitigationVerdict obj) // From System.IEquatable<InfoTypes+CpuMitigationVerdict>
            {
                return this == null ? obj == null : (obj != null && this._tag == obj._tag);
            }
        }

        public sealed partial class CpuMitigationSummary : IEquatable<InfoTypes.CpuMitigationSummary>, IStructuralEquatable, IComparable<InfoTypes.CpuMitigationSummary>, IComparable, IStructuralComparable
        {
            /// <summary>
            /// Same tag-only ordering, hashing and equality as CpuMitigationVerdict, applied to the
            /// summary's _tag field. Ordering is the tag difference, so tags 3 and 1 compare as 2.
            /// </summary>
            public  int CompareTo(CpuMitigationSummary obj) // From System.IComparable<InfoTypes+CpuMitigationSummary>
            {
                return this == null ? (obj == null ? 0 : -1) : (obj == null ? 1 : (this._tag == obj._tag ? 0 : this._tag - obj._tag));
            }

            public  int CompareTo(object obj) // From System.IComparable
            {
                // Same cast rules as the verdict: another type throws, and null returns 1 for a
                // non-null instance.
                return this.CompareTo((CpuMitigationSummary)obj);
            }

            public  int CompareTo(object obj, IComparer comp) // From System.Collections.IStructuralComparable
            {
                CpuMitigationSummary obj2 = (CpuMitigationSummary)obj;
                return this == null ? (obj == null ? 0 : -1) : (obj == null ? 1 : (this._tag == obj2._tag ? 0 : this._tag - obj2._tag));
            }

            public  int GetHashCode(IEqualityComparer comp) // From System.Collections.IStructuralEquatable
            {
                // The tag doubles as the hash, so summaries with equal tags land in the same
                // bucket.
                return this == null ? 0 : this._tag;
            }

            public override int GetHashCode() // From System.Object
            {
                return this.GetHashCode(LanguagePrimitives.GenericEqualityComparer);
            }

            public  bool Equals(CpuMitigationSummary obj, IEqualityComparer comp) // From System.Collections.IStructuralEquatable
            {
                return this == null ? obj == null : (obj != null && this._tag == obj._tag);
            }

            /// <summary>
            /// A null or different-type argument returns false through the as cast.
            /// </summary>
            public override bool Equals(object obj) // From System.Object
            {
                CpuMitigationSummary obj2 = obj as CpuMitigationSummary;
                return obj2 != null && this.Equals(obj2);
            }

            public  bool Equals(object obj, IEqualityComparer comp) // From System.Collections.IStructuralEquatable
            {
                CpuMitigationSummary obj2 = obj as CpuMitigationSummary;
                return obj2 != null && this.Equals(obj2, comp);
            }

            public  bool Equals(CpuMitigationSummary obj) // From System.IEquatable<InfoTypes+CpuMitigationSummary>
            {
                return this == null ? obj == null : (obj != null && this._tag == obj._tag);
            }
        }

        /// <summary>
        /// Immutable record of one CPU reading: four double measurements plus two optional integers
        /// that may be None. Equality, hashing and ordering take all six fields into account.
        /// </summary>
        [Serializable]
        [CompilationMapping(SourceConstructFlags.RecordType)]
        public sealed class CpuSensor : IEquatable<CpuSensor>, IStructuralEquatable, IComparable<CpuSensor>, IComparable, IStructuralComparable
        {
            /// <summary>
            /// Backing fields are set once by the constructor. The public getters use shorter names
            /// (Temp, Freq, FreqMax) than these fields.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal double temperature;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal double power;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal double usage;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal double frequency;

            /// <summary>
            /// None means the value is absent. Both options take part in equality and hashing
            /// through F#'s generic helpers.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal FSharpOption<int> maxFrequency;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal FSharpOption<int> queueLength;

            /// <summary>
            /// Parameter order fixes the record's field order, 0 to 5: temp, power, usage, freq,
            /// freqMax, queueLength. Values are stored as given with no range checks, so negative
            /// or NaN readings pass through.
            /// </summary>
            [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(CpuSensor))]
            public CpuSensor(double temp, double power, double usage, double freq, FSharpOption<int> freqMax, FSharpOption<int> queueLength)
            {
                this.temperature = temp;
                this.power = power;
                this.usage = usage;
                this.frequency = freq;
                this.maxFrequency = freqMax;
                this.queueLength = queueLength;
            }

            [CompilationMapping(SourceConstructFlags.Field, 0)]
            public double Temp
            {
                [DebuggerNonUserCode]
                get
                {
                    return this.temperature;
                }
            }

            [CompilationMapping(SourceConstructFlags.Field, 1)]
            public double Power
            {
                [DebuggerNonUserCode]
                get
                {
                    return this.power;
                }
            }

            [CompilationMapping(SourceConstructFlags.Field, 2)]
            public double Usage
            {
                [DebuggerNonUserCode]
                get
                {
                    return this.usage;
                }
            }

            [CompilationMapping(SourceConstructFlags.Field, 3)]
            public double Freq
            {
                [DebuggerNonUserCode]
                get
                {
                    return this.frequency;
                }
            }

            [CompilationMapping(SourceConstructFlags.Field, 4)]
            public FSharpOption<int> FreqMax
            {
                [DebuggerNonUserCode]
                get
                {
                    return this.maxFrequency;
                }
            }

            [CompilationMapping(SourceConstructFlags.Field, 5)]
            public FSharpOption<int> QueueLength
            {
                [DebuggerNonUserCode]
                get
                {
                    return this.queueLength;
                }
            }

            /// <summary>
            /// Formats the whole record through F# printf with a format string fetched by key. It
            /// uses the same lookup key as CpuMitigationVerdict.ToString.
            /// </summary>
            public override string ToString()
            {
                return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<CpuSensor, string>>(new PrintfFormat<FSharpFunc<CpuSensor, string>, Unit, string, string, CpuSensor>(ResourceDecoder.LookupString(-1293266506))).Invoke(this);
            }

            /// <summary>
            /// A null receiver sorts before any non-null argument. Otherwise the pair is handed to
            /// InfoTypes.CompareCpuSensorsNullable, which supplies the result.
            /// </summary>
            public  int CompareTo(CpuSensor obj) // From System.IComparable<InfoTypes+CpuSensor>
            {
                return this == null ? (obj == null ? 0 : -1) : InfoTypes.CompareCpuSensorsNullable(this, obj, null);
            }

            /// <summary>
            /// The cast means a non-sensor argument throws InvalidCastException; null is passed on
            /// as a null CpuSensor.
            /// </summary>
            public  int CompareTo(object obj) // From System.IComparable
            {
                return this.CompareTo((CpuSensor)obj);
            }

            /// <summary>
            /// Passes the raw object, its cast form and the caller's comparer to
            /// CompareCpuSensorsNullableWith, so structural comparisons can honour a custom
            /// comparer.
            /// </summary>
            public  int CompareTo(object obj, IComparer comp) // From System.Collections.IStructuralComparable
            {
                CpuSensor obj2 = (CpuSensor)obj;
                return this == null ? (obj == null ? 0 : -1) : InfoTypes.CompareCpuSensorsNullableWith(comp, this, obj, obj2, null);
            }

            /// <summary>
            /// Folds the six field hashes into one value, starting with QueueLength and ending with
            /// Temp. Each step mixes in the running value, so swapping two field values generally
            /// changes the hash.
            /// </summary>
            public  int GetHashCode(IEqualityComparer comp) // From System.Collections.IStructuralEquatable
            {
                if (this != null)
                {
                    int num = 0;
                    // Each step computes constant + fieldHash + (num << 6) + (num >> 2). For
                    // example, if num is 4 before a step, the shifted part is 256 + 1 = 257, added
                    // to the field hash and the constant.
                    num = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<int> >(comp, this.QueueLength) + ((num << 6) + (num >> 2)));
                    num = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<int> >(comp, this.FreqMax) + ((num << 6) + (num >> 2)));
                    num = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<double>(comp, this.Freq) + ((num << 6) + (num >> 2)));
                    num = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<double>(comp, this.Usage) + ((num << 6) + (num >> 2)));
                    num = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<double>(comp, this.Power) + ((num << 6) + (num >> 2)));
                    // Temp is folded in last, and its step's value is returned directly instead of
                    // being stored back into num.
                    return -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<double>(comp, this.Temp) + ((num << 6) + (num >> 2)));
                }
                return 0;
            }

            /// <summary>
            /// Uses F#'s generic comparer so the parameterless and structural hashes match.
            /// </summary>
            public override int GetHashCode() // From System.Object
            {
                return this.GetHashCode(LanguagePrimitives.GenericEqualityComparer);
            }

            /// <summary>
            /// All four doubles are compared with ==, so a NaN in any of them makes two otherwise
            /// identical sensors unequal here. The two options are compared with the supplied
            /// comparer, queueLength last.
            /// </summary>
            public  bool Equals(CpuSensor obj, IEqualityComparer comp) // From System.Collections.IStructuralEquatable
            {
                if (this == null) {
                    return obj == null;
                }
                if (obj != null && this.temperature == obj.temperature && this.power == obj.power && this.usage == obj.usage && this.frequency == obj.frequency && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<int> >(comp, this.maxFrequency, obj.maxFrequency))
                {
                    return LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<int> >(comp, this.queueLength, obj.queueLength);
                }
                return false;
            }

            /// <summary>
            /// A null or non-sensor argument fails the as cast and returns false.
            /// </summary>
            public override bool Equals(object obj) // From System.Object
            {
                CpuSensor obj2 = obj as CpuSensor;
                return obj2 != null && this.Equals(obj2);
            }

            public  bool Equals(object obj, IEqualityComparer comp) // From System.Collections.IStructuralEquatable
            {
                CpuSensor obj2 = obj as CpuSensor;
                return obj2 != null && this.Equals(obj2, comp);
            }

            /// <summary>
            /// A null receiver equals only null, and a null argument against a live instance gives
            /// false.
            /// </summary>
            public  bool Equals(CpuSensor obj) // From System.IEquatable<InfoTypes+CpuSensor>
            {
                if (this != null) {
                    if (obj != null) {
                        double ownTemperature, otherTemperature;
                        ownTemperature = this.temperature;
                        otherTemperature = obj.temperature;
                        // Temperature counts as equal when both values are NaN, because x != x
                        // holds only for NaN; this differs from the structural overload above. The
                        // final result also requires CpuSensorsEqual to accept the pair.
                        bool res = ownTemperature == otherTemperature || (ownTemperature != ownTemperature && otherTemperature != otherTemperature);
                        return res && InfoTypes.CpuSensorsEqual(this, obj, null);
                    }
                    return false;
                }
                return obj == null;
            }
        }

        [Serializable]
        [CompilationMapping(SourceConstructFlags.RecordType)]
        public sealed partial class DefenderStatus : IEquatable<DefenderStatus>, IStructuralEquatable, IComparable<DefenderStatus>, IComparable, IStructuralComparable
        {
            /// <summary>
            /// DefenderStatus record with six optional fields, each None when that reading is
            /// absent: two flags, two scan times and two counts. The constructor sets every field
            /// once, and nothing reassigns them afterwards.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal FSharpOption<bool> realtimeEnabled;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal FSharpOption<bool> tamperProtected;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal FSharpOption<DateTime> lastQuickScan;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal FSharpOption<DateTime> lastFullScan;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal FSharpOption<int> activeThreats;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal FSharpOption<int> signatureAgeDays;

            /// <summary>
            /// Stores each argument as given. None and Some values are kept without checks, so a
            /// negative count or a future date is not rejected.
            /// </summary>
            [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(DefenderStatus))]
            public DefenderStatus(FSharpOption<bool> realtimeEnabled, FSharpOption<bool> tamperProtected, FSharpOption<DateTime> lastQuickScan, FSharpOption<DateTime> lastFullScan, FSharpOption<int> activeThreats, FSharpOption<int> signatureAgeDays)
            {
                this.realtimeEnabled = realtimeEnabled;
                this.tamperProtected = tamperProtected;
                this.lastQuickScan = lastQuickScan;
                this.lastFullScan = lastFullScan;
                this.activeThreats = activeThreats;
                this.signatureAgeDays = signatureAgeDays;
            }

            /// <summary>
            /// Exposes realtimeEnabled unchanged; callers must check for None before reading the
            /// bool.
            /// </summary>
            [CompilationMapping(SourceConstructFlags.Field, 0)]
            public FSharpOption<bool> RealtimeEnabled
            {
                [DebuggerNonUserCode]
                get
                {
                    return this.realtimeEnabled;
                }
            }
        }
    }
}
