/*
 * Wraps the program's data stores, sensor service calls, system queries and clocks as F# function
 * objects, so CollectorPush can take them as first-class dependencies. Most classes here carry no
 * fields and expose one shared Instance. Each Invoke forwards its argument, often after unpacking
 * a tuple, to one static call and returns that call's result unchanged. A few classes keep state
 * fixed at construction: CrashReportMapper holds a fingerprint and a map, DatasetCommitStep holds
 * a dependency record, and ClockFunction holds a clock. PartialLogger and StringActionWrapper hold
 * the curried printer that ChannelStatusLogger builds. DatasetCommitStep is a two-argument folder
 * that threads a running Result across dataset commits.
 */
using System;
using System.Globalization;
using System.IO;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Control;
using Microsoft.FSharp.Core;

namespace Renvato
{
  public static partial class CollectorPush
  {
    internal sealed partial class ChannelStatusLogger : FSharpFunc<BraveBex.EventLogChannelStatus, Unit>
    {
      /// <summary>
      /// Prints one line to standard output for a channel status. The looked-up format text has two
      /// string holes, filled first with the channel name and then with the error code. The format
      /// and the printer are built anew on every call.
      /// </summary>
      public override Unit Invoke(BraveBex.EventLogChannelStatus status)
      {
        // The five-parameter format type records the two string holes as a tuple type. It is
        // assigned to the four-parameter base type that PrintFormatLineToTextWriter accepts. The
        // looked-up text has to carry two string placeholders to match this type.
        PrintfFormat<FSharpFunc<string, FSharpFunc<string, Unit>>, TextWriter, Unit, Unit> format =
          new PrintfFormat<FSharpFunc<string, FSharpFunc<string, Unit>>, TextWriter, Unit, Unit, Tuple<string, string>>(
            ResourceDecoder.LookupString(-1293169291));

        // The printer is curried: applying the first string returns a function that waits for the
        // second string, and applying that one writes the line.
        FSharpFunc<string, FSharpFunc<string, Unit>> printer =
          PrintfModule.PrintFormatLineToTextWriter(Console.Out, format);

        // InvokeFast applies both arguments to the PartialLogger wrapper in turn. The channel name
        // fills the first placeholder and the error code the second, so swapping these two
        // arguments would swap the printed fields.
        return FSharpFunc<string, string>.InvokeFast<Unit>(
          new PartialLogger(printer),
          status.ChannelName,
          status.ErrorCode);
      }
    }

    /// <summary>
    /// Curried two-string function that defers to the wrapped printer. Applying one string returns
    /// a StringActionWrapper around the printer's partial application.
    /// </summary>
    [global::System.Serializable]
    internal sealed class PartialLogger : FSharpFunc<string, FSharpFunc<string, Unit>>
    {
      /// <summary>
      /// The full curried printer, captured once at construction and shared by every application.
      /// </summary>
      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      public FSharpFunc<string, FSharpFunc<string, Unit>> innerFunction;

      [global::System.Diagnostics.DebuggerNonUserCode]
      internal PartialLogger(FSharpFunc<string, FSharpFunc<string, Unit>> innerFunction)
      {
        this.innerFunction = innerFunction;
      }

      /// <summary>
      /// Applies only the first argument to the inner printer. The line is completed only when the
      /// returned wrapper receives the second string. Whatever the parameter name says,
      /// ChannelStatusLogger passes the channel name here.
      /// </summary>
      public override FSharpFunc<string, Unit> Invoke(string logName) =>
        new StringActionWrapper(innerFunction.Invoke(logName));
    }

    /// <summary>
    /// One-string function that passes its argument straight to the partially applied printer it
    /// holds.
    /// </summary>
    [global::System.Serializable]
    internal sealed class StringActionWrapper : FSharpFunc<string, Unit>
    {
      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      public FSharpFunc<string, Unit> innerAction;

      [global::System.Diagnostics.DebuggerNonUserCode]
      internal StringActionWrapper(FSharpFunc<string, Unit> innerAction)
      {
        this.innerAction = innerAction;
      }

