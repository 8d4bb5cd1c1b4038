/*
 * Defines CrashFrame, a mutable F#-style record that is also a Google.Protobuf message carrying
 * one int32 and five string fields plus preserved unknown fields, and a static companion module
 * that hands out an empty instance, the parser and field numbers. Writing goes through
 * InternalWriteTo, with CalculateSize sizing the same bytes, and parsing goes through
 * InternalMergeFrom. Writing, sizing and object merging all compare each field against one shared
 * default instance from DefaultFactories and skip fields that equal it, while parsing assigns
 * whatever tags arrive. Equality is structural over all seven members, including the unknown
 * fields.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace BraveBex {
#region Messages
/// <summary>
/// The constructor parameters, the CompilationMapping indices on the properties and the wire field
/// numbers follow one sequence: Index is record field 1 and wire field 1, and so on up to Trust at
/// 6. The unknown-field set sits at record index 0 and has no wire number.
/// </summary>
[global::System.Serializable]
[global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.RecordType)]
public sealed class CrashFrame : global::System.IEquatable<CrashFrame>, global::System.Collections.IStructuralEquatable
  , global::Google.Protobuf.IMessage, global::Google.Protobuf.IMessage<CrashFrame>, global::Google.Protobuf.IBufferMessage {
  /// <summary>
  /// The backing fields are public but hidden from the debugger, so the properties show there
  /// instead. Writing a field directly has the same effect as its property setter, because the
  /// setters do no checking. UnknownFieldData may be null, and the write and size paths test for
  /// that before using it.
  /// </summary>
  [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
  public pb::UnknownFieldSet UnknownFieldData;
  [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
  public int IndexValue;
  [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
  public string ModuleValue;
  [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
  public string OffsetValue;
  [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
  public string SymbolValue;
  [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
  public string DebugIdValue;
  [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
  public string TrustValue;
  /// <summary>
  /// Stores every argument as given, with no null checks. DynamicDependency tells the trimmer to
  /// keep all public and non-public fields and properties of CrashFrame whenever this constructor
  /// is kept.
  /// </summary>
  [global::System.Diagnostics.CodeAnalysis.DynamicDependency(global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(global::BraveBex.CrashFrame))]
  public CrashFrame(global::Google.Protobuf.UnknownFieldSet _UnknownFields, int index, string module, string offset, string symbol, string debugId, string trust) {
    this.UnknownFieldData = _UnknownFields;
  
    this.IndexValue = index;
    this.ModuleValue = module;
    this.OffsetValue = offset;
    this.SymbolValue = symbol;
    this.DebugIdValue = debugId;
    this.TrustValue = trust;
  }
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 0)]
  public pb::UnknownFieldSet _UnknownFields
  {
    get { return this.UnknownFieldData; }
    set { this.UnknownFieldData = value; }
  }
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 1)]
  public int Index
  {
    get { return this.IndexValue; }
    set { this.IndexValue = value; }
  }
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 2)]
  public string Module
  {
    get { return this.ModuleValue; }
    set { this.ModuleValue = value; }
  }
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 3)]
  public string Offset
  {
    get { return this.OffsetValue; }
    set { this.OffsetValue = value; }
  }
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 4)]
  public string Symbol
  {
    get { return this.SymbolValue; }
    set { this.SymbolValue = value; }
  }
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 5)]
  public string DebugId
  {
    get { return this.DebugIdValue; }
    set { this.DebugIdValue = value; }
  }
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 6)]
  public string Trust
  {
    get { return this.TrustValue; }
    set { this.TrustValue = value; }
  }

  /// <summary>
  /// Formats the whole record through F# printf-style formatting, using a format string obtained
  /// from ResourceDecoder.LookupString. The printf closure is built and invoked with this on every
  /// call.
  /// </summary>
  public override string ToString() {
    return global::Microsoft.FSharp.Core.ExtraTopLevelOperators.PrintFormatToString<global::Microsoft.FSharp.Core.FSharpFunc<global::BraveBex.CrashFrame, string>>(new global::Microsoft.FSharp.Core.PrintfFormat<global::Microsoft.FSharp.Core.FSharpFunc<global::BraveBex.CrashFrame, string>, global::Microsoft.FSharp.Core.Unit, string, string, global::BraveBex.CrashFrame>(global::ResourceDecoder.LookupString(-1293266506))).Invoke(this);
  }

  /// <summary>
  /// Hashing is delegated to DefaultFactories.CrashFrameHash with the supplied comparer. The
  /// parameterless override below passes F#'s generic equality comparer. Both must stay consistent
  /// with the Equals overloads so that equal frames hash alike in dictionaries.
  /// </summary>
  public int GetHashCode(global::System.Collections.IEqualityComparer comp) {
    return this == null ? 0 : global::Renvato.Protocol.DefaultFactories.CrashFrameHash(comp, this, null);
  }
  public sealed override int GetHashCode() {
    return GetHashCode(global::Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer);
  }
  public bool Equals(CrashFrame obj, global::System.Collections.IEqualityComparer comp) {
    // Members are checked in declaration order, and the && chain stops at the first mismatch.
    // Strings use ordinal string.Equals, so "A" and "a" differ while two null strings count as
    // equal. The unknown-field sets go through F#'s comparer-aware generic equality.
    return (this == null) ? (obj == null) : ((obj != null) && (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<pb::UnknownFieldSet>(comp, this.UnknownFieldData, obj.UnknownFieldData)) && (this.IndexValue == obj.IndexValue) && (string.Equals(this.ModuleValue, obj.ModuleValue)) && (string.Equals(this.OffsetValue, obj.OffsetValue)) && (string.Equals(this.SymbolValue, obj.SymbolValue)) && (string.Equals(this.DebugIdValue, obj.DebugIdValue)) && (string.Equals(this.TrustValue, obj.TrustValue)));
  }
  public bool Equals(object obj, global::System.Collections.IEqualityComparer comp) {
    // Any argument that is not a CrashFrame, including null, fails the as cast and yields false.
    var that = obj as CrashFrame;
    if (that != null) {
        return this.Equals(that, comp);
    }
    return false;
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  public CrashFrame Clone() {
    // The int is copied by value, and the strings can be shared because .NET strings are
    // immutable. Only the unknown-field set is passed through UnknownFieldSet.Clone, so later
    // changes to one instance's unknown fields do not reach the other.
    return new CrashFrame(pb::UnknownFieldSet.Clone(this.UnknownFieldData), this.IndexValue, this.ModuleValue, this.OffsetValue, this.SymbolValue, this.DebugIdValue, this.TrustValue);
  }
  [global::System.Diagnostics.DebuggerNonUserCode]
  CrashFrame pb::IDeepCloneable<CrashFrame>.Clone() {
    return this.Clone();
  }
  [global::System.Diagnostics.DebuggerNonUserCode]
  void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
    this.InternalWriteTo(ref output);
  }
  [global::System.Diagnostics.DebuggerNonUserCode]
  internal void InternalWriteTo(ref pb::WriteContext output) {
    // A field is written only when it differs from the shared default instance, so a frame
    // matching the defaults serializes to just its unknown fields, possibly zero bytes. Each raw
    // tag is (field number << 3) | wire type. Tag 8 is field 1 as a varint (1<<3|0) and tag 18 is
    // field 2 length-delimited (2<<3|2). The strings continue at 26, 34, 42 and 50 for fields 3 to
    // 6.
    var defaults = global::Renvato.Protocol.DefaultFactories.CrashFrameDefault.Value;
    if (this.IndexValue != defaults.IndexValue) {
      output.WriteRawTag(8);
      output.WriteInt32(this.IndexValue);
    }
    if (!string.Equals(this.ModuleValue, defaults.ModuleValue)) {
      output.WriteRawTag(18);
      output.WriteString(this.ModuleValue);
    }
    if (!string.Equals(this.OffsetValue, defaults.OffsetValue)) {
      output.WriteRawTag(26);
      output.WriteString(this.OffsetValue);
    }
    if (!string.Equals(this.SymbolValue, defaults.SymbolValue)) {
      output.WriteRawTag(34);
      output.WriteString(this.SymbolValue);
    }
    if (!string.Equals(this.DebugIdValue, defaults.DebugIdValue)) {
      output.WriteRawTag(42);
      output.WriteString(this.DebugIdValue);
    }
    if (!string.Equals(this.TrustValue, defaults.TrustValue)) {
      output.WriteRawTag(50);
      output.WriteString(this.TrustValue);
    }
    // Unknown fields captured during parsing are written back after the known ones, so data this
    // type does not model survives a parse-and-write round trip.
    if (UnknownFieldData != null) {
      UnknownFieldData.WriteTo(ref output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  int pb::IMessage.CalculateSize() {
    return this.CalculateSize();
  }
  [global::System.Diagnostics.DebuggerNonUserCode]
  internal int CalculateSize() {
    int size = 0;
    // This method must apply exactly the same skip conditions as InternalWriteTo, or the size it
    // reports will disagree with the bytes actually written. Each tag here fits in one byte, hence
    // the 1 +. For example, Index 5 costs 1 + 1 = 2 bytes. A negative Index costs 1 + 10, because
    // int32 varints are sign-extended to 64 bits. Module "abc" costs 1 + (1 length byte + 3) = 5.
    var defaults = global::Renvato.Protocol.DefaultFactories.CrashFrameDefault.Value;
    if (this.IndexValue != defaults.IndexValue) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(this.IndexValue);
    }
    if (!string.Equals(this.ModuleValue, defaults.ModuleValue)) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(this.ModuleValue);
    }
    if (!string.Equals(this.OffsetValue, defaults.OffsetValue)) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(this.OffsetValue);
    }
    if (!string.Equals(this.SymbolValue, defaults.SymbolValue)) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(this.SymbolValue);
    }
    if (!string.Equals(this.DebugIdValue, defaults.DebugIdValue)) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(this.DebugIdValue);
    }
    if (!string.Equals(this.TrustValue, defaults.TrustValue)) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(this.TrustValue);
    }
    if (UnknownFieldData != null) {
      size += UnknownFieldData.CalculateSize();
    }
    return size;
  }
  [global::System.Diagnostics.DebuggerNonUserCode]
  void pb::IMessage.MergeFrom(pb::CodedInputStream input) {
    // Hands the stream to the library's raw-message reader. Fields already set on this instance
    // are kept unless the input carries them.
    input.ReadRawMessage(this);
  }
  [global::System.Diagnostics.DebuggerNonUserCode]
  void pb::IMessage.WriteTo(pb::CodedOutputStream output) {
    output.WriteRawMessage(this);
  }
  [global::System.Diagnostics.DebuggerNonUserCode]
  void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext ctx) {
    this.InternalMergeFrom(ref ctx);
  }
  [global::System.Diagnostics.DebuggerNonUserCode]
  void pb::IMessage<CrashFrame>.MergeFrom(CrashFrame other) {
    this.MergeFrom(other);
  }
  [global::System.Diagnostics.DebuggerNonUserCode]
  internal void MergeFrom(CrashFrame other) {
    // Copies only the fields of other that differ from the default instance. A field of other that
    // equals the default therefore leaves this instance's value untouched, so merging can never
    // reset a field to its default. A null other throws NullReferenceException at the first field
    // read.
    var defaults = global::Renvato.Protocol.DefaultFactories.CrashFrameDefault.Value;
    if (other.IndexValue != defaults.IndexValue) {
      Index = other.IndexValue;
    }
    if (!string.Equals(other.ModuleValue, defaults.ModuleValue)) {
      Module = other.ModuleValue;
    }
    if (!string.Equals(other.OffsetValue, defaults.OffsetValue)) {
      Offset = other.OffsetValue;
    }
    if (!string.Equals(other.SymbolValue, defaults.SymbolValue)) {
      Symbol = other.SymbolValue;
    }
    if (!string.Equals(other.DebugIdValue, defaults.DebugIdValue)) {
      DebugId = other.DebugIdValue;
    }
    if (!string.Equals(other.TrustValue, defaults.TrustValue)) {
      Trust = other.TrustValue;
    }
    // Unknown fields from both sides are combined rather than replaced. The result is stored back
    // because the call returns the set to use, which can be a new one when this instance had none.
    _UnknownFields = pb::UnknownFieldSet.MergeFrom(UnknownFieldData, other.UnknownFieldData);
  }
  [global::System.Diagnostics.DebuggerNonUserCode]
  internal void InternalMergeFrom(ref pb::ParseContext input) {
    uint tag;
    // ReadTag returns 0 at the end of the message or buffer, which ends the loop. Fields may
    // arrive in any order. A repeated tag overwrites the earlier value, so the last occurrence
    // wins.
    while ((tag = input.ReadTag()) != 0) {
    switch(tag) {
        default:
          // Any tag not listed is kept in the unknown-field set rather than dropped. That includes
          // a known field number sent with an unexpected wire type, such as tag 10 (field 1
          // length-delimited).
          _UnknownFields = pb::UnknownFieldSet.MergeFieldFrom(UnknownFieldData, ref input);
          break;
        case 8: {
          // The setters are used directly here with no default comparison, so an explicit default
          // value on the wire is still assigned.
          Index = input.ReadInt32();
          break;
        }
        case 18: {
          Module = input.ReadString();
          break;
        }
        case 26: {
          Offset = input.ReadString();
          break;
        }
        case 34: {
          Symbol = input.ReadString();
          break;
        }
        case 42: {
          DebugId = input.ReadString();
          break;
        }
        case 50: {
          Trust = input.ReadString();
          break;
        }
      }
    }
  }

  /// <summary>
  /// Resolves this message's descriptor by its position in the file's message list. The index holds
  /// only while the message order in that descriptor stays the same.
  /// </summary>
  pbr::MessageDescriptor pb::IMessage.Descriptor { get { return global::Renvato.Protocol.DefaultFactories.DescriptorHolder.Value.Value.MessageTypes[53]; } }
  public bool Equals(CrashFrame obj) {
    // Runs the same field-by-field test as the comparer overload. The difference is that the
    // unknown-field sets use F#'s equivalence-relation equality, which takes no comparer argument.
    return (this == null) ? (obj == null) : ((obj != null) && (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<pb::UnknownFieldSet>(this.UnknownFieldData, obj.UnknownFieldData)) && (this.IndexValue == obj.IndexValue) && (string.Equals(this.ModuleValue, obj.ModuleValue)) && (string.Equals(this.OffsetValue, obj.OffsetValue)) && (string.Equals(this.SymbolValue, obj.SymbolValue)) && (string.Equals(this.DebugIdValue, obj.DebugIdValue)) && (string.Equals(this.TrustValue, obj.TrustValue)));
  }
  public sealed override bool Equals(object obj) {
    // A null or non-CrashFrame argument becomes null through the as cast and then compares
    // unequal, because the typed overload requires obj != null.
    return this.Equals(obj as CrashFrame);
  }
}

/// <summary>
/// Every member except empty forwards to DefaultFactories, so the parser, the default value and the
/// field numbers are defined there.
/// </summary>
[global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Module)]
public static class CrashFrameModule {
  [global::System.Diagnostics.DebuggerNonUserCode]
  public static CrashFrame empty() {
    // Builds a fresh instance on each call, with zero, empty strings and no unknown fields.
    // Callers can mutate it freely because nothing else holds a reference to it.
    return new CrashFrame(null, 0, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty);
  }
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
  internal static CrashFrame DefaultValue {
    get { return global::Renvato.Protocol.DefaultFactories.CrashFrameDefaultValue; }
  }
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
  public static pb::MessageParser<CrashFrame> Parser { get { return global::Renvato.Protocol.DefaultFactories.CrashFrameParser.Value; } }
  /// <summary>
  /// These getters report the wire field numbers. Keep them in step with the tags in
  /// InternalWriteTo and InternalMergeFrom, where field n appears as n &lt;&lt; 3 combined with its
  /// wire type.
  /// </summary>
  [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
  public static int IndexFieldNumber { get { return global::Renvato.Protocol.DefaultFactories.CrashFrameIndexFieldNumber; } }
  [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
  public static int ModuleFieldNumber { get { return global::Renvato.Protocol.DefaultFactories.CrashFrameModuleFieldNumber; } }
  [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
  public static int OffsetFieldNumber { get { return global::Renvato.Protocol.DefaultFactories.CrashFrameOffsetFieldNumber; } }
  [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
  public static int SymbolFieldNumber { get { return global::Renvato.Protocol.DefaultFactories.CrashFrameSymbolFieldNumber; } }
  [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
  public static int DebugIdFieldNumber { get { return global::Renvato.Protocol.DefaultFactories.CrashFrameDebugIdFieldNumber; } }
  [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
  public static int TrustFieldNumber { get { return global::Renvato.Protocol.DefaultFactories.CrashFrameTrustFieldNumber; } }
}
#endregion
}

#endregion Designer generated code
