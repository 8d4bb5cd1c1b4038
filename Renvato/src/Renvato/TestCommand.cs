/*
 * Runs the test command and returns its report as text. Execute may refresh account data; when an
 * await-stable value is given, it also passes a readiness gate and takes a single-instance lock
 * before calling RunTests. RunTests turns the parsed Argu arguments into a test queue, storage
 * path, thread count, GPU id, CPU unit set, headers and iteration count. It sets the static
 * V2Envelope validation and team context, then dispatches one start action to the shared
 * State.store. It reads the result back from that store and renders it as JSON (ToJson), CSV
 * (Export.BuildCsvRows) or a text report (FormatTextReport).
 */
namespace Renvato
{
  using Microsoft.FSharpLu.Json;
  using System;
  using System.IO;
  using System.Linq;
  using System.Text.RegularExpressions;
  using Microsoft.FSharp.Core;
  using Argu;
  using Microsoft.FSharp.Collections;
  using Microsoft.FSharp.Reflection;
  using Newtonsoft.Json;
  using static Microsoft.FSharp.Core.ExtraTopLevelOperators;
  using static Microsoft.FSharp.Core.PrintfModule;
  using System.Globalization;

  public static class TestCommand
  {
    [Serializable]
    public sealed class CommandException : Exception
    {
      internal string detail;
      public CommandException(string message) { detail = message; }
      public CommandException() { }
      public string Detail => detail;
      public override string Message =>
        PrintFormatToString<FSharpFunc<CommandException, string>>(
          new PrintfFormat<FSharpFunc<CommandException, string>, Microsoft.FSharp.Core.Unit, string, string, CommandException>(StringTable.LookupString(-1293266506)))
        .Invoke(this);
    }

    [Serializable]
    public sealed class RemoveNullSettings
    {
      /// <summary>
      /// Builds a new settings object on every call, so callers can change it without affecting one
      /// another.
      /// </summary>
      public static JsonSerializerSettings CreateSerializerSettings()
      {
        JsonSerializerSettings jsonSerializerSettings = new JsonSerializerSettings();

        jsonSerializerSettings.ContractResolver = new Microsoft.FSharpLu.Json.Compact.Strict.RequireNonOptionalPropertiesContractResolver();
        // An F# option that is None is represented as null, so every score or line that ToJson
        // sets to None is left out of the JSON instead of being written as null.
        jsonSerializerSettings.NullValueHandling = NullValueHandling.Ignore;
        jsonSerializerSettings.Converters.Add(new CompactUnionJsonConverter(FSharpOption<bool>.Some(true), FSharpOption<bool>.Some(true)));
        return jsonSerializerSettings;
      }
    }

