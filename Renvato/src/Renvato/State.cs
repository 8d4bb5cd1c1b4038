using System;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;
using Redux;

// The app store: state records, actions and the reducer, held in one Redux store
// (Redux). Written from its callers; only the fields they read and the actions they
// dispatch are here.
namespace Renvato
{
    [CompilationMapping(SourceConstructFlags.Module)]
    public static class State
    {
        [Serializable]
        [CompilationMapping(SourceConstructFlags.SumType)]
        public class TestSources
        {
            public static class Tags
            {
                public const int Validation = 0;
                public const int Guided = 1;
                public const int User = 2;
                public const int Scheduled = 3;
            }

            internal readonly int _tag;

            internal TestSources(int tag)
            {
                _tag = tag;
            }

            public int Tag => _tag;

            public static TestSources Validation { get; } = new TestSources(0);
            public static TestSources User { get; } = new TestSources(2);
            public static TestSources Scheduled { get; } = new TestSources(3);

            public static TestSources NewGuided(string item) => new Guided(item);

            [Serializable]
            public class Guided : TestSources
            {
                internal readonly string item;

                internal Guided(string item) : base(1)
                {
                    this.item = item;
                }

                [CompilationMapping(SourceConstructFlags.Field, 1, 0)]
                public string Item => item;
            }
        }

        /// <summary>An event queued for the web API.</summary>
        [Serializable]
        [CompilationMapping(SourceConstructFlags.RecordType)]
        public sealed class Event
        {
            public Event(string id, string @event, string source, FSharpOption<object> data)
            {
                this.id = id;
                this.@event = @event;
                this.source = source;
                this.data = data;
            }

            public string id { get; }
            public string @event { get; }
            public string source { get; }
            public FSharpOption<object> data { get; }
        }

        /// <summary>
        /// The test run in progress. Queue is None when no run is pending; SubResults holds the
        /// sub-results of the units done so far; result is the last finished run.
        /// </summary>
        [Serializable]
        [CompilationMapping(SourceConstructFlags.RecordType)]
        public sealed class TestState
        {
            public TestState(FSharpOption<FSharpx.Collections.Queue<TestTypes.Unit>> queue, FSharpOption<TestSources> source, FSharpOption<string> storagePath, FSharpOption<int> threads, FSharpOption<long> gpuId, FSharpOption<string> customName, bool transmit, bool @private, FSharpOption<FSharpMap<string, string>> limits, FSharpOption<string> options, FSharpOption<int> iterations, FSharpOption<int> iteration, TestTypes.SubResult[] subResults, FSharpOption<Result> result)
            {
                Queue = queue;
                Source = source;
                StoragePath = storagePath;
                Threads = threads;
                GpuId = gpuId;
                CustomName = customName;
                Transmit = transmit;
                Private = @private;
                Limits = limits;
                Options = options;
                Iterations = iterations;
                Iteration = iteration;
                SubResults = subResults;
                this.result = result;
            }

            public FSharpOption<FSharpx.Collections.Queue<TestTypes.Unit>> Queue { get; }
            public FSharpOption<TestSources> Source { get; }
            public FSharpOption<string> StoragePath { get; }
            public FSharpOption<int> Threads { get; }
            public FSharpOption<long> GpuId { get; }
            public FSharpOption<string> CustomName { get; }
            public bool Transmit { get; }
            public bool Private { get; }
            public FSharpOption<FSharpMap<string, string>> Limits { get; }
            public FSharpOption<string> Options { get; }
            public FSharpOption<int> Iterations { get; }
            public FSharpOption<int> Iteration { get; }
            public TestTypes.SubResult[] SubResults { get; }
            public FSharpOption<Result> result { get; }
        }

        [Serializable]
        [CompilationMapping(SourceConstructFlags.RecordType)]
        public sealed class StressState
        {
            public StressState(bool isRunning, FSharpOption<string> runningMethod, int phaseProgress, FSharpOption<string> runningGroup, int elapsedSeconds, bool staggerActive, FSharpOption<TestTypes.StressResult> result, FSharpOption<Guid> latestReportId, FSharpOption<string> cpu, FSharpOption<int> temperature, FSharpOption<int> gpu, FSharpOption<string> currentPass)
            {
                this.isRunning = isRunning;
                this.runningMethod = runningMethod;
                this.phaseProgress = phaseProgress;
                this.runningGroup = runningGroup;
                this.elapsedSeconds = elapsedSeconds;
                this.staggerActive = staggerActive;
                this.result = result;
                this.latestReportId = latestReportId;
                this.cpu = cpu;
                this.temperature = temperature;
                this.gpu = gpu;
                this.currentPass = currentPass;
            }

