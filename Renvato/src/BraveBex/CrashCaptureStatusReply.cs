/*
 * Defines a mutable protobuf message record with five fields (a state string, a dump folder path,
 * a dump count, an error string and a flag), plus the unknown fields kept from parsing. Writing
 * goes through InternalWriteTo, and CalculateSize must mirror it. Both skip any field equal to the
 * matching field of the shared default instance held by the factory class. Reading goes through
 * InternalMergeFrom, which consumes tags until the input ends and stores unrecognized ones as
 * unknown fields. The companion module supplies an empty instance and exposes the parser, default
 * value and field numbers from that factory class.
 */
#pragma warning disable 0219, 1591

using pb = global::Google.Protobuf;

namespace BraveBex {

  /// <summary>
  /// Equality and hashing cover every field, but all fields are public and writable. Changing an
  /// instance after using it as a dictionary or set key changes its hash, and the lookup then
  /// fails.
  /// </summary>
  [global::System.Serializable]
  [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.RecordType)]
  public sealed class CrashCaptureStatusReply : global::System.IEquatable<CrashCaptureStatusReply>, global::System.Collections.IStructuralEquatable, pb::IMessage, pb::IMessage<CrashCaptureStatusReply>
      , pb::IBufferMessage
  {
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public pb::UnknownFieldSet UnknownFieldsStore;
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public string StateValue;
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public string DumpFolderPath;
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public int DumpCountValue;
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public string ErrorMessage;
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public bool FleetOwnedFlag;

    [global::System.Diagnostics.CodeAnalysis.DynamicDependency(global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields
      | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields
      | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties
      | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(global::BraveBex.CrashCaptureStatusReply))]
    public CrashCaptureStatusReply(pb::UnknownFieldSet _UnknownFields, string @state, string @dumpFolder, int @dumpCount, string @error, bool @fleetOwned) {
      // Arguments are stored as given, with no validation and no copying.
      this.UnknownFieldsStore = _UnknownFields;
      this.StateValue = @state;
      this.DumpFolderPath = @dumpFolder;
      this.DumpCountValue = @dumpCount;
      this.ErrorMessage = @error;
      this.FleetOwnedFlag = @fleetOwned;
    }
    
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 0)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pb::UnknownFieldSet _UnknownFields { get => this.UnknownFieldsStore; set => this.UnknownFieldsStore = value; }
    
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 1)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string State { get => this.StateValue; set => this.StateValue = value; }
    
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 2)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string DumpFolder { get => this.DumpFolderPath; set => this.DumpFolderPath = value; }
    
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 3)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int DumpCount { get => this.DumpCountValue; set => this.DumpCountValue = value; }
    
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 4)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Error { get => this.ErrorMessage; set => this.ErrorMessage = value; }
    
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 5)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool FleetOwned { get => this.FleetOwnedFlag; set => this.FleetOwnedFlag = value; }


    /// <summary>
    /// Formats the record through an F# printf format whose text comes from a resource lookup; the
    /// request type uses the same lookup key.
    /// </summary>
    public override string ToString() => global::Microsoft.FSharp.Core.ExtraTopLevelOperators.PrintFormatToString<global::Microsoft.FSharp.Core.FSharpFunc<global::BraveBex.CrashCaptureStatusReply, string>>(new global::Microsoft.FSharp.Core.PrintfFormat<global::Microsoft.FSharp.Core.FSharpFunc<global::BraveBex.CrashCaptureStatusReply, string>, global::Microsoft.FSharp.Core.Unit, string, string, global::BraveBex.CrashCaptureStatusReply>(global::ResourceDecoder.LookupString(-1293266506))).Invoke(this);

    public int GetHashCode(global::System.Collections.IEqualityComparer comp) {
      if ((null == this)) {
        return 0;
      }
      // The hash is computed by a shared helper in the factory class, which receives the comparer
      // so that nested unknown fields are hashed consistently with Equals.
      return global::Renvato.Protocol.DefaultFactories.CrashCaptureStatusReplyHash(comp, this, null);
    }

    /// <summary>
    /// Uses the F# generic equality comparer, so the default hash agrees with Equals(object).
    /// </summary>
    public sealed override int GetHashCode() => this.GetHashCode(global::Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer);

    public bool Equals(CrashCaptureStatusReply obj, global::System.Collections.IEqualityComparer comp) {
      if ((null == this)) {
        return ( null == obj );
      }
      else {
        // Compares the unknown fields with the supplied comparer, then each field in declaration
        // order, stopping at the first mismatch. Strings use ordinal string.Equals, so two nulls
        // are equal.
        return ( !( null == obj ) ) && (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<pb::UnknownFieldSet>(comp, this.UnknownFieldsStore, obj.UnknownFieldsStore) && ((string.Equals(this.StateValue, obj.StateValue) && (string.Equals(this.DumpFolderPath, obj.DumpFolderPath) && ((this.DumpCountValue == obj.DumpCountValue) && (string.Equals(this.ErrorMessage, obj.ErrorMessage) && (this.FleetOwnedFlag == obj.FleetOwnedFlag)))))));
      }
    }

    public bool Equals(object obj, global::System.Collections.IEqualityComparer comp) {
      var other = obj as global::BraveBex.CrashCaptureStatusReply;
      // The as-cast yields null for a null argument or another type, so either case returns false
      // without calling the typed overload.
      return ( !( null == other ) ) && this.Equals(other, comp);
    }

    public bool Equals(CrashCaptureStatusReply obj) {
      if ((null == this)) {
        return ( null == obj );
      }
      else {
        // Same field order as the comparer overload, but the unknown fields use F#
        // equivalence-relation equality instead of a supplied comparer.
        return ( !( null == obj ) ) && (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<pb::UnknownFieldSet>(this.UnknownFieldsStore, obj.UnknownFieldsStore) && ((string.Equals(this.StateValue, obj.StateValue) && (string.Equals(this.DumpFolderPath, obj.DumpFolderPath) && ((this.DumpCountValue == obj.DumpCountValue) && (string.Equals(this.ErrorMessage, obj.ErrorMessage) && (this.FleetOwnedFlag == obj.FleetOwnedFlag)))))));
      }
    }

    public sealed override bool Equals(object obj) {
      var other = obj as global::BraveBex.CrashCaptureStatusReply;
      return ( !( null == other ) ) && this.Equals(other);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CrashCaptureStatusReply Clone() {
      // Only the unknown-field set is cloned. The strings can be shared because .NET strings are
      // immutable.
      return new global::BraveBex.CrashCaptureStatusReply(pb::UnknownFieldSet.Clone(this.UnknownFieldsStore), this.StateValue, this.DumpFolderPath, this.DumpCountValue, this.ErrorMessage, this.FleetOwnedFlag);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    internal void InternalWriteTo(ref pb::WriteContext output) {
      // Tag 10 is field 1 shifted left by 3, ORed with wire type 2 (length-delimited).
      if ((!string.Equals(this.StateValue, global::Renvato.Protocol.DefaultFactories.CrashCaptureStatusReplyDefault.Value.StateValue))) {
        output.WriteRawTag(10);
        output.WriteString(this.StateValue);
      }
      if ((!string.Equals(this.DumpFolderPath, global::Renvato.Protocol.DefaultFactories.CrashCaptureStatusReplyDefault.Value.DumpFolderPath))) {
        output.WriteRawTag(18);
        output.WriteString(this.DumpFolderPath);
      }
      // Tag 24 is (3 << 3) | 0, a varint field. A negative count is encoded as a ten-byte varint.
      if ((this.DumpCountValue != global::Renvato.Protocol.DefaultFactories.CrashCaptureStatusReplyDefault.Value.DumpCountValue)) {
        output.WriteRawTag(24);
        output.WriteInt32(this.DumpCountValue);
      }
      if ((!string.Equals(this.ErrorMessage, global::Renvato.Protocol.DefaultFactories.CrashCaptureStatusReplyDefault.Value.ErrorMessage))) {
        output.WriteRawTag(34);
        output.WriteString(this.ErrorMessage);
      }
      // Tag 40 is (5 << 3) | 0; the flag is written as a one-byte varint.
      if ((this.FleetOwnedFlag != global::Renvato.Protocol.DefaultFactories.CrashCaptureStatusReplyDefault.Value.FleetOwnedFlag)) {
        output.WriteRawTag(40);
        output.WriteBool(this.FleetOwnedFlag);
      }
  // Unknown fields are appended after the known ones, so data this type does not recognize
  // survives a read-and-write round trip.
  if ((UnknownFieldsStore != null)) {
    this.UnknownFieldsStore.WriteTo(ref output);
  }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    internal int CalculateSize() {
      // Each condition here must match InternalWriteTo exactly, or the computed length will
      // disagree with the bytes written. For example, State "ok" adds 1 tag byte + 1 length byte +
      // 2 bytes = 4.
      int size = 0;
      if ((!string.Equals(this.StateValue, global::Renvato.Protocol.DefaultFactories.CrashCaptureStatusReplyDefault.Value.StateValue))) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(this.StateValue);
      }
      if ((!string.Equals(this.DumpFolderPath, global::Renvato.Protocol.DefaultFactories.CrashCaptureStatusReplyDefault.Value.DumpFolderPath))) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(this.DumpFolderPath);
      }
      if ((this.DumpCountValue != global::Renvato.Protocol.DefaultFactories.CrashCaptureStatusReplyDefault.Value.DumpCountValue)) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(this.DumpCountValue);
      }
      if ((!string.Equals(this.ErrorMessage, global::Renvato.Protocol.DefaultFactories.CrashCaptureStatusReplyDefault.Value.ErrorMessage))) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(this.ErrorMessage);
      }
      if ((this.FleetOwnedFlag != global::Renvato.Protocol.DefaultFactories.CrashCaptureStatusReplyDefault.Value.FleetOwnedFlag)) {
        // One tag byte plus one byte for the encoded boolean.
        size += 1 + 1;
      }
  if ((UnknownFieldsStore != null)) {
    size += this.UnknownFieldsStore.CalculateSize();
  }
      return size;
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    internal void MergeFrom(global::BraveBex.CrashCaptureStatusReply other) {
      // Only fields of other that differ from the default overwrite this instance, so merging
      // cannot reset a field back to its default. other must not be null, since it is dereferenced
      // at once.
      if ((!string.Equals(other.StateValue, global::Renvato.Protocol.DefaultFactories.CrashCaptureStatusReplyDefault.Value.StateValue))) {
        this.State = other.StateValue;
      }
      if ((!string.Equals(other.DumpFolderPath, global::Renvato.Protocol.DefaultFactories.CrashCaptureStatusReplyDefault.Value.DumpFolderPath))) {
        this.DumpFolder = other.DumpFolderPath;
      }
      if ((other.DumpCountValue != global::Renvato.Protocol.DefaultFactories.CrashCaptureStatusReplyDefault.Value.DumpCountValue)) {
        this.DumpCount = other.DumpCountValue;
      }
      if ((!string.Equals(other.ErrorMessage, global::Renvato.Protocol.DefaultFactories.CrashCaptureStatusReplyDefault.Value.ErrorMessage))) {
        this.Error = other.ErrorMessage;
      }
      if ((other.FleetOwnedFlag != global::Renvato.Protocol.DefaultFactories.CrashCaptureStatusReplyDefault.Value.FleetOwnedFlag)) {
        this.FleetOwned = other.FleetOwnedFlag;
      }
      // The unknown fields of both instances are combined, and the result replaces this instance's
      // set.
      this._UnknownFields = pb::UnknownFieldSet.MergeFrom(this.UnknownFieldsStore, other.UnknownFieldsStore);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    internal void InternalMergeFrom(ref pb::ParseContext input) {
      uint num;
      // ReadTag returns 0 when the input is exhausted, which ends the loop.
      while ((0U != ( num = input.ReadTag()))) {
        switch (num) {
          // A field that appears more than once in the input is simply overwritten, so the last
          // occurrence wins.
          case 10: {
            this.State = input.ReadString();
            continue;
          }
          case 18: {
            this.DumpFolder = input.ReadString();
            continue;
          }
          case 24: {
            this.DumpCount = input.ReadInt32();
            continue;
          }
          case 34: {
            this.Error = input.ReadString();
            continue;
          }
          case 40: {
            this.FleetOwned = input.ReadBool();
            continue;
          }
        }
        // Reached only by tags the switch does not match; such a field is read into the
        // unknown-field set instead of being dropped.
        this._UnknownFields = pb::UnknownFieldSet.MergeFieldFrom(this.UnknownFieldsStore, ref input);
      }
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext ctx) => this.InternalMergeFrom(ref ctx);

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext ctx) => this.InternalWriteTo(ref ctx);

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    CrashCaptureStatusReply pb::IDeepCloneable<CrashCaptureStatusReply>.Clone() {
      return this.Clone();
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IMessage<CrashCaptureStatusReply>.MergeFrom(CrashCaptureStatusReply other) {
      this.MergeFrom(other);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    int pb::IMessage.CalculateSize() => this.CalculateSize();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IMessage.MergeFrom(pb::CodedInputStream input) => input.ReadRawMessage(this);

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IMessage.WriteTo(pb::CodedOutputStream output) => output.WriteRawMessage(this);

    /// <summary>
    /// Picks this message's descriptor by its position in the shared descriptor's message list; the
    /// index must stay in step with that list.
    /// </summary>
    pb::Reflection.MessageDescriptor pb::IMessage.Descriptor => global::Renvato.Protocol.DefaultFactories.DescriptorHolder.Value.Value.MessageTypes[58];
  }

  [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Module)]
  public static class CrashCaptureStatusReplyModule {
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static CrashCaptureStatusReply empty() {
      return new global::BraveBex.CrashCaptureStatusReply(null, string.Empty, string.Empty, 0, string.Empty, false);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    internal static CrashCaptureStatusReply DefaultValue => global::Renvato.Protocol.DefaultFactories.CrashCaptureStatusReplyDefaultValue;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    public static pb::MessageParser<CrashCaptureStatusReply> Parser => global::Renvato.Protocol.DefaultFactories.CrashCaptureStatusReplyParser.Value;

    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    public static int StateFieldNumber => global::Renvato.Protocol.DefaultFactories.CrashCaptureStatusReplyStateFieldNumber;

    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    public static int DumpFolderFieldNumber => global::Renvato.Protocol.DefaultFactories.CrashCaptureStatusReplyDumpFolderFieldNumber;

    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    public static int DumpCountFieldNumber => global::Renvato.Protocol.DefaultFactories.CrashCaptureStatusReplyDumpCountFieldNumber;

    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    public static int ErrorFieldNumber => global::Renvato.Protocol.DefaultFactories.CrashCaptureStatusReplyErrorFieldNumber;

    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    public static int FleetOwnedFieldNumber => global::Renvato.Protocol.DefaultFactories.CrashCaptureStatusReplyFleetOwnedFieldNumber;
  }
  #pragma warning restore 1591
}