    /// <summary>
    /// Maps a Result onto the smaller TestTypes.SimpleResult shape and serializes it as indented
    /// JSON with the settings above.
    /// </summary>
    public static string ToJson(Result a)
    {
      // The submission line is only built for submitted results; it formats the result's Guid id
      // into a string-table format, and is None (omitted) otherwise.
      FSharpOption<string> subLine = a.SubmittedFlag
          ? FSharpOption<string>.Some(PrintFormatToStringThen<string>(new Microsoft.FSharp.Core.PrintfFormat<string, Microsoft.FSharp.Core.Unit, string, string, System.Guid>(StringTable.LookupString(-1293315117), new object[] { a.id }, null)))
          : null;

      // Scores that are zero or negative become None and so vanish from the JSON; for example
      // CpuScore 0 produces no CPU field at all. NpuScore and CpuScoreSt are options themselves,
      // so both None and non-positive values are dropped.
      var scores = a.GroupResultsValue;
      var simpleScores = new TestTypes.SimpleScores(
        scores.CpuScore > 0 ? FSharpOption<int>.Some(scores.CpuScore) : null,
        scores.GpuScore > 0 ? FSharpOption<int>.Some(scores.GpuScore) : null,
        (scores.NpuScore != null && scores.NpuScore.Value > 0) ? FSharpOption<int>.Some(scores.NpuScore.Value) : null,
        scores.MemoryScore > 0 ? FSharpOption<int>.Some(scores.MemoryScore) : null,
        (scores.CpuScoreSt != null && scores.CpuScoreSt.Value > 0) ? FSharpOption<int>.Some(scores.CpuScoreSt.Value) : null,
        scores.StorageScore > 0 ? FSharpOption<int>.Some(scores.StorageScore) : null,
        scores.Score > 0 ? FSharpOption<int>.Some(scores.Score) : null);

      // The check comes after the system info and scores were read but before any sub-result is
      // built, so a Result without test results yields no partial JSON.
      if (a.testResults == null)
        throw new ArgumentNullException(StringTable.LookupString(-1293248135));

      // One SimpleSubResult per test result, in the same order, carrying only group, key and
      // weight; other fields of each test result are not exported.
      var subResults = new TestTypes.SimpleSubResult[a.testResults.Length];
      for (int f = 0; f < subResults.Length; ++f)
      {
        var c = a.testResults[f];
        subResults[f] = new TestTypes.SimpleSubResult(
            c.group,
            c.key,
            c.weight);
      }

      // The timestamp is the local clock at serialization time, not a time stored in the Result.
      var d = new TestTypes.SimpleResult(SystemInfo.ToSimpleSystemInfo(a.system), DateTime.Now, subLine, simpleScores, subResults);
      return JsonConvert.SerializeObject(d, Formatting.Indented, RemoveNullSettings.CreateSerializerSettings());
    }


