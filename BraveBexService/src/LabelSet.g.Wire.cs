// Wire members (properties, Descriptor, InternalWriteTo/InternalMergeFrom) that these protoc-style
// messages lack; field numbers follow the order of their copy constructors (and their codecs' tags).
// Descriptor indexes ProtoDescriptors.Descriptor (ProtoDescriptors.Data.cs).
public sealed partial class LabelSet
{
    public static Google.Protobuf.MessageParser<LabelSet> Parser => _parser;

    Google.Protobuf.Reflection.MessageDescriptor Google.Protobuf.IMessage.Descriptor => ProtoDescriptors.Descriptor.MessageTypes[27];

    public string Name { get => name_; set => this.name_ = value; }
    public string Title { get => title_; set => this.title_ = value; }
    public string Group { get => group_; set => this.group_ = value; }
    public bool IsHidden { get => isHidden_; set => this.isHidden_ = value; }
    public Google.Protobuf.Collections.RepeatedField<string> Labels => labels_;

    void Google.Protobuf.IBufferMessage.InternalWriteTo(ref Google.Protobuf.WriteContext output)
    {
        if (name_.Length != 0) { output.WriteTag(1, Google.Protobuf.WireFormat.WireType.LengthDelimited); output.WriteString(name_); }
        if (title_.Length != 0) { output.WriteTag(2, Google.Protobuf.WireFormat.WireType.LengthDelimited); output.WriteString(title_); }
        if (group_.Length != 0) { output.WriteTag(3, Google.Protobuf.WireFormat.WireType.LengthDelimited); output.WriteString(group_); }
        if (isHidden_ != false) { output.WriteTag(4, Google.Protobuf.WireFormat.WireType.Varint); output.WriteBool(isHidden_); }
        labels_.WriteTo(ref output, _repeated_labels_codec);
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
                case 2: title_ = input.ReadString(); break;
                case 3: group_ = input.ReadString(); break;
                case 4: isHidden_ = input.ReadBool(); break;
                case 5: labels_.AddEntriesFrom(ref input, _repeated_labels_codec); break;
                default: _unknownFields = Google.Protobuf.UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input); break;
            }
        }
    }
}
