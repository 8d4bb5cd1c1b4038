/*
 * Turns the app's F# state records for stress, battery and AI tests into compact response records
 * for the frontend, builds a cached route handler, parses stress-group names and cancels running
 * tests. Each status mapper follows the same path: if the state holds a latest report id, it loads
 * that stored result by the id's string form and copies out its submission error, or leaves it
 * None when the lookup returns an error. F# options cross into C# as null for None.
 */
using System;
using System.Threading.Tasks;
using Giraffe;
using Microsoft.AspNetCore.Http;
using Microsoft.FSharp.Core;
using HttpHandler = Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.FSharpFunc<Microsoft.AspNetCore.Http.HttpContext, System.Threading.Tasks.Task<Microsoft.FSharp.Core.FSharpOption<Microsoft.AspNetCore.Http.HttpContext>>>, Microsoft.FSharp.Core.FSharpFunc<Microsoft.AspNetCore.Http.HttpContext, System.Threading.Tasks.Task<Microsoft.FSharp.Core.FSharpOption<Microsoft.AspNetCore.Http.HttpContext>>>>;

namespace Renvato;

public static partial class ServerCommand
{
    /// <summary>Builds a cached handler for the given route, falling back to the default route when none is given.</summary>
    /// <param name="cacheSeconds">The cache duration.</param>
    /// <param name="path">The route path.</param>
    /// <returns>A Giraffe.HttpHandler.</returns>
    internal static HttpHandler BuildRouteHandler(int cacheSeconds, string path)
    {
        // Giraffe's compose operator as an F# function value; InvokeFast passes both handlers in
        // one call, and the left handler runs first, passing on to the right only if it continues.
        FSharpFunc<HttpHandler, FSharpFunc<HttpHandler, HttpHandler>> compose = Giraffe.Core.op_GreaterEqualsGreater;
        // The cache-duration filter runs before the cache-key filter, so both apply before any
        // route matching.
        HttpHandler caching = FSharpFunc<HttpHandler, HttpHandler>.InvokeFast(compose, new CacheDurationFilter(cacheSeconds), CacheKeyFilter.Instance);
        // A null, empty or whitespace-only path falls back to a stored default route instead of
        // matching an empty route.
        string route = string.IsNullOrWhiteSpace(path) ? ResourceDecoder.LookupString(-1293336207) : path;
        // The caching handlers run before the path match, so they wrap whatever the route handler
        // produces.
        return FSharpFunc<HttpHandler, HttpHandler>.InvokeFast(compose, caching, new PathMatchHandler(route));
    }

    /// <summary>Convert StressState to a compact response record for the frontend</summary>
    /// <param name="s">The State.StressState.</param>
    /// <returns>A ServerTypes.StressStatusResponse.</returns>
    internal static ServerTypes.StressStatusResponse MapStressStatus(State.StressState s)
    {
        FSharpOption<string> latestReport;
        FSharpOption<Guid> reportId = s.latestReportId;
        // A null FSharpOption is None, meaning no stress report has been recorded yet.
        if (reportId == null)
        {
            latestReport = null;
        }
        else
        {
            FSharpResult<Stress, string> report = StressData.getStressResult(reportId.Value.ToString());
            // A failed lookup gives None; on success the report's submissionError, itself an
            // option, is passed through unchanged.
            latestReport = report.IsError ? null : report.ResultValue.submissionError;
        }
        FSharpOption<string> reportIdText;
        // The id goes to the frontend as text, so Some(guid) becomes Some of the guid's string and
        // None stays None.
        if (reportId != null)
        {
            reportIdText = FSharpOption<string>.Some(reportId.Value.ToString());
        }
        else
        {
            reportIdText = null;
        }
        return new ServerTypes.StressStatusResponse(s.isRunning, s.runningMethod, s.phaseProgress, s.runningGroup, s.elapsedSeconds, s.staggerActive, s.result, reportIdText, latestReport, s.cpu, s.temperature, s.gpu, s.currentPass);
    }

