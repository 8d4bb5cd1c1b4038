// Wire members (properties, Descriptor, InternalWriteTo/InternalMergeFrom) that these protoc-style
// messages lack; field numbers follow the order of their copy constructors (and their codecs' tags).
// Descriptor indexes ProtoDescriptors.Descriptor (ProtoDescriptors.Data.cs).
public sealed partial class FlagMessage
{
    public static Google.Protobuf.MessageParser<FlagMessage> Parser => _parser;

    Google.Protobuf.Reflection.MessageDescriptor Google.Protobuf.IMessage.Descriptor => ProtoDescriptors.Descriptor.MessageTypes[0];

    public bool Success { get => flag_; set => this.flag_ = value; }

    void Google.Protobuf.IBufferMessage.InternalWriteTo(ref Google.Protobuf.WriteContext output)
    {
        if (flag_ != false) { output.WriteTag(1, Google.Protobuf.WireFormat.WireType.Varint); output.WriteBool(flag_); }
        _unknownFields?.WriteTo(ref output);
    }

    void Google.Protobuf.IBufferMessage.InternalMergeFrom(ref Google.Protobuf.ParseContext input)
    {
        uint tag;
        while ((tag = input.ReadTag()) != 0)
        {
            switch (Google.Protobuf.WireFormat.GetTagFieldNumber(tag))
            {
                case 1: flag_ = input.ReadBool(); break;
                default: _unknownFields = Google.Protobuf.UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input); break;
            }
        }
    }
}

public sealed partial class ItemListMessage
{
    public static Google.Protobuf.MessageParser<ItemListMessage> Parser => _parser;

    Google.Protobuf.Reflection.MessageDescriptor Google.Protobuf.IMessage.Descriptor => ProtoDescriptors.Descriptor.MessageTypes[1];

    public string idh { get => name_; set => this.name_ = value; }
    public int idi { get => value1_; set => this.value1_ = value; }
    public int idj { get => value2_; set => this.value2_ = value; }
    public Google.Protobuf.Collections.RepeatedField<ListItem> idk => items_;
    public int idl { get => value3_; set => this.value3_ = value; }

    void Google.Protobuf.IBufferMessage.InternalWriteTo(ref Google.Protobuf.WriteContext output)
    {
        if (name_.Length != 0) { output.WriteTag(1, Google.Protobuf.WireFormat.WireType.LengthDelimited); output.WriteString(name_); }
        if (value1_ != 0) { output.WriteTag(2, Google.Protobuf.WireFormat.WireType.Varint); output.WriteInt32(value1_); }
        if (value2_ != 0) { output.WriteTag(3, Google.Protobuf.WireFormat.WireType.Varint); output.WriteInt32(value2_); }
        items_.WriteTo(ref output, _itemsCodec);
        if (value3_ != 0) { output.WriteTag(5, Google.Protobuf.WireFormat.WireType.Varint); output.WriteInt32(value3_); }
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
                case 2: value1_ = input.ReadInt32(); break;
                case 3: value2_ = input.ReadInt32(); break;
                case 4: items_.AddEntriesFrom(ref input, _itemsCodec); break;
                case 5: value3_ = input.ReadInt32(); break;
                default: _unknownFields = Google.Protobuf.UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input); break;
            }
        }
    }
}

public sealed partial class ValueMessage
{
    public static Google.Protobuf.MessageParser<ValueMessage> Parser => _parser;

    Google.Protobuf.Reflection.MessageDescriptor Google.Protobuf.IMessage.Descriptor => ProtoDescriptors.Descriptor.MessageTypes[2];

    public string ido { get => name_; set => this.name_ = value; }
    public int idp { get => value1_; set => this.value1_ = value; }
    public int idq { get => value2_; set => this.value2_ = value; }
    public int idr { get => value3_; set => this.value3_ = value; }
    public int ids { get => value4_; set => this.value4_ = value; }

    void Google.Protobuf.IBufferMessage.InternalWriteTo(ref Google.Protobuf.WriteContext output)
    {
        if (name_.Length != 0) { output.WriteTag(1, Google.Protobuf.WireFormat.WireType.LengthDelimited); output.WriteString(name_); }
        if (value1_ != 0) { output.WriteTag(2, Google.Protobuf.WireFormat.WireType.Varint); output.WriteInt32(value1_); }
        if (value2_ != 0) { output.WriteTag(3, Google.Protobuf.WireFormat.WireType.Varint); output.WriteInt32(value2_); }
        if (value3_ != 0) { output.WriteTag(4, Google.Protobuf.WireFormat.WireType.Varint); output.WriteInt32(value3_); }
        if (value4_ != 0) { output.WriteTag(5, Google.Protobuf.WireFormat.WireType.Varint); output.WriteInt32(value4_); }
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
                case 2: value1_ = input.ReadInt32(); break;
                case 3: value2_ = input.ReadInt32(); break;
                case 4: value3_ = input.ReadInt32(); break;
                case 5: value4_ = input.ReadInt32(); break;
                default: _unknownFields = Google.Protobuf.UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input); break;
            }
        }
    }
}

