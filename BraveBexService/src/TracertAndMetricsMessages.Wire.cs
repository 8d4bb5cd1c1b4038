// Wire members (properties, Descriptor, InternalWriteTo/InternalMergeFrom) that these protoc-style
// messages lack; field numbers follow the order of their copy constructors (and their codecs' tags).
// Descriptor indexes ProtoDescriptors.Descriptor (ProtoDescriptors.Data.cs).
public sealed partial class TaggedEnumMessage
{
    public static Google.Protobuf.MessageParser<TaggedEnumMessage> Parser => _parser;

    Google.Protobuf.Reflection.MessageDescriptor Google.Protobuf.IMessage.Descriptor => ProtoDescriptors.Descriptor.MessageTypes[5];

    public string Message { get => tag_; set => this.tag_ = value; }
    public MessagePayload Category { get => kind_; set => this.kind_ = value; }

    void Google.Protobuf.IBufferMessage.InternalWriteTo(ref Google.Protobuf.WriteContext output)
    {
        if (tag_.Length != 0) { output.WriteTag(1, Google.Protobuf.WireFormat.WireType.LengthDelimited); output.WriteString(tag_); }
        if (kind_ != 0) { output.WriteTag(2, Google.Protobuf.WireFormat.WireType.Varint); output.WriteEnum((int)kind_); }
        _unknownFields?.WriteTo(ref output);
    }

    void Google.Protobuf.IBufferMessage.InternalMergeFrom(ref Google.Protobuf.ParseContext input)
    {
        uint tag;
        while ((tag = input.ReadTag()) != 0)
        {
            switch (Google.Protobuf.WireFormat.GetTagFieldNumber(tag))
            {
                case 1: tag_ = input.ReadString(); break;
                case 2: kind_ = (MessagePayload)input.ReadEnum(); break;
                default: _unknownFields = Google.Protobuf.UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input); break;
            }
        }
    }
}

public sealed partial class BatchMessage2
{
    public static Google.Protobuf.MessageParser<BatchMessage2> Parser => _parser;

    Google.Protobuf.Reflection.MessageDescriptor Google.Protobuf.IMessage.Descriptor => ProtoDescriptors.Descriptor.MessageTypes[6];

    public int ind { get => id_; set => this.id_ = value; }
    public string ine { get => name_; set => this.name_ = value; }
    public string inf { get => description_; set => this.description_ = value; }
    public string ing { get => category_; set => this.category_ = value; }
    public int inh { get => level_; set => this.level_ = value; }
    public Google.Protobuf.Collections.RepeatedField<SensorSettings> ini => settings_;

    void Google.Protobuf.IBufferMessage.InternalWriteTo(ref Google.Protobuf.WriteContext output)
    {
        if (id_ != 0) { output.WriteTag(1, Google.Protobuf.WireFormat.WireType.Varint); output.WriteInt32(id_); }
        if (name_.Length != 0) { output.WriteTag(2, Google.Protobuf.WireFormat.WireType.LengthDelimited); output.WriteString(name_); }
        if (description_.Length != 0) { output.WriteTag(3, Google.Protobuf.WireFormat.WireType.LengthDelimited); output.WriteString(description_); }
        if (category_.Length != 0) { output.WriteTag(4, Google.Protobuf.WireFormat.WireType.LengthDelimited); output.WriteString(category_); }
        if (level_ != 0) { output.WriteTag(5, Google.Protobuf.WireFormat.WireType.Varint); output.WriteInt32(level_); }
        settings_.WriteTo(ref output, _repeated_settings_codec);
        _unknownFields?.WriteTo(ref output);
    }

    void Google.Protobuf.IBufferMessage.InternalMergeFrom(ref Google.Protobuf.ParseContext input)
    {
        uint tag;
        while ((tag = input.ReadTag()) != 0)
        {
            switch (Google.Protobuf.WireFormat.GetTagFieldNumber(tag))
            {
                case 1: id_ = input.ReadInt32(); break;
                case 2: name_ = input.ReadString(); break;
                case 3: description_ = input.ReadString(); break;
                case 4: category_ = input.ReadString(); break;
                case 5: level_ = input.ReadInt32(); break;
                case 6: settings_.AddEntriesFrom(ref input, _repeated_settings_codec); break;
                default: _unknownFields = Google.Protobuf.UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input); break;
            }
        }
    }
}

public sealed partial class NamedLongMessage
{
    public static Google.Protobuf.MessageParser<NamedLongMessage> Parser => _parser;

    Google.Protobuf.Reflection.MessageDescriptor Google.Protobuf.IMessage.Descriptor => ProtoDescriptors.Descriptor.MessageTypes[7];

    public string inl { get => name_; set => this.name_ = value; }
    public long inm { get => value_; set => this.value_ = value; }

    void Google.Protobuf.IBufferMessage.InternalWriteTo(ref Google.Protobuf.WriteContext output)
    {
        if (name_.Length != 0) { output.WriteTag(1, Google.Protobuf.WireFormat.WireType.LengthDelimited); output.WriteString(name_); }
        if (value_ != 0) { output.WriteTag(2, Google.Protobuf.WireFormat.WireType.Varint); output.WriteInt64(value_); }
        _unknownFields?.WriteTo(ref output);
    }

    void Google.Protobuf.IBufferMessage.InternalMergeFrom(ref Google.Protobuf.ParseContext input)
    {
        uint tag;
        while ((tag = input.ReadTag()) != 0)
        {
            switch (Google.Protobuf.WireFormat.GetTagFieldNumber(tag))
            {
                case 1: name_ = input.ReadString(); break;
                case 2: value_ = input.ReadInt64(); break;
                default: _unknownFields = Google.Protobuf.UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input); break;
            }
        }
    }
}

public sealed partial class IntPairMessage
{
    public static Google.Protobuf.MessageParser<IntPairMessage> Parser => _parser;

    Google.Protobuf.Reflection.MessageDescriptor Google.Protobuf.IMessage.Descriptor => ProtoDescriptors.Descriptor.MessageTypes[8];

    public int DurationSeconds { get => first_; set => this.first_ = value; }
    public int IntervalSeconds { get => second_; set => this.second_ = value; }

    void Google.Protobuf.IBufferMessage.InternalWriteTo(ref Google.Protobuf.WriteContext output)
    {
        if (first_ != 0) { output.WriteTag(1, Google.Protobuf.WireFormat.WireType.Varint); output.WriteInt32(first_); }
        if (second_ != 0) { output.WriteTag(2, Google.Protobuf.WireFormat.WireType.Varint); output.WriteInt32(second_); }
        _unknownFields?.WriteTo(ref output);
    }

    void Google.Protobuf.IBufferMessage.InternalMergeFrom(ref Google.Protobuf.ParseContext input)
    {
        uint tag;
        while ((tag = input.ReadTag()) != 0)
        {
            switch (Google.Protobuf.WireFormat.GetTagFieldNumber(tag))
            {
                case 1: first_ = input.ReadInt32(); break;
                case 2: second_ = input.ReadInt32(); break;
                default: _unknownFields = Google.Protobuf.UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input); break;
            }
        }
    }
}
