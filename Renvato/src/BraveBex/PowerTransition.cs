/*
 * Holds one power transition record as a Protocol Buffers message whose data sits in public
 * mutable fields, and implements its encoding, size calculation, merging, cloning and equality
 * directly against Google.Protobuf. Google.Protobuf serializes it through InternalWriteTo and
 * parses it through InternalMergeFrom, reaching both through the IBufferMessage hooks.
 * CalculateSize must match InternalWriteTo byte for byte. Plain strings and the int are emitted
 * only when they differ from the shared default instance in DefaultFactories, while the
 * FSharpValueOption fields are emitted whenever they hold ValueSome. The three repeated lists
 * belong to the instance, must be non-null, and are appended to on merge and parse rather than
 * replaced.
 */
#pragma warning disable CS0162
#pragma warning disable CS1591
#pragma warning disable CS1573
#pragma warning disable CS3021
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;

namespace BraveBex {

  #region Messages

  /// <summary>
  /// Marked as an F# record, so F# reflection sees CompilationMapping field indexes 0 to 31 as its
  /// record fields, in the same order as the constructor parameters (unknown fields first, then
  /// strings 1 to 20, DetailRank 21, lists 22 to 24, optional values 25 to 31).
  /// </summary>
  [global::System.Serializable]
  [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.RecordType)]
  public sealed class PowerTransition : global::System.IEquatable<PowerTransition>, global::System.Collections.IStructuralEquatable, pb::IMessage, pb::IMessage<PowerTransition>
      , pb::IBufferMessage
  {
    /// <summary>
    /// Holds tags the parser did not recognise and may be null; InternalWriteTo and CalculateSize
    /// skip it when null, and otherwise emit it after every known field so unrecognised data
    /// survives a round trip.
    /// </summary>
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public pb::UnknownFieldSet RawUnknownFields;
    /// <summary>
    /// The Raw fields are the real storage: the public properties only forward to them, while
    /// equality, encoding and merging read these fields directly.
    /// </summary>
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public string SourceIdentityRaw;
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public string CycleIdentityRaw;
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public string ActionRaw;
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public string FromStateRaw;
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public string ToStateRaw;
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public string ModeRaw;
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public string ReasonRaw;
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public string HeadlineMetricRaw;
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public string WakeSourceRaw;
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public string PowerSourceRaw;
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public string UpdateContextRaw;
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public string OsBuildRaw;
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public string QualityRaw;
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public string CompletenessRaw;
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public string SourcePlatformRaw;
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public string SourceProviderRaw;
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public string SourceChannelRaw;
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public string SourceEventIdRaw;
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public string SourceRecordIdRaw;
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public string SourceActivityIdRaw;
    /// <summary>
    /// Encoded as field 28 with wire type 0 and left out of the output when it equals the default
    /// instance's value.
    /// </summary>
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public int DetailRankRaw;
    /// <summary>
    /// Optional scalar: ValueNone means absent and is never written, while ValueSome is written
    /// even when it holds 0, so presence survives a round trip.
    /// </summary>
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public global::Microsoft.FSharp.Core.FSharpValueOption<long> StartedAtUnixMsRaw;
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public global::Microsoft.FSharp.Core.FSharpValueOption<long> EndedAtUnixMsRaw;
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public global::Microsoft.FSharp.Core.FSharpValueOption<long> SourceDurationMsRaw;
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public global::Microsoft.FSharp.Core.FSharpValueOption<long> TimeToUsableMsRaw;
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public global::Microsoft.FSharp.Core.FSharpValueOption<long> SettleDurationMsRaw;
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public global::Microsoft.FSharp.Core.FSharpValueOption<long> InactiveDurationMsRaw;
    /// <summary>
    /// Optional bool, so ValueSome false is present and encoded, unlike a plain bool that would be
    /// dropped at its default.
    /// </summary>
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public global::Microsoft.FSharp.Core.FSharpValueOption<bool> CleanTransitionRaw;

    /// <summary>
    /// DynamicDependency keeps the public and non-public fields and properties of this type when
    /// the app is trimmed, so reflection-based access such as F# printing still finds them.
    /// </summary>
    [global::System.Diagnostics.CodeAnalysis.DynamicDependency(global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(global::BraveBex.PowerTransition))]
    public PowerTransition(pb::UnknownFieldSet _UnknownFields, string sourceIdentity, string cycleIdentity, string action, string fromState, string toState, string mode, string reason, string headlineMetric, string wakeSource, string powerSource, string updateContext, string osBuild, string quality, string completeness, string sourcePlatform, string sourceProvider, string sourceChannel, string sourceEventId, string sourceRecordId, string sourceActivityId, int detailRank, pbc::RepeatedField<global::BraveBex.PowerTransitionPhase> phases, pbc::RepeatedField<global::BraveBex.PowerTransitionContributor> contributors, pbc::RepeatedField<string> warnings, global::Microsoft.FSharp.Core.FSharpValueOption<long> startedAtUnixMs, global::Microsoft.FSharp.Core.FSharpValueOption<long> endedAtUnixMs, global::Microsoft.FSharp.Core.FSharpValueOption<long> sourceDurationMs, global::Microsoft.FSharp.Core.FSharpValueOption<long> timeToUsableMs, global::Microsoft.FSharp.Core.FSharpValueOption<long> settleDurationMs, global::Microsoft.FSharp.Core.FSharpValueOption<long> inactiveDurationMs, global::Microsoft.FSharp.Core.FSharpValueOption<bool> cleanTransition)
    {
      // Stores each argument as given, with no copying, validation or null checks. The three
      // RepeatedField arguments become owned by this instance and must be non-null, because
      // encoding, sizing, merging and Clone all call methods on them.
      this.RawUnknownFields = _UnknownFields;
      this.SourceIdentityRaw = sourceIdentity;
      this.CycleIdentityRaw = cycleIdentity;
      this.ActionRaw = action;
      this.FromStateRaw = fromState;
      this.ToStateRaw = toState;
      this.ModeRaw = mode;
      this.ReasonRaw = reason;
      this.HeadlineMetricRaw = headlineMetric;
      this.WakeSourceRaw = wakeSource;
      this.PowerSourceRaw = powerSource;
      this.UpdateContextRaw = updateContext;
      this.OsBuildRaw = osBuild;
      this.QualityRaw = quality;
      this.CompletenessRaw = completeness;
      this.SourcePlatformRaw = sourcePlatform;
      this.SourceProviderRaw = sourceProvider;
      this.SourceChannelRaw = sourceChannel;
      this.SourceEventIdRaw = sourceEventId;
      this.SourceRecordIdRaw = sourceRecordId;
      this.SourceActivityIdRaw = sourceActivityId;
      this.DetailRankRaw = detailRank;
      // The list objects are kept by reference, so a caller that keeps its own reference to one of
      // these lists will see later parses and merges append to it.
      this.PhasesRaw = phases;
      this.ContributorsRaw = contributors;
      this.WarningsRaw = warnings;
      this.StartedAtUnixMsRaw = startedAtUnixMs;
      this.EndedAtUnixMsRaw = endedAtUnixMs;
      this.SourceDurationMsRaw = sourceDurationMs;
      this.TimeToUsableMsRaw = timeToUsableMs;
      this.SettleDurationMsRaw = settleDurationMs;
      this.InactiveDurationMsRaw = inactiveDurationMs;
      this.CleanTransitionRaw = cleanTransition;
    }

    /// <summary>
    /// Record field index 0. MergeFrom and the parse default branch both replace the whole set
    /// through this setter with the set that UnknownFieldSet hands back.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 0)]
    public pb::UnknownFieldSet _UnknownFields {
      get { return RawUnknownFields; }
      set { RawUnknownFields = value; }
    }

    /// <summary>
    /// Indexes 1 to 20 are plain string fields; each property reads and writes its Raw field
    /// directly, with no validation.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 1)]
    public string SourceIdentity {
      get { return SourceIdentityRaw; }
      set { SourceIdentityRaw = value; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 2)]
    public string CycleIdentity {
      get { return CycleIdentityRaw; }
      set { CycleIdentityRaw = value; }
    }

    /// <summary>
    /// Action is one of the three strings that Equals(PowerTransition) compares itself before
    /// passing the rest of the comparison to DefaultFactories.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 3)]
    public string Action {
      get { return ActionRaw; }
      set { ActionRaw = value; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 4)]
    public string FromState {
      get { return FromStateRaw; }
      set { FromStateRaw = value; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 5)]
    public string ToState {
      get { return ToStateRaw; }
      set { ToStateRaw = value; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 6)]
    public string Mode {
      get { return ModeRaw; }
      set { ModeRaw = value; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 7)]
    public string Reason {
      get { return ReasonRaw; }
      set { ReasonRaw = value; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 8)]
    public string HeadlineMetric {
      get { return HeadlineMetricRaw; }
      set { HeadlineMetricRaw = value; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 9)]
    public string WakeSource {
      get { return WakeSourceRaw; }
      set { WakeSourceRaw = value; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 10)]
    public string PowerSource {
      get { return PowerSourceRaw; }
      set { PowerSourceRaw = value; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 11)]
    public string UpdateContext {
      get { return UpdateContextRaw; }
      set { UpdateContextRaw = value; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 12)]
    public string OsBuild {
      get { return OsBuildRaw; }
      set { OsBuildRaw = value; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 13)]
    public string Quality {
      get { return QualityRaw; }
      set { QualityRaw = value; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 14)]
    public string Completeness {
      get { return CompletenessRaw; }
      set { CompletenessRaw = value; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 15)]
    public string SourcePlatform {
      get { return SourcePlatformRaw; }
      set { SourcePlatformRaw = value; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 16)]
    public string SourceProvider {
      get { return SourceProviderRaw; }
      set { SourceProviderRaw = value; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 17)]
    public string SourceChannel {
      get { return SourceChannelRaw; }
      set { SourceChannelRaw = value; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 18)]
    public string SourceEventId {
      get { return SourceEventIdRaw; }
      set { SourceEventIdRaw = value; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 19)]
    public string SourceRecordId {
      get { return SourceRecordIdRaw; }
      set { SourceRecordIdRaw = value; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 20)]
    public string SourceActivityId {
      get { return SourceActivityIdRaw; }
      set { SourceActivityIdRaw = value; }
    }

    /// <summary>
    /// Stored and encoded as a signed 32-bit varint, with no range check on the setter.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 21)]
    public int DetailRank {
      get { return DetailRankRaw; }
      set { DetailRankRaw = value; }
    }

    /// <summary>Gets whether the "started_at_unix_ms" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasStartedAtUnixMs {
      // A field counts as set when it is anything other than ValueNone, compared with F#'s generic
      // equality comparer, so ValueSome 0 counts as set.
      get { return !StartedAtUnixMsRaw.Equals(global::Microsoft.FSharp.Core.FSharpValueOption<long>.ValueNone, global::Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer); }
    }
    /// <summary>Clears the value of the "started_at_unix_ms" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearStartedAtUnixMs() {
      // Resets the field through its property to whatever the shared default instance holds, so
      // the value of HasStartedAtUnixMs afterwards follows that default.
      StartedAtUnixMs = global::Renvato.Protocol.DefaultFactories.PowerTransitionMessage.Value.StartedAtUnixMsRaw;
    }

    /// <summary>Gets whether the "ended_at_unix_ms" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasEndedAtUnixMs {
      // Presence test that InternalWriteTo and CalculateSize repeat inline for field 4.
      get { return !EndedAtUnixMsRaw.Equals(global::Microsoft.FSharp.Core.FSharpValueOption<long>.ValueNone, global::Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer); }
    }
    /// <summary>Clears the value of the "ended_at_unix_ms" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearEndedAtUnixMs() {
      // Copies the default instance's EndedAtUnixMs rather than writing ValueNone directly.
      EndedAtUnixMs = global::Renvato.Protocol.DefaultFactories.PowerTransitionMessage.Value.EndedAtUnixMsRaw;
    }

    /// <summary>Gets whether the "source_duration_ms" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasSourceDurationMs {
      // Presence test for the value encoded under tag 80.
      get { return !SourceDurationMsRaw.Equals(global::Microsoft.FSharp.Core.FSharpValueOption<long>.ValueNone, global::Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer); }
    }
    /// <summary>Clears the value of the "source_duration_ms" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearSourceDurationMs() {
      // Uses the same default-instance reset as the other Clear methods.
      SourceDurationMs = global::Renvato.Protocol.DefaultFactories.PowerTransitionMessage.Value.SourceDurationMsRaw;
    }

    /// <summary>Gets whether the "time_to_usable_ms" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasTimeToUsableMs {
      // Presence test for the value encoded under tag 88.
      get { return !TimeToUsableMsRaw.Equals(global::Microsoft.FSharp.Core.FSharpValueOption<long>.ValueNone, global::Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer); }
    }
    /// <summary>Clears the value of the "time_to_usable_ms" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearTimeToUsableMs() {
      // Resets TimeToUsableMs from the default instance.
      TimeToUsableMs = global::Renvato.Protocol.DefaultFactories.PowerTransitionMessage.Value.TimeToUsableMsRaw;
    }

    /// <summary>Gets whether the "settle_duration_ms" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasSettleDurationMs {
      // Presence test for the value encoded under tag 96.
      get { return !SettleDurationMsRaw.Equals(global::Microsoft.FSharp.Core.FSharpValueOption<long>.ValueNone, global::Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer); }
    }
    /// <summary>Clears the value of the "settle_duration_ms" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearSettleDurationMs() {
      // Resets SettleDurationMs from the default instance.
      SettleDurationMs = global::Renvato.Protocol.DefaultFactories.PowerTransitionMessage.Value.SettleDurationMsRaw;
    }

    /// <summary>Gets whether the "inactive_duration_ms" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasInactiveDurationMs {
      // Presence test for the value encoded under tag 104.
      get { return !InactiveDurationMsRaw.Equals(global::Microsoft.FSharp.Core.FSharpValueOption<long>.ValueNone, global::Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer); }
    }
    /// <summary>Clears the value of the "inactive_duration_ms" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearInactiveDurationMs() {
      // Resets InactiveDurationMs from the default instance.
      InactiveDurationMs = global::Renvato.Protocol.DefaultFactories.PowerTransitionMessage.Value.InactiveDurationMsRaw;
    }

    /// <summary>Gets whether the "clean_transition" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasCleanTransition {
      // Bool option presence: ValueSome false still counts as set, so a false value is encoded.
      get { return !CleanTransitionRaw.Equals(global::Microsoft.FSharp.Core.FSharpValueOption<bool>.ValueNone, global::Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer); }
    }
    /// <summary>Clears the value of the "clean_transition" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearCleanTransition() {
      // Resets CleanTransition from the default instance.
      CleanTransition = global::Renvato.Protocol.DefaultFactories.PowerTransitionMessage.Value.CleanTransitionRaw;
    }

    /// <summary>
    /// List storage is assigned only by the constructor. The public properties hand out these same
    /// list objects, so callers change their contents in place and cannot replace a list.
    /// </summary>
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    internal pbc::RepeatedField<global::BraveBex.PowerTransitionPhase> PhasesRaw;
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    internal pbc::RepeatedField<global::BraveBex.PowerTransitionContributor> ContributorsRaw;
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    internal pbc::RepeatedField<string> WarningsRaw;
    /// <summary>
    /// There is no setter, so the list object stays the one that encoding, merging and Clone
    /// operate on.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 22)]
    public pbc::RepeatedField<global::BraveBex.PowerTransitionPhase> Phases {
      get { return PhasesRaw; }
    }

    /// <summary>
    /// Entries are encoded with PowerTransitionContributorCodec and appended by MergeFrom and by
    /// parsing.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 23)]
    public pbc::RepeatedField<global::BraveBex.PowerTransitionContributor> Contributors {
      get { return ContributorsRaw; }
    }

    /// <summary>
    /// Strings are encoded one entry per tag 250 by StringCodec2.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 24)]
    public pbc::RepeatedField<string> Warnings {
      get { return WarningsRaw; }
    }

    /// <summary>
    /// Indexes 25 to 31 are the optional values; assigning ValueNone through the setter marks the
    /// field absent for encoding and merging.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 25)]
    public global::Microsoft.FSharp.Core.FSharpValueOption<long> StartedAtUnixMs {
      get { return StartedAtUnixMsRaw; }
      set {
        StartedAtUnixMsRaw = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 26)]
    public global::Microsoft.FSharp.Core.FSharpValueOption<long> EndedAtUnixMs {
      get { return EndedAtUnixMsRaw; }
      set {
        EndedAtUnixMsRaw = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 27)]
    public global::Microsoft.FSharp.Core.FSharpValueOption<long> SourceDurationMs {
      get { return SourceDurationMsRaw; }
      set {
        SourceDurationMsRaw = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 28)]
    public global::Microsoft.FSharp.Core.FSharpValueOption<long> TimeToUsableMs {
      get { return TimeToUsableMsRaw; }
      set {
        TimeToUsableMsRaw = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 29)]
    public global::Microsoft.FSharp.Core.FSharpValueOption<long> SettleDurationMs {
      get { return SettleDurationMsRaw; }
      set {
        SettleDurationMsRaw = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 30)]
    public global::Microsoft.FSharp.Core.FSharpValueOption<long> InactiveDurationMs {
      get { return InactiveDurationMsRaw; }
      set {
        InactiveDurationMsRaw = value;
      }
    }

    /// <summary>
    /// Setting ValueSome false keeps the field present and on the wire, unlike clearing it.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 31)]
    public global::Microsoft.FSharp.Core.FSharpValueOption<bool> CleanTransition {
      get { return CleanTransitionRaw; }
      set {
        CleanTransitionRaw = value;
      }
    }

    /// <summary>
    /// Builds the text with an F# printf pattern fetched from ResourceDecoder by a numeric key and
    /// applied to this instance, so the shape of the output depends entirely on that pattern.
    /// </summary>
    public override string ToString() {
      return global::Microsoft.FSharp.Core.ExtraTopLevelOperators.PrintFormatToString<global::Microsoft.FSharp.Core.FSharpFunc<global::BraveBex.PowerTransition, string>>(new global::Microsoft.FSharp.Core.PrintfFormat<global::Microsoft.FSharp.Core.FSharpFunc<global::BraveBex.PowerTransition, string>,global::Microsoft.FSharp.Core.Unit,string,string,global::BraveBex.PowerTransition>(global::ResourceDecoder.LookupString(-1293266506))).Invoke(this);
    }

    /// <summary>
    /// The structural hash is computed by DefaultFactories with the supplied comparer; the null
    /// test returns 0 for a null receiver.
    /// </summary>
    public int GetHashCode(global::System.Collections.IEqualityComparer comp) {
      return this == null ? 0 : global::Renvato.Protocol.DefaultFactories.GetPowerTransitionHash(comp, this, null);
    }

    /// <summary>
    /// Hashes with F#'s generic equality comparer, the same comparer the presence checks use.
    /// </summary>
    public sealed override int GetHashCode() {
      return this.GetHashCode(global::Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer);
    }

    /// <summary>
    /// Comparer-based equality is handled by IsSamePowerTransition; a null receiver equals only a
    /// null argument.
    /// </summary>
    public bool Equals(global::BraveBex.PowerTransition obj, global::System.Collections.IEqualityComparer comp) {
      return this == null ? obj == null : global::Renvato.Protocol.DefaultFactories.IsSamePowerTransition(this, obj, comp, null);
    }

    /// <summary>
    /// An argument that is not a PowerTransition, including null, gives false without calling the
    /// comparer.
    /// </summary>
    public bool Equals(object obj, global::System.Collections.IEqualityComparer comp) {
      if (obj is global::BraveBex.PowerTransition) {
        return this.Equals((global::BraveBex.PowerTransition)obj, comp);
      }

      return false;
    }

    /// <summary>
    /// Compares the unknown fields and the first three strings here, stopping at the first
    /// mismatch, and passes every remaining field to PowerTransitionEqual. For example, two
    /// instances that differ only in Action return false at the Action test without reaching
    /// PowerTransitionEqual.
    /// </summary>
    public bool Equals(global::BraveBex.PowerTransition obj) {
      if (this != null) {
        if (obj != null) {
          // Unknown field sets compare with F# generic equality, so two null sets count as equal.
          if (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<pb::UnknownFieldSet>(RawUnknownFields, obj.RawUnknownFields)) {
            // string.Equals is ordinal and case-sensitive, so "Sleep" and "sleep" differ, and null
            // equals only null.
            if (string.Equals(SourceIdentityRaw, obj.SourceIdentityRaw)) {
              if (string.Equals(CycleIdentityRaw, obj.CycleIdentityRaw)) {
                if (string.Equals(ActionRaw, obj.ActionRaw)) {
                  return global::Renvato.Protocol.DefaultFactories.PowerTransitionEqual(this, obj, null);
                }
                else {
                  return false;
                }
              }
              else {
                return false;
              }
            }
            else {
              return false;
            }
          }
          else {
            return false;
          }
        }

        // A non-null receiver never equals a null argument.
        return false;
      }

      return obj == null;
    }

    /// <summary>
    /// Sealed so that every PowerTransition uses this override and matches the sealed GetHashCode.
    /// </summary>
    public sealed override bool Equals(object obj) {
      if (obj is global::BraveBex.PowerTransition) {
        return this.Equals((global::BraveBex.PowerTransition)obj);
      }

      return false;
    }

    /// <summary>
    /// Returns a new instance in which the unknown field set and the three lists are cloned, so
    /// editing a list in either copy does not show in the other. Strings and option values are
    /// passed as they are, because strings are immutable and FSharpValueOption is a value type.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PowerTransition Clone() {
      return new PowerTransition(pb::UnknownFieldSet.Clone(RawUnknownFields), SourceIdentityRaw, CycleIdentityRaw, ActionRaw, FromStateRaw, ToStateRaw, ModeRaw, ReasonRaw, HeadlineMetricRaw, WakeSourceRaw, PowerSourceRaw, UpdateContextRaw, OsBuildRaw, QualityRaw, CompletenessRaw, SourcePlatformRaw, SourceProviderRaw, SourceChannelRaw, SourceEventIdRaw, SourceRecordIdRaw, SourceActivityIdRaw, DetailRankRaw, PhasesRaw.Clone(), ContributorsRaw.Clone(), WarningsRaw.Clone(), StartedAtUnixMsRaw, EndedAtUnixMsRaw, SourceDurationMsRaw, TimeToUsableMsRaw, SettleDurationMsRaw, InactiveDurationMsRaw, CleanTransitionRaw);
    }

    /// <summary>
    /// The explicit interface hooks let Google.Protobuf's span-based writer and parser reach the
    /// internal methods below.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext ctx) {
      this.InternalWriteTo(ref ctx);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext ctx) {
      this.InternalMergeFrom(ref ctx);
    }

    /// <summary>
    /// Satisfies IDeepCloneable by returning the same new instance as the public Clone.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    global::BraveBex.PowerTransition pb::IDeepCloneable<global::BraveBex.PowerTransition>.Clone() {
      return this.Clone();
    }

    /// <summary>
    /// Exposes the internal MergeFrom through IMessage, with the same append-and-overwrite rules.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IMessage<global::BraveBex.PowerTransition>.MergeFrom(global::BraveBex.PowerTransition other) {
      this.MergeFrom(other);
    }

    /// <summary>
    /// Exposes the internal size calculation to the library, which uses it to size output buffers.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    int pb::IMessage.CalculateSize() {
      return this.CalculateSize();
    }

    /// <summary>
    /// ReadRawMessage sends parsing back into InternalMergeFrom through IBufferMessage, so the data
    /// merges into this instance rather than replacing it.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IMessage.MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }

    /// <summary>
    /// WriteRawMessage sends writing to InternalWriteTo through IBufferMessage.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IMessage.WriteTo(pb::CodedOutputStream output) {
      output.WriteRawMessage(this);
    }

    /// <summary>
    /// Index 63 must match this message's position in the file descriptor's MessageTypes list; a
    /// different position would return another type's descriptor.
    /// </summary>
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return global::Renvato.Protocol.DefaultFactories.DescriptorHolder.Value.Value.MessageTypes[63]; }
    }

    /// <summary>
    /// Writes fields in a fixed order that is not field-number order: fields 3, 4, 10 to 13 and 18
    /// come after the lists. Protobuf readers accept fields in any order, and InternalMergeFrom
    /// handles each tag wherever it appears.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    internal void InternalWriteTo(ref pb::WriteContext output) {
      // Tag 10 is field 1 with wire type 2 ((1 << 3) | 2). A string equal to the default
      // instance's value is skipped, so a field at its default takes no bytes.
      if (!string.Equals(SourceIdentityRaw, global::Renvato.Protocol.DefaultFactories.PowerTransitionMessage.Value.SourceIdentityRaw)) {
        output.WriteRawTag(10);
        output.WriteString(SourceIdentityRaw);
      }
      // Tag 18 is field 2 with wire type 2.
      if (!string.Equals(CycleIdentityRaw, global::Renvato.Protocol.DefaultFactories.PowerTransitionMessage.Value.CycleIdentityRaw)) {
        output.WriteRawTag(18);
        output.WriteString(CycleIdentityRaw);
      }
      // Tag 42 is field 5 with wire type 2 ((5 << 3) | 2).
      if (!string.Equals(ActionRaw, global::Renvato.Protocol.DefaultFactories.PowerTransitionMessage.Value.ActionRaw)) {
        output.WriteRawTag(42);
        output.WriteString(ActionRaw);
      }
      // Tags 50, 58, 66 and 74 are fields 6 to 9, each with wire type 2.
      if (!string.Equals(FromStateRaw, global::Renvato.Protocol.DefaultFactories.PowerTransitionMessage.Value.FromStateRaw)) {
        output.WriteRawTag(50);
        output.WriteString(FromStateRaw);
      }
      if (!string.Equals(ToStateRaw, global::Renvato.Protocol.DefaultFactories.PowerTransitionMessage.Value.ToStateRaw)) {
        output.WriteRawTag(58);
        output.WriteString(ToStateRaw);
      }
      if (!string.Equals(ModeRaw, global::Renvato.Protocol.DefaultFactories.PowerTransitionMessage.Value.ModeRaw)) {
        output.WriteRawTag(66);
        output.WriteString(ModeRaw);
      }
      if (!string.Equals(ReasonRaw, global::Renvato.Protocol.DefaultFactories.PowerTransitionMessage.Value.ReasonRaw)) {
        output.WriteRawTag(74);
        output.WriteString(ReasonRaw);
      }
      // Tag 114 is field 14 and tag 122 is field 15, the last fields whose tag fits in one varint
      // byte.
      if (!string.Equals(HeadlineMetricRaw, global::Renvato.Protocol.DefaultFactories.PowerTransitionMessage.Value.HeadlineMetricRaw)) {
        output.WriteRawTag(114);
        output.WriteString(HeadlineMetricRaw);
      }
      if (!string.Equals(WakeSourceRaw, global::Renvato.Protocol.DefaultFactories.PowerTransitionMessage.Value.WakeSourceRaw)) {
        output.WriteRawTag(122);
        output.WriteString(WakeSourceRaw);
      }
      // From field 16 on, the tag needs two varint bytes: 130, 1 decodes to 2 + 1 * 128 = 130,
      // which is field 16 (130 >> 3) with wire type 2.
      if (!string.Equals(PowerSourceRaw, global::Renvato.Protocol.DefaultFactories.PowerTransitionMessage.Value.PowerSourceRaw)) {
        output.WriteRawTag(130, 1);
        output.WriteString(PowerSourceRaw);
      }
      // Tag 138, 1 is field 17; field 18 is the CleanTransition bool written further down.
      if (!string.Equals(UpdateContextRaw, global::Renvato.Protocol.DefaultFactories.PowerTransitionMessage.Value.UpdateContextRaw)) {
        output.WriteRawTag(138, 1);
        output.WriteString(UpdateContextRaw);
      }
      // Tags 154 to 218 (second byte 1) are fields 19 to 27, each with wire type 2.
      if (!string.Equals(OsBuildRaw, global::Renvato.Protocol.DefaultFactories.PowerTransitionMessage.Value.OsBuildRaw)) {
        output.WriteRawTag(154, 1);
        output.WriteString(OsBuildRaw);
      }
      if (!string.Equals(QualityRaw, global::Renvato.Protocol.DefaultFactories.PowerTransitionMessage.Value.QualityRaw)) {
        output.WriteRawTag(162, 1);
        output.WriteString(QualityRaw);
      }
      if (!string.Equals(CompletenessRaw, global::Renvato.Protocol.DefaultFactories.PowerTransitionMessage.Value.CompletenessRaw)) {
        output.WriteRawTag(170, 1);
        output.WriteString(CompletenessRaw);
      }
      if (!string.Equals(SourcePlatformRaw, global::Renvato.Protocol.DefaultFactories.PowerTransitionMessage.Value.SourcePlatformRaw)) {
        output.WriteRawTag(178, 1);
        output.WriteString(SourcePlatformRaw);
      }
      if (!string.Equals(SourceProviderRaw, global::Renvato.Protocol.DefaultFactories.PowerTransitionMessage.Value.SourceProviderRaw)) {
        output.WriteRawTag(186, 1);
        output.WriteString(SourceProviderRaw);
      }
      if (!string.Equals(SourceChannelRaw, global::Renvato.Protocol.DefaultFactories.PowerTransitionMessage.Value.SourceChannelRaw)) {
        output.WriteRawTag(194, 1);
        output.WriteString(SourceChannelRaw);
      }
      if (!string.Equals(SourceEventIdRaw, global::Renvato.Protocol.DefaultFactories.PowerTransitionMessage.Value.SourceEventIdRaw)) {
        output.WriteRawTag(202, 1);
        output.WriteString(SourceEventIdRaw);
      }
      if (!string.Equals(SourceRecordIdRaw, global::Renvato.Protocol.DefaultFactories.PowerTransitionMessage.Value.SourceRecordIdRaw)) {
        output.WriteRawTag(210, 1);
        output.WriteString(SourceRecordIdRaw);
      }
      if (!string.Equals(SourceActivityIdRaw, global::Renvato.Protocol.DefaultFactories.PowerTransitionMessage.Value.SourceActivityIdRaw)) {
        output.WriteRawTag(218, 1);
        output.WriteString(SourceActivityIdRaw);
      }
      // Tag 224, 1 is field 28 with wire type 0, so DetailRank goes out as a varint; a negative
      // value takes ten bytes, as is usual for int32.
      if (DetailRankRaw != global::Renvato.Protocol.DefaultFactories.PowerTransitionMessage.Value.DetailRankRaw) {
        output.WriteRawTag(224, 1);
        output.WriteInt32(DetailRankRaw);
      }
      // Each codec writes its own tag for every element, matching the parse cases 234, 242 and 250
      // (fields 29 to 31); an empty list writes nothing.
      PhasesRaw.WriteTo(ref output, global::Renvato.Protocol.DefaultFactories.PowerTransitionPhaseCodec.Value);
      ContributorsRaw.WriteTo(ref output, global::Renvato.Protocol.DefaultFactories.PowerTransitionContributorCodec.Value);
      WarningsRaw.WriteTo(ref output, global::Renvato.Protocol.DefaultFactories.StringCodec2.Value);
      // Optional values are written whenever they are present, using .Value of the ValueSome. Tag
      // 24 is field 3 with wire type 0.
      if (!StartedAtUnixMsRaw.Equals(global::Microsoft.FSharp.Core.FSharpValueOption<long>.ValueNone, global::Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer)) {
        output.WriteRawTag(24);
        output.WriteInt64(StartedAtUnixMsRaw.Value);
      }
      // Tag 32 is field 4 with wire type 0.
      if (!EndedAtUnixMsRaw.Equals(global::Microsoft.FSharp.Core.FSharpValueOption<long>.ValueNone, global::Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer)) {
        output.WriteRawTag(32);
        output.WriteInt64(EndedAtUnixMsRaw.Value);
      }
      // Tags 80, 88, 96 and 104 are fields 10 to 13, each encoded as an int64 varint.
      if (!SourceDurationMsRaw.Equals(global::Microsoft.FSharp.Core.FSharpValueOption<long>.ValueNone, global::Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer)) {
        output.WriteRawTag(80);
        output.WriteInt64(SourceDurationMsRaw.Value);
      }
      if (!TimeToUsableMsRaw.Equals(global::Microsoft.FSharp.Core.FSharpValueOption<long>.ValueNone, global::Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer)) {
        output.WriteRawTag(88);
        output.WriteInt64(TimeToUsableMsRaw.Value);
      }
      if (!SettleDurationMsRaw.Equals(global::Microsoft.FSharp.Core.FSharpValueOption<long>.ValueNone, global::Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer)) {
        output.WriteRawTag(96);
        output.WriteInt64(SettleDurationMsRaw.Value);
      }
      if (!InactiveDurationMsRaw.Equals(global::Microsoft.FSharp.Core.FSharpValueOption<long>.ValueNone, global::Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer)) {
        output.WriteRawTag(104);
        output.WriteInt64(InactiveDurationMsRaw.Value);
      }
      // Tag 144, 1 is field 18 with wire type 0, written as a single byte of 0 or 1.
      if (!CleanTransitionRaw.Equals(global::Microsoft.FSharp.Core.FSharpValueOption<bool>.ValueNone, global::Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer)) {
        output.WriteRawTag(144, 1);
        output.WriteBool(CleanTransitionRaw.Value);
      }
      // Unknown fields go last, so anything the parser kept is re-emitted unchanged.
      if (RawUnknownFields != null) {
        RawUnknownFields.WriteTo(ref output);
      }
    }

    /// <summary>
    /// Must add exactly the bytes InternalWriteTo emits, under the same conditions, because the
    /// library sizes its buffer from this value. A field added to one method but not the other
    /// breaks encoding.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    internal int CalculateSize() {
      // The total starts at 0, so a message with every field at its default and empty lists sizes
      // to 0 bytes.
      int size = 0;
      if (!string.Equals(SourceIdentityRaw, global::Renvato.Protocol.DefaultFactories.PowerTransitionMessage.Value.SourceIdentityRaw)) {
        // The 1 is the one-byte tag for fields below 16. ComputeStringSize counts the UTF-8 bytes
        // plus their length prefix, so "abc" adds 1 + (1 + 3) = 5.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(SourceIdentityRaw);
      }
      if (!string.Equals(CycleIdentityRaw, global::Renvato.Protocol.DefaultFactories.PowerTransitionMessage.Value.CycleIdentityRaw)) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(CycleIdentityRaw);
      }
      if (!string.Equals(ActionRaw, global::Renvato.Protocol.DefaultFactories.PowerTransitionMessage.Value.ActionRaw)) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ActionRaw);
      }
      if (!string.Equals(FromStateRaw, global::Renvato.Protocol.DefaultFactories.PowerTransitionMessage.Value.FromStateRaw)) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(FromStateRaw);
      }
      if (!string.Equals(ToStateRaw, global::Renvato.Protocol.DefaultFactories.PowerTransitionMessage.Value.ToStateRaw)) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ToStateRaw);
      }
      if (!string.Equals(ModeRaw, global::Renvato.Protocol.DefaultFactories.PowerTransitionMessage.Value.ModeRaw)) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ModeRaw);
      }
      if (!string.Equals(ReasonRaw, global::Renvato.Protocol.DefaultFactories.PowerTransitionMessage.Value.ReasonRaw)) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ReasonRaw);
      }
      if (!string.Equals(HeadlineMetricRaw, global::Renvato.Protocol.DefaultFactories.PowerTransitionMessage.Value.HeadlineMetricRaw)) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(HeadlineMetricRaw);
      }
      if (!string.Equals(WakeSourceRaw, global::Renvato.Protocol.DefaultFactories.PowerTransitionMessage.Value.WakeSourceRaw)) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(WakeSourceRaw);
      }
      // Fields 16 and above carry a two-byte tag, hence the 2.
      if (!string.Equals(PowerSourceRaw, global::Renvato.Protocol.DefaultFactories.PowerTransitionMessage.Value.PowerSourceRaw)) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(PowerSourceRaw);
      }
      if (!string.Equals(UpdateContextRaw, global::Renvato.Protocol.DefaultFactories.PowerTransitionMessage.Value.UpdateContextRaw)) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(UpdateContextRaw);
      }
      if (!string.Equals(OsBuildRaw, global::Renvato.Protocol.DefaultFactories.PowerTransitionMessage.Value.OsBuildRaw)) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(OsBuildRaw);
      }
      if (!string.Equals(QualityRaw, global::Renvato.Protocol.DefaultFactories.PowerTransitionMessage.Value.QualityRaw)) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(QualityRaw);
      }
      if (!string.Equals(CompletenessRaw, global::Renvato.Protocol.DefaultFactories.PowerTransitionMessage.Value.CompletenessRaw)) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(CompletenessRaw);
      }
      if (!string.Equals(SourcePlatformRaw, global::Renvato.Protocol.DefaultFactories.PowerTransitionMessage.Value.SourcePlatformRaw)) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(SourcePlatformRaw);
      }
      if (!string.Equals(SourceProviderRaw, global::Renvato.Protocol.DefaultFactories.PowerTransitionMessage.Value.SourceProviderRaw)) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(SourceProviderRaw);
      }
      if (!string.Equals(SourceChannelRaw, global::Renvato.Protocol.DefaultFactories.PowerTransitionMessage.Value.SourceChannelRaw)) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(SourceChannelRaw);
      }
      if (!string.Equals(SourceEventIdRaw, global::Renvato.Protocol.DefaultFactories.PowerTransitionMessage.Value.SourceEventIdRaw)) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(SourceEventIdRaw);
      }
      if (!string.Equals(SourceRecordIdRaw, global::Renvato.Protocol.DefaultFactories.PowerTransitionMessage.Value.SourceRecordIdRaw)) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(SourceRecordIdRaw);
      }
      if (!string.Equals(SourceActivityIdRaw, global::Renvato.Protocol.DefaultFactories.PowerTransitionMessage.Value.SourceActivityIdRaw)) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(SourceActivityIdRaw);
      }
      // ComputeInt32Size gives 1 byte for values 0 to 127 and 10 bytes for any negative value, so
      // DetailRank 5 adds 2 + 1 = 3.
      if (DetailRankRaw != global::Renvato.Protocol.DefaultFactories.PowerTransitionMessage.Value.DetailRankRaw) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(DetailRankRaw);
      }
      // Each list size includes every element's tag and any length prefix, matching what the codec
      // writes.
      size += PhasesRaw.CalculateSize(global::Renvato.Protocol.DefaultFactories.PowerTransitionPhaseCodec.Value);
      size += ContributorsRaw.CalculateSize(global::Renvato.Protocol.DefaultFactories.PowerTransitionContributorCodec.Value);
      size += WarningsRaw.CalculateSize(global::Renvato.Protocol.DefaultFactories.StringCodec2.Value);
      // ComputeInt64Size depends on the value: StartedAtUnixMs 1 adds 1 + 1 = 2, while a negative
      // value adds 1 + 10.
      if (!StartedAtUnixMsRaw.Equals(global::Microsoft.FSharp.Core.FSharpValueOption<long>.ValueNone, global::Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer)) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(StartedAtUnixMsRaw.Value);
      }
      if (!EndedAtUnixMsRaw.Equals(global::Microsoft.FSharp.Core.FSharpValueOption<long>.ValueNone, global::Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer)) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(EndedAtUnixMsRaw.Value);
      }
      if (!SourceDurationMsRaw.Equals(global::Microsoft.FSharp.Core.FSharpValueOption<long>.ValueNone, global::Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer)) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(SourceDurationMsRaw.Value);
      }
      if (!TimeToUsableMsRaw.Equals(global::Microsoft.FSharp.Core.FSharpValueOption<long>.ValueNone, global::Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer)) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(TimeToUsableMsRaw.Value);
      }
      if (!SettleDurationMsRaw.Equals(global::Microsoft.FSharp.Core.FSharpValueOption<long>.ValueNone, global::Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer)) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(SettleDurationMsRaw.Value);
      }
      if (!InactiveDurationMsRaw.Equals(global::Microsoft.FSharp.Core.FSharpValueOption<long>.ValueNone, global::Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer)) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(InactiveDurationMsRaw.Value);
      }
      // Two tag bytes plus one byte for the bool, whatever its value.
      if (!CleanTransitionRaw.Equals(global::Microsoft.FSharp.Core.FSharpValueOption<bool>.ValueNone, global::Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer)) {
        size += 2 + 1;
      }
      // Skipped when null, matching the write path.
      if (RawUnknownFields != null) {
        size += RawUnknownFields.CalculateSize();
      }
      return size;
    }

    /// <summary>
    /// Merges other into this instance in place. other must not be null, since its fields are read
    /// straight away. For example, merging a message with Action "x" and StartedAtUnixMs ValueNone
    /// sets Action to "x" and keeps this instance's StartedAtUnixMs.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    internal void MergeFrom(global::BraveBex.PowerTransition other) {
      // Strings and DetailRank overwrite this instance only when other's value differs from the
      // default instance; a default in other never clears a value already set here.
      if (!string.Equals((other.SourceIdentityRaw), global::Renvato.Protocol.DefaultFactories.PowerTransitionMessage.Value.SourceIdentityRaw)) {
        SourceIdentity = other.SourceIdentityRaw;
      }
      if (!string.Equals((other.CycleIdentityRaw), global::Renvato.Protocol.DefaultFactories.PowerTransitionMessage.Value.CycleIdentityRaw)) {
        CycleIdentity = other.CycleIdentityRaw;
      }
      if (!string.Equals((other.ActionRaw), global::Renvato.Protocol.DefaultFactories.PowerTransitionMessage.Value.ActionRaw)) {
        Action = other.ActionRaw;
      }
      if (!string.Equals((other.FromStateRaw), global::Renvato.Protocol.DefaultFactories.PowerTransitionMessage.Value.FromStateRaw)) {
        FromState = other.FromStateRaw;
      }
      if (!string.Equals((other.ToStateRaw), global::Renvato.Protocol.DefaultFactories.PowerTransitionMessage.Value.ToStateRaw)) {
        ToState = other.ToStateRaw;
      }
      if (!string.Equals((other.ModeRaw), global::Renvato.Protocol.DefaultFactories.PowerTransitionMessage.Value.ModeRaw)) {
        Mode = other.ModeRaw;
      }
      if (!string.Equals((other.ReasonRaw), global::Renvato.Protocol.DefaultFactories.PowerTransitionMessage.Value.ReasonRaw)) {
        Reason = other.ReasonRaw;
      }
      if (!string.Equals((other.HeadlineMetricRaw), global::Renvato.Protocol.DefaultFactories.PowerTransitionMessage.Value.HeadlineMetricRaw)) {
        HeadlineMetric = other.HeadlineMetricRaw;
      }
      if (!string.Equals((other.WakeSourceRaw), global::Renvato.Protocol.DefaultFactories.PowerTransitionMessage.Value.WakeSourceRaw)) {
        WakeSource = other.WakeSourceRaw;
      }
      if (!string.Equals((other.PowerSourceRaw), global::Renvato.Protocol.DefaultFactories.PowerTransitionMessage.Value.PowerSourceRaw)) {
        PowerSource = other.PowerSourceRaw;
      }
      if (!string.Equals((other.UpdateContextRaw), global::Renvato.Protocol.DefaultFactories.PowerTransitionMessage.Value.UpdateContextRaw)) {
        UpdateContext = other.UpdateContextRaw;
      }
      if (!string.Equals((other.OsBuildRaw), global::Renvato.Protocol.DefaultFactories.PowerTransitionMessage.Value.OsBuildRaw)) {
        OsBuild = other.OsBuildRaw;
      }
      if (!string.Equals((other.QualityRaw), global::Renvato.Protocol.DefaultFactories.PowerTransitionMessage.Value.QualityRaw)) {
        Quality = other.QualityRaw;
      }
      if (!string.Equals((other.CompletenessRaw), global::Renvato.Protocol.DefaultFactories.PowerTransitionMessage.Value.CompletenessRaw)) {
        Completeness = other.CompletenessRaw;
      }
      if (!string.Equals((other.SourcePlatformRaw), global::Renvato.Protocol.DefaultFactories.PowerTransitionMessage.Value.SourcePlatformRaw)) {
        SourcePlatform = other.SourcePlatformRaw;
      }
      if (!string.Equals((other.SourceProviderRaw), global::Renvato.Protocol.DefaultFactories.PowerTransitionMessage.Value.SourceProviderRaw)) {
        SourceProvider = other.SourceProviderRaw;
      }
      if (!string.Equals((other.SourceChannelRaw), global::Renvato.Protocol.DefaultFactories.PowerTransitionMessage.Value.SourceChannelRaw)) {
        SourceChannel = other.SourceChannelRaw;
      }
      if (!string.Equals((other.SourceEventIdRaw), global::Renvato.Protocol.DefaultFactories.PowerTransitionMessage.Value.SourceEventIdRaw)) {
        SourceEventId = other.SourceEventIdRaw;
      }
      if (!string.Equals((other.SourceRecordIdRaw), global::Renvato.Protocol.DefaultFactories.PowerTransitionMessage.Value.SourceRecordIdRaw)) {
        SourceRecordId = other.SourceRecordIdRaw;
      }
      if (!string.Equals((other.SourceActivityIdRaw), global::Renvato.Protocol.DefaultFactories.PowerTransitionMessage.Value.SourceActivityIdRaw)) {
        SourceActivityId = other.SourceActivityIdRaw;
      }
      if (other.DetailRankRaw != global::Renvato.Protocol.DefaultFactories.PowerTransitionMessage.Value.DetailRankRaw) {
        DetailRank = other.DetailRankRaw;
      }
      // Lists are appended, never replaced, so merging the same source twice repeats its entries.
      PhasesRaw.Add(other.PhasesRaw);
      ContributorsRaw.Add(other.ContributorsRaw);
      WarningsRaw.Add(other.WarningsRaw);
      // Options overwrite only when other holds ValueSome; other's ValueNone leaves this
      // instance's value as it is.
      if (!other.StartedAtUnixMsRaw.Equals(global::Microsoft.FSharp.Core.FSharpValueOption<long>.ValueNone, global::Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer)) {
        StartedAtUnixMs = other.StartedAtUnixMsRaw;
      }
      if (!other.EndedAtUnixMsRaw.Equals(global::Microsoft.FSharp.Core.FSharpValueOption<long>.ValueNone, global::Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer)) {
        EndedAtUnixMs = other.EndedAtUnixMsRaw;
      }
      if (!other.SourceDurationMsRaw.Equals(global::Microsoft.FSharp.Core.FSharpValueOption<long>.ValueNone, global::Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer)) {
        SourceDurationMs = other.SourceDurationMsRaw;
      }
      if (!other.TimeToUsableMsRaw.Equals(global::Microsoft.FSharp.Core.FSharpValueOption<long>.ValueNone, global::Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer)) {
        TimeToUsableMs = other.TimeToUsableMsRaw;
      }
      if (!other.SettleDurationMsRaw.Equals(global::Microsoft.FSharp.Core.FSharpValueOption<long>.ValueNone, global::Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer)) {
        SettleDurationMs = other.SettleDurationMsRaw;
      }
      if (!other.InactiveDurationMsRaw.Equals(global::Microsoft.FSharp.Core.FSharpValueOption<long>.ValueNone, global::Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer)) {
        InactiveDurationMs = other.InactiveDurationMsRaw;
      }
      if (!other.CleanTransitionRaw.Equals(global::Microsoft.FSharp.Core.FSharpValueOption<bool>.ValueNone, global::Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer)) {
        CleanTransition = other.CleanTransitionRaw;
      }
      // UnknownFieldSet.MergeFrom returns the combined set, which is stored back through the
      // property.
      _UnknownFields = pb::UnknownFieldSet.MergeFrom(RawUnknownFields, other.RawUnknownFields);
    }
    /// <summary>
    /// Reads tags until ReadTag returns 0 at the end of the input or the current limit, and stores
    /// each known field through its property. A scalar that appears twice keeps the last value
    /// read, while list entries accumulate.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    internal void InternalMergeFrom(ref pb::ParseContext input) {
      uint num;
      while ((num = input.ReadTag()) != 0) {
      switch(num) {
        // Each case value is the full tag (field number << 3 | wire type) as ReadTag returns it,
        // so the cases match the bytes InternalWriteTo writes.
        case 10: {
          SourceIdentity = input.ReadString();
          break;
        }
        case 18: {
          CycleIdentity = input.ReadString();
          break;
        }
        case 42: {
          Action = input.ReadString();
          break;
        }
        case 50: {
          FromState = input.ReadString();
          break;
        }
        case 58: {
          ToState = input.ReadString();
          break;
        }
        case 66: {
          Mode = input.ReadString();
          break;
        }
        case 74: {
          Reason = input.ReadString();
          break;
        }
        case 114: {
          HeadlineMetric = input.ReadString();
          break;
        }
        case 122: {
          WakeSource = input.ReadString();
          break;
        }
        // ReadTag decodes the whole varint, so the two-byte tag 130, 1 on the wire arrives here as
        // 130.
        case 130: {
          PowerSource = input.ReadString();
          break;
        }
        case 138: {
          UpdateContext = input.ReadString();
          break;
        }
        case 154: {
          OsBuild = input.ReadString();
          break;
        }
        case 162: {
          Quality = input.ReadString();
          break;
        }
        case 170: {
          Completeness = input.ReadString();
          break;
        }
        case 178: {
          SourcePlatform = input.ReadString();
          break;
        }
        case 186: {
          SourceProvider = input.ReadString();
          break;
        }
        case 194: {
          SourceChannel = input.ReadString();
          break;
        }
        case 202: {
          SourceEventId = input.ReadString();
          break;
        }
        case 210: {
          SourceRecordId = input.ReadString();
          break;
        }
        case 218: {
          SourceActivityId = input.ReadString();
          break;
        }
        // Tag 224 is field 28 with wire type 0, read back as a signed int32.
        case 224: {
          DetailRank = input.ReadInt32();
          break;
        }
        // Tags 234, 242 and 250 are fields 29, 30 and 31 with wire type 2; AddEntriesFrom appends
        // one element for each occurrence.
        case 234: {
          PhasesRaw.AddEntriesFrom(ref input, global::Renvato.Protocol.DefaultFactories.PowerTransitionPhaseCodec.Value);
          break;
        }
        case 242: {
          ContributorsRaw.AddEntriesFrom(ref input, global::Renvato.Protocol.DefaultFactories.PowerTransitionContributorCodec.Value);
          break;
        }
        case 250: {
          WarningsRaw.AddEntriesFrom(ref input, global::Renvato.Protocol.DefaultFactories.StringCodec2.Value);
          break;
        }
        // Varint fields 3, 4, 10 to 13 and 18 are wrapped in ValueSome, so any value read from the
        // wire marks its field present, zero included.
        case 24: {
          StartedAtUnixMs = global::Microsoft.FSharp.Core.FSharpValueOption<long>.NewValueSome(input.ReadInt64());
          break;
        }
        case 32: {
          EndedAtUnixMs = global::Microsoft.FSharp.Core.FSharpValueOption<long>.NewValueSome(input.ReadInt64());
          break;
        }
        case 80: {
          SourceDurationMs = global::Microsoft.FSharp.Core.FSharpValueOption<long>.NewValueSome(input.ReadInt64());
          break;
        }
        case 88: {
          TimeToUsableMs = global::Microsoft.FSharp.Core.FSharpValueOption<long>.NewValueSome(input.ReadInt64());
          break;
        }
        case 96: {
          SettleDurationMs = global::Microsoft.FSharp.Core.FSharpValueOption<long>.NewValueSome(input.ReadInt64());
          break;
        }
        case 104: {
          InactiveDurationMs = global::Microsoft.FSharp.Core.FSharpValueOption<long>.NewValueSome(input.ReadInt64());
          break;
        }
        // Tag 144 is field 18 with wire type 0, read back as a bool.
        case 144: {
          CleanTransition = global::Microsoft.FSharp.Core.FSharpValueOption<bool>.NewValueSome(input.ReadBool());
          break;
        }
        // Any other tag, including a known field number arriving with a different wire type, is
        // kept in the unknown field set instead of being dropped.
        default: {
          _UnknownFields = pb::UnknownFieldSet.MergeFieldFrom(RawUnknownFields, ref input);
          break;
        }
      }
      }
    }

  }

  #endregion

}
