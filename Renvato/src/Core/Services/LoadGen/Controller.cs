/*
 * Implements a clamped proportional-integral controller that turns the gap between a measured time
 * and a target time into a per-tick budget called headroom. It also defines record types for
 * per-core settings, per-core running statistics and a run result. Callers build a ControllerState
 * with CreateState or CreateDefaultState, call UpdateState on each tick, read the budget with
 * GetHeadroom, and may call ResetState to clear the accumulated error; UpdateState reads the wall
 * clock itself. CoreStats instances are grown one sample at a time by AddCoreSample. The internal
 * Compare and Equal helpers give the records their field-by-field ordering and equality, with NaN
 * handled separately.
 */
namespace Core.Services.LoadGen;

using System;
using System.Collections;
using CoreStatsList = Microsoft.FSharp.Collections.FSharpList<global::Core.Services.LoadGen.Controller.CoreStats>;

public static class Controller
{
    /// <summary>
    /// Proportional gain used by CreateDefaultState; with it, an error of 1.0 adds 0.02 to the raw
    /// output.
    /// </summary>
    public static double DefaultKp()
    {
        return 0.02;
    }

    /// <summary>
    /// Integral gain used by CreateDefaultState; it scales accumulated error-seconds, so 0.5
    /// error-seconds adds 0.1, a full limit's worth of output.
    /// </summary>
    public static double DefaultKi()
    {
        return 0.2;
    }

    /// <summary>
    /// Matches the 0.1 limit literal in CreateState; CreateState does not call this method, so
    /// changing one leaves the other as it is.
    /// </summary>
    public static double DefaultLimit()
    {
        return 0.1;
    }

    public static ControllerState CreateState(double kp, double ki)
    {
        // The state starts with a zero integral, the current UTC time as its last update, limit
        // 0.1 and headroom 0.05, which is half the limit and the same midpoint ResetState
        // restores. Because LastUpdated is now, an UpdateState within the next second runs a full
        // control step.
        return new ControllerState(0.0, System.DateTime.UtcNow, 0.1 / 2.0, kp, ki, 0.1);
    }

    public static ControllerState CreateDefaultState()
    {
        return CreateState(DefaultKp(), DefaultKi());
    }

    /// <summary>
    /// The elapsed time comes from the wall clock, not from the arguments, which only form the
    /// error. The error is integrated over that interval, kp*error + ki*integral is clamped into
    /// [0, Limit], and Limit minus the clamped value is stored as headroom. A nowTime above
    /// targetTime raises the output and lowers the headroom.
    /// </summary>
    public static void UpdateState(ControllerState state, double nowTime, double targetTime)
    {
        DateTime dt = DateTime.UtcNow;
        TimeSpan ts = dt - state.LastUpdated;
        double dt2 = ts.TotalSeconds;
        // The timestamp advances before the guard, so a skipped tick still restarts the interval:
        // a gap over one second is dropped rather than integrated, and the next call measures from
        // this one.
        state.Timestamp = dt;
        // Zero or negative elapsed time (the clock stepped back, or the same instant) and gaps
        // above one second leave Integral and Headroom unchanged.
        if (dt2 <= 0.0 || dt2 > 1.0)
        {
            return;
        }
        double error = nowTime - targetTime;
        // This candidate integral is committed only when the output is not clamped.
        double newIntegral = state.Integral + error * dt2;
        // With the defaults, integral 0, dt2 0.5 and error 0.2 give newIntegral 0.1 and raw
        // 0.02*0.2 + 0.2*0.1 = 0.024.
        double raw = state.ProportionalGain * error + state.IntegralGain * newIntegral;
        double newConsumedTime;
        double newIdleBalance;
        // Below zero or above Limit, the output is clamped and the previous integral is kept, so
        // the error does not pile up while saturated. For example, error -1 gives a negative raw,
        // output 0 and headroom equal to Limit.
        if (raw < 0.0)
        {
            newConsumedTime = 0.0;
            newIdleBalance = state.Integral;
        }
        else if (raw > state.Limit)
        {
            newConsumedTime = state.Limit;
            newIdleBalance = state.Integral;
        }
        else
        {
            // Within range both values are committed; continuing the example, output 0.024 and
            // integral 0.1 are stored.
            newConsumedTime = raw;
            newIdleBalance = newIntegral;
        }
        state.Accumulator = newIdleBalance;
        // With the example, headroom becomes 0.1 - 0.024 = 0.076. After a step whose raw value is
        // not NaN and with a non-negative Limit, headroom lies in [0, Limit].
        state.Remaining = state.Limit - newConsumedTime;
    }

