// Wire members (properties, Descriptor, InternalWriteTo/InternalMergeFrom) that these protoc-style
// messages lack; field numbers follow the order of their copy constructors (and their codecs' tags).
// Descriptor indexes ProtoDescriptors.Descriptor (ProtoDescriptors.Data.cs).
public sealed partial class Measurement
{
    public static Google.Protobuf.MessageParser<Measurement> Parser => _parser;

    Google.Protobuf.Reflection.MessageDescriptor Google.Protobuf.IMessage.Descriptor => ProtoDescriptors.Descriptor.MessageTypes[12];


    void Google.Protobuf.IBufferMessage.InternalWriteTo(ref Google.Protobuf.WriteContext output)
    {
        if (name_.Length != 0) { output.WriteTag(1, Google.Protobuf.WireFormat.WireType.LengthDelimited); output.WriteString(name_); }
        if (value_ != 0) { output.WriteTag(2, Google.Protobuf.WireFormat.WireType.Fixed32); output.WriteFloat(value_); }
        if (minValue_ != 0) { output.WriteTag(3, Google.Protobuf.WireFormat.WireType.Fixed32); output.WriteFloat(minValue_); }
        if (maxValue_ != 0) { output.WriteTag(4, Google.Protobuf.WireFormat.WireType.Fixed32); output.WriteFloat(maxValue_); }
        if (unit_.Length != 0) { output.WriteTag(5, Google.Protobuf.WireFormat.WireType.LengthDelimited); output.WriteString(unit_); }
        if (type_ != 0) { output.WriteTag(6, Google.Protobuf.WireFormat.WireType.Varint); output.WriteEnum((int)type_); }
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
                case 2: value_ = input.ReadFloat(); break;
                case 3: minValue_ = input.ReadFloat(); break;
                case 4: maxValue_ = input.ReadFloat(); break;
                case 5: unit_ = input.ReadString(); break;
                case 6: type_ = (MeasurementKind)input.ReadEnum(); break;
                default: _unknownFields = Google.Protobuf.UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input); break;
            }
        }
    }
}

public sealed partial class SensorSettings
{
    public static Google.Protobuf.MessageParser<SensorSettings> Parser => _parser;

    Google.Protobuf.Reflection.MessageDescriptor Google.Protobuf.IMessage.Descriptor => ProtoDescriptors.Descriptor.MessageTypes[13];

    public SensorSettings.Types.SensorCategory Category { get => category_; set => this.category_ = value; }
    public int Index { get => index_; set => this.index_ = value; }
    public float Scale { get => scale_; set => this.scale_ = value; }
    public float Offset { get => offset_; set => this.offset_ = value; }
    public float Minimum { get => minimum_; set => this.minimum_ = value; }
    public float Maximum { get => maximum_; set => this.maximum_ = value; }
    public float LowerLimit { get => lowerLimit_; set => this.lowerLimit_ = value; }
    public float UpperLimit { get => upperLimit_; set => this.upperLimit_ = value; }
    public float Weight { get => weight_; set => this.weight_ = value; }
    public int Interval { get => interval_; set => this.interval_ = value; }
    public static partial class Types { public enum SensorCategory { Unknown = 0 } }

    void Google.Protobuf.IBufferMessage.InternalWriteTo(ref Google.Protobuf.WriteContext output)
    {
        if (category_ != 0) { output.WriteTag(1, Google.Protobuf.WireFormat.WireType.Varint); output.WriteEnum((int)category_); }
        if (index_ != 0) { output.WriteTag(2, Google.Protobuf.WireFormat.WireType.Varint); output.WriteInt32(index_); }
        if (scale_ != 0) { output.WriteTag(3, Google.Protobuf.WireFormat.WireType.Fixed32); output.WriteFloat(scale_); }
        if (offset_ != 0) { output.WriteTag(4, Google.Protobuf.WireFormat.WireType.Fixed32); output.WriteFloat(offset_); }
        if (minimum_ != 0) { output.WriteTag(5, Google.Protobuf.WireFormat.WireType.Fixed32); output.WriteFloat(minimum_); }
        if (maximum_ != 0) { output.WriteTag(6, Google.Protobuf.WireFormat.WireType.Fixed32); output.WriteFloat(maximum_); }
        if (lowerLimit_ != 0) { output.WriteTag(7, Google.Protobuf.WireFormat.WireType.Fixed32); output.WriteFloat(lowerLimit_); }
        if (upperLimit_ != 0) { output.WriteTag(8, Google.Protobuf.WireFormat.WireType.Fixed32); output.WriteFloat(upperLimit_); }
        if (weight_ != 0) { output.WriteTag(9, Google.Protobuf.WireFormat.WireType.Fixed32); output.WriteFloat(weight_); }
        if (interval_ != 0) { output.WriteTag(10, Google.Protobuf.WireFormat.WireType.Varint); output.WriteInt32(interval_); }
        _unknownFields?.WriteTo(ref output);
    }

    void Google.Protobuf.IBufferMessage.InternalMergeFrom(ref Google.Protobuf.ParseContext input)
    {
        uint tag;
        while ((tag = input.ReadTag()) != 0)
        {
            switch (Google.Protobuf.WireFormat.GetTagFieldNumber(tag))
            {
                case 1: category_ = (SensorSettings.Types.SensorCategory)input.ReadEnum(); break;
                case 2: index_ = input.ReadInt32(); break;
                case 3: scale_ = input.ReadFloat(); break;
                case 4: offset_ = input.ReadFloat(); break;
                case 5: minimum_ = input.ReadFloat(); break;
                case 6: maximum_ = input.ReadFloat(); break;
                case 7: lowerLimit_ = input.ReadFloat(); break;
                case 8: upperLimit_ = input.ReadFloat(); break;
                case 9: weight_ = input.ReadFloat(); break;
                case 10: interval_ = input.ReadInt32(); break;
                default: _unknownFields = Google.Protobuf.UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input); break;
            }
        }
    }
}

public sealed partial class ItemList
{
    public static Google.Protobuf.MessageParser<ItemList> Parser => _parser;

    Google.Protobuf.Reflection.MessageDescriptor Google.Protobuf.IMessage.Descriptor => ProtoDescriptors.Descriptor.MessageTypes[14];

    public Google.Protobuf.Collections.RepeatedField<TextMessage2> Benchmarks => benchmarks_;
    public string QueueStatus { get => queueStatus_; set => this.queueStatus_ = value; }
    public string ErrorMessage { get => queueStatus_; set => this.queueStatus_ = value; }

    void Google.Protobuf.IBufferMessage.InternalWriteTo(ref Google.Protobuf.WriteContext output)
    {
        benchmarks_.WriteTo(ref output, _repeated_benchmarks_codec);
        if (queueStatus_.Length != 0) { output.WriteTag(2, Google.Protobuf.WireFormat.WireType.LengthDelimited); output.WriteString(queueStatus_); }
        _unknownFields?.WriteTo(ref output);
    }

    void Google.Protobuf.IBufferMessage.InternalMergeFrom(ref Google.Protobuf.ParseContext input)
    {
        uint tag;
        while ((tag = input.ReadTag()) != 0)
        {
            switch (Google.Protobuf.WireFormat.GetTagFieldNumber(tag))
            {
                case 1: benchmarks_.AddEntriesFrom(ref input, _repeated_benchmarks_codec); break;
                case 2: queueStatus_ = input.ReadString(); break;
                default: _unknownFields = Google.Protobuf.UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input); break;
            }
        }
    }
}
