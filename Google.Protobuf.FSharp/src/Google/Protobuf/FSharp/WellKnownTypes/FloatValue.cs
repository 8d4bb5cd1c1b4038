/*
 * Holds one float in protobuf field 1 along with any unknown fields, and implements both the
 * Google.Protobuf message interfaces and F# record-style structural equality. Parsing flows from
 * IMessage.MergeFrom through the library into InternalMergeFrom, which reads tag 13 into the value
 * and passes every other tag to the unknown field set. Writing flows the other way through
 * InternalWriteTo, and CalculateSize mirrors its conditions so the byte count matches what is
 * written. A value equal to the one held by the shared lazily built instance in WrapperDescriptors
 * is neither written nor copied on merge. Instances are mutable: both fields are public and the
 * properties set them directly.
 */
using Microsoft.FSharp.Core;
using global::System;
using global::Google.Protobuf;
using global::Google.Protobuf.Reflection;

namespace Google.Protobuf.FSharp.WellKnownTypes
{
    /// <summary>
    /// Sealed, mutable class that F# sees as a record with two properties: the unknown fields at
    /// position 0 and the value at position 1.
    /// </summary>
    [global::System.Serializable]
    [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.RecordType)]
    public sealed class FloatValue : global::System.IEquatable<FloatValue>, global::System.Collections.IStructuralEquatable, global::Google.Protobuf.IMessage, global::Google.Protobuf.IMessage<FloatValue>, global::Google.Protobuf.IBufferMessage
    {
        /// <summary>
        /// Unknown fields kept from parsing or merging. The write and size paths test for null, so
        /// null stands for an empty set.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public global::Google.Protobuf.UnknownFieldSet UnknownFieldsStore;
        /// <summary>
        /// Backing storage for Value. Serialization, hashing and equality read this field directly
        /// instead of going through the property.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public float RawFloat;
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
        public float Value
        {
            get
            {
                return RawFloat;
            }
            set
            {
                this.RawFloat = value;
            }
        }
        /// <summary>
        /// Stores both arguments exactly as given. Null for the unknown fields is accepted and
        /// later treated as having none.
        /// </summary>
        public FloatValue(global::Google.Protobuf.UnknownFieldSet _UnknownFields, float value)
        {
            this.UnknownFieldsStore = _UnknownFields;
            this.RawFloat = value;
        }
        public override string ToString()
        {
            // Uses the F# structured "%+A" formatter, so the output is the F# record layout rather
            // than protobuf text format.
            return global::Microsoft.FSharp.Core.ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<FloatValue, string>>(new global::Microsoft.FSharp.Core.PrintfFormat<global::Microsoft.FSharp.Core.FSharpFunc<FloatValue,string>,global::Microsoft.FSharp.Core.Unit,string,string,FloatValue>("%+A")).Invoke(this);
        }
        /// <summary>
        /// Mixes the value hash first and the unknown-field hash second. Each step adds the fixed
        /// constant to the field hash plus the running total shifted left by 6 and right by 2.
        /// Because the total starts at zero, the first step reduces to the constant plus the
        /// float's hash. The comparer argument is passed to both hash calls.
        /// </summary>
        public int GetHashCode(global::System.Collections.IEqualityComparer comp)
        {
            int num = 0;
            num = -1640531527 + (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<float>(comp, this.RawFloat) + ((num << 6) + (num >> 2)));
            num = -1640531527 + (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<global::Google.Protobuf.UnknownFieldSet>(comp, this.UnknownFieldsStore) + ((num << 6) + (num >> 2)));
            return num;
        }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetHashCode()
        {
            // Delegates to the comparer-taking overload, passing the F# generic equality comparer.
            return this.GetHashCode(global::Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer);
        }
        /// <summary>
        /// Comparer-driven structural equality. The floats are compared with plain ==, so two NaN
        /// values are unequal here, unlike in the typed Equals further down.
        /// </summary>
        public bool Equals(object? obj, global::System.Collections.IEqualityComparer comp)
        {
            var other = (obj) as FloatValue;
            if (!object.ReferenceEquals(other, null))
            {
                return global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<global::Google.Protobuf.UnknownFieldSet>(comp, this.UnknownFieldsStore, other.UnknownFieldsStore) && ((this.RawFloat == other.RawFloat));
            }
            else
            {
                return false;
            }
        }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public FloatValue Clone()
        {
            // Returns a separate instance, so setting Value on the copy leaves this one unchanged.
            // The unknown fields are passed through UnknownFieldSet.Clone instead of being handed
            // over as the same reference.
            return new FloatValue(UnknownFieldSet.Clone(this.UnknownFieldsStore), this.RawFloat);
        }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InternalWriteTo(ref global::Google.Protobuf.WriteContext output)
        {
            // Field 1 is skipped when it equals the shared instance's value. NaN never compares
            // equal, so a NaN value always passes this test and is written.
            if ((this.RawFloat) != (global::Descriptors.WrapperDescriptors.FloatValueLazy.Value.RawFloat))
            {
                // Tag 13 is field number 1 shifted left by 3 combined with wire type 5 (fixed
                // 32-bit), so exactly four bytes of float follow.
                output.WriteRawTag((byte)13);
                output.WriteFloat(this.RawFloat);
            }
            if (this.UnknownFieldsStore != null)
            {
                // Unknown fields are appended after the known field, so fields this type does not
                // recognise survive a parse-and-write round trip.
                this.UnknownFieldsStore.WriteTo(ref output);
            }
        }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal int CalculateSize()
        {
            int num = 0;
            // Must use the same test as InternalWriteTo, or the reported size will disagree with
            // the bytes actually written.
            if ((this.RawFloat) != (global::Descriptors.WrapperDescriptors.FloatValueLazy.Value.RawFloat))
            {
                // One tag byte plus four fixed bytes. A written value always adds 5, and the
                // unknown fields' own size is added after it.
                num = ((int)((int)(num + 1) + 4));
            }
            if (this.UnknownFieldsStore != null)
            {
                num = ((int)(num + this.UnknownFieldsStore.CalculateSize()));
            }
            return num;
        }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void MergeFrom(global::Google.Protobuf.FSharp.WellKnownTypes.FloatValue other)
        {
            // Only a value that differs from the shared instance's is copied, so merging in an
            // instance that holds that value leaves this Value untouched.
            if ((other.RawFloat) != (global::Descriptors.WrapperDescriptors.FloatValueLazy.Value.RawFloat))
            {
                this.Value = other.RawFloat;
            }
            // The result is stored back because the merged set is returned rather than applied in
            // place, and the current store may be null.
            this._UnknownFields = global::Google.Protobuf.UnknownFieldSet.MergeFrom(this.UnknownFieldsStore, other.UnknownFieldsStore);
            return;
        }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InternalMergeFrom(ref global::Google.Protobuf.ParseContext input)
        {
            // Reads tags until ReadTag returns 0, which ends the current input or message. If
            // field 1 appears more than once, each read overwrites the last, so the final
            // occurrence wins.
            uint tag = (input.ReadTag());
            while (tag != 0)
            {
                if (tag == 13)
                {
                    this.Value = input.ReadFloat();
                }
                else
                {
                    // Any other tag goes to the unknown field set, including field 1 with a wire
                    // type other than 5. The returned set is assigned back so that a null store
                    // gets replaced.
                    this._UnknownFields = global::Google.Protobuf.UnknownFieldSet.MergeFieldFrom(this.UnknownFieldsStore, ref input);
                }
                tag = (input.ReadTag());
            }
        }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        void global::Google.Protobuf.IBufferMessage.InternalMergeFrom(ref global::Google.Protobuf.ParseContext ctx)
        {
            // This explicit interface member and those below only forward to the same-named
            // internal methods. They are how the library reaches the codec through IBufferMessage,
            // IMessage and IMessage<T>.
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
        global::Google.Protobuf.FSharp.WellKnownTypes.FloatValue global::Google.Protobuf.IDeepCloneable<global::Google.Protobuf.FSharp.WellKnownTypes.FloatValue>.Clone()
        {
            // Same copy as the public Clone, exposed through IDeepCloneable<T>.
            return new FloatValue(UnknownFieldSet.Clone(this.UnknownFieldsStore), this.RawFloat);
        }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        void global::Google.Protobuf.IMessage<global::Google.Protobuf.FSharp.WellKnownTypes.FloatValue>.MergeFrom(global::Google.Protobuf.FSharp.WellKnownTypes.FloatValue other)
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
            // Hands this message to the stream, which parses it through the
            // IBufferMessage.InternalMergeFrom path above.
            input.ReadRawMessage((global::Google.Protobuf.IMessage)this);
            return;
        }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        void global::Google.Protobuf.IMessage.WriteTo(global::Google.Protobuf.CodedOutputStream output)
        {
            // Writing likewise goes through the stream's buffer path and ends in InternalWriteTo.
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
                // Index 1 picks this message's entry from the lazily loaded wrapper descriptor's
                // message list. It must match this message's position there, or reflection reports
                // a different message type.
                return global::Descriptors.WrapperDescriptors.DescriptorLazy.Value.Value.MessageTypes[1];
            }
        }
        // implements IEquatable<T>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool Equals(global::Google.Protobuf.FSharp.WellKnownTypes.FloatValue obj)
        {
            // Typed equality, also used by Equals(object). Unknown fields are compared with F#
            // generic equality, and the floats match when == holds or when both are NaN.
            if (!object.ReferenceEquals(obj, null))
            {
                if (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<global::Google.Protobuf.UnknownFieldSet>(this.UnknownFieldsStore, obj.UnknownFieldsStore))
                {
                    float left = this.RawFloat;
                    float right = obj.RawFloat;
                    if (left == right)
                    {
                        return true;
                    }
                    // Reached only after == has failed. Returning true for two NaNs makes an
                    // instance holding NaN equal to itself and to its clone.
                    return float.IsNaN(left) && float.IsNaN(right);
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
        // implements object.Equals
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override bool Equals(object? obj)
        {
            // Null or any object that is not a FloatValue yields false. Otherwise the typed Equals
            // decides, so NaN values count as equal here.
            var pat_result = (obj) as FloatValue;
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