    /// <summary>
    /// Returns whatever the last UpdateState or ResetState left; it checks no clock, so the value
    /// goes stale if updates stop.
    /// </summary>
    public static double GetHeadroom(ControllerState state)
    {
        return state.Remaining;
    }

    public static double GetLimit(ControllerState state)
    {
        return state.Limit;
    }

    /// <summary>
    /// Clears the integral, restarts the interval from now, and sets headroom back to half the
    /// limit, the same start CreateState gives for its 0.1 limit. Gains and limit are left alone.
    /// </summary>
    public static void ResetState(ControllerState state)
    {
        state.Accumulator = 0.0;
        state.Timestamp = DateTime.UtcNow;
        state.Remaining = state.Limit * 0.5;
    }

    /// <summary>
    /// New stats have zero measured load and zero samples; AddCoreSample ignores that stored zero
    /// when the count is zero, so it never drags the first mean down.
    /// </summary>
    public static CoreStats CreateCoreStats(int core, double target)
    {
        return new CoreStats(core, target, 0.0, 0);
    }

    /// <summary>
    /// Returns a new CoreStats with the running mean updated and leaves the argument as it was. The
    /// first sample becomes the mean directly; later samples weight the old mean by its count. For
    /// example, mean 0.5 over 2 samples plus 0.8 gives (0.5*2 + 0.8)/3 = 0.6 with a count of 3.
    /// </summary>
    public static CoreStats AddCoreSample(CoreStats stats, double sample)
    {
        int n = stats.Samples + 1;
        double avg = stats.Samples == 0 ? sample : (stats.MeasuredUtilization * stats.Samples + sample) / n;
        return new CoreStats(stats.CoreIndex, stats.TargetLoad, avg, n);
    }

    /// <summary>
    /// Ordered pairs are settled by the direct tests. Only when either value is NaN do all three
    /// tests fail and the decision pass to the given F# comparer, so NaN ordering follows that
    /// comparer.
    /// </summary>
    private static int CompareDouble(IComparer comp, double x, double y)
    {
        if (x < y)
        {
            return -1;
        }
        if (x > y)
        {
            return 1;
        }
        if (x == y)
        {
            return 0;
        }
        return Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<double>(comp, x, y);
    }

    /// <summary>
    /// Orders controller states by proportional gain, then integral gain, then limit, using the
    /// default F# generic comparer for NaN cases.
    /// </summary>
    internal static int CompareGains(ControllerState left, ControllerState right, Microsoft.FSharp.Core.Unit unit)
    {
        IComparer comp = Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer;
        int result = CompareDouble(comp, left.ProportionalGain, right.ProportionalGain);
        if (result != 0)
        {
            return result;
        }
        result = CompareDouble(comp, left.IntegralGain, right.IntegralGain);
        if (result != 0)
        {
            return result;
        }
        return CompareDouble(comp, left.Limit, right.Limit);
    }

    /// <summary>
    /// This is the ordering behind ControllerState.CompareTo: integral first, then last update
    /// time, then headroom, and only then gains and limit through CompareGains. States with the
    /// same settings therefore sort mainly by accumulated error.
    /// </summary>
    internal static int CompareStates(ControllerState left, ControllerState right, Microsoft.FSharp.Core.Unit unit)
    {
        IComparer comp = Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer;
        int result = CompareDouble(comp, left.Integral, right.Integral);
        if (result != 0)
        {
            return result;
        }
        result = System.DateTime.Compare(left.LastUpdated, right.LastUpdated);
        if (result != 0)
        {
            return result;
        }
        result = CompareDouble(comp, left.Headroom, right.Headroom);
        if (result != 0)
        {
            return result;
        }
        return CompareGains(left, right, null);
    }

