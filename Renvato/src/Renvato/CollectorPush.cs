using Google.Protobuf.Collections;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;
using System;
using System.Collections.Generic;

namespace Renvato
{
  [CompilationMapping(SourceConstructFlags.Module)]
  public static partial class CollectorPush
  {
    /// <summary>
    /// Collapses text to one trimmed line of at most 240 characters; null, empty or whitespace-only
    /// input yields an empty string.
    /// </summary>
    internal static string SanitizeText(string text)
    {
      if (string.IsNullOrWhiteSpace(text))
      {
        return string.Empty;
      }
      // Carriage returns and line feeds each become a space before trimming, so "a\r\nb" becomes
      // "a  b" with two spaces.
      string singleLine = text.Replace('\r', ' ').Replace('\n', ' ').Trim();
      if (singleLine.Length > 240)
      {
        // Truncation counts UTF-16 code units, so a surrogate pair at position 239 can be split.
        return singleLine.Substring(0, 240);
      }
      else
      {
        return singleLine;
      }
    }

    /// <summary>
    /// Keys and values come from one array, so index i in both belongs to the same map entry, in
    /// map key order.
    /// </summary>
    internal static ApiTypes.Tags BuildTags(FSharpMap<string, string> tags)
    {
      Tuple<string, string>[] pairs = MapModule.ToArray<string, string>(tags);
      if (pairs == null)
      {
        throw new ArgumentNullException(ResourceDecoder.LookupString(-1293248135));
      }
      string[] keys = new string[pairs.Length];
      for (int index = 0; index < keys.Length; index = index + 1)
      {
        keys[index] = pairs[index].Item1;
      }
      string[] values = new string[pairs.Length];
      for (int index = 0; index < values.Length; index = index + 1)
      {
        values[index] = pairs[index].Item2;
      }
      return new ApiTypes.Tags(keys, values);
    }

    internal static ApiTypes.CollectionContext BuildCollectionContext(DateTime collectedAt, CollectorTypes.CollectorConfig config, string[] extraDatasets)
    {
      FSharpOption<string> runId = config.bootstrapRunId;
      FSharpOption<string> actionId = FSharpOption<string>.Some(config.bootstrapActionId);
      FSharpOption<string> configId = FSharpOption<string>.Some(config.configId);
      FSharpOption<int> revision = FSharpOption<int>.Some(config.revision);
      // Extra datasets are appended after the configured ones and duplicates removed, keeping
      // first occurrences.
      string[] datasets = ArrayModule.Distinct<string>(ArrayModule.Append<string>(CollectorTypes.GetDatasetNames(config.datasetOptions), extraDatasets));
      string[] privacyFlags = CollectorTypes.GetPrivacyFlagNames(config.privacyOptions);
      // Converted to UTC before formatting so every context uses the same time base.
      DateTime collectedAtUtc = collectedAt.ToUniversalTime();
      return new ApiTypes.CollectionContext(runId, actionId, configId, revision, datasets, privacyFlags, collectedAtUtc.ToString(ResourceDecoder.LookupString(-1293243366)));
    }

    [CompilationMapping(SourceConstructFlags.Value)]
    internal static FreshnessPolicy.DatasetPolicy FreshnessDatasetPolicy
    {
      get
      {
        return DatasetPolicyDefaults.DefaultPolicy;
      }
    }

    /// <summary>
    /// A forced call always refreshes; otherwise the decision depends on the stored timestamp for
    /// the Dataset0 key and the default dataset policy.
    /// </summary>
    internal static bool ShouldRefresh(CollectorPush.CollectorPushDependencies dependencies, DateTime now, bool force)
    {
      if (force)
      {
        return true;
      }
      else
      {
        FSharpFunc<string, FSharpOption<EventTimestamp>> tryParseTimestamp = dependencies.TryParseTimestamp;
        CollectionTypes.CollectionDataset dataset = CollectionTypes.CollectionDataset.Dataset0;
        return FreshnessPolicy.IsRefreshDue(now, tryParseTimestamp.Invoke(ResourceDecoder.LookupString(-1293269358) + CollectionTypes.DatasetToKey(dataset)), FreshnessDatasetPolicy);
      }
    }

