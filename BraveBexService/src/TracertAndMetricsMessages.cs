using Google.Protobuf;
using Google.Protobuf.Collections;
using System;
using System.CodeDom.Compiler;
using System.Diagnostics;

public sealed partial class TaggedEnumMessage : IMessage<TaggedEnumMessage>, IMessage, IEquatable<TaggedEnumMessage>, IDeepCloneable<TaggedEnumMessage>, IBufferMessage
{
    private UnknownFieldSet _unknownFields;
    private MessagePayload kind_;
    private string tag_ = string.Empty;

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public TaggedEnumMessage()
    {
    }

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public TaggedEnumMessage(TaggedEnumMessage other) : this()
    {
        tag_ = other.tag_;
        kind_ = other.kind_;
        _unknownFields = UnknownFieldSet.Clone(other._unknownFields);
    }

    private static readonly MessageParser<TaggedEnumMessage> _parser = new MessageParser<TaggedEnumMessage>(() => new TaggedEnumMessage());

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public TaggedEnumMessage Clone()
    {
        return new TaggedEnumMessage(this);
    }

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public override bool Equals(object other)
    {
        return Equals(other as TaggedEnumMessage);
    }

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public bool Equals(TaggedEnumMessage other)
    {
        if (ReferenceEquals(other, null))
        {
            return false;
        }
        if (ReferenceEquals(other, this))
        {
            return true;
        }
        if (Message != other.Message) return false;
        if (Category != other.Category) return false;
        return Equals(_unknownFields, other._unknownFields);
    }

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public override int GetHashCode()
    {
        int hash = 1;
        if (Message.Length != 0) hash ^= Message.GetHashCode();
        if (Category != 0) hash ^= Category.GetHashCode();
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
        if (Message.Length != 0)
        {
            size += 1 + CodedOutputStream.ComputeStringSize(Message);
        }
        if (Category != 0)
        {
            size += 1 + CodedOutputStream.ComputeEnumSize((int)Category);
        }
        if (_unknownFields != null)
        {
            size += _unknownFields.CalculateSize();
        }
        return size;
    }

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public void MergeFrom(TaggedEnumMessage other)
    {
        if (other == null)
        {
            return;
        }
        if (other.Message.Length != 0)
        {
            Message = other.Message;
        }
        if (other.Category != 0)
        {
            Category = other.Category;
        }
        _unknownFields = UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public void MergeFrom(CodedInputStream input)
    {
        input.ReadRawMessage(this);
    }
}

public sealed partial class BatchMessage2 : IMessage<BatchMessage2>, IMessage, IEquatable<BatchMessage2>, IDeepCloneable<BatchMessage2>, IBufferMessage
{
    private UnknownFieldSet _unknownFields;
    private int id_;
    private int level_;
    private string name_ = string.Empty;
    private string description_ = string.Empty;
    private string category_ = string.Empty;
    private readonly RepeatedField<SensorSettings> settings_ = new RepeatedField<SensorSettings>();

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public BatchMessage2()
    {
    }

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public BatchMessage2(BatchMessage2 other) : this()
    {
        id_ = other.id_;
        name_ = other.name_;
        description_ = other.description_;
        category_ = other.category_;
        level_ = other.level_;
        settings_ = other.settings_.Clone();
        _unknownFields = UnknownFieldSet.Clone(other._unknownFields);
    }

    private static readonly MessageParser<BatchMessage2> _parser = new MessageParser<BatchMessage2>(() => new BatchMessage2());
    private static readonly FieldCodec<SensorSettings> _repeated_settings_codec = FieldCodec.ForMessage(50, SensorSettings.Parser);

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public BatchMessage2 Clone()
    {
        return new BatchMessage2(this);
    }

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public override bool Equals(object other)
    {
        return Equals(other as BatchMessage2);
    }

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public bool Equals(BatchMessage2 other)
    {
        if (ReferenceEquals(other, null))
        {
            return false;
        }
        if (ReferenceEquals(other, this))
        {
            return true;
        }
        if (ind != other.ind) return false;
        if (ine != other.ine) return false;
        if (inf != other.inf) return false;
        if (ing != other.ing) return false;
        if (inh != other.inh) return false;
        if (!settings_.Equals(other.settings_)) return false;
        return Equals(_unknownFields, other._unknownFields);
    }

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public override int GetHashCode()
    {
        int hash = 1;
        if (ind != 0) hash ^= ind.GetHashCode();
        if (ine.Length != 0) hash ^= ine.GetHashCode();
        if (inf.Length != 0) hash ^= inf.GetHashCode();
        if (ing.Length != 0) hash ^= ing.GetHashCode();
        if (inh != 0) hash ^= inh.GetHashCode();
        hash ^= settings_.GetHashCode();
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
        if (ind != 0)
        {
            size += 1 + CodedOutputStream.ComputeInt32Size(ind);
        }
        if (ine.Length != 0)
        {
            size += 1 + CodedOutputStream.ComputeStringSize(ine);
        }
        if (inf.Length != 0)
        {
            size += 1 + CodedOutputStream.ComputeStringSize(inf);
        }
        if (ing.Length != 0)
        {
            size += 1 + CodedOutputStream.ComputeStringSize(ing);
        }
        if (inh != 0)
        {
            size += 1 + CodedOutputStream.ComputeInt32Size(inh);
        }
        size += settings_.CalculateSize(_repeated_settings_codec);
        if (_unknownFields != null)
        {
            size += _unknownFields.CalculateSize();
        }
        return size;
    }

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public void MergeFrom(BatchMessage2 other)
    {
        if (other == null)
        {
            return;
        }
        if (other.ind != 0)
        {
            ind = other.ind;
        }
        if (other.ine.Length != 0)
        {
            ine = other.ine;
        }
        if (other.inf.Length != 0)
        {
            inf = other.inf;
        }
        if (other.ing.Length != 0)
        {
            ing = other.ing;
        }
        if (other.inh != 0)
        {
            inh = other.inh;
        }
        settings_.Add(other.settings_);
        _unknownFields = UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public void MergeFrom(CodedInputStream input)
    {
        input.ReadRawMessage(this);
    }
}

public sealed partial class NamedLongMessage : IMessage<NamedLongMessage>, IMessage, IEquatable<NamedLongMessage>, IDeepCloneable<NamedLongMessage>, IBufferMessage
{
    private UnknownFieldSet _unknownFields;
    private long value_;
    private string name_ = string.Empty;

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public NamedLongMessage()
    {
    }

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public NamedLongMessage(NamedLongMessage other) : this()
    {
        name_ = other.name_;
        value_ = other.value_;
        _unknownFields = UnknownFieldSet.Clone(other._unknownFields);
    }

