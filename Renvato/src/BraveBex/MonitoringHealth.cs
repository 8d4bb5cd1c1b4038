/*
 * Keeps one snapshot of monitoring counters (event totals and losses, cache and accumulator sizes,
 * service resource use, timing figures, filter capture statistics) and moves it to and from the
 * Protocol Buffers wire format. Reading goes through InternalMergeFrom, which dispatches on each
 * tag and keeps tags it does not map in the unknown-field set. Writing goes through
 * InternalWriteTo, which emits only fields that differ from the shared default instance in
 * DefaultFactories and then replays the unknown fields. CalculateSize must predict exactly the
 * bytes InternalWriteTo produces, so the two methods and the parse switch share one tag table and
 * must change together. Equality, hashing and text formatting are routed to F# runtime helpers and
 * to DefaultFactories.
 */
using Microsoft.FSharp.Core;
using Renvato.Protocol;
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using sc = global::System.Collections;

namespace BraveBex;

/// <summary>
/// A mutable message: every scalar is a public field with a matching property, so both paths write
/// the same storage. The two lists are exposed only through get-only properties, so callers add to
/// them in place rather than replace them. The explicit interface members near the end forward to
/// the internal methods, which keeps the library's entry points and this class's own calls on one
/// code path.
/// </summary>
[global::System.Serializable]
public sealed class MonitoringHealth : global::System.IEquatable<MonitoringHealth>, sc::IStructuralEquatable, pb::IMessage, pb::IMessage<MonitoringHealth>, pb::IBufferMessage
{
    /// <summary>
    /// Holds tags the parse switch does not map, kept so a parse-and-write round trip re-emits
    /// them. It may be null, which the writer and the size calculation both check for before use.
    /// </summary>
    public pb::UnknownFieldSet UnknownFieldsValue;
    /// <summary>
    /// The Int32 fields are written with WriteInt32 and the Int64 ones with WriteInt64. Changing a
    /// field's C# type therefore also means changing its write, size and read calls.
    /// </summary>
    public long EtwEventsValue;
    public long EtwEventsLostValue;
    public int ProcessIdentityCountValue;
    public int SampleFrameCountValue;
    public int FileAccumulatorCountValue;
    public int NetworkAccumulatorCountValue;
    public int GpuInstanceCountValue;
    public int MetadataEntryCountValue;
    public long MetadataBytesValue;
    public long EvictionsValue;
    public long CollectionGapsValue;
    /// <summary>
    /// Doubles are sent as fixed 8-byte values (wire type 1), not varints, so their encoded size
    /// never depends on the value.
    /// </summary>
    public double ServiceCpuPercentValue;
    public long ServiceWorkingSetBytesValue;
    public long ServiceManagedHeapBytesValue;
    public long ServiceHandleCountValue;
    public int IconEntryCountValue;
    public long DiscardedEventsValue;
    public long DiscardedBytesValue;
    public long DroppedFramesValue;
    public int EffectiveRetentionSecondsValue;
    public double MetricsSnapshotMillisecondsValue;
    public double MetadataEnrichmentMillisecondsValue;
    public double EventQueryMillisecondsValue;
    public double SerializationMillisecondsValue;
    public long GcCollectionCountValue;
    /// <summary>
    /// Both lists are dereferenced without a null check by the writer, the size calculation, the
    /// merge and the clone, so they must be non-null from construction on.
    /// </summary>
    internal pbc::RepeatedField<HealthCounter> EtwEventsByTypeValue;
    internal pbc::RepeatedField<HealthCounter> EtwEventsLostByTypeValue;
    public long DiscardedIdentitiesValue;
    public long OperationRecordsValue;
    public long OperationWindowsOpenedValue;
    public long OperationWindowsSkippedValue;
    public long OperationEventsDroppedValue;
    public long FilterCallbacksValue;
    public long FilterCallbacksDroppedValue;
    public long FilterCaptureFailuresValue;
    public long FilterCaptureStartsValue;
    public long FilterCapturesSuppressedValue;
    public long FilterCaptureMillisecondsValue;
    public long FilterCaptureEventsLostValue;
    public long FilterCallbacksUnattributedValue;
    public long FilterCaptureFileioEventsValue;
    public long FilterCaptureWaitsDeliveredValue;
    public long FilterDriverRowsValue;

    /// <summary>
    /// Stores every argument as given, including the two list references, so the new message shares
    /// those lists with whatever passed them in. Clone avoids that sharing by handing in freshly
    /// cloned lists. No argument is validated.
    /// </summary>
    public MonitoringHealth(pb::UnknownFieldSet _UnknownFields, long etwEvents, long etwEventsLost, int processIdentityCount, int sampleFrameCount, int fileAccumulatorCount, int networkAccumulatorCount, int gpuInstanceCount, int metadataEntryCount, long metadataBytes, long evictions, long collectionGaps, double serviceCpuPercent, long serviceWorkingSetBytes, long serviceManagedHeapBytes, long serviceHandleCount, int iconEntryCount, long discardedEvents, long discardedBytes, long droppedFrames, int effectiveRetentionSeconds, double metricsSnapshotMilliseconds, double metadataEnrichmentMilliseconds, double eventQueryMilliseconds, double serializationMilliseconds, long gcCollectionCount, pbc::RepeatedField<HealthCounter> etwEventsByType, pbc::RepeatedField<HealthCounter> etwEventsLostByType, long discardedIdentities, long operationRecords, long operationWindowsOpened, long operationWindowsSkipped, long operationEventsDropped, long filterCallbacks, long filterCallbacksDropped, long filterCaptureFailures, long filterCaptureStarts, long filterCapturesSuppressed, long filterCaptureMilliseconds, long filterCaptureEventsLost, long filterCallbacksUnattributed, long filterCaptureFileioEvents, long filterCaptureWaitsDelivered, long filterDriverRows)
    {
        UnknownFieldsValue = _UnknownFields;
        EtwEventsValue = etwEvents;
        EtwEventsLostValue = etwEventsLost;
        ProcessIdentityCountValue = processIdentityCount;
        SampleFrameCountValue = sampleFrameCount;
        FileAccumulatorCountValue = fileAccumulatorCount;
        NetworkAccumulatorCountValue = networkAccumulatorCount;
        GpuInstanceCountValue = gpuInstanceCount;
        MetadataEntryCountValue = metadataEntryCount;
        MetadataBytesValue = metadataBytes;
        EvictionsValue = evictions;
        CollectionGapsValue = collectionGaps;
        ServiceCpuPercentValue = serviceCpuPercent;
        ServiceWorkingSetBytesValue = serviceWorkingSetBytes;
        ServiceManagedHeapBytesValue = serviceManagedHeapBytes;
        ServiceHandleCountValue = serviceHandleCount;
        IconEntryCountValue = iconEntryCount;
        DiscardedEventsValue = discardedEvents;
        DiscardedBytesValue = discardedBytes;
        DroppedFramesValue = droppedFrames;
        EffectiveRetentionSecondsValue = effectiveRetentionSeconds;
        MetricsSnapshotMillisecondsValue = metricsSnapshotMilliseconds;
        MetadataEnrichmentMillisecondsValue = metadataEnrichmentMilliseconds;
        EventQueryMillisecondsValue = eventQueryMilliseconds;
        SerializationMillisecondsValue = serializationMilliseconds;
        GcCollectionCountValue = gcCollectionCount;
        // Assigned by reference. A null here surfaces only later, as an exception in the first
        // write, size, merge or clone call.
        EtwEventsByTypeValue = etwEventsByType;
        EtwEventsLostByTypeValue = etwEventsLostByType;
        DiscardedIdentitiesValue = discardedIdentities;
        OperationRecordsValue = operationRecords;
        OperationWindowsOpenedValue = operationWindowsOpened;
        OperationWindowsSkippedValue = operationWindowsSkipped;
        OperationEventsDroppedValue = operationEventsDropped;
        FilterCallbacksValue = filterCallbacks;
        FilterCallbacksDroppedValue = filterCallbacksDropped;
        FilterCaptureFailuresValue = filterCaptureFailures;
        FilterCaptureStartsValue = filterCaptureStarts;
        FilterCapturesSuppressedValue = filterCapturesSuppressed;
        FilterCaptureMillisecondsValue = filterCaptureMilliseconds;
        FilterCaptureEventsLostValue = filterCaptureEventsLost;
        FilterCallbacksUnattributedValue = filterCallbacksUnattributed;
        FilterCaptureFileioEventsValue = filterCaptureFileioEvents;
        FilterCaptureWaitsDeliveredValue = filterCaptureWaitsDelivered;
        FilterDriverRowsValue = filterDriverRows;
    }