    /// <summary>
    /// A system info cache entry is used only when a refresh is not due and the cache returns a
    /// value within the policy's maxAge; any other case collects afresh.
    /// </summary>
    internal static InfoTypes.SystemInfo GetSystemInfo(CollectorPush.CollectorPushDependencies dependencies, DateTime now, bool force)
    {
      if (ShouldRefresh(dependencies, now, force))
      {
        return CollectSystemInfo(dependencies, force, null);
      }
      FSharpOption<InfoTypes.SystemInfo> cached = dependencies.TryGetCachedSystemInfo.Invoke(FreshnessDatasetPolicy.maxAge);
      if (cached != null)
      {
        return cached.Value;
      }
      else
      {
        return CollectSystemInfo(dependencies, force, null);
      }
    }

    /// <summary>
    /// Joins the host name, domain name and machine id parameters, leaving out any that
    /// QueryParameterAppender maps to none; the host name is queried only when includeHostName is
    /// true.
    /// </summary>
    public static string BuildContextString(CollectorPush.CollectorPushDependencies dependencies, bool includeHostName)
    {
      FSharpFunc<Tuple<string, FSharpOption<string>>, FSharpOption<string>> appendParameter = CollectorPush.QueryParameterAppender.QueryParameterAppenderInstance;
      string hostNameLabel = ResourceDecoder.LookupString(-1293217246);
      FSharpOption<string> hostName;
      if (includeHostName)
      {
        hostName = dependencies.TryGetHostName.Invoke(null);
      }
      else
      {
        hostName = null;
      }
      FSharpList<string> parts = ListModule.Choose<Tuple<string, FSharpOption<string>>, string>(appendParameter, FSharpList<Tuple<string, FSharpOption<string>>>.Cons(new Tuple<string, FSharpOption<string>>(hostNameLabel, hostName), FSharpList<Tuple<string, FSharpOption<string>>>.Cons(new Tuple<string, FSharpOption<string>>(ResourceDecoder.LookupString(-1293169446), dependencies.TryGetDomainName.Invoke(null)), FSharpList<Tuple<string, FSharpOption<string>>>.Cons(new Tuple<string, FSharpOption<string>>(ResourceDecoder.LookupString(-1293239530), dependencies.TryGetMachineId.Invoke(null)), FSharpList<Tuple<string, FSharpOption<string>>>.Empty))));
      return StringModule.Concat(ResourceDecoder.LookupString(-1293169464), parts);
    }

    /// <summary>
    /// A Tag of 0 is the Ok case of FSharpResult; an error passes through unchanged with its value
    /// type widened.
    /// </summary>
    public static FSharpResult<FSharpOption<string>, string> WrapMetadataResult(FSharpResult<Account, string> accountResult, string payload)
    {
      if (accountResult.Tag == 0)
      {
        return ResolveAccountPayload(payload, accountResult, null);
      }
      else
      {
        return FSharpResult<FSharpOption<string>, string>.NewError(accountResult.ErrorValue);
      }
    }

    /// <summary>
    /// Rebuilds the system id from live lookups, keeping each identifier only when its privacy flag
    /// is set: tertiaryFlag covers both host and domain name, secondaryFlag the machine id,
    /// quaternaryFlag the serial number. Any existing id in info is replaced, and every other field
    /// is copied as is.
    /// </summary>
    internal static InfoTypes.SystemInfo ApplySystemIdFilter(CollectorPush.CollectorPushDependencies dependencies, CollectorTypes.CollectorConfig config, InfoTypes.SystemInfo info)
    {
      CollectorTypes.CollectorPrivacyFlags privacy = config.privacyOptions;
      FSharpOption<string> hostName;
      if (privacy.tertiaryFlag)
      {
        hostName = dependencies.TryGetHostName.Invoke(null);
      }
      else
      {
        hostName = null;
      }
      FSharpOption<string> domainName;
      if (privacy.tertiaryFlag)
      {
        domainName = dependencies.TryGetDomainName.Invoke(null);
      }
      else
      {
        domainName = null;
      }
      FSharpOption<string> machineId;
      if (privacy.secondaryFlag)
      {
        machineId = dependencies.TryGetMachineId.Invoke(null);
      }
      else
      {
        machineId = null;
      }
      FSharpOption<string> serialNumber;
      if (privacy.quaternaryFlag)
      {
        serialNumber = dependencies.TryGetSerialNumber.Invoke(null);
      }
      else
      {
        serialNumber = null;
      }
      InfoTypes.SystemId systemId = new InfoTypes.SystemId(machineId, hostName, domainName, serialNumber);
      return new InfoTypes.SystemInfo(info.Architecture2, info.platform, FSharpOption<InfoTypes.SystemId>.Some(systemId), info.IsVirtual, info.IsSecureBoot, info.IsPortable2, info.ServiceStatusValue, info.partStrings, info.gpuParts, info.storageParts, info.os, info.osBuild, info.cpuClock, info.cpuThreadCount, info.cpuCoreCount, info.cpuProcessorCount, info.cpuTopology, info.cpuCacheLevels, info.cpuFeatures, info.memorySize, info.memoryType, info.memoryTypeInferred, info.isUnifiedMemory, info.eccSupported, info.pagefileConfiguredMb, info.pagefileUsedPeakMb, info.swapTotalMb, info.networkAdapters, info.diagnostics, info.bootIntegrity, info.endpointSecurity, info.macSecurity, info.osExtended, info.memoryInfo, info.patchesDigest, info.rsrState, info.virtualization, info.vdiSession, info.storageType, info.gpuMemorySize, info.gpuCount);
    }

