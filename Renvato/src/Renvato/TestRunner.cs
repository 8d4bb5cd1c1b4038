/*
 * Drives a benchmark run from queue building through to the saved and uploaded result. Queues of
 * test units are built for a group, a category list or application names. ExecuteTestUnit runs the
 * unit at the head of the queue by its group. While units remain it dispatches a TestNext action;
 * after the last unit, RunNextTest either starts another iteration from the stored queue factory
 * or calls FinishTestRun. FinishTestRun scores the subtests, builds a Result, saves it when the
 * run has a source, and posts it when transmit is set. The shared state lives in TestRunnerState,
 * and the accumulators are reset when an iterated run finishes or is cancelled.
 */
using System;
using System.Collections;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Net.Http;
using System.Runtime.CompilerServices;
using System.Threading;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;
using static Renvato.InfoTypes;
using static Renvato.TestTypes;

using SystemInfo = Renvato.InfoTypes.SystemInfo;
using Unit = Renvato.TestTypes.Unit;

namespace Renvato;

public static partial class TestRunner
{
    /// <summary>
    /// Set of names that ExcludedNameFilter checks against. Names are lowercased before the lookup,
    /// so only lowercase entries in this set can ever match.
    /// </summary>
    public static FSharpSet<string> ExcludedNames => TestRunnerState.ActiveTestNames;

    internal static FSharpList<string> ExcludedNameList => TestRunnerState.TestNameList;

    /// <summary>
    /// Keeps input order and drops each name whose lowercase form is in ExcludedNames. For example,
    /// with the set {"foo"}, the input ["Foo", "bar"] returns ["bar"].
    /// </summary>
    public static FSharpList<string> FilterIncludedNames(string[] names)
    {
        return ArrayModule.ToList(ArrayModule.Filter(ExcludedNameFilter.Instance, names));
    }

    /// <summary>
    /// Map from subtest key to the row accumulated across iterations. AccumulateResults reads it,
    /// updates it and writes it back one key at a time.
    /// </summary>
    internal static FSharpMap<string, IteratedSubResult> IteratedResults
    {
        get { return TestRunnerState.SubResults; }
        set { TestRunnerState.SubResults = value; }
    }

    /// <summary>
    /// Group-level accumulator that is updated next to IteratedResults. iteratedToGroupResults
    /// converts it into the final GroupResults.
    /// </summary>
    internal static IteratedGroupResults IteratedGroup
    {
        get { return TestRunnerState.GroupResults; }
        set { TestRunnerState.GroupResults = value; }
    }

    /// <summary>
    /// Some only while a multi-iteration run can rebuild its queue. RunNextTest starts another
    /// iteration only when this holds a value, and both finishing and cancelling set it back to
    /// None.
    /// </summary>
    internal static FSharpOption<FSharpFunc<Microsoft.FSharp.Core.Unit, FSharpx.Collections.Queue<Unit>>> PendingQueueFactory
    {
        get { return TestRunnerState.PendingQueueFactory; }
        set { TestRunnerState.PendingQueueFactory = value; }
    }

    internal static object SessionToken => TestRunnerState.QueueLock;

    internal static FSharpOption<CancellationTokenSource> CancellationSource
    {
        get { return TestRunnerState.CancellationSource; }
        set { TestRunnerState.CancellationSource = value; }
    }

    internal static object ProgressLock => TestRunnerState.StateLock;

    internal static bool IsRunning
    {
        get { return TestRunnerState.IsRunning; }
        set { TestRunnerState.IsRunning = value; }
    }

    // Clears the cross-iteration accumulators.
    public static void ResetIteratedResults()
    {
        // Called after an iterated run finishes and on cancellation, so the next run starts from
        // an empty map and the empty group value.
        IteratedResults = MapModule.Empty<string, IteratedSubResult>();
        IteratedGroup = emptyIteratedGroupResults;
    }

    public static FSharpMap<string, IteratedSubResult> GetIteratedResults()
    {
        return IteratedResults;
    }

    public static IteratedGroupResults GetIteratedGroup()
    {
        return IteratedGroup;
    }

    // Stores the suite builder closure that produces the next iteration's queue on demand.
    public static void SetPendingQueue(FSharpFunc<Microsoft.FSharp.Core.Unit, FSharpx.Collections.Queue<Unit>> factory)
    {
        // Replaces any factory stored earlier. The factory is invoked once for each extra
        // iteration in RunNextTest.
        PendingQueueFactory = FSharpOption<FSharpFunc<Microsoft.FSharp.Core.Unit, FSharpx.Collections.Queue<Unit>>>.Some(factory);
    }

    // Prefers a valid pair of CPU throughput values; otherwise falls back to the secondary pair.
    public static Tuple<double, double> ChoosePositivePair(double first, double second, double fallbackFirst, double fallbackSecond)
    {
        // Both values must be strictly positive. A single zero or negative value discards the
        // whole first pair. For example, (0, 500, 120, 800) returns (120, 800). The fallback pair
        // is returned unchecked.
        if (first > 0d && second > 0d)
        {
            return new Tuple<double, double>(first, second);
        }

        return new Tuple<double, double>(fallbackFirst, fallbackSecond);
    }

    // Computes a rating from the selected CPU throughput pair.
    public static int ComputeRating(double throughput, double duration)
    {
        if (throughput > 0d && duration > 0d)
        {
            // Cube root of (0.79·throughput)² divided by the duration in seconds, with duration
            // given in milliseconds. For example, throughput 100 and duration 1000 give 79² =
            // 6241, whose cube root is about 18.4, so the rating is 18. Math.Round with zero
            // digits rounds midpoints to even.
            return (int)Math.Round(Math.Pow(Math.Pow(throughput * 0.79, 2) * (1 / (duration / 1000)), 1 / 3d), 0);
        }

        return 0;
    }

