// The dataset builders of CollectionProducers were missing: written from their callers
// (CollectorPush's scan closures and CollectionExecutor's producers), each mapping what the
// system info or the local store already holds into the upload records.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;

namespace Renvato
{
  public static partial class CollectionProducers
  {
    private static string Stamp(DateTime t) => t.ToUniversalTime().ToString("o", CultureInfo.InvariantCulture);

    private static string RowId(params string[] parts) => FreshnessPolicy.ComputeKeysHash(parts);

    private static FSharpOption<double> ToDouble(FSharpOption<long> v) => v == null ? null : FSharpOption<double>.Some(v.Value);

    private static FSharpOption<double> ToDouble(FSharpOption<int> v) => v == null ? null : FSharpOption<double>.Some(v.Value);

    private static string OrEmpty(FSharpOption<string> v) => v == null ? string.Empty : v.Value;

    /// <summary>The change log entries stored at or after a moment.</summary>
    public static ApiTypes.ChangeLog[] LoadChangeLogs(DateTime since)
    {
      return ChangeLogData.GetChangeLogsSince(since).Select(log => new ApiTypes.ChangeLog(RowId(Stamp(log.Date), log.Version, log.Title), Stamp(log.Date), log.Version, log.Major, log.Minor, string.IsNullOrEmpty(log.Body) ? null : FSharpOption<string>.Some(log.Body), log.Title, log.Author)).ToArray();
    }

    /// <summary>The hardware detail of a system snapshot: its card inventory.</summary>
    public static FSharpOption<ApiTypes.SystemSnapshotDetail> BuildSystemDetail(InfoTypes.SystemInfo info)
    {
      return FSharpOption<ApiTypes.SystemSnapshotDetail>.Some(new ApiTypes.SystemSnapshotDetail(null, null, null, null, null, null, FSharpOption<ApiTypes.SnapshotCardInventory>.Some(CardInventoryMapping.ToSnapshotCardInventory(info))));
    }

    /// <summary>One snapshot of the system as sampled at the given time.</summary>
    public static ApiTypes.SystemSnapshot[] BuildSystemSnapshots(DateTime sampledAt, InfoTypes.SystemInfo info)
    {
      string at = Stamp(sampledAt);
      return new ApiTypes.SystemSnapshot[] { new ApiTypes.SystemSnapshot(RowId(at), FSharpOption<string>.Some(Guid.NewGuid().ToString()), FSharpOption<string>.Some("system"), FSharpOption<string>.Some(at), BuildSystemDetail(info)) };
    }

    /// <summary>The warranty stored for the machine's serial number, if any.</summary>
    public static ApiTypes.DeviceWarranty[] BuildDeviceWarranties(InfoTypes.SystemInfo info)
    {
      FSharpOption<string> serial = info.Id == null ? null : info.Id.Value.Serial;
      if (serial == null || string.IsNullOrEmpty(serial.Value))
        return Array.Empty<ApiTypes.DeviceWarranty>();
      FSharpResult<ApiTypes.DeviceWarranty, string> stored = WarrantyData.LoadDeviceWarranty(serial.Value);
      return stored.IsOk ? new ApiTypes.DeviceWarranty[] { stored.ResultValue } : Array.Empty<ApiTypes.DeviceWarranty>();
    }

    /// <summary>One health row per storage device, from its SMART data where there is some.</summary>
    public static ApiTypes.StorageHealthEntry[] BuildStorageHealthEntries(InfoTypes.SystemInfo info)
    {
      if (info.StorageParts == null)
        return Array.Empty<ApiTypes.StorageHealthEntry>();
      string now = Stamp(DateTime.UtcNow);
      return info.StorageParts.Value.Select((part, index) =>
      {
        InfoTypes.SmartInfo smart = part.Smart == null ? null : part.Smart.Value;
        return new ApiTypes.StorageHealthEntry(RowId(part.Name), index.ToString(CultureInfo.InvariantCulture), part.Name, smart == null ? string.Empty : OrEmpty(smart.model), part.Capacity, part.Technology, part.InterfaceType != null ? part.InterfaceType.Value : (smart == null ? string.Empty : OrEmpty(smart.interfaceType)), part.FirmwareRevision != null ? part.FirmwareRevision.Value : (smart == null ? string.Empty : OrEmpty(smart.firmwareRev)), OrEmpty(part.MediumType), smart == null ? string.Empty : OrEmpty(smart.formFactor), smart == null ? string.Empty : OrEmpty(smart.maxTransferMode), smart == null ? null : ToDouble(smart.rotationRate), part.TrimEnabled, smart == null ? null : ToDouble(smart.diskStatus), part.CriticalWarning != null ? ToDouble(part.CriticalWarning) : (smart == null ? null : ToDouble(smart.criticalWarning)), smart == null ? null : smart.lifePercent, smart == null ? null : ToDouble(smart.powerOnHours), smart == null ? null : ToDouble(smart.powerOnCount), smart == null ? null : ToDouble(smart.hostWrites), smart == null ? null : ToDouble(smart.hostReads), smart == null ? null : ToDouble(smart.gBytesErased), smart == null ? null : ToDouble(smart.nandWrites), now);
      }).ToArray();
    }