    /// <summary>Convert stress-group string to StressGroup DU.</summary>
    /// <param name="method">The method.</param>
    /// <returns>A TestTypes.StressGroup.</returns>
    internal static TestTypes.StressGroup ParseStressGroup(string method)
    {
        // Lowercasing makes the match case-insensitive, so "GPU" and "gpu" select the same group;
        // a null method throws here.
        string key = method.ToLowerInvariant();
        if (string.Equals(key, ResourceDecoder.LookupString(-1293263461)))
        {
            return TestTypes.StressGroup.GpuStress;
        }
        if (string.Equals(key, ResourceDecoder.LookupString(-1293195286)))
        {
            return TestTypes.StressGroup.VramStress;
        }
        // Any name that matches neither lookup, including an empty string, is treated as a CPU
        // stress group.
        return TestTypes.StressGroup.CpuStress;
    }

    /// <summary>Cancel all tests: requests cancellation of running tests.</summary>
    /// <returns>A Giraffe.HttpHandler.</returns>
    public static HttpHandler CancelTestsHandler()
    {
        // The runner is cancelled before the store is told, and the state is read only after the
        // dispatch, so the handler returns the test state that includes the cancellation.
        TestRunner.cancel();
        State.store.Dispatch(State.Actions.CancelTests);
        State.TestState state = State.store.GetState().Test;
        return new TestStateHandler2(state);
    }

    /// <summary>Convert BatteryState to a compact response record for the frontend</summary>
    /// <param name="s">The State.BatteryState.</param>
    /// <returns>A ServerTypes.BatteryStatusResponse.</returns>
    internal static ServerTypes.BatteryStatusResponse MapBatteryStatus(State.BatteryState s)
    {
        FSharpOption<string> latestReport;
        FSharpOption<Guid> reportId = s.latestBatteryReportId;
        if (reportId == null)
        {
            latestReport = null;
        }
        else
        {
            FSharpResult<BatteryTest, string> report = BatteryData.getBatteryResult(reportId.Value.ToString());
            // Reads the battery report's submissionErrorValue field; an error result leaves the
            // latest report as None.
            latestReport = report.IsError ? null : report.ResultValue.submissionErrorValue;
        }
        // Unlike the stress and AI responses, the report id goes through as the Guid option
        // itself, not as text.
        return new ServerTypes.BatteryStatusResponse(s.isRunning, s.remainingSeconds, s.levels, s.screens, s.elapsedSeconds, s.phaseProgress, s.currentScreenIndex, s.batteryLevel, s.isCancelled, latestReport, s.result, s.latestBatteryReportId, s.sessionLevels);
    }

    /// <summary>Convert AiState to a compact response record for the frontend</summary>
    /// <param name="s">The State.AiState.</param>
    /// <returns>A ServerTypes.AiStatusResponse.</returns>
    internal static ServerTypes.AiStatusResponse MapAiStatus(State.AiState s)
    {
        FSharpOption<string> latestReport;
        FSharpOption<Guid> reportId = s.latestAiReportId;
        if (reportId == null)
        {
            latestReport = null;
        }
        else
        {
            FSharpResult<AiTest, string> report = AiData.getAiResult(reportId.Value.ToString());
            latestReport = report.IsError ? null : report.ResultValue.submissionErrorMessage;
        }
        FSharpOption<string> reportIdText;
        if (reportId != null)
        {
            reportIdText = FSharpOption<string>.Some(reportId.Value.ToString());
        }
        else
        {
            reportIdText = null;
        }
        // The arguments are positional, so their order must match the AiStatusResponse constructor
        // exactly.
        return new ServerTypes.AiStatusResponse(s.isRunning, s.currentStage, s.elapsedSeconds, s.cpuOk, s.phaseProgress, s.gpuScore, s.gpuFps, s.gpuLatencyMs, s.cpuPrimeScore, s.cpuOps, s.cpuSpeedScore, s.memoryWriteBandwidthMbS, s.memoryReadBandwidthMbS, s.memoryAccessLatencyNs, s.memoryScore, reportIdText, latestReport, s.result);
    }
}
