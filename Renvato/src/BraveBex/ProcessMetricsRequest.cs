/*
 * Represents a mutable Protocol Buffers message with ten fields (a time window, a since timestamp,
 * an optional metadata sub-message, an event inclusion mode, and an epoch, after-sequence and
 * include flag for each of two streams) plus any unknown fields kept from parsing. Serialization
 * goes through InternalWriteTo and sizing through CalculateSize, which must test the same fields
 * the same way so a length prefix written for a nested copy matches the bytes that follow. Parsing
 * (InternalMergeFrom) and MergeFrom both fill an existing instance, and the module's Parser
 * supplies the empty instance they start from. Scalar fields equal to the shared lazily built
 * default instance are skipped on write and on merge.
 */
using Google.Protobuf;
using Google.Protobuf.Reflection;
using Microsoft.FSharp.Core;
using Renvato.Protocol;
using System;
using System.Collections;

namespace BraveBex
{
    /// <summary>
    /// Implements both IMessage and IBufferMessage, so the library's stream-based calls end up in
    /// the buffer-based InternalMergeFrom and InternalWriteTo below.
    /// </summary>
    public sealed class ProcessMetricsRequest : IEquatable<ProcessMetricsRequest>, IStructuralEquatable, IMessage, IMessage<ProcessMetricsRequest>, IBufferMessage
    {
        /// <summary>
        /// Holds fields read from input whose tags the parser does not handle; may be null, and is
        /// written back after all known fields.
        /// </summary>
        public UnknownFieldSet Unknown;
        public int TimeWindow;
        public string Since;
        /// <summary>
        /// Presence is tracked by ValueSome/ValueNone rather than by comparison with a default, so
        /// a present but empty sub-message is still written.
        /// </summary>
        public FSharpValueOption<ProcessMetadataOptions> Metadata;
        /// <summary>
        /// Filled by casting the raw int read from input, so it can hold values not named in
        /// EventInclusionMode.
        /// </summary>
        public EventInclusionMode Inclusion;
        public string ProcessInstanceEpoch;
        public ulong ProcessInstanceSequence;
        public bool WithProcessInstances;
        public string OperationEpoch;
        public ulong OperationSequence;
        public bool WithOperations;

        /// <summary>
        /// Stores every argument as given, with no checks; Clone and the module factories pass all
        /// eleven in this order.
        /// </summary>
        public ProcessMetricsRequest(UnknownFieldSet _UnknownFields, int timeWindowSeconds, string sinceTimestamp, FSharpValueOption<ProcessMetadataOptions> metadataOptions, EventInclusionMode eventInclusion, string processInstanceStreamEpoch, ulong processInstanceAfterSequence, bool includeProcessInstances, string operationStreamEpoch, ulong operationAfterSequence, bool includeOperations)
        {
            Unknown = _UnknownFields;
            TimeWindow = timeWindowSeconds;
            Since = sinceTimestamp;
            Metadata = metadataOptions;
            Inclusion = eventInclusion;
            ProcessInstanceEpoch = processInstanceStreamEpoch;
            ProcessInstanceSequence = processInstanceAfterSequence;
            WithProcessInstances = includeProcessInstances;
            OperationEpoch = operationStreamEpoch;
            OperationSequence = operationAfterSequence;
            WithOperations = includeOperations;
        }

        /// <summary>
        /// Each property reads and writes its public field directly; the parse and merge paths
        /// assign through these setters.
        /// </summary>
        public UnknownFieldSet _UnknownFields
        {
            get { return Unknown; }
            set { Unknown = value; }
        }

        public int TimeWindowSeconds
        {
            get { return TimeWindow; }
            set { TimeWindow = value; }
        }

        public string SinceTimestamp
        {
            get { return Since; }
            set { Since = value; }
        }

        public FSharpValueOption<ProcessMetadataOptions> MetadataOptions
        {
            get { return Metadata; }
            set { Metadata = value; }
        }

        public EventInclusionMode EventInclusion
        {
            get { return Inclusion; }
            set { Inclusion = value; }
        }