    /// <summary>
    /// Explicit IDeepCloneable implementation, forwarding to the public Clone so both interfaces
    /// reach the same copy logic.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    MonitoringHealth pb::IDeepCloneable<MonitoringHealth>.Clone()
    {
        return Clone();
    }

    /// <summary>Gets or sets the unknown fields.</summary>
    public pb::UnknownFieldSet _UnknownFields { get => UnknownFieldsValue; set => UnknownFieldsValue = value; }

    /// <summary>
    /// Each property below is a plain pass-through to its backing field with no validation.
    /// Assigning a negative count or a NaN is accepted and later serialized as is.
    /// </summary>
    public long EtwEvents { get => EtwEventsValue; set => EtwEventsValue = value; }

    public long EtwEventsLost { get => EtwEventsLostValue; set => EtwEventsLostValue = value; }

    public int ProcessIdentityCount { get => ProcessIdentityCountValue; set => ProcessIdentityCountValue = value; }

    public int SampleFrameCount { get => SampleFrameCountValue; set => SampleFrameCountValue = value; }

    public int FileAccumulatorCount { get => FileAccumulatorCountValue; set => FileAccumulatorCountValue = value; }

    public int NetworkAccumulatorCount { get => NetworkAccumulatorCountValue; set => NetworkAccumulatorCountValue = value; }

    public int GpuInstanceCount { get => GpuInstanceCountValue; set => GpuInstanceCountValue = value; }

    public int MetadataEntryCount { get => MetadataEntryCountValue; set => MetadataEntryCountValue = value; }

    public long MetadataBytes { get => MetadataBytesValue; set => MetadataBytesValue = value; }

    public long Evictions { get => EvictionsValue; set => EvictionsValue = value; }

    public long CollectionGaps { get => CollectionGapsValue; set => CollectionGapsValue = value; }

    /// <summary>
    /// Any double, NaN and infinities included, is stored unchanged. See InternalWriteTo for how
    /// NaN interacts with the default check.
    /// </summary>
    public double ServiceCpuPercent { get => ServiceCpuPercentValue; set => ServiceCpuPercentValue = value; }

    public long ServiceWorkingSetBytes { get => ServiceWorkingSetBytesValue; set => ServiceWorkingSetBytesValue = value; }

    public long ServiceManagedHeapBytes { get => ServiceManagedHeapBytesValue; set => ServiceManagedHeapBytesValue = value; }

    public long ServiceHandleCount { get => ServiceHandleCountValue; set => ServiceHandleCountValue = value; }

    public int IconEntryCount { get => IconEntryCountValue; set => IconEntryCountValue = value; }

    public long DiscardedEvents { get => DiscardedEventsValue; set => DiscardedEventsValue = value; }

    public long DiscardedBytes { get => DiscardedBytesValue; set => DiscardedBytesValue = value; }

    public long DroppedFrames { get => DroppedFramesValue; set => DroppedFramesValue = value; }

    public int EffectiveRetentionSeconds { get => EffectiveRetentionSecondsValue; set => EffectiveRetentionSecondsValue = value; }

    public double MetricsSnapshotMilliseconds { get => MetricsSnapshotMillisecondsValue; set => MetricsSnapshotMillisecondsValue = value; }

    public double MetadataEnrichmentMilliseconds { get => MetadataEnrichmentMillisecondsValue; set => MetadataEnrichmentMillisecondsValue = value; }

    public double EventQueryMilliseconds { get => EventQueryMillisecondsValue; set => EventQueryMillisecondsValue = value; }

    public double SerializationMilliseconds { get => SerializationMillisecondsValue; set => SerializationMillisecondsValue = value; }

    public long GcCollectionCount { get => GcCollectionCountValue; set => GcCollectionCountValue = value; }

    /// <summary>
    /// Get-only: the list object is fixed for the message's life, and code that fills it must call
    /// Add on the returned list.
    /// </summary>
    public pbc::RepeatedField<HealthCounter> EtwEventsByType => EtwEventsByTypeValue;

    public pbc::RepeatedField<HealthCounter> EtwEventsLostByType => EtwEventsLostByTypeValue;

    public long DiscardedIdentities { get => DiscardedIdentitiesValue; set => DiscardedIdentitiesValue = value; }

    public long OperationRecords { get => OperationRecordsValue; set => OperationRecordsValue = value; }

    public long OperationWindowsOpened { get => OperationWindowsOpenedValue; set => OperationWindowsOpenedValue = value; }

    public long OperationWindowsSkipped { get => OperationWindowsSkippedValue; set => OperationWindowsSkippedValue = value; }

    public long OperationEventsDropped { get => OperationEventsDroppedValue; set => OperationEventsDroppedValue = value; }

    public long FilterCallbacks { get => FilterCallbacksValue; set => FilterCallbacksValue = value; }

    public long FilterCallbacksDropped { get => FilterCallbacksDroppedValue; set => FilterCallbacksDroppedValue = value; }

    public long FilterCaptureFailures { get => FilterCaptureFailuresValue; set => FilterCaptureFailuresValue = value; }

