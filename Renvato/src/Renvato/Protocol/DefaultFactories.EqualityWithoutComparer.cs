/*
 * Field-by-field equality checks for protocol message types, each taking left and right values
 * plus an F# unit argument that no body reads. Field tests are joined with &&, so each method
 * stops at the first mismatch. Several types are split over chained methods:
 * MonitoringHealthEquals calls MonitoringHealthMetricEquals, which calls the Rate, Counter and
 * Tail checks in turn, while ProcessMetricsReplyEquals ends in ProcessMetricsReplyCoreEquals and
 * SensorReplyEquals2 ends in SensorReplyTailEquals. Scalars use == or Equals, and strings and
 * other references use object.Equals. Repeated fields, value options and unknown-field sets go
 * through the F# generic equality intrinsic in its equivalence-relation mode.
 */
namespace Renvato.Protocol
{
    internal static partial class DefaultFactories
    {

    /// <summary>
    /// Last link of the MonitoringHealth chain, reached from MonitoringHealthCounterEquals once its
    /// own tests have matched.
    /// </summary>
    internal static bool MonitoringHealthTailEquals(global::BraveBex.MonitoringHealth left, global::BraveBex.MonitoringHealth right, global::Microsoft.FSharp.Core.Unit unit)
    {
    // All ten tests must hold. If left and right differ only in EtwEventsLost, 3 against 4, the
    // second test fails and the remaining eight are never read.
    return (left.EtwEventsValue == right.EtwEventsValue) && (left.EtwEventsLost == right.EtwEventsLost) && (left.ProcessIdentityCount == right.ProcessIdentityCount) && (left.SampleFrameCount == right.SampleFrameCount) && (left.FileAccumulatorCount == right.FileAccumulatorCount) && (left.NetworkAccumulatorCount == right.NetworkAccumulatorCount) && (left.GpuInstanceCount == right.GpuInstanceCount) && (left.MetadataEntryCount == right.MetadataEntryCount) && (left.MetadataBytes == right.MetadataBytes) && (left.Evictions == right.Evictions);
    }

    /// <summary>
    /// Compares a counter group and two repeated per-type counter lists, then delegates to
    /// MonitoringHealthTailEquals, passing null for the unread unit argument.
    /// </summary>
    internal static bool MonitoringHealthCounterEquals(global::BraveBex.MonitoringHealth left, global::BraveBex.MonitoringHealth right, global::Microsoft.FSharp.Core.Unit unit)
    {
    // Repeated fields go through GenericEqualityERIntrinsic. Two null lists count as equal and a
    // null against a list as unequal; otherwise RepeatedField equality decides, needing the same
    // count and equal elements pair by pair in order. So [a, b] against [b, a] is unequal. The
    // tail call runs only if everything before it matched.
    return (left.GcCollectionCountValue == right.GcCollectionCountValue) && (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<global::Google.Protobuf.Collections.RepeatedField<global::BraveBex.HealthCounter>>(left.EtwEventsByType, right.EtwEventsByType)) && (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<global::Google.Protobuf.Collections.RepeatedField<global::BraveBex.HealthCounter>>(left.EtwEventsLostByType, right.EtwEventsLostByType)) && (left.DiscardedIdentities == right.DiscardedIdentities) && (left.OperationRecords == right.OperationRecords) && (left.OperationWindowsOpened == right.OperationWindowsOpened) && (left.OperationWindowsSkipped == right.OperationWindowsSkipped) && (left.OperationEventsDropped == right.OperationEventsDropped) && (left.FilterCallbacks == right.FilterCallbacks) && (DefaultFactories.MonitoringHealthTailEquals(left, right, null));
    }

