/*
 * Exposes the defaults for EnumValueDescriptorProto to F# code as module values: the default
 * instance, its MessageParser and the ints for its name, number and options fields. Each getter
 * forwards to a member of Descriptors.DescriptorDefaults. Nothing is computed or cached here, so
 * callers always see whatever that member currently holds.
 */
namespace Google.Protobuf.FSharp.Reflection {
  [global::Microsoft.FSharp.Core.CompilationMappingAttribute((global::Microsoft.FSharp.Core.SourceConstructFlags.Module))]
  public static class EnumValueDescriptorProtoModule {
    /// <summary>
    /// Default instance, visible only inside this assembly; DebuggerNonUserCode makes the debugger
    /// step over the getter.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::Microsoft.FSharp.Core.CompilationMapping((global::Microsoft.FSharp.Core.SourceConstructFlags.Value))]
    internal static global::Google.Protobuf.FSharp.Reflection.EnumValueDescriptorProto DefaultValue {
      get {
        return global::Descriptors.DescriptorDefaults.EnumValueDescriptorProtoDefault;
      }
    }

    /// <summary>
    /// Callers share the parser held by DescriptorDefaults; this getter does not build a new one.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::Microsoft.FSharp.Core.CompilationMapping((global::Microsoft.FSharp.Core.SourceConstructFlags.Value))]
    public static global::Google.Protobuf.MessageParser<global::Google.Protobuf.FSharp.Reflection.EnumValueDescriptorProto> Parser {
      get {
        return global::Descriptors.DescriptorDefaults.EnumValueDescriptorProtoParserDefault;
      }
    }

    /// <summary>
    /// The three field-number getters read consecutive DescriptorDefaults members, suffixed 4 to 6,
    /// in the order name, number, options. A reordering there changes the values seen here.
    /// </summary>
    [global::Microsoft.FSharp.Core.CompilationMapping((global::Microsoft.FSharp.Core.SourceConstructFlags.Value))]
    public static int NameFieldNumber {
      get {
        return global::Descriptors.DescriptorDefaults.EnumValueDescriptorProtoFieldNumber4;
      }
    }

    [global::Microsoft.FSharp.Core.CompilationMapping((global::Microsoft.FSharp.Core.SourceConstructFlags.Value))]
    public static int NumberFieldNumber {
      get {
        return global::Descriptors.DescriptorDefaults.EnumValueDescriptorProtoFieldNumber5;
      }
    }

    [global::Microsoft.FSharp.Core.CompilationMapping((global::Microsoft.FSharp.Core.SourceConstructFlags.Value))]
    public static int OptionsFieldNumber {
      get {
        return global::Descriptors.DescriptorDefaults.EnumValueDescriptorProtoFieldNumber6;
      }
    }
  }
}
