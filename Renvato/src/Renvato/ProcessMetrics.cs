/*
 * Immutable serializable record holding one snapshot of a process's metrics, from identity details
 * through CPU, memory, disk, network, GPU and counts, stamped with a DateTime. Its processIds
 * field is a list, so one snapshot can cover several process ids.
 */
using System;

namespace Renvato;

/// <summary>
/// As a positional record it compares by value, and FSharpList compares by contents, so two
/// snapshots with equal fields and the same id sequence are equal.
/// </summary>
[Serializable]
public sealed record ProcessMetrics(
    Microsoft.FSharp.Collections.FSharpList<int> processIds,
    string processName,
    string processPath,
    string processPublisher,
    string processVersion,
    string processIcon,
    string processArchitecture,
    double cpuUsagePercent,
    double cpuUsageNormalized,
    long memoryUsageBytes,
    double memoryUsagePercent,
    long diskReadBytes,
    long diskWriteBytes,
    long networkSentBytes,
    long networkReceivedBytes,
    int framerate,
    long handleCount,
    long threadCount,
    string startTime,
    long hangCount,
    long crashCount,
    long limitCount,
    DateTime timestamp,
    double gpuUsagePercent,
    long gpuMemoryBytes,
    bool isForeground);