    /// <summary>
    /// Compares four timing values and then hands on to MonitoringHealthCounterEquals.
    /// </summary>
    internal static bool MonitoringHealthRateEquals(global::BraveBex.MonitoringHealth left, global::BraveBex.MonitoringHealth right, global::Microsoft.FSharp.Core.Unit unit)
    {
    // These use Equals rather than ==. For double or float values, Equals treats NaN as equal to
    // NaN, whereas == would call two identical NaN readings different.
    return (left.MetricsSnapshotMillisecondsValue.Equals(right.MetricsSnapshotMillisecondsValue)) && (left.MetadataEnrichmentMillisecondsValue.Equals(right.MetadataEnrichmentMillisecondsValue)) && (left.EventQueryMillisecondsValue.Equals(right.EventQueryMillisecondsValue)) && (left.SerializationMilliseconds.Equals(right.SerializationMilliseconds)) && (DefaultFactories.MonitoringHealthCounterEquals(left, right, null));
    }

    /// <summary>
    /// Middle link of the MonitoringHealth chain, called from MonitoringHealthEquals and continuing
    /// into MonitoringHealthRateEquals.
    /// </summary>
    internal static bool MonitoringHealthMetricEquals(global::BraveBex.MonitoringHealth left, global::BraveBex.MonitoringHealth right, global::Microsoft.FSharp.Core.Unit unit)
    {
    // Only ServiceCpuPercentValue uses Equals; the next eight tests use ==. A working set of 1024
    // against 2048 stops here, before the rate values are read.
    return (left.ServiceCpuPercentValue.Equals(right.ServiceCpuPercentValue)) && (left.ServiceWorkingSetBytesValue == right.ServiceWorkingSetBytesValue) && (left.ServiceManagedHeapBytes == right.ServiceManagedHeapBytes) && (left.ServiceHandleCountValue == right.ServiceHandleCountValue) && (left.IconEntryCountValue == right.IconEntryCountValue) && (left.DiscardedEvents == right.DiscardedEvents) && (left.DiscardedBytes == right.DiscardedBytes) && (left.DroppedFramesValue == right.DroppedFramesValue) && (left.EffectiveRetentionSecondsValue == right.EffectiveRetentionSecondsValue) && (DefaultFactories.MonitoringHealthRateEquals(left, right, null));
    }

    /// <summary>
    /// Entry point for comparing two MonitoringHealth values. Five groups of field tests run in
    /// sequence, each group ending with the call into the next.
    /// </summary>
    internal static bool MonitoringHealthEquals(global::BraveBex.MonitoringHealth left, global::BraveBex.MonitoringHealth right, global::Microsoft.FSharp.Core.Unit unit)
    {
    // The top-level counts are tested here first, so a mismatch returns false before the repeated
    // per-type lists in MonitoringHealthCounterEquals are walked.
    return (left.ProcessIdentityCountValue == right.ProcessIdentityCountValue) && (left.SampleFrameCount == right.SampleFrameCount) && (left.FileAccumulatorCountValue == right.FileAccumulatorCountValue) && (left.NetworkAccumulatorCount == right.NetworkAccumulatorCount) && (left.GpuInstanceCount == right.GpuInstanceCount) && (left.MetadataEntryCountValue == right.MetadataEntryCountValue) && (left.MetadataBytesValue == right.MetadataBytesValue) && (left.EvictionsValue == right.EvictionsValue) && (left.CollectionGaps == right.CollectionGaps) && (DefaultFactories.MonitoringHealthMetricEquals(left, right, null));
    }

    /// <summary>
    /// Compares two ProcessMetricsQuality values, unknown fields included, so values that differ
    /// only in unrecognized wire data are unequal. A null right returns false before any field is
    /// read; left is read without a check.
    /// </summary>
    internal static bool ProcessMetricsQualityEquals(global::BraveBex.ProcessMetricsQuality left, global::BraveBex.ProcessMetricsQuality right, global::Microsoft.FSharp.Core.Unit unit)
    {
    // object.Equals on the unknown fields treats two nulls as equal and a null against a set as
    // unequal; otherwise the set's own Equals decides. The missing-collector names are compared in
    // order, so the same names in another order do not match.
    return (right != null) && (object.Equals(left.UnknownFieldsValue, right.UnknownFieldsValue)) && (left.StateValue == right.StateValue) && (left.WarmingUpValue == right.WarmingUpValue) && (left.RetentionSecondsValue == right.RetentionSecondsValue) && (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<global::Google.Protobuf.Collections.RepeatedField<global::System.String>>(left.MissingCollectorsValue, right.MissingCollectorsValue)) && (left.SamplingGapValue == right.SamplingGapValue) && (left.EtwLossValue == right.EtwLossValue) && (left.StoreTruncatedValue == right.StoreTruncatedValue) && (left.MetadataTruncatedValue == right.MetadataTruncatedValue);
    }

