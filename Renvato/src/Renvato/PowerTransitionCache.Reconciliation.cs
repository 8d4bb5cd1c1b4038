/*
 * Gives PowerTransitionRecord its equality overrides and declares two F#-shaped types.
 * ReconciliationCandidate pairs a string key with an optional string hint. ReconciliationMatch is
 * a three-case union: no match, a unique match carrying one string, or an ambiguous match.
 * Candidates order by ordinal key and then by hint, and matches order by case number and then by
 * ordinal item. The typed, object and comparer-taking overloads all route into a few core
 * comparisons. Hash codes fold the same fields that Equals reads, mixing them with the constant
 * -1640531527, so two values that Equals accepts hash alike.
 */
using Microsoft.FSharp.Core;

namespace Renvato;

public static partial class PowerTransitionCache
{
    public sealed partial class PowerTransitionRecord : global::System.IEquatable<PowerTransitionRecord>, global::System.Collections.IStructuralEquatable, global::System.IComparable<PowerTransitionRecord>, global::System.IComparable, global::System.Collections.IStructuralComparable
    {
        /// <summary>
        /// A null obj or one of another type gives false. Otherwise the work goes to Equals2 with
        /// the caller's comparer. That path is separate from the typed Equals below, so a change to
        /// one does not carry over to the other.
        /// </summary>
        public bool Equals(object obj, global::System.Collections.IEqualityComparer comparer)
        {
            PowerTransitionRecord self = this;
            PowerTransitionRecord other = obj as PowerTransitionRecord;
            if (other != null)
            {
                return self.Equals2(other, comparer);
            }

            return false;
        }

        /// <summary>
        /// The cheap fields are tested first: StateName by ordinal string.Equals, then StateIndex.
        /// Only when both agree is the pair handed to EqualsIdentityFields, with a null comparer. A
        /// null other gives false.
        /// </summary>
        public bool Equals(PowerTransitionRecord other)
        {
            bool result;
            if (this != null)
            {
                if (other != null)
                {
                    if (string.Equals(StateName, other.StateName))
                    {
                        if (StateIndex == other.StateIndex)
                        {
                            return EqualsIdentityFields(this, other, null);
                        }

                        return false;
                    }

                    return false;
                }

                return false;
            }

            result = other == null;
            return result;
        }

        /// <summary>
        /// The type test makes an object of any other type unequal instead of throwing, and a real
        /// record goes through the typed Equals above.
        /// </summary>
        public sealed override bool Equals(object obj)
        {
            PowerTransitionRecord other = obj as PowerTransitionRecord;
            if (other != null)
            {
                return Equals(other);
            }

            return false;
        }
    }

