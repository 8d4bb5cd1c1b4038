/*
 * Defines Empty, a protobuf message with no declared fields, built as an F# record whose only
 * content is the set of unknown fields met while parsing. EmptyModule adds a builder, the default
 * instance and the parser. Parsing sends every tag into that set, and writing and size calculation
 * emit only that set. As a result, a parsed Empty writes its unknown fields back out, and equality
 * and hashing depend on that set alone.
 */
#pragma warning disable 1591, 0612, 3021

namespace BraveBex
{
[global::System.Serializable]
[Microsoft.FSharp.Core.CompilationMappingAttribute((Microsoft.FSharp.Core.SourceConstructFlags)2)]
public sealed class Empty : global::System.IEquatable<global::BraveBex.Empty>, global::System.Collections.IStructuralEquatable, global::Google.Protobuf.IMessage, global::Google.Protobuf.IMessage<global::BraveBex.Empty>, global::Google.Protobuf.IBufferMessage
{
  /// <summary>
  /// Holds fields read from the wire whose tags this message does not declare. Null means none were
  /// seen, and the write and size methods skip it in that case.
  /// </summary>
  [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
  public global::Google.Protobuf.UnknownFieldSet UnknownFieldsStore;

  /// <summary>
  /// DynamicDependency tells the .NET trimmer to keep this class's fields and properties whenever
  /// this constructor is kept. Reflection over those members therefore still works after trimming.
  /// </summary>
  [global::System.Diagnostics.CodeAnalysis.DynamicDependency(global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(global::BraveBex.Empty))]
  public Empty(global::Google.Protobuf.UnknownFieldSet _UnknownFields) { this.UnknownFieldsStore = _UnknownFields; }

  /// <summary>
  /// Field flag 4 with index 0 marks this as the record's first field. The merge methods use this
  /// setter to store the set that UnknownFieldSet hands back.
  /// </summary>
  [Microsoft.FSharp.Core.CompilationMappingAttribute((Microsoft.FSharp.Core.SourceConstructFlags)4, 0)]
  public global::Google.Protobuf.UnknownFieldSet _UnknownFields { [global::System.Diagnostics.DebuggerNonUserCodeAttribute]get { return this.UnknownFieldsStore; } [global::System.Diagnostics.DebuggerNonUserCodeAttribute]set { this.UnknownFieldsStore = value; } }

  /// <summary>
  /// Formats the record with F# printf, using a format string fetched from ResourceDecoder by a
  /// numeric key.
  /// </summary>
  public override string ToString() { return global::Microsoft.FSharp.Core.ExtraTopLevelOperators.PrintFormatToString<global::Microsoft.FSharp.Core.FSharpFunc<global::BraveBex.Empty,string>>(new global::Microsoft.FSharp.Core.PrintfFormat<global::Microsoft.FSharp.Core.FSharpFunc<global::BraveBex.Empty,string>,global::Microsoft.FSharp.Core.Unit,string,string>(global::ResourceDecoder.LookupString(-1293266506))).Invoke(this); }

  /// <summary>
  /// Mixes each field into h as constant + field hash + (h &lt;&lt; 6) + (h &gt;&gt; 2). With one
  /// field and h starting at 0, the shift terms are 0, so the result is just the constant plus the
  /// hash of the unknown-field set. Two instances whose sets are both null therefore hash alike.
  /// </summary>
  public int GetHashCode(global::System.Collections.IEqualityComparer comp) {
    if (this != null) {
      int h = 0;
      h = -1640531527 + global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, this.UnknownFieldsStore) + ((h << 6) + (h >> 2));
      return h;
    } else return 0;
  }
  /// <summary>
  /// Routes to the comparer-taking overload with F#'s default generic equality comparer.
  /// </summary>
  public sealed override int GetHashCode() { return this.GetHashCode(global::Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer); }
  /// <summary>
  /// Two instances are equal when their unknown-field sets compare equal under comp. A null
  /// argument gives false.
  /// </summary>
  public bool Equals(global::BraveBex.Empty obj, global::System.Collections.IEqualityComparer comp) {
    if (this != null) {
      if (!(obj == null)) {
        return global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, this.UnknownFieldsStore, obj.UnknownFieldsStore);
      } else return false;
    } else return (obj == null);
  }
  public bool Equals(object obj, global::System.Collections.IEqualityComparer comp) {
    var tmpobj = obj as global::BraveBex.Empty;
    if (!(tmpobj == null)) {
      return this.Equals(tmpobj, comp);
    } else return false;
  }

