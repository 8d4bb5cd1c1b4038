/*
 * Supplies small constant values and gRPC message plumbing as F# function objects for the rest of
 * the protocol code. Ten stateless unit -> int functions return the fixed numbers 11 through 20,
 * and one unit -> string function fetches text from ResourceDecoder by a fixed integer key. For
 * each protocol message type there is a function object that hands out that type's Grpc.Core
 * Marshaller. Most types also get a static Serialize and Deserialize pair that passes the message
 * and the gRPC context to the shared RenvatoRpc helpers, with the deserializer also passing the
 * type's parser. Every function object is stateless, is exposed through a static Instance, and
 * does its work only when Invoke runs.
 */
using System;
using Grpc.Core;
using Microsoft.FSharp.Core;
using BraveBex;

namespace Renvato.Protocol;

internal static partial class DefaultFactories
{
    /// <summary>
    /// A stateless F# function value of type unit -&gt; int that yields 11. It has no fields, so
    /// the Serializable attribute needs nothing else for runtime serialization of the object to
    /// succeed.
    /// </summary>
    [Serializable]
    internal sealed class ElevenFunc : FSharpFunc<Unit, int>
    {
        /// <summary>
        /// The constructor is empty because there is no state to set up. Being internal, it still
        /// lets code in this assembly create more instances, and each of them behaves the same as
        /// Instance.
        /// </summary>
        internal ElevenFunc()
        {
        }

        /// <summary>
        /// Holds the one shared object. It is created once when the type is initialized, and
        /// because it holds no state, any number of callers can reuse it at the same time.
        /// </summary>
        internal static readonly ElevenFunc Instance = new ElevenFunc();

        /// <summary>
        /// The argument is never read, since unit carries no information. F# passes unit as null at
        /// runtime, so a C# caller can write ElevenFunc.Instance.Invoke(null) and get 11.
        /// </summary>
        public override int Invoke(Unit unit)
        {
            return 11;
        }
    }

    /// <summary>
    /// From here through TwentyFunc, each class repeats the ElevenFunc pattern, and the constant
    /// rises by one per class. This one returns 12.
    /// </summary>
    [Serializable]
    internal sealed class TwelveFunc : FSharpFunc<Unit, int>
    {
        internal TwelveFunc()
        {
        }

        internal static readonly TwelveFunc Instance = new TwelveFunc();

        public override int Invoke(Unit unit)
        {
            return 12;
        }
    }

    /// <summary>
    /// Same constant-function pattern, returning 13. Callers that need the number as an F# function
    /// value can pass Instance instead of building a closure.
    /// </summary>
    [Serializable]
    internal sealed class ThirteenFunc : FSharpFunc<Unit, int>
    {
        internal ThirteenFunc()
        {
        }

        internal static readonly ThirteenFunc Instance = new ThirteenFunc();

        public override int Invoke(Unit unit)
        {
            return 13;
        }
    }

    [Serializable]
    internal sealed class FourteenFunc : FSharpFunc<Unit, int>
    {
        internal FourteenFunc()
        {
        }

        internal static readonly FourteenFunc Instance = new FourteenFunc();

        public override int Invoke(Unit unit)
        {
            return 14;
        }
    }

    [Serializable]
    internal sealed class FifteenFunc : FSharpFunc<Unit, int>
    {
        internal FifteenFunc()
        {
        }

        internal static readonly FifteenFunc Instance = new FifteenFunc();

        public override int Invoke(Unit unit)
        {
            return 15;
        }
    }

    /// <summary>
    /// Returns 16, which is five above ElevenFunc's 11, following the one-step-per-class sequence.
    /// </summary>
    [Serializable]
    internal sealed class SixteenFunc : FSharpFunc<Unit, int>
    {
        internal SixteenFunc()
        {
        }

        internal static readonly SixteenFunc Instance = new SixteenFunc();

        public override int Invoke(Unit unit)
        {
            return 16;
        }
    }

    [Serializable]
    internal sealed class SeventeenFunc : FSharpFunc<Unit, int>
    {
        internal SeventeenFunc()
        {
        }

