/*
 * Represents protobuf's Any message, which pairs a type URL string with a payload of raw bytes, as
 * an F# record with settable properties. Serialization follows proto3 rules: a field is written,
 * counted and merged only when it differs from the value on AnyDescriptors.DefaultInstance, so
 * fields left at their default put no bytes on the wire. Parsing assigns each field as it is read,
 * so the last occurrence wins. Unrecognised tags collect in an UnknownFieldSet and are written
 * back after the known fields. The public IMessage methods reach the internal parse and write code
 * through ReadRawMessage and WriteRawMessage.
 */
#pragma warning disable 1591, 0612, 3021, 8981

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
using fs= global::Microsoft.FSharp.Core;

namespace Google.Protobuf.FSharp.WellKnownTypes {

/// <summary>
/// The Field indices on the properties give F# reflection and printing the order _UnknownFields,
/// TypeUrl, Value.
/// </summary>
[global::System.Serializable()]
[global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.RecordType)]
public sealed class Any : pb::IMessage<global::Google.Protobuf.FSharp.WellKnownTypes.Any>, pb::IBufferMessage, global::System.IEquatable<global::Google.Protobuf.FSharp.WellKnownTypes.Any>, global::System.Collections.IStructuralEquatable {
  /// <summary>
  /// Backing field for _UnknownFields and may be null; writing and sizing skip it in that case, and
  /// the merge helpers return the set that must be stored back here.
  /// </summary>
  [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
  public global::Google.Protobuf.UnknownFieldSet UnknownFieldData;
  /// <summary>
  /// Backing field for TypeUrl; equality and the default checks before writing compare it with
  /// string.Equals, which is ordinal.
  /// </summary>
  [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
  public string TypeUrlValue;
  /// <summary>
  /// Backing field for Value; ByteString cannot be modified, so messages can share one instance, as
  /// Clone does.
  /// </summary>
  [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
  public pb::ByteString ValueBytes;

  [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 0)]
  public global::Google.Protobuf.UnknownFieldSet _UnknownFields {
    get { return UnknownFieldData; }
    set { UnknownFieldData = value; }
  }
  [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 1)]
  public string TypeUrl {
    get { return TypeUrlValue; }
    set { TypeUrlValue = value; }
  }
  [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 2)]
  public pb::ByteString Value {
    get { return ValueBytes; }
    set { ValueBytes = value; }
  }

  /// <summary>
  /// Stores all three arguments as given; nothing is validated or defaulted here.
  /// </summary>
  public Any(UnknownFieldSet _UnknownFields, string typeUrl, ByteString value) {
    this.UnknownFieldData = _UnknownFields;
    this.TypeUrlValue = typeUrl;
    this.ValueBytes = value;
  }

  /// <summary>
  /// '%+A' is F#'s structured format, which prints the record with its field names.
  /// </summary>
  public override string ToString() {
    return global::Microsoft.FSharp.Core.ExtraTopLevelOperators.PrintFormatToString<global::Microsoft.FSharp.Core.FSharpFunc< global::Google.Protobuf.FSharp.WellKnownTypes.Any,string>>(new global::Microsoft.FSharp.Core.PrintfFormat<global::Microsoft.FSharp.Core.FSharpFunc<global::Google.Protobuf.FSharp.WellKnownTypes.Any,string>,global::Microsoft.FSharp.Core.Unit,string,string,global::Google.Protobuf.FSharp.WellKnownTypes.Any>("%+A")).Invoke((global::Google.Protobuf.FSharp.WellKnownTypes.Any)(this));
  }
  /// <summary>
  /// Folds Value, then TypeUrl, then the unknown fields into num. TypeUrl is hashed with
  /// string.GetHashCode, using 0 for null, instead of going through comp. Starting from num = 0,
  /// both shift terms are 0, so the first step gives the constant plus Value's hash; unchecked lets
  /// the sums wrap.
  /// </summary>
  public int GetHashCode(global::System.Collections.IEqualityComparer comp) {
    if ((this) == null) {
      return 0;
    } else {

      int num  = 0;

      unchecked {

        num = -1640531527 + ((global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<global::Google.Protobuf.ByteString>(comp, Value)) + ((num << 6) + (num >> 2)));
        num = -1640531527 + (((TypeUrl == null) ? 0 : TypeUrl.GetHashCode()) + ((num << 6) + (num >> 2)));
        num = -1640531527 + ((global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<global::Google.Protobuf.UnknownFieldSet>(comp, _UnknownFields)) + ((num << 6) + (num >> 2)));
      }
      return num;
    }
  }
  /// <summary>
  /// Delegates to the comparer overload, passing F#'s GenericEqualityComparer.
  /// </summary>
  public sealed override int GetHashCode() {
    return GetHashCode(global::Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer);
  }

