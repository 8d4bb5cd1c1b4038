// Wire members (properties, InternalWriteTo/InternalMergeFrom) that these protoc-style messages
// lack; field numbers follow the order of their copy constructors (and their codecs' tags).
// No reflection data ships with them, so Descriptor is null.
public sealed partial class EmptyMessage
{
    public static Google.Protobuf.MessageParser<EmptyMessage> Parser => _parser;

    Google.Protobuf.Reflection.MessageDescriptor Google.Protobuf.IMessage.Descriptor => null;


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
