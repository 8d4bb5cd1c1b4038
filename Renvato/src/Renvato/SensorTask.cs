/*
 * Runs background sensor sampling and turns the collected samples into labelled per-metric series.
 * StartTimedSampling and StartSampling build an F# async workflow and return its task together
 * with its CancellationTokenSource. The workflow waits for any pending sensor read to clear, then
 * repeatedly reads a Sensors snapshot, stores it with its UTC time in a Recording, and waits out
 * the rest of the interval until the token is cancelled. CollectSamples cancels the token and
 * waits up to five seconds for the result, falling back to the Recording registered for the task
 * or an empty list; it then passes the samples to BuildSensorData, which keeps only series that
 * have a non-zero value. Pending tasks, the lock object, the wait limit and the task-to-Recording
 * table live in TaskRegistry and are reached through this class's properties.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Control;
using Microsoft.FSharp.Core;
using Sentry;

namespace Renvato
{
    [CompilationMapping(SourceConstructFlags.Module)]
    public static partial class SensorTask
    {
        /// <summary>
        /// Returns the fixed 500 ms sampling interval. StartDefaultSampling and the fallback
        /// interval in CollectSamples use the same 500 as literals, so change them together.
        /// </summary>
        [DebuggerNonUserCode]
        public static int DefaultIntervalMs()
        {
            return 500;
        }

        /// <summary>
        /// Returns a fixed 500 ms timeout. Nothing in this class reads it; the wait limit that
        /// WaitForAvailability actually uses comes from MinDurationMs.
        /// </summary>
        [DebuggerNonUserCode]
        public static int DefaultTimeoutMs()
        {
            return 500;
        }

        /// <summary>
        /// Maps a sensor or limiter name to one of four category strings and serves as the grouping
        /// key for GPU limiter reasons in BuildSensorData. The checks run in order and the first
        /// match wins, so a name that contains substrings from two groups lands in the earlier
        /// group. A name that matches none of them gets the final default category. A null name
        /// throws at the lowercasing step.
        /// </summary>
        public static string ClassifySensorName(string name)
        {
            // Lowercasing with the invariant culture keeps the matching the same on every machine
            // locale. The lookup substrings therefore need to be lowercase for any of them to
            // match.
            string text = name.ToLowerInvariant();
            // Either of these two substrings selects the first category. This test comes before
            // the others, so it takes precedence over them.
            if (text.Contains(ResourceDecoder.LookupString(-1293341559)) || text.Contains(ResourceDecoder.LookupString(-1293398832)))
            {
                return ResourceDecoder.LookupString(-1293341445);
            }
            if (text.Contains(ResourceDecoder.LookupString(-1293398834)))
            {
                return ResourceDecoder.LookupString(-1293341487);
            }
            // Any one of these three substrings selects the third category. It is reached only
            // when neither of the earlier tests matched.
            if (text.Contains(ResourceDecoder.LookupString(-1293389631)) || text.Contains(ResourceDecoder.LookupString(-1293341495)) || text.Contains(ResourceDecoder.LookupString(-1293341644)))
            {
                return ResourceDecoder.LookupString(-1293341654);
            }
            // This is the catch-all for names that contain none of the substrings, so every input
            // gets some category and never null.
            return ResourceDecoder.LookupString(-1293341696);
        }

        /// <summary>
        /// Returns the shared pending-task list held by TaskRegistry. Code that touches it is
        /// expected to synchronise on SyncRoot, which returns the matching shared lock object.
        /// </summary>
        [CompilationMapping(SourceConstructFlags.Value)]
        internal static List<Task> ActiveTasks => TaskRegistry.PendingTasks;

        [CompilationMapping(SourceConstructFlags.Value)]
        internal static object SyncRoot => TaskRegistry.SyncLock;

        /// <summary>
        /// Reads and writes TaskRegistry.TimeoutMs directly, so a change here affects every
        /// sampler. WaitForAvailability uses this value as the upper bound, in milliseconds, on how
        /// long it waits for a pending sensor read to clear.
        /// </summary>
        [CompilationMapping(SourceConstructFlags.Value)]
        internal static int MinDurationMs
        {
            get
            {
                return TaskRegistry.TimeoutMs;
            }
            set
            {
                TaskRegistry.TimeoutMs = value;
            }
        }

        /// <summary>
        /// Blocks the calling thread until IsSensorReadPending returns false, the token is
        /// cancelled, or MinDurationMs has passed, whichever comes first. It returns true only when
        /// no read is pending at the end. A cancellation or timeout while a read is still pending
        /// gives false, which SamplingWorkflow treats as a reason to skip sampling entirely.
        /// </summary>
        internal static bool WaitForAvailability(CancellationToken cancellationToken)
        {
            Stopwatch stopwatch = Stopwatch.StartNew();
            // All three conditions are checked on each pass, so with MinDurationMs at 500 the loop
            // ends after roughly ten 50 ms waits at most.
            while (IsSensorReadPending() && !cancellationToken.IsCancellationRequested && stopwatch.ElapsedMilliseconds < MinDurationMs)
            {
                // WaitOne on the token's wait handle sleeps up to 50 ms but wakes at once when the
                // token is cancelled, which keeps cancellation responsive without busy-spinning.
                cancellationToken.WaitHandle.WaitOne(50);
            }
            // Pending status is checked again instead of reusing the loop condition, because the
            // loop may have ended on cancellation or timeout while a read was still in progress.
            return !IsSensorReadPending();
        }

        [CompilationMapping(SourceConstructFlags.Value)]
        internal static ConditionalWeakTable<Task, Recording> RecordingTable => TaskRegistry.TaskRecordings;

        /// <summary>
        /// Wraps a SamplingWorkflow in async Delay, so nothing runs, not even the availability
        /// wait, until the returned computation is started. The given Recording accumulates the
        /// samples and supplies the final (samples, interval) tuple.
        /// </summary>
        [CompilationArgumentCounts(new int[] { 1, 1, 1, 1, 1 })]
        internal static FSharpAsync<Tuple<FSharpList<Tuple<DateTime, InfoTypes.Sensors>>, double>> BuildSamplingAsync(Recording recording, FSharpFunc<Unit, bool> isAvailable, FSharpFunc<Unit, InfoTypes.Sensors> readSensors, int intervalMs, CancellationToken cancellationToken)
        {
            return ExtraTopLevelOperators.DefaultAsyncBuilder.Delay<Tuple<FSharpList<Tuple<DateTime, InfoTypes.Sensors>>, double>>(new SamplingWorkflow(recording, isAvailable, readSensors, intervalMs, cancellationToken));
        }

        /// <summary>
        /// Builds the same computation as StartSampling but with a fresh Recording that is not
        /// added to RecordingTable. If this computation is used, CollectSamples finds no Recording
        /// to fall back on and returns an empty list on timeout or failure.
        /// </summary>
        [CompilationArgumentCounts(new int[] { 1, 1, 1, 1 })]
        internal static FSharpAsync<Tuple<FSharpList<Tuple<DateTime, InfoTypes.Sensors>>, double>> SampleAsync(FSharpFunc<Unit, bool> isAvailable, FSharpFunc<Unit, InfoTypes.Sensors> readSensors, int intervalMs, CancellationToken cancellationToken)
        {
            return BuildSamplingAsync(new Recording(intervalMs), isAvailable, readSensors, intervalMs, cancellationToken);
        }

        /// <summary>
        /// Starts sampling at once on the thread pool and hands the caller the task together with
        /// its CancellationTokenSource. The caller owns the source and must cancel it to stop the
        /// loop; CollectSamples does this. The same Recording instance goes both into the workflow
        /// and into RecordingTable, so samples gathered so far can still be read if the task cannot
        /// be awaited.
        /// </summary>
        [CompilationArgumentCounts(new int[] { 1, 1, 1 })]
        internal static Tuple<Task<Tuple<FSharpList<Tuple<DateTime, InfoTypes.Sensors>>, double>>, CancellationTokenSource> StartSampling(FSharpFunc<Unit, bool> isAvailable, FSharpFunc<Unit, InfoTypes.Sensors> readSensors, int intervalMs)
        {
            CancellationTokenSource cancellationTokenSource = new CancellationTokenSource();
            Recording recording = new Recording(intervalMs);
            FSharpAsync<Tuple<FSharpList<Tuple<DateTime, InfoTypes.Sensors>>, double>> computation = BuildSamplingAsync(recording, isAvailable, readSensors, intervalMs, cancellationTokenSource.Token);
            // StartAsTask is given no task creation options and no extra cancellation token, so
            // the only way to stop the workflow is the token captured inside it.
            Task<Tuple<FSharpList<Tuple<DateTime, InfoTypes.Sensors>>, double>> task = FSharpAsync.StartAsTask<Tuple<FSharpList<Tuple<DateTime, InfoTypes.Sensors>>, double>>(computation, null, null);
            // ConditionalWeakTable holds the Recording only while the task object is still alive,
            // so the entry goes away with the task. Add throws on a duplicate key, which cannot
            // happen here because the task has just been created.
            RecordingTable.Add(task, recording);
            return new Tuple<Task<Tuple<FSharpList<Tuple<DateTime, InfoTypes.Sensors>>, double>>, CancellationTokenSource>(task, cancellationTokenSource);
        }

        /// <summary>
        /// Projects a timestamped history onto one numeric channel and keeps each sample's
        /// timestamp. The output has the same length and order as the input. See ChannelValueMapper
        /// for which reading each channel name selects.
        /// </summary>
        [CompilationArgumentCounts(new int[] { 1, 1, 1, 1 })]
        public static FSharpList<Tuple<DateTime, double>> ToDoubleSeries(FSharpList<Tuple<DateTime, InfoTypes.Sensors>> history, string channel, FSharpOption<int> deviceId, FSharpOption<int> vendorId)
        {
            return ListModule.Map<Tuple<DateTime, InfoTypes.Sensors>, Tuple<DateTime, double>>(new ChannelValueMapper(channel, deviceId, vendorId), history);
        }

        /// <summary>
        /// Turns raw snapshots into labelled SensorData series: nineteen fixed metric series
        /// followed by one series per limiter category. Every fixed reader except networkLatency
        /// yields one value per snapshot. The first-core readers index cpuSensors[0], so a snapshot
        /// with an empty CPU array throws here; CollectSamples catches that and returns no series.
        /// </summary>
        public static FSharpList<TestTypes.SensorData> BuildSensorData(FSharpList<InfoTypes.Sensors> sensorHistory, FSharpOption<int> deviceId, FSharpOption<int> vendorId, double measuredInterval)
        {
            FSharpList<double> cpuVoltage = ListModule.Map<InfoTypes.Sensors, double>(FirstCoreVoltageReader.Instance, sensorHistory);
            FSharpList<double> cpuClock = ListModule.Map<InfoTypes.Sensors, double>(FirstCoreClockReader.Instance, sensorHistory);
            FSharpList<double> cpuTemperature = ListModule.Map<InfoTypes.Sensors, double>(FirstCoreTempReader.Instance, sensorHistory);
            FSharpList<double> cpuLoad = ListModule.Map<InfoTypes.Sensors, double>(FirstCoreLoadReader.Instance, sensorHistory);
            FSharpList<double> cpuOptional = ListModule.Map<InfoTypes.Sensors, double>(FirstCoreOptionalReader.Instance, sensorHistory);
            FSharpList<double> memoryUsage = ListModule.Map<InfoTypes.Sensors, double>(ExtraMetricReader.Instance, sensorHistory);
            // The three GPU mappers below take the same device and vendor IDs but read different
            // fields of the matched GPU. This one reads TemperatureReading, the next reads
            // PowerReading, and GpuTempMapper reads UsageReading, so check the reader class before
            // reordering the labels.
            FSharpList<double> gpuTemperature = ListModule.Map<InfoTypes.Sensors, double>(new GpuPowerMapper(deviceId, vendorId), sensorHistory);
            FSharpList<double> gpuPower = ListModule.Map<InfoTypes.Sensors, double>(new GpuCoreMapper(deviceId, vendorId), sensorHistory);
            FSharpList<double> gpuUsage = ListModule.Map<InfoTypes.Sensors, double>(new GpuTempMapper(deviceId, vendorId), sensorHistory);
            FSharpList<double> gpuClock = ListModule.Map<InfoTypes.Sensors, double>(new GpuClockMapper(deviceId, vendorId), sensorHistory);
            FSharpList<double> networkErrors = ListModule.Map<InfoTypes.Sensors, double>(NetworkErrorReader.Instance, sensorHistory);
            FSharpList<double> networkPackets = ListModule.Map<InfoTypes.Sensors, double>(NetworkPacketReader.Instance, sensorHistory);
            FSharpList<double> networkRetries = ListModule.Map<InfoTypes.Sensors, double>(NetworkRetryReader.Instance, sensorHistory);
            FSharpList<double> networkDownload = ListModule.Map<InfoTypes.Sensors, double>(NetworkDownloadReader.Instance, sensorHistory);
            FSharpList<double> networkUpload = ListModule.Map<InfoTypes.Sensors, double>(NetworkUploadReader.Instance, sensorHistory);
            FSharpList<double> batteryPercent = ListModule.Map<InfoTypes.Sensors, double>(PrimaryMetricReader.Instance, sensorHistory);
            FSharpList<double> batteryRate = ListModule.Map<InfoTypes.Sensors, double>(SecondaryMetricReader.Instance, sensorHistory);
            FSharpList<double> onBattery = ListModule.Map<InfoTypes.Sensors, double>(BooleanFlagReader.Instance, sensorHistory);
            // Choose drops snapshots that have no network sensor, so this series can be shorter
            // than the others. For example, 10 snapshots of which 3 lack a network sensor give 7
            // latency values, while the other series keep 10.
            FSharpList<double> networkLatency = ListModule.Choose<InfoTypes.Sensors, double>(NetworkOptionalReader.Instance, sensorHistory);
            // For each snapshot this picks the GPU sensor that matches the resolved IDs, or None.
            // Both the limiter name list and the per-group values are computed from this same
            // per-snapshot list.
            FSharpList<FSharpOption<InfoTypes.GpuSensor>> gpuSensors = ListModule.Map<InfoTypes.Sensors, FSharpOption<InfoTypes.GpuSensor>>(new GpuSensorSelector(deviceId, vendorId), sensorHistory);
            // Collects every limiter reason name seen in any snapshot, then removes duplicates
            // while keeping the order in which each name first appeared. Snapshots without a
            // matched GPU contribute no names.
            FSharpList<string> limiterNames = ListModule.Distinct<string>(ListModule.Collect<FSharpOption<InfoTypes.GpuSensor>, string>(GpuNameExtractor.Instance, gpuSensors));
            FSharpFunc<Tuple<string, FSharpList<string>>, FSharpOption<TestTypes.SensorData>> groupBuilder = new SensorGroupBuilder(measuredInterval, gpuSensors);
            // GroupBy buckets the distinct names by ClassifySensorName. SensorGroupBuilder then
            // turns each bucket into one series holding the highest matching reason value per
            // snapshot. Choose keeps only groups that produced Some, meaning groups with at least
            // one non-zero value.
            FSharpList<TestTypes.SensorData> limiterSensorList = ListModule.Choose<Tuple<string, FSharpList<string>>, TestTypes.SensorData>(groupBuilder, ListModule.GroupBy<string, string>(SensorNameClassifier.Instance, limiterNames));
            // Pairs each fixed series with its display label. GroupSensorDataBuilder gives None
            // for a series that is empty or entirely zero, so metrics a machine does not report,
            // such as battery on a desktop, are dropped instead of being shown as flat zero lines.
            FSharpList<FSharpOption<TestTypes.SensorData>> seriesOptions = ListModule.Map<Tuple<FSharpList<double>, string>, FSharpOption<TestTypes.SensorData>>(new GroupSensorDataBuilder(measuredInterval),
                FSharpList<Tuple<FSharpList<double>, string>>.Cons(new Tuple<FSharpList<double>, string>(cpuVoltage, ResourceDecoder.LookupString(-1293392634)),
                FSharpList<Tuple<FSharpList<double>, string>>.Cons(new Tuple<FSharpList<double>, string>(cpuClock, ResourceDecoder.LookupString(-1293244750)),
                FSharpList<Tuple<FSharpList<double>, string>>.Cons(new Tuple<FSharpList<double>, string>(cpuTemperature, ResourceDecoder.LookupString(-1293392528)),
                FSharpList<Tuple<FSharpList<double>, string>>.Cons(new Tuple<FSharpList<double>, string>(cpuLoad, ResourceDecoder.LookupString(-1293392746)),
                FSharpList<Tuple<FSharpList<double>, string>>.Cons(new Tuple<FSharpList<double>, string>(cpuOptional, ResourceDecoder.LookupString(-1293341576)),
                FSharpList<Tuple<FSharpList<double>, string>>.Cons(new Tuple<FSharpList<double>, string>(memoryUsage, ResourceDecoder.LookupString(-1293341587)),
                FSharpList<Tuple<FSharpList<double>, string>>.Cons(new Tuple<FSharpList<double>, string>(gpuTemperature, ResourceDecoder.LookupString(-1293392541)),
                FSharpList<Tuple<FSharpList<double>, string>>.Cons(new Tuple<FSharpList<double>, string>(gpuPower, ResourceDecoder.LookupString(-1293244605)),
                FSharpList<Tuple<FSharpList<double>, string>>.Cons(new Tuple<FSharpList<double>, string>(gpuUsage, ResourceDecoder.LookupString(-1293392531)),
                FSharpList<Tuple<FSharpList<double>, string>>.Cons(new Tuple<FSharpList<double>, string>(gpuClock, ResourceDecoder.LookupString(-1293392768)),
                FSharpList<Tuple<FSharpList<double>, string>>.Cons(new Tuple<FSharpList<double>, string>(networkLatency, ResourceDecoder.LookupString(-1293410469)),
                FSharpList<Tuple<FSharpList<double>, string>>.Cons(new Tuple<FSharpList<double>, string>(networkErrors, ResourceDecoder.LookupString(-1293341604)),
                FSharpList<Tuple<FSharpList<double>, string>>.Cons(new Tuple<FSharpList<double>, string>(networkPackets, ResourceDecoder.LookupString(-1293340749)),
                FSharpList<Tuple<FSharpList<double>, string>>.Cons(new Tuple<FSharpList<double>, string>(networkRetries, ResourceDecoder.LookupString(-1293340768)),
                FSharpList<Tuple<FSharpList<double>, string>>.Cons(new Tuple<FSharpList<double>, string>(networkDownload, ResourceDecoder.LookupString(-1293340779)),
                FSharpList<Tuple<FSharpList<double>, string>>.Cons(new Tuple<FSharpList<double>, string>(networkUpload, ResourceDecoder.LookupString(-1293340788)),
                FSharpList<Tuple<FSharpList<double>, string>>.Cons(new Tuple<FSharpList<double>, string>(batteryPercent, ResourceDecoder.LookupString(-1293340703)),
                FSharpList<Tuple<FSharpList<double>, string>>.Cons(new Tuple<FSharpList<double>, string>(batteryRate, ResourceDecoder.LookupString(-1293340710)),
                FSharpList<Tuple<FSharpList<double>, string>>.Cons(new Tuple<FSharpList<double>, string>(onBattery, ResourceDecoder.LookupString(-1293392666)),
                FSharpList<Tuple<FSharpList<double>, string>>.Empty))))))))))))))))))));
            // The fixed series come first, in the order of the list built above, and the limiter
            // groups are appended after them. Filtering on HasValuePredicate before mapping with
            // SensorDataUnwrapper ensures the unwrapper never sees None.
            return Operators.op_Append<TestTypes.SensorData>(ListModule.Map<FSharpOption<TestTypes.SensorData>, TestTypes.SensorData>(SensorDataUnwrapper.Instance, ListModule.Filter<FSharpOption<TestTypes.SensorData>>(HasValuePredicate.Instance, seriesOptions)), limiterSensorList);
        }

        /// <summary>
        /// Starts sampling with PlatformInfo.IsSupportedOs as the availability check and
        /// Sensors.Service.BuildSensors(lightweight) as the reader. Both values it returns come
        /// straight from StartSampling.
        /// </summary>
        [CompilationArgumentCounts(new int[] { 1, 1 })]
        public static Tuple<Task<Tuple<FSharpList<Tuple<DateTime, InfoTypes.Sensors>>, double>>, CancellationTokenSource> StartTimedSampling(int intervalMs, bool lightweight)
        {
            Tuple<Task<Tuple<FSharpList<Tuple<DateTime, InfoTypes.Sensors>>, double>>, CancellationTokenSource> result = StartSampling(SensorSourceAvailability.Instance, new LightweightSensorReader(lightweight), intervalMs);
            Task<Tuple<FSharpList<Tuple<DateTime, InfoTypes.Sensors>>, double>> item = result.Item1;
            CancellationTokenSource item2 = result.Item2;
            // Blocks the caller for 50 ms before returning, so the sampling task has had that long
            // to begin before the caller continues.
            FSharpAsync.RunSynchronously<Unit>(FSharpAsync.Sleep(50), null, null);
            return new Tuple<Task<Tuple<FSharpList<Tuple<DateTime, InfoTypes.Sensors>>, double>>, CancellationTokenSource>(item, item2);
        }

        /// <summary>
        /// Uses a 500 ms interval and a full rather than lightweight read, which matches
        /// DefaultIntervalMs.
        /// </summary>
        public static Tuple<Task<Tuple<FSharpList<Tuple<DateTime, InfoTypes.Sensors>>, double>>, CancellationTokenSource> StartDefaultSampling()
        {
            return StartTimedSampling(500, lightweight: false);
        }

        /// <summary>
        /// Turns an optional GPU LUID into optional (deviceId, vendorId) IDs for the GPU mappers.
        /// It returns (None, None) when no LUID is given or when either half of the split is zero
        /// or negative, and such IDs are passed on to the GPU lookups.
        /// </summary>
        public static Tuple<FSharpOption<int>, FSharpOption<int>> ResolveGpuIds(FSharpOption<long> gpuLuidOptF)
        {
            if (gpuLuidOptF != null)
            {
                long luid = gpuLuidOptF.Value;
                // SplitVendorDevice returns a pair whose halves come back in swapped order in the
                // result. The second element becomes the first item of the result, which
                // CollectSamples reads as deviceId, and the first element becomes the second item,
                // which it reads as vendorId.
                Tuple<int, int> tuple = Helpers.Gpu.SplitVendorDevice(luid);
                int item = tuple.Item1;
                int item2 = tuple.Item2;
                // Both halves must be strictly positive. A LUID where only one half is set is
                // treated the same as having no LUID.
                if (item > 0 && item2 > 0)
                {
                    return new Tuple<FSharpOption<int>, FSharpOption<int>>(FSharpOption<int>.Some(item2), FSharpOption<int>.Some(item));
                }
                return new Tuple<FSharpOption<int>, FSharpOption<int>>(null, null);
            }
            return new Tuple<FSharpOption<int>, FSharpOption<int>>(null, null);
        }

        /// <summary>
        /// Stops a sampling task started by StartSampling, or one of its wrappers, and returns the
        /// processed series together with the raw timestamped samples. It always returns a value
        /// rather than throwing for task or processing failures: a stuck or failed task falls back
        /// to partial or empty data, and a processing failure returns empty series alongside
        /// whatever raw samples were obtained. It does not dispose the CancellationTokenSource.
        /// </summary>
        public static Tuple<FSharpList<TestTypes.SensorData>, FSharpList<Tuple<DateTime, InfoTypes.Sensors>>> CollectSamples(Task<Tuple<FSharpList<Tuple<DateTime, InfoTypes.Sensors>>, double>> sensorTask, CancellationTokenSource sensorCancelToken, FSharpOption<long> gpuLuidOptF)
        {
            Tuple<FSharpOption<int>, FSharpOption<int>> tuple = ResolveGpuIds(gpuLuidOptF);
            FSharpOption<int> vendorId = tuple.Item2;
            FSharpOption<int> deviceId = tuple.Item1;
            // Cancelling first ends the While loop at its next check and cuts short any WaitOne
            // inside SampleRecorder. Without this the Wait below would run until the timeout,
            // because the loop has no other exit.
            sensorCancelToken.Cancel();
            Tuple<FSharpList<Tuple<DateTime, InfoTypes.Sensors>>, double> tuple2;
            try
            {
                // Gives the workflow up to 5 seconds to finish its current read and run the
                // finally step. Task.Wait throws when the task faulted or was cancelled, which
                // leads to the catch below.
                if (sensorTask.Wait(TimeSpan.FromSeconds(5.0)))
                {
                    tuple2 = sensorTask.GetAwaiter().GetResult();
                }
                else
                {
                    // Reached when the task is still running after 5 seconds, for example when a
                    // sensor read is stuck. The Sentry message is sent at Info level, so it does
                    // not count as an error event.
                    ReportUnfinishedTask(sensorTask);
                    SentrySdk.CaptureMessage(ResourceDecoder.LookupString(-1293340728), SentryLevel.Info);
                    // The Recording registered by StartSampling still holds every sample added
                    // before the timeout, so BuildResult returns the partial history instead of
                    // nothing.
                    if (RecordingTable.TryGetValue(sensorTask, out var recording))
                    {
                        tuple2 = recording.BuildResult();
                    }
                    else
                    {
                        // No Recording is registered for this task, as happens with one started
                        // through SampleAsync. The result is an empty history with the 500 ms
                        // default as the interval.
                        tuple2 = new Tuple<FSharpList<Tuple<DateTime, InfoTypes.Sensors>>, double>(FSharpList<Tuple<DateTime, InfoTypes.Sensors>>.Empty, 500.0);
                    }
                }
            }
            catch (Exception ex)
            {
                // A faulted or cancelled task lands here after the exception is reported. The same
                // fallback order as the timeout branch applies: first the registered Recording,
                // then an empty list with 500.0.
                SentrySdk.CaptureException(ex);
                Recording fallback = null;
                tuple2 = (RecordingTable.TryGetValue(sensorTask, out fallback) ? fallback.BuildResult() : new Tuple<FSharpList<Tuple<DateTime, InfoTypes.Sensors>>, double>(FSharpList<Tuple<DateTime, InfoTypes.Sensors>>.Empty, 500.0));
            }
            FSharpList<Tuple<DateTime, InfoTypes.Sensors>> item3 = tuple2.Item1;
            double item4 = tuple2.Item2;
            try
            {
                // Timestamps are stripped before BuildSensorData, which works on bare snapshots.
                // The raw timestamped list is returned unchanged next to the series.
                return new Tuple<FSharpList<TestTypes.SensorData>, FSharpList<Tuple<DateTime, InfoTypes.Sensors>>>(BuildSensorData(ListModule.Map<Tuple<DateTime, InfoTypes.Sensors>, InfoTypes.Sensors>(SensorItemSelector.Instance, item3), deviceId, vendorId, item4), item3);
            }
            catch (Exception ex2)
            {
                // A processing failure, such as a snapshot with no CPU sensors, returns no series
                // but keeps the raw samples, so the caller still gets the history.
                SentrySdk.CaptureException(ex2);
                return new Tuple<FSharpList<TestTypes.SensorData>, FSharpList<Tuple<DateTime, InfoTypes.Sensors>>>(FSharpList<TestTypes.SensorData>.Empty, item3);
            }
        }

        /// <summary>
        /// Wraps the task and its token source in an IDisposable SensorHandle so the caller can tie
        /// them to a using scope.
        /// </summary>
        public static IDisposable CreateSensorHandle(Task<Tuple<FSharpList<Tuple<DateTime, InfoTypes.Sensors>>, double>> sensorTask, CancellationTokenSource sensorCancelToken)
        {
            return new SensorHandle(sensorTask, sensorCancelToken);
        }

        /// <summary>
        /// Performs a linear scan with ordinal, case-sensitive string.Equals and returns true on
        /// the first element equal to name. An empty list gives false. Only name is compared
        /// against the list elements.
        /// </summary>
        internal static bool ContainsItem<T>(string name, T item, FSharpList<string> list)
        {
            while (!list.IsEmpty)
            {
                if (string.Equals(name, list.Head))
                {
                    return true;
                }
                list = list.Tail;
            }
            return false;
        }

        /// <summary>
        /// Used with Collect to gather limiter reason names: a matched GPU gives the names of its
        /// LimiterReasons in their stored order, and None gives an empty list, so snapshots without
        /// a GPU add nothing.
        /// </summary>
        [Serializable]
        internal sealed class GpuNameExtractor : FSharpFunc<FSharpOption<InfoTypes.GpuSensor>, FSharpList<string>>
        {
            internal static readonly GpuNameExtractor Instance = new GpuNameExtractor();

            internal GpuNameExtractor()
            {
            }

            /// <summary>
            /// The values paired with each reason are dropped here; GpuBestValueSelector reads them
            /// later for each group.
            /// </summary>
            public override FSharpList<string> Invoke(FSharpOption<InfoTypes.GpuSensor> gpuOpt)
            {
                if (gpuOpt != null)
                {
                    InfoTypes.GpuSensor value = gpuOpt.Value;
                    return ListModule.Map<Tuple<string, double>, string>(NameItemSelector.Instance, value.LimiterReasons);
                }
                return FSharpList<string>.Empty;
            }
        }

        [Serializable]
        internal sealed class NameItemSelector : FSharpFunc<Tuple<string, double>, string>
        {
            internal static readonly NameItemSelector Instance = new NameItemSelector();

            internal NameItemSelector()
            {
            }

            public override string Invoke(Tuple<string, double> x)
            {
                return x.Item1;
            }
        }

        /// <summary>
        /// Reads batteryPercent. Its series is dropped when every value is zero.
        /// </summary>
        [Serializable]
        internal sealed class PrimaryMetricReader : FSharpFunc<InfoTypes.Sensors, double>
        {
            internal static readonly PrimaryMetricReader Instance = new PrimaryMetricReader();

            internal PrimaryMetricReader()
            {
            }

            public override double Invoke(InfoTypes.Sensors s)
            {
                return s.batteryPercent;
            }
        }

        /// <summary>
        /// Reads batteryRate from each snapshot.
        /// </summary>
        [Serializable]
        internal sealed class SecondaryMetricReader : FSharpFunc<InfoTypes.Sensors, double>
        {
            internal static readonly SecondaryMetricReader Instance = new SecondaryMetricReader();

            internal SecondaryMetricReader()
            {
            }

            public override double Invoke(InfoTypes.Sensors s)
            {
                return s.batteryRate;
            }
        }

        /// <summary>
        /// Reads the usage of the first entry in cpuSensors only. Other cores are ignored, and an
        /// empty array throws.
        /// </summary>
        [Serializable]
        internal sealed class FirstCoreLoadReader : FSharpFunc<InfoTypes.Sensors, double>
        {
            internal static readonly FirstCoreLoadReader Instance = new FirstCoreLoadReader();

            internal FirstCoreLoadReader()
            {
            }

            public override double Invoke(InfoTypes.Sensors s)
            {
                return s.cpuSensors[0].usage;
            }
        }

        /// <summary>
        /// Reads the frequency of the first CPU sensor. ChannelValueMapper also falls back to this
        /// field for any channel other than the GPU one.
        /// </summary>
        [Serializable]
        internal sealed class FirstCoreClockReader : FSharpFunc<InfoTypes.Sensors, double>
        {
            internal static readonly FirstCoreClockReader Instance = new FirstCoreClockReader();

            internal FirstCoreClockReader()
            {
            }

            public override double Invoke(InfoTypes.Sensors s)
            {
                return s.cpuSensors[0].frequency;
            }
        }

        /// <summary>
        /// Reads queueLength of the first CPU sensor and uses 0.0 when it is None. A machine that
        /// never reports it therefore yields an all-zero series, which GroupSensorDataBuilder
        /// drops.
        /// </summary>
        [Serializable]
        internal sealed class FirstCoreOptionalReader : FSharpFunc<InfoTypes.Sensors, double>
        {
            internal static readonly FirstCoreOptionalReader Instance = new FirstCoreOptionalReader();

            internal FirstCoreOptionalReader()
            {
            }

            public override double Invoke(InfoTypes.Sensors s)
            {
                if (s.cpuSensors[0].queueLength != null)
                {
                    return s.cpuSensors[0].queueLength.Value;
                }
                return 0.0;
            }
        }

        /// <summary>
        /// Reads the power field of the first CPU sensor, and its series is labelled with the first
        /// entry of the fixed list in BuildSensorData.
        /// </summary>
        [Serializable]
        internal sealed class FirstCoreVoltageReader : FSharpFunc<InfoTypes.Sensors, double>
        {
            internal static readonly FirstCoreVoltageReader Instance = new FirstCoreVoltageReader();

            internal FirstCoreVoltageReader()
            {
            }

            public override double Invoke(InfoTypes.Sensors s)
            {
                return s.cpuSensors[0].power;
            }
        }

        /// <summary>
        /// Reads temperature of the first CPU sensor.
        /// </summary>
        [Serializable]
        internal sealed class FirstCoreTempReader : FSharpFunc<InfoTypes.Sensors, double>
        {
            internal static readonly FirstCoreTempReader Instance = new FirstCoreTempReader();

            internal FirstCoreTempReader()
            {
            }

            public override double Invoke(InfoTypes.Sensors s)
            {
                return s.cpuSensors[0].temperature;
            }
        }

        /// <summary>
        /// Holds a CancellationTokenSource so it can be disposed from a callback that takes the
        /// finished task as its argument. The task argument is not inspected.
        /// </summary>
        [Serializable]
        internal sealed class SensorTokenOwner
        {
            public CancellationTokenSource sensorCancelToken;

            public SensorTokenOwner(CancellationTokenSource sensorCancelToken)
            {
                this.sensorCancelToken = sensorCancelToken;
            }

            /// <summary>
            /// Disposing the source while the workflow can still check its token would make later
            /// token access fail. This is meant to run only once the task has completed.
            /// </summary>
            internal Unit DisposeSensorToken(Task<Tuple<FSharpList<Tuple<DateTime, InfoTypes.Sensors>>, double>> task)
            {
                sensorCancelToken.Dispose();
                return null;
            }
        }

        /// <summary>
        /// Maps one timestamped snapshot to a single channel value. Only the channel name that
        /// equals the gpuPower label chooses a GPU reading, namely PowerReading through
        /// Helpers.Gpu.GetGpuValue; every other name, including unknown ones, gives the first CPU
        /// core's frequency.
        /// </summary>
        [Serializable]
        internal sealed class ChannelValueMapper : FSharpFunc<Tuple<DateTime, InfoTypes.Sensors>, Tuple<DateTime, double>>
        {
            public string channel;

            public FSharpOption<int> deviceId;

            public FSharpOption<int> vendorId;

            internal ChannelValueMapper(string channel, FSharpOption<int> deviceId, FSharpOption<int> vendorId)
            {
                this.channel = channel;
                this.deviceId = deviceId;
                this.vendorId = vendorId;
            }

            public override Tuple<DateTime, double> Invoke(Tuple<DateTime, InfoTypes.Sensors> sample)
            {
                DateTime item = sample.Item1;
                InfoTypes.Sensors item2 = sample.Item2;
                // The comparison is ordinal and case-sensitive against the same lookup string used
                // as the gpuPower series label in BuildSensorData.
                if (string.Equals(channel, ResourceDecoder.LookupString(-1293244605)))
                {
                    return new Tuple<DateTime, double>(item, Helpers.Gpu.GetGpuValue(item2, deviceId, vendorId, GpuLoadReader.Instance));
                }
                return new Tuple<DateTime, double>(item, item2.cpuSensors[0].frequency);
            }
        }

        /// <summary>
        /// Selects PowerReading from a GPU sensor for ChannelValueMapper.
        /// </summary>
        [Serializable]
        internal sealed class GpuLoadReader : FSharpFunc<InfoTypes.GpuSensor, double>
        {
            internal static readonly GpuLoadReader Instance = new GpuLoadReader();

            internal GpuLoadReader()
            {
            }

            public override double Invoke(InfoTypes.GpuSensor x)
            {
                return x.PowerReading;
            }
        }

        /// <summary>
        /// Produces the per-snapshot GPU clock series by giving GpuClockReader and the resolved IDs
        /// to Helpers.Gpu.GetGpuValue.
        /// </summary>
        [Serializable]
        internal sealed class GpuClockMapper : FSharpFunc<InfoTypes.Sensors, double>
        {
            public FSharpOption<int> deviceId;

            public FSharpOption<int> vendorId;

            internal GpuClockMapper(FSharpOption<int> deviceId, FSharpOption<int> vendorId)
            {
                this.deviceId = deviceId;
                this.vendorId = vendorId;
            }

            public override double Invoke(InfoTypes.Sensors s)
            {
                return Helpers.Gpu.GetGpuValue(s, deviceId, vendorId, GpuClockReader.Instance);
            }
        }

        /// <summary>
        /// Returns FrequencyReading when present and 0 otherwise, so GPUs that report no frequency
        /// give an all-zero series that is later dropped.
        /// </summary>
        [Serializable]
        internal sealed class GpuClockReader : FSharpFunc<InfoTypes.GpuSensor, double>
        {
            internal static readonly GpuClockReader Instance = new GpuClockReader();

            internal GpuClockReader()
            {
            }

            public override double Invoke(InfoTypes.GpuSensor x)
            {
                if (x.FrequencyReading != null)
                {
                    return x.FrequencyReading.Value;
                }
                return 0;
            }
        }

        /// <summary>
        /// Adapts ClassifySensorName to an F# function so that ListModule.GroupBy can use it as its
        /// key selector.
        /// </summary>
        [Serializable]
        internal sealed class SensorNameClassifier : FSharpFunc<string, string>
        {
            internal static readonly SensorNameClassifier Instance = new SensorNameClassifier();

            internal SensorNameClassifier()
            {
            }

            public override string Invoke(string name)
            {
                return ClassifySensorName(name);
            }
        }

        /// <summary>
        /// Builds one SensorData for one limiter category. Its value for each snapshot is the
        /// highest reason value among the category's names, taken from gpuSensors, which
        /// BuildSensorData shares with every group. The series has exactly one value per snapshot,
        /// with 0.0 where no GPU or no matching reason exists.
        /// </summary>
        [Serializable]
        internal sealed class SensorGroupBuilder : FSharpFunc<Tuple<string, FSharpList<string>>, FSharpOption<TestTypes.SensorData>>
        {
            public double measuredInterval;

            public FSharpList<FSharpOption<InfoTypes.GpuSensor>> gpuSensors;

            internal SensorGroupBuilder(double measuredInterval, FSharpList<FSharpOption<InfoTypes.GpuSensor>> gpuSensors)
            {
                this.measuredInterval = measuredInterval;
                this.gpuSensors = gpuSensors;
            }

            public override FSharpOption<TestTypes.SensorData> Invoke(Tuple<string, FSharpList<string>> group)
            {
                string item = group.Item1;
                FSharpList<string> item2 = group.Item2;
                // Example: the group names are [a, b] and a snapshot's reasons are [(a, 0.2), (c,
                // 0.9), (b, 0.7)]. Only a and b match, so that snapshot contributes 0.7.
                FSharpList<double> values = ListModule.Map<FSharpOption<InfoTypes.GpuSensor>, double>(new GpuBestValueSelector(item2), gpuSensors);
                // The series is empty only when there were no snapshots at all, and in that case
                // no SensorData is created.
                if (values.IsEmpty)
                {
                    return null;
                }
                // A group whose limiters never had a non-zero value in any snapshot is dropped,
                // just as GroupSensorDataBuilder drops fixed series.
                if (ListModule.Exists<double>(NonZeroValuePredicate.Instance, values))
                {
                    return FSharpOption<TestTypes.SensorData>.Some(new TestTypes.SensorData(values, measuredInterval, item));
                }
                return null;
            }
        }

        /// <summary>
        /// Tests for a non-zero value with exact inequality, so NaN counts as non-zero and even a
        /// tiny value such as 1e-12 keeps a series.
        /// </summary>
        [Serializable]
        internal sealed class NonZeroValuePredicate : FSharpFunc<double, bool>
        {
            internal static readonly NonZeroValuePredicate Instance = new NonZeroValuePredicate();

            internal NonZeroValuePredicate()
            {
            }

            public override bool Invoke(double v)
            {
                return v != 0.0;
            }
        }

        /// <summary>
        /// Produces the gpuPower series by reading PowerReading through Helpers.Gpu.GetGpuValue
        /// with the resolved device and vendor IDs.
        /// </summary>
        [Serializable]
        internal sealed class GpuCoreMapper : FSharpFunc<InfoTypes.Sensors, double>
        {
            public FSharpOption<int> deviceId;

            public FSharpOption<int> vendorId;

            internal GpuCoreMapper(FSharpOption<int> deviceId, FSharpOption<int> vendorId)
            {
                this.deviceId = deviceId;
                this.vendorId = vendorId;
            }

            public override double Invoke(InfoTypes.Sensors s)
            {
                return Helpers.Gpu.GetGpuValue(s, deviceId, vendorId, GpuCoreReader.Instance);
            }
        }

        /// <summary>
        /// Selects PowerReading, which is the same field GpuLoadReader returns.
        /// </summary>
        [Serializable]
        internal sealed class GpuCoreReader : FSharpFunc<InfoTypes.GpuSensor, double>
        {
            internal static readonly GpuCoreReader Instance = new GpuCoreReader();

            internal GpuCoreReader()
            {
            }

            public override double Invoke(InfoTypes.GpuSensor x)
            {
                return x.PowerReading;
            }
        }

        /// <summary>
        /// Finds the GPU sensor that matches the resolved IDs in one snapshot and returns None when
        /// Helpers.Gpu.FindGpuSensor finds none.
        /// </summary>
        [Serializable]
        internal sealed class GpuSensorSelector : FSharpFunc<InfoTypes.Sensors, FSharpOption<InfoTypes.GpuSensor>>
        {
            public FSharpOption<int> deviceId;

            public FSharpOption<int> vendorId;

            internal GpuSensorSelector(FSharpOption<int> deviceId, FSharpOption<int> vendorId)
            {
                this.deviceId = deviceId;
                this.vendorId = vendorId;
            }

            public override FSharpOption<InfoTypes.GpuSensor> Invoke(InfoTypes.Sensors s)
            {
                return Helpers.Gpu.FindGpuSensor(s, deviceId, vendorId);
            }
        }

        /// <summary>
        /// Produces the series labelled gpuTemperature in BuildSensorData and reads it through
        /// GpuPowerReader.
        /// </summary>
        [Serializable]
        internal sealed class GpuPowerMapper : FSharpFunc<InfoTypes.Sensors, double>
        {
            public FSharpOption<int> deviceId;

            public FSharpOption<int> vendorId;

            internal GpuPowerMapper(FSharpOption<int> deviceId, FSharpOption<int> vendorId)
            {
                this.deviceId = deviceId;
                this.vendorId = vendorId;
            }

            public override double Invoke(InfoTypes.Sensors s)
            {
                return Helpers.Gpu.GetGpuValue(s, deviceId, vendorId, GpuPowerReader.Instance);
            }
        }

        /// <summary>
        /// Returns TemperatureReading from the GPU sensor.
        /// </summary>
        [Serializable]
        internal sealed class GpuPowerReader : FSharpFunc<InfoTypes.GpuSensor, double>
        {
            internal static readonly GpuPowerReader Instance = new GpuPowerReader();

            internal GpuPowerReader()
            {
            }

            public override double Invoke(InfoTypes.GpuSensor x)
            {
                return x.TemperatureReading;
            }
        }

        /// <summary>
        /// Produces the series labelled gpuUsage in BuildSensorData and reads it through
        /// GpuTempReader.
        /// </summary>
        [Serializable]
        internal sealed class GpuTempMapper : FSharpFunc<InfoTypes.Sensors, double>
        {
            public FSharpOption<int> deviceId;

            public FSharpOption<int> vendorId;

            internal GpuTempMapper(FSharpOption<int> deviceId, FSharpOption<int> vendorId)
            {
                this.deviceId = deviceId;
                this.vendorId = vendorId;
            }

            public override double Invoke(InfoTypes.Sensors s)
            {
                return Helpers.Gpu.GetGpuValue(s, deviceId, vendorId, GpuTempReader.Instance);
            }
        }

        /// <summary>
        /// Returns UsageReading from the GPU sensor.
        /// </summary>
        [Serializable]
        internal sealed class GpuTempReader : FSharpFunc<InfoTypes.GpuSensor, double>
        {
            internal static readonly GpuTempReader Instance = new GpuTempReader();

            internal GpuTempReader()
            {
            }

            public override double Invoke(InfoTypes.GpuSensor x)
            {
                return x.UsageReading;
            }
        }

        /// <summary>
        /// Reports whether a task has reached any final state: completed, faulted or cancelled.
        /// </summary>
        [Serializable]
        internal static class TaskCompletionProbe
        {
            internal static bool IsTaskCompleted(Task task)
            {
                return task.IsCompleted;
            }
        }

        /// <summary>
        /// Reads memUsage, which BuildSensorData places in the memoryUsage series.
        /// </summary>
        [Serializable]
        internal sealed class ExtraMetricReader : FSharpFunc<InfoTypes.Sensors, double>
        {
            internal static readonly ExtraMetricReader Instance = new ExtraMetricReader();

            internal ExtraMetricReader()
            {
            }

            public override double Invoke(InfoTypes.Sensors s)
            {
                return s.memUsage;
            }
        }

        /// <summary>
        /// Reads sendRate and uses 0.0 when the snapshot has no network sensor, so the series keeps
        /// one value per snapshot, unlike latency.
        /// </summary>
        [Serializable]
        internal sealed class NetworkUploadReader : FSharpFunc<InfoTypes.Sensors, double>
        {
            internal static readonly NetworkUploadReader Instance = new NetworkUploadReader();

            internal NetworkUploadReader()
            {
            }

            public override double Invoke(InfoTypes.Sensors s)
            {
                if (s.networkSensor != null)
                {
                    return s.networkSensor.Value.sendRate;
                }
                return 0.0;
            }
        }

        /// <summary>
        /// Reads receiveRate, with 0.0 when no network sensor is present.
        /// </summary>
        [Serializable]
        internal sealed class NetworkDownloadReader : FSharpFunc<InfoTypes.Sensors, double>
        {
            internal static readonly NetworkDownloadReader Instance = new NetworkDownloadReader();

            internal NetworkDownloadReader()
            {
            }

            public override double Invoke(InfoTypes.Sensors s)
            {
                if (s.networkSensor != null)
                {
                    return s.networkSensor.Value.receiveRate;
                }
                return 0.0;
            }
        }

        /// <summary>
        /// Reads receiveTotal, with 0.0 when no network sensor is present. BuildSensorData stores
        /// it as networkErrors.
        /// </summary>
        [Serializable]
        internal sealed class NetworkErrorReader : FSharpFunc<InfoTypes.Sensors, double>
        {
            internal static readonly NetworkErrorReader Instance = new NetworkErrorReader();

            internal NetworkErrorReader()
            {
            }

            public override double Invoke(InfoTypes.Sensors s)
            {
                if (s.networkSensor != null)
                {
                    return s.networkSensor.Value.receiveTotal;
                }
                return 0.0;
            }
        }

        /// <summary>
        /// Reads sendTotal, with 0.0 when no network sensor is present. BuildSensorData stores it
        /// as networkRetries.
        /// </summary>
        [Serializable]
        internal sealed class NetworkRetryReader : FSharpFunc<InfoTypes.Sensors, double>
        {
            internal static readonly NetworkRetryReader Instance = new NetworkRetryReader();

            internal NetworkRetryReader()
            {
            }

            public override double Invoke(InfoTypes.Sensors s)
            {
                if (s.networkSensor != null)
                {
                    return s.networkSensor.Value.sendTotal;
                }
                return 0.0;
            }
        }

        /// <summary>
        /// Returns the latency as an option so that ListModule.Choose can skip snapshots without a
        /// network sensor instead of recording zeros for them.
        /// </summary>
        [Serializable]
        internal sealed class NetworkOptionalReader : FSharpFunc<InfoTypes.Sensors, FSharpOption<double>>
        {
            internal static readonly NetworkOptionalReader Instance = new NetworkOptionalReader();

            internal NetworkOptionalReader()
            {
            }

            public override FSharpOption<double> Invoke(InfoTypes.Sensors s)
            {
                FSharpOption<InfoTypes.NetworkSensor> network = s.networkSensor;
                if (network != null)
                {
                    InfoTypes.NetworkSensor value = network.Value;
                    return FSharpOption<double>.Some(value.latency);
                }
                return null;
            }
        }

        /// <summary>
        /// Reads linkSpeed, with 0.0 when no network sensor is present. BuildSensorData stores it
        /// as networkPackets.
        /// </summary>
        [Serializable]
        internal sealed class NetworkPacketReader : FSharpFunc<InfoTypes.Sensors, double>
        {
            internal static readonly NetworkPacketReader Instance = new NetworkPacketReader();

            internal NetworkPacketReader()
            {
            }

            public override double Invoke(InfoTypes.Sensors s)
            {
                if (s.networkSensor != null)
                {
                    return s.networkSensor.Value.linkSpeed;
                }
                return 0.0;
            }
        }

        /// <summary>
        /// Encodes isOnBattery as 1.0 or 0.0, so a machine that was never on battery gives an
        /// all-zero series that is dropped.
        /// </summary>
        [Serializable]
        internal sealed class BooleanFlagReader : FSharpFunc<InfoTypes.Sensors, double>
        {
            internal static readonly BooleanFlagReader Instance = new BooleanFlagReader();

            internal BooleanFlagReader()
            {
            }

            public override double Invoke(InfoTypes.Sensors s)
            {
                return s.isOnBattery ? 1.0 : 0.0;
            }
        }

        /// <summary>
        /// For one snapshot, gives the highest value among the GPU's limiter reasons whose names
        /// belong to one category. It returns 0.0 when there is no GPU or no reason matches, so a
        /// missing value and a true zero look the same.
        /// </summary>
        [Serializable]
        internal sealed class GpuBestValueSelector : FSharpFunc<FSharpOption<InfoTypes.GpuSensor>, double>
        {
            public FSharpList<string> names;

            internal GpuBestValueSelector(FSharpList<string> names)
            {
                this.names = names;
            }

            public override double Invoke(FSharpOption<InfoTypes.GpuSensor> gpuOpt)
            {
                if (gpuOpt != null)
                {
                    InfoTypes.GpuSensor value = gpuOpt.Value;
                    // The filter keeps reasons whose name matches the group exactly, using ordinal
                    // comparison through ContainsItem, and then keeps only their numeric values.
                    FSharpList<double> nameValues = ListModule.Map<Tuple<string, double>, double>(ValueSelector.Instance, ListModule.Filter<Tuple<string, double>>(new NameMatchFilter(names), value.LimiterReasons));
                    if (nameValues.IsEmpty)
                    {
                        return 0.0;
                    }
                    // This loop finds the maximum by hand, starting from the head. Since
                    // nameValues is known to be non-empty here, a single-element list simply
                    // returns that element.
                    double best = nameValues.Head;
                    foreach (double current in nameValues.Tail)
                    {
                        if (current > best)
                        {
                            best = current;
                        }
                    }
                    return best;
                }
                return 0.0;
            }
        }

        /// <summary>
        /// The delayed body of the whole sampling computation. It runs when the task starts and
        /// chooses one of three paths: give up if a pending read does not clear, return at once if
        /// the source is unavailable, or run the sampling loop. Every path ends with
        /// recording.BuildResult().
        /// </summary>
        [Serializable]
        internal sealed class SamplingWorkflow : FSharpFunc<Unit, FSharpAsync<Tuple<FSharpList<Tuple<DateTime, InfoTypes.Sensors>>, double>>>
        {
            public Recording recording;

            public FSharpFunc<Unit, bool> isAvailable;

            public FSharpFunc<Unit, InfoTypes.Sensors> readSensors;

            public int intervalMs;

            public CancellationToken cancellationToken;

            internal SamplingWorkflow(Recording recording, FSharpFunc<Unit, bool> isAvailable, FSharpFunc<Unit, InfoTypes.Sensors> readSensors, int intervalMs, CancellationToken cancellationToken)
            {
                this.recording = recording;
                this.isAvailable = isAvailable;
                this.readSensors = readSensors;
                this.intervalMs = intervalMs;
                this.cancellationToken = cancellationToken;
            }

            /// <summary>
            /// This runs on the thread that starts the async computation. The blocking
            /// WaitForAvailability call can hold that thread for up to MinDurationMs.
            /// </summary>
            public override FSharpAsync<Tuple<FSharpList<Tuple<DateTime, InfoTypes.Sensors>>, double>> Invoke(Unit unit)
            {
                // If another read is still pending after the wait, no samples are taken. The
                // Sentry message marks this at Info level, and the result is whatever the fresh
                // Recording holds.
                if (!WaitForAvailability(cancellationToken))
                {
                    SentrySdk.CaptureMessage(ResourceDecoder.LookupString(-1293341347), SentryLevel.Info);
                    Tuple<FSharpList<Tuple<DateTime, InfoTypes.Sensors>>, double> fsSamplesAndInterval = recording.BuildResult();
                    return AsyncPrimitives.MakeAsync<Tuple<FSharpList<Tuple<DateTime, InfoTypes.Sensors>>, double>>(new ResultSuccessWrapper(fsSamplesAndInterval));
                }
                // The unit argument is passed as null because F# represents unit that way. An
                // availability check returning false, such as an unsupported OS in
                // StartTimedSampling, skips sampling without any report.
                if (isAvailable.Invoke(null))
                {
                    // The cache is told that recording has started before the loop begins. The
                    // matching finished notification runs in the finally step below, so the two
                    // stay paired even when the loop throws or is cancelled.
                    Sensors.Cache.onSensorRecordingStarted();
                    FSharpAsync<Tuple<FSharpList<Tuple<DateTime, InfoTypes.Sensors>>, double>> computation = ExtraTopLevelOperators.DefaultAsyncBuilder.Delay<Tuple<FSharpList<Tuple<DateTime, InfoTypes.Sensors>>, double>>(new SamplingLoop(recording, readSensors, intervalMs, cancellationToken));
                    // Despite its name, this step calls Sensors.Cache.onRecordingFinished. Because
                    // it runs as the finally part, it runs whether the loop returns normally,
                    // faults, or is cancelled.
                    FSharpFunc<Unit, Unit> compensation = NoOpCompensation.Instance;
                    return AsyncPrimitives.MakeAsync<Tuple<FSharpList<Tuple<DateTime, InfoTypes.Sensors>>, double>>(new TryFinallyWorkflow(computation, compensation));
                }
                // Reached when the source is unavailable. BuildResult is called on a Recording
                // that has received no samples.
                Tuple<FSharpList<Tuple<DateTime, InfoTypes.Sensors>>, double> fsSamplesAndInterval2 = recording.BuildResult();
                return AsyncPrimitives.MakeAsync<Tuple<FSharpList<Tuple<DateTime, InfoTypes.Sensors>>, double>>(new ImmediateResultWrapper(fsSamplesAndInterval2));
            }
        }

        /// <summary>
        /// Completes the async activation at once with the stored (samples, interval) tuple. It is
        /// used for the early return when a pending read does not clear.
        /// </summary>
        [Serializable]
        internal sealed class ResultSuccessWrapper : FSharpFunc<AsyncActivation<Tuple<FSharpList<Tuple<DateTime, InfoTypes.Sensors>>, double>>, AsyncReturn>
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public Tuple<FSharpList<Tuple<DateTime, InfoTypes.Sensors>>, double> value;

            internal ResultSuccessWrapper(Tuple<FSharpList<Tuple<DateTime, InfoTypes.Sensors>>, double> value)
            {
                this.value = value;
            }

            public override AsyncReturn Invoke(AsyncActivation<Tuple<FSharpList<Tuple<DateTime, InfoTypes.Sensors>>, double>> ctxt)
            {
                return AsyncActivation<Tuple<FSharpList<Tuple<DateTime, InfoTypes.Sensors>>, double>>.Success(ctxt, value);
            }
        }

        /// <summary>
        /// Runs computation and then compensation on every outcome, using the F# async runtime's
        /// try/finally primitive, so the cache always receives the finished notification.
        /// </summary>
        [Serializable]
        internal sealed class TryFinallyWorkflow : FSharpFunc<AsyncActivation<Tuple<FSharpList<Tuple<DateTime, InfoTypes.Sensors>>, double>>, AsyncReturn>
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpAsync<Tuple<FSharpList<Tuple<DateTime, InfoTypes.Sensors>>, double>> computation;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpFunc<Unit, Unit> compensation;

            internal TryFinallyWorkflow(FSharpAsync<Tuple<FSharpList<Tuple<DateTime, InfoTypes.Sensors>>, double>> computation, FSharpFunc<Unit, Unit> compensation)
            {
                this.computation = computation;
                this.compensation = compensation;
            }

            public override AsyncReturn Invoke(AsyncActivation<Tuple<FSharpList<Tuple<DateTime, InfoTypes.Sensors>>, double>> ctxt)
            {
                return AsyncPrimitives.TryFinally<Tuple<FSharpList<Tuple<DateTime, InfoTypes.Sensors>>, double>>(ctxt, computation, compensation);
            }
        }

        /// <summary>
        /// Ignores its unit argument and returns the computation it already holds. This lets a
        /// prebuilt Delay be used as the continuation of a Bind.
        /// </summary>
        [Serializable]
        internal sealed class ComputationWrapper : FSharpFunc<Unit, FSharpAsync<Tuple<FSharpList<Tuple<DateTime, InfoTypes.Sensors>>, double>>>
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpAsync<Tuple<FSharpList<Tuple<DateTime, InfoTypes.Sensors>>, double>> computation2;

            internal ComputationWrapper(FSharpAsync<Tuple<FSharpList<Tuple<DateTime, InfoTypes.Sensors>>, double>> computation2)
            {
                this.computation2 = computation2;
            }

            public override FSharpAsync<Tuple<FSharpList<Tuple<DateTime, InfoTypes.Sensors>>, double>> Invoke(Unit unit)
            {
                return computation2;
            }
        }

        /// <summary>
        /// Runs computation1, the sampling While loop, to completion and then continues with part2,
        /// which builds the final result. A failure or cancellation in computation1 skips part2.
        /// </summary>
        [Serializable]
        internal sealed class BindWorkflow : FSharpFunc<AsyncActivation<Tuple<FSharpList<Tuple<DateTime, InfoTypes.Sensors>>, double>>, AsyncReturn>
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpAsync<Unit> computation1;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpFunc<Unit, FSharpAsync<Tuple<FSharpList<Tuple<DateTime, InfoTypes.Sensors>>, double>>> part2;

            internal BindWorkflow(FSharpAsync<Unit> computation1, FSharpFunc<Unit, FSharpAsync<Tuple<FSharpList<Tuple<DateTime, InfoTypes.Sensors>>, double>>> part2)
            {
                this.computation1 = computation1;
                this.part2 = part2;
            }

            public override AsyncReturn Invoke(AsyncActivation<Tuple<FSharpList<Tuple<DateTime, InfoTypes.Sensors>>, double>> ctxt)
            {
                return AsyncPrimitives.Bind<Tuple<FSharpList<Tuple<DateTime, InfoTypes.Sensors>>, double>, Unit>(ctxt, computation1, part2);
            }
        }

        /// <summary>
        /// Builds the loop body of a running sampler: repeat a SampleStep while the token is not
        /// cancelled, then return recording.BuildResult(). The result is built only after the loop
        /// ends, so it includes every sample added before cancellation was seen.
        /// </summary>
        [Serializable]
        internal sealed class SamplingLoop : FSharpFunc<Unit, FSharpAsync<Tuple<FSharpList<Tuple<DateTime, InfoTypes.Sensors>>, double>>>
        {
            public Recording recording;

            public FSharpFunc<Unit, InfoTypes.Sensors> readSensors;

            public int intervalMs;

            public CancellationToken cancellationToken;

            internal SamplingLoop(Recording recording, FSharpFunc<Unit, InfoTypes.Sensors> readSensors, int intervalMs, CancellationToken cancellationToken)
            {
                this.recording = recording;
                this.readSensors = readSensors;
                this.intervalMs = intervalMs;
                this.cancellationToken = cancellationToken;
            }

            public override FSharpAsync<Tuple<FSharpList<Tuple<DateTime, InfoTypes.Sensors>>, double>> Invoke(Unit unit)
            {
                // RunningPredicate is checked before each iteration. A cancellation that arrives
                // during an iteration therefore ends the loop only after that iteration's read,
                // add and wait have finished.
                FSharpAsync<Unit> computation = ExtraTopLevelOperators.DefaultAsyncBuilder.While(new RunningPredicate(cancellationToken), ExtraTopLevelOperators.DefaultAsyncBuilder.Delay<Unit>(new SampleStep(recording, readSensors, intervalMs, cancellationToken)));
                // Delay postpones BuildResult until the loop has ended, instead of taking the
                // snapshot while the computation is being built.
                FSharpAsync<Tuple<FSharpList<Tuple<DateTime, InfoTypes.Sensors>>, double>> computation2 = ExtraTopLevelOperators.DefaultAsyncBuilder.Delay<Tuple<FSharpList<Tuple<DateTime, InfoTypes.Sensors>>, double>>(new ResultStartWorkflow(recording));
                FSharpFunc<Unit, FSharpAsync<Tuple<FSharpList<Tuple<DateTime, InfoTypes.Sensors>>, double>>> part = new ComputationWrapper(computation2);
                return AsyncPrimitives.MakeAsync<Tuple<FSharpList<Tuple<DateTime, InfoTypes.Sensors>>, double>>(new BindWorkflow(computation, part));
            }
        }

        /// <summary>
        /// Continues the loop while the token is not cancelled. Cancelling is the only exit for the
        /// loop, apart from an exception.
        /// </summary>
        [Serializable]
        internal sealed class RunningPredicate : FSharpFunc<Unit, bool>
        {
            public CancellationToken cancellationToken;

            internal RunningPredicate(CancellationToken cancellationToken)
            {
                this.cancellationToken = cancellationToken;
            }

            public override bool Invoke(Unit unit)
            {
                return !cancellationToken.IsCancellationRequested;
            }
        }

        /// <summary>
        /// Performs one sampling iteration: mark the start time, perform a timed blocking read,
        /// notify the cache, and then let SampleRecorder store the sample and wait for the rest of
        /// the interval.
        /// </summary>
        [Serializable]
        internal sealed class SampleStep : FSharpFunc<Unit, FSharpAsync<Unit>>
        {
            public Recording recording;

            public FSharpFunc<Unit, InfoTypes.Sensors> readSensors;

            public int intervalMs;

            public CancellationToken cancellationToken;

            internal SampleStep(Recording recording, FSharpFunc<Unit, InfoTypes.Sensors> readSensors, int intervalMs, CancellationToken cancellationToken)
            {
                this.recording = recording;
                this.readSensors = readSensors;
                this.intervalMs = intervalMs;
                this.cancellationToken = cancellationToken;
            }

            public override FSharpAsync<Unit> Invoke(Unit unit)
            {
                // The raw Stopwatch timestamp is given to the Recording before the read.
                recording.MarkSampleStart(Stopwatch.GetTimestamp());
                // Only the read is timed, so SampleRecorder can subtract its duration from the
                // interval. The cache notification below falls outside the measured span.
                Stopwatch stopwatch = Stopwatch.StartNew();
                InfoTypes.Sensors sensorReply = readSensors.Invoke(null);
                stopwatch.Stop();
                // The timestamp is taken after the read completes, so it marks when the data
                // arrived rather than when the read began.
                DateTime readAtUtc = DateTime.UtcNow;
                // A read that finishes after cancellation is not pushed to the cache, but it is
                // still added to the Recording by SampleRecorder below.
                if (!cancellationToken.IsCancellationRequested)
                {
                    Sensors.Cache.onSensorRecordingData(sensorReply);
                }
                // Binding Zero to the recorder step only sequences the SampleRecorder after this
                // point. Zero completes with no value.
                FSharpAsync<Unit> computation = ExtraTopLevelOperators.DefaultAsyncBuilder.Zero();
                FSharpAsync<Unit> computation2 = ExtraTopLevelOperators.DefaultAsyncBuilder.Delay<Unit>(new SampleRecorder(recording, intervalMs, cancellationToken, stopwatch, sensorReply, readAtUtc));
                FSharpFunc<Unit, FSharpAsync<Unit>> part = new ZeroComputationWrapper(computation2);
                return AsyncPrimitives.MakeAsync<Unit>(new UnitBindWorkflow(computation, part));
            }
        }

        [Serializable]
        internal sealed class ZeroComputationWrapper : FSharpFunc<Unit, FSharpAsync<Unit>>
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpAsync<Unit> computation2;

            internal ZeroComputationWrapper(FSharpAsync<Unit> computation2)
            {
                this.computation2 = computation2;
            }

            public override FSharpAsync<Unit> Invoke(Unit unit)
            {
                return computation2;
            }
        }

        /// <summary>
        /// Runs the first Unit computation and then the continuation that part2 returns.
        /// </summary>
        [Serializable]
        internal sealed class UnitBindWorkflow : FSharpFunc<AsyncActivation<Unit>, AsyncReturn>
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpAsync<Unit> computation1;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpFunc<Unit, FSharpAsync<Unit>> part2;

            internal UnitBindWorkflow(FSharpAsync<Unit> computation1, FSharpFunc<Unit, FSharpAsync<Unit>> part2)
            {
                this.computation1 = computation1;
                this.part2 = part2;
            }

            public override AsyncReturn Invoke(AsyncActivation<Unit> ctxt)
            {
                return AsyncPrimitives.Bind<Unit, Unit>(ctxt, computation1, part2);
            }
        }

        /// <summary>
        /// Stores one sample and then blocks for whatever part of the interval the read did not
        /// use, so samples start roughly intervalMs apart when reads are faster than the interval.
        /// </summary>
        [Serializable]
        internal sealed class SampleRecorder : FSharpFunc<Unit, FSharpAsync<Unit>>
        {
            public Recording recording;

            public int intervalMs;

            public CancellationToken cancellationToken;

            public Stopwatch sw;

            public InfoTypes.Sensors sensorReply;

            public DateTime readAtUtc;

            internal SampleRecorder(Recording recording, int intervalMs, CancellationToken cancellationToken, Stopwatch sw, InfoTypes.Sensors sensorReply, DateTime readAtUtc)
            {
                this.recording = recording;
                this.intervalMs = intervalMs;
                this.cancellationToken = cancellationToken;
                this.sw = sw;
                this.sensorReply = sensorReply;
                this.readAtUtc = readAtUtc;
            }

            public override FSharpAsync<Unit> Invoke(Unit unit)
            {
                // The sample is added before the wait, so a cancellation during the wait keeps the
                // latest reading in the history.
                recording.Add(new Tuple<DateTime, InfoTypes.Sensors>(readAtUtc, sensorReply));
                // Example: with intervalMs 500 and a read taking 120 ms, num is 380 and the step
                // waits 380 ms. A read taking 600 ms gives −100, so the next iteration starts at
                // once with no wait.
                int num = intervalMs - (int)sw.ElapsedMilliseconds;
                if (num > 0)
                {
                    // This wait blocks the thread but returns early when the token is cancelled,
                    // so CollectSamples does not have to wait out a full interval.
                    cancellationToken.WaitHandle.WaitOne(num);
                    return ExtraTopLevelOperators.DefaultAsyncBuilder.Zero();
                }
                return ExtraTopLevelOperators.DefaultAsyncBuilder.Zero();
            }
        }

        /// <summary>
        /// Builds the final (samples, interval) tuple from the Recording once the loop has finished
        /// and returns it as the workflow's result.
        /// </summary>
        [Serializable]
        internal sealed class ResultStartWorkflow : FSharpFunc<Unit, FSharpAsync<Tuple<FSharpList<Tuple<DateTime, InfoTypes.Sensors>>, double>>>
        {
            public Recording recording;

            internal ResultStartWorkflow(Recording recording)
            {
                this.recording = recording;
            }

            public override FSharpAsync<Tuple<FSharpList<Tuple<DateTime, InfoTypes.Sensors>>, double>> Invoke(Unit unit)
            {
                Tuple<FSharpList<Tuple<DateTime, InfoTypes.Sensors>>, double> fsSamplesAndInterval = recording.BuildResult();
                return AsyncPrimitives.MakeAsync<Tuple<FSharpList<Tuple<DateTime, InfoTypes.Sensors>>, double>>(new ReadyResultWrapper(fsSamplesAndInterval));
            }
        }

        /// <summary>
        /// Completes the activation with the tuple that ResultStartWorkflow produced.
        /// </summary>
        [Serializable]
        internal sealed class ReadyResultWrapper : FSharpFunc<AsyncActivation<Tuple<FSharpList<Tuple<DateTime, InfoTypes.Sensors>>, double>>, AsyncReturn>
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public Tuple<FSharpList<Tuple<DateTime, InfoTypes.Sensors>>, double> value;

            internal ReadyResultWrapper(Tuple<FSharpList<Tuple<DateTime, InfoTypes.Sensors>>, double> value)
            {
                this.value = value;
            }

            public override AsyncReturn Invoke(AsyncActivation<Tuple<FSharpList<Tuple<DateTime, InfoTypes.Sensors>>, double>> ctxt)
            {
                return AsyncActivation<Tuple<FSharpList<Tuple<DateTime, InfoTypes.Sensors>>, double>>.Success(ctxt, value);
            }
        }

        /// <summary>
        /// Used as the finally step of the sampling loop in SamplingWorkflow. It notifies the cache
        /// that recording has finished.
        /// </summary>
        [Serializable]
        internal sealed class NoOpCompensation : FSharpFunc<Unit, Unit>
        {
            internal static readonly NoOpCompensation Instance = new NoOpCompensation();

            internal NoOpCompensation()
            {
            }

            public override Unit Invoke(Unit unit)
            {
                Sensors.Cache.onRecordingFinished();
                return null;
            }
        }

        /// <summary>
        /// Completes the activation with the result built when the availability check returned
        /// false.
        /// </summary>
        [Serializable]
        internal sealed class ImmediateResultWrapper : FSharpFunc<AsyncActivation<Tuple<FSharpList<Tuple<DateTime, InfoTypes.Sensors>>, double>>, AsyncReturn>
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public Tuple<FSharpList<Tuple<DateTime, InfoTypes.Sensors>>, double> value;

            internal ImmediateResultWrapper(Tuple<FSharpList<Tuple<DateTime, InfoTypes.Sensors>>, double> value)
            {
                this.value = value;
            }

            public override AsyncReturn Invoke(AsyncActivation<Tuple<FSharpList<Tuple<DateTime, InfoTypes.Sensors>>, double>> ctxt)
            {
                return AsyncActivation<Tuple<FSharpList<Tuple<DateTime, InfoTypes.Sensors>>, double>>.Success(ctxt, value);
            }
        }

        /// <summary>
        /// Wraps one labelled fixed series in SensorData with the measured interval. It returns
        /// None when the series has no values or every value is exactly zero.
        /// </summary>
        [Serializable]
        internal sealed class GroupSensorDataBuilder : FSharpFunc<Tuple<FSharpList<double>, string>, FSharpOption<TestTypes.SensorData>>
        {
            public double measuredInterval;

            internal GroupSensorDataBuilder(double measuredInterval)
            {
                this.measuredInterval = measuredInterval;
            }

            public override FSharpOption<TestTypes.SensorData> Invoke(Tuple<FSharpList<double>, string> series)
            {
                FSharpList<double> item = series.Item1;
                string item2 = series.Item2;
                // An empty series comes from an empty history or, for latency, from snapshots that
                // never had a network sensor.
                if (item.IsEmpty)
                {
                    return null;
                }
                if (ListModule.Exists<double>(NonZeroReadingPredicate.Instance, item))
                {
                    return FSharpOption<TestTypes.SensorData>.Some(new TestTypes.SensorData(item, measuredInterval, item2));
                }
                return null;
            }
        }

        [Serializable]
        internal sealed class NonZeroReadingPredicate : FSharpFunc<double, bool>
        {
            internal static readonly NonZeroReadingPredicate Instance = new NonZeroReadingPredicate();

            internal NonZeroReadingPredicate()
            {
            }

            public override bool Invoke(double v)
            {
                return v != 0.0;
            }
        }

        /// <summary>
        /// Reports the sensor source as available only when PlatformInfo.IsSupportedOs is true.
        /// This value is what SamplingWorkflow checks before starting the loop.
        /// </summary>
        [Serializable]
        internal sealed class SensorSourceAvailability : FSharpFunc<Unit, bool>
        {
            internal static readonly SensorSourceAvailability Instance = new SensorSourceAvailability();

            internal SensorSourceAvailability()
            {
            }

            public override bool Invoke(Unit unit)
            {
                return PlatformInfo.IsSupportedOs();
            }
        }

        /// <summary>
        /// Performs one blocking snapshot read through Sensors.Service.BuildSensors. The
        /// lightweight flag chosen in StartTimedSampling is passed through unchanged.
        /// </summary>
        [Serializable]
        internal sealed class LightweightSensorReader : FSharpFunc<Unit, InfoTypes.Sensors>
        {
            public bool lightweight;

            internal LightweightSensorReader(bool lightweight)
            {
                this.lightweight = lightweight;
            }

            public override InfoTypes.Sensors Invoke(Unit unit)
            {
                return Sensors.Service.BuildSensors(lightweight);
            }
        }

        /// <summary>
        /// Strips the timestamp from a sample so that BuildSensorData receives bare snapshots in
        /// their original order.
        /// </summary>
        [Serializable]
        internal sealed class SensorItemSelector : FSharpFunc<Tuple<DateTime, InfoTypes.Sensors>, InfoTypes.Sensors>
        {
            internal static readonly SensorItemSelector Instance = new SensorItemSelector();

            internal SensorItemSelector()
            {
            }

            public override InfoTypes.Sensors Invoke(Tuple<DateTime, InfoTypes.Sensors> sample)
            {
                return sample.Item2;
            }
        }

        /// <summary>
        /// Reads the value out of an option. It is only safe after HasValuePredicate has removed
        /// None entries, because reading the value of None throws.
        /// </summary>
        [Serializable]
        internal sealed class SensorDataUnwrapper : FSharpFunc<FSharpOption<TestTypes.SensorData>, TestTypes.SensorData>
        {
            internal static readonly SensorDataUnwrapper Instance = new SensorDataUnwrapper();

            internal SensorDataUnwrapper()
            {
            }

            public override TestTypes.SensorData Invoke(FSharpOption<TestTypes.SensorData> x)
            {
                return x.Value;
            }
        }

        /// <summary>
        /// None is represented as null, so a null check separates Some from None.
        /// </summary>
        [Serializable]
        internal sealed class HasValuePredicate : FSharpFunc<FSharpOption<TestTypes.SensorData>, bool>
        {
            internal static readonly HasValuePredicate Instance = new HasValuePredicate();

            internal HasValuePredicate()
            {
            }

            public override bool Invoke(FSharpOption<TestTypes.SensorData> x)
            {
                return x != null;
            }
        }

        /// <summary>
        /// Keeps a limiter reason only when its name is exactly in the group's name list, using
        /// ContainsItem's ordinal comparison.
        /// </summary>
        [Serializable]
        internal sealed class NameMatchFilter : FSharpFunc<Tuple<string, double>, bool>
        {
            public FSharpList<string> names;

            internal NameMatchFilter(FSharpList<string> names)
            {
                this.names = names;
            }

            public override bool Invoke(Tuple<string, double> entry)
            {
                string name = entry.Item1;
                return ContainsItem<string>(name, name, names);
            }
        }

        /// <summary>
        /// Takes the numeric value of a limiter reason once its name has passed NameMatchFilter.
        /// </summary>
        [Serializable]
        internal sealed class ValueSelector : FSharpFunc<Tuple<string, double>, double>
        {
            internal static readonly ValueSelector Instance = new ValueSelector();

            internal ValueSelector()
            {
            }

            public override double Invoke(Tuple<string, double> entry)
            {
                return entry.Item2;
            }
        }

        [Serializable]
        internal sealed partial class Recording
        {
            /// <summary>
            /// Recording is the mutable sample store shared by the loop steps and, through
            /// RecordingTable, by CollectSamples. Both StartSampling and SampleAsync construct it
            /// with the same interval they give the loop.
            /// </summary>
            internal int intervalMs;

            /// <summary>
            /// Timestamped samples in the order SampleRecorder added them, one entry per completed
            /// read.
            /// </summary>
            internal List<Tuple<DateTime, InfoTypes.Sensors>> samples;

            internal FSharpOption<long> lastTimestamp;

            internal long gapSum;

            internal int gapCount;
        }

        [Serializable]
        internal sealed partial class SensorHandle : IDisposable
        {
            /// <summary>
            /// The task and token source that CreateSensorHandle received, held together so they
            /// can be released as a unit when the handle is disposed.
            /// </summary>
            public Task<Tuple<FSharpList<Tuple<DateTime, InfoTypes.Sensors>>, double>> sensorTask;

            public CancellationTokenSource sensorCancelToken;
        }
    }
}
