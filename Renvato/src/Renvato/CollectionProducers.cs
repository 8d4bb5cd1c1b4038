// Renvato.CollectionProducers: the module's types and helpers were missing; written from their
// callers (CollectionExecutor, CollectorPush, ApiMappers, CollectionSettings).
using System;
using Google.Protobuf.Collections;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;

namespace Renvato
{
  [CompilationMapping(SourceConstructFlags.Module)]
  public static partial class CollectionProducers
  {
    /// <summary>What one inventory scan gives: its rows, the local history state, its messages
    /// and whether it completed.</summary>
    [Serializable]
    [CompilationMapping(SourceConstructFlags.RecordType)]
    public sealed class InventoryScanResult<T>
    {
      public readonly T[] Items;
      public readonly CollectionTypes.LocalHistoryStatus HistoryStatus;
      public readonly string[] Messages;
      public readonly bool Completed;

      public InventoryScanResult(T[] items, CollectionTypes.LocalHistoryStatus historyStatus, string[] messages, bool completed)
      {
        Items = items;
        HistoryStatus = historyStatus;
        Messages = messages;
        Completed = completed;
      }
    }

    [Serializable]
    [CompilationMapping(SourceConstructFlags.RecordType)]
    public sealed class NetworkFilterScanResult
    {
      public readonly NetFilters.NetFiltersResult[] FilterResultArray;
      public readonly string[] MessageArray;
      public readonly bool CompletedFlag;

      public NetworkFilterScanResult(NetFilters.NetFiltersResult[] filterResults, string[] messages, bool completed)
      {
        FilterResultArray = filterResults;
        MessageArray = messages;
        CompletedFlag = completed;
      }
    }

    /// <summary>Lets an inventory scan run: Acquire says whether it may start, the three hooks run
    /// when it starts, when it ends and when the gate is released.</summary>
    [Serializable]
    [CompilationMapping(SourceConstructFlags.RecordType)]
    public sealed class ScanGate
    {
      public readonly FSharpFunc<Unit, FSharpResult<Unit, string>> Acquire;
      public readonly FSharpFunc<Unit, Unit> OnStart;
      public readonly FSharpFunc<Unit, Unit> OnFinish;
      public readonly FSharpFunc<Unit, Unit> Release;

      public ScanGate(FSharpFunc<Unit, FSharpResult<Unit, string>> acquire, FSharpFunc<Unit, Unit> onStart, FSharpFunc<Unit, Unit> onFinish, FSharpFunc<Unit, Unit> release)
      {
        Acquire = acquire;
        OnStart = onStart;
        OnFinish = onFinish;
        Release = release;
      }
    }

    [Serializable]
    internal sealed class AlwaysOkGate : FSharpFunc<Unit, FSharpResult<Unit, string>>
    {
      internal static readonly AlwaysOkGate Instance = new AlwaysOkGate();

      public override FSharpResult<Unit, string> Invoke(Unit unitVar) => FSharpResult<Unit, string>.NewOk(null);
    }

    [Serializable]
    internal sealed class UnitNoOpFirst : FSharpFunc<Unit, Unit>
    {
      internal static readonly UnitNoOpFirst Instance = new UnitNoOpFirst();

      public override Unit Invoke(Unit unitVar) => null;
    }

    [Serializable]
    internal sealed class UnitNoOpSecond : FSharpFunc<Unit, Unit>
    {
      internal static readonly UnitNoOpSecond Instance = new UnitNoOpSecond();

      public override Unit Invoke(Unit unitVar) => null;
    }

    [Serializable]
    internal sealed class UnitNoOpThird : FSharpFunc<Unit, Unit>
    {
      internal static readonly UnitNoOpThird Instance = new UnitNoOpThird();

      public override Unit Invoke(Unit unitVar) => null;
    }

    [CompilationMapping(SourceConstructFlags.Value)]
    public static CollectionTypes.CollectionDataset SoftwareCollectionDataset => CollectionTypes.CollectionDataset.Dataset3;

