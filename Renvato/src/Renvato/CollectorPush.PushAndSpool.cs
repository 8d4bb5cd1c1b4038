/*
 * Builds the data for a collector push and stores payloads that the service did not settle.
 * ExecutePush checks availability and metrics status before it gathers system information and
 * sends a process metrics request. BuildIngestBatch runs a due check for each default dataset
 * policy and folds every result into one ingest payload, plus arrays of receipts, commits and file
 * names. Payloads whose upload did not end in status 200, 201, 400 or 413 are trimmed, encoded and
 * appended as spool chunks keyed by a configuration hash. DrainSpoolToAccount later sends those
 * chunks one at a time, and StartCollectorPush gates Push behind an enabled check and a one-minute
 * schedule call.
 */
using System;
using Renvato;
using Microsoft.FSharp.Core;
using Microsoft.FSharp.Collections;

namespace Renvato
{
  public static partial class CollectorPush
  {
    /// <summary>
    /// Returns a copy of the snapshot in which only the card inventory inside snapshot_detail is
    /// remapped through CardInventoryMapping. The id, snapshot_id, snapshot_type, collected_at and
    /// every other detail field pass through unchanged.
    /// </summary>
    internal static ApiTypes.SystemSnapshot NormalizeSystemSnapshot(ApiTypes.SystemSnapshot snapshot)
    {
        string s = snapshot.id;
        FSharpOption<string> s0 = snapshot.snapshot_id;
        FSharpOption<string> s1 = snapshot.snapshot_type;
        FSharpOption<string> s2 = snapshot.collected_at;
        ApiTypes.SystemSnapshotDetail detail;
        FSharpOption<ApiTypes.SystemSnapshotDetail> detailOpt = snapshot.snapshot_detail;
        FSharpOption<ApiTypes.SystemSnapshotDetail> opt;
        // A null FSharpOption is F# None, so a snapshot without detail keeps None rather than
        // gaining an empty detail.
        if (detailOpt != null)
        {
            ApiTypes.SystemSnapshotDetail d = detailOpt.Value;
            detail = d;
            FSharpOption<ApiTypes.SnapshotCardInventory> svstate = detail.inventory;
            FSharpOption<ApiTypes.SnapshotCardInventory> option;
            // An absent inventory stays None; only a present one is mapped.
            if (svstate != null)
            {
                ApiTypes.SnapshotCardInventory y = svstate.Value;
                option = FSharpOption<ApiTypes.SnapshotCardInventory>.Some(CardInventoryMapping.MapSnapshotCardInventory(y));
            }
            else
            {
                option = null;
            }
            opt = FSharpOption<ApiTypes.SystemSnapshotDetail>.Some(new ApiTypes.SystemSnapshotDetail(detail.memoryModules, detail.memoryTimings, detail.networkAdapters, detail.monitors, detail.drivers, detail.platformExtra, option));
        }
        else
        {
            opt = null;
        }
        return new ApiTypes.SystemSnapshot(s, s0, s1, s2, opt);
    }

    /// <summary>
    /// Returns new arrays: entries are ordered by the tuple key from NetworkFilterTupleSelector,
    /// and warnings by F# structural string comparison. The first two constructor arguments become
    /// empty strings, so only platform, elevated, entries and warnings carry over from the input.
    /// As a result, two snapshots listing the same filters in a different order come out equal
    /// field by field.
    /// </summary>
    public static ApiTypes.NetworkFilterSnapshot SortNetworkFilterSnapshot(ApiTypes.NetworkFilterSnapshot snapshot)
    {
        return new ApiTypes.NetworkFilterSnapshot(String.Empty, String.Empty, snapshot.platform, snapshot.elevated, ArrayModule.SortBy<ApiTypes.NetworkFilterEntry, Tuple<string, string, FSharpOption<string>, string>>(NetworkFilterTupleSelector.Instance, snapshot.entries), ArrayModule.Sort<string>(snapshot.warnings));
    }
    
