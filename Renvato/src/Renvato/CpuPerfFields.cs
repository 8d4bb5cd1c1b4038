/*
 * Flattens the optional CPU and memory data of an InfoTypes.SystemInfo into a PerfFieldsRecord of
 * plain values. BuildPerfFields reads the CPU feature record, replaces each absent CPU number with
 * 0 and each absent string with the empty string, and takes the L1 to L3 sizes from
 * GetCacheLevelSize. It also renders the mitigation summary through FormatSummaryCompact.
 * GetCacheLevelSize builds a CacheLevelPredicate for the requested level and hands it to a
 * CacheLevelFinder, which returns the first matching cache entry.
 */
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;
using System;

namespace Renvato
{
  public static class CpuPerfFields
  {
    /// <summary>
    /// Same as FormatSummary except UnknownSummary (tag 4), which uses a shorter text for the single-row fields.
    /// </summary>
    public static string FormatSummaryCompact(InfoTypes.CpuMitigationSummary summary)
    {
      // Any tag without a case here, including the Default summary that
      // CpuFeatures.SummarizeMitigations can return, falls to the default text.
      switch (summary.Tag)
      {
        case InfoTypes.CpuMitigationSummary.Tags.Reduced:
          return ResourceDecoder.LookupString(-1293182990);
        case InfoTypes.CpuMitigationSummary.Tags.Disabled:
          return ResourceDecoder.LookupString(-1293196879);
        case InfoTypes.CpuMitigationSummary.Tags.Mixed:
          return ResourceDecoder.LookupString(-1293182980);
        case InfoTypes.CpuMitigationSummary.Tags.UnknownSummary:
          return ResourceDecoder.LookupString(-1293182145);
        case InfoTypes.CpuMitigationSummary.Tags.NotApplicable:
          return ResourceDecoder.LookupString(-1293221003);
        default:
          return ResourceDecoder.LookupString(-1293198020);
      }
    }

    /// <summary>
    /// Returns the sizeKb of the first entry at the given level, not a total. With two level-2
    /// entries of 512 this gives 512, where CpuFeatures.GetCacheSizes gives 1024. A None list, an
    /// empty list or no entry at that level all give 0.
    /// </summary>
    public static int GetCacheLevelSize(FSharpOption<FSharpList<InfoTypes.CacheLevel>> cacheLevels, int level)
    {
      FSharpFunc<InfoTypes.CacheLevel, bool> predicate = new CpuPerfFields.CacheLevelPredicate(level);
      FSharpFunc<FSharpList<InfoTypes.CacheLevel>, FSharpOption<InfoTypes.CacheLevel>> finder = new CpuPerfFields.CacheLevelFinder(predicate);
      FSharpOption<InfoTypes.CacheLevel> found = cacheLevels != null ? finder.Invoke(cacheLevels.Value) : null;
      FSharpOption<int> size = found != null ? FSharpOption<int>.Some(found.Value.sizeKb) : null;
      return size != null ? size.Value : 0;
    }

    public static PerfFieldsRecord<int, int, int, int, int, string[], int, string, string, int, FSharpOption<bool>, FSharpOption<bool>, int, int, int> BuildPerfFields(
      InfoTypes.SystemInfo info)
    {
      FSharpOption<InfoTypes.CpuFeatures> features = info.cpuFeatures;
      // Each CPU-derived field below checks cpu for null first, so a SystemInfo without
      // cpuFeatures yields zeros, an empty ISA array and empty strings rather than throwing.
      InfoTypes.CpuFeatures cpu = features != null ? features.Value : null;
      int baseClockMhz = cpu != null && cpu.baseClockMhz != null ? cpu.baseClockMhz.Value : 0;
      int maxRatedClockMhz = cpu != null && cpu.maxRatedClockMhz != null ? cpu.maxRatedClockMhz.Value : 0;
      int l1Size = GetCacheLevelSize(info.cpuCacheLevels, 1);
      int l2Size = GetCacheLevelSize(info.cpuCacheLevels, 2);
      int l3Size = GetCacheLevelSize(info.cpuCacheLevels, 3);
      // ListModule.ToArray copies the list into a new array, so the record shares no storage with
      // the F# list.
      string[] isaFeatures = cpu != null ? ListModule.ToArray<string>(cpu.isaFeatures) : Array.Empty<string>();
      int coreCount = cpu != null && cpu.pCoreCount != null ? cpu.pCoreCount.Value : 0;
      int eCoreCount = cpu != null && cpu.eCoreCount != null ? cpu.eCoreCount.Value : 0;
      string microcodeRevision = cpu != null && cpu.microcodeRevision != null ? cpu.microcodeRevision.Value : string.Empty;
      // With no cpuFeatures this is the empty string, which differs from the compact text an
      // UnknownSummary produces.
      string mitigationSummary = cpu != null ? CpuPerfFields.FormatSummaryCompact(cpu.mitigationSummary) : string.Empty;
      // The constructor's argument order is not the order of the locals, so check each position
      // against the PerfFieldsRecord parameters before reordering.
      return new PerfFieldsRecord<int, int, int, int, int, string[], int, string, string, int, FSharpOption<bool>, FSharpOption<bool>, int, int, int>(baseClockMhz, l1Size, l2Size, l3Size, eCoreCount, isaFeatures, maxRatedClockMhz, microcodeRevision, mitigationSummary, coreCount, info.eccSupported, info.isUnifiedMemory, info.pagefileConfiguredMb, info.pagefileUsedPeakMb, info.swapTotalMb);
    }

    /// <summary>
    /// Matches cache entries at the captured level, like CpuFeatures.CacheLevelMatcher, but feeds a
    /// first-match lookup instead of a sum.
    /// </summary>
    [Serializable]
    internal sealed class CacheLevelPredicate : FSharpFunc<InfoTypes.CacheLevel, bool>
    {
      public int level;

      internal CacheLevelPredicate(int level)
      {
        this.level = level;
      }

      public override bool Invoke(InfoTypes.CacheLevel cacheLevel)
      {
        return cacheLevel.level == this.level;
      }
    }

    /// <summary>
    /// Applies the captured predicate to a whole list and returns the first entry it accepts
    /// through List.tryFind. An empty list returns None without calling the predicate.
    /// </summary>
    [Serializable]
    internal sealed class CacheLevelFinder : FSharpFunc<FSharpList<InfoTypes.CacheLevel>, FSharpOption<InfoTypes.CacheLevel>>
    {
      public FSharpFunc<InfoTypes.CacheLevel, bool> predicate;

      internal CacheLevelFinder(FSharpFunc<InfoTypes.CacheLevel, bool> predicate)
      {
        this.predicate = predicate;
      }

      public override FSharpOption<InfoTypes.CacheLevel> Invoke(FSharpList<InfoTypes.CacheLevel> cacheLevels)
      {
        FSharpFunc<InfoTypes.CacheLevel, bool> fSharpFunc = predicate ?? null;
        FSharpList<InfoTypes.CacheLevel> fSharpList = cacheLevels ?? null;
        return !ListModule.IsEmpty<InfoTypes.CacheLevel>(fSharpList) ? ListModule.TryFind<InfoTypes.CacheLevel>(fSharpFunc, fSharpList) : null;
      }
    }
  }
}
