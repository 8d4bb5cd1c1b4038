/*
 * Wraps gRPC calls to the L2 service and sensor tests as F# function objects, so that F# code can
 * pass them around and invoke them later. Each call wrapper fetches the client through
 * L2Service.GetClient() only when Invoke runs. It also computes its deadline from UtcNow at that
 * moment, so a wrapper built early still gets its full window. The matcher and filter classes
 * compare a sensor's type field against a SensorType, either one captured at construction or fixed
 * in the code. Classes that capture no state expose one shared Instance, while the others store
 * their constructor arguments in public fields.
 */
#pragma warning disable 1591

namespace Renvato.Sensors
{
    using System;
    using System.Threading;
    using Microsoft.FSharp.Core;


    public static partial class L2Service
    {
      internal sealed partial class TracertStreamFactory : global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Core.Unit, global::Grpc.Core.AsyncServerStreamingCall<global::BraveBex.TracertUpdate>>
      {
        /// <summary>
        /// Passes None for metadata and deadline and Some of the token, so the server stream has no
        /// time limit and ends only when that token is cancelled or the server finishes.
        /// </summary>
        public override global::Grpc.Core.AsyncServerStreamingCall<global::BraveBex.TracertUpdate> Invoke(global::Microsoft.FSharp.Core.Unit unitValue){ return L2Service.GetClient().RunTracertAsync(request, FSharpOption<global::Grpc.Core.Metadata>.None, FSharpOption<global::System.DateTime>.None, global::Microsoft.FSharp.Core.FSharpOption<global::System.Threading.CancellationToken>.Some(Token));}
      }
      [Serializable]
      internal sealed class CrashCaptureSetter : global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Core.Unit, global::BraveBex.CrashCaptureStatusReply>
      {
        /// <summary>
        /// Request captured at construction and sent unchanged on every Invoke; because the field
        /// is public and mutable, a later assignment changes what the next call sends.
        /// </summary>
        public global::BraveBex.SetCrashCaptureRequest request;
        [global::System.Diagnostics.DebuggerNonUserCode]
        internal CrashCaptureSetter(global::BraveBex.SetCrashCaptureRequest request){ this.request = request;}

        /// <summary>
        /// Blocking unary call with a deadline of UtcNow plus 5 seconds, taken when Invoke runs.
        /// The default CancellationToken means only the deadline can cut the call short. The
        /// Grpc.Core client raises an RpcException if the deadline passes or the call fails.
        /// </summary>
        public override global::BraveBex.CrashCaptureStatusReply Invoke(global::Microsoft.FSharp.Core.Unit unitValue){ return L2Service.GetClient().SetCrashCapture(request, new global::Grpc.Core.CallOptions(null, new global::System.DateTime?(global::System.DateTime.UtcNow.AddSeconds(5.0)), default(CancellationToken), null, null, null));}
      }
      [Serializable]
      internal sealed class PowerTransitionCaptureSetter : global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Core.Unit, global::BraveBex.PowerTransitionCaptureStatusReply>
      {
        public global::BraveBex.SetPowerTransitionCaptureRequest request;
        [global::System.Diagnostics.DebuggerNonUserCode]
        internal PowerTransitionCaptureSetter(global::BraveBex.SetPowerTransitionCaptureRequest request){ this.request = request;}

        /// <summary>
        /// Same pattern as the crash-capture setter: a blocking call with a deadline of 5 seconds
        /// from the moment of Invoke and no cancellation token.
        /// </summary>
        public override global::BraveBex.PowerTransitionCaptureStatusReply Invoke(global::Microsoft.FSharp.Core.Unit unitValue){ return L2Service.GetClient().SetPowerTransitionCapture(request, new global::Grpc.Core.CallOptions(null, new global::System.DateTime?(global::System.DateTime.UtcNow.AddSeconds(5.0)), default(CancellationToken), null, null, null));}
      }
      [Serializable]
      internal sealed class MetricsManagerStarter : global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Core.Unit, global::BraveBex.MetricsManagerStatusReply>
      {
        [global::System.Diagnostics.DebuggerNonUserCode]
        internal MetricsManagerStarter(){}
        /// <summary>
        /// One shared instance is enough because the class holds no fields and every Invoke builds
        /// a fresh Empty request and deadline.
        /// </summary>
        internal static readonly L2Service.MetricsManagerStarter Instance = new L2Service.MetricsManagerStarter();

