/*
 * Validates request payloads, shapes stored test records into JSON, turns optional status replies
 * into DTOs and builds the Giraffe handler functions the routes use. Validation returns F# Result
 * values, so callers branch on Ok or Error instead of catching exceptions. JSON builders serialize
 * a record with the shared Extensions.Serializer and then overwrite selected properties with
 * parsed or looked-up values. Status converters fall back to defaults held in
 * ServerDependencyCache when no reply is present. Handler factories that read State.store do so
 * when they are called, so each handler works with the state as it was at creation.
 */
using System;
using System.Runtime.InteropServices;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Http;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Renvato;

public static partial class ServerCommand
{
  /// <summary>
  /// Bound by export name with cdecl; by default the bool result is marshalled as a 4-byte Win32
  /// BOOL, so any non-zero native return reads as true.
  /// </summary>
  [DllImport("nb.dll", EntryPoint = "s1", CallingConvention = CallingConvention.Cdecl)]
  public static extern bool InvokeNativeCommand();
  
  public static int ReturnZero()
  {
    return 0;
  }
  
  /// <summary>
  /// Chains ApiHandlers.Instance and a JSON responder for b with Giraffe's &gt;=&gt;, so the
  /// responder runs only if the first handler passes the context on (returns Some). The result
  /// still takes the next handler, like any HttpHandler.
  /// </summary>
  public static FSharpFunc<FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>, FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>> ComposeRoute<T>(T b)
  {
    return FSharpFunc<FSharpFunc<FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>, FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>>, FSharpFunc<FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>, FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>>>.InvokeFast<FSharpFunc<FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>, FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>>>(Giraffe.Core.op_GreaterEqualsGreater, ApiHandlers.Instance, new JsonResponder<T>(b));
  }
  
  /// <summary>
  /// Checks run in a fixed order and the first failure is returned: blank suite id, unknown suite,
  /// scenario id and position both set, then non-positive duration. Only input that clears all four
  /// reaches ValidateAppLoadSelection.
  /// </summary>
  public static FSharpResult<BatteryTestRunner.BatteryAppLoadSelection, string> ValidateBatteryAppLoad(ServerTypes.BatteryAppLoadSelection a)
  {
    if (string.IsNullOrWhiteSpace(a.suiteId))
    {
      return FSharpResult<BatteryTestRunner.BatteryAppLoadSelection, string>.NewError(ResourceDecoder.LookupString(-1293295806));
    }
    string b = a.suiteId;
    // The suite id must match an entry in BatteryTestRunner.SuiteNames; the error message ends
    // with the rejected id.
    if (!ListContainsValue<string>(b, b, BatteryTestRunner.SuiteNames))
    {
      return FSharpResult<BatteryTestRunner.BatteryAppLoadSelection, string>.NewError(string.Concat(ResourceDecoder.LookupString(-1293295956), a.suiteId));
    }
    
    // Scenario id and position are mutually exclusive: either one alone, or neither, passes this
    // check.
    if (a.selectedScenarioId != null && a.scenarioPosition != null)
    {
      return FSharpResult<BatteryTestRunner.BatteryAppLoadSelection, string>.NewError(string.Concat(ResourceDecoder.LookupString(-1293295879), a.suiteId, ResourceDecoder.LookupString(-1293295914)));
    }
    
    FSharpOption<int> c = a.durationInSeconds;
    // A missing duration (None) passes; Some 0 or Some -5 is rejected, Some 1 passes.
    bool f = c != null && c.Value <= 0;
    if (f)
    {
      return FSharpResult<BatteryTestRunner.BatteryAppLoadSelection, string>.NewError(string.Concat(ResourceDecoder.LookupString(-1293295879), a.suiteId, ResourceDecoder.LookupString(-1293296085)));
    }
    
    return ValidateAppLoadSelection(a, null);
  }
  