public sealed partial class TextMessage
{
    public static Google.Protobuf.MessageParser<TextMessage> Parser => _parser;

    Google.Protobuf.Reflection.MessageDescriptor Google.Protobuf.IMessage.Descriptor => ProtoDescriptors.Descriptor.MessageTypes[3];

    public string Version { get => name_; set => this.name_ = value; }
    public Detail Status { get => detail_; set => this.detail_ = value; }
    public string StatusDetail { get => text_; set => this.text_ = value; }

    void Google.Protobuf.IBufferMessage.InternalWriteTo(ref Google.Protobuf.WriteContext output)
    {
        if (name_.Length != 0) { output.WriteTag(1, Google.Protobuf.WireFormat.WireType.LengthDelimited); output.WriteString(name_); }
        if (detail_ != 0) { output.WriteTag(2, Google.Protobuf.WireFormat.WireType.Varint); output.WriteEnum((int)detail_); }
        if (text_.Length != 0) { output.WriteTag(3, Google.Protobuf.WireFormat.WireType.LengthDelimited); output.WriteString(text_); }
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
                case 2: detail_ = (Detail)input.ReadEnum(); break;
                case 3: text_ = input.ReadString(); break;
                default: _unknownFields = Google.Protobuf.UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input); break;
            }
        }
    }
}

public sealed partial class MeasurementMessage
{
    public static Google.Protobuf.MessageParser<MeasurementMessage> Parser => _parser;

    Google.Protobuf.Reflection.MessageDescriptor Google.Protobuf.IMessage.Descriptor => ProtoDescriptors.Descriptor.MessageTypes[4];

    public float iea { get => value1_; set => this.value1_ = value; }
    public int ieb { get => value2_; set => this.value2_ = value; }
    public int iec { get => value3_; set => this.value3_ = value; }
    public int ied { get => value4_; set => this.value4_ = value; }
    public int iee { get => value5_; set => this.value5_ = value; }
    public int ief { get => value6_; set => this.value6_ = value; }
    public float ieg { get => value7_; set => this.value7_ = value; }
    public int ieh { get => value8_; set => this.value8_ = value; }

    void Google.Protobuf.IBufferMessage.InternalWriteTo(ref Google.Protobuf.WriteContext output)
    {
        if (value1_ != 0) { output.WriteTag(1, Google.Protobuf.WireFormat.WireType.Fixed32); output.WriteFloat(value1_); }
        if (value2_ != 0) { output.WriteTag(2, Google.Protobuf.WireFormat.WireType.Varint); output.WriteInt32(value2_); }
        if (value3_ != 0) { output.WriteTag(3, Google.Protobuf.WireFormat.WireType.Varint); output.WriteInt32(value3_); }
        if (value4_ != 0) { output.WriteTag(4, Google.Protobuf.WireFormat.WireType.Varint); output.WriteInt32(value4_); }
        if (value5_ != 0) { output.WriteTag(5, Google.Protobuf.WireFormat.WireType.Varint); output.WriteInt32(value5_); }
        if (value6_ != 0) { output.WriteTag(6, Google.Protobuf.WireFormat.WireType.Varint); output.WriteInt32(value6_); }
        if (value7_ != 0) { output.WriteTag(7, Google.Protobuf.WireFormat.WireType.Fixed32); output.WriteFloat(value7_); }
        if (value8_ != 0) { output.WriteTag(8, Google.Protobuf.WireFormat.WireType.Varint); output.WriteInt32(value8_); }
        _unknownFields?.WriteTo(ref output);
    }

    void Google.Protobuf.IBufferMessage.InternalMergeFrom(ref Google.Protobuf.ParseContext input)
    {
        uint tag;
        while ((tag = input.ReadTag()) != 0)
        {
            switch (Google.Protobuf.WireFormat.GetTagFieldNumber(tag))
            {
                case 1: value1_ = input.ReadFloat(); break;
                case 2: value2_ = input.ReadInt32(); break;
                case 3: value3_ = input.ReadInt32(); break;
                case 4: value4_ = input.ReadInt32(); break;
                case 5: value5_ = input.ReadInt32(); break;
                case 6: value6_ = input.ReadInt32(); break;
                case 7: value7_ = input.ReadFloat(); break;
                case 8: value8_ = input.ReadInt32(); break;
                default: _unknownFields = Google.Protobuf.UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input); break;
            }
        }
    }
}
