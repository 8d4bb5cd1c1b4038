/*
 * Client bindings for the RenvatoRpc gRPC service, usable from both C# and F#. The outer static
 * class exposes the service name, the service descriptor, message marshallers and method
 * descriptors, all read from Renvato.Protocol.DefaultFactories. It also holds two helpers that
 * write and parse protobuf payloads. RenvatoRpcClient sends each call through the CallInvoker it
 * inherits from ClientBase, with a blocking and an async form for each unary call and an async
 * stream for RunTracert. Its F#-option overloads turn headers, deadline and token into one
 * CallOptions and pass it to the CallOptions overload. RenvatoRpcClientModule.Functions wraps
 * those client methods as curried, client-first functions for F# pipelines.
 */
#pragma warning disable 0414, 1591
#region Designer generated code

using System;
using System.Threading;
using grpc = global::Grpc.Core;
using factories = global::Renvato.Protocol.DefaultFactories;

namespace BraveBex {
    /// <summary>
    /// Holds the static accessors plus the nested client and F# module. None of its properties
    /// stores a value of its own: each getter reads the matching factories member on every access,
    /// so whatever factories exposes is what every caller sees.
    /// </summary>
    public static class RenvatoRpc
    {
      /// <summary>
      /// Shared parse step for messages on this service. It reads the whole call payload as a
      /// read-only sequence and hands it to the message type's own parser. The constraint ties the
      /// parser to the type it returns, so a parser for one message cannot be paired with another
      /// message's type. Malformed bytes make the Google.Protobuf parser throw, so the call fails
      /// rather than yielding a half-filled message.
      /// </summary>
      /// <summary>
      /// Shared write step, the counterpart of __Helper_DeserializeMessage: buffer messages write
      /// straight into the call's buffer writer, others go through a byte array.
      /// </summary>
      internal static void __Helper_SerializeMessage<T>(T message, grpc::SerializationContext context) where T : global::Google.Protobuf.IMessage<T>
      {
        // Buffer-capable messages take the direct path, so the payload is written into the
        // transport's buffer with no intermediate byte array.
        if (message is global::Google.Protobuf.IBufferMessage)
        {
          // Gives the context the exact payload size before any byte is written, so the buffer
          // writer can be sized up front. The size must match what WriteTo then produces.
          context.SetPayloadLength(message.CalculateSize());
          // Serializes the message straight into the buffer writer that the context provides for
          // this payload.
          global::Google.Protobuf.MessageExtensions.WriteTo(message, context.GetBufferWriter());
          // The parameterless Complete finishes a payload written through the buffer writer. The
          // return keeps the message from also going down the byte-array path and being written a
          // second time.
          context.Complete();
          return;
        }
        // Fallback for messages without IBufferMessage: ToByteArray builds the whole encoded
        // message in a new array, and Complete(byte[]) hands that array over as the entire
        // payload.
        context.Complete(global::Google.Protobuf.MessageExtensions.ToByteArray(message));
      }

      /// <summary>
      /// The context carries the received bytes, and the parser must be T's own parser, for example
      /// the SystemInfoReply parser when reading GetSystemInfo replies.
      /// </summary>
      internal static T __Helper_DeserializeMessage<T>(grpc::DeserializationContext ctx, global::Google.Protobuf.MessageParser<T> parser) where T : global::Google.Protobuf.IMessage<T>
      {
        // PayloadAsReadOnlySequence exposes the payload as a possibly multi-segment sequence, and
        // ParseFrom reads across the segments, so the bytes are not first joined into one array.
        return parser.ParseFrom(ctx.PayloadAsReadOnlySequence());
      }

      /// <summary>
      /// Full service name as factories defines it. Every read returns the factories value, so all
      /// users of this class agree on it.
      /// </summary>
      public static string __ServiceName
      {
        get { return factories.ServiceName; }
      }
      /// <summary>
      /// Marshaller for CrashCaptureStatusReply, the reply type of both GetCrashCaptureStatus and
      /// SetCrashCapture, so it governs how both of those replies are read.
      /// </summary>
      internal static grpc::Marshaller<global::BraveBex.CrashCaptureStatusReply> __Marshaller_global_BraveBex_CrashCaptureStatusReply
      {
        get { return factories.CrashCaptureStatusReplyMarshaller.Value; }
      }
      /// <summary>
      /// Marshaller for the request of GetCrashCaptureStatus only. SetCrashCapture sends a
      /// SetCrashCaptureRequest, which has its own marshaller further down.
      /// </summary>
      internal static grpc::Marshaller<global::BraveBex.CrashCaptureStatusRequest> __Marshaller_global_BraveBex_CrashCaptureStatusRequest
      {
        get { return factories.CrashCaptureStatusRequestMarshaller.Value; }
      }
      /// <summary>
      /// Marshaller for the reply of GetCrashReports, paired with the CrashReportRequest marshaller
      /// below for that call's request.
      /// </summary>
      internal static grpc::Marshaller<global::BraveBex.CrashReportReply> __Marshaller_global_BraveBex_CrashReportReply
      {
        get { return factories.CrashReportReplyMarshaller.Value; }
      }
      /// <summary>
      /// Marshaller for the request sent by GetCrashReports. No other method descriptor in this
      /// class uses CrashReportRequest.
      /// </summary>
      internal static grpc::Marshaller<global::BraveBex.CrashReportRequest> __Marshaller_global_BraveBex_CrashReportRequest
      {
        get { return factories.CrashReportRequestMarshaller.Value; }
      }
      /// <summary>
      /// Marshaller for DeviceReply, the only reply type of GetDevices, whose request is an Empty.
      /// </summary>
      internal static grpc::Marshaller<global::BraveBex.DeviceReply> __Marshaller_global_BraveBex_DeviceReply
      {
        get { return factories.DeviceReplyMarshaller.Value; }
      }
      /// <summary>
      /// Shared by every method below whose request type is Empty, from GetSystemInfo through
      /// GetPowerTransitionCaptureStatus. Those calls carry no request fields of their own, so only
      /// headers, deadline and token differ between calls.
      /// </summary>
      internal static grpc::Marshaller<global::BraveBex.Empty> __Marshaller_global_BraveBex_Empty
      {
        get { return factories.EmptyMarshaller.Value; }
      }
      /// <summary>
      /// Marshaller for the reply of GetEventLogs. That call is the only one whose descriptor names
      /// EventLogReply.
      /// </summary>
      internal static grpc::Marshaller<global::BraveBex.EventLogReply> __Marshaller_global_BraveBex_EventLogReply
      {
        get { return factories.EventLogReplyMarshaller.Value; }
      }
      /// <summary>
      /// Marshaller for EventLogRequest, the request type of GetEventLogs.
      /// </summary>
      internal static grpc::Marshaller<global::BraveBex.EventLogRequest> __Marshaller_global_BraveBex_EventLogRequest
      {
        get { return factories.EventLogRequestMarshaller.Value; }
      }
      /// <summary>
      /// Marshaller for the reply of GetInstalledDrivers, an Empty-request call.
      /// </summary>
      internal static grpc::Marshaller<global::BraveBex.InstalledDriversReply> __Marshaller_global_BraveBex_InstalledDriversReply
      {
        get { return factories.InstalledDriversReplyMarshaller.Value; }
      }
      /// <summary>
      /// Marshaller for the reply of GetInstalledSoftware, also an Empty-request call.
      /// </summary>
      internal static grpc::Marshaller<global::BraveBex.InstalledSoftwareReply> __Marshaller_global_BraveBex_InstalledSoftwareReply
      {
        get { return factories.InstalledSoftwareReplyMarshaller.Value; }
      }
      /// <summary>
      /// Marshaller for MetricsManagerConfigRequest. StartMetricsManagerConfigured is the only
      /// method taking it; the other three metrics manager calls send Empty.
      /// </summary>
      internal static grpc::Marshaller<global::BraveBex.MetricsManagerConfigRequest> __Marshaller_global_BraveBex_MetricsManagerConfigRequest
      {
        get { return factories.MetricsManagerConfigRequestMarshaller.Value; }
      }
      /// <summary>
      /// Marshaller for MetricsManagerStatusReply, the reply shared by StartMetricsManager,
      /// StartMetricsManagerConfigured, StopMetricsManager and GetMetricsManagerStatus.
      /// </summary>
      internal static grpc::Marshaller<global::BraveBex.MetricsManagerStatusReply> __Marshaller_global_BraveBex_MetricsManagerStatusReply
      {
        get { return factories.MetricsManagerStatusReplyMarshaller.Value; }
      }
      /// <summary>
      /// Marshaller for the reply of EnumerateNetworkFilters.
      /// </summary>
      internal static grpc::Marshaller<global::BraveBex.NetworkFiltersReply> __Marshaller_global_BraveBex_NetworkFiltersReply
      {
        get { return factories.NetworkFiltersReplyMarshaller.Value; }
      }
      /// <summary>
      /// Marshaller for PowerTransitionCaptureStatusReply, returned by both
      /// GetPowerTransitionCaptureStatus and SetPowerTransitionCapture.
      /// </summary>
      internal static grpc::Marshaller<global::BraveBex.PowerTransitionCaptureStatusReply> __Marshaller_global_BraveBex_PowerTransitionCaptureStatusReply
      {
        get { return factories.PowerTransitionCaptureStatusReplyMarshaller.Value; }
      }
      /// <summary>
      /// Marshaller for the reply of GetPowerTransitions, paired with the PowerTransitionRequest
      /// marshaller that follows.
      /// </summary>
      internal static grpc::Marshaller<global::BraveBex.PowerTransitionReply> __Marshaller_global_BraveBex_PowerTransitionReply
      {
        get { return factories.PowerTransitionReplyMarshaller.Value; }
      }
      /// <summary>
      /// Marshaller for the request of GetPowerTransitions. It is the only power-related call here
      /// that takes a non-Empty request besides SetPowerTransitionCapture.
      /// </summary>
      internal static grpc::Marshaller<global::BraveBex.PowerTransitionRequest> __Marshaller_global_BraveBex_PowerTransitionRequest
      {
        get { return factories.PowerTransitionRequestMarshaller.Value; }
      }
      /// <summary>
      /// Marshaller for the reply of GetProcessMetrics.
      /// </summary>
      internal static grpc::Marshaller<global::BraveBex.ProcessMetricsReply> __Marshaller_global_BraveBex_ProcessMetricsReply
      {
        get { return factories.ProcessMetricsReplyMarshaller.Value; }
      }
      /// <summary>
      /// Marshaller for ProcessMetricsRequest. GetProcessMetrics is the only call that sends one.
      /// </summary>
      internal static grpc::Marshaller<global::BraveBex.ProcessMetricsRequest> __Marshaller_global_BraveBex_ProcessMetricsRequest
      {
        get { return factories.ProcessMetricsRequestMarshaller.Value; }
      }
      /// <summary>
      /// Marshaller for the reply of ExportSecurityPolicy, whose request is an Empty.
      /// </summary>
      internal static grpc::Marshaller<global::BraveBex.SecurityPolicyReply> __Marshaller_global_BraveBex_SecurityPolicyReply
      {
        get { return factories.SecurityPolicyReplyMarshaller.Value; }
      }
      /// <summary>
      /// Marshaller for SensorDataReply, used by GetSensorData. It is a different type from the
      /// SensorReply of GetSensors below, so the two replies are read independently.
      /// </summary>
      internal static grpc::Marshaller<global::BraveBex.SensorDataReply> __Marshaller_global_BraveBex_SensorDataReply
      {
        get { return factories.SensorDataReplyMarshaller.Value; }
      }
      /// <summary>
      /// Marshaller for SensorReply, the reply of GetSensors.
      /// </summary>
      internal static grpc::Marshaller<global::BraveBex.SensorReply> __Marshaller_global_BraveBex_SensorReply
      {
        get { return factories.SensorReplyMarshaller.Value; }
      }
      /// <summary>
      /// Marshaller for the reply of GetServiceStatus.
      /// </summary>
      internal static grpc::Marshaller<global::BraveBex.ServiceStatusReply> __Marshaller_global_BraveBex_ServiceStatusReply
      {
        get { return factories.ServiceStatusReplyMarshaller.Value; }
      }
      /// <summary>
      /// Marshaller for the request of SetCrashCapture; its reply shares the
      /// CrashCaptureStatusReply marshaller with GetCrashCaptureStatus.
      /// </summary>
      internal static grpc::Marshaller<global::BraveBex.SetCrashCaptureRequest> __Marshaller_global_BraveBex_SetCrashCaptureRequest
      {
        get { return factories.SetCrashCaptureRequestMarshaller.Value; }
      }
      /// <summary>
      /// Marshaller for the request of SetPowerTransitionCapture; its reply shares a type with
      /// GetPowerTransitionCaptureStatus.
      /// </summary>
      internal static grpc::Marshaller<global::BraveBex.SetPowerTransitionCaptureRequest> __Marshaller_global_BraveBex_SetPowerTransitionCaptureRequest
      {
        get { return factories.SetPowerTransitionCaptureRequestMarshaller.Value; }
      }
      /// <summary>
      /// Marshaller for the reply of GetSystemInfo.
      /// </summary>
      internal static grpc::Marshaller<global::BraveBex.SystemInfoReply> __Marshaller_global_BraveBex_SystemInfoReply
      {
        get { return factories.SystemInfoReplyMarshaller.Value; }
      }
      /// <summary>
      /// Marshaller for TracertRequest, the single message that opens a RunTracert stream.
      /// </summary>
      internal static grpc::Marshaller<global::BraveBex.TracertRequest> __Marshaller_global_BraveBex_TracertRequest
      {
        get { return factories.TracertRequestMarshaller.Value; }
      }
      /// <summary>
      /// Marshaller applied to each message of the RunTracert response stream, one TracertUpdate
      /// per streamed message.
      /// </summary>
      internal static grpc::Marshaller<global::BraveBex.TracertUpdate> __Marshaller_global_BraveBex_TracertUpdate
      {
        get { return factories.TracertUpdateMarshaller.Value; }
      }
      /// <summary>
      /// Marshaller for the reply of GetWarrantyInfo.
      /// </summary>
      internal static grpc::Marshaller<global::BraveBex.WarrantyInfoReply> __Marshaller_global_BraveBex_WarrantyInfoReply
      {
        get { return factories.WarrantyInfoReplyMarshaller.Value; }
      }

      /// <summary>
      /// Typed descriptor for GetSystemInfo: Empty in, SystemInfoReply out. The generic arguments
      /// pin both message types, so a factories member of any other pair would not compile here.
      /// </summary>
      internal static grpc::Method<global::BraveBex.Empty, global::BraveBex.SystemInfoReply> __Method_GetSystemInfo
      {
        get { return factories.GetSystemInfoDefinition; }
      }

      /// <summary>
      /// Descriptor for GetSensorData: Empty in, SensorDataReply out.
      /// </summary>
      internal static grpc::Method<global::BraveBex.Empty, global::BraveBex.SensorDataReply> __Method_GetSensorData
      {
        get { return factories.GetSensorDataDefinition; }
      }

      /// <summary>
      /// Descriptor for GetServiceStatus: Empty in, ServiceStatusReply out.
      /// </summary>
      internal static grpc::Method<global::BraveBex.Empty, global::BraveBex.ServiceStatusReply> __Method_GetServiceStatus
      {
        get { return factories.GetServiceStatusDefinition; }
      }

      /// <summary>
      /// Descriptor for GetProcessMetrics, one of the few calls whose request carries data:
      /// ProcessMetricsRequest in, ProcessMetricsReply out.
      /// </summary>
      internal static grpc::Method<global::BraveBex.ProcessMetricsRequest, global::BraveBex.ProcessMetricsReply> __Method_GetProcessMetrics
      {
        get { return factories.GetProcessMetricsDefinition; }
      }

      /// <summary>
      /// Descriptor for GetInstalledSoftware: Empty in, InstalledSoftwareReply out.
      /// </summary>
      internal static grpc::Method<global::BraveBex.Empty, global::BraveBex.InstalledSoftwareReply> __Method_GetInstalledSoftware
      {
        get { return factories.GetInstalledSoftwareDefinition; }
      }

      /// <summary>
      /// Descriptor for GetInstalledDrivers: Empty in, InstalledDriversReply out.
      /// </summary>
      internal static grpc::Method<global::BraveBex.Empty, global::BraveBex.InstalledDriversReply> __Method_GetInstalledDrivers
      {
        get { return factories.GetInstalledDriversDefinition; }
      }

      /// <summary>
      /// Descriptor for GetWarrantyInfo: Empty in, WarrantyInfoReply out.
      /// </summary>
      internal static grpc::Method<global::BraveBex.Empty, global::BraveBex.WarrantyInfoReply> __Method_GetWarrantyInfo
      {
        get { return factories.GetWarrantyInfoDefinition; }
      }

      /// <summary>
      /// Descriptor for StartMetricsManager: Empty in, MetricsManagerStatusReply out, the same
      /// types as StopMetricsManager and GetMetricsManagerStatus. Only the factories member tells
      /// these three apart.
      /// </summary>
      internal static grpc::Method<global::BraveBex.Empty, global::BraveBex.MetricsManagerStatusReply> __Method_StartMetricsManager
      {
        get { return factories.StartMetricsManagerDefinition; }
      }

      /// <summary>
      /// Descriptor for StartMetricsManagerConfigured. It shares the reply type of the plain start
      /// call but takes a MetricsManagerConfigRequest.
      /// </summary>
      internal static grpc::Method<global::BraveBex.MetricsManagerConfigRequest, global::BraveBex.MetricsManagerStatusReply> __Method_StartMetricsManagerConfigured
      {
        get { return factories.StartMetricsManagerConfiguredDefinition; }
      }

      /// <summary>
      /// Descriptor for StopMetricsManager; its type arguments match StartMetricsManager exactly.
      /// </summary>
      internal static grpc::Method<global::BraveBex.Empty, global::BraveBex.MetricsManagerStatusReply> __Method_StopMetricsManager
      {
        get { return factories.StopMetricsManagerDefinition; }
      }

      /// <summary>
      /// Descriptor for GetMetricsManagerStatus, typed like the start and stop calls: Empty in,
      /// MetricsManagerStatusReply out.
      /// </summary>
      internal static grpc::Method<global::BraveBex.Empty, global::BraveBex.MetricsManagerStatusReply> __Method_GetMetricsManagerStatus
      {
        get { return factories.GetMetricsManagerStatusDefinition; }
      }

      /// <summary>
      /// Descriptor for GetEventLogs: EventLogRequest in, EventLogReply out.
      /// </summary>
      internal static grpc::Method<global::BraveBex.EventLogRequest, global::BraveBex.EventLogReply> __Method_GetEventLogs
      {
        get { return factories.GetEventLogsDefinition; }
      }

      /// <summary>
      /// Descriptor for GetCrashReports: CrashReportRequest in, CrashReportReply out.
      /// </summary>
      internal static grpc::Method<global::BraveBex.CrashReportRequest, global::BraveBex.CrashReportReply> __Method_GetCrashReports
      {
        get { return factories.GetCrashReportsDefinition; }
      }

      /// <summary>
      /// Descriptor for GetCrashCaptureStatus: CrashCaptureStatusRequest in,
      /// CrashCaptureStatusReply out.
      /// </summary>
      internal static grpc::Method<global::BraveBex.CrashCaptureStatusRequest, global::BraveBex.CrashCaptureStatusReply> __Method_GetCrashCaptureStatus
      {
        get { return factories.GetCrashCaptureStatusDefinition; }
      }

      /// <summary>
      /// Descriptor for SetCrashCapture. It takes a SetCrashCaptureRequest and returns the same
      /// CrashCaptureStatusReply type as the status query.
      /// </summary>
      internal static grpc::Method<global::BraveBex.SetCrashCaptureRequest, global::BraveBex.CrashCaptureStatusReply> __Method_SetCrashCapture
      {
        get { return factories.SetCrashCaptureDefinition; }
      }

      /// <summary>
      /// Descriptor for GetDevices: Empty in, DeviceReply out.
      /// </summary>
      internal static grpc::Method<global::BraveBex.Empty, global::BraveBex.DeviceReply> __Method_GetDevices
      {
        get { return factories.GetDevicesDefinition; }
      }

      /// <summary>
      /// Descriptor for GetSensors: Empty in, SensorReply out.
      /// </summary>
      internal static grpc::Method<global::BraveBex.Empty, global::BraveBex.SensorReply> __Method_GetSensors
      {
        get { return factories.GetSensorsDefinition; }
      }

      /// <summary>
      /// Descriptor for RunTracert. It is the one server-streaming call here: one TracertRequest
      /// in, a stream of TracertUpdate out. The Method type itself does not record the call kind;
      /// that comes from the factories definition.
      /// </summary>
      internal static grpc::Method<global::BraveBex.TracertRequest, global::BraveBex.TracertUpdate> __Method_RunTracert
      {
        get { return factories.RunTracertDefinition; }
      }

      /// <summary>
      /// Descriptor for EnumerateNetworkFilters: Empty in, NetworkFiltersReply out.
      /// </summary>
      internal static grpc::Method<global::BraveBex.Empty, global::BraveBex.NetworkFiltersReply> __Method_EnumerateNetworkFilters
      {
        get { return factories.EnumerateNetworkFiltersDefinition; }
      }

      /// <summary>
      /// Descriptor for ExportSecurityPolicy: Empty in, SecurityPolicyReply out.
      /// </summary>
      internal static grpc::Method<global::BraveBex.Empty, global::BraveBex.SecurityPolicyReply> __Method_ExportSecurityPolicy
      {
        get { return factories.ExportSecurityPolicyDefinition; }
      }

      /// <summary>
      /// Descriptor for GetPowerTransitions: PowerTransitionRequest in, PowerTransitionReply out.
      /// </summary>
      internal static grpc::Method<global::BraveBex.PowerTransitionRequest, global::BraveBex.PowerTransitionReply> __Method_GetPowerTransitions
      {
        get { return factories.GetPowerTransitionsDefinition; }
      }

