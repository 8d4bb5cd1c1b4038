/*
 * Holds one sensor reading (name, current value, min and max, unit and SensorType) as a mutable
 * F#-style record that also acts as a Google.Protobuf message. Each property reads and writes a
 * public backing field, so the constructor, Clone and the parse loop all fill the same storage.
 * The library's WriteRawMessage and ReadRawMessage lead into InternalWriteTo and
 * InternalMergeFrom, and CalculateSize has to predict exactly the bytes InternalWriteTo emits.
 * Writing and field merging both skip any value equal to the shared default instance in
 * DefaultFactories. TemperatureSensorModule supplies the parser, an empty builder and the field
 * numbers.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using Microsoft.FSharp.Core;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Control;
using Microsoft.FSharp.Linq;
using Microsoft.FSharp.Quotations;
using Microsoft.FSharp.Reflection;
using Google.Protobuf;
using pb = global::Google.Protobuf;

namespace BraveBex {
  #region Messages
  /// <summary>
  /// Equality is structural over all seven stored fields, retained unknown fields included, while
  /// hashing and part of the IEquatable comparison are handed to DefaultFactories helpers.
  /// </summary>
  [global::System.SerializableAttribute]
  [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.RecordType)]
  public sealed class TemperatureSensor : global::System.IEquatable<TemperatureSensor>, global::System.Collections.IStructuralEquatable,
      pb::IMessage, pb::IMessage<TemperatureSensor>,
      pb::IBufferMessage {

    /// <summary>
    /// Holds wire fields whose tags this type does not recognise, so a parse-then-write round trip
    /// re-emits them; it may be null, as empty() leaves it, and writing and sizing test for null
    /// before using it.
    /// </summary>
    [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public pb::UnknownFieldSet UnknownFieldData;
    /// <summary>
    /// The ...Data fields are the real storage, and the properties below only forward to them, so
    /// assigning either one changes the same value.
    /// </summary>
    [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public string NameData;
    [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public float ValueData;
    [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public float MinValueData;
    [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public float MaxValueData;
    [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public string UnitData;
    /// <summary>
    /// Typed as the enum but able to hold any int read from the wire, because InternalMergeFrom
    /// casts without checking for a named member.
    /// </summary>
    [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public global::BraveBex.SensorType TypeData;
    
    /// <summary>
    /// Assigns every argument unchanged with no null or range checks, so a null string or a
    /// MinValue above MaxValue is accepted; DynamicDependency keeps the fields and properties from
    /// being trimmed, since they are reached by reflection.
    /// </summary>
    [global::System.Diagnostics.CodeAnalysis.DynamicDependencyAttribute(global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(global::BraveBex.TemperatureSensor))]
    public TemperatureSensor(pb::UnknownFieldSet _UnknownFields, string name, float value, float minValue, float maxValue, string unit, global::BraveBex.SensorType type) {
      this.UnknownFieldData = _UnknownFields;
      this.NameData = name;
      this.ValueData = value;
      this.MinValueData = minValue;
      this.MaxValueData = maxValue;
      this.UnitData = unit;
      this.TypeData = type;
    }
    
    /// <summary>
    /// CompilationMapping ordinal 0 binds this property to the record's first field, and ordinals 1
    /// to 6 on the following properties follow constructor order.
    /// </summary>
    [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 0)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pb::UnknownFieldSet _UnknownFields {
      get { return this.UnknownFieldData; }
      set { this.UnknownFieldData = value; }
    }
    
    [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 1)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Name {
      get { return this.NameData; }
      set { this.NameData = value; }
    }
    [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 2)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float Value {
      get { return this.ValueData; }
      set { this.ValueData = value; }
    }
    [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 3)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float MinValue {
      get { return this.MinValueData; }
      set { this.MinValueData = value; }
    }
    [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 4)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float MaxValue {
      get { return this.MaxValueData; }
      set { this.MaxValueData = value; }
    }
    [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 5)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Unit {
      get { return this.UnitData; }
      set { this.UnitData = value; }
    }
    [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 6)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BraveBex.SensorType Type {
      get { return this.TypeData; }
      set { this.TypeData = value; }
    }
    
    /// <summary>
    /// Formats the whole record through F# printf, using a format string fetched from
    /// ResourceDecoder on each call.
    /// </summary>
    public override string ToString() {
      return global::Microsoft.FSharp.Core.ExtraTopLevelOperators.PrintFormatToString(new PrintfFormat<FSharpFunc<TemperatureSensor,string>, global::Microsoft.FSharp.Core.Unit, string, string, TemperatureSensor>(global::ResourceDecoder.LookupString(-1293266506))).Invoke(this);
    }
    
    /// <summary>
    /// Delegates to DefaultFactories.TemperatureSensorHash with the given comparer; if the set of
    /// fields Equals compares changes, that helper has to change with it so equal sensors keep
    /// equal hashes.
    /// </summary>
    public int GetHashCode(global::System.Collections.IEqualityComparer comp) {
      if (null != this) {
        return global::Renvato.Protocol.DefaultFactories.TemperatureSensorHash(comp, this, null);
      } else {
        return 0;
      }
    }
    
    /// <summary>
    /// Passes F#'s generic equality comparer, so the default hash follows the same structural rules
    /// as the comparer-based overload.
    /// </summary>
    public sealed override int GetHashCode() {
      return this.GetHashCode(LanguagePrimitives.GenericEqualityComparer);
    }
    
    /// <summary>
    /// Compares the fields in declaration order and returns false at the first mismatch. Floats use
    /// ==, so a NaN Value never equals itself and 0.0 equals -0.0; strings use ordinal
    /// String.Equals, where two nulls count as equal. Example: two sensors that differ only in Unit
    /// pass the first five checks and fail on Unit.
    /// </summary>
    public bool Equals(TemperatureSensor obj, global::System.Collections.IEqualityComparer comp) {
      if (null != this) {
        if (null != obj) {
          TemperatureSensor objTyped = obj;
          if (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, _UnknownFields, objTyped._UnknownFields)) {
            if (global::System.String.Equals(Name, objTyped.Name)) {
              if (Value == objTyped.Value) {
                if (MinValue == objTyped.MinValue) {
                  if (MaxValue == objTyped.MaxValue) {
                    if (global::System.String.Equals(Unit, objTyped.Unit)) {
                      if (Type == objTyped.Type) {
                        return true;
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
      } else {
        if (null == obj) {
          return true;
        } else {
          return false;
        }
      }
    }
    
    /// <summary>
    /// Anything that is not a TemperatureSensor, null included, is reported unequal before any
    /// field is compared.
    /// </summary>
    public bool Equals(object obj, global::System.Collections.IEqualityComparer comp) {
      TemperatureSensor that = this;
      if (obj is TemperatureSensor) {
        return that.Equals((TemperatureSensor)obj, comp);
      } else {
        return false;
      }
    }
    
    /// <summary>
    /// Copies the unknown-field set through UnknownFieldSet.Clone so later merges into the clone
    /// leave the source's set alone; strings and floats are immutable, so sharing them is enough.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TemperatureSensor Clone() {
      return new TemperatureSensor(global::Google.Protobuf.UnknownFieldSet.Clone(_UnknownFields), Name, Value, MinValue, MaxValue, Unit, Type);
    }
    
    /// <summary>
    /// Writes fields in field-number order and omits each one equal to the default instance's
    /// value, so a message holding only defaults serialises to just its unknown fields. Each raw
    /// tag is the field number shifted left three bits plus the wire type: 10 is field 1
    /// length-delimited, 21, 29 and 37 are fields 2 to 4 as fixed32 floats, 42 is field 5
    /// length-delimited and 48 is field 6 as a varint.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    internal void InternalWriteTo(ref pb::WriteContext output) {
      if (!string.Equals(Name, global::Renvato.Protocol.DefaultFactories.TemperatureSensorLazy.Value.Name)) {
        output.WriteRawTag(10);
        output.WriteString(Name);
      }
      // With float != a NaN Value differs from everything, the default included, so it is always
      // written.
      if (Value != global::Renvato.Protocol.DefaultFactories.TemperatureSensorLazy.Value.Value) {
        output.WriteRawTag(21);
        output.WriteFloat(Value);
      }
      if (MinValue != global::Renvato.Protocol.DefaultFactories.TemperatureSensorLazy.Value.MinValue) {
        output.WriteRawTag(29);
        output.WriteFloat(MinValue);
      }
      if (MaxValue != global::Renvato.Protocol.DefaultFactories.TemperatureSensorLazy.Value.MaxValue) {
        output.WriteRawTag(37);
        output.WriteFloat(MaxValue);
      }
      if (!string.Equals(Unit, global::Renvato.Protocol.DefaultFactories.TemperatureSensorLazy.Value.Unit)) {
        output.WriteRawTag(42);
        output.WriteString(Unit);
      }
      if (Type != global::Renvato.Protocol.DefaultFactories.TemperatureSensorLazy.Value.Type) {
        output.WriteRawTag(48);
        output.WriteEnum((int) Type);
      }
      // Unknown fields go after the known ones and repeat the bytes that were read from the wire.
      if (!((object)_UnknownFields is null)) {
        _UnknownFields.WriteTo(ref output);
      }
    }
    
    /// <summary>
    /// Must mirror InternalWriteTo condition for condition, because callers such as ToByteArray
    /// allocate from this result before writing. Each present field costs one tag byte plus its
    /// payload: 4 for a float, a length prefix plus UTF-8 bytes for a string, a varint for the
    /// enum. Example: Name "cpu" and Value 42.5, with every other field equal to the default, give
    /// (1+1+3)+(1+4) = 10 bytes.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    internal int CalculateSize() {
      var size = 0;
      if (!string.Equals(Name, global::Renvato.Protocol.DefaultFactories.TemperatureSensorLazy.Value.Name)) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Name);
      }
      if (Value != global::Renvato.Protocol.DefaultFactories.TemperatureSensorLazy.Value.Value) {
        size += 1 + 4;
      }
      if (MinValue != global::Renvato.Protocol.DefaultFactories.TemperatureSensorLazy.Value.MinValue) {
        size += 1 + 4;
      }
      if (MaxValue != global::Renvato.Protocol.DefaultFactories.TemperatureSensorLazy.Value.MaxValue) {
        size += 1 + 4;
      }
      if (!string.Equals(Unit, global::Renvato.Protocol.DefaultFactories.TemperatureSensorLazy.Value.Unit)) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Unit);
      }
      if (Type != global::Renvato.Protocol.DefaultFactories.TemperatureSensorLazy.Value.Type) {
        // ComputeEnumSize grows with the int value, and a negative value takes ten bytes because
        // protobuf sign-extends it.
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Type);
      }
      if (!((object)_UnknownFields is null)) {
        size += _UnknownFields.CalculateSize();
      }
      return size;
    }
    
    /// <summary>
    /// Copies only those fields of other that differ from the default, so a merge can never reset a
    /// field here back to its default value. A null other throws on its first property read.
    /// Unknown fields from both sides are combined rather than replaced.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    internal void MergeFrom(TemperatureSensor other) {
      if (!string.Equals(other.Name, global::Renvato.Protocol.DefaultFactories.TemperatureSensorLazy.Value.Name)) {
        Name = other.Name;
      }
      if (other.Value != global::Renvato.Protocol.DefaultFactories.TemperatureSensorLazy.Value.Value) {
        Value = other.Value;
      }
      if (other.MinValue != global::Renvato.Protocol.DefaultFactories.TemperatureSensorLazy.Value.MinValue) {
        MinValue = other.MinValue;
      }
      if (other.MaxValue != global::Renvato.Protocol.DefaultFactories.TemperatureSensorLazy.Value.MaxValue) {
        MaxValue = other.MaxValue;
      }
      if (!string.Equals(other.Unit, global::Renvato.Protocol.DefaultFactories.TemperatureSensorLazy.Value.Unit)) {
        Unit = other.Unit;
      }
      if (other.Type != global::Renvato.Protocol.DefaultFactories.TemperatureSensorLazy.Value.Type) {
        Type = other.Type;
      }
      _UnknownFields = global::Google.Protobuf.UnknownFieldSet.MergeFrom(_UnknownFields, other._UnknownFields);
    }
    
    /// <summary>
    /// Reads tags until ReadTag returns 0 at the end of the current input, so a field number that
    /// appears twice leaves its last value. Only an exact tag is decoded: field 1 arriving with
    /// another wire type, for instance tag 13, falls to the default branch and is kept as unknown
    /// data.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    internal void InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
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
            // The cast accepts any integer, so a value outside SensorType's named members survives
            // parsing and is written back unchanged.
            Type = (global::BraveBex.SensorType) input.ReadEnum();
            break;
          }
          default: {
            // MergeFieldFrom consumes the whole unrecognised field and returns the set, creating
            // one when the current set is null, which is why its result is assigned back.
            _UnknownFields = pb::UnknownFieldSet.MergeFieldFrom(_UnknownFields, ref input);
            break;
          }
        }
      }
    }
    
    /// <summary>
    /// The explicit interface members below are the library's entry points and only forward to the
    /// internal methods above, so behaviour changes belong in those methods.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext ctx) {
      this.InternalMergeFrom(ref ctx);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext ctx) {
      this.InternalWriteTo(ref ctx);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    TemperatureSensor pb::IDeepCloneable<TemperatureSensor>.Clone() {
      return this.Clone();
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IMessage<TemperatureSensor>.MergeFrom(TemperatureSensor other) {
      this.MergeFrom(other);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    int pb::IMessage.CalculateSize() {
      return this.CalculateSize();
    }
    
    /// <summary>
    /// ReadRawMessage routes back into IBufferMessage.InternalMergeFrom, so stream parsing and
    /// buffer parsing share one loop.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IMessage.MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }
    
    /// <summary>
    /// WriteRawMessage likewise ends in IBufferMessage.InternalWriteTo, so there is a single write
    /// path.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IMessage.WriteTo(pb::CodedOutputStream output) {
      output.WriteRawMessage(this);
    }
    
    /// <summary>
    /// Finds the descriptor by its position in the shared file descriptor's MessageTypes list, so
    /// the index has to follow any reordering of messages there.
    /// </summary>
    pb::Reflection.MessageDescriptor pb::IMessage.Descriptor {
      get { return global::Renvato.Protocol.DefaultFactories.DescriptorHolder.Value.Value.MessageTypes[28]; }
    }
    /// <summary>
    /// Equals(object) and IEquatable callers land here: unknown fields are compared with F#'s ER
    /// equality and Name locally, and the remaining fields go to
    /// DefaultFactories.TemperatureSensorEquals.
    /// </summary>
    public bool Equals(TemperatureSensor obj) {
      if (null != this) {
        if (null != obj) {
          if (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(_UnknownFields, obj._UnknownFields)) {
            if (global::System.String.Equals(Name, obj.Name)) {
              return global::Renvato.Protocol.DefaultFactories.TemperatureSensorEquals(this, obj, null);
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
        if (null == obj) {
          return true;
        } else {
          return false;
        }
      }
    }
    
    /// <summary>
    /// The as cast turns a foreign type or null into null, which the typed overload reports as
    /// unequal.
    /// </summary>
    public sealed override bool Equals(object obj) {
      return this.Equals(obj as TemperatureSensor);
    }
  }

  /// <summary>
  /// empty() builds a fresh instance on each call, while DefaultValue and Parser come from shared
  /// DefaultFactories state.
  /// </summary>
  [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Module)]
  public static class TemperatureSensorModule {
    /// <summary>
    /// Starts with null unknown fields, empty strings, zero readings and SensorType.Unknown; each
    /// call returns a new mutable instance, so a caller may change it without affecting any other.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static TemperatureSensor empty() {
      return new TemperatureSensor(null, string.Empty, 0F, 0F, 0F, string.Empty, global::BraveBex.SensorType.Unknown);
    }
    [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    internal static TemperatureSensor DefaultValue { get { return global::Renvato.Protocol.DefaultFactories.TemperatureSensorDefaultValue; } }
    [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<TemperatureSensor> Parser { get { return global::Renvato.Protocol.DefaultFactories.TemperatureSensorParser.Value; } }
    
    /// <summary>Field number for the "name" field.</summary>
    [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    public static int NameFieldNumber { get { return global::Renvato.Protocol.DefaultFactories.TemperatureSensorNameFieldNumber; } }
    /// <summary>Field number for the "value" field.</summary>
    [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    public static int ValueFieldNumber { get { return global::Renvato.Protocol.DefaultFactories.TemperatureSensorValueFieldNumber; } }
    /// <summary>Field number for the "min_value" field.</summary>
    [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    public static int MinValueFieldNumber { get { return global::Renvato.Protocol.DefaultFactories.TemperatureSensorMinValueFieldNumber; } }
    /// <summary>Field number for the "max_value" field.</summary>
    [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    public static int MaxValueFieldNumber { get { return global::Renvato.Protocol.DefaultFactories.TemperatureSensorMaxValueFieldNumber; } }
    /// <summary>Field number for the "unit" field.</summary>
    [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    public static int UnitFieldNumber { get { return global::Renvato.Protocol.DefaultFactories.TemperatureSensorUnitFieldNumber; } }
    /// <summary>Field number for the "type" field.</summary>
    [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    public static int TypeFieldNumber { get { return global::Renvato.Protocol.DefaultFactories.TemperatureSensorTypeFieldNumber; } }
  }
  #endregion
}