    /// <summary>
    /// Builds the human-readable report: values are looked up by string-table keys through
    /// ResultHelper.FindResultValue, placed into one large printf format, and then lines matching a
    /// regex are removed before the lines are joined again.
    /// </summary>
    public static string FormatTextReport(Result a)
    {
      // Scales the raw value down by 10,000,000 and rounds to a whole number; for example
      // 123,456,789 becomes 12.3456789 and then 12.
      var cpu = Math.Round(ResultHelper.FindResultValue(a, StringTable.LookupString(-1293268501)) / 10000000, 0);
      var ghz = ResultHelper.OperationsPerSecond(ResultHelper.FindResultValue(a, StringTable.LookupString(-1293257452)));
      var mtObj = a.GroupResultsValue.CpuScoreSt;
      // CpuScoreSt is optional; when it is None the report shows 0.
      var mt = mtObj == null ? 0 : mtObj.Value;
      var gpuIops = ResultHelper.FindResultValue(a, StringTable.LookupString(-1293228367));
      var gpuMem = ResultHelper.FindResultValue(a, StringTable.LookupString(-1293228384));
      var gpuMemSpeed = ResultHelper.FindResultValue(a, StringTable.LookupString(-1293228394));
      var gpuMemUnit = ResultHelper.FindResultValue(a, StringTable.LookupString(-1293228406));
      // When gpuMemSpeed is positive, a two-value format is used with the speed and the IOPS
      // passed through FormatOptionalNumber; otherwise a one-value format receives the raw
      // gpuIops.
      var gpuLine = gpuMemSpeed > 0 ? PrintFormatToStringThen<string>(new Microsoft.FSharp.Core.PrintfFormat<string, Microsoft.FSharp.Core.Unit, string, string, Tuple<double, string>>(StringTable.LookupString(-1293315269), new object[] { gpuMemSpeed, FormatOptionalNumber(gpuIops) }, null)) : PrintFormatToStringThen<string>(new Microsoft.FSharp.Core.PrintfFormat<string, Microsoft.FSharp.Core.Unit, string, string, double>(StringTable.LookupString(-1293315216), new object[] { gpuIops }, null));
      // Same choice as gpuLine, keyed on gpuMemUnit and using gpuMem as the second value.
      var gpulineNo = gpuMemUnit > 0 ? PrintFormatToStringThen<string>(new Microsoft.FSharp.Core.PrintfFormat<string, Microsoft.FSharp.Core.Unit, string, string, Tuple<double, string>>(StringTable.LookupString(-1293315245), new object[] { gpuMemUnit, FormatOptionalNumber(gpuMem) }, null)) : PrintFormatToStringThen<string>(new Microsoft.FSharp.Core.PrintfFormat<string, Microsoft.FSharp.Core.Unit, string, string, double>(StringTable.LookupString(-1293315420), new object[] { gpuMem }, null));

      var scores = a.GroupResultsValue;
      // The object array must match the format's argument list in order and type: 25 values in
      // total. The nested Tuple type carries them as seven, then seven, then seven, then four.
      var x = PrintFormatToStringThen<string>(new Microsoft.FSharp.Core.PrintfFormat<string, Microsoft.FSharp.Core.Unit, string, string, Tuple<string, int, int, int, int, int, int, Tuple<double, double, double, string, string, double, double, Tuple<double, double, double, double, double, double, double, Tuple<double, double, double, double>>>>>(
        StringTable.LookupString(-1293315455),
        new object[] {
          SystemInfo.joinedDetectedSystems(a.system),
          scores.CpuScore, scores.GpuScore, mt, scores.MemoryScore, scores.StorageScore, scores.Score,
          cpu,
          ResultHelper.FindResultValue(a, StringTable.LookupString(-1293268606)),
          ResultHelper.FindResultValue(a, StringTable.LookupString(-1293268522)),
          gpuLine, gpulineNo,
          ghz,
          ResultHelper.FindResultValue(a, StringTable.LookupString(-1293257415)),
          ResultHelper.FindResultValue(a, StringTable.LookupString(-1293416664)),
          ResultHelper.FindResultValue(a, StringTable.LookupString(-1293416673)),
          ResultHelper.FindResultValue(a, StringTable.LookupString(-1293257024)),
          ResultHelper.FindResultValue(a, StringTable.LookupString(-1293257165)),
          ResultHelper.FindResultValue(a, StringTable.LookupString(-1293257002)),
          ResultHelper.FindResultValue(a, StringTable.LookupString(-1293416692)),
          ResultHelper.FindResultValue(a, StringTable.LookupString(-1293416602)),
          ResultHelper.FindResultValue(a, StringTable.LookupString(-1293416613)),
          ResultHelper.FindResultValue(a, StringTable.LookupString(-1293416631)),
          ResultHelper.FindResultValue(a, StringTable.LookupString(-1293226665)),
          ResultHelper.FindResultValue(a, StringTable.LookupString(-1293226687)) },
        null));
      // Splits on '\n', drops each line the string-table regex matches, and rejoins the rest with
      // a string-table separator.
      string[] arr = x.Split('\n');
      var re = new Regex(StringTable.LookupString(-1293314700));
      var filtered = arr.Where(line => !re.IsMatch(line)).ToArray();
      string res;
      res = string.Join(StringTable.LookupString(-1293250727), filtered);
      // For submitted results, the finished report and the result id are placed into a further
      // format, so the id appears alongside the filtered text.
      if (a.SubmittedFlag)
        res = PrintFormatToStringThen<string>(new Microsoft.FSharp.Core.PrintfFormat<string, Microsoft.FSharp.Core.Unit, string, string, Tuple<string, System.Guid>>(StringTable.LookupString(-1293329982), new object[] { res, a.id }, null));
      return res;
    }



    /// <summary>
    /// Note: currently test only handles single test result (no list or array of Results)
    /// </summary>
    public static string ExportResult(Result a, bool f) => Export.BuildCsvRows(new Result[] { a }, f);


