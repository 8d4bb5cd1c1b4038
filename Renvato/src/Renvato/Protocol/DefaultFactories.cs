/*
 * Supplies the static protobuf and gRPC plumbing for the protocol's messages and calls. It builds
 * the file descriptor lazily from encoded text and creates message instances with every field at
 * its empty default. It defines each gRPC method by pairing a method name with request and reply
 * marshallers, and exposes shared Lazy defaults, parsers, codecs and field numbers. All method
 * definitions use the one service name in CachedStringValue and differ only in lookup key, call
 * type and marshallers. Nothing here holds mutable state of its own; work inside each Lazy runs on
 * its first Value read.
 */
using System;
using Google.Protobuf;
using Google.Protobuf.Collections;
using Google.Protobuf.Reflection;
using Grpc.Core;
using Microsoft.FSharp.Core;
using BraveBex;

namespace Renvato.Protocol
{
    internal static partial class DefaultFactories
    {
        /// <summary>
        /// Decodes the Base64 payload as soon as it is called, but builds the descriptor only on
        /// the first read of Value. Each call returns a new Lazy, so two calls build two separate
        /// descriptors; code that needs one shared descriptor must keep a single Lazy and reuse it.
        /// </summary>
        internal static Lazy<FileDescriptor> GetFileDescriptorLazy()
        {
            // The lookup key selects the encoded descriptor text. Convert.FromBase64String throws
            // FormatException here, at call time, if that text is not valid Base64, so no Lazy is
            // ever returned in that case.
            byte[] descriptorData = Convert.FromBase64String(ResourceDecoder.LookupString(-1293280633));
            // Passing true selects ExecutionAndPublication mode. Concurrent first readers block
            // until one BuildDescriptor call finishes, and all of them see the same
            // FileDescriptor. If the builder throws, Lazy caches the exception and rethrows it on
            // every later Value read instead of retrying.
            return new Lazy<FileDescriptor>(new DescriptorBuilder(descriptorData).BuildDescriptor, true);
        }

        /// <summary>
        /// Returns a SystemInfoReply with nothing filled in: empty strings for both text fields, a
        /// new empty list for each repeated field, and ValueNone for the memory timing entry. With
        /// ValueNone, an absent timing block stays distinct from one that was sent. Every call
        /// allocates its own lists, so adding items to one reply never changes another.
        /// </summary>
        internal static SystemInfoReply NewSystemInfoReply()
        {
            return new SystemInfoReply(null, string.Empty, string.Empty,
                new RepeatedField<ProcessorInfo>(),
                new RepeatedField<GraphicsInfo>(),
                new RepeatedField<MemoryModuleInfo>(),
                new RepeatedField<StorageSmartData>(),
                FSharpValueOption<MemoryTimingInfo>.ValueNone,
                new RepeatedField<SPDModuleInfo>());
        }

        /// <summary>
        /// Returns a DeviceSensors with its three numeric fields at 0 and seven new, empty sensor
        /// lists. Each list is created per call, so sensors added to one instance never appear in
        /// any other.
        /// </summary>
        internal static global::BraveBex.DeviceSensors NewDeviceSensors()
        {
            return new global::BraveBex.DeviceSensors(null, 0, 0, 0,
                new RepeatedField<TemperatureSensor>(),
                new RepeatedField<PowerSensor>(),
                new RepeatedField<UtilizationSensor>(),
                new RepeatedField<VoltageSensor>(),
                new RepeatedField<FanSensor>(),
                new RepeatedField<ClockSensor>(),
                new RepeatedField<PerfLimiterSensor>());
        }

        /// <summary>
        /// Returns an empty ProcessMetricsReply: zero counters, false flags, 0f, 0u, empty strings,
        /// fresh lists, and ValueNone for the quality entry.
        /// </summary>
        internal static ProcessMetricsReply NewProcessMetricsReply()
        {
            // Arguments bind by position. The run string.Empty, 0ul, false, false appears twice,
            // so swapping two neighbours of the same type still compiles but fills the wrong
            // fields. Any edit must follow the constructor's parameter order exactly.
            return new ProcessMetricsReply(null,
                new RepeatedField<global::BraveBex.ProcessMetrics>(),
                new RepeatedField<global::BraveBex.EventLogs>(),
                FSharpValueOption<ProcessMetricsQuality>.ValueNone,
                new RepeatedField<global::BraveBex.ProcessInstance>(),
                string.Empty, 0ul, false, false,
                new RepeatedField<OperationRecord>(),
                new RepeatedField<OperationAttribution>(),
                string.Empty, 0ul, false, false, 0f, 0u);
        }

