namespace BraveBex {
using pb = global::Google.Protobuf;
using pbr = global::Google.Protobuf.Reflection;
using Renvato.Protocol;

    [System.Serializable]
    public sealed class MemoryModuleInfo : System.IEquatable<MemoryModuleInfo>, System.Collections.IStructuralEquatable, pb.IMessage, pb.IMessage<MemoryModuleInfo>, pb.IBufferMessage {
        public pb.UnknownFieldSet _unknownFields;
        public string _designation;
        public string _type;
        public int _size;
        public int _speed;
        public int _totalWidth;
        public int _dataWidth;
        public int _moduleIndex;

        /// <summary>
        /// The unknown-field set may be null. Writing, sizing and merging all accept a null set.
        /// </summary>
        public MemoryModuleInfo(pb.UnknownFieldSet _UnknownFields, string designation, string type, int size, int speed, int totalWidth, int dataWidth, int moduleIndex) {
            _unknownFields = _UnknownFields;
            _designation = designation;
            _type = type;
            _size = size;
            _speed = speed;
            _totalWidth = totalWidth;
            _dataWidth = dataWidth;
            _moduleIndex = moduleIndex;
        }

        public pb.UnknownFieldSet _UnknownFields {
            [System.Diagnostics.DebuggerNonUserCode]
            get { return _unknownFields; }
            [System.Diagnostics.DebuggerNonUserCode]
            set { _unknownFields = value; }
        }

        public string Designation {
            [System.Diagnostics.DebuggerNonUserCode]
            get { return _designation; }
            [System.Diagnostics.DebuggerNonUserCode]
            set { _designation = value; }
        }

        public string Type {
            [System.Diagnostics.DebuggerNonUserCode]
            get { return _type; }
            [System.Diagnostics.DebuggerNonUserCode]
            set { _type = value; }
        }

        public int Size {
            [System.Diagnostics.DebuggerNonUserCode]
            get { return _size; }
            [System.Diagnostics.DebuggerNonUserCode]
            set { _size = value; }
        }

        public int Speed {
            [System.Diagnostics.DebuggerNonUserCode]
            get { return _speed; }
            [System.Diagnostics.DebuggerNonUserCode]
            set { _speed = value; }
        }

        public int TotalWidth {
            [System.Diagnostics.DebuggerNonUserCode]
            get { return _totalWidth; }
            [System.Diagnostics.DebuggerNonUserCode]
            set { _totalWidth = value; }
        }

        public int DataWidth {
            [System.Diagnostics.DebuggerNonUserCode]
            get { return _dataWidth; }
            [System.Diagnostics.DebuggerNonUserCode]
            set { _dataWidth = value; }
        }

        public int ModuleIndex {
            [System.Diagnostics.DebuggerNonUserCode]
            get { return _moduleIndex; }
            [System.Diagnostics.DebuggerNonUserCode]
            set { _moduleIndex = value; }
        }

        public override string ToString() {
            // The format text is looked up at run time and applied to this record through F#
            // printf formatting.
            var format = new Microsoft.FSharp.Core.PrintfFormat<Microsoft.FSharp.Core.FSharpFunc<MemoryModuleInfo, string>, Microsoft.FSharp.Core.Unit, string, string, MemoryModuleInfo>(ResourceDecoder.LookupString(-1293266506));
            return Microsoft.FSharp.Core.ExtraTopLevelOperators.PrintFormatToString<Microsoft.FSharp.Core.FSharpFunc<MemoryModuleInfo, string>>(format).Invoke(this);
        }

        /// <summary>
        /// Hashing is delegated, and the comparer is passed through so structural comparison stays
        /// consistent with Equals(obj, comp).
        /// </summary>
        public int GetHashCode(System.Collections.IEqualityComparer comp) {
            return global::Renvato.Protocol.DefaultFactories.MemoryModuleInfoHash(comp, this, null);
        }

        public override int GetHashCode() {
            // Uses the F# generic equality comparer so that plain GetHashCode agrees with the
            // structural hash.
            return GetHashCode(Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer);
        }

        public bool Equals(MemoryModuleInfo obj, System.Collections.IEqualityComparer comp) {
            return global::Renvato.Protocol.DefaultFactories.MemoryModuleInfoEquals(this, obj, comp, null);
        }

