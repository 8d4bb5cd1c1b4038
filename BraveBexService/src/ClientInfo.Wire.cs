// Wire members (properties, Descriptor, InternalWriteTo/InternalMergeFrom) that these protoc-style
// messages lack; field numbers follow the order of their copy constructors (and their codecs' tags).
// Descriptor indexes ProtoDescriptors.Descriptor (ProtoDescriptors.Data.cs).
public sealed partial class ClientInfo
{
    public static Google.Protobuf.MessageParser<ClientInfo> Parser => _parser;

    Google.Protobuf.Reflection.MessageDescriptor Google.Protobuf.IMessage.Descriptor => ProtoDescriptors.Descriptor.MessageTypes[25];

    public int Field1 { get => _field1; set => this._field1 = value; }
    public string Field2 { get => _field2; set => this._field2 = value; }
    public string Field3 { get => _field3; set => this._field3 = value; }
    public string Field4 { get => _field4; set => this._field4 = value; }
    public string Field5 { get => _field5; set => this._field5 = value; }
    public string Field6 { get => _field6; set => this._field6 = value; }

    void Google.Protobuf.IBufferMessage.InternalWriteTo(ref Google.Protobuf.WriteContext output)
    {
        if (_field1 != 0) { output.WriteTag(1, Google.Protobuf.WireFormat.WireType.Varint); output.WriteInt32(_field1); }
        if (_field2.Length != 0) { output.WriteTag(2, Google.Protobuf.WireFormat.WireType.LengthDelimited); output.WriteString(_field2); }
        if (_field3.Length != 0) { output.WriteTag(3, Google.Protobuf.WireFormat.WireType.LengthDelimited); output.WriteString(_field3); }
        if (_field4.Length != 0) { output.WriteTag(4, Google.Protobuf.WireFormat.WireType.LengthDelimited); output.WriteString(_field4); }
        if (_field5.Length != 0) { output.WriteTag(5, Google.Protobuf.WireFormat.WireType.LengthDelimited); output.WriteString(_field5); }
        if (_field6.Length != 0) { output.WriteTag(6, Google.Protobuf.WireFormat.WireType.LengthDelimited); output.WriteString(_field6); }
        _unknownFields?.WriteTo(ref output);
    }

    void Google.Protobuf.IBufferMessage.InternalMergeFrom(ref Google.Protobuf.ParseContext input)
    {
        uint tag;
        while ((tag = input.ReadTag()) != 0)
        {
            switch (Google.Protobuf.WireFormat.GetTagFieldNumber(tag))
            {
                case 1: _field1 = input.ReadInt32(); break;
                case 2: _field2 = input.ReadString(); break;
                case 3: _field3 = input.ReadString(); break;
                case 4: _field4 = input.ReadString(); break;
                case 5: _field5 = input.ReadString(); break;
                case 6: _field6 = input.ReadString(); break;
                default: _unknownFields = Google.Protobuf.UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input); break;
            }
        }
    }
}
