/*
 * Holds value records for scheduled test entries, a list response wrapping an array of them,
 * scheduled validation entries and battery snapshot figures; each takes its values through the
 * constructor and exposes them through read-only lowercase properties. Each type implements
 * IEquatable, IStructuralEquatable, IComparable and IStructuralComparable, so instances compare,
 * sort and hash by value. Ordering looks at identifier strings ordinally first and passes
 * remaining ties to shared helpers, while equality checks fields in declaration order and stops at
 * the first mismatch. ToString renders every record through an F# printf format string looked up
 * from resources.
 */
using System;
using System.Collections;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;

namespace Renvato;

public static partial class ApiTypes
{
    public sealed partial class ScheduledTestEntry :
        IEquatable<ScheduledTestEntry>,
        IStructuralEquatable,
        IComparable,
        IComparable<ScheduledTestEntry>,
        IStructuralComparable
    {
        /// <summary>
        /// Each argument is stored as given with no null or range checks, so a null id or map is
        /// kept and reaches the comparison and equality methods below.
        /// </summary>
        public ScheduledTestEntry(
            string id,
            string testType,
            FSharpMap<string, string> args,
            string cron,
            string humanSchedule,
            FSharpOption<string> nextRun,
            bool isLegacy)
        {
            entryId = id;
            testTypeName = testType;
            argMap = args;
            cronExpression = cron;
            humanScheduleText = humanSchedule;
            nextRunTime = nextRun;
            legacyFlag = isLegacy;
        }

        public string id => entryId;
        public string testType => testTypeName;
        public FSharpMap<string, string> args => argMap;
        public string cron => cronExpression;
        public string humanSchedule => humanScheduleText;
        public FSharpOption<string> nextRun => nextRunTime;
        public bool isLegacy => legacyFlag;

        /// <summary>
        /// The looked-up string is parsed as a printf format that takes this record and yields a
        /// string; PrintFormatToString returns that formatter as a function, and Invoke applies it
        /// to this instance. All four types here use the same resource key.
        /// </summary>
        public override string ToString() =>
            ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<ScheduledTestEntry, string>>(
                new PrintfFormat<FSharpFunc<ScheduledTestEntry, string>, Unit, string, string, ScheduledTestEntry>(
                    ResourceDecoder.LookupString(-1293266506))).Invoke(this);

        /// <summary>
        /// A null argument counts as smaller, so any instance returns 1 against it. Ids are then
        /// compared ordinally, by UTF-16 code unit, then testType, and only a tie on both reaches
        /// CompareTestEntries. For example, ids "A1" and "B1" give a negative result at once
        /// because 'A' precedes 'B', and no other field is read.
        /// </summary>
        public int CompareTo(ScheduledTestEntry obj)
        {
            if (obj is null)
            {
                return 1;
            }
            int result = string.CompareOrdinal(entryId, obj.entryId);
            if (result != 0)
            {
                return result;
            }
            result = string.CompareOrdinal(testTypeName, obj.testTypeName);
            if (result != 0)
            {
                return result;
            }
            return CompareTestEntries(this, obj, null);
        }

        /// <summary>
        /// A null argument casts to null and yields 1, but an object of another type makes the cast
        /// throw InvalidCastException.
        /// </summary>
        public int CompareTo(object obj) =>
            CompareTo((ScheduledTestEntry)obj);

        /// <summary>
        /// Matches the typed CompareTo, except that comp is passed on to CompareTestEntriesWith for
        /// the remaining fields; id and testType stay ordinal whatever comparer is given.
        /// </summary>
        public int CompareTo(object obj, IComparer comp)
        {
            var other = (ScheduledTestEntry)obj;
            if (other is null)
            {
                return 1;
            }
            int result = string.CompareOrdinal(entryId, other.entryId);
            if (result != 0)
            {
                return result;
            }
            result = string.CompareOrdinal(testTypeName, other.testTypeName);
            if (result != 0)
            {
                return result;
            }
            return CompareTestEntriesWith(comp, this, other, null);
        }

        public int GetHashCode(IEqualityComparer comp) =>
            HashTestEntry(comp, this, null);

        /// <summary>
        /// Routes through the comparer overload with F#'s generic equality comparer, so both hash
        /// paths give the same value for that comparer.
        /// </summary>
        public override int GetHashCode() =>
            GetHashCode(LanguagePrimitives.GenericEqualityComparer);

        /// <summary>
        /// Strings use static string.Equals, which is ordinal and treats two nulls as equal; the
        /// map and the option go through comp. Because &amp;&amp; short-circuits, the cheap string
        /// checks run before the map comparison and can skip it.
        /// </summary>
        public bool Equals(ScheduledTestEntry obj, IEqualityComparer comp) =>
            obj is not null
            && string.Equals(entryId, obj.entryId)
            && string.Equals(testTypeName, obj.testTypeName)
            && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, argMap, obj.argMap)
            && string.Equals(cronExpression, obj.cronExpression)
            && string.Equals(humanScheduleText, obj.humanScheduleText)
            && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, nextRunTime, obj.nextRunTime)
            && legacyFlag == obj.legacyFlag;

        public bool Equals(object obj, IEqualityComparer comp) =>
            obj is ScheduledTestEntry other && Equals(other, comp);

        /// <summary>
        /// Compares the same fields in the same order as the comparer overload, but the map and
        /// option use F#'s ER generic equality without an outside comparer.
        /// </summary>
        public bool Equals(ScheduledTestEntry obj) =>
            obj is not null
            && string.Equals(entryId, obj.entryId)
            && string.Equals(testTypeName, obj.testTypeName)
            && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(argMap, obj.argMap)
            && string.Equals(cronExpression, obj.cronExpression)
            && string.Equals(humanScheduleText, obj.humanScheduleText)
            && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(nextRunTime, obj.nextRunTime)
            && legacyFlag == obj.legacyFlag;

        /// <summary>
        /// Unlike CompareTo(object), a null or foreign-typed argument returns false rather than
        /// throwing.
        /// </summary>
        public override bool Equals(object obj) =>
            obj is ScheduledTestEntry other && Equals(other);
    }

    /// <summary>
    /// Wraps an array of test entries; ordering, equality and hashing all work structurally over
    /// that array's elements.
    /// </summary>
    [Serializable]
    public sealed class ScheduledTestListResponse :
        IEquatable<ScheduledTestListResponse>,
        IStructuralEquatable,
        IComparable,
        IComparable<ScheduledTestListResponse>,
        IStructuralComparable
    {
        /// <summary>
        /// The constructor keeps the caller's array reference without copying it, so later changes
        /// to that array change this instance's equality, ordering and hash.
        /// </summary>
        internal ScheduledTestEntry[] testEntries;

        public ScheduledTestListResponse(ScheduledTestEntry[] tests)
        {
            testEntries = tests;
        }

        public ScheduledTestEntry[] tests => testEntries;

        public override string ToString() =>
            ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<ScheduledTestListResponse, string>>(
                new PrintfFormat<FSharpFunc<ScheduledTestListResponse, string>, Unit, string, string, ScheduledTestListResponse>(
                    ResourceDecoder.LookupString(-1293266506))).Invoke(this);

        /// <summary>
        /// A null argument sorts below; otherwise F# generic comparison walks both arrays,
        /// comparing elements through ScheduledTestEntry's own ordering.
        /// </summary>
        public int CompareTo(ScheduledTestListResponse obj) =>
            obj is null
                ? 1
                : LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(
                    LanguagePrimitives.GenericComparer, testEntries, obj.testEntries);

        public int CompareTo(object obj) =>
            CompareTo((ScheduledTestListResponse)obj);

        /// <summary>
        /// The supplied comparer, not GenericComparer, drives the array comparison here; a
        /// foreign-typed argument throws on the cast.
        /// </summary>
        public int CompareTo(object obj, IComparer comp)
        {
            var other = (ScheduledTestListResponse)obj;
            if (other is null)
            {
                return 1;
            }
            return LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, testEntries, other.testEntries);
        }

        public int GetHashCode(IEqualityComparer comp)
        {
            int hash = 0;
            // Hash starts at 0, so both shift terms add nothing and the result is the constant
            // plus the array's structural hash. For an array hash of 10 the result is -1640531527
            // + 10 = -1640531517.
            hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, testEntries) + ((hash << 6) + (hash >> 2)));
            return hash;
        }

        public override int GetHashCode() =>
            GetHashCode(LanguagePrimitives.GenericEqualityComparer);

        /// <summary>
        /// Element equality is decided by comp; a null argument gives false.
        /// </summary>
        public bool Equals(ScheduledTestListResponse obj, IEqualityComparer comp) =>
            obj is not null
            && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, testEntries, obj.testEntries);

        public bool Equals(object obj, IEqualityComparer comp) =>
            obj is ScheduledTestListResponse other && Equals(other, comp);

        public bool Equals(ScheduledTestListResponse obj) =>
            obj is not null
            && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(testEntries, obj.testEntries);

        public override bool Equals(object obj) =>
            obj is ScheduledTestListResponse other && Equals(other);
    }

    /// <summary>
    /// A scheduled validation run keyed by id, naming a bootstrap action and revision, with the
    /// same cron, readable schedule and optional next-run fields as a test entry.
    /// </summary>
    [Serializable]
    public sealed class ScheduledValidationEntry :
        IEquatable<ScheduledValidationEntry>,
        IStructuralEquatable,
        IComparable,
        IComparable<ScheduledValidationEntry>,
        IStructuralComparable
    {
        /// <summary>
        /// Fields are internal, so code elsewhere in the assembly can reassign them after
        /// construction and change equality and hash results.
        /// </summary>
        internal string entryId;
        internal string bootstrapAction;
        internal int revisionNumber;
        internal string cronExpression;
        internal string humanScheduleText;
        internal FSharpOption<string> nextRunTime;

        public ScheduledValidationEntry(
            string id,
            string bootstrapActionId,
            int revision,
            string cron,
            string humanSchedule,
            FSharpOption<string> nextRun)
        {
            entryId = id;
            bootstrapAction = bootstrapActionId;
            revisionNumber = revision;
            cronExpression = cron;
            humanScheduleText = humanSchedule;
            nextRunTime = nextRun;
        }

        public string id => entryId;
        public string bootstrapActionId => bootstrapAction;
        public int revision => revisionNumber;
        public string cron => cronExpression;
        public string humanSchedule => humanScheduleText;
        public FSharpOption<string> nextRun => nextRunTime;

        public override string ToString() =>
            ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<ScheduledValidationEntry, string>>(
                new PrintfFormat<FSharpFunc<ScheduledValidationEntry, string>, Unit, string, string, ScheduledValidationEntry>(
                    ResourceDecoder.LookupString(-1293266506))).Invoke(this);

        /// <summary>
        /// Only the id is compared ordinally here; every remaining tie, including bootstrap action
        /// and revision, is left to CompareValidationEntries.
        /// </summary>
        public int CompareTo(ScheduledValidationEntry obj)
        {
            if (obj is null)
            {
                return 1;
            }
            int result = string.CompareOrdinal(entryId, obj.entryId);
            if (result != 0)
            {
                return result;
            }
            return CompareValidationEntries(this, obj, null);
        }

        public int CompareTo(object obj) =>
            CompareTo((ScheduledValidationEntry)obj);

        /// <summary>
        /// Passes comp to CompareValidationEntriesWith; a null argument returns 1 and a
        /// foreign-typed one throws on the cast.
        /// </summary>
        public int CompareTo(object obj, IComparer comp)
        {
            var other = (ScheduledValidationEntry)obj;
            if (other is null)
            {
                return 1;
            }
            int result = string.CompareOrdinal(entryId, other.entryId);
            if (result != 0)
            {
                return result;
            }
            return CompareValidationEntriesWith(comp, this, other, null);
        }

        public int GetHashCode(IEqualityComparer comp) =>
            HashValidationEntry(comp, this, null);

        public override int GetHashCode() =>
            GetHashCode(LanguagePrimitives.GenericEqualityComparer);

        /// <summary>
        /// Revision is an int and compared with ==; only the optional next-run value goes through
        /// comp.
        /// </summary>
        public bool Equals(ScheduledValidationEntry obj, IEqualityComparer comp) =>
            obj is not null
            && string.Equals(entryId, obj.entryId)
            && string.Equals(bootstrapAction, obj.bootstrapAction)
            && revisionNumber == obj.revisionNumber
            && string.Equals(cronExpression, obj.cronExpression)
            && string.Equals(humanScheduleText, obj.humanScheduleText)
            && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, nextRunTime, obj.nextRunTime);

        public bool Equals(object obj, IEqualityComparer comp) =>
            obj is ScheduledValidationEntry other && Equals(other, comp);

        /// <summary>
        /// Same field order as the comparer overload, with the option compared by F# ER generic
        /// equality.
        /// </summary>
        public bool Equals(ScheduledValidationEntry obj) =>
            obj is not null
            && string.Equals(entryId, obj.entryId)
            && string.Equals(bootstrapAction, obj.bootstrapAction)
            && revisionNumber == obj.revisionNumber
            && string.Equals(cronExpression, obj.cronExpression)
            && string.Equals(humanScheduleText, obj.humanScheduleText)
            && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(nextRunTime, obj.nextRunTime);

        public override bool Equals(object obj) =>
            obj is ScheduledValidationEntry other && Equals(other);
    }

    [Serializable]
    public sealed partial class SnapshotBattery :
        IEquatable<SnapshotBattery>,
        IStructuralEquatable,
        IComparable,
        IComparable<SnapshotBattery>,
        IStructuralComparable
    {
        /// <summary>
        /// Four integer readings, set by the constructor and read through the lowercase properties
        /// below.
        /// </summary>
        internal int ChargeLevel;
        internal int DesignCapacity;
        internal int FullChargeCapacity;
        internal int CycleCount;

        public SnapshotBattery(
            int percentRemaining,
            int designCapacity,
            int fullCapacity,
            int cycleCount)
        {
            ChargeLevel = percentRemaining;
            DesignCapacity = designCapacity;
            FullChargeCapacity = fullCapacity;
            CycleCount = cycleCount;
        }

        public int percentRemaining => ChargeLevel;
        public int designCapacity => DesignCapacity;
        public int fullCapacity => FullChargeCapacity;
        public int cycleCount => CycleCount;

        public override string ToString() =>
            ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<SnapshotBattery, string>>(
                new PrintfFormat<FSharpFunc<SnapshotBattery, string>, Unit, string, string, SnapshotBattery>(
                    ResourceDecoder.LookupString(-1293266506))).Invoke(this);

        /// <summary>
        /// Beyond the null check, the whole ordering is left to CompareBatteries.
        /// </summary>
        public int CompareTo(SnapshotBattery obj) =>
            obj is null ? 1 : CompareBatteries(this, obj, null);

        public int CompareTo(object obj) =>
            CompareTo((SnapshotBattery)obj);

        /// <summary>
        /// Calls CompareBatteryFields with this, the cast argument and null; comp is not passed
        /// along.
        /// </summary>
        public int CompareTo(object obj, IComparer comp)
        {
            var other = (SnapshotBattery)obj;
            if (other is null)
            {
                return 1;
            }
            return CompareBatteryFields(this, other, null);
        }

        /// <summary>
        /// Mixes the fields in reverse declaration order, CycleCount first and ChargeLevel last, so
        /// reordering these lines changes every hash. Addition and shifts wrap silently in C#'s
        /// default unchecked context. With CycleCount 3 the first step gives -1640531527 + (3 + 0)
        /// = -1640531524, and each later step feeds that value's shifts into the next field.
        /// </summary>
        public int GetHashCode(IEqualityComparer comp)
        {
            int hash = 0;
            hash = -1640531527 + (CycleCount + ((hash << 6) + (hash >> 2)));
            hash = -1640531527 + (FullChargeCapacity + ((hash << 6) + (hash >> 2)));
            hash = -1640531527 + (DesignCapacity + ((hash << 6) + (hash >> 2)));
            hash = -1640531527 + (ChargeLevel + ((hash << 6) + (hash >> 2)));
            return hash;
        }

        public override int GetHashCode() =>
            GetHashCode(LanguagePrimitives.GenericEqualityComparer);

        /// <summary>
        /// comp is not consulted; the four ints are compared with ==, stopping at the first
        /// difference, and a null argument gives false.
        /// </summary>
        public bool Equals(SnapshotBattery obj, IEqualityComparer comp) =>
            obj is not null
            && ChargeLevel == obj.ChargeLevel
            && DesignCapacity == obj.DesignCapacity
            && FullChargeCapacity == obj.FullChargeCapacity
            && CycleCount == obj.CycleCount;
    }
}