        internal static readonly SeventeenFunc Instance = new SeventeenFunc();

        public override int Invoke(Unit unit)
        {
            return 17;
        }
    }

    [Serializable]
    internal sealed class EighteenFunc : FSharpFunc<Unit, int>
    {
        internal EighteenFunc()
        {
        }

        internal static readonly EighteenFunc Instance = new EighteenFunc();

        public override int Invoke(Unit unit)
        {
            return 18;
        }
    }

    [Serializable]
    internal sealed class NineteenFunc : FSharpFunc<Unit, int>
    {
        internal NineteenFunc()
        {
        }

        internal static readonly NineteenFunc Instance = new NineteenFunc();

        public override int Invoke(Unit unit)
        {
            return 19;
        }
    }

    /// <summary>
    /// The last of the constant functions. Its Invoke returns 20, which is nine above ElevenFunc's
    /// 11.
    /// </summary>
    [Serializable]
    internal sealed class TwentyFunc : FSharpFunc<Unit, int>
    {
        internal TwentyFunc()
        {
        }

        internal static readonly TwentyFunc Instance = new TwentyFunc();

        public override int Invoke(Unit unit)
        {
            return 20;
        }
    }

    /// <summary>
    /// A unit -&gt; string function that defers a string lookup until it is invoked. Each Invoke
    /// makes a new call to ResourceDecoder.LookupString with the same fixed key. No result is
    /// stored in this object, so whether the text is cached is up to LookupString.
    /// </summary>
    [Serializable]
    internal sealed class LookupStringFunc : FSharpFunc<Unit, string>
    {
        internal LookupStringFunc()
        {
        }

        internal static readonly LookupStringFunc Instance = new LookupStringFunc();

        public override string Invoke(Unit unit)
        {
            // The integer key is handed over unchanged. Which text it resolves to, and what
            // happens if the key is unknown, is decided entirely inside ResourceDecoder.
            return ResourceDecoder.LookupString(-1293257209);
        }
    }

    /// <summary>
    /// A unit -&gt; Marshaller function for CrashCaptureStatusReply. It reads
    /// CrashCaptureStatusReplyMarshaller.Value at each Invoke rather than capturing it at
    /// construction, so building Instance does not touch the marshaller holder.
    /// </summary>
    [Serializable]
    internal sealed class CrashCaptureStatusReplyMarshallerFunc : FSharpFunc<Unit, Marshaller<CrashCaptureStatusReply>>
    {
        internal CrashCaptureStatusReplyMarshallerFunc()
        {
        }

        internal static readonly CrashCaptureStatusReplyMarshallerFunc Instance = new CrashCaptureStatusReplyMarshallerFunc();

        public override Marshaller<CrashCaptureStatusReply> Invoke(Unit unit)
        {
            // The result is whatever the holder's Value returns at call time. If that holder is
            // set up lazily, the first call here is the one that triggers it.
            return CrashCaptureStatusReplyMarshaller.Value;
        }
    }

    /// <summary>
    /// The signature matches the Action&lt;T, SerializationContext&gt; shape that Grpc.Core's
    /// Marshaller&lt;T&gt; constructor accepts for contextual serialization. The encoding and
    /// writing into the context are done by RenvatoRpc.__Helper_SerializeMessage.
    /// </summary>
    internal static class CrashCaptureStatusReplySerializer
    {
        internal static void Serialize(CrashCaptureStatusReply message, SerializationContext context)
        {
            // The generic argument fixes which message type the shared helper handles. The context
            // is passed through untouched, so the helper is responsible for completing the write.
            RenvatoRpc.__Helper_SerializeMessage<CrashCaptureStatusReply>(message, context);
        }
    }

    /// <summary>
    /// The signature matches the Func&lt;DeserializationContext, T&gt; shape that a Grpc.Core
    /// Marshaller&lt;T&gt; accepts for contextual deserialization. The parser passed in is what
    /// decides how the incoming bytes become a CrashCaptureStatusReply.
    /// </summary>
    internal static class CrashCaptureStatusReplyDeserializer
    {
        internal static CrashCaptureStatusReply Deserialize(DeserializationContext context)
        {
            // CrashCaptureStatusReplyParser.Value is read on each call, so every decode uses
            // whatever parser the holder returns at that moment.
            return RenvatoRpc.__Helper_DeserializeMessage<CrashCaptureStatusReply>(context, CrashCaptureStatusReplyParser.Value);
        }
    }