        /// <summary>
        /// Returns a PowerTransitionPhase with four empty strings and three optional longs at
        /// ValueNone. ValueNone means no value was recorded, which differs from ValueSome 0L, a
        /// recorded value of zero.
        /// </summary>
        internal static PowerTransitionPhase NewPowerTransitionPhase()
        {
            return new PowerTransitionPhase(null, string.Empty, string.Empty, string.Empty, string.Empty,
                FSharpValueOption<long>.ValueNone,
                FSharpValueOption<long>.ValueNone,
                FSharpValueOption<long>.ValueNone);
        }

        /// <summary>
        /// Returns a PowerTransition with twenty empty strings, an int of 0, three new empty lists,
        /// six optional longs and one optional bool, all optionals at ValueNone. The optional bool
        /// has three states (ValueNone, ValueSome true, ValueSome false), so a default instance
        /// does not claim false.
        /// </summary>
        internal static PowerTransition NewPowerTransition()
        {
            // The twenty identical string.Empty arguments come before the single 0. Adding or
            // removing one of them shifts every later argument onto the wrong parameter or fails
            // the build, so count carefully when the constructor changes.
            return new PowerTransition(null,
                string.Empty, string.Empty, string.Empty, string.Empty, string.Empty,
                string.Empty, string.Empty, string.Empty, string.Empty, string.Empty,
                string.Empty, string.Empty, string.Empty, string.Empty, string.Empty,
                string.Empty, string.Empty, string.Empty, string.Empty, string.Empty,
                0,
                new RepeatedField<PowerTransitionPhase>(),
                new RepeatedField<PowerTransitionContributor>(),
                new RepeatedField<string>(),
                FSharpValueOption<long>.ValueNone,
                FSharpValueOption<long>.ValueNone,
                FSharpValueOption<long>.ValueNone,
                FSharpValueOption<long>.ValueNone,
                FSharpValueOption<long>.ValueNone,
                FSharpValueOption<long>.ValueNone,
                FSharpValueOption<bool>.ValueNone);
        }

        /// <summary>
        /// Returns an OperationRecord with sixteen empty strings, 0u, 0d and 0u numerics, and ten
        /// optional values at ValueNone. The optional string's ValueNone is not the same as
        /// string.Empty: an empty string is a present value, while ValueNone means the field is
        /// absent.
        /// </summary>
        internal static OperationRecord NewOperationRecord()
        {
            return new OperationRecord(null, string.Empty, 0u,
                string.Empty, string.Empty, string.Empty, string.Empty, string.Empty,
                string.Empty, string.Empty, string.Empty, string.Empty,
                0d, string.Empty, string.Empty, 0u,
                string.Empty, string.Empty, string.Empty, string.Empty,
                FSharpValueOption<double>.ValueNone,
                FSharpValueOption<double>.ValueNone,
                FSharpValueOption<double>.ValueNone,
                FSharpValueOption<double>.ValueNone,
                FSharpValueOption<double>.ValueNone,
                FSharpValueOption<double>.ValueNone,
                FSharpValueOption<double>.ValueNone,
                FSharpValueOption<int>.ValueNone,
                FSharpValueOption<string>.ValueNone,
                FSharpValueOption<ulong>.ValueNone);
        }

        /// <summary>
        /// Returns an OperationAttribution with ten empty strings, zeroed numerics (0u, 0d, 0ul and
        /// three more 0u), and four optionals at ValueNone. As in the other factories, the
        /// arguments follow the constructor's parameter order.
        /// </summary>
        internal static OperationAttribution NewOperationAttribution()
        {
            return new OperationAttribution(null, string.Empty, string.Empty, 0u,
                string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty,
                0d, 0ul, 0u, 0u, 0u, string.Empty, string.Empty,
                FSharpValueOption<double>.ValueNone,
                FSharpValueOption<double>.ValueNone,
                FSharpValueOption<int>.ValueNone,
                FSharpValueOption<string>.ValueNone);
        }