    /// <summary>
    /// Compares MetricsManagerStatusReply values. A null right gives false at once, and left is
    /// read without a check.
    /// </summary>
    internal static bool MetricsManagerStatusEquals(global::BraveBex.MetricsManagerStatusReply left, global::BraveBex.MetricsManagerStatusReply right, global::Microsoft.FSharp.Core.Unit unit)
    {
    // Health is a value option: ValueNone equals ValueNone, ValueNone against ValueSome is
    // unequal, and two ValueSome values compare their contents through F# generic equality.
    // StatusText uses object.Equals, so null against any string is unequal.
    return (right != null) && (object.Equals(left.UnknownFieldsValue, right.UnknownFieldsValue)) && (left.RunningFlag == right.RunningFlag) && (object.Equals(left.StatusText, right.StatusText)) && (left.State == right.State) && (left.CollectionIntervalSeconds == right.CollectionIntervalSeconds) && (left.RetentionSeconds == right.RetentionSeconds) && (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<global::Google.Protobuf.Collections.RepeatedField<global::BraveBex.CollectorStatus>>(left.Collectors, right.Collectors)) && (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<global::Microsoft.FSharp.Core.FSharpValueOption<global::BraveBex.MonitoringHealth>>(left.Health, right.Health)) && (left.WarmFlag == right.WarmFlag);
    }

    /// <summary>
    /// Trailing group of the SensorReply comparison, reached from SensorReplyEquals2 after its CPU
    /// tests match.
    /// </summary>
    internal static bool SensorReplyTailEquals(global::BraveBex.SensorReply left, global::BraveBex.SensorReply right, global::Microsoft.FSharp.Core.Unit unit)
    {
    // Mixes the two tests: GpuUsage and BatteryDesignCapacity use ==, and the other three use
    // Equals. Switching a field from one test to the other changes how NaN compares if that field
    // is floating-point.
    return (left.GpuTemp.Equals(right.GpuTemp)) && (left.GpuPowerValue.Equals(right.GpuPowerValue)) && (left.GpuUsage == right.GpuUsage) && (left.BatteryDesignCapacity == right.BatteryDesignCapacity) && (left.BatteryFullCapacity.Equals(right.BatteryFullCapacity));
    }

    /// <summary>
    /// Compares the CPU readings and GpuTemp of two SensorReply values, then passes to
    /// SensorReplyTailEquals for the GPU and battery fields.
    /// </summary>
    internal static bool SensorReplyEquals2(global::BraveBex.SensorReply left, global::BraveBex.SensorReply right, global::Microsoft.FSharp.Core.Unit unit)
    {
    // Evaluation is short-circuit, so a CpuTemp of 55 against 60 returns false without entering
    // the tail method.
    return (left.CpuTemp.Equals(right.CpuTemp)) && (left.CpuPowerValue.Equals(right.CpuPowerValue)) && (left.CpuUsage.Equals(right.CpuUsage)) && (left.GpuTemp.Equals(right.GpuTemp)) && (DefaultFactories.SensorReplyTailEquals(left, right, null));
    }

