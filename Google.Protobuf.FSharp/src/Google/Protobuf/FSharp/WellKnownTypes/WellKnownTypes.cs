/*
 * Defines four single-field protobuf messages, holding a uint, a bool, a string and a ByteString,
 * as classes that F# sees as records with two fields: the unknown-field set and the value. Parsing
 * runs through InternalMergeFrom, which stores field 1 in RawValue and passes every other tag to
 * UnknownFieldData. Writing and size calculation both skip field 1 when it equals the RawValue of
 * a lazily built reference instance from Descriptors.WrapperDescriptors, so the two agree on what
 * is emitted. Equality and hashing cover both the value and the unknown fields. Each interface
 * member forwards to the matching internal method, and the CodedInputStream and CodedOutputStream
 * entry points reach those methods through the buffer-message interface.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using Google.Protobuf;
using Google.Protobuf.Collections;
using Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;

namespace Google.Protobuf.FSharp.WellKnownTypes {
    /// <summary>
    /// Message carrying one unsigned 32-bit value as protobuf field 1, encoded as a varint. The
    /// record mapping attributes order the F# fields with the unknown fields first and the value
    /// second, matching the constructor's parameter order.
    /// </summary>
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.RecordType)]
    [global::System.Serializable]
    public sealed class UInt32Value : IEquatable<UInt32Value>, global::System.Collections.IStructuralEquatable
        , Google.Protobuf.IMessage<UInt32Value>
        , Google.Protobuf.IMessage
        , Google.Protobuf.IBufferMessage {
    
        /// <summary>
        /// Holds fields read from the wire under tags this type does not recognise. It may be null;
        /// writing and sizing include it only when it is non-null, so parsed unknown fields are
        /// emitted again on the next write.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public global::Google.Protobuf.UnknownFieldSet UnknownFieldData;
        
        /// <summary>
        /// Backing store for field 1. The public Value property reads and writes this same field,
        /// and the write, size and merge code uses it directly.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public uint RawValue;
        
        /// <summary>
        /// F# record field 0. It passes straight through to UnknownFieldData with no copy, so a
        /// caller that sets it shares the set it passed in.
        /// </summary>
        [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 0)]
        public global::Google.Protobuf.UnknownFieldSet _UnknownFields {
            get { return this.UnknownFieldData; }
            set { this.UnknownFieldData = value; }
        }
        
        /// <summary>
        /// F# record field 1. Setting it changes what InternalWriteTo emits on the next write;
        /// there is no validation because every uint is a valid value.
        /// </summary>
        [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 1)]
        public uint Value {
            get { return this.RawValue; }
            set { this.RawValue = value; }
        }
        
        /// <summary>
        /// Stores both arguments as given. Null unknown fields are accepted, because write and size
        /// check for null and the merge path passes null through UnknownFieldSet.
        /// </summary>
        public UInt32Value(global::Google.Protobuf.UnknownFieldSet _UnknownFields, uint value) {
            this.UnknownFieldData = _UnknownFields;
            this.RawValue = value;
        }
        
        /// <summary>
        /// Formats through F#'s %+A printer, which renders the record with its field names and
        /// values. The output follows F# structured formatting, not protobuf text format.
        /// </summary>
        public override string ToString() { return global::Microsoft.FSharp.Core.ExtraTopLevelOperators.PrintFormatToString<global::Microsoft.FSharp.Core.FSharpFunc<UInt32Value, string>>(new global::Microsoft.FSharp.Core.PrintfFormat<global::Microsoft.FSharp.Core.FSharpFunc<UInt32Value, string>, global::Microsoft.FSharp.Core.Unit, string, string, UInt32Value>("%+A")).Invoke(this); }
        
        /// <summary>
        /// Structural hash for F# and IStructuralEquatable. It covers the same two parts that
        /// Equals compares, so equal instances hash alike.
        /// </summary>
        public int GetHashCode(global::System.Collections.IEqualityComparer comp) {
            if ((object)this == null) {
                return 0;
            }
            else {
                int tmp = 0;
                // Each step adds the constant to a field's hash and mixes in the running total
                // shifted left by 6 and right by 2. On this first step tmp is 0, so the result is
                // the constant plus the hash of RawValue; the next step folds that result into the
                // unknown-field hash.
                tmp = ((-1640531527 + global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<uint>(comp, this.RawValue)) + (tmp << 6) + (tmp >> 2));
                tmp = ((-1640531527 + global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<global::Google.Protobuf.UnknownFieldSet>(comp, this.UnknownFieldData)) + (tmp << 6) + (tmp >> 2));
                return tmp;
            }
        }
        
        /// <summary>
        /// Uses F#'s generic equality comparer, so this hash matches the one F# structural
        /// comparisons produce.
        /// </summary>
        public override int GetHashCode() { return this.GetHashCode(global::Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer); }
        
        /// <summary>
        /// Comparer-driven equality for IStructuralEquatable. Any argument that is not a
        /// UInt32Value, including null, gives false.
        /// </summary>
        public bool Equals(object obj, global::System.Collections.IEqualityComparer comp) {
            if ((object)this == null) {
                return (object)obj == null;
            }
            else if (obj is UInt32Value) {
                UInt32Value objTyped = ((UInt32Value)(obj));
                // Unknown fields are compared first with the supplied comparer, and the values
                // only if those match. Two messages with the same number but different unknown
                // fields are therefore unequal.
                if (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<global::Google.Protobuf.UnknownFieldSet>(comp, _UnknownFields, objTyped._UnknownFields)) return Value == objTyped.Value;
                else return false;
            }
            else {
                return false;
            }
        }
        
        /// <summary>Creates a deep clone of this object.</summary>
        [global::System.Diagnostics.DebuggerNonUserCode]
        public UInt32Value Clone()
        {
            // The unknown-field set goes through UnknownFieldSet.Clone, so later merges into the
            // copy cannot alter this instance; the uint is copied by value.
            return new UInt32Value(global::Google.Protobuf.UnknownFieldSet.Clone(UnknownFieldData), RawValue);
        }
        
        /// <summary>
        /// Serializes into a WriteContext: field 1 first, then the preserved unknown fields. It
        /// uses the same two conditions as CalculateSize, so the precomputed length matches the
        /// bytes written.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode]
        internal void InternalWriteTo(ref global::Google.Protobuf.WriteContext output)
        {
            // Field 1 is skipped when it equals the reference instance's RawValue, so such a value
            // produces no bytes at all. Tag 8 is (1 << 3) | 0, which is field number 1 with varint
            // wire type.
            if (RawValue != global::Descriptors.WrapperDescriptors.UInt32ValueLazy.Value.RawValue) {
                output.WriteRawTag(8);
                output.WriteUInt32(RawValue);
            }
            // Unknown fields are appended after the known field; a null set writes nothing.
            if (this.UnknownFieldData != null) {
                this.UnknownFieldData.WriteTo(ref output);
            }
        }
        
        /// <summary>
        /// Returns the byte count that InternalWriteTo will produce, following the same two
        /// conditions in the same order.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode]
        internal int CalculateSize()
        {
            int returnValue__ = 0;
            if (RawValue != global::Descriptors.WrapperDescriptors.UInt32ValueLazy.Value.RawValue) {
                // Counts one byte for tag 8 plus the varint length of the value. For example, 300
                // needs two varint bytes, giving 3, while 5 needs one, giving 2.
                returnValue__ += 1 + global::Google.Protobuf.CodedOutputStream.ComputeUInt32Size(RawValue);
            }
            if (this.UnknownFieldData != null) {
                returnValue__ += this.UnknownFieldData.CalculateSize();
            }
            return returnValue__;
        }
        
        /// <summary>
        /// Merges another message into this one. A value that differs from the reference value
        /// replaces this one's, and unknown fields are combined. other must not be null, because
        /// its fields are read without a check.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode]
        internal void MergeFrom(UInt32Value other)
        {
            // The comparison is against the reference RawValue, not this instance's value. Merging
            // a message that holds the reference value therefore leaves the current value
            // untouched.
            if (other.RawValue != global::Descriptors.WrapperDescriptors.UInt32ValueLazy.Value.RawValue) {
                Value = other.RawValue;
            }
            // The result is assigned back because UnknownFieldSet.MergeFrom returns the set to
            // keep, which can be a new one when this instance had none.
            _UnknownFields = global::Google.Protobuf.UnknownFieldSet.MergeFrom(this.UnknownFieldData, other.UnknownFieldData);
        }
        
        /// <summary>
        /// Reads tags until ReadTag returns 0, which marks the end of the current message or input.
        /// Repeated occurrences of field 1 overwrite each other, so the last one read wins.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode]
        internal void InternalMergeFrom(ref global::Google.Protobuf.ParseContext input)
        {
            uint tag;
            while ((tag = input.ReadTag()) != 0) {
                switch (tag) {
                    // Tag 8 is field 1 as a varint. The value is read as a uint and replaces any
                    // earlier one.
                    case 8:
                    {                        Value = input.ReadUInt32();
                        break;
                    }
                    // Every other tag is kept in the unknown-field set rather than dropped,
                    // including field 1 sent with a different wire type, so it is written out
                    // again. The set is reassigned from the call's result.
                    default:
                    {                        _UnknownFields = global::Google.Protobuf.UnknownFieldSet.MergeFieldFrom(this.UnknownFieldData, ref input);
                        break;
                    }
                }
            }
        }
        
        /// <summary>
        /// Buffer-based parse entry used by the protobuf runtime. It forwards to InternalMergeFrom
        /// on this same instance, so no copy is made.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode]
        void global::Google.Protobuf.IBufferMessage.InternalMergeFrom(ref global::Google.Protobuf.ParseContext ctx)
        {
            UInt32Value objTyped = this;
            objTyped.InternalMergeFrom(ref ctx);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode]
        void global::Google.Protobuf.IBufferMessage.InternalWriteTo(ref global::Google.Protobuf.WriteContext ctx)
        {
            UInt32Value objTyped = this;
            objTyped.InternalWriteTo(ref ctx);
        }
        
        /// <summary>
        /// Explicit IDeepCloneable implementation that builds the copy the same way as the public
        /// Clone.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode]
        UInt32Value global::Google.Protobuf.IDeepCloneable<UInt32Value>.Clone()
        {
            return new UInt32Value(global::Google.Protobuf.UnknownFieldSet.Clone(UnknownFieldData), RawValue);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode]
        void global::Google.Protobuf.IMessage<UInt32Value>.MergeFrom(UInt32Value other)
        {
            UInt32Value objTyped = this;
            objTyped.MergeFrom(other);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode]
        int global::Google.Protobuf.IMessage.CalculateSize()
        {
            UInt32Value objTyped = this;
            return objTyped.CalculateSize();
        }
        
        /// <summary>
        /// Stream-based merge. ReadRawMessage hands this instance to the buffer-based parser, which
        /// reaches InternalMergeFrom through IBufferMessage.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode]
        void global::Google.Protobuf.IMessage.MergeFrom(Google.Protobuf.CodedInputStream input)
        {
            input.ReadRawMessage(this);
        }
        
        /// <summary>
        /// Stream-based write. WriteRawMessage reaches InternalWriteTo through IBufferMessage, so
        /// both write paths produce identical bytes.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode]
        void global::Google.Protobuf.IMessage.WriteTo(Google.Protobuf.CodedOutputStream output)
        {
            output.WriteRawMessage(this);
        }
        
        /// <summary>
        /// Reflection descriptor looked up by position, as entry 5 in the message list of the file
        /// descriptor reached through DescriptorLazy. The index must track this type's place in
        /// that list.
        /// </summary>
        global::Google.Protobuf.Reflection.MessageDescriptor global::Google.Protobuf.IMessage.Descriptor {
            get {
                return global::Descriptors.WrapperDescriptors.DescriptorLazy.Value.Value.MessageTypes[5];
            }
        }
        
        /// <summary>
        /// Typed equality for IEquatable; a null argument gives false. Unknown fields are checked
        /// with F#'s generic equality before the two uint values are compared.
        /// </summary>
        public bool Equals(UInt32Value obj) {
            if ((object)(this) == null) {
                return (object)(obj) == null;
            }
            else if ((object)(obj) == null) {
                return false;
            }
            else {
                if (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<global::Google.Protobuf.UnknownFieldSet>(this.UnknownFieldData, obj.UnknownFieldData)) return this.RawValue == obj.RawValue;
                else return false;
            }
        }
        /// <summary>
        /// Accepts only UInt32Value instances and then defers to the typed Equals, so it agrees
        /// with GetHashCode.
        /// </summary>
        public override bool Equals(object obj) {
            UInt32Value objTyped = obj as UInt32Value;
            if (objTyped == null) {
                return false;
            }
            else {
                return Equals(objTyped);
            }
        }
    }
    /// <summary>
    /// Same shape and flow as UInt32Value, but field 1 holds a bool, still encoded as a varint
    /// under tag 8.
    /// </summary>
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.RecordType)]
    [global::System.Serializable]
    public sealed class BoolValue : IEquatable<BoolValue>, global::System.Collections.IStructuralEquatable
        , Google.Protobuf.IMessage<BoolValue>
        , Google.Protobuf.IMessage
        , Google.Protobuf.IBufferMessage {
    
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public global::Google.Protobuf.UnknownFieldSet UnknownFieldData;
        
        /// <summary>
        /// Backing store for field 1, shared with Value and read directly by the write, size and
        /// merge code.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public bool RawValue;
        
        [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 0)]
        public global::Google.Protobuf.UnknownFieldSet _UnknownFields {
            get { return this.UnknownFieldData; }
            set { this.UnknownFieldData = value; }
        }
        
        [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 1)]
        public bool Value {
            get { return this.RawValue; }
            set { this.RawValue = value; }
        }
        
        /// <summary>
        /// Stores both arguments as given; a null unknown-field set is accepted, as in the other
        /// types.
        /// </summary>
        public BoolValue(global::Google.Protobuf.UnknownFieldSet _UnknownFields, bool value) {
            this.UnknownFieldData = _UnknownFields;
            this.RawValue = value;
        }
        
        public override string ToString() { return global::Microsoft.FSharp.Core.ExtraTopLevelOperators.PrintFormatToString<global::Microsoft.FSharp.Core.FSharpFunc<BoolValue, string>>(new global::Microsoft.FSharp.Core.PrintfFormat<global::Microsoft.FSharp.Core.FSharpFunc<BoolValue, string>, global::Microsoft.FSharp.Core.Unit, string, string, BoolValue>("%+A")).Invoke(this); }
        
        /// <summary>
        /// Hashes the bool first and then the unknown fields, with the same mixing steps as the
        /// other types here.
        /// </summary>
        public int GetHashCode(global::System.Collections.IEqualityComparer comp) {
            if ((object)this == null) {
                return 0;
            }
            else {
                int tmp = 0;
                tmp = ((-1640531527 + global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<bool>(comp, this.RawValue)) + (tmp << 6) + (tmp >> 2));
                tmp = ((-1640531527 + global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<global::Google.Protobuf.UnknownFieldSet>(comp, this.UnknownFieldData)) + (tmp << 6) + (tmp >> 2));
                return tmp;
            }
        }
        
        public override int GetHashCode() { return this.GetHashCode(global::Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer); }
        
        public bool Equals(object obj, global::System.Collections.IEqualityComparer comp) {
            if ((object)this == null) {
                return (object)obj == null;
            }
            else if (obj is BoolValue) {
                BoolValue objTyped = ((BoolValue)(obj));
                // Unknown fields must match before the two bool values are compared.
                if (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<global::Google.Protobuf.UnknownFieldSet>(comp, _UnknownFields, objTyped._UnknownFields)) return Value == objTyped.Value;
                else return false;
            }
            else {
                return false;
            }
        }
        
        /// <summary>Creates a deep clone of this object.</summary>
        [global::System.Diagnostics.DebuggerNonUserCode]
        public BoolValue Clone()
        {
            // Only the unknown-field set needs a real copy, because the bool is a value type.
            return new BoolValue(global::Google.Protobuf.UnknownFieldSet.Clone(UnknownFieldData), RawValue);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode]
        internal void InternalWriteTo(ref global::Google.Protobuf.WriteContext output)
        {
            // Writes tag 8 and the bool only when the value differs from the reference instance's
            // value, so an equal value emits nothing.
            if (RawValue != global::Descriptors.WrapperDescriptors.BoolValueLazy.Value.RawValue) {
                output.WriteRawTag(8);
                output.WriteBool(RawValue);
            }
            if (this.UnknownFieldData != null) {
                this.UnknownFieldData.WriteTo(ref output);
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode]
        internal int CalculateSize()
        {
            int returnValue__ = 0;
            if (RawValue != global::Descriptors.WrapperDescriptors.BoolValueLazy.Value.RawValue) {
                // A bool always encodes as a single varint byte, so the field costs exactly 2
                // bytes: one for tag 8 and one for the value.
                returnValue__ += 1 + 1;
            }
            if (this.UnknownFieldData != null) {
                returnValue__ += this.UnknownFieldData.CalculateSize();
            }
            return returnValue__;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode]
        internal void MergeFrom(BoolValue other)
        {
            // Only a value that differs from the reference value overwrites this one; other must
            // not be null.
            if (other.RawValue != global::Descriptors.WrapperDescriptors.BoolValueLazy.Value.RawValue) {
                Value = other.RawValue;
            }
            _UnknownFields = global::Google.Protobuf.UnknownFieldSet.MergeFrom(this.UnknownFieldData, other.UnknownFieldData);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode]
        internal void InternalMergeFrom(ref global::Google.Protobuf.ParseContext input)
        {
            uint tag;
            // The loop ends when ReadTag returns 0, and the last tag-8 bool read is the one kept.
            while ((tag = input.ReadTag()) != 0) {
                switch (tag) {
                    case 8:
                    {                        Value = input.ReadBool();
                        break;
                    }
                    // Unrecognised tags go into the unknown-field set, which is reassigned from
                    // the call's result.
                    default:
                    {                        _UnknownFields = global::Google.Protobuf.UnknownFieldSet.MergeFieldFrom(this.UnknownFieldData, ref input);
                        break;
                    }
                }
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode]
        void global::Google.Protobuf.IBufferMessage.InternalMergeFrom(ref global::Google.Protobuf.ParseContext ctx)
        {
            BoolValue objTyped = this;
            objTyped.InternalMergeFrom(ref ctx);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode]
        void global::Google.Protobuf.IBufferMessage.InternalWriteTo(ref global::Google.Protobuf.WriteContext ctx)
        {
            BoolValue objTyped = this;
            objTyped.InternalWriteTo(ref ctx);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode]
        BoolValue global::Google.Protobuf.IDeepCloneable<BoolValue>.Clone()
        {
            return new BoolValue(global::Google.Protobuf.UnknownFieldSet.Clone(UnknownFieldData), RawValue);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode]
        void global::Google.Protobuf.IMessage<BoolValue>.MergeFrom(BoolValue other)
        {
            BoolValue objTyped = this;
            objTyped.MergeFrom(other);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode]
        int global::Google.Protobuf.IMessage.CalculateSize()
        {
            BoolValue objTyped = this;
            return objTyped.CalculateSize();
        }
        
        /// <summary>
        /// Stream-based merge that reaches InternalMergeFrom through ReadRawMessage and
        /// IBufferMessage.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode]
        void global::Google.Protobuf.IMessage.MergeFrom(Google.Protobuf.CodedInputStream input)
        {
            input.ReadRawMessage(this);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode]
        void global::Google.Protobuf.IMessage.WriteTo(Google.Protobuf.CodedOutputStream output)
        {
            output.WriteRawMessage(this);
        }
        
        /// <summary>
        /// The descriptor is entry 6 of the same message list the other types here index into.
        /// </summary>
        global::Google.Protobuf.Reflection.MessageDescriptor global::Google.Protobuf.IMessage.Descriptor {
            get {
                return global::Descriptors.WrapperDescriptors.DescriptorLazy.Value.Value.MessageTypes[6];
            }
        }
        
        public bool Equals(BoolValue obj) {
            if ((object)(this) == null) {
                return (object)(obj) == null;
            }
            else if ((object)(obj) == null) {
                return false;
            }
            else {
                // Unknown fields are compared with F#'s generic equality before the two bools.
                if (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<global::Google.Protobuf.UnknownFieldSet>(this.UnknownFieldData, obj.UnknownFieldData)) return this.RawValue == obj.RawValue;
                else return false;
            }
        }
        public override bool Equals(object obj) {
            BoolValue objTyped = obj as BoolValue;
            if (objTyped == null) {
                return false;
            }
            else {
                return Equals(objTyped);
            }
        }
    }
    /// <summary>
    /// Message holding a string in field 1, encoded length-delimited under tag 10. Unlike the
    /// numeric types, its value can be null.
    /// </summary>
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.RecordType)]
    [global::System.Serializable]
    public sealed class StringValue : IEquatable<StringValue>, global::System.Collections.IStructuralEquatable
        , Google.Protobuf.IMessage<StringValue>
        , Google.Protobuf.IMessage
        , Google.Protobuf.IBufferMessage {
    
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public global::Google.Protobuf.UnknownFieldSet UnknownFieldData;
        
        /// <summary>
        /// Backing store for field 1. It may be null, and the equality and hash code handle that
        /// through string.Equals and an explicit null test.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public string RawValue;
        
        [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 0)]
        public global::Google.Protobuf.UnknownFieldSet _UnknownFields {
            get { return this.UnknownFieldData; }
            set { this.UnknownFieldData = value; }
        }
        
        [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 1)]
        public string Value {
            get { return this.RawValue; }
            set { this.RawValue = value; }
        }
        
        public StringValue(global::Google.Protobuf.UnknownFieldSet _UnknownFields, string value) {
            this.UnknownFieldData = _UnknownFields;
            this.RawValue = value;
        }
        
        public override string ToString() { return global::Microsoft.FSharp.Core.ExtraTopLevelOperators.PrintFormatToString<global::Microsoft.FSharp.Core.FSharpFunc<StringValue, string>>(new global::Microsoft.FSharp.Core.PrintfFormat<global::Microsoft.FSharp.Core.FSharpFunc<StringValue, string>, global::Microsoft.FSharp.Core.Unit, string, string, StringValue>("%+A")).Invoke(this); }
        
        public int GetHashCode(global::System.Collections.IEqualityComparer comp) {
            if ((object)this == null) {
                return 0;
            }
            else {
                int tmp = 0;
                // The string's own hash is used directly instead of the supplied comparer, and a
                // null string contributes 0 before mixing.
                tmp = ((-1640531527 + (this.RawValue == null ? 0 : ((object)this.RawValue).GetHashCode())) + (tmp << 6) + (tmp >> 2));
                tmp = ((-1640531527 + global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<global::Google.Protobuf.UnknownFieldSet>(comp, this.UnknownFieldData)) + (tmp << 6) + (tmp >> 2));
                return tmp;
            }
        }
        
        public override int GetHashCode() { return this.GetHashCode(global::Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer); }
        
        public bool Equals(object obj, global::System.Collections.IEqualityComparer comp) {
            if ((object)this == null) {
                return (object)obj == null;
            }
            else if (obj is StringValue) {
                StringValue objTyped = ((StringValue)(obj));
                // Strings are compared with ordinal string.Equals, which treats two nulls as
                // equal.
                if (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<global::Google.Protobuf.UnknownFieldSet>(comp, _UnknownFields, objTyped._UnknownFields)) return string.Equals(Value, objTyped.Value);
                else return false;
            }
            else {
                return false;
            }
        }
        
        /// <summary>Creates a deep clone of this object.</summary>
        [global::System.Diagnostics.DebuggerNonUserCode]
        public StringValue Clone()
        {
            // The string reference is reused; strings are immutable, so only the unknown-field set
            // needs copying.
            return new StringValue(global::Google.Protobuf.UnknownFieldSet.Clone(UnknownFieldData), RawValue);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode]
        internal void InternalWriteTo(ref global::Google.Protobuf.WriteContext output)
        {
            // Tag 10 is (1 << 3) | 2, which is field 1 with length-delimited wire type. The string
            // is written only when string.Equals finds it different from the reference instance's
            // value.
            if (!string.Equals(RawValue, global::Descriptors.WrapperDescriptors.StringValueLazy.Value.RawValue)) {
                output.WriteRawTag(10);
                output.WriteString(RawValue);
            }
            if (this.UnknownFieldData != null) {
                this.UnknownFieldData.WriteTo(ref output);
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode]
        internal int CalculateSize()
        {
            int returnValue__ = 0;
            if (!string.Equals(RawValue, global::Descriptors.WrapperDescriptors.StringValueLazy.Value.RawValue)) {
                // Counts one tag byte plus ComputeStringSize, which covers the UTF-8 bytes and
                // their varint length prefix. For example, "abc" gives 1 + 1 + 3 = 5.
                returnValue__ += 1 + global::Google.Protobuf.CodedOutputStream.ComputeStringSize(RawValue);
            }
            if (this.UnknownFieldData != null) {
                returnValue__ += this.UnknownFieldData.CalculateSize();
            }
            return returnValue__;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode]
        internal void MergeFrom(StringValue other)
        {
            // string.Equals compares ordinally, so a string that differs from the reference value
            // only in letter case still replaces this one.
            if (!string.Equals(other.RawValue, global::Descriptors.WrapperDescriptors.StringValueLazy.Value.RawValue)) {
                Value = other.RawValue;
            }
            _UnknownFields = global::Google.Protobuf.UnknownFieldSet.MergeFrom(this.UnknownFieldData, other.UnknownFieldData);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode]
        internal void InternalMergeFrom(ref global::Google.Protobuf.ParseContext input)
        {
            uint tag;
            while ((tag = input.ReadTag()) != 0) {
                switch (tag) {
                    // Tag 10 reads a length-prefixed UTF-8 string, and a later occurrence replaces
                    // an earlier one.
                    case 10:
                    {                        Value = input.ReadString();
                        break;
                    }
                    // Any other tag, including field 1 with a non-length-delimited wire type, is
                    // kept as an unknown field.
                    default:
                    {                        _UnknownFields = global::Google.Protobuf.UnknownFieldSet.MergeFieldFrom(this.UnknownFieldData, ref input);
                        break;
                    }
                }
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode]
        void global::Google.Protobuf.IBufferMessage.InternalMergeFrom(ref global::Google.Protobuf.ParseContext ctx)
        {
            StringValue objTyped = this;
            objTyped.InternalMergeFrom(ref ctx);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode]
        void global::Google.Protobuf.IBufferMessage.InternalWriteTo(ref global::Google.Protobuf.WriteContext ctx)
        {
            StringValue objTyped = this;
            objTyped.InternalWriteTo(ref ctx);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode]
        StringValue global::Google.Protobuf.IDeepCloneable<StringValue>.Clone()
        {
            return new StringValue(global::Google.Protobuf.UnknownFieldSet.Clone(UnknownFieldData), RawValue);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode]
        void global::Google.Protobuf.IMessage<StringValue>.MergeFrom(StringValue other)
        {
            StringValue objTyped = this;
            objTyped.MergeFrom(other);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode]
        int global::Google.Protobuf.IMessage.CalculateSize()
        {
            StringValue objTyped = this;
            return objTyped.CalculateSize();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode]
        void global::Google.Protobuf.IMessage.MergeFrom(Google.Protobuf.CodedInputStream input)
        {
            input.ReadRawMessage(this);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode]
        void global::Google.Protobuf.IMessage.WriteTo(Google.Protobuf.CodedOutputStream output)
        {
            output.WriteRawMessage(this);
        }
        
        /// <summary>
        /// The descriptor is entry 7 of the shared message list.
        /// </summary>
        global::Google.Protobuf.Reflection.MessageDescriptor global::Google.Protobuf.IMessage.Descriptor {
            get {
                return global::Descriptors.WrapperDescriptors.DescriptorLazy.Value.Value.MessageTypes[7];
            }
        }
        
        public bool Equals(StringValue obj) {
            if ((object)(this) == null) {
                return (object)(obj) == null;
            }
            else if ((object)(obj) == null) {
                return false;
            }
            else {
                // Same unknown-fields-first order as the other types, followed by an ordinal
                // string comparison.
                if (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<global::Google.Protobuf.UnknownFieldSet>(this.UnknownFieldData, obj.UnknownFieldData)) return string.Equals(this.RawValue, obj.RawValue);
                else return false;
            }
        }
        public override bool Equals(object obj) {
            StringValue objTyped = obj as StringValue;
            if (objTyped == null) {
                return false;
            }
            else {
                return Equals(objTyped);
            }
        }
    }
    /// <summary>
    /// Message holding a ByteString in field 1, length-delimited under tag 10 like StringValue.
    /// </summary>
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.RecordType)]
    [global::System.Serializable]
    public sealed class BytesValue : IEquatable<BytesValue>, global::System.Collections.IStructuralEquatable
        , Google.Protobuf.IMessage<BytesValue>
        , Google.Protobuf.IMessage
        , Google.Protobuf.IBufferMessage {
    
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public global::Google.Protobuf.UnknownFieldSet UnknownFieldData;
        
        /// <summary>
        /// Backing store for field 1. It is compared through F#'s generic equality, which calls
        /// ByteString's own Equals, rather than by reference identity.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public global::Google.Protobuf.ByteString RawValue;
        
        [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 0)]
        public global::Google.Protobuf.UnknownFieldSet _UnknownFields {
            get { return this.UnknownFieldData; }
            set { this.UnknownFieldData = value; }
        }
        
        [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 1)]
        public global::Google.Protobuf.ByteString Value {
            get { return this.RawValue; }
            set { this.RawValue = value; }
        }
        
        public BytesValue(global::Google.Protobuf.UnknownFieldSet _UnknownFields, global::Google.Protobuf.ByteString value) {
            this.UnknownFieldData = _UnknownFields;
            this.RawValue = value;
        }
        
        public override string ToString() { return global::Microsoft.FSharp.Core.ExtraTopLevelOperators.PrintFormatToString<global::Microsoft.FSharp.Core.FSharpFunc<BytesValue, string>>(new global::Microsoft.FSharp.Core.PrintfFormat<global::Microsoft.FSharp.Core.FSharpFunc<BytesValue, string>, global::Microsoft.FSharp.Core.Unit, string, string, BytesValue>("%+A")).Invoke(this); }
        
        public int GetHashCode(global::System.Collections.IEqualityComparer comp) {
            if ((object)this == null) {
                return 0;
            }
            else {
                int tmp = 0;
                // The ByteString is hashed through the supplied comparer, so the comparer in use
                // governs this part of the hash as well.
                tmp = ((-1640531527 + global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<global::Google.Protobuf.ByteString>(comp, this.RawValue)) + (tmp << 6) + (tmp >> 2));
                tmp = ((-1640531527 + global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<global::Google.Protobuf.UnknownFieldSet>(comp, this.UnknownFieldData)) + (tmp << 6) + (tmp >> 2));
                return tmp;
            }
        }
        
        public override int GetHashCode() { return this.GetHashCode(global::Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer); }
        
        public bool Equals(object obj, global::System.Collections.IEqualityComparer comp) {
            if ((object)this == null) {
                return (object)obj == null;
            }
            else if (obj is BytesValue) {
                BytesValue objTyped = ((BytesValue)(obj));
                // Both parts go through the supplied comparer, the ByteString included, so a
                // caller's comparer also governs the byte comparison.
                if (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<global::Google.Protobuf.UnknownFieldSet>(comp, _UnknownFields, objTyped._UnknownFields)) return global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<global::Google.Protobuf.ByteString>(comp, Value, objTyped.Value);
                else return false;
            }
            else {
                return false;
            }
        }
        
        /// <summary>Creates a deep clone of this object.</summary>
        [global::System.Diagnostics.DebuggerNonUserCode]
        public BytesValue Clone()
        {
            // The ByteString reference is shared with the copy. ByteString is immutable, so
            // setting Value on either one later replaces the reference rather than changing shared
            // bytes.
            return new BytesValue(global::Google.Protobuf.UnknownFieldSet.Clone(UnknownFieldData), RawValue);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode]
        internal void InternalWriteTo(ref global::Google.Protobuf.WriteContext output)
        {
            // Compares with the reference value through F# generic equality; if the two are equal,
            // nothing is written for field 1.
            if (!global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityIntrinsic<global::Google.Protobuf.ByteString>(RawValue, global::Descriptors.WrapperDescriptors.BytesValueLazy.Value.RawValue)) {
                output.WriteRawTag(10);
                output.WriteBytes(RawValue);
            }
            if (this.UnknownFieldData != null) {
                this.UnknownFieldData.WriteTo(ref output);
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode]
        internal int CalculateSize()
        {
            int returnValue__ = 0;
            if (!global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityIntrinsic<global::Google.Protobuf.ByteString>(RawValue, global::Descriptors.WrapperDescriptors.BytesValueLazy.Value.RawValue)) {
                // Counts one tag byte plus ComputeBytesSize, which covers the length prefix and
                // the raw bytes. For example, a 200-byte value needs a two-byte prefix, giving 1 +
                // 2 + 200 = 203.
                returnValue__ += 1 + global::Google.Protobuf.CodedOutputStream.ComputeBytesSize(RawValue);
            }
            if (this.UnknownFieldData != null) {
                returnValue__ += this.UnknownFieldData.CalculateSize();
            }
            return returnValue__;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode]
        internal void MergeFrom(BytesValue other)
        {
            // A value equal to the reference bytes leaves this instance's value unchanged; other
            // must not be null.
            if (!global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityIntrinsic<global::Google.Protobuf.ByteString>(other.RawValue, global::Descriptors.WrapperDescriptors.BytesValueLazy.Value.RawValue)) {
                Value = other.RawValue;
            }
            _UnknownFields = global::Google.Protobuf.UnknownFieldSet.MergeFrom(this.UnknownFieldData, other.UnknownFieldData);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode]
        internal void InternalMergeFrom(ref global::Google.Protobuf.ParseContext input)
        {
            uint tag;
            while ((tag = input.ReadTag()) != 0) {
                switch (tag) {
                    // Tag 10 reads a length-prefixed ByteString, and repeats overwrite each other,
                    // so the last one wins.
                    case 10:
                    {                        Value = input.ReadBytes();
                        break;
                    }
                    // Other tags are kept in the unknown-field set so they are written out again.
                    default:
                    {                        _UnknownFields = global::Google.Protobuf.UnknownFieldSet.MergeFieldFrom(this.UnknownFieldData, ref input);
                        break;
                    }
                }
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode]
        void global::Google.Protobuf.IBufferMessage.InternalMergeFrom(ref global::Google.Protobuf.ParseContext ctx)
        {
            BytesValue objTyped = this;
            objTyped.InternalMergeFrom(ref ctx);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode]
        void global::Google.Protobuf.IBufferMessage.InternalWriteTo(ref global::Google.Protobuf.WriteContext ctx)
        {
            BytesValue objTyped = this;
            objTyped.InternalWriteTo(ref ctx);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode]
        BytesValue global::Google.Protobuf.IDeepCloneable<BytesValue>.Clone()
        {
            return new BytesValue(global::Google.Protobuf.UnknownFieldSet.Clone(UnknownFieldData), RawValue);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode]
        void global::Google.Protobuf.IMessage<BytesValue>.MergeFrom(BytesValue other)
        {
            BytesValue objTyped = this;
            objTyped.MergeFrom(other);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode]
        int global::Google.Protobuf.IMessage.CalculateSize()
        {
            BytesValue objTyped = this;
            return objTyped.CalculateSize();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode]
        void global::Google.Protobuf.IMessage.MergeFrom(Google.Protobuf.CodedInputStream input)
        {
            input.ReadRawMessage(this);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode]
        void global::Google.Protobuf.IMessage.WriteTo(Google.Protobuf.CodedOutputStream output)
        {
            output.WriteRawMessage(this);
        }
        
        /// <summary>
        /// The descriptor is entry 8 of the shared message list.
        /// </summary>
        global::Google.Protobuf.Reflection.MessageDescriptor global::Google.Protobuf.IMessage.Descriptor {
            get {
                return global::Descriptors.WrapperDescriptors.DescriptorLazy.Value.Value.MessageTypes[8];
            }
        }
        
        public bool Equals(BytesValue obj) {
            if ((object)(this) == null) {
                return (object)(obj) == null;
            }
            else if ((object)(obj) == null) {
                return false;
            }
            else {
                // Unknown fields are compared first, then the two ByteStrings by F# generic
                // equality.
                if (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<global::Google.Protobuf.UnknownFieldSet>(this.UnknownFieldData, obj.UnknownFieldData)) return global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<global::Google.Protobuf.ByteString>(this.RawValue, obj.RawValue);
                else return false;
            }
        }
        /// <summary>
        /// Accepts only BytesValue instances and defers to the typed Equals, so it agrees with
        /// GetHashCode.
        /// </summary>
        public override bool Equals(object obj) {
            BytesValue objTyped = obj as BytesValue;
            if (objTyped == null) {
                return false;
            }
            else {
                return Equals(objTyped);
            }
        }
    }
}