      /// <summary>
      /// Descriptor for GetPowerTransitionCaptureStatus: Empty in,
      /// PowerTransitionCaptureStatusReply out.
      /// </summary>
      internal static grpc::Method<global::BraveBex.Empty, global::BraveBex.PowerTransitionCaptureStatusReply> __Method_GetPowerTransitionCaptureStatus
      {
        get { return factories.GetPowerTransitionCaptureStatusDefinition; }
      }

      /// <summary>
      /// Descriptor for SetPowerTransitionCapture. It takes a SetPowerTransitionCaptureRequest and
      /// returns the same status reply type as the query above.
      /// </summary>
      internal static grpc::Method<global::BraveBex.SetPowerTransitionCaptureRequest, global::BraveBex.PowerTransitionCaptureStatusReply> __Method_SetPowerTransitionCapture
      {
        get { return factories.SetPowerTransitionCaptureDefinition; }
      }

      /// <summary>
      /// Protobuf reflection view of the service, taken from factories. It lists the service's
      /// methods and message types for code that works from descriptors instead of these typed
      /// members.
      /// </summary>
      public static global::Google.Protobuf.Reflection.ServiceDescriptor Descriptor
      {
        get { return factories.ServiceDescriptor; }
      }
      /// <summary>Client for RenvatoRpc</summary>
      public class RenvatoRpcClient : grpc::ClientBase<RenvatoRpcClient>
      {
        /// <summary>Creates a new client for RenvatoRpc</summary>
        public RenvatoRpcClient(global::Grpc.Core.ChannelBase channel) : base(channel)
        {
        }

        /// <summary>Creates a new client for RenvatoRpc that uses a custom <c>CallInvoker</c>.</summary>
        public RenvatoRpcClient(grpc::CallInvoker callInvoker) : base(callInvoker)
        {
        }

        /// <summary>Protected constructor to allow creation of configured clients.</summary>
        /// <param name="configuration">The client configuration.</param>
        protected RenvatoRpcClient(ClientBaseConfiguration configuration) : base(configuration)
        {
        }

