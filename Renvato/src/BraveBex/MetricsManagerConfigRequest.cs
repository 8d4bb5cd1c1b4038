#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;

namespace BraveBex {
#region Messages
[global::System.Serializable]
[global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.RecordType)]
public sealed class MetricsManagerConfigRequest : global::System.IEquatable<MetricsManagerConfigRequest>, global::System.Collections.IStructuralEquatable, pb::IMessage, pb::IMessage<MetricsManagerConfigRequest>
    , pb::IBufferMessage
{

  [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
  public pb::UnknownFieldSet UnknownFieldData;
  [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
  public int RetentionSeconds;
  [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
  public int IntervalSeconds;

  [global::System.Diagnostics.CodeAnalysis.DynamicDependency(global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(global::BraveBex.MetricsManagerConfigRequest))]
  public MetricsManagerConfigRequest(pb::UnknownFieldSet _UnknownFields, int dataRetentionSeconds, int collectionIntervalSeconds) {
    this.UnknownFieldData = _UnknownFields;
    this.RetentionSeconds = dataRetentionSeconds;
    this.IntervalSeconds = collectionIntervalSeconds;
  }

  [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 0)]
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public pb::UnknownFieldSet _UnknownFields {
    get { return UnknownFieldData; }
    set {
      UnknownFieldData = value;
    }
  }

  [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 1)]
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int DataRetentionSeconds {
    get { return RetentionSeconds; }
    set {
      RetentionSeconds = value;
    }
  }

  [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 2)]
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CollectionIntervalSeconds {
    get { return IntervalSeconds; }
    set {
      IntervalSeconds = value;
    }
  }

  public override string ToString() {
    return Microsoft.FSharp.Core.ExtraTopLevelOperators.PrintFormatToString(new global::Microsoft.FSharp.Core.PrintfFormat<Microsoft.FSharp.Core.FSharpFunc<BraveBex.MetricsManagerConfigRequest,System.String>,global::Microsoft.FSharp.Core.Unit,string,string,BraveBex.MetricsManagerConfigRequest>(global::ResourceDecoder.LookupString(-1293266506))).Invoke(this);
  }
  public int GetHashCode(global::System.Collections.IEqualityComparer comp) {
    if (this == null)
      return 0;
    var struct_hcomb = 0;
    // Each step mixes the field into the running value with shifts and the constant -1640531527;
    // unchecked lets the sum wrap instead of throwing on overflow.
    struct_hcomb = unchecked(-1640531527 + this.CollectionIntervalSeconds + ((struct_hcomb <<6) +(struct_hcomb >> 2)));
    struct_hcomb = unchecked(-1640531527 + this.DataRetentionSeconds + ((struct_hcomb <<6) +(struct_hcomb >> 2)));
    // The order of fields here differs from Equals, which is fine because only equal messages need
    // equal hashes.
    struct_hcomb = unchecked(-1640531527 + Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<pb::UnknownFieldSet>(comp, this._UnknownFields) + ((struct_hcomb <<6) +(struct_hcomb >> 2)));
    return struct_hcomb;
  }
  public sealed override int GetHashCode() => GetHashCode(Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer);
  public bool Equals(MetricsManagerConfigRequest obj, global::System.Collections.IEqualityComparer comp) {
    if (this == null)
      return obj == null;
    if (obj == null)
      return false;
    // Unknown fields take part in equality, so two messages with the same known values but
    // different unknown data are not equal.
    if (!Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, this._UnknownFields, obj._UnknownFields)) return false;
    if (this.DataRetentionSeconds != obj.DataRetentionSeconds) return false;
    if (this.CollectionIntervalSeconds != obj.CollectionIntervalSeconds) return false;
    return true;
  }
  public bool Equals(object obj, global::System.Collections.IEqualityComparer comp) {
    var that = obj as BraveBex.MetricsManagerConfigRequest;
    if (that == null) return false;
    return this.Equals(that, comp);
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public MetricsManagerConfigRequest Clone() {
    // Unknown fields are cloned so the copy and the source do not share one set; the two ints are
    // copied by value.
    return new MetricsManagerConfigRequest(
      pb::UnknownFieldSet.Clone(UnknownFieldData),
      RetentionSeconds,
      IntervalSeconds);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  internal void InternalWriteTo(ref pb::WriteContext output) {
    // A field equal to the shared default is not written at all, so a message holding only
    // defaults serializes to zero bytes apart from any unknown fields.
    if (this.DataRetentionSeconds != global::Renvato.Protocol.DefaultFactories.MetricsManagerConfigRequestDefault.Value.RetentionSeconds) {
      // Tag 8 is field 1 with wire type 0 (varint), so (1 << 3) | 0 = 8; it must stay in step with
      // case 8 in InternalMergeFrom.
      output.WriteRawTag(8);
      output.WriteInt32(this.DataRetentionSeconds);
    }
    if (this.CollectionIntervalSeconds != global::Renvato.Protocol.DefaultFactories.MetricsManagerConfigRequestDefault.Value.IntervalSeconds) {
      // Tag 16 is field 2 with wire type 0, so (2 << 3) | 0 = 16; it must match case 16 in
      // InternalMergeFrom.
      output.WriteRawTag(16);
      output.WriteInt32(this.CollectionIntervalSeconds);
    }
    // UnknownFieldData stays null until an unknown field is read or merged, and null is skipped
    // here.
    if (!Microsoft.FSharp.Core.LanguagePrimitives.PhysicalEquality<pb::UnknownFieldSet>(this._UnknownFields, null)) {
       _UnknownFields.WriteTo(ref output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  internal int CalculateSize() {
    int num = 0;
    // These checks must mirror InternalWriteTo exactly, or the size computed here disagrees with
    // the bytes actually written.
    if (this.DataRetentionSeconds != global::Renvato.Protocol.DefaultFactories.MetricsManagerConfigRequestDefault.Value.RetentionSeconds) {
      // The 1 is the single byte of tag 8; a negative int32 is written as a ten-byte varint, so -1
      // counts as 11 bytes in total.
      num += 1 + pb::CodedOutputStream.ComputeInt32Size(this.DataRetentionSeconds);
    }
    if (this.CollectionIntervalSeconds != global::Renvato.Protocol.DefaultFactories.MetricsManagerConfigRequestDefault.Value.IntervalSeconds) {
      num += 1 + pb::CodedOutputStream.ComputeInt32Size(this.CollectionIntervalSeconds);
    }
    // Same null rule as in InternalWriteTo, so the size counts only what is written there.
    if (!Microsoft.FSharp.Core.LanguagePrimitives.PhysicalEquality<pb::UnknownFieldSet>(this._UnknownFields, null)) {
      num += this._UnknownFields.CalculateSize();
    }
    return num;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  internal void MergeFrom(MetricsManagerConfigRequest other) {
    // A value equal to the default in other is treated as unset, so merging can never reset a
    // field back to the default.
    if (other.DataRetentionSeconds != global::Renvato.Protocol.DefaultFactories.MetricsManagerConfigRequestDefault.Value.RetentionSeconds) {
      DataRetentionSeconds = other.DataRetentionSeconds;
    }
    if (other.CollectionIntervalSeconds != global::Renvato.Protocol.DefaultFactories.MetricsManagerConfigRequestDefault.Value.IntervalSeconds) {
      CollectionIntervalSeconds = other.CollectionIntervalSeconds;
    }
    // Unknown fields from both messages are combined rather than replaced, so data from newer
    // senders survives a merge.
    this._UnknownFields = pb::UnknownFieldSet.MergeFrom(this._UnknownFields, other._UnknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  internal void InternalMergeFrom(ref pb::ParseContext input) {
    uint num;
    // ReadTag returns 0 at the end of the input, which ends the loop; a field seen twice simply
    // overwrites the earlier value.
    while ((num = input.ReadTag()) != 0) {
      switch (num) {
        case 8: {
          DataRetentionSeconds = input.ReadInt32();
          break;
        }
        case 16: {
          CollectionIntervalSeconds = input.ReadInt32();
          break;
        }
        default: {
          // Tags this type does not know are kept, so writing the message out again passes them
          // through unchanged.
          this._UnknownFields = pb::UnknownFieldSet.MergeFieldFrom(this._UnknownFields, ref input);
          break;
        }
      }
    }
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext ctx) => InternalMergeFrom(ref ctx);
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext ctx) => InternalWriteTo(ref ctx);
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  MetricsManagerConfigRequest pb::IDeepCloneable<MetricsManagerConfigRequest>.Clone() => Clone();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  void pb::IMessage<MetricsManagerConfigRequest>.MergeFrom(MetricsManagerConfigRequest other) => MergeFrom(other);
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  int pb::IMessage.CalculateSize() => CalculateSize();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  void pb::IMessage.MergeFrom(pb::CodedInputStream input) => input.ReadRawMessage(this);
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  void pb::IMessage.WriteTo(pb::CodedOutputStream output) => output.WriteRawMessage(this);
  /// <summary>
  /// Index 1 ties this type to the second message in the file descriptor; reordering messages there
  /// would break reflection.
  /// </summary>
  pbr::MessageDescriptor pb::IMessage.Descriptor => global::Renvato.Protocol.DefaultFactories.DescriptorHolder.Value.Value.MessageTypes[1];
  public bool Equals(MetricsManagerConfigRequest obj) {
    if (this == null)
      return obj == null;
    if (obj == null)
      return false;
    if (!Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(this._UnknownFields, obj._UnknownFields)) return false;
    if (this.DataRetentionSeconds != obj.DataRetentionSeconds) return false;
    if (this.CollectionIntervalSeconds != obj.CollectionIntervalSeconds) return false;
    return true;
  }
  public sealed override bool Equals(object obj) => (obj as BraveBex.MetricsManagerConfigRequest) is var that && that != null && Equals(that);
}
[global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Module)]
public static class MetricsManagerConfigRequestModule
{

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static BraveBex.MetricsManagerConfigRequest empty() => new BraveBex.MetricsManagerConfigRequest(null, 0, 0);
  [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  internal static BraveBex.MetricsManagerConfigRequest DefaultValue { get; } = new BraveBex.MetricsManagerConfigRequest(null,
  0,
  0);

  [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<BraveBex.MetricsManagerConfigRequest> Parser { get; } = new pb::MessageParser<BraveBex.MetricsManagerConfigRequest>(() => empty());
  [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
  public static int DataRetentionSecondsFieldNumber { get; } = 1;

  [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
  public static int CollectionIntervalSecondsFieldNumber { get; } = 2;
}
#endregion
}

#endregion Designer generated code