      /// <summary>
      /// Whatever the parameter name says, ChannelStatusLogger supplies the error code here, and
      /// this call completes the printed line.
      /// </summary>
      public override Unit Invoke(string computerName) =>
        innerAction.Invoke(computerName);
    }

    /// <summary>
    /// Folder step over dataset commits. It takes the Result accumulated so far and one commit,
    /// records the commit's upload state through deps, and returns the combined Result, keeping the
    /// first error seen.
    /// </summary>
    [global::System.Serializable]
    internal sealed class DatasetCommitStep : OptimizedClosures.FSharpFunc<FSharpResult<Unit, string>, DatasetCommit, FSharpResult<Unit, string>>
    {
      /// <summary>
      /// Dependency record that supplies the remark parser and the upload-state advancer used on
      /// every commit.
      /// </summary>
      public CollectorPushDependencies deps;

      [global::System.Diagnostics.DebuggerNonUserCode]
      internal DatasetCommitStep(CollectorPushDependencies deps)
      {
        this.deps = deps;
      }

      /// <summary>
      /// Both dependency calls run for every commit, whatever pushResultSoFar holds. An error
      /// earlier in the fold therefore does not stop later commits from having their upload state
      /// advanced.
      /// </summary>
      public override FSharpResult<Unit, string> Invoke(
          FSharpResult<Unit, string> pushResultSoFar,
          DatasetCommit commit)
      {
        // The remark is optional. When it is None, which F# represents as null, the pattern does
        // not match and the parse call is skipped.
        if (commit.remark is FSharpOption<string> remarkOption)
        {
          string v = remarkOption.Value;
          deps.ParseStartTimestamp2.Invoke(v);
        }

        // The new state is built from the commit's dataset id, revision and commit time, in that
        // order.
        FSharpResult<DatasetUploadStateData.UploadState, string> stateResult =
          deps.AdvanceUploadState.Invoke(
            new DatasetUploadStateData.UploadState(commit.datasetId,
              commit.revision,
              commit.committedAt));

        // Error precedence, traced. Prior Ok with state Ok gives Ok. Prior Ok with state Error e
        // gives Error e. Prior Error p gives Error p whatever the state result, so the earliest
        // error carries through the whole fold.
        if (pushResultSoFar is { IsOk: true } &&
            stateResult is not { IsOk: true }) {
          return FSharpResult<Unit, string>.NewError(
            stateResult.ErrorValue);
        }
        else if (pushResultSoFar is not { IsOk: true })
        {
          return FSharpResult<Unit, string>.NewError(
            pushResultSoFar.ErrorValue);
        }
        else
        {
          // F# represents unit as null, so Ok carries null.
          return FSharpResult<Unit, string>.NewOk(null);
        }
      }
    }

    /// <summary>
    /// Maps sensor crash reports to API crash reports. The same fingerprint and map, fixed at
    /// construction, are applied to every report.
    /// </summary>
    [global::System.Serializable]
    internal sealed class CrashReportMapper : FSharpFunc<BraveBex.CrashReport, ApiTypes.CrashReport>
    {
      public string fingerprint;

      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      public FSharpMap<string, string> driverHashByBasename;

      [global::System.Diagnostics.DebuggerNonUserCode]
      internal CrashReportMapper(string fingerprint, FSharpMap<string, string> driverHashByBasename)
      {
        this.fingerprint = fingerprint;
        this.driverHashByBasename = driverHashByBasename;
      }

      /// <summary>
      /// Argument order matters: the fingerprint comes first, then the map, then the event.
      /// </summary>
      public override ApiTypes.CrashReport Invoke(BraveBex.CrashReport ev) =>
        IngestMapping.ToApiCrashReport(fingerprint, driverHashByBasename, ev);
    }

    [global::System.Serializable]
    internal sealed class ChangeLogDateSelector : FSharpFunc<ApiTypes.ChangeLog, FSharpOption<DateTime>>
    {
      [global::System.Diagnostics.DebuggerNonUserCode]
      internal ChangeLogDateSelector()
      {
      }

      internal static readonly ChangeLogDateSelector Instance = new ChangeLogDateSelector();

