/*
 * Defines the value types the external test runner passes around: ScenarioRef, a two-case union
 * that picks a scenario either by a string or by an integer; ScenarioExecution, a five-field
 * record holding a type, a command value, an optional working directory, an optional timeout and
 * an optional string map; and ScenarioExecutionResult, a nine-field record of timestamps, a
 * duration, an optional exit code, two flags and optional error and stderr text. Each record's
 * internal fields are set once in its constructor and read through properties whose
 * CompilationMapping indices fix the field order that F# reflection sees. The types also carry
 * structural equality, hashing and ordering that follow F# conventions, so they can be used as
 * keys in F# maps and sets. ScenarioExecutionResult hands its comparison, hashing and equality to
 * helper methods on Runner. ResultParsingItem's equality and hashing are defined here too.
 */
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;
using System;
using System.Collections;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using static Microsoft.FSharp.Core.ExtraTopLevelOperators;

namespace Renvato.ExternalTests {

  public static partial class Runner {
    [Serializable]
    [StructLayout(LayoutKind.Auto, CharSet = CharSet.Auto)]
    [DebuggerDisplay("{__DebugDisplay(),nq}")]
    [CompilationMapping(SourceConstructFlags.SumType)]
    public abstract partial class ScenarioRef : IEquatable<ScenarioRef>, IStructuralEquatable, IComparable<ScenarioRef>, IComparable, IStructuralComparable {
      /// <summary>
      /// DynamicDependency keeps the union's fields, nested case types and properties through
      /// trimming, so reflection over ScenarioRef can still find its cases.
      /// </summary>
      [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicNestedTypes | DynamicallyAccessedMemberTypes.NonPublicNestedTypes | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(ScenarioRef))]
      [DebuggerNonUserCode]
      internal ScenarioRef() {
      }
      /// <summary>
      /// These constants are the values Tag returns. CompareTo orders cases by them, so every ById
      /// value sorts before every ByIndex value.
      /// </summary>
      public static class Tags
      {
        public const int ById = 0;
        public const int ByIndex = 1;
      }

      // F# reflection builds case 0 through NewById (the case name is Tags.ById).
      public static ScenarioRef NewById(string Item) => FromId(Item);

      // F# reflection builds case 1 through NewByIndex (the case name is Tags.ByIndex).
      public static ScenarioRef NewByIndex(int Item) => FromIndex(Item);

