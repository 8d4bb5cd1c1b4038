/*
 * Defines two immutable record types, an event entry and an event log read position (channel,
 * marker, record number and timestamp), each holding its values in internal fields behind
 * read-only properties. Both types supply equality, ordering and hashing, so they can be used as
 * dictionary keys and sorted. EventEntry compares source and machine name itself and hands the
 * rest of its comparison, equality and hashing to LogComparers. EventLogCursor handles all four of
 * its fields itself. ToString on both types formats the record with printf format text looked up
 * by key from ResourceDecoder.
 */
using Microsoft.FSharp.Core;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;

namespace Renvato
{
    /// <summary>Represents event entry.</summary>
    [Serializable]
    [CompilationMapping(SourceConstructFlags.RecordType)]
    public sealed class EventEntry : IEquatable<EventEntry>, IStructuralEquatable, IComparable<EventEntry>, IComparable, IStructuralComparable
    {
        /// <summary>
        /// First key in both ordering and equality, compared by character code, so "Alpha" and
        /// "alpha" differ.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal string source;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal string machineName;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal DateTime timeCreated;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal EventEntryType entryType;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal string description;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal int eventId;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal string userName;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal string keywords;

        /// <summary>
        /// An F# option: None is held as null when the entry has no completion time, and Some wraps
        /// the time.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal FSharpOption<DateTime> completedAt;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal int level;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal string extraData;

        /// <summary>
        /// Stores every argument as given, with no checks, so null strings and a None completion
        /// time are accepted.
        /// </summary>
        [CompilerGenerated]
        [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(EventEntry))]
        public EventEntry(string source, string machineName, DateTime timeCreated, EventEntryType entryType, string description, int eventId, string userName, string keywords, FSharpOption<DateTime> completedAt, int level, string extraData)
        {
            this.source = source;
            this.machineName = machineName;
            this.timeCreated = timeCreated;
            this.entryType = entryType;
            this.description = description;
            this.eventId = eventId;
            this.userName = userName;
            this.keywords = keywords;
            this.completedAt = completedAt;
            this.level = level;
            this.extraData = extraData;
        }

        /// <summary>Gets source.</summary>
        [CompilationMapping(SourceConstructFlags.Field, 0)]
        public string Source
        {
            [DebuggerNonUserCode]
            get
            {
                return source;
            }
        }

        /// <summary>Gets machine name.</summary>
        [CompilationMapping(SourceConstructFlags.Field, 1)]
        public string MachineName
        {
            [DebuggerNonUserCode]
            get
            {
                return machineName;
            }
        }

        /// <summary>Gets time created.</summary>
        [CompilationMapping(SourceConstructFlags.Field, 2)]
        public DateTime TimeCreated
        {
            [DebuggerNonUserCode]
            get
            {
                return timeCreated;
            }
        }

        /// <summary>Gets entry type.</summary>
        [CompilationMapping(SourceConstructFlags.Field, 3)]
        public EventEntryType EntryType
        {
            [DebuggerNonUserCode]
            get
            {
                return entryType;
            }
        }

        /// <summary>Gets description.</summary>
        [CompilationMapping(SourceConstructFlags.Field, 4)]
        public string Description
        {
            [DebuggerNonUserCode]
            get
            {
                return description;
            }
        }

        /// <summary>Gets event identifier.</summary>
        [CompilationMapping(SourceConstructFlags.Field, 5)]
        public int EventId
        {
            [DebuggerNonUserCode]
            get
            {
                return eventId;
            }
        }

        /// <summary>Gets user name.</summary>
        [CompilationMapping(SourceConstructFlags.Field, 6)]
        public string UserName
        {
            [DebuggerNonUserCode]
            get
            {
                return userName;
            }
        }

        /// <summary>Gets keywords.</summary>
        [CompilationMapping(SourceConstructFlags.Field, 7)]
        public string Keywords
        {
            [DebuggerNonUserCode]
            get
            {
                return keywords;
            }
        }

        /// <summary>Gets completion time.</summary>
        [CompilationMapping(SourceConstructFlags.Field, 8)]
        public FSharpOption<DateTime> CompletedAt
        {
            [DebuggerNonUserCode]
            get
            {
                return completedAt;
            }
        }

        /// <summary>Gets level.</summary>
        [CompilationMapping(SourceConstructFlags.Field, 9)]
        public int Level
        {
            [DebuggerNonUserCode]
            get
            {
                return level;
            }
        }

        /// <summary>Gets extra data.</summary>
        [CompilationMapping(SourceConstructFlags.Field, 10)]
        public string ExtraData
        {
            [DebuggerNonUserCode]
            get
            {
                return extraData;
            }
        }

