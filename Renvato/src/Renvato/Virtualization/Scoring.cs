/*
 * Grades how far a list of virtualization signals can be trusted. Signal<V> is a record holding a
 * source name, a detail text, a SignalStrength (Strong, Moderate or Weak) and an optional value of
 * type V. Both types give F#-style structural equality, hashing and ordering. ComputeConfidence
 * makes several passes over one list using small cached function objects defined below, then walks
 * a fixed ladder of rules to pick High, Medium or Low from VirtualizationTypes. DescribeSignal and
 * SignalFormatter turn a signal into a "source - detail" line, and StrengthRanker gives each
 * strength a number to sort by.
 */
using System;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Microsoft.FSharp.Core;
using Microsoft.FSharp.Collections;

namespace Renvato.Virtualization
{
    [CompilationMapping(SourceConstructFlags.Module)]
    public static partial class Scoring
    {
        /// <summary>
        /// Three-case value held as a tag number: 0 is Strong, 1 is Moderate and 2 is Weak.
        /// Equality, hashing and ordering all rest on the tag alone, so two objects with the same
        /// tag are interchangeable and Strong sorts first.
        /// </summary>
        [Serializable]
        [StructLayout(LayoutKind.Auto, CharSet = CharSet.Auto)]
        [DebuggerDisplay("{__DebugDisplay(),nq}")]
        [CompilationMapping(SourceConstructFlags.SumType)]
        public sealed class SignalStrength : IEquatable<SignalStrength>, IStructuralEquatable, IComparable<SignalStrength>, IComparable, IStructuralComparable
        {
            /// <summary>
            /// Case number, set once in the constructor; Level, Tag, the Is* properties, equality,
            /// hashing and ordering all read it.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal readonly int _tag;
            /// <summary>
            /// Shared Strong case. The Strong property hands out this one object rather than a new
            /// one each time, and the Moderate and Weak cases work the same way.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal static readonly SignalStrength StrongInstance = new SignalStrength(0);

            /// <summary>
            /// Internal, so outside code only gets the three shared instances. The tag must be 0, 1
            /// or 2 to agree with Tags and the Is* properties; any other number would match none of
            /// them.
            /// </summary>
            [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicNestedTypes | DynamicallyAccessedMemberTypes.NonPublicNestedTypes | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(SignalStrength))]
            [DebuggerNonUserCode]
            internal SignalStrength(int tag)
            {
                _tag = tag;
            }

