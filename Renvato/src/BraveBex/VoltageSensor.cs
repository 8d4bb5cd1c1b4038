/*
 * Holds one sensor reading as a protobuf message with six fields (name, value, lower and upper
 * limit, unit, sensor type) plus any unrecognized fields, and reads and writes it in the protobuf
 * binary wire format. Google.Protobuf calls the explicit interface members, which forward to
 * InternalWriteTo, CalculateSize, InternalMergeFrom and MergeFrom. Each of these compares fields
 * to the shared instance from DefaultFactories.VoltageSensorLazy and skips any value equal to it,
 * so default values take no bytes on the wire. Equality and hashing use F# structural rules
 * through LanguagePrimitives and DefaultFactories. VoltageSensorModule supplies an empty instance,
 * the parser and the field numbers that the wire tags encode.
 */
using System;
using System.Collections;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using Google.Protobuf;
using Microsoft.FSharp.Core;
using Renvato.Protocol;

namespace BraveBex {
  /// <summary>
  /// Instances can be changed through both the public fields and the properties, and hashing reads
  /// every member, so an instance must not change while it is a key in a hashed collection.
  /// </summary>
  [Serializable]
  public sealed class VoltageSensor : IEquatable<VoltageSensor>, IStructuralEquatable, IMessage, IMessage<VoltageSensor>, IBufferMessage {
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public UnknownFieldSet RawUnknownFields;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public string NameValue;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public float ValueReading;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public float MinValueLimit;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public float MaxValueLimit;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public string UnitText;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public SensorType KindOfSensor;

    [DynamicDependencyAttribute(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(VoltageSensor))]
    public VoltageSensor(UnknownFieldSet _UnknownFields, string name, float value, float minValue, float maxValue, string unit, SensorType type) : base() {
      this.RawUnknownFields = _UnknownFields;
      this.NameValue = name;
      this.ValueReading = value;
      this.MinValueLimit = minValue;
      this.MaxValueLimit = maxValue;
      this.UnitText = unit;
      this.KindOfSensor = type;
    }

    public UnknownFieldSet _UnknownFields {
      [DebuggerNonUserCode]
      get { return this.RawUnknownFields; }
      [DebuggerNonUserCode]
      set { this.RawUnknownFields = value; }
    }

    public string Name {
      [DebuggerNonUserCode]
      get { return this.NameValue; }
      [DebuggerNonUserCode]
      set { this.NameValue = value; }
    }

    public float Value {
      [DebuggerNonUserCode]
      get { return this.ValueReading; }
      [DebuggerNonUserCode]
      set { this.ValueReading = value; }
    }

    public float MinValue {
      [DebuggerNonUserCode]
      get { return this.MinValueLimit; }
      [DebuggerNonUserCode]
      set { this.MinValueLimit = value; }
    }

    public float MaxValue {
      [DebuggerNonUserCode]
      get { return this.MaxValueLimit; }
      [DebuggerNonUserCode]
      set { this.MaxValueLimit = value; }
    }

    public string Unit {
      [DebuggerNonUserCode]
      get { return this.UnitText; }
      [DebuggerNonUserCode]
      set { this.UnitText = value; }
    }

    public SensorType Type {
      [DebuggerNonUserCode]
      get { return this.KindOfSensor; }
      [DebuggerNonUserCode]
      set { this.KindOfSensor = value; }
    }

    public override string ToString() {
      // The format string comes from ResourceDecoder, and the F# printf formatter built from it is
      // applied to this instance.
      return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<VoltageSensor, string>>(
        new PrintfFormat<FSharpFunc<VoltageSensor, string>, Microsoft.FSharp.Core.Unit, string, string, VoltageSensor>(ResourceDecoder.LookupString(-1293266506))).Invoke(this);
    }

    public int GetHashCode(IEqualityComparer comp) {
      // The hash is computed by DefaultFactories.VoltageSensorHash, using the comparer passed in.
      return this == null ? 0 : DefaultFactories.VoltageSensorHash(comp, this, null);
    }