    /// <summary>
    /// Turns each filter result into a snapshot stamped with sampledAt, sorts a copy of each, and
    /// renders the sorted copies as strings. A null FilterResultArray throws ArgumentNullException
    /// before any snapshot is built.
    /// </summary>
    internal static ScanOutcome BuildNetworkFilterScanOutcome(DateTime sampledAt, CollectionProducers.NetworkFilterScanResult result)
    {
        NetFilters.NetFiltersResult[] results = result.FilterResultArray ?? throw new ArgumentNullException();
        ApiTypes.NetworkFilterSnapshot[] pre;
        {
            var a = results;
            pre = new ApiTypes.NetworkFilterSnapshot[a.Length];
            for (int i = 0; i < a.Length; i++)
                pre[i] = CollectionExecutor.CreateNetworkFilterSnapshot(sampledAt, a[i]);
        }
        // The second pass reuses pre for the sorted copies, while builds keeps the unsorted ones.
        // The strings come from the sorted copies; the count and AppendNetworkFilters receive
        // builds.
        ApiTypes.NetworkFilterSnapshot[] builds = pre ?? throw new ArgumentNullException();
        {
            var a = builds;
            pre = new ApiTypes.NetworkFilterSnapshot[a.Length];
            for (int i = 0; i < a.Length; i++)
                pre[i] = CollectorPush.SortNetworkFilterSnapshot(a[i]);
        }
        string[] sortFolded = CollectorPush.ToStringArray<ApiTypes.NetworkFilterSnapshot>(pre);
        // The count is one per filter result; for example, three results give 3.
        int failures = builds.Length;
        string[] localFail = result.MessageArray;
        bool completed;
        // Completion needs both the completed flag and an empty message array. A finished scan
        // that reported any message counts as not completed.
        if (result.CompletedFlag)
        {
            completed = result.MessageArray.Length == 0;
        }
        else
        {
            completed = false;
        }
        return new ScanOutcome(sortFolded, failures, localFail, completed, new AppendNetworkFilters(builds));
    }
    
    /// <summary>
    /// Builds a receipt for the given process instance from a fixed string literal, 0 and false;
    /// nothing from a scan is read.
    /// </summary>
    internal static ApiTypes.DatasetCompletionReceipt CreateDatasetReceipt(string processInstanceId)
    {
        return new ApiTypes.DatasetCompletionReceipt(processInstanceId, "NETWORK_FILTERS_200", 0, false);
    }
    
    /// <summary>
    /// Checks the last run time stored under "network-filters-" plus the dataset key. When the run
    /// is neither forced nor due per FreshnessPolicy.IsRefreshDue, it returns the default result.
    /// Otherwise it hands the producer to ProcessDatasetScan, with that state key and the bare
    /// dataset key as name.
    /// </summary>
    internal static DueDatasetResult CheckDatasetFreshness(CollectorPush.CollectorPushDependencies deps, DateTime sampledAt, FreshnessPolicy.DatasetPolicy policy, bool forceExecution, FSharpFunc<Unit, ScanOutcome> producer)
    {
        CollectionTypes.CollectionDataset dd = policy.dataset;
        string s = "network-filters-" + CollectionTypes.DatasetToKey(dd);
        string name = CollectionTypes.DatasetToKey(policy.dataset);
        // forceExecution short-circuits the condition, so TryParseTimestamp is not called on a
        // forced run.
        if (!forceExecution && !FreshnessPolicy.IsRefreshDue(sampledAt, deps.TryParseTimestamp.Invoke(s), policy))
        {
            return DefaultDueDatasetResult;
        }
        return CollectorPush.ProcessDatasetScan(deps, sampledAt, policy, producer, s, name, null);
    }