    // Converts subtest values into group scores before the final aggregation.
    public static Tuple<int, int, int, int, int, int, FSharpOption<int>> AggregateSubResults(SubResult[] subResults, int logicalCores)
    {
        double score;
        // The first six values are divided by 10,000,000 and the last four are used raw. The
        // odd-numbered values (num, num3, num5, num7, num9) feed cpu, and the even-numbered ones
        // feed cpu_single.
        double num = ResultHelper.FindSubResultValue(subResults, ResourceDecoder.LookupString(-1293268501)) / 10000000d;
        double num2 = ResultHelper.FindSubResultValue(subResults, ResourceDecoder.LookupString(-1293268570)) / 10000000d;
        double num3 = ResultHelper.FindSubResultValue(subResults, ResourceDecoder.LookupString(-1293268481)) / 10000000d;
        double num4 = ResultHelper.FindSubResultValue(subResults, ResourceDecoder.LookupString(-1293268553)) / 10000000d;
        double num5 = ResultHelper.FindSubResultValue(subResults, ResourceDecoder.LookupString(-1293268595)) / 10000000d;
        double num6 = ResultHelper.FindSubResultValue(subResults, ResourceDecoder.LookupString(-1293269434)) / 10000000d;
        double num7 = ResultHelper.FindSubResultValue(subResults, ResourceDecoder.LookupString(-1293268606));
        double num8 = ResultHelper.FindSubResultValue(subResults, ResourceDecoder.LookupString(-1293269424));
        double num9 = ResultHelper.FindSubResultValue(subResults, ResourceDecoder.LookupString(-1293268522));
        double num10 = ResultHelper.FindSubResultValue(subResults, ResourceDecoder.LookupString(-1293268592));
        // Fifth root of a weighted product with weights 1, 2, 2, 2 and 0.05. For example, num,
        // num3, num5 and num7 all equal to 1 with num9 = 80 give 1·2·2·2·4 = 32, whose fifth root
        // is 2. Any zero factor gives 0, and Math.Max lifts a negative rounded value to 0.
        int cpu = Math.Max((int)Math.Round(Math.Pow(num * (num3 * 2) * (num5 * 2) * (num7 * 2) * (num9 * 0.05), 1 / 5d), 0), 0);
        int cpu_single = Math.Max((int)Math.Round(Math.Pow(num2 * (num4 * 2) * (num6 * 2) * (num8 * 2) * (num10 * 0.05), 1 / 5d), 0), 0);
        double value2 = ResultHelper.FindSubResultValue(subResults, ResourceDecoder.LookupString(-1293228367));
        double value3 = ResultHelper.FindSubResultValue(subResults, ResourceDecoder.LookupString(-1293228384));
        double cpu_single_score = ResultHelper.FindSubResultValue(subResults, ResourceDecoder.LookupString(-1293228394));
        double cpu_single_score_xlarge = ResultHelper.FindSubResultValue(subResults, ResourceDecoder.LookupString(-1293228406));
        // The pair read from the last two keys is preferred. The pair from the first two keys is
        // used only when the preferred pair is not strictly positive.
        Tuple<double, double> tuple = ChoosePositivePair(cpu_single_score, cpu_single_score_xlarge, value2, value3);
        double item = tuple.Item1;
        double item2 = tuple.Item2;
        int cpu_score_final = ComputeRating(item, item2);
        var num11 = ResultHelper.FindSubResultValue(subResults, ResourceDecoder.LookupString(-1293257415));
        int perceived;
        // Values of 100 or less give 0, and larger values are divided by 20. For example, 2500
        // gives 125. The same key is matched by SubResultNameMatcher in FinishTestRun.
        if (num11 > 100)
        {
            perceived = (int)Math.Round(num11 / 20, 0);
        }
        else
        {
            perceived = 0;
        }

        int web;
        var num12 = ResultHelper.FindSubResultValue(subResults, ResourceDecoder.LookupString(-1293257024));
        if (num12 > 0 && logicalCores > 0)
        {
            // Computes -405 + 60·ln(cores) + value·0.007. For example, 8 cores and a value of
            // 50000 give -405 + 124.8 + 350 = 69.8, which rounds to 70. Nothing clamps the result,
            // so a small value with few cores yields a negative score.
            web = (int)Math.Round(-405 + 60 * Math.Log(logicalCores) + num12 * 2 * 0.7 / 200, 0);
        }
        else
        {
            web = 0;
        }

        double value5 = ResultHelper.FindSubResultValue(subResults, ResourceDecoder.LookupString(-1293416602));
        double value6 = ResultHelper.FindSubResultValue(subResults, ResourceDecoder.LookupString(-1293416692));
        // The two values are averaged and raised to the power 0.72. For example, an average of
        // 1000 gives about 144.5, which rounds to 145. An average that is zero or negative gives
        // 0.
        score = (value5 + value6) / 2;
        int item8;
        if (score > 0)
        {
            item8 = (int)Math.Round(Math.Pow(score, 0.72), 0);
        }
        else
        {
            item8 = 0;
        }

        // The tuple order (cpu, cpu_single, cpu_score_final, perceived, web, item8, app average)
        // must match the positional arguments of BuildGroupResults in RunNextTest.
        return new Tuple<int, int, int, int, int, int, FSharpOption<int>>(cpu, cpu_single, cpu_score_final, perceived, web, item8, AppTest.AverageSubResultScore(subResults));
    }

    // Aggregates the grouped subtest values into the final benchmark score breakdown.
    public static GroupResults BuildGroupResults(int cpu, int cpuSingle, int cpuFinal, int perceived, int web, int rating, FSharpOption<int> appScore)
    {
        // The total sums cpu, cpuFinal, perceived, web and rating. cpuSingle and appScore are
        // stored but left out of the sum.
        int num = cpu + cpuFinal + perceived + web + rating;
        FSharpOption<int> gpu_single;
        // cpuFinal is passed as the fifth constructor argument. It is Some only when it is
        // positive, so a zero rating becomes None there.
        if (cpuFinal > 0)
        {
            gpu_single = FSharpOption<int>.Some(cpuFinal);
        }
        else
        {
            gpu_single = null;
        }

        return new GroupResults(num, cpu, FSharpOption<int>.Some(cpuSingle), perceived, gpu_single, web, rating, appScore);
    }

    // Updates the cross-iteration accumulator with the latest completed subtest and group results.
    public static void AccumulateResults(SubResult[] subResults, GroupResults groupResults)
    {
        // Rows are keyed by subtest key alone. A missing key starts from an empty row that takes
        // the group and key of the first subresult seen. A key that appears twice in one array is
        // folded into the same row twice, because the map is written back on each step.
        for (int i = 0; i < subResults.Length; i++)
        {
            SubResult subResult = subResults[i];
            FSharpOption<IteratedSubResult> found = MapModule.TryFind(subResult.key, IteratedResults);
            IteratedSubResult iteratedSubResult = found != null ? found.Value : emptyIteratedSubResult(subResult.group, subResult.key);
            string name = subResult.key;
            IteratedSubResult value = accumulateSubResult(iteratedSubResult, subResult);
            IteratedResults = IteratedResults.Add(name, value);
        }

        // The group accumulator is folded once per call, after all subtest rows have been updated.
        IteratedGroup = accumulateGroupResults(IteratedGroup, groupResults);
    }

    // Converts the accumulated rows into subtest results for final scoring.
    public static SubResult[] ExportSubResults()
    {
        // An F# Map enumerates in ascending key order, so the exported subresults come out sorted
        // by key rather than in run order.
        Tuple<string, IteratedSubResult>[] array = MapModule.ToArray(IteratedResults);
        if (array == null)
        {
            throw new ArgumentNullException(ResourceDecoder.LookupString(-1293248135));
        }

        SubResult[] array2 = new SubResult[array.Length];
        for (int i = 0; i < array2.Length; i++)
        {
            array2[i] = iteratedToSubResult(array[i].Item2);
        }

        return array2;
    }

