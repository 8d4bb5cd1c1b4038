/*
 * Holds a protobuf message with two repeated message fields and one boolean flag, plus the
 * equality, hashing, cloning, sizing, writing and parsing members that the Google.Protobuf runtime
 * calls. Parsing enters through IMessage.MergeFrom or the parser, reaches InternalMergeFrom and
 * fills the fields tag by tag. Writing uses CalculateSize and InternalWriteTo over the same
 * fields. The flag is compared against a shared default instance from DefaultFactories, so a flag
 * equal to the default is neither written nor merged. PowerTransitionReplyModule exposes the empty
 * instance, the parser, the field numbers and the codecs held in DefaultFactories.
 */
using System;
using System.Collections;
using System.Diagnostics;
using Google.Protobuf;
using Google.Protobuf.Collections;
using Google.Protobuf.Reflection;
using Microsoft.FSharp.Core;
using Renvato.Protocol;

namespace BraveBex
{
    /// <summary>
    /// Equality and hashing cover all four fields, unknown fields included, so two replies with the
    /// same known data but different preserved unknown bytes compare unequal.
    /// </summary>
    [Serializable]
    public sealed class PowerTransitionReply : IEquatable<PowerTransitionReply>, IStructuralEquatable, IMessage, IMessage<PowerTransitionReply>, IBufferMessage
    {
        /// <summary>
        /// Tags not recognised during parsing are kept here so they are written back out; null
        /// means none were seen.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public UnknownFieldSet UnknownFieldsValue;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal RepeatedField<PowerTransition> TransitionEntries;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal RepeatedField<PowerTransitionSourceStatus> SourceStatusEntries;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool IsPartial;

        /// <summary>
        /// Stores the given lists and unknown set by reference, so a caller that keeps and changes
        /// them also changes this reply.
        /// </summary>
        public PowerTransitionReply(UnknownFieldSet _UnknownFields, RepeatedField<PowerTransition> transitions, RepeatedField<PowerTransitionSourceStatus> sources, bool @partial)
        {
            UnknownFieldsValue = _UnknownFields;
            TransitionEntries = transitions;
            SourceStatusEntries = sources;
            IsPartial = @partial;
        }

        public UnknownFieldSet _UnknownFields
        {
            [DebuggerNonUserCode]
            get { return UnknownFieldsValue; }
            [DebuggerNonUserCode]
            set { UnknownFieldsValue = value; }
        }

        /// <summary>
        /// The property has no setter, but it returns the live list, so adding to it changes this
        /// reply and what gets serialized.
        /// </summary>
        public RepeatedField<PowerTransition> Transitions
        {
            [DebuggerNonUserCode]
            get { return TransitionEntries; }
        }

        public RepeatedField<PowerTransitionSourceStatus> Sources
        {
            [DebuggerNonUserCode]
            get { return SourceStatusEntries; }
        }

        public bool Partial
        {
            [DebuggerNonUserCode]
            get { return IsPartial; }
            [DebuggerNonUserCode]
            set { IsPartial = value; }
        }

        /// <summary>
        /// Text output goes through an F# printf format fetched from ResourceDecoder; the format
        /// text itself is not held in this class.
        /// </summary>
        public override string ToString()
        {
            var format = new PrintfFormat<FSharpFunc<PowerTransitionReply, string>, Unit, string, string, PowerTransitionReply>(ResourceDecoder.LookupString(-1293266506));
            return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<PowerTransitionReply, string>>(format).Invoke(this);
        }