    /// <summary>
    /// The request counterpart of the reply plumbing above. From here on, each message type repeats
    /// the same three parts: a function object that reads its Marshaller holder, a Serialize that
    /// defers to the shared helper, and a Deserialize that passes the type's own parser.
    /// </summary>
    [Serializable]
    internal sealed class CrashCaptureStatusRequestMarshallerFunc : FSharpFunc<Unit, Marshaller<CrashCaptureStatusRequest>>
    {
        internal CrashCaptureStatusRequestMarshallerFunc()
        {
        }

        internal static readonly CrashCaptureStatusRequestMarshallerFunc Instance = new CrashCaptureStatusRequestMarshallerFunc();

        public override Marshaller<CrashCaptureStatusRequest> Invoke(Unit unit)
        {
            return CrashCaptureStatusRequestMarshaller.Value;
        }
    }

    internal static class CrashCaptureStatusRequestSerializer
    {
        internal static void Serialize(CrashCaptureStatusRequest message, SerializationContext context)
        {
            RenvatoRpc.__Helper_SerializeMessage<CrashCaptureStatusRequest>(message, context);
        }
    }

    internal static class CrashCaptureStatusRequestDeserializer
    {
        internal static CrashCaptureStatusRequest Deserialize(DeserializationContext context)
        {
            // Pairs the request type with CrashCaptureStatusRequestParser. A parser built for a
            // different message type would not match the generic argument given here.
            return RenvatoRpc.__Helper_DeserializeMessage<CrashCaptureStatusRequest>(context, CrashCaptureStatusRequestParser.Value);
        }
    }

    /// <summary>
    /// Supplies the CrashReportReply marshaller through the same unit -&gt; Marshaller shape,
    /// reading the holder only when invoked.
    /// </summary>
    [Serializable]
    internal sealed class CrashReportReplyMarshallerFunc : FSharpFunc<Unit, Marshaller<CrashReportReply>>
    {
        internal CrashReportReplyMarshallerFunc()
        {
        }

        internal static readonly CrashReportReplyMarshallerFunc Instance = new CrashReportReplyMarshallerFunc();

        public override Marshaller<CrashReportReply> Invoke(Unit unit)
        {
            return CrashReportReplyMarshaller.Value;
        }
    }

    internal static class CrashReportReplySerializer
    {
        internal static void Serialize(CrashReportReply message, SerializationContext context)
        {
            RenvatoRpc.__Helper_SerializeMessage<CrashReportReply>(message, context);
        }
    }

    internal static class CrashReportReplyDeserializer
    {
        internal static CrashReportReply Deserialize(DeserializationContext context)
        {
            return RenvatoRpc.__Helper_DeserializeMessage<CrashReportReply>(context, CrashReportReplyParser.Value);
        }
    }

    /// <summary>
    /// Request side of the crash report exchange. Its function object, serializer and deserializer
    /// mirror the CrashReportReply trio.
    /// </summary>
    [Serializable]
    internal sealed class CrashReportRequestMarshallerFunc : FSharpFunc<Unit, Marshaller<CrashReportRequest>>
    {
        internal CrashReportRequestMarshallerFunc()
        {
        }

        internal static readonly CrashReportRequestMarshallerFunc Instance = new CrashReportRequestMarshallerFunc();

        public override Marshaller<CrashReportRequest> Invoke(Unit unit)
        {
            return CrashReportRequestMarshaller.Value;
        }
    }

    internal static class CrashReportRequestSerializer
    {
        internal static void Serialize(CrashReportRequest message, SerializationContext context)
        {
            RenvatoRpc.__Helper_SerializeMessage<CrashReportRequest>(message, context);
        }
    }

    internal static class CrashReportRequestDeserializer
    {
        internal static CrashReportRequest Deserialize(DeserializationContext context)
        {
            return RenvatoRpc.__Helper_DeserializeMessage<CrashReportRequest>(context, CrashReportRequestParser.Value);
        }
    }

