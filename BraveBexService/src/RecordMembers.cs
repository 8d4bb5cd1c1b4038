// Record members: PrintMembers, which each ToString calls, and the equality contract. PrintMembers
// lists the record's members as "Name = value", comma-separated, as a record's ToString does.
using System;
using System.Text;

readonly partial struct ChunkKey
{
    private bool PrintMembers(StringBuilder builder)
    {
        builder.Append("Key = ").Append(Key);
        builder.Append(", LastAttemptTicksUtc = ").Append(LastAttemptTicksUtc);
        builder.Append(", BackoffTicks = ").Append(BackoffTicks);
        return true;
    }
}

readonly partial struct ClientHandle
{
    private bool PrintMembers(StringBuilder builder)
    {
        builder.Append("Id = ").Append(Id);
        builder.Append(", Weight = ").Append(Weight);
        return true;
    }
}

readonly partial struct Expiry
{
    private bool PrintMembers(StringBuilder builder)
    {
        builder.Append("Temperature = ").Append(Temperature);
        builder.Append(", Load = ").Append(Load);
        builder.Append(", TimestampTicks = ").Append(TimestampTicks);
        return true;
    }
}

internal sealed partial class CacheKey
{
    private bool PrintMembers(StringBuilder builder)
    {
        builder.Append("Id = ").Append(_id);
        builder.Append(", ClientId = ").Append(_clientId);
        return true;
    }
}

internal sealed partial class SampleRecord
{
    private bool PrintMembers(StringBuilder builder)
    {
        builder.Append("Instance = ").Append(Instance);
        builder.Append(", SpacesBytesPerSecond = ").Append(SpacesBytesPerSecond);
        builder.Append(", SampleTimestampUtc = ").Append(SampleTimestampUtc);
        return true;
    }

    private Type EqualityContract() => typeof(SampleRecord);
}

internal sealed partial class SnapshotRecord
{
    private bool PrintMembers(StringBuilder builder)
    {
        builder.Append("PerDiskBytesPerSecond = ").Append(PerDiskBytesPerSecond);
        builder.Append(", PhysicalDisksPresent = ").Append(PhysicalDisksPresent);
        builder.Append(", PhysicalDisksVisible = ").Append(PhysicalDisksVisible);
        builder.Append(", LastPerfSampleUtc = ").Append(LastPerfSampleUtc);
        builder.Append(", CapturedAtUtc = ").Append(CapturedAtUtc);
        builder.Append(", IsFallback = ").Append(IsFallback);
        return true;
    }

    private Type EqualityContract() => typeof(SnapshotRecord);
}

internal sealed partial class SyncSettings
{
    private bool PrintMembers(StringBuilder builder)
    {
        builder.Append("IsAvailable = ").Append(IsAvailable);
        builder.Append(", Updated = ").Append(Updated);
        builder.Append(", UpdatedTs = ").Append(UpdatedTs);
        builder.Append(", IntLoad = ").Append(IntLoad);
        builder.Append(", Misses = ").Append(Misses);
        builder.Append(", EightyMs = ").Append(EightyMs);
        builder.Append(", Ttl = ").Append(Ttl);
        builder.Append(", PendingTicks = ").Append(PendingTicks);
        return true;
    }

    private Type EqualityContract() => typeof(SyncSettings);
}

internal sealed partial class ThreadInfo
{
    private bool PrintMembers(StringBuilder builder)
    {
        builder.Append("Id = ").Append(id);
        builder.Append(", Name = ").Append(name);
        builder.Append(", Number = ").Append(number);
        builder.Append(", Timestamp = ").Append(timestamp);
        builder.Append(", Attribute1 = ").Append(attribute1);
        builder.Append(", Attribute2 = ").Append(attribute2);
        builder.Append(", Attribute3 = ").Append(attribute3);
        builder.Append(", Attribute4 = ").Append(attribute4);
        builder.Append(", Attribute5 = ").Append(attribute5);
        builder.Append(", Attribute6 = ").Append(attribute6);
        builder.Append(", Attribute7 = ").Append(attribute7);
        builder.Append(", Attribute8 = ").Append(attribute8);
        builder.Append(", Attribute9 = ").Append(attribute9);
        builder.Append(", Attribute10 = ").Append(attribute10);
        builder.Append(", Tags = ").Append(tags);
        builder.Append(", Extra1 = ").Append(extra1);
        builder.Append(", Extra2 = ").Append(extra2);
        builder.Append(", Extra3 = ").Append(extra3);
        builder.Append(", Extra4 = ").Append(extra4);
        builder.Append(", Extra5 = ").Append(extra5);
        builder.Append(", Extra6 = ").Append(extra6);
        builder.Append(", Code = ").Append(code);
        return true;
    }

