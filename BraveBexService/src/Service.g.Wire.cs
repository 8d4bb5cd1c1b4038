// Wire members (properties, Descriptor, InternalWriteTo/InternalMergeFrom) that these protoc-style
// messages lack; field numbers follow the order of their copy constructors (and their codecs' tags).
// Descriptor indexes ProtoDescriptors.Descriptor (ProtoDescriptors.Data.cs).
public sealed partial class RecordMessage3
{
    public static Google.Protobuf.MessageParser<RecordMessage3> Parser => _parser;

    Google.Protobuf.Reflection.MessageDescriptor Google.Protobuf.IMessage.Descriptor => ProtoDescriptors.Descriptor.MessageTypes[20];

    public int MyPlatform { get => _myPlatform; set => this._myPlatform = value; }
    public string SubscribeHardware { get => _subscribeHardware; set => this._subscribeHardware = value; }
    public string RequestMetadata { get => _requestMetadata; set => this._requestMetadata = value; }
    public string RequestMetadataFilter { get => _requestMetadataFilter; set => this._requestMetadataFilter = value; }
    public int RequestMetadataContinuousIntervalMs { get => _requestMetadataContinuousIntervalMs; set => this._requestMetadataContinuousIntervalMs = value; }
    public string SubscribeNotifications { get => _subscribeNotifications; set => this._subscribeNotifications = value; }
    public string SubscribeEvents { get => _subscribeEvents; set => this._subscribeEvents = value; }

    void Google.Protobuf.IBufferMessage.InternalWriteTo(ref Google.Protobuf.WriteContext output)
    {
        if (_myPlatform != 0) { output.WriteTag(1, Google.Protobuf.WireFormat.WireType.Varint); output.WriteInt32(_myPlatform); }
        if (_subscribeHardware.Length != 0) { output.WriteTag(2, Google.Protobuf.WireFormat.WireType.LengthDelimited); output.WriteString(_subscribeHardware); }
        if (_requestMetadata.Length != 0) { output.WriteTag(3, Google.Protobuf.WireFormat.WireType.LengthDelimited); output.WriteString(_requestMetadata); }
        if (_requestMetadataFilter.Length != 0) { output.WriteTag(4, Google.Protobuf.WireFormat.WireType.LengthDelimited); output.WriteString(_requestMetadataFilter); }
        if (_requestMetadataContinuousIntervalMs != 0) { output.WriteTag(5, Google.Protobuf.WireFormat.WireType.Varint); output.WriteInt32(_requestMetadataContinuousIntervalMs); }
        if (_subscribeNotifications.Length != 0) { output.WriteTag(6, Google.Protobuf.WireFormat.WireType.LengthDelimited); output.WriteString(_subscribeNotifications); }
        if (_subscribeEvents.Length != 0) { output.WriteTag(7, Google.Protobuf.WireFormat.WireType.LengthDelimited); output.WriteString(_subscribeEvents); }
        _unknownFields?.WriteTo(ref output);
    }

    void Google.Protobuf.IBufferMessage.InternalMergeFrom(ref Google.Protobuf.ParseContext input)
    {
        uint tag;
        while ((tag = input.ReadTag()) != 0)
        {
            switch (Google.Protobuf.WireFormat.GetTagFieldNumber(tag))
            {
                case 1: _myPlatform = input.ReadInt32(); break;
                case 2: _subscribeHardware = input.ReadString(); break;
                case 3: _requestMetadata = input.ReadString(); break;
                case 4: _requestMetadataFilter = input.ReadString(); break;
                case 5: _requestMetadataContinuousIntervalMs = input.ReadInt32(); break;
                case 6: _subscribeNotifications = input.ReadString(); break;
                case 7: _subscribeEvents = input.ReadString(); break;
                default: _unknownFields = Google.Protobuf.UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input); break;
            }
        }
    }
}