    /// <summary>
    /// Marshaller function for DeviceReply. This file defines no DeviceRequest counterpart.
    /// </summary>
    [Serializable]
    internal sealed class DeviceReplyMarshallerFunc : FSharpFunc<Unit, Marshaller<DeviceReply>>
    {
        internal DeviceReplyMarshallerFunc()
        {
        }

        internal static readonly DeviceReplyMarshallerFunc Instance = new DeviceReplyMarshallerFunc();

        public override Marshaller<DeviceReply> Invoke(Unit unit)
        {
            return DeviceReplyMarshaller.Value;
        }
    }

    internal static class DeviceReplySerializer
    {
        internal static void Serialize(DeviceReply message, SerializationContext context)
        {
            RenvatoRpc.__Helper_SerializeMessage<DeviceReply>(message, context);
        }
    }

    internal static class DeviceReplyDeserializer
    {
        internal static DeviceReply Deserialize(DeserializationContext context)
        {
            return RenvatoRpc.__Helper_DeserializeMessage<DeviceReply>(context, DeviceReplyParser.Value);
        }
    }

    /// <summary>
    /// Marshaller function for the BraveBex.Empty message. The type is written with its namespace
    /// throughout this file, although the BraveBex namespace is also imported.
    /// </summary>
    [Serializable]
    internal sealed class EmptyMarshallerFunc : FSharpFunc<Unit, Marshaller<BraveBex.Empty>>
    {
        internal EmptyMarshallerFunc()
        {
        }

        internal static readonly EmptyMarshallerFunc Instance = new EmptyMarshallerFunc();

        public override Marshaller<BraveBex.Empty> Invoke(Unit unit)
        {
            return EmptyMarshaller.Value;
        }
    }

    /// <summary>
    /// Encoder for BraveBex.Empty. The message may have no fields, but it still goes
    /// through the helper so its handling matches the other types.
    /// </summary>
    internal static class EmptySerializer
    {
        /// <summary>
        /// The message is passed on even when it carries no data, so the context receives whatever
        /// the helper writes for an empty message.
        /// </summary>
        internal static void Serialize(BraveBex.Empty message, SerializationContext context)
        {
            RenvatoRpc.__Helper_SerializeMessage<BraveBex.Empty>(message, context);
        }
    }

    /// <summary>
    /// Decoder for BraveBex.Empty, using EmptyParser.
    /// </summary>
    internal static class EmptyDeserializer
    {
        internal static BraveBex.Empty Deserialize(DeserializationContext context)
        {
            // EmptyParser.Value supplies the decoder, so an Empty reply is produced by the same
            // helper path as every other type.
            return RenvatoRpc.__Helper_DeserializeMessage<BraveBex.Empty>(context, EmptyParser.Value);
        }
    }

    /// <summary>
    /// Marshaller function for EventLogReply. Together with the request trio below, it covers both
    /// directions of the event log exchange.
    /// </summary>
    [Serializable]
    internal sealed class EventLogReplyMarshallerFunc : FSharpFunc<Unit, Marshaller<EventLogReply>>
    {
        internal EventLogReplyMarshallerFunc()
        {
        }

        internal static readonly EventLogReplyMarshallerFunc Instance = new EventLogReplyMarshallerFunc();

        public override Marshaller<EventLogReply> Invoke(Unit unit)
        {
            return EventLogReplyMarshaller.Value;
        }
    }

    internal static class EventLogReplySerializer
    {
        internal static void Serialize(EventLogReply message, SerializationContext context)
        {
            RenvatoRpc.__Helper_SerializeMessage<EventLogReply>(message, context);
        }
    }

    internal static class EventLogReplyDeserializer
    {
        internal static EventLogReply Deserialize(DeserializationContext context)
        {
            return RenvatoRpc.__Helper_DeserializeMessage<EventLogReply>(context, EventLogReplyParser.Value);
        }
    }

    [Serializable]
    internal sealed class EventLogRequestMarshallerFunc : FSharpFunc<Unit, Marshaller<EventLogRequest>>
    {
        internal EventLogRequestMarshallerFunc()
        {
        }

