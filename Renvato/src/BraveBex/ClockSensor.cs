/*
 * Defines the sensor-reading message as an F#-style record that also implements the
 * Google.Protobuf message interfaces, so one type serves both F# structural equality and wire
 * serialization. Public fields hold the data, and the properties, constructor, equality and
 * serialization methods all read and write those same fields. Writing, sizing and merging compare
 * each field with the shared default instance from Defaults.ClockSensorLazy and act only on fields
 * that differ from it. Parsing runs through InternalMergeFrom on the library's ParseContext. Any
 * tag it doesn't recognize is kept in the unknown field set, so it is written back out unchanged.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using sc = global::System.Collections;
using fsc = global::Microsoft.FSharp.Core;
using Defaults = global::Renvato.Protocol.DefaultFactories;
namespace BraveBex {

  #region Messages
  /// <summary>
  /// A sealed record of six sensor values plus the preserved unknown fields, and equality compares
  /// those fields rather than references.
  /// </summary>
  [global::System.Serializable]
  [fsc::CompilationMappingAttribute(fsc::SourceConstructFlags.RecordType)]
  public sealed class ClockSensor : global::System.IEquatable<ClockSensor>, sc::IStructuralEquatable, pb::IMessage, pb::IMessage<ClockSensor>
      , pb::IBufferMessage
  {
    /// <summary>
    /// Wire data for tags that InternalMergeFrom doesn't handle. It may be null, which the write
    /// and size paths check before use.
    /// </summary>
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public pb::UnknownFieldSet UnknownFieldData;
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public string SensorName;
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public float CurrentReading;
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public float MinReading;
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public float MaxReading;
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public string UnitSymbol;
    /// <summary>
    /// Written as a varint of the enum's integer value, and parsing casts any integer back, so
    /// numbers outside the declared SensorType members survive a round trip.
    /// </summary>
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public SensorType SensorKind;

    /// <summary>
    /// The parameter order matches the CompilationMapping indices 0 to 6 on the properties below,
    /// and Clone passes its arguments in this same order, so reordering one without the other would
    /// silently swap values such as the min and max readings.
    /// </summary>
    [global::System.Diagnostics.CodeAnalysis.DynamicDependency(global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(ClockSensor))]
    public ClockSensor(pb::UnknownFieldSet _UnknownFields, string name, float value, float minValue, float maxValue, string unit, SensorType type) {
      UnknownFieldData = _UnknownFields;
      SensorName = name;
      CurrentReading = value;
      MinReading = minValue;
      MaxReading = maxValue;
      UnitSymbol = unit;
      SensorKind = type;
    }

    /// <summary>
    /// Index 0 in the record's field order. The properties that follow expose the other public
    /// fields as indices 1 to 6 with a plain get and set and no validation, so nothing stops
    /// MinValue from exceeding MaxValue.
    /// </summary>
    [fsc::CompilationMappingAttribute(fsc::SourceConstructFlags.Field, 0)]
    public pb::UnknownFieldSet _UnknownFields {
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      get { return UnknownFieldData; }
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      set { UnknownFieldData = value; }
    }

    [fsc::CompilationMappingAttribute(fsc::SourceConstructFlags.Field, 1)]
    public string Name {
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      get { return SensorName; }
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      set { SensorName = value; }
    }

    [fsc::CompilationMappingAttribute(fsc::SourceConstructFlags.Field, 2)]
    public float Value {
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      get { return CurrentReading; }
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      set { CurrentReading = value; }
    }

    [fsc::CompilationMappingAttribute(fsc::SourceConstructFlags.Field, 3)]
    public float MinValue {
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      get { return MinReading; }
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      set { MinReading = value; }
    }

    [fsc::CompilationMappingAttribute(fsc::SourceConstructFlags.Field, 4)]
    public float MaxValue {
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      get { return MaxReading; }
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      set { MaxReading = value; }
    }

    [fsc::CompilationMappingAttribute(fsc::SourceConstructFlags.Field, 5)]
    public string Unit {
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      get { return UnitSymbol; }
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      set { UnitSymbol = value; }
    }

    [fsc::CompilationMappingAttribute(fsc::SourceConstructFlags.Field, 6)]
    public SensorType Type {
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      get { return SensorKind; }
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      set { SensorKind = value; }
    }

    /// <summary>
    /// Builds a new instance from the current values and copies the unknown field set through
    /// UnknownFieldSet.Clone, while the strings can be shared because .NET strings are immutable.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ClockSensor Clone() {
      return new ClockSensor(pb::UnknownFieldSet.Clone(_UnknownFields), Name, Value, MinValue, MaxValue, Unit, Type);
    }

    /// <summary>
    /// Formats the whole record through an F# printf format string obtained from
    /// ResourceDecoder.LookupString, then applies the resulting function to this instance.
    /// </summary>
    public override string ToString() {
      return fsc::ExtraTopLevelOperators.PrintFormatToString<fsc::FSharpFunc<ClockSensor, string>>(
          new fsc::PrintfFormat<fsc::FSharpFunc<ClockSensor, string>, fsc::Unit, string, string, ClockSensor>(
              global::ResourceDecoder.LookupString(-1293266506))).Invoke(this);
    }

    /// <summary>
    /// Hashing is handed entirely to Defaults.ClockSensorHash, and the parameterless override below
    /// passes F#'s GenericEqualityComparer, so both overloads go through that same function.
    /// </summary>
    public int GetHashCode(sc::IEqualityComparer comp) {
      return Defaults.ClockSensorHash(comp, this, null);
    }

    public sealed override int GetHashCode() {
      return GetHashCode(fsc::LanguagePrimitives.GenericEqualityComparer);
    }

    /// <summary>
    /// Compares the unknown fields through the supplied comparer, then compares the other fields
    /// directly. Floats use ==, so a NaN reading makes two otherwise identical sensors unequal, and
    /// 0.0 equals -0.0.
    /// </summary>
    public bool Equals(ClockSensor obj, sc::IEqualityComparer comp) {
      if (obj == null) {
        return false;
      }
      return fsc::LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<pb::UnknownFieldSet>(comp, _UnknownFields, obj._UnknownFields)
          && string.Equals(Name, obj.Name)
          && Value == obj.Value
          && MinValue == obj.MinValue
          && MaxValue == obj.MaxValue
          && string.Equals(Unit, obj.Unit)
          && Type == obj.Type;
    }

    /// <summary>
    /// Any argument that isn't a ClockSensor, null included, yields false instead of throwing,
    /// because the as cast returns null for it.
    /// </summary>
    public bool Equals(object obj, sc::IEqualityComparer comp) {
      var other = obj as ClockSensor;
      if (other != null) {
        return Equals(other, comp);
      }
      return false;
    }

    public sealed override bool Equals(object obj) {
      var other = obj as ClockSensor;
      if (other != null) {
        return Equals(other);
      }
      return false;
    }

    /// <summary>
    /// Checks the unknown fields with F#'s ER equality and the name with ordinal string equality.
    /// The remaining comparison is left to Defaults.ClockSensorEquals, a separate path from the
    /// comparer overload above.
    /// </summary>
    public bool Equals(ClockSensor obj) {
      if (obj == null) {
        return false;
      }
      return fsc::LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<pb::UnknownFieldSet>(_UnknownFields, obj._UnknownFields)
          && string.Equals(Name, obj.Name)
          && Defaults.ClockSensorEquals(this, obj, null);
    }

    /// <summary>
    /// Writes fields in field-number order and skips any that equal the default instance, then
    /// appends the unknown fields last. Each tag byte is (field number &lt;&lt; 3) | wire type: 10
    /// is field 1 length-delimited, 21 is field 2 as fixed 32 bits, and 48 is field 6 as a varint.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    internal void InternalWriteTo(ref pb::WriteContext output) {
      if (!string.Equals(Name, Defaults.ClockSensorLazy.Value.Name)) {
        output.WriteRawTag(10);
        output.WriteString(Name);
      }
      // Because != is true for NaN against any value, a NaN reading always counts as non-default
      // and is always written.
      if (Value != Defaults.ClockSensorLazy.Value.Value) {
        output.WriteRawTag(21);
        output.WriteFloat(Value);
      }
      if (MinValue != Defaults.ClockSensorLazy.Value.MinValue) {
        output.WriteRawTag(29);
        output.WriteFloat(MinValue);
      }
      if (MaxValue != Defaults.ClockSensorLazy.Value.MaxValue) {
        output.WriteRawTag(37);
        output.WriteFloat(MaxValue);
      }
      if (!string.Equals(Unit, Defaults.ClockSensorLazy.Value.Unit)) {
        output.WriteRawTag(42);
        output.WriteString(Unit);
      }
      if (Type != Defaults.ClockSensorLazy.Value.Type) {
        output.WriteRawTag(48);
        output.WriteEnum((int)Type);
      }
      if (_UnknownFields != null) {
        _UnknownFields.WriteTo(ref output);
      }
    }

    /// <summary>
    /// This must make the same include-or-skip choice as InternalWriteTo for every field, or the
    /// size computed here won't match the bytes written. For example, Name "abc" costs 1 tag byte,
    /// 1 length byte and 3 bytes of text, 5 in all, and each non-default float costs 1 + 4 = 5.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    internal int CalculateSize() {
      var num = 0;
      if (!string.Equals(Name, Defaults.ClockSensorLazy.Value.Name)) {
        num += 1 + pb::CodedOutputStream.ComputeStringSize(Name);
      }
      if (Value != Defaults.ClockSensorLazy.Value.Value) {
        num += 1 + 4;
      }
      if (MinValue != Defaults.ClockSensorLazy.Value.MinValue) {
        num += 1 + 4;
      }
      if (MaxValue != Defaults.ClockSensorLazy.Value.MaxValue) {
        num += 1 + 4;
      }
      if (!string.Equals(Unit, Defaults.ClockSensorLazy.Value.Unit)) {
        num += 1 + pb::CodedOutputStream.ComputeStringSize(Unit);
      }
      if (Type != Defaults.ClockSensorLazy.Value.Type) {
        // The enum's size is the varint length of its integer, so 1 is one byte while a negative
        // value takes 10 bytes.
        num += 1 + pb::CodedOutputStream.ComputeEnumSize((int)Type);
      }
      if (_UnknownFields != null) {
        num += _UnknownFields.CalculateSize();
      }
      return num;
    }

    /// <summary>
    /// Copies only those fields of other that differ from the default instance, so a merge can set
    /// a field but never clear it back to its default, and fields that other leaves at default keep
    /// this instance's values. other must not be null.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    internal void MergeFrom(ClockSensor other) {
      if (!string.Equals(other.Name, Defaults.ClockSensorLazy.Value.Name)) {
        Name = other.Name;
      }
      if (other.Value != Defaults.ClockSensorLazy.Value.Value) {
        Value = other.Value;
      }
      if (other.MinValue != Defaults.ClockSensorLazy.Value.MinValue) {
        MinValue = other.MinValue;
      }
      if (other.MaxValue != Defaults.ClockSensorLazy.Value.MaxValue) {
        MaxValue = other.MaxValue;
      }
      if (!string.Equals(other.Unit, Defaults.ClockSensorLazy.Value.Unit)) {
        Unit = other.Unit;
      }
      if (other.Type != Defaults.ClockSensorLazy.Value.Type) {
        Type = other.Type;
      }
      // Unknown fields from both messages are combined by the library rather than replaced.
      _UnknownFields = pb::UnknownFieldSet.MergeFrom(_UnknownFields, other._UnknownFields);
    }

    /// <summary>
    /// Reads tags until ReadTag returns 0, which marks the end of the input or of the current
    /// length limit. A field that appears twice simply overwrites the earlier value, so the last
    /// occurrence wins.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    internal void InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch (tag) {
          case 10: {
            Name = input.ReadString();
            break;
          }
          case 21: {
            Value = input.ReadFloat();
            break;
          }
          case 29: {
            MinValue = input.ReadFloat();
            break;
          }
          case 37: {
            MaxValue = input.ReadFloat();
            break;
          }
          case 42: {
            Unit = input.ReadString();
            break;
          }
          case 48: {
            Type = (global::BraveBex.SensorType)input.ReadEnum();
            break;
          }
          // Every other tag is kept in the unknown field set rather than dropped. That includes a
          // known field number sent with a different wire type, such as tag 16 for field 2 as a
          // varint.
          default: {
            _UnknownFields = pb::UnknownFieldSet.MergeFieldFrom(_UnknownFields, ref input);
            break;
          }
        }
      }
    }

    /// <summary>
    /// These explicit interface members only forward to the internal methods, so the library's
    /// buffer-based reader and writer reach the same code as direct callers.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext ctx) {
      InternalMergeFrom(ref ctx);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext ctx) {
      InternalWriteTo(ref ctx);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    ClockSensor pb::IDeepCloneable<ClockSensor>.Clone() {
      return Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IMessage<ClockSensor>.MergeFrom(ClockSensor other) {
      MergeFrom(other);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    int pb::IMessage.CalculateSize() {
      return CalculateSize();
    }

    /// <summary>
    /// ReadRawMessage and WriteRawMessage call back into the IBufferMessage members above, so
    /// stream input and output share that path too.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IMessage.MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IMessage.WriteTo(pb::CodedOutputStream output) {
      output.WriteRawMessage(this);
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get {
        // The descriptor is taken by position from the file descriptor's message list, so this
        // index has to match the message's place in that list.
        return Defaults.DescriptorHolder.Value.Value.MessageTypes[33];
      }
    }
  }
  #endregion

}

#endregion Designer generated code
