/*
 * Holds one contributor record of twelve protobuf fields (ten strings and two optional 64-bit
 * integers), plus any unrecognised fields, and implements Google.Protobuf's message interfaces by
 * hand. Parsing enters through InternalMergeFrom, which switches on each wire tag to fill a field.
 * Writing goes through InternalWriteTo, and CalculateSize must predict that output byte for byte,
 * so both follow the same skip-if-default rules. String fields equal to the shared default
 * instance from DefaultFactories are left off the wire, while the two optional durations are
 * written whenever they hold a value. Equality, hashing and default values are partly delegated to
 * DefaultFactories, so that type and this one must change together.
 */
using System;
using System.Collections;
using System.Diagnostics;
using Google.Protobuf;
using Google.Protobuf.Reflection;
using Microsoft.FSharp.Core;
using Renvato.Protocol;

namespace BraveBex
{
    /// <summary>
    /// The fields are public and mutable, so any holder of a reference can change the message;
    /// Clone gives a separate copy to mutate.
    /// </summary>
    [Serializable]
    public sealed class PowerTransitionContributor : IEquatable<PowerTransitionContributor>, IStructuralEquatable, IMessage, IMessage<PowerTransitionContributor>, IBufferMessage
    {
        /// <summary>
        /// Fields the parser met but has no case for, kept so that writing the message again
        /// reproduces them; may be null, which the writer and size code both check for.
        /// </summary>
        public UnknownFieldSet RawUnknownFields;
        /// <summary>
        /// The serializer, merge and equality code read these backing fields directly; the matching
        /// properties are plain pass-throughs with no null checks or validation.
        /// </summary>
        public string RawId;
        public string RawCategory;
        public string RawCanonicalId;
        public string RawDisplayName;
        public string RawVersion;
        public string RawPublisher;
        public string RawLocalPath;
        public string RawPhaseKey;
        public string RawEvidenceId;
        public string RawQuality;
        /// <summary>
        /// Optional int64 for protobuf field 8. ValueNone means absent and is never written, while
        /// ValueSome 0 is still written, unlike the string fields, which are skipped when they
        /// equal the default.
        /// </summary>
        public FSharpValueOption<long> RawDurationMs;
        /// <summary>
        /// Field 9, with the same presence rules as RawDurationMs.
        /// </summary>
        public FSharpValueOption<long> RawDegradationMs;

        /// <summary>
        /// Stores every argument as given, with no validation or copying; Clone rebuilds messages
        /// through this constructor.
        /// </summary>
        public PowerTransitionContributor(UnknownFieldSet _UnknownFields, string id, string category, string canonicalId, string displayName, string version, string publisher, string localPath, string phaseKey, string evidenceId, string quality, FSharpValueOption<long> durationMs, FSharpValueOption<long> degradationMs)
        {
            RawUnknownFields = _UnknownFields;
            RawId = id;
            RawCategory = category;
            RawCanonicalId = canonicalId;
            RawDisplayName = displayName;
            RawVersion = version;
            RawPublisher = publisher;
            RawLocalPath = localPath;
            RawPhaseKey = phaseKey;
            RawEvidenceId = evidenceId;
            RawQuality = quality;
            RawDurationMs = durationMs;
            RawDegradationMs = degradationMs;
        }

        /// <summary>
        /// MergeFrom and InternalMergeFrom use this setter to store the set returned by the
        /// UnknownFieldSet helpers, which may be a different instance from the one held before.
        /// </summary>
        public UnknownFieldSet _UnknownFields
        {
            get { return RawUnknownFields; }
            set { RawUnknownFields = value; }
        }

        public string Id
        {
            get { return RawId; }
            set { RawId = value; }
        }

        public string Category
        {
            get { return RawCategory; }
            set { RawCategory = value; }
        }

        public string CanonicalId
        {
            get { return RawCanonicalId; }
            set { RawCanonicalId = value; }
        }

        public string DisplayName
        {
            get { return RawDisplayName; }
            set { RawDisplayName = value; }
        }

        public string Version
        {
            get { return RawVersion; }
            set { RawVersion = value; }
        }

        public string Publisher
        {
            get { return RawPublisher; }
            set { RawPublisher = value; }
        }

