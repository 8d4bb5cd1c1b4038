/*
 * Defines immutable-looking data models for a battery test: the prerequisites a device reports,
 * the request that starts a test, and the status reported while it runs. Each model takes every
 * value in its constructor, keeps it in an internal field and exposes it through a read-only
 * property of the same name. Equality, ordering and hashing follow F# structural rules: optional
 * values go through FSharp.Core's generic comparison helpers, and plain fields are compared
 * directly. BatteryPrerequisites does its equality and hashing in place. BatteryRequest hands
 * every field-by-field step to static helpers of ServerTypes.
 */
using System;
using System.Collections;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;

namespace Renvato;

public static partial class ServerTypes
{
    /// <summary>
    /// Battery prerequisites response model
    /// </summary>
    public sealed class BatteryPrerequisites : IEquatable<BatteryPrerequisites>, IStructuralEquatable, IComparable<BatteryPrerequisites>, IComparable, IStructuralComparable
    {
        /// <summary>
        /// These fields are internal and not readonly, so code in the same assembly can overwrite
        /// them after construction; doing so changes Equals and GetHashCode results for instances
        /// already held in hash-based collections.
        /// </summary>
        internal int batteryLevelValue;
        internal bool isOnBatteryValue;
        internal bool wifiEnabledValue;
        /// <summary>
        /// An FSharpOption is None when no brightness reading exists; because None is represented
        /// as null, equality and hashing go through the FSharp.Core generic helpers rather than
        /// calling methods on the value.
        /// </summary>
        internal FSharpOption<int> brightnessPercentValue;
        internal bool hasBatteryValue;
        internal bool hasBatteryTelemetryValue;

        /// <summary>
        /// Arguments are stored exactly as given with no range checks, so a battery level of -5 or
        /// 150 is accepted and kept.
        /// </summary>
        public BatteryPrerequisites(int batteryLevel, bool isOnBattery, bool wifiEnabled, FSharpOption<int> brightnessPercent, bool hasBattery, bool hasBatteryTelemetry)
        {
            batteryLevelValue = batteryLevel;
            isOnBatteryValue = isOnBattery;
            wifiEnabledValue = wifiEnabled;
            brightnessPercentValue = brightnessPercent;
            hasBatteryValue = hasBattery;
            hasBatteryTelemetryValue = hasBatteryTelemetry;
        }

        public int batteryLevel => batteryLevelValue;
        public bool isOnBattery => isOnBatteryValue;
        public bool wifiEnabled => wifiEnabledValue;
        public FSharpOption<int> brightnessPercent => brightnessPercentValue;
        public bool hasBattery => hasBatteryValue;
        public bool hasBatteryTelemetry => hasBatteryTelemetryValue;

        /// <summary>
        /// The printf-style format text comes from a ResourceDecoder lookup, and the resulting
        /// formatter is applied to this instance to produce the string.
        /// </summary>
        public override string ToString() =>
            ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<BatteryPrerequisites, string>>(
                new PrintfFormat<FSharpFunc<BatteryPrerequisites, string>, Unit, string, string, BatteryPrerequisites>(ResourceDecoder.LookupString(-1293266506))).Invoke(this);

        /// <summary>
        /// Any instance sorts after null. Battery level decides first, so 40 against 75 returns a
        /// negative value without looking at other fields; only a tie falls through to
        /// CompareBatteryPrerequisites for the rest.
        /// </summary>
        public int CompareTo(BatteryPrerequisites? other)
        {
            if (other is null) return 1;
            var comp = batteryLevelValue.CompareTo(other.batteryLevelValue);
            if (comp != 0) return comp;
            return CompareBatteryPrerequisites(this, other, null);
        }

        public int CompareTo(object? obj)
        {
            // The cast throws InvalidCastException for a non-null object of another type, while
            // null reaches the null branch and yields 1.
            return CompareTo((BatteryPrerequisites?)obj);
        }

        /// <summary>
        /// This works like CompareTo(BatteryPrerequisites) but hands the caller's comparer to the
        /// helper for the fields after battery level; the same cast rule applies.
        /// </summary>
        public int CompareTo(object? obj, IComparer comparer)
        {
            var other = (BatteryPrerequisites?)obj;
            if (other is null) return 1;
            var comp = batteryLevelValue.CompareTo(other.batteryLevelValue);
            if (comp != 0) return comp;
            return CompareBatteryPrerequisitesWithComparer(comparer, this, other, null);
        }

        /// <summary>
        /// The supplied comparer is used only for the optional brightness value; the int and bool
        /// fields always use ==, and the first mismatch stops evaluation.
        /// </summary>
        public bool Equals(BatteryPrerequisites? other, IEqualityComparer comparer)
        {
            if (other is null) return false;
            return batteryLevelValue == other.batteryLevelValue
                && isOnBatteryValue == other.isOnBatteryValue
                && wifiEnabledValue == other.wifiEnabledValue
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comparer, brightnessPercentValue, other.brightnessPercentValue)
                && hasBatteryValue == other.hasBatteryValue
                && hasBatteryTelemetryValue == other.hasBatteryTelemetryValue;
        }

