/*
 * Supplies the Renvato protocol code with small function objects that produce, on demand, gRPC
 * method descriptors, the service descriptor, default reply and status messages, message parsers,
 * repeated-field codecs and fixed integers. Each nested class derives from FSharpFunc<Unit, T>,
 * ignores its unit argument and either calls a static builder on DefaultFactories or builds the
 * value itself. Every FSharpFunc class holds one shared static instance, so callers can pass that
 * object wherever an F# unit-to-value function is wanted without allocating a new one. None of
 * these classes keeps mutable state; their results depend only on the builders and BraveBex types
 * they call.
 */
namespace Renvato.Protocol {
  internal static partial class DefaultFactories {

    /// <summary>
    /// The method factories below follow one shape: a sealed FSharpFunc from unit to a
    /// Grpc.Core.Method whose Invoke defers to a DefaultFactories builder, so this object produces
    /// no descriptor until a caller applies it.
    /// </summary>
    [global::System.Serializable]
    internal sealed class InstalledSoftwareMethodFactory: global::Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.Unit, Grpc.Core.Method<BraveBex.Empty, BraveBex.InstalledSoftwareReply>> {
      /// <summary>
      /// Created by the static field initializer when the class is first touched; callers share
      /// this one instance instead of constructing their own, and the same holds for every
      /// singleton field in this class family.
      /// </summary>
      internal static readonly InstalledSoftwareMethodFactory InstalledSoftwareMethodSingleton = new InstalledSoftwareMethodFactory();
      /// <summary>
      /// The override must return exactly the base class's result type, so changing the request or
      /// reply type of the builder also means changing the FSharpFunc type arguments on the class
      /// declaration.
      /// </summary>
      public override Grpc.Core.Method<BraveBex.Empty, BraveBex.InstalledSoftwareReply> Invoke(Microsoft.FSharp.Core.Unit unit) {
        return DefaultFactories.InstalledSoftwareMethod();
      }
    }

    /// <summary>
    /// Installed drivers use the same Empty-request shape; InstalledDriversMethod runs on every
    /// application, so any reuse of the descriptor is up to that builder, not this class.
    /// </summary>
    [global::System.Serializable]
    internal sealed class InstalledDriversMethodFactory: global::Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.Unit, Grpc.Core.Method<BraveBex.Empty, BraveBex.InstalledDriversReply>> {
      internal static readonly InstalledDriversMethodFactory InstalledDriversMethodSingleton = new InstalledDriversMethodFactory();
      public override Grpc.Core.Method<BraveBex.Empty, BraveBex.InstalledDriversReply> Invoke(Microsoft.FSharp.Core.Unit unit) {
        return DefaultFactories.InstalledDriversMethod();
      }
    }

    /// <summary>
    /// Warranty information is another Empty-request query, answered with a WarrantyInfoReply.
    /// </summary>
    [global::System.Serializable]
    internal sealed class WarrantyInfoMethodFactory: global::Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.Unit, Grpc.Core.Method<BraveBex.Empty, BraveBex.WarrantyInfoReply>> {
      internal static readonly WarrantyInfoMethodFactory WarrantyInfoMethodSingleton = new WarrantyInfoMethodFactory();
      public override Grpc.Core.Method<BraveBex.Empty, BraveBex.WarrantyInfoReply> Invoke(Microsoft.FSharp.Core.Unit unit) {
        return DefaultFactories.WarrantyInfoMethod();
      }
    }

    /// <summary>
    /// Status query for the metrics manager; its MetricsManagerStatusReply type is shared with the
    /// configure, start and stop factories that follow, so all four describe calls that answer with
    /// the same message.
    /// </summary>
    [global::System.Serializable]
    internal sealed class MetricsManagerStatusMethodFactory: global::Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.Unit, Grpc.Core.Method<BraveBex.Empty, BraveBex.MetricsManagerStatusReply>> {
      internal static readonly MetricsManagerStatusMethodFactory MetricsManagerStatusMethodSingleton = new MetricsManagerStatusMethodFactory();
      public override Grpc.Core.Method<BraveBex.Empty, BraveBex.MetricsManagerStatusReply> Invoke(Microsoft.FSharp.Core.Unit unit) {
        return DefaultFactories.MetricsManagerStatusMethod();
      }
    }