    // Attaches GPU and storage part names to a result's readable system info.
    public static Result AttachHardwareNames(Result result)
    {
        // A GPU name is looked up only when metadata is present. A storage name also needs
        // metadata to carry a storage device.
        FSharpOption<string> gpuName = result.testMetadata != null
            ? FSharpOption<string>.Some(GpuTest.FindGpuName(result.testMetadata.Value.gpuDeviceIdValue, result.gpuParts))
            : null;

        FSharpOption<string> storageName = result.testMetadata != null && result.testMetadata.Value.storageDeviceOption != null
            ? FSharpOption<string>.Some(result.testMetadata.Value.storageDeviceOption.Value.partName)
            : null;

        // With neither name available, the same Result instance is returned and no copy is made.
        if (gpuName == null && storageName == null)
        {
            return result;
        }

        return WithSystemInfo(result, gpuName, storageName, null);
    }

    // Runs the queue and always releases the hold afterwards.
    internal static void RunWithGuard(FSharpx.Collections.Queue<Unit> queue, FSharpOption<State.TestSources> source)
    {
        // held starts as true and is shared with the release closure given to RunQueue. The first
        // of the closure call or the finally block ends the run; the later call finds held false
        // and does nothing. EndRun therefore runs once whether RunQueue returns, throws or
        // releases early.
        FSharpRef<bool> held = new FSharpRef<bool>(true);
        FSharpFunc<Microsoft.FSharp.Core.Unit, Microsoft.FSharp.Core.Unit> release = new ReleaseOnceAction(held);
        try
        {
            RunQueue(queue, source, release);
        }
        finally
        {
            ReleaseHold(held, null);
        }
    }

    // Starts the queued run when a queue is pending.
    public static void StartQueuedRun(State.AppState state)
    {
        FSharpOption<FSharpx.Collections.Queue<Unit>> queue = state.Test.Queue;
        // A run starts only when the state holds a queue and TryBeginRun returns true. Otherwise
        // the call returns without doing anything.
        if (queue != null && TryBeginRun())
        {
            RunWithGuard(queue.Value, state.Test.Source);
        }
    }

    // Builds the initial test queue based on the requested test group.
    public static FSharpx.Collections.Queue<Unit> BuildQueueForGroup(Group group)
    {
        // Combined groups concatenate CPU, then NPU, then a GPU variant, then memory, then
        // storage. All_No_Gpu leaves out the GPU part. Diagnostic filters the CPU tests through
        // UnitFilter and has no NPU part. Tags not listed here, such as the network and AppTest
        // groups, get an empty queue.
        return group.Tag switch
        {
            Group.Tags.Cpu => FSharpx.Collections.Queue.ofList(CpuTest.AllTests),
            Group.Tags.Gpu => FSharpx.Collections.Queue.ofList(GpuTest.CoreTestUnits),
            Group.Tags.Npu => FSharpx.Collections.Queue.ofList(NpuTest.DefaultSteps),
            Group.Tags.Storage => FSharpx.Collections.Queue.ofList(StorageTest.DefaultUnits),
            Group.Tags.Memory => FSharpx.Collections.Queue.ofList(MemoryTest.DefaultUnits),
            Group.Tags.Os => FSharpx.Collections.Queue.ofList(OsTest.AllUnits),
            Group.Tags.All_No_Gpu => FSharpx.Collections.Queue.ofList(ListModule.Append(CpuTest.AllTests,
                    ListModule.Append(NpuTest.DefaultSteps, ListModule.Append(MemoryTest.DefaultUnits, StorageTest.DefaultUnits)))),
            Group.Tags.All_Reduced_Gpu => FSharpx.Collections.Queue.ofList(ListModule.Append(CpuTest.AllTests,
                    ListModule.Append(NpuTest.DefaultSteps, ListModule.Append(GpuTest.StressTestUnits,
                        ListModule.Append(MemoryTest.DefaultUnits, StorageTest.DefaultUnits))))),
            Group.Tags.All_No_3d => FSharpx.Collections.Queue.ofList(ListModule.Append(CpuTest.AllTests,
                    ListModule.Append(NpuTest.DefaultSteps, ListModule.Append(GpuTest.ExtendedTestUnits,
                        ListModule.Append(MemoryTest.DefaultUnits, StorageTest.DefaultUnits))))),
            Group.Tags.All => FSharpx.Collections.Queue.ofList(ListModule.Append(CpuTest.AllTests,
                    ListModule.Append(NpuTest.DefaultSteps, ListModule.Append(GpuTest.CoreTestUnits,
                        ListModule.Append(MemoryTest.DefaultUnits, StorageTest.DefaultUnits))))),
            Group.Tags.Bottleneck => FSharpx.Collections.Queue.ofList(GpuTest.SoakTestUnits),
            Group.Tags.Diagnostic => FSharpx.Collections.Queue.ofList(ListModule.Append(
                    ListModule.Filter(UnitFilter.Instance, CpuTest.AllTests),
                    ListModule.Append(GpuTest.CoreTestUnits, ListModule.Append(MemoryTest.DefaultUnits, StorageTest.DefaultUnits)))),
            _ => FSharpx.Collections.Queue.ofList(FSharpList<Unit>.Empty)
        };
    }

    // Appends application tests to the queue for the requested group.
    public static FSharpx.Collections.Queue<Unit> BuildQueueForGroupWithApps(Group group, string[] appNames)
    {
        // Runs the group queue first, then one AppTest unit for each name, carrying the constant
        // 300. Name order is kept, and duplicate names produce duplicate units.
        FSharpList<Unit> queue = SeqModule.ToList(BuildQueueForGroup(group));
        FSharpList<Unit> appUnits = ListModule.OfSeq(appNames.Select(name => new Unit(Group.AppTest, name, 300)));
        return FSharpx.Collections.Queue.ofList(ListModule.Append(queue, appUnits));
    }

    // Builds a queue of application tests.
    public static FSharpx.Collections.Queue<Unit> BuildAppQueue(string[] appNames)
    {
        // Same application units as BuildQueueForGroupWithApps, with no group tests in front of
        // them.
        FSharpList<Unit> appUnits = ListModule.OfSeq(appNames.Select(name => new Unit(Group.AppTest, name, 300)));
        return FSharpx.Collections.Queue.ofList(appUnits);
    }

    // Selects the CPU test list for the unit set.
    internal static FSharpList<Unit> SelectCpuUnits(CpuUnitSet cpuUnits)
    {
        // Tag 1 (Reduced) selects CpuTest.ExtendedTests, and any other tag selects
        // CpuTest.AllTests.
        return cpuUnits.Tag == 1 ? CpuTest.ExtendedTests : CpuTest.AllTests;
    }

