/*
 * Defines two protobuf message classes in F# record shape. FieldMask holds a repeated list of path
 * strings, and Struct holds a map from string keys to Value messages; both also keep any unknown
 * fields they read. Parsing through IMessage.MergeFrom goes through the stream's ReadRawMessage,
 * which calls back into IBufferMessage.InternalMergeFrom and so into the tag loop in
 * InternalMergeFrom. Writing follows the same route through WriteRawMessage and InternalWriteTo.
 * CalculateSize counts exactly what InternalWriteTo emits. The codecs and descriptors come from
 * the FieldMaskDescriptors and StructDescriptors lazy accessors, and equality, hashing and the %+A
 * ToString all cover the same two members.
 */
using System;
using System.Collections.Generic;
using Microsoft.FSharp.Core;
using Google.Protobuf;
using Google.Protobuf.Collections;
using Descriptors;
using proto = Google.Protobuf;
namespace Google.Protobuf.FSharp.WellKnownTypes {
  #region Messages
  /// <summary>
  /// `FieldMask` represents a set of symbolic field paths.
  /// </summary>
  [CompilationMapping(SourceConstructFlags.RecordType)]
  [global::System.Serializable]
  public sealed class FieldMask : global::System.IEquatable<FieldMask>, global::System.Collections.IStructuralEquatable, global::Google.Protobuf.IMessage, global::Google.Protobuf.IMessage<FieldMask>, global::Google.Protobuf.IBufferMessage {
    /// <summary>
    /// Holds fields read from input whose tags this class does not handle, so they can be written
    /// back after the known field. It may be null, and the write and size methods then skip it.
    /// </summary>
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public global::Google.Protobuf.UnknownFieldSet UnknownFields;
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    internal global::Google.Protobuf.Collections.RepeatedField<string> pathList;

    /// <summary>
    /// The index 0 here and 1 on Paths set the record field order seen by F# code: unknown fields
    /// first, paths second.
    /// </summary>
    [CompilationMapping(SourceConstructFlags.Field, 0)]
    public global::Google.Protobuf.UnknownFieldSet _UnknownFields {
      get { return UnknownFields; }
      set { this.UnknownFields = value; }
    }