    private static readonly MessageParser<NamedLongMessage> _parser = new MessageParser<NamedLongMessage>(() => new NamedLongMessage());

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public NamedLongMessage Clone()
    {
        return new NamedLongMessage(this);
    }

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public override bool Equals(object other)
    {
        return Equals(other as NamedLongMessage);
    }

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public bool Equals(NamedLongMessage other)
    {
        if (ReferenceEquals(other, null))
        {
            return false;
        }
        if (ReferenceEquals(other, this))
        {
            return true;
        }
        if (inl != other.inl) return false;
        if (inm != other.inm) return false;
        return Equals(_unknownFields, other._unknownFields);
    }

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public override int GetHashCode()
    {
        int hash = 1;
        if (inl.Length != 0) hash ^= inl.GetHashCode();
        if (inm != 0L) hash ^= inm.GetHashCode();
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
        if (inl.Length != 0)
        {
            size += 1 + CodedOutputStream.ComputeStringSize(inl);
        }
        if (inm != 0L)
        {
            size += 1 + CodedOutputStream.ComputeInt64Size(inm);
        }
        if (_unknownFields != null)
        {
            size += _unknownFields.CalculateSize();
        }
        return size;
    }

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public void MergeFrom(NamedLongMessage other)
    {
        if (other == null)
        {
            return;
        }
        if (other.inl.Length != 0)
        {
            inl = other.inl;
        }
        if (other.inm != 0L)
        {
            inm = other.inm;
        }
        _unknownFields = UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public void MergeFrom(CodedInputStream input)
    {
        input.ReadRawMessage(this);
    }
}

public sealed partial class IntPairMessage : IMessage<IntPairMessage>, IMessage, IEquatable<IntPairMessage>, IDeepCloneable<IntPairMessage>, IBufferMessage
{
    private UnknownFieldSet _unknownFields;
    private int first_;
    private int second_;

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public IntPairMessage()
    {
    }

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public IntPairMessage(IntPairMessage other) : this()
    {
        first_ = other.first_;
        second_ = other.second_;
        _unknownFields = UnknownFieldSet.Clone(other._unknownFields);
    }

    private static readonly MessageParser<IntPairMessage> _parser = new MessageParser<IntPairMessage>(() => new IntPairMessage());

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public IntPairMessage Clone()
    {
        return new IntPairMessage(this);
    }

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public override bool Equals(object other)
    {
        return Equals(other as IntPairMessage);
    }

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public bool Equals(IntPairMessage other)
    {
        if (ReferenceEquals(other, null))
        {
            return false;
        }
        if (ReferenceEquals(other, this))
        {
            return true;
        }
        if (DurationSeconds != other.DurationSeconds) return false;
        if (IntervalSeconds != other.IntervalSeconds) return false;
        return Equals(_unknownFields, other._unknownFields);
    }

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public override int GetHashCode()
    {
        int hash = 1;
        if (DurationSeconds != 0) hash ^= DurationSeconds.GetHashCode();
        if (IntervalSeconds != 0) hash ^= IntervalSeconds.GetHashCode();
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
        if (DurationSeconds != 0)
        {
            size += 1 + CodedOutputStream.ComputeInt32Size(DurationSeconds);
        }
        if (IntervalSeconds != 0)
        {
            size += 1 + CodedOutputStream.ComputeInt32Size(IntervalSeconds);
        }
        if (_unknownFields != null)
        {
            size += _unknownFields.CalculateSize();
        }
        return size;
    }

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public void MergeFrom(IntPairMessage other)
    {
        if (other == null)
        {
            return;
        }
        if (other.DurationSeconds != 0)
        {
            DurationSeconds = other.DurationSeconds;
        }
        if (other.IntervalSeconds != 0)
        {
            IntervalSeconds = other.IntervalSeconds;
        }
        _unknownFields = UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public void MergeFrom(CodedInputStream input)
    {
        input.ReadRawMessage(this);
    }
}
