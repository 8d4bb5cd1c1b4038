/*
 * Hands out shared, lazily built protocol objects for one gRPC service, and supplies hash and
 * equality routines for two record types, CollectorStatus and MonitoringHealth. The accessors only
 * return stored Lazy instances: fifteen cached ints, one string, a Marshaller per message type, a
 * Method definition per call tying a request type to a response type, and the service's protobuf
 * descriptor. Nothing is built until a caller reads Value. Both hash routines start from 0 and
 * fold each field into a running int, in a fixed order, through the same mixing step. Unknown
 * fields, repeated counters and doubles go through F#'s comparer-aware generic hash. The equality
 * routines chain field tests with && so evaluation stops at the first difference, and none of the
 * four routines reads its Unit argument.
 */
#pragma warning disable 0084, 1591

using System;
using System.Collections;
using BraveBex;
using pb = global::Google.Protobuf;
using grpc = global::Grpc.Core;
using Unit = global::Microsoft.FSharp.Core.Unit;
using HashCompare = global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare;

namespace Renvato.Protocol
{
    internal static partial class DefaultFactories
    {
        /// <summary>
        /// Each accessor from here down to DescriptorLazy returns the stored Lazy object itself,
        /// not its value. Every caller shares one instance, and reading the property forces
        /// nothing; the value is produced on the first read of Value, and how a race between two
        /// first readers is settled depends on the thread-safety mode that Lazy was built with. The
        /// fifteen int accessors differ only in which cached value they expose.
        /// </summary>
        internal static Lazy<int> CachedIntValue1 => _cachedIntValue1;

        internal static Lazy<int> CachedIntValue2 => _cachedIntValue2;

        internal static Lazy<int> CachedIntValue3 => _cachedIntValue3;

        internal static Lazy<int> CachedIntValue4 => _cachedIntValue4;

        internal static Lazy<int> CachedIntValue5 => _cachedIntValue5;

        internal static Lazy<int> CachedIntValue6 => _cachedIntValue6;

        internal static Lazy<int> CachedIntValue7 => _cachedIntValue7;

        internal static Lazy<int> CachedIntValue8 => _cachedIntValue8;

        internal static Lazy<int> CachedIntValue9 => _cachedIntValue9;

        internal static Lazy<int> CachedIntValue10 => _cachedIntValue10;

        internal static Lazy<int> CachedIntValue11 => _cachedIntValue11;

        internal static Lazy<int> CachedIntValue12 => _cachedIntValue12;

        internal static Lazy<int> CachedIntValue13 => _cachedIntValue13;

        internal static Lazy<int> CachedIntValue14 => _cachedIntValue14;

        internal static Lazy<int> CachedIntValue15 => _cachedIntValue15;

        /// <summary>
        /// The single cached string is exposed the same way as the ints. Nothing in this file
        /// constrains its content, so callers must read Value and handle whatever it holds.
        /// </summary>
        internal static Lazy<string> CachedStringValue => _cachedStringValue;

        /// <summary>
        /// A gRPC Marshaller holds the serializer and deserializer that turn one message type into
        /// bytes and back. A Method carries one marshaller for its request type and one for its
        /// response type, so each message type needs a single marshaller however many calls use it.
        /// For instance, the crash-capture status reply is the response type of both the get and
        /// the set crash-capture calls below.
        /// </summary>
        internal static Lazy<grpc::Marshaller<CrashCaptureStatusReply>> CrashCaptureStatusReplyMarshaller => _crashCaptureStatusReplyMarshaller;

        internal static Lazy<grpc::Marshaller<CrashCaptureStatusRequest>> CrashCaptureStatusRequestMarshaller => _crashCaptureStatusRequestMarshaller;

        internal static Lazy<grpc::Marshaller<CrashReportReply>> CrashReportReplyMarshaller => _crashReportReplyMarshaller;

        internal static Lazy<grpc::Marshaller<CrashReportRequest>> CrashReportRequestMarshaller => _crashReportRequestMarshaller;

        internal static Lazy<grpc::Marshaller<DeviceReply>> DeviceReplyMarshaller => _deviceReplyMarshaller;