    /// <summary>
    /// Picks a producer by the dataset union tag and passes it to ProcessDatasetDue. Tags 1, 2, 5,
    /// 7, 8 and 12 return the default result without building a producer. Tag 3 and any tag not
    /// listed fall back to the installed software producer.
    /// </summary>
    internal static DueDatasetResult ResolveDatasetDue(CollectorPush.CollectorPushDependencies deps, DateTime sampledAt, InfoTypes.SystemInfo info, FreshnessPolicy.DatasetPolicy policy, bool forceExecution)
    {
        switch (policy.dataset.Tag)
        {
        case 0:
            return CollectorPush.ProcessDatasetDue(deps, sampledAt, policy, forceExecution, new ScanOutcomeDeferred(deps, info));
        case 1:
        case 2:
        case 5:
        case 7:
        case 8:
        case 12:
            return DefaultDueDatasetResult;
        case 4:
            return CollectorPush.ProcessDatasetDue(deps, sampledAt, policy, forceExecution, new InstalledDriverOutcomeProducer(deps));
        case 6:
            return CollectorPush.ProcessDatasetDue(deps, sampledAt, policy, forceExecution, new PatchLedgerOutcomeProducer(deps));
        case 9:
            return CollectorPush.ProcessDatasetDue(deps, sampledAt, policy, forceExecution, new DeviceWarrantyScanStep(deps, info));
        case 10:
            return CollectorPush.ProcessDatasetDue(deps, sampledAt, policy, forceExecution, new CpuMitigationScanStep(deps, info));
        case 11:
            return CollectorPush.ProcessDatasetDue(deps, sampledAt, policy, forceExecution, new EndpointSecurityScanStep(deps, info));
        case 13:
            return CollectorPush.ProcessDatasetDue(deps, sampledAt, policy, forceExecution, new StorageHealthScanStep(deps, info));
        case 14:
            return CollectorPush.ProcessDatasetDue(deps, sampledAt, policy, forceExecution, new TimestampedScanStep(deps, sampledAt));
        case 15:
            return CollectorPush.ProcessDatasetDue(deps, sampledAt, policy, forceExecution, new ConfigObservationScanStep(deps));
        case 3:
        default:
            return CollectorPush.ProcessDatasetDue(deps, sampledAt, policy, forceExecution, new InstalledSoftwareOutcomeProducer(deps));
        }
    }
    
    /// <summary>
    /// Evaluates every default policy in DefaultPolicies order, then appends one change log result
    /// last. The payload is folded through each result in that order, starting from the given
    /// payload. Receipts, commits and file names are collected from all results into flat arrays in
    /// the same order.
    /// </summary>
    internal static Tuple<ApiTypes.IngestPayload, ApiTypes.DatasetCompletionReceipt[], CollectorPush.DatasetCommit[], string[]> BuildIngestBatch(CollectorPush.CollectorPushDependencies deps, DateTime sampledAt, InfoTypes.SystemInfo info, ApiTypes.IngestPayload payload, bool forceExecution)
    {
        CollectorPush.DueDatasetResult[] pre;
        {
            // A null policy array throws ArgumentNullException instead of producing an empty
            // batch.
            var a = FreshnessPolicy.DefaultPolicies ?? throw new ArgumentNullException();
            pre = new CollectorPush.DueDatasetResult[a.Length];
            for (int i = 0; i < a.Length; i++)
                pre[i] = CollectorPush.ResolveDatasetDue(deps, sampledAt, info, a[i], forceExecution);
        }
        var baseResults = pre;
        // The change log scan runs only when at least one of datasets 3, 4, 0, 14 or 15 came back
        // due. Otherwise a default result fills its slot, so the appended array always holds one
        // entry more than the policies.
        var changeLogResult = (CollectorPush.AnyDatasetDue(baseResults, CollectionTypes.CollectionDataset.Dataset3) || CollectorPush.AnyDatasetDue(baseResults, CollectionTypes.CollectionDataset.Dataset4) || CollectorPush.AnyDatasetDue(baseResults, CollectionTypes.CollectionDataset.Dataset0) || CollectorPush.AnyDatasetDue(baseResults, CollectionTypes.CollectionDataset.Dataset14) || CollectorPush.AnyDatasetDue(baseResults, CollectionTypes.CollectionDataset.Dataset15)) ? CollectorPush.ScanChangeLogs(deps, null) : DefaultDueDatasetResult;
        var dueResults = ArrayModule.Append<CollectorPush.DueDatasetResult>(baseResults, new CollectorPush.DueDatasetResult[] { changeLogResult });
        return new Tuple<ApiTypes.IngestPayload, ApiTypes.DatasetCompletionReceipt[], CollectorPush.DatasetCommit[], string[]>(ArrayModule.Fold<CollectorPush.DueDatasetResult, ApiTypes.IngestPayload>(DueResultPayloadApplier.Instance, payload, dueResults), ArrayModule.Collect<CollectorPush.DueDatasetResult, ApiTypes.DatasetCompletionReceipt>(DueResultReceiptsSelector.Instance, dueResults), ArrayModule.Collect<CollectorPush.DueDatasetResult, CollectorPush.DatasetCommit>(DueResultCommitsSelector.Instance, dueResults), ArrayModule.Collect<CollectorPush.DueDatasetResult, string>(DueResultFilesSelector.Instance, dueResults));
    }

