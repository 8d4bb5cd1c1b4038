/*
 * Defines a protobuf message record with four string fields and three optional 64-bit millisecond
 * values. It is shaped as an F# record but implements Google.Protobuf's buffer-message interfaces
 * directly. Parsing enters through InternalMergeFrom, which dispatches on each wire tag and sends
 * anything it does not recognise to the unknown-field set. Writing goes through InternalWriteTo,
 * and CalculateSize repeats the same per-field conditions so the precomputed length matches the
 * bytes written. Strings are skipped on write and merge when they equal the shared default
 * instance's value, while the optional numbers are skipped only when they are ValueNone.
 */
using FSharpx.Collections;
using System;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Collections;
using Google.Protobuf;
using Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
using sci = global::System.Collections.Immutable;
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using pbw = global::Google.Protobuf.WellKnownTypes;

namespace BraveBex;

/// <summary>
/// Marks the class as an F# record, so F# code sees the properties carrying mapping indexes as its
/// record fields.
/// </summary>
[global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.RecordType)]
[Serializable]
public sealed class PowerTransitionPhase : pb::IMessage<PowerTransitionPhase>, pb::IDeepCloneable<PowerTransitionPhase>, pb::IBufferMessage, global::System.IEquatable<PowerTransitionPhase>, global::System.Collections.IStructuralEquatable {

  /// <summary>
  /// Holds tags this class does not decode so they can be written back. Null is allowed: writing
  /// and sizing then skip it.
  /// </summary>
  [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
  public pb::UnknownFieldSet unknownFields;
  [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
  public string key;
  [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
  public string labelKey;
  [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
  public string quality;
  [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
  public string evidenceId;
  [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
  public global::Microsoft.FSharp.Core.FSharpValueOption<long> durationMs;
  [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
  public global::Microsoft.FSharp.Core.FSharpValueOption<long> startedOffsetMs;
  [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
  public global::Microsoft.FSharp.Core.FSharpValueOption<long> endedOffsetMs;

  /// <summary>
  /// Keeps public and non-public fields and properties of this type when the application is
  /// trimmed, so reflection over them still finds them.
  /// </summary>
  [global::System.Diagnostics.CodeAnalysis.DynamicDependencyAttribute(global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(global::BraveBex.PowerTransitionPhase))]
  public PowerTransitionPhase(pb::UnknownFieldSet _UnknownFields, string key, string labelKey, string quality, string evidenceId, global::Microsoft.FSharp.Core.FSharpValueOption<long> durationMs, global::Microsoft.FSharp.Core.FSharpValueOption<long> startedOffsetMs, global::Microsoft.FSharp.Core.FSharpValueOption<long> endedOffsetMs)
  {
    // Stores every argument as given, with no validation or defaulting. A caller building a fresh
    // message must pass the default instance's values for fields meant to be unset.
    this.unknownFields = _UnknownFields;
    this.key = key;
    this.labelKey = labelKey;
    this.quality = quality;
    this.evidenceId = evidenceId;
    this.durationMs = durationMs;
    this.startedOffsetMs = startedOffsetMs;
    this.endedOffsetMs = endedOffsetMs;
  }

  /// <summary>
  /// Mapping indexes give the F# record field order, not protobuf field numbers. For example,
  /// Quality is index 3 here but field 6 on the wire.
  /// </summary>
  [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 0)]
  public pb::UnknownFieldSet _UnknownFields
  {
    [global::System.Diagnostics.DebuggerNonUserCode]
    get { return this.unknownFields; }
    [global::System.Diagnostics.DebuggerNonUserCode]
    set { this.unknownFields = value; }
  }

  [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 1)]
  public string Key
  {
    [global::System.Diagnostics.DebuggerNonUserCode]
    get { return this.key; }
    [global::System.Diagnostics.DebuggerNonUserCode]
    set { this.key = value; }
  }

  [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 2)]
  public string LabelKey
  {
    [global::System.Diagnostics.DebuggerNonUserCode]
    get { return this.labelKey; }
    [global::System.Diagnostics.DebuggerNonUserCode]
    set { this.labelKey = value; }
  }

  [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 3)]
  public string Quality
  {
    [global::System.Diagnostics.DebuggerNonUserCode]
    get { return this.quality; }
    [global::System.Diagnostics.DebuggerNonUserCode]
    set { this.quality = value; }
  }

  [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 4)]
  public string EvidenceId
  {
    [global::System.Diagnostics.DebuggerNonUserCode]
    get { return this.evidenceId; }
    [global::System.Diagnostics.DebuggerNonUserCode]
    set { this.evidenceId = value; }
  }

  [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 5)]
  public global::Microsoft.FSharp.Core.FSharpValueOption<long> DurationMs
  {
    [global::System.Diagnostics.DebuggerNonUserCode]
    get { return this.durationMs; }
    [global::System.Diagnostics.DebuggerNonUserCode]
    set { this.durationMs = value; }
  }

  [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 6)]
  public global::Microsoft.FSharp.Core.FSharpValueOption<long> StartedOffsetMs
  {
    [global::System.Diagnostics.DebuggerNonUserCode]
    get { return this.startedOffsetMs; }
    [global::System.Diagnostics.DebuggerNonUserCode]
    set { this.startedOffsetMs = value; }
  }

  [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 7)]
  public global::Microsoft.FSharp.Core.FSharpValueOption<long> EndedOffsetMs
  {
    [global::System.Diagnostics.DebuggerNonUserCode]
    get { return this.endedOffsetMs; }
    [global::System.Diagnostics.DebuggerNonUserCode]
    set { this.endedOffsetMs = value; }
  }