        public string LocalPath
        {
            get { return RawLocalPath; }
            set { RawLocalPath = value; }
        }

        public string PhaseKey
        {
            get { return RawPhaseKey; }
            set { RawPhaseKey = value; }
        }

        public string EvidenceId
        {
            get { return RawEvidenceId; }
            set { RawEvidenceId = value; }
        }

        public string Quality
        {
            get { return RawQuality; }
            set { RawQuality = value; }
        }

        public FSharpValueOption<long> DurationMs
        {
            get { return RawDurationMs; }
            set { RawDurationMs = value; }
        }

        public FSharpValueOption<long> DegradationMs
        {
            get { return RawDegradationMs; }
            set { RawDegradationMs = value; }
        }

        /// <summary>
        /// Formats through F#'s sprintf machinery with a format string fetched from ResourceDecoder
        /// at run time, then applies it to this instance.
        /// </summary>
        public override string ToString()
        {
            var format = new PrintfFormat<FSharpFunc<PowerTransitionContributor, string>, Unit, string, string, PowerTransitionContributor>(ResourceDecoder.LookupString(-1293266506));
            return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<PowerTransitionContributor, string>>(format).Invoke(this);
        }

        /// <summary>
        /// The hash comes entirely from DefaultFactories.PowerTransitionContributorHash; whichever
        /// fields Equals compares must feed that hash too, or equal messages could land in
        /// different dictionary buckets.
        /// </summary>
        public int GetHashCode(IEqualityComparer comp)
        {
            return DefaultFactories.PowerTransitionContributorHash(comp, this, null);
        }

        /// <summary>
        /// Delegates to the comparer overload with F#'s generic equality comparer.
        /// </summary>
        public sealed override int GetHashCode()
        {
            return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
        }

        /// <summary>
        /// Compares unknown fields with the given comparer, then Id, Category, CanonicalId and
        /// DisplayName ordinally, and only if all match hands the rest to
        /// DefaultFactories.ContributorEquals; &amp;&amp; short-circuits, so a mismatch on Id skips
        /// the later checks.
        /// </summary>
        public bool Equals(PowerTransitionContributor obj, IEqualityComparer comp)
        {
            if (obj == null)
            {
                return false;
            }
            return LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<UnknownFieldSet>(comp, RawUnknownFields, obj.RawUnknownFields)
                && string.Equals(RawId, obj.RawId)
                && string.Equals(RawCategory, obj.RawCategory)
                && string.Equals(RawCanonicalId, obj.RawCanonicalId)
                && string.Equals(RawDisplayName, obj.RawDisplayName)
                && DefaultFactories.ContributorEquals(this, obj, comp, null);
        }

        /// <summary>
        /// Any object that is not a PowerTransitionContributor, including null, yields false rather
        /// than throwing.
        /// </summary>
        public bool Equals(object obj, IEqualityComparer comp)
        {
            var other = obj as PowerTransitionContributor;
            if (other != null)
            {
                return Equals(other, comp);
            }
            return false;
        }

        /// <summary>
        /// Deep-copies only the unknown field set; strings are immutable and the value options are
        /// structs copied by value, so sharing them keeps the clone independent.
        /// </summary>
        [DebuggerNonUserCode]
        public PowerTransitionContributor Clone()
        {
            return new PowerTransitionContributor(UnknownFieldSet.Clone(RawUnknownFields), RawId, RawCategory, RawCanonicalId, RawDisplayName, RawVersion, RawPublisher, RawLocalPath, RawPhaseKey, RawEvidenceId, RawQuality, RawDurationMs, RawDegradationMs);
        }