    // Builds a queue from test category names followed by application tests.
    public static FSharpx.Collections.Queue<Unit> BuildCpuQueue(CpuUnitSet cpuUnits, string[] categories, string[] appNames)
    {
        // Each category is mapped through CpuUnitsForCategory, and the arrays are concatenated in
        // input order. Unknown categories contribute nothing, and repeated categories repeat their
        // units.
        FSharpList<Unit> queue = ArrayModule.ToList(ArrayModule.Collect(new CpuUnitsForCategory(cpuUnits), categories));
        FSharpList<Unit> appUnits = ListModule.OfSeq(appNames.Select(name => new Unit(Group.AppTest, name, 300)));
        return FSharpx.Collections.Queue.ofList(ListModule.Append(queue, appUnits));
    }

    // Builds a queue from test category names with the extended GPU units, followed by application tests.
    public static FSharpx.Collections.Queue<Unit> BuildCpuQueueWithAlternate(CpuUnitSet cpuUnits, string[] categories, string[] appNames)
    {
        // Differs from BuildCpuQueue only in the mapper: AlternateUnitsForCategory maps the GPU
        // category to GpuTest.ExtendedTestUnits.
        FSharpList<Unit> queue = ArrayModule.ToList(ArrayModule.Collect(new AlternateUnitsForCategory(cpuUnits), categories));
        FSharpList<Unit> appUnits = ListModule.OfSeq(appNames.Select(name => new Unit(Group.AppTest, name, 300)));
        return FSharpx.Collections.Queue.ofList(ListModule.Append(queue, appUnits));
    }

    public static FSharpx.Collections.Queue<T> CreateEmptyQueue<T>()
    {
        return FSharpx.Collections.Queue.ofList(FSharpList<T>.Empty);
    }

    // Copies a result with the GPU and storage names replaced in its readable system info.
    internal static Result WithSystemInfo(Result result, FSharpOption<string> gpuName, FSharpOption<string> storageName, Microsoft.FSharp.Core.Unit unit)
    {
        SystemInfoReadable readable = result.system.PartStrings;
        // The GPU name replaces the readable GPU text and the storage name the readable storage
        // text. A value of None keeps whatever was there before.
        string gpu = gpuName != null ? gpuName.Value : readable.Gpu;
        string storage = storageName != null ? storageName.Value : readable.Storage;
        // Arguments are positional: cpu, cpu speed, npu, gpu, memory, storage. Only the gpu and
        // storage slots take new values.
        SystemInfoReadable updated = new SystemInfoReadable(
            readable.Cpu,
            readable.CpuSpeed,
            readable.Npu,
            gpu,
            readable.Memory,
            storage);
        InfoTypes.SystemInfo info = result.system;
        // Every field of the Result and the SystemInfo is passed through by position, with only
        // the readable part strings replaced. A field added to either constructor must be added to
        // this call as well.
        return new Result(result.id, result.date, result.ChecksumValue, result.SubmittedFlag, result.submissionError, result.SourceText, result.CustomNameValue, result.RenvatoAppName, result.renvatoVersion, result.testMetadata, result.gpuParts, result.storageParts, result.GroupResultsValue, result.testResults, result.ApplicationTestResultList, new InfoTypes.SystemInfo(
            info.Architecture,
            info.Platform,
            info.Id,
            info.IsOnDomain,
            info.IsInstalled,
            info.IsServiceRunning,
            info.ServiceStatus,
            updated,
            info.GpuParts,
            info.StorageParts,
            info.Os,
            info.OsBuild,
            info.CpuClock,
            info.CpuThreadCount,
            info.CpuCoreCount,
            info.CpuProcessorCount,
            info.CpuTopology,
            info.CpuCacheLevels,
            info.CpuFeatures,
            info.MemorySize,
            info.MemoryType,
            info.MemoryTypeInferred,
            info.IsUnifiedMemory,
            info.EccSupported,
            info.PagefileConfiguredMb,
            info.PagefileUsedPeakMb,
            info.SwapTotalMb,
            info.NetworkAdapters,
            info.Diagnostics,
            info.BootIntegrity,
            info.EndpointSecurity,
            info.MacSecurity,
            info.OsExtended,
            info.MemoryInfo,
            info.PatchesDigest,
            info.RsrState,
            info.Virtualization,
            info.VdiSession,
            info.storageType,
            info.gpuMemorySize,
            info.gpuCount), result.tags, result.shouldCompare, result.IteratedGroupValue, result.IteratedTestValue);
    }