  public override string ToString()
  {
    // Builds the text with F# printf formatting, applied to this instance. The format string comes
    // from ResourceDecoder.LookupString.
    return global::Microsoft.FSharp.Core.ExtraTopLevelOperators.PrintFormatToString<global::Microsoft.FSharp.Core.FSharpFunc<global::BraveBex.PowerTransitionPhase, string>>(new global::Microsoft.FSharp.Core.PrintfFormat<global::Microsoft.FSharp.Core.FSharpFunc<global::BraveBex.PowerTransitionPhase, string>, global::Microsoft.FSharp.Core.Unit, string, string, global::BraveBex.PowerTransitionPhase>(ResourceDecoder.LookupString(-1293266506))).Invoke(this);
  }
  /// <summary>
  /// Delegates to PowerTransitionPhaseHash in DefaultFactories. That hash must stay consistent with
  /// PowerTransitionPhaseEquals, which the comparer-based Equals uses.
  /// </summary>
  public int GetHashCode(global::System.Collections.IEqualityComparer comp) {
    if (this == null) {
      return 0;
    } else {
      return global::Renvato.Protocol.DefaultFactories.PowerTransitionPhaseHash(comp, this, null);
    }
  }

  public sealed override int GetHashCode() {
    // Uses F#'s generic equality comparer, so the parameterless hash goes through the same path as
    // the comparer overload.
    return this.GetHashCode(global::Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer);
  }

  /// <summary>
  /// A non-null instance never equals a null argument. Otherwise the field-by-field comparison is
  /// delegated to DefaultFactories with the supplied comparer.
  /// </summary>
  public bool Equals(global::BraveBex.PowerTransitionPhase obj, global::System.Collections.IEqualityComparer comp) {
    if (this == null) {
      return obj == null;
    } else if (obj == null) {
      return false;
    } else {
      return global::Renvato.Protocol.DefaultFactories.PowerTransitionPhaseEquals(this, obj, comp, null);
    }
  }

  /// <summary>
  /// Null and any object of another type both return false. Only a PowerTransitionPhase reaches the
  /// typed comparison.
  /// </summary>
  public bool Equals(object obj, global::System.Collections.IEqualityComparer comp) {
    switch (obj) {
      case null:
        return false;
      case global::BraveBex.PowerTransitionPhase tobj:
        return Equals(tobj, comp);
      default:
        return false;
      }
    }

