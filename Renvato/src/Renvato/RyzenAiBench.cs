/*
 * Builds the command-line argument list for a benchmark run and turns the run's JSON report into
 * two workload results. BuildArgumentList interleaves looked-up option strings with caller values
 * that are formatted with the invariant culture. ParseBenchmarkOutput reads only the first entry
 * of one JSON object and returns any failure as an Error result instead of throwing. The size and
 * count getters return fixed constants, QuoteIfSpaced wraps a single argument when needed, and no
 * state is shared between the methods.
 */
using System;
using System.Globalization;
using System.Runtime.CompilerServices;
using Microsoft.FSharp.Core;
using Microsoft.FSharp.Collections;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Renvato
{
    public static class RyzenAiBench
    {
        public static int GetLargeBlockSize()
        {
            return 512;
        }

        /// <summary>
        /// ParseBenchmarkOutput writes the literal 128 into its second result rather than calling
        /// this method, so changing one does not change the other.
        /// </summary>
        public static int GetSmallBlockSize()
        {
            return 128;
        }

        public static int GetRunCount()
        {
            return 3;
        }

        /// <summary>
        /// Returns 14 items in a fixed order. A looked-up string comes before each of onnxFile,
        /// gpuLib, promptTokens, genTokens and threads, followed by three more looked-up strings,
        /// with trailingArg last.
        /// </summary>
        public static FSharpList<string> BuildArgumentList<T1, T2, T3>(string onnxFile, string gpuLib, string trailingArg, T1 promptTokens, T2 genTokens, T3 threads)
        {
            // IFormattable values use the invariant culture so that numbers keep a dot as the
            // decimal separator on any machine locale, e.g. 1.5 becomes "1.5" rather than "1,5".
            // Null becomes an empty string instead of throwing.
            static string ToInvariantString(object item)
            {
                if (item is IFormattable formattable)
                {
                    return formattable.ToString(null, CultureInfo.InvariantCulture) ?? string.Empty;
                }
                if (item == null)
                {
                    return string.Empty;
                }
                return item.ToString() ?? string.Empty;
            }

            string value = ResourceDecoder.LookupString(-1293182106);
            string value_1 = onnxFile;
            string value_2 = ResourceDecoder.LookupString(-1293357486);
            string value_3 = gpuLib;
            string value_4 = ResourceDecoder.LookupString(-1293337091);
            string value_5 = ToInvariantString(promptTokens);
            string value_6 = ResourceDecoder.LookupString(-1293407786);
            string value_7 = ToInvariantString(genTokens);
            string value_8 = ResourceDecoder.LookupString(-1293218103);
            string value_9 = ToInvariantString(threads);
            return FSharpList<string>.Cons(value, FSharpList<string>.Cons(value_1, FSharpList<string>.Cons(value_2, FSharpList<string>.Cons(value_3, FSharpList<string>.Cons(value_4, FSharpList<string>.Cons(value_5, FSharpList<string>.Cons(value_6, FSharpList<string>.Cons(value_7, FSharpList<string>.Cons(value_8, FSharpList<string>.Cons(value_9, FSharpList<string>.Cons(ResourceDecoder.LookupString(-1293337110), FSharpList<string>.Cons(ResourceDecoder.LookupString(-1293269468), FSharpList<string>.Cons(ResourceDecoder.LookupString(-1293217216), FSharpList<string>.Cons(trailingArg, FSharpList<string>.Empty))))))))))))));
        }

        /// <summary>
        /// Reads the first property of the object stored under one looked-up key. The property name
        /// is parsed as an integer length, and the property's value object supplies two numeric
        /// fields. warmupRuns is copied unchanged into both returned records.
        /// </summary>
        public static FSharpResult<FSharpList<AiTypes.AiWorkloadResult>, string> ParseBenchmarkOutput(int warmupRuns, string json)
        {
            FSharpResult<FSharpList<AiTypes.AiWorkloadResult>, string> result;
            try
            {
                JObject jobject;
                JToken jtoken;
                JProperty jproperty;
                int seqLength;
                JObject jobject2;
                double num;
                double num2;
                jobject = JObject.Parse(json);
                jtoken = jobject[ResourceDecoder.LookupString(-1293337133)];
                jobject = jtoken as JObject;
                // A missing key, a value that is not an object, or an object with no properties
                // yields an Error with a fixed message. Any properties after the first are
                // ignored.
                if (jobject != null && !SeqModule.IsEmpty(jobject.Properties()))
                {
                    jproperty = SeqModule.Head(jobject.Properties());
                    seqLength = int.Parse(jproperty.Name);
                    jobject2 = (JObject)jproperty.Value;
                    num = jobject2.Value<double>(ResourceDecoder.LookupString(-1293337148));
                    double num3 = jobject2.Value<double>(ResourceDecoder.LookupString(-1293337312));
                    // The multiply and divide by 1000 cancel, so num2 is seqLength divided by the
                    // raw field. For seqLength 512 and a field of 0.25, the steps give 250, then
                    // 0.25, then 512 / 0.25 = 2048. A zero field gives infinity rather than an
                    // exception because the division is done in double.
                    num3 *= 1000.0;
                    num2 = seqLength / (num3 / 1000.0);
                    // Each record carries a single-item list holding the same value as its main
                    // figure. The second record stores 0 where the first stores seqLength, and 128
                    // in the position after it.
                    result = FSharpResult<FSharpList<AiTypes.AiWorkloadResult>, string>.NewOk(FSharpList<AiTypes.AiWorkloadResult>.Cons(new AiTypes.AiWorkloadResult(ResourceDecoder.LookupString(-1293239347), seqLength, 0, 0, warmupRuns, num2, 0.0, FSharpList<double>.Cons(num2, FSharpList<double>.Empty)), FSharpList<AiTypes.AiWorkloadResult>.Cons(new AiTypes.AiWorkloadResult(ResourceDecoder.LookupString(-1293239494), 0, 128, 0, warmupRuns, num, 0.0, FSharpList<double>.Cons(num, FSharpList<double>.Empty)), FSharpList<AiTypes.AiWorkloadResult>.Empty)));
                }
                else
                {
                    result = FSharpResult<FSharpList<AiTypes.AiWorkloadResult>, string>.NewError(ResourceDecoder.LookupString(-1293337317));
                }
            }
            catch (Exception ex)
            {
                // Any exception becomes an Error whose text is a looked-up prefix followed by the
                // exception message. This covers bad JSON, a non-integer property name, a
                // non-object value and a failed field conversion. A RuntimeWrappedException is
                // unwrapped first so that the inner message is used.
                object wrappedException = ((!(ex is RuntimeWrappedException)) ? ex : ((RuntimeWrappedException)ex).WrappedException);
                Exception ex2 = (Exception)wrappedException;
                result = FSharpResult<FSharpList<AiTypes.AiWorkloadResult>, string>.NewError(ResourceDecoder.LookupString(-1293337264) + ex2.Message);
            }
            return result;
        }

        /// <summary>
        /// Returns arg unchanged unless it contains a looked-up substring, in which case it is
        /// wrapped with the same looked-up string on both sides. arg must not be null, because
        /// Contains is called on it directly.
        /// </summary>
        internal static string QuoteIfSpaced(string arg)
        {
            string result;
            if (!arg.Contains(ResourceDecoder.LookupString(-1293184399)))
            {
                result = arg;
            }
            else
            {
                result = ResourceDecoder.LookupString(-1293245038) + arg + ResourceDecoder.LookupString(-1293245038);
            }
            return result;
        }
    }
}
