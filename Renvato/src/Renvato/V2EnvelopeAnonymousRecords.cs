namespace Renvato
{
    // The F# anonymous records V2Envelope serializes to JSON; their types did not survive. Written
    // from the constructor calls in V2Envelope.cs: fields in constructor order, each named after
    // the value the caller passes (the hidden key strings are not known).

    // The rows of an iterated or single test run.
    public sealed class SensorGroup<T1, T2, T3, T4, T5, T6>
    {
        public SensorGroup(T1 duration, T2 extra, T3 group, T4 key, T5 sensorData, T6 values)
        {
            this.duration = duration;
            this.extra = extra;
            this.group = group;
            this.key = key;
            this.sensorData = sensorData;
            this.values = values;
        }

        public T1 duration { get; }
        public T2 extra { get; }
        public T3 group { get; }
        public T4 key { get; }
        public T5 sensorData { get; }
        public T6 values { get; }
    }

    // The group scores of an iterated run, one list per group.
    public sealed class IteratedGroupSet<T1, T2, T3, T4, T5, T6, T7, T8, T9>
    {
        public IteratedGroupSet(T1 appTestScore, T2 cpuScore, T3 cpuScoreSt, T4 gpuScore, T5 iterations, T6 memoryScore, T7 npuScore, T8 score, T9 storageScore)
        {
            this.appTestScore = appTestScore;
            this.cpuScore = cpuScore;
            this.cpuScoreSt = cpuScoreSt;
            this.gpuScore = gpuScore;
            this.iterations = iterations;
            this.memoryScore = memoryScore;
            this.npuScore = npuScore;
            this.score = score;
            this.storageScore = storageScore;
        }

        public T1 appTestScore { get; }
        public T2 cpuScore { get; }
        public T3 cpuScoreSt { get; }
        public T4 gpuScore { get; }
        public T5 iterations { get; }
        public T6 memoryScore { get; }
        public T7 npuScore { get; }
        public T8 score { get; }
        public T9 storageScore { get; }
    }

    // The payload of a benchmark result.
    public sealed class SuiteSnapshot<T1, T2, T3, T4, T5>
    {
        public SuiteSnapshot(T1 applicationTestResults, T2 customName, T3 groupResults, T4 id, T5 testResults)
        {
            this.applicationTestResults = applicationTestResults;
            this.customName = customName;
            this.groupResults = groupResults;
            this.id = id;
            this.testResults = testResults;
        }

        public T1 applicationTestResults { get; }
        public T2 customName { get; }
        public T3 groupResults { get; }
        public T4 id { get; }
        public T5 testResults { get; }
    }

    // The payload of a stress result.
    public sealed class StressSample<T1, T2, T3, T4, T5, T6, T7, T8, T9>
    {
        public StressSample(T1 devices, T2 duration, T3 id, T4 maxFreq, T5 maxPower, T6 maxTemp, T7 minFreq, T8 overallPass, T9 sensorData)
        {
            this.devices = devices;
            this.duration = duration;
            this.id = id;
            this.maxFreq = maxFreq;
            this.maxPower = maxPower;
            this.maxTemp = maxTemp;
            this.minFreq = minFreq;
            this.overallPass = overallPass;
            this.sensorData = sensorData;
        }

        public T1 devices { get; }
        public T2 duration { get; }
        public T3 id { get; }
        public T4 maxFreq { get; }
        public T5 maxPower { get; }
        public T6 maxTemp { get; }
        public T7 minFreq { get; }
        public T8 overallPass { get; }
        public T9 sensorData { get; }
    }

    // The power, duration and energy kept for one battery scenario.
    public sealed class Measurement<T1, T2, T3>
    {
        public Measurement(T1 avgPowerWatts, T2 durationSeconds, T3 energyConsumedWh)
        {
            this.avgPowerWatts = avgPowerWatts;
            this.durationSeconds = durationSeconds;
            this.energyConsumedWh = energyConsumedWh;
        }

        public T1 avgPowerWatts { get; }
        public T2 durationSeconds { get; }
        public T3 energyConsumedWh { get; }
    }

    // The six battery scenarios.
    public sealed class BatteryMetricsSet<T1, T2, T3, T4, T5, T6>
    {
        public BatteryMetricsSet(T1 cpuLoadHeavy, T2 cpuLoadLight, T3 cpuLoadMedium, T4 idle, T5 videoPlayback, T6 webBrowsing)
        {
            this.cpuLoadHeavy = cpuLoadHeavy;
            this.cpuLoadLight = cpuLoadLight;
            this.cpuLoadMedium = cpuLoadMedium;
            this.idle = idle;
            this.videoPlayback = videoPlayback;
            this.webBrowsing = webBrowsing;
        }

        public T1 cpuLoadHeavy { get; }
        public T2 cpuLoadLight { get; }
        public T3 cpuLoadMedium { get; }
        public T4 idle { get; }
        public T5 videoPlayback { get; }
        public T6 webBrowsing { get; }
    }

    // The payload of a battery result.
    public sealed class BatteryEnvelope<T1, T2, T3, T4, T5, T6, T7, T8, T9, T10, T11, T12, T13>
    {
        public BatteryEnvelope(T1 cycleCount, T2 designCapacity, T3 duration, T4 endBatteryLevel, T5 fullChargeCapacity, T6 id, T7 maxDurationMinutes, T8 metrics, T9 scenarioResults, T10 sensorData, T11 startBatteryLevel, T12 stopReason, T13 stopThreshold)
        {
            this.cycleCount = cycleCount;
            this.designCapacity = designCapacity;
            this.duration = duration;
            this.endBatteryLevel = endBatteryLevel;
            this.fullChargeCapacity = fullChargeCapacity;
            this.id = id;
            this.maxDurationMinutes = maxDurationMinutes;
            this.metrics = metrics;
            this.scenarioResults = scenarioResults;
            this.sensorData = sensorData;
            this.startBatteryLevel = startBatteryLevel;
            this.stopReason = stopReason;
            this.stopThreshold = stopThreshold;
        }

        public T1 cycleCount { get; }
        public T2 designCapacity { get; }
        public T3 duration { get; }
        public T4 endBatteryLevel { get; }
        public T5 fullChargeCapacity { get; }
        public T6 id { get; }
        public T7 maxDurationMinutes { get; }
        public T8 metrics { get; }
        public T9 scenarioResults { get; }
        public T10 sensorData { get; }
        public T11 startBatteryLevel { get; }
        public T12 stopReason { get; }
        public T13 stopThreshold { get; }
    }

    // The frame metrics of a VDI result.
    public sealed class VdiFrameSet<T1, T2, T3, T4, T5, T6, T7, T8, T9>
    {
        public VdiFrameSet(T1 droppedFrameCount, T2 droppedFramePercent, T3 effectiveFps, T4 fpsSeries, T5 frameJitterMs, T6 maxFps, T7 minFps, T8 totalFramesCaptured, T9 totalFramesExpected)
        {
            this.droppedFrameCount = droppedFrameCount;
            this.droppedFramePercent = droppedFramePercent;
            this.effectiveFps = effectiveFps;
            this.fpsSeries = fpsSeries;
            this.frameJitterMs = frameJitterMs;
            this.maxFps = maxFps;
            this.minFps = minFps;
            this.totalFramesCaptured = totalFramesCaptured;
            this.totalFramesExpected = totalFramesExpected;
        }

        public T1 droppedFrameCount { get; }
        public T2 droppedFramePercent { get; }
        public T3 effectiveFps { get; }
        public T4 fpsSeries { get; }
        public T5 frameJitterMs { get; }
        public T6 maxFps { get; }
        public T7 minFps { get; }
        public T8 totalFramesCaptured { get; }
        public T9 totalFramesExpected { get; }
    }

    // The latency metrics of a VDI result.
    public sealed class VdiLatencySet<T1, T2, T3, T4, T5, T6>
    {
        public VdiLatencySet(T1 averageMs, T2 p95Ms, T3 minMs, T4 maxMs, T5 perSampleMs, T6 sampleCount)
        {
            this.averageMs = averageMs;
            this.p95Ms = p95Ms;
            this.minMs = minMs;
            this.maxMs = maxMs;
            this.perSampleMs = perSampleMs;
            this.sampleCount = sampleCount;
        }

        public T1 averageMs { get; }
        public T2 p95Ms { get; }
        public T3 minMs { get; }
        public T4 maxMs { get; }
        public T5 perSampleMs { get; }
        public T6 sampleCount { get; }
    }

    // The quality metrics of a VDI result.
    public sealed class VdiQualitySet<T1, T2, T3, T4, T5, T6, T7, T8, T9, T10, T11, T12, T13, T14, T15, T16>
    {
        public VdiQualitySet(T1 alignmentSummary, T2 bandingScore, T3 colourCalibration, T4 deltaEMean, T5 framesRejected, T6 maxQuality, T7 gmsdGradient, T8 minQuality, T9 msSsimText, T10 overallScore, T11 perFrameScores, T12 psnrB, T13 psnrG, T14 psnrR, T15 qualityStability, T16 ssim)
        {
            this.alignmentSummary = alignmentSummary;
            this.bandingScore = bandingScore;
            this.colourCalibration = colourCalibration;
            this.deltaEMean = deltaEMean;
            this.framesRejected = framesRejected;
            this.maxQuality = maxQuality;
            this.gmsdGradient = gmsdGradient;
            this.minQuality = minQuality;
            this.msSsimText = msSsimText;
            this.overallScore = overallScore;
            this.perFrameScores = perFrameScores;
            this.psnrB = psnrB;
            this.psnrG = psnrG;
            this.psnrR = psnrR;
            this.qualityStability = qualityStability;
            this.ssim = ssim;
        }

        public T1 alignmentSummary { get; }
        public T2 bandingScore { get; }
        public T3 colourCalibration { get; }
        public T4 deltaEMean { get; }
        public T5 framesRejected { get; }
        public T6 maxQuality { get; }
        public T7 gmsdGradient { get; }
        public T8 minQuality { get; }
        public T9 msSsimText { get; }
        public T10 overallScore { get; }
        public T11 perFrameScores { get; }
        public T12 psnrB { get; }
        public T13 psnrG { get; }
        public T14 psnrR { get; }
        public T15 qualityStability { get; }
        public T16 ssim { get; }
    }

    // A detected screen resolution.
    public sealed class Resolution<T1, T2>
    {
        public Resolution(T1 height, T2 width)
        {
            this.height = height;
            this.width = width;
        }

        public T1 height { get; }
        public T2 width { get; }
    }

    // The payload of a VDI result.
    public sealed class VdiPayload<T1, T2, T3, T4, T5, T6, T7, T8, T9, T10>
    {
        public VdiPayload(T1 customName, T2 detectedResolution, T3 durationSeconds, T4 frameMetrics, T5 id, T6 latencyMetrics, T7 qualityMetrics, T8 sceneHostIp, T9 sceneRenderTimeMs, T10 sensorData)
        {
            this.customName = customName;
            this.detectedResolution = detectedResolution;
            this.durationSeconds = durationSeconds;
            this.frameMetrics = frameMetrics;
            this.id = id;
            this.latencyMetrics = latencyMetrics;
            this.qualityMetrics = qualityMetrics;
            this.sceneHostIp = sceneHostIp;
            this.sceneRenderTimeMs = sceneRenderTimeMs;
            this.sensorData = sensorData;
        }

        public T1 customName { get; }
        public T2 detectedResolution { get; }
        public T3 durationSeconds { get; }
        public T4 frameMetrics { get; }
        public T5 id { get; }
        public T6 latencyMetrics { get; }
        public T7 qualityMetrics { get; }
        public T8 sceneHostIp { get; }
        public T9 sceneRenderTimeMs { get; }
        public T10 sensorData { get; }
    }

    // One named entry of an envelope's test list.
    public sealed class NamedPayload<T1, T2>
    {
        public NamedPayload(T1 details, T2 type)
        {
            this.details = details;
            this.type = type;
        }

        public T1 details { get; }
        public T2 type { get; }
    }

    // The common upload envelope.
    public sealed class ReportEnvelope<T1, T2, T3, T4, T5, T6, T7, T8>
    {
        public ReportEnvelope(T1 checksum, T2 id, T3 renvatoApp, T4 renvatoVersion, T5 source, T6 system, T7 tags, T8 tests)
        {
            this.checksum = checksum;
            this.id = id;
            this.renvatoApp = renvatoApp;
            this.renvatoVersion = renvatoVersion;
            this.source = source;
            this.system = system;
            this.tags = tags;
            this.tests = tests;
        }

        public T1 checksum { get; }
        public T2 id { get; }
        public T3 renvatoApp { get; }
        public T4 renvatoVersion { get; }
        public T5 source { get; }
        public T6 system { get; }
        public T7 tags { get; }
        public T8 tests { get; }
    }
}
