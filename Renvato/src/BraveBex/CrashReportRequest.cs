/*
 * Holds a request message with a list of event-log positions, two int limits, a timestamp and a
 * frame flag, and implements Protocol Buffers serialization and F# record-style equality for it.
 * Writing, sizing and merging compare each scalar field against a shared default instance from
 * DefaultFactories, so a field is emitted or merged only when it differs from that default.
 * Parsing reads tags in a loop and routes unrecognised ones into UnknownFields so they are written
 * back out on the next write. The companion module supplies an empty instance, the parser, the
 * field numbers and the position codec.
 */
using pb = global::Google.Protobuf;

namespace BraveBex {

  [global::System.Serializable]
  [global::Microsoft.FSharp.Core.CompilationMapping((global::Microsoft.FSharp.Core.SourceConstructFlags.RecordType))]
  public sealed class CrashReportRequest : global::System.IEquatable<CrashReportRequest>, global::System.Collections.IStructuralEquatable, pb::IMessage, pb::IMessage<CrashReportRequest>, global::Google.Protobuf.IBufferMessage {
    /// <summary>
    /// Keeps fields read from the wire that the parse loop does not recognise; it may be null, and
    /// both the writer and the size calculation check for that before using it.
    /// </summary>
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public global::Google.Protobuf.UnknownFieldSet UnknownFields;

    /// <summary>
    /// Backing list for Positions; parsing and merging append to this list in place rather than
    /// replacing it.
    /// </summary>
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    internal global::Google.Protobuf.Collections.RepeatedField<global::BraveBex.EventLogPosition> PositionEntries;

    /// <summary>
    /// Backing storage for MaxReports, written with tag 16 when it differs from the default
    /// instance.
    /// </summary>
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public int MaxReportCount;

    /// <summary>
    /// Backing storage for DecodeBudget, written with tag 24 when it differs from the default
    /// instance.
    /// </summary>
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public int DecodeLimit;

    /// <summary>
    /// Backing storage for InitialSinceTimestamp, a 64-bit value written with tag 32 when it
    /// differs from the default.
    /// </summary>
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public long SinceTimestamp;

    /// <summary>
    /// Backing storage for IncludeFrames, written with tag 40 when it differs from the default
    /// instance.
    /// </summary>
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public bool FramesIncluded;

    /// <summary>
    /// Stores the given references and values as they are, with no checks; the positions list must
    /// be non-null, because writing, sizing, cloning and merging all call into it.
    /// </summary>
    [global::System.Diagnostics.CodeAnalysis.DynamicDependency(global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(global::BraveBex.CrashReportRequest))]
    public CrashReportRequest(global::Google.Protobuf.UnknownFieldSet _UnknownFields, global::Google.Protobuf.Collections.RepeatedField<global::BraveBex.EventLogPosition> positions, int maxReports, int decodeBudget, long initialSinceTimestamp, bool includeFrames) {
      this.UnknownFields = _UnknownFields;
      this.PositionEntries = positions;
      this.MaxReportCount = maxReports;
      this.DecodeLimit = decodeBudget;
      this.SinceTimestamp = initialSinceTimestamp;
      this.FramesIncluded = includeFrames;
    }

    [global::Microsoft.FSharp.Core.CompilationMapping((global::Microsoft.FSharp.Core.SourceConstructFlags.Field), 0)]
    public global::Google.Protobuf.UnknownFieldSet _UnknownFields {
      [global::System.Diagnostics.DebuggerNonUserCode]
      get { return this.UnknownFields; }
      [global::System.Diagnostics.DebuggerNonUserCode]
      set { this.UnknownFields = value; }
    }

    /// <summary>
    /// Has no setter, so callers change the positions by mutating the returned list, which is the
    /// same object the instance serializes.
    /// </summary>
    [global::Microsoft.FSharp.Core.CompilationMapping((global::Microsoft.FSharp.Core.SourceConstructFlags.Field), 1)]
    public global::Google.Protobuf.Collections.RepeatedField<global::BraveBex.EventLogPosition> Positions {
      [global::System.Diagnostics.DebuggerNonUserCode]
      get { return this.PositionEntries; }
    }

    [global::Microsoft.FSharp.Core.CompilationMapping((global::Microsoft.FSharp.Core.SourceConstructFlags.Field), 2)]
    public int MaxReports {
      [global::System.Diagnostics.DebuggerNonUserCode]
      get { return this.MaxReportCount; }
      [global::System.Diagnostics.DebuggerNonUserCode]
      set { this.MaxReportCount = value; }
    }

