#pragma warning disable 0414, 1591, 8981, 0612, 618
#region Designer generated code

using grpc = global::Grpc.Core;

public static partial class MonitorServiceDescriptors
{
  /// <summary>
  /// Every method below is addressed as "/renvato.BraveBex/&lt;MethodName&gt;", so the client and
  /// this server must use exactly this string. Renaming it makes every call from the desktop app
  /// fail as an unknown service.
  /// </summary>
  static readonly string __ServiceName = "renvato.BraveBex";

  /// <summary>
  /// One marshaller exists per message type and is shared by every method that sends or receives
  /// that type. Parsing goes through PayloadAsNewBuffer, which copies the incoming payload into a
  /// fresh byte array before Protobuf parses it.
  /// </summary>
  [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
  static readonly grpc::Marshaller<global::EmptyMessage> __Marshaller_EmptyMessage = grpc::Marshallers.Create<global::EmptyMessage>(__Helper_SerializeMessage, context => global::EmptyMessage.Parser.ParseFrom(context.PayloadAsNewBuffer()));
  /// <summary>
  /// PlayerSnapshot is only the response of GetSystemInfo. It is deserialized on the client side
  /// and serialized here.
  /// </summary>
  [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
  static readonly grpc::Marshaller<global::PlayerSnapshot> __Marshaller_PlayerSnapshot = grpc::Marshallers.Create<global::PlayerSnapshot>(__Helper_SerializeMessage, context => global::PlayerSnapshot.Parser.ParseFrom(context.PayloadAsNewBuffer()));
  [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
  static readonly grpc::Marshaller<global::ItemListMessage2> __Marshaller_ItemListMessage2 = grpc::Marshallers.Create<global::ItemListMessage2>(__Helper_SerializeMessage, context => global::ItemListMessage2.Parser.ParseFrom(context.PayloadAsNewBuffer()));
  [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
  static readonly grpc::Marshaller<global::TextMessage> __Marshaller_TextMessage = grpc::Marshallers.Create<global::TextMessage>(__Helper_SerializeMessage, context => global::TextMessage.Parser.ParseFrom(context.PayloadAsNewBuffer()));
  /// <summary>
  /// ProcessMetricsRequest is the only request type besides EmptyMessage that carries parameters
  /// for a read call. Its fields are parsed here before the override runs.
  /// </summary>
  [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
  static readonly grpc::Marshaller<global::ProcessMetricsRequest> __Marshaller_ProcessMetricsRequest = grpc::Marshallers.Create<global::ProcessMetricsRequest>(__Helper_SerializeMessage, context => global::ProcessMetricsRequest.Parser.ParseFrom(context.PayloadAsNewBuffer()));
  [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
  static readonly grpc::Marshaller<global::ProcessMetrics> __Marshaller_ProcessMetrics = grpc::Marshallers.Create<global::ProcessMetrics>(__Helper_SerializeMessage, context => global::ProcessMetrics.Parser.ParseFrom(context.PayloadAsNewBuffer()));
  [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
  static readonly grpc::Marshaller<global::EntryListMessage2> __Marshaller_EntryListMessage2 = grpc::Marshallers.Create<global::EntryListMessage2>(__Helper_SerializeMessage, context => global::EntryListMessage2.Parser.ParseFrom(context.PayloadAsNewBuffer()));
  [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
  static readonly grpc::Marshaller<global::EntryListMessage> __Marshaller_EntryListMessage = grpc::Marshallers.Create<global::EntryListMessage>(__Helper_SerializeMessage, context => global::EntryListMessage.Parser.ParseFrom(context.PayloadAsNewBuffer()));
  [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
  static readonly grpc::Marshaller<global::SummaryMessage> __Marshaller_SummaryMessage = grpc::Marshallers.Create<global::SummaryMessage>(__Helper_SerializeMessage, context => global::SummaryMessage.Parser.ParseFrom(context.PayloadAsNewBuffer()));
  [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
  static readonly grpc::Marshaller<global::RecordMessage2> __Marshaller_RecordMessage2 = grpc::Marshallers.Create<global::RecordMessage2>(__Helper_SerializeMessage, context => global::RecordMessage2.Parser.ParseFrom(context.PayloadAsNewBuffer()));
  /// <summary>
  /// IntPairMessage is the argument of StartMetricsManagerConfigured. The unconfigured start uses
  /// EmptyMessage instead.
  /// </summary>
  [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
  static readonly grpc::Marshaller<global::IntPairMessage> __Marshaller_IntPairMessage = grpc::Marshallers.Create<global::IntPairMessage>(__Helper_SerializeMessage, context => global::IntPairMessage.Parser.ParseFrom(context.PayloadAsNewBuffer()));
  [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
  static readonly grpc::Marshaller<global::EventLogRequest> __Marshaller_EventLogRequest = grpc::Marshallers.Create<global::EventLogRequest>(__Helper_SerializeMessage, context => global::EventLogRequest.Parser.ParseFrom(context.PayloadAsNewBuffer()));
  [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
  static readonly grpc::Marshaller<global::ItemBatch> __Marshaller_ItemBatch = grpc::Marshallers.Create<global::ItemBatch>(__Helper_SerializeMessage, context => global::ItemBatch.Parser.ParseFrom(context.PayloadAsNewBuffer()));
  [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
  static readonly grpc::Marshaller<global::BatchMessage> __Marshaller_BatchMessage = grpc::Marshallers.Create<global::BatchMessage>(__Helper_SerializeMessage, context => global::BatchMessage.Parser.ParseFrom(context.PayloadAsNewBuffer()));
  [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
  static readonly grpc::Marshaller<global::CrashReports> __Marshaller_CrashReports = grpc::Marshallers.Create<global::CrashReports>(__Helper_SerializeMessage, context => global::CrashReports.Parser.ParseFrom(context.PayloadAsNewBuffer()));
  [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
  static readonly grpc::Marshaller<global::CrashCaptureStatusRequest> __Marshaller_CrashCaptureStatusRequest = grpc::Marshallers.Create<global::CrashCaptureStatusRequest>(__Helper_SerializeMessage, context => global::CrashCaptureStatusRequest.Parser.ParseFrom(context.PayloadAsNewBuffer()));
  /// <summary>
  /// Device is the response type of both GetCrashCaptureStatus and SetCrashCapture. A change to its
  /// fields affects both calls.
  /// </summary>
  [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
  static readonly grpc::Marshaller<global::Device> __Marshaller_Device = grpc::Marshallers.Create<global::Device>(__Helper_SerializeMessage, context => global::Device.Parser.ParseFrom(context.PayloadAsNewBuffer()));
  [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
  static readonly grpc::Marshaller<global::FeatureFlags> __Marshaller_FeatureFlags = grpc::Marshallers.Create<global::FeatureFlags>(__Helper_SerializeMessage, context => global::FeatureFlags.Parser.ParseFrom(context.PayloadAsNewBuffer()));
  [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
  static readonly grpc::Marshaller<global::ConfigDocument> __Marshaller_ConfigDocument = grpc::Marshallers.Create<global::ConfigDocument>(__Helper_SerializeMessage, context => global::ConfigDocument.Parser.ParseFrom(context.PayloadAsNewBuffer()));
  [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
  static readonly grpc::Marshaller<global::MetricsMessage> __Marshaller_MetricsMessage = grpc::Marshallers.Create<global::MetricsMessage>(__Helper_SerializeMessage, context => global::MetricsMessage.Parser.ParseFrom(context.PayloadAsNewBuffer()));
  [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
  static readonly grpc::Marshaller<global::NameListMessage> __Marshaller_NameListMessage = grpc::Marshallers.Create<global::NameListMessage>(__Helper_SerializeMessage, context => global::NameListMessage.Parser.ParseFrom(context.PayloadAsNewBuffer()));
  [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
  static readonly grpc::Marshaller<global::EventPayload> __Marshaller_EventPayload = grpc::Marshallers.Create<global::EventPayload>(__Helper_SerializeMessage, context => global::EventPayload.Parser.ParseFrom(context.PayloadAsNewBuffer()));
  [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
  static readonly grpc::Marshaller<global::ItemList> __Marshaller_ItemList = grpc::Marshallers.Create<global::ItemList>(__Helper_SerializeMessage, context => global::ItemList.Parser.ParseFrom(context.PayloadAsNewBuffer()));
  [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
  static readonly grpc::Marshaller<global::RecordMessage> __Marshaller_RecordMessage = grpc::Marshallers.Create<global::RecordMessage>(__Helper_SerializeMessage, context => global::RecordMessage.Parser.ParseFrom(context.PayloadAsNewBuffer()));
  [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
  static readonly grpc::Marshaller<global::StatsSnapshot> __Marshaller_StatsSnapshot = grpc::Marshallers.Create<global::StatsSnapshot>(__Helper_SerializeMessage, context => global::StatsSnapshot.Parser.ParseFrom(context.PayloadAsNewBuffer()));
  [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
  static readonly grpc::Marshaller<global::PowerTransitions> __Marshaller_PowerTransitions = grpc::Marshallers.Create<global::PowerTransitions>(__Helper_SerializeMessage, context => global::PowerTransitions.Parser.ParseFrom(context.PayloadAsNewBuffer()));
  /// <summary>
  /// PowerTransitionCaptureStatus is returned by both the get and the set call for power transition
  /// capture.
  /// </summary>
  [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
  static readonly grpc::Marshaller<global::PowerTransitionCaptureStatus> __Marshaller_PowerTransitionCaptureStatus = grpc::Marshallers.Create<global::PowerTransitionCaptureStatus>(__Helper_SerializeMessage, context => global::PowerTransitionCaptureStatus.Parser.ParseFrom(context.PayloadAsNewBuffer()));
  [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
  static readonly grpc::Marshaller<global::FlagMessage2> __Marshaller_FlagMessage2 = grpc::Marshallers.Create<global::FlagMessage2>(__Helper_SerializeMessage, context => global::FlagMessage2.Parser.ParseFrom(context.PayloadAsNewBuffer()));

  /// <summary>
  /// Unary: one EmptyMessage in, one PlayerSnapshot out. The string "GetSystemInfo" is the wire
  /// name. It must match the client's descriptor exactly, case included, or the call is routed
  /// nowhere.
  /// </summary>
  [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
  static readonly grpc::Method<global::EmptyMessage, global::PlayerSnapshot> __Method_GetSystemInfo = new grpc::Method<global::EmptyMessage, global::PlayerSnapshot>(
      grpc::MethodType.Unary,
      __ServiceName,
      "GetSystemInfo",
      __Marshaller_EmptyMessage,
      __Marshaller_PlayerSnapshot);

  [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
  static readonly grpc::Method<global::EmptyMessage, global::ItemListMessage2> __Method_GetSensorData = new grpc::Method<global::EmptyMessage, global::ItemListMessage2>(
      grpc::MethodType.Unary,
      __ServiceName,
      "GetSensorData",
      __Marshaller_EmptyMessage,
      __Marshaller_ItemListMessage2);

  [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
  static readonly grpc::Method<global::EmptyMessage, global::TextMessage> __Method_GetServiceStatus = new grpc::Method<global::EmptyMessage, global::TextMessage>(
      grpc::MethodType.Unary,
      __ServiceName,
      "GetServiceStatus",
      __Marshaller_EmptyMessage,
      __Marshaller_TextMessage);

  /// <summary>
  /// The request carries parameters, unlike most calls here. An absent field parses to its Protobuf
  /// default (zero or empty), so the override sees defaults rather than null.
  /// </summary>
  [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
  static readonly grpc::Method<global::ProcessMetricsRequest, global::ProcessMetrics> __Method_GetProcessMetrics = new grpc::Method<global::ProcessMetricsRequest, global::ProcessMetrics>(
      grpc::MethodType.Unary,
      __ServiceName,
      "GetProcessMetrics",
      __Marshaller_ProcessMetricsRequest,
      __Marshaller_ProcessMetrics);

  [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
  static readonly grpc::Method<global::EmptyMessage, global::EntryListMessage2> __Method_GetInstalledSoftware = new grpc::Method<global::EmptyMessage, global::EntryListMessage2>(
      grpc::MethodType.Unary,
      __ServiceName,
      "GetInstalledSoftware",
      __Marshaller_EmptyMessage,
      __Marshaller_EntryListMessage2);

  [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
  static readonly grpc::Method<global::EmptyMessage, global::EntryListMessage> __Method_GetInstalledDrivers = new grpc::Method<global::EmptyMessage, global::EntryListMessage>(
      grpc::MethodType.Unary,
      __ServiceName,
      "GetInstalledDrivers",
      __Marshaller_EmptyMessage,
      __Marshaller_EntryListMessage);

  [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
  static readonly grpc::Method<global::EmptyMessage, global::SummaryMessage> __Method_GetWarrantyInfo = new grpc::Method<global::EmptyMessage, global::SummaryMessage>(
      grpc::MethodType.Unary,
      __ServiceName,
      "GetWarrantyInfo",
      __Marshaller_EmptyMessage,
      __Marshaller_SummaryMessage);

  /// <summary>
  /// The three metrics manager calls and the status query all return RecordMessage2. The client can
  /// treat their replies the same way.
  /// </summary>
  [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
  static readonly grpc::Method<global::EmptyMessage, global::RecordMessage2> __Method_StartMetricsManager = new grpc::Method<global::EmptyMessage, global::RecordMessage2>(
      grpc::MethodType.Unary,
      __ServiceName,
      "StartMetricsManager",
      __Marshaller_EmptyMessage,
      __Marshaller_RecordMessage2);

  /// <summary>
  /// This is the configured variant of StartMetricsManager. Both names map to separate wire
  /// methods, so they can be overridden independently.
  /// </summary>
  [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
  static readonly grpc::Method<global::IntPairMessage, global::RecordMessage2> __Method_StartMetricsManagerConfigured = new grpc::Method<global::IntPairMessage, global::RecordMessage2>(
      grpc::MethodType.Unary,
      __ServiceName,
      "StartMetricsManagerConfigured",
      __Marshaller_IntPairMessage,
      __Marshaller_RecordMessage2);

  [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
  static readonly grpc::Method<global::EmptyMessage, global::RecordMessage2> __Method_StopMetricsManager = new grpc::Method<global::EmptyMessage, global::RecordMessage2>(
      grpc::MethodType.Unary,
      __ServiceName,
      "StopMetricsManager",
      __Marshaller_EmptyMessage,
      __Marshaller_RecordMessage2);

  [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
  static readonly grpc::Method<global::EmptyMessage, global::RecordMessage2> __Method_GetMetricsManagerStatus = new grpc::Method<global::EmptyMessage, global::RecordMessage2>(
      grpc::MethodType.Unary,
      __ServiceName,
      "GetMetricsManagerStatus",
      __Marshaller_EmptyMessage,
      __Marshaller_RecordMessage2);

  /// <summary>
  /// EventLogRequest selects what is read, and the whole result comes back in a single ItemBatch.
  /// There is no streaming, so the full batch is held in memory on both ends.
  /// </summary>
  [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
  static readonly grpc::Method<global::EventLogRequest, global::ItemBatch> __Method_GetEventLogs = new grpc::Method<global::EventLogRequest, global::ItemBatch>(
      grpc::MethodType.Unary,
      __ServiceName,
      "GetEventLogs",
      __Marshaller_EventLogRequest,
      __Marshaller_ItemBatch);

  /// <summary>
  /// A BatchMessage request yields a single CrashReports reply.
  /// </summary>
  [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
  static readonly grpc::Method<global::BatchMessage, global::CrashReports> __Method_GetCrashReports = new grpc::Method<global::BatchMessage, global::CrashReports>(
      grpc::MethodType.Unary,
      __ServiceName,
      "GetCrashReports",
      __Marshaller_BatchMessage,
      __Marshaller_CrashReports);

  /// <summary>
  /// The status query takes its own request type but shares Device as its reply with
  /// SetCrashCapture.
  /// </summary>
  [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
  static readonly grpc::Method<global::CrashCaptureStatusRequest, global::Device> __Method_GetCrashCaptureStatus = new grpc::Method<global::CrashCaptureStatusRequest, global::Device>(
      grpc::MethodType.Unary,
      __ServiceName,
      "GetCrashCaptureStatus",
      __Marshaller_CrashCaptureStatusRequest,
      __Marshaller_Device);

  /// <summary>
  /// FeatureFlags is the request that switches crash capture. The reply is Device, the same shape
  /// as the status query.
  /// </summary>
  [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
  static readonly grpc::Method<global::FeatureFlags, global::Device> __Method_SetCrashCapture = new grpc::Method<global::FeatureFlags, global::Device>(
      grpc::MethodType.Unary,
      __ServiceName,
      "SetCrashCapture",
      __Marshaller_FeatureFlags,
      __Marshaller_Device);

  [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
  static readonly grpc::Method<global::EmptyMessage, global::ConfigDocument> __Method_GetDevices = new grpc::Method<global::EmptyMessage, global::ConfigDocument>(
      grpc::MethodType.Unary,
      __ServiceName,
      "GetDevices",
      __Marshaller_EmptyMessage,
      __Marshaller_ConfigDocument);

  [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
  static readonly grpc::Method<global::EmptyMessage, global::MetricsMessage> __Method_GetSensors = new grpc::Method<global::EmptyMessage, global::MetricsMessage>(
      grpc::MethodType.Unary,
      __ServiceName,
      "GetSensors",
      __Marshaller_EmptyMessage,
      __Marshaller_MetricsMessage);

  /// <summary>
  /// This is the only server-streaming method. One NameListMessage in, then any number of
  /// EventPayload messages written to the response stream until the override's task completes.
  /// </summary>
  [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
  static readonly grpc::Method<global::NameListMessage, global::EventPayload> __Method_RunTracert = new grpc::Method<global::NameListMessage, global::EventPayload>(
      grpc::MethodType.ServerStreaming,
      __ServiceName,
      "RunTracert",
      __Marshaller_NameListMessage,
      __Marshaller_EventPayload);

  [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
  static readonly grpc::Method<global::EmptyMessage, global::ItemList> __Method_EnumerateNetworkFilters = new grpc::Method<global::EmptyMessage, global::ItemList>(
      grpc::MethodType.Unary,
      __ServiceName,
      "EnumerateNetworkFilters",
      __Marshaller_EmptyMessage,
      __Marshaller_ItemList);

  [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
  static readonly grpc::Method<global::EmptyMessage, global::RecordMessage> __Method_ExportSecurityPolicy = new grpc::Method<global::EmptyMessage, global::RecordMessage>(
      grpc::MethodType.Unary,
      __ServiceName,
      "ExportSecurityPolicy",
      __Marshaller_EmptyMessage,
      __Marshaller_RecordMessage);

  /// <summary>
  /// StatsSnapshot is used here as a request type, not as a reply.
  /// </summary>
  [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
  static readonly grpc::Method<global::StatsSnapshot, global::PowerTransitions> __Method_GetPowerTransitions = new grpc::Method<global::StatsSnapshot, global::PowerTransitions>(
      grpc::MethodType.Unary,
      __ServiceName,
      "GetPowerTransitions",
      __Marshaller_StatsSnapshot,
      __Marshaller_PowerTransitions);

  [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
  static readonly grpc::Method<global::EmptyMessage, global::PowerTransitionCaptureStatus> __Method_GetPowerTransitionCaptureStatus = new grpc::Method<global::EmptyMessage, global::PowerTransitionCaptureStatus>(
      grpc::MethodType.Unary,
      __ServiceName,
      "GetPowerTransitionCaptureStatus",
      __Marshaller_EmptyMessage,
      __Marshaller_PowerTransitionCaptureStatus);

  /// <summary>
  /// FlagMessage2 carries the on/off request. The reply is the same status type
  /// GetPowerTransitionCaptureStatus returns.
  /// </summary>
  [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
  static readonly grpc::Method<global::FlagMessage2, global::PowerTransitionCaptureStatus> __Method_SetPowerTransitionCapture = new grpc::Method<global::FlagMessage2, global::PowerTransitionCaptureStatus>(
      grpc::MethodType.Unary,
      __ServiceName,
      "SetPowerTransitionCapture",
      __Marshaller_FlagMessage2,
      __Marshaller_PowerTransitionCaptureStatus);

  /// <summary>Base class for server-side implementations of BraveBex</summary>
  [grpc::BindServiceMethod(typeof(MonitorServiceDescriptors), "BindService")]
  public abstract class MonitorServiceBase
  {
    /// <summary>
    /// Each method in this base throws Unimplemented until a derived class overrides it. The client
    /// then receives status Unimplemented with an empty detail string instead of a result.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    public virtual global::System.Threading.Tasks.Task<global::PlayerSnapshot> GetSystemInfo(global::EmptyMessage request, grpc::ServerCallContext context)
    {
      // The exception is turned into the call's status by gRPC. Nothing else is sent to the
      // client.
      throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
    }

    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    public virtual global::System.Threading.Tasks.Task<global::ItemListMessage2> GetSensorData(global::EmptyMessage request, grpc::ServerCallContext context)
    {
      throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
    }

    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    public virtual global::System.Threading.Tasks.Task<global::TextMessage> GetServiceStatus(global::EmptyMessage request, grpc::ServerCallContext context)
    {
      throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
    }

    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    public virtual global::System.Threading.Tasks.Task<global::ProcessMetrics> GetProcessMetrics(global::ProcessMetricsRequest request, grpc::ServerCallContext context)
    {
      throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
    }

    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    public virtual global::System.Threading.Tasks.Task<global::EntryListMessage2> GetInstalledSoftware(global::EmptyMessage request, grpc::ServerCallContext context)
    {
      throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
    }

    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    public virtual global::System.Threading.Tasks.Task<global::EntryListMessage> GetInstalledDrivers(global::EmptyMessage request, grpc::ServerCallContext context)
    {
      throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
    }

    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    public virtual global::System.Threading.Tasks.Task<global::SummaryMessage> GetWarrantyInfo(global::EmptyMessage request, grpc::ServerCallContext context)
    {
      throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
    }

    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    public virtual global::System.Threading.Tasks.Task<global::RecordMessage2> StartMetricsManager(global::EmptyMessage request, grpc::ServerCallContext context)
    {
      throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
    }

    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    public virtual global::System.Threading.Tasks.Task<global::RecordMessage2> StartMetricsManagerConfigured(global::IntPairMessage request, grpc::ServerCallContext context)
    {
      throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
    }

    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    public virtual global::System.Threading.Tasks.Task<global::RecordMessage2> StopMetricsManager(global::EmptyMessage request, grpc::ServerCallContext context)
    {
      throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
    }

    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    public virtual global::System.Threading.Tasks.Task<global::RecordMessage2> GetMetricsManagerStatus(global::EmptyMessage request, grpc::ServerCallContext context)
    {
      throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
    }

    /// <summary>
    /// If an override exists but throws an ordinary exception, gRPC reports it as Unknown, not
    /// Unimplemented.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    public virtual global::System.Threading.Tasks.Task<global::ItemBatch> GetEventLogs(global::EventLogRequest request, grpc::ServerCallContext context)
    {
      throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
    }

    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    public virtual global::System.Threading.Tasks.Task<global::CrashReports> GetCrashReports(global::BatchMessage request, grpc::ServerCallContext context)
    {
      throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
    }

    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    public virtual global::System.Threading.Tasks.Task<global::Device> GetCrashCaptureStatus(global::CrashCaptureStatusRequest request, grpc::ServerCallContext context)
    {
      throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
    }

    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    public virtual global::System.Threading.Tasks.Task<global::Device> SetCrashCapture(global::FeatureFlags request, grpc::ServerCallContext context)
    {
      throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
    }

    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    public virtual global::System.Threading.Tasks.Task<global::ConfigDocument> GetDevices(global::EmptyMessage request, grpc::ServerCallContext context)
    {
      throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
    }

    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    public virtual global::System.Threading.Tasks.Task<global::MetricsMessage> GetSensors(global::EmptyMessage request, grpc::ServerCallContext context)
    {
      throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
    }

    /// <summary>
    /// There is no Task&lt;T&gt; here. Results go through responseStream.WriteAsync, and the call
    /// ends when the returned task completes. Writes must not overlap; each must be awaited before
    /// the next.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    public virtual global::System.Threading.Tasks.Task RunTracert(global::NameListMessage request, grpc::IServerStreamWriter<global::EventPayload> responseStream, grpc::ServerCallContext context)
    {
      // An unoverridden stream fails before any EventPayload is written.
      throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
    }

    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    public virtual global::System.Threading.Tasks.Task<global::ItemList> EnumerateNetworkFilters(global::EmptyMessage request, grpc::ServerCallContext context)
    {
      throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
    }

    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    public virtual global::System.Threading.Tasks.Task<global::RecordMessage> ExportSecurityPolicy(global::EmptyMessage request, grpc::ServerCallContext context)
    {
      throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
    }

    /// <summary>
    /// The request is a StatsSnapshot, so the caller supplies a snapshot and receives
    /// PowerTransitions.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    public virtual global::System.Threading.Tasks.Task<global::PowerTransitions> GetPowerTransitions(global::StatsSnapshot request, grpc::ServerCallContext context)
    {
      throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
    }

    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    public virtual global::System.Threading.Tasks.Task<global::PowerTransitionCaptureStatus> GetPowerTransitionCaptureStatus(global::EmptyMessage request, grpc::ServerCallContext context)
    {
      throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
    }

    /// <summary>
    /// If this is not overridden, the capture setting cannot be changed, even when
    /// GetPowerTransitionCaptureStatus is implemented.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    public virtual global::System.Threading.Tasks.Task<global::PowerTransitionCaptureStatus> SetPowerTransitionCapture(global::FlagMessage2 request, grpc::ServerCallContext context)
    {
      throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
    }

  }

  /// <summary>
  /// This is a per-type cache. Each closed generic type, such as
  /// BufferMessageCheck&lt;EmptyMessage&gt;, computes its flag once in its static initializer and
  /// keeps it for the life of the process.
  /// </summary>
  [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
  private static class BufferMessageCheck<T>
  {
    /// <summary>
    /// The flag is true only when T implements Google.Protobuf.IBufferMessage, which means it can
    /// be written to and read from buffers directly rather than only through byte arrays.
    /// </summary>
    public static readonly bool IsBufferMessage = global::System.Reflection.IntrospectionExtensions.GetTypeInfo(typeof(global::Google.Protobuf.IBufferMessage)).IsAssignableFrom(typeof(T));
  }

}
#endregion