    /// <summary>The counters that grow with use (hours, power cycles, bytes written/read/erased)
    /// are left out, so an unchanged device gives the same row from scan to scan.</summary>
    public static ApiTypes.StorageHealthEntry ZeroStorageRates(ApiTypes.StorageHealthEntry e)
    {
      return new ApiTypes.StorageHealthEntry(e.id, e.drive_ref, e.drive_name, e.model, e.capacity_mb, e.technology, e.interface_type, e.firmware_rev, e.media_type, e.form_factor, e.max_transfer_mode, e.rotation_rate, e.trim_enabled, e.disk_status, e.critical_warning, e.life_percent, null, null, null, null, null, null, string.Empty);
    }

    public static ApiTypes.CpuMitigationState[] BuildCpuMitigations(InfoTypes.SystemInfo info)
    {
      if (info.CpuFeatures == null)
        return Array.Empty<ApiTypes.CpuMitigationState>();
      string kernel = info.OsBuild == null ? info.Os : info.OsBuild.Value;
      return info.CpuFeatures.Value.Mitigations.Select(m => new ApiTypes.CpuMitigationState(RowId(m.VulnName), m.VulnName, CpuFeatures.FormatVerdict(m.Verdict), kernel)).ToArray();
    }

    public static ApiTypes.CpuMicrocodeHistory[] BuildCpuMicrocodeHistory(InfoTypes.SystemInfo info)
    {
      if (info.CpuFeatures == null)
        return Array.Empty<ApiTypes.CpuMicrocodeHistory>();
      return info.CpuFeatures.Value.MicrocodeEntries.Select(m => new ApiTypes.CpuMicrocodeHistory(RowId(m.ProcessorIndex.ToString(CultureInfo.InvariantCulture), m.Revision), m.ProcessorIndex, m.Revision, OrEmpty(m.Signature))).ToArray();
    }

    /// <summary>The endpoint security state as key/value rows, one per setting that is known.</summary>
    public static ApiTypes.EndpointSecurityEntry[] BuildEndpointSecurity(InfoTypes.SystemInfo info)
    {
      if (info.EndpointSecurity == null)
        return Array.Empty<ApiTypes.EndpointSecurityEntry>();
      InfoTypes.EndpointSecurity s = info.EndpointSecurity.Value;
      List<ApiTypes.EndpointSecurityEntry> rows = new List<ApiTypes.EndpointSecurityEntry>();
      void Add<T>(string category, string key, FSharpOption<T> value)
      {
        if (value != null)
          rows.Add(new ApiTypes.EndpointSecurityEntry(RowId(category, key), key, value.Value is string text ? text : FreshnessPolicy.ToJsonString(value.Value), category));
      }
      Add("antivirus", "antivirus", s.AntiVirus);
      Add("antivirus", "antispyware", s.AntiSpyware);
      Add("firewall", "firewall_product", s.FirewallProduct);
      Add("firewall", "firewall_domain", s.FirewallDomain);
      Add("firewall", "firewall_private", s.FirewallPrivate);
      Add("firewall", "firewall_public", s.FirewallPublic);
      Add("uac", "uac_level", s.UacLevel);
      Add("smartscreen", "shell_smartscreen", s.ShellSmartScreenMode);
      Add("smartscreen", "edge_smartscreen", s.EdgeSmartScreenMode);
      Add("defender", "defender", s.Defender);
      Add("defender", "asr_summary", s.AsrSummary);
      Add("defender", "controlled_folder_access", s.ControlledFolderAccessEnabled);
      return rows.ToArray();
    }
  }
}