      /// <summary>
      /// Turns a change log's date text into an optional UTC DateTime.
      /// </summary>
      public override FSharpOption<DateTime> Invoke(ApiTypes.ChangeLog c)
      {
        DateTime utc;

        // A null provider means the current culture's date formats are used. AssumeUniversal makes
        // text without an offset count as UTC. AdjustToUniversal converts text that has an offset,
        // so a time written with +02:00 comes back two hours earlier. Text that does not parse, or
        // a null change_date, yields None.
        if (DateTime.TryParse(c.change_date, null, DateTimeStyles.AssumeUniversal | DateTimeStyles.AdjustToUniversal, out utc))
        {
          return FSharpOption<DateTime>.Some(utc);
        }
        else
        {
          // F# represents None of an option as null.
          return null;
        }
      }
    }

    [global::System.Serializable]
    internal sealed class FlagQuery : FSharpFunc<Unit, bool>
    {
      [global::System.Diagnostics.DebuggerNonUserCode]
      internal FlagQuery()
      {
      }

      /// <summary>
      /// The class holds no fields, so this single shared instance serves every caller.
      /// </summary>
      internal static readonly FlagQuery Instance = new FlagQuery();

      /// <summary>
      /// Asks PlatformInfo on each call; nothing is cached here.
      /// </summary>
      public override bool Invoke(Unit unitVar0) =>
        PlatformInfo.IsSupportedOs();
    }

    [global::System.Serializable]
    internal sealed class UtcNowProvider : FSharpFunc<Unit, DateTime>
    {
      [global::System.Diagnostics.DebuggerNonUserCode]
      internal UtcNowProvider()
      {
      }

      internal static readonly UtcNowProvider Instance = new UtcNowProvider();

      /// <summary>
      /// Reads the system clock anew on every call. CollectionTimeProvider below behaves the same
      /// way.
      /// </summary>
      public override DateTime Invoke(Unit unitVar0) =>
        DateTime.UtcNow;
    }

    [global::System.Serializable]
    internal sealed class SystemInfoQuery : FSharpFunc<bool, InfoTypes.SystemInfo>
    {
      [global::System.Diagnostics.DebuggerNonUserCode]
      internal SystemInfoQuery()
      {
      }

      internal static readonly SystemInfoQuery Instance = new SystemInfoQuery();

      /// <summary>
      /// The caller's flag becomes the first option. The second option is always false, and the
      /// clock probe is always Coarse.
      /// </summary>
      public override InfoTypes.SystemInfo Invoke(bool useCache) =>
        WindowsSystemInfo.GetSystemInfo(
          new SystemInfoCache.GetOptions(useCache,
            false,
            SystemInfoCache.ClockProbe.Coarse));
    }

    [global::System.Serializable]
    internal sealed class WindowsInfoStringQuery : FSharpFunc<Unit, FSharpOption<string>>
    {
      [global::System.Diagnostics.DebuggerNonUserCode]
      internal WindowsInfoStringQuery()
      {
      }

      internal static readonly WindowsInfoStringQuery Instance = new WindowsInfoStringQuery();

      /// <summary>
      /// Returns None or Some exactly as WindowsSystemInfo gives it. This class makes no fallback
      /// to the Alt query.
      /// </summary>
      public override FSharpOption<string> Invoke(Unit unitVar0) =>
        WindowsSystemInfo.GetPreferredValue();
    }

    [global::System.Serializable]
    internal sealed class WindowsInfoStringQueryAlt : FSharpFunc<Unit, FSharpOption<string>>
    {
      [global::System.Diagnostics.DebuggerNonUserCode]
      internal WindowsInfoStringQueryAlt()
      {
      }

      internal static readonly WindowsInfoStringQueryAlt Instance = new WindowsInfoStringQueryAlt();

      /// <summary>
      /// Same shape as WindowsInfoStringQuery, but it reads GetFilteredIdentifier instead.
      /// </summary>
      public override FSharpOption<string> Invoke(Unit unitVar0) =>
        WindowsSystemInfo.GetFilteredIdentifier();
    }

    [global::System.Serializable]
    internal sealed class SystemStringQuery : FSharpFunc<Unit, FSharpOption<string>>
    {
      [global::System.Diagnostics.DebuggerNonUserCode]
      internal SystemStringQuery()
      {
      }

      internal static readonly SystemStringQuery Instance = new SystemStringQuery();

