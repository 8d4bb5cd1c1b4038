/*
 * Helpers behind the server commands: they run a stress test, save and optionally submit a battery
 * result, resolve an AI model artifact, run one network-test phase, turn exceptions into stored
 * failure messages, read and compare JSON values, and sync the user profile. Several methods read
 * from or dispatch to the shared State.store, so their results depend on its current battery and
 * network state. In the battery path, SaveBatteryResultIfNeeded calls SaveBatteryResult, which
 * stores the test locally before any upload. A failed upload therefore still leaves a saved row,
 * marked not completed. Methods that return FSharpAsync<Unit> other than RunStressTestAsync do all
 * their work when called and return an empty workflow.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Control;
using Microsoft.FSharp.Core;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Sentry;

namespace Renvato
{
  public static partial class ServerCommand
  {
    /// <summary>
    /// Reads system info and the first captured entry accepted by StressResultFilter, then builds
    /// the async that StressResultBuilder carries out. The lookup, hex parsing and GPU-name patch
    /// happen right away when this is called. Only the builder's work is deferred until the
    /// returned async is started.
    /// </summary>
    internal static FSharpAsync<Unit> RunStressTestAsync(ServerTypes.StressRequest request, FSharpOption<string> token, int remaining, List<Tuple<string, TestTypes.StressResult, string>> captured, Unit unitVar)
    {
      // A mutable ref cell holds the info, so the GPU patch below is written into the same cell
      // the builder later receives.
      FSharpRef<InfoTypes.SystemInfo> sys = new FSharpRef<InfoTypes.SystemInfo>(WindowsSystemInfo.GetSystemInfo(new SystemInfoCache.GetOptions(true, false, SystemInfoCache.ClockProbe.Precise)));
      // TryFind yields None (null) when no tuple matches, which skips the GPU-name patch.
      FSharpOption<Tuple<string, TestTypes.StressResult, string>> match = SeqModule.TryFind<Tuple<string, TestTypes.StressResult, string>>(ServerCommand.StressResultFilter.Instance, captured);
      FSharpOption<string> friendlyHex;
      if (match != null)
      {
        friendlyHex = FSharpOption<string>.Some(match.Value.Item3);
      }
      else
      {
        friendlyHex = null;
      }
      if (friendlyHex != null)
      {
        // The third tuple item is parsed as base-16 text, for example "1E07" gives 7687. Text that
        // is not hex makes Convert throw here, before any async is built.
        long deviceId = Convert.ToInt64(friendlyHex.Value, 16);
        string gpuName = GpuTest.FindGpuName(deviceId, sys.contents.gpuParts);
        InfoTypes.SystemInfo systemInfo = sys.contents;
        InfoTypes.SystemInfoReadable readable = systemInfo.partStrings;
        // SystemInfo and SystemInfoReadable are rebuilt rather than mutated. Every field is copied
        // unchanged except the readable GPU string, which becomes the name found above.
        sys.contents = new InfoTypes.SystemInfo(systemInfo.Architecture2, systemInfo.platform, systemInfo.SystemIdentifier, systemInfo.IsVirtual, systemInfo.IsSecureBoot, systemInfo.IsPortable2, systemInfo.ServiceStatusValue, new InfoTypes.SystemInfoReadable(readable.Cpu, readable.CpuSpeedValue, readable.Npu, gpuName, readable.Memory, readable.Storage), systemInfo.gpuParts, systemInfo.storageParts, systemInfo.os, systemInfo.osBuild, systemInfo.cpuClock, systemInfo.cpuThreadCount, systemInfo.cpuCoreCount, systemInfo.cpuProcessorCount, systemInfo.cpuTopology, systemInfo.cpuCacheLevels, systemInfo.cpuFeatures, systemInfo.memorySize, systemInfo.memoryType, systemInfo.memoryTypeInferred, systemInfo.isUnifiedMemory, systemInfo.eccSupported, systemInfo.pagefileConfiguredMb, systemInfo.pagefileUsedPeakMb, systemInfo.swapTotalMb, systemInfo.networkAdapters, systemInfo.diagnostics, systemInfo.bootIntegrity, systemInfo.endpointSecurity, systemInfo.macSecurity, systemInfo.osExtended, systemInfo.memoryInfo, systemInfo.patchesDigest, systemInfo.rsrState, systemInfo.virtualization, systemInfo.vdiSession, systemInfo.storageType, systemInfo.gpuMemorySize, systemInfo.gpuCount);
      }
      // An empty workflow is bound to a continuation that always returns the delayed builder
      // workflow. The builder body therefore runs only after the returned async is started, and in
      // that order.
      FSharpAsync<Unit> innerSpoolWork = ExtraTopLevelOperators.DefaultAsyncBuilder.Zero();
      FSharpAsync<Unit> loopAndDispatch = ExtraTopLevelOperators.DefaultAsyncBuilder.Delay<Unit>(new ServerCommand.StressResultBuilder(request, token, remaining, captured, sys));
      FSharpFunc<Unit, FSharpAsync<Unit>> continuation = new ServerCommand.ConstantAsyncFunc(loopAndDispatch);
      return AsyncPrimitives.MakeAsync<Unit>(new ServerCommand.BindStep(innerSpoolWork, continuation));
    }

    /// <summary>
    /// Takes each summary's idValue in order. A null array throws ArgumentNullException with a
    /// looked-up parameter name, and an empty array returns an empty array.
    /// </summary>
    internal static string[] GetTeamNames(ServerTypes.TeamSummary[] xs)
    {
      if (xs == null)
      {
        throw new ArgumentNullException(ResourceDecoder.LookupString(-1293302009));
      }
      string[] array = new string[xs.Length];
      for (int i = 0; i < array.Length; i = i + 1)
      {
        array[i] = xs[i].idValue;
      }
      return array;
    }

    /// <summary>
    /// Builds a BatteryTest from the result with a fresh Guid and the current platform label. The
    /// sensors are serialized to compact JSON with the shared settings. The test is saved and
    /// announced to the store, and is then uploaded only when the request asks for it.
    /// </summary>
    internal static void SaveBatteryResult(ServerTypes.BatteryRequest request, FSharpOption<string> token, TestTypes.BatteryTestResult br, Unit unitVar)
    {
      InfoTypes.SystemInfo systemInfo = WindowsSystemInfo.GetSystemInfo(new SystemInfoCache.GetOptions(true, false, SystemInfoCache.ClockProbe.Precise));
      InfoTypes.Platform platform = systemInfo.platform;
      string text;
      // Windows, Mac and Linux each map to a looked-up label.
      switch (platform.Tag)
      {
      case InfoTypes.Platform.Tags.Windows:
        text = ResourceDecoder.LookupString(-1293199744);
        break;
      case InfoTypes.Platform.Tags.Mac:
        text = ResourceDecoder.LookupString(-1293198615);
        break;
      case InfoTypes.Platform.Tags.Linux:
        text = ResourceDecoder.LookupString(-1293198633);
        break;
      // Any other platform tag reuses the Mac label.
      default:
        text = ResourceDecoder.LookupString(-1293198615);
        break;
      }
      string b2 = text;
      BatteryTest batteryTest = new BatteryTest(Guid.NewGuid(), br.Date, br.SampleCount, request.stopThreshold, br.CycleCount2, br.EndBatteryLevel, false, null, ResourceDecoder.LookupString(-1293240486), token, b2, 6002, br.Metrics, br.Scenarios, br.DesignCapacity, br.FullChargeCapacity, br.Retries, JsonConvert.SerializeObject(br.Sensors, Formatting.None, Extensions.SerializerSettings), systemInfo, TestTypes.StopReasonModule.toWire(br.StopCause), br.MaxSamples);
      // The row is saved before the action is dispatched, so the testId in BatteryResultSaved
      // already exists in storage.
      BatteryData.SaveBatteryTest(batteryTest);
      State.store.Dispatch(State.Actions.NewBatteryResultSaved(new State.BatteryResultSavedAction(batteryTest.testId)));
      // With submission off, this method never calls MarkTestCompleted for the test.
      if (!request.shouldSubmitValue)
      {
        return;
      }
      try
      {
        // Account refresh, envelope serialization and the POST all sit inside the try. A failure
        // in any of them is recorded as a failed completion instead of escaping.
        FSharpResult<Account, string> result = AccountData.RefreshPrimaryAccount();
        // FallbackTeam is assigned before the envelope is serialized, and as a static member it
        // stays set after this call.
        V2Envelope.FallbackTeam = Api.GetTeamContext(result);
        string v2SubmitBody = V2Envelope.SerializeBatteryTest(batteryTest);
        int num2 = Api.PostBodyText(result, v2SubmitBody);
        // Only 2xx counts as success. For example, 204 marks the test completed, while 302 or 500
        // records a failure whose message is the looked-up format filled with that status code.
        bool flag = num2 >= 200 && num2 < 300;
        if (flag)
        {
          BatteryData.MarkTestCompleted(batteryTest.testId, true, null);
        }
        else
        {
          BatteryData.MarkTestCompleted(batteryTest.testId, false, FSharpOption<string>.Some(PrintfModule.PrintFormatToStringThen<string>(new PrintfFormat<string, Unit, string, string, int>(ResourceDecoder.LookupString(-1293239131), new object[]
          {
            num2
          }, null))));
        }
      }
      catch (Exception ex3)
      {
        // HttpRequestException and TimeoutException each get a fixed message. Every other
        // exception gets a looked-up prefix plus its Message. The AI and network error handlers
        // below share this mapping.
        string b3;
        if (ex3 is HttpRequestException)
        {
          b3 = ResourceDecoder.LookupString(-1293239157);
        }
        else
        {
          if (ex3 is TimeoutException)
          {
            b3 = ResourceDecoder.LookupString(-1293239059);
          }
          else
          {
            b3 = ResourceDecoder.LookupString(-1293239096) + ex3.Message;
          }
        }
        string b4 = b3;
        BatteryData.MarkTestCompleted(batteryTest.testId, false, FSharpOption<string>.Some(b4));
      }
    }

    /// <summary>
    /// The cancel flag is read from the store at call time. When it is set, nothing is saved,
    /// dispatched or submitted.
    /// </summary>
    internal static void SaveBatteryResultIfNeeded(ServerTypes.BatteryRequest request, FSharpOption<string> token, TestTypes.BatteryTestResult br)
    {
      if (State.store.GetState().battery.isCancelled)
      {
        return;
      }
      else
      {
        ServerCommand.SaveBatteryResult(request, token, br, null);
        return;
      }
    }

    /// <summary>
    /// Reports the exception to Sentry and dispatches a battery abort whose text is a looked-up
    /// prefix plus ex.Message. Both run when this is called, and the returned async does nothing.
    /// </summary>
    internal static FSharpAsync<Unit> AbortBatteryTest(Exception ex)
    {
      Sentry.SentrySdk.CaptureException(ex);
      State.store.Dispatch(State.Actions.NewBatteryAbort(ResourceDecoder.LookupString(-1293301902) + ex.Message));
      return ExtraTopLevelOperators.DefaultAsyncBuilder.Zero();
    }

    /// <summary>
    /// Maps the exception to the shared failure text and records a failed entry under
    /// testRow.recordId right away. The returned workflow is empty.
    /// </summary>
    internal static FSharpAsync<Unit> HandleAiTestError(AiTest testRow, Exception ex)
    {
      Exception ex2 = ex;
      string unvalidated;
      if (ex2 is HttpRequestException)
      {
        unvalidated = ResourceDecoder.LookupString(-1293239157);
      }
      else
      {
        if (ex2 is TimeoutException)
        {
          unvalidated = ResourceDecoder.LookupString(-1293239059);
        }
        else
        {
          unvalidated = ResourceDecoder.LookupString(-1293239096) + ex.Message;
        }
      }
      string unvalidated2 = unvalidated;
      AiData.InsertRecord(testRow.recordId, false, FSharpOption<string>.Some(unvalidated2));
      return ExtraTopLevelOperators.DefaultAsyncBuilder.Zero();
    }

    /// <summary>
    /// Turns a resolved choice into an artifact, a size figure and an optional model name, wrapped
    /// in an already-completed async. A failed manifest check becomes an error with code 400.
    /// probeResult is read from the Ok case without checking, but it is only used where the
    /// revision equals the looked-up value.
    /// </summary>
    internal static FSharpAsync<FSharpResult<Tuple<AiTypes.AiModelArtifact, double, FSharpOption<string>>, ServerCommand.AiModelHandlerError>> ResolveAiModelAsync(ServerCommand.AiModelResolutionDependencies deps, HuggingFace.ResolvedChoice resolved, AiTypes.AiArtifactSource source, FSharpResult<Gguf.ProbeResult, string> inspectResult, Unit unitVar)
    {
      Gguf.ProbeResult probeResult = inspectResult.ResultValue;
      FSharpResult<Unit, string> fSharpResult;
      // Only that revision value is checked against the manifest, and every other revision passes
      // as Ok.
      if (string.Equals(resolved.revision2, ResourceDecoder.LookupString(-1293244695)))
      {
        fSharpResult = ServerCommand.ValidateProbeAgainstManifest(deps, probeResult);
      }
      else
      {
        fSharpResult = FSharpResult<Unit, string>.NewOk(null);
      }
      FSharpResult<Unit, string> fSharpResult2 = fSharpResult;
      FSharpResult<Unit, string> fSharpResult3 = fSharpResult2;
      string text;
      if (fSharpResult3.IsError)
      {
        string text2 = fSharpResult3.ErrorValue;
        // The 400 error carries the validation text, and its third field is None.
        return ExtraTopLevelOperators.DefaultAsyncBuilder.Return(FSharpResult<Tuple<AiTypes.AiModelArtifact, double, FSharpOption<string>>, ServerCommand.AiModelHandlerError>.NewError(new ServerCommand.AiModelHandlerError(400, text2, null)));
      }
      else
      {
        text = null;
        double num;
        FSharpOption<string> fSharpOption;
        if (string.Equals(resolved.revision2, ResourceDecoder.LookupString(-1293244695)))
        {
          // The parameter count is expressed in billions, for example 7,000,000,000 gives 7.0, and
          // the probe's name and quant are used. Other revisions use the resolver's score, no
          // name, and resolved.source in the quant slot.
          num = probeResult.info.parameterCount / 1000000000.0;
          fSharpOption = FSharpOption<string>.Some(probeResult.info.name);
          text = probeResult.info.quant;
        }
        else
        {
          num = resolved.score;
          fSharpOption = null;
          text = resolved.source;
        }
        FSharpOption<string> fSharpOption2;
        // A file path is kept only for a single-file choice. Because files.Head is read
        // unconditionally below, resolved.files must not be empty.
        if (resolved.files.Length == 1)
        {
          fSharpOption2 = FSharpOption<string>.Some(resolved.files.Head.FilePath);
        }
        else
        {
          fSharpOption2 = null;
        }
        FSharpOption<string> fSharpOption3 = fSharpOption2;
        string revision = resolved.revision2;
        string sha = text;
        string abwi = resolved.files.Head.Url;
        FSharpOption<string> commitSha = fSharpOption3;
        long sizeBytes = resolved.totalBytes;
        // Size in MiB with 25% headroom, rounded up. For example, 4,000,000,000 bytes gives
        // 3814.70 × 1.25 = 4768.37, which becomes 4769.
        double num2 = Math.Ceiling(resolved.totalBytes / 1048576.0 * 1.25);
        // Arguments are positional: revision, then quant/source, then the first file URL, then the
        // single-file path, then the byte total, the rounded MiB and the source.
        AiTypes.AiModelArtifact item = new AiTypes.AiModelArtifact(revision, sha, abwi, commitSha, sizeBytes, (int)num2, FSharpOption<AiTypes.AiArtifactSource>.Some(source));
        return ExtraTopLevelOperators.DefaultAsyncBuilder.Return(FSharpResult<Tuple<AiTypes.AiModelArtifact, double, FSharpOption<string>>, ServerCommand.AiModelHandlerError>.NewOk(new Tuple<AiTypes.AiModelArtifact, double, FSharpOption<string>>(item, num, fSharpOption)));
      }
    }

    /// <summary>
    /// Runs one network phase and reports progress first. It returns false if cancellation was
    /// already requested or if the phase produced no result. It returns true after appending the
    /// result to collectedResults.
    /// </summary>
    internal static bool RunNetTestStep(CancellationTokenSource cts, List<NetTest.NetTestResultData> collectedResults, string phase, int totalSteps)
    {
      if (cts.Token.IsCancellationRequested)
      {
        return false;
      }
      // Elapsed whole seconds since the network test started, truncated, so 12.8 s reports 12. If
      // no start time is set yet, it reports 0.
      FSharpOption<DateTime> netStarted = State.store.GetState().Network.StartedAt;
      FSharpOption<DateTime> fSharpOption = netStarted;
      FSharpOption<DateTime> fSharpOption2 = fSharpOption;
      int num;
      if (fSharpOption2 != null)
      {
        DateTime value = fSharpOption2.Value;
        TimeSpan timeSpan = DateTime.UtcNow - value;
        num = (int)timeSpan.TotalSeconds;
      }
      else
      {
        num = 0;
      }
      int value2 = num;
      State.store.Dispatch(State.Actions.NewNetProgress(new State.NetProgressAction(value2, FSharpOption<string>.Some(phase), totalSteps)));
      FSharpOption<NetTest.NetTestResultData> fSharpOption3;
      // The phase text is matched against four looked-up names, and any unrecognised phase falls
      // back to the speed test.
      if (string.Equals(phase, ResourceDecoder.LookupString(-1293257171)))
      {
        fSharpOption3 = NetTest.RunSpeedTest(cts.Token);
      }
      else
      {
        if (string.Equals(phase, ResourceDecoder.LookupString(-1293248263)))
        {
          fSharpOption3 = NetTest.RunTracert(cts.Token);
        }
        else
        {
          if (string.Equals(phase, ResourceDecoder.LookupString(-1293257191)))
          {
            fSharpOption3 = NetTest.RunDnsTest(cts.Token);
          }
          else
          {
            if (string.Equals(phase, ResourceDecoder.LookupString(-1293216350)))
            {
              fSharpOption3 = NetTest.RunNetTest(cts.Token);
            }
            else
            {
              fSharpOption3 = NetTest.RunSpeedTest(cts.Token);
            }
          }
        }
      }
      FSharpOption<NetTest.NetTestResultData> fSharpOption4 = fSharpOption3;
      FSharpOption<NetTest.NetTestResultData> fSharpOption5 = fSharpOption4;
      if (fSharpOption5 != null)
      {
        NetTest.NetTestResultData value3 = fSharpOption5.Value;
        collectedResults.Add(value3);
        return true;
      }
      else
      {
        return false;
      }
    }

    /// <summary>
    /// Maps the exception to the shared failure text and logs a failed event for row.id before
    /// returning an empty workflow.
    /// </summary>
    internal static FSharpAsync<Unit> HandleNetworkTestError(NetworkTest row, Exception ex)
    {
      Exception ex2 = ex;
      string unvalidated;
      if (ex2 is HttpRequestException)
      {
        unvalidated = ResourceDecoder.LookupString(-1293239157);
      }
      else
      {
        if (ex2 is TimeoutException)
        {
          unvalidated = ResourceDecoder.LookupString(-1293239059);
        }
        else
        {
          unvalidated = ResourceDecoder.LookupString(-1293239096) + ex.Message;
        }
      }
      string unvalidated2 = unvalidated;
      NetworkData.LogGuidEvent(row.id, false, FSharpOption<string>.Some(unvalidated2));
      return ExtraTopLevelOperators.DefaultAsyncBuilder.Zero();
    }

    /// <summary>
    /// Returns the last element of the array stored under key, or the empty string. That happens
    /// when the key is missing, its text is empty or equals a looked-up value, the text is not a
    /// JSON array, the array is empty, or the last element's text is empty or equals another
    /// looked-up value.
    /// </summary>
    internal static string GetLastArrayItem(JObject jobj, string key)
    {
      JToken jtoken = jobj[key];
      if (jtoken == null)
      {
        return string.Empty;
      }
      else
      {
        // For a string token, ToString gives the raw text, so a string holding array JSON is
        // parsed the same as a real array.
        string text = jtoken.ToString();
        string text2 = text;
        bool flag;
        if (text2 != null)
        {
          flag = text2.Length == 0;
        }
        else
        {
          flag = false;
        }
        if (flag || string.Equals(text2, ResourceDecoder.LookupString(-1293238723)))
        {
          return string.Empty;
        }
        string result;
        try
        {
          // Parse errors are caught below and yield the empty string instead of propagating.
          JArray jarray = JArray.Parse(text2);
          if (jarray.Count > 0)
          {
            // Element text is unquoted for strings, so ["a","b"] returns b.
            string text3 = jarray[jarray.Count - 1].ToString();
            string text4 = text3;
            bool flag2;
            if (text4 != null)
            {
              flag2 = text4.Length == 0;
            }
            else
            {
              flag2 = false;
            }
            if (!flag2 && !string.Equals(text4, ResourceDecoder.LookupString(-1293298487)))
            {
              result = text4;
            }
            else
            {
              result = string.Empty;
            }
          }
          else
          {
            result = string.Empty;
          }
        }
        catch (Exception)
        {
          result = string.Empty;
        }
        return result;
      }
    }

    /// <summary>
    /// Swaps one looked-up value for another and passes every other input through unchanged,
    /// including null.
    /// </summary>
    internal static string NormalizeValue(string v)
    {
      if (string.Equals(v, ResourceDecoder.LookupString(-1293238541)))
      {
        return ResourceDecoder.LookupString(-1293238560);
      }
      else
      {
        return v;
      }
    }

    /// <summary>
    /// Serializes the whole source with the shared serializer on each call, then reads one
    /// top-level property. A property that is present but holds JSON null still returns Some. A
    /// source that does not serialize to a JSON object makes FromObject throw.
    /// </summary>
    internal static FSharpOption<JToken> TryGetJsonToken<T>(T source, string key)
    {
      JObject jobject = JObject.FromObject(source, Extensions.Serializer);
      JToken jtoken = jobject[key];
      if (jtoken == null)
      {
        return null;
      }
      else
      {
        return FSharpOption<JToken>.Some(jtoken);
      }
    }

    /// <summary>
    /// Three-way comparison in which a present token sorts before an absent one and two absent
    /// tokens are equal. The comparison type comes from the left token, and the right token is
    /// converted to that type.
    /// </summary>
    internal static int CompareJsonTokens(FSharpOption<JToken> left, FSharpOption<JToken> right)
    {
      if (left != null)
      {
        FSharpOption<JToken> fSharpOption = left;
        FSharpOption<JToken> fSharpOption2 = fSharpOption;
        if (right == null)
        {
          return -1;
        }
        else
        {
          FSharpOption<JToken> fSharpOption3 = right;
          FSharpOption<JToken> fSharpOption4 = fSharpOption3;
          JToken value = fSharpOption4.Value;
          JToken value2 = fSharpOption2.Value;
          JTokenType type = value2.Type;
          JTokenType jtokenType = type;
          if (jtokenType == JTokenType.Integer)
          {
            long num = value2.ToObject<long>();
            long num2 = value.ToObject<long>();
            // Yields exactly -1, 0 or 1, for example 5 versus 9 gives 0 - 1 = -1.
            return (num > num2 ? 1 : 0) - (num < num2 ? 1 : 0);
          }
          else
          {
            if (jtokenType == JTokenType.Float)
            {
              double num3 = value2.ToObject<double>();
              double num4 = value.ToObject<double>();
              if (num3 < num4)
              {
                return -1;
              }
              else
              {
                if (num3 > num4)
                {
                  return 1;
                }
                else
                {
                  if (num3 == num4)
                  {
                    return 0;
                  }
                  else
                  {
                    // Reached only when at least one side is NaN. A NaN left sorts before a
                    // number, a NaN right sorts after it, and two NaNs are equal.
                    if (num4 == num4)
                    {
                      return -1;
                    }
                    else
                    {
                      if (num3 == num3)
                      {
                        return 1;
                      }
                      else
                      {
                        return 0;
                      }
                    }
                  }
                }
              }
            }
            else
            {
              if (jtokenType == JTokenType.Boolean)
              {
                bool flag = value2.ToObject<bool>();
                bool flag2 = value.ToObject<bool>();
                // false sorts before true.
                return (flag ? 1 : 0) - (flag2 ? 1 : 0);
              }
              else
              {
                // All other token types compare by text, ignoring case, and the result can be any
                // negative or positive number, not only ±1.
                return string.Compare(value2.ToString(), value.ToString(), StringComparison.OrdinalIgnoreCase);
              }
            }
          }
        }
      }
      else
      {
        if (right != null)
        {
          return 1;
        }
        else
        {
          return 0;
        }
      }
    }

    /// <summary>
    /// Fetches the profile using the account value rewrapped as Ok. When every profile field is
    /// None it stops. Otherwise it saves the contact fields, builds the set of team names,
    /// serializes the team list and passes both to the account check, all before returning an empty
    /// workflow.
    /// </summary>
    internal static FSharpAsync<Unit> SyncUserProfile(FSharpResult<Account, string> acct, Unit u)
    {
      Api.UserProfile userProfile = Api.GetUserProfile(FSharpResult<Account, string>.NewOk(acct.ResultValue));
      Api.UserProfile profile = userProfile;
      // The profile fields are options, so null here means None.
      if (profile.DisplayNameValue == null && profile.EmailValue == null && profile.PhoneValue == null && profile.RegionValue == null && profile.TeamsValue == null)
      {
        return ExtraTopLevelOperators.DefaultAsyncBuilder.Zero();
      }
      AccountData.SaveAccountFields(profile.DisplayNameValue, profile.EmailValue, profile.PhoneValue, profile.RegionValue);
      FSharpOption<FSharpList<ServerTypes.TeamSummary>> fSharpOption = profile.TeamsValue;
      // Missing teams are treated as an empty list for the name set.
      FSharpList<ServerTypes.TeamSummary> empty = FSharpList<ServerTypes.TeamSummary>.Empty;
      FSharpList<ServerTypes.TeamSummary> fSharpList;
      if (fSharpOption != null)
      {
        fSharpList = fSharpOption.Value;
      }
      else
      {
        fSharpList = empty;
      }
      FSharpList<ServerTypes.TeamSummary> xs = fSharpList;
      FSharpList<string> names = ListModule.Map<ServerTypes.TeamSummary, string>(ServerCommand.TeamNameProjection.Instance, xs);
      // Building an F# set drops duplicate names.
      FSharpSet<string> ids = new FSharpSet<string>(names);
      bool isAdmin = profile.IsAdminValue;
      FSharpOption<string> teamsJson;
      FSharpOption<FSharpList<ServerTypes.TeamSummary>> fSharpOption2 = profile.TeamsValue;
      // Missing teams give teamsJson None, while an empty list still gives Some. The two cases
      // reach ValidateAccountIfRequired differently even though both give an empty id set.
      if (fSharpOption2 != null)
      {
        FSharpList<ServerTypes.TeamSummary> value = fSharpOption2.Value;
        teamsJson = FSharpOption<string>.Some(FSharp.Json.Json.serialize(value));
      }
      else
      {
        teamsJson = null;
      }
      AccountData.ValidateAccountIfRequired(isAdmin, teamsJson, ids);
      return ExtraTopLevelOperators.DefaultAsyncBuilder.Zero();
    }
  }
}
