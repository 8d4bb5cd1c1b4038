// The result cache of Analysis and the step deltas it reads, written from their callers in Analysis.cs.
using System;
using System.Collections.Concurrent;
using Microsoft.FSharp.Core;

namespace Renvato
{
  [CompilationMapping(SourceConstructFlags.Module)]
  internal static class AnalysisCache
  {
    /// <summary>Analysis results by (version, cohort key, duration key).</summary>
    internal static readonly ConcurrentDictionary<ValueTuple<int, string, string>, Analysis.AnalysisResult> Results = new ConcurrentDictionary<ValueTuple<int, string, string>, Analysis.AnalysisResult>();
  }

  public static partial class Analysis
  {
    /// <summary>The change from each point to the next, in milliseconds (one fewer than the points).</summary>
    internal static double[] ComputeStepDeltas(Analysis.TimedDuration[] ordered)
    {
      double[] deltas = new double[Math.Max(0, ordered.Length - 1)];
      for (int index = 0; index < deltas.Length; index++)
      {
        deltas[index] = ordered[index + 1].durationMs2 - ordered[index].durationMs2;
      }
      return deltas;
    }
  }
}
