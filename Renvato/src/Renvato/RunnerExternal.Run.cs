// The rest of RunnerExternal (written from its callers; the module's run functions and output
// helpers were missing): the helper process is this program itself, run with other arguments; it
// signs what it prints (RunExternalCommand.AppendSha256Signature) and the caller reads back only
// output whose signature holds.
using System;
using System.Diagnostics;
using System.Threading;
using System.Threading.Tasks;
using CliWrap;
using CliWrap.Buffered;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;
namespace Renvato
{
    internal static class AppPaths
    {
        internal static string ExecutablePath => Environment.ProcessPath;
        internal static string PlatformSuffix => OperatingSystem.IsWindows() ? ".exe" : string.Empty;
    }

    public static partial class RunnerExternal
    {
        private static FSharpFunc<CliWrap.Builders.ResourcePolicyBuilder, Unit> PriorityPolicy =>
            OperatingSystem.IsWindows() ? AboveNormalPriorityPolicy.Instance : NoOpResourcePolicy.Instance;

        /// <summary>The text the helper signed, or None when the output carries no valid signature.</summary>
        internal static FSharpOption<string> TryVerifiedText(string output)
        {
            if (output == null) return null;
            string text = output.TrimEnd();
            string separator = ResourceDecoder.LookupString(-1293216637);
            int index = text.LastIndexOf(separator, StringComparison.Ordinal);
            if (index < 0) return null;
            string body = text.Substring(0, index);
            string signed;
            // The hasher is one shared instance and not safe for overlapping calls.
            lock (CommandTable.CommandHmac) signed = RunExternalCommand.AppendSha256Signature(body);
            return string.Equals(signed, text, StringComparison.OrdinalIgnoreCase) ? FSharpOption<string>.Some(body) : null;
        }

        internal static string VerifiedText(string output)
        {
            FSharpOption<string> body = TryVerifiedText(output);
            if (body == null) throw new FormatException("helper output without a valid signature");
            return body.Value;
        }

        public static string FormatOutput(string text) => RunExternalCommand.AppendSha256Signature(text);
        public static string FormatJsonOutput(string json) => RunExternalCommand.AppendSha256Signature(json);
        public static string formatError(string output) => VerifiedText(output);
        public static string FilterOutput(string output) => VerifiedText(output);
        public static string DecodeOutput(string output) => VerifiedText(output);
        public static string ParseOutput(string output) => VerifiedText(output);
        public static string TransformName(string line) => VerifiedText(line);
        /// <summary>"{}" for a line that is not a signed record.</summary>
        public static string LineToJson(string line)
        {
            FSharpOption<string> body = TryVerifiedText(line);
            return body == null ? "{}" : body.Value;
        }

        /// <summary>
        /// Runs the helper to its end with its output buffered. A zero timeout means no limit.
        /// </summary>
        public static ExternalResult RunExternal(string executable, FSharpList<string> arguments, TimeSpan timeout, FSharpFunc<string, string> parse, FSharpOption<CancellationToken> cancellationToken)
        {
            CancellationToken outer = cancellationToken == null ? CancellationToken.None : cancellationToken.Value;
            using CancellationTokenSource timeoutCts = new CancellationTokenSource();
            if (timeout > TimeSpan.Zero) timeoutCts.CancelAfter(timeout);
            using CancellationTokenSource linked = CancellationTokenSource.CreateLinkedTokenSource(outer, timeoutCts.Token);
            ResourcePolicyHolder policy = new ResourcePolicyHolder(PriorityPolicy);
            try
            {
                BufferedCommandResult commandResult = Cli.Wrap(executable)
                    .WithArguments(arguments)
                    .WithValidation(CommandResultValidation.None)
                    .WithResourcePolicy(policy.Apply)
                    .ExecuteBufferedAsync(linked.Token).Task.GetAwaiter().GetResult();
                return HandleCommandResult(executable, parse, arguments, commandResult, null);
            }
            catch (Exception exception) when (CancellationExceptionFilter.Instance.Invoke(exception))
            {
                return outer.IsCancellationRequested ? ExternalResult.Cancelled : ExternalResult.TimedOut;
            }
            catch (Exception exception)
            {
                Sentry.SentrySdk.CaptureException(exception);
                return ExternalResult.Failed;
            }
        }

        /// <summary>
        /// Runs the helper and hands each parsed output line to onLine as it comes. Gives None when
        /// cancelled, the timeout marker when the time limit (zero: none) or the inactivity limit
        /// (0: none) is hit, the failure marker on a failed run, else the last parsed line.
        /// </summary>
        public static FSharpOption<string> RunExternal2(string executable, FSharpList<string> arguments, TimeSpan timeout, FSharpFunc<string, string> parse, CancellationToken cancellationToken, FSharpFunc<string, Unit> onLine, long inactivityTimeoutMs)
        {
            FSharpRef<string> lastParsedLine = new FSharpRef<string>(string.Empty);
            FSharpRef<int> pidRef = new FSharpRef<int>(0);
            Stopwatch activitySw = Stopwatch.StartNew();
            OutputLineHandler handler = new OutputLineHandler(parse, onLine, inactivityTimeoutMs, lastParsedLine, pidRef, activitySw);
            using CancellationTokenSource monitorCts = new CancellationTokenSource();
            MonitorState monitor = new MonitorState(inactivityTimeoutMs, pidRef, activitySw, monitorCts);
            using CancellationTokenSource timeoutCts = new CancellationTokenSource();
            if (timeout > TimeSpan.Zero) timeoutCts.CancelAfter(timeout);
            using CancellationTokenSource linked = CancellationTokenSource.CreateLinkedTokenSource(cancellationToken, timeoutCts.Token, monitorCts.Token);
            ResourcePolicyWrapper policy = new ResourcePolicyWrapper(PriorityPolicy);
            try
            {
                CommandTask<CommandResult> task = Cli.Wrap(executable)
                    .WithArguments(arguments)
                    .WithValidation(CommandResultValidation.None)
                    .WithResourcePolicy(policy.Apply)
                    .WithStandardOutputPipe(PipeTarget.ToDelegate(handler.HandleLine))
                    .ExecuteAsync(linked.Token);
                pidRef.contents = task.ProcessId;
                if (monitor.inactivityTimeoutMs > 0L)
                {
                    Task.Run(async () =>
                    {
                        while (!task.Task.IsCompleted)
                        {
                            if (monitor.activitySw.ElapsedMilliseconds > monitor.inactivityTimeoutMs) { monitor.monitorCts.Cancel(); return; }
                            await Task.Delay(100);
                        }
                    });
                }
                CommandResult commandResult = task.Task.GetAwaiter().GetResult();
                if (commandResult.ExitCode != 0) return FSharpOption<string>.Some(ResourceDecoder.LookupString(-1293182191));
                return FSharpOption<string>.Some(lastParsedLine.contents);
            }
            catch (Exception exception) when (CancellationExceptionFilter.Instance.Invoke(exception))
            {
                return cancellationToken.IsCancellationRequested ? null : FSharpOption<string>.Some(ResourceDecoder.LookupString(-1293374327));
            }
            catch (Exception exception)
            {
                Sentry.SentrySdk.CaptureException(exception);
                return FSharpOption<string>.Some(ResourceDecoder.LookupString(-1293182191));
            }
        }
    }
}
