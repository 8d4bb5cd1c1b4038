// The private helpers DiagnosticsService's handlers call: the caller check, and the conversions
// between the wire messages and the readers' queries and results.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Net.Sockets;
using Microsoft.AspNetCore.Connections.Features;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Threading;
using Grpc.Core;

public sealed partial class DiagnosticsService
{
    /// <summary>
    /// A call is allowed when its caller is an administrator: on the Unix socket, the peer
    /// credentials (SO_PEERCRED) name user id 0. Callers that cannot be identified are refused.
    /// </summary>
    private static bool IsCallAllowed(ServerCallContext context)
    {
        Socket socket = context.GetHttpContext()?.Features.Get<IConnectionSocketFeature>()?.Socket;
        if (socket == null || socket.AddressFamily != AddressFamily.Unix || !OperatingSystem.IsLinux()) return false;
        byte[] cred = new byte[12];
        // struct ucred { pid_t pid; uid_t uid; gid_t gid; }: SOL_SOCKET = 1, SO_PEERCRED = 17.
        if (socket.GetRawSocketOption(1, 17, cred) != cred.Length) return false;
        return BitConverter.ToUInt32(cred, 4) == 0u;
    }

    private static TextMessage BuildServiceStatus(bool isAdmin, Architecture architecture, bool checksPassed, string detail)
    {
        Detail status = !isAdmin ? Detail.Unauthorized
            : architecture != Architecture.X64 ? Detail.NoSupportedSensors
            : !checksPassed ? Detail.Partial
            : Detail.Ready;
        return new TextMessage { Version = GetServiceVersion(), Status = status, StatusDetail = detail ?? status.ToString() };
    }

    private static string GetServiceVersion() =>
        typeof(DiagnosticsService).Assembly.GetCustomAttribute<AssemblyInformationalVersionAttribute>()?.InformationalVersion
        ?? typeof(DiagnosticsService).Assembly.GetName().Version?.ToString() ?? "0.0.0";

    /// <summary>The process id at the end of the peer address ("pipe:1234"); 0 when there is none.</summary>
    private static int GetPeerProcessId(string peer)
    {
        if (string.IsNullOrEmpty(peer)) return 0;
        int i = peer.Length;
        while (i > 0 && char.IsDigit(peer[i - 1])) i--;
        return i < peer.Length && int.TryParse(peer.Substring(i), out int pid) ? pid : 0;
    }

    private static void CancelIfPeerExited(int peerProcessId, CancellationTokenSource source)
    {
        try
        {
            using Process peer = Process.GetProcessById(peerProcessId);
            if (!peer.HasExited) return;
        }
        catch (ArgumentException)
        {
        }
        try { source.Cancel(); } catch (ObjectDisposedException) { }
    }

    /// <summary>A usable traceroute target is a host name or an IP address, nothing else.</summary>
    private static bool IsUsableTarget(string target) =>
        target.Length > 0 && target.Length <= 253 && Uri.CheckHostName(target) != UriHostNameType.Unknown;

    private static string QuoteArgument(string argument) => "\"" + argument.Replace("\"", "\\\"") + "\"";

    private static string ParseTraceLine(string line)
    {
        string trimmed = line.Trim();
        return trimmed.Length == 0 ? null : trimmed;
    }

    private static EventLogQuery ToEventLogQuery(EventLogRequest request, DateTimeOffset now)
    {
        DateTimeOffset since = DateTimeOffset.TryParse(request.InitialSinceTimestamp, out DateTimeOffset parsed) ? parsed : now.AddDays(-1);
        return new EventLogQuery(request.Positions.ToList(), request.MaxEventsPerLog > 0 ? request.MaxEventsPerLog : 100, request.IncludeXml, since);
    }

    private static ItemBatch ToItemBatch(EventLogSnapshot snapshot)
    {
        ItemBatch batch = new ItemBatch { Partial = snapshot.Partial };
        batch.Events.AddRange(snapshot.Events);
        batch.Channels.AddRange(snapshot.Channels.Select(ToChannelStatus));
        return batch;
    }

    private static ChannelStatusMessage ToChannelStatus(EventLogChannelStatus c) =>
        new ChannelStatusMessage { Channel = c.Channel, NextRecordId = c.NextRecordId, HasMore = c.HasMore, CursorReset = c.CursorReset, ErrorCode = c.ErrorCode ?? string.Empty };

    private static CrashReportQuery ToCrashReportQuery(BatchMessage request, DateTimeOffset now)
    {
        DateTimeOffset since = request.InitialSinceTimestamp > 0 ? DateTimeOffset.FromUnixTimeMilliseconds(request.InitialSinceTimestamp) : now.AddDays(-7);
        return new CrashReportQuery(request.Positions.ToList(), request.MaxReports > 0 ? request.MaxReports : 50, request.IncludeFrames, since);
    }

