// Wire members (properties, Descriptor, InternalWriteTo/InternalMergeFrom) that these protoc-style
// messages lack; field numbers follow the order of their copy constructors (and their codecs' tags).
// Descriptor indexes ProtoDescriptors.Descriptor (ProtoDescriptors.Data.cs).
public sealed partial class SessionSnapshot
{
    public static Google.Protobuf.MessageParser<SessionSnapshot> Parser => _parser;

    Google.Protobuf.Reflection.MessageDescriptor Google.Protobuf.IMessage.Descriptor => ProtoDescriptors.Descriptor.MessageTypes[22];

    public string Field1 { get => _field1; set => this._field1 = value; }
    public string Field2 { get => _field2; set => this._field2 = value; }
    public long Field3 { get => _field3; set { _hasBits0 |= 1; _field3 = value; } }
    public bool HasField3 => (_hasBits0 & 1) != 0;
    public long Field4 { get => _field4; set { _hasBits0 |= 2; _field4 = value; } }
    public bool HasField4 => (_hasBits0 & 2) != 0;
    public string Field5 { get => _field5; set => this._field5 = value; }
    public string Field6 { get => _field6; set => this._field6 = value; }
    public string Field7 { get => _field7; set => this._field7 = value; }
    public string Field8 { get => _field8; set => this._field8 = value; }
    public string Field9 { get => _field9; set => this._field9 = value; }
    public long Field10 { get => _field10; set { _hasBits0 |= 4; _field10 = value; } }
    public bool HasField10 => (_hasBits0 & 4) != 0;
    public long Field11 { get => _field11; set { _hasBits0 |= 8; _field11 = value; } }
    public bool HasField11 => (_hasBits0 & 8) != 0;
    public long Field12 { get => _field12; set { _hasBits0 |= 16; _field12 = value; } }
    public bool HasField12 => (_hasBits0 & 16) != 0;
    public long Field13 { get => _field13; set { _hasBits0 |= 32; _field13 = value; } }
    public bool HasField13 => (_hasBits0 & 32) != 0;
    public string Field14 { get => _field14; set => this._field14 = value; }
    public string Field15 { get => _field15; set => this._field15 = value; }
    public string Field16 { get => _field16; set => this._field16 = value; }
    public string Field17 { get => _field17; set => this._field17 = value; }
    public bool Field18 { get => _field18; set { _hasBits0 |= 64; _field18 = value; } }
    public bool HasField18 => (_hasBits0 & 64) != 0;
    public string Field19 { get => _field19; set => this._field19 = value; }
    public string Field20 { get => _field20; set => this._field20 = value; }
    public string Field21 { get => _field21; set => this._field21 = value; }
    public string Field22 { get => _field22; set => this._field22 = value; }
    public string Field23 { get => _field23; set => this._field23 = value; }
    public string Field24 { get => _field24; set => this._field24 = value; }
    public string Field25 { get => _field25; set => this._field25 = value; }
    public string Field26 { get => _field26; set => this._field26 = value; }
    public string Field27 { get => _field27; set => this._field27 = value; }
    public int Field28 { get => _field28; set => this._field28 = value; }
    public Google.Protobuf.Collections.RepeatedField<EntryMessage> Entries => _entries;
    public Google.Protobuf.Collections.RepeatedField<EnvelopeMessage> Envelopes => _envelopes;
    public Google.Protobuf.Collections.RepeatedField<string> Labels => _labels;