    /// <summary>
    /// Uses the same field order as CompareGains, but NaN cases go to the caller's comparer instead
    /// of the default one.
    /// </summary>
    internal static int CompareGainsWithComparer(IComparer comp, ControllerState left, ControllerState right, Microsoft.FSharp.Core.Unit unit)
    {
        int result = CompareDouble(comp, left.ProportionalGain, right.ProportionalGain);
        if (result != 0)
        {
            return result;
        }
        result = CompareDouble(comp, left.IntegralGain, right.IntegralGain);
        if (result != 0)
        {
            return result;
        }
        return CompareDouble(comp, left.Limit, right.Limit);
    }

    /// <summary>
    /// The comparer-passing twin of CompareStates, reached from the IStructuralComparable
    /// CompareTo. Keep both field orders identical so the two ways of comparing agree.
    /// </summary>
    internal static int CompareStatesWithComparer(IComparer comp, ControllerState left, ControllerState right, Microsoft.FSharp.Core.Unit unit)
    {
        int result = CompareDouble(comp, left.Integral, right.Integral);
        if (result != 0)
        {
            return result;
        }
        result = System.DateTime.Compare(left.LastUpdated, right.LastUpdated);
        if (result != 0)
        {
            return result;
        }
        result = CompareDouble(comp, left.Headroom, right.Headroom);
        if (result != 0)
        {
            return result;
        }
        return CompareGainsWithComparer(comp, left, right, null);
    }

    /// <summary>
    /// Finishes ControllerState.Equals(ControllerState) once integral and time match, checking
    /// headroom, both gains and the limit. Each pair counts as equal when == holds or when both are
    /// NaN: x != x is true only for NaN, and then y must also fail y == y.
    /// </summary>
    internal static bool GainsEqual(ControllerState left, ControllerState right, Microsoft.FSharp.Core.Unit unit)
    {
        double x = left.Headroom;
        double y = right.Headroom;
        bool same;
        if (x == y) same = true;
        else if (x != x) same = !(y == y);
        else same = false;
        if (!same) return false;
        x = left.ProportionalGain;
        y = right.ProportionalGain;
        if (x == y) same = true;
        else if (x != x) same = !(y == y);
        else same = false;
        if (!same) return false;
        x = left.IntegralGain;
        y = right.IntegralGain;
        if (x == y) same = true;
        else if (x != x) same = !(y == y);
        else same = false;
        if (!same) return false;
        x = left.Limit;
        y = right.Limit;
        if (x == y) return true;
        if (x != x) return !(y == y);
        return false;
    }

    /// <summary>
    /// Orders per-core stats by target load, then measured load, then sample count; callers compare
    /// the core index before calling this.
    /// </summary>
    internal static int CompareCoreStats(CoreStats left, CoreStats right, Microsoft.FSharp.Core.Unit unit)
    {
        IComparer comp = Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer;
        int result = CompareDouble(comp, left.TargetUtilization, right.TargetUtilization);
        if (result != 0)
        {
            return result;
        }
        result = CompareDouble(comp, left.MeasuredUtilization, right.MeasuredUtilization);
        if (result != 0)
        {
            return result;
        }
        return left.Samples.CompareTo(right.Samples);
    }

    /// <summary>
    /// The comparer-passing form of CompareCoreStats, with the same field order.
    /// </summary>
    internal static int CompareCoreStatsWithComparer(IComparer comp, CoreStats left, CoreStats right, Microsoft.FSharp.Core.Unit unit)
    {
        int result = CompareDouble(comp, left.TargetUtilization, right.TargetUtilization);
        if (result != 0)
        {
            return result;
        }
        result = CompareDouble(comp, left.MeasuredUtilization, right.MeasuredUtilization);
        if (result != 0)
        {
            return result;
        }
        return left.Samples.CompareTo(right.Samples);
    }

