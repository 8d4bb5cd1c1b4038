/*
 * Builds the command-line arguments for a CPU benchmark run and parses the utility's text output
 * into workload results. ParseWorkloadResults checks that both a latency line and an async-infer
 * summary line are present. It then hands the summary match to BuildResults, which reads further
 * optional lines and computes rates. Numbers are read with ParseCulture, through the two Extract
 * helpers and in BuildResults. The nested function objects pick positive spec values, quote spaced
 * arguments, and attach or detach handlers on a Process's output and error streams, where
 * collectors append each received line to a StringBuilder.
 */
using System;
using System.Diagnostics;
using System.Globalization;
using System.Text;
using System.Text.RegularExpressions;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;
namespace Renvato;

public static class OpenVinoBench
{
    /// <summary>
    /// Returns the first match's group 1 parsed as a double with ParseCulture. No match, or group 1
    /// text that does not parse, gives None (null), so callers cannot tell the two cases apart. The
    /// pattern must define capture group 1.
    /// </summary>
    internal static FSharpOption<double> ExtractDouble(string pattern, string text)
    {
        var m = Regex.Match(text, pattern);
        if (m.Success)
        {
            return double.TryParse(m.Groups[1].Value, NumberStyles.Float, ParseCulture, out var v) ? FSharpOption<double>.Some(v) : null;
        }
        return null;
    }

    /// <summary>
    /// Works like ExtractDouble but parses an integer; e.g. pattern "NSTREAMS:\s*(\d+)" on
    /// "NSTREAMS: 4" gives Some 4.
    /// </summary>
    internal static FSharpOption<int> ExtractInt(string pattern, string text)
    {
        var m = Regex.Match(text, pattern);
        if (m.Success)
        {
            return int.TryParse(m.Groups[1].Value, NumberStyles.Integer, ParseCulture, out var v) ? FSharpOption<int>.Some(v) : null;
        }
        return null;
    }

    public static int DefaultBatchSize()
    {
        return 128;
    }

    public static int DefaultRepeatCount()
    {
        return 3;
    }

    /// <summary>
    /// Produces, in order: "-m", utilityPath, "-d", "CPU", "-m", modelPath, "-niter", niter,
    /// "-nstreams", streams, "-nthreads", "0". Numbers are formatted with the invariant culture, so
    /// niter 100 always becomes "100". Paths are passed as given, with no quoting here.
    /// </summary>
    public static FSharpList<string> BuildArguments(string utilityPath, string modelPath, int niter, int streams)
    {
        return FSharpList<string>.Cons("-m", FSharpList<string>.Cons(utilityPath, FSharpList<string>.Cons("-d", FSharpList<string>.Cons("CPU", FSharpList<string>.Cons("-m", FSharpList<string>.Cons(modelPath, FSharpList<string>.Cons("-niter", FSharpList<string>.Cons(Convert.ToString(niter, CultureInfo.InvariantCulture), FSharpList<string>.Cons("-nstreams", FSharpList<string>.Cons(Convert.ToString(streams, CultureInfo.InvariantCulture), FSharpList<string>.Cons("-nthreads", FSharpList<string>.Cons("0", FSharpList<string>.Empty))))))))))));
    }

    /// <summary>
    /// Succeeds only when the output has both a "Latency: X ms" line and an "execution time using
    /// async infer N inferences in T ms" line. If either is missing, the result is an Error with a
    /// fixed message. Only the first regex match of each pattern is used.
    /// </summary>
    public static FSharpResult<FSharpList<AiTypes.AiWorkloadResult>, string> ParseWorkloadResults(int spec, string output)
    {
        FSharpOption<double> patternInput = ExtractDouble("Latency:\\s*([\\d.]+)\\s*ms", output);
        // Group 1 is the inference count and group 2 the total milliseconds; BuildResults reads
        // both groups from this match.
        var match = Regex.Match(output, "execution time using async infer\\s+(\\d+)\\s+inferences in ([\\d.]+) ms");
        if (patternInput != null && match.Success)
        {
            return BuildResults(spec, output, match, patternInput.Value, null);
        }
        return FSharpResult<FSharpList<AiTypes.AiWorkloadResult>, string>.NewError("Failed to parse benchmark output");
    }

