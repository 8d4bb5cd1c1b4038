/*
 * Protocol Buffers message holding one sensor reading, in the form protoc generates: a name
 * string, three floats, a unit string and a MeasurementKind enum, plus any unknown fields kept
 * from parsing. Proto3 defaults govern every method: a field holding its default (empty string, 0F
 * or enum zero) adds nothing to the size or the hash and is never copied by
 * MergeFrom(SensorReading2). Floats are compared bit by bit, string setters reject null, and
 * serialization runs through the buffer-based WriteRawMessage and ReadRawMessage path.
 */
using System;
using Google.Protobuf;
using Google.Protobuf.Collections;
using Google.Protobuf.Reflection;
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;

public sealed partial class SensorReading2 : IMessage<SensorReading2>, IBufferMessage
{
    private static readonly MessageParser<SensorReading2> _parser = new MessageParser<SensorReading2>(() => new SensorReading2());
    /// <summary>
    /// Declared non-nullable but starts null, as null! allows, and every use below copes with null.
    /// </summary>
    private UnknownFieldSet _unknownFields = null!;
    /// <summary>
    /// Strings start empty rather than null, which the Length checks below rely on.
    /// </summary>
    private string name_ = "";
    private float value_;
    private float minValue_;
    private float maxValue_;
    private string unit_ = "";
    private MeasurementKind type_;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public SensorReading2()
    {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public SensorReading2(SensorReading2 other) : this()
    {
        name_ = other.name_;
        value_ = other.value_;
        minValue_ = other.minValue_;
        maxValue_ = other.maxValue_;
        unit_ = other.unit_;
        type_ = other.type_;
        // Copies the unknown-field set so the clone does not share it.
        _unknownFields = UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public SensorReading2 Clone()
    {
        return new SensorReading2(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string Name
    {
        get { return name_; }
        set
        {
            // CheckNotNull throws ArgumentNullException on null, so name_ is never null; an empty
            // string is accepted and counts as unset.
            name_ = ProtoPreconditions.CheckNotNull(value, "value");
        }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public float Value
    {
        get { return value_; }
        set
        {
            value_ = value;
        }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public float MinValue
    {
        get { return minValue_; }
        set
        {
            minValue_ = value;
        }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public float MaxValue
    {
        get { return maxValue_; }
        set
        {
            maxValue_ = value;
        }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string Unit
    {
        get { return unit_; }
        set
        {
            unit_ = ProtoPreconditions.CheckNotNull(value, "value");
        }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public MeasurementKind Type
    {
        get { return type_; }
        set
        {
            type_ = value;
        }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object? other)
    {
        return Equals(other as SensorReading2);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(SensorReading2? other)
    {
        if (ReferenceEquals(other, null))
        {
            return false;
        }
        if (ReferenceEquals(other, this))
        {
            return true;
        }
        if (Name != other.Name) return false;
        // Compares raw bits, unlike ==: NaN equals a NaN with the same bits, while 0F and -0F are
        // unequal.
        if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(Value, other.Value)) return false;
        if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(MinValue, other.MinValue)) return false;
        if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(MaxValue, other.MaxValue)) return false;
        if (Unit != other.Unit) return false;
        if (Type != other.Type) return false;
        return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode()
    {
        int hash = 1;
        if (Name.Length != 0) hash ^= Name.GetHashCode();
        // Default values are left out of the hash. Since -0F == 0F, a negative zero is skipped
        // here too, although Equals tells it apart from 0F.
        if (Value != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(Value);
        if (MinValue != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(MinValue);
        if (MaxValue != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(MaxValue);
        if (Unit.Length != 0) hash ^= Unit.GetHashCode();
        // Type != 0 tests against the enum's zero value, its default.
        if (Type != 0) hash ^= Type.GetHashCode();
        if (_unknownFields != null)
        {
            hash ^= _unknownFields.GetHashCode();
        }
        return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString()
    {
        return JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output)
    {
        output.WriteRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize()
    {
        int size = 0;
        if (Name.Length != 0)
        {
            // One tag byte, then ComputeStringSize adds the length prefix and the UTF-8 bytes, so
            // "abc" costs 1 + 1 + 3 = 5 bytes.
            size += 1 + pb::CodedOutputStream.ComputeStringSize(Name);
        }
        // -0F compares equal to 0F, so a negative zero is sized as absent.
        if (Value != 0F)
        {
            // Floats are fixed 32-bit on the wire: a tag byte plus four, 5 bytes whatever the
            // value.
            size += 1 + 4;
        }
        if (MinValue != 0F)
        {
            size += 1 + 4;
        }
        if (MaxValue != 0F)
        {
            size += 1 + 4;
        }
        if (Unit.Length != 0)
        {
            size += 1 + pb::CodedOutputStream.ComputeStringSize(Unit);
        }
        if (Type != 0)
        {
            // Enums are varint-encoded, so a value of 1 costs 1 + 1 = 2 bytes, while a negative
            // value takes 10 bytes after the tag.
            size += 1 + pb::CodedOutputStream.ComputeEnumSize((int)Type);
        }
        if (_unknownFields != null)
        {
            size += _unknownFields.CalculateSize();
        }
        return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(SensorReading2 other)
    {
        if (other == null)
        {
            return;
        }
        // Only non-default fields of other are copied, so a merge can never reset a field here to
        // empty or zero.
        if (other.Name.Length != 0)
        {
            Name = other.Name;
        }
        if (other.Value != 0F)
        {
            Value = other.Value;
        }
        if (other.MinValue != 0F)
        {
            MinValue = other.MinValue;
        }
        if (other.MaxValue != 0F)
        {
            MaxValue = other.MaxValue;
        }
        if (other.Unit.Length != 0)
        {
            Unit = other.Unit;
        }
        if (other.Type != 0)
        {
            Type = other.Type;
        }
        // Unknown fields from other are added to this message's set, which is created if null.
        _unknownFields = UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input)
    {
        // Reads into this existing instance, so the input merges with what is already here rather
        // than starting fresh.
        input.ReadRawMessage(this);
    }
}
