/*
 * Holds the immutable contributor and phase records, which are ordered field by field with ordinal
 * string comparison and compared for structural equality, together with small function objects
 * that register indexed SQLite parameters, convert strings and longs to object and format DateTime
 * values in UTC. Each record gets its values from its constructor and exposes them through
 * read-only properties. Ordering and equality test the leading string fields inline and hand the
 * remaining fields to static helpers on PowerTransitionCache. The parameter formatter is the only
 * type here that changes shared state: each call adds one parameter to the command it holds.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Microsoft.Data.Sqlite;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Control;
using Microsoft.FSharp.Core;

namespace Renvato;

public static partial class PowerTransitionCache
{
    /// <summary>
    /// Record of twelve values in the order of the constructor parameters. CompareTo orders by key,
    /// then group, then label, and passes the label result to CompareContributorsAfterRank.
    /// Equality checks key and group inline before delegating. The fields are internal rather than
    /// readonly, so they keep their constructor values only while code in this assembly does not
    /// assign them.
    /// </summary>
    [CompilationMapping(SourceConstructFlags.RecordType)]
    [Serializable]
    public sealed class TransitionContributorRecord : IEquatable<TransitionContributorRecord>, IStructuralEquatable, IComparable<TransitionContributorRecord>, IComparable, IStructuralComparable
    {
        /// <summary>
        /// Primary key for ordering. Both CompareTo overloads and both equality paths test it
        /// first, so a difference here decides the result before any other field is read.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal string BackingKey;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal string BackingGroup;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal string BackingLabel;

        /// <summary>
        /// The FSharpOption fields use null at run time for None, so a null in any of them is an
        /// ordinary "no value" and not a broken record.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal FSharpOption<string> BackingDescription;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal FSharpOption<string> BackingDetail;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal FSharpOption<string> BackingNote;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal FSharpOption<string> BackingOwner;

        /// <summary>
        /// The constructor stores both bounds exactly as given and does not compare one with the
        /// other.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal FSharpOption<long> BackingLowerBound;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal FSharpOption<long> BackingUpperBound;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal FSharpOption<string> BackingSource;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal FSharpOption<string> BackingReference;

        /// <summary>
        /// Unlike most of the trailing fields, the version is a plain string rather than an option,
        /// so a missing version shows up as null rather than None.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal string BackingVersion;

        /// <summary>
        /// DynamicDependency keeps every field and property of this type from being removed by
        /// trimming, so reflection-based printing and serialization can still reach them. The
        /// constructor stores all twelve arguments unchanged and checks none of them for null.
        /// </summary>
        [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(TransitionContributorRecord))]
        public TransitionContributorRecord(string key, string group, string label, FSharpOption<string> description, FSharpOption<string> detail, FSharpOption<string> note, FSharpOption<string> owner, FSharpOption<long> lowerBound, FSharpOption<long> upperBound, FSharpOption<string> source, FSharpOption<string> reference, string version)
        {
            BackingKey = key;
            BackingGroup = group;
            BackingLabel = label;
            BackingDescription = description;
            BackingDetail = detail;
            BackingNote = note;
            BackingOwner = owner;
            BackingLowerBound = lowerBound;
            BackingUpperBound = upperBound;
            BackingSource = source;
            BackingReference = reference;
            BackingVersion = version;
        }

        /// <summary>
        /// CompilationMapping field indexes 0 to 11 follow the constructor parameter order, and F#
        /// tooling uses them to match properties to record fields. Keep them in step if parameters
        /// are reordered.
        /// </summary>
        [CompilationMapping(SourceConstructFlags.Field, 0)]
        public string Key
        {
            [DebuggerNonUserCode]
            get
            {
                return BackingKey;
            }
        }

        [CompilationMapping(SourceConstructFlags.Field, 1)]
        public string Group
        {
            [DebuggerNonUserCode]
            get
            {
                return BackingGroup;
            }
        }

        [CompilationMapping(SourceConstructFlags.Field, 2)]
        public string Label
        {
            [DebuggerNonUserCode]
            get
            {
                return BackingLabel;
            }
        }

        [CompilationMapping(SourceConstructFlags.Field, 3)]
        public FSharpOption<string> Description
        {
            [DebuggerNonUserCode]
            get
            {
                return BackingDescription;
            }
        }

        [CompilationMapping(SourceConstructFlags.Field, 4)]
        public FSharpOption<string> Detail
        {
            [DebuggerNonUserCode]
            get
            {
                return BackingDetail;
            }
        }

        [CompilationMapping(SourceConstructFlags.Field, 5)]
        public FSharpOption<string> Note
        {
            [DebuggerNonUserCode]
            get
            {
                return BackingNote;
            }
        }

        [CompilationMapping(SourceConstructFlags.Field, 6)]
        public FSharpOption<string> Owner
        {
            [DebuggerNonUserCode]
            get
            {
                return BackingOwner;
            }
        }

        /// <summary>
        /// Some holds the lower bound. A null reference, which is None, means no lower bound was
        /// supplied.
        /// </summary>
        [CompilationMapping(SourceConstructFlags.Field, 7)]
        public FSharpOption<long> LowerBound
        {
            [DebuggerNonUserCode]
            get
            {
                return BackingLowerBound;
            }
        }

        [CompilationMapping(SourceConstructFlags.Field, 8)]
        public FSharpOption<long> UpperBound
        {
            [DebuggerNonUserCode]
            get
            {
                return BackingUpperBound;
            }
        }

        [CompilationMapping(SourceConstructFlags.Field, 9)]
        public FSharpOption<string> Source
        {
            [DebuggerNonUserCode]
            get
            {
                return BackingSource;
            }
        }

        [CompilationMapping(SourceConstructFlags.Field, 10)]
        public FSharpOption<string> Reference
        {
            [DebuggerNonUserCode]
            get
            {
                return BackingReference;
            }
        }

        [CompilationMapping(SourceConstructFlags.Field, 11)]
        public string Version
        {
            [DebuggerNonUserCode]
            get
            {
                return BackingVersion;
            }
        }

        /// <summary>
        /// Builds a printf format from a string fetched through ResourceDecoder.LookupString and
        /// applies it to this record. The shape of the output is therefore set by that resource
        /// entry and not by this method.
        /// </summary>
        public override string ToString()
        {
            return ExtraTopLevelOperators.PrintFormatToString(new PrintfFormat<FSharpFunc<TransitionContributorRecord, string>, Unit, string, string>(ResourceDecoder.LookupString(-1293266506))).Invoke(this);
        }

        /// <summary>
        /// Orders records by ordinal key, then group, then label. A negative or positive key or
        /// group result is returned unchanged. A negative label result is returned directly, while
        /// a zero or positive label result goes to CompareContributorsAfterRank with both records.
        /// Callers should rely only on the sign of the result, because CompareOrdinal returns a
        /// difference of UTF-16 code units and not just -1 or 1.
        /// </summary>
        public int CompareTo(TransitionContributorRecord other)
        {
            if (this != null)
            {
                if (other != null)
                {
                    // Ordinal comparison works on UTF-16 code units, so "Alpha" comes before
                    // "alpha" because 'A' is 65 and 'a' is 97. CompareOrdinal also puts a null key
                    // before any non-null key.
                    int keyOrder = string.CompareOrdinal(BackingKey, other.BackingKey);
                    if (keyOrder < 0)
                    {
                        return keyOrder;
                    }
                    else if (keyOrder > 0)
                    {
                        return keyOrder;
                    }
                    // Only runs when the keys are ordinally equal, so group acts as the
                    // second-level sort key.
                    int groupOrder = string.CompareOrdinal(BackingGroup, other.BackingGroup);
                    if (groupOrder < 0)
                    {
                        return groupOrder;
                    }
                    else if (groupOrder > 0)
                    {
                        return groupOrder;
                    }
                    // Third-level key. Only the negative outcome returns here; a zero or positive
                    // labelOrder goes to the helper.
                    int labelOrder = string.CompareOrdinal(BackingLabel, other.BackingLabel);
                    if (labelOrder < 0)
                    {
                        return labelOrder;
                    }
                    else
                    {
                        // The helper receives labelOrder together with both records, and the
                        // helper decides the final value.
                        return PowerTransitionCache.CompareContributorsAfterRank(this, other, labelOrder, null);
                    }
                }
                // A non-null record sorts after a null one. The branches below return -1 when only
                // this side is null and 0 when both are.
                return 1;
            }
            else if (other != null)
            {
                return -1;
            }
            else
            {
                return 0;
            }
        }

        /// <summary>
        /// The cast throws InvalidCastException for any object that is not a
        /// TransitionContributorRecord. A null argument passes the cast and compares as null,
        /// giving 1.
        /// </summary>
        public int CompareTo(object obj)
        {
            return CompareTo((TransitionContributorRecord)obj);
        }

        /// <summary>
        /// Same key, group and label order as the typed CompareTo. The IComparer is ignored by the
        /// ordinal string steps and is handed only to CompareContributorsWithComparerAfterRank once
        /// the label result is zero or positive.
        /// </summary>
        public int CompareTo(object obj, IComparer comparer)
        {
            // The cast comes first, so an object of the wrong type throws before any field is
            // compared.
            TransitionContributorRecord other = (TransitionContributorRecord)obj;
            if (this != null)
            {
                if ((TransitionContributorRecord)obj != null)
                {
                    int keyOrder = string.CompareOrdinal(BackingKey, other.BackingKey);
                    if (keyOrder < 0)
                    {
                        return keyOrder;
                    }
                    else if (keyOrder > 0)
                    {
                        return keyOrder;
                    }
                    int groupOrder = string.CompareOrdinal(BackingGroup, other.BackingGroup);
                    if (groupOrder < 0)
                    {
                        return groupOrder;
                    }
                    else if (groupOrder > 0)
                    {
                        return groupOrder;
                    }
                    int labelOrder = string.CompareOrdinal(BackingLabel, other.BackingLabel);
                    if (labelOrder < 0)
                    {
                        return labelOrder;
                    }
                    else
                    {
                        return PowerTransitionCache.CompareContributorsWithComparerAfterRank(comparer, this, other, labelOrder, null);
                    }
                }
                return 1;
            }
            else if ((TransitionContributorRecord)obj != null)
            {
                return -1;
            }
            else
            {
                return 0;
            }
        }

        /// <summary>
        /// Hashing is delegated to HashContributor with the supplied comparer. Any change to which
        /// fields equality compares must be mirrored there, so that records that are equal still
        /// produce equal hash codes.
        /// </summary>
        public int GetHashCode(IEqualityComparer comparer)
        {
            if (this != null)
            {
                return PowerTransitionCache.HashContributor(comparer, this, null);
            }
            return 0;
        }

        /// <summary>
        /// Uses F#'s GenericEqualityComparer, so the default hash and the comparer-based hash come
        /// from the same helper.
        /// </summary>
        public sealed override int GetHashCode()
        {
            return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
        }

        /// <summary>
        /// Short-circuits through ordinal string.Equals on key, group and label, returning false at
        /// the first field that differs. Only when all three match does
        /// ContributorsEqualWithComparer decide the result using the given comparer for the
        /// remaining fields.
        /// </summary>
        public bool EqualsStructural(TransitionContributorRecord other, IEqualityComparer comparer)
        {
            if (this != null)
            {
                if (other != null)
                {
                    if (string.Equals(BackingKey, other.BackingKey))
                    {
                        if (string.Equals(BackingGroup, other.BackingGroup))
                        {
                            if (string.Equals(BackingLabel, other.BackingLabel))
                            {
                                return PowerTransitionCache.ContributorsEqualWithComparer(this, other, comparer, null);
                            }
                            return false;
                        }
                        return false;
                    }
                    return false;
                }
                return false;
            }
            // Reached only for a null receiver. It yields true exactly when other is also null.
            return !(other != null);
        }

        /// <summary>
        /// The as cast makes any non-record or null argument unequal (false) rather than throwing,
        /// unlike CompareTo(object).
        /// </summary>
        public bool Equals(object obj, IEqualityComparer comparer)
        {
            TransitionContributorRecord self = this;
            TransitionContributorRecord other = obj as TransitionContributorRecord;
            if (other != null)
            {
                return self.EqualsStructural(other, comparer);
            }
            return false;
        }

        /// <summary>
        /// Typed equality tests key and group inline with ordinal string.Equals. It then delegates
        /// to ContributorsEqual, which makes the final decision without a caller-supplied comparer.
        /// </summary>
        public bool Equals(TransitionContributorRecord other)
        {
            if (this != null)
            {
                if (other != null)
                {
                    if (string.Equals(BackingKey, other.BackingKey))
                    {
                        if (string.Equals(BackingGroup, other.BackingGroup))
                        {
                            return PowerTransitionCache.ContributorsEqual(this, other, null);
                        }
                        return false;
                    }
                    return false;
                }
                return false;
            }
            return !(other != null);
        }

        /// <summary>
        /// Routes through the typed Equals, so object equality and IEquatable equality give the
        /// same answer. A null or a different type returns false.
        /// </summary>
        public sealed override bool Equals(object obj)
        {
            TransitionContributorRecord other = obj as TransitionContributorRecord;
            if (other != null)
            {
                return Equals(other);
            }
            return false;
        }
    }

    /// <summary>
    /// Phase record of seven values. CompareTo orders by ordinal title, then description, then
    /// ComparePhaseRecords. Equality compares all seven fields inline in constructor order.
    /// </summary>
    [CompilationMapping(SourceConstructFlags.RecordType)]
    [Serializable]
    public sealed class TransitionPhaseRecord : IEquatable<TransitionPhaseRecord>, IStructuralEquatable, IComparable<TransitionPhaseRecord>, IComparable, IStructuralComparable
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal string BackingTitle;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal string BackingDescription;

        /// <summary>
        /// The start, end and duration ticks are stored independently. Something like Some 100,
        /// Some 250 and Some 0 is accepted as given, with no check that the duration matches the
        /// span between start and end.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal FSharpOption<long> BackingStartTicks;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal FSharpOption<long> BackingEndTicks;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal FSharpOption<long> BackingDurationTicks;

        /// <summary>
        /// Kind is a plain string compared ordinally in equality, and it is not part of the inline
        /// ordering steps.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal string BackingKind;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal FSharpOption<string> BackingNote;

        /// <summary>
        /// Keeps the members reachable for reflection under trimming, and stores the seven
        /// arguments without validation. A null title or description is allowed, and ordinal
        /// comparison sorts it first.
        /// </summary>
        [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(TransitionPhaseRecord))]
        public TransitionPhaseRecord(string title, string description, FSharpOption<long> startTicks, FSharpOption<long> endTicks, FSharpOption<long> durationTicks, string kind, FSharpOption<string> note)
        {
            BackingTitle = title;
            BackingDescription = description;
            BackingStartTicks = startTicks;
            BackingEndTicks = endTicks;
            BackingDurationTicks = durationTicks;
            BackingKind = kind;
            BackingNote = note;
        }

        /// <summary>
        /// Mapping indexes 0 to 6 match the constructor parameter order.
        /// </summary>
        [CompilationMapping(SourceConstructFlags.Field, 0)]
        public string Title
        {
            [DebuggerNonUserCode]
            get
            {
                return BackingTitle;
            }
        }

        [CompilationMapping(SourceConstructFlags.Field, 1)]
        public string Description
        {
            [DebuggerNonUserCode]
            get
            {
                return BackingDescription;
            }
        }

        [CompilationMapping(SourceConstructFlags.Field, 2)]
        public FSharpOption<long> StartTicks
        {
            [DebuggerNonUserCode]
            get
            {
                return BackingStartTicks;
            }
        }

        [CompilationMapping(SourceConstructFlags.Field, 3)]
        public FSharpOption<long> EndTicks
        {
            [DebuggerNonUserCode]
            get
            {
                return BackingEndTicks;
            }
        }

        [CompilationMapping(SourceConstructFlags.Field, 4)]
        public FSharpOption<long> DurationTicks
        {
            [DebuggerNonUserCode]
            get
            {
                return BackingDurationTicks;
            }
        }

        [CompilationMapping(SourceConstructFlags.Field, 5)]
        public string Kind
        {
            [DebuggerNonUserCode]
            get
            {
                return BackingKind;
            }
        }

        [CompilationMapping(SourceConstructFlags.Field, 6)]
        public FSharpOption<string> Note
        {
            [DebuggerNonUserCode]
            get
            {
                return BackingNote;
            }
        }

        /// <summary>
        /// Formats this record with the same ResourceDecoder lookup key the contributor record
        /// uses, so both records' text comes from one resource entry.
        /// </summary>
        public override string ToString()
        {
            return ExtraTopLevelOperators.PrintFormatToString(new PrintfFormat<FSharpFunc<TransitionPhaseRecord, string>, Unit, string, string>(ResourceDecoder.LookupString(-1293266506))).Invoke(this);
        }

        /// <summary>
        /// Orders by ordinal title, then description. For example, titles "Ramp" and "Ramp" tie, so
        /// descriptions "down" and "up" decide: 'd' (100) is less than 'u' (117), giving a negative
        /// result. A full tie on both strings defers to ComparePhaseRecords, which gets only the
        /// two records and no partial result.
        /// </summary>
        public int CompareTo(TransitionPhaseRecord other)
        {
            if (this != null)
            {
                if (other != null)
                {
                    int titleOrder = string.CompareOrdinal(BackingTitle, other.BackingTitle);
                    if (titleOrder < 0)
                    {
                        return titleOrder;
                    }
                    else if (titleOrder > 0)
                    {
                        return titleOrder;
                    }
                    int descriptionOrder = string.CompareOrdinal(BackingDescription, other.BackingDescription);
                    if (descriptionOrder < 0)
                    {
                        return descriptionOrder;
                    }
                    else if (descriptionOrder > 0)
                    {
                        return descriptionOrder;
                    }
                    else
                    {
                        return PowerTransitionCache.ComparePhaseRecords(this, other, null);
                    }
                }
                // A non-null phase sorts after null, and two nulls compare equal (0).
                return 1;
            }
            else if (other != null)
            {
                return -1;
            }
            else
            {
                return 0;
            }
        }

        public int CompareTo(object obj)
        {
            // A wrong-typed argument throws InvalidCastException from the cast, while null
            // compares as a null record.
            return CompareTo((TransitionPhaseRecord)obj);
        }

        /// <summary>
        /// The comparer is unused for title and description. It reaches
        /// ComparePhaseRecordsWithComparer only when both strings tie.
        /// </summary>
        public int CompareTo(object obj, IComparer comparer)
        {
            TransitionPhaseRecord other = (TransitionPhaseRecord)obj;
            if (this != null)
            {
                if ((TransitionPhaseRecord)obj != null)
                {
                    int titleOrder = string.CompareOrdinal(BackingTitle, other.BackingTitle);
                    if (titleOrder < 0)
                    {
                        return titleOrder;
                    }
                    else if (titleOrder > 0)
                    {
                        return titleOrder;
                    }
                    int descriptionOrder = string.CompareOrdinal(BackingDescription, other.BackingDescription);
                    if (descriptionOrder < 0)
                    {
                        return descriptionOrder;
                    }
                    else if (descriptionOrder > 0)
                    {
                        return descriptionOrder;
                    }
                    else
                    {
                        return PowerTransitionCache.ComparePhaseRecordsWithComparer(comparer, this, other, null);
                    }
                }
                return 1;
            }
            else if ((TransitionPhaseRecord)obj != null)
            {
                return -1;
            }
            else
            {
                return 0;
            }
        }

        /// <summary>
        /// Delegates to HashPhaseRecord. EqualsStructural compares all seven fields, so that
        /// helper's hash must not depend on anything else, or equal phases could hash apart.
        /// </summary>
        public int GetHashCode(IEqualityComparer comparer)
        {
            if (this != null)
            {
                return PowerTransitionCache.HashPhaseRecord(comparer, this, null);
            }
            return 0;
        }

        public sealed override int GetHashCode()
        {
            return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
        }

        /// <summary>
        /// Compares title, description and kind with ordinal string.Equals, and the three tick
        /// options and the note with the supplied comparer. Two None values are equal, and None
        /// against Some 0 is not. It stops at the first mismatch.
        /// </summary>
        public bool EqualsStructural(TransitionPhaseRecord other, IEqualityComparer comparer)
        {
            if (this != null)
            {
                if (other != null)
                {
                    if (string.Equals(BackingTitle, other.BackingTitle))
                    {
                        if (string.Equals(BackingDescription, other.BackingDescription))
                        {
                            // GenericEqualityWithComparerIntrinsic accepts null, which is None, on
                            // either side. So a record with StartTicks None equals another with
                            // None and differs from one with Some 0.
                            if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comparer, BackingStartTicks, other.BackingStartTicks))
                            {
                                if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comparer, BackingEndTicks, other.BackingEndTicks))
                                {
                                    if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comparer, BackingDurationTicks, other.BackingDurationTicks))
                                    {
                                        if (string.Equals(BackingKind, other.BackingKind))
                                        {
                                            // The note is the last field checked, so its
                                            // comparison result becomes the overall answer.
                                            return LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comparer, BackingNote, other.BackingNote);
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
            return !(other != null);
        }

        /// <summary>
        /// Non-records and null yield false without a cast exception, matching the contributor
        /// record's behavior.
        /// </summary>
        public bool Equals(object obj, IEqualityComparer comparer)
        {
            TransitionPhaseRecord other = obj as TransitionPhaseRecord;
            if (other != null)
            {
                return EqualsStructural(other, comparer);
            }
            return false;
        }

        /// <summary>
        /// The same seven-field walk as EqualsStructural, but it uses F#'s ER equality with no
        /// external comparer. For long options this gives the same answers as the comparer path
        /// under GenericEqualityComparer.
        /// </summary>
        public bool Equals(TransitionPhaseRecord other)
        {
            if (this != null)
            {
                if (other != null)
                {
                    if (string.Equals(BackingTitle, other.BackingTitle))
                    {
                        if (string.Equals(BackingDescription, other.BackingDescription))
                        {
                            if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(BackingStartTicks, other.BackingStartTicks))
                            {
                                if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(BackingEndTicks, other.BackingEndTicks))
                                {
                                    if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(BackingDurationTicks, other.BackingDurationTicks))
                                    {
                                        if (string.Equals(BackingKind, other.BackingKind))
                                        {
                                            return LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(BackingNote, other.BackingNote);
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
            return !(other != null);
        }

        /// <summary>
        /// Object equality defers to the typed Equals, so IEquatable and object equality agree.
        /// </summary>
        public sealed override bool Equals(object obj)
        {
            TransitionPhaseRecord other = obj as TransitionPhaseRecord;
            if (other != null)
            {
                return Equals(other);
            }
            return false;
        }
    }

    /// <summary>
    /// A two-argument F# closure. The OptimizedClosures base lets F# call Invoke with both the
    /// index and the value in one step instead of through a curried chain.
    /// </summary>
    [Serializable]
    internal sealed class IndexedParameterFormatter : OptimizedClosures.FSharpFunc<int, string, string>
    {
        /// <summary>
        /// The one command whose Parameters collection every Invoke adds to. A formatter instance
        /// is therefore tied to that command for its whole life.
        /// </summary>
        public SqliteCommand command;

        [DebuggerNonUserCode]
        internal IndexedParameterFormatter(SqliteCommand command)
        {
            this.command = command;
        }

        /// <summary>
        /// Builds a parameter name from the index using a printf format fetched by key, binds the
        /// value to that name on the held command, and returns the name. The SQL text must contain
        /// exactly this string for the value to bind. Each call adds a new parameter, even for an
        /// index that was used before.
        /// </summary>
        public override string Invoke(int index, string value)
        {
            // The index is passed as the single format argument, so the name differs only by its
            // index.
            string text = PrintfModule.PrintFormatToStringThen(new PrintfFormat<string, Unit, string, string, int>(ResourceDecoder.LookupString(-1293321319), [index], null));
            // AddWithValue infers the SQLite type from the runtime value, which is a string here.
            command.Parameters.AddWithValue(text, value);
            return text;
        }
    }

    /// <summary>
    /// Returns its string argument typed as object. The string is a reference type, so no copy or
    /// conversion takes place.
    /// </summary>
    [Serializable]
    internal sealed class StringBoxer : FSharpFunc<string, object>
    {
        [DebuggerNonUserCode]
        internal StringBoxer()
        {
        }

        /// <summary>
        /// The class holds no state, so a single shared instance can serve every caller.
        /// </summary>
        internal static readonly StringBoxer Instance = new StringBoxer();

        public override object Invoke(string value)
        {
            return value;
        }
    }

    /// <summary>
    /// Converts a DateTime to UTC and renders it as a string with a format fetched by key and the
    /// invariant culture, so the text does not depend on the machine's regional settings.
    /// </summary>
    [Serializable]
    internal sealed class UtcDateFormatter : FSharpFunc<DateTime, object>
    {
        [DebuggerNonUserCode]
        internal UtcDateFormatter()
        {
        }

        internal static readonly UtcDateFormatter Instance = new UtcDateFormatter();

        public override object Invoke(DateTime value)
        {
            // ToUniversalTime leaves a value of kind Utc unchanged and shifts Local values by the
            // machine's offset. It also treats Unspecified as local, so with a local offset of
            // +02:00, an Unspecified 12:00 becomes 10:00 UTC.
            DateTime dateTime = value.ToUniversalTime();
            // The invariant culture fixes digits and separators, and the format text comes from
            // the resource lookup.
            return dateTime.ToString(ResourceDecoder.LookupString(-1293243366), CultureInfo.InvariantCulture);
        }
    }

    /// <summary>
    /// Same conversion as UtcDateFormatter: it converts to UTC and formats with the same lookup key
    /// and the invariant culture, so both produce identical text for the same input.
    /// </summary>
    [Serializable]
    internal sealed class UtcDateStringFormatter : FSharpFunc<DateTime, object>
    {
        [DebuggerNonUserCode]
        internal UtcDateStringFormatter()
        {
        }

        /// <summary>
        /// Stateless, so one static instance is shared.
        /// </summary>
        internal static readonly UtcDateStringFormatter Instance = new UtcDateStringFormatter();

        public override object Invoke(DateTime value)
        {
            DateTime dateTime = value.ToUniversalTime();
            return dateTime.ToString(ResourceDecoder.LookupString(-1293243366), CultureInfo.InvariantCulture);
        }
    }

    /// <summary>
    /// Passes the string through as object with no conversion, just like StringBoxer.
    /// </summary>
    [Serializable]
    internal sealed class StringValueBoxer : FSharpFunc<string, object>
    {
        [DebuggerNonUserCode]
        internal StringValueBoxer()
        {
        }

        internal static readonly StringValueBoxer Instance = new StringValueBoxer();

        public override object Invoke(string value)
        {
            return value;
        }
    }

    /// <summary>
    /// Returns the string argument unchanged, typed as object.
    /// </summary>
    [Serializable]
    internal sealed class TextBoxer : FSharpFunc<string, object>
    {
        [DebuggerNonUserCode]
        internal TextBoxer()
        {
        }

        internal static readonly TextBoxer Instance = new TextBoxer();

        public override object Invoke(string value)
        {
            return value;
        }
    }

    /// <summary>
    /// Boxes a long into object. Each call allocates a new box, so reference equality between two
    /// results never holds, even for equal numbers.
    /// </summary>
    [Serializable]
    internal sealed class Int64Boxer : FSharpFunc<long, object>
    {
        [DebuggerNonUserCode]
        internal Int64Boxer()
        {
        }

        internal static readonly Int64Boxer Instance = new Int64Boxer();

        /// <summary>
        /// For example, 42L comes back as an object whose runtime type is Int64, and unboxing it
        /// needs a cast to long, not int.
        /// </summary>
        public override object Invoke(long value)
        {
            return value;
        }
    }

    /// <summary>
    /// Same boxing as Int64Boxer, from its own static instance.
    /// </summary>
    [Serializable]
    internal sealed class Int64ValueBoxer : FSharpFunc<long, object>
    {
        [DebuggerNonUserCode]
        internal Int64ValueBoxer()
        {
        }

        internal static readonly Int64ValueBoxer Instance = new Int64ValueBoxer();

        public override object Invoke(long value)
        {
            return value;
        }
    }

    /// <summary>
    /// Another long-to-object conversion. Each result is a fresh box holding the same numeric value
    /// as the input.
    /// </summary>
    [Serializable]
    internal sealed class LongBoxer : FSharpFunc<long, object>
    {
        [DebuggerNonUserCode]
        internal LongBoxer()
        {
        }

        internal static readonly LongBoxer Instance = new LongBoxer();

        public override object Invoke(long value)
        {
            return value;
        }
    }

    /// <summary>
    /// Boxes its long argument exactly like the other long converters above.
    /// </summary>
    [Serializable]
    internal sealed class LongValueBoxer : FSharpFunc<long, object>
    {
        [DebuggerNonUserCode]
        internal LongValueBoxer()
        {
        }

        internal static readonly LongValueBoxer Instance = new LongValueBoxer();

        public override object Invoke(long value)
        {
            return value;
        }
    }

    /// <summary>
    /// String passed through as object, unchanged and with no copying.
    /// </summary>
    [Serializable]
    internal sealed class StringObjectBoxer : FSharpFunc<string, object>
    {
        [DebuggerNonUserCode]
        internal StringObjectBoxer()
        {
        }

        internal static readonly StringObjectBoxer Instance = new StringObjectBoxer();

        public override object Invoke(string value)
        {
            return value;
        }
    }

    [Serializable]
    internal sealed partial class StringFunction : FSharpFunc<string, object>
    {
        /// <summary>
        /// A stateless string-to-object function with no fields. Its parameterless constructor does
        /// nothing.
        /// </summary>
        [DebuggerNonUserCode]
        internal StringFunction()
        {
        }

        // The closure boxes its string (F# box), the body the decompile lost.
        public override object Invoke(string value) => value;
    }
}
