/*
 * Declares two immutable data records: a package manifest holding OS, CPU, benchmark and upload
 * details with result, score and warning lists, and an event record keyed by CPU identity. Being
 * records, both compare by value over their members.
 */
using System;
using System.Collections.Generic;

internal sealed record PackageManifest(
    string OsName,
    string OsVersion,
    DateTimeOffset AggUploadDate,
    DateTimeOffset? AggUploadDateUnchecked,
    DateTimeOffset? AggUploadDateCpu,
    string Source,
    string RenvatoEdition,
    string RenvatoVersion,
    long? BenchmarkElapsedMilliseconds,
    long? ParallelismLevel,
    long? CpuCores,
    long? CpuThreads,
    string MachineModel,
    string CpuName,
    string Architecture,
    int AggUploadFrom,
    int AggUploadFromCpu,
    string AggVersion,
    string ApiVersion,
    string AggFeatures,
    int InferenceEntriesCpu,
    ulong InferenceEntries,
    IReadOnlyList<FileEntry> BenchmarkResults,
    IReadOnlyList<DependencyRef> ToplineScores,
    IReadOnlyList<string> Warnings)
{
    /// <summary>
    /// These five properties sit outside the positional constructor, so they can only be set
    /// through an object initializer, such as `with` or `new(...) { Extra1 = ... }`. They still
    /// count toward record equality.
    /// </summary>
    public string Extra1 { get; init; }
    public string Extra2 { get; init; }
    public string Extra3 { get; init; }
    public string Extra4 { get; init; }
    public string Extra5 { get; init; }
}

internal sealed record EventRecord(
    string Key,
    string Name,
    DateTime RecordingDate,
    string CpuName,
    string CpuBrand,
    string CpuSerialNumber,
    IReadOnlyDictionary<string, string> Dict);
