// Wire members (properties, Descriptor, InternalWriteTo/InternalMergeFrom) that these protoc-style
// messages lack; field numbers follow the order of their copy constructors (and their codecs' tags).
// Descriptor indexes ProtoDescriptors.Descriptor (ProtoDescriptors.Data.cs).
public sealed partial class RecordMessage4
{
    public static Google.Protobuf.MessageParser<RecordMessage4> Parser => _parser;

    Google.Protobuf.Reflection.MessageDescriptor Google.Protobuf.IMessage.Descriptor => ProtoDescriptors.Descriptor.MessageTypes[9];

    public string Id { get => id_; set => this.id_ = value; }
    public RequestMetadata Metadata { get => metadata_; set => this.metadata_ = value; }
    public bool Success { get => success_; set => this.success_ = value; }
    public long StartTime { get => startTime_; set => this.startTime_ = value; }
    public long EndTime { get => endTime_; set => this.endTime_ = value; }
    public long Duration { get => duration_; set => this.duration_ = value; }
    public long Value { get => value_; set => this.value_ = value; }
    public long Minimum { get => minimum_; set => this.minimum_ = value; }
    public long Maximum { get => maximum_; set => this.maximum_ = value; }
    public string Unit { get => unit_; set => this.unit_ = value; }
    public string Message { get => message_; set => this.message_ = value; }
    public long Count { get => count_; set => this.count_ = value; }
    public long Total { get => total_; set => this.total_ = value; }
    public string Details { get => details_; set => this.details_ = value; }

    void Google.Protobuf.IBufferMessage.InternalWriteTo(ref Google.Protobuf.WriteContext output)
    {
        if (id_.Length != 0) { output.WriteTag(1, Google.Protobuf.WireFormat.WireType.LengthDelimited); output.WriteString(id_); }
        if (metadata_ != 0) { output.WriteTag(2, Google.Protobuf.WireFormat.WireType.Varint); output.WriteEnum((int)metadata_); }
        if (success_ != false) { output.WriteTag(3, Google.Protobuf.WireFormat.WireType.Varint); output.WriteBool(success_); }
        if (startTime_ != 0) { output.WriteTag(4, Google.Protobuf.WireFormat.WireType.Varint); output.WriteInt64(startTime_); }
        if (endTime_ != 0) { output.WriteTag(5, Google.Protobuf.WireFormat.WireType.Varint); output.WriteInt64(endTime_); }
        if (duration_ != 0) { output.WriteTag(6, Google.Protobuf.WireFormat.WireType.Varint); output.WriteInt64(duration_); }
        if (value_ != 0) { output.WriteTag(7, Google.Protobuf.WireFormat.WireType.Varint); output.WriteInt64(value_); }
        if (minimum_ != 0) { output.WriteTag(8, Google.Protobuf.WireFormat.WireType.Varint); output.WriteInt64(minimum_); }
        if (maximum_ != 0) { output.WriteTag(9, Google.Protobuf.WireFormat.WireType.Varint); output.WriteInt64(maximum_); }
        if (unit_.Length != 0) { output.WriteTag(10, Google.Protobuf.WireFormat.WireType.LengthDelimited); output.WriteString(unit_); }
        if (message_.Length != 0) { output.WriteTag(11, Google.Protobuf.WireFormat.WireType.LengthDelimited); output.WriteString(message_); }
        if (count_ != 0) { output.WriteTag(12, Google.Protobuf.WireFormat.WireType.Varint); output.WriteInt64(count_); }
        if (total_ != 0) { output.WriteTag(13, Google.Protobuf.WireFormat.WireType.Varint); output.WriteInt64(total_); }
        if (details_.Length != 0) { output.WriteTag(14, Google.Protobuf.WireFormat.WireType.LengthDelimited); output.WriteString(details_); }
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
                case 2: metadata_ = (RequestMetadata)input.ReadEnum(); break;
                case 3: success_ = input.ReadBool(); break;
                case 4: startTime_ = input.ReadInt64(); break;
                case 5: endTime_ = input.ReadInt64(); break;
                case 6: duration_ = input.ReadInt64(); break;
                case 7: value_ = input.ReadInt64(); break;
                case 8: minimum_ = input.ReadInt64(); break;
                case 9: maximum_ = input.ReadInt64(); break;
                case 10: unit_ = input.ReadString(); break;
                case 11: message_ = input.ReadString(); break;
                case 12: count_ = input.ReadInt64(); break;
                case 13: total_ = input.ReadInt64(); break;
                case 14: details_ = input.ReadString(); break;
                default: _unknownFields = Google.Protobuf.UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input); break;
            }
        }
    }
}

