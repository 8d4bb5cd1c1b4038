/*
 * Normalizes CPU feature names and reduces mitigation verdicts and cache-level lists to the
 * summary values and display texts held in InfoTypes.CpuFeatures. Feature names are matched
 * against the id pairs in FeatureAliasTable, and every id, like every displayed text, is turned
 * into a string by ResourceDecoder.LookupString. ParseVerdict turns a status string into a
 * verdict, SummarizeMitigations reduces a list of entries to one summary, and FormatVerdict and
 * FormatSummary turn the tags back into text. The nested FSharpFunc subclasses are the closures
 * passed to the F# Seq and List functions: the stateless ones expose a shared Instance, and the
 * others capture one value given to their constructor.
 */
using System;
using System.Collections.Generic;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;

namespace Renvato
{
  public static class CpuFeatures
  {
    /// <summary>
    /// Each row pairs the lookup id of an accepted spelling (column 0) with the lookup id of the
    /// name it resolves to (column 1). Several rows share a column-1 id, so different spellings
    /// resolve to one name. Input is lower-cased before the ordinal comparison, so a column-0 text
    /// matches only if it is lower-case itself.
    /// </summary>
    private static readonly int[,] FeatureAliasTable = new int[,]
    {
      { -1293183000, -1293182719 },
      { -1293183018, -1293182705 },
      { -1293183011, -1293182598 },
      { -1293183032, -1293182598 },
      { -1293183178, -1293182623 },
      { -1293183198, -1293182611 },
      { -1293183185, -1293182611 },
      { -1293183208, -1293182626 },
      { -1293183227, -1293182626 },
      { -1293183114, -1293182645 },
      { -1293183108, -1293182799 },
      { -1293183125, -1293182788 },
      { -1293183147, -1293182801 },
      { -1293183164, -1293182817 },
      { -1293183305, -1293182833 },
      { -1293183322, -1293182721 },
      { -1293183343, -1293182737 },
      { -1293183353, -1293182737 },
      { -1293183244, -1293182755 },
      { -1293183254, -1293182755 },
      { -1293183269, -1293182925 },
      { -1293183286, -1293182942 },
      { -1293183440, -1293182942 },
      { -1293183425, -1293182935 },
      { -1293183451, -1293182935 },
      { -1293183471, -1293182950 },
      { -1293183486, -1293182950 },
      { -1293183480, -1293182969 },
      { -1293183369, -1293182862 },
      { -1293183388, -1293182877 },
      { -1293183404, -1293182893 },
      { -1293183421, -1293182882 },
      { -1293183410, -1293182907 },
      { -1293182539, -1293182032 },
      { -1293182554, -1293182019 },
      { -1293182573, -1293182034 },
      { -1293182590, -1293182034 },
      { -1293182579, -1293182055 },
      { -1293182468, -1293182055 },
      { -1293182481, -1293182072 },
      { -1293182498, -1293182072 },
      { -1293182519, -1293181957 },
      { -1293182668, -1293181957 },
      { -1293182688, -1293181978 },
      { -1293182674, -1293181972 },
      { -1293182699, -1293181989 }
    };

    public static FSharpOption<string> NormalizeFeature(string feature)
    {
      // Null, empty or whitespace-only input returns None (null is how F# represents None) before
      // the alias table is scanned, which also keeps null away from the Trim in
      // ResolveFeatureName.
      return string.IsNullOrWhiteSpace(feature) ? null : ResolveFeatureName(feature, null);
    }

    public static FSharpList<string> NormalizeFeatureList(IEnumerable<string> features)
    {
      // Each name goes through NormalizeFeature, names that come back None are dropped, duplicates
      // are removed after normalization, and the rest are sorted. For example, two spellings that
      // map to the same column-1 entry produce one list item, and null elements are dropped rather
      // than throwing.
      return SeqModule.ToList<string>(SeqModule.Sort<string>(SeqModule.Distinct<string>(SeqModule.Choose<string, string>(FeatureNameMapper.Instance, features))));
    }

