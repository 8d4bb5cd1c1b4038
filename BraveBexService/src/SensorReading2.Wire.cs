// Wire members (properties, Descriptor, InternalWriteTo/InternalMergeFrom) that these protoc-style
// messages lack; field numbers follow the order of their copy constructors (and their codecs' tags).
// Descriptor indexes ProtoDescriptors.Descriptor (ProtoDescriptors.Data.cs).
public sealed partial class SensorReading2
{
    public static Google.Protobuf.MessageParser<SensorReading2> Parser => _parser;

    Google.Protobuf.Reflection.MessageDescriptor Google.Protobuf.IMessage.Descriptor => ProtoDescriptors.Descriptor.MessageTypes[30];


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