    /// <summary>
    /// Applies the same privacy flags as ApplySystemIdFilter to the metadata, but blanks withheld
    /// identifiers to empty strings instead of none.
    /// </summary>
    internal static ApiTypes.Metadata ToMetadata(InfoTypes.SystemInfo info, CollectorTypes.CollectorConfig config)
    {
      ApiTypes.Metadata metadata = IngestMapping.ToMetadata(info);
      ApiTypes.Tags tags = BuildTags(config.tags);
      string hostName;
      if (config.privacyOptions.tertiaryFlag)
      {
        hostName = metadata.serial;
      }
      else
      {
        hostName = string.Empty;
      }
      string domainName;
      if (config.privacyOptions.tertiaryFlag)
      {
        domainName = metadata.uuid;
      }
      else
      {
        domainName = string.Empty;
      }
      string machineId;
      if (config.privacyOptions.secondaryFlag)
      {
        machineId = metadata.hostname;
      }
      else
      {
        machineId = string.Empty;
      }
      ApiTypes.SystemInfo system = metadata.system;
      string serialNumber;
      if (config.privacyOptions.quaternaryFlag)
      {
        serialNumber = metadata.system.user;
      }
      else
      {
        serialNumber = string.Empty;
      }
      return new ApiTypes.Metadata(metadata.version, metadata.source, metadata.osName, metadata.osVersion, metadata.gpu, metadata.storage, metadata.score, new ApiTypes.SystemInfo(system.os, system.os_build, system.arch, serialNumber, system.model_internal, system.model, system.manufacturer, system.bios, system.bios_date, system.file_system, system.type, system.performance_plan, system.memory_type, system.network_adapter, system.network_adapters, system.is_on_domain, system.is_installed, system.family, system.product, system.sku, system.npu_driver, system.is_virtual_machine, system.vm_vendor, system.vm_confidence, system.vdi_vendor, system.vdi_confidence, system.cpu_base_clock_mhz, system.cpu_max_rated_clock_mhz, system.cpu_cache_l1_kb, system.cpu_cache_l2_kb, system.cpu_cache_l3_kb, system.cpu_isa_features, system.cpu_p_core_count, system.cpu_e_core_count, system.cpu_microcode_revision, system.cpu_mitigation_summary, system.is_unified_memory, system.pagefile_configured_mb, system.pagefile_used_peak_mb, system.swap_total_mb, system.boot_mode, system.tpm_present, system.tpm_spec_version, system.tpm_manufacturer, system.secure_boot_state, system.chassis_type, system.secure_enclave_present, system.t2_present, system.smc_version, system.ibridge_generation, system.boot_rom_version, system.locale, system.timezone, system.servicing_channel, system.uptime_seconds, system.boot_reason, system.rsr_state, system.security_av_name, system.security_av_state, system.firewall_domain, system.firewall_private, system.firewall_public, system.uac_level, system.smartscreen_mode, system.asr_summary, system.gatekeeper, system.sip, system.xprotect_version, system.update_source, system.ecc_supported, system.os_install_date, system.days_since_os_install, system.fast_startup_enabled, system.vbs_status, system.hvci_running, system.credential_guard_running, system.mbec_available, system.pending_reboot, system.security_av_signatures_current, system.defender_realtime, system.defender_tamper, system.defender_last_scan, system.defender_active_threats, system.cfa_enabled, system.alf_enabled, system.alf_stealth, system.patches_pending_count, system.patches_failed_count, system.last_update_success_at), hostName, domainName, machineId, tags, metadata.cpu_topology, metadata.cpu_cores, metadata.cpu_threads, metadata.cpu_processors, metadata.parts, metadata.vdi);
    }

