// The CPU test's unit list and its helper runs (missing; written from their callers in
// CpuTest.cs). A unit runs in the helper process (this program, see RunnerExternal) with the
// native test id and the thread count; the helper's signed output is the score.
using System;
using System.Globalization;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;

namespace Renvato
{
    internal static class CpuTestConfig
    {
        // The helper is this program itself, the same path RunnerExternal runs.
        internal static string ExecutablePath => AppPaths.ExecutablePath;
        internal static string ExecutableSuffix => AppPaths.PlatformSuffix;

        // The unit keys SelectSubResults dispatches, in its order. Their run times are not in
        // this tree, so each unit carries 0.
        internal static readonly FSharpList<TestTypes.Unit> CpuUnits = ListModule.OfArray(Array.ConvertAll(new[]
        {
            -1293269434, -1293268553, -1293268570, -1293268592, -1293269424,
            -1293268595, -1293268481, -1293268501, -1293268522, -1293268606,
            -1293268515, -1293268678, -1293268692, -1293268725, -1293268637, -1293268670
        }, id => new TestTypes.Unit(TestTypes.Group.Cpu, ResourceDecoder.LookupString(id), 0)));

        // The names left out of the extended list were hidden strings not recovered here, so the
        // set is empty and the extended list is the whole list.
        internal static readonly FSharpSet<string> CpuUnitNames = SetModule.Empty<string>();

        internal static readonly FSharpList<TestTypes.Unit> FilteredCpuUnits =
            ListModule.Filter(CpuTest.ExcludedTestFilter.Instance, CpuUnits);
    }

    public static partial class CpuTest
    {
        public static TestTypes.SubResult[] runSingle<T>(int test, T threads, string key) =>
            RunCpuUnit(ExternalRunnerFunc.Instance, test, threads, key);

        public static TestTypes.SubResult[] runMulti<T>(int test, T threads, string key) =>
            RunCpuUnit(ExternalRunnerAltFunc.Instance, test, threads, key);

        /// <summary>
        /// Runs native test `test` in the helper with the thread count.
        /// </summary>
        internal static TestTypes.SubResult[] RunCpuUnit<T>(FSharpFunc<string, string> parse, int test, T threads, string key)
        {
            string threadText = string.Format(CultureInfo.InvariantCulture, "{0}", threads);
            int threadCount;
            if (!int.TryParse(threadText, NumberStyles.Integer, CultureInfo.InvariantCulture, out threadCount))
            {
                threadCount = 1;
            }
            return RunHelperUnit(TestTypes.Group.Cpu, parse, ListModule.OfArray(new[]
            {
                ResourceDecoder.LookupString(-1293182094),
                ResourceDecoder.LookupString(-1293195363),
                test.ToString(CultureInfo.InvariantCulture),
                ResourceDecoder.LookupString(-1293195382),
                threadText
            }), TimeoutPolicy.GetRetryDelay(threadCount), key);
        }

        /// <summary>
        /// One helper run as the unit's sub-result. Output that is no number (the helper's failure
        /// or timeout text) gives -1 with the text kept as the detail.
        /// </summary>
        internal static TestTypes.SubResult[] RunHelperUnit(TestTypes.Group group, FSharpFunc<string, string> parse, FSharpList<string> args, TimeSpan timeout, string key)
        {
            DateTime start = DateTime.UtcNow;
            string output = RunnerExternal.RunCommand(ResultLabel, args, timeout, parse);
            double score;
            if (!double.TryParse(output, NumberStyles.Float, CultureInfo.InvariantCulture, out score))
            {
                score = -1.0;
            }
            return new[]
            {
                new TestTypes.SubResult(group, key, score, ListModule.Empty<TestTypes.SensorData>(),
                    FSharpOption<string>.Some(output), FSharpOption<int>.Some((int)(DateTime.UtcNow - start).TotalSeconds))
            };
        }
    }
}
