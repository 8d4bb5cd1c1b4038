/*
 * Prepares the command line and environment for an external benchmark process, then turns its JSON
 * output into workload results. BuildArguments lays out a fixed sequence of looked-up flags with
 * the caller's model, sizes, iteration count and input in between. ResolveCommand supplies extra
 * arguments and settings only for commands found in DefaultArguments, and SetEnvironmentPaths
 * prepends directories under a root to the start info's environment. ParseWorkloadResults reads a
 * report object, checks its two rates and hands them to BuildWorkloadResults, which builds a
 * prompt entry and a decode entry.
 */
using System;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using Newtonsoft.Json.Linq;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;

namespace Renvato
{
    public static partial class GenieXBench
    {
        internal static CultureInfo Culture => CultureSettings.InvariantCulture;

        /// <summary>
        /// These sizing defaults are fixed constants; nothing in this class checks caller values
        /// against them.
        /// </summary>
        public static int MaxWorkloadSize() => 512;

        public static int DefaultBatchSize() => 128;

        public static int DefaultThreadCount() => 5;

        /// <summary>
        /// The list order is fixed: each number follows its own looked-up flag, and model and input
        /// are inserted as given, without QuoteArgument. Numbers use the invariant culture, so
        /// embedSize 512, decodeSize 128 and iterations 5 become "512", "128" and "5" in any
        /// locale.
        /// </summary>
        public static FSharpList<string> BuildArguments(string model, string input, int embedSize, int decodeSize, int iterations)
        {
            return ListModule.OfArray(new[]
            {
                ResourceDecoder.LookupString(-1293402365),
                ResourceDecoder.LookupString(-1293199257),
                ResourceDecoder.LookupString(-1293402254),
                ResourceDecoder.LookupString(-1293263487),
                ResourceDecoder.LookupString(-1293195653),
                model,
                ResourceDecoder.LookupString(-1293217936),
                embedSize.ToString(null, CultureInfo.InvariantCulture),
                ResourceDecoder.LookupString(-1293217139),
                decodeSize.ToString(null, CultureInfo.InvariantCulture),
                ResourceDecoder.LookupString(-1293218103),
                iterations.ToString(null, CultureInfo.InvariantCulture),
                ResourceDecoder.LookupString(-1293402243),
                ResourceDecoder.LookupString(-1293269468),
                ResourceDecoder.LookupString(-1293402260),
                input
            });
        }

        internal static FSharpList<string> DefaultArguments => CultureSettings.Prefixes;

        public static Tuple<FSharpList<string>, FSharpList<Tuple<string, string>>> ResolveCommand(string command)
        {
            // A match is an exact, case-sensitive comparison against each entry of
            // DefaultArguments.
            if (ListContains(command, command, DefaultArguments))
            {
                var extraArguments = ListModule.OfArray(new[]
                {
                    ResourceDecoder.LookupString(-1293195363),
                    ResourceDecoder.LookupString(-1293402304)
                });
                var extraSettings = ListModule.OfArray(new[]
                {
                    new Tuple<string, string>(ResourceDecoder.LookupString(-1293402296), ResourceDecoder.LookupString(-1293402460))
                });
                return new Tuple<FSharpList<string>, FSharpList<Tuple<string, string>>>(extraArguments, extraSettings);
            }

            // A command with no match gets two empty lists rather than null, so callers can
            // iterate over the result without checking.
            return new Tuple<FSharpList<string>, FSharpList<Tuple<string, string>>>(FSharpList<string>.Empty, FSharpList<Tuple<string, string>>.Empty);
        }

        /// <summary>
        /// Any exception raised while parsing or building is caught and returned as an Error with
        /// the exception message appended, so malformed JSON never escapes as an exception.
        /// </summary>
        public static FSharpResult<FSharpList<AiTypes.AiWorkloadResult>, string> ParseWorkloadResults(int jobId, string rawOutput)
        {
            try
            {
                var root = JObject.Parse(rawOutput);

                // The report must be a JSON object. If it is missing or is another token type, the
                // method falls through to the error at the end.
                if (root[ResourceDecoder.LookupString(-1293402479)] is JObject report)
                {
                    var embedTps = TryGetDouble(report, ResourceDecoder.LookupString(-1293402465), ResourceDecoder.LookupString(-1293402487));
                    var decodeTps = TryGetDouble(report, ResourceDecoder.LookupString(-1293402380), ResourceDecoder.LookupString(-1293402487));

                    // The embed rate must be strictly positive because BuildWorkloadResults
                    // divides by it. The decode rate only has to be present.
                    if (embedTps != null && decodeTps != null && embedTps.Value > 0d)
                    {
                        return BuildWorkloadResults(jobId, report, embedTps.Value, decodeTps.Value, null);
                    }

                    return FSharpResult<FSharpList<AiTypes.AiWorkloadResult>, string>.NewError(ResourceDecoder.LookupString(-1293402395));
                }

                return FSharpResult<FSharpList<AiTypes.AiWorkloadResult>, string>.NewError(ResourceDecoder.LookupString(-1293402592));
            }
            catch (Exception e)
            {
                return FSharpResult<FSharpList<AiTypes.AiWorkloadResult>, string>.NewError(ResourceDecoder.LookupString(-1293402611) + e.Message);
            }
        }