            public bool isRunning { get; }
            public bool inProgress => isRunning;
            public FSharpOption<string> runningMethod { get; }
            public int phaseProgress { get; }
            public FSharpOption<string> runningGroup { get; }
            public int elapsedSeconds { get; }
            /// <summary>Cancellation requested.</summary>
            public bool staggerActive { get; }
            public FSharpOption<TestTypes.StressResult> result { get; }
            public FSharpOption<Guid> latestReportId { get; }
            public FSharpOption<string> cpu { get; }
            public FSharpOption<int> temperature { get; }
            public FSharpOption<int> gpu { get; }
            public FSharpOption<string> currentPass { get; }
        }

        /// <summary>
        /// The battery run. The names are the ones its readers use: remainingSeconds holds the
        /// current battery level, levels the elapsed seconds, screens the current scenario,
        /// elapsedSeconds the cycle, sessionLevels the last error.
        /// </summary>
        [Serializable]
        [CompilationMapping(SourceConstructFlags.RecordType)]
        public sealed class BatteryState
        {
            public BatteryState(bool isRunning, int remainingSeconds, int levels, FSharpOption<string> screens, int elapsedSeconds, int phaseProgress, FSharpOption<int> currentScreenIndex, int batteryLevel, bool isCancelled, FSharpOption<TestTypes.BatteryTestResult> result, FSharpOption<Guid> latestBatteryReportId, FSharpOption<string> sessionLevels)
            {
                this.isRunning = isRunning;
                this.remainingSeconds = remainingSeconds;
                this.levels = levels;
                this.screens = screens;
                this.elapsedSeconds = elapsedSeconds;
                this.phaseProgress = phaseProgress;
                this.currentScreenIndex = currentScreenIndex;
                this.batteryLevel = batteryLevel;
                this.isCancelled = isCancelled;
                this.result = result;
                this.latestBatteryReportId = latestBatteryReportId;
                this.sessionLevels = sessionLevels;
            }

            public bool isRunning { get; }
            public int remainingSeconds { get; }
            public int levels { get; }
            public FSharpOption<string> screens { get; }
            public int elapsedSeconds { get; }
            public int phaseProgress { get; }
            public FSharpOption<int> currentScreenIndex { get; }
            public int batteryLevel { get; }
            public bool isCancelled { get; }
            public FSharpOption<TestTypes.BatteryTestResult> result { get; }
            public FSharpOption<Guid> latestBatteryReportId { get; }
            public FSharpOption<string> sessionLevels { get; }
        }

        [Serializable]
        [CompilationMapping(SourceConstructFlags.RecordType)]
        public sealed class AiState
        {
            public AiState(bool isRunning, string currentStage, int elapsedSeconds, bool cpuOk, int phaseProgress, FSharpOption<int> gpuScore, FSharpOption<string> gpuFps, FSharpOption<string> gpuLatencyMs, FSharpOption<int> cpuPrimeScore, FSharpOption<int> cpuOps, FSharpOption<int> cpuSpeedScore, FSharpOption<long> memoryWriteBandwidthMbS, FSharpOption<long> memoryReadBandwidthMbS, FSharpOption<double> memoryAccessLatencyNs, FSharpOption<int> memoryScore, FSharpOption<Guid> latestAiReportId, FSharpOption<string> result)
            {
                this.isRunning = isRunning;
                this.currentStage = currentStage;
                this.elapsedSeconds = elapsedSeconds;
                this.cpuOk = cpuOk;
                this.phaseProgress = phaseProgress;
                this.gpuScore = gpuScore;
                this.gpuFps = gpuFps;
                this.gpuLatencyMs = gpuLatencyMs;
                this.cpuPrimeScore = cpuPrimeScore;
                this.cpuOps = cpuOps;
                this.cpuSpeedScore = cpuSpeedScore;
                this.memoryWriteBandwidthMbS = memoryWriteBandwidthMbS;
                this.memoryReadBandwidthMbS = memoryReadBandwidthMbS;
                this.memoryAccessLatencyNs = memoryAccessLatencyNs;
                this.memoryScore = memoryScore;
                this.latestAiReportId = latestAiReportId;
                this.result = result;
            }

