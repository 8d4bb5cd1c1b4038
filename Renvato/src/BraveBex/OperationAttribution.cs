/*
 * Holds one attribution record as an F# record type that is also a Google.Protobuf message, so one
 * object carries its data, its structural equality and its own wire encoding. Twenty data fields
 * plus an unknown-field set live in public backing fields behind properties. Plain string and
 * numeric fields count as present when they differ from a shared defaults instance, while the four
 * FSharpValueOption fields count as present when IsSome. Writing, sizing, merging and parsing all
 * follow that presence rule, and the explicit interface members only forward to the internal
 * methods so the protobuf runtime can drive them. Equality, hashing, default values and the
 * descriptor all come from DefaultFactories.
 */
#pragma warning disable CS0108, CS0162, CS0169, CS0219, CS0414, CS0612, CS0618, CS0649, CS0693, CS0809, CS1570, CS1574, CS1591, CS1658, IDE0006, IDE0056, IDE0059, IDE1006, IDE0060
using global::Google.Protobuf;
using global::Microsoft.FSharp.Core;
using global::Renvato.Protocol;
using global::System;

namespace BraveBex
{
    /// <summary>
    /// Serializable plus the F# RecordType mapping lets F# code and reflection treat the class as a
    /// record whose fields are the properties numbered 0 to 20 below. The protobuf interfaces let
    /// the runtime parse and write the same object directly.
    /// </summary>
    [global::System.Serializable]
    [CompilationMapping(SourceConstructFlags.RecordType)]
    public sealed class OperationAttribution : global::System.IEquatable<OperationAttribution>, global::System.Collections.IStructuralEquatable, IMessage, IMessage<OperationAttribution>, IBufferMessage
    {
        /// <summary>
        /// Raw storage for wire fields that no case below handles. It stays null until parsing
        /// meets an unknown tag or a merge brings some in, and each write and size pass checks for
        /// null before using it.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public global::Google.Protobuf.UnknownFieldSet UnknownFieldsValue;
        /// <summary>
        /// The backing fields are public and hidden from the debugger. The properties below only
        /// read and write them, so setting a field directly skips no extra logic.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public string IdValue;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public string OperationIdValue;
        /// <summary>
        /// Unsigned 32-bit value sent as a varint, so any revision under 128 takes a single byte.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public uint RecordRevisionValue;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public string OccurredAtValue;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public string AnchorTypeValue;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public string AttributedKindValue;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public string AttributedNameValue;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public string AttributedPublisherValue;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public string EvidenceClassValue;
        /// <summary>
        /// Writing compares this with != against the default, so a NaN here counts as non-default
        /// and is always written.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public double CpuMsValue;
        /// <summary>
        /// Sent as an unsigned varint, which takes one to ten bytes depending on magnitude.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public ulong IoBytesValue;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public uint NetEventCountValue;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public uint SpawnCountValue;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public uint ArtifactTouchCountValue;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public string PhaseKeyValue;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public string QualityValue;
        /// <summary>
        /// The four FSharpValueOption fields model optional values. ValueNone means absent and is
        /// never written, while ValueSome is written even when it holds zero or an empty string,
        /// unlike the plain fields above.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public FSharpValueOption<double> AttributedWaitMsValue;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public FSharpValueOption<double> AttributedWaitWithinDurationMsValue;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public FSharpValueOption<int> AttributedProcessIdValue;
        /// <summary>
        /// Kept as an optional string rather than a number, so it is read and written as a protobuf
        /// string field.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public FSharpValueOption<string> AttributedCreationTimeFileTimeValue;

        /// <summary>
        /// Assigns every argument through its property in declaration order and checks none of
        /// them, so null strings are stored as given. DynamicDependency keeps all fields and
        /// properties of the type whenever the constructor survives trimming, so reflection over
        /// the record still finds them.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.DynamicDependency(global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(OperationAttribution))]
        public OperationAttribution(global::Google.Protobuf.UnknownFieldSet _UnknownFields, string id, string operationId, uint recordRevision, string occurredAt, string anchorType, string attributedKind, string attributedName, string attributedPublisher, string evidenceClass, double cpuMs, ulong ioBytes, uint netEventCount, uint spawnCount, uint artifactTouchCount, string phaseKey, string quality, FSharpValueOption<double> attributedWaitMs, FSharpValueOption<double> attributedWaitWithinDurationMs, FSharpValueOption<int> attributedProcessId, FSharpValueOption<string> attributedCreationTimeFileTime)
        {
            // This may be null. Each later use either null-checks it or passes it to
            // UnknownFieldSet helpers that accept null.
            this._UnknownFields = _UnknownFields;
            this.Id = id;
            this.OperationId = operationId;
            this.RecordRevision = recordRevision;
            this.OccurredAt = occurredAt;
            this.AnchorType = anchorType;
            this.AttributedKind = attributedKind;
            this.AttributedName = attributedName;
            this.AttributedPublisher = attributedPublisher;
            this.EvidenceClass = evidenceClass;
            this.CpuMs = cpuMs;
            this.IoBytes = ioBytes;
            this.NetEventCount = netEventCount;
            this.SpawnCount = spawnCount;
            this.ArtifactTouchCount = artifactTouchCount;
            this.PhaseKey = phaseKey;
            this.Quality = quality;
            this.AttributedWaitMs = attributedWaitMs;
            this.AttributedWaitWithinDurationMs = attributedWaitWithinDurationMs;
            this.AttributedProcessId = attributedProcessId;
            this.AttributedCreationTimeFileTime = attributedCreationTimeFileTime;
        }

