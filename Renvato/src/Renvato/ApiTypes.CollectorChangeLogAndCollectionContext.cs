/*
 * Defines three immutable record types nested in ApiTypes: one holds a collector's health
 * counters, one holds a change-log entry, and one holds a collection context of optional
 * identifiers, two string arrays and a string. Each constructor copies its arguments into internal
 * fields. Read-only properties expose those fields in the order set by their CompilationMapping
 * indices. Equality, hashing and ordering are written out for each type. Some compare every field
 * inline, while others compare leading fields first and pass both instances to static ApiTypes
 * helpers for the rest. Each ToString formats the record through an F# printf format whose text
 * comes from ResourceDecoder.LookupString.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;

namespace Renvato
{
  public static partial class ApiTypes
  {
    /// <summary>
    /// Immutable snapshot of one collector's name, state and six long counters. Value equality
    /// compares every field inline, while ordering and hashing are handed to ApiTypes helpers.
    /// </summary>
    [global::System.Serializable]
    [global::Microsoft.FSharp.Core.CompilationMapping(SourceConstructFlags.RecordType)]
    public sealed class AgentHealthCollector : IEquatable<ApiTypes.AgentHealthCollector>, IStructuralEquatable, IComparable<ApiTypes.AgentHealthCollector>, IComparable, IStructuralComparable
    {
      /// <summary>
      /// Backing fields are hidden from the debugger view, so the public properties below are the
      /// visible read path. Nothing in this type writes to these fields after construction.
      /// </summary>
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal string collectorName;
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal string collectorState;
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal long attemptCount;
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal long successCount;
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal long consecutiveFailureCount;
      /// <summary>
      /// activeWorkMs and scheduleDelayMs keep whatever millisecond values the caller supplies. The
      /// constructor does no range check, so negative or zero values pass through unchanged.
      /// </summary>
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal long activeWorkMs;
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal long scheduleDelayMs;
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal long skippedTickCount;

      /// <summary>
      /// DynamicDependency keeps this type's fields and properties when the assembly is trimmed.
      /// Arguments are stored as given, with no null or range checks.
      /// </summary>
      [global::System.Diagnostics.CodeAnalysis.DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(ApiTypes.AgentHealthCollector))]
      public AgentHealthCollector(string name, string state, long attempts, long successes, long consecutive_failures, long active_work_ms, long schedule_delay_ms, long skipped_ticks)
      {
        collectorName=name;
        collectorState=state;
        attemptCount=attempts;
        successCount=successes;
        consecutiveFailureCount=consecutive_failures;
        activeWorkMs=active_work_ms;
        scheduleDelayMs=schedule_delay_ms;
        skippedTickCount=skipped_ticks;
      }

      /// <summary>
      /// CompilationMapping Field indices 0 to 7 record each property's position in the F# record,
      /// which matches the constructor's parameter order.
      /// </summary>
      [global::Microsoft.FSharp.Core.CompilationMapping(SourceConstructFlags.Field, 0)]
      public string name
      {
        [DebuggerNonUserCode]
        get
        {
          return collectorName;
        }
      }

      [global::Microsoft.FSharp.Core.CompilationMapping(SourceConstructFlags.Field, 1)]
      public string state
      {
        [DebuggerNonUserCode]
        get
        {
          return collectorState;
        }
      }

      [global::Microsoft.FSharp.Core.CompilationMapping(SourceConstructFlags.Field, 2)]
      public long attempts
      {
        [DebuggerNonUserCode]
        get
        {
          return attemptCount;
        }
      }

      [global::Microsoft.FSharp.Core.CompilationMapping(SourceConstructFlags.Field, 3)]
      public long successes
      {
        [DebuggerNonUserCode]
        get
        {
          return successCount;
        }
      }

      [global::Microsoft.FSharp.Core.CompilationMapping(SourceConstructFlags.Field, 4)]
      public long consecutive_failures
      {
        [DebuggerNonUserCode]
        get
        {
          return consecutiveFailureCount;
        }
      }

      [global::Microsoft.FSharp.Core.CompilationMapping(SourceConstructFlags.Field, 5)]
      public long active_work_ms
      {
        [DebuggerNonUserCode]
        get
        {
          return activeWorkMs;
        }
      }

      [global::Microsoft.FSharp.Core.CompilationMapping(SourceConstructFlags.Field, 6)]
      public long schedule_delay_ms
      {
        [DebuggerNonUserCode]
        get
        {
          return scheduleDelayMs;
        }
      }

      [global::Microsoft.FSharp.Core.CompilationMapping(SourceConstructFlags.Field, 7)]
      public long skipped_ticks
      {
        [DebuggerNonUserCode]
        get
        {
          return skippedTickCount;
        }
      }

      /// <summary>
      /// Builds a printf format from the string looked up by key and applies it to this record. The
      /// three ToString overrides in this file use the same key, so output depends on that lookup
      /// and on how F# printf renders each record.
      /// </summary>
      public override string ToString()
      {
        PrintfFormat<FSharpFunc<ApiTypes.AgentHealthCollector, string>, Unit, string, string, ApiTypes.AgentHealthCollector> objA = new PrintfFormat<FSharpFunc<ApiTypes.AgentHealthCollector, string>, Unit, string, string, ApiTypes.AgentHealthCollector>(ResourceDecoder.LookupString(-1293266506));
        return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<ApiTypes.AgentHealthCollector, string>>(objA).Invoke(this);
      }

      /// <summary>
      /// A non-null record sorts after null (returns 1), and two nulls compare equal (0). When both
      /// are present, the result comes entirely from CompareHealthSummary.
      /// </summary>
      public int CompareTo(ApiTypes.AgentHealthCollector obj)
      {
        return this != null ? obj != null ? ApiTypes.CompareHealthSummary(this, obj, null) : 1 : obj != null ? -1 : 0;
      }

      /// <summary>
      /// The cast throws InvalidCastException when obj is some other type. A null obj casts cleanly
      /// and reaches the typed overload, which returns 1.
      /// </summary>
      public int CompareTo(object obj)
      {
        return this.CompareTo((ApiTypes.AgentHealthCollector) obj);
      }

      /// <summary>
      /// The comp argument is not forwarded: CompareHealthSummaryPlain receives null as its last
      /// argument, so passing a custom comparer does not change the result.
      /// </summary>
      public int CompareTo(object obj, IComparer comp)
      {
        ApiTypes.AgentHealthCollector agentHealthCollector = (ApiTypes.AgentHealthCollector) obj;
        if (this != null)
          return (ApiTypes.AgentHealthCollector)obj != null ? ApiTypes.CompareHealthSummaryPlain(this, agentHealthCollector, null) : 1;
        return agentHealthCollector != null ? -1 : 0;
      }

      /// <summary>
      /// comp is not used here either, and the hash comes wholly from ComputeCollectorHash. Records
      /// that are equal under Equals must hash equally, so that helper must track any change to the
      /// compared fields.
      /// </summary>
      public int GetHashCode(IEqualityComparer comp)
      {
        return this != null ? ApiTypes.ComputeCollectorHash(this, null) : 0;
      }

      /// <summary>
      /// Routes through the structural overload with F#'s generic equality comparer, so both hash
      /// entry points yield the same value.
      /// </summary>
      public sealed override int GetHashCode()
      {
        return this.GetHashCode(LanguagePrimitives.GenericEqualityComparer);
      }

      /// <summary>
      /// Compares all eight fields: the two strings with ordinal string.Equals, where null equals
      /// null, and the six longs exactly. comp is not consulted. For example, two records that
      /// differ only in skipped_ticks, 3 against 4, are unequal.
      /// </summary>
      public bool Equals(ApiTypes.AgentHealthCollector obj, IEqualityComparer comp)
      {
        return this != null ? obj != null && string.Equals(collectorName, obj.collectorName) && string.Equals(collectorState, obj.collectorState) && attemptCount == obj.attemptCount && successCount == obj.successCount && consecutiveFailureCount == obj.consecutiveFailureCount && activeWorkMs == obj.activeWorkMs && scheduleDelayMs == obj.scheduleDelayMs && skippedTickCount == obj.skippedTickCount : obj == null;
      }

      /// <summary>
      /// The `as` cast makes a null argument or one of another type return false instead of
      /// throwing.
      /// </summary>
      public bool Equals(object obj, IEqualityComparer comp)
      {
        ApiTypes.AgentHealthCollector objA = this;
        ApiTypes.AgentHealthCollector agentHealthCollector;
        return (agentHealthCollector = obj as ApiTypes.AgentHealthCollector) != null && objA.Equals(agentHealthCollector, comp);
      }

      /// <summary>
      /// Applies the same field-by-field test as the comparer overload. IEquatable callers and
      /// Equals(object) use it.
      /// </summary>
      public bool Equals(ApiTypes.AgentHealthCollector obj)
      {
        return this != null ? obj != null && string.Equals(collectorName, obj.collectorName) && string.Equals(collectorState, obj.collectorState) && attemptCount == obj.attemptCount && successCount == obj.successCount && consecutiveFailureCount == obj.consecutiveFailureCount && activeWorkMs == obj.activeWorkMs && scheduleDelayMs == obj.scheduleDelayMs && skippedTickCount == obj.skippedTickCount : obj == null;
      }

      public sealed override bool Equals(object obj)
      {
        ApiTypes.AgentHealthCollector objA = this;
        ApiTypes.AgentHealthCollector agentHealthCollector;
        return (agentHealthCollector = obj as ApiTypes.AgentHealthCollector) != null && objA.Equals(agentHealthCollector);
      }
    }

    /// <summary>
    /// Immutable change-log entry in which the id string comes first: equality and ordering check
    /// id before handing the remaining fields to ApiTypes helpers.
    /// </summary>
    [global::System.Serializable]
    [global::Microsoft.FSharp.Core.CompilationMapping(SourceConstructFlags.RecordType)]
    public sealed class ChangeLog : IEquatable<ApiTypes.ChangeLog>, IStructuralEquatable, IComparable<ApiTypes.ChangeLog>, IComparable, IStructuralComparable
    {
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal string changeId;
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal string changeDate;
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal string changeHash;
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal double changeSource;
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal double changeEvent;
      /// <summary>
      /// changeDescription is an F# option, and None is represented as null, so a null here means
      /// an absent description.
      /// </summary>
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal FSharpOption<string> changeDescription;
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal string changeName;
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal string changeFingerprint;

      /// <summary>
      /// Stores the eight arguments as given. change_source and change_event are kept as doubles
      /// exactly as passed.
      /// </summary>
      [global::System.Diagnostics.CodeAnalysis.DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(ApiTypes.ChangeLog))]
      public ChangeLog(string id, string change_date, string change_hash, double change_source, double change_event, FSharpOption<string> change_description, string change_name, string change_fingerprint)
      {
        changeId=id;
        changeDate=change_date;
        changeHash=change_hash;
        changeSource=change_source;
        changeEvent=change_event;
        changeDescription=change_description;
        changeName=change_name;
        changeFingerprint=change_fingerprint;
      }

      /// <summary>
      /// Each property returns its backing field directly; CompilationMapping indices 0 to 7 follow
      /// the constructor's parameter order.
      /// </summary>
      [global::Microsoft.FSharp.Core.CompilationMapping(SourceConstructFlags.Field, 0)]
      public string id
      {
        [DebuggerNonUserCode]
        get
        {
          return changeId;
        }
      }

      [global::Microsoft.FSharp.Core.CompilationMapping(SourceConstructFlags.Field, 1)]
      public string change_date
      {
        [DebuggerNonUserCode]
        get
        {
          return changeDate;
        }
      }

      [global::Microsoft.FSharp.Core.CompilationMapping(SourceConstructFlags.Field, 2)]
      public string change_hash
      {
        [DebuggerNonUserCode]
        get
        {
          return changeHash;
        }
      }

      [global::Microsoft.FSharp.Core.CompilationMapping(SourceConstructFlags.Field, 3)]
      public double change_source
      {
        [DebuggerNonUserCode]
        get
        {
          return changeSource;
        }
      }

      [global::Microsoft.FSharp.Core.CompilationMapping(SourceConstructFlags.Field, 4)]
      public double change_event
      {
        [DebuggerNonUserCode]
        get
        {
          return changeEvent;
        }
      }

      [global::Microsoft.FSharp.Core.CompilationMapping(SourceConstructFlags.Field, 5)]
      public FSharpOption<string> change_description
      {
        [DebuggerNonUserCode]
        get
        {
          return changeDescription;
        }
      }

      [global::Microsoft.FSharp.Core.CompilationMapping(SourceConstructFlags.Field, 6)]
      public string change_name
      {
        [DebuggerNonUserCode]
        get
        {
          return changeName;
        }
      }

      [global::Microsoft.FSharp.Core.CompilationMapping(SourceConstructFlags.Field, 7)]
      public string change_fingerprint
      {
        [DebuggerNonUserCode]
        get
        {
          return changeFingerprint;
        }
      }

      /// <summary>
      /// Uses the same format key as the other records, so the text is produced by F# printf for a
      /// ChangeLog value.
      /// </summary>
      public override string ToString()
      {
        PrintfFormat<FSharpFunc<ApiTypes.ChangeLog, string>, Unit, string, string, ApiTypes.ChangeLog> objA = new PrintfFormat<FSharpFunc<ApiTypes.ChangeLog, string>, Unit, string, string, ApiTypes.ChangeLog>(ResourceDecoder.LookupString(-1293266506));
        return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<ApiTypes.ChangeLog, string>>(objA).Invoke(this);
      }

      /// <summary>
      /// Ordering starts with an ordinal comparison of id. For example, ids "a" and "b" give a
      /// negative value that is returned at once. A zero or positive result is passed, together
      /// with num, to CompareChangeLogsFromOrder, which decides the final value.
      /// </summary>
      public int CompareTo(ApiTypes.ChangeLog obj)
      {
        if (this != null)
        {
          if (obj != null)
          {
            int num = string.CompareOrdinal(changeId, obj.changeId);
            return num < 0 ? num : ApiTypes.CompareChangeLogsFromOrder(this, obj, num, null);
          }
          return 1;
        }
        return obj != null ? -1 : 0;
      }

      public int CompareTo(object obj)
      {
        // The cast throws for a non-ChangeLog argument. A null argument yields 1 through the typed
        // overload.
        return this.CompareTo((ApiTypes.ChangeLog) obj);
      }

      /// <summary>
      /// Takes the same id-first step as the typed overload, but forwards comp to
      /// CompareChangeLogsFromWithComparer for the remaining decision.
      /// </summary>
      public int CompareTo(object obj, IComparer comp)
      {
        ApiTypes.ChangeLog changeLog = (ApiTypes.ChangeLog) obj;
        if (this != null)
        {
          if ((ApiTypes.ChangeLog) obj != null)
          {
            int num = string.CompareOrdinal(changeId, changeLog.changeId);
            return num < 0 ? num : ApiTypes.CompareChangeLogsFromWithComparer(comp, this, changeLog, num, null);
          }
          return 1;
        }
        return changeLog != null ? -1 : 0;
      }

      /// <summary>
      /// comp is passed through to ChangeLogHashCode, so the hash can vary with the comparer
      /// supplied.
      /// </summary>
      public int GetHashCode(IEqualityComparer comp)
      {
        return this != null ? ApiTypes.ChangeLogHashCode(comp, this, null) : 0;
      }

      public sealed override int GetHashCode()
      {
        return this.GetHashCode(LanguagePrimitives.GenericEqualityComparer);
      }

      /// <summary>
      /// The whole test, including the case where obj is null, is left to
      /// ChangeLogsEqualWithComparer with the given comp.
      /// </summary>
      public bool Equals(ApiTypes.ChangeLog obj, IEqualityComparer comp)
      {
        return this != null ? ApiTypes.ChangeLogsEqualWithComparer(this, obj, comp, null) : obj == null;
      }

      public bool Equals(object obj, IEqualityComparer comp)
      {
        ApiTypes.ChangeLog objA = this;
        ApiTypes.ChangeLog changeLog;
        return (changeLog = obj as ApiTypes.ChangeLog) != null && objA.Equals(changeLog, comp);
      }

      /// <summary>
      /// Checks id with ordinal string.Equals first, so entries with different ids fail without
      /// calling the helper. Only matching ids reach ChangeLogsEqual for the other fields.
      /// </summary>
      public bool Equals(ApiTypes.ChangeLog obj)
      {
        if (this != null)
          return obj != null && string.Equals(changeId, obj.changeId) && ApiTypes.ChangeLogsEqual(this, obj, null);
        return obj == null;
      }

      public sealed override bool Equals(object obj)
      {
        // A null argument or one of another type gives false through the `as` cast instead of an
        // exception.
        ApiTypes.ChangeLog objA = this;
        ApiTypes.ChangeLog changeLog;
        return (changeLog = obj as ApiTypes.ChangeLog) != null && objA.Equals(changeLog);
      }
    }

    [global::System.Serializable]
    [global::Microsoft.FSharp.Core.CompilationMapping(SourceConstructFlags.RecordType)]
    public sealed partial class CollectionContext : IEquatable<ApiTypes.CollectionContext>, IStructuralEquatable, IComparable<ApiTypes.CollectionContext>, IComparable, IStructuralComparable
    {
      /// <summary>
      /// Each field holds the constructor argument in the same position. OptionalFilterText holds
      /// bootstrap_run_id, OptionalSortKey holds bootstrap_action_id, and OptionalGroupKey holds
      /// collection_config_id. Code that reads fields directly must follow this mapping, not the
      /// field names.
      /// </summary>
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal FSharpOption<string> OptionalFilterText;
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal FSharpOption<string> OptionalSortKey;
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal FSharpOption<string> OptionalGroupKey;
      /// <summary>
      /// OptionalPageSize holds collection_revision as an F# int option, in which None is null, as
      /// with the string options above.
      /// </summary>
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal FSharpOption<int> OptionalPageSize;
      /// <summary>
      /// The constructor stores the caller's array references without copying, so later changes to
      /// those arrays show through datasets and privacy_flags and affect equality results.
      /// </summary>
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal string[] TagList;
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal string[] LabelList;
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal string NoteText;

      /// <summary>
      /// Assigns all seven arguments unchanged. Any of the options or arrays may be null, since
      /// nothing here checks them.
      /// </summary>
      [global::System.Diagnostics.CodeAnalysis.DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(ApiTypes.CollectionContext))]
      public CollectionContext(FSharpOption<string> bootstrap_run_id, FSharpOption<string> bootstrap_action_id, FSharpOption<string> collection_config_id, FSharpOption<int> collection_revision, string[] datasets, string[] privacy_flags, string collected_at)
      {
        OptionalFilterText=bootstrap_run_id;
        OptionalSortKey=bootstrap_action_id;
        OptionalGroupKey=collection_config_id;
        OptionalPageSize=collection_revision;
        TagList=datasets;
        LabelList=privacy_flags;
        NoteText=collected_at;
      }

      [global::Microsoft.FSharp.Core.CompilationMapping(SourceConstructFlags.Field, 0)]
      public FSharpOption<string> bootstrap_run_id
      {
        [DebuggerNonUserCode]
        get
        {
          return OptionalFilterText;
        }
      }

      [global::Microsoft.FSharp.Core.CompilationMapping(SourceConstructFlags.Field, 1)]
      public FSharpOption<string> bootstrap_action_id
      {
        [DebuggerNonUserCode]
        get
        {
          return OptionalSortKey;
        }
      }

      [global::Microsoft.FSharp.Core.CompilationMapping(SourceConstructFlags.Field, 2)]
      public FSharpOption<string> collection_config_id
      {
        [DebuggerNonUserCode]
        get
        {
          return OptionalGroupKey;
        }
      }

      [global::Microsoft.FSharp.Core.CompilationMapping(SourceConstructFlags.Field, 3)]
      public FSharpOption<int> collection_revision
      {
        [DebuggerNonUserCode]
        get
        {
          return OptionalPageSize;
        }
      }

      [global::Microsoft.FSharp.Core.CompilationMapping(SourceConstructFlags.Field, 4)]
      public string[] datasets
      {
        [DebuggerNonUserCode]
        get
        {
          return TagList;
        }
      }

      [global::Microsoft.FSharp.Core.CompilationMapping(SourceConstructFlags.Field, 5)]
      public string[] privacy_flags
      {
        [DebuggerNonUserCode]
        get
        {
          return LabelList;
        }
      }

      [global::Microsoft.FSharp.Core.CompilationMapping(SourceConstructFlags.Field, 6)]
      public string collected_at
      {
        [DebuggerNonUserCode]
        get
        {
          return NoteText;
        }
      }

      /// <summary>
      /// Formats through the same looked-up printf format as the other two record types.
      /// </summary>
      public override string ToString()
      {
        PrintfFormat<FSharpFunc<ApiTypes.CollectionContext, string>, Unit, string, string, ApiTypes.CollectionContext> objA = new PrintfFormat<FSharpFunc<ApiTypes.CollectionContext, string>, Unit, string, string, ApiTypes.CollectionContext>(ResourceDecoder.LookupString(-1293266506));
        return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<ApiTypes.CollectionContext, string>>(objA).Invoke(this);
      }

      /// <summary>
      /// Compares OptionalFilterText and then OptionalSortKey with F# generic comparison, in which
      /// None sorts before Some and Some values compare by their strings. The first nonzero result
      /// is returned. For example, None against Some "r1" is negative and no other field is read.
      /// Only when both keys match does CompareCollectionContexts decide on the rest.
      /// </summary>
      public int CompareTo(ApiTypes.CollectionContext obj)
      {
        if (this != null)
        {
          if (obj != null)
          {
            int num1 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(LanguagePrimitives.GenericComparer, OptionalFilterText, obj.OptionalFilterText);
            if (num1 < 0)
              return num1;
            if (num1 > 0)
              return num1;
            int num2 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(LanguagePrimitives.GenericComparer, OptionalSortKey, obj.OptionalSortKey);
            if (num2 > 0)
              return num2;
            return num2 < 0 ? num2 : ApiTypes.CompareCollectionContexts(this, obj, null);
          }
          return 1;
        }
        return obj != null ? -1 : 0;
      }

      public int CompareTo(object obj)
      {
        // The cast throws for an argument of another type. A null argument yields 1.
        return this.CompareTo((ApiTypes.CollectionContext) obj);
      }

      /// <summary>
      /// Uses the same two-key prefix as the typed overload, with comp in place of GenericComparer,
      /// and comp is also handed to CompareCollectionContextsWithComparer for the remaining fields.
      /// </summary>
      public int CompareTo(object obj, IComparer comp)
      {
        ApiTypes.CollectionContext collectionContext = (ApiTypes.CollectionContext) obj;
        if (this != null)
        {
          if ((ApiTypes.CollectionContext) obj != null)
          {
            int num1 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(comp, OptionalFilterText, collectionContext.OptionalFilterText);
            if (num1 < 0)
              return num1;
            if (num1 > 0)
              return num1;
            int num2 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(comp, OptionalSortKey, collectionContext.OptionalSortKey);
            if (num2 > 0)
              return num2;
            return num2 < 0 ? num2 : ApiTypes.CompareCollectionContextsWithComparer(comp, this, collectionContext, null);
          }
          return 1;
        }
        return collectionContext != null ? -1 : 0;
      }

      public int GetHashCode(IEqualityComparer comp)
      {
        // Hashing is left to HashCollectionContext with the supplied comp. The parameterless
        // override below supplies F#'s generic equality comparer.
        return this != null ? ApiTypes.HashCollectionContext(comp, this, null) : 0;
      }

      public sealed override int GetHashCode()
      {
        return this.GetHashCode(LanguagePrimitives.GenericEqualityComparer);
      }

      /// <summary>
      /// All seven fields must match. The four options and two arrays go through generic equality
      /// with comp, and arrays compare element by element, so two distinct arrays holding the same
      /// strings count as equal. NoteText is compared by ordinal string.Equals.
      /// </summary>
      public bool Equals(ApiTypes.CollectionContext obj, IEqualityComparer comp)
      {
        if (this != null)
          return obj != null && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<string>>(comp, OptionalFilterText, obj.OptionalFilterText) && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<string>>(comp, OptionalSortKey, obj.OptionalSortKey) && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<string>>(comp, OptionalGroupKey, obj.OptionalGroupKey) && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<int>>(comp, OptionalPageSize, obj.OptionalPageSize) && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<string[]>(comp, TagList, obj.TagList) && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<string[]>(comp, LabelList, obj.LabelList) && string.Equals(NoteText, obj.NoteText);
        return obj == null;
      }

      public bool Equals(object obj, IEqualityComparer comp)
      {
        // The `as` cast returns false for null or for another type before any field is compared.
        ApiTypes.CollectionContext objA = this;
        ApiTypes.CollectionContext collectionContext;
        return (collectionContext = obj as ApiTypes.CollectionContext) != null && objA.Equals(collectionContext, comp);
      }
    }
  }
}