    /// <summary>
    /// A mutable controller record: integral, last update and headroom change on each step, while
    /// gains and limit are set at construction. Equality, hashing and ordering all cover all six
    /// fields.
    /// </summary>
    public sealed class ControllerState : IEquatable<ControllerState>, IStructuralEquatable, IComparable<ControllerState>, IComparable, IStructuralComparable
    {
        /// <summary>
        /// Integral, LastUpdated and Headroom are public fields that the Accumulator, Timestamp and
        /// Remaining properties also read and write, so both routes touch the same storage.
        /// </summary>
        public double Integral;
        public DateTime LastUpdated;
        public double Headroom;
        /// <summary>
        /// Gains and limit are internal and exposed publicly only through the read-only Kp, Ki and
        /// Ceiling, so code outside the assembly cannot retune a state after creating it.
        /// </summary>
        internal double ProportionalGain;
        internal double IntegralGain;
        internal double Limit;

        public ControllerState(double integral, DateTime lastUpdated, double headroom, double proportionalGain, double integralGain, double limit)
        {
            Integral = integral;
            LastUpdated = lastUpdated;
            Headroom = headroom;
            ProportionalGain = proportionalGain;
            IntegralGain = integralGain;
            Limit = limit;
        }

        public double Accumulator
        {
            get => Integral;
            set => Integral = value;
        }

        public DateTime Timestamp
        {
            get => LastUpdated;
            set => LastUpdated = value;
        }

        public double Remaining
        {
            get => Headroom;
            set => Headroom = value;
        }

        public double Kp => ProportionalGain;

        public double Ki => IntegralGain;

        public double Ceiling => Limit;

        public override string ToString()
        {
            // Formats through an F# printf format whose text is looked up by a fixed key; each
            // record type in this file passes the same key.
            return Microsoft.FSharp.Core.ExtraTopLevelOperators.PrintFormatToString<Microsoft.FSharp.Core.FSharpFunc<ControllerState, string>>(new Microsoft.FSharp.Core.PrintfFormat<Microsoft.FSharp.Core.FSharpFunc<ControllerState, string>, Microsoft.FSharp.Core.Unit, string, string, ControllerState>(ResourceDecoder.LookupString(-1293266506))).Invoke(this);
        }

        /// <summary>
        /// A null state sorts before any instance; two non-null states go to
        /// Controller.CompareStates.
        /// </summary>
        public int CompareTo(ControllerState other)
        {
            if (this != null)
            {
                if (other != null)
                {
                    return Controller.CompareStates(this, other, null);
                }
                return 1;
            }
            if (other != null)
            {
                return -1;
            }
            return 0;
        }

        /// <summary>
        /// An argument of another type throws on the cast, and a null argument compares as less
        /// than this instance.
        /// </summary>
        public int CompareTo(object obj)
        {
            return CompareTo((ControllerState)obj);
        }

        /// <summary>
        /// The structural comparison path has the same null handling, but NaN fields are ordered by
        /// the supplied comparer.
        /// </summary>
        public int CompareTo(object obj, IComparer comp)
        {
            ControllerState other = (ControllerState)obj;
            if (this != null)
            {
                if (other != null)
                {
                    return Controller.CompareStatesWithComparer(comp, this, other, null);
                }
                return 1;
            }
            if (other != null)
            {
                return -1;
            }
            return 0;
        }

        /// <summary>
        /// Folds each field's hash into a running value with shifts and a fixed constant, starting
        /// from the last field. Every field that equality checks is hashed, so equal states hash
        /// equal. Because UpdateState and ResetState change hashed fields, a state's hash changes
        /// after those calls, so do not mutate a state while it is a key in a hashed collection.
        /// </summary>
        public int GetHashCode(IEqualityComparer comp)
        {
            if (this != null)
            {
                int hash = 0;
                hash = -1640531527 + (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<double>(comp, Limit) + ((hash << 6) + (hash >> 2)));
                hash = -1640531527 + (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<double>(comp, IntegralGain) + ((hash << 6) + (hash >> 2)));
                hash = -1640531527 + (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<double>(comp, ProportionalGain) + ((hash << 6) + (hash >> 2)));
                hash = -1640531527 + (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<double>(comp, Headroom) + ((hash << 6) + (hash >> 2)));
                hash = -1640531527 + (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<DateTime>(comp, LastUpdated) + ((hash << 6) + (hash >> 2)));
                hash = -1640531527 + (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<double>(comp, Integral) + ((hash << 6) + (hash >> 2)));
                return hash;
            }
            return 0;
        }