    /// <summary>
    /// Returns false whenever the privacy options lack the alternate icon policy, even when force
    /// is set; after that, force, a missing stored timestamp, or a missing lastSeen all count as
    /// due.
    /// </summary>
    internal static bool IsReportDue(CollectorPush.CollectorPushDependencies dependencies, string key, CollectorTypes.CollectorPrivacyFlags privacy, bool force)
    {
      if (!CollectorTypes.HasAlternateIconPolicy(privacy))
      {
        return false;
      }
      if (force)
      {
        return true;
      }
      FSharpOption<EventTimestamp> stored = dependencies.TryParseTimestamp.Invoke(string.Concat(ResourceDecoder.LookupString(-1293169616), key));
      if (stored == null)
      {
        return true;
      }
      FSharpOption<DateTime> lastSeen = stored.Value.lastSeen;
      if (lastSeen == null)
      {
        return true;
      }
      else
      {
        // Due once 12 hours or more have passed since lastSeen; for example, lastSeen at 08:00 is
        // due at or after 20:00.
        return dependencies.GetCurrentTime.Invoke(null) - lastSeen.Value >= TimeSpan.FromHours(12.0);
      }
    }

    /// <summary>
    /// Clamps to the range 60 to 300 inclusive: 10 becomes 60, 120 stays 120, 900 becomes 300.
    /// </summary>
    internal static int ClampIntervalSeconds(int seconds)
    {
      int atLeastMinimum;
      if (60 < seconds)
      {
        atLeastMinimum = seconds;
      }
      else
      {
        atLeastMinimum = 60;
      }
      if (300 < atLeastMinimum)
      {
        return 300;
      }
      else
      {
        return atLeastMinimum;
      }
    }

    internal static string ConcatenateValues(string scope, string value)
    {
      return GuidHelpers.CreateNameBasedGuid(scope, value);
    }

    internal static BraveBex.ProcessMetadataOptions CreateProcessMetadataOptions(bool includePath, bool includeIcon)
    {
      // Publisher, version and architecture are always requested; only path and icon follow the
      // caller.
      BraveBex.ProcessMetadataOptions options = new BraveBex.ProcessMetadataOptions(null, false, false, false, false, false);
      options.IncludePath = includePath;
      options.IncludePublisher = true;
      options.IncludeVersion = true;
      options.IncludeArchitecture = true;
      options.IncludeIcon = includeIcon;
      return options;
    }

    /// <summary>
    /// Events are always excluded and operations always included; each cursor sets its epoch and
    /// after-sequence only when present, otherwise the constructor defaults remain.
    /// </summary>
    internal static BraveBex.ProcessMetricsRequest CreateProcessMetricsRequest(int timeWindowSeconds, bool includePath, bool includeIcon, bool includeProcessInstances, FSharpOption<ProcessInstanceCursorData.Cursor> processInstanceCursor, FSharpOption<OperationCursorData.Cursor> operationCursor)
    {
      // Fields are set through properties after construction with defaults, so the order of these
      // assignments does not matter.
      BraveBex.ProcessMetricsRequest request = new BraveBex.ProcessMetricsRequest(null, 0, string.Empty, FSharpValueOption<BraveBex.ProcessMetadataOptions>.ValueNone, BraveBex.EventInclusionMode.Unspecified, string.Empty, 0UL, false, string.Empty, 0UL, false);
      request.TimeWindowSeconds = timeWindowSeconds;
      request.MetadataOptions = FSharpValueOption<BraveBex.ProcessMetadataOptions>.NewValueSome(CreateProcessMetadataOptions(includePath, includeIcon));
      request.EventInclusion = BraveBex.EventInclusionMode.Exclude;
      request.IncludeProcessInstances = includeProcessInstances;
      if (processInstanceCursor != null)
      {
        ProcessInstanceCursorData.Cursor instanceCursor = processInstanceCursor.Value;
        request.ProcessInstanceStreamEpoch = instanceCursor.streamEpoch;
        request.ProcessInstanceAfterSequence = instanceCursor.sequence3;
      }
      request.IncludeOperations = true;
      if (operationCursor != null)
      {
        OperationCursorData.Cursor cursor = operationCursor.Value;
        request.OperationStreamEpoch = cursor.streamEpoch;
        request.OperationAfterSequence = cursor.sequence2;
      }
      return request;
    }