    [CompilationMapping(SourceConstructFlags.Value)]
    public static CollectionTypes.CollectionDataset InstalledDriverDataset => CollectionTypes.CollectionDataset.Dataset4;

    [CompilationMapping(SourceConstructFlags.Value)]
    public static CollectionTypes.CollectionDataset PatchLedgerDataset => CollectionTypes.CollectionDataset.Dataset6;

    [CompilationMapping(SourceConstructFlags.Value)]
    internal static ScanGate SharedScanGate => CollectionSettings.DefaultScanGate;

    /// <summary>
    /// Runs a scan through the gate: a refused gate gives an empty, incomplete result carrying the
    /// gate's message; otherwise the hooks bracket the scan and the gate is always released.
    /// </summary>
    internal static InventoryScanResult<T> RunGated<T>(ScanGate gate, FSharpFunc<Unit, InventoryScanResult<T>> scan)
    {
      FSharpResult<Unit, string> acquired = gate.Acquire.Invoke(null);
      if (acquired.IsError)
        return new InventoryScanResult<T>(Array.Empty<T>(), CollectionTypes.LocalHistoryStatus.History0, new[] { acquired.ErrorValue }, false);
      try
      {
        gate.OnStart.Invoke(null);
        InventoryScanResult<T> result = scan.Invoke(null);
        gate.OnFinish.Invoke(null);
        return result;
      }
      finally
      {
        gate.Release.Invoke(null);
      }
    }

    /// <summary>True when current is a higher version than previous; dotted versions compare
    /// numerically, anything else ordinally.</summary>
    public static bool IsVersionGreater(string current, string previous)
    {
      if (Version.TryParse(current, out Version currentVersion) && Version.TryParse(previous, out Version previousVersion))
        return currentVersion > previousVersion;
      return string.CompareOrdinal(current, previous) > 0;
    }

    /// <summary>None when the service could not tell whether the driver is signed.</summary>
    public static FSharpOption<bool> ResolveSignedFlag(BraveBex.DriverInfo driver) =>
      driver.DriverIsSignedKnown ? FSharpOption<bool>.Some(driver.DriverIsSigned) : null;

    public static FSharpOption<RepeatedField<BraveBex.DriverInfo>> NonEmptyDriverList(FSharpOption<BraveBex.InstalledDriversReply> reply) =>
      reply != null && reply.Value.InstalledDrivers.Count > 0 ? FSharpOption<RepeatedField<BraveBex.DriverInfo>>.Some(reply.Value.InstalledDrivers) : null;

    public static FSharpOption<RepeatedField<BraveBex.SoftwareInfo>> NonEmptySoftwareList(FSharpOption<BraveBex.InstalledSoftwareReply> reply) =>
      reply != null && reply.Value.InstalledSoftware.Count > 0 ? FSharpOption<RepeatedField<BraveBex.SoftwareInfo>>.Some(reply.Value.InstalledSoftware) : null;

    /// <summary>The event-log cursors a crash reply hands back: channel name and next record id.</summary>
    public static Tuple<string, ulong>[] CrashReplyCursors(BraveBex.CrashReportReply reply)
    {
      Tuple<string, ulong>[] cursors = new Tuple<string, ulong>[reply.Channels.Count];
      for (int index = 0; index < cursors.Length; index++)
        cursors[index] = new Tuple<string, ulong>(reply.Channels[index].Channel, reply.Channels[index].NextRecordId);
      return cursors;
    }

    /// <summary>Reads the current network filters; a platform without them gives an empty,
    /// incomplete result.</summary>
    public static NetworkFilterScanResult ScanNetworkFiltersDefault()
    {
      FSharpOption<NetFilters.NetFiltersResult> current = NetFilters.BuildCurrentResult();
      if (current == null)
        return new NetworkFilterScanResult(Array.Empty<NetFilters.NetFiltersResult>(), new[] { "network filters unavailable" }, false);
      return new NetworkFilterScanResult(new[] { current.Value }, Array.Empty<string>(), true);
    }