        /// <summary>
        /// Blocking overload for F# callers. Each optional parameter is an F# option, where null
        /// stands for None, so C# callers may pass null for any of them.
        /// </summary>
        public global::BraveBex.SystemInfoReply GetSystemInfo(global::BraveBex.Empty request, [Microsoft.FSharp.Core.OptionalArgument] Microsoft.FSharp.Core.FSharpOption<global::Grpc.Core.Metadata> headers = null, [Microsoft.FSharp.Core.OptionalArgument] Microsoft.FSharp.Core.FSharpOption<DateTime> deadline = null, [Microsoft.FSharp.Core.OptionalArgument] Microsoft.FSharp.Core.FSharpOption<CancellationToken> cancellationToken = null)
        {
          // Builds the CallOptions: DefaultArg yields the headers or null, YoLo.Option.toNullable
          // turns the deadline option into the DateTime? that CallOptions takes, and a missing
          // token becomes CancellationToken.None. Example: headers None, deadline Some(t), token
          // None gives CallOptions(null, t, CancellationToken.None).
          return GetSystemInfo(request, new global::Grpc.Core.CallOptions(Microsoft.FSharp.Core.Operators.DefaultArg<global::Grpc.Core.Metadata>(headers, null), YoLo.Option.toNullable<DateTime>(deadline), Microsoft.FSharp.Core.Operators.DefaultArg<CancellationToken>(cancellationToken, CancellationToken.None)));
        }
        /// <summary>
        /// Blocking overload that the option form ends in. Callers that already hold a CallOptions,
        /// for example one with credentials set, call this directly and skip the conversion.
        /// </summary>
        public global::BraveBex.SystemInfoReply GetSystemInfo(global::BraveBex.Empty request, grpc::CallOptions callOptions)
        {
          // Blocks the calling thread until the SystemInfoReply arrives; a non-OK status is thrown
          // as RpcException. The null host lets the channel use its own target. The method
          // descriptor is read from factories on each call.
          return CallInvoker.BlockingUnaryCall(factories.GetSystemInfoMethod.Value, null, callOptions, request);
        }
        /// <summary>
        /// Async counterpart of the option overload. It converts options the same way but returns a
        /// call handle at once instead of waiting for the reply.
        /// </summary>
        public grpc::AsyncUnaryCall<global::BraveBex.SystemInfoReply> GetSystemInfoAsync(global::BraveBex.Empty request, [Microsoft.FSharp.Core.OptionalArgument] Microsoft.FSharp.Core.FSharpOption<global::Grpc.Core.Metadata> headers = null, [Microsoft.FSharp.Core.OptionalArgument] Microsoft.FSharp.Core.FSharpOption<DateTime> deadline = null, [Microsoft.FSharp.Core.OptionalArgument] Microsoft.FSharp.Core.FSharpOption<CancellationToken> cancellationToken = null)
        {
          // Same conversion as the blocking form, so an absent deadline means the call waits with
          // no time limit, and an absent token means it cannot be cancelled through a token.
          return GetSystemInfoAsync(request, new global::Grpc.Core.CallOptions(Microsoft.FSharp.Core.Operators.DefaultArg<global::Grpc.Core.Metadata>(headers, null), YoLo.Option.toNullable<DateTime>(deadline), Microsoft.FSharp.Core.Operators.DefaultArg<CancellationToken>(cancellationToken, CancellationToken.None)));
        }
        /// <summary>
        /// Async overload taking ready-made CallOptions; the option-based async form delegates
        /// here.
        /// </summary>
        public grpc::AsyncUnaryCall<global::BraveBex.SystemInfoReply> GetSystemInfoAsync(global::BraveBex.Empty request, grpc::CallOptions callOptions)
        {
          // Starts the call and returns its handle without waiting. Awaiting the handle or its
          // ResponseAsync yields the SystemInfoReply or throws RpcException, and disposing the
          // handle before the reply arrives cancels the call.
          return CallInvoker.AsyncUnaryCall(factories.GetSystemInfoMethod.Value, null, callOptions, request);
        }
        /// <summary>
        ///Sensor Details
        /// </summary>
        public global::BraveBex.SensorDataReply GetSensorData(global::BraveBex.Empty request, [Microsoft.FSharp.Core.OptionalArgument] Microsoft.FSharp.Core.FSharpOption<global::Grpc.Core.Metadata> headers = null, [Microsoft.FSharp.Core.OptionalArgument] Microsoft.FSharp.Core.FSharpOption<DateTime> deadline = null, [Microsoft.FSharp.Core.OptionalArgument] Microsoft.FSharp.Core.FSharpOption<CancellationToken> cancellationToken = null)
        {
          // Collapses the three options into a CallOptions and delegates. With every option None
          // the request goes out with no metadata, no deadline and an uncancellable token.
          return GetSensorData(request, new global::Grpc.Core.CallOptions(Microsoft.FSharp.Core.Operators.DefaultArg<global::Grpc.Core.Metadata>(headers, null), YoLo.Option.toNullable<DateTime>(deadline), Microsoft.FSharp.Core.Operators.DefaultArg<CancellationToken>(cancellationToken, CancellationToken.None)));
        }
        /// <summary>
        ///Sensor Details
        /// </summary>
        public global::BraveBex.SensorDataReply GetSensorData(global::BraveBex.Empty request, grpc::CallOptions callOptions)
        {
          // Blocks until GetSensorData answers with a SensorDataReply or fails with RpcException.
          // The request is an Empty, so only the call options shape what is sent.
          return CallInvoker.BlockingUnaryCall(factories.GetSensorDataMethod.Value, null, callOptions, request);
        }
        /// <summary>
        ///Sensor Details
        /// </summary>
        public grpc::AsyncUnaryCall<global::BraveBex.SensorDataReply> GetSensorDataAsync(global::BraveBex.Empty request, [Microsoft.FSharp.Core.OptionalArgument] Microsoft.FSharp.Core.FSharpOption<global::Grpc.Core.Metadata> headers = null, [Microsoft.FSharp.Core.OptionalArgument] Microsoft.FSharp.Core.FSharpOption<DateTime> deadline = null, [Microsoft.FSharp.Core.OptionalArgument] Microsoft.FSharp.Core.FSharpOption<CancellationToken> cancellationToken = null)
        {
          // Same option conversion as the blocking GetSensorData, leading into the async
          // CallOptions overload below.
          return GetSensorDataAsync(request, new global::Grpc.Core.CallOptions(Microsoft.FSharp.Core.Operators.DefaultArg<global::Grpc.Core.Metadata>(headers, null), YoLo.Option.toNullable<DateTime>(deadline), Microsoft.FSharp.Core.Operators.DefaultArg<CancellationToken>(cancellationToken, CancellationToken.None)));
        }
        /// <summary>
        ///Sensor Details
        /// </summary>
        public grpc::AsyncUnaryCall<global::BraveBex.SensorDataReply> GetSensorDataAsync(global::BraveBex.Empty request, grpc::CallOptions callOptions)
        {
          // Returns a handle at once. The SensorDataReply arrives when the handle is awaited, and
          // disposing the handle first cancels the call.
          return CallInvoker.AsyncUnaryCall(factories.GetSensorDataMethod.Value, null, callOptions, request);
        }
        /// <summary>
        ///Service Status
        /// </summary>
        public global::BraveBex.ServiceStatusReply GetServiceStatus(global::BraveBex.Empty request, [Microsoft.FSharp.Core.OptionalArgument] Microsoft.FSharp.Core.FSharpOption<global::Grpc.Core.Metadata> headers = null, [Microsoft.FSharp.Core.OptionalArgument] Microsoft.FSharp.Core.FSharpOption<DateTime> deadline = null, [Microsoft.FSharp.Core.OptionalArgument] Microsoft.FSharp.Core.FSharpOption<CancellationToken> cancellationToken = null)
        {
          // Turns headers, deadline and token options into CallOptions. For example, a deadline of
          // Some(DateTime.UtcNow.AddSeconds(5.0)) bounds the call to about five seconds.
          return GetServiceStatus(request, new global::Grpc.Core.CallOptions(Microsoft.FSharp.Core.Operators.DefaultArg<global::Grpc.Core.Metadata>(headers, null), YoLo.Option.toNullable<DateTime>(deadline), Microsoft.FSharp.Core.Operators.DefaultArg<CancellationToken>(cancellationToken, CancellationToken.None)));
        }
        /// <summary>
        ///Service Status
        /// </summary>
        public global::BraveBex.ServiceStatusReply GetServiceStatus(global::BraveBex.Empty request, grpc::CallOptions callOptions)
        {
          // Blocks until the ServiceStatusReply comes back. A deadline that passes first surfaces
          // as RpcException instead of a reply.
          return CallInvoker.BlockingUnaryCall(factories.GetServiceStatusMethod.Value, null, callOptions, request);
        }
        /// <summary>
        ///Service Status
        /// </summary>
        public grpc::AsyncUnaryCall<global::BraveBex.ServiceStatusReply> GetServiceStatusAsync(global::BraveBex.Empty request, [Microsoft.FSharp.Core.OptionalArgument] Microsoft.FSharp.Core.FSharpOption<global::Grpc.Core.Metadata> headers = null, [Microsoft.FSharp.Core.OptionalArgument] Microsoft.FSharp.Core.FSharpOption<DateTime> deadline = null, [Microsoft.FSharp.Core.OptionalArgument] Microsoft.FSharp.Core.FSharpOption<CancellationToken> cancellationToken = null)
        {
          // Option form of the async service-status call; it differs from the blocking form only
          // in the overload it delegates to.
          return GetServiceStatusAsync(request, new global::Grpc.Core.CallOptions(Microsoft.FSharp.Core.Operators.DefaultArg<global::Grpc.Core.Metadata>(headers, null), YoLo.Option.toNullable<DateTime>(deadline), Microsoft.FSharp.Core.Operators.DefaultArg<CancellationToken>(cancellationToken, CancellationToken.None)));
        }
        /// <summary>
        ///Service Status
        /// </summary>
        public grpc::AsyncUnaryCall<global::BraveBex.ServiceStatusReply> GetServiceStatusAsync(global::BraveBex.Empty request, grpc::CallOptions callOptions)
        {
          // Starts GetServiceStatus without blocking. The caller must await or dispose the
          // returned handle so the call's resources are released.
          return CallInvoker.AsyncUnaryCall(factories.GetServiceStatusMethod.Value, null, callOptions, request);
        }
        /// <summary>
        /// Process Metrics
        /// </summary>
        public global::BraveBex.ProcessMetricsReply GetProcessMetrics(global::BraveBex.ProcessMetricsRequest request, [Microsoft.FSharp.Core.OptionalArgument] Microsoft.FSharp.Core.FSharpOption<global::Grpc.Core.Metadata> headers = null, [Microsoft.FSharp.Core.OptionalArgument] Microsoft.FSharp.Core.FSharpOption<DateTime> deadline = null, [Microsoft.FSharp.Core.OptionalArgument] Microsoft.FSharp.Core.FSharpOption<CancellationToken> cancellationToken = null)
        {
          // Converts the options and passes the ProcessMetricsRequest along unchanged; this
          // overload does not inspect the request.
          return GetProcessMetrics(request, new global::Grpc.Core.CallOptions(Microsoft.FSharp.Core.Operators.DefaultArg<global::Grpc.Core.Metadata>(headers, null), YoLo.Option.toNullable<DateTime>(deadline), Microsoft.FSharp.Core.Operators.DefaultArg<CancellationToken>(cancellationToken, CancellationToken.None)));
        }
        /// <summary>
        /// Process Metrics
        /// </summary>
        public global::BraveBex.ProcessMetricsReply GetProcessMetrics(global::BraveBex.ProcessMetricsRequest request, grpc::CallOptions callOptions)
        {
          // Blocks until the ProcessMetricsReply arrives. The request fields travel to the server
          // through the factories request marshaller.
          return CallInvoker.BlockingUnaryCall(factories.GetProcessMetricsMethod.Value, null, callOptions, request);
        }
        /// <summary>
        /// Process Metrics
        /// </summary>
        public grpc::AsyncUnaryCall<global::BraveBex.ProcessMetricsReply> GetProcessMetricsAsync(global::BraveBex.ProcessMetricsRequest request, [Microsoft.FSharp.Core.OptionalArgument] Microsoft.FSharp.Core.FSharpOption<global::Grpc.Core.Metadata> headers = null, [Microsoft.FSharp.Core.OptionalArgument] Microsoft.FSharp.Core.FSharpOption<DateTime> deadline = null, [Microsoft.FSharp.Core.OptionalArgument] Microsoft.FSharp.Core.FSharpOption<CancellationToken> cancellationToken = null)
        {
          // Async option form for GetProcessMetrics; a None token becomes CancellationToken.None,
          // so only disposal or a deadline can stop the call early.
          return GetProcessMetricsAsync(request, new global::Grpc.Core.CallOptions(Microsoft.FSharp.Core.Operators.DefaultArg<global::Grpc.Core.Metadata>(headers, null), YoLo.Option.toNullable<DateTime>(deadline), Microsoft.FSharp.Core.Operators.DefaultArg<CancellationToken>(cancellationToken, CancellationToken.None)));
        }
        /// <summary>
        /// Process Metrics
        /// </summary>
        public grpc::AsyncUnaryCall<global::BraveBex.ProcessMetricsReply> GetProcessMetricsAsync(global::BraveBex.ProcessMetricsRequest request, grpc::CallOptions callOptions)
        {
          // Starts GetProcessMetrics and returns the handle; the ProcessMetricsReply or an
          // RpcException comes from awaiting it.
          return CallInvoker.AsyncUnaryCall(factories.GetProcessMetricsMethod.Value, null, callOptions, request);
        }
        /// <summary>
        ///Installed Software
        /// </summary>
        public global::BraveBex.InstalledSoftwareReply GetInstalledSoftware(global::BraveBex.Empty request, [Microsoft.FSharp.Core.OptionalArgument] Microsoft.FSharp.Core.FSharpOption<global::Grpc.Core.Metadata> headers = null, [Microsoft.FSharp.Core.OptionalArgument] Microsoft.FSharp.Core.FSharpOption<DateTime> deadline = null, [Microsoft.FSharp.Core.OptionalArgument] Microsoft.FSharp.Core.FSharpOption<CancellationToken> cancellationToken = null)
        {
          // Builds CallOptions from the three options before the blocking installed-software call.
          return GetInstalledSoftware(request, new global::Grpc.Core.CallOptions(Microsoft.FSharp.Core.Operators.DefaultArg<global::Grpc.Core.Metadata>(headers, null), YoLo.Option.toNullable<DateTime>(deadline), Microsoft.FSharp.Core.Operators.DefaultArg<CancellationToken>(cancellationToken, CancellationToken.None)));
        }
        /// <summary>
        ///Installed Software
        /// </summary>
        public global::BraveBex.InstalledSoftwareReply GetInstalledSoftware(global::BraveBex.Empty request, grpc::CallOptions callOptions)
        {
          // Blocks until the InstalledSoftwareReply arrives; with no deadline set, this can wait
          // as long as the server takes.
          return CallInvoker.BlockingUnaryCall(factories.GetInstalledSoftwareMethod.Value, null, callOptions, request);
        }
        /// <summary>
        ///Installed Software
        /// </summary>
        public grpc::AsyncUnaryCall<global::BraveBex.InstalledSoftwareReply> GetInstalledSoftwareAsync(global::BraveBex.Empty request, [Microsoft.FSharp.Core.OptionalArgument] Microsoft.FSharp.Core.FSharpOption<global::Grpc.Core.Metadata> headers = null, [Microsoft.FSharp.Core.OptionalArgument] Microsoft.FSharp.Core.FSharpOption<DateTime> deadline = null, [Microsoft.FSharp.Core.OptionalArgument] Microsoft.FSharp.Core.FSharpOption<CancellationToken> cancellationToken = null)
        {
          // Async option form of GetInstalledSoftware, ending in the CallOptions overload below.
          return GetInstalledSoftwareAsync(request, new global::Grpc.Core.CallOptions(Microsoft.FSharp.Core.Operators.DefaultArg<global::Grpc.Core.Metadata>(headers, null), YoLo.Option.toNullable<DateTime>(deadline), Microsoft.FSharp.Core.Operators.DefaultArg<CancellationToken>(cancellationToken, CancellationToken.None)));
        }
        /// <summary>
        ///Installed Software
        /// </summary>
        public grpc::AsyncUnaryCall<global::BraveBex.InstalledSoftwareReply> GetInstalledSoftwareAsync(global::BraveBex.Empty request, grpc::CallOptions callOptions)
        {
          // Returns the call handle for GetInstalledSoftware at once; await it to get the reply.
          return CallInvoker.AsyncUnaryCall(factories.GetInstalledSoftwareMethod.Value, null, callOptions, request);
        }
        /// <summary>
        ///Drivers Details
        /// </summary>
        public global::BraveBex.InstalledDriversReply GetInstalledDrivers(global::BraveBex.Empty request, [Microsoft.FSharp.Core.OptionalArgument] Microsoft.FSharp.Core.FSharpOption<global::Grpc.Core.Metadata> headers = null, [Microsoft.FSharp.Core.OptionalArgument] Microsoft.FSharp.Core.FSharpOption<DateTime> deadline = null, [Microsoft.FSharp.Core.OptionalArgument] Microsoft.FSharp.Core.FSharpOption<CancellationToken> cancellationToken = null)
        {
          // Option conversion for GetInstalledDrivers; headers given as Some(metadata) are
          // attached to the outgoing call as request metadata.
          return GetInstalledDrivers(request, new global::Grpc.Core.CallOptions(Microsoft.FSharp.Core.Operators.DefaultArg<global::Grpc.Core.Metadata>(headers, null), YoLo.Option.toNullable<DateTime>(deadline), Microsoft.FSharp.Core.Operators.DefaultArg<CancellationToken>(cancellationToken, CancellationToken.None)));
        }
        /// <summary>
        ///Drivers Details
        /// </summary>
        public global::BraveBex.InstalledDriversReply GetInstalledDrivers(global::BraveBex.Empty request, grpc::CallOptions callOptions)
        {
          // Blocks until the InstalledDriversReply arrives or the call fails with RpcException.
          return CallInvoker.BlockingUnaryCall(factories.GetInstalledDriversMethod.Value, null, callOptions, request);
        }
        /// <summary>
        ///Drivers Details
        /// </summary>
        public grpc::AsyncUnaryCall<global::BraveBex.InstalledDriversReply> GetInstalledDriversAsync(global::BraveBex.Empty request, [Microsoft.FSharp.Core.OptionalArgument] Microsoft.FSharp.Core.FSharpOption<global::Grpc.Core.Metadata> headers = null, [Microsoft.FSharp.Core.OptionalArgument] Microsoft.FSharp.Core.FSharpOption<DateTime> deadline = null, [Microsoft.FSharp.Core.OptionalArgument] Microsoft.FSharp.Core.FSharpOption<CancellationToken> cancellationToken = null)
        {
          // Async option form of GetInstalledDrivers, converting options exactly like the blocking
          // form.
          return GetInstalledDriversAsync(request, new global::Grpc.Core.CallOptions(Microsoft.FSharp.Core.Operators.DefaultArg<global::Grpc.Core.Metadata>(headers, null), YoLo.Option.toNullable<DateTime>(deadline), Microsoft.FSharp.Core.Operators.DefaultArg<CancellationToken>(cancellationToken, CancellationToken.None)));
        }
        /// <summary>
        ///Drivers Details
        /// </summary>
        public grpc::AsyncUnaryCall<global::BraveBex.InstalledDriversReply> GetInstalledDriversAsync(global::BraveBex.Empty request, grpc::CallOptions callOptions)
        {
          // Starts GetInstalledDrivers without waiting; the handle carries the reply, response
          // headers and final status.
          return CallInvoker.AsyncUnaryCall(factories.GetInstalledDriversMethod.Value, null, callOptions, request);
        }
        /// <summary>
        ///Warranty
        /// </summary>
        public global::BraveBex.WarrantyInfoReply GetWarrantyInfo(global::BraveBex.Empty request, [Microsoft.FSharp.Core.OptionalArgument] Microsoft.FSharp.Core.FSharpOption<global::Grpc.Core.Metadata> headers = null, [Microsoft.FSharp.Core.OptionalArgument] Microsoft.FSharp.Core.FSharpOption<DateTime> deadline = null, [Microsoft.FSharp.Core.OptionalArgument] Microsoft.FSharp.Core.FSharpOption<CancellationToken> cancellationToken = null)
        {
          // Option conversion for GetWarrantyInfo. Passing null for all three options is the same
          // as passing None for all three.
          return GetWarrantyInfo(request, new global::Grpc.Core.CallOptions(Microsoft.FSharp.Core.Operators.DefaultArg<global::Grpc.Core.Metadata>(headers, null), YoLo.Option.toNullable<DateTime>(deadline), Microsoft.FSharp.Core.Operators.DefaultArg<CancellationToken>(cancellationToken, CancellationToken.None)));
        }
        /// <summary>
        ///Warranty
        /// </summary>
        public global::BraveBex.WarrantyInfoReply GetWarrantyInfo(global::BraveBex.Empty request, grpc::CallOptions callOptions)
        {
          // Blocks until the WarrantyInfoReply arrives; the Empty request means every call sends
          // the same body.
          return CallInvoker.BlockingUnaryCall(factories.GetWarrantyInfoMethod.Value, null, callOptions, request);
        }
        /// <summary>
        ///Warranty
        /// </summary>
        public grpc::AsyncUnaryCall<global::BraveBex.WarrantyInfoReply> GetWarrantyInfoAsync(global::BraveBex.Empty request, [Microsoft.FSharp.Core.OptionalArgument] Microsoft.FSharp.Core.FSharpOption<global::Grpc.Core.Metadata> headers = null, [Microsoft.FSharp.Core.OptionalArgument] Microsoft.FSharp.Core.FSharpOption<DateTime> deadline = null, [Microsoft.FSharp.Core.OptionalArgument] Microsoft.FSharp.Core.FSharpOption<CancellationToken> cancellationToken = null)
        {
          // Async option form of GetWarrantyInfo.
          return GetWarrantyInfoAsync(request, new global::Grpc.Core.CallOptions(Microsoft.FSharp.Core.Operators.DefaultArg<global::Grpc.Core.Metadata>(headers, null), YoLo.Option.toNullable<DateTime>(deadline), Microsoft.FSharp.Core.Operators.DefaultArg<CancellationToken>(cancellationToken, CancellationToken.None)));
        }
        /// <summary>
        ///Warranty
        /// </summary>
        public grpc::AsyncUnaryCall<global::BraveBex.WarrantyInfoReply> GetWarrantyInfoAsync(global::BraveBex.Empty request, grpc::CallOptions callOptions)
        {
          // Starts GetWarrantyInfo and returns at once; await the handle for the
          // WarrantyInfoReply.
          return CallInvoker.AsyncUnaryCall(factories.GetWarrantyInfoMethod.Value, null, callOptions, request);
        }
        /// <summary>
        /// Instigate Metrics manager
        /// </summary>
        public global::BraveBex.MetricsManagerStatusReply StartMetricsManager(global::BraveBex.Empty request, [Microsoft.FSharp.Core.OptionalArgument] Microsoft.FSharp.Core.FSharpOption<global::Grpc.Core.Metadata> headers = null, [Microsoft.FSharp.Core.OptionalArgument] Microsoft.FSharp.Core.FSharpOption<DateTime> deadline = null, [Microsoft.FSharp.Core.OptionalArgument] Microsoft.FSharp.Core.FSharpOption<CancellationToken> cancellationToken = null)
        {
          // Option conversion for StartMetricsManager, which sends an Empty request and so carries
          // no settings of its own.
          return StartMetricsManager(request, new global::Grpc.Core.CallOptions(Microsoft.FSharp.Core.Operators.DefaultArg<global::Grpc.Core.Metadata>(headers, null), YoLo.Option.toNullable<DateTime>(deadline), Microsoft.FSharp.Core.Operators.DefaultArg<CancellationToken>(cancellationToken, CancellationToken.None)));
        }
        /// <summary>
        /// Instigate Metrics manager
        /// </summary>
        public global::BraveBex.MetricsManagerStatusReply StartMetricsManager(global::BraveBex.Empty request, grpc::CallOptions callOptions)
        {
          // Blocks until a MetricsManagerStatusReply comes back or the call fails with
          // RpcException. The descriptor is read from factories at call time.
          return CallInvoker.BlockingUnaryCall(factories.GetMetricsManagerStatusMethod.Value, null, callOptions, request);
        }
        /// <summary>
        /// Instigate Metrics manager
        /// </summary>
        public grpc::AsyncUnaryCall<global::BraveBex.MetricsManagerStatusReply> StartMetricsManagerAsync(global::BraveBex.Empty request, [Microsoft.FSharp.Core.OptionalArgument] Microsoft.FSharp.Core.FSharpOption<global::Grpc.Core.Metadata> headers = null, [Microsoft.FSharp.Core.OptionalArgument] Microsoft.FSharp.Core.FSharpOption<DateTime> deadline = null, [Microsoft.FSharp.Core.OptionalArgument] Microsoft.FSharp.Core.FSharpOption<CancellationToken> cancellationToken = null)
        {
          // Async option form of StartMetricsManager, delegating to the async CallOptions
          // overload.
          return StartMetricsManagerAsync(request, new global::Grpc.Core.CallOptions(Microsoft.FSharp.Core.Operators.DefaultArg<global::Grpc.Core.Metadata>(headers, null), YoLo.Option.toNullable<DateTime>(deadline), Microsoft.FSharp.Core.Operators.DefaultArg<CancellationToken>(cancellationToken, CancellationToken.None)));
        }
        /// <summary>
        /// Instigate Metrics manager
        /// </summary>
        public grpc::AsyncUnaryCall<global::BraveBex.MetricsManagerStatusReply> StartMetricsManagerAsync(global::BraveBex.Empty request, grpc::CallOptions callOptions)
        {
          // Starts the call and returns its handle; the MetricsManagerStatusReply is read by
          // awaiting the handle.
          return CallInvoker.AsyncUnaryCall(factories.GetMetricsManagerStatusMethod.Value, null, callOptions, request);
        }
        /// <summary>
        /// Instigate Metrics manager
        /// </summary>
        public global::BraveBex.MetricsManagerStatusReply StartMetricsManagerConfigured(global::BraveBex.MetricsManagerConfigRequest request, [Microsoft.FSharp.Core.OptionalArgument] Microsoft.FSharp.Core.FSharpOption<global::Grpc.Core.Metadata> headers = null, [Microsoft.FSharp.Core.OptionalArgument] Microsoft.FSharp.Core.FSharpOption<DateTime> deadline = null, [Microsoft.FSharp.Core.OptionalArgument] Microsoft.FSharp.Core.FSharpOption<CancellationToken> cancellationToken = null)
        {
          // Option conversion for StartMetricsManagerConfigured; the MetricsManagerConfigRequest
          // is passed through as given.
          return StartMetricsManagerConfigured(request, new global::Grpc.Core.CallOptions(Microsoft.FSharp.Core.Operators.DefaultArg<global::Grpc.Core.Metadata>(headers, null), YoLo.Option.toNullable<DateTime>(deadline), Microsoft.FSharp.Core.Operators.DefaultArg<CancellationToken>(cancellationToken, CancellationToken.None)));
        }
        /// <summary>
        /// Instigate Metrics manager
        /// </summary>
        public global::BraveBex.MetricsManagerStatusReply StartMetricsManagerConfigured(global::BraveBex.MetricsManagerConfigRequest request, grpc::CallOptions callOptions)
        {
          // Blocks until the MetricsManagerStatusReply arrives. The configuration travels in the
          // request, unlike the plain StartMetricsManager, which sends Empty.
          return CallInvoker.BlockingUnaryCall(factories.SetMetricsManagerConfigMethod.Value, null, callOptions, request);
        }
        /// <summary>
        /// Instigate Metrics manager
        /// </summary>
        public grpc::AsyncUnaryCall<global::BraveBex.MetricsManagerStatusReply> StartMetricsManagerConfiguredAsync(global::BraveBex.MetricsManagerConfigRequest request, [Microsoft.FSharp.Core.OptionalArgument] Microsoft.FSharp.Core.FSharpOption<global::Grpc.Core.Metadata> headers = null, [Microsoft.FSharp.Core.OptionalArgument] Microsoft.FSharp.Core.FSharpOption<DateTime> deadline = null, [Microsoft.FSharp.Core.OptionalArgument] Microsoft.FSharp.Core.FSharpOption<CancellationToken> cancellationToken = null)
        {
          // Async option form of StartMetricsManagerConfigured.
          return StartMetricsManagerConfiguredAsync(request, new global::Grpc.Core.CallOptions(Microsoft.FSharp.Core.Operators.DefaultArg<global::Grpc.Core.Metadata>(headers, null), YoLo.Option.toNullable<DateTime>(deadline), Microsoft.FSharp.Core.Operators.DefaultArg<CancellationToken>(cancellationToken, CancellationToken.None)));
        }
        /// <summary>
        /// Instigate Metrics manager
        /// </summary>
        public grpc::AsyncUnaryCall<global::BraveBex.MetricsManagerStatusReply> StartMetricsManagerConfiguredAsync(global::BraveBex.MetricsManagerConfigRequest request, grpc::CallOptions callOptions)
        {
          // Starts the configured call without blocking; await the handle for the status reply or
          // dispose it to cancel.
          return CallInvoker.AsyncUnaryCall(factories.SetMetricsManagerConfigMethod.Value, null, callOptions, request);
        }
        /// <summary>
        ///Cease metrics manager
        /// </summary>
        public global::BraveBex.MetricsManagerStatusReply StopMetricsManager(global::BraveBex.Empty request, [Microsoft.FSharp.Core.OptionalArgument] Microsoft.FSharp.Core.FSharpOption<global::Grpc.Core.Metadata> headers = null, [Microsoft.FSharp.Core.OptionalArgument] Microsoft.FSharp.Core.FSharpOption<DateTime> deadline = null, [Microsoft.FSharp.Core.OptionalArgument] Microsoft.FSharp.Core.FSharpOption<CancellationToken> cancellationToken = null)
        {
          // Option conversion for StopMetricsManager; like the start call, it sends an Empty
          // request.
          return StopMetricsManager(request, new global::Grpc.Core.CallOptions(Microsoft.FSharp.Core.Operators.DefaultArg<global::Grpc.Core.Metadata>(headers, null), YoLo.Option.toNullable<DateTime>(deadline), Microsoft.FSharp.Core.Operators.DefaultArg<CancellationToken>(cancellationToken, CancellationToken.None)));
        }
        /// <summary>
        ///Cease metrics manager
        /// </summary>
        public global::BraveBex.MetricsManagerStatusReply StopMetricsManager(global::BraveBex.Empty request, grpc::CallOptions callOptions)
        {
          // Blocks until the MetricsManagerStatusReply arrives; the reply type is the same one the
          // start calls return.
          return CallInvoker.BlockingUnaryCall(factories.MetricsManagerStatusQueryMethod.Value, null, callOptions, request);
        }
        /// <summary>
        ///Cease metrics manager
        /// </summary>
        public grpc::AsyncUnaryCall<global::BraveBex.MetricsManagerStatusReply> StopMetricsManagerAsync(global::BraveBex.Empty request, [Microsoft.FSharp.Core.OptionalArgument] Microsoft.FSharp.Core.FSharpOption<global::Grpc.Core.Metadata> headers = null, [Microsoft.FSharp.Core.OptionalArgument] Microsoft.FSharp.Core.FSharpOption<DateTime> deadline = null, [Microsoft.FSharp.Core.OptionalArgument] Microsoft.FSharp.Core.FSharpOption<CancellationToken> cancellationToken = null)
        {
          // Async option form of StopMetricsManager.
          return StopMetricsManagerAsync(request, new global::Grpc.Core.CallOptions(Microsoft.FSharp.Core.Operators.DefaultArg<global::Grpc.Core.Metadata>(headers, null), YoLo.Option.toNullable<DateTime>(deadline), Microsoft.FSharp.Core.Operators.DefaultArg<CancellationToken>(cancellationToken, CancellationToken.None)));
        }
        /// <summary>
        ///Cease metrics manager
        /// </summary>
        public grpc::AsyncUnaryCall<global::BraveBex.MetricsManagerStatusReply> StopMetricsManagerAsync(global::BraveBex.Empty request, grpc::CallOptions callOptions)
        {
          // Starts StopMetricsManager and returns the handle at once.
          return CallInvoker.AsyncUnaryCall(factories.MetricsManagerStatusQueryMethod.Value, null, callOptions, request);
        }
        /// <summary>
        ///Indicate the current metricsmanager state
        /// </summary>
        public global::BraveBex.MetricsManagerStatusReply GetMetricsManagerStatus(global::BraveBex.Empty request, [Microsoft.FSharp.Core.OptionalArgument] Microsoft.FSharp.Core.FSharpOption<global::Grpc.Core.Metadata> headers = null, [Microsoft.FSharp.Core.OptionalArgument] Microsoft.FSharp.Core.FSharpOption<DateTime> deadline = null, [Microsoft.FSharp.Core.OptionalArgument] Microsoft.FSharp.Core.FSharpOption<CancellationToken> cancellationToken = null)
        {
          // Option conversion for GetMetricsManagerStatus; a short deadline suits a status poll,
          // since a passed deadline ends the call with RpcException.
          return GetMetricsManagerStatus(request, new global::Grpc.Core.CallOptions(Microsoft.FSharp.Core.Operators.DefaultArg<global::Grpc.Core.Metadata>(headers, null), YoLo.Option.toNullable<DateTime>(deadline), Microsoft.FSharp.Core.Operators.DefaultArg<CancellationToken>(cancellationToken, CancellationToken.None)));
        }
        /// <summary>
        ///Indicate the current metricsmanager state
        /// </summary>
        public global::BraveBex.MetricsManagerStatusReply GetMetricsManagerStatus(global::BraveBex.Empty request, grpc::CallOptions callOptions)
        {
          // Blocks until the MetricsManagerStatusReply arrives. The descriptor comes from
          // factories, as in every client method here.
          return CallInvoker.BlockingUnaryCall(factories.MetricsManagerStatusPollMethod.Value, null, callOptions, request);
        }
        /// <summary>
        ///Indicate the current metricsmanager state
        /// </summary>
        public grpc::AsyncUnaryCall<global::BraveBex.MetricsManagerStatusReply> GetMetricsManagerStatusAsync(global::BraveBex.Empty request, [Microsoft.FSharp.Core.OptionalArgument] Microsoft.FSharp.Core.FSharpOption<global::Grpc.Core.Metadata> headers = null, [Microsoft.FSharp.Core.OptionalArgument] Microsoft.FSharp.Core.FSharpOption<DateTime> deadline = null, [Microsoft.FSharp.Core.OptionalArgument] Microsoft.FSharp.Core.FSharpOption<CancellationToken> cancellationToken = null)
        {
          // Async option form of GetMetricsManagerStatus.
          return GetMetricsManagerStatusAsync(request, new global::Grpc.Core.CallOptions(Microsoft.FSharp.Core.Operators.DefaultArg<global::Grpc.Core.Metadata>(headers, null), YoLo.Option.toNullable<DateTime>(deadline), Microsoft.FSharp.Core.Operators.DefaultArg<CancellationToken>(cancellationToken, CancellationToken.None)));
        }
        /// <summary>
        ///Indicate the current metricsmanager state
        /// </summary>
        public grpc::AsyncUnaryCall<global::BraveBex.MetricsManagerStatusReply> GetMetricsManagerStatusAsync(global::BraveBex.Empty request, grpc::CallOptions callOptions)
        {
          // Returns the handle for GetMetricsManagerStatus without waiting; await it for the
          // status reply.
          return CallInvoker.AsyncUnaryCall(factories.MetricsManagerStatusPollMethod.Value, null, callOptions, request);
        }
        /// <summary>
        ///Event Log
        /// </summary>
        public global::BraveBex.EventLogReply GetEventLogs(global::BraveBex.EventLogRequest request, [Microsoft.FSharp.Core.OptionalArgument] Microsoft.FSharp.Core.FSharpOption<global::Grpc.Core.Metadata> headers = null, [Microsoft.FSharp.Core.OptionalArgument] Microsoft.FSharp.Core.FSharpOption<DateTime> deadline = null, [Microsoft.FSharp.Core.OptionalArgument] Microsoft.FSharp.Core.FSharpOption<CancellationToken> cancellationToken = null)
        {
          // Option conversion for GetEventLogs; the EventLogRequest is forwarded as given.
          return GetEventLogs(request, new global::Grpc.Core.CallOptions(Microsoft.FSharp.Core.Operators.DefaultArg<global::Grpc.Core.Metadata>(headers, null), YoLo.Option.toNullable<DateTime>(deadline), Microsoft.FSharp.Core.Operators.DefaultArg<CancellationToken>(cancellationToken, CancellationToken.None)));
        }
        /// <summary>
        ///Event Log
        /// </summary>
        public global::BraveBex.EventLogReply GetEventLogs(global::BraveBex.EventLogRequest request, grpc::CallOptions callOptions)
        {
          // Blocks until the EventLogReply arrives; the reply is parsed as one whole message after
          // the call completes.
          return CallInvoker.BlockingUnaryCall(factories.EventLogMethod.Value, null, callOptions, request);
        }
        /// <summary>
        ///Event Log
        /// </summary>
        public grpc::AsyncUnaryCall<global::BraveBex.EventLogReply> GetEventLogsAsync(global::BraveBex.EventLogRequest request, [Microsoft.FSharp.Core.OptionalArgument] Microsoft.FSharp.Core.FSharpOption<global::Grpc.Core.Metadata> headers = null, [Microsoft.FSharp.Core.OptionalArgument] Microsoft.FSharp.Core.FSharpOption<DateTime> deadline = null, [Microsoft.FSharp.Core.OptionalArgument] Microsoft.FSharp.Core.FSharpOption<CancellationToken> cancellationToken = null)
        {
          // Async option form of GetEventLogs.
          return GetEventLogsAsync(request, new global::Grpc.Core.CallOptions(Microsoft.FSharp.Core.Operators.DefaultArg<global::Grpc.Core.Metadata>(headers, null), YoLo.Option.toNullable<DateTime>(deadline), Microsoft.FSharp.Core.Operators.DefaultArg<CancellationToken>(cancellationToken, CancellationToken.None)));
        }
        /// <summary>
        ///Event Log
        /// </summary>
        public grpc::AsyncUnaryCall<global::BraveBex.EventLogReply> GetEventLogsAsync(global::BraveBex.EventLogRequest request, grpc::CallOptions callOptions)
        {
          // Starts GetEventLogs and returns the handle; await it for the EventLogReply.
          return CallInvoker.AsyncUnaryCall(factories.EventLogMethod.Value, null, callOptions, request);
        }
        /// <summary>
        ///Crash Reports
        /// </summary>
        public global::BraveBex.CrashReportReply GetCrashReports(global::BraveBex.CrashReportRequest request, [Microsoft.FSharp.Core.OptionalArgument] Microsoft.FSharp.Core.FSharpOption<global::Grpc.Core.Metadata> headers = null, [Microsoft.FSharp.Core.OptionalArgument] Microsoft.FSharp.Core.FSharpOption<DateTime> deadline = null, [Microsoft.FSharp.Core.OptionalArgument] Microsoft.FSharp.Core.FSharpOption<CancellationToken> cancellationToken = null)
        {
          // Option conversion for GetCrashReports, passing the CrashReportRequest through
          // unchanged.
          return GetCrashReports(request, new global::Grpc.Core.CallOptions(Microsoft.FSharp.Core.Operators.DefaultArg<global::Grpc.Core.Metadata>(headers, null), YoLo.Option.toNullable<DateTime>(deadline), Microsoft.FSharp.Core.Operators.DefaultArg<CancellationToken>(cancellationToken, CancellationToken.None)));
        }
        /// <summary>
        ///Crash Reports
        /// </summary>
        public global::BraveBex.CrashReportReply GetCrashReports(global::BraveBex.CrashReportRequest request, grpc::CallOptions callOptions)
        {
          // Blocks until the CrashReportReply arrives or the call fails with RpcException.
          return CallInvoker.BlockingUnaryCall(factories.CrashReportMethod.Value, null, callOptions, request);
        }
        /// <summary>
        ///Crash Reports
        /// </summary>
        public grpc::AsyncUnaryCall<global::BraveBex.CrashReportReply> GetCrashReportsAsync(global::BraveBex.CrashReportRequest request, [Microsoft.FSharp.Core.OptionalArgument] Microsoft.FSharp.Core.FSharpOption<global::Grpc.Core.Metadata> headers = null, [Microsoft.FSharp.Core.OptionalArgument] Microsoft.FSharp.Core.FSharpOption<DateTime> deadline = null, [Microsoft.FSharp.Core.OptionalArgument] Microsoft.FSharp.Core.FSharpOption<CancellationToken> cancellationToken = null)
        {
          // Async option form of GetCrashReports.
          return GetCrashReportsAsync(request, new global::Grpc.Core.CallOptions(Microsoft.FSharp.Core.Operators.DefaultArg<global::Grpc.Core.Metadata>(headers, null), YoLo.Option.toNullable<DateTime>(deadline), Microsoft.FSharp.Core.Operators.DefaultArg<CancellationToken>(cancellationToken, CancellationToken.None)));
        }
        /// <summary>
        ///Crash Reports
        /// </summary>
        public grpc::AsyncUnaryCall<global::BraveBex.CrashReportReply> GetCrashReportsAsync(global::BraveBex.CrashReportRequest request, grpc::CallOptions callOptions)
        {
          // Starts GetCrashReports without blocking; dispose the handle to cancel if the reply is
          // no longer wanted.
          return CallInvoker.AsyncUnaryCall(factories.CrashReportMethod.Value, null, callOptions, request);
        }
        /// <summary>
        ///Get Crash Capture
        /// </summary>
        public global::BraveBex.CrashCaptureStatusReply GetCrashCaptureStatus(global::BraveBex.CrashCaptureStatusRequest request, [Microsoft.FSharp.Core.OptionalArgument] Microsoft.FSharp.Core.FSharpOption<global::Grpc.Core.Metadata> headers = null, [Microsoft.FSharp.Core.OptionalArgument] Microsoft.FSharp.Core.FSharpOption<DateTime> deadline = null, [Microsoft.FSharp.Core.OptionalArgument] Microsoft.FSharp.Core.FSharpOption<CancellationToken> cancellationToken = null)
        {
          // Option conversion for GetCrashCaptureStatus with its CrashCaptureStatusRequest.
          return GetCrashCaptureStatus(request, new global::Grpc.Core.CallOptions(Microsoft.FSharp.Core.Operators.DefaultArg<global::Grpc.Core.Metadata>(headers, null), YoLo.Option.toNullable<DateTime>(deadline), Microsoft.FSharp.Core.Operators.DefaultArg<CancellationToken>(cancellationToken, CancellationToken.None)));
        }
        /// <summary>
        ///Get Crash Capture
        /// </summary>
        public global::BraveBex.CrashCaptureStatusReply GetCrashCaptureStatus(global::BraveBex.CrashCaptureStatusRequest request, grpc::CallOptions callOptions)
        {
          // Blocks until the CrashCaptureStatusReply arrives; SetCrashCapture returns the same
          // reply type.
          return CallInvoker.BlockingUnaryCall(factories.GetCrashCaptureStatusMethod.Value, null, callOptions, request);
        }
        /// <summary>
        ///Get Crash Capture
        /// </summary>
        public grpc::AsyncUnaryCall<global::BraveBex.CrashCaptureStatusReply> GetCrashCaptureStatusAsync(global::BraveBex.CrashCaptureStatusRequest request, [Microsoft.FSharp.Core.OptionalArgument] Microsoft.FSharp.Core.FSharpOption<global::Grpc.Core.Metadata> headers = null, [Microsoft.FSharp.Core.OptionalArgument] Microsoft.FSharp.Core.FSharpOption<DateTime> deadline = null, [Microsoft.FSharp.Core.OptionalArgument] Microsoft.FSharp.Core.FSharpOption<CancellationToken> cancellationToken = null)
        {
          // Async option form of GetCrashCaptureStatus.
          return GetCrashCaptureStatusAsync(request, new global::Grpc.Core.CallOptions(Microsoft.FSharp.Core.Operators.DefaultArg<global::Grpc.Core.Metadata>(headers, null), YoLo.Option.toNullable<DateTime>(deadline), Microsoft.FSharp.Core.Operators.DefaultArg<CancellationToken>(cancellationToken, CancellationToken.None)));
        }
        /// <summary>
        ///Get Crash Capture
        /// </summary>
        public grpc::AsyncUnaryCall<global::BraveBex.CrashCaptureStatusReply> GetCrashCaptureStatusAsync(global::BraveBex.CrashCaptureStatusRequest request, grpc::CallOptions callOptions)
        {
          // Starts GetCrashCaptureStatus and returns at once with the call handle.
          return CallInvoker.AsyncUnaryCall(factories.GetCrashCaptureStatusMethod.Value, null, callOptions, request);
        }
        /// <summary>
        ///Set Crash Capture
        /// </summary>
        public global::BraveBex.CrashCaptureStatusReply SetCrashCapture(global::BraveBex.SetCrashCaptureRequest request, [Microsoft.FSharp.Core.OptionalArgument] Microsoft.FSharp.Core.FSharpOption<global::Grpc.Core.Metadata> headers = null, [Microsoft.FSharp.Core.OptionalArgument] Microsoft.FSharp.Core.FSharpOption<DateTime> deadline = null, [Microsoft.FSharp.Core.OptionalArgument] Microsoft.FSharp.Core.FSharpOption<CancellationToken> cancellationToken = null)
        {
          // Option conversion for SetCrashCapture; the SetCrashCaptureRequest carries the setting
          // to apply.
          return SetCrashCapture(request, new global::Grpc.Core.CallOptions(Microsoft.FSharp.Core.Operators.DefaultArg<global::Grpc.Core.Metadata>(headers, null), YoLo.Option.toNullable<DateTime>(deadline), Microsoft.FSharp.Core.Operators.DefaultArg<CancellationToken>(cancellationToken, CancellationToken.None)));
        }
        /// <summary>
        ///Set Crash Capture
        /// </summary>
        public global::BraveBex.CrashCaptureStatusReply SetCrashCapture(global::BraveBex.SetCrashCaptureRequest request, grpc::CallOptions callOptions)
        {
          // Blocks until the CrashCaptureStatusReply arrives. Because the reply type matches
          // GetCrashCaptureStatus, callers can handle both results with the same code.
          return CallInvoker.BlockingUnaryCall(factories.SetCrashCaptureMethod.Value, null, callOptions, request);
        }
        /// <summary>
        ///Set Crash Capture
        /// </summary>
        public grpc::AsyncUnaryCall<global::BraveBex.CrashCaptureStatusReply> SetCrashCaptureAsync(global::BraveBex.SetCrashCaptureRequest request, [Microsoft.FSharp.Core.OptionalArgument] Microsoft.FSharp.Core.FSharpOption<global::Grpc.Core.Metadata> headers = null, [Microsoft.FSharp.Core.OptionalArgument] Microsoft.FSharp.Core.FSharpOption<DateTime> deadline = null, [Microsoft.FSharp.Core.OptionalArgument] Microsoft.FSharp.Core.FSharpOption<CancellationToken> cancellationToken = null)
        {
          // Async option form of SetCrashCapture.
          return SetCrashCaptureAsync(request, new global::Grpc.Core.CallOptions(Microsoft.FSharp.Core.Operators.DefaultArg<global::Grpc.Core.Metadata>(headers, null), YoLo.Option.toNullable<DateTime>(deadline), Microsoft.FSharp.Core.Operators.DefaultArg<CancellationToken>(cancellationToken, CancellationToken.None)));
        }
        /// <summary>
        ///Set Crash Capture
        /// </summary>
        public grpc::AsyncUnaryCall<global::BraveBex.CrashCaptureStatusReply> SetCrashCaptureAsync(global::BraveBex.SetCrashCaptureRequest request, grpc::CallOptions callOptions)
        {
          // Starts SetCrashCapture without waiting. Cancelling through disposal only stops the
          // client's wait and does not undo anything the server has already applied.
          return CallInvoker.AsyncUnaryCall(factories.SetCrashCaptureMethod.Value, null, callOptions, request);
        }
        /// <summary>
        ///Get Device Information
        /// </summary>
        public global::BraveBex.DeviceReply GetDevices(global::BraveBex.Empty request, [Microsoft.FSharp.Core.OptionalArgument] Microsoft.FSharp.Core.FSharpOption<global::Grpc.Core.Metadata> headers = null, [Microsoft.FSharp.Core.OptionalArgument] Microsoft.FSharp.Core.FSharpOption<DateTime> deadline = null, [Microsoft.FSharp.Core.OptionalArgument] Microsoft.FSharp.Core.FSharpOption<CancellationToken> cancellationToken = null)
        {
          // Option conversion for GetDevices, an Empty-request call.
          return GetDevices(request, new global::Grpc.Core.CallOptions(Microsoft.FSharp.Core.Operators.DefaultArg<global::Grpc.Core.Metadata>(headers, null), YoLo.Option.toNullable<DateTime>(deadline), Microsoft.FSharp.Core.Operators.DefaultArg<CancellationToken>(cancellationToken, CancellationToken.None)));
        }
        /// <summary>
        ///Get Device Information
        /// </summary>
        public global::BraveBex.DeviceReply GetDevices(global::BraveBex.Empty request, grpc::CallOptions callOptions)
        {
          // Blocks until the DeviceReply arrives or the call fails with RpcException.
          return CallInvoker.BlockingUnaryCall(factories.GetDeviceMethod.Value, null, callOptions, request);
        }
        /// <summary>
        ///Get Device Information
        /// </summary>
        public grpc::AsyncUnaryCall<global::BraveBex.DeviceReply> GetDevicesAsync(global::BraveBex.Empty request, [Microsoft.FSharp.Core.OptionalArgument] Microsoft.FSharp.Core.FSharpOption<global::Grpc.Core.Metadata> headers = null, [Microsoft.FSharp.Core.OptionalArgument] Microsoft.FSharp.Core.FSharpOption<DateTime> deadline = null, [Microsoft.FSharp.Core.OptionalArgument] Microsoft.FSharp.Core.FSharpOption<CancellationToken> cancellationToken = null)
        {
          // Async option form of GetDevices.
          return GetDevicesAsync(request, new global::Grpc.Core.CallOptions(Microsoft.FSharp.Core.Operators.DefaultArg<global::Grpc.Core.Metadata>(headers, null), YoLo.Option.toNullable<DateTime>(deadline), Microsoft.FSharp.Core.Operators.DefaultArg<CancellationToken>(cancellationToken, CancellationToken.None)));
        }
        /// <summary>
        ///Get Device Information
        /// </summary>
        public grpc::AsyncUnaryCall<global::BraveBex.DeviceReply> GetDevicesAsync(global::BraveBex.Empty request, grpc::CallOptions callOptions)
        {
          // Starts GetDevices and returns the handle; await it for the DeviceReply.
          return CallInvoker.AsyncUnaryCall(factories.GetDeviceMethod.Value, null, callOptions, request);
        }
        /// <summary>
        /// Get Sensor Information
        /// </summary>
        public global::BraveBex.SensorReply GetSensors(global::BraveBex.Empty request, [Microsoft.FSharp.Core.OptionalArgument] Microsoft.FSharp.Core.FSharpOption<global::Grpc.Core.Metadata> headers = null, [Microsoft.FSharp.Core.OptionalArgument] Microsoft.FSharp.Core.FSharpOption<DateTime> deadline = null, [Microsoft.FSharp.Core.OptionalArgument] Microsoft.FSharp.Core.FSharpOption<CancellationToken> cancellationToken = null)
        {
          // Option conversion for GetSensors; note that its reply is SensorReply, not the
          // SensorDataReply of GetSensorData.
          return GetSensors(request, new global::Grpc.Core.CallOptions(Microsoft.FSharp.Core.Operators.DefaultArg<global::Grpc.Core.Metadata>(headers, null), YoLo.Option.toNullable<DateTime>(deadline), Microsoft.FSharp.Core.Operators.DefaultArg<CancellationToken>(cancellationToken, CancellationToken.None)));
        }
        /// <summary>
        /// Get Sensor Information
        /// </summary>
        public global::BraveBex.SensorReply GetSensors(global::BraveBex.Empty request, grpc::CallOptions callOptions)
        {
          // Blocks until the SensorReply arrives.
          return CallInvoker.BlockingUnaryCall(factories.GetSensorMethod.Value, null, callOptions, request);
        }
        /// <summary>
        /// Get Sensor Information
        /// </summary>
        public grpc::AsyncUnaryCall<global::BraveBex.SensorReply> GetSensorsAsync(global::BraveBex.Empty request, [Microsoft.FSharp.Core.OptionalArgument] Microsoft.FSharp.Core.FSharpOption<global::Grpc.Core.Metadata> headers = null, [Microsoft.FSharp.Core.OptionalArgument] Microsoft.FSharp.Core.FSharpOption<DateTime> deadline = null, [Microsoft.FSharp.Core.OptionalArgument] Microsoft.FSharp.Core.FSharpOption<CancellationToken> cancellationToken = null)
        {
          // Async option form of GetSensors.
          return GetSensorsAsync(request, new global::Grpc.Core.CallOptions(Microsoft.FSharp.Core.Operators.DefaultArg<global::Grpc.Core.Metadata>(headers, null), YoLo.Option.toNullable<DateTime>(deadline), Microsoft.FSharp.Core.Operators.DefaultArg<CancellationToken>(cancellationToken, CancellationToken.None)));
        }
        /// <summary>
        /// Get Sensor Information
        /// </summary>
        public grpc::AsyncUnaryCall<global::BraveBex.SensorReply> GetSensorsAsync(global::BraveBex.Empty request, grpc::CallOptions callOptions)
        {
          // Starts GetSensors and returns at once; await the handle for the SensorReply.
          return CallInvoker.AsyncUnaryCall(factories.GetSensorMethod.Value, null, callOptions, request);
        }
        /// <summary>
        ///Tracert Server to Client
        /// </summary>
        public grpc::AsyncServerStreamingCall<global::BraveBex.TracertUpdate> RunTracertAsync(global::BraveBex.TracertRequest request, [Microsoft.FSharp.Core.OptionalArgument] Microsoft.FSharp.Core.FSharpOption<global::Grpc.Core.Metadata> headers = null, [Microsoft.FSharp.Core.OptionalArgument] Microsoft.FSharp.Core.FSharpOption<DateTime> deadline = null, [Microsoft.FSharp.Core.OptionalArgument] Microsoft.FSharp.Core.FSharpOption<CancellationToken> cancellationToken = null)
        {
          // Option conversion for RunTracert. This client has no blocking RunTracert, so both of
          // its overloads return a streaming handle.
          return RunTracertAsync(request, new global::Grpc.Core.CallOptions(Microsoft.FSharp.Core.Operators.DefaultArg<global::Grpc.Core.Metadata>(headers, null), YoLo.Option.toNullable<DateTime>(deadline), Microsoft.FSharp.Core.Operators.DefaultArg<CancellationToken>(cancellationToken, CancellationToken.None)));
        }
        /// <summary>
        ///Tracert Server to Client
        /// </summary>
        public grpc::AsyncServerStreamingCall<global::BraveBex.TracertUpdate> RunTracertAsync(global::BraveBex.TracertRequest request, grpc::CallOptions callOptions)
        {
          // Opens a server stream: one TracertRequest goes out, and TracertUpdate messages are
          // read from ResponseStream with MoveNext until it returns false. Disposing the handle
          // before the stream ends cancels it, and a deadline bounds the whole stream, not each
          // update.
          return CallInvoker.AsyncServerStreamingCall(factories.TracertMethod.Value, null, callOptions, request);
        }
        /// <summary>
        /// Enumerate installed network filters
        /// </summary>
        public global::BraveBex.NetworkFiltersReply EnumerateNetworkFilters(global::BraveBex.Empty request, [Microsoft.FSharp.Core.OptionalArgument] Microsoft.FSharp.Core.FSharpOption<global::Grpc.Core.Metadata> headers = null, [Microsoft.FSharp.Core.OptionalArgument] Microsoft.FSharp.Core.FSharpOption<DateTime> deadline = null, [Microsoft.FSharp.Core.OptionalArgument] Microsoft.FSharp.Core.FSharpOption<CancellationToken> cancellationToken = null)
        {
          // Option conversion for EnumerateNetworkFilters, an Empty-request call.
          return EnumerateNetworkFilters(request, new global::Grpc.Core.CallOptions(Microsoft.FSharp.Core.Operators.DefaultArg<global::Grpc.Core.Metadata>(headers, null), YoLo.Option.toNullable<DateTime>(deadline), Microsoft.FSharp.Core.Operators.DefaultArg<CancellationToken>(cancellationToken, CancellationToken.None)));
        }
        /// <summary>
        /// Enumerate installed network filters
        /// </summary>
        public global::BraveBex.NetworkFiltersReply EnumerateNetworkFilters(global::BraveBex.Empty request, grpc::CallOptions callOptions)
        {
          // Blocks until the NetworkFiltersReply arrives or the call fails with RpcException.
          return CallInvoker.BlockingUnaryCall(factories.GetNetworkFiltersMethod.Value, null, callOptions, request);
        }
        /// <summary>
        /// Enumerate installed network filters
        /// </summary>
        public grpc::AsyncUnaryCall<global::BraveBex.NetworkFiltersReply> EnumerateNetworkFiltersAsync(global::BraveBex.Empty request, [Microsoft.FSharp.Core.OptionalArgument] Microsoft.FSharp.Core.FSharpOption<global::Grpc.Core.Metadata> headers = null, [Microsoft.FSharp.Core.OptionalArgument] Microsoft.FSharp.Core.FSharpOption<DateTime> deadline = null, [Microsoft.FSharp.Core.OptionalArgument] Microsoft.FSharp.Core.FSharpOption<CancellationToken> cancellationToken = null)
        {
          // Async option form of EnumerateNetworkFilters.
          return EnumerateNetworkFiltersAsync(request, new global::Grpc.Core.CallOptions(Microsoft.FSharp.Core.Operators.DefaultArg<global::Grpc.Core.Metadata>(headers, null), YoLo.Option.toNullable<DateTime>(deadline), Microsoft.FSharp.Core.Operators.DefaultArg<CancellationToken>(cancellationToken, CancellationToken.None)));
        }
        /// <summary>
        /// Enumerate installed network filters
        /// </summary>
        public grpc::AsyncUnaryCall<global::BraveBex.NetworkFiltersReply> EnumerateNetworkFiltersAsync(global::BraveBex.Empty request, grpc::CallOptions callOptions)
        {
          // Starts EnumerateNetworkFilters without blocking; await the handle for the reply.
          return CallInvoker.AsyncUnaryCall(factories.GetNetworkFiltersMethod.Value, null, callOptions, request);
        }
        /// <summary>
        /// Export security policy
        /// </summary>
        public global::BraveBex.SecurityPolicyReply ExportSecurityPolicy(global::BraveBex.Empty request, [Microsoft.FSharp.Core.OptionalArgument] Microsoft.FSharp.Core.FSharpOption<global::Grpc.Core.Metadata> headers = null, [Microsoft.FSharp.Core.OptionalArgument] Microsoft.FSharp.Core.FSharpOption<DateTime> deadline = null, [Microsoft.FSharp.Core.OptionalArgument] Microsoft.FSharp.Core.FSharpOption<CancellationToken> cancellationToken = null)
        {
          // Option conversion for ExportSecurityPolicy, an Empty-request call.
          return ExportSecurityPolicy(request, new global::Grpc.Core.CallOptions(Microsoft.FSharp.Core.Operators.DefaultArg<global::Grpc.Core.Metadata>(headers, null), YoLo.Option.toNullable<DateTime>(deadline), Microsoft.FSharp.Core.Operators.DefaultArg<CancellationToken>(cancellationToken, CancellationToken.None)));
        }
        /// <summary>
        /// Export security policy
        /// </summary>
        public global::BraveBex.SecurityPolicyReply ExportSecurityPolicy(global::BraveBex.Empty request, grpc::CallOptions callOptions)
        {
          // Blocks until the SecurityPolicyReply arrives; nothing in the request selects what is
          // exported.
          return CallInvoker.BlockingUnaryCall(factories.GetSecurityPolicyMethod.Value, null, callOptions, request);
        }
        /// <summary>
        /// Export security policy
        /// </summary>
        public grpc::AsyncUnaryCall<global::BraveBex.SecurityPolicyReply> ExportSecurityPolicyAsync(global::BraveBex.Empty request, [Microsoft.FSharp.Core.OptionalArgument] Microsoft.FSharp.Core.FSharpOption<global::Grpc.Core.Metadata> headers = null, [Microsoft.FSharp.Core.OptionalArgument] Microsoft.FSharp.Core.FSharpOption<DateTime> deadline = null, [Microsoft.FSharp.Core.OptionalArgument] Microsoft.FSharp.Core.FSharpOption<CancellationToken> cancellationToken = null)
        {
          // Async option form of ExportSecurityPolicy.
          return ExportSecurityPolicyAsync(request, new global::Grpc.Core.CallOptions(Microsoft.FSharp.Core.Operators.DefaultArg<global::Grpc.Core.Metadata>(headers, null), YoLo.Option.toNullable<DateTime>(deadline), Microsoft.FSharp.Core.Operators.DefaultArg<CancellationToken>(cancellationToken, CancellationToken.None)));
        }
        /// <summary>
        /// Export security policy
        /// </summary>
        public grpc::AsyncUnaryCall<global::BraveBex.SecurityPolicyReply> ExportSecurityPolicyAsync(global::BraveBex.Empty request, grpc::CallOptions callOptions)
        {
          // Starts ExportSecurityPolicy and returns its handle at once.
          return CallInvoker.AsyncUnaryCall(factories.GetSecurityPolicyMethod.Value, null, callOptions, request);
        }
        /// <summary>
        ///Power transitions
        /// </summary>
        public global::BraveBex.PowerTransitionReply GetPowerTransitions(global::BraveBex.PowerTransitionRequest request, [Microsoft.FSharp.Core.OptionalArgument] Microsoft.FSharp.Core.FSharpOption<global::Grpc.Core.Metadata> headers = null, [Microsoft.FSharp.Core.OptionalArgument] Microsoft.FSharp.Core.FSharpOption<DateTime> deadline = null, [Microsoft.FSharp.Core.OptionalArgument] Microsoft.FSharp.Core.FSharpOption<CancellationToken> cancellationToken = null)
        {
          // Option conversion for GetPowerTransitions; the PowerTransitionRequest is passed along
          // unchanged.
          return GetPowerTransitions(request, new global::Grpc.Core.CallOptions(Microsoft.FSharp.Core.Operators.DefaultArg<global::Grpc.Core.Metadata>(headers, null), YoLo.Option.toNullable<DateTime>(deadline), Microsoft.FSharp.Core.Operators.DefaultArg<CancellationToken>(cancellationToken, CancellationToken.None)));
        }
        /// <summary>
        ///Power transitions
        /// </summary>
        public global::BraveBex.PowerTransitionReply GetPowerTransitions(global::BraveBex.PowerTransitionRequest request, grpc::CallOptions callOptions)
        {
          // Blocks until the PowerTransitionReply arrives or the call fails with RpcException.
          return CallInvoker.BlockingUnaryCall(factories.PowerTransitionMethod.Value, null, callOptions, request);
        }
        /// <summary>
        ///Power transitions
        /// </summary>
        public grpc::AsyncUnaryCall<global::BraveBex.PowerTransitionReply> GetPowerTransitionsAsync(global::BraveBex.PowerTransitionRequest request, [Microsoft.FSharp.Core.OptionalArgument] Microsoft.FSharp.Core.FSharpOption<global::Grpc.Core.Metadata> headers = null, [Microsoft.FSharp.Core.OptionalArgument] Microsoft.FSharp.Core.FSharpOption<DateTime> deadline = null, [Microsoft.FSharp.Core.OptionalArgument] Microsoft.FSharp.Core.FSharpOption<CancellationToken> cancellationToken = null)
        {
          // Async option form of GetPowerTransitions.
          return GetPowerTransitionsAsync(request, new global::Grpc.Core.CallOptions(Microsoft.FSharp.Core.Operators.DefaultArg<global::Grpc.Core.Metadata>(headers, null), YoLo.Option.toNullable<DateTime>(deadline), Microsoft.FSharp.Core.Operators.DefaultArg<CancellationToken>(cancellationToken, CancellationToken.None)));
        }
        /// <summary>
        ///Power transitions
        /// </summary>
        public grpc::AsyncUnaryCall<global::BraveBex.PowerTransitionReply> GetPowerTransitionsAsync(global::BraveBex.PowerTransitionRequest request, grpc::CallOptions callOptions)
        {
          // Starts GetPowerTransitions without waiting; await the handle for the
          // PowerTransitionReply.
          return CallInvoker.AsyncUnaryCall(factories.PowerTransitionMethod.Value, null, callOptions, request);
        }
        /// <summary>
        ///Get Power Transition Capture
        /// </summary>
        public global::BraveBex.PowerTransitionCaptureStatusReply GetPowerTransitionCaptureStatus(global::BraveBex.Empty request, [Microsoft.FSharp.Core.OptionalArgument] Microsoft.FSharp.Core.FSharpOption<global::Grpc.Core.Metadata> headers = null, [Microsoft.FSharp.Core.OptionalArgument] Microsoft.FSharp.Core.FSharpOption<DateTime> deadline = null, [Microsoft.FSharp.Core.OptionalArgument] Microsoft.FSharp.Core.FSharpOption<CancellationToken> cancellationToken = null)
        {
          // Option conversion for GetPowerTransitionCaptureStatus, an Empty-request call.
          return GetPowerTransitionCaptureStatus(request, new global::Grpc.Core.CallOptions(Microsoft.FSharp.Core.Operators.DefaultArg<global::Grpc.Core.Metadata>(headers, null), YoLo.Option.toNullable<DateTime>(deadline), Microsoft.FSharp.Core.Operators.DefaultArg<CancellationToken>(cancellationToken, CancellationToken.None)));
        }
        /// <summary>
        ///Get Power Transition Capture
        /// </summary>
        public global::BraveBex.PowerTransitionCaptureStatusReply GetPowerTransitionCaptureStatus(global::BraveBex.Empty request, grpc::CallOptions callOptions)
        {
          // Blocks until the PowerTransitionCaptureStatusReply arrives; SetPowerTransitionCapture
          // returns the same type.
          return CallInvoker.BlockingUnaryCall(factories.GetPowerTransitionCaptureStatusMethod.Value, null, callOptions, request);
        }
        /// <summary>
        ///Get Power Transition Capture
        /// </summary>
        public grpc::AsyncUnaryCall<global::BraveBex.PowerTransitionCaptureStatusReply> GetPowerTransitionCaptureStatusAsync(global::BraveBex.Empty request, [Microsoft.FSharp.Core.OptionalArgument] Microsoft.FSharp.Core.FSharpOption<global::Grpc.Core.Metadata> headers = null, [Microsoft.FSharp.Core.OptionalArgument] Microsoft.FSharp.Core.FSharpOption<DateTime> deadline = null, [Microsoft.FSharp.Core.OptionalArgument] Microsoft.FSharp.Core.FSharpOption<CancellationToken> cancellationToken = null)
        {
          // Async option form of GetPowerTransitionCaptureStatus.
          return GetPowerTransitionCaptureStatusAsync(request, new global::Grpc.Core.CallOptions(Microsoft.FSharp.Core.Operators.DefaultArg<global::Grpc.Core.Metadata>(headers, null), YoLo.Option.toNullable<DateTime>(deadline), Microsoft.FSharp.Core.Operators.DefaultArg<CancellationToken>(cancellationToken, CancellationToken.None)));
        }
        /// <summary>
        ///Get Power Transition Capture
        /// </summary>
        public grpc::AsyncUnaryCall<global::BraveBex.PowerTransitionCaptureStatusReply> GetPowerTransitionCaptureStatusAsync(global::BraveBex.Empty request, grpc::CallOptions callOptions)
        {
          // Starts the status query and returns the handle; await it for the reply.
          return CallInvoker.AsyncUnaryCall(factories.GetPowerTransitionCaptureStatusMethod.Value, null, callOptions, request);
        }
        /// <summary>
        ///Set Power Transition Capture
        /// </summary>
        public global::BraveBex.PowerTransitionCaptureStatusReply SetPowerTransitionCapture(global::BraveBex.SetPowerTransitionCaptureRequest request, [Microsoft.FSharp.Core.OptionalArgument] Microsoft.FSharp.Core.FSharpOption<global::Grpc.Core.Metadata> headers = null, [Microsoft.FSharp.Core.OptionalArgument] Microsoft.FSharp.Core.FSharpOption<DateTime> deadline = null, [Microsoft.FSharp.Core.OptionalArgument] Microsoft.FSharp.Core.FSharpOption<CancellationToken> cancellationToken = null)
        {
          // Option conversion for SetPowerTransitionCapture; the SetPowerTransitionCaptureRequest
          // carries the setting.
          return SetPowerTransitionCapture(request, new global::Grpc.Core.CallOptions(Microsoft.FSharp.Core.Operators.DefaultArg<global::Grpc.Core.Metadata>(headers, null), YoLo.Option.toNullable<DateTime>(deadline), Microsoft.FSharp.Core.Operators.DefaultArg<CancellationToken>(cancellationToken, CancellationToken.None)));
        }
        /// <summary>
        ///Set Power Transition Capture
        /// </summary>
        public global::BraveBex.PowerTransitionCaptureStatusReply SetPowerTransitionCapture(global::BraveBex.SetPowerTransitionCaptureRequest request, grpc::CallOptions callOptions)
        {
          // Blocks until the PowerTransitionCaptureStatusReply arrives, giving the status in the
          // same form the query call uses.
          return CallInvoker.BlockingUnaryCall(factories.SetPowerTransitionCaptureMethod.Value, null, callOptions, request);
        }
        /// <summary>
        ///Set Power Transition Capture
        /// </summary>
        public grpc::AsyncUnaryCall<global::BraveBex.PowerTransitionCaptureStatusReply> SetPowerTransitionCaptureAsync(global::BraveBex.SetPowerTransitionCaptureRequest request, [Microsoft.FSharp.Core.OptionalArgument] Microsoft.FSharp.Core.FSharpOption<global::Grpc.Core.Metadata> headers = null, [Microsoft.FSharp.Core.OptionalArgument] Microsoft.FSharp.Core.FSharpOption<DateTime> deadline = null, [Microsoft.FSharp.Core.OptionalArgument] Microsoft.FSharp.Core.FSharpOption<CancellationToken> cancellationToken = null)
        {
          // Async option form of SetPowerTransitionCapture, the last RPC of the client.
          return SetPowerTransitionCaptureAsync(request, new global::Grpc.Core.CallOptions(Microsoft.FSharp.Core.Operators.DefaultArg<global::Grpc.Core.Metadata>(headers, null), YoLo.Option.toNullable<DateTime>(deadline), Microsoft.FSharp.Core.Operators.DefaultArg<CancellationToken>(cancellationToken, CancellationToken.None)));
        }
        /// <summary>
        ///Set Power Transition Capture
        /// </summary>
        public grpc::AsyncUnaryCall<global::BraveBex.PowerTransitionCaptureStatusReply> SetPowerTransitionCaptureAsync(global::BraveBex.SetPowerTransitionCaptureRequest request, grpc::CallOptions callOptions)
        {
          // Starts SetPowerTransitionCapture without blocking. Disposing the handle cancels the
          // wait but not any change the server already made.
          return CallInvoker.AsyncUnaryCall(factories.SetPowerTransitionCaptureMethod.Value, null, callOptions, request);
        }
        /// <summary>Creates a new instance of client from given <c>ClientBaseConfiguration</c>.</summary>
        protected override RenvatoRpcClient NewInstance(ClientBaseConfiguration configuration)
        {
          // ClientBase calls this when it needs a copy with altered configuration, such as through
          // WithHost. Returning the concrete type keeps every RPC method on the copy.
          return new RenvatoRpcClient(configuration);
        }
      }