    /// <summary>
    /// Equality, ordering and hashing all read the fields key and hint directly. Assigning either
    /// field after a candidate sits in a hashed set or a sorted collection changes the slot or
    /// position it belongs in.
    /// </summary>
    [global::System.Serializable]
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.RecordType | global::Microsoft.FSharp.Core.SourceConstructFlags.NonPublicRepresentation)]
    internal sealed class ReconciliationCandidate : global::System.IEquatable<ReconciliationCandidate>, global::System.Collections.IStructuralEquatable, global::System.IComparable<ReconciliationCandidate>, global::System.IComparable, global::System.Collections.IStructuralComparable
    {
        /// <summary>
        /// This is the primary field for ordering and equality, compared with ordinal rules. "a"
        /// and "A" are therefore different keys, and sort order follows UTF-16 code units rather
        /// than culture.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        internal string key;

        /// <summary>
        /// An F# option where None is held as null. It is compared and hashed through F# generic
        /// operations, under which None sorts before any Some value.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        internal FSharpOption<string> hint;

        /// <summary>
        /// Both values are stored exactly as given, with no null checks. DynamicDependency keeps
        /// the type's fields and properties from being trimmed, so F# reflection can still find
        /// them.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.DynamicDependency(global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(ReconciliationCandidate))]
        internal ReconciliationCandidate(string key, FSharpOption<string> hint)
        {
            this.key = key;
            this.hint = hint;
        }

        /// <summary>
        /// The CompilationMapping field indices fix the order in which F# reflection reports the
        /// record's fields: Key at 0, Hint at 1.
        /// </summary>
        [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 0)]
        internal string Key
        {
            [global::System.Diagnostics.DebuggerNonUserCode]
            get
            {
                return key;
            }
        }

        [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 1)]
        internal FSharpOption<string> Hint
        {
            [global::System.Diagnostics.DebuggerNonUserCode]
            get
            {
                return hint;
            }
        }

        /// <summary>
        /// Builds an F# printf format from text returned by ResourceDecoder.LookupString and
        /// applies the resulting formatter to this candidate.
        /// </summary>
        public override string ToString()
        {
            return global::Microsoft.FSharp.Core.ExtraTopLevelOperators.PrintFormatToString(new global::Microsoft.FSharp.Core.PrintfFormat<global::Microsoft.FSharp.Core.FSharpFunc<ReconciliationCandidate, string>, global::Microsoft.FSharp.Core.Unit, string, string, ReconciliationCandidate>(global::ResourceDecoder.LookupString(-1293266506))).Invoke(this);
        }

        /// <summary>
        /// The ordinal key comparison decides first, and its raw result is returned as is, so
        /// callers get any sign-bearing int rather than only -1, 0 or 1. Only on a key tie is hint
        /// compared, through GenericComparer. Example: keys "b" and "a" give a positive result;
        /// equal keys with hints None and Some "x" give a negative one.
        /// </summary>
        public int CompareTo(ReconciliationCandidate other)
        {
            int result;
            if (this != null)
            {
                if (other != null)
                {
                    int num = string.CompareOrdinal(key, other.key);
                    if (num < 0)
                    {
                        result = num;
                    }
                    else
                    {
                        if (num > 0)
                        {
                            result = num;
                        }
                        else
                        {
                            result = global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(global::Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer, hint, other.hint);
                        }
                    }
                }
                else
                {
                    // A non-null candidate sorts after null, and two nulls compare as 0, matching
                    // the null handling in Equals.
                    result = 1;
                }
            }
            else
            {
                if (other != null)
                {
                    result = -1;
                }
                else
                {
                    result = 0;
                }
            }

            return result;
        }

        /// <summary>
        /// The cast throws InvalidCastException for an object of another type. A null argument
        /// casts to null and so compares as greater, returning 1.
        /// </summary>
        public int CompareTo(object other)
        {
            return CompareTo((ReconciliationCandidate)other);
        }

        /// <summary>
        /// Same ordering as the typed CompareTo, except that the supplied comparer is used for
        /// hint. The key stays ordinal whatever comparer is passed.
        /// </summary>
        public int CompareTo(object other, global::System.Collections.IComparer comparer)
        {
            ReconciliationCandidate obj = (ReconciliationCandidate)other;
            if (this != null)
            {
                if ((ReconciliationCandidate)other != null)
                {
                    int num = string.CompareOrdinal(key, obj.key);
                    if (num < 0)
                    {
                        return num;
                    }

                    if (num > 0)
                    {
                        return num;
                    }

                    return global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comparer, hint, obj.hint);
                }

                return 1;
            }

            if ((ReconciliationCandidate)other != null)
            {
                return -1;
            }

            return 0;
        }

        /// <summary>
        /// Folds hint first and key second into a running value, with null key hashing as 0. This
        /// mirrors the fields that both Equals methods test.
        /// </summary>
        public int GetHashCode(global::System.Collections.IEqualityComparer comparer)
        {
            if (this != null)
            {
                int num = 0;
                // Because num starts at 0 its shift term is 0, so num becomes -1640531527 plus the
                // hint's hash. For example, a hint hash of 5 gives -1640531522.
                num = -1640531527 + (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comparer, hint) + ((num << 6) + (num >> 2)));
                int num2 = -1640531527;
                string text = key;
                int num3;
                if (text is null)
                {
                    num3 = 0;
                }
                else
                {
                    num3 = text.GetHashCode();
                }

                // Adds the key's hash to (num << 6) + (num >> 2) of the hint-derived num. The
                // right shift is arithmetic, so a negative num stays negative, and the additions
                // wrap silently in C#'s default unchecked context.
                return num2 + (num3 + ((num << 6) + (num >> 2)));
            }

            return 0;
        }

        /// <summary>
        /// Uses F#'s GenericEqualityComparer, so the parameterless hash treats hint the same way as
        /// the comparer-taking overload does when given that comparer.
        /// </summary>
        public sealed override int GetHashCode()
        {
            return GetHashCode(global::Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer);
        }

        /// <summary>
        /// Compares key by ordinal string.Equals and, only if the keys match, compares hint through
        /// the supplied comparer. A null other gives false, and two nulls are equal.
        /// </summary>
        internal bool EqualsWithComparer(ReconciliationCandidate other, global::System.Collections.IEqualityComparer comparer)
        {
            bool result;
            if (this != null)
            {
                if (other != null)
                {
                    if (string.Equals(key, other.key))
                    {
                        return global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comparer, hint, other.hint);
                    }

                    return false;
                }

                return false;
            }

            result = other == null;
            return result;
        }

        /// <summary>
        /// The as cast turns an object of another type into null, which makes the result false
        /// rather than an exception.
        /// </summary>
        public bool Equals(object other, global::System.Collections.IEqualityComparer comparer)
        {
            return EqualsWithComparer(other as ReconciliationCandidate, comparer);
        }

        /// <summary>
        /// Key is compared ordinally, then hint with F#'s equivalence-relation equality. This typed
        /// overload ignores any comparer and is the one the object overload below uses.
        /// </summary>
        public bool Equals(ReconciliationCandidate other)
        {
            bool result;
            if (this != null)
            {
                if (other != null)
                {
                    if (string.Equals(key, other.key))
                    {
                        return global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(hint, other.hint);
                    }

                    return false;
                }

                return false;
            }

            result = other == null;
            return result;
        }

        /// <summary>
        /// Non-candidates, including null, are unequal, and real candidates go to the typed Equals.
        /// </summary>
        public sealed override bool Equals(object other)
        {
            ReconciliationCandidate obj = other as ReconciliationCandidate;
            if (obj != null)
            {
                return Equals(obj);
            }

            return false;
        }
    }

    /// <summary>
    /// A closed three-case union in which each case is its own nested subclass. The case numbers 0,
    /// 1 and 2 drive ordering, equality and the hashes of the payload-free cases.
    /// </summary>
    [global::System.Serializable]
    [global::System.Diagnostics.DebuggerDisplay("{__DebugDisplay(),nq}")]
    [global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Auto, CharSet = global::System.Runtime.InteropServices.CharSet.Auto)]
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.SumType | global::Microsoft.FSharp.Core.SourceConstructFlags.NonPublicRepresentation)]
    internal abstract class ReconciliationMatch : global::System.IEquatable<ReconciliationMatch>, global::System.Collections.IStructuralEquatable, global::System.IComparable<ReconciliationMatch>, global::System.IComparable, global::System.Collections.IStructuralComparable
    {
        /// <summary>
        /// Shared instances returned by the NoMatch and AmbiguousMatch properties. Equals compares
        /// by case rather than by reference, so a separately built _NoMatch still equals this one.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        internal static readonly ReconciliationMatch NoMatchInstance = new _NoMatch();

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        internal static readonly ReconciliationMatch AmbiguousMatchInstance = new _AmbiguousMatch();

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.Diagnostics.CodeAnalysis.DynamicDependency(global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicNestedTypes | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicNestedTypes | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(ReconciliationMatch))]
        internal ReconciliationMatch()
        {
        }

        /// <summary>
        /// These constants must stay in step with CaseIndex and with the tag expressions repeated
        /// inline in CompareTo, GetHashCode and the Equals methods. Renumbering one place alone
        /// makes ordering, hashing and equality disagree.
        /// </summary>
        public static class Tags
        {
            public const int NoMatch = 0;
            public const int UniqueMatch = 1;
            public const int AmbiguousMatch = 2;
        }

        // F# reflection builds case 1 through NewUniqueMatch (the case name is Tags.UniqueMatch).
        internal static ReconciliationMatch NewUniqueMatch(string item) => CreateUnique(item);

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.Diagnostics.DebuggerNonUserCode]
        internal static ReconciliationMatch NoMatch
        {
            [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 0)]
            [global::System.Diagnostics.DebuggerNonUserCode]
            get
            {
                return NoMatchInstance;
            }
        }

        /// <summary>
        /// Tested by runtime type rather than by reference to NoMatchInstance, so any _NoMatch
        /// instance reports true.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.Diagnostics.DebuggerNonUserCode]
        internal bool IsNoMatch
        {
            [global::System.Diagnostics.DebuggerNonUserCode]
            get
            {
                return this is _NoMatch;
            }
        }

        /// <summary>
        /// Builds a new UniqueMatch on every call, with no sharing and no null check. A null item
        /// is accepted and later hashes as 0.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 1)]
        internal static ReconciliationMatch CreateUnique(string item)
        {
            return new UniqueMatch(item);
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        internal bool IsUniqueMatch
        {
            [global::System.Diagnostics.DebuggerNonUserCode]
            get
            {
                return this is UniqueMatch;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.Diagnostics.DebuggerNonUserCode]
        internal static ReconciliationMatch AmbiguousMatch
        {
            [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 2)]
            [global::System.Diagnostics.DebuggerNonUserCode]
            get
            {
                return AmbiguousMatchInstance;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        internal bool IsAmbiguousMatch
        {
            [global::System.Diagnostics.DebuggerNonUserCode]
            get
            {
                return this is _AmbiguousMatch;
            }
        }

        // F# reflection reads the case number from Tag.
        public int Tag => CaseIndex;

        /// <summary>
        /// Ambiguous is tested first, then unique, and anything else falls through to 0, which is
        /// how NoMatch gets its number.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        internal int CaseIndex
        {
            [global::System.Diagnostics.DebuggerNonUserCode]
            get
            {
                int result;
                if (this is _AmbiguousMatch)
                {
                    result = 2;
                }
                else if (this is UniqueMatch)
                {
                    result = 1;
                }
                else
                {
                    result = 0;
                }

                return result;
            }
        }

        /// <summary>
        /// Called by the DebuggerDisplay attributes on this class and on each case. It fetches its
        /// format text with a different lookup key than ToString, so the debugger line and ToString
        /// can differ.
        /// </summary>
        [global::System.Runtime.CompilerServices.SpecialName]
        [global::System.Diagnostics.DebuggerNonUserCode]
        internal object __DebugDisplay()
        {
            return global::Microsoft.FSharp.Core.ExtraTopLevelOperators.PrintFormatToString(new global::Microsoft.FSharp.Core.PrintfFormat<global::Microsoft.FSharp.Core.FSharpFunc<ReconciliationMatch, string>, global::Microsoft.FSharp.Core.Unit, string, string, string>(global::ResourceDecoder.LookupString(-1293242284))).Invoke(this);
        }

        /// <summary>
        /// Formats the whole union value through an F# printf formatter whose format text comes
        /// from ResourceDecoder.LookupString.
        /// </summary>
        public override string ToString()
        {
            return global::Microsoft.FSharp.Core.ExtraTopLevelOperators.PrintFormatToString(new global::Microsoft.FSharp.Core.PrintfFormat<global::Microsoft.FSharp.Core.FSharpFunc<ReconciliationMatch, string>, global::Microsoft.FSharp.Core.Unit, string, string, ReconciliationMatch>(global::ResourceDecoder.LookupString(-1293266506))).Invoke(this);
        }

        /// <summary>
        /// Cases order by number: NoMatch before UniqueMatch before AmbiguousMatch. Two unique
        /// matches then compare their items ordinally. Example: UniqueMatch("a") against
        /// AmbiguousMatch gives 1 - 2 = -1, and UniqueMatch("b") against UniqueMatch("a") is
        /// positive.
        /// </summary>
        public int CompareTo(ReconciliationMatch other)
        {
            int result;
            if (this != null)
            {
                if (other != null)
                {
                    int num = ((!(this is _AmbiguousMatch)) ? ((!(this is UniqueMatch)) ? 0 : 1) : 2);
                    int num2 = ((!(other is _AmbiguousMatch)) ? ((!(other is UniqueMatch)) ? 0 : 1) : 2);
                    if (num == num2)
                    {
                        if (this is UniqueMatch uniqueMatch)
                        {
                            // Equal case numbers with this being a UniqueMatch mean other is one
                            // too, so this cast cannot fail.
                            UniqueMatch uniqueMatch2 = (UniqueMatch)(object)other;
                            return string.CompareOrdinal(uniqueMatch.item, uniqueMatch2.item);
                        }

                        return 0;
                    }

                    // The difference of two case numbers lies between -2 and 2. Its sign alone
                    // carries the order.
                    return num - num2;
                }

                // A non-null match sorts after null, and two nulls compare as 0.
                result = 1;
            }
            else
            {
                if (other != null)
                {
                    result = -1;
                }
                else
                {
                    result = 0;
                }
            }

            return result;
        }

        /// <summary>
        /// An object of another type throws InvalidCastException, while null casts to null and
        /// yields 1.
        /// </summary>
        public int CompareTo(object other)
        {
            return CompareTo((ReconciliationMatch)other);
        }

        /// <summary>
        /// Ordering matches the typed CompareTo. The comparer argument is not consulted, and items
        /// are always compared ordinally.
        /// </summary>
        public int CompareTo(object other, global::System.Collections.IComparer comparer)
        {
            ReconciliationMatch obj = (ReconciliationMatch)other;
            if (this != null)
            {
                if ((ReconciliationMatch)other != null)
                {
                    int num = ((!(this is _AmbiguousMatch)) ? ((!(this is UniqueMatch)) ? 0 : 1) : 2);
                    int num2 = ((!((ReconciliationMatch)other is _AmbiguousMatch)) ? (((ReconciliationMatch)other is UniqueMatch) ? 1 : 0) : 2);
                    if (num == num2)
                    {
                        if (this is UniqueMatch uniqueMatch)
                        {
                            UniqueMatch uniqueMatch2 = (UniqueMatch)(object)obj;
                            return string.CompareOrdinal(uniqueMatch.item, uniqueMatch2.item);
                        }

                        return 0;
                    }

                    return num - num2;
                }

                return 1;
            }

            if ((ReconciliationMatch)other != null)
            {
                return -1;
            }

            return 0;
        }

        /// <summary>
        /// Unique matches mix their item's hash with a seed, while the payload-free cases hash to
        /// their bare case number.
        /// </summary>
        public int GetHashCode(global::System.Collections.IEqualityComparer comparer)
        {
            if (this != null)
            {
                int num = 0;
                if (this is UniqueMatch uniqueMatch)
                {
                    num = 1;
                    int num2 = -1640531527;
                    string text = uniqueMatch.item;
                    int num3;
                    if (text is null)
                    {
                        num3 = 0;
                    }
                    else
                    {
                        num3 = text.GetHashCode();
                    }

                    // With num 1, the term (1 << 6) + (1 >> 2) is 64, so the result is -1640531527
                    // + itemHash + 64. A null item therefore hashes to -1640531463. The string
                    // hash on modern .NET varies between processes, so these values are only
                    // comparable within one run.
                    return num2 + (num3 + ((num << 6) + (num >> 2)));
                }

                // Reached only for payload-free cases, so NoMatch hashes to 0 and AmbiguousMatch
                // to 2.
                int num4 = ((!(this is _AmbiguousMatch)) ? ((!(this is UniqueMatch)) ? 0 : 1) : 2);
                return num4;
            }

            return 0;
        }

        public sealed override int GetHashCode()
        {
            return GetHashCode(global::Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer);
        }

        /// <summary>
        /// Equal case numbers decide equality for the payload-free cases, and unique matches
        /// compare items with ordinal string.Equals. The comparer argument is not used.
        /// </summary>
        internal bool EqualsWithComparer(ReconciliationMatch other, global::System.Collections.IEqualityComparer comparer)
        {
            bool result;
            if (this != null)
            {
                if (other != null)
                {
                    int num = ((!(this is _AmbiguousMatch)) ? ((!(this is UniqueMatch)) ? 0 : 1) : 2);
                    int num2 = ((!(other is _AmbiguousMatch)) ? ((!(other is UniqueMatch)) ? 0 : 1) : 2);
                    if (num == num2)
                    {
                        if (this is UniqueMatch uniqueMatch)
                        {
                            // The case numbers matched and this is a UniqueMatch, so other is one
                            // as well.
                            UniqueMatch uniqueMatch2 = (UniqueMatch)(object)other;
                            return string.Equals(uniqueMatch.item, uniqueMatch2.item);
                        }

                        return true;
                    }

                    return false;
                }

                return false;
            }

            result = other == null;
            return result;
        }

        /// <summary>
        /// The as cast maps an object of another type to null, giving false instead of throwing.
        /// </summary>
        public bool Equals(object other, global::System.Collections.IEqualityComparer comparer)
        {
            return EqualsWithComparer(other as ReconciliationMatch, comparer);
        }

        /// <summary>
        /// Same rules as EqualsWithComparer: case number first, then the ordinal item for unique
        /// matches, with two nulls equal and one null unequal.
        /// </summary>
        public bool Equals(ReconciliationMatch other)
        {
            bool result;
            if (this != null)
            {
                if (other != null)
                {
                    int num = ((!(this is _AmbiguousMatch)) ? ((!(this is UniqueMatch)) ? 0 : 1) : 2);
                    int num2 = ((!(other is _AmbiguousMatch)) ? ((!(other is UniqueMatch)) ? 0 : 1) : 2);
                    if (num == num2)
                    {
                        if (this is UniqueMatch uniqueMatch)
                        {
                            UniqueMatch uniqueMatch2 = (UniqueMatch)(object)other;
                            return string.Equals(uniqueMatch.item, uniqueMatch2.item);
                        }

                        return true;
                    }

                    return false;
                }

                return false;
            }

            result = other == null;
            return result;
        }

        /// <summary>
        /// Non-matches, including null, are unequal, and real matches go to the typed Equals.
        /// </summary>
        public sealed override bool Equals(object other)
        {
            ReconciliationMatch obj = other as ReconciliationMatch;
            if (obj != null)
            {
                return Equals(obj);
            }

            return false;
        }

        /// <summary>
        /// The only case with a payload. Its item is readonly and set once in the constructor, so
        /// its hash stays fixed for its lifetime.
        /// </summary>
        [global::System.Serializable]
        [global::System.Diagnostics.DebuggerDisplay("{__DebugDisplay(),nq}")]
        [global::System.Diagnostics.DebuggerTypeProxy(typeof(UniqueMatchDebugView))]
        [global::System.Runtime.CompilerServices.SpecialName]
        internal sealed class UniqueMatch : ReconciliationMatch
        {
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            internal readonly string item;

            [global::System.Diagnostics.DebuggerNonUserCode]
            [global::System.Diagnostics.CodeAnalysis.DynamicDependency(global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(ReconciliationMatch))]
            internal UniqueMatch(string item)
            {
                this.item = item;
            }

            /// <summary>
            /// Tells F# reflection that this property is field 0 of union case 1.
            /// </summary>
            [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 1, 0)]
            [global::System.Diagnostics.DebuggerNonUserCode]
            internal string Item
            {
                [global::System.Diagnostics.DebuggerNonUserCode]
                get
                {
                    return item;
                }
            }
        }

        /// <summary>
        /// Carries no data. The shared AmbiguousMatchInstance is the instance handed out by the
        /// AmbiguousMatch property.
        /// </summary>
        [global::System.Serializable]
        [global::System.Diagnostics.DebuggerDisplay("{__DebugDisplay(),nq}")]
        [global::System.Diagnostics.DebuggerTypeProxy(typeof(AmbiguousMatchDebugView))]
        [global::System.Runtime.CompilerServices.SpecialName]
        internal sealed class _AmbiguousMatch : ReconciliationMatch
        {
            [global::System.Diagnostics.CodeAnalysis.DynamicDependency(global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(ReconciliationMatch))]
            [global::System.Diagnostics.DebuggerNonUserCode]
            internal _AmbiguousMatch()
            {
            }
        }

        /// <summary>
        /// Carries no data. The shared NoMatchInstance is the instance handed out by the NoMatch
        /// property.
        /// </summary>
        [global::System.Serializable]
        [global::System.Diagnostics.DebuggerDisplay("{__DebugDisplay(),nq}")]
        [global::System.Diagnostics.DebuggerTypeProxy(typeof(NoMatchDebugView))]
        [global::System.Runtime.CompilerServices.SpecialName]
        internal sealed class _NoMatch : ReconciliationMatch
        {
            [global::System.Diagnostics.DebuggerNonUserCode]
            [global::System.Diagnostics.CodeAnalysis.DynamicDependency(global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(ReconciliationMatch))]
            internal _NoMatch()
            {
            }
        }

        /// <summary>
        /// The debugger shows this proxy in place of a UniqueMatch, so the hidden item field
        /// appears as Item.
        /// </summary>
        [global::System.Runtime.CompilerServices.SpecialName]
        internal sealed class UniqueMatchDebugView
        {
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            internal UniqueMatch target;

            [global::System.Diagnostics.DebuggerNonUserCode]
            [global::System.Diagnostics.CodeAnalysis.DynamicDependency(global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(ReconciliationMatch))]
            public UniqueMatchDebugView(UniqueMatch target)
            {
                this.target = target;
            }

            [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 1, 0)]
            [global::System.Diagnostics.DebuggerNonUserCode]
            public string Item
            {
                [global::System.Diagnostics.DebuggerNonUserCode]
                get
                {
                    return target.item;
                }
            }
        }

        /// <summary>
        /// Proxy for the ambiguous case. It holds the target but exposes no members, since the case
        /// has no data to show.
        /// </summary>
        [global::System.Runtime.CompilerServices.SpecialName]
        internal sealed class AmbiguousMatchDebugView
        {
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            internal _AmbiguousMatch target;

            [global::System.Diagnostics.DebuggerNonUserCode]
            [global::System.Diagnostics.CodeAnalysis.DynamicDependency(global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(ReconciliationMatch))]
            public AmbiguousMatchDebugView(_AmbiguousMatch target)
            {
                this.target = target;
            }
        }

        /// <summary>
        /// Proxy for the no-match case. Like the ambiguous proxy, it keeps the target and shows
        /// nothing beyond it.
        /// </summary>
        [global::System.Runtime.CompilerServices.SpecialName]
        internal sealed class NoMatchDebugView
        {
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            internal _NoMatch target;

            [global::System.Diagnostics.DebuggerNonUserCode]
            [global::System.Diagnostics.CodeAnalysis.DynamicDependency(global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(ReconciliationMatch))]
            public NoMatchDebugView(_NoMatch target)
            {
                this.target = target;
            }
        }
    }
}
