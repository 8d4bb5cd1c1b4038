using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using Google.Protobuf;
using Google.Protobuf.Collections;

public sealed partial class SessionSnapshot : IMessage<SessionSnapshot>, IMessage, IEquatable<SessionSnapshot>, IDeepCloneable<SessionSnapshot>, IBufferMessage {
    private UnknownFieldSet _unknownFields;
    private int _hasBits0;
    private long _field3;
    private long _field4;
    private long _field10;
    private long _field11;
    private long _field12;
    private long _field13;
    private bool _field18;
    private int _field28;
    private string _field1 = string.Empty;
    private string _field2 = string.Empty;
    private string _field5 = string.Empty;
    private string _field6 = string.Empty;
    private string _field7 = string.Empty;
    private string _field8 = string.Empty;
    private string _field9 = string.Empty;
    private string _field14 = string.Empty;
    private string _field15 = string.Empty;
    private string _field16 = string.Empty;
    private string _field17 = string.Empty;
    private string _field19 = string.Empty;
    private string _field20 = string.Empty;
    private string _field21 = string.Empty;
    private string _field22 = string.Empty;
    private string _field23 = string.Empty;
    private string _field24 = string.Empty;
    private string _field25 = string.Empty;
    private string _field26 = string.Empty;
    private string _field27 = string.Empty;
    private readonly RepeatedField<EntryMessage> _entries = new RepeatedField<EntryMessage>();
    private readonly RepeatedField<EnvelopeMessage> _envelopes = new RepeatedField<EnvelopeMessage>();
    private readonly RepeatedField<string> _labels = new RepeatedField<string>();

