/*
 * Defines a protobuf message record for one sensor reading (a name, a float value with lower and
 * upper limits, a unit string and a SensorType), plus a static companion module. Writing and
 * sizing emit a field only when it differs from the shared default instance in
 * DefaultFactories.FanSensorLazy. CalculateSize must test the same conditions as InternalWriteTo
 * so that length prefixes match the bytes written. Parsing loops over wire tags, assigns known
 * fields through the public properties and keeps every other tag in UnknownFieldStore, which
 * cloning, merging, equality and writing all carry along. The public IMessage entry points forward
 * to the internal buffer-based methods.
 */
#pragma warning disable 1591, 0612, 3021

#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;

namespace BraveBex
{
#region Messages
/// <summary>
/// Mutable sealed record: the public fields below hold all state and the properties merely wrap
/// them, so a write through either one changes the same storage.
/// </summary>
[global::System.Serializable]
[global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.RecordType)]
public sealed class FanSensor : pb::IMessage<FanSensor>
    , pb::IBufferMessage
,System.IEquatable<FanSensor>, System.Collections.IStructuralEquatable
{
  /// <summary>
  /// Holds every tag that InternalMergeFrom does not recognise, and writes it back after the known
  /// fields; it may be null, as FanSensorModule.empty shows, and both writing and sizing check for
  /// that.
  /// </summary>
  [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
  public pb::UnknownFieldSet UnknownFieldStore;

  [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
  public string SensorName;

  /// <summary>
  /// Encoded as a fixed 32-bit float, so when present it always costs one tag byte plus four bytes.
  /// </summary>
  [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
  public float SensorValue;

  /// <summary>
  /// No code in this type checks that MinLimit is at most MaxLimit or that SensorValue lies between
  /// them.
  /// </summary>
  [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
  public float MinLimit;

  [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
  public float MaxLimit;

  [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
  public string SensorUnit;

  /// <summary>
  /// Written as a varint enum; parsing casts whatever integer it reads straight to SensorType, so a
  /// number outside the declared members can be stored here.
  /// </summary>
  [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
  public global::BraveBex.SensorType SensorKind;

  /// <summary>
  /// Constructor for fields
  /// </summary>
  [global::System.Diagnostics.CodeAnalysis.DynamicDependency(global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(global::BraveBex.FanSensor))]
  public FanSensor(pb::UnknownFieldSet _UnknownFields, string name, float value, float minValue, float maxValue, string unit, global::BraveBex.SensorType type)
  {
    // Stores every argument exactly as passed, with no copying or validation; null is accepted for
    // the unknown-field set.
    this.UnknownFieldStore = _UnknownFields;
    this.SensorName = name;
    this.SensorValue = value;
    this.MinLimit = minValue;
    this.MaxLimit = maxValue;
    this.SensorUnit = unit;
    this.SensorKind = type;
  }


  /// <summary>
  /// The CompilationMapping indices 0 to 6 fix the F# record field order, with the unknown-field
  /// set first; this matches the constructor's argument order.
  /// </summary>
  [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 0)]
  [global::System.Diagnostics.DebuggerNonUserCode]
  public pb::UnknownFieldSet _UnknownFields { get { return this.UnknownFieldStore; } set { this.UnknownFieldStore = value; } }

  [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 1)]
  [global::System.Diagnostics.DebuggerNonUserCode]
  public string Name { get { return this.SensorName; } set { this.SensorName = value; } }

  [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 2)]
  [global::System.Diagnostics.DebuggerNonUserCode]
  public float Value { get { return this.SensorValue; } set { this.SensorValue = value; } }

  [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 3)]
  [global::System.Diagnostics.DebuggerNonUserCode]
  public float MinValue { get { return this.MinLimit; } set { this.MinLimit = value; } }

  [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 4)]
  [global::System.Diagnostics.DebuggerNonUserCode]
  public float MaxValue { get { return this.MaxLimit; } set { this.MaxLimit = value; } }

  [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 5)]
  [global::System.Diagnostics.DebuggerNonUserCode]
  public string Unit { get { return this.SensorUnit; } set { this.SensorUnit = value; } }

  [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 6)]
  [global::System.Diagnostics.DebuggerNonUserCode]
  public global::BraveBex.SensorType Type { get { return this.SensorKind; } set { this.SensorKind = value; } }

  public override string ToString() {
    // Fetches a format string by resource lookup, wraps it as an F# PrintfFormat that takes a
    // FanSensor and yields a string, then applies it to this instance.
    return global::Microsoft.FSharp.Core.ExtraTopLevelOperators.PrintFormatToString<global::Microsoft.FSharp.Core.FSharpFunc<global::BraveBex.FanSensor,string>>(new global::Microsoft.FSharp.Core.PrintfFormat<global::Microsoft.FSharp.Core.FSharpFunc<global::BraveBex.FanSensor,string>,global::Microsoft.FSharp.Core.Unit,string,string,global::BraveBex.FanSensor>(global::ResourceDecoder.LookupString(-1293266506))).Invoke(this);
  }

  public int GetHashCode(global::System.Collections.IEqualityComparer comp) {
    if ((null == this)) {
      return 0;
    } else {
      // Hashing with a supplied comparer is delegated entirely to DefaultFactories.FanSensorHash.
      return global::Renvato.Protocol.DefaultFactories.FanSensorHash(comp, this, null);
    }
  }
  public sealed override int GetHashCode() {
    // The parameterless overload passes F# GenericEqualityComparer into the comparer-taking
    // overload above.
    return this.GetHashCode(global::Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer);
  }

  /// <summary>
  /// Compares the unknown-field sets through the comparer first, then each known field in
  /// declaration order, and returns false at the first difference. Floats use ==, so a NaN reading
  /// makes two instances unequal and 0 equals -0.
  /// </summary>
  public bool Equals(global::BraveBex.FanSensor obj, global::System.Collections.IEqualityComparer comp) {
    if ((null == this)) {
      return (null == obj);
    } else if ((null == obj)) {
      return false;
    } else {
      // Example: two instances that differ only in MaxLimit (80 vs 90) pass the unknown-field,
      // name, value and MinLimit checks and return false at the MaxLimit test.
      if (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<global::Google.Protobuf.UnknownFieldSet>(comp, this.UnknownFieldStore, obj.UnknownFieldStore)) {
        if (!global::System.String.Equals(SensorName, obj.SensorName)) {
          return false;
        } else {
          if (!(SensorValue == obj.SensorValue)) {
            return false;
          } else {
            if (!(MinLimit == obj.MinLimit)) {
              return false;
            } else {
              if (!(MaxLimit == obj.MaxLimit)) {
                return false;
              } else {
                if (!global::System.String.Equals(SensorUnit, obj.SensorUnit)) {
                  return false;
                } else {
                  if (!(SensorKind == obj.SensorKind)) {
                    return false;
                  } else {
                    return true;
                  }
                }
              }
            }
          }
        }
      } else {
        return false;
      }
    }
  }

  public bool Equals(object obj, global::System.Collections.IEqualityComparer comp) {
    {
      global::BraveBex.FanSensor _this = this;
      {
        // Null, or any object that is not a FanSensor, yields false without consulting the
        // comparer.
        global::BraveBex.FanSensor _that = obj as global::BraveBex.FanSensor;
        if ((null != _that)) {
          return _this.Equals(_that, comp);
        } else {
          return false;
        }
      }
    }
  }

  /// <summary>
  /// Creates a deep clone of this object.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCode]
  public global::BraveBex.FanSensor Clone() {
    // Only the unknown-field set is deep-cloned; the strings are shared, which is harmless because
    // strings are immutable, and the floats and enum are copied as values.
    return new global::BraveBex.FanSensor(pb::UnknownFieldSet.Clone(UnknownFieldStore), SensorName, SensorValue, MinLimit, MaxLimit, SensorUnit, SensorKind);
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  internal void InternalWriteTo(ref pb::WriteContext output) {
    // A field equal to the default instance's value is skipped, so it never reaches the wire and a
    // reader sees it as unset. Tag 10 is (1 << 3) | 2: field 1, length-delimited.
    if (!string.Equals(SensorName, global::Renvato.Protocol.DefaultFactories.FanSensorLazy.Value.SensorName)) {
      output.WriteRawTag(10);
      output.WriteString(SensorName);
    }
    if (SensorValue != global::Renvato.Protocol.DefaultFactories.FanSensorLazy.Value.SensorValue) {
      // 21 is (2 << 3) | 5: field 2, fixed32 wire type.
      output.WriteRawTag(21);
      output.WriteFloat(SensorValue);
    }
    if (MinLimit != global::Renvato.Protocol.DefaultFactories.FanSensorLazy.Value.MinLimit) {
      // 29 is (3 << 3) | 5, and 37 below is (4 << 3) | 5, both fixed32.
      output.WriteRawTag(29);
      output.WriteFloat(MinLimit);
    }
    if (MaxLimit != global::Renvato.Protocol.DefaultFactories.FanSensorLazy.Value.MaxLimit) {
      output.WriteRawTag(37);
      output.WriteFloat(MaxLimit);
    }
    if (!string.Equals(SensorUnit, global::Renvato.Protocol.DefaultFactories.FanSensorLazy.Value.SensorUnit)) {
      // 42 is (5 << 3) | 2: field 5, length-delimited.
      output.WriteRawTag(42);
      output.WriteString(SensorUnit);
    }
    if (SensorKind != global::Renvato.Protocol.DefaultFactories.FanSensorLazy.Value.SensorKind) {
      // 48 is (6 << 3) | 0: field 6, varint.
      output.WriteRawTag(48);
      output.WriteEnum(((int)SensorKind));
    }
    // Unknown fields go out last, after all known fields.
    if (!((null == this.UnknownFieldStore))) {
      UnknownFieldStore.WriteTo(ref output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  internal int CalculateSize() {
    // Tests the same conditions in the same order as InternalWriteTo; a field added to one method
    // but not the other makes enclosing length prefixes wrong. Each tag fits in one byte because
    // all field numbers are below 16.
    int size = 0;
    if (!string.Equals(SensorName, global::Renvato.Protocol.DefaultFactories.FanSensorLazy.Value.SensorName)) {
      // Example: Name "CPU" costs 1 tag byte + ComputeStringSize (1 length byte + 3 UTF-8 bytes) =
      // 5.
      size += 1 + pb::CodedOutputStream.ComputeStringSize(SensorName);
    }
    if (SensorValue != global::Renvato.Protocol.DefaultFactories.FanSensorLazy.Value.SensorValue) {
      // One tag byte plus four float bytes: 5 bytes whenever the value differs from the default.
      size += 1 + 4;
    }
    if (MinLimit != global::Renvato.Protocol.DefaultFactories.FanSensorLazy.Value.MinLimit) {
      size += 1 + 4;
    }
    if (MaxLimit != global::Renvato.Protocol.DefaultFactories.FanSensorLazy.Value.MaxLimit) {
      size += 1 + 4;
    }
    if (!string.Equals(SensorUnit, global::Renvato.Protocol.DefaultFactories.FanSensorLazy.Value.SensorUnit)) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(SensorUnit);
    }
    if (SensorKind != global::Renvato.Protocol.DefaultFactories.FanSensorLazy.Value.SensorKind) {
      // Enum values use int varint sizing, so under protobuf rules a negative SensorKind costs ten
      // bytes.
      size += 1 + pb::CodedOutputStream.ComputeEnumSize(((int)SensorKind));
    }
    if (!((null == this.UnknownFieldStore))) {
      size += UnknownFieldStore.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  internal void MergeFrom(global::BraveBex.FanSensor other) {
    // Copies each of other's fields only when it differs from the default, so merging never resets
    // a field here to its default value. Assignments go through the property setters.
    if (!string.Equals(other.SensorName, global::Renvato.Protocol.DefaultFactories.FanSensorLazy.Value.SensorName)) {
      Name = other.SensorName;
    }
    if (other.SensorValue != global::Renvato.Protocol.DefaultFactories.FanSensorLazy.Value.SensorValue) {
      Value = other.SensorValue;
    }
    if (other.MinLimit != global::Renvato.Protocol.DefaultFactories.FanSensorLazy.Value.MinLimit) {
      MinValue = other.MinLimit;
    }
    if (other.MaxLimit != global::Renvato.Protocol.DefaultFactories.FanSensorLazy.Value.MaxLimit) {
      MaxValue = other.MaxLimit;
    }
    if (!string.Equals(other.SensorUnit, global::Renvato.Protocol.DefaultFactories.FanSensorLazy.Value.SensorUnit)) {
      Unit = other.SensorUnit;
    }
    if (other.SensorKind != global::Renvato.Protocol.DefaultFactories.FanSensorLazy.Value.SensorKind) {
      Type = other.SensorKind;
    }
    // The library combines both unknown-field sets and the result replaces this instance's store.
    _UnknownFields = pb::UnknownFieldSet.MergeFrom(UnknownFieldStore, other.UnknownFieldStore);
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  internal void InternalMergeFrom(ref pb::ParseContext input) {
    uint num;
    // Reads until ReadTag returns 0, the end of this message's input. A repeated tag overwrites
    // the earlier value, so the last occurrence wins.
    while ((num = input.ReadTag()) != 0)
    switch(num) {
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
        // No range check: any integer on the wire becomes a SensorType.
        Type = (global::BraveBex.SensorType)input.ReadEnum();
        break;
      default:
        // Any other tag, including a known field number arriving with an unexpected wire type, is
        // stored with its payload in the unknown-field set and so survives a later write.
        _UnknownFields = pb::UnknownFieldSet.MergeFieldFrom(UnknownFieldStore, ref input);
        break;
    }
  }
  /// <summary>
  /// The library's ParseContext and WriteContext paths reach the message through these explicit
  /// IBufferMessage members, which only forward to the internal methods.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCode]
  void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext ctx) {
            this.InternalMergeFrom(ref ctx);
  }
  [global::System.Diagnostics.DebuggerNonUserCode]
  void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext ctx) {
            this.InternalWriteTo(ref ctx);
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  global::BraveBex.FanSensor pb::IDeepCloneable<global::BraveBex.FanSensor>.Clone() {
    return this.Clone();
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  void pb::IMessage<global::BraveBex.FanSensor>.MergeFrom(global::BraveBex.FanSensor other) {
            this.MergeFrom(other);
  }
  [global::System.Diagnostics.DebuggerNonUserCode]
  int pb::IMessage.CalculateSize() {
    return this.CalculateSize();
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  void pb::IMessage.MergeFrom(pb::CodedInputStream input) {
    // ReadRawMessage feeds the stream into the buffer path that ends in InternalMergeFrom, merging
    // into the current values rather than clearing them first.
    input.ReadRawMessage(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  void pb::IMessage.WriteTo(pb::CodedOutputStream output) {
    // WriteRawMessage writes the fields through InternalWriteTo with no outer length prefix.
    output.WriteRawMessage(this);
  }

  pbr::MessageDescriptor pb::IMessage.Descriptor {
    // The descriptor is picked by position 32 in the file's message-type list, so this depends on
    // the order of messages in that descriptor.
    get { return global::Renvato.Protocol.DefaultFactories.DescriptorHolder.Value.Value.MessageTypes[32]; }
  }


  /// <summary>
  /// Comparer-free equality: unknown fields are compared with F# ER equality and the name by
  /// ordinal String.Equals; all remaining fields are left to DefaultFactories.FanSensorEquals.
  /// </summary>
  public bool Equals(global::BraveBex.FanSensor obj) {
    if ((null == this)) {
      return (null == obj);
    } else if ((null == obj)) {
      return false;
    } else {
      if (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<global::Google.Protobuf.UnknownFieldSet>(this.UnknownFieldStore, obj.UnknownFieldStore)) {
        if (!global::System.String.Equals(SensorName, obj.SensorName)) {
          return false;
        } else {
          return global::Renvato.Protocol.DefaultFactories.FanSensorEquals(this, obj, null);
        }
      } else {
        return false;
      }
    }
  }

  public sealed override bool Equals(object obj) {
    {
      global::BraveBex.FanSensor _this = this;
      {
        // Null or a non-FanSensor argument yields false; otherwise this defers to the typed
        // overload above.
        global::BraveBex.FanSensor _that = obj as global::BraveBex.FanSensor;
        if ((null != _that)) {
          return _this.Equals(_that);
        } else {
          return false;
        }
      }
    }
  }
}

/// <summary>
/// Static companion holding the factory, default instance, parser and field-number accessors for
/// FanSensor.
/// </summary>
[global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Module)]
public static class FanSensorModule
{
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static global::BraveBex.FanSensor empty() {
    // Builds a fresh instance on every call, with no unknown-field set, empty strings, zero floats
    // and SensorType.Unknown.
    return new global::BraveBex.FanSensor(null, string.Empty, 0f, 0f, 0f, string.Empty, global::BraveBex.SensorType.Unknown);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
  internal static global::BraveBex.FanSensor DefaultValue {
    // Read from DefaultFactories.FanSensorDefault, a different member from the FanSensorLazy
    // instance that the write, size and merge paths compare against.
    get { return global::Renvato.Protocol.DefaultFactories.FanSensorDefault; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
  public static pb::MessageParser<global::BraveBex.FanSensor> Parser { get { return global::Renvato.Protocol.DefaultFactories.FanSensorParser.Value; } }

  /// <summary>Field number for the "name" field.</summary>
  [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
  public static int NameFieldNumber { get { return global::Renvato.Protocol.DefaultFactories.FanSensorNameFieldNumber; } }

  /// <summary>Field number for the "value" field.</summary>
  [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
  public static int ValueFieldNumber { get { return global::Renvato.Protocol.DefaultFactories.FanSensorValueFieldNumber; } }

  /// <summary>Field number for the "min_value" field.</summary>
  [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
  public static int MinValueFieldNumber { get { return global::Renvato.Protocol.DefaultFactories.FanSensorMinValueFieldNumber; } }

  /// <summary>Field number for the "max_value" field.</summary>
  [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
  public static int MaxValueFieldNumber { get { return global::Renvato.Protocol.DefaultFactories.FanSensorMaxValueFieldNumber; } }

  /// <summary>Field number for the "unit" field.</summary>
  [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
  public static int UnitFieldNumber { get { return global::Renvato.Protocol.DefaultFactories.FanSensorUnitFieldNumber; } }

  /// <summary>Field number for the "type" field.</summary>
  [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
  public static int TypeFieldNumber { get { return global::Renvato.Protocol.DefaultFactories.FanSensorTypeFieldNumber; } }
}

#endregion
}

#endregion Designer generated code