        /// <summary>
        /// Empty is the request type of 14 of the 23 method definitions below, so all of those
        /// calls depend on this marshaller for their request side.
        /// </summary>
        internal static Lazy<grpc::Marshaller<Empty>> EmptyMarshaller => _emptyMarshaller;

        internal static Lazy<grpc::Marshaller<EventLogReply>> EventLogReplyMarshaller => _eventLogReplyMarshaller;

        internal static Lazy<grpc::Marshaller<EventLogRequest>> EventLogRequestMarshaller => _eventLogRequestMarshaller;

        internal static Lazy<grpc::Marshaller<InstalledDriversReply>> InstalledDriversReplyMarshaller => _installedDriversReplyMarshaller;

        internal static Lazy<grpc::Marshaller<InstalledSoftwareReply>> InstalledSoftwareReplyMarshaller => _installedSoftwareReplyMarshaller;

        internal static Lazy<grpc::Marshaller<MetricsManagerConfigRequest>> MetricsManagerConfigRequestMarshaller => _metricsManagerConfigRequestMarshaller;

        /// <summary>
        /// MetricsManagerStatusReply is the response type of four calls below: the get, set-config,
        /// query and poll definitions. A change to this message or its marshaller reaches all four
        /// at once.
        /// </summary>
        internal static Lazy<grpc::Marshaller<MetricsManagerStatusReply>> MetricsManagerStatusReplyMarshaller => _metricsManagerStatusReplyMarshaller;

        internal static Lazy<grpc::Marshaller<NetworkFiltersReply>> NetworkFiltersReplyMarshaller => _networkFiltersReplyMarshaller;

        /// <summary>
        /// This reply type likewise answers both the get and the set power-transition capture
        /// calls.
        /// </summary>
        internal static Lazy<grpc::Marshaller<PowerTransitionCaptureStatusReply>> PowerTransitionCaptureStatusReplyMarshaller => _powerTransitionCaptureStatusReplyMarshaller;

        internal static Lazy<grpc::Marshaller<PowerTransitionReply>> PowerTransitionReplyMarshaller => _powerTransitionReplyMarshaller;

        internal static Lazy<grpc::Marshaller<PowerTransitionRequest>> PowerTransitionRequestMarshaller => _powerTransitionRequestMarshaller;

        internal static Lazy<grpc::Marshaller<ProcessMetricsReply>> ProcessMetricsReplyMarshaller => _processMetricsReplyMarshaller;

        internal static Lazy<grpc::Marshaller<ProcessMetricsRequest>> ProcessMetricsRequestMarshaller => _processMetricsRequestMarshaller;

        internal static Lazy<grpc::Marshaller<SecurityPolicyReply>> SecurityPolicyReplyMarshaller => _securityPolicyReplyMarshaller;

        internal static Lazy<grpc::Marshaller<SensorDataReply>> SensorDataReplyMarshaller => _sensorDataReplyMarshaller;

        internal static Lazy<grpc::Marshaller<SensorReply>> SensorReplyMarshaller => _sensorReplyMarshaller;

        internal static Lazy<grpc::Marshaller<ServiceStatusReply>> ServiceStatusReplyMarshaller => _serviceStatusReplyMarshaller;

        internal static Lazy<grpc::Marshaller<SetCrashCaptureRequest>> SetCrashCaptureRequestMarshaller => _setCrashCaptureRequestMarshaller;

        internal static Lazy<grpc::Marshaller<SetPowerTransitionCaptureRequest>> SetPowerTransitionCaptureRequestMarshaller => _setPowerTransitionCaptureRequestMarshaller;

        internal static Lazy<grpc::Marshaller<SystemInfoReply>> SystemInfoReplyMarshaller => _systemInfoReplyMarshaller;

        /// <summary>
        /// The trace-route request and update types appear in just one method signature below,
        /// TracertMethod.
        /// </summary>
        internal static Lazy<grpc::Marshaller<TracertRequest>> TracertRequestMarshaller => _tracertRequestMarshaller;

        internal static Lazy<grpc::Marshaller<TracertUpdate>> TracertUpdateMarshaller => _tracertUpdateMarshaller;