        public sealed override int GetHashCode()
        {
            return GetHashCode(Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer);
        }

        /// <summary>
        /// Uses plain == on the doubles, so a NaN field makes two states unequal here, whereas
        /// Equals(ControllerState) treats matching NaNs as equal.
        /// </summary>
        public bool IsEqualTo(ControllerState other, IEqualityComparer comp)
        {
            if (this != null)
            {
                return other != null
                    && Integral == other.Integral
                    && DateTime.Equals(LastUpdated, other.LastUpdated)
                    && Headroom == other.Headroom
                    && ProportionalGain == other.ProportionalGain
                    && IntegralGain == other.IntegralGain
                    && Limit == other.Limit;
            }
            return other == null;
        }

        public bool Equals(object obj, IEqualityComparer comp)
        {
            ControllerState other = obj as ControllerState;
            if (other != null)
            {
                return IsEqualTo(other, comp);
            }
            return false;
        }

        public bool Equals(ControllerState other)
        {
            if (this != null)
            {
                if (other != null)
                {
                    // NaN-tolerant check for the integral; GainsEqual gives the remaining doubles
                    // the same treatment.
                    bool sameIntegral = Integral == other.Integral || (double.IsNaN(Integral) && double.IsNaN(other.Integral));
                    return sameIntegral && DateTime.Equals(LastUpdated, other.LastUpdated) && Controller.GainsEqual(this, other, null);
                }
                return false;
            }
            return other == null;
        }

        /// <summary>
        /// Objects of another type and null are unequal.
        /// </summary>
        public sealed override bool Equals(object obj)
        {
            ControllerState other = obj as ControllerState;
            if (other != null)
            {
                return Equals(other);
            }
            return false;
        }
    }

    /// <summary>
    /// A pair of slot number and weight with no public setters, ordered by slot and then weight.
    /// </summary>
    public sealed class CoreConfig : IEquatable<CoreConfig>, IStructuralEquatable, IComparable<CoreConfig>, IComparable, IStructuralComparable
    {
        internal int Slot;
        internal double Weight;

        public CoreConfig(int slot, double weight)
        {
            Slot = slot;
            Weight = weight;
        }

        public int SlotNumber => Slot;

        public double Share => Weight;

        public override string ToString()
        {
            return Microsoft.FSharp.Core.ExtraTopLevelOperators.PrintFormatToString<Microsoft.FSharp.Core.FSharpFunc<CoreConfig, string>>(new Microsoft.FSharp.Core.PrintfFormat<Microsoft.FSharp.Core.FSharpFunc<CoreConfig, string>, Microsoft.FSharp.Core.Unit, string, string, CoreConfig>(ResourceDecoder.LookupString(-1293266506))).Invoke(this);
        }

        public int CompareTo(CoreConfig other)
        {
            if (this != null)
            {
                if (other != null)
                {
                    // Slot decides first, and weights are compared only for equal slots, with NaN
                    // handed to the F# generic comparer.
                    int result = Slot.CompareTo(other.Slot);
                    if (result != 0)
                    {
                        return result;
                    }
                    return Controller.CompareDouble(Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer, Weight, other.Weight);
                }
                return 1;
            }
            if (other != null)
            {
                return -1;
            }
            return 0;
        }

        public int CompareTo(object obj)
        {
            return CompareTo((CoreConfig)obj);
        }

        public int CompareTo(object obj, IComparer comp)
        {
            CoreConfig other = (CoreConfig)obj;
            if (this != null)
            {
                if (other != null)
                {
                    int result = Slot.CompareTo(other.Slot);
                    if (result != 0)
                    {
                        return result;
                    }
                    return Controller.CompareDouble(comp, Weight, other.Weight);
                }
                return 1;
            }
            if (other != null)
            {
                return -1;
            }
            return 0;
        }