        /// <summary>
        /// Index 0 in the record mapping, so unknown fields take part in equality and cloning like
        /// a regular field.
        /// </summary>
        [CompilationMapping(SourceConstructFlags.Field, 0)]
        public global::Google.Protobuf.UnknownFieldSet _UnknownFields
        {
            [global::System.Diagnostics.DebuggerNonUserCode]
            get { return this.UnknownFieldsValue; }
            [global::System.Diagnostics.DebuggerNonUserCode]
            set { this.UnknownFieldsValue = value; }
        }

        /// <summary>
        /// Id is protobuf field 1 (tag 10). The CompilationMapping index is the record position,
        /// not the wire field number: index 1 matches field 1 here, but index 15 is PhaseKey, while
        /// wire field 15 is AttributedWaitMs.
        /// </summary>
        [CompilationMapping(SourceConstructFlags.Field, 1)]
        public string Id
        {
            [global::System.Diagnostics.DebuggerNonUserCode]
            get { return this.IdValue; }
            [global::System.Diagnostics.DebuggerNonUserCode]
            set { this.IdValue = value; }
        }

        [CompilationMapping(SourceConstructFlags.Field, 2)]
        public string OperationId
        {
            [global::System.Diagnostics.DebuggerNonUserCode]
            get { return this.OperationIdValue; }
            [global::System.Diagnostics.DebuggerNonUserCode]
            set { this.OperationIdValue = value; }
        }

        /// <summary>
        /// Wire field 3, tag 24, varint encoded.
        /// </summary>
        [CompilationMapping(SourceConstructFlags.Field, 3)]
        public uint RecordRevision
        {
            [global::System.Diagnostics.DebuggerNonUserCode]
            get { return this.RecordRevisionValue; }
            [global::System.Diagnostics.DebuggerNonUserCode]
            set { this.RecordRevisionValue = value; }
        }

        [CompilationMapping(SourceConstructFlags.Field, 4)]
        public string OccurredAt
        {
            [global::System.Diagnostics.DebuggerNonUserCode]
            get { return this.OccurredAtValue; }
            [global::System.Diagnostics.DebuggerNonUserCode]
            set { this.OccurredAtValue = value; }
        }

        [CompilationMapping(SourceConstructFlags.Field, 5)]
        public string AnchorType
        {
            [global::System.Diagnostics.DebuggerNonUserCode]
            get { return this.AnchorTypeValue; }
            [global::System.Diagnostics.DebuggerNonUserCode]
            set { this.AnchorTypeValue = value; }
        }

        [CompilationMapping(SourceConstructFlags.Field, 6)]
        public string AttributedKind
        {
            [global::System.Diagnostics.DebuggerNonUserCode]
            get { return this.AttributedKindValue; }
            [global::System.Diagnostics.DebuggerNonUserCode]
            set { this.AttributedKindValue = value; }
        }

        [CompilationMapping(SourceConstructFlags.Field, 7)]
        public string AttributedName
        {
            [global::System.Diagnostics.DebuggerNonUserCode]
            get { return this.AttributedNameValue; }
            [global::System.Diagnostics.DebuggerNonUserCode]
            set { this.AttributedNameValue = value; }
        }

        [CompilationMapping(SourceConstructFlags.Field, 8)]
        public string AttributedPublisher
        {
            [global::System.Diagnostics.DebuggerNonUserCode]
            get { return this.AttributedPublisherValue; }
            [global::System.Diagnostics.DebuggerNonUserCode]
            set { this.AttributedPublisherValue = value; }
        }

        [CompilationMapping(SourceConstructFlags.Field, 9)]
        public string EvidenceClass
        {
            [global::System.Diagnostics.DebuggerNonUserCode]
            get { return this.EvidenceClassValue; }
            [global::System.Diagnostics.DebuggerNonUserCode]
            set { this.EvidenceClassValue = value; }
        }

        /// <summary>
        /// Wire field 10, tag 81, carried as a fixed eight-byte double.
        /// </summary>
        [CompilationMapping(SourceConstructFlags.Field, 10)]
        public double CpuMs
        {
            [global::System.Diagnostics.DebuggerNonUserCode]
            get { return this.CpuMsValue; }
            [global::System.Diagnostics.DebuggerNonUserCode]
            set { this.CpuMsValue = value; }
        }

        [CompilationMapping(SourceConstructFlags.Field, 11)]
        public ulong IoBytes
        {
            [global::System.Diagnostics.DebuggerNonUserCode]
            get { return this.IoBytesValue; }
            [global::System.Diagnostics.DebuggerNonUserCode]
            set { this.IoBytesValue = value; }
        }