        internal static Lazy<grpc::Marshaller<WarrantyInfoReply>> WarrantyInfoReplyMarshaller => _warrantyInfoReplyMarshaller;

        /// <summary>
        /// Each method accessor fixes a call's request and response types as its two type
        /// arguments. The generic signature does not say whether a call is unary or streaming; a
        /// gRPC Method records that in its Type property, together with its service and method
        /// names.
        /// </summary>
        internal static Lazy<grpc::Method<Empty, SystemInfoReply>> GetSystemInfoMethod => _getSystemInfoMethod;

        internal static Lazy<grpc::Method<Empty, SensorDataReply>> GetSensorDataMethod => _getSensorDataMethod;

        internal static Lazy<grpc::Method<Empty, ServiceStatusReply>> GetServiceStatusMethod => _getServiceStatusMethod;

        internal static Lazy<grpc::Method<ProcessMetricsRequest, ProcessMetricsReply>> GetProcessMetricsMethod => _getProcessMetricsMethod;

        internal static Lazy<grpc::Method<Empty, InstalledSoftwareReply>> GetInstalledSoftwareMethod => _getInstalledSoftwareMethod;

        internal static Lazy<grpc::Method<Empty, InstalledDriversReply>> GetInstalledDriversMethod => _getInstalledDriversMethod;

        internal static Lazy<grpc::Method<Empty, WarrantyInfoReply>> GetWarrantyInfoMethod => _getWarrantyInfoMethod;

        internal static Lazy<grpc::Method<Empty, MetricsManagerStatusReply>> GetMetricsManagerStatusMethod => _getMetricsManagerStatusMethod;

        /// <summary>
        /// The set-config call is the only metrics-manager call that sends a request body. It
        /// answers with the same status reply type as the three Empty-input metrics-manager calls
        /// beside it.
        /// </summary>
        internal static Lazy<grpc::Method<MetricsManagerConfigRequest, MetricsManagerStatusReply>> SetMetricsManagerConfigMethod => _setMetricsManagerConfigMethod;

        /// <summary>
        /// The query and poll definitions have exactly the same type as
        /// GetMetricsManagerStatusMethod, so the compiler cannot tell the three apart. Picking the
        /// wrong accessor still compiles, and only the Method object itself, not its type,
        /// distinguishes them.
        /// </summary>
        internal static Lazy<grpc::Method<Empty, MetricsManagerStatusReply>> MetricsManagerStatusQueryMethod => _metricsManagerStatusQueryMethod;

        internal static Lazy<grpc::Method<Empty, MetricsManagerStatusReply>> MetricsManagerStatusPollMethod => _metricsManagerStatusPollMethod;

        internal static Lazy<grpc::Method<EventLogRequest, EventLogReply>> EventLogMethod => _eventLogMethod;

        internal static Lazy<grpc::Method<CrashReportRequest, CrashReportReply>> CrashReportMethod => _crashReportMethod;

        internal static Lazy<grpc::Method<CrashCaptureStatusRequest, CrashCaptureStatusReply>> GetCrashCaptureStatusMethod => _getCrashCaptureStatusMethod;

        internal static Lazy<grpc::Method<SetCrashCaptureRequest, CrashCaptureStatusReply>> SetCrashCaptureMethod => _setCrashCaptureMethod;

        internal static Lazy<grpc::Method<Empty, DeviceReply>> GetDeviceMethod => _getDeviceMethod;

        internal static Lazy<grpc::Method<Empty, SensorReply>> GetSensorMethod => _getSensorMethod;

        /// <summary>
        /// TracertMethod is the only call whose response type is named an update rather than a
        /// reply. Its signature alone does not show whether updates arrive as one message or as a
        /// stream.
        /// </summary>
        internal static Lazy<grpc::Method<TracertRequest, TracertUpdate>> TracertMethod => _tracertMethod;

        internal static Lazy<grpc::Method<Empty, NetworkFiltersReply>> GetNetworkFiltersMethod => _getNetworkFiltersMethod;

        internal static Lazy<grpc::Method<Empty, SecurityPolicyReply>> GetSecurityPolicyMethod => _getSecurityPolicyMethod;

        internal static Lazy<grpc::Method<PowerTransitionRequest, PowerTransitionReply>> PowerTransitionMethod => _powerTransitionMethod;

