/*
 * Gives static access to the pieces needed to build and decode a DeviceReply message: a factory
 * for a blank instance, a parser, the protobuf field numbers and the codecs for its list fields.
 * Apart from empty(), every member is a getter that hands back a value held by DefaultFactories,
 * so this module creates nothing of its own. Callers get a starting message from empty() or parse
 * one through Parser. The field numbers and codecs are what tag matching and list encoding rely
 * on.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
using global::Renvato.Protocol;
#region Messages
namespace BraveBex
{
[global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Module)]
public static class DeviceReplyModule
{

  /// <summary>
  /// Each call allocates new RepeatedField instances, so appending to one reply's lists never
  /// touches another reply's lists. The unknown-field set starts as null, followed by six empty
  /// lists, a zero and seven empty strings, in the constructor's parameter order.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static global::BraveBex.DeviceReply empty()
  {
    return new global::BraveBex.DeviceReply(null, new pbc::RepeatedField<string>(), new pbc::RepeatedField<int>(), new pbc::RepeatedField<int>(), new pbc::RepeatedField<string>(), new pbc::RepeatedField<int>(), 0, "", "", "", "", "", "", "");
  }

  #region Static variables
  /// <summary>
  /// Returns the instance stored in DefaultFactories instead of allocating one as empty() does, so
  /// callers that need a message they can mutate should use empty().
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
  internal static global::BraveBex.DeviceReply DefaultValue
  {
    get { return DefaultFactories.DeviceReplyDefaultValue; }
  }
  /// <summary>
  /// The parser is read through DefaultFactories' Value property at each access, so whatever that
  /// holder resolves is what every caller of this property shares.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
  public static pb::MessageParser<global::BraveBex.DeviceReply> Parser
  {
    get { return DefaultFactories.DeviceReplyParser.Value; }
  }

  /// <summary>
  /// Field numbers identify each field on the wire, and a tag is the number shifted left by three,
  /// OR'd with the wire type. For example, field 1 as a varint gives tag 1&lt;&lt;3|0 = 8, and
  /// field 4 as a length-delimited value gives 4&lt;&lt;3|2 = 34. Changing a number here breaks
  /// compatibility with data that was already encoded.
  /// </summary>
  [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
  public static int CpuNamesFieldNumber
  {
    get { return DefaultFactories.DeviceReplyCpuNamesFieldNumber; }
  }

  [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
  public static int CpuCoresFieldNumber
  {
    get { return DefaultFactories.DeviceReplyCpuCoresFieldNumber; }
  }

  [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
  public static int CpuThreadsFieldNumber
  {
    get { return DefaultFactories.DeviceReplyCpuThreadsFieldNumber; }
  }

  [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
  public static int GpuNamesFieldNumber
  {
    get { return DefaultFactories.DeviceReplyGpuNamesFieldNumber; }
  }

  [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
  public static int GpuMemoryFieldNumber
  {
    get { return DefaultFactories.DeviceReplyGpuMemoryFieldNumber; }
  }

  [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
  public static int MemorySizeFieldNumber
  {
    get { return DefaultFactories.DeviceReplyMemorySizeFieldNumber; }
  }

  [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
  public static int MemoryTypeFieldNumber
  {
    get { return DefaultFactories.DeviceReplyMemoryTypeFieldNumber; }
  }

  [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
  public static int BusFieldNumber
  {
    get { return DefaultFactories.DeviceReplyBusFieldNumber; }
  }

  [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
  public static int TypeFieldNumber
  {
    get { return DefaultFactories.DeviceReplyTypeFieldNumber; }
  }

  [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
  public static int VendorFieldNumber
  {
    get { return DefaultFactories.DeviceReplyVendorFieldNumber; }
  }

  [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
  public static int ModelFieldNumber
  {
    get { return DefaultFactories.DeviceReplyModelFieldNumber; }
  }

  [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
  public static int BiosVersionFieldNumber
  {
    get { return DefaultFactories.DeviceReplyBiosVersionFieldNumber; }
  }

  [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
  public static int BiosDateFieldNumber
  {
    get { return DefaultFactories.DeviceReplyBiosDateFieldNumber; }
  }

  /// <summary>
  /// A FieldCodec pairs a field's tag with the functions that read, write and size one element.
  /// RepeatedField's WriteTo, CalculateSize and AddEntriesFrom take it to handle every entry of a
  /// list the same way.
  /// </summary>
  [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
  public static pb::FieldCodec<string> RepeatedCpuNamesCodec
  {
    get { return DefaultFactories.DeviceReplyRepeatedCpuNamesCodec; }
  }

  [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
  public static pb::FieldCodec<int> RepeatedCpuCoresCodec
  {
    get { return DefaultFactories.DeviceReplyRepeatedCpuCoresCodec; }
  }

  [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
  public static pb::FieldCodec<int> RepeatedCpuThreadsCodec
  {
    get { return DefaultFactories.DeviceReplyRepeatedCpuThreadsCodec; }
  }

  [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
  public static pb::FieldCodec<string> RepeatedGpuNamesCodec
  {
    get { return DefaultFactories.DeviceReplyRepeatedGpuNamesCodec; }
  }

  [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
  public static pb::FieldCodec<int> RepeatedGpuMemoryCodec
  {
    get { return DefaultFactories.DeviceReplyRepeatedGpuMemoryCodec; }
  }
  #endregion

}
}

#endregion Messages
#endregion Designer generated code