    /// <summary>
    /// The only metrics-manager factory here whose request carries data, a
    /// MetricsManagerConfigRequest; Invoke uses the builder named SetMetricsManagerConfigMethod2.
    /// </summary>
    [global::System.Serializable]
    internal sealed class SetMetricsManagerConfigMethodFactory: global::Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.Unit, Grpc.Core.Method<BraveBex.MetricsManagerConfigRequest, BraveBex.MetricsManagerStatusReply>> {
      internal static readonly SetMetricsManagerConfigMethodFactory SetMetricsManagerConfigMethodSingleton = new SetMetricsManagerConfigMethodFactory();
      public override Grpc.Core.Method<BraveBex.MetricsManagerConfigRequest, BraveBex.MetricsManagerStatusReply> Invoke(Microsoft.FSharp.Core.Unit unit) {
        return DefaultFactories.SetMetricsManagerConfigMethod2();
      }
    }

    /// <summary>
    /// Invoke calls MetricsManagerRefreshMethod, so the remote method this object describes is
    /// whatever that builder defines; trace the call, not the class name, when matching it to a
    /// server handler.
    /// </summary>
    [global::System.Serializable]
    internal sealed class StartMetricsManagerMethodFactory: global::Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.Unit, Grpc.Core.Method<BraveBex.Empty, BraveBex.MetricsManagerStatusReply>> {
      internal static readonly StartMetricsManagerMethodFactory StartMetricsManagerMethodSingleton = new StartMetricsManagerMethodFactory();
      public override Grpc.Core.Method<BraveBex.Empty, BraveBex.MetricsManagerStatusReply> Invoke(Microsoft.FSharp.Core.Unit unit) {
        return DefaultFactories.MetricsManagerRefreshMethod();
      }
    }

    /// <summary>
    /// The descriptor here comes from MetricsManagerReloadMethod; the type signature alone cannot
    /// tell it apart from the start and status factories, since all three pair Empty with
    /// MetricsManagerStatusReply.
    /// </summary>
    [global::System.Serializable]
    internal sealed class StopMetricsManagerMethodFactory: global::Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.Unit, Grpc.Core.Method<BraveBex.Empty, BraveBex.MetricsManagerStatusReply>> {
      internal static readonly StopMetricsManagerMethodFactory StopMetricsManagerMethodSingleton = new StopMetricsManagerMethodFactory();
      public override Grpc.Core.Method<BraveBex.Empty, BraveBex.MetricsManagerStatusReply> Invoke(Microsoft.FSharp.Core.Unit unit) {
        return DefaultFactories.MetricsManagerReloadMethod();
      }
    }

    /// <summary>
    /// Event logs are fetched with an EventLogRequest and answered by an EventLogReply, whose
    /// default value is built further down; the builder is EventLogMethod2.
    /// </summary>
    [global::System.Serializable]
    internal sealed class EventLogsMethodFactory: global::Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.Unit, Grpc.Core.Method<BraveBex.EventLogRequest, BraveBex.EventLogReply>> {
      internal static readonly EventLogsMethodFactory EventLogsMethodSingleton = new EventLogsMethodFactory();
      public override Grpc.Core.Method<BraveBex.EventLogRequest, BraveBex.EventLogReply> Invoke(Microsoft.FSharp.Core.Unit unit) {
        return DefaultFactories.EventLogMethod2();
      }
    }

    /// <summary>
    /// Crash reports take a CrashReportRequest; the descriptor comes from CrashReportMethod2.
    /// </summary>
    [global::System.Serializable]
    internal sealed class CrashReportMethodFactory: global::Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.Unit, Grpc.Core.Method<BraveBex.CrashReportRequest, BraveBex.CrashReportReply>> {
      internal static readonly CrashReportMethodFactory CrashReportMethodSingleton = new CrashReportMethodFactory();
      public override Grpc.Core.Method<BraveBex.CrashReportRequest, BraveBex.CrashReportReply> Invoke(Microsoft.FSharp.Core.Unit unit) {
        return DefaultFactories.CrashReportMethod2();
      }
    }

