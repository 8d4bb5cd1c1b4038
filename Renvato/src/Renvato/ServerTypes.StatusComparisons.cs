/*
 * Field-by-field ordering, hashing and equality for BatteryStatusResponse, StressStatusResponse
 * and NetworkRequest records. Each comparison walks the fields in a fixed order, returns the first
 * nonzero result, and otherwise hands the rest of the fields to a helper. The longer chains are
 * split into outer, middle and tail steps: an outer method calls its middle step, and the middle
 * calls its tail. The variants that take an IComparer pass that comparer down the whole chain,
 * while the others use LanguagePrimitives.GenericComparer. Hashes fold the fields into one int,
 * and equality checks stop at the first field that differs.
 */
using System.Collections;
using Microsoft.FSharp.Core;

namespace Renvato;

public static partial class ServerTypes
{
    /// <summary>
    /// Orders two battery statuses by isRunning, then current battery level, then elapsed seconds,
    /// then current scenario through comp. On a full tie it returns whatever
    /// CompareBatteryStatusSecondaryWith gives. The unit argument is never read.
    /// </summary>
    internal static int CompareBatteryStatusWithComparer(IComparer comp, BatteryStatusResponse @this, BatteryStatusResponse objTemp, Unit unitVar)
    {
        int num;
        // A bool maps to 0 or 1 before subtracting, so the result is only -1, 0 or 1, and a
        // stopped status sorts before a running one. For example, false against true gives 0 - 1 =
        // -1.
        bool running = @this.isRunningValue;
        bool running2 = objTemp.isRunningValue;
        int num2 = (running ? 1 : 0) - (running2 ? 1 : 0);
        if (num2 < 0)
        {
            return num2;
        }
        if (num2 > 0)
        {
            return num2;
        }
        // The two ints are compared as (a > b) - (a < b) rather than a - b. Plain subtraction can
        // overflow, for example int.MinValue - 1, and flip the sign. Levels 40 and 75 give 0 - 1 =
        // -1.
        int totalCycles = @this.currentBatteryLevelValue;
        num = objTemp.currentBatteryLevelValue;
        int num3 = ((totalCycles > num) ? 1 : 0) - ((totalCycles < num) ? 1 : 0);
        if (num3 < 0)
        {
            return num3;
        }
        if (num3 > 0)
        {
            return num3;
        }
        num = @this.elapsedSecondsValue;
        int cycleDuration = objTemp.elapsedSecondsValue;
        int num3b = ((num > cycleDuration) ? 1 : 0) - ((num < cycleDuration) ? 1 : 0);
        if (num3b < 0)
        {
            return num3b;
        }
        if (num3b > 0)
        {
            return num3b;
        }
        // Only this field uses the supplied comparer, because it is compared through the generic
        // F# comparison and not as a primitive.
        num = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, @this.currentScenarioValue, objTemp.currentScenarioValue);
        if (num < 0)
        {
            return num;
        }
        if (num > 0)
        {
            return num;
        }
        // Null is passed for the unit argument. Any ordering beyond the four fields above comes
        // from this call.
        return CompareBatteryStatusSecondaryWith(comp, @this, objTemp, null);
    }

    /// <summary>
    /// Folds thirteen field contributions into one int, starting from 0. At each step the running
    /// value is shifted left 6 and right 2, the next field's hash is added, and a fixed constant is
    /// added. Generic fields are hashed through comp, and ints and bools are added directly.
    /// </summary>
    internal static int GetBatteryStatusHash(IEqualityComparer comp, BatteryStatusResponse @this, Unit unitVar)
    {
        int num = 0;
        // With num at 0 both shifts are 0, so the first result is the constant plus the hash of
        // errorValue. The sum is built as a long and cast back to int, which keeps its low 32
        // bits.
        num = (int)(-1640531527L + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, @this.errorValue) + ((num << 6) + (num >> 2))));
        num = (int)(-1640531527L + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, @this.resultIdValue) + ((num << 6) + (num >> 2))));
        num = (int)(-1640531527L + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, @this.resultValue) + ((num << 6) + (num >> 2))));
        num = (int)(-1640531527L + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, @this.submissionErrorValue) + ((num << 6) + (num >> 2))));
        // A bool adds 1 or 0. At a later step with num = 4, the shifts contribute (4 << 6) + (4 >>
        // 2) = 256 + 1 = 257 before the field and the constant are added.
        num = (int)(-1640531527L + ((@this.cancellationRequestedValue ? 1 : 0) + ((num << 6) + (num >> 2))));
        num = (int)(-1640531527L + (@this.elapsedSecondsValue + ((num << 6) + (num >> 2))));
        num = (int)(-1640531527L + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, @this.maxDurationMinutesValue) + ((num << 6) + (num >> 2))));
        num = (int)(-1640531527L + (@this.stopThresholdValue + ((num << 6) + (num >> 2))));
        num = (int)(-1640531527L + (@this.currentCycleValue + ((num << 6) + (num >> 2))));
        num = (int)(-1640531527L + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, @this.currentScenarioValue) + ((num << 6) + (num >> 2))));
        // elapsedSecondsValue goes into the fold a second time here, so it moves the hash twice.
        num = (int)(-1640531527L + (@this.elapsedSecondsValue + ((num << 6) + (num >> 2))));
        num = (int)(-1640531527L + (@this.currentBatteryLevelValue + ((num << 6) + (num >> 2))));
        num = (int)(-1640531527L + ((@this.isRunningValue ? 1 : 0) + ((num << 6) + (num >> 2))));
        // The result goes in last with isRunning, so flipping only that flag changes the final sum
        // by exactly 1 before wrapping.
        return num;
    }

    /// <summary>
    /// Tests the fields in a fixed sequence and returns false at the first one that differs. The
    /// last test, on errorValue, is returned directly. Ints and bools use ==, and the other fields
    /// go through comp. isRunning, the battery level and the scenario are not tested here.
    /// </summary>
    internal static bool BatteryStatusEqualsWithComparer(BatteryStatusResponse @this, BatteryStatusResponse obj, IEqualityComparer comp, Unit unitVar)
    {
        if (@this.currentCycleValue == obj.currentCycleValue)
        {
            if (@this.stopThresholdValue == obj.stopThresholdValue)
            {
                if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, @this.maxDurationMinutesValue, obj.maxDurationMinutesValue))
                {
                    if (@this.elapsedSecondsValue == obj.startBatteryLevelValue)
                    {
                        if (@this.cancellationRequestedValue == obj.cancellationRequestedValue)
                        {
                            if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, @this.submissionErrorValue, obj.submissionErrorValue))
                            {
                                if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, @this.resultValue, obj.resultValue))
                                {
                                    if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, @this.resultIdValue, obj.resultIdValue))
                                    {
                                        return LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, @this.errorValue, obj.errorValue);
                                    }
                                    return false;
                                }
                                return false;
                            }
                            return false;
                        }
                        return false;
                    }
                    return false;
                }
                return false;
            }
            return false;
        }
        return false;
    }

    /// <summary>
    /// Follows the same test sequence as the comparer version, but starts with currentScenarioValue
    /// and uses the ER form of generic equality, which needs no comparer. Any mismatch
    /// short-circuits to false.
    /// </summary>
    internal static bool BatteryStatusEquals(BatteryStatusResponse @this, BatteryStatusResponse obj, Unit unitVar)
    {
        if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(@this.currentScenarioValue, obj.currentScenarioValue))
        {
            if (@this.currentCycleValue == obj.currentCycleValue)
            {
                if (@this.stopThresholdValue == obj.stopThresholdValue)
                {
                    if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(@this.maxDurationMinutesValue, obj.maxDurationMinutesValue))
                    {
                        if (@this.elapsedSecondsValue == obj.startBatteryLevelValue)
                        {
                            if (@this.cancellationRequestedValue == obj.cancellationRequestedValue)
                            {
                                if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(@this.submissionErrorValue, obj.submissionErrorValue))
                                {
                                    if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(@this.resultValue, obj.resultValue))
                                    {
                                        if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(@this.resultIdValue, obj.resultIdValue))
                                        {
                                            return LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(@this.errorValue, obj.errorValue);
                                        }
                                        return false;
                                    }
                                    return false;
                                }
                                return false;
                            }
                            return false;
                        }
                        return false;
                    }
                    return false;
                }
                return false;
            }
            return false;
        }
        return false;
    }

    /// <summary>
    /// Last stage of the plain stress-status ordering. It is reached from CompareStressStatusMiddle
    /// only when every earlier field ties. It compares the submission error, execution mode, total
    /// components, current component index and current component device, in that order, all through
    /// LanguagePrimitives.GenericComparer.
    /// </summary>
    internal static int CompareStressStatusTail(StressStatusResponse @this, StressStatusResponse obj, Unit unitVar)
    {
        int num = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, @this.submissionErrorValue, obj.submissionErrorValue);
        if (num < 0)
        {
            return num;
        }
        if (num > 0)
        {
            return num;
        }
        int num2 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, @this.executionModeValue, obj.executionModeValue);
        if (num2 < 0)
        {
            return num2;
        }
        if (num2 > 0)
        {
            return num2;
        }
        int num3 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, @this.totalComponentsValue, obj.totalComponentsValue);
        if (num3 < 0)
        {
            return num3;
        }
        if (num3 > 0)
        {
            return num3;
        }
        int num4 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, @this.currentComponentIndexValue, obj.currentComponentIndexValue);
        if (num4 < 0)
        {
            return num4;
        }
        if (num4 > 0)
        {
            return num4;
        }
        // The device comparison is returned as is. A 0 here means every field in the whole chain
        // tied.
        return LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, @this.currentComponentDeviceValue, obj.currentComponentDeviceValue);
    }

    /// <summary>
    /// Second stage of the plain ordering, called from CompareStressStatusOuter after isRunning,
    /// device, duration and GPU id tie. It compares elapsed seconds, the cancellation flag, the
    /// result and the result id, then hands off to the tail.
    /// </summary>
    internal static int CompareStressStatusMiddle(StressStatusResponse @this, StressStatusResponse obj, Unit unitVar)
    {
        // Overflow-free int comparison: 30 against 90 seconds gives 0 - 1 = -1.
        int elapsed = @this.elapsedSecondsValue;
        int elapsed2 = obj.elapsedSecondsValue;
        int num = ((elapsed > elapsed2) ? 1 : 0) - ((elapsed < elapsed2) ? 1 : 0);
        if (num < 0)
        {
            return num;
        }
        if (num > 0)
        {
            return num;
        }
        // A status without cancellation requested sorts before one with it.
        bool cancelled = @this.cancellationRequestedValue;
        bool cancelled2 = obj.cancellationRequestedValue;
        int num2 = (cancelled ? 1 : 0) - (cancelled2 ? 1 : 0);
        if (num2 < 0)
        {
            return num2;
        }
        if (num2 > 0)
        {
            return num2;
        }
        int num3 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, @this.resultValue, obj.resultValue);
        if (num3 < 0)
        {
            return num3;
        }
        if (num3 > 0)
        {
            return num3;
        }
        int num4 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, @this.resultIdValue, obj.resultIdValue);
        if (num4 < 0)
        {
            return num4;
        }
        if (num4 > 0)
        {
            return num4;
        }
        // Null fills the unused unit argument, as at every hand-off in this file.
        return CompareStressStatusTail(@this, obj, null);
    }

    /// <summary>
    /// Entry point of the plain stress-status ordering. It compares isRunning first, then device,
    /// duration and GPU id, and passes any tie to CompareStressStatusMiddle. The full order covers
    /// thirteen fields across the three stages.
    /// </summary>
    internal static int CompareStressStatusOuter(StressStatusResponse @this, StressStatusResponse obj, Unit unitVar)
    {
        bool running = @this.isRunningValue;
        bool running2 = obj.isRunningValue;
        int num = (running ? 1 : 0) - (running2 ? 1 : 0);
        if (num < 0)
        {
            return num;
        }
        if (num > 0)
        {
            return num;
        }
        int num2 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, @this.deviceValue, obj.deviceValue);
        if (num2 < 0)
        {
            return num2;
        }
        if (num2 > 0)
        {
            return num2;
        }
        // Durations of 60 and 60 give 0, so the GPU id decides next. 120 against 60 gives 1 - 0 =
        // 1.
        int duration = @this.durationValue;
        int duration2 = obj.durationValue;
        int num3 = ((duration > duration2) ? 1 : 0) - ((duration < duration2) ? 1 : 0);
        if (num3 < 0)
        {
            return num3;
        }
        if (num3 > 0)
        {
            return num3;
        }
        int num4 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, @this.gpuIdValue, obj.gpuIdValue);
        if (num4 < 0)
        {
            return num4;
        }
        if (num4 > 0)
        {
            return num4;
        }
        // The middle stage continues with elapsed seconds.
        return CompareStressStatusMiddle(@this, obj, null);
    }

    /// <summary>
    /// Same field order as CompareStressStatusTail, but each comparison uses comp instead of the
    /// global generic comparer. This lets a caller-supplied IComparer govern the nested values.
    /// </summary>
    internal static int CompareStressStatusTailWithComparer(IComparer comp, StressStatusResponse @this, StressStatusResponse objTemp, Unit unitVar)
    {
        int num = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, @this.submissionErrorValue, objTemp.submissionErrorValue);
        if (num < 0)
        {
            return num;
        }
        if (num > 0)
        {
            return num;
        }
        int num2 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, @this.executionModeValue, objTemp.executionModeValue);
        if (num2 < 0)
        {
            return num2;
        }
        if (num2 > 0)
        {
            return num2;
        }
        int num3 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, @this.totalComponentsValue, objTemp.totalComponentsValue);
        if (num3 < 0)
        {
            return num3;
        }
        if (num3 > 0)
        {
            return num3;
        }
        int num4 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, @this.currentComponentIndexValue, objTemp.currentComponentIndexValue);
        if (num4 < 0)
        {
            return num4;
        }
        if (num4 > 0)
        {
            return num4;
        }
        // With comp, a 0 here means all thirteen fields tied.
        return LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, @this.currentComponentDeviceValue, objTemp.currentComponentDeviceValue);
    }

    /// <summary>
    /// Comparer-aware twin of CompareStressStatusMiddle. The int and bool steps ignore comp, and
    /// only the result and result-id comparisons receive it before the chain moves on to the tail.
    /// </summary>
    internal static int CompareStressStatusMiddleWithComparer(IComparer comp, StressStatusResponse @this, StressStatusResponse objTemp, Unit unitVar)
    {
        int elapsed = @this.elapsedSecondsValue;
        int elapsed2 = objTemp.elapsedSecondsValue;
        int num = ((elapsed > elapsed2) ? 1 : 0) - ((elapsed < elapsed2) ? 1 : 0);
        if (num < 0)
        {
            return num;
        }
        if (num > 0)
        {
            return num;
        }
        bool cancelled = @this.cancellationRequestedValue;
        bool cancelled2 = objTemp.cancellationRequestedValue;
        int num2 = (cancelled ? 1 : 0) - (cancelled2 ? 1 : 0);
        if (num2 < 0)
        {
            return num2;
        }
        if (num2 > 0)
        {
            return num2;
        }
        int num3 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, @this.resultValue, objTemp.resultValue);
        if (num3 < 0)
        {
            return num3;
        }
        if (num3 > 0)
        {
            return num3;
        }
        int num4 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, @this.resultIdValue, objTemp.resultIdValue);
        if (num4 < 0)
        {
            return num4;
        }
        if (num4 > 0)
        {
            return num4;
        }
        return CompareStressStatusTailWithComparer(comp, @this, objTemp, null);
    }

    /// <summary>
    /// Comparer-aware entry for stress-status ordering. It applies the same order as
    /// CompareStressStatusOuter and threads comp through the middle and tail stages, so both entry
    /// points rank the same pair in the same field sequence.
    /// </summary>
    internal static int CompareStressStatusWithComparer(IComparer comp, StressStatusResponse @this, StressStatusResponse objTemp, Unit unitVar)
    {
        bool running = @this.isRunningValue;
        bool running2 = objTemp.isRunningValue;
        int num = (running ? 1 : 0) - (running2 ? 1 : 0);
        if (num < 0)
        {
            return num;
        }
        if (num > 0)
        {
            return num;
        }
        int num2 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, @this.deviceValue, objTemp.deviceValue);
        if (num2 < 0)
        {
            return num2;
        }
        if (num2 > 0)
        {
            return num2;
        }
        int duration = @this.durationValue;
        int duration2 = objTemp.durationValue;
        int num3 = ((duration > duration2) ? 1 : 0) - ((duration < duration2) ? 1 : 0);
        if (num3 < 0)
        {
            return num3;
        }
        if (num3 > 0)
        {
            return num3;
        }
        int num4 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, @this.gpuIdValue, objTemp.gpuIdValue);
        if (num4 < 0)
        {
            return num4;
        }
        if (num4 > 0)
        {
            return num4;
        }
        return CompareStressStatusMiddleWithComparer(comp, @this, objTemp, null);
    }

    /// <summary>
    /// Folds the thirteen stress-status fields in the reverse of the comparison order, from current
    /// component device back to isRunning. It uses the same shift-and-add step and constant as the
    /// battery hash. Generic fields are hashed through comp, and ints and bools are added as is.
    /// </summary>
    internal static int GetStressStatusHash(IEqualityComparer comp, StressStatusResponse @this, Unit unitVar)
    {
        int num = 0;
        // num starts at 0, so this first step reduces to the constant plus the device hash.
        num = (int)(-1640531527L + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, @this.currentComponentDeviceValue) + ((num << 6) + (num >> 2))));
        num = (int)(-1640531527L + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, @this.currentComponentIndexValue) + ((num << 6) + (num >> 2))));
        num = (int)(-1640531527L + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, @this.totalComponentsValue) + ((num << 6) + (num >> 2))));
        num = (int)(-1640531527L + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, @this.executionModeValue) + ((num << 6) + (num >> 2))));
        num = (int)(-1640531527L + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, @this.submissionErrorValue) + ((num << 6) + (num >> 2))));
        num = (int)(-1640531527L + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, @this.resultIdValue) + ((num << 6) + (num >> 2))));
        num = (int)(-1640531527L + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, @this.resultValue) + ((num << 6) + (num >> 2))));
        // The cancellation flag adds 1 when set and 0 otherwise.
        num = (int)(-1640531527L + ((@this.cancellationRequestedValue ? 1 : 0) + ((num << 6) + (num >> 2))));
        num = (int)(-1640531527L + (@this.elapsedSecondsValue + ((num << 6) + (num >> 2))));
        num = (int)(-1640531527L + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, @this.gpuIdValue) + ((num << 6) + (num >> 2))));
        num = (int)(-1640531527L + (@this.durationValue + ((num << 6) + (num >> 2))));
        num = (int)(-1640531527L + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, @this.deviceValue) + ((num << 6) + (num >> 2))));
        num = (int)(-1640531527L + ((@this.isRunningValue ? 1 : 0) + ((num << 6) + (num >> 2))));
        return num;
    }

    /// <summary>
    /// Tests nine fields and returns false at the first mismatch. isRunning, device, duration and
    /// GPU id are not tested, so two statuses that differ only in those fields are equal here.
    /// </summary>
    internal static bool StressStatusEqualsWithComparer(StressStatusResponse @this, StressStatusResponse obj, IEqualityComparer comp, Unit unitVar)
    {
        if (@this.elapsedSecondsValue == obj.elapsedSecondsValue)
        {
            if (@this.cancellationRequestedValue == obj.cancellationRequestedValue)
            {
                if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, @this.resultValue, obj.resultValue))
                {
                    if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, @this.resultIdValue, obj.resultIdValue))
                    {
                        if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, @this.submissionErrorValue, obj.submissionErrorValue))
                        {
                            if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, @this.executionModeValue, obj.executionModeValue))
                            {
                                if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, @this.totalComponentsValue, obj.totalComponentsValue))
                                {
                                    if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, @this.currentComponentIndexValue, obj.currentComponentIndexValue))
                                    {
                                        return LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, @this.currentComponentDeviceValue, obj.currentComponentDeviceValue);
                                    }
                                    return false;
                                }
                                return false;
                            }
                            return false;
                        }
                        return false;
                    }
                    return false;
                }
                return false;
            }
            return false;
        }
        return false;
    }

    /// <summary>
    /// Same checks as the comparer version, preceded by a GPU id test. It uses the ER equality
    /// form, which needs no comparer argument.
    /// </summary>
    internal static bool StressStatusEquals(StressStatusResponse @this, StressStatusResponse obj, Unit unitVar)
    {
        if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(@this.gpuIdValue, obj.gpuIdValue))
        {
            if (@this.elapsedSecondsValue == obj.elapsedSecondsValue)
            {
                if (@this.cancellationRequestedValue == obj.cancellationRequestedValue)
                {
                    if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(@this.resultValue, obj.resultValue))
                    {
                        if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(@this.resultIdValue, obj.resultIdValue))
                        {
                            if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(@this.submissionErrorValue, obj.submissionErrorValue))
                            {
                                if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(@this.executionModeValue, obj.executionModeValue))
                                {
                                    if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(@this.totalComponentsValue, obj.totalComponentsValue))
                                    {
                                        if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(@this.currentComponentIndexValue, obj.currentComponentIndexValue))
                                        {
                                            return LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(@this.currentComponentDeviceValue, obj.currentComponentDeviceValue);
                                        }
                                        return false;
                                    }
                                    return false;
                                }
                                return false;
                            }
                            return false;
                        }
                        return false;
                    }
                    return false;
                }
                return false;
            }
            return false;
        }
        return false;
    }

    /// <summary>
    /// Final stage of NetworkRequest ordering. It runs only after the tracert, DNS, HTTPS, submit,
    /// tag and detailed-lookup fields tie. It then compares CustomName, TagSerial, TagHostname,
    /// TagUsername and Continuous with the global generic comparer.
    /// </summary>
    internal static int CompareNetworkRequestTail(NetworkRequest @this, NetworkRequest obj, Unit unitVar)
    {
        int num = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, @this.CustomName, obj.CustomName);
        if (num < 0)
        {
            return num;
        }
        if (num > 0)
        {
            return num;
        }
        int num2 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, @this.TagSerial, obj.TagSerial);
        if (num2 < 0)
        {
            return num2;
        }
        if (num2 > 0)
        {
            return num2;
        }
        int num3 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, @this.TagHostname, obj.TagHostname);
        if (num3 < 0)
        {
            return num3;
        }
        if (num3 > 0)
        {
            return num3;
        }
        int num4 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, @this.TagUsername, obj.TagUsername);
        if (num4 < 0)
        {
            return num4;
        }
        if (num4 > 0)
        {
            return num4;
        }
        // Continuous decides last. A 0 here means the two requests tie on every compared field.
        return LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, @this.Continuous, obj.Continuous);
    }

    /// <summary>
    /// Middle stage of NetworkRequest ordering. It receives in n the DnsConfig result already
    /// computed by CompareNetworkRequest.
    /// </summary>
    internal static int CompareNetworkRequestMiddle(NetworkRequest @this, NetworkRequest obj, int n, Unit unitVar)
    {
        // The caller has already returned any negative DnsConfig result, so n is only 0 or
        // positive. A positive n is returned unchanged, and 0 lets the comparison continue.
        if (n > 0)
        {
            return n;
        }
        int num = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, @this.HttpsTargets, obj.HttpsTargets);
        if (num < 0)
        {
            return num;
        }
        if (num > 0)
        {
            return num;
        }
        // ShouldSubmit false sorts before true: false against true gives -1.
        bool shouldSubmit = @this.ShouldSubmit;
        bool shouldSubmit2 = obj.ShouldSubmit;
        int num2 = (shouldSubmit ? 1 : 0) - (shouldSubmit2 ? 1 : 0);
        if (num2 < 0)
        {
            return num2;
        }
        if (num2 > 0)
        {
            return num2;
        }
        int num3 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, @this.Tags, obj.Tags);
        if (num3 < 0)
        {
            return num3;
        }
        if (num3 > 0)
        {
            return num3;
        }
        int num4 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, @this.DetailedIpLookup, obj.DetailedIpLookup);
        if (num4 < 0)
        {
            return num4;
        }
        if (num4 > 0)
        {
            return num4;
        }
        // Remaining ties go to CompareNetworkRequestTail.
        return CompareNetworkRequestTail(@this, obj, null);
    }

    /// <summary>
    /// Entry point of NetworkRequest ordering. It compares the tracert targets, rounds, protocol
    /// and max hops with the global generic comparer and returns the first nonzero result.
    /// DnsConfig is handled partly here and partly in CompareNetworkRequestMiddle.
    /// </summary>
    internal static int CompareNetworkRequest(NetworkRequest @this, NetworkRequest obj, Unit unitVar)
    {
        int num = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, @this.TracertTargets, obj.TracertTargets);
        if (num < 0)
        {
            return num;
        }
        if (num > 0)
        {
            return num;
        }
        int num2 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, @this.TracertRounds, obj.TracertRounds);
        if (num2 < 0)
        {
            return num2;
        }
        if (num2 > 0)
        {
            return num2;
        }
        int num3 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, @this.TracertProtocol, obj.TracertProtocol);
        if (num3 < 0)
        {
            return num3;
        }
        if (num3 > 0)
        {
            return num3;
        }
        int num4 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, @this.TracertMaxHops, obj.TracertMaxHops);
        if (num4 < 0)
        {
            return num4;
        }
        if (num4 > 0)
        {
            return num4;
        }
        // Only a negative DnsConfig result returns here. Zero or positive is passed on as n, and
        // the middle stage returns a positive value immediately.
        int num5 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, @this.DnsConfig, obj.DnsConfig);
        if (num5 < 0)
        {
            return num5;
        }
        // The DnsConfig result is forwarded rather than re-tested, so the middle stage checks it
        // first.
        return CompareNetworkRequestMiddle(@this, obj, num5, null);
    }
}
