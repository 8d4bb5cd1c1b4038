// Stand-in for the AI benchmark runner that the server's AI routes call (AiTestRunner): its cell
// selections and outcome as the callers read them. The benchmark run itself is not in this source
// tree (see AiCommand), so a run answers AiFailed.
using System;
using System.Threading;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;

namespace Renvato
{
  [CompilationMapping(SourceConstructFlags.Module)]
  public static class AiTestRunner
  {
    /// <summary>One model on one backend and hardware target.</summary>
    public sealed record CellSelection(string ModelName2, string Platform2, string HardwareName2, int Index2);

    public abstract class AiRunOutcome
    {
      public sealed class _AiCancelled : AiRunOutcome
      {
      }

      public sealed class AiFailed : AiRunOutcome
      {
        public readonly string item;

        public AiFailed(string item)
        {
          this.item = item;
        }
      }

      public sealed class AiCompleted : AiRunOutcome
      {
        public readonly AiTest item;

        public AiCompleted(AiTest item)
        {
          this.item = item;
        }
      }

      public static readonly AiRunOutcome AiCancelled = new _AiCancelled();
    }

    /// <summary>Runs the selected cells: cancelled when the token is, else failed (no runner here).</summary>
    public static AiRunOutcome RunSelectedCells(FSharpList<CellSelection> selections, string source, FSharpOption<string> tags, int iterationCount, CancellationToken token)
    {
      if (token.IsCancellationRequested)
      {
        return AiRunOutcome.AiCancelled;
      }
      return new AiRunOutcome.AiFailed("the AI benchmark run is not part of this build");
    }
  }
}