    public long FilterCaptureStarts { get => FilterCaptureStartsValue; set => FilterCaptureStartsValue = value; }

    public long FilterCapturesSuppressed { get => FilterCapturesSuppressedValue; set => FilterCapturesSuppressedValue = value; }

    public long FilterCaptureMilliseconds { get => FilterCaptureMillisecondsValue; set => FilterCaptureMillisecondsValue = value; }

    public long FilterCaptureEventsLost { get => FilterCaptureEventsLostValue; set => FilterCaptureEventsLostValue = value; }

    public long FilterCallbacksUnattributed { get => FilterCallbacksUnattributedValue; set => FilterCallbacksUnattributedValue = value; }

    public long FilterCaptureFileioEvents { get => FilterCaptureFileioEventsValue; set => FilterCaptureFileioEventsValue = value; }

    public long FilterCaptureWaitsDelivered { get => FilterCaptureWaitsDeliveredValue; set => FilterCaptureWaitsDeliveredValue = value; }

    public long FilterDriverRows { get => FilterDriverRowsValue; set => FilterDriverRowsValue = value; }

    /// <summary>
    /// Builds the text through F# printf formatting. The format string is fetched from
    /// ResourceDecoder by a numeric key and typed so that it takes one MonitoringHealth and yields
    /// a string.
    /// </summary>
    public override string ToString()
    {
        var format = new PrintfFormat<FSharpFunc<MonitoringHealth, string>, Unit, string, string, MonitoringHealth>(ResourceDecoder.LookupString(-1293266506));
        // PrintFormatToString returns a function expecting the message, and invoking it with this
        // produces the final text.
        return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<MonitoringHealth, string>>(format).Invoke(this);
    }

    /// <summary>
    /// Structural hash for IStructuralEquatable. All field handling is in
    /// DefaultFactories.HashMonitoringHealth, which receives the caller's comparer and a null third
    /// argument.
    /// </summary>
    public int GetHashCode(sc::IEqualityComparer comp)
    {
        return DefaultFactories.HashMonitoringHealth(comp, this, null);
    }

    /// <summary>
    /// Uses F#'s generic equality comparer, so plain hashing and the comparer-based overload go
    /// through the same helper.
    /// </summary>
    public sealed override int GetHashCode()
    {
        return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
    }

    /// <summary>
    /// Comparer-based equality is delegated entirely to DefaultFactories.MonitoringHealthEquals2.
    /// Unlike Equals(MonitoringHealth), it performs no null check of its own here.
    /// </summary>
    public bool Equals(MonitoringHealth obj, sc::IEqualityComparer comp)
    {
        return DefaultFactories.MonitoringHealthEquals2(this, obj, comp, null);
    }

    /// <summary>
    /// Any object that is not a MonitoringHealth compares unequal, and null is included because the
    /// type pattern fails for null.
    /// </summary>
    public bool Equals(object obj, sc::IEqualityComparer comp)
    {
        if (obj is MonitoringHealth other)
        {
            return Equals(other, comp);
        }
        return false;
    }

    /// <summary>
    /// Produces an independent copy through the full constructor, passing every field in the
    /// constructor's parameter order. A field added to the class must be added here in the matching
    /// slot, or the copy will silently miss it.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MonitoringHealth Clone()
    {
        // UnknownFieldSet.Clone and the list Clone calls give the copy its own containers. Adding
        // to or merging into the copy therefore leaves the original's lists and unknown fields
        // untouched. The scalars are value types and copy by assignment.
        return new MonitoringHealth(pb::UnknownFieldSet.Clone(UnknownFieldsValue), EtwEventsValue, EtwEventsLostValue, ProcessIdentityCountValue, SampleFrameCountValue, FileAccumulatorCountValue, NetworkAccumulatorCountValue, GpuInstanceCountValue, MetadataEntryCountValue, MetadataBytesValue, EvictionsValue, CollectionGapsValue, ServiceCpuPercentValue, ServiceWorkingSetBytesValue, ServiceManagedHeapBytesValue, ServiceHandleCountValue, IconEntryCountValue, DiscardedEventsValue, DiscardedBytesValue, DroppedFramesValue, EffectiveRetentionSecondsValue, MetricsSnapshotMillisecondsValue, MetadataEnrichmentMillisecondsValue, EventQueryMillisecondsValue, SerializationMillisecondsValue, GcCollectionCountValue, EtwEventsByTypeValue.Clone(), EtwEventsLostByTypeValue.Clone(), DiscardedIdentitiesValue, OperationRecordsValue, OperationWindowsOpenedValue, OperationWindowsSkippedValue, OperationEventsDroppedValue, FilterCallbacksValue, FilterCallbacksDroppedValue, FilterCaptureFailuresValue, FilterCaptureStartsValue, FilterCapturesSuppressedValue, FilterCaptureMillisecondsValue, FilterCaptureEventsLostValue, FilterCallbacksUnattributedValue, FilterCaptureFileioEventsValue, FilterCaptureWaitsDeliveredValue, FilterDriverRowsValue);
    }