    /// <summary>
    /// Compares two DeviceReply values through F# generic equality on every field, unknown fields
    /// included. Lists such as CpuNames must match element by element in order, and strings compare
    /// by value, with two nulls equal. With equal CPU names, CpuCores [8] against [8, 8] returns
    /// false before any GPU field is read.
    /// </summary>
    internal static bool DeviceReplyEquals(global::BraveBex.DeviceReply left, global::BraveBex.DeviceReply right, global::Microsoft.FSharp.Core.Unit unit)
    {
        // Every field of the record is compared, in declaration order.
        return global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<global::Google.Protobuf.UnknownFieldSet>(left._UnknownFields, right._UnknownFields)
            && global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<global::Google.Protobuf.Collections.RepeatedField<string>>(left.CpuNames, right.CpuNames)
            && global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<global::Google.Protobuf.Collections.RepeatedField<int>>(left.CpuCores, right.CpuCores)
            && global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<global::Google.Protobuf.Collections.RepeatedField<int>>(left.CpuThreads, right.CpuThreads)
            && global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<global::Google.Protobuf.Collections.RepeatedField<string>>(left.GpuNames, right.GpuNames)
            && global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<global::Google.Protobuf.Collections.RepeatedField<int>>(left.GpuMemory, right.GpuMemory)
            && global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<int>(left.MemorySize, right.MemorySize)
            && global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<string>(left.MemoryType, right.MemoryType)
            && global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<string>(left.Bus, right.Bus)
            && global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<string>(left.Type, right.Type)
            && global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<string>(left.Vendor, right.Vendor)
            && global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<string>(left.Model, right.Model)
            && global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<string>(left.BiosVersion, right.BiosVersion)
            && global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<string>(left.BiosDate, right.BiosDate);
    }

    /// <summary>
    /// Compares SystemInfoReply values. A null right returns false, and left is read without a
    /// check.
    /// </summary>
    internal static bool SystemInfoReplyEquals(global::BraveBex.SystemInfoReply left, global::BraveBex.SystemInfoReply right, global::Microsoft.FSharp.Core.Unit unit)
    {
    // The serial number and SMBIOS UUID texts use object.Equals. The five hardware lists go
    // through RepeatedField equality: counts must match, and elements are compared in order with
    // each element type's Equals. Memory timings are a value option, so a reply without them never
    // equals one that has them.
    return (right != null) && (object.Equals(left.unknownFieldSet, right.unknownFieldSet)) && (object.Equals(left.serialNumberText, right.serialNumberText)) && (object.Equals(left.smbiosUuidText, right.smbiosUuidText)) && (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<global::Google.Protobuf.Collections.RepeatedField<global::BraveBex.ProcessorInfo>>(left.Processors, right.Processors)) && (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<global::Google.Protobuf.Collections.RepeatedField<global::BraveBex.GraphicsInfo>>(left.graphicsList, right.graphicsList)) && (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<global::Google.Protobuf.Collections.RepeatedField<global::BraveBex.MemoryModuleInfo>>(left.MemoryModules, right.MemoryModules)) && (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<global::Google.Protobuf.Collections.RepeatedField<global::BraveBex.StorageSmartData>>(left.storageList, right.storageList)) && (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<global::Microsoft.FSharp.Core.FSharpValueOption<global::BraveBex.MemoryTimingInfo>>(left.memoryTimingsValue, right.memoryTimingsValue)) && (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<global::Google.Protobuf.Collections.RepeatedField<global::BraveBex.SPDModuleInfo>>(left.SpdModules, right.SpdModules));
    }

    /// <summary>
    /// Compares two MemoryTimingInfo values. CAS latency and clock frequency use Equals, and the
    /// remaining six fields use ==.
    /// </summary>
    internal static bool MemoryTimingInfoEquals(global::BraveBex.MemoryTimingInfo left, global::BraveBex.MemoryTimingInfo right, global::Microsoft.FSharp.Core.Unit unit)
    {
    // Two timings that are equal except ChannelCountValue, 2 against 4, pass seven tests and fail
    // on the last.
    return (left.CasLatencyValue.Equals(right.CasLatencyValue)) && (left.RasToCasDelayValue == right.RasToCasDelayValue) && (left.RasPrechargeValue == right.RasPrechargeValue) && (left.TrasValue == right.TrasValue) && (left.TrcValue == right.TrcValue) && (left.CommandRateValue == right.CommandRateValue) && (left.ClockFrequencyValue.Equals(right.ClockFrequencyValue)) && (left.ChannelCountValue == right.ChannelCountValue);
    }