      /// <summary>
      /// This mapping marks FromId as the factory for union case 0. Item is stored as given, and a
      /// null string is not rejected here.
      /// </summary>
      [CompilationMapping(SourceConstructFlags.UnionCase, 0)]
      [DebuggerNonUserCode]
      public static ScenarioRef FromId(string Item) {
        return new ScenarioRef.ById(Item);
      }
      [DebuggerNonUserCode]
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public bool IsById {
        [DebuggerNonUserCode]
        get {
          return this is ScenarioRef.ById;
        }
      }
      /// <summary>
      /// This mapping marks FromIndex as the factory for union case 1. Any int, including
      /// negatives, is accepted.
      /// </summary>
      [CompilationMapping(SourceConstructFlags.UnionCase, 1)]
      [DebuggerNonUserCode]
      public static ScenarioRef FromIndex(int Item) {
        return new ScenarioRef.ByIndex(Item);
      }
      [DebuggerNonUserCode]
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public bool IsByIndex {
        [DebuggerNonUserCode]
        get {
          return this is ScenarioRef.ByIndex;
        }
      }
      /// <summary>
      /// Tag gives 1 only for ByIndex and 0 for any other instance, so it assumes ById and ByIndex
      /// are the only cases.
      /// </summary>
      [DebuggerNonUserCode]
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public int Tag {
        [DebuggerNonUserCode]
        get {
          if (this is ScenarioRef.ByIndex) {
            return 1;
          }
          return 0;
        }
      }
      /// <summary>
      /// The DebuggerDisplay attribute on the class calls this. It formats the value with F#
      /// structured printing using the "%+0A" format.
      /// </summary>
      [SpecialName]
      [DebuggerNonUserCode]
      internal object __DebugDisplay() {
        return PrintFormatToString(new PrintfFormat<FSharpFunc<ScenarioRef, string>, Unit, string, string>("%+0A")).Invoke(this);
      }
      public override string ToString() {
        return PrintFormatToString(new PrintfFormat<FSharpFunc<ScenarioRef, string>, Unit, string, string, ScenarioRef>("%A")).Invoke(this);
      }
      /// <summary>
      /// Ordering rules: null sorts before any instance, and values of different cases are ordered
      /// by tag. Values of the same case are ordered by their payload. For example, ById "x"
      /// against ByIndex 0 gives 0 - 1 = -1.
      /// </summary>
      public int CompareTo(ScenarioRef obj) {
        if (this != null) {
          if (obj != null) {
            var thisTag = Tag;
            var objTag = obj.Tag;
            if (thisTag != objTag) {
              // Tags are only 0 or 1, so this difference is always -1 or 1 and cannot overflow.
              return thisTag - objTag;
            }
            if (this is ScenarioRef.ById thisById && obj is ScenarioRef.ById objById) {
              // The ordinal comparison is case-sensitive and goes by UTF-16 code units, so "Z"
              // sorts before "a" because 90 < 97.
              return string.CompareOrdinal(thisById.item, objById.item);
            }
            // The tags are equal and the values are not both ById, so both are ByIndex here and
            // these casts succeed.
            var thisIndex = ((ScenarioRef.ByIndex)this).item;
            var objIndex = ((ScenarioRef.ByIndex)obj).item;
            return thisIndex.CompareTo(objIndex);
          }
          return 1;
        }
        if (obj != null) {
          return -1;
        }
        return 0;
      }
      public int CompareTo(object obj) {
        // A non-null obj that is not a ScenarioRef throws InvalidCastException at this cast. A
        // null obj goes through and gets 1 when this is non-null.
        return CompareTo((ScenarioRef)obj);
      }
      /// <summary>
      /// comp is never used. The result is the same as CompareTo(ScenarioRef): ordinal string order
      /// for ById and int order for ByIndex.
      /// </summary>
      public int CompareTo(object obj, IComparer comp) {
        var other = (ScenarioRef)obj;
        if (this != null) {
          if (other != null) {
            var thisTag = Tag;
            var otherTag = other.Tag;
            if (thisTag != otherTag) {
              return thisTag - otherTag;
            }
            if (this is ScenarioRef.ById thisById && other is ScenarioRef.ById otherById) {
              return string.CompareOrdinal(thisById.item, otherById.item);
            }
            var thisIndex = ((ScenarioRef.ByIndex)this).item;
            var otherIndex = ((ScenarioRef.ByIndex)other).item;
            return thisIndex.CompareTo(otherIndex);
          }
          return 1;
        }
        if (other != null) {
          return -1;
        }
        return 0;
      }
    }

    [Serializable]
    [CompilationMapping(SourceConstructFlags.RecordType)]
    public sealed class ScenarioExecution : IEquatable<ScenarioExecution>, IStructuralEquatable {
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal string TypeValue;

      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal object CommandValue;

      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal FSharpOption<string> WorkingDirValue;

      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal FSharpOption<int> TimeoutValue;

      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal FSharpOption<FSharpMap<string, string>> EnvironmentValue;
      [CompilationMapping(SourceConstructFlags.Field, 0)]
      [DebuggerNonUserCode]
      public string type => TypeValue;

      [CompilationMapping(SourceConstructFlags.Field, 1)]
      [DebuggerNonUserCode]
      public object command => CommandValue;

      [CompilationMapping(SourceConstructFlags.Field, 2)]
      [DebuggerNonUserCode]
      public FSharpOption<string> working_dir => WorkingDirValue;

      [CompilationMapping(SourceConstructFlags.Field, 3)]
      [DebuggerNonUserCode]
      public FSharpOption<int> timeout => TimeoutValue;

      [CompilationMapping(SourceConstructFlags.Field, 4)]
      [DebuggerNonUserCode]
      public FSharpOption<FSharpMap<string, string>> environment => EnvironmentValue;