        /// <summary>
        /// Sends an Empty message and allows 30 seconds, longer than the 5-second setters, before
        /// the deadline raises an RpcException.
        /// </summary>
        public override global::BraveBex.MetricsManagerStatusReply Invoke(global::Microsoft.FSharp.Core.Unit unitValue){ return L2Service.GetClient().StartMetricsManager(new global::BraveBex.Empty(null), new global::Grpc.Core.CallOptions(null, new global::System.DateTime?(global::System.DateTime.UtcNow.AddSeconds(30.0)), default(CancellationToken), null, null, null));}
      }
      [Serializable]
      internal sealed class ConfiguredMetricsManagerStarter : global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Core.Unit, global::BraveBex.MetricsManagerStatusReply>
      {
        public global::BraveBex.MetricsManagerConfigRequest request;
        [global::System.Diagnostics.DebuggerNonUserCode]
        internal ConfiguredMetricsManagerStarter(global::BraveBex.MetricsManagerConfigRequest request){ this.request = request;}

        /// <summary>
        /// Unlike the parameterless starter, this one sends the caller's config request and allows
        /// only 15 seconds.
        /// </summary>
        public override global::BraveBex.MetricsManagerStatusReply Invoke(global::Microsoft.FSharp.Core.Unit unitValue){ return L2Service.GetClient().StartMetricsManagerConfigured(request, new global::Grpc.Core.CallOptions(null, new global::System.DateTime?(global::System.DateTime.UtcNow.AddSeconds(15.0)), default(CancellationToken), null, null, null));}
      }
      [Serializable]
      internal sealed class TimedConfiguredMetricsManagerStarter : global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Core.Unit, global::BraveBex.MetricsManagerStatusReply>
      {
        /// <summary>
        /// Caller-chosen deadline window, read through TotalSeconds on each Invoke rather than
        /// fixed at construction.
        /// </summary>
        public global::System.TimeSpan timeout;
        public global::BraveBex.MetricsManagerConfigRequest request;
        [global::System.Diagnostics.DebuggerNonUserCode]
        internal TimedConfiguredMetricsManagerStarter(global::System.TimeSpan timeout, global::BraveBex.MetricsManagerConfigRequest request){ this.timeout = timeout;this.request = request;}

        /// <summary>
        /// The timeout becomes a deadline offset in seconds: for example, a TimeSpan of 1.5 minutes
        /// gives TotalSeconds 90, so the deadline is UtcNow plus 90 seconds. A zero or negative
        /// timeout yields a deadline that has already passed. An offset too large for DateTime
        /// makes AddSeconds throw ArgumentOutOfRangeException before any call is made.
        /// </summary>
        public override global::BraveBex.MetricsManagerStatusReply Invoke(global::Microsoft.FSharp.Core.Unit unitValue){ return L2Service.GetClient().StartMetricsManagerConfigured(request, new global::Grpc.Core.CallOptions(null, new global::System.DateTime?(global::System.DateTime.UtcNow.AddSeconds(timeout.TotalSeconds)), default(CancellationToken), null, null, null));}
      }
      [Serializable]
      internal sealed class MetricsManagerStopper : global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Core.Unit, global::BraveBex.MetricsManagerStatusReply>
      {
        [global::System.Diagnostics.DebuggerNonUserCode]
        internal MetricsManagerStopper(){}
        internal static readonly L2Service.MetricsManagerStopper Instance = new L2Service.MetricsManagerStopper();

        /// <summary>
        /// Mirrors the parameterless starter, with an Empty message and a 30-second deadline, but
        /// calls StopMetricsManager.
        /// </summary>
        public override global::BraveBex.MetricsManagerStatusReply Invoke(global::Microsoft.FSharp.Core.Unit unitValue){ return L2Service.GetClient().StopMetricsManager(new global::BraveBex.Empty(null), new global::Grpc.Core.CallOptions(null, new global::System.DateTime?(global::System.DateTime.UtcNow.AddSeconds(30.0)), default(CancellationToken), null, null, null));}
      }
      [Serializable]
      internal sealed class ClockSensorMatcher : global::Microsoft.FSharp.Core.FSharpFunc<global::BraveBex.ClockSensor, Boolean>
      {
        public global::BraveBex.SensorType sensorType;
        [global::System.Diagnostics.DebuggerNonUserCode]
        internal ClockSensorMatcher(global::BraveBex.SensorType sensorType){ this.sensorType = sensorType;}