        /// <summary>
        /// Each raw tag is (field number &lt;&lt; 3) | wire type, so 10 is field 1 length-delimited
        /// and 64 is field 8 varint. Fields 8 and 9 are written after fields 10 to 12, so the
        /// output is not in field-number order, which protobuf readers accept.
        /// </summary>
        [DebuggerNonUserCode]
        internal void InternalWriteTo(ref WriteContext output)
        {
            // Fetches the shared default instance once; a string field equal to its value is
            // omitted, under the same test CalculateSize and MergeFrom use.
            var defaults = DefaultFactories.PowerTransitionContributorMessage.Value;
            if (!string.Equals(RawId, defaults.RawId))
            {
                output.WriteRawTag(10);
                output.WriteString(RawId);
            }
            if (!string.Equals(RawCategory, defaults.RawCategory))
            {
                output.WriteRawTag(18);
                output.WriteString(RawCategory);
            }
            if (!string.Equals(RawCanonicalId, defaults.RawCanonicalId))
            {
                output.WriteRawTag(26);
                output.WriteString(RawCanonicalId);
            }
            if (!string.Equals(RawDisplayName, defaults.RawDisplayName))
            {
                output.WriteRawTag(34);
                output.WriteString(RawDisplayName);
            }
            if (!string.Equals(RawVersion, defaults.RawVersion))
            {
                output.WriteRawTag(42);
                output.WriteString(RawVersion);
            }
            if (!string.Equals(RawPublisher, defaults.RawPublisher))
            {
                output.WriteRawTag(50);
                output.WriteString(RawPublisher);
            }
            if (!string.Equals(RawLocalPath, defaults.RawLocalPath))
            {
                output.WriteRawTag(58);
                output.WriteString(RawLocalPath);
            }
            if (!string.Equals(RawPhaseKey, defaults.RawPhaseKey))
            {
                output.WriteRawTag(82);
                output.WriteString(RawPhaseKey);
            }
            if (!string.Equals(RawEvidenceId, defaults.RawEvidenceId))
            {
                output.WriteRawTag(90);
                output.WriteString(RawEvidenceId);
            }
            if (!string.Equals(RawQuality, defaults.RawQuality))
            {
                output.WriteRawTag(98);
                output.WriteString(RawQuality);
            }
            // Presence decides, not value: ValueSome 0 still writes tag 64 followed by a single
            // zero byte.
            if (RawDurationMs.IsSome)
            {
                output.WriteRawTag(64);
                output.WriteInt64(RawDurationMs.Value);
            }
            if (RawDegradationMs.IsSome)
            {
                output.WriteRawTag(72);
                output.WriteInt64(RawDegradationMs.Value);
            }
            // Unknown fields are appended after all known ones.
            if (RawUnknownFields != null)
            {
                RawUnknownFields.WriteTo(ref output);
            }
        }

        /// <summary>
        /// Must equal the byte count InternalWriteTo produces, field by field under the same
        /// conditions; a change to either method needs the same change in the other.
        /// </summary>
        [DebuggerNonUserCode]
        internal int CalculateSize()
        {
            var defaults = DefaultFactories.PowerTransitionContributorMessage.Value;
            int size = 0;
            if (!string.Equals(RawId, defaults.RawId))
            {
                // Every tag here is below 128, so it takes one varint byte, hence the 1. For
                // example, Id "abc" costs 1 tag byte + 1 length byte + 3 UTF-8 bytes = 5.
                size += 1 + CodedOutputStream.ComputeStringSize(RawId);
            }
            if (!string.Equals(RawCategory, defaults.RawCategory))
            {
                size += 1 + CodedOutputStream.ComputeStringSize(RawCategory);
            }
            if (!string.Equals(RawCanonicalId, defaults.RawCanonicalId))
            {
                size += 1 + CodedOutputStream.ComputeStringSize(RawCanonicalId);
            }
            if (!string.Equals(RawDisplayName, defaults.RawDisplayName))
            {
                size += 1 + CodedOutputStream.ComputeStringSize(RawDisplayName);
            }
            if (!string.Equals(RawVersion, defaults.RawVersion))
            {
                size += 1 + CodedOutputStream.ComputeStringSize(RawVersion);
            }
            if (!string.Equals(RawPublisher, defaults.RawPublisher))
            {
                size += 1 + CodedOutputStream.ComputeStringSize(RawPublisher);
            }
            if (!string.Equals(RawLocalPath, defaults.RawLocalPath))
            {
                size += 1 + CodedOutputStream.ComputeStringSize(RawLocalPath);
            }
            if (!string.Equals(RawPhaseKey, defaults.RawPhaseKey))
            {
                size += 1 + CodedOutputStream.ComputeStringSize(RawPhaseKey);
            }
            if (!string.Equals(RawEvidenceId, defaults.RawEvidenceId))
            {
                size += 1 + CodedOutputStream.ComputeStringSize(RawEvidenceId);
            }
            if (!string.Equals(RawQuality, defaults.RawQuality))
            {
                size += 1 + CodedOutputStream.ComputeStringSize(RawQuality);
            }
            if (RawDurationMs.IsSome)
            {
                // Int64 uses a plain varint: 300 takes 2 bytes, so 3 with the tag, while any
                // negative value takes 10 bytes, so 11.
                size += 1 + CodedOutputStream.ComputeInt64Size(RawDurationMs.Value);
            }
            if (RawDegradationMs.IsSome)
            {
                size += 1 + CodedOutputStream.ComputeInt64Size(RawDegradationMs.Value);
            }
            if (RawUnknownFields != null)
            {
                size += RawUnknownFields.CalculateSize();
            }
            return size;
        }

