/*
 * Exposes the protocol's file descriptor and its per-message descriptors by fixed position, and
 * implements the NetworkFiltersReply protobuf message as an F#-style record with structural
 * equality. Google.Protobuf calls the IBufferMessage methods, which lead into InternalWriteTo and
 * InternalMergeFrom. Those handle the repeated entries field (wire tag 10) and the error string
 * (tag 18), and carry any unrecognised fields through in unknownFields_. Codecs, the default
 * instance, field numbers and the parser all come from shared Renvato.Protocol.DefaultFactories
 * values, so writing, sizing and merging compare against the same default.
 * NetworkFiltersReplyModule supplies fresh empty instances and the static entry points for
 * parsing.
 */
#pragma warning disable 0219, 0414, 1591, 8981
using pb = global::Google.Protobuf;
using pbr = global::Google.Protobuf.Reflection;

namespace BraveBex {
  /// <summary>
  /// The CompilationMapping attributes here and below only describe the F# shape (module, value,
  /// record, field position) for F# reflection; none of the C# logic in this class reads them.
  /// </summary>
  [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Module)]
  public static class RenvatoReflection {

    #region Descriptor
    /// <summary>File descriptor for the Renvato protocol.</summary>
    public static pbr::FileDescriptor Descriptor() {
      // Unwraps the two Value layers of the shared DescriptorHolder, so every accessor below
      // resolves against that one shared descriptor rather than building its own.
      return global::Renvato.Protocol.DefaultFactories.DescriptorHolder.Value.Value;
    }

    /// <summary>
    /// Hands out the lazily built descriptor without forcing it; construction happens only when a
    /// caller reads Value on the returned Lazy.
    /// </summary>
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    internal static global::System.Lazy<pbr::FileDescriptor> descriptorBackingField {
      get { return global::Renvato.Protocol.DefaultFactories.DescriptorBackingField; }
    }

    /// <summary>
    /// Each accessor picks a message type purely by its position in Descriptor().MessageTypes, so
    /// these indices must follow the declaration order of messages in the descriptor. Inserting or
    /// reordering messages there shifts every later accessor to the wrong type without any error.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    internal static pbr::MessageDescriptor Empty_Descriptor() { return Descriptor().MessageTypes[0]; }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    internal static pbr::MessageDescriptor MetricsManagerConfigRequest_Descriptor() { return Descriptor().MessageTypes[1]; }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    internal static pbr::MessageDescriptor ProcessMetadataOptions_Descriptor() { return Descriptor().MessageTypes[2]; }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    internal static pbr::MessageDescriptor EventLogPosition_Descriptor() { return Descriptor().MessageTypes[3]; }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    internal static pbr::MessageDescriptor EventLogRequest_Descriptor() { return Descriptor().MessageTypes[4]; }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    internal static pbr::MessageDescriptor EventLogChannelStatus_Descriptor() { return Descriptor().MessageTypes[5]; }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    internal static pbr::MessageDescriptor EventLogReply_Descriptor() { return Descriptor().MessageTypes[6]; }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    internal static pbr::MessageDescriptor CollectorStatus_Descriptor() { return Descriptor().MessageTypes[7]; }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    internal static pbr::MessageDescriptor HealthCounter_Descriptor() { return Descriptor().MessageTypes[8]; }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    internal static pbr::MessageDescriptor MonitoringHealth_Descriptor() { return Descriptor().MessageTypes[9]; }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    internal static pbr::MessageDescriptor ProcessMetricsQuality_Descriptor() { return Descriptor().MessageTypes[10]; }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    internal static pbr::MessageDescriptor MetricsManagerStatusReply_Descriptor() { return Descriptor().MessageTypes[11]; }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    internal static pbr::MessageDescriptor NetworkFilterEntry_Descriptor() { return Descriptor().MessageTypes[12]; }
    /// <summary>
    /// Index 13 is also hard-coded in NetworkFiltersReply's IMessage.Descriptor, so both must
    /// change together if the message moves.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    internal static pbr::MessageDescriptor NetworkFiltersReply_Descriptor() { return Descriptor().MessageTypes[13]; }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    internal static pbr::MessageDescriptor SecurityPolicyReply_Descriptor() { return Descriptor().MessageTypes[14]; }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    internal static pbr::MessageDescriptor SensorReply_Descriptor() { return Descriptor().MessageTypes[15]; }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    internal static pbr::MessageDescriptor DeviceReply_Descriptor() { return Descriptor().MessageTypes[16]; }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    internal static pbr::MessageDescriptor SystemInfoReply_Descriptor() { return Descriptor().MessageTypes[17]; }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    internal static pbr::MessageDescriptor ProcessorInfo_Descriptor() { return Descriptor().MessageTypes[18]; }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    internal static pbr::MessageDescriptor CoreInfo_Descriptor() { return Descriptor().MessageTypes[19]; }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    internal static pbr::MessageDescriptor GraphicsInfo_Descriptor() { return Descriptor().MessageTypes[20]; }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    internal static pbr::MessageDescriptor MemoryModuleInfo_Descriptor() { return Descriptor().MessageTypes[21]; }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    internal static pbr::MessageDescriptor MemoryTimingInfo_Descriptor() { return Descriptor().MessageTypes[22]; }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    internal static pbr::MessageDescriptor MemoryProfile_Descriptor() { return Descriptor().MessageTypes[23]; }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    internal static pbr::MessageDescriptor SPDModuleInfo_Descriptor() { return Descriptor().MessageTypes[24]; }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    internal static pbr::MessageDescriptor StorageSmartData_Descriptor() { return Descriptor().MessageTypes[25]; }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    internal static pbr::MessageDescriptor SensorDataReply_Descriptor() { return Descriptor().MessageTypes[26]; }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    internal static pbr::MessageDescriptor DeviceSensors_Descriptor() { return Descriptor().MessageTypes[27]; }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    internal static pbr::MessageDescriptor TemperatureSensor_Descriptor() { return Descriptor().MessageTypes[28]; }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    internal static pbr::MessageDescriptor PowerSensor_Descriptor() { return Descriptor().MessageTypes[29]; }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    internal static pbr::MessageDescriptor UtilizationSensor_Descriptor() { return Descriptor().MessageTypes[30]; }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    internal static pbr::MessageDescriptor VoltageSensor_Descriptor() { return Descriptor().MessageTypes[31]; }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    internal static pbr::MessageDescriptor FanSensor_Descriptor() { return Descriptor().MessageTypes[32]; }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    internal static pbr::MessageDescriptor ClockSensor_Descriptor() { return Descriptor().MessageTypes[33]; }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    internal static pbr::MessageDescriptor PerfLimiterSensor_Descriptor() { return Descriptor().MessageTypes[34]; }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    internal static pbr::MessageDescriptor ProcessMetricsRequest_Descriptor() { return Descriptor().MessageTypes[35]; }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    internal static pbr::MessageDescriptor ProcessMetricsReply_Descriptor() { return Descriptor().MessageTypes[36]; }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    internal static pbr::MessageDescriptor EventLogs_Descriptor() { return Descriptor().MessageTypes[37]; }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    internal static pbr::MessageDescriptor PresentMetrics_Descriptor() { return Descriptor().MessageTypes[38]; }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    internal static pbr::MessageDescriptor ProcessMetrics_Descriptor() { return Descriptor().MessageTypes[39]; }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    internal static pbr::MessageDescriptor InstalledSoftwareReply_Descriptor() { return Descriptor().MessageTypes[40]; }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    internal static pbr::MessageDescriptor SoftwareInfo_Descriptor() { return Descriptor().MessageTypes[41]; }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    internal static pbr::MessageDescriptor InstalledDriversReply_Descriptor() { return Descriptor().MessageTypes[42]; }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    internal static pbr::MessageDescriptor DriverInfo_Descriptor() { return Descriptor().MessageTypes[43]; }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    internal static pbr::MessageDescriptor WarrantyInfoReply_Descriptor() { return Descriptor().MessageTypes[44]; }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    internal static pbr::MessageDescriptor WarrantyEntitlement_Descriptor() { return Descriptor().MessageTypes[45]; }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    internal static pbr::MessageDescriptor TracertRequest_Descriptor() { return Descriptor().MessageTypes[46]; }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    internal static pbr::MessageDescriptor TracertUpdate_Descriptor() { return Descriptor().MessageTypes[47]; }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    internal static pbr::MessageDescriptor TracertRoundResult_Descriptor() { return Descriptor().MessageTypes[48]; }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    internal static pbr::MessageDescriptor TracertError_Descriptor() { return Descriptor().MessageTypes[49]; }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    internal static pbr::MessageDescriptor TracertComplete_Descriptor() { return Descriptor().MessageTypes[50]; }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    internal static pbr::MessageDescriptor ServiceStatusReply_Descriptor() { return Descriptor().MessageTypes[51]; }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    internal static pbr::MessageDescriptor ProcessInstance_Descriptor() { return Descriptor().MessageTypes[52]; }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    internal static pbr::MessageDescriptor CrashFrame_Descriptor() { return Descriptor().MessageTypes[53]; }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    internal static pbr::MessageDescriptor CrashReport_Descriptor() { return Descriptor().MessageTypes[54]; }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    internal static pbr::MessageDescriptor CrashReportRequest_Descriptor() { return Descriptor().MessageTypes[55]; }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    internal static pbr::MessageDescriptor CrashReportReply_Descriptor() { return Descriptor().MessageTypes[56]; }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    internal static pbr::MessageDescriptor CrashCaptureStatusRequest_Descriptor() { return Descriptor().MessageTypes[57]; }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    internal static pbr::MessageDescriptor CrashCaptureStatusReply_Descriptor() { return Descriptor().MessageTypes[58]; }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    internal static pbr::MessageDescriptor SetCrashCaptureRequest_Descriptor() { return Descriptor().MessageTypes[59]; }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    internal static pbr::MessageDescriptor PowerTransitionCursor_Descriptor() { return Descriptor().MessageTypes[60]; }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    internal static pbr::MessageDescriptor PowerTransitionPhase_Descriptor() { return Descriptor().MessageTypes[61]; }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    internal static pbr::MessageDescriptor PowerTransitionContributor_Descriptor() { return Descriptor().MessageTypes[62]; }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    internal static pbr::MessageDescriptor PowerTransition_Descriptor() { return Descriptor().MessageTypes[63]; }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    internal static pbr::MessageDescriptor PowerTransitionSourceStatus_Descriptor() { return Descriptor().MessageTypes[64]; }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    internal static pbr::MessageDescriptor PowerTransitionRequest_Descriptor() { return Descriptor().MessageTypes[65]; }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    internal static pbr::MessageDescriptor PowerTransitionReply_Descriptor() { return Descriptor().MessageTypes[66]; }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    internal static pbr::MessageDescriptor PowerTransitionCaptureStatusReply_Descriptor() { return Descriptor().MessageTypes[67]; }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    internal static pbr::MessageDescriptor SetPowerTransitionCaptureRequest_Descriptor() { return Descriptor().MessageTypes[68]; }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    internal static pbr::MessageDescriptor OperationRecord_Descriptor() { return Descriptor().MessageTypes[69]; }
    /// <summary>
    /// The highest index used by these accessors is 70; a descriptor with fewer message types makes
    /// this call throw ArgumentOutOfRangeException rather than return null.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    internal static pbr::MessageDescriptor OperationAttribution_Descriptor() { return Descriptor().MessageTypes[70]; }
    #endregion

  }
  #region Messages
  /// <summary>
  /// Holds a list of NetworkFilterEntry values and an error string. Equality and hashing cover all
  /// three fields, including unknown fields, so two replies whose bytes differ only in unrecognised
  /// fields compare unequal.
  /// </summary>
  [global::System.Serializable]
  [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.RecordType)]
  public sealed class NetworkFiltersReply : global::System.IEquatable<NetworkFiltersReply>
      , global::System.Collections.IStructuralEquatable
      , pb::IMessage
      , pb::IMessage<NetworkFiltersReply>
      , pb::IBufferMessage
  {
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public pb::UnknownFieldSet unknownFields_;
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    internal global::Google.Protobuf.Collections.RepeatedField<global::BraveBex.NetworkFilterEntry> entries_;
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public string error_;

    /// <summary>
    /// DynamicDependency keeps the type's public and non-public fields and properties when the app
    /// is trimmed, so reflection over them still finds them.
    /// </summary>
    [global::System.Diagnostics.CodeAnalysis.DynamicDependency(global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(global::BraveBex.NetworkFiltersReply))]
    public NetworkFiltersReply(pb::UnknownFieldSet _UnknownFields, global::Google.Protobuf.Collections.RepeatedField<global::BraveBex.NetworkFilterEntry> entries, string error) {
      this._UnknownFields = _UnknownFields;
      // Stores the list reference as given rather than copying it, so the caller and this message
      // share one RepeatedField afterwards.
      this.entries_ = entries;
      // error_ is stored as given; a null value hashes to 0 in GetHashCode and compares equal only
      // to another null.
      error_ = error;
    }

    /// <summary>
    /// The 1 is this property's position in the F# record shape, where unknown fields take position
    /// 0; the wire field number is not taken from here but from tag 10 in InternalMergeFrom.
    /// </summary>
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 1)]
    public global::Google.Protobuf.Collections.RepeatedField<global::BraveBex.NetworkFilterEntry> Entries {
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      get { return entries_; }
    }

    /// <summary>
    /// Error has a setter and Entries does not: the error string is replaced wholesale, while the
    /// list is only modified.
    /// </summary>
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 2)]
    public string Error {
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      get { return error_; }
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      set { error_ = value; }
    }

    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 0)]
    public pb::UnknownFieldSet _UnknownFields {
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      get { return unknownFields_; }
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      set { unknownFields_ = value; }
    }

    /// <summary>
    /// Formats through F# printf-style printing with a format string fetched from
    /// ResourceDecoder.LookupString on every call, so the output's shape depends entirely on that
    /// looked-up string.
    /// </summary>
    public override string ToString() {
      return global::Microsoft.FSharp.Core.ExtraTopLevelOperators.PrintFormatToString<global::Microsoft.FSharp.Core.FSharpFunc<NetworkFiltersReply, string>>(
          new global::Microsoft.FSharp.Core.PrintfFormat<global::Microsoft.FSharp.Core.FSharpFunc<NetworkFiltersReply, string>, global::Microsoft.FSharp.Core.Unit, string, string, NetworkFiltersReply>(global::ResourceDecoder.LookupString(-1293266506))).Invoke(this);
    }

    /// <summary>
    /// Combines the three field hashes in the order error, entries, unknown fields. Each step adds
    /// a fixed constant to the field hash plus (hash &lt;&lt; 6) + (hash &gt;&gt; 2), so the order
    /// matters. Starting from 0, both shifts are 0, so after the first step hash equals -1640531527
    /// + errorHash; a null error contributes 0 and leaves -1640531527. Overflow wraps under the
    /// default unchecked context instead of throwing.
    /// </summary>
    public int GetHashCode(global::System.Collections.IEqualityComparer comp) {
      if (this == null) {
        return 0;
      }
      int hash = 0;
      // string.GetHashCode is ordinal and matches the ordinal string.Equals used for error_ in
      // both Equals overloads; comp is not consulted for this field.
      int errorHash = error_ == null ? 0 : error_.GetHashCode();
      hash = -1640531527 + (errorHash + ((hash << 6) + (hash >> 2)));
      // Entries and unknown fields hash through F# generic hashing with the supplied comparer; a
      // null unknownFields_ contributes 0 there.
      hash = -1640531527 + (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, entries_) + ((hash << 6) + (hash >> 2)));
      hash = -1640531527 + (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, unknownFields_) + ((hash << 6) + (hash >> 2)));
      return hash;
    }

    public sealed override int GetHashCode() {
      // Passing F#'s GenericEqualityComparer makes the parameterless hash agree with the
      // comparer-based overload for the same contents.
      return GetHashCode(global::Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer);
    }

    /// <summary>
    /// Checks unknown fields first, then entries, then error, and returns at the first mismatch.
    /// The error comparison is ordinal and ignores comp.
    /// </summary>
    public bool Equals(NetworkFiltersReply? obj, global::System.Collections.IEqualityComparer comp)
    {
      if (this == null) {
        return obj == null;
      }
      if (obj == null) {
        return false;
      }
      if (!global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, unknownFields_, obj.unknownFields_)) return false;
      if (!global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, entries_, obj.entries_)) return false;
      return string.Equals(error_, obj.error_);
    }

    public bool Equals(object? obj, global::System.Collections.IEqualityComparer comp)
    {
      // The as cast yields null for null or for any other type, so those inputs return false
      // without reaching the typed overload.
      NetworkFiltersReply? other = obj as NetworkFiltersReply;
      if (other != null) {
        return this.Equals(other, comp);
      }
      return false;
    }

    public sealed override bool Equals(object? obj) {
      // Forwards to the typed Equals, which uses F# equivalence-relation comparison instead of a
      // supplied comparer.
      return this.Equals(obj as NetworkFiltersReply);
    }

    /// <summary>
    /// Same field order and early exits as the comparer overload; two replies with null unknown
    /// fields and equal entries and errors compare equal.
    /// </summary>
    public bool Equals(NetworkFiltersReply? obj)
    {
      if (this == null) {
        return obj == null;
      }
      if (obj == null) {
        return false;
      }
      if (!global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(unknownFields_, obj.unknownFields_)) return false;
      if (!global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(entries_, obj.entries_)) return false;
      return string.Equals(error_, obj.error_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public NetworkFiltersReply Clone() {
      return new NetworkFiltersReply(pb::UnknownFieldSet.Clone(unknownFields_), entries_.Clone(), error_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    internal void InternalWriteTo(ref pb::WriteContext output) {
      // The shared list codec writes each entry with its own tag and length prefix; an empty list
      // writes nothing.
      entries_.WriteTo(ref output, global::Renvato.Protocol.DefaultFactories.NetworkFilterEntryListCodec.Value);
      // A value equal to the default instance's error is skipped. This check must match the one in
      // CalculateSize, or the precomputed length and the bytes actually written will disagree.
      if (!string.Equals(error_, global::Renvato.Protocol.DefaultFactories.NetworkFiltersReplyDefault.Value.error_)) {
        // 18 is (field 2 << 3) | wire type 2 (length-delimited), the single-byte tag for the error
        // string.
        output.WriteRawTag(18);
        output.WriteString(Error);
      }
      if (_UnknownFields != null) {
        _UnknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    internal int CalculateSize() {
      int size = 0;
      size += entries_.CalculateSize(global::Renvato.Protocol.DefaultFactories.NetworkFilterEntryListCodec.Value);
      if (!string.Equals(error_, global::Renvato.Protocol.DefaultFactories.NetworkFiltersReplyDefault.Value.error_)) {
        // One byte for tag 18, plus the string's length prefix and UTF-8 bytes; for "abc" that is
        // 1 + 1 + 3 = 5 bytes.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Error);
      }
      if (_UnknownFields != null) {
        size += _UnknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    internal void MergeFrom(NetworkFiltersReply other) {
      // other must be non-null with a non-null list. Add appends the same entry objects without
      // cloning them, so both messages then refer to shared NetworkFilterEntry instances.
      entries_.Add(other.entries_);
      if (!string.Equals(other.error_, global::Renvato.Protocol.DefaultFactories.NetworkFiltersReplyDefault.Value.error_)) {
        Error = other.error_;
      }
      _UnknownFields = pb::UnknownFieldSet.MergeFrom(_UnknownFields, other._UnknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    internal void InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch (tag) {
          default:
            // Unrecognised tags, including a known field number arriving with a different wire
            // type, are stored in unknown fields instead of failing, so they survive a
            // parse-and-write round trip.
            _UnknownFields = pb::UnknownFieldSet.MergeFieldFrom(_UnknownFields, ref input);
            break;
          // 10 is (field 1 << 3) | wire type 2. Entries read here are appended, so repeated
          // occurrences accumulate rather than replace earlier ones.
          case 10: {
            entries_.AddEntriesFrom(ref input, global::Renvato.Protocol.DefaultFactories.NetworkFilterEntryListCodec.Value);
            break;
          }
          // When tag 18 appears more than once, the last value read wins, following protobuf's
          // rule for singular fields.
          case 18: {
            Error = input.ReadString();
            break;
          }
        }
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext ctx) {
      InternalMergeFrom(ref ctx);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext ctx) {
      InternalWriteTo(ref ctx);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    NetworkFiltersReply pb::IDeepCloneable<NetworkFiltersReply>.Clone() {
      return Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IMessage<NetworkFiltersReply>.MergeFrom(NetworkFiltersReply other) {
      MergeFrom(other);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    int pb::IMessage.CalculateSize() {
      return CalculateSize();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IMessage.MergeFrom(pb::CodedInputStream input) {
      // ReadRawMessage runs the buffer-based parse, which reaches InternalMergeFrom through
      // IBufferMessage and merges into this instance without clearing it first.
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IMessage.WriteTo(pb::CodedOutputStream output) {
      output.WriteRawMessage(this);
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      // Index 13 must match NetworkFiltersReply_Descriptor in RenvatoReflection.
      get { return global::Renvato.Protocol.DefaultFactories.DescriptorHolder.Value.Value.MessageTypes[13]; }
    }
  }

  /// <summary>
  /// Static helpers that F# code sees as the NetworkFiltersReply module: a factory for empty
  /// values, plus field numbers, codec, default value and parser, each read from the shared
  /// DefaultFactories.
  /// </summary>
  [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Module)]
  public static class NetworkFiltersReplyModule
  {
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static NetworkFiltersReply empty() {
      // Each call returns a new instance with its own empty list, so mutating one result's entries
      // never affects another; unknown fields start as null, meaning none.
      return new NetworkFiltersReply( _UnknownFields: null, entries: new global::Google.Protobuf.Collections.RepeatedField<global::BraveBex.NetworkFilterEntry>(), error: string.Empty);
    }
    /// <summary>Field number for the "entries" field.</summary>
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    public static int EntriesFieldNumber {
      // The wire tags in InternalMergeFrom and InternalWriteTo are hard-coded as 10 and 18, so
      // they assume entries is field 1 and error is field 2; these reported numbers must agree
      // with that.
      get { return global::Renvato.Protocol.DefaultFactories.NetworkFiltersReplyEntriesFieldNumber; }
    }
    /// <summary>Field number for the "error" field.</summary>
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    public static int ErrorFieldNumber {
      get { return global::Renvato.Protocol.DefaultFactories.NetworkFiltersReplyErrorFieldNumber; }
    }
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    public static pb::FieldCodec<global::BraveBex.NetworkFilterEntry> RepeatedEntriesCodec {
      // The message's own read, write and size paths use NetworkFilterEntryListCodec, not this
      // property.
      get { return global::Renvato.Protocol.DefaultFactories.NetworkFiltersReplyRepeatedEntriesCodec; }
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    internal static global::BraveBex.NetworkFiltersReply DefaultValue {
      // Write, size and merge compare error_ against NetworkFiltersReplyDefault.Value, not through
      // this property.
      get { return global::Renvato.Protocol.DefaultFactories.NetworkFiltersReplyDefaultValue; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    public static pb::MessageParser<NetworkFiltersReply> Parser { get { return global::Renvato.Protocol.DefaultFactories.NetworkFiltersReplyParser.Value; } }
  }

  #endregion

}
