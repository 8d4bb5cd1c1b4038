// Wire members (properties, Descriptor, InternalWriteTo/InternalMergeFrom) that these protoc-style
// messages lack; field numbers follow the order of their copy constructors (and their codecs' tags).
// Descriptor indexes ProtoDescriptors.Descriptor (ProtoDescriptors.Data.cs).
public sealed partial class DetailModel
{
    public static Google.Protobuf.MessageParser<DetailModel> Parser => _parser;

    Google.Protobuf.Reflection.MessageDescriptor Google.Protobuf.IMessage.Descriptor => ProtoDescriptors.Descriptor.MessageTypes[19];

    public string Id { get => id_; set => this.id_ = value; }
    public string Name { get => name_; set => this.name_ = value; }
    public uint Index { get => index_; set => this.index_ = value; }
    public string Category { get => category_; set => this.category_ = value; }
    public string Vendor { get => vendor_; set => this.vendor_ = value; }
    public string Model { get => model_; set => this.model_ = value; }
    public string Version { get => version_; set => this.version_ = value; }
    public string Serial { get => serial_; set => this.serial_ = value; }
    public string Location { get => location_; set => this.location_ = value; }
    public double Value { get => value_; set => this.value_ = value; }
    public ulong Size { get => size_; set => this.size_ = value; }
    public uint Count { get => count_; set => this.count_ = value; }
    public uint Flags { get => flags_; set => this.flags_ = value; }
    public uint Status { get => status_; set => this.status_ = value; }
    public double Minimum { get => minimum_; set { _hasBits0 |= 1; minimum_ = value; } }
    public bool HasMinimum => (_hasBits0 & 1) != 0;
    public string Unit { get => unit_; set => this.unit_ = value; }
    public string Description { get => description_; set => this.description_ = value; }
    public double Maximum { get => maximum_; set { _hasBits0 |= 2; maximum_ = value; } }
    public bool HasMaximum => (_hasBits0 & 2) != 0;
    public int Priority { get => priority_; set { _hasBits0 |= 4; priority_ = value; } }
    public bool HasPriority => (_hasBits0 & 4) != 0;
    public string Comment { get => comment_ ?? ""; set { _hasBits0 |= 8; comment_ = value; } }
    public bool HasComment => (_hasBits0 & 8) != 0;

    void Google.Protobuf.IBufferMessage.InternalWriteTo(ref Google.Protobuf.WriteContext output)
    {
        if (id_.Length != 0) { output.WriteTag(1, Google.Protobuf.WireFormat.WireType.LengthDelimited); output.WriteString(id_); }
        if (name_.Length != 0) { output.WriteTag(2, Google.Protobuf.WireFormat.WireType.LengthDelimited); output.WriteString(name_); }
        if (index_ != 0) { output.WriteTag(3, Google.Protobuf.WireFormat.WireType.Varint); output.WriteUInt32(index_); }
        if (category_.Length != 0) { output.WriteTag(4, Google.Protobuf.WireFormat.WireType.LengthDelimited); output.WriteString(category_); }
        if (vendor_.Length != 0) { output.WriteTag(5, Google.Protobuf.WireFormat.WireType.LengthDelimited); output.WriteString(vendor_); }
        if (model_.Length != 0) { output.WriteTag(6, Google.Protobuf.WireFormat.WireType.LengthDelimited); output.WriteString(model_); }
        if (version_.Length != 0) { output.WriteTag(7, Google.Protobuf.WireFormat.WireType.LengthDelimited); output.WriteString(version_); }
        if (serial_.Length != 0) { output.WriteTag(8, Google.Protobuf.WireFormat.WireType.LengthDelimited); output.WriteString(serial_); }
        if (location_.Length != 0) { output.WriteTag(9, Google.Protobuf.WireFormat.WireType.LengthDelimited); output.WriteString(location_); }
        if (value_ != 0) { output.WriteTag(10, Google.Protobuf.WireFormat.WireType.Fixed64); output.WriteDouble(value_); }
        if (size_ != 0) { output.WriteTag(11, Google.Protobuf.WireFormat.WireType.Varint); output.WriteUInt64(size_); }
        if (count_ != 0) { output.WriteTag(12, Google.Protobuf.WireFormat.WireType.Varint); output.WriteUInt32(count_); }
        if (flags_ != 0) { output.WriteTag(13, Google.Protobuf.WireFormat.WireType.Varint); output.WriteUInt32(flags_); }
        if (status_ != 0) { output.WriteTag(14, Google.Protobuf.WireFormat.WireType.Varint); output.WriteUInt32(status_); }
        if (HasMinimum) { output.WriteTag(15, Google.Protobuf.WireFormat.WireType.Fixed64); output.WriteDouble(minimum_); }
        if (unit_.Length != 0) { output.WriteTag(16, Google.Protobuf.WireFormat.WireType.LengthDelimited); output.WriteString(unit_); }
        if (description_.Length != 0) { output.WriteTag(17, Google.Protobuf.WireFormat.WireType.LengthDelimited); output.WriteString(description_); }
        if (HasMaximum) { output.WriteTag(18, Google.Protobuf.WireFormat.WireType.Fixed64); output.WriteDouble(maximum_); }
        if (HasPriority) { output.WriteTag(19, Google.Protobuf.WireFormat.WireType.Varint); output.WriteInt32(priority_); }
        if (HasComment) { output.WriteTag(20, Google.Protobuf.WireFormat.WireType.LengthDelimited); output.WriteString(comment_); }
        _unknownFields?.WriteTo(ref output);
    }

    void Google.Protobuf.IBufferMessage.InternalMergeFrom(ref Google.Protobuf.ParseContext input)
    {
        uint tag;
        while ((tag = input.ReadTag()) != 0)
        {
            switch (Google.Protobuf.WireFormat.GetTagFieldNumber(tag))
            {
                case 1: id_ = input.ReadString(); break;
                case 2: name_ = input.ReadString(); break;
                case 3: index_ = input.ReadUInt32(); break;
                case 4: category_ = input.ReadString(); break;
                case 5: vendor_ = input.ReadString(); break;
                case 6: model_ = input.ReadString(); break;
                case 7: version_ = input.ReadString(); break;
                case 8: serial_ = input.ReadString(); break;
                case 9: location_ = input.ReadString(); break;
                case 10: value_ = input.ReadDouble(); break;
                case 11: size_ = input.ReadUInt64(); break;
                case 12: count_ = input.ReadUInt32(); break;
                case 13: flags_ = input.ReadUInt32(); break;
                case 14: status_ = input.ReadUInt32(); break;
                case 15: Minimum = input.ReadDouble(); break;
                case 16: unit_ = input.ReadString(); break;
                case 17: description_ = input.ReadString(); break;
                case 18: Maximum = input.ReadDouble(); break;
                case 19: Priority = input.ReadInt32(); break;
                case 20: Comment = input.ReadString(); break;
                default: _unknownFields = Google.Protobuf.UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input); break;
            }
        }
    }
}
