// Wire members (properties, Descriptor, InternalWriteTo/InternalMergeFrom) that these protoc-style
// messages lack; field numbers follow the order of their copy constructors (and their codecs' tags).
// Descriptor indexes ProtoDescriptors.Descriptor (ProtoDescriptors.Data.cs).
public sealed partial class StatsSnapshot
{
    public static Google.Protobuf.MessageParser<StatsSnapshot> Parser => _parser;

    Google.Protobuf.Reflection.MessageDescriptor Google.Protobuf.IMessage.Descriptor => ProtoDescriptors.Descriptor.MessageTypes[15];

    public Google.Protobuf.Collections.RepeatedField<NameValueMessage> Values => values_;
    public long Timestamp { get => timestamp_; set => this.timestamp_ = value; }
    public int SampleCount { get => sampleCount_; set => this.sampleCount_ = value; }
    public int ErrorCount { get => errorCount_; set => this.errorCount_ = value; }
    public bool Complete { get => complete_; set => this.complete_ = value; }

    void Google.Protobuf.IBufferMessage.InternalWriteTo(ref Google.Protobuf.WriteContext output)
    {
        values_.WriteTo(ref output, _repeated_values_codec);
        if (timestamp_ != 0) { output.WriteTag(2, Google.Protobuf.WireFormat.WireType.Varint); output.WriteInt64(timestamp_); }
        if (sampleCount_ != 0) { output.WriteTag(3, Google.Protobuf.WireFormat.WireType.Varint); output.WriteInt32(sampleCount_); }
        if (errorCount_ != 0) { output.WriteTag(4, Google.Protobuf.WireFormat.WireType.Varint); output.WriteInt32(errorCount_); }
        if (complete_ != false) { output.WriteTag(5, Google.Protobuf.WireFormat.WireType.Varint); output.WriteBool(complete_); }
        _unknownFields?.WriteTo(ref output);
    }

    void Google.Protobuf.IBufferMessage.InternalMergeFrom(ref Google.Protobuf.ParseContext input)
    {
        uint tag;
        while ((tag = input.ReadTag()) != 0)
        {
            switch (Google.Protobuf.WireFormat.GetTagFieldNumber(tag))
            {
                case 1: values_.AddEntriesFrom(ref input, _repeated_values_codec); break;
                case 2: timestamp_ = input.ReadInt64(); break;
                case 3: sampleCount_ = input.ReadInt32(); break;
                case 4: errorCount_ = input.ReadInt32(); break;
                case 5: complete_ = input.ReadBool(); break;
                default: _unknownFields = Google.Protobuf.UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input); break;
            }
        }
    }
}