        internal static readonly EventLogRequestMarshallerFunc Instance = new EventLogRequestMarshallerFunc();

        public override Marshaller<EventLogRequest> Invoke(Unit unit)
        {
            return EventLogRequestMarshaller.Value;
        }
    }

    internal static class EventLogRequestSerializer
    {
        internal static void Serialize(EventLogRequest message, SerializationContext context)
        {
            RenvatoRpc.__Helper_SerializeMessage<EventLogRequest>(message, context);
        }
    }

    internal static class EventLogRequestDeserializer
    {
        internal static EventLogRequest Deserialize(DeserializationContext context)
        {
            return RenvatoRpc.__Helper_DeserializeMessage<EventLogRequest>(context, EventLogRequestParser.Value);
        }
    }

    /// <summary>
    /// Marshaller function for InstalledDriversReply. Like the other reply-only types in this file,
    /// it has no matching request type here.
    /// </summary>
    [Serializable]
    internal sealed class InstalledDriversReplyMarshallerFunc : FSharpFunc<Unit, Marshaller<InstalledDriversReply>>
    {
        internal InstalledDriversReplyMarshallerFunc()
        {
        }

        internal static readonly InstalledDriversReplyMarshallerFunc Instance = new InstalledDriversReplyMarshallerFunc();

        public override Marshaller<InstalledDriversReply> Invoke(Unit unit)
        {
            return InstalledDriversReplyMarshaller.Value;
        }
    }

    internal static class InstalledDriversReplySerializer
    {
        internal static void Serialize(InstalledDriversReply message, SerializationContext context)
        {
            RenvatoRpc.__Helper_SerializeMessage<InstalledDriversReply>(message, context);
        }
    }

    internal static class InstalledDriversReplyDeserializer
    {
        internal static InstalledDriversReply Deserialize(DeserializationContext context)
        {
            return RenvatoRpc.__Helper_DeserializeMessage<InstalledDriversReply>(context, InstalledDriversReplyParser.Value);
        }
    }

    /// <summary>
    /// Marshaller function for InstalledSoftwareReply. Its serializer and deserializer follow the
    /// same pattern as the types above.
    /// </summary>
    [Serializable]
    internal sealed class InstalledSoftwareReplyMarshallerFunc : FSharpFunc<Unit, Marshaller<InstalledSoftwareReply>>
    {
        internal InstalledSoftwareReplyMarshallerFunc()
        {
        }

        internal static readonly InstalledSoftwareReplyMarshallerFunc Instance = new InstalledSoftwareReplyMarshallerFunc();

        public override Marshaller<InstalledSoftwareReply> Invoke(Unit unit)
        {
            return InstalledSoftwareReplyMarshaller.Value;
        }
    }

    internal static class InstalledSoftwareReplySerializer
    {
        internal static void Serialize(InstalledSoftwareReply message, SerializationContext context)
        {
            RenvatoRpc.__Helper_SerializeMessage<InstalledSoftwareReply>(message, context);
        }
    }

    internal static class InstalledSoftwareReplyDeserializer
    {
        internal static InstalledSoftwareReply Deserialize(DeserializationContext context)
        {
            return RenvatoRpc.__Helper_DeserializeMessage<InstalledSoftwareReply>(context, InstalledSoftwareReplyParser.Value);
        }
    }

    /// <summary>
    /// Marshaller function for MetricsManagerConfigRequest. It is the only type in this file that
    /// is a request without a matching reply.
    /// </summary>
    [Serializable]
    internal sealed class MetricsManagerConfigRequestMarshallerFunc : FSharpFunc<Unit, Marshaller<MetricsManagerConfigRequest>>
    {
        internal MetricsManagerConfigRequestMarshallerFunc()
        {
        }

        internal static readonly MetricsManagerConfigRequestMarshallerFunc Instance = new MetricsManagerConfigRequestMarshallerFunc();

        public override Marshaller<MetricsManagerConfigRequest> Invoke(Unit unit)
        {
            return MetricsManagerConfigRequestMarshaller.Value;
        }
    }

