/*
 * Gives F# callers the Empty message's default instance, parser and file descriptor as module
 * values. Every member here only forwards to global::Descriptors.EmptyReflection, which builds and
 * holds the objects.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbr = global::Google.Protobuf.Reflection;
namespace Google.Protobuf.FSharp.WellKnownTypes {
  #region Messages
  /// <summary>Default value and parser for the Empty message.</summary>
  [global::Microsoft.FSharp.Core.CompilationMappingAttribute(
    global::Microsoft.FSharp.Core.SourceConstructFlags.Module)]
  public static class EmptyModule {

    /// <summary>
    /// Internal, so only this assembly reads the default. Each read goes back to EmptyValue,
    /// because no field in this class stores it.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::Microsoft.FSharp.Core.CompilationMappingAttribute(
      global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    internal static Empty DefaultValue
        => global::Descriptors.EmptyReflection.EmptyValue;
    /// <summary>
    /// Public entry point for parsing Empty payloads; it returns ParserValue on every read.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::Microsoft.FSharp.Core.CompilationMappingAttribute(
      global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    public static pb::MessageParser<global::Google.Protobuf.FSharp.WellKnownTypes.Empty> Parser
        => global::Descriptors.EmptyReflection.ParserValue;
  }
  /// <summary>Holder for reflection information generated from google/protobuf/empty.proto</summary>
  [global::Microsoft.FSharp.Core.CompilationMappingAttribute(
    global::Microsoft.FSharp.Core.SourceConstructFlags.Module)]
  public static class EmptyReflection {
    /// <summary>
    /// Reads DescriptorValue. Descriptor() below takes a different route: it goes through
    /// DescriptorFactory and calls Value twice.
    /// </summary>
    [global::Microsoft.FSharp.Core.CompilationMappingAttribute(
      global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    internal static global::System.Lazy<pbr::FileDescriptor> descriptorBackingField
        => global::Descriptors.EmptyReflection.DescriptorValue;

    #region Descriptor
    /// <summary>File descriptor for google/protobuf/empty.proto</summary>
    public static pbr::FileDescriptor Descriptor()
        => global::Descriptors.EmptyReflection.DescriptorFactory.Value.Value;
    #endregion
  }
  #endregion
}

#endregion Designer generated code
