using System;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;

namespace Renvato
{
  [CompilationMapping(SourceConstructFlags.Module)]
  public static class ValidationHistory
  {
    /// <summary>
    /// The result of preparing local history: the run label, the preparation state ("none" when
    /// nothing was prepared) and the branches it covers.
    /// </summary>
    [Serializable]
    [CompilationMapping(SourceConstructFlags.RecordType)]
    public sealed class LocalHistoryPreparation
    {
      public LocalHistoryPreparation(string runLabel, string state, FSharpList<string> branches)
      {
        RunLabel = runLabel;
        State = state;
        Branches = branches;
      }

      public string RunLabel { get; }
      public string State { get; }
      public FSharpList<string> Branches { get; }
    }

    /// <summary>The datasets local history collects: the four of DatasetSelection.DatasetList.</summary>
    public static FSharpList<CollectionTypes.CollectionDataset> KnownDatasetList { get; } =
      ListModule.OfArray(new[] { CollectionTypes.CollectionDataset.Dataset3, CollectionTypes.CollectionDataset.Dataset4, CollectionTypes.CollectionDataset.Dataset5, CollectionTypes.CollectionDataset.Dataset6 });
  }
}