  [global::System.Diagnostics.DebuggerNonUserCode]
  public global::BraveBex.PowerTransitionPhase Clone() {
    // Copies the unknown-field set so the clone's set is separate from this one. Strings are
    // immutable and the value options are structs, so passing them straight through is enough.
    return new PowerTransitionPhase(pb::UnknownFieldSet.Clone(this.unknownFields), this.key, this.labelKey, this.quality, this.evidenceId, this.durationMs, this.startedOffsetMs, this.endedOffsetMs);
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  internal void InternalWriteTo(ref pb::WriteContext output) {
    // Tag 10 is field 1 shifted left three bits, or'd with wire type 2 (length-delimited): 1<<3|2
    // = 10.
    if (!global::System.String.Equals(this.key, global::Renvato.Protocol.DefaultFactories.PowerTransitionPhaseValue.Value.key)) {
      output.WriteRawTag(10);
      output.WriteString(this.key);
    }
    if (!global::System.String.Equals(this.labelKey, global::Renvato.Protocol.DefaultFactories.PowerTransitionPhaseValue.Value.labelKey)) {
      output.WriteRawTag(18);
      output.WriteString(this.labelKey);
    }
    // Quality is field 6 (6<<3|2 = 50) but is written before fields 3 to 5. The output is
    // therefore not in ascending field order; the tag switch in InternalMergeFrom accepts tags in
    // any order.
    if (!global::System.String.Equals(this.quality, global::Renvato.Protocol.DefaultFactories.PowerTransitionPhaseValue.Value.quality)) {
      output.WriteRawTag(50);
      output.WriteString(this.quality);
    }
    if (!global::System.String.Equals(this.evidenceId, global::Renvato.Protocol.DefaultFactories.PowerTransitionPhaseValue.Value.evidenceId)) {
      output.WriteRawTag(58);
      output.WriteString(this.evidenceId);
    }
    // Tag 24 is 3<<3|0, a varint. A negative int64 always encodes as a 10-byte varint, so negative
    // durations cost more space.
    if (!this.durationMs.Equals(global::Microsoft.FSharp.Core.FSharpValueOption<long>.ValueNone, global::Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer)) {
      output.WriteRawTag(24);
      output.WriteInt64(this.durationMs.Value);
    }
    if (!this.startedOffsetMs.Equals(global::Microsoft.FSharp.Core.FSharpValueOption<long>.ValueNone, global::Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer)) {
      output.WriteRawTag(32);
      output.WriteInt64(this.startedOffsetMs.Value);
    }
    if (!this.endedOffsetMs.Equals(global::Microsoft.FSharp.Core.FSharpValueOption<long>.ValueNone, global::Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer)) {
      output.WriteRawTag(40);
      output.WriteInt64(this.endedOffsetMs.Value);
    }
    // Unknown fields go last, after every known field, so re-serialising a parsed message keeps
    // the bytes it did not understand.
    if (this.unknownFields == null) {
      return;
    }
    this.unknownFields.WriteTo(ref output);
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  internal int CalculateSize() {
    // Every known tag is below 128 and fits in one varint byte, hence the 1 added per field. For
    // key "abc": 1 + ComputeStringSize, which is 1 length byte + 3, giving 5 bytes. For durationMs
    // ValueSome(300): 300 needs 9 bits, so a 2-byte varint, giving 3 bytes. Each condition here
    // must match InternalWriteTo or the written length will disagree.
    int size = 0;
    if (!global::System.String.Equals(this.key, global::Renvato.Protocol.DefaultFactories.PowerTransitionPhaseValue.Value.key)) size += 1 + pb::CodedOutputStream.ComputeStringSize(this.key);
    if (!global::System.String.Equals(this.labelKey, global::Renvato.Protocol.DefaultFactories.PowerTransitionPhaseValue.Value.labelKey)) size += 1 + pb::CodedOutputStream.ComputeStringSize(this.labelKey);
    if (!global::System.String.Equals(this.quality, global::Renvato.Protocol.DefaultFactories.PowerTransitionPhaseValue.Value.quality)) size += 1 + pb::CodedOutputStream.ComputeStringSize(this.quality);
    if (!global::System.String.Equals(this.evidenceId, global::Renvato.Protocol.DefaultFactories.PowerTransitionPhaseValue.Value.evidenceId)) size += 1 + pb::CodedOutputStream.ComputeStringSize(this.evidenceId);
    if (!this.durationMs.Equals(global::Microsoft.FSharp.Core.FSharpValueOption<long>.ValueNone, global::Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer)) size += 1 + pb::CodedOutputStream.ComputeInt64Size(this.durationMs.Value);
    if (!this.startedOffsetMs.Equals(global::Microsoft.FSharp.Core.FSharpValueOption<long>.ValueNone, global::Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer)) size += 1 + pb::CodedOutputStream.ComputeInt64Size(this.startedOffsetMs.Value);
    if (!this.endedOffsetMs.Equals(global::Microsoft.FSharp.Core.FSharpValueOption<long>.ValueNone, global::Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer)) size += 1 + pb::CodedOutputStream.ComputeInt64Size(this.endedOffsetMs.Value);
    if (this.unknownFields == null) {
      return size;
    }
    return size + this.unknownFields.CalculateSize();
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  internal void MergeFrom(global::BraveBex.PowerTransitionPhase other) {
    // The other message must be non-null, because it is dereferenced immediately. A string from it
    // replaces this one only when it differs from the default instance's value, so merging cannot
    // reset a field back to that default.
    if (!global::System.String.Equals(other.key, global::Renvato.Protocol.DefaultFactories.PowerTransitionPhaseValue.Value.key)) {
      this.Key = other.key;
    }
    if (!global::System.String.Equals(other.labelKey, global::Renvato.Protocol.DefaultFactories.PowerTransitionPhaseValue.Value.labelKey)) {
      this.LabelKey = other.labelKey;
    }
    if (!global::System.String.Equals(other.quality, global::Renvato.Protocol.DefaultFactories.PowerTransitionPhaseValue.Value.quality)) {
      this.Quality = other.quality;
    }
    if (!global::System.String.Equals(other.evidenceId, global::Renvato.Protocol.DefaultFactories.PowerTransitionPhaseValue.Value.evidenceId)) {
      this.EvidenceId = other.evidenceId;
    }
    // An option replaces this one whenever the other message has a value, including ValueSome(0).
    // A ValueNone in the other message leaves this field untouched.
    if (!other.durationMs.Equals(global::Microsoft.FSharp.Core.FSharpValueOption<long>.ValueNone, global::Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer)) {
      this.DurationMs = other.durationMs;
    }
    if (!other.startedOffsetMs.Equals(global::Microsoft.FSharp.Core.FSharpValueOption<long>.ValueNone, global::Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer)) {
      this.StartedOffsetMs = other.startedOffsetMs;
    }
    if (!other.endedOffsetMs.Equals(global::Microsoft.FSharp.Core.FSharpValueOption<long>.ValueNone, global::Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer)) {
      this.EndedOffsetMs = other.endedOffsetMs;
    }
    // The result is assigned back because UnknownFieldSet.MergeFrom returns the merged set rather
    // than updating this field in place.
    this._UnknownFields = pb::UnknownFieldSet.MergeFrom(this.unknownFields, other.unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  internal void InternalMergeFrom(ref pb::ParseContext input) {
    uint num;
    // ReadTag returns 0 at the end of the current input or limit, which ends the loop. If a field
    // appears more than once, the last occurrence wins because each case simply assigns.
    while ((num = input.ReadTag()) != 0) {
      switch(num) {
        // Cases match the full tag, including the wire type. Field 1 arriving as a varint (tag 8)
        // falls to the default branch and is kept as unknown.
        case 10: {
          this.Key = input.ReadString();
          break;
        }
        case 18: {
          this.LabelKey = input.ReadString();
          break;
        }
        case 24: {
          // Any value read, including 0, becomes ValueSome, so HasDurationMs reports true after
          // parsing.
          this.DurationMs = global::Microsoft.FSharp.Core.FSharpValueOption<long>.NewValueSome(input.ReadInt64());
          break;
        }
        case 32: {
          this.StartedOffsetMs = global::Microsoft.FSharp.Core.FSharpValueOption<long>.NewValueSome(input.ReadInt64());
          break;
        }
        case 40: {
          this.EndedOffsetMs = global::Microsoft.FSharp.Core.FSharpValueOption<long>.NewValueSome(input.ReadInt64());
          break;
        }
        case 50: {
          this.Quality = input.ReadString();
          break;
        }
        case 58: {
          this.EvidenceId = input.ReadString();
          break;
        }
        default: {
          // Unrecognised tags are captured, with their data, into the unknown-field set instead of
          // being dropped.
          this._UnknownFields = pb::UnknownFieldSet.MergeFieldFrom(this.unknownFields, ref input);
          break;
        }
      }
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  public bool HasDurationMs
  {
    // True for any ValueSome, including zero and negative numbers. Only ValueNone counts as unset.
    get { return !this.durationMs.Equals(global::Microsoft.FSharp.Core.FSharpValueOption<long>.ValueNone, global::Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer); }
  }
  [global::System.Diagnostics.DebuggerNonUserCode]
  public void ClearDurationMs() {
    // Copies the default instance's value rather than writing ValueNone directly. HasDurationMs
    // becomes false afterwards only if that default is ValueNone.
    this.DurationMs = global::Renvato.Protocol.DefaultFactories.PowerTransitionPhaseValue.Value.durationMs;
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  public bool HasStartedOffsetMs
  {
    get { return !this.startedOffsetMs.Equals(global::Microsoft.FSharp.Core.FSharpValueOption<long>.ValueNone, global::Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer); }
  }
  [global::System.Diagnostics.DebuggerNonUserCode]
  public void ClearStartedOffsetMs() {
    // Like ClearDurationMs: resets to the default instance's startedOffsetMs, and
    // HasStartedOffsetMs depends on that default being ValueNone.
    this.StartedOffsetMs = global::Renvato.Protocol.DefaultFactories.PowerTransitionPhaseValue.Value.startedOffsetMs;
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  public bool HasEndedOffsetMs
  {
    get { return !this.endedOffsetMs.Equals(global::Microsoft.FSharp.Core.FSharpValueOption<long>.ValueNone, global::Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer); }
  }
  [global::System.Diagnostics.DebuggerNonUserCode]
  public void ClearEndedOffsetMs() {
    // Resets to the default instance's endedOffsetMs, and HasEndedOffsetMs then reflects whether
    // that default is ValueNone.
    this.EndedOffsetMs = global::Renvato.Protocol.DefaultFactories.PowerTransitionPhaseValue.Value.endedOffsetMs;
  }

  /// <summary>
  /// The protobuf runtime calls these explicit interface members. Each forwards to the internal
  /// method of the same purpose so both paths share one implementation.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCode]
  void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext ctx) {
    this.InternalMergeFrom(ref ctx);
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext ctx) {
    this.InternalWriteTo(ref ctx);
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  global::BraveBex.PowerTransitionPhase pb::IDeepCloneable<global::BraveBex.PowerTransitionPhase>.Clone() {
    return this.Clone();
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  void pb::IMessage<global::BraveBex.PowerTransitionPhase>.MergeFrom(global::BraveBex.PowerTransitionPhase other) {
    this.MergeFrom(other);
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  int pb::IMessage.CalculateSize() {
    return this.CalculateSize();
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  void pb::IMessage.MergeFrom(pb::CodedInputStream input) {
    // ReadRawMessage parses through IBufferMessage.InternalMergeFrom. The parse merges into the
    // current values instead of clearing them first.
    input.ReadRawMessage(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  void pb::IMessage.WriteTo(pb::CodedOutputStream output) {
    // WriteRawMessage writes through IBufferMessage.InternalWriteTo, so the field order and
    // skipping rules are those of InternalWriteTo.
    output.WriteRawMessage(this);
  }

  pbr::MessageDescriptor pb::IMessage.Descriptor {
    // Looks up this message's descriptor by its position in the holder's MessageTypes list. The
    // index has to follow any reordering of that list.
    get { return global::Renvato.Protocol.DefaultFactories.DescriptorHolder.Value.Value.MessageTypes[61]; }
  }

  /// <summary>
  /// Strings are compared with ordinal String.Equals. Unknown fields take part in the comparison,
  /// so a message carrying extra unrecognised bytes differs from one without them. ValueNone and
  /// ValueSome(0) also count as different.
  /// </summary>
  public bool Equals(PowerTransitionPhase obj) {
    if (this == null) {
      return obj == null;
    } else if (obj == null) {
      return false;
    } else if (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<pb::UnknownFieldSet>(this.unknownFields, obj.unknownFields) && global::System.String.Equals(this.key, obj.key) && global::System.String.Equals(this.labelKey, obj.labelKey) && global::System.String.Equals(this.quality, obj.quality) && global::System.String.Equals(this.evidenceId, obj.evidenceId) && global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<global::Microsoft.FSharp.Core.FSharpValueOption<long>>(this.durationMs, obj.durationMs) && global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<global::Microsoft.FSharp.Core.FSharpValueOption<long>>(this.startedOffsetMs, obj.startedOffsetMs) && global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<global::Microsoft.FSharp.Core.FSharpValueOption<long>>(this.endedOffsetMs, obj.endedOffsetMs)) {
      return true;
    } else {
      return false;
    }
  }

  /// <summary>
  /// Returns false for null and for other types. Otherwise it uses the typed Equals, which compares
  /// fields directly rather than through DefaultFactories.
  /// </summary>
  public sealed override bool Equals(object obj) {
    switch (obj) {
      case null:
        return false;
      case global::BraveBex.PowerTransitionPhase tobj:
        return Equals(tobj);
      default:
        return false;
      }
    }

}