    /// <summary>
    /// Always returns Some and never None. A validation test id or run id takes precedence and
    /// gives Validation, even if Scheduled is also present; otherwise Scheduled gives Scheduled,
    /// and anything else gives User.
    /// </summary>
    internal static FSharpOption<State.TestSources> GetTestSources(Argu.ParseResults<CommandTypes.TestArgs> args)
    {
      var validationTestId = TryGetArg(args, CommandTypes.TestArgs.Tags.ValidationTestId);
      var validationRunId = TryGetArg(args, CommandTypes.TestArgs.Tags.ValidationRunId);
      if (validationTestId != null || validationRunId != null)
        return FSharpOption<State.TestSources>.Some(State.TestSources.Validation);
      if (TryGetArg(args, CommandTypes.TestArgs.Tags.Scheduled) != null)
        return FSharpOption<State.TestSources>.Some(State.TestSources.Scheduled);
      return FSharpOption<State.TestSources>.Some(State.TestSources.User);
    }

    internal static FSharpOption<V2Envelope.ValidationContext> GetValidationContext(Argu.ParseResults<CommandTypes.TestArgs> args)
    {
      var loadType = TryGetArgValue<string>(args, CommandTypes.TestArgs.Tags.LoadType);
      var loadIntensity = TryGetArgValue<string>(args, CommandTypes.TestArgs.Tags.LoadIntensity);
      var validationTestId = TryGetArgValue<string>(args, CommandTypes.TestArgs.Tags.ValidationTestId);
      var validationRunId = TryGetArgValue<string>(args, CommandTypes.TestArgs.Tags.ValidationRunId);
      // A context exists only when a load type or a validation id is present; a load intensity on
      // its own yields None.
      if (loadType == null && validationTestId == null && validationRunId == null) return null;

      // A missing type or intensity becomes an empty string, while the two ids stay as options.
      var type = loadType == null ? string.Empty : loadType.Value;
      var intensity = loadIntensity == null ? string.Empty : loadIntensity.Value;
      return FSharpOption<V2Envelope.ValidationContext>.Some(new V2Envelope.ValidationContext(type, intensity, validationTestId, validationRunId));
    }

