/*
 * Defines a sensor reading message with a name, a current value, minimum and maximum bounds, a
 * unit and a kind, and encodes it in the protocol buffers wire format. The public fields hold the
 * state, and the properties read and write them with no checks. Writing, sizing and merging all
 * compare each field against the shared default instance from DefaultFactories, so only fields
 * that differ from it go on the wire or overwrite a target. The protobuf interface methods forward
 * to the internal methods, and the companion static class exposes the parser, the default and the
 * field numbers.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
using fsc = global::Microsoft.FSharp.Core;
using global::Renvato.Protocol;
namespace BraveBex {
#region Messages
[global::System.Serializable]
public sealed class UtilizationSensor : global::System.IEquatable<UtilizationSensor>
    , global::System.Collections.IStructuralEquatable
    , pb::IMessage
    , pb::IMessage<UtilizationSensor>
    , pb::IBufferMessage
{
  /// <summary>
  /// Tags that parsing does not recognise are collected here, so they are written back out
  /// unchanged; null means there are none.
  /// </summary>
  public pb::UnknownFieldSet unknownFields_;
  public string name_;
  public float SensorValue;
  public float SensorMinValue;
  public float SensorMaxValue;
  public string unit_;
  public SensorType SensorKind;

  [global::System.Diagnostics.CodeAnalysis.DynamicDependency(global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(UtilizationSensor))]
  public UtilizationSensor(pb::UnknownFieldSet _UnknownFields, string name, float value, float minValue, float maxValue, string unit, SensorType type) {
    unknownFields_ = _UnknownFields;
    name_ = name;
    SensorValue = value;
    SensorMinValue = minValue;
    SensorMaxValue = maxValue;
    unit_ = unit;
    SensorKind = type;
  }

  public pb::UnknownFieldSet _UnknownFields {
    get { return unknownFields_; }
    set {
      unknownFields_ = value;
    }
  }

  public string Name {
    get { return name_; }
    set {
      name_ = value;
    }
  }

  public float Value {
    get { return SensorValue; }
    set {
      SensorValue = value;
    }
  }

  public float MinValue {
    get { return SensorMinValue; }
    set {
      SensorMinValue = value;
    }
  }

  public float MaxValue {
    get { return SensorMaxValue; }
    set {
      SensorMaxValue = value;
    }
  }

  public string Unit {
    get { return unit_; }
    set {
      unit_ = value;
    }
  }

  public SensorType Type {
    get { return SensorKind; }
    set {
      SensorKind = value;
    }
  }

  public override string ToString() {
    // Builds the text through an F# printf format whose pattern is looked up by numeric id, then
    // applies it to this instance.
    return fsc::ExtraTopLevelOperators.PrintFormatToString<fsc::FSharpFunc<UtilizationSensor, string>>(
        new fsc::PrintfFormat<fsc::FSharpFunc<UtilizationSensor, string>, fsc::Unit, string, string, UtilizationSensor>(global::ResourceDecoder.LookupString(-1293266506))).Invoke(this);
  }

  public int GetHashCode(global::System.Collections.IEqualityComparer comp) {
    return DefaultFactories.UtilizationSensorHash(comp, this, null);
  }

  public override int GetHashCode() {
    // Uses F# generic equality semantics, the same comparer family that the parameterless Equals
    // relies on.
    return GetHashCode(fsc::LanguagePrimitives.GenericEqualityComparer);
  }

  public bool Equals(UtilizationSensor obj, global::System.Collections.IEqualityComparer comp) {
    if (obj == null) {
      return false;
    }
    // The float fields are compared with ==, so a NaN value never equals anything, including
    // itself.
    return fsc::LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<pb::UnknownFieldSet>(comp, unknownFields_, obj.unknownFields_)
        && string.Equals(name_, obj.name_)
        && SensorValue == obj.SensorValue
        && SensorMinValue == obj.SensorMinValue
        && SensorMaxValue == obj.SensorMaxValue
        && string.Equals(unit_, obj.unit_)
        && SensorKind == obj.SensorKind;
  }

  public bool Equals(object obj, global::System.Collections.IEqualityComparer comp) {
    UtilizationSensor other = obj as UtilizationSensor;
    if (other != null) {
      return Equals(other, comp);
    }
    return false;
  }

  public UtilizationSensor Clone() {
    // Only the unknown field set is cloned; strings are immutable and are shared.
    return new UtilizationSensor(pb::UnknownFieldSet.Clone(unknownFields_), name_, SensorValue, SensorMinValue, SensorMaxValue, unit_, SensorKind);
  }

  internal void InternalWriteTo(ref pb::WriteContext output) {
    // Fields equal to the default are skipped, so a message with only defaults writes just its
    // unknown fields.
    UtilizationSensor defaults = DefaultFactories.UtilizationSensorLazy.Value;
    if (!string.Equals(name_, defaults.name_)) {
      // The tag is the field number shifted left by 3, ORed with the wire type. Here field 1 with
      // wire type 2 gives 10; the floats use wire type 5 (21, 29, 37), and the enum uses field 6
      // with wire type 0 (48).
      output.WriteRawTag(10);
      output.WriteString(name_);
    }
    if (SensorValue != defaults.SensorValue) {
      output.WriteRawTag(21);
      output.WriteFloat(SensorValue);
    }
    if (SensorMinValue != defaults.SensorMinValue) {
      output.WriteRawTag(29);
      output.WriteFloat(SensorMinValue);
    }
    if (SensorMaxValue != defaults.SensorMaxValue) {
      output.WriteRawTag(37);
      output.WriteFloat(SensorMaxValue);
    }
    if (!string.Equals(unit_, defaults.unit_)) {
      output.WriteRawTag(42);
      output.WriteString(unit_);
    }
    if (SensorKind != defaults.SensorKind) {
      output.WriteRawTag(48);
      output.WriteEnum((int)SensorKind);
    }
    // Unknown fields are written after the known fields, in the order they were read.
    if (unknownFields_ != null) {
      unknownFields_.WriteTo(ref output);
    }
  }

  /// <summary>
  /// Must match InternalWriteTo field by field, because the output buffer is sized from this
  /// result.
  /// </summary>
  internal int CalculateSize() {
    UtilizationSensor defaults = DefaultFactories.UtilizationSensorLazy.Value;
    int size = 0;
    if (!string.Equals(name_, defaults.name_)) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(name_);
    }
    if (SensorValue != defaults.SensorValue) {
      // Each float costs one tag byte plus four fixed bytes, so it adds 5.
      size += 5;
    }
    if (SensorMinValue != defaults.SensorMinValue) {
      size += 5;
    }
    if (SensorMaxValue != defaults.SensorMaxValue) {
      size += 5;
    }
    if (!string.Equals(unit_, defaults.unit_)) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(unit_);
    }
    if (SensorKind != defaults.SensorKind) {
      // The enum is varint encoded, so its size depends on the numeric value of the kind.
      size += 1 + pb::CodedOutputStream.ComputeEnumSize((int)SensorKind);
    }
    if (unknownFields_ != null) {
      size += unknownFields_.CalculateSize();
    }
    return size;
  }

  internal void MergeFrom(UtilizationSensor other) {
    // A field in other that holds its default value does not overwrite this one, so a merge can
    // never reset a field back to its default.
    UtilizationSensor defaults = DefaultFactories.UtilizationSensorLazy.Value;
    if (!string.Equals(other.name_, defaults.name_)) {
      Name = other.name_;
    }
    if (other.SensorValue != defaults.SensorValue) {
      Value = other.SensorValue;
    }
    if (other.SensorMinValue != defaults.SensorMinValue) {
      MinValue = other.SensorMinValue;
    }
    if (other.SensorMaxValue != defaults.SensorMaxValue) {
      MaxValue = other.SensorMaxValue;
    }
    if (!string.Equals(other.unit_, defaults.unit_)) {
      Unit = other.unit_;
    }
    if (other.SensorKind != defaults.SensorKind) {
      Type = other.SensorKind;
    }
    // Combines both sets of unknown fields instead of replacing them.
    _UnknownFields = pb::UnknownFieldSet.MergeFrom(unknownFields_, other.unknownFields_);
  }

  internal void InternalMergeFrom(ref pb::ParseContext input) {
    uint tag;
    // Reads until ReadTag returns 0, which marks the end of the current input or message limit. If
    // a field repeats, the later value overwrites the earlier one.
    while ((tag = input.ReadTag()) != 0) {
      switch (tag) {
        case 10:
          Name = input.ReadString();
          break;
        case 21:
          Value = input.ReadFloat();
          break;
        case 29:
          MinValue = input.ReadFloat();
          break;
        case 37:
          MaxValue = input.ReadFloat();
          break;
        case 42:
          Unit = input.ReadString();
          break;
        case 48:
          // The number read is cast without a range check, so values outside SensorType are kept
          // as they are.
          Type = (SensorType)input.ReadEnum();
          break;
        default:
          // An unrecognised tag is kept along with its payload, so data from newer schemas
          // survives a parse and rewrite cycle.
          _UnknownFields = pb::UnknownFieldSet.MergeFieldFrom(unknownFields_, ref input);
          break;
      }
    }
  }

  void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext ctx) {
    InternalMergeFrom(ref ctx);
  }

  void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext ctx) {
    InternalWriteTo(ref ctx);
  }

  UtilizationSensor pb::IDeepCloneable<UtilizationSensor>.Clone() {
    return Clone();
  }

  void pb::IMessage<UtilizationSensor>.MergeFrom(UtilizationSensor other) {
    MergeFrom(other);
  }

  int pb::IMessage.CalculateSize() {
    return CalculateSize();
  }

  void pb::IMessage.MergeFrom(pb::CodedInputStream input) {
    // The stream-based path leads back to InternalMergeFrom through the IBufferMessage
    // implementation.
    input.ReadRawMessage(this);
  }

  void pb::IMessage.WriteTo(pb::CodedOutputStream output) {
    output.WriteRawMessage(this);
  }

  pbr::MessageDescriptor pb::IMessage.Descriptor {
    // Picks this message's descriptor by its position in the descriptor list held by
    // DefaultFactories.
    get { return DefaultFactories.DescriptorHolder.Value.Value.MessageTypes[30]; }
  }

  public bool Equals(UtilizationSensor obj) {
    if (obj == null) {
      return false;
    }
    // Unlike the comparer overload, this overload compares only the unknown fields and the name
    // here, and passes the remaining fields to DefaultFactories.UtilizationSensorEquals.
    return fsc::LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<pb::UnknownFieldSet>(unknownFields_, obj.unknownFields_)
        && string.Equals(name_, obj.name_)
        && DefaultFactories.UtilizationSensorEquals(this, obj, null);
  }

  public override bool Equals(object obj) {
    UtilizationSensor other = obj as UtilizationSensor;
    if (other != null) {
      return Equals(other);
    }
    return false;
  }
}

public static class UtilizationSensorModule {
  public static UtilizationSensor empty() {
    // Builds an instance with empty strings, zero floats, the Unknown kind and no unknown fields.
    return new UtilizationSensor(null, string.Empty, 0f, 0f, 0f, string.Empty, SensorType.Unknown);
  }

  internal static UtilizationSensor DefaultValue {
    get { return DefaultFactories.UtilizationSensorDefault; }
  }

  /// <summary>
  /// The shared parser instance is created lazily and then reused on every call.
  /// </summary>
  public static pb::MessageParser<UtilizationSensor> Parser {
    get { return DefaultFactories.UtilizationSensorParser.Value; }
  }

  /// <summary>
  /// The field-number properties return values held in DefaultFactories; the tags in
  /// InternalWriteTo encode field numbers 1 through 6.
  /// </summary>
  public static int NameFieldNumber {
    get { return DefaultFactories.UtilizationSensorNameFieldNumber; }
  }

  public static int ValueFieldNumber {
    get { return DefaultFactories.UtilizationSensorValueFieldNumber; }
  }

  public static int MinValueFieldNumber {
    get { return DefaultFactories.UtilizationSensorMinValueFieldNumber; }
  }

  public static int MaxValueFieldNumber {
    get { return DefaultFactories.UtilizationSensorMaxValueFieldNumber; }
  }

  public static int UnitFieldNumber {
    get { return DefaultFactories.UtilizationSensorUnitFieldNumber; }
  }

  public static int TypeFieldNumber {
    get { return DefaultFactories.UtilizationSensorTypeFieldNumber; }
  }
}
#endregion

}

#endregion
