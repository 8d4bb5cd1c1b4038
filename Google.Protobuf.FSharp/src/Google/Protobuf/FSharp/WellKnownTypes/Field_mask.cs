/*
 * Supplies the FieldMask message's default instance, parser, field number and repeated-string
 * codec to F# callers. FieldMaskModule and FieldMaskReflection are thin forwarding properties over
 * the internal Descriptors.FieldMaskDescriptors class. That class's static constructor wraps each
 * value in a System.Lazy driven by a singleton FSharpFunc factory, then forces each one into a
 * readonly field. The file descriptor is handled differently: forcing the outer Lazy yields an
 * inner thread-safe Lazy, and that inner Lazy parses the embedded descriptor bytes on its first
 * Value. The loader behind the inner Lazy reads the parser Lazy when it runs.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
namespace Google.Protobuf.FSharp.WellKnownTypes {
  #region Messages
  /// <summary>Default value, parser, field numbers and codecs for the FieldMask message.</summary>
  [global::Microsoft.FSharp.Core.CompilationMappingAttribute(
    global::Microsoft.FSharp.Core.SourceConstructFlags.Module)]
  public static partial class FieldMaskModule {

    /// <summary>
    /// Forwards to DefaultFieldMask. The Descriptors static constructor runs before this field is
    /// first read, so callers see the filled value.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::Microsoft.FSharp.Core.CompilationMappingAttribute(
      global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    internal static FieldMask DefaultValue
        => global::Descriptors.FieldMaskDescriptors.DefaultFieldMask;
    /// <summary>
    /// The parser forced during static construction. Because it comes from the same Lazy,
    /// FieldMaskDescriptorLoader.Invoke registers this same instance with the descriptor.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::Microsoft.FSharp.Core.CompilationMappingAttribute(
      global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    public static pb::MessageParser<global::Google.Protobuf.FSharp.WellKnownTypes.FieldMask> Parser
        => global::Descriptors.FieldMaskDescriptors.FieldMaskParser;

    /// <summary>Field number for the "paths" field.</summary>
    [global::Microsoft.FSharp.Core.CompilationMappingAttribute(
      global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    public static int PathsFieldNumber
        => global::Descriptors.FieldMaskDescriptors.PathsFieldNumber;

    /// <summary>Codec for the repeated "paths" field.</summary>
    [global::Microsoft.FSharp.Core.CompilationMappingAttribute(
      global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    public static pb::FieldCodec<string> RepeatedPathsCodec
        => global::Descriptors.FieldMaskDescriptors.RepeatedPathsCodec;
  }
  /// <summary>Holder for reflection information generated from google/protobuf/field_mask.proto</summary>
  [global::Microsoft.FSharp.Core.CompilationMappingAttribute(
    global::Microsoft.FSharp.Core.SourceConstructFlags.Module)]
  public static class FieldMaskReflection {
    /// <summary>
    /// Returns the inner descriptor Lazy that the static constructor unwrapped. Descriptor() below
    /// reaches that same inner Lazy through NestedDescriptor, then reads its Value to build the
    /// FileDescriptor.
    /// </summary>
    [global::Microsoft.FSharp.Core.CompilationMappingAttribute(
      global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    internal static global::System.Lazy<pbr::FileDescriptor> descriptorBackingField
        => global::Descriptors.FieldMaskDescriptors.FileDescriptorLazy;

    #region Descriptor
    /// <summary>File descriptor for google/protobuf/field_mask.proto</summary>
    public static pbr::FileDescriptor Descriptor()
        => global::Descriptors.FieldMaskDescriptors.NestedDescriptor.Value.Value;
    #endregion
  }
  #endregion
}

namespace Descriptors {
  /// <summary>Lazily built descriptor, default value, parser and codec for google/protobuf/field_mask.proto</summary>
  internal static partial class FieldMaskDescriptors {
    /// <summary>
    /// A Lazy whose value is itself a Lazy. Forcing the outer one only runs BuildFileDescriptor,
    /// which decodes the bytes but leaves FromGeneratedCode for the inner Value.
    /// </summary>
    internal static readonly global::System.Lazy<global::System.Lazy<pbr::FileDescriptor>> NestedDescriptorLazy;
    internal static readonly global::System.Lazy<global::Google.Protobuf.FSharp.WellKnownTypes.FieldMask> FieldMaskLazy;
    internal static readonly global::System.Lazy<pb::MessageParser<global::Google.Protobuf.FSharp.WellKnownTypes.FieldMask>> ParserLazy;
    internal static readonly global::System.Lazy<int> PathsFieldNumberLazy;
    internal static readonly global::System.Lazy<pb::FieldCodec<string>> RepeatedPathsCodecLazy;
    internal static readonly global::System.Lazy<pbr::FileDescriptor> FileDescriptorLazy;
    /// <summary>
    /// Readonly results of the forced Lazies, set once in the static constructor and returned
    /// directly by FieldMaskModule.
    /// </summary>
    internal static readonly global::Google.Protobuf.FSharp.WellKnownTypes.FieldMask DefaultFieldMask;
    internal static readonly pb::MessageParser<global::Google.Protobuf.FSharp.WellKnownTypes.FieldMask> FieldMaskParser;
    internal static readonly int PathsFieldNumber;
    internal static readonly pb::FieldCodec<string> RepeatedPathsCodec;

    /// <summary>
    /// Within this class it is reached through FieldMaskDescriptorLoaderFunc, when
    /// NestedDescriptorLazy is first forced.
    /// </summary>
    internal static global::System.Lazy<pbr::FileDescriptor> BuildFileDescriptor() {
      // Bad Base64 would throw FormatException here. Because this runs during static construction,
      // the exception would surface as TypeInitializationException.
      byte[] descriptorData = global::System.Convert.FromBase64String("CiBnb29nbGUvcHJvdG9idWYvZmllbGRfbWFzay5wcm90bxIPZ29vZ2xlLnByb3RvYnVmIiEKCUZpZWxkTWFzaxIUCgVwYXRocxgBIAMoCVIFcGF0aHNChQEKE2NvbS5nb29nbGUucHJvdG9idWZCDkZpZWxkTWFza1Byb3RvUAFaMmdvb2dsZS5nb2xhbmcub3JnL3Byb3RvYnVmL3R5cGVzL2tub3duL2ZpZWxkbWFza3Bi+AEBogIDR1BCqgIeR29vZ2xlLlByb3RvYnVmLldlbGxLbm93blR5cGVzYgZwcm90bzM=");
      // With isThreadSafe true, concurrent first reads run the loader once and share one
      // FileDescriptor. The loader object keeps the bytes alive until that happens.
      return new global::System.Lazy<pbr::FileDescriptor>(new FieldMaskDescriptorLoader(descriptorData).Invoke, true);
    }

    /// <summary>
    /// These accessors return the Lazy fields unforced. The static constructor reads through them,
    /// so each field must be assigned before its accessor is used.
    /// </summary>
    internal static global::System.Lazy<global::System.Lazy<pbr::FileDescriptor>> NestedDescriptor
        => NestedDescriptorLazy;
    internal static global::System.Lazy<global::Google.Protobuf.FSharp.WellKnownTypes.FieldMask> FieldMaskLazyAccessor
        => FieldMaskLazy;
    internal static global::System.Lazy<pb::MessageParser<global::Google.Protobuf.FSharp.WellKnownTypes.FieldMask>> ParserLazyAccessor
        => ParserLazy;
    internal static global::System.Lazy<int> PathsFieldNumberLazyAccessor
        => PathsFieldNumberLazy;
    internal static global::System.Lazy<pb::FieldCodec<string>> RepeatedPathsCodecLazyAccessor
        => RepeatedPathsCodecLazy;

    /// <summary>
    /// All five Lazy fields are created before any is forced. Reading an accessor whose field is
    /// still null would throw, and the type would then fail to initialize.
    /// </summary>
    static FieldMaskDescriptors() {
      NestedDescriptorLazy = global::Microsoft.FSharp.Control.LazyExtensions.Create<global::System.Lazy<pbr::FileDescriptor>>(FieldMaskDescriptorLoaderFunc.Instance);
      FieldMaskLazy = global::Microsoft.FSharp.Control.LazyExtensions.Create<global::Google.Protobuf.FSharp.WellKnownTypes.FieldMask>(FieldMaskFactory.Instance);
      ParserLazy = global::Microsoft.FSharp.Control.LazyExtensions.Create<pb::MessageParser<global::Google.Protobuf.FSharp.WellKnownTypes.FieldMask>>(FieldMaskParserFactory.Instance);
      PathsFieldNumberLazy = global::Microsoft.FSharp.Control.LazyExtensions.Create<int>(PathsFieldNumberFactory.Instance);
      RepeatedPathsCodecLazy = global::Microsoft.FSharp.Control.LazyExtensions.Create<pb::FieldCodec<string>>(RepeatedPathsCodecFactory.Instance);
      // Forces only the outer Lazy, so the FileDescriptor itself stays unbuilt here.
      FileDescriptorLazy = NestedDescriptor.Value;
      DefaultFieldMask = FieldMaskLazyAccessor.Value;
      FieldMaskParser = ParserLazyAccessor.Value;
      PathsFieldNumber = PathsFieldNumberLazyAccessor.Value;
      RepeatedPathsCodec = RepeatedPathsCodecLazyAccessor.Value;
    }

    internal sealed class FieldMaskDescriptorLoader {
      public byte[] descriptorData;

      public FieldMaskDescriptorLoader(byte[] descriptorData) {
        this.descriptorData = descriptorData;
      }

      /// <summary>
      /// Builds the descriptor with no dependency files and no file-level enums or extensions. It
      /// registers one message, binding the FieldMask CLR type, its parser and the property name
      /// Paths. The four trailing nulls mean no oneofs, nested enums, extensions or nested types.
      /// </summary>
      internal pbr::FileDescriptor Invoke() {
        return pbr::FileDescriptor.FromGeneratedCode(descriptorData, global::System.Array.Empty<pbr::FileDescriptor>(),
            new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
              new pbr::GeneratedClrTypeInfo(typeof(global::Google.Protobuf.FSharp.WellKnownTypes.FieldMask), FieldMaskDescriptors.ParserLazyAccessor.Value, new string[] { "Paths" }, null, null, null, null)
            }));
      }
    }

    /// <summary>
    /// Singleton FSharpFunc that lets LazyExtensions.Create run BuildFileDescriptor. Like the other
    /// factories here, it ignores its Unit argument.
    /// </summary>
    internal sealed class FieldMaskDescriptorLoaderFunc : global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Core.Unit, global::System.Lazy<pbr::FileDescriptor>> {
      internal static readonly FieldMaskDescriptorLoaderFunc Instance = new FieldMaskDescriptorLoaderFunc();

      internal FieldMaskDescriptorLoaderFunc() {
      }

      public override global::System.Lazy<pbr::FileDescriptor> Invoke(global::Microsoft.FSharp.Core.Unit unit) {
        return FieldMaskDescriptors.BuildFileDescriptor();
      }
    }

    internal sealed class FieldMaskFactory : global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Core.Unit, global::Google.Protobuf.FSharp.WellKnownTypes.FieldMask> {
      internal static readonly FieldMaskFactory Instance = new FieldMaskFactory();

      internal FieldMaskFactory() {
      }

      public override global::Google.Protobuf.FSharp.WellKnownTypes.FieldMask Invoke(global::Microsoft.FSharp.Core.Unit unit) {
        // Passes null first and a fresh, empty RepeatedField<string>, so the default holds no
        // paths.
        return new global::Google.Protobuf.FSharp.WellKnownTypes.FieldMask(null, new pbc::RepeatedField<string>());
      }
    }

    /// <summary>
    /// A plain static helper rather than an FSharpFunc, and no Lazy in this class wraps it.
    /// </summary>
    internal static class FieldMaskEmptyFactory {
      internal static global::Google.Protobuf.FSharp.WellKnownTypes.FieldMask Invoke() {
        return global::Google.Protobuf.FSharp.WellKnownTypes.FieldMaskModule.empty();
      }
    }

    internal sealed class FieldMaskParserFactory : global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Core.Unit, pb::MessageParser<global::Google.Protobuf.FSharp.WellKnownTypes.FieldMask>> {
      internal static readonly FieldMaskParserFactory Instance = new FieldMaskParserFactory();

      internal FieldMaskParserFactory() {
      }

      public override pb::MessageParser<global::Google.Protobuf.FSharp.WellKnownTypes.FieldMask> Invoke(global::Microsoft.FSharp.Core.Unit unit) {
        return FieldMaskDescriptors.CreateParser();
      }
    }

    /// <summary>
    /// Supplies field number 1, the same number encoded in the codec tag below.
    /// </summary>
    internal sealed class PathsFieldNumberFactory : global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Core.Unit, int> {
      internal static readonly PathsFieldNumberFactory Instance = new PathsFieldNumberFactory();

      internal PathsFieldNumberFactory() {
      }

      public override int Invoke(global::Microsoft.FSharp.Core.Unit unit) {
        return 1;
      }
    }

    internal sealed class RepeatedPathsCodecFactory : global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Core.Unit, pb::FieldCodec<string>> {
      internal static readonly RepeatedPathsCodecFactory Instance = new RepeatedPathsCodecFactory();

      internal RepeatedPathsCodecFactory() {
      }

      public override pb::FieldCodec<string> Invoke(global::Microsoft.FSharp.Core.Unit unit) {
        // Tag 10 is (field 1 << 3) | wire type 2, the length-delimited form used for strings, so
        // each path is written as its own tagged entry.
        return pb::FieldCodec.ForString(10u);
      }
    }
  }
}

#endregion Designer generated code