    // Builds, saves and uploads the final result, then ends the run.
    internal static void FinishTestRun(FSharpOption<State.TestSources> source, FSharpFunc<Microsoft.FSharp.Core.Unit, Microsoft.FSharp.Core.Unit> onDone, int iterations, bool iterate, SubResult[] subResults, InfoTypes.SystemInfo systemInfo, GroupResults groupResults, Microsoft.FSharp.Core.Unit unit)
    {
        SubResult[] array;
        GroupResults group_results2;
        // For an iterated run, the last iteration is folded in, the rows are finalized, and the
        // rows and group accumulator are exported. Accumulating must come before finalizing, and
        // finalizing before export, so the exported values include this iteration.
        if (iterate)
        {
            AccumulateResults(subResults, groupResults);
            IteratedResults = finalizeIteratedSubResults(IteratedResults);
            SubResult[] item = ExportSubResults();
            GroupResults item2 = iteratedToGroupResults(IteratedGroup);
            array = item;
            group_results2 = item2;
        }
        else
        {
            array = subResults;
            group_results2 = groupResults;
        }

        string text;
        // The platform picks the text passed into the RenvatoAppName slot of the Result. Each
        // platform other than Windows and Linux shares the default text.
        switch (systemInfo.Platform.Tag)
        {
            case InfoTypes.Platform.Tags.Windows:
                text = ResourceDecoder.LookupString(-1293199744);
                break;
            case InfoTypes.Platform.Tags.Linux:
                text = ResourceDecoder.LookupString(-1293198633);
                break;
            default:
                text = ResourceDecoder.LookupString(-1293198615);
                break;
        }

        string value;
        // Guided sources append their item to a looked-up prefix. Other source tags use fixed
        // texts, and a missing source gives an empty string.
        if (source != null)
        {
            switch (source.Value.Tag)
            {
                case State.TestSources.Tags.Guided:
                    value = string.Concat(ResourceDecoder.LookupString(-1293330148), ((State.TestSources.Guided)source.Value).item);
                    break;
                case State.TestSources.Tags.User:
                    value = ResourceDecoder.LookupString(-1293247986);
                    break;
                case State.TestSources.Tags.Scheduled:
                    value = ResourceDecoder.LookupString(-1293264093);
                    break;
                default:
                    value = ResourceDecoder.LookupString(-1293240486);
                    break;
            }
        }
        else
        {
            value = string.Empty;
        }

        // A run with no source has empty source text and is not saved locally. The upload below
        // does not depend on this flag.
        bool saveLocally = value.Length > 0;
        bool transmit = State.store.GetState().Test.Transmit;
        bool isPrivate = State.store.GetState().Test.Private;
        FSharpOption<string> storagePath = State.store.GetState().Test.StoragePath;
        // A storage part is resolved only when the test state holds a storage path.
        FSharpOption<StoragePart> storagePart = storagePath != null ? Windows.Storage.GetStoragePartForPath(storagePath.Value) : null;
        // Takes the first subresult with the matcher's key and parses its extra text as a long.
        // Missing text or no match gives 0. long.Parse throws on non-numeric text, and that
        // exception is not caught here, so FinishTestRun would stop before saving.
        FSharpOption<SubResult> matched = ArrayModule.TryHead(ArrayModule.Filter(SubResultNameMatcher.Instance, array));
        long value3;
        if (matched != null && matched.Value.extra != null)
        {
            value3 = long.Parse(matched.Value.extra.Value);
        }
        else
        {
            value3 = 0L;
        }

        int value5 = 0;
        foreach (SubResult subResult in array)
        {
            // Adds up the subresult counts, treating None as 0. The checked sum throws
            // OverflowException when the total passes int.MaxValue.
            value5 = checked(value5 + (subResult.count != null ? subResult.count.Value : 0));
        }

        // The iteration count is recorded only for iterated runs.
        TestMetadata metadata = new TestMetadata(value5, storagePart, value3, iterate ? FSharpOption<int>.Some(iterations) : null);
        FSharpList<AppTestTypes.SuiteResult> arg = AppTest.GetSuiteResults();
        // An empty suite list becomes None, so a Result never carries an empty list of application
        // results.
        FSharpOption<FSharpList<AppTestTypes.SuiteResult>> value7 = ((!arg.IsEmpty) ? FSharpOption<FSharpList<AppTestTypes.SuiteResult>>.Some(arg) : null);
        FSharpOption<IteratedGroupResults> value8 = (iterate ? FSharpOption<IteratedGroupResults>.Some(IteratedGroup) : null);
        FSharpOption<IteratedSubResult[]> value9;
        if (iterate)
        {
            // Reads the finalized map in key order, matching the order of the subresults exported
            // above.
            Tuple<string, IteratedSubResult>[] rows = MapModule.ToArray(IteratedResults);
            if (rows == null)
            {
                throw new ArgumentNullException(ResourceDecoder.LookupString(-1293248135));
            }

            IteratedSubResult[] array2 = new IteratedSubResult[rows.Length];
            for (int j = 0; j < array2.Length; j++)
            {
                array2[j] = rows[j].Item2;
            }

            value9 = FSharpOption<IteratedSubResult[]>.Some(array2);
        }
        else
        {
            value9 = null;
        }

        // The run's custom name (--customname) is the name of the result's notes.
        FSharpOption<string> customName = State.store.GetState().Test.CustomName;
        Result unsetResult = new Result(Guid.NewGuid(), DateTime.UtcNow, string.Empty, false, null, value, customName == null ? null : FSharpOption<Notes>.Some(new Notes(customName, null)), text, 6002,
            FSharpOption<TestMetadata>.Some(metadata), systemInfo.GpuParts, systemInfo.StorageParts, group_results2, array, value7, systemInfo,
            State.store.GetState().Test.Limits, isPrivate, value8, value9);
        Result value10 = new Result(unsetResult.id, unsetResult.date, string.Empty, false, unsetResult.submissionError, value,
            unsetResult.CustomNameValue, text, 6002, unsetResult.testMetadata, unsetResult.gpuParts, unsetResult.storageParts,
            unsetResult.GroupResultsValue, unsetResult.testResults, value7, systemInfo, unsetResult.tags, isPrivate, value8, value9);
        // Hardware names are attached before saving and posting, so both the saved copy and the
        // uploaded copy carry them.
        Result value11 = AttachHardwareNames(value10);
        // Runs before any local save or record write below.
        Database.init();
        if (saveLocally)
        {
            ResultData.SaveResult(value11);
        }

        if (transmit)
        {
            try
            {
                // The secondary account is used when auto-refresh is enabled, and the primary
                // account otherwise. The team context is assigned before the result is serialized
                // and posted with that same account.
                FSharpResult<Account, string> account = AccountData.IsAutoRefreshEnabled ? AccountData.RefreshSecondaryAccount() : AccountData.RefreshPrimaryAccount();
                V2Envelope.FallbackTeam = Api.GetTeamContext(account);
                string body = V2Envelope.SerializeResult(value11, V2Envelope.CurrentValidation);
                int status = Api.PostBodyText(account, body);
                // Only a 2xx status marks the result as submitted, with no error. Any other status
                // records a message formatted with the status code, and the result is rebuilt with
                // the submitted flag false and that message as its error.
                if (status >= 200 && status < 300)
                {
                    ResultData.WriteRecord(value11.id, true, null);
                    Result result = value11;
                    value11 = new Result(result.id, result.date, result.ChecksumValue, true, null, result.SourceText, result.CustomNameValue,
                        result.RenvatoAppName, result.renvatoVersion, result.testMetadata, result.gpuParts, result.storageParts,
                        result.GroupResultsValue, result.testResults, result.ApplicationTestResultList, result.system, result.tags,
                        result.shouldCompare, result.IteratedGroupValue, result.IteratedTestValue);
                }
                else
                {
                    string log = PrintfModule.PrintFormatToStringThen(new PrintfFormat<string, Microsoft.FSharp.Core.Unit, string, string, int>(
                        ResourceDecoder.LookupString(-1293239131), new object[] { status }, null));
                    ResultData.WriteRecord(value11.id, false, FSharpOption<string>.Some(log));
                    Result result2 = value11;
                    value11 = new Result(result2.id, result2.date, result2.ChecksumValue, false, FSharpOption<string>.Some(log), result2.SourceText,
                        result2.CustomNameValue, result2.RenvatoAppName, result2.renvatoVersion, result2.testMetadata, result2.gpuParts,
                        result2.storageParts, result2.GroupResultsValue, result2.testResults, result2.ApplicationTestResultList, result2.system,
                        result2.tags, result2.shouldCompare, result2.IteratedGroupValue, result2.IteratedTestValue);
                }
            }
            catch (Exception ex)
            {
                // HttpRequestException and TimeoutException get fixed messages; any other
                // exception gets a prefix followed by its message. Failures in WriteRecord inside
                // the try land here too. The failure is recorded, and the run still goes on to
                // finish.
                string message;
                if (ex is HttpRequestException)
                {
                    message = ResourceDecoder.LookupString(-1293239157);
                }
                else if (ex is TimeoutException)
                {
                    message = ResourceDecoder.LookupString(-1293239059);
                }
                else
                {
                    message = string.Concat(ResourceDecoder.LookupString(-1293239096), ex.Message);
                }

                ResultData.WriteRecord(value11.id, false, FSharpOption<string>.Some(message));
                Result result3 = value11;
                value11 = new Result(result3.id, result3.date, result3.ChecksumValue, false, FSharpOption<string>.Some(message), result3.SourceText,
                    result3.CustomNameValue, result3.RenvatoAppName, result3.renvatoVersion, result3.testMetadata, result3.gpuParts,
                    result3.storageParts, result3.GroupResultsValue, result3.testResults, result3.ApplicationTestResultList, result3.system,
                    result3.tags, result3.shouldCompare, result3.IteratedGroupValue, result3.IteratedTestValue);
            }
        }

        // Accumulators are cleared only after an iterated run has been fully exported. The factory
        // and cancellation source are then cleared, onDone is called, and TestEnd is dispatched
        // with the result, whose submitted flag reflects the upload.
        if (iterate)
        {
            ResetIteratedResults();
        }

        PendingQueueFactory = null;
        ClearCancellationSource();
        onDone.Invoke(null);
        State.store.Dispatch(State.Actions.NewTestEnd(new State.TestEndAction(value11)));
    }