        public string ProcessInstanceStreamEpoch
        {
            get { return ProcessInstanceEpoch; }
            set { ProcessInstanceEpoch = value; }
        }

        public ulong ProcessInstanceAfterSequence
        {
            get { return ProcessInstanceSequence; }
            set { ProcessInstanceSequence = value; }
        }

        public bool IncludeProcessInstances
        {
            get { return WithProcessInstances; }
            set { WithProcessInstances = value; }
        }

        public string OperationStreamEpoch
        {
            get { return OperationEpoch; }
            set { OperationEpoch = value; }
        }

        public ulong OperationAfterSequence
        {
            get { return OperationSequence; }
            set { OperationSequence = value; }
        }

        public bool IncludeOperations
        {
            get { return WithOperations; }
            set { WithOperations = value; }
        }

        public override string ToString()
        {
            // The format text comes from a resource lookup rather than a literal; the resulting
            // function takes this request and returns the formatted string.
            var format = new PrintfFormat<FSharpFunc<ProcessMetricsRequest, string>, Unit, string, string, ProcessMetricsRequest>(ResourceDecoder.LookupString(-1293266506));
            return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<ProcessMetricsRequest, string>>(format).Invoke(this);
        }

        public int GetHashCode(IEqualityComparer comp)
        {
            // The hash itself is computed by a DefaultFactories helper using the supplied
            // comparer.
            return DefaultFactories.ProcessMetricsRequestHash(comp, this, null);
        }

        public sealed override int GetHashCode()
        {
            // Passes F#'s generic equality comparer, so this overload and GetHashCode(comp) with
            // that comparer give the same value.
            return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
        }

        public bool Equals(ProcessMetricsRequest obj, IEqualityComparer comp)
        {
            if (obj == null)
            {
                return false;
            }
            // Unknown fields are compared first with the given comparer, then the cheap int check
            // on TimeWindow, before the helper compares the rest.
            if (!LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<UnknownFieldSet>(comp, Unknown, obj.Unknown))
            {
                return false;
            }
            if (TimeWindow != obj.TimeWindow)
            {
                return false;
            }
            return DefaultFactories.ProcessMetricsRequestEquals(this, obj, comp, null);
        }

        public bool Equals(object obj, IEqualityComparer comp)
        {
            var other = obj as ProcessMetricsRequest;
            if (other != null)
            {
                return Equals(other, comp);
            }
            return false;
        }

        public ProcessMetricsRequest Clone()
        {
            // Casts to IDeepCloneable so the copy gets its own sub-message; merging into the clone
            // later cannot change the original's metadata.
            var metadata = Metadata.IsSome
                ? FSharpValueOption<ProcessMetadataOptions>.NewValueSome(((IDeepCloneable<ProcessMetadataOptions>)Metadata.Item).Clone())
                : FSharpValueOption<ProcessMetadataOptions>.ValueNone;
            // Strings are immutable and can be shared, value-type fields are copied, and the
            // unknown fields are cloned through UnknownFieldSet.Clone.
            return new ProcessMetricsRequest(UnknownFieldSet.Clone(Unknown), TimeWindow, Since, metadata, Inclusion, ProcessInstanceEpoch, ProcessInstanceSequence, WithProcessInstances, OperationEpoch, OperationSequence, WithOperations);
        }