    /// <summary>
    /// Each (channel, recordId) pair becomes one position, in input order; a null array throws
    /// ArgumentNullException after IncludeXml has been set on a request that is then dropped.
    /// </summary>
    internal static BraveBex.EventLogRequest CreateEventLogRequest(bool includeXml, Tuple<string, ulong>[] positions)
    {
      BraveBex.EventLogRequest request = new BraveBex.EventLogRequest(null, new RepeatedField<BraveBex.EventLogPosition>(), 0, false, string.Empty);
      request.IncludeXml = includeXml;
      if (positions == null)
      {
        throw new ArgumentNullException(ResourceDecoder.LookupString(-1293248135));
      }
      for (int index = 0; index < positions.Length; index = index + 1)
      {
        Tuple<string, ulong> entry = positions[index];
        string channel = entry.Item1;
        ulong recordId = entry.Item2;
        BraveBex.EventLogPosition position = new BraveBex.EventLogPosition(null, string.Empty, 0UL);
        position.Channel = channel;
        position.RecordId = recordId;
        request.Positions.Add(position);
      }
      return request;
    }

    /// <summary>
    /// Clamps to the range 1 to 300 inclusive: 0 or a negative becomes 1, 301 becomes 300.
    /// </summary>
    internal static int ClampCount(int count)
    {
      int atLeastOne;
      if (1 < count)
      {
        atLeastOne = count;
      }
      else
      {
        atLeastOne = 1;
      }
      if (300 < atLeastOne)
      {
        return 300;
      }
      else
      {
        return atLeastOne;
      }
    }