    /// <summary>
    /// The map e comes from the readiness gate in Execute, or is empty when no gate ran; it only
    /// feeds the additional headers.
    /// </summary>
    internal static string RunTests(FSharpMap<string, string> e, Argu.ParseResults<CommandTypes.TestArgs> args)
    {
      var suitesArg = TryGetArgValue<string>(args, CommandTypes.TestArgs.Tags.AppTests);
      // Splits the suite list on commas, trims each entry and drops empty ones; for example "a,
      // ,b" gives ["a","b"], and no argument gives an empty array.
      var appTestSuites = suitesArg == null
        ? Array.Empty<string>()
        : suitesArg.Value
          .Split(',')
          .Select(s => s.Trim())
          .Where(s => s != string.Empty)
          .ToArray();
      // Access for the requested suites is checked before any other argument is read; the first
      // error found aborts the command with a CommandException.
      var accessError = Mac.OfficeAccess.FindFirstAccessError(appTestSuites);
      if (accessError != null) throw new CommandException(Mac.OfficeAccess.GetErrorMessage(accessError.Value));

      var hardwareTests = TryGetArgValue<string>(args, CommandTypes.TestArgs.Tags.HardwareTests);

      bool includesStorage;
      // Storage is included when an explicit hardware list has an entry that, trimmed and
      // lower-cased, equals the storage name from the string table.
      if (hardwareTests != null)
      {
        includesStorage = hardwareTests.Value
          .Split(',')
          .Any(s => string.Equals(s.Trim().ToLowerInvariant(), StringTable.LookupString(-1293248328)));
      }
      else if (appTestSuites.Length > 0)
      {
        // With app suites and no hardware list, storage is never part of the run.
        includesStorage = false;
      }
      else
      {
        // Otherwise the test group decides, defaulting to All when no group flag was given; only
        // the five groups listed below include storage.
        switch (GetArgValue(args, CommandTypes.TestArgs.Tags.TestFlag, TestTypes.Group.All).Tag)
        {
          case TestTypes.Group.Tags.Storage:
          case TestTypes.Group.Tags.All_No_Gpu:
          case TestTypes.Group.Tags.All_Reduced_Gpu:
          case TestTypes.Group.Tags.All_No_3d:
          case TestTypes.Group.Tags.All:
            includesStorage = true;
            break;
          default:
            includesStorage = false;
            break;
        }
      }

      FSharpOption<string> storagePath = null;
      // A storage path is only set when storage runs, defaulting to the system temp directory.
      if (includesStorage)
      {
        var pathArg = TryGetArgValue<string>(args, CommandTypes.TestArgs.Tags.Path);
        storagePath = FSharpOption<string>.Some(pathArg == null ? Path.GetTempPath() : pathArg.Value);
      }

      var threadsArg = TryGetArgValue<int>(args, CommandTypes.TestArgs.Tags.Threads);
      // Without an explicit thread count, the CPU thread count is read from system info, which may
      // itself be None.
      var threads = threadsArg != null
        ? FSharpOption<int>.Some(threadsArg.Value)
        : SystemInfo.ReadSystemInfo(new SystemInfoCache.GetOptions(false, false, SystemInfoCache.ClockProbe.Precise)).CpuThreadCount;

      var gpuIdArg = TryGetArgValue<string>(args, CommandTypes.TestArgs.Tags.GpuId);
      FSharpOption<long> gpuId;
      // A missing or empty GPU id defaults to 1.
      if (gpuIdArg == null || string.IsNullOrEmpty(gpuIdArg.Value))
      {
        gpuId = FSharpOption<long>.Some(1L);
      }
      else
      {
        // An id must begin with the string-table prefix, compared case-insensitively, and is then
        // parsed as hexadecimal.
        if (!gpuIdArg.Value.StartsWith(StringTable.LookupString(-1293361836), StringComparison.OrdinalIgnoreCase))
          throw new Exception(StringTable.LookupString(-1293292553));
        try
        {
          gpuId = FSharpOption<long>.Some(Convert.ToInt64(gpuIdArg.Value, 16));
        }
        catch (Exception)
        {
          throw new Exception(StringTable.LookupString(-1293292603));
        }
      }

      var unitsArg = TryGetArgValue<string>(args, CommandTypes.TestArgs.Tags.CpuUnits);
      TestRunner.CpuUnitSet cpuUnits;
      // Without a units argument the Standard set is used; otherwise the trimmed, lower-cased
      // value must equal one of two string-table names, and anything else throws with the raw
      // value quoted in the message.
      if (unitsArg == null)
      {
        cpuUnits = TestRunner.CpuUnitSet.Standard;
      }
      else
      {
        var units = unitsArg.Value.Trim().ToLowerInvariant();
        if (string.Equals(units, StringTable.LookupString(-1293314707)))
          cpuUnits = TestRunner.CpuUnitSet.Reduced;
        else if (string.Equals(units, StringTable.LookupString(-1293296992)))
          cpuUnits = TestRunner.CpuUnitSet.Standard;
        else
          throw new Exception(string.Concat(StringTable.LookupString(-1293314722), unitsArg.Value, StringTable.LookupString(-1293314884)));
      }

      bool scheduled = TryGetArg(args, CommandTypes.TestArgs.Tags.Scheduled) != null;
      // ids is null only when no hardware list was given. A list made only of commas or spaces
      // gives an empty but non-null array, which still takes the first branch below.
      string[] ids = hardwareTests == null
        ? null
        : hardwareTests.Value
          .Split(',')
          .Select(s => s.Trim().ToLowerInvariant())
          .Where(s => s != string.Empty)
          .ToArray();

      FSharpx.Collections.Queue<TestTypes.Unit> queueTests;
      if (ids != null)
      {
        // Scheduled runs use the alternate CPU queue builder; otherwise the same inputs go to
        // BuildCpuQueue.
        queueTests = scheduled
          ? TestRunner.BuildCpuQueueWithAlternate(cpuUnits, ids, appTestSuites)
          : TestRunner.BuildCpuQueue(cpuUnits, ids, appTestSuites);
      }
      else if (appTestSuites.Length > 0)
      {
        queueTests = scheduled
          ? TestRunner.BuildCpuQueueWithAlternate(cpuUnits, Array.Empty<string>(), appTestSuites)
          : TestRunner.BuildCpuQueue(cpuUnits, Array.Empty<string>(), appTestSuites);
      }
      else
      {
        // Without hardware ids or app suites, the queue comes from the test group, and any group
        // outside the ten cases listed throws.
        var group = GetArgValue(args, CommandTypes.TestArgs.Tags.TestFlag, TestTypes.Group.All);
        switch (group.Tag)
        {
          case TestTypes.Group.Tags.Cpu:
          case TestTypes.Group.Tags.Gpu:
          case TestTypes.Group.Tags.Npu:
          case TestTypes.Group.Tags.Storage:
          case TestTypes.Group.Tags.Memory:
          case TestTypes.Group.Tags.Os:
          case TestTypes.Group.Tags.All_No_Gpu:
          case TestTypes.Group.Tags.All_Reduced_Gpu:
          case TestTypes.Group.Tags.All_No_3d:
          case TestTypes.Group.Tags.All:
            queueTests = TestRunner.BuildQueueForGroup(group);
            break;
          default:
            throw new Exception(StringTable.LookupString(-1293314920));
        }
      }

      var source = GetTestSources(args);
      var customName = TryGetArgValue<string>(args, CommandTypes.TestArgs.Tags.CustomName);
      bool submit = TryGetArg(args, CommandTypes.TestArgs.Tags.Submit) != null;
      bool includeHeaders = TryGetArg(args, CommandTypes.TestArgs.Tags.No_Headers) == null;

      // Every KeyValue argument becomes a key/value pair in the order given; in MapModule.OfSeq a
      // later pair replaces an earlier one with the same key, and no pairs leave the headers as
      // None.
      var tupledArg = args.GetAllResults(null)
        .Where(arg => arg.Tag == CommandTypes.TestArgs.Tags.KeyValue)
        .Select(arg =>
        {
          var fields = ArgFields(arg);
          return Tuple.Create((string)fields[0], (string)fields[1]);
        })
        .ToList();
      var additionalHeaders = tupledArg.Count == 0 ? null : FSharpOption<FSharpMap<string, string>>.Some(MapModule.OfSeq(tupledArg));

      // The serial number, host name and user name headers are only added when their flag is
      // present and the lookup returns a value. Because AddHeader uses Map.Add, they replace any
      // KeyValue entry with the same key.
      if (TryGetArg(args, CommandTypes.TestArgs.Tags.SerialNumber) != null)
      {
        var serialNumber = WindowsSystemInfo.GetPreferredValue();
        if (serialNumber != null)
          additionalHeaders = AddHeader(additionalHeaders, StringTable.LookupString(-1293239517), serialNumber.Value);
      }
      if (TryGetArg(args, CommandTypes.TestArgs.Tags.HostName) != null)
      {
        var hostName = SystemInfo.GetHostName();
        if (hostName != null)
          additionalHeaders = AddHeader(additionalHeaders, StringTable.LookupString(-1293239530), hostName.Value);
      }
      if (TryGetArg(args, CommandTypes.TestArgs.Tags.UserName) != null)
      {
        var userName = SystemInfo.GetLoggedOnUser();
        if (userName != null)
          additionalHeaders = AddHeader(additionalHeaders, StringTable.LookupString(-1293239551), userName.Value);
      }
      additionalHeaders = Readiness.Gate.MergeReports(e, additionalHeaders);

      // Registers a factory that rebuilds the queue from the same inputs, following the same
      // three-way choice made for queueTests. The closures capture cpuUnits, ids, appTestSuites
      // and the group, so these must not change after this point.
      if (ids != null)
      {
        if (scheduled)
          TestRunner.SetPendingQueue(FuncConvert.FromFunc<FSharpx.Collections.Queue<TestTypes.Unit>>(() => TestRunner.BuildCpuQueueWithAlternate(cpuUnits, ids, appTestSuites)));
        else
          TestRunner.SetPendingQueue(FuncConvert.FromFunc<FSharpx.Collections.Queue<TestTypes.Unit>>(() => TestRunner.BuildCpuQueue(cpuUnits, ids, appTestSuites)));
      }
      else if (appTestSuites.Length > 0)
      {
        if (scheduled)
          TestRunner.SetPendingQueue(FuncConvert.FromFunc<FSharpx.Collections.Queue<TestTypes.Unit>>(() => TestRunner.BuildCpuQueueWithAlternate(cpuUnits, Array.Empty<string>(), appTestSuites)));
        else
          TestRunner.SetPendingQueue(FuncConvert.FromFunc<FSharpx.Collections.Queue<TestTypes.Unit>>(() => TestRunner.BuildCpuQueue(cpuUnits, Array.Empty<string>(), appTestSuites)));
      }
      else
      {
        var pendingGroup = GetArgValue(args, CommandTypes.TestArgs.Tags.TestFlag, TestTypes.Group.All);
        TestRunner.SetPendingQueue(FuncConvert.FromFunc<FSharpx.Collections.Queue<TestTypes.Unit>>(() => TestRunner.BuildQueueForGroup(pendingGroup)));
      }

      // A count below 1 throws, exactly 1 is treated like no count (None), and only counts above 1
      // are passed on; for example 3 gives Some(3).
      var countArg = TryGetArgValue<int>(args, CommandTypes.TestArgs.Tags.Iterations);
      FSharpOption<int> iterations = null;
      if (countArg != null)
      {
        if (countArg.Value < 1)
          throw new Exception(StringTable.LookupString(-1293314863));
        if (countArg.Value > 1)
          iterations = FSharpOption<int>.Some(countArg.Value);
      }

      // These are static values that this call overwrites each time, and None clears the earlier
      // context, so they must be set before the start action below is dispatched.
      V2Envelope.CurrentValidation = GetValidationContext(args);
      var teamContext = TryGetArgValue<string>(args, CommandTypes.TestArgs.Tags.TeamContext);
      V2Envelope.CurrentTeam = teamContext == null ? null : V2Envelope.ParseTeamContext(teamContext.Value);

      // submit is passed for two of the start action's fields, and each null argument is None.
      State.store.Dispatch(State.Actions.NewTestStart(new State.TestStartAction(queueTests, source, storagePath, threads, gpuId, customName, submit, submit, additionalHeaders, null, iterations, null)));

      // The result is read straight back from the store after Dispatch; a None result is turned
      // into an exception instead of an empty report.
      var testResult = State.store.GetState().Test.result;
      if (testResult == null)
        throw new Exception(StringTable.LookupString(-1293315015));

      // JSON output is the JSON report; the human (default) output is the text report.
      switch (GetArgValue(args, CommandTypes.TestArgs.Tags.TestOutput, CommandTypes.OutputType.Human).Tag)
      {
        case CommandTypes.OutputType.Tags.Json:
          return ToJson(testResult.Value);
        case CommandTypes.OutputType.Tags.Csv:
          // CSV output includes the header row unless the No_Headers flag was given.
          return Export.BuildCsvRows(new Result[] { testResult.Value }, includeHeaders);
        default:
          return FormatTextReport(testResult.Value);
      }
    }

