/*
 * Defines EventLogChannelStatus, a protobuf message with five fields stored as an F# record: a
 * channel name, a next record id, two flags and an error code. Each field has a public backing
 * field and a matching property. InternalMergeFrom decodes tags 10, 16, 24, 32 and 42 into the
 * properties and keeps any other tag in the unknown-field set. InternalWriteTo and CalculateSize
 * walk the fields in the same order and skip any value equal to the default instance's from
 * DefaultFactories, so the two must stay in step. MergeFrom copies only non-default values, and
 * equality and hashing cover all five fields plus the unknown-field set.
 */
#pragma warning disable 1591, 0612, 3021

namespace BraveBex
{
[global::System.Serializable]
[Microsoft.FSharp.Core.CompilationMappingAttribute((Microsoft.FSharp.Core.SourceConstructFlags)2)]
public sealed class EventLogChannelStatus : global::System.IEquatable<global::BraveBex.EventLogChannelStatus>, global::System.Collections.IStructuralEquatable, global::Google.Protobuf.IMessage, global::Google.Protobuf.IMessage<global::BraveBex.EventLogChannelStatus>, global::Google.Protobuf.IBufferMessage
{
  /// <summary>
  /// The backing fields are public. The constructor, Clone, Equals, hashing and writing read or set
  /// them directly, while parsing and merging assign through the properties.
  /// </summary>
  [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
  public global::Google.Protobuf.UnknownFieldSet UnknownFieldsStore;
  [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
  public string ChannelName;
  /// <summary>
  /// This is an unsigned 64-bit value written as a varint, so larger ids take more bytes: an id
  /// below 128 costs one byte, and 300 costs two.
  /// </summary>
  [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
  public ulong NextRecordIdValue;
  [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
  public bool HasMoreValue;
  [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
  public bool CursorResetValue;
  [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
  public string ErrorCodeValue;

  /// <summary>
  /// The constructor takes the unknown-field set first, then the five fields in record order. The
  /// DynamicDependency has the same trimming effect as on Empty.
  /// </summary>
  [global::System.Diagnostics.CodeAnalysis.DynamicDependency(global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(global::BraveBex.EventLogChannelStatus))]
  public EventLogChannelStatus(global::Google.Protobuf.UnknownFieldSet _UnknownFields, string channel, ulong nextRecordId, bool hasMore, bool cursorReset, string errorCode) { this.UnknownFieldsStore = _UnknownFields;
  this.ChannelName = channel;
  this.NextRecordIdValue = nextRecordId;
  this.HasMoreValue = hasMore;
  this.CursorResetValue = cursorReset;
  this.ErrorCodeValue = errorCode; }

  [Microsoft.FSharp.Core.CompilationMappingAttribute((Microsoft.FSharp.Core.SourceConstructFlags)4, 0)]
  public global::Google.Protobuf.UnknownFieldSet _UnknownFields { [global::System.Diagnostics.DebuggerNonUserCodeAttribute]get { return this.UnknownFieldsStore; } [global::System.Diagnostics.DebuggerNonUserCodeAttribute]set { this.UnknownFieldsStore = value; } }
  /// <summary>
  /// Field flags 4 with indexes 1 to 5 give the record order that F# tooling uses. That order
  /// matches the constructor parameters after the unknown-field set.
  /// </summary>
  [Microsoft.FSharp.Core.CompilationMappingAttribute((Microsoft.FSharp.Core.SourceConstructFlags)4, 1)]
  public string Channel { [global::System.Diagnostics.DebuggerNonUserCodeAttribute]get { return this.ChannelName; } [global::System.Diagnostics.DebuggerNonUserCodeAttribute]set { this.ChannelName = value; } }
  [Microsoft.FSharp.Core.CompilationMappingAttribute((Microsoft.FSharp.Core.SourceConstructFlags)4, 2)]
  public ulong NextRecordId { [global::System.Diagnostics.DebuggerNonUserCodeAttribute]get { return this.NextRecordIdValue; } [global::System.Diagnostics.DebuggerNonUserCodeAttribute]set { this.NextRecordIdValue = value; } }
  [Microsoft.FSharp.Core.CompilationMappingAttribute((Microsoft.FSharp.Core.SourceConstructFlags)4, 3)]
  public bool HasMore { [global::System.Diagnostics.DebuggerNonUserCodeAttribute]get { return this.HasMoreValue; } [global::System.Diagnostics.DebuggerNonUserCodeAttribute]set { this.HasMoreValue = value; } }
  [Microsoft.FSharp.Core.CompilationMappingAttribute((Microsoft.FSharp.Core.SourceConstructFlags)4, 4)]
  public bool CursorReset { [global::System.Diagnostics.DebuggerNonUserCodeAttribute]get { return this.CursorResetValue; } [global::System.Diagnostics.DebuggerNonUserCodeAttribute]set { this.CursorResetValue = value; } }
  [Microsoft.FSharp.Core.CompilationMappingAttribute((Microsoft.FSharp.Core.SourceConstructFlags)4, 5)]
  public string ErrorCode { [global::System.Diagnostics.DebuggerNonUserCodeAttribute]get { return this.ErrorCodeValue; } [global::System.Diagnostics.DebuggerNonUserCodeAttribute]set { this.ErrorCodeValue = value; } }

  /// <summary>
  /// Uses the same ResourceDecoder key as Empty.ToString for its printf format.
  /// </summary>
  public override string ToString() { return global::Microsoft.FSharp.Core.ExtraTopLevelOperators.PrintFormatToString<global::Microsoft.FSharp.Core.FSharpFunc<global::BraveBex.EventLogChannelStatus,string>>(new global::Microsoft.FSharp.Core.PrintfFormat<global::Microsoft.FSharp.Core.FSharpFunc<global::BraveBex.EventLogChannelStatus,string>,global::Microsoft.FSharp.Core.Unit,string,string>(global::ResourceDecoder.LookupString(-1293266506))).Invoke(this); }

  /// <summary>
  /// Folds the fields in reverse record order, from ErrorCode back to the unknown-field set, each
  /// step computing constant + field hash + (h &lt;&lt; 6) + (h &gt;&gt; 2). Because the shifts
  /// carry earlier steps forward, swapping two values usually changes the result. Null strings add
  /// 0, and flags add 1 or 0.
  /// </summary>
  public int GetHashCode(global::System.Collections.IEqualityComparer comp) {
    if (this != null) {
      int h = 0;
      h = -1640531527 + ((this.ErrorCodeValue != null) ? this.ErrorCodeValue.GetHashCode() : 0) + ((h << 6) + (h >> 2));
      h = -1640531527 + (this.CursorResetValue ? 1 : 0) + ((h << 6) + (h >> 2));
      h = -1640531527 + (this.HasMoreValue ? 1 : 0) + ((h << 6) + (h >> 2));
      // Folds the 64-bit id to 32 bits by XORing its high half into its low half. For example,
      // 4294967297 (2^32 + 1) gives 1 XOR 1 = 0 in the low half, the same hash input as an id of
      // 0.
      h = -1640531527 + ((int) (this.NextRecordIdValue ^ (this.NextRecordIdValue >> 32))) + ((h << 6) + (h >> 2));
      h = -1640531527 + ((this.ChannelName != null) ? this.ChannelName.GetHashCode() : 0) + ((h << 6) + (h >> 2));
      h = -1640531527 + global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, this.UnknownFieldsStore) + ((h << 6) + (h >> 2));
      return h;
    } else return 0;
  }
  public sealed override int GetHashCode() { return this.GetHashCode(global::Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer); }
  /// <summary>
  /// Checks the unknown-field set first, then each field in record order, returning false at the
  /// first mismatch. Strings use String.Equals, which is ordinal and treats two nulls as equal.
  /// </summary>
  public bool Equals(global::BraveBex.EventLogChannelStatus obj, global::System.Collections.IEqualityComparer comp) {
    if (this != null) {
      if (!(obj == null)) {
        if (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, this.UnknownFieldsStore, obj.UnknownFieldsStore)) {
          if (global::System.String.Equals(this.ChannelName, obj.ChannelName)) {
            if (this.NextRecordIdValue == obj.NextRecordIdValue) {
              if (this.HasMoreValue == obj.HasMoreValue) {
                if (this.CursorResetValue == obj.CursorResetValue) {
                  return global::System.String.Equals(this.ErrorCodeValue, obj.ErrorCodeValue);
                } else return false;
              } else return false;
            } else return false;
          } else return false;
        } else return false;
      } else return false;
    } else return (obj == null);
  }
  /// <summary>
  /// Returns false for null or a different type; otherwise it defers to the typed comparer
  /// overload.
  /// </summary>
  public bool Equals(object obj, global::System.Collections.IEqualityComparer comp) {
    var tmpthis = this;
    var tmpobj = obj as global::BraveBex.EventLogChannelStatus;
    if (!(tmpobj == null)) {
      return tmpthis.Equals(tmpobj, comp);
    } else return false;
  }

  /// <summary>
  /// Strings are immutable and the remaining fields are value types, so only the unknown-field set
  /// needs a real copy, which UnknownFieldSet.Clone provides.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::BraveBex.EventLogChannelStatus Clone() {
    return new global::BraveBex.EventLogChannelStatus(global::Google.Protobuf.UnknownFieldSet.Clone(this.UnknownFieldsStore), this.ChannelName, this.NextRecordIdValue, this.HasMoreValue, this.CursorResetValue, this.ErrorCodeValue);
  }

  /// <summary>
  /// Writes a field only when it differs from the default instance's value, so an all-default
  /// message with no unknown fields writes zero bytes. Unknown fields are written after the
  /// declared ones.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  internal void InternalWriteTo(ref global::Google.Protobuf.WriteContext output) {
    if (!global::System.String.Equals(this.ChannelName, global::Renvato.Protocol.DefaultFactories.EventLogChannelStatusDefault.Value.ChannelName)) {
      // Each tag is (field number << 3) | wire type. So 10 = (1 << 3) | 2, a length-delimited
      // string; 16, 24 and 32 are fields 2 to 4 as varints; and 42 = (5 << 3) | 2 for the
      // error-code string.
      output.WriteRawTag(10);
      output.WriteString(this.ChannelName);
    }
    if (this.NextRecordIdValue != global::Renvato.Protocol.DefaultFactories.EventLogChannelStatusDefault.Value.NextRecordIdValue) {
      output.WriteRawTag(16);
      output.WriteUInt64(this.NextRecordIdValue);
    }
    if (this.HasMoreValue != global::Renvato.Protocol.DefaultFactories.EventLogChannelStatusDefault.Value.HasMoreValue) {
      output.WriteRawTag(24);
      output.WriteBool(this.HasMoreValue);
    }
    if (this.CursorResetValue != global::Renvato.Protocol.DefaultFactories.EventLogChannelStatusDefault.Value.CursorResetValue) {
      output.WriteRawTag(32);
      output.WriteBool(this.CursorResetValue);
    }
    if (!global::System.String.Equals(this.ErrorCodeValue, global::Renvato.Protocol.DefaultFactories.EventLogChannelStatusDefault.Value.ErrorCodeValue)) {
      output.WriteRawTag(42);
      output.WriteString(this.ErrorCodeValue);
    }
    if (global::System.Object.ReferenceEquals(this.UnknownFieldsStore, null)) {
    } else {
      this.UnknownFieldsStore.WriteTo(ref output);
    }
  }
  /// <summary>
  /// Mirrors InternalWriteTo step for step. Each tag fits in one byte, hence the leading 1. A bool
  /// adds one more byte, so a HasMore that differs from the default adds 2. A 5-character ASCII
  /// channel adds 1 + 1 + 5 = 7, where the middle 1 is the length prefix that ComputeStringSize
  /// includes.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  internal int CalculateSize() {
    int size = 0;
    if (!global::System.String.Equals(this.ChannelName, global::Renvato.Protocol.DefaultFactories.EventLogChannelStatusDefault.Value.ChannelName)) {
      size += 1 + global::Google.Protobuf.CodedOutputStream.ComputeStringSize(this.ChannelName);
    }
    if (this.NextRecordIdValue != global::Renvato.Protocol.DefaultFactories.EventLogChannelStatusDefault.Value.NextRecordIdValue) {
      size += 1 + global::Google.Protobuf.CodedOutputStream.ComputeUInt64Size(this.NextRecordIdValue);
    }
    if (this.HasMoreValue != global::Renvato.Protocol.DefaultFactories.EventLogChannelStatusDefault.Value.HasMoreValue) {
      size += 1 + 1;
    }
    if (this.CursorResetValue != global::Renvato.Protocol.DefaultFactories.EventLogChannelStatusDefault.Value.CursorResetValue) {
      size += 1 + 1;
    }
    if (!global::System.String.Equals(this.ErrorCodeValue, global::Renvato.Protocol.DefaultFactories.EventLogChannelStatusDefault.Value.ErrorCodeValue)) {
      size += 1 + global::Google.Protobuf.CodedOutputStream.ComputeStringSize(this.ErrorCodeValue);
    }
    if (global::System.Object.ReferenceEquals(this.UnknownFieldsStore, null)) {
    } else {
      size += this.UnknownFieldsStore.CalculateSize();
    }
    return size;
  }
  /// <summary>
  /// Copies a field from other only when other's value differs from the default, so a default value
  /// in other never overwrites a value here. For example, merging an other whose HasMore equals the
  /// default leaves this HasMore as it was. Unknown fields are combined, not replaced.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  internal void MergeFrom(global::BraveBex.EventLogChannelStatus other) {
    if (!global::System.String.Equals(other.ChannelName, global::Renvato.Protocol.DefaultFactories.EventLogChannelStatusDefault.Value.ChannelName)) {
      this.Channel = other.ChannelName;
    }
    if (other.NextRecordIdValue != global::Renvato.Protocol.DefaultFactories.EventLogChannelStatusDefault.Value.NextRecordIdValue) {
      this.NextRecordId = other.NextRecordIdValue;
    }
    if (other.HasMoreValue != global::Renvato.Protocol.DefaultFactories.EventLogChannelStatusDefault.Value.HasMoreValue) {
      this.HasMore = other.HasMoreValue;
    }
    if (other.CursorResetValue != global::Renvato.Protocol.DefaultFactories.EventLogChannelStatusDefault.Value.CursorResetValue) {
      this.CursorReset = other.CursorResetValue;
    }
    if (!global::System.String.Equals(other.ErrorCodeValue, global::Renvato.Protocol.DefaultFactories.EventLogChannelStatusDefault.Value.ErrorCodeValue)) {
      this.ErrorCode = other.ErrorCodeValue;
    }
    this._UnknownFields = global::Google.Protobuf.UnknownFieldSet.MergeFrom(this.UnknownFieldsStore, other.UnknownFieldsStore);
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  internal void InternalMergeFrom(ref global::Google.Protobuf.ParseContext input) {
    uint tag;
    // Reads tags until ReadTag returns 0 at the end of input. A field seen twice keeps the last
    // value read, since each case simply assigns. A known field number arriving with a different
    // wire type produces a tag not listed here and goes to the unknown-field set.
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        case 10: {
          this.Channel = input.ReadString();
          break;
        }
        case 16: {
          this.NextRecordId = input.ReadUInt64();
          break;
        }
        case 24: {
          this.HasMore = input.ReadBool();
          break;
        }
        case 32: {
          this.CursorReset = input.ReadBool();
          break;
        }
        case 42: {
          this.ErrorCode = input.ReadString();
          break;
        }
        default: {
          // MergeFieldFrom reads the whole unrecognised field from input and returns the set to
          // keep, which is stored back through the property.
          this._UnknownFields = global::Google.Protobuf.UnknownFieldSet.MergeFieldFrom(this.UnknownFieldsStore, ref input);
          break;
        }
      }
    }
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  void global::Google.Protobuf.IBufferMessage.InternalMergeFrom(ref global::Google.Protobuf.ParseContext ctx) {
    this.InternalMergeFrom(ref ctx);
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  void global::Google.Protobuf.IBufferMessage.InternalWriteTo(ref global::Google.Protobuf.WriteContext ctx) {
    this.InternalWriteTo(ref ctx);
  }
  /// <summary>
  /// These interface members forward to the methods above, so any change to Clone, MergeFrom or
  /// CalculateSize reaches every caller path.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  global::BraveBex.EventLogChannelStatus global::Google.Protobuf.IDeepCloneable<global::BraveBex.EventLogChannelStatus>.Clone() {
    global::BraveBex.EventLogChannelStatus thiss = this;
    return thiss.Clone();
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  void global::Google.Protobuf.IMessage<global::BraveBex.EventLogChannelStatus>.MergeFrom(global::BraveBex.EventLogChannelStatus other) {
    global::BraveBex.EventLogChannelStatus thiss = this;
    thiss.MergeFrom(other);
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  int global::Google.Protobuf.IMessage.CalculateSize() {
    global::BraveBex.EventLogChannelStatus thiss = this;
    return thiss.CalculateSize();
  }
  /// <summary>
  /// ReadRawMessage and WriteRawMessage route through the IBufferMessage members into
  /// InternalMergeFrom and InternalWriteTo.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  void global::Google.Protobuf.IMessage.MergeFrom(global::Google.Protobuf.CodedInputStream input) {
    input.ReadRawMessage(this);
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  void global::Google.Protobuf.IMessage.WriteTo(global::Google.Protobuf.CodedOutputStream output) {
    output.WriteRawMessage(this);
  }
  /// <summary>
  /// Entry 5 of the message types in the file descriptor held by DescriptorHolder2. The index ties
  /// this class to that descriptor's order of messages.
  /// </summary>
  global::Google.Protobuf.Reflection.MessageDescriptor global::Google.Protobuf.IMessage.Descriptor { get { return global::Renvato.Protocol.DefaultFactories.DescriptorHolder2.Value.Value.MessageTypes[5]; } }
  /// <summary>
  /// Applies the same field-by-field test as the comparer overload, but compares the unknown-field
  /// sets with F# generic equality instead of a passed comparer.
  /// </summary>
  public bool Equals(global::BraveBex.EventLogChannelStatus obj) {
    if (this != null) {
      if (!(obj == null)) {
        if (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(this.UnknownFieldsStore, obj.UnknownFieldsStore)) {
          if (global::System.String.Equals(this.ChannelName, obj.ChannelName)) {
            if (this.NextRecordIdValue == obj.NextRecordIdValue) {
              if (this.HasMoreValue == obj.HasMoreValue) {
                if (this.CursorResetValue == obj.CursorResetValue) {
                  return global::System.String.Equals(this.ErrorCodeValue, obj.ErrorCodeValue);
                } else return false;
              } else return false;
            } else return false;
          } else return false;
        } else return false;
      } else return false;
    } else return (obj == null);
  }
  /// <summary>
  /// Null and objects that are not EventLogChannelStatus give false.
  /// </summary>
  public sealed override bool Equals(object obj) {
    var tmpobj = obj as global::BraveBex.EventLogChannelStatus;
    if (!(tmpobj == null)) {
      return this.Equals(tmpobj);
    } else return false;
  }
}
}