        internal void InternalWriteTo(ref WriteContext output)
        {
            // Fetched once per call; every scalar below is compared against this instance to
            // decide whether it goes on the wire.
            var defaults = DefaultFactories.ProcessMetricsRequestLazy.Value;
            if (TimeWindow != defaults.TimeWindow)
            {
                // Tag 8 is field 1 shifted left three bits with wire type 0 (varint): 1 << 3 | 0 =
                // 8.
                output.WriteRawTag(8);
                output.WriteInt32(TimeWindow);
            }
            if (!string.Equals(Since, defaults.Since))
            {
                // Tag 18 is field 2 with wire type 2 (length-delimited): 2 << 3 | 2 = 18.
                output.WriteRawTag(18);
                output.WriteString(Since);
            }
            // Written whenever present, regardless of its content; tag 26 = 3 << 3 | 2.
            if (Metadata.IsSome)
            {
                output.WriteRawTag(26);
                output.WriteMessage(Metadata.Value);
            }
            if (Inclusion != defaults.Inclusion)
            {
                // Tag 32 = 4 << 3 | 0; the enum goes out as its int value.
                output.WriteRawTag(32);
                output.WriteEnum((int)Inclusion);
            }
            if (!string.Equals(ProcessInstanceEpoch, defaults.ProcessInstanceEpoch))
            {
                // Tags 42 and 66 mark the two epoch strings (fields 5 and 8, length-delimited);
                // tags 48 and 72 mark the two sequences (fields 6 and 9, varint).
                output.WriteRawTag(42);
                output.WriteString(ProcessInstanceEpoch);
            }
            if (ProcessInstanceSequence != defaults.ProcessInstanceSequence)
            {
                output.WriteRawTag(48);
                output.WriteUInt64(ProcessInstanceSequence);
            }
            if (WithProcessInstances != defaults.WithProcessInstances)
            {
                // Tag 56 = 7 << 3 | 0; a bool occupies a single varint byte.
                output.WriteRawTag(56);
                output.WriteBool(WithProcessInstances);
            }
            if (!string.Equals(OperationEpoch, defaults.OperationEpoch))
            {
                output.WriteRawTag(66);
                output.WriteString(OperationEpoch);
            }
            if (OperationSequence != defaults.OperationSequence)
            {
                output.WriteRawTag(72);
                output.WriteUInt64(OperationSequence);
            }
            if (WithOperations != defaults.WithOperations)
            {
                output.WriteRawTag(80);
                output.WriteBool(WithOperations);
            }
            // Unknown fields are emitted last, after every known field.
            if (Unknown != null)
            {
                Unknown.WriteTo(ref output);
            }
        }

        internal int CalculateSize()
        {
            var defaults = DefaultFactories.ProcessMetricsRequestLazy.Value;
            int size = 0;
            if (TimeWindow != defaults.TimeWindow)
            {
                // Every tag in this message is below 128, so each tag costs one byte; a negative
                // TimeWindow still costs ten bytes for its value because int32 varints are
                // sign-extended.
                size += 1 + CodedOutputStream.ComputeInt32Size(TimeWindow);
            }
            if (!string.Equals(Since, defaults.Since))
            {
                size += 1 + CodedOutputStream.ComputeStringSize(Since);
            }
            if (Metadata.IsSome)
            {
                // ComputeMessageSize already includes the sub-message's own length prefix.
                size += 1 + CodedOutputStream.ComputeMessageSize(Metadata.Value);
            }
            if (Inclusion != defaults.Inclusion)
            {
                size += 1 + CodedOutputStream.ComputeEnumSize((int)Inclusion);
            }
            if (!string.Equals(ProcessInstanceEpoch, defaults.ProcessInstanceEpoch))
            {
                size += 1 + CodedOutputStream.ComputeStringSize(ProcessInstanceEpoch);
            }
            if (ProcessInstanceSequence != defaults.ProcessInstanceSequence)
            {
                size += 1 + CodedOutputStream.ComputeUInt64Size(ProcessInstanceSequence);
            }
            if (WithProcessInstances != defaults.WithProcessInstances)
            {
                // Two bytes: one for tag 56 and one for the bool value.
                size += 2;
            }
            if (!string.Equals(OperationEpoch, defaults.OperationEpoch))
            {
                size += 1 + CodedOutputStream.ComputeStringSize(OperationEpoch);
            }
            if (OperationSequence != defaults.OperationSequence)
            {
                size += 1 + CodedOutputStream.ComputeUInt64Size(OperationSequence);
            }
            if (WithOperations != defaults.WithOperations)
            {
                size += 2;
            }
            if (Unknown != null)
            {
                size += Unknown.CalculateSize();
            }
            // Must equal exactly what InternalWriteTo emits, or an enclosing message's length
            // prefix will be wrong.
            return size;
        }

