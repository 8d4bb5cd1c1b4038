/*
 * Splits an ingest payload into size-limited chunks, uploads each chunk with an HTTP POST and
 * reports one result per upload. PushPayloads is the entry point: it sets the dataset completion
 * receipts aside, SplitPayloadBySize and SplitIntoChunks pack records into copies of an empty
 * payload, and each chunk goes through PayloadSender, SendPayloadBytes and the Hopac job classes,
 * which block until a status code is available. The receipts are sent in one extra payload only
 * after every chunk returns 200 or 201. All payload edits build new IngestPayload values through
 * the Add classes and never change the input.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using Hopac;
using Hopac.Core;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;
using Newtonsoft.Json;
using static HttpFs.Client;
using Unit = Microsoft.FSharp.Core.Unit;

namespace Renvato
{
  using static ApiTypes;

  [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Module)]
  public static partial class ApiIngest
  {
    /// <summary>
    /// Adds the authorization header only when the account lookup succeeded and the account's
    /// lastName holds non-whitespace text; in every other case the same request object is returned,
    /// and the upload goes out without that header.
    /// </summary>
    public static Request ApplyAuthorization(Request request, FSharpResult<Account, string> accountResult)
    {
      // An Error result carries only a message string, so there is no credential to attach.
      if (!accountResult.IsOk)
        return request;
      Account account = accountResult.ResultValue;
      // A null, empty or whitespace-only lastName would produce a header that is only the
      // looked-up prefix, so that header is not added.
      if (string.IsNullOrWhiteSpace(account.lastName))
        return request;
      // The header value is the looked-up prefix string followed directly by lastName, with no
      // separator added here.
      return RequestModule.setHeader(RequestHeader.NewAuthorization(string.Concat(ResourceDecoder.LookupString(-1293197763), account.lastName)), request);
    }

    /// <summary>
    /// Produces compact JSON with the shared serializer settings, the same form GetPayloadByteCount
    /// measures.
    /// </summary>
    public static string SerializePayload(IngestPayload payload)
    {
      return JsonConvert.SerializeObject(payload, Formatting.None, Extensions.SerializerSettings);
    }

    /// <summary>
    /// Measures size as UTF-8 bytes of the compact JSON, not as characters, so non-ASCII text
    /// counts more than once. For example, a two-byte character such as "é" adds 2. This figure
    /// drives every size limit decision in the splitting code.
    /// </summary>
    public static int GetPayloadByteCount(IngestPayload payload)
    {
      string json = JsonConvert.SerializeObject(payload, Formatting.None, Extensions.SerializerSettings);
      return Encoding.UTF8.GetByteCount(json);
    }

    /// <summary>
    /// Estimates what one record adds to a chunk, using the same serializer settings as the
    /// whole-payload measure so the two figures can be added together.
    /// </summary>
    internal static int GetJsonByteCount<T>(T value)
    {
      string json = JsonConvert.SerializeObject(value, Formatting.None, Extensions.SerializerSettings);
      // The extra byte matches the comma that separates elements in a JSON array. A record
      // serializing to 99 bytes is therefore counted as 100.
      return Encoding.UTF8.GetByteCount(json) + 1;
    }

    /// <summary>
    /// Sums the lengths of 25 record arrays. datasetReceipts is not counted, so a payload that
    /// holds only receipts reports zero records. A null array among these throws
    /// NullReferenceException.
    /// </summary>
    public static int CountPayloadRecords(IngestPayload payload)
    {
      return payload.systemSnapshots.Length + payload.processMetrics.Length + payload.processInstances.Length + payload.operationRecords.Length + payload.operationAttributions.Length + payload.deviceSensors.Length + payload.agentHealth.Length + payload.eventLogs.Length + payload.changeLogs.Length + payload.installedSoftware.Length + payload.installedDrivers.Length + payload.patchLedger.Length + payload.cpuMitigationState.Length + payload.cpuMicrocodeHistory.Length + payload.endpointSecurityHistory.Length + payload.configObservations.Length + payload.networkMetrics.Length + payload.webCaptures.Length + payload.networkFilters.Length + payload.warranty.Length + payload.storageHealth.Length + payload.crashReports.Length + payload.powerTransitions.Length + payload.powerTransitionCollectionStatus.Length + payload.powerTransitionAnalysis.Length;
    }

    /// <summary>
    /// Builds a shell that keeps metadata and collection and gives all 26 record arrays the shared
    /// empty array instance. The splitter starts every chunk from this shell and measures its size
    /// as the per-chunk overhead.
    /// </summary>
    public static IngestPayload CreateEmptyPayload(IngestPayload payload)
    {
      return new IngestPayload(payload.metadata, payload.collection, Array.Empty<SystemSnapshot>(), Array.Empty<ProcessMetric>(), Array.Empty<ProcessInstance>(), Array.Empty<OperationRecord>(), Array.Empty<OperationAttribution>(), Array.Empty<DeviceSensorReading>(), Array.Empty<AgentHealth>(), Array.Empty<EventLog>(), Array.Empty<ApiTypes.ChangeLog>(), Array.Empty<ApiTypes.InstalledSoftware>(), Array.Empty<ApiTypes.InstalledDriver>(), Array.Empty<PatchLedger>(), Array.Empty<CpuMitigationState>(), Array.Empty<CpuMicrocodeHistory>(), Array.Empty<EndpointSecurityEntry>(), Array.Empty<ConfigObservation>(), Array.Empty<NetworkMetric>(), Array.Empty<WebCapture>(), Array.Empty<NetworkFilterSnapshot>(), Array.Empty<DeviceWarranty>(), Array.Empty<StorageHealthEntry>(), Array.Empty<CrashReport>(), Array.Empty<PowerTransition>(), Array.Empty<PowerTransitionCollectionStatus>(), Array.Empty<PowerTransitionAnalysis>(), Array.Empty<DatasetCompletionReceipt>());
    }

    /// <summary>
    /// Keeps the eight sections that SplitIntoChunks treats as one block (process metrics, process
    /// instances, operation records, operation attributions, device sensors, agent health, event
    /// logs and network metrics). Every other section, including the dataset receipts, becomes
    /// empty.
    /// </summary>
    public static IngestPayload CreateTrimmedPayload(IngestPayload payload)
    {
      // metadata is read from the shell, but CreateEmptyPayload copied it from payload, so it is
      // the same value.
      IngestPayload emptyPayload = ApiIngest.CreateEmptyPayload(payload);
      return new IngestPayload(emptyPayload.metadata, payload.collection, emptyPayload.systemSnapshots, payload.processMetrics, payload.processInstances, payload.operationRecords, payload.operationAttributions, payload.deviceSensors, payload.agentHealth, payload.eventLogs, emptyPayload.changeLogs, emptyPayload.installedSoftware, emptyPayload.installedDrivers, emptyPayload.patchLedger, emptyPayload.cpuMitigationState, emptyPayload.cpuMicrocodeHistory, emptyPayload.endpointSecurityHistory, emptyPayload.configObservations, payload.networkMetrics, emptyPayload.webCaptures, emptyPayload.networkFilters, emptyPayload.warranty, emptyPayload.storageHealth, emptyPayload.crashReports, emptyPayload.powerTransitions, emptyPayload.powerTransitionCollectionStatus, emptyPayload.powerTransitionAnalysis, emptyPayload.datasetReceipts);
    }

    /// <summary>
    /// Returns a new payload in which each process metric has one text field cleared; every other
    /// section is passed through by reference.
    /// </summary>
    public static IngestPayload StripProcessNames(IngestPayload payload)
    {
      ProcessMetric[] processMetrics = payload.processMetrics;
      // Only processMetrics is checked. A null in any other section is passed on unchanged.
      if (processMetrics == null)
        throw new ArgumentNullException(ResourceDecoder.LookupString(-1293248135));
      ProcessMetric[] strippedMetrics = new ProcessMetric[processMetrics.Length];
      // Builds a parallel array so the input metrics stay unmodified. An empty input gives an
      // empty array and no copies.
      for (int index = 0; index < strippedMetrics.Length; ++index) {
        ProcessMetric metric = processMetrics[index];
        // The eighth constructor argument, between process_version and process_architecture, is
        // set to string.Empty. Every other field is copied from metric in order.
        strippedMetrics[index] = new ProcessMetric(metric.id, metric.timestamp, metric.process_ids, metric.process_name, metric.process_path, metric.process_publisher, metric.process_version, string.Empty, metric.process_architecture, metric.parent_process_id, metric.parent_process_name, metric.gpu_adapter, metric.gpu_adapter_kind, metric.hosted_service, metric.processor_count, metric.window_seconds, metric.coverage_seconds, metric.cpu_measured_seconds, metric.cpu_core_seconds, metric.memory_byte_seconds, metric.memory_peak_bytes, metric.gpu_percent_seconds, metric.gpu_memory_byte_seconds, metric.handle_seconds, metric.thread_seconds, metric.disk_read_bytes, metric.disk_write_bytes, metric.network_sent_bytes, metric.network_received_bytes, metric.hang_count, metric.crash_count, metric.limit_count, metric.start_time, metric.is_foreground, metric.foreground_duration_seconds, metric.cpu_sample_quality, metric.uncollected_metrics, metric.frametime_sum_ms, metric.cpu_frametime_sum_ms, metric.GpuFrametimeSumMs, metric.CpuWaitSumMs, metric.GpuWaitSumMs, metric.GpuBusySumMs, metric.GpuLatencySumMs, metric.DisplayLatencySumMs, metric.AnimationErrorSumMs, metric.InputLatencySumMs, metric.FrameCount, metric.UserInputDelayMs, metric.DeviceUserInputDelayMs, metric.IdleGapCount, metric.FrametimeMaxMs, metric.Hitch50Count, metric.Hitch100Count, metric.InputFrameCount, metric.InputLatencyMaxMs);
      }
      // Only the processMetrics slot changes; the other 27 arguments are the original references.
      return new IngestPayload(payload.metadata, payload.collection, payload.systemSnapshots, strippedMetrics, payload.processInstances, payload.operationRecords, payload.operationAttributions, payload.deviceSensors, payload.agentHealth, payload.eventLogs, payload.changeLogs, payload.installedSoftware, payload.installedDrivers, payload.patchLedger, payload.cpuMitigationState, payload.cpuMicrocodeHistory, payload.endpointSecurityHistory, payload.configObservations, payload.networkMetrics, payload.webCaptures, payload.networkFilters, payload.warranty, payload.storageHealth, payload.crashReports, payload.powerTransitions, payload.powerTransitionCollectionStatus, payload.powerTransitionAnalysis, payload.datasetReceipts);
    }

    /// <summary>
    /// Returns the payload unchanged as a single element when it fits; otherwise the chunks
    /// produced by SplitIntoChunks.
    /// </summary>
    public static IngestPayload[] SplitPayloadBySize(int maxPayloadMegabytes, IngestPayload payload)
    {
      // Values below 1 are raised to 1, so 0 or -3 give a 1 MiB limit. For example, 5 gives 5 ×
      // 1024 × 1024 = 5,242,880 bytes. The product fits an int only for values up to 2047.
      int maxPayloadBytes = Math.Max(1, maxPayloadMegabytes) * 1024 * 1024;
      // The whole payload is serialized once here. If it fits, the chunking work is skipped, and
      // the original object, receipts included, is the only element.
      if (ApiIngest.GetPayloadByteCount(payload) <= maxPayloadBytes)
      {
        return new IngestPayload[1] {
          payload
        };
      }
      // The unit argument is unused by SplitIntoChunks, so null is passed.
      return ApiIngest.SplitIntoChunks(payload, maxPayloadBytes, null);
    }

    /// <summary>
    /// Builds the POST request for already encoded bytes. The content bytes are sent as given, and
    /// the content-encoding header only labels them.
    /// </summary>
    public static Request BuildUploadRequest(FSharpResult<Account, string> accountResult, byte[] content)
    {
      RequestBody raw = RequestBody.NewBodyRaw(content);
      RequestHeader userAgent = RequestHeader.NewCustom(ResourceDecoder.LookupString(-1293242547), InfoTypes.UserAgent);
      RequestHeader gzipEncoding = RequestHeader.NewContentEncoding(ResourceDecoder.LookupString(-1293203527));
      // Both the method and the target address are fixed. Only the body and the authorization vary
      // between calls.
      Request createUrl = RequestModule.createUrl(HttpMethod.Post, ResourceDecoder.LookupString(-1293203548));

      // Applied inside out: authorization first, then the content-encoding header, then the custom
      // user-agent header, then the raw body.
      return RequestModule.body(raw, RequestModule.setHeader(userAgent, RequestModule.setHeader(gzipEncoding, ApiIngest.ApplyAuthorization(createUrl, accountResult))));
    }

    /// <summary>
    /// Sends one encoded payload and blocks the calling thread until the status code is known.
    /// </summary>
    public static int SendPayloadBytes(FSharpResult<Account, string> accountResult, byte[] content)
    {
      // getResponse only describes the request as a Hopac alternative; nothing is sent until the
      // job below runs.
      Alt<Response> request = HttpFs.Client.getResponse(ApiIngest.BuildUploadRequest(accountResult, content));
      // Hopac.run starts DelayedStatusJob and waits for its int result. An exception raised while
      // sending surfaces from this call.
      return Hopac.Hopac.run<int>(new DelayedStatusJob { request = request });
    }

    /// <summary>
    /// Convenience path that sends a whole payload as one request, with no size check or splitting.
    /// </summary>
    public static int UploadPayload(FSharpResult<Account, string> accountResult, IngestPayload payload)
    {
      return ApiIngest.SendPayloadBytes(accountResult, ApiIngest.EncodePayload(payload));
    }

    /// <summary>
    /// Sends one payload through post and records its position, the returned status, its record
    /// count and its JSON byte size. The byte size is measured again from JSON and is separate from
    /// whatever bytes post actually sends.
    /// </summary>
    internal static PayloadPushResult CreatePushResult<TContext>(FSharpFunc<IngestPayload, int> post, TContext context, int payloadIndex, IngestPayload payload)
    {
      return new PayloadPushResult(payloadIndex, post.Invoke(payload), ApiIngest.CountPayloadRecords(payload), ApiIngest.GetPayloadByteCount(payload));
    }

    /// <summary>
    /// Uploads a payload in size-limited pieces, then sends the dataset completion receipts in a
    /// final payload. The receipts are sent only if every piece succeeded and there is at least one
    /// receipt. The returned array has one entry per request actually made, in send order.
    /// </summary>
    public static PayloadPushResult[] PushPayloadBatches<TContext>(FSharpFunc<IngestPayload, int> post, TContext context, IngestPayload payload, int maxPayloadMegabytes)
    {
      // The receipts are captured before they are removed, because they must not travel with any
      // data chunk.
      DatasetCompletionReceipt[] datasetCompletions = payload.datasetReceipts;
      // A copy identical to the input except that datasetReceipts is empty. Because of this, even
      // the single-piece path of SplitPayloadBySize never sends receipts early.
      IngestPayload payloadWithoutCompletions = new IngestPayload(payload.metadata, payload.collection, payload.systemSnapshots, payload.processMetrics, payload.processInstances, payload.operationRecords, payload.operationAttributions, payload.deviceSensors, payload.agentHealth, payload.eventLogs, payload.changeLogs, payload.installedSoftware, payload.installedDrivers, payload.patchLedger, payload.cpuMitigationState, payload.cpuMicrocodeHistory, payload.endpointSecurityHistory, payload.configObservations, payload.networkMetrics, payload.webCaptures, payload.networkFilters, payload.warranty, payload.storageHealth, payload.crashReports, payload.powerTransitions, payload.powerTransitionCollectionStatus, payload.powerTransitionAnalysis, Array.Empty<DatasetCompletionReceipt>());
      // MapIndexed runs PayloadPusher over the pieces in array order, passing each piece's index,
      // so the uploads happen one after another. Each post call blocks until its status arrives.
      PayloadPushResult[] payloadPushResultArray = ArrayModule.MapIndexed<IngestPayload, PayloadPushResult>(new PayloadPusher(post), ApiIngest.SplitPayloadBySize(maxPayloadMegabytes, payloadWithoutCompletions));

      // ForAll over an empty result array is true, so receipts are still sent when splitting
      // produced no pieces. A single status other than 200 or 201 holds all receipts back.
      if (ArrayModule.ForAll<PayloadPushResult>(SuccessStatusCheck.Instance, payloadPushResultArray) && datasetCompletions.Length > 0)
      {
        // The empty shell supplies metadata, collection and empty arrays for every record section.
        IngestPayload metadataReceipt = ApiIngest.CreateEmptyPayload(payload);
        // Every slot comes from the shell except the last, which carries the captured receipts.
        IngestPayload completionPayload = new IngestPayload(metadataReceipt.metadata, metadataReceipt.collection, metadataReceipt.systemSnapshots, metadataReceipt.processMetrics, metadataReceipt.processInstances, metadataReceipt.operationRecords, metadataReceipt.operationAttributions, metadataReceipt.deviceSensors, metadataReceipt.agentHealth, metadataReceipt.eventLogs, metadataReceipt.changeLogs, metadataReceipt.installedSoftware, metadataReceipt.installedDrivers, metadataReceipt.patchLedger, metadataReceipt.cpuMitigationState, metadataReceipt.cpuMicrocodeHistory, metadataReceipt.endpointSecurityHistory, metadataReceipt.configObservations, metadataReceipt.networkMetrics, metadataReceipt.webCaptures, metadataReceipt.networkFilters, metadataReceipt.warranty, metadataReceipt.storageHealth, metadataReceipt.crashReports, metadataReceipt.powerTransitions, metadataReceipt.powerTransitionCollectionStatus, metadataReceipt.powerTransitionAnalysis, datasetCompletions);
        // The receipt upload gets the next index after the chunks. For example, three chunks with
        // indexes 0 to 2 give the receipt result index 3. Its recordCount is 0 because
        // CountPayloadRecords ignores receipts.
        return ArrayModule.Append<PayloadPushResult>(payloadPushResultArray, new PayloadPushResult[1] {
          new PayloadPushResult(payloadPushResultArray.Length, post.Invoke(completionPayload), ApiIngest.CountPayloadRecords(completionPayload), ApiIngest.GetPayloadByteCount(completionPayload))
        });
      }
      // Reached when a chunk failed or there were no receipts; only the chunk results are
      // returned.
      return payloadPushResultArray;
    }

    /// <summary>
    /// Binds the account to PayloadSender so that each chunk is encoded and sent with the same
    /// authorization. The account is also passed as the context argument.
    /// </summary>
    public static PayloadPushResult[] PushPayloads(FSharpResult<Account, string> accountResult, IngestPayload payload, int maxPayloadMegabytes)
    {
      return ApiIngest.PushPayloadBatches<FSharpResult<Account, string>>(new PayloadSender(accountResult), accountResult, payload, maxPayloadMegabytes);
    }

    /// <summary>
    /// Orders results by index, then statusCode, recordCount and byteCount, stopping at the first
    /// field that differs. For example, (2, 500, …) sorts before (3, 200, …) because the indexes
    /// already differ.
    /// </summary>
    internal static int CompareWithGenericComparer(PayloadPushResult left, PayloadPushResult right, Unit unit)
    {
      int result = left.index.CompareTo(right.index);
      if (result != 0)
        return result;
      result = left.statusCode.CompareTo(right.statusCode);
      if (result != 0)
        return result;
      result = left.recordCount.CompareTo(right.recordCount);
      if (result != 0)
        return result;
      return left.byteCount.CompareTo(right.byteCount);
    }

    /// <summary>
    /// Applies the same field order as CompareWithGenericComparer; it backs the overload that
    /// receives an IComparer, which is not consulted.
    /// </summary>
    internal static int CompareFieldwise(PayloadPushResult left, PayloadPushResult right, Unit unit)
    {
      int result = left.index.CompareTo(right.index);
      if (result != 0)
        return result;
      result = left.statusCode.CompareTo(right.statusCode);
      if (result != 0)
        return result;
      result = left.recordCount.CompareTo(right.recordCount);
      if (result != 0)
        return result;
      return left.byteCount.CompareTo(right.byteCount);
    }

    /// <summary>
    /// Closes the current chunk only if it holds at least one counted record, so calling it on an
    /// empty chunk does nothing. This is why the final flush in SplitIntoChunks never adds an empty
    /// piece.
    /// </summary>
    internal static void FlushCurrentChunk(IngestPayload source, List<IngestPayload> pieces, int emptyPayloadBytes, FSharpRef<IngestPayload> current, FSharpRef<int> currentBytes, Unit unit)
    {
      // A chunk that holds only receipts would also count as empty here, but the splitter never
      // adds receipts.
      if (ApiIngest.CountPayloadRecords(current.contents) > 0)
      {
        pieces.Add(current.contents);
        // A fresh shell replaces the stored chunk, so the chunk already added to pieces is not
        // touched by later appends.
        current.contents = ApiIngest.CreateEmptyPayload(source);
        // The running size restarts at the shell's overhead, not at zero, because every chunk
        // carries metadata and collection.
        currentBytes.contents = emptyPayloadBytes;
      }
    }

    /// <summary>
    /// Adds one section's items to the running chunk in order, starting a new chunk whenever the
    /// next item would push the estimate past the limit. current and currentBytes are shared
    /// references, so the chunk state carries over from one section to the next.
    /// </summary>
    internal static void AppendItemsToChunks<T>(IngestPayload source, int maxPayloadBytes, List<IngestPayload> pieces, int emptyPayloadBytes, FSharpRef<IngestPayload> current, FSharpRef<int> currentBytes, T[] items, FSharpFunc<IngestPayload, FSharpFunc<T, IngestPayload>> append)
    {
      for (int index = 0; index < items.Length; ++index)
      {
        T item = items[index];
        // Each item is serialized once to measure it; the estimate is the shell size plus the sum
        // of these item sizes.
        int itemBytes = ApiIngest.GetJsonByteCount<T>(item);
        // A chunk with no records is never flushed, so an item larger than the limit still goes
        // into an otherwise empty chunk on its own. Example: with a 1,048,576 limit, a current
        // size of 1,048,000 and a 700-byte item, 1,048,700 exceeds the limit, so the chunk is
        // flushed and the item starts a new one at the shell size plus 700.
        if (ApiIngest.CountPayloadRecords(current.contents) > 0 && currentBytes.contents + itemBytes > maxPayloadBytes)
          ApiIngest.FlushCurrentChunk(source, pieces, emptyPayloadBytes, current, currentBytes, null);
        // The append function returns a new payload with the item added at the end of its section,
        // preserving input order within each section.
        current.contents = FSharpFunc<IngestPayload, T>.InvokeFast<IngestPayload>(append, current.contents, item);
        // Added after the possible flush, so the size always describes the chunk that now holds
        // the item.
        currentBytes.contents = currentBytes.contents + itemBytes;
      }
    }

    /// <summary>
    /// Returns target with its eight process-group sections replaced by source's arrays; all other
    /// sections, metadata and collection come from target.
    /// </summary>
    internal static IngestPayload MergeProcessSections(IngestPayload source, IngestPayload target)
    {
      return new IngestPayload(target.metadata, target.collection, target.systemSnapshots, source.processMetrics, source.processInstances, source.operationRecords, source.operationAttributions, source.deviceSensors, source.agentHealth, source.eventLogs, target.changeLogs, target.installedSoftware, target.installedDrivers, target.patchLedger, target.cpuMitigationState, target.cpuMicrocodeHistory, target.endpointSecurityHistory, target.configObservations, source.networkMetrics, target.webCaptures, target.networkFilters, target.warranty, target.storageHealth, target.crashReports, target.powerTransitions, target.powerTransitionCollectionStatus, target.powerTransitionAnalysis, target.datasetReceipts);
    }

    /// <summary>
    /// Packs records into chunks within maxPayloadBytes. Seventeen sections are split item by item,
    /// in a fixed order, and the eight process-group sections are then placed together into one
    /// chunk. Returns an empty array when no counted records exist.
    /// </summary>
    internal static IngestPayload[] SplitIntoChunks(IngestPayload payload, int maxPayloadBytes, Unit unit)
    {
      List<IngestPayload> pieces = new List<IngestPayload>();
      // The overhead of a chunk with no records, measured once and reused for every new chunk.
      int emptyPayloadBytes = ApiIngest.GetPayloadByteCount(ApiIngest.CreateEmptyPayload(payload));
      // A separate shell from the one measured above, held in a reference cell so the helper
      // methods can replace it.
      FSharpRef<IngestPayload> current = new FSharpRef<IngestPayload>(ApiIngest.CreateEmptyPayload(payload));
      FSharpRef<int> currentBytes = new FSharpRef<int>(emptyPayloadBytes);
      // Section order decides chunk contents: earlier sections fill the first chunks. A chunk may
      // mix the end of one section with the start of the next.
      ApiIngest.AppendItemsToChunks<SystemSnapshot>(payload, maxPayloadBytes, pieces, emptyPayloadBytes, current, currentBytes, payload.systemSnapshots, AddSystemSnapshot.Instance);
      ApiIngest.AppendItemsToChunks<ApiTypes.InstalledSoftware>(payload, maxPayloadBytes, pieces, emptyPayloadBytes, current, currentBytes, payload.installedSoftware, AddInstalledSoftware.Instance);
      ApiIngest.AppendItemsToChunks<ApiTypes.InstalledDriver>(payload, maxPayloadBytes, pieces, emptyPayloadBytes, current, currentBytes, payload.installedDrivers, AddInstalledDriver.Instance);
      ApiIngest.AppendItemsToChunks<PatchLedger>(payload, maxPayloadBytes, pieces, emptyPayloadBytes, current, currentBytes, payload.patchLedger, AddPatchLedger.Instance);
      ApiIngest.AppendItemsToChunks<CpuMitigationState>(payload, maxPayloadBytes, pieces, emptyPayloadBytes, current, currentBytes, payload.cpuMitigationState, AddCpuMitigationState.Instance);
      ApiIngest.AppendItemsToChunks<CpuMicrocodeHistory>(payload, maxPayloadBytes, pieces, emptyPayloadBytes, current, currentBytes, payload.cpuMicrocodeHistory, AddCpuMicrocodeHistory.Instance);
      ApiIngest.AppendItemsToChunks<EndpointSecurityEntry>(payload, maxPayloadBytes, pieces, emptyPayloadBytes, current, currentBytes, payload.endpointSecurityHistory, AddEndpointSecurityEntry.Instance);
      ApiIngest.AppendItemsToChunks<ConfigObservation>(payload, maxPayloadBytes, pieces, emptyPayloadBytes, current, currentBytes, payload.configObservations, AddConfigObservation.Instance);
      // Change logs are handled after the configuration observations, not in their position in the
      // payload's field order.
      ApiIngest.AppendItemsToChunks<ApiTypes.ChangeLog>(payload, maxPayloadBytes, pieces, emptyPayloadBytes, current, currentBytes, payload.changeLogs, AddChangeLog.Instance);
      ApiIngest.AppendItemsToChunks<NetworkFilterSnapshot>(payload, maxPayloadBytes, pieces, emptyPayloadBytes, current, currentBytes, payload.networkFilters, AddNetworkFilterSnapshot.Instance);
      ApiIngest.AppendItemsToChunks<DeviceWarranty>(payload, maxPayloadBytes, pieces, emptyPayloadBytes, current, currentBytes, payload.warranty, AddDeviceWarranty.Instance);
      ApiIngest.AppendItemsToChunks<StorageHealthEntry>(payload, maxPayloadBytes, pieces, emptyPayloadBytes, current, currentBytes, payload.storageHealth, AddStorageHealthEntry.Instance);
      ApiIngest.AppendItemsToChunks<CrashReport>(payload, maxPayloadBytes, pieces, emptyPayloadBytes, current, currentBytes, payload.crashReports, AddCrashReport.Instance);
      ApiIngest.AppendItemsToChunks<PowerTransition>(payload, maxPayloadBytes, pieces, emptyPayloadBytes, current, currentBytes, payload.powerTransitions, AddPowerTransition.Instance);
      ApiIngest.AppendItemsToChunks<PowerTransitionCollectionStatus>(payload, maxPayloadBytes, pieces, emptyPayloadBytes, current, currentBytes, payload.powerTransitionCollectionStatus, AddPowerTransitionCollectionStatus.Instance);
      ApiIngest.AppendItemsToChunks<PowerTransitionAnalysis>(payload, maxPayloadBytes, pieces, emptyPayloadBytes, current, currentBytes, payload.powerTransitionAnalysis, AddPowerTransitionAnalysis.Instance);
      // Web captures are the last section split item by item, after the power transition sections.
      ApiIngest.AppendItemsToChunks<WebCapture>(payload, maxPayloadBytes, pieces, emptyPayloadBytes, current, currentBytes, payload.webCaptures, AddWebCapture.Instance);

      // The process group is handled only when at least one of its eight arrays has rows;
      // otherwise no block is added.
      if (payload.processMetrics.Length > 0 || payload.processInstances.Length > 0 || payload.operationRecords.Length > 0 || payload.operationAttributions.Length > 0 || payload.deviceSensors.Length > 0 || payload.agentHealth.Length > 0 || payload.eventLogs.Length > 0 || payload.networkMetrics.Length > 0)
      {
        // The group's size is measured as a whole, as the shell with the group merged minus the
        // shell alone. The group is never split, so the chunk holding it can exceed the limit.
        int rowByteCount = ApiIngest.GetPayloadByteCount(ApiIngest.MergeProcessSections(payload, ApiIngest.CreateEmptyPayload(payload))) - emptyPayloadBytes;
        // The same rule as for single items: the group moves to a new chunk only when the current
        // chunk already has records and would go past the limit.
        if (ApiIngest.CountPayloadRecords(current.contents) > 0 && currentBytes.contents + rowByteCount > maxPayloadBytes)
          ApiIngest.FlushCurrentChunk(payload, pieces, emptyPayloadBytes, current, currentBytes, null);
        // The merge replaces the process-group arrays, which are still empty in the current chunk
        // because the earlier sections never touch them.
        current.contents = ApiIngest.MergeProcessSections(payload, current.contents);
        currentBytes.contents = currentBytes.contents + rowByteCount;
      }

      // Adds the last partly filled chunk; it is a no-op if that chunk holds no records.
      ApiIngest.FlushCurrentChunk(payload, pieces, emptyPayloadBytes, current, currentBytes, null);
      return pieces.ToArray();
    }

    /// <summary>
    /// Wraps a received response in a job that yields its status code.
    /// </summary>
    internal static Job<int> CreateStatusJob(Response response)
    {
      return new ResponseStatusJob().InternalInit(response);
    }

    /// <summary>
    /// Builds the job chain that waits for the response and then turns it into a status code. The
    /// unit argument is ignored.
    /// </summary>
    internal static Job<int> ResolveStatusJob(Alt<Response> request, Unit unit)
    {
      // Alt<Response> is a Job<Response> in Hopac, so the request alternative is used directly as
      // the job to wait on.
      Job<Response> responseJob = request;
      return new ResponseContinuationJob().InternalInit(responseJob);
    }


    /// <summary>
    /// Immutable record of one upload: its position in send order, the HTTP status code, the
    /// counted records and the JSON byte size. Equality, hashing and ordering all use the four
    /// fields together.
    /// </summary>
    [Serializable]
    [CompilationMapping(SourceConstructFlags.RecordType)]
    public sealed class PayloadPushResult : IEquatable<ApiIngest.PayloadPushResult>, IStructuralEquatable, IComparable<ApiIngest.PayloadPushResult>, IComparable, IStructuralComparable
    {
      /// <summary>
      /// Position of the upload in send order, starting at 0; the receipt upload takes the next
      /// number after the chunks.
      /// </summary>
      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal int index;
      /// <summary>
      /// HTTP status code returned for that upload; only 200 and 201 count as success in
      /// PushPayloadBatches.
      /// </summary>
      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal int statusCode;
      /// <summary>
      /// Count from CountPayloadRecords, so it excludes dataset receipts.
      /// </summary>
      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal int recordCount;
      /// <summary>
      /// UTF-8 length of the payload's compact JSON, taken from GetPayloadByteCount.
      /// </summary>
      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal int byteCount;

      /// <summary>
      /// Stores the four values as given, with no range checks.
      /// </summary>
      [global::System.Diagnostics.CodeAnalysis.DynamicDependency(global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof (ApiIngest.PayloadPushResult))]
      public PayloadPushResult(int index, int statusCode, int recordCount, int byteCount)
      {
        this.index = index;
        this.statusCode = statusCode;
        this.recordCount = recordCount;
        this.byteCount = byteCount;
      }

      [CompilationMapping(SourceConstructFlags.Field, 0)]
      public int Index
      {
        [global::System.Diagnostics.DebuggerNonUserCode] get
        {
          return this.index;
        }
      }

      [CompilationMapping(SourceConstructFlags.Field, 1)]
      public int StatusCode
      {
        [global::System.Diagnostics.DebuggerNonUserCode] get
        {
          return this.statusCode;
        }
      }

      [CompilationMapping(SourceConstructFlags.Field, 2)]
      public int RecordCount
      {
        [global::System.Diagnostics.DebuggerNonUserCode] get
        {
          return this.recordCount;
        }
      }

      [CompilationMapping(SourceConstructFlags.Field, 3)]
      public int ByteCount
      {
        [global::System.Diagnostics.DebuggerNonUserCode] get
        {
          return this.byteCount;
        }
      }

      /// <summary>
      /// Formats the record through a printf-style format string looked up at run time.
      /// </summary>
      public override string ToString()
      {
        return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<ApiIngest.PayloadPushResult, string>>(new PrintfFormat<FSharpFunc<ApiIngest.PayloadPushResult, string>, Unit, string, string, ApiIngest.PayloadPushResult>(ResourceDecoder.LookupString(-1293266506))).Invoke(this);
      }

      /// <summary>
      /// A non-null instance sorts after null, and two nulls compare equal; otherwise the fields
      /// are compared in order.
      /// </summary>
      public int CompareTo(ApiIngest.PayloadPushResult obj)
      {
        // This check on this only matters when the method is invoked on a null reference through a
        // non-virtual call.
        return !(this == null) ? (!(obj == null) ? ApiIngest.CompareWithGenericComparer(this, obj, null) : 1) : (!(obj == null) ? -1 : 0);
      }

      /// <summary>
      /// The cast throws InvalidCastException for any other type. A null argument casts to null and
      /// makes a non-null instance compare as greater.
      /// </summary>
      public int CompareTo(object obj)
      {
        return this.CompareTo((ApiIngest.PayloadPushResult) obj);
      }

      /// <summary>
      /// Compares fieldwise, ignoring the supplied comparer. It has the same null ordering and cast
      /// behavior as the object overload.
      /// </summary>
      public int CompareTo(object obj, IComparer comp)
      {
        ApiIngest.PayloadPushResult right = (ApiIngest.PayloadPushResult) obj;
        return !(this == null) ? (!(right == null) ? ApiIngest.CompareFieldwise(this, right, null) : 1) : (!(right == null) ? -1 : 0);
      }

      /// <summary>
      /// Mixes the four fields from last to first. Each step adds a fixed constant, the field and
      /// the previous hash shifted left by 6 and right by 2. Equal records therefore hash equally,
      /// and the comparer argument is unused.
      /// </summary>
      public int GetHashCode(IEqualityComparer comp)
      {
        if (this != null)
        {
          int hash = 0;
          // Starting from 0, the shifts contribute nothing, so after this step the hash is the
          // constant plus byteCount.
          hash = -1640531527 + (this.byteCount + ((hash << 6) + (hash >> 2)));
          hash = -1640531527 + (this.recordCount + ((hash << 6) + (hash >> 2)));
          hash = -1640531527 + (this.statusCode + ((hash << 6) + (hash >> 2)));
          hash = -1640531527 + (this.index + ((hash << 6) + (hash >> 2)));
          return hash;
        }
        return 0;
      }

      /// <summary>
      /// Routes the standard hash through the comparer overload so that both give the same value.
      /// </summary>
      public sealed override int GetHashCode()
      {
        return this.GetHashCode(LanguagePrimitives.GenericEqualityComparer);
      }

      /// <summary>
      /// True when all four fields match, or when both sides are null; the comparer is not used.
      /// </summary>
      public bool FieldsEqual(ApiIngest.PayloadPushResult obj, IEqualityComparer comp)
      {
        if (this != null)
          return obj != null && this.index == obj.index && (this.statusCode == obj.statusCode && (this.recordCount == obj.recordCount && this.byteCount == obj.byteCount));
        return obj == null;
      }

      /// <summary>
      /// Another type or null gives false before any field is compared.
      /// </summary>
      public bool Equals(object obj, IEqualityComparer comp)
      {
        ApiIngest.PayloadPushResult other = obj as ApiIngest.PayloadPushResult;
        return other != null && this.FieldsEqual(other, comp);
      }

      /// <summary>
      /// Uses the same field test as FieldsEqual, so both equality paths agree.
      /// </summary>
      public bool Equals(ApiIngest.PayloadPushResult obj)
      {
        if (this != null)
          return obj != null && this.index == obj.index && (this.statusCode == obj.statusCode && (this.recordCount == obj.recordCount && this.byteCount == obj.byteCount));
        return obj == null;
      }

      /// <summary>
      /// Matches GetHashCode: records equal here always hash the same, which keeps them consistent
      /// as dictionary keys.
      /// </summary>
      public sealed override bool Equals(object obj)
      {
        ApiIngest.PayloadPushResult other = obj as ApiIngest.PayloadPushResult;
        return other != null && this.Equals(other);
      }
    }

    /// <summary>
    /// Indexed mapping function used by MapIndexed: for each piece it sends the payload and builds
    /// its result record.
    /// </summary>
    [Serializable]
    internal sealed class PayloadPusher : OptimizedClosures.FSharpFunc<int, IngestPayload, ApiIngest.PayloadPushResult>
    {
      /// <summary>
      /// The send function, invoked once per piece; its int return is taken as the status code.
      /// </summary>
      public FSharpFunc<IngestPayload, int> post;

      [global::System.Diagnostics.DebuggerNonUserCode]
      internal PayloadPusher(FSharpFunc<IngestPayload, int> post)
      {
        this.post = post;
      }

      /// <summary>
      /// The same steps as CreatePushResult. The send happens before the record count and byte size
      /// are measured, so the result exists only after the upload returns.
      /// </summary>
      public override ApiIngest.PayloadPushResult Invoke(int payloadIndex, IngestPayload payload)
      {
        return new ApiIngest.PayloadPushResult(payloadIndex, this.post.Invoke(payload), ApiIngest.CountPayloadRecords(payload), ApiIngest.GetPayloadByteCount(payload));
      }
    }

    /// <summary>
    /// Defers creating the response-handling job until Hopac runs it, so nothing is sent when this
    /// object is created.
    /// </summary>
    [Serializable]
    [CompilationMapping(SourceConstructFlags.Closure)]
    internal sealed class DelayedStatusJob : JobDelay<int>
    {
      public Alt<Response> request;

      /// <summary>
      /// Runs at job start and hands the stored request to ResolveStatusJob.
      /// </summary>
      public override Job<int> Do()
      {
        return ApiIngest.ResolveStatusJob(this.request, null);
      }
    }

    /// <summary>
    /// Final step of the chain: it reads the status code while the response is held in Hopac's
    /// using form, which disposes the response once this job finishes.
    /// </summary>
    [Serializable]
    [CompilationMapping(SourceConstructFlags.Closure)]
    internal sealed class ResponseStatusJob : JobUsing<Response, int>
    {
      /// <summary>
      /// The code is returned as a number, whatever its value; success or failure is judged later
      /// by SuccessStatusCheck.
      /// </summary>
      public override Job<int> Do(Response httpResponse)
      {
        return Job.result<int>(httpResponse.statusCode);
      }
    }

    /// <summary>
    /// Waits for the response job to finish and then continues with ResponseBindJob.
    /// </summary>
    [Serializable]
    [CompilationMapping(SourceConstructFlags.Closure)]
    internal sealed class ResponseContinuationJob : JobCont<Response, int>
    {
      public override JobContCont<Response, int> Do()
      {
        return new ResponseBindJob();
      }
    }

    /// <summary>
    /// Continuation that receives the finished response and passes it to CreateStatusJob.
    /// </summary>
    [Serializable]
    [CompilationMapping(SourceConstructFlags.Closure)]
    internal sealed class ResponseBindJob : ContBind<Response, int>
    {
      public override Job<int> Do(Response httpResponse)
      {
        return ApiIngest.CreateStatusJob(httpResponse);
      }
    }

    /// <summary>
    /// Send function bound to one account result; each call encodes the payload and waits for its
    /// status code.
    /// </summary>
    [Serializable]
    internal sealed class PayloadSender : FSharpFunc<IngestPayload, int>
    {
      public FSharpResult<Account, string> accountResult;

      [global::System.Diagnostics.DebuggerNonUserCode]
      internal PayloadSender(FSharpResult<Account, string> accountResult)
      {
        this.accountResult = accountResult;
      }

      /// <summary>
      /// EncodePayload produces the body bytes, and BuildUploadRequest then adds the same
      /// authorization to every chunk.
      /// </summary>
      public override int Invoke(IngestPayload payload)
      {
        return ApiIngest.SendPayloadBytes(this.accountResult, ApiIngest.EncodePayload(payload));
      }
    }

    /// <summary>
    /// Success test applied to every chunk result before the receipts may be sent.
    /// </summary>
    [Serializable]
    internal sealed class SuccessStatusCheck : FSharpFunc<PayloadPushResult, bool>
    {
      [global::System.Diagnostics.DebuggerNonUserCode]
      internal SuccessStatusCheck()
      {
      }

      /// <summary>
      /// Stateless, so a single shared instance serves every call.
      /// </summary>
      internal static readonly ApiIngest.SuccessStatusCheck Instance = new ApiIngest.SuccessStatusCheck();

      public override bool Invoke(PayloadPushResult response)
      {
        // Only 200 and 201 pass; 202, 204 and any other status, 2xx or not, hold the receipts
        // back.
        return response.statusCode == 200 || response.statusCode == 201;
      }
    }

    /// <summary>
    /// Appends one system snapshot to a payload; it is passed to AppendItemsToChunks for the
    /// systemSnapshots section.
    /// </summary>
    [Serializable]
    internal sealed class AddSystemSnapshot : OptimizedClosures.FSharpFunc<IngestPayload, SystemSnapshot, IngestPayload>
    {
      [global::System.Diagnostics.DebuggerNonUserCode]
      internal AddSystemSnapshot()
      {
      }

      /// <summary>
      /// Stateless shared instance, like every Add class below.
      /// </summary>
      internal static readonly ApiIngest.AddSystemSnapshot Instance = new ApiIngest.AddSystemSnapshot();

      /// <summary>
      /// ArrayModule.Append builds a new array of length n + 1, leaving the source array and the
      /// input payload unchanged. The other 27 arguments are passed through by reference.
      /// </summary>
      public override IngestPayload Invoke(IngestPayload record, SystemSnapshot snapshot)
      {
        return new IngestPayload(record.metadata, record.collection, ArrayModule.Append<SystemSnapshot>(record.systemSnapshots, new SystemSnapshot[1]
        {
          snapshot
        }), record.processMetrics, record.processInstances, record.operationRecords, record.operationAttributions, record.deviceSensors, record.agentHealth, record.eventLogs, record.changeLogs, record.installedSoftware, record.installedDrivers, record.patchLedger, record.cpuMitigationState, record.cpuMicrocodeHistory, record.endpointSecurityHistory, record.configObservations, record.networkMetrics, record.webCaptures, record.networkFilters, record.warranty, record.storageHealth, record.crashReports, record.powerTransitions, record.powerTransitionCollectionStatus, record.powerTransitionAnalysis, record.datasetReceipts);
      }
    }

    /// <summary>
    /// Appends one installed software entry to the installedSoftware section.
    /// </summary>
    [Serializable]
    internal sealed class AddInstalledSoftware : OptimizedClosures.FSharpFunc<IngestPayload, ApiTypes.InstalledSoftware, IngestPayload>
    {
      [global::System.Diagnostics.DebuggerNonUserCode]
      internal AddInstalledSoftware()
      {
      }

      internal static readonly ApiIngest.AddInstalledSoftware Instance = new ApiIngest.AddInstalledSoftware();

      /// <summary>
      /// Only the installedSoftware slot gets a new, one-longer array; every other slot is the
      /// input's reference.
      /// </summary>
      public override IngestPayload Invoke(IngestPayload record, ApiTypes.InstalledSoftware installedSoftware)
      {
        return new IngestPayload(record.metadata, record.collection, record.systemSnapshots, record.processMetrics, record.processInstances, record.operationRecords, record.operationAttributions, record.deviceSensors, record.agentHealth, record.eventLogs, record.changeLogs, ArrayModule.Append<ApiTypes.InstalledSoftware>(record.installedSoftware, new ApiTypes.InstalledSoftware[1]
        {
          installedSoftware
        }), record.installedDrivers, record.patchLedger, record.cpuMitigationState, record.cpuMicrocodeHistory, record.endpointSecurityHistory, record.configObservations, record.networkMetrics, record.webCaptures, record.networkFilters, record.warranty, record.storageHealth, record.crashReports, record.powerTransitions, record.powerTransitionCollectionStatus, record.powerTransitionAnalysis, record.datasetReceipts);
      }
    }

    /// <summary>
    /// Appends one installed driver entry to the installedDrivers section.
    /// </summary>
    [Serializable]
    internal sealed class AddInstalledDriver : OptimizedClosures.FSharpFunc<IngestPayload, ApiTypes.InstalledDriver, IngestPayload>
    {
      [global::System.Diagnostics.DebuggerNonUserCode]
      internal AddInstalledDriver()
      {
      }

      internal static readonly ApiIngest.AddInstalledDriver Instance = new ApiIngest.AddInstalledDriver();

      /// <summary>
      /// The new array replaces installedDrivers, and the receipts and all other sections are
      /// copied as they are.
      /// </summary>
      public override IngestPayload Invoke(IngestPayload record, ApiTypes.InstalledDriver driver)
      {
        return new IngestPayload(record.metadata, record.collection, record.systemSnapshots, record.processMetrics, record.processInstances, record.operationRecords, record.operationAttributions, record.deviceSensors, record.agentHealth, record.eventLogs, record.changeLogs, record.installedSoftware, ArrayModule.Append<ApiTypes.InstalledDriver>(record.installedDrivers, new ApiTypes.InstalledDriver[1]
        {
          driver
        }), record.patchLedger, record.cpuMitigationState, record.cpuMicrocodeHistory, record.endpointSecurityHistory, record.configObservations, record.networkMetrics, record.webCaptures, record.networkFilters, record.warranty, record.storageHealth, record.crashReports, record.powerTransitions, record.powerTransitionCollectionStatus, record.powerTransitionAnalysis, record.datasetReceipts);
      }
    }

    /// <summary>
    /// Appends one patch ledger entry to the patchLedger section.
    /// </summary>
    [Serializable]
    internal sealed class AddPatchLedger : OptimizedClosures.FSharpFunc<IngestPayload, PatchLedger, IngestPayload>
    {
      [global::System.Diagnostics.DebuggerNonUserCode]
      internal AddPatchLedger()
      {
      }

      internal static readonly ApiIngest.AddPatchLedger Instance = new ApiIngest.AddPatchLedger();

      /// <summary>
      /// The order of constructor arguments must match IngestPayload exactly, because a shifted
      /// argument would put records into the wrong section.
      /// </summary>
      public override IngestPayload Invoke(IngestPayload record, PatchLedger patchLedger)
      {
        return new IngestPayload(record.metadata, record.collection, record.systemSnapshots, record.processMetrics, record.processInstances, record.operationRecords, record.operationAttributions, record.deviceSensors, record.agentHealth, record.eventLogs, record.changeLogs, record.installedSoftware, record.installedDrivers, ArrayModule.Append<PatchLedger>(record.patchLedger, new PatchLedger[1]
        {
          patchLedger
        }), record.cpuMitigationState, record.cpuMicrocodeHistory, record.endpointSecurityHistory, record.configObservations, record.networkMetrics, record.webCaptures, record.networkFilters, record.warranty, record.storageHealth, record.crashReports, record.powerTransitions, record.powerTransitionCollectionStatus, record.powerTransitionAnalysis, record.datasetReceipts);
      }
    }

    /// <summary>
    /// Appends one CPU mitigation state to the cpuMitigationState section.
    /// </summary>
    [Serializable]
    internal sealed class AddCpuMitigationState : OptimizedClosures.FSharpFunc<IngestPayload, CpuMitigationState, IngestPayload>
    {
      [global::System.Diagnostics.DebuggerNonUserCode]
      internal AddCpuMitigationState()
      {
      }

      internal static readonly ApiIngest.AddCpuMitigationState Instance = new ApiIngest.AddCpuMitigationState();

      /// <summary>
      /// The result holds the previous entries followed by the new one.
      /// </summary>
      public override IngestPayload Invoke(IngestPayload record, CpuMitigationState cpuMitigationState)
      {
        return new IngestPayload(record.metadata, record.collection, record.systemSnapshots, record.processMetrics, record.processInstances, record.operationRecords, record.operationAttributions, record.deviceSensors, record.agentHealth, record.eventLogs, record.changeLogs, record.installedSoftware, record.installedDrivers, record.patchLedger, ArrayModule.Append<CpuMitigationState>(record.cpuMitigationState, new CpuMitigationState[1]
        {
          cpuMitigationState
        }), record.cpuMicrocodeHistory, record.endpointSecurityHistory, record.configObservations, record.networkMetrics, record.webCaptures, record.networkFilters, record.warranty, record.storageHealth, record.crashReports, record.powerTransitions, record.powerTransitionCollectionStatus, record.powerTransitionAnalysis, record.datasetReceipts);
      }
    }

    /// <summary>
    /// Appends one microcode history entry to the cpuMicrocodeHistory section.
    /// </summary>
    [Serializable]
    internal sealed class AddCpuMicrocodeHistory : OptimizedClosures.FSharpFunc<IngestPayload, CpuMicrocodeHistory, IngestPayload>
    {
      [global::System.Diagnostics.DebuggerNonUserCode]
      internal AddCpuMicrocodeHistory()
      {
      }

      internal static readonly ApiIngest.AddCpuMicrocodeHistory Instance = new ApiIngest.AddCpuMicrocodeHistory();

      /// <summary>
      /// Replaces only cpuMicrocodeHistory; the input payload keeps its shorter array.
      /// </summary>
      public override IngestPayload Invoke(IngestPayload record, CpuMicrocodeHistory cpuMicrocodeRecord)
      {
        return new IngestPayload(record.metadata, record.collection, record.systemSnapshots, record.processMetrics, record.processInstances, record.operationRecords, record.operationAttributions, record.deviceSensors, record.agentHealth, record.eventLogs, record.changeLogs, record.installedSoftware, record.installedDrivers, record.patchLedger, record.cpuMitigationState, ArrayModule.Append<CpuMicrocodeHistory>(record.cpuMicrocodeHistory, new CpuMicrocodeHistory[1]
        {
          cpuMicrocodeRecord
        }), record.endpointSecurityHistory, record.configObservations, record.networkMetrics, record.webCaptures, record.networkFilters, record.warranty, record.storageHealth, record.crashReports, record.powerTransitions, record.powerTransitionCollectionStatus, record.powerTransitionAnalysis, record.datasetReceipts);
      }
    }

    /// <summary>
    /// Appends one endpoint security entry to the endpointSecurityHistory section.
    /// </summary>
    [Serializable]
    internal sealed class AddEndpointSecurityEntry : OptimizedClosures.FSharpFunc<IngestPayload, EndpointSecurityEntry, IngestPayload>
    {
      [global::System.Diagnostics.DebuggerNonUserCode]
      internal AddEndpointSecurityEntry()
      {
      }

      internal static readonly ApiIngest.AddEndpointSecurityEntry Instance = new ApiIngest.AddEndpointSecurityEntry();

      /// <summary>
      /// The new entry goes into the endpointSecurityHistory slot; the rest is copied.
      /// </summary>
      public override IngestPayload Invoke(IngestPayload record, EndpointSecurityEntry endpointSecurityEntry)
      {
        return new IngestPayload(record.metadata, record.collection, record.systemSnapshots, record.processMetrics, record.processInstances, record.operationRecords, record.operationAttributions, record.deviceSensors, record.agentHealth, record.eventLogs, record.changeLogs, record.installedSoftware, record.installedDrivers, record.patchLedger, record.cpuMitigationState, record.cpuMicrocodeHistory, ArrayModule.Append<EndpointSecurityEntry>(record.endpointSecurityHistory, new EndpointSecurityEntry[1]
        {
          endpointSecurityEntry
        }), record.configObservations, record.networkMetrics, record.webCaptures, record.networkFilters, record.warranty, record.storageHealth, record.crashReports, record.powerTransitions, record.powerTransitionCollectionStatus, record.powerTransitionAnalysis, record.datasetReceipts);
      }
    }

    /// <summary>
    /// Appends one configuration observation to the configObservations section.
    /// </summary>
    [Serializable]
    internal sealed class AddConfigObservation : OptimizedClosures.FSharpFunc<IngestPayload, ConfigObservation, IngestPayload>
    {
      [global::System.Diagnostics.DebuggerNonUserCode]
      internal AddConfigObservation()
      {
      }

      internal static readonly ApiIngest.AddConfigObservation Instance = new ApiIngest.AddConfigObservation();

      /// <summary>
      /// Builds a new configObservations array with the observation at the end.
      /// </summary>
      public override IngestPayload Invoke(IngestPayload record, ConfigObservation configObservation)
      {
        return new IngestPayload(record.metadata, record.collection, record.systemSnapshots, record.processMetrics, record.processInstances, record.operationRecords, record.operationAttributions, record.deviceSensors, record.agentHealth, record.eventLogs, record.changeLogs, record.installedSoftware, record.installedDrivers, record.patchLedger, record.cpuMitigationState, record.cpuMicrocodeHistory, record.endpointSecurityHistory, ArrayModule.Append<ConfigObservation>(record.configObservations, new ConfigObservation[1]
        {
          configObservation
        }), record.networkMetrics, record.webCaptures, record.networkFilters, record.warranty, record.storageHealth, record.crashReports, record.powerTransitions, record.powerTransitionCollectionStatus, record.powerTransitionAnalysis, record.datasetReceipts);
      }
    }

    /// <summary>
    /// Appends one change log to the changeLogs section.
    /// </summary>
    [Serializable]
    internal sealed class AddChangeLog : OptimizedClosures.FSharpFunc<IngestPayload, ApiTypes.ChangeLog, IngestPayload>
    {
      [global::System.Diagnostics.DebuggerNonUserCode]
      internal AddChangeLog()
      {
      }

      internal static readonly ApiIngest.AddChangeLog Instance = new ApiIngest.AddChangeLog();

      /// <summary>
      /// changeLogs comes right after eventLogs in the constructor, so the new array goes in the
      /// eleventh slot.
      /// </summary>
      public override IngestPayload Invoke(IngestPayload record, ApiTypes.ChangeLog changeLog)
      {
        return new IngestPayload(record.metadata, record.collection, record.systemSnapshots, record.processMetrics, record.processInstances, record.operationRecords, record.operationAttributions, record.deviceSensors, record.agentHealth, record.eventLogs, ArrayModule.Append<ApiTypes.ChangeLog>(record.changeLogs, new ApiTypes.ChangeLog[1]
        {
          changeLog
        }), record.installedSoftware, record.installedDrivers, record.patchLedger, record.cpuMitigationState, record.cpuMicrocodeHistory, record.endpointSecurityHistory, record.configObservations, record.networkMetrics, record.webCaptures, record.networkFilters, record.warranty, record.storageHealth, record.crashReports, record.powerTransitions, record.powerTransitionCollectionStatus, record.powerTransitionAnalysis, record.datasetReceipts);
      }
    }

    /// <summary>
    /// Appends one network filter snapshot to the networkFilters section.
    /// </summary>
    [Serializable]
    internal sealed class AddNetworkFilterSnapshot : OptimizedClosures.FSharpFunc<IngestPayload, NetworkFilterSnapshot, IngestPayload>
    {
      [global::System.Diagnostics.DebuggerNonUserCode]
      internal AddNetworkFilterSnapshot()
      {
      }

      internal static readonly ApiIngest.AddNetworkFilterSnapshot Instance = new ApiIngest.AddNetworkFilterSnapshot();

      /// <summary>
      /// networkFilters follows webCaptures in the constructor, and only that slot is replaced.
      /// </summary>
      public override IngestPayload Invoke(IngestPayload record, NetworkFilterSnapshot networkFilterSnapshot)
      {
        return new IngestPayload(record.metadata, record.collection, record.systemSnapshots, record.processMetrics, record.processInstances, record.operationRecords, record.operationAttributions, record.deviceSensors, record.agentHealth, record.eventLogs, record.changeLogs, record.installedSoftware, record.installedDrivers, record.patchLedger, record.cpuMitigationState, record.cpuMicrocodeHistory, record.endpointSecurityHistory, record.configObservations, record.networkMetrics, record.webCaptures, ArrayModule.Append<NetworkFilterSnapshot>(record.networkFilters, new NetworkFilterSnapshot[1]
        {
          networkFilterSnapshot
        }), record.warranty, record.storageHealth, record.crashReports, record.powerTransitions, record.powerTransitionCollectionStatus, record.powerTransitionAnalysis, record.datasetReceipts);
      }
    }

    /// <summary>
    /// Appends one warranty entry to the warranty section.
    /// </summary>
    [Serializable]
    internal sealed class AddDeviceWarranty : OptimizedClosures.FSharpFunc<IngestPayload, DeviceWarranty, IngestPayload>
    {
      [global::System.Diagnostics.DebuggerNonUserCode]
      internal AddDeviceWarranty()
      {
      }

      internal static readonly ApiIngest.AddDeviceWarranty Instance = new ApiIngest.AddDeviceWarranty();

      /// <summary>
      /// Only the warranty array grows by one.
      /// </summary>
      public override IngestPayload Invoke(IngestPayload record, DeviceWarranty deviceWarranty)
      {
        return new IngestPayload(record.metadata, record.collection, record.systemSnapshots, record.processMetrics, record.processInstances, record.operationRecords, record.operationAttributions, record.deviceSensors, record.agentHealth, record.eventLogs, record.changeLogs, record.installedSoftware, record.installedDrivers, record.patchLedger, record.cpuMitigationState, record.cpuMicrocodeHistory, record.endpointSecurityHistory, record.configObservations, record.networkMetrics, record.webCaptures, record.networkFilters, ArrayModule.Append<DeviceWarranty>(record.warranty, new DeviceWarranty[1]
        {
          deviceWarranty
        }), record.storageHealth, record.crashReports, record.powerTransitions, record.powerTransitionCollectionStatus, record.powerTransitionAnalysis, record.datasetReceipts);
      }
    }

    /// <summary>
    /// Appends one storage health entry to the storageHealth section.
    /// </summary>
    [Serializable]
    internal sealed class AddStorageHealthEntry : OptimizedClosures.FSharpFunc<IngestPayload, StorageHealthEntry, IngestPayload>
    {
      [global::System.Diagnostics.DebuggerNonUserCode]
      internal AddStorageHealthEntry()
      {
      }

      internal static readonly ApiIngest.AddStorageHealthEntry Instance = new ApiIngest.AddStorageHealthEntry();

      /// <summary>
      /// The new storageHealth array holds the previous entries followed by this one.
      /// </summary>
      public override IngestPayload Invoke(IngestPayload record, StorageHealthEntry storageHealth)
      {
        return new IngestPayload(record.metadata, record.collection, record.systemSnapshots, record.processMetrics, record.processInstances, record.operationRecords, record.operationAttributions, record.deviceSensors, record.agentHealth, record.eventLogs, record.changeLogs, record.installedSoftware, record.installedDrivers, record.patchLedger, record.cpuMitigationState, record.cpuMicrocodeHistory, record.endpointSecurityHistory, record.configObservations, record.networkMetrics, record.webCaptures, record.networkFilters, record.warranty, ArrayModule.Append<StorageHealthEntry>(record.storageHealth, new StorageHealthEntry[1]
        {
          storageHealth
        }), record.crashReports, record.powerTransitions, record.powerTransitionCollectionStatus, record.powerTransitionAnalysis, record.datasetReceipts);
      }
    }

    /// <summary>
    /// Appends one crash report to the crashReports section.
    /// </summary>
    [Serializable]
    internal sealed class AddCrashReport : OptimizedClosures.FSharpFunc<IngestPayload, CrashReport, IngestPayload>
    {
      [global::System.Diagnostics.DebuggerNonUserCode]
      internal AddCrashReport()
      {
      }

      internal static readonly ApiIngest.AddCrashReport Instance = new ApiIngest.AddCrashReport();

      /// <summary>
      /// Only crashReports is replaced; the power-transition sections and receipts are copied.
      /// </summary>
      public override IngestPayload Invoke(IngestPayload record, CrashReport crashReport)
      {
        return new IngestPayload(record.metadata, record.collection, record.systemSnapshots, record.processMetrics, record.processInstances, record.operationRecords, record.operationAttributions, record.deviceSensors, record.agentHealth, record.eventLogs, record.changeLogs, record.installedSoftware, record.installedDrivers, record.patchLedger, record.cpuMitigationState, record.cpuMicrocodeHistory, record.endpointSecurityHistory, record.configObservations, record.networkMetrics, record.webCaptures, record.networkFilters, record.warranty, record.storageHealth, ArrayModule.Append<CrashReport>(record.crashReports, new CrashReport[1]
        {
          crashReport
        }), record.powerTransitions, record.powerTransitionCollectionStatus, record.powerTransitionAnalysis, record.datasetReceipts);
      }
    }

    /// <summary>
    /// Appends one power transition to the powerTransitions section.
    /// </summary>
    [Serializable]
    internal sealed class AddPowerTransition : OptimizedClosures.FSharpFunc<IngestPayload, PowerTransition, IngestPayload>
    {
      [global::System.Diagnostics.DebuggerNonUserCode]
      internal AddPowerTransition()
      {
      }

      internal static readonly ApiIngest.AddPowerTransition Instance = new ApiIngest.AddPowerTransition();

      /// <summary>
      /// Replaces powerTransitions with an array one element longer.
      /// </summary>
      public override IngestPayload Invoke(IngestPayload record, PowerTransition powerTransition)
      {
        return new IngestPayload(record.metadata, record.collection, record.systemSnapshots, record.processMetrics, record.processInstances, record.operationRecords, record.operationAttributions, record.deviceSensors, record.agentHealth, record.eventLogs, record.changeLogs, record.installedSoftware, record.installedDrivers, record.patchLedger, record.cpuMitigationState, record.cpuMicrocodeHistory, record.endpointSecurityHistory, record.configObservations, record.networkMetrics, record.webCaptures, record.networkFilters, record.warranty, record.storageHealth, record.crashReports, ArrayModule.Append<PowerTransition>(record.powerTransitions, new PowerTransition[1]
        {
          powerTransition
        }), record.powerTransitionCollectionStatus, record.powerTransitionAnalysis, record.datasetReceipts);
      }
    }

    /// <summary>
    /// Appends one collection status entry to the powerTransitionCollectionStatus section.
    /// </summary>
    [Serializable]
    internal sealed class AddPowerTransitionCollectionStatus : OptimizedClosures.FSharpFunc<IngestPayload, PowerTransitionCollectionStatus, IngestPayload>
    {
      [global::System.Diagnostics.DebuggerNonUserCode]
      internal AddPowerTransitionCollectionStatus()
      {
      }

      internal static readonly ApiIngest.AddPowerTransitionCollectionStatus Instance = new ApiIngest.AddPowerTransitionCollectionStatus();

      /// <summary>
      /// Only the status array changes; the analysis and receipt arrays are copied.
      /// </summary>
      public override IngestPayload Invoke(IngestPayload record, PowerTransitionCollectionStatus status)
      {
        return new IngestPayload(record.metadata, record.collection, record.systemSnapshots, record.processMetrics, record.processInstances, record.operationRecords, record.operationAttributions, record.deviceSensors, record.agentHealth, record.eventLogs, record.changeLogs, record.installedSoftware, record.installedDrivers, record.patchLedger, record.cpuMitigationState, record.cpuMicrocodeHistory, record.endpointSecurityHistory, record.configObservations, record.networkMetrics, record.webCaptures, record.networkFilters, record.warranty, record.storageHealth, record.crashReports, record.powerTransitions, ArrayModule.Append<PowerTransitionCollectionStatus>(record.powerTransitionCollectionStatus, new PowerTransitionCollectionStatus[1]
        {
          status
        }), record.powerTransitionAnalysis, record.datasetReceipts);
      }
    }

    /// <summary>
    /// Appends one analysis entry to the powerTransitionAnalysis section.
    /// </summary>
    [Serializable]
    internal sealed class AddPowerTransitionAnalysis : OptimizedClosures.FSharpFunc<IngestPayload, PowerTransitionAnalysis, IngestPayload>
    {
      [global::System.Diagnostics.DebuggerNonUserCode]
      internal AddPowerTransitionAnalysis()
      {
      }

      internal static readonly ApiIngest.AddPowerTransitionAnalysis Instance = new ApiIngest.AddPowerTransitionAnalysis();

      /// <summary>
      /// The new array goes in the second-to-last slot, just before datasetReceipts.
      /// </summary>
      public override IngestPayload Invoke(IngestPayload record, PowerTransitionAnalysis analysis)
      {
        return new IngestPayload(record.metadata, record.collection, record.systemSnapshots, record.processMetrics, record.processInstances, record.operationRecords, record.operationAttributions, record.deviceSensors, record.agentHealth, record.eventLogs, record.changeLogs,
          record.installedSoftware, record.installedDrivers, record.patchLedger, record.cpuMitigationState, record.cpuMicrocodeHistory, record.endpointSecurityHistory, record.configObservations, record.networkMetrics, record.webCaptures, record.networkFilters, record.warranty, record.storageHealth,
          record.crashReports, record.powerTransitions, record.powerTransitionCollectionStatus, ArrayModule.Append<PowerTransitionAnalysis>(record.powerTransitionAnalysis, new PowerTransitionAnalysis[1]{analysis}), record.datasetReceipts);
      }
    }

    /// <summary>
    /// Appends one web capture to the webCaptures section, which is the last section split item by
    /// item.
    /// </summary>
    [Serializable]
    internal sealed class AddWebCapture : OptimizedClosures.FSharpFunc<IngestPayload, WebCapture, IngestPayload>
    {
      [global::System.Diagnostics.DebuggerNonUserCode]
      internal AddWebCapture()
      {
      }

      internal static readonly ApiIngest.AddWebCapture Instance = new ApiIngest.AddWebCapture();

      /// <summary>
      /// webCaptures sits between networkMetrics and networkFilters in the constructor, and only
      /// that slot is rebuilt.
      /// </summary>
      public override IngestPayload Invoke(IngestPayload record, WebCapture webCapture)
      {
        return new IngestPayload(record.metadata, record.collection, record.systemSnapshots, record.processMetrics, record.processInstances, record.operationRecords, record.operationAttributions, record.deviceSensors, record.agentHealth, record.eventLogs, record.changeLogs, record.installedSoftware, record.installedDrivers, record.patchLedger, record.cpuMitigationState, record.cpuMicrocodeHistory, record.endpointSecurityHistory, record.configObservations, record.networkMetrics, ArrayModule.Append<WebCapture>(record.webCaptures, new WebCapture[1]
        {
          webCapture
        }), record.networkFilters, record.warranty, record.storageHealth, record.crashReports, record.powerTransitions, record.powerTransitionCollectionStatus, record.powerTransitionAnalysis, record.datasetReceipts);
      }
    }
  }
}