    /// <summary>
    /// Writes fields in ascending field-number order, each as a tag followed by its value, skipping
    /// any scalar equal to the default instance. The two lists are written in their field-number
    /// position between field 25 and field 28, and unknown fields go last.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    internal void InternalWriteTo(ref pb::WriteContext output)
    {
        // The default instance is fetched once per call and read for every comparison. Whatever
        // values it holds are the ones that are left off the wire entirely.
        var defaults = DefaultFactories.MonitoringHealthDefault.Value;
        // Tag 8 is field 1 shifted left by three with wire type 0 (varint): 1 << 3 | 0 = 8.
        if (EtwEventsValue != defaults.EtwEventsValue)
        {
            output.WriteRawTag(8);
            // WriteInt64 emits a varint of seven bits per byte, so values 0 to 127 take one byte
            // and larger ones take more.
            output.WriteInt64(EtwEventsValue);
        }
        if (EtwEventsLostValue != defaults.EtwEventsLostValue)
        {
            output.WriteRawTag(16);
            output.WriteInt64(EtwEventsLostValue);
        }
        if (ProcessIdentityCountValue != defaults.ProcessIdentityCountValue)
        {
            output.WriteRawTag(24);
            output.WriteInt32(ProcessIdentityCountValue);
        }
        if (SampleFrameCountValue != defaults.SampleFrameCountValue)
        {
            output.WriteRawTag(32);
            output.WriteInt32(SampleFrameCountValue);
        }
        if (FileAccumulatorCountValue != defaults.FileAccumulatorCountValue)
        {
            output.WriteRawTag(40);
            output.WriteInt32(FileAccumulatorCountValue);
        }
        if (NetworkAccumulatorCountValue != defaults.NetworkAccumulatorCountValue)
        {
            output.WriteRawTag(48);
            output.WriteInt32(NetworkAccumulatorCountValue);
        }
        if (GpuInstanceCountValue != defaults.GpuInstanceCountValue)
        {
            output.WriteRawTag(56);
            output.WriteInt32(GpuInstanceCountValue);
        }
        if (MetadataEntryCountValue != defaults.MetadataEntryCountValue)
        {
            output.WriteRawTag(64);
            output.WriteInt32(MetadataEntryCountValue);
        }
        if (MetadataBytesValue != defaults.MetadataBytesValue)
        {
            output.WriteRawTag(72);
            output.WriteInt64(MetadataBytesValue);
        }
        if (EvictionsValue != defaults.EvictionsValue)
        {
            output.WriteRawTag(80);
            output.WriteInt64(EvictionsValue);
        }
        if (CollectionGapsValue != defaults.CollectionGapsValue)
        {
            output.WriteRawTag(88);
            output.WriteInt64(CollectionGapsValue);
        }
        // For a double, NaN compares unequal to every value, including another NaN. A NaN is
        // therefore always written, even if the default is NaN too.
        if (ServiceCpuPercentValue != defaults.ServiceCpuPercentValue)
        {
            // Tag 97 is field 12 with wire type 1, the fixed 64-bit form: 12 << 3 | 1 = 97.
            output.WriteRawTag(97);
            output.WriteDouble(ServiceCpuPercentValue);
        }
        if (ServiceWorkingSetBytesValue != defaults.ServiceWorkingSetBytesValue)
        {
            output.WriteRawTag(104);
            output.WriteInt64(ServiceWorkingSetBytesValue);
        }
        if (ServiceManagedHeapBytesValue != defaults.ServiceManagedHeapBytesValue)
        {
            output.WriteRawTag(112);
            output.WriteInt64(ServiceManagedHeapBytesValue);
        }
        if (ServiceHandleCountValue != defaults.ServiceHandleCountValue)
        {
            // Tag 120 is field 15 (15 << 3), the last field number whose tag fits in a single
            // byte.
            output.WriteRawTag(120);
            output.WriteInt64(ServiceHandleCountValue);
        }
        if (IconEntryCountValue != defaults.IconEntryCountValue)
        {
            // Field 16 gives tag 16 << 3 = 128, which no longer fits in seven bits. It is written
            // as the two varint bytes 128 and 1: the low seven bits are 0 with the continuation
            // bit set, then 128 >> 7 = 1.
            output.WriteRawTag(128, 1);
            output.WriteInt32(IconEntryCountValue);
        }
        if (DiscardedEventsValue != defaults.DiscardedEventsValue)
        {
            output.WriteRawTag(136, 1);
            output.WriteInt64(DiscardedEventsValue);
        }
        if (DiscardedBytesValue != defaults.DiscardedBytesValue)
        {
            output.WriteRawTag(144, 1);
            output.WriteInt64(DiscardedBytesValue);
        }
        if (DroppedFramesValue != defaults.DroppedFramesValue)
        {
            output.WriteRawTag(152, 1);
            output.WriteInt64(DroppedFramesValue);
        }
        if (EffectiveRetentionSecondsValue != defaults.EffectiveRetentionSecondsValue)
        {
            output.WriteRawTag(160, 1);
            output.WriteInt32(EffectiveRetentionSecondsValue);
        }
        if (MetricsSnapshotMillisecondsValue != defaults.MetricsSnapshotMillisecondsValue)
        {
            output.WriteRawTag(169, 1);
            output.WriteDouble(MetricsSnapshotMillisecondsValue);
        }
        if (MetadataEnrichmentMillisecondsValue != defaults.MetadataEnrichmentMillisecondsValue)
        {
            output.WriteRawTag(177, 1);
            output.WriteDouble(MetadataEnrichmentMillisecondsValue);
        }
        if (EventQueryMillisecondsValue != defaults.EventQueryMillisecondsValue)
        {
            output.WriteRawTag(185, 1);
            output.WriteDouble(EventQueryMillisecondsValue);
        }
        if (SerializationMillisecondsValue != defaults.SerializationMillisecondsValue)
        {
            output.WriteRawTag(193, 1);
            output.WriteDouble(SerializationMillisecondsValue);
        }
        if (GcCollectionCountValue != defaults.GcCollectionCountValue)
        {
            // Tag 200 is field 25 as a varint. Since 200 = 72 + 128, the varint bytes are 72 | 128
            // = 200 and then 1.
            output.WriteRawTag(200, 1);
            output.WriteInt64(GcCollectionCountValue);
        }
        // The codec supplies the tag and encoding for each element, and an empty list writes
        // nothing. The parse switch reads this list back under tag 210 (field 26, wire type 2), so
        // the codec must produce that tag.
        EtwEventsByTypeValue.WriteTo(ref output, DefaultFactories.HealthCounterCodec.Value);
        // Uses the same pattern with a separate codec from DefaultFactories. The parse switch
        // reads this list back under tag 218 (field 27, wire type 2), so this codec's tag has to
        // match that case.
        EtwEventsLostByTypeValue.WriteTo(ref output, DefaultFactories.HealthCounterListCodec.Value);
        if (DiscardedIdentitiesValue != defaults.DiscardedIdentitiesValue)
        {
            output.WriteRawTag(224, 1);
            output.WriteInt64(DiscardedIdentitiesValue);
        }
        if (OperationRecordsValue != defaults.OperationRecordsValue)
        {
            output.WriteRawTag(232, 1);
            output.WriteInt64(OperationRecordsValue);
        }
        if (OperationWindowsOpenedValue != defaults.OperationWindowsOpenedValue)
        {
            output.WriteRawTag(240, 1);
            output.WriteInt64(OperationWindowsOpenedValue);
        }
        if (OperationWindowsSkippedValue != defaults.OperationWindowsSkippedValue)
        {
            output.WriteRawTag(248, 1);
            output.WriteInt64(OperationWindowsSkippedValue);
        }
        if (OperationEventsDroppedValue != defaults.OperationEventsDroppedValue)
        {
            // Field 32 gives tag 256, encoded as 128 (low seven bits 0 plus continuation) and then
            // 2 (256 >> 7).
            output.WriteRawTag(128, 2);
            output.WriteInt64(OperationEventsDroppedValue);
        }
        if (FilterCallbacksValue != defaults.FilterCallbacksValue)
        {
            output.WriteRawTag(136, 2);
            output.WriteInt64(FilterCallbacksValue);
        }
        if (FilterCallbacksDroppedValue != defaults.FilterCallbacksDroppedValue)
        {
            output.WriteRawTag(144, 2);
            output.WriteInt64(FilterCallbacksDroppedValue);
        }
        if (FilterCaptureFailuresValue != defaults.FilterCaptureFailuresValue)
        {
            output.WriteRawTag(152, 2);
            output.WriteInt64(FilterCaptureFailuresValue);
        }
        if (FilterCaptureStartsValue != defaults.FilterCaptureStartsValue)
        {
            output.WriteRawTag(160, 2);
            output.WriteInt64(FilterCaptureStartsValue);
        }
        if (FilterCapturesSuppressedValue != defaults.FilterCapturesSuppressedValue)
        {
            output.WriteRawTag(168, 2);
            output.WriteInt64(FilterCapturesSuppressedValue);
        }
        if (FilterCaptureMillisecondsValue != defaults.FilterCaptureMillisecondsValue)
        {
            output.WriteRawTag(176, 2);
            output.WriteInt64(FilterCaptureMillisecondsValue);
        }
        if (FilterCaptureEventsLostValue != defaults.FilterCaptureEventsLostValue)
        {
            output.WriteRawTag(184, 2);
            output.WriteInt64(FilterCaptureEventsLostValue);
        }
        if (FilterCallbacksUnattributedValue != defaults.FilterCallbacksUnattributedValue)
        {
            output.WriteRawTag(192, 2);
            output.WriteInt64(FilterCallbacksUnattributedValue);
        }
        if (FilterCaptureFileioEventsValue != defaults.FilterCaptureFileioEventsValue)
        {
            output.WriteRawTag(208, 2);
            output.WriteInt64(FilterCaptureFileioEventsValue);
        }
        if (FilterCaptureWaitsDeliveredValue != defaults.FilterCaptureWaitsDeliveredValue)
        {
            output.WriteRawTag(216, 2);
            output.WriteInt64(FilterCaptureWaitsDeliveredValue);
        }
        if (FilterDriverRowsValue != defaults.FilterDriverRowsValue)
        {
            output.WriteRawTag(224, 2);
            output.WriteInt64(FilterDriverRowsValue);
        }
        // Unknown fields are re-emitted after all known ones. Parsing and rewriting a message
        // keeps data this class does not map, though those bytes end up after the known fields.
        if (UnknownFieldsValue != null)
        {
            UnknownFieldsValue.WriteTo(ref output);
        }
    }

