/*
 * Defines a protocol-buffer request message that carries a list of PowerTransitionCursor entries,
 * a starting Unix-millisecond time, two integer limits and a refresh flag, along with a static
 * module of factories and field numbers. Each scalar has a public backing field and a property
 * named after its wire field. Writing, sizing and merging compare each scalar against the shared
 * default message in DefaultFactories on every call and skip it when the two are equal. Parsing
 * reads tags in a loop and routes unrecognized ones into UnknownFields, which writing then appends
 * after the known fields. Equality and hashing cover all six members, unknown fields included.
 */
using gfs = global::Microsoft.FSharp.Core;
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
namespace BraveBex {

  #region Messages
  /// <summary>
  /// Record-style message type with value equality over all members, so two requests that differ
  /// only in unrecognized wire data compare unequal.
  /// </summary>
  [global::System.Serializable]
  [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.RecordType)]
  public sealed class PowerTransitionRequest : pb::IMessage<PowerTransitionRequest>
      , global::System.IEquatable<PowerTransitionRequest>
      , global::System.Collections.IStructuralEquatable
      , pb::IBufferMessage {
    /// <summary>
    /// Stores each argument directly. The cursor list is kept by reference, not copied, so later
    /// changes through the caller's reference show up in this message. Clone, writing, sizing and
    /// merging all call into that list, so it must not be null.
    /// </summary>
    public PowerTransitionRequest(pb::UnknownFieldSet _UnknownFields, pbc::RepeatedField<global::BraveBex.PowerTransitionCursor> cursors, long initialSinceUnixMs, int maxParentTransitions, int maxSourceRecords, bool forceRefresh) {
            this.UnknownFields = _UnknownFields;
            CursorItems = cursors;
            this.SinceUnixMs = initialSinceUnixMs;
            this.ParentTransitionLimit = maxParentTransitions;
            this.SourceRecordLimit = maxSourceRecords;
            this.RefreshForced = forceRefresh;
    }

    /// <summary>
    /// Holds wire fields this type does not recognize. It may be null, as empty() passes null, and
    /// writing and sizing then skip it.
    /// </summary>
    [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public pb::UnknownFieldSet UnknownFields;
    [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 0)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pb::UnknownFieldSet _UnknownFields {
      get { return this.UnknownFields; }
      set {
        this.UnknownFields = value;
      }
    }

    [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    internal pbc::RepeatedField<global::BraveBex.PowerTransitionCursor> CursorItems;
    [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 1)]
    public pbc::RepeatedField<global::BraveBex.PowerTransitionCursor> Cursors {
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      get { return this.CursorItems; }
    }

    [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public long SinceUnixMs;
    [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 2)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long InitialSinceUnixMs {
      get { return this.SinceUnixMs; }
      set {
        this.SinceUnixMs = value;
      }
    }

    [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public int ParentTransitionLimit;
    [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 3)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int MaxParentTransitions {
      get { return this.ParentTransitionLimit; }
      set {
        this.ParentTransitionLimit = value;
      }
    }

    [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public int SourceRecordLimit;
    [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 4)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int MaxSourceRecords {
      get { return this.SourceRecordLimit; }
      set {
        this.SourceRecordLimit = value;
      }
    }

    [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public bool RefreshForced;
    [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 5)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool ForceRefresh {
      get { return this.RefreshForced; }
      set {
        this.RefreshForced = value;
      }
    }

    public override string ToString() {
      // Formats the whole record through F# printf, using a format string fetched from
      // ResourceDecoder by a fixed key, so the output depends entirely on that string.
      return global::Microsoft.FSharp.Core.ExtraTopLevelOperators.PrintFormatToString<global::Microsoft.FSharp.Core.FSharpFunc<global::BraveBex.PowerTransitionRequest,string>>(new global::Microsoft.FSharp.Core.PrintfFormat<global::Microsoft.FSharp.Core.FSharpFunc<global::BraveBex.PowerTransitionRequest,string>,global::Microsoft.FSharp.Core.Unit,string,string,global::BraveBex.PowerTransitionRequest>(global::ResourceDecoder.LookupString(-1293266506))).Invoke(this);
    }

    /// <summary>Gets a hash code value for the object.</summary>
    public int GetHashCode(global::System.Collections.IEqualityComparer comp) {
        if(this == null) {
          return 0;
        }
        else {
          int num = 0;
          // In each mixing step, the member's hash is added to the running value shifted left 6
          // plus shifted right 2, and then a fixed constant is added. Unchecked lets the sum wrap.
          // Example: RefreshForced true hashes to 1, so starting from 0 the first step gives
          // -1640531527 + 1 = -1640531526.
          unchecked {
            num = -1640531527 + (RefreshForced.GetHashCode() + ((num << 6) + (num >> 2)));
            num = -1640531527 + (SourceRecordLimit.GetHashCode() + ((num << 6) + (num >> 2)));
            num = -1640531527 + (ParentTransitionLimit.GetHashCode() + ((num << 6) + (num >> 2)));
            num = -1640531527 + (SinceUnixMs.GetHashCode() + ((num << 6) + (num >> 2)));
            // The cursor list and unknown fields are hashed through comp, so the supplied comparer
            // decides how their contents contribute. Members are folded in reverse declaration
            // order, starting with RefreshForced.
            num = -1640531527 + (gfs::LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, CursorItems) + ((num << 6) + (num >> 2)));
            num = -1640531527 + (gfs::LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, UnknownFields) + ((num << 6) + (num >> 2)));
          }
          return num;
        }
    }
    /// <summary>Gets a hash code value for the object.</summary>
    public override int GetHashCode() {
      // Delegates to the comparer overload, passing F#'s generic equality comparer.
      return this.GetHashCode(global::Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer);
    }

    /// <summary>Checks that this instance is equal to obj with the given equality comparer.</summary>
    public bool Equals(PowerTransitionRequest obj, global::System.Collections.IEqualityComparer comp) {
    if(this == null) {
      return (obj == null);
    }
    else if(obj == null) {
      return false;
    }
    else {
      // Compares the unknown fields and the cursor list through comp, then the four scalars with
      // ==. Because && short-circuits, later members are not examined once one differs.
      return ((true && gfs::LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<pb::UnknownFieldSet>(comp, this.UnknownFields, obj.UnknownFields)) && gfs::LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<pbc::RepeatedField<global::BraveBex.PowerTransitionCursor>>(comp, this.CursorItems, obj.CursorItems)) && (this.SinceUnixMs == obj.SinceUnixMs) && (this.ParentTransitionLimit == obj.ParentTransitionLimit) && (this.SourceRecordLimit == obj.SourceRecordLimit) && (this.RefreshForced == obj.RefreshForced);
    }
    }
    /// <summary>Checks that this instance is equal to obj with the given equality comparer.</summary>
    public bool Equals(object obj, global::System.Collections.IEqualityComparer comp) {
    PowerTransitionRequest dst = this;
    // Anything that is not a PowerTransitionRequest, including null, yields false before the typed
    // overload is reached.
    PowerTransitionRequest src = obj as PowerTransitionRequest;
    if (null != src) 
    return dst.Equals(src, comp); 
     else 
    return false;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PowerTransitionRequest Clone() {
      // Builds a new instance from clones of the unknown fields and the cursor list, so adding to
      // or removing from the copy's list leaves this one untouched. The scalars are copied by
      // value.
      return new PowerTransitionRequest(pb::UnknownFieldSet.Clone(UnknownFields), CursorItems.Clone(), SinceUnixMs, ParentTransitionLimit, SourceRecordLimit, RefreshForced);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    internal void InternalWriteTo(ref pb::WriteContext output) {
    // Field 1 is written first. The codec writes each cursor as its own length-delimited entry
    // under tag 10, and an empty list writes nothing.
    CursorItems.WriteTo(ref output, global::Renvato.Protocol.DefaultFactories.PowerTransitionCursorCodec.Value);
    // Each scalar is skipped when it equals the shared default message's value, so setting a field
    // back to that value means it is not sent. The raw tag is the field number shifted left 3,
    // combined with the wire type; for field 2 as a varint that gives 2 << 3 = 16.
    if (SinceUnixMs != global::Renvato.Protocol.DefaultFactories.PowerTransitionRequestMessage.Value.SinceUnixMs) {
      output.WriteRawTag(16);
      output.WriteInt64(SinceUnixMs);
    }
    if (ParentTransitionLimit != global::Renvato.Protocol.DefaultFactories.PowerTransitionRequestMessage.Value.ParentTransitionLimit) {
      output.WriteRawTag(24);
      output.WriteInt32(ParentTransitionLimit);
    }
    if (SourceRecordLimit != global::Renvato.Protocol.DefaultFactories.PowerTransitionRequestMessage.Value.SourceRecordLimit) {
      output.WriteRawTag(32);
      output.WriteInt32(SourceRecordLimit);
    }
    if (RefreshForced != global::Renvato.Protocol.DefaultFactories.PowerTransitionRequestMessage.Value.RefreshForced) {
      output.WriteRawTag(40);
      output.WriteBool(RefreshForced);
    }
        // Unknown fields go last, after all known fields, and only when the set exists.
        if (object.ReferenceEquals(UnknownFields, null)) {
        }
        else {
          UnknownFields.WriteTo(ref output);
        }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    internal int CalculateSize() {
      // Must agree byte for byte with InternalWriteTo: the same fields and the same default
      // checks, in the same order.
      int num = 0;
      num += CursorItems.CalculateSize(global::Renvato.Protocol.DefaultFactories.PowerTransitionCursorCodec.Value);
      if (SinceUnixMs != global::Renvato.Protocol.DefaultFactories.PowerTransitionRequestMessage.Value.SinceUnixMs) {
        // Each scalar costs one tag byte plus its varint. For example, a SinceUnixMs of 1000 needs
        // two varint bytes, so 3 bytes in all.
        num += 1 + pb::CodedOutputStream.ComputeInt64Size(SinceUnixMs);
      }
      if (ParentTransitionLimit != global::Renvato.Protocol.DefaultFactories.PowerTransitionRequestMessage.Value.ParentTransitionLimit) {
        // ComputeInt32Size sign-extends a negative value to 10 varint bytes, so a negative limit
        // costs 11 bytes with its tag.
        num += 1 + pb::CodedOutputStream.ComputeInt32Size(ParentTransitionLimit);
      }
      if (SourceRecordLimit != global::Renvato.Protocol.DefaultFactories.PowerTransitionRequestMessage.Value.SourceRecordLimit) {
        num += 1 + pb::CodedOutputStream.ComputeInt32Size(SourceRecordLimit);
      }
      if (RefreshForced != global::Renvato.Protocol.DefaultFactories.PowerTransitionRequestMessage.Value.RefreshForced) {
        // A bool always encodes as one value byte after its one-byte tag.
        num += 1 + 1;
      }
        if (object.ReferenceEquals(UnknownFields, null)) {
        }
        else {
          num += UnknownFields.CalculateSize();
        }
      return num;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    internal void MergeFrom(PowerTransitionRequest other) {
      // Cursors from other are appended, never replaced, so merging the same message twice
      // duplicates them.
      CursorItems.Add(other.CursorItems);
      // A scalar in other that equals the default never overwrites this message's value. Only
      // non-default values are copied across.
      if (other.SinceUnixMs != global::Renvato.Protocol.DefaultFactories.PowerTransitionRequestMessage.Value.SinceUnixMs) {
        InitialSinceUnixMs = other.SinceUnixMs;
      }
      if (other.ParentTransitionLimit != global::Renvato.Protocol.DefaultFactories.PowerTransitionRequestMessage.Value.ParentTransitionLimit) {
        MaxParentTransitions = other.ParentTransitionLimit;
      }
      if (other.SourceRecordLimit != global::Renvato.Protocol.DefaultFactories.PowerTransitionRequestMessage.Value.SourceRecordLimit) {
        MaxSourceRecords = other.SourceRecordLimit;
      }
      if (other.RefreshForced != global::Renvato.Protocol.DefaultFactories.PowerTransitionRequestMessage.Value.RefreshForced) {
        ForceRefresh = other.RefreshForced;
      }
      // Combines both unknown-field sets and keeps the set that is returned.
      _UnknownFields = pb::UnknownFieldSet.MergeFrom(UnknownFields, other.UnknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    internal void InternalMergeFrom(ref pb::ParseContext input) {
      uint num;
      // ReadTag returns 0 at the end of the input, which ends the loop.
      while ((num = input.ReadTag()) != 0) {
        switch(num) {
          // Tag 10 is field 1 with wire type 2, and each occurrence appends cursors from the
          // input.
          case 10: {
            CursorItems.AddEntriesFrom(ref input, global::Renvato.Protocol.DefaultFactories.PowerTransitionCursorCodec.Value);
            break;
          }
          case 16: {
            // If a scalar tag appears more than once, each read overwrites the earlier value, so
            // the last occurrence wins.
            InitialSinceUnixMs = input.ReadInt64();
            break;
          }
          case 24: {
            MaxParentTransitions = input.ReadInt32();
            break;
          }
          case 32: {
            MaxSourceRecords = input.ReadInt32();
            break;
          }
          case 40: {
            ForceRefresh = input.ReadBool();
            break;
          }
          default: {
            // Any other tag, including a known field number arriving with a different wire type,
            // is kept in UnknownFields and written back out later.
            _UnknownFields = pb::UnknownFieldSet.MergeFieldFrom(UnknownFields, ref input);
            break;
          }
        }
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext ctx) {
      // This is the buffer-based parsing entry point used by Google.Protobuf, and it runs the tag
      // loop above.
      this.InternalMergeFrom(ref ctx);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext ctx) {
      this.InternalWriteTo(ref ctx);
    }

    /// <summary>
    /// Creates a deep clone of this object.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    PowerTransitionRequest pb::IDeepCloneable<PowerTransitionRequest>.Clone()
    {
      return this.Clone();
    }

    /// <summary>Merges the given message into this one.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IMessage<PowerTransitionRequest>.MergeFrom(PowerTransitionRequest other) {
      this.MergeFrom(other);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    int pb::IMessage.CalculateSize() {
      return this.CalculateSize();
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IMessage.MergeFrom(pb::CodedInputStream input) {
      // ReadRawMessage drives parsing through the IBufferMessage implementation, so stream parsing
      // and buffer parsing share InternalMergeFrom.
      input.ReadRawMessage(this);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IMessage.WriteTo(pb::CodedOutputStream output) {
      // WriteRawMessage likewise reaches InternalWriteTo through IBufferMessage.
      output.WriteRawMessage(this);
    }
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      // Returns entry 65 of the message types held by DefaultFactories.DescriptorHolder. That
      // index must match this message's position in the descriptor's list.
      get { return global::Renvato.Protocol.DefaultFactories.DescriptorHolder.Value.Value.MessageTypes[65]; }
    }

    /// <summary>Checks that this instance is equal to obj. Called from Equals(object)</summary>
    public bool Equals(PowerTransitionRequest obj) {
    if(this == null) {
      return (obj == null);
    }
    else if(obj == null) {
      return false;
    }
    else {
      // Checks the same members in the same order as the comparer overload, but uses F#'s ER
      // equality intrinsic instead of a supplied comparer.
      return ((true && gfs::LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<pb::UnknownFieldSet>(UnknownFields, obj.UnknownFields)) && gfs::LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<pbc::RepeatedField<global::BraveBex.PowerTransitionCursor>>(CursorItems, obj.CursorItems)) && (SinceUnixMs == obj.SinceUnixMs) && (ParentTransitionLimit == obj.ParentTransitionLimit) && (SourceRecordLimit == obj.SourceRecordLimit) && (RefreshForced == obj.RefreshForced);
    }
    }
    /// <summary>Checks that this instance is equal to obj. Called from object.Equals</summary>
    public override bool Equals(object obj) {
      PowerTransitionRequest src = obj as PowerTransitionRequest;
      // Null and objects of other types return false.
      if (null == src) return false;
      else return this.Equals(src);
    }
  }

  [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Module)]
  public static class PowerTransitionRequestModule {
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static global::BraveBex.PowerTransitionRequest empty() {
      // Each call returns a fresh message with its own empty cursor list and null unknown fields,
      // so callers can change it without affecting anyone else. The scalars start at 0 and false.
      return new global::BraveBex.PowerTransitionRequest(null, new pbc::RepeatedField<global::BraveBex.PowerTransitionCursor>(), default(long), default(int), default(int), default(bool));
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    internal static global::BraveBex.PowerTransitionRequest DefaultValue {
      // Forwards to DefaultFactories rather than building a new value the way empty() does.
      get { return global::Renvato.Protocol.DefaultFactories.PowerTransitionRequestDefaultValue; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    public static pb::MessageParser<global::BraveBex.PowerTransitionRequest> Parser { get { return global::Renvato.Protocol.DefaultFactories.PowerTransitionRequestParser.Value; } }

    [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    public static int CursorsFieldNumber {
      // The field-number getters forward to DefaultFactories, while InternalWriteTo and
      // InternalMergeFrom use literal tags, so those numbers and tags must be kept in step by
      // hand.
      get { return global::Renvato.Protocol.DefaultFactories.PowerTransitionRequestCursorsFieldNumber; }
    }

    [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    public static int InitialSinceUnixMsFieldNumber {
      get { return global::Renvato.Protocol.DefaultFactories.PowerTransitionRequestInitialSinceUnixMsFieldNumber; }
    }

    [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    public static int MaxParentTransitionsFieldNumber {
      get { return global::Renvato.Protocol.DefaultFactories.PowerTransitionRequestMaxParentTransitionsFieldNumber; }
    }

    [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    public static int MaxSourceRecordsFieldNumber {
      get { return global::Renvato.Protocol.DefaultFactories.PowerTransitionRequestMaxSourceRecordsFieldNumber; }
    }

    [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    public static int ForceRefreshFieldNumber {
      get { return global::Renvato.Protocol.DefaultFactories.PowerTransitionRequestForceRefreshFieldNumber; }
    }

    /// <summary>
    /// Cursor-list codec exposed by the module. The message itself writes and reads its list with
    /// DefaultFactories.PowerTransitionCursorCodec instead.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    public static pb::FieldCodec<global::BraveBex.PowerTransitionCursor> RepeatedCursorsCodec
    { get { return global::Renvato.Protocol.DefaultFactories.PowerTransitionRequestRepeatedCursorsCodec; } }
  }
  #endregion

}
