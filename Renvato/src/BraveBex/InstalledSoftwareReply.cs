/*
 * Defines a protobuf message record that carries a list of SoftwareInfo entries alongside the
 * unknown fields read from the wire, with a companion module that supplies an empty instance and
 * shared parser, codec and field-number values from Renvato.Protocol.DefaultFactories. Reading
 * goes through InternalMergeFrom, which appends each tag-10 entry to the list and stores any other
 * tag as an unknown field. Writing and sizing emit and count the list first and the unknown fields
 * second, and must match each other exactly. Equality and hashing take both parts into account.
 * The list is fixed by the constructor and is then changed only in place.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;

namespace BraveBex {
  /// <summary>
  /// Sealed record holding only an unknown field set and a SoftwareInfo list; its interface members
  /// forward to internal methods so every Google.Protobuf read and write path shares one
  /// implementation.
  /// </summary>
  [global::System.Serializable]
  [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.RecordType)]
  public sealed class InstalledSoftwareReply : global::System.IEquatable<InstalledSoftwareReply>, global::System.Collections.IStructuralEquatable, pb::IBufferMessage, pb::IMessage<InstalledSoftwareReply> {
    /// <summary>
    /// Public backing field for _UnknownFields; null stands for no unknown fields, which the write
    /// and size code skips and the merge helpers accept.
    /// </summary>
    [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public global::Google.Protobuf.UnknownFieldSet unknownFields;

    /// <summary>
    /// Appended to by parsing and merging, so it must be non-null before either runs; empty()
    /// supplies a fresh list for that reason.
    /// </summary>
    [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    internal global::Google.Protobuf.Collections.RepeatedField<global::BraveBex.SoftwareInfo> software;

    /// <summary>
    /// Keeps the caller's RepeatedField as the live list rather than copying it; DynamicDependency
    /// keeps this type's fields and properties from being trimmed away.
    /// </summary>
    [global::System.Diagnostics.CodeAnalysis.DynamicDependency(global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(global::BraveBex.InstalledSoftwareReply))]
    public InstalledSoftwareReply(global::Google.Protobuf.UnknownFieldSet _UnknownFields, global::Google.Protobuf.Collections.RepeatedField<global::BraveBex.SoftwareInfo> installedSoftware) {
      this.unknownFields = _UnknownFields;
      this.software = installedSoftware;
    }

    /// <summary>
    /// Merging assigns through this setter because the UnknownFieldSet helpers return the set to
    /// keep, which can be newly created when the field was null.
    /// </summary>
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 0)]
    public global::Google.Protobuf.UnknownFieldSet _UnknownFields {
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      get {
        return this.unknownFields;
      }
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      set {
        this.unknownFields = value;
      }
    }

    /// <summary>
    /// Read-only property: the software list is edited through the returned reference rather than
    /// replaced.
    /// </summary>
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 1)]
    public global::Google.Protobuf.Collections.RepeatedField<global::BraveBex.SoftwareInfo> InstalledSoftware {
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      get {
        return this.software;
      }
    }

    /// <summary>
    /// Formats this instance with an F# printf format string obtained from
    /// ResourceDecoder.LookupString.
    /// </summary>
    public override string ToString() {
      return global::Microsoft.FSharp.Core.ExtraTopLevelOperators.PrintFormatToString<global::Microsoft.FSharp.Core.FSharpFunc<global::BraveBex.InstalledSoftwareReply, string>>(new global::Microsoft.FSharp.Core.PrintfFormat<global::Microsoft.FSharp.Core.FSharpFunc<global::BraveBex.InstalledSoftwareReply, string>, global::Microsoft.FSharp.Core.Unit, string, string, global::BraveBex.InstalledSoftwareReply>(global::ResourceDecoder.LookupString(-1293266506))).Invoke(this);
    }

    /// <summary>
    /// Combines the software-list hash and then the unknown-field hash: each round shifts the
    /// running value left by 6 and adds the constant plus the part's hash, wrapping on overflow.
    /// For part hashes a and b this gives ((1640531527 + a) &lt;&lt; 6) + 1640531527 + b, so the
    /// order of the two parts is significant.
    /// </summary>
    public int GetHashCode(global::System.Collections.IEqualityComparer comp) {
      if (this != null) {
        var hash = 0;
        var val0_ = this.software;
        hash = (hash << 6) + unchecked(1640531527 + global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<global::Google.Protobuf.Collections.RepeatedField<global::BraveBex.SoftwareInfo>>(comp, val0_));
        var val1_ = this.unknownFields;
        hash = (hash << 6) + unchecked(1640531527 + global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<global::Google.Protobuf.UnknownFieldSet>(comp, val1_));
        return hash;
      }
      return 0;
    }
    /// <summary>
    /// Default hash: the comparer overload with F#'s GenericEqualityComparer.
    /// </summary>
    public sealed override int GetHashCode() {
      return this.GetHashCode(global::Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer);
    }

    /// <summary>
    /// Unknown fields are compared first and the software lists only when those match, both with
    /// the given comparer; a null argument gives false.
    /// </summary>
    public bool Equals(InstalledSoftwareReply obj, global::System.Collections.IEqualityComparer comp) {
      if (this != null) {
        if (obj != null) {
          if (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<global::Google.Protobuf.UnknownFieldSet>(comp, this.unknownFields, obj.unknownFields)) {
            return global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<global::Google.Protobuf.Collections.RepeatedField<global::BraveBex.SoftwareInfo>>(comp, this.software, obj.software);
          }
          else {
            return false;
          }
        }
        else {
          return false;
        }
      }
      else {
        return (obj == null);
      }
    }
    /// <summary>
    /// Non-matching types and null both give false.
    /// </summary>
    public bool Equals(object obj, global::System.Collections.IEqualityComparer comp) {
      var tobj = obj as InstalledSoftwareReply;
      if (tobj != null) {
        return this.Equals(tobj, comp);
      }
      else {
        return false;
      }
    }

    /// <summary>
    /// The clone owns a separate copy of the list and of the unknown field set, so edits to one
    /// message's software list do not appear in the other.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public InstalledSoftwareReply Clone() {
      return new InstalledSoftwareReply(pb::UnknownFieldSet.Clone(this.unknownFields), this.software.Clone());
    }

    /// <summary>
    /// Same copy as the public Clone, reached through Google.Protobuf's IDeepCloneable interface.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    InstalledSoftwareReply pb::IDeepCloneable<InstalledSoftwareReply>.Clone() {
      return new InstalledSoftwareReply(pb::UnknownFieldSet.Clone(this.unknownFields), this.software.Clone());
    }

    /// <summary>
    /// Writes the software entries as repeated field 1 with the shared SoftwareInfo codec, then the
    /// unknown fields, so fields this type does not model are written back unchanged; an empty list
    /// writes nothing.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    internal void InternalWriteTo(ref global::Google.Protobuf.WriteContext output) {
      this.software.WriteTo(ref output, global::Renvato.Protocol.DefaultFactories.SoftwareInfoCodec.Value);
      var tmp = this.unknownFields;
      if (tmp != null) {
        tmp.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext ctx) {
      this.InternalWriteTo(ref ctx);
    }

    /// <summary>
    /// Must count exactly the two parts InternalWriteTo writes, because Google.Protobuf uses this
    /// size as the length prefix when the message is nested; any edit there needs a matching edit
    /// here.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    internal int CalculateSize() {
      var num = 0;
      num += this.software.CalculateSize(global::Renvato.Protocol.DefaultFactories.SoftwareInfoCodec.Value);
      var tmp = this.unknownFields;
      if (tmp != null) {
        num += tmp.CalculateSize();
      }
      return num;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    int pb::IMessage.CalculateSize() {
      return this.CalculateSize();
    }

    /// <summary>
    /// Repeated-field merge: other's software entries are appended after the existing ones, and
    /// unknown fields are combined; other must be non-null.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    internal void MergeFrom(InstalledSoftwareReply other) {
      this.software.Add(other.software);
      this._UnknownFields = pb::UnknownFieldSet.MergeFrom(this.unknownFields, other.unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    internal void InternalMergeFrom(ref pb::ParseContext input) {
      // Reading stops when ReadTag returns 0, at the end of the input or of this message's length
      // limit.
      var num1 = input.ReadTag();
      while (num1 != 0) {
        switch (num1) {
          // Tag 10 = field 1 << 3 | wire type 2, a length-delimited SoftwareInfo that
          // AddEntriesFrom decodes and appends to the list.
          case 10: {
            this.software.AddEntriesFrom(ref input, global::Renvato.Protocol.DefaultFactories.SoftwareInfoCodec.Value);
            break;
          }
          // Any other tag, including field 1 with another wire type, is preserved as an unknown
          // field so it can be written back later.
          default: {
            this._UnknownFields = pb::UnknownFieldSet.MergeFieldFrom(this.unknownFields, ref input);
            break;
          }
        }
        num1 = input.ReadTag();
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext ctx) {
      this.InternalMergeFrom(ref ctx);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IMessage<InstalledSoftwareReply>.MergeFrom(InstalledSoftwareReply other) {
      this.MergeFrom(other);
    }

    /// <summary>
    /// Stream-based reading funnels into the buffer-based InternalMergeFrom through ReadRawMessage.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IMessage.MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }

    /// <summary>
    /// Stream-based writing funnels into InternalWriteTo through WriteRawMessage.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IMessage.WriteTo(pb::CodedOutputStream output) {
      output.WriteRawMessage(this);
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get {
        // The descriptor is picked by position in the shared descriptor's message list, so this
        // index must track this message's place in that list.
        return global::Renvato.Protocol.DefaultFactories.DescriptorHolder.Value.Value.MessageTypes[40];
      }
    }

    /// <summary>
    /// Same comparison order as the comparer overload, but each part uses F#'s generic equality
    /// without a supplied comparer.
    /// </summary>
    public bool Equals(InstalledSoftwareReply obj) {
      if (this != null) {
        if (obj != null) {
          if (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<global::Google.Protobuf.UnknownFieldSet>(this.unknownFields, obj.unknownFields)) {
            return global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<global::Google.Protobuf.Collections.RepeatedField<global::BraveBex.SoftwareInfo>>(this.software, obj.software);
          }
          else {
            return false;
          }
        }
        else {
          return false;
        }
      }
      else {
        return (obj == null);
      }
    }
    public sealed override bool Equals(object obj) {
      var tobj = obj as InstalledSoftwareReply;
      if (tobj != null) {
        return this.Equals(tobj);
      }
      else {
        return false;
      }
    }
  }

  /// <summary>
  /// Companion functions: empty() creates a new instance, and the remaining members forward to
  /// values kept in Renvato.Protocol.DefaultFactories.
  /// </summary>
  [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Module)]
  public static class InstalledSoftwareReplyModule {
    /// <summary>
    /// No unknown fields and a newly allocated empty list, so the instance is ready for parsing or
    /// merging and never shares its list with another call's result.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static global::BraveBex.InstalledSoftwareReply empty() {
      return new global::BraveBex.InstalledSoftwareReply(null, new global::Google.Protobuf.Collections.RepeatedField<global::BraveBex.SoftwareInfo>());
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    internal static global::BraveBex.InstalledSoftwareReply DefaultValue {
      get {
        return global::Renvato.Protocol.DefaultFactories.InstalledSoftwareReplyDefault;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    public static pb::MessageParser<global::BraveBex.InstalledSoftwareReply> Parser {
      get {
        return global::Renvato.Protocol.DefaultFactories.InstalledSoftwareReplyParser.Value;
      }
    }

    /// <summary>
    /// Field number reported for the software list; the message's own parse and write code uses
    /// field 1 through tag 10 and the codec, so these must agree.
    /// </summary>
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    public static int InstalledSoftwareFieldNumber {
      get {
        return global::Renvato.Protocol.DefaultFactories.InstalledSoftwareFieldNumber;
      }
    }

    /// <summary>
    /// Codec exposed for the repeated software field; the message's own read, write and size code
    /// uses SoftwareInfoCodec instead.
    /// </summary>
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    public static pb::FieldCodec<global::BraveBex.SoftwareInfo> RepeatedInstalledSoftwareCodec {
      get {
        return global::Renvato.Protocol.DefaultFactories.RepeatedInstalledSoftwareCodec;
      }
    }
  }
}
#endregion Designer generated code
