/*
 * Provides an all-empty ProcessMetrics value and the ProcessMetrics field numbers and codecs, and
 * defines ProcessMetricsQuality, a Protocol Buffers message with eight data fields plus unknown
 * fields. Writing, sizing and merging compare each scalar with the shared instance
 * DefaultFactories.ProcessMetricsQualityDefault and skip any field equal to it. Reading goes
 * through InternalMergeFrom, which dispatches on each wire tag until the input ends. Equality and
 * hashing go to DefaultFactories helpers and take an optional IEqualityComparer. Clone builds a
 * new instance with a copied repeated list and copied unknown fields.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
using sc = global::System.Collections;
using fsc = global::Microsoft.FSharp.Core;
using global::Renvato.Protocol;
namespace BraveBex {

  /// <summary>
  /// Static companion for ProcessMetrics: every property reads its value from DefaultFactories, so
  /// field numbers, codecs and the parser stay in one place.
  /// </summary>
  public static class ProcessMetricsModule {
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static ProcessMetrics empty() {
      // Every string is empty, numbers and bools are zero or false, both repeated lists are new
      // and empty, the PresentMetrics option is ValueNone and unknown fields are null. Each call
      // returns a new instance, so callers never share one repeated list.
      return new ProcessMetrics(null, new pbc::RepeatedField<int>(), string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, 0L, 0L, 0L, string.Empty, fsc::FSharpValueOption<PresentMetrics>.ValueNone, false, 0u, string.Empty, 0d, string.Empty, string.Empty, string.Empty, 0f, 0d, 0d, 0d, 0d, 0d, 0d, 0d, 0d, 0d, 0L, 0L, 0L, 0L, 0L, new pbc::RepeatedField<string>(), string.Empty, string.Empty);
    }

    internal static ProcessMetrics DefaultValue => DefaultFactories.ProcessMetricsDefaultValue;
    /// <summary>
    /// Reads a lazily created parser, so the first access builds it and later reads reuse it.
    /// </summary>
    public static pb::MessageParser<ProcessMetrics> Parser => DefaultFactories.ProcessMetricsParser.Value;
    public static int ProcessIdsFieldNumber => DefaultFactories.ProcessMetricsProcessIdsFieldNumber;
    public static int ProcessNameFieldNumber => DefaultFactories.ProcessMetricsProcessNameFieldNumber;
    public static int ProcessPathFieldNumber => DefaultFactories.ProcessMetricsProcessPathFieldNumber;
    public static int ProcessPublisherFieldNumber => DefaultFactories.ProcessMetricsProcessPublisherFieldNumber;
    public static int ProcessVersionFieldNumber => DefaultFactories.ProcessMetricsProcessVersionFieldNumber;
    public static int ProcessIconFieldNumber => DefaultFactories.ProcessMetricsProcessIconFieldNumber;
    public static int ProcessArchitectureFieldNumber => DefaultFactories.ProcessMetricsProcessArchitectureFieldNumber;
    public static int HangCountFieldNumber => DefaultFactories.ProcessMetricsHangCountFieldNumber;
    public static int CrashCountFieldNumber => DefaultFactories.ProcessMetricsCrashCountFieldNumber;
    public static int LimitCountFieldNumber => DefaultFactories.ProcessMetricsLimitCountFieldNumber;
    public static int StartTimeFieldNumber => DefaultFactories.ProcessMetricsStartTimeFieldNumber;
    public static int PresentMetricsFieldNumber => DefaultFactories.ProcessMetricsPresentMetricsFieldNumber;
    public static int IsForegroundFieldNumber => DefaultFactories.ProcessMetricsIsForegroundFieldNumber;
    public static int ParentProcessIdFieldNumber => DefaultFactories.ProcessMetricsParentProcessIdFieldNumber;
    public static int ParentProcessNameFieldNumber => DefaultFactories.ProcessMetricsParentProcessNameFieldNumber;
    public static int ForegroundDurationSecondsFieldNumber => DefaultFactories.ProcessMetricsForegroundDurationSecondsFieldNumber;
    public static int GpuAdapterFieldNumber => DefaultFactories.ProcessMetricsGpuAdapterFieldNumber;
    public static int GpuEngineFieldNumber => DefaultFactories.ProcessMetricsGpuEngineFieldNumber;
    public static int CpuSampleQualityFieldNumber => DefaultFactories.ProcessMetricsCpuSampleQualityFieldNumber;
    public static int UserInputDelayMsFieldNumber => DefaultFactories.ProcessMetricsUserInputDelayMsFieldNumber;
    public static int WindowSecondsFieldNumber => DefaultFactories.ProcessMetricsWindowSecondsFieldNumber;
    public static int CoverageSecondsFieldNumber => DefaultFactories.ProcessMetricsCoverageSecondsFieldNumber;
    public static int CpuMeasuredSecondsFieldNumber => DefaultFactories.ProcessMetricsCpuMeasuredSecondsFieldNumber;
    public static int CpuCoreSecondsFieldNumber => DefaultFactories.ProcessMetricsCpuCoreSecondsFieldNumber;
    public static int MemoryByteSecondsFieldNumber => DefaultFactories.ProcessMetricsMemoryByteSecondsFieldNumber;
    public static int GpuPercentSecondsFieldNumber => DefaultFactories.ProcessMetricsGpuPercentSecondsFieldNumber;
    public static int GpuMemoryByteSecondsFieldNumber => DefaultFactories.ProcessMetricsGpuMemoryByteSecondsFieldNumber;
    public static int HandleSecondsFieldNumber => DefaultFactories.ProcessMetricsHandleSecondsFieldNumber;
    public static int ThreadSecondsFieldNumber => DefaultFactories.ProcessMetricsThreadSecondsFieldNumber;
    public static int DiskReadBytesFieldNumber => DefaultFactories.ProcessMetricsDiskReadBytesFieldNumber;
    public static int DiskWriteBytesFieldNumber => DefaultFactories.ProcessMetricsDiskWriteBytesFieldNumber;
    public static int NetworkSentBytesFieldNumber => DefaultFactories.ProcessMetricsNetworkSentBytesFieldNumber;
    public static int NetworkReceivedBytesFieldNumber => DefaultFactories.ProcessMetricsNetworkReceivedBytesFieldNumber;
    public static int MemoryPeakBytesFieldNumber => DefaultFactories.ProcessMetricsMemoryPeakBytesFieldNumber;
    public static int UncollectedMetricsFieldNumber => DefaultFactories.ProcessMetricsUncollectedMetricsFieldNumber;
    public static int HostedServiceFieldNumber => DefaultFactories.ProcessMetricsHostedServiceFieldNumber;
    public static int GpuAdapterKindFieldNumber => DefaultFactories.ProcessMetricsGpuAdapterKindFieldNumber;
    /// <summary>
    /// Codec used to read and write the repeated process id list.
    /// </summary>
    public static pb::FieldCodec<int> RepeatedProcessIdsCodec => DefaultFactories.ProcessMetricsProcessIdsCodec;
    /// <summary>
    /// Codec used to read and write the repeated list of uncollected metric names.
    /// </summary>
    public static pb::FieldCodec<string> RepeatedUncollectedMetricsCodec => DefaultFactories.ProcessMetricsUncollectedMetricsCodec;
  }

  #region Messages
  [global::System.Serializable]
  public sealed partial class ProcessMetricsQuality : global::System.IEquatable<ProcessMetricsQuality>
      , sc::IStructuralEquatable
      , pb::IMessage
      , pb::IMessage<ProcessMetricsQuality>
      , pb::IBufferMessage {
    /// <summary>
    /// Unrecognised tags kept from parsing and written back out, so they survive a read and
    /// rewrite; null means none were seen.
    /// </summary>
    public pb::UnknownFieldSet UnknownFieldsValue;
    public MetricsManagerState StateValue;
    public bool WarmingUpValue;
    /// <summary>
    /// Backing field of EffectiveRetentionSeconds, written and read as field 3.
    /// </summary>
    public int RetentionSecondsValue;
    /// <summary>
    /// Has no setter on its property; callers change the contents instead. Clone, write, size and
    /// merge all call members on it, so it must not be null.
    /// </summary>
    internal pbc::RepeatedField<string> MissingCollectorsValue;
    public bool SamplingGapValue;
    public bool EtwLossValue;
    public bool StoreTruncatedValue;
    public bool MetadataTruncatedValue;

    /// <summary>
    /// Stores each argument as given; the repeated list is kept by reference, not copied.
    /// </summary>
    public ProcessMetricsQuality(pb::UnknownFieldSet _UnknownFields, MetricsManagerState state, bool warmingUp, int effectiveRetentionSeconds, pbc::RepeatedField<string> missingCollectors, bool samplingGap, bool etwLoss, bool storeTruncated, bool metadataTruncated) {
      UnknownFieldsValue = _UnknownFields;
      StateValue = state;
      WarmingUpValue = warmingUp;
      RetentionSecondsValue = effectiveRetentionSeconds;
      MissingCollectorsValue = missingCollectors;
      SamplingGapValue = samplingGap;
      EtwLossValue = etwLoss;
      StoreTruncatedValue = storeTruncated;
      MetadataTruncatedValue = metadataTruncated;
    }

    /// <summary>
    /// Exposed so merge and parse code can replace the set with the result of the UnknownFieldSet
    /// helpers.
    /// </summary>
    public pb::UnknownFieldSet _UnknownFields {
      get { return UnknownFieldsValue; }
      set { UnknownFieldsValue = value; }
    }

    public MetricsManagerState State {
      get { return StateValue; }
      set { StateValue = value; }
    }

    public bool WarmingUp {
      get { return WarmingUpValue; }
      set { WarmingUpValue = value; }
    }

    public int EffectiveRetentionSeconds {
      get { return RetentionSecondsValue; }
      set { RetentionSecondsValue = value; }
    }

    /// <summary>
    /// Read-only reference; parsing and MergeFrom append to this same list.
    /// </summary>
    public pbc::RepeatedField<string> MissingCollectors {
      get { return MissingCollectorsValue; }
    }

    public bool SamplingGap {
      get { return SamplingGapValue; }
      set { SamplingGapValue = value; }
    }

    public bool EtwLoss {
      get { return EtwLossValue; }
      set { EtwLossValue = value; }
    }

    public bool StoreTruncated {
      get { return StoreTruncatedValue; }
      set { StoreTruncatedValue = value; }
    }

    public bool MetadataTruncated {
      get { return MetadataTruncatedValue; }
      set { MetadataTruncatedValue = value; }
    }

    public override string ToString() {
      // The format string is looked up from resources at runtime and applied to this instance by
      // F# printf formatting.
      var format = new fsc::PrintfFormat<fsc::FSharpFunc<ProcessMetricsQuality, string>, fsc::Unit, string, string, ProcessMetricsQuality>(ResourceDecoder.LookupString(-1293266506));
      return fsc::ExtraTopLevelOperators.PrintFormatToString<fsc::FSharpFunc<ProcessMetricsQuality, string>>(format).Invoke(this);
    }

    /// <summary>
    /// Hash is computed by a DefaultFactories helper with the given comparer, so it agrees with the
    /// comparer-taking Equals.
    /// </summary>
    public int GetHashCode(sc::IEqualityComparer comp) {
      return DefaultFactories.ProcessMetricsQualityHash(comp, this, null);
    }

    public override int GetHashCode() {
      // The F# generic equality comparer gives structural hashing over the fields.
      return GetHashCode(fsc::LanguagePrimitives.GenericEqualityComparer);
    }

    /// <summary>
    /// A null argument gives false before the helper is called.
    /// </summary>
    public bool Equals(ProcessMetricsQuality obj, sc::IEqualityComparer comp) {
      if (obj == null) {
        return false;
      }
      return DefaultFactories.ProcessMetricsQualityEquals(this, obj, comp, null);
    }

    /// <summary>
    /// Any object that is not a ProcessMetricsQuality, including null, gives false.
    /// </summary>
    public bool Equals(object obj, sc::IEqualityComparer comp) {
      ProcessMetricsQuality other = obj as ProcessMetricsQuality;
      if (other != null) {
        return Equals(other, comp);
      }
      return false;
    }

    /// <summary>
    /// Deep copy: unknown fields and the missing-collector list are cloned, so changing either on
    /// the copy leaves this instance unchanged.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ProcessMetricsQuality Clone() {
      return new ProcessMetricsQuality(pb::UnknownFieldSet.Clone(UnknownFieldsValue), StateValue, WarmingUpValue, RetentionSecondsValue, MissingCollectorsValue.Clone(), SamplingGapValue, EtwLossValue, StoreTruncatedValue, MetadataTruncatedValue);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    internal void InternalWriteTo(ref pb::WriteContext output) {
      // A field equal to the default instance is not written, so an all-default message writes
      // only its unknown fields.
      ProcessMetricsQuality defaults = DefaultFactories.ProcessMetricsQualityDefault.Value;
      if (StateValue != defaults.StateValue) {
        // Tag 8 is field 1 with varint wire type (1 shifted left by 3, plus 0); tags 16 to 64
        // below follow the same pattern for fields 2 to 8.
        output.WriteRawTag(8);
        output.WriteEnum((int) StateValue);
      }
      if (WarmingUpValue != defaults.WarmingUpValue) {
        output.WriteRawTag(16);
        output.WriteBool(WarmingUpValue);
      }
      if (RetentionSecondsValue != defaults.RetentionSecondsValue) {
        output.WriteRawTag(24);
        output.WriteInt32(RetentionSecondsValue);
      }
      // The repeated codec writes every entry, so there is no default check; an empty list writes
      // nothing.
      MissingCollectorsValue.WriteTo(ref output, DefaultFactories.ProcessMetricsNamesCodec.Value);
      if (SamplingGapValue != defaults.SamplingGapValue) {
        output.WriteRawTag(40);
        output.WriteBool(SamplingGapValue);
      }
      if (EtwLossValue != defaults.EtwLossValue) {
        output.WriteRawTag(48);
        output.WriteBool(EtwLossValue);
      }
      if (StoreTruncatedValue != defaults.StoreTruncatedValue) {
        output.WriteRawTag(56);
        output.WriteBool(StoreTruncatedValue);
      }
      if (MetadataTruncatedValue != defaults.MetadataTruncatedValue) {
        output.WriteRawTag(64);
        output.WriteBool(MetadataTruncatedValue);
      }
      // Unknown fields go last, after all known fields.
      if (UnknownFieldsValue != null) {
        UnknownFieldsValue.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    internal int CalculateSize() {
      // Must skip exactly the same fields as InternalWriteTo, or the computed size will not match
      // the bytes written.
      ProcessMetricsQuality defaults = DefaultFactories.ProcessMetricsQualityDefault.Value;
      int size = 0;
      if (StateValue != defaults.StateValue) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) StateValue);
      }
      if (WarmingUpValue != defaults.WarmingUpValue) {
        // One byte for the single-byte tag plus one byte for the bool; fields 1 to 15 always have
        // one-byte tags.
        size += 2;
      }
      if (RetentionSecondsValue != defaults.RetentionSecondsValue) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(RetentionSecondsValue);
      }
      // The codec counts tag, length and payload bytes for every string in the list.
      size += MissingCollectorsValue.CalculateSize(DefaultFactories.ProcessMetricsNamesCodec.Value);
      if (SamplingGapValue != defaults.SamplingGapValue) {
        size += 2;
      }
      if (EtwLossValue != defaults.EtwLossValue) {
        size += 2;
      }
      if (StoreTruncatedValue != defaults.StoreTruncatedValue) {
        size += 2;
      }
      if (MetadataTruncatedValue != defaults.MetadataTruncatedValue) {
        size += 2;
      }
      if (UnknownFieldsValue != null) {
        size += UnknownFieldsValue.CalculateSize();
      }
      return size;
    }

    /// <summary>
    /// Only fields in other that differ from the default overwrite this one, so merging a message
    /// whose WarmingUp is false cannot clear a true value here.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    internal void MergeFrom(ProcessMetricsQuality other) {
      ProcessMetricsQuality defaults = DefaultFactories.ProcessMetricsQualityDefault.Value;
      if (other.StateValue != defaults.StateValue) {
        State = other.StateValue;
      }
      if (other.WarmingUpValue != defaults.WarmingUpValue) {
        WarmingUp = other.WarmingUpValue;
      }
      if (other.RetentionSecondsValue != defaults.RetentionSecondsValue) {
        EffectiveRetentionSeconds = other.RetentionSecondsValue;
      }
      // Appends rather than replaces: merging a message with two collector names into one holding
      // one leaves three, and duplicates are kept.
      MissingCollectorsValue.Add(other.MissingCollectorsValue);
      if (other.SamplingGapValue != defaults.SamplingGapValue) {
        SamplingGap = other.SamplingGapValue;
      }
      if (other.EtwLossValue != defaults.EtwLossValue) {
        EtwLoss = other.EtwLossValue;
      }
      if (other.StoreTruncatedValue != defaults.StoreTruncatedValue) {
        StoreTruncated = other.StoreTruncatedValue;
      }
      if (other.MetadataTruncatedValue != defaults.MetadataTruncatedValue) {
        MetadataTruncated = other.MetadataTruncatedValue;
      }
      // Combines both unknown field sets and stores the result, which can replace the previous
      // reference.
      _UnknownFields = pb::UnknownFieldSet.MergeFrom(UnknownFieldsValue, other.UnknownFieldsValue);
    }

    /// <summary>
    /// Fills this instance from the input; repeated scalar tags overwrite, so the last value read
    /// wins.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    internal void InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // A tag of 0 signals the end of input and stops the loop.
      while ((tag = input.ReadTag()) != 0) {
        switch (tag) {
          case 8:
            // The raw integer is cast without a range check, so a value not named in
            // MetricsManagerState is still stored.
            State = (MetricsManagerState) input.ReadEnum();
            break;
          case 16:
            WarmingUp = input.ReadBool();
            break;
          case 24:
            EffectiveRetentionSeconds = input.ReadInt32();
            break;
          // Tag 34 is field 4 with length-delimited wire type, one string per occurrence; each one
          // is appended to the existing list.
          case 34:
            MissingCollectorsValue.AddEntriesFrom(ref input, DefaultFactories.ProcessMetricsNamesCodec.Value);
            break;
          case 40:
            SamplingGap = input.ReadBool();
            break;
          case 48:
            EtwLoss = input.ReadBool();
            break;
          case 56:
            StoreTruncated = input.ReadBool();
            break;
          case 64:
            MetadataTruncated = input.ReadBool();
            break;
          default:
            // Any tag not listed, including a known field number with an unexpected wire type, is
            // kept in unknown fields instead of failing.
            _UnknownFields = pb::UnknownFieldSet.MergeFieldFrom(UnknownFieldsValue, ref input);
            break;
        }
      }
    }

    /// <summary>
    /// Explicit interface members that forward to the internal methods above, so the buffer-based
    /// API and the stream-based API share one implementation.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext ctx) {
      InternalMergeFrom(ref ctx);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext ctx) {
      InternalWriteTo(ref ctx);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    ProcessMetricsQuality pb::IDeepCloneable<ProcessMetricsQuality>.Clone() {
      return Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IMessage<ProcessMetricsQuality>.MergeFrom(ProcessMetricsQuality other) {
      MergeFrom(other);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    int pb::IMessage.CalculateSize() {
      return CalculateSize();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IMessage.MergeFrom(pb::CodedInputStream input) {
      // Goes through the parse context, which in turn reaches InternalMergeFrom.
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IMessage.WriteTo(pb::CodedOutputStream output) {
      // Goes through the write context, which in turn reaches InternalWriteTo.
      output.WriteRawMessage(this);
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      // Picks this message's descriptor by position in the file descriptor's message list, so the
      // order of messages in that descriptor must stay in step with this index.
      get { return DefaultFactories.DescriptorHolder.Value.Value.MessageTypes[10]; }
    }

    public bool Equals(ProcessMetricsQuality obj) {
      // Calls the three-argument form of the equality helper, unlike the comparer overload above,
      // which passes the comparer as well.
      return DefaultFactories.ProcessMetricsQualityEquals(this, obj, null);
    }

    public override bool Equals(object obj) {
      // Casts with as, so non-matching types and null give false, never an exception.
      ProcessMetricsQuality other = obj as ProcessMetricsQuality;
      if (other != null) {
        return Equals(other);
      }
      return false;
    }
  }
  #endregion
}

#endregion Designer generated code