            public bool isRunning { get; }
            public string currentStage { get; }
            public int elapsedSeconds { get; }
            public bool cpuOk { get; }
            public int phaseProgress { get; }
            public FSharpOption<int> gpuScore { get; }
            public FSharpOption<string> gpuFps { get; }
            public FSharpOption<string> gpuLatencyMs { get; }
            public FSharpOption<int> cpuPrimeScore { get; }
            public FSharpOption<int> cpuOps { get; }
            public FSharpOption<int> cpuSpeedScore { get; }
            public FSharpOption<long> memoryWriteBandwidthMbS { get; }
            public FSharpOption<long> memoryReadBandwidthMbS { get; }
            public FSharpOption<double> memoryAccessLatencyNs { get; }
            public FSharpOption<int> memoryScore { get; }
            public FSharpOption<Guid> latestAiReportId { get; }
            public FSharpOption<string> result { get; }
        }

        /// <summary>The network test in progress (started by NetProgress, ended by NetAllComplete).</summary>
        [Serializable]
        [CompilationMapping(SourceConstructFlags.RecordType)]
        public sealed class NetworkState
        {
            public NetworkState(bool isRunning, FSharpOption<DateTime> startedAt, bool cancelRequested, FSharpOption<NetworkTest> result, FSharpOption<string> error)
            {
                IsRunning = isRunning;
                StartedAt = startedAt;
                CancelRequested = cancelRequested;
                Result = result;
                Error = error;
            }

            public bool IsRunning { get; }
            public FSharpOption<DateTime> StartedAt { get; }
            public bool CancelRequested { get; }
            public FSharpOption<NetworkTest> Result { get; }
            public FSharpOption<string> Error { get; }
        }

        /// <summary>
        /// Network test settings. The trace reads protocol and port (its TTL); server is the
        /// trace options text.
        /// </summary>
        [Serializable]
        [CompilationMapping(SourceConstructFlags.RecordType)]
        public sealed class Settings
        {
            public Settings(FSharpOption<int> hops, FSharpOption<string> target, FSharpOption<string> scheduleId, FSharpOption<string> protocol, FSharpOption<int> port, string server, FSharpOption<string> regions, FSharpOption<string> dnsConfig)
            {
                this.hops = hops;
                this.target = target;
                this.scheduleId = scheduleId;
                this.protocol = protocol;
                this.port = port;
                this.server = server;
                this.regions = regions;
                this.dnsConfig = dnsConfig;
            }

            public FSharpOption<int> hops { get; }
            public FSharpOption<string> target { get; }
            public FSharpOption<string> scheduleId { get; }
            public FSharpOption<string> protocol { get; }
            public FSharpOption<int> port { get; }
            public string server { get; }
            public FSharpOption<string> regions { get; }
            public FSharpOption<string> dnsConfig { get; }
        }

        [Serializable]
        [CompilationMapping(SourceConstructFlags.RecordType)]
        public sealed class SystemState
        {
            public SystemState(FSharpOption<int> coreCount)
            {
                this.coreCount = coreCount;
            }

            public FSharpOption<int> coreCount { get; }
        }

        [Serializable]
        [CompilationMapping(SourceConstructFlags.RecordType)]
        public sealed class AppState
        {
            public AppState(TestState test, StressState stress, BatteryState battery, AiState ai, NetworkState network, Settings settings, SystemState system, FSharpx.Collections.Queue<Event> events, string apiToken)
            {
                Test = test;
                this.stress = stress;
                this.battery = battery;
                this.ai = ai;
                Network = network;
                this.settings = settings;
                this.system = system;
                this.events = events;
                this.apiToken = apiToken;
            }

            public TestState Test { get; }
            public StressState stress { get; }
            public BatteryState battery { get; }
            public AiState ai { get; }
            public NetworkState Network { get; }
            public Settings settings { get; }
            public SystemState system { get; }
            public FSharpx.Collections.Queue<Event> events { get; }
            /// <summary>The token the local web API compares request headers with.</summary>
            public string apiToken { get; }
        }

        public sealed class EventAction
        {
            public EventAction(Event @event) { this.@event = @event; }
            public Event @event { get; }
        }