        [CompilationMapping(SourceConstructFlags.Field, 12)]
        public uint NetEventCount
        {
            [global::System.Diagnostics.DebuggerNonUserCode]
            get { return this.NetEventCountValue; }
            [global::System.Diagnostics.DebuggerNonUserCode]
            set { this.NetEventCountValue = value; }
        }

        [CompilationMapping(SourceConstructFlags.Field, 13)]
        public uint SpawnCount
        {
            [global::System.Diagnostics.DebuggerNonUserCode]
            get { return this.SpawnCountValue; }
            [global::System.Diagnostics.DebuggerNonUserCode]
            set { this.SpawnCountValue = value; }
        }

        [CompilationMapping(SourceConstructFlags.Field, 14)]
        public uint ArtifactTouchCount
        {
            [global::System.Diagnostics.DebuggerNonUserCode]
            get { return this.ArtifactTouchCountValue; }
            [global::System.Diagnostics.DebuggerNonUserCode]
            set { this.ArtifactTouchCountValue = value; }
        }

        /// <summary>
        /// Record index 15 but wire field 16, which needs a two-byte tag (130, 1).
        /// </summary>
        [CompilationMapping(SourceConstructFlags.Field, 15)]
        public string PhaseKey
        {
            [global::System.Diagnostics.DebuggerNonUserCode]
            get { return this.PhaseKeyValue; }
            [global::System.Diagnostics.DebuggerNonUserCode]
            set { this.PhaseKeyValue = value; }
        }

        [CompilationMapping(SourceConstructFlags.Field, 16)]
        public string Quality
        {
            [global::System.Diagnostics.DebuggerNonUserCode]
            get { return this.QualityValue; }
            [global::System.Diagnostics.DebuggerNonUserCode]
            set { this.QualityValue = value; }
        }

        /// <summary>
        /// Record index 17 but wire field 15, so its tag 121 fits in one byte.
        /// </summary>
        [CompilationMapping(SourceConstructFlags.Field, 17)]
        public FSharpValueOption<double> AttributedWaitMs
        {
            [global::System.Diagnostics.DebuggerNonUserCode]
            get { return this.AttributedWaitMsValue; }
            [global::System.Diagnostics.DebuggerNonUserCode]
            set { this.AttributedWaitMsValue = value; }
        }

        /// <summary>
        /// Wire field 18 with a two-byte tag, so a present value always costs 10 bytes.
        /// </summary>
        [CompilationMapping(SourceConstructFlags.Field, 18)]
        public FSharpValueOption<double> AttributedWaitWithinDurationMs
        {
            [global::System.Diagnostics.DebuggerNonUserCode]
            get { return this.AttributedWaitWithinDurationMsValue; }
            [global::System.Diagnostics.DebuggerNonUserCode]
            set { this.AttributedWaitWithinDurationMsValue = value; }
        }

        [CompilationMapping(SourceConstructFlags.Field, 19)]
        public FSharpValueOption<int> AttributedProcessId
        {
            [global::System.Diagnostics.DebuggerNonUserCode]
            get { return this.AttributedProcessIdValue; }
            [global::System.Diagnostics.DebuggerNonUserCode]
            set { this.AttributedProcessIdValue = value; }
        }

        /// <summary>
        /// Wire field 20, tag 162, string encoded when ValueSome.
        /// </summary>
        [CompilationMapping(SourceConstructFlags.Field, 20)]
        public FSharpValueOption<string> AttributedCreationTimeFileTime
        {
            [global::System.Diagnostics.DebuggerNonUserCode]
            get { return this.AttributedCreationTimeFileTimeValue; }
            [global::System.Diagnostics.DebuggerNonUserCode]
            set { this.AttributedCreationTimeFileTimeValue = value; }
        }

        /// <summary>
        /// Builds the text with an F# printf format whose pattern comes from
        /// ResourceDecoder.LookupString. The format is typed to take one OperationAttribution and
        /// return a string, and Invoke(this) applies it to this instance.
        /// </summary>
        public override string ToString()
        {
            return Microsoft.FSharp.Core.ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<OperationAttribution, string>>(new Microsoft.FSharp.Core.PrintfFormat<FSharpFunc<OperationAttribution, string>, Unit, string, string, OperationAttribution>(global::ResourceDecoder.LookupString(-1293266506))).Invoke(this);
        }

        /// <summary>
        /// The hash comes from DefaultFactories using the supplied comparer, and the null third
        /// argument is passed through unchanged. Instances that compare equal must hash alike, so
        /// any change to the equality helpers needs a matching change here.
        /// </summary>
        public int GetHashCode(global::System.Collections.IEqualityComparer comp)
        {
            return DefaultFactories.GetOperationAttributionHash(comp, this, null);
        }

        /// <summary>
        /// Delegates to the comparer overload with LanguagePrimitives.GenericEqualityComparer, so
        /// both hash entry points share one computation.
        /// </summary>
        public sealed override int GetHashCode()
        {
            return this.GetHashCode(LanguagePrimitives.GenericEqualityComparer);
        }

