/*
 * Holds one processor's description as a protobuf message: a name, core count, thread count, a
 * list of per-core entries and an index, with value equality, hashing and copying. Writing goes
 * through InternalWriteTo and sizing through CalculateSize; both skip any field equal to the
 * default instance in ProcessorInfoModule, so the two must stay in step. InternalMergeFrom parses
 * tags from a stream, overwriting scalars and appending core entries, and MergeFrom combines two
 * built messages by the same rules. The explicit interface members only forward to these methods
 * so the protobuf runtime can drive them.
 */
namespace BraveBex {
    [global::System.Serializable]
    [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.RecordType)]
    public sealed class ProcessorInfo :
        global::System.IEquatable<ProcessorInfo>,
        global::System.Collections.IStructuralEquatable,
        Google.Protobuf.IMessage,
        Google.Protobuf.IMessage<ProcessorInfo>,
        global::Google.Protobuf.IBufferMessage
    {
        /// <summary>
        /// Tags from the input that no case in InternalMergeFrom recognises are kept here, so they
        /// are written back out unchanged. It may be null until the first unknown tag arrives, and
        /// the write, size and merge code all allow for that.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public global::Google.Protobuf.UnknownFieldSet unknownFields;
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public string name;
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public int cores;
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public int threads;
        /// <summary>
        /// The per-core list is mutated in place by parsing and merging, never replaced, so it must
        /// be non-null from construction onward.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        internal global::Google.Protobuf.Collections.RepeatedField<CoreInfo> coreInfo;
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public int processorIndex;
        [global::System.Diagnostics.CodeAnalysis.DynamicDependency(global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(ProcessorInfo))]
        public ProcessorInfo(global::Google.Protobuf.UnknownFieldSet _UnknownFields, string name, int cores, int threads, global::Google.Protobuf.Collections.RepeatedField<CoreInfo> coreInfo, int processorIndex) {
            this.unknownFields = _UnknownFields;
            this.name = name;
            this.cores = cores;
            this.threads = threads;
            this.coreInfo = coreInfo;
            this.processorIndex = processorIndex;
        }
        [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 0)]
        public global::Google.Protobuf.UnknownFieldSet _UnknownFields {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            get { return this.unknownFields; }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            set { this.unknownFields = value; }
        }
        [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 1)]
        public string Name {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            get { return this.name; }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            set { this.name = value; }
        }
        [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 2)]
        public int Cores {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            get { return this.cores; }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            set { this.cores = value; }
        }
        [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 3)]
        public int Threads {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            get { return this.threads; }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            set { this.threads = value; }
        }
        /// <summary>
        /// There is no setter, so callers change the per-core entries by editing the returned list
        /// rather than by swapping in another one.
        /// </summary>
        [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 4)]
        public global::Google.Protobuf.Collections.RepeatedField<CoreInfo> CoreInfo {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            get { return this.coreInfo; }
        }
        [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 5)]
        public int ProcessorIndex {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            get { return this.processorIndex; }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            set { this.processorIndex = value; }
        }
        /// <summary>
        /// Builds the text from a format string looked up from resources at run time, applied to
        /// this instance; the exact layout depends on that resource.
        /// </summary>
        public override string ToString() {
            return global::Microsoft.FSharp.Core.ExtraTopLevelOperators.PrintFormatToString<global::Microsoft.FSharp.Core.FSharpFunc<ProcessorInfo, string>>(new global::Microsoft.FSharp.Core.PrintfFormat<global::Microsoft.FSharp.Core.FSharpFunc<ProcessorInfo, string>, global::Microsoft.FSharp.Core.Unit, string, string, ProcessorInfo>(global::ResourceDecoder.LookupString(-1293266506))).Invoke(this);
        }
        /// <summary>
        /// Folds each field into one running hash, starting from zero, in the reverse of the order
        /// Equals compares them. Each step adds a fixed constant and the field's hash to the
        /// previous value shifted left 6 plus the previous value shifted right 2, with wrap-around
        /// allowed.
        /// </summary>
        public int GetHashCode(global::System.Collections.IEqualityComparer comp) {
            if(this == null) {
                return 0;
            } else {
                int hashes = 0;
                // Worked example: with ProcessorIndex 3 and hashes still 0, the shifted terms are
                // 0, so hashes becomes -1640531527 + 3 = -1640531524.
                hashes = unchecked((-1640531527 + ProcessorIndex) + ((hashes << 6) + (hashes >> 2)));
                // The core list and, later, the unknown fields are hashed through the supplied
                // comparer, so structural comparers reach into their contents.
                hashes = unchecked((-1640531527 + global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<global::Google.Protobuf.Collections.RepeatedField<CoreInfo>>(comp, this.coreInfo)) + ((hashes << 6) + (hashes >> 2)));
                hashes = unchecked((-1640531527 + Threads) + ((hashes << 6) + (hashes >> 2)));
                hashes = unchecked((-1640531527 + Cores) + ((hashes << 6) + (hashes >> 2)));
                { string __temp_expr_5 = this.Name;
                    // A null Name adds 0 instead of calling GetHashCode, so a message with no name
                    // can still be hashed.
                    hashes = unchecked((-1640531527 + ((object)(__temp_expr_5) != null ? __temp_expr_5.GetHashCode() : 0)) + ((hashes << 6) + (hashes >> 2))); }
                hashes = unchecked((-1640531527 + global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<global::Google.Protobuf.UnknownFieldSet>(comp, this._UnknownFields)) + ((hashes << 6) + (hashes >> 2)));
                return hashes;
            }
        }
        /// <summary>
        /// Uses the generic equality comparer, so this hash agrees with Equals(object) for equal
        /// instances.
        /// </summary>
        public sealed override int GetHashCode() {
            return this.GetHashCode(global::Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer);
        }
        /// <summary>
        /// Equal only when obj is non-null and unknown fields, name, cores, threads, core list and
        /// index all match. The comparer is applied to the unknown fields and core list, while the
        /// name uses ordinal string equality and the integers use plain ==.
        /// </summary>
        public bool Equals(ProcessorInfo obj, global::System.Collections.IEqualityComparer comp) {
            if(this == null) {
                return (obj == null);
            } else {
                return ((!((obj == null))) && global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<global::Google.Protobuf.UnknownFieldSet>(comp, this._UnknownFields, obj._UnknownFields)) && string.Equals(this.Name, obj.Name) && (this.Cores == obj.Cores) && (this.Threads == obj.Threads) && global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<global::Google.Protobuf.Collections.RepeatedField<CoreInfo>>(comp, this.coreInfo, obj.coreInfo) && (this.ProcessorIndex == obj.ProcessorIndex);
            }
        }
        /// <summary>
        /// Any object that is not a ProcessorInfo, null included, compares unequal instead of
        /// throwing.
        /// </summary>
        public bool Equals(object obj, global::System.Collections.IEqualityComparer comp) {
            ProcessorInfo _this = this;
            if(obj is ProcessorInfo) {
                return _this.Equals(((ProcessorInfo)(obj)), comp);
            } else {
                return false;
            }
        }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public ProcessorInfo Clone() {
            return new ProcessorInfo(global::Google.Protobuf.UnknownFieldSet.Clone(this._UnknownFields), this.Name, this.Cores, this.Threads, this.coreInfo.Clone(), this.ProcessorIndex);
        }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        internal void InternalWriteTo(ref global::Google.Protobuf.WriteContext output) {
            // Example: an empty Name matches the default and writes nothing, while "X" writes tag
            // 10, a length byte of 1, then the character.
            if(!string.Equals(this.Name, ProcessorInfoModule.DefaultValue.Name)) {
                output.WriteRawTag(10);
                output.WriteString(this.Name);
            }
            if((this.Cores != ProcessorInfoModule.DefaultValue.Cores)) {
                output.WriteRawTag(16);
                output.WriteInt32(this.Cores);
            }
            if((this.Threads != ProcessorInfoModule.DefaultValue.Threads)) {
                output.WriteRawTag(24);
                output.WriteInt32(this.Threads);
            }
            // Writes nothing for an empty list; otherwise it writes one tagged entry per element
            // using the module's codec.
            this.coreInfo.WriteTo(ref output, ProcessorInfoModule.RepeatedCoreInfoCodec);
            if((this.ProcessorIndex != ProcessorInfoModule.DefaultValue.ProcessorIndex)) {
                output.WriteRawTag(40);
                output.WriteInt32(this.ProcessorIndex);
            }
            // Unknown fields go last, after every known field, in the same order CalculateSize
            // counts them.
            if((this._UnknownFields != null)) {
                this._UnknownFields.WriteTo(ref output);
            }
        }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        internal int CalculateSize() {
            int size = 0;
            if(!string.Equals(this.Name, ProcessorInfoModule.DefaultValue.Name)) {
                size += 1 + global::Google.Protobuf.CodedOutputStream.ComputeStringSize(this.Name);
            }
            if((this.Cores != ProcessorInfoModule.DefaultValue.Cores)) {
                // Example: Cores 8 costs 1 tag byte plus 1 varint byte, 2 in total. A negative
                // Int32 is encoded as a ten-byte varint, so it costs 11.
                size += 1 + global::Google.Protobuf.CodedOutputStream.ComputeInt32Size(this.Cores);
            }
            if((this.Threads != ProcessorInfoModule.DefaultValue.Threads)) {
                size += 1 + global::Google.Protobuf.CodedOutputStream.ComputeInt32Size(this.Threads);
            }
            // Adds the tag, length and body bytes of every core entry, and 0 for an empty list.
            size += this.coreInfo.CalculateSize(ProcessorInfoModule.RepeatedCoreInfoCodec);
            if((this.ProcessorIndex != ProcessorInfoModule.DefaultValue.ProcessorIndex)) {
                size += 1 + global::Google.Protobuf.CodedOutputStream.ComputeInt32Size(this.ProcessorIndex);
            }
            if((this._UnknownFields != null)) {
                size += this._UnknownFields.CalculateSize();
            }
            return size;
        }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        internal void MergeFrom(ProcessorInfo other) {
            if(!string.Equals(other.Name, global::Renvato.Protocol.DefaultFactories.ProcessorInfoDefault.Value.Name)) {
                this.Name = other.Name;
            }
            if((other.Cores != global::Renvato.Protocol.DefaultFactories.ProcessorInfoDefault.Value.Cores)) {
                this.Cores = other.Cores;
            }
            if((other.Threads != global::Renvato.Protocol.DefaultFactories.ProcessorInfoDefault.Value.Threads)) {
                this.Threads = other.Threads;
            }
            // Appends other's entries after this one's, so merging the same message twice
            // duplicates them.
            this.coreInfo.Add(other.coreInfo);
            if((other.ProcessorIndex != global::Renvato.Protocol.DefaultFactories.ProcessorInfoDefault.Value.ProcessorIndex)) {
                this.ProcessorIndex = other.ProcessorIndex;
            }
            // Combines the two unknown field sets and stores the result, which can still be null
            // when both sides had none.
            this._UnknownFields = global::Google.Protobuf.UnknownFieldSet.MergeFrom(this._UnknownFields, other._UnknownFields);
        }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        internal void InternalMergeFrom(ref global::Google.Protobuf.ParseContext input) {
            uint tag;
            while((tag = input.ReadTag()) != 0)
            switch(tag) {
                // Tag 10 is field 1 with the length-delimited wire type, the UTF-8 name.
                case 10: {
                    {
                        this.Name = input.ReadString();
                        continue;
                    }
                }
                case 16: {
                    {
                        this.Cores = input.ReadInt32();
                        continue;
                    }
                }
                case 24: {
                    {
                        this.Threads = input.ReadInt32();
                        continue;
                    }
                }
                // Tag 34 is field 4, length-delimited; each occurrence adds entries to the
                // existing list through the codec from DefaultFactories.
                case 34: {
                    {
                        this.coreInfo.AddEntriesFrom(ref input, global::Renvato.Protocol.DefaultFactories.CoreInfoListCodec.Value);
                        continue;
                    }
                }
                // Tag 40 is field 5 as a varint, read back as a signed 32-bit integer.
                case 40: {
                    {
                        this.ProcessorIndex = input.ReadInt32();
                        continue;
                    }
                }
                default: {
                    {
                        // Keeps the field's tag and value so that writing this message again
                        // carries them through.
                        this._UnknownFields = global::Google.Protobuf.UnknownFieldSet.MergeFieldFrom(this._UnknownFields, ref input);
                        continue;
                    }
                }
            }
        }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        void global::Google.Protobuf.IBufferMessage.InternalMergeFrom(ref global::Google.Protobuf.ParseContext ctx) {
            ProcessorInfo _this = this;
            _this.InternalMergeFrom(ref ctx);
        }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        void global::Google.Protobuf.IBufferMessage.InternalWriteTo(ref global::Google.Protobuf.WriteContext ctx) {
            ProcessorInfo _this = this;
            _this.InternalWriteTo(ref ctx);
        }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        ProcessorInfo global::Google.Protobuf.IDeepCloneable<ProcessorInfo>.Clone() {
            ProcessorInfo _this = this;
            return _this.Clone();
        }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        void global::Google.Protobuf.IMessage<ProcessorInfo>.MergeFrom(ProcessorInfo other) {
            ProcessorInfo _this = this;
            _this.MergeFrom(other);
        }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        int global::Google.Protobuf.IMessage.CalculateSize() {
            ProcessorInfo _this = this;
            return _this.CalculateSize();
        }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        void global::Google.Protobuf.IMessage.MergeFrom(global::Google.Protobuf.CodedInputStream input) {
            // Goes through the stream's raw message reader, which ends up in InternalMergeFrom
            // through IBufferMessage.
            input.ReadRawMessage(this);
        }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        void global::Google.Protobuf.IMessage.WriteTo(global::Google.Protobuf.CodedOutputStream output) {
            // Goes through the stream's raw message writer, which ends up in InternalWriteTo
            // through IBufferMessage.
            output.WriteRawMessage(this);
        }
        global::Google.Protobuf.Reflection.MessageDescriptor global::Google.Protobuf.IMessage.Descriptor {
            // Returns the descriptor found at a fixed position in the shared file descriptor's
            // message list, so that position has to match this message's place in the schema.
            get { return global::Renvato.Protocol.DefaultFactories.DescriptorHolder.Value.Value.MessageTypes[18]; }
        }
        /// <summary>
        /// Compares the same fields in the same order as the comparer overload, but with the
        /// generic equality used when no comparer is given.
        /// </summary>
        public bool Equals(ProcessorInfo obj) {
            ProcessorInfo _this = this;
            if(_this == null) {
                return (obj == null);
            } else {
                return ((!((obj == null))) && global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<global::Google.Protobuf.UnknownFieldSet>(_this._UnknownFields, obj._UnknownFields)) && string.Equals(_this.Name, obj.Name) && (_this.Cores == obj.Cores) && (_this.Threads == obj.Threads) && global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<global::Google.Protobuf.Collections.RepeatedField<CoreInfo>>(_this.coreInfo, obj.coreInfo) && (_this.ProcessorIndex == obj.ProcessorIndex);
            }
        }
        /// <summary>
        /// Overrides object.Equals, so collections and dictionaries use field-by-field equality
        /// that matches GetHashCode().
        /// </summary>
        public sealed override bool Equals(object obj) {
            ProcessorInfo _this = this;
            if(obj is ProcessorInfo) {
                return _this.Equals(((ProcessorInfo)(obj)));
            } else {
                return false;
            }
        }
    }
}