    /// <summary>
    /// Copies features with the performance-core and efficiency-core counts replaced by any
    /// override that is Some, while a None override keeps the existing value. For example,
    /// WithOverrides(None, Some 4, f) changes only eCoreCount to 4, and no field of the input
    /// record is assigned.
    /// </summary>
    public static InfoTypes.CpuFeatures WithOverrides(
      FSharpOption<int> coreCount,
      FSharpOption<int> eCoreCount,
      InfoTypes.CpuFeatures features)
    {
      FSharpOption<int> fSharpOption1 = features.baseClockMhz;
      FSharpOption<int> fSharpOption2 = features.maxRatedClockMhz;
      FSharpList<string> isaFeatures = features.isaFeatures;
      FSharpOption<int> existing = features.pCoreCount;
      FSharpOption<int> fSharpOption3;
      if (coreCount == null)
      {
        fSharpOption3 = existing;
      }
      else
      {
        FSharpOption<int> fSharpOption4 = coreCount;
        fSharpOption3 = fSharpOption4;
      }
      existing = features.eCoreCount;
      FSharpOption<int> fSharpOption5;
      if (eCoreCount == null)
      {
        fSharpOption5 = existing;
      }
      else
      {
        FSharpOption<int> fSharpOption6 = eCoreCount;
        fSharpOption5 = fSharpOption6;
      }
      // Positional arguments must follow the InfoTypes.CpuFeatures constructor; the overridden
      // counts go in the fourth and fifth positions.
      return new InfoTypes.CpuFeatures(fSharpOption1, fSharpOption2, isaFeatures, fSharpOption3, fSharpOption5, features.microcodeRevision, features.microcodeSignature, features.mitigations, features.microcodeEntries, features.mitigationSummary);
    }

    /// <summary>
    /// Classifies the trimmed status by case-insensitive prefix, trying three prefixes in order and
    /// returning on the first match. A fourth prefix acts as a wrapper: the text after its colon
    /// goes back through the same checks, so a wrapped recognised phrase gets that phrase's
    /// verdict. Null or blank input, unmatched text, a wrapper with no colon, or a wrapper with
    /// nothing after the colon all give UnknownVerdict.
    /// </summary>
    public static InfoTypes.CpuMitigationVerdict ParseVerdict(string status)
    {
      while (!string.IsNullOrWhiteSpace(status))
      {
        string str = status.Trim();
        if (str.StartsWith(ResourceDecoder.LookupString(-1293183992), StringComparison.OrdinalIgnoreCase))
          return InfoTypes.CpuMitigationVerdict.NotAffected;
        if (str.StartsWith(ResourceDecoder.LookupString(-1293183873), StringComparison.OrdinalIgnoreCase))
          return InfoTypes.CpuMitigationVerdict.Vulnerable;
        if (str.StartsWith(ResourceDecoder.LookupString(-1293183892), StringComparison.OrdinalIgnoreCase))
          return InfoTypes.CpuMitigationVerdict.Mitigation;
        if (str.StartsWith(ResourceDecoder.LookupString(-1293183907), StringComparison.OrdinalIgnoreCase))
        {
          // Only the first colon counts. If it is the last character, the loop is left and
          // UnknownVerdict returned, and whitespace after it ends the loop through the while
          // condition.
          int num = str.IndexOf(':');
          if (num >= 0 && num + 1 < str.Length)
          {
            status = str.Substring(num + 1);
            continue;
          }
          break;
        }
        return InfoTypes.CpuMitigationVerdict.UnknownVerdict;
      }
      return InfoTypes.CpuMitigationVerdict.UnknownVerdict;
    }

    /// <summary>
    /// Tag 0 and any tag outside 1 to 4 use the default text. Tag 3 shares its text id with summary
    /// tag 4 in FormatSummary, so both render the same string.
    /// </summary>
    public static string FormatVerdict(InfoTypes.CpuMitigationVerdict verdict)
    {
      switch (verdict.Tag)
      {
        case 1:
          return ResourceDecoder.LookupString(-1293183041);
        case 2:
          return ResourceDecoder.LookupString(-1293183060);
        case 3:
          return ResourceDecoder.LookupString(-1293239290);
        case 4:
          return ResourceDecoder.LookupString(-1293183075);
        default:
          return ResourceDecoder.LookupString(-1293183928);
      }
    }