        public sealed class TestStartAction
        {
            public TestStartAction(FSharpx.Collections.Queue<TestTypes.Unit> queue, FSharpOption<TestSources> source, FSharpOption<string> storagePath, FSharpOption<int> threads, FSharpOption<long> gpuId, FSharpOption<string> customName, bool transmit, bool @private, FSharpOption<FSharpMap<string, string>> limits, FSharpOption<string> options, FSharpOption<int> iterations, FSharpOption<int> iteration)
            {
                this.queue = queue;
                this.source = source;
                this.storagePath = storagePath;
                this.threads = threads;
                this.gpuId = gpuId;
                this.customName = customName;
                this.transmit = transmit;
                this.@private = @private;
                this.limits = limits;
                this.options = options;
                this.iterations = iterations;
                this.iteration = iteration;
            }

            public FSharpx.Collections.Queue<TestTypes.Unit> queue { get; }
            public FSharpOption<TestSources> source { get; }
            public FSharpOption<string> storagePath { get; }
            public FSharpOption<int> threads { get; }
            public FSharpOption<long> gpuId { get; }
            public FSharpOption<string> customName { get; }
            public bool transmit { get; }
            public bool @private { get; }
            public FSharpOption<FSharpMap<string, string>> limits { get; }
            public FSharpOption<string> options { get; }
            public FSharpOption<int> iterations { get; }
            public FSharpOption<int> iteration { get; }
        }

        public sealed class TestNextAction
        {
            public TestNextAction(TestTypes.SubResult[] subResults) { this.subResults = subResults; }
            public TestTypes.SubResult[] subResults { get; }
        }

        public sealed class TestEndAction
        {
            public TestEndAction(Result result) { this.result = result; }
            public Result result { get; }
        }

        public sealed class StressEndAction
        {
            public StressEndAction(TestTypes.StressResult result) { this.result = result; }
            public TestTypes.StressResult result { get; }
        }

        public sealed class StressResultSavedAction
        {
            public StressResultSavedAction(Guid id) { this.id = id; }
            public Guid id { get; }
        }

        public sealed class StressAllCompleteAction
        {
            public StressAllCompleteAction(FSharpOption<string> error) { this.error = error; }
            public FSharpOption<string> error { get; }
        }

        public sealed class BatteryProgressAction
        {
            public BatteryProgressAction(string scenario, int cycle, int batteryLevel, int elapsedSeconds)
            {
                this.scenario = scenario;
                this.cycle = cycle;
                this.batteryLevel = batteryLevel;
                this.elapsedSeconds = elapsedSeconds;
            }

            public string scenario { get; }
            public int cycle { get; }
            public int batteryLevel { get; }
            public int elapsedSeconds { get; }
        }

        public sealed class BatteryScenarioCompleteAction
        {
            public BatteryScenarioCompleteAction(string scenario, TestTypes.BatteryScenarioMetrics metrics)
            {
                this.scenario = scenario;
                this.metrics = metrics;
            }

            public string scenario { get; }
            public TestTypes.BatteryScenarioMetrics metrics { get; }
        }

        public sealed class BatteryResultSavedAction
        {
            public BatteryResultSavedAction(Guid id) { this.id = id; }
            public Guid id { get; }
        }

        public sealed class NetProgressAction
        {
            public NetProgressAction(int elapsedSeconds, FSharpOption<string> phase, int totalSteps)
            {
                this.elapsedSeconds = elapsedSeconds;
                this.phase = phase;
                this.totalSteps = totalSteps;
            }

            public int elapsedSeconds { get; }
            public FSharpOption<string> phase { get; }
            public int totalSteps { get; }
        }

        public sealed class NetAllCompleteAction
        {
            public NetAllCompleteAction(FSharpOption<NetworkTest> result, FSharpOption<string> error)
            {
                this.result = result;
                this.error = error;
            }

            public FSharpOption<NetworkTest> result { get; }
            public FSharpOption<string> error { get; }
        }

        public sealed class NetSpeedPhaseAction
        {
            public NetSpeedPhaseAction(string phase, FSharpOption<double> downloadMbps, FSharpOption<double> uploadMbps, FSharpOption<double> latencyMs, FSharpOption<double> value1, FSharpOption<double> value2, FSharpOption<double> value3, FSharpOption<double> value4)
            {
                this.phase = phase;
                this.downloadMbps = downloadMbps;
                this.uploadMbps = uploadMbps;
                this.latencyMs = latencyMs;
                this.value1 = value1;
                this.value2 = value2;
                this.value3 = value3;
                this.value4 = value4;
            }