    /// <summary>
    /// An AgentAccount flag triggers an account refresh that throws on failure, before any test
    /// setup.
    /// </summary>
    public static string Execute(Argu.ParseResults<CommandTypes.TestArgs> args)
    {
      if (TryGetArg(args, CommandTypes.TestArgs.Tags.AgentAccount) != null) AccountData.RefreshOrThrow();

      var requestCron = TryGetArgValue<string>(args, CommandTypes.TestArgs.Tags.AwaitStable);

      // Without an await-stable value, tests run directly with an empty readiness map.
      if (requestCron == null) return RunTests(MapModule.Empty<string, string>(), args);

      var gate = Readiness.Gate.RunGate(Readiness.Gate.CreateDependencies(), FSharpOption<string>.Some(requestCron.Value));
      // A failed gate is not thrown: its error text becomes the command's output.
      if (gate.IsError) return gate.ErrorValue;

      // Only one gated run may hold the named instance at a time; an existing run, or a failed
      // acquisition with its reason, aborts with a CommandException.
      var instance = SingleInstance.Acquire(StringTable.LookupString(-1293248247));
      if (instance.IsAlreadyRunning)
        throw new CommandException(StringTable.LookupString(-1293352283));
      if (instance is SingleInstance.InstanceResult.AcquisitionFailed failed)
        throw new CommandException(string.Concat(StringTable.LookupString(-1293352196), failed.Reason));
      return RunTests(gate.ResultValue, args);
    }