        public int GetHashCode(IEqualityComparer comp)
        {
            if (this != null)
            {
                int hash = 0;
                // Both fields feed the hash, matching the two fields that equality checks.
                hash = -1640531527 + (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<double>(comp, Weight) + ((hash << 6) + (hash >> 2)));
                hash = -1640531527 + (Slot + ((hash << 6) + (hash >> 2)));
                return hash;
            }
            return 0;
        }

        public sealed override int GetHashCode()
        {
            return GetHashCode(Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer);
        }

        public bool IsEqualTo(CoreConfig other, IEqualityComparer comp)
        {
            // Uses plain == on the weight, so NaN weights never match here, unlike in
            // Equals(CoreConfig).
            return (this != null) ? ((other != null) ? (Slot == other.Slot && Weight == other.Weight) : false) : (null == other);
        }

        public bool Equals(object obj, IEqualityComparer comp)
        {
            CoreConfig other = obj as CoreConfig;
            if (other != null)
            {
                return IsEqualTo(other, comp);
            }
            return false;
        }

        public bool Equals(CoreConfig other)
        {
            if (this != null)
            {
                // Slots must match exactly, and weights match when equal or both NaN.
                return (other != null) ? (Slot == other.Slot && (Weight == other.Weight || (double.IsNaN(Weight) && double.IsNaN(other.Weight)))) : false;
            }
            return (null == other);
        }

        public sealed override bool Equals(object obj)
        {
            CoreConfig other = obj as CoreConfig;
            if (other != null)
            {
                return Equals(other);
            }
            return false;
        }
    }

    /// <summary>
    /// A per-core sample summary holding the index, the target load, the running mean of measured
    /// load and the sample count. It has no public setters, and AddCoreSample builds a new instance
    /// for each sample.
    /// </summary>
    public sealed class CoreStats : IEquatable<CoreStats>, IStructuralEquatable, IComparable<CoreStats>, IComparable, IStructuralComparable
    {
        internal int CoreNumber;
        internal double TargetUtilization;
        internal double MeasuredUtilization;
        internal int Samples;

        public CoreStats(int coreIndex, double targetLoad, double actualLoad, int sampleCount)
        {
            CoreNumber = coreIndex;
            TargetUtilization = targetLoad;
            MeasuredUtilization = actualLoad;
            Samples = sampleCount;
        }

        public int CoreIndex => CoreNumber;

        public double TargetLoad => TargetUtilization;

        public double ActualLoad => MeasuredUtilization;

        public int SampleCount => Samples;

        public override string ToString()
        {
            return Microsoft.FSharp.Core.ExtraTopLevelOperators.PrintFormatToString<Microsoft.FSharp.Core.FSharpFunc<CoreStats, string>>(new Microsoft.FSharp.Core.PrintfFormat<Microsoft.FSharp.Core.FSharpFunc<CoreStats, string>, Microsoft.FSharp.Core.Unit, string, string, CoreStats>(ResourceDecoder.LookupString(-1293266506))).Invoke(this);
        }

        public int CompareTo(CoreStats obj)
        {
            if (this != null)
            {
                if (obj != null)
                {
                    // The core index decides first, so sorting a collection with this comparison
                    // groups entries by core; ties fall through to CompareCoreStats.
                    int result = CoreNumber.CompareTo(obj.CoreNumber);
                    if (result != 0)
                    {
                        return result;
                    }
                    return Controller.CompareCoreStats(this, obj, null);
                }
                return 1;
            }
            if (obj != null)
            {
                return -1;
            }
            return 0;
        }

        public int CompareTo(object obj)
        {
            return CompareTo((CoreStats)obj);
        }

        public int CompareTo(object obj, IComparer comp)
        {
            CoreStats other = (CoreStats)obj;
            if (this != null)
            {
                if (other != null)
                {
                    int result = CoreNumber.CompareTo(other.CoreNumber);
                    if (result != 0)
                    {
                        return result;
                    }
                    // Same null and index handling as CompareTo(CoreStats), but NaN loads are
                    // ordered by the supplied comparer.
                    return Controller.CompareCoreStatsWithComparer(comp, this, other, null);
                }
                return 1;
            }
            if (other != null)
            {
                return -1;
            }
            return 0;
        }

