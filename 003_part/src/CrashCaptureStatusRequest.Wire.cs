// Wire members (properties, InternalWriteTo/InternalMergeFrom) that these protoc-style messages
// lack; field numbers follow the order of their copy constructors (and their codecs' tags).
// No reflection data ships with them, so Descriptor is null.
public sealed partial class CrashCaptureStatusRequest
{
    public static Google.Protobuf.MessageParser<CrashCaptureStatusRequest> Parser => parser;

    Google.Protobuf.Reflection.MessageDescriptor Google.Protobuf.IMessage.Descriptor => null;


    void Google.Protobuf.IBufferMessage.InternalWriteTo(ref Google.Protobuf.WriteContext output)
    {
        unknownFields?.WriteTo(ref output);
    }

    void Google.Protobuf.IBufferMessage.InternalMergeFrom(ref Google.Protobuf.ParseContext input)
    {
        uint tag;
        while ((tag = input.ReadTag()) != 0)
        {
            switch (Google.Protobuf.WireFormat.GetTagFieldNumber(tag))
            {
                default: unknownFields = Google.Protobuf.UnknownFieldSet.MergeFieldFrom(unknownFields, ref input); break;
            }
        }
    }
}
