/*
 * Provides the gRPC serialization glue for the BraveBex message types. For each type there is a
 * static Serialize/Deserialize pair that forwards to the generic RenvatoRpc helpers. For most
 * types there is also a singleton FSharpFunc from Unit that returns the matching Marshaller from
 * DefaultFactories. Deserializers hand the helper the type's parser read from a DefaultFactories
 * member, so reading needs those members to be usable by the time the first message arrives. Four
 * further FSharpFunc singletons produce the Grpc.Core Method descriptors for the SystemInfo,
 * SensorData, ServiceStatus and ProcessMetrics calls by calling the matching DefaultFactories
 * method, and the only fields are the readonly Instance singletons.
 */
namespace Renvato.Protocol
{
  internal static partial class DefaultFactories
  {
    /// <summary>
    /// Write side for PowerTransitionCaptureStatusReply. Serialize takes a message and a
    /// SerializationContext and returns void, which is the shape of the contextual serializer
    /// delegate that Grpc.Core.Marshaller accepts, so it can be passed as a method group.
    /// </summary>
    [global::System.Serializable]
    [global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Auto, CharSet = global::System.Runtime.InteropServices.CharSet.Auto)]
    [global::System.Runtime.CompilerServices.SpecialName]
    [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Closure)]
    internal static class PowerTransitionCaptureStatusReplySerializer
    {
      /// <summary>
      /// Message and context go to the helper untouched and nothing is checked here, so a null or
      /// half-filled message reaches the helper as it is and the helper alone decides the outcome.
      /// </summary>
      internal static void Serialize(global::BraveBex.PowerTransitionCaptureStatusReply message, global::Grpc.Core.SerializationContext context)
      {
        // Writes through the shared RenvatoRpc helper, so this message type is framed exactly as
        // every other type in this file. If one type's format changes without the others, client
        // and service stop understanding each other.
        global::BraveBex.RenvatoRpc.__Helper_SerializeMessage<global::BraveBex.PowerTransitionCaptureStatusReply>(message, context); 
      }
    }

    /// <summary>
    /// Read side paired with the serializer above. Deserialize has the
    /// Func&lt;DeserializationContext, T&gt; shape that Grpc.Core.Marshaller accepts for its
    /// contextual deserializer.
    /// </summary>
    [global::System.Serializable]
    [global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Auto, CharSet = global::System.Runtime.InteropServices.CharSet.Auto)]
    [global::System.Runtime.CompilerServices.SpecialName]
    [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Closure)]
    internal static class PowerTransitionCaptureStatusReplyDeserializer
    {
      /// <summary>
      /// The message is built from the payload in the context by giving the helper a parser. The
      /// parser is read through Value on every call, so this class keeps no copy of its own and
      /// adds no initialization order.
      /// </summary>
      internal static global::BraveBex.PowerTransitionCaptureStatusReply Deserialize(global::Grpc.Core.DeserializationContext context)
      {
        // The parser member here is PowerTransitionCaptureStatusParser. The helper's generic
        // argument PowerTransitionCaptureStatusReply fixes the result type, so that member's Value
        // must be something the compiler accepts as a parser for this type.
        return global::BraveBex.RenvatoRpc.__Helper_DeserializeMessage<global::BraveBex.PowerTransitionCaptureStatusReply>(context, global::Renvato.Protocol.DefaultFactories.PowerTransitionCaptureStatusParser.Value); 
      }
    }

    /// <summary>
    /// A function object from Unit to the PowerTransitionReply marshaller. Deriving from FSharpFunc
    /// lets F# code call it as an ordinary unit -&gt; Marshaller function, while C# reaches it
    /// through Instance.Invoke.
    /// </summary>
    [global::System.Serializable]
    internal sealed class PowerTransitionReplyMarshallerFactory : global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Core.Unit, global::Grpc.Core.Marshaller<global::BraveBex.PowerTransitionReply>>
    {
      /// <summary>
      /// Shared instance, created during type initialization. Invoke reads no instance state, so
      /// every instance behaves the same and reusing this one avoids extra allocations.
      /// </summary>
      internal static readonly global::Renvato.Protocol.DefaultFactories.PowerTransitionReplyMarshallerFactory Instance = new global::Renvato.Protocol.DefaultFactories.PowerTransitionReplyMarshallerFactory();

      /// <summary>
      /// DebuggerNonUserCode makes the debugger step over this empty constructor, which only runs
      /// the base FSharpFunc constructor.
      /// </summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      internal PowerTransitionReplyMarshallerFactory()
      { }

      /// <summary>
      /// The unit argument carries no data and is ignored. The result is
      /// DefaultFactories.PowerTransitionReplyMarshaller.Value as read at call time, and no
      /// marshaller is built inside this class.
      /// </summary>
      public override global::Grpc.Core.Marshaller<global::BraveBex.PowerTransitionReply> Invoke(global::Microsoft.FSharp.Core.Unit unit)
      {
        return global::Renvato.Protocol.DefaultFactories.PowerTransitionReplyMarshaller.Value; 
      }
    }

    /// <summary>
    /// Write side for PowerTransitionReply. Together with the deserializer below and the factory
    /// above, it forms the three-class pattern that repeats for each message type that follows.
    /// </summary>
    [global::System.Serializable]
    [global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Auto, CharSet = global::System.Runtime.InteropServices.CharSet.Auto)]
    [global::System.Runtime.CompilerServices.SpecialName]
    [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Closure)]
    internal static class PowerTransitionReplySerializer
    {
      /// <summary>
      /// The generic argument matches the parameter type. Passing it another message type would not
      /// compile, which keeps each serializer bound to exactly one message.
      /// </summary>
      internal static void Serialize(global::BraveBex.PowerTransitionReply message, global::Grpc.Core.SerializationContext context)
      {
        global::BraveBex.RenvatoRpc.__Helper_SerializeMessage<global::BraveBex.PowerTransitionReply>(message, context); 
      }
    }

    /// <summary>
    /// Read side for PowerTransitionReply, using the DefaultFactories.PowerTransitionReplyParser
    /// member.
    /// </summary>
    [global::System.Serializable]
    [global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Auto, CharSet = global::System.Runtime.InteropServices.CharSet.Auto)]
    [global::System.Runtime.CompilerServices.SpecialName]
    [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Closure)]
    internal static class PowerTransitionReplyDeserializer
    {
      /// <summary>
      /// Whatever the helper returns is passed back unchanged. For a malformed payload, the helper
      /// and parser decide whether to throw or return, and nothing here catches or wraps an
      /// exception.
      /// </summary>
      internal static global::BraveBex.PowerTransitionReply Deserialize(global::Grpc.Core.DeserializationContext context)
      {
        return global::BraveBex.RenvatoRpc.__Helper_DeserializeMessage<global::BraveBex.PowerTransitionReply>(context, global::Renvato.Protocol.DefaultFactories.PowerTransitionReplyParser.Value); 
      }
    }

    /// <summary>
    /// Request-type counterpart of the PowerTransitionReply factory. Keeping request and reply
    /// marshallers in separate singletons lets a caller fetch only the leg it needs.
    /// </summary>
    [global::System.Serializable]
    internal sealed class PowerTransitionRequestMarshallerFactory : global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Core.Unit, global::Grpc.Core.Marshaller<global::BraveBex.PowerTransitionRequest>>
    {
      /// <summary>
      /// Static readonly, so the reference cannot be swapped after type initialization. Code that
      /// captured Instance keeps seeing the same object.
      /// </summary>
      internal static readonly global::Renvato.Protocol.DefaultFactories.PowerTransitionRequestMarshallerFactory Instance = new global::Renvato.Protocol.DefaultFactories.PowerTransitionRequestMarshallerFactory();

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      internal PowerTransitionRequestMarshallerFactory()
      { }

      /// <summary>
      /// Invoke never touches its argument, and F# represents the unit value as null, so C# code
      /// can call Instance.Invoke(null) and get
      /// DefaultFactories.PowerTransitionRequestMarshaller.Value.
      /// </summary>
      public override global::Grpc.Core.Marshaller<global::BraveBex.PowerTransitionRequest> Invoke(global::Microsoft.FSharp.Core.Unit unit)
      {
        return global::Renvato.Protocol.DefaultFactories.PowerTransitionRequestMarshaller.Value; 
      }
    }

    /// <summary>
    /// Write side for PowerTransitionRequest.
    /// </summary>
    [global::System.Serializable]
    [global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Auto, CharSet = global::System.Runtime.InteropServices.CharSet.Auto)]
    [global::System.Runtime.CompilerServices.SpecialName]
    [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Closure)]
    internal static class PowerTransitionRequestSerializer
    {
      /// <summary>
      /// The return type is void, so the serialized output can only leave through the context
      /// passed in. Callers read it from what the context writes to, not from this method.
      /// </summary>
      internal static void Serialize(global::BraveBex.PowerTransitionRequest message, global::Grpc.Core.SerializationContext context)
      {
        global::BraveBex.RenvatoRpc.__Helper_SerializeMessage<global::BraveBex.PowerTransitionRequest>(message, context); 
      }
    }

    /// <summary>
    /// Read side for PowerTransitionRequest, parsing through
    /// DefaultFactories.PowerTransitionRequestParser.
    /// </summary>
    [global::System.Serializable]
    [global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Auto, CharSet = global::System.Runtime.InteropServices.CharSet.Auto)]
    [global::System.Runtime.CompilerServices.SpecialName]
    [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Closure)]
    internal static class PowerTransitionRequestDeserializer
    {
      /// <summary>
      /// If a different message type's parser were supplied, the type checker on the generic helper
      /// would reject it at build time. The parser member name and the type argument must therefore
      /// agree.
      /// </summary>
      internal static global::BraveBex.PowerTransitionRequest Deserialize(global::Grpc.Core.DeserializationContext context)
      {
        return global::BraveBex.RenvatoRpc.__Helper_DeserializeMessage<global::BraveBex.PowerTransitionRequest>(context, global::Renvato.Protocol.DefaultFactories.PowerTransitionRequestParser.Value); 
      }
    }

    /// <summary>
    /// ProcessMetricsReply is the response type of the Method that ProcessMetricsMethodFactory
    /// returns at the end of this class. This marshaller therefore matches that call's reply leg.
    /// </summary>
    [global::System.Serializable]
    internal sealed class ProcessMetricsReplyMarshallerFactory : global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Core.Unit, global::Grpc.Core.Marshaller<global::BraveBex.ProcessMetricsReply>>
    {
      internal static readonly global::Renvato.Protocol.DefaultFactories.ProcessMetricsReplyMarshallerFactory Instance = new global::Renvato.Protocol.DefaultFactories.ProcessMetricsReplyMarshallerFactory();

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      internal ProcessMetricsReplyMarshallerFactory()
      { }

      /// <summary>
      /// Returns DefaultFactories.ProcessMetricsReplyMarshaller.Value. Each call reads Value again,
      /// so if that member yields a cached object, every caller shares one marshaller.
      /// </summary>
      public override global::Grpc.Core.Marshaller<global::BraveBex.ProcessMetricsReply> Invoke(global::Microsoft.FSharp.Core.Unit unit)
      {
        return global::Renvato.Protocol.DefaultFactories.ProcessMetricsReplyMarshaller.Value; 
      }
    }

    /// <summary>
    /// Write side for ProcessMetricsReply, the reply leg of the ProcessMetrics call.
    /// </summary>
    [global::System.Serializable]
    [global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Auto, CharSet = global::System.Runtime.InteropServices.CharSet.Auto)]
    [global::System.Runtime.CompilerServices.SpecialName]
    [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Closure)]
    internal static class ProcessMetricsReplySerializer
    {
      /// <summary>
      /// Forwarding to the shared helper is what makes this type framed like every other type here.
      /// Changing the call for one type alone would break only that message's round trip.
      /// </summary>
      internal static void Serialize(global::BraveBex.ProcessMetricsReply message, global::Grpc.Core.SerializationContext context)
      {
        global::BraveBex.RenvatoRpc.__Helper_SerializeMessage<global::BraveBex.ProcessMetricsReply>(message, context); 
      }
    }

    /// <summary>
    /// Read side for ProcessMetricsReply.
    /// </summary>
    [global::System.Serializable]
    [global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Auto, CharSet = global::System.Runtime.InteropServices.CharSet.Auto)]
    [global::System.Runtime.CompilerServices.SpecialName]
    [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Closure)]
    internal static class ProcessMetricsReplyDeserializer
    {
      /// <summary>
      /// Example trace when used as a marshaller's deserializer: the incoming context is passed
      /// with ProcessMetricsReplyParser.Value to
      /// __Helper_DeserializeMessage&lt;ProcessMetricsReply&gt;, and the helper's result is
      /// returned directly to the caller.
      /// </summary>
      internal static global::BraveBex.ProcessMetricsReply Deserialize(global::Grpc.Core.DeserializationContext context)
      {
        return global::BraveBex.RenvatoRpc.__Helper_DeserializeMessage<global::BraveBex.ProcessMetricsReply>(context, global::Renvato.Protocol.DefaultFactories.ProcessMetricsReplyParser.Value); 
      }
    }

    /// <summary>
    /// ProcessMetricsRequest is the request type of the ProcessMetrics Method produced further
    /// down. This factory supplies the marshaller for the request leg of that call.
    /// </summary>
    [global::System.Serializable]
    internal sealed class ProcessMetricsRequestMarshallerFactory : global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Core.Unit, global::Grpc.Core.Marshaller<global::BraveBex.ProcessMetricsRequest>>
    {
      internal static readonly global::Renvato.Protocol.DefaultFactories.ProcessMetricsRequestMarshallerFactory Instance = new global::Renvato.Protocol.DefaultFactories.ProcessMetricsRequestMarshallerFactory();

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      internal ProcessMetricsRequestMarshallerFactory()
      { }

      /// <summary>
      /// The marshaller comes from DefaultFactories.ProcessMetricsRequestMarshaller.Value, the same
      /// source that any other code reading that member sees.
      /// </summary>
      public override global::Grpc.Core.Marshaller<global::BraveBex.ProcessMetricsRequest> Invoke(global::Microsoft.FSharp.Core.Unit unit)
      {
        return global::Renvato.Protocol.DefaultFactories.ProcessMetricsRequestMarshaller.Value; 
      }
    }

    /// <summary>
    /// Write side for ProcessMetricsRequest.
    /// </summary>
    [global::System.Serializable]
    [global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Auto, CharSet = global::System.Runtime.InteropServices.CharSet.Auto)]
    [global::System.Runtime.CompilerServices.SpecialName]
    [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Closure)]
    internal static class ProcessMetricsRequestSerializer
    {
      /// <summary>
      /// This is where the request leg of the ProcessMetrics call is turned into bytes when it is
      /// used as the marshaller's serializer.
      /// </summary>
      internal static void Serialize(global::BraveBex.ProcessMetricsRequest message, global::Grpc.Core.SerializationContext context)
      {
        global::BraveBex.RenvatoRpc.__Helper_SerializeMessage<global::BraveBex.ProcessMetricsRequest>(message, context); 
      }
    }

    /// <summary>
    /// Read side for ProcessMetricsRequest, using DefaultFactories.ProcessMetricsRequestParser.
    /// </summary>
    [global::System.Serializable]
    [global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Auto, CharSet = global::System.Runtime.InteropServices.CharSet.Auto)]
    [global::System.Runtime.CompilerServices.SpecialName]
    [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Closure)]
    internal static class ProcessMetricsRequestDeserializer
    {
      /// <summary>
      /// On the receiving side of a ProcessMetrics call, this rebuilds the request from the context
      /// before the call's handler can use it.
      /// </summary>
      internal static global::BraveBex.ProcessMetricsRequest Deserialize(global::Grpc.Core.DeserializationContext context)
      {
        return global::BraveBex.RenvatoRpc.__Helper_DeserializeMessage<global::BraveBex.ProcessMetricsRequest>(context, global::Renvato.Protocol.DefaultFactories.ProcessMetricsRequestParser.Value); 
      }
    }

    /// <summary>
    /// Marshaller factory for SecurityPolicyReply. It follows the same singleton-plus-Invoke
    /// pattern as the other factories.
    /// </summary>
    [global::System.Serializable]
    internal sealed class SecurityPolicyReplyMarshallerFactory : global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Core.Unit, global::Grpc.Core.Marshaller<global::BraveBex.SecurityPolicyReply>>
    {
      internal static readonly global::Renvato.Protocol.DefaultFactories.SecurityPolicyReplyMarshallerFactory Instance = new global::Renvato.Protocol.DefaultFactories.SecurityPolicyReplyMarshallerFactory();

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      internal SecurityPolicyReplyMarshallerFactory()
      { }

      /// <summary>
      /// Returns DefaultFactories.SecurityPolicyReplyMarshaller.Value and ignores the unit
      /// argument.
      /// </summary>
      public override global::Grpc.Core.Marshaller<global::BraveBex.SecurityPolicyReply> Invoke(global::Microsoft.FSharp.Core.Unit unit)
      {
        return global::Renvato.Protocol.DefaultFactories.SecurityPolicyReplyMarshaller.Value; 
      }
    }

    /// <summary>
    /// Write side for SecurityPolicyReply.
    /// </summary>
    [global::System.Serializable]
    [global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Auto, CharSet = global::System.Runtime.InteropServices.CharSet.Auto)]
    [global::System.Runtime.CompilerServices.SpecialName]
    [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Closure)]
    internal static class SecurityPolicyReplySerializer
    {
      internal static void Serialize(global::BraveBex.SecurityPolicyReply message, global::Grpc.Core.SerializationContext context)
      {
        global::BraveBex.RenvatoRpc.__Helper_SerializeMessage<global::BraveBex.SecurityPolicyReply>(message, context); 
      }
    }

    /// <summary>
    /// Read side for SecurityPolicyReply, parsing through
    /// DefaultFactories.SecurityPolicyReplyParser.
    /// </summary>
    [global::System.Serializable]
    [global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Auto, CharSet = global::System.Runtime.InteropServices.CharSet.Auto)]
    [global::System.Runtime.CompilerServices.SpecialName]
    [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Closure)]
    internal static class SecurityPolicyReplyDeserializer
    {
      /// <summary>
      /// The parser must be usable when this first runs. Its Value is read at call time, so a
      /// failure in that member shows up here and not when the class loads.
      /// </summary>
      internal static global::BraveBex.SecurityPolicyReply Deserialize(global::Grpc.Core.DeserializationContext context)
      {
        return global::BraveBex.RenvatoRpc.__Helper_DeserializeMessage<global::BraveBex.SecurityPolicyReply>(context, global::Renvato.Protocol.DefaultFactories.SecurityPolicyReplyParser.Value); 
      }
    }

    /// <summary>
    /// SensorDataReply is the response type of the Method from SensorDataMethodFactory below. This
    /// factory supplies the marshaller for that reply.
    /// </summary>
    [global::System.Serializable]
    internal sealed class SensorDataReplyMarshallerFactory : global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Core.Unit, global::Grpc.Core.Marshaller<global::BraveBex.SensorDataReply>>
    {
      internal static readonly global::Renvato.Protocol.DefaultFactories.SensorDataReplyMarshallerFactory Instance = new global::Renvato.Protocol.DefaultFactories.SensorDataReplyMarshallerFactory();

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      internal SensorDataReplyMarshallerFactory()
      { }

      /// <summary>
      /// Returns DefaultFactories.SensorDataReplyMarshaller.Value.
      /// </summary>
      public override global::Grpc.Core.Marshaller<global::BraveBex.SensorDataReply> Invoke(global::Microsoft.FSharp.Core.Unit unit)
      {
        return global::Renvato.Protocol.DefaultFactories.SensorDataReplyMarshaller.Value; 
      }
    }

    /// <summary>
    /// Write side for SensorDataReply.
    /// </summary>
    [global::System.Serializable]
    [global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Auto, CharSet = global::System.Runtime.InteropServices.CharSet.Auto)]
    [global::System.Runtime.CompilerServices.SpecialName]
    [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Closure)]
    internal static class SensorDataReplySerializer
    {
      internal static void Serialize(global::BraveBex.SensorDataReply message, global::Grpc.Core.SerializationContext context)
      {
        global::BraveBex.RenvatoRpc.__Helper_SerializeMessage<global::BraveBex.SensorDataReply>(message, context); 
      }
    }

    /// <summary>
    /// Read side for SensorDataReply.
    /// </summary>
    [global::System.Serializable]
    [global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Auto, CharSet = global::System.Runtime.InteropServices.CharSet.Auto)]
    [global::System.Runtime.CompilerServices.SpecialName]
    [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Closure)]
    internal static class SensorDataReplyDeserializer
    {
      /// <summary>
      /// Delegates to the helper with DefaultFactories.SensorDataReplyParser.Value. The pair with
      /// SensorDataReplySerializer must stay on the same helper family for the bytes to round-trip.
      /// </summary>
      internal static global::BraveBex.SensorDataReply Deserialize(global::Grpc.Core.DeserializationContext context)
      {
        return global::BraveBex.RenvatoRpc.__Helper_DeserializeMessage<global::BraveBex.SensorDataReply>(context, global::Renvato.Protocol.DefaultFactories.SensorDataReplyParser.Value); 
      }
    }

    /// <summary>
    /// Marshaller factory for SensorReply, a separate message type from SensorDataReply with its
    /// own serializer, deserializer and parser.
    /// </summary>
    [global::System.Serializable]
    internal sealed class SensorReplyMarshallerFactory : global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Core.Unit, global::Grpc.Core.Marshaller<global::BraveBex.SensorReply>>
    {
      internal static readonly global::Renvato.Protocol.DefaultFactories.SensorReplyMarshallerFactory Instance = new global::Renvato.Protocol.DefaultFactories.SensorReplyMarshallerFactory();

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      internal SensorReplyMarshallerFactory()
      { }

      /// <summary>
      /// Returns DefaultFactories.SensorReplyMarshaller.Value. Confusing it with
      /// SensorDataReplyMarshaller would not compile, because the Marshaller generic types differ.
      /// </summary>
      public override global::Grpc.Core.Marshaller<global::BraveBex.SensorReply> Invoke(global::Microsoft.FSharp.Core.Unit unit)
      {
        return global::Renvato.Protocol.DefaultFactories.SensorReplyMarshaller.Value; 
      }
    }

    /// <summary>
    /// Write side for SensorReply.
    /// </summary>
    [global::System.Serializable]
    [global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Auto, CharSet = global::System.Runtime.InteropServices.CharSet.Auto)]
    [global::System.Runtime.CompilerServices.SpecialName]
    [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Closure)]
    internal static class SensorReplySerializer
    {
      internal static void Serialize(global::BraveBex.SensorReply message, global::Grpc.Core.SerializationContext context)
      {
        global::BraveBex.RenvatoRpc.__Helper_SerializeMessage<global::BraveBex.SensorReply>(message, context); 
      }
    }

    /// <summary>
    /// Read side for SensorReply, using DefaultFactories.SensorReplyParser.
    /// </summary>
    [global::System.Serializable]
    [global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Auto, CharSet = global::System.Runtime.InteropServices.CharSet.Auto)]
    [global::System.Runtime.CompilerServices.SpecialName]
    [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Closure)]
    internal static class SensorReplyDeserializer
    {
      internal static global::BraveBex.SensorReply Deserialize(global::Grpc.Core.DeserializationContext context)
      {
        return global::BraveBex.RenvatoRpc.__Helper_DeserializeMessage<global::BraveBex.SensorReply>(context, global::Renvato.Protocol.DefaultFactories.SensorReplyParser.Value); 
      }
    }

    /// <summary>
    /// ServiceStatusReply is the response type of the Method from ServiceStatusMethodFactory below,
    /// so this is the marshaller for that call's reply.
    /// </summary>
    [global::System.Serializable]
    internal sealed class ServiceStatusReplyMarshallerFactory : global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Core.Unit, global::Grpc.Core.Marshaller<global::BraveBex.ServiceStatusReply>>
    {
      internal static readonly global::Renvato.Protocol.DefaultFactories.ServiceStatusReplyMarshallerFactory Instance = new global::Renvato.Protocol.DefaultFactories.ServiceStatusReplyMarshallerFactory();

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      internal ServiceStatusReplyMarshallerFactory()
      { }

      /// <summary>
      /// Returns DefaultFactories.ServiceStatusReplyMarshaller.Value.
      /// </summary>
      public override global::Grpc.Core.Marshaller<global::BraveBex.ServiceStatusReply> Invoke(global::Microsoft.FSharp.Core.Unit unit)
      {
        return global::Renvato.Protocol.DefaultFactories.ServiceStatusReplyMarshaller.Value; 
      }
    }

    /// <summary>
    /// Write side for ServiceStatusReply.
    /// </summary>
    [global::System.Serializable]
    [global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Auto, CharSet = global::System.Runtime.InteropServices.CharSet.Auto)]
    [global::System.Runtime.CompilerServices.SpecialName]
    [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Closure)]
    internal static class ServiceStatusReplySerializer
    {
      internal static void Serialize(global::BraveBex.ServiceStatusReply message, global::Grpc.Core.SerializationContext context)
      {
        global::BraveBex.RenvatoRpc.__Helper_SerializeMessage<global::BraveBex.ServiceStatusReply>(message, context); 
      }
    }

    /// <summary>
    /// Read side for ServiceStatusReply.
    /// </summary>
    [global::System.Serializable]
    [global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Auto, CharSet = global::System.Runtime.InteropServices.CharSet.Auto)]
    [global::System.Runtime.CompilerServices.SpecialName]
    [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Closure)]
    internal static class ServiceStatusReplyDeserializer
    {
      /// <summary>
      /// Passes the context with ServiceStatusReplyParser.Value to the helper and returns its
      /// result. Nothing is cached between calls, so concurrent calls share only what the parser
      /// member itself shares.
      /// </summary>
      internal static global::BraveBex.ServiceStatusReply Deserialize(global::Grpc.Core.DeserializationContext context)
      {
        return global::BraveBex.RenvatoRpc.__Helper_DeserializeMessage<global::BraveBex.ServiceStatusReply>(context, global::Renvato.Protocol.DefaultFactories.ServiceStatusReplyParser.Value); 
      }
    }

    /// <summary>
    /// Marshaller factory for SetCrashCaptureRequest.
    /// </summary>
    [global::System.Serializable]
    internal sealed class SetCrashCaptureRequestMarshallerFactory : global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Core.Unit, global::Grpc.Core.Marshaller<global::BraveBex.SetCrashCaptureRequest>>
    {
      internal static readonly global::Renvato.Protocol.DefaultFactories.SetCrashCaptureRequestMarshallerFactory Instance = new global::Renvato.Protocol.DefaultFactories.SetCrashCaptureRequestMarshallerFactory();

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      internal SetCrashCaptureRequestMarshallerFactory()
      { }

      /// <summary>
      /// Returns DefaultFactories.SetCrashCaptureRequestMarshaller.Value.
      /// </summary>
      public override global::Grpc.Core.Marshaller<global::BraveBex.SetCrashCaptureRequest> Invoke(global::Microsoft.FSharp.Core.Unit unit)
      {
        return global::Renvato.Protocol.DefaultFactories.SetCrashCaptureRequestMarshaller.Value; 
      }
    }

    /// <summary>
    /// Write side for SetCrashCaptureRequest.
    /// </summary>
    [global::System.Serializable]
    [global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Auto, CharSet = global::System.Runtime.InteropServices.CharSet.Auto)]
    [global::System.Runtime.CompilerServices.SpecialName]
    [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Closure)]
    internal static class SetCrashCaptureRequestSerializer
    {
      internal static void Serialize(global::BraveBex.SetCrashCaptureRequest message, global::Grpc.Core.SerializationContext context)
      {
        global::BraveBex.RenvatoRpc.__Helper_SerializeMessage<global::BraveBex.SetCrashCaptureRequest>(message, context); 
      }
    }

    /// <summary>
    /// Read side for SetCrashCaptureRequest, parsing through
    /// DefaultFactories.SetCrashCaptureRequestParser.
    /// </summary>
    [global::System.Serializable]
    [global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Auto, CharSet = global::System.Runtime.InteropServices.CharSet.Auto)]
    [global::System.Runtime.CompilerServices.SpecialName]
    [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Closure)]
    internal static class SetCrashCaptureRequestDeserializer
    {
      internal static global::BraveBex.SetCrashCaptureRequest Deserialize(global::Grpc.Core.DeserializationContext context)
      {
        return global::BraveBex.RenvatoRpc.__Helper_DeserializeMessage<global::BraveBex.SetCrashCaptureRequest>(context, global::Renvato.Protocol.DefaultFactories.SetCrashCaptureRequestParser.Value); 
      }
    }

    /// <summary>
    /// Marshaller factory for SetPowerTransitionCaptureRequest.
    /// </summary>
    [global::System.Serializable]
    internal sealed class SetPowerTransitionCaptureRequestMarshallerFactory : global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Core.Unit, global::Grpc.Core.Marshaller<global::BraveBex.SetPowerTransitionCaptureRequest>>
    {
      internal static readonly global::Renvato.Protocol.DefaultFactories.SetPowerTransitionCaptureRequestMarshallerFactory Instance = new global::Renvato.Protocol.DefaultFactories.SetPowerTransitionCaptureRequestMarshallerFactory();

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      internal SetPowerTransitionCaptureRequestMarshallerFactory()
      { }

      /// <summary>
      /// Returns DefaultFactories.SetPowerTransitionCaptureRequestMarshaller.Value, with the unit
      /// argument unused.
      /// </summary>
      public override global::Grpc.Core.Marshaller<global::BraveBex.SetPowerTransitionCaptureRequest> Invoke(global::Microsoft.FSharp.Core.Unit unit)
      {
        return global::Renvato.Protocol.DefaultFactories.SetPowerTransitionCaptureRequestMarshaller.Value; 
      }
    }

    /// <summary>
    /// Write side for SetPowerTransitionCaptureRequest.
    /// </summary>
    [global::System.Serializable]
    [global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Auto, CharSet = global::System.Runtime.InteropServices.CharSet.Auto)]
    [global::System.Runtime.CompilerServices.SpecialName]
    [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Closure)]
    internal static class SetPowerTransitionCaptureRequestSerializer
    {
      internal static void Serialize(global::BraveBex.SetPowerTransitionCaptureRequest message, global::Grpc.Core.SerializationContext context)
      {
        global::BraveBex.RenvatoRpc.__Helper_SerializeMessage<global::BraveBex.SetPowerTransitionCaptureRequest>(message, context); 
      }
    }

    /// <summary>
    /// Read side for SetPowerTransitionCaptureRequest.
    /// </summary>
    [global::System.Serializable]
    [global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Auto, CharSet = global::System.Runtime.InteropServices.CharSet.Auto)]
    [global::System.Runtime.CompilerServices.SpecialName]
    [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Closure)]
    internal static class SetPowerTransitionCaptureRequestDeserializer
    {
      /// <summary>
      /// Uses DefaultFactories.SetPowerTransitionCaptureRequestParser.Value. That parser must
      /// produce the same type named in the helper's generic argument.
      /// </summary>
      internal static global::BraveBex.SetPowerTransitionCaptureRequest Deserialize(global::Grpc.Core.DeserializationContext context)
      {
        return global::BraveBex.RenvatoRpc.__Helper_DeserializeMessage<global::BraveBex.SetPowerTransitionCaptureRequest>(context, global::Renvato.Protocol.DefaultFactories.SetPowerTransitionCaptureRequestParser.Value); 
      }
    }

    /// <summary>
    /// SystemInfoReply is the response type of the Method from SystemInfoMethodFactory below. This
    /// factory supplies that reply's marshaller.
    /// </summary>
    [global::System.Serializable]
    internal sealed class SystemInfoReplyMarshallerFactory : global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Core.Unit, global::Grpc.Core.Marshaller<global::BraveBex.SystemInfoReply>>
    {
      internal static readonly global::Renvato.Protocol.DefaultFactories.SystemInfoReplyMarshallerFactory Instance = new global::Renvato.Protocol.DefaultFactories.SystemInfoReplyMarshallerFactory();

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      internal SystemInfoReplyMarshallerFactory()
      { }

      /// <summary>
      /// Returns DefaultFactories.SystemInfoReplyMarshaller.Value.
      /// </summary>
      public override global::Grpc.Core.Marshaller<global::BraveBex.SystemInfoReply> Invoke(global::Microsoft.FSharp.Core.Unit unit)
      {
        return global::Renvato.Protocol.DefaultFactories.SystemInfoReplyMarshaller.Value; 
      }
    }

    /// <summary>
    /// Write side for SystemInfoReply.
    /// </summary>
    [global::System.Serializable]
    [global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Auto, CharSet = global::System.Runtime.InteropServices.CharSet.Auto)]
    [global::System.Runtime.CompilerServices.SpecialName]
    [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Closure)]
    internal static class SystemInfoReplySerializer
    {
      internal static void Serialize(global::BraveBex.SystemInfoReply message, global::Grpc.Core.SerializationContext context)
      {
        global::BraveBex.RenvatoRpc.__Helper_SerializeMessage<global::BraveBex.SystemInfoReply>(message, context); 
      }
    }

    /// <summary>
    /// Read side for SystemInfoReply, using DefaultFactories.SystemInfoReplyParser.
    /// </summary>
    [global::System.Serializable]
    [global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Auto, CharSet = global::System.Runtime.InteropServices.CharSet.Auto)]
    [global::System.Runtime.CompilerServices.SpecialName]
    [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Closure)]
    internal static class SystemInfoReplyDeserializer
    {
      internal static global::BraveBex.SystemInfoReply Deserialize(global::Grpc.Core.DeserializationContext context)
      {
        return global::BraveBex.RenvatoRpc.__Helper_DeserializeMessage<global::BraveBex.SystemInfoReply>(context, global::Renvato.Protocol.DefaultFactories.SystemInfoReplyParser.Value); 
      }
    }

    /// <summary>
    /// Marshaller factory for TracertRequest.
    /// </summary>
    [global::System.Serializable]
    internal sealed class TracertRequestMarshallerFactory : global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Core.Unit, global::Grpc.Core.Marshaller<global::BraveBex.TracertRequest>>
    {
      internal static readonly global::Renvato.Protocol.DefaultFactories.TracertRequestMarshallerFactory Instance = new global::Renvato.Protocol.DefaultFactories.TracertRequestMarshallerFactory();

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      internal TracertRequestMarshallerFactory()
      { }

      /// <summary>
      /// Returns DefaultFactories.TracertRequestMarshaller.Value.
      /// </summary>
      public override global::Grpc.Core.Marshaller<global::BraveBex.TracertRequest> Invoke(global::Microsoft.FSharp.Core.Unit unit)
      {
        return global::Renvato.Protocol.DefaultFactories.TracertRequestMarshaller.Value; 
      }
    }

    /// <summary>
    /// Write side for TracertRequest.
    /// </summary>
    [global::System.Serializable]
    [global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Auto, CharSet = global::System.Runtime.InteropServices.CharSet.Auto)]
    [global::System.Runtime.CompilerServices.SpecialName]
    [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Closure)]
    internal static class TracertRequestSerializer
    {
      internal static void Serialize(global::BraveBex.TracertRequest message, global::Grpc.Core.SerializationContext context)
      {
        global::BraveBex.RenvatoRpc.__Helper_SerializeMessage<global::BraveBex.TracertRequest>(message, context); 
      }
    }

    /// <summary>
    /// Read side for TracertRequest, parsing through DefaultFactories.TracertRequestParser.
    /// </summary>
    [global::System.Serializable]
    [global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Auto, CharSet = global::System.Runtime.InteropServices.CharSet.Auto)]
    [global::System.Runtime.CompilerServices.SpecialName]
    [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Closure)]
    internal static class TracertRequestDeserializer
    {
      internal static global::BraveBex.TracertRequest Deserialize(global::Grpc.Core.DeserializationContext context)
      {
        return global::BraveBex.RenvatoRpc.__Helper_DeserializeMessage<global::BraveBex.TracertRequest>(context, global::Renvato.Protocol.DefaultFactories.TracertRequestParser.Value); 
      }
    }

    /// <summary>
    /// Marshaller factory for TracertUpdate, which has its own marshaller, parser and serializer
    /// pair separate from TracertRequest.
    /// </summary>
    [global::System.Serializable]
    internal sealed class TracertUpdateMarshallerFactory : global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Core.Unit, global::Grpc.Core.Marshaller<global::BraveBex.TracertUpdate>>
    {
      internal static readonly global::Renvato.Protocol.DefaultFactories.TracertUpdateMarshallerFactory Instance = new global::Renvato.Protocol.DefaultFactories.TracertUpdateMarshallerFactory();

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      internal TracertUpdateMarshallerFactory()
      { }

      /// <summary>
      /// Returns DefaultFactories.TracertUpdateMarshaller.Value.
      /// </summary>
      public override global::Grpc.Core.Marshaller<global::BraveBex.TracertUpdate> Invoke(global::Microsoft.FSharp.Core.Unit unit)
      {
        return global::Renvato.Protocol.DefaultFactories.TracertUpdateMarshaller.Value; 
      }
    }

    /// <summary>
    /// Write side for TracertUpdate.
    /// </summary>
    [global::System.Serializable]
    [global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Auto, CharSet = global::System.Runtime.InteropServices.CharSet.Auto)]
    [global::System.Runtime.CompilerServices.SpecialName]
    [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Closure)]
    internal static class TracertUpdateSerializer
    {
      /// <summary>
      /// The same helper call applies no matter how many TracertUpdate messages a caller sends.
      /// Each call serializes exactly one message into the context it receives.
      /// </summary>
      internal static void Serialize(global::BraveBex.TracertUpdate message, global::Grpc.Core.SerializationContext context)
      {
        global::BraveBex.RenvatoRpc.__Helper_SerializeMessage<global::BraveBex.TracertUpdate>(message, context); 
      }
    }

    /// <summary>
    /// Read side for TracertUpdate.
    /// </summary>
    [global::System.Serializable]
    [global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Auto, CharSet = global::System.Runtime.InteropServices.CharSet.Auto)]
    [global::System.Runtime.CompilerServices.SpecialName]
    [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Closure)]
    internal static class TracertUpdateDeserializer
    {
      /// <summary>
      /// Each call reads one TracertUpdate from one context. Reading several in a row means calling
      /// this once per context.
      /// </summary>
      internal static global::BraveBex.TracertUpdate Deserialize(global::Grpc.Core.DeserializationContext context)
      {
        return global::BraveBex.RenvatoRpc.__Helper_DeserializeMessage<global::BraveBex.TracertUpdate>(context, global::Renvato.Protocol.DefaultFactories.TracertUpdateParser.Value); 
      }
    }

    /// <summary>
    /// Marshaller factory for WarrantyInfoReply, the last of the message-type factories.
    /// </summary>
    [global::System.Serializable]
    internal sealed class WarrantyInfoReplyMarshallerFactory : global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Core.Unit, global::Grpc.Core.Marshaller<global::BraveBex.WarrantyInfoReply>>
    {
      internal static readonly global::Renvato.Protocol.DefaultFactories.WarrantyInfoReplyMarshallerFactory Instance = new global::Renvato.Protocol.DefaultFactories.WarrantyInfoReplyMarshallerFactory();

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      internal WarrantyInfoReplyMarshallerFactory()
      { }

      /// <summary>
      /// Returns DefaultFactories.WarrantyInfoReplyMarshaller.Value.
      /// </summary>
      public override global::Grpc.Core.Marshaller<global::BraveBex.WarrantyInfoReply> Invoke(global::Microsoft.FSharp.Core.Unit unit)
      {
        return global::Renvato.Protocol.DefaultFactories.WarrantyInfoReplyMarshaller.Value; 
      }
    }

    /// <summary>
    /// Write side for WarrantyInfoReply.
    /// </summary>
    [global::System.Serializable]
    [global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Auto, CharSet = global::System.Runtime.InteropServices.CharSet.Auto)]
    [global::System.Runtime.CompilerServices.SpecialName]
    [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Closure)]
    internal static class WarrantyInfoReplySerializer
    {
      internal static void Serialize(global::BraveBex.WarrantyInfoReply message, global::Grpc.Core.SerializationContext context)
      {
        global::BraveBex.RenvatoRpc.__Helper_SerializeMessage<global::BraveBex.WarrantyInfoReply>(message, context); 
      }
    }

    /// <summary>
    /// Read side for WarrantyInfoReply, using DefaultFactories.WarrantyInfoReplyParser.
    /// </summary>
    [global::System.Serializable]
    [global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Auto, CharSet = global::System.Runtime.InteropServices.CharSet.Auto)]
    [global::System.Runtime.CompilerServices.SpecialName]
    [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Closure)]
    internal static class WarrantyInfoReplyDeserializer
    {
      internal static global::BraveBex.WarrantyInfoReply Deserialize(global::Grpc.Core.DeserializationContext context)
      {
        return global::BraveBex.RenvatoRpc.__Helper_DeserializeMessage<global::BraveBex.WarrantyInfoReply>(context, global::Renvato.Protocol.DefaultFactories.WarrantyInfoReplyParser.Value); 
      }
    }

    /// <summary>
    /// Producer of the SystemInfo call descriptor. Method&lt;Empty, SystemInfoReply&gt; pairs an
    /// Empty request with a SystemInfoReply response, so its reply leg matches the SystemInfoReply
    /// marshaller factory above.
    /// </summary>
    [global::System.Serializable]
    internal sealed class SystemInfoMethodFactory : global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Core.Unit, global::Grpc.Core.Method<global::BraveBex.Empty, global::BraveBex.SystemInfoReply>>
    {
      internal static readonly global::Renvato.Protocol.DefaultFactories.SystemInfoMethodFactory Instance = new global::Renvato.Protocol.DefaultFactories.SystemInfoMethodFactory();

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      internal SystemInfoMethodFactory()
      { }

      /// <summary>
      /// Calls DefaultFactories.SystemInfoMethod() on every Invoke instead of reading a stored
      /// Value as the marshaller factories do. Whether callers share one Method object depends on
      /// that method.
      /// </summary>
      public override global::Grpc.Core.Method<global::BraveBex.Empty, global::BraveBex.SystemInfoReply> Invoke(global::Microsoft.FSharp.Core.Unit unit)
      {
        return global::Renvato.Protocol.DefaultFactories.SystemInfoMethod(); 
      }
    }

    /// <summary>
    /// Producer of the SensorData call descriptor: an Empty request with a SensorDataReply
    /// response.
    /// </summary>
    [global::System.Serializable]
    internal sealed class SensorDataMethodFactory : global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Core.Unit, global::Grpc.Core.Method<global::BraveBex.Empty, global::BraveBex.SensorDataReply>>
    {
      internal static readonly global::Renvato.Protocol.DefaultFactories.SensorDataMethodFactory Instance = new global::Renvato.Protocol.DefaultFactories.SensorDataMethodFactory();

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      internal SensorDataMethodFactory()
      { }

      /// <summary>
      /// Delegates to DefaultFactories.SensorDataMethod() on each call, with the unit argument
      /// unused.
      /// </summary>
      public override global::Grpc.Core.Method<global::BraveBex.Empty, global::BraveBex.SensorDataReply> Invoke(global::Microsoft.FSharp.Core.Unit unit)
      {
        return global::Renvato.Protocol.DefaultFactories.SensorDataMethod(); 
      }
    }

    /// <summary>
    /// Producer of the ServiceStatus call descriptor: an Empty request with a ServiceStatusReply
    /// response.
    /// </summary>
    [global::System.Serializable]
    internal sealed class ServiceStatusMethodFactory : global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Core.Unit, global::Grpc.Core.Method<global::BraveBex.Empty, global::BraveBex.ServiceStatusReply>>
    {
      internal static readonly global::Renvato.Protocol.DefaultFactories.ServiceStatusMethodFactory Instance = new global::Renvato.Protocol.DefaultFactories.ServiceStatusMethodFactory();

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      internal ServiceStatusMethodFactory()
      { }

      /// <summary>
      /// Delegates to DefaultFactories.ServiceStatusMethod() on each call.
      /// </summary>
      public override global::Grpc.Core.Method<global::BraveBex.Empty, global::BraveBex.ServiceStatusReply> Invoke(global::Microsoft.FSharp.Core.Unit unit)
      {
        return global::Renvato.Protocol.DefaultFactories.ServiceStatusMethod(); 
      }
    }

    /// <summary>
    /// Producer of the ProcessMetrics call descriptor. It is the only one of the four whose request
    /// type is not Empty: it takes ProcessMetricsRequest and returns ProcessMetricsReply, whose
    /// marshaller factories appear above.
    /// </summary>
    [global::System.Serializable]
    internal sealed class ProcessMetricsMethodFactory : global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Core.Unit, global::Grpc.Core.Method<global::BraveBex.ProcessMetricsRequest, global::BraveBex.ProcessMetricsReply>>
    {
      internal static readonly global::Renvato.Protocol.DefaultFactories.ProcessMetricsMethodFactory Instance = new global::Renvato.Protocol.DefaultFactories.ProcessMetricsMethodFactory();

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      internal ProcessMetricsMethodFactory()
      { }

      /// <summary>
      /// Delegates to DefaultFactories.ProcessMetricsMethod(). The Method's generic types must
      /// match both ProcessMetrics marshallers, or the descriptor cannot be built with them.
      /// </summary>
      public override global::Grpc.Core.Method<global::BraveBex.ProcessMetricsRequest, global::BraveBex.ProcessMetricsReply> Invoke(global::Microsoft.FSharp.Core.Unit unit)
      {
        return global::Renvato.Protocol.DefaultFactories.ProcessMetricsMethod(); 
      }
    }
  }
}