        /// <summary>
        /// Copies only the fields that other sets: a string equal to the default, or a ValueNone
        /// option, leaves this message's value untouched, so a merge can never clear a field. other
        /// must be non-null, since its fields are read without a check.
        /// </summary>
        [DebuggerNonUserCode]
        internal void MergeFrom(PowerTransitionContributor other)
        {
            var defaults = DefaultFactories.PowerTransitionContributorMessage.Value;
            if (!string.Equals(other.RawId, defaults.RawId))
            {
                Id = other.RawId;
            }
            if (!string.Equals(other.RawCategory, defaults.RawCategory))
            {
                Category = other.RawCategory;
            }
            if (!string.Equals(other.RawCanonicalId, defaults.RawCanonicalId))
            {
                CanonicalId = other.RawCanonicalId;
            }
            if (!string.Equals(other.RawDisplayName, defaults.RawDisplayName))
            {
                DisplayName = other.RawDisplayName;
            }
            if (!string.Equals(other.RawVersion, defaults.RawVersion))
            {
                Version = other.RawVersion;
            }
            if (!string.Equals(other.RawPublisher, defaults.RawPublisher))
            {
                Publisher = other.RawPublisher;
            }
            if (!string.Equals(other.RawLocalPath, defaults.RawLocalPath))
            {
                LocalPath = other.RawLocalPath;
            }
            if (!string.Equals(other.RawPhaseKey, defaults.RawPhaseKey))
            {
                PhaseKey = other.RawPhaseKey;
            }
            if (!string.Equals(other.RawEvidenceId, defaults.RawEvidenceId))
            {
                EvidenceId = other.RawEvidenceId;
            }
            if (!string.Equals(other.RawQuality, defaults.RawQuality))
            {
                Quality = other.RawQuality;
            }
            if (other.RawDurationMs.IsSome)
            {
                DurationMs = other.RawDurationMs;
            }
            if (other.RawDegradationMs.IsSome)
            {
                DegradationMs = other.RawDegradationMs;
            }
            // The unknown fields of both messages are combined, and the result replaces this
            // message's set.
            _UnknownFields = UnknownFieldSet.MergeFrom(RawUnknownFields, other.RawUnknownFields);
        }

        /// <summary>
        /// Reads tags until ReadTag returns 0 at the end of input. A field seen twice keeps its
        /// last value, and values absent from the wire stay as they were, so parsing into a used
        /// instance merges rather than replaces.
        /// </summary>
        [DebuggerNonUserCode]
        internal void InternalMergeFrom(ref ParseContext input)
        {
            uint tag;
            while ((tag = input.ReadTag()) != 0u)
            {
                switch (tag)
                {
                    case 10:
                        Id = input.ReadString();
                        break;
                    case 18:
                        Category = input.ReadString();
                        break;
                    case 26:
                        CanonicalId = input.ReadString();
                        break;
                    case 34:
                        DisplayName = input.ReadString();
                        break;
                    case 42:
                        Version = input.ReadString();
                        break;
                    case 50:
                        Publisher = input.ReadString();
                        break;
                    case 58:
                        LocalPath = input.ReadString();
                        break;
                    case 64:
                        // Wrapping in ValueSome marks the field present even when the decoded
                        // value is 0, so it is written again on output.
                        DurationMs = FSharpValueOption<long>.NewValueSome(input.ReadInt64());
                        break;
                    case 72:
                        DegradationMs = FSharpValueOption<long>.NewValueSome(input.ReadInt64());
                        break;
                    case 82:
                        PhaseKey = input.ReadString();
                        break;
                    case 90:
                        EvidenceId = input.ReadString();
                        break;
                    case 98:
                        Quality = input.ReadString();
                        break;
                    // Any other tag, including a known field number arriving with another wire
                    // type (such as 8, which is field 1 as a varint), is kept in the unknown field
                    // set instead of being dropped.
                    default:
                        _UnknownFields = UnknownFieldSet.MergeFieldFrom(RawUnknownFields, ref input);
                        break;
                }
            }
        }