      /// <summary>
      /// Marks the static class as an F# module, so F# code can open RenvatoRpcClientModule and
      /// reach Functions as a nested module.
      /// </summary>
      [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Module)]
      public static class RenvatoRpcClientModule
      {
        /// <summary>
        /// F# sees this class as a module of plain functions. Each function takes the client first
        /// and the request last, so a fixed client can be partially applied and requests piped in.
        /// </summary>
        [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Module)]
        public static class Functions
        {
          /// <summary>
          /// The counts {1, 1} tell F# the method takes two curried arguments, client then request,
          /// so getSystemInfo client is itself a usable function.
          /// </summary>
          [Microsoft.FSharp.Core.CompilationArgumentCounts(new int[] { 1, 1 })]
          public static global::BraveBex.SystemInfoReply getSystemInfo(global::BraveBex.RenvatoRpc.RenvatoRpcClient client, global::BraveBex.Empty request)
          {
            // Passes null for headers, deadline and token, which the option overload reads as
            // None: no metadata, no deadline, no cancellation. CallOptions is a struct, so three
            // nulls can only bind that overload.
            return client.GetSystemInfo(request, null, null, null);
          }

          /// <summary>
          /// The counts {1, 1, 1} make the options a separate curried argument between client and
          /// request, for example getSystemInfoOptions client opts.
          /// </summary>
          [Microsoft.FSharp.Core.CompilationArgumentCounts(new int[] { 1, 1, 1 })]
          public static global::BraveBex.SystemInfoReply getSystemInfoOptions(global::BraveBex.RenvatoRpc.RenvatoRpcClient client, grpc::CallOptions options, global::BraveBex.Empty request)
          {
            // Hands the CallOptions through untouched, so its deadline, token and any other
            // settings apply exactly as given.
            return client.GetSystemInfo(request, options);
          }