    /// <summary>
    /// The request is built first, then availability is checked, then the metrics status. Only
    /// after both pass is system information gathered and the request sent. Each failure returns an
    /// Error result with zero counts; only the no-reply path carries the upload flag read from the
    /// metrics status.
    /// </summary>
    internal static FSharpResult<CollectorPush.CollectedPayload, CollectorPush.CollectorPushResult> ExecutePush(CollectorPush.CollectorPushDependencies deps, CollectorTypes.CollectorConfig config, bool forceExecution)
    {
        string s0 = "renvato-metrics-session";
        bool _cpu = config.privacyOptions.tertiaryFlag;
        // The report-due check and both cursor lookups use the same session key.
        bool returnThrough = CollectorPush.IsReportDue(deps, s0, config.privacyOptions, forceExecution);
        var __pidA = deps.TryGetProcessInstanceCursor.Invoke(s0);
        var __pidB = deps.TryGetOperationCursor.Invoke(s0);
        // retentionDays goes through ClampIntervalSeconds before becoming the request interval,
        // and the fourth argument is always true.
        BraveBex.ProcessMetricsRequest __req = CollectorPush.CreateProcessMetricsRequest(CollectorPush.ClampIntervalSeconds(config.retentionDays), _cpu, returnThrough, true, __pidA, __pidB);
        // When unavailable, the push stops as Throttled before any metrics status call or system
        // scan.
        if (!deps.IsAvailable.Invoke(null))
        {
            return FSharpResult<CollectorPush.CollectedPayload, CollectorPush.CollectorPushResult>.NewError(new CollectorPush.CollectorPushResult(CollectorPush.CollectorPushStatus.Throttled, "Collection interval is not due.", null, null, 0, 0, false, false));
        }
        var __spool = CollectorPush.ResolveMetricsStatus(deps);
        bool upload;
        bool returnedThrough;
        FSharpOption<BraveBex.MetricsManagerStatusReply> metricsStatus;
        if (__spool.Tag != 0)
        {
            string __err = __spool.ErrorValue;
            CollectorPush.CollectorPushStatus __status = CollectorPush.CollectorPushStatus.Failed;
            // An empty error string is replaced with the no-reply text; a null or non-empty error
            // is passed on as it is.
            string __message = (__err != null && __err.Length == 0) ? "Metrics Manager returned no reply" : __err;
            return FSharpResult<CollectorPush.CollectedPayload, CollectorPush.CollectorPushResult>.NewError(new CollectorPush.CollectorPushResult(__status, __message, null, null, 0, 0, false, false));
        }
        else
        {
            upload = __spool.ResultValue.Item1;
            returnedThrough = __spool.ResultValue.Item2;
            metricsStatus = __spool.ResultValue.Item3;
            // The sample time is read after the metrics status succeeded and before system
            // information is gathered.
            DateTime sampledAt = deps.GetCurrentTime.Invoke(null);
            // System information is gathered with forceExecution and filtered by
            // ApplySystemIdFilter before metadata is derived from it.
            InfoTypes.SystemInfo __info0 = CollectorPush.ApplySystemIdFilter(deps, config, CollectorPush.GetSystemInfo(deps, sampledAt, forceExecution));
            ApiTypes.Metadata __metadata = CollectorPush.ToMetadata(__info0, config);
            var maybeReply = deps.SendProcessMetricsRequest.Invoke(__req);
            // A null reply is F# None; a present reply goes, with all gathered values, to
            // BuildCollectedPayload.
            if (maybeReply != null)
            {
                return CollectorPush.BuildCollectedPayload(deps, config, forceExecution, _cpu, returnThrough, returnedThrough, upload, metricsStatus, sampledAt, __info0, __metadata, maybeReply, null);
            }
            else
            {
                return FSharpResult<CollectorPush.CollectedPayload, CollectorPush.CollectorPushResult>.NewError(new CollectorPush.CollectorPushResult(CollectorPush.CollectorPushStatus.Failed, "Metrics Manager returned no reply", null, null, 0, 0, upload, false));
            }
        }
    }
    