    /// <summary>
    /// Positive values are written with the invariant culture, so 1234.5 becomes "1234.5" on any
    /// locale. Zero, negative and NaN values all fail the test and get the string-table placeholder
    /// instead.
    /// </summary>
    internal static string FormatOptionalNumber(double a)
    {
      if (a > 0d)
        return a.ToString(null, CultureInfo.InvariantCulture);
      return StringTable.LookupString(-1293372746);
    }

    /// <summary>
    /// Starts from an empty map when the headers are None and always returns Some; an existing key
    /// is replaced by the new value.
    /// </summary>
    private static FSharpOption<FSharpMap<string, string>> AddHeader(FSharpOption<FSharpMap<string, string>> headers, string key, string value)
    {
      var map = headers == null ? MapModule.Empty<string, string>() : headers.Value;
      return FSharpOption<FSharpMap<string, string>>.Some(map.Add(key, value));
    }

    /// <summary>
    /// Scans all parsed results on every call and returns the last one with the tag, so a flag
    /// given twice yields its later occurrence.
    /// </summary>
    private static FSharpOption<CommandTypes.TestArgs> TryGetArg(Argu.ParseResults<CommandTypes.TestArgs> args, int tag)
    {
      var found = args.GetAllResults(null).Where(arg => arg.Tag == tag).ToArray();
      return found.Length == 0 ? null : FSharpOption<CommandTypes.TestArgs>.Some(found[found.Length - 1]);
    }

    /// <summary>
    /// Uses F# reflection to read the field values of the union case, in declaration order.
    /// </summary>
    private static object[] ArgFields(CommandTypes.TestArgs arg) =>
      FSharpValue.GetUnionFields(arg, typeof(CommandTypes.TestArgs), null).Item2;

    /// <summary>
    /// The first field is cast to T, so T must match that case's field type exactly, or the cast
    /// throws InvalidCastException.
    /// </summary>
    private static FSharpOption<T> TryGetArgValue<T>(Argu.ParseResults<CommandTypes.TestArgs> args, int tag)
    {
      var arg = TryGetArg(args, tag);
      return arg == null ? null : FSharpOption<T>.Some((T)ArgFields(arg.Value)[0]);
    }

    /// <summary>
    /// Falls back to defaultValue only when the argument is absent; a present argument always wins.
    /// </summary>
    private static T GetArgValue<T>(Argu.ParseResults<CommandTypes.TestArgs> args, int tag, T defaultValue)
    {
      var value = TryGetArgValue<T>(args, tag);
      return value == null ? defaultValue : value.Value;
    }
  }
}