  /// <summary>
  /// A missing list (None) counts as valid and yields Ok with an empty list, not an error.
  /// </summary>
  public static FSharpResult<FSharpList<BatteryTestRunner.BatteryAppLoadSelection>, string> ValidateBatteryAppLoads(FSharpOption<FSharpList<ServerTypes.BatteryAppLoadSelection>> a)
  {
    if (a == null)
    {
      return FSharpResult<FSharpList<BatteryTestRunner.BatteryAppLoadSelection>, string>.NewOk(FSharpList<BatteryTestRunner.BatteryAppLoadSelection>.Empty);
    }
    
    FSharpOption<FSharpList<ServerTypes.BatteryAppLoadSelection>> b = a;
    FSharpList<ServerTypes.BatteryAppLoadSelection> c = b.Value;
    // Starts from Ok [] and lets FilterFold thread the Result through every item.
    FSharpResult<FSharpList<BatteryTestRunner.BatteryAppLoadSelection>, string> e = ListModule.Fold<ServerTypes.BatteryAppLoadSelection, FSharpResult<FSharpList<BatteryTestRunner.BatteryAppLoadSelection>, string>>(FilterFold.Instance, FSharpResult<FSharpList<BatteryTestRunner.BatteryAppLoadSelection>, string>.NewOk(FSharpList<BatteryTestRunner.BatteryAppLoadSelection>.Empty), c);
    // An Error accumulator is returned with its message alone; no partially validated list is
    // returned with it.
    if (e.Tag == FSharpResult<FSharpList<BatteryTestRunner.BatteryAppLoadSelection>, string>.Tags.Error)
    {
      return FSharpResult<FSharpList<BatteryTestRunner.BatteryAppLoadSelection>, string>.NewError(e.ErrorValue);
    }
    
    FSharpList<BatteryTestRunner.BatteryAppLoadSelection> f = e.ResultValue;
    // The accumulated list is reversed before it is returned, so the result runs opposite to the
    // order FilterFold built it in.
    return FSharpResult<FSharpList<BatteryTestRunner.BatteryAppLoadSelection>, string>.NewOk(ListModule.Reverse<BatteryTestRunner.BatteryAppLoadSelection>(f));
  }
  
  /// <summary>
  /// Any text that JToken.Parse accepts becomes its parsed token, e.g. "{\"a\":1}" becomes an
  /// object and "42" a number; any input that makes Parse throw, such as "abc", is kept as a plain
  /// JSON string value.
  /// </summary>
  internal static JToken ParseJsonOrString(string a)
  {
    JToken b;
    try
    {
      b = JToken.Parse(a);
    }
    catch (Exception)
    {
      b = new JValue(a);
    }
    
    return b;
  }
  
  /// <summary>
  /// Input that parses as a Guid is rewritten in one fixed format and lowercased, so differently
  /// cased or braced forms of the same Guid compare equal. Other text is only trimmed and
  /// lowercased, e.g. " AbC " becomes "abc". A null argument throws at Trim.
  /// </summary>
  internal static string NormalizeId(string a)
  {
    string b = a.Trim();
    Guid c;
    if (Guid.TryParse(b, out c))
    {
      return c.ToString(ResourceDecoder.LookupString(-1293296016)).ToLowerInvariant();
    }
    else
    {
      return b.ToLowerInvariant();
    }
  }
  
  /// <summary>
  /// Serializes a with the shared serializer and normalizes one property of the result; the
  /// serialized object must contain that property, because ToString is called on whatever the
  /// indexer returns.
  /// </summary>
  internal static string ComputeIdentity<T>(T a)
  {
    JObject b = JObject.FromObject(a, Extensions.Serializer);
    return NormalizeId(b[ResourceDecoder.LookupString(-1293258041)].ToString());
  }
  
  public static JObject NetworkTestToJson(NetworkTest a)
  {
    JObject b = JObject.FromObject(a, Extensions.Serializer);
    // Replaces the serialized raw-results string with its parsed form, so JSON text stored in the
    // record is nested as JSON rather than as an escaped string.
    b[ResourceDecoder.LookupString(-1293401900)] = ParseJsonOrString(a.rawResults);
    // The current NetworkTest record has no samples text (its sensorData is already in b).
    return b;
  }
  