    [global::Microsoft.FSharp.Core.CompilationMapping((global::Microsoft.FSharp.Core.SourceConstructFlags.Field), 3)]
    public int DecodeBudget {
      [global::System.Diagnostics.DebuggerNonUserCode]
      get { return this.DecodeLimit; }
      [global::System.Diagnostics.DebuggerNonUserCode]
      set { this.DecodeLimit = value; }
    }

    [global::Microsoft.FSharp.Core.CompilationMapping((global::Microsoft.FSharp.Core.SourceConstructFlags.Field), 4)]
    public long InitialSinceTimestamp {
      [global::System.Diagnostics.DebuggerNonUserCode]
      get { return this.SinceTimestamp; }
      [global::System.Diagnostics.DebuggerNonUserCode]
      set { this.SinceTimestamp = value; }
    }

    [global::Microsoft.FSharp.Core.CompilationMapping((global::Microsoft.FSharp.Core.SourceConstructFlags.Field), 5)]
    public bool IncludeFrames {
      [global::System.Diagnostics.DebuggerNonUserCode]
      get { return this.FramesIncluded; }
      [global::System.Diagnostics.DebuggerNonUserCode]
      set { this.FramesIncluded = value; }
    }

    /// <summary>
    /// Formats the record through an F# format string fetched from ResourceDecoder and applied to
    /// this instance.
    /// </summary>
    public override string ToString() {
      return global::Microsoft.FSharp.Core.ExtraTopLevelOperators.PrintFormatToString<global::Microsoft.FSharp.Core.FSharpFunc<global::BraveBex.CrashReportRequest, string>>(new global::Microsoft.FSharp.Core.PrintfFormat<global::Microsoft.FSharp.Core.FSharpFunc<global::BraveBex.CrashReportRequest, string>, global::Microsoft.FSharp.Core.Unit, string, string, global::BraveBex.CrashReportRequest>(global::ResourceDecoder.LookupString(-1293266506))).Invoke(this);
    }

    /// <summary>
    /// Folds every field into one hash, starting from zero and going from FramesIncluded up to
    /// UnknownFields, each step adding the field hash to the running value shifted left 6 and right
    /// 2 plus a fixed constant; unchecked lets the sums wrap around.
    /// </summary>
    public int GetHashCode(global::System.Collections.IEqualityComparer comp) {
      if (this == null) {
        return 0;
      }
      unchecked {
        global::System.Collections.IEqualityComparer c = comp;
        int i = 0;
        // With i still 0, a true flag gives -1640531527 + (1 + 0) = -1640531526.
        i = -1640531527 + ((this.FramesIncluded ? 1 : 0) + ((i << 6) + (i >> 2)));
        // The 64-bit timestamp is folded into 32 bits by XORing its low and high halves; for
        // 4294967298 the low half is 2 and the high half is 1, giving 3.
        i = -1640531527 + (((int)(this.SinceTimestamp) ^ (int)(this.SinceTimestamp >> 32)) + ((i << 6) + (i >> 2)));
        i = -1640531527 + (this.DecodeLimit + ((i << 6) + (i >> 2)));
        i = -1640531527 + (this.MaxReportCount + ((i << 6) + (i >> 2)));
        // The list and the unknown-field set are hashed through the supplied comparer, so their
        // hash follows that comparer's rules for their contents.
        i = -1640531527 + (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<global::Google.Protobuf.Collections.RepeatedField<global::BraveBex.EventLogPosition>>(c, this.PositionEntries) + ((i << 6) + (i >> 2)));
        i = -1640531527 + (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<global::Google.Protobuf.UnknownFieldSet>(c, this.UnknownFields) + ((i << 6) + (i >> 2)));
        return i;
      }
    }

    /// <summary>
    /// Uses the F# generic equality comparer, so this hash agrees with the comparer-based Equals
    /// below.
    /// </summary>
    public sealed override int GetHashCode() {
      return this.GetHashCode(global::Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer);
    }

    /// <summary>
    /// Compares fields in a fixed order, unknown fields first, then positions, then the four
    /// scalars, and stops at the first mismatch.
    /// </summary>
    public bool Equals(CrashReportRequest obj, global::System.Collections.IEqualityComparer comp) {
      if (this == null) {
        return obj == null;
      } else if (obj == null) {
        return false;
      } else {
        // The unknown-field sets and position lists are compared through comp; the int, long and
        // bool fields are compared directly with ==.
        return ((((global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<global::Google.Protobuf.UnknownFieldSet>(comp, this._UnknownFields, obj._UnknownFields) && global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<global::Google.Protobuf.Collections.RepeatedField<global::BraveBex.EventLogPosition>>(comp, this.Positions, obj.Positions))
          && (this.MaxReports == obj.MaxReports))
          && (this.DecodeBudget == obj.DecodeBudget))
          && (this.InitialSinceTimestamp == obj.InitialSinceTimestamp))
          && (this.IncludeFrames == obj.IncludeFrames);
      }
    }