    /// <summary>
    /// Tests only five MemoryProfile fields. Two profiles that differ only in profile type, index,
    /// frequency, CAS latency, TRCD or unknown fields therefore return true here.
    /// </summary>
    internal static bool MemoryProfileTailEquals(global::BraveBex.MemoryProfile left, global::BraveBex.MemoryProfile right, global::Microsoft.FSharp.Core.Unit unit)
    {
    // With voltage 1.35 on both sides and Revision 2 against 3, four tests pass and the Revision
    // test fails.
    return (left.TRP.Equals(right.TRP)) && (left.TrasCycles.Equals(right.TrasCycles)) && (left.TrcCycles.Equals(right.TrcCycles)) && (left.VoltageValue.Equals(right.VoltageValue)) && (left.Revision == right.Revision);
    }

    /// <summary>
    /// Compares two MemoryProfile values on all their fields through F# generic equality in
    /// equivalence-relation mode, where two float NaN values count as equal. Two profiles with a
    /// NaN voltage still match, while Revision 1 against 2 fails at the final test.
    /// </summary>
    internal static bool MemoryProfileEquals2(global::BraveBex.MemoryProfile left, global::BraveBex.MemoryProfile right, global::Microsoft.FSharp.Core.Unit unit)
    {
        // Every field of the record is compared, in declaration order.
        return global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<global::Google.Protobuf.UnknownFieldSet>(left._UnknownFields, right._UnknownFields)
            && global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<global::BraveBex.MemoryProfileModule.Types.ProfileType>(left.ProfileType, right.ProfileType)
            && global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<int>(left.ProfileIndex, right.ProfileIndex)
            && global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<float>(left.Frequency, right.Frequency)
            && global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<float>(left.CasLatency, right.CasLatency)
            && global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<float>(left.TRCD, right.TRCD)
            && global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<float>(left.TRP, right.TRP)
            && global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<float>(left.TRAS, right.TRAS)
            && global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<float>(left.TRC, right.TRC)
            && global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<float>(left.Voltage, right.Voltage)
            && global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<int>(left.Revision, right.Revision);
    }

    /// <summary>
    /// Compares nine StorageSmartData fields; unknown fields are not among them. A rotation rate of
    /// 0 against 7200 fails after the six earlier tests pass.
    /// </summary>
    internal static bool StorageSmartDataEquals2(global::BraveBex.StorageSmartData left, global::BraveBex.StorageSmartData right, global::Microsoft.FSharp.Core.Unit unit)
    {
    // The life value uses Equals so that an unreadable reading stored as NaN matches.
    // Strings go through object.Equals, which treats two nulls as equal and a null against a
    // string as unequal.
    return (left.LifeValue.Equals(right.LifeValue)) && (left.DiskStatusValue == right.DiskStatusValue) && (object.Equals(left.DriveLetterValue, right.DriveLetterValue)) && (object.Equals(left.FirmwareRevValue, right.FirmwareRevValue)) && (object.Equals(left.MaxTransferModeValue, right.MaxTransferModeValue)) && (object.Equals(left.DeviceNominalFormFactorValue, right.DeviceNominalFormFactorValue)) && (left.NominalMediaRotationRateValue == right.NominalMediaRotationRateValue) && (object.Equals(left.ModelValue, right.ModelValue)) && (object.Equals(left.InterfaceTypeValue, right.InterfaceTypeValue));
    }

    /// <summary>
    /// Compares DeviceSensors values: class, vendor id and device id with ==, then the seven sensor
    /// lists.
    /// </summary>
    internal static bool DeviceSensorsEquals(global::BraveBex.DeviceSensors left, global::BraveBex.DeviceSensors right, global::Microsoft.FSharp.Core.Unit unit)
    {
    // Each sensor list must match in count and order, and elements are compared with the sensor
    // type's own Equals. Two devices with the same ids but Fans [f1] against an empty list fail at
    // the fans test, after temperatures, power, utilization and voltage have matched.
    return (left.DeviceClass == right.DeviceClass) && (left.VendorId == right.VendorId) && (left.DeviceId == right.DeviceId) && (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<global::Google.Protobuf.Collections.RepeatedField<global::BraveBex.TemperatureSensor>>(left.Temperatures, right.Temperatures)) && (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<global::Google.Protobuf.Collections.RepeatedField<global::BraveBex.PowerSensor>>(left.Power, right.Power)) && (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<global::Google.Protobuf.Collections.RepeatedField<global::BraveBex.UtilizationSensor>>(left.Utilization, right.Utilization)) && (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<global::Google.Protobuf.Collections.RepeatedField<global::BraveBex.VoltageSensor>>(left.Voltage, right.Voltage)) && (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<global::Google.Protobuf.Collections.RepeatedField<global::BraveBex.FanSensor>>(left.Fans, right.Fans)) && (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<global::Google.Protobuf.Collections.RepeatedField<global::BraveBex.ClockSensor>>(left.Clocks, right.Clocks)) && (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<global::Google.Protobuf.Collections.RepeatedField<global::BraveBex.PerfLimiterSensor>>(left.PerfLimiters, right.PerfLimiters));
    }