    /// <summary>
    /// Tag 0 and any tag above 5 use the default text. CpuPerfFields.FormatSummaryCompact uses
    /// these same ids for every other tag, so the two stay aligned only if edited together.
    /// </summary>
    public static string FormatSummary(InfoTypes.CpuMitigationSummary summary)
    {
      switch (summary.Tag)
      {
        case 1:
          return ResourceDecoder.LookupString(-1293182990);
        case 2:
          return ResourceDecoder.LookupString(-1293196879);
        case 3:
          return ResourceDecoder.LookupString(-1293182980);
        case 4:
          return ResourceDecoder.LookupString(-1293239290);
        case 5:
          return ResourceDecoder.LookupString(-1293221003);
        default:
          return ResourceDecoder.LookupString(-1293198020);
      }
    }

    /// <summary>
    /// Checks run in this order: an empty list, or one where every verdict is UnknownVerdict, gives
    /// UnknownSummary; any Vulnerable gives Disabled whatever else is present. Otherwise, if at
    /// least one verdict counts as protected (ProtectedVerdictPredicate), the list gives Mixed when
    /// it also holds an UnknownVerdict and Default when it does not, and with no protected verdict
    /// the result is UnknownSummary. For example, [Mitigation; UnknownVerdict] gives Mixed,
    /// [NotAffected; OsManaged] gives Default and [Vulnerable; Mitigation] gives Disabled. Reduced
    /// and NotApplicable are never produced here.
    /// </summary>
    public static InfoTypes.CpuMitigationSummary SummarizeMitigations(FSharpList<InfoTypes.CpuMitigationEntry> entries)
    {
      if (ListModule.IsEmpty<InfoTypes.CpuMitigationEntry>(entries))
        return InfoTypes.CpuMitigationSummary.UnknownSummary;
      FSharpList<InfoTypes.CpuMitigationVerdict> fSharpList = ListModule.Map<InfoTypes.CpuMitigationEntry, InfoTypes.CpuMitigationVerdict>(EntryVerdictSelector.Instance, entries);
      // One local is reassigned before each predicate is built, which works because each predicate
      // copies the value into its own field at construction.
      InfoTypes.CpuMitigationVerdict cpuMitigationVerdict = InfoTypes.CpuMitigationVerdict.UnknownVerdict;
      if (ListModule.ForAll<InfoTypes.CpuMitigationVerdict>(new CpuFeatures.AllUnknownPredicate(cpuMitigationVerdict), fSharpList))
        return InfoTypes.CpuMitigationSummary.UnknownSummary;
      cpuMitigationVerdict = InfoTypes.CpuMitigationVerdict.Vulnerable;
      if (ListModule.Exists<InfoTypes.CpuMitigationVerdict>(new CpuFeatures.AnyVulnerablePredicate(cpuMitigationVerdict), fSharpList))
        return InfoTypes.CpuMitigationSummary.Disabled;
      bool flag = ListModule.Exists<InfoTypes.CpuMitigationVerdict>(ProtectedVerdictPredicate.Instance, fSharpList);
      cpuMitigationVerdict = InfoTypes.CpuMitigationVerdict.UnknownVerdict;
      return ListModule.Exists<InfoTypes.CpuMitigationVerdict>(new CpuFeatures.AnyUnknownPredicate(cpuMitigationVerdict), fSharpList) & flag ? InfoTypes.CpuMitigationSummary.Mixed : flag ? InfoTypes.CpuMitigationSummary.Default : InfoTypes.CpuMitigationSummary.UnknownSummary;
    }

    /// <summary>
    /// Returns the L1, L2 and L3 totals in that tuple order, each from SumCacheSize. A None input
    /// gives three Nones, and a level with no entries or a total of 0 or below is None rather than
    /// 0.
    /// </summary>
    public static Tuple<FSharpOption<int>, FSharpOption<int>, FSharpOption<int>> GetCacheSizes(
      FSharpOption<FSharpList<InfoTypes.CacheLevel>> cacheLevels)
    {
      if (cacheLevels == null)
        return new Tuple<FSharpOption<int>, FSharpOption<int>, FSharpOption<int>>(null, null, null);
      FSharpOption<FSharpList<InfoTypes.CacheLevel>> fSharpOption = cacheLevels;
      FSharpList<InfoTypes.CacheLevel> fSharpList = fSharpOption.Value;
      return new Tuple<FSharpOption<int>, FSharpOption<int>, FSharpOption<int>>(CpuFeatures.SumCacheSize(fSharpList, 1), CpuFeatures.SumCacheSize(fSharpList, 2), CpuFeatures.SumCacheSize(fSharpList, 3));
    }