        internal static Lazy<grpc::Method<Empty, PowerTransitionCaptureStatusReply>> GetPowerTransitionCaptureStatusMethod => _getPowerTransitionCaptureStatusMethod;

        internal static Lazy<grpc::Method<SetPowerTransitionCaptureRequest, PowerTransitionCaptureStatusReply>> SetPowerTransitionCaptureMethod => _setPowerTransitionCaptureMethod;

        /// <summary>
        /// The service descriptor is protobuf reflection data for the whole service.
        /// ServiceDescriptor exposes its methods and their input and output message descriptors,
        /// for example FindMethodByName to look a call up by name at run time.
        /// </summary>
        internal static Lazy<pb::Reflection.ServiceDescriptor> DescriptorLazy => _descriptorLazy;

        /// <summary>
        /// Folds fifteen contributions into one int, seeded with 0, in the order written: strings
        /// through HashString, counts and timings through HashInt64, the flag as 1 or 0, and the
        /// state cast to int. The unknown-field set goes through F#'s generic hash with the
        /// supplied comparer, the only step that uses the comparer. Because Mix treats the running
        /// hash and the new value differently, reordering, adding or removing a line changes every
        /// result, so anything that must match these hashes has to follow the same order.
        /// </summary>
        internal static int HashCollectorStatus(IEqualityComparer comparer, CollectorStatus status, Unit unused)
        {
            // Mix adds the new value and a fixed constant to the running hash shifted left by 6
            // plus the running hash shifted right by 2; the right shift is arithmetic and keeps
            // the sign. Int overflow wraps under default unchecked arithmetic. Worked: Mix(0, 1) =
            // -1640531526. For Mix(-1640531526, 2), the left shift wraps to -1914802560 and the
            // right shift gives -410132882; their sum wraps to 1970031854, and adding 2 and the
            // constant gives 329500329.
            static int Mix(int hash, int value) => -1640531527 + (value + ((hash << 6) + (hash >> 2)));
            // A null string contributes 0, the same as a string whose GetHashCode is 0. On
            // runtimes that randomize string hashing, these contributions, and so the whole hash,
            // can differ between process runs, so the result is only meaningful within one
            // process.
            static int HashString(string text) => text == null ? 0 : text.GetHashCode();
            // Folds a long into an int by XORing its low and high 32-bit halves. Worked:
            // 5,000,000,000 has low half 705,032,704 and high half 1, so it hashes to 705,032,705.
            // Meanwhile -1 hashes to 0, the same as 0, because >> on a long copies the sign bit
            // and both halves come out as -1.
            static int HashInt64(long value) => (int)value ^ (int)(value >> 32);

            // With a seed of 0, the first step yields just the constant plus the last-attempt
            // time's string hash. Changing the seed shifts every hash this routine produces.
            int hash = 0;
            hash = Mix(hash, HashString(status.LastAttemptTime));
            hash = Mix(hash, HashInt64(status.RetryCount));
            hash = Mix(hash, HashInt64(status.InitializationMs));
            hash = Mix(hash, HashString(status.LastErrorText));
            hash = Mix(hash, HashString(status.LastSuccessTime));
            hash = Mix(hash, HashInt64(status.SkippedTickCount));
            hash = Mix(hash, HashInt64(status.ScheduleDelayMs));
            hash = Mix(hash, HashInt64(status.ActiveWorkMs));
            hash = Mix(hash, HashInt64(status.ConsecutiveFailureCount));
            hash = Mix(hash, HashInt64(status.SuccessCount));
            hash = Mix(hash, HashInt64(status.AttemptCount));
            // The flag and the state are mixed as plain ints: true as 1, false as 0, and the state
            // through a cast. Two statuses differing only in the flag get step values one apart,
            // which the later steps then spread further.
            hash = Mix(hash, status.RequiredFlag ? 1 : 0);
            hash = Mix(hash, (int)status.StateValue);
            hash = Mix(hash, HashString(status.CollectorName));
            // The unknown-field set is hashed last and through the comparer. Two statuses carrying
            // different unrecognised wire data can therefore hash differently even when every
            // named field matches.
            hash = Mix(hash, HashCompare.GenericHashWithComparerIntrinsic<pb::UnknownFieldSet>(comparer, status.UnknownFieldsValue));
            return hash;
        }

