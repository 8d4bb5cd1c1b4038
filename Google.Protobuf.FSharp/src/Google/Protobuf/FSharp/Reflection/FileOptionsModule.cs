/*
 * Exposes the defaults for FileOptions to F# code as module values. These are the default
 * instance, its MessageParser, one int per field, a FieldCodec for the repeated
 * uninterpreted-option field, and the OptimizeMode enum nested in Types. Every getter returns a
 * member of Descriptors.DescriptorDefaults unchanged, so this module holds no state. The members
 * it reads are numbered 22 through 42, one per field, in the order the getters appear.
 */
namespace Google.Protobuf.FSharp.Reflection {
  [global::Microsoft.FSharp.Core.CompilationMappingAttribute((global::Microsoft.FSharp.Core.SourceConstructFlags.Module))]
  public static class FileOptionsModule {
    /// <summary>
    /// Internal default FileOptions instance; the debugger steps over it because of
    /// DebuggerNonUserCode.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::Microsoft.FSharp.Core.CompilationMapping((global::Microsoft.FSharp.Core.SourceConstructFlags.Value))]
    internal static global::Google.Protobuf.FSharp.Reflection.FileOptions DefaultValue {
      get {
        return global::Descriptors.DescriptorDefaults.FileOptionsDefault;
      }
    }

    /// <summary>
    /// Shared parser for FileOptions from DescriptorDefaults; parsing state lives in the parser,
    /// not in this module.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::Microsoft.FSharp.Core.CompilationMapping((global::Microsoft.FSharp.Core.SourceConstructFlags.Value))]
    public static global::Google.Protobuf.MessageParser<global::Google.Protobuf.FSharp.Reflection.FileOptions> Parser {
      get {
        return global::Descriptors.DescriptorDefaults.FileOptionsParserDefault;
      }
    }

    /// <summary>
    /// The Java-related field numbers read DescriptorDefaults members 22 to 26. These cover
    /// package, outer class name, multiple files, equals/hash generation and UTF-8 checking.
    /// </summary>
    [global::Microsoft.FSharp.Core.CompilationMapping((global::Microsoft.FSharp.Core.SourceConstructFlags.Value))]
    public static int JavaPackageFieldNumber {
      get {
        return global::Descriptors.DescriptorDefaults.FileOptionsFieldNumber22;
      }
    }

    [global::Microsoft.FSharp.Core.CompilationMapping((global::Microsoft.FSharp.Core.SourceConstructFlags.Value))]
    public static int JavaOuterClassnameFieldNumber {
      get {
        return global::Descriptors.DescriptorDefaults.FileOptionsFieldNumber23;
      }
    }

    [global::Microsoft.FSharp.Core.CompilationMapping((global::Microsoft.FSharp.Core.SourceConstructFlags.Value))]
    public static int JavaMultipleFilesFieldNumber {
      get {
        return global::Descriptors.DescriptorDefaults.FileOptionsFieldNumber24;
      }
    }

    [global::Microsoft.FSharp.Core.CompilationMapping((global::Microsoft.FSharp.Core.SourceConstructFlags.Value))]
    public static int JavaGenerateEqualsAndHashFieldNumber {
      get {
        return global::Descriptors.DescriptorDefaults.FileOptionsFieldNumber25;
      }
    }

    [global::Microsoft.FSharp.Core.CompilationMapping((global::Microsoft.FSharp.Core.SourceConstructFlags.Value))]
    public static int JavaStringCheckUtf8FieldNumber {
      get {
        return global::Descriptors.DescriptorDefaults.FileOptionsFieldNumber26;
      }
    }

    /// <summary>
    /// Field number for the optimize_for option. The field's value is typed by Types.OptimizeMode
    /// below, so a changed enum member affects what this field carries.
    /// </summary>
    [global::Microsoft.FSharp.Core.CompilationMapping((global::Microsoft.FSharp.Core.SourceConstructFlags.Value))]
    public static int OptimizeForFieldNumber {
      get {
        return global::Descriptors.DescriptorDefaults.FileOptionsFieldNumber27;
      }
    }

    [global::Microsoft.FSharp.Core.CompilationMapping((global::Microsoft.FSharp.Core.SourceConstructFlags.Value))]
    public static int GoPackageFieldNumber {
      get {
        return global::Descriptors.DescriptorDefaults.FileOptionsFieldNumber28;
      }
    }

    /// <summary>
    /// The generic-services flags for the C++, Java, Python and PHP code generators read
    /// DescriptorDefaults members 29 to 32, one per language.
    /// </summary>
    [global::Microsoft.FSharp.Core.CompilationMapping((global::Microsoft.FSharp.Core.SourceConstructFlags.Value))]
    public static int CcGenericServicesFieldNumber {
      get {
        return global::Descriptors.DescriptorDefaults.FileOptionsFieldNumber29;
      }
    }

    [global::Microsoft.FSharp.Core.CompilationMapping((global::Microsoft.FSharp.Core.SourceConstructFlags.Value))]
    public static int JavaGenericServicesFieldNumber {
      get {
        return global::Descriptors.DescriptorDefaults.FileOptionsFieldNumber30;
      }
    }

    [global::Microsoft.FSharp.Core.CompilationMapping((global::Microsoft.FSharp.Core.SourceConstructFlags.Value))]
    public static int PyGenericServicesFieldNumber {
      get {
        return global::Descriptors.DescriptorDefaults.FileOptionsFieldNumber31;
      }
    }

    [global::Microsoft.FSharp.Core.CompilationMapping((global::Microsoft.FSharp.Core.SourceConstructFlags.Value))]
    public static int PhpGenericServicesFieldNumber {
      get {
        return global::Descriptors.DescriptorDefaults.FileOptionsFieldNumber32;
      }
    }