    private Type EqualityContract() => typeof(ThreadInfo);
}

internal sealed partial class CacheStatistics
{
    private bool PrintMembers(StringBuilder builder)
    {
        builder.Append("BenchmarkName = ").Append(benchmarkName);
        builder.Append(", Result = ").Append(result);
        builder.Append(", ElapsedMilliseconds = ").Append(elapsedMilliseconds);
        builder.Append(", TimeOverheadMilliseconds = ").Append(timeOverheadMilliseconds);
        builder.Append(", GpuUsagePeakPercentage = ").Append(gpuUsagePeakPercentage);
        builder.Append(", GpuMemoryPeakBytes = ").Append(gpuMemoryPeakBytes);
        builder.Append(", ProcessorTimeMilliseconds = ").Append(processorTimeMilliseconds);
        builder.Append(", CpuUsagePeakPercentage = ").Append(cpuUsagePeakPercentage);
        builder.Append(", ProcessMemoryPeakBytes = ").Append(processMemoryPeakBytes);
        builder.Append(", ProcessMemoryNonPagedPeakBytes = ").Append(processMemoryNonPagedPeakBytes);
        builder.Append(", StartedAt = ").Append(startedAt);
        builder.Append(", EndedAt = ").Append(endedAt);
        builder.Append(", BenchmarkErrorText = ").Append(benchmarkErrorText);
        return true;
    }

    private Type EqualityContract() => typeof(CacheStatistics);
}

internal sealed partial class ScopedKey
{
    private bool PrintMembers(StringBuilder builder)
    {
        builder.Append("Scope = ").Append(scope);
        builder.Append(", Key = ").Append(key);
        return true;
    }

    private Type EqualityContract() => typeof(ScopedKey);
}

public readonly partial struct WindowKey
{
    private bool PrintMembers(StringBuilder builder)
    {
        builder.Append("Handle = ").Append(_handle);
        builder.Append(", ProcessId = ").Append(_processId);
        builder.Append(", ThreadId = ").Append(_threadId);
        builder.Append(", ObservedAt = ").Append(_observedAt);
        builder.Append(", IsVisible = ").Append(_isVisible);
        builder.Append(", IsMinimized = ").Append(_isMinimized);
        builder.Append(", Bounds = ").Append(_bounds);
        return true;
    }
}

internal readonly partial struct ThroughputSample
{
    private bool PrintMembers(StringBuilder builder)
    {
        builder.Append("CpuSpeed = ").Append(cpuSpeed);
        builder.Append(", RamSize = ").Append(ramSize);
        builder.Append(", DiskSize = ").Append(diskSize);
        builder.Append(", IsGamingDevice = ").Append(isGamingDevice);
        builder.Append(", GpuVramSizeMbitsOrEmptyForMac = ").Append(gpuVramSizeMbitsOrEmptyForMac);
        return true;
    }
}

internal readonly partial struct PerformanceSample
{
    private bool PrintMembers(StringBuilder builder)
    {
        builder.Append("BenchmarkName = ").Append(benchmarkName);
        builder.Append(", TimeMetricText = ").Append(timeMetricText);
        builder.Append(", TimePoints = ").Append(timePoints);
        builder.Append(", PointsCount = ").Append(pointsCount);
        builder.Append(", ScoreMultiplier = ").Append(scoreMultiplier);
        builder.Append(", CpuAverage = ").Append(cpuAverage);
        builder.Append(", Cpu1PctLow = ").Append(cpu1PctLow);
        builder.Append(", FramesCount = ").Append(framesCount);
        builder.Append(", RecordCount = ").Append(recordCount);
        builder.Append(", GpuAvg = ").Append(gpuAvg);
        builder.Append(", Gpu1PctLow = ").Append(gpu1PctLow);
        builder.Append(", GpuTempAvg = ").Append(gpuTempAvg);
        builder.Append(", GpuTempMax = ").Append(gpuTempMax);
        builder.Append(", FpsAvg = ").Append(fpsAvg);
        builder.Append(", Fps1PctLow = ").Append(fps1PctLow);
        builder.Append(", RamAvg = ").Append(ramAvg);
        builder.Append(", RamMax = ").Append(ramMax);
        builder.Append(", VramAvg = ").Append(vramAvg);
        builder.Append(", GpuUsages = ").Append(gpuUsages);
        builder.Append(", PowerAvg = ").Append(powerAvg);
        builder.Append(", PowerMax = ").Append(powerMax);
        return true;
    }
}