    // Starts the next iteration or finishes the run once a queue is done.
    internal static void RunNextTest(FSharpOption<State.TestSources> source, FSharpFunc<Microsoft.FSharp.Core.Unit, Microsoft.FSharp.Core.Unit> onDone, int iteration, int iterations, bool iterate, CancellationToken token, SubResult[] subResults, Microsoft.FSharp.Core.Unit unit)
    {
        // Subresults already held in the state come first, followed by the latest unit's.
        // CpuProcessorCount is passed as the logicalCores input of the web score.
        SubResult[] tests = ArrayModule.Concat(FSharpList<SubResult[]>.Cons(State.store.GetState().Test.SubResults,
            FSharpList<SubResult[]>.Cons(subResults, FSharpList<SubResult[]>.Empty)));
        InfoTypes.SystemInfo systemInfo = SystemInfo.ReadSystemInfo(new SystemInfoCache.GetOptions(true, false, SystemInfoCache.ClockProbe.Precise));
        Tuple<int, int, int, int, int, int, FSharpOption<int>> scores = AggregateSubResults(tests, systemInfo.CpuProcessorCount);
        GroupResults groupResults = BuildGroupResults(scores.Item1, scores.Item2, scores.Item3, scores.Item4, scores.Item5, scores.Item6, scores.Item7);
        // Another iteration starts only while iteration < iterations. For example, with iterations
        // = 3, iterations 1 and 2 start another and iteration 3 finishes.
        bool multipleIterations = iterate && iteration < iterations;
        // When the run is cancelled or the store's queue has been cleared, the scores computed
        // above are discarded. The method returns without a result, without onDone and without any
        // action.
        if (token.IsCancellationRequested || State.store.GetState().Test.Queue == null)
        {
            ResetIteratedResults();
            PendingQueueFactory = null;
            ClearCancellationSource();
            return;
        }

        // Without a stored factory, the run falls through to FinishTestRun even when iterations
        // remain.
        if (multipleIterations && PendingQueueFactory != null)
        {
            FSharpFunc<Microsoft.FSharp.Core.Unit, FSharpx.Collections.Queue<Unit>> factory = PendingQueueFactory.Value;
            // This iteration is folded in before the factory builds a fresh queue. The start
            // action copies the current settings from the state and carries the incremented
            // iteration, and onDone is called before it is dispatched.
            AccumulateResults(tests, groupResults);
            int newIteration = iteration + 1;
            FSharpx.Collections.Queue<Unit> nextQueue = factory.Invoke(null);
            State.TestState state = State.store.GetState().Test;
            onDone.Invoke(null);
            State.store.Dispatch(State.Actions.NewTestStart(new State.TestStartAction(nextQueue, source, state.StoragePath, state.Threads,
                state.GpuId, state.CustomName, state.Transmit, state.Private, state.Limits, state.Options,
                FSharpOption<int>.Some(iterations), FSharpOption<int>.Some(newIteration))));
            return;
        }

        FinishTestRun(source, onDone, iterations, iterate, tests, systemInfo, groupResults, null);
    }

    // Runs the unit at the head of the queue and advances to the next one.
    internal static void ExecuteTestUnit(FSharpx.Collections.Queue<Unit> queue, FSharpOption<State.TestSources> source, FSharpFunc<Microsoft.FSharp.Core.Unit, Microsoft.FSharp.Core.Unit> onDone, int iteration, int iterations, bool iterate, CancellationToken token, Microsoft.FSharp.Core.Unit unit)
    {
        FSharpOption<Unit> head = queue.TryHead;
        // An empty queue throws ApplicationException, so callers must pass a queue with at least
        // one unit.
        Unit value = ((head == null) ? throw new ApplicationException(ResourceDecoder.LookupString(-1293314293)) : head.Value);
        SubResult[] array;
        // Combined groups, Diagnostic and any unlisted tag run through CpuTest.SelectSubResults,
        // and Bottleneck runs through the GPU path. The network tests receive
        // CancellationToken.None instead of the run token, and OptionModule.GetValue throws when
        // they return None.
        switch (value.group.Tag)
        {
            case Group.Tags.Gpu:
                array = GpuTest.SelectSubResults(value);
                break;
            case Group.Tags.Npu:
                array = NpuTest.RunBenchmarkSuite(value, token);
                break;
            case Group.Tags.Storage:
                array = StorageTest.DispatchUnit(value);
                break;
            case Group.Tags.Memory:
                array = MemoryTest.SelectResults(value);
                break;
            case Group.Tags.Os:
                array = OsTest.RunOsTestByName(value);
                break;
            case Group.Tags.All_No_Gpu:
                array = CpuTest.SelectSubResults(value);
                break;
            case Group.Tags.All_Reduced_Gpu:
                array = CpuTest.SelectSubResults(value);
                break;
            case Group.Tags.All_No_3d:
                array = CpuTest.SelectSubResults(value);
                break;
            case Group.Tags.All:
                array = CpuTest.SelectSubResults(value);
                break;
            case Group.Tags.Bottleneck:
                array = GpuTest.SelectSubResults(value);
                break;
            case Group.Tags.Diagnostic:
                array = CpuTest.SelectSubResults(value);
                break;
            case Group.Tags.NetTracert:
                array = OptionModule.GetValue(NetTest.RunTracert(CancellationToken.None)).SubResults;
                break;
            case Group.Tags.NetSpeed:
                array = OptionModule.GetValue(NetTest.RunSpeedTest(CancellationToken.None)).SubResults;
                break;
            case Group.Tags.NetDns:
                array = OptionModule.GetValue(NetTest.RunDnsTest(CancellationToken.None)).SubResults;
                break;
            case Group.Tags.AppTest:
                array = AppTest.RunUnit(value, token);
                break;
            default:
                array = CpuTest.SelectSubResults(value);
                break;
        }

        SubResult[] subResults = array;
        // While more units remain, the cancellation check is the same as in RunNextTest. Otherwise
        // this unit's subresults are reported through a TestNext action, and the queue passed in
        // is left unchanged here.
        if (queue.Length > 1)
        {
            if (token.IsCancellationRequested || State.store.GetState().Test.Queue == null)
            {
                ResetIteratedResults();
                PendingQueueFactory = null;
                ClearCancellationSource();
                return;
            }

            onDone.Invoke(null);
            State.store.Dispatch(State.Actions.NewTestNext(new State.TestNextAction(subResults)));
            return;
        }

        // The last unit goes to RunNextTest, which merges it with the stored subresults and
        // decides between another iteration and finishing.
        RunNextTest(source, onDone, iteration, iterations, iterate, token, subResults, null);
    }