    internal static class MetricsManagerConfigRequestSerializer
    {
        internal static void Serialize(MetricsManagerConfigRequest message, SerializationContext context)
        {
            RenvatoRpc.__Helper_SerializeMessage<MetricsManagerConfigRequest>(message, context);
        }
    }

    internal static class MetricsManagerConfigRequestDeserializer
    {
        internal static MetricsManagerConfigRequest Deserialize(DeserializationContext context)
        {
            return RenvatoRpc.__Helper_DeserializeMessage<MetricsManagerConfigRequest>(context, MetricsManagerConfigRequestParser.Value);
        }
    }

    /// <summary>
    /// Marshaller function for MetricsManagerStatusReply. It reads its holder at each Invoke, like
    /// every other marshaller function here.
    /// </summary>
    [Serializable]
    internal sealed class MetricsManagerStatusReplyMarshallerFunc : FSharpFunc<Unit, Marshaller<MetricsManagerStatusReply>>
    {
        internal MetricsManagerStatusReplyMarshallerFunc()
        {
        }

        internal static readonly MetricsManagerStatusReplyMarshallerFunc Instance = new MetricsManagerStatusReplyMarshallerFunc();

        public override Marshaller<MetricsManagerStatusReply> Invoke(Unit unit)
        {
            return MetricsManagerStatusReplyMarshaller.Value;
        }
    }

    internal static class MetricsManagerStatusReplySerializer
    {
        internal static void Serialize(MetricsManagerStatusReply message, SerializationContext context)
        {
            RenvatoRpc.__Helper_SerializeMessage<MetricsManagerStatusReply>(message, context);
        }
    }

    internal static class MetricsManagerStatusReplyDeserializer
    {
        internal static MetricsManagerStatusReply Deserialize(DeserializationContext context)
        {
            return RenvatoRpc.__Helper_DeserializeMessage<MetricsManagerStatusReply>(context, MetricsManagerStatusReplyParser.Value);
        }
    }

    /// <summary>
    /// Marshaller function for NetworkFiltersReply, followed by its serializer and deserializer
    /// pair.
    /// </summary>
    [Serializable]
    internal sealed class NetworkFiltersReplyMarshallerFunc : FSharpFunc<Unit, Marshaller<NetworkFiltersReply>>
    {
        internal NetworkFiltersReplyMarshallerFunc()
        {
        }

        internal static readonly NetworkFiltersReplyMarshallerFunc Instance = new NetworkFiltersReplyMarshallerFunc();

        public override Marshaller<NetworkFiltersReply> Invoke(Unit unit)
        {
            return NetworkFiltersReplyMarshaller.Value;
        }
    }

    internal static class NetworkFiltersReplySerializer
    {
        internal static void Serialize(NetworkFiltersReply message, SerializationContext context)
        {
            RenvatoRpc.__Helper_SerializeMessage<NetworkFiltersReply>(message, context);
        }
    }

    internal static class NetworkFiltersReplyDeserializer
    {
        internal static NetworkFiltersReply Deserialize(DeserializationContext context)
        {
            return RenvatoRpc.__Helper_DeserializeMessage<NetworkFiltersReply>(context, NetworkFiltersReplyParser.Value);
        }
    }

    /// <summary>
    /// Marshaller function for PowerTransitionCaptureStatusReply. Each Invoke returns
    /// PowerTransitionCaptureStatusReplyMarshaller.Value as read at call time.
    /// </summary>
    [Serializable]
    internal sealed class PowerTransitionCaptureStatusReplyMarshallerFunc : FSharpFunc<Unit, Marshaller<PowerTransitionCaptureStatusReply>>
    {
        internal PowerTransitionCaptureStatusReplyMarshallerFunc()
        {
        }

        internal static readonly PowerTransitionCaptureStatusReplyMarshallerFunc Instance = new PowerTransitionCaptureStatusReplyMarshallerFunc();

        public override Marshaller<PowerTransitionCaptureStatusReply> Invoke(Unit unit)
        {
            return PowerTransitionCaptureStatusReplyMarshaller.Value;
        }
    }
}