      /// <summary>
      /// The constructor stores every argument without checks. A null type or command is accepted,
      /// and hashing treats a null type as 0.
      /// </summary>
      [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(ScenarioExecution))]
      public ScenarioExecution(string type, object command, FSharpOption<string> working_dir, FSharpOption<int> timeout, FSharpOption<FSharpMap<string, string>> environment) {
        TypeValue = type;
        CommandValue = command;
        WorkingDirValue = working_dir;
        TimeoutValue = timeout;
        EnvironmentValue = environment;
      }
      public override string ToString() {
        return PrintFormatToString(new PrintfFormat<FSharpFunc<ScenarioExecution, string>, Unit, string, string, ScenarioExecution>("%A")).Invoke(this);
      }
      /// <summary>
      /// The hash folds the fields from environment back to type, and each step computes num =
      /// -1640531527 + fieldHash + (num &lt;&lt; 6) + (num &gt;&gt; 2). On the first step num is 0,
      /// so both shifts add 0 and num becomes -1640531527 + hash(environment). Overflow wraps,
      /// because C# arithmetic is unchecked by default.
      /// </summary>
      public int GetHashCode(IEqualityComparer comp) {
        if (this != null) {
          var num = 0;
          num = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, EnvironmentValue) + ((num << 6) + (num >> 2)));
          num = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, TimeoutValue) + ((num << 6) + (num >> 2)));
          num = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, WorkingDirValue) + ((num << 6) + (num >> 2)));
          num = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, CommandValue) + ((num << 6) + (num >> 2)));
          // TypeValue uses its own string hash instead of comp, and null contributes 0.
          num = -1640531527 + (TypeValue?.GetHashCode() ?? 0) + ((num << 6) + (num >> 2));
          return num;
        }
        return 0;
      }
      /// <summary>
      /// The default hash goes through the F# generic equality comparer, so it runs the same
      /// per-field mixing as GetHashCode(comp).
      /// </summary>
      public override int GetHashCode() {
        return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
      }
      /// <summary>
      /// The fields are checked in order: type first, then command, working_dir, timeout and
      /// environment. The first mismatch returns false, and the other fields are compared through
      /// comp.
      /// </summary>
      public bool Equals(ScenarioExecution obj, IEqualityComparer comp) {
        if (this != null) {
          if (obj != null) {
            // string.Equals is ordinal and case-sensitive, and two null types count as equal.
            if (string.Equals(TypeValue, obj.type)) {
              if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, CommandValue, obj.command)) {
                if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, WorkingDirValue, obj.working_dir)) {
                  if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, TimeoutValue, obj.timeout)) {
                    return LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, EnvironmentValue, obj.environment);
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
        // For an ordinary instance call this is never null, so the branches above decide the
        // result.
        return obj == null;
      }
      /// <summary>
      /// A null obj, or one that is not a ScenarioExecution, gives false instead of throwing.
      /// </summary>
      public bool Equals(object obj, IEqualityComparer comp) {
        var scenarioExecution = obj as ScenarioExecution;
        if (scenarioExecution != null) {
          return Equals(scenarioExecution, comp);
        }
        return false;
      }
      /// <summary>
      /// The field order matches the comparer overload, but the non-string fields use the F# core's
      /// equivalence-relation equality instead of an external comparer.
      /// </summary>
      public bool Equals(ScenarioExecution obj) {
        if (this != null) {
          if (obj != null) {
            if (string.Equals(TypeValue, obj.type)) {
              if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(CommandValue, obj.command)) {
                if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(WorkingDirValue, obj.working_dir)) {
                  if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(TimeoutValue, obj.timeout)) {
                    return LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(EnvironmentValue, obj.environment);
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
        return obj == null;
      }
      public override bool Equals(object obj) {
        var scenarioExecution = obj as ScenarioExecution;
        if (scenarioExecution != null) {
          return Equals(scenarioExecution);
        }
        return false;
      }
    }

    /// <summary>
    /// This record holds nine fields. Its ordering, hashing and equality are delegated to Runner
    /// helpers, and each call passes null as the last argument.
    /// </summary>
    [Serializable]
    [CompilationMapping(SourceConstructFlags.RecordType)]
    public sealed class ScenarioExecutionResult : IEquatable<ScenarioExecutionResult>, IStructuralEquatable, IComparable<ScenarioExecutionResult>, IComparable, IStructuralComparable {
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal string ScenarioIdValue;

      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal DateTime StartedAtValue;

      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal DateTime EndedAtValue;

      /// <summary>
      /// DurationValue is stored apart from StartedAtValue and EndedAtValue. The constructor
      /// neither derives it from them nor checks it against them.
      /// </summary>
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal int DurationValue;

      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal FSharpOption<int> ExitCodeValue;

      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal bool CancelledValue;

      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal bool TimedOutValue;

      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal FSharpOption<string> ErrorValue;

      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal FSharpOption<string> StderrValue;
      [CompilationMapping(SourceConstructFlags.Field, 0)]
      [DebuggerNonUserCode]
      public string scenarioId => ScenarioIdValue;

      [CompilationMapping(SourceConstructFlags.Field, 1)]
      [DebuggerNonUserCode]
      public DateTime startedAt => StartedAtValue;

      [CompilationMapping(SourceConstructFlags.Field, 2)]
      [DebuggerNonUserCode]
      public DateTime endedAt => EndedAtValue;

      [CompilationMapping(SourceConstructFlags.Field, 3)]
      [DebuggerNonUserCode]
      public int durationSeconds => DurationValue;

      [CompilationMapping(SourceConstructFlags.Field, 4)]
      [DebuggerNonUserCode]
      public FSharpOption<int> exitCode => ExitCodeValue;

      [CompilationMapping(SourceConstructFlags.Field, 5)]
      [DebuggerNonUserCode]
      public bool cancelled => CancelledValue;

      [CompilationMapping(SourceConstructFlags.Field, 6)]
      [DebuggerNonUserCode]
      public bool timedOut => TimedOutValue;

      [CompilationMapping(SourceConstructFlags.Field, 7)]
      [DebuggerNonUserCode]
      public FSharpOption<string> error => ErrorValue;

      [CompilationMapping(SourceConstructFlags.Field, 8)]
      [DebuggerNonUserCode]
      public FSharpOption<string> stderr => StderrValue;

      /// <summary>
      /// Every argument is stored as given. The constructor does not check whether endedAt falls
      /// before startedAt, and it does not require cancelled and timedOut to be exclusive.
      /// </summary>
      [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(ScenarioExecutionResult))]
      public ScenarioExecutionResult(string scenarioId, DateTime startedAt, DateTime endedAt, int durationSeconds, FSharpOption<int> exitCode, bool cancelled, bool timedOut, FSharpOption<string> error, FSharpOption<string> stderr) {
        ScenarioIdValue = scenarioId;
        StartedAtValue = startedAt;
        EndedAtValue = endedAt;
        DurationValue = durationSeconds;
        ExitCodeValue = exitCode;
        CancelledValue = cancelled;
        TimedOutValue = timedOut;
        ErrorValue = error;
        StderrValue = stderr;
      }

      public override string ToString() {
        return PrintFormatToString(new PrintfFormat<FSharpFunc<ScenarioExecutionResult, string>, Unit, string, string, ScenarioExecutionResult>("%A")).Invoke(this);
      }

      /// <summary>
      /// If both values are non-null, Runner.CompareScenarioExecutionResults decides. Otherwise
      /// null sorts first, in the same way as ScenarioRef.
      /// </summary>
      public int CompareTo(ScenarioExecutionResult obj) {
        if (this != null) {
          if (obj != null) {
            return Runner.CompareScenarioExecutionResults(this, obj, null);
          }
          return 1;
        }
        if (obj != null) {
          return -1;
        }
        return 0;
      }

      public int CompareTo(object obj) {
        // A non-null argument of another type throws InvalidCastException at this cast.
        return CompareTo((ScenarioExecutionResult)obj);
      }

      /// <summary>
      /// If obj is not a ScenarioExecutionResult, the cast throws before comp is used. Otherwise
      /// comp, the raw obj and the cast obj2 all go to Runner.CompareScenarioExecutionResultsTo.
      /// </summary>
      public int CompareTo(object obj, IComparer comp) {
        var obj2 = (ScenarioExecutionResult)obj;
        if (this != null) {
          return Runner.CompareScenarioExecutionResultsTo(comp, this, obj, obj2, null);
        }
        if ((ScenarioExecutionResult)obj != null) {
          return -1;
        }
        return 0;
      }

      /// <summary>
      /// Hashing with comp is delegated to Runner.HashScenarioExecutionResult. The parameterless
      /// overload below passes the F# generic equality comparer.
      /// </summary>
      public int GetHashCode(IEqualityComparer comp) {
        if (this != null) {
          return Runner.HashScenarioExecutionResult(comp, this, null);
        }
        return 0;
      }

      public override int GetHashCode() {
        return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
      }

      /// <summary>
      /// A null obj returns false before Runner.ScenarioEqualsWithComparer is called, so that
      /// helper only ever gets two instances.
      /// </summary>
      public bool Equals(ScenarioExecutionResult obj, IEqualityComparer comp) {
        if (this != null) {
          if (obj != null) {
            return Runner.ScenarioEqualsWithComparer(this, obj, comp, null);
          }
          return false;
        }
        return obj == null;
      }

      public bool Equals(object obj, IEqualityComparer comp) {
        var scenarioExecutionResult = obj as ScenarioExecutionResult;
        if (scenarioExecutionResult != null) {
          return Equals(scenarioExecutionResult, comp);
        }
        return false;
      }

      /// <summary>
      /// obj goes to Runner.ScenarioEquals without a null check at this point, so handling a null
      /// obj is left to that helper.
      /// </summary>
      public bool Equals(ScenarioExecutionResult obj) {
        if (this != null) {
          return Runner.ScenarioEquals(this, obj, null);
        }
        return obj == null;
      }

      /// <summary>
      /// A null obj, or one of another type, gives false. Anything else goes through the typed
      /// overload and so through Runner.ScenarioEquals.
      /// </summary>
      public override bool Equals(object obj) {
        var scenarioExecutionResult = obj as ScenarioExecutionResult;
        if (scenarioExecutionResult != null) {
          return Equals(scenarioExecutionResult);
        }
        return false;
      }
    }

    public sealed partial class ResultParsingItem : IEquatable<ResultParsingItem>, IStructuralEquatable, IComparable<ResultParsingItem>, IComparable, IStructuralComparable {
      /// <summary>
      /// The hash mixes MatchIndex, then regexPattern, then Pattern, the reverse of the order
      /// Equals checks them in. It uses the same shift-and-add step as ScenarioExecution.
      /// </summary>
      public int GetHashCode(IEqualityComparer comp) {
        if (this != null) {
          var num = 0;
          // Only MatchIndex is hashed through comp, so the comparer affects that field alone.
          num = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, MatchIndex) + ((num << 6) + (num >> 2)));
          // A null regexPattern contributes 0. The string hashes below use the strings' own
          // GetHashCode, not comp.
          num = -1640531527 + (regexPattern?.GetHashCode() ?? 0) + ((num << 6) + (num >> 2));
          num = -1640531527 + (Pattern?.GetHashCode() ?? 0) + ((num << 6) + (num >> 2));
          return num;
        }
        return 0;
      }

      public override int GetHashCode() {
        return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
      }

      /// <summary>
      /// Order of checks: Pattern, then regexPattern, then MatchIndex. Strings are compared
      /// ordinally and case-sensitively.
      /// </summary>
      public bool Equals(ResultParsingItem obj, IEqualityComparer comp) {
        // Both pattern strings must match before MatchIndex is compared, and that comparison goes
        // through comp.
        if (this != null) {
          if (obj != null) {
            if (string.Equals(Pattern, obj.Pattern)) {
              if (string.Equals(regexPattern, obj.regexPattern)) {
                return LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, MatchIndex, obj.MatchIndex);
              }
              return false;
            }
            return false;
          }
          return false;
        }
        return obj == null;
      }

      /// <summary>
      /// A null obj, or one that is not a ResultParsingItem, returns false.
      /// </summary>
      public bool Equals(object obj, IEqualityComparer comp) {
        var resultParsingItem = obj as ResultParsingItem;
        if (resultParsingItem != null) {
          return Equals(resultParsingItem, comp);
        }
        return false;
      }

      /// <summary>
      /// The checks run in the same order as the comparer overload, but MatchIndex uses the F#
      /// core's equivalence-relation equality instead of a supplied comparer.
      /// </summary>
      public bool Equals(ResultParsingItem obj) {
        if (this != null) {
          if (obj != null) {
            if (string.Equals(Pattern, obj.Pattern)) {
              if (string.Equals(regexPattern, obj.regexPattern)) {
                return LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(MatchIndex, obj.MatchIndex);
              }
              return false;
            }
            return false;
          }
          return false;
        }
        return obj == null;
      }

      /// <summary>
      /// The object overload routes through Equals(ResultParsingItem), so it applies the same field
      /// order and the same string rules.
      /// </summary>
      public override bool Equals(object obj) {
        var resultParsingItem = obj as ResultParsingItem;
        if (resultParsingItem != null) {
          return Equals(resultParsingItem);
        }
        return false;
      }
    }
  }
}