    // Ends the run once, the first time the hold is released.
    internal static void ReleaseHold(FSharpRef<bool> held, Microsoft.FSharp.Core.Unit unit)
    {
        // The first call flips the shared flag and ends the run. Every later call with the same
        // ref does nothing.
        if (held.contents)
        {
            held.contents = false;
            EndRun();
        }
    }

    /// <summary>
    /// Predicate that matches subresults whose key equals the key AggregateSubResults reads for the
    /// perceived score. Its single shared Instance holds no state.
    /// </summary>
    [Serializable]
    internal sealed class SubResultNameMatcher : FSharpFunc<SubResult, bool>
    {
        internal static readonly SubResultNameMatcher Instance = new SubResultNameMatcher();

        public override bool Invoke(SubResult subResult)
        {
            return string.Equals(subResult.key, ResourceDecoder.LookupString(-1293257415));
        }
    }

    /// <summary>
    /// Maps one category name to its unit array after lowercasing it, so the looked-up names must
    /// be lowercase to match. One name selects the CPU list by cpuUnits; four others select the GPU
    /// core, memory, storage and NPU lists. Any other name yields an empty array.
    /// </summary>
    [Serializable]
    internal sealed class CpuUnitsForCategory : FSharpFunc<string, Unit[]>
    {
        public CpuUnitSet cpuUnits;

        internal CpuUnitsForCategory(CpuUnitSet cpuUnits)
        {
            this.cpuUnits = cpuUnits;
        }

        public override Unit[] Invoke(string category)
        {
            string text = category.ToLowerInvariant();
            if (!String.Equals(text, ResourceDecoder.LookupString(-1293263443)))
            {
                if (String.Equals(text, ResourceDecoder.LookupString(-1293263461)))
                {
                    return ArrayModule.OfList(GpuTest.CoreTestUnits);
                }

                if (String.Equals(text, ResourceDecoder.LookupString(-1293257429)))
                {
                    return ArrayModule.OfList(MemoryTest.DefaultUnits);
                }

                if (String.Equals(text, ResourceDecoder.LookupString(-1293248328)))
                {
                    return ArrayModule.OfList(StorageTest.DefaultUnits);
                }

                if (String.Equals(text, ResourceDecoder.LookupString(-1293263487)))
                {
                    return ArrayModule.OfList(NpuTest.DefaultSteps);
                }

                return System.Array.Empty<Unit>();
            }

            if (cpuUnits.Tag == 1)
            {
                return ArrayModule.OfList(CpuTest.ExtendedTests);
            }

            return ArrayModule.OfList(CpuTest.AllTests);
        }
    }

    /// <summary>
    /// Same mapping as CpuUnitsForCategory, except that the GPU category selects
    /// GpuTest.ExtendedTestUnits.
    /// </summary>
    [Serializable]
    internal sealed class AlternateUnitsForCategory : FSharpFunc<string, Unit[]>
    {
        public CpuUnitSet cpuUnits;

        internal AlternateUnitsForCategory(CpuUnitSet cpuUnits)
        {
            this.cpuUnits = cpuUnits;
        }

        public override Unit[] Invoke(string category)
        {
            string text = category.ToLowerInvariant();
            if (!String.Equals(text, ResourceDecoder.LookupString(-1293263443)))
            {
                if (String.Equals(text, ResourceDecoder.LookupString(-1293263461)))
                {
                    return ArrayModule.OfList(GpuTest.ExtendedTestUnits);
                }

                if (String.Equals(text, ResourceDecoder.LookupString(-1293257429)))
                {
                    return ArrayModule.OfList(MemoryTest.DefaultUnits);
                }

                if (String.Equals(text, ResourceDecoder.LookupString(-1293248328)))
                {
                    return ArrayModule.OfList(StorageTest.DefaultUnits);
                }

                if (String.Equals(text, ResourceDecoder.LookupString(-1293263487)))
                {
                    return ArrayModule.OfList(NpuTest.DefaultSteps);
                }

                return System.Array.Empty<Unit>();
            }

            if (cpuUnits.Tag == 1)
            {
                return ArrayModule.OfList(CpuTest.ExtendedTests);
            }

            return ArrayModule.OfList(CpuTest.AllTests);
        }
    }

    /// <summary>
    /// Release closure handed to RunQueue. It shares the held ref with RunWithGuard, so calling it
    /// early turns the finally-block release into a no-op.
    /// </summary>
    [Serializable]
    internal sealed class ReleaseOnceAction : FSharpFunc<Microsoft.FSharp.Core.Unit, Microsoft.FSharp.Core.Unit>
    {
        public FSharpRef<bool> held;

        internal ReleaseOnceAction(FSharpRef<bool> held)
        {
            this.held = held;
        }

        public override Microsoft.FSharp.Core.Unit Invoke(Microsoft.FSharp.Core.Unit unit)
        {
            ReleaseHold(held, unit);
            return null;
        }
    }

    /// <summary>
    /// Used for the Diagnostic queue. It drops CPU units whose key ends with a looked-up suffix and
    /// keeps every other unit.
    /// </summary>
    [Serializable]
    internal sealed class UnitFilter : FSharpFunc<Unit, bool>
    {
        internal static readonly UnitFilter Instance = new UnitFilter();

        public override bool Invoke(Unit unit)
        {
            return !unit.key.EndsWith(ResourceDecoder.LookupString(-1293314275));
        }
    }

