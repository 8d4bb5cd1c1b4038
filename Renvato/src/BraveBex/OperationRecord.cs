/*
 * Defines a Google.Protobuf message with 29 fields: nineteen plain strings, two uint32 values and
 * one double, each written only when it differs from a shared default instance, and ten F#
 * value-option fields, each written whenever it holds ValueSome. Reading goes through
 * CodedInputStream.ReadRawMessage into InternalMergeFrom, which switches on each wire tag and
 * sends any tag it does not recognize to the unknown-field set. Writing goes through
 * WriteRawMessage into InternalWriteTo, and CalculateSize has to count exactly the bytes that
 * InternalWriteTo emits. The default instance and the descriptor come from
 * Renvato.Protocol.DefaultFactories, and equality and hashing hand part of their work to that
 * class too. MergeFrom, the serializers and the Clear methods all use that default instance to
 * decide what counts as unset.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace BraveBex {
#region Messages
/// <summary>
/// Implements both protobuf message interfaces plus structural equality. IBufferMessage lets the
/// library's span-based ParseContext and WriteContext paths call InternalMergeFrom and
/// InternalWriteTo directly. The class is sealed, so no subclass can change the equality and
/// hashing overrides below.
/// </summary>
public sealed class OperationRecord : global::System.IEquatable<OperationRecord>, global::System.Collections.IStructuralEquatable, pb::IMessage, pb::IMessage<OperationRecord>
    , pb::IBufferMessage
{

  /// <summary>
  /// Stores every argument exactly as given, with no validation and no copying; Clone rebuilds an
  /// instance by passing its own property values back through this constructor. The
  /// DynamicDependency attribute tells the trimmer to keep all public and non-public fields and
  /// properties of this type, so code that reaches them by reflection still works after trimming.
  /// Passing ValueNone for an option argument leaves that field absent, so it is neither serialized
  /// nor reported by its Has property.
  /// </summary>
  [global::System.Diagnostics.CodeAnalysis.DynamicDependency(global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(OperationRecord))]
  public OperationRecord(global::Google.Protobuf.UnknownFieldSet _UnknownFields, string id, uint recordRevision, string occurredAt, string anchorType, string subjectKind, string subjectName, string subjectPublisher, string subjectVersion, string subjectPath, string artifactExt, string artifactPath, double durationMs, string milestonesJson, string sourceProvider, uint parserVersion, string quality, string completeness, string retentionReason, string terminalMilestone, global::Microsoft.FSharp.Core.FSharpValueOption<double> modulesLoadedMs, global::Microsoft.FSharp.Core.FSharpValueOption<double> firstForegroundMs, global::Microsoft.FSharp.Core.FSharpValueOption<double> cpuQuiesceMs, global::Microsoft.FSharp.Core.FSharpValueOption<double> firstPresentMs, global::Microsoft.FSharp.Core.FSharpValueOption<double> processExitMs, global::Microsoft.FSharp.Core.FSharpValueOption<double> subjectCpuMs, global::Microsoft.FSharp.Core.FSharpValueOption<double> captureWindowMs, global::Microsoft.FSharp.Core.FSharpValueOption<int> subjectProcessId, global::Microsoft.FSharp.Core.FSharpValueOption<string> subjectCreationTimeFileTime, global::Microsoft.FSharp.Core.FSharpValueOption<ulong> subjectBytes) {
    // The unknown-field set may be null. InternalWriteTo and CalculateSize skip it in that case,
    // and parsing creates it on the first unrecognized tag.
    this._UnknownFields = _UnknownFields;
    this.Id = id;
    this.RecordRevision = recordRevision;
    this.OccurredAt = occurredAt;
    this.AnchorType = anchorType;
    this.SubjectKind = subjectKind;
    this.SubjectName = subjectName;
    this.SubjectPublisher = subjectPublisher;
    this.SubjectVersion = subjectVersion;
    this.SubjectPath = subjectPath;
    this.ArtifactExt = artifactExt;
    this.ArtifactPath = artifactPath;
    this.DurationMs = durationMs;
    this.MilestonesJson = milestonesJson;
    this.SourceProvider = sourceProvider;
    this.ParserVersion = parserVersion;
    this.Quality = quality;
    this.Completeness = completeness;
    this.RetentionReason = retentionReason;
    this.TerminalMilestone = terminalMilestone;
    this.ModulesLoadedMs = modulesLoadedMs;
    this.FirstForegroundMs = firstForegroundMs;
    this.CpuQuiesceMs = cpuQuiesceMs;
    this.FirstPresentMs = firstPresentMs;
    this.ProcessExitMs = processExitMs;
    this.SubjectCpuMs = subjectCpuMs;
    this.CaptureWindowMs = captureWindowMs;
    this.SubjectProcessId = subjectProcessId;
    this.SubjectCreationTimeFileTime = subjectCreationTimeFileTime;
    this.SubjectBytes = subjectBytes;
  }

  /// <summary>
  /// The backing fields are public and mutable, and the properties add no checks, so writing a
  /// field directly has the same effect as using its setter. UnknownFieldsValue holds the tags this
  /// class does not recognize, so they survive a parse-and-write round trip.
  /// </summary>
  public global::Google.Protobuf.UnknownFieldSet UnknownFieldsValue;
  public string IdValue;
  public uint RecordRevisionValue;
  public string OccurredAtValue;
  public string AnchorTypeValue;
  public string SubjectKindValue;
  public string SubjectNameValue;
  public string SubjectPublisherValue;
  public string SubjectVersionValue;
  public string SubjectPathValue;
  public string ArtifactExtValue;
  public string ArtifactPathValue;
  public double DurationMsValue;
  public string MilestonesJsonValue;
  public string SourceProviderValue;
  public uint ParserVersionValue;
  public string QualityValue;
  public string CompletenessValue;
  public string RetentionReasonValue;
  public string TerminalMilestoneValue;
  /// <summary>
  /// The ten option fields tell an absent value (ValueNone) apart from a present zero. For example,
  /// ValueSome 0.0 is still serialized, whereas a plain field such as DurationMsValue is dropped
  /// when it equals the default instance's value.
  /// </summary>
  public global::Microsoft.FSharp.Core.FSharpValueOption<double> ModulesLoadedMsValue;
  public global::Microsoft.FSharp.Core.FSharpValueOption<double> FirstForegroundMsValue;
  public global::Microsoft.FSharp.Core.FSharpValueOption<double> CpuQuiesceMsValue;
  public global::Microsoft.FSharp.Core.FSharpValueOption<double> FirstPresentMsValue;
  public global::Microsoft.FSharp.Core.FSharpValueOption<double> ProcessExitMsValue;
  public global::Microsoft.FSharp.Core.FSharpValueOption<double> SubjectCpuMsValue;
  public global::Microsoft.FSharp.Core.FSharpValueOption<double> CaptureWindowMsValue;
  public global::Microsoft.FSharp.Core.FSharpValueOption<int> SubjectProcessIdValue;
  public global::Microsoft.FSharp.Core.FSharpValueOption<string> SubjectCreationTimeFileTimeValue;
  public global::Microsoft.FSharp.Core.FSharpValueOption<ulong> SubjectBytesValue;
  /// <summary>
  /// The parsing, merging and writing code reach UnknownFieldsValue through this property, which
  /// adds no logic of its own.
  /// </summary>
  public global::Google.Protobuf.UnknownFieldSet _UnknownFields {
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    get { return this.UnknownFieldsValue; }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    set { this.UnknownFieldsValue = value; }
  }

  /// <summary>
  /// Id is field 1. Like the other plain strings, it is written only when it differs from the
  /// default instance's Id, so after a round trip a value equal to that default cannot be told
  /// apart from an unset one.
  /// </summary>
  public string Id {
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    get { return this.IdValue; }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    set { this.IdValue = value; }
  }

  /// <summary>
  /// RecordRevision is field 2, a uint32 encoded as a varint. A revision equal to the default
  /// instance's value is left out of the output and is not copied by MergeFrom.
  /// </summary>
  public uint RecordRevision {
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    get { return this.RecordRevisionValue; }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    set { this.RecordRevisionValue = value; }
  }

  /// <summary>
  /// OccurredAt through ArtifactPath are fields 3 to 11. All of them are length-delimited strings
  /// with one-byte tags running from 26 to 90 in steps of 8.
  /// </summary>
  public string OccurredAt {
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    get { return this.OccurredAtValue; }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    set { this.OccurredAtValue = value; }
  }

  public string AnchorType {
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    get { return this.AnchorTypeValue; }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    set { this.AnchorTypeValue = value; }
  }

  public string SubjectKind {
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    get { return this.SubjectKindValue; }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    set { this.SubjectKindValue = value; }
  }

  public string SubjectName {
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    get { return this.SubjectNameValue; }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    set { this.SubjectNameValue = value; }
  }

  public string SubjectPublisher {
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    get { return this.SubjectPublisherValue; }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    set { this.SubjectPublisherValue = value; }
  }

  public string SubjectVersion {
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    get { return this.SubjectVersionValue; }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    set { this.SubjectVersionValue = value; }
  }

  public string SubjectPath {
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    get { return this.SubjectPathValue; }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    set { this.SubjectPathValue = value; }
  }

  public string ArtifactExt {
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    get { return this.ArtifactExtValue; }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    set { this.ArtifactExtValue = value; }
  }

  public string ArtifactPath {
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    get { return this.ArtifactPathValue; }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    set { this.ArtifactPathValue = value; }
  }

  /// <summary>
  /// DurationMs is field 12, the only plain double, and it is encoded as 8 fixed bytes. It is
  /// compared with != against the default, and NaN never compares equal, so a NaN duration is
  /// always written and always copied by MergeFrom.
  /// </summary>
  public double DurationMs {
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    get { return this.DurationMsValue; }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    set { this.DurationMsValue = value; }
  }

  /// <summary>
  /// MilestonesJson is field 17 and the first plain field with a two-byte tag. This class stores
  /// and serializes it as an opaque string and never parses or checks its contents.
  /// </summary>
  public string MilestonesJson {
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    get { return this.MilestonesJsonValue; }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    set { this.MilestonesJsonValue = value; }
  }

  /// <summary>
  /// SourceProvider, Quality, Completeness, RetentionReason and TerminalMilestone are fields 18 and
  /// 20 to 23. Each is a string with a two-byte tag, written under the same rule as the other plain
  /// strings.
  /// </summary>
  public string SourceProvider {
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    get { return this.SourceProviderValue; }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    set { this.SourceProviderValue = value; }
  }

  /// <summary>
  /// ParserVersion is field 19, a varint uint32 with a two-byte tag. Like RecordRevision, it is
  /// omitted when it equals the default instance's value.
  /// </summary>
  public uint ParserVersion {
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    get { return this.ParserVersionValue; }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    set { this.ParserVersionValue = value; }
  }

  public string Quality {
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    get { return this.QualityValue; }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    set { this.QualityValue = value; }
  }

  public string Completeness {
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    get { return this.CompletenessValue; }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    set { this.CompletenessValue = value; }
  }

  public string RetentionReason {
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    get { return this.RetentionReasonValue; }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    set { this.RetentionReasonValue = value; }
  }

  public string TerminalMilestone {
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    get { return this.TerminalMilestoneValue; }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    set { this.TerminalMilestoneValue = value; }
  }

  /// <summary>
  /// ModulesLoadedMs is field 13, a fixed 64-bit double with a one-byte tag. Whether it is
  /// serialized depends only on ValueSome versus ValueNone, never on the number it holds.
  /// </summary>
  public global::Microsoft.FSharp.Core.FSharpValueOption<double> ModulesLoadedMs {
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    get { return this.ModulesLoadedMsValue; }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    set { this.ModulesLoadedMsValue = value; }
  }

  /// <summary>
  /// Check if field presence flag is set
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasModulesLoadedMs {
    // Compares against ValueNone with the F# generic equality comparer, so any ValueSome counts as
    // present, including ValueSome 0.0 and ValueSome NaN.
    get { return !ModulesLoadedMsValue.Equals(global::Microsoft.FSharp.Core.FSharpValueOption<double>.ValueNone, global::Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer); }
  }

  /// <summary>
  /// Clear the field
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearModulesLoadedMs() {
    // Copies the field from the shared default instance instead of assigning ValueNone directly.
    // After this call HasModulesLoadedMs reports whatever presence that default instance holds,
    // and the serializers follow the same value.
    ModulesLoadedMs = global::Renvato.Protocol.DefaultFactories.OperationRecordMessage.Value.ModulesLoadedMsValue;
  }
  /// <summary>
  /// FirstForegroundMs is field 14, a fixed 64-bit double with one-byte tag 113. Its Has and Clear
  /// members follow the same pattern as those of ModulesLoadedMs.
  /// </summary>
  public global::Microsoft.FSharp.Core.FSharpValueOption<double> FirstForegroundMs {
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    get { return this.FirstForegroundMsValue; }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    set { this.FirstForegroundMsValue = value; }
  }

  /// <summary>
  /// Check if field presence flag is set
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasFirstForegroundMs {
    get { return !FirstForegroundMsValue.Equals(global::Microsoft.FSharp.Core.FSharpValueOption<double>.ValueNone, global::Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer); }
  }

  /// <summary>
  /// Clear the field
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearFirstForegroundMs() {
    FirstForegroundMs = global::Renvato.Protocol.DefaultFactories.OperationRecordMessage.Value.FirstForegroundMsValue;
  }
  /// <summary>
  /// CpuQuiesceMs is field 15, the last option double whose tag (121) fits in one byte, so it costs
  /// 9 bytes when present.
  /// </summary>
  public global::Microsoft.FSharp.Core.FSharpValueOption<double> CpuQuiesceMs {
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    get { return this.CpuQuiesceMsValue; }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    set { this.CpuQuiesceMsValue = value; }
  }

  /// <summary>
  /// Check if field presence flag is set
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasCpuQuiesceMs {
    get { return !CpuQuiesceMsValue.Equals(global::Microsoft.FSharp.Core.FSharpValueOption<double>.ValueNone, global::Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer); }
  }

  /// <summary>
  /// Clear the field
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearCpuQuiesceMs() {
    CpuQuiesceMs = global::Renvato.Protocol.DefaultFactories.OperationRecordMessage.Value.CpuQuiesceMsValue;
  }
  /// <summary>
  /// FirstPresentMs is field 16. Its tag, 16 * 8 + 1 = 129, needs two varint bytes, so a present
  /// value costs 10 bytes.
  /// </summary>
  public global::Microsoft.FSharp.Core.FSharpValueOption<double> FirstPresentMs {
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    get { return this.FirstPresentMsValue; }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    set { this.FirstPresentMsValue = value; }
  }

  /// <summary>
  /// Check if field presence flag is set
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasFirstPresentMs {
    get { return !FirstPresentMsValue.Equals(global::Microsoft.FSharp.Core.FSharpValueOption<double>.ValueNone, global::Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer); }
  }

  /// <summary>
  /// Clear the field
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearFirstPresentMs() {
    FirstPresentMs = global::Renvato.Protocol.DefaultFactories.OperationRecordMessage.Value.FirstPresentMsValue;
  }
  /// <summary>
  /// ProcessExitMs is field 24, and SubjectCpuMs and CaptureWindowMs below are fields 25 and 26.
  /// All three are fixed 64-bit doubles with two-byte tags.
  /// </summary>
  public global::Microsoft.FSharp.Core.FSharpValueOption<double> ProcessExitMs {
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    get { return this.ProcessExitMsValue; }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    set { this.ProcessExitMsValue = value; }
  }

  /// <summary>
  /// Check if field presence flag is set
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasProcessExitMs {
    get { return !ProcessExitMsValue.Equals(global::Microsoft.FSharp.Core.FSharpValueOption<double>.ValueNone, global::Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer); }
  }

  /// <summary>
  /// Clear the field
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearProcessExitMs() {
    ProcessExitMs = global::Renvato.Protocol.DefaultFactories.OperationRecordMessage.Value.ProcessExitMsValue;
  }
  public global::Microsoft.FSharp.Core.FSharpValueOption<double> SubjectCpuMs {
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    get { return this.SubjectCpuMsValue; }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    set { this.SubjectCpuMsValue = value; }
  }

  /// <summary>
  /// Check if field presence flag is set
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasSubjectCpuMs {
    get { return !SubjectCpuMsValue.Equals(global::Microsoft.FSharp.Core.FSharpValueOption<double>.ValueNone, global::Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer); }
  }

  /// <summary>
  /// Clear the field
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearSubjectCpuMs() {
    SubjectCpuMs = global::Renvato.Protocol.DefaultFactories.OperationRecordMessage.Value.SubjectCpuMsValue;
  }
  public global::Microsoft.FSharp.Core.FSharpValueOption<double> CaptureWindowMs {
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    get { return this.CaptureWindowMsValue; }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    set { this.CaptureWindowMsValue = value; }
  }

  /// <summary>
  /// Check if field presence flag is set
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasCaptureWindowMs {
    get { return !CaptureWindowMsValue.Equals(global::Microsoft.FSharp.Core.FSharpValueOption<double>.ValueNone, global::Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer); }
  }

  /// <summary>
  /// Clear the field
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearCaptureWindowMs() {
    CaptureWindowMs = global::Renvato.Protocol.DefaultFactories.OperationRecordMessage.Value.CaptureWindowMsValue;
  }
  /// <summary>
  /// SubjectProcessId is field 27, a varint int32. A negative value is sign-extended on the wire,
  /// so it takes ten bytes plus the tag.
  /// </summary>
  public global::Microsoft.FSharp.Core.FSharpValueOption<int> SubjectProcessId {
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    get { return this.SubjectProcessIdValue; }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    set { this.SubjectProcessIdValue = value; }
  }

  /// <summary>
  /// Check if field presence flag is set
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasSubjectProcessId {
    // ValueSome 0 counts as present here, so a process id of zero is still written and read back.
    get { return !SubjectProcessIdValue.Equals(global::Microsoft.FSharp.Core.FSharpValueOption<int>.ValueNone, global::Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer); }
  }

  /// <summary>
  /// Clear the field
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearSubjectProcessId() {
    SubjectProcessId = global::Renvato.Protocol.DefaultFactories.OperationRecordMessage.Value.SubjectProcessIdValue;
  }
  /// <summary>
  /// SubjectCreationTimeFileTime is field 28 and is held as an optional string, not as a number.
  /// Its content is written and read without any parsing.
  /// </summary>
  public global::Microsoft.FSharp.Core.FSharpValueOption<string> SubjectCreationTimeFileTime {
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    get { return this.SubjectCreationTimeFileTimeValue; }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    set { this.SubjectCreationTimeFileTimeValue = value; }
  }

  /// <summary>
  /// Check if field presence flag is set
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasSubjectCreationTimeFileTime {
    // ValueSome of an empty string counts as present and is written as a zero-length string, so
    // presence survives the round trip.
    get { return !SubjectCreationTimeFileTimeValue.Equals(global::Microsoft.FSharp.Core.FSharpValueOption<string>.ValueNone, global::Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer); }
  }

  /// <summary>
  /// Clear the field
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearSubjectCreationTimeFileTime() {
    SubjectCreationTimeFileTime = global::Renvato.Protocol.DefaultFactories.OperationRecordMessage.Value.SubjectCreationTimeFileTimeValue;
  }
  /// <summary>
  /// SubjectBytes is field 29, a varint uint64 that takes between 1 and 10 bytes depending on its
  /// size.
  /// </summary>
  public global::Microsoft.FSharp.Core.FSharpValueOption<ulong> SubjectBytes {
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    get { return this.SubjectBytesValue; }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    set { this.SubjectBytesValue = value; }
  }

  /// <summary>
  /// Check if field presence flag is set
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasSubjectBytes {
    get { return !SubjectBytesValue.Equals(global::Microsoft.FSharp.Core.FSharpValueOption<ulong>.ValueNone, global::Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer); }
  }

  /// <summary>
  /// Clear the field
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearSubjectBytes() {
    SubjectBytes = global::Renvato.Protocol.DefaultFactories.OperationRecordMessage.Value.SubjectBytesValue;
  }
  /// <summary>
  /// Formats the record with an F# printf-style format whose format string is fetched from
  /// ResourceDecoder.LookupString. The format is typed to take one OperationRecord and return a
  /// string, so the looked-up text has to describe a single argument of that shape.
  /// </summary>
  public override string ToString() => Microsoft.FSharp.Core.ExtraTopLevelOperators.PrintFormatToString<Microsoft.FSharp.Core.FSharpFunc<OperationRecord, string>>(new Microsoft.FSharp.Core.PrintfFormat<Microsoft.FSharp.Core.FSharpFunc<OperationRecord, string>, Microsoft.FSharp.Core.Unit, string, string, OperationRecord>(ResourceDecoder.LookupString(-1293266506))).Invoke(this);
  /// <summary>
  /// Inside an instance method `this` is not null, so the hash always comes from
  /// DefaultFactories.GetOperationRecordHash with the given comparer. Any field change made in the
  /// Equals overloads has to be matched there to keep equal records hashing alike.
  /// </summary>
  public int GetHashCode(global::System.Collections.IEqualityComparer comp) { return this != null ? global::Renvato.Protocol.DefaultFactories.GetOperationRecordHash(comp, this, null) : 0; }
  /// <summary>
  /// Hashes with the F# generic equality comparer by calling the comparer overload above.
  /// </summary>
  public sealed override int GetHashCode() => this.GetHashCode(global::Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer);
  /// <summary>
  /// A null obj gives false. Otherwise it compares unknown fields through comp, then Id,
  /// RecordRevision, OccurredAt, AnchorType, SubjectKind and SubjectName with ordinal String.Equals
  /// and ==. It stops at the first mismatch, and only if all of these match does it hand the
  /// remaining fields to DefaultFactories.IsSameOperationRecord.
  /// </summary>
  public bool Equals(OperationRecord obj, global::System.Collections.IEqualityComparer comp) { return this != null ? obj != null ? global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<global::Google.Protobuf.UnknownFieldSet>(comp, this.UnknownFieldsValue, obj.UnknownFieldsValue) && global::System.String.Equals(this.IdValue, obj.IdValue) && this.RecordRevisionValue == obj.RecordRevisionValue && global::System.String.Equals(this.OccurredAtValue, obj.OccurredAtValue) && global::System.String.Equals(this.AnchorTypeValue, obj.AnchorTypeValue) && global::System.String.Equals(this.SubjectKindValue, obj.SubjectKindValue) && global::System.String.Equals(this.SubjectNameValue, obj.SubjectNameValue) && global::Renvato.Protocol.DefaultFactories.IsSameOperationRecord(this, obj, comp, null) : false : obj == null; }
  /// <summary>
  /// Any obj that is not an OperationRecord, including null, fails the type pattern and returns
  /// false without using comp.
  /// </summary>
  public bool Equals(object obj, global::System.Collections.IEqualityComparer comp) { return
  obj is OperationRecord _OperationRecord &&
  Equals(_OperationRecord, comp); }
  /// <summary>
  /// Builds a new instance through the constructor from the current property values.
  /// UnknownFieldSet.Clone copies the unknown-field set, so later merges into the clone leave this
  /// instance's set unchanged. Strings are immutable and the option fields are structs, so sharing
  /// them does not link the two instances.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public OperationRecord Clone() {
    return new OperationRecord(global::Google.Protobuf.UnknownFieldSet.Clone(this.UnknownFieldsValue), this.Id, this.RecordRevision, this.OccurredAt, this.AnchorType, this.SubjectKind, this.SubjectName, this.SubjectPublisher, this.SubjectVersion, this.SubjectPath, this.ArtifactExt, this.ArtifactPath, this.DurationMs, this.MilestonesJson, this.SourceProvider, this.ParserVersion, this.Quality, this.Completeness, this.RetentionReason, this.TerminalMilestone, this.ModulesLoadedMs, this.FirstForegroundMs, this.CpuQuiesceMs, this.FirstPresentMs, this.ProcessExitMs, this.SubjectCpuMs, this.CaptureWindowMs, this.SubjectProcessId, this.SubjectCreationTimeFileTime, this.SubjectBytes);
  }

  /// <summary>
  /// These explicit interface members send the library's buffer-based parse and write paths to the
  /// internal methods below.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  void global::Google.Protobuf.IBufferMessage.InternalMergeFrom(ref pb::ParseContext ctx) {
    this.InternalMergeFrom(ref ctx);
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  void global::Google.Protobuf.IBufferMessage.InternalWriteTo(ref pb::WriteContext ctx) {
    this.InternalWriteTo(ref ctx);
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  global::BraveBex.OperationRecord global::Google.Protobuf.IDeepCloneable<global::BraveBex.OperationRecord>.Clone() {
    return this.Clone();
  }
  /// <summary>
  /// Forwards to the internal MergeFrom, which keeps this instance's values for every field that
  /// `other` leaves at its default or absent.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  void global::Google.Protobuf.IMessage<global::BraveBex.OperationRecord>.MergeFrom(global::BraveBex.OperationRecord other) {
    this.MergeFrom(other);
  }
  /// <summary>
  /// Exposes CalculateSize to the library, which uses it for length prefixes and for buffer sizing
  /// before InternalWriteTo runs.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  int global::Google.Protobuf.IMessage.CalculateSize() {
    return this.CalculateSize();
  }
  /// <summary>
  /// ReadRawMessage reads fields until the input ends. Because this type implements IBufferMessage,
  /// it parses through InternalMergeFrom, and only fields present in the input overwrite existing
  /// values.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  void global::Google.Protobuf.IMessage.MergeFrom(pb::CodedInputStream input) {
    input.ReadRawMessage(this);
  }
  /// <summary>
  /// WriteRawMessage emits the fields through InternalWriteTo with no length prefix of its own.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  void global::Google.Protobuf.IMessage.WriteTo(pb::CodedOutputStream output) {
    output.WriteRawMessage(this);
  }
  /// <summary>
  /// Looks up the descriptor by position 69 in the message types of the descriptor that
  /// DefaultFactories holds. That position has to keep pointing at this message if the list of
  /// message types there changes.
  /// </summary>
  pbr::MessageDescriptor global::Google.Protobuf.IMessage.Descriptor {
    get { return global::Renvato.Protocol.DefaultFactories.DescriptorHolder.Value.Value.MessageTypes[69]; }
  }
  /// <summary>
  /// A null argument gives false. Otherwise it compares unknown fields with F# equivalence-relation
  /// equality, then Id with ordinal String.Equals, then RecordRevision, and passes the remaining
  /// fields to DefaultFactories.OperationRecordEqual.
  /// </summary>
  public bool Equals(OperationRecord obj) { return this != null ? obj != null ? global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<global::Google.Protobuf.UnknownFieldSet>(this.UnknownFieldsValue, obj.UnknownFieldsValue) && global::System.String.Equals(this.IdValue, obj.IdValue) && this.RecordRevisionValue == obj.RecordRevisionValue && global::Renvato.Protocol.DefaultFactories.OperationRecordEqual(this, obj, null) : false : obj == null; }
  /// <summary>
  /// Forwards only when obj is an OperationRecord, so null or any other type returns false.
  /// </summary>
  public sealed override bool Equals(object obj) { return
  obj is OperationRecord _OperationRecord &&
  Equals(_OperationRecord); }
  /// <summary>
  /// Writes each plain field only when it differs from the default instance's value, and each
  /// option field only when it is not ValueNone, then appends any unknown fields unchanged. Every
  /// raw tag is the varint of field number * 8 + wire type, so 10 is field 1 with wire type 2
  /// (length-delimited). Fields 13 to 16 are written after fields 17 to 23; protobuf readers accept
  /// fields in any order.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  internal void InternalWriteTo(ref pb::WriteContext output) {
    if (!global::System.String.Equals(this.Id, global::Renvato.Protocol.DefaultFactories.OperationRecordMessage.Value.Id)) {
      output.WriteRawTag(10);
      output.WriteString(this.Id);
    }
    if (this.RecordRevision != global::Renvato.Protocol.DefaultFactories.OperationRecordMessage.Value.RecordRevision) {
      // 16 = 2 * 8 + 0, that is field 2 with wire type 0, a varint.
      output.WriteRawTag(16);
      output.WriteUInt32(this.RecordRevision);
    }
    if (!global::System.String.Equals(this.OccurredAt, global::Renvato.Protocol.DefaultFactories.OperationRecordMessage.Value.OccurredAt)) {
      output.WriteRawTag(26);
      output.WriteString(this.OccurredAt);
    }
    if (!global::System.String.Equals(this.AnchorType, global::Renvato.Protocol.DefaultFactories.OperationRecordMessage.Value.AnchorType)) {
      output.WriteRawTag(34);
      output.WriteString(this.AnchorType);
    }
    if (!global::System.String.Equals(this.SubjectKind, global::Renvato.Protocol.DefaultFactories.OperationRecordMessage.Value.SubjectKind)) {
      output.WriteRawTag(42);
      output.WriteString(this.SubjectKind);
    }
    if (!global::System.String.Equals(this.SubjectName, global::Renvato.Protocol.DefaultFactories.OperationRecordMessage.Value.SubjectName)) {
      output.WriteRawTag(50);
      output.WriteString(this.SubjectName);
    }
    if (!global::System.String.Equals(this.SubjectPublisher, global::Renvato.Protocol.DefaultFactories.OperationRecordMessage.Value.SubjectPublisher)) {
      output.WriteRawTag(58);
      output.WriteString(this.SubjectPublisher);
    }
    if (!global::System.String.Equals(this.SubjectVersion, global::Renvato.Protocol.DefaultFactories.OperationRecordMessage.Value.SubjectVersion)) {
      output.WriteRawTag(66);
      output.WriteString(this.SubjectVersion);
    }
    if (!global::System.String.Equals(this.SubjectPath, global::Renvato.Protocol.DefaultFactories.OperationRecordMessage.Value.SubjectPath)) {
      output.WriteRawTag(74);
      output.WriteString(this.SubjectPath);
    }
    if (!global::System.String.Equals(this.ArtifactExt, global::Renvato.Protocol.DefaultFactories.OperationRecordMessage.Value.ArtifactExt)) {
      output.WriteRawTag(82);
      output.WriteString(this.ArtifactExt);
    }
    if (!global::System.String.Equals(this.ArtifactPath, global::Renvato.Protocol.DefaultFactories.OperationRecordMessage.Value.ArtifactPath)) {
      output.WriteRawTag(90);
      output.WriteString(this.ArtifactPath);
    }
    if (this.DurationMs != global::Renvato.Protocol.DefaultFactories.OperationRecordMessage.Value.DurationMs) {
      // 97 = 12 * 8 + 1, that is field 12 with wire type 1, fixed 64-bit.
      output.WriteRawTag(97);
      output.WriteDouble(this.DurationMs);
    }
    if (!global::System.String.Equals(this.MilestonesJson, global::Renvato.Protocol.DefaultFactories.OperationRecordMessage.Value.MilestonesJson)) {
      // Tags of 128 or more take two varint bytes. 138 = 17 * 8 + 2 has low seven bits of 10, so
      // the first byte is 10 with the continuation bit set (138), and the remaining 138 >> 7 = 1
      // is the second byte.
      output.WriteRawTag(138, 1);
      output.WriteString(this.MilestonesJson);
    }
    if (!global::System.String.Equals(this.SourceProvider, global::Renvato.Protocol.DefaultFactories.OperationRecordMessage.Value.SourceProvider)) {
      output.WriteRawTag(146, 1);
      output.WriteString(this.SourceProvider);
    }
    if (this.ParserVersion != global::Renvato.Protocol.DefaultFactories.OperationRecordMessage.Value.ParserVersion) {
      // 152 = 19 * 8 + 0, a varint field, encoded as the bytes 152 and then 1.
      output.WriteRawTag(152, 1);
      output.WriteUInt32(this.ParserVersion);
    }
    if (!global::System.String.Equals(this.Quality, global::Renvato.Protocol.DefaultFactories.OperationRecordMessage.Value.Quality)) {
      output.WriteRawTag(162, 1);
      output.WriteString(this.Quality);
    }
    if (!global::System.String.Equals(this.Completeness, global::Renvato.Protocol.DefaultFactories.OperationRecordMessage.Value.Completeness)) {
      output.WriteRawTag(170, 1);
      output.WriteString(this.Completeness);
    }
    if (!global::System.String.Equals(this.RetentionReason, global::Renvato.Protocol.DefaultFactories.OperationRecordMessage.Value.RetentionReason)) {
      output.WriteRawTag(178, 1);
      output.WriteString(this.RetentionReason);
    }
    if (!global::System.String.Equals(this.TerminalMilestone, global::Renvato.Protocol.DefaultFactories.OperationRecordMessage.Value.TerminalMilestone)) {
      output.WriteRawTag(186, 1);
      output.WriteString(this.TerminalMilestone);
    }
    if (!global::Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer.Equals(this.ModulesLoadedMs, global::Microsoft.FSharp.Core.FSharpValueOption<double>.ValueNone)) {
      // 105 = 13 * 8 + 1. Value is read only after the check above has excluded ValueNone, so a
      // present 0.0 is still written, as nine bytes.
      output.WriteRawTag(105);
      output.WriteDouble(this.ModulesLoadedMs.Value);
    }
    if (!global::Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer.Equals(this.FirstForegroundMs, global::Microsoft.FSharp.Core.FSharpValueOption<double>.ValueNone)) {
      output.WriteRawTag(113);
      output.WriteDouble(this.FirstForegroundMs.Value);
    }
    if (!global::Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer.Equals(this.CpuQuiesceMs, global::Microsoft.FSharp.Core.FSharpValueOption<double>.ValueNone)) {
      output.WriteRawTag(121);
      output.WriteDouble(this.CpuQuiesceMs.Value);
    }
    if (!global::Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer.Equals(this.FirstPresentMs, global::Microsoft.FSharp.Core.FSharpValueOption<double>.ValueNone)) {
      // 129 = 16 * 8 + 1, written as the two bytes 129 and then 1.
      output.WriteRawTag(129, 1);
      output.WriteDouble(this.FirstPresentMs.Value);
    }
    if (!global::Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer.Equals(this.ProcessExitMs, global::Microsoft.FSharp.Core.FSharpValueOption<double>.ValueNone)) {
      // 193 = 24 * 8 + 1. Field 24 follows field 16 in this write order.
      output.WriteRawTag(193, 1);
      output.WriteDouble(this.ProcessExitMs.Value);
    }
    if (!global::Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer.Equals(this.SubjectCpuMs, global::Microsoft.FSharp.Core.FSharpValueOption<double>.ValueNone)) {
      output.WriteRawTag(201, 1);
      output.WriteDouble(this.SubjectCpuMs.Value);
    }
    if (!global::Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer.Equals(this.CaptureWindowMs, global::Microsoft.FSharp.Core.FSharpValueOption<double>.ValueNone)) {
      output.WriteRawTag(209, 1);
      output.WriteDouble(this.CaptureWindowMs.Value);
    }
    if (!global::Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer.Equals(this.SubjectProcessId, global::Microsoft.FSharp.Core.FSharpValueOption<int>.ValueNone)) {
      // 216 = 27 * 8 + 0. WriteInt32 writes a varint and sign-extends negative values to ten
      // bytes.
      output.WriteRawTag(216, 1);
      output.WriteInt32(this.SubjectProcessId.Value);
    }
    if (!global::Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer.Equals(this.SubjectCreationTimeFileTime, global::Microsoft.FSharp.Core.FSharpValueOption<string>.ValueNone)) {
      // 226 = 28 * 8 + 2, a length-delimited UTF-8 string.
      output.WriteRawTag(226, 1);
      output.WriteString(this.SubjectCreationTimeFileTime.Value);
    }
    if (!global::Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer.Equals(this.SubjectBytes, global::Microsoft.FSharp.Core.FSharpValueOption<ulong>.ValueNone)) {
      // 232 = 29 * 8 + 0, a varint uint64.
      output.WriteRawTag(232, 1);
      output.WriteUInt64(this.SubjectBytes.Value);
    }
    // A null unknown-field set means no unrecognized tag was read or merged, so nothing follows
    // the known fields.
    if (_UnknownFields == null) return;
    this._UnknownFields.WriteTo(ref output);
  }
  /// <summary>
  /// Adds, for each field that InternalWriteTo would emit under the same condition, the length of
  /// its tag plus the length of its encoded value. The two methods must stay in step, or the length
  /// prefixes and buffers computed from this result will disagree with the bytes actually written.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  internal int CalculateSize() {
    int size = 0;
    if (!global::System.String.Equals(this.Id, global::Renvato.Protocol.DefaultFactories.OperationRecordMessage.Value.Id)) {
      // The 1 is the one-byte tag. ComputeStringSize counts the varint length prefix plus the
      // UTF-8 bytes, so an Id of "abc" adds 1 + 1 + 3 = 5 bytes.
      size += 1 + pb::CodedOutputStream.ComputeStringSize(this.Id);
    }
    if (this.RecordRevision != global::Renvato.Protocol.DefaultFactories.OperationRecordMessage.Value.RecordRevision) {
      // ComputeUInt32Size ranges from 1 to 5 bytes; a revision of 300 needs two varint bytes, so
      // it adds 1 + 2 = 3.
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(this.RecordRevision);
    }
    if (!global::System.String.Equals(this.OccurredAt, global::Renvato.Protocol.DefaultFactories.OperationRecordMessage.Value.OccurredAt)) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(this.OccurredAt);
    }
    if (!global::System.String.Equals(this.AnchorType, global::Renvato.Protocol.DefaultFactories.OperationRecordMessage.Value.AnchorType)) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(this.AnchorType);
    }
    if (!global::System.String.Equals(this.SubjectKind, global::Renvato.Protocol.DefaultFactories.OperationRecordMessage.Value.SubjectKind)) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(this.SubjectKind);
    }
    if (!global::System.String.Equals(this.SubjectName, global::Renvato.Protocol.DefaultFactories.OperationRecordMessage.Value.SubjectName)) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(this.SubjectName);
    }
    if (!global::System.String.Equals(this.SubjectPublisher, global::Renvato.Protocol.DefaultFactories.OperationRecordMessage.Value.SubjectPublisher)) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(this.SubjectPublisher);
    }
    if (!global::System.String.Equals(this.SubjectVersion, global::Renvato.Protocol.DefaultFactories.OperationRecordMessage.Value.SubjectVersion)) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(this.SubjectVersion);
    }
    if (!global::System.String.Equals(this.SubjectPath, global::Renvato.Protocol.DefaultFactories.OperationRecordMessage.Value.SubjectPath)) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(this.SubjectPath);
    }
    if (!global::System.String.Equals(this.ArtifactExt, global::Renvato.Protocol.DefaultFactories.OperationRecordMessage.Value.ArtifactExt)) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(this.ArtifactExt);
    }
    if (!global::System.String.Equals(this.ArtifactPath, global::Renvato.Protocol.DefaultFactories.OperationRecordMessage.Value.ArtifactPath)) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(this.ArtifactPath);
    }
    if (this.DurationMs != global::Renvato.Protocol.DefaultFactories.OperationRecordMessage.Value.DurationMs) {
      // A double is 8 fixed bytes after its one-byte tag, so it adds 9 whatever its value is.
      size += 1 + 8;
    }
    if (!global::System.String.Equals(this.MilestonesJson, global::Renvato.Protocol.DefaultFactories.OperationRecordMessage.Value.MilestonesJson)) {
      // Fields 16 and above have two-byte tags, hence the 2. A 10-character ASCII MilestonesJson
      // adds 2 + 1 + 10 = 13 bytes.
      size += 2 + pb::CodedOutputStream.ComputeStringSize(this.MilestonesJson);
    }
    if (!global::System.String.Equals(this.SourceProvider, global::Renvato.Protocol.DefaultFactories.OperationRecordMessage.Value.SourceProvider)) {
      size += 2 + pb::CodedOutputStream.ComputeStringSize(this.SourceProvider);
    }
    if (this.ParserVersion != global::Renvato.Protocol.DefaultFactories.OperationRecordMessage.Value.ParserVersion) {
      size += 2 + pb::CodedOutputStream.ComputeUInt32Size(this.ParserVersion);
    }
    if (!global::System.String.Equals(this.Quality, global::Renvato.Protocol.DefaultFactories.OperationRecordMessage.Value.Quality)) {
      size += 2 + pb::CodedOutputStream.ComputeStringSize(this.Quality);
    }
    if (!global::System.String.Equals(this.Completeness, global::Renvato.Protocol.DefaultFactories.OperationRecordMessage.Value.Completeness)) {
      size += 2 + pb::CodedOutputStream.ComputeStringSize(this.Completeness);
    }
    if (!global::System.String.Equals(this.RetentionReason, global::Renvato.Protocol.DefaultFactories.OperationRecordMessage.Value.RetentionReason)) {
      size += 2 + pb::CodedOutputStream.ComputeStringSize(this.RetentionReason);
    }
    if (!global::System.String.Equals(this.TerminalMilestone, global::Renvato.Protocol.DefaultFactories.OperationRecordMessage.Value.TerminalMilestone)) {
      size += 2 + pb::CodedOutputStream.ComputeStringSize(this.TerminalMilestone);
    }
    if (!global::Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer.Equals(this.ModulesLoadedMs, global::Microsoft.FSharp.Core.FSharpValueOption<double>.ValueNone)) {
      // A present option double costs 9 bytes here even when its value is 0.0, because only
      // presence is checked.
      size += 1 + 8;
    }
    if (!global::Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer.Equals(this.FirstForegroundMs, global::Microsoft.FSharp.Core.FSharpValueOption<double>.ValueNone)) {
      size += 1 + 8;
    }
    if (!global::Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer.Equals(this.CpuQuiesceMs, global::Microsoft.FSharp.Core.FSharpValueOption<double>.ValueNone)) {
      size += 1 + 8;
    }
    if (!global::Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer.Equals(this.FirstPresentMs, global::Microsoft.FSharp.Core.FSharpValueOption<double>.ValueNone)) {
      // Field 16 is the first option field with a two-byte tag, so FirstPresentMs costs 10 bytes
      // where field 15 costs 9.
      size += 2 + 8;
    }
    if (!global::Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer.Equals(this.ProcessExitMs, global::Microsoft.FSharp.Core.FSharpValueOption<double>.ValueNone)) {
      size += 2 + 8;
    }
    if (!global::Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer.Equals(this.SubjectCpuMs, global::Microsoft.FSharp.Core.FSharpValueOption<double>.ValueNone)) {
      size += 2 + 8;
    }
    if (!global::Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer.Equals(this.CaptureWindowMs, global::Microsoft.FSharp.Core.FSharpValueOption<double>.ValueNone)) {
      size += 2 + 8;
    }
    if (!global::Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer.Equals(this.SubjectProcessId, global::Microsoft.FSharp.Core.FSharpValueOption<int>.ValueNone)) {
      // ComputeInt32Size gives 10 for any negative value. A process id of 1234 needs two varint
      // bytes, so it adds 2 + 2 = 4.
      size += 2 + pb::CodedOutputStream.ComputeInt32Size(this.SubjectProcessId.Value);
    }
    if (!global::Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer.Equals(this.SubjectCreationTimeFileTime, global::Microsoft.FSharp.Core.FSharpValueOption<string>.ValueNone)) {
      size += 2 + pb::CodedOutputStream.ComputeStringSize(this.SubjectCreationTimeFileTime.Value);
    }
    if (!global::Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer.Equals(this.SubjectBytes, global::Microsoft.FSharp.Core.FSharpValueOption<ulong>.ValueNone)) {
      // A uint64 varint takes 1 to 10 bytes, so SubjectBytes = 300 adds 2 + 2 = 4.
      size += 2 + pb::CodedOutputStream.ComputeUInt64Size(this.SubjectBytes.Value);
    }
    // Unknown fields add the size they report for themselves, which matches what WriteTo emits for
    // them in InternalWriteTo.
    if (_UnknownFields == null) return size;
    size += this._UnknownFields.CalculateSize();
    return size;
  }
  /// <summary>
  /// Copies into this instance each plain field of `other` that differs from the default instance
  /// and each option field of `other` that holds ValueSome, so defaults and absent values in
  /// `other` never erase values here. For example, if `other` differs from the default only in
  /// RecordRevision = 3, only RecordRevision changes. A null `other` throws NullReferenceException
  /// at the first property read.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  internal void MergeFrom(global::BraveBex.OperationRecord other) {
    if (!global::System.String.Equals(other.Id, global::Renvato.Protocol.DefaultFactories.OperationRecordMessage.Value.Id)) {
      this.Id = other.Id;
    }
    if (other.RecordRevision != global::Renvato.Protocol.DefaultFactories.OperationRecordMessage.Value.RecordRevision) {
      this.RecordRevision = other.RecordRevision;
    }
    if (!global::System.String.Equals(other.OccurredAt, global::Renvato.Protocol.DefaultFactories.OperationRecordMessage.Value.OccurredAt)) {
      this.OccurredAt = other.OccurredAt;
    }
    if (!global::System.String.Equals(other.AnchorType, global::Renvato.Protocol.DefaultFactories.OperationRecordMessage.Value.AnchorType)) {
      this.AnchorType = other.AnchorType;
    }
    if (!global::System.String.Equals(other.SubjectKind, global::Renvato.Protocol.DefaultFactories.OperationRecordMessage.Value.SubjectKind)) {
      this.SubjectKind = other.SubjectKind;
    }
    if (!global::System.String.Equals(other.SubjectName, global::Renvato.Protocol.DefaultFactories.OperationRecordMessage.Value.SubjectName)) {
      this.SubjectName = other.SubjectName;
    }
    if (!global::System.String.Equals(other.SubjectPublisher, global::Renvato.Protocol.DefaultFactories.OperationRecordMessage.Value.SubjectPublisher)) {
      this.SubjectPublisher = other.SubjectPublisher;
    }
    if (!global::System.String.Equals(other.SubjectVersion, global::Renvato.Protocol.DefaultFactories.OperationRecordMessage.Value.SubjectVersion)) {
      this.SubjectVersion = other.SubjectVersion;
    }
    if (!global::System.String.Equals(other.SubjectPath, global::Renvato.Protocol.DefaultFactories.OperationRecordMessage.Value.SubjectPath)) {
      this.SubjectPath = other.SubjectPath;
    }
    if (!global::System.String.Equals(other.ArtifactExt, global::Renvato.Protocol.DefaultFactories.OperationRecordMessage.Value.ArtifactExt)) {
      this.ArtifactExt = other.ArtifactExt;
    }
    if (!global::System.String.Equals(other.ArtifactPath, global::Renvato.Protocol.DefaultFactories.OperationRecordMessage.Value.ArtifactPath)) {
      this.ArtifactPath = other.ArtifactPath;
    }
    if (other.DurationMs != global::Renvato.Protocol.DefaultFactories.OperationRecordMessage.Value.DurationMs) {
      this.DurationMs = other.DurationMs;
    }
    if (!global::System.String.Equals(other.MilestonesJson, global::Renvato.Protocol.DefaultFactories.OperationRecordMessage.Value.MilestonesJson)) {
      this.MilestonesJson = other.MilestonesJson;
    }
    if (!global::System.String.Equals(other.SourceProvider, global::Renvato.Protocol.DefaultFactories.OperationRecordMessage.Value.SourceProvider)) {
      this.SourceProvider = other.SourceProvider;
    }
    if (other.ParserVersion != global::Renvato.Protocol.DefaultFactories.OperationRecordMessage.Value.ParserVersion) {
      this.ParserVersion = other.ParserVersion;
    }
    if (!global::System.String.Equals(other.Quality, global::Renvato.Protocol.DefaultFactories.OperationRecordMessage.Value.Quality)) {
      this.Quality = other.Quality;
    }
    if (!global::System.String.Equals(other.Completeness, global::Renvato.Protocol.DefaultFactories.OperationRecordMessage.Value.Completeness)) {
      this.Completeness = other.Completeness;
    }
    if (!global::System.String.Equals(other.RetentionReason, global::Renvato.Protocol.DefaultFactories.OperationRecordMessage.Value.RetentionReason)) {
      this.RetentionReason = other.RetentionReason;
    }
    if (!global::System.String.Equals(other.TerminalMilestone, global::Renvato.Protocol.DefaultFactories.OperationRecordMessage.Value.TerminalMilestone)) {
      this.TerminalMilestone = other.TerminalMilestone;
    }
    // An option field in `other` replaces this one only when present, so a ValueNone in `other`
    // cannot clear a value set here; a Clear method is the way to remove one.
    if (!global::Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer.Equals(other.ModulesLoadedMs, global::Microsoft.FSharp.Core.FSharpValueOption<double>.ValueNone)) {
      this.ModulesLoadedMs = other.ModulesLoadedMs;
    }
    if (!global::Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer.Equals(other.FirstForegroundMs, global::Microsoft.FSharp.Core.FSharpValueOption<double>.ValueNone)) {
      this.FirstForegroundMs = other.FirstForegroundMs;
    }
    if (!global::Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer.Equals(other.CpuQuiesceMs, global::Microsoft.FSharp.Core.FSharpValueOption<double>.ValueNone)) {
      this.CpuQuiesceMs = other.CpuQuiesceMs;
    }
    if (!global::Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer.Equals(other.FirstPresentMs, global::Microsoft.FSharp.Core.FSharpValueOption<double>.ValueNone)) {
      this.FirstPresentMs = other.FirstPresentMs;
    }
    if (!global::Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer.Equals(other.ProcessExitMs, global::Microsoft.FSharp.Core.FSharpValueOption<double>.ValueNone)) {
      this.ProcessExitMs = other.ProcessExitMs;
    }
    if (!global::Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer.Equals(other.SubjectCpuMs, global::Microsoft.FSharp.Core.FSharpValueOption<double>.ValueNone)) {
      this.SubjectCpuMs = other.SubjectCpuMs;
    }
    if (!global::Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer.Equals(other.CaptureWindowMs, global::Microsoft.FSharp.Core.FSharpValueOption<double>.ValueNone)) {
      this.CaptureWindowMs = other.CaptureWindowMs;
    }
    if (!global::Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer.Equals(other.SubjectProcessId, global::Microsoft.FSharp.Core.FSharpValueOption<int>.ValueNone)) {
      this.SubjectProcessId = other.SubjectProcessId;
    }
    if (!global::Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer.Equals(other.SubjectCreationTimeFileTime, global::Microsoft.FSharp.Core.FSharpValueOption<string>.ValueNone)) {
      this.SubjectCreationTimeFileTime = other.SubjectCreationTimeFileTime;
    }
    if (!global::Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer.Equals(other.SubjectBytes, global::Microsoft.FSharp.Core.FSharpValueOption<ulong>.ValueNone)) {
      this.SubjectBytes = other.SubjectBytes;
    }
    // UnknownFieldSet.MergeFrom returns the combined set, which is assigned back because this
    // instance's set may start out null.
    this._UnknownFields = global::Google.Protobuf.UnknownFieldSet.MergeFrom(this._UnknownFields, other._UnknownFields);
  }
  /// <summary>
  /// Reads tags until ReadTag returns 0, at the end of the input or of the current length limit.
  /// Each known tag overwrites its field, so when a field appears more than once the last value
  /// wins. Tags arrive as whole decoded varints, so a two-byte encoding such as 138 then 1 reaches
  /// the switch as 138.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  internal void InternalMergeFrom(ref pb::ParseContext input) {
    uint num;
    while ((num = input.ReadTag()) != 0) {
      switch(num) {
        // A case matches only when both the field number and the wire type agree. Field 1 sent as
        // a varint (tag 8) falls to the default case and is kept as an unknown field, leaving Id
        // unchanged.
        case 10: {
          this.Id = input.ReadString();
          break;
        }
        case 16: {
          this.RecordRevision = input.ReadUInt32();
          break;
        }
        case 26: {
          this.OccurredAt = input.ReadString();
          break;
        }
        case 34: {
          this.AnchorType = input.ReadString();
          break;
        }
        case 42: {
          this.SubjectKind = input.ReadString();
          break;
        }
        case 50: {
          this.SubjectName = input.ReadString();
          break;
        }
        case 58: {
          this.SubjectPublisher = input.ReadString();
          break;
        }
        case 66: {
          this.SubjectVersion = input.ReadString();
          break;
        }
        case 74: {
          this.SubjectPath = input.ReadString();
          break;
        }
        case 82: {
          this.ArtifactExt = input.ReadString();
          break;
        }
        case 90: {
          this.ArtifactPath = input.ReadString();
          break;
        }
        // 97 reads the 8-byte little-endian double for field 12.
        case 97: {
          this.DurationMs = input.ReadDouble();
          break;
        }
        // 138 is the decoded tag of field 17, not the first byte of its encoding.
        case 138: {
          this.MilestonesJson = input.ReadString();
          break;
        }
        case 146: {
          this.SourceProvider = input.ReadString();
          break;
        }
        case 152: {
          this.ParserVersion = input.ReadUInt32();
          break;
        }
        case 162: {
          this.Quality = input.ReadString();
          break;
        }
        case 170: {
          this.Completeness = input.ReadString();
          break;
        }
        case 178: {
          this.RetentionReason = input.ReadString();
          break;
        }
        case 186: {
          this.TerminalMilestone = input.ReadString();
          break;
        }
        // A parsed option field is wrapped in ValueSome, so an encoded 0.0 still makes
        // HasModulesLoadedMs true after parsing.
        case 105: {
          this.ModulesLoadedMs = global::Microsoft.FSharp.Core.FSharpValueOption<double>.NewValueSome(input.ReadDouble());
          break;
        }
        case 113: {
          this.FirstForegroundMs = global::Microsoft.FSharp.Core.FSharpValueOption<double>.NewValueSome(input.ReadDouble());
          break;
        }
        case 121: {
          this.CpuQuiesceMs = global::Microsoft.FSharp.Core.FSharpValueOption<double>.NewValueSome(input.ReadDouble());
          break;
        }
        // 129 is field 16, the first option double whose tag was sent as two bytes.
        case 129: {
          this.FirstPresentMs = global::Microsoft.FSharp.Core.FSharpValueOption<double>.NewValueSome(input.ReadDouble());
          break;
        }
        case 193: {
          this.ProcessExitMs = global::Microsoft.FSharp.Core.FSharpValueOption<double>.NewValueSome(input.ReadDouble());
          break;
        }
        case 201: {
          this.SubjectCpuMs = global::Microsoft.FSharp.Core.FSharpValueOption<double>.NewValueSome(input.ReadDouble());
          break;
        }
        case 209: {
          this.CaptureWindowMs = global::Microsoft.FSharp.Core.FSharpValueOption<double>.NewValueSome(input.ReadDouble());
          break;
        }
        // ReadInt32 reads the varint and keeps the low 32 bits, so it accepts the ten-byte form
        // that negative ids are written in.
        case 216: {
          this.SubjectProcessId = global::Microsoft.FSharp.Core.FSharpValueOption<int>.NewValueSome(input.ReadInt32());
          break;
        }
        // The decoded string is wrapped in ValueSome even when empty, so an empty value on the
        // wire still marks the field present.
        case 226: {
          this.SubjectCreationTimeFileTime = global::Microsoft.FSharp.Core.FSharpValueOption<string>.NewValueSome(input.ReadString());
          break;
        }
        // ReadUInt64 accepts the full varint range up to ten bytes.
        case 232: {
          this.SubjectBytes = global::Microsoft.FSharp.Core.FSharpValueOption<ulong>.NewValueSome(input.ReadUInt64());
          break;
        }
        // Tags not listed above, including known field numbers sent with a different wire type,
        // are stored here so that InternalWriteTo can emit them again. MergeFieldFrom creates the
        // set when it is still null.
        default: {
          this._UnknownFields = pb::UnknownFieldSet.MergeFieldFrom(this._UnknownFields, ref input);
          break;
        }
      }
    }
  }

}
#endregion
}

#endregion Designer generated code