      /// <summary>
      /// Host name result, passed through unchanged, including None.
      /// </summary>
      public override FSharpOption<string> Invoke(Unit unitVar0) =>
        SystemInfo.GetHostName();
    }

    [global::System.Serializable]
    internal sealed class SystemStringQueryAlt : FSharpFunc<Unit, FSharpOption<string>>
    {
      [global::System.Diagnostics.DebuggerNonUserCode]
      internal SystemStringQueryAlt()
      {
      }

      internal static readonly SystemStringQueryAlt Instance = new SystemStringQueryAlt();

      /// <summary>
      /// Logged-on user result, passed through unchanged, including None.
      /// </summary>
      public override FSharpOption<string> Invoke(Unit unitVar0) =>
        SystemInfo.GetLoggedOnUser();
    }

    [global::System.Serializable]
    internal sealed class CachedSystemInfoLookup : FSharpFunc<TimeSpan, FSharpOption<InfoTypes.SystemInfo>>
    {
      [global::System.Diagnostics.DebuggerNonUserCode]
      internal CachedSystemInfoLookup()
      {
      }

      internal static readonly CachedSystemInfoLookup Instance = new CachedSystemInfoLookup();

      /// <summary>
      /// Passes the caller's TimeSpan to TryReadCachedInfo together with a fixed two-minute
      /// TimeSpan. Changing the fixed value changes it for every user of this shared instance.
      /// </summary>
      public override FSharpOption<InfoTypes.SystemInfo> Invoke(TimeSpan age) =>
        StoreData.TryReadCachedInfo(age,
          TimeSpan.FromMinutes(2));
    }

    [global::System.Serializable]
    internal sealed class SystemInfoStore : FSharpFunc<InfoTypes.SystemInfo, Unit>
    {
      [global::System.Diagnostics.DebuggerNonUserCode]
      internal SystemInfoStore()
      {
      }

      internal static readonly SystemInfoStore Instance = new SystemInfoStore();

      public override Unit Invoke(InfoTypes.SystemInfo info)
      {
        // Writes the info to the cache store; F# unit is returned as null.
        StoreData.SaveInfoCache(info);
        return null;
      }
    }

    [global::System.Serializable]
    internal sealed class MetricsStatusQuery : FSharpFunc<Unit, FSharpOption<BraveBex.MetricsManagerStatusReply>>
    {
      [global::System.Diagnostics.DebuggerNonUserCode]
      internal MetricsStatusQuery()
      {
      }

      internal static readonly MetricsStatusQuery Instance = new MetricsStatusQuery();

      /// <summary>
      /// Same shape as MetricsStatusFallbackQuery, but it calls QueryStatus. The option reply is
      /// returned as the service gives it.
      /// </summary>
      public override FSharpOption<BraveBex.MetricsManagerStatusReply> Invoke(Unit unitVar0) =>
        Renvato.Sensors.L2Service.QueryStatus();
    }

    [global::System.Serializable]
    internal sealed class MetricsStatusFallbackQuery : FSharpFunc<Unit, FSharpOption<BraveBex.MetricsManagerStatusReply>>
    {
      [global::System.Diagnostics.DebuggerNonUserCode]
      internal MetricsStatusFallbackQuery()
      {
      }

      internal static readonly MetricsStatusFallbackQuery Instance = new MetricsStatusFallbackQuery();

      /// <summary>
      /// Same shape as MetricsStatusQuery, but it calls QueryStatusFallback.
      /// </summary>
      public override FSharpOption<BraveBex.MetricsManagerStatusReply> Invoke(Unit unitVar0) =>
        Renvato.Sensors.L2Service.QueryStatusFallback();
    }

    [global::System.Serializable]
    internal sealed class EffectiveMonitoringStatusQuery : FSharpFunc<CollectorConfig.EffectiveMonitoringConfig, FSharpOption<BraveBex.MetricsManagerStatusReply>>
    {
      [global::System.Diagnostics.DebuggerNonUserCode]
      internal EffectiveMonitoringStatusQuery()
      {
      }

      internal static readonly EffectiveMonitoringStatusQuery Instance = new EffectiveMonitoringStatusQuery();