    /// <summary>
    /// Keeps a name only when its lowercase form is absent from ExcludedNames. A null name throws
    /// at ToLowerInvariant.
    /// </summary>
    [Serializable]
    internal sealed class ExcludedNameFilter : FSharpFunc<string, bool>
    {
        internal static readonly ExcludedNameFilter Instance = new ExcludedNameFilter();

        public override bool Invoke(string name)
        {
            return !SetModule.Contains(name.ToLowerInvariant(), ExcludedNames);
        }
    }

    /// <summary>
    /// Two-case union (Standard = 0, Reduced = 1) backed by two shared instances. Equality, hashing
    /// and ordering all depend on the tag alone, so any two values with the same tag compare equal.
    /// </summary>
    [Serializable]
    [DebuggerDisplay("{__DebugDisplay(),nq}")]
    [CompilationMapping(SourceConstructFlags.SumType)]
    public sealed class CpuUnitSet
        : IEquatable<CpuUnitSet>, IStructuralEquatable, IComparable<CpuUnitSet>, IComparable, IStructuralComparable
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal readonly int _tag;

        /// <summary>
        /// Standard and Reduced return these two instances, so each case has one shared object.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal static readonly CpuUnitSet standardCase = new CpuUnitSet(0);

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal static readonly CpuUnitSet reducedCase = new CpuUnitSet(1);

        [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields
            | DynamicallyAccessedMemberTypes.PublicNestedTypes | DynamicallyAccessedMemberTypes.NonPublicNestedTypes
            | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(CpuUnitSet))]
        [DebuggerNonUserCode]
        internal CpuUnitSet(int tag)
        {
            _tag = tag;
        }

        /// <summary>
        /// These constants are the _tag values. SelectCpuUnits and the category mappers test Tag ==
        /// 1, which is Reduced.
        /// </summary>
        public static class Tags
        {
            public const int Standard = 0;
            public const int Reduced = 1;
        }

        [DebuggerNonUserCode]
        [CompilationMapping(SourceConstructFlags.UnionCase, 0)]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static CpuUnitSet Standard
        {
            [DebuggerNonUserCode]
            get
            {
                return standardCase;
            }
        }

        [DebuggerNonUserCode]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool IsStandard
        {
            [DebuggerNonUserCode]
            get
            {
                return Tag == 0;
            }
        }

        [DebuggerNonUserCode]
        [CompilationMapping(SourceConstructFlags.UnionCase, 1)]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static CpuUnitSet Reduced
        {
            [DebuggerNonUserCode]
            get
            {
                return reducedCase;
            }
        }

        [DebuggerNonUserCode]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool IsReduced
        {
            [DebuggerNonUserCode]
            get
            {
                return Tag == 1;
            }
        }

        [DebuggerNonUserCode]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public int Tag
        {
            [DebuggerNonUserCode]
            get
            {
                return _tag;
            }
        }

        [DebuggerNonUserCode]
        [SpecialName]
        internal object __DebugDisplay()
        {
            // Debugger text produced by formatting this value with a looked-up format string.
            return ExtraTopLevelOperators.PrintFormatToString(new PrintfFormat<FSharpFunc<CpuUnitSet, string>, Microsoft.FSharp.Core.Unit, string, string, string>(ResourceDecoder.LookupString(-1293242284))).Invoke(this);
        }

        public override string ToString()
        {
            return ExtraTopLevelOperators.PrintFormatToString(new PrintfFormat<FSharpFunc<CpuUnitSet, string>, Microsoft.FSharp.Core.Unit, string, string, CpuUnitSet>(ResourceDecoder.LookupString(-1293266506))).Invoke(this);
        }

        /// <summary>
        /// Reference-equal values give 0, and otherwise the tags are subtracted. For example,
        /// Reduced compared with Standard gives 1 - 0 = 1. A null argument gives 1.
        /// </summary>
        public int CompareTo(CpuUnitSet obj)
        {
            if (RuntimeHelpers.ReferenceEquals(this, obj))
            {
                return 0;
            }

            if (this != null)
            {
                if (obj != null)
                {
                    int num = _tag;
                    int num2 = obj._tag;
                    if (num == num2)
                    {
                        return 0;
                    }

                    return num - num2;
                }

                return 1;
            }

            if (obj != null)
            {
                return -1;
            }

            return 0;
        }

        public int CompareTo(object obj)
        {
            // A non-null argument that is not a CpuUnitSet throws InvalidCastException at this
            // cast.
            return CompareTo((CpuUnitSet)obj);
        }

        public int CompareTo(object obj, IComparer comp)
        {
            // Same ordering as the typed CompareTo. The comparer argument is never used.
            if (RuntimeHelpers.ReferenceEquals(this, obj))
            {
                return 0;
            }

            CpuUnitSet cpuUnitSet = (CpuUnitSet)obj;
            if (this != null)
            {
                if ((CpuUnitSet)obj != null)
                {
                    int num = _tag;
                    int num2 = cpuUnitSet._tag;
                    if (num == num2)
                    {
                        return 0;
                    }

                    return num - num2;
                }

                return 1;
            }

            if ((CpuUnitSet)obj != null)
            {
                return -1;
            }

            return 0;
        }

        public int GetHashCode(IEqualityComparer comp)
        {
            if (this == null)
            {
                return 0;
            }

            // The hash equals the tag, so Standard hashes to 0 and Reduced to 1. The comparer is
            // ignored.
            return _tag;
        }

        public sealed override int GetHashCode()
        {
            return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
        }

        /// <summary>
        /// Equal when the references match or the tags match. A null argument gives false for a
        /// non-null instance.
        /// </summary>
        public bool IsEqualTo(CpuUnitSet obj, IEqualityComparer comp)
        {
            if (RuntimeHelpers.ReferenceEquals(this, obj))
            {
                return true;
            }

            if (this != null)
            {
                if (obj != null)
                {
                    int num = _tag;
                    int num2 = obj._tag;
                    return num == num2;
                }

                return false;
            }

            return obj == null;
        }

        public bool Equals(object obj, IEqualityComparer comp)
        {
            // Objects that are not a CpuUnitSet, including null, are never equal to this value.
            if (!(obj is CpuUnitSet other))
            {
                return false;
            }

            return IsEqualTo(other, comp);
        }

        public bool Equals(CpuUnitSet obj)
        {
            if (RuntimeHelpers.ReferenceEquals(this, obj))
            {
                return true;
            }

            if (this != null)
            {
                if (obj != null)
                {
                    int num = _tag;
                    int num2 = obj._tag;
                    return num == num2;
                }

                return false;
            }

            return obj == null;
        }

        public sealed override bool Equals(object obj)
        {
            // Non-CpuUnitSet arguments return false without comparing tags.
            if (obj is CpuUnitSet obj2)
            {
                return Equals(obj2);
            }

            return false;
        }
    }
}