    /// <summary>
    /// Mirrors InternalWriteTo check for check. Each term is the tag length plus the value length,
    /// and the total must equal the bytes the writer produces, or a caller that presizes a buffer
    /// from this figure will not match the output.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    internal int CalculateSize()
    {
        // Compares against the same default instance as the writer, so both skip the same fields.
        var defaults = DefaultFactories.MonitoringHealthDefault.Value;
        int size = 0;
        if (EtwEventsValue != defaults.EtwEventsValue)
        {
            // Fields 1 to 15 have one-byte tags, and a varint takes one byte per seven bits. For
            // example, EtwEvents = 300 needs two bytes, so this adds 1 + 2 = 3. A negative Int64
            // or Int32 is sign-extended and always takes ten bytes.
            size += 1 + pb::CodedOutputStream.ComputeInt64Size(EtwEventsValue);
        }
        if (EtwEventsLostValue != defaults.EtwEventsLostValue)
        {
            size += 1 + pb::CodedOutputStream.ComputeInt64Size(EtwEventsLostValue);
        }
        if (ProcessIdentityCountValue != defaults.ProcessIdentityCountValue)
        {
            size += 1 + pb::CodedOutputStream.ComputeInt32Size(ProcessIdentityCountValue);
        }
        if (SampleFrameCountValue != defaults.SampleFrameCountValue)
        {
            size += 1 + pb::CodedOutputStream.ComputeInt32Size(SampleFrameCountValue);
        }
        if (FileAccumulatorCountValue != defaults.FileAccumulatorCountValue)
        {
            size += 1 + pb::CodedOutputStream.ComputeInt32Size(FileAccumulatorCountValue);
        }
        if (NetworkAccumulatorCountValue != defaults.NetworkAccumulatorCountValue)
        {
            size += 1 + pb::CodedOutputStream.ComputeInt32Size(NetworkAccumulatorCountValue);
        }
        if (GpuInstanceCountValue != defaults.GpuInstanceCountValue)
        {
            size += 1 + pb::CodedOutputStream.ComputeInt32Size(GpuInstanceCountValue);
        }
        if (MetadataEntryCountValue != defaults.MetadataEntryCountValue)
        {
            size += 1 + pb::CodedOutputStream.ComputeInt32Size(MetadataEntryCountValue);
        }
        if (MetadataBytesValue != defaults.MetadataBytesValue)
        {
            size += 1 + pb::CodedOutputStream.ComputeInt64Size(MetadataBytesValue);
        }
        if (EvictionsValue != defaults.EvictionsValue)
        {
            size += 1 + pb::CodedOutputStream.ComputeInt64Size(EvictionsValue);
        }
        if (CollectionGapsValue != defaults.CollectionGapsValue)
        {
            size += 1 + pb::CodedOutputStream.ComputeInt64Size(CollectionGapsValue);
        }
        if (ServiceCpuPercentValue != defaults.ServiceCpuPercentValue)
        {
            // A double always occupies 8 bytes after its one-byte tag, whatever its value.
            size += 1 + 8;
        }
        if (ServiceWorkingSetBytesValue != defaults.ServiceWorkingSetBytesValue)
        {
            size += 1 + pb::CodedOutputStream.ComputeInt64Size(ServiceWorkingSetBytesValue);
        }
        if (ServiceManagedHeapBytesValue != defaults.ServiceManagedHeapBytesValue)
        {
            size += 1 + pb::CodedOutputStream.ComputeInt64Size(ServiceManagedHeapBytesValue);
        }
        if (ServiceHandleCountValue != defaults.ServiceHandleCountValue)
        {
            size += 1 + pb::CodedOutputStream.ComputeInt64Size(ServiceHandleCountValue);
        }
        if (IconEntryCountValue != defaults.IconEntryCountValue)
        {
            // From field 16 on, tags take two bytes, matching the two-byte WriteRawTag calls in
            // the writer.
            size += 2 + pb::CodedOutputStream.ComputeInt32Size(IconEntryCountValue);
        }
        if (DiscardedEventsValue != defaults.DiscardedEventsValue)
        {
            size += 2 + pb::CodedOutputStream.ComputeInt64Size(DiscardedEventsValue);
        }
        if (DiscardedBytesValue != defaults.DiscardedBytesValue)
        {
            size += 2 + pb::CodedOutputStream.ComputeInt64Size(DiscardedBytesValue);
        }
        if (DroppedFramesValue != defaults.DroppedFramesValue)
        {
            size += 2 + pb::CodedOutputStream.ComputeInt64Size(DroppedFramesValue);
        }
        if (EffectiveRetentionSecondsValue != defaults.EffectiveRetentionSecondsValue)
        {
            size += 2 + pb::CodedOutputStream.ComputeInt32Size(EffectiveRetentionSecondsValue);
        }
        if (MetricsSnapshotMillisecondsValue != defaults.MetricsSnapshotMillisecondsValue)
        {
            // Two tag bytes plus the fixed 8-byte double make 10 bytes whenever the value differs
            // from the default.
            size += 2 + 8;
        }
        if (MetadataEnrichmentMillisecondsValue != defaults.MetadataEnrichmentMillisecondsValue)
        {
            size += 2 + 8;
        }
        if (EventQueryMillisecondsValue != defaults.EventQueryMillisecondsValue)
        {
            size += 2 + 8;
        }
        if (SerializationMillisecondsValue != defaults.SerializationMillisecondsValue)
        {
            size += 2 + 8;
        }
        if (GcCollectionCountValue != defaults.GcCollectionCountValue)
        {
            size += 2 + pb::CodedOutputStream.ComputeInt64Size(GcCollectionCountValue);
        }
        // The list sizes come from the same codecs the writer uses and cover each element's
        // encoding. An empty list adds zero.
        size += EtwEventsByTypeValue.CalculateSize(DefaultFactories.HealthCounterCodec.Value);
        size += EtwEventsLostByTypeValue.CalculateSize(DefaultFactories.HealthCounterListCodec.Value);
        if (DiscardedIdentitiesValue != defaults.DiscardedIdentitiesValue)
        {
            size += 2 + pb::CodedOutputStream.ComputeInt64Size(DiscardedIdentitiesValue);
        }
        if (OperationRecordsValue != defaults.OperationRecordsValue)
        {
            size += 2 + pb::CodedOutputStream.ComputeInt64Size(OperationRecordsValue);
        }
        if (OperationWindowsOpenedValue != defaults.OperationWindowsOpenedValue)
        {
            size += 2 + pb::CodedOutputStream.ComputeInt64Size(OperationWindowsOpenedValue);
        }
        if (OperationWindowsSkippedValue != defaults.OperationWindowsSkippedValue)
        {
            size += 2 + pb::CodedOutputStream.ComputeInt64Size(OperationWindowsSkippedValue);
        }
        if (OperationEventsDroppedValue != defaults.OperationEventsDroppedValue)
        {
            size += 2 + pb::CodedOutputStream.ComputeInt64Size(OperationEventsDroppedValue);
        }
        if (FilterCallbacksValue != defaults.FilterCallbacksValue)
        {
            size += 2 + pb::CodedOutputStream.ComputeInt64Size(FilterCallbacksValue);
        }
        if (FilterCallbacksDroppedValue != defaults.FilterCallbacksDroppedValue)
        {
            size += 2 + pb::CodedOutputStream.ComputeInt64Size(FilterCallbacksDroppedValue);
        }
        if (FilterCaptureFailuresValue != defaults.FilterCaptureFailuresValue)
        {
            size += 2 + pb::CodedOutputStream.ComputeInt64Size(FilterCaptureFailuresValue);
        }
        if (FilterCaptureStartsValue != defaults.FilterCaptureStartsValue)
        {
            size += 2 + pb::CodedOutputStream.ComputeInt64Size(FilterCaptureStartsValue);
        }
        if (FilterCapturesSuppressedValue != defaults.FilterCapturesSuppressedValue)
        {
            size += 2 + pb::CodedOutputStream.ComputeInt64Size(FilterCapturesSuppressedValue);
        }
        if (FilterCaptureMillisecondsValue != defaults.FilterCaptureMillisecondsValue)
        {
            size += 2 + pb::CodedOutputStream.ComputeInt64Size(FilterCaptureMillisecondsValue);
        }
        if (FilterCaptureEventsLostValue != defaults.FilterCaptureEventsLostValue)
        {
            size += 2 + pb::CodedOutputStream.ComputeInt64Size(FilterCaptureEventsLostValue);
        }
        if (FilterCallbacksUnattributedValue != defaults.FilterCallbacksUnattributedValue)
        {
            size += 2 + pb::CodedOutputStream.ComputeInt64Size(FilterCallbacksUnattributedValue);
        }
        if (FilterCaptureFileioEventsValue != defaults.FilterCaptureFileioEventsValue)
        {
            size += 2 + pb::CodedOutputStream.ComputeInt64Size(FilterCaptureFileioEventsValue);
        }
        if (FilterCaptureWaitsDeliveredValue != defaults.FilterCaptureWaitsDeliveredValue)
        {
            size += 2 + pb::CodedOutputStream.ComputeInt64Size(FilterCaptureWaitsDeliveredValue);
        }
        if (FilterDriverRowsValue != defaults.FilterDriverRowsValue)
        {
            size += 2 + pb::CodedOutputStream.ComputeInt64Size(FilterDriverRowsValue);
        }
        // Unknown-field bytes are counted only when the set exists, matching the null check before
        // they are written.
        if (UnknownFieldsValue != null)
        {
            size += UnknownFieldsValue.CalculateSize();
        }
        return size;
    }

