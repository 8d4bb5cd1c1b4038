// Wire members (properties, Descriptor, InternalWriteTo/InternalMergeFrom) that these protoc-style
// messages lack; field numbers follow the order of their copy constructors (and their codecs' tags).
// Descriptor indexes ProtoDescriptors.Descriptor (ProtoDescriptors.Data.cs).
public sealed partial class FlagsMessage
{
    public static Google.Protobuf.MessageParser<FlagsMessage> Parser => _parser;

    Google.Protobuf.Reflection.MessageDescriptor Google.Protobuf.IMessage.Descriptor => ProtoDescriptors.Descriptor.MessageTypes[26];

    public bool Flag1 { get => flag1_; set => this.flag1_ = value; }
    public bool Flag2 { get => flag2_; set => this.flag2_ = value; }
    public bool Flag3 { get => flag3_; set => this.flag3_ = value; }
    public bool Flag4 { get => flag4_; set => this.flag4_ = value; }
    public bool Flag5 { get => flag5_; set => this.flag5_ = value; }

    void Google.Protobuf.IBufferMessage.InternalWriteTo(ref Google.Protobuf.WriteContext output)
    {
        if (flag1_ != false) { output.WriteTag(1, Google.Protobuf.WireFormat.WireType.Varint); output.WriteBool(flag1_); }
        if (flag2_ != false) { output.WriteTag(2, Google.Protobuf.WireFormat.WireType.Varint); output.WriteBool(flag2_); }
        if (flag3_ != false) { output.WriteTag(3, Google.Protobuf.WireFormat.WireType.Varint); output.WriteBool(flag3_); }
        if (flag4_ != false) { output.WriteTag(4, Google.Protobuf.WireFormat.WireType.Varint); output.WriteBool(flag4_); }
        if (flag5_ != false) { output.WriteTag(5, Google.Protobuf.WireFormat.WireType.Varint); output.WriteBool(flag5_); }
        _unknownFields?.WriteTo(ref output);
    }

    void Google.Protobuf.IBufferMessage.InternalMergeFrom(ref Google.Protobuf.ParseContext input)
    {
        uint tag;
        while ((tag = input.ReadTag()) != 0)
        {
            switch (Google.Protobuf.WireFormat.GetTagFieldNumber(tag))
            {
                case 1: flag1_ = input.ReadBool(); break;
                case 2: flag2_ = input.ReadBool(); break;
                case 3: flag3_ = input.ReadBool(); break;
                case 4: flag4_ = input.ReadBool(); break;
                case 5: flag5_ = input.ReadBool(); break;
                default: _unknownFields = Google.Protobuf.UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input); break;
            }
        }
    }
}