        /// <summary>
        /// Structural equality with a comparer, where null gives false. Unknown fields (through the
        /// comparer), then Id, OperationId, RecordRevision and OccurredAt are checked here, with
        /// &amp;&amp; stopping at the first mismatch. Only when all of these match does
        /// DefaultFactories.IsSameOperationAttribution decide the result. Strings use static
        /// string.Equals, which is ordinal and treats two nulls as equal.
        /// </summary>
        public bool Equals(OperationAttribution obj, global::System.Collections.IEqualityComparer comp)
        {
            if (obj == null)
            {
                return false;
            }
            return LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, this.UnknownFieldsValue, obj.UnknownFieldsValue)
                && string.Equals(this.IdValue, obj.IdValue)
                && string.Equals(this.OperationIdValue, obj.OperationIdValue)
                && this.RecordRevisionValue == obj.RecordRevisionValue
                && string.Equals(this.OccurredAtValue, obj.OccurredAtValue)
                && DefaultFactories.IsSameOperationAttribution(this, obj, comp, null);
        }

        /// <summary>
        /// Non-generic entry for IStructuralEquatable. A null or an object of another type fails
        /// the as cast and yields false without reaching the typed overload.
        /// </summary>
        public bool Equals(object obj, global::System.Collections.IEqualityComparer comp)
        {
            var other = obj as OperationAttribution;
            return other != null && this.Equals(other, comp);
        }

        /// <summary>
        /// Builds a new instance. UnknownFieldSet.Clone deep-copies the unknown fields, strings are
        /// shared because they are immutable, and numbers and FSharpValueOption structs are copied
        /// by value. Changing the clone's fields therefore leaves this instance untouched.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode]
        public OperationAttribution Clone()
        {
            return new OperationAttribution(UnknownFieldSet.Clone(this.UnknownFieldsValue), this.IdValue, this.OperationIdValue, this.RecordRevisionValue, this.OccurredAtValue, this.AnchorTypeValue, this.AttributedKindValue, this.AttributedNameValue, this.AttributedPublisherValue, this.EvidenceClassValue, this.CpuMsValue, this.IoBytesValue, this.NetEventCountValue, this.SpawnCountValue, this.ArtifactTouchCountValue, this.PhaseKeyValue, this.QualityValue, this.AttributedWaitMsValue, this.AttributedWaitWithinDurationMsValue, this.AttributedProcessIdValue, this.AttributedCreationTimeFileTimeValue);
        }

