/*
 * Defines the data shapes of a validation command as F#-style immutable records nested in
 * ValidateCommand. One record carries the result of a validation execution, one a name and value
 * pair, and one a set of curried F# function values through which the command's external work is
 * reached. Every field is readonly and set once by its constructor, and the properties simply
 * return those fields. Equality and ordering on the two value records walk the fields in
 * declaration order, with strings always compared ordinally, while hashing folds the same fields
 * in reverse order. Seven of the function values take a Result<Account, string> as their first
 * argument and are applied with chained Invoke calls.
 */
namespace Renvato;
using System;
using System.Collections;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;
using Newtonsoft.Json.Linq;
using static ValidationHistory;
using Unit = Microsoft.FSharp.Core.Unit;
using unit = Microsoft.FSharp.Core.Unit;
using BaselineStatusResponse = ValidationApi.BaselineStatusResponse;
using CompletionReport = ValidationApi.CompletionReport;
using CreateRunRequest = ValidationApi.CreateRunRequest;
using PlanRequest = ValidationApi.PlanRequest;
using ValidationPlanResponse = ValidationApi.ValidationPlanResponse;
using JsonSeq = Newtonsoft.Json.Linq.JArray;

public static partial class ValidateCommand
  {
    /// <summary>
    /// Record of one validation execution: an outcome string, a details string, an optional warning
    /// and a list of notes. Equality and comparison both look at all four fields, and equal
    /// instances hash alike, so the record can act as a key in F# sets and maps.
    /// </summary>
    [Serializable]
    [CompilationMapping(SourceConstructFlags.RecordType)]
    public sealed class ValidationExecutionResult : IEquatable<ValidationExecutionResult>, IStructuralEquatable, IComparable<ValidationExecutionResult>, IComparable, IStructuralComparable
      {
    /// <summary>
    /// Primary sort key: two results are ordered by this string before any other field is
    /// consulted.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal readonly string OutcomeCode;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal readonly string DetailsText;

    /// <summary>
    /// None and Some are distinct for equality, and in ordering None sorts before any Some; two
    /// Some values compare their strings.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal readonly FSharpOption<string> WarningMessage;

    /// <summary>
    /// Immutable F# list; equality and ordering go element by element, so the order of notes
    /// matters.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal readonly FSharpList<string> NoteLines;

    /// <summary>
    /// Arguments are stored positionally with no validation: benchmark becomes Outcome,
    /// reportJsonText becomes Details, diagnosticReport becomes Warning and checkpoints becomes
    /// Notes. Notes must be non-null, because comparison, hashing and comparer-based equality call
    /// methods on it directly; an empty list is fine.
    /// </summary>
    [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(ValidationExecutionResult))]
    public ValidationExecutionResult(string benchmark, string reportJsonText, FSharpOption<string> diagnosticReport, FSharpList<string> checkpoints)
        {
      this.OutcomeCode = benchmark;
      this.DetailsText = reportJsonText;
      this.WarningMessage = diagnosticReport;
      this.NoteLines = checkpoints;
        }
    [CompilationMapping(SourceConstructFlags.Field, 0)]
    public string Outcome
        {
      [DebuggerNonUserCode]
      get
            {
        return this.OutcomeCode;
            }
        }
    [CompilationMapping(SourceConstructFlags.Field, 1)]
    public string Details
        {
      [DebuggerNonUserCode]
      get
            {
        return this.DetailsText;
            }
        }
    [CompilationMapping(SourceConstructFlags.Field, 2)]
    public FSharpOption<string> Warning
        {
      [DebuggerNonUserCode]
      get
            {
        return this.WarningMessage;
            }
        }
    [CompilationMapping(SourceConstructFlags.Field, 3)]
    public FSharpList<string> Notes
        {
      [DebuggerNonUserCode]
      get
            {
        return this.NoteLines;
            }
        }
    public override string ToString()
            {
      // Formats the whole record through a format string fetched by a numeric key; the other two
      // records use the same key, so all three print through one format.
      return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<ValidationExecutionResult, string>>(new PrintfFormat<FSharpFunc<ValidationExecutionResult, string>, Unit, string, string, ValidationExecutionResult>(ResourceDecoder.LookupString(-1293266506))).Invoke(this);
            }
      /// <summary>
      /// A null argument sorts first, so comparing against null returns 1.
      /// </summary>
      public int CompareTo(ValidationExecutionResult obj)
            {
        if (this == null)
        return (obj == null ? 0 : -1);
        if (obj == null)
        return 1;
        // The comparer fetched here is never used by the string comparison below, which is always
        // ordinal.
        // Ordering is lexicographic over the fields: Outcome first, then Details, Warning and
        // Notes. A later field is consulted only when every earlier one compares equal. Strings
        // compare ordinally, so "B" sorts before "a".
        int i = string.CompareOrdinal(this.OutcomeCode, obj.OutcomeCode);
        // Any nonzero CompareOrdinal value is returned unchanged, so callers should test only its
        // sign. Null strings sort before all non-null ones.
        if (i < 0)
        return i;
        if (i > 0)
        return i;
        int i2 = string.CompareOrdinal(this.DetailsText, obj.DetailsText);
        if (i2 < 0)
        return i2;
        if (i2 > 0)
        return i2;
        // Reached only when Outcome and Details tie. None sorts before any Some, and two Some
        // values compare their strings.
        int i3 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(LanguagePrimitives.GenericComparer, this.WarningMessage, obj.WarningMessage);
        if (i3 < 0)
        return i3;
        if (i3 > 0)
        return i3;
        // Lists compare element by element with the generic comparer. When one list is a prefix of
        // the other, the shorter one sorts first, so ["a"] precedes ["a"; "b"], and an empty list
        // precedes any non-empty one.
        IComparer c = LanguagePrimitives.GenericComparer;
        FSharpList<string> notes = this.NoteLines;
        FSharpList<string> otherNotes = obj.NoteLines;
        return notes.CompareTo(otherNotes, c);
      }
      /// <summary>
      /// Casts before comparing: an object of another type throws InvalidCastException, while null
      /// casts to a null record and yields 1 from the typed overload.
      /// </summary>
      public int CompareTo(object objTemp)
            {
        ValidationExecutionResult obj = (ValidationExecutionResult)objTemp;
        return this.CompareTo(obj);
      }
      /// <summary>
      /// Uses the same field order as the typed overload, but the supplied comparer is used for
      /// Warning and Notes; Outcome and Details stay ordinal whatever comp is.
      /// </summary>
      public int CompareTo(object objTemp, IComparer comp)
            {
        ValidationExecutionResult obj = (ValidationExecutionResult)objTemp;
        if (this == null)
        return (obj == null ? 0 : -1);
        if (obj == null)
        return 1;
        int i = string.CompareOrdinal(this.OutcomeCode, obj.OutcomeCode);
        if (i < 0)
        return i;
        if (i > 0)
        return i;
        int i2 = string.CompareOrdinal(this.DetailsText, obj.DetailsText);
        if (i2 < 0)
        return i2;
        if (i2 > 0)
        return i2;
        int i3 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(comp, this.WarningMessage, obj.WarningMessage);
        if (i3 < 0)
        return i3;
        if (i3 > 0)
        return i3;
        FSharpList<string> notes = this.NoteLines;
        FSharpList<string> otherNotes = obj.NoteLines;
        return notes.CompareTo(otherNotes, comp);
      }
      /// <summary>
      /// Folds the fields in reverse declaration order: Notes, Warning, Details, Outcome. Each step
      /// computes -1640531527 + (field hash + (previous &lt;&lt; 6) + (previous &gt;&gt; 2)),
      /// starting from 0, so the first step is just the constant plus the Notes hash. Only Notes
      /// and Warning are hashed through comp; the strings use their own GetHashCode.
      /// </summary>
      public int GetHashCode(IEqualityComparer comp)
            {
        if (this == null)
        return 0;
        int hashCode = 0;
        int hashCode2 = this.NoteLines.GetHashCode(comp);
        int cur = hashCode;
        hashCode = -1640531527 + (hashCode2 + ((cur << 6) + (cur >> 2)));
        int hashCode3 = LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<string>>(comp, this.WarningMessage);
        int cur2 = hashCode;
        hashCode = -1640531527 + (hashCode3 + ((cur2 << 6) + (cur2 >> 2)));
        string str = this.DetailsText;
        // A null string contributes 0, which fits string.Equals treating two nulls as equal.
        int hashCode4 = ((str != null) ? str.GetHashCode() : 0);
        int cur3 = hashCode;
        hashCode = -1640531527 + (hashCode4 + ((cur3 << 6) + (cur3 >> 2)));
        str = this.OutcomeCode;
        int hashCode5 = ((str != null) ? str.GetHashCode() : 0);
        int cur4 = hashCode;
        return -1640531527 + (hashCode5 + ((cur4 << 6) + (cur4 >> 2)));
      }
      /// <summary>
      /// Hashes through the generic equality comparer, so records with equal fields get equal
      /// hashes. Because every field is readonly, the hash stays fixed for the record's lifetime.
      /// </summary>
      public sealed override int GetHashCode()
            {
        return this.GetHashCode(LanguagePrimitives.GenericEqualityComparer);
      }
      /// <summary>
      /// Strings use ordinal, case-sensitive string.Equals regardless of comp; only Warning and
      /// Notes see comp. Fields are checked in declaration order, and the first mismatch ends the
      /// test.
      /// </summary>
      public bool EqualsWithComparer(ValidationExecutionResult obj, IEqualityComparer comp)
            {
        return this == null ? obj == null : !(obj == null) && string.Equals(this.OutcomeCode, obj.OutcomeCode) && string.Equals(this.DetailsText, obj.DetailsText) && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<string>>(comp, this.WarningMessage, obj.WarningMessage) && this.NoteLines.Equals((object) obj.NoteLines, comp);
      }
      /// <summary>
      /// Unlike CompareTo(object), a null or foreign-typed argument yields false rather than
      /// throwing.
      /// </summary>
      public bool Equals(object obj, IEqualityComparer comp)
            {
        return (obj is ValidationExecutionResult ? this.EqualsWithComparer((ValidationExecutionResult) obj, comp) : false);
      }
      /// <summary>
      /// Runs the same field checks as the comparer-based version, using F# equivalence-relation
      /// equality for Warning and Notes.
      /// </summary>
      public bool Equals(ValidationExecutionResult obj)
            {
        return this == null ? obj == null : !(obj == null) && string.Equals(this.OutcomeCode, obj.OutcomeCode) && string.Equals(this.DetailsText, obj.DetailsText) && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<string>>(this.WarningMessage, obj.WarningMessage) && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpList<string>>(this.NoteLines, obj.NoteLines);
      }
      public sealed override bool Equals(object obj)
            {
        return (obj is ValidationExecutionResult ? this.Equals((ValidationExecutionResult) obj) : false);
      }
    }      [Serializable]
    [CompilationMapping(SourceConstructFlags.RecordType)]
    public sealed class ValidationLoadCondition : IEquatable<ValidationLoadCondition>, IStructuralEquatable, IComparable<ValidationLoadCondition>, IComparable, IStructuralComparable
      {
    /// <summary>
    /// Name and value pair held as two strings; ordering and equality consult Name first, then
    /// Value.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal readonly string LoadName;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal readonly string LoadValue;

    /// <summary>
    /// Stores both strings as given; either may be null, and null sorts before any text in
    /// CompareTo.
    /// </summary>
    [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(ValidationLoadCondition))]
    public ValidationLoadCondition(string name, string value)
        {
      this.LoadName = name;
      this.LoadValue = value;
        }
    [CompilationMapping(SourceConstructFlags.Field, 0)]
    public string Name
        {
      [DebuggerNonUserCode]
      get
            {
        return this.LoadName;
            }
        }
    [CompilationMapping(SourceConstructFlags.Field, 1)]
    public string Value
        {
      [DebuggerNonUserCode]
      get
            {
        return this.LoadValue;
            }
        }
    public override string ToString()
            {
      return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<ValidationLoadCondition, string>>(new PrintfFormat<FSharpFunc<ValidationLoadCondition, string>, Unit, string, string, ValidationLoadCondition>(ResourceDecoder.LookupString(-1293266506))).Invoke(this);
            }
      /// <summary>
      /// Orders by Name, then Value, both ordinal. For example, ("a", "z") precedes ("b", "a")
      /// because the names differ, and Value decides only when the names tie.
      /// </summary>
      public int CompareTo(ValidationLoadCondition obj)
            {
        if (this == null)
        return (obj == null ? 0 : -1);
        if (obj == null)
        return 1;
        int i = string.CompareOrdinal(this.LoadName, obj.LoadName);
        if (i < 0)
        return i;
        if (i > 0)
        return i;
        return string.CompareOrdinal(this.LoadValue, obj.LoadValue);
      }
      public int CompareTo(object objTemp)
            {
        // Casting throws InvalidCastException for another type; null yields 1.
        ValidationLoadCondition obj = (ValidationLoadCondition)objTemp;
        return this.CompareTo(obj);
      }
      /// <summary>
      /// comp is not consulted: both fields are strings and always compare ordinally, so this
      /// matches the typed overload.
      /// </summary>
      public int CompareTo(object objTemp, IComparer comp)
            {
        ValidationLoadCondition obj = (ValidationLoadCondition)objTemp;
        if (this == null)
        return (obj == null ? 0 : -1);
        if (obj == null)
        return 1;
        int i = string.CompareOrdinal(this.LoadName, obj.LoadName);
        if (i < 0)
        return i;
        if (i > 0)
        return i;
        return string.CompareOrdinal(this.LoadValue, obj.LoadValue);
      }
      /// <summary>
      /// Folds Value, then Name, with the same step as the execution record; starting from 0, the
      /// first step gives -1640531527 plus the Value hash. Because each step shifts the previous
      /// total, swapping Name and Value generally changes the hash. comp is not used.
      /// </summary>
      public int GetHashCode(IEqualityComparer comp)
            {
        if (this == null)
        return 0;
        int hashCode = 0;
        string str = this.LoadValue;
        int hashCode2 = ((str != null) ? str.GetHashCode() : 0);
        int cur = hashCode;
        hashCode = -1640531527 + (hashCode2 + ((cur << 6) + (cur >> 2)));
        str = this.LoadName;
        int hashCode3 = ((str != null) ? str.GetHashCode() : 0);
        int cur2 = hashCode;
        return -1640531527 + (hashCode3 + ((cur2 << 6) + (cur2 >> 2)));
      }
      public sealed override int GetHashCode()
            {
        return this.GetHashCode(LanguagePrimitives.GenericEqualityComparer);
      }
      /// <summary>
      /// comp is ignored; both fields use ordinal string.Equals.
      /// </summary>
      public bool EqualsWithComparer(ValidationLoadCondition obj, IEqualityComparer comp)
            {
        return this == null ? obj == null : !(obj == null) && string.Equals(this.LoadName, obj.LoadName) && string.Equals(this.LoadValue, obj.LoadValue);
      }
      public bool Equals(object obj, IEqualityComparer comp)
            {
        // A null or foreign-typed argument gives false.
        return (obj is ValidationLoadCondition ? this.EqualsWithComparer((ValidationLoadCondition) obj, comp) : false);
      }
      public bool Equals(ValidationLoadCondition obj)
            {
        return this == null ? obj == null : !(obj == null) && string.Equals(this.LoadName, obj.LoadName) && string.Equals(this.LoadValue, obj.LoadValue);
      }
      public sealed override bool Equals(object obj)
            {
        return (obj is ValidationLoadCondition ? this.Equals((ValidationLoadCondition) obj) : false);
      }
    }
    public sealed partial class ValidationDependencies
      {
    /// <summary>
    /// Stores fifteen curried F# functions positionally and unchecked. Several parameter names
    /// differ from the properties they back: uploadBytes backs SetRunStatus, checkpoint backs
    /// CountRuns, locateTool backs CreateRunId, readLog backs BuildHistoryJson and workspace backs
    /// GetHostName. Edits must therefore follow position, not name.
    /// </summary>
    [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(ValidationDependencies))]
    public ValidationDependencies(FSharpFunc<unit, FSharpResult<Account, string>> loadCredentials, FSharpFunc<FSharpResult<Account, string>, FSharpFunc<string, FSharpFunc<string, FSharpFunc<LocalHistoryPreparation, FSharpResult<BaselineStatusResponse, string>>>>> ensureBaseline, FSharpFunc<FSharpResult<Account, string>, FSharpFunc<string, FSharpFunc<CreateRunRequest, FSharpResult<string, string>>>> createRun, FSharpFunc<FSharpResult<Account, string>, FSharpFunc<string, FSharpFunc<string, FSharpFunc<CompletionReport, FSharpResult<unit, string>>>>> completeRun, FSharpFunc<FSharpResult<Account, string>, FSharpFunc<string, FSharpFunc<string, FSharpFunc<string, FSharpFunc<string, FSharpResult<unit, string>>>>>> upload, FSharpFunc<FSharpResult<Account, string>, FSharpFunc<string, FSharpFunc<string, FSharpFunc<string, FSharpResult<unit, string>>>>> uploadBytes, FSharpFunc<FSharpResult<Account, string>, FSharpFunc<string, FSharpFunc<PlanRequest, FSharpResult<Tuple<string, ValidationPlanResponse>, string>>>> requestPlan, FSharpFunc<FSharpResult<Account, string>, FSharpFunc<string, FSharpFunc<string, FSharpResult<int, string>>>> checkpoint, FSharpFunc<FSharpList<string>, FSharpResult<LocalHistoryPreparation, string>> prepareHistory, FSharpFunc<unit, string> locateTool, FSharpFunc<DateTime, JsonSeq> readLog, FSharpFunc<unit, string> workspace, FSharpFunc<TestInvocation, FSharpResult<string, InvocationFailure>> invoke, FSharpFunc<TestInvocation, FSharpResult<unit, InvocationFailure>> invokeVoid, FSharpFunc<string, FSharpFunc<string, IDisposable>> startHeartbeat)
        {
      this.loadAccount = loadCredentials;
      this.fetchBaselineStatus = ensureBaseline;
      this.createRun = createRun;
      this.reportCompletion = completeRun;
      this.publishResults = upload;
      this.uploadArtifacts = uploadBytes;
      this.requestPlan = requestPlan;
      this.getRunNumber = checkpoint;
      this.prepareLocalHistory = prepareHistory;
      this.getRunLabel = locateTool;
      this.createHistoryDocument = readLog;
      this.getHostName = workspace;
      this.runInvocation = invoke;
      this.verifyInvocation = invokeVoid;
      this.beginScope = startHeartbeat;
        }
    /// <summary>
    /// Takes unit. Its result type, Result&lt;Account, string&gt;, is the first argument of seven
    /// other functions here, so an account error can be handed on unchanged.
    /// </summary>
    [CompilationMapping(SourceConstructFlags.Field, 0)]
    public FSharpFunc<unit, FSharpResult<Account, string>> LoadAccount
        {
      [DebuggerNonUserCode]
      get
      {
        return this.loadAccount;
      }
    }

    /// <summary>
    /// Applied as four chained Invoke calls: the account result, two strings, then a
    /// LocalHistoryPreparation, the type PrepareHistory yields on success.
    /// </summary>
    [CompilationMapping(SourceConstructFlags.Field, 1)]
    public FSharpFunc<FSharpResult<Account, string>, FSharpFunc<string, FSharpFunc<string, FSharpFunc<LocalHistoryPreparation, FSharpResult<BaselineStatusResponse, string>>>>> FetchBaselineStatus
        {
      [DebuggerNonUserCode]
      get
      {
        return this.fetchBaselineStatus;
      }
    }

    /// <summary>
    /// Takes the account result, a string and a CreateRunRequest, and returns a string on success.
    /// </summary>
    [CompilationMapping(SourceConstructFlags.Field, 2)]
    public FSharpFunc<FSharpResult<Account, string>, FSharpFunc<string, FSharpFunc<CreateRunRequest, FSharpResult<string, string>>>> CreateRun
        {
      [DebuggerNonUserCode]
      get
      {
        return this.createRun;
      }
    }

    /// <summary>
    /// Success carries only unit; a failure is a string message, as with the other account-based
    /// operations.
    /// </summary>
    [CompilationMapping(SourceConstructFlags.Field, 3)]
    public FSharpFunc<FSharpResult<Account, string>, FSharpFunc<string, FSharpFunc<string, FSharpFunc<CompletionReport, FSharpResult<unit, string>>>>> ReportCompletion
        {
      [DebuggerNonUserCode]
      get
      {
        return this.reportCompletion;
      }
    }

    /// <summary>
    /// Takes four strings after the account result, one more than SetRunStatus; argument order is
    /// fixed by the curried type.
    /// </summary>
    [CompilationMapping(SourceConstructFlags.Field, 4)]
    public FSharpFunc<FSharpResult<Account, string>, FSharpFunc<string, FSharpFunc<string, FSharpFunc<string, FSharpFunc<string, FSharpResult<unit, string>>>>>> UploadResults
        {
      [DebuggerNonUserCode]
      get
      {
        return this.publishResults;
      }
    }

    /// <summary>
    /// Backed by the value passed as uploadBytes; takes three strings after the account result.
    /// </summary>
    [CompilationMapping(SourceConstructFlags.Field, 5)]
    public FSharpFunc<FSharpResult<Account, string>, FSharpFunc<string, FSharpFunc<string, FSharpFunc<string, FSharpResult<unit, string>>>>> SetRunStatus
        {
      [DebuggerNonUserCode]
      get
      {
        return this.uploadArtifacts;
      }
    }

    /// <summary>
    /// Success yields a pair: a string and the ValidationPlanResponse.
    /// </summary>
    [CompilationMapping(SourceConstructFlags.Field, 6)]
    public FSharpFunc<FSharpResult<Account, string>, FSharpFunc<string, FSharpFunc<PlanRequest, FSharpResult<Tuple<string, ValidationPlanResponse>, string>>>> RequestPlan
        {
      [DebuggerNonUserCode]
      get
      {
        return this.requestPlan;
      }
    }

    /// <summary>
    /// Backed by the checkpoint argument; success yields an int.
    /// </summary>
    [CompilationMapping(SourceConstructFlags.Field, 7)]
    public FSharpFunc<FSharpResult<Account, string>, FSharpFunc<string, FSharpFunc<string, FSharpResult<int, string>>>> CountRuns
        {
      [DebuggerNonUserCode]
      get
      {
        return this.getRunNumber;
      }
    }

    /// <summary>
    /// Turns a list of strings into the LocalHistoryPreparation that FetchBaselineStatus consumes,
    /// or into an error string.
    /// </summary>
    [CompilationMapping(SourceConstructFlags.Field, 8)]
    public FSharpFunc<FSharpList<string>, FSharpResult<LocalHistoryPreparation, string>> PrepareHistory
        {
      [DebuggerNonUserCode]
      get
      {
        return this.prepareLocalHistory;
      }
    }

    [CompilationMapping(SourceConstructFlags.Field, 9)]
    public FSharpFunc<unit, string> CreateRunId
        {
      [DebuggerNonUserCode]
      get
      {
        return this.getRunLabel;
      }
    }

    /// <summary>
    /// Maps a DateTime to a Newtonsoft JArray, aliased JsonSeq here; unlike the account-based
    /// entries, it returns no Result, so no failure case is typed.
    /// </summary>
    [CompilationMapping(SourceConstructFlags.Field, 10)]
    public FSharpFunc<DateTime, JsonSeq> BuildHistoryJson
        {
      [DebuggerNonUserCode]
      get
      {
        return this.createHistoryDocument;
      }
    }

    [CompilationMapping(SourceConstructFlags.Field, 11)]
    public FSharpFunc<unit, string> GetHostName
        {
      [DebuggerNonUserCode]
      get
      {
        return this.getHostName;
      }
    }

    /// <summary>
    /// Takes the same input as VerifyTestInvocation, but success carries a string; failures in both
    /// use InvocationFailure rather than plain text.
    /// </summary>
    [CompilationMapping(SourceConstructFlags.Field, 12)]
    public FSharpFunc<TestInvocation, FSharpResult<string, InvocationFailure>> RunTestInvocation
        {
      [DebuggerNonUserCode]
      get
      {
        return this.runInvocation;
      }
    }

    [CompilationMapping(SourceConstructFlags.Field, 13)]
    public FSharpFunc<TestInvocation, FSharpResult<unit, InvocationFailure>> VerifyTestInvocation
        {
      [DebuggerNonUserCode]
      get
      {
        return this.verifyInvocation;
      }
    }

    /// <summary>
    /// Given two strings, returns an IDisposable; the scope lasts until the caller disposes it, for
    /// example with a using block.
    /// </summary>
    [CompilationMapping(SourceConstructFlags.Field, 14)]
    public FSharpFunc<string, FSharpFunc<string, IDisposable>> OpenLogScope
        {
      [DebuggerNonUserCode]
      get
      {
        return this.beginScope;
      }
    }
    /// <summary>
    /// Uses the same format key as the other two records.
    /// </summary>
    public override string ToString()
            {
      return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<ValidationDependencies, string>>(new PrintfFormat<FSharpFunc<ValidationDependencies, string>, Unit, string, string, ValidationDependencies>(ResourceDecoder.LookupString(-1293266506))).Invoke(this);
    }
      }  }