    /// <summary>
    /// Scans FeatureAliasTable top to bottom and returns the decoded column-1 text of the first row
    /// whose decoded column-0 text equals the trimmed lower-case input. If no row matches, input
    /// starting with one decoded prefix is rebuilt as another decoded text followed by the
    /// upper-cased input minus its first five characters, and anything else gives None. Callers
    /// must pass non-null text.
    /// </summary>
    internal static FSharpOption<string> ResolveFeatureName(string feature, Unit unit)
    {
      string str = feature.Trim().ToLowerInvariant();
      for (int i = 0; i < FeatureAliasTable.GetLength(0); i++)
      {
        if (string.Equals(str, ResourceDecoder.LookupString(FeatureAliasTable[i, 0])))
          return FSharpOption<string>.Some(ResourceDecoder.LookupString(FeatureAliasTable[i, 1]));
      }
      // Substring(5) always drops five characters, whatever the length of the decoded prefix.
      return !str.StartsWith(ResourceDecoder.LookupString(-1293182009)) ? null : FSharpOption<string>.Some(ResourceDecoder.LookupString(-1293182157) + str.Substring(5).ToUpperInvariant());
    }

    /// <summary>
    /// Keeps only the entries at the given level and adds up their sizeKb values. The addition is
    /// checked, so a sum past int.MaxValue throws OverflowException. For example, two level-2
    /// entries of 512 give Some 1024, while no matching entries give 0 and so None.
    /// </summary>
    internal static FSharpOption<int> SumCacheSize(FSharpList<InfoTypes.CacheLevel> cacheLevels, int level)
    {
      FSharpList<InfoTypes.CacheLevel> fSharpList1 = ListModule.Filter<InfoTypes.CacheLevel>(new CpuFeatures.CacheLevelMatcher(level), cacheLevels);
      int num;
      if (ListModule.IsEmpty<InfoTypes.CacheLevel>(fSharpList1))
      {
        num = 0;
      }
      else
      {
        int x = 0;
        FSharpList<InfoTypes.CacheLevel> fSharpList2 = fSharpList1;
        // TailOrNull is null only on the empty list at the end, so the loop reads each element's
        // head once before stepping to its tail.
        for (FSharpList<InfoTypes.CacheLevel> tailOrNull = fSharpList2.TailOrNull; tailOrNull != null; tailOrNull = fSharpList2.TailOrNull)
        {
          InfoTypes.CacheLevel headOrDefault = fSharpList2.HeadOrDefault;
          x = checked (x + headOrDefault.sizeKb);
          fSharpList2 = tailOrNull;
        }
        num = x;
      }
      int x1 = num;
      return x1 <= 0 ? null : FSharpOption<int>.Some(x1);
    }

    /// <summary>
    /// Lets Seq.Choose in NormalizeFeatureList call NormalizeFeature as an F# function value.
    /// </summary>
    [Serializable]
    internal sealed class FeatureNameMapper : FSharpFunc<string, FSharpOption<string>>
    {
      internal FeatureNameMapper()
      {
      }

      internal static readonly CpuFeatures.FeatureNameMapper Instance = new CpuFeatures.FeatureNameMapper();

      public override FSharpOption<string> Invoke(string obj)
      {
        return CpuFeatures.NormalizeFeature(obj);
      }
    }

    /// <summary>
    /// Tests equality with the verdict captured at construction, using F# generic equality.
    /// SummarizeMitigations builds it with UnknownVerdict for the List.forall check.
    /// </summary>
    [Serializable]
    internal sealed class AllUnknownPredicate : FSharpFunc<InfoTypes.CpuMitigationVerdict, bool>
    {
      public InfoTypes.CpuMitigationVerdict Verdict;