  /// <summary>
  /// Sets the sensor property to the parsed sensor text, or to an empty array when that text is
  /// blank or fails to parse. Parsed text can be any token type, not only an array.
  /// </summary>
  public static JObject BatteryTestToJson(BatteryTest a)
  {
    JObject b = JObject.FromObject(a, Extensions.Serializer);
    JToken c;
    if (string.IsNullOrWhiteSpace(a.sensorText))
    {
      JToken f = new JArray();
      c = f;
    }
    else
    {
      JToken d;
      try
      {
        JToken e = JToken.Parse(a.sensorText);
        d = e;
      }
      catch (Exception)
      {
        JToken f = new JArray();
        d = f;
      }
      
      c = d;
    }
    
    b[ResourceDecoder.LookupString(-1293401460)] = c;
    return b;
  }
  
  /// <summary>
  /// Writes the account value for id a into b under a fixed key, or JSON null when no account value
  /// exists. b is changed in place and the same object is returned; c is only another reference to
  /// it.
  /// </summary>
  internal static JObject SetLookupValue(Guid a, JObject b)
  {
    JObject c = b;
    string d = ResourceDecoder.LookupString(-1293303386);
    FSharpOption<string> e = AccountStore.FindAccountValue(a);
    JToken g;
    if (e != null)
    {
      FSharpOption<string> h = e;
      g = new JValue(h.Value);
    }
    else
    {
      g = JValue.CreateNull();
    }
    
    c[d] = g;
    return b;
  }
  
  public static JObject AiTestToJson(AiTest a)
  {
    JObject b = JObject.FromObject(a, Extensions.Serializer);
    // Same approach as the network test: stored cell text that parses as JSON is nested as a
    // token, and other text stays a string.
    b[ResourceDecoder.LookupString(-1293303406)] = ParseJsonOrString(a.cellsText);
    return b;
  }
  
  /// <summary>
  /// The map is held in an FSharpRef so that AddToOptionalMap can replace it on each call. Flags
  /// that are None count as false, and a probe that returns None adds nothing. The result is the
  /// starting map f plus one entry for each enabled probe that produced a value.
  /// </summary>
  internal static FSharpOption<FSharpMap<string, string>> BuildSystemInfoMap(FSharpOption<bool> a, FSharpOption<bool> b, FSharpOption<bool> c, FSharpOption<string> e, FSharpOption<FSharpMap<string, string>> f)
  {
    FSharpRef<FSharpOption<FSharpMap<string, string>>> g = new FSharpRef<FSharpOption<FSharpMap<string, string>>>(f);
    FSharpOption<string> i;
    if (a != null && a.Value)
    {
      i = WindowsSystemInfo.GetPreferredValue();
      if (i != null)
      {
        AddToOptionalMap(g, ResourceDecoder.LookupString(-1293239517), i.Value);
      }
    }
    
    if (b != null && b.Value)
    {
      i = SystemInfo.GetHostName();
      if (i != null)
      {
        AddToOptionalMap(g, ResourceDecoder.LookupString(-1293239530), i.Value);
      }
    }
    
    if (c != null && c.Value)
    {
      i = SystemInfo.GetLoggedOnUser();
      if (i != null)
      {
        AddToOptionalMap(g, ResourceDecoder.LookupString(-1293239551), i.Value);
      }
    }
    
    // An empty custom name ("") is skipped; whitespace-only text still has Length > 0 and is
    // added.
    if (e != null)
    {
      i = e;
      string l = i.Value;
      if (l.Length > 0)
      {
        l = i.Value;
        AddToOptionalMap(g, ResourceDecoder.LookupString(-1293239440), l);
      }
    }
    
    return g.contents;
  }
  
  internal static FSharpOption<FSharpMap<string, string>> BuildRequestMap(ServerTypes.TestRequest a, FSharpOption<FSharpMap<string, string>> b)
  {
    // Maps the request's three tag flags and custom name onto the probe arguments, in that order.
    return BuildSystemInfoMap(a.tagSerial, a.tagHostname, a.tagUsername, a.customName, b);
  }
  
