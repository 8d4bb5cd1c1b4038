/*
 * Holds one ulong in protobuf field 1 with any unknown fields, implementing the Google.Protobuf
 * message interfaces and F# record-style equality. Parsing goes from IMessage.MergeFrom through
 * the library to InternalMergeFrom, which assigns tag 8 to the value and sends other tags to the
 * unknown field set. InternalWriteTo emits the ulong as a varint, skipping it when it matches the
 * shared lazily built instance in WrapperDescriptors; CalculateSize and MergeFrom use the same
 * comparison. The fields are public and mutable, so equality and hash results change if an
 * instance is modified.
 */
using Microsoft.FSharp.Core;
using global::System;
using global::Google.Protobuf;
using global::Google.Protobuf.Reflection;

namespace Google.Protobuf.FSharp.WellKnownTypes
{
    /// <summary>
    /// Mutable sealed class presented to F# as a record with the unknown fields at property 0 and
    /// the ulong at property 1.
    /// </summary>
    [global::System.Serializable]
    [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.RecordType)]
    public sealed class UInt64Value : global::System.IEquatable<UInt64Value>, global::System.Collections.IStructuralEquatable, global::Google.Protobuf.IMessage, global::Google.Protobuf.IMessage<UInt64Value>, global::Google.Protobuf.IBufferMessage
    {
        /// <summary>
        /// Unknown fields from parsing or merging. Null is valid and means none, and writing and
        /// sizing check for it.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public global::Google.Protobuf.UnknownFieldSet UnknownFieldsStore;
        /// <summary>
        /// Field behind Value, read directly by hashing, equality and the codec members.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public ulong RawUInt64;
        [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Property, 0)]
        public global::Google.Protobuf.UnknownFieldSet _UnknownFields
        {
            get
            {
                return UnknownFieldsStore;
            }
            set
            {
                this.UnknownFieldsStore = value;
            }
        }
        [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Property, 1)]
        public ulong Value
        {
            get
            {
                return RawUInt64;
            }
            set
            {
                this.RawUInt64 = value;
            }
        }
        /// <summary>
        /// Saves both arguments as passed; null unknown fields are permitted.
        /// </summary>
        public UInt64Value(global::Google.Protobuf.UnknownFieldSet _UnknownFields, ulong value)
        {
            this.UnknownFieldsStore = _UnknownFields;
            this.RawUInt64 = value;
        }
        public override string ToString()
        {
            // Formats the instance with F# structured "%+A" printing rather than as protobuf text.
            return global::Microsoft.FSharp.Core.ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<UInt64Value, string>>(new global::Microsoft.FSharp.Core.PrintfFormat<global::Microsoft.FSharp.Core.FSharpFunc<UInt64Value,string>,global::Microsoft.FSharp.Core.Unit,string,string,UInt64Value>("%+A")).Invoke(this);
        }
        /// <summary>
        /// Mixes the ulong and then the unknown-field hash into the running total. Each step adds
        /// the constant to the field hash plus the total shifted left 6 and right 2.
        /// </summary>
        public int GetHashCode(global::System.Collections.IEqualityComparer comp)
        {
            int num = 0;
            ulong raw = this.RawUInt64;
            // The 64 bits are folded into 32 by XOR-ing the low half with the high half; the shift
            // on a ulong brings in zeros. Converted unchecked, ulong.MaxValue gives -1 ^ -1 = 0,
            // the same value part as 0.
            num = -1640531527 + (((int)raw ^ (int)(raw >> 32)) + ((num << 6) + (num >> 2)));
            num = -1640531527 + (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<global::Google.Protobuf.UnknownFieldSet>(comp, this.UnknownFieldsStore) + ((num << 6) + (num >> 2)));
            return num;
        }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetHashCode()
        {
            // Uses the comparer overload with the F# generic equality comparer.
            return this.GetHashCode(global::Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer);
        }
        /// <summary>
        /// Comparer-based equality: requires a UInt64Value with equal unknown fields under the
        /// comparer and an identical ulong.
        /// </summary>
        public bool Equals(object? obj, global::System.Collections.IEqualityComparer comp)
        {
            var other = (obj) as UInt64Value;
            if (!object.ReferenceEquals(other, null))
            {
                return global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<global::Google.Protobuf.UnknownFieldSet>(comp, this.UnknownFieldsStore, other.UnknownFieldsStore) && ((this.RawUInt64 == other.RawUInt64));
            }
            else
            {
                return false;
            }
        }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public UInt64Value Clone()
        {
            // Creates a distinct instance with the same ulong and the unknown fields passed
            // through UnknownFieldSet.Clone.
            return new UInt64Value(UnknownFieldSet.Clone(this.UnknownFieldsStore), this.RawUInt64);
        }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InternalWriteTo(ref global::Google.Protobuf.WriteContext output)
        {
            // Field 1 is written only when it differs from the shared instance's value.
            if ((this.RawUInt64) != (global::Descriptors.WrapperDescriptors.UInt64ValueLazy.Value.RawUInt64))
            {
                // Tag 8 is field 1 with wire type 0; the ulong follows as an unsigned varint.
                output.WriteRawTag((byte)8);
                output.WriteUInt64(this.RawUInt64);
            }
            if (this.UnknownFieldsStore != null)
            {
                // Unknown fields go after field 1 so that data this type does not model is written
                // back out.
                this.UnknownFieldsStore.WriteTo(ref output);
            }
        }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal int CalculateSize()
        {
            int num = 0;
            // Must match the condition in InternalWriteTo for the size to equal the output length.
            if ((this.RawUInt64) != (global::Descriptors.WrapperDescriptors.UInt64ValueLazy.Value.RawUInt64))
            {
                // Tag byte plus varint length. For example, 127 fits in one byte for 2 in total,
                // while ulong.MaxValue needs ten bytes for 11.
                num = ((int)((int)(num + 1) + CodedOutputStream.ComputeUInt64Size(this.RawUInt64)));
            }
            if (this.UnknownFieldsStore != null)
            {
                num = ((int)(num + this.UnknownFieldsStore.CalculateSize()));
            }
            return num;
        }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void MergeFrom(global::Google.Protobuf.FSharp.WellKnownTypes.UInt64Value other)
        {
            // Values equal to the shared instance's are treated as unset, so they leave this Value
            // unchanged during a merge.
            if ((other.RawUInt64) != (global::Descriptors.WrapperDescriptors.UInt64ValueLazy.Value.RawUInt64))
            {
                this.Value = other.RawUInt64;
            }
            // Keeps the returned merged set, because the merge produces a result instead of
            // editing the possibly null store.
            this._UnknownFields = global::Google.Protobuf.UnknownFieldSet.MergeFrom(this.UnknownFieldsStore, other.UnknownFieldsStore);
            return;
        }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InternalMergeFrom(ref global::Google.Protobuf.ParseContext input)
        {
            // Continues until ReadTag gives 0 at the end of input or the message. Each occurrence
            // of field 1 overwrites the last, so the final one is kept.
            uint tag = (input.ReadTag());
            while (tag != 0)
            {
                if (tag == 8)
                {
                    this.Value = input.ReadUInt64();
                }
                else
                {
                    // Other tags, and field 1 with a non-varint wire type, become unknown fields,
                    // and the returned set replaces the store.
                    this._UnknownFields = global::Google.Protobuf.UnknownFieldSet.MergeFieldFrom(this.UnknownFieldsStore, ref input);
                }
                tag = (input.ReadTag());
            }
        }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        void global::Google.Protobuf.IBufferMessage.InternalMergeFrom(ref global::Google.Protobuf.ParseContext ctx)
        {
            // Explicit interface members that only forward, so the library's interfaces drive the
            // same internal code.
            var _this_copy = (this);
            _this_copy.InternalMergeFrom(ref ctx);
            return;
        }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        void global::Google.Protobuf.IBufferMessage.InternalWriteTo(ref global::Google.Protobuf.WriteContext ctx)
        {
            var _this_copy = (this);
            _this_copy.InternalWriteTo(ref ctx);
            return;
        }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        global::Google.Protobuf.FSharp.WellKnownTypes.UInt64Value global::Google.Protobuf.IDeepCloneable<global::Google.Protobuf.FSharp.WellKnownTypes.UInt64Value>.Clone()
        {
            // IDeepCloneable<T> form of Clone, returning the same kind of copy.
            return new UInt64Value(UnknownFieldSet.Clone(this.UnknownFieldsStore), this.RawUInt64);
        }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        void global::Google.Protobuf.IMessage<global::Google.Protobuf.FSharp.WellKnownTypes.UInt64Value>.MergeFrom(global::Google.Protobuf.FSharp.WellKnownTypes.UInt64Value other)
        {
            var _this_copy = (this);
            _this_copy.MergeFrom(other);
            return;
        }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        int global::Google.Protobuf.IMessage.CalculateSize()
        {
            var _this_copy = (this);
            return _this_copy.CalculateSize();
        }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        void global::Google.Protobuf.IMessage.MergeFrom(global::Google.Protobuf.CodedInputStream input)
        {
            // The stream parses through the IBufferMessage.InternalMergeFrom implementation above.
            input.ReadRawMessage((global::Google.Protobuf.IMessage)this);
            return;
        }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        void global::Google.Protobuf.IMessage.WriteTo(global::Google.Protobuf.CodedOutputStream output)
        {
            // Writing through the stream ends in InternalWriteTo via the buffer path.
            output.WriteRawMessage((global::Google.Protobuf.IMessage)this);
            return;
        }
        /// <summary>
        /// Gets the descriptor for this message.
        /// </summary>
        global::Google.Protobuf.Reflection.MessageDescriptor global::Google.Protobuf.IMessage.Descriptor
        {
            get
            {
                // Index 3 must equal this message's position in the lazily loaded wrapper
                // descriptor's message list, or reflection reports a different message.
                return global::Descriptors.WrapperDescriptors.DescriptorLazy.Value.Value.MessageTypes[3];
            }
        }
        // implements IEquatable<T>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool Equals(global::Google.Protobuf.FSharp.WellKnownTypes.UInt64Value obj)
        {
            // Null gives false; otherwise the unknown fields must be equal by F# generic equality
            // and the ulongs by ==.
            if (!object.ReferenceEquals(obj, null))
            {
                return global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<global::Google.Protobuf.UnknownFieldSet>(this.UnknownFieldsStore, obj.UnknownFieldsStore) && ((this.RawUInt64) == (obj.RawUInt64));
            }
            else
            {
                return false;
            }
        }
        // implements object.Equals
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override bool Equals(object? obj)
        {
            // Null or any other type returns false; a UInt64Value is compared by the typed Equals.
            var pat_result = (obj) as UInt64Value;
            if (!object.ReferenceEquals(pat_result, null))
            {
                return this.Equals(pat_result);
            }
            else
            {
                return false;
            }
        }
    }
}
