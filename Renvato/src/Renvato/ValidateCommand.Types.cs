using System;
using System.Collections;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;
using Newtonsoft.Json.Linq;

namespace Renvato
{
  // Validation types the ValidateCommand files use and that were missing: the mode, the
  // post-baseline policy and its two choices, the local-history requirement, the runtime
  // correlation and the cases of InvocationOutcome. Hashes fold fields with the same
  // shift-and-add step as the neighbouring records.
  public static partial class ValidateCommand
  {
    [Serializable]
    [CompilationMapping(SourceConstructFlags.SumType)]
    public sealed class ValidationMode : IEquatable<ValidationMode>, IStructuralEquatable
    {
      /// <summary>
      /// Case numbers as ParseValidationMode and FormatValidationMode use them. The case names
      /// past Case0 are the ones the run dispatch switches on; Case1 is the default mode.
      /// </summary>
      public static class Tags
      {
        public const int Case0 = 0;
        public const int Validate = 1;
        public const int Sustain = 2;
        public const int Diagnostics = 3;
        public const int Remote = 4;
      }

      internal readonly int _tag;

      internal ValidationMode(int tag)
      {
        _tag = tag;
      }

      public int Tag => _tag;

      public static ValidationMode Case0 { get; } = new ValidationMode(0);
      public static ValidationMode Case1 { get; } = new ValidationMode(1);
      public static ValidationMode Case2 { get; } = new ValidationMode(2);
      public static ValidationMode Case3 { get; } = new ValidationMode(3);
      public static ValidationMode Case4 { get; } = new ValidationMode(4);

      // The cases under their Tags names, as F# reflection looks them up (get_<case>).
      public static ValidationMode Validate => Case1;
      public static ValidationMode Sustain => Case2;
      public static ValidationMode Diagnostics => Case3;
      public static ValidationMode Remote => Case4;

      public bool Equals(ValidationMode other) => other is not null && _tag == other._tag;
      public bool EqualsWithComparer(ValidationMode other, IEqualityComparer comparer) => Equals(other);
      public bool Equals(object obj, IEqualityComparer comparer) => Equals(obj as ValidationMode);
      public override bool Equals(object obj) => Equals(obj as ValidationMode);
      public int GetHashCode(IEqualityComparer comparer) => _tag;
      public override int GetHashCode() => _tag;
    }

    [Serializable]
    [CompilationMapping(SourceConstructFlags.SumType)]
    public sealed class NoChangelogPolicy : IEquatable<NoChangelogPolicy>
    {
      internal readonly int _tag;

      internal NoChangelogPolicy(int tag)
      {
        _tag = tag;
      }

      public int Tag => _tag;

      public static NoChangelogPolicy Ignore { get; } = new NoChangelogPolicy(0);
      public static NoChangelogPolicy Warn { get; } = new NoChangelogPolicy(1);
      public static NoChangelogPolicy Enforce { get; } = new NoChangelogPolicy(2);

      public bool Equals(NoChangelogPolicy other) => other is not null && _tag == other._tag;
      public override bool Equals(object obj) => Equals(obj as NoChangelogPolicy);
      public override int GetHashCode() => _tag;
    }

    [Serializable]
    [CompilationMapping(SourceConstructFlags.SumType)]
    public sealed class PlanSource : IEquatable<PlanSource>
    {
      internal readonly int _tag;

      internal PlanSource(int tag)
      {
        _tag = tag;
      }

      public int Tag => _tag;

      public static PlanSource Local { get; } = new PlanSource(0);
      public static PlanSource Remote { get; } = new PlanSource(1);

      public bool Equals(PlanSource other) => other is not null && _tag == other._tag;
      public bool IsSameCase(PlanSource other, IEqualityComparer comparer) => Equals(other);
      public override bool Equals(object obj) => Equals(obj as PlanSource);
      public override int GetHashCode() => _tag;
    }

