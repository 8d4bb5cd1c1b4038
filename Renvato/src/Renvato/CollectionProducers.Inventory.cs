// The inventory scans of CollectionProducers were missing: written from their callers
// (CollectorPush's scan closures, CollectionExecutor's scanners and mapper invokers). The software
// and driver lists are the ones the local store holds (SoftwareData, DriverData), run through the
// scan gate like the patch ledger scan.
using System;
using System.Globalization;
using System.Linq;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;

namespace Renvato
{
  public static partial class CollectionProducers
  {
    private static FSharpOption<string> Opt(string s) => string.IsNullOrEmpty(s) ? null : FSharpOption<string>.Some(s);

    public static ApiTypes.InstalledSoftware MapInstalledSoftware(InstalledSoftware s)
    {
      return new ApiTypes.InstalledSoftware(RowId(s.hash, s.name, s.version ?? string.Empty), s.hash, s.name, Opt(s.version), Opt(s.publisher), Opt(s.installDate), Opt(s.installPath), s.source, Opt(s.username), null, null, null, null, Stamp(DateTime.UtcNow));
    }

    public static ApiTypes.InstalledDriver MapInstalledDriver(InstalledDriver d)
    {
      return new ApiTypes.InstalledDriver(RowId(d.hash, d.name ?? string.Empty), d.hash, Opt(d.name), Opt(d.displayName), Opt(d.version), Opt(d.companyName), d.serviceType.ToString(CultureInfo.InvariantCulture), d.serviceType.ToString(CultureInfo.InvariantCulture), d.startType, d.status, Opt(d.group), Opt(d.imagePath), d.fileSize, d.memorySizeKB, Opt(d.modifiedTime), Opt(d.fileDescription), Opt(d.productName), d.isFileMissing, Opt(d.driverDate), Opt(d.driverInfFile), Opt(d.driverSigner), d.driverIsSigned, Opt(d.driverSignatureType), Opt(d.driverHardwareId), Opt(d.driverDeviceInstanceId), Stamp(DateTime.UtcNow));
    }

    [Serializable]
    internal sealed class StoredListScan<TLocal, TApi> : FSharpFunc<Unit, InventoryScanResult<TApi>>
    {
      public Func<TLocal[]> load;
      public Func<TLocal, TApi> map;

      internal StoredListScan(Func<TLocal[]> load, Func<TLocal, TApi> map)
      {
        this.load = load;
        this.map = map;
      }

      public override InventoryScanResult<TApi> Invoke(Unit unit)
      {
        return new InventoryScanResult<TApi>(load().Select(map).ToArray(), CollectionTypes.LocalHistoryStatus.History0, Array.Empty<string>(), true);
      }
    }

    /// <summary>The installed software, through the given scan gate; force is the caller's
    /// forced-run flag (the stored list is read either way).</summary>
    public static InventoryScanResult<ApiTypes.InstalledSoftware> RunSoftwareInventoryScan(ScanGate gate, bool force)
    {
      return RunGated(gate, new StoredListScan<InstalledSoftware, ApiTypes.InstalledSoftware>(SoftwareData.LoadInstalledSoftware, MapInstalledSoftware));
    }

    public static InventoryScanResult<ApiTypes.InstalledSoftware> ScanInstalledSoftware(bool force) => RunSoftwareInventoryScan(SharedScanGate, force);

    public static InventoryScanResult<ApiTypes.InstalledDriver> ScanInstalledDrivers(bool force)
    {
      return RunGated(SharedScanGate, new StoredListScan<InstalledDriver, ApiTypes.InstalledDriver>(DriverData.GetInstalledDrivers, MapInstalledDriver));
    }

    public static InventoryScanResult<ApiTypes.InstalledDriver> ScanInstalledDriversShared(bool force) => ScanInstalledDrivers(force);
  
    /// <summary>One crash report mapped without a driver list (no matched driver hash).</summary>
    public static ApiTypes.CrashReport MapCrashReportWithoutDrivers(string source, BraveBex.CrashReport report) => IngestMapping.ToApiCrashReport(source, MapModule.Empty<string, string>(), report);

    /// <summary>The recent crash reports (IngestMapping.FetchCrashReports keeps the read
    /// positions itself, so no cursors are left to acknowledge); a failed fetch is an incomplete
    /// scan with its message.</summary>
    public static Tuple<InventoryScanResult<ApiTypes.CrashReport>, Tuple<string, ulong>[]> ScanCrashReports(bool force)
    {
      FSharpResult<ApiTypes.CrashReport[], string> fetched = IngestMapping.FetchCrashReports(force, Environment.MachineName, null);
      InventoryScanResult<ApiTypes.CrashReport> scan = fetched.IsOk
        ? new InventoryScanResult<ApiTypes.CrashReport>(fetched.ResultValue, CollectionTypes.LocalHistoryStatus.History0, Array.Empty<string>(), true)
        : new InventoryScanResult<ApiTypes.CrashReport>(Array.Empty<ApiTypes.CrashReport>(), CollectionTypes.LocalHistoryStatus.History0, new string[] { fetched.ErrorValue }, false);
      return new Tuple<InventoryScanResult<ApiTypes.CrashReport>, Tuple<string, ulong>[]>(scan, Array.Empty<Tuple<string, ulong>>());
    }
}
}
