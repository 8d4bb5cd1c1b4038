using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using Google.Protobuf;
using Google.Protobuf.Collections;

public sealed partial class MetricDefinition : IMessage<MetricDefinition>, IMessage, IEquatable<MetricDefinition>, IDeepCloneable<MetricDefinition>, IBufferMessage {
    private UnknownFieldSet _unknownFields;
    private float _value;
    private float _minValue;
    private float _maxValue;
    private MeasurementKind _type;
    private string _name = string.Empty;
    private string _unit = string.Empty;

    private static readonly MessageParser<MetricDefinition> _parser = new MessageParser<MetricDefinition>(() => new MetricDefinition());

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public MetricDefinition() {
    }

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public MetricDefinition(MetricDefinition other) : this() {
        _name = other._name;
        _value = other._value;
        _minValue = other._minValue;
        _maxValue = other._maxValue;
        _unit = other._unit;
        _type = other._type;
        _unknownFields = UnknownFieldSet.Clone(other._unknownFields);
    }

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public MetricDefinition Clone() {
        return new MetricDefinition(this);
    }

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public string Name {
        get { return _name; }
        set { _name = ProtoPreconditions.CheckNotNull(value, LookupTables2.GetString(1103098555)); }
    }

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public float Value {
        get { return _value; }
        set { _value = value; }
    }

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public float MinValue {
        get { return _minValue; }
        set { _minValue = value; }
    }

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public float MaxValue {
        get { return _maxValue; }
        set { _maxValue = value; }
    }

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public string Unit {
        get { return _unit; }
        set { _unit = ProtoPreconditions.CheckNotNull(value, LookupTables2.GetString(1103098555)); }
    }

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public MeasurementKind Type {
        get { return _type; }
        set { _type = value; }
    }

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
        return Equals(other as MetricDefinition);
    }

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public bool Equals(MetricDefinition other) {
        if (ReferenceEquals(other, null)) return false;
        if (ReferenceEquals(other, this)) return true;
        if (Name != other.Name) return false;
        if (!ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(Value, other.Value)) return false;
        if (!ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(MinValue, other.MinValue)) return false;
        if (!ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(MaxValue, other.MaxValue)) return false;
        if (Unit != other.Unit) return false;
        if (Type != other.Type) return false;
        return Equals(_unknownFields, other._unknownFields);
    }

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public override int GetHashCode() {
        int hash = 1;
        if (Name.Length != 0) hash ^= Name.GetHashCode();
        if (Value != 0f) hash ^= ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(Value);
        if (MinValue != 0f) hash ^= ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(MinValue);
        if (MaxValue != 0f) hash ^= ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(MaxValue);
        if (Unit.Length != 0) hash ^= Unit.GetHashCode();
        if (Type != default(MeasurementKind)) hash ^= Type.GetHashCode();
        if (_unknownFields != null) {
            hash ^= _unknownFields.GetHashCode();
        }
        return hash;
    }

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public override string ToString() {
        return JsonFormatter.ToDiagnosticString(this);
    }

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public void WriteTo(CodedOutputStream output) {
        output.WriteRawMessage(this);
    }

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public int CalculateSize() {
        int size = 0;
        if (Name.Length != 0) size += 1 + CodedOutputStream.ComputeStringSize(Name);
        if (Value != 0f) size += 1 + 4;
        if (MinValue != 0f) size += 1 + 4;
        if (MaxValue != 0f) size += 1 + 4;
        if (Unit.Length != 0) size += 1 + CodedOutputStream.ComputeStringSize(Unit);
        if (Type != default(MeasurementKind)) size += 1 + CodedOutputStream.ComputeEnumSize((int)Type);
        if (_unknownFields != null) {
            size += _unknownFields.CalculateSize();
        }
        return size;
    }

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public void MergeFrom(MetricDefinition other) {
        if (other == null) {
            return;
        }
        if (other.Name.Length != 0) Name = other.Name;
        if (other.Value != 0f) Value = other.Value;
        if (other.MinValue != 0f) MinValue = other.MinValue;
        if (other.MaxValue != 0f) MaxValue = other.MaxValue;
        if (other.Unit.Length != 0) Unit = other.Unit;
        if (other.Type != default(MeasurementKind)) Type = other.Type;
        _unknownFields = UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public void MergeFrom(CodedInputStream input) {
        input.ReadRawMessage(this);
    }
}
