// ScheduledTestEntry's field declarations and the ScheduledCollectionEntry record were missing;
// written from ApiTypes.ScheduledTestAndValidationEntries.cs and the compare/hash helpers in ApiTypes.cs.
using System;
using System.Collections;
using Microsoft.FSharp.Core;

namespace Renvato;

public static partial class ApiTypes
{
    public sealed partial class ScheduledTestEntry
    {
        internal string entryId;
        internal string testTypeName;
        internal Microsoft.FSharp.Collections.FSharpMap<string, string> argMap;
        internal string cronExpression;
        internal string humanScheduleText;
        internal FSharpOption<string> nextRunTime;
        internal bool legacyFlag;
    }

    [Serializable]
    [CompilationMapping(SourceConstructFlags.RecordType)]
    public sealed class ScheduledCollectionEntry :
        IEquatable<ScheduledCollectionEntry>,
        IStructuralEquatable,
        IComparable,
        IComparable<ScheduledCollectionEntry>,
        IStructuralComparable
    {
        internal string entryId;
        internal string collectorName;
        internal FSharpOption<string> collectorTarget;
        internal FSharpOption<int> collectorLimit;
        internal string cronExpression;
        internal string humanScheduleText;
        internal FSharpOption<string> nextRunTime;

        public ScheduledCollectionEntry(
            string id,
            string collector,
            FSharpOption<string> target,
            FSharpOption<int> limit,
            string cron,
            string humanSchedule,
            FSharpOption<string> nextRun)
        {
            entryId = id;
            collectorName = collector;
            collectorTarget = target;
            collectorLimit = limit;
            cronExpression = cron;
            humanScheduleText = humanSchedule;
            nextRunTime = nextRun;
        }

        public string id => entryId;
        public string collector => collectorName;
        public FSharpOption<string> target => collectorTarget;
        public FSharpOption<int> limit => collectorLimit;
        public string cron => cronExpression;
        public string humanSchedule => humanScheduleText;
        public FSharpOption<string> nextRun => nextRunTime;

        /// <summary>
        /// Entries order first by id and then by collector name, then by CompareCollectionEntries.
        /// </summary>
        public int CompareTo(ScheduledCollectionEntry obj)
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
            result = string.CompareOrdinal(collectorName, obj.collectorName);
            if (result != 0)
            {
                return result;
            }
            return CompareCollectionEntries(this, obj, null);
        }

        public int CompareTo(object obj) =>
            CompareTo((ScheduledCollectionEntry)obj);

        public int CompareTo(object obj, IComparer comp)
        {
            ScheduledCollectionEntry other = (ScheduledCollectionEntry)obj;
            if (other is null)
            {
                return 1;
            }
            int result = string.CompareOrdinal(entryId, other.entryId);
            if (result != 0)
            {
                return result;
            }
            result = string.CompareOrdinal(collectorName, other.collectorName);
            if (result != 0)
            {
                return result;
            }
            return CompareCollectionEntriesWith(comp, this, other, null);
        }

        public int GetHashCode(IEqualityComparer comp) =>
            HashCollectionEntry(comp, this, null);

        public override int GetHashCode() =>
            GetHashCode(LanguagePrimitives.GenericEqualityComparer);

        public bool Equals(ScheduledCollectionEntry obj, IEqualityComparer comp) =>
            obj is not null
            && string.Equals(entryId, obj.entryId)
            && string.Equals(collectorName, obj.collectorName)
            && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, collectorTarget, obj.collectorTarget)
            && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, collectorLimit, obj.collectorLimit)
            && string.Equals(cronExpression, obj.cronExpression)
            && string.Equals(humanScheduleText, obj.humanScheduleText)
            && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, nextRunTime, obj.nextRunTime);

        public bool Equals(object obj, IEqualityComparer comp) =>
            obj is ScheduledCollectionEntry other && Equals(other, comp);

        public bool Equals(ScheduledCollectionEntry obj) =>
            Equals(obj, LanguagePrimitives.GenericEqualityERComparer);

        public override bool Equals(object obj) =>
            obj is ScheduledCollectionEntry other && Equals(other);
    }
}