    void Google.Protobuf.IBufferMessage.InternalWriteTo(ref Google.Protobuf.WriteContext output)
    {
        if (_field1.Length != 0) { output.WriteTag(1, Google.Protobuf.WireFormat.WireType.LengthDelimited); output.WriteString(_field1); }
        if (_field2.Length != 0) { output.WriteTag(2, Google.Protobuf.WireFormat.WireType.LengthDelimited); output.WriteString(_field2); }
        if (HasField3) { output.WriteTag(3, Google.Protobuf.WireFormat.WireType.Varint); output.WriteInt64(_field3); }
        if (HasField4) { output.WriteTag(4, Google.Protobuf.WireFormat.WireType.Varint); output.WriteInt64(_field4); }
        if (_field5.Length != 0) { output.WriteTag(5, Google.Protobuf.WireFormat.WireType.LengthDelimited); output.WriteString(_field5); }
        if (_field6.Length != 0) { output.WriteTag(6, Google.Protobuf.WireFormat.WireType.LengthDelimited); output.WriteString(_field6); }
        if (_field7.Length != 0) { output.WriteTag(7, Google.Protobuf.WireFormat.WireType.LengthDelimited); output.WriteString(_field7); }
        if (_field8.Length != 0) { output.WriteTag(8, Google.Protobuf.WireFormat.WireType.LengthDelimited); output.WriteString(_field8); }
        if (_field9.Length != 0) { output.WriteTag(9, Google.Protobuf.WireFormat.WireType.LengthDelimited); output.WriteString(_field9); }
        if (HasField10) { output.WriteTag(10, Google.Protobuf.WireFormat.WireType.Varint); output.WriteInt64(_field10); }
        if (HasField11) { output.WriteTag(11, Google.Protobuf.WireFormat.WireType.Varint); output.WriteInt64(_field11); }
        if (HasField12) { output.WriteTag(12, Google.Protobuf.WireFormat.WireType.Varint); output.WriteInt64(_field12); }
        if (HasField13) { output.WriteTag(13, Google.Protobuf.WireFormat.WireType.Varint); output.WriteInt64(_field13); }
        if (_field14.Length != 0) { output.WriteTag(14, Google.Protobuf.WireFormat.WireType.LengthDelimited); output.WriteString(_field14); }
        if (_field15.Length != 0) { output.WriteTag(15, Google.Protobuf.WireFormat.WireType.LengthDelimited); output.WriteString(_field15); }
        if (_field16.Length != 0) { output.WriteTag(16, Google.Protobuf.WireFormat.WireType.LengthDelimited); output.WriteString(_field16); }
        if (_field17.Length != 0) { output.WriteTag(17, Google.Protobuf.WireFormat.WireType.LengthDelimited); output.WriteString(_field17); }
        if (HasField18) { output.WriteTag(18, Google.Protobuf.WireFormat.WireType.Varint); output.WriteBool(_field18); }
        if (_field19.Length != 0) { output.WriteTag(19, Google.Protobuf.WireFormat.WireType.LengthDelimited); output.WriteString(_field19); }
        if (_field20.Length != 0) { output.WriteTag(20, Google.Protobuf.WireFormat.WireType.LengthDelimited); output.WriteString(_field20); }
        if (_field21.Length != 0) { output.WriteTag(21, Google.Protobuf.WireFormat.WireType.LengthDelimited); output.WriteString(_field21); }
        if (_field22.Length != 0) { output.WriteTag(22, Google.Protobuf.WireFormat.WireType.LengthDelimited); output.WriteString(_field22); }
        if (_field23.Length != 0) { output.WriteTag(23, Google.Protobuf.WireFormat.WireType.LengthDelimited); output.WriteString(_field23); }
        if (_field24.Length != 0) { output.WriteTag(24, Google.Protobuf.WireFormat.WireType.LengthDelimited); output.WriteString(_field24); }
        if (_field25.Length != 0) { output.WriteTag(25, Google.Protobuf.WireFormat.WireType.LengthDelimited); output.WriteString(_field25); }
        if (_field26.Length != 0) { output.WriteTag(26, Google.Protobuf.WireFormat.WireType.LengthDelimited); output.WriteString(_field26); }
        if (_field27.Length != 0) { output.WriteTag(27, Google.Protobuf.WireFormat.WireType.LengthDelimited); output.WriteString(_field27); }
        if (_field28 != 0) { output.WriteTag(28, Google.Protobuf.WireFormat.WireType.Varint); output.WriteInt32(_field28); }
        _entries.WriteTo(ref output, _repeatedEntriesCodec);
        _envelopes.WriteTo(ref output, _repeatedEnvelopesCodec);
        _labels.WriteTo(ref output, _repeatedLabelsCodec);
        _unknownFields?.WriteTo(ref output);
    }

    void Google.Protobuf.IBufferMessage.InternalMergeFrom(ref Google.Protobuf.ParseContext input)
    {
        uint tag;
        while ((tag = input.ReadTag()) != 0)
        {
            switch (Google.Protobuf.WireFormat.GetTagFieldNumber(tag))
            {
                case 1: _field1 = input.ReadString(); break;
                case 2: _field2 = input.ReadString(); break;
                case 3: Field3 = input.ReadInt64(); break;
                case 4: Field4 = input.ReadInt64(); break;
                case 5: _field5 = input.ReadString(); break;
                case 6: _field6 = input.ReadString(); break;
                case 7: _field7 = input.ReadString(); break;
                case 8: _field8 = input.ReadString(); break;
                case 9: _field9 = input.ReadString(); break;
                case 10: Field10 = input.ReadInt64(); break;
                case 11: Field11 = input.ReadInt64(); break;
                case 12: Field12 = input.ReadInt64(); break;
                case 13: Field13 = input.ReadInt64(); break;
                case 14: _field14 = input.ReadString(); break;
                case 15: _field15 = input.ReadString(); break;
                case 16: _field16 = input.ReadString(); break;
                case 17: _field17 = input.ReadString(); break;
                case 18: Field18 = input.ReadBool(); break;
                case 19: _field19 = input.ReadString(); break;
                case 20: _field20 = input.ReadString(); break;
                case 21: _field21 = input.ReadString(); break;
                case 22: _field22 = input.ReadString(); break;
                case 23: _field23 = input.ReadString(); break;
                case 24: _field24 = input.ReadString(); break;
                case 25: _field25 = input.ReadString(); break;
                case 26: _field26 = input.ReadString(); break;
                case 27: _field27 = input.ReadString(); break;
                case 28: _field28 = input.ReadInt32(); break;
                case 29: _entries.AddEntriesFrom(ref input, _repeatedEntriesCodec); break;
                case 30: _envelopes.AddEntriesFrom(ref input, _repeatedEnvelopesCodec); break;
                case 31: _labels.AddEntriesFrom(ref input, _repeatedLabelsCodec); break;
                default: _unknownFields = Google.Protobuf.UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input); break;
            }
        }
    }
}