    /// <summary>
    /// Returns the latency in milliseconds from the first "Latency:" line, or None when that line
    /// is absent or unparsable.
    /// </summary>
    public static FSharpOption<double> ExtractScore(string text)
    {
        return ExtractDouble("Latency:\\s*([\\d.]+)\\s*ms", text);
    }

    /// <summary>
    /// m must be a successful match of the async-infer pattern from ParseWorkloadResults, since
    /// groups 1 and 2 are read without checks. The latency and unit arguments are not read here.
    /// </summary>
    internal static FSharpResult<FSharpList<AiTypes.AiWorkloadResult>, string> BuildResults(int spec, string output, Match m, double latency, Unit unitVar)
    {
        // The "Count: N iterations" line is optional; without it the iteration count, and so the
        // inference rate, stay 0.
        FSharpOption<int> patternInput = ExtractInt("Count:\\s*(\\d+)\\s+iterations", output);

        int totalIters;
        if (patternInput != null)
        {
            totalIters = patternInput.Value;
        }
        else
        {
            totalIters = 0;
        }

        // Streams default to 128 when no "NSTREAMS:" line is found.
        FSharpOption<int> patternInput_1 = ExtractInt("NSTREAMS:\\s*(\\d+)", output);

        int nStreams;
        if (patternInput_1 != null)
        {
            nStreams = patternInput_1.Value;
        }
        else
        {
            nStreams = 128;
        }

        // Group 1 holds only digits. Group 2 comes from [\d.]+ and can hold text like "1.2.3",
        // which TryParse rejects, giving a total time of 0.
        double inferenceCount = double.Parse(m.Groups[1].Value, NumberStyles.Float, ParseCulture);

        double result;
        if (double.TryParse((m.Groups[2].Value), NumberStyles.Float, ParseCulture, out var result_1))
        {
            result = result_1;
        }
        else
        {
            result = 0;
        }

        double totalMs = result;
        // The throughput is that count over the same line's total time, per second; a total time
        // of 0 yields 0.
        double throughput = totalMs > 0 ? inferenceCount / (totalMs / 1000.0) : 0;
        double value;

        // Inferences per second come from the iteration count and the measured total time, not
        // from the per-inference latency, which overlaps across streams. For example, 600
        // iterations in 10000 ms give 600 / 10 = 60. A missing count or a zero total time yields
        // 0 rather than dividing by zero.
        if (totalMs > 0 && totalIters > 0)
        {
            value = totalIters / (totalMs / 1000.0);
        }
        else
        {
            value = 0;
        }

        double ips = value;
        // Always two results in this order: "inferences", which carries the count and the rate,
        // then "throughput", which carries streams, group 1's rate and the total milliseconds.
        // Each sample list holds only the single headline value.
        return FSharpResult<FSharpList<AiTypes.AiWorkloadResult>, string>.NewOk(FSharpList<AiTypes.AiWorkloadResult>.Cons(new AiTypes.AiWorkloadResult("inferences", totalIters, 0, 0, spec, ips, 0, FSharpList<double>.Cons(ips, FSharpList<double>.Empty)), FSharpList<AiTypes.AiWorkloadResult>.Cons(new AiTypes.AiWorkloadResult("throughput", 0, nStreams, 0, spec, throughput, totalMs, FSharpList<double>.Cons(throughput, FSharpList<double>.Empty)), FSharpList<AiTypes.AiWorkloadResult>.Empty)));
    }

    /// <summary>
    /// This culture is used by both Extract helpers and BuildResults, so its decimal separator
    /// decides how text such as "12.5" parses.
    /// </summary>
    internal static CultureInfo ParseCulture => Formatting2.Culture;

