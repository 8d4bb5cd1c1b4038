/*
 * Represents a protobuf message that holds a repeated list of file descriptor protos, shaped as an
 * F# record so that F# code can build, print and compare it structurally. Parsing, merging, sizing
 * and writing all go through one codec taken from DescriptorDefaults.FileFieldCodec. Tags the
 * parser does not recognise are kept in an UnknownFieldSet and written back after the known field.
 * The public IMessage methods reach the internal code through CodedInputStream.ReadRawMessage and
 * CodedOutputStream.WriteRawMessage, which call the IBufferMessage implementations. The file list
 * and the unknown fields are the whole state, and equality, hashing, cloning and serialization all
 * read both.
 */
#pragma warning disable 1591, 0612, 3021, 8981

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
using fs= global::Microsoft.FSharp.Core;

namespace Google.Protobuf.FSharp.Reflection {

/// <summary>
/// The RecordType mapping, together with the Field indices on the properties below, tells F#
/// reflection and printing to treat _UnknownFields as field 0 and File as field 1.
/// </summary>
[global::System.Serializable()]
[global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.RecordType)]
public sealed class FileDescriptorSet : pb::IMessage<global::Google.Protobuf.FSharp.Reflection.FileDescriptorSet>, pb::IBufferMessage, global::System.IEquatable<global::Google.Protobuf.FSharp.Reflection.FileDescriptorSet>, global::System.Collections.IStructuralEquatable {
  /// <summary>
  /// Backing storage for _UnknownFields and may be null; writing and sizing skip it when null, and
  /// the merge helpers return the set that must be stored back here.
  /// </summary>
  [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
  public global::Google.Protobuf.UnknownFieldSet SetUnknownFields;
  /// <summary>
  /// Backing list for File, which has no setter, so the list given to the constructor is the one
  /// every merge appends to; it must be non-null because sizing, writing and merging call into it
  /// without a check.
  /// </summary>
  [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
  internal global::Google.Protobuf.Collections.RepeatedField<global::Google.Protobuf.FSharp.Reflection.FileDescriptorProto> FileEntries;

  [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 0)]
  public global::Google.Protobuf.UnknownFieldSet _UnknownFields {
    get { return SetUnknownFields; }
    set { SetUnknownFields = value; }
  }
  [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 1)]
  public global::Google.Protobuf.Collections.RepeatedField<global::Google.Protobuf.FSharp.Reflection.FileDescriptorProto> File {
    get { return FileEntries; }
  }

  /// <summary>
  /// Stores both arguments by reference without copying, so later changes to the caller's list show
  /// up in this message.
  /// </summary>
  public FileDescriptorSet(UnknownFieldSet _UnknownFields, Google.Protobuf.Collections.RepeatedField<global::Google.Protobuf.FSharp.Reflection.FileDescriptorProto> file) {
    this.SetUnknownFields = _UnknownFields;
    this.FileEntries = file;
  }