        public bool Equals(object obj, System.Collections.IEqualityComparer comp) {
            // A null argument or one of another type yields false rather than an exception.
            MemoryModuleInfo other = obj as MemoryModuleInfo;
            if (other != null) {
                return Equals(other, comp);
            }
            return false;
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public MemoryModuleInfo Clone() {
            // The unknown-field set is deep-copied, while the strings and ints are values or
            // immutable. This means later changes to the clone's unknown fields do not reach this
            // instance.
            return new MemoryModuleInfo(pb.UnknownFieldSet.Clone(_unknownFields), _designation, _type, _size, _speed, _totalWidth, _dataWidth, _moduleIndex);
        }

        [System.Diagnostics.DebuggerNonUserCode]
        internal void InternalWriteTo(ref pb.WriteContext output) {
            // Fields equal to the shared default instance's values are skipped, so a default field
            // costs no bytes on the wire. Each tag byte is (field number << 3) | wire type: 10 is
            // field 1 as a length-delimited string, and 24 is field 3 as a varint.
            MemoryModuleInfo defaults = global::Renvato.Protocol.DefaultFactories.MemoryModuleInfoLazy.Value;
            if (!string.Equals(_designation, defaults._designation)) {
                output.WriteRawTag(10);
                output.WriteString(_designation);
            }
            if (!string.Equals(_type, defaults._type)) {
                output.WriteRawTag(18);
                output.WriteString(_type);
            }
            if (_size != defaults._size) {
                output.WriteRawTag(24);
                output.WriteInt32(_size);
            }
            if (_speed != defaults._speed) {
                output.WriteRawTag(32);
                output.WriteInt32(_speed);
            }
            if (_totalWidth != defaults._totalWidth) {
                output.WriteRawTag(40);
                output.WriteInt32(_totalWidth);
            }
            if (_dataWidth != defaults._dataWidth) {
                output.WriteRawTag(48);
                output.WriteInt32(_dataWidth);
            }
            if (_moduleIndex != defaults._moduleIndex) {
                output.WriteRawTag(56);
                output.WriteInt32(_moduleIndex);
            }
            if (_unknownFields != null) {
                _unknownFields.WriteTo(ref output);
            }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        internal int CalculateSize() {
            // This must skip exactly the fields that InternalWriteTo skips, or the computed length
            // will not match the bytes written. Each present field costs one tag byte plus its
            // encoded value. For example, a Size of 300 adds 1 + 2 = 3 bytes.
            MemoryModuleInfo defaults = global::Renvato.Protocol.DefaultFactories.MemoryModuleInfoLazy.Value;
            int size = 0;
            if (!string.Equals(_designation, defaults._designation)) {
                size += 1 + pb.CodedOutputStream.ComputeStringSize(_designation);
            }
            if (!string.Equals(_type, defaults._type)) {
                size += 1 + pb.CodedOutputStream.ComputeStringSize(_type);
            }
            if (_size != defaults._size) {
                size += 1 + pb.CodedOutputStream.ComputeInt32Size(_size);
            }
            if (_speed != defaults._speed) {
                size += 1 + pb.CodedOutputStream.ComputeInt32Size(_speed);
            }
            if (_totalWidth != defaults._totalWidth) {
                size += 1 + pb.CodedOutputStream.ComputeInt32Size(_totalWidth);
            }
            if (_dataWidth != defaults._dataWidth) {
                size += 1 + pb.CodedOutputStream.ComputeInt32Size(_dataWidth);
            }
            if (_moduleIndex != defaults._moduleIndex) {
                size += 1 + pb.CodedOutputStream.ComputeInt32Size(_moduleIndex);
            }
            if (_unknownFields != null) {
                size += _unknownFields.CalculateSize();
            }
            return size;
        }

        [System.Diagnostics.DebuggerNonUserCode]
        internal void MergeFrom(MemoryModuleInfo other) {
            // A field that equals the default in other never overwrites this instance. So merging
            // cannot reset a value back to the default, such as an empty string or 0.
            MemoryModuleInfo defaults = global::Renvato.Protocol.DefaultFactories.MemoryModuleInfoLazy.Value;
            if (!string.Equals(other._designation, defaults._designation)) {
                Designation = other._designation;
            }
            if (!string.Equals(other._type, defaults._type)) {
                Type = other._type;
            }
            if (other._size != defaults._size) {
                Size = other._size;
            }
            if (other._speed != defaults._speed) {
                Speed = other._speed;
            }
            if (other._totalWidth != defaults._totalWidth) {
                TotalWidth = other._totalWidth;
            }
            if (other._dataWidth != defaults._dataWidth) {
                DataWidth = other._dataWidth;
            }
            if (other._moduleIndex != defaults._moduleIndex) {
                ModuleIndex = other._moduleIndex;
            }
            // Unknown fields from both messages are kept rather than replaced. This lets fields
            // this type does not recognise survive a merge.
            _UnknownFields = pb.UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
        }

        [System.Diagnostics.DebuggerNonUserCode]
        internal void InternalMergeFrom(ref pb.ParseContext input) {
            uint tag;
            while ((tag = input.ReadTag()) != 0u) {
                switch (tag) {
                    case 10:
                        Designation = input.ReadString();
                        break;
                    case 18:
                        Type = input.ReadString();
                        break;
                    case 24:
                        Size = input.ReadInt32();
                        break;
                    case 32:
                        Speed = input.ReadInt32();
                        break;
                    case 40:
                        TotalWidth = input.ReadInt32();
                        break;
                    case 48:
                        DataWidth = input.ReadInt32();
                        break;
                    case 56:
                        ModuleIndex = input.ReadInt32();
                        break;
                    // Any tag not listed above is stored in the unknown-field set instead of being
                    // dropped. Those bytes are written back out after the known fields.
                    default:
                        _UnknownFields = pb.UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
                        break;
                }
            }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        void pb.IBufferMessage.InternalMergeFrom(ref pb.ParseContext ctx) {
            InternalMergeFrom(ref ctx);
        }

        [System.Diagnostics.DebuggerNonUserCode]
        void pb.IBufferMessage.InternalWriteTo(ref pb.WriteContext ctx) {
            InternalWriteTo(ref ctx);
        }

        [System.Diagnostics.DebuggerNonUserCode]
        MemoryModuleInfo pb.IDeepCloneable<MemoryModuleInfo>.Clone() {
            return Clone();
        }

        [System.Diagnostics.DebuggerNonUserCode]
        void pb.IMessage<MemoryModuleInfo>.MergeFrom(MemoryModuleInfo other) {
            MergeFrom(other);
        }

        [System.Diagnostics.DebuggerNonUserCode]
        int pb.IMessage.CalculateSize() {
            return CalculateSize();
        }

        [System.Diagnostics.DebuggerNonUserCode]
        void pb.IMessage.MergeFrom(pb.CodedInputStream input) {
            input.ReadRawMessage(this);
        }

        [System.Diagnostics.DebuggerNonUserCode]
        void pb.IMessage.WriteTo(pb.CodedOutputStream output) {
            output.WriteRawMessage(this);
        }

        pbr.MessageDescriptor pb.IMessage.Descriptor {
            // This is the message's descriptor at index 21 in the file descriptor's message-type
            // list. Its position must match the schema's order.
            get { return global::Renvato.Protocol.DefaultFactories.DescriptorHolder.Value.Value.MessageTypes[21]; }
        }

        /// <summary>
        /// Unknown fields take part in equality, so two messages with the same known values can
        /// still compare unequal. A null argument returns false and does not throw.
        /// </summary>
        public bool Equals(MemoryModuleInfo obj) {
            if (obj == null) {
                return false;
            }
            // object.Equals treats two null unknown-field sets as equal, and a null set is never
            // equal to a non-null one.
            return object.Equals(_unknownFields, obj._unknownFields)
                && string.Equals(_designation, obj._designation)
                && string.Equals(_type, obj._type)
                && _size == obj._size
                && _speed == obj._speed
                && _totalWidth == obj._totalWidth
                && _dataWidth == obj._dataWidth
                && _moduleIndex == obj._moduleIndex;
        }

        public override bool Equals(object obj) {
            MemoryModuleInfo other = obj as MemoryModuleInfo;
            if (other != null) {
                return Equals(other);
            }
            return false;
        }
    }

    public static class MemoryModuleInfoModule {
        [System.Diagnostics.DebuggerNonUserCode]
        public static MemoryModuleInfo empty() {
            return new MemoryModuleInfo(null, string.Empty, string.Empty, 0, 0, 0, 0, 0);
        }

        [System.Diagnostics.DebuggerNonUserCode]
        internal static MemoryModuleInfo DefaultValue {
            get { return global::Renvato.Protocol.DefaultFactories.MemoryModuleInfoDefault; }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public static pb.MessageParser<MemoryModuleInfo> Parser {
            get { return global::Renvato.Protocol.DefaultFactories.MemoryModuleInfoParser.Value; }
        }

        public static int DesignationFieldNumber {
            get { return global::Renvato.Protocol.DefaultFactories.MemoryModuleInfoDesignationFieldNumber; }
        }

        public static int TypeFieldNumber {
            get { return global::Renvato.Protocol.DefaultFactories.MemoryModuleInfoTypeFieldNumber; }
        }

        public static int SizeFieldNumber {
            get { return global::Renvato.Protocol.DefaultFactories.MemoryModuleInfoSizeFieldNumber; }
        }

        public static int SpeedFieldNumber {
            get { return global::Renvato.Protocol.DefaultFactories.MemoryModuleInfoSpeedFieldNumber; }
        }

        public static int TotalWidthFieldNumber {
            get { return global::Renvato.Protocol.DefaultFactories.MemoryModuleInfoTotalWidthFieldNumber; }
        }

        public static int DataWidthFieldNumber {
            get { return global::Renvato.Protocol.DefaultFactories.MemoryModuleInfoDataWidthFieldNumber; }
        }

        public static int ModuleIndexFieldNumber {
            get { return global::Renvato.Protocol.DefaultFactories.MemoryModuleInfoModuleIndexFieldNumber; }
        }
    }
}