    /// <summary>
    /// The as cast turns any object that is not a CrashReportRequest into null, which the typed
    /// overload treats as unequal.
    /// </summary>
    public bool Equals(object obj, global::System.Collections.IEqualityComparer comp) {
      return this.Equals(obj as CrashReportRequest, comp);
    }

    /// <summary>
    /// Builds a new instance from a clone of the unknown fields and of the positions list, so
    /// appending to the copy's list leaves this instance's list unchanged.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    public CrashReportRequest Clone() {
      return new CrashReportRequest(global::Google.Protobuf.UnknownFieldSet.Clone(this._UnknownFields), this.Positions.Clone(), this.MaxReports, this.DecodeBudget, this.InitialSinceTimestamp, this.IncludeFrames);
    }

    /// <summary>
    /// Writes the positions through the shared codec, then each scalar whose value differs from the
    /// default instance, then any unknown fields; CalculateSize must apply the same conditions or
    /// the computed length will not match the bytes written.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    internal void InternalWriteTo(ref pb::WriteContext output) {
      this.Positions.WriteTo(ref output, global::Renvato.Protocol.DefaultFactories.EventLogPositionCodec2.Value);
      // Tags are the field number shifted left 3 with wire type 0 for varints, so 16, 24, 32 and
      // 40 are fields 2 to 5.
      if (this.MaxReports != global::Renvato.Protocol.DefaultFactories.CrashReportRequestDefault.Value.MaxReportCount) {
        output.WriteRawTag(16);
        output.WriteInt32(this.MaxReports);
      }
      if (this.DecodeBudget != global::Renvato.Protocol.DefaultFactories.CrashReportRequestDefault.Value.DecodeLimit) {
        output.WriteRawTag(24);
        output.WriteInt32(this.DecodeBudget);
      }
      if (this.InitialSinceTimestamp != global::Renvato.Protocol.DefaultFactories.CrashReportRequestDefault.Value.SinceTimestamp) {
        output.WriteRawTag(32);
        output.WriteInt64(this.InitialSinceTimestamp);
      }
      if (this.IncludeFrames != global::Renvato.Protocol.DefaultFactories.CrashReportRequestDefault.Value.FramesIncluded) {
        output.WriteRawTag(40);
        output.WriteBool(this.IncludeFrames);
      }
      // Unknown fields go last, after all known fields, in the order they were gathered while
      // parsing.
      if (!object.ReferenceEquals(this._UnknownFields, null)) {
        this._UnknownFields.WriteTo(ref output);
      }
    }

    /// <summary>
    /// Mirrors InternalWriteTo field by field: each written scalar costs one tag byte plus its
    /// varint length.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    internal int CalculateSize() {
      int res = 0;
      res += this.Positions.CalculateSize(global::Renvato.Protocol.DefaultFactories.EventLogPositionCodec2.Value);
      if (this.MaxReports != global::Renvato.Protocol.DefaultFactories.CrashReportRequestDefault.Value.MaxReportCount) {
        res += 1 + pb::CodedOutputStream.ComputeInt32Size(this.MaxReports);
      }
      if (this.DecodeBudget != global::Renvato.Protocol.DefaultFactories.CrashReportRequestDefault.Value.DecodeLimit) {
        res += 1 + pb::CodedOutputStream.ComputeInt32Size(this.DecodeBudget);
      }
      if (this.InitialSinceTimestamp != global::Renvato.Protocol.DefaultFactories.CrashReportRequestDefault.Value.SinceTimestamp) {
        res += 1 + pb::CodedOutputStream.ComputeInt64Size(this.InitialSinceTimestamp);
      }
      if (this.IncludeFrames != global::Renvato.Protocol.DefaultFactories.CrashReportRequestDefault.Value.FramesIncluded) {
        // One tag byte plus one byte for the bool value.
        res += 2;
      }
      if (!object.ReferenceEquals(this._UnknownFields, null)) {
        res += this._UnknownFields.CalculateSize();
      }
      return res;
    }

    /// <summary>
    /// Appends the other message's positions and copies each scalar only when it differs from the
    /// default, so merging can never reset a field back to its default value.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    internal void MergeFrom(CrashReportRequest other) {
      this.Positions.Add(other.Positions);
      if (other.MaxReports != global::Renvato.Protocol.DefaultFactories.CrashReportRequestDefault.Value.MaxReportCount) {
        this.MaxReports = other.MaxReports;
      }
      if (other.DecodeBudget != global::Renvato.Protocol.DefaultFactories.CrashReportRequestDefault.Value.DecodeLimit) {
        this.DecodeBudget = other.DecodeBudget;
      }
      if (other.InitialSinceTimestamp != global::Renvato.Protocol.DefaultFactories.CrashReportRequestDefault.Value.SinceTimestamp) {
        this.InitialSinceTimestamp = other.InitialSinceTimestamp;
      }
      if (other.IncludeFrames != global::Renvato.Protocol.DefaultFactories.CrashReportRequestDefault.Value.FramesIncluded) {
        this.IncludeFrames = other.IncludeFrames;
      }
      // Combines both unknown-field sets and stores the result back, since the call returns the
      // set to use instead of changing this one in place.
      this._UnknownFields = global::Google.Protobuf.UnknownFieldSet.MergeFrom(this._UnknownFields, other._UnknownFields);
    }

    /// <summary>
    /// Reads tags until ReadTag returns 0 at the end of the input; a repeated known tag overwrites
    /// the scalar, so the last value read wins.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    internal void InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          // Tag 10 is field 1 with wire type 2, a length-delimited entry; each occurrence appends
          // entries to Positions.
          case 10: {
            this.Positions.AddEntriesFrom(ref input, global::Renvato.Protocol.DefaultFactories.EventLogPositionCodec2.Value);
            break;
          }
          case 16: {
            this.MaxReports = input.ReadInt32();
            break;
          }
          case 24: {
            this.DecodeBudget = input.ReadInt32();
            break;
          }
          case 32: {
            this.InitialSinceTimestamp = input.ReadInt64();
            break;
          }
          case 40: {
            this.IncludeFrames = input.ReadBool();
            break;
          }
          // Any other tag, including a known field number with an unexpected wire type, is kept in
          // UnknownFields instead of being dropped.
          default: {
            this._UnknownFields = global::Google.Protobuf.UnknownFieldSet.MergeFieldFrom(this._UnknownFields, ref input);
            break;
          }
        }
      }
    }

    #region IBufferMessage
    /// <summary>
    /// These explicit interface members only forward to the internal methods above, which do the
    /// actual work.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext ctx) {
      this.InternalMergeFrom(ref ctx);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext ctx) {
      this.InternalWriteTo(ref ctx);
    }
    #endregion

    #region IDeepCloneable
    [global::System.Diagnostics.DebuggerNonUserCode]
    CrashReportRequest pb::IDeepCloneable<CrashReportRequest>.Clone() {
      return this.Clone();
    }
    #endregion

    #region IMergeble
    [global::System.Diagnostics.DebuggerNonUserCode]
    void pb::IMessage<CrashReportRequest>.MergeFrom(CrashReportRequest other) {
      this.MergeFrom(other);
    }
    #endregion

    [global::System.Diagnostics.DebuggerNonUserCode]
    int pb::IMessage.CalculateSize() {
      return this.CalculateSize();
    }

    /// <summary>
    /// ReadRawMessage drives parsing and calls back into InternalMergeFrom through IBufferMessage,
    /// so the input is merged into this instance.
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
    /// Looks up this message's descriptor at index 55 of the shared file descriptor's message
    /// types.
    /// </summary>
    pb::Reflection.MessageDescriptor pb::IMessage.Descriptor {
      get {
        return global::Renvato.Protocol.DefaultFactories.DescriptorHolder.Value.Value.MessageTypes[55];
      }
    }

    /// <summary>
    /// Same field order as the comparer-based overload, but uses F# equivalence-relation equality
    /// for the unknown fields and positions, with no comparer supplied.
    /// </summary>
    public bool Equals(CrashReportRequest obj) {
      if (this == null) {
        return obj == null;
      } else if (obj == null) {
        return false;
      } else {
        return ((((global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<global::Google.Protobuf.UnknownFieldSet>(this._UnknownFields, obj._UnknownFields) && global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<global::Google.Protobuf.Collections.RepeatedField<global::BraveBex.EventLogPosition>>(this.Positions, obj.Positions))
          && (this.MaxReports == obj.MaxReports))
          && (this.DecodeBudget == obj.DecodeBudget))
          && (this.InitialSinceTimestamp == obj.InitialSinceTimestamp))
          && (this.IncludeFrames == obj.IncludeFrames);
      }
    }

    /// <summary>
    /// Sealed along with GetHashCode so the two always agree; anything that is not a
    /// CrashReportRequest compares unequal.
    /// </summary>
    public sealed override bool Equals(object obj) {
      return this.Equals(obj as CrashReportRequest);
    }

  }

  /// <summary>
  /// Module-level helpers for the message; most members return shared values held by
  /// DefaultFactories rather than building new ones.
  /// </summary>
  [global::Microsoft.FSharp.Core.CompilationMapping((global::Microsoft.FSharp.Core.SourceConstructFlags.Module))]
  public static class CrashReportRequestModule {
    /// <summary>
    /// Builds a new instance each call, with a fresh empty positions list, null unknown fields,
    /// zero limits and timestamp, and frames turned off.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    public static global::BraveBex.CrashReportRequest empty() {
      return new global::BraveBex.CrashReportRequest(null, new global::Google.Protobuf.Collections.RepeatedField<global::BraveBex.EventLogPosition>(), 0, 0, 0L, false);
    }

    /// <summary>
    /// Returns the shared default instance from DefaultFactories; the write, size and merge paths
    /// compare against the DefaultFactories default held in CrashReportRequestDefault.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::Microsoft.FSharp.Core.CompilationMapping((global::Microsoft.FSharp.Core.SourceConstructFlags.Value))]
    internal static global::BraveBex.CrashReportRequest DefaultValue {
      get { return global::Renvato.Protocol.DefaultFactories.CrashReportRequestDefaultValue; }
    }

    /// <summary>
    /// The shared parser from DefaultFactories, used to read a CrashReportRequest from bytes or
    /// streams.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::Microsoft.FSharp.Core.CompilationMapping((global::Microsoft.FSharp.Core.SourceConstructFlags.Value))]
    public static pb::MessageParser<global::BraveBex.CrashReportRequest> Parser {
      get { return global::Renvato.Protocol.DefaultFactories.CrashReportRequestParser.Value; }
    }

    /// <summary>
    /// Field numbers are read from DefaultFactories; they must agree with the tags used in
    /// InternalWriteTo and InternalMergeFrom.
    /// </summary>
    [global::Microsoft.FSharp.Core.CompilationMapping((global::Microsoft.FSharp.Core.SourceConstructFlags.Value))]
    public static int PositionsFieldNumber {
      get { return global::Renvato.Protocol.DefaultFactories.CrashReportRequestPositionsFieldNumber; }
    }

    [global::Microsoft.FSharp.Core.CompilationMapping((global::Microsoft.FSharp.Core.SourceConstructFlags.Value))]
    public static int MaxReportsFieldNumber {
      get { return global::Renvato.Protocol.DefaultFactories.CrashReportRequestMaxReportsFieldNumber; }
    }

    [global::Microsoft.FSharp.Core.CompilationMapping((global::Microsoft.FSharp.Core.SourceConstructFlags.Value))]
    public static int DecodeBudgetFieldNumber {
      get { return global::Renvato.Protocol.DefaultFactories.CrashReportRequestDecodeBudgetFieldNumber; }
    }

    [global::Microsoft.FSharp.Core.CompilationMapping((global::Microsoft.FSharp.Core.SourceConstructFlags.Value))]
    public static int InitialSinceTimestampFieldNumber {
      get { return global::Renvato.Protocol.DefaultFactories.CrashReportRequestInitialSinceTimestampFieldNumber; }
    }

    [global::Microsoft.FSharp.Core.CompilationMapping((global::Microsoft.FSharp.Core.SourceConstructFlags.Value))]
    public static int IncludeFramesFieldNumber {
      get { return global::Renvato.Protocol.DefaultFactories.CrashReportRequestIncludeFramesFieldNumber; }
    }

    /// <summary>
    /// Codec for the repeated positions field, as exposed by DefaultFactories; serialization itself
    /// uses EventLogPositionCodec2 instead.
    /// </summary>
    [global::Microsoft.FSharp.Core.CompilationMapping((global::Microsoft.FSharp.Core.SourceConstructFlags.Value))]
    public static pb::FieldCodec<global::BraveBex.EventLogPosition> RepeatedPositionsCodec {
      get { return global::Renvato.Protocol.DefaultFactories.CrashReportRequestRepeatedPositionsCodec; }
    }

  }
}
