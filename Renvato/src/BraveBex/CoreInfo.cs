/*
 * Defines CoreInfo, a mutable protobuf message with three int32 fields and a set of unknown fields
 * kept from parsing. Equals and GetHashCode use the unknown fields and all three values, so
 * instances that differ only in unknown data are unequal. Writing, sizing and merging skip any
 * value equal to the shared default from DefaultFactories, and parsing routes tags 8, 16 and 24 to
 * the three fields and sends every other tag to the unknown set. The explicit Google.Protobuf
 * interface members forward to these internal methods.
 */
namespace BraveBex
{
    [System.Serializable]
    [Microsoft.FSharp.Core.CompilationMappingAttribute(Microsoft.FSharp.Core.SourceConstructFlags.ObjectType)]
    public sealed class CoreInfo : System.IEquatable<BraveBex.CoreInfo>, System.Collections.IStructuralEquatable, Google.Protobuf.IMessage<BraveBex.CoreInfo>, Google.Protobuf.IMessage, Google.Protobuf.IBufferMessage
    {
        /// <summary>
        /// May be null, as empty() passes; the methods here either null-check it or hand it to an
        /// UnknownFieldSet or F# helper.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public Google.Protobuf.UnknownFieldSet RawUnknownFields;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public int CoreIndexValue;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public int CoreThreadsValue;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public int CoreTypeValue;

        /// <summary>
        /// Stores the arguments as given, with no range checks; a null unknown-field set is
        /// accepted.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.DynamicDependencyAttribute(System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(BraveBex.CoreInfo))]
        public CoreInfo(Google.Protobuf.UnknownFieldSet _UnknownFields, int coreIndex, int coreThreads, int coreType)
        {
            this.RawUnknownFields = _UnknownFields;
            this.CoreIndexValue = coreIndex;
            this.CoreThreadsValue = coreThreads;
            this.CoreTypeValue = coreType;
        }

        [Microsoft.FSharp.Core.CompilationMappingAttribute(Microsoft.FSharp.Core.SourceConstructFlags.Field, 0)]
        public Google.Protobuf.UnknownFieldSet _UnknownFields
        {
            [System.Diagnostics.DebuggerNonUserCode]
            get
            {
                return this.RawUnknownFields;
            }
            [System.Diagnostics.DebuggerNonUserCode]
            set
            {
                this.RawUnknownFields = value;
            }
        }

        [Microsoft.FSharp.Core.CompilationMappingAttribute(Microsoft.FSharp.Core.SourceConstructFlags.Field, 1)]
        public int CoreIndex
        {
            [System.Diagnostics.DebuggerNonUserCode]
            get
            {
                return this.CoreIndexValue;
            }
            [System.Diagnostics.DebuggerNonUserCode]
            set
            {
                this.CoreIndexValue = value;
            }
        }

        [Microsoft.FSharp.Core.CompilationMappingAttribute(Microsoft.FSharp.Core.SourceConstructFlags.Field, 2)]
        public int CoreThreads
        {
            [System.Diagnostics.DebuggerNonUserCode]
            get
            {
                return this.CoreThreadsValue;
            }
            [System.Diagnostics.DebuggerNonUserCode]
            set
            {
                this.CoreThreadsValue = value;
            }
        }

        [Microsoft.FSharp.Core.CompilationMappingAttribute(Microsoft.FSharp.Core.SourceConstructFlags.Field, 3)]
        public int CoreType
        {
            [System.Diagnostics.DebuggerNonUserCode]
            get
            {
                return this.CoreTypeValue;
            }
            [System.Diagnostics.DebuggerNonUserCode]
            set
            {
                this.CoreTypeValue = value;
            }
        }

        /// <summary>
        /// Formats the message through an F# printf-style format whose text comes from
        /// ResourceDecoder.LookupString, applying the resulting function to this instance.
        /// </summary>
        public override string ToString()
        {
            return Microsoft.FSharp.Core.ExtraTopLevelOperators.PrintFormatToString<Microsoft.FSharp.Core.FSharpFunc<BraveBex.CoreInfo, string>>(new Microsoft.FSharp.Core.PrintfFormat<Microsoft.FSharp.Core.FSharpFunc<BraveBex.CoreInfo, string>, Microsoft.FSharp.Core.Unit, string, string, BraveBex.CoreInfo>(ResourceDecoder.LookupString(-1293266506))).Invoke(this);
        }

        /// <summary>
        /// Mixes values in the order CoreType, CoreThreads, CoreIndex, unknown fields, each step
        /// adding the constant, the value and the previous hash shifted left 6 plus shifted right
        /// 2, with wraparound on overflow. Starting from 0 with CoreType 1, the first step gives
        /// -1640531526. Equals uses the same four values.
        /// </summary>
        public int GetHashCode(System.Collections.IEqualityComparer comp)
        {
            if (this is null)
            {
                return 0;
            }
            else
            {
                int num = 0;
                num = -1640531527 + this.CoreTypeValue + ((num << 6) + (num >> 2));
                num = -1640531527 + this.CoreThreadsValue + ((num << 6) + (num >> 2));
                num = -1640531527 + this.CoreIndexValue + ((num << 6) + (num >> 2));
                num = -1640531527 + Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, this.RawUnknownFields) + ((num << 6) + (num >> 2));
                return num;
            }
        }