        /// <summary>
        /// Hashes all four fields, so equal stats hash equal; Controller methods replace a
        /// CoreStats instead of changing it, so its hash stays fixed.
        /// </summary>
        public int GetHashCode(IEqualityComparer comp)
        {
            if (this != null)
            {
                int hash = 0;
                hash = -1640531527 + (Samples + ((hash << 6) + (hash >> 2)));
                hash = -1640531527 + (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<double>(comp, MeasuredUtilization) + ((hash << 6) + (hash >> 2)));
                hash = -1640531527 + (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<double>(comp, TargetUtilization) + ((hash << 6) + (hash >> 2)));
                hash = -1640531527 + (CoreNumber + ((hash << 6) + (hash >> 2)));
                return hash;
            }
            return 0;
        }

        public sealed override int GetHashCode()
        {
            return GetHashCode(Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer);
        }

        public bool Equals(CoreStats obj, IEqualityComparer comp)
        {
            if (this != null)
            {
                // Uses plain == comparisons, so a NaN target or measured load makes two stats
                // unequal here but equal in Equals(CoreStats).
                return (obj != null) ? (CoreNumber == obj.CoreNumber ? (TargetUtilization == obj.TargetUtilization ? (MeasuredUtilization == obj.MeasuredUtilization ? Samples == obj.Samples : false) : false) : false) : false;
            }
            return (null == obj);
        }

        public bool Equals(object obj, IEqualityComparer comp)
        {
            CoreStats other = obj as CoreStats;
            if (other != null)
            {
                return Equals(other, comp);
            }
            return false;
        }

        public bool Equals(CoreStats obj)
        {
            if (this != null)
            {
                if (obj != null)
                {
                    // Checks the integer index first; then each double matches when equal or when
                    // both are NaN.
                    if (CoreNumber != obj.CoreNumber) return false;
                    double x = TargetUtilization;
                    double y = obj.TargetUtilization;
                    bool same;
                    if (x == y)
                        same = true;
                    else if (x != x)
                        same = !(y == y);
                    else
                        same = false;
                    if (!same) return false;
                    x = MeasuredUtilization;
                    y = obj.MeasuredUtilization;
                    if (x == y) same = true;
                    else if (x != x) same = !(y == y);
                    else same = false;
                    if (!same) return false;
                    return Samples == obj.Samples;
                }
                return false;
            }
            return (null == obj);
        }

        public sealed override bool Equals(object obj)
        {
            CoreStats other = obj as CoreStats;
            if (other != null)
            {
                return Equals(other);
            }
            return false;
        }
    }

    /// <summary>
    /// The outcome of a run: its duration, the per-core stats as an F# list, and whether the run
    /// was interrupted.
    /// </summary>
    public sealed class LoadGenResult : IEquatable<LoadGenResult>, IStructuralEquatable, IComparable<LoadGenResult>, IComparable, IStructuralComparable
    {
        internal double DurationSeconds;
        /// <summary>
        /// Comparison, hashing and equality of this list go through the list's own structural
        /// implementations, which call the CoreStats members on each element.
        /// </summary>
        internal CoreStatsList CoreResults;
        internal bool WasInterrupted;

        public LoadGenResult(double duration, CoreStatsList cores, bool interrupted)
        {
            DurationSeconds = duration;
            CoreResults = cores;
            WasInterrupted = interrupted;
        }

        public double Duration => DurationSeconds;

        public CoreStatsList Cores => CoreResults;

        public bool Interrupted => WasInterrupted;

        public override string ToString()
        {
            return Microsoft.FSharp.Core.ExtraTopLevelOperators.PrintFormatToString<Microsoft.FSharp.Core.FSharpFunc<LoadGenResult, string>>(new Microsoft.FSharp.Core.PrintfFormat<Microsoft.FSharp.Core.FSharpFunc<LoadGenResult, string>, Microsoft.FSharp.Core.Unit, string, string, LoadGenResult>(ResourceDecoder.LookupString(-1293266506))).Invoke(this);
        }