    [CompilationMapping(SourceConstructFlags.Field, 1)]
    public global::Google.Protobuf.Collections.RepeatedField<string> Paths {
      get { return pathList; }
    }
    public FieldMask(global::Google.Protobuf.UnknownFieldSet _UnknownFields, global::Google.Protobuf.Collections.RepeatedField<string> paths) {
      this.UnknownFields = _UnknownFields;
      this.pathList = paths;
    }
    public override string ToString() {
      // Uses F# structured printing with %+A, which prints the record with its field names.
      return ExtraTopLevelOperators.PrintFormatToString(new PrintfFormat<FSharpFunc<FieldMask, string>,Unit,string,string,FieldMask>("%+A")).Invoke(this);
    }
    public int GetHashCode(global::System.Collections.IEqualityComparer comp) {
      if (((object) this) == null) {
        return 0;
      }
      else {
        int num = 0;
        // Mixes the two member hashes in a fixed order. For example, num starts at 0, so this line
        // yields the constant plus hash(pathList). The next line feeds that result through the
        // shifts, so swapping the two lines would change every hash value.
        num = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, this.pathList) + ((num << 6) + (num >> 2)));
        num = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, this.UnknownFields) + ((num << 6) + (num >> 2)));
        return num;
      }
    }
    public sealed override int GetHashCode() {
      return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
    }
    /// <summary>
    /// Comparer-taking equality for IStructuralEquatable. It returns false for null or for any
    /// object that is not a FieldMask.
    /// </summary>
    public bool Equals(object obj, global::System.Collections.IEqualityComparer comp) {
      if (((object) this) == null) {
        return obj == null;
      }
      else {
        FieldMask objFieldMask = obj as FieldMask;
        if (object.ReferenceEquals((object)objFieldMask, (object)null)) {
          return false;
        }
        else {
          // Unknown fields are compared first, and the path lists are only compared when those
          // match.
          if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, this.UnknownFields, objFieldMask.UnknownFields)) {
            return LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, this.pathList, objFieldMask.pathList);
          }
          else {
            return false;
          }
        }
      }
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public FieldMask Clone() {
      // Builds new collections for both members, so changes to the copy's path list do not reach
      // this message.
      return new FieldMask(global::Google.Protobuf.UnknownFieldSet.Clone(UnknownFields), pathList.Clone());
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    internal void InternalWriteTo(ref WriteContext output) {
      // Paths are written before unknown fields. CalculateSize adds the same two parts, so any
      // change here must be matched there.
      pathList.WriteTo(ref output, FieldMaskDescriptors.RepeatedPathsCodecLazyAccessor.Value);
      if (UnknownFields != null) {
        UnknownFields.WriteTo(ref output);
      }
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    internal int CalculateSize() {
      int num = 0;
      // Must stay in step with InternalWriteTo, or the stated size will not match the bytes
      // written.
      num += pathList.CalculateSize(FieldMaskDescriptors.RepeatedPathsCodecLazyAccessor.Value);
      if (UnknownFields != null) {
        num += UnknownFields.CalculateSize();
      }
      return num;
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    internal void MergeFrom(FieldMask other) {
      // Appends rather than replaces and keeps duplicates: ["a","b"] merged with ["b"] gives
      // ["a","b","b"].
      pathList.Add(other.pathList);
      // The result is assigned back because the static merge may return a different set instance
      // from the one it was given.
      _UnknownFields = global::Google.Protobuf.UnknownFieldSet.MergeFrom(UnknownFields, other.UnknownFields);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    internal void InternalMergeFrom(ref ParseContext input) {
      uint tag;
      // ReadTag returns 0 at the end of the input or of the current message, which ends the loop.
      while ((tag = input.ReadTag()) != 0) {
        switch (tag) {
        default:
          // Any tag other than the path field is stored in the unknown set, so it survives a parse
          // and write round trip.
          _UnknownFields = global::Google.Protobuf.UnknownFieldSet.MergeFieldFrom(UnknownFields, ref input);
          break;
        // Tag 10 is field number 1 shifted left by three, OR'd with wire type 2
        // (length-delimited). Each occurrence adds its strings to the existing list.
        case 10: {
          pathList.AddEntriesFrom(ref input, FieldMaskDescriptors.RepeatedPathsCodecLazyAccessor.Value);
          break;
        }
        }
      }
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void IBufferMessage.InternalMergeFrom(ref ParseContext ctx) {
      this.InternalMergeFrom(ref ctx);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void IBufferMessage.InternalWriteTo(ref WriteContext ctx) {
      this.InternalWriteTo(ref ctx);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    FieldMask IDeepCloneable<FieldMask>.Clone() {
      // Same deep copy as the public Clone, exposed through the IDeepCloneable interface.
      return new FieldMask(global::Google.Protobuf.UnknownFieldSet.Clone(UnknownFields), pathList.Clone(
      ));
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void IMessage<FieldMask>.MergeFrom(FieldMask other) {
      this.MergeFrom(other);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    int IMessage.CalculateSize() {
      return this.CalculateSize();
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void IMessage.MergeFrom(global::Google.Protobuf.CodedInputStream input) {
      // ReadRawMessage wraps the stream in a parse context and calls back into
      // IBufferMessage.InternalMergeFrom.
      input.ReadRawMessage(this);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void IMessage.WriteTo(global::Google.Protobuf.CodedOutputStream output) {
      // WriteRawMessage calls back into IBufferMessage.InternalWriteTo with a write context over
      // the stream.
      output.WriteRawMessage(this);
    }
    /// <summary>
    /// Forces two nested lazy values to get the file descriptor, then returns its first message
    /// type.
    /// </summary>
    global::Google.Protobuf.Reflection.MessageDescriptor IMessage.Descriptor { get { return FieldMaskDescriptors.NestedDescriptor.Value.Value.MessageTypes[0]; } }
    public bool Equals(FieldMask obj) {
      if (((object) this) == null) {
        return ((object) obj) == null;
      }
      else {
        if (!object.ReferenceEquals((object)obj, (object)null)) {
          // Same order as the comparer version, with unknown fields checked before paths, but
          // using F# generic equality with no caller-supplied comparer.
          if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(this.UnknownFields, obj.UnknownFields)) {
            return LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(this.pathList, obj.pathList);
          }
          else {
            return false;
          }
        }
        else {
          return false;
        }
      }
    }
    /// <summary>
    /// Delegates to the typed Equals after a cast, so null or a non-FieldMask returns false.
    /// </summary>
    public sealed override bool Equals(object obj) {
      FieldMask objFieldMask = obj as FieldMask;
      if (!((object) objFieldMask == null)) {
        return this.Equals(objFieldMask);
      }
      else {
        return false;
      }
    }
  }
  #endregion
}

namespace Google.Protobuf.FSharp.WellKnownTypes {
  #region Messages
  /// <summary>
  /// `Struct` represents a structured data value, consisting of fields
  /// which map to dynamically typed values.
  /// </summary>
  [CompilationMapping(SourceConstructFlags.RecordType)]
  [global::System.Serializable]
  public sealed class Struct : global::System.IEquatable<Struct>, global::System.Collections.IStructuralEquatable, global::Google.Protobuf.IMessage, global::Google.Protobuf.IMessage<Struct>, global::Google.Protobuf.IBufferMessage {
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public global::Google.Protobuf.UnknownFieldSet UnknownFields;
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    internal global::Google.Protobuf.Collections.MapField<string, global::Google.Protobuf.FSharp.WellKnownTypes.Value> fieldMap;

    [CompilationMapping(SourceConstructFlags.Field, 0)]
    public global::Google.Protobuf.UnknownFieldSet _UnknownFields {
      get { return UnknownFields; }
      set { this.UnknownFields = value; }
    }

    [CompilationMapping(SourceConstructFlags.Field, 1)]
    public global::Google.Protobuf.Collections.MapField<string, global::Google.Protobuf.FSharp.WellKnownTypes.Value> Fields {
      get { return fieldMap; }
    }
    public Struct(global::Google.Protobuf.UnknownFieldSet _UnknownFields, global::Google.Protobuf.Collections.MapField<string, global::Google.Protobuf.FSharp.WellKnownTypes.Value> fields) {
      this.UnknownFields = _UnknownFields;
      this.fieldMap = fields;
    }
    public override string ToString() {
      // Uses F# %+A structured printing, which shows both record fields with their names.
      return ExtraTopLevelOperators.PrintFormatToString(new PrintfFormat<FSharpFunc<Struct, string>,Unit,string,string,Struct>("%+A")).Invoke(this);
    }
    public int GetHashCode(global::System.Collections.IEqualityComparer comp) {
      if (((object) this) == null) {
        return 0;
      }
      else {
        int num = 0;
        // Same mixing as in FieldMask: the map's hash is folded in first, then the unknown set's
        // hash, so the order of these two lines affects the result.
        num = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, this.fieldMap) + ((num << 6) + (num >> 2)));
        num = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, this.UnknownFields) + ((num << 6) + (num >> 2)));
        return num;
      }
    }
    public sealed override int GetHashCode() {
      return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
    }
    public bool Equals(object obj, global::System.Collections.IEqualityComparer comp) {
      if (((object) this) == null) {
        return obj == null;
      }
      else {
        Struct objStruct = obj as Struct;
        if (object.ReferenceEquals((object)objStruct, (object)null)) {
          return false;
        }
        else {
          // Unknown fields decide first, and the maps are compared only if those match.
          if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, this.UnknownFields, objStruct.UnknownFields)) {
            return LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, this.fieldMap, objStruct.fieldMap);
          }
          else {
            return false;
          }
        }
      }
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Struct Clone() {
      // Both the map and the unknown set are copied into new instances rather than shared with the
      // clone.
      return new Struct(global::Google.Protobuf.UnknownFieldSet.Clone(UnknownFields), fieldMap.Clone());
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    internal void InternalWriteTo(ref WriteContext output) {
      // Each map entry is written as one field-1 entry message using the shared map codec, then
      // the unknown fields follow.
      fieldMap.WriteTo(ref output, StructDescriptors.FieldsMapCodecLazyAccessor.Value);
            if (UnknownFields != null) {
        UnknownFields.WriteTo(ref output);
      }
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    internal int CalculateSize() {
      int num = 0;
      // Must count the same parts as InternalWriteTo, or the stated length of an enclosing message
      // will be wrong.
      num += fieldMap.CalculateSize(StructDescriptors.FieldsMapCodecLazyAccessor.Value);
      if (UnknownFields != null) {
        num += UnknownFields.CalculateSize();
      }
      return num;
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    internal void MergeFrom(Struct other) {
      // Entries of other are added one by one. A key that is already present takes the value from
      // other.
      fieldMap.MergeFrom(other.fieldMap);
      // The result is assigned back because the static merge may hand back a new set.
      _UnknownFields = global::Google.Protobuf.UnknownFieldSet.MergeFrom(UnknownFields, other.UnknownFields);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    internal void InternalMergeFrom(ref ParseContext input) {
      uint tag;
      // A zero tag marks the end of the input or of this message's bytes and stops the loop.
      while ((tag = input.ReadTag()) != 0) {
        switch (tag) {
        default:
          _UnknownFields = global::Google.Protobuf.UnknownFieldSet.MergeFieldFrom(UnknownFields, ref input);
          break;
        case 10: {
          // Tag 10 is field 1 with wire type 2. Each occurrence carries one key and value entry,
          // which is added through the map codec.
          fieldMap.AddEntriesFrom(ref input, StructDescriptors.FieldsMapCodecLazyAccessor.Value);
          break;
        }
        }
      }
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void IBufferMessage.InternalMergeFrom(ref ParseContext ctx) {
      this.InternalMergeFrom(ref ctx);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void IBufferMessage.InternalWriteTo(ref WriteContext ctx) {
      this.InternalWriteTo(ref ctx);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    Struct IDeepCloneable<Struct>.Clone() {
      return new Struct(global::Google.Protobuf.UnknownFieldSet.Clone(UnknownFields), fieldMap.Clone(
      ));
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void IMessage<Struct>.MergeFrom(Struct other) {
      this.MergeFrom(other);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    int IMessage.CalculateSize() {
      return this.CalculateSize();
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void IMessage.MergeFrom(global::Google.Protobuf.CodedInputStream input) {
      // Routes through ReadRawMessage, which calls IBufferMessage.InternalMergeFrom with a parse
      // context.
      input.ReadRawMessage(this);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void IMessage.WriteTo(global::Google.Protobuf.CodedOutputStream output) {
      output.WriteRawMessage(this);
    }
    /// <summary>
    /// Takes the first message type from the file descriptor held by StructDescriptors after
    /// forcing both lazy layers.
    /// </summary>
    global::Google.Protobuf.Reflection.MessageDescriptor IMessage.Descriptor { get { return StructDescriptors.NestedDescriptor.Value.Value.MessageTypes[0]; } }
    public bool Equals(Struct obj) {
      if (((object) this) == null) {
        return ((object) obj) == null;
      }
      else {
        if (!object.ReferenceEquals((object)obj, (object)null)) {
          if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(this.UnknownFields, obj.UnknownFields)) {
            return LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(this.fieldMap, obj.fieldMap);
          }
          else {
            return false;
          }
        }
        else {
          return false;
        }
      }
    }
    /// <summary>
    /// Returns false for null or for a non-Struct. Otherwise it uses the typed Equals, which
    /// compares unknown fields and then the maps.
    /// </summary>
    public sealed override bool Equals(object obj) {
      Struct objStruct = obj as Struct;
      if (!((object) objStruct == null)) {
        return this.Equals(objStruct);
      }
      else {
        return false;
      }
    }
  }
  #endregion
}
