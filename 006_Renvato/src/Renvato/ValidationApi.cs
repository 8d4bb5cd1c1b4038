using System;
using Microsoft.FSharp.Core;

// The messages of the validation web API that ValidateCommand exchanges. Only FailedCell and
// TestPlanEntry are built here; the other messages pass through the dependency functions
// without their fields being read by the code that compiles today.
namespace Renvato
{
  [CompilationMapping(SourceConstructFlags.Module)]
  public static class ValidationApi
  {
    /// <summary>One failed test cell as reported back to the service.</summary>
    [Serializable]
    [CompilationMapping(SourceConstructFlags.RecordType)]
    public sealed class FailedCell : IEquatable<FailedCell>
    {
      public FailedCell(string testName, string assemblyName, string className, string reason, FSharpOption<int> exitCode, string detail)
      {
        this.testName = testName;
        this.assemblyName = assemblyName;
        this.className = className;
        this.reason = reason;
        this.exitCode = exitCode;
        this.detail = detail;
      }

      public string testName { get; }
      public string assemblyName { get; }
      public string className { get; }
      public string reason { get; }
      public FSharpOption<int> exitCode { get; }
      public string detail { get; }

      public bool Equals(FailedCell other) =>
        other is not null && string.Equals(testName, other.testName) && string.Equals(assemblyName, other.assemblyName)
        && string.Equals(className, other.className) && string.Equals(reason, other.reason)
        && LanguagePrimitives.HashCompare.GenericEqualityIntrinsic(exitCode, other.exitCode) && string.Equals(detail, other.detail);

      public override bool Equals(object obj) => Equals(obj as FailedCell);

      public override int GetHashCode() => HashCode.Combine(testName, assemblyName, className, reason, exitCode, detail);
    }

    /// <summary>One test of a plan: its name, two text fields and the iteration count.</summary>
    [Serializable]
    [CompilationMapping(SourceConstructFlags.RecordType)]
    public sealed class TestPlanEntry
    {
      public TestPlanEntry(string testName, string assemblyName, string className, int iterations)
      {
        this.testName = testName;
        this.assemblyName = assemblyName;
        this.className = className;
        this.iterations = iterations;
      }

      public string testName { get; }
      public string assemblyName { get; }
      public string className { get; }
      public int iterations { get; }
    }

    [Serializable]
    public sealed class PlanRequest
    {
    }

    [Serializable]
    public sealed class ValidationPlanResponse
    {
    }

    [Serializable]
    public sealed class CreateRunRequest
    {
    }

    [Serializable]
    public sealed class CompletionReport
    {
    }

    [Serializable]
    public sealed class BaselineStatusResponse
    {
    }
  }
}
