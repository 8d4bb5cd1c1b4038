/*
 * Holds one device's sensor snapshot as a protobuf message: three integer fields followed by seven
 * lists of sensor messages, plus any fields it did not recognise. Parsing goes through
 * InternalMergeFrom, which reads tags until the input ends and routes each one to a field or into
 * the unknown-field set. Writing goes through InternalWriteTo, and CalculateSize has to predict
 * exactly the bytes that method produces, since both skip scalars equal to the default instance's
 * values. The explicit interface members forward to these internal methods, so the protobuf
 * runtime and direct callers share one code path. Equality and hashing come from DefaultFactories
 * helpers.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
using global::Renvato.Protocol;
#region Messages
namespace BraveBex
{
/// <summary>
/// Instances are mutable: scalars have setters, and the lists change in place. A message used as a
/// dictionary key or in a set must therefore not change after it is inserted, because GetHashCode
/// covers its contents.
/// </summary>
[global::System.Serializable, global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.RecordType)]
public sealed class DeviceSensors : pb::IMessage<DeviceSensors>, pb::IBufferMessage, global::System.IEquatable<DeviceSensors>, global::System.Collections.IStructuralEquatable
{
  /// <summary>
  /// Null until a tag outside the known set is read or merged in. Writing and sizing skip it while
  /// it is null.
  /// </summary>
  [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
  public pb::UnknownFieldSet unknownFields;
  /// <summary>
  /// Scalar fields are compared with the default instance's values when writing, sizing and
  /// merging, so a value equal to the default is neither written nor merged.
  /// </summary>
  [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
  public int deviceClass;
  [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
  public int vendorId;
  [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
  public int deviceId;
  /// <summary>
  /// Each list field has only a getter, so its contents change in place, and the constructor stores
  /// the caller's list by reference without copying it.
  /// </summary>
  [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
  internal pbc::RepeatedField<global::BraveBex.TemperatureSensor> temperatures;
  [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
  internal pbc::RepeatedField<global::BraveBex.PowerSensor> power;
  [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
  internal pbc::RepeatedField<global::BraveBex.UtilizationSensor> utilization;
  [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
  internal pbc::RepeatedField<global::BraveBex.VoltageSensor> voltage;
  [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
  internal pbc::RepeatedField<global::BraveBex.FanSensor> fans;
  [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
  internal pbc::RepeatedField<global::BraveBex.ClockSensor> clocks;
  [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
  internal pbc::RepeatedField<global::BraveBex.PerfLimiterSensor> perfLimiters;
  /// <summary>
  /// Stores every argument as given, with no copying or checks. Every list must be non-null,
  /// because the write, size, merge and clone methods call into each list directly. Passing the
  /// same list object for two messages makes them share their contents.
  /// </summary>
  [global::System.Diagnostics.CodeAnalysis.DynamicDependency(global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(global::BraveBex.DeviceSensors))]
  public DeviceSensors(pb::UnknownFieldSet _UnknownFields, int deviceClass, int vendorId, int deviceId, pbc::RepeatedField<global::BraveBex.TemperatureSensor> temperatures, pbc::RepeatedField<global::BraveBex.PowerSensor> power, pbc::RepeatedField<global::BraveBex.UtilizationSensor> utilization, pbc::RepeatedField<global::BraveBex.VoltageSensor> voltage, pbc::RepeatedField<global::BraveBex.FanSensor> fans, pbc::RepeatedField<global::BraveBex.ClockSensor> clocks, pbc::RepeatedField<global::BraveBex.PerfLimiterSensor> perfLimiters) {
    this.unknownFields = _UnknownFields;
    this.deviceClass = deviceClass;
    this.vendorId = vendorId;
    this.deviceId = deviceId;
    this.temperatures = temperatures;
    this.power = power;
    this.utilization = utilization;
    this.voltage = voltage;
    this.fans = fans;
    this.clocks = clocks;
    this.perfLimiters = perfLimiters;
  }
  #region Accessors
  /// <summary>
  /// MergeFrom and InternalMergeFrom assign through this setter, because UnknownFieldSet's merge
  /// functions return the set that should be kept.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 0)]
  public pb::UnknownFieldSet _UnknownFields
  {
    get { return this.unknownFields; }
    set { this.unknownFields = value; }
  }

  /// <summary>
  /// The setter assigns unconditionally, with no default check, so the last tag read for a field
  /// wins when input repeats it.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 1)]
  public int DeviceClass
  {
    get { return this.deviceClass; }
    set { this.deviceClass = value; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 2)]
  public int VendorId
  {
    get { return this.vendorId; }
    set { this.vendorId = value; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 3)]
  public int DeviceId
  {
    get { return this.deviceId; }
    set { this.deviceId = value; }
  }

  /// <summary>
  /// Lists have no setter. To replace the contents, call Clear() on the list and then Add, rather
  /// than assigning a new list.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 4)]
  public pbc::RepeatedField<global::BraveBex.TemperatureSensor> Temperatures
  {
    get { return this.temperatures; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 5)]
  public pbc::RepeatedField<global::BraveBex.PowerSensor> Power
  {
    get { return this.power; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 6)]
  public pbc::RepeatedField<global::BraveBex.UtilizationSensor> Utilization
  {
    get { return this.utilization; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 7)]
  public pbc::RepeatedField<global::BraveBex.VoltageSensor> Voltage
  {
    get { return this.voltage; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 8)]
  public pbc::RepeatedField<global::BraveBex.FanSensor> Fans
  {
    get { return this.fans; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 9)]
  public pbc::RepeatedField<global::BraveBex.ClockSensor> Clocks
  {
    get { return this.clocks; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 10)]
  public pbc::RepeatedField<global::BraveBex.PerfLimiterSensor> PerfLimiters
  {
    get { return this.perfLimiters; }
  }

  #endregion

  #region Standard methods

  /// <summary>
  /// Formats the message with an F# printf-style format string obtained from ResourceDecoder and
  /// applies it to this instance.
  /// </summary>
  public override string ToString()
  {
    return global::Microsoft.FSharp.Core.ExtraTopLevelOperators.PrintFormatToString(new global::Microsoft.FSharp.Core.PrintfFormat<global::Microsoft.FSharp.Core.FSharpFunc<global::BraveBex.DeviceSensors, string>, global::Microsoft.FSharp.Core.Unit, string, string, global::BraveBex.DeviceSensors>(ResourceDecoder.LookupString(-1293266506))).Invoke(this);
  }

  /// <summary>
  /// Hashing is delegated to DefaultFactories.DeviceSensorsHash, with the given comparer passed
  /// through for nested values.
  /// </summary>
  public int GetHashCode(global::System.Collections.IEqualityComparer comp)
  {
    return (this == null) ? 0 : DefaultFactories.DeviceSensorsHash(comp, this, null);
  }

  /// <summary>
  /// Uses F#'s generic equality comparer, so the hash matches the structural Equals for messages
  /// with equal contents.
  /// </summary>
  public override sealed int GetHashCode()
  {
    return GetHashCode(global::Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer);
  }

  /// <summary>
  /// Compares the unknown-field sets with the given comparer first, then deviceClass directly, and
  /// leaves the remaining fields to DefaultFactories.DeviceSensorsEquals. The &amp;&amp; chain
  /// stops at the first difference.
  /// </summary>
  public bool Equals(global::BraveBex.DeviceSensors obj, global::System.Collections.IEqualityComparer comp)
  {
    return (this == null) ? (obj == null) : ((obj != null) && (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<pb::UnknownFieldSet>(comp, this.unknownFields, obj.unknownFields)) && (this.deviceClass == obj.deviceClass) && DefaultFactories.DeviceSensorsEquals(this, obj, comp, null));
  }

  /// <summary>
  /// An argument that is null or of another type fails the as-cast, so the result is false without
  /// any fields being compared.
  /// </summary>
  public bool Equals(object obj, global::System.Collections.IEqualityComparer comp)
  {
    global::BraveBex.DeviceSensors that;
    return ((that = obj as global::BraveBex.DeviceSensors) != null) && Equals(that, comp);
  }

  /// <summary>
  /// Copies the unknown fields and each list through their own Clone methods, so adding to or
  /// removing from a clone's list leaves the source's list unchanged. The integers are copied by
  /// value.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public DeviceSensors Clone()
  {
    return new DeviceSensors(pb::UnknownFieldSet.Clone(this.unknownFields), this.deviceClass, this.vendorId, this.deviceId, this.temperatures.Clone(), this.power.Clone(), this.utilization.Clone(), this.voltage.Clone(), this.fans.Clone(), this.clocks.Clone(), this.perfLimiters.Clone());
  }

  #endregion


  #region Delegated
  /// <summary>
  /// Writes the fields in ascending field-number order, with unknown fields last, which lets a
  /// parse-then-write round trip keep data this type does not know. Tags 8, 16 and 24 are fields 1
  /// to 3 as varints. Each list writes one entry per element through its codec, and an empty list
  /// writes nothing.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  internal void InternalWriteTo(ref pb::WriteContext output) {
    // A value equal to the default instance's value emits no bytes at all, so the reader sees it
    // as absent and keeps the default.
    if (this.deviceClass != DefaultFactories.DeviceSensorsLazy.Value.deviceClass) {
      output.WriteRawTag(8);
      output.WriteInt32(this.deviceClass);
    }
    if (this.vendorId != DefaultFactories.DeviceSensorsLazy.Value.vendorId) {
      output.WriteRawTag(16);
      output.WriteInt32(this.vendorId);
    }
    if (this.deviceId != DefaultFactories.DeviceSensorsLazy.Value.deviceId) {
      output.WriteRawTag(24);
      output.WriteInt32(this.deviceId);
    }
    this.temperatures.WriteTo(ref output, DefaultFactories.TemperatureSensorFieldCodec.Value);
    this.power.WriteTo(ref output, DefaultFactories.PowerSensorFieldCodec.Value);
    this.utilization.WriteTo(ref output, DefaultFactories.UtilizationSensorFieldCodec.Value);
    this.voltage.WriteTo(ref output, DefaultFactories.VoltageSensorFieldCodec.Value);
    this.fans.WriteTo(ref output, DefaultFactories.FanSensorFieldCodec.Value);
    this.clocks.WriteTo(ref output, DefaultFactories.ClockSensorFieldCodec.Value);
    this.perfLimiters.WriteTo(ref output, DefaultFactories.PerfLimiterSensorFieldCodec.Value);
    // Unknown fields go at the end, after all known fields.
    if (!(unknownFields == null)) {
      this.unknownFields.WriteTo(ref output);
    }
  }
  /// <summary>
  /// Must count exactly what InternalWriteTo emits, under the same default checks, because the
  /// buffer size and any length prefix come from this total. For example, deviceClass = 300 takes a
  /// 1-byte tag plus a 2-byte varint, 3 bytes in all. A negative value such as -1 is sign-extended
  /// to a 10-byte varint, so it takes 11 bytes.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  internal int CalculateSize() {
    int num = 0;
    // The tags 8, 16 and 24 are each below 128, so every one fits in a single varint byte, which
    // is the "1 +" added before the value's size.
    if (this.deviceClass != DefaultFactories.DeviceSensorsLazy.Value.deviceClass)
      num += 1 + pb::CodedOutputStream.ComputeInt32Size(this.deviceClass);
    if (this.vendorId != DefaultFactories.DeviceSensorsLazy.Value.vendorId)
      num += 1 + pb::CodedOutputStream.ComputeInt32Size(this.vendorId);
    if (this.deviceId != DefaultFactories.DeviceSensorsLazy.Value.deviceId)
      num += 1 + pb::CodedOutputStream.ComputeInt32Size(this.deviceId);
    num += this.temperatures.CalculateSize(DefaultFactories.TemperatureSensorFieldCodec.Value);
    num += this.power.CalculateSize(DefaultFactories.PowerSensorFieldCodec.Value);
    num += this.utilization.CalculateSize(DefaultFactories.UtilizationSensorFieldCodec.Value);
    num += this.voltage.CalculateSize(DefaultFactories.VoltageSensorFieldCodec.Value);
    num += this.fans.CalculateSize(DefaultFactories.FanSensorFieldCodec.Value);
    num += this.clocks.CalculateSize(DefaultFactories.ClockSensorFieldCodec.Value);
    num += this.perfLimiters.CalculateSize(DefaultFactories.PerfLimiterSensorFieldCodec.Value);
    if (!(unknownFields == null)) {
      num += this.unknownFields.CalculateSize();
    }
    return num;
  }
  /// <summary>
  /// Scalars are overwritten only when the other message's value differs from the default, so a
  /// default value in the other message never clears a value set here. Lists are appended rather
  /// than replaced: merging two messages with two temperatures each leaves four. The other message
  /// must not be null.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  internal void MergeFrom(global::BraveBex.DeviceSensors other) {
    if (other.deviceClass != DefaultFactories.DeviceSensorsLazy.Value.deviceClass)
      this.DeviceClass = other.deviceClass;
    if (other.vendorId != DefaultFactories.DeviceSensorsLazy.Value.vendorId)
      this.VendorId = other.vendorId;
    if (other.deviceId != DefaultFactories.DeviceSensorsLazy.Value.deviceId)
      this.DeviceId = other.deviceId;
    this.temperatures.Add(other.temperatures);
    this.power.Add(other.power);
    this.utilization.Add(other.utilization);
    this.voltage.Add(other.voltage);
    this.fans.Add(other.fans);
    this.clocks.Add(other.clocks);
    this.perfLimiters.Add(other.perfLimiters);
    // The merge returns the combined unknown-field set, and the result is stored back through the
    // setter.
    this._UnknownFields = pb::UnknownFieldSet.MergeFrom(this.unknownFields, other.unknownFields);
  }
  /// <summary>
  /// Reads tags until ReadTag returns 0, which marks the end of the input. Known tags fill fields:
  /// a scalar that appears twice keeps its last value, and a list grows by one entry each time its
  /// tag appears.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  internal void InternalMergeFrom(ref pb::ParseContext input) {
    uint num;
    while ((num = input.ReadTag()) != 0u) {
      switch (num) {
        // Tag 8 is field 1 with wire type 0 (varint): 1<<3|0.
        case 8u: {
          this.DeviceClass = input.ReadInt32();
          continue;
        }
        case 16u: {
          this.VendorId = input.ReadInt32();
          continue;
        }
        case 24u: {
          this.DeviceId = input.ReadInt32();
          continue;
        }
        // Tags 34 through 82 are fields 4 to 10 with wire type 2 (length-delimited). For example,
        // 4<<3|2 = 34 and 10<<3|2 = 82. Each occurrence adds one sensor message to its list.
        case 34u: {
          this.temperatures.AddEntriesFrom(ref input, DefaultFactories.TemperatureSensorFieldCodec.Value);
          continue;
        }
        case 42u: {
          this.power.AddEntriesFrom(ref input, DefaultFactories.PowerSensorFieldCodec.Value);
          continue;
        }
        case 50u: {
          this.utilization.AddEntriesFrom(ref input, DefaultFactories.UtilizationSensorFieldCodec.Value);
          continue;
        }
        case 58u: {
          this.voltage.AddEntriesFrom(ref input, DefaultFactories.VoltageSensorFieldCodec.Value);
          continue;
        }
        case 66u: {
          this.fans.AddEntriesFrom(ref input, DefaultFactories.FanSensorFieldCodec.Value);
          continue;
        }
        case 74u: {
          this.clocks.AddEntriesFrom(ref input, DefaultFactories.ClockSensorFieldCodec.Value);
          continue;
        }
        case 82u: {
          this.perfLimiters.AddEntriesFrom(ref input, DefaultFactories.PerfLimiterSensorFieldCodec.Value);
          continue;
        }
      }
      // Reached only when no case matched, either because the field number is unknown or because a
      // known number arrived with a different wire type. Such input is kept as unknown data
      // instead of being dropped.
      this._UnknownFields = pb::UnknownFieldSet.MergeFieldFrom(this.unknownFields, ref input);
    }
  }

  /// <summary>
  /// The explicit interface members forward to the internal methods, so the runtime's ParseContext
  /// and WriteContext paths run the same logic that direct callers use.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext ctx) {
    DeviceSensors _this = this;
    _this.InternalMergeFrom(ref ctx);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext ctx) {
    DeviceSensors _this = this;
    _this.InternalWriteTo(ref ctx);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  global::BraveBex.DeviceSensors pb::IDeepCloneable<DeviceSensors>.Clone() {
    DeviceSensors _this = this;
    return _this.Clone();
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  void pb::IMessage<DeviceSensors>.MergeFrom(global::BraveBex.DeviceSensors other) {
    DeviceSensors _this = this;
    _this.MergeFrom(other);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  int pb::IMessage.CalculateSize() {
    DeviceSensors _this = this;
    return _this.CalculateSize();
  }

  /// <summary>
  /// ReadRawMessage and WriteRawMessage set up a ParseContext or WriteContext around the stream and
  /// end in the IBufferMessage methods above.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  void pb::IMessage.MergeFrom(pb::CodedInputStream input) {
    input.ReadRawMessage(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  void pb::IMessage.WriteTo(pb::CodedOutputStream output) {
    output.WriteRawMessage(this);
  }

  /// <summary>
  /// Index 27 is this message's position among the file descriptor's message types, so it has to
  /// match the order in which the types are declared.
  /// </summary>
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return DefaultFactories.DescriptorHolder.Value.Value.MessageTypes[27]; }
  }

  #endregion

  #region Object methods
  /// <summary>
  /// Compares the unknown-field sets with F#'s generic equality first, then leaves every declared
  /// field to DefaultFactories.DeviceSensorsEquals, called without a comparer.
  /// </summary>
  public bool Equals(DeviceSensors obj) {
    return (this == null) ? (obj == null) : ((obj != null) && (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<pb::UnknownFieldSet>(this.unknownFields, obj.unknownFields)) && DefaultFactories.DeviceSensorsEquals(this, obj, null));
  }

  /// <summary>
  /// An argument of another type, or null, fails the cast and returns false.
  /// </summary>
  public override sealed bool Equals(object obj) {
    global::BraveBex.DeviceSensors that;
    return ((that = obj as global::BraveBex.DeviceSensors) != null) && Equals(that);
  }

  #endregion

}
}

#endregion Messages
#endregion Designer generated code