  internal static JObject ResultToJson(Result a)
  {
    // Serializes the result and adds the account value looked up by the result's id.
    return SetLookupValue(a.id, JObject.FromObject(a, Extensions.Serializer));
  }
  
  /// <summary>
  /// With None, b is returned as is and never parsed. With Some value, b must be a JSON object for
  /// JObject.Parse to succeed; the value is set under the same key that holds the logged-on user
  /// entry above, and the object is written back without indentation.
  /// </summary>
  internal static string SetOptionalJsonField(FSharpOption<string> a, string b)
  {
    if (a == null)
    {
      return b;
    }
    
    FSharpOption<string> c = a;
    string d = c.Value;
    JObject e = JObject.Parse(b);
    e[ResourceDecoder.LookupString(-1293239551)] = new JValue(d);
    return e.ToString(Formatting.None);
  }
  
  public static FSharpFunc<FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>, FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>> CreateStateHandler()
  {
    // Reads the Test part of the store once, here; the returned handler keeps that value.
    State.TestState a = State.store.GetState().Test;
    return new StateHandler(a);
  }
  
  internal static ServerTypes.CrashCaptureStatusDto DefaultCrashCaptureStatus
  {
    get
    {
      return ServerDependencyCache.CrashCaptureStatus;
    }
  }
  
  /// <summary>
  /// None gives the cached default. Otherwise an empty or null state is replaced by a fixed state
  /// string, a null folder or error becomes an empty string, and the dump count is copied
  /// unchanged. IsNullOrEmpty lets a whitespace-only state through, unlike the power-transition
  /// converter.
  /// </summary>
  internal static ServerTypes.CrashCaptureStatusDto ToCrashCaptureStatus(FSharpOption<BraveBex.CrashCaptureStatusReply> a)
  {
    if (a == null)
    {
      return DefaultCrashCaptureStatus;
    }
    
    FSharpOption<BraveBex.CrashCaptureStatusReply> b = a;
    BraveBex.CrashCaptureStatusReply c = b.Value;
    string u;
    if (string.IsNullOrEmpty(c.StateValue))
    {
      u = ResourceDecoder.LookupString(-1293270019);
    }
    else
    {
      u = c.StateValue;
    }
    
    string folder;
    if (c.DumpFolderPath == null)
    {
      folder = string.Empty;
    }
    else
    {
      folder = c.DumpFolderPath;
    }
    
    string error;
    if (c.ErrorMessage == null)
    {
      error = string.Empty;
    }
    else
    {
      error = c.ErrorMessage;
    }
    
    return new ServerTypes.CrashCaptureStatusDto(u, folder, c.DumpCountValue, error);
  }
  
  /// <summary>
  /// The one accepted state passes through untouched. Any other state is replaced by a fixed value
  /// while folder, count and error are kept. That value is the same string GetPowerTransitionStatus
  /// reports while a transition is in progress.
  /// </summary>
  internal static ServerTypes.CrashCaptureStatusDto NormalizeCrashCaptureStatus(ServerTypes.CrashCaptureStatusDto a)
  {
    if (string.Equals(a.state, ResourceDecoder.LookupString(-1293303394)))
    {
      return a;
    }
    
    return new ServerTypes.CrashCaptureStatusDto(ResourceDecoder.LookupString(-1293303305), a.dumpFolderPath, a.dumpCount, a.error);
  }
  
  internal static CrashCaptureServerDependencies DefaultCrashCaptureDependencies
  {
    get
    {
      return ServerDependencyCache.CrashCaptureDependencies;
    }
  }
  
  public static FSharpFunc<FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>, FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>> GetCrashCaptureStatusHandler()
  {
    return CrashCaptureStatusHandlers.Instance;
  }
  
  public static FSharpFunc<FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>, FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>> CreateCrashCaptureHandler(ServerTypes.CrashCaptureRequest a)
  {
    return new CrashCaptureHandler(a);
  }
  