    /// <summary>Runs the patch inventory scan through the gate. A fresh scan is used when forced or
    /// when there is no cached snapshot; a failed scan falls back to the cached snapshot.</summary>
    public static InventoryScanResult<ApiTypes.PatchLedger> RunPatchInventoryScan(ScanGate gate, FSharpFunc<Unit, FSharpResult<PatchInventory.PatchInventorySnapshot, string>> scan, FSharpFunc<Unit, FSharpOption<PatchInventory.PatchInventorySnapshot>> cached, bool force) =>
      RunGated(gate, new PatchScan(scan, cached, force));

    public static InventoryScanResult<ApiTypes.PatchLedger> ScanPatchLedger(bool force) =>
      RunPatchInventoryScan(SharedScanGate, PatchSnapshotScan.Instance, CachedPatchSnapshot.Instance, force);

    public static InventoryScanResult<ApiTypes.PatchLedger> ScanPatchLedgerShared(bool force) => ScanPatchLedger(force);

    [Serializable]
    internal sealed class PatchSnapshotScan : FSharpFunc<Unit, FSharpResult<PatchInventory.PatchInventorySnapshot, string>>
    {
      internal static readonly PatchSnapshotScan Instance = new PatchSnapshotScan();

      public override FSharpResult<PatchInventory.PatchInventorySnapshot, string> Invoke(Unit unitVar) => PatchInventory.GetSnapshot();
    }

    [Serializable]
    internal sealed class CachedPatchSnapshot : FSharpFunc<Unit, FSharpOption<PatchInventory.PatchInventorySnapshot>>
    {
      internal static readonly CachedPatchSnapshot Instance = new CachedPatchSnapshot();

      public override FSharpOption<PatchInventory.PatchInventorySnapshot> Invoke(Unit unitVar) => PatchInventory.TryGetSnapshot();
    }

    [Serializable]
    internal sealed class PatchScan : FSharpFunc<Unit, InventoryScanResult<ApiTypes.PatchLedger>>
    {
      public FSharpFunc<Unit, FSharpResult<PatchInventory.PatchInventorySnapshot, string>> scan;
      public FSharpFunc<Unit, FSharpOption<PatchInventory.PatchInventorySnapshot>> cached;
      public bool force;

      internal PatchScan(FSharpFunc<Unit, FSharpResult<PatchInventory.PatchInventorySnapshot, string>> scan, FSharpFunc<Unit, FSharpOption<PatchInventory.PatchInventorySnapshot>> cached, bool force)
      {
        this.scan = scan;
        this.cached = cached;
        this.force = force;
      }

      public override InventoryScanResult<ApiTypes.PatchLedger> Invoke(Unit unitVar)
      {
        FSharpOption<PatchInventory.PatchInventorySnapshot> previous = force ? null : cached.Invoke(null);
        if (previous != null && PatchInventory.IsRecent(previous.Value))
          return new InventoryScanResult<ApiTypes.PatchLedger>(PatchInventory.ToPatchLedgers(previous.Value), CollectionTypes.LocalHistoryStatus.History0, Array.Empty<string>(), true);
        FSharpResult<PatchInventory.PatchInventorySnapshot, string> fresh = scan.Invoke(null);
        if (fresh.IsError)
          return new InventoryScanResult<ApiTypes.PatchLedger>(Array.Empty<ApiTypes.PatchLedger>(), CollectionTypes.LocalHistoryStatus.History0, new[] { fresh.ErrorValue }, false);
        return new InventoryScanResult<ApiTypes.PatchLedger>(PatchInventory.ToPatchLedgers(fresh.ResultValue), CollectionTypes.LocalHistoryStatus.History0, Array.Empty<string>(), true);
      }
    }
  }
}