    /// <summary>
    /// Same as ExecutePush with forceExecution false, so the due checks are not bypassed.
    /// </summary>
    public static FSharpResult<CollectorPush.CollectedPayload, CollectorPush.CollectorPushResult> ExecuteDefaultPush(CollectorPush.CollectorPushDependencies deps, CollectorTypes.CollectorConfig config)
    {
        return CollectorPush.ExecutePush(deps, config, false);
    }
    
    // -----------------------------------------------------------------------
    // Outbox draining
    // -----------------------------------------------------------------------
    
    internal static long ToKilobytesRoundedUp(long bytes)
    {
        // Adds 1023 before dividing by 1024, so any partial kilobyte counts as a whole one: 0
        // gives 0, 1 and 1024 give 1, and 1025 gives 2.
        return (bytes + 1023L) / 1024L;
    }
    
    /// <summary>
    /// The singular label is used only for exactly 1. Any other count, including 0, is printed
    /// before the plural word; for example, 3 gives "3 processes".
    /// </summary>
    internal static string FormatAttemptLabel(int pending)
    {
        return pending == 1 ? "process" : PrintfModule.PrintFormatToStringThen<string>(new PrintfFormat<string, Unit, string, string, int>("%P() processes", new object[] { pending }, null));
    }
    
    /// <summary>
    /// A payload whose trimmed form has no records is never spooled. An index past the end of the
    /// status codes means no status exists for that payload, so it is spooled. Codes 200, 201, 400
    /// and 413 are not spooled; every other code is. Example: with codes [200, 503], index 0 is not
    /// spooled, while index 1 and index 2 are.
    /// </summary>
    internal static bool ShouldSpoolPayload(int[] ignoredStatusCodes, int index, ApiTypes.IngestPayload payload)
    {
        if (ApiIngest.CountPayloadRecords(ApiIngest.CreateTrimmedPayload(payload)) <= 0)
        {
            return false;
        }
        if (index >= ignoredStatusCodes.Length)
        {
            return true;
        }
        int code = ignoredStatusCodes[index];
        if (code == 200 || (code == 201 || (code == 400 || code == 413)))
        {
            return false;
        }
        return true;
    }

    /// <summary>
    /// Returns true at the first payload that ShouldSpoolPayload accepts; an empty payload array
    /// gives false.
    /// </summary>
    internal static bool AnyPayloadNeedsSpool(ApiTypes.IngestPayload[] payloads, int[] statusCodes)
    {
        Tuple<int, ApiTypes.IngestPayload>[] __src = ArrayModule.Indexed<ApiTypes.IngestPayload>(payloads) ?? throw new ArgumentNullException();
        bool __folded = false;
        // The loop ends as soon as __folded turns true, so later payloads are not trimmed or
        // counted.
        for (int i = 0; i < __src.Length && !__folded; i++)
            {
                Tuple<int, ApiTypes.IngestPayload> __t = __src[i];
                __folded = CollectorPush.ShouldSpoolPayload(statusCodes, __t.Item1, __t.Item2);
                }
        return __folded;
    }