            public string phase { get; }
            public FSharpOption<double> downloadMbps { get; }
            public FSharpOption<double> uploadMbps { get; }
            public FSharpOption<double> latencyMs { get; }
            public FSharpOption<double> value1 { get; }
            public FSharpOption<double> value2 { get; }
            public FSharpOption<double> value3 { get; }
            public FSharpOption<double> value4 { get; }
        }

        public sealed class NetDnsProgressAction
        {
            public NetDnsProgressAction(string progress) { this.progress = progress; }
            public string progress { get; }
        }

        public sealed class NetTracertRoundAction
        {
            public NetTracertRoundAction(string roundJson) { this.roundJson = roundJson; }
            public string roundJson { get; }
        }

        public sealed class VdiProgressAction
        {
            public VdiProgressAction(int elapsedSeconds, double fps, double quality, double latency, int droppedFrames)
            {
                this.elapsedSeconds = elapsedSeconds;
                this.fps = fps;
                this.quality = quality;
                this.latency = latency;
                this.droppedFrames = droppedFrames;
            }

            public int elapsedSeconds { get; }
            public double fps { get; }
            public double quality { get; }
            public double latency { get; }
            public int droppedFrames { get; }
        }

        [Serializable]
        [CompilationMapping(SourceConstructFlags.SumType)]
        public class Actions
        {
            public static class Tags
            {
                public const int AddEvent = 0;
                public const int TestStart = 1;
                public const int TestNext = 2;
                public const int TestEnd = 3;
                public const int CancelTests = 4;
                public const int StressEnd = 5;
                public const int StressResultSaved = 6;
                public const int StressAllComplete = 7;
                public const int StressCancel = 8;
                public const int BatteryProgress = 9;
                public const int BatteryScenarioComplete = 10;
                public const int BatteryResultSaved = 11;
                public const int BatteryAbort = 12;
                public const int BatteryCancel = 13;
                public const int NetProgress = 14;
                public const int NetAllComplete = 15;
                public const int NetSpeedPhase = 16;
                public const int NetDnsProgress = 17;
                public const int NetTracertRound = 18;
                public const int VdiProgress = 19;
                public const int SetApiToken = 20;
                public const int SetSettings = 21;
                public const int StressStart = 22;
            }

            internal readonly int _tag;
            internal readonly object item;

            internal Actions(int tag, object item)
            {
                _tag = tag;
                this.item = item;
            }

            public int Tag => _tag;
            public object Item => item;

            public static Actions NewAddEvent(EventAction item) => new Actions(Tags.AddEvent, item);
            public static Actions NewTestStart(TestStartAction item) => new Actions(Tags.TestStart, item);
            public static Actions NewTestNext(TestNextAction item) => new Actions(Tags.TestNext, item);
            public static Actions NewTestEnd(TestEndAction item) => new Actions(Tags.TestEnd, item);
            public static Actions CancelTests { get; } = new Actions(Tags.CancelTests, null);
            public static Actions NewStressEnd(StressEndAction item) => new Actions(Tags.StressEnd, item);
            public static Actions NewStressResultSaved(StressResultSavedAction item) => new Actions(Tags.StressResultSaved, item);
            public static Actions NewStressAllComplete(StressAllCompleteAction item) => new Actions(Tags.StressAllComplete, item);
            public static Actions StressCancel { get; } = new Actions(Tags.StressCancel, null);
            public static Actions NewBatteryProgress(BatteryProgressAction item) => new Actions(Tags.BatteryProgress, item);
            public static Actions NewBatteryScenarioComplete(BatteryScenarioCompleteAction item) => new Actions(Tags.BatteryScenarioComplete, item);
            public static Actions NewBatteryResultSaved(BatteryResultSavedAction item) => new Actions(Tags.BatteryResultSaved, item);
            public static Actions NewBatteryAbort(string item) => new Actions(Tags.BatteryAbort, item);
            public static Actions BatteryCancel { get; } = new Actions(Tags.BatteryCancel, null);
            public static Actions NewNetProgress(NetProgressAction item) => new Actions(Tags.NetProgress, item);
            public static Actions NewNetAllComplete(NetAllCompleteAction item) => new Actions(Tags.NetAllComplete, item);
            public static Actions NewNetSpeedPhase(NetSpeedPhaseAction item) => new Actions(Tags.NetSpeedPhase, item);
            public static Actions NewNetDnsProgress(NetDnsProgressAction item) => new Actions(Tags.NetDnsProgress, item);
            public static Actions NewNetTracertRound(NetTracertRoundAction item) => new Actions(Tags.NetTracertRound, item);
            public static Actions NewVdiProgress(VdiProgressAction item) => new Actions(Tags.VdiProgress, item);
            public static Actions NewSetApiToken(string item) => new Actions(Tags.SetApiToken, item);
            public static Actions NewSetSettings(Settings item) => new Actions(Tags.SetSettings, item);
            public static Actions StressStart { get; } = new Actions(Tags.StressStart, null);

