/*
 * Holds one long in protobuf field 1 plus unknown fields, and acts both as a Google.Protobuf
 * message and as an F# record with structural equality and hashing. IMessage.MergeFrom hands
 * parsing to the library, which calls InternalMergeFrom; that method stores tag 8 as the value and
 * routes other tags to the unknown field set. InternalWriteTo writes the long as a varint unless
 * it equals the shared lazily built instance's value, and CalculateSize repeats that test so sizes
 * match output. MergeFrom applies the same test when copying from another instance. Fields are
 * public and can be changed after construction.
 */
using Microsoft.FSharp.Core;
using global::System;
using global::Google.Protobuf;
using global::Google.Protobuf.Reflection;

namespace Google.Protobuf.FSharp.WellKnownTypes
{
    /// <summary>
    /// Sealed mutable class that F# sees as a two-property record: unknown fields first, then the
    /// long.
    /// </summary>
    [global::System.Serializable]
    [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.RecordType)]
    public sealed class Int64Value : global::System.IEquatable<Int64Value>, global::System.Collections.IStructuralEquatable, global::Google.Protobuf.IMessage, global::Google.Protobuf.IMessage<Int64Value>, global::Google.Protobuf.IBufferMessage
    {
        /// <summary>
        /// Unknown fields gathered during parsing or merging. Null is allowed and means none, as
        /// the write and size paths check.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public global::Google.Protobuf.UnknownFieldSet UnknownFieldsStore;
        /// <summary>
        /// Storage behind Value, which the codec, hashing and equality read without using the
        /// property.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public long RawInt64;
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
        public long Value
        {
            get
            {
                return RawInt64;
            }
            set
            {
                this.RawInt64 = value;
            }
        }
        /// <summary>
        /// Assigns both arguments unchanged. A null unknown-field set is allowed.
        /// </summary>
        public Int64Value(global::Google.Protobuf.UnknownFieldSet _UnknownFields, long value)
        {
            this.UnknownFieldsStore = _UnknownFields;
            this.RawInt64 = value;
        }
        public override string ToString()
        {
            // F# "%+A" structured formatting of the record, not protobuf text output.
            return global::Microsoft.FSharp.Core.ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<Int64Value, string>>(new global::Microsoft.FSharp.Core.PrintfFormat<global::Microsoft.FSharp.Core.FSharpFunc<Int64Value,string>,global::Microsoft.FSharp.Core.Unit,string,string,Int64Value>("%+A")).Invoke(this);
        }
        /// <summary>
        /// Folds the long's hash and then the unknown-field hash into the running total. Each step
        /// adds the constant to the field hash plus the total shifted left 6 and right 2.
        /// </summary>
        public int GetHashCode(global::System.Collections.IEqualityComparer comp)
        {
            int num = 0;
            long raw = this.RawInt64;
            // The long is reduced to 32 bits by XOR-ing its low and high halves. For example,
            // 0x100000002 gives 2 ^ 1 = 3. For -1 the arithmetic shift makes both halves -1,
            // giving 0, the same value part as a long of 0.
            num = -1640531527 + (((int)raw ^ (int)(raw >> 32)) + ((num << 6) + (num >> 2)));
            num = -1640531527 + (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<global::Google.Protobuf.UnknownFieldSet>(comp, this.UnknownFieldsStore) + ((num << 6) + (num >> 2)));
            return num;
        }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetHashCode()
        {
            // Calls the comparer overload with the F# generic equality comparer.
            return this.GetHashCode(global::Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer);
        }
        /// <summary>
        /// Comparer-driven equality: the other object must be an Int64Value whose unknown fields
        /// are equal under the comparer and whose long matches exactly.
        /// </summary>
        public bool Equals(object? obj, global::System.Collections.IEqualityComparer comp)
        {
            var other = (obj) as Int64Value;
            if (!object.ReferenceEquals(other, null))
            {
                return global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<global::Google.Protobuf.UnknownFieldSet>(comp, this.UnknownFieldsStore, other.UnknownFieldsStore) && ((this.RawInt64 == other.RawInt64));
            }
            else
            {
                return false;
            }
        }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public Int64Value Clone()
        {
            // Returns a distinct instance carrying the same long and the unknown fields passed
            // through UnknownFieldSet.Clone.
            return new Int64Value(UnknownFieldSet.Clone(this.UnknownFieldsStore), this.RawInt64);
        }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InternalWriteTo(ref global::Google.Protobuf.WriteContext output)
        {
            // Skips field 1 when it equals the shared instance's value.
            if ((this.RawInt64) != (global::Descriptors.WrapperDescriptors.Int64ValueLazy.Value.RawInt64))
            {
                // Tag 8 is field 1 with wire type 0, so the long follows as a varint.
                output.WriteRawTag((byte)8);
                output.WriteInt64(this.RawInt64);
            }
            if (this.UnknownFieldsStore != null)
            {
                // Appends the unknown fields last so that unrecognised input is written back out.
                this.UnknownFieldsStore.WriteTo(ref output);
            }
        }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal int CalculateSize()
        {
            int num = 0;
            // Keep in step with the test in InternalWriteTo, or the computed size and the written
            // bytes diverge.
            if ((this.RawInt64) != (global::Descriptors.WrapperDescriptors.Int64ValueLazy.Value.RawInt64))
            {
                // Tag byte plus varint length. For example, 1 fits in one byte for a total of 2,
                // while a negative long takes ten bytes for a total of 11.
                num = ((int)((int)(num + 1) + CodedOutputStream.ComputeInt64Size(this.RawInt64)));
            }
            if (this.UnknownFieldsStore != null)
            {
                num = ((int)(num + this.UnknownFieldsStore.CalculateSize()));
            }
            return num;
        }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void MergeFrom(global::Google.Protobuf.FSharp.WellKnownTypes.Int64Value other)
        {
            // A value equal to the shared instance's counts as unset and does not replace this
            // instance's Value.
            if ((other.RawInt64) != (global::Descriptors.WrapperDescriptors.Int64ValueLazy.Value.RawInt64))
            {
                this.Value = other.RawInt64;
            }
            // Stores the returned merged set, since the merge does not work in place and the
            // current store may be null.
            this._UnknownFields = global::Google.Protobuf.UnknownFieldSet.MergeFrom(this.UnknownFieldsStore, other.UnknownFieldsStore);
            return;
        }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InternalMergeFrom(ref global::Google.Protobuf.ParseContext input)
        {
            // Reads until ReadTag returns 0, the end of the input or message. Several occurrences
            // of field 1 each overwrite the previous one.
            uint tag = (input.ReadTag());
            while (tag != 0)
            {
                if (tag == 8)
                {
                    this.Value = input.ReadInt64();
                }
                else
                {
                    // Any other tag, or field 1 with a wire type other than varint, is kept as
                    // unknown data, and the returned set replaces the store.
                    this._UnknownFields = global::Google.Protobuf.UnknownFieldSet.MergeFieldFrom(this.UnknownFieldsStore, ref input);
                }
                tag = (input.ReadTag());
            }
        }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        void global::Google.Protobuf.IBufferMessage.InternalMergeFrom(ref global::Google.Protobuf.ParseContext ctx)
        {
            // These explicit members forward to the internal implementations so the library's
            // interfaces reach the same code.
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
        global::Google.Protobuf.FSharp.WellKnownTypes.Int64Value global::Google.Protobuf.IDeepCloneable<global::Google.Protobuf.FSharp.WellKnownTypes.Int64Value>.Clone()
        {
            // IDeepCloneable<T> version of Clone, making the same copy.
            return new Int64Value(UnknownFieldSet.Clone(this.UnknownFieldsStore), this.RawInt64);
        }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        void global::Google.Protobuf.IMessage<global::Google.Protobuf.FSharp.WellKnownTypes.Int64Value>.MergeFrom(global::Google.Protobuf.FSharp.WellKnownTypes.Int64Value other)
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
            // The stream parses into this message via the IBufferMessage.InternalMergeFrom route.
            input.ReadRawMessage((global::Google.Protobuf.IMessage)this);
            return;
        }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        void global::Google.Protobuf.IMessage.WriteTo(global::Google.Protobuf.CodedOutputStream output)
        {
            // The stream writes via the buffer route, which ends in InternalWriteTo.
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
                // Index 2 must match this message's place in the wrapper descriptor's message
                // list, or reflection names the wrong type.
                return global::Descriptors.WrapperDescriptors.DescriptorLazy.Value.Value.MessageTypes[2];
            }
        }
        // implements IEquatable<T>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool Equals(global::Google.Protobuf.FSharp.WellKnownTypes.Int64Value obj)
        {
            // Null yields false; otherwise the unknown fields must be equal by F# generic equality
            // and the longs by ==.
            if (!object.ReferenceEquals(obj, null))
            {
                return global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<global::Google.Protobuf.UnknownFieldSet>(this.UnknownFieldsStore, obj.UnknownFieldsStore) && ((this.RawInt64) == (obj.RawInt64));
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
            // Null or a different type gives false; an Int64Value is passed to the typed Equals.
            var pat_result = (obj) as Int64Value;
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