  /// <summary>
  /// '%+A' is F#'s structured format, which prints the record together with its field names.
  /// </summary>
  public override string ToString() {
    return global::Microsoft.FSharp.Core.ExtraTopLevelOperators.PrintFormatToString<global::Microsoft.FSharp.Core.FSharpFunc< global::Google.Protobuf.FSharp.Reflection.FileDescriptorSet,string>>(new global::Microsoft.FSharp.Core.PrintfFormat<global::Microsoft.FSharp.Core.FSharpFunc<global::Google.Protobuf.FSharp.Reflection.FileDescriptorSet,string>,global::Microsoft.FSharp.Core.Unit,string,string,global::Google.Protobuf.FSharp.Reflection.FileDescriptorSet>("%+A")).Invoke((global::Google.Protobuf.FSharp.Reflection.FileDescriptorSet)(this));
  }
  /// <summary>
  /// Folds the File hash and then the unknown-field hash into num: each step adds the constant, the
  /// field hash, num shifted left 6 and num shifted right 2. Starting from num = 0, the first step
  /// is just the constant plus the File hash. Swapping the two lines changes the result, and
  /// unchecked lets the sums wrap instead of throwing.
  /// </summary>
  public int GetHashCode(global::System.Collections.IEqualityComparer comp) {
    if ((this) == null) {
      return 0;
    } else {

      int num  = 0;

      unchecked {

        num = -1640531527 + ((global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<global::Google.Protobuf.Collections.RepeatedField<global::Google.Protobuf.FSharp.Reflection.FileDescriptorProto>>(comp, File)) + ((num << 6) + (num >> 2)));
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
  /// Compares the unknown fields first and then the file lists, both through comp; returns false
  /// for null or for any object that is not a FileDescriptorSet.
  /// </summary>
  public bool Equals(object obj, global::System.Collections.IEqualityComparer comp) {
    if ((this) == null) {
      return (!(((object)obj)!=null));
    } else {
      global::Google.Protobuf.FSharp.Reflection.FileDescriptorSet x = obj as global::Google.Protobuf.FSharp.Reflection.FileDescriptorSet;

      if ((x) != null) {

        if (!global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<global::Google.Protobuf.UnknownFieldSet>(comp, this._UnknownFields, x._UnknownFields)) {
          return false;
        } else if (!global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<global::Google.Protobuf.Collections.RepeatedField<global::Google.Protobuf.FSharp.Reflection.FileDescriptorProto>>(comp, this.File, x.File)) {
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
  /// Builds a new message from a cloned unknown-field set and a cloned file list, so appending to
  /// the clone's File leaves this message's list unchanged.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::Google.Protobuf.FSharp.Reflection.FileDescriptorSet Clone() {
    return new global::Google.Protobuf.FSharp.Reflection.FileDescriptorSet(global::Google.Protobuf.UnknownFieldSet.Clone(this._UnknownFields), this.File.Clone());
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  internal void InternalWriteTo(ref pb::WriteContext output) {
    // Writes each file entry with its own tag and length prefix through the shared codec, then any
    // unknown fields, so re-serialised output keeps fields this type does not model.
    this.File.WriteTo(ref output, global::Descriptors.DescriptorDefaults.FileFieldCodec.Value);
    if ((_UnknownFields) != null) {
      _UnknownFields.WriteTo(ref output);
    } else {
    }
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  internal int CalculateSize() {
    int num  = 0;
    // Must count exactly what InternalWriteTo emits, because an enclosing message writes this size
    // as the length prefix before writing the bytes.
    num += this.File.CalculateSize(global::Descriptors.DescriptorDefaults.FileFieldCodec.Value);
    if ((_UnknownFields) != null) {
      num += _UnknownFields.CalculateSize();
    } else {
    }
    return num;
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  internal void MergeFrom(global::Google.Protobuf.FSharp.Reflection.FileDescriptorSet other) {
    // Repeated fields concatenate: other's entries are appended after this message's entries
    // instead of replacing them.
    this.File.Add(other.File);
    // UnknownFieldSet.MergeFrom returns the combined set, which may be a new object, so the result
    // has to be assigned back.
    this._UnknownFields = global::Google.Protobuf.UnknownFieldSet.MergeFrom(this._UnknownFields, other._UnknownFields);
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  internal void InternalMergeFrom(ref pb::ParseContext input) {
    uint num;
    // ReadTag returns 0 at the end of the input or at the current message's limit, which ends the
    // loop.
    while ((num = input.ReadTag()) != 0) {
      switch(num) {
        // 10 is field number 1 with wire type 2, since (1 << 3) | 2 = 10; AddEntriesFrom appends
        // the entries it reads to File.
        case 10: {
          this.File.AddEntriesFrom(ref input, global::Descriptors.DescriptorDefaults.FileFieldCodec.Value);
          break;
        }
        default: {
          // Any other tag, including a valid field this type does not model, is kept whole in the
          // unknown set.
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
  global::Google.Protobuf.FSharp.Reflection.FileDescriptorSet pb::IDeepCloneable<global::Google.Protobuf.FSharp.Reflection.FileDescriptorSet>.Clone() {
    return new global::Google.Protobuf.FSharp.Reflection.FileDescriptorSet(global::Google.Protobuf.UnknownFieldSet.Clone(this._UnknownFields), this.File.Clone());
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  void pb::IMessage<global::Google.Protobuf.FSharp.Reflection.FileDescriptorSet>.MergeFrom(global::Google.Protobuf.FSharp.Reflection.FileDescriptorSet other) {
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
      // This message is the first type in the lazily loaded descriptor file; both Value accesses
      // are needed to reach the FileDescriptor.
      get { return global::Descriptors.DescriptorDefaults.FileDescriptorLazy.Value.Value.MessageTypes[0]; }
    }
  /// <summary>
  /// Checks the fields in the same order as the comparer overload, but uses F#'s ER generic
  /// equality directly and takes no comparer.
  /// </summary>
  public bool Equals(global::Google.Protobuf.FSharp.Reflection.FileDescriptorSet obj) {
    if ((this) == null) {
      return (!(((object)obj)!=null));
    } else {

      if (obj != null) {

        if (!global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<global::Google.Protobuf.UnknownFieldSet>(this._UnknownFields, obj._UnknownFields)) {
          return false;
        } else if (!global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<global::Google.Protobuf.Collections.RepeatedField<global::Google.Protobuf.FSharp.Reflection.FileDescriptorProto>>(this.File, obj.File)) {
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
    global::Google.Protobuf.FSharp.Reflection.FileDescriptorSet obj_pub = obj as global::Google.Protobuf.FSharp.Reflection.FileDescriptorSet;
    if ((obj_pub) != null) {
        return Equals(obj_pub);
    } else {
        return false;
    }
  }

}

}
