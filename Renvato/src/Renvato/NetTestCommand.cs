/*
 * Glue code for a network-test command. It turns Argu parse results into a test type, a tuple of
 * per-test settings and a test source, runs the chosen test, and renders results as text.
 * Command-line cases are fetched by name through quotations built by ArgField and ArgFlag, which
 * look up the union cases of CommandTypes.NetArgs by reflection. ParseTestType and
 * TestTypeToString read the same string-table keys. ParseTestArgs routes one raw argument into a
 * tuple slot chosen by test type, and the DNS options are first packed into one JSON string by
 * SerializeArgs.
 */
using System;
using System.Threading;
using Argu;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;
using Microsoft.FSharp.Quotations;
using Microsoft.FSharp.Reflection;
using Newtonsoft.Json;

namespace Renvato
{
  [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Module)]
  public static partial class NetTestCommand
  {
    /// <summary>
    /// Output hook that ignores the result and yields an empty string, for callers that need a
    /// formatter but want nothing printed.
    /// </summary>
    public static string EmptyOutput(Result result)
    {
      return string.Empty;
    }

    /// <summary>
    /// Builds the summary by wrapping the joined names of the detected systems in two table
    /// strings; no other field is read unless the result was submitted.
    /// </summary>
    public static string FormatSummary(Result result)
    {
      string text = string.Concat(StringTable.LookupString(-1293329921), SystemInfo.joinedDetectedSystems(result.SystemValue), StringTable.LookupString(-1293166520));
      // For a submitted result, the summary and the result's Guid id go through a two-argument
      // printf format, so the id appears only when SubmittedFlag is set.
      if (result.SubmittedFlag)
        text = PrintfModule.PrintFormatToStringThen<string>(new PrintfFormat<string, Unit, string, string, Tuple<string, Guid>>(StringTable.LookupString(-1293329982), new object[2] { text, result.IdValue }, null));
      return text;
    }

    /// <summary>
    /// Delegates the report to Export.BuildReportByGroup, passing byGroup through unchanged.
    /// </summary>
    public static string ExportResults(Result result, bool byGroup)
    {
      return Export.BuildReportByGroup(result, byGroup);
    }

    internal static FSharpOption<CommandTypes.NetTestTypes> ParseTestType(string s)
    {
      // Input is trimmed and lower-cased first, so " DNS " and "dns" are checked against the same
      // key; the comparisons are ordinal string equality.
      string text = s.Trim().ToLowerInvariant();
      if (string.Equals(text, StringTable.LookupString(-1293257171)))
        return FSharpOption<CommandTypes.NetTestTypes>.Some(CommandTypes.NetTestTypes.Speed);
      if (string.Equals(text, StringTable.LookupString(-1293248263)))
        return FSharpOption<CommandTypes.NetTestTypes>.Some(CommandTypes.NetTestTypes.Tracert);
      if (string.Equals(text, StringTable.LookupString(-1293257191)))
        return FSharpOption<CommandTypes.NetTestTypes>.Some(CommandTypes.NetTestTypes.Dns);
      // Text that matches none of the four keys yields None rather than an error, which leaves the
      // caller to report an unknown type.
      if (!string.Equals(text, StringTable.LookupString(-1293216350)))
        return null;
      return FSharpOption<CommandTypes.NetTestTypes>.Some(CommandTypes.NetTestTypes.Https);
    }

    /// <summary>
    /// Uses the same four table keys as ParseTestType, so a name produced here parses back to the
    /// same test type.
    /// </summary>
    internal static string TestTypeToString(CommandTypes.NetTestTypes netType)
    {
      switch (netType.Tag)
      {
        case CommandTypes.NetTestTypes.Tags.Speed:
          return StringTable.LookupString(-1293257171);

        case CommandTypes.NetTestTypes.Tags.Dns:
          return StringTable.LookupString(-1293257191);

        case CommandTypes.NetTestTypes.Tags.Https:
          return StringTable.LookupString(-1293216350);

        // Tracert, and any tag other than the three listed above, falls through to here.
        default:
          return StringTable.LookupString(-1293248263);
      }
    }

    /// <summary>
    /// Returns a seven-slot tuple: region, target, hops, tracert protocol, tracert max hops, DNS
    /// arguments and HTTPS targets. Only the slots for netType are filled, and the rest stay None.
    /// The first switch picks the raw argument for the type, and the second switch places it. For
    /// example, a Dns run yields (None, None, None, None, None, Some json, None).
    /// </summary>
    internal static Tuple<FSharpOption<string>, FSharpOption<string>, FSharpOption<int>, FSharpOption<string>, FSharpOption<int>, FSharpOption<string>, FSharpOption<string>> ParseTestArgs(CommandTypes.NetTestTypes netType, ParseResults<CommandTypes.NetArgs> results, FSharpOption<int> maxHops)
    {
      FSharpOption<string> testArgument;
      switch (netType.Tag)
      {
        case CommandTypes.NetTestTypes.Tags.Speed:
          testArgument = results.TryGetResult<string>(ArgField<string>("Speed_Region"), null);
          break;

        case CommandTypes.NetTestTypes.Tags.Dns:
          testArgument = SerializeArgs(results, null);
          break;

        case CommandTypes.NetTestTypes.Tags.Https:
          testArgument = results.TryGetResult<string>(ArgField<string>("Https_Targets"), null);
          break;

        default:
          // Tracert takes the Target argument when it is given; otherwise it falls back to a
          // default target from the string table.
          FSharpOption<string> targetOption = results.TryGetResult<string>(ArgField<string>("Target"), null);
          if (targetOption != null)
            testArgument = FSharpOption<string>.Some(targetOption.Value);
          else if (netType.Tag == CommandTypes.NetTestTypes.Tags.Tracert)
            testArgument = FSharpOption<string>.Some(StringTable.LookupString(-1293374070));
          else
            testArgument = null;
          break;
      }
      // Protocol is lower-cased here so later comparisons need not care about case. Both the
      // protocol and the parsed MaxHops reach the tuple only for Tracert.
      FSharpOption<string> protocolOption = results.TryGetResult<string>(ArgField<string>("Protocol"), null);
      FSharpOption<string> protocol = protocolOption != null ? FSharpOption<string>.Some(protocolOption.Value.ToLowerInvariant()) : null;
      FSharpOption<int> maxHopsOption = results.TryGetResult<int>(ArgField<int>("MaxHops"), null);
      FSharpOption<int> parsedMaxHops = maxHopsOption != null ? FSharpOption<int>.Some(maxHopsOption.Value) : null;
      FSharpOption<string> region = null;
      FSharpOption<string> target = null;
      FSharpOption<int> hops = null;
      FSharpOption<string> tracertProtocol = null;
      FSharpOption<int> tracertMaxHops = null;
      FSharpOption<string> dnsArguments = null;
      FSharpOption<string> httpsTargets = null;
      switch (netType.Tag)
      {
        case CommandTypes.NetTestTypes.Tags.Tracert:
          target = testArgument;
          // hops comes from the maxHops parameter supplied by the caller, while tracertMaxHops
          // holds the value parsed from the command line, so the consumer sees both.
          hops = maxHops;
          tracertProtocol = protocol;
          tracertMaxHops = parsedMaxHops;
          break;

        case CommandTypes.NetTestTypes.Tags.Dns:
          dnsArguments = testArgument;
          break;

        case CommandTypes.NetTestTypes.Tags.Https:
          httpsTargets = testArgument;
          break;

        // Speed lands here, so the region slot holds the Speed_Region argument.
        default:
          region = testArgument;
          break;
      }
      return new Tuple<FSharpOption<string>, FSharpOption<string>, FSharpOption<int>, FSharpOption<string>, FSharpOption<int>, FSharpOption<string>, FSharpOption<string>>(region, target, hops, tracertProtocol, tracertMaxHops, dnsArguments, httpsTargets);
    }

    /// <summary>
    /// Each test runs with CancellationToken.None, so it cannot be cancelled from here. Option.get
    /// throws ArgumentException if the test returns None.
    /// </summary>
    internal static NetTest.NetTestResultData RunTest(CommandTypes.NetTestTypes netType)
    {
      switch (netType.Tag)
      {
        case CommandTypes.NetTestTypes.Tags.Speed:
          return OptionModule.GetValue<NetTest.NetTestResultData>(NetTest.RunSpeedTest(CancellationToken.None));
        case CommandTypes.NetTestTypes.Tags.Dns:
          return OptionModule.GetValue<NetTest.NetTestResultData>(NetTest.RunDnsTest(CancellationToken.None));
        case CommandTypes.NetTestTypes.Tags.Https:
          return OptionModule.GetValue<NetTest.NetTestResultData>(NetTest.RunNetTest(CancellationToken.None));
        default:
          return OptionModule.GetValue<NetTest.NetTestResultData>(NetTest.RunTracert(CancellationToken.None));
      }
    }

    /// <summary>
    /// Either validation id marks the run as Validation, which takes precedence over the Scheduled
    /// flag. With none of these present, the source is User. Guided and None are never produced
    /// here.
    /// </summary>
    public static FSharpOption<State.TestSources> GetTestSources(ParseResults<CommandTypes.NetArgs> results)
    {
      if (results.TryGetResult<string>(ArgField<string>("ValidationTestId"), null) == null && results.TryGetResult<string>(ArgField<string>("ValidationRunId"), null) == null)
      {
        if (results.TryGetResult(ArgFlag("Scheduled"), null) != null)
          return FSharpOption<State.TestSources>.Some(State.TestSources.Scheduled);
        return FSharpOption<State.TestSources>.Some(State.TestSources.User);
      }
      return FSharpOption<State.TestSources>.Some(State.TestSources.Validation);
    }

    /// <summary>
    /// Produces a label for the source; a Guided source carries a string that is appended to its
    /// prefix.
    /// </summary>
    public static string DescribeTestSources(FSharpOption<State.TestSources> testSource)
    {
      FSharpOption<State.TestSources> fSharpOption = testSource;
      if (fSharpOption != null)
      {
        switch (fSharpOption.Value.Tag)
        {
          case State.TestSources.Tags.Guided:
            string item = ((State.TestSources.Guided)fSharpOption.Value).item;
            return string.Concat(StringTable.LookupString(-1293330148), item);
          case State.TestSources.Tags.User:
            return StringTable.LookupString(-1293247986);
          case State.TestSources.Tags.Scheduled:
            return StringTable.LookupString(-1293264093);
        }
      }
      // Validation and a missing source both fall through the switch to this label.
      return StringTable.LookupString(-1293240486);
    }

    /// <summary>
    /// Returns true only when the Submit case is present on the command line.
    /// </summary>
    public static bool HasSubmitFlag(ParseResults<CommandTypes.NetArgs> results)
    {
      FSharpOption<CommandTypes.NetArgs> fSharpOption = results.TryGetResult(ArgFlag("Submit"), null);
      if (fSharpOption != null)
      {
        FSharpOption<CommandTypes.NetArgs> fSharpOption2 = fSharpOption;
        if (fSharpOption2.Value.Tag == CommandTypes.NetArgs.Tags.Submit)
          return true;
      }
      return false;
    }

    /// <summary>
    /// Gathers the DNS options into one JSON string so they can travel through the single DNS slot
    /// of ParseTestArgs. Missing options take defaults: no servers, one default protocol from the
    /// table, 100 queries and a delay of 10. Flags become booleans.
    /// </summary>
    internal static FSharpOption<string> SerializeArgs(ParseResults<CommandTypes.NetArgs> results, Unit unit)
    {
      FSharpOption<string> fSharpOption1 = results.TryGetResult<string>(ArgField<string>("Dns_Servers"), null);
      FSharpList<string> fSharpList;
      if (fSharpOption1 != null)
      {
        string source = fSharpOption1.Value;
        string[] strArray = source.Split(',', StringSplitOptions.None);
        if (strArray == null)
          throw new ArgumentNullException(StringTable.LookupString(-1293248135));
        string[] array = new string[strArray.Length];
        FSharpFunc<string, bool> func = FuncConvert.FromFunc<string, bool>(e => e.Length > 0);
        for (int index = 0; index < array.Length; ++index)
          array[index] = strArray[index].Trim();
        fSharpList = ArrayModule.ToList<string>(ArrayModule.Filter<string>(func, array));
      }
      else
        fSharpList = FSharpList<string>.Empty;
      FSharpList<string> servers = fSharpList;
      bool isPublic = results.TryGetResult(ArgFlag("Dns_Public"), null) != null;
      fSharpOption1 = results.TryGetResult<string>(ArgField<string>("Dns_Protocols"), null);
      FSharpList<string> protocols;
      if (fSharpOption1 != null)
      {
        string source = fSharpOption1.Value;
        string[] strArray = source.Split(',', StringSplitOptions.None);
        if (strArray == null)
          throw new ArgumentNullException(StringTable.LookupString(-1293248135));
        string[] array = new string[strArray.Length];
        FSharpFunc<string, bool> func = FuncConvert.FromFunc<string, bool>(e => e.Length > 0);
        // Protocol names are also lower-cased, so "UDP, Tcp" becomes ["udp"; "tcp"].
        for (int index = 0; index < array.Length; ++index)
          array[index] = strArray[index].Trim().ToLowerInvariant();
        protocols = ArrayModule.ToList<string>(ArrayModule.Filter<string>(func, array));
      }
      else
        protocols = FSharpList<string>.Cons(StringTable.LookupString(-1293268890), FSharpList<string>.Empty);
      bool dnssec = results.TryGetResult(ArgFlag("Dns_Dnssec"), null) != null;
      FSharpOption<int> fSharpOption2 = results.TryGetResult<int>(ArgField<int>("Dns_Queries"), null);
      int num3;
      if (fSharpOption2 != null)
        num3 = fSharpOption2.Value;
      else
        num3 = 100;
      int count = num3;
      fSharpOption2 = results.TryGetResult<int>(ArgField<int>("Dns_Delay"), null);
      int num4;
      if (fSharpOption2 != null)
        num4 = fSharpOption2.Value;
      else
        num4 = 10;
      int delayMs = num4;
      // System DNS is included by default; the Dns_No_System flag turns it off.
      bool includeSystemDns = results.TryGetResult(ArgFlag("Dns_No_System"), null) == null;
      // The values go to the ResultSnapshot constructor in a different order from the one they
      // were read in. Any change here must keep each argument in its constructor position.
      return FSharpOption<string>.Some(JsonConvert.SerializeObject(new ResultSnapshot<bool, bool, int, bool, FSharpList<string>, int, FSharpList<string>>(dnssec, includeSystemDns, delayMs, isPublic, protocols, count, servers)));
    }

    /// <summary>
    /// Builds the quotation fun value -&gt; NetArgs.Case value, which Argu's TryGetResult needs to
    /// identify a case that carries a field of type T.
    /// </summary>
    private static FSharpExpr<FSharpFunc<T, CommandTypes.NetArgs>> ArgField<T>(string caseName)
    {
      FSharpVar value = new FSharpVar("value", typeof(T), null);
      FSharpExpr body = FSharpExpr.NewUnionCase(NetArgCase(caseName), FSharpList<FSharpExpr>.Cons(FSharpExpr.Var(value), FSharpList<FSharpExpr>.Empty));
      return FSharpExpr.Cast<FSharpFunc<T, CommandTypes.NetArgs>>(FSharpExpr.Lambda(value, body));
    }

    /// <summary>
    /// Counterpart of ArgField for flag cases without fields; it gives a quoted union value instead
    /// of a lambda.
    /// </summary>
    private static FSharpExpr<CommandTypes.NetArgs> ArgFlag(string caseName)
    {
      return FSharpExpr.Cast<CommandTypes.NetArgs>(FSharpExpr.NewUnionCase(NetArgCase(caseName), FSharpList<FSharpExpr>.Empty));
    }

    /// <summary>
    /// Finds the NetArgs union case by exact, case-sensitive name. Array.Find returns null when no
    /// case matches, so each name passed to ArgField or ArgFlag must match a case exactly.
    /// </summary>
    private static UnionCaseInfo NetArgCase(string caseName)
    {
      return Array.Find(FSharpType.GetUnionCases(typeof(CommandTypes.NetArgs), null), unionCase => unionCase.Name == caseName);
    }

    [Serializable]
    public sealed class RemoveNullSettings
    {
      /// <summary>
      /// Each call returns a new settings object. Null values are omitted from output, non-option
      /// properties are treated as required, and F# unions are handled by the compact union
      /// converter.
      /// </summary>
      public static JsonSerializerSettings CreateJsonSettings()
      {
        JsonSerializerSettings settings = new JsonSerializerSettings();
        settings.ContractResolver = new Microsoft.FSharpLu.Json.Compact.Strict.RequireNonOptionalPropertiesContractResolver();
        settings.NullValueHandling = NullValueHandling.Ignore;
        settings.Converters.Add(new Microsoft.FSharpLu.Json.CompactUnionJsonConverter(FSharpOption<bool>.Some(true), FSharpOption<bool>.Some(true)));
        return settings;
      }
    }
  }
}