        /// <summary>
        /// Orders by duration, then element by element over the core lists, then the interrupted
        /// flag.
        /// </summary>
        public int CompareTo(LoadGenResult obj)
        {
            if (this != null)
            {
                if (obj != null)
                {
                    IComparer comp = Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer;
                    int result = Controller.CompareDouble(comp, DurationSeconds, obj.DurationSeconds);
                    if (result != 0)
                    {
                        return result;
                    }
                    result = CoreResults.CompareTo(obj.CoreResults, comp);
                    if (result != 0)
                    {
                        return result;
                    }
                    // Subtracting the 0/1 flags gives -1, 0 or 1, so an interrupted run sorts
                    // after an uninterrupted one when the other fields tie.
                    return ((WasInterrupted ? 1 : 0) - (obj.WasInterrupted ? 1 : 0));
                }
                return 1;
            }
            if (obj != null)
            {
                return -1;
            }
            return 0;
        }

        public int CompareTo(object obj)
        {
            return CompareTo((LoadGenResult)obj);
        }

        public int CompareTo(object obj, IComparer comp)
        {
            LoadGenResult other = (LoadGenResult)obj;
            if (this != null)
            {
                if (other != null)
                {
                    int result = Controller.CompareDouble(comp, DurationSeconds, other.DurationSeconds);
                    if (result != 0)
                    {
                        return result;
                    }
                    result = CoreResults.CompareTo(other.CoreResults, comp);
                    if (result != 0)
                    {
                        return result;
                    }
                    return ((WasInterrupted ? 1 : 0) - (other.WasInterrupted ? 1 : 0));
                }
                return 1;
            }
            if (other != null)
            {
                return -1;
            }
            return 0;
        }

        public int GetHashCode(IEqualityComparer comp)
        {
            if (this != null)
            {
                int hash = 0;
                // Each field that equality checks is hashed; the list contributes its own
                // structural hash computed with the same comparer.
                hash = -1640531527 + ((WasInterrupted ? 1 : 0) + ((hash << 6) + (hash >> 2)));
                hash = -1640531527 + (CoreResults.GetHashCode(comp) + ((hash << 6) + (hash >> 2)));
                hash = -1640531527 + (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<double>(comp, DurationSeconds) + ((hash << 6) + (hash >> 2)));
                return hash;
            }
            return 0;
        }

        public sealed override int GetHashCode()
        {
            return GetHashCode(Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer);
        }

        public bool Equals(LoadGenResult obj, IEqualityComparer comp)
        {
            // Uses plain == on the duration, so NaN durations never match on this path; the lists
            // are compared with the supplied comparer.
            return (this != null) ? ((obj != null) ? ((DurationSeconds == obj.DurationSeconds) ? (CoreResults.Equals((object)obj.CoreResults, comp) ? WasInterrupted == obj.WasInterrupted : false) : false) : false) : (null == obj);
        }

        public bool Equals(object obj, IEqualityComparer comp)
        {
            LoadGenResult other = obj as LoadGenResult;
            if (other != null)
            {
                return Equals(other, comp);
            }
            return false;
        }

        public bool Equals(LoadGenResult obj)
        {
            if (this != null)
            {
                if (obj != null)
                {
                    double x = DurationSeconds;
                    double y = obj.DurationSeconds;
                    bool same;
                    if (x == y)
                        same = true;
                    else if (x != x)
                        same = !(y == y);
                    else
                        same = false;
                    if (!same) return false;
                    // The duration check above accepts two NaNs; the lists are then compared with
                    // F# generic equality element by element, and the flag is checked only if they
                    // match.
                    return Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<CoreStatsList>(CoreResults, obj.CoreResults) ? WasInterrupted == obj.WasInterrupted : false;
                }
                return false;
            }
            return (null == obj);
        }

        public sealed override bool Equals(object obj)
        {
            LoadGenResult other = obj as LoadGenResult;
            if (other != null)
            {
                return Equals(other);
            }
            return false;
        }
    }
}