          /// <summary>
          /// Headers-only variant: the curried middle argument is plain gRPC Metadata instead of a
          /// full CallOptions.
          /// </summary>
          [Microsoft.FSharp.Core.CompilationArgumentCounts(new int[] { 1, 1, 1 })]
          public static global::BraveBex.SystemInfoReply getSystemInfoHeaders(global::BraveBex.RenvatoRpc.RenvatoRpcClient client, grpc::Metadata headers, global::BraveBex.Empty request)
          {
            // Wraps the headers in Some and leaves deadline and token as None. A null headers
            // value still ends as null metadata, because DefaultArg returns the Some contents as
            // they are.
            return client.GetSystemInfo(request, Microsoft.FSharp.Core.FSharpOption<grpc::Metadata>.Some(headers), null, null);
          }

          /// <summary>
          /// Two curried arguments, as for the blocking form; the result is the call handle, not
          /// the reply.
          /// </summary>
          [Microsoft.FSharp.Core.CompilationArgumentCounts(new int[] { 1, 1 })]
          public static grpc::AsyncUnaryCall<global::BraveBex.SystemInfoReply> getSystemInfoAsync(global::BraveBex.RenvatoRpc.RenvatoRpcClient client, global::BraveBex.Empty request)
          {
            // Async call with all three options None; the caller gets the handle at once and must
            // await or dispose it.
            return client.GetSystemInfoAsync(request, null, null, null);
          }

          /// <summary>
          /// Async variant with explicit CallOptions as the middle curried argument.
          /// </summary>
          [Microsoft.FSharp.Core.CompilationArgumentCounts(new int[] { 1, 1, 1 })]
          public static grpc::AsyncUnaryCall<global::BraveBex.SystemInfoReply> getSystemInfoOptionsAsync(global::BraveBex.RenvatoRpc.RenvatoRpcClient client, grpc::CallOptions options, global::BraveBex.Empty request)
          {
            // Forwards the CallOptions unchanged to the async GetSystemInfo.
            return client.GetSystemInfoAsync(request, options);
          }

          /// <summary>
          /// Async variant that adds only headers.
          /// </summary>
          [Microsoft.FSharp.Core.CompilationArgumentCounts(new int[] { 1, 1, 1 })]
          public static grpc::AsyncUnaryCall<global::BraveBex.SystemInfoReply> getSystemInfoHeadersAsync(global::BraveBex.RenvatoRpc.RenvatoRpcClient client, grpc::Metadata headers, global::BraveBex.Empty request)
          {
            // Headers as Some, deadline and token None, so the async call has no time limit unless
            // the server ends it.
            return client.GetSystemInfoAsync(request, Microsoft.FSharp.Core.FSharpOption<grpc::Metadata>.Some(headers), null, null);
          }

          /// <summary>
          ///Sensor Details
          /// </summary>
          [Microsoft.FSharp.Core.CompilationArgumentCounts(new int[] { 1, 1 })]
          public static global::BraveBex.SensorDataReply getSensorData(global::BraveBex.RenvatoRpc.RenvatoRpcClient client, global::BraveBex.Empty request)
          {
            // Blocking GetSensorData with default options; the three nulls bind the option
            // overload and become None.
            return client.GetSensorData(request, null, null, null);
          }

          /// <summary>
          /// Curried client, options, request; partially applying client and options gives a
          /// function from Empty to SensorDataReply.
          /// </summary>
          [Microsoft.FSharp.Core.CompilationArgumentCounts(new int[] { 1, 1, 1 })]
          public static global::BraveBex.SensorDataReply getSensorDataOptions(global::BraveBex.RenvatoRpc.RenvatoRpcClient client, grpc::CallOptions options, global::BraveBex.Empty request)
          {
            // Forwards the given CallOptions to the blocking GetSensorData.
            return client.GetSensorData(request, options);
          }

          /// <summary>
          /// Headers variant of the blocking GetSensorData.
          /// </summary>
          [Microsoft.FSharp.Core.CompilationArgumentCounts(new int[] { 1, 1, 1 })]
          public static global::BraveBex.SensorDataReply getSensorDataHeaders(global::BraveBex.RenvatoRpc.RenvatoRpcClient client, grpc::Metadata headers, global::BraveBex.Empty request)
          {
            // Sends the headers as request metadata, with no deadline and no token.
            return client.GetSensorData(request, Microsoft.FSharp.Core.FSharpOption<grpc::Metadata>.Some(headers), null, null);
          }

          /// <summary>
          ///Sensor Details
          /// </summary>
          [Microsoft.FSharp.Core.CompilationArgumentCounts(new int[] { 1, 1 })]
          public static grpc::AsyncUnaryCall<global::BraveBex.SensorDataReply> getSensorDataAsync(global::BraveBex.RenvatoRpc.RenvatoRpcClient client, global::BraveBex.Empty request)
          {
            // Async GetSensorData with default options; returns the handle at once.
            return client.GetSensorDataAsync(request, null, null, null);
          }

          /// <summary>
          /// Async variant with explicit CallOptions between client and request.
          /// </summary>
          [Microsoft.FSharp.Core.CompilationArgumentCounts(new int[] { 1, 1, 1 })]
          public static grpc::AsyncUnaryCall<global::BraveBex.SensorDataReply> getSensorDataOptionsAsync(global::BraveBex.RenvatoRpc.RenvatoRpcClient client, grpc::CallOptions options, global::BraveBex.Empty request)
          {
            // Passes the CallOptions to GetSensorDataAsync unchanged.
            return client.GetSensorDataAsync(request, options);
          }

          /// <summary>
          /// Async variant that adds only headers.
          /// </summary>
          [Microsoft.FSharp.Core.CompilationArgumentCounts(new int[] { 1, 1, 1 })]
          public static grpc::AsyncUnaryCall<global::BraveBex.SensorDataReply> getSensorDataHeadersAsync(global::BraveBex.RenvatoRpc.RenvatoRpcClient client, grpc::Metadata headers, global::BraveBex.Empty request)
          {
            // Headers wrapped in Some; deadline and token stay None.
            return client.GetSensorDataAsync(request, Microsoft.FSharp.Core.FSharpOption<grpc::Metadata>.Some(headers), null, null);
          }

          /// <summary>
          ///Service Status
          /// </summary>
          [Microsoft.FSharp.Core.CompilationArgumentCounts(new int[] { 1, 1 })]
          public static global::BraveBex.ServiceStatusReply getServiceStatus(global::BraveBex.RenvatoRpc.RenvatoRpcClient client, global::BraveBex.Empty request)
          {
            // Blocking GetServiceStatus with all options None.
            return client.GetServiceStatus(request, null, null, null);
          }

          /// <summary>
          /// Curried options variant for GetServiceStatus.
          /// </summary>
          [Microsoft.FSharp.Core.CompilationArgumentCounts(new int[] { 1, 1, 1 })]
          public static global::BraveBex.ServiceStatusReply getServiceStatusOptions(global::BraveBex.RenvatoRpc.RenvatoRpcClient client, grpc::CallOptions options, global::BraveBex.Empty request)
          {
            // Forwards CallOptions as given, so a deadline set in them bounds the blocking wait.
            return client.GetServiceStatus(request, options);
          }

          /// <summary>
          /// Headers variant of GetServiceStatus.
          /// </summary>
          [Microsoft.FSharp.Core.CompilationArgumentCounts(new int[] { 1, 1, 1 })]
          public static global::BraveBex.ServiceStatusReply getServiceStatusHeaders(global::BraveBex.RenvatoRpc.RenvatoRpcClient client, grpc::Metadata headers, global::BraveBex.Empty request)
          {
            // Attaches the headers with no deadline and no token.
            return client.GetServiceStatus(request, Microsoft.FSharp.Core.FSharpOption<grpc::Metadata>.Some(headers), null, null);
          }

          /// <summary>
          ///Service Status
          /// </summary>
          [Microsoft.FSharp.Core.CompilationArgumentCounts(new int[] { 1, 1 })]
          public static grpc::AsyncUnaryCall<global::BraveBex.ServiceStatusReply> getServiceStatusAsync(global::BraveBex.RenvatoRpc.RenvatoRpcClient client, global::BraveBex.Empty request)
          {
            // Async GetServiceStatus with default options.
            return client.GetServiceStatusAsync(request, null, null, null);
          }

          /// <summary>
          /// Async options variant for GetServiceStatus.
          /// </summary>
          [Microsoft.FSharp.Core.CompilationArgumentCounts(new int[] { 1, 1, 1 })]
          public static grpc::AsyncUnaryCall<global::BraveBex.ServiceStatusReply> getServiceStatusOptionsAsync(global::BraveBex.RenvatoRpc.RenvatoRpcClient client, grpc::CallOptions options, global::BraveBex.Empty request)
          {
            // Passes the CallOptions to the async call unchanged.
            return client.GetServiceStatusAsync(request, options);
          }

          /// <summary>
          /// Async headers variant for GetServiceStatus.
          /// </summary>
          [Microsoft.FSharp.Core.CompilationArgumentCounts(new int[] { 1, 1, 1 })]
          public static grpc::AsyncUnaryCall<global::BraveBex.ServiceStatusReply> getServiceStatusHeadersAsync(global::BraveBex.RenvatoRpc.RenvatoRpcClient client, grpc::Metadata headers, global::BraveBex.Empty request)
          {
            // Headers as Some; the other two options stay None.
            return client.GetServiceStatusAsync(request, Microsoft.FSharp.Core.FSharpOption<grpc::Metadata>.Some(headers), null, null);
          }

          /// <summary>
          /// Process Metrics
          /// </summary>
          [Microsoft.FSharp.Core.CompilationArgumentCounts(new int[] { 1, 1 })]
          public static global::BraveBex.ProcessMetricsReply getProcessMetrics(global::BraveBex.RenvatoRpc.RenvatoRpcClient client, global::BraveBex.ProcessMetricsRequest request)
          {
            // Blocking GetProcessMetrics with default options. The request, the last curried
            // argument, can be piped in, as in req |> getProcessMetrics client.
            return client.GetProcessMetrics(request, null, null, null);
          }

          /// <summary>
          /// Options variant; the ProcessMetricsRequest remains the last argument.
          /// </summary>
          [Microsoft.FSharp.Core.CompilationArgumentCounts(new int[] { 1, 1, 1 })]
          public static global::BraveBex.ProcessMetricsReply getProcessMetricsOptions(global::BraveBex.RenvatoRpc.RenvatoRpcClient client, grpc::CallOptions options, global::BraveBex.ProcessMetricsRequest request)
          {
            // Forwards the CallOptions and request to the blocking GetProcessMetrics.
            return client.GetProcessMetrics(request, options);
          }

          /// <summary>
          /// Headers variant of GetProcessMetrics.
          /// </summary>
          [Microsoft.FSharp.Core.CompilationArgumentCounts(new int[] { 1, 1, 1 })]
          public static global::BraveBex.ProcessMetricsReply getProcessMetricsHeaders(global::BraveBex.RenvatoRpc.RenvatoRpcClient client, grpc::Metadata headers, global::BraveBex.ProcessMetricsRequest request)
          {
            // Sends the headers with the request, with no deadline and no token.
            return client.GetProcessMetrics(request, Microsoft.FSharp.Core.FSharpOption<grpc::Metadata>.Some(headers), null, null);
          }