        /// <summary>
        /// True whenever field 8 holds a value, including 0.
        /// </summary>
        public bool HasDurationMs
        {
            get { return RawDurationMs.IsSome; }
        }

        /// <summary>
        /// Resets to the default instance's value rather than to a literal, so it follows whatever
        /// DefaultFactories holds.
        /// </summary>
        [DebuggerNonUserCode]
        public void ClearDurationMs()
        {
            DurationMs = DefaultFactories.PowerTransitionContributorMessage.Value.RawDurationMs;
        }

        public bool HasDegradationMs
        {
            get { return RawDegradationMs.IsSome; }
        }

        [DebuggerNonUserCode]
        public void ClearDegradationMs()
        {
            DegradationMs = DefaultFactories.PowerTransitionContributorMessage.Value.RawDegradationMs;
        }

        /// <summary>
        /// These explicit interface members forward to the internal methods, so the library's
        /// buffer-based reading and writing can reach them while they stay non-public.
        /// </summary>
        void IBufferMessage.InternalMergeFrom(ref ParseContext ctx)
        {
            InternalMergeFrom(ref ctx);
        }

        void IBufferMessage.InternalWriteTo(ref WriteContext ctx)
        {
            InternalWriteTo(ref ctx);
        }

        PowerTransitionContributor IDeepCloneable<PowerTransitionContributor>.Clone()
        {
            return Clone();
        }

        void IMessage<PowerTransitionContributor>.MergeFrom(PowerTransitionContributor other)
        {
            MergeFrom(other);
        }

        int IMessage.CalculateSize()
        {
            return CalculateSize();
        }

        /// <summary>
        /// Hands this instance to the stream, which parses through the IBufferMessage path and ends
        /// in InternalMergeFrom.
        /// </summary>
        void IMessage.MergeFrom(CodedInputStream input)
        {
            input.ReadRawMessage(this);
        }

        /// <summary>
        /// Writes through the IBufferMessage path, which ends in InternalWriteTo.
        /// </summary>
        void IMessage.WriteTo(CodedOutputStream output)
        {
            output.WriteRawMessage(this);
        }

        /// <summary>
        /// Index 62 into the message list of a descriptor held behind two lazy layers; it must
        /// match this type's position there, or reflection-based code sees the wrong message type.
        /// </summary>
        MessageDescriptor IMessage.Descriptor
        {
            get { return DefaultFactories.DescriptorHolder.Value.Value.MessageTypes[62]; }
        }

        /// <summary>
        /// Directly compares fewer fields than the comparer-taking overload: only the unknown
        /// fields, Id and Category, leaving the rest to
        /// DefaultFactories.PowerTransitionContributorEqual.
        /// </summary>
        public bool Equals(PowerTransitionContributor obj)
        {
            if (obj == null)
            {
                return false;
            }
            return LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<UnknownFieldSet>(RawUnknownFields, obj.RawUnknownFields)
                && string.Equals(RawId, obj.RawId)
                && string.Equals(RawCategory, obj.RawCategory)
                && DefaultFactories.PowerTransitionContributorEqual(this, obj, null);
        }

        /// <summary>
        /// Null and objects of other types give false, so this never throws on a foreign object.
        /// </summary>
        public sealed override bool Equals(object obj)
        {
            var other = obj as PowerTransitionContributor;
            if (other != null)
            {
                return Equals(other);
            }
            return false;
        }
    }
}
