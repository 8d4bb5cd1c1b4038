// Wire members (properties, Descriptor, InternalWriteTo/InternalMergeFrom) that these protoc-style
// messages lack; field numbers follow the order of their copy constructors (and their codecs' tags).
// Descriptor indexes ProtoDescriptors.Descriptor (ProtoDescriptors.Data.cs).
public sealed partial class NameValueMessage
{
    public static Google.Protobuf.MessageParser<NameValueMessage> Parser => parser;

    Google.Protobuf.Reflection.MessageDescriptor Google.Protobuf.IMessage.Descriptor => ProtoDescriptors.Descriptor.MessageTypes[16];

    public string Name { get => name; set => this.name = value; }
    public string Value { get => value; set => this.value = value; }

    void Google.Protobuf.IBufferMessage.InternalWriteTo(ref Google.Protobuf.WriteContext output)
    {
        if (name.Length != 0) { output.WriteTag(1, Google.Protobuf.WireFormat.WireType.LengthDelimited); output.WriteString(name); }
        if (value.Length != 0) { output.WriteTag(2, Google.Protobuf.WireFormat.WireType.LengthDelimited); output.WriteString(value); }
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
                case 2: value = input.ReadString(); break;
                default: unknownFields = Google.Protobuf.UnknownFieldSet.MergeFieldFrom(unknownFields, ref input); break;
            }
        }
    }
}
