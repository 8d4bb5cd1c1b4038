/*
 * Supplies the SourceContext message's file descriptor, default instance, parser and file_name
 * field number to F# callers. SourceContextReflection and SourceContextModule only forward to
 * Descriptors.SourceContextDescriptors. The static constructor of that class creates a Lazy for
 * each value from a singleton FSharpFunc factory, then forces them into readonly fields. The
 * descriptor stays one level deferred: the constructor keeps an inner Lazy whose loader calls
 * FileDescriptor.FromGeneratedCode on first Value. That loader registers the same parser instance
 * the module exposes.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
#region Messages
namespace Google.Protobuf.FSharp.WellKnownTypes {
  #region Messages
  /// <summary>Holder for reflection information generated from google/protobuf/source_context.proto</summary>
  [global::Microsoft.FSharp.Core.CompilationMappingAttribute(
    global::Microsoft.FSharp.Core.SourceConstructFlags.Module)]
  public static class SourceContextReflection {
    /// <summary>
    /// Returns the inner Lazy kept by the static constructor. Descriptor() below reaches the same
    /// Lazy through NestedDescriptor and reads its Value, which parses the descriptor on first use.
    /// </summary>
    [global::Microsoft.FSharp.Core.CompilationMappingAttribute(
      global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    internal static global::System.Lazy<pbr::FileDescriptor> descriptorBackingField
        => global::Descriptors.SourceContextDescriptors.FileDescriptorLazy;

    #region Descriptor
    /// <summary>File descriptor for google/protobuf/source_context.proto</summary>
    public static pbr::FileDescriptor Descriptor()
        => global::Descriptors.SourceContextDescriptors.NestedDescriptor.Value.Value;
    #endregion
  }
  /// <summary>Default value, parser and field numbers for the SourceContext message.</summary>
  [global::Microsoft.FSharp.Core.CompilationMappingAttribute(
    global::Microsoft.FSharp.Core.SourceConstructFlags.Module)]
  public static partial class SourceContextModule {

    /// <summary>
    /// Forwards to DefaultSourceContext, filled by the Descriptors static constructor before its
    /// first read.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::Microsoft.FSharp.Core.CompilationMappingAttribute(
      global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    internal static SourceContext DefaultValue
        => global::Descriptors.SourceContextDescriptors.DefaultSourceContext;
    /// <summary>
    /// Same instance that SourceContextDescriptorLoader passes to FromGeneratedCode, since both
    /// read ParserLazy.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::Microsoft.FSharp.Core.CompilationMappingAttribute(
      global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    public static pb::MessageParser<global::Google.Protobuf.FSharp.WellKnownTypes.SourceContext> Parser
        => global::Descriptors.SourceContextDescriptors.SourceContextParser;

    /// <summary>Field number for the "file_name" field.</summary>
    [global::Microsoft.FSharp.Core.CompilationMappingAttribute(
      global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    public static int FileNameFieldNumber
        => global::Descriptors.SourceContextDescriptors.FileNameFieldNumber;
  }
  #endregion

  #endregion
}

namespace Descriptors {
  /// <summary>Lazily built descriptor, default value and parser for google/protobuf/source_context.proto</summary>
  internal static partial class SourceContextDescriptors {
    /// <summary>
    /// Outer Lazy holding a Lazy. Forcing it runs BuildFileDescriptor but does not build the
    /// FileDescriptor.
    /// </summary>
    internal static readonly global::System.Lazy<global::System.Lazy<pbr::FileDescriptor>> NestedDescriptorLazy;
    internal static readonly global::System.Lazy<global::Google.Protobuf.FSharp.WellKnownTypes.SourceContext> SourceContextLazy;
    internal static readonly global::System.Lazy<pb::MessageParser<global::Google.Protobuf.FSharp.WellKnownTypes.SourceContext>> ParserLazy;
    internal static readonly global::System.Lazy<int> FieldNumberLazy;
    internal static readonly global::System.Lazy<pbr::FileDescriptor> FileDescriptorLazy;
    /// <summary>
    /// Readonly results of the forced Lazies, assigned once in the static constructor.
    /// </summary>
    internal static readonly global::Google.Protobuf.FSharp.WellKnownTypes.SourceContext DefaultSourceContext;
    internal static readonly pb::MessageParser<global::Google.Protobuf.FSharp.WellKnownTypes.SourceContext> SourceContextParser;
    internal static readonly int FileNameFieldNumber;

    /// <summary>
    /// Within this class it runs through DescriptorLoaderFunc when NestedDescriptorLazy is first
    /// forced. It decodes the bytes and returns an unforced Lazy.
    /// </summary>
    internal static global::System.Lazy<pbr::FileDescriptor> BuildFileDescriptor() {
      // Decoding happens while the outer Lazy is forced during static construction. A
      // FormatException here would therefore leave SourceContextDescriptors uninitialized.
      byte[] descriptorData = global::System.Convert.FromBase64String("CiRnb29nbGUvcHJvdG9idWYvc291cmNlX2NvbnRleHQucHJvdG8SD2dvb2dsZS5wcm90b2J1ZiIsCg1Tb3VyY2VDb250ZXh0EhsKCWZpbGVfbmFtZRgBIAEoCVIIZmlsZU5hbWVCigEKE2NvbS5nb29nbGUucHJvdG9idWZCElNvdXJjZUNvbnRleHRQcm90b1ABWjZnb29nbGUuZ29sYW5nLm9yZy9wcm90b2J1Zi90eXBlcy9rbm93bi9zb3VyY2Vjb250ZXh0cGKiAgNHUEKqAh5Hb29nbGUuUHJvdG9idWYuV2VsbEtub3duVHlwZXNiBnByb3RvMw==");
      // isThreadSafe true makes concurrent first reads run the loader once and share its
      // FileDescriptor.
      return new global::System.Lazy<pbr::FileDescriptor>(new SourceContextDescriptorLoader(descriptorData).Invoke, true);
    }

    /// <summary>
    /// These accessors expose the Lazy fields unforced, and the static constructor forces the
    /// fields through them.
    /// </summary>
    internal static global::System.Lazy<global::System.Lazy<pbr::FileDescriptor>> NestedDescriptor
        => NestedDescriptorLazy;
    internal static global::System.Lazy<global::Google.Protobuf.FSharp.WellKnownTypes.SourceContext> SourceContextLazyAccessor
        => SourceContextLazy;
    internal static global::System.Lazy<pb::MessageParser<global::Google.Protobuf.FSharp.WellKnownTypes.SourceContext>> ParserLazyAccessor
        => ParserLazy;
    internal static global::System.Lazy<int> FieldNumberLazyAccessor
        => FieldNumberLazy;

    /// <summary>
    /// The four Lazy fields are all assigned before any accessor is read. Forcing one early would
    /// call Value on a null field and fail type initialization.
    /// </summary>
    static SourceContextDescriptors() {
      NestedDescriptorLazy = global::Microsoft.FSharp.Control.LazyExtensions.Create<global::System.Lazy<pbr::FileDescriptor>>(DescriptorLoaderFunc.Instance);
      SourceContextLazy = global::Microsoft.FSharp.Control.LazyExtensions.Create<global::Google.Protobuf.FSharp.WellKnownTypes.SourceContext>(SourceContextFactory.Instance);
      ParserLazy = global::Microsoft.FSharp.Control.LazyExtensions.Create<pb::MessageParser<global::Google.Protobuf.FSharp.WellKnownTypes.SourceContext>>(SourceContextParserFactory.Instance);
      // Despite its generic name, FieldNumberLazy holds the file_name number, since
      // FileNameFieldNumberFactory produces it.
      FieldNumberLazy = global::Microsoft.FSharp.Control.LazyExtensions.Create<int>(FileNameFieldNumberFactory.Instance);
      // Unwraps only the outer layer, so FromGeneratedCode is still pending after this line.
      FileDescriptorLazy = NestedDescriptor.Value;
      DefaultSourceContext = SourceContextLazyAccessor.Value;
      SourceContextParser = ParserLazyAccessor.Value;
      FileNameFieldNumber = FieldNumberLazyAccessor.Value;
    }

    /// <summary>
    /// Holds the decoded bytes so the inner Lazy can use Invoke as its factory delegate.
    /// </summary>
    internal sealed class SourceContextDescriptorLoader {
      public byte[] descriptorData;

      public SourceContextDescriptorLoader(byte[] descriptorData) {
        this.descriptorData = descriptorData;
      }

      /// <summary>
      /// Builds the descriptor with no dependency files and no file-level enums or extensions. It
      /// registers one message mapping the SourceContext type, its parser and the property name
      /// FileName. The four trailing nulls mean no oneofs, nested enums, extensions or nested
      /// types.
      /// </summary>
      internal pbr::FileDescriptor Invoke() {
        return pbr::FileDescriptor.FromGeneratedCode(descriptorData, global::System.Array.Empty<pbr::FileDescriptor>(),
            new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
              new pbr::GeneratedClrTypeInfo(typeof(global::Google.Protobuf.FSharp.WellKnownTypes.SourceContext), SourceContextDescriptors.ParserLazyAccessor.Value, new string[] { "FileName" }, null, null, null, null)
            }));
      }
    }

    /// <summary>
    /// Singleton adapter that lets LazyExtensions.Create call BuildFileDescriptor; the Unit
    /// argument is ignored.
    /// </summary>
    internal sealed class DescriptorLoaderFunc : global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Core.Unit, global::System.Lazy<pbr::FileDescriptor>> {
      internal static readonly DescriptorLoaderFunc Instance = new DescriptorLoaderFunc();

      internal DescriptorLoaderFunc() {
      }

      public override global::System.Lazy<pbr::FileDescriptor> Invoke(global::Microsoft.FSharp.Core.Unit unit) {
        return SourceContextDescriptors.BuildFileDescriptor();
      }
    }

    internal sealed class SourceContextFactory : global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Core.Unit, global::Google.Protobuf.FSharp.WellKnownTypes.SourceContext> {
      internal static readonly SourceContextFactory Instance = new SourceContextFactory();

      internal SourceContextFactory() {
      }

      public override global::Google.Protobuf.FSharp.WellKnownTypes.SourceContext Invoke(global::Microsoft.FSharp.Core.Unit unit) {
        // Builds the default with null as the first argument and an empty string as the second.
        return new global::Google.Protobuf.FSharp.WellKnownTypes.SourceContext(null, "");
      }
    }

    /// <summary>
    /// Plain static helper returning SourceContextModule.empty(); no Lazy in this class uses it.
    /// </summary>
    internal static class SourceContextEmptyFactory {
      internal static global::Google.Protobuf.FSharp.WellKnownTypes.SourceContext Invoke() {
        return global::Google.Protobuf.FSharp.WellKnownTypes.SourceContextModule.empty();
      }
    }

    /// <summary>
    /// Defers to CreateParser, so the parser is built when ParserLazy is forced in the static
    /// constructor.
    /// </summary>
    internal sealed class SourceContextParserFactory : global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Core.Unit, pb::MessageParser<global::Google.Protobuf.FSharp.WellKnownTypes.SourceContext>> {
      internal static readonly SourceContextParserFactory Instance = new SourceContextParserFactory();

      internal SourceContextParserFactory() {
      }

      public override pb::MessageParser<global::Google.Protobuf.FSharp.WellKnownTypes.SourceContext> Invoke(global::Microsoft.FSharp.Core.Unit unit) {
        return SourceContextDescriptors.CreateParser();
      }
    }

    internal sealed class FileNameFieldNumberFactory : global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Core.Unit, int> {
      internal static readonly FileNameFieldNumberFactory Instance = new FileNameFieldNumberFactory();

      internal FileNameFieldNumberFactory() {
      }

      public override int Invoke(global::Microsoft.FSharp.Core.Unit unit) {
        // Field number 1, exposed as FileNameFieldNumber after the static constructor forces
        // FieldNumberLazy.
        return 1;
      }
    }
  }
}

#endregion Designer generated code