  /// <summary>
  /// UnknownFieldSet.Clone gives the copy its own set, so later merges into the copy leave the
  /// source's set unchanged.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::BraveBex.Empty Clone() {
    return new global::BraveBex.Empty(global::Google.Protobuf.UnknownFieldSet.Clone(this.UnknownFieldsStore));
  }

  /// <summary>
  /// Writes nothing when the set is null, so an Empty with no unknown fields serializes to zero
  /// bytes.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  internal void InternalWriteTo(ref global::Google.Protobuf.WriteContext output) {
    if (global::System.Object.ReferenceEquals(this.UnknownFieldsStore, null)) {
    } else {
      this.UnknownFieldsStore.WriteTo(ref output);
    }
  }
  /// <summary>
  /// Must equal the number of bytes InternalWriteTo emits, because protobuf writes this size as the
  /// length prefix of a nested message. The result is 0 when the set is null.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  internal int CalculateSize() {
    int size = 0;
    if (global::System.Object.ReferenceEquals(this.UnknownFieldsStore, null)) {
    } else {
      size += this.UnknownFieldsStore.CalculateSize();
    }
    return size;
  }
  /// <summary>
  /// UnknownFieldSet.MergeFrom returns the set to keep rather than only changing the old one, so
  /// the result is stored back through the property.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  internal void MergeFrom(global::BraveBex.Empty other) {
    this._UnknownFields = global::Google.Protobuf.UnknownFieldSet.MergeFrom(this.UnknownFieldsStore, other.UnknownFieldsStore);
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  internal void InternalMergeFrom(ref global::Google.Protobuf.ParseContext input) {
    uint tag;
    // ReadTag returns 0 at the end of input, which ends the loop. With no declared fields, every
    // tag of any number falls to the default case and goes into the unknown-field set.
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default: {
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
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  global::BraveBex.Empty global::Google.Protobuf.IDeepCloneable<global::BraveBex.Empty>.Clone() {
    return new global::BraveBex.Empty(global::Google.Protobuf.UnknownFieldSet.Clone(this.UnknownFieldsStore));
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  void global::Google.Protobuf.IMessage<global::BraveBex.Empty>.MergeFrom(global::BraveBex.Empty other) {
    this._UnknownFields = global::Google.Protobuf.UnknownFieldSet.MergeFrom(this.UnknownFieldsStore, other.UnknownFieldsStore);
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  int global::Google.Protobuf.IMessage.CalculateSize() { return this.CalculateSize(); }
  /// <summary>
  /// ReadRawMessage reads the whole stream into this message, reaching InternalMergeFrom through
  /// the IBufferMessage member above. WriteRawMessage below reaches InternalWriteTo the same way.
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
  /// Picks entry 0 of the message types in the file descriptor held by DescriptorHolder2, so this
  /// index ties the class to that descriptor's order of messages.
  /// </summary>
  global::Google.Protobuf.Reflection.MessageDescriptor global::Google.Protobuf.IMessage.Descriptor { get { return global::Renvato.Protocol.DefaultFactories.DescriptorHolder2.Value.Value.MessageTypes[0]; } }
  /// <summary>
  /// Applies the same test as the comparer overload, but compares the unknown-field sets with F#
  /// generic equality instead of a passed comparer.
  /// </summary>
  public bool Equals(global::BraveBex.Empty obj) {
    if (this != null) {
      if (!(obj == null)) {
        return global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(this.UnknownFieldsStore, obj.UnknownFieldsStore);
      } else return false;
    } else return (obj == null);
  }
  public sealed override bool Equals(object obj) {
    var tmpobj = obj as global::BraveBex.Empty;
    if (!(tmpobj == null)) {
      return this.Equals(tmpobj);
    } else return false;
  }
}

/// <summary>
/// F# module helpers for Empty: empty() builds a new instance with a null unknown-field set, while
/// DefaultValue and Parser read objects held in DefaultFactories.
/// </summary>
[Microsoft.FSharp.Core.CompilationMappingAttribute((Microsoft.FSharp.Core.SourceConstructFlags)7)]
public static class EmptyModule
{
  [System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static global::BraveBex.Empty empty() { return new global::BraveBex.Empty(null); }

  [System.Diagnostics.DebuggerNonUserCodeAttribute]
  [Microsoft.FSharp.Core.CompilationMappingAttribute((Microsoft.FSharp.Core.SourceConstructFlags)9)]
  internal static global::BraveBex.Empty DefaultValue { get { return global::Renvato.Protocol.DefaultFactories.EmptyDefault.Value; } }

  [System.Diagnostics.DebuggerNonUserCodeAttribute]
  [Microsoft.FSharp.Core.CompilationMappingAttribute((Microsoft.FSharp.Core.SourceConstructFlags)9)]
  public static global::Google.Protobuf.MessageParser<global::BraveBex.Empty> Parser { get { return global::Renvato.Protocol.DefaultFactories.EmptyParser.Value; } }
}
}