        /// <summary>
        /// Creates a new unary method definition on every call: an Empty request encoded by
        /// EmptyMarshaller and a SystemInfoReply decoded by SystemInfoReplyMarshaller. One request
        /// goes out and exactly one reply comes back.
        /// </summary>
        internal static Method<Empty, SystemInfoReply> SystemInfoMethod()
        {
            // gRPC joins the service and method names into the full call path "/service/method".
            // For example, service "S" and name "M" give "/S/M", and the server must expose that
            // exact path for the call to resolve.
            return new Method<Empty, SystemInfoReply>(
                MethodType.Unary,
                CachedStringValue.Value,
                ResourceDecoder.LookupString(-1293228681),
                EmptyMarshaller.Value,
                SystemInfoReplyMarshaller.Value);
        }

        /// <summary>
        /// Has the same shape as SystemInfoMethod with a different key and reply marshaller. Every
        /// method here uses a distinct key; reusing another method's key would give two definitions
        /// the same full name, so they could not be told apart on the wire.
        /// </summary>
        internal static Method<Empty, SensorDataReply> SensorDataMethod()
        {
            return new Method<Empty, SensorDataReply>(
                MethodType.Unary,
                CachedStringValue.Value,
                ResourceDecoder.LookupString(-1293228693),
                EmptyMarshaller.Value,
                SensorDataReplyMarshaller.Value);
        }

        /// <summary>
        /// Takes no input: the request is Empty, and only the ServiceStatusReply marshaller carries
        /// data back.
        /// </summary>
        internal static Method<Empty, ServiceStatusReply> ServiceStatusMethod()
        {
            return new Method<Empty, ServiceStatusReply>(
                MethodType.Unary,
                CachedStringValue.Value,
                ResourceDecoder.LookupString(-1293228705),
                EmptyMarshaller.Value,
                ServiceStatusReplyMarshaller.Value);
        }

        /// <summary>
        /// The request carries a ProcessMetricsRequest. Method's generic types tie each marshaller
        /// to its message type, so pairing this request with EmptyMarshaller would not compile.
        /// </summary>
        internal static Method<ProcessMetricsRequest, ProcessMetricsReply> ProcessMetricsMethod()
        {
            return new Method<ProcessMetricsRequest, ProcessMetricsReply>(
                MethodType.Unary,
                CachedStringValue.Value,
                ResourceDecoder.LookupString(-1293228874),
                ProcessMetricsRequestMarshaller.Value,
                ProcessMetricsReplyMarshaller.Value);
        }

        /// <summary>
        /// Unary call with an Empty request; the reply is decoded as InstalledSoftwareReply.
        /// </summary>
        internal static Method<Empty, InstalledSoftwareReply> InstalledSoftwareMethod()
        {
            return new Method<Empty, InstalledSoftwareReply>(
                MethodType.Unary,
                CachedStringValue.Value,
                ResourceDecoder.LookupString(-1293228882),
                EmptyMarshaller.Value,
                InstalledSoftwareReplyMarshaller.Value);
        }

        /// <summary>
        /// Unary call with an Empty request; the reply is decoded as InstalledDriversReply.
        /// </summary>
        internal static Method<Empty, InstalledDriversReply> InstalledDriversMethod()
        {
            return new Method<Empty, InstalledDriversReply>(
                MethodType.Unary,
                CachedStringValue.Value,
                ResourceDecoder.LookupString(-1293228923),
                EmptyMarshaller.Value,
                InstalledDriversReplyMarshaller.Value);
        }

        /// <summary>
        /// Unary call with an Empty request; the reply is decoded as WarrantyInfoReply.
        /// </summary>
        internal static Method<Empty, WarrantyInfoReply> WarrantyInfoMethod()
        {
            return new Method<Empty, WarrantyInfoReply>(
                MethodType.Unary,
                CachedStringValue.Value,
                ResourceDecoder.LookupString(-1293228829),
                EmptyMarshaller.Value,
                WarrantyInfoReplyMarshaller.Value);
        }