        /// <summary>
        /// Directories are joined with the platform path separator and placed in front of the
        /// existing value. On Linux with root "/r", the value starts "/r:/r/…" and then continues
        /// with the old value.
        /// </summary>
        internal static void SetEnvironmentPaths(ProcessStartInfo startInfo, string root)
        {
            string shellDir = Path.Combine(root, ResourceDecoder.LookupString(-1293199257));
            string buildDir = Path.Combine(root, ResourceDecoder.LookupString(-1293402533));
            string libDir = Path.Combine(buildDir, ResourceDecoder.LookupString(-1293402553));
            string separator = Path.PathSeparator.ToString();
            string envPath = string.Join(separator, new[] { root, shellDir, buildDir, libDir });

            // A missing variable counts as empty, so the new value then ends with a trailing
            // separator.
            string priorPath = startInfo.EnvironmentVariables[ResourceDecoder.LookupString(-1293409865)] ?? string.Empty;

            startInfo.EnvironmentVariables[ResourceDecoder.LookupString(-1293409865)] = envPath + separator + priorPath;
            // This second variable is overwritten rather than extended. It holds only the shell
            // and library directories, joined by a looked-up separator.
            startInfo.EnvironmentVariables[ResourceDecoder.LookupString(-1293409886)] = shellDir + ResourceDecoder.LookupString(-1293168552) + libDir;
        }

        /// <summary>
        /// Walks the list from head to tail and stops at the first entry equal to value under
        /// ordinal string equality. An empty list returns false, and the context argument plays no
        /// part in the result.
        /// </summary>
        internal static bool ListContains<T>(string value, T context, FSharpList<string> items)
        {
            while (!items.IsEmpty)
            {
                if (string.Equals(value, items.Head))
                {
                    return true;
                }
                items = items.Tail;
            }
            return false;
        }

        /// <summary>
        /// Missing counts fall back to 0 prompt tokens, 128 generated tokens and 0 ms latency. The
        /// casts truncate, so 37.9 tokens becomes 37.
        /// </summary>
        internal static FSharpResult<FSharpList<AiTypes.AiWorkloadResult>, string> BuildWorkloadResults(int jobId, JObject report, double embedTps, double decodeTps, Unit unit)
        {
            var promptValue = TryGetDouble(report, ResourceDecoder.LookupString(-1293409965), ResourceDecoder.LookupString(-1293409977));
            int promptTokens = promptValue != null ? (int)promptValue.Value : 0;

            var generatedValue = TryGetDouble(report, ResourceDecoder.LookupString(-1293410128), ResourceDecoder.LookupString(-1293409977));
            int generatedTokens = generatedValue != null ? (int)generatedValue.Value : 128;

            var latencyValue = TryGetDouble(report, ResourceDecoder.LookupString(-1293402380), ResourceDecoder.LookupString(-1293410143));
            double latencyMs = latencyValue != null ? latencyValue.Value : 0d;

            // With embedTps as a per-thousand rate, 256 prompt tokens and embedTps 2000 give 256 /
            // 2 = 128. Zero tokens yields 0 and skips the division.
            double promptRate = promptTokens > 0 ? promptTokens / (embedTps / 1000d) : 0d;

            // Each entry reuses its rate as its only sample. Only the decode entry carries
            // latency.
            var prompt = new AiTypes.AiWorkloadResult(
                ResourceDecoder.LookupString(-1293239347), promptTokens, 0, 0, jobId, promptRate, 0d,
                ListModule.OfArray(new[] { promptRate }));

            var decode = new AiTypes.AiWorkloadResult(
                ResourceDecoder.LookupString(-1293239494), 0, generatedTokens, 0, jobId, decodeTps, latencyMs,
                ListModule.OfArray(new[] { decodeTps }));

            // The result is always Ok with exactly two entries, prompt first and decode second.
            return FSharpResult<FSharpList<AiTypes.AiWorkloadResult>, string>.NewOk(ListModule.OfArray(new[] { prompt, decode }));
        }

        internal static FSharpOption<int> TryGetGenTokens(AiTypes.WorkloadSpec spec)
        {
            // Zero or negative counts become None, so only positive values are passed on.
            return spec.GenTokensValue > 0 ? FSharpOption<int>.Some(spec.GenTokensValue) : null;
        }

        internal static FSharpOption<int> TryGetPromptTokens(AiTypes.WorkloadSpec spec)
        {
            return spec.PromptTokensValue > 0 ? FSharpOption<int>.Some(spec.PromptTokensValue) : null;
        }

        internal static FSharpOption<int> TryGetThreads(AiTypes.WorkloadSpec spec)
        {
            return spec.ThreadsValue > 0 ? FSharpOption<int>.Some(spec.ThreadsValue) : null;
        }

        /// <summary>
        /// The value is wrapped in the looked-up delimiter on both sides only when it contains the
        /// looked-up substring. Delimiters already inside the value are left as they are, and a
        /// null value throws.
        /// </summary>
        internal static string QuoteArgument(string value)
        {
            if (value.Contains(ResourceDecoder.LookupString(-1293184399)))
            {
                return ResourceDecoder.LookupString(-1293245038) + value + ResourceDecoder.LookupString(-1293245038);
            }
            return value;
        }
    }
}