    /// <summary>Crash reports are the Application log's "Application Error" and "Windows Error Reporting" events.</summary>
    private static CrashReportSnapshot ReadCrashReports(CrashReportQuery query, CancellationToken token)
    {
        EventLogSnapshot log = EventLogReader.Read(new EventLogQuery(query.Positions, 1000, false, query.Since), token);
        List<CrashReportMessage> reports = log.Events
            .Where(e => e.Channel == "Application" && (e.Provider == "Application Error" || e.Provider == "Windows Error Reporting"))
            .Take(query.MaxReports)
            .Select(e => new CrashReportMessage { TimeCreated = e.TimeCreated, Application = e.Provider, ReportKind = e.EventId.ToString(), Module = e.Message })
            .ToList();
        return new CrashReportSnapshot(reports, log.Channels, log.Partial);
    }

    private static CrashReports ToCrashReports(CrashReportSnapshot snapshot)
    {
        CrashReports reply = new CrashReports();
        reply.Reports.AddRange(snapshot.Reports);
        reply.Channels.AddRange(snapshot.Channels.Select(ToChannelStatus));
        return reply;
    }

    private const string LocalDumpsKey = @"SOFTWARE\Microsoft\Windows\Windows Error Reporting\LocalDumps";

    /// <summary>Crash capture is Windows Error Reporting's LocalDumps registry key: query, switch on or off.</summary>
    private static CrashCaptureSettings.CaptureState ApplyCrashCapture(CrashCaptureRequestMode mode)
    {
        using Microsoft.Win32.RegistryKey machine = Microsoft.Win32.RegistryKey.OpenBaseKey(Microsoft.Win32.RegistryHive.LocalMachine, Microsoft.Win32.RegistryView.Registry64);
        if (mode == CrashCaptureRequestMode.Disabled)
        {
            machine.DeleteSubKeyTree(LocalDumpsKey, false);
        }
        else if (mode != CrashCaptureRequestMode.Query)
        {
            using Microsoft.Win32.RegistryKey created = machine.CreateSubKey(LocalDumpsKey);
            created.SetValue("DumpType", mode == CrashCaptureRequestMode.EnabledWithLocalDumps ? 2 : 1, Microsoft.Win32.RegistryValueKind.DWord);
        }
        using Microsoft.Win32.RegistryKey key = machine.OpenSubKey(LocalDumpsKey);
        if (key == null) return new CrashCaptureSettings.CaptureState("Disabled", string.Empty, 0, false);
        string folder = Environment.ExpandEnvironmentVariables(key.GetValue("DumpFolder") as string ?? @"%LOCALAPPDATA%\CrashDumps");
        int count = System.IO.Directory.Exists(folder) ? System.IO.Directory.GetFiles(folder, "*.dmp").Length : 0;
        return new CrashCaptureSettings.CaptureState("Enabled", folder, count, false);
    }

    private static Device ToCrashCaptureDevice(CrashCaptureSettings.CaptureState state) =>
        new Device { State = state.State, DumpFolder = state.DumpFolder, DumpCount = state.DumpCount, FleetOwned = state.FleetOwned };

    private sealed record PowerTransitionRequestModel(IReadOnlyList<NameValueMessage> Filters, long SinceUnixMilliseconds, int MaxEntries, int IncludeAttribution);

    private static PowerTransitionRequestModel ToPowerTransitionRequest(StatsSnapshot request) =>
        new PowerTransitionRequestModel(request.Values.ToList(), request.Timestamp, request.SampleCount, request.ErrorCount);

    private static SessionSnapshot ToTransitionLine(PackageManifest manifest) =>
        new SessionSnapshot { Field1 = manifest.OsName ?? string.Empty, Field2 = manifest.OsVersion ?? string.Empty, Field5 = manifest.Source ?? string.Empty };

    private static string ToAttributionLine(string attribution) => attribution;

    private static PowerTransitionCaptureStatus ToCaptureStatus(PowerTransitionCapture.CaptureState state) =>
        new PowerTransitionCaptureStatus { ErrorCode = state.State, ErrorMessage = state.Error };

    private static SummaryMessage ReadSummary(Func<SummaryMessage> provider)
    {
        try
        {
            return provider();
        }
        catch (Exception e)
        {
            return new SummaryMessage { UnavailableReason = e.Message };
        }
    }

    private static RecordMessage2 ToMetricsStatus(LookupKey snapshot, string message)
    {
        MetricsStatus status = snapshot.Status;
        return new RecordMessage2
        {
            Running = status.IsRunning(),
            Message = message,
            DurationSeconds = (int)(status.GetWindow()?.Duration.TotalSeconds ?? 0),
            IntervalSeconds = (int)(status.GetWindow()?.Interval.TotalSeconds ?? 0),
            StartedAtUnixMs = status.StartedAt?.ToUnixTimeMilliseconds() ?? 0
        };
    }
}