    /// <summary>
    /// Keeps the indexed payloads that pass UploadFilter for the status codes and pairs each
    /// original with a trimmed copy stripped of process names. Pairs rejected by
    /// PayloadCountPredicate are dropped. Each remaining copy is encoded and appended as one chunk
    /// with the configuration hash, a time parsed from the original, and the copy's record count.
    /// </summary>
    internal static CollectorPush.SpoolOutcome SpoolPayloads(CollectorPush.CollectorPushDependencies deps, string configurationHashHex, DateTime collectedAt, ApiTypes.IngestPayload[] payloads, int[] statusCodes)
    {
        FSharpFunc<Tuple<ApiTypes.IngestPayload, ApiTypes.IngestPayload>, bool> keep = PayloadCountPredicate.Instance;

        Tuple<int, ApiTypes.IngestPayload>[] __rmStatusFilteredList = ArrayModule.Filter<Tuple<int, ApiTypes.IngestPayload>>(new CollectorPush.UploadFilter(statusCodes), ArrayModule.Indexed<ApiTypes.IngestPayload>(payloads)) ?? throw new ArgumentNullException();
        Tuple<ApiTypes.IngestPayload, ApiTypes.IngestPayload>[] pairs = new Tuple<ApiTypes.IngestPayload, ApiTypes.IngestPayload>[__rmStatusFilteredList.Length];
        { int __k = 0;
            while (__k < pairs.Length)
            {
                Tuple<int, ApiTypes.IngestPayload> t = __rmStatusFilteredList[__k];
                ApiTypes.IngestPayload discard = t.Item2;
                // Trimming runs before process names are stripped. The original stays in the pair
                // because only it is used to parse the collection time.
                ApiTypes.IngestPayload discardKept = ApiIngest.StripProcessNames(ApiIngest.CreateTrimmedPayload(discard));
                pairs[__k] = new Tuple<ApiTypes.IngestPayload, ApiTypes.IngestPayload>(discard, discardKept);
                __k++;
            }
        }
        Tuple<ApiTypes.IngestPayload, ApiTypes.IngestPayload>[] __foldedPairs = ArrayModule.Filter<Tuple<ApiTypes.IngestPayload, ApiTypes.IngestPayload>>(keep, pairs);
        // With nothing left to store, Nothing is returned and AppendChunk2 is never called.
        if (ArrayModule.IsEmpty<Tuple<ApiTypes.IngestPayload, ApiTypes.IngestPayload>>(__foldedPairs))
        {
            return CollectorPush.SpoolOutcome.Nothing;
        }
        else
        {
            Tuple<ApiTypes.IngestPayload, ApiTypes.IngestPayload>[] __drained = __foldedPairs;
            int stored = 0;
            long storedBytes = 0L;
            FSharpOption<string> stopError = null;
            {
                for (int i = 0; i < __drained.Length; i++)
                {
                    Tuple<ApiTypes.IngestPayload, ApiTypes.IngestPayload> pair = __drained[i];
                    ApiTypes.IngestPayload source = pair.Item1;
                    ApiTypes.IngestPayload kept = pair.Item2;
                    // After the first append failure, the remaining pairs are skipped without
                    // encoding, and earlier appends are not undone here.
                    if (stopError != null)
                    {
                        continue;
                    }
                    byte[] outboxedChunk = ApiIngest.EncodePayload(kept);
                    FSharpResult<Unit, string> __result = deps.AppendChunk2.Invoke(new Tuple<DateTime, PushSpoolData.NewChunk>(collectedAt, new PushSpoolData.NewChunk(configurationHashHex, CollectorPush.ParseCollectionTime(collectedAt, source), ApiIngest.CountPayloadRecords(kept), outboxedChunk)));
                    // Tag 1 is the F# Error case; any other tag counts as stored.
                    bool ok = __result.Tag != 1;
                    if (ok)
                    {
                        stored = stored + 1;
                        // Bytes are the length of the encoded chunk, not of the original payload.
                        storedBytes = storedBytes + outboxedChunk.Length;
                    }
                    else
                    {
                        string issue = __result.ErrorValue;
                        stopError = FSharpOption<string>.Some(issue);
                    }
                }
            }
            FSharpOption<string> __outboxErrorOrDefault = stopError;
            // A failure overrides partial progress: the stored count and bytes are dropped, and
            // only the error message is returned.
            if (__outboxErrorOrDefault != null)
            {
                string issue = __outboxErrorOrDefault.Value;
                return CollectorPush.SpoolOutcome.MakeSpoolFailed(issue);
            }
            else
            {
                return CollectorPush.SpoolOutcome.MakeSpooled(stored, storedBytes);
            }
        }
    }