    /// <summary>
    /// Folds another message into this one. A scalar is copied only when the other side's value
    /// differs from the default, so a default there never overwrites a value here. Lists are
    /// appended and unknown fields are combined. For example, if this has Evictions = 5 and other
    /// holds the default, it stays 5; if other holds 7, it becomes 7.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    internal void MergeFrom(MonitoringHealth other)
    {
        // Read once and reused for every field check, as in the writer.
        var defaults = DefaultFactories.MonitoringHealthDefault.Value;
        if (other.EtwEventsValue != defaults.EtwEventsValue)
        {
            EtwEvents = other.EtwEventsValue;
        }
        if (other.EtwEventsLostValue != defaults.EtwEventsLostValue)
        {
            EtwEventsLost = other.EtwEventsLostValue;
        }
        if (other.ProcessIdentityCountValue != defaults.ProcessIdentityCountValue)
        {
            ProcessIdentityCount = other.ProcessIdentityCountValue;
        }
        if (other.SampleFrameCountValue != defaults.SampleFrameCountValue)
        {
            SampleFrameCount = other.SampleFrameCountValue;
        }
        if (other.FileAccumulatorCountValue != defaults.FileAccumulatorCountValue)
        {
            FileAccumulatorCount = other.FileAccumulatorCountValue;
        }
        if (other.NetworkAccumulatorCountValue != defaults.NetworkAccumulatorCountValue)
        {
            NetworkAccumulatorCount = other.NetworkAccumulatorCountValue;
        }
        if (other.GpuInstanceCountValue != defaults.GpuInstanceCountValue)
        {
            GpuInstanceCount = other.GpuInstanceCountValue;
        }
        if (other.MetadataEntryCountValue != defaults.MetadataEntryCountValue)
        {
            MetadataEntryCount = other.MetadataEntryCountValue;
        }
        if (other.MetadataBytesValue != defaults.MetadataBytesValue)
        {
            MetadataBytes = other.MetadataBytesValue;
        }
        if (other.EvictionsValue != defaults.EvictionsValue)
        {
            Evictions = other.EvictionsValue;
        }
        if (other.CollectionGapsValue != defaults.CollectionGapsValue)
        {
            CollectionGaps = other.CollectionGapsValue;
        }
        if (other.ServiceCpuPercentValue != defaults.ServiceCpuPercentValue)
        {
            ServiceCpuPercent = other.ServiceCpuPercentValue;
        }
        if (other.ServiceWorkingSetBytesValue != defaults.ServiceWorkingSetBytesValue)
        {
            ServiceWorkingSetBytes = other.ServiceWorkingSetBytesValue;
        }
        if (other.ServiceManagedHeapBytesValue != defaults.ServiceManagedHeapBytesValue)
        {
            ServiceManagedHeapBytes = other.ServiceManagedHeapBytesValue;
        }
        if (other.ServiceHandleCountValue != defaults.ServiceHandleCountValue)
        {
            ServiceHandleCount = other.ServiceHandleCountValue;
        }
        if (other.IconEntryCountValue != defaults.IconEntryCountValue)
        {
            IconEntryCount = other.IconEntryCountValue;
        }
        if (other.DiscardedEventsValue != defaults.DiscardedEventsValue)
        {
            DiscardedEvents = other.DiscardedEventsValue;
        }
        if (other.DiscardedBytesValue != defaults.DiscardedBytesValue)
        {
            DiscardedBytes = other.DiscardedBytesValue;
        }
        if (other.DroppedFramesValue != defaults.DroppedFramesValue)
        {
            DroppedFrames = other.DroppedFramesValue;
        }
        if (other.EffectiveRetentionSecondsValue != defaults.EffectiveRetentionSecondsValue)
        {
            EffectiveRetentionSeconds = other.EffectiveRetentionSecondsValue;
        }
        if (other.MetricsSnapshotMillisecondsValue != defaults.MetricsSnapshotMillisecondsValue)
        {
            MetricsSnapshotMilliseconds = other.MetricsSnapshotMillisecondsValue;
        }
        if (other.MetadataEnrichmentMillisecondsValue != defaults.MetadataEnrichmentMillisecondsValue)
        {
            MetadataEnrichmentMilliseconds = other.MetadataEnrichmentMillisecondsValue;
        }
        if (other.EventQueryMillisecondsValue != defaults.EventQueryMillisecondsValue)
        {
            EventQueryMilliseconds = other.EventQueryMillisecondsValue;
        }
        if (other.SerializationMillisecondsValue != defaults.SerializationMillisecondsValue)
        {
            SerializationMilliseconds = other.SerializationMillisecondsValue;
        }
        if (other.GcCollectionCountValue != defaults.GcCollectionCountValue)
        {
            GcCollectionCount = other.GcCollectionCountValue;
        }
        // Lists accumulate rather than replace: merging a message with three entries into one with
        // two leaves five. other must have non-null lists, just like this one.
        EtwEventsByTypeValue.Add(other.EtwEventsByTypeValue);
        EtwEventsLostByTypeValue.Add(other.EtwEventsLostByTypeValue);
        if (other.DiscardedIdentitiesValue != defaults.DiscardedIdentitiesValue)
        {
            DiscardedIdentities = other.DiscardedIdentitiesValue;
        }
        if (other.OperationRecordsValue != defaults.OperationRecordsValue)
        {
            OperationRecords = other.OperationRecordsValue;
        }
        if (other.OperationWindowsOpenedValue != defaults.OperationWindowsOpenedValue)
        {
            OperationWindowsOpened = other.OperationWindowsOpenedValue;
        }
        if (other.OperationWindowsSkippedValue != defaults.OperationWindowsSkippedValue)
        {
            OperationWindowsSkipped = other.OperationWindowsSkippedValue;
        }
        if (other.OperationEventsDroppedValue != defaults.OperationEventsDroppedValue)
        {
            OperationEventsDropped = other.OperationEventsDroppedValue;
        }
        if (other.FilterCallbacksValue != defaults.FilterCallbacksValue)
        {
            FilterCallbacks = other.FilterCallbacksValue;
        }
        if (other.FilterCallbacksDroppedValue != defaults.FilterCallbacksDroppedValue)
        {
            FilterCallbacksDropped = other.FilterCallbacksDroppedValue;
        }
        if (other.FilterCaptureFailuresValue != defaults.FilterCaptureFailuresValue)
        {
            FilterCaptureFailures = other.FilterCaptureFailuresValue;
        }
        if (other.FilterCaptureStartsValue != defaults.FilterCaptureStartsValue)
        {
            FilterCaptureStarts = other.FilterCaptureStartsValue;
        }
        if (other.FilterCapturesSuppressedValue != defaults.FilterCapturesSuppressedValue)
        {
            FilterCapturesSuppressed = other.FilterCapturesSuppressedValue;
        }
        if (other.FilterCaptureMillisecondsValue != defaults.FilterCaptureMillisecondsValue)
        {
            FilterCaptureMilliseconds = other.FilterCaptureMillisecondsValue;
        }
        if (other.FilterCaptureEventsLostValue != defaults.FilterCaptureEventsLostValue)
        {
            FilterCaptureEventsLost = other.FilterCaptureEventsLostValue;
        }
        if (other.FilterCallbacksUnattributedValue != defaults.FilterCallbacksUnattributedValue)
        {
            FilterCallbacksUnattributed = other.FilterCallbacksUnattributedValue;
        }
        if (other.FilterCaptureFileioEventsValue != defaults.FilterCaptureFileioEventsValue)
        {
            FilterCaptureFileioEvents = other.FilterCaptureFileioEventsValue;
        }
        if (other.FilterCaptureWaitsDeliveredValue != defaults.FilterCaptureWaitsDeliveredValue)
        {
            FilterCaptureWaitsDelivered = other.FilterCaptureWaitsDeliveredValue;
        }
        if (other.FilterDriverRowsValue != defaults.FilterDriverRowsValue)
        {
            FilterDriverRows = other.FilterDriverRowsValue;
        }
        // UnknownFieldSet.MergeFrom returns the combined set, which is assigned back because the
        // stored set may be null before the merge.
        _UnknownFields = pb::UnknownFieldSet.MergeFrom(UnknownFieldsValue, other.UnknownFieldsValue);
    }