        /// <summary>
        /// Compares nine fields: six with == and the three time and error strings with
        /// string.Equals. That comparison is ordinal and case-sensitive, counts two nulls as equal,
        /// and treats null and empty as different. The &amp;&amp; chain stops at the first
        /// mismatch; reordering it changes only how soon it stops, not the result. Fields outside
        /// these nine play no part in the answer.
        /// </summary>
        internal static bool CollectorStatusEquals(CollectorStatus left, CollectorStatus right, Unit unused)
        {
            return left.ConsecutiveFailureCount == right.ConsecutiveFailureCount
                && left.ActiveWorkMs == right.ActiveWorkMs
                && left.ScheduleDelayMs == right.ScheduleDelayMs
                && left.SkippedTickCount == right.SkippedTickCount
                && string.Equals(left.LastSuccessTime, right.LastSuccessTime)
                && string.Equals(left.LastErrorText, right.LastErrorText)
                && left.InitializationMs == right.InitializationMs
                && left.RetryCount == right.RetryCount
                && string.Equals(left.LastAttemptTime, right.LastAttemptTime);
        }

        /// <summary>
        /// Hashes a MonitoringHealth the same way as the collector hash, seeded with 0 and folded
        /// over 44 contributions in the order written. Long counters go through HashInt64 and int
        /// counts are passed to Mix as they are. The two repeated HealthCounter lists, the five
        /// doubles and the unknown-field set go through F#'s generic hash with the supplied
        /// comparer, so that comparer decides how those lists and doubles, NaN included,
        /// contribute.
        /// </summary>
        internal static int HashMonitoringHealth(IEqualityComparer comparer, MonitoringHealth health, Unit unused)
        {
            // These local functions repeat Mix and HashInt64 from the collector hash as
            // independent copies, so editing one pair leaves the other hash unchanged.
            static int Mix(int hash, int value) => -1640531527 + (value + ((hash << 6) + (hash >> 2)));
            static int HashInt64(long value) => (int)value ^ (int)(value >> 32);

            int hash = 0;
            hash = Mix(hash, HashInt64(health.FilterDriverRows));
            hash = Mix(hash, HashInt64(health.FilterCaptureWaitsDelivered));
            hash = Mix(hash, HashInt64(health.FilterCaptureFileioEvents));
            hash = Mix(hash, HashInt64(health.FilterCallbacksUnattributed));
            hash = Mix(hash, HashInt64(health.FilterCaptureEventsLost));
            hash = Mix(hash, HashInt64(health.FilterCaptureMilliseconds));
            hash = Mix(hash, HashInt64(health.FilterCapturesSuppressed));
            hash = Mix(hash, HashInt64(health.FilterCaptureStarts));
            hash = Mix(hash, HashInt64(health.FilterCaptureFailures));
            hash = Mix(hash, HashInt64(health.FilterCallbacksDropped));
            hash = Mix(hash, HashInt64(health.FilterCallbacks));
            hash = Mix(hash, HashInt64(health.OperationEventsDropped));
            hash = Mix(hash, HashInt64(health.OperationWindowsSkipped));
            hash = Mix(hash, HashInt64(health.OperationWindowsOpened));
            hash = Mix(hash, HashInt64(health.OperationRecords));
            hash = Mix(hash, HashInt64(health.DiscardedIdentities));
            // Each repeated counter list is hashed as one value through the comparer rather than
            // element by element here. Its contribution depends on how F#'s generic hash treats a
            // RepeatedField of HealthCounter.
            hash = Mix(hash, HashCompare.GenericHashWithComparerIntrinsic<pb::Collections.RepeatedField<HealthCounter>>(comparer, health.EtwEventsLostByType));
            hash = Mix(hash, HashCompare.GenericHashWithComparerIntrinsic<pb::Collections.RepeatedField<HealthCounter>>(comparer, health.EtwEventsByType));
            hash = Mix(hash, HashInt64(health.GcCollectionCountValue));
            // The durations and the CPU percentage are doubles, hashed through the comparer
            // instead of HashInt64, which takes only a long.
            hash = Mix(hash, HashCompare.GenericHashWithComparerIntrinsic<double>(comparer, health.SerializationMilliseconds));
            hash = Mix(hash, HashCompare.GenericHashWithComparerIntrinsic<double>(comparer, health.EventQueryMillisecondsValue));
            hash = Mix(hash, HashCompare.GenericHashWithComparerIntrinsic<double>(comparer, health.MetadataEnrichmentMillisecondsValue));
            hash = Mix(hash, HashCompare.GenericHashWithComparerIntrinsic<double>(comparer, health.MetricsSnapshotMillisecondsValue));
            // The retention seconds and the other counts passed straight to Mix are ints used as
            // their own hash. A retention of 30 adds exactly 30 in its step before the following
            // steps spread it.
            hash = Mix(hash, health.EffectiveRetentionSecondsValue);
            hash = Mix(hash, HashInt64(health.DroppedFramesValue));
            hash = Mix(hash, HashInt64(health.DiscardedBytes));
            hash = Mix(hash, HashInt64(health.DiscardedEvents));
            hash = Mix(hash, health.IconEntryCountValue);
            hash = Mix(hash, HashInt64(health.ServiceHandleCountValue));
            hash = Mix(hash, HashInt64(health.ServiceManagedHeapBytes));
            hash = Mix(hash, HashInt64(health.ServiceWorkingSetBytes));
            hash = Mix(hash, HashCompare.GenericHashWithComparerIntrinsic<double>(comparer, health.ServiceCpuPercentValue));
            hash = Mix(hash, HashInt64(health.CollectionGaps));
            hash = Mix(hash, HashInt64(health.EvictionsValue));
            hash = Mix(hash, HashInt64(health.MetadataBytesValue));
            hash = Mix(hash, health.MetadataEntryCountValue);
            hash = Mix(hash, health.GpuInstanceCount);
            hash = Mix(hash, health.NetworkAccumulatorCount);
            hash = Mix(hash, health.FileAccumulatorCountValue);
            hash = Mix(hash, health.SampleFrameCount);
            hash = Mix(hash, health.ProcessIdentityCountValue);
            hash = Mix(hash, HashInt64(health.EtwEventsLostValue));
            hash = Mix(hash, HashInt64(health.EtwEventsValue));
            // As in the collector hash, the unknown-field set comes last, so unrecognised wire
            // data kept on the message still changes the result.
            hash = Mix(hash, HashCompare.GenericHashWithComparerIntrinsic<pb::UnknownFieldSet>(comparer, health.UnknownFieldsValue));
            return hash;
        }