        /// <summary>
        /// First of four definitions that decode their reply with
        /// MetricsManagerStatusReplyMarshaller. Any change to that marshaller or reply type affects
        /// all four calls at once.
        /// </summary>
        internal static Method<Empty, MetricsManagerStatusReply> MetricsManagerStatusMethod()
        {
            return new Method<Empty, MetricsManagerStatusReply>(
                MethodType.Unary,
                CachedStringValue.Value,
                ResourceDecoder.LookupString(-1293228843),
                EmptyMarshaller.Value,
                MetricsManagerStatusReplyMarshaller.Value);
        }

        /// <summary>
        /// Sends a MetricsManagerConfigRequest but returns the same MetricsManagerStatusReply type
        /// as the read-only status call, so one reply handler can serve both.
        /// </summary>
        internal static Method<MetricsManagerConfigRequest, MetricsManagerStatusReply> SetMetricsManagerConfigMethod2()
        {
            return new Method<MetricsManagerConfigRequest, MetricsManagerStatusReply>(
                MethodType.Unary,
                CachedStringValue.Value,
                ResourceDecoder.LookupString(-1293229005),
                MetricsManagerConfigRequestMarshaller.Value,
                MetricsManagerStatusReplyMarshaller.Value);
        }

        /// <summary>
        /// Identical to MetricsManagerStatusMethod except for the lookup key. That key alone
        /// decides which server operation the call reaches.
        /// </summary>
        internal static Method<Empty, MetricsManagerStatusReply> MetricsManagerRefreshMethod()
        {
            return new Method<Empty, MetricsManagerStatusReply>(
                MethodType.Unary,
                CachedStringValue.Value,
                ResourceDecoder.LookupString(-1293229033),
                EmptyMarshaller.Value,
                MetricsManagerStatusReplyMarshaller.Value);
        }

        /// <summary>
        /// Differs from the refresh definition only in its key. Confusing the two keys would
        /// silently invoke the other operation, because the types match.
        /// </summary>
        internal static Method<Empty, MetricsManagerStatusReply> MetricsManagerReloadMethod()
        {
            return new Method<Empty, MetricsManagerStatusReply>(
                MethodType.Unary,
                CachedStringValue.Value,
                ResourceDecoder.LookupString(-1293229044),
                EmptyMarshaller.Value,
                MetricsManagerStatusReplyMarshaller.Value);
        }

        /// <summary>
        /// Unary call pairing EventLogRequest with EventLogReply. Its marshallers are typed, so
        /// only those message classes can flow through it.
        /// </summary>
        internal static Method<EventLogRequest, EventLogReply> EventLogMethod2()
        {
            return new Method<EventLogRequest, EventLogReply>(
                MethodType.Unary,
                CachedStringValue.Value,
                ResourceDecoder.LookupString(-1293228946),
                EventLogRequestMarshaller.Value,
                EventLogReplyMarshaller.Value);
        }

        /// <summary>
        /// Unary call pairing CrashReportRequest with CrashReportReply.
        /// </summary>
        internal static Method<CrashReportRequest, CrashReportReply> CrashReportMethod2()
        {
            return new Method<CrashReportRequest, CrashReportReply>(
                MethodType.Unary,
                CachedStringValue.Value,
                ResourceDecoder.LookupString(-1293228963),
                CrashReportRequestMarshaller.Value,
                CrashReportReplyMarshaller.Value);
        }

        /// <summary>
        /// Reads capture status with a CrashCaptureStatusRequest. Its reply marshaller is shared
        /// with SetCrashCaptureMethod2.
        /// </summary>
        internal static Method<CrashCaptureStatusRequest, CrashCaptureStatusReply> CrashCaptureStatusMethod()
        {
            return new Method<CrashCaptureStatusRequest, CrashCaptureStatusReply>(
                MethodType.Unary,
                CachedStringValue.Value,
                ResourceDecoder.LookupString(-1293228105),
                CrashCaptureStatusRequestMarshaller.Value,
                CrashCaptureStatusReplyMarshaller.Value);
        }

        /// <summary>
        /// Sends a SetCrashCaptureRequest and decodes the same CrashCaptureStatusReply as the
        /// status query, so both calls return the same reply shape.
        /// </summary>
        internal static Method<SetCrashCaptureRequest, CrashCaptureStatusReply> SetCrashCaptureMethod2()
        {
            return new Method<SetCrashCaptureRequest, CrashCaptureStatusReply>(
                MethodType.Unary,
                CachedStringValue.Value,
                ResourceDecoder.LookupString(-1293228141),
                SetCrashCaptureRequestMarshaller.Value,
                CrashCaptureStatusReplyMarshaller.Value);
        }

