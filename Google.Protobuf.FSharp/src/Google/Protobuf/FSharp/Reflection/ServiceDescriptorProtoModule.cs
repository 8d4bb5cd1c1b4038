/*
 * Exposes the defaults for ServiceDescriptorProto to F# code as module values. These are the
 * default instance, its parser, the name, method and options field numbers, and a codec for the
 * repeated method list. The codec's element type is MethodDescriptorProto, which links this module
 * to MethodDescriptorProtoModule. All values come straight from Descriptors.DescriptorDefaults.
 */
namespace Google.Protobuf.FSharp.Reflection {
  [global::Microsoft.FSharp.Core.CompilationMappingAttribute((global::Microsoft.FSharp.Core.SourceConstructFlags.Module))]
  public static class ServiceDescriptorProtoModule {
    /// <summary>
    /// Internal default ServiceDescriptorProto, stepped over by the debugger.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::Microsoft.FSharp.Core.CompilationMapping((global::Microsoft.FSharp.Core.SourceConstructFlags.Value))]
    internal static global::Google.Protobuf.FSharp.Reflection.ServiceDescriptorProto DefaultValue {
      get {
        return global::Descriptors.DescriptorDefaults.ServiceDescriptorProtoDefault;
      }
    }

    /// <summary>
    /// Shared ServiceDescriptorProto parser from DescriptorDefaults.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::Microsoft.FSharp.Core.CompilationMapping((global::Microsoft.FSharp.Core.SourceConstructFlags.Value))]
    public static global::Google.Protobuf.MessageParser<global::Google.Protobuf.FSharp.Reflection.ServiceDescriptorProto> Parser {
      get {
        return global::Descriptors.DescriptorDefaults.ServiceDescriptorProtoParserDefault;
      }
    }

    /// <summary>
    /// The name field number reads member 4. The method and options field numbers read members 5
    /// and 6.
    /// </summary>
    [global::Microsoft.FSharp.Core.CompilationMapping((global::Microsoft.FSharp.Core.SourceConstructFlags.Value))]
    public static int NameFieldNumber {
      get {
        return global::Descriptors.DescriptorDefaults.ServiceDescriptorProtoFieldNumber4;
      }
    }

    [global::Microsoft.FSharp.Core.CompilationMapping((global::Microsoft.FSharp.Core.SourceConstructFlags.Value))]
    public static int MethodFieldNumber {
      get {
        return global::Descriptors.DescriptorDefaults.ServiceDescriptorProtoFieldNumber5;
      }
    }

    [global::Microsoft.FSharp.Core.CompilationMapping((global::Microsoft.FSharp.Core.SourceConstructFlags.Value))]
    public static int OptionsFieldNumber {
      get {
        return global::Descriptors.DescriptorDefaults.ServiceDescriptorProtoFieldNumber6;
      }
    }

    /// <summary>
    /// FieldCodec that RepeatedField&lt;MethodDescriptorProto&gt; uses to read, write and size the
    /// service's method entries. Each element is handled as a whole MethodDescriptorProto message.
    /// </summary>
    [global::Microsoft.FSharp.Core.CompilationMapping((global::Microsoft.FSharp.Core.SourceConstructFlags.Value))]
    public static global::Google.Protobuf.FieldCodec<global::Google.Protobuf.FSharp.Reflection.MethodDescriptorProto> RepeatedMethodCodec {
      get {
        return global::Descriptors.DescriptorDefaults.MethodDescriptorProtoCodec2;
      }
    }
  }
}