          /// <summary>
          /// Process Metrics
          /// </summary>
          [Microsoft.FSharp.Core.CompilationArgumentCounts(new int[] { 1, 1 })]
          public static grpc::AsyncUnaryCall<global::BraveBex.ProcessMetricsReply> getProcessMetricsAsync(global::BraveBex.RenvatoRpc.RenvatoRpcClient client, global::BraveBex.ProcessMetricsRequest request)
          {
            // Async GetProcessMetrics with all options None.
            return client.GetProcessMetricsAsync(request, null, null, null);
          }

          /// <summary>
          /// Async options variant for GetProcessMetrics.
          /// </summary>
          [Microsoft.FSharp.Core.CompilationArgumentCounts(new int[] { 1, 1, 1 })]
          public static grpc::AsyncUnaryCall<global::BraveBex.ProcessMetricsReply> getProcessMetricsOptionsAsync(global::BraveBex.RenvatoRpc.RenvatoRpcClient client, grpc::CallOptions options, global::BraveBex.ProcessMetricsRequest request)
          {
            // Passes the CallOptions unchanged to GetProcessMetricsAsync.
            return client.GetProcessMetricsAsync(request, options);
          }

          /// <summary>
          /// Async headers variant for GetProcessMetrics.
          /// </summary>
          [Microsoft.FSharp.Core.CompilationArgumentCounts(new int[] { 1, 1, 1 })]
          public static grpc::AsyncUnaryCall<global::BraveBex.ProcessMetricsReply> getProcessMetricsHeadersAsync(global::BraveBex.RenvatoRpc.RenvatoRpcClient client, grpc::Metadata headers, global::BraveBex.ProcessMetricsRequest request)
          {
            // Headers as Some; deadline and token None.
            return client.GetProcessMetricsAsync(request, Microsoft.FSharp.Core.FSharpOption<grpc::Metadata>.Some(headers), null, null);
          }

          /// <summary>
          ///Installed Software
          /// </summary>
          [Microsoft.FSharp.Core.CompilationArgumentCounts(new int[] { 1, 1 })]
          public static global::BraveBex.InstalledSoftwareReply getInstalledSoftware(global::BraveBex.RenvatoRpc.RenvatoRpcClient client, global::BraveBex.Empty request)
          {
            // Blocking GetInstalledSoftware with default options.
            return client.GetInstalledSoftware(request, null, null, null);
          }

          /// <summary>
          /// Options variant for GetInstalledSoftware.
          /// </summary>
          [Microsoft.FSharp.Core.CompilationArgumentCounts(new int[] { 1, 1, 1 })]
          public static global::BraveBex.InstalledSoftwareReply getInstalledSoftwareOptions(global::BraveBex.RenvatoRpc.RenvatoRpcClient client, grpc::CallOptions options, global::BraveBex.Empty request)
          {
            // Forwards CallOptions to the blocking call.
            return client.GetInstalledSoftware(request, options);
          }

          /// <summary>
          /// Headers variant for GetInstalledSoftware.
          /// </summary>
          [Microsoft.FSharp.Core.CompilationArgumentCounts(new int[] { 1, 1, 1 })]
          public static global::BraveBex.InstalledSoftwareReply getInstalledSoftwareHeaders(global::BraveBex.RenvatoRpc.RenvatoRpcClient client, grpc::Metadata headers, global::BraveBex.Empty request)
          {
            // Headers as Some, with no deadline and no token.
            return client.GetInstalledSoftware(request, Microsoft.FSharp.Core.FSharpOption<grpc::Metadata>.Some(headers), null, null);
          }

          /// <summary>
          ///Installed Software
          /// </summary>
          [Microsoft.FSharp.Core.CompilationArgumentCounts(new int[] { 1, 1 })]
          public static grpc::AsyncUnaryCall<global::BraveBex.InstalledSoftwareReply> getInstalledSoftwareAsync(global::BraveBex.RenvatoRpc.RenvatoRpcClient client, global::BraveBex.Empty request)
          {
            // Async GetInstalledSoftware with default options.
            return client.GetInstalledSoftwareAsync(request, null, null, null);
          }

          /// <summary>
          /// Async options variant.
          /// </summary>
          [Microsoft.FSharp.Core.CompilationArgumentCounts(new int[] { 1, 1, 1 })]
          public static grpc::AsyncUnaryCall<global::BraveBex.InstalledSoftwareReply> getInstalledSoftwareOptionsAsync(global::BraveBex.RenvatoRpc.RenvatoRpcClient client, grpc::CallOptions options, global::BraveBex.Empty request)
          {
            // Passes CallOptions unchanged to GetInstalledSoftwareAsync.
            return client.GetInstalledSoftwareAsync(request, options);
          }

          /// <summary>
          /// Async headers variant.
          /// </summary>
          [Microsoft.FSharp.Core.CompilationArgumentCounts(new int[] { 1, 1, 1 })]
          public static grpc::AsyncUnaryCall<global::BraveBex.InstalledSoftwareReply> getInstalledSoftwareHeadersAsync(global::BraveBex.RenvatoRpc.RenvatoRpcClient client, grpc::Metadata headers, global::BraveBex.Empty request)
          {
            // Headers as Some; the other options stay None.
            return client.GetInstalledSoftwareAsync(request, Microsoft.FSharp.Core.FSharpOption<grpc::Metadata>.Some(headers), null, null);
          }

          /// <summary>
          ///Drivers Details
          /// </summary>
          [Microsoft.FSharp.Core.CompilationArgumentCounts(new int[] { 1, 1 })]
          public static global::BraveBex.InstalledDriversReply getInstalledDrivers(global::BraveBex.RenvatoRpc.RenvatoRpcClient client, global::BraveBex.Empty request)
          {
            // Blocking GetInstalledDrivers with default options.
            return client.GetInstalledDrivers(request, null, null, null);
          }

          /// <summary>
          /// Options variant for GetInstalledDrivers.
          /// </summary>
          [Microsoft.FSharp.Core.CompilationArgumentCounts(new int[] { 1, 1, 1 })]
          public static global::BraveBex.InstalledDriversReply getInstalledDriversOptions(global::BraveBex.RenvatoRpc.RenvatoRpcClient client, grpc::CallOptions options, global::BraveBex.Empty request)
          {
            // Forwards CallOptions to the blocking call.
            return client.GetInstalledDrivers(request, options);
          }

          /// <summary>
          /// Headers variant for GetInstalledDrivers.
          /// </summary>
          [Microsoft.FSharp.Core.CompilationArgumentCounts(new int[] { 1, 1, 1 })]
          public static global::BraveBex.InstalledDriversReply getInstalledDriversHeaders(global::BraveBex.RenvatoRpc.RenvatoRpcClient client, grpc::Metadata headers, global::BraveBex.Empty request)
          {
            // Headers as Some, with no deadline and no token.
            return client.GetInstalledDrivers(request, Microsoft.FSharp.Core.FSharpOption<grpc::Metadata>.Some(headers), null, null);
          }

          /// <summary>
          ///Drivers Details
          /// </summary>
          [Microsoft.FSharp.Core.CompilationArgumentCounts(new int[] { 1, 1 })]
          public static grpc::AsyncUnaryCall<global::BraveBex.InstalledDriversReply> getInstalledDriversAsync(global::BraveBex.RenvatoRpc.RenvatoRpcClient client, global::BraveBex.Empty request)
          {
            // Async GetInstalledDrivers with default options.
            return client.GetInstalledDriversAsync(request, null, null, null);
          }

          /// <summary>
          /// Async options variant.
          /// </summary>
          [Microsoft.FSharp.Core.CompilationArgumentCounts(new int[] { 1, 1, 1 })]
          public static grpc::AsyncUnaryCall<global::BraveBex.InstalledDriversReply> getInstalledDriversOptionsAsync(global::BraveBex.RenvatoRpc.RenvatoRpcClient client, grpc::CallOptions options, global::BraveBex.Empty request)
          {
            // Passes CallOptions unchanged to the async call.
            return client.GetInstalledDriversAsync(request, options);
          }

          /// <summary>
          /// Async headers variant.
          /// </summary>
          [Microsoft.FSharp.Core.CompilationArgumentCounts(new int[] { 1, 1, 1 })]
          public static grpc::AsyncUnaryCall<global::BraveBex.InstalledDriversReply> getInstalledDriversHeadersAsync(global::BraveBex.RenvatoRpc.RenvatoRpcClient client, grpc::Metadata headers, global::BraveBex.Empty request)
          {
            // Headers as Some; the rest None.
            return client.GetInstalledDriversAsync(request, Microsoft.FSharp.Core.FSharpOption<grpc::Metadata>.Some(headers), null, null);
          }

          /// <summary>
          ///Warranty
          /// </summary>
          [Microsoft.FSharp.Core.CompilationArgumentCounts(new int[] { 1, 1 })]
          public static global::BraveBex.WarrantyInfoReply getWarrantyInfo(global::BraveBex.RenvatoRpc.RenvatoRpcClient client, global::BraveBex.Empty request)
          {
            // Blocking GetWarrantyInfo with default options.
            return client.GetWarrantyInfo(request, null, null, null);
          }

          /// <summary>
          /// Options variant for GetWarrantyInfo.
          /// </summary>
          [Microsoft.FSharp.Core.CompilationArgumentCounts(new int[] { 1, 1, 1 })]
          public static global::BraveBex.WarrantyInfoReply getWarrantyInfoOptions(global::BraveBex.RenvatoRpc.RenvatoRpcClient client, grpc::CallOptions options, global::BraveBex.Empty request)
          {
            // Forwards CallOptions to the blocking call.
            return client.GetWarrantyInfo(request, options);
          }

          /// <summary>
          /// Headers variant for GetWarrantyInfo.
          /// </summary>
          [Microsoft.FSharp.Core.CompilationArgumentCounts(new int[] { 1, 1, 1 })]
          public static global::BraveBex.WarrantyInfoReply getWarrantyInfoHeaders(global::BraveBex.RenvatoRpc.RenvatoRpcClient client, grpc::Metadata headers, global::BraveBex.Empty request)
          {
            // Headers as Some, with no deadline and no token.
            return client.GetWarrantyInfo(request, Microsoft.FSharp.Core.FSharpOption<grpc::Metadata>.Some(headers), null, null);
          }

          /// <summary>
          ///Warranty
          /// </summary>
          [Microsoft.FSharp.Core.CompilationArgumentCounts(new int[] { 1, 1 })]
          public static grpc::AsyncUnaryCall<global::BraveBex.WarrantyInfoReply> getWarrantyInfoAsync(global::BraveBex.RenvatoRpc.RenvatoRpcClient client, global::BraveBex.Empty request)
          {
            // Async GetWarrantyInfo with default options.
            return client.GetWarrantyInfoAsync(request, null, null, null);
          }

          /// <summary>
          /// Async options variant.
          /// </summary>
          [Microsoft.FSharp.Core.CompilationArgumentCounts(new int[] { 1, 1, 1 })]
          public static grpc::AsyncUnaryCall<global::BraveBex.WarrantyInfoReply> getWarrantyInfoOptionsAsync(global::BraveBex.RenvatoRpc.RenvatoRpcClient client, grpc::CallOptions options, global::BraveBex.Empty request)
          {
            // Passes CallOptions unchanged to GetWarrantyInfoAsync.
            return client.GetWarrantyInfoAsync(request, options);
          }

          /// <summary>
          /// Async headers variant.
          /// </summary>
          [Microsoft.FSharp.Core.CompilationArgumentCounts(new int[] { 1, 1, 1 })]
          public static grpc::AsyncUnaryCall<global::BraveBex.WarrantyInfoReply> getWarrantyInfoHeadersAsync(global::BraveBex.RenvatoRpc.RenvatoRpcClient client, grpc::Metadata headers, global::BraveBex.Empty request)
          {
            // Headers as Some; the rest None.
            return client.GetWarrantyInfoAsync(request, Microsoft.FSharp.Core.FSharpOption<grpc::Metadata>.Some(headers), null, null);
          }

          /// <summary>
          /// Instigate Metrics manager
          /// </summary>
          [Microsoft.FSharp.Core.CompilationArgumentCounts(new int[] { 1, 1 })]
          public static global::BraveBex.MetricsManagerStatusReply startMetricsManager(global::BraveBex.RenvatoRpc.RenvatoRpcClient client, global::BraveBex.Empty request)
          {
            // Blocking StartMetricsManager with default options; the Empty request means the call
            // carries no settings.
            return client.StartMetricsManager(request, null, null, null);
          }

          /// <summary>
          /// Options variant for StartMetricsManager.
          /// </summary>
          [Microsoft.FSharp.Core.CompilationArgumentCounts(new int[] { 1, 1, 1 })]
          public static global::BraveBex.MetricsManagerStatusReply startMetricsManagerOptions(global::BraveBex.RenvatoRpc.RenvatoRpcClient client, grpc::CallOptions options, global::BraveBex.Empty request)
          {
            // Forwards CallOptions to the blocking start call.
            return client.StartMetricsManager(request, options);
          }

          /// <summary>
          /// Headers variant for StartMetricsManager.
          /// </summary>
          [Microsoft.FSharp.Core.CompilationArgumentCounts(new int[] { 1, 1, 1 })]
          public static global::BraveBex.MetricsManagerStatusReply startMetricsManagerHeaders(global::BraveBex.RenvatoRpc.RenvatoRpcClient client, grpc::Metadata headers, global::BraveBex.Empty request)
          {
            // Headers as Some, with no deadline and no token.
            return client.StartMetricsManager(request, Microsoft.FSharp.Core.FSharpOption<grpc::Metadata>.Some(headers), null, null);
          }

          /// <summary>
          /// Instigate Metrics manager
          /// </summary>
          [Microsoft.FSharp.Core.CompilationArgumentCounts(new int[] { 1, 1 })]
          public static grpc::AsyncUnaryCall<global::BraveBex.MetricsManagerStatusReply> startMetricsManagerAsync(global::BraveBex.RenvatoRpc.RenvatoRpcClient client, global::BraveBex.Empty request)
          {
            // Async StartMetricsManager with default options.
            return client.StartMetricsManagerAsync(request, null, null, null);
          }

          /// <summary>
          /// Async options variant.
          /// </summary>
          [Microsoft.FSharp.Core.CompilationArgumentCounts(new int[] { 1, 1, 1 })]
          public static grpc::AsyncUnaryCall<global::BraveBex.MetricsManagerStatusReply> startMetricsManagerOptionsAsync(global::BraveBex.RenvatoRpc.RenvatoRpcClient client, grpc::CallOptions options, global::BraveBex.Empty request)
          {
            // Passes CallOptions unchanged to StartMetricsManagerAsync.
            return client.StartMetricsManagerAsync(request, options);
          }

          /// <summary>
          /// Async headers variant.
          /// </summary>
          [Microsoft.FSharp.Core.CompilationArgumentCounts(new int[] { 1, 1, 1 })]
          public static grpc::AsyncUnaryCall<global::BraveBex.MetricsManagerStatusReply> startMetricsManagerHeadersAsync(global::BraveBex.RenvatoRpc.RenvatoRpcClient client, grpc::Metadata headers, global::BraveBex.Empty request)
          {
            // Headers as Some; the rest None.
            return client.StartMetricsManagerAsync(request, Microsoft.FSharp.Core.FSharpOption<grpc::Metadata>.Some(headers), null, null);
          }

          /// <summary>
          /// Instigate Metrics manager
          /// </summary>
          [Microsoft.FSharp.Core.CompilationArgumentCounts(new int[] { 1, 1 })]
          public static global::BraveBex.MetricsManagerStatusReply startMetricsManagerConfigured(global::BraveBex.RenvatoRpc.RenvatoRpcClient client, global::BraveBex.MetricsManagerConfigRequest request)
          {
            // Blocking StartMetricsManagerConfigured with default options; the configuration
            // travels in the MetricsManagerConfigRequest.
            return client.StartMetricsManagerConfigured(request, null, null, null);
          }

          /// <summary>
          /// Options variant; the config request stays last so it can be piped.
          /// </summary>
          [Microsoft.FSharp.Core.CompilationArgumentCounts(new int[] { 1, 1, 1 })]
          public static global::BraveBex.MetricsManagerStatusReply startMetricsManagerConfiguredOptions(global::BraveBex.RenvatoRpc.RenvatoRpcClient client, grpc::CallOptions options, global::BraveBex.MetricsManagerConfigRequest request)
          {
            // Forwards CallOptions and the config request.
            return client.StartMetricsManagerConfigured(request, options);
          }

          /// <summary>
          /// Headers variant for the configured start.
          /// </summary>
          [Microsoft.FSharp.Core.CompilationArgumentCounts(new int[] { 1, 1, 1 })]
          public static global::BraveBex.MetricsManagerStatusReply startMetricsManagerConfiguredHeaders(global::BraveBex.RenvatoRpc.RenvatoRpcClient client, grpc::Metadata headers, global::BraveBex.MetricsManagerConfigRequest request)
          {
            // Headers as Some, with no deadline and no token.
            return client.StartMetricsManagerConfigured(request, Microsoft.FSharp.Core.FSharpOption<grpc::Metadata>.Some(headers), null, null);
          }

          /// <summary>
          /// Instigate Metrics manager
          /// </summary>
          [Microsoft.FSharp.Core.CompilationArgumentCounts(new int[] { 1, 1 })]
          public static grpc::AsyncUnaryCall<global::BraveBex.MetricsManagerStatusReply> startMetricsManagerConfiguredAsync(global::BraveBex.RenvatoRpc.RenvatoRpcClient client, global::BraveBex.MetricsManagerConfigRequest request)
          {
            // Async configured start with default options.
            return client.StartMetricsManagerConfiguredAsync(request, null, null, null);
          }

          /// <summary>
          /// Async options variant for the configured start.
          /// </summary>
          [Microsoft.FSharp.Core.CompilationArgumentCounts(new int[] { 1, 1, 1 })]
          public static grpc::AsyncUnaryCall<global::BraveBex.MetricsManagerStatusReply> startMetricsManagerConfiguredOptionsAsync(global::BraveBex.RenvatoRpc.RenvatoRpcClient client, grpc::CallOptions options, global::BraveBex.MetricsManagerConfigRequest request)
          {
            // Passes CallOptions unchanged to StartMetricsManagerConfiguredAsync.
            return client.StartMetricsManagerConfiguredAsync(request, options);
          }

          /// <summary>
          /// Async headers variant for the configured start.
          /// </summary>
          [Microsoft.FSharp.Core.CompilationArgumentCounts(new int[] { 1, 1, 1 })]
          public static grpc::AsyncUnaryCall<global::BraveBex.MetricsManagerStatusReply> startMetricsManagerConfiguredHeadersAsync(global::BraveBex.RenvatoRpc.RenvatoRpcClient client, grpc::Metadata headers, global::BraveBex.MetricsManagerConfigRequest request)
          {
            // Headers as Some; the rest None.
            return client.StartMetricsManagerConfiguredAsync(request, Microsoft.FSharp.Core.FSharpOption<grpc::Metadata>.Some(headers), null, null);
          }

          /// <summary>
          ///Cease metrics manager
          /// </summary>
          [Microsoft.FSharp.Core.CompilationArgumentCounts(new int[] { 1, 1 })]
          public static global::BraveBex.MetricsManagerStatusReply stopMetricsManager(global::BraveBex.RenvatoRpc.RenvatoRpcClient client, global::BraveBex.Empty request)
          {
            // Blocking StopMetricsManager with default options.
            return client.StopMetricsManager(request, null, null, null);
          }

          /// <summary>
          /// Options variant for StopMetricsManager.
          /// </summary>
          [Microsoft.FSharp.Core.CompilationArgumentCounts(new int[] { 1, 1, 1 })]
          public static global::BraveBex.MetricsManagerStatusReply stopMetricsManagerOptions(global::BraveBex.RenvatoRpc.RenvatoRpcClient client, grpc::CallOptions options, global::BraveBex.Empty request)
          {
            // Forwards CallOptions to the blocking stop call.
            return client.StopMetricsManager(request, options);
          }

          /// <summary>
          /// Headers variant for StopMetricsManager.
          /// </summary>
          [Microsoft.FSharp.Core.CompilationArgumentCounts(new int[] { 1, 1, 1 })]
          public static global::BraveBex.MetricsManagerStatusReply stopMetricsManagerHeaders(global::BraveBex.RenvatoRpc.RenvatoRpcClient client, grpc::Metadata headers, global::BraveBex.Empty request)
          {
            // Headers as Some, with no deadline and no token.
            return client.StopMetricsManager(request, Microsoft.FSharp.Core.FSharpOption<grpc::Metadata>.Some(headers), null, null);
          }

          /// <summary>
          ///Cease metrics manager
          /// </summary>
          [Microsoft.FSharp.Core.CompilationArgumentCounts(new int[] { 1, 1 })]
          public static grpc::AsyncUnaryCall<global::BraveBex.MetricsManagerStatusReply> stopMetricsManagerAsync(global::BraveBex.RenvatoRpc.RenvatoRpcClient client, global::BraveBex.Empty request)
          {
            // Async StopMetricsManager with default options.
            return client.StopMetricsManagerAsync(request, null, null, null);
          }

          /// <summary>
          /// Async options variant.
          /// </summary>
          [Microsoft.FSharp.Core.CompilationArgumentCounts(new int[] { 1, 1, 1 })]
          public static grpc::AsyncUnaryCall<global::BraveBex.MetricsManagerStatusReply> stopMetricsManagerOptionsAsync(global::BraveBex.RenvatoRpc.RenvatoRpcClient client, grpc::CallOptions options, global::BraveBex.Empty request)
          {
            // Passes CallOptions unchanged to StopMetricsManagerAsync.
            return client.StopMetricsManagerAsync(request, options);
          }