        /// <summary>
        /// Passes the whole record as the single argument to the looked-up format text and returns
        /// the formatted string.
        /// </summary>
        public override string ToString()
        {
            EventEntry self = this;
            return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<EventEntry, string>>(new Microsoft.FSharp.Core.PrintfFormat<FSharpFunc<EventEntry, string>, Unit, string, string, EventEntry>(ResourceDecoder.LookupString(-1293266506))).Invoke(self);
        }

        /// <summary>
        /// Orders by source, then machine name, then whatever LogComparers.CompareEntries decides.
        /// CompareOrdinal ranks null before any string and otherwise compares character codes, so
        /// source "Alpha" sorts before "alpha" because 'A' (65) is less than 'a' (97). A null
        /// argument always sorts before this entry, so the method returns 1.
        /// </summary>
        public int CompareTo(EventEntry obj)
        {
            if (this is null)
            {
                return !(obj is null) ? (-1) : 0;
            }
            if (!(obj is null))
            {
                int num = string.CompareOrdinal(source, obj.source);
                if (num < 0)
                {
                    return num;
                }
                if (num > 0)
                {
                    return num;
                }
                int num2 = string.CompareOrdinal(machineName, obj.machineName);
                if (num2 < 0)
                {
                    return num2;
                }
                if (num2 > 0)
                {
                    return num2;
                }
                // Source and machine name are equal at this point, so LogComparers alone settles
                // the order.
                return LogComparers.CompareEntries(this, obj, null);
            }
            return 1;
        }

        /// <summary>
        /// Any argument that is not an EventEntry throws InvalidCastException. A null argument
        /// casts to a null entry and yields 1.
        /// </summary>
        public int CompareTo(object obj)
        {
            return CompareTo((EventEntry)obj);
        }

        /// <summary>
        /// Uses the same first two keys as CompareTo(EventEntry), but the tie break passes comp on
        /// to LogComparers.CompareEntriesUsing, so a structural comparer supplied by F# code
        /// reaches the remaining fields.
        /// </summary>
        public int CompareTo(object obj, IComparer comp)
        {
            EventEntry y = (EventEntry)obj;
            if (this is null)
            {
                return !((EventEntry)obj is null) ? (-1) : 0;
            }
            if ((EventEntry)obj is null)
            {
                return 1;
            }
            int num = string.CompareOrdinal(source, y.source);
            if (num < 0)
            {
                return num;
            }
            if (num > 0)
            {
                return num;
            }
            int num2 = string.CompareOrdinal(machineName, y.machineName);
            if (num2 < 0)
            {
                return num2;
            }
            if (num2 > 0)
            {
                return num2;
            }
            return LogComparers.CompareEntriesUsing(comp, this, y, null);
        }

        /// <summary>
        /// The whole hash comes from LogComparers.GetEntryHashCode. It has to agree with the
        /// equality rules there, or equal entries would land in different hash buckets.
        /// </summary>
        public int GetHashCode(IEqualityComparer comp)
        {
            EventEntry self = this;
            return LogComparers.GetEntryHashCode(comp, self, null);
        }

        /// <summary>
        /// Hashes through the F# generic equality comparer, so the plain and structural hashing
        /// paths give the same value.
        /// </summary>
        [CompilerGenerated]
        public sealed override int GetHashCode()
        {
            IEqualityComparer genericEqualityComparer = LanguagePrimitives.GenericEqualityComparer;
            return GetHashCode(genericEqualityComparer);
        }

        /// <summary>
        /// Compares source and machine name with string.Equals, which is case-sensitive and
        /// ordinal, and only then asks LogComparers.EntriesEqualUsing with comp. A null argument
        /// never matches a non-null entry.
        /// </summary>
        [CompilerGenerated]
        public bool MatchesStructurally(EventEntry obj, IEqualityComparer comp)
        {
            if (this is null)
            {
                return obj is null;
            }
            if (obj is null)
            {
                return false;
            }
            if (string.Equals(source, obj.source))
            {
                if (string.Equals(machineName, obj.machineName))
                {
                    return LogComparers.EntriesEqualUsing(this, obj, comp, null);
                }
                return false;
            }
            return false;
        }

        /// <summary>
        /// Any object that is not an EventEntry, null included, gives false before any field is
        /// read.
        /// </summary>
        public bool Equals(object other, IEqualityComparer comp)
        {
            EventEntry self = this;
            return other is EventEntry other2 && self.MatchesStructurally(other2, comp);
        }

        /// <summary>
        /// Checks source first and leaves the rest of the decision to LogComparers.EntriesEqual.
        /// </summary>
        public bool Equals(EventEntry obj)
        {
            if (this is null)
            {
                return obj is null;
            }
            if (!(obj is null))
            {
                if (string.Equals(source, obj.source))
                {
                    return LogComparers.EntriesEqual(this, obj, null);
                }
                return false;
            }
            return false;
        }