            /// <summary>
            /// These constants equal the tags of the three shared instances, so callers can switch
            /// on Tag or Level with named cases.
            /// </summary>
            public static class Tags
            {
                public const int Strong = 0;
                public const int Moderate = 1;
                public const int Weak = 2;
            }

            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static SignalStrength Strong
            {
                [CompilationMapping(SourceConstructFlags.UnionCase, 0)]
                [DebuggerNonUserCode]
                get
                {
                    return StrongInstance;
                }
            }

            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsStrong
            {
                [DebuggerNonUserCode]
                get
                {
                    // Compares the number, not the object, so any instance built with tag 0 counts
                    // as Strong, not just StrongInstance.
                    return Level == 0;
                }
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal static readonly SignalStrength ModerateInstance = new SignalStrength(1);

            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static SignalStrength Moderate
            {
                [CompilationMapping(SourceConstructFlags.UnionCase, 1)]
                [DebuggerNonUserCode]
                get
                {
                    return ModerateInstance;
                }
            }

            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsModerate
            {
                [DebuggerNonUserCode]
                get
                {
                    return Level == 1;
                }
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal static readonly SignalStrength WeakInstance = new SignalStrength(2);

            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static SignalStrength Weak
            {
                [CompilationMapping(SourceConstructFlags.UnionCase, 2)]
                [DebuggerNonUserCode]
                get
                {
                    return WeakInstance;
                }
            }

            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsWeak
            {
                [DebuggerNonUserCode]
                get
                {
                    return Level == 2;
                }
            }

            // F# reflection reads the case number from Tag.
            public int Tag => Level;

            /// <summary>
            /// Same number as Tag; StrengthRanker switches on it, and the Is* properties compare
            /// it.
            /// </summary>
            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public int Level
            {
                [DebuggerNonUserCode]
                get
                {
                    return _tag;
                }
            }

            /// <summary>
            /// Read by the DebuggerDisplay attribute; F# structured "%+0.8A" formatting renders the
            /// case for the debugger.
            /// </summary>
            [SpecialName]
            [DebuggerNonUserCode]
            internal string __DebugDisplay()
            {
                return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<SignalStrength, string>>(new PrintfFormat<FSharpFunc<SignalStrength, string>, Unit, string, string, string>("%+0.8A")).Invoke(this);
            }

            /// <summary>
            /// F# "%+A" structured formatting, which prints the case name.
            /// </summary>
            public override string ToString()
            {
                return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<SignalStrength, string>>(new PrintfFormat<FSharpFunc<SignalStrength, string>, Unit, string, string, SignalStrength>("%+A")).Invoke(this);
            }

            /// <summary>
            /// Orders by tag difference. For example, Strong (0) against Weak (2) gives 0 - 2 = -2,
            /// so an ascending sort puts Strong first. The result can be any value from -2 to 2,
            /// not only -1, 0 or 1. A null other sorts before every case, so the method returns 1.
            /// </summary>
            public int CompareTo(SignalStrength other)
            {
                if (this != null)
                {
                    if (other != null)
                    {
                        var thisTag = _tag;
                        var otherTag = other._tag;
                        if (thisTag == otherTag)
                        {
                            return 0;
                        }
                        return thisTag - otherTag;
                    }
                    return 1;
                }
                else
                {
                    if (other != null)
                    {
                        return -1;
                    }
                    return 0;
                }
            }

            public int CompareTo(object obj)
            {
                // A non-SignalStrength argument throws InvalidCastException. A null argument
                // passes the cast and reaches the null branch, giving 1.
                return CompareTo((SignalStrength)obj);
            }

            /// <summary>
            /// Same tag-difference rule as the typed overload. The comparer is never consulted
            /// because tags are plain ints. Signal&lt;V&gt;.CompareTo calls this overload with its
            /// own comparer.
            /// </summary>
            public int CompareTo(object obj, IComparer comparer)
            {
                SignalStrength other = (SignalStrength)obj;
                if (this != null)
                {
                    if (other != null)
                    {
                        var thisTag = _tag;
                        var otherTag = other._tag;
                        if (thisTag == otherTag)
                        {
                            return 0;
                        }
                        return thisTag - otherTag;
                    }
                    return 1;
                }
                else
                {
                    if (other != null)
                    {
                        return -1;
                    }
                    return 0;
                }
            }

            /// <summary>
            /// The hash is the tag itself (0, 1 or 2), which agrees with equality because equal
            /// cases always share a tag.
            /// </summary>
            public int GetHashCode(IEqualityComparer comparer)
            {
                if (this != null)
                {
                    return _tag;
                }
                return 0;
            }

            public sealed override int GetHashCode()
            {
                // Routes through the F# generic equality comparer, but the result is still just
                // the tag.
                return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
            }

            /// <summary>
            /// Structural equality used by Signal&lt;V&gt;.MatchesSignal and by every strength
            /// predicate below. It is true when the tags match, or when both sides are null. The
            /// comparer is not needed because tags are ints.
            /// </summary>
            public bool MatchesStrength(SignalStrength other, IEqualityComparer comparer)
            {
                if (this != null)
                {
                    if (other != null)
                    {
                        var thisTag = _tag;
                        var otherTag = other._tag;
                        return thisTag == otherTag;
                    }
                    return false;
                }
                return other == null;
            }

            public bool Equals(object obj, IEqualityComparer comparer)
            {
                SignalStrength signalStrength = this;
                // Anything that is not a SignalStrength, including null, is unequal.
                if (obj is SignalStrength signalStrength2)
                {
                    return signalStrength.MatchesStrength(signalStrength2, comparer);
                }
                return false;
            }

            /// <summary>
            /// Same tag test as MatchesStrength, without a comparer; Signal&lt;V&gt;.Equals relies
            /// on this one.
            /// </summary>
            public bool Equals(SignalStrength other)
            {
                if (this != null)
                {
                    if (other != null)
                    {
                        var thisTag = _tag;
                        var otherTag = other._tag;
                        return thisTag == otherTag;
                    }
                    return false;
                }
                return other == null;
            }

            public sealed override bool Equals(object obj)
            {
                // A null or foreign object is unequal; otherwise the check defers to the typed tag
                // comparison.
                if (obj is SignalStrength signalStrength)
                {
                    return Equals(signalStrength);
                }
                return false;
            }
        }

        /// <summary>
        /// Four-field record. Equality, hashing and ordering visit the fields as Source, Detail,
        /// Strength, then Value. Value is an F# option whose None is held as null, so a signal may
        /// carry no value at all.
        /// </summary>
        [Serializable]
        [CompilationMapping(SourceConstructFlags.RecordType)]
        public sealed class Signal<V> : IEquatable<Signal<V>>, IStructuralEquatable, IComparable<Signal<V>>, IComparable, IStructuralComparable
        {
            /// <summary>
            /// Origin name. ComputeConfidence counts distinct sources among Moderate signals, so
            /// two signals with the same source string count once.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal string _source;

            /// <summary>
            /// Free text that DescribeSignal prints after the source.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal string _detail;

            /// <summary>
            /// Decides which ComputeConfidence pass picks the signal up. If it is null, the
            /// strength predicates throw NullReferenceException when they call MatchesStrength on
            /// it.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal SignalStrength _strength;

            /// <summary>
            /// Null means None. The Choose passes in ComputeConfidence keep only Some payloads, and
            /// WeakWithoutValueTest looks for exactly the null case.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal FSharpOption<V> _value;

            /// <summary>
            /// Stores the arguments as given, with no checks; a null source or detail is tolerated
            /// by equality, hashing and ordering.
            /// </summary>
            [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(Signal<>))]
            public Signal(string source, string detail, SignalStrength strength, FSharpOption<V> value)
            {
                _source = source;
                _detail = detail;
                _strength = strength;
                _value = value;
            }

            [CompilationMapping(SourceConstructFlags.Field, 0)]
            public string Source
            {
                [DebuggerNonUserCode]
                get
                {
                    return _source;
                }
            }

            [CompilationMapping(SourceConstructFlags.Field, 1)]
            public string Detail
            {
                [DebuggerNonUserCode]
                get
                {
                    return _detail;
                }
            }

            [CompilationMapping(SourceConstructFlags.Field, 2)]
            public SignalStrength Strength
            {
                [DebuggerNonUserCode]
                get
                {
                    return _strength;
                }
            }

            [CompilationMapping(SourceConstructFlags.Field, 3)]
            public FSharpOption<V> Value
            {
                [DebuggerNonUserCode]
                get
                {
                    return _value;
                }
            }

            public override string ToString()
            {
                // F# "%+A" structured formatting, which prints every field with its name.
                return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<Signal<V>, string>>(new PrintfFormat<FSharpFunc<Signal<V>, string>, Unit, string, string, Signal<V>>("%+A")).Invoke(this);
            }

            /// <summary>
            /// Lexicographic order: Source first, then Detail (both ordinal, where null sorts
            /// before any string), then Strength by tag, then Value by F# generic comparison, where
            /// None sorts before Some. For example, ("a", "x", Weak) against ("a", "y", Strong)
            /// stops at Detail with a negative result, so Strength is never reached. CompareOrdinal
            /// returns a character difference, not only -1 or 1.
            /// </summary>
            public int CompareTo(Signal<V> other)
            {
                if (this != null)
                {
                    if (other != null)
                    {
                        IComparer genericComparer = LanguagePrimitives.GenericComparer;
                        var sourceOrder = string.CompareOrdinal(_source, other._source);
                        if (sourceOrder < 0)
                        {
                            return sourceOrder;
                        }
                        if (sourceOrder > 0)
                        {
                            return sourceOrder;
                        }
                        genericComparer = LanguagePrimitives.GenericComparer;
                        var detailOrder = string.CompareOrdinal(_detail, other._detail);
                        if (detailOrder < 0)
                        {
                            return detailOrder;
                        }
                        if (detailOrder > 0)
                        {
                            return detailOrder;
                        }
                        genericComparer = LanguagePrimitives.GenericComparer;
                        var strengthOrder = _strength.CompareTo(other._strength, genericComparer);
                        if (strengthOrder < 0)
                        {
                            return strengthOrder;
                        }
                        if (strengthOrder > 0)
                        {
                            return strengthOrder;
                        }
                        return LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, _value, other._value);
                    }
                    return 1;
                }
                else
                {
                    if (other != null)
                    {
                        return -1;
                    }
                    return 0;
                }
            }