        /// <summary>
        /// Emits each present field as a fixed tag followed by its value, and appends unknown
        /// fields last so they round-trip. Plain fields equal to the shared defaults and optional
        /// fields that are ValueNone are skipped. CalculateSize must skip exactly the same fields,
        /// because callers that allocate or length-prefix from its result expect the written bytes
        /// to match.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode]
        internal void InternalWriteTo(ref WriteContext output)
        {
            // Fetched once per call. Each plain field is compared against this instance, so
            // whatever it holds decides which fields get emitted.
            var defaults = DefaultFactories.OperationAttributionMessage.Value;
            if (!string.Equals(this.IdValue, defaults.IdValue))
            {
                // A tag is the field number shifted left three bits, ORed with the wire type; for
                // field 1 with wire type 2 (length-delimited) that gives 1<<3|2 = 10. The other
                // string fields below follow the same pattern.
                output.WriteRawTag(10);
                output.WriteString(this.IdValue);
            }
            if (!string.Equals(this.OperationIdValue, defaults.OperationIdValue))
            {
                output.WriteRawTag(18);
                output.WriteString(this.OperationIdValue);
            }
            if (this.RecordRevisionValue != defaults.RecordRevisionValue)
            {
                // 24 = 3<<3|0, wire type 0 (varint).
                output.WriteRawTag(24);
                output.WriteUInt32(this.RecordRevisionValue);
            }
            if (!string.Equals(this.OccurredAtValue, defaults.OccurredAtValue))
            {
                output.WriteRawTag(34);
                output.WriteString(this.OccurredAtValue);
            }
            if (!string.Equals(this.AnchorTypeValue, defaults.AnchorTypeValue))
            {
                output.WriteRawTag(42);
                output.WriteString(this.AnchorTypeValue);
            }
            if (!string.Equals(this.AttributedKindValue, defaults.AttributedKindValue))
            {
                output.WriteRawTag(50);
                output.WriteString(this.AttributedKindValue);
            }
            if (!string.Equals(this.AttributedNameValue, defaults.AttributedNameValue))
            {
                output.WriteRawTag(58);
                output.WriteString(this.AttributedNameValue);
            }
            if (!string.Equals(this.AttributedPublisherValue, defaults.AttributedPublisherValue))
            {
                output.WriteRawTag(66);
                output.WriteString(this.AttributedPublisherValue);
            }
            if (!string.Equals(this.EvidenceClassValue, defaults.EvidenceClassValue))
            {
                output.WriteRawTag(74);
                output.WriteString(this.EvidenceClassValue);
            }
            if (this.CpuMsValue != defaults.CpuMsValue)
            {
                // 81 = 10<<3|1, wire type 1 (fixed 64-bit), which is how a double is carried.
                output.WriteRawTag(81);
                output.WriteDouble(this.CpuMsValue);
            }
            if (this.IoBytesValue != defaults.IoBytesValue)
            {
                // 88 = 11<<3|0; the three count fields after it use 96, 104 and 112 the same way.
                output.WriteRawTag(88);
                output.WriteUInt64(this.IoBytesValue);
            }
            if (this.NetEventCountValue != defaults.NetEventCountValue)
            {
                output.WriteRawTag(96);
                output.WriteUInt32(this.NetEventCountValue);
            }
            if (this.SpawnCountValue != defaults.SpawnCountValue)
            {
                output.WriteRawTag(104);
                output.WriteUInt32(this.SpawnCountValue);
            }
            if (this.ArtifactTouchCountValue != defaults.ArtifactTouchCountValue)
            {
                output.WriteRawTag(112);
                output.WriteUInt32(this.ArtifactTouchCountValue);
            }
            if (!string.Equals(this.PhaseKeyValue, defaults.PhaseKeyValue))
            {
                // Field 16 gives 16<<3|2 = 130, which is too big for one varint byte. The tag is
                // therefore two bytes: the low seven bits (2) with the continuation bit set (130),
                // then 1 for the next 128.
                output.WriteRawTag(130, 1);
                output.WriteString(this.PhaseKeyValue);
            }
            if (!string.Equals(this.QualityValue, defaults.QualityValue))
            {
                output.WriteRawTag(138, 1);
                output.WriteString(this.QualityValue);
            }
            // Field 15 (121 = 15<<3|1) is written after fields 16 and 17. Protobuf readers accept
            // fields in any order, and so does the switch in InternalMergeFrom. A ValueSome
            // holding 0.0 is still written here.
            if (this.AttributedWaitMsValue.IsSome)
            {
                output.WriteRawTag(121);
                output.WriteDouble(this.AttributedWaitMsValue.Value);
            }
            if (this.AttributedWaitWithinDurationMsValue.IsSome)
            {
                // 145 = 18<<3|1; its low seven bits 17 with the continuation bit give 145,
                // followed by 1.
                output.WriteRawTag(145, 1);
                output.WriteDouble(this.AttributedWaitWithinDurationMsValue.Value);
            }
            if (this.AttributedProcessIdValue.IsSome)
            {
                // Sent as a varint; the library sign-extends a negative int32 to ten bytes.
                output.WriteRawTag(152, 1);
                output.WriteInt32(this.AttributedProcessIdValue.Value);
            }
            if (this.AttributedCreationTimeFileTimeValue.IsSome)
            {
                output.WriteRawTag(162, 1);
                output.WriteString(this.AttributedCreationTimeFileTimeValue.Value);
            }
            // Unknown fields go last and are written back as they were read.
            if (this.UnknownFieldsValue != null)
            {
                this.UnknownFieldsValue.WriteTo(ref output);
            }
        }