    /// <summary>
    /// Crash capture status and the setter after it both answer with CrashCaptureStatusReply, so
    /// reading and changing capture settings return the same message shape.
    /// </summary>
    [global::System.Serializable]
    internal sealed class CrashCaptureStatusMethodFactory: global::Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.Unit, Grpc.Core.Method<BraveBex.CrashCaptureStatusRequest, BraveBex.CrashCaptureStatusReply>> {
      internal static readonly CrashCaptureStatusMethodFactory CrashCaptureStatusMethodSingleton = new CrashCaptureStatusMethodFactory();
      public override Grpc.Core.Method<BraveBex.CrashCaptureStatusRequest, BraveBex.CrashCaptureStatusReply> Invoke(Microsoft.FSharp.Core.Unit unit) {
        return DefaultFactories.CrashCaptureStatusMethod();
      }
    }

    /// <summary>
    /// The request type here is SetCrashCaptureRequest, and the builder is SetCrashCaptureMethod2.
    /// </summary>
    [global::System.Serializable]
    internal sealed class SetCrashCaptureMethodFactory: global::Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.Unit, Grpc.Core.Method<BraveBex.SetCrashCaptureRequest, BraveBex.CrashCaptureStatusReply>> {
      internal static readonly SetCrashCaptureMethodFactory SetCrashCaptureMethodSingleton = new SetCrashCaptureMethodFactory();
      public override Grpc.Core.Method<BraveBex.SetCrashCaptureRequest, BraveBex.CrashCaptureStatusReply> Invoke(Microsoft.FSharp.Core.Unit unit) {
        return DefaultFactories.SetCrashCaptureMethod2();
      }
    }

    /// <summary>
    /// Device information query taking an Empty request.
    /// </summary>
    [global::System.Serializable]
    internal sealed class DeviceMethodFactory: global::Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.Unit, Grpc.Core.Method<BraveBex.Empty, BraveBex.DeviceReply>> {
      internal static readonly DeviceMethodFactory DeviceMethodSingleton = new DeviceMethodFactory();
      public override Grpc.Core.Method<BraveBex.Empty, BraveBex.DeviceReply> Invoke(Microsoft.FSharp.Core.Unit unit) {
        return DefaultFactories.DeviceMethod();
      }
    }

    /// <summary>
    /// Sensor readings use an Empty request; the builder name is singular, SensorMethod, while the
    /// class name is plural.
    /// </summary>
    [global::System.Serializable]
    internal sealed class SensorsMethodFactory: global::Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.Unit, Grpc.Core.Method<BraveBex.Empty, BraveBex.SensorReply>> {
      internal static readonly SensorsMethodFactory SensorsMethodSingleton = new SensorsMethodFactory();
      public override Grpc.Core.Method<BraveBex.Empty, BraveBex.SensorReply> Invoke(Microsoft.FSharp.Core.Unit unit) {
        return DefaultFactories.SensorMethod();
      }
    }

    /// <summary>
    /// Pairs TracertRequest with TracertUpdate and comes from TracertServerStreamMethod; the call
    /// type is carried by the returned Method object itself, which this class does not inspect.
    /// </summary>
    [global::System.Serializable]
    internal sealed class TracertMethodFactory: global::Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.Unit, Grpc.Core.Method<BraveBex.TracertRequest, BraveBex.TracertUpdate>> {
      internal static readonly TracertMethodFactory TracertMethodSingleton = new TracertMethodFactory();
      public override Grpc.Core.Method<BraveBex.TracertRequest, BraveBex.TracertUpdate> Invoke(Microsoft.FSharp.Core.Unit unit) {
        return DefaultFactories.TracertServerStreamMethod();
      }
    }

    /// <summary>
    /// Network filter listing, an Empty request answered by NetworkFiltersReply.
    /// </summary>
    [global::System.Serializable]
    internal sealed class NetworkFiltersMethodFactory: global::Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.Unit, Grpc.Core.Method<BraveBex.Empty, BraveBex.NetworkFiltersReply>> {
      internal static readonly NetworkFiltersMethodFactory NetworkFiltersMethodSingleton = new NetworkFiltersMethodFactory();
      public override Grpc.Core.Method<BraveBex.Empty, BraveBex.NetworkFiltersReply> Invoke(Microsoft.FSharp.Core.Unit unit) {
        return DefaultFactories.NetworkFiltersMethod();
      }
    }

