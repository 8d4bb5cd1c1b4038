/*
 * Defines two protobuf messages as mutable F#-style record classes, each with a static companion
 * module: a service status reply with a version string, a state enum and a message string, and a
 * crash capture request with two booleans. Each class keeps its values in public fields wrapped by
 * properties, and implements structural equality and hashing over all fields, unknown fields
 * included. Parsing enters through IMessage.MergeFrom, which hands the stream to
 * InternalMergeFrom. Writing enters through WriteTo, which reaches InternalWriteTo, and
 * CalculateSize must agree byte for byte with what InternalWriteTo writes. Defaults, parsers,
 * field numbers and descriptors come from DefaultFactories, and a field goes on the wire only when
 * it differs from the default instance held there.
 */
using d = global::System.Diagnostics;
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections;
using sd = global::System.Diagnostics;
using st = global::System;
using stt = global::System.Threading;
using prim = global::Microsoft.FSharp.Core.LanguagePrimitives;
using pr = global::Microsoft.FSharp.Core;
namespace BraveBex {
  #region Messages
  /// <summary>
  /// Mutable record for the status reply. Every member reads and writes the four backing fields
  /// below, so changing a field after the instance is used as a dictionary or set key changes its
  /// hash.
  /// </summary>
  [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.RecordType)]
  [global::System.SerializableAttribute()]
  public sealed class ServiceStatusReply : global::System.IEquatable<ServiceStatusReply>, scg::IStructuralEquatable, pb::IMessage, pb::IMessage<ServiceStatusReply>, pb::IBufferMessage {
    /// <summary>
    /// Holds fields read off the wire with tags this class does not recognise. Null means none were
    /// seen, and the write and size paths skip it when null.
    /// </summary>
    [d::DebuggerBrowsable(d::DebuggerBrowsableState.Never)] public pb::UnknownFieldSet UnknownFieldsValue;
    /// <summary>
    /// The backing fields are public but hidden from the debugger, so only the properties show
    /// while debugging. The properties add no checks of their own.
    /// </summary>
    [d::DebuggerBrowsable(d::DebuggerBrowsableState.Never)] public string ServiceVersionValue;
    /// <summary>
    /// Can hold any int, including numbers that ServiceState does not name, because parsing casts
    /// the raw enum number.
    /// </summary>
    [d::DebuggerBrowsable(d::DebuggerBrowsableState.Never)] public global::BraveBex.ServiceState StateValue;
    [d::DebuggerBrowsable(d::DebuggerBrowsableState.Never)] public string MessageValue;
    /// <summary>
    /// DynamicDependency keeps the public and non-public fields and properties of this type when
    /// the app is trimmed, so reflection can still reach them.
    /// </summary>
    [global::System.Diagnostics.CodeAnalysis.DynamicDependency(global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(global::BraveBex.ServiceStatusReply))]
    public ServiceStatusReply(pb::UnknownFieldSet _UnknownFields, string serviceVersion, global::BraveBex.ServiceState state, string message) {
      this.UnknownFieldsValue = _UnknownFields;
      this.ServiceVersionValue = serviceVersion;
      this.StateValue = state;
      this.MessageValue = message;
    }

    /// <summary>
    /// The Field index in CompilationMapping gives F# each record field's position: the unknown
    /// field set is index 0 and the three protobuf fields are 1 to 3.
    /// </summary>
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 1)]
    public string ServiceVersion { [global::System.Diagnostics.DebuggerNonUserCode] get { return this.ServiceVersionValue; } [global::System.Diagnostics.DebuggerNonUserCode] set { this.ServiceVersionValue = value; } }

    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 2)]
    public global::BraveBex.ServiceState State { [global::System.Diagnostics.DebuggerNonUserCode] get { return this.StateValue; } [global::System.Diagnostics.DebuggerNonUserCode] set { this.StateValue = value; } }

    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 3)]
    public string Message { [global::System.Diagnostics.DebuggerNonUserCode] get { return this.MessageValue; } [global::System.Diagnostics.DebuggerNonUserCode] set { this.MessageValue = value; } }

    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 0)]
    public pb::UnknownFieldSet _UnknownFields { [global::System.Diagnostics.DebuggerNonUserCode] get { return this.UnknownFieldsValue; } [global::System.Diagnostics.DebuggerNonUserCode] set { this.UnknownFieldsValue = value; } }

    /// <summary>
    /// Formats the whole record through F# printf, using a format string fetched by key from
    /// ResourceDecoder. Both message types here pass the same key.
    /// </summary>
    public override string ToString() {
      return global::Microsoft.FSharp.Core.ExtraTopLevelOperators.PrintFormatToString<global::Microsoft.FSharp.Core.FSharpFunc<global::BraveBex.ServiceStatusReply, string>>(new global::Microsoft.FSharp.Core.PrintfFormat<global::Microsoft.FSharp.Core.FSharpFunc<global::BraveBex.ServiceStatusReply, string>, global::Microsoft.FSharp.Core.Unit, string, string, global::BraveBex.ServiceStatusReply>(global::ResourceDecoder.LookupString(-1293266506))).Invoke(this);
    }

    /// <summary>
    /// Folds the fields into one int, starting from zero and going from the last field to the
    /// first. Each step adds a fixed constant, the field's hash, and the previous total shifted
    /// left by 6 plus shifted right by 2. On the first step the total is 0, so num becomes the
    /// constant plus the hash of Message, or just the constant when Message is null. The comparer
    /// is used only for the unknown field set.
    /// </summary>
    public int GetHashCode(scg::IEqualityComparer comp) {
      if (this == null) {
        return 0;
      } else {
        global::BraveBex.ServiceStatusReply _this = this;
        int num = 0;
        num = -1640531527 + ((object)_this.MessageValue == null ? 0 : _this.MessageValue.GetHashCode()) + ((num << 6) + (num >> 2));
        // State contributes its raw int, so a state numbered 2 adds exactly 2 before the mixing
        // term.
        num = -1640531527 + (int)_this.StateValue + ((num << 6) + (num >> 2));
        num = -1640531527 + ((object)_this.ServiceVersionValue == null ? 0 : _this.ServiceVersionValue.GetHashCode()) + ((num << 6) + (num >> 2));
        num = -1640531527 + prim.HashCompare.GenericHashWithComparerIntrinsic<global::Google.Protobuf.UnknownFieldSet>(comp, _this.UnknownFieldsValue) + ((num << 6) + (num >> 2));
        return num;
      }
    }

    /// <summary>
    /// Uses F#'s generic equality comparer, so the plain hash stays consistent with the plain
    /// Equals below.
    /// </summary>
    public sealed override int GetHashCode() {
      return GetHashCode(prim.GenericEqualityComparer);
    }

    /// <summary>
    /// Two replies are equal when the unknown fields, both strings and the state all match. Strings
    /// compare ordinally and case-sensitively through String.Equals, and the comparer is applied
    /// only to the unknown field set. A null obj gives false.
    /// </summary>
    public bool Equals(global::BraveBex.ServiceStatusReply obj, scg::IEqualityComparer comp) {
      if (this == null) {
        return obj == null;
      } else if (obj == null) {
        return false;
      } else {
        global::BraveBex.ServiceStatusReply _this = this;
        return prim.HashCompare.GenericEqualityWithComparerIntrinsic<global::Google.Protobuf.UnknownFieldSet>(comp, _this.UnknownFieldsValue, obj.UnknownFieldsValue)
          && global::System.String.Equals(_this.ServiceVersionValue, obj.ServiceVersionValue)
          && _this.StateValue == obj.StateValue
          && global::System.String.Equals(_this.MessageValue, obj.MessageValue);
      }
    }

    /// <summary>
    /// Any object that is not a ServiceStatusReply, including null, gives false rather than
    /// throwing.
    /// </summary>
    public bool Equals(object obj, scg::IEqualityComparer comp) {
      global::BraveBex.ServiceStatusReply other = obj as global::BraveBex.ServiceStatusReply;
      if (other != null) {
        return this.Equals(other, comp);
      }
      return false;
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public global::BraveBex.ServiceStatusReply Clone() {
      return new global::BraveBex.ServiceStatusReply(pb::UnknownFieldSet.Clone(this.UnknownFieldsValue), this.ServiceVersionValue, this.StateValue, this.MessageValue);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    internal void InternalWriteTo(ref pb::WriteContext output) {
      if (!global::System.String.Equals(this.ServiceVersionValue, global::Renvato.Protocol.DefaultFactories.ServiceStatusReplyDefault.Value.ServiceVersionValue)) {
        output.WriteRawTag(10);
        output.WriteString(this.ServiceVersionValue);
      }

      if (this.StateValue != global::Renvato.Protocol.DefaultFactories.ServiceStatusReplyDefault.Value.StateValue) {
        output.WriteRawTag(16);
        // The enum is written as its int value, so under protobuf varint encoding a negative value
        // takes ten bytes.
        output.WriteEnum((int) this.StateValue);
      }

      if (!global::System.String.Equals(this.MessageValue, global::Renvato.Protocol.DefaultFactories.ServiceStatusReplyDefault.Value.MessageValue)) {
        output.WriteRawTag(26);
        output.WriteString(this.MessageValue);
      }



      // Unknown fields are appended verbatim after the known ones, so a reply carries fields it
      // does not understand through a round trip.
      if (!(UnknownFieldsValue == null)) {
        this.UnknownFieldsValue.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    internal int CalculateSize() {
      int num = 0;
      if (!global::System.String.Equals(this.ServiceVersionValue, global::Renvato.Protocol.DefaultFactories.ServiceStatusReplyDefault.Value.ServiceVersionValue)) {
        num += 1 +  pb::CodedOutputStream.ComputeStringSize(this.ServiceVersionValue);
      }

      if (this.StateValue != global::Renvato.Protocol.DefaultFactories.ServiceStatusReplyDefault.Value.StateValue) {
        // A state from 0 to 127 fits in one varint byte, which makes this field 2 bytes in total.
        num += 1 +  pb::CodedOutputStream.ComputeEnumSize((int) this.StateValue);
      }

      if (!global::System.String.Equals(this.MessageValue, global::Renvato.Protocol.DefaultFactories.ServiceStatusReplyDefault.Value.MessageValue)) {
        num += 1 +  pb::CodedOutputStream.ComputeStringSize(this.MessageValue);
      }




      if (!(UnknownFieldsValue == null)) {
        num += this.UnknownFieldsValue.CalculateSize();
      }
      return num;
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    internal void MergeFrom(global::BraveBex.ServiceStatusReply other) {
      if (!global::System.String.Equals(other.ServiceVersionValue, global::Renvato.Protocol.DefaultFactories.ServiceStatusReplyDefault.Value.ServiceVersionValue)) {
        this.ServiceVersion = other.ServiceVersionValue;
      }

      if (other.StateValue != global::Renvato.Protocol.DefaultFactories.ServiceStatusReplyDefault.Value.StateValue) {
        this.State = other.StateValue;
      }

      if (!global::System.String.Equals(other.MessageValue, global::Renvato.Protocol.DefaultFactories.ServiceStatusReplyDefault.Value.MessageValue)) {
        this.Message = other.MessageValue;
      }
      this._UnknownFields = global::Google.Protobuf.UnknownFieldSet.MergeFrom(this.UnknownFieldsValue, other.UnknownFieldsValue);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    internal void InternalMergeFrom(ref pb::ParseContext input) {
      uint num;
      while ((num = input.ReadTag()) != 0) {
        switch(num) {
          default: {
            this._UnknownFields = pb::UnknownFieldSet.MergeFieldFrom(this.UnknownFieldsValue, ref input);
            break;
          }
          case 10: {
            this.ServiceVersion = input.ReadString();
            break;
          }
          case 16: {
            // ReadEnum returns the raw int, and the cast keeps numbers that ServiceState does not
            // name.
            this.State = (global::BraveBex.ServiceState) input.ReadEnum();
            break;
          }
          case 26: {
            this.Message = input.ReadString();
            break;
          }
        }
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext ctx) {
            this.InternalMergeFrom(ref ctx);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext ctx) {
            this.InternalWriteTo(ref ctx);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    global::BraveBex.ServiceStatusReply pb::IDeepCloneable<global::BraveBex.ServiceStatusReply>.Clone() {
      return this.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    void pb::IMessage<global::BraveBex.ServiceStatusReply>.MergeFrom(global::BraveBex.ServiceStatusReply other) {
            this.MergeFrom(other);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    int pb::IMessage.CalculateSize() {
      return this.CalculateSize();
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    void pb::IMessage.MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    void pb::IMessage.WriteTo(pb::CodedOutputStream output) {
      output.WriteRawMessage(this);
    }

    /// <summary>
    /// Looks up this message's descriptor at position 51 in the message types of the file
    /// descriptor held in DefaultFactories, so this index must stay in step with that file's
    /// message order.
    /// </summary>
    pbr::MessageDescriptor pb::IMessage.Descriptor { get { return global::Renvato.Protocol.DefaultFactories.DescriptorHolder.Value.Value.MessageTypes[51]; } }

    /// <summary>
    /// Runs the same field tests as the comparer overload, but compares unknown fields with F# ER
    /// equality instead of a supplied comparer. This is the overload that IEquatable and the object
    /// override use.
    /// </summary>
    public bool Equals(global::BraveBex.ServiceStatusReply obj) {
      if (this == null) {
        return obj == null;
      } else if (obj == null) {
        return false;
      } else {
        global::BraveBex.ServiceStatusReply _this = this;
        return prim.HashCompare.GenericEqualityERIntrinsic<global::Google.Protobuf.UnknownFieldSet>(_this.UnknownFieldsValue, obj.UnknownFieldsValue)
          && global::System.String.Equals(_this.ServiceVersionValue, obj.ServiceVersionValue)
          && _this.StateValue == obj.StateValue
          && global::System.String.Equals(_this.MessageValue, obj.MessageValue);
      }
    }

    /// <summary>
    /// Null and objects of any other type give false. Overriding both Equals and GetHashCode keeps
    /// hash-based lookups consistent.
    /// </summary>
    public sealed override bool Equals(object obj) {
      global::BraveBex.ServiceStatusReply other = obj as global::BraveBex.ServiceStatusReply;
      if (other != null) {
        return this.Equals(other);
      }
      return false;
    }
  }

  /// <summary>
  /// Static companion that hands out a fresh empty reply, the default from DefaultFactories, the
  /// parser and the wire field numbers.
  /// </summary>
  [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Module)]
  public static class ServiceStatusReplyModule {
    [global::System.Diagnostics.DebuggerNonUserCode]
    public static global::BraveBex.ServiceStatusReply empty() {
      return new global::BraveBex.ServiceStatusReply(null, string.Empty, global::BraveBex.ServiceState.Unknown, string.Empty);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    internal static global::BraveBex.ServiceStatusReply DefaultValue {
      get { return global::Renvato.Protocol.DefaultFactories.ServiceStatusReplyDefaultValue; }
    }

    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    [global::System.Diagnostics.DebuggerNonUserCode]
    public static pb::MessageParser<global::BraveBex.ServiceStatusReply> Parser { get { return global::Renvato.Protocol.DefaultFactories.ServiceStatusReplyMessageParser; } }

    /// <summary>
    /// Field numbers are read from DefaultFactories rather than written as literals here. They must
    /// agree with the field numbers encoded in the tags used by InternalWriteTo and
    /// InternalMergeFrom, which are 1, 2 and 3.
    /// </summary>
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    public static int ServiceVersionFieldNumber { get { return global::Renvato.Protocol.DefaultFactories.ServiceStatusReplyServiceVersionFieldNumber; } }

    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    public static int StateFieldNumber { get { return global::Renvato.Protocol.DefaultFactories.ServiceStatusReplyStateFieldNumber; } }

    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    public static int MessageFieldNumber { get { return global::Renvato.Protocol.DefaultFactories.ServiceStatusReplyMessageFieldNumber; } }
  }

  /// <summary>
  /// Mutable record for a request with two boolean flags, built the same way as the reply above. As
  /// with the reply, changing a field after the instance is hashed changes its hash.
  /// </summary>
  [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.RecordType)]
  [global::System.SerializableAttribute()]
  public sealed class SetCrashCaptureRequest : global::System.IEquatable<SetCrashCaptureRequest>, scg::IStructuralEquatable, pb::IMessage, pb::IMessage<SetCrashCaptureRequest>, pb::IBufferMessage {
    [d::DebuggerBrowsable(d::DebuggerBrowsableState.Never)] public pb::UnknownFieldSet UnknownFieldsValue;
    /// <summary>
    /// Both flags are plain bools, and empty() sets them to false.
    /// </summary>
    [d::DebuggerBrowsable(d::DebuggerBrowsableState.Never)] public bool EnableFlag;
    [d::DebuggerBrowsable(d::DebuggerBrowsableState.Never)] public bool FleetFlag;
    [global::System.Diagnostics.CodeAnalysis.DynamicDependency(global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(global::BraveBex.SetCrashCaptureRequest))]
    public SetCrashCaptureRequest(pb::UnknownFieldSet _UnknownFields, bool enable, bool fleet) {
      this.UnknownFieldsValue = _UnknownFields;
      this.EnableFlag = enable;
      this.FleetFlag = fleet;
    }

    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 1)]
    public bool Enable { [global::System.Diagnostics.DebuggerNonUserCode] get { return this.EnableFlag; } [global::System.Diagnostics.DebuggerNonUserCode] set { this.EnableFlag = value; } }

    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 2)]
    public bool Fleet { [global::System.Diagnostics.DebuggerNonUserCode] get { return this.FleetFlag; } [global::System.Diagnostics.DebuggerNonUserCode] set { this.FleetFlag = value; } }

    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 0)]
    public pb::UnknownFieldSet _UnknownFields { [global::System.Diagnostics.DebuggerNonUserCode] get { return this.UnknownFieldsValue; } [global::System.Diagnostics.DebuggerNonUserCode] set { this.UnknownFieldsValue = value; } }

    /// <summary>
    /// Fetches its printf format with the same lookup key as the reply's ToString.
    /// </summary>
    public override string ToString() {
      return global::Microsoft.FSharp.Core.ExtraTopLevelOperators.PrintFormatToString<global::Microsoft.FSharp.Core.FSharpFunc<global::BraveBex.SetCrashCaptureRequest, string>>(new global::Microsoft.FSharp.Core.PrintfFormat<global::Microsoft.FSharp.Core.FSharpFunc<global::BraveBex.SetCrashCaptureRequest, string>, global::Microsoft.FSharp.Core.Unit, string, string, global::BraveBex.SetCrashCaptureRequest>(global::ResourceDecoder.LookupString(-1293266506))).Invoke(this);
    }

    /// <summary>
    /// Uses the same folding as the reply, last field first: Fleet, then Enable, then unknown
    /// fields. With Fleet true, the first step gives the constant plus 1, since the shift term of a
    /// zero total is 0.
    /// </summary>
    public int GetHashCode(scg::IEqualityComparer comp) {
      if (this == null) {
        return 0;
      } else {
        global::BraveBex.SetCrashCaptureRequest _this = this;
        int num = 0;
        num = -1640531527 + (_this.FleetFlag ? 1 : 0) + ((num << 6) + (num >> 2));
        num = -1640531527 + (_this.EnableFlag ? 1 : 0) + ((num << 6) + (num >> 2));
        num = -1640531527 + prim.HashCompare.GenericHashWithComparerIntrinsic<global::Google.Protobuf.UnknownFieldSet>(comp, _this.UnknownFieldsValue) + ((num << 6) + (num >> 2));
        return num;
      }
    }

    public sealed override int GetHashCode() {
      return GetHashCode(prim.GenericEqualityComparer);
    }

    /// <summary>
    /// Equality needs the unknown fields and both flags to match. The comparer touches only the
    /// unknown field set, and a null obj gives false.
    /// </summary>
    public bool Equals(global::BraveBex.SetCrashCaptureRequest obj, scg::IEqualityComparer comp) {
      if (this == null) {
        return obj == null;
      } else if (obj == null) {
        return false;
      } else {
        global::BraveBex.SetCrashCaptureRequest _this = this;
        return prim.HashCompare.GenericEqualityWithComparerIntrinsic<global::Google.Protobuf.UnknownFieldSet>(comp, _this.UnknownFieldsValue, obj.UnknownFieldsValue)
          && _this.EnableFlag == obj.EnableFlag
          && _this.FleetFlag == obj.FleetFlag;
      }
    }

    public bool Equals(object obj, scg::IEqualityComparer comp) {
      global::BraveBex.SetCrashCaptureRequest other = obj as global::BraveBex.SetCrashCaptureRequest;
      if (other != null) {
        return this.Equals(other, comp);
      }
      return false;
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public global::BraveBex.SetCrashCaptureRequest Clone() {
      return new global::BraveBex.SetCrashCaptureRequest(pb::UnknownFieldSet.Clone(this.UnknownFieldsValue), this.EnableFlag, this.FleetFlag);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    internal void InternalWriteTo(ref pb::WriteContext output) {
      if (this.EnableFlag != global::Renvato.Protocol.DefaultFactories.SetCrashCaptureRequestMessage.Value.EnableFlag) {
        output.WriteRawTag(8);
        output.WriteBool(this.EnableFlag);
      }

      if (this.FleetFlag != global::Renvato.Protocol.DefaultFactories.SetCrashCaptureRequestMessage.Value.FleetFlag) {
        output.WriteRawTag(16);
        output.WriteBool(this.FleetFlag);
      }



      if (!(UnknownFieldsValue == null)) {
        this.UnknownFieldsValue.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    internal int CalculateSize() {
      int num = 0;
      if (this.EnableFlag != global::Renvato.Protocol.DefaultFactories.SetCrashCaptureRequestMessage.Value.EnableFlag) {
        num += 2;
      }

      if (this.FleetFlag != global::Renvato.Protocol.DefaultFactories.SetCrashCaptureRequestMessage.Value.FleetFlag) {
        num += 2;
      }




      if (!(UnknownFieldsValue == null)) {
        num += this.UnknownFieldsValue.CalculateSize();
      }
      return num;
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    internal void MergeFrom(global::BraveBex.SetCrashCaptureRequest other) {
      if (other.EnableFlag != global::Renvato.Protocol.DefaultFactories.SetCrashCaptureRequestMessage.Value.EnableFlag) {
        this.Enable = other.EnableFlag;
      }

      if (other.FleetFlag != global::Renvato.Protocol.DefaultFactories.SetCrashCaptureRequestMessage.Value.FleetFlag) {
        this.Fleet = other.FleetFlag;
      }
      this._UnknownFields = global::Google.Protobuf.UnknownFieldSet.MergeFrom(this.UnknownFieldsValue, other.UnknownFieldsValue);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    internal void InternalMergeFrom(ref pb::ParseContext input) {
      uint num;
      while ((num = input.ReadTag()) != 0) {
        switch(num) {
          default: {
            this._UnknownFields = pb::UnknownFieldSet.MergeFieldFrom(this.UnknownFieldsValue, ref input);
            break;
          }
          case 8: {
            // ReadBool treats any nonzero varint as true.
            this.Enable = input.ReadBool();
            break;
          }
          case 16: {
            this.Fleet = input.ReadBool();
            break;
          }
        }
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext ctx) {
            this.InternalMergeFrom(ref ctx);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext ctx) {
            this.InternalWriteTo(ref ctx);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    global::BraveBex.SetCrashCaptureRequest pb::IDeepCloneable<global::BraveBex.SetCrashCaptureRequest>.Clone() {
      return this.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    void pb::IMessage<global::BraveBex.SetCrashCaptureRequest>.MergeFrom(global::BraveBex.SetCrashCaptureRequest other) {
            this.MergeFrom(other);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    int pb::IMessage.CalculateSize() {
      return this.CalculateSize();
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    void pb::IMessage.MergeFrom(pb::CodedInputStream input) {
      // ReadRawMessage ends in IBufferMessage.InternalMergeFrom above.
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    void pb::IMessage.WriteTo(pb::CodedOutputStream output) {
      output.WriteRawMessage(this);
    }

    /// <summary>
    /// Descriptor at position 59 in the message list of the file descriptor held in
    /// DefaultFactories. It must follow that list's order.
    /// </summary>
    pbr::MessageDescriptor pb::IMessage.Descriptor { get { return global::Renvato.Protocol.DefaultFactories.DescriptorHolder.Value.Value.MessageTypes[59]; } }

    /// <summary>
    /// Uses F# ER equality on unknown fields and plain comparison on both flags. A null obj gives
    /// false.
    /// </summary>
    public bool Equals(global::BraveBex.SetCrashCaptureRequest obj) {
      if (this == null) {
        return obj == null;
      } else if (obj == null) {
        return false;
      } else {
        global::BraveBex.SetCrashCaptureRequest _this = this;
        return prim.HashCompare.GenericEqualityERIntrinsic<global::Google.Protobuf.UnknownFieldSet>(_this.UnknownFieldsValue, obj.UnknownFieldsValue)
          && _this.EnableFlag == obj.EnableFlag
          && _this.FleetFlag == obj.FleetFlag;
      }
    }

    /// <summary>
    /// Null and objects of any other type give false, matching the hash override.
    /// </summary>
    public sealed override bool Equals(object obj) {
      global::BraveBex.SetCrashCaptureRequest other = obj as global::BraveBex.SetCrashCaptureRequest;
      if (other != null) {
        return this.Equals(other);
      }
      return false;
    }
  }

  /// <summary>
  /// Companion module providing a fresh empty request, the default from DefaultFactories, the
  /// parser and the two field numbers.
  /// </summary>
  [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Module)]
  public static class SetCrashCaptureRequestModule {
    [global::System.Diagnostics.DebuggerNonUserCode]
    public static global::BraveBex.SetCrashCaptureRequest empty() {
      return new global::BraveBex.SetCrashCaptureRequest(null, false, false);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    internal static global::BraveBex.SetCrashCaptureRequest DefaultValue {
      get { return global::Renvato.Protocol.DefaultFactories.SetCrashCaptureRequestDefaultValue; }
    }

    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    [global::System.Diagnostics.DebuggerNonUserCode]
    public static pb::MessageParser<global::BraveBex.SetCrashCaptureRequest> Parser { get { return global::Renvato.Protocol.DefaultFactories.SetCrashCaptureRequestMessageParser; } }

    /// <summary>
    /// These numbers must match the tags 8 and 16, which encode fields 1 and 2.
    /// </summary>
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    public static int EnableFieldNumber { get { return global::Renvato.Protocol.DefaultFactories.SetCrashCaptureRequestEnableFieldNumber; } }

    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    public static int FleetFieldNumber { get { return global::Renvato.Protocol.DefaultFactories.SetCrashCaptureRequestFleetFieldNumber; } }
  }

  #endregion

}