        [CompilerGenerated]
        public sealed override bool Equals(object obj)
        {
            // Type-tests first, so a null argument or one of another type is simply unequal rather
            // than an error.
            return obj is EventEntry obj2 && Equals(obj2);
        }
    }

    /// <summary>Represents event log cursor.</summary>
    [Serializable]
    [CompilationMapping(SourceConstructFlags.RecordType)]
    public sealed class EventLogCursor : IEquatable<EventLogCursor>, IStructuralEquatable, IComparable<EventLogCursor>, IComparable, IStructuralComparable
    {
        /// <summary>
        /// First sort key and last input to the hash.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal string channel;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal string marker;

        /// <summary>
        /// Unsigned 64-bit. Ordering compares it numerically, and the hash folds its high and low
        /// halves together.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal ulong recordId;

        /// <summary>
        /// Last sort key. Comparison and equality look only at its ticks, not its Kind.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal DateTime timestamp;

        /// <summary>Gets channel.</summary>
        [CompilationMapping(SourceConstructFlags.Field, 0)]
        public string Channel
        {
            [DebuggerNonUserCode]
            get
            {
                return channel;
            }
        }

        /// <summary>Gets record identifier.</summary>
        [CompilationMapping(SourceConstructFlags.Field, 2)]
        public ulong RecordId
        {
            [DebuggerNonUserCode]
            get
            {
                return recordId;
            }
        }

        /// <summary>Gets timestamp.</summary>
        [CompilationMapping(SourceConstructFlags.Field, 3)]
        public DateTime Timestamp
        {
            [DebuggerNonUserCode]
            get
            {
                return timestamp;
            }
        }

        /// <summary>Gets marker.</summary>
        [CompilationMapping(SourceConstructFlags.Field, 1)]
        public string Marker
        {
            [DebuggerNonUserCode]
            get
            {
                return marker;
            }
        }

        /// <summary>
        /// The argument order matches the CompilationMapping sequence numbers (channel 0, marker 1,
        /// recordId 2, timestamp 3), not the order in which the properties are declared.
        /// </summary>
        [CompilerGenerated]
        [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(EventLogCursor))]
        public EventLogCursor(string channel, string marker, ulong recordId, DateTime timestamp)
        {
            this.channel = channel;
            this.marker = marker;
            this.recordId = recordId;
            this.timestamp = timestamp;
        }

        public override string ToString()
        {
            EventLogCursor self = this;
            // Uses the same format key as EventEntry.ToString and passes the cursor as its single
            // argument.
            return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<EventLogCursor, string>>(new Microsoft.FSharp.Core.PrintfFormat<FSharpFunc<EventLogCursor, string>, Unit, string, string, EventLogCursor>(ResourceDecoder.LookupString(-1293266506))).Invoke(self);
        }

        /// <summary>
        /// Orders by channel, then marker (both ordinal, with null first), then recordId, then
        /// timestamp. For example, ("Sys","m",9,t) sorts before ("Sys","m",10,t): the strings tie,
        /// and 9 &lt; 10 as numbers. A null argument gives 1.
        /// </summary>
        public int CompareTo(EventLogCursor obj)
        {
            if (this is null)
            {
                return !(obj is null) ? (-1) : 0;
            }
            if (!(obj is null))
            {
                int num = string.CompareOrdinal(channel, obj.channel);
                if (num < 0)
                {
                    return num;
                }
                if (num > 0)
                {
                    return num;
                }
                int num2 = string.CompareOrdinal(marker, obj.marker);
                if (num2 < 0)
                {
                    return num2;
                }
                if (num2 > 0)
                {
                    return num2;
                }
                // Comparer<ulong>.Default compares values numerically, so the full 64-bit range
                // orders correctly with no sign problems.
                int num3 = Comparer<ulong>.Default.Compare(recordId, obj.recordId);
                if (num3 < 0)
                {
                    return num3;
                }
                if (num3 > 0)
                {
                    return num3;
                }
                // DateTime.Compare looks only at ticks, so a UTC time and a local time with the
                // same tick count count as equal here.
                return DateTime.Compare(timestamp, obj.timestamp);
            }
            return 1;
        }

        public int CompareTo(object obj)
        {
            return CompareTo((EventLogCursor)obj);
        }

        /// <summary>
        /// Gives the same ordering as CompareTo(EventLogCursor). comp is never consulted, because
        /// every field is a string, a number or a DateTime.
        /// </summary>
        public int CompareTo(object obj, IComparer comp)
        {
            EventLogCursor y = (EventLogCursor)obj;
            if (this is null)
            {
                return !((EventLogCursor)obj is null) ? (-1) : 0;
            }
            if ((EventLogCursor)obj is null)
            {
                return 1;
            }
            int num = string.CompareOrdinal(channel, y.channel);
            if (num < 0)
            {
                return num;
            }
            if (num > 0)
            {
                return num;
            }
            int num2 = string.CompareOrdinal(marker, y.marker);
            if (num2 < 0)
            {
                return num2;
            }
            if (num2 > 0)
            {
                return num2;
            }
            int num3 = Comparer<ulong>.Default.Compare(recordId, y.recordId);
            if (num3 < 0)
            {
                return num3;
            }
            if (num3 > 0)
            {
                return num3;
            }
            return DateTime.Compare(timestamp, y.timestamp);
        }

        /// <summary>
        /// Folds the fields in reverse order (timestamp, recordId, marker, channel). Each step sets
        /// num to -1640531527 + (fieldHash + (num &lt;&lt; 6) + (num &gt;&gt; 2)), so both the
        /// field values and their order affect the result. Equal cursors have equal fields and
        /// therefore equal hashes.
        /// </summary>
        public int GetHashCode(IEqualityComparer comp)
        {
            EventLogCursor self = this;
            int num = 0;
            // num is 0 here, so both shift terms add nothing and the first step is the constant
            // plus the timestamp hash from comp.
            num = -1640531527 + ((LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<DateTime>(comp, self.timestamp) + ((num << 6) + (num >> 2))));
            int num2 = -1640531527;
            ulong num3 = recordId;
            // XORs the low 32 bits of recordId with the high 32 bits. For example, recordId
            // 0x1_0000_0002 gives 2 ^ 1 = 3.
            num = num2 + ((((int)num3 ^ (int)(num3 >> 32)) + ((num << 6) + (num >> 2))));
            int num4 = -1640531527;
            string text = marker;
            int num5;
            if (text != null)
            {
                string text2 = text;
                // A null marker contributes 0, so null strings never throw here.
                num5 = ((object)text2)?.GetHashCode() ?? 0;
            }
            else
            {
                num5 = 0;
            }
            num = num4 + ((num5 + ((num << 6) + (num >> 2))));
            int num6 = -1640531527;
            text = channel;
            int num7;
            if (text != null)
            {
                string text2 = text;
                // The channel hash uses string.GetHashCode directly rather than comp.
                num7 = ((object)text2)?.GetHashCode() ?? 0;
            }
            else
            {
                num7 = 0;
            }
            return num6 + ((num7 + ((num << 6) + (num >> 2))));
        }

        [CompilerGenerated]
        public sealed override int GetHashCode()
        {
            // Uses the F# generic equality comparer, so both hashing paths give the same value.
            IEqualityComparer genericEqualityComparer = LanguagePrimitives.GenericEqualityComparer;
            return GetHashCode(genericEqualityComparer);
        }

        /// <summary>
        /// Compares the fields in the same order and the same way as Equals(EventLogCursor). comp
        /// is not used, since no field needs structural equality.
        /// </summary>
        [CompilerGenerated]
        public bool MatchesStructurally(EventLogCursor obj, IEqualityComparer comp)
        {
            if (this is null)
            {
                return obj is null;
            }
            if (obj is null)
            {
                return false;
            }
            if (string.Equals(channel, obj.channel))
            {
                if (string.Equals(marker, obj.marker))
                {
                    // The unequal test on recordId ends the check early, before the timestamp is
                    // looked at.
                    if (recordId != obj.recordId)
                    {
                        return false;
                    }
                    // DateTime.Equals compares ticks only and ignores Kind.
                    return DateTime.Equals(timestamp, obj.timestamp);
                }
                return false;
            }
            return false;
        }

        public bool Equals(object other, IEqualityComparer comp)
        {
            EventLogCursor self = this;
            // Any object that is not an EventLogCursor, null included, gives false.
            return other is EventLogCursor other2 && self.MatchesStructurally(other2, comp);
        }

        /// <summary>
        /// All four fields must match: the strings ordinally and case-sensitively, recordId exactly
        /// and the timestamp by ticks.
        /// </summary>
        public bool Equals(EventLogCursor obj)
        {
            if (this is null)
            {
                return obj is null;
            }
            if (!(obj is null))
            {
                if (string.Equals(channel, obj.channel))
                {
                    if (string.Equals(marker, obj.marker))
                    {
                        if (recordId != obj.recordId)
                        {
                            return false;
                        }
                        return DateTime.Equals(timestamp, obj.timestamp);
                    }
                    return false;
                }
                return false;
            }
            return false;
        }

        [CompilerGenerated]
        public sealed override bool Equals(object obj)
        {
            return obj is EventLogCursor obj2 && Equals(obj2);
        }
    }
}