    [Serializable]
    [CompilationMapping(SourceConstructFlags.RecordType)]
    public sealed class PostBaselinePolicy : IEquatable<PostBaselinePolicy>
    {
      internal bool isEnabled;
      internal NoChangelogPolicy changelogPolicy;
      internal PlanSource planSource;
      internal string name;
      internal int order;

      public PostBaselinePolicy(bool isEnabled, NoChangelogPolicy changelogPolicy, PlanSource planSource, string name, int order)
      {
        this.isEnabled = isEnabled;
        this.changelogPolicy = changelogPolicy;
        this.planSource = planSource;
        this.name = name;
        this.order = order;
      }

      [CompilationMapping(SourceConstructFlags.Field, 0)]
      public bool IsEnabled => isEnabled;
      [CompilationMapping(SourceConstructFlags.Field, 1)]
      public NoChangelogPolicy ChangelogPolicy => changelogPolicy;
      [CompilationMapping(SourceConstructFlags.Field, 2)]
      public PlanSource Source => planSource;
      [CompilationMapping(SourceConstructFlags.Field, 3)]
      public string Name => name;
      [CompilationMapping(SourceConstructFlags.Field, 4)]
      public int Order => order;

      public bool Equals(PostBaselinePolicy other) =>
        other is not null && isEnabled == other.isEnabled && changelogPolicy.Equals(other.changelogPolicy)
        && planSource.Equals(other.planSource) && string.Equals(name, other.name) && order == other.order;

      public bool IsEquivalentTo(PostBaselinePolicy other, IEqualityComparer comparer) => Equals(other);
      public override bool Equals(object obj) => Equals(obj as PostBaselinePolicy);

      public int GetHashCode(IEqualityComparer comparer)
      {
        int num = 0;
        num = -1640531527 + (order + ((num << 6) + (num >> 2)));
        num = -1640531527 + ((name?.GetHashCode() ?? 0) + ((num << 6) + (num >> 2)));
        num = -1640531527 + (planSource.Tag + ((num << 6) + (num >> 2)));
        num = -1640531527 + (changelogPolicy.Tag + ((num << 6) + (num >> 2)));
        return -1640531527 + ((isEnabled ? 1 : 0) + ((num << 6) + (num >> 2)));
      }

      public override int GetHashCode() => GetHashCode(LanguagePrimitives.GenericEqualityComparer);
    }

    /// <summary>Whether local branch history is required, and for which branches.</summary>
    [Serializable]
    [CompilationMapping(SourceConstructFlags.RecordType)]
    public sealed class LocalHistoryRequirement : IEquatable<LocalHistoryRequirement>
    {
      internal bool required;
      internal FSharpList<string> branches;

      public LocalHistoryRequirement(bool required, FSharpList<string> branches)
      {
        this.required = required;
        this.branches = branches;
      }

      [CompilationMapping(SourceConstructFlags.Field, 0)]
      public bool Required => required;
      [CompilationMapping(SourceConstructFlags.Field, 1)]
      public FSharpList<string> Branches => branches;

      public bool EqualsWithComparer(LocalHistoryRequirement other, IEqualityComparer comparer) =>
        other is not null && required == other.required && branches.Equals(other.branches, comparer);

      public bool Equals(LocalHistoryRequirement other) => EqualsWithComparer(other, LanguagePrimitives.GenericEqualityComparer);
      public override bool Equals(object obj) => Equals(obj as LocalHistoryRequirement);

      public int GetHashCode(IEqualityComparer comparer)
      {
        int num = 0;
        num = -1640531527 + (branches.GetHashCode(comparer) + ((num << 6) + (num >> 2)));
        return -1640531527 + ((required ? 1 : 0) + ((num << 6) + (num >> 2)));
      }

      public override int GetHashCode() => GetHashCode(LanguagePrimitives.GenericEqualityComparer);
    }

    /// <summary>The ids of the remote run this validation belongs to and a copy of its policy.</summary>
    [Serializable]
    [CompilationMapping(SourceConstructFlags.RecordType)]
    public sealed class RuntimeCorrelation : IEquatable<RuntimeCorrelation>
    {
      internal FSharpOption<string> runId;
      internal FSharpOption<string> runWorkflowId;
      internal FSharpOption<JToken> policyJson;

