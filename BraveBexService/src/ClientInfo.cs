using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using Google.Protobuf;

public sealed partial class ClientInfo : IMessage<ClientInfo>, IMessage, IEquatable<ClientInfo>, IDeepCloneable<ClientInfo>, IBufferMessage {
    private UnknownFieldSet _unknownFields;
    private int _field1;
    private string _field2 = string.Empty;
    private string _field3 = string.Empty;
    private string _field4 = string.Empty;
    private string _field5 = string.Empty;
    private string _field6 = string.Empty;

    private static readonly MessageParser<ClientInfo> _parser = new MessageParser<ClientInfo>(() => new ClientInfo());

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public ClientInfo() {
    }

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public ClientInfo(ClientInfo other) : this() {
        _field1 = other._field1;
        _field2 = other._field2;
        _field3 = other._field3;
        _field4 = other._field4;
        _field5 = other._field5;
        _field6 = other._field6;
        _unknownFields = UnknownFieldSet.Clone(other._unknownFields);
    }

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public ClientInfo Clone() {
        return new ClientInfo(this);
    }

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
        return Equals(other as ClientInfo);
    }

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public bool Equals(ClientInfo other) {
        if (ReferenceEquals(other, null)) return false;
        if (ReferenceEquals(other, this)) return true;
        if (Field1 != other.Field1) return false;
        if (Field2 != other.Field2) return false;
        if (Field3 != other.Field3) return false;
        if (Field4 != other.Field4) return false;
        if (Field5 != other.Field5) return false;
        if (Field6 != other.Field6) return false;
        return Equals(_unknownFields, other._unknownFields);
    }

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public override int GetHashCode() {
        int hash = 1;
        if (Field1 != 0) hash ^= Field1.GetHashCode();
        if (Field2.Length != 0) hash ^= Field2.GetHashCode();
        if (Field3.Length != 0) hash ^= Field3.GetHashCode();
        if (Field4.Length != 0) hash ^= Field4.GetHashCode();
        if (Field5.Length != 0) hash ^= Field5.GetHashCode();
        if (Field6.Length != 0) hash ^= Field6.GetHashCode();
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
        if (Field1 != 0) size += 1 + CodedOutputStream.ComputeInt32Size(Field1);
        if (Field2.Length != 0) size += 1 + CodedOutputStream.ComputeStringSize(Field2);
        if (Field3.Length != 0) size += 1 + CodedOutputStream.ComputeStringSize(Field3);
        if (Field4.Length != 0) size += 1 + CodedOutputStream.ComputeStringSize(Field4);
        if (Field5.Length != 0) size += 1 + CodedOutputStream.ComputeStringSize(Field5);
        if (Field6.Length != 0) size += 1 + CodedOutputStream.ComputeStringSize(Field6);
        if (_unknownFields != null) {
            size += _unknownFields.CalculateSize();
        }
        return size;
    }

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public void MergeFrom(ClientInfo other) {
        if (other == null) {
            return;
        }
        if (other.Field1 != 0) Field1 = other.Field1;
        if (other.Field2.Length != 0) Field2 = other.Field2;
        if (other.Field3.Length != 0) Field3 = other.Field3;
        if (other.Field4.Length != 0) Field4 = other.Field4;
        if (other.Field5.Length != 0) Field5 = other.Field5;
        if (other.Field6.Length != 0) Field6 = other.Field6;
        _unknownFields = UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public void MergeFrom(CodedInputStream input) {
        input.ReadRawMessage(this);
    }
}