    public override sealed int GetHashCode() {
      // Uses the F# generic equality comparer when no comparer is supplied.
      return this.GetHashCode(LanguagePrimitives.GenericEqualityComparer);
    }

    /// <summary>
    /// Compares all seven members in order and stops at the first difference. String members use
    /// ordinal string.Equals. Float members use ==, so a NaN reading makes an instance unequal even
    /// to its own clone, while 0.0 and -0.0 count as equal.
    /// </summary>
    public bool Equals(VoltageSensor obj, IEqualityComparer comp) {
      if (this != null) {
        if (obj != null) {
          if ((LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, this._UnknownFields, obj._UnknownFields))) {
            if ((string.Equals(this.Name, obj.Name))) {
              if ((this.Value == obj.Value)) {
                if ((this.MinValue == obj.MinValue)) {
                  if ((this.MaxValue == obj.MaxValue)) {
                    if ((string.Equals(this.Unit, obj.Unit))) {
                      return this.Type == obj.Type;
                    }
                    else {
                      return false;
                    }
                  }
                  else {
                    return false;
                  }
                }
                else {
                  return false;
                }
              }
              else {
                return false;
              }
            }
            else {
              return false;
            }
          }
          else {
            return false;
          }
        }
        else {
          return false;
        }
      }
      else {
        return !(obj != null);
      }
    }

    public bool Equals(object obj, IEqualityComparer comp) {
      VoltageSensor b = this;
      // Any obj that is not a VoltageSensor, null included, gives false before the typed overload
      // runs.
      VoltageSensor a = obj as VoltageSensor;
      if (a != null) {
        return b.Equals(a, comp);
      }
      else {
        return false;
      }
    }

    [DebuggerNonUserCode]
    public VoltageSensor Clone() {
      // The unknown-field set goes through UnknownFieldSet.Clone. The strings can be shared
      // because .NET strings are immutable.
      return new VoltageSensor(UnknownFieldSet.Clone(this._UnknownFields), this.Name, this.Value, this.MinValue, this.MaxValue, this.Unit, this.Type);
    }

    [DebuggerNonUserCode]
    internal void InternalWriteTo(ref WriteContext output) {
      // Fields are written in field-number order, 1 to 6, and only when they differ from the
      // default instance.
      VoltageSensor defaults = DefaultFactories.VoltageSensorLazy.Value;
      if ((!string.Equals(this.Name, defaults.Name))) {
        // A tag is the field number times 8 plus the wire type. Tag 10 is field 1 with wire type 2
        // (length-delimited). 21, 29 and 37 are fields 2 to 4 with wire type 5 (fixed32 float). 42
        // is field 5 as a string, and 48 is field 6 with wire type 0 (varint).
        output.WriteRawTag(10);
        output.WriteString(this.Name);
      }
      if ((this.Value != defaults.Value)) {
        output.WriteRawTag(21);
        output.WriteFloat(this.Value);
      }
      if ((this.MinValue != defaults.MinValue)) {
        output.WriteRawTag(29);
        output.WriteFloat(this.MinValue);
      }
      if ((this.MaxValue != defaults.MaxValue)) {
        output.WriteRawTag(37);
        output.WriteFloat(this.MaxValue);
      }
      if ((!string.Equals(this.Unit, defaults.Unit))) {
        output.WriteRawTag(42);
        output.WriteString(this.Unit);
      }
      if ((this.Type != defaults.Type)) {
        output.WriteRawTag(48);
        output.WriteEnum((int)this.Type);
      }

      // Unknown fields go last, after every known field.
      if (_UnknownFields != null) {
        this._UnknownFields.WriteTo(ref output);
      }
    }

