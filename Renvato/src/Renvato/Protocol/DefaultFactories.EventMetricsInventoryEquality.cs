/*
 * Computes hash codes and equality for five protocol message types: event log records, present
 * metrics, process metrics, software info and driver info. Each hash routine starts from zero and
 * folds in one field per line with the same shift-and-add mixing step. Null references count as 0,
 * booleans as 1 or 0, and counter fields are folded with a 32-bit shift and XOR; collection-like
 * and unknown-field members go through the F# generic hashing helper with the supplied comparer.
 * Each equality routine walks a fixed chain of field comparisons and returns false at the first
 * mismatch. The larger types split that chain across helpers, and each helper calls the next link
 * only when all of its own fields matched; the Unit parameters are never read, and internal calls
 * pass null for them.
 */
using System.Collections;
using Microsoft.FSharp.Core;
using BraveBex;
using Google.Protobuf;

namespace Renvato.Protocol;

internal static partial class DefaultFactories
{
    /// <summary>
    /// Folds eleven EventLogs fields into one int, starting from eventKey and ending with
    /// unknownFields. Each step computes hash = constant + (fieldHash + (hash &lt;&lt; 6) + (hash
    /// &gt;&gt; 2)). The shifts spread earlier bits into later steps, so swapping two lines changes
    /// the result even though the same fields are used. The comparer is used only for
    /// unknownFields; every other field is hashed directly.
    /// </summary>
    internal static int HashEventLogs(IEqualityComparer comparer, global::BraveBex.EventLogs value, Unit unit)
    {
        // Starting at zero makes the first mixing term (0 << 6) + (0 >> 2) equal 0, so after the
        // first line hash is just the constant plus eventKey's hash code, or the constant alone
        // when eventKey is null.
        int hash = 0;
        // A null field contributes 0 instead of calling GetHashCode, so a missing value never
        // throws here. As a worked step, if hash were 8 the mixing term would be 512 + 2 = 514,
        // and a field hash of 3 would give the constant plus 517. The additions and the left shift
        // can exceed the int range; with overflow checking off they wrap around rather than fail.
        hash = -1640531527 + ((value.eventKey == null ? 0 : value.eventKey.GetHashCode()) + ((hash << 6) + (hash >> 2)));
        hash = -1640531527 + ((value.xml == null ? 0 : value.xml.GetHashCode()) + ((hash << 6) + (hash >> 2)));
        // eventId is added as its own value rather than through GetHashCode, so it enters the mix
        // unchanged.
        hash = -1640531527 + (value.eventId + ((hash << 6) + (hash >> 2)));
        hash = -1640531527 + ((value.processPath == null ? 0 : value.processPath.GetHashCode()) + ((hash << 6) + (hash >> 2)));
        hash = -1640531527 + ((value.processName == null ? 0 : value.processName.GetHashCode()) + ((hash << 6) + (hash >> 2)));
        // eventLevel, like eventId, is added directly as a number.
        hash = -1640531527 + (value.eventLevel + ((hash << 6) + (hash >> 2)));
        hash = -1640531527 + ((value.channelName == null ? 0 : value.channelName.GetHashCode()) + ((hash << 6) + (hash >> 2)));
        hash = -1640531527 + ((value.providerName == null ? 0 : value.providerName.GetHashCode()) + ((hash << 6) + (hash >> 2)));
        hash = -1640531527 + ((value.sourceName == null ? 0 : value.sourceName.GetHashCode()) + ((hash << 6) + (hash >> 2)));
        // The enum is cast to int so that its underlying numeric value is what gets mixed.
        hash = -1640531527 + ((int)value.eventKind + ((hash << 6) + (hash >> 2)));
        // unknownFields is hashed structurally by the F# generic helper using the caller's
        // comparer. Passing a different comparer can therefore change the final hash even when all
        // other fields are identical.
        hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comparer, value.unknownFields) + ((hash << 6) + (hash >> 2)));
        // The value returned after the last step is the full hash. It depends on every line above
        // and on their order.
        return hash;
    }
        
    /// <summary>
    /// Compares two EventLogs records field by field, from sourceName through eventKey. Each field
    /// is tested with ==, and the first difference returns false without reading the remaining
    /// fields. Neither argument is null-checked, so both must refer to objects. The order affects
    /// only how many fields are read, not the result.
    /// </summary>
    internal static bool EqualEventLogs(global::BraveBex.EventLogs left, global::BraveBex.EventLogs right, Unit unit)
    {
        if (left.sourceName == right.sourceName)
        {
            if (left.providerName == right.providerName)
            {
                if (left.channelName == right.channelName)
                {
                    if (left.eventLevel == right.eventLevel)
                    {
                        if (left.processName == right.processName)
                        {
                            if (left.processPath == right.processPath)
                            {
                                if (left.eventId == right.eventId)
                                {
                                    if (left.xml == right.xml)
                                    {
                                        // All eight earlier fields matched, so the outcome rests
                                        // on eventKey alone and its comparison result is returned
                                        // directly.
                                        return left.eventKey == right.eventKey;
                                    }
                                    else
                                    {
                                        return false;
                                    }
                                }
                                else
                                {
                                    return false;
                                }
                            }
                            else
                            {
                                return false;
                            }
                        }
                        else
                        {
                            return false;
                        }
                    }
                    else
                    {
                        return false;
                    }
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
        }
        else
        {
            return false;
        }
    }

    /// <summary>
    /// Folds eighteen PresentMetrics fields into one int with the same mixing step as the other
    /// hash routines. The millisecond sums and maxima go through the F# generic hasher with the
    /// comparer. The count fields are folded inline: each value is XOR-ed with itself shifted right
    /// 32 bits, which for a 64-bit value combines its low and high halves.
    /// </summary>
    internal static int HashPresentMetrics(IEqualityComparer comparer, global::BraveBex.PresentMetrics value, Unit unit)
    {
        int hash = 0;
        // The comparer is passed even for plain numeric fields, so every sum and maximum is hashed
        // by the same generic helper used for structured values.
        hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comparer, value.InputLatencySumMs) + ((hash << 6) + (hash >> 2)));
        hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comparer, value.AnimationErrorSumMsValue) + ((hash << 6) + (hash >> 2)));
        hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comparer, value.DisplayLatencySumMs) + ((hash << 6) + (hash >> 2)));
        hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comparer, value.GpuLatencySumMsValue) + ((hash << 6) + (hash >> 2)));
        hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comparer, value.GpuBusySumMsValue) + ((hash << 6) + (hash >> 2)));
        hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comparer, value.GpuWaitSumMsValue) + ((hash << 6) + (hash >> 2)));
        hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comparer, value.CpuWaitSumMsValue) + ((hash << 6) + (hash >> 2)));
        hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comparer, value.GpuFrametimeSumMs) + ((hash << 6) + (hash >> 2)));
        hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comparer, value.CpuFrametimeSumMs) + ((hash << 6) + (hash >> 2)));
        hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comparer, value.FrametimeSumMs) + ((hash << 6) + (hash >> 2)));
        hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comparer, value.InputLatencyMaxValue) + ((hash << 6) + (hash >> 2)));
        // Worked example of the fold: a 64-bit count of 0x100000005 has low half 5 and high half
        // 1, and 5 ^ 1 gives 4. A non-negative count below 2^32, such as 7, keeps its own value
        // because its high half is 0.
        hash = -1640531527 + (((int)value.InputFrameCountValue ^ (int)(value.InputFrameCountValue >> 32)) + ((hash << 6) + (hash >> 2)));
        hash = -1640531527 + (((int)value.Hitch100Count ^ (int)(value.Hitch100Count >> 32)) + ((hash << 6) + (hash >> 2)));
        hash = -1640531527 + (((int)value.Hitch50Count ^ (int)(value.Hitch50Count >> 32)) + ((hash << 6) + (hash >> 2)));
        hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comparer, value.FrametimeMaxValue) + ((hash << 6) + (hash >> 2)));
        hash = -1640531527 + (((int)value.IdleGapCountValue ^ (int)(value.IdleGapCountValue >> 32)) + ((hash << 6) + (hash >> 2)));
        hash = -1640531527 + (((int)value.Framecount ^ (int)(value.Framecount >> 32)) + ((hash << 6) + (hash >> 2)));
        // Unknown fields are mixed in last, through the comparer like the sums above.
        hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comparer, value.UnknownFieldsValue) + ((hash << 6) + (hash >> 2)));
        return hash;
    }

    /// <summary>
    /// Second half of the PresentMetrics equality chain. It covers the nine millisecond sum fields,
    /// from CpuFrametimeSumMs through InputLatencySumMs. It is reached from EqualPresentMetrics
    /// only after the counts, maxima and FrametimeSumMs there have matched. No comparer is taken,
    /// so these fields are compared with == only.
    /// </summary>
    internal static bool EqualPresentMetricsValues(global::BraveBex.PresentMetrics left, global::BraveBex.PresentMetrics right, Unit unit)
    {
        if (left.CpuFrametimeSumMs == right.CpuFrametimeSumMs)
        {
            if (left.GpuFrametimeSumMs == right.GpuFrametimeSumMs)
            {
                if (left.CpuWaitSumMsValue == right.CpuWaitSumMsValue)
                {
                    if (left.GpuWaitSumMsValue == right.GpuWaitSumMsValue)
                    {
                        if (left.GpuBusySumMsValue == right.GpuBusySumMsValue)
                        {
                            if (left.GpuLatencySumMsValue == right.GpuLatencySumMsValue)
                            {
                                if (left.DisplayLatencySumMs == right.DisplayLatencySumMs)
                                {
                                    if (left.AnimationErrorSumMsValue == right.AnimationErrorSumMsValue)
                                    {
                                        // The last sum field decides the result once the other
                                        // eight sums are equal.
                                        return left.InputLatencySumMs == right.InputLatencySumMs;
                                    }
                                    else
                                    {
                                        return false;
                                    }
                                }
                                else
                                {
                                    return false;
                                }
                            }
                            else
                            {
                                return false;
                            }
                        }
                        else
                        {
                            return false;
                        }
                    }
                    else
                    {
                        return false;
                    }
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
        }
        else
        {
            return false;
        }
    }

    /// <summary>
    /// Entry point for PresentMetrics equality. Its nine checks and the nine in
    /// EqualPresentMetricsValues together cover the same eighteen fields that HashPresentMetrics
    /// mixes. The comparer is used only for the unknown-field comparison; every other field is
    /// compared with ==. Any mismatch returns false immediately.
    /// </summary>
    internal static bool EqualPresentMetrics(global::BraveBex.PresentMetrics left, global::BraveBex.PresentMetrics right, IEqualityComparer comparer, Unit unit)
    {
        // Unknown fields are compared first, structurally through the F# generic equality helper
        // and the caller's comparer.
        if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comparer, left.UnknownFieldsValue, right.UnknownFieldsValue))
        {
            if (left.Framecount == right.Framecount)
            {
                if (left.IdleGapCountValue == right.IdleGapCountValue)
                {
                    if (left.FrametimeMaxValue == right.FrametimeMaxValue)
                    {
                        if (left.Hitch50Count == right.Hitch50Count)
                        {
                            if (left.Hitch100Count == right.Hitch100Count)
                            {
                                if (left.InputFrameCountValue == right.InputFrameCountValue)
                                {
                                    if (left.InputLatencyMaxValue == right.InputLatencyMaxValue)
                                    {
                                        if (left.FrametimeSumMs == right.FrametimeSumMs)
                                        {
                                            // Every field checked so far matched, so the sum
                                            // fields decide the result. The Unit argument is
                                            // passed as null because the helper never reads it.
                                            return EqualPresentMetricsValues(left, right, null);
                                        }
                                        else
                                        {
                                            return false;
                                        }
                                    }
                                    else
                                    {
                                        return false;
                                    }
                                }
                                else
                                {
                                    return false;
                                }
                            }
                            else
                            {
                                return false;
                            }
                        }
                        else
                        {
                            return false;
                        }
                    }
                    else
                    {
                        return false;
                    }
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
        }
        else
        {
            return false;
        }
    }

    /// <summary>
    /// Folds thirty-eight ProcessMetrics fields into one int. It mixes the fields in order, from
    /// GpuAdapterKindValue down to _UnknownFields. Nullable references count as 0, IsForeground as
    /// 1 or 0, and counter fields use the 32-bit XOR fold. Second-based measurements,
    /// UncollectedMetrics, ProcessIds and unknown fields go through the generic hasher with the
    /// comparer. The nested PresentMetricsValue hashes itself with the same comparer.
    /// </summary>
    internal static int HashProcessMetrics(IEqualityComparer comparer, global::BraveBex.ProcessMetrics value, Unit unit)
    {
        int hash = 0;
        hash = -1640531527 + ((value.GpuAdapterKindValue == null ? 0 : value.GpuAdapterKindValue.GetHashCode()) + ((hash << 6) + (hash >> 2)));
        hash = -1640531527 + ((value.HostedServiceValue == null ? 0 : value.HostedServiceValue.GetHashCode()) + ((hash << 6) + (hash >> 2)));
        // UncollectedMetrics is hashed structurally via the comparer, so its contents, not its
        // reference, determine this step.
        hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comparer, value.UncollectedMetrics) + ((hash << 6) + (hash >> 2)));
        // The byte counters use the same fold as in HashPresentMetrics. For a 64-bit value, the
        // low and high 32-bit halves are XOR-ed before mixing.
        hash = -1640531527 + (((int)value.MemoryPeakBytesValue ^ (int)(value.MemoryPeakBytesValue >> 32)) + ((hash << 6) + (hash >> 2)));
        hash = -1640531527 + (((int)value.NetworkReceivedBytesValue ^ (int)(value.NetworkReceivedBytesValue >> 32)) + ((hash << 6) + (hash >> 2)));
        hash = -1640531527 + (((int)value.NetworkSentBytesValue ^ (int)(value.NetworkSentBytesValue >> 32)) + ((hash << 6) + (hash >> 2)));
        hash = -1640531527 + (((int)value.DiskWriteBytes ^ (int)(value.DiskWriteBytes >> 32)) + ((hash << 6) + (hash >> 2)));
        hash = -1640531527 + (((int)value.DiskReadBytes ^ (int)(value.DiskReadBytes >> 32)) + ((hash << 6) + (hash >> 2)));
        hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comparer, value.ThreadSeconds) + ((hash << 6) + (hash >> 2)));
        hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comparer, value.HandleSeconds) + ((hash << 6) + (hash >> 2)));
        hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comparer, value.GpuMemoryByteSecondsValue) + ((hash << 6) + (hash >> 2)));
        hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comparer, value.GpuPercentSeconds) + ((hash << 6) + (hash >> 2)));
        hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comparer, value.MemoryByteSeconds) + ((hash << 6) + (hash >> 2)));
        hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comparer, value.CpuCoreSeconds) + ((hash << 6) + (hash >> 2)));
        hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comparer, value.CpuMeasuredSeconds) + ((hash << 6) + (hash >> 2)));
        hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comparer, value.CoverageSeconds) + ((hash << 6) + (hash >> 2)));
        hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comparer, value.WindowSeconds) + ((hash << 6) + (hash >> 2)));
        hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comparer, value.UserInputDelayMs) + ((hash << 6) + (hash >> 2)));
        hash = -1640531527 + ((value.CpuSampleQuality == null ? 0 : value.CpuSampleQuality.GetHashCode()) + ((hash << 6) + (hash >> 2)));
        hash = -1640531527 + ((value.GpuEngine == null ? 0 : value.GpuEngine.GetHashCode()) + ((hash << 6) + (hash >> 2)));
        hash = -1640531527 + ((value.GpuAdapter == null ? 0 : value.GpuAdapter.GetHashCode()) + ((hash << 6) + (hash >> 2)));
        hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comparer, value.ForegroundDurationSeconds) + ((hash << 6) + (hash >> 2)));
        hash = -1640531527 + ((value.ParentProcessName == null ? 0 : value.ParentProcessName.GetHashCode()) + ((hash << 6) + (hash >> 2)));
        // ParentProcessId is cast to int and added as is, without the shift-and-XOR fold used for
        // the byte and event counters.
        hash = -1640531527 + ((int)value.ParentProcessId + ((hash << 6) + (hash >> 2)));
        // The boolean enters the mix as 1 for true and 0 for false.
        hash = -1640531527 + ((value.IsForeground ? 1 : 0) + ((hash << 6) + (hash >> 2)));
        // The nested metrics object computes its own hash from the comparer. It is called without
        // a null check, so PresentMetricsValue must be set.
        hash = -1640531527 + (value.PresentMetricsValue.GetHashCode(comparer) + ((hash << 6) + (hash >> 2)));
        hash = -1640531527 + ((value.StartTime == null ? 0 : value.StartTime.GetHashCode()) + ((hash << 6) + (hash >> 2)));
        // LimitCount, CrashCount and HangCount use the 32-bit XOR fold like the byte counters.
        hash = -1640531527 + (((int)value.LimitCount ^ (int)(value.LimitCount >> 32)) + ((hash << 6) + (hash >> 2)));
        hash = -1640531527 + (((int)value.CrashCount ^ (int)(value.CrashCount >> 32)) + ((hash << 6) + (hash >> 2)));
        hash = -1640531527 + (((int)value.HangCount ^ (int)(value.HangCount >> 32)) + ((hash << 6) + (hash >> 2)));
        hash = -1640531527 + ((value.ProcessArchitecture == null ? 0 : value.ProcessArchitecture.GetHashCode()) + ((hash << 6) + (hash >> 2)));
        hash = -1640531527 + ((value.ProcessIcon == null ? 0 : value.ProcessIcon.GetHashCode()) + ((hash << 6) + (hash >> 2)));
        hash = -1640531527 + ((value.ProcessVersion == null ? 0 : value.ProcessVersion.GetHashCode()) + ((hash << 6) + (hash >> 2)));
        hash = -1640531527 + ((value.ProcessPublisher == null ? 0 : value.ProcessPublisher.GetHashCode()) + ((hash << 6) + (hash >> 2)));
        hash = -1640531527 + ((value.ProcessPath == null ? 0 : value.ProcessPath.GetHashCode()) + ((hash << 6) + (hash >> 2)));
        hash = -1640531527 + ((value.ProcessName == null ? 0 : value.ProcessName.GetHashCode()) + ((hash << 6) + (hash >> 2)));
        // ProcessIds is hashed through the comparer, so its contents, not its reference, determine
        // this step.
        hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comparer, value.ProcessIds) + ((hash << 6) + (hash >> 2)));
        // Unknown fields are the final mixing step, hashed structurally through the comparer.
        hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comparer, value._UnknownFields) + ((hash << 6) + (hash >> 2)));
        return hash;
    }

    /// <summary>
    /// Last link of the ProcessMetrics equality chain, reached from EqualProcessMetricsCounters. It
    /// checks ThreadSeconds, the disk and network byte counts, MemoryPeakBytesValue,
    /// UncollectedMetrics, HostedServiceValue and GpuAdapterKindValue in that order. Reaching it
    /// means every field checked by the three earlier links already matched.
    /// </summary>
    internal static bool EqualProcessMetricsCore(global::BraveBex.ProcessMetrics left, global::BraveBex.ProcessMetrics right, IEqualityComparer comparer, Unit unit)
    {
        if (left.ThreadSeconds == right.ThreadSeconds)
        {
            if (left.DiskReadBytes == right.DiskReadBytes)
            {
                if (left.DiskWriteBytes == right.DiskWriteBytes)
                {
                    if (left.NetworkSentBytesValue == right.NetworkSentBytesValue)
                    {
                        if (left.NetworkReceivedBytesValue == right.NetworkReceivedBytesValue)
                        {
                            if (left.MemoryPeakBytesValue == right.MemoryPeakBytesValue)
                            {
                                // This is the only place in the chain where the comparer is
                                // applied to a ProcessMetrics field directly. UncollectedMetrics
                                // is compared structurally rather than with ==.
                                if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comparer, left.UncollectedMetrics, right.UncollectedMetrics))
                                {
                                    if (left.HostedServiceValue == right.HostedServiceValue)
                                    {
                                        // With all other core fields equal, the adapter kind
                                        // comparison is the final answer for the whole chain.
                                        return left.GpuAdapterKindValue == right.GpuAdapterKindValue;
                                    }
                                    else
                                    {
                                        return false;
                                    }
                                }
                                else
                                {
                                    return false;
                                }
                            }
                            else
                            {
                                return false;
                            }
                        }
                        else
                        {
                            return false;
                        }
                    }
                    else
                    {
                        return false;
                    }
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
        }
        else
        {
            return false;
        }
    }
    
    /// <summary>
    /// Third link of the ProcessMetrics equality chain. It checks nine time-based measurements with
    /// ==, from UserInputDelayMs through HandleSeconds. The comparer is not used here; it is only
    /// handed on to EqualProcessMetricsCore.
    /// </summary>
    internal static bool EqualProcessMetricsCounters(global::BraveBex.ProcessMetrics left, global::BraveBex.ProcessMetrics right, IEqualityComparer comparer, Unit unit)
    {
        if (left.UserInputDelayMs == right.UserInputDelayMs)
        {
            if (left.WindowSeconds == right.WindowSeconds)
            {
                if (left.CoverageSeconds == right.CoverageSeconds)
                {
                    if (left.CpuMeasuredSeconds == right.CpuMeasuredSeconds)
                    {
                        if (left.CpuCoreSeconds == right.CpuCoreSeconds)
                        {
                            if (left.MemoryByteSeconds == right.MemoryByteSeconds)
                            {
                                if (left.GpuPercentSeconds == right.GpuPercentSeconds)
                                {
                                    if (left.GpuMemoryByteSecondsValue == right.GpuMemoryByteSecondsValue)
                                    {
                                        if (left.HandleSeconds == right.HandleSeconds)
                                        {
                                            // Only after every measurement here matches does
                                            // control pass to the core fields. Null is passed for
                                            // the unused Unit argument.
                                            return EqualProcessMetricsCore(left, right, comparer, null);
                                        }
                                        else
                                        {
                                            return false;
                                        }
                                    }
                                    else
                                    {
                                        return false;
                                    }
                                }
                                else
                                {
                                    return false;
                                }
                            }
                            else
                            {
                                return false;
                            }
                        }
                        else
                        {
                            return false;
                        }
                    }
                    else
                    {
                        return false;
                    }
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
        }
        else
        {
            return false;
        }
    }

    /// <summary>
    /// Second link of the ProcessMetrics equality chain, reached from EqualProcessMetrics. It first
    /// compares the nested PresentMetricsValue, then foreground state, parent process details, GPU
    /// adapter and engine, and CPU sample quality. If they all match, it continues into
    /// EqualProcessMetricsCounters.
    /// </summary>
    internal static bool EqualProcessMetricsStrings(global::BraveBex.ProcessMetrics left, global::BraveBex.ProcessMetrics right, IEqualityComparer comparer, Unit unit)
    {
        // The nested metrics are compared through their Equals overload that takes the comparer.
        // The comparer is passed along so that nested unknown fields are compared the same way as
        // at the top level. Left's PresentMetricsValue is dereferenced without a check.
        if (left.PresentMetricsValue.Equals((object)right.PresentMetricsValue, comparer))
        {
            if (left.IsForeground == right.IsForeground)
            {
                if (left.ParentProcessId == right.ParentProcessId)
                {
                    if (left.ParentProcessName == right.ParentProcessName)
                    {
                        if (left.ForegroundDurationSeconds == right.ForegroundDurationSeconds)
                        {
                            if (left.GpuAdapter == right.GpuAdapter)
                            {
                                if (left.GpuEngine == right.GpuEngine)
                                {
                                    if (left.CpuSampleQuality == right.CpuSampleQuality)
                                    {
                                        // Passes the same comparer forward, because the core link
                                        // needs it for UncollectedMetrics.
                                        return EqualProcessMetricsCounters(left, right, comparer, null);
                                    }
                                    else
                                    {
                                        return false;
                                    }
                                }
                                else
                                {
                                    return false;
                                }
                            }
                            else
                            {
                                return false;
                            }
                        }
                        else
                        {
                            return false;
                        }
                    }
                    else
                    {
                        return false;
                    }
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
        }
        else
        {
            return false;
        }
    }

    /// <summary>
    /// Entry point for ProcessMetrics equality. It first checks process identity fields from
    /// ProcessPath through ProcessArchitecture, then the hang, crash and limit counts and
    /// StartTime. After that, control runs through EqualProcessMetricsStrings,
    /// EqualProcessMetricsCounters and EqualProcessMetricsCore in turn. A mismatch in any link
    /// returns false without reaching later links. Neither argument is null-checked.
    /// </summary>
    internal static bool EqualProcessMetrics(global::BraveBex.ProcessMetrics left, global::BraveBex.ProcessMetrics right, IEqualityComparer comparer, Unit unit)
    {
        if (left.ProcessPath == right.ProcessPath)
        {
            if (left.ProcessPublisher == right.ProcessPublisher)
            {
                if (left.ProcessVersion == right.ProcessVersion)
                {
                    if (left.ProcessIcon == right.ProcessIcon)
                    {
                        if (left.ProcessArchitecture == right.ProcessArchitecture)
                        {
                            if (left.HangCount == right.HangCount)
                            {
                                if (left.CrashCount == right.CrashCount)
                                {
                                    if (left.LimitCount == right.LimitCount)
                                    {
                                        if (left.StartTime == right.StartTime)
                                        {
                                            // Every field at this level matched, so the result now
                                            // depends on the three helper links.
                                            return EqualProcessMetricsStrings(left, right, comparer, null);
                                        }
                                        else
                                        {
                                            return false;
                                        }
                                    }
                                    else
                                    {
                                        return false;
                                    }
                                }
                                else
                                {
                                    return false;
                                }
                            }
                            else
                            {
                                return false;
                            }
                        }
                        else
                        {
                            return false;
                        }
                    }
                    else
                    {
                        return false;
                    }
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
        }
        else
        {
            return false;
        }
    }

    /// <summary>
    /// Folds SoftwareInfo's seven text-like fields and its unknown fields into one int. It uses the
    /// same shift-and-add step as the other routines, with nulls counted as 0. The comparer is
    /// consulted only for _UnknownFields.
    /// </summary>
    internal static int HashSoftwareInfo(IEqualityComparer comparer, SoftwareInfo value, Unit unit)
    {
        int hash = 0;
        hash = -1640531527 + ((value.Username == null ? 0 : value.Username.GetHashCode()) + ((hash << 6) + (hash >> 2)));
        hash = -1640531527 + ((value.Source == null ? 0 : value.Source.GetHashCode()) + ((hash << 6) + (hash >> 2)));
        hash = -1640531527 + ((value.InstallPath == null ? 0 : value.InstallPath.GetHashCode()) + ((hash << 6) + (hash >> 2)));
        hash = -1640531527 + ((value.InstallDate == null ? 0 : value.InstallDate.GetHashCode()) + ((hash << 6) + (hash >> 2)));
        hash = -1640531527 + ((value.Publisher == null ? 0 : value.Publisher.GetHashCode()) + ((hash << 6) + (hash >> 2)));
        hash = -1640531527 + ((value.Version == null ? 0 : value.Version.GetHashCode()) + ((hash << 6) + (hash >> 2)));
        hash = -1640531527 + ((value.Name == null ? 0 : value.Name.GetHashCode()) + ((hash << 6) + (hash >> 2)));
        // Unknown fields are mixed last and hashed structurally through the comparer.
        hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comparer, value._UnknownFields) + ((hash << 6) + (hash >> 2)));
        return hash;
    }

    /// <summary>
    /// Written as one &amp;&amp; expression, which stops at the first false operand. A null right
    /// returns false before any field is read. Left is dereferenced without a check, so it must not
    /// be null. The unknown fields are compared through the comparer first, then the seven fields
    /// that HashSoftwareInfo also mixes, each with ==.
    /// </summary>
    internal static bool EqualSoftwareInfo(SoftwareInfo left, SoftwareInfo right, IEqualityComparer comparer, Unit unit)
    {
        return right is not null && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comparer, left._UnknownFields, right._UnknownFields) && left.Name == right.Name && left.Version == right.Version && left.Publisher == right.Publisher && left.InstallDate == right.InstallDate && left.InstallPath == right.InstallPath && left.Source == right.Source && left.Username == right.Username;
    }

    /// <summary>
    /// Folds twenty-four DriverInfo fields into one int. The fields run from the raw signature type
    /// through Name and then the unknown fields. Strings and other references count as 0 when null,
    /// the three booleans as 1 or 0, and MemorySizeKB and FileSize use the 32-bit XOR fold. Status,
    /// ServiceType and StartType are added as plain numbers.
    /// </summary>
    internal static int HashDriverInfo(IEqualityComparer comparer, DriverInfo value, Unit unit)
    {
        int hash = 0;
        hash = -1640531527 + ((value.RawDriverSignatureType == null ? 0 : value.RawDriverSignatureType.GetHashCode()) + ((hash << 6) + (hash >> 2)));
        hash = -1640531527 + ((value.RawDriverIsSignedKnown ? 1 : 0) + ((hash << 6) + (hash >> 2)));
        hash = -1640531527 + ((value.DriverDeviceInstanceId == null ? 0 : value.DriverDeviceInstanceId.GetHashCode()) + ((hash << 6) + (hash >> 2)));
        hash = -1640531527 + ((value.DriverHardwareId == null ? 0 : value.DriverHardwareId.GetHashCode()) + ((hash << 6) + (hash >> 2)));
        hash = -1640531527 + ((value.DriverIsSigned ? 1 : 0) + ((hash << 6) + (hash >> 2)));
        hash = -1640531527 + ((value.DriverSigner == null ? 0 : value.DriverSigner.GetHashCode()) + ((hash << 6) + (hash >> 2)));
        hash = -1640531527 + ((value.RawDriverInfFile == null ? 0 : value.RawDriverInfFile.GetHashCode()) + ((hash << 6) + (hash >> 2)));
        hash = -1640531527 + ((value.RawDriverDate == null ? 0 : value.RawDriverDate.GetHashCode()) + ((hash << 6) + (hash >> 2)));
        hash = -1640531527 + ((value.IsFileMissing ? 1 : 0) + ((hash << 6) + (hash >> 2)));
        // MemorySizeKB is folded by XOR-ing its value with itself shifted right 32 bits, the same
        // way as the counters in the metrics hashes.
        hash = -1640531527 + (((int)value.MemorySizeKB ^ (int)(value.MemorySizeKB >> 32)) + ((hash << 6) + (hash >> 2)));
        hash = -1640531527 + ((value.ProductName == null ? 0 : value.ProductName.GetHashCode()) + ((hash << 6) + (hash >> 2)));
        hash = -1640531527 + ((value.CompanyName == null ? 0 : value.CompanyName.GetHashCode()) + ((hash << 6) + (hash >> 2)));
        hash = -1640531527 + ((value.RawFileDescription == null ? 0 : value.RawFileDescription.GetHashCode()) + ((hash << 6) + (hash >> 2)));
        hash = -1640531527 + ((value.FileVersion == null ? 0 : value.FileVersion.GetHashCode()) + ((hash << 6) + (hash >> 2)));
        hash = -1640531527 + ((value.ModifiedTime == null ? 0 : value.ModifiedTime.GetHashCode()) + ((hash << 6) + (hash >> 2)));
        hash = -1640531527 + (((int)value.FileSize ^ (int)(value.FileSize >> 32)) + ((hash << 6) + (hash >> 2)));
        // Status is added directly, as are ServiceType and StartType below, so their numeric
        // values enter the mix unchanged.
        hash = -1640531527 + (value.Status + ((hash << 6) + (hash >> 2)));
        hash = -1640531527 + ((value.Group == null ? 0 : value.Group.GetHashCode()) + ((hash << 6) + (hash >> 2)));
        hash = -1640531527 + (value.ServiceType + ((hash << 6) + (hash >> 2)));
        hash = -1640531527 + (value.StartType + ((hash << 6) + (hash >> 2)));
        hash = -1640531527 + ((value.ImagePath == null ? 0 : value.ImagePath.GetHashCode()) + ((hash << 6) + (hash >> 2)));
        hash = -1640531527 + ((value.DisplayName == null ? 0 : value.DisplayName.GetHashCode()) + ((hash << 6) + (hash >> 2)));
        hash = -1640531527 + ((value.Name == null ? 0 : value.Name.GetHashCode()) + ((hash << 6) + (hash >> 2)));
        // Unknown fields close the fold and are hashed structurally through the comparer.
        hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comparer, value._UnknownFields) + ((hash << 6) + (hash >> 2)));
        return hash;
    }

    /// <summary>
    /// Second half of the DriverInfo equality chain. It covers the file-missing flag, raw driver
    /// date and INF file, signer, signing flags, hardware and device instance IDs, and raw
    /// signature type. It is reached from EqualDriverInfo only after the first nine fields there
    /// have matched, and each field is compared with ==.
    /// </summary>
    internal static bool EqualDriverInfoValues(DriverInfo left, DriverInfo right, Unit unit)
    {
        if (left.IsFileMissing == right.IsFileMissing)
        {
            if (left.RawDriverDate == right.RawDriverDate)
            {
                if (left.RawDriverInfFile == right.RawDriverInfFile)
                {
                    if (left.DriverSigner == right.DriverSigner)
                    {
                        if (left.DriverIsSigned == right.DriverIsSigned)
                        {
                            if (left.DriverHardwareId == right.DriverHardwareId)
                            {
                                if (left.DriverDeviceInstanceId == right.DriverDeviceInstanceId)
                                {
                                    if (left.RawDriverIsSignedKnown == right.RawDriverIsSignedKnown)
                                    {
                                        // The raw signature type is the final field, and its
                                        // comparison decides the result.
                                        return left.RawDriverSignatureType == right.RawDriverSignatureType;
                                    }
                                    else
                                    {
                                        return false;
                                    }
                                }
                                else
                                {
                                    return false;
                                }
                            }
                            else
                            {
                                return false;
                            }
                        }
                        else
                        {
                            return false;
                        }
                    }
                    else
                    {
                        return false;
                    }
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
        }
        else
        {
            return false;
        }
    }

    /// <summary>
    /// Entry point for DriverInfo equality. It checks Group, Status, file size, modified time,
    /// version and descriptive strings, and MemorySizeKB with ==. If all of them match, it hands
    /// off to EqualDriverInfoValues for the driver signing and identity fields. The first mismatch
    /// returns false, and neither argument is null-checked.
    /// </summary>
    internal static bool EqualDriverInfo(DriverInfo left, DriverInfo right, Unit unit)
    {
        if (left.Group == right.Group)
        {
            if (left.Status == right.Status)
            {
                if (left.FileSize == right.FileSize)
                {
                    if (left.ModifiedTime == right.ModifiedTime)
                    {
                        if (left.FileVersion == right.FileVersion)
                        {
                            if (left.RawFileDescription == right.RawFileDescription)
                            {
                                if (left.CompanyName == right.CompanyName)
                                {
                                    if (left.ProductName == right.ProductName)
                                    {
                                        if (left.MemorySizeKB == right.MemorySizeKB)
                                        {
                                            // Every field at this level matched, so the signing
                                            // and identity fields decide the result. The unused
                                            // Unit argument is passed as null.
                                            return EqualDriverInfoValues(left, right, null);
                                        }
                                        else
                                        {
                                            return false;
                                        }
                                    }
                                    else
                                    {
                                        return false;
                                    }
                                }
                                else
                                {
                                    return false;
                                }
                            }
                            else
                            {
                                return false;
                            }
                        }
                        else
                        {
                            return false;
                        }
                    }
                    else
                    {
                        return false;
                    }
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
        }
        else
        {
            return false;
        }
    }
}
