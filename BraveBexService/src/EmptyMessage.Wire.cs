// Wire members (properties, Descriptor, InternalWriteTo/InternalMergeFrom) that these protoc-style
// messages lack; field numbers follow the order of their copy constructors (and their codecs' tags).
// Descriptor indexes ProtoDescriptors.Descriptor (ProtoDescriptors.Data.cs).
public sealed partial class EmptyMessage
{
    public static Google.Protobuf.MessageParser<EmptyMessage> Parser => _parser;

    Google.Protobuf.Reflection.MessageDescriptor Google.Protobuf.IMessage.Descriptor => ProtoDescriptors.Descriptor.MessageTypes[17];


    void Google.Protobuf.IBufferMessage.InternalWriteTo(ref Google.Protobuf.WriteContext output)
    {
        _unknownFields?.WriteTo(ref output);
    }

    void Google.Protobuf.IBufferMessage.InternalMergeFrom(ref Google.Protobuf.ParseContext input)
    {
        uint tag;
        while ((tag = input.ReadTag()) != 0)
        {
            switch (Google.Protobuf.WireFormat.GetTagFieldNumber(tag))
            {
                default: _unknownFields = Google.Protobuf.UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input); break;
            }
        }
    }
}