    /// <summary>
    /// First of six sensor comparisons with the same shape: three readings, a unit string and a
    /// kind. None of the five in this group includes unknown fields.
    /// </summary>
    internal static bool TemperatureSensorEquals(global::BraveBex.TemperatureSensor left, global::BraveBex.TemperatureSensor right, global::Microsoft.FSharp.Core.Unit unit)
    {
    // If the readings are floating-point, Equals makes NaN equal NaN. object.Equals makes a null
    // unit equal a null unit but not a unit string.
    return (left.Value.Equals(right.Value)) && (left.MinValue.Equals(right.MinValue)) && (left.MaxValue.Equals(right.MaxValue)) && (object.Equals(left.Unit, right.Unit)) && (left.Type == right.Type);
    }

    /// <summary>
    /// Compares PowerSensor values in the same shape as TemperatureSensorEquals, using its own
    /// property names.
    /// </summary>
    internal static bool PowerSensorEquals(global::BraveBex.PowerSensor left, global::BraveBex.PowerSensor right, global::Microsoft.FSharp.Core.Unit unit)
    {
    // A reading of 45.0 on both sides with MinReading 10 against 12 fails at the second test, and
    // the maximum is never read.
    return (left.ReadingValue.Equals(right.ReadingValue)) && (left.MinReading.Equals(right.MinReading)) && (left.MaxReading.Equals(right.MaxReading)) && (object.Equals(left.UnitLabel, right.UnitLabel)) && (left.SensorKind == right.SensorKind);
    }

    /// <summary>
    /// Compares UtilizationSensor values. Unlike PerfLimiterSensorEquals, it leaves unrecognized
    /// wire data out of the test.
    /// </summary>
    internal static bool UtilizationSensorEquals(global::BraveBex.UtilizationSensor left, global::BraveBex.UtilizationSensor right, global::Microsoft.FSharp.Core.Unit unit)
    {
    // The kind is compared last with ==, so two sensors with equal readings and units but
    // different kinds are still unequal.
    return (left.SensorValue.Equals(right.SensorValue)) && (left.SensorMinValue.Equals(right.SensorMinValue)) && (left.SensorMaxValue.Equals(right.SensorMaxValue)) && (object.Equals(left.Unit, right.Unit)) && (left.SensorKind == right.SensorKind);
    }

    /// <summary>
    /// Compares VoltageSensor values on reading, limits, unit text and kind.
    /// </summary>
    internal static bool VoltageSensorEquals(global::BraveBex.VoltageSensor left, global::BraveBex.VoltageSensor right, global::Microsoft.FSharp.Core.Unit unit)
    {
    // The limits use Equals like the reading. A MaxValueLimit of 1.2 against 1.25 fails before the
    // unit text is examined.
    return (left.ValueReading.Equals(right.ValueReading)) && (left.MinValueLimit.Equals(right.MinValueLimit)) && (left.MaxValueLimit.Equals(right.MaxValueLimit)) && (object.Equals(left.UnitText, right.UnitText)) && (left.KindOfSensor == right.KindOfSensor);
    }