      internal AllUnknownPredicate(InfoTypes.CpuMitigationVerdict verdict)
      {
        this.Verdict = verdict;
      }

      public override bool Invoke(InfoTypes.CpuMitigationVerdict y)
      {
        return this.Verdict.Equals(y, LanguagePrimitives.GenericEqualityComparer);
      }
    }

    /// <summary>
    /// Performs the same equality test, built with Vulnerable for the List.exists check that yields
    /// Disabled.
    /// </summary>
    [Serializable]
    internal sealed class AnyVulnerablePredicate : FSharpFunc<InfoTypes.CpuMitigationVerdict, bool>
    {
      public InfoTypes.CpuMitigationVerdict Verdict;

      internal AnyVulnerablePredicate(InfoTypes.CpuMitigationVerdict verdict)
      {
        this.Verdict = verdict;
      }

      public override bool Invoke(InfoTypes.CpuMitigationVerdict y)
      {
        return this.Verdict.Equals(y, LanguagePrimitives.GenericEqualityComparer);
      }
    }

    /// <summary>
    /// Performs the same equality test, built with UnknownVerdict for the List.exists check that
    /// separates Mixed from Default.
    /// </summary>
    [Serializable]
    internal sealed class AnyUnknownPredicate : FSharpFunc<InfoTypes.CpuMitigationVerdict, bool>
    {
      public InfoTypes.CpuMitigationVerdict Verdict;

      internal AnyUnknownPredicate(InfoTypes.CpuMitigationVerdict verdict)
      {
        this.Verdict = verdict;
      }

      public override bool Invoke(InfoTypes.CpuMitigationVerdict y)
      {
        return this.Verdict.Equals(y, LanguagePrimitives.GenericEqualityComparer);
      }
    }

    /// <summary>
    /// Returns true for Mitigation, NotAffected and OsManaged, the verdicts SummarizeMitigations
    /// counts as protected; any other verdict, such as Vulnerable or UnknownVerdict, gives false.
    /// </summary>
    [Serializable]
    internal sealed class ProtectedVerdictPredicate : FSharpFunc<InfoTypes.CpuMitigationVerdict, bool>
    {
      internal ProtectedVerdictPredicate()
      {
      }

      internal static readonly CpuFeatures.ProtectedVerdictPredicate Instance = new CpuFeatures.ProtectedVerdictPredicate();

      public override bool Invoke(InfoTypes.CpuMitigationVerdict obj)
      {
        if (!obj.Equals(InfoTypes.CpuMitigationVerdict.Mitigation, LanguagePrimitives.GenericEqualityComparer))
        {
          if (!obj.Equals(InfoTypes.CpuMitigationVerdict.NotAffected, LanguagePrimitives.GenericEqualityComparer))
            return obj.Equals(InfoTypes.CpuMitigationVerdict.OsManaged, LanguagePrimitives.GenericEqualityComparer);
        }
        return true;
      }
    }

    /// <summary>
    /// Keeps the cache entries whose level equals the one captured at construction, for the filter
    /// in SumCacheSize.
    /// </summary>
    [Serializable]
    internal sealed class CacheLevelMatcher : FSharpFunc<InfoTypes.CacheLevel, bool>
    {
      public int level;

      internal CacheLevelMatcher(int level)
      {
        this.level = level;
      }

      public override bool Invoke(InfoTypes.CacheLevel cacheLevel)
      {
        return cacheLevel.level == this.level;
      }
    }

    /// <summary>
    /// Supplies the List.map in SummarizeMitigations by taking each entry's verdict.
    /// </summary>
    [Serializable]
    internal sealed class EntryVerdictSelector : FSharpFunc<InfoTypes.CpuMitigationEntry, InfoTypes.CpuMitigationVerdict>
    {
      internal EntryVerdictSelector()
      {
      }

      internal static readonly CpuFeatures.EntryVerdictSelector Instance = new CpuFeatures.EntryVerdictSelector();

      public override InfoTypes.CpuMitigationVerdict Invoke(InfoTypes.CpuMitigationEntry entry)
      {
        return entry.verdict;
      }
    }
  }
}