        /// <summary>
        /// Unary call with an Empty request; the reply is decoded as DeviceReply.
        /// </summary>
        internal static Method<Empty, DeviceReply> DeviceMethod()
        {
            return new Method<Empty, DeviceReply>(
                MethodType.Unary,
                CachedStringValue.Value,
                ResourceDecoder.LookupString(-1293228155),
                EmptyMarshaller.Value,
                DeviceReplyMarshaller.Value);
        }

        /// <summary>
        /// Unary call with an Empty request; the reply is decoded as SensorReply.
        /// </summary>
        internal static Method<Empty, SensorReply> SensorMethod()
        {
            return new Method<Empty, SensorReply>(
                MethodType.Unary,
                CachedStringValue.Value,
                ResourceDecoder.LookupString(-1293228038),
                EmptyMarshaller.Value,
                SensorReplyMarshaller.Value);
        }

        /// <summary>
        /// The only definition here that uses MethodType.ServerStreaming: one TracertRequest goes
        /// out and a sequence of TracertUpdate messages comes back. Callers read the response
        /// stream until it completes instead of awaiting one reply, and changing the call type
        /// would break every caller that reads a stream.
        /// </summary>
        internal static Method<TracertRequest, TracertUpdate> TracertServerStreamMethod()
        {
            return new Method<TracertRequest, TracertUpdate>(
                MethodType.ServerStreaming,
                CachedStringValue.Value,
                ResourceDecoder.LookupString(-1293228053),
                TracertRequestMarshaller.Value,
                TracertUpdateMarshaller.Value);
        }

        /// <summary>
        /// Unary call with an Empty request; the reply is decoded as NetworkFiltersReply.
        /// </summary>
        internal static Method<Empty, NetworkFiltersReply> NetworkFiltersMethod()
        {
            return new Method<Empty, NetworkFiltersReply>(
                MethodType.Unary,
                CachedStringValue.Value,
                ResourceDecoder.LookupString(-1293228072),
                EmptyMarshaller.Value,
                NetworkFiltersReplyMarshaller.Value);
        }

        /// <summary>
        /// Unary call with an Empty request; the reply is decoded as SecurityPolicyReply.
        /// </summary>
        internal static Method<Empty, SecurityPolicyReply> SecurityPolicyMethod()
        {
            return new Method<Empty, SecurityPolicyReply>(
                MethodType.Unary,
                CachedStringValue.Value,
                ResourceDecoder.LookupString(-1293228230),
                EmptyMarshaller.Value,
                SecurityPolicyReplyMarshaller.Value);
        }

        /// <summary>
        /// Unary call pairing PowerTransitionRequest with PowerTransitionReply.
        /// </summary>
        internal static Method<PowerTransitionRequest, PowerTransitionReply> PowerTransitionMethod2()
        {
            return new Method<PowerTransitionRequest, PowerTransitionReply>(
                MethodType.Unary,
                CachedStringValue.Value,
                ResourceDecoder.LookupString(-1293228271),
                PowerTransitionRequestMarshaller.Value,
                PowerTransitionReplyMarshaller.Value);
        }

        /// <summary>
        /// Queries capture status with an Empty request. The reply marshaller is shared with
        /// SetPowerTransitionCaptureMethod2.
        /// </summary>
        internal static Method<Empty, PowerTransitionCaptureStatusReply> PowerTransitionCaptureStatusMethod()
        {
            return new Method<Empty, PowerTransitionCaptureStatusReply>(
                MethodType.Unary,
                CachedStringValue.Value,
                ResourceDecoder.LookupString(-1293228273),
                EmptyMarshaller.Value,
                PowerTransitionCaptureStatusReplyMarshaller.Value);
        }