    /// <summary>
    /// Reads tag after tag from the parse context and assigns each recognized field into the
    /// existing values without clearing them first. A scalar seen twice keeps its last value, while
    /// list tags append.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    internal void InternalMergeFrom(ref pb::ParseContext input)
    {
        uint tag;
        // ReadTag returns 0 at the end of the current input or message limit, which ends the loop.
        while ((tag = input.ReadTag()) != 0)
        {
            // Each case matches the full tag, meaning field number and wire type together. A known
            // field number arriving with a different wire type falls through to default and is
            // stored as an unknown field.
            switch (tag)
            {
                // Values are assigned through the properties, which write the same backing fields
                // the writer reads.
                case 8: EtwEvents = input.ReadInt64(); break;
                case 16: EtwEventsLost = input.ReadInt64(); break;
                case 24: ProcessIdentityCount = input.ReadInt32(); break;
                case 32: SampleFrameCount = input.ReadInt32(); break;
                case 40: FileAccumulatorCount = input.ReadInt32(); break;
                case 48: NetworkAccumulatorCount = input.ReadInt32(); break;
                case 56: GpuInstanceCount = input.ReadInt32(); break;
                case 64: MetadataEntryCount = input.ReadInt32(); break;
                case 72: MetadataBytes = input.ReadInt64(); break;
                case 80: Evictions = input.ReadInt64(); break;
                case 88: CollectionGaps = input.ReadInt64(); break;
                // Tag 97 expects the fixed 8-byte form that InternalWriteTo produces for this
                // double.
                case 97: ServiceCpuPercent = input.ReadDouble(); break;
                case 104: ServiceWorkingSetBytes = input.ReadInt64(); break;
                case 112: ServiceManagedHeapBytes = input.ReadInt64(); break;
                case 120: ServiceHandleCount = input.ReadInt64(); break;
                // Tags from 128 up are compared as their decoded numeric value, not as the two
                // bytes the writer emits: the bytes 128 and 1 read back as 128.
                case 128: IconEntryCount = input.ReadInt32(); break;
                case 136: DiscardedEvents = input.ReadInt64(); break;
                case 144: DiscardedBytes = input.ReadInt64(); break;
                case 152: DroppedFrames = input.ReadInt64(); break;
                case 160: EffectiveRetentionSeconds = input.ReadInt32(); break;
                case 169: MetricsSnapshotMilliseconds = input.ReadDouble(); break;
                case 177: MetadataEnrichmentMilliseconds = input.ReadDouble(); break;
                case 185: EventQueryMilliseconds = input.ReadDouble(); break;
                case 193: SerializationMilliseconds = input.ReadDouble(); break;
                case 200: GcCollectionCount = input.ReadInt64(); break;
                // A length-delimited tag (210 is field 26, wire type 2). AddEntriesFrom reads
                // elements with the codec and appends them, so repeated occurrences build up the
                // list.
                case 210: EtwEventsByTypeValue.AddEntriesFrom(ref input, DefaultFactories.HealthCounterCodec.Value); break;
                case 218: EtwEventsLostByTypeValue.AddEntriesFrom(ref input, DefaultFactories.HealthCounterListCodec.Value); break;
                case 224: DiscardedIdentities = input.ReadInt64(); break;
                case 232: OperationRecords = input.ReadInt64(); break;
                case 240: OperationWindowsOpened = input.ReadInt64(); break;
                case 248: OperationWindowsSkipped = input.ReadInt64(); break;
                // Tag 256 is field 32 as a varint, the value the two-byte sequence 128, 2 decodes
                // to.
                case 256: OperationEventsDropped = input.ReadInt64(); break;
                case 264: FilterCallbacks = input.ReadInt64(); break;
                case 272: FilterCallbacksDropped = input.ReadInt64(); break;
                case 280: FilterCaptureFailures = input.ReadInt64(); break;
                case 288: FilterCaptureStarts = input.ReadInt64(); break;
                case 296: FilterCapturesSuppressed = input.ReadInt64(); break;
                case 304: FilterCaptureMilliseconds = input.ReadInt64(); break;
                case 312: FilterCaptureEventsLost = input.ReadInt64(); break;
                case 320: FilterCallbacksUnattributed = input.ReadInt64(); break;
                case 336: FilterCaptureFileioEvents = input.ReadInt64(); break;
                case 344: FilterCaptureWaitsDelivered = input.ReadInt64(); break;
                case 352: FilterDriverRows = input.ReadInt64(); break;
                default:
                    // Any other tag, including field numbers with no case here, is read as an
                    // unknown field and kept. MergeFieldFrom returns the set, creating one when
                    // the stored set is null.
                    _UnknownFields = pb::UnknownFieldSet.MergeFieldFrom(UnknownFieldsValue, ref input);
                    break;
            }
        }
    }