public sealed partial class ProfileMessage
{
    public static Google.Protobuf.MessageParser<ProfileMessage> Parser => _parser;

    Google.Protobuf.Reflection.MessageDescriptor Google.Protobuf.IMessage.Descriptor => ProtoDescriptors.Descriptor.MessageTypes[10];

    public string Name { get => name_; set => this.name_ = value; }
    public string Vendor { get => vendor_; set => this.vendor_ = value; }
    public string Model { get => model_; set => this.model_ = value; }
    public string Version { get => version_; set => this.version_ = value; }
    public string Architecture { get => architecture_; set => this.architecture_ = value; }
    public string Driver { get => driver_; set => this.driver_ = value; }
    public string Serial { get => serial_; set => this.serial_ = value; }
    public int Count { get => count_; set => this.count_ = value; }
    public string Platform { get => platform_; set => this.platform_ = value; }
    public string Build { get => build_; set => this.build_ = value; }
    public string Description { get => description_; set => this.description_ = value; }

    void Google.Protobuf.IBufferMessage.InternalWriteTo(ref Google.Protobuf.WriteContext output)
    {
        if (name_.Length != 0) { output.WriteTag(1, Google.Protobuf.WireFormat.WireType.LengthDelimited); output.WriteString(name_); }
        if (vendor_.Length != 0) { output.WriteTag(2, Google.Protobuf.WireFormat.WireType.LengthDelimited); output.WriteString(vendor_); }
        if (model_.Length != 0) { output.WriteTag(3, Google.Protobuf.WireFormat.WireType.LengthDelimited); output.WriteString(model_); }
        if (version_.Length != 0) { output.WriteTag(4, Google.Protobuf.WireFormat.WireType.LengthDelimited); output.WriteString(version_); }
        if (architecture_.Length != 0) { output.WriteTag(5, Google.Protobuf.WireFormat.WireType.LengthDelimited); output.WriteString(architecture_); }
        if (driver_.Length != 0) { output.WriteTag(6, Google.Protobuf.WireFormat.WireType.LengthDelimited); output.WriteString(driver_); }
        if (serial_.Length != 0) { output.WriteTag(7, Google.Protobuf.WireFormat.WireType.LengthDelimited); output.WriteString(serial_); }
        if (count_ != 0) { output.WriteTag(8, Google.Protobuf.WireFormat.WireType.Varint); output.WriteInt32(count_); }
        if (platform_.Length != 0) { output.WriteTag(9, Google.Protobuf.WireFormat.WireType.LengthDelimited); output.WriteString(platform_); }
        if (build_.Length != 0) { output.WriteTag(10, Google.Protobuf.WireFormat.WireType.LengthDelimited); output.WriteString(build_); }
        if (description_.Length != 0) { output.WriteTag(11, Google.Protobuf.WireFormat.WireType.LengthDelimited); output.WriteString(description_); }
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
                case 2: vendor_ = input.ReadString(); break;
                case 3: model_ = input.ReadString(); break;
                case 4: version_ = input.ReadString(); break;
                case 5: architecture_ = input.ReadString(); break;
                case 6: driver_ = input.ReadString(); break;
                case 7: serial_ = input.ReadString(); break;
                case 8: count_ = input.ReadInt32(); break;
                case 9: platform_ = input.ReadString(); break;
                case 10: build_ = input.ReadString(); break;
                case 11: description_ = input.ReadString(); break;
                default: _unknownFields = Google.Protobuf.UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input); break;
            }
        }
    }
}

public sealed partial class FlagMessage2
{
    public static Google.Protobuf.MessageParser<FlagMessage2> Parser => _parser;

    Google.Protobuf.Reflection.MessageDescriptor Google.Protobuf.IMessage.Descriptor => ProtoDescriptors.Descriptor.MessageTypes[11];

    public bool Enabled { get => enabled_; set => this.enabled_ = value; }
    public bool EnableCapture { get => enabled_; set => this.enabled_ = value; }

    void Google.Protobuf.IBufferMessage.InternalWriteTo(ref Google.Protobuf.WriteContext output)
    {
        if (enabled_ != false) { output.WriteTag(1, Google.Protobuf.WireFormat.WireType.Varint); output.WriteBool(enabled_); }
        _unknownFields?.WriteTo(ref output);
    }

    void Google.Protobuf.IBufferMessage.InternalMergeFrom(ref Google.Protobuf.ParseContext input)
    {
        uint tag;
        while ((tag = input.ReadTag()) != 0)
        {
            switch (Google.Protobuf.WireFormat.GetTagFieldNumber(tag))
            {
                case 1: enabled_ = input.ReadBool(); break;
                default: _unknownFields = Google.Protobuf.UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input); break;
            }
        }
    }
}