        /// <summary>
        /// Comparer-free equality over the same 44 fields as the hash, each tested with F#'s
        /// GenericEqualityERIntrinsic. ER semantics count NaN as equal to NaN, so two records
        /// holding NaN in the same double field still compare equal here. The repeated counter
        /// lists and the unknown-field set are compared as whole values. The checks run in exactly
        /// the reverse of the order HashMonitoringHealth uses, starting with the unknown fields.
        /// </summary>
        internal static bool MonitoringHealthScalarsEqual(MonitoringHealth left, MonitoringHealth right, Unit unused)
        {
            // Every field of the record is compared, in declaration order.
            return global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<global::Google.Protobuf.UnknownFieldSet>(left._UnknownFields, right._UnknownFields)
                && global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<long>(left.EtwEvents, right.EtwEvents)
                && global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<long>(left.EtwEventsLost, right.EtwEventsLost)
                && global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<int>(left.ProcessIdentityCount, right.ProcessIdentityCount)
                && global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<int>(left.SampleFrameCount, right.SampleFrameCount)
                && global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<int>(left.FileAccumulatorCount, right.FileAccumulatorCount)
                && global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<int>(left.NetworkAccumulatorCount, right.NetworkAccumulatorCount)
                && global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<int>(left.GpuInstanceCount, right.GpuInstanceCount)
                && global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<int>(left.MetadataEntryCount, right.MetadataEntryCount)
                && global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<long>(left.MetadataBytes, right.MetadataBytes)
                && global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<long>(left.Evictions, right.Evictions)
                && global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<long>(left.CollectionGaps, right.CollectionGaps)
                && global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<double>(left.ServiceCpuPercent, right.ServiceCpuPercent)
                && global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<long>(left.ServiceWorkingSetBytes, right.ServiceWorkingSetBytes)
                && global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<long>(left.ServiceManagedHeapBytes, right.ServiceManagedHeapBytes)
                && global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<long>(left.ServiceHandleCount, right.ServiceHandleCount)
                && global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<int>(left.IconEntryCount, right.IconEntryCount)
                && global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<long>(left.DiscardedEvents, right.DiscardedEvents)
                && global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<long>(left.DiscardedBytes, right.DiscardedBytes)
                && global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<long>(left.DroppedFrames, right.DroppedFrames)
                && global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<int>(left.EffectiveRetentionSeconds, right.EffectiveRetentionSeconds)
                && global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<double>(left.MetricsSnapshotMilliseconds, right.MetricsSnapshotMilliseconds)
                && global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<double>(left.MetadataEnrichmentMilliseconds, right.MetadataEnrichmentMilliseconds)
                && global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<double>(left.EventQueryMilliseconds, right.EventQueryMilliseconds)
                && global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<double>(left.SerializationMilliseconds, right.SerializationMilliseconds)
                && global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<long>(left.GcCollectionCount, right.GcCollectionCount)
                && global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<global::Google.Protobuf.Collections.RepeatedField<HealthCounter>>(left.EtwEventsByType, right.EtwEventsByType)
                && global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<global::Google.Protobuf.Collections.RepeatedField<HealthCounter>>(left.EtwEventsLostByType, right.EtwEventsLostByType)
                && global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<long>(left.DiscardedIdentities, right.DiscardedIdentities)
                && global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<long>(left.OperationRecords, right.OperationRecords)
                && global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<long>(left.OperationWindowsOpened, right.OperationWindowsOpened)
                && global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<long>(left.OperationWindowsSkipped, right.OperationWindowsSkipped)
                && global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<long>(left.OperationEventsDropped, right.OperationEventsDropped)
                && global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<long>(left.FilterCallbacks, right.FilterCallbacks)
                && global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<long>(left.FilterCallbacksDropped, right.FilterCallbacksDropped)
                && global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<long>(left.FilterCaptureFailures, right.FilterCaptureFailures)
                && global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<long>(left.FilterCaptureStarts, right.FilterCaptureStarts)
                && global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<long>(left.FilterCapturesSuppressed, right.FilterCapturesSuppressed)
                && global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<long>(left.FilterCaptureMilliseconds, right.FilterCaptureMilliseconds)
                && global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<long>(left.FilterCaptureEventsLost, right.FilterCaptureEventsLost)
                && global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<long>(left.FilterCallbacksUnattributed, right.FilterCallbacksUnattributed)
                && global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<long>(left.FilterCaptureFileioEvents, right.FilterCaptureFileioEvents)
                && global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<long>(left.FilterCaptureWaitsDelivered, right.FilterCaptureWaitsDelivered)
                && global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<long>(left.FilterDriverRows, right.FilterDriverRows);
        }