      /// <summary>
      /// Only intervalSeconds and sampleCount from the config reach the sensor service, in that
      /// order. No other config field is read here.
      /// </summary>
      public override FSharpOption<BraveBex.MetricsManagerStatusReply> Invoke(CollectorConfig.EffectiveMonitoringConfig cfg) =>
        Renvato.Sensors.Service.GetMetricsStatusByIds(cfg.intervalSeconds,
          cfg.sampleCount);
    }

    [global::System.Serializable]
    internal sealed class CollectorConfigsProvider : FSharpFunc<Unit, CollectorTypes.CollectorConfig[]>
    {
      [global::System.Diagnostics.DebuggerNonUserCode]
      internal CollectorConfigsProvider()
      {
      }

      internal static readonly CollectorConfigsProvider Instance = new CollectorConfigsProvider();

      /// <summary>
      /// Reads the configs anew on each call; this class keeps no copy.
      /// </summary>
      public override CollectorTypes.CollectorConfig[] Invoke(Unit unitVar0) =>
        CollectorConfig.GetAllConfigs();
    }

    [global::System.Serializable]
    internal sealed class ProcessMetricsHandler : FSharpFunc<BraveBex.ProcessMetricsRequest, FSharpOption<BraveBex.ProcessMetricsReply>>
    {
      [global::System.Diagnostics.DebuggerNonUserCode]
      internal ProcessMetricsHandler()
      {
      }

      internal static readonly ProcessMetricsHandler Instance = new ProcessMetricsHandler();

      /// <summary>
      /// Request handler that passes the request through; a None reply is returned as is.
      /// </summary>
      public override FSharpOption<BraveBex.ProcessMetricsReply> Invoke(BraveBex.ProcessMetricsRequest req) =>
        Renvato.Sensors.Service.GetProcessMetricsByRequest(req);
    }

    [global::System.Serializable]
    internal sealed class EventLogHandler : FSharpFunc<BraveBex.EventLogRequest, FSharpOption<BraveBex.EventLogReply>>
    {
      [global::System.Diagnostics.DebuggerNonUserCode]
      internal EventLogHandler()
      {
      }

      internal static readonly EventLogHandler Instance = new EventLogHandler();

      /// <summary>
      /// Request handler that passes the event log request through; a None reply is returned as is.
      /// </summary>
      public override FSharpOption<BraveBex.EventLogReply> Invoke(BraveBex.EventLogRequest req) =>
        Renvato.Sensors.Service.GetEventLog(req);
    }

    [global::System.Serializable]
    internal sealed class CrashReportHandler : FSharpFunc<BraveBex.CrashReportRequest, FSharpOption<BraveBex.CrashReportReply>>
    {
      [global::System.Diagnostics.DebuggerNonUserCode]
      internal CrashReportHandler()
      {
      }

      internal static readonly CrashReportHandler Instance = new CrashReportHandler();

      /// <summary>
      /// Request handler that passes the crash report request through; a None reply is returned as
      /// is.
      /// </summary>
      public override FSharpOption<BraveBex.CrashReportReply> Invoke(BraveBex.CrashReportRequest req) =>
        Renvato.Sensors.Service.GetCrashReport(req);
    }

    [global::System.Serializable]
    internal sealed class CrashCaptureReset : FSharpFunc<Unit, Unit>
    {
      [global::System.Diagnostics.DebuggerNonUserCode]
      internal CrashCaptureReset()
      {
      }

      internal static readonly CrashCaptureReset Instance = new CrashCaptureReset();

      public override Unit Invoke(Unit unitVar0)
      {
        // Asks CrashCaptureFleet to apply crash capture. Any result from that call is dropped, and
        // unit is returned as null.
        CrashCaptureFleet.TryApplyCrashCapture();
        return null;
      }
    }

    [global::System.Serializable]
    internal sealed class EventLogCursorReader : FSharpFunc<string, Tuple<string, ulong>[]>
    {
      [global::System.Diagnostics.DebuggerNonUserCode]
      internal EventLogCursorReader()
      {
      }

      internal static readonly EventLogCursorReader Instance = new EventLogCursorReader();