            // Each case's field for F# reflection (case n reads the properties marked Field, n).
            [CompilationMapping(SourceConstructFlags.Field, Tags.AddEvent, 0)] public EventAction AddEventItem => (EventAction)item;
            [CompilationMapping(SourceConstructFlags.Field, Tags.TestStart, 0)] public TestStartAction TestStartItem => (TestStartAction)item;
            [CompilationMapping(SourceConstructFlags.Field, Tags.TestNext, 0)] public TestNextAction TestNextItem => (TestNextAction)item;
            [CompilationMapping(SourceConstructFlags.Field, Tags.TestEnd, 0)] public TestEndAction TestEndItem => (TestEndAction)item;
            [CompilationMapping(SourceConstructFlags.Field, Tags.StressEnd, 0)] public StressEndAction StressEndItem => (StressEndAction)item;
            [CompilationMapping(SourceConstructFlags.Field, Tags.StressResultSaved, 0)] public StressResultSavedAction StressResultSavedItem => (StressResultSavedAction)item;
            [CompilationMapping(SourceConstructFlags.Field, Tags.StressAllComplete, 0)] public StressAllCompleteAction StressAllCompleteItem => (StressAllCompleteAction)item;
            [CompilationMapping(SourceConstructFlags.Field, Tags.BatteryProgress, 0)] public BatteryProgressAction BatteryProgressItem => (BatteryProgressAction)item;
            [CompilationMapping(SourceConstructFlags.Field, Tags.BatteryScenarioComplete, 0)] public BatteryScenarioCompleteAction BatteryScenarioCompleteItem => (BatteryScenarioCompleteAction)item;
            [CompilationMapping(SourceConstructFlags.Field, Tags.BatteryResultSaved, 0)] public BatteryResultSavedAction BatteryResultSavedItem => (BatteryResultSavedAction)item;
            [CompilationMapping(SourceConstructFlags.Field, Tags.BatteryAbort, 0)] public string BatteryAbortItem => (string)item;
            [CompilationMapping(SourceConstructFlags.Field, Tags.NetProgress, 0)] public NetProgressAction NetProgressItem => (NetProgressAction)item;
            [CompilationMapping(SourceConstructFlags.Field, Tags.NetAllComplete, 0)] public NetAllCompleteAction NetAllCompleteItem => (NetAllCompleteAction)item;
            [CompilationMapping(SourceConstructFlags.Field, Tags.NetSpeedPhase, 0)] public NetSpeedPhaseAction NetSpeedPhaseItem => (NetSpeedPhaseAction)item;
            [CompilationMapping(SourceConstructFlags.Field, Tags.NetDnsProgress, 0)] public NetDnsProgressAction NetDnsProgressItem => (NetDnsProgressAction)item;
            [CompilationMapping(SourceConstructFlags.Field, Tags.NetTracertRound, 0)] public NetTracertRoundAction NetTracertRoundItem => (NetTracertRoundAction)item;
            [CompilationMapping(SourceConstructFlags.Field, Tags.VdiProgress, 0)] public VdiProgressAction VdiProgressItem => (VdiProgressAction)item;
            [CompilationMapping(SourceConstructFlags.Field, Tags.SetApiToken, 0)] public string SetApiTokenItem => (string)item;
            [CompilationMapping(SourceConstructFlags.Field, Tags.SetSettings, 0)] public Settings SetSettingsItem => (Settings)item;
        }

