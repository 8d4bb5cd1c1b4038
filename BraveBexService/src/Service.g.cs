using pb = global::Google.Protobuf;

public sealed partial class RecordMessage3 : global::Google.Protobuf.IMessage<RecordMessage3>
    , global::Google.Protobuf.IBufferMessage
{
    private global::Google.Protobuf.UnknownFieldSet _unknownFields;
    private int _myPlatform;
    private int _requestMetadataContinuousIntervalMs;
    private string _subscribeHardware = "";
    private string _requestMetadata = "";
    private string _requestMetadataFilter = "";
    private string _subscribeNotifications = "";
    private string _subscribeEvents = "";

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public RecordMessage3() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public RecordMessage3(RecordMessage3 other) : this() {
        _myPlatform = other._myPlatform;
        _subscribeHardware = other._subscribeHardware;
        _requestMetadata = other._requestMetadata;
        _requestMetadataFilter = other._requestMetadataFilter;
        _requestMetadataContinuousIntervalMs = other._requestMetadataContinuousIntervalMs;
        _subscribeNotifications = other._subscribeNotifications;
        _subscribeEvents = other._subscribeEvents;
        _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    private static readonly pb::MessageParser<RecordMessage3> _parser = new pb::MessageParser<RecordMessage3>(() => new RecordMessage3());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public RecordMessage3 Clone() {
        return new RecordMessage3(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
        return Equals(other as RecordMessage3);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(RecordMessage3 other) {
        if (ReferenceEquals(other, null)) {
            return false;
        }
        if (ReferenceEquals(other, this)) {
            return true;
        }
        if (MyPlatform != other.MyPlatform) return false;
        if (SubscribeHardware != other.SubscribeHardware) return false;
        if (RequestMetadata != other.RequestMetadata) return false;
        if (RequestMetadataFilter != other.RequestMetadataFilter) return false;
        if (RequestMetadataContinuousIntervalMs != other.RequestMetadataContinuousIntervalMs) return false;
        if (SubscribeNotifications != other.SubscribeNotifications) return false;
        if (SubscribeEvents != other.SubscribeEvents) return false;
        return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
        int hash = 1;
        if (MyPlatform != 0) hash ^= MyPlatform.GetHashCode();
        if (SubscribeHardware.Length != 0) hash ^= SubscribeHardware.GetHashCode();
        if (RequestMetadata.Length != 0) hash ^= RequestMetadata.GetHashCode();
        if (RequestMetadataFilter.Length != 0) hash ^= RequestMetadataFilter.GetHashCode();
        if (RequestMetadataContinuousIntervalMs != 0) hash ^= RequestMetadataContinuousIntervalMs.GetHashCode();
        if (SubscribeNotifications.Length != 0) hash ^= SubscribeNotifications.GetHashCode();
        if (SubscribeEvents.Length != 0) hash ^= SubscribeEvents.GetHashCode();
        if (_unknownFields != null) {
            hash ^= _unknownFields.GetHashCode();
        }
        return hash;
    }

    /// <summary>Returns a string representation of this object, for diagnostic purposes.</summary>
    /// <returns>A string representation of this object.</returns>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() {
        return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
        output.WriteRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
        int size = 0;
        if (MyPlatform != 0) {
            size += 1 + pb::CodedOutputStream.ComputeInt32Size(MyPlatform);
        }
        if (SubscribeHardware.Length != 0) {
            size += 1 + pb::CodedOutputStream.ComputeStringSize(SubscribeHardware);
        }
        if (RequestMetadata.Length != 0) {
            size += 1 + pb::CodedOutputStream.ComputeStringSize(RequestMetadata);
        }
        if (RequestMetadataFilter.Length != 0) {
            size += 1 + pb::CodedOutputStream.ComputeStringSize(RequestMetadataFilter);
        }
        if (RequestMetadataContinuousIntervalMs != 0) {
            size += 1 + pb::CodedOutputStream.ComputeInt32Size(RequestMetadataContinuousIntervalMs);
        }
        if (SubscribeNotifications.Length != 0) {
            size += 1 + pb::CodedOutputStream.ComputeStringSize(SubscribeNotifications);
        }
        if (SubscribeEvents.Length != 0) {
            size += 1 + pb::CodedOutputStream.ComputeStringSize(SubscribeEvents);
        }
        if (_unknownFields != null) {
            size += _unknownFields.CalculateSize();
        }
        return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(RecordMessage3 other) {
        if (other == null) {
            return;
        }
        if (other.MyPlatform != 0) {
            MyPlatform = other.MyPlatform;
        }
        if (other.SubscribeHardware.Length != 0) {
            SubscribeHardware = other.SubscribeHardware;
        }
        if (other.RequestMetadata.Length != 0) {
            RequestMetadata = other.RequestMetadata;
        }
        if (other.RequestMetadataFilter.Length != 0) {
            RequestMetadataFilter = other.RequestMetadataFilter;
        }
        if (other.RequestMetadataContinuousIntervalMs != 0) {
            RequestMetadataContinuousIntervalMs = other.RequestMetadataContinuousIntervalMs;
        }
        if (other.SubscribeNotifications.Length != 0) {
            SubscribeNotifications = other.SubscribeNotifications;
        }
        if (other.SubscribeEvents.Length != 0) {
            SubscribeEvents = other.SubscribeEvents;
        }
        _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
        input.ReadRawMessage(this);
    }
}