          /// <summary>
          /// Async headers variant.
          /// </summary>
          [Microsoft.FSharp.Core.CompilationArgumentCounts(new int[] { 1, 1, 1 })]
          public static grpc::AsyncUnaryCall<global::BraveBex.MetricsManagerStatusReply> stopMetricsManagerHeadersAsync(global::BraveBex.RenvatoRpc.RenvatoRpcClient client, grpc::Metadata headers, global::BraveBex.Empty request)
          {
            // Headers as Some; the rest None.
            return client.StopMetricsManagerAsync(request, Microsoft.FSharp.Core.FSharpOption<grpc::Metadata>.Some(headers), null, null);
          }

          /// <summary>
          ///Indicate the current metricsmanager state
          /// </summary>
          [Microsoft.FSharp.Core.CompilationArgumentCounts(new int[] { 1, 1 })]
          public static global::BraveBex.MetricsManagerStatusReply getMetricsManagerStatus(global::BraveBex.RenvatoRpc.RenvatoRpcClient client, global::BraveBex.Empty request)
          {
            // Blocking GetMetricsManagerStatus with default options; with no deadline, a poll can
            // wait indefinitely.
            return client.GetMetricsManagerStatus(request, null, null, null);
          }

          /// <summary>
          /// Options variant, the place to give a status poll a deadline.
          /// </summary>
          [Microsoft.FSharp.Core.CompilationArgumentCounts(new int[] { 1, 1, 1 })]
          public static global::BraveBex.MetricsManagerStatusReply getMetricsManagerStatusOptions(global::BraveBex.RenvatoRpc.RenvatoRpcClient client, grpc::CallOptions options, global::BraveBex.Empty request)
          {
            // Forwards CallOptions to the blocking status call.
            return client.GetMetricsManagerStatus(request, options);
          }

          /// <summary>
          /// Headers variant for GetMetricsManagerStatus.
          /// </summary>
          [Microsoft.FSharp.Core.CompilationArgumentCounts(new int[] { 1, 1, 1 })]
          public static global::BraveBex.MetricsManagerStatusReply getMetricsManagerStatusHeaders(global::BraveBex.RenvatoRpc.RenvatoRpcClient client, grpc::Metadata headers, global::BraveBex.Empty request)
          {
            // Headers as Some, with no deadline and no token.
            return client.GetMetricsManagerStatus(request, Microsoft.FSharp.Core.FSharpOption<grpc::Metadata>.Some(headers), null, null);
          }

          /// <summary>
          ///Indicate the current metricsmanager state
          /// </summary>
          [Microsoft.FSharp.Core.CompilationArgumentCounts(new int[] { 1, 1 })]
          public static grpc::AsyncUnaryCall<global::BraveBex.MetricsManagerStatusReply> getMetricsManagerStatusAsync(global::BraveBex.RenvatoRpc.RenvatoRpcClient client, global::BraveBex.Empty request)
          {
            // Async GetMetricsManagerStatus with default options.
            return client.GetMetricsManagerStatusAsync(request, null, null, null);
          }

          /// <summary>
          /// Async options variant.
          /// </summary>
          [Microsoft.FSharp.Core.CompilationArgumentCounts(new int[] { 1, 1, 1 })]
          public static grpc::AsyncUnaryCall<global::BraveBex.MetricsManagerStatusReply> getMetricsManagerStatusOptionsAsync(global::BraveBex.RenvatoRpc.RenvatoRpcClient client, grpc::CallOptions options, global::BraveBex.Empty request)
          {
            // Passes CallOptions unchanged to the async status call.
            return client.GetMetricsManagerStatusAsync(request, options);
          }

          /// <summary>
          /// Async headers variant.
          /// </summary>
          [Microsoft.FSharp.Core.CompilationArgumentCounts(new int[] { 1, 1, 1 })]
          public static grpc::AsyncUnaryCall<global::BraveBex.MetricsManagerStatusReply> getMetricsManagerStatusHeadersAsync(global::BraveBex.RenvatoRpc.RenvatoRpcClient client, grpc::Metadata headers, global::BraveBex.Empty request)
          {
            // Headers as Some; the rest None.
            return client.GetMetricsManagerStatusAsync(request, Microsoft.FSharp.Core.FSharpOption<grpc::Metadata>.Some(headers), null, null);
          }

          /// <summary>
          ///Event Log
          /// </summary>
          [Microsoft.FSharp.Core.CompilationArgumentCounts(new int[] { 1, 1 })]
          public static global::BraveBex.EventLogReply getEventLogs(global::BraveBex.RenvatoRpc.RenvatoRpcClient client, global::BraveBex.EventLogRequest request)
          {
            // Blocking GetEventLogs with default options; the EventLogRequest is the final curried
            // argument.
            return client.GetEventLogs(request, null, null, null);
          }

          /// <summary>
          /// Options variant for GetEventLogs.
          /// </summary>
          [Microsoft.FSharp.Core.CompilationArgumentCounts(new int[] { 1, 1, 1 })]
          public static global::BraveBex.EventLogReply getEventLogsOptions(global::BraveBex.RenvatoRpc.RenvatoRpcClient client, grpc::CallOptions options, global::BraveBex.EventLogRequest request)
          {
            // Forwards CallOptions and the request.
            return client.GetEventLogs(request, options);
          }

          /// <summary>
          /// Headers variant for GetEventLogs.
          /// </summary>
          [Microsoft.FSharp.Core.CompilationArgumentCounts(new int[] { 1, 1, 1 })]
          public static global::BraveBex.EventLogReply getEventLogsHeaders(global::BraveBex.RenvatoRpc.RenvatoRpcClient client, grpc::Metadata headers, global::BraveBex.EventLogRequest request)
          {
            // Headers as Some, with no deadline and no token.
            return client.GetEventLogs(request, Microsoft.FSharp.Core.FSharpOption<grpc::Metadata>.Some(headers), null, null);
          }

          /// <summary>
          ///Event Log
          /// </summary>
          [Microsoft.FSharp.Core.CompilationArgumentCounts(new int[] { 1, 1 })]
          public static grpc::AsyncUnaryCall<global::BraveBex.EventLogReply> getEventLogsAsync(global::BraveBex.RenvatoRpc.RenvatoRpcClient client, global::BraveBex.EventLogRequest request)
          {
            // Async GetEventLogs with default options.
            return client.GetEventLogsAsync(request, null, null, null);
          }

          /// <summary>
          /// Async options variant.
          /// </summary>
          [Microsoft.FSharp.Core.CompilationArgumentCounts(new int[] { 1, 1, 1 })]
          public static grpc::AsyncUnaryCall<global::BraveBex.EventLogReply> getEventLogsOptionsAsync(global::BraveBex.RenvatoRpc.RenvatoRpcClient client, grpc::CallOptions options, global::BraveBex.EventLogRequest request)
          {
            // Passes CallOptions unchanged to GetEventLogsAsync.
            return client.GetEventLogsAsync(request, options);
          }

          /// <summary>
          /// Async headers variant.
          /// </summary>
          [Microsoft.FSharp.Core.CompilationArgumentCounts(new int[] { 1, 1, 1 })]
          public static grpc::AsyncUnaryCall<global::BraveBex.EventLogReply> getEventLogsHeadersAsync(global::BraveBex.RenvatoRpc.RenvatoRpcClient client, grpc::Metadata headers, global::BraveBex.EventLogRequest request)
          {
            // Headers as Some; the rest None.
            return client.GetEventLogsAsync(request, Microsoft.FSharp.Core.FSharpOption<grpc::Metadata>.Some(headers), null, null);
          }

          /// <summary>
          ///Crash Reports
          /// </summary>
          [Microsoft.FSharp.Core.CompilationArgumentCounts(new int[] { 1, 1 })]
          public static global::BraveBex.CrashReportReply getCrashReports(global::BraveBex.RenvatoRpc.RenvatoRpcClient client, global::BraveBex.CrashReportRequest request)
          {
            // Blocking GetCrashReports with default options.
            return client.GetCrashReports(request, null, null, null);
          }

          /// <summary>
          /// Options variant for GetCrashReports.
          /// </summary>
          [Microsoft.FSharp.Core.CompilationArgumentCounts(new int[] { 1, 1, 1 })]
          public static global::BraveBex.CrashReportReply getCrashReportsOptions(global::BraveBex.RenvatoRpc.RenvatoRpcClient client, grpc::CallOptions options, global::BraveBex.CrashReportRequest request)
          {
            // Forwards CallOptions and the CrashReportRequest.
            return client.GetCrashReports(request, options);
          }

          /// <summary>
          /// Headers variant for GetCrashReports.
          /// </summary>
          [Microsoft.FSharp.Core.CompilationArgumentCounts(new int[] { 1, 1, 1 })]
          public static global::BraveBex.CrashReportReply getCrashReportsHeaders(global::BraveBex.RenvatoRpc.RenvatoRpcClient client, grpc::Metadata headers, global::BraveBex.CrashReportRequest request)
          {
            // Headers as Some, with no deadline and no token.
            return client.GetCrashReports(request, Microsoft.FSharp.Core.FSharpOption<grpc::Metadata>.Some(headers), null, null);
          }

          /// <summary>
          ///Crash Reports
          /// </summary>
          [Microsoft.FSharp.Core.CompilationArgumentCounts(new int[] { 1, 1 })]
          public static grpc::AsyncUnaryCall<global::BraveBex.CrashReportReply> getCrashReportsAsync(global::BraveBex.RenvatoRpc.RenvatoRpcClient client, global::BraveBex.CrashReportRequest request)
          {
            // Async GetCrashReports with default options.
            return client.GetCrashReportsAsync(request, null, null, null);
          }

          /// <summary>
          /// Async options variant.
          /// </summary>
          [Microsoft.FSharp.Core.CompilationArgumentCounts(new int[] { 1, 1, 1 })]
          public static grpc::AsyncUnaryCall<global::BraveBex.CrashReportReply> getCrashReportsOptionsAsync(global::BraveBex.RenvatoRpc.RenvatoRpcClient client, grpc::CallOptions options, global::BraveBex.CrashReportRequest request)
          {
            // Passes CallOptions unchanged to GetCrashReportsAsync.
            return client.GetCrashReportsAsync(request, options);
          }

          /// <summary>
          /// Async headers variant.
          /// </summary>
          [Microsoft.FSharp.Core.CompilationArgumentCounts(new int[] { 1, 1, 1 })]
          public static grpc::AsyncUnaryCall<global::BraveBex.CrashReportReply> getCrashReportsHeadersAsync(global::BraveBex.RenvatoRpc.RenvatoRpcClient client, grpc::Metadata headers, global::BraveBex.CrashReportRequest request)
          {
            // Headers as Some; the rest None.
            return client.GetCrashReportsAsync(request, Microsoft.FSharp.Core.FSharpOption<grpc::Metadata>.Some(headers), null, null);
          }

          /// <summary>
          ///Get Crash Capture
          /// </summary>
          [Microsoft.FSharp.Core.CompilationArgumentCounts(new int[] { 1, 1 })]
          public static global::BraveBex.CrashCaptureStatusReply getCrashCaptureStatus(global::BraveBex.RenvatoRpc.RenvatoRpcClient client, global::BraveBex.CrashCaptureStatusRequest request)
          {
            // Blocking GetCrashCaptureStatus with default options.
            return client.GetCrashCaptureStatus(request, null, null, null);
          }

          /// <summary>
          /// Options variant for the crash capture query.
          /// </summary>
          [Microsoft.FSharp.Core.CompilationArgumentCounts(new int[] { 1, 1, 1 })]
          public static global::BraveBex.CrashCaptureStatusReply getCrashCaptureStatusOptions(global::BraveBex.RenvatoRpc.RenvatoRpcClient client, grpc::CallOptions options, global::BraveBex.CrashCaptureStatusRequest request)
          {
            // Forwards CallOptions and the CrashCaptureStatusRequest.
            return client.GetCrashCaptureStatus(request, options);
          }

          /// <summary>
          /// Headers variant for the crash capture query.
          /// </summary>
          [Microsoft.FSharp.Core.CompilationArgumentCounts(new int[] { 1, 1, 1 })]
          public static global::BraveBex.CrashCaptureStatusReply getCrashCaptureStatusHeaders(global::BraveBex.RenvatoRpc.RenvatoRpcClient client, grpc::Metadata headers, global::BraveBex.CrashCaptureStatusRequest request)
          {
            // Headers as Some, with no deadline and no token.
            return client.GetCrashCaptureStatus(request, Microsoft.FSharp.Core.FSharpOption<grpc::Metadata>.Some(headers), null, null);
          }

          /// <summary>
          ///Get Crash Capture
          /// </summary>
          [Microsoft.FSharp.Core.CompilationArgumentCounts(new int[] { 1, 1 })]
          public static grpc::AsyncUnaryCall<global::BraveBex.CrashCaptureStatusReply> getCrashCaptureStatusAsync(global::BraveBex.RenvatoRpc.RenvatoRpcClient client, global::BraveBex.CrashCaptureStatusRequest request)
          {
            // Async crash capture query with default options.
            return client.GetCrashCaptureStatusAsync(request, null, null, null);
          }

          /// <summary>
          /// Async options variant.
          /// </summary>
          [Microsoft.FSharp.Core.CompilationArgumentCounts(new int[] { 1, 1, 1 })]
          public static grpc::AsyncUnaryCall<global::BraveBex.CrashCaptureStatusReply> getCrashCaptureStatusOptionsAsync(global::BraveBex.RenvatoRpc.RenvatoRpcClient client, grpc::CallOptions options, global::BraveBex.CrashCaptureStatusRequest request)
          {
            // Passes CallOptions unchanged to GetCrashCaptureStatusAsync.
            return client.GetCrashCaptureStatusAsync(request, options);
          }

          /// <summary>
          /// Async headers variant.
          /// </summary>
          [Microsoft.FSharp.Core.CompilationArgumentCounts(new int[] { 1, 1, 1 })]
          public static grpc::AsyncUnaryCall<global::BraveBex.CrashCaptureStatusReply> getCrashCaptureStatusHeadersAsync(global::BraveBex.RenvatoRpc.RenvatoRpcClient client, grpc::Metadata headers, global::BraveBex.CrashCaptureStatusRequest request)
          {
            // Headers as Some; the rest None.
            return client.GetCrashCaptureStatusAsync(request, Microsoft.FSharp.Core.FSharpOption<grpc::Metadata>.Some(headers), null, null);
          }

          /// <summary>
          ///Set Crash Capture
          /// </summary>
          [Microsoft.FSharp.Core.CompilationArgumentCounts(new int[] { 1, 1 })]
          public static global::BraveBex.CrashCaptureStatusReply setCrashCapture(global::BraveBex.RenvatoRpc.RenvatoRpcClient client, global::BraveBex.SetCrashCaptureRequest request)
          {
            // Blocking SetCrashCapture with default options; the reply has the same type as the
            // query above.
            return client.SetCrashCapture(request, null, null, null);
          }

          /// <summary>
          /// Options variant for SetCrashCapture.
          /// </summary>
          [Microsoft.FSharp.Core.CompilationArgumentCounts(new int[] { 1, 1, 1 })]
          public static global::BraveBex.CrashCaptureStatusReply setCrashCaptureOptions(global::BraveBex.RenvatoRpc.RenvatoRpcClient client, grpc::CallOptions options, global::BraveBex.SetCrashCaptureRequest request)
          {
            // Forwards CallOptions and the SetCrashCaptureRequest.
            return client.SetCrashCapture(request, options);
          }

          /// <summary>
          /// Headers variant for SetCrashCapture.
          /// </summary>
          [Microsoft.FSharp.Core.CompilationArgumentCounts(new int[] { 1, 1, 1 })]
          public static global::BraveBex.CrashCaptureStatusReply setCrashCaptureHeaders(global::BraveBex.RenvatoRpc.RenvatoRpcClient client, grpc::Metadata headers, global::BraveBex.SetCrashCaptureRequest request)
          {
            // Headers as Some, with no deadline and no token.
            return client.SetCrashCapture(request, Microsoft.FSharp.Core.FSharpOption<grpc::Metadata>.Some(headers), null, null);
          }

          /// <summary>
          ///Set Crash Capture
          /// </summary>
          [Microsoft.FSharp.Core.CompilationArgumentCounts(new int[] { 1, 1 })]
          public static grpc::AsyncUnaryCall<global::BraveBex.CrashCaptureStatusReply> setCrashCaptureAsync(global::BraveBex.RenvatoRpc.RenvatoRpcClient client, global::BraveBex.SetCrashCaptureRequest request)
          {
            // Async SetCrashCapture with default options.
            return client.SetCrashCaptureAsync(request, null, null, null);
          }

          /// <summary>
          /// Async options variant.
          /// </summary>
          [Microsoft.FSharp.Core.CompilationArgumentCounts(new int[] { 1, 1, 1 })]
          public static grpc::AsyncUnaryCall<global::BraveBex.CrashCaptureStatusReply> setCrashCaptureOptionsAsync(global::BraveBex.RenvatoRpc.RenvatoRpcClient client, grpc::CallOptions options, global::BraveBex.SetCrashCaptureRequest request)
          {
            // Passes CallOptions unchanged to SetCrashCaptureAsync.
            return client.SetCrashCaptureAsync(request, options);
          }

          /// <summary>
          /// Async headers variant.
          /// </summary>
          [Microsoft.FSharp.Core.CompilationArgumentCounts(new int[] { 1, 1, 1 })]
          public static grpc::AsyncUnaryCall<global::BraveBex.CrashCaptureStatusReply> setCrashCaptureHeadersAsync(global::BraveBex.RenvatoRpc.RenvatoRpcClient client, grpc::Metadata headers, global::BraveBex.SetCrashCaptureRequest request)
          {
            // Headers as Some; the rest None.
            return client.SetCrashCaptureAsync(request, Microsoft.FSharp.Core.FSharpOption<grpc::Metadata>.Some(headers), null, null);
          }

          /// <summary>
          ///Get Device Information
          /// </summary>
          [Microsoft.FSharp.Core.CompilationArgumentCounts(new int[] { 1, 1 })]
          public static global::BraveBex.DeviceReply getDevices(global::BraveBex.RenvatoRpc.RenvatoRpcClient client, global::BraveBex.Empty request)
          {
            // Blocking GetDevices with default options.
            return client.GetDevices(request, null, null, null);
          }

          /// <summary>
          /// Options variant for GetDevices.
          /// </summary>
          [Microsoft.FSharp.Core.CompilationArgumentCounts(new int[] { 1, 1, 1 })]
          public static global::BraveBex.DeviceReply getDevicesOptions(global::BraveBex.RenvatoRpc.RenvatoRpcClient client, grpc::CallOptions options, global::BraveBex.Empty request)
          {
            // Forwards CallOptions to the blocking call.
            return client.GetDevices(request, options);
          }

          /// <summary>
          /// Headers variant for GetDevices.
          /// </summary>
          [Microsoft.FSharp.Core.CompilationArgumentCounts(new int[] { 1, 1, 1 })]
          public static global::BraveBex.DeviceReply getDevicesHeaders(global::BraveBex.RenvatoRpc.RenvatoRpcClient client, grpc::Metadata headers, global::BraveBex.Empty request)
          {
            // Headers as Some, with no deadline and no token.
            return client.GetDevices(request, Microsoft.FSharp.Core.FSharpOption<grpc::Metadata>.Some(headers), null, null);
          }

          /// <summary>
          ///Get Device Information
          /// </summary>
          [Microsoft.FSharp.Core.CompilationArgumentCounts(new int[] { 1, 1 })]
          public static grpc::AsyncUnaryCall<global::BraveBex.DeviceReply> getDevicesAsync(global::BraveBex.RenvatoRpc.RenvatoRpcClient client, global::BraveBex.Empty request)
          {
            // Async GetDevices with default options.
            return client.GetDevicesAsync(request, null, null, null);
          }

          /// <summary>
          /// Async options variant.
          /// </summary>
          [Microsoft.FSharp.Core.CompilationArgumentCounts(new int[] { 1, 1, 1 })]
          public static grpc::AsyncUnaryCall<global::BraveBex.DeviceReply> getDevicesOptionsAsync(global::BraveBex.RenvatoRpc.RenvatoRpcClient client, grpc::CallOptions options, global::BraveBex.Empty request)
          {
            // Passes CallOptions unchanged to GetDevicesAsync.
            return client.GetDevicesAsync(request, options);
          }

          /// <summary>
          /// Async headers variant.
          /// </summary>
          [Microsoft.FSharp.Core.CompilationArgumentCounts(new int[] { 1, 1, 1 })]
          public static grpc::AsyncUnaryCall<global::BraveBex.DeviceReply> getDevicesHeadersAsync(global::BraveBex.RenvatoRpc.RenvatoRpcClient client, grpc::Metadata headers, global::BraveBex.Empty request)
          {
            // Headers as Some; the rest None.
            return client.GetDevicesAsync(request, Microsoft.FSharp.Core.FSharpOption<grpc::Metadata>.Some(headers), null, null);
          }

          /// <summary>
          /// Get Sensor Information
          /// </summary>
          [Microsoft.FSharp.Core.CompilationArgumentCounts(new int[] { 1, 1 })]
          public static global::BraveBex.SensorReply getSensors(global::BraveBex.RenvatoRpc.RenvatoRpcClient client, global::BraveBex.Empty request)
          {
            // Blocking GetSensors with default options, returning SensorReply, not the
            // SensorDataReply of getSensorData.
            return client.GetSensors(request, null, null, null);
          }

          /// <summary>
          /// Options variant for GetSensors.
          /// </summary>
          [Microsoft.FSharp.Core.CompilationArgumentCounts(new int[] { 1, 1, 1 })]
          public static global::BraveBex.SensorReply getSensorsOptions(global::BraveBex.RenvatoRpc.RenvatoRpcClient client, grpc::CallOptions options, global::BraveBex.Empty request)
          {
            // Forwards CallOptions to the blocking call.
            return client.GetSensors(request, options);
          }

