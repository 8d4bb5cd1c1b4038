// Wire members (properties, Descriptor, InternalWriteTo/InternalMergeFrom) that these protoc-style
// messages lack; field numbers follow the order of their copy constructors (and their codecs' tags).
// Descriptor indexes ProtoDescriptors.Descriptor (ProtoDescriptors.Data.cs).
public sealed partial class MetricDefinition
{
    public static Google.Protobuf.MessageParser<MetricDefinition> Parser => _parser;

    Google.Protobuf.Reflection.MessageDescriptor Google.Protobuf.IMessage.Descriptor => ProtoDescriptors.Descriptor.MessageTypes[28];


    void Google.Protobuf.IBufferMessage.InternalWriteTo(ref Google.Protobuf.WriteContext output)
    {
        if (_name.Length != 0) { output.WriteTag(1, Google.Protobuf.WireFormat.WireType.LengthDelimited); output.WriteString(_name); }
        if (_value != 0) { output.WriteTag(2, Google.Protobuf.WireFormat.WireType.Fixed32); output.WriteFloat(_value); }
        if (_minValue != 0) { output.WriteTag(3, Google.Protobuf.WireFormat.WireType.Fixed32); output.WriteFloat(_minValue); }
        if (_maxValue != 0) { output.WriteTag(4, Google.Protobuf.WireFormat.WireType.Fixed32); output.WriteFloat(_maxValue); }
        if (_unit.Length != 0) { output.WriteTag(5, Google.Protobuf.WireFormat.WireType.LengthDelimited); output.WriteString(_unit); }
        if (_type != 0) { output.WriteTag(6, Google.Protobuf.WireFormat.WireType.Varint); output.WriteEnum((int)_type); }
        _unknownFields?.WriteTo(ref output);
    }

    void Google.Protobuf.IBufferMessage.InternalMergeFrom(ref Google.Protobuf.ParseContext input)
    {
        uint tag;
        while ((tag = input.ReadTag()) != 0)
        {
            switch (Google.Protobuf.WireFormat.GetTagFieldNumber(tag))
            {
                case 1: _name = input.ReadString(); break;
                case 2: _value = input.ReadFloat(); break;
                case 3: _minValue = input.ReadFloat(); break;
                case 4: _maxValue = input.ReadFloat(); break;
                case 5: _unit = input.ReadString(); break;
                case 6: _type = (MeasurementKind)input.ReadEnum(); break;
                default: _unknownFields = Google.Protobuf.UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input); break;
            }
        }
    }
}