    internal static FSharpResult<Tuple<bool, bool, FSharpOption<BraveBex.MetricsManagerStatusReply>>, string> ResolveMetricsStatus(CollectorPush.CollectorPushDependencies dependencies)
    {
      // Only configs passing CollectorIsAwmtKind take part; with none left, the status is read
      // rather than computed from an effective config.
      CollectorTypes.CollectorConfig[] configs = ArrayModule.Filter<CollectorTypes.CollectorConfig>(CollectorPush.CollectorIsAwmtKind.Instance, dependencies.LoadCollectorConfigs.Invoke(null));
      if (ArrayModule.IsEmpty<CollectorTypes.CollectorConfig>(configs))
      {
        // A successful live status wins and is reported as not stale, with flags (false, true).
        FSharpOption<BraveBex.MetricsManagerStatusReply> liveStatus = dependencies.GetMetricsManagerStatus2.Invoke(null);
        if (liveStatus != null && liveStatus.Value.Running)
        {
          return FSharpResult<Tuple<bool, bool, FSharpOption<BraveBex.MetricsManagerStatusReply>>, string>.NewOk(new Tuple<bool, bool, FSharpOption<BraveBex.MetricsManagerStatusReply>>(false, true, FSharpOption<BraveBex.MetricsManagerStatusReply>.Some(liveStatus.Value)));
        }
        // Without a live success, the last stored status is used; it is returned with the first
        // flag true, and its error message is sanitized before being passed on.
        FSharpOption<BraveBex.MetricsManagerStatusReply> lastStatus = dependencies.GetLastMetricsManagerStatus2.Invoke(null);
        if (lastStatus == null)
        {
          return FSharpResult<Tuple<bool, bool, FSharpOption<BraveBex.MetricsManagerStatusReply>>, string>.NewError(ResourceDecoder.LookupString(-1293194766));
        }
        if (lastStatus.Value.Running)
        {
          return FSharpResult<Tuple<bool, bool, FSharpOption<BraveBex.MetricsManagerStatusReply>>, string>.NewOk(new Tuple<bool, bool, FSharpOption<BraveBex.MetricsManagerStatusReply>>(true, true, lastStatus));
        }
        else
        {
          return FSharpResult<Tuple<bool, bool, FSharpOption<BraveBex.MetricsManagerStatusReply>>, string>.NewError(SanitizeText(lastStatus.Value.Message));
        }
      }
      CollectorConfig.EffectiveMonitoringConfig effective = CollectorConfig.ComputeEffectiveConfig(configs);
      FSharpOption<BraveBex.MetricsManagerStatusReply> observedStatus = dependencies.GetMetricsManagerStatus2.Invoke(null);
      bool alreadyApplied;
      if (observedStatus == null)
      {
        alreadyApplied = false;
      }
      else
      {
        BraveBex.MetricsManagerStatusReply observed = observedStatus.Value;
        // alreadyApplied is true only when the live status succeeded and both its interval and
        // retention already equal the clamped effective values; the comparison pairs
        // CollectionIntervalSeconds with sampleCount and RetentionSeconds with intervalSeconds,
        // both through ClampCount, so e.g. sampleCount 0 compares as 1 and 500 as 300.
        alreadyApplied = observed.Running && observed.CollectionIntervalSeconds == ClampCount(effective.sampleCount) && observed.RetentionSeconds == ClampCount(effective.intervalSeconds);
      }
      FSharpOption<BraveBex.MetricsManagerStatusReply> appliedStatus = dependencies.GetMetricsStatusForConfig.Invoke(effective);
      if (appliedStatus != null)
      {
        BraveBex.MetricsManagerStatusReply reply = appliedStatus.Value;
        if (reply.Running)
        {
          // The first flag is true when the requested settings differed from what the live status
          // reported, so callers can tell a change was made; the second flag is always true on
          // success.
          return FSharpResult<Tuple<bool, bool, FSharpOption<BraveBex.MetricsManagerStatusReply>>, string>.NewOk(new Tuple<bool, bool, FSharpOption<BraveBex.MetricsManagerStatusReply>>(!alreadyApplied, true, FSharpOption<BraveBex.MetricsManagerStatusReply>.Some(reply)));
        }
        else
        {
          return FSharpResult<Tuple<bool, bool, FSharpOption<BraveBex.MetricsManagerStatusReply>>, string>.NewError(SanitizeText(reply.Message));
        }
      }
      // Reached when the status call for the effective config returns nothing; it uses the same
      // message as the no-stored-status case.
      return FSharpResult<Tuple<bool, bool, FSharpOption<BraveBex.MetricsManagerStatusReply>>, string>.NewError(ResourceDecoder.LookupString(-1293194766));
    }

    /// <summary>
    /// Parses with DateTime.Parse and converts to UTC; any parse failure, including null text,
    /// falls back to the current time from dependencies instead of throwing.
    /// </summary>
    internal static DateTime ParseUtcTimestamp(CollectorPush.CollectorPushDependencies dependencies, string text)
    {
      DateTime result;
      try
      {
        // Text without an offset is parsed as an unspecified kind, so ToUniversalTime treats it as
        // local time.
        DateTime parsed = DateTime.Parse(text);
        result = parsed.ToUniversalTime();
      }
      catch (Exception)
      {
        result = dependencies.GetCurrentTime.Invoke(null);
      }
      return result;
    }