    [DebuggerNonUserCode]
    internal int CalculateSize() {
      VoltageSensor defaults = DefaultFactories.VoltageSensorLazy.Value;
      int a = 0;
      if ((!string.Equals(this.Name, defaults.Name))) {
        // The size is one tag byte plus the length prefix and the UTF-8 bytes. For Name "V" that
        // is 1 + 1 + 1 = 3.
        a = a + 1 + CodedOutputStream.ComputeStringSize(this.Name);
      }
      if ((this.Value != defaults.Value)) {
        // A float field is one tag byte plus four fixed bytes, which makes 5.
        a = a + 5;
      }
      if ((this.MinValue != defaults.MinValue)) {
        a = a + 5;
      }
      if ((this.MaxValue != defaults.MaxValue)) {
        a = a + 5;
      }
      if ((!string.Equals(this.Unit, defaults.Unit))) {
        a = a + 1 + CodedOutputStream.ComputeStringSize(this.Unit);
      }
      if ((this.Type != defaults.Type)) {
        // The enum is a varint of its int value. Value 3 takes one byte, so the field totals 2; a
        // negative value takes 10 bytes.
        a = a + 1 + CodedOutputStream.ComputeEnumSize((int)this.Type);
      }

      if (_UnknownFields != null) {
        a = a + this._UnknownFields.CalculateSize();
      }
      return a;
    }

    [DebuggerNonUserCode]
    internal void MergeFrom(VoltageSensor other) {
      if ((!string.Equals(other.Name, DefaultFactories.VoltageSensorLazy.Value.Name))) {
        this.Name = other.Name;
      }
      if ((other.Value != DefaultFactories.VoltageSensorLazy.Value.Value)) {
        this.Value = other.Value;
      }
      if ((other.MinValue != DefaultFactories.VoltageSensorLazy.Value.MinValue)) {
        this.MinValue = other.MinValue;
      }
      if ((other.MaxValue != DefaultFactories.VoltageSensorLazy.Value.MaxValue)) {
        this.MaxValue = other.MaxValue;
      }
      if ((!string.Equals(other.Unit, DefaultFactories.VoltageSensorLazy.Value.Unit))) {
        this.Unit = other.Unit;
      }
      if ((other.Type != DefaultFactories.VoltageSensorLazy.Value.Type)) {
        this.Type = other.Type;
      }
      this._UnknownFields = UnknownFieldSet.MergeFrom(this._UnknownFields, other._UnknownFields);
    }

    [DebuggerNonUserCode]
    internal void InternalMergeFrom(ref ParseContext input) {
      // Reads tags until ReadTag returns 0 at the end of the input. Each nested switch matches one
      // tag by subtracting it and testing for 0. A field that appears twice keeps the last value
      // read. Any other tag goes to the unknown-field set, including a known field number that
      // arrives with a different wire type (field 2 as a varint is tag 16).
      for (uint num = input.ReadTag(); num != 0U; num = input.ReadTag()) {
        uint num2 = num;
        switch (num2 - 10) {
          case 0: {
            this.Name = input.ReadString();
            continue;
          }
          default:
            switch (num2 - 21) {
              case 0: {
                this.Value = input.ReadFloat();
                continue;
              }
              default:
                switch (num2 - 29) {
                  case 0: {
                    this.MinValue = input.ReadFloat();
                    continue;
                  }
                  default:
                    switch (num2 - 37) {
                      case 0: {
                        this.MaxValue = input.ReadFloat();
                        continue;
                      }
                      default:
                        switch (num2 - 42) {
                          case 0: {
                            this.Unit = input.ReadString();
                            continue;
                          }
                          default:
                            switch (num2 - 48) {
                              case 0: {
                                // The cast accepts any int, so numbers that SensorType does not
                                // name are kept as they are.
                                this.Type = (SensorType)input.ReadEnum();
                                continue;
                              }
                              default: {
                                this._UnknownFields = UnknownFieldSet.MergeFieldFrom(this._UnknownFields, ref input);
                                continue;
                              }
                            }
                        }
                    }
                }
            }
        }
      }

    }

    [DebuggerNonUserCode]
    void IBufferMessage.InternalMergeFrom(ref ParseContext ctx) {
      VoltageSensor a = this;
      a.InternalMergeFrom(ref ctx);
    }

    [DebuggerNonUserCode]
    void IBufferMessage.InternalWriteTo(ref WriteContext ctx) {
      VoltageSensor a = this;
      a.InternalWriteTo(ref ctx);
    }