        /// <summary>
        /// Sends a SetPowerTransitionCaptureRequest and decodes the same status reply type as the
        /// query above.
        /// </summary>
        internal static Method<SetPowerTransitionCaptureRequest, PowerTransitionCaptureStatusReply> SetPowerTransitionCaptureMethod2()
        {
            return new Method<SetPowerTransitionCaptureRequest, PowerTransitionCaptureStatusReply>(
                MethodType.Unary,
                CachedStringValue.Value,
                ResourceDecoder.LookupString(-1293228207),
                SetPowerTransitionCaptureRequestMarshaller.Value,
                PowerTransitionCaptureStatusReplyMarshaller.Value);
        }

        /// <summary>
        /// Holds two Lazy layers. Reading Value once yields another Lazy, and its Value must be
        /// read as well to get the FileDescriptor, so reading the outer layer alone does not build
        /// the descriptor.
        /// </summary>
        internal static Lazy<Lazy<FileDescriptor>> DescriptorHolder { get { return descriptorHolder; } }

        /// <summary>
        /// Lazy returns the same Empty instance on every Value read, so any change to it would be
        /// visible to every reader.
        /// </summary>
        internal static Lazy<Empty> EmptyDefault { get { return emptyDefault; } }

        /// <summary>
        /// Each property below returns the same shared Lazy object on every call. Only the first
        /// Value read runs its initializer; later reads return the cached parser.
        /// </summary>
        internal static Lazy<MessageParser<Empty>> EmptyParser { get { return emptyParser; } }

        /// <summary>
        /// Shared default MetricsManagerConfigRequest. Like every default here, one instance is
        /// handed to all readers.
        /// </summary>
        internal static Lazy<MetricsManagerConfigRequest> MetricsManagerConfigRequestDefault { get { return metricsManagerConfigRequestDefault; } }

        internal static Lazy<MessageParser<MetricsManagerConfigRequest>> MetricsManagerConfigRequestParser { get { return metricsManagerConfigRequestParser; } }

        /// <summary>
        /// Field numbers become wire tags as (number &lt;&lt; 3) | wire type. For example, field 2
        /// with a length-delimited type encodes as tag 18. Changing a number breaks compatibility
        /// with any peer still using the old one.
        /// </summary>
        internal static Lazy<int> MetricsManagerConfigRequestFieldNumberOne { get { return metricsManagerConfigRequestFieldNumberOne; } }

        internal static Lazy<int> MetricsManagerConfigRequestFieldNumberTwo { get { return metricsManagerConfigRequestFieldNumberTwo; } }

        /// <summary>
        /// Shared default ProcessMetadataOptions, paired with a parser and five field-number
        /// accessors below.
        /// </summary>
        internal static Lazy<ProcessMetadataOptions> ProcessMetadataOptionsDefault { get { return processMetadataOptionsDefault; } }

        internal static Lazy<MessageParser<ProcessMetadataOptions>> ProcessMetadataOptionsParser { get { return processMetadataOptionsParser; } }

        internal static Lazy<int> ProcessMetadataOptionsFieldNumberOne { get { return processMetadataOptionsFieldNumberOne; } }

        internal static Lazy<int> ProcessMetadataOptionsFieldNumberTwo { get { return processMetadataOptionsFieldNumberTwo; } }

        internal static Lazy<int> ProcessMetadataOptionsFieldNumberThree { get { return processMetadataOptionsFieldNumberThree; } }

        internal static Lazy<int> ProcessMetadataOptionsFieldNumberFour { get { return processMetadataOptionsFieldNumberFour; } }

        internal static Lazy<int> ProcessMetadataOptionsFieldNumberFive { get { return processMetadataOptionsFieldNumberFive; } }

        /// <summary>
        /// Default, parser and two field numbers for EventLogPosition. EventLogPositionCodec below
        /// also depends on this type.
        /// </summary>
        internal static Lazy<EventLogPosition> EventLogPositionDefault { get { return eventLogPositionDefault; } }

        internal static Lazy<MessageParser<EventLogPosition>> EventLogPositionParser { get { return eventLogPositionParser; } }

        internal static Lazy<int> EventLogPositionFieldNumberOne { get { return eventLogPositionFieldNumberOne; } }

        internal static Lazy<int> EventLogPositionFieldNumberTwo { get { return eventLogPositionFieldNumberTwo; } }

        /// <summary>
        /// Shared default EventLogRequest, followed by its parser and four field numbers.
        /// </summary>
        internal static Lazy<EventLogRequest> EventLogRequestDefault { get { return eventLogRequestDefault; } }