    /// <summary>
    /// Maps a workload spec to Some GenTokensValue when that value is positive; zero or negative
    /// gives None. Instance is a shared object with no state.
    /// </summary>
    internal sealed class SmxFilter : FSharpFunc<AiTypes.WorkloadSpec, FSharpOption<int>>
    {
        internal static readonly SmxFilter Instance = new SmxFilter();

        internal SmxFilter()
        {
        }

        public override FSharpOption<int> Invoke(AiTypes.WorkloadSpec s)
        {
            if (s.GenTokensValue > 0)
            {
                return FSharpOption<int>.Some(s.GenTokensValue);
            }
            return null;
        }
    }

    /// <summary>
    /// Works like SmxFilter but for ThreadsValue: e.g. 8 gives Some 8 and 0 gives None.
    /// </summary>
    internal sealed class SmzFilter : FSharpFunc<AiTypes.WorkloadSpec, FSharpOption<int>>
    {
        internal static readonly SmzFilter Instance = new SmzFilter();

        internal SmzFilter()
        {
        }

        public override FSharpOption<int> Invoke(AiTypes.WorkloadSpec s)
        {
            if (s.ThreadsValue > 0)
            {
                return FSharpOption<int>.Some(s.ThreadsValue);
            }
            return null;
        }
    }

    /// <summary>
    /// Wraps a string containing a space in double quotes, e.g. C:\My Models\a.xml becomes "C:\My
    /// Models\a.xml". Strings without a space come back unchanged.
    /// </summary>
    internal sealed class QuoteIfSpaced : FSharpFunc<string, string>
    {
        internal static readonly QuoteIfSpaced Instance = new QuoteIfSpaced();

        internal QuoteIfSpaced()
        {
        }

        public override string Invoke(string s)
        {
            if (s.Contains(" "))
            {
                return "\"" + s + "\"";
            }
            return s;
        }
    }

    /// <summary>
    /// Adds a handler to the captured process's OutputDataReceived, and ProcOutputUnsubscriber
    /// removes it. Removal only detaches a delegate equal to the one added, so the same delegate
    /// from OutputHandlerFactory must be passed to both.
    /// </summary>
    internal sealed class ProcOutputSubscriber : FSharpFunc<DataReceivedEventHandler, Unit>
    {
        public Process proc;

        internal ProcOutputSubscriber(Process proc)
        {
            this.proc = proc;
        }

        public override Unit Invoke(DataReceivedEventHandler handler)
        {
            proc.OutputDataReceived += handler;
            return null;
        }
    }

    internal sealed class ProcOutputUnsubscriber : FSharpFunc<DataReceivedEventHandler, Unit>
    {
        public Process proc;

        internal ProcOutputUnsubscriber(Process proc)
        {
            this.proc = proc;
        }

        public override Unit Invoke(DataReceivedEventHandler handler)
        {
            proc.OutputDataReceived -= handler;
            return null;
        }
    }

    /// <summary>
    /// Builds a DataReceivedEventHandler from a curried callback that takes the sender and then the
    /// event args. Each call creates a new binder, so each call yields a distinct delegate.
    /// </summary>
    internal sealed class OutputHandlerFactory : FSharpFunc<FSharpFunc<object, FSharpFunc<DataReceivedEventArgs, Unit>>, DataReceivedEventHandler>
    {
        internal static readonly OutputHandlerFactory Instance = new OutputHandlerFactory();

        internal OutputHandlerFactory()
        {
        }

        public override DataReceivedEventHandler Invoke(FSharpFunc<object, FSharpFunc<DataReceivedEventArgs, Unit>> callback)
        {
            return new DataReceivedEventHandler(new OutputHandlerBinder(callback).OnOutputReceived);
        }
    }

    internal sealed class OutputHandlerBinder
    {
        public FSharpFunc<object, FSharpFunc<DataReceivedEventArgs, Unit>> callback;

