/*
 * Defines a protobuf message that carries one sensor reading. The reading has a name, a current
 * float value, lower and upper limits, a unit string and a sensor type, and it also keeps any
 * fields the parser did not recognise. The class writes, sizes, merges and parses itself through
 * the Google.Protobuf buffer interfaces. Each of those paths skips a field whose value equals the
 * same field of a shared default instance held in DefaultFactories. CalculateSize and
 * InternalWriteTo must test identical conditions in the same order, or the buffer sized in advance
 * will not match the bytes written. The static module beside the class supplies a fresh empty
 * instance, the shared parser and the field numbers.
 */
using Google.Protobuf;
using Microsoft.FSharp.Core;
using System;
using System.Diagnostics;
namespace BraveBex;
/// <summary>
/// The type is a mutable record with public fields behind matching properties. Because it is
/// mutable, a hashed or compared instance changes identity when any field is reassigned.
/// </summary>
[global::System.Serializable]
[global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.RecordType)]
public sealed class PerfLimiterSensor : global::System.IEquatable<PerfLimiterSensor>, global::System.Collections.IStructuralEquatable, global::Google.Protobuf.IMessage, global::Google.Protobuf.IMessage<PerfLimiterSensor>, global::Google.Protobuf.IBufferMessage {
  [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
  public UnknownFieldSet UnknownData;
  [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
  public string SensorName;
  [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
  public float value;
  [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
  public float LowerLimit;
  [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
  public float UpperLimit;
  [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
  public string unit;
  [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
  public SensorType type;
  [global::System.Diagnostics.CodeAnalysis.DynamicDependency(global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(global::BraveBex.PerfLimiterSensor))]
  public PerfLimiterSensor(UnknownFieldSet _UnknownFields, string name, float value, float minValue, float maxValue, string unit, SensorType type) {
    this.UnknownData = _UnknownFields;
    this.SensorName = name;
    this.value = value;
    this.LowerLimit = minValue;
    this.UpperLimit = maxValue;
    this.unit = unit;
    this.type = type;
  }
  [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 0)]
  public UnknownFieldSet _UnknownFields {
    [global::System.Diagnostics.DebuggerNonUserCode]
    get { return this.UnknownData; }
    [global::System.Diagnostics.DebuggerNonUserCode]
    set { this.UnknownData = value; }
  }
  [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 1)]
  public string Name {
    [global::System.Diagnostics.DebuggerNonUserCode]
    get { return this.SensorName; }
    [global::System.Diagnostics.DebuggerNonUserCode]
    set { this.SensorName = value; }
  }
  [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 2)]
  public float Value {
    [global::System.Diagnostics.DebuggerNonUserCode]
    get { return this.value; }
    [global::System.Diagnostics.DebuggerNonUserCode]
    set { this.value = value; }
  }
  [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 3)]
  public float MinValue {
    [global::System.Diagnostics.DebuggerNonUserCode]
    get { return this.LowerLimit; }
    [global::System.Diagnostics.DebuggerNonUserCode]
    set { this.LowerLimit = value; }
  }
  [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 4)]
  public float MaxValue {
    [global::System.Diagnostics.DebuggerNonUserCode]
    get { return this.UpperLimit; }
    [global::System.Diagnostics.DebuggerNonUserCode]
    set { this.UpperLimit = value; }
  }
  [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 5)]
  public string Unit {
    [global::System.Diagnostics.DebuggerNonUserCode]
    get { return this.unit; }
    [global::System.Diagnostics.DebuggerNonUserCode]
    set { this.unit = value; }
  }
  [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 6)]
  public SensorType Type {
    [global::System.Diagnostics.DebuggerNonUserCode]
    get { return this.type; }
    [global::System.Diagnostics.DebuggerNonUserCode]
    set { this.type = value; }
  }
  public override string ToString() {
    // Builds an F# printf formatter from a format string looked up at run time and applies it to
    // this record, so the output layout depends entirely on that looked-up string.
    return global::Microsoft.FSharp.Core.ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<PerfLimiterSensor, string>>(new global::Microsoft.FSharp.Core.PrintfFormat<FSharpFunc<PerfLimiterSensor, string>, global::Microsoft.FSharp.Core.Unit, string, string, PerfLimiterSensor>(global::ResourceDecoder.LookupString(-1293266506))).Invoke(this);
  }
  public int GetHashCode(global::System.Collections.IEqualityComparer comp) {
    // The hash comes from a shared helper that receives the caller's comparer, so it can follow
    // the same comparer passed to the comparer-based Equals.
    return ((this == null) ? 0 : global::Renvato.Protocol.DefaultFactories.PerfLimiterSensorHash(comp, this, null));
  }
  public sealed override int GetHashCode() {
    return GetHashCode(global::Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer);
  }
  public bool Equals(PerfLimiterSensor obj, global::System.Collections.IEqualityComparer comp) {
    // Floats are compared with ==. As a result, a NaN in any of the three float fields makes two
    // otherwise identical records unequal, and 0.0 equals -0.0. Strings use ordinal String.Equals,
    // under which two nulls are equal.
    return ((this != null) && (obj != null)) && (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<UnknownFieldSet>(comp, this.UnknownData, obj.UnknownData) && global::System.String.Equals(this.SensorName, obj.SensorName) && this.value == obj.value && this.LowerLimit == obj.LowerLimit && this.UpperLimit == obj.UpperLimit && global::System.String.Equals(this.unit, obj.unit) && this.type == obj.type);
  }
  public bool Equals(object obj, global::System.Collections.IEqualityComparer comp) {
    // A null argument or an object of any other type gives false rather than throwing.
    switch (obj) {
      case null:
        return false;
      case PerfLimiterSensor _unique_arg:
        return this.Equals(_unique_arg, comp);
      default:
        return false;
    }
  }
  [global::System.Diagnostics.DebuggerNonUserCode]
  public PerfLimiterSensor Clone() { return new PerfLimiterSensor(global::Google.Protobuf.UnknownFieldSet.Clone(this.UnknownData), this.SensorName, this.value, this.LowerLimit, this.UpperLimit, this.unit, this.type); }
  [global::System.Diagnostics.DebuggerNonUserCode]
  internal void InternalWriteTo(ref WriteContext output) {
    if (!global::System.String.Equals(SensorName, global::Renvato.Protocol.DefaultFactories.PerfLimiterSensorLazy.Value.SensorName)) {
      output.WriteRawTag(10);
      output.WriteString(SensorName);
    }
    if (value != global::Renvato.Protocol.DefaultFactories.PerfLimiterSensorLazy.Value.value) {
      output.WriteRawTag(21);
      output.WriteFloat(value);
    }
    if (LowerLimit != global::Renvato.Protocol.DefaultFactories.PerfLimiterSensorLazy.Value.LowerLimit) {
      output.WriteRawTag(29);
      output.WriteFloat(LowerLimit);
    }
    if (UpperLimit != global::Renvato.Protocol.DefaultFactories.PerfLimiterSensorLazy.Value.UpperLimit) {
      output.WriteRawTag(37);
      output.WriteFloat(UpperLimit);
    }
    if (!global::System.String.Equals(unit, global::Renvato.Protocol.DefaultFactories.PerfLimiterSensorLazy.Value.unit)) {
      output.WriteRawTag(42);
      output.WriteString(unit);
    }
    if (type != global::Renvato.Protocol.DefaultFactories.PerfLimiterSensorLazy.Value.type) {
      output.WriteRawTag(48);
      output.WriteEnum((int) type);
    }
    // Unknown fields go last, after the known fields, in the order they were collected.
    if (this.UnknownData != null) {
      UnknownData.WriteTo(ref output);
    }
  }
  [global::System.Diagnostics.DebuggerNonUserCode]
  internal int CalculateSize() {
    int num = 0;
    if (!global::System.String.Equals(SensorName, global::Renvato.Protocol.DefaultFactories.PerfLimiterSensorLazy.Value.SensorName)) {
      num += 1 + global::Google.Protobuf.CodedOutputStream.ComputeStringSize(SensorName);
    }
    if (value != global::Renvato.Protocol.DefaultFactories.PerfLimiterSensorLazy.Value.value) {
      num += 1 + 4;
    }
    if (LowerLimit != global::Renvato.Protocol.DefaultFactories.PerfLimiterSensorLazy.Value.LowerLimit) {
      num += 1 + 4;
    }
    if (UpperLimit != global::Renvato.Protocol.DefaultFactories.PerfLimiterSensorLazy.Value.UpperLimit) {
      num += 1 + 4;
    }
    if (!global::System.String.Equals(unit, global::Renvato.Protocol.DefaultFactories.PerfLimiterSensorLazy.Value.unit)) {
      num += 1 + global::Google.Protobuf.CodedOutputStream.ComputeStringSize(unit);
    }
    if (type != global::Renvato.Protocol.DefaultFactories.PerfLimiterSensorLazy.Value.type) {
      num += 1 + global::Google.Protobuf.CodedOutputStream.ComputeEnumSize((int) type);
    }
    if (this.UnknownData != null) {
      num += UnknownData.CalculateSize();
    }
    return num;
  }
  [global::System.Diagnostics.DebuggerNonUserCode]
  internal void MergeFrom(PerfLimiterSensor other) {
    if (!global::System.String.Equals(other.SensorName, global::Renvato.Protocol.DefaultFactories.PerfLimiterSensorLazy.Value.SensorName)) {
      this.Name = other.SensorName;
    }
    if (other.value != global::Renvato.Protocol.DefaultFactories.PerfLimiterSensorLazy.Value.value) {
      this.Value = other.value;
    }
    if (other.LowerLimit != global::Renvato.Protocol.DefaultFactories.PerfLimiterSensorLazy.Value.LowerLimit) {
      this.MinValue = other.LowerLimit;
    }
    if (other.UpperLimit != global::Renvato.Protocol.DefaultFactories.PerfLimiterSensorLazy.Value.UpperLimit) {
      this.MaxValue = other.UpperLimit;
    }
    if (!global::System.String.Equals(other.unit, global::Renvato.Protocol.DefaultFactories.PerfLimiterSensorLazy.Value.unit)) {
      this.Unit = other.unit;
    }
    if (other.type != global::Renvato.Protocol.DefaultFactories.PerfLimiterSensorLazy.Value.type) {
      this.Type = other.type;
    }
    // The unknown-field sets are combined rather than replaced, so fields kept in both messages
    // are retained.
    this._UnknownFields = global::Google.Protobuf.UnknownFieldSet.MergeFrom(UnknownData, other.UnknownData);
  }
  [global::System.Diagnostics.DebuggerNonUserCode]
  internal void InternalMergeFrom(ref ParseContext input) {
    uint num;
    while ((num = input.ReadTag()) != 0) {
      switch (num) {
        case 10: {
          this.Name = input.ReadString();
          continue;
        }
        case 21: {
          this.Value = input.ReadFloat();
          continue;
        }
        case 29: {
          this.MinValue = input.ReadFloat();
          continue;
        }
        case 37: {
          this.MaxValue = input.ReadFloat();
          continue;
        }
        case 42: {
          this.Unit = input.ReadString();
          continue;
        }
        case 48: {
          // The raw integer is cast without checking that it names a SensorType member, so values
          // unknown to this build are kept as their number.
          this.Type = (global::BraveBex.SensorType) input.ReadEnum();
          continue;
        }
        default: {
          // Any other tag, including a known field number sent with a different wire type, is
          // stored in the unknown-field set instead of being rejected.
          this._UnknownFields = global::Google.Protobuf.UnknownFieldSet.MergeFieldFrom(UnknownData, ref input);
          continue;
        }
      }
    }
  }
  [global::System.Diagnostics.DebuggerNonUserCode]
  void global::Google.Protobuf.IBufferMessage.InternalMergeFrom(ref ParseContext ctx) {
    this.InternalMergeFrom(ref ctx);
  }
  [global::System.Diagnostics.DebuggerNonUserCode]
  void global::Google.Protobuf.IBufferMessage.InternalWriteTo(ref WriteContext ctx) {
    this.InternalWriteTo(ref ctx);
  }
  [global::System.Diagnostics.DebuggerNonUserCode]
  PerfLimiterSensor global::Google.Protobuf.IDeepCloneable<PerfLimiterSensor>.Clone() {
    return this.Clone();
  }
  [global::System.Diagnostics.DebuggerNonUserCode]
  void global::Google.Protobuf.IMessage<PerfLimiterSensor>.MergeFrom(PerfLimiterSensor other) {
    this.MergeFrom(other);
  }
  [global::System.Diagnostics.DebuggerNonUserCode]
  int global::Google.Protobuf.IMessage.CalculateSize() {
    return this.CalculateSize();
  }
  [global::System.Diagnostics.DebuggerNonUserCode]
  void global::Google.Protobuf.IMessage.MergeFrom(global::Google.Protobuf.CodedInputStream input) {
    // ReadRawMessage reaches the IBufferMessage InternalMergeFrom above, so stream and span
    // parsing share one decode loop.
    input.ReadRawMessage(this);
  }
  [global::System.Diagnostics.DebuggerNonUserCode]
  void global::Google.Protobuf.IMessage.WriteTo(global::Google.Protobuf.CodedOutputStream output) {
    output.WriteRawMessage(this);
  }
  global::Google.Protobuf.Reflection.MessageDescriptor global::Google.Protobuf.IMessage.Descriptor {
    // Uses a fixed position in the file descriptor's message list, so reordering the messages in
    // that descriptor would return the wrong type.
    get { return global::Renvato.Protocol.DefaultFactories.DescriptorHolder.Value.Value.MessageTypes[34]; }
  }
  public bool Equals(PerfLimiterSensor obj) {
    // Unknown data and the name are compared here. The remaining fields are compared by the shared
    // PerfLimiterSensorEquals helper, not by the == tests used in the comparer-based overload.
    return ((this != null) && (obj != null)) && (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<UnknownFieldSet>(UnknownData, obj.UnknownData) && global::System.String.Equals(SensorName, obj.SensorName) && global::Renvato.Protocol.DefaultFactories.PerfLimiterSensorEquals(this, obj, null));
  }
  public sealed override bool Equals(object obj) {
    // Follows the same null and type rules as the comparer-based overload.
    switch (obj) {
      case null:
        return false;
      case PerfLimiterSensor _unique_arg:
        return this.Equals(_unique_arg);
      default:
        return false;
    }
  }
}
[global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Module)]
public static class PerfLimiterSensorModule {
  [global::System.Diagnostics.DebuggerNonUserCode]
  public static PerfLimiterSensor empty() {
    // Builds a new instance on each call, with no unknown fields, empty strings, zero floats and
    // SensorType.Unknown, so callers may mutate it without affecting anyone else.
    return new PerfLimiterSensor(null, "", 0, 0, 0, "", SensorType.Unknown);
  }
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
  internal static PerfLimiterSensor DefaultValue { get { return global::Renvato.Protocol.DefaultFactories.PerfLimiterSensorDefault; } }
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
  public static MessageParser<PerfLimiterSensor> Parser { get { return global::Renvato.Protocol.DefaultFactories.PerfLimiterSensorParser.Value; } }
  [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
  public static int NameFieldNumber { get { return global::Renvato.Protocol.DefaultFactories.PerfLimiterSensorNameFieldNumber; } }
  [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
  public static int ValueFieldNumber { get { return global::Renvato.Protocol.DefaultFactories.PerfLimiterSensorValueFieldNumber; } }
  [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
  public static int MinValueFieldNumber { get { return global::Renvato.Protocol.DefaultFactories.PerfLimiterSensorMinValueFieldNumber; } }
  [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
  public static int MaxValueFieldNumber { get { return global::Renvato.Protocol.DefaultFactories.PerfLimiterSensorMaxValueFieldNumber; } }
  [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
  public static int UnitFieldNumber { get { return global::Renvato.Protocol.DefaultFactories.PerfLimiterSensorUnitFieldNumber; } }
  [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
  public static int TypeFieldNumber { get { return global::Renvato.Protocol.DefaultFactories.PerfLimiterSensorTypeFieldNumber; } }
}