    /// <summary>
    /// IBufferMessage entry for the library's buffer-based parser, forwarding unchanged.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext ctx)
    {
        InternalMergeFrom(ref ctx);
    }

    /// <summary>
    /// Writer counterpart, which the library calls with a write context positioned where this
    /// message's bytes go.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext ctx)
    {
        InternalWriteTo(ref ctx);
    }

    /// <summary>
    /// Typed merge entry point, forwarding to the internal MergeFrom.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IMessage<MonitoringHealth>.MergeFrom(MonitoringHealth other)
    {
        MergeFrom(other);
    }

    /// <summary>
    /// Library-facing size query. It simply forwards, so it returns the same figure as the internal
    /// method.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    int pb::IMessage.CalculateSize()
    {
        return CalculateSize();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IMessage.MergeFrom(pb::CodedInputStream input)
    {
        // ReadRawMessage routes IBufferMessage implementations to InternalMergeFrom, so streams
        // and buffers share one parser.
        input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IMessage.WriteTo(pb::CodedOutputStream output)
    {
        // WriteRawMessage likewise reaches InternalWriteTo through IBufferMessage.
        output.WriteRawMessage(this);
    }

    /// <summary>
    /// Reflection descriptor taken by position: index 9 of the message types in the lazily built
    /// file descriptor held by DefaultFactories, unwrapped through two Value calls. If message
    /// order in that descriptor changes, this index must follow, or reflection will describe a
    /// different message.
    /// </summary>
    pbr::MessageDescriptor pb::IMessage.Descriptor => DefaultFactories.DescriptorHolder.Value.Value.MessageTypes[9];

    /// <summary>
    /// Checks unknown fields first through F#'s ER equality, then the first two counters directly,
    /// then the rest through DefaultFactories.MonitoringHealthEquals. The &amp;&amp; chain stops at
    /// the first difference.
    /// </summary>
    public bool Equals(MonitoringHealth obj)
    {
        // A null argument is reported unequal here instead of throwing when its fields are read.
        if (obj == null)
        {
            return false;
        }
        // ER equality treats two null unknown-field sets as equal, so two messages that never saw
        // unknown tags pass this first step.
        return LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(UnknownFieldsValue, obj.UnknownFieldsValue)
            && EtwEventsValue == obj.EtwEventsValue
            && EtwEventsLostValue == obj.EtwEventsLostValue
            && DefaultFactories.MonitoringHealthEquals(this, obj, null);
    }

    /// <summary>
    /// Routes through the typed overload, so the result matches Equals(MonitoringHealth) for every
    /// message argument. Non-message objects and null give false.
    /// </summary>
    public sealed override bool Equals(object obj)
    {
        if (obj is MonitoringHealth other)
        {
            return Equals(other);
        }
        return false;
    }
}