  /// <summary>
  /// Checks the unknown fields, then TypeUrl with ordinal string.Equals, then Value through comp,
  /// and stops at the first mismatch; null or a non-Any object gives false.
  /// </summary>
  public bool Equals(object obj, global::System.Collections.IEqualityComparer comp) {
    if ((this) == null) {
      return (!(((object)obj)!=null));
    } else {
      global::Google.Protobuf.FSharp.WellKnownTypes.Any x = obj as global::Google.Protobuf.FSharp.WellKnownTypes.Any;

      if ((x) != null) {

        if (!global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<global::Google.Protobuf.UnknownFieldSet>(comp, this._UnknownFields, x._UnknownFields)) {
          return false;
        } else if (!string.Equals(this.TypeUrl, x.TypeUrl)) {
          return false;
        } else if (!global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<global::Google.Protobuf.ByteString>(comp, this.Value, x.Value)) {
          return false;
        } else {
          return true;
        }
      } else {

          return false;
      }
    }
  }
  /// <summary>
  /// Clones only the unknown-field set; TypeUrl and Value are shared with the original, which is
  /// enough because neither a string nor a ByteString can be modified.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::Google.Protobuf.FSharp.WellKnownTypes.Any Clone() {
    return new global::Google.Protobuf.FSharp.WellKnownTypes.Any(global::Google.Protobuf.UnknownFieldSet.Clone(this._UnknownFields), this.TypeUrl, this.Value);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  internal void InternalWriteTo(ref pb::WriteContext output) {
    // Writes TypeUrl only when it differs from the default instance's value; tag 10 is field 1
    // with wire type 2, since (1 << 3) | 2 = 10.
    if (!string.Equals(TypeUrl, global::Descriptors.AnyDescriptors.DefaultInstance.Value.TypeUrl)) {
      output.WriteRawTag(10);
      output.WriteString(TypeUrl);
    } else {
    }
    // Tag 18 is field 2, length-delimited: (2 << 3) | 2 = 18. WriteBytes emits the length prefix
    // and then the bytes.
    if (!global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityIntrinsic<pb::ByteString>(Value, global::Descriptors.AnyDescriptors.DefaultInstance.Value.Value)) {
      output.WriteRawTag(18);
      output.WriteBytes(Value);
    } else {
    }
    // Unknown fields go last, after both known fields.
    if ((_UnknownFields) != null) {
      _UnknownFields.WriteTo(ref output);
    } else {
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  internal int CalculateSize() {
    int num  = 0;
    // Each tag is below 128 and so fits in one varint byte, hence the 1. ComputeStringSize adds
    // the length prefix to the UTF-8 byte count, so a 20-character ASCII URL costs 1 + 1 + 20 = 22
    // bytes.
    if (!string.Equals(TypeUrl, global::Descriptors.AnyDescriptors.DefaultInstance.Value.TypeUrl)) {
      num += 1 + pb::CodedOutputStream.ComputeStringSize(TypeUrl);
    } else {
    }
    // These default checks must match InternalWriteTo exactly, or the size used as a length prefix
    // will not match the bytes written.
    if (!global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityIntrinsic<pb::ByteString>(Value, global::Descriptors.AnyDescriptors.DefaultInstance.Value.Value)) {
      num += 1 + pb::CodedOutputStream.ComputeBytesSize(Value);
    } else {
    }
    if ((_UnknownFields) != null) {
      num += _UnknownFields.CalculateSize();
    } else {
    }
    return num;
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  internal void MergeFrom(global::Google.Protobuf.FSharp.WellKnownTypes.Any other) {
    // A default-valued field in other leaves this message's value untouched, so a merge can never
    // reset a field to its default.
    if (!string.Equals(other.TypeUrl, global::Descriptors.AnyDescriptors.DefaultInstance.Value.TypeUrl)) {
      this.TypeUrl = other.TypeUrl;
    } else {
    }
    if (!global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityIntrinsic<pb::ByteString>(other.Value, global::Descriptors.AnyDescriptors.DefaultInstance.Value.Value)) {
      this.Value = other.Value;
    } else {
    }
    // UnknownFieldSet.MergeFrom may return a new set, so the result has to be assigned back.
    this._UnknownFields = global::Google.Protobuf.UnknownFieldSet.MergeFrom(this._UnknownFields, other._UnknownFields);
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  internal void InternalMergeFrom(ref pb::ParseContext input) {
    uint num;
    // ReadTag yields 0 at the end of the input or at the enclosing message's limit, which ends the
    // loop.
    while ((num = input.ReadTag()) != 0) {
      switch(num) {
        case 10: {
          // This is a plain assignment, so a repeated tag replaces the earlier value.
          this.TypeUrl = input.ReadString();
          break;
        }
        case 18: {
          this.Value = input.ReadBytes();
          break;
        }
        default: {
          // Unrecognised tags are kept; MergeFieldFrom may create the set, hence the reassignment.
          _UnknownFields = global::Google.Protobuf.UnknownFieldSet.MergeFieldFrom(_UnknownFields, ref input);
          break;
        }
      }
    }
  }


  #region IBufferMessage implementation
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext ctx) {
    InternalMergeFrom(ref ctx);
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext ctx) {
    InternalWriteTo(ref ctx);
  }
  #endregion

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  global::Google.Protobuf.FSharp.WellKnownTypes.Any pb::IDeepCloneable<global::Google.Protobuf.FSharp.WellKnownTypes.Any>.Clone() {
    // The explicit IDeepCloneable Clone reuses the public Clone, so both share the same copying
    // rules.
    return Clone();
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  void pb::IMessage<global::Google.Protobuf.FSharp.WellKnownTypes.Any>.MergeFrom(global::Google.Protobuf.FSharp.WellKnownTypes.Any other) {
    MergeFrom(other);
  }

  #region IMessage implementation
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  int pb::IMessage.CalculateSize() {
    return CalculateSize();
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  void pb::IMessage.MergeFrom(pb::CodedInputStream input) {
    // ReadRawMessage drives the IBufferMessage path, which ends in InternalMergeFrom.
    input.ReadRawMessage(this);
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  void pb::IMessage.WriteTo(pb::CodedOutputStream output) {
    output.WriteRawMessage(this);
  }
  #endregion

  pbr::MessageDescriptor pb::IMessage.Descriptor {
      // Any is the first message type in its lazily loaded descriptor file; both Value accesses
      // are needed to reach the FileDescriptor.
      get { return global::Descriptors.AnyDescriptors.FileDescriptorLazy.Value.Value.MessageTypes[0]; }
    }
  /// <summary>
  /// Checks the fields in the same order as the comparer overload, but uses F#'s ER generic
  /// equality directly and takes no comparer.
  /// </summary>
  public bool Equals(global::Google.Protobuf.FSharp.WellKnownTypes.Any obj) {
    if ((this) == null) {
      return (!(((object)obj)!=null));
    } else {

      if (obj != null) {

        if (!global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<global::Google.Protobuf.UnknownFieldSet>(this._UnknownFields, obj._UnknownFields)) {
          return false;
        } else if (!string.Equals(this.TypeUrl, obj.TypeUrl)) {
          return false;
        } else if (!global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<global::Google.Protobuf.ByteString>(this.Value, obj.Value)) {
          return false;
        } else {
          return true;
        }
      } else {
          return false;
      }
    }
  }

  /// <summary>
  /// Returns false for null or any other type; otherwise it defers to the typed Equals.
  /// </summary>
  public sealed override bool Equals(object obj) {
    global::Google.Protobuf.FSharp.WellKnownTypes.Any obj_pub = obj as global::Google.Protobuf.FSharp.WellKnownTypes.Any;
    if ((obj_pub) != null) {
        return Equals(obj_pub);
    } else {
        return false;
    }
  }

}

}
