using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using Google.Protobuf;

public sealed partial class FlagsMessage : IMessage<FlagsMessage>, IMessage, IEquatable<FlagsMessage>, IDeepCloneable<FlagsMessage>, IBufferMessage
{
    private UnknownFieldSet _unknownFields;
    private bool flag1_;
    private bool flag2_;
    private bool flag3_;
    private bool flag4_;
    private bool flag5_;

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public FlagsMessage()
    {
    }

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public FlagsMessage(FlagsMessage other) : this()
    {
        flag1_ = other.flag1_;
        flag2_ = other.flag2_;
        flag3_ = other.flag3_;
        flag4_ = other.flag4_;
        flag5_ = other.flag5_;
        _unknownFields = UnknownFieldSet.Clone(other._unknownFields);
    }

    private static readonly MessageParser<FlagsMessage> _parser = new MessageParser<FlagsMessage>(() => new FlagsMessage());

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public FlagsMessage Clone()
    {
        return new FlagsMessage(this);
    }

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public override bool Equals(object other)
    {
        return Equals(other as FlagsMessage);
    }

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public bool Equals(FlagsMessage other)
    {
        if (ReferenceEquals(other, null))
        {
            return false;
        }
        if (ReferenceEquals(other, this))
        {
            return true;
        }
        if (Flag1 != other.Flag1) return false;
        if (Flag2 != other.Flag2) return false;
        if (Flag3 != other.Flag3) return false;
        if (Flag4 != other.Flag4) return false;
        if (Flag5 != other.Flag5) return false;
        return Equals(_unknownFields, other._unknownFields);
    }

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public override int GetHashCode()
    {
        int hash = 1;
        if (Flag1) hash ^= Flag1.GetHashCode();
        if (Flag2) hash ^= Flag2.GetHashCode();
        if (Flag3) hash ^= Flag3.GetHashCode();
        if (Flag4) hash ^= Flag4.GetHashCode();
        if (Flag5) hash ^= Flag5.GetHashCode();
        if (_unknownFields != null)
        {
            hash ^= _unknownFields.GetHashCode();
        }
        return hash;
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
        int size = 0;
        if (Flag1) size += 2;
        if (Flag2) size += 2;
        if (Flag3) size += 2;
        if (Flag4) size += 2;
        if (Flag5) size += 2;
        if (_unknownFields != null)
        {
            size += _unknownFields.CalculateSize();
        }
        return size;
    }

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public void MergeFrom(FlagsMessage other)
    {
        if (other == null)
        {
            return;
        }
        if (other.Flag1) Flag1 = other.Flag1;
        if (other.Flag2) Flag2 = other.Flag2;
        if (other.Flag3) Flag3 = other.Flag3;
        if (other.Flag4) Flag4 = other.Flag4;
        if (other.Flag5) Flag5 = other.Flag5;
        _unknownFields = UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public void MergeFrom(CodedInputStream input)
    {
        input.ReadRawMessage(this);
    }
}