        internal static Lazy<MessageParser<EventLogRequest>> EventLogRequestParser { get { return eventLogRequestParser; } }

        internal static Lazy<int> EventLogRequestFieldNumberOne { get { return eventLogRequestFieldNumberOne; } }

        internal static Lazy<int> EventLogRequestFieldNumberTwo { get { return eventLogRequestFieldNumberTwo; } }

        internal static Lazy<int> EventLogRequestFieldNumberThree { get { return eventLogRequestFieldNumberThree; } }

        internal static Lazy<int> EventLogRequestFieldNumberFour { get { return eventLogRequestFieldNumberFour; } }

        /// <summary>
        /// FieldCodec for repeated EventLogPosition entries. It writes each element under the same
        /// field tag and reads them back one by one into the list.
        /// </summary>
        internal static Lazy<FieldCodec<EventLogPosition>> EventLogPositionCodec { get { return eventLogPositionCodec; } }

        /// <summary>
        /// Default, parser and five field numbers for EventLogChannelStatus. Its codec appears
        /// beside EventLogsCodec below.
        /// </summary>
        internal static Lazy<EventLogChannelStatus> EventLogChannelStatusDefault { get { return eventLogChannelStatusDefault; } }

        internal static Lazy<MessageParser<EventLogChannelStatus>> EventLogChannelStatusParser { get { return eventLogChannelStatusParser; } }

        internal static Lazy<int> EventLogChannelStatusFieldNumberOne { get { return eventLogChannelStatusFieldNumberOne; } }

        internal static Lazy<int> EventLogChannelStatusFieldNumberTwo { get { return eventLogChannelStatusFieldNumberTwo; } }

        internal static Lazy<int> EventLogChannelStatusFieldNumberThree { get { return eventLogChannelStatusFieldNumberThree; } }

        internal static Lazy<int> EventLogChannelStatusFieldNumberFour { get { return eventLogChannelStatusFieldNumberFour; } }

        internal static Lazy<int> EventLogChannelStatusFieldNumberFive { get { return eventLogChannelStatusFieldNumberFive; } }

        /// <summary>
        /// Shared default EventLogReply, followed by its parser and three field numbers.
        /// </summary>
        internal static Lazy<EventLogReply> EventLogReplyDefault { get { return eventLogReplyDefault; } }

        internal static Lazy<MessageParser<EventLogReply>> EventLogReplyParser { get { return eventLogReplyParser; } }

        internal static Lazy<int> EventLogReplyFieldNumberOne { get { return eventLogReplyFieldNumberOne; } }

        internal static Lazy<int> EventLogReplyFieldNumberTwo { get { return eventLogReplyFieldNumberTwo; } }

        internal static Lazy<int> EventLogReplyFieldNumberThree { get { return eventLogReplyFieldNumberThree; } }

        /// <summary>
        /// Codec for repeated EventLogs entries. Each element is encoded as its own
        /// length-delimited message under the list's tag.
        /// </summary>
        internal static Lazy<FieldCodec<global::BraveBex.EventLogs>> EventLogsCodec { get { return eventLogsCodec; } }

        /// <summary>
        /// Codec for repeated EventLogChannelStatus entries, encoded one message per element.
        /// </summary>
        internal static Lazy<FieldCodec<EventLogChannelStatus>> EventLogChannelStatusCodec { get { return eventLogChannelStatusCodec; } }

        /// <summary>
        /// Shared default CollectorStatus, followed by its parser and fourteen field-number
        /// accessors.
        /// </summary>
        internal static Lazy<CollectorStatus> CollectorStatusDefault { get { return collectorStatusDefault; } }

        internal static Lazy<MessageParser<CollectorStatus>> CollectorStatusParser { get { return collectorStatusParser; } }

        /// <summary>
        /// Each CollectorStatus number is exposed through its own Lazy&lt;int&gt;, so reading one
        /// never computes the others.
        /// </summary>
        internal static Lazy<int> CollectorStatusFieldNumberOne { get { return collectorStatusFieldNumberOne; } }

        internal static Lazy<int> CollectorStatusFieldNumberTwo { get { return collectorStatusFieldNumberTwo; } }