        public OutputHandlerBinder(FSharpFunc<object, FSharpFunc<DataReceivedEventArgs, Unit>> callback)
        {
            this.callback = callback;
        }

        /// <summary>
        /// Passes both arguments to the curried callback in one InvokeFast call.
        /// </summary>
        internal void OnOutputReceived(object sender, DataReceivedEventArgs e)
        {
            FSharpFunc<object, DataReceivedEventArgs>.InvokeFast<Unit>(callback, sender, e);
        }
    }

    /// <summary>
    /// Appends each stdout line followed by a newline. e.Data is null when the stream closes, and
    /// that event adds nothing.
    /// </summary>
    internal sealed class StdOutCollector : FSharpFunc<DataReceivedEventArgs, Unit>
    {
        public StringBuilder outputBuilder;

        internal StdOutCollector(StringBuilder outputBuilder)
        {
            this.outputBuilder = outputBuilder;
        }

        public override Unit Invoke(DataReceivedEventArgs e)
        {
            if (e.Data != null)
            {
                outputBuilder.AppendLine(e.Data);
            }
            return null;
        }
    }

    /// <summary>
    /// Works like StdOutCollector but collects standard error lines into errorBuilder.
    /// </summary>
    internal sealed class StdErrCollector : FSharpFunc<DataReceivedEventArgs, Unit>
    {
        public StringBuilder errorBuilder;

        internal StdErrCollector(StringBuilder errorBuilder)
        {
            this.errorBuilder = errorBuilder;
        }

        public override Unit Invoke(DataReceivedEventArgs e)
        {
            if (e.Data != null)
            {
                errorBuilder.AppendLine(e.Data);
            }
            return null;
        }
    }

    /// <summary>
    /// Serves as the error-stream counterpart of ProcOutputSubscriber. ProcErrorUnsubscriber
    /// removes the handler and needs the same delegate instance.
    /// </summary>
    internal sealed class ProcErrorSubscriber : FSharpFunc<DataReceivedEventHandler, Unit>
    {
        public Process proc;

        internal ProcErrorSubscriber(Process proc)
        {
            this.proc = proc;
        }

        public override Unit Invoke(DataReceivedEventHandler handler)
        {
            proc.ErrorDataReceived += handler;
            return null;
        }
    }

    internal sealed class ProcErrorUnsubscriber : FSharpFunc<DataReceivedEventHandler, Unit>
    {
        public Process proc;

        internal ProcErrorUnsubscriber(Process proc)
        {
            this.proc = proc;
        }

        public override Unit Invoke(DataReceivedEventHandler handler)
        {
            proc.ErrorDataReceived -= handler;
            return null;
        }
    }

    /// <summary>
    /// Works like OutputHandlerFactory, producing error-stream handlers through ErrorHandlerBinder,
    /// with a new delegate on each call.
    /// </summary>
    internal sealed class ErrorHandlerFactory : FSharpFunc<FSharpFunc<object, FSharpFunc<DataReceivedEventArgs, Unit>>, DataReceivedEventHandler>
    {
        internal static readonly ErrorHandlerFactory Instance = new ErrorHandlerFactory();

        internal ErrorHandlerFactory()
        {
        }

        public override DataReceivedEventHandler Invoke(FSharpFunc<object, FSharpFunc<DataReceivedEventArgs, Unit>> callback)
        {
            return new DataReceivedEventHandler(new ErrorHandlerBinder(callback).OnErrorReceived);
        }
    }

    internal sealed class ErrorHandlerBinder
    {
        public FSharpFunc<object, FSharpFunc<DataReceivedEventArgs, Unit>> callback;

        public ErrorHandlerBinder(FSharpFunc<object, FSharpFunc<DataReceivedEventArgs, Unit>> callback)
        {
            this.callback = callback;
        }

        internal void OnErrorReceived(object sender, DataReceivedEventArgs e)
        {
            FSharpFunc<object, DataReceivedEventArgs>.InvokeFast<Unit>(callback, sender, e);
        }
    }
}