    /// <summary>
    /// Security policy query, an Empty request answered by SecurityPolicyReply.
    /// </summary>
    [global::System.Serializable]
    internal sealed class SecurityPolicyMethodFactory: global::Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.Unit, Grpc.Core.Method<BraveBex.Empty, BraveBex.SecurityPolicyReply>> {
      internal static readonly SecurityPolicyMethodFactory SecurityPolicyMethodSingleton = new SecurityPolicyMethodFactory();
      public override Grpc.Core.Method<BraveBex.Empty, BraveBex.SecurityPolicyReply> Invoke(Microsoft.FSharp.Core.Unit unit) {
        return DefaultFactories.SecurityPolicyMethod();
      }
    }

    /// <summary>
    /// Power transitions take a PowerTransitionRequest; the builder is PowerTransitionMethod2.
    /// </summary>
    [global::System.Serializable]
    internal sealed class PowerTransitionMethodFactory: global::Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.Unit, Grpc.Core.Method<BraveBex.PowerTransitionRequest, BraveBex.PowerTransitionReply>> {
      internal static readonly PowerTransitionMethodFactory PowerTransitionMethodSingleton = new PowerTransitionMethodFactory();
      public override Grpc.Core.Method<BraveBex.PowerTransitionRequest, BraveBex.PowerTransitionReply> Invoke(Microsoft.FSharp.Core.Unit unit) {
        return DefaultFactories.PowerTransitionMethod2();
      }
    }

    /// <summary>
    /// Capture status for power transitions; the setter below answers with the same
    /// PowerTransitionCaptureStatusReply.
    /// </summary>
    [global::System.Serializable]
    internal sealed class PowerTransitionCaptureStatusMethodFactory: global::Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.Unit, Grpc.Core.Method<BraveBex.Empty, BraveBex.PowerTransitionCaptureStatusReply>> {
      internal static readonly PowerTransitionCaptureStatusMethodFactory PowerTransitionCaptureStatusMethodSingleton = new PowerTransitionCaptureStatusMethodFactory();
      public override Grpc.Core.Method<BraveBex.Empty, BraveBex.PowerTransitionCaptureStatusReply> Invoke(Microsoft.FSharp.Core.Unit unit) {
        return DefaultFactories.PowerTransitionCaptureStatusMethod();
      }
    }

    /// <summary>
    /// Takes a SetPowerTransitionCaptureRequest and uses SetPowerTransitionCaptureMethod2.
    /// </summary>
    [global::System.Serializable]
    internal sealed class SetPowerTransitionCaptureMethodFactory: global::Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.Unit, Grpc.Core.Method<BraveBex.SetPowerTransitionCaptureRequest, BraveBex.PowerTransitionCaptureStatusReply>> {
      internal static readonly SetPowerTransitionCaptureMethodFactory SetPowerTransitionCaptureMethodSingleton = new SetPowerTransitionCaptureMethodFactory();
      public override Grpc.Core.Method<BraveBex.SetPowerTransitionCaptureRequest, BraveBex.PowerTransitionCaptureStatusReply> Invoke(Microsoft.FSharp.Core.Unit unit) {
        return DefaultFactories.SetPowerTransitionCaptureMethod2();
      }
    }

    /// <summary>
    /// Provides the protobuf service descriptor as a whole rather than a single method, for code
    /// that needs the full service definition.
    /// </summary>
    [global::System.Serializable]
    internal sealed class ServiceDescriptorProvider: global::Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.Unit, global::Google.Protobuf.Reflection.ServiceDescriptor> {
      internal static readonly ServiceDescriptorProvider ServiceDescriptorProviderSingleton = new ServiceDescriptorProvider();
      public override global::Google.Protobuf.Reflection.ServiceDescriptor Invoke(Microsoft.FSharp.Core.Unit unit) {
        // Picks the first service of the file descriptor returned by
        // RenvatoReflection.Descriptor(), so the result depends on the order in which services are
        // declared in that proto file; if it declared none, indexing the Services list would
        // throw.
        return global::BraveBex.RenvatoReflection.Descriptor().Services[0];
      }
    }