        /// <summary>
        /// Mirrors InternalWriteTo byte for byte. Each present field adds its tag length plus its
        /// payload size, using the same defaults and IsSome checks.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode]
        internal int CalculateSize()
        {
            var defaults = DefaultFactories.OperationAttributionMessage.Value;
            // Starts at zero, so a message with every field at its default and no unknown fields
            // has size 0 and writes nothing.
            int size = 0;
            if (!string.Equals(this.IdValue, defaults.IdValue))
            {
                // One tag byte plus ComputeStringSize, which counts the length prefix and the
                // UTF-8 bytes; for Id "abc" that is 1 + (1 + 3) = 5.
                size += 1 + CodedOutputStream.ComputeStringSize(this.IdValue);
            }
            if (!string.Equals(this.OperationIdValue, defaults.OperationIdValue))
            {
                size += 1 + CodedOutputStream.ComputeStringSize(this.OperationIdValue);
            }
            if (this.RecordRevisionValue != defaults.RecordRevisionValue)
            {
                size += 1 + CodedOutputStream.ComputeUInt32Size(this.RecordRevisionValue);
            }
            if (!string.Equals(this.OccurredAtValue, defaults.OccurredAtValue))
            {
                size += 1 + CodedOutputStream.ComputeStringSize(this.OccurredAtValue);
            }
            if (!string.Equals(this.AnchorTypeValue, defaults.AnchorTypeValue))
            {
                size += 1 + CodedOutputStream.ComputeStringSize(this.AnchorTypeValue);
            }
            if (!string.Equals(this.AttributedKindValue, defaults.AttributedKindValue))
            {
                size += 1 + CodedOutputStream.ComputeStringSize(this.AttributedKindValue);
            }
            if (!string.Equals(this.AttributedNameValue, defaults.AttributedNameValue))
            {
                size += 1 + CodedOutputStream.ComputeStringSize(this.AttributedNameValue);
            }
            if (!string.Equals(this.AttributedPublisherValue, defaults.AttributedPublisherValue))
            {
                size += 1 + CodedOutputStream.ComputeStringSize(this.AttributedPublisherValue);
            }
            if (!string.Equals(this.EvidenceClassValue, defaults.EvidenceClassValue))
            {
                size += 1 + CodedOutputStream.ComputeStringSize(this.EvidenceClassValue);
            }
            if (this.CpuMsValue != defaults.CpuMsValue)
            {
                // Fixed cost of one tag byte plus eight bytes for the double, whatever its value.
                size += 9;
            }
            if (this.IoBytesValue != defaults.IoBytesValue)
            {
                // The varint size depends on the value; for example, IoBytes 300 needs two varint
                // bytes, so the field adds 3.
                size += 1 + CodedOutputStream.ComputeUInt64Size(this.IoBytesValue);
            }
            if (this.NetEventCountValue != defaults.NetEventCountValue)
            {
                size += 1 + CodedOutputStream.ComputeUInt32Size(this.NetEventCountValue);
            }
            if (this.SpawnCountValue != defaults.SpawnCountValue)
            {
                size += 1 + CodedOutputStream.ComputeUInt32Size(this.SpawnCountValue);
            }
            if (this.ArtifactTouchCountValue != defaults.ArtifactTouchCountValue)
            {
                size += 1 + CodedOutputStream.ComputeUInt32Size(this.ArtifactTouchCountValue);
            }
            if (!string.Equals(this.PhaseKeyValue, defaults.PhaseKeyValue))
            {
                // Fields numbered 16 and above need two tag bytes, hence 2 rather than 1.
                size += 2 + CodedOutputStream.ComputeStringSize(this.PhaseKeyValue);
            }
            if (!string.Equals(this.QualityValue, defaults.QualityValue))
            {
                size += 2 + CodedOutputStream.ComputeStringSize(this.QualityValue);
            }
            if (this.AttributedWaitMsValue.IsSome)
            {
                size += 9;
            }
            if (this.AttributedWaitWithinDurationMsValue.IsSome)
            {
                // Two tag bytes for field 18 plus eight for the double.
                size += 10;
            }
            if (this.AttributedProcessIdValue.IsSome)
            {
                // Two tag bytes plus the varint size, which ComputeInt32Size reports as 10 for
                // negatives to match the sign-extended write.
                size += 2 + CodedOutputStream.ComputeInt32Size(this.AttributedProcessIdValue.Value);
            }
            if (this.AttributedCreationTimeFileTimeValue.IsSome)
            {
                size += 2 + CodedOutputStream.ComputeStringSize(this.AttributedCreationTimeFileTimeValue.Value);
            }
            if (this.UnknownFieldsValue != null)
            {
                // The set counts its own bytes, so the total matches what its WriteTo emits.
                size += this.UnknownFieldsValue.CalculateSize();
            }
            return size;
        }

        /// <summary>
        /// Copies into this instance only the fields of other that would be written: plain fields
        /// that differ from the defaults, and optional fields that are ValueSome. A default or
        /// ValueNone in other never clears a value already here; for example, merging an other
        /// whose Quality is at its default keeps this.Quality. other is read without a null check.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode]
        internal void MergeFrom(OperationAttribution other)
        {
            // The same shared defaults instance used for writing, so merge presence and write
            // presence agree.
            var defaults = DefaultFactories.OperationAttributionMessage.Value;
            if (!string.Equals(other.IdValue, defaults.IdValue))
            {
                this.Id = other.IdValue;
            }
            if (!string.Equals(other.OperationIdValue, defaults.OperationIdValue))
            {
                this.OperationId = other.OperationIdValue;
            }
            if (other.RecordRevisionValue != defaults.RecordRevisionValue)
            {
                this.RecordRevision = other.RecordRevisionValue;
            }
            if (!string.Equals(other.OccurredAtValue, defaults.OccurredAtValue))
            {
                this.OccurredAt = other.OccurredAtValue;
            }
            if (!string.Equals(other.AnchorTypeValue, defaults.AnchorTypeValue))
            {
                this.AnchorType = other.AnchorTypeValue;
            }
            if (!string.Equals(other.AttributedKindValue, defaults.AttributedKindValue))
            {
                this.AttributedKind = other.AttributedKindValue;
            }
            if (!string.Equals(other.AttributedNameValue, defaults.AttributedNameValue))
            {
                this.AttributedName = other.AttributedNameValue;
            }
            if (!string.Equals(other.AttributedPublisherValue, defaults.AttributedPublisherValue))
            {
                this.AttributedPublisher = other.AttributedPublisherValue;
            }
            if (!string.Equals(other.EvidenceClassValue, defaults.EvidenceClassValue))
            {
                this.EvidenceClass = other.EvidenceClassValue;
            }
            if (other.CpuMsValue != defaults.CpuMsValue)
            {
                this.CpuMs = other.CpuMsValue;
            }
            if (other.IoBytesValue != defaults.IoBytesValue)
            {
                this.IoBytes = other.IoBytesValue;
            }
            if (other.NetEventCountValue != defaults.NetEventCountValue)
            {
                this.NetEventCount = other.NetEventCountValue;
            }
            if (other.SpawnCountValue != defaults.SpawnCountValue)
            {
                this.SpawnCount = other.SpawnCountValue;
            }
            if (other.ArtifactTouchCountValue != defaults.ArtifactTouchCountValue)
            {
                this.ArtifactTouchCount = other.ArtifactTouchCountValue;
            }
            if (!string.Equals(other.PhaseKeyValue, defaults.PhaseKeyValue))
            {
                this.PhaseKey = other.PhaseKeyValue;
            }
            if (!string.Equals(other.QualityValue, defaults.QualityValue))
            {
                this.Quality = other.QualityValue;
            }
            if (other.AttributedWaitMsValue.IsSome)
            {
                this.AttributedWaitMs = other.AttributedWaitMsValue;
            }
            if (other.AttributedWaitWithinDurationMsValue.IsSome)
            {
                this.AttributedWaitWithinDurationMs = other.AttributedWaitWithinDurationMsValue;
            }
            if (other.AttributedProcessIdValue.IsSome)
            {
                this.AttributedProcessId = other.AttributedProcessIdValue;
            }
            if (other.AttributedCreationTimeFileTimeValue.IsSome)
            {
                this.AttributedCreationTimeFileTime = other.AttributedCreationTimeFileTimeValue;
            }
            // Unknown fields are combined rather than replaced. UnknownFieldSet.MergeFrom accepts
            // either side being null and returns the set to keep.
            this._UnknownFields = UnknownFieldSet.MergeFrom(this.UnknownFieldsValue, other.UnknownFieldsValue);
        }

