/*
 * Implements structural equality, ordering and hashing for process metrics, process instances and
 * operation records as static helpers that read fields directly. Equality for ProcessMetric runs
 * as a chain: each helper checks a few fields with short-circuit && and then calls the next, so
 * the first mismatch ends the walk, and two doubles count as equal when both are NaN. Ordering for
 * OperationRecord is also split into stages called in a fixed sequence, starting at
 * CompareOperationRecords. Keys are compared lexicographically, and the first nonzero result wins.
 * ProcessInstance gets an ordinal field-by-field ordering and a shift-and-add hash over its
 * fields, and every helper takes an F# Unit argument that callers here pass as null.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Microsoft.FSharp.Core;
using Microsoft.FSharp.Core.CompilerServices;

namespace Renvato
{
    public static partial class ApiTypes
    {
        /// <summary>
        /// Compares ProcessIds element by element through F# generic equality with the supplied
        /// comparer, then the name, path and parent fields with ordinal string equality. The result
        /// also requires EqualsUkkToUks to agree, and that call receives the same comparer. Because
        /// &amp;&amp; short-circuits, later checks run only when every earlier field matched.
        /// </summary>
        internal static bool EqualsWithComparer(global::Renvato.ApiTypes.ProcessMetric @this, global::Renvato.ApiTypes.ProcessMetric obj, IEqualityComparer comp, Unit unitVar) => LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<int[]>(comp, @this.ProcessIds, obj.ProcessIds) && string.Equals(@this.ProcessName, obj.ProcessName) && string.Equals(@this.ProcessPath, obj.ProcessPath) && string.Equals(@this.ProcessPublisher, obj.ProcessPublisher) && string.Equals(@this.ProcessVersion, obj.ProcessVersion) && string.Equals(@this.ProcessIcon, obj.ProcessIcon) && string.Equals(@this.ProcessArchitecture, obj.ProcessArchitecture) && @this.ParentProcessId == obj.ParentProcessId && string.Equals(@this.ParentProcessName, obj.ParentProcessName) && global::Renvato.ApiTypes.EqualsUkkToUks(@this, obj, comp, null);

        /// <summary>
        /// Last link of the metric equality chain, reached from EqualsMiddleMetrics. Each value
        /// matches when == holds or when both sides are NaN. So two records that both carry NaN for
        /// Hitch50Count are equal here, even though NaN == NaN is false in C#.
        /// </summary>
        internal static bool EqualsTrailingMetrics(global::Renvato.ApiTypes.ProcessMetric @this, global::Renvato.ApiTypes.ProcessMetric obj, Unit unitVar) => (@this.Hitch50Count == obj.Hitch50Count || (double.IsNaN(@this.Hitch50Count) && double.IsNaN(obj.Hitch50Count))) && (@this.Hitch100Count == obj.Hitch100Count || (double.IsNaN(@this.Hitch100Count) && double.IsNaN(obj.Hitch100Count))) && (@this.InputFrameCount == obj.InputFrameCount || (double.IsNaN(@this.InputFrameCount) && double.IsNaN(obj.InputFrameCount))) && (@this.InputLatencyMaxMs == obj.InputLatencyMaxMs || (double.IsNaN(@this.InputLatencyMaxMs) && double.IsNaN(obj.InputLatencyMaxMs)));

        /// <summary>
        /// Checks four input-delay and frametime values with the same NaN-equals-NaN rule. It
        /// defers to EqualsTrailingMetrics only if all four matched.
        /// </summary>
        internal static bool EqualsMiddleMetrics(global::Renvato.ApiTypes.ProcessMetric @this, global::Renvato.ApiTypes.ProcessMetric obj, Unit unitVar) => (@this.UserInputDelayMs == obj.UserInputDelayMs || (double.IsNaN(@this.UserInputDelayMs) && double.IsNaN(obj.UserInputDelayMs))) && (@this.DeviceUserInputDelayMs == obj.DeviceUserInputDelayMs || (double.IsNaN(@this.DeviceUserInputDelayMs) && double.IsNaN(obj.DeviceUserInputDelayMs))) && (@this.IdleGapCount == obj.IdleGapCount || (double.IsNaN(@this.IdleGapCount) && double.IsNaN(obj.IdleGapCount))) && (@this.FrametimeMaxMs == obj.FrametimeMaxMs || (double.IsNaN(@this.FrametimeMaxMs) && double.IsNaN(obj.FrametimeMaxMs))) && global::Renvato.ApiTypes.EqualsTrailingMetrics(@this, obj, null);

        /// <summary>
        /// Checks the latency and animation-error sums plus FrameCount, then continues to
        /// EqualsMiddleMetrics. A pair such as 0.0 and -0.0 still counts as equal, because ==
        /// treats them as equal.
        /// </summary>
        internal static bool EqualsLeadingMetrics(global::Renvato.ApiTypes.ProcessMetric @this, global::Renvato.ApiTypes.ProcessMetric obj, Unit unitVar) => (@this.DisplayLatencySumMs == obj.DisplayLatencySumMs || (double.IsNaN(@this.DisplayLatencySumMs) && double.IsNaN(obj.DisplayLatencySumMs))) && (@this.AnimationErrorSumMs == obj.AnimationErrorSumMs || (double.IsNaN(@this.AnimationErrorSumMs) && double.IsNaN(obj.AnimationErrorSumMs))) && (@this.InputLatencySumMs == obj.InputLatencySumMs || (double.IsNaN(@this.InputLatencySumMs) && double.IsNaN(obj.InputLatencySumMs))) && (@this.FrameCount == obj.FrameCount || (double.IsNaN(@this.FrameCount) && double.IsNaN(obj.FrameCount))) && global::Renvato.ApiTypes.EqualsMiddleMetrics(@this, obj, null);

        /// <summary>
        /// Reached from EqualsNameAndSamples. Checks the CPU and GPU wait, busy and latency sums
        /// before moving on to EqualsLeadingMetrics.
        /// </summary>
        internal static bool EqualsEarlyMetrics(global::Renvato.ApiTypes.ProcessMetric @this, global::Renvato.ApiTypes.ProcessMetric obj, Unit unitVar) => (@this.CpuWaitSumMs == obj.CpuWaitSumMs || (double.IsNaN(@this.CpuWaitSumMs) && double.IsNaN(obj.CpuWaitSumMs))) && (@this.GpuWaitSumMs == obj.GpuWaitSumMs || (double.IsNaN(@this.GpuWaitSumMs) && double.IsNaN(obj.GpuWaitSumMs))) && (@this.GpuBusySumMs == obj.GpuBusySumMs || (double.IsNaN(@this.GpuBusySumMs) && double.IsNaN(obj.GpuBusySumMs))) && (@this.GpuLatencySumMs == obj.GpuLatencySumMs || (double.IsNaN(@this.GpuLatencySumMs) && double.IsNaN(obj.GpuLatencySumMs))) && global::Renvato.ApiTypes.EqualsLeadingMetrics(@this, obj, null);

        /// <summary>
        /// Compares CpuSampleQuality ordinally and UncollectedMetrics through F# structural
        /// equality, so two distinct arrays holding the same strings in the same order match. Then
        /// it checks three frametime sums and hands off to EqualsEarlyMetrics.
        /// </summary>
        internal static bool EqualsNameAndSamples(global::Renvato.ApiTypes.ProcessMetric @this, global::Renvato.ApiTypes.ProcessMetric obj, Unit unitVar) => string.Equals(@this.CpuSampleQuality, obj.CpuSampleQuality) && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<string[]>(@this.UncollectedMetrics, obj.UncollectedMetrics) && (@this.FrametimeSumMs == obj.FrametimeSumMs || (double.IsNaN(@this.FrametimeSumMs) && double.IsNaN(obj.FrametimeSumMs))) && (@this.CpuFrametimeSumMs == obj.CpuFrametimeSumMs || (double.IsNaN(@this.CpuFrametimeSumMs) && double.IsNaN(obj.CpuFrametimeSumMs))) && (@this.GpuFrametimeSumMs == obj.GpuFrametimeSumMs || (double.IsNaN(@this.GpuFrametimeSumMs) && double.IsNaN(obj.GpuFrametimeSumMs))) && global::Renvato.ApiTypes.EqualsEarlyMetrics(@this, obj, null);

        /// <summary>
        /// Checks crash and limit counts, StartTime as an ordinal string, the IsForeground flag and
        /// the foreground duration, then goes on to EqualsNameAndSamples. StartTime is compared as
        /// text, so two different spellings of one instant do not match.
        /// </summary>
        internal static bool EqualsLabelAndFlag(global::Renvato.ApiTypes.ProcessMetric @this, global::Renvato.ApiTypes.ProcessMetric obj, Unit unitVar) => (@this.CrashCount == obj.CrashCount || (double.IsNaN(@this.CrashCount) && double.IsNaN(obj.CrashCount))) && (@this.LimitCount == obj.LimitCount || (double.IsNaN(@this.LimitCount) && double.IsNaN(obj.LimitCount))) && string.Equals(@this.StartTime, obj.StartTime) && @this.IsForeground == obj.IsForeground && (@this.ForegroundDurationSeconds == obj.ForegroundDurationSeconds || (double.IsNaN(@this.ForegroundDurationSeconds) && double.IsNaN(obj.ForegroundDurationSeconds))) && global::Renvato.ApiTypes.EqualsNameAndSamples(@this, obj, null);

        /// <summary>
        /// Compares disk writes, sent and received network bytes and HangCount, then continues with
        /// EqualsLabelAndFlag.
        /// </summary>
        internal static bool EqualsSpanMetrics(global::Renvato.ApiTypes.ProcessMetric @this, global::Renvato.ApiTypes.ProcessMetric obj, Unit unitVar) => (@this.DiskWriteBytes == obj.DiskWriteBytes || (double.IsNaN(@this.DiskWriteBytes) && double.IsNaN(obj.DiskWriteBytes))) && (@this.NetworkSentBytes == obj.NetworkSentBytes || (double.IsNaN(@this.NetworkSentBytes) && double.IsNaN(obj.NetworkSentBytes))) && (@this.NetworkReceivedBytes == obj.NetworkReceivedBytes || (double.IsNaN(@this.NetworkReceivedBytes) && double.IsNaN(obj.NetworkReceivedBytes))) && (@this.HangCount == obj.HangCount || (double.IsNaN(@this.HangCount) && double.IsNaN(obj.HangCount))) && global::Renvato.ApiTypes.EqualsLabelAndFlag(@this, obj, null);

        /// <summary>
        /// Checks the GPU memory, handle and thread time integrals and DiskReadBytes, then calls
        /// EqualsSpanMetrics.
        /// </summary>
        internal static bool EqualsRateMetrics(global::Renvato.ApiTypes.ProcessMetric @this, global::Renvato.ApiTypes.ProcessMetric obj, Unit unitVar) => (@this.GpuMemoryByteSeconds == obj.GpuMemoryByteSeconds || (double.IsNaN(@this.GpuMemoryByteSeconds) && double.IsNaN(obj.GpuMemoryByteSeconds))) && (@this.HandleSeconds == obj.HandleSeconds || (double.IsNaN(@this.HandleSeconds) && double.IsNaN(obj.HandleSeconds))) && (@this.ThreadSeconds == obj.ThreadSeconds || (double.IsNaN(@this.ThreadSeconds) && double.IsNaN(obj.ThreadSeconds))) && (@this.DiskReadBytes == obj.DiskReadBytes || (double.IsNaN(@this.DiskReadBytes) && double.IsNaN(obj.DiskReadBytes))) && global::Renvato.ApiTypes.EqualsSpanMetrics(@this, obj, null);

        /// <summary>
        /// Checks CPU core seconds, the memory integral and peak, and GPU percent seconds before
        /// EqualsRateMetrics.
        /// </summary>
        internal static bool EqualsRatioMetrics(global::Renvato.ApiTypes.ProcessMetric @this, global::Renvato.ApiTypes.ProcessMetric obj, Unit unitVar) => (@this.CpuCoreSeconds == obj.CpuCoreSeconds || (double.IsNaN(@this.CpuCoreSeconds) && double.IsNaN(obj.CpuCoreSeconds))) && (@this.MemoryByteSeconds == obj.MemoryByteSeconds || (double.IsNaN(@this.MemoryByteSeconds) && double.IsNaN(obj.MemoryByteSeconds))) && (@this.MemoryPeakBytes == obj.MemoryPeakBytes || (double.IsNaN(@this.MemoryPeakBytes) && double.IsNaN(obj.MemoryPeakBytes))) && (@this.GpuPercentSeconds == obj.GpuPercentSeconds || (double.IsNaN(@this.GpuPercentSeconds) && double.IsNaN(obj.GpuPercentSeconds))) && global::Renvato.ApiTypes.EqualsRateMetrics(@this, obj, null);

        /// <summary>
        /// Compares the processor count and the window, coverage and CPU-measured spans, each with
        /// the NaN rule, then calls EqualsRatioMetrics.
        /// </summary>
        internal static bool EqualsOperationKeys(global::Renvato.ApiTypes.ProcessMetric @this, global::Renvato.ApiTypes.ProcessMetric obj, Unit unitVar) => (@this.ProcessorCount == obj.ProcessorCount || (double.IsNaN(@this.ProcessorCount) && double.IsNaN(obj.ProcessorCount))) && (@this.WindowSeconds == obj.WindowSeconds || (double.IsNaN(@this.WindowSeconds) && double.IsNaN(obj.WindowSeconds))) && (@this.CoverageSeconds == obj.CoverageSeconds || (double.IsNaN(@this.CoverageSeconds) && double.IsNaN(obj.CoverageSeconds))) && (@this.CpuMeasuredSeconds == obj.CpuMeasuredSeconds || (double.IsNaN(@this.CpuMeasuredSeconds) && double.IsNaN(obj.CpuMeasuredSeconds))) && global::Renvato.ApiTypes.EqualsRatioMetrics(@this, obj, null);

        /// <summary>
        /// Entry point of the long metric chain. It compares publisher, version, icon,
        /// architecture, parent, GPU adapter and hosted-service fields, then walks from
        /// EqualsOperationKeys through EqualsTrailingMetrics. It does not look at ProcessIds,
        /// ProcessName or ProcessPath, so those take no part in its result.
        /// </summary>
        internal static bool EqualsHeadFields(global::Renvato.ApiTypes.ProcessMetric @this, global::Renvato.ApiTypes.ProcessMetric obj, Unit unitVar) => string.Equals(@this.ProcessPublisher, obj.ProcessPublisher) && string.Equals(@this.ProcessVersion, obj.ProcessVersion) && string.Equals(@this.ProcessIcon, obj.ProcessIcon) && string.Equals(@this.ProcessArchitecture, obj.ProcessArchitecture) && @this.ParentProcessId == obj.ParentProcessId && string.Equals(@this.ParentProcessName, obj.ParentProcessName) && string.Equals(@this.GpuAdapter, obj.GpuAdapter) && string.Equals(@this.GpuAdapterKind, obj.GpuAdapterKind) && string.Equals(@this.HostedService, obj.HostedService) && global::Renvato.ApiTypes.EqualsOperationKeys(@this, obj, null);

        /// <summary>
        /// Orders two instances by ProcessPath, then ProcessPublisher, ParentProcessId,
        /// ParentProcessName and ProcessVersion, returning the first nonzero result. ProcessName
        /// and ProcessId are not consulted, so instances that differ only there compare as 0. obj
        /// must be non-null, because its fields are read directly.
        /// </summary>
        internal static int CompareInstanceOrder(global::Renvato.ApiTypes.ProcessInstance @this, global::Renvato.ApiTypes.ProcessInstance obj, Unit unitVar)
        {
            // CompareOrdinal compares UTF-16 code units, so the order does not depend on culture.
            // Its magnitude can exceed 1, so callers should test only the sign. A null path sorts
            // before any non-null path.
            int pathResult = string.CompareOrdinal(@this.ProcessPath, obj.ProcessPath);
            if (pathResult < 0)
            {
                return pathResult;
            }
            else if (pathResult > 0)
            {
                return pathResult;
            }
            int textResult = string.CompareOrdinal(@this.ProcessPublisher, obj.ProcessPublisher);
            if (textResult < 0)
            {
                return textResult;
            }
            else if (textResult > 0)
            {
                return textResult;
            }
            // Built from two flag tests rather than subtraction, so the result is always -1, 0 or
            // 1 and cannot overflow. ParentProcessId 5 against 9 gives 0 - 1 = -1, whereas
            // int.MinValue minus 1 would wrap if subtracted.
            int parentResult = ((@this.ParentProcessId > obj.ParentProcessId) ? 1 : 0) - ((@this.ParentProcessId < obj.ParentProcessId) ? 1 : 0);
            if (parentResult < 0)
            {
                return parentResult;
            }
            else if (parentResult > 0)
            {
                return parentResult;
            }
            textResult = string.CompareOrdinal(@this.ParentProcessName, obj.ParentProcessName);
            if (textResult < 0)
            {
                return textResult;
            }
            else if (textResult > 0)
            {
                return textResult;
            }
            // Version is the last tie-breaker, so its ordinal result is returned as is, including
            // 0 for a full tie.
            return string.CompareOrdinal(@this.ProcessVersion, obj.ProcessVersion);
        }

        /// <summary>
        /// Uses the same key order and gives the same results as CompareInstanceOrder, field for
        /// field. Keep the two in step if either changes, so they continue to agree.
        /// </summary>
        internal static int CompareInstancesFast(global::Renvato.ApiTypes.ProcessInstance @this, global::Renvato.ApiTypes.ProcessInstance objTemp, Unit unitVar)
        {
            int pathResult = string.CompareOrdinal(@this.ProcessPath, objTemp.ProcessPath);
            if (pathResult < 0)
            {
                return pathResult;
            }
            else if (pathResult > 0)
            {
                return pathResult;
            }
            int textResult = string.CompareOrdinal(@this.ProcessPublisher, objTemp.ProcessPublisher);
            if (textResult < 0)
            {
                return textResult;
            }
            else if (textResult > 0)
            {
                return textResult;
            }
            int parentResult = ((@this.ParentProcessId > objTemp.ParentProcessId) ? 1 : 0) - ((@this.ParentProcessId < objTemp.ParentProcessId) ? 1 : 0);
            if (parentResult < 0)
            {
                return parentResult;
            }
            else if (parentResult > 0)
            {
                return parentResult;
            }
            textResult = string.CompareOrdinal(@this.ParentProcessName, objTemp.ParentProcessName);
            if (textResult < 0)
            {
                return textResult;
            }
            else if (textResult > 0)
            {
                return textResult;
            }
            return string.CompareOrdinal(@this.ProcessVersion, objTemp.ProcessVersion);
        }

        /// <summary>
        /// Folds seven fields into one int, starting from 0 and taking ProcessVersion first and
        /// ProcessId last. Each step adds the constant, the field's hash, num shifted left six and
        /// num shifted right two. Changing the fold order changes every hash value.
        /// </summary>
        internal static int GetInstanceHashCode(global::Renvato.ApiTypes.ProcessInstance @this, Unit unitVar)
        {
            int num = 0;
            int seed = -1640531527;
            string text = @this.ProcessVersion;
            int num3 = ((text == null) ? 0 : text.GetHashCode());
            // With num still 0 the shifts vanish, so after this step num is the constant plus
            // ProcessVersion's hash, and a null string contributes 0. The additions wrap on
            // overflow in the default unchecked context, and >> on an int keeps the sign bit.
            num = seed + (num3 + ((num << 6) + (num >> 2)));
            seed = -1640531527;
            text = @this.ParentProcessName;
            num3 = ((text == null) ? 0 : text.GetHashCode());
            num = seed + (num3 + ((num << 6) + (num >> 2)));
            // ParentProcessId is an int, so it is mixed in directly as its own value, with no null
            // check.
            num = -1640531527 + (@this.ParentProcessId + ((num << 6) + (num >> 2)));
            seed = -1640531527;
            text = @this.ProcessPublisher;
            num3 = ((text == null) ? 0 : text.GetHashCode());
            num = seed + (num3 + ((num << 6) + (num >> 2)));
            seed = -1640531527;
            text = @this.ProcessPath;
            num3 = ((text == null) ? 0 : text.GetHashCode());
            num = seed + (num3 + ((num << 6) + (num >> 2)));
            seed = -1640531527;
            text = @this.ProcessName;
            num3 = ((text == null) ? 0 : text.GetHashCode());
            num = seed + (num3 + ((num << 6) + (num >> 2)));
            // ProcessId is mixed in last and the total is returned. Unlike the instance
            // comparison, the hash also covers ProcessName and ProcessId.
            return -1640531527 + (@this.ProcessId + ((num << 6) + (num >> 2)));
        }

        /// <summary>
        /// Final stage of the OperationRecord ordering, reached from CompareOperationOptions. It
        /// compares sourceProvider, parserVersion, quality, completeness and retentionReason in
        /// that order. It returns the first nonzero result, or else the retention reason's ordinal
        /// result.
        /// </summary>
        internal static int CompareOperationIdentity(global::Renvato.ApiTypes.OperationRecord @this, global::Renvato.ApiTypes.OperationRecord obj, Unit unitVar)
        {
            int num = string.CompareOrdinal(@this.sourceProviderValue, obj.sourceProviderValue);
            if (num < 0)
            {
                return num;
            }
            else if (num > 0)
            {
                return num;
            }
            // Takes the three-way sign of the parser version without subtraction, so 3 against 2
            // gives 1 - 0 = 1.
            int num2 = ((@this.parserVersionValue > obj.parserVersionValue) ? 1 : 0) - ((@this.parserVersionValue < obj.parserVersionValue) ? 1 : 0);
            if (num2 < 0)
            {
                return num2;
            }
            else if (num2 > 0)
            {
                return num2;
            }
            int num3 = string.CompareOrdinal(@this.qualityValue, obj.qualityValue);
            if (num3 < 0)
            {
                return num3;
            }
            else if (num3 > 0)
            {
                return num3;
            }
            int num4 = string.CompareOrdinal(@this.completenessValue, obj.completenessValue);
            if (num4 < 0)
            {
                return num4;
            }
            else if (num4 > 0)
            {
                return num4;
            }
            return string.CompareOrdinal(@this.retentionReasonValue, obj.retentionReasonValue);
        }

        /// <summary>
        /// Receives the subjectProcessId result from CompareOperationRanges as previous. That stage
        /// already returned any negative result, so previous here is 0 or positive. A positive
        /// value is returned unchanged; 0 means the process ids tied, and comparison moves on to
        /// the option fields.
        /// </summary>
        internal static int CompareOperationOptions(global::Renvato.ApiTypes.OperationRecord @this, global::Renvato.ApiTypes.OperationRecord obj, int previous, Unit unitVar)
        {
            if (previous > 0)
            {
                return previous;
            }
            // Optional fields go through F# generic comparison. There None, which is null at
            // runtime, sorts before any Some value, and two Some values compare by their contents,
            // ordinally for strings.
            int num = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(LanguagePrimitives.GenericComparer, @this.subjectCreationTimeFileTimeValue, obj.subjectCreationTimeFileTimeValue);
            if (num < 0)
            {
                return num;
            }
            else if (num > 0)
            {
                return num;
            }
            // subjectBytes is an optional unsigned 64-bit count, so Some 10 sorts after None and
            // before Some 20.
            int num2 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<ulong>>(LanguagePrimitives.GenericComparer, @this.subjectBytesValue, obj.subjectBytesValue);
            if (num2 < 0)
            {
                return num2;
            }
            else if (num2 > 0)
            {
                return num2;
            }
            int num3 = string.CompareOrdinal(@this.milestonesJsonValue, obj.milestonesJsonValue);
            if (num3 < 0)
            {
                return num3;
            }
            else if (num3 > 0)
            {
                return num3;
            }
            int num4 = string.CompareOrdinal(@this.sourcePlatformValue, obj.sourcePlatformValue);
            if (num4 < 0)
            {
                return num4;
            }
            else if (num4 > 0)
            {
                return num4;
            }
            // Once these four option and text keys tie, the identity keys decide the order.
            return global::Renvato.ApiTypes.CompareOperationIdentity(@this, obj, null);
        }

        /// <summary>
        /// Compares terminalMilestone ordinally, then the process exit, subject CPU and capture
        /// window times as optional doubles, then subjectProcessId. It returns the first nonzero
        /// result before the process id.
        /// </summary>
        internal static int CompareOperationRanges(global::Renvato.ApiTypes.OperationRecord @this, global::Renvato.ApiTypes.OperationRecord obj, Unit unitVar)
        {
            int num = string.CompareOrdinal(@this.terminalMilestoneValue, obj.terminalMilestoneValue);
            if (num < 0)
            {
                return num;
            }
            else if (num > 0)
            {
                return num;
            }
            int num2 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<double>>(LanguagePrimitives.GenericComparer, @this.processExitMsValue, obj.processExitMsValue);
            if (num2 < 0)
            {
                return num2;
            }
            else if (num2 > 0)
            {
                return num2;
            }
            int num3 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<double>>(LanguagePrimitives.GenericComparer, @this.subjectCpuMsValue, obj.subjectCpuMsValue);
            if (num3 < 0)
            {
                return num3;
            }
            else if (num3 > 0)
            {
                return num3;
            }
            int num4 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<double>>(LanguagePrimitives.GenericComparer, @this.captureWindowMsValue, obj.captureWindowMsValue);
            if (num4 < 0)
            {
                return num4;
            }
            else if (num4 > 0)
            {
                return num4;
            }
            int num5 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<int>>(LanguagePrimitives.GenericComparer, @this.subjectProcessIdValue, obj.subjectProcessIdValue);
            if (num5 < 0)
            {
                return num5;
            }
            // A negative process id result has already returned. A 0 or positive result goes on as
            // previous, so CompareOperationOptions returns it if positive and otherwise continues
            // down the key list.
            return global::Renvato.ApiTypes.CompareOperationOptions(@this, obj, num5, null);
        }

        /// <summary>
        /// Receives the duration result from CompareOperationNames, already 0 or positive. A
        /// positive value wins at once; on 0, the four optional timing milestones are compared,
        /// with None first.
        /// </summary>
        internal static int CompareOperationDoubles(global::Renvato.ApiTypes.OperationRecord @this, global::Renvato.ApiTypes.OperationRecord obj, int previous, Unit unitVar)
        {
            if (previous > 0)
            {
                return previous;
            }
            int num = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<double>>(LanguagePrimitives.GenericComparer, @this.modulesLoadedMsValue, obj.modulesLoadedMsValue);
            if (num < 0)
            {
                return num;
            }
            else if (num > 0)
            {
                return num;
            }
            int num2 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<double>>(LanguagePrimitives.GenericComparer, @this.firstForegroundMsValue, obj.firstForegroundMsValue);
            if (num2 < 0)
            {
                return num2;
            }
            else if (num2 > 0)
            {
                return num2;
            }
            int num3 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<double>>(LanguagePrimitives.GenericComparer, @this.cpuQuiesceMsValue, obj.cpuQuiesceMsValue);
            if (num3 < 0)
            {
                return num3;
            }
            else if (num3 > 0)
            {
                return num3;
            }
            int num4 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<double>>(LanguagePrimitives.GenericComparer, @this.firstPresentMsValue, obj.firstPresentMsValue);
            if (num4 < 0)
            {
                return num4;
            }
            else if (num4 > 0)
            {
                return num4;
            }
            // When all four milestone times tie, ordering moves to CompareOperationRanges.
            return global::Renvato.ApiTypes.CompareOperationRanges(@this, obj, null);
        }

        /// <summary>
        /// Compares subjectPath, artifactExt and artifactPath ordinally, then durationMs as a
        /// double, and passes the non-negative duration result on to CompareOperationDoubles.
        /// </summary>
        internal static int CompareOperationNames(global::Renvato.ApiTypes.OperationRecord @this, global::Renvato.ApiTypes.OperationRecord obj, Unit unitVar)
        {
            // The comparer is read only in the NaN branch of the duration comparison. The
            // reassignments before each step leave the comparer that branch uses unchanged.
            IComparer comparer = LanguagePrimitives.GenericComparer;
            int num = string.CompareOrdinal(@this.subjectPathValue, obj.subjectPathValue);
            if (num < 0)
            {
                return num;
            }
            else if (num > 0)
            {
                return num;
            }
            comparer = LanguagePrimitives.GenericComparer;
            int num2 = string.CompareOrdinal(@this.artifactExtValue, obj.artifactExtValue);
            if (num2 < 0)
            {
                return num2;
            }
            else if (num2 > 0)
            {
                return num2;
            }
            comparer = LanguagePrimitives.GenericComparer;
            int num3 = string.CompareOrdinal(@this.artifactPathValue, obj.artifactPathValue);
            if (num3 < 0)
            {
                return num3;
            }
            else if (num3 > 0)
            {
                return num3;
            }
            comparer = LanguagePrimitives.GenericComparer;
            int durationResult;
            // Durations are compared with <, > and == first. Only when every test is false,
            // meaning at least one side is NaN, does control fall through to F# generic
            // comparison. For 12.5 against 40.0 the result is -1, which is returned at once.
            double thisDuration = @this.durationMsValue;
            double otherDuration = obj.durationMsValue;
            if (thisDuration < otherDuration)
            {
                durationResult = -1;
            }
            else if (thisDuration > otherDuration)
            {
                durationResult = 1;
            }
            else if (thisDuration == otherDuration)
            {
                durationResult = 0;
            }
            else
            {
                durationResult = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<double>(comparer, thisDuration, otherDuration);
            }
            int num4 = durationResult;
            if (num4 < 0)
            {
                return num4;
            }
            // A duration result of 0 or more goes on as previous. A positive value is returned by
            // CompareOperationDoubles without looking at further keys.
            return global::Renvato.ApiTypes.CompareOperationDoubles(@this, obj, num4, null);
        }

        /// <summary>
        /// Receives anchorType's result from CompareOperationRecords as previous, already 0 or
        /// positive, and returns a positive value at once. Otherwise it compares subject kind,
        /// name, publisher and version ordinally and then continues with CompareOperationNames.
        /// </summary>
        internal static int CompareOperationLabels(global::Renvato.ApiTypes.OperationRecord @this, global::Renvato.ApiTypes.OperationRecord obj, int previous, Unit unitVar)
        {
            if (previous > 0)
            {
                return previous;
            }
            int num = string.CompareOrdinal(@this.subjectKindValue, obj.subjectKindValue);
            if (num < 0)
            {
                return num;
            }
            else if (num > 0)
            {
                return num;
            }
            int num2 = string.CompareOrdinal(@this.subjectNameValue, obj.subjectNameValue);
            if (num2 < 0)
            {
                return num2;
            }
            else if (num2 > 0)
            {
                return num2;
            }
            int num3 = string.CompareOrdinal(@this.subjectPublisherValue, obj.subjectPublisherValue);
            if (num3 < 0)
            {
                return num3;
            }
            else if (num3 > 0)
            {
                return num3;
            }
            int num4 = string.CompareOrdinal(@this.subjectVersionValue, obj.subjectVersionValue);
            if (num4 < 0)
            {
                return num4;
            }
            else if (num4 > 0)
            {
                return num4;
            }
            return global::Renvato.ApiTypes.CompareOperationNames(@this, obj, null);
        }

        internal static int CompareOperationRecords(global::Renvato.ApiTypes.OperationRecord @this, global::Renvato.ApiTypes.OperationRecord obj, Unit unitVar)
        {
            if (obj != null)
            {
                int num = string.CompareOrdinal(@this.idValue, obj.idValue);
                if (num < 0)
                {
                    return num;
                }
                else if (num > 0)
                {
                    return num;
                }
                // Revision is compared as a three-way sign, so revision 7 against 7 gives 0 and
                // ordering moves on to occurredAt.
                int num2 = ((@this.recordRevisionValue > obj.recordRevisionValue) ? 1 : 0) - ((@this.recordRevisionValue < obj.recordRevisionValue) ? 1 : 0);
                if (num2 < 0)
                {
                    return num2;
                }
                else if (num2 > 0)
                {
                    return num2;
                }
                // occurredAt is compared as text, so records order by the characters of its string
                // form rather than by any parsed time.
                int num3 = string.CompareOrdinal(@this.occurredAtValue, obj.occurredAtValue);
                if (num3 < 0)
                {
                    return num3;
                }
                else if (num3 > 0)
                {
                    return num3;
                }
                int num4 = string.CompareOrdinal(@this.anchorTypeValue, obj.anchorTypeValue);
                if (num4 < 0)
                {
                    return num4;
                }
                // anchorType's result is 0 or positive at this point and is handed down as
                // previous. A positive value is then returned, and 0 lets the next keys decide.
                return global::Renvato.ApiTypes.CompareOperationLabels(@this, obj, num4, null);
            }
            // A null obj sorts before any record, so a non-null record compared with null gets 1.
            return 1;
        }

        /// <summary>
        /// Compares only sourceProvider, parserVersion, quality, completeness and retentionReason,
        /// the same five keys and results as CompareOperationIdentity. Earlier keys in the chain,
        /// such as idValue, are not compared, so records that differ only there compare as 0.
        /// objTemp must be non-null.
        /// </summary>
        internal static int CompareOperationRecordsFast(global::Renvato.ApiTypes.OperationRecord @this, global::Renvato.ApiTypes.OperationRecord objTemp, Unit unitVar)
        {
            int num = string.CompareOrdinal(@this.sourceProviderValue, objTemp.sourceProviderValue);
            if (num < 0)
            {
                return num;
            }
            else if (num > 0)
            {
                return num;
            }
            int num2 = ((@this.parserVersionValue > objTemp.parserVersionValue) ? 1 : 0) - ((@this.parserVersionValue < objTemp.parserVersionValue) ? 1 : 0);
            if (num2 < 0)
            {
                return num2;
            }
            else if (num2 > 0)
            {
                return num2;
            }
            int num3 = string.CompareOrdinal(@this.qualityValue, objTemp.qualityValue);
            if (num3 < 0)
            {
                return num3;
            }
            else if (num3 > 0)
            {
                return num3;
            }
            int num4 = string.CompareOrdinal(@this.completenessValue, objTemp.completenessValue);
            if (num4 < 0)
            {
                return num4;
            }
            else if (num4 > 0)
            {
                return num4;
            }
            return string.CompareOrdinal(@this.retentionReasonValue, objTemp.retentionReasonValue);
        }
    }
}