        /// <summary>
        /// Tests the same 44 fields in the same order, but each goes through
        /// GenericEqualityWithComparerIntrinsic with the supplied comparer. NaN in the doubles, and
        /// the element tests inside the counter lists and unknown-field set, therefore follow that
        /// comparer's rules, which can differ from the ER rules of MonitoringHealthScalarsEqual.
        /// Passing the same comparer here and to HashMonitoringHealth keeps the comparer-dependent
        /// fields judged alike by both.
        /// </summary>
        internal static bool MonitoringHealthEquals(MonitoringHealth left, MonitoringHealth right, IEqualityComparer comparer, Unit unused)
        {
            // Every field of the record is compared, in declaration order.
            return global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<global::Google.Protobuf.UnknownFieldSet>(comparer, left._UnknownFields, right._UnknownFields)
                && global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<long>(comparer, left.EtwEvents, right.EtwEvents)
                && global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<long>(comparer, left.EtwEventsLost, right.EtwEventsLost)
                && global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<int>(comparer, left.ProcessIdentityCount, right.ProcessIdentityCount)
                && global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<int>(comparer, left.SampleFrameCount, right.SampleFrameCount)
                && global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<int>(comparer, left.FileAccumulatorCount, right.FileAccumulatorCount)
                && global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<int>(comparer, left.NetworkAccumulatorCount, right.NetworkAccumulatorCount)
                && global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<int>(comparer, left.GpuInstanceCount, right.GpuInstanceCount)
                && global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<int>(comparer, left.MetadataEntryCount, right.MetadataEntryCount)
                && global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<long>(comparer, left.MetadataBytes, right.MetadataBytes)
                && global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<long>(comparer, left.Evictions, right.Evictions)
                && global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<long>(comparer, left.CollectionGaps, right.CollectionGaps)
                && global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<double>(comparer, left.ServiceCpuPercent, right.ServiceCpuPercent)
                && global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<long>(comparer, left.ServiceWorkingSetBytes, right.ServiceWorkingSetBytes)
                && global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<long>(comparer, left.ServiceManagedHeapBytes, right.ServiceManagedHeapBytes)
                && global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<long>(comparer, left.ServiceHandleCount, right.ServiceHandleCount)
                && global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<int>(comparer, left.IconEntryCount, right.IconEntryCount)
                && global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<long>(comparer, left.DiscardedEvents, right.DiscardedEvents)
                && global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<long>(comparer, left.DiscardedBytes, right.DiscardedBytes)
                && global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<long>(comparer, left.DroppedFrames, right.DroppedFrames)
                && global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<int>(comparer, left.EffectiveRetentionSeconds, right.EffectiveRetentionSeconds)
                && global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<double>(comparer, left.MetricsSnapshotMilliseconds, right.MetricsSnapshotMilliseconds)
                && global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<double>(comparer, left.MetadataEnrichmentMilliseconds, right.MetadataEnrichmentMilliseconds)
                && global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<double>(comparer, left.EventQueryMilliseconds, right.EventQueryMilliseconds)
                && global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<double>(comparer, left.SerializationMilliseconds, right.SerializationMilliseconds)
                && global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<long>(comparer, left.GcCollectionCount, right.GcCollectionCount)
                && global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<global::Google.Protobuf.Collections.RepeatedField<HealthCounter>>(comparer, left.EtwEventsByType, right.EtwEventsByType)
                && global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<global::Google.Protobuf.Collections.RepeatedField<HealthCounter>>(comparer, left.EtwEventsLostByType, right.EtwEventsLostByType)
                && global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<long>(comparer, left.DiscardedIdentities, right.DiscardedIdentities)
                && global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<long>(comparer, left.OperationRecords, right.OperationRecords)
                && global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<long>(comparer, left.OperationWindowsOpened, right.OperationWindowsOpened)
                && global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<long>(comparer, left.OperationWindowsSkipped, right.OperationWindowsSkipped)
                && global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<long>(comparer, left.OperationEventsDropped, right.OperationEventsDropped)
                && global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<long>(comparer, left.FilterCallbacks, right.FilterCallbacks)
                && global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<long>(comparer, left.FilterCallbacksDropped, right.FilterCallbacksDropped)
                && global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<long>(comparer, left.FilterCaptureFailures, right.FilterCaptureFailures)
                && global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<long>(comparer, left.FilterCaptureStarts, right.FilterCaptureStarts)
                && global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<long>(comparer, left.FilterCapturesSuppressed, right.FilterCapturesSuppressed)
                && global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<long>(comparer, left.FilterCaptureMilliseconds, right.FilterCaptureMilliseconds)
                && global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<long>(comparer, left.FilterCaptureEventsLost, right.FilterCaptureEventsLost)
                && global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<long>(comparer, left.FilterCallbacksUnattributed, right.FilterCallbacksUnattributed)
                && global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<long>(comparer, left.FilterCaptureFileioEvents, right.FilterCaptureFileioEvents)
                && global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<long>(comparer, left.FilterCaptureWaitsDelivered, right.FilterCaptureWaitsDelivered)
                && global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<long>(comparer, left.FilterDriverRows, right.FilterDriverRows);
        }
    }
}
