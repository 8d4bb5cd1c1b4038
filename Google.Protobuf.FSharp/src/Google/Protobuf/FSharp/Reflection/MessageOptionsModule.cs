/*
 * Exposes the defaults for MessageOptions to F# code as module values. These are the default
 * instance, its parser, five field numbers and the codec for its repeated uninterpreted options.
 * Every getter returns a Descriptors.DescriptorDefaults member as is, with no state or logic of
 * its own.
 */
namespace Google.Protobuf.FSharp.Reflection {
  [global::Microsoft.FSharp.Core.CompilationMappingAttribute((global::Microsoft.FSharp.Core.SourceConstructFlags.Module))]
  public static class MessageOptionsModule {
    /// <summary>
    /// Internal default MessageOptions instance, stepped over by the debugger.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::Microsoft.FSharp.Core.CompilationMapping((global::Microsoft.FSharp.Core.SourceConstructFlags.Value))]
    internal static global::Google.Protobuf.FSharp.Reflection.MessageOptions DefaultValue {
      get {
        return global::Descriptors.DescriptorDefaults.MessageOptionsDefault;
      }
    }

    /// <summary>
    /// Shared MessageOptions parser taken from DescriptorDefaults.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::Microsoft.FSharp.Core.CompilationMapping((global::Microsoft.FSharp.Core.SourceConstructFlags.Value))]
    public static global::Google.Protobuf.MessageParser<global::Google.Protobuf.FSharp.Reflection.MessageOptions> Parser {
      get {
        return global::Descriptors.DescriptorDefaults.MessageOptionsParserDefault;
      }
    }

    /// <summary>
    /// The field numbers for message_set_wire_format and no_standard_descriptor_accessor read
    /// DescriptorDefaults members 6 and 7.
    /// </summary>
    [global::Microsoft.FSharp.Core.CompilationMapping((global::Microsoft.FSharp.Core.SourceConstructFlags.Value))]
    public static int MessageSetWireFormatFieldNumber {
      get {
        return global::Descriptors.DescriptorDefaults.MessageOptionsFieldNumber6;
      }
    }

    [global::Microsoft.FSharp.Core.CompilationMapping((global::Microsoft.FSharp.Core.SourceConstructFlags.Value))]
    public static int NoStandardDescriptorAccessorFieldNumber {
      get {
        return global::Descriptors.DescriptorDefaults.MessageOptionsFieldNumber7;
      }
    }

    /// <summary>
    /// Field numbers for deprecated and map_entry, read from members 8 and 9.
    /// </summary>
    [global::Microsoft.FSharp.Core.CompilationMapping((global::Microsoft.FSharp.Core.SourceConstructFlags.Value))]
    public static int DeprecatedFieldNumber {
      get {
        return global::Descriptors.DescriptorDefaults.MessageOptionsFieldNumber8;
      }
    }

    [global::Microsoft.FSharp.Core.CompilationMapping((global::Microsoft.FSharp.Core.SourceConstructFlags.Value))]
    public static int MapEntryFieldNumber {
      get {
        return global::Descriptors.DescriptorDefaults.MessageOptionsFieldNumber9;
      }
    }

    /// <summary>
    /// Field number for the repeated uninterpreted options of a message, read from member 10.
    /// </summary>
    [global::Microsoft.FSharp.Core.CompilationMapping((global::Microsoft.FSharp.Core.SourceConstructFlags.Value))]
    public static int UninterpretedOptionFieldNumber {
      get {
        return global::Descriptors.DescriptorDefaults.MessageOptionsFieldNumber10;
      }
    }

    /// <summary>
    /// Codec that RepeatedField&lt;UninterpretedOption&gt; uses for this message's option list. It
    /// is UninterpretedOptionCodec3, not the FileOptions codec, because a FieldCodec carries one
    /// specific tag.
    /// </summary>
    [global::Microsoft.FSharp.Core.CompilationMapping((global::Microsoft.FSharp.Core.SourceConstructFlags.Value))]
    public static global::Google.Protobuf.FieldCodec<global::Google.Protobuf.FSharp.Reflection.UninterpretedOption> RepeatedUninterpretedOptionCodec {
      get {
        return global::Descriptors.DescriptorDefaults.UninterpretedOptionCodec3;
      }
    }
  }
}