      public RuntimeCorrelation(FSharpOption<string> runId, FSharpOption<string> runWorkflowId, FSharpOption<JToken> policyJson)
      {
        this.runId = runId;
        this.runWorkflowId = runWorkflowId;
        this.policyJson = policyJson;
      }

      [CompilationMapping(SourceConstructFlags.Field, 0)]
      public FSharpOption<string> RunId => runId;
      [CompilationMapping(SourceConstructFlags.Field, 1)]
      public FSharpOption<string> RunWorkflowId => runWorkflowId;
      [CompilationMapping(SourceConstructFlags.Field, 2)]
      public FSharpOption<JToken> PolicyJson => policyJson;

      /// <summary>The policy copies are compared by their JSON content.</summary>
      public bool IsEquivalentTo(RuntimeCorrelation other, IEqualityComparer comparer) =>
        other is not null
        && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comparer, runId, other.runId)
        && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comparer, runWorkflowId, other.runWorkflowId)
        && (policyJson == null ? other.policyJson == null : other.policyJson != null && JToken.DeepEquals(policyJson.Value, other.policyJson.Value));

      public bool Equals(RuntimeCorrelation other) => IsEquivalentTo(other, LanguagePrimitives.GenericEqualityComparer);
      public override bool Equals(object obj) => Equals(obj as RuntimeCorrelation);

