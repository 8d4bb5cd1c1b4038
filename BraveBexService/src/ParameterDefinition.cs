using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using Google.Protobuf;
using Google.Protobuf.Collections;

public sealed partial class ParameterDefinition :
    IMessage<ParameterDefinition>,
    IMessage,
#nullable disable
    IEquatable<ParameterDefinition>,
    IDeepCloneable<ParameterDefinition>,
    IBufferMessage
{
    private UnknownFieldSet unknownFields;
    private string name = string.Empty;
    private static readonly MessageParser<ParameterDefinition> parser = new MessageParser<ParameterDefinition>(() => new ParameterDefinition());
    private float value;
    private float minValue;
    private float maxValue;
    private string unit = string.Empty;
    private MeasurementKind type;

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public ParameterDefinition() { }

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public ParameterDefinition(ParameterDefinition other)
        : this()
    {
        name = other.name;
        value = other.value;
        minValue = other.minValue;
        maxValue = other.maxValue;
        unit = other.unit;
        type = other.type;
        unknownFields = UnknownFieldSet.Clone(other.unknownFields);
    }

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public ParameterDefinition Clone()
    {
        return new ParameterDefinition(this);
    }

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public string Name
    {
        get { return name; }
        set { name = ProtoPreconditions.CheckNotNull(value, LookupTables2.GetString(1103098555)); }
    }

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public float Value
    {
        get { return this.value; }
        set { this.value = value; }
    }

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public float MinValue
    {
        get { return minValue; }
        set { minValue = value; }
    }

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public float MaxValue
    {
        get { return maxValue; }
        set { maxValue = value; }
    }

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public string Unit
    {
        get { return unit; }
        set { unit = ProtoPreconditions.CheckNotNull(value, LookupTables2.GetString(1103098555)); }
    }

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public MeasurementKind Type
    {
        get { return type; }
        set { type = value; }
    }

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public override bool Equals(object other)
    {
        return Equals(other as ParameterDefinition);
    }

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public bool Equals(ParameterDefinition other)
    {
        if (other == null)
        {
            return false;
        }

        if (other == this)
        {
            return true;
        }

        if (Name != other.Name)
        {
            return false;
        }

        if (!ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(Value, other.Value))
        {
            return false;
        }

        if (!ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(MinValue, other.MinValue))
        {
            return false;
        }

        if (!ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(MaxValue, other.MaxValue))
        {
            return false;
        }

        if (Unit != other.Unit)
        {
            return false;
        }

        if (Type != other.Type)
        {
            return false;
        }

        return object.Equals(unknownFields, other.unknownFields);
    }

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public override int GetHashCode()
    {
        int num = 1;
        if (Name.Length != 0)
        {
            num ^= Name.GetHashCode();
        }

        if (Value != 0f)
        {
            num ^= ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(Value);
        }

        if (MinValue != 0f)
        {
            num ^= ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(MinValue);
        }

        if (MaxValue != 0f)
        {
            num ^= ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(MaxValue);
        }

        if (Unit.Length != 0)
        {
            num ^= Unit.GetHashCode();
        }

        if (Type != 0)
        {
            num ^= Type.GetHashCode();
        }

        if (unknownFields != null)
        {
            num ^= unknownFields.GetHashCode();
        }

        return num;
    }

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public override string ToString()
    {
        return JsonFormatter.ToDiagnosticString(this);
    }

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public void WriteTo(CodedOutputStream output)
    {
        output.WriteRawMessage(this);
    }

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public int CalculateSize()
    {
        int num = 0;
        if (Name.Length != 0)
        {
            num += 1 + CodedOutputStream.ComputeStringSize(Name);
        }

        if (Value != 0f)
        {
            num += 5;
        }

        if (MinValue != 0f)
        {
            num += 5;
        }

        if (MaxValue != 0f)
        {
            num += 5;
        }

        if (Unit.Length != 0)
        {
            num += 1 + CodedOutputStream.ComputeStringSize(Unit);
        }

        if (Type != 0)
        {
            num += 1 + CodedOutputStream.ComputeEnumSize((int)Type);
        }

        if (unknownFields != null)
        {
            num += unknownFields.CalculateSize();
        }

        return num;
    }

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public void MergeFrom(ParameterDefinition other)
    {
        if (other == null)
        {
            return;
        }

        if (other.Name.Length != 0)
        {
            Name = other.Name;
        }

        if (other.Value != 0f)
        {
            Value = other.Value;
        }

        if (other.MinValue != 0f)
        {
            MinValue = other.MinValue;
        }

        if (other.MaxValue != 0f)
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

        unknownFields = UnknownFieldSet.MergeFrom(unknownFields, other.unknownFields);
    }

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public void MergeFrom(CodedInputStream input)
    {
        input.ReadRawMessage(this);
    }
}