        /// <summary>
        /// Reads tags until ReadTag returns 0 at the end of the input or of the current
        /// length-limited message, and dispatches on the full tag value. A known field sent with an
        /// unexpected wire type therefore falls to default and is kept as unknown rather than
        /// misread. Repeated occurrences overwrite, so the last value wins, and fields absent from
        /// the input keep their current values, which makes this a merge, not a reset.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode]
        internal void InternalMergeFrom(ref ParseContext input)
        {
            uint tag;
            while ((tag = input.ReadTag()) != 0)
            {
                switch (tag)
                {
                    // Tags 10 to 112 match the one-byte tags written in InternalWriteTo.
                    case 10:
                        this.Id = input.ReadString();
                        break;
                    case 18:
                        this.OperationId = input.ReadString();
                        break;
                    case 24:
                        this.RecordRevision = input.ReadUInt32();
                        break;
                    case 34:
                        this.OccurredAt = input.ReadString();
                        break;
                    case 42:
                        this.AnchorType = input.ReadString();
                        break;
                    case 50:
                        this.AttributedKind = input.ReadString();
                        break;
                    case 58:
                        this.AttributedName = input.ReadString();
                        break;
                    case 66:
                        this.AttributedPublisher = input.ReadString();
                        break;
                    case 74:
                        this.EvidenceClass = input.ReadString();
                        break;
                    case 81:
                        this.CpuMs = input.ReadDouble();
                        break;
                    case 88:
                        this.IoBytes = input.ReadUInt64();
                        break;
                    case 96:
                        this.NetEventCount = input.ReadUInt32();
                        break;
                    case 104:
                        this.SpawnCount = input.ReadUInt32();
                        break;
                    case 112:
                        this.ArtifactTouchCount = input.ReadUInt32();
                        break;
                    case 121:
                        // Reading any value, even 0.0, produces ValueSome, so presence survives a
                        // round trip.
                        this.AttributedWaitMs = FSharpValueOption<double>.NewValueSome(input.ReadDouble());
                        break;
                    // 130 is the whole decoded two-byte tag for field 16, not its first raw byte,
                    // because ReadTag returns the complete varint.
                    case 130:
                        this.PhaseKey = input.ReadString();
                        break;
                    case 138:
                        this.Quality = input.ReadString();
                        break;
                    case 145:
                        this.AttributedWaitWithinDurationMs = FSharpValueOption<double>.NewValueSome(input.ReadDouble());
                        break;
                    case 152:
                        this.AttributedProcessId = FSharpValueOption<int>.NewValueSome(input.ReadInt32());
                        break;
                    case 162:
                        this.AttributedCreationTimeFileTime = FSharpValueOption<string>.NewValueSome(input.ReadString());
                        break;
                    default:
                        // Tags not listed are stored in the unknown-field set, created on first
                        // use, so InternalWriteTo writes them back out.
                        this._UnknownFields = UnknownFieldSet.MergeFieldFrom(this.UnknownFieldsValue, ref input);
                        break;
                }
            }
        }

        /// <summary>
        /// True only for ValueSome. The plain fields have no Has property, because for them
        /// presence means differing from the defaults.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode]
        public bool HasAttributedWaitMs
        {
            get { return this.AttributedWaitMsValue.IsSome; }
        }