    /// <summary>
    /// Default-value factory for EventLogChannelStatus, applied like the other unit functions here.
    /// </summary>
    [global::System.Serializable]
    internal sealed class EventLogChannelStatusFactory: global::Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.Unit, global::BraveBex.EventLogChannelStatus> {
      internal static readonly EventLogChannelStatusFactory EventLogChannelStatusFactorySingleton = new EventLogChannelStatusFactory();
      public override global::BraveBex.EventLogChannelStatus Invoke(Microsoft.FSharp.Core.Unit unit) {
        // Each call constructs a new status with a null first argument, empty strings for both
        // string parameters, zero for the ulong and false for both flags, so no default instance
        // is shared between callers.
        return new global::BraveBex.EventLogChannelStatus(null, string.Empty, 0UL, false, false, string.Empty);
      }
    }

    [global::System.Serializable]
    internal sealed class EventLogChannelStatusParserProvider: global::Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.Unit, global::Google.Protobuf.MessageParser<global::BraveBex.EventLogChannelStatus>> {
      internal static readonly EventLogChannelStatusParserProvider EventLogChannelStatusParserProviderSingleton = new EventLogChannelStatusParserProvider();
      public override global::Google.Protobuf.MessageParser<global::BraveBex.EventLogChannelStatus> Invoke(Microsoft.FSharp.Core.Unit unit) {
        // Delegates to GetEventLogChannelStatusParser; this class only makes that call available
        // as a unit-to-parser function.
        return DefaultFactories.GetEventLogChannelStatusParser();
      }
    }

    /// <summary>
    /// A static helper with no singleton, called directly rather than applied as a function.
    /// </summary>
    [global::System.Serializable]
    internal static class EmptyEventLogChannelStatusModule {
      internal static global::BraveBex.EventLogChannelStatus CreateEmptyEventLogChannelStatus() {
        // The value comes from EventLogChannelStatusModule.empty rather than from the constructor
        // call in EventLogChannelStatusFactory, so the two need not be the same object.
        return global::BraveBex.EventLogChannelStatusModule.empty();
      }
    }

    /// <summary>
    /// ChannelConstantOne through ChannelConstantFive each return one fixed integer, 1 to 5 in
    /// class order, letting a caller pass a constant where a unit-to-int function is required.
    /// </summary>
    [global::System.Serializable]
    internal sealed class ChannelConstantOne: global::Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.Unit, int> {
      internal static readonly ChannelConstantOne ChannelConstantOneSingleton = new ChannelConstantOne();
      public override int Invoke(Microsoft.FSharp.Core.Unit unit) {
        // The unit argument is never read; every call yields the same value.
        return 1;
      }
    }

    [global::System.Serializable]
    internal sealed class ChannelConstantTwo: global::Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.Unit, int> {
      internal static readonly ChannelConstantTwo ChannelConstantTwoSingleton = new ChannelConstantTwo();
      public override int Invoke(Microsoft.FSharp.Core.Unit unit) {
        return 2;
      }
    }

    [global::System.Serializable]
    internal sealed class ChannelConstantThree: global::Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.Unit, int> {
      internal static readonly ChannelConstantThree ChannelConstantThreeSingleton = new ChannelConstantThree();
      public override int Invoke(Microsoft.FSharp.Core.Unit unit) {
        return 3;
      }
    }

    [global::System.Serializable]
    internal sealed class ChannelConstantFour: global::Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.Unit, int> {
      internal static readonly ChannelConstantFour ChannelConstantFourSingleton = new ChannelConstantFour();
      public override int Invoke(Microsoft.FSharp.Core.Unit unit) {
        return 4;
      }
    }

    [global::System.Serializable]
    internal sealed class ChannelConstantFive: global::Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.Unit, int> {
      internal static readonly ChannelConstantFive ChannelConstantFiveSingleton = new ChannelConstantFive();
      public override int Invoke(Microsoft.FSharp.Core.Unit unit) {
        return 5;
      }
    }

