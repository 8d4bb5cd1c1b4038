/*
 * Runs one external test scenario as a child process and turns the outcome into a
 * ScenarioExecutionResult. ExecuteAsync bounds the run with a deadline and the caller's token,
 * then hands off to RunScenarioAsync, or returns a result at once when the scenario has no
 * execution value. Any exception becomes a failure result. ProcessRunComputation starts the
 * process, gathers its stderr, polls until the loop condition stops, then builds the result.
 */
using System;
using System.Diagnostics;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.FSharp.Control;
using Microsoft.FSharp.Core;

namespace Renvato.ExternalTests;

public static partial class Runner
{
    public static async Task<ScenarioExecutionResult> ExecuteAsync(
        AppTestScenario scenario,
        int durationSeconds,
        string cacheDir,
        string testResourcesDir,
        string cleanupMode,
        FSharpOption<string> matchedPath,
        CancellationToken cancellationToken)
    {
        var startedAt = DateTime.UtcNow;
        // The scenario timeout wins only when it is positive and shorter than durationSeconds. For
        // example, a timeout of 30 with a duration of 60 gives 30. A timeout of 90 or 0 gives 60.
        var effectiveDeadlineSeconds = scenario.scenarioExecution.TimeoutValue is { } timeout && timeout.Value > 0 && timeout.Value < durationSeconds
            ? timeout.Value
            : durationSeconds;

        using var timeoutSource = new CancellationTokenSource();
        timeoutSource.CancelAfter(TimeSpan.FromSeconds(effectiveDeadlineSeconds));
        // Cancels when either the caller cancels or the deadline passes, so later steps need watch
        // only linkedToken.
        using var linkedSource = CancellationTokenSource.CreateLinkedTokenSource(cancellationToken, timeoutSource.Token);
        var linkedToken = linkedSource.Token;

        try
        {
            var executionValue = ReadExecutionValue(scenario.scenarioExecution);
            // Returns a non-running result with zero as its fourth value and an error message
            // ending in the runtime identifier.
            if (executionValue is null)
            {
                return new ScenarioExecutionResult(
                    scenario.scenarioId2,
                    startedAt,
                    DateTime.UtcNow,
                    0,
                    null,
                    false,
                    false,
                    FSharpOption<string>.Some(StringTable.LookupString(-1293415600) + GetRuntimeIdentifier()),
                    null);
            }

            // Awaited inside the try so that faults raised during the run also reach the catch
            // below.
            return await FSharpAsync.StartAsTask(RunScenarioAsync(scenario, durationSeconds, cacheDir, testResourcesDir, cleanupMode, matchedPath, cancellationToken, startedAt, linkedToken, executionValue, null), null, null);
        }
        catch (Exception ex)
        {
            return await FSharpAsync.StartAsTask(BuildFailureResultAsync(scenario, startedAt, ex), null, null);
        }
    }

    private static string ToStringFunction(string value)
    {
        return value.ToString();
    }

    private static FSharpOption<string> ErrorValueSelector(FSharpResult<string, string> result)
    {
        return result.IsError ? FSharpOption<string>.Some(result.ErrorValue) : null;
    }

    private static FSharpOption<string> ErrorOptionSelector(FSharpResult<string, string> result)
    {
        return result.IsError ? FSharpOption<string>.Some(result.ErrorValue) : null;
    }

    private static void EnvironmentVariableSetter(
        int durationSeconds,
        string cacheDir,
        string testResourcesDir,
        string cleanupMode,
        FSharpOption<string> matchedPath,
        ProcessStartInfo processInfo,
        string key,
        string rawValue)
    {
        // Substitution runs in order: path and number placeholders first, then {{cleanup}}, then
        // the directory placeholder using matchedPath.
        processInfo.EnvironmentVariables[key] = ReplaceDirectoryPlaceholder(
            ReplacePathPlaceholdersWithNumber(rawValue, cacheDir, testResourcesDir, durationSeconds).Replace("{{cleanup}}", cleanupMode),
            matchedPath);
    }

    private static async Task<ScenarioExecutionResult> ProcessRunComputation(AppTestScenario scenario, CancellationToken cancellationToken, DateTime startedAt, CancellationToken linkedToken, ProcessStartInfo processInfo)
    {
        AddProcessIdEnvironmentVariable(processInfo);
        using var process = ProcessSupervisor.Create(processInfo);
        var errorBuilder = new StringBuilder();

        process.ErrorDataReceived += (_, e) =>
        {
            switch (e.Data)
            {
                // A null Data marks the end of the stream and adds nothing.
                case null:
                    break;
                default:
                    errorBuilder.AppendLine(e.Data);
                    break;
            }
        };
        // Standard output is still read so the pipe is drained, but its lines are discarded.
        process.OutputDataReceived += (_, e) => NoOpOutputHandler.Instance.Invoke(e);

        // Both handlers are attached before reading starts, so no early line is missed.
        process.BeginOutputReadLine();
        process.BeginErrorReadLine();

        // The same flag cell is passed to the loop condition, the poll step and the result
        // builder, so all three share one exit state.
        var exited = new FSharpRef<bool>(false);
        while (new WaitContinuation(linkedToken, exited).Invoke(null))
        {
            await FSharpAsync.StartAsTask(new PollProcessExit(process, exited).Invoke(null), null, null);
        }

        return await FSharpAsync.StartAsTask(new RunScenarioAsync2(scenario, cancellationToken, startedAt, process, errorBuilder, exited).Invoke(null), null, null);
    }
}