    /// <summary>
    /// ParseChunkCounts gives the pending chunk count and total bytes for this configuration hash.
    /// Bytes are rounded up as in ToKilobytesRoundedUp; for example, one chunk of 1500 bytes reads
    /// as "process" and 2 KB.
    /// </summary>
    internal static string DescribeSpoolContents(CollectorPush.CollectorPushDependencies deps, string configurationHashHex)
    {
        var __tup = deps.ParseChunkCounts.Invoke(configurationHashHex);
        var pending = __tup.Item1;
        var pending_bytes = __tup.Item2;
        return PrintfModule.PrintFormatToStringThen<string>(new PrintfFormat<string, Unit, string, string, Tuple<string, long>>("Process spool has %P() (%P() KB on disk).", new object[] { CollectorPush.FormatAttemptLabel(pending), (pending_bytes + 1023L) / 1024L }, null));
    }
    
    /// <summary>
    /// Sends one stored chunk per iteration, for at most 24 iterations per call. It stops at the
    /// first read error, send error, unexpected status or marking error. Status 200 or 201 counts a
    /// chunk as delivered; 400 or 413 counts it as delivered and also as rejected, and both cases
    /// mark the chunk. The result is empty when nothing was delivered and nothing failed; otherwise
    /// it is a summary with the pending count read afterwards.
    /// </summary>
    internal static string DrainSpoolToAccount(CollectorPush.CollectorPushDependencies deps, string configurationHashHex, Account account)
    {
        DateTime quarantinedAt = deps.GetCurrentTime.Invoke(null);
        // The return value of CountChunksSince is not used.
        deps.CountChunksSince.Invoke(new Tuple<string, DateTime>(configurationHashHex, quarantinedAt));
        int attempts = 0;
        int delivered = 0;
        int rejected = 0;
        bool stop = false;
        FSharpOption<string> stopMessage = null;
        // A call sends at most 24 chunks; with 30 queued, 6 remain for a later call.
        while (!stop && attempts < 24)
        {
            attempts = attempts + 1;
            // Only one chunk is requested per read, so each iteration handles only the head of the
            // spool.
            FSharpResult<FSharpList<PushSpoolData.Chunk>, string> read = deps.ReadChunks2.Invoke(new Tuple<string, int>(configurationHashHex, 1));
            if (read.Tag != 0)
            {
                stopMessage = FSharpOption<string>.Some("Could not read the process spool: " + CollectorPush.SanitizeText(read.ErrorValue));
                stop = true;
                continue;
            }
            // An empty F# list has a null tail, so an empty spool ends the loop without a stop
            // message.
            if (read.ResultValue.TailOrNull == null)
            {
                stop = true;
                continue;
            }
            PushSpoolData.Chunk chunk = read.ResultValue.HeadOrDefault;
            FSharpResult<int, string> sent;
            try
            {
                // The account is wrapped as Ok, and the returned integer is treated as the service
                // status code. Any exception becomes an Error with sanitized text.
                sent = FSharpResult<int, string>.NewOk(deps.GetBlobSize.Invoke(new Tuple<FSharpResult<Account, string>, byte[]>(FSharpResult<Account, string>.NewOk(account), chunk.Payload)));
            }
            catch (Exception ex)
            {
                sent = FSharpResult<int, string>.NewError(CollectorPush.SanitizeText(ex.Message));
            }
            FSharpOption<bool> outcome;
            if (sent.Tag == 1)
            {
                stopMessage = FSharpOption<string>.Some(sent.ErrorValue);
                outcome = null;
            }
            else
            {
                int code = sent.ResultValue;
                if (code == 200 || code == 201)
                {
                    outcome = FSharpOption<bool>.Some(false);
                }
                else if (code == 400 || code == 413)
                {
                    outcome = FSharpOption<bool>.Some(true);
                }
                else
                {
                    // Any other status, such as 500, stops draining and leaves the chunk unmarked.
                    stopMessage = FSharpOption<string>.Some(PrintfModule.PrintFormatToStringThen<string>(new PrintfFormat<string, Unit, string, string, int>("Service returned status %P().", new object[] { code }, null)));
                    outcome = null;
                }
            }
            if (outcome == null)
            {
                stop = true;
                continue;
            }
            bool wasRejected = outcome.Value;
            try
            {
                // If marking throws, the chunk is not counted as delivered, and the loop stops
                // with the exception text.
                deps.MarkChunkTime.Invoke(new Tuple<long, DateTime>(chunk.Sequence, chunk.CollectedAt));
                delivered = delivered + 1;
                if (wasRejected)
                {
                    rejected = rejected + 1;
                }
            }
            catch (Exception ex)
            {
                stopMessage = FSharpOption<string>.Some(CollectorPush.SanitizeText(ex.Message));
                stop = true;
            }
        }
        // For example, finding the spool empty on the first read returns an empty string.
        if (delivered == 0 && stopMessage == null)
        {
            return string.Empty;
        }
        else
        {
            // Pending is re-read after draining, so the message shows what is left rather than
            // what was there at the start.
            var __tup2 = deps.ParseChunkCounts.Invoke(configurationHashHex);
            var pending = __tup2.Item1;
            
            FSharpOption<string> __endsAtStopMessage = stopMessage;
            if (__endsAtStopMessage != null)
            {
                string message = __endsAtStopMessage.Value;
                // On a stop, the summary is the stop message followed by the remaining count; the
                // delivered and rejected counts are left out.
                return PrintfModule.PrintFormatToStringThen<string>(new PrintfFormat<string, Unit, string, string, Tuple<string, int>>("%P() Attempted %P().", new object[] { message, pending }, null));
            }
            else
            {
                // Example: three chunks sent, one answered with 413 and none left give "3
                // processes", a rejected count of 1 and pending 0.
                return PrintfModule.PrintFormatToStringThen<string>(new PrintfFormat<string, Unit, string, string, Tuple<string, int, int>>("%P() Delivered %P(); Service returned persistent rejection for %P().", new object[] { CollectorPush.FormatAttemptLabel(delivered), rejected, pending }, null));
            }
        }
    }