            public int CompareTo(object obj)
            {
                // A foreign type throws InvalidCastException; null gives 1 through the null
                // branch.
                return CompareTo((Signal<V>)obj);
            }

            /// <summary>
            /// Same field order as the typed overload, except that Strength and Value are compared
            /// with the supplied comparer instead of the F# generic one.
            /// </summary>
            public int CompareTo(object obj, IComparer comparer)
            {
                Signal<V> signal = (Signal<V>)obj;
                if (this != null)
                {
                    if (signal != null)
                    {
                        var sourceOrder = string.CompareOrdinal(_source, signal._source);
                        if (sourceOrder < 0)
                        {
                            return sourceOrder;
                        }
                        if (sourceOrder > 0)
                        {
                            return sourceOrder;
                        }
                        var detailOrder = string.CompareOrdinal(_detail, signal._detail);
                        if (detailOrder < 0)
                        {
                            return detailOrder;
                        }
                        if (detailOrder > 0)
                        {
                            return detailOrder;
                        }
                        var strengthOrder = _strength.CompareTo(signal._strength, comparer);
                        if (strengthOrder < 0)
                        {
                            return strengthOrder;
                        }
                        if (strengthOrder > 0)
                        {
                            return strengthOrder;
                        }
                        return LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comparer, _value, signal._value);
                    }
                    return 1;
                }
                else
                {
                    if (signal != null)
                    {
                        return -1;
                    }
                    return 0;
                }
            }