    internal static ApiTypes.ProcessMetric ToProcessMetric(CollectorPush.CollectorPushDependencies dependencies, int windowSeconds, bool includePath, bool includeCommandLine, double share, BraveBex.ProcessMetrics metrics)
    {
      // A null ProcessIds list yields an empty array instead of failing.
      RepeatedField<int> processIds = metrics.ProcessIds;
      int[] processIdArray;
      if (processIds != null)
      {
        processIdArray = SeqModule.ToArray<int>(metrics.ProcessIds);
      }
      else
      {
        processIdArray = Array.Empty<int>();
      }
      DateTime firstSeen = ParseUtcTimestamp(dependencies, metrics.StartTime);
      // Each record gets a new random id, so mapping the same metrics twice gives two distinct
      // ids.
      Guid metricGuid = Guid.NewGuid();
      string metricId = metricGuid.ToString();
      DateTime now = dependencies.GetCurrentTime.Invoke(null);
      string collectedAt = now.ToString(ResourceDecoder.LookupString(-1293243366));
      string imagePath;
      // Path and command line are blanked unless requested, matching the privacy handling of the
      // identifiers above.
      if (includePath)
      {
        imagePath = metrics.ProcessPath;
      }
      else
      {
        imagePath = string.Empty;
      }
      string commandLine;
      if (includeCommandLine)
      {
        commandLine = metrics.ProcessIcon;
      }
      else
      {
        commandLine = string.Empty;
      }
      string firstSeenText = firstSeen.ToString(ResourceDecoder.LookupString(-1293243366));
      return new ApiTypes.ProcessMetric(metricId, collectedAt, processIdArray, metrics.ProcessName, imagePath, metrics.ProcessPublisher, metrics.ProcessVersion, commandLine, metrics.ProcessArchitecture, (int)metrics.ParentProcessId, metrics.ParentProcessName, metrics.GpuAdapter, metrics.GpuAdapterKind, metrics.HostedService, windowSeconds, metrics.WindowSeconds, metrics.CoverageSeconds, metrics.CpuMeasuredSeconds, metrics.CpuCoreSeconds, metrics.MemoryByteSeconds, metrics.MemoryPeakBytes, metrics.GpuPercentSeconds, metrics.GpuMemoryByteSeconds, metrics.HandleSeconds, metrics.ThreadSeconds, metrics.DiskReadBytes, metrics.DiskWriteBytes, metrics.NetworkSentBytes, metrics.NetworkReceivedBytes, metrics.HangCount, metrics.CrashCount, metrics.LimitCount, firstSeenText, metrics.IsForeground, metrics.ForegroundDurationSeconds, metrics.CpuSampleQuality, SeqModule.ToArray<string>(metrics.UncollectedMetrics), GetPresentMetricOrZero(metrics, CollectorPush.PresentMetricRSelector.Instance), GetPresentMetricOrZero(metrics, CollectorPush.PresentMetricSSelector.Instance), GetPresentMetricOrZero(metrics, CollectorPush.PresentMetricTSelector.Instance), GetPresentMetricOrZero(metrics, CollectorPush.PresentMetricUSelector.Instance), GetPresentMetricOrZero(metrics, CollectorPush.PresentMetricVSelector.Instance), GetPresentMetricOrZero(metrics, CollectorPush.PresentMetricWSelector.Instance), GetPresentMetricOrZero(metrics, CollectorPush.PresentMetricXSelector.Instance), GetPresentMetricOrZero(metrics, CollectorPush.PresentMetricYSelector.Instance), GetPresentMetricOrZero(metrics, CollectorPush.PresentMetricZSelector.Instance), GetPresentMetricOrZero(metrics, CollectorPush.PresentMetricOaSelector.Instance), GetPresentMetricOrZero(metrics, CollectorPush.PresentMetricKSelector.Instance), metrics.UserInputDelayMs, share, GetPresentMetricOrZero(metrics, CollectorPush.PresentMetricLSelector.Instance), GetPresentMetricOrZero(metrics, CollectorPush.PresentMetricMSelector.Instance), GetPresentMetricOrZero(metrics, CollectorPush.PresentMetricNSelector.Instance), GetPresentMetricOrZero(metrics, CollectorPush.PresentMetricOSelector.Instance), GetPresentMetricOrZero(metrics, CollectorPush.PresentMetricPSelector.Instance), GetPresentMetricOrZero(metrics, CollectorPush.PresentMetricQSelector.Instance));
    }

    /// <summary>
    /// The image path is blanked unless includePath is set; all other instance fields pass through
    /// unchanged.
    /// </summary>
    internal static ApiTypes.ProcessInstance ToProcessInstance(bool includePath, BraveBex.ProcessInstance instance)
    {
      string imagePath;
      if (includePath)
      {
        imagePath = instance.ProcessPath;
      }
      else
      {
        imagePath = string.Empty;
      }
      return new ApiTypes.ProcessInstance(instance.ProcessId, instance.CreationTimeFileTime, instance.ProcessName, imagePath, instance.ParentProcessId, instance.ParentCreationTimeFileTime, instance.ParentProcessName);
    }
  }
}
