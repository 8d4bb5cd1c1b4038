/*
 * Runs a CIM query chosen from a probe's parameters and turns each result into a row of five
 * name/value pairs. RunAccountQuery picks a filter string from the spec and appends it to a fixed
 * query. Each instance is mapped to four strings by CimRowMapper, rows are kept when their second
 * string matches an optional regex, and AccountRowBuilder converts the survivors, keeping at most
 * 501. AccountRowBuilder fills the last pair from a map of sorted, joined names that
 * LoadAccountMap builds from a second CIM query, held in a Lazy shared by all rows of one call.
 * The nested FSharpFunc classes are the lambdas these sequence pipelines call, and the stateless
 * ones are shared singletons.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Control;
using Microsoft.FSharp.Core;
using Microsoft.Management.Infrastructure;
using Renvato.Probes;

namespace Renvato.Probes.Windows
{
  public static class LocalAccountProbe
  {
    /// <summary>
    /// Builds a map from one extracted name to every second name that shares it. Each instance
    /// becomes a pair of ExtractFirstGroup results, the pairs are grouped by their first item, and
    /// GroupJoiner sorts and joins each group's second items. For example, pairs (a, y), (a, x) and
    /// (b, z) give a mapped to x and y joined by the decoded separator, and b mapped to z.
    /// Instances whose property does not match the pattern all fall under the empty-string key.
    /// GroupBy makes keys unique, so OfSeq never sees a duplicate.
    /// </summary>
    internal static FSharpMap<string, string> LoadAccountMap(){
      return MapModule.OfSeq<string, string>(SeqModule.Map<Tuple<string, IEnumerable<Tuple<string, string>>>, Tuple<string, string>>(GroupJoiner.GroupJoinerInstance, SeqModule.GroupBy<Tuple<string, string>, string>(FirstItemSelector.FirstItemSelectorInstance, SeqModule.Map<CimInstance, Tuple<string, string>>(AccountNameMapper.AccountNameMapperInstance, CimHelpers.CimQuery.QueryInstances(ResourceDecoder.LookupString(-1293248631), ResourceDecoder.LookupString(-1293189317), ResourceDecoder.LookupString(-1293345407))))));
    }

    public static ProbeOutcome RunAccountQuery(ProbeSpec probe, FSharpOption<PolicyExport> data){
      FSharpOption<string> filter;
      // GetSpecField returns an empty string for a missing parameter, so the checks below treat a
      // missing value and an empty one alike.
      string text = GetSpecField(probe, ResourceDecoder.LookupString(-1293248989));
      string text2 = GetSpecField(probe, ResourceDecoder.LookupString(-1293248199));
      bool flag;
      if(text != null)
        flag = text.Length == 0;
      else
        flag = false;
      bool flag2;
      if(!flag)
        flag2 = !text.Contains(ResourceDecoder.LookupString(-1293195406));
      else
        flag2 = false;
      // Filter choice, in order. A non-empty first field without the decoded marker string gives a
      // filter built on it. Otherwise a non-empty second field without the marker gives one built
      // on it. Otherwise, when both are empty and the pattern field is non-empty, an empty filter
      // is used, so only the fixed query prefix is sent. Every other case leaves filterOpt null;
      // for example, a first field containing the marker with an empty second field ends here.
      FSharpOption<string> filterOpt;
      if(!flag2){
        bool flag3;
        if(text2 != null)
          flag3 = text2.Length == 0;
        else
          flag3 = false;
        bool flag4;
        if(!flag3)
          flag4 = !text2.Contains(ResourceDecoder.LookupString(-1293195406));
        else
          flag4 = false;
        if(flag4)
          filterOpt = FSharpOption<string>.Some(ResourceDecoder.LookupString(-1293345483) + text2 + ResourceDecoder.LookupString(-1293195406));
        else{
          bool flag5;
          if(text != null)
            flag5 = text.Length == 0;
          else
            flag5 = false;
          if(flag5){
            bool flag6;
            if(text2 != null)
              flag6 = text2.Length == 0;
            else
              flag6 = false;
            if(flag6){
              // The pattern field is read here only to decide whether an empty filter is allowed;
              // it is read again for the regex once the filter is chosen.
              string text3 = GetSpecField(probe, ResourceDecoder.LookupString(-1293248217));
              bool flag7;
              if(text3 != null)
                flag7 = text3.Length == 0;
              else
                flag7 = false;
              if(flag7)
                filterOpt = null;
              else
                filterOpt = FSharpOption<string>.Some(string.Empty);
            }
            else
              filterOpt = null;
          }
          else
            filterOpt = null;
        }
      }
      else
        filterOpt = FSharpOption<string>.Some(ResourceDecoder.LookupString(-1293345343) + text + ResourceDecoder.LookupString(-1293195406));
      filter = filterOpt;
      // A null filter means no parameter combination applied, so the probe reports Unsupported and
      // no query is run.
      if(filter != null){
      }
      else
        return ProbeOutcome.MakeUnsupported(ResourceDecoder.LookupString(-1293345496));
      FSharpOption<string> opt = filter;
      text = opt.Value;
      // text2 now holds the regex parameter. An empty value disables row filtering. Any other
      // value is compiled with a two-second match timeout, so a slow match throws
      // RegexMatchTimeoutException instead of running unbounded.
      text2 = GetSpecField(probe, ResourceDecoder.LookupString(-1293248217));
      // Lazy defers LoadAccountMap until the first row that passes the filter reads groups.Value,
      // and all rows share this instance, so the group query runs at most once per call.
      Lazy<FSharpMap<string, string>> lazy = LazyExtensions.Create<FSharpMap<string, string>>(AccountMapLoader.AccountMapLoaderInstance);
      // Pipeline: query with the fixed prefix plus the chosen filter, map each instance to four
      // strings, drop rows whose second string fails the regex, build five-pair rows, then keep
      // the first 501 and materialise them as a list.
      return ProbeOutcome.MakeFound(SeqModule.ToList<FSharpList<Tuple<string, string>>>(SeqModule.Truncate<FSharpList<Tuple<string, string>>>(501, SeqModule.Map<Tuple<string, string, string, string>, FSharpList<Tuple<string, string>>>(new AccountRowBuilder(lazy), SeqModule.Filter<Tuple<string, string, string, string>>(new RegexRowFilter((text2 != null && text2.Length == 0) ? null : FSharpOption<Regex>.Some(new Regex(text2, RegexOptions.None, TimeSpan.FromSeconds(2.0)))), SeqModule.Map<CimInstance, Tuple<string, string, string, string>>(CimRowMapper.CimRowMapperInstance, CimHelpers.CimQuery.QueryInstances(ResourceDecoder.LookupString(-1293248631), ResourceDecoder.LookupString(-1293189317), ResourceDecoder.LookupString(-1293345427) + text)))))));
    }

    /// <summary>
    /// Returns capture group 1 of the decoded pattern's first match in desc, or an empty string
    /// when nothing matches; if group 1 takes no part in the match, its value is also empty.
    /// </summary>
    internal static string ExtractFirstGroup(string desc){
      Match match = Regex.Match(desc, ResourceDecoder.LookupString(-1293345653));
      if(match.Success)
        return match.Groups[1].Value;
      return string.Empty;
    }

    /// <summary>
    /// Callers cannot tell an absent parameter from an empty one, because both come back as
    /// string.Empty.
    /// </summary>
    internal static string GetSpecField(ProbeSpec probe, string prop){
      FSharpOption<string> opt = probe.Parameters.TryFind(prop);
      if(opt != null){
      }
      else
        return string.Empty;
      return opt.Value;
    }

    /// <summary>
    /// Adapts LoadAccountMap to the Unit-to-value function that LazyExtensions.Create takes.
    /// </summary>
    internal sealed class AccountMapLoader : FSharpFunc<Unit, FSharpMap<string, string>>
    {
      internal static readonly AccountMapLoader AccountMapLoaderInstance = new AccountMapLoader();

      internal AccountMapLoader(){
      }

      public override FSharpMap<string, string> Invoke(Unit unit){
        return LoadAccountMap();
      }
    }

    /// <summary>
    /// Produces the pair that LoadAccountMap groups on: ExtractFirstGroup applied to two different
    /// properties of the same instance.
    /// </summary>
    internal sealed class AccountNameMapper : FSharpFunc<CimInstance, Tuple<string, string>>
    {
      internal static readonly AccountNameMapper AccountNameMapperInstance = new AccountNameMapper();

      internal AccountNameMapper(){
      }

      public override Tuple<string, string> Invoke(CimInstance instance){
        return new Tuple<string, string>(ExtractFirstGroup(CimHelpers.GetString(string.Empty, instance, ResourceDecoder.LookupString(-1293346214))), ExtractFirstGroup(CimHelpers.GetString(string.Empty, instance, ResourceDecoder.LookupString(-1293346226))));
      }
    }

    internal sealed class FirstItemSelector : FSharpFunc<Tuple<string, string>, string>
    {
      internal static readonly FirstItemSelector FirstItemSelectorInstance = new FirstItemSelector();

      internal FirstItemSelector(){
      }

      public override string Invoke(Tuple<string, string> pair){
        return pair.Item1;
      }
    }

    /// <summary>
    /// Collapses one group into (key, joined values). The second items are sorted with F#
    /// structural ordering, which is ordinal for strings, so the joined text does not depend on
    /// query order. Duplicate values are kept.
    /// </summary>
    internal sealed class GroupJoiner : FSharpFunc<Tuple<string, IEnumerable<Tuple<string, string>>>, Tuple<string, string>>
    {
      internal static readonly GroupJoiner GroupJoinerInstance = new GroupJoiner();

      internal GroupJoiner(){
      }

      public override Tuple<string, string> Invoke(Tuple<string, IEnumerable<Tuple<string, string>>> group){
        string key = group.Item1;
        IEnumerable<Tuple<string, string>> items = group.Item2;
        return new Tuple<string, string>(key, StringModule.Concat(ResourceDecoder.LookupString(-1293215996), SeqModule.Sort<string>(SeqModule.Map<Tuple<string, string>, string>(SecondItemSelector.SecondItemSelectorInstance, items))));
      }
    }

    internal sealed class SecondItemSelector : FSharpFunc<Tuple<string, string>, string>
    {
      internal static readonly SecondItemSelector SecondItemSelectorInstance = new SecondItemSelector();

      internal SecondItemSelector(){
      }

      public override string Invoke(Tuple<string, string> pair){
        return pair.Item2;
      }
    }

    /// <summary>
    /// Reads four properties into a tuple. RegexRowFilter tests Item2, and AccountRowBuilder uses
    /// Item1 as the group-map key and Item4 to pick the status value.
    /// </summary>
    internal sealed class CimRowMapper : FSharpFunc<CimInstance, Tuple<string, string, string, string>>
    {
      internal static readonly CimRowMapper CimRowMapperInstance = new CimRowMapper();

      internal CimRowMapper(){
      }

      public override Tuple<string, string, string, string> Invoke(CimInstance instance){
        return new Tuple<string, string, string, string>(CimHelpers.GetString(string.Empty, instance, ResourceDecoder.LookupString(-1293256475)), CimHelpers.GetString(string.Empty, instance, ResourceDecoder.LookupString(-1293345373)), CimHelpers.GetString(string.Empty, instance, ResourceDecoder.LookupString(-1293345367)), CimHelpers.GetString(string.Empty, instance, ResourceDecoder.LookupString(-1293386719)));
      }
    }

    internal sealed class RegexRowFilter : FSharpFunc<Tuple<string, string, string, string>, bool>
    {
      private readonly FSharpOption<Regex> pattern;

      internal RegexRowFilter(FSharpOption<Regex> pattern){
        this.pattern = pattern;
      }

      /// <summary>
      /// A None pattern, represented as null, keeps every row. Otherwise IsMatch searches anywhere
      /// in Item2 unless the pattern itself is anchored.
      /// </summary>
      public override bool Invoke(Tuple<string, string, string, string> row){
        if(pattern == null)
          return true;
        return pattern.Value.IsMatch(row.Item2);
      }
    }

    internal sealed class AccountRowBuilder : FSharpFunc<Tuple<string, string, string, string>, FSharpList<Tuple<string, string>>>
    {
      private readonly Lazy<FSharpMap<string, string>> groups;

      internal AccountRowBuilder(Lazy<FSharpMap<string, string>> groups){
        this.groups = groups;
      }

      public override FSharpList<Tuple<string, string>> Invoke(Tuple<string, string, string, string> row){
        string first = row.Item1;
        string second = row.Item2;
        string third = row.Item3;
        string disabled = row.Item4;
        Tuple<string, string> firstField = new Tuple<string, string>(ResourceDecoder.LookupString(-1293248989), first);
        Tuple<string, string> secondField = new Tuple<string, string>(ResourceDecoder.LookupString(-1293248199), second);
        Tuple<string, string> thirdField = new Tuple<string, string>(ResourceDecoder.LookupString(-1293248091), third);
        string statusKey = ResourceDecoder.LookupString(-1293220906);
        string statusValue;
        // The fourth field is compared case-insensitively with a decoded string. A match selects
        // one decoded status value; anything else, including an empty string, selects the other.
        if(disabled.Equals(ResourceDecoder.LookupString(-1293345382), StringComparison.OrdinalIgnoreCase))
          statusValue = ResourceDecoder.LookupString(-1293270031);
        else
          statusValue = ResourceDecoder.LookupString(-1293203729);
        Tuple<string, string> statusField = new Tuple<string, string>(statusKey, statusValue);
        string groupsKey = ResourceDecoder.LookupString(-1293324521);
        // Reading groups.Value forces LoadAccountMap on the first row only. The lookup by the
        // row's first field is exact and case-sensitive, and a missing key gives an empty string.
        FSharpOption<string> opt = groups.Value.TryFind(first);
        string groupNames;
        if(opt != null)
          groupNames = opt.Value;
        else
          groupNames = string.Empty;
        // Every row carries these five pairs in this fixed order.
        return FSharpList<Tuple<string, string>>.Cons(firstField, FSharpList<Tuple<string, string>>.Cons(secondField, FSharpList<Tuple<string, string>>.Cons(thirdField, FSharpList<Tuple<string, string>>.Cons(statusField, FSharpList<Tuple<string, string>>.Cons(new Tuple<string, string>(groupsKey, groupNames), FSharpList<Tuple<string, string>>.Empty)))));
      }
    }
  }
}