    /// <summary>
    /// Field numbers for deprecated and cc_enable_arenas, read from members 33 and 34.
    /// </summary>
    [global::Microsoft.FSharp.Core.CompilationMapping((global::Microsoft.FSharp.Core.SourceConstructFlags.Value))]
    public static int DeprecatedFieldNumber {
      get {
        return global::Descriptors.DescriptorDefaults.FileOptionsFieldNumber33;
      }
    }

    [global::Microsoft.FSharp.Core.CompilationMapping((global::Microsoft.FSharp.Core.SourceConstructFlags.Value))]
    public static int CcEnableArenasFieldNumber {
      get {
        return global::Descriptors.DescriptorDefaults.FileOptionsFieldNumber34;
      }
    }

    /// <summary>
    /// Prefix and namespace options for Objective-C, C#, Swift, PHP and Ruby read members 35 to 41.
    /// Each getter maps to exactly one member, so two getters never share a number.
    /// </summary>
    [global::Microsoft.FSharp.Core.CompilationMapping((global::Microsoft.FSharp.Core.SourceConstructFlags.Value))]
    public static int ObjcClassPrefixFieldNumber {
      get {
        return global::Descriptors.DescriptorDefaults.FileOptionsFieldNumber35;
      }
    }

    [global::Microsoft.FSharp.Core.CompilationMapping((global::Microsoft.FSharp.Core.SourceConstructFlags.Value))]
    public static int CsharpNamespaceFieldNumber {
      get {
        return global::Descriptors.DescriptorDefaults.FileOptionsFieldNumber36;
      }
    }

    [global::Microsoft.FSharp.Core.CompilationMapping((global::Microsoft.FSharp.Core.SourceConstructFlags.Value))]
    public static int SwiftPrefixFieldNumber {
      get {
        return global::Descriptors.DescriptorDefaults.FileOptionsFieldNumber37;
      }
    }

    [global::Microsoft.FSharp.Core.CompilationMapping((global::Microsoft.FSharp.Core.SourceConstructFlags.Value))]
    public static int PhpClassPrefixFieldNumber {
      get {
        return global::Descriptors.DescriptorDefaults.FileOptionsFieldNumber38;
      }
    }

    [global::Microsoft.FSharp.Core.CompilationMapping((global::Microsoft.FSharp.Core.SourceConstructFlags.Value))]
    public static int PhpNamespaceFieldNumber {
      get {
        return global::Descriptors.DescriptorDefaults.FileOptionsFieldNumber39;
      }
    }

    [global::Microsoft.FSharp.Core.CompilationMapping((global::Microsoft.FSharp.Core.SourceConstructFlags.Value))]
    public static int PhpMetadataNamespaceFieldNumber {
      get {
        return global::Descriptors.DescriptorDefaults.FileOptionsFieldNumber40;
      }
    }

    [global::Microsoft.FSharp.Core.CompilationMapping((global::Microsoft.FSharp.Core.SourceConstructFlags.Value))]
    public static int RubyPackageFieldNumber {
      get {
        return global::Descriptors.DescriptorDefaults.FileOptionsFieldNumber41;
      }
    }

    /// <summary>
    /// Field number for the repeated uninterpreted option list. It is the last FileOptions field
    /// this module exposes.
    /// </summary>
    [global::Microsoft.FSharp.Core.CompilationMapping((global::Microsoft.FSharp.Core.SourceConstructFlags.Value))]
    public static int UninterpretedOptionFieldNumber {
      get {
        return global::Descriptors.DescriptorDefaults.FileOptionsFieldNumber42;
      }
    }

    /// <summary>
    /// A Google.Protobuf FieldCodec bundles a field tag with read, write and size functions for one
    /// element. RepeatedField&lt;UninterpretedOption&gt; uses it to read, write and size the whole
    /// list. This member, UninterpretedOptionCodec2, is distinct from the one MessageOptionsModule
    /// returns, because each codec is bound to its own field's tag.
    /// </summary>
    [global::Microsoft.FSharp.Core.CompilationMapping((global::Microsoft.FSharp.Core.SourceConstructFlags.Value))]
    public static global::Google.Protobuf.FieldCodec<global::Google.Protobuf.FSharp.Reflection.UninterpretedOption> RepeatedUninterpretedOptionCodec {
      get {
        return global::Descriptors.DescriptorDefaults.UninterpretedOptionCodec2;
      }
    }

    /// <summary>
    /// Nested module holding the enum types declared inside FileOptions.
    /// </summary>
    [global::Microsoft.FSharp.Core.CompilationMappingAttribute((global::Microsoft.FSharp.Core.SourceConstructFlags.Module))]
    public static class Types {
      /// <summary>
      /// Serializable plus CompilationMapping ObjectType let F# see this as a type of the module.
      /// Its members are numbered 1 to 3 with none at 0, so default(OptimizeMode), or a cast such
      /// as (OptimizeMode)4, gives a value with no name.
      /// </summary>
      [global::System.Serializable]
      [global::Microsoft.FSharp.Core.CompilationMappingAttribute((global::Microsoft.FSharp.Core.SourceConstructFlags.ObjectType))]
      public enum OptimizeMode {
        /// <summary>
        /// Google.Protobuf reflection uses OriginalNameAttribute to map each C# name back to its
        /// proto name. For example, CodeSize is formatted and parsed as CODE_SIZE in JSON.
        /// </summary>
        [global::Google.Protobuf.Reflection.OriginalNameAttribute("SPEED")]
        Speed = 1,
        [global::Google.Protobuf.Reflection.OriginalNameAttribute("CODE_SIZE")]
        CodeSize = 2,
        [global::Google.Protobuf.Reflection.OriginalNameAttribute("LITE_RUNTIME")]
        LiteRuntime = 3,
      }
    }
  }
}