  /// <summary>
  /// True only for Some holding one of three state strings, compared with ordinal, case-sensitive
  /// string.Equals; None or any other text gives false.
  /// </summary>
  internal static bool IsRunningState(FSharpOption<string> a)
  {
    if (a != null)
    {
      FSharpOption<string> b = a;
      if (string.Equals(b.Value, ResourceDecoder.LookupString(-1293297997)) || string.Equals(b.Value, ResourceDecoder.LookupString(-1293166380)) || string.Equals(b.Value, ResourceDecoder.LookupString(-1293197681)))
      {
        return true;
      }
    }
    
    return false;
  }
  
  /// <summary>
  /// True only when the response is stale and has no rows; a fresh response with no rows gives
  /// false.
  /// </summary>
  internal static bool HasNoPowerTransitions(ServerTypes.PowerTransitionsResponse a)
  {
    if (a.IsStale)
    {
      return ArrayModule.IsEmpty<ApiTypes.PowerTransition>(a.RowItems);
    }
    
    return false;
  }
  
  internal static ServerTypes.PowerTransitionCaptureStatusDto DefaultPowerTransitionStatus
  {
    get
    {
      return ServerDependencyCache.PowerTransitionStatus;
    }
  }
  
  /// <summary>
  /// None gives the cached default. A null, empty or whitespace-only state is replaced by a fixed
  /// string, and a null error becomes an empty string.
  /// </summary>
  internal static ServerTypes.PowerTransitionCaptureStatusDto ToPowerTransitionStatus(FSharpOption<BraveBex.PowerTransitionCaptureStatusReply> a)
  {
    if (a == null)
    {
      return DefaultPowerTransitionStatus;
    }
    
    FSharpOption<BraveBex.PowerTransitionCaptureStatusReply> b = a;
    BraveBex.PowerTransitionCaptureStatusReply c = b.Value;
    string i;
    if (string.IsNullOrWhiteSpace(c.State))
    {
      i = ResourceDecoder.LookupString(-1293251676);
    }
    else
    {
      i = c.State;
    }
    
    string n;
    if (c.Error == null)
    {
      n = string.Empty;
    }
    else
    {
      n = c.Error;
    }
    
    return new ServerTypes.PowerTransitionCaptureStatusDto(i, n);
  }
  
  /// <summary>
  /// The transition check comes first, so the reply function b is not invoked at all while
  /// IsTransitioning is true; null is passed as the F# unit argument.
  /// </summary>
  internal static ServerTypes.PowerTransitionCaptureStatusDto GetPowerTransitionStatus(PowerTransitionServerDependencies a, FSharpFunc<Unit, FSharpOption<BraveBex.PowerTransitionCaptureStatusReply>> b)
  {
    if (a.IsTransitioning.Invoke(null))
    {
      return new ServerTypes.PowerTransitionCaptureStatusDto(ResourceDecoder.LookupString(-1293303305), string.Empty);
    }
    
    return ToPowerTransitionStatus(b.Invoke(null));
  }
  
  internal static PowerTransitionServerDependencies DefaultPowerTransitionDependencies
  {
    get
    {
      return ServerDependencyCache.PowerTransitionDependencies;
    }
  }
  
  public static FSharpFunc<FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>, FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>> GetPowerTransitionsHandler()
  {
    return PowerTransitionsHandlers.DefaultInstance;
  }
  
  public static FSharpFunc<FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>, FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>> CreatePowerTransitionsRefreshHandler(ServerTypes.PowerTransitionsRefreshRequest a)
  {
    return new PowerTransitionsRefreshHandler(a);
  }
  
  public static FSharpFunc<FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>, FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>> CreateTextHandler(string a)
  {
    return new CommandByIdHandler(a);
  }
  
  public static FSharpFunc<FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>, FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>> GetCaptureHandler()
  {
    return CaptureHandlers.DefaultInstance;
  }
  
  public static FSharpFunc<FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>, FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>> CreatePowerTransitionCaptureHandler(ServerTypes.PowerTransitionCaptureRequest a)
  {
    return new PowerTransitionCaptureHandler(a);
  }
  