    private static readonly MessageParser<SessionSnapshot> _parser = new MessageParser<SessionSnapshot>(() => new SessionSnapshot());
    private static readonly long Field3DefaultValue = 0L;
    private static readonly long Field4DefaultValue = 0L;
    private static readonly long Field10DefaultValue = 0L;
    private static readonly long Field11DefaultValue = 0L;
    private static readonly long Field12DefaultValue = 0L;
    private static readonly long Field13DefaultValue = 0L;
    private static readonly bool Field18DefaultValue = false;
    private static readonly FieldCodec<EntryMessage> _repeatedEntriesCodec = FieldCodec.ForMessage(234u, EntryMessage.Parser);
    private static readonly FieldCodec<EnvelopeMessage> _repeatedEnvelopesCodec = FieldCodec.ForMessage(242u, EnvelopeMessage.Parser);
    private static readonly FieldCodec<string> _repeatedLabelsCodec = FieldCodec.ForString(250u);

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public SessionSnapshot() {
    }

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public SessionSnapshot(SessionSnapshot other) : this() {
        _hasBits0 = other._hasBits0;
        _field1 = other._field1;
        _field2 = other._field2;
        _field3 = other._field3;
        _field4 = other._field4;
        _field5 = other._field5;
        _field6 = other._field6;
        _field7 = other._field7;
        _field8 = other._field8;
        _field9 = other._field9;
        _field10 = other._field10;
        _field11 = other._field11;
        _field12 = other._field12;
        _field13 = other._field13;
        _field14 = other._field14;
        _field15 = other._field15;
        _field16 = other._field16;
        _field17 = other._field17;
        _field18 = other._field18;
        _field19 = other._field19;
        _field20 = other._field20;
        _field21 = other._field21;
        _field22 = other._field22;
        _field23 = other._field23;
        _field24 = other._field24;
        _field25 = other._field25;
        _field26 = other._field26;
        _field27 = other._field27;
        _field28 = other._field28;
        _entries = other._entries.Clone();
        _envelopes = other._envelopes.Clone();
        _labels = other._labels.Clone();
        _unknownFields = UnknownFieldSet.Clone(other._unknownFields);
    }

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public SessionSnapshot Clone() {
        return new SessionSnapshot(this);
    }

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
        return Equals(other as SessionSnapshot);
    }

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public bool Equals(SessionSnapshot other) {
        if (ReferenceEquals(other, null)) return false;
        if (ReferenceEquals(other, this)) return true;
        if (Field1 != other.Field1) return false;
        if (Field2 != other.Field2) return false;
        if (Field3 != other.Field3) return false;
        if (Field4 != other.Field4) return false;
        if (Field5 != other.Field5) return false;
        if (Field6 != other.Field6) return false;
        if (Field7 != other.Field7) return false;
        if (Field8 != other.Field8) return false;
        if (Field9 != other.Field9) return false;
        if (Field10 != other.Field10) return false;
        if (Field11 != other.Field11) return false;
        if (Field12 != other.Field12) return false;
        if (Field13 != other.Field13) return false;
        if (Field14 != other.Field14) return false;
        if (Field15 != other.Field15) return false;
        if (Field16 != other.Field16) return false;
        if (Field17 != other.Field17) return false;
        if (Field18 != other.Field18) return false;
        if (Field19 != other.Field19) return false;
        if (Field20 != other.Field20) return false;
        if (Field21 != other.Field21) return false;
        if (Field22 != other.Field22) return false;
        if (Field23 != other.Field23) return false;
        if (Field24 != other.Field24) return false;
        if (Field25 != other.Field25) return false;
        if (Field26 != other.Field26) return false;
        if (Field27 != other.Field27) return false;
        if (Field28 != other.Field28) return false;
        if (!_entries.Equals(other._entries)) return false;
        if (!_envelopes.Equals(other._envelopes)) return false;
        if (!_labels.Equals(other._labels)) return false;
        return Equals(_unknownFields, other._unknownFields);
    }

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public override int GetHashCode() {
        int hash = 1;
        if (Field1.Length != 0) hash ^= Field1.GetHashCode();
        if (Field2.Length != 0) hash ^= Field2.GetHashCode();
        if (HasField3) hash ^= Field3.GetHashCode();
        if (HasField4) hash ^= Field4.GetHashCode();
        if (Field5.Length != 0) hash ^= Field5.GetHashCode();
        if (Field6.Length != 0) hash ^= Field6.GetHashCode();
        if (Field7.Length != 0) hash ^= Field7.GetHashCode();
        if (Field8.Length != 0) hash ^= Field8.GetHashCode();
        if (Field9.Length != 0) hash ^= Field9.GetHashCode();
        if (HasField10) hash ^= Field10.GetHashCode();
        if (HasField11) hash ^= Field11.GetHashCode();
        if (HasField12) hash ^= Field12.GetHashCode();
        if (HasField13) hash ^= Field13.GetHashCode();
        if (Field14.Length != 0) hash ^= Field14.GetHashCode();
        if (Field15.Length != 0) hash ^= Field15.GetHashCode();
        if (Field16.Length != 0) hash ^= Field16.GetHashCode();
        if (Field17.Length != 0) hash ^= Field17.GetHashCode();
        if (HasField18) hash ^= Field18.GetHashCode();
        if (Field19.Length != 0) hash ^= Field19.GetHashCode();
        if (Field20.Length != 0) hash ^= Field20.GetHashCode();
        if (Field21.Length != 0) hash ^= Field21.GetHashCode();
        if (Field22.Length != 0) hash ^= Field22.GetHashCode();
        if (Field23.Length != 0) hash ^= Field23.GetHashCode();
        if (Field24.Length != 0) hash ^= Field24.GetHashCode();
        if (Field25.Length != 0) hash ^= Field25.GetHashCode();
        if (Field26.Length != 0) hash ^= Field26.GetHashCode();
        if (Field27.Length != 0) hash ^= Field27.GetHashCode();
        if (Field28 != 0) hash ^= Field28.GetHashCode();
        hash ^= _entries.GetHashCode();
        hash ^= _envelopes.GetHashCode();
        hash ^= _labels.GetHashCode();
        if (_unknownFields != null) {
            hash ^= _unknownFields.GetHashCode();
        }
        return hash;
    }

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public override string ToString() {
        return JsonFormatter.ToDiagnosticString(this);
    }

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public void WriteTo(CodedOutputStream output) {
        output.WriteRawMessage(this);
    }

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public int CalculateSize() {
        int size = 0;
        if (Field1.Length != 0) size += 1 + CodedOutputStream.ComputeStringSize(Field1);
        if (Field2.Length != 0) size += 1 + CodedOutputStream.ComputeStringSize(Field2);
        if (HasField3) size += 1 + CodedOutputStream.ComputeInt64Size(Field3);
        if (HasField4) size += 1 + CodedOutputStream.ComputeInt64Size(Field4);
        if (Field5.Length != 0) size += 1 + CodedOutputStream.ComputeStringSize(Field5);
        if (Field6.Length != 0) size += 1 + CodedOutputStream.ComputeStringSize(Field6);
        if (Field7.Length != 0) size += 1 + CodedOutputStream.ComputeStringSize(Field7);
        if (Field8.Length != 0) size += 1 + CodedOutputStream.ComputeStringSize(Field8);
        if (Field9.Length != 0) size += 1 + CodedOutputStream.ComputeStringSize(Field9);
        if (HasField10) size += 1 + CodedOutputStream.ComputeInt64Size(Field10);
        if (HasField11) size += 1 + CodedOutputStream.ComputeInt64Size(Field11);
        if (HasField12) size += 1 + CodedOutputStream.ComputeInt64Size(Field12);
        if (HasField13) size += 1 + CodedOutputStream.ComputeInt64Size(Field13);
        if (Field14.Length != 0) size += 1 + CodedOutputStream.ComputeStringSize(Field14);
        if (Field15.Length != 0) size += 1 + CodedOutputStream.ComputeStringSize(Field15);
        if (Field16.Length != 0) size += 2 + CodedOutputStream.ComputeStringSize(Field16);
        if (Field17.Length != 0) size += 2 + CodedOutputStream.ComputeStringSize(Field17);
        if (HasField18) size += 2 + 1;
        if (Field19.Length != 0) size += 2 + CodedOutputStream.ComputeStringSize(Field19);
        if (Field20.Length != 0) size += 2 + CodedOutputStream.ComputeStringSize(Field20);
        if (Field21.Length != 0) size += 2 + CodedOutputStream.ComputeStringSize(Field21);
        if (Field22.Length != 0) size += 2 + CodedOutputStream.ComputeStringSize(Field22);
        if (Field23.Length != 0) size += 2 + CodedOutputStream.ComputeStringSize(Field23);
        if (Field24.Length != 0) size += 2 + CodedOutputStream.ComputeStringSize(Field24);
        if (Field25.Length != 0) size += 2 + CodedOutputStream.ComputeStringSize(Field25);
        if (Field26.Length != 0) size += 2 + CodedOutputStream.ComputeStringSize(Field26);
        if (Field27.Length != 0) size += 2 + CodedOutputStream.ComputeStringSize(Field27);
        if (Field28 != 0) size += 2 + CodedOutputStream.ComputeInt32Size(Field28);
        size += _entries.CalculateSize(_repeatedEntriesCodec);
        size += _envelopes.CalculateSize(_repeatedEnvelopesCodec);
        size += _labels.CalculateSize(_repeatedLabelsCodec);
        if (_unknownFields != null) {
            size += _unknownFields.CalculateSize();
        }
        return size;
    }

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public void MergeFrom(SessionSnapshot other) {
        if (other == null) {
            return;
        }
        if (other.Field1.Length != 0) Field1 = other.Field1;
        if (other.Field2.Length != 0) Field2 = other.Field2;
        if (other.HasField3) Field3 = other.Field3;
        if (other.HasField4) Field4 = other.Field4;
        if (other.Field5.Length != 0) Field5 = other.Field5;
        if (other.Field6.Length != 0) Field6 = other.Field6;
        if (other.Field7.Length != 0) Field7 = other.Field7;
        if (other.Field8.Length != 0) Field8 = other.Field8;
        if (other.Field9.Length != 0) Field9 = other.Field9;
        if (other.HasField10) Field10 = other.Field10;
        if (other.HasField11) Field11 = other.Field11;
        if (other.HasField12) Field12 = other.Field12;
        if (other.HasField13) Field13 = other.Field13;
        if (other.Field14.Length != 0) Field14 = other.Field14;
        if (other.Field15.Length != 0) Field15 = other.Field15;
        if (other.Field16.Length != 0) Field16 = other.Field16;
        if (other.Field17.Length != 0) Field17 = other.Field17;
        if (other.HasField18) Field18 = other.Field18;
        if (other.Field19.Length != 0) Field19 = other.Field19;
        if (other.Field20.Length != 0) Field20 = other.Field20;
        if (other.Field21.Length != 0) Field21 = other.Field21;
        if (other.Field22.Length != 0) Field22 = other.Field22;
        if (other.Field23.Length != 0) Field23 = other.Field23;
        if (other.Field24.Length != 0) Field24 = other.Field24;
        if (other.Field25.Length != 0) Field25 = other.Field25;
        if (other.Field26.Length != 0) Field26 = other.Field26;
        if (other.Field27.Length != 0) Field27 = other.Field27;
        if (other.Field28 != 0) Field28 = other.Field28;
        _entries.Add(other._entries);
        _envelopes.Add(other._envelopes);
        _labels.Add(other._labels);
        _unknownFields = UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public void MergeFrom(CodedInputStream input) {
        input.ReadRawMessage(this);
    }
}
