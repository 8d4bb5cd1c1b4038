/*
 * Defines a sensor reading message with a name, a reading, a min/max range, a unit and a sensor
 * kind, together with its protobuf wire format, equality and cloning. Field values sit in public
 * fields, and F#-mapped properties wrap them. Writing, sizing and merging each compare every field
 * against the shared default instance in DefaultFactories and skip fields that equal it. Parsing
 * reads tags until end of input and keeps unrecognised fields in ExtraFields so that they are
 * written back out. PowerSensorModule supplies the empty instance, the parser and the field
 * numbers.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
#region Messages
namespace BraveBex {

  /// <summary>
  /// Record-style message that works through both the protobuf IMessage and IBufferMessage paths
  /// and both the plain and structural equality interfaces.
  /// </summary>
  [global::System.Serializable]
  [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.RecordType)]
  public sealed class PowerSensor : global::System.IEquatable<PowerSensor>, global::System.Collections.IStructuralEquatable, pb::IMessage, pb::IMessage<PowerSensor>
      , pb::IBufferMessage
  {
    /// <summary>
    /// Holds wire fields whose tags InternalMergeFrom does not recognise, so that InternalWriteTo
    /// can emit them again. It may be null, as it is in the instance built by empty(), and the
    /// write and size code check for that.
    /// </summary>
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public pb::UnknownFieldSet ExtraFields;

    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public string SensorName;

    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public float ReadingValue;

    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public float MinReading;

    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public float MaxReading;

    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public string UnitLabel;

    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public global::BraveBex.SensorType SensorKind;

    /// <summary>
    /// Stores every argument as given, with no range check, so MinReading may exceed MaxReading.
    /// DynamicDependency keeps the constructors and properties of this type from being trimmed,
    /// because they are reached only by reflection.
    /// </summary>
    [global::System.Diagnostics.CodeAnalysis.DynamicDependency(global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicConstructors | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicParameterlessConstructor | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicConstructors, typeof(global::BraveBex.PowerSensor))]
    public PowerSensor(pb::UnknownFieldSet _UnknownFields, string name, float value, float minValue, float maxValue, string unit, global::BraveBex.SensorType type) {
      this.ExtraFields = _UnknownFields;
      this.SensorName = name;
      this.ReadingValue = value;
      this.MinReading = minValue;
      this.MaxReading = maxValue;
      this.UnitLabel = unit;
      this.SensorKind = type;
    }

    /// <summary>
    /// The CompilationMapping index sets the record field order (0 to 6) that F# uses. The property
    /// setters are what MergeFrom and InternalMergeFrom assign through.
    /// </summary>
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 0)]
    public pb::UnknownFieldSet _UnknownFields
    {
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      get { return ExtraFields; }
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      set { ExtraFields = value; }
    }

    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 1)]
    public string Name
    {
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      get { return SensorName; }
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      set { SensorName = value; }
    }

    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 2)]
    public float Value
    {
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      get { return ReadingValue; }
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      set { ReadingValue = value; }
    }

    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 3)]
    public float MinValue
    {
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      get { return MinReading; }
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      set { MinReading = value; }
    }

    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 4)]
    public float MaxValue
    {
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      get { return MaxReading; }
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      set { MaxReading = value; }
    }

    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 5)]
    public string Unit
    {
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      get { return UnitLabel; }
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      set { UnitLabel = value; }
    }

    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 6)]
    public global::BraveBex.SensorType Type
    {
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      get { return SensorKind; }
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      set { SensorKind = value; }
    }

    /// <summary>
    /// Formats this instance with an F# printf format whose pattern string is fetched from
    /// ResourceDecoder at run time.
    /// </summary>
    public override string ToString() => global::Microsoft.FSharp.Core.ExtraTopLevelOperators.PrintFormatToString<global::Microsoft.FSharp.Core.FSharpFunc<global::BraveBex.PowerSensor, string>>(new global::Microsoft.FSharp.Core.PrintfFormat<global::Microsoft.FSharp.Core.FSharpFunc<global::BraveBex.PowerSensor, string>, global::Microsoft.FSharp.Core.Unit, string, string, global::BraveBex.PowerSensor>(global::ResourceDecoder.LookupString(-1293266506))).Invoke(this);

    /// <summary>
    /// Hashing is delegated to DefaultFactories.PowerSensorHash with the caller's comparer, so any
    /// field added here must be added there too, or equal instances may hash differently.
    /// </summary>
    public int GetHashCode(global::System.Collections.IEqualityComparer comp) {
      if (this != null) {
        return global::Renvato.Protocol.DefaultFactories.PowerSensorHash(comp, this, null);
      }
      return 0;
    }

    public sealed override int GetHashCode() => this.GetHashCode(global::Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer);

    /// <summary>
    /// Compares fields in declaration order and returns false at the first mismatch. The floats use
    /// ==, so a NaN reading never equals itself here, and 0f equals -0f.
    /// </summary>
    public bool Equals(global::BraveBex.PowerSensor obj, global::System.Collections.IEqualityComparer comp) {
      if (this != null) {
        if (obj != null) {
          if (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, this.ExtraFields, obj.ExtraFields)) {
            if (string.Equals(this.SensorName, obj.SensorName)) {
              if (this.ReadingValue == obj.ReadingValue) {
                if (this.MinReading == obj.MinReading) {
                  if (this.MaxReading == obj.MaxReading) {
                    if (string.Equals(this.UnitLabel, obj.UnitLabel)) {
                      return this.SensorKind == obj.SensorKind;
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
        return !(obj != null);
      }
    }

    /// <summary>
    /// Returns false for null or for any object that is not a PowerSensor, and otherwise defers to
    /// the typed comparer overload.
    /// </summary>
    public bool Equals(object obj, global::System.Collections.IEqualityComparer comp) {
      global::BraveBex.PowerSensor dis = this;
      global::BraveBex.PowerSensor that = obj as global::BraveBex.PowerSensor;
      return that != null ? dis.Equals(that, comp) : false;
    }

    /// <summary>Creates a deep clone of this object.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PowerSensor Clone() {
      // The unknown-field set is cloned, and the strings are shared because .NET strings are
      // immutable. The returned copy can therefore be changed without affecting this instance.
      return new global::BraveBex.PowerSensor(pb::UnknownFieldSet.Clone(this.ExtraFields), this.SensorName, this.ReadingValue, this.MinReading, this.MaxReading, this.UnitLabel, this.SensorKind);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    internal void InternalWriteTo(ref pb::WriteContext output) {
      // A field is written only when it differs from the default instance. A NaN float never
      // compares equal, so it is always written.
      if (!string.Equals(this.SensorName, global::Renvato.Protocol.DefaultFactories.PowerSensorLazy.Value.SensorName)) {
        // The tag is (field number << 3) | wire type: 10 is field 1 as length-delimited, 21, 29
        // and 37 are fields 2–4 as 32-bit fixed, 42 is field 5 as length-delimited and 48 is field
        // 6 as varint. These must match the cases in InternalMergeFrom.
        output.WriteRawTag(10);
        output.WriteString(this.SensorName);
      }
      if (this.ReadingValue != global::Renvato.Protocol.DefaultFactories.PowerSensorLazy.Value.ReadingValue) {
        output.WriteRawTag(21);
        output.WriteFloat(this.ReadingValue);
      }
      if (this.MinReading != global::Renvato.Protocol.DefaultFactories.PowerSensorLazy.Value.MinReading) {
        output.WriteRawTag(29);
        output.WriteFloat(this.MinReading);
      }
      if (this.MaxReading != global::Renvato.Protocol.DefaultFactories.PowerSensorLazy.Value.MaxReading) {
        output.WriteRawTag(37);
        output.WriteFloat(this.MaxReading);
      }
      if (!string.Equals(this.UnitLabel, global::Renvato.Protocol.DefaultFactories.PowerSensorLazy.Value.UnitLabel)) {
        output.WriteRawTag(42);
        output.WriteString(this.UnitLabel);
      }
      if (this.SensorKind != global::Renvato.Protocol.DefaultFactories.PowerSensorLazy.Value.SensorKind) {
        // The enum goes out as its underlying int, so values with no named member still
        // round-trip.
        output.WriteRawTag(48);
        output.WriteEnum((int) this.SensorKind);
      }
      // Unknown fields are appended after the known ones, in the order they were read.
      if (this.ExtraFields != null) {
        this.ExtraFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    internal int CalculateSize() {
      // Must count exactly what InternalWriteTo writes, under the same default checks, because
      // callers size buffers from this result.
      int num = 0;
      if (!string.Equals(this.SensorName, global::Renvato.Protocol.DefaultFactories.PowerSensorLazy.Value.SensorName)) {
        // One tag byte plus ComputeStringSize, which covers the length prefix and the UTF-8 bytes.
        // For "abc" that is 1 + (1 + 3) = 5.
        num = num + 1 + pb::CodedOutputStream.ComputeStringSize(this.SensorName);
      }
      if (this.ReadingValue != global::Renvato.Protocol.DefaultFactories.PowerSensorLazy.Value.ReadingValue) {
        // One tag byte plus four bytes of IEEE single precision gives 5 for each float field.
        num = num + 5;
      }
      if (this.MinReading != global::Renvato.Protocol.DefaultFactories.PowerSensorLazy.Value.MinReading) {
        num = num + 5;
      }
      if (this.MaxReading != global::Renvato.Protocol.DefaultFactories.PowerSensorLazy.Value.MaxReading) {
        num = num + 5;
      }
      if (!string.Equals(this.UnitLabel, global::Renvato.Protocol.DefaultFactories.PowerSensorLazy.Value.UnitLabel)) {
        num = num + 1 + pb::CodedOutputStream.ComputeStringSize(this.UnitLabel);
      }
      if (this.SensorKind != global::Renvato.Protocol.DefaultFactories.PowerSensorLazy.Value.SensorKind) {
        // One tag byte plus the varint size of the int. Negative values take ten bytes.
        num = num + 1 + pb::CodedOutputStream.ComputeEnumSize((int) this.SensorKind);
      }
      if (this.ExtraFields != null) {
        num = num + this.ExtraFields.CalculateSize();
      }
      return num;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    internal void MergeFrom(global::BraveBex.PowerSensor other) {
      // Copies only those fields of other that differ from the default, so a merge can never reset
      // a field back to its default. A null other throws NullReferenceException on the first
      // access.
      if (!string.Equals(other.SensorName, global::Renvato.Protocol.DefaultFactories.PowerSensorLazy.Value.SensorName)) {
        this.Name = other.SensorName;
      }
      if (other.ReadingValue != global::Renvato.Protocol.DefaultFactories.PowerSensorLazy.Value.ReadingValue) {
        this.Value = other.ReadingValue;
      }
      if (other.MinReading != global::Renvato.Protocol.DefaultFactories.PowerSensorLazy.Value.MinReading) {
        this.MinValue = other.MinReading;
      }
      if (other.MaxReading != global::Renvato.Protocol.DefaultFactories.PowerSensorLazy.Value.MaxReading) {
        this.MaxValue = other.MaxReading;
      }
      if (!string.Equals(other.UnitLabel, global::Renvato.Protocol.DefaultFactories.PowerSensorLazy.Value.UnitLabel)) {
        this.Unit = other.UnitLabel;
      }
      if (other.SensorKind != global::Renvato.Protocol.DefaultFactories.PowerSensorLazy.Value.SensorKind) {
        this.Type = other.SensorKind;
      }
      // MergeFrom returns the combined set, which may be a new object, so the result is assigned
      // back rather than discarded.
      this._UnknownFields = pb::UnknownFieldSet.MergeFrom(this.ExtraFields, other.ExtraFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    internal void InternalMergeFrom(ref pb::ParseContext input) {
      uint num;
      // ReadTag returns 0 at end of input, which ends the loop. A field that repeats overwrites
      // the earlier value, so the last occurrence wins.
      while ((num = input.ReadTag()) != 0U) {
        switch (num) {
          // The cases match on the whole tag, including the wire type. Field 1 sent with any other
          // wire type, such as tag 13, falls through to the unknown-field path below.
          case 10:
          {
            this.Name = input.ReadString();
            continue;
          }
          case 21:
          {
            this.Value = input.ReadFloat();
            continue;
          }
          case 29:
          {
            this.MinValue = input.ReadFloat();
            continue;
          }
          case 37:
          {
            this.MaxValue = input.ReadFloat();
            continue;
          }
          case 42:
          {
            this.Unit = input.ReadString();
            continue;
          }
          case 48:
          {
            // The int is cast without any check, so numbers with no named SensorType member are
            // kept as they are.
            this.Type = (global::BraveBex.SensorType) input.ReadEnum();
            continue;
          }
        }
        // Reached only for tags that no case matched. The field is stored or skipped by
        // UnknownFieldSet, and the possibly new set is kept.
        this._UnknownFields = pb::UnknownFieldSet.MergeFieldFrom(this.ExtraFields, ref input);
      }
    }

    /// <summary>
    /// Explicit interface entry for the buffer-based parser, forwarding to the internal
    /// implementation.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext ctx) {
      global::BraveBex.PowerSensor _this = this;
      _this.InternalMergeFrom(ref ctx);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext ctx) {
      global::BraveBex.PowerSensor _this = this;
      _this.InternalWriteTo(ref ctx);
    }

    /// <summary>Creates a deep clone of this object.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    global::BraveBex.PowerSensor pb::IDeepCloneable<global::BraveBex.PowerSensor>.Clone() {
      global::BraveBex.PowerSensor _this = this;
      return _this.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IMessage<global::BraveBex.PowerSensor>.MergeFrom(global::BraveBex.PowerSensor other) {
      global::BraveBex.PowerSensor _this = this;
      _this.MergeFrom(other);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    int pb::IMessage.CalculateSize() {
      global::BraveBex.PowerSensor _this = this;
      return _this.CalculateSize();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IMessage.MergeFrom(pb::CodedInputStream input) {
      // ReadRawMessage hands parsing to the library's buffer path, which reaches InternalMergeFrom
      // through IBufferMessage.
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IMessage.WriteTo(pb::CodedOutputStream output) {
      // Writes through the buffer path, which ends in InternalWriteTo.
      output.WriteRawMessage(this);
    }

    /// <summary>
    /// The descriptor is taken by index from the shared file descriptor, so the index must stay in
    /// step with the message order in that descriptor.
    /// </summary>
    pbr::MessageDescriptor pb::IMessage.Descriptor => global::Renvato.Protocol.DefaultFactories.DescriptorHolder.Value.Value.MessageTypes[29];

    public bool Equals(global::BraveBex.PowerSensor obj) {
      if (this != null) {
        if (obj != null) {
          // Uses F# ER equality for the unknown fields and compares the name here. The remaining
          // fields are left to DefaultFactories.PowerSensorEquals, unlike the comparer overload,
          // which checks each field itself.
          if (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(this.ExtraFields, obj.ExtraFields)) {
            if (string.Equals(this.SensorName, obj.SensorName)) {
              return global::Renvato.Protocol.DefaultFactories.PowerSensorEquals(this, obj, null);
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
        return !(obj != null);
      }
    }

    /// <summary>
    /// Non-PowerSensor and null arguments give false, and PowerSensor arguments go to the typed
    /// Equals above.
    /// </summary>
    public sealed override bool Equals(object obj) {
      global::BraveBex.PowerSensor that = obj as global::BraveBex.PowerSensor;
      return that != null ? this.Equals(that) : false;
    }
  }

  [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Module)]
  public static class PowerSensorModule {

    /// <summary>
    /// Builds a fresh instance with no unknown fields, empty strings, zero floats and
    /// SensorType.Unknown. Each call returns a new object, so callers may change it freely.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static global::BraveBex.PowerSensor empty() {
      return new global::BraveBex.PowerSensor(null, string.Empty, 0f, 0f, 0f, string.Empty, global::BraveBex.SensorType.Unknown);
    }

    /// <summary>
    /// Both DefaultValue and Parser come from DefaultFactories. The Parser value is built lazily on
    /// first use.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    internal static global::BraveBex.PowerSensor DefaultValue => global::Renvato.Protocol.DefaultFactories.PowerSensorDefaultValue;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    public static pb::MessageParser<global::BraveBex.PowerSensor> Parser => global::Renvato.Protocol.DefaultFactories.PowerSensorParser.Value;

    /// <summary>Field number for the "name" field.</summary>
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    public static int NameFieldNumber => global::Renvato.Protocol.DefaultFactories.PowerSensorNameFieldNumber;

    /// <summary>Field number for the "value" field.</summary>
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    public static int ValueFieldNumber => global::Renvato.Protocol.DefaultFactories.PowerSensorValueFieldNumber;

    /// <summary>Field number for the "min_value" field.</summary>
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    public static int MinValueFieldNumber => global::Renvato.Protocol.DefaultFactories.PowerSensorMinValueFieldNumber;

    /// <summary>Field number for the "max_value" field.</summary>
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    public static int MaxValueFieldNumber => global::Renvato.Protocol.DefaultFactories.PowerSensorMaxValueFieldNumber;

    /// <summary>Field number for the "unit" field.</summary>
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    public static int UnitFieldNumber => global::Renvato.Protocol.DefaultFactories.PowerSensorUnitFieldNumber;

    /// <summary>Field number for the "type" field.</summary>
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    public static int TypeFieldNumber => global::Renvato.Protocol.DefaultFactories.PowerSensorTypeFieldNumber;
  }

  #endregion

}

#endregion Designer generated code
