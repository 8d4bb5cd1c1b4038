using grpc = global::Grpc.Core;

/// <summary>
/// The serializer helper and the binding method the generated descriptors refer to
/// (grpc_csharp_plugin shape).
/// </summary>
public static partial class MonitorServiceDescriptors
{
  static void __Helper_SerializeMessage(global::Google.Protobuf.IMessage message, grpc::SerializationContext context)
  {
    if (message is global::Google.Protobuf.IBufferMessage)
    {
      context.SetPayloadLength(message.CalculateSize());
      global::Google.Protobuf.MessageExtensions.WriteTo(message, context.GetBufferWriter());
      context.Complete();
      return;
    }
    context.Complete(global::Google.Protobuf.MessageExtensions.ToByteArray(message));
  }

  /// <summary>Registers the service methods with ASP.NET Core gRPC (the BindServiceMethod attribute names this).</summary>
  public static void BindService(grpc::ServiceBinderBase serviceBinder, MonitorServiceBase serviceImpl)
  {
    serviceBinder.AddMethod(__Method_GetSystemInfo, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::EmptyMessage, global::PlayerSnapshot>(serviceImpl.GetSystemInfo));
    serviceBinder.AddMethod(__Method_GetSensorData, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::EmptyMessage, global::ItemListMessage2>(serviceImpl.GetSensorData));
    serviceBinder.AddMethod(__Method_GetServiceStatus, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::EmptyMessage, global::TextMessage>(serviceImpl.GetServiceStatus));
    serviceBinder.AddMethod(__Method_GetProcessMetrics, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::ProcessMetricsRequest, global::ProcessMetrics>(serviceImpl.GetProcessMetrics));
    serviceBinder.AddMethod(__Method_GetInstalledSoftware, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::EmptyMessage, global::EntryListMessage2>(serviceImpl.GetInstalledSoftware));
    serviceBinder.AddMethod(__Method_GetInstalledDrivers, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::EmptyMessage, global::EntryListMessage>(serviceImpl.GetInstalledDrivers));
    serviceBinder.AddMethod(__Method_GetWarrantyInfo, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::EmptyMessage, global::SummaryMessage>(serviceImpl.GetWarrantyInfo));
    serviceBinder.AddMethod(__Method_StartMetricsManager, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::EmptyMessage, global::RecordMessage2>(serviceImpl.StartMetricsManager));
    serviceBinder.AddMethod(__Method_StartMetricsManagerConfigured, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::IntPairMessage, global::RecordMessage2>(serviceImpl.StartMetricsManagerConfigured));
    serviceBinder.AddMethod(__Method_StopMetricsManager, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::EmptyMessage, global::RecordMessage2>(serviceImpl.StopMetricsManager));
    serviceBinder.AddMethod(__Method_GetMetricsManagerStatus, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::EmptyMessage, global::RecordMessage2>(serviceImpl.GetMetricsManagerStatus));
    serviceBinder.AddMethod(__Method_GetEventLogs, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::EventLogRequest, global::ItemBatch>(serviceImpl.GetEventLogs));
    serviceBinder.AddMethod(__Method_GetCrashReports, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::BatchMessage, global::CrashReports>(serviceImpl.GetCrashReports));
    serviceBinder.AddMethod(__Method_GetCrashCaptureStatus, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::CrashCaptureStatusRequest, global::Device>(serviceImpl.GetCrashCaptureStatus));
    serviceBinder.AddMethod(__Method_SetCrashCapture, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::FeatureFlags, global::Device>(serviceImpl.SetCrashCapture));
    serviceBinder.AddMethod(__Method_GetDevices, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::EmptyMessage, global::ConfigDocument>(serviceImpl.GetDevices));
    serviceBinder.AddMethod(__Method_GetSensors, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::EmptyMessage, global::MetricsMessage>(serviceImpl.GetSensors));
    serviceBinder.AddMethod(__Method_RunTracert, serviceImpl == null ? null : new grpc::ServerStreamingServerMethod<global::NameListMessage, global::EventPayload>(serviceImpl.RunTracert));
    serviceBinder.AddMethod(__Method_EnumerateNetworkFilters, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::EmptyMessage, global::ItemList>(serviceImpl.EnumerateNetworkFilters));
    serviceBinder.AddMethod(__Method_ExportSecurityPolicy, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::EmptyMessage, global::RecordMessage>(serviceImpl.ExportSecurityPolicy));
    serviceBinder.AddMethod(__Method_GetPowerTransitions, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::StatsSnapshot, global::PowerTransitions>(serviceImpl.GetPowerTransitions));
    serviceBinder.AddMethod(__Method_GetPowerTransitionCaptureStatus, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::EmptyMessage, global::PowerTransitionCaptureStatus>(serviceImpl.GetPowerTransitionCaptureStatus));
    serviceBinder.AddMethod(__Method_SetPowerTransitionCapture, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::FlagMessage2, global::PowerTransitionCaptureStatus>(serviceImpl.SetPowerTransitionCapture));
  }
}
