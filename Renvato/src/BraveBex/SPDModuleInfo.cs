/*
 * Holds one memory module's description (an index, three text fields, a frequency and a list of
 * MemoryProfile entries) as a protocol buffer message that can be written to and read from the
 * protobuf wire format. Writing goes through InternalWriteTo, which is paired with CalculateSize
 * so the library can size the output before writing it. Reading goes through InternalMergeFrom,
 * which dispatches on wire tags, and MergeFrom combines two instances in memory. Scalar fields are
 * written or merged only when they differ from the instance in factories.SPDModuleInfoLazy. The
 * static SPDModuleInfoModule class exposes an empty instance, the parser and the field numbers.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
using factories = global::Renvato.Protocol.DefaultFactories;

namespace BraveBex {
#region Messages
[global::System.Serializable]
[global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.RecordType)]
public sealed class SPDModuleInfo : global::System.IEquatable<SPDModuleInfo>, global::System.Collections.IStructuralEquatable, pb::IMessage, pb::IMessage<SPDModuleInfo>, pb::IBufferMessage {

  /// <summary>
  /// Stays null until a tag not handled by InternalMergeFrom is read or another instance's unknown
  /// fields are merged in, so every use checks for null or goes through UnknownFieldSet helpers
  /// that accept null.
  /// </summary>
  public pb::UnknownFieldSet unknownFields_;
  public int moduleIndex_;
  public string format_;
  public string manufacturer_;
  public string partNumber_;
  public int maxFrequency_;
  /// <summary>
  /// Has no public setter, so the list handed to the constructor is the one that parsing and
  /// merging add to; passing null makes writing, sizing and merging throw.
  /// </summary>
  internal pbc::RepeatedField<global::BraveBex.MemoryProfile> profiles_;

  /// <summary>
  /// Stores each argument as given without checks, so SPDModuleInfoModule.empty() is the usual way
  /// to get an instance with non-null strings and an empty profile list.
  /// </summary>
  public SPDModuleInfo(pb::UnknownFieldSet _UnknownFields, int moduleIndex, string format, string manufacturer, string partNumber, int maxFrequency, pbc::RepeatedField<global::BraveBex.MemoryProfile> profiles) {
    unknownFields_ = _UnknownFields;
    moduleIndex_ = moduleIndex;
    format_ = format;
    manufacturer_ = manufacturer;
    partNumber_ = partNumber;
    maxFrequency_ = maxFrequency;
    profiles_ = profiles;
  }

  [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 0)]
  public pb::UnknownFieldSet _UnknownFields {
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    get { return unknownFields_; }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    set { unknownFields_ = value; }
  }

  [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 1)]
  public int ModuleIndex {
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    get { return moduleIndex_; }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    set { moduleIndex_ = value; }
  }

  [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 2)]
  public string Format {
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    get { return format_; }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    set { format_ = value; }
  }

  [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 3)]
  public string Manufacturer {
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    get { return manufacturer_; }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    set { manufacturer_ = value; }
  }

  [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 4)]
  public string PartNumber {
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    get { return partNumber_; }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    set { partNumber_ = value; }
  }

  [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 5)]
  public int MaxFrequency {
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    get { return maxFrequency_; }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    set { maxFrequency_ = value; }
  }

  [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 6)]
  public pbc::RepeatedField<global::BraveBex.MemoryProfile> Profiles {
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    get { return profiles_; }
  }

  /// <summary>
  /// Formats the record through an F# printf format whose text comes from
  /// ResourceDecoder.LookupString.
  /// </summary>
  public override string ToString() {
    return global::Microsoft.FSharp.Core.ExtraTopLevelOperators.PrintFormatToString<global::Microsoft.FSharp.Core.FSharpFunc<SPDModuleInfo, string>>(
        new global::Microsoft.FSharp.Core.PrintfFormat<global::Microsoft.FSharp.Core.FSharpFunc<SPDModuleInfo, string>, global::Microsoft.FSharp.Core.Unit, string, string, SPDModuleInfo>(global::ResourceDecoder.LookupString(-1293266506))).Invoke(this);
  }

  public int GetHashCode(global::System.Collections.IEqualityComparer comp) {
    return factories.SPDModuleInfoHash(comp, this, null);
  }

  /// <summary>
  /// Uses F#'s generic equality comparer, so hashing follows the same structural rules as the
  /// comparer-based Equals.
  /// </summary>
  public override int GetHashCode() {
    return GetHashCode(Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer);
  }

  public bool Equals(SPDModuleInfo obj, global::System.Collections.IEqualityComparer comp) {
    return (((this != null) ? true : ((obj == null) ? true : false)) ? (((obj != null) ? Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<global::Google.Protobuf.UnknownFieldSet>(comp, _UnknownFields, obj._UnknownFields) : false) ? ((ModuleIndex == obj.ModuleIndex) ? (global::System.String.Equals(Format, obj.Format) ? (global::System.String.Equals(Manufacturer, obj.Manufacturer) ? (global::System.String.Equals(PartNumber, obj.PartNumber) ? ((MaxFrequency == obj.MaxFrequency) ? Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<global::Google.Protobuf.Collections.RepeatedField<global::BraveBex.MemoryProfile>>(comp, Profiles, obj.Profiles) : false) : false) : false) : false) : false) : false) : (!(obj != null)));
  }

  /// <summary>
  /// Returns false for null or for any object that is not an SPDModuleInfo, before any field is
  /// compared.
  /// </summary>
  public bool Equals(object obj, global::System.Collections.IEqualityComparer comp) {
    SPDModuleInfo tmp;
    return (((tmp = (obj as SPDModuleInfo)) != null) ? Equals(tmp, comp) : false);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public SPDModuleInfo Clone() {
    // Passes the existing strings on as they are, since strings cannot change; the unknown fields
    // and the profile list are cloned, so adding profiles to the copy leaves this instance's list
    // untouched.
    return new SPDModuleInfo(global::Google.Protobuf.UnknownFieldSet.Clone(_UnknownFields), ModuleIndex, Format, Manufacturer, PartNumber, MaxFrequency, Profiles.Clone());
  }

  /// <summary>
  /// Writes fields in ascending field-number order and then the unknown fields, matching the byte
  /// count CalculateSize gives for the same state.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  internal void InternalWriteTo(ref pb::WriteContext output) {
    // A field equal to the reference instance's value is omitted, so a zero index costs no bytes
    // when that instance holds zero.
    if (ModuleIndex != factories.SPDModuleInfoLazy.Value.ModuleIndex) {
      // Tag = (field number << 3) | wire type; field 1 as a varint gives (1 << 3) | 0 = 8.
      output.WriteRawTag(8);
      output.WriteInt32(ModuleIndex);
    }
    if (!global::System.String.Equals(Format, factories.SPDModuleInfoLazy.Value.Format)) {
      // Field 2 with length-delimited wire type 2 gives (2 << 3) | 2 = 18; 26 and 34 follow the
      // same pattern for fields 3 and 4, and 40 is field 5 as a varint.
      output.WriteRawTag(18);
      output.WriteString(Format);
    }
    if (!global::System.String.Equals(Manufacturer, factories.SPDModuleInfoLazy.Value.Manufacturer)) {
      output.WriteRawTag(26);
      output.WriteString(Manufacturer);
    }
    if (!global::System.String.Equals(PartNumber, factories.SPDModuleInfoLazy.Value.PartNumber)) {
      output.WriteRawTag(34);
      output.WriteString(PartNumber);
    }
    if (MaxFrequency != factories.SPDModuleInfoLazy.Value.MaxFrequency) {
      output.WriteRawTag(40);
      output.WriteInt32(MaxFrequency);
    }
    // The codec writes each profile with its own tag, so an empty list adds no bytes.
    profiles_.WriteTo(ref output, factories.MemoryProfileFieldCodec.Value);
    if ((_UnknownFields != null) ? true : (false)) {
      _UnknownFields.WriteTo(ref output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  internal int CalculateSize() {
    // Each present scalar costs one tag byte plus its encoded size; for example, ModuleIndex = 3
    // gives 1 + 1 = 2 bytes, while a negative int32 takes 1 + 10 = 11 because protobuf
    // sign-extends it to a 64-bit varint.
    return ((((((ModuleIndex != factories.SPDModuleInfoLazy.Value.ModuleIndex) ? (1 + pb::CodedOutputStream.ComputeInt32Size(ModuleIndex)) : 0) + (!global::System.String.Equals(Format, factories.SPDModuleInfoLazy.Value.Format) ? (1 + pb::CodedOutputStream.ComputeStringSize(Format)) : 0)) + (!global::System.String.Equals(Manufacturer, factories.SPDModuleInfoLazy.Value.Manufacturer) ? (1 + pb::CodedOutputStream.ComputeStringSize(Manufacturer)) : 0)) + (!global::System.String.Equals(PartNumber, factories.SPDModuleInfoLazy.Value.PartNumber) ? (1 + pb::CodedOutputStream.ComputeStringSize(PartNumber)) : 0)) + ((MaxFrequency != factories.SPDModuleInfoLazy.Value.MaxFrequency) ? (1 + pb::CodedOutputStream.ComputeInt32Size(MaxFrequency)) : 0)) + profiles_.CalculateSize(factories.MemoryProfileFieldCodec.Value) + ((_UnknownFields != null) ? (_UnknownFields.CalculateSize()) : 0);
  }

  /// <summary>
  /// Scalars from other replace ours only when they differ from the reference instance, so a
  /// default value in other never wipes out a value already set here.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  internal void MergeFrom(SPDModuleInfo other) {
    if (other.ModuleIndex != factories.SPDModuleInfoLazy.Value.ModuleIndex) {
      ModuleIndex = other.ModuleIndex;
    }
    if (!global::System.String.Equals(other.Format, factories.SPDModuleInfoLazy.Value.Format)) {
      Format = other.Format;
    }
    if (!global::System.String.Equals(other.Manufacturer, factories.SPDModuleInfoLazy.Value.Manufacturer)) {
      Manufacturer = other.Manufacturer;
    }
    if (!global::System.String.Equals(other.PartNumber, factories.SPDModuleInfoLazy.Value.PartNumber)) {
      PartNumber = other.PartNumber;
    }
    if (other.MaxFrequency != factories.SPDModuleInfoLazy.Value.MaxFrequency) {
      MaxFrequency = other.MaxFrequency;
    }
    // Profiles are appended rather than replaced, so merging the same message twice doubles the
    // list.
    profiles_.Add(other.profiles_);
    // Combines both unknown-field sets, and the result stays null when both are null.
    _UnknownFields = global::Google.Protobuf.UnknownFieldSet.MergeFrom(_UnknownFields, other._UnknownFields);
  }

  /// <summary>
  /// Later occurrences of a scalar field overwrite earlier ones, so with two ModuleIndex entries on
  /// the wire the last one wins.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  internal void InternalMergeFrom(ref pb::ParseContext input) {
    uint tmp;
    // ReadTag returns 0 at the end of the input, which ends the loop.
    while (((tmp = input.ReadTag()) != 0)) {
      switch (tmp) {
        case 8: {
          ModuleIndex = input.ReadInt32();
          break;
        }

        case 18: {
          Format = input.ReadString();
          break;
        }

        case 26: {
          Manufacturer = input.ReadString();
          break;
        }

        case 34: {
          PartNumber = input.ReadString();
          break;
        }

        case 40: {
          MaxFrequency = input.ReadInt32();
          break;
        }

        // Tag 50 is field 6, length-delimited; the codec reads one profile per occurrence and
        // appends it.
        case 50: {
          profiles_.AddEntriesFrom(ref input, factories.MemoryProfileFieldCodec.Value);
          break;
        }

        // Any other tag, including a known field sent with an unexpected wire type, is kept as an
        // unknown field so it can be written back out unchanged.
        default: {
          _UnknownFields = global::Google.Protobuf.UnknownFieldSet.MergeFieldFrom(_UnknownFields, ref input);
          break;
        }
      }
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext ctx) {
    InternalMergeFrom(ref ctx);
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
    InternalWriteTo(ref output);
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  SPDModuleInfo pb::IDeepCloneable<SPDModuleInfo>.Clone() {
    return Clone();
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  void pb::IMessage<SPDModuleInfo>.MergeFrom(SPDModuleInfo other) {
    MergeFrom(other);
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  int pb::IMessage.CalculateSize() {
    return CalculateSize();
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  void pb::IMessage.MergeFrom(pb::CodedInputStream input) {
    // Routes stream input through the library's parse context, which ends up calling
    // InternalMergeFrom above.
    input.ReadRawMessage(this);
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  void pb::IMessage.WriteTo(pb::CodedOutputStream output) {
    output.WriteRawMessage(this);
  }
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    // Takes the descriptor at index 24 of the message types held in factories.DescriptorHolder, so
    // that list's order has to stay in step with this class.
    get { return factories.DescriptorHolder.Value.Value.MessageTypes[24]; }
  }

  /// <summary>
  /// Compares fields in declaration order and stops at the first mismatch; null gives false.
  /// </summary>
  public bool Equals(SPDModuleInfo obj) {
    if (obj == null) {
      return false;
    }
    return Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<global::Google.Protobuf.UnknownFieldSet>(_UnknownFields, obj._UnknownFields)
        && ModuleIndex == obj.ModuleIndex
        && global::System.String.Equals(Format, obj.Format)
        && global::System.String.Equals(Manufacturer, obj.Manufacturer)
        && global::System.String.Equals(PartNumber, obj.PartNumber)
        && MaxFrequency == obj.MaxFrequency
        && Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<global::Google.Protobuf.Collections.RepeatedField<global::BraveBex.MemoryProfile>>(Profiles, obj.Profiles);
  }

  public override bool Equals(object obj) {
    SPDModuleInfo tmp;
    return (((tmp = (obj as SPDModuleInfo)) != null) ? Equals(tmp) : false);
  }
}

[global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Module)]
public static class SPDModuleInfoModule {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static SPDModuleInfo empty() {
    return new SPDModuleInfo(null, 0, string.Empty, string.Empty, string.Empty, 0, new global::Google.Protobuf.Collections.RepeatedField<global::BraveBex.MemoryProfile>());
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [Microsoft.FSharp.Core.CompilationMappingAttribute(Microsoft.FSharp.Core.SourceConstructFlags.Value)]
  internal static SPDModuleInfo DefaultValue {
    get {
      return factories.SPDModuleInfoDefaultValue;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [Microsoft.FSharp.Core.CompilationMappingAttribute(Microsoft.FSharp.Core.SourceConstructFlags.Value)]
  public static global::Google.Protobuf.MessageParser<SPDModuleInfo> Parser { get { return factories.SPDModuleInfoParser.Value; } }
  [global::Microsoft.FSharp.Core.CompilationMappingAttribute(Microsoft.FSharp.Core.SourceConstructFlags.Value)]
  public static int ModuleIndexFieldNumber {
    get {
      return factories.SPDModuleInfoModuleIndexFieldNumber;
    }
  }

  [global::Microsoft.FSharp.Core.CompilationMappingAttribute(Microsoft.FSharp.Core.SourceConstructFlags.Value)]
  public static int FormatFieldNumber {
    get {
      return factories.SPDModuleInfoFormatFieldNumber;
    }
  }

  [global::Microsoft.FSharp.Core.CompilationMappingAttribute(Microsoft.FSharp.Core.SourceConstructFlags.Value)]
  public static int ManufacturerFieldNumber {
    get {
      return factories.SPDModuleInfoManufacturerFieldNumber;
    }
  }

  [global::Microsoft.FSharp.Core.CompilationMappingAttribute(Microsoft.FSharp.Core.SourceConstructFlags.Value)]
  public static int PartNumberFieldNumber {
    get {
      return factories.SPDModuleInfoPartNumberFieldNumber;
    }
  }

  [global::Microsoft.FSharp.Core.CompilationMappingAttribute(Microsoft.FSharp.Core.SourceConstructFlags.Value)]
  public static int MaxFrequencyFieldNumber {
    get {
      return factories.SPDModuleInfoMaxFrequencyFieldNumber;
    }
  }

  [global::Microsoft.FSharp.Core.CompilationMappingAttribute(Microsoft.FSharp.Core.SourceConstructFlags.Value)]
  public static int ProfilesFieldNumber {
    get {
      return factories.SPDModuleInfoProfilesFieldNumber;
    }
  }

  [global::Microsoft.FSharp.Core.CompilationMappingAttribute(Microsoft.FSharp.Core.SourceConstructFlags.Value)]
  public static global::Google.Protobuf.FieldCodec<global::BraveBex.MemoryProfile> RepeatedProfilesCodec {
    get {
      return factories.SPDModuleInfoRepeatedProfilesCodec;
    }
  }
}
#endregion Messages
}
