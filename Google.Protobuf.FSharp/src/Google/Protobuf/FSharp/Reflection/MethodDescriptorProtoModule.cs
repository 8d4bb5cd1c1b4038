/*
 * Exposes the defaults for MethodDescriptorProto to F# code as module values. These are the
 * default instance, its parser, and the ints for the name, input type, output type, options and
 * two streaming fields. Each getter simply returns a Descriptors.DescriptorDefaults member,
 * suffixed 7 to 12 for the fields, so changing a value means changing it there.
 */
namespace Google.Protobuf.FSharp.Reflection {
  [global::Microsoft.FSharp.Core.CompilationMappingAttribute((global::Microsoft.FSharp.Core.SourceConstructFlags.Module))]
  public static class MethodDescriptorProtoModule {
    /// <summary>
    /// Internal default MethodDescriptorProto; DebuggerNonUserCode keeps the debugger out of the
    /// getter.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::Microsoft.FSharp.Core.CompilationMapping((global::Microsoft.FSharp.Core.SourceConstructFlags.Value))]
    internal static global::Google.Protobuf.FSharp.Reflection.MethodDescriptorProto DefaultValue {
      get {
        return global::Descriptors.DescriptorDefaults.MethodDescriptorProtoDefault;
      }
    }

    /// <summary>
    /// Parser for MethodDescriptorProto, shared through DescriptorDefaults.
    /// ServiceDescriptorProtoModule exposes a codec for repeated methods of this same type.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::Microsoft.FSharp.Core.CompilationMapping((global::Microsoft.FSharp.Core.SourceConstructFlags.Value))]
    public static global::Google.Protobuf.MessageParser<global::Google.Protobuf.FSharp.Reflection.MethodDescriptorProto> Parser {
      get {
        return global::Descriptors.DescriptorDefaults.MethodDescriptorProtoParserDefault;
      }
    }

    /// <summary>
    /// Field number for the method name, from member 7.
    /// </summary>
    [global::Microsoft.FSharp.Core.CompilationMapping((global::Microsoft.FSharp.Core.SourceConstructFlags.Value))]
    public static int NameFieldNumber {
      get {
        return global::Descriptors.DescriptorDefaults.MethodDescriptorProtoFieldNumber7;
      }
    }

    /// <summary>
    /// The input and output type field numbers read members 8 and 9. The options field number
    /// follows from member 10.
    /// </summary>
    [global::Microsoft.FSharp.Core.CompilationMapping((global::Microsoft.FSharp.Core.SourceConstructFlags.Value))]
    public static int InputTypeFieldNumber {
      get {
        return global::Descriptors.DescriptorDefaults.MethodDescriptorProtoFieldNumber8;
      }
    }

    [global::Microsoft.FSharp.Core.CompilationMapping((global::Microsoft.FSharp.Core.SourceConstructFlags.Value))]
    public static int OutputTypeFieldNumber {
      get {
        return global::Descriptors.DescriptorDefaults.MethodDescriptorProtoFieldNumber9;
      }
    }

    [global::Microsoft.FSharp.Core.CompilationMapping((global::Microsoft.FSharp.Core.SourceConstructFlags.Value))]
    public static int OptionsFieldNumber {
      get {
        return global::Descriptors.DescriptorDefaults.MethodDescriptorProtoFieldNumber10;
      }
    }

    /// <summary>
    /// The client and server streaming flag field numbers read members 11 and 12, the last two of
    /// this message.
    /// </summary>
    [global::Microsoft.FSharp.Core.CompilationMapping((global::Microsoft.FSharp.Core.SourceConstructFlags.Value))]
    public static int ClientStreamingFieldNumber {
      get {
        return global::Descriptors.DescriptorDefaults.MethodDescriptorProtoFieldNumber11;
      }
    }

    [global::Microsoft.FSharp.Core.CompilationMapping((global::Microsoft.FSharp.Core.SourceConstructFlags.Value))]
    public static int ServerStreamingFieldNumber {
      get {
        return global::Descriptors.DescriptorDefaults.MethodDescriptorProtoFieldNumber12;
      }
    }
  }
}