    [DebuggerNonUserCode]
    VoltageSensor Google.Protobuf.IDeepCloneable<VoltageSensor>.Clone() {
      VoltageSensor a = this;
      return a.Clone();
    }

    [DebuggerNonUserCode]
    void IMessage<VoltageSensor>.MergeFrom(VoltageSensor other) {
      VoltageSensor a = this;
      a.MergeFrom(other);
    }

    [DebuggerNonUserCode]
    int IMessage.CalculateSize() {
      VoltageSensor a = this;
      return a.CalculateSize();
    }

    [DebuggerNonUserCode]
    void IMessage.MergeFrom(CodedInputStream input) {
      // ReadRawMessage leads back to IBufferMessage.InternalMergeFrom, so the input is merged into
      // the current values instead of replacing them.
      input.ReadRawMessage(this);
    }

    [DebuggerNonUserCode]
    void IMessage.WriteTo(CodedOutputStream output) {
      // WriteRawMessage leads back to IBufferMessage.InternalWriteTo.
      output.WriteRawMessage(this);
    }

    Google.Protobuf.Reflection.MessageDescriptor IMessage.Descriptor {
      get {
        // Index 31 selects this type's entry from the file descriptor held by
        // DefaultFactories.DescriptorHolder, and it must match the message's position in that
        // list.
        return DefaultFactories.DescriptorHolder.Value.Value.MessageTypes[31];
      }
    }

    /// <summary>
    /// Compares the unknown fields and Name here, then leaves the remaining members to
    /// DefaultFactories.VoltageSensorEquals.
    /// </summary>
    public bool Equals(VoltageSensor obj) {
      if (this != null) {
        if (obj != null) {
          if ((LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(this._UnknownFields, obj._UnknownFields))) {
            if ((string.Equals(this.Name, obj.Name))) {
              return DefaultFactories.VoltageSensorEquals(this, obj, null);
            }
            else {
              return false;
            }
          }
          else {
            return false;
          }
        }
        else {
          return false;
        }
      }
      else {
        return !(obj != null);
      }
    }

    public override sealed bool Equals(object obj) {
      // Any obj that is not a VoltageSensor, null included, gives false.
      VoltageSensor a = obj as VoltageSensor;
      if (a != null) {
        return this.Equals(a);
      }
      else {
        return false;
      }
    }
  }

  /// <summary>
  /// Holds the static helpers that go with VoltageSensor: construction, the default instance, the
  /// parser and the field numbers.
  /// </summary>
  public static class VoltageSensorModule {

    [DebuggerNonUserCode]
    public static VoltageSensor empty() {
      return new VoltageSensor(null, string.Empty, 0F, 0F, 0F, string.Empty, SensorType.Unknown);
    }

    [DebuggerNonUserCode]
    internal static VoltageSensor DefaultValue {
      get {
        // Returns the instance that DefaultFactories keeps, not a new one, so callers must not
        // change it.
        return DefaultFactories.VoltageSensorDefault;
      }
    }

    [DebuggerNonUserCode]
    public static MessageParser<VoltageSensor> Parser {
      get {
        // Reads the parser lazily from DefaultFactories, and every caller gets the same one.
        return DefaultFactories.VoltageSensorParser.Value;
      }
    }

    /// <summary>
    /// Each field number equals the wire tag shifted right three bits; for example, 42 &gt;&gt; 3 =
    /// 5 for Unit. Changing a number breaks reading data that was written with the old one.
    /// </summary>
    public static int NameFieldNumber {
      get {
        return 1;
      }
    }

    public static int ValueFieldNumber {
      get {
        return 2;
      }
    }

    public static int MinValueFieldNumber {
      get {
        return 3;
      }
    }

    public static int MaxValueFieldNumber {
      get {
        return 4;
      }
    }

    public static int UnitFieldNumber {
      get {
        return 5;
      }
    }

    public static int TypeFieldNumber {
      get {
        return 6;
      }
    }
  }
}