        /// <summary>
        /// The comparer-free path compares brightness with GenericEqualityERIntrinsic instead of a
        /// caller-supplied comparer.
        /// </summary>
        public bool Equals(BatteryPrerequisites? other)
        {
            if (other is null) return false;
            return batteryLevelValue == other.batteryLevelValue
                && isOnBatteryValue == other.isOnBatteryValue
                && wifiEnabledValue == other.wifiEnabledValue
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(brightnessPercentValue, other.brightnessPercentValue)
                && hasBatteryValue == other.hasBatteryValue
                && hasBatteryTelemetryValue == other.hasBatteryTelemetryValue;
        }

        public bool Equals(object? other, IEqualityComparer comparer)
        {
            // A type test is used here, so an object of another type gives false rather than
            // throwing as CompareTo does.
            return other is BatteryPrerequisites bp && Equals(bp, comparer);
        }

        public override bool Equals(object? obj)
        {
            return obj is BatteryPrerequisites bp && Equals(bp);
        }

        /// <summary>
        /// Fields are folded in reverse declaration order, each bool as 0 or 1. With
        /// hasBatteryTelemetry true, the first step gives CombineHash(0, 1) = -1640531526, and that
        /// result feeds the next field.
        /// </summary>
        public int GetHashCode(IEqualityComparer comparer)
        {
            int hash = 0;
            hash = CombineHash(hash, hasBatteryTelemetryValue ? 1 : 0);
            hash = CombineHash(hash, hasBatteryValue ? 1 : 0);
            hash = CombineHash(hash, LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comparer, brightnessPercentValue));
            hash = CombineHash(hash, wifiEnabledValue ? 1 : 0);
            hash = CombineHash(hash, isOnBatteryValue ? 1 : 0);
            hash = CombineHash(hash, batteryLevelValue);
            return hash;
        }

        public override int GetHashCode()
        {
            // Using GenericEqualityComparer makes the parameterless hash agree with the
            // comparer-based one, which matches Equals(BatteryPrerequisites).
            return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
        }

        /// <summary>
        /// The shifts mix earlier bits into later steps. Under C#'s default unchecked arithmetic,
        /// the sum wraps on overflow instead of throwing, and hash &gt;&gt; 2 keeps the sign bit
        /// because hash is an int.
        /// </summary>
        private static int CombineHash(int hash, int value) =>
            -1640531527 + (value + ((hash << 6) + (hash >> 2)));
    }

    /// <summary>
    /// Battery test request model
    /// </summary>
    public sealed class BatteryRequest : IEquatable<BatteryRequest>, IStructuralEquatable, IComparable<BatteryRequest>, IComparable, IStructuralComparable
    {
        /// <summary>
        /// Every optional setting is an FSharpOption, so leaving a setting out (None) can be told
        /// apart from giving false or an empty map.
        /// </summary>
        internal int stopThresholdValue;
        internal FSharpOption<int> maxDurationMinutesValue;
        internal bool shouldSubmitValue;
        internal FSharpOption<FSharpMap<string, string>> tagsValue;
        internal FSharpOption<string> customNameValue;
        internal FSharpOption<bool> tagSerialValue;
        internal FSharpOption<bool> tagHostnameValue;
        internal FSharpOption<bool> tagUsernameValue;
        internal FSharpOption<FSharpList<BatteryAppLoadSelection>> appLoadSelectionsValue;

        /// <summary>
        /// Values are stored as given, with no check of stopThreshold or maxDurationMinutes.
        /// </summary>
        public BatteryRequest(int stopThreshold, FSharpOption<int> maxDurationMinutes, bool shouldSubmit, FSharpOption<FSharpMap<string, string>> tags, FSharpOption<string> customName, FSharpOption<bool> tagSerial, FSharpOption<bool> tagHostname, FSharpOption<bool> tagUsername, FSharpOption<FSharpList<BatteryAppLoadSelection>> appLoadSelections)
        {
            stopThresholdValue = stopThreshold;
            maxDurationMinutesValue = maxDurationMinutes;
            shouldSubmitValue = shouldSubmit;
            tagsValue = tags;
            customNameValue = customName;
            tagSerialValue = tagSerial;
            tagHostnameValue = tagHostname;
            tagUsernameValue = tagUsername;
            appLoadSelectionsValue = appLoadSelections;
        }

        public int stopThreshold => stopThresholdValue;
        public FSharpOption<int> maxDurationMinutes => maxDurationMinutesValue;
        public bool shouldSubmit => shouldSubmitValue;
        public FSharpOption<FSharpMap<string, string>> tags => tagsValue;
        public FSharpOption<string> customName => customNameValue;
        public FSharpOption<bool> tagSerial => tagSerialValue;
        public FSharpOption<bool> tagHostname => tagHostnameValue;
        public FSharpOption<bool> tagUsername => tagUsernameValue;
        public FSharpOption<FSharpList<BatteryAppLoadSelection>> appLoadSelections => appLoadSelectionsValue;

        /// <summary>
        /// As in BatteryPrerequisites, the format text comes from a ResourceDecoder lookup and is
        /// applied to this instance.
        /// </summary>
        public override string ToString() =>
            ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<BatteryRequest, string>>(
                new PrintfFormat<FSharpFunc<BatteryRequest, string>, Unit, string, string, BatteryRequest>(ResourceDecoder.LookupString(-1293266506))).Invoke(this);

        public int CompareTo(BatteryRequest? other)
        {
            // Non-null sorts after null; the order of the fields is left entirely to
            // CompareBatteryRequest.
            if (other is null) return 1;
            return CompareBatteryRequest(this, other, null);
        }

        public int CompareTo(object? obj)
        {
            return CompareTo((BatteryRequest?)obj);
        }

        public int CompareTo(object? obj, IComparer comparer)
        {
            var other = (BatteryRequest?)obj;
            if (other is null) return 1;
            // The caller's comparer is passed through so that nested option, map and list values
            // are compared with it.
            return CompareBatteryRequestWith(comparer, this, other, null);
        }

        public bool Equals(BatteryRequest? other, IEqualityComparer comparer)
        {
            // A null argument is rejected here before the comparer-aware helper sees it.
            if (other is null) return false;
            return EqualsBatteryRequestWith(this, other, comparer, null);
        }

        public bool Equals(BatteryRequest? other)
        {
            // The argument goes straight to EqualsBatteryRequest with no local null test.
            return EqualsBatteryRequest(this, other, null);
        }

        public bool Equals(object? other, IEqualityComparer comparer)
        {
            return other is BatteryRequest br && Equals(br, comparer);
        }

        public override bool Equals(object? obj)
        {
            return obj is BatteryRequest br && Equals(br);
        }

        public int GetHashCode(IEqualityComparer comparer)
        {
            // The whole hash, including the optional map and list fields, is computed by
            // GetBatteryRequestHashCode using the given comparer.
            return GetBatteryRequestHashCode(comparer, this, null);
        }

        public override int GetHashCode()
        {
            // The default generic comparer keeps this hash in line with Equals(BatteryRequest).
            return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
        }
    }

    /// <summary>
    /// Battery status response model
    /// </summary>
    public sealed partial class BatteryStatusResponse : IEquatable<BatteryStatusResponse>, IStructuralEquatable, IComparable<BatteryStatusResponse>, IComparable, IStructuralComparable
    {
        /// <summary>
        /// These fields hold one status snapshot: progress counters, the limits the test was
        /// started with, and optional outcome values.
        /// </summary>
        internal bool isRunningValue;
        internal int currentBatteryLevelValue;
        internal int elapsedSecondsValue;
        internal FSharpOption<string> currentScenarioValue;
        internal int currentCycleValue;
        internal int stopThresholdValue;
        internal FSharpOption<int> maxDurationMinutesValue;
        internal int startBatteryLevelValue;
        internal bool cancellationRequestedValue;
        internal FSharpOption<string> submissionErrorValue;
        /// <summary>
        /// result and resultId are options, so a status can carry no result yet, for example while
        /// isRunning is true.
        /// </summary>
        internal FSharpOption<TestTypes.BatteryTestResult> resultValue;
        internal FSharpOption<Guid> resultIdValue;
        internal FSharpOption<string> errorValue;

        /// <summary>
        /// The constructor stores every argument unchanged, including options that may be None.
        /// </summary>
        public BatteryStatusResponse(bool isRunning, int currentBatteryLevel, int elapsedSeconds, FSharpOption<string> currentScenario, int currentCycle, int stopThreshold, FSharpOption<int> maxDurationMinutes, int startBatteryLevel, bool cancellationRequested, FSharpOption<string> submissionError, FSharpOption<TestTypes.BatteryTestResult> result, FSharpOption<Guid> resultId, FSharpOption<string> error)
        {
            isRunningValue = isRunning;
            currentBatteryLevelValue = currentBatteryLevel;
            elapsedSecondsValue = elapsedSeconds;
            currentScenarioValue = currentScenario;
            currentCycleValue = currentCycle;
            stopThresholdValue = stopThreshold;
            maxDurationMinutesValue = maxDurationMinutes;
            startBatteryLevelValue = startBatteryLevel;
            cancellationRequestedValue = cancellationRequested;
            submissionErrorValue = submissionError;
            resultValue = result;
            resultIdValue = resultId;
            errorValue = error;
        }

        /// <summary>
        /// The properties only read the stored fields, so one status instance always reports the
        /// same values unless internal code writes to its fields.
        /// </summary>
        public bool isRunning => isRunningValue;
        public int currentBatteryLevel => currentBatteryLevelValue;
        public int elapsedSeconds => elapsedSecondsValue;
        public FSharpOption<string> currentScenario => currentScenarioValue;
        public int currentCycle => currentCycleValue;
        public int stopThreshold => stopThresholdValue;
        public FSharpOption<int> maxDurationMinutes => maxDurationMinutesValue;
        public int startBatteryLevel => startBatteryLevelValue;
        public bool cancellationRequested => cancellationRequestedValue;
        public FSharpOption<string> submissionError => submissionErrorValue;
        public FSharpOption<TestTypes.BatteryTestResult> result => resultValue;
        public FSharpOption<Guid> resultId => resultIdValue;
    }
}