    /// <summary>
    /// Returns Rejected when collection is disabled and Failed when the schedule call errors. When
    /// the schedule call returns false, it returns Sending with its last flag true; only a granted
    /// schedule reaches Push. The config is normalized first, so isEnabled and configId are read
    /// from the normalized copy.
    /// </summary>
    public static CollectorPush.CollectorPushResult StartCollectorPush(CollectorPush.CollectorPushDependencies deps, CollectorTypes.CollectorConfig rawConfig, bool forceExecution)
    {
        CollectorTypes.CollectorConfig config = CollectorConfig.NormalizeConfig(rawConfig);
        string key = "renvato-metrics-session";
        if (!config.isEnabled)
        {
            return new CollectorPush.CollectorPushResult(CollectorPush.CollectorPushStatus.Rejected, "Collection is disabled because collection.enabled is false in " + config.configId + ".", null, null, 0, 0, false, false);
        }
        // The schedule window is one minute, and forceExecution is passed to the call unchanged.
        FSharpResult<bool, string> leaseRaw = deps.TryScheduleRetry.Invoke(new Tuple<string, System.TimeSpan, bool>(key, TimeSpan.FromMinutes(1.0), forceExecution));
        if (leaseRaw.Tag != 0)
        {
            string issue = leaseRaw.ErrorValue;
            return new CollectorPush.CollectorPushResult(CollectorPush.CollectorPushStatus.Failed, CollectorPush.SanitizeText(issue), null, null, 0, 0, false, false);
        }
        if (!leaseRaw.ResultValue)
        {
            return new CollectorPush.CollectorPushResult(CollectorPush.CollectorPushStatus.Sending, "A Renvato collection sample is already being processed.", null, null, 0, 0, false, true);
        }
        return CollectorPush.Push(deps, forceExecution, config, key, null);
    }
  }
}
