#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
#pragma warning disable 1591, 0612, 3021, 8981
namespace BraveBex {
  #region Messages

  [global::System.Serializable]
  [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.RecordType)]
  public sealed class SetPowerTransitionCaptureRequest : pb::IMessage<SetPowerTransitionCaptureRequest>
      , pb::IBufferMessage
      , global::System.IEquatable<SetPowerTransitionCaptureRequest>, global::System.Collections.IStructuralEquatable {

    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public bool EnabledFlag;


    [global::System.Diagnostics.CodeAnalysis.DynamicDependency(global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(global::BraveBex.SetPowerTransitionCaptureRequest))]
    public SetPowerTransitionCaptureRequest(pb::UnknownFieldSet _UnknownFields, bool enable) {
      this._unknownFields = _UnknownFields;
      this.EnabledFlag = enable;
    }

    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 0)]
    public pb::UnknownFieldSet _UnknownFields { [global::System.Diagnostics.DebuggerNonUserCode] get { return _unknownFields; } [global::System.Diagnostics.DebuggerNonUserCode] set { _unknownFields = value; } }
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 1)]
    public bool Enable { [global::System.Diagnostics.DebuggerNonUserCode] get { return EnabledFlag; } [global::System.Diagnostics.DebuggerNonUserCode] set { EnabledFlag = value; } }

    public override string ToString() {
      return global::Microsoft.FSharp.Core.ExtraTopLevelOperators.PrintFormatToString<global::Microsoft.FSharp.Core.FSharpFunc<global::BraveBex.SetPowerTransitionCaptureRequest,string>>(new global::Microsoft.FSharp.Core.PrintfFormat<global::Microsoft.FSharp.Core.FSharpFunc<global::BraveBex.SetPowerTransitionCaptureRequest,string>,global::Microsoft.FSharp.Core.Unit,string,string,global::BraveBex.SetPowerTransitionCaptureRequest>(global::ResourceDecoder.LookupString(-1293266506))).Invoke(this);
    }


    public int GetHashCode(global::System.Collections.IEqualityComparer comp) {
      // This branch is reached only when the method is invoked on a null reference through a
      // non-virtual call; an ordinary instance call never takes it.
      if (this == null) {
        return 0;
      } else {
        int num = 0;
        // Each step mixes the running value as num*64 + num/4 plus the next field and a fixed
        // constant. Starting from 0 with EnabledFlag true the first step gives -1640531527 + 1 =
        // -1640531526. The order of fields matters: swapping the two steps changes every hash.
        num = -1640531527 + (((num << 6) + (num >> 2)) + (EnabledFlag ? 1 : 0));
        // Unknown fields take part in the hash, so two requests that differ only in unknown fields
        // hash differently, in line with Equals.
        num = -1640531527 + (((num << 6) + (num >> 2)) + global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<global::Google.Protobuf.UnknownFieldSet>(comp, _unknownFields));
        return num;
      }
    }

    public override sealed int GetHashCode() {
      return GetHashCode(global::Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer);
    }

    public bool Equals(global::BraveBex.SetPowerTransitionCaptureRequest obj, global::System.Collections.IEqualityComparer comp) {
      if (this == null) {
        return obj == null;
      } else {
        if (!(obj == null)) {
          // Unknown fields are compared first through the supplied comparer; a mismatch there
          // makes the messages unequal even when EnabledFlag matches.
          if (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<global::Google.Protobuf.UnknownFieldSet>(comp, _unknownFields, obj._unknownFields)) {
            return EnabledFlag == obj.EnabledFlag;
          } else {
            return false;
          }
        } else {
          return false;
        }
      }
    }

    public bool Equals(object obj, global::System.Collections.IEqualityComparer comp) {
      switch (obj) {
        case null:
          return false;
        
        // Matching null "this" against a non-null argument returns false, so null is never equal
        // to a real message through this overload.
        case global::BraveBex.SetPowerTransitionCaptureRequest _ when
        this == null:
          return false;
        
        case global::BraveBex.SetPowerTransitionCaptureRequest x:
          return Equals(x, comp);
      }
      return false;
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public global::BraveBex.SetPowerTransitionCaptureRequest Clone() {
      // Unknown fields are deep-copied; the bool is a value, so the clone shares no state with the
      // original.
      return new global::BraveBex.SetPowerTransitionCaptureRequest(pb::UnknownFieldSet.Clone(_unknownFields), EnabledFlag);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext ctx) {
      InternalWriteTo(ref ctx);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    internal void InternalWriteTo(ref pb::WriteContext output) {
      // A field equal to the shared default instance's value is left off the wire entirely, so a
      // reader cannot tell "not sent" from "sent as the default". This test must match the one in
      // CalculateSize, or the size reported to the writer will disagree with the bytes written.
      if (EnabledFlag != global::Renvato.Protocol.DefaultFactories.SetPowerTransitionCaptureRequestMessage.Value.EnabledFlag) {
        // Tag 8 is field number 1 shifted left by three with wire type 0 (varint): (1 << 3) | 0 =
        // 8.
        output.WriteRawTag(8);
        output.WriteBool(EnabledFlag);
      }
      // Unknown fields kept from parsing are written back after the known ones, so a message read
      // from a newer peer round-trips without losing data.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    global::BraveBex.SetPowerTransitionCaptureRequest pb::IDeepCloneable<global::BraveBex.SetPowerTransitionCaptureRequest>.Clone() {
      return new global::BraveBex.SetPowerTransitionCaptureRequest(pb::UnknownFieldSet.Clone(_unknownFields), EnabledFlag);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    int pb::IMessage.CalculateSize() {
      return CalculateSize();
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    internal int CalculateSize() {
      int size = 0;
      // This must stay the same comparison as in InternalWriteTo, since the writer relies on this
      // size being exact.
      if (EnabledFlag != global::Renvato.Protocol.DefaultFactories.SetPowerTransitionCaptureRequestMessage.Value.EnabledFlag) {
        // One byte for tag 8 plus one byte for the bool varint, which is always 0 or 1 and so
        // always fits in a single byte.
        size += 1 + 1;
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext ctx) {
      InternalMergeFrom(ref ctx);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    void pb::IMessage<SetPowerTransitionCaptureRequest>.MergeFrom(SetPowerTransitionCaptureRequest other) {
      MergeFrom(other);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    internal void MergeFrom(SetPowerTransitionCaptureRequest other) {
      // Merge follows the wire rule: a value equal to the default in the source does not overwrite
      // the target, so merging never resets Enable to the default.
      if (other.EnabledFlag != global::Renvato.Protocol.DefaultFactories.SetPowerTransitionCaptureRequestMessage.Value.EnabledFlag) {
        Enable = other.EnabledFlag;
      }
      // Unknown fields from both messages are combined rather than replaced; either side may be
      // null.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    void pb::IMessage.MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    void pb::IMessage.WriteTo(pb::CodedOutputStream output) {
      output.WriteRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    internal void InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // ReadTag returns 0 at the end of the input or of the current length-limited message, which
      // ends the loop.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          // Only tag 8 (field 1, varint) is recognised; the same field number with another wire
          // type falls to the default branch and is kept as an unknown field.
          case 8: {
            Enable = input.ReadBool();
            break;
          }
          default: {
            // Unknown tags are stored instead of skipped, so they are written back out later by
            // InternalWriteTo.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          }
        }
      }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      // The index selects this message's entry in the file descriptor's message list; it must
      // change if messages are reordered in the schema.
      get { return global::Renvato.Protocol.DefaultFactories.DescriptorHolder.Value.Value.MessageTypes[68]; }
    }

    public bool Equals(global::BraveBex.SetPowerTransitionCaptureRequest obj) {
      if (this == null) {
        return obj == null;
      } else {
        if (!(obj == null)) {
          if (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<global::Google.Protobuf.UnknownFieldSet>(_unknownFields, obj._unknownFields)) {
            return EnabledFlag == obj.EnabledFlag;
          } else {
            return false;
          }
        } else {
          return false;
        }
      }
    }

    public override sealed bool Equals(object obj) {
      return Equals(obj as global::BraveBex.SetPowerTransitionCaptureRequest);
    }

  }

  [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Module)]
  public static class SetPowerTransitionCaptureRequestModule {

    [global::System.Diagnostics.DebuggerNonUserCode]
    public static global::BraveBex.SetPowerTransitionCaptureRequest empty() {
      // Null unknown fields means none were read; writer, size and merge code all treat null as
      // empty.
      return new global::BraveBex.SetPowerTransitionCaptureRequest(null, false);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    internal static global::BraveBex.SetPowerTransitionCaptureRequest DefaultValue { get { return global::Renvato.Protocol.DefaultFactories.SetPowerTransitionCaptureRequestDefaultValue; } }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    public static pb::MessageParser<SetPowerTransitionCaptureRequest> Parser { get { return global::Renvato.Protocol.DefaultFactories.SetPowerTransitionCaptureRequestParser.Value; } }

    #region PublicProperties

    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    public static int EnableFieldNumber { get { return 1; } }

    #endregion

  }

  [global::System.Serializable]
  [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.RecordType)]
  public sealed class SoftwareInfo : pb::IMessage<SoftwareInfo>
      , pb::IBufferMessage
      , global::System.IEquatable<SoftwareInfo>, global::System.Collections.IStructuralEquatable {

    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public string name_;
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public string version_;
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public string publisher_;
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public string installDate_;
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public string installPath_;
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public string source_;
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public string username_;


    [global::System.Diagnostics.CodeAnalysis.DynamicDependency(global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(global::BraveBex.SoftwareInfo))]
    public SoftwareInfo(pb::UnknownFieldSet _UnknownFields, string name, string version, string publisher, string installDate, string installPath, string source, string username) {
      this._unknownFields = _UnknownFields;
      this.name_ = name;
      this.version_ = version;
      this.publisher_ = publisher;
      this.installDate_ = installDate;
      this.installPath_ = installPath;
      this.source_ = source;
      this.username_ = username;
    }

    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 0)]
    public pb::UnknownFieldSet _UnknownFields { [global::System.Diagnostics.DebuggerNonUserCode] get { return _unknownFields; } [global::System.Diagnostics.DebuggerNonUserCode] set { _unknownFields = value; } }
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 1)]
    public string Name { [global::System.Diagnostics.DebuggerNonUserCode] get { return name_; } [global::System.Diagnostics.DebuggerNonUserCode] set { name_ = value; } }
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 2)]
    public string Version { [global::System.Diagnostics.DebuggerNonUserCode] get { return version_; } [global::System.Diagnostics.DebuggerNonUserCode] set { version_ = value; } }
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 3)]
    public string Publisher { [global::System.Diagnostics.DebuggerNonUserCode] get { return publisher_; } [global::System.Diagnostics.DebuggerNonUserCode] set { publisher_ = value; } }
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 4)]
    public string InstallDate { [global::System.Diagnostics.DebuggerNonUserCode] get { return installDate_; } [global::System.Diagnostics.DebuggerNonUserCode] set { installDate_ = value; } }
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 5)]
    public string InstallPath { [global::System.Diagnostics.DebuggerNonUserCode] get { return installPath_; } [global::System.Diagnostics.DebuggerNonUserCode] set { installPath_ = value; } }
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 6)]
    public string Source { [global::System.Diagnostics.DebuggerNonUserCode] get { return source_; } [global::System.Diagnostics.DebuggerNonUserCode] set { source_ = value; } }
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 7)]
    public string Username { [global::System.Diagnostics.DebuggerNonUserCode] get { return username_; } [global::System.Diagnostics.DebuggerNonUserCode] set { username_ = value; } }

    public override string ToString() {
      return global::Microsoft.FSharp.Core.ExtraTopLevelOperators.PrintFormatToString<global::Microsoft.FSharp.Core.FSharpFunc<global::BraveBex.SoftwareInfo,string>>(new global::Microsoft.FSharp.Core.PrintfFormat<global::Microsoft.FSharp.Core.FSharpFunc<global::BraveBex.SoftwareInfo,string>,global::Microsoft.FSharp.Core.Unit,string,string,global::BraveBex.SoftwareInfo>(global::ResourceDecoder.LookupString(-1293266506))).Invoke(this);
    }


    public int GetHashCode(global::System.Collections.IEqualityComparer comp) {
      return global::Renvato.Protocol.DefaultFactories.HashSoftwareInfo(comp, this, null);
    }

    public override sealed int GetHashCode() {
      return GetHashCode(global::Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer);
    }

    public bool Equals(global::BraveBex.SoftwareInfo obj, global::System.Collections.IEqualityComparer comp) {
      return global::Renvato.Protocol.DefaultFactories.EqualSoftwareInfo(this, obj, comp, null);
    }

    public bool Equals(object obj, global::System.Collections.IEqualityComparer comp) {
      switch (obj) {
        case null:
          return false;
        
        case global::BraveBex.SoftwareInfo _ when
        this == null:
          return false;
        
        case global::BraveBex.SoftwareInfo x:
          return Equals(x, comp);
      }
      return false;
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public global::BraveBex.SoftwareInfo Clone() {
      // Strings are immutable, so sharing them between the clone and the original is enough; only
      // the unknown field set needs a deep copy.
      return new global::BraveBex.SoftwareInfo(pb::UnknownFieldSet.Clone(_unknownFields), name_, version_, publisher_, installDate_, installPath_, source_, username_);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext ctx) {
      InternalWriteTo(ref ctx);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    internal void InternalWriteTo(ref pb::WriteContext output) {
      // As with the request, a string equal to the default instance's value is not written; the
      // same seven tests appear in CalculateSize and must stay in step with these.
      if (!string.Equals(name_, global::Renvato.Protocol.DefaultFactories.SoftwareInfo.Value.name_)) {
        // String fields use wire type 2 (length-delimited): field 1 gives (1 << 3) | 2 = 10, and
        // fields 2 to 7 give 18, 26, 34, 42, 50 and 58.
        output.WriteRawTag(10);
        output.WriteString(name_);
      }
      if (!string.Equals(version_, global::Renvato.Protocol.DefaultFactories.SoftwareInfo.Value.version_)) {
        output.WriteRawTag(18);
        output.WriteString(version_);
      }
      if (!string.Equals(publisher_, global::Renvato.Protocol.DefaultFactories.SoftwareInfo.Value.publisher_)) {
        output.WriteRawTag(26);
        output.WriteString(publisher_);
      }
      if (!string.Equals(installDate_, global::Renvato.Protocol.DefaultFactories.SoftwareInfo.Value.installDate_)) {
        output.WriteRawTag(34);
        output.WriteString(installDate_);
      }
      if (!string.Equals(installPath_, global::Renvato.Protocol.DefaultFactories.SoftwareInfo.Value.installPath_)) {
        output.WriteRawTag(42);
        output.WriteString(installPath_);
      }
      if (!string.Equals(source_, global::Renvato.Protocol.DefaultFactories.SoftwareInfo.Value.source_)) {
        output.WriteRawTag(50);
        output.WriteString(source_);
      }
      if (!string.Equals(username_, global::Renvato.Protocol.DefaultFactories.SoftwareInfo.Value.username_)) {
        output.WriteRawTag(58);
        output.WriteString(username_);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    global::BraveBex.SoftwareInfo pb::IDeepCloneable<global::BraveBex.SoftwareInfo>.Clone() {
      return Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    int pb::IMessage.CalculateSize() {
      return CalculateSize();
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    internal int CalculateSize() {
      int size = 0;
      if (!string.Equals(name_, global::Renvato.Protocol.DefaultFactories.SoftwareInfo.Value.name_)) {
        // One tag byte, since field numbers up to 15 encode their tag in one byte, plus the varint
        // length and UTF-8 bytes. For "abc": 1 + (1 + 3) = 5 bytes.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(name_);
      }
      if (!string.Equals(version_, global::Renvato.Protocol.DefaultFactories.SoftwareInfo.Value.version_)) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(version_);
      }
      if (!string.Equals(publisher_, global::Renvato.Protocol.DefaultFactories.SoftwareInfo.Value.publisher_)) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(publisher_);
      }
      if (!string.Equals(installDate_, global::Renvato.Protocol.DefaultFactories.SoftwareInfo.Value.installDate_)) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(installDate_);
      }
      if (!string.Equals(installPath_, global::Renvato.Protocol.DefaultFactories.SoftwareInfo.Value.installPath_)) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(installPath_);
      }
      if (!string.Equals(source_, global::Renvato.Protocol.DefaultFactories.SoftwareInfo.Value.source_)) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(source_);
      }
      if (!string.Equals(username_, global::Renvato.Protocol.DefaultFactories.SoftwareInfo.Value.username_)) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(username_);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext ctx) {
      InternalMergeFrom(ref ctx);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    void pb::IMessage<SoftwareInfo>.MergeFrom(SoftwareInfo other) {
      MergeFrom(other);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    internal void MergeFrom(SoftwareInfo other) {
      // A source value equal to the default never overwrites the target, so a partly filled
      // message can be merged in without clearing fields set here.
      if (!string.Equals(other.name_, global::Renvato.Protocol.DefaultFactories.SoftwareInfo.Value.name_)) {
        Name = other.name_;
      }
      if (!string.Equals(other.version_, global::Renvato.Protocol.DefaultFactories.SoftwareInfo.Value.version_)) {
        Version = other.version_;
      }
      if (!string.Equals(other.publisher_, global::Renvato.Protocol.DefaultFactories.SoftwareInfo.Value.publisher_)) {
        Publisher = other.publisher_;
      }
      if (!string.Equals(other.installDate_, global::Renvato.Protocol.DefaultFactories.SoftwareInfo.Value.installDate_)) {
        InstallDate = other.installDate_;
      }
      if (!string.Equals(other.installPath_, global::Renvato.Protocol.DefaultFactories.SoftwareInfo.Value.installPath_)) {
        InstallPath = other.installPath_;
      }
      if (!string.Equals(other.source_, global::Renvato.Protocol.DefaultFactories.SoftwareInfo.Value.source_)) {
        Source = other.source_;
      }
      if (!string.Equals(other.username_, global::Renvato.Protocol.DefaultFactories.SoftwareInfo.Value.username_)) {
        Username = other.username_;
      }
      // Unknown fields from both sides are combined; either may be null.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    void pb::IMessage.MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    void pb::IMessage.WriteTo(pb::CodedOutputStream output) {
      output.WriteRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    internal void InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          // Each case accepts only the length-delimited form of its field; any other tag,
          // including a known field with a different wire type, is kept as unknown.
          case 10: {
            Name = input.ReadString();
            break;
          }
          case 18: {
            Version = input.ReadString();
            break;
          }
          case 26: {
            Publisher = input.ReadString();
            break;
          }
          case 34: {
            InstallDate = input.ReadString();
            break;
          }
          case 42: {
            InstallPath = input.ReadString();
            break;
          }
          case 50: {
            Source = input.ReadString();
            break;
          }
          case 58: {
            Username = input.ReadString();
            break;
          }
          default: {
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          }
        }
      }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      // Index of this message in the file descriptor's message list; it depends on the order of
      // messages in the schema.
      get { return global::Renvato.Protocol.DefaultFactories.DescriptorHolder.Value.Value.MessageTypes[41]; }
    }

    public bool Equals(global::BraveBex.SoftwareInfo obj) {
      if (this == null) {
        return obj == null;
      } else {
        if (!(obj == null)) {
          // Unknown fields are compared first, then the seven strings in field order; the first
          // mismatch returns false.
          if (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<global::Google.Protobuf.UnknownFieldSet>(_unknownFields, obj._unknownFields)) {
            // string.Equals here is ordinal and treats two nulls as equal, so a null and an empty
            // string are unequal.
            if (string.Equals(name_, obj.name_)) {
              if (string.Equals(version_, obj.version_)) {
                if (string.Equals(publisher_, obj.publisher_)) {
                  if (string.Equals(installDate_, obj.installDate_)) {
                    if (string.Equals(installPath_, obj.installPath_)) {
                      if (string.Equals(source_, obj.source_)) {
                        return string.Equals(username_, obj.username_);
                      } else {
                        return false;
                      }
                    } else {
                      return false;
                    }
                  } else {
                    return false;
                  }
                } else {
                  return false;
                }
              } else {
                return false;
              }
            } else {
              return false;
            }
          } else {
            return false;
          }
        } else {
          return false;
        }
      }
    }

    public override sealed bool Equals(object obj) {
      return Equals(obj as global::BraveBex.SoftwareInfo);
    }

  }

  [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Module)]
  public static class SoftwareInfoModule {

    [global::System.Diagnostics.DebuggerNonUserCode]
    public static global::BraveBex.SoftwareInfo empty() {
      // Every string starts as empty and unknown fields as null, so nothing is written for an
      // untouched message.
      return new global::BraveBex.SoftwareInfo(null, "", "", "", "", "", "", "");
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    internal static global::BraveBex.SoftwareInfo DefaultValue { get { return global::Renvato.Protocol.DefaultFactories.SoftwareInfoDefaultValue; } }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    public static pb::MessageParser<SoftwareInfo> Parser { get { return global::Renvato.Protocol.DefaultFactories.SoftwareInfoParser.Value; } }

    #region PublicProperties

    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    public static int NameFieldNumber { get { return 1; } }

    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    public static int VersionFieldNumber { get { return 2; } }

    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    public static int PublisherFieldNumber { get { return 3; } }

    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    public static int InstallDateFieldNumber { get { return 4; } }

    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    public static int InstallPathFieldNumber { get { return 5; } }

    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    public static int SourceFieldNumber { get { return 6; } }

    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    public static int UsernameFieldNumber { get { return 7; } }

    #endregion

  }

  #endregion

}
#pragma warning restore 1591, 0612, 3021, 8981
#endregion Designer generated code
