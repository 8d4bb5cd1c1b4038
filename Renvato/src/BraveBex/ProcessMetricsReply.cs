/*
 * Defines a protobuf message, shaped as an F# record, that carries process metrics, event logs, an
 * optional quality block, process instances, and operation records with their attributions. It
 * also holds two stream cursors, each with epoch text, a next sequence, and reset and gap flags,
 * plus two device-level scalars. InternalWriteTo and CalculateSize walk the fields in the same
 * order and skip each scalar equal to the value in the instance held by
 * DefaultFactories.ProcessMetricsReply, so the two must always change together. InternalMergeFrom
 * parses wire tags into the same fields, MergeFrom combines two instances, and Clone rebuilds a
 * deep copy through the full constructor.
 */
namespace BraveBex
{
    /// <summary>
    /// Implements both F# structural equality and the Google.Protobuf message interfaces; the
    /// explicit interface members near the end route the library's entry points (parse, write,
    /// size, merge, clone, descriptor) to the internal methods of this class.
    /// </summary>
    [global::System.Serializable]
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.RecordType)]
    public sealed class ProcessMetricsReply : global::System.IEquatable<ProcessMetricsReply>, global::System.Collections.IStructuralEquatable, global::Google.Protobuf.IMessage, global::Google.Protobuf.IMessage<ProcessMetricsReply>, global::Google.Protobuf.IBufferMessage
    {
        /// <summary>
        /// Holds wire fields whose tags match no case in InternalMergeFrom. It may be null:
        /// InternalWriteTo and CalculateSize skip it in that case, and the merge paths reassign it
        /// from the set returned by the UnknownFieldSet helpers.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public global::Google.Protobuf.UnknownFieldSet UnknownFields;
        /// <summary>
        /// Backing list for protobuf field 1, written under tag 10. It must not be null, because
        /// writing, sizing, merging and cloning all dereference it without a check; the Processes
        /// property has no setter, so callers change the contents rather than the reference.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        internal global::Google.Protobuf.Collections.RepeatedField<global::BraveBex.ProcessMetrics> ProcessItems;
        /// <summary>
        /// Backing list for field 2, tag 18; the same non-null rule as the other repeated fields
        /// applies.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        internal global::Google.Protobuf.Collections.RepeatedField<global::BraveBex.EventLogs> EventItems;
        /// <summary>
        /// Field 3 as an F# value option, where Tag 0 is ValueNone and Tag 1 is ValueSome; only a
        /// present value is written, under tag 26 as a nested message.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public global::Microsoft.FSharp.Core.FSharpValueOption<global::BraveBex.ProcessMetricsQuality> QualityValue;
        /// <summary>
        /// Backing list for field 4, tag 34; it is serialized with the ProcessInstanceCodec held by
        /// DefaultFactories.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        internal global::Google.Protobuf.Collections.RepeatedField<global::BraveBex.ProcessInstance> ProcessInstanceItems;
        /// <summary>
        /// Field 5, written under tag 42 as a length-delimited string only when it differs from the
        /// default instance's value, so a value equal to that default never appears on the wire.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public string ProcessInstanceEpochText;
        /// <summary>
        /// Field 6, written as a varint under tag 48; varint size grows with magnitude, from 1 byte
        /// for values below 128 up to 10 bytes for the largest ulong.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public ulong ProcessInstanceSequenceValue;
        /// <summary>
        /// Field 7, tag 56; written as a one-byte varint only when it differs from the default
        /// instance's flag.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public bool ProcessInstanceResetFlag;
        /// <summary>
        /// Field 8, tag 64; handled like the reset flag above, with its own field number.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public bool ProcessInstanceGapFlag;
        /// <summary>
        /// Backing list for field 9, tag 74, serialized with OperationRecordCodec; it must be
        /// non-null for the same reasons as the other lists.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        internal global::Google.Protobuf.Collections.RepeatedField<global::BraveBex.OperationRecord> OperationRecordItems;
        /// <summary>
        /// Backing list for field 10, tag 82, serialized with OperationAttributionCodec.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        internal global::Google.Protobuf.Collections.RepeatedField<global::BraveBex.OperationAttribution> OperationAttributionItems;
        /// <summary>
        /// Field 11, tag 90; the operation stream's epoch text, with the same default-skipping rule
        /// as field 5.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public string OperationEpochText;
        /// <summary>
        /// Field 12, a varint under tag 96, with the same default-skipping rule as field 6.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public ulong OperationSequenceValue;
        /// <summary>
        /// Field 13, tag 104, a bool compared against the default instance before writing.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public bool OperationResetFlag;
        /// <summary>
        /// Field 14, tag 112, a bool compared against the default instance before writing.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public bool OperationGapFlag;
        /// <summary>
        /// Field 15, written as a fixed four-byte float under tag 125 rather than as a varint.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public float DeviceInputDelay;
        /// <summary>
        /// Field 16, the only field whose tag needs two bytes on the wire, which is why its size
        /// term starts at 2 rather than 1.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public uint ProcessorCountValue;

        /// <summary>
        /// Stores every argument as given, with no copying and no null checks. Clone relies on this
        /// by passing freshly cloned lists. Any other caller that passes a list also held elsewhere
        /// shares later additions to that list with this instance.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.DynamicDependency(global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(global::BraveBex.ProcessMetricsReply))]
        public ProcessMetricsReply(global::Google.Protobuf.UnknownFieldSet _UnknownFields, global::Google.Protobuf.Collections.RepeatedField<global::BraveBex.ProcessMetrics> processes, global::Google.Protobuf.Collections.RepeatedField<global::BraveBex.EventLogs> events, global::Microsoft.FSharp.Core.FSharpValueOption<global::BraveBex.ProcessMetricsQuality> quality, global::Google.Protobuf.Collections.RepeatedField<global::BraveBex.ProcessInstance> processInstances, string processInstanceStreamEpoch, ulong processInstanceNextSequence, bool processInstanceCursorReset, bool processInstanceGap, global::Google.Protobuf.Collections.RepeatedField<global::BraveBex.OperationRecord> operationRecords, global::Google.Protobuf.Collections.RepeatedField<global::BraveBex.OperationAttribution> operationAttributions, string operationStreamEpoch, ulong operationNextSequence, bool operationCursorReset, bool operationGap, float deviceUserInputDelayMs, uint processorCount) 
        {
            this.UnknownFields = _UnknownFields;
            this.ProcessItems = processes;
            this.EventItems = events;
            this.QualityValue = quality;
            this.ProcessInstanceItems = processInstances;
            this.ProcessInstanceEpochText = processInstanceStreamEpoch;
            this.ProcessInstanceSequenceValue = processInstanceNextSequence;
            this.ProcessInstanceResetFlag = processInstanceCursorReset;
            this.ProcessInstanceGapFlag = processInstanceGap;
            this.OperationRecordItems = operationRecords;
            this.OperationAttributionItems = operationAttributions;
            this.OperationEpochText = operationStreamEpoch;
            this.OperationSequenceValue = operationNextSequence;
            this.OperationResetFlag = operationCursorReset;
            this.OperationGapFlag = operationGap;
            this.DeviceInputDelay = deviceUserInputDelayMs;
            this.ProcessorCountValue = processorCount;
        }

        /// <summary>
        /// Record field index 0 is the unknown-field set, so record index n for n from 1 to 16
        /// matches protobuf field number n in this class; keep the two numberings in step when
        /// adding fields.
        /// </summary>
        [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 0)]
        public global::Google.Protobuf.UnknownFieldSet _UnknownFields
        {
            [global::System.Diagnostics.DebuggerNonUserCode]
            get
            {
                return this.UnknownFields;
            }
            [global::System.Diagnostics.DebuggerNonUserCode]
            set
            {
                this.UnknownFields = value;
            }
        }
        /// <summary>
        /// Getter-only, like every repeated-field property here: the list reference is fixed at
        /// construction, and parsing and merging add entries to it in place.
        /// </summary>
        [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 1)]
        public global::Google.Protobuf.Collections.RepeatedField<global::BraveBex.ProcessMetrics> Processes
        {
            [global::System.Diagnostics.DebuggerNonUserCode]
            get
            {
                return this.ProcessItems;
            }
        }
        [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 2)]
        public global::Google.Protobuf.Collections.RepeatedField<global::BraveBex.EventLogs> Events
        {
            [global::System.Diagnostics.DebuggerNonUserCode]
            get
            {
                return this.EventItems;
            }
        }
        /// <summary>
        /// Setting ValueNone drops field 3 from the output, because InternalWriteTo writes the
        /// quality block only for ValueSome.
        /// </summary>
        [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 3)]
        public global::Microsoft.FSharp.Core.FSharpValueOption<global::BraveBex.ProcessMetricsQuality> Quality
        {
            [global::System.Diagnostics.DebuggerNonUserCode]
            get
            {
                return this.QualityValue;
            }
            [global::System.Diagnostics.DebuggerNonUserCode]
            set
            {
                this.QualityValue = value;
            }
        }
        [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 4)]
        public global::Google.Protobuf.Collections.RepeatedField<global::BraveBex.ProcessInstance> ProcessInstances
        {
            [global::System.Diagnostics.DebuggerNonUserCode]
            get
            {
                return this.ProcessInstanceItems;
            }
        }
        /// <summary>
        /// Setter used by InternalMergeFrom and MergeFrom, so a parsed or merged epoch replaces the
        /// current text rather than being appended to it.
        /// </summary>
        [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 5)]
        public string ProcessInstanceStreamEpoch
        {
            [global::System.Diagnostics.DebuggerNonUserCode]
            get
            {
                return this.ProcessInstanceEpochText;
            }
            [global::System.Diagnostics.DebuggerNonUserCode]
            set
            {
                this.ProcessInstanceEpochText = value;
            }
        }
        /// <summary>
        /// On the wire, a value equal to the default instance's sequence is omitted. A reader that
        /// sees no tag 48 keeps whatever value its target already held.
        /// </summary>
        [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 6)]
        public ulong ProcessInstanceNextSequence
        {
            [global::System.Diagnostics.DebuggerNonUserCode]
            get
            {
                return this.ProcessInstanceSequenceValue;
            }
            [global::System.Diagnostics.DebuggerNonUserCode]
            set
            {
                this.ProcessInstanceSequenceValue = value;
            }
        }
        /// <summary>
        /// As with the other flags, this is written only when it differs from the default
        /// instance's flag, so a parsed reply leaves the target's value unchanged when the tag is
        /// absent.
        /// </summary>
        [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 7)]
        public bool ProcessInstanceCursorReset
        {
            [global::System.Diagnostics.DebuggerNonUserCode]
            get
            {
                return this.ProcessInstanceResetFlag;
            }
            [global::System.Diagnostics.DebuggerNonUserCode]
            set
            {
                this.ProcessInstanceResetFlag = value;
            }
        }
        [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 8)]
        public bool ProcessInstanceGap
        {
            [global::System.Diagnostics.DebuggerNonUserCode]
            get
            {
                return this.ProcessInstanceGapFlag;
            }
            [global::System.Diagnostics.DebuggerNonUserCode]
            set
            {
                this.ProcessInstanceGapFlag = value;
            }
        }
        [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 9)]
        public global::Google.Protobuf.Collections.RepeatedField<global::BraveBex.OperationRecord> OperationRecords
        {
            [global::System.Diagnostics.DebuggerNonUserCode]
            get
            {
                return this.OperationRecordItems;
            }
        }
        [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 10)]
        public global::Google.Protobuf.Collections.RepeatedField<global::BraveBex.OperationAttribution> OperationAttributions
        {
            [global::System.Diagnostics.DebuggerNonUserCode]
            get
            {
                return this.OperationAttributionItems;
            }
        }
        /// <summary>
        /// Mirrors ProcessInstanceStreamEpoch for the operation stream: same setter path, same
        /// default-skipping on write.
        /// </summary>
        [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 11)]
        public string OperationStreamEpoch
        {
            [global::System.Diagnostics.DebuggerNonUserCode]
            get
            {
                return this.OperationEpochText;
            }
            [global::System.Diagnostics.DebuggerNonUserCode]
            set
            {
                this.OperationEpochText = value;
            }
        }
        /// <summary>
        /// Mirrors ProcessInstanceNextSequence for the operation stream under tag 96.
        /// </summary>
        [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 12)]
        public ulong OperationNextSequence
        {
            [global::System.Diagnostics.DebuggerNonUserCode]
            get
            {
                return this.OperationSequenceValue;
            }
            [global::System.Diagnostics.DebuggerNonUserCode]
            set
            {
                this.OperationSequenceValue = value;
            }
        }
        [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 13)]
        public bool OperationCursorReset
        {
            [global::System.Diagnostics.DebuggerNonUserCode]
            get
            {
                return this.OperationResetFlag;
            }
            [global::System.Diagnostics.DebuggerNonUserCode]
            set
            {
                this.OperationResetFlag = value;
            }
        }
        [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 14)]
        public bool OperationGap
        {
            [global::System.Diagnostics.DebuggerNonUserCode]
            get
            {
                return this.OperationGapFlag;
            }
            [global::System.Diagnostics.DebuggerNonUserCode]
            set
            {
                this.OperationGapFlag = value;
            }
        }
        /// <summary>
        /// Written whenever it compares unequal to the default instance's value. NaN compares
        /// unequal to every float, including itself, so a NaN is always written and always copied
        /// by MergeFrom.
        /// </summary>
        [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 15)]
        public float DeviceUserInputDelayMs
        {
            [global::System.Diagnostics.DebuggerNonUserCode]
            get
            {
                return this.DeviceInputDelay;
            }
            [global::System.Diagnostics.DebuggerNonUserCode]
            set
            {
                this.DeviceInputDelay = value;
            }
        }
        /// <summary>
        /// Parsed from the two-byte tag 128 0x01 and written after every other known field, just
        /// before the unknown fields.
        /// </summary>
        [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 16)]
        public uint ProcessorCount
        {
            [global::System.Diagnostics.DebuggerNonUserCode]
            get
            {
                return this.ProcessorCountValue;
            }
            [global::System.Diagnostics.DebuggerNonUserCode]
            set
            {
                this.ProcessorCountValue = value;
            }
        }

        /// <summary>
        /// Formats the whole record with an F# printf format whose pattern string is returned by
        /// ResourceDecoder.LookupString. The output therefore follows that pattern, not protobuf
        /// JSON formatting.
        /// </summary>
        public override string ToString()
        {
            return global::Microsoft.FSharp.Core.ExtraTopLevelOperators.PrintFormatToString<global::Microsoft.FSharp.Core.FSharpFunc<ProcessMetricsReply, string>>(new global::Microsoft.FSharp.Core.PrintfFormat<global::Microsoft.FSharp.Core.FSharpFunc<global::BraveBex.ProcessMetricsReply, string>, global::Microsoft.FSharp.Core.Unit, string, string, global::BraveBex.ProcessMetricsReply>(global::ResourceDecoder.LookupString(-1293266506))).Invoke(this);
        }

        /// <summary>
        /// Hashes with the caller's comparer by delegating to
        /// DefaultFactories.ProcessMetricsReplyHash; the final null argument is passed through
        /// unchanged.
        /// </summary>
        public int GetHashCode(global::System.Collections.IEqualityComparer comp)
        {
            return this == null ? 0 : global::Renvato.Protocol.DefaultFactories.ProcessMetricsReplyHash(comp, this, null);
        }
        /// <summary>
        /// Uses the F# generic equality comparer, so it gives the same result as calling the
        /// comparer overload with that comparer.
        /// </summary>
        public sealed override int GetHashCode() => this.GetHashCode(global::Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer);
        /// <summary>
        /// Comparer-aware equality: a null argument yields false, and otherwise the field
        /// comparison is done by DefaultFactories.ProcessMetricsReplyEquals with the given
        /// comparer.
        /// </summary>
        public bool Equals(global::BraveBex.ProcessMetricsReply obj, global::System.Collections.IEqualityComparer comp)
        {
            return this == null ? obj == null : obj != null && global::Renvato.Protocol.DefaultFactories.ProcessMetricsReplyEquals(this, obj, comp, null);
        }
        /// <summary>
        /// Returns false when obj is null or is not a ProcessMetricsReply, before any field is
        /// compared.
        /// </summary>
        public bool Equals(object obj, global::System.Collections.IEqualityComparer comp)
        {
            global::BraveBex.ProcessMetricsReply _this = this;
            global::BraveBex.ProcessMetricsReply that = obj as global::BraveBex.ProcessMetricsReply;
            return that != null && _this.Equals(that, comp);
        }

        /// <summary>
        /// Produces a deep copy. The unknown-field set and each repeated field are cloned, the
        /// quality block is cloned only when present, and strings and scalars are copied directly,
        /// strings being immutable. The copy and this instance can then be changed independently.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode]
        public global::BraveBex.ProcessMetricsReply Clone()
        {
            global::Google.Protobuf.UnknownFieldSet _UnknownFields = global::Google.Protobuf.UnknownFieldSet.Clone(this.UnknownFields);
            global::Google.Protobuf.Collections.RepeatedField<global::BraveBex.ProcessMetrics> processes = this.ProcessItems.Clone();
            global::Google.Protobuf.Collections.RepeatedField<global::BraveBex.EventLogs> events = this.EventItems.Clone();
            global::Microsoft.FSharp.Core.FSharpValueOption<global::BraveBex.ProcessMetricsQuality> currentQuality = this.QualityValue;
            global::Microsoft.FSharp.Core.FSharpValueOption<global::BraveBex.ProcessMetricsQuality> quality;
            // Tag 1 means ValueSome; cloning through IDeepCloneable keeps the copy's quality block
            // separate, so merging into one does not change the other.
            if (currentQuality.Tag == 1)
            {
                global::BraveBex.ProcessMetricsQuality qualityItem = currentQuality.Item;
                quality = global::Microsoft.FSharp.Core.FSharpValueOption<global::BraveBex.ProcessMetricsQuality>.NewValueSome(((global::Google.Protobuf.IDeepCloneable<global::BraveBex.ProcessMetricsQuality>)qualityItem).Clone());
            }
            else
            {
                // An absent quality block stays absent in the copy rather than being replaced by
                // an empty message.
                quality = global::Microsoft.FSharp.Core.FSharpValueOption<global::BraveBex.ProcessMetricsQuality>.ValueNone;
            }
            global::Google.Protobuf.Collections.RepeatedField<global::BraveBex.ProcessInstance> processInstances = this.ProcessInstanceItems.Clone();
            string processInstanceStreamEpoch = this.ProcessInstanceEpochText;
            ulong processInstanceNextSequence = this.ProcessInstanceSequenceValue;
            bool processInstanceCursorReset = this.ProcessInstanceResetFlag;
            bool processInstanceGap = this.ProcessInstanceGapFlag;
            global::Google.Protobuf.Collections.RepeatedField<global::BraveBex.OperationRecord> operationRecords = this.OperationRecordItems.Clone();
            global::Google.Protobuf.Collections.RepeatedField<global::BraveBex.OperationAttribution> operationAttributions = this.OperationAttributionItems.Clone();
            string operationStreamEpoch = this.OperationEpochText;
            ulong operationNextSequence = this.OperationSequenceValue;
            bool operationCursorReset = this.OperationResetFlag;
            bool operationGap = this.OperationGapFlag;
            float deviceUserInputDelayMs = this.DeviceInputDelay;
            uint processorCount = this.ProcessorCountValue;
            return new global::BraveBex.ProcessMetricsReply(_UnknownFields, processes, events, quality, processInstances, processInstanceStreamEpoch, processInstanceNextSequence, processInstanceCursorReset, processInstanceGap, operationRecords, operationAttributions, operationStreamEpoch, operationNextSequence, operationCursorReset, operationGap, deviceUserInputDelayMs, processorCount);
        }
        /// <summary>
        /// Writes known fields in field-number order 1 through 16, then any unknown fields. Each
        /// raw tag is the field number shifted left by three, ORed with the wire type; for example
        /// 26 is 3&lt;&lt;3|2, a length-delimited message. Repeated fields write one tagged entry
        /// per element through their codec, and an empty list writes nothing.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode]
        internal void InternalWriteTo(ref global::Google.Protobuf.WriteContext output)
        {
            this.ProcessItems.WriteTo(ref output, global::Renvato.Protocol.DefaultFactories.ProcessMetricsCodec.Value);
            this.EventItems.WriteTo(ref output, global::Renvato.Protocol.DefaultFactories.EventLogsCodec2.Value);
            global::Microsoft.FSharp.Core.FSharpValueOption<global::BraveBex.ProcessMetricsQuality> currentQuality = this.QualityValue;
            global::Microsoft.FSharp.Core.FSharpValueOption<global::BraveBex.ProcessMetricsQuality> quality = global::Microsoft.FSharp.Core.FSharpValueOption<global::BraveBex.ProcessMetricsQuality>.ValueNone;
            // Compares against ValueNone with the F# generic comparer, so only a ValueSome quality
            // block is written, under tag 26 with a length prefix.
            if (!currentQuality.Equals(quality, global::Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer))
            {
                output.WriteRawTag(26);
                output.WriteMessage(QualityValue.Value);
            }
            this.ProcessInstanceItems.WriteTo(ref output, global::Renvato.Protocol.DefaultFactories.ProcessInstanceCodec.Value);
            // Scalars are skipped when they equal the value in the instance held by
            // DefaultFactories.ProcessMetricsReply, so a field at that value costs no bytes;
            // CalculateSize applies the same tests.
            if (!string.Equals(this.ProcessInstanceEpochText, global::Renvato.Protocol.DefaultFactories.ProcessMetricsReply.Value.ProcessInstanceEpochText))
            {
                output.WriteRawTag(42);
                output.WriteString(this.ProcessInstanceEpochText);
            }
            if (this.ProcessInstanceSequenceValue != global::Renvato.Protocol.DefaultFactories.ProcessMetricsReply.Value.ProcessInstanceSequenceValue)
            {
                output.WriteRawTag(48);
                output.WriteUInt64(this.ProcessInstanceSequenceValue);
            }
            if (this.ProcessInstanceResetFlag != global::Renvato.Protocol.DefaultFactories.ProcessMetricsReply.Value.ProcessInstanceResetFlag)
            {
                output.WriteRawTag(56);
                output.WriteBool(this.ProcessInstanceResetFlag);
            }
            if (this.ProcessInstanceGapFlag != global::Renvato.Protocol.DefaultFactories.ProcessMetricsReply.Value.ProcessInstanceGapFlag)
            {
                output.WriteRawTag(64);
                output.WriteBool(this.ProcessInstanceGapFlag);
            }
            this.OperationRecordItems.WriteTo(ref output, global::Renvato.Protocol.DefaultFactories.OperationRecordCodec.Value);
            this.OperationAttributionItems.WriteTo(ref output, global::Renvato.Protocol.DefaultFactories.OperationAttributionCodec.Value);
            // The operation stream cursor repeats the process-instance pattern with tags 90, 96,
            // 104 and 112 for fields 11 to 14.
            if (!string.Equals(this.OperationEpochText, global::Renvato.Protocol.DefaultFactories.ProcessMetricsReply.Value.OperationEpochText))
            {
                output.WriteRawTag(90);
                output.WriteString(this.OperationEpochText);
            }
            if (this.OperationSequenceValue != global::Renvato.Protocol.DefaultFactories.ProcessMetricsReply.Value.OperationSequenceValue)
            {
                output.WriteRawTag(96);
                output.WriteUInt64(this.OperationSequenceValue);
            }
            if (this.OperationResetFlag != global::Renvato.Protocol.DefaultFactories.ProcessMetricsReply.Value.OperationResetFlag)
            {
                output.WriteRawTag(104);
                output.WriteBool(this.OperationResetFlag);
            }
            if (this.OperationGapFlag != global::Renvato.Protocol.DefaultFactories.ProcessMetricsReply.Value.OperationGapFlag)
            {
                output.WriteRawTag(112);
                output.WriteBool(this.OperationGapFlag);
            }
            // 125 is 15<<3|5: field 15 with wire type 5, the fixed 32-bit encoding that WriteFloat
            // produces.
            if (this.DeviceInputDelay != global::Renvato.Protocol.DefaultFactories.ProcessMetricsReply.Value.DeviceInputDelay)
            {
                output.WriteRawTag(125);
                output.WriteFloat(this.DeviceInputDelay);
            }
            if (this.ProcessorCountValue != global::Renvato.Protocol.DefaultFactories.ProcessMetricsReply.Value.ProcessorCountValue)
            {
                // Field 16 shifted left by three is 128, which as a varint needs two bytes, 0x80
                // then 0x01, so both are passed to WriteRawTag.
                output.WriteRawTag(128, 1);
                output.WriteUInt32(this.ProcessorCountValue);
            }
            global::Google.Protobuf.UnknownFieldSet _UnknownFields = this.UnknownFields;
            // The flag is 1 for a null set and 0 otherwise, so only a non-null unknown-field set
            // is appended after the known fields.
            int unknownFieldFlag;
            if (_UnknownFields == null)
            {
                unknownFieldFlag = 1;
            }
            else
                unknownFieldFlag = 0;
            if (unknownFieldFlag == 0)
            {
                this.UnknownFields.WriteTo(ref output);
            }
        }

        /// <summary>
        /// Returns the exact byte count that InternalWriteTo produces. It must skip and include the
        /// same fields under the same conditions, because the library sizes output buffers and
        /// nested length prefixes from this value.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode]
        internal int CalculateSize()
        {
            int __size = 0;
            // Repeated fields size themselves through the same codecs used for writing, including
            // a tag for each element.
            __size += this.ProcessItems.CalculateSize(global::Renvato.Protocol.DefaultFactories.ProcessMetricsCodec.Value);
            __size += this.EventItems.CalculateSize(global::Renvato.Protocol.DefaultFactories.EventLogsCodec2.Value);
            global::Microsoft.FSharp.Core.FSharpValueOption<global::BraveBex.ProcessMetricsQuality> currentQuality = this.QualityValue;
            global::Microsoft.FSharp.Core.FSharpValueOption<global::BraveBex.ProcessMetricsQuality> quality = global::Microsoft.FSharp.Core.FSharpValueOption<global::BraveBex.ProcessMetricsQuality>.ValueNone;
            if (!currentQuality.Equals(quality, Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer))
            {
                // One byte for tag 26 plus ComputeMessageSize, which already counts the length
                // prefix along with the nested message bytes.
                __size += 1 + global::Google.Protobuf.CodedOutputStream.ComputeMessageSize(QualityValue.Value);
            }
            __size += this.ProcessInstanceItems.CalculateSize(global::Renvato.Protocol.DefaultFactories.ProcessInstanceCodec.Value);
            if (!string.Equals(this.ProcessInstanceEpochText, global::Renvato.Protocol.DefaultFactories.ProcessMetricsReply.Value.ProcessInstanceEpochText))
            {
                // One tag byte plus the string's length prefix and UTF-8 bytes, as counted by
                // ComputeStringSize.
                __size += 1 + global::Google.Protobuf.CodedOutputStream.ComputeStringSize(this.ProcessInstanceEpochText);
            }
            if (this.ProcessInstanceSequenceValue != global::Renvato.Protocol.DefaultFactories.ProcessMetricsReply.Value.ProcessInstanceSequenceValue)
            {
                // One tag byte plus the varint length; for example, a sequence of 300 needs two
                // varint bytes, so this adds 1 + 2 = 3.
                __size += 1 + global::Google.Protobuf.CodedOutputStream.ComputeUInt64Size(this.ProcessInstanceSequenceValue);
            }
            if (this.ProcessInstanceResetFlag != global::Renvato.Protocol.DefaultFactories.ProcessMetricsReply.Value.ProcessInstanceResetFlag)
            {
                // One tag byte plus one byte for the bool varint.
                __size += 1 + 1;
            }
            if (this.ProcessInstanceGapFlag != global::Renvato.Protocol.DefaultFactories.ProcessMetricsReply.Value.ProcessInstanceGapFlag)
            {
                __size += 1 + 1;
            }
            __size += this.OperationRecordItems.CalculateSize(global::Renvato.Protocol.DefaultFactories.OperationRecordCodec.Value);
            __size += this.OperationAttributionItems.CalculateSize(global::Renvato.Protocol.DefaultFactories.OperationAttributionCodec.Value);
            if (!string.Equals(this.OperationEpochText, global::Renvato.Protocol.DefaultFactories.ProcessMetricsReply.Value.OperationEpochText))
            {
                __size += 1 + global::Google.Protobuf.CodedOutputStream.ComputeStringSize(this.OperationEpochText);
            }
            if (this.OperationSequenceValue != global::Renvato.Protocol.DefaultFactories.ProcessMetricsReply.Value.OperationSequenceValue)
            {
                __size += 1 + global::Google.Protobuf.CodedOutputStream.ComputeUInt64Size(this.OperationSequenceValue);
            }
            if (this.OperationResetFlag != global::Renvato.Protocol.DefaultFactories.ProcessMetricsReply.Value.OperationResetFlag)
            {
                __size += 1 + 1;
            }
            if (this.OperationGapFlag != global::Renvato.Protocol.DefaultFactories.ProcessMetricsReply.Value.OperationGapFlag)
            {
                __size += 1 + 1;
            }
            if (this.DeviceInputDelay != global::Renvato.Protocol.DefaultFactories.ProcessMetricsReply.Value.DeviceInputDelay)
            {
                // One tag byte plus the fixed four bytes of a float, whatever its value.
                __size += 1 + 4;
            }
            if (this.ProcessorCountValue != global::Renvato.Protocol.DefaultFactories.ProcessMetricsReply.Value.ProcessorCountValue)
            {
                // Two tag bytes plus the varint; for example, a count of 8 adds 2 + 1 = 3, and a
                // count of 200 adds 2 + 2 = 4.
                __size += 2 + global::Google.Protobuf.CodedOutputStream.ComputeUInt32Size(this.ProcessorCountValue);
            }
            global::Google.Protobuf.UnknownFieldSet _UnknownFields = this.UnknownFields;
            int unknownFieldFlag;
            if (_UnknownFields == null)
            {
                unknownFieldFlag = 1;
            }
            else
                unknownFieldFlag = 0;
            if (unknownFieldFlag == 0)
            {
                // Added last, matching the position where InternalWriteTo appends the unknown
                // fields.
                __size += this.UnknownFields.CalculateSize();
            }
            return __size;
        }

        /// <summary>
        /// Combines other into this instance. It appends other's repeated entries, merges the
        /// quality block field by field, and copies each scalar only where other's value differs
        /// from the default instance's value. A default-valued scalar in other never overwrites a
        /// value already here. other is dereferenced without a check.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode]
        internal void MergeFrom(global::BraveBex.ProcessMetricsReply other)
        {
            // RepeatedField.Add with a collection appends every entry of other's list after the
            // existing ones; duplicates are kept.
            this.ProcessItems.Add(other.ProcessItems);
            this.EventItems.Add(other.EventItems);
            // Runs only when other has a quality block; an absent block in other leaves this one
            // untouched.
            if (!other.QualityValue.Equals(Microsoft.FSharp.Core.FSharpValueOption<ProcessMetricsQuality>.ValueNone, Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer))
            {
                int qualityTag = this.QualityValue.Tag;
                // When this instance has no quality block, an empty one is created first so the
                // merge has a target. The constructor arguments give it the initial values shown,
                // including MetricsManagerState.Stopped and an empty string list.
                if (qualityTag == 0)
                {
                    Quality = global::Microsoft.FSharp.Core.FSharpValueOption<global::BraveBex.ProcessMetricsQuality>.NewValueSome(new global::BraveBex.ProcessMetricsQuality(null, global::BraveBex.MetricsManagerState.Stopped, false, 0, new global::Google.Protobuf.Collections.RepeatedField<string>(), false, false, false, false));
                }
                ((global::Google.Protobuf.IMessage<global::BraveBex.ProcessMetricsQuality>)this.QualityValue.Value).MergeFrom(other.QualityValue.Value);
            }
            this.ProcessInstanceItems.Add(other.ProcessInstanceItems);
            // For example, if this epoch is "a" and other's equals the default value, this keeps
            // "a"; if other's is "b", this becomes "b".
            if (!string.Equals(other.ProcessInstanceEpochText, global::Renvato.Protocol.DefaultFactories.ProcessMetricsReply.Value.ProcessInstanceEpochText))
            {
                this.ProcessInstanceStreamEpoch = other.ProcessInstanceEpochText;
            }
            if (other.ProcessInstanceSequenceValue != global::Renvato.Protocol.DefaultFactories.ProcessMetricsReply.Value.ProcessInstanceSequenceValue)
            {
                ProcessInstanceNextSequence = other.ProcessInstanceSequenceValue;
            }
            if (other.ProcessInstanceResetFlag != global::Renvato.Protocol.DefaultFactories.ProcessMetricsReply.Value.ProcessInstanceResetFlag)
            {
                ProcessInstanceCursorReset = other.ProcessInstanceResetFlag;
            }
            if (other.ProcessInstanceGapFlag != global::Renvato.Protocol.DefaultFactories.ProcessMetricsReply.Value.ProcessInstanceGapFlag)
            {
                ProcessInstanceGap = other.ProcessInstanceGapFlag;
            }
            this.OperationRecordItems.Add(other.OperationRecordItems);
            this.OperationAttributionItems.Add(other.OperationAttributionItems);
            if (!string.Equals(other.OperationEpochText, global::Renvato.Protocol.DefaultFactories.ProcessMetricsReply.Value.OperationEpochText))
            {
                this.OperationStreamEpoch = other.OperationEpochText;
            }
            if (other.OperationSequenceValue != global::Renvato.Protocol.DefaultFactories.ProcessMetricsReply.Value.OperationSequenceValue)
            {
                OperationNextSequence = other.OperationSequenceValue;
            }
            if (other.OperationResetFlag != global::Renvato.Protocol.DefaultFactories.ProcessMetricsReply.Value.OperationResetFlag)
            {
                OperationCursorReset = other.OperationResetFlag;
            }
            if (other.OperationGapFlag != global::Renvato.Protocol.DefaultFactories.ProcessMetricsReply.Value.OperationGapFlag)
            {
                OperationGap = other.OperationGapFlag;
            }
            if (other.DeviceInputDelay != global::Renvato.Protocol.DefaultFactories.ProcessMetricsReply.Value.DeviceInputDelay)
            {
                DeviceUserInputDelayMs = other.DeviceInputDelay;
            }
            if (other.ProcessorCountValue != global::Renvato.Protocol.DefaultFactories.ProcessMetricsReply.Value.ProcessorCountValue)
            {
                ProcessorCount = other.ProcessorCountValue;
            }
            // UnknownFieldSet.MergeFrom returns the combined set, which is stored back through the
            // _UnknownFields property; this covers either side being null.
            this._UnknownFields = global::Google.Protobuf.UnknownFieldSet.MergeFrom(this.UnknownFields, other.UnknownFields);
        }
        /// <summary>
        /// Reads tags until ReadTag returns 0 at the end of the input. Each recognised tag fills
        /// its field and the loop continues, while any other tag falls out of the switch into the
        /// unknown-field set. Reading into an instance that already holds data merges rather than
        /// replaces: lists grow and scalars take the last value read.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode]
        internal void InternalMergeFrom(ref global::Google.Protobuf.ParseContext input)
        {
            uint num;
            while ((num = input.ReadTag()) != 0)
            {
                // Subtracting 10 makes the first tag case 0, and each label is written as tag
                // minus 10. So case 26 - 10 handles tag 26, field 3, and case 128 - 10 handles
                // field 16.
                switch ((int)num - 10)
                {
                    case 0:
                        {
                            // AddEntriesFrom appends the element just read through the codec; each
                            // occurrence of tag 10 adds one entry.
                            this.ProcessItems.AddEntriesFrom(ref input, global::Renvato.Protocol.DefaultFactories.ProcessMetricsCodec.Value);
                            continue;
                        }
                    case 18 - 10:
                        {
                            this.EventItems.AddEntriesFrom(ref input, global::Renvato.Protocol.DefaultFactories.EventLogsCodec2.Value);
                            continue;
                        }
                    case 26 - 10:
                        {
                            // Creates an empty quality block on first sight. Later occurrences of
                            // tag 26 then merge into the same object instead of replacing it.
                            if (this.QualityValue.Tag == 0)
                            {
                                Quality = global::Microsoft.FSharp.Core.FSharpValueOption<global::BraveBex.ProcessMetricsQuality>.NewValueSome(new global::BraveBex.ProcessMetricsQuality(null, global::BraveBex.MetricsManagerState.Stopped, false, 0, new global::Google.Protobuf.Collections.RepeatedField<string>(), false, false, false, false));
                            }
                            input.ReadMessage(QualityValue.Value);
                            continue;
                        }
                    case 34 - 10:
                        {
                            this.ProcessInstanceItems.AddEntriesFrom(ref input, global::Renvato.Protocol.DefaultFactories.ProcessInstanceCodec.Value);
                            continue;
                        }
                    case 42 - 10:
                        {
                            // Each occurrence overwrites the previous value, so the last epoch
                            // string in the input wins.
                            ProcessInstanceStreamEpoch = input.ReadString();
                            continue;
                        }
                    case 48 - 10:
                        {
                            ProcessInstanceNextSequence = input.ReadUInt64();
                            continue;
                        }
                    case 56 - 10:
                        {
                            ProcessInstanceCursorReset = input.ReadBool();
                            continue;
                        }
                    case 64 - 10:
                        {
                            ProcessInstanceGap = input.ReadBool();
                            continue;
                        }
                    case 74 - 10:
                        {
                            this.OperationRecordItems.AddEntriesFrom(ref input, global::Renvato.Protocol.DefaultFactories.OperationRecordCodec.Value);
                            continue;
                        }
                    case 82 - 10:
                        {
                            this.OperationAttributionItems.AddEntriesFrom(ref input, global::Renvato.Protocol.DefaultFactories.OperationAttributionCodec.Value);
                            continue;
                        }
                    case 90 - 10:
                        {
                            OperationStreamEpoch = input.ReadString();
                            continue;
                        }
                    case 96 - 10:
                        {
                            OperationNextSequence = input.ReadUInt64();
                            continue;
                        }
                    case 104 - 10:
                        {
                            OperationCursorReset = input.ReadBool();
                            continue;
                        }
                    case 112 - 10:
                        {
                            OperationGap = input.ReadBool();
                            continue;
                        }
                    // Matches field 15 only with wire type 5; the same field number sent with
                    // another wire type falls through and is kept as an unknown field.
                    case 125 - 10:
                        {
                            DeviceUserInputDelayMs = input.ReadFloat();
                            continue;
                        }
                    // ReadTag returns the decoded varint, so the two tag bytes 0x80 0x01 arrive
                    // here as 128.
                    case 128 - 10:
                        {
                            ProcessorCount = input.ReadUInt32();
                            continue;
                        }
                }
                // MergeFieldFrom reads the unrecognised field's value and returns the possibly new
                // set, so the result must be assigned back.
                this._UnknownFields = global::Google.Protobuf.UnknownFieldSet.MergeFieldFrom(this.UnknownFields, ref input);
            }
        }

        /// <summary>
        /// Lets the library's span-based parser call InternalMergeFrom directly.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode]
        void global::Google.Protobuf.IBufferMessage.InternalMergeFrom(ref global::Google.Protobuf.ParseContext ctx) => this.InternalMergeFrom(ref ctx);
        /// <summary>
        /// Lets the library's span-based writer call InternalWriteTo directly.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode]
        void global::Google.Protobuf.IBufferMessage.InternalWriteTo(ref global::Google.Protobuf.WriteContext ctx) => this.InternalWriteTo(ref ctx);

        [global::System.Diagnostics.DebuggerNonUserCode]
        global::BraveBex.ProcessMetricsReply global::Google.Protobuf.IDeepCloneable<global::BraveBex.ProcessMetricsReply>.Clone() => this.Clone();
        [global::System.Diagnostics.DebuggerNonUserCode]
        void global::Google.Protobuf.IMessage<global::BraveBex.ProcessMetricsReply>.MergeFrom(global::BraveBex.ProcessMetricsReply other) => this.MergeFrom(other);
        [global::System.Diagnostics.DebuggerNonUserCode]
        int global::Google.Protobuf.IMessage.CalculateSize() => this.CalculateSize();
        /// <summary>
        /// ReadRawMessage routes back through the IBufferMessage member above to InternalMergeFrom,
        /// so stream and buffer parsing share one code path.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode]
        void global::Google.Protobuf.IMessage.MergeFrom(global::Google.Protobuf.CodedInputStream input) => input.ReadRawMessage(this);
        /// <summary>
        /// WriteRawMessage likewise reaches InternalWriteTo through IBufferMessage.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode]
        void global::Google.Protobuf.IMessage.WriteTo(global::Google.Protobuf.CodedOutputStream output) => output.WriteRawMessage(this);
        /// <summary>
        /// Takes the message descriptor at position 36 of the lazily built file descriptor held by
        /// DefaultFactories.DescriptorHolder.
        /// </summary>
        global::Google.Protobuf.Reflection.MessageDescriptor global::Google.Protobuf.IMessage.Descriptor => global::Renvato.Protocol.DefaultFactories.DescriptorHolder.Value.Value.MessageTypes[36];

        /// <summary>
        /// Equality without a caller comparer: a null argument yields false, and otherwise
        /// DefaultFactories.ProcessMetricsReplyEquals is called with a null comparer argument.
        /// </summary>
        public bool Equals(global::BraveBex.ProcessMetricsReply obj)
        {
            return this == null ? obj == null : obj != null && global::Renvato.Protocol.DefaultFactories.ProcessMetricsReplyEquals(this, obj, null);
        }
        /// <summary>
        /// Returns false for null or for any object that is not a ProcessMetricsReply; otherwise it
        /// defers to the typed Equals above.
        /// </summary>
        public sealed override bool Equals(object obj)
        {
            global::BraveBex.ProcessMetricsReply _this = this;
            global::BraveBex.ProcessMetricsReply that = obj as global::BraveBex.ProcessMetricsReply;
            return that != null && _this.Equals(that);
        }

    }
}
