/*
 * Defines immutable record types inside the ApiTypes module: PowerTransition, which holds one
 * recorded power-state change with its optional durations, source identifiers, phases,
 * contributors and warnings, and PowerTransitionAnalysis, which holds an analysis result for one
 * cohort; it also adds an Equals(object) override to PatchLedger. Each record is filled by a
 * single constructor call that stores every argument unchanged in an internal field, and get-only
 * properties return those fields. PowerTransition implements equality, hashing and ordering by
 * checking a few leading fields inline and handing the rest to ComparePowerTransitions,
 * CompareTransitionBase, GetTransitionHashCode, TransitionTimingEqual and TransitionLabelEqual.
 * The untyped Equals overloads test the runtime type and forward to the typed ones.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using Microsoft.FSharp.Core;

namespace Renvato
{
    [CompilationMapping(SourceConstructFlags.Module)]
    public static partial class ApiTypes
    {
        /// <summary>
        /// One power transition as an FSharp.Core record: the RecordType mapping plus the Field
        /// indices 0 to 30 on the properties define the record's field order, and that order is the
        /// same as the constructor's parameter order. Nothing in this class writes a field after
        /// construction.
        /// </summary>
        [Serializable]
        [CompilationMapping(SourceConstructFlags.RecordType)]
        public sealed class PowerTransition : IEquatable<PowerTransition>, System.Collections.IStructuralEquatable, IComparable<PowerTransition>, IComparable, System.Collections.IStructuralComparable
        {
            /// <summary>
            /// Backing fields are hidden from the debugger's variable view so only the properties
            /// show up. They are internal, so code in the same assembly can still assign them
            /// directly; the type is read-only only to outside callers.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal string transitionId;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal int revisionNumber;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal string recordDate;
            /// <summary>
            /// An FSharpOption, so a missing cycle id is None and a present one is Some value; None
            /// is represented as null at runtime.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal FSharpOption<string> optionalCycleId;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal string actionName;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal string sourceState;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal string targetState;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal string transitionMode;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal string transitionReason;
            /// <summary>
            /// The four durations are optional, so a duration that was not measured stays None and
            /// is distinct from a measured Some 0L.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal FSharpOption<long> sourceDurationValue;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal FSharpOption<long> timeToUsableValue;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal FSharpOption<long> settleDurationValue;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal FSharpOption<long> inactiveDurationValue;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal string headlineMetricName;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal string wakeSourceName;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal string powerSourceName;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal string updateContextName;
            /// <summary>
            /// An optional bool has three states: None, Some true and Some false, and code reading
            /// it has to handle all three.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal FSharpOption<bool> cleanTransitionFlag;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal string osBuildName;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal string qualityLevel;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal string completenessLevel;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal string sourcePlatformName;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal string sourceProviderName;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal string sourceChannelName;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal string sourceEventIdentifier;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal string sourceRecordIdentifier;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal string sourceActivityIdentifier;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal int parserVersionNumber;
            /// <summary>
            /// These arrays are kept as the exact instances the caller passed. Arrays are mutable,
            /// so changing an element later changes what this record reports.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal PowerTransitionPhase[] transitionPhases;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal PowerTransitionContributor[] transitionContributors;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal string[] transitionWarnings;

            /// <summary>
            /// The Field index on each property is what FSharp.Core reflection (FSharpType,
            /// FSharpValue) uses to order record fields. A new field needs the next index and a
            /// constructor parameter in the same position.
            /// </summary>
            [CompilationMapping(SourceConstructFlags.Field, 0)]
            public string id { [DebuggerNonUserCode] get { return transitionId; } }
            [CompilationMapping(SourceConstructFlags.Field, 1)]
            public int recordRevision { [DebuggerNonUserCode] get { return revisionNumber; } }
            [CompilationMapping(SourceConstructFlags.Field, 2)]
            public string date { [DebuggerNonUserCode] get { return recordDate; } }
            [CompilationMapping(SourceConstructFlags.Field, 3)]
            public FSharpOption<string> cycleId { [DebuggerNonUserCode] get { return optionalCycleId; } }
            [CompilationMapping(SourceConstructFlags.Field, 4)]
            public string action { [DebuggerNonUserCode] get { return actionName; } }
            [CompilationMapping(SourceConstructFlags.Field, 5)]
            public string fromState { [DebuggerNonUserCode] get { return sourceState; } }
            [CompilationMapping(SourceConstructFlags.Field, 6)]
            public string toState { [DebuggerNonUserCode] get { return targetState; } }
            [CompilationMapping(SourceConstructFlags.Field, 7)]
            public string mode { [DebuggerNonUserCode] get { return transitionMode; } }
            [CompilationMapping(SourceConstructFlags.Field, 8)]
            public string reason { [DebuggerNonUserCode] get { return transitionReason; } }
            [CompilationMapping(SourceConstructFlags.Field, 9)]
            public FSharpOption<long> sourceDurationMs { [DebuggerNonUserCode] get { return sourceDurationValue; } }
            [CompilationMapping(SourceConstructFlags.Field, 10)]
            public FSharpOption<long> timeToUsableMs { [DebuggerNonUserCode] get { return timeToUsableValue; } }
            [CompilationMapping(SourceConstructFlags.Field, 11)]
            public FSharpOption<long> settleDurationMs { [DebuggerNonUserCode] get { return settleDurationValue; } }
            [CompilationMapping(SourceConstructFlags.Field, 12)]
            public FSharpOption<long> inactiveDurationMs { [DebuggerNonUserCode] get { return inactiveDurationValue; } }
            [CompilationMapping(SourceConstructFlags.Field, 13)]
            public string headlineMetric { [DebuggerNonUserCode] get { return headlineMetricName; } }
            [CompilationMapping(SourceConstructFlags.Field, 14)]
            public string wakeSource { [DebuggerNonUserCode] get { return wakeSourceName; } }
            [CompilationMapping(SourceConstructFlags.Field, 15)]
            public string powerSource { [DebuggerNonUserCode] get { return powerSourceName; } }
            [CompilationMapping(SourceConstructFlags.Field, 16)]
            public string updateContext { [DebuggerNonUserCode] get { return updateContextName; } }
            [CompilationMapping(SourceConstructFlags.Field, 17)]
            public FSharpOption<bool> cleanTransition { [DebuggerNonUserCode] get { return cleanTransitionFlag; } }
            [CompilationMapping(SourceConstructFlags.Field, 18)]
            public string osBuild { [DebuggerNonUserCode] get { return osBuildName; } }
            [CompilationMapping(SourceConstructFlags.Field, 19)]
            public string quality { [DebuggerNonUserCode] get { return qualityLevel; } }
            [CompilationMapping(SourceConstructFlags.Field, 20)]
            public string completeness { [DebuggerNonUserCode] get { return completenessLevel; } }
            [CompilationMapping(SourceConstructFlags.Field, 21)]
            public string sourcePlatform { [DebuggerNonUserCode] get { return sourcePlatformName; } }
            [CompilationMapping(SourceConstructFlags.Field, 22)]
            public string sourceProvider { [DebuggerNonUserCode] get { return sourceProviderName; } }
            [CompilationMapping(SourceConstructFlags.Field, 23)]
            public string sourceChannel { [DebuggerNonUserCode] get { return sourceChannelName; } }
            [CompilationMapping(SourceConstructFlags.Field, 24)]
            public string sourceEventId { [DebuggerNonUserCode] get { return sourceEventIdentifier; } }
            [CompilationMapping(SourceConstructFlags.Field, 25)]
            public string sourceRecordId { [DebuggerNonUserCode] get { return sourceRecordIdentifier; } }
            [CompilationMapping(SourceConstructFlags.Field, 26)]
            public string sourceActivityId { [DebuggerNonUserCode] get { return sourceActivityIdentifier; } }
            [CompilationMapping(SourceConstructFlags.Field, 27)]
            public int parserVersion { [DebuggerNonUserCode] get { return parserVersionNumber; } }
            [CompilationMapping(SourceConstructFlags.Field, 28)]
            public PowerTransitionPhase[] phases { [DebuggerNonUserCode] get { return transitionPhases; } }
            [CompilationMapping(SourceConstructFlags.Field, 29)]
            public PowerTransitionContributor[] contributors { [DebuggerNonUserCode] get { return transitionContributors; } }
            [CompilationMapping(SourceConstructFlags.Field, 30)]
            public string[] warnings { [DebuggerNonUserCode] get { return transitionWarnings; } }

            /// <summary>
            /// DynamicDependency tells the .NET trimmer to keep every public and non-public field
            /// and property of PowerTransition whenever this constructor is kept, so reflection
            /// over the record still finds them after trimming. The constructor validates nothing:
            /// null strings, null arrays and any revision or parser version number are stored as
            /// given.
            /// </summary>
            [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(PowerTransition))]
            public PowerTransition(string id, int recordRevision, string date, FSharpOption<string> cycleId, string action, string fromState, string toState, string mode, string reason, FSharpOption<long> sourceDurationMs, FSharpOption<long> timeToUsableMs, FSharpOption<long> settleDurationMs, FSharpOption<long> inactiveDurationMs, string headlineMetric, string wakeSource, string powerSource, string updateContext, FSharpOption<bool> cleanTransition, string osBuild, string quality, string completeness, string sourcePlatform, string sourceProvider, string sourceChannel, string sourceEventId, string sourceRecordId, string sourceActivityId, int parserVersion, PowerTransitionPhase[] phases, PowerTransitionContributor[] contributors, string[] warnings)
            {
                // Parameter N is stored in the field behind the property with Field index N, so
                // the constructor arguments and the property indices stay aligned one to one.
                this.transitionId = id;
                this.revisionNumber = recordRevision;
                this.recordDate = date;
                this.optionalCycleId = cycleId;
                this.actionName = action;
                this.sourceState = fromState;
                this.targetState = toState;
                this.transitionMode = mode;
                this.transitionReason = reason;
                this.sourceDurationValue = sourceDurationMs;
                this.timeToUsableValue = timeToUsableMs;
                this.settleDurationValue = settleDurationMs;
                this.inactiveDurationValue = inactiveDurationMs;
                this.headlineMetricName = headlineMetric;
                this.wakeSourceName = wakeSource;
                this.powerSourceName = powerSource;
                this.updateContextName = updateContext;
                this.cleanTransitionFlag = cleanTransition;
                this.osBuildName = osBuild;
                this.qualityLevel = quality;
                this.completenessLevel = completeness;
                this.sourcePlatformName = sourcePlatform;
                this.sourceProviderName = sourceProvider;
                this.sourceChannelName = sourceChannel;
                this.sourceEventIdentifier = sourceEventId;
                this.sourceRecordIdentifier = sourceRecordId;
                this.sourceActivityIdentifier = sourceActivityId;
                this.parserVersionNumber = parserVersion;
                // Stored by reference with no copy; the caller and the record share these arrays.
                this.transitionPhases = phases;
                this.transitionContributors = contributors;
                this.transitionWarnings = warnings;
            }

            /// <summary>
            /// Formats the record through FSharp.Core's printf machinery. The format text is
            /// fetched from StringTable by its key on each call, wrapped in a new PrintfFormat, and
            /// the resulting function is applied to this record.
            /// </summary>
            public override string ToString() { return Microsoft.FSharp.Core.ExtraTopLevelOperators.PrintFormatToString(new Microsoft.FSharp.Core.PrintfFormat<Microsoft.FSharp.Core.FSharpFunc<PowerTransition, string>, Unit, string, string, PowerTransition>(StringTable.LookupString(-1293266506))).Invoke(this); }
            /// <summary>
            /// On the non-null path the ordering comes entirely from ComparePowerTransitions(this,
            /// obj, null), including how a null obj is ordered.
            /// </summary>
            public int CompareTo(PowerTransition obj) { if (this == null) { return obj == null ? 0 : -1; } else { return ComparePowerTransitions(this, obj, null); } }
            /// <summary>
            /// The cast runs before any comparison, so an argument of another type throws
            /// InvalidCastException, while a null argument casts without error and reaches the
            /// typed overload.
            /// </summary>
            public int CompareTo(object obj) { return CompareTo((PowerTransition)obj); }
            /// <summary>
            /// Structural comparison with a caller-supplied comparer. The same cast rule applies: a
            /// non-PowerTransition argument throws.
            /// </summary>
            public int CompareTo(object obj, System.Collections.IComparer comp)
            {
                PowerTransition that = ((PowerTransition)obj);
                // CompareTransitionBase receives the comparer, this record, the original object
                // and its cast form, so it can use either the typed or the untyped view of the
                // other record.
                if (this == null) { return obj == null ? 0 : -1; } else { return CompareTransitionBase(comp, this, obj, that, null); }
            }
            /// <summary>
            /// The hash is computed entirely by GetTransitionHashCode with the given comparer.
            /// Every field that the Equals overloads compare has to feed this hash, otherwise two
            /// equal records could hash differently and break dictionary and set lookups.
            /// </summary>
            public int GetHashCode(System.Collections.IEqualityComparer comp) { return this == null ? 0 : GetTransitionHashCode(comp, this, null); }
            /// <summary>
            /// Uses FSharp.Core's GenericEqualityComparer, so the plain hash goes through the same
            /// GetTransitionHashCode path as the structural hash.
            /// </summary>
            public override int GetHashCode() { return GetHashCode(Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer); }
            /// <summary>
            /// Structural equality checks fields in record order and stops at the first mismatch.
            /// id, date and action use string.Equals, which is ordinal and case-sensitive and
            /// treats two nulls as equal. cycleId goes through GenericEqualityWithComparerIntrinsic
            /// with comp, so None on both sides counts as equal. Every later field is left to
            /// TransitionTimingEqual with the same comparer.
            /// </summary>
            public bool Equals(PowerTransition obj, System.Collections.IEqualityComparer comp)
            {
                // Example: two records with id "a" and the same date, but recordRevision 3 against
                // 4, return false at the revision check without looking at cycleId, action or
                // anything after them.
                if (this == null) { return obj == null; }
                else if (obj == null) { return false; }
                else if (!string.Equals(this.id, obj.id)) { return false; }
                else if (this.recordRevision != obj.recordRevision) { return false; }
                else if (!string.Equals(this.date, obj.date)) { return false; }
                else if (!Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, this.cycleId, obj.cycleId)) { return false; }
                else if (!string.Equals(this.action, obj.action)) { return false; }
                else { return TransitionTimingEqual(this, obj, comp, null); }
            }
            /// <summary>
            /// A null argument or an object of another type gives false instead of throwing, unlike
            /// CompareTo(object).
            /// </summary>
            public bool Equals(object obj, System.Collections.IEqualityComparer comp) { return obj is PowerTransition pt && Equals(pt, comp); }
            /// <summary>
            /// IEquatable equality: it runs the same id, recordRevision and date checks as the
            /// structural overload, then passes everything after date to TransitionLabelEqual,
            /// which takes no comparer.
            /// </summary>
            public bool Equals(PowerTransition obj)
            {
                // The two typed Equals overloads call different methods after the date check:
                // TransitionTimingEqual with a comparer here versus TransitionLabelEqual without
                // one. A change to which fields count for equality has to be made along both paths
                // and in GetTransitionHashCode.
                if (this == null) { return obj == null; }
                else if (obj == null) { return false; }
                else if (!string.Equals(this.id, obj.id)) { return false; }
                else if (this.recordRevision != obj.recordRevision) { return false; }
                else if (!string.Equals(this.date, obj.date)) { return false; }
                else { return TransitionLabelEqual(this, obj, null); }
            }
            /// <summary>
            /// Overrides object.Equals by forwarding to the typed Equals. The == operator is not
            /// overloaded on this class, so == still compares references.
            /// </summary>
            public override bool Equals(object obj) { return obj is PowerTransition pt && Equals(pt); }
        }


        [Serializable]
        [CompilationMapping(SourceConstructFlags.RecordType)]
        public sealed partial class PowerTransitionAnalysis : IEquatable<PowerTransitionAnalysis>, System.Collections.IStructuralEquatable, IComparable<PowerTransitionAnalysis>, System.IComparable, System.Collections.IStructuralComparable
        {
            /// <summary>
            /// Backing fields for one analysis result, each set once by the constructor. The five
            /// that have properties below are record fields 0 to 4, in constructor order; the
            /// others are reachable only as internal fields.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal string analysisId;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal string analysisDate;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal int analysisVersionNumber;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal string cohortName;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal FSharpOption<string> latestEligibleIdentifier;
            /// <summary>
            /// Stored as given, with no range check, so zero or a negative count is kept.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal int eligibleSampleCountValue;
            /// <summary>
            /// Optional Analysis.TypicalBand: None when the caller supplied no band.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal FSharpOption<Analysis.TypicalBand> typicalBandValue;
            /// <summary>
            /// The step and gradual regression flags are independent; the constructor does not stop
            /// both from being true or both false.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal bool hasStepRegression;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal bool gradualRegressionValue;
            /// <summary>
            /// These three strings come from the constructor parameters whose names end in Json.
            /// They are stored as raw text without parsing, so malformed content is only noticed
            /// wherever it is later read.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal string modeSummaries;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal string pointVerdicts;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal string evidenceDocument;

            /// <summary>
            /// Field indices 0 to 4 match the first five constructor parameters, so the record
            /// order seen by FSharp.Core reflection follows the constructor.
            /// </summary>
            [CompilationMapping(SourceConstructFlags.Field, 0)]
            public string id { [DebuggerNonUserCode] get { return analysisId; } }
            [CompilationMapping(SourceConstructFlags.Field, 1)]
            public string date { [DebuggerNonUserCode] get { return analysisDate; } }
            [CompilationMapping(SourceConstructFlags.Field, 2)]
            public int analysisVersion { [DebuggerNonUserCode] get { return analysisVersionNumber; } }
            [CompilationMapping(SourceConstructFlags.Field, 3)]
            public string cohortKey { [DebuggerNonUserCode] get { return cohortName; } }
            [CompilationMapping(SourceConstructFlags.Field, 4)]
            public FSharpOption<string> latestEligibleId { [DebuggerNonUserCode] get { return latestEligibleIdentifier; } }

            /// <summary>
            /// Same trimming rule as PowerTransition: every field and property of
            /// PowerTransitionAnalysis is kept whenever this constructor is kept. No argument is
            /// checked, so null ids, dates and texts are accepted.
            /// </summary>
            [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(PowerTransitionAnalysis))]
            public PowerTransitionAnalysis(string id, string date, int analysisVersion, string cohortKey, FSharpOption<string> latestEligibleId, int eligibleSampleCount, FSharpOption<Analysis.TypicalBand> typicalBand, bool stepRegression, bool gradualRegression, string modeSummariesJson, string pointVerdictsJson, string evidenceJson)
            {
                // Each argument goes to its field unchanged. Note the name shifts: stepRegression
                // goes to hasStepRegression and eligibleSampleCount to eligibleSampleCountValue.
                this.analysisId = id;
                this.analysisDate = date;
                this.analysisVersionNumber = analysisVersion;
                this.cohortName = cohortKey;
                this.latestEligibleIdentifier = latestEligibleId;
                this.eligibleSampleCountValue = eligibleSampleCount;
                this.typicalBandValue = typicalBand;
                this.hasStepRegression = stepRegression;
                this.gradualRegressionValue = gradualRegression;
                // The ...Json parameters are assigned to fields without the suffix (modeSummaries,
                // pointVerdicts, evidenceDocument), and the text is not changed on the way.
                this.modeSummaries = modeSummariesJson;
                this.pointVerdicts = pointVerdictsJson;
                this.evidenceDocument = evidenceJson;
            }
        }

        public sealed partial class PatchLedger : IEquatable<PatchLedger>, System.Collections.IStructuralEquatable, IComparable<PatchLedger>, System.IComparable, System.Collections.IStructuralComparable
        {
            /// <summary>
            /// A null argument or an object that is not a PatchLedger gives false. Any other
            /// argument is handled by the typed Equals(PatchLedger), so the fields that count for
            /// equality are decided there.
            /// </summary>
            public override bool Equals(object obj) { return obj is PatchLedger pl && Equals(pl); }
        }

    }



}