            /// <summary>
            /// Mixes the fields in reverse order: Value, Strength, Detail, then Source. Each step
            /// computes hash = -1640531527 + fieldHash + (hash &lt;&lt; 6) + (hash &gt;&gt; 2),
            /// with int overflow wrapping in the default unchecked context. Starting from 0, the
            /// first step gives the constant plus the value's hash. Null strings add 0. String
            /// hashes can differ between process runs, so these hashes do not belong in storage.
            /// </summary>
            public int GetHashCode(IEqualityComparer comparer)
            {
                if (this != null)
                {
                    var hash = 0;
                    hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comparer, _value) + ((hash << 6) + (hash >> 2)));
                    hash = -1640531527 + (_strength.GetHashCode(comparer) + ((hash << 6) + (hash >> 2)));
                    int detailHash;
                    if (_detail == null)
                    {
                        detailHash = 0;
                    }
                    else
                    {
                        detailHash = _detail.GetHashCode();
                    }
                    hash = -1640531527 + (detailHash + ((hash << 6) + (hash >> 2)));
                    int sourceHash;
                    if (_source == null)
                    {
                        sourceHash = 0;
                    }
                    else
                    {
                        sourceHash = _source.GetHashCode();
                    }
                    hash = -1640531527 + (sourceHash + ((hash << 6) + (hash >> 2)));
                    return hash;
                }
                return 0;
            }

            public sealed override int GetHashCode()
            {
                // Uses the F# generic equality comparer for the Value part, matching what
                // Equals(object) treats as equal.
                return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
            }

            /// <summary>
            /// Checks Source and Detail with ordinal string equality, then the Strength tag, then
            /// Value with the given comparer. It returns false at the first field that differs, so
            /// later fields are not examined.
            /// </summary>
            public bool MatchesSignal(Signal<V> other, IEqualityComparer comparer)
            {
                if (this != null)
                {
                    if (other != null)
                    {
                        if (string.Equals(_source, other._source))
                        {
                            if (string.Equals(_detail, other._detail))
                            {
                                if (_strength.MatchesStrength(other._strength, comparer))
                                {
                                    return LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comparer, _value, other._value);
                                }
                                return false;
                            }
                            return false;
                        }
                        return false;
                    }
                    return false;
                }
                return other == null;
            }

            public bool Equals(object obj, IEqualityComparer comparer)
            {
                // Null or foreign objects are unequal; otherwise the check defers to MatchesSignal
                // with the caller's comparer.
                if (obj is Signal<V> signal)
                {
                    return MatchesSignal(signal, comparer);
                }
                return false;
            }

            /// <summary>
            /// Same field order as MatchesSignal, but Value uses the ER form of F# generic
            /// equality, under which a floating-point NaN equals itself, so equal values hash alike
            /// in dictionaries.
            /// </summary>
            public bool Equals(Signal<V> other)
            {
                if (this != null)
                {
                    if (other != null)
                    {
                        if (string.Equals(_source, other._source))
                        {
                            if (string.Equals(_detail, other._detail))
                            {
                                if (_strength.Equals(other._strength))
                                {
                                    return LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(_value, other._value);
                                }
                                return false;
                            }
                            return false;
                        }
                        return false;
                    }
                    return false;
                }
                return other == null;
            }

            public sealed override bool Equals(object obj)
            {
                // Null or foreign objects are unequal; otherwise the check defers to the typed
                // Equals.
                if (obj is Signal<V> signal)
                {
                    return Equals(signal);
                }
                return false;
            }
        }

        /// <summary>
        /// Builds a curried "%s - %s" formatter and applies it to the source and then the detail.
        /// For example, a signal with source "A" and detail "B" yields "A - B". Strength and Value
        /// are not shown.
        /// </summary>
        internal static string DescribeSignal<V>(Signal<V> x)
        {
            FSharpFunc<string, FSharpFunc<string, string>> format = PrintfModule.PrintFormatToStringThen<FSharpFunc<string, FSharpFunc<string, string>>>(new PrintfFormat<FSharpFunc<string, FSharpFunc<string, string>>, Unit, string, string, Tuple<string, string>>("%s - %s"));
            return FSharpFunc<string, string>.InvokeFast(new FormatPartialApplication(format), x._source, x._detail);
        }

        /// <summary>
        /// Curried wrapper around the formatter. InvokeFast on a plain FSharpFunc calls Invoke with
        /// the first string, then calls Invoke with the second string on the function that comes
        /// back.
        /// </summary>
        [Serializable]
        internal sealed class FormatPartialApplication : FSharpFunc<string, FSharpFunc<string, string>>
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpFunc<string, FSharpFunc<string, string>> InnerFunction;

            [DebuggerNonUserCode]
            internal FormatPartialApplication(FSharpFunc<string, FSharpFunc<string, string>> format)
            {
                InnerFunction = format;
            }

            /// <summary>
            /// Applies the source string and returns a one-argument function still waiting for the
            /// detail string.
            /// </summary>
            public override FSharpFunc<string, string> Invoke(string x)
            {
                FSharpFunc<string, string> applied = InnerFunction.Invoke(x);
                return new ForwardingStringFunction(applied);
            }
        }

        /// <summary>
        /// Holds the formatter with the source already applied; invoking it with the detail string
        /// produces the finished text.
        /// </summary>
        [Serializable]
        internal sealed class ForwardingStringFunction : FSharpFunc<string, string>
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpFunc<string, string> Target;

            [DebuggerNonUserCode]
            internal ForwardingStringFunction(FSharpFunc<string, string> applied)
            {
                Target = applied;
            }

            public override string Invoke(string y)
            {
                return Target.Invoke(y);
            }
        }

        /// <summary>
        /// Stateless adapter with one shared Instance per V, so DescribeSignal can be passed
        /// wherever an F# function from signal to string is expected.
        /// </summary>
        [Serializable]
        internal sealed class SignalFormatter<V> : FSharpFunc<Signal<V>, string>
        {
            [DebuggerNonUserCode]
            internal SignalFormatter()
            {
            }

            internal static readonly SignalFormatter<V> Instance = new SignalFormatter<V>();

            public override string Invoke(Signal<V> x)
            {
                return Scoring.DescribeSignal<V>(x);
            }
        }

        /// <summary>
        /// All list passes run before any rule is tested, and then the first matching rule wins. An
        /// empty list makes every pass false or zero and ends at Low.
        /// </summary>
        internal static VirtualizationTypes.VirtualizationConfidence ComputeConfidence<V>(FSharpList<Signal<V>> xs)
        {
            // Any single Strong signal yields High at the first rule, whatever the other signals
            // say.
            bool hasStrong = ListModule.Exists<Signal<V>>(StrongStrengthTest<V>.Instance, xs);
            FSharpList<Signal<V>> moderateSignals = ListModule.Filter<Signal<V>>(ModerateStrengthFilter<V>.Instance, xs);
            // Counts distinct source strings among Moderate signals; for example, sources a, a and
            // b give 2.
            int moderateSourceCount = ListModule.Distinct<string>(ListModule.Map<Signal<V>, string>(SourceSelector<V>.Instance, moderateSignals)).Length;
            // Distinct Some payloads among Moderate signals, compared by F# structural equality. A
            // Moderate signal with None still adds its source to the count but adds no value here.
            FSharpList<V> moderateValues = ListModule.Distinct<V>(ListModule.Choose<Signal<V>, V>(OptionalValueGetter<V>.Instance, moderateSignals));
            // Distinct Some payloads from Weak signals, used only to corroborate the Moderate
            // values.
            FSharpList<V> weakValues = ListModule.Distinct<V>(ListModule.Choose<Signal<V>, V>(OptionalValueSelector<V>.Instance, ListModule.Filter<Signal<V>>(WeakStrengthFilter<V>.Instance, xs)));
            // True when at least one Moderate value also appears among the Weak values;
            // MembershipTest carries weakValues into the Exists call.
            bool corroborated = ListModule.Exists<V>(new MembershipTest<V>(weakValues), moderateValues);
            bool hasWeakWithoutValue = ListModule.Exists<Signal<V>>(WeakWithoutValueTest<V>.Instance, xs);
            bool hasWeak = ListModule.Exists<Signal<V>>(WeakStrengthTest<V>.Instance, xs);
            if (hasStrong)
            {
                return VirtualizationTypes.VirtualizationConfidence.High;
            }
            // Several sources with disagreeing values grade Low. For example, Moderate (a, X) and
            // (b, Y) give 2 sources and 2 values, so the result is Low. Moderate (a, X) and (b,
            // X), or (a, X) and (b, None), leave one value and fall through to High.
            if (moderateSourceCount >= 2 && moderateValues.Length >= 2)
            {
                return VirtualizationTypes.VirtualizationConfidence.Low;
            }
            if (moderateSourceCount >= 2)
            {
                return VirtualizationTypes.VirtualizationConfidence.High;
            }
            // A single Moderate source is raised to High when a Weak signal carries one of its
            // values. For example, Moderate (a, X) with Weak (c, X) gives High, while Moderate (a,
            // X) with Weak (c, Y) drops to Medium at the next rule.
            if (moderateSourceCount == 1 && corroborated)
            {
                return VirtualizationTypes.VirtualizationConfidence.High;
            }
            if (moderateSourceCount == 1)
            {
                return VirtualizationTypes.VirtualizationConfidence.Medium;
            }
            // Reached only when no Strong or Moderate signal exists. A Weak signal with None gives
            // Medium, while Weak signals that all carry values give Low.
            if (hasWeakWithoutValue)
            {
                return VirtualizationTypes.VirtualizationConfidence.Medium;
            }
            if (hasWeak)
            {
                return VirtualizationTypes.VirtualizationConfidence.Low;
            }
            // No Strong, Moderate or Weak signal matched, which includes the empty list.
            return VirtualizationTypes.VirtualizationConfidence.Low;
        }

        /// <summary>
        /// Cached predicate for the Strong pass; it compares the signal's strength to the shared
        /// Strong case by tag.
        /// </summary>
        [Serializable]
        internal sealed class StrongStrengthTest<V> : FSharpFunc<Signal<V>, bool>
        {
            [DebuggerNonUserCode]
            internal StrongStrengthTest()
            {
            }

            internal static readonly StrongStrengthTest<V> Instance = new StrongStrengthTest<V>();

            public override bool Invoke(Signal<V> valueSignal)
            {
                SignalStrength strength = valueSignal._strength;
                SignalStrength x = SignalStrength.Strong;
                return strength.MatchesStrength(x, LanguagePrimitives.GenericEqualityComparer);
            }
        }

        /// <summary>
        /// Cached predicate that selects Moderate signals for the source and value passes.
        /// </summary>
        [Serializable]
        internal sealed class ModerateStrengthFilter<V> : FSharpFunc<Signal<V>, bool>
        {
            [DebuggerNonUserCode]
            internal ModerateStrengthFilter()
            {
            }

            internal static readonly ModerateStrengthFilter<V> Instance = new ModerateStrengthFilter<V>();

            public override bool Invoke(Signal<V> valueSignal)
            {
                SignalStrength strength = valueSignal._strength;
                SignalStrength x = SignalStrength.Moderate;
                return strength.MatchesStrength(x, LanguagePrimitives.GenericEqualityComparer);
            }
        }

        /// <summary>
        /// Projects a signal to its source string so that Distinct can count sources.
        /// </summary>
        [Serializable]
        internal sealed class SourceSelector<V> : FSharpFunc<Signal<V>, string>
        {
            [DebuggerNonUserCode]
            internal SourceSelector()
            {
            }

            internal static readonly SourceSelector<V> Instance = new SourceSelector<V>();

            public override string Invoke(Signal<V> s)
            {
                return s._source;
            }
        }

        /// <summary>
        /// Returns the option as stored. Choose keeps the payload of each Some and drops each None
        /// (null).
        /// </summary>
        [Serializable]
        internal sealed class OptionalValueGetter<V> : FSharpFunc<Signal<V>, FSharpOption<V>>
        {
            [DebuggerNonUserCode]
            internal OptionalValueGetter()
            {
            }

            internal static readonly OptionalValueGetter<V> Instance = new OptionalValueGetter<V>();

            public override FSharpOption<V> Invoke(Signal<V> s)
            {
                return s._value;
            }
        }

        /// <summary>
        /// Same projection as OptionalValueGetter, used on the Weak signals.
        /// </summary>
        [Serializable]
        internal sealed class OptionalValueSelector<V> : FSharpFunc<Signal<V>, FSharpOption<V>>
        {
            [DebuggerNonUserCode]
            internal OptionalValueSelector()
            {
            }

            internal static readonly OptionalValueSelector<V> Instance = new OptionalValueSelector<V>();

            public override FSharpOption<V> Invoke(Signal<V> s)
            {
                return s._value;
            }
        }

        /// <summary>
        /// Cached predicate that selects Weak signals before their values are collected.
        /// </summary>
        [Serializable]
        internal sealed class WeakStrengthFilter<V> : FSharpFunc<Signal<V>, bool>
        {
            [DebuggerNonUserCode]
            internal WeakStrengthFilter()
            {
            }

            internal static readonly WeakStrengthFilter<V> Instance = new WeakStrengthFilter<V>();

            public override bool Invoke(Signal<V> valueSignal)
            {
                SignalStrength strength = valueSignal._strength;
                SignalStrength x = SignalStrength.Weak;
                return strength.MatchesStrength(x, LanguagePrimitives.GenericEqualityComparer);
            }
        }

        /// <summary>
        /// Unlike the other predicates, this one holds per-call data, the list of Weak values, so
        /// ComputeConfidence builds a new one on every call instead of sharing an Instance.
        /// </summary>
        [Serializable]
        internal sealed class MembershipTest<V> : FSharpFunc<V, bool>
        {
            /// <summary>
            /// Distinct Weak values against which each Moderate value is looked up.
            /// </summary>
            public FSharpList<V> corroboratorVendors;

            [DebuggerNonUserCode]
            internal MembershipTest(FSharpList<V> corroboratorVendors)
            {
                this.corroboratorVendors = corroboratorVendors;
            }

            /// <summary>
            /// Passes the candidate as both arguments; ContainsValue compares only the first one
            /// against the list.
            /// </summary>
            public override bool Invoke(V vendor)
            {
                return Scoring.ContainsValue<V, V>(vendor, vendor, corroboratorVendors);
            }
        }

        /// <summary>
        /// True only for a Weak signal whose value is None (null). Strong and Moderate signals
        /// without a value give false.
        /// </summary>
        [Serializable]
        internal sealed class WeakWithoutValueTest<V> : FSharpFunc<Signal<V>, bool>
        {
            [DebuggerNonUserCode]
            internal WeakWithoutValueTest()
            {
            }

            internal static readonly WeakWithoutValueTest<V> Instance = new WeakWithoutValueTest<V>();

            public override bool Invoke(Signal<V> signal)
            {
                SignalStrength strength = signal._strength;
                SignalStrength x = SignalStrength.Weak;
                if (strength.MatchesStrength(x, LanguagePrimitives.GenericEqualityComparer))
                {
                    return signal._value == null;
                }
                return false;
            }
        }

        /// <summary>
        /// Same Weak-tag test as WeakStrengthFilter, used with Exists to decide the final Low rule.
        /// </summary>
        [Serializable]
        internal sealed class WeakStrengthTest<V> : FSharpFunc<Signal<V>, bool>
        {
            [DebuggerNonUserCode]
            internal WeakStrengthTest()
            {
            }

            internal static readonly WeakStrengthTest<V> Instance = new WeakStrengthTest<V>();

            public override bool Invoke(Signal<V> valueSignal)
            {
                SignalStrength strength = valueSignal._strength;
                SignalStrength x = SignalStrength.Weak;
                return strength.MatchesStrength(x, LanguagePrimitives.GenericEqualityComparer);
            }
        }

        /// <summary>
        /// Negated Weak-tag test, so it is true for Strong and Moderate signals.
        /// </summary>
        [Serializable]
        internal sealed class NotWeakStrengthTest<V> : FSharpFunc<Signal<V>, bool>
        {
            [DebuggerNonUserCode]
            internal NotWeakStrengthTest()
            {
            }

            internal static readonly NotWeakStrengthTest<V> Instance = new NotWeakStrengthTest<V>();

            public override bool Invoke(Signal<V> valueSignal)
            {
                SignalStrength strength = valueSignal._strength;
                SignalStrength x = SignalStrength.Weak;
                return !strength.MatchesStrength(x, LanguagePrimitives.GenericEqualityComparer);
            }
        }

        /// <summary>
        /// True when the signal carries Some value, that is, when the option is not null.
        /// </summary>
        [Serializable]
        internal sealed class HasValueTest<V> : FSharpFunc<Signal<V>, bool>
        {
            [DebuggerNonUserCode]
            internal HasValueTest()
            {
            }

            internal static readonly HasValueTest<V> Instance = new HasValueTest<V>();

            public override bool Invoke(Signal<V> s)
            {
                return s._value != null;
            }
        }

        /// <summary>
        /// Returns the shared ranker, the same object on every call for a given T.
        /// </summary>
        [CompilationMapping(SourceConstructFlags.Value)]
        internal static FSharpFunc<Signal<T>, int> GetStrengthRanker<T>()
        {
            return StrengthRanker<T>.Instance;
        }

        /// <summary>
        /// Maps strength to a sort key: Strong gives 0, Moderate gives 1 and Weak gives 2, so an
        /// ascending sort puts the strongest signals first. Any Level outside 1 and 2 falls to the
        /// default and ranks with Strong.
        /// </summary>
        [Serializable]
        internal sealed class StrengthRanker<T> : FSharpFunc<Signal<T>, int>
        {
            [DebuggerNonUserCode]
            internal StrengthRanker()
            {
            }

            internal static readonly StrengthRanker<T> Instance = new StrengthRanker<T>();

            public override int Invoke(Signal<T> s)
            {
                switch (s._strength.Level)
                {
                    default:
                        return 0;
                    case 1:
                        return 1;
                    case 2:
                        return 2;
                }
            }
        }

        /// <summary>
        /// Another projection that returns the stored option unchanged, with None as null.
        /// </summary>
        [Serializable]
        internal sealed class OptionalValueReader<V> : FSharpFunc<Signal<V>, FSharpOption<V>>
        {
            [DebuggerNonUserCode]
            internal OptionalValueReader()
            {
            }

            internal static readonly OptionalValueReader<V> Instance = new OptionalValueReader<V>();

            public override FSharpOption<V> Invoke(Signal<V> s)
            {
                return s._value;
            }
        }

        /// <summary>
        /// Linear scan using F# generic equality. It returns true at the first element equal to the
        /// candidate and false on reaching the empty node, whose TailOrNull is null, so an empty
        /// list gives false at once. It runs as a loop, so stack depth does not grow with list
        /// length.
        /// </summary>
        internal static bool ContainsValue<V, T>(V candidate, T id, FSharpList<V> xs)
        {
            while (true)
            {
                if (xs.TailOrNull != null)
                {
                    FSharpList<V> tailOrNull = xs.TailOrNull;
                    V headOrDefault = xs.HeadOrDefault;
                    if (!LanguagePrimitives.HashCompare.GenericEqualityIntrinsic<V>(candidate, headOrDefault))
                    {
                        xs = tailOrNull;
                        continue;
                    }
                    return true;
                }
                break;
            }
            return false;
        }
    }
}