        internal static TestState EmptyTest => new TestState(null, null, null, null, null, null, false, false, null, null, null, null, Array.Empty<TestTypes.SubResult>(), null);

        internal static AppState InitialState => new AppState(
            EmptyTest,
            new StressState(false, null, 0, null, 0, false, null, null, null, null, null, null),
            new BatteryState(false, 0, 0, null, 0, 0, null, 0, false, null, null, null),
            new AiState(false, string.Empty, 0, false, 0, null, null, null, null, null, null, null, null, null, null, null, null),
            new NetworkState(false, null, false, null, null),
            new Settings(null, null, null, null, null, string.Empty, null, null),
            new SystemState(null),
            FSharpx.Collections.Queue.empty<Event>(),
            null);

        internal static AppState WithTest(AppState s, TestState t) => new AppState(t, s.stress, s.battery, s.ai, s.Network, s.settings, s.system, s.events, s.apiToken);
        internal static AppState WithStress(AppState s, StressState t) => new AppState(s.Test, t, s.battery, s.ai, s.Network, s.settings, s.system, s.events, s.apiToken);
        internal static AppState WithBattery(AppState s, BatteryState b) => new AppState(s.Test, s.stress, b, s.ai, s.Network, s.settings, s.system, s.events, s.apiToken);
        internal static AppState WithNetwork(AppState s, NetworkState n) => new AppState(s.Test, s.stress, s.battery, s.ai, n, s.settings, s.system, s.events, s.apiToken);