          /// <summary>
          /// Headers variant for GetSensors.
          /// </summary>
          [Microsoft.FSharp.Core.CompilationArgumentCounts(new int[] { 1, 1, 1 })]
          public static global::BraveBex.SensorReply getSensorsHeaders(global::BraveBex.RenvatoRpc.RenvatoRpcClient client, grpc::Metadata headers, global::BraveBex.Empty request)
          {
            // Headers as Some, with no deadline and no token.
            return client.GetSensors(request, Microsoft.FSharp.Core.FSharpOption<grpc::Metadata>.Some(headers), null, null);
          }

          /// <summary>
          /// Get Sensor Information
          /// </summary>
          [Microsoft.FSharp.Core.CompilationArgumentCounts(new int[] { 1, 1 })]
          public static grpc::AsyncUnaryCall<global::BraveBex.SensorReply> getSensorsAsync(global::BraveBex.RenvatoRpc.RenvatoRpcClient client, global::BraveBex.Empty request)
          {
            // Async GetSensors with default options.
            return client.GetSensorsAsync(request, null, null, null);
          }

          /// <summary>
          /// Async options variant.
          /// </summary>
          [Microsoft.FSharp.Core.CompilationArgumentCounts(new int[] { 1, 1, 1 })]
          public static grpc::AsyncUnaryCall<global::BraveBex.SensorReply> getSensorsOptionsAsync(global::BraveBex.RenvatoRpc.RenvatoRpcClient client, grpc::CallOptions options, global::BraveBex.Empty request)
          {
            // Passes CallOptions unchanged to GetSensorsAsync.
            return client.GetSensorsAsync(request, options);
          }

          /// <summary>
          /// Async headers variant.
          /// </summary>
          [Microsoft.FSharp.Core.CompilationArgumentCounts(new int[] { 1, 1, 1 })]
          public static grpc::AsyncUnaryCall<global::BraveBex.SensorReply> getSensorsHeadersAsync(global::BraveBex.RenvatoRpc.RenvatoRpcClient client, grpc::Metadata headers, global::BraveBex.Empty request)
          {
            // Headers as Some; the rest None.
            return client.GetSensorsAsync(request, Microsoft.FSharp.Core.FSharpOption<grpc::Metadata>.Some(headers), null, null);
          }

          /// <summary>
          ///Tracert Server to Client
          /// </summary>
          [Microsoft.FSharp.Core.CompilationArgumentCounts(new int[] { 1, 1 })]
          public static grpc::AsyncServerStreamingCall<global::BraveBex.TracertUpdate> runTracertAsync(global::BraveBex.RenvatoRpc.RenvatoRpcClient client, global::BraveBex.TracertRequest request)
          {
            // Opens the RunTracert stream with default options. There is no blocking tracert
            // function, so only these three async variants exist. With no deadline, the stream
            // runs until the server ends it or the handle is disposed.
            return client.RunTracertAsync(request, null, null, null);
          }

          /// <summary>
          /// Options variant for the stream; a deadline in the CallOptions bounds the whole stream.
          /// </summary>
          [Microsoft.FSharp.Core.CompilationArgumentCounts(new int[] { 1, 1, 1 })]
          public static grpc::AsyncServerStreamingCall<global::BraveBex.TracertUpdate> runTracertOptionsAsync(global::BraveBex.RenvatoRpc.RenvatoRpcClient client, grpc::CallOptions options, global::BraveBex.TracertRequest request)
          {
            // Forwards CallOptions and the TracertRequest to RunTracertAsync.
            return client.RunTracertAsync(request, options);
          }

          /// <summary>
          /// Headers variant for the stream.
          /// </summary>
          [Microsoft.FSharp.Core.CompilationArgumentCounts(new int[] { 1, 1, 1 })]
          public static grpc::AsyncServerStreamingCall<global::BraveBex.TracertUpdate> runTracertHeadersAsync(global::BraveBex.RenvatoRpc.RenvatoRpcClient client, grpc::Metadata headers, global::BraveBex.TracertRequest request)
          {
            // Headers as Some, with no deadline and no token; read updates from the returned
            // handle's ResponseStream.
            return client.RunTracertAsync(request, Microsoft.FSharp.Core.FSharpOption<grpc::Metadata>.Some(headers), null, null);
          }

          /// <summary>
          /// Enumerate installed network filters
          /// </summary>
          [Microsoft.FSharp.Core.CompilationArgumentCounts(new int[] { 1, 1 })]
          public static global::BraveBex.NetworkFiltersReply enumerateNetworkFilters(global::BraveBex.RenvatoRpc.RenvatoRpcClient client, global::BraveBex.Empty request)
          {
            // Blocking EnumerateNetworkFilters with default options.
            return client.EnumerateNetworkFilters(request, null, null, null);
          }

          /// <summary>
          /// Options variant for EnumerateNetworkFilters.
          /// </summary>
          [Microsoft.FSharp.Core.CompilationArgumentCounts(new int[] { 1, 1, 1 })]
          public static global::BraveBex.NetworkFiltersReply enumerateNetworkFiltersOptions(global::BraveBex.RenvatoRpc.RenvatoRpcClient client, grpc::CallOptions options, global::BraveBex.Empty request)
          {
            // Forwards CallOptions to the blocking call.
            return client.EnumerateNetworkFilters(request, options);
          }

          /// <summary>
          /// Headers variant for EnumerateNetworkFilters.
          /// </summary>
          [Microsoft.FSharp.Core.CompilationArgumentCounts(new int[] { 1, 1, 1 })]
          public static global::BraveBex.NetworkFiltersReply enumerateNetworkFiltersHeaders(global::BraveBex.RenvatoRpc.RenvatoRpcClient client, grpc::Metadata headers, global::BraveBex.Empty request)
          {
            // Headers as Some, with no deadline and no token.
            return client.EnumerateNetworkFilters(request, Microsoft.FSharp.Core.FSharpOption<grpc::Metadata>.Some(headers), null, null);
          }

          /// <summary>
          /// Enumerate installed network filters
          /// </summary>
          [Microsoft.FSharp.Core.CompilationArgumentCounts(new int[] { 1, 1 })]
          public static grpc::AsyncUnaryCall<global::BraveBex.NetworkFiltersReply> enumerateNetworkFiltersAsync(global::BraveBex.RenvatoRpc.RenvatoRpcClient client, global::BraveBex.Empty request)
          {
            // Async EnumerateNetworkFilters with default options.
            return client.EnumerateNetworkFiltersAsync(request, null, null, null);
          }

          /// <summary>
          /// Async options variant.
          /// </summary>
          [Microsoft.FSharp.Core.CompilationArgumentCounts(new int[] { 1, 1, 1 })]
          public static grpc::AsyncUnaryCall<global::BraveBex.NetworkFiltersReply> enumerateNetworkFiltersOptionsAsync(global::BraveBex.RenvatoRpc.RenvatoRpcClient client, grpc::CallOptions options, global::BraveBex.Empty request)
          {
            // Passes CallOptions unchanged to EnumerateNetworkFiltersAsync.
            return client.EnumerateNetworkFiltersAsync(request, options);
          }

          /// <summary>
          /// Async headers variant.
          /// </summary>
          [Microsoft.FSharp.Core.CompilationArgumentCounts(new int[] { 1, 1, 1 })]
          public static grpc::AsyncUnaryCall<global::BraveBex.NetworkFiltersReply> enumerateNetworkFiltersHeadersAsync(global::BraveBex.RenvatoRpc.RenvatoRpcClient client, grpc::Metadata headers, global::BraveBex.Empty request)
          {
            // Headers as Some; the rest None.
            return client.EnumerateNetworkFiltersAsync(request, Microsoft.FSharp.Core.FSharpOption<grpc::Metadata>.Some(headers), null, null);
          }

          /// <summary>
          /// Export security policy
          /// </summary>
          [Microsoft.FSharp.Core.CompilationArgumentCounts(new int[] { 1, 1 })]
          public static global::BraveBex.SecurityPolicyReply exportSecurityPolicy(global::BraveBex.RenvatoRpc.RenvatoRpcClient client, global::BraveBex.Empty request)
          {
            // Blocking ExportSecurityPolicy with default options.
            return client.ExportSecurityPolicy(request, null, null, null);
          }

          /// <summary>
          /// Options variant for ExportSecurityPolicy.
          /// </summary>
          [Microsoft.FSharp.Core.CompilationArgumentCounts(new int[] { 1, 1, 1 })]
          public static global::BraveBex.SecurityPolicyReply exportSecurityPolicyOptions(global::BraveBex.RenvatoRpc.RenvatoRpcClient client, grpc::CallOptions options, global::BraveBex.Empty request)
          {
            // Forwards CallOptions to the blocking call.
            return client.ExportSecurityPolicy(request, options);
          }

          /// <summary>
          /// Headers variant for ExportSecurityPolicy.
          /// </summary>
          [Microsoft.FSharp.Core.CompilationArgumentCounts(new int[] { 1, 1, 1 })]
          public static global::BraveBex.SecurityPolicyReply exportSecurityPolicyHeaders(global::BraveBex.RenvatoRpc.RenvatoRpcClient client, grpc::Metadata headers, global::BraveBex.Empty request)
          {
            // Headers as Some, with no deadline and no token.
            return client.ExportSecurityPolicy(request, Microsoft.FSharp.Core.FSharpOption<grpc::Metadata>.Some(headers), null, null);
          }

          /// <summary>
          /// Export security policy
          /// </summary>
          [Microsoft.FSharp.Core.CompilationArgumentCounts(new int[] { 1, 1 })]
          public static grpc::AsyncUnaryCall<global::BraveBex.SecurityPolicyReply> exportSecurityPolicyAsync(global::BraveBex.RenvatoRpc.RenvatoRpcClient client, global::BraveBex.Empty request)
          {
            // Async ExportSecurityPolicy with default options.
            return client.ExportSecurityPolicyAsync(request, null, null, null);
          }

          /// <summary>
          /// Async options variant.
          /// </summary>
          [Microsoft.FSharp.Core.CompilationArgumentCounts(new int[] { 1, 1, 1 })]
          public static grpc::AsyncUnaryCall<global::BraveBex.SecurityPolicyReply> exportSecurityPolicyOptionsAsync(global::BraveBex.RenvatoRpc.RenvatoRpcClient client, grpc::CallOptions options, global::BraveBex.Empty request)
          {
            // Passes CallOptions unchanged to ExportSecurityPolicyAsync.
            return client.ExportSecurityPolicyAsync(request, options);
          }

          /// <summary>
          /// Async headers variant.
          /// </summary>
          [Microsoft.FSharp.Core.CompilationArgumentCounts(new int[] { 1, 1, 1 })]
          public static grpc::AsyncUnaryCall<global::BraveBex.SecurityPolicyReply> exportSecurityPolicyHeadersAsync(global::BraveBex.RenvatoRpc.RenvatoRpcClient client, grpc::Metadata headers, global::BraveBex.Empty request)
          {
            // Headers as Some; the rest None.
            return client.ExportSecurityPolicyAsync(request, Microsoft.FSharp.Core.FSharpOption<grpc::Metadata>.Some(headers), null, null);
          }

          /// <summary>
          ///Power transitions
          /// </summary>
          [Microsoft.FSharp.Core.CompilationArgumentCounts(new int[] { 1, 1 })]
          public static global::BraveBex.PowerTransitionReply getPowerTransitions(global::BraveBex.RenvatoRpc.RenvatoRpcClient client, global::BraveBex.PowerTransitionRequest request)
          {
            // Blocking GetPowerTransitions with default options; the PowerTransitionRequest comes
            // last.
            return client.GetPowerTransitions(request, null, null, null);
          }

          /// <summary>
          /// Options variant for GetPowerTransitions.
          /// </summary>
          [Microsoft.FSharp.Core.CompilationArgumentCounts(new int[] { 1, 1, 1 })]
          public static global::BraveBex.PowerTransitionReply getPowerTransitionsOptions(global::BraveBex.RenvatoRpc.RenvatoRpcClient client, grpc::CallOptions options, global::BraveBex.PowerTransitionRequest request)
          {
            // Forwards CallOptions and the request.
            return client.GetPowerTransitions(request, options);
          }

          /// <summary>
          /// Headers variant for GetPowerTransitions.
          /// </summary>
          [Microsoft.FSharp.Core.CompilationArgumentCounts(new int[] { 1, 1, 1 })]
          public static global::BraveBex.PowerTransitionReply getPowerTransitionsHeaders(global::BraveBex.RenvatoRpc.RenvatoRpcClient client, grpc::Metadata headers, global::BraveBex.PowerTransitionRequest request)
          {
            // Headers as Some, with no deadline and no token.
            return client.GetPowerTransitions(request, Microsoft.FSharp.Core.FSharpOption<grpc::Metadata>.Some(headers), null, null);
          }

          /// <summary>
          ///Power transitions
          /// </summary>
          [Microsoft.FSharp.Core.CompilationArgumentCounts(new int[] { 1, 1 })]
          public static grpc::AsyncUnaryCall<global::BraveBex.PowerTransitionReply> getPowerTransitionsAsync(global::BraveBex.RenvatoRpc.RenvatoRpcClient client, global::BraveBex.PowerTransitionRequest request)
          {
            // Async GetPowerTransitions with default options.
            return client.GetPowerTransitionsAsync(request, null, null, null);
          }

          /// <summary>
          /// Async options variant.
          /// </summary>
          [Microsoft.FSharp.Core.CompilationArgumentCounts(new int[] { 1, 1, 1 })]
          public static grpc::AsyncUnaryCall<global::BraveBex.PowerTransitionReply> getPowerTransitionsOptionsAsync(global::BraveBex.RenvatoRpc.RenvatoRpcClient client, grpc::CallOptions options, global::BraveBex.PowerTransitionRequest request)
          {
            // Passes CallOptions unchanged to GetPowerTransitionsAsync.
            return client.GetPowerTransitionsAsync(request, options);
          }

          /// <summary>
          /// Async headers variant.
          /// </summary>
          [Microsoft.FSharp.Core.CompilationArgumentCounts(new int[] { 1, 1, 1 })]
          public static grpc::AsyncUnaryCall<global::BraveBex.PowerTransitionReply> getPowerTransitionsHeadersAsync(global::BraveBex.RenvatoRpc.RenvatoRpcClient client, grpc::Metadata headers, global::BraveBex.PowerTransitionRequest request)
          {
            // Headers as Some; the rest None.
            return client.GetPowerTransitionsAsync(request, Microsoft.FSharp.Core.FSharpOption<grpc::Metadata>.Some(headers), null, null);
          }

          /// <summary>
          ///Get Power Transition Capture
          /// </summary>
          [Microsoft.FSharp.Core.CompilationArgumentCounts(new int[] { 1, 1 })]
          public static global::BraveBex.PowerTransitionCaptureStatusReply getPowerTransitionCaptureStatus(global::BraveBex.RenvatoRpc.RenvatoRpcClient client, global::BraveBex.Empty request)
          {
            // Blocking power transition capture query with default options.
            return client.GetPowerTransitionCaptureStatus(request, null, null, null);
          }

          /// <summary>
          /// Options variant for the capture query.
          /// </summary>
          [Microsoft.FSharp.Core.CompilationArgumentCounts(new int[] { 1, 1, 1 })]
          public static global::BraveBex.PowerTransitionCaptureStatusReply getPowerTransitionCaptureStatusOptions(global::BraveBex.RenvatoRpc.RenvatoRpcClient client, grpc::CallOptions options, global::BraveBex.Empty request)
          {
            // Forwards CallOptions to the blocking call.
            return client.GetPowerTransitionCaptureStatus(request, options);
          }

          /// <summary>
          /// Headers variant for the capture query.
          /// </summary>
          [Microsoft.FSharp.Core.CompilationArgumentCounts(new int[] { 1, 1, 1 })]
          public static global::BraveBex.PowerTransitionCaptureStatusReply getPowerTransitionCaptureStatusHeaders(global::BraveBex.RenvatoRpc.RenvatoRpcClient client, grpc::Metadata headers, global::BraveBex.Empty request)
          {
            // Headers as Some, with no deadline and no token.
            return client.GetPowerTransitionCaptureStatus(request, Microsoft.FSharp.Core.FSharpOption<grpc::Metadata>.Some(headers), null, null);
          }

          /// <summary>
          ///Get Power Transition Capture
          /// </summary>
          [Microsoft.FSharp.Core.CompilationArgumentCounts(new int[] { 1, 1 })]
          public static grpc::AsyncUnaryCall<global::BraveBex.PowerTransitionCaptureStatusReply> getPowerTransitionCaptureStatusAsync(global::BraveBex.RenvatoRpc.RenvatoRpcClient client, global::BraveBex.Empty request)
          {
            // Async capture query with default options.
            return client.GetPowerTransitionCaptureStatusAsync(request, null, null, null);
          }

          /// <summary>
          /// Async options variant.
          /// </summary>
          [Microsoft.FSharp.Core.CompilationArgumentCounts(new int[] { 1, 1, 1 })]
          public static grpc::AsyncUnaryCall<global::BraveBex.PowerTransitionCaptureStatusReply> getPowerTransitionCaptureStatusOptionsAsync(global::BraveBex.RenvatoRpc.RenvatoRpcClient client, grpc::CallOptions options, global::BraveBex.Empty request)
          {
            // Passes CallOptions unchanged to GetPowerTransitionCaptureStatusAsync.
            return client.GetPowerTransitionCaptureStatusAsync(request, options);
          }

          /// <summary>
          /// Async headers variant.
          /// </summary>
          [Microsoft.FSharp.Core.CompilationArgumentCounts(new int[] { 1, 1, 1 })]
          public static grpc::AsyncUnaryCall<global::BraveBex.PowerTransitionCaptureStatusReply> getPowerTransitionCaptureStatusHeadersAsync(global::BraveBex.RenvatoRpc.RenvatoRpcClient client, grpc::Metadata headers, global::BraveBex.Empty request)
          {
            // Headers as Some; the rest None.
            return client.GetPowerTransitionCaptureStatusAsync(request, Microsoft.FSharp.Core.FSharpOption<grpc::Metadata>.Some(headers), null, null);
          }

          /// <summary>
          ///Set Power Transition Capture
          /// </summary>
          [Microsoft.FSharp.Core.CompilationArgumentCounts(new int[] { 1, 1 })]
          public static global::BraveBex.PowerTransitionCaptureStatusReply setPowerTransitionCapture(global::BraveBex.RenvatoRpc.RenvatoRpcClient client, global::BraveBex.SetPowerTransitionCaptureRequest request)
          {
            // Blocking SetPowerTransitionCapture with default options; its reply type matches the
            // capture query.
            return client.SetPowerTransitionCapture(request, null, null, null);
          }

          /// <summary>
          /// Options variant for SetPowerTransitionCapture.
          /// </summary>
          [Microsoft.FSharp.Core.CompilationArgumentCounts(new int[] { 1, 1, 1 })]
          public static global::BraveBex.PowerTransitionCaptureStatusReply setPowerTransitionCaptureOptions(global::BraveBex.RenvatoRpc.RenvatoRpcClient client, grpc::CallOptions options, global::BraveBex.SetPowerTransitionCaptureRequest request)
          {
            // Forwards CallOptions and the SetPowerTransitionCaptureRequest.
            return client.SetPowerTransitionCapture(request, options);
          }

          /// <summary>
          /// Headers variant for SetPowerTransitionCapture.
          /// </summary>
          [Microsoft.FSharp.Core.CompilationArgumentCounts(new int[] { 1, 1, 1 })]
          public static global::BraveBex.PowerTransitionCaptureStatusReply setPowerTransitionCaptureHeaders(global::BraveBex.RenvatoRpc.RenvatoRpcClient client, grpc::Metadata headers, global::BraveBex.SetPowerTransitionCaptureRequest request)
          {
            // Headers as Some, with no deadline and no token.
            return client.SetPowerTransitionCapture(request, Microsoft.FSharp.Core.FSharpOption<grpc::Metadata>.Some(headers), null, null);
          }

          /// <summary>
          ///Set Power Transition Capture
          /// </summary>
          [Microsoft.FSharp.Core.CompilationArgumentCounts(new int[] { 1, 1 })]
          public static grpc::AsyncUnaryCall<global::BraveBex.PowerTransitionCaptureStatusReply> setPowerTransitionCaptureAsync(global::BraveBex.RenvatoRpc.RenvatoRpcClient client, global::BraveBex.SetPowerTransitionCaptureRequest request)
          {
            // Async SetPowerTransitionCapture with default options.
            return client.SetPowerTransitionCaptureAsync(request, null, null, null);
          }

          /// <summary>
          /// Async options variant.
          /// </summary>
          [Microsoft.FSharp.Core.CompilationArgumentCounts(new int[] { 1, 1, 1 })]
          public static grpc::AsyncUnaryCall<global::BraveBex.PowerTransitionCaptureStatusReply> setPowerTransitionCaptureOptionsAsync(global::BraveBex.RenvatoRpc.RenvatoRpcClient client, grpc::CallOptions options, global::BraveBex.SetPowerTransitionCaptureRequest request)
          {
            // Passes CallOptions unchanged to SetPowerTransitionCaptureAsync.
            return client.SetPowerTransitionCaptureAsync(request, options);
          }

          /// <summary>
          /// Async headers variant, the last function in the module.
          /// </summary>
          [Microsoft.FSharp.Core.CompilationArgumentCounts(new int[] { 1, 1, 1 })]
          public static grpc::AsyncUnaryCall<global::BraveBex.PowerTransitionCaptureStatusReply> setPowerTransitionCaptureHeadersAsync(global::BraveBex.RenvatoRpc.RenvatoRpcClient client, grpc::Metadata headers, global::BraveBex.SetPowerTransitionCaptureRequest request)
          {
            // Headers as Some; deadline and token None, so the call has no time limit and no
            // token-based cancellation.
            return client.SetPowerTransitionCaptureAsync(request, Microsoft.FSharp.Core.FSharpOption<grpc::Metadata>.Some(headers), null, null);
          }

        }

      }
    }
}
#pragma warning restore 0414, 1591
#endregion
