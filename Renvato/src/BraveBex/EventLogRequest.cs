/*
 * Defines a protobuf message that holds a list of event-log positions, a per-log event cap, an XML
 * flag and an initial since-timestamp, as an F# record with structural equality. Serialization
 * runs through InternalWriteTo and CalculateSize, which skip any scalar equal to the shared
 * default instance in DefaultFactories. Parsing runs through InternalMergeFrom, which dispatches
 * on wire tags and keeps unrecognised fields in an unknown-field set that is written back out
 * later. The explicit interface members forward to these internal methods, and the companion
 * module exposes an empty instance, the parser, field numbers and a codec, mostly read from
 * DefaultFactories.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
#region Messages
namespace BraveBex {
  [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.RecordType)]
  [global::System.Serializable]
  public sealed class EventLogRequest : global::System.IEquatable<EventLogRequest>, global::System.Collections.IStructuralEquatable, pb::IMessage, pb::IMessage<EventLogRequest>, pb::IBufferMessage
  {
    /// <summary>
    /// Holds fields that were not recognised while parsing. It is null until one arrives or a merge
    /// supplies some, and both writing and sizing check for null before using it.
    /// </summary>
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public pb::UnknownFieldSet UnknownFieldsValue;

    /// <summary>
    /// Backing list for Positions. The public property has no setter, so callers can only change
    /// this list in place.
    /// </summary>
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    internal global::Google.Protobuf.Collections.RepeatedField<global::BraveBex.EventLogPosition> PositionsValue;

    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public int MaxEventsPerLogValue;
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public bool IncludeXmlValue;
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public string InitialSinceTimestampValue;

    /// <summary>
    /// Stores each argument as given without copying, so the caller's RepeatedField is shared with
    /// this instance. Positions must not be null, since write, size, merge and clone all call
    /// members on it directly.
    /// </summary>
    public EventLogRequest(pb::UnknownFieldSet _UnknownFields, pbc::RepeatedField<global::BraveBex.EventLogPosition> positions, int maxEventsPerLog, bool includeXml, string initialSinceTimestamp) {
      this.UnknownFieldsValue = _UnknownFields;
      this.PositionsValue = positions;
      this.MaxEventsPerLogValue = maxEventsPerLog;
      this.IncludeXmlValue = includeXml;
      this.InitialSinceTimestampValue = initialSinceTimestamp;
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 0)]
    public pb::UnknownFieldSet _UnknownFields {
      get { return this.UnknownFieldsValue; }
      set { this.UnknownFieldsValue = value; }
    }

    /// <summary>
    /// Returns the live list rather than a copy, so adding or removing entries here changes what
    /// this request serializes.
    /// </summary>
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 1)]
    public pbc::RepeatedField<global::BraveBex.EventLogPosition> Positions {
      [global::System.Diagnostics.DebuggerNonUserCode]
      get { return this.PositionsValue; }
    }

    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 2)]
    public int MaxEventsPerLog {
      [global::System.Diagnostics.DebuggerNonUserCode]
      get { return this.MaxEventsPerLogValue; }
      [global::System.Diagnostics.DebuggerNonUserCode]
      set { this.MaxEventsPerLogValue = value; }
    }

    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 3)]
    public bool IncludeXml {
      [global::System.Diagnostics.DebuggerNonUserCode]
      get { return this.IncludeXmlValue; }
      [global::System.Diagnostics.DebuggerNonUserCode]
      set { this.IncludeXmlValue = value; }
    }

    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 4)]
    public string InitialSinceTimestamp {
      [global::System.Diagnostics.DebuggerNonUserCode]
      get { return this.InitialSinceTimestampValue; }
      [global::System.Diagnostics.DebuggerNonUserCode]
      set { this.InitialSinceTimestampValue = value; }
    }

    /// <summary>
    /// Renders through an F# printf format, whose pattern is fetched from ResourceDecoder, applied
    /// to this instance.
    /// </summary>
    public override string ToString() {
      return global::Microsoft.FSharp.Core.ExtraTopLevelOperators.PrintFormatToString<global::Microsoft.FSharp.Core.FSharpFunc<global::BraveBex.EventLogRequest, string>>(new global::Microsoft.FSharp.Core.PrintfFormat<global::Microsoft.FSharp.Core.FSharpFunc<global::BraveBex.EventLogRequest, string>, global::Microsoft.FSharp.Core.Unit, string, string, global::BraveBex.EventLogRequest>(ResourceDecoder.LookupString(-1293266506))).Invoke(this);
    }

    /// <summary>
    /// Folds the five fields in reverse declaration order as h = C + fieldHash + (h &lt;&lt; 6) +
    /// (h &gt;&gt; 2), unchecked so that overflow wraps. Starting from 0, the first step yields C
    /// plus the timestamp's hash, and a null timestamp contributes 0. Unknown fields are included,
    /// which keeps the hash consistent with Equals.
    /// </summary>
    public int GetHashCode(global::System.Collections.IEqualityComparer comp) {
      if (this == null) {
          return 0;
      }
      int hashCode = 0;
      unchecked {
        hashCode = -1640531527 + ((this.InitialSinceTimestampValue == null ? 0 : this.InitialSinceTimestampValue.GetHashCode()) + ((hashCode << 6) + (hashCode >> 2)));
        hashCode = -1640531527 + ((this.IncludeXmlValue ? 1 : 0) + ((hashCode << 6) + (hashCode >> 2)));
        hashCode = -1640531527 + (this.MaxEventsPerLogValue + ((hashCode << 6) + (hashCode >> 2)));
        // Positions and unknown fields are hashed through the supplied comparer, so the result
        // depends on comp while the three scalars do not.
        hashCode = -1640531527 + (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<global::Google.Protobuf.Collections.RepeatedField<global::BraveBex.EventLogPosition>>(comp, this.PositionsValue) + ((hashCode << 6) + (hashCode >> 2)));
        hashCode = -1640531527 + (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<global::Google.Protobuf.UnknownFieldSet>(comp, this.UnknownFieldsValue) + ((hashCode << 6) + (hashCode >> 2)));
      }
      return hashCode;
    }

    /// <summary>
    /// Uses F#'s generic equality comparer, so the default hash agrees with the comparer-free
    /// Equals further down.
    /// </summary>
    public sealed override int GetHashCode() {
      return this.GetHashCode(global::Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer);
    }

    /// <summary>
    /// Compares unknown fields first, then positions via comp, then the scalars. Two requests whose
    /// known fields are identical but whose unknown fields differ are unequal.
    /// </summary>
    public bool Equals(global::BraveBex.EventLogRequest obj, global::System.Collections.IEqualityComparer comp) {
      if (this == null) {
        return obj == null;
      }
      else if (obj == null) {
        return false;
      }
      else {
        return
          global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<global::Google.Protobuf.UnknownFieldSet>(comp, this.UnknownFieldsValue, obj.UnknownFieldsValue) && 
          global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<global::Google.Protobuf.Collections.RepeatedField<global::BraveBex.EventLogPosition>>(comp, this.PositionsValue, obj.PositionsValue) && 
          this.MaxEventsPerLogValue == obj.MaxEventsPerLogValue && 
          this.IncludeXmlValue == obj.IncludeXmlValue && 
          string.Equals(this.InitialSinceTimestampValue, obj.InitialSinceTimestampValue);
      }
    }

    /// <summary>
    /// Any argument that is not an EventLogRequest, including null, yields false rather than
    /// throwing.
    /// </summary>
    public bool Equals(object obj, global::System.Collections.IEqualityComparer comp) {
      if (obj is global::BraveBex.EventLogRequest) {
        return this.Equals((global::BraveBex.EventLogRequest)obj, comp);
      }
      return false;
    }

    /// <summary>
    /// Deep-copies the unknown fields and the positions list, so changes to the clone's collections
    /// do not reach the original. The timestamp string is immutable and shared.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    public EventLogRequest Clone() {
      return new EventLogRequest(pb::UnknownFieldSet.Clone(this.UnknownFieldsValue), this.PositionsValue.Clone(), this.MaxEventsPerLogValue, this.IncludeXmlValue, this.InitialSinceTimestampValue);
    }

    /// <summary>
    /// Writes positions first, then each scalar only when it differs from the default instance,
    /// then unknown fields last. Raw tags are (field number &lt;&lt; 3) | wire type: 16 is field 2
    /// varint, 24 is field 3 varint and 34 is field 4 length-delimited. A value equal to the
    /// default is absent from the output and reads back as the default.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    internal void InternalWriteTo(ref pb::WriteContext output) {
      this.PositionsValue.WriteTo(ref output, global::Renvato.Protocol.DefaultFactories.EventLogPositionCodec.Value);
      if (this.MaxEventsPerLogValue != global::Renvato.Protocol.DefaultFactories.EventLogRequestDefault.Value.MaxEventsPerLogValue) {
        output.WriteRawTag(16);
        output.WriteInt32(this.MaxEventsPerLogValue);
      }
      if (this.IncludeXmlValue != global::Renvato.Protocol.DefaultFactories.EventLogRequestDefault.Value.IncludeXmlValue) {
        output.WriteRawTag(24);
        output.WriteBool(this.IncludeXmlValue);
      }
      if (!string.Equals(this.InitialSinceTimestampValue, global::Renvato.Protocol.DefaultFactories.EventLogRequestDefault.Value.InitialSinceTimestampValue)) {
        output.WriteRawTag(34);
        output.WriteString(this.InitialSinceTimestampValue);
      }
      // Unknown fields captured while parsing are echoed back, so round-tripping through this type
      // keeps data it does not recognise.
      if (this.UnknownFieldsValue != null) {
        this.UnknownFieldsValue.WriteTo(ref output);
      }
    }

    /// <summary>
    /// Mirrors InternalWriteTo branch for branch, so the two must change together or the framed
    /// length will disagree with the bytes written. Each scalar costs one tag byte plus its
    /// payload: MaxEventsPerLog = 300 gives 1 + 2 = 3 bytes, and a negative value takes 1 + 10
    /// because int32 is sign-extended to a 64-bit varint.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    internal int CalculateSize() {
      int size = 0;
      size += this.PositionsValue.CalculateSize(global::Renvato.Protocol.DefaultFactories.EventLogPositionCodec.Value);
      if (this.MaxEventsPerLogValue != global::Renvato.Protocol.DefaultFactories.EventLogRequestDefault.Value.MaxEventsPerLogValue) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(this.MaxEventsPerLogValue);
      }
      if (this.IncludeXmlValue != global::Renvato.Protocol.DefaultFactories.EventLogRequestDefault.Value.IncludeXmlValue) {
        // A bool always encodes as a single varint byte, so no size computation is needed.
        size += 1 + 1;
      }
      if (!string.Equals(this.InitialSinceTimestampValue, global::Renvato.Protocol.DefaultFactories.EventLogRequestDefault.Value.InitialSinceTimestampValue)) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(this.InitialSinceTimestampValue);
      }
      if (this.UnknownFieldsValue != null) {
        size += this.UnknownFieldsValue.CalculateSize();
      }
      return size;
    }

    /// <summary>
    /// Appends other's positions to this list and overwrites a scalar only when other's value
    /// differs from the default. Merging a message whose cap sits at the default therefore leaves
    /// this cap unchanged. Unknown fields from both sides are combined.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    internal void MergeFrom(global::BraveBex.EventLogRequest other) {
      this.PositionsValue.Add(other.PositionsValue);
      if (other.MaxEventsPerLogValue != global::Renvato.Protocol.DefaultFactories.EventLogRequestDefault.Value.MaxEventsPerLogValue) {
        this.MaxEventsPerLog = other.MaxEventsPerLogValue;
      }
      if (other.IncludeXmlValue != global::Renvato.Protocol.DefaultFactories.EventLogRequestDefault.Value.IncludeXmlValue) {
        this.IncludeXml = other.IncludeXmlValue;
      }
      if (!string.Equals(other.InitialSinceTimestampValue, global::Renvato.Protocol.DefaultFactories.EventLogRequestDefault.Value.InitialSinceTimestampValue)) {
        this.InitialSinceTimestamp = other.InitialSinceTimestampValue;
      }
      this._UnknownFields = global::Google.Protobuf.UnknownFieldSet.MergeFrom(this.UnknownFieldsValue, other.UnknownFieldsValue);
    }

    /// <summary>
    /// Reads tags until ReadTag returns 0 at end of input. Tag 10 is field 1, length-delimited, and
    /// each occurrence appends one position, so positions accumulate. A repeated scalar tag
    /// overwrites, leaving the last value read. Any other tag, including a known field sent with an
    /// unexpected wire type, is stored in the unknown-field set rather than rejected.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    internal void InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch (tag) {
          case 10U:
            this.PositionsValue.AddEntriesFrom(ref input, global::Renvato.Protocol.DefaultFactories.EventLogPositionCodec.Value);
            break;
          case 16U:
            this.MaxEventsPerLog = input.ReadInt32();
            break;
          case 24U:
            this.IncludeXml = input.ReadBool();
            break;
          case 34U:
            this.InitialSinceTimestamp = input.ReadString();
            break;
          default:
            this._UnknownFields = pb::UnknownFieldSet.MergeFieldFrom(this.UnknownFieldsValue, ref input);
            break;
        }
      }
    }

    /// <summary>
    /// These explicit interface implementations let the protobuf runtime reach the internal parse,
    /// write, clone, merge and size methods while keeping those methods off the public surface.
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
    global::BraveBex.EventLogRequest pb::IDeepCloneable<global::BraveBex.EventLogRequest>.Clone() {
      return this.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    void pb::IMessage<global::BraveBex.EventLogRequest>.MergeFrom(global::BraveBex.EventLogRequest other) {
      this.MergeFrom(other);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    int pb::IMessage.CalculateSize() {
      return this.CalculateSize();
    }

    /// <summary>
    /// Hands this instance to the stream's raw-message reader, which parses through IBufferMessage.
    /// Reading into an existing instance adds to its contents rather than replacing them.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    void pb::IMessage.MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    void pb::IMessage.WriteTo(pb::CodedOutputStream output) {
      output.WriteRawMessage(this);
    }

    /// <summary>
    /// Picks entry 4 of the shared file descriptor's message types, so the index must track this
    /// message's position in that descriptor.
    /// </summary>
    pbr::MessageDescriptor pb::IMessage.Descriptor => global::Renvato.Protocol.DefaultFactories.DescriptorHolder.Value.Value.MessageTypes[4];
    /// <summary>
    /// Checks fields in the same order as the comparer overload, but uses F#'s equivalence-relation
    /// generic equality for the unknown fields and positions.
    /// </summary>
    public bool Equals(EventLogRequest obj) {
      if (this == null) {
        return obj == null;
      }
      else if (obj == null) {
        return false;
      }
      else {
        return
          global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<global::Google.Protobuf.UnknownFieldSet>(this.UnknownFieldsValue, obj.UnknownFieldsValue) && 
          global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<global::Google.Protobuf.Collections.RepeatedField<global::BraveBex.EventLogPosition>>(this.PositionsValue, obj.PositionsValue) && 
          this.MaxEventsPerLogValue == obj.MaxEventsPerLogValue && 
          this.IncludeXmlValue == obj.IncludeXmlValue && 
          string.Equals(this.InitialSinceTimestampValue, obj.InitialSinceTimestampValue);
      }
    }

    public sealed override bool Equals(object obj) {
      if (obj is global::BraveBex.EventLogRequest) {
        return this.Equals((global::BraveBex.EventLogRequest)obj);
      }
      return false;
    }
  }

}
namespace BraveBex {
  /// <summary>
  /// Companion module that groups creation helpers and protocol metadata. Every member except empty
  /// reads its value from DefaultFactories.
  /// </summary>
  [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Module)]
  public static class EventLogRequestModule {
    /// <summary>
    /// Builds a new request with no unknown fields, a fresh empty positions list, a zero cap, XML
    /// off and an empty timestamp. Each call returns a distinct instance, so mutating one never
    /// affects another.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    public static global::BraveBex.EventLogRequest empty() {
      return new global::BraveBex.EventLogRequest(null, new pbc::RepeatedField<global::BraveBex.EventLogPosition>(), 0, false, string.Empty);
    }

    /// <summary>
    /// Unlike empty, this reads an instance held by DefaultFactories instead of constructing one.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    internal static global::BraveBex.EventLogRequest DefaultValue {
      get { return global::Renvato.Protocol.DefaultFactories.EventLogRequestDefaultValue; }
    }

    /// <summary>
    /// Message parser for decoding bytes into requests. It comes from DefaultFactories rather than
    /// being built here.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    public static pb::MessageParser<global::BraveBex.EventLogRequest> Parser { get { return global::Renvato.Protocol.DefaultFactories.EventLogRequestParser.Value; } }

    /// <summary>
    /// InternalMergeFrom and InternalWriteTo use hard-coded tags that assume field numbers 1 to 4,
    /// so these values must stay in step with those tags.
    /// </summary>
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    public static int PositionsFieldNumber { get { return global::Renvato.Protocol.DefaultFactories.EventLogRequestPositionsFieldNumber; } }

    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    public static int MaxEventsPerLogFieldNumber { get { return global::Renvato.Protocol.DefaultFactories.EventLogRequestMaxEventsPerLogFieldNumber; } }

    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    public static int IncludeXmlFieldNumber { get { return global::Renvato.Protocol.DefaultFactories.EventLogRequestIncludeXmlFieldNumber; } }

    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    public static int InitialSinceTimestampFieldNumber { get { return global::Renvato.Protocol.DefaultFactories.EventLogRequestInitialSinceTimestampFieldNumber; } }

    /// <summary>
    /// Field codec for the repeated positions, read from DefaultFactories. InternalWriteTo,
    /// CalculateSize and InternalMergeFrom use EventLogPositionCodec instead.
    /// </summary>
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    public static pb::FieldCodec<global::BraveBex.EventLogPosition> RepeatedPositionsCodec { get { return global::Renvato.Protocol.DefaultFactories.EventLogRequestRepeatedPositionsCodec; } }
  }

}
#endregion
