/*
 * Defines a protocol-buffer message that carries two strings, State and Error, plus any fields
 * read from input that it does not recognize. A static module alongside it supplies the empty
 * value, the default, the parser and the field numbers. Parsing enters through IMessage.MergeFrom
 * or the IBufferMessage entry, and both reach InternalMergeFrom; writing goes through WriteTo to
 * InternalWriteTo, and CalculateSize works out the same bytes ahead of time. Writing, sizing and
 * object merging each compare a field with the default instance from DefaultFactories and skip it
 * when equal, so all three must use that same reference. Equality and hashing combine the unknown
 * fields with both strings.
 */
#pragma warning disable 0219, 1591, 1573, 0612, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace BraveBex {

  #region Messages
  /// <summary>
  /// Response for power transition capture status.
  /// </summary>
  [global::System.Serializable]
  [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.RecordType)]
  public sealed class PowerTransitionCaptureStatusReply : global::System.IEquatable<PowerTransitionCaptureStatusReply>
      , global::System.Collections.IStructuralEquatable
      , pb::IMessage
      , pb::IMessage<PowerTransitionCaptureStatusReply>
      , pb::IBufferMessage
  {
    /// <summary>
    /// Holds fields whose tags InternalMergeFrom does not match, so they can be written back out;
    /// null means none, and InternalWriteTo and CalculateSize then add nothing for them.
    /// </summary>
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    internal pb::UnknownFieldSet _unknownFields;
    /// <summary>Constructs a new instance of the <see cref="PowerTransitionCaptureStatusReply"/> class</summary>
    [global::System.Diagnostics.CodeAnalysis.DynamicDependency(global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(global::BraveBex.PowerTransitionCaptureStatusReply))]
    public PowerTransitionCaptureStatusReply(pb::UnknownFieldSet _UnknownFields, string state, string error) {
      // The set is kept by reference, not copied, so a caller that later changes it changes this
      // message; Clone is the path that copies it.
      _unknownFields = _UnknownFields;
      State = state;
      Error = error;
    }
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 1)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string State { get; set; }
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 2)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Error { get; set; }
    /// <summary>
    /// Position 0 in the record mapping, ahead of State at 1 and Error at 2, matching the
    /// constructor's argument order.
    /// </summary>
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 0)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pb::UnknownFieldSet _UnknownFields { get => _unknownFields; set => _unknownFields = value; }
    public override string ToString() {
      // Text is produced by an F# printf format applied to this instance, with the format string
      // fetched from ResourceDecoder by a numeric key.
      return global::Microsoft.FSharp.Core.ExtraTopLevelOperators.PrintFormatToString<global::Microsoft.FSharp.Core.FSharpFunc<global::BraveBex.PowerTransitionCaptureStatusReply, string>>(new global::Microsoft.FSharp.Core.PrintfFormat<global::Microsoft.FSharp.Core.FSharpFunc<global::BraveBex.PowerTransitionCaptureStatusReply, string>, global::Microsoft.FSharp.Core.Unit, string, string, global::BraveBex.PowerTransitionCaptureStatusReply>(ResourceDecoder.LookupString(-1293266506))).Invoke(this);
    }
    public int GetHashCode(global::System.Collections.IEqualityComparer comp) {
      int num = 0;
      // Each step adds a field hash to the running value shifted left 6 plus the value shifted
      // right 2, plus a fixed constant, so field order changes the result and a null string counts
      // as 0. Starting from 0, the first step yields the constant plus Error's hash.
      num = -1640531527 + ((Error == null ? 0 : Error.GetHashCode()) + ((num << 6) + (num >> 2)));
      num = -1640531527 + ((State == null ? 0 : State.GetHashCode()) + ((num << 6) + (num >> 2)));
      // Only the unknown fields go through the supplied comparer; the strings use their own hash,
      // which agrees with the ordinal string comparison in Equals.
      num = -1640531527 + (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<global::Google.Protobuf.UnknownFieldSet>(comp, _unknownFields) + ((num << 6) + (num >> 2)));
      return num;
    }
    public sealed override int GetHashCode() {
      return GetHashCode(global::Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer);
    }
    /// <summary>
    /// A null argument is unequal; otherwise the unknown fields are compared with the comparer
    /// first, then State and Error by ordinal string equality, where two nulls count as equal.
    /// </summary>
    public bool Equals(global::BraveBex.PowerTransitionCaptureStatusReply obj, global::System.Collections.IEqualityComparer comp) {
      if (obj == null) {
        return false;
      }
      return global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<global::Google.Protobuf.UnknownFieldSet>(comp, _unknownFields, obj._unknownFields)
          && global::System.String.Equals(State, obj.State)
          && global::System.String.Equals(Error, obj.Error);
    }
    public bool Equals(object obj, global::System.Collections.IEqualityComparer comp) {
      // Any object that is not this type, including null, yields false rather than throwing.
      var other = obj as global::BraveBex.PowerTransitionCaptureStatusReply;
      if (other != null) {
        return this.Equals(other, comp);
      }
      return false;
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PowerTransitionCaptureStatusReply Clone() {
      // Strings are immutable and shared; only the unknown field set goes through
      // UnknownFieldSet.Clone, so the copy's set can change without touching this one.
      return new PowerTransitionCaptureStatusReply(pb::UnknownFieldSet.Clone(_unknownFields), State, Error);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    internal void InternalWriteTo(ref pb::WriteContext output) {
      // A field equal to the default's value is left out of the output, so a reader that starts
      // from that default gets it back; String.Equals also treats two nulls as equal.
      if (!global::System.String.Equals(State, global::Renvato.Protocol.DefaultFactories.PowerTransitionCaptureStatusMessage.Value.State)) {
        // Tag 10 is field 1 shifted left three bits, with wire type 2 for length-delimited data:
        // (1 << 3) | 2 = 10.
        output.WriteRawTag(10);
        output.WriteString(State);
      }
      if (!global::System.String.Equals(Error, global::Renvato.Protocol.DefaultFactories.PowerTransitionCaptureStatusMessage.Value.Error)) {
        // Likewise for field 2: (2 << 3) | 2 = 18.
        output.WriteRawTag(18);
        output.WriteString(Error);
      }

      // Unknown fields are appended after both known fields.
      if ((_unknownFields != null)) {
 _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    internal int CalculateSize() {
      int num = 0;
      // This must skip exactly the fields InternalWriteTo skips, or the precomputed size will not
      // match the bytes written. Each written string costs one tag byte plus its length prefix and
      // UTF-8 bytes, so a State of "on" gives 1 + 1 + 2 = 4.
      if (!global::System.String.Equals(State, global::Renvato.Protocol.DefaultFactories.PowerTransitionCaptureStatusMessage.Value.State)) {
        num += 1 + pb::CodedOutputStream.ComputeStringSize(State);
      }
      if (!global::System.String.Equals(Error, global::Renvato.Protocol.DefaultFactories.PowerTransitionCaptureStatusMessage.Value.Error)) {
        num += 1 + pb::CodedOutputStream.ComputeStringSize(Error);
      }

      if ((_unknownFields != null)) {
 // Adds the encoded size of the retained unknown fields, mirroring the WriteTo call in
 // InternalWriteTo.
 num += _unknownFields.CalculateSize();
      }
      return num;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    internal void MergeFrom(PowerTransitionCaptureStatusReply other) {
      // Only values that differ from the default overwrite this message, so merging in a message
      // whose State is the default keeps this message's State.
      if (!global::System.String.Equals(other.State, global::Renvato.Protocol.DefaultFactories.PowerTransitionCaptureStatusMessage.Value.State)) {
        State = other.State;
      }
      if (!global::System.String.Equals(other.Error, global::Renvato.Protocol.DefaultFactories.PowerTransitionCaptureStatusMessage.Value.Error)) {
        Error = other.Error;
      }
      // Unknown fields from both messages are combined, and the result is stored back because the
      // merge can return a new set when this one was null.
      _UnknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    internal void InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop; a field that occurs more
      // than once is overwritten, so its last value wins.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          case 10: {
            State = input.ReadString();
            break;
          }
          case 18: {
            Error = input.ReadString();
            break;
          }
          // Any other tag, including a known field number with an unexpected wire type, is kept in
          // the unknown set instead of being dropped.
          default: {
            _UnknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          }
        }
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext ctx)  {
      this.InternalMergeFrom(ref ctx);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext ctx) {
      this.InternalWriteTo(ref ctx);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    PowerTransitionCaptureStatusReply pb::IDeepCloneable<PowerTransitionCaptureStatusReply>.Clone() {
      return this.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IMessage<PowerTransitionCaptureStatusReply>.MergeFrom(PowerTransitionCaptureStatusReply other) {
      this.MergeFrom(other);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    int pb::IMessage.CalculateSize() {
      return this.CalculateSize();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IMessage.MergeFrom(pb::CodedInputStream input) {
      // The library routes stream parsing back into InternalMergeFrom, so stream and buffer input
      // share one reading path.
      input.ReadRawMessage(this);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IMessage.WriteTo(pb::CodedOutputStream output) {
      output.WriteRawMessage(this);
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      // The index picks this message's entry by position in the descriptor's message list, so it
      // depends on the order of messages there.
      get { return global::Renvato.Protocol.DefaultFactories.DescriptorHolder.Value.Value.MessageTypes[67]; }
    }
    public bool Equals(global::BraveBex.PowerTransitionCaptureStatusReply obj) {
      if (obj == null) {
        return false;
      }
      // Unlike the comparer overload, this compares the unknown fields with F#'s default generic
      // equality, then compares the strings the same ordinal way.
      return global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<global::Google.Protobuf.UnknownFieldSet>(_unknownFields, obj._unknownFields)
          && global::System.String.Equals(State, obj.State)
          && global::System.String.Equals(Error, obj.Error);
    }
    public sealed override bool Equals(object obj) {
      var other = obj as global::BraveBex.PowerTransitionCaptureStatusReply;
      if (other != null) {
        return this.Equals(other);
      }
      return false;
    }
  }

  [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Module)]
  public static class PowerTransitionCaptureStatusReplyModule
  {
    /// <summary>Creates an empty <see cref="PowerTransitionCaptureStatusReply"/></summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static PowerTransitionCaptureStatusReply empty() {
      // The unknown set starts as null and both strings as empty, so nothing about unknown fields
      // is written or counted until a parse or merge supplies a set.
      return new PowerTransitionCaptureStatusReply(null, string.Empty, string.Empty);
    }
    /// <summary>Default instance for <see cref="PowerTransitionCaptureStatusReply"/></summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    internal static PowerTransitionCaptureStatusReply DefaultValue {
      // This value and those below are read from DefaultFactories on each access rather than
      // stored in this module.
      get { return global::Renvato.Protocol.DefaultFactories.PowerTransitionCaptureStatusReplyDefault; }
    }
    /// <summary>Parser for <see cref="PowerTransitionCaptureStatusReply"/></summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    public static pb::MessageParser<PowerTransitionCaptureStatusReply> Parser {
      get { return global::Renvato.Protocol.DefaultFactories.PowerTransitionCaptureStatusReplyParser; }
    }
    /// <summary>Field number for the "state" field.</summary>
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    public static int StateFieldNumber {
      get { return global::Renvato.Protocol.DefaultFactories.PowerTransitionCaptureStatusReplyStateFieldNumber; }
    }
    /// <summary>Field number for the "error" field.</summary>
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    public static int ErrorFieldNumber {
      get { return global::Renvato.Protocol.DefaultFactories.PowerTransitionCaptureStatusReplyErrorFieldNumber; }
    }
  }
  #endregion

}

#endregion Designer generated code