        internal void MergeFrom(ProcessMetricsRequest other)
        {
            var defaults = DefaultFactories.ProcessMetricsRequestLazy.Value;
            // Only non-default values in other are copied, so merging can overwrite a field but
            // never reset it back to its default.
            if (other.TimeWindow != defaults.TimeWindow)
            {
                TimeWindowSeconds = other.TimeWindow;
            }
            if (!string.Equals(other.Since, defaults.Since))
            {
                SinceTimestamp = other.Since;
            }
            if (other.Metadata.IsSome)
            {
                // A fresh empty sub-message is created first and then merged into, so the two
                // requests never share other's metadata instance; an existing sub-message is
                // merged field by field rather than replaced.
                if (Metadata.IsNone)
                {
                    MetadataOptions = FSharpValueOption<ProcessMetadataOptions>.NewValueSome(new ProcessMetadataOptions(null, false, false, false, false, false));
                }
                ((IMessage<ProcessMetadataOptions>)Metadata.Value).MergeFrom(other.Metadata.Value);
            }
            if (other.Inclusion != defaults.Inclusion)
            {
                EventInclusion = other.Inclusion;
            }
            if (!string.Equals(other.ProcessInstanceEpoch, defaults.ProcessInstanceEpoch))
            {
                ProcessInstanceStreamEpoch = other.ProcessInstanceEpoch;
            }
            if (other.ProcessInstanceSequence != defaults.ProcessInstanceSequence)
            {
                ProcessInstanceAfterSequence = other.ProcessInstanceSequence;
            }
            if (other.WithProcessInstances != defaults.WithProcessInstances)
            {
                IncludeProcessInstances = other.WithProcessInstances;
            }
            if (!string.Equals(other.OperationEpoch, defaults.OperationEpoch))
            {
                OperationStreamEpoch = other.OperationEpoch;
            }
            if (other.OperationSequence != defaults.OperationSequence)
            {
                OperationAfterSequence = other.OperationSequence;
            }
            if (other.WithOperations != defaults.WithOperations)
            {
                IncludeOperations = other.WithOperations;
            }
            // UnknownFieldSet.MergeFrom returns the combined set, which must be stored back.
            _UnknownFields = UnknownFieldSet.MergeFrom(Unknown, other.Unknown);
        }

        internal void InternalMergeFrom(ref ParseContext input)
        {
            uint tag;
            // ReadTag returns 0 at the end of the input or of the current length-limited message,
            // which ends the loop.
            while ((tag = input.ReadTag()) != 0u)
            {
                switch (tag)
                {
                    // A field repeated in the input is assigned again each time, so the last
                    // occurrence wins for scalars.
                    case 8:
                        TimeWindowSeconds = input.ReadInt32();
                        break;
                    case 18:
                        SinceTimestamp = input.ReadString();
                        break;
                    case 26:
                        // A second occurrence of field 3 merges into the same sub-message instead
                        // of replacing it.
                        if (Metadata.IsNone)
                        {
                            MetadataOptions = FSharpValueOption<ProcessMetadataOptions>.NewValueSome(new ProcessMetadataOptions(null, false, false, false, false, false));
                        }
                        input.ReadMessage(Metadata.Value);
                        break;
                    case 32:
                        EventInclusion = (EventInclusionMode)input.ReadEnum();
                        break;
                    case 42:
                        ProcessInstanceStreamEpoch = input.ReadString();
                        break;
                    case 48:
                        ProcessInstanceAfterSequence = input.ReadUInt64();
                        break;
                    case 56:
                        IncludeProcessInstances = input.ReadBool();
                        break;
                    case 66:
                        OperationStreamEpoch = input.ReadString();
                        break;
                    case 72:
                        OperationAfterSequence = input.ReadUInt64();
                        break;
                    case 80:
                        IncludeOperations = input.ReadBool();
                        break;
                    // Any other tag is kept, including a known field number with an unexpected
                    // wire type, such as tag 10 (field 1, length-delimited).
                    default:
                        _UnknownFields = UnknownFieldSet.MergeFieldFrom(Unknown, ref input);
                        break;
                }
            }
        }

        void IBufferMessage.InternalMergeFrom(ref ParseContext ctx)
        {
            InternalMergeFrom(ref ctx);
        }