namespace BraveBex {
    [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Module)]
    public static class ProcessorInfoModule {
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static ProcessorInfo empty() {
            return new ProcessorInfo(null, string.Empty, 0, 0, new global::Google.Protobuf.Collections.RepeatedField<CoreInfo>(), 0);
        }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
        internal static ProcessorInfo DefaultValue { get { return global::Renvato.Protocol.DefaultFactories.ProcessorInfoDefaultValue; } }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
        public static global::Google.Protobuf.MessageParser<ProcessorInfo> Parser { get { return global::Renvato.Protocol.DefaultFactories.ProcessorInfoParser.Value; } }
        [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
        public static int NameFieldNumber { get { return global::Renvato.Protocol.DefaultFactories.ProcessorInfoNameFieldNumber; } }
        [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
        public static int CoresFieldNumber { get { return global::Renvato.Protocol.DefaultFactories.ProcessorInfoCoresFieldNumber; } }
        [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
        public static int ThreadsFieldNumber { get { return global::Renvato.Protocol.DefaultFactories.ProcessorInfoThreadsFieldNumber; } }
        [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
        public static int CoreInfoFieldNumber { get { return global::Renvato.Protocol.DefaultFactories.ProcessorInfoCoreInfoFieldNumber; } }
        [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
        public static int ProcessorIndexFieldNumber { get { return global::Renvato.Protocol.DefaultFactories.ProcessorInfoProcessorIndexFieldNumber; } }
        [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
        public static global::Google.Protobuf.FieldCodec<CoreInfo> RepeatedCoreInfoCodec { get { return global::Renvato.Protocol.DefaultFactories.ProcessorInfoRepeatedCoreInfoCodec; } }
    }
}