        /// <summary>
        /// Folds each field into the running hash with shifts, starting with the flag and ending
        /// with the unknown fields, the reverse of the order Equals checks them; the comparer is
        /// passed on to the list and unknown-set hashes.
        /// </summary>
        public int GetHashCode(IEqualityComparer comp)
        {
            int hash = 0;
            hash = -1640531527 + ((IsPartial ? 1 : 0) + ((hash << 6) + (hash >> 2)));
            hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<RepeatedField<PowerTransitionSourceStatus>>(comp, SourceStatusEntries) + ((hash << 6) + (hash >> 2)));
            hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<RepeatedField<PowerTransition>>(comp, TransitionEntries) + ((hash << 6) + (hash >> 2)));
            hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<UnknownFieldSet>(comp, UnknownFieldsValue) + ((hash << 6) + (hash >> 2)));
            return hash;
        }

        /// <summary>
        /// Uses the F# generic equality comparer so that hashing agrees with Equals(object).
        /// </summary>
        public sealed override int GetHashCode()
        {
            return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
        }

        /// <summary>
        /// Checks unknown fields, then both lists, then the flag, and stops at the first
        /// difference; a null argument gives false.
        /// </summary>
        public bool Equals(PowerTransitionReply obj, IEqualityComparer comp)
        {
            if (obj == null)
            {
                return false;
            }
            return LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<UnknownFieldSet>(comp, UnknownFieldsValue, obj.UnknownFieldsValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<RepeatedField<PowerTransition>>(comp, TransitionEntries, obj.TransitionEntries)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<RepeatedField<PowerTransitionSourceStatus>>(comp, SourceStatusEntries, obj.SourceStatusEntries)
                && IsPartial == obj.IsPartial;
        }

        /// <summary>
        /// Any object that is not a PowerTransitionReply, null included, compares unequal.
        /// </summary>
        public bool Equals(object obj, IEqualityComparer comp)
        {
            var other = obj as PowerTransitionReply;
            if (other != null)
            {
                return Equals(other, comp);
            }
            return false;
        }

        /// <summary>
        /// The clone gets new list instances and a cloned unknown set, so adding entries to the
        /// clone's lists leaves this reply unchanged.
        /// </summary>
        [DebuggerNonUserCode]
        public PowerTransitionReply Clone()
        {
            return new PowerTransitionReply(UnknownFieldSet.Clone(UnknownFieldsValue), TransitionEntries.Clone(), SourceStatusEntries.Clone(), IsPartial);
        }

        /// <summary>
        /// Everything written here must be counted by CalculateSize, because the runtime sizes its
        /// output buffer from that method before writing.
        /// </summary>
        [DebuggerNonUserCode]
        internal void InternalWriteTo(ref WriteContext output)
        {
            TransitionEntries.WriteTo(ref output, DefaultFactories.PowerTransitionCodec.Value);
            SourceStatusEntries.WriteTo(ref output, DefaultFactories.PowerTransitionSourceStatusCodec.Value);
            // The flag is written only when it differs from the default instance's value; tag 24
            // is field 3 with the varint wire type, since (3 << 3) | 0 = 24.
            if (IsPartial != DefaultFactories.PowerTransitionReplyMessage.Value.IsPartial)
            {
                output.WriteRawTag(24);
                output.WriteBool(IsPartial);
            }
            // Unknown fields are written after all known fields.
            if (UnknownFieldsValue != null)
            {
                UnknownFieldsValue.WriteTo(ref output);
            }
        }

        [DebuggerNonUserCode]
        internal int CalculateSize()
        {
            int size = 0;
            size += TransitionEntries.CalculateSize(DefaultFactories.PowerTransitionCodec.Value);
            size += SourceStatusEntries.CalculateSize(DefaultFactories.PowerTransitionSourceStatusCodec.Value);
            if (IsPartial != DefaultFactories.PowerTransitionReplyMessage.Value.IsPartial)
            {
                // Counts one byte for tag 24 and one byte for the encoded bool.
                size += 2;
            }
            if (UnknownFieldsValue != null)
            {
                size += UnknownFieldsValue.CalculateSize();
            }
            return size;
        }

        /// <summary>
        /// Appends the other reply's list entries after this reply's own entries instead of
        /// replacing them.
        /// </summary>
        [DebuggerNonUserCode]
        internal void MergeFrom(PowerTransitionReply other)
        {
            TransitionEntries.Add(other.TransitionEntries);
            SourceStatusEntries.Add(other.SourceStatusEntries);
            // A flag equal to the default never overwrites this reply's flag. For example, merging
            // in a reply whose flag matches the default leaves a differing flag here unchanged.
            if (other.IsPartial != DefaultFactories.PowerTransitionReplyMessage.Value.IsPartial)
            {
                Partial = other.IsPartial;
            }
            // Combines the unknown fields of both replies and replaces this reply's set with the
            // result.
            _UnknownFields = UnknownFieldSet.MergeFrom(UnknownFieldsValue, other.UnknownFieldsValue);
        }

        [DebuggerNonUserCode]
        internal void InternalMergeFrom(ref ParseContext input)
        {
            uint tag;
            // ReadTag returns 0 at the end of input, which ends the loop; each pass handles one
            // field occurrence.
            while ((tag = input.ReadTag()) != 0u)
            {
                switch (tag)
                {
                    // Tag 10 is field 1 with the length-delimited wire type, since (1 << 3) | 2 =
                    // 10, and tag 18 is field 2 the same way. Each occurrence appends, so repeated
                    // tags add up entries.
                    case 10u:
                        TransitionEntries.AddEntriesFrom(ref input, DefaultFactories.PowerTransitionCodec.Value);
                        break;
                    case 18u:
                        SourceStatusEntries.AddEntriesFrom(ref input, DefaultFactories.PowerTransitionSourceStatusCodec.Value);
                        break;
                    // If field 3 occurs more than once, the last value read wins.
                    case 24u:
                        Partial = input.ReadBool();
                        break;
                    // Any other tag, including a known field number with an unexpected wire type,
                    // goes into the unknown set rather than failing the parse.
                    default:
                        _UnknownFields = UnknownFieldSet.MergeFieldFrom(UnknownFieldsValue, ref input);
                        break;
                }
            }
        }

        /// <summary>
        /// These explicit interface members only forward to the internal methods, so the runtime
        /// can reach them without making them public.
        /// </summary>
        [DebuggerNonUserCode]
        void IBufferMessage.InternalMergeFrom(ref ParseContext ctx)
        {
            InternalMergeFrom(ref ctx);
        }

        [DebuggerNonUserCode]
        void IBufferMessage.InternalWriteTo(ref WriteContext ctx)
        {
            InternalWriteTo(ref ctx);
        }

        [DebuggerNonUserCode]
        PowerTransitionReply IDeepCloneable<PowerTransitionReply>.Clone()
        {
            return Clone();
        }

        [DebuggerNonUserCode]
        void IMessage<PowerTransitionReply>.MergeFrom(PowerTransitionReply other)
        {
            MergeFrom(other);
        }

        [DebuggerNonUserCode]
        int IMessage.CalculateSize()
        {
            return CalculateSize();
        }

        /// <summary>
        /// Hands the stream to the runtime's buffer reader, which calls back into InternalMergeFrom
        /// through IBufferMessage.
        /// </summary>
        [DebuggerNonUserCode]
        void IMessage.MergeFrom(CodedInputStream input)
        {
            input.ReadRawMessage(this);
        }

        [DebuggerNonUserCode]
        void IMessage.WriteTo(CodedOutputStream output)
        {
            output.WriteRawMessage(this);
        }

        /// <summary>
        /// Finds the descriptor by its position in the file's list of message types, so it depends
        /// on that list keeping its order.
        /// </summary>
        MessageDescriptor IMessage.Descriptor
        {
            get { return DefaultFactories.DescriptorHolder.Value.Value.MessageTypes[66]; }
        }

        /// <summary>
        /// Makes the same field checks as the comparer overload, but uses the F# ER equality
        /// intrinsics instead of a supplied comparer.
        /// </summary>
        public bool Equals(PowerTransitionReply obj)
        {
            if (obj == null)
            {
                return false;
            }
            return LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<UnknownFieldSet>(UnknownFieldsValue, obj.UnknownFieldsValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<RepeatedField<PowerTransition>>(TransitionEntries, obj.TransitionEntries)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<RepeatedField<PowerTransitionSourceStatus>>(SourceStatusEntries, obj.SourceStatusEntries)
                && IsPartial == obj.IsPartial;
        }

        public sealed override bool Equals(object obj)
        {
            var other = obj as PowerTransitionReply;
            if (other != null)
            {
                return Equals(other);
            }
            return false;
        }
    }

    /// <summary>
    /// Every member except empty() returns a value kept in DefaultFactories.
    /// </summary>
    public static class PowerTransitionReplyModule
    {
        /// <summary>
        /// Builds a new reply with no unknown fields, two empty lists and the flag set to false;
        /// each call returns a separate instance.
        /// </summary>
        [DebuggerNonUserCode]
        public static PowerTransitionReply empty()
        {
            return new PowerTransitionReply(null, new RepeatedField<PowerTransition>(), new RepeatedField<PowerTransitionSourceStatus>(), false);
        }

        [DebuggerNonUserCode]
        internal static PowerTransitionReply DefaultValue
        {
            get { return DefaultFactories.PowerTransitionReplyDefault; }
        }

        /// <summary>
        /// Gives the shared parser, which produces PowerTransitionReply instances from serialized
        /// bytes.
        /// </summary>
        [DebuggerNonUserCode]
        public static MessageParser<PowerTransitionReply> Parser
        {
            get { return DefaultFactories.PowerTransitionReplyParser.Value; }
        }

        /// <summary>Field number for the "transitions" field.</summary>
        public static int TransitionsFieldNumber
        {
            get { return DefaultFactories.PowerTransitionReplyTransitionsFieldNumber; }
        }

        /// <summary>Field number for the "sources" field.</summary>
        public static int SourcesFieldNumber
        {
            get { return DefaultFactories.PowerTransitionReplySourcesFieldNumber; }
        }

        /// <summary>Field number for the "partial" field.</summary>
        public static int PartialFieldNumber
        {
            get { return DefaultFactories.PowerTransitionReplyPartialFieldNumber; }
        }

        public static FieldCodec<PowerTransition> RepeatedTransitionsCodec
        {
            get { return DefaultFactories.PowerTransitionReplyTransitionsCodec; }
        }

        public static FieldCodec<PowerTransitionSourceStatus> RepeatedSourcesCodec
        {
            get { return DefaultFactories.PowerTransitionReplySourcesCodec; }
        }
    }
}