    /// <summary>
    /// Default-value factory for EventLogReply, the reply type of the event-log method descriptor
    /// above.
    /// </summary>
    [global::System.Serializable]
    internal sealed class EventLogReplyFactory: global::Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.Unit, global::BraveBex.EventLogReply> {
      internal static readonly EventLogReplyFactory EventLogReplyFactorySingleton = new EventLogReplyFactory();
      public override global::BraveBex.EventLogReply Invoke(Microsoft.FSharp.Core.Unit unit) {
        // Fresh RepeatedField instances per call mean two default replies never share list
        // storage: adding an entry to one leaves the other's lists at zero length. The remaining
        // arguments are null and false.
        return new global::BraveBex.EventLogReply(null, new global::Google.Protobuf.Collections.RepeatedField<global::BraveBex.EventLogs>(), new global::Google.Protobuf.Collections.RepeatedField<global::BraveBex.EventLogChannelStatus>(), false);
      }
    }

    [global::System.Serializable]
    internal sealed class EventLogReplyParserProvider: global::Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.Unit, global::Google.Protobuf.MessageParser<global::BraveBex.EventLogReply>> {
      internal static readonly EventLogReplyParserProvider EventLogReplyParserProviderSingleton = new EventLogReplyParserProvider();
      public override global::Google.Protobuf.MessageParser<global::BraveBex.EventLogReply> Invoke(Microsoft.FSharp.Core.Unit unit) {
        // Exposes GetEventLogReplyParser as a unit-to-parser function without adding behaviour.
        return DefaultFactories.GetEventLogReplyParser();
      }
    }

    [global::System.Serializable]
    internal static class EmptyEventLogReplyModule {
      internal static global::BraveBex.EventLogReply CreateEmptyEventLogReply() {
        // Like the channel-status helper, returns EventLogReplyModule.empty directly instead of
        // the constructor-built default from EventLogReplyFactory.
        return global::BraveBex.EventLogReplyModule.empty();
      }
    }

    /// <summary>
    /// ReplyConstantOne to ReplyConstantThree return 1, 2 and 3, one fixed integer each, ignoring
    /// their argument.
    /// </summary>
    [global::System.Serializable]
    internal sealed class ReplyConstantOne: global::Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.Unit, int> {
      internal static readonly ReplyConstantOne ReplyConstantOneSingleton = new ReplyConstantOne();
      public override int Invoke(Microsoft.FSharp.Core.Unit unit) {
        return 1;
      }
    }

    [global::System.Serializable]
    internal sealed class ReplyConstantTwo: global::Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.Unit, int> {
      internal static readonly ReplyConstantTwo ReplyConstantTwoSingleton = new ReplyConstantTwo();
      public override int Invoke(Microsoft.FSharp.Core.Unit unit) {
        return 2;
      }
    }

    [global::System.Serializable]
    internal sealed class ReplyConstantThree: global::Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.Unit, int> {
      internal static readonly ReplyConstantThree ReplyConstantThreeSingleton = new ReplyConstantThree();
      public override int Invoke(Microsoft.FSharp.Core.Unit unit) {
        return 3;
      }
    }

    [global::System.Serializable]
    internal sealed class EventLogsFieldCodecProvider: global::Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.Unit, global::Google.Protobuf.FieldCodec<global::BraveBex.EventLogs>> {
      internal static readonly EventLogsFieldCodecProvider EventLogsFieldCodecProviderSingleton = new EventLogsFieldCodecProvider();
      public override global::Google.Protobuf.FieldCodec<global::BraveBex.EventLogs> Invoke(Microsoft.FSharp.Core.Unit unit) {
        // Builds the codec for a repeated EventLogs field. A protobuf tag is the field number
        // shifted left three bits plus the wire type, so 10 = (1 << 3) | 2: field 1, wire type 2,
        // length-delimited, as embedded messages are. Reading EventLogsParser.Value here means
        // that parser must be obtainable when the codec is built.
        return global::Google.Protobuf.FieldCodec.ForMessage<global::BraveBex.EventLogs>(10U, DefaultFactories.EventLogsParser.Value);
      }
    }