        void IBufferMessage.InternalWriteTo(ref WriteContext ctx)
        {
            InternalWriteTo(ref ctx);
        }

        ProcessMetricsRequest IDeepCloneable<ProcessMetricsRequest>.Clone()
        {
            return Clone();
        }

        void IMessage<ProcessMetricsRequest>.MergeFrom(ProcessMetricsRequest other)
        {
            MergeFrom(other);
        }

        int IMessage.CalculateSize()
        {
            return CalculateSize();
        }

        void IMessage.MergeFrom(CodedInputStream input)
        {
            // ReadRawMessage hands this instance to the buffer-based parser, which reaches
            // InternalMergeFrom through IBufferMessage.
            input.ReadRawMessage(this);
        }

        void IMessage.WriteTo(CodedOutputStream output)
        {
            output.WriteRawMessage(this);
        }

        MessageDescriptor IMessage.Descriptor
        {
            // Index 35 must match this message's position in the message types of the descriptor
            // held by DefaultFactories.
            get { return DefaultFactories.DescriptorHolder.Value.Value.MessageTypes[35]; }
        }

        public bool Equals(ProcessMetricsRequest obj)
        {
            if (obj == null)
            {
                return false;
            }
            // Unknown fields are compared with F#'s equivalence-relation equality instead of a
            // caller-supplied comparer; the remaining fields go to the helper.
            if (!LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<UnknownFieldSet>(Unknown, obj.Unknown))
            {
                return false;
            }
            return DefaultFactories.ProcessMetricsRequestEquals(this, obj, null);
        }

        public sealed override bool Equals(object obj)
        {
            var other = obj as ProcessMetricsRequest;
            if (other != null)
            {
                return Equals(other);
            }
            return false;
        }
    }

    /// <summary>
    /// Factories and field-number constants that accompany ProcessMetricsRequest.
    /// </summary>
    public static class ProcessMetricsRequestModule
    {
        /// <summary>
        /// Builds a new instance on each call, so callers can mutate the result without affecting
        /// one another.
        /// </summary>
        public static ProcessMetricsRequest empty()
        {
            return new ProcessMetricsRequest(null, 0, string.Empty, FSharpValueOption<ProcessMetadataOptions>.ValueNone, EventInclusionMode.Unspecified, string.Empty, 0, false, string.Empty, 0, false);
        }

        /// <summary>
        /// Returns a new instance on each access, so DefaultValue and empty() never share one
        /// object.
        /// </summary>
        internal static ProcessMetricsRequest DefaultValue => new ProcessMetricsRequest(null, 0, string.Empty, FSharpValueOption<ProcessMetadataOptions>.ValueNone, EventInclusionMode.Unspecified, string.Empty, 0, false, string.Empty, 0, false);

        /// <summary>
        /// A new parser is built on each access; its factory supplies the empty instance that
        /// parsing fills through InternalMergeFrom.
        /// </summary>
        public static Google.Protobuf.MessageParser<ProcessMetricsRequest> Parser => new Google.Protobuf.MessageParser<ProcessMetricsRequest>(() => new ProcessMetricsRequest(null, 0, string.Empty, FSharpValueOption<ProcessMetadataOptions>.ValueNone, EventInclusionMode.Unspecified, string.Empty, 0, false, string.Empty, 0, false));
        /// <summary>
        /// Each field number equals its wire tag shifted right three bits, for example 80 &gt;&gt;
        /// 3 = 10 for IncludeOperations.
        /// </summary>
        public static int TimeWindowSecondsFieldNumber => 1;
        public static int SinceTimestampFieldNumber => 2;
        public static int MetadataOptionsFieldNumber => 3;
        public static int EventInclusionFieldNumber => 4;
        public static int ProcessInstanceStreamEpochFieldNumber => 5;
        public static int ProcessInstanceAfterSequenceFieldNumber => 6;
        public static int IncludeProcessInstancesFieldNumber => 7;
        public static int OperationStreamEpochFieldNumber => 8;
        public static int OperationAfterSequenceFieldNumber => 9;
        public static int IncludeOperationsFieldNumber => 10;
    }
}