  internal static ServerTypes.PatchesResponse ToPatchesResponse(FSharpOption<PatchInventory.PatchInventorySnapshot> a)
  {
    // Some snapshot: ledgers and digest counts are copied, and the last-success time and capture
    // time are formatted with the same format string. The stale flag is set once the capture is at
    // least 24 hours old: captured 23h59m ago gives false, exactly 24h gives true. The comparison
    // uses DateTime.UtcNow, so CapturedAt is treated as UTC.
    if (a != null)
    {
      FSharpOption<PatchInventory.PatchInventorySnapshot> b = a;
      PatchInventory.PatchInventorySnapshot c = b.Value;
      ApiTypes.PatchLedger[] i = PatchInventory.ToPatchLedgers(c);
      FSharpOption<int> k = c.Digest.PendingCount;
      FSharpOption<int> l = c.Digest.FailedCount;
      FSharpOption<DateTime> e = c.Digest.LastUpdateSuccessAt;
      FSharpOption<string> m;
      if (e != null)
      {
        FSharpOption<DateTime> f = e;
        DateTime g = f.Value;
        m = FSharpOption<string>.Some(g.ToString(ResourceDecoder.LookupString(-1293243366)));
      }
      else
      {
        m = null;
      }
      
      return new ServerTypes.PatchesResponse(i, k, l, m, InfoTypes.updateSourceToString(c.Digest.updateSource), FSharpOption<string>.Some(c.CapturedAt.ToString(ResourceDecoder.LookupString(-1293243366))), c.Note, FSharpOption<string>.Some(c.Identifier), DateTime.UtcNow - c.CapturedAt >= TimeSpan.FromHours(24d));
    }
    
    // With no snapshot the response has no ledgers, counts or timestamps, an unknown update
    // source, and is marked stale.
    return new ServerTypes.PatchesResponse(Array.Empty<ApiTypes.PatchLedger>(), null, null, null, InfoTypes.updateSourceToString(InfoTypes.UpdateSource.UpdateSourceUnknown), null, null, null, true);
  }
  
  internal static ServiceLifecycle.LinuxLifecycleContext CreateLifecycleContext()
  {
    // Every probe (product name present, systemd directories, a command on PATH, init system) runs
    // again on each call; nothing is cached here.
    return new ServiceLifecycle.LinuxLifecycleContext(WindowsSystemInfo.ProductName != null, ServiceLifecycle.HasSystemdDirectories(), ServiceLifecycle.IsOnPath(ResourceDecoder.LookupString(-1293303314)), ServiceLifecycle.HasInitSystemOnLinux(), CommandRunner2.Instance, DefaultReadinessCheck.Instance, AlternateReadinessCheck.Instance);
  }
  
  public static FSharpFunc<FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>, FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>> DispatchEvent(State.Event a)
  {
    // The event is dispatched before the queue is read, so the handler's queue already contains
    // this event; reversing the two steps would leave it out.
    State.store.Dispatch(State.Actions.NewAddEvent(new State.EventAction(a)));
    FSharpx.Collections.Queue<State.Event> b = State.store.GetState().events;
    return new EventQueueHandler(b);
  }
  
  public static FeedbackProxyDependencies CreateFeedbackProxyDependencies()
  {
    return new FeedbackProxyDependencies(AccountProvider.Instance, DeviceIdentityProvider.Instance, FeedbackDependencyC.Instance, FeedbackDependencyD.Instance, FeedbackDependencyE.Instance);
  }
  
  internal static string FormatFeedbackMessage(FeedbackProxyDependencies a, Guid b, string c)
  {
    // Formats the Guid with the same format string that NormalizeId applies to Guid input.
    string d = b.ToString(ResourceDecoder.LookupString(-1293296016));
    string e = FeedbackPollCommand.BuildIdentityQuery(a.DeviceIdentityReader.Invoke(null));
    // Builds the message from a four-argument format: a fixed string, the formatted Guid, c, and
    // the identity query built from the current device identity.
    return PrintfModule.PrintFormatToStringThen<string>(new PrintfFormat<string, Unit, string, string, Tuple<string, string, string, string>>(ResourceDecoder.LookupString(-1293303330), new object[]{ResourceDecoder.LookupString(-1293205188), d, c, e}, null));
  }
}