        /// <summary>
        /// Progress actions that nothing reads back (speed phases, DNS, trace rounds, VDI,
        /// battery scenarios) leave the state as it is.
        /// </summary>
        public static AppState Reduce(AppState s, Actions action)
        {
            TestState t = s.Test;
            StressState st = s.stress;
            BatteryState b = s.battery;
            switch (action.Tag)
            {
                case Actions.Tags.AddEvent:
                    return new AppState(s.Test, s.stress, s.battery, s.ai, s.Network, s.settings, s.system, s.events.Conj(((EventAction)action.Item).@event), s.apiToken);
                case Actions.Tags.TestStart:
                {
                    TestStartAction a = (TestStartAction)action.Item;
                    // A following iteration keeps the sub-results of none: each pass is scored on its own.
                    return WithTest(s, new TestState(FSharpOption<FSharpx.Collections.Queue<TestTypes.Unit>>.Some(a.queue), a.source, a.storagePath, a.threads, a.gpuId, a.customName, a.transmit, a.@private, a.limits, a.options, a.iterations, a.iteration, Array.Empty<TestTypes.SubResult>(), null));
                }
                case Actions.Tags.TestNext:
                {
                    // The unit at the head is done: the rest of the queue runs next.
                    TestTypes.SubResult[] done = ((TestNextAction)action.Item).subResults;
                    FSharpOption<FSharpx.Collections.Queue<TestTypes.Unit>> rest = t.Queue == null ? null : FSharpOption<FSharpx.Collections.Queue<TestTypes.Unit>>.Some(t.Queue.Value.Tail);
                    return WithTest(s, new TestState(rest, t.Source, t.StoragePath, t.Threads, t.GpuId, t.CustomName, t.Transmit, t.Private, t.Limits, t.Options, t.Iterations, t.Iteration, ArrayModule.Append(t.SubResults, done), t.result));
                }
                case Actions.Tags.TestEnd:
                    return WithTest(s, new TestState(null, t.Source, t.StoragePath, t.Threads, t.GpuId, t.CustomName, t.Transmit, t.Private, t.Limits, t.Options, t.Iterations, t.Iteration, Array.Empty<TestTypes.SubResult>(), FSharpOption<Result>.Some(((TestEndAction)action.Item).result)));
                case Actions.Tags.CancelTests:
                    return WithTest(s, new TestState(null, t.Source, t.StoragePath, t.Threads, t.GpuId, t.CustomName, t.Transmit, t.Private, t.Limits, t.Options, t.Iterations, t.Iteration, Array.Empty<TestTypes.SubResult>(), t.result));
                case Actions.Tags.StressEnd:
                    return WithStress(s, new StressState(st.isRunning, st.runningMethod, st.phaseProgress, st.runningGroup, st.elapsedSeconds, st.staggerActive, FSharpOption<TestTypes.StressResult>.Some(((StressEndAction)action.Item).result), st.latestReportId, st.cpu, st.temperature, st.gpu, st.currentPass));
                case Actions.Tags.StressResultSaved:
                    return WithStress(s, new StressState(st.isRunning, st.runningMethod, st.phaseProgress, st.runningGroup, st.elapsedSeconds, st.staggerActive, st.result, FSharpOption<Guid>.Some(((StressResultSavedAction)action.Item).id), st.cpu, st.temperature, st.gpu, st.currentPass));
                case Actions.Tags.StressAllComplete:
                    return WithStress(s, new StressState(false, null, st.phaseProgress, null, st.elapsedSeconds, false, st.result, st.latestReportId, st.cpu, st.temperature, st.gpu, st.currentPass));
                case Actions.Tags.StressStart:
                    // The server's stress route starts a run: it shows running (the run's pollers
                    // stop it once it no longer does) with no result yet.
                    return WithStress(s, new StressState(true, st.runningMethod, 0, st.runningGroup, 0, false, null, st.latestReportId, st.cpu, st.temperature, st.gpu, st.currentPass));
                case Actions.Tags.StressCancel:
                    return WithStress(s, new StressState(st.isRunning, st.runningMethod, st.phaseProgress, st.runningGroup, st.elapsedSeconds, true, st.result, st.latestReportId, st.cpu, st.temperature, st.gpu, st.currentPass));
                case Actions.Tags.BatteryProgress:
                {
                    BatteryProgressAction a = (BatteryProgressAction)action.Item;
                    return WithBattery(s, new BatteryState(true, a.batteryLevel, a.elapsedSeconds, FSharpOption<string>.Some(a.scenario), a.cycle, b.phaseProgress, b.currentScreenIndex, b.isRunning ? b.batteryLevel : a.batteryLevel, b.isCancelled, b.result, b.latestBatteryReportId, b.sessionLevels));
                }
                case Actions.Tags.BatteryResultSaved:
                    return WithBattery(s, new BatteryState(false, b.remainingSeconds, b.levels, b.screens, b.elapsedSeconds, b.phaseProgress, b.currentScreenIndex, b.batteryLevel, b.isCancelled, b.result, FSharpOption<Guid>.Some(((BatteryResultSavedAction)action.Item).id), b.sessionLevels));
                case Actions.Tags.BatteryAbort:
                    return WithBattery(s, new BatteryState(false, b.remainingSeconds, b.levels, b.screens, b.elapsedSeconds, b.phaseProgress, b.currentScreenIndex, b.batteryLevel, b.isCancelled, b.result, b.latestBatteryReportId, FSharpOption<string>.Some((string)action.Item)));
                case Actions.Tags.BatteryCancel:
                    return WithBattery(s, new BatteryState(b.isRunning, b.remainingSeconds, b.levels, b.screens, b.elapsedSeconds, b.phaseProgress, b.currentScreenIndex, b.batteryLevel, true, b.result, b.latestBatteryReportId, b.sessionLevels));
                case Actions.Tags.NetProgress:
                {
                    NetworkState n = s.Network;
                    return WithNetwork(s, new NetworkState(true, n.StartedAt ?? FSharpOption<DateTime>.Some(DateTime.UtcNow), n.CancelRequested, n.Result, n.Error));
                }
                case Actions.Tags.NetAllComplete:
                {
                    NetAllCompleteAction a = (NetAllCompleteAction)action.Item;
                    return WithNetwork(s, new NetworkState(false, null, false, a.result, a.error));
                }
                case Actions.Tags.SetApiToken:
                    return new AppState(s.Test, s.stress, s.battery, s.ai, s.Network, s.settings, s.system, s.events, (string)action.Item);
                case Actions.Tags.SetSettings:
                    return new AppState(s.Test, s.stress, s.battery, s.ai, s.Network, (Settings)action.Item, s.system, s.events, s.apiToken);
                default:
                    return s;
            }
        }

        [Serializable]
        internal sealed class Reducer : OptimizedClosures.FSharpFunc<AppState, Actions, AppState>
        {
            internal static readonly Reducer Instance = new Reducer();

            public override AppState Invoke(AppState s, Actions action) => Reduce(s, action);
        }

        public static readonly Types.IStore<AppState, Actions> store = new global::Redux.Store.f<AppState, Actions>(Reducer.Instance, InitialState);
    }
}
