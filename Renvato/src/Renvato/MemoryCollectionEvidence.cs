/*
 * Attaches provenance records (a label, a generated id and a UTC timestamp) to arbitrary objects
 * without changing those objects, by keeping them in a shared weak table keyed by object identity.
 * EnsureEvidence runs a producer, then attaches a fresh record to whatever it returns;
 * CopyEvidence carries an existing record over to another object; FindEvidence reads a record
 * back. All three go through the same EvidenceTable, so a record written by one is visible to the
 * others. Records are stored through ConditionalWeakTable.GetValue, so the first record attached
 * to an object wins and later attempts leave it in place.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Runtime.CompilerServices;
using Microsoft.FSharp.Core;

namespace Renvato
{
    /// <summary>
    /// Stateless apart from the shared table; every method reads or writes EvidenceByOwner through
    /// EvidenceTable.
    /// </summary>
    [CompilationMapping(SourceConstructFlags.Module)]
    public static class MemoryCollectionEvidence
    {
        /// <summary>
        /// ConditionalWeakTable compares keys by reference and does not keep them alive, so a
        /// record disappears once its owner is collected, and two equal but distinct objects get
        /// separate records.
        /// </summary>
        [CompilationMapping(SourceConstructFlags.Value)]
        internal static ConditionalWeakTable<object, Evidence> EvidenceTable =>
            EvidenceStore.EvidenceByOwner;

        // Retrieve the evidence attached to an object, if one exists
        public static FSharpOption<Evidence> FindEvidence(object owner)
        {
            // A null owner cannot be a table key, so it is answered as "no evidence" rather than
            // passed to TryGetValue.
            if (owner == null)
            {
                // A null FSharpOption is how None reaches C# callers, so callers must test for
                // null rather than read Value.
                return null;
            }
            Evidence evidence;
            if (EvidenceTable.TryGetValue(owner, out evidence))
            {
                return FSharpOption<Evidence>.Some(evidence);
            }
            return null;
        }

        // Copy evidence from one object to another, unless the target
        // already carries its own.
        [CompilationArgumentCounts(new int[] { 1, 1 })]
        public static void CopyEvidence(object source, object target)
        {
            // The source lookup already maps a null source to None, so a null source is a silent
            // no-op.
            FSharpOption<Evidence> found = FindEvidence(source);
            if (found == null)
            {
                return;
            }
            Evidence evidence = found.Value;
            // GetValue only invokes the holder's callback when the target has no record yet; if it
            // already has one, that record stays and the copied one is dropped. Copying onto the
            // source itself changes nothing. The target must not be null once the source has
            // evidence, because GetValue rejects a null key.
            EvidenceTable.GetValue(target, new ConditionalWeakTable<object, Evidence>.CreateValueCallback(new ExistingEvidenceHolder(evidence).GetEvidence));
        }

        // Produces a value and, when one is produced, tacks fresh evidence
        // onto it. The label is kept only if it reads the same before and
        // after the value was produced.
        [CompilationArgumentCounts(new int[] { 1, 1 })]
        public static FSharpOption<T> EnsureEvidence<T>(FSharpFunc<Unit, FSharpOption<string>> getLabel, FSharpFunc<Unit, FSharpOption<T>> produce)
        {
            // The label is sampled on both sides of produce so that a label changed by the
            // production itself is not recorded. getLabel runs twice even when produce yields
            // nothing.
            FSharpOption<string> labelBefore = getLabel.Invoke(null);
            FSharpOption<T> result = produce.Invoke(null);
            FSharpOption<string> labelAfter = getLabel.Invoke(null);
            // When produce returns None, nothing is attached and that None is returned unchanged.
            if (result != null)
            {
                T value = result.Value;
                FSharpOption<string> label;
                // The options are compared structurally: Some "a" before and Some "a" after match
                // and keep the label, while Some "a" before and Some "b" after fall through to
                // None.
                if (LanguagePrimitives.HashCompare.GenericEqualityIntrinsic(labelBefore, labelAfter))
                {
                    label = labelBefore;
                }
                else
                {
                    label = null;
                }
                // The id is a new Guid rendered with a format string read from ResourceDecoder,
                // and the timestamp is UTC, so records from different machines share one time
                // base.
                var evidence = new Evidence(
                            label,
                            Guid.NewGuid().ToString(ResourceDecoder.LookupString(-1293212252)),
                            DateTime.UtcNow);
                // As in CopyEvidence, an object that already carries a record keeps it, and the
                // record built here is discarded.
                EvidenceTable.GetValue(value, new ConditionalWeakTable<object, Evidence>.CreateValueCallback(new NewEvidenceHolder(evidence).CreateEvidence));
            }
            // The caller gets back exactly what produce returned, so wrapping a producer in this
            // method does not change its result.
            return result;
        }

        /// <summary>
        /// Immutable record whose identity is the triple of label, id and timestamp; equality,
        /// hashing and ordering all use those three values and nothing else.
        /// </summary>
        [Serializable]
        [CompilationMapping(SourceConstructFlags.RecordType)]
        public sealed class Evidence : IEquatable<Evidence>, IComparable, IComparable<Evidence>, IStructuralEquatable, IStructuralComparable
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal FSharpOption<string> LabelValue
            {
                get;
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal string IdValue
            {
                get;
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal DateTime TimestampValue
            {
                get;
            }

            [global::System.Diagnostics.CodeAnalysis.DynamicDependency(global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(global::Renvato.MemoryCollectionEvidence.Evidence))]
            public Evidence(FSharpOption<string> label, string id, DateTime timestamp)
            {
                LabelValue = label;
                IdValue = id;
                TimestampValue = timestamp;
            }

            [CompilationMapping(SourceConstructFlags.Field, 0)]
            public FSharpOption<string> Label
            {
                [DebuggerNonUserCode]
                get
                {
                    return LabelValue;
                }
            }

            [CompilationMapping(SourceConstructFlags.Field, 1)]
            public string Id
            {
                [DebuggerNonUserCode]
                get
                {
                    return IdValue;
                }
            }

            [CompilationMapping(SourceConstructFlags.Field, 2)]
            public DateTime Timestamp
            {
                [DebuggerNonUserCode]
                get
                {
                    return TimestampValue;
                }
            }

            public override string ToString()
            {
                return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<Evidence, string>>(new PrintfFormat<FSharpFunc<Evidence, string>, Unit, string, string, Evidence>(ResourceDecoder.LookupString(-1293266506))).Invoke(this);
            }

            /// <summary>
            /// Ordering is lexicographic: the label decides first, then the ordinal id, then the
            /// timestamp. For example, two records with equal labels and ids "a" and "b" compare
            /// negative whatever their timestamps are.
            /// </summary>
            public int CompareTo(Evidence other)
            {
                if (this != null)
                {
                    if (other != null)
                    {
                        IComparer comparer = LanguagePrimitives.GenericComparer;
                        int labelOrder = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(comparer, LabelValue, other.LabelValue);
                        if (labelOrder < 0)
                        {
                            return labelOrder;
                        }
                        if (labelOrder > 0)
                        {
                            return labelOrder;
                        }
                        // Ordinal comparison makes the result independent of the current culture.
                        int idOrder = string.CompareOrdinal(IdValue, other.IdValue);
                        if (idOrder < 0)
                        {
                            return idOrder;
                        }
                        if (idOrder > 0)
                        {
                            return idOrder;
                        }
                        return DateTime.Compare(TimestampValue, other.TimestampValue);
                    }
                    // A non-null record sorts after null, and two nulls compare equal below.
                    return 1;
                }
                if (other != null)
                {
                    return -1;
                }
                return 0;
            }

            public int CompareTo(object obj)
            {
                // A null argument casts to null and sorts before this record, while an argument of
                // another type throws InvalidCastException.
                return CompareTo((Evidence)obj);
            }

            /// <summary>
            /// Same ordering as CompareTo(Evidence), except that the label is compared with the
            /// supplied comparer instead of the default generic one.
            /// </summary>
            public int CompareTo(object obj, IComparer comparer)
            {
                Evidence other = (Evidence)obj;
                if (this != null)
                {
                    if (other != null)
                    {
                        int labelOrder = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(comparer, LabelValue, other.LabelValue);
                        if (labelOrder < 0)
                        {
                            return labelOrder;
                        }
                        if (labelOrder > 0)
                        {
                            return labelOrder;
                        }
                        int idOrder = string.CompareOrdinal(IdValue, other.IdValue);
                        if (idOrder < 0)
                        {
                            return idOrder;
                        }
                        if (idOrder > 0)
                        {
                            return idOrder;
                        }
                        return DateTime.Compare(TimestampValue, other.TimestampValue);
                    }
                    return 1;
                }
                if (other != null)
                {
                    return -1;
                }
                return 0;
            }

            /// <summary>
            /// Folds the timestamp, then the id, then the label into one value with a shift-and-add
            /// mix. Starting from 0, the first step reduces to the constant plus the timestamp
            /// hash, since (0 &lt;&lt; 6) + (0 &gt;&gt; 2) is 0.
            /// </summary>
            public int GetHashCode(IEqualityComparer comparer)
            {
                if (this != null)
                {
                    int hash = 0;
                    hash = -1640531527 + (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<global::System.DateTime>(comparer, TimestampValue) + ((hash << 6) + (hash >> 2)));
                    int seed = -1640531527;
                    string id = IdValue;
                    int idHash;
                    if (id == null)
                    {
                        idHash = 0;
                    }
                    else
                    {
                        // string.GetHashCode can differ between processes, so these hashes suit
                        // in-memory use only and are not stable values to store.
                        idHash = id.GetHashCode();
                    }
                    hash = seed + (idHash + ((hash << 6) + (hash >> 2)));
                    hash = -1640531527 + (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<global::Microsoft.FSharp.Core.FSharpOption<string>>(comparer, LabelValue) + ((hash << 6) + (hash >> 2)));
                    return hash;
                }
                return 0;
            }

            /// <summary>
            /// Uses F#'s generic equality comparer so that this hash agrees with Equals(object).
            /// </summary>
            public sealed override int GetHashCode()
            {
                return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
            }

            /// <summary>
            /// Fields are tested in order (label, id, timestamp), and the first mismatch returns
            /// false. Only the label goes through the supplied comparer; the id and timestamp use
            /// their own equality.
            /// </summary>
            public bool EqualsWithComparer(Evidence other, IEqualityComparer comparer)
            {
                if (this != null)
                {
                    if (other != null)
                    {
                        if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<string>>(comparer, LabelValue, other.LabelValue))
                        {
                            if (string.Equals(IdValue, other.IdValue))
                            {
                                return DateTime.Equals(TimestampValue, other.TimestampValue);
                            }
                            return false;
                        }
                        return false;
                    }
                    return false;
                }
                if (other != null)
                {
                    return false;
                }
                return true;
            }

            public bool Equals(object obj, IEqualityComparer comparer)
            {
                Evidence self = this;
                // A null or non-Evidence argument yields false without consulting the comparer.
                Evidence other = obj as Evidence;
                if (other != null)
                {
                    return self.EqualsWithComparer(other, comparer);
                }
                return false;
            }

            public bool Equals(Evidence other)
            {
                if (this != null)
                {
                    if (other != null)
                    {
                        // Unlike EqualsWithComparer, the label here uses F#'s default generic
                        // equality, so no comparer is involved.
                        if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<string>>(LabelValue, other.LabelValue))
                        {
                            if (string.Equals(IdValue, other.IdValue))
                            {
                                return DateTime.Equals(TimestampValue, other.TimestampValue);
                            }
                            return false;
                        }
                        return false;
                    }
                    return false;
                }
                if (other != null)
                {
                    return false;
                }
                return true;
            }

            public sealed override bool Equals(object obj)
            {
                // Anything that is not an Evidence, including null, is unequal, which keeps this
                // consistent with the sealed GetHashCode override.
                Evidence other = obj as Evidence;
                if (other != null)
                {
                    return Equals(other);
                }
                return false;
            }
        }

        /// <summary>
        /// Captures a newly built record so that EnsureEvidence can hand it to GetValue as the
        /// value factory.
        /// </summary>
        [Serializable]
        [CompilationMapping(SourceConstructFlags.Closure)]
        [global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Auto, CharSet = global::System.Runtime.InteropServices.CharSet.Auto)]
        [global::System.Runtime.CompilerServices.SpecialName]
        internal sealed class NewEvidenceHolder
        {
            public Evidence metadata;

            public NewEvidenceHolder(Evidence evidence)
            {
                metadata = evidence;
            }

            /// <summary>
            /// The owner argument is ignored; GetValue calls this at most once, and only for a key
            /// that has no record yet.
            /// </summary>
            internal Evidence CreateEvidence(object owner)
            {
                return metadata;
            }
        }

        /// <summary>
        /// Captures a record found on another object so that CopyEvidence can offer it as the
        /// target's value.
        /// </summary>
        [Serializable]
        [CompilationMapping(SourceConstructFlags.Closure)]
        [global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Auto, CharSet = global::System.Runtime.InteropServices.CharSet.Auto)]
        [global::System.Runtime.CompilerServices.SpecialName]
        internal sealed class ExistingEvidenceHolder
        {
            public Evidence metadata;

            public ExistingEvidenceHolder(Evidence evidence)
            {
                metadata = evidence;
            }

            /// <summary>
            /// Returns the same instance as the source, so the source and target share one record
            /// object rather than holding equal copies.
            /// </summary>
            internal Evidence GetEvidence(object owner)
            {
                return metadata;
            }
        }
    }
}