      public int GetHashCode(IEqualityComparer comparer)
      {
        int num = 0;
        num = -1640531527 + ((policyJson == null ? 0 : policyJson.Value.ToString().GetHashCode()) + ((num << 6) + (num >> 2)));
        num = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comparer, runWorkflowId) + ((num << 6) + (num >> 2)));
        return -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comparer, runId) + ((num << 6) + (num >> 2)));
      }

      public override int GetHashCode() => GetHashCode(LanguagePrimitives.GenericEqualityComparer);
    }

    /// <summary>
    /// The engine list of a baseline matrix: the strings of the array under the engines key (the
    /// inference key ReadBaselineMatrix tests beside the load conditions); blank entries are
    /// skipped.
    /// </summary>
    internal static FSharpList<string> ReadStringList(JObject root)
    {
      JArray jArray = root.SelectToken(StringTable.LookupString(-1293215977)) as JArray;
      if (jArray == null)
      {
        return FSharpList<string>.Empty;
      }
      return SeqModule.ToList<string>(SeqModule.Choose<JToken, string>(TokenToOptionalString.Instance, jArray));
    }

    /// <summary>
    /// One explicit baseline cell, read with the same keys a load condition and the engine list
    /// use: kind as the workload, value as the label and the engines as the tags. A token that is
    /// not an object gives None.
    /// </summary>
    [Serializable]
    internal sealed class BaselineCellParser : FSharpFunc<JToken, FSharpOption<ValidationBaselineCell>>
    {
      internal static readonly BaselineCellParser Instance = new BaselineCellParser();

      public override FSharpOption<ValidationBaselineCell> Invoke(JToken token)
      {
        JObject cell = token as JObject;
        if (cell == null)
        {
          return null;
        }
        string workload = GetStringOrDefault(StringTable.LookupString(-1293197696), string.Empty, cell).Trim().ToLowerInvariant();
        string label = GetStringOrDefault(StringTable.LookupString(-1293319297), string.Empty, cell).Trim().ToLowerInvariant();
        return FSharpOption<ValidationBaselineCell>.Some(new ValidationBaselineCell(workload, label, ReadStringList(cell)));
      }
    }

    internal sealed partial class FailureLogger
    {
      internal FSharpFunc<string, FSharpFunc<string, Unit>> FirstStage;

      internal FailureLogger(FSharpFunc<string, FSharpFunc<string, Unit>> firstStage)
      {
        FirstStage = firstStage;
      }
    }

    /// <summary>One test run of a validation: which test, which attempt, where and with what.</summary>
    [Serializable]
    [CompilationMapping(SourceConstructFlags.RecordType)]
    public sealed class TestInvocation
    {
      internal string testName;
      internal int attempt;
      internal string assemblyName;
      internal string className;
      internal string methodName;
      internal string category;
      internal string workspace;
      internal bool isParallel;
      internal FSharpMap<string, string> arguments;

      public TestInvocation(string testName, int attempt, string assemblyName, string className, string methodName, string category, string workspace, bool isParallel, FSharpMap<string, string> arguments)
      {
        this.testName = testName;
        this.attempt = attempt;
        this.assemblyName = assemblyName;
        this.className = className;
        this.methodName = methodName;
        this.category = category;
        this.workspace = workspace;
        this.isParallel = isParallel;
        this.arguments = arguments;
      }

      [CompilationMapping(SourceConstructFlags.Field, 0)]
      public string TestName => testName;
      [CompilationMapping(SourceConstructFlags.Field, 1)]
      public int Attempt => attempt;
      [CompilationMapping(SourceConstructFlags.Field, 2)]
      public string AssemblyName => assemblyName;
      [CompilationMapping(SourceConstructFlags.Field, 3)]
      public string ClassName => className;
      [CompilationMapping(SourceConstructFlags.Field, 4)]
      public string MethodName => methodName;
      [CompilationMapping(SourceConstructFlags.Field, 5)]
      public string Category => category;
      [CompilationMapping(SourceConstructFlags.Field, 6)]
      public string Workspace => workspace;
      [CompilationMapping(SourceConstructFlags.Field, 7)]
      public bool IsParallel => isParallel;
      [CompilationMapping(SourceConstructFlags.Field, 8)]
      public FSharpMap<string, string> Arguments => arguments;
    }

    internal abstract partial class InvocationOutcome
    {
      [Serializable]
      internal sealed class ResultSubmitted : InvocationOutcome
      {
        internal readonly string item;

        internal ResultSubmitted(string item)
        {
          this.item = item;
        }

        [CompilationMapping(SourceConstructFlags.Field, 0, 0)]
        public string Item => item;
      }

      [Serializable]
      internal sealed class NetworkSubmitted : InvocationOutcome
      {
        internal readonly int _submitted;
        internal readonly int _planned;

        internal NetworkSubmitted(int submitted, int planned)
        {
          _submitted = submitted;
          _planned = planned;
        }

        [CompilationMapping(SourceConstructFlags.Field, 1, 0)]
        public int Submitted => _submitted;
        [CompilationMapping(SourceConstructFlags.Field, 1, 1)]
        public int Planned => _planned;
      }

      [Serializable]
      internal sealed class InvocationFailed : InvocationOutcome
      {
        internal readonly InvocationFailure item;

        internal InvocationFailed(InvocationFailure item)
        {
          this.item = item;
        }

        [CompilationMapping(SourceConstructFlags.Field, 2, 0)]
        public InvocationFailure Item => item;
      }
    }

    public partial class InvocationFailureReason
    {
      internal sealed class NonZeroExitDebugView
      {
        internal NonZeroExit nonZeroExit;

        public NonZeroExitDebugView(NonZeroExit nonZeroExit)
        {
          this.nonZeroExit = nonZeroExit;
        }

        public int ExitCode => nonZeroExit._exitCode;
      }

      internal sealed class CrashedDebugView
      {
        internal Crashed crashed;

        public CrashedDebugView(Crashed crashed)
        {
          this.crashed = crashed;
        }

        public string Message => crashed._message;
      }

      internal sealed class PartialIterationsDebugView
      {
        internal PartialIterations partialIterations;

        public PartialIterationsDebugView(PartialIterations partialIterations)
        {
          this.partialIterations = partialIterations;
        }

        public int Submitted => partialIterations._submitted;
        public int Planned => partialIterations._planned;
      }
    }
  }
}