        /// <summary>
        /// Resets to the optional value held by the shared defaults instance rather than to a
        /// literal, so the cleared state is whatever that instance holds.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode]
        public void ClearAttributedWaitMs()
        {
            this.AttributedWaitMs = DefaultFactories.OperationAttributionMessage.Value.AttributedWaitMsValue;
        }

        /// <summary>
        /// Same presence rule as HasAttributedWaitMs, applied to wire field 18.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode]
        public bool HasAttributedWaitWithinDurationMs
        {
            get { return this.AttributedWaitWithinDurationMsValue.IsSome; }
        }

        /// <summary>
        /// Takes its reset value from the defaults instance, like ClearAttributedWaitMs.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode]
        public void ClearAttributedWaitWithinDurationMs()
        {
            this.AttributedWaitWithinDurationMs = DefaultFactories.OperationAttributionMessage.Value.AttributedWaitWithinDurationMsValue;
        }

        /// <summary>
        /// Presence of the optional process id, which is written only while this is true.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode]
        public bool HasAttributedProcessId
        {
            get { return this.AttributedProcessIdValue.IsSome; }
        }

        /// <summary>
        /// Resets from the defaults instance, so HasAttributedProcessId afterwards reflects that
        /// instance's value.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode]
        public void ClearAttributedProcessId()
        {
            this.AttributedProcessId = DefaultFactories.OperationAttributionMessage.Value.AttributedProcessIdValue;
        }

        /// <summary>
        /// Presence of the optional creation-time text, which is written only while this is true.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode]
        public bool HasAttributedCreationTimeFileTime
        {
            get { return this.AttributedCreationTimeFileTimeValue.IsSome; }
        }

        /// <summary>
        /// Resets from the defaults instance, like the other Clear methods.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode]
        public void ClearAttributedCreationTimeFileTime()
        {
            this.AttributedCreationTimeFileTime = DefaultFactories.OperationAttributionMessage.Value.AttributedCreationTimeFileTimeValue;
        }

        /// <summary>
        /// The explicit interface members below only forward, so the protobuf runtime reaches the
        /// internal methods through IBufferMessage, IMessage and IDeepCloneable.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode]
        void IBufferMessage.InternalMergeFrom(ref ParseContext ctx)
        {
            this.InternalMergeFrom(ref ctx);
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        void IBufferMessage.InternalWriteTo(ref WriteContext ctx)
        {
            this.InternalWriteTo(ref ctx);
        }

        /// <summary>
        /// Returns the same deep copy as the public Clone.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode]
        OperationAttribution IDeepCloneable<OperationAttribution>.Clone()
        {
            return this.Clone();
        }

        /// <summary>
        /// Merges with the same presence rule as the internal MergeFrom.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode]
        void IMessage<OperationAttribution>.MergeFrom(OperationAttribution other)
        {
            this.MergeFrom(other);
        }

        /// <summary>
        /// Reports the same size that InternalWriteTo will produce.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode]
        int IMessage.CalculateSize()
        {
            return this.CalculateSize();
        }

        /// <summary>
        /// ReadRawMessage takes the buffer-based parse path into InternalMergeFrom through
        /// IBufferMessage. The input is merged into this instance, which is not cleared first.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode]
        void IMessage.MergeFrom(CodedInputStream input)
        {
            input.ReadRawMessage(this);
        }

        /// <summary>
        /// WriteRawMessage writes through IBufferMessage.InternalWriteTo without adding a length
        /// prefix.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode]
        void IMessage.WriteTo(CodedOutputStream output)
        {
            output.WriteRawMessage(this);
        }

        /// <summary>
        /// Returns entry 70 of the message types of the descriptor held behind a nested lazy value
        /// in DefaultFactories. The index has to stay in step with that descriptor's message order.
        /// </summary>
        global::Google.Protobuf.Reflection.MessageDescriptor IMessage.Descriptor
        {
            get { return DefaultFactories.DescriptorHolder.Value.Value.MessageTypes[70]; }
        }

        /// <summary>
        /// IEquatable path, where null gives false. Unlike the comparer overload, it checks only
        /// unknown fields (with F# equivalence-relation equality), Id and OperationId here before
        /// handing off to DefaultFactories.OperationAttributionEqual.
        /// </summary>
        public bool Equals(OperationAttribution obj)
        {
            if (obj == null)
            {
                return false;
            }
            return LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(this.UnknownFieldsValue, obj.UnknownFieldsValue)
                && string.Equals(this.IdValue, obj.IdValue)
                && string.Equals(this.OperationIdValue, obj.OperationIdValue)
                && DefaultFactories.OperationAttributionEqual(this, obj, null);
        }

        /// <summary>
        /// The object override routes through the typed Equals, so collections that call
        /// object.Equals get the same result as IEquatable callers. Objects of any other type give
        /// false.
        /// </summary>
        public sealed override bool Equals(object obj)
        {
            var other = obj as OperationAttribution;
            return other != null && this.Equals(other);
        }
    }
}