    /// <summary>
    /// Compares FanSensor values on reading, limits, unit and kind.
    /// </summary>
    internal static bool FanSensorEquals(global::BraveBex.FanSensor left, global::BraveBex.FanSensor right, global::Microsoft.FSharp.Core.Unit unit)
    {
    // A null Unit on both sides passes through object.Equals, while a null against a unit string
    // fails.
    return (left.Value.Equals(right.Value)) && (left.MinLimit.Equals(right.MinLimit)) && (left.MaxLimit.Equals(right.MaxLimit)) && (object.Equals(left.Unit, right.Unit)) && (left.SensorKind == right.SensorKind);
    }

    /// <summary>
    /// Compares ClockSensor values on current reading, limits, unit symbol and kind.
    /// </summary>
    internal static bool ClockSensorEquals(global::BraveBex.ClockSensor left, global::BraveBex.ClockSensor right, global::Microsoft.FSharp.Core.Unit unit)
    {
    // A current reading of 3600 on both sides with MinReading 800 against 400 fails at the second
    // test.
    return (left.CurrentReading.Equals(right.CurrentReading)) && (left.MinReading.Equals(right.MinReading)) && (left.MaxReading.Equals(right.MaxReading)) && (object.Equals(left.UnitSymbol, right.UnitSymbol)) && (left.SensorKind == right.SensorKind);
    }

    /// <summary>
    /// Unlike the other sensor comparisons, this one uses F# generic equality for every field and
    /// includes the unknown-field set, so limiters that differ only in unrecognized data are
    /// unequal. Value, MinValue and MaxValue compare with equivalence-relation float equality, in
    /// which NaN equals NaN.
    /// </summary>
    internal static bool PerfLimiterSensorEquals(global::BraveBex.PerfLimiterSensor left, global::BraveBex.PerfLimiterSensor right, global::Microsoft.FSharp.Core.Unit unit)
    {
        // Every field of the record is compared, in declaration order.
        return global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<global::Google.Protobuf.UnknownFieldSet>(left._UnknownFields, right._UnknownFields)
            && global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<string>(left.Name, right.Name)
            && global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<float>(left.Value, right.Value)
            && global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<float>(left.MinValue, right.MinValue)
            && global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<float>(left.MaxValue, right.MaxValue)
            && global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<string>(left.Unit, right.Unit)
            && global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<global::BraveBex.SensorType>(left.Type, right.Type);
    }

    /// <summary>
    /// Compares ProcessMetricsRequest values: the time window, the since-timestamp, metadata
    /// options, and the epoch, sequence and include flag for both process instances and operations.
    /// </summary>
    internal static bool ProcessMetricsRequestEquals(global::BraveBex.ProcessMetricsRequest left, global::BraveBex.ProcessMetricsRequest right, global::Microsoft.FSharp.Core.Unit unit)
    {
    // SinceTimestamp and both epochs use object.Equals, so null against null matches and otherwise
    // the values' own Equals decides. MetadataOptions is a value option, and ValueNone matches
    // only ValueNone. With equal instance epochs, a sequence of 5 against 6 fails at that test.
    return (left.TimeWindowSeconds == right.TimeWindowSeconds) && (object.Equals(left.SinceTimestamp, right.SinceTimestamp)) && (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<global::Microsoft.FSharp.Core.FSharpValueOption<global::BraveBex.ProcessMetadataOptions>>(left.MetadataOptions, right.MetadataOptions)) && (left.EventInclusion == right.EventInclusion) && (object.Equals(left.ProcessInstanceEpoch, right.ProcessInstanceEpoch)) && (left.ProcessInstanceSequence == right.ProcessInstanceSequence) && (left.IncludeProcessInstances == right.IncludeProcessInstances) && (object.Equals(left.OperationEpoch, right.OperationEpoch)) && (left.OperationSequence == right.OperationSequence) && (left.IncludeOperations == right.IncludeOperations);
    }