      /// <summary>
      /// Returns the stored string and ulong pairs kept under the given key.
      /// </summary>
      public override Tuple<string, ulong>[] Invoke(string eventName) =>
        EventLogCursorData.readCursor(eventName);
    }

    [global::System.Serializable]
    internal sealed class EventLogCursorWriter : FSharpFunc<Tuple<string, Tuple<string, ulong>[]>, FSharpResult<Unit, string>>
    {
      [global::System.Diagnostics.DebuggerNonUserCode]
      internal EventLogCursorWriter()
      {
      }

      internal static readonly EventLogCursorWriter Instance = new EventLogCursorWriter();

      /// <summary>
      /// Unpacks the key and the entries from the tuple and saves them. The Result from SaveCursors
      /// is returned, so callers see a failed write as Error.
      /// </summary>
      public override FSharpResult<Unit, string> Invoke(Tuple<string, Tuple<string, ulong>[]> pair)
      {
        string               eventName = pair.Item1;
        Tuple<string, ulong>[] entries  = pair.Item2;

        return EventLogCursorData.SaveCursors(eventName, entries);
      }
    }

    [global::System.Serializable]
    internal sealed class PrefixedEventLogCursorReader : FSharpFunc<string, Tuple<string, ulong>[]>
    {
      [global::System.Diagnostics.DebuggerNonUserCode]
      internal PrefixedEventLogCursorReader()
      {
      }

      internal static readonly PrefixedEventLogCursorReader Instance = new PrefixedEventLogCursorReader();

      /// <summary>
      /// Prepends a fixed looked-up prefix to the key. PrefixedEventLogCursorWriter builds its key
      /// with the same prefix, so the two must stay in step, or reads will miss what was written.
      /// </summary>
      public override Tuple<string, ulong>[] Invoke(string computerName) =>
        EventLogCursorData.readCursor(ResourceDecoder.LookupString(-1293169504) + computerName);
    }

    [global::System.Serializable]
    internal sealed class PrefixedEventLogCursorWriter : FSharpFunc<Tuple<string, Tuple<string, ulong>[]>, FSharpResult<Unit, string>>
    {
      [global::System.Diagnostics.DebuggerNonUserCode]
      internal PrefixedEventLogCursorWriter()
      {
      }

      internal static readonly PrefixedEventLogCursorWriter Instance = new PrefixedEventLogCursorWriter();

      public override FSharpResult<Unit, string> Invoke(Tuple<string, Tuple<string, ulong>[]> pair)
      {
        string               computerName = pair.Item1;
        Tuple<string, ulong>[] entries     = pair.Item2;

        // Uses the same prefix lookup as the reader, so a save and a later read use one key.
        return EventLogCursorData.SaveCursors(ResourceDecoder.LookupString(-1293169504) + computerName,
          entries);
      }
    }

    [global::System.Serializable]
    internal sealed class ProcessCursorParser : FSharpFunc<string, FSharpOption<ProcessInstanceCursorData.Cursor>>
    {
      [global::System.Diagnostics.DebuggerNonUserCode]
      internal ProcessCursorParser()
      {
      }

      internal static readonly ProcessCursorParser Instance = new ProcessCursorParser();

      /// <summary>
      /// Returns the option from readCursor unchanged.
      /// </summary>
      public override FSharpOption<ProcessInstanceCursorData.Cursor> Invoke(string computerName) =>
        ProcessInstanceCursorData.readCursor(computerName);
    }

    [global::System.Serializable]
    internal sealed class ProcessCursorWriter : FSharpFunc<Tuple<string, ProcessInstanceCursorData.Cursor>, FSharpResult<Unit, string>>
    {
      [global::System.Diagnostics.DebuggerNonUserCode]
      internal ProcessCursorWriter()
      {
      }

      internal static readonly ProcessCursorWriter Instance = new ProcessCursorWriter();

      public override FSharpResult<Unit, string> Invoke(Tuple<string, ProcessInstanceCursorData.Cursor> pair)
      {
        string                           computerName = pair.Item1;
        ProcessInstanceCursorData.Cursor cursor       = pair.Item2;

        // Unpacks the tuple and returns SaveCursor's Result, so a failed write shows up as Error.
        return ProcessInstanceCursorData.SaveCursor(computerName,
          cursor);
      }
    }

