/*
 * Holds one set of memory timing values and reads and writes it as a Protocol Buffers message with
 * eight scalar fields. The writer and the parser use the same tag numbers, and CalculateSize uses
 * the same skip rules as the writer. Any field equal to zero is left out of the output. Any tag
 * the parser does not know is kept in an unknown-field set and written back out after the known
 * fields. Defaults, the parser, the descriptor, hashing and most equality checks come from shared
 * factories in Renvato.Protocol.DefaultFactories.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace BraveBex {

  /// <summary>
  /// Memory timing details
  /// </summary>
  [global::System.Serializable]
  [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.RecordType)]
  public sealed class MemoryTimingInfo : global::System.IEquatable<MemoryTimingInfo>, global::System.Collections.IStructuralEquatable, pb::IMessage<MemoryTimingInfo>
      , pb::IBufferMessage
  {
    /// <summary>
    /// Holds fields whose tags InternalMergeFrom did not recognise. It may be null; InternalWriteTo
    /// and CalculateSize then add nothing for it.
    /// </summary>
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public pb::UnknownFieldSet UnknownFieldsValue;
    /// <summary>
    /// The backing fields are public and hidden from the debugger. The properties read and write
    /// them with no checks, so any float or int is accepted, including negative values.
    /// </summary>
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public float CasLatencyValue;
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public int RasToCasDelayValue;
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public int RasPrechargeValue;
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public int TrasValue;
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public int TrcValue;
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public int CommandRateValue;
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public float ClockFrequencyValue;
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public int ChannelCountValue;

    /// <summary>
    /// Stores each argument as given, in parameter order, with no validation. DynamicDependency
    /// keeps this type's fields and properties from being removed by trimming, because they may be
    /// reached by reflection.
    /// </summary>
    [global::System.Diagnostics.CodeAnalysis.DynamicDependency(global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(MemoryTimingInfo))]
    public MemoryTimingInfo(pb::UnknownFieldSet _UnknownFields, float casLatency, int rasToCasDelay, int rasPrecharge, int tRAS, int tRC, int commandRate, float clockFrequency, int channelCount) {
      UnknownFieldsValue = _UnknownFields;
      CasLatencyValue = casLatency;
      RasToCasDelayValue = rasToCasDelay;
      RasPrechargeValue = rasPrecharge;
      TrasValue = tRAS;
      TrcValue = tRC;
      CommandRateValue = commandRate;
      ClockFrequencyValue = clockFrequency;
      ChannelCountValue = channelCount;
    }

    /// <summary>
    /// The CompilationMapping indexes run from 0 to 8 in the same order as the constructor's
    /// parameters, starting with the unknown fields.
    /// </summary>
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 0)]
    public pb::UnknownFieldSet _UnknownFields {
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      get { return UnknownFieldsValue; }
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      set {
        UnknownFieldsValue = value;
      }
    }

    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 1)]
    public float CasLatency {
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      get { return CasLatencyValue; }
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      set {
        CasLatencyValue = value;
      }
    }

    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 2)]
    public int RasToCasDelay {
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      get { return RasToCasDelayValue; }
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      set {
        RasToCasDelayValue = value;
      }
    }

    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 3)]
    public int RasPrecharge {
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      get { return RasPrechargeValue; }
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      set {
        RasPrechargeValue = value;
      }
    }

    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 4)]
    public int TRAS {
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      get { return TrasValue; }
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      set {
        TrasValue = value;
      }
    }

    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 5)]
    public int TRC {
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      get { return TrcValue; }
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      set {
        TrcValue = value;
      }
    }

    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 6)]
    public int CommandRate {
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      get { return CommandRateValue; }
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      set {
        CommandRateValue = value;
      }
    }

    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 7)]
    public float ClockFrequency {
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      get { return ClockFrequencyValue; }
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      set {
        ClockFrequencyValue = value;
      }
    }

    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 8)]
    public int ChannelCount {
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      get { return ChannelCountValue; }
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      set {
        ChannelCountValue = value;
      }
    }

    public override string ToString() {
      // Builds the text by running an F# printf-style format on this instance. The format string
      // comes from ResourceDecoder.LookupString.
      return global::Microsoft.FSharp.Core.ExtraTopLevelOperators.PrintFormatToString<global::Microsoft.FSharp.Core.FSharpFunc<MemoryTimingInfo, string>>(
          new global::Microsoft.FSharp.Core.PrintfFormat<global::Microsoft.FSharp.Core.FSharpFunc<MemoryTimingInfo, string>, global::Microsoft.FSharp.Core.Unit, string, string, MemoryTimingInfo>(global::ResourceDecoder.LookupString(-1293266506))).Invoke(this);
    }

    public int GetHashCode(global::System.Collections.IEqualityComparer comp) {
      // The hash is worked out by a shared factory function, given the caller's comparer.
      return global::Renvato.Protocol.DefaultFactories.MemoryTimingInfoHash(comp, this, null);
    }

    public sealed override int GetHashCode() {
      // Uses F#'s generic equality comparer, so this matches the structural Equals overloads.
      return GetHashCode(global::Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer);
    }

    public bool Equals(MemoryTimingInfo obj, global::System.Collections.IEqualityComparer comp) {
      // A null argument is never equal. Otherwise the shared four-argument comparison function
      // decides, using the given comparer.
      if (obj != null) {
        return global::Renvato.Protocol.DefaultFactories.MemoryTimingInfoEquals(this, obj, comp, null);
      }
      return false;
    }

    public bool Equals(object obj, global::System.Collections.IEqualityComparer comp) {
      // The `as` cast turns any object that is not a MemoryTimingInfo into null, so it compares
      // unequal.
      MemoryTimingInfo other = obj as MemoryTimingInfo;
      if (other != null) {
        return Equals(other, comp);
      }
      return false;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MemoryTimingInfo Clone() {
      // Copies the unknown-field set through UnknownFieldSet.Clone. The eight scalar values are
      // copied directly into the new instance.
      return new MemoryTimingInfo(pb::UnknownFieldSet.Clone(UnknownFieldsValue), CasLatencyValue, RasToCasDelayValue, RasPrechargeValue, TrasValue, TrcValue, CommandRateValue, ClockFrequencyValue, ChannelCountValue);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    internal void InternalWriteTo(ref pb::WriteContext output) {
      // Each tag is the field number shifted left by three, OR'd with the wire type. For example,
      // 13 is field 1 with wire type 5, a fixed 32-bit float. A value of exactly 0 is not written,
      // so a reader sees it as absent.
      if (CasLatency != 0F) {
        output.WriteRawTag(13);
        output.WriteFloat(CasLatency);
      }
      // Tags 16, 24, 32, 40 and 48 are fields 2 to 6 with wire type 0. Each is written as a
      // varint, where small non-negative values take fewer bytes.
      if (RasToCasDelay != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(RasToCasDelay);
      }
      if (RasPrecharge != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(RasPrecharge);
      }
      if (TRAS != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(TRAS);
      }
      if (TRC != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(TRC);
      }
      if (CommandRate != 0) {
        output.WriteRawTag(48);
        output.WriteInt32(CommandRate);
      }
      if (ClockFrequency != 0F) {
        // Tag 61 is 7 << 3 | 5: field 7 as a fixed 32-bit float. Tag 64 below is field 8 as a
        // varint.
        output.WriteRawTag(61);
        output.WriteFloat(ClockFrequency);
      }
      if (ChannelCount != 0) {
        output.WriteRawTag(64);
        output.WriteInt32(ChannelCount);
      }
      // Unknown fields are written last, after all known fields.
      if (UnknownFieldsValue != null) {
        UnknownFieldsValue.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    internal int CalculateSize() {
      // Must match InternalWriteTo byte for byte, because callers use it to size buffers. Each
      // present field costs a one-byte tag plus its value.
      int size = 0;
      if (CasLatency != 0F) {
        // A float is always 4 bytes on the wire, whatever its value.
        size += 1 + 4;
      }
      if (RasToCasDelay != 0) {
        // Varint size depends on the value. For example, RasToCasDelay = 16 gives 1 + 1 = 2 bytes,
        // 300 gives 1 + 2 = 3, and any negative int gives 1 + 10 = 11. A message with every field
        // zero and no unknown fields is 0 bytes.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(RasToCasDelay);
      }
      if (RasPrecharge != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(RasPrecharge);
      }
      if (TRAS != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(TRAS);
      }
      if (TRC != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(TRC);
      }
      if (CommandRate != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(CommandRate);
      }
      if (ClockFrequency != 0F) {
        size += 1 + 4;
      }
      if (ChannelCount != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ChannelCount);
      }
      if (UnknownFieldsValue != null) {
        size += UnknownFieldsValue.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    internal void MergeFrom(MemoryTimingInfo other) {
      if (other.CasLatency != global::Renvato.Protocol.DefaultFactories.MemoryTimingInfoLazy.Value.CasLatency) {
        CasLatency = other.CasLatency;
      }
      if (other.RasToCasDelay != global::Renvato.Protocol.DefaultFactories.MemoryTimingInfoLazy.Value.RasToCasDelay) {
        RasToCasDelay = other.RasToCasDelay;
      }
      if (other.RasPrecharge != global::Renvato.Protocol.DefaultFactories.MemoryTimingInfoLazy.Value.RasPrecharge) {
        RasPrecharge = other.RasPrecharge;
      }
      if (other.TRAS != global::Renvato.Protocol.DefaultFactories.MemoryTimingInfoLazy.Value.TRAS) {
        TRAS = other.TRAS;
      }
      if (other.TRC != global::Renvato.Protocol.DefaultFactories.MemoryTimingInfoLazy.Value.TRC) {
        TRC = other.TRC;
      }
      if (other.CommandRate != global::Renvato.Protocol.DefaultFactories.MemoryTimingInfoLazy.Value.CommandRate) {
        CommandRate = other.CommandRate;
      }
      if (other.ClockFrequency != global::Renvato.Protocol.DefaultFactories.MemoryTimingInfoLazy.Value.ClockFrequency) {
        ClockFrequency = other.ClockFrequency;
      }
      if (other.ChannelCount != global::Renvato.Protocol.DefaultFactories.MemoryTimingInfoLazy.Value.ChannelCount) {
        ChannelCount = other.ChannelCount;
      }
      // Unknown fields from both messages are combined, not replaced. The result is assigned back
      // because the merge returns a set.
      _UnknownFields = pb::UnknownFieldSet.MergeFrom(UnknownFieldsValue, other.UnknownFieldsValue);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    internal void InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Unrecognised tags, including a known field number sent with a different wire type,
            // are kept in the unknown-field set so they can be written out again.
            _UnknownFields = pb::UnknownFieldSet.MergeFieldFrom(UnknownFieldsValue, ref input);
            break;
          case 13: {
            CasLatency = input.ReadFloat();
            break;
          }
          case 16: {
            RasToCasDelay = input.ReadInt32();
            break;
          }
          case 24: {
            RasPrecharge = input.ReadInt32();
            break;
          }
          case 32: {
            TRAS = input.ReadInt32();
            break;
          }
          case 40: {
            TRC = input.ReadInt32();
            break;
          }
          case 48: {
            CommandRate = input.ReadInt32();
            break;
          }
          case 61: {
            ClockFrequency = input.ReadFloat();
            break;
          }
          case 64: {
            ChannelCount = input.ReadInt32();
            break;
          }
        }
      }
    }

    /// <summary>
    /// The explicit interface members below forward to the internal methods, so the protobuf
    /// runtime and direct callers follow the same code path.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext ctx) {
      InternalMergeFrom(ref ctx);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext ctx) {
      InternalWriteTo(ref ctx);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    MemoryTimingInfo pb::IDeepCloneable<MemoryTimingInfo>.Clone() {
      return Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IMessage<MemoryTimingInfo>.MergeFrom(MemoryTimingInfo other) {
      MergeFrom(other);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    int pb::IMessage.CalculateSize() {
      return CalculateSize();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IMessage.MergeFrom(pb::CodedInputStream input) {
      // Stream reads and writes go through the runtime's raw-message helpers. These call back into
      // the IBufferMessage InternalMergeFrom and InternalWriteTo.
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IMessage.WriteTo(pb::CodedOutputStream output) {
      output.WriteRawMessage(this);
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      // Takes the message at index 22 of the shared file descriptor's message types.
      get { return global::Renvato.Protocol.DefaultFactories.DescriptorHolder.Value.Value.MessageTypes[22]; }
    }

    public bool Equals(MemoryTimingInfo other) {
      // This overload compares the unknown-field sets itself with the default comparer, then
      // passes the scalar fields to the shared three-argument comparison function.
      if (other == null) {
        return false;
      }
      if (!global::System.Collections.Generic.EqualityComparer<global::Google.Protobuf.UnknownFieldSet>.Default.Equals(UnknownFieldsValue, other.UnknownFieldsValue)) {
        return false;
      }
      return global::Renvato.Protocol.DefaultFactories.MemoryTimingInfoEquals(this, other, null);
    }

    public sealed override bool Equals(object obj) {
      // Any non-MemoryTimingInfo argument, or null, gives false. This keeps object equality in
      // line with the typed Equals.
      MemoryTimingInfo other = obj as MemoryTimingInfo;
      if (other != null) {
        return Equals(other);
      }
      return false;
    }
  }

}

#endregion Designer generated code