        internal static Lazy<int> CollectorStatusFieldNumberThree { get { return collectorStatusFieldNumberThree; } }

        internal static Lazy<int> CollectorStatusFieldNumberFour { get { return collectorStatusFieldNumberFour; } }

        internal static Lazy<int> CollectorStatusFieldNumberFive { get { return collectorStatusFieldNumberFive; } }

        internal static Lazy<int> CollectorStatusFieldNumberSix { get { return collectorStatusFieldNumberSix; } }

        internal static Lazy<int> CollectorStatusFieldNumberSeven { get { return collectorStatusFieldNumberSeven; } }

        internal static Lazy<int> CollectorStatusFieldNumberEight { get { return collectorStatusFieldNumberEight; } }

        internal static Lazy<int> CollectorStatusFieldNumberNine { get { return collectorStatusFieldNumberNine; } }

        internal static Lazy<int> CollectorStatusFieldNumberTen { get { return collectorStatusFieldNumberTen; } }

        internal static Lazy<int> CollectorStatusFieldNumberEleven { get { return collectorStatusFieldNumberEleven; } }

        internal static Lazy<int> CollectorStatusFieldNumberTwelve { get { return collectorStatusFieldNumberTwelve; } }

        internal static Lazy<int> CollectorStatusFieldNumberThirteen { get { return collectorStatusFieldNumberThirteen; } }

        internal static Lazy<int> CollectorStatusFieldNumberFourteen { get { return collectorStatusFieldNumberFourteen; } }

        /// <summary>
        /// Default, parser and two field numbers for HealthCounter.
        /// </summary>
        internal static Lazy<HealthCounter> HealthCounterDefault { get { return healthCounterDefault; } }

        internal static Lazy<MessageParser<HealthCounter>> HealthCounterParser { get { return healthCounterParser; } }

        internal static Lazy<int> HealthCounterFieldNumberOne { get { return healthCounterFieldNumberOne; } }

        internal static Lazy<int> HealthCounterFieldNumberTwo { get { return healthCounterFieldNumberTwo; } }

        /// <summary>
        /// Shared default MonitoringHealth, followed by its parser and thirteen field-number
        /// accessors.
        /// </summary>
        internal static Lazy<MonitoringHealth> MonitoringHealthDefault { get { return monitoringHealthDefault; } }

        internal static Lazy<MessageParser<MonitoringHealth>> MonitoringHealthParser { get { return monitoringHealthParser; } }

        internal static Lazy<int> MonitoringHealthFieldNumberOne { get { return monitoringHealthFieldNumberOne; } }

        internal static Lazy<int> MonitoringHealthFieldNumberTwo { get { return monitoringHealthFieldNumberTwo; } }

        internal static Lazy<int> MonitoringHealthFieldNumberThree { get { return monitoringHealthFieldNumberThree; } }

        internal static Lazy<int> MonitoringHealthFieldNumberFour { get { return monitoringHealthFieldNumberFour; } }

        internal static Lazy<int> MonitoringHealthFieldNumberFive { get { return monitoringHealthFieldNumberFive; } }

        internal static Lazy<int> MonitoringHealthFieldNumberSix { get { return monitoringHealthFieldNumberSix; } }

        internal static Lazy<int> MonitoringHealthFieldNumberSeven { get { return monitoringHealthFieldNumberSeven; } }

        internal static Lazy<int> MonitoringHealthFieldNumberEight { get { return monitoringHealthFieldNumberEight; } }

        internal static Lazy<int> MonitoringHealthFieldNumberNine { get { return monitoringHealthFieldNumberNine; } }

        internal static Lazy<int> MonitoringHealthFieldNumberTen { get { return monitoringHealthFieldNumberTen; } }

        internal static Lazy<int> MonitoringHealthFieldNumberEleven { get { return monitoringHealthFieldNumberEleven; } }

        internal static Lazy<int> MonitoringHealthFieldNumberTwelve { get { return monitoringHealthFieldNumberTwelve; } }

        /// <summary>
        /// Last of the thirteen MonitoringHealth field numbers. Like the others, it is computed on
        /// its first Value read and cached after that.
        /// </summary>
        internal static Lazy<int> MonitoringHealthFieldNumberThirteen { get { return monitoringHealthFieldNumberThirteen; } }
    }
}