    [global::System.Serializable]
    internal sealed class OperationCursorParser : FSharpFunc<string, FSharpOption<OperationCursorData.Cursor>>
    {
      [global::System.Diagnostics.DebuggerNonUserCode]
      internal OperationCursorParser()
      {
      }

      internal static readonly OperationCursorParser Instance = new OperationCursorParser();

      /// <summary>
      /// Returns the option from readCursor unchanged.
      /// </summary>
      public override FSharpOption<OperationCursorData.Cursor> Invoke(string computerName) =>
        OperationCursorData.readCursor(computerName);
    }

    [global::System.Serializable]
    internal sealed class OperationCursorWriter : FSharpFunc<Tuple<string, OperationCursorData.Cursor>, FSharpResult<Unit, string>>
    {
      [global::System.Diagnostics.DebuggerNonUserCode]
      internal OperationCursorWriter()
      {
      }

      internal static readonly OperationCursorWriter Instance = new OperationCursorWriter();

      public override FSharpResult<Unit, string> Invoke(Tuple<string, OperationCursorData.Cursor> pair)
      {
        string                     computerName = pair.Item1;
        OperationCursorData.Cursor cursor       = pair.Item2;

        // Unpacks the tuple and returns SaveCursor's Result, so a failed write shows up as Error.
        return OperationCursorData.SaveCursor(computerName,
          cursor);
      }
    }

    [global::System.Serializable]
    internal sealed class TextResourceProvider : FSharpFunc<Unit, string>
    {
      [global::System.Diagnostics.DebuggerNonUserCode]
      internal TextResourceProvider()
      {
      }

      internal static readonly TextResourceProvider Instance = new TextResourceProvider();

      /// <summary>
      /// Whatever the class name says, this returns the string built by CollectSystemInfo.
      /// </summary>
      public override string Invoke(Unit unitVar0) =>
        SystemInfoCollector.CollectSystemInfo();
    }

    [global::System.Serializable]
    internal sealed class EventTimestampValidator : FSharpFunc<Tuple<string, TimeSpan, bool>, FSharpResult<bool, string>>
    {
      [global::System.Diagnostics.DebuggerNonUserCode]
      internal EventTimestampValidator()
      {
      }

      internal static readonly EventTimestampValidator Instance = new EventTimestampValidator();

      /// <summary>
      /// Unpacks the three tuple items and passes them to CheckCooldown in the same order. The
      /// Result is returned unchanged.
      /// </summary>
      public override FSharpResult<bool, string> Invoke(Tuple<string, TimeSpan, bool> argTuple)
      {
        string    eventName         = argTuple.Item1;
        TimeSpan    beginningFromEnd  = argTuple.Item2;
        bool        publish           = argTuple.Item3;

        return EventTimestampData.CheckCooldown(eventName,
          beginningFromEnd,
          publish);
      }
    }

    [global::System.Serializable]
    internal sealed class EventTimestampLookup : FSharpFunc<string, FSharpOption<EventTimestamp>>
    {
      [global::System.Diagnostics.DebuggerNonUserCode]
      internal EventTimestampLookup()
      {
      }

      internal static readonly EventTimestampLookup Instance = new EventTimestampLookup();

      /// <summary>
      /// Returns TryFind's option unchanged.
      /// </summary>
      public override FSharpOption<EventTimestamp> Invoke(string name) =>
        EventTimestampData.TryFind(name);
    }

    [global::System.Serializable]
    internal sealed class EventTimestampParser : FSharpFunc<string, FSharpResult<EventTimestamp, string>>
    {
      [global::System.Diagnostics.DebuggerNonUserCode]
      internal EventTimestampParser()
      {
      }

      internal static readonly EventTimestampParser Instance = new EventTimestampParser();

      /// <summary>
      /// Whatever the class names say, this class and the next two each forward to a different
      /// EventTimestampData operation: Refresh here, then MarkSeen, then Increment.
      /// </summary>
      public override FSharpResult<EventTimestamp, string> Invoke(string name) =>
        EventTimestampData.Refresh(name);
    }