        /// <summary>
        /// True only when the clock sensor's Type equals the captured sensorType; used as a
        /// predicate to pick sensors of one kind.
        /// </summary>
        public override bool Invoke(global::BraveBex.ClockSensor source){ return source.Type == sensorType;}
      }
      [Serializable]
      internal sealed class PowerSensorMatcher : global::Microsoft.FSharp.Core.FSharpFunc<global::BraveBex.PowerSensor, Boolean>
      {
        public global::BraveBex.SensorType sensorType;
        [global::System.Diagnostics.DebuggerNonUserCode]
        internal PowerSensorMatcher(global::BraveBex.SensorType sensorType){ this.sensorType = sensorType;}

        /// <summary>
        /// Power sensors carry their kind in SensorKind rather than Type, but the comparison uses
        /// the same SensorType enum.
        /// </summary>
        public override bool Invoke(global::BraveBex.PowerSensor source){ return source.SensorKind == sensorType;}
      }
      [Serializable]
      internal sealed class TemperatureSensorMatcher : global::Microsoft.FSharp.Core.FSharpFunc<global::BraveBex.TemperatureSensor, Boolean>
      {
        public global::BraveBex.SensorType sensorType;
        [global::System.Diagnostics.DebuggerNonUserCode]
        internal TemperatureSensorMatcher(global::BraveBex.SensorType sensorType){ this.sensorType = sensorType;}

        /// <summary>
        /// Temperature sensors use the Type field, like clock sensors.
        /// </summary>
        public override bool Invoke(global::BraveBex.TemperatureSensor source){ return source.Type == sensorType;}
      }
      [Serializable]
      internal sealed class UtilizationSensorMatcher : global::Microsoft.FSharp.Core.FSharpFunc<global::BraveBex.UtilizationSensor, Boolean>
      {
        public global::BraveBex.SensorType sensorType;
        [global::System.Diagnostics.DebuggerNonUserCode]
        internal UtilizationSensorMatcher(global::BraveBex.SensorType sensorType){ this.sensorType = sensorType;}

        /// <summary>
        /// Utilization sensors, like power sensors, expose their kind as SensorKind.
        /// </summary>
        public override bool Invoke(global::BraveBex.UtilizationSensor source){ return source.SensorKind == sensorType;}
      }
      [Serializable]
      internal sealed class RpcExceptionFilter : global::Microsoft.FSharp.Core.FSharpFunc<global::System.Exception, global::Microsoft.FSharp.Core.FSharpOption<global::Grpc.Core.RpcException>>
      {
        [global::System.Diagnostics.DebuggerNonUserCode]
        internal RpcExceptionFilter(){}
        internal static readonly L2Service.RpcExceptionFilter Instance = new L2Service.RpcExceptionFilter();

        /// <summary>
        /// Returning null yields F# None, because FSharpOption represents None as null. Any
        /// RpcException, including a derived type, becomes Some, and every other exception becomes
        /// None, so this fits as a try/with pattern that handles only gRPC failures.
        /// </summary>
        public override global::Microsoft.FSharp.Core.FSharpOption<global::Grpc.Core.RpcException> Invoke(global::System.Exception exception){ if(exception is global::Grpc.Core.RpcException rpcException){ return FSharpOption<global::Grpc.Core.RpcException>.Some(rpcException);}return null;}
      }
      [Serializable]
      internal sealed class ClockCoreFilter : global::Microsoft.FSharp.Core.FSharpFunc<global::BraveBex.ClockSensor, Boolean>
      {
        [global::System.Diagnostics.DebuggerNonUserCode]
        internal ClockCoreFilter(){}
        internal static readonly L2Service.ClockCoreFilter Instance = new L2Service.ClockCoreFilter();

        /// <summary>
        /// Gives the same result as a ClockSensorMatcher built with SensorClockCpuCore, but as a
        /// stateless singleton with the type fixed in the code.
        /// </summary>
        public override bool Invoke(global::BraveBex.ClockSensor source){ return source.Type == global::BraveBex.SensorType.SensorClockCpuCore;}
      }
      [Serializable]
      internal sealed class ClockSensorSelector : global::Microsoft.FSharp.Core.FSharpFunc<global::BraveBex.ClockSensor, FSharpOption<double>>
      {
        [global::System.Diagnostics.DebuggerNonUserCode]
        internal ClockSensorSelector(){}
        internal static readonly L2Service.ClockSensorSelector Instance = new L2Service.ClockSensorSelector();

        /// <summary>
        /// Maps each clock sensor to whatever option RoundFiniteValue returns for its Value, so a
        /// sequence can be projected with a choose-style step.
        /// </summary>
        public override FSharpOption<double> Invoke(global::BraveBex.ClockSensor source){ return L2Service.RoundFiniteValue(source.Value);}
      }
    }
}

#pragma warning restore 1591