    [global::System.Serializable]
    internal sealed class EventLogChannelStatusFieldCodecProvider: global::Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.Unit, global::Google.Protobuf.FieldCodec<global::BraveBex.EventLogChannelStatus>> {
      internal static readonly EventLogChannelStatusFieldCodecProvider EventLogChannelStatusFieldCodecProviderSingleton = new EventLogChannelStatusFieldCodecProvider();
      public override global::Google.Protobuf.FieldCodec<global::BraveBex.EventLogChannelStatus> Invoke(Microsoft.FSharp.Core.Unit unit) {
        // Same scheme for EventLogChannelStatus: 18 = (2 << 3) | 2, so field 2, length-delimited,
        // with elements parsed through EventLogChannelStatusParser.Value.
        return global::Google.Protobuf.FieldCodec.ForMessage<global::BraveBex.EventLogChannelStatus>(18U, DefaultFactories.EventLogChannelStatusParser.Value);
      }
    }

    [global::System.Serializable]
    internal sealed class FileDescriptorLazyProvider: global::Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.Unit, global::System.Lazy<global::Google.Protobuf.Reflection.FileDescriptor>> {
      internal static readonly FileDescriptorLazyProvider FileDescriptorLazyProviderSingleton = new FileDescriptorLazyProvider();
      public override global::System.Lazy<global::Google.Protobuf.Reflection.FileDescriptor> Invoke(Microsoft.FSharp.Core.Unit unit) {
        // Returns the Lazy wrapper, not the descriptor, so the descriptor is only built when a
        // caller reads Value; whether each call gets the same wrapper is decided by
        // GetFileDescriptorLazy.
        return DefaultFactories.GetFileDescriptorLazy();
      }
    }

    /// <summary>
    /// Default-value factory for CollectorStatus, following the same pattern as the event-log
    /// defaults.
    /// </summary>
    [global::System.Serializable]
    internal sealed class CollectorStatusFactory: global::Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.Unit, global::BraveBex.CollectorStatus> {
      internal static readonly CollectorStatusFactory CollectorStatusFactorySingleton = new CollectorStatusFactory();
      public override global::BraveBex.CollectorStatus Invoke(Microsoft.FSharp.Core.Unit unit) {
        // Fifteen constructor arguments: null first, then empty strings, the state
        // CollectorStopped, false, and every long counter at 0. A new instance per call, so
        // callers never share a default CollectorStatus.
        return new global::BraveBex.CollectorStatus(null, string.Empty, global::BraveBex.CollectorState.CollectorStopped, false, 0L, 0L, 0L, 0L, 0L, 0L, string.Empty, string.Empty, 0L, 0L, string.Empty);
      }
    }

    [global::System.Serializable]
    internal sealed class CollectorStatusParserProvider: global::Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.Unit, global::Google.Protobuf.MessageParser<global::BraveBex.CollectorStatus>> {
      internal static readonly CollectorStatusParserProvider CollectorStatusParserProviderSingleton = new CollectorStatusParserProvider();
      public override global::Google.Protobuf.MessageParser<global::BraveBex.CollectorStatus> Invoke(Microsoft.FSharp.Core.Unit unit) {
        // Exposes GetCollectorStatusParser as a unit-to-parser function.
        return DefaultFactories.GetCollectorStatusParser();
      }
    }

    [global::System.Serializable]
    internal static class EmptyCollectorStatusModule {
      internal static global::BraveBex.CollectorStatus CreateEmptyCollectorStatus() {
        // Returns CollectorStatusModule.empty rather than the constructor-built default from
        // CollectorStatusFactory.
        return global::BraveBex.CollectorStatusModule.empty();
      }
    }

    /// <summary>
    /// The collector constants each return a single fixed integer counting upward from 1 in class
    /// order, from One returning 1 to Twelve returning 12.
    /// </summary>
    [global::System.Serializable]
    internal sealed class CollectorConstantOne: global::Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.Unit, int> {
      internal static readonly CollectorConstantOne CollectorConstantOneSingleton = new CollectorConstantOne();
      public override int Invoke(Microsoft.FSharp.Core.Unit unit) {
        return 1;
      }
    }