    [global::System.Serializable]
    internal sealed class EventTimestampResultParser : FSharpFunc<string, FSharpResult<EventTimestamp, string>>
    {
      [global::System.Diagnostics.DebuggerNonUserCode]
      internal EventTimestampResultParser()
      {
      }

      internal static readonly EventTimestampResultParser Instance = new EventTimestampResultParser();

      /// <summary>
      /// Forwards to MarkSeen and returns its Result unchanged.
      /// </summary>
      public override FSharpResult<EventTimestamp, string> Invoke(string name) =>
        EventTimestampData.MarkSeen(name);
    }

    [global::System.Serializable]
    internal sealed class EventTimestampTryParser : FSharpFunc<string, FSharpResult<EventTimestamp, string>>
    {
      [global::System.Diagnostics.DebuggerNonUserCode]
      internal EventTimestampTryParser()
      {
      }

      internal static readonly EventTimestampTryParser Instance = new EventTimestampTryParser();

      /// <summary>
      /// Forwards to Increment and returns its Result unchanged.
      /// </summary>
      public override FSharpResult<EventTimestamp, string> Invoke(string name) =>
        EventTimestampData.Increment(name);
    }

    [global::System.Serializable]
    internal sealed class CollectionRunner : FSharpFunc<bool, Collection.CollectionResult>
    {
      [global::System.Diagnostics.DebuggerNonUserCode]
      internal CollectionRunner()
      {
      }

      internal static readonly CollectionRunner Instance = new CollectionRunner();

      public override Collection.CollectionResult Invoke(bool publish)
      {
        // A publish flag of true marks the run as Manual, and false marks it as Startup. The same
        // flag is also passed on to CollectAsync.
        Collection.CollectionReason reason =
          publish ? Collection.CollectionReason.Manual : Collection.CollectionReason.Startup;

        FSharpAsync<Collection.CollectionResult> asyncGather = Collection.CollectAsync(reason,
          publish);

        // Blocks the calling thread until the async collection finishes. Null for the timeout and
        // the cancellation token selects the defaults. An exception thrown inside the workflow is
        // rethrown here.
        return FSharpAsync.RunSynchronously(asyncGather,
          null,
          null);
      }
    }

    [global::System.Serializable]
    internal sealed class CollectionTimeProvider : FSharpFunc<Unit, DateTime>
    {
      [global::System.Diagnostics.DebuggerNonUserCode]
      internal CollectionTimeProvider()
      {
      }

      internal static readonly CollectionTimeProvider Instance = new CollectionTimeProvider();

      /// <summary>
      /// Reads the system clock anew on every call, the same as UtcNowProvider.
      /// </summary>
      public override DateTime Invoke(Unit unitVar0) =>
        DateTime.UtcNow;
    }

    /// <summary>
    /// Binds an injected clock to the power-transition analysis, so the analysis gets the current
    /// time through that function.
    /// </summary>
    [global::System.Serializable]
    internal sealed class ClockFunction : FSharpFunc<PowerTransitionCache.PowerTransitionRecord[], ServerTypes.PowerTransitionAnalysisResult>
    {
      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      public FSharpFunc<Unit, DateTime> utcNow;

      [global::System.Diagnostics.DebuggerNonUserCode]
      internal ClockFunction(FSharpFunc<Unit, DateTime> utcNow)
      {
        this.utcNow = utcNow;
      }

      /// <summary>
      /// The clock is passed as a function, not as a value, so it is read whenever the analysis
      /// calls it.
      /// </summary>
      public override ServerTypes.PowerTransitionAnalysisResult Invoke(PowerTransitionCache.PowerTransitionRecord[] recs) =>
        BootTimesCommand.AnalyzeWithClock(utcNow,
          recs);
    }

    [global::System.Serializable]
    internal sealed partial class PowerTransitionRecordsProvider : FSharpFunc<Unit, PowerTransitionCache.PowerTransitionRecord[]>
    {
      [global::System.Diagnostics.DebuggerNonUserCode]
      internal PowerTransitionRecordsProvider()
      {
      }

      /// <summary>
      /// Shared instance; the class carries no fields.
      /// </summary>
      internal static readonly PowerTransitionRecordsProvider Instance = new PowerTransitionRecordsProvider();
    }
  }
}
