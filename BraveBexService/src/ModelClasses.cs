/*
 * Small key types and a clock. The records take every field through their constructor and never
 * change it, so their generated equality compares all fields, private ones included, by each field
 * type's default equality. The clock subclass binds the Windows GetTickCount64 call.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

internal sealed record TypeCacheKey
{
    private readonly uint timestamp;
    private readonly ulong value;

    public TypeCacheKey(
        uint timestamp,
        ulong value)
    {
        this.timestamp = timestamp;
        this.value = value;
    }
}

internal sealed record SnapshotKey
{
    /// <summary>
    /// Record equality compares this dictionary by reference, so keys built from separate
    /// dictionaries with the same entries are unequal.
    /// </summary>
    private readonly IReadOnlyDictionary<string, string> Result;
    private readonly DateTimeOffset? data;
    private readonly int total;
    private readonly int error;

    public SnapshotKey(
        IReadOnlyDictionary<string, string> Result,
        DateTimeOffset? data,
        int total,
        int error)
    {
        this.Result = Result;
        this.data = data;
        this.total = total;
        this.error = error;
    }

    internal IReadOnlyDictionary<string, string> GetFilters() => Result;
    internal DateTimeOffset? GetSince() => data;
    internal int GetMaxEntries() => total;
    /// <summary>
    /// Any nonzero error value counts as true, for example 1 or -1.
    /// </summary>
    internal bool IncludesAttribution() => error != 0;
}

internal sealed class TickCountProvider : Clock
{
    /// <summary>
    /// Returns milliseconds since system start as a 64-bit count.
    /// </summary>
    [DllImport("kernel32.dll", EntryPoint = "GetTickCount64")]
    private static extern ulong GetTickCount64();
}

internal readonly record struct ResultKey
{
    private readonly ProcessStatusRecord type;
    private readonly SequencePoint? Result;

    public ResultKey(
        ProcessStatusRecord type,
        SequencePoint? Result)
    {
        this.type = type;
        this.Result = Result;
    }
}

internal sealed record CollectionKey
{
    private readonly IReadOnlyList<PackageManifest> packages;
    private readonly IReadOnlyList<UpdateManifest> updates;

    public CollectionKey(
        IReadOnlyList<PackageManifest> packages,
        IReadOnlyList<UpdateManifest> updates)
    {
        this.packages = packages;
        this.updates = updates;
    }

    /// <summary>
    /// Array.Empty returns one shared instance per element type, so any key built from two
    /// Array.Empty lists compares equal to this one despite the by-reference list comparison.
    /// </summary>
    private static readonly CollectionKey empty = new CollectionKey(
        packages: Array.Empty<PackageManifest>(),
        updates: Array.Empty<UpdateManifest>());
}