    /// <summary>
    /// Second half of the ProcessMetricsReply comparison. It is reached from
    /// ProcessMetricsReplyEquals once the process, event and instance fields match.
    /// </summary>
    internal static bool ProcessMetricsReplyCoreEquals(global::BraveBex.ProcessMetricsReply left, global::BraveBex.ProcessMetricsReply right, global::Microsoft.FSharp.Core.Unit unit)
    {
    // The operation record and attribution lists compare element by element in order.
    // DeviceInputDelay uses Equals, and the sequence, both flags and the processor count use ==.
    return (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<global::Google.Protobuf.Collections.RepeatedField<global::BraveBex.OperationRecord>>(left.OperationRecordItems, right.OperationRecordItems)) && (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<global::Google.Protobuf.Collections.RepeatedField<global::BraveBex.OperationAttribution>>(left.OperationAttributionItems, right.OperationAttributionItems)) && (object.Equals(left.OperationEpochText, right.OperationEpochText)) && (left.OperationSequenceValue == right.OperationSequenceValue) && (left.OperationResetFlag == right.OperationResetFlag) && (left.OperationGapFlag == right.OperationGapFlag) && (left.DeviceInputDelay.Equals(right.DeviceInputDelay)) && (left.ProcessorCountValue == right.ProcessorCountValue);
    }

    /// <summary>
    /// Compares two ProcessMetricsReply values: first the unknown fields, process and event lists,
    /// quality option and process-instance fields, then the operation data in
    /// ProcessMetricsReplyCoreEquals.
    /// </summary>
    internal static bool ProcessMetricsReplyEquals(global::BraveBex.ProcessMetricsReply left, global::BraveBex.ProcessMetricsReply right, global::Microsoft.FSharp.Core.Unit unit)
    {
    // Unknown fields go through F# generic equality, which treats two null sets as equal. Quality
    // is a value option whose ValueSome contents are compared by F# generic equality. The core
    // call comes last, so the operation lists are walked only after everything else has matched.
    return (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<global::Google.Protobuf.UnknownFieldSet>(left.UnknownFields, right.UnknownFields)) && (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<global::Google.Protobuf.Collections.RepeatedField<global::BraveBex.ProcessMetrics>>(left.ProcessItems, right.ProcessItems)) && (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<global::Google.Protobuf.Collections.RepeatedField<global::BraveBex.EventLogs>>(left.EventItems, right.EventItems)) && (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<global::Microsoft.FSharp.Core.FSharpValueOption<global::BraveBex.ProcessMetricsQuality>>(left.QualityValue, right.QualityValue)) && (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<global::Google.Protobuf.Collections.RepeatedField<global::BraveBex.ProcessInstance>>(left.ProcessInstanceItems, right.ProcessInstanceItems)) && (object.Equals(left.ProcessInstanceEpochText, right.ProcessInstanceEpochText)) && (left.ProcessInstanceSequenceValue == right.ProcessInstanceSequenceValue) && (left.ProcessInstanceResetFlag == right.ProcessInstanceResetFlag) && (left.ProcessInstanceGapFlag == right.ProcessInstanceGapFlag) && (DefaultFactories.ProcessMetricsReplyCoreEquals(left, right, null));
    }

    /// <summary>
    /// Compares two EventLogs values on every field, including the XML text and event key, through
    /// F# generic equality. Strings compare ordinally, and two null strings are equal. Event ids 10
    /// against 11 fail after kind, source, provider, channel, level, process name and path all
    /// match.
    /// </summary>
    internal static bool EventLogsEquals(global::BraveBex.EventLogs left, global::BraveBex.EventLogs right, global::Microsoft.FSharp.Core.Unit unit)
    {
        // Every field of the record is compared, in declaration order.
        return global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<global::Google.Protobuf.UnknownFieldSet>(left.unknownFieldsValue, right.unknownFieldsValue)
            && global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<global::BraveBex.EventLogsModule.Types.EventType>(left.eventKind, right.eventKind)
            && global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<string>(left.sourceName, right.sourceName)
            && global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<string>(left.providerName, right.providerName)
            && global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<string>(left.channelName, right.channelName)
            && global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<int>(left.eventLevel, right.eventLevel)
            && global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<string>(left.processName, right.processName)
            && global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<string>(left.processPath, right.processPath)
            && global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<int>(left.eventId, right.eventId)
            && global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<string>(left.xml, right.xml)
            && global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<string>(left.eventKey, right.eventKey);
    }
    }
}