    [global::System.Serializable]
    internal sealed class CollectorConstantTwo: global::Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.Unit, int> {
      internal static readonly CollectorConstantTwo CollectorConstantTwoSingleton = new CollectorConstantTwo();
      public override int Invoke(Microsoft.FSharp.Core.Unit unit) {
        return 2;
      }
    }

    [global::System.Serializable]
    internal sealed class CollectorConstantThree: global::Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.Unit, int> {
      internal static readonly CollectorConstantThree CollectorConstantThreeSingleton = new CollectorConstantThree();
      public override int Invoke(Microsoft.FSharp.Core.Unit unit) {
        return 3;
      }
    }

    [global::System.Serializable]
    internal sealed class CollectorConstantFour: global::Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.Unit, int> {
      internal static readonly CollectorConstantFour CollectorConstantFourSingleton = new CollectorConstantFour();
      public override int Invoke(Microsoft.FSharp.Core.Unit unit) {
        return 4;
      }
    }

    [global::System.Serializable]
    internal sealed class CollectorConstantFive: global::Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.Unit, int> {
      internal static readonly CollectorConstantFive CollectorConstantFiveSingleton = new CollectorConstantFive();
      public override int Invoke(Microsoft.FSharp.Core.Unit unit) {
        return 5;
      }
    }

    [global::System.Serializable]
    internal sealed class CollectorConstantSix: global::Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.Unit, int> {
      internal static readonly CollectorConstantSix CollectorConstantSixSingleton = new CollectorConstantSix();
      public override int Invoke(Microsoft.FSharp.Core.Unit unit) {
        return 6;
      }
    }

    [global::System.Serializable]
    internal sealed class CollectorConstantSeven: global::Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.Unit, int> {
      internal static readonly CollectorConstantSeven CollectorConstantSevenSingleton = new CollectorConstantSeven();
      public override int Invoke(Microsoft.FSharp.Core.Unit unit) {
        return 7;
      }
    }

    [global::System.Serializable]
    internal sealed class CollectorConstantEight: global::Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.Unit, int> {
      internal static readonly CollectorConstantEight CollectorConstantEightSingleton = new CollectorConstantEight();
      public override int Invoke(Microsoft.FSharp.Core.Unit unit) {
        return 8;
      }
    }

    [global::System.Serializable]
    internal sealed class CollectorConstantNine: global::Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.Unit, int> {
      internal static readonly CollectorConstantNine CollectorConstantNineSingleton = new CollectorConstantNine();
      public override int Invoke(Microsoft.FSharp.Core.Unit unit) {
        return 9;
      }
    }

    [global::System.Serializable]
    internal sealed class CollectorConstantTen: global::Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.Unit, int> {
      internal static readonly CollectorConstantTen CollectorConstantTenSingleton = new CollectorConstantTen();
      public override int Invoke(Microsoft.FSharp.Core.Unit unit) {
        return 10;
      }
    }

    [global::System.Serializable]
    internal sealed class CollectorConstantEleven: global::Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.Unit, int> {
      internal static readonly CollectorConstantEleven CollectorConstantElevenSingleton = new CollectorConstantEleven();
      public override int Invoke(Microsoft.FSharp.Core.Unit unit) {
        return 11;
      }
    }

    [global::System.Serializable]
    internal sealed class CollectorConstantTwelve: global::Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.Unit, int> {
      internal static readonly CollectorConstantTwelve CollectorConstantTwelveSingleton = new CollectorConstantTwelve();
      public override int Invoke(Microsoft.FSharp.Core.Unit unit) {
        return 12;
      }
    }

    [global::System.Serializable]
    internal sealed partial class CollectorConstantThirteen: global::Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.Unit, int> {
      /// <summary>
      /// Shared instance of the thirteenth collector constant, set up by the static initializer
      /// like every other singleton here.
      /// </summary>
      internal static readonly CollectorConstantThirteen CollectorConstantThirteenSingleton = new CollectorConstantThirteen();
    }
  }
}
