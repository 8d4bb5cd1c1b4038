/*
 * Holds one int in protobuf field 1 along with any unknown fields, serving both as a
 * Google.Protobuf message and as an F# record with structural equality. Parsing enters through
 * IMessage.MergeFrom and reaches InternalMergeFrom, which stores tag 8 in the value and keeps
 * everything else as unknown fields. InternalWriteTo emits the value as a varint, and
 * CalculateSize must apply the same skip test so the sizes agree. Values equal to the one in the
 * shared lazily built instance from WrapperDescriptors are not written and are not copied by
 * MergeFrom. Both stored fields are public and mutable.
 */
using Microsoft.FSharp.Core;
using global::System;
using global::Google.Protobuf;
using global::Google.Protobuf.Reflection;

namespace Google.Protobuf.FSharp.WellKnownTypes
{
    /// <summary>
    /// Mutable sealed class that F# treats as a record: unknown fields are property 0, the int is
    /// property 1.
    /// </summary>
    [global::System.Serializable]
    [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.RecordType)]
    public sealed class Int32Value : global::System.IEquatable<Int32Value>, global::System.Collections.IStructuralEquatable, global::Google.Protobuf.IMessage, global::Google.Protobuf.IMessage<Int32Value>, global::Google.Protobuf.IBufferMessage
    {
        /// <summary>
        /// Unknown fields collected while parsing or merging. The write and size paths accept null
        /// and treat it as no extra fields.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public global::Google.Protobuf.UnknownFieldSet UnknownFieldsStore;
        /// <summary>
        /// Backing store for Value, read directly by hashing, equality and the codec methods.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public int RawInt32;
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
        public int Value
        {
            get
            {
                return RawInt32;
            }
            set
            {
                this.RawInt32 = value;
            }
        }
        /// <summary>
        /// Keeps both arguments as given, with no validation. A null unknown-field set is
        /// permitted.
        /// </summary>
        public Int32Value(global::Google.Protobuf.UnknownFieldSet _UnknownFields, int value)
        {
            this.UnknownFieldsStore = _UnknownFields;
            this.RawInt32 = value;
        }
        public override string ToString()
        {
            // Produces F# structured "%+A" output of the record, not protobuf text format.
            return global::Microsoft.FSharp.Core.ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<Int32Value, string>>(new global::Microsoft.FSharp.Core.PrintfFormat<global::Microsoft.FSharp.Core.FSharpFunc<Int32Value,string>,global::Microsoft.FSharp.Core.Unit,string,string,Int32Value>("%+A")).Invoke(this);
        }
        /// <summary>
        /// Folds the value and then the unknown-field hash into one int. Each step adds the
        /// constant to the field hash plus the running total shifted left 6 and right 2.
        /// </summary>
        public int GetHashCode(global::System.Collections.IEqualityComparer comp)
        {
            int num = 0;
            // The int serves as its own hash. For a value of 5 the running total becomes
            // -1640531527 + 5 + 0 = -1640531522 before the unknown fields are mixed in.
            num = -1640531527 + (this.RawInt32 + ((num << 6) + (num >> 2)));
            num = -1640531527 + (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<global::Google.Protobuf.UnknownFieldSet>(comp, this.UnknownFieldsStore) + ((num << 6) + (num >> 2)));
            return num;
        }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetHashCode()
        {
            // Forwards to the comparer overload with the F# generic equality comparer.
            return this.GetHashCode(global::Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer);
        }
        /// <summary>
        /// Comparer-based structural equality. It requires another Int32Value, equal unknown fields
        /// under the comparer, and identical ints.
        /// </summary>
        public bool Equals(object? obj, global::System.Collections.IEqualityComparer comp)
        {
            var other = (obj) as Int32Value;
            if (!object.ReferenceEquals(other, null))
            {
                return global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<global::Google.Protobuf.UnknownFieldSet>(comp, this.UnknownFieldsStore, other.UnknownFieldsStore) && ((this.RawInt32 == other.RawInt32));
            }
            else
            {
                return false;
            }
        }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public Int32Value Clone()
        {
            // Builds a new instance from the current int and the unknown fields passed through
            // UnknownFieldSet.Clone, so changing Value on either side does not affect the other.
            return new Int32Value(UnknownFieldSet.Clone(this.UnknownFieldsStore), this.RawInt32);
        }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InternalWriteTo(ref global::Google.Protobuf.WriteContext output)
        {
            // The field is omitted when it equals the shared instance's value, keeping the
            // encoding as short as possible.
            if ((this.RawInt32) != (global::Descriptors.WrapperDescriptors.Int32ValueLazy.Value.RawInt32))
            {
                // Tag 8 is field 1 shifted left by 3 with wire type 0, so the value follows as a
                // varint.
                output.WriteRawTag((byte)8);
                output.WriteInt32(this.RawInt32);
            }
            if (this.UnknownFieldsStore != null)
            {
                // Unknown fields are written after field 1 so that unrecognised data is re-emitted
                // on output.
                this.UnknownFieldsStore.WriteTo(ref output);
            }
        }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal int CalculateSize()
        {
            int num = 0;
            // Same test as InternalWriteTo; the two must change together.
            if ((this.RawInt32) != (global::Descriptors.WrapperDescriptors.Int32ValueLazy.Value.RawInt32))
            {
                // One tag byte plus the varint length. For example, 300 needs two varint bytes and
                // adds 3, while any negative int is sign-extended to ten bytes and adds 11.
                num = ((int)((int)(num + 1) + CodedOutputStream.ComputeInt32Size(this.RawInt32)));
            }
            if (this.UnknownFieldsStore != null)
            {
                num = ((int)(num + this.UnknownFieldsStore.CalculateSize()));
            }
            return num;
        }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void MergeFrom(global::Google.Protobuf.FSharp.WellKnownTypes.Int32Value other)
        {
            // A value equal to the shared instance's is treated as absent, so it never overwrites
            // the current Value during a merge.
            if ((other.RawInt32) != (global::Descriptors.WrapperDescriptors.Int32ValueLazy.Value.RawInt32))
            {
                this.Value = other.RawInt32;
            }
            // The merged set is assigned back, because the merge returns the set to keep and the
            // current store may be null.
            this._UnknownFields = global::Google.Protobuf.UnknownFieldSet.MergeFrom(this.UnknownFieldsStore, other.UnknownFieldsStore);
            return;
        }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InternalMergeFrom(ref global::Google.Protobuf.ParseContext input)
        {
            // Loops until ReadTag yields 0, which marks the end of input or of the enclosing
            // message. Repeated occurrences of field 1 overwrite, so the last one read wins.
            uint tag = (input.ReadTag());
            while (tag != 0)
            {
                if (tag == 8)
                {
                    this.Value = input.ReadInt32();
                }
                else
                {
                    // Any other tag, including field 1 sent with a non-varint wire type, is kept
                    // as an unknown field, and the returned set replaces the store.
                    this._UnknownFields = global::Google.Protobuf.UnknownFieldSet.MergeFieldFrom(this.UnknownFieldsStore, ref input);
                }
                tag = (input.ReadTag());
            }
        }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        void global::Google.Protobuf.IBufferMessage.InternalMergeFrom(ref global::Google.Protobuf.ParseContext ctx)
        {
            // These explicit interface implementations just call the internal members so the
            // library can drive parsing, writing, merging and sizing through its interfaces.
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
        global::Google.Protobuf.FSharp.WellKnownTypes.Int32Value global::Google.Protobuf.IDeepCloneable<global::Google.Protobuf.FSharp.WellKnownTypes.Int32Value>.Clone()
        {
            // The IDeepCloneable<T> form of Clone, building the same kind of copy.
            return new Int32Value(UnknownFieldSet.Clone(this.UnknownFieldsStore), this.RawInt32);
        }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        void global::Google.Protobuf.IMessage<global::Google.Protobuf.FSharp.WellKnownTypes.Int32Value>.MergeFrom(global::Google.Protobuf.FSharp.WellKnownTypes.Int32Value other)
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
            // The stream parses this message through the buffer-based
            // IBufferMessage.InternalMergeFrom above.
            input.ReadRawMessage((global::Google.Protobuf.IMessage)this);
            return;
        }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        void global::Google.Protobuf.IMessage.WriteTo(global::Google.Protobuf.CodedOutputStream output)
        {
            // Writing through the stream also ends up in InternalWriteTo.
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
                // Index 4 must equal this message's position in the lazily loaded wrapper
                // descriptor's message list, or reflection returns the wrong message type.
                return global::Descriptors.WrapperDescriptors.DescriptorLazy.Value.Value.MessageTypes[4];
            }
        }
        // implements IEquatable<T>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool Equals(global::Google.Protobuf.FSharp.WellKnownTypes.Int32Value obj)
        {
            // Typed equality: null gives false; otherwise both the unknown fields (by F# generic
            // equality) and the ints must be equal.
            if (!object.ReferenceEquals(obj, null))
            {
                return global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<global::Google.Protobuf.UnknownFieldSet>(this.UnknownFieldsStore, obj.UnknownFieldsStore) && ((this.RawInt32) == (obj.RawInt32));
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
            // Falls back to false for null or for any other type, otherwise defers to the typed
            // Equals.
            var pat_result = (obj) as Int32Value;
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
