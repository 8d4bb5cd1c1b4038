// Wire members (properties, Descriptor, InternalWriteTo/InternalMergeFrom) that these protoc-style
// messages lack; field numbers follow the order of their copy constructors (and their codecs' tags).
// Descriptor indexes ProtoDescriptors.Descriptor (ProtoDescriptors.Data.cs).
public sealed partial class ParameterDefinition
{
    public static Google.Protobuf.MessageParser<ParameterDefinition> Parser => parser;

    Google.Protobuf.Reflection.MessageDescriptor Google.Protobuf.IMessage.Descriptor => ProtoDescriptors.Descriptor.MessageTypes[29];


    void Google.Protobuf.IBufferMessage.InternalWriteTo(ref Google.Protobuf.WriteContext output)
    {
        if (name.Length != 0) { output.WriteTag(1, Google.Protobuf.WireFormat.WireType.LengthDelimited); output.WriteString(name); }
        if (value != 0) { output.WriteTag(2, Google.Protobuf.WireFormat.WireType.Fixed32); output.WriteFloat(value); }
        if (minValue != 0) { output.WriteTag(3, Google.Protobuf.WireFormat.WireType.Fixed32); output.WriteFloat(minValue); }
        if (maxValue != 0) { output.WriteTag(4, Google.Protobuf.WireFormat.WireType.Fixed32); output.WriteFloat(maxValue); }
        if (unit.Length != 0) { output.WriteTag(5, Google.Protobuf.WireFormat.WireType.LengthDelimited); output.WriteString(unit); }
        if (type != 0) { output.WriteTag(6, Google.Protobuf.WireFormat.WireType.Varint); output.WriteEnum((int)type); }
        unknownFields?.WriteTo(ref output);
    }

    void Google.Protobuf.IBufferMessage.InternalMergeFrom(ref Google.Protobuf.ParseContext input)
    {
        uint tag;
        while ((tag = input.ReadTag()) != 0)
        {
            switch (Google.Protobuf.WireFormat.GetTagFieldNumber(tag))
            {
                case 1: name = input.ReadString(); break;
                case 2: value = input.ReadFloat(); break;
                case 3: minValue = input.ReadFloat(); break;
                case 4: maxValue = input.ReadFloat(); break;
                case 5: unit = input.ReadString(); break;
                case 6: type = (MeasurementKind)input.ReadEnum(); break;
                default: unknownFields = Google.Protobuf.UnknownFieldSet.MergeFieldFrom(unknownFields, ref input); break;
            }
        }
    }
}
