/*
 * Defines the CrashReportReply protobuf message, which carries a list of CrashReport entries, a
 * list of EventLogChannelStatus entries, a partial flag, and any unrecognised fields kept from
 * parsing. The protobuf runtime reaches the class through its explicit IBufferMessage and IMessage
 * members, which forward to InternalWriteTo, CalculateSize, MergeFrom and InternalMergeFrom. The
 * computed size must match the bytes written, and both leave out the flag when it equals the
 * default instance's value. Codecs, that default instance and the descriptor all come from
 * Renvato.Protocol.DefaultFactories, and equality and hashing are structural over all four
 * members, in F# record style.
 */
#pragma warning disable 1591, 0612, 3021, 8981
using pb = global::Google.Protobuf;
using scg = global::System.Collections.Generic;

namespace BraveBex
{
    [global::System.Serializable]
    [Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.RecordType)]
    public sealed class CrashReportReply : global::System.IEquatable<global::BraveBex.CrashReportReply>, global::System.Collections.IStructuralEquatable, global::Google.Protobuf.IBufferMessage, global::Google.Protobuf.IMessage<global::BraveBex.CrashReportReply>
    {
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public pb::UnknownFieldSet UnknownFields;

        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        internal global::Google.Protobuf.Collections.RepeatedField<global::BraveBex.CrashReport> ReportList;

        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        internal global::Google.Protobuf.Collections.RepeatedField<global::BraveBex.EventLogChannelStatus> ChannelList;

        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public bool IsPartial;

        /// <summary>
        /// Stores the four references as given, without copying or null checks. Both lists must be
        /// non-null, because cloning, merging, sizing and writing all call methods on them. The
        /// caller's lists become this message's lists, so later changes made through either side
        /// are shared.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.DynamicDependencyAttribute((global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes)1632, typeof(global::BraveBex.CrashReportReply))]
        public CrashReportReply(global::Google.Protobuf.UnknownFieldSet _UnknownFields, global::Google.Protobuf.Collections.RepeatedField<global::BraveBex.CrashReport> reports, global::Google.Protobuf.Collections.RepeatedField<global::BraveBex.EventLogChannelStatus> channels, bool @partial)
        {
            this.UnknownFields = _UnknownFields;
            this.ReportList = reports;
            this.ChannelList = channels;
            this.IsPartial = @partial;
        }

        [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 0)]
        public pb.UnknownFieldSet _UnknownFields
        {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            get => UnknownFields;
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            set => UnknownFields = value;
        }

        /// <summary>
        /// Returns the stored list itself, not a copy, so callers add or remove reports in place;
        /// there is no setter, and the list is replaced only through the constructor or the
        /// internal field.
        /// </summary>
        [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 1)]
        public global::Google.Protobuf.Collections.RepeatedField<global::BraveBex.CrashReport> Reports =>
            this.ReportList;

        [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 2)]
        public global::Google.Protobuf.Collections.RepeatedField<global::BraveBex.EventLogChannelStatus> Channels =>
            this.ChannelList;

        [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 3)]
        public bool Partial
        {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            get => IsPartial;
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            set => IsPartial = value;
        }

        public override string ToString() =>
            global::Microsoft.FSharp.Core.ExtraTopLevelOperators.PrintFormatToString<global::Microsoft.FSharp.Core.FSharpFunc<global::BraveBex.CrashReportReply, string>>(new global::Microsoft.FSharp.Core.PrintfFormat<global::Microsoft.FSharp.Core.FSharpFunc<global::BraveBex.CrashReportReply, string>, global::Microsoft.FSharp.Core.Unit, string, string>(global::ResourceDecoder.LookupString(-1293266506))).Invoke(this);

        /// <summary>
        /// Folds four member hashes in a fixed order (IsPartial, ChannelList, ReportList, then
        /// UnknownFields), each step computing -1640531527 + (h + (x &lt;&lt; 6) + (x &gt;&gt; 2))
        /// from the running x. Starting from 0 with IsPartial true, the first step gives
        /// -1640531527 + 1 = -1640531526. Every later step mixes in the previous total, so
        /// reordering the steps changes the results. It covers the same members Equals compares,
        /// which keeps equal messages hashing alike for a given comparer.
        /// </summary>
        public int GetHashCode(global::System.Collections.IEqualityComparer comp)
        {
            int x = 0;
            if (!object.ReferenceEquals(this, null))
            {
                x = -1640531527 + ((IsPartial ? 1 : 0) + ((x << 6) + (x >> 2)));
                x = -1640531527 + (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, ChannelList) + ((x << 6) + (x >> 2)));
                x = -1640531527 + (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, ReportList) + ((x << 6) + (x >> 2)));
                x = -1640531527 + (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, UnknownFields) + ((x << 6) + (x >> 2)));
            }
            return x;
        }

        public override int GetHashCode() =>
            this.GetHashCode(global::Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer);

        /// <summary>
        /// Compares unknown fields, then reports, then channels, then the flag, and stops at the
        /// first difference; a null argument gives false.
        /// </summary>
        public bool Equals(global::BraveBex.CrashReportReply obj, global::System.Collections.IEqualityComparer comp)
        {
            if (!object.ReferenceEquals(this, null))
            {
                return !object.ReferenceEquals(obj, null) && (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, UnknownFields, obj.UnknownFields) && (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, ReportList, obj.ReportList) && (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, ChannelList, obj.ChannelList) && IsPartial == obj.IsPartial)));
            }
            return object.ReferenceEquals(obj, null);
        }

        /// <summary>
        /// Any object that is not a CrashReportReply, null included, compares unequal before the
        /// comparer is used.
        /// </summary>
        public bool Equals(object obj, global::System.Collections.IEqualityComparer comp) =>
            obj is global::BraveBex.CrashReportReply y && this.Equals(y, comp);

        /// <summary>
        /// Clones the unknown-field set and both lists, so adding to the clone's lists leaves this
        /// message's lists unchanged; the flag is copied by value.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public global::BraveBex.CrashReportReply Clone() =>
            new global::BraveBex.CrashReportReply(pb::UnknownFieldSet.Clone(UnknownFields), ReportList.Clone(), ChannelList.Clone(), IsPartial);

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        internal void InternalWriteTo(ref pb::WriteContext output)
        {
            // Fields go out in ascending number: reports under field 1, channels under field 2,
            // the flag under field 3, and any unknown fields last.
            ReportList.WriteTo(ref output, global::Renvato.Protocol.DefaultFactories.CrashReportCodec.Value);
            ChannelList.WriteTo(ref output, global::Renvato.Protocol.DefaultFactories.EventLogChannelStatusCodec2.Value);
            // The flag is written only when it differs from the default instance's flag, so with a
            // default of false only true reaches the wire; tag 24 is field 3 shifted left by three
            // with varint wire type 0.
            if (IsPartial != global::Renvato.Protocol.DefaultFactories.CrashReportReplyDefault.Value.IsPartial)
            {
                output.WriteRawTag(24);
                output.WriteBool(IsPartial);
            }
            if (UnknownFields != null)
                this.UnknownFields.WriteTo(ref output);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        internal int CalculateSize()
        {
            // Sums exactly what InternalWriteTo emits. For example, one report whose body encodes
            // to 10 bytes adds 12 (one tag byte, one length byte, ten body bytes), and a true flag
            // then brings the total to 14.
            int num = 0;
            num = num + ReportList.CalculateSize(global::Renvato.Protocol.DefaultFactories.CrashReportCodec.Value);
            num = num + ChannelList.CalculateSize(global::Renvato.Protocol.DefaultFactories.EventLogChannelStatusCodec2.Value);
            // The 2 is one byte for tag 24 plus one byte for the boolean. This condition must
            // match the one in InternalWriteTo, or the length the runtime computes will disagree
            // with the bytes actually written.
            if (IsPartial != global::Renvato.Protocol.DefaultFactories.CrashReportReplyDefault.Value.IsPartial)
                num = num + 2;
            if (UnknownFields != null)
                num = num + this.UnknownFields.CalculateSize();
            return num;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        internal void MergeFrom(global::BraveBex.CrashReportReply other)
        {
            // Appends the other message's reports and channels after this message's own, so
            // merging the same message twice duplicates entries; other must not be null.
            this.ReportList.Add(other.ReportList);
            this.ChannelList.Add(other.ChannelList);
            // Follows proto3 merge rules: the flag is taken from other only when it differs from
            // the default, so a default-valued flag in other never clears one already set here.
            if (other.IsPartial != global::Renvato.Protocol.DefaultFactories.CrashReportReplyDefault.Value.IsPartial)
                this.Partial = other.IsPartial;
            this._UnknownFields = pb::UnknownFieldSet.MergeFrom(this.UnknownFields, other.UnknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        internal void InternalMergeFrom(ref pb::ParseContext input)
        {
            uint tag;
            // Reads tags until ReadTag returns 0, which marks the end of the current message or
            // input. Entries are appended to the existing lists, so parsing into a non-empty
            // instance adds to what is already there.
            for (tag = input.ReadTag(); tag != 0U; tag = input.ReadTag())
            {
                switch (tag)
                {
                    // Tags 10 and 18 are fields 1 and 2 with wire type 2 (length-delimited), one
                    // embedded message per occurrence.
                    case 10U:
                        ReportList.AddEntriesFrom(ref input, global::Renvato.Protocol.DefaultFactories.CrashReportCodec.Value);
                        break;
                    case 18U:
                        ChannelList.AddEntriesFrom(ref input, global::Renvato.Protocol.DefaultFactories.EventLogChannelStatusCodec2.Value);
                        break;
                    // A later occurrence of field 3 overwrites an earlier one.
                    case 24U:
                        this.Partial = input.ReadBool();
                        break;
                    // Any tag without a case here is kept in the unknown-field set, which is
                    // created on first use, so InternalWriteTo can write it back out unchanged.
                    default:
                        this._UnknownFields = pb::UnknownFieldSet.MergeFieldFrom(this.UnknownFields, ref input);
                        break;
                }
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext ctx) => this.InternalMergeFrom(ref ctx);

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext ctx) => this.InternalWriteTo(ref ctx);

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        global::BraveBex.CrashReportReply pb::IDeepCloneable<global::BraveBex.CrashReportReply>.Clone() =>
            this.Clone();

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        void pb::IMessage<global::BraveBex.CrashReportReply>.MergeFrom(global::BraveBex.CrashReportReply other) =>
            this.MergeFrom(other);

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        int pb::IMessage.CalculateSize() =>
            this.CalculateSize();

        /// <summary>
        /// ReadRawMessage and WriteRawMessage route the stream-based calls back through the
        /// IBufferMessage members above, so both paths share one parser and one writer.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        void pb::IMessage.MergeFrom(pb::CodedInputStream input) => input.ReadRawMessage(this);

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        void pb::IMessage.WriteTo(pb::CodedOutputStream output) => output.WriteRawMessage(this);

        public bool Equals(global::BraveBex.CrashReportReply obj)
        {
            if (!object.ReferenceEquals(this, null))
            {
                return !object.ReferenceEquals(obj, null) && (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<pb::UnknownFieldSet>(UnknownFields, obj.UnknownFields) && (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<global::Google.Protobuf.Collections.RepeatedField<global::BraveBex.CrashReport>>(ReportList, obj.ReportList) && (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<global::Google.Protobuf.Collections.RepeatedField<global::BraveBex.EventLogChannelStatus>>(ChannelList, obj.ChannelList) && IsPartial == obj.IsPartial)));
            }
            return object.ReferenceEquals(obj, null);
        }

        public override bool Equals(object obj) =>
            obj is global::BraveBex.CrashReportReply y && this.Equals(y);

        /// <summary>
        /// Indexes the file descriptor's message types at a fixed position, which must stay in step
        /// with this message's place in the schema.
        /// </summary>
        pb::Reflection.MessageDescriptor pb::IMessage.Descriptor =>
            global::Renvato.Protocol.DefaultFactories.DescriptorHolder.Value.Value.MessageTypes[56];
    }
}