        /// <summary>
        /// Hashes with F#'s generic equality comparer, the same kind of comparer the comparer-based
        /// Equals accepts.
        /// </summary>
        public sealed override int GetHashCode()
        {
            return this.GetHashCode(Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer);
        }

        /// <summary>
        /// Compares the unknown-field sets with the supplied comparer, then CoreIndex, CoreThreads
        /// and CoreType, returning false at the first mismatch; a null argument is unequal.
        /// </summary>
        public bool Equals(BraveBex.CoreInfo obj, System.Collections.IEqualityComparer comp)
        {
            if (this is null)
            {
                return obj is null;
            }
            else if (obj is null)
            {
                return false;
            }
            else if (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, this.RawUnknownFields, obj.RawUnknownFields))
            {
                if (this.CoreIndexValue == obj.CoreIndexValue)
                {
                    if (this.CoreThreadsValue == obj.CoreThreadsValue)
                    {
                        return this.CoreTypeValue == obj.CoreTypeValue;
                    }
                    else
                    {
                        return false;
                    }
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// An argument that is not a CoreInfo, null included, yields false before the typed
        /// overload runs.
        /// </summary>
        public bool Equals(object obj, System.Collections.IEqualityComparer comp)
        {
            BraveBex.CoreInfo thisOpt = this;
            BraveBex.CoreInfo objOpt = obj as BraveBex.CoreInfo;
            if (objOpt is not null)
            {
                return thisOpt.Equals(objOpt, comp);
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Builds a new instance from the three values and a clone of the unknown-field set rather
        /// than sharing this instance's set.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        public BraveBex.CoreInfo Clone()
        {
            return new BraveBex.CoreInfo(Google.Protobuf.UnknownFieldSet.Clone(this.RawUnknownFields), this.CoreIndexValue, this.CoreThreadsValue, this.CoreTypeValue);
        }

        /// <summary>
        /// Writes a value only when it differs from the shared default, as a tag then a varint. Tag
        /// 8 is field 1, 16 is field 2 and 24 is field 3, each being the field number shifted left
        /// 3 with wire type 0. Unknown fields go last, so re-serialising a parsed message keeps
        /// unrecognised data. CalculateSize applies the same skip rules, so its count matches the
        /// bytes written here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        internal void InternalWriteTo(ref Google.Protobuf.WriteContext output)
        {
            if (this.CoreIndexValue != Renvato.Protocol.DefaultFactories.CoreInfoDefault.Value.CoreIndexValue)
            {
                output.WriteRawTag(8);
                output.WriteInt32(this.CoreIndexValue);
            }
            if (this.CoreThreadsValue != Renvato.Protocol.DefaultFactories.CoreInfoDefault.Value.CoreThreadsValue)
            {
                output.WriteRawTag(16);
                output.WriteInt32(this.CoreThreadsValue);
            }
            if (this.CoreTypeValue != Renvato.Protocol.DefaultFactories.CoreInfoDefault.Value.CoreTypeValue)
            {
                output.WriteRawTag(24);
                output.WriteInt32(this.CoreTypeValue);
            }
            if (this.RawUnknownFields is not null)
            {
                this.RawUnknownFields.WriteTo(ref output);
            }
        }

        /// <summary>
        /// Counts one byte per tag plus the varint length of each value, under the same default
        /// checks as InternalWriteTo. CoreIndex 5 costs 1 + 1 = 2 bytes; a negative int32 is a
        /// 10-byte varint, giving 11.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        internal int CalculateSize()
        {
            int size = 0;
            if (this.CoreIndexValue != Renvato.Protocol.DefaultFactories.CoreInfoDefault.Value.CoreIndexValue)
            {
                size = size + 1 + Google.Protobuf.CodedOutputStream.ComputeInt32Size(this.CoreIndexValue);
            }
            if (this.CoreThreadsValue != Renvato.Protocol.DefaultFactories.CoreInfoDefault.Value.CoreThreadsValue)
            {
                size = size + 1 + Google.Protobuf.CodedOutputStream.ComputeInt32Size(this.CoreThreadsValue);
            }
            if (this.CoreTypeValue != Renvato.Protocol.DefaultFactories.CoreInfoDefault.Value.CoreTypeValue)
            {
                size = size + 1 + Google.Protobuf.CodedOutputStream.ComputeInt32Size(this.CoreTypeValue);
            }
            if (this.RawUnknownFields is not null)
            {
                size = size + this.RawUnknownFields.CalculateSize();
            }
            return size;
        }

        /// <summary>
        /// Copies only values of other that differ from the default, so a field that other holds at
        /// its default never clears a value set here. The unknown-field set is replaced by
        /// UnknownFieldSet.MergeFrom of both sets.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        internal void MergeFrom(BraveBex.CoreInfo other)
        {
            if (other.CoreIndexValue != Renvato.Protocol.DefaultFactories.CoreInfoDefault.Value.CoreIndexValue)
            {
                this.CoreIndex = other.CoreIndexValue;
            }
            if (other.CoreThreadsValue != Renvato.Protocol.DefaultFactories.CoreInfoDefault.Value.CoreThreadsValue)
            {
                this.CoreThreads = other.CoreThreadsValue;
            }
            if (other.CoreTypeValue != Renvato.Protocol.DefaultFactories.CoreInfoDefault.Value.CoreTypeValue)
            {
                this.CoreType = other.CoreTypeValue;
            }
            this._UnknownFields = Google.Protobuf.UnknownFieldSet.MergeFrom(this.RawUnknownFields, other.RawUnknownFields);
        }

        /// <summary>
        /// Reads tags until ReadTag returns 0 at the end of the input. A field seen twice keeps the
        /// last value read; any other tag, including fields 1 to 3 with a non-varint wire type,
        /// goes to the unknown-field set.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        internal void InternalMergeFrom(ref Google.Protobuf.ParseContext input)
        {
            uint tag = input.ReadTag();
            while (tag != 0u)
            {
                switch (tag)
                {
                    case 8u:
                        this.CoreIndex = input.ReadInt32();
                        break;
                    case 16u:
                        this.CoreThreads = input.ReadInt32();
                        break;
                    case 24u:
                        this.CoreType = input.ReadInt32();
                        break;
                    default:
                        this._UnknownFields = Google.Protobuf.UnknownFieldSet.MergeFieldFrom(this.RawUnknownFields, ref input);
                        break;
                }
                tag = input.ReadTag();
            }
        }

        /// <summary>
        /// The explicit interface members below only forward to the methods above, which hold the
        /// behaviour.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        void Google.Protobuf.IBufferMessage.InternalMergeFrom(ref Google.Protobuf.ParseContext ctx)
        {
            this.InternalMergeFrom(ref ctx);
        }

        [System.Diagnostics.DebuggerNonUserCode]
        void Google.Protobuf.IBufferMessage.InternalWriteTo(ref Google.Protobuf.WriteContext ctx)
        {
            this.InternalWriteTo(ref ctx);
        }

        [System.Diagnostics.DebuggerNonUserCode]
        BraveBex.CoreInfo Google.Protobuf.IDeepCloneable<BraveBex.CoreInfo>.Clone()
        {
            return this.Clone();
        }

        [System.Diagnostics.DebuggerNonUserCode]
        void Google.Protobuf.IMessage<BraveBex.CoreInfo>.MergeFrom(BraveBex.CoreInfo other)
        {
            this.MergeFrom(other);
        }

        [System.Diagnostics.DebuggerNonUserCode]
        int Google.Protobuf.IMessage.CalculateSize()
        {
            return this.CalculateSize();
        }

        /// <summary>
        /// Hands this message to the stream's ReadRawMessage, which parses into it through the
        /// IBufferMessage member above.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        void Google.Protobuf.IMessage.MergeFrom(Google.Protobuf.CodedInputStream input)
        {
            input.ReadRawMessage(this);
        }

        [System.Diagnostics.DebuggerNonUserCode]
        void Google.Protobuf.IMessage.WriteTo(Google.Protobuf.CodedOutputStream output)
        {
            output.WriteRawMessage(this);
        }

        /// <summary>
        /// Takes entry 19 of the shared file descriptor's message types, so this depends on
        /// CoreInfo keeping that position in the file.
        /// </summary>
        Google.Protobuf.Reflection.MessageDescriptor Google.Protobuf.IMessage.Descriptor
        {
            get
            {
                return Renvato.Protocol.DefaultFactories.DescriptorHolder.Value.Value.MessageTypes[19];
            }
        }

        /// <summary>
        /// Same checks and order as the comparer overload, but unknown fields are compared with
        /// GenericEqualityERIntrinsic.
        /// </summary>
        public bool Equals(BraveBex.CoreInfo obj)
        {
            if (this is null)
            {
                return obj is null;
            }
            else if (obj is null)
            {
                return false;
            }
            else if (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(this.RawUnknownFields, obj.RawUnknownFields))
            {
                if (this.CoreIndexValue == obj.CoreIndexValue)
                {
                    if (this.CoreThreadsValue == obj.CoreThreadsValue)
                    {
                        return this.CoreTypeValue == obj.CoreTypeValue;
                    }
                    else
                    {
                        return false;
                    }
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Null and non-CoreInfo arguments are unequal; all others go to the typed Equals.
        /// </summary>
        public sealed override bool Equals(object obj)
        {
            BraveBex.CoreInfo objT = obj as BraveBex.CoreInfo;
            if (objT is not null)
            {
                return this.Equals(objT);
            }
            else
            {
                return false;
            }
        }
    }
}
