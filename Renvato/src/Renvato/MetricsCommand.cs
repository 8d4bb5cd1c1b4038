/*
 * Turns per-process measurement integrals into flat metric records, and renders lists of those
 * records as JSON, as delimited rows or as a padded text table. ProcessMetricsBuilder and
 * BuildProcessMetrics join each sample's identity fields to values derived from its integrals.
 * They round byte and rate figures to whole numbers and express memory as a share of system
 * memory. ProcessMetricsReduced holds 28 fields and gets its equality, hashing and ordering from
 * chains of helper methods, each testing a run of fields and passing ties to the next. Output
 * methods accept an optional list and fall back to looked-up placeholder strings when it is
 * absent, while ParseDuration and the CPU-share comparers serve window parsing and sorting.
 */
namespace Renvato
{
    using Microsoft.FSharp.Collections;
    using Microsoft.FSharp.Core;
    using Microsoft.FSharpLu.Json;
    using System;
    using System.Collections;
    using System.Diagnostics;
    using System.Diagnostics.CodeAnalysis;
    using System.Globalization;
    using System.Text.RegularExpressions;

    [CompilationMapping(SourceConstructFlags.Module)]
    public static partial class MetricsCommand
    {
        /// <summary>
        /// Returns the string stored under the same key that SerializeProcessMetrics and
        /// FormatReportTable produce for an absent list.
        /// </summary>
        [DebuggerNonUserCode]
        public static string MissingValue() => ResourceDecoder.LookupString(-1293382302);

        /// <summary>
        /// Builds the default pair of process metadata options and event inclusion mode. Path,
        /// publisher, version and architecture are switched on, the icon stays off, and events are
        /// paired with EventInclusionMode.Exclude. A new options object is built on each call, so a
        /// caller may change the one it gets without affecting later calls.
        /// </summary>
        internal static Tuple<BraveBex.ProcessMetadataOptions, BraveBex.EventInclusionMode> DefaultMetadataSettings()
        {
            // Starts from a null first argument and five false flags. The assignments below then
            // set four settings on and one off, so those assignments, not the constructor
            // arguments, decide the defaults.
            BraveBex.ProcessMetadataOptions processMetadataOptions = new BraveBex.ProcessMetadataOptions(null, false, false, false, false, false);
            processMetadataOptions.IncludePath = true;
            processMetadataOptions.IncludePublisher = true;
            processMetadataOptions.IncludeVersion = true;
            processMetadataOptions.IncludeArchitecture = true;
            processMetadataOptions.IncludeIcon = false;
            return new Tuple<BraveBex.ProcessMetadataOptions, BraveBex.EventInclusionMode>(processMetadataOptions, BraveBex.EventInclusionMode.Exclude);
        }

        /// <summary>
        /// Parses a count followed by a unit into a pair of whole seconds and an equal TimeSpan. It
        /// returns None (null) when the text doesn't match the looked-up pattern or when the
        /// captured unit equals none of the five looked-up unit strings. The text is lowered before
        /// matching, so the pattern and unit strings are applied to a lowercase form. Null text
        /// throws from ToLower.
        /// </summary>
        public static FSharpOption<Tuple<int, TimeSpan>> ParseDuration(string text)
        {
            // ToLower with no argument uses the current culture. The code reads the count from
            // group 1 and the unit from group 2 by index, so the looked-up pattern must capture
            // them in that order.
            Match match = Regex.Match(text.ToLower(), ResourceDecoder.LookupString(-1293382420));
            if (match.Success)
            {
                // If group 1 holds text that isn't a valid int, or a number too large for an int,
                // this parse throws instead of returning None.
                int count = LanguagePrimitives.ParseInt32(match.Groups[1].Value);
                string unit = match.Groups[2].Value;
                // string.Equals with two strings compares ordinally and exactly, so a unit with
                // extra or different characters falls through every branch to the final null.
                if (string.Equals(unit, ResourceDecoder.LookupString(-1293247983)))
                {
                    // The count is already in seconds, so it passes through unchanged: 45 gives
                    // (45, 00:00:45).
                    return FSharpOption<Tuple<int, TimeSpan>>.Some(new Tuple<int, TimeSpan>(count, TimeSpan.FromSeconds((double)count)));
                }
                if (string.Equals(unit, ResourceDecoder.LookupString(-1293247069)))
                {
                    // Sixty seconds per unit for the int, and FromMinutes for the span: 5 gives
                    // (300, 00:05:00).
                    return FSharpOption<Tuple<int, TimeSpan>>.Some(new Tuple<int, TimeSpan>(count * 60, TimeSpan.FromMinutes((double)count)));
                }
                if (string.Equals(unit, ResourceDecoder.LookupString(-1293382457)))
                {
                    // 3600 seconds per unit: 2 gives (7200, 02:00:00).
                    return FSharpOption<Tuple<int, TimeSpan>>.Some(new Tuple<int, TimeSpan>(count * 3600, TimeSpan.FromHours((double)count)));
                }
                if (string.Equals(unit, ResourceDecoder.LookupString(-1293247911)))
                {
                    // 86400 seconds per unit: 3 gives (259200, 3.00:00:00).
                    return FSharpOption<Tuple<int, TimeSpan>>.Some(new Tuple<int, TimeSpan>(count * 86400, TimeSpan.FromDays((double)count)));
                }
                if (string.Equals(unit, ResourceDecoder.LookupString(-1293207814)))
                {
                    // Units of 365 days, where 31536000 is 365 × 86400: 1 gives (31536000,
                    // 365.00:00:00). Counts above 68 push the int product past int.MaxValue (69 ×
                    // 31536000 = 2,175,984,000), and the span is computed separately from the same
                    // count.
                    return FSharpOption<Tuple<int, TimeSpan>>.Some(new Tuple<int, TimeSpan>(count * 31536000, TimeSpan.FromDays(365.0 * count)));
                }
                // A recognised pattern with an unknown unit gives None, the same result as a
                // failed match, so callers cannot tell the two cases apart.
                return null;
            }
            return null;
        }

        /// <summary>
        /// Uses the process name alone when the parent name is null or empty. Otherwise it places
        /// the parent name between two looked-up strings after the process name.
        /// ColumnWidthSelector and PaddedRowFormatter both call this for column 0, so the measured
        /// text and the padded text are the same string.
        /// </summary>
        internal static string ProcessDisplayName(ProcessMetricsReduced metrics)
        {
            return string.IsNullOrEmpty(metrics.parentProcessNameField) ? metrics.processNameField : metrics.processNameField + ResourceDecoder.LookupString(-1293172352) + metrics.parentProcessNameField + ResourceDecoder.LookupString(-1293239579);
        }

        /// <summary>
        /// Combines one identity record and one set of integrals into a ProcessMetricsReduced.
        /// Memory, disk, network and GPU memory values are rounded from double to long, and
        /// framerate is rounded to int. Memory percent is computed against systemMemory. Window,
        /// coverage, CPU core seconds, foreground seconds and the uncollected set come straight
        /// from the integrals, not from the derived values. Math.Round rounds half to even, so 2.5
        /// becomes 2 and 3.5 becomes 4.
        /// </summary>
        [CompilationArgumentCounts(new int[3] { 1, 1, 1 })]
        internal static ProcessMetricsReduced BuildProcessMetrics(ProcessIdentityRecord<bool, string, string, string, string, string, string, DateTime> identity, double systemMemory, ProcessMetricsDerive.Integrals integrals)
        {
            // Each derived value read below is an option. A None stays None in the record and is
            // never turned into zero.
            ProcessMetricsDerive.Derived derived = ProcessMetricsDerive.Derive(integrals);
            FSharpOption<long> memoryShare = RoundToOptionalLong(derived.memoryBytesShareOfTime);
            FSharpOption<long> memoryWhileRunning = RoundToOptionalLong(derived.memoryBytesWhileRunning);
            FSharpOption<long> memoryPeak = RoundToOptionalLong(derived.memoryPeakBytes);
            FSharpOption<double> memoryPct;
            // The percent needs both a while-running memory value and a positive system memory
            // figure. A total of zero or less gives None instead of a division. For example,
            // 2,147,483,648 bytes against 8,589,934,592 gives 25.0.
            if (derived.memoryBytesWhileRunning != null && systemMemory > 0.0)
            {
                // Uses the unrounded while-running value, so the rounding applied to
                // memoryWhileRunning above does not shift the percent.
                memoryPct = FSharpOption<double>.Some(derived.memoryBytesWhileRunning.Value / systemMemory * 100.0);
            }
            else
            {
                memoryPct = null;
            }
            // Rates go through the same half-to-even rounding as memory: 1536.5 bytes per second
            // becomes 1536, and 1537.5 becomes 1538.
            FSharpOption<long> diskRead = RoundToOptionalLongAlt(derived.diskReadBytesPerSecond);
            FSharpOption<long> diskWrite = RoundToOptionalLongAlt(derived.diskWriteBytesPerSecond);
            FSharpOption<long> networkSent = RoundToOptionalLongAlt(derived.networkSentBitsPerSecond);
            FSharpOption<long> networkReceived = RoundToOptionalLongAlt(derived.networkReceivedBitsPerSecond);
            FSharpOption<int> framerate;
            if (derived.framerate != null)
            {
                // Rounded before the cast, so 59.6 becomes 60 and 29.5 becomes 30 (half to even).
                framerate = FSharpOption<int>.Some((int)Math.Round(derived.framerate.Value));
            }
            else
            {
                framerate = null;
            }
            FSharpOption<long> gpuMemory;
            if (derived.gpuMemoryBytesWhileRunning != null)
            {
                // Rounded and cast the same way RoundToOptionalLong does it, so GPU memory is a
                // whole number of bytes like the other memory fields.
                gpuMemory = FSharpOption<long>.Some((long)Math.Round(derived.gpuMemoryBytesWhileRunning.Value));
            }
            else
            {
                gpuMemory = null;
            }
            // Arguments follow the constructor's parameter order. Many neighbouring parameters
            // share a type (several FSharpOption<long> in a row, for example), so swapping two of
            // them still compiles but moves values into the wrong fields. Set.toArray yields the
            // uncollected names in ascending order with no duplicates.
            return new ProcessMetricsReduced(
                identity.processName,
                identity.parentProcessName,
                identity.processPath,
                identity.processPublisher,
                identity.processVersion,
                identity.processArchitecture,
                integrals.windowSeconds,
                integrals.coverageSeconds,
                derived.runningPct,
                derived.cpuPctShareOfTime,
                derived.cpuPctWhileRunning,
                integrals.cpuCoreSeconds,
                memoryShare,
                memoryWhileRunning,
                memoryPeak,
                memoryPct,
                diskRead,
                diskWrite,
                networkSent,
                networkReceived,
                framerate,
                identity.startTime,
                derived.gpuPctShareOfTime,
                gpuMemory,
                identity.isForeground,
                integrals.foregroundDurationSeconds,
                derived.foregroundPct,
                SetModule.ToArray<string>(integrals.uncollected));
        }

        /// <summary>
        /// Serialises the list with FSharpLu's Compact JSON serializer. None returns the string
        /// stored under the same key as MissingValue. An empty list is still Some and still gets
        /// serialised, so only an absent list produces the placeholder.
        /// </summary>
        internal static string SerializeProcessMetrics(FSharpOption<FSharpList<ProcessMetricsReduced>> metrics)
        {
            if (metrics != null)
            {
                FSharpList<ProcessMetricsReduced> processes = metrics.Value;
                return Compact.serialize<object>(processes);
            }
            else
            {
                return ResourceDecoder.LookupString(-1293382302);
            }
        }

        /// <summary>
        /// Produces delimited text: one line per process from ProcessRowFormatter with the
        /// invariant culture, joined by a looked-up separator. Unless noHeader is true, a looked-up
        /// header line is put before the body, joined with the same separator. For None the body is
        /// built from looked-up strings only, and the header still appears above it when requested.
        /// </summary>
        internal static string FormatProcessTable(FSharpOption<FSharpList<ProcessMetricsReduced>> metrics, bool noHeader)
        {
            CultureInfo culture = CultureInfo.InvariantCulture;
            string rows;
            if (metrics != null)
            {
                FSharpList<ProcessMetricsReduced> processes = metrics.Value;
                FSharpList<string> lines = ListModule.Map<ProcessMetricsReduced, string>(new ProcessRowFormatter(culture), processes);
                // The same looked-up string joins rows here, joins the header to the body below
                // and joins table rows in FormatTable. An empty list gives an empty body, so with
                // a header the output ends in that separator.
                rows = StringModule.Concat(ResourceDecoder.LookupString(-1293250727), lines);
            }
            else
            {
                // One looked-up string repeated 27 times, followed by a second one. The result
                // depends on neither the list nor ProcessRowFormatter.
                rows = StringModule.Replicate(27, ResourceDecoder.LookupString(-1293382449)) + ResourceDecoder.LookupString(-1293214965);
            }
            return noHeader ? rows : ResourceDecoder.LookupString(-1293382600) + ResourceDecoder.LookupString(-1293250727) + rows;
        }

        /// <summary>
        /// Formats a present percentage with a looked-up numeric format string, followed by a
        /// looked-up suffix. None gives the placeholder that FormatMegabytes and FormatOptional
        /// also return. ToString gets no culture here, so the decimal mark follows the current
        /// culture, unlike ProcessRowFormatter's invariant output.
        /// </summary>
        internal static string FormatPercent(FSharpOption<double> value)
        {
            if (value != null)
            {
                double percent = value.Value;
                return string.Concat(percent.ToString(ResourceDecoder.LookupString(-1293381822)), ResourceDecoder.LookupString(-1293399024));
            }
            else
            {
                return ResourceDecoder.LookupString(-1293244178);
            }
        }

        /// <summary>
        /// Converts bytes to whole mebibytes with two integer divisions, which truncate toward
        /// zero: 5,767,168 bytes gives 5, and 1,048,575 gives 0. The int goes to
        /// PartService.FormatMegabytes with true as its second argument. None gives the shared
        /// placeholder.
        /// </summary>
        internal static string FormatMegabytes(FSharpOption<long> value)
        {
            if (value != null)
            {
                long bytes = value.Value;
                return PartService.FormatMegabytes((int)((bytes / 1024L) / 1024L), true);
            }
            else
            {
                return ResourceDecoder.LookupString(-1293244178);
            }
        }

        /// <summary>
        /// Applies format only when a value is present and otherwise returns the shared
        /// placeholder. Width measuring and padded row building both send optional disk, network
        /// and framerate values through here, so a missing cell has the same text in both.
        /// </summary>
        [CompilationArgumentCounts(new int[2] { 1, 1 })]
        internal static string FormatOptional<T>(FSharpFunc<T, string> format, FSharpOption<T> value)
        {
            if (value != null)
            {
                return format.Invoke(value.Value);
            }
            else
            {
                return ResourceDecoder.LookupString(-1293244178);
            }
        }

        /// <summary>
        /// Calls FormatTable only when a list is present, because FormatTable reads metrics.Value
        /// without a check. None gives the missing-value string.
        /// </summary>
        internal static string FormatReportTable(FSharpOption<FSharpList<ProcessMetricsReduced>> metrics)
        {
            return metrics != null ? FormatTable(metrics, null) : ResourceDecoder.LookupString(-1293382302);
        }

        /// <summary>
        /// Last link of the plain comparison chain. It orders by isForeground (false before true),
        /// then foreground seconds, foreground percent and the uncollected names. The first
        /// non-zero result is returned, so a later field matters only when all earlier fields tie.
        /// If left is in the foreground and right is not, the result is 1 − 0 = 1.
        /// </summary>
        internal static int CompareForegroundAndShare(ProcessMetricsReduced left, ProcessMetricsReduced right, Unit unit)
        {
            IComparer comparer = LanguagePrimitives.GenericComparer;
            int result = (left.isForegroundField ? 1 : 0) - (right.isForegroundField ? 1 : 0);
            if (result != 0)
            {
                return result;
            }
            double leftDuration = left.foregroundDurationSecondsField;
            double rightDuration = right.foregroundDurationSecondsField;
            // The relational tests settle ordinary doubles. Only when none of them holds, which
            // happens when either value is NaN, does the generic comparer decide.
            result = leftDuration < rightDuration ? -1
                : leftDuration > rightDuration ? 1
                : leftDuration == rightDuration ? 0
                : LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comparer, leftDuration, rightDuration);
            if (result != 0)
            {
                return result;
            }
            // Options compare through F# generic comparison, where None sorts before any Some
            // value.
            result = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comparer, left.foregroundPctField, right.foregroundPctField);
            if (result != 0)
            {
                return result;
            }
            // Arrays compare structurally, by their contents, not by reference.
            return LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comparer, left.uncollectedMetricsField, right.uncollectedMetricsField);
        }

        /// <summary>
        /// Compares framerate, start time, GPU share and GPU memory, then passes ties to
        /// CompareForegroundAndShare. A positive previous is returned unchanged. Zero or a negative
        /// previous is ignored and the fields are compared afresh. CompareMemoryFields reaches this
        /// method only with previous equal to 0.
        /// </summary>
        internal static int CompareTimingFields(ProcessMetricsReduced left, ProcessMetricsReduced right, int previous, Unit unit)
        {
            if (previous > 0)
            {
                return previous;
            }
            IComparer comparer = LanguagePrimitives.GenericComparer;
            int result = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comparer, left.framerateField, right.framerateField);
            if (result != 0)
            {
                return result;
            }
            // DateTime.Compare looks at ticks only, so two times that differ only in Kind count as
            // equal here.
            result = DateTime.Compare(left.startTimeField, right.startTimeField);
            if (result != 0)
            {
                return result;
            }
            result = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comparer, left.gpuPctShareOfTimeField, right.gpuPctShareOfTimeField);
            if (result != 0)
            {
                return result;
            }
            result = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comparer, left.gpuMemoryBytesWhileRunningField, right.gpuMemoryBytesWhileRunningField);
            if (result != 0)
            {
                return result;
            }
            return CompareForegroundAndShare(left, right, null);
        }

        /// <summary>
        /// Compares memory percent, disk read and write rates, and sent and received network rates,
        /// then passes ties on to CompareTimingFields with the zero result.
        /// </summary>
        internal static int CompareMemoryFields(ProcessMetricsReduced left, ProcessMetricsReduced right, Unit unit)
        {
            IComparer comparer = LanguagePrimitives.GenericComparer;
            int result = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comparer, left.memoryPctWhileRunningField, right.memoryPctWhileRunningField);
            if (result != 0)
            {
                return result;
            }
            result = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comparer, left.diskReadBytesPerSField, right.diskReadBytesPerSField);
            if (result != 0)
            {
                return result;
            }
            result = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comparer, left.diskWriteBytesPerSField, right.diskWriteBytesPerSField);
            if (result != 0)
            {
                return result;
            }
            result = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comparer, left.networkSentBitsPerSField, right.networkSentBitsPerSField);
            if (result != 0)
            {
                return result;
            }
            result = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comparer, left.networkReceivedBitsPerSField, right.networkReceivedBitsPerSField);
            return result != 0 ? result : CompareTimingFields(left, right, result, null);
        }

        /// <summary>
        /// Compares CPU core seconds, then share-of-time memory, while-running memory and peak
        /// memory, then passes ties to CompareMemoryFields.
        /// </summary>
        internal static int CompareCpuFields(ProcessMetricsReduced left, ProcessMetricsReduced right, Unit unit)
        {
            IComparer comparer = LanguagePrimitives.GenericComparer;
            double leftCore = left.cpuCoreSecondsField;
            double rightCore = right.cpuCoreSecondsField;
            int result = leftCore < rightCore ? -1
                : leftCore > rightCore ? 1
                : leftCore == rightCore ? 0
                : LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comparer, leftCore, rightCore);
            if (result != 0)
            {
                return result;
            }
            result = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comparer, left.memoryBytesShareOfTimeField, right.memoryBytesShareOfTimeField);
            if (result != 0)
            {
                return result;
            }
            result = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comparer, left.memoryBytesWhileRunningField, right.memoryBytesWhileRunningField);
            if (result != 0)
            {
                return result;
            }
            result = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comparer, left.memoryPeakBytesField, right.memoryPeakBytesField);
            return result != 0 ? result : CompareMemoryFields(left, right, null);
        }

        /// <summary>
        /// Compares coverage seconds, running percent and the two CPU percentages, then passes ties
        /// to CompareCpuFields.
        /// </summary>
        internal static int CompareCoverageFields(ProcessMetricsReduced left, ProcessMetricsReduced right, Unit unit)
        {
            IComparer comparer = LanguagePrimitives.GenericComparer;
            double leftCoverage = left.coverageSecondsField;
            double rightCoverage = right.coverageSecondsField;
            int result = leftCoverage < rightCoverage ? -1
                : leftCoverage > rightCoverage ? 1
                : leftCoverage == rightCoverage ? 0
                : LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comparer, leftCoverage, rightCoverage);
            if (result != 0)
            {
                return result;
            }
            result = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comparer, left.runningPctField, right.runningPctField);
            if (result != 0)
            {
                return result;
            }
            result = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comparer, left.cpuPctShareOfTimeField, right.cpuPctShareOfTimeField);
            if (result != 0)
            {
                return result;
            }
            result = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comparer, left.cpuPctWhileRunningField, right.cpuPctWhileRunningField);
            return result != 0 ? result : CompareCpuFields(left, right, null);
        }

        /// <summary>
        /// First helper after the four string comparisons in CompareTo. Version and architecture
        /// use ordinal order, where null sorts before any string, then window seconds, then
        /// CompareCoverageFields. Across the chain all 28 fields are visited in declaration order.
        /// </summary>
        internal static int CompareIdentityFields(ProcessMetricsReduced left, ProcessMetricsReduced right, int previous, Unit unit)
        {
            if (previous > 0)
            {
                return previous;
            }
            // string.CompareOrdinal compares char codes, so "10.0" sorts before "9.0": versions
            // are ordered as text, not as numbers.
            int result = string.CompareOrdinal(left.processVersionField, right.processVersionField);
            if (result != 0)
            {
                return result;
            }
            result = string.CompareOrdinal(left.processArchitectureField, right.processArchitectureField);
            if (result != 0)
            {
                return result;
            }
            IComparer comparer = LanguagePrimitives.GenericComparer;
            double leftWindow = left.windowSecondsField;
            double rightWindow = right.windowSecondsField;
            result = leftWindow < rightWindow ? -1
                : leftWindow > rightWindow ? 1
                : leftWindow == rightWindow ? 0
                : LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comparer, leftWindow, rightWindow);
            if (result != 0)
            {
                return result;
            }
            return CompareCoverageFields(left, right, null);
        }

        /// <summary>
        /// Same foreground step as CompareForegroundAndShare, but options and arrays are compared
        /// with the caller's comparer. The comparer-taking chain mirrors the plain chain field for
        /// field, so a change to one needs the same change in the other.
        /// </summary>
        internal static int CompareForegroundOrdinal(IComparer comparer, ProcessMetricsReduced left, ProcessMetricsReduced right, Unit unit)
        {
            int result = (left.isForegroundField ? 1 : 0) - (right.isForegroundField ? 1 : 0);
            if (result != 0)
            {
                return result;
            }
            double leftDuration = left.foregroundDurationSecondsField;
            double rightDuration = right.foregroundDurationSecondsField;
            result = leftDuration < rightDuration ? -1
                : leftDuration > rightDuration ? 1
                : leftDuration == rightDuration ? 0
                : LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comparer, leftDuration, rightDuration);
            if (result != 0)
            {
                return result;
            }
            result = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comparer, left.foregroundPctField, right.foregroundPctField);
            return result != 0 ? result : LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comparer, left.uncollectedMetricsField, right.uncollectedMetricsField);
        }

        /// <summary>
        /// Timing step of the comparer-taking chain. It follows the same rules as
        /// CompareTimingFields, including returning a positive previous unchanged.
        /// </summary>
        internal static int CompareTimingOrdinal(IComparer comparer, ProcessMetricsReduced left, ProcessMetricsReduced right, int previous, Unit unit)
        {
            if (previous > 0)
            {
                return previous;
            }
            int result = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comparer, left.framerateField, right.framerateField);
            if (result != 0)
            {
                return result;
            }
            result = DateTime.Compare(left.startTimeField, right.startTimeField);
            if (result != 0)
            {
                return result;
            }
            result = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comparer, left.gpuPctShareOfTimeField, right.gpuPctShareOfTimeField);
            if (result != 0)
            {
                return result;
            }
            result = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comparer, left.gpuMemoryBytesWhileRunningField, right.gpuMemoryBytesWhileRunningField);
            return result != 0 ? result : CompareForegroundOrdinal(comparer, left, right, null);
        }

        /// <summary>
        /// Memory, disk and network step of the comparer-taking chain. It passes its zero result on
        /// to CompareTimingOrdinal.
        /// </summary>
        internal static int CompareMemoryOrdinal(IComparer comparer, ProcessMetricsReduced left, ProcessMetricsReduced right, Unit unit)
        {
            int result = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comparer, left.memoryPctWhileRunningField, right.memoryPctWhileRunningField);
            if (result != 0)
            {
                return result;
            }
            result = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comparer, left.diskReadBytesPerSField, right.diskReadBytesPerSField);
            if (result != 0)
            {
                return result;
            }
            result = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comparer, left.diskWriteBytesPerSField, right.diskWriteBytesPerSField);
            if (result != 0)
            {
                return result;
            }
            result = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comparer, left.networkSentBitsPerSField, right.networkSentBitsPerSField);
            if (result != 0)
            {
                return result;
            }
            result = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comparer, left.networkReceivedBitsPerSField, right.networkReceivedBitsPerSField);
            return result != 0 ? result : CompareTimingOrdinal(comparer, left, right, result, null);
        }

        /// <summary>
        /// CPU and memory step of the comparer-taking chain. The NaN fallback on core seconds uses
        /// the caller's comparer.
        /// </summary>
        internal static int CompareCpuOrdinal(IComparer comparer, ProcessMetricsReduced left, ProcessMetricsReduced right, Unit unit)
        {
            double leftCore = left.cpuCoreSecondsField;
            double rightCore = right.cpuCoreSecondsField;
            int result = leftCore < rightCore ? -1
                : leftCore > rightCore ? 1
                : leftCore == rightCore ? 0
                : LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comparer, leftCore, rightCore);
            if (result != 0)
            {
                return result;
            }
            result = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comparer, left.memoryBytesShareOfTimeField, right.memoryBytesShareOfTimeField);
            if (result != 0)
            {
                return result;
            }
            result = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comparer, left.memoryBytesWhileRunningField, right.memoryBytesWhileRunningField);
            if (result != 0)
            {
                return result;
            }
            result = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comparer, left.memoryPeakBytesField, right.memoryPeakBytesField);
            return result != 0 ? result : CompareMemoryOrdinal(comparer, left, right, null);
        }

        /// <summary>
        /// Coverage and CPU percent step of the comparer-taking chain, passing ties to
        /// CompareCpuOrdinal.
        /// </summary>
        internal static int CompareCoverageOrdinal(IComparer comparer, ProcessMetricsReduced left, ProcessMetricsReduced right, Unit unit)
        {
            double leftCoverage = left.coverageSecondsField;
            double rightCoverage = right.coverageSecondsField;
            int result = leftCoverage < rightCoverage ? -1
                : leftCoverage > rightCoverage ? 1
                : leftCoverage == rightCoverage ? 0
                : LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comparer, leftCoverage, rightCoverage);
            if (result != 0)
            {
                return result;
            }
            result = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comparer, left.runningPctField, right.runningPctField);
            if (result != 0)
            {
                return result;
            }
            result = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comparer, left.cpuPctShareOfTimeField, right.cpuPctShareOfTimeField);
            if (result != 0)
            {
                return result;
            }
            result = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comparer, left.cpuPctWhileRunningField, right.cpuPctWhileRunningField);
            return result != 0 ? result : CompareCpuOrdinal(comparer, left, right, null);
        }

        /// <summary>
        /// Entry of the comparer-taking chain, called from CompareTo(object, IComparer) after the
        /// four leading strings tie.
        /// </summary>
        internal static int CompareIdentityOrdinal(IComparer comparer, ProcessMetricsReduced left, ProcessMetricsReduced right, int previous, Unit unit)
        {
            if (previous > 0)
            {
                return previous;
            }
            int result = string.CompareOrdinal(left.processVersionField, right.processVersionField);
            if (result != 0)
            {
                return result;
            }
            result = string.CompareOrdinal(left.processArchitectureField, right.processArchitectureField);
            if (result != 0)
            {
                return result;
            }
            double leftWindow = left.windowSecondsField;
            double rightWindow = right.windowSecondsField;
            result = leftWindow < rightWindow ? -1
                : leftWindow > rightWindow ? 1
                : leftWindow == rightWindow ? 0
                : LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comparer, leftWindow, rightWindow);
            if (result != 0)
            {
                return result;
            }
            return CompareCoverageOrdinal(comparer, left, right, null);
        }

        /// <summary>
        /// Hashes all 28 fields, folding from the last field (the uncollected names) back to the
        /// process name. Each step adds the field's hash to (hash &lt;&lt; 6) + (hash &gt;&gt; 2)
        /// of the running value, then adds a fixed constant. Null strings contribute 0. Options,
        /// doubles, the date and the array are hashed through the supplied comparer. In C#'s
        /// default unchecked context the sums wrap instead of throwing.
        /// </summary>
        internal static int ComputeHashCode(IEqualityComparer comparer, ProcessMetricsReduced metrics, Unit unit)
        {
            int hash = 0;
            // The running value starts at 0, so the shifted terms are 0 and this first step is
            // just the constant plus the hash of the uncollected array.
            hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comparer, metrics.uncollectedMetricsField) + ((hash << 6) + (hash >> 2)));
            hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comparer, metrics.foregroundPctField) + ((hash << 6) + (hash >> 2)));
            hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comparer, metrics.foregroundDurationSecondsField) + ((hash << 6) + (hash >> 2)));
            // The foreground flag adds 1 or 0 directly, without going through the comparer.
            hash = -1640531527 + ((metrics.isForegroundField ? 1 : 0) + ((hash << 6) + (hash >> 2)));
            hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comparer, metrics.gpuMemoryBytesWhileRunningField) + ((hash << 6) + (hash >> 2)));
            hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comparer, metrics.gpuPctShareOfTimeField) + ((hash << 6) + (hash >> 2)));
            hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comparer, metrics.startTimeField) + ((hash << 6) + (hash >> 2)));
            hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comparer, metrics.framerateField) + ((hash << 6) + (hash >> 2)));
            hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comparer, metrics.networkReceivedBitsPerSField) + ((hash << 6) + (hash >> 2)));
            hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comparer, metrics.networkSentBitsPerSField) + ((hash << 6) + (hash >> 2)));
            hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comparer, metrics.diskWriteBytesPerSField) + ((hash << 6) + (hash >> 2)));
            hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comparer, metrics.diskReadBytesPerSField) + ((hash << 6) + (hash >> 2)));
            hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comparer, metrics.memoryPctWhileRunningField) + ((hash << 6) + (hash >> 2)));
            hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comparer, metrics.memoryPeakBytesField) + ((hash << 6) + (hash >> 2)));
            hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comparer, metrics.memoryBytesWhileRunningField) + ((hash << 6) + (hash >> 2)));
            hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comparer, metrics.memoryBytesShareOfTimeField) + ((hash << 6) + (hash >> 2)));
            hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comparer, metrics.cpuCoreSecondsField) + ((hash << 6) + (hash >> 2)));
            hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comparer, metrics.cpuPctWhileRunningField) + ((hash << 6) + (hash >> 2)));
            hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comparer, metrics.cpuPctShareOfTimeField) + ((hash << 6) + (hash >> 2)));
            hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comparer, metrics.runningPctField) + ((hash << 6) + (hash >> 2)));
            hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comparer, metrics.coverageSecondsField) + ((hash << 6) + (hash >> 2)));
            hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comparer, metrics.windowSecondsField) + ((hash << 6) + (hash >> 2)));
            // Strings use string.GetHashCode, which .NET randomises per process, so these hashes
            // must not be saved or compared across runs.
            hash = -1640531527 + ((metrics.processArchitectureField == null ? 0 : metrics.processArchitectureField.GetHashCode()) + ((hash << 6) + (hash >> 2)));
            hash = -1640531527 + ((metrics.processVersionField == null ? 0 : metrics.processVersionField.GetHashCode()) + ((hash << 6) + (hash >> 2)));
            hash = -1640531527 + ((metrics.processPublisherField == null ? 0 : metrics.processPublisherField.GetHashCode()) + ((hash << 6) + (hash >> 2)));
            hash = -1640531527 + ((metrics.processPathField == null ? 0 : metrics.processPathField.GetHashCode()) + ((hash << 6) + (hash >> 2)));
            hash = -1640531527 + ((metrics.parentProcessNameField == null ? 0 : metrics.parentProcessNameField.GetHashCode()) + ((hash << 6) + (hash >> 2)));
            return -1640531527 + ((metrics.processNameField == null ? 0 : metrics.processNameField.GetHashCode()) + ((hash << 6) + (hash >> 2)));
        }

        /// <summary>
        /// Last link of the comparer-taking equality chain. It checks network received, framerate,
        /// start time, both GPU figures, the foreground flag and seconds, foreground percent and
        /// the uncollected names. Foreground seconds use ==, so NaN there never equals NaN. Option
        /// and array fields follow the supplied comparer.
        /// </summary>
        internal static bool EqualsDetailFields(ProcessMetricsReduced left, ProcessMetricsReduced right, IEqualityComparer comparer, Unit unit)
        {
            return LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comparer, left.networkReceivedBitsPerSField, right.networkReceivedBitsPerSField) && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comparer, left.framerateField, right.framerateField) && DateTime.Equals(left.startTimeField, right.startTimeField) && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comparer, left.gpuPctShareOfTimeField, right.gpuPctShareOfTimeField) && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comparer, left.gpuMemoryBytesWhileRunningField, right.gpuMemoryBytesWhileRunningField) && left.isForegroundField == right.isForegroundField && left.foregroundDurationSecondsField == right.foregroundDurationSecondsField && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comparer, left.foregroundPctField, right.foregroundPctField) && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comparer, left.uncollectedMetricsField, right.uncollectedMetricsField);
        }

        /// <summary>
        /// Checks CPU core seconds with ==, then memory, disk and network-sent figures, then
        /// EqualsDetailFields. &amp;&amp; stops at the first mismatch.
        /// </summary>
        internal static bool EqualsMemoryFields(ProcessMetricsReduced left, ProcessMetricsReduced right, IEqualityComparer comparer, Unit unit)
        {
            return left.cpuCoreSecondsField == right.cpuCoreSecondsField && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comparer, left.memoryBytesShareOfTimeField, right.memoryBytesShareOfTimeField) && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comparer, left.memoryBytesWhileRunningField, right.memoryBytesWhileRunningField) && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comparer, left.memoryPeakBytesField, right.memoryPeakBytesField) && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comparer, left.memoryPctWhileRunningField, right.memoryPctWhileRunningField) && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comparer, left.diskReadBytesPerSField, right.diskReadBytesPerSField) && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comparer, left.diskWriteBytesPerSField, right.diskWriteBytesPerSField) && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comparer, left.networkSentBitsPerSField, right.networkSentBitsPerSField) && EqualsDetailFields(left, right, comparer, null);
        }

        /// <summary>
        /// Checks publisher, version and architecture with ordinal string equality, and window and
        /// coverage with ==. Then come the three CPU-related percentages, then EqualsMemoryFields.
        /// Equals(ProcessMetricsReduced, IEqualityComparer) calls it after its name, parent and
        /// path checks.
        /// </summary>
        internal static bool EqualsCoreFields(ProcessMetricsReduced left, ProcessMetricsReduced right, IEqualityComparer comparer, Unit unit)
        {
            return string.Equals(left.processPublisherField, right.processPublisherField) && string.Equals(left.processVersionField, right.processVersionField) && string.Equals(left.processArchitectureField, right.processArchitectureField) && left.windowSecondsField == right.windowSecondsField && left.coverageSecondsField == right.coverageSecondsField && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comparer, left.runningPctField, right.runningPctField) && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comparer, left.cpuPctShareOfTimeField, right.cpuPctShareOfTimeField) && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comparer, left.cpuPctWhileRunningField, right.cpuPctWhileRunningField) && EqualsMemoryFields(left, right, comparer, null);
        }

        /// <summary>
        /// Last link of the chain used by Equals(ProcessMetricsReduced). It uses ER equality and
        /// double.Equals, under which NaN equals NaN. Two records holding NaN in the same field are
        /// therefore equal here, while the == used in EqualsDetailFields treats them as unequal.
        /// </summary>
        internal static bool EqualsTimingFields(ProcessMetricsReduced left, ProcessMetricsReduced right, Unit unit)
        {
            return LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(left.framerateField, right.framerateField) && DateTime.Equals(left.startTimeField, right.startTimeField) && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(left.gpuPctShareOfTimeField, right.gpuPctShareOfTimeField) && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(left.gpuMemoryBytesWhileRunningField, right.gpuMemoryBytesWhileRunningField) && left.isForegroundField == right.isForegroundField && left.foregroundDurationSecondsField.Equals(right.foregroundDurationSecondsField) && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(left.foregroundPctField, right.foregroundPctField) && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(left.uncollectedMetricsField, right.uncollectedMetricsField);
        }

        /// <summary>
        /// Checks CPU core seconds with double.Equals, then the memory, disk and network figures,
        /// then EqualsTimingFields.
        /// </summary>
        internal static bool EqualsCpuFields(ProcessMetricsReduced left, ProcessMetricsReduced right, Unit unit)
        {
            return left.cpuCoreSecondsField.Equals(right.cpuCoreSecondsField) && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(left.memoryBytesShareOfTimeField, right.memoryBytesShareOfTimeField) && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(left.memoryBytesWhileRunningField, right.memoryBytesWhileRunningField) && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(left.memoryPeakBytesField, right.memoryPeakBytesField) && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(left.memoryPctWhileRunningField, right.memoryPctWhileRunningField) && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(left.diskReadBytesPerSField, right.diskReadBytesPerSField) && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(left.diskWriteBytesPerSField, right.diskWriteBytesPerSField) && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(left.networkSentBitsPerSField, right.networkSentBitsPerSField) && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(left.networkReceivedBitsPerSField, right.networkReceivedBitsPerSField) && EqualsTimingFields(left, right, null);
        }

        /// <summary>
        /// Checks architecture, window, coverage and the three CPU-related percentages, then
        /// EqualsCpuFields. It starts after Equals has compared the first five strings.
        /// </summary>
        internal static bool EqualsIdentityFields(ProcessMetricsReduced left, ProcessMetricsReduced right, Unit unit)
        {
            return string.Equals(left.processArchitectureField, right.processArchitectureField) && left.windowSecondsField.Equals(right.windowSecondsField) && left.coverageSecondsField.Equals(right.coverageSecondsField) && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(left.runningPctField, right.runningPctField) && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(left.cpuPctShareOfTimeField, right.cpuPctShareOfTimeField) && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(left.cpuPctWhileRunningField, right.cpuPctWhileRunningField) && EqualsCpuFields(left, right, null);
        }

        /// <summary>
        /// Rounds a present double half to even and casts it to long. None stays None.
        /// </summary>
        internal static FSharpOption<long> RoundToOptionalLong(FSharpOption<double> value)
        {
            if (value != null)
            {
                return FSharpOption<long>.Some((long)Math.Round(value.Value));
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Same conversion as RoundToOptionalLong. BuildProcessMetrics uses this one for the disk
        /// and network rates.
        /// </summary>
        internal static FSharpOption<long> RoundToOptionalLongAlt(FSharpOption<double> value)
        {
            if (value != null)
            {
                return FSharpOption<long>.Some((long)Math.Round(value.Value));
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Rounds to two decimals and formats with the given culture: 12.3456 gives "12.35", and
        /// 5.0 gives "5", with no trailing zeros. None gives an empty string, not the shared
        /// placeholder, so missing values in delimited rows are empty fields.
        /// </summary>
        internal static string FormatOptionalPercent(CultureInfo culture, FSharpOption<double> value)
        {
            FSharpOption<string> text;
            if (value != null)
            {
                double rounded = Math.Round(value.Value, 2);
                text = FSharpOption<string>.Some(rounded.ToString(culture));
            }
            else
            {
                text = null;
            }
            return text != null ? text.Value : string.Empty;
        }

        /// <summary>
        /// Whole-number text in the given culture. None gives an empty string, the same rule as
        /// FormatOptionalPercent.
        /// </summary>
        internal static string FormatOptionalLong(CultureInfo culture, FSharpOption<long> value)
        {
            FSharpOption<string> text;
            if (value != null)
            {
                text = FSharpOption<string>.Some(value.Value.ToString(culture));
            }
            else
            {
                text = null;
            }
            return text != null ? text.Value : string.Empty;
        }

        /// <summary>
        /// Builds the padded text table and requires metrics to be Some, because reading Value on
        /// None throws. Each of the twelve looked-up headers gets a width from ComputeColumnWidth.
        /// Rows are padded to the same widths by PaddedRowFormatter. The final five-slot format
        /// receives separator, header, separator, body and separator in that order.
        /// </summary>
        internal static string FormatTable(FSharpOption<FSharpList<ProcessMetricsReduced>> metrics, Unit unit)
        {
            FSharpList<ProcessMetricsReduced> processes = metrics.Value;
            // Header order must match the cell order in PaddedRowFormatter and the index cases in
            // ColumnWidthSelector. Nothing but position keeps the three lists in step.
            string[] headers = new string[12]
            {
                ResourceDecoder.LookupString(-1293381926),
                ResourceDecoder.LookupString(-1293382090),
                ResourceDecoder.LookupString(-1293382106),
                ResourceDecoder.LookupString(-1293382124),
                ResourceDecoder.LookupString(-1293382138),
                ResourceDecoder.LookupString(-1293382029),
                ResourceDecoder.LookupString(-1293382045),
                ResourceDecoder.LookupString(-1293382033),
                ResourceDecoder.LookupString(-1293382049),
                ResourceDecoder.LookupString(-1293382068),
                ResourceDecoder.LookupString(-1293372993),
                ResourceDecoder.LookupString(-1293373010)
            };
            // Each call gets the list, the headers, the column's position and a per-column number
            // that differs between columns.
            int[] widths = new int[12]
            {
                ComputeColumnWidth(processes, headers, 0, 20),
                ComputeColumnWidth(processes, headers, 1, 9),
                ComputeColumnWidth(processes, headers, 2, 11),
                ComputeColumnWidth(processes, headers, 3, 8),
                ComputeColumnWidth(processes, headers, 4, 10),
                ComputeColumnWidth(processes, headers, 5, 10),
                ComputeColumnWidth(processes, headers, 6, 6),
                ComputeColumnWidth(processes, headers, 7, 10),
                ComputeColumnWidth(processes, headers, 8, 10),
                ComputeColumnWidth(processes, headers, 9, 10),
                ComputeColumnWidth(processes, headers, 10, 10),
                ComputeColumnWidth(processes, headers, 11, 5)
            };
            // One run of the placeholder string per column, repeated to that column's width. The
            // same string marks a missing value inside cells.
            string[] dashes = new string[widths.Length];
            for (int index = 0; index < dashes.Length; index++)
            {
                dashes[index] = StringModule.Replicate(widths[index], ResourceDecoder.LookupString(-1293244178));
            }
            // Dash runs are joined by one looked-up string and passed through their own printf
            // format. The header line and every row share a different join string and format, so
            // their column boundaries line up with each other.
            string separatorLine = StringModule.Concat(ResourceDecoder.LookupString(-1293386097), dashes);
            string separator = PrintfModule.PrintFormatToStringThen<FSharpFunc<string, string>>(new PrintfFormat<FSharpFunc<string, string>, Unit, string, string>(ResourceDecoder.LookupString(-1293385995))).Invoke(separatorLine);
            // Pads each header to its column's width. PadRight never truncates, so a header longer
            // than its width pushes later columns to the right.
            string[] paddedHeaders = ArrayModule.MapIndexed<string, string>(new IndexedColumnPadder(widths), headers);
            string headerLine = StringModule.Concat(ResourceDecoder.LookupString(-1293386424), paddedHeaders);
            string header = PrintfModule.PrintFormatToStringThen<FSharpFunc<string, string>>(new PrintfFormat<FSharpFunc<string, string>, Unit, string, string>(ResourceDecoder.LookupString(-1293386570))).Invoke(headerLine);
            // Every row uses the same widths array. A cell longer than its width makes that row
            // wider than the separator lines.
            FSharpList<string> rows = ListModule.Map<ProcessMetricsReduced, string>(new PaddedRowFormatter(widths), processes);
            string body = StringModule.Concat(ResourceDecoder.LookupString(-1293250727), rows);
            // layout is a curried printf function of five strings. CurriedFormatClosure1 wraps it
            // so that InvokeFast can supply all five arguments in one call.
            FSharpFunc<string, FSharpFunc<string, FSharpFunc<string, FSharpFunc<string, FSharpFunc<string, string>>>>> layout = PrintfModule.PrintFormatToStringThen<FSharpFunc<string, FSharpFunc<string, FSharpFunc<string, FSharpFunc<string, FSharpFunc<string, string>>>>>>(new PrintfFormat<FSharpFunc<string, FSharpFunc<string, FSharpFunc<string, FSharpFunc<string, FSharpFunc<string, string>>>>>, Unit, string, string>(ResourceDecoder.LookupString(-1293386016)));
            return FSharpFunc<string, string>.InvokeFast<string, string, string, string>(new CurriedFormatClosure1(layout), separator, header, separator, body, separator);
        }

        /// <summary>
        /// Reads the CPU share and uses -1.0 for None, so under the CPU-share comparers a process
        /// with no share sorts after every process whose share is zero or more.
        /// </summary>
        internal static double GetCpuShareOrMinusOne(ProcessMetricsReduced metrics)
        {
            FSharpOption<double> share = metrics.cpuPctShareOfTimeField;
            return share != null ? share.Value : -1.0;
        }

        /// <summary>
        /// Same -1.0 rule as GetCpuShareOrMinusOne. This one is read by CpuShareAscComparer.
        /// </summary>
        internal static double GetCpuShareValue(ProcessMetricsReduced metrics)
        {
            FSharpOption<double> share = metrics.cpuPctShareOfTimeField;
            return share != null ? share.Value : -1.0;
        }

        /// <summary>
        /// Holds one process's identity strings and reduced metrics, with structural equality,
        /// hashing and ordering over all 28 fields. Optional values are FSharpOption, where None is
        /// null. No shown code writes the fields after the constructor.
        /// </summary>
        [Serializable]
        [CompilationMapping(SourceConstructFlags.RecordType)]
        public sealed class ProcessMetricsReduced : IEquatable<ProcessMetricsReduced>, IStructuralEquatable, IComparable<ProcessMetricsReduced>, IComparable, IStructuralComparable
        {
            /// <summary>
            /// Fields are declared in record order 0 to 27, matching the constructor and the
            /// CompilationMapping indices. The equality, hashing and comparison chains each cover
            /// every field, so a new field must be added to each chain.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal string processNameField;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal string parentProcessNameField;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal string processPathField;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal string processPublisherField;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal string processVersionField;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal string processArchitectureField;
            /// <summary>
            /// Window and coverage seconds are copied from the integrals without rounding.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal double windowSecondsField;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal double coverageSecondsField;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal FSharpOption<double> runningPctField;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal FSharpOption<double> cpuPctShareOfTimeField;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal FSharpOption<double> cpuPctWhileRunningField;
            /// <summary>
            /// A plain double rather than an option, so every record has a CPU core seconds value.
            /// ProcessRowFormatter rounds it to three decimals only when printing.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal double cpuCoreSecondsField;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal FSharpOption<long> memoryBytesShareOfTimeField;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal FSharpOption<long> memoryBytesWhileRunningField;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal FSharpOption<long> memoryPeakBytesField;
            /// <summary>
            /// Percent of the systemMemory given to BuildProcessMetrics. It is None when that total
            /// was not positive or when while-running memory was unknown.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal FSharpOption<double> memoryPctWhileRunningField;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal FSharpOption<long> diskReadBytesPerSField;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal FSharpOption<long> diskWriteBytesPerSField;
            /// <summary>
            /// Sent and received rates are the derived bits-per-second values rounded to long.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal FSharpOption<long> networkSentBitsPerSField;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal FSharpOption<long> networkReceivedBitsPerSField;
            /// <summary>
            /// Whole frames, rounded half to even from the derived value.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal FSharpOption<int> framerateField;
            /// <summary>
            /// Copied from the identity record. Delimited rows print it with a looked-up format
            /// string.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal DateTime startTimeField;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal FSharpOption<double> gpuPctShareOfTimeField;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal FSharpOption<long> gpuMemoryBytesWhileRunningField;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal bool isForegroundField;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal double foregroundDurationSecondsField;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal FSharpOption<double> foregroundPctField;
            /// <summary>
            /// Filled from an F# set by BuildProcessMetrics, so its entries are ascending and
            /// unique. The property returns this same array, so writing into it changes the record
            /// and its hash.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal string[] uncollectedMetricsField;

            /// <summary>
            /// DynamicDependency keeps the record's fields and properties when the app is trimmed,
            /// so reflection over them, such as the JSON serialisation in SerializeProcessMetrics,
            /// still finds them.
            /// </summary>
            [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(MetricsCommand.ProcessMetricsReduced))]
            public ProcessMetricsReduced(string processName, string parentProcessName, string processPath, string processPublisher, string processVersion, string processArchitecture, double windowSeconds, double coverageSeconds, FSharpOption<double> runningPct, FSharpOption<double> cpuPctShareOfTime, FSharpOption<double> cpuPctWhileRunning, double cpuCoreSeconds, FSharpOption<long> memoryBytesShareOfTime, FSharpOption<long> memoryBytesWhileRunning, FSharpOption<long> memoryPeakBytes, FSharpOption<double> memoryPctWhileRunning, FSharpOption<long> diskReadBytesPerS, FSharpOption<long> diskWriteBytesPerS, FSharpOption<long> networkSentBitsPerS, FSharpOption<long> networkReceivedBitsPerS, FSharpOption<int> framerate, DateTime startTime, FSharpOption<double> gpuPctShareOfTime, FSharpOption<long> gpuMemoryBytesWhileRunning, bool isForeground, double foregroundDurationSeconds, FSharpOption<double> foregroundPct, string[] uncollectedMetrics)
            {
                this.processNameField = processName;
                this.parentProcessNameField = parentProcessName;
                this.processPathField = processPath;
                this.processPublisherField = processPublisher;
                this.processVersionField = processVersion;
                this.processArchitectureField = processArchitecture;
                this.windowSecondsField = windowSeconds;
                this.coverageSecondsField = coverageSeconds;
                this.runningPctField = runningPct;
                this.cpuPctShareOfTimeField = cpuPctShareOfTime;
                this.cpuPctWhileRunningField = cpuPctWhileRunning;
                this.cpuCoreSecondsField = cpuCoreSeconds;
                this.memoryBytesShareOfTimeField = memoryBytesShareOfTime;
                this.memoryBytesWhileRunningField = memoryBytesWhileRunning;
                this.memoryPeakBytesField = memoryPeakBytes;
                this.memoryPctWhileRunningField = memoryPctWhileRunning;
                this.diskReadBytesPerSField = diskReadBytesPerS;
                this.diskWriteBytesPerSField = diskWriteBytesPerS;
                this.networkSentBitsPerSField = networkSentBitsPerS;
                this.networkReceivedBitsPerSField = networkReceivedBitsPerS;
                this.framerateField = framerate;
                this.startTimeField = startTime;
                this.gpuPctShareOfTimeField = gpuPctShareOfTime;
                this.gpuMemoryBytesWhileRunningField = gpuMemoryBytesWhileRunning;
                this.isForegroundField = isForeground;
                this.foregroundDurationSecondsField = foregroundDurationSeconds;
                this.foregroundPctField = foregroundPct;
                this.uncollectedMetricsField = uncollectedMetrics;
            }

            /// <summary>
            /// CompilationMapping indices give F# reflection the record field order. They must stay
            /// equal to the constructor parameter positions.
            /// </summary>
            [CompilationMapping(SourceConstructFlags.Field, 0)]
            public string processName => processNameField;

            [CompilationMapping(SourceConstructFlags.Field, 1)]
            public string parentProcessName => parentProcessNameField;

            [CompilationMapping(SourceConstructFlags.Field, 2)]
            public string processPath => processPathField;

            [CompilationMapping(SourceConstructFlags.Field, 3)]
            public string processPublisher => processPublisherField;

            [CompilationMapping(SourceConstructFlags.Field, 4)]
            public string processVersion => processVersionField;

            [CompilationMapping(SourceConstructFlags.Field, 5)]
            public string processArchitecture => processArchitectureField;

            [CompilationMapping(SourceConstructFlags.Field, 6)]
            public double windowSeconds => windowSecondsField;

            [CompilationMapping(SourceConstructFlags.Field, 7)]
            public double coverageSeconds => coverageSecondsField;

            [CompilationMapping(SourceConstructFlags.Field, 8)]
            public FSharpOption<double> runningPct => runningPctField;

            [CompilationMapping(SourceConstructFlags.Field, 9)]
            public FSharpOption<double> cpuPctShareOfTime => cpuPctShareOfTimeField;

            [CompilationMapping(SourceConstructFlags.Field, 10)]
            public FSharpOption<double> cpuPctWhileRunning => cpuPctWhileRunningField;

            [CompilationMapping(SourceConstructFlags.Field, 11)]
            public double cpuCoreSeconds => cpuCoreSecondsField;

            [CompilationMapping(SourceConstructFlags.Field, 12)]
            public FSharpOption<long> memoryBytesShareOfTime => memoryBytesShareOfTimeField;

            [CompilationMapping(SourceConstructFlags.Field, 13)]
            public FSharpOption<long> memoryBytesWhileRunning => memoryBytesWhileRunningField;

            [CompilationMapping(SourceConstructFlags.Field, 14)]
            public FSharpOption<long> memoryPeakBytes => memoryPeakBytesField;

            [CompilationMapping(SourceConstructFlags.Field, 15)]
            public FSharpOption<double> memoryPctWhileRunning => memoryPctWhileRunningField;

            [CompilationMapping(SourceConstructFlags.Field, 16)]
            public FSharpOption<long> diskReadBytesPerS => diskReadBytesPerSField;

            [CompilationMapping(SourceConstructFlags.Field, 17)]
            public FSharpOption<long> diskWriteBytesPerS => diskWriteBytesPerSField;

            [CompilationMapping(SourceConstructFlags.Field, 18)]
            public FSharpOption<long> networkSentBitsPerS => networkSentBitsPerSField;

            [CompilationMapping(SourceConstructFlags.Field, 19)]
            public FSharpOption<long> networkReceivedBitsPerS => networkReceivedBitsPerSField;

            [CompilationMapping(SourceConstructFlags.Field, 20)]
            public FSharpOption<int> framerate => framerateField;

            [CompilationMapping(SourceConstructFlags.Field, 21)]
            public DateTime startTime => startTimeField;

            [CompilationMapping(SourceConstructFlags.Field, 22)]
            public FSharpOption<double> gpuPctShareOfTime => gpuPctShareOfTimeField;

            [CompilationMapping(SourceConstructFlags.Field, 23)]
            public FSharpOption<long> gpuMemoryBytesWhileRunning => gpuMemoryBytesWhileRunningField;

            [CompilationMapping(SourceConstructFlags.Field, 24)]
            public bool isForeground => isForegroundField;

            [CompilationMapping(SourceConstructFlags.Field, 25)]
            public double foregroundDurationSeconds => foregroundDurationSecondsField;

            [CompilationMapping(SourceConstructFlags.Field, 26)]
            public FSharpOption<double> foregroundPct => foregroundPctField;

            [CompilationMapping(SourceConstructFlags.Field, 27)]
            public string[] uncollectedMetrics => uncollectedMetricsField;

            /// <summary>
            /// Applies a looked-up printf format to the whole record.
            /// </summary>
            public override string ToString() => ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<ProcessMetricsReduced, string>>(new PrintfFormat<FSharpFunc<ProcessMetricsReduced, string>, Unit, string, string>(ResourceDecoder.LookupString(-1293266506))).Invoke(this);

            /// <summary>
            /// Orders by process name, parent name, path and publisher with ordinal comparison,
            /// then continues through CompareIdentityFields and the rest of the plain chain. A null
            /// argument sorts before this record, so the result is 1. Ordinal comparison goes by
            /// char code, so "Zeta" sorts before "alpha".
            /// </summary>
            public int CompareTo(ProcessMetricsReduced obj)
            {
                if (this == null)
                {
                    return obj != null ? -1 : 0;
                }
                else if (obj != null)
                {
                    int result = string.CompareOrdinal(processNameField, obj.processNameField);
                    if (result != 0)
                    {
                        return result;
                    }
                    result = string.CompareOrdinal(parentProcessNameField, obj.parentProcessNameField);
                    if (result != 0)
                    {
                        return result;
                    }
                    result = string.CompareOrdinal(processPathField, obj.processPathField);
                    if (result != 0)
                    {
                        return result;
                    }
                    result = string.CompareOrdinal(processPublisherField, obj.processPublisherField);
                    return result != 0 ? result : MetricsCommand.CompareIdentityFields(this, obj, result, null);
                }
                else
                {
                    return 1;
                }
            }

            /// <summary>
            /// Casts and delegates. A non-null object of another type throws InvalidCastException,
            /// and null reaches the typed overload, which returns 1.
            /// </summary>
            public int CompareTo(object obj)
            {
                return CompareTo((ProcessMetricsReduced)obj);
            }

            /// <summary>
            /// Same field order as CompareTo(ProcessMetricsReduced), but comp is passed down the
            /// comparer-taking chain, so options and arrays compare with the caller's comparer. An
            /// object of another type throws at the cast.
            /// </summary>
            public int CompareTo(object obj, IComparer comp)
            {
                ProcessMetricsReduced other = (ProcessMetricsReduced)obj;
                if (this == null)
                {
                    return other != null ? -1 : 0;
                }
                else if (other != null)
                {
                    int result = string.CompareOrdinal(processNameField, other.processNameField);
                    if (result != 0)
                    {
                        return result;
                    }
                    result = string.CompareOrdinal(parentProcessNameField, other.parentProcessNameField);
                    if (result != 0)
                    {
                        return result;
                    }
                    result = string.CompareOrdinal(processPathField, other.processPathField);
                    if (result != 0)
                    {
                        return result;
                    }
                    result = string.CompareOrdinal(processPublisherField, other.processPublisherField);
                    return result != 0 ? result : MetricsCommand.CompareIdentityOrdinal(comp, this, other, result, null);
                }
                else
                {
                    return 1;
                }
            }

            /// <summary>
            /// Delegates to ComputeHashCode with the supplied comparer.
            /// </summary>
            public int GetHashCode(IEqualityComparer comp)
            {
                if (this != null)
                {
                    return MetricsCommand.ComputeHashCode(comp, this, null);
                }
                else
                {
                    return 0;
                }
            }

            /// <summary>
            /// Hashes with F#'s generic equality comparer for the option, double, date and array
            /// fields.
            /// </summary>
            public sealed override int GetHashCode()
            {
                return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
            }

            /// <summary>
            /// Structural equality under comp. Name, parent and path are compared with ordinal
            /// string equality, then EqualsCoreFields and the rest of its chain run. A null
            /// argument is unequal.
            /// </summary>
            public bool Equals(ProcessMetricsReduced obj, IEqualityComparer comp)
            {
                if (this != null)
                {
                    if (obj != null)
                    {
                        return string.Equals(processNameField, obj.processNameField) && string.Equals(parentProcessNameField, obj.parentProcessNameField) && string.Equals(processPathField, obj.processPathField) && MetricsCommand.EqualsCoreFields(this, obj, comp, null);
                    }
                    else
                    {
                        return false;
                    }
                }
                else
                {
                    return obj == null;
                }
            }

            /// <summary>
            /// Returns false for null or for an object of another type instead of throwing.
            /// </summary>
            public bool Equals(object obj, IEqualityComparer comp)
            {
                ProcessMetricsReduced other = obj as ProcessMetricsReduced;
                if (other != null)
                {
                    return Equals(other, comp);
                }
                else
                {
                    return false;
                }
            }

            /// <summary>
            /// Equality without a comparer: five strings, then EqualsIdentityFields and its chain.
            /// That chain uses ER equality, so NaN equals NaN. Hash-based collections reach this
            /// overload through IEquatable.
            /// </summary>
            public bool Equals(ProcessMetricsReduced obj)
            {
                if (this == null)
                {
                    return obj == null;
                }
                else if (obj != null)
                {
                    return string.Equals(processNameField, obj.processNameField) && string.Equals(parentProcessNameField, obj.parentProcessNameField) && string.Equals(processPathField, obj.processPathField) && string.Equals(processPublisherField, obj.processPublisherField) && string.Equals(processVersionField, obj.processVersionField) && MetricsCommand.EqualsIdentityFields(this, obj, null);
                }
                else
                {
                    return false;
                }
            }

            /// <summary>
            /// Returns false for other types. Otherwise it uses the same comparer-free path as
            /// Equals(ProcessMetricsReduced).
            /// </summary>
            public sealed override bool Equals(object obj)
            {
                ProcessMetricsReduced other = obj as ProcessMetricsReduced;
                if (other != null)
                {
                    return Equals(other);
                }
                else
                {
                    return false;
                }
            }
        }

        /// <summary>
        /// Returns the length of the cell text for the column index given at construction. Indices
        /// 0 to 11 build the same text PaddedRowFormatter pads for those columns, and any other
        /// index gives 0.
        /// </summary>
        [Serializable]
        internal sealed class ColumnWidthSelector : FSharpFunc<ProcessMetricsReduced, int>
        {
            /// <summary>
            /// Chooses which column the instance measures and is fixed at construction.
            /// </summary>
            public int index;

            [DebuggerNonUserCode]
            internal ColumnWidthSelector(int index)
            {
                this.index = index;
            }

            public override int Invoke(ProcessMetricsReduced metrics)
            {
                switch (index)
                {
                    case 0:
                        return MetricsCommand.ProcessDisplayName(metrics).Length;
                    case 1:
                        return MetricsCommand.FormatPercent(metrics.cpuPctShareOfTimeField).Length;
                    case 2:
                        return MetricsCommand.FormatPercent(metrics.cpuPctWhileRunningField).Length;
                    case 3:
                        return MetricsCommand.FormatPercent(metrics.runningPctField).Length;
                    case 4:
                        return MetricsCommand.FormatMegabytes(metrics.memoryBytesWhileRunningField).Length;
                    case 5:
                        return MetricsCommand.FormatMegabytes(metrics.memoryBytesShareOfTimeField).Length;
                    case 6:
                        return MetricsCommand.FormatPercent(metrics.gpuPctShareOfTimeField).Length;
                    case 7:
                        return MetricsCommand.FormatOptional<long>(DiskReadFormatter.Instance, metrics.diskReadBytesPerSField).Length;
                    case 8:
                        return MetricsCommand.FormatOptional<long>(DiskWriteFormatter.Instance, metrics.diskWriteBytesPerSField).Length;
                    case 9:
                        return MetricsCommand.FormatOptional<long>(NetworkSentFormatter.Instance, metrics.networkSentBitsPerSField).Length;
                    case 10:
                        return MetricsCommand.FormatOptional<long>(NetworkReceivedFormatter.Instance, metrics.networkReceivedBitsPerSField).Length;
                    case 11:
                        return MetricsCommand.FormatOptional<int>(FramerateFormatter.Instance, metrics.framerateField).Length;
                    default:
                        return 0;
                }
            }
        }

        /// <summary>
        /// Wraps the byte-count formatter as an FSharpFunc so it can be passed to FormatOptional. A
        /// single shared instance serves all calls.
        /// </summary>
        [Serializable]
        internal sealed class DiskReadFormatter : FSharpFunc<long, string>
        {
            [DebuggerNonUserCode]
            internal DiskReadFormatter()
            {
            }

            internal static readonly DiskReadFormatter Instance = new DiskReadFormatter();

            public override string Invoke(long value)
            {
                return PartService.FormatByteCountPlain(value);
            }
        }

        /// <summary>
        /// Same byte-count formatting as DiskReadFormatter, used for write rates.
        /// </summary>
        [Serializable]
        internal sealed class DiskWriteFormatter : FSharpFunc<long, string>
        {
            [DebuggerNonUserCode]
            internal DiskWriteFormatter()
            {
            }

            internal static readonly DiskWriteFormatter Instance = new DiskWriteFormatter();

            public override string Invoke(long value)
            {
                return PartService.FormatByteCountPlain(value);
            }
        }

        /// <summary>
        /// Formats sent network values with PartService.FormatDecimalMegabytes for FormatOptional.
        /// </summary>
        [Serializable]
        internal sealed class NetworkSentFormatter : FSharpFunc<long, string>
        {
            [DebuggerNonUserCode]
            internal NetworkSentFormatter()
            {
            }

            internal static readonly NetworkSentFormatter Instance = new NetworkSentFormatter();

            public override string Invoke(long value)
            {
                return PartService.FormatDecimalMegabytes(value);
            }
        }

        /// <summary>
        /// Same formatting as NetworkSentFormatter, used for received network values.
        /// </summary>
        [Serializable]
        internal sealed class NetworkReceivedFormatter : FSharpFunc<long, string>
        {
            [DebuggerNonUserCode]
            internal NetworkReceivedFormatter()
            {
            }

            internal static readonly NetworkReceivedFormatter Instance = new NetworkReceivedFormatter();

            public override string Invoke(long value)
            {
                return PartService.FormatDecimalMegabytes(value);
            }
        }

        /// <summary>
        /// Prints the framerate with int.ToString, which uses the current culture.
        /// </summary>
        [Serializable]
        internal sealed class FramerateFormatter : FSharpFunc<int, string>
        {
            [DebuggerNonUserCode]
            internal FramerateFormatter()
            {
            }

            internal static readonly FramerateFormatter Instance = new FramerateFormatter();

            public override string Invoke(int value)
            {
                return value.ToString();
            }
        }

        /// <summary>
        /// Formats one record as a delimited row of 28 values, with numbers written in the culture
        /// given at construction. Here the GPU values come before the disk and network values,
        /// unlike the record's field order. The foreground flag is passed as a bool, matching the
        /// bool slot in the tuple type below.
        /// </summary>
        [Serializable]
        internal sealed class ProcessRowFormatter : FSharpFunc<ProcessMetricsReduced, string>
        {
            public CultureInfo inv;

            [DebuggerNonUserCode]
            internal ProcessRowFormatter(CultureInfo culture)
            {
                this.inv = culture;
            }

            public override string Invoke(ProcessMetricsReduced metrics)
            {
                // The looked-up format's placeholders, the values array and the tuple type
                // argument must agree in count, order and type. A column change needs all three
                // changed together.
                string format = ResourceDecoder.LookupString(-1293382390);
                // Window, coverage and foreground seconds print at full precision. CPU core
                // seconds are rounded to three places first, so 12.34567 prints as 12.346. The
                // optional framerate is widened to a long option so it can share
                // FormatOptionalLong.
                object[] values = new object[28]
                {
                    metrics.processNameField,
                    metrics.parentProcessNameField,
                    metrics.processPathField,
                    metrics.processPublisherField,
                    metrics.processVersionField,
                    metrics.processArchitectureField,
                    metrics.windowSecondsField.ToString(inv),
                    metrics.coverageSecondsField.ToString(inv),
                    MetricsCommand.FormatOptionalPercent(inv, metrics.runningPctField),
                    MetricsCommand.FormatOptionalPercent(inv, metrics.cpuPctShareOfTimeField),
                    MetricsCommand.FormatOptionalPercent(inv, metrics.cpuPctWhileRunningField),
                    Math.Round(metrics.cpuCoreSecondsField, 3).ToString(inv),
                    MetricsCommand.FormatOptionalLong(inv, metrics.memoryBytesShareOfTimeField),
                    MetricsCommand.FormatOptionalLong(inv, metrics.memoryBytesWhileRunningField),
                    MetricsCommand.FormatOptionalLong(inv, metrics.memoryPeakBytesField),
                    MetricsCommand.FormatOptionalPercent(inv, metrics.memoryPctWhileRunningField),
                    MetricsCommand.FormatOptionalPercent(inv, metrics.gpuPctShareOfTimeField),
                    MetricsCommand.FormatOptionalLong(inv, metrics.gpuMemoryBytesWhileRunningField),
                    MetricsCommand.FormatOptionalLong(inv, metrics.diskReadBytesPerSField),
                    MetricsCommand.FormatOptionalLong(inv, metrics.diskWriteBytesPerSField),
                    MetricsCommand.FormatOptionalLong(inv, metrics.networkSentBitsPerSField),
                    MetricsCommand.FormatOptionalLong(inv, metrics.networkReceivedBitsPerSField),
                    MetricsCommand.FormatOptionalLong(inv, (metrics.framerateField != null) ? FSharpOption<long>.Some(metrics.framerateField.Value) : null),
                    metrics.startTimeField.ToString(ResourceDecoder.LookupString(-1293243366)),
                    metrics.isForegroundField,
                    metrics.foregroundDurationSecondsField.ToString(inv),
                    MetricsCommand.FormatOptionalPercent(inv, metrics.foregroundPctField),
                    StringModule.Concat(ResourceDecoder.LookupString(-1293168552), metrics.uncollectedMetricsField)
                };
                // Builds the printf format straight from the format string and the prepared values
                // array, then renders it to a string.
                return PrintfModule.PrintFormatToStringThen<string>(new PrintfFormat<string, Unit, string, string, Tuple<string, string, string, string, string, string, string, Tuple<string, string, string, string, string, string, string, Tuple<string, string, string, string, string, string, string, Tuple<string, string, string, bool, string, string, string>>>>>(format, values, null));
            }
        }

        /// <summary>
        /// Pads twelve cells to the given widths and joins them with the same string and format as
        /// FormatTable's header line, so cell edges line up under the headers.
        /// </summary>
        [Serializable]
        internal sealed class PaddedRowFormatter : FSharpFunc<ProcessMetricsReduced, string>
        {
            public int[] colWidths;

            [DebuggerNonUserCode]
            internal PaddedRowFormatter(int[] colWidths)
            {
                this.colWidths = colWidths;
            }

            public override string Invoke(ProcessMetricsReduced metrics)
            {
                string[] cells = new string[12]
                {
                    MetricsCommand.ProcessDisplayName(metrics).PadRight(colWidths[0]),
                    MetricsCommand.FormatPercent(metrics.cpuPctShareOfTimeField).PadRight(colWidths[1]),
                    MetricsCommand.FormatPercent(metrics.cpuPctWhileRunningField).PadRight(colWidths[2]),
                    MetricsCommand.FormatPercent(metrics.runningPctField).PadRight(colWidths[3]),
                    MetricsCommand.FormatMegabytes(metrics.memoryBytesWhileRunningField).PadRight(colWidths[4]),
                    MetricsCommand.FormatMegabytes(metrics.memoryBytesShareOfTimeField).PadRight(colWidths[5]),
                    MetricsCommand.FormatPercent(metrics.gpuPctShareOfTimeField).PadRight(colWidths[6]),
                    MetricsCommand.FormatOptional<long>(PaddedDiskReadFormatter.Instance, metrics.diskReadBytesPerSField).PadRight(colWidths[7]),
                    MetricsCommand.FormatOptional<long>(PaddedDiskWriteFormatter.Instance, metrics.diskWriteBytesPerSField).PadRight(colWidths[8]),
                    MetricsCommand.FormatOptional<long>(PaddedNetworkSentFormatter.Instance, metrics.networkSentBitsPerSField).PadRight(colWidths[9]),
                    MetricsCommand.FormatOptional<long>(PaddedNetworkReceivedFormatter.Instance, metrics.networkReceivedBitsPerSField).PadRight(colWidths[10]),
                    MetricsCommand.FormatOptional<int>(PaddedFramerateFormatter.Instance, metrics.framerateField).PadRight(colWidths[11])
                };
                string row = StringModule.Concat(ResourceDecoder.LookupString(-1293386424), cells);
                return PrintfModule.PrintFormatToStringThen<FSharpFunc<string, string>>(new PrintfFormat<FSharpFunc<string, string>, Unit, string, string>(ResourceDecoder.LookupString(-1293386570))).Invoke(row);
            }
        }

        /// <summary>
        /// Gives the same output as DiskReadFormatter, used by PaddedRowFormatter.
        /// </summary>
        [Serializable]
        internal sealed class PaddedDiskReadFormatter : FSharpFunc<long, string>
        {
            [DebuggerNonUserCode]
            internal PaddedDiskReadFormatter()
            {
            }

            internal static readonly PaddedDiskReadFormatter Instance = new PaddedDiskReadFormatter();

            public override string Invoke(long value)
            {
                return PartService.FormatByteCountPlain(value);
            }
        }

        /// <summary>
        /// Gives the same output as DiskWriteFormatter, used by PaddedRowFormatter.
        /// </summary>
        [Serializable]
        internal sealed class PaddedDiskWriteFormatter : FSharpFunc<long, string>
        {
            [DebuggerNonUserCode]
            internal PaddedDiskWriteFormatter()
            {
            }

            internal static readonly PaddedDiskWriteFormatter Instance = new PaddedDiskWriteFormatter();

            public override string Invoke(long value)
            {
                return PartService.FormatByteCountPlain(value);
            }
        }

        /// <summary>
        /// Gives the same output as NetworkSentFormatter, used by PaddedRowFormatter.
        /// </summary>
        [Serializable]
        internal sealed class PaddedNetworkSentFormatter : FSharpFunc<long, string>
        {
            [DebuggerNonUserCode]
            internal PaddedNetworkSentFormatter()
            {
            }

            internal static readonly PaddedNetworkSentFormatter Instance = new PaddedNetworkSentFormatter();

            public override string Invoke(long value)
            {
                return PartService.FormatDecimalMegabytes(value);
            }
        }

        /// <summary>
        /// Gives the same output as NetworkReceivedFormatter, used by PaddedRowFormatter.
        /// </summary>
        [Serializable]
        internal sealed class PaddedNetworkReceivedFormatter : FSharpFunc<long, string>
        {
            [DebuggerNonUserCode]
            internal PaddedNetworkReceivedFormatter()
            {
            }

            internal static readonly PaddedNetworkReceivedFormatter Instance = new PaddedNetworkReceivedFormatter();

            public override string Invoke(long value)
            {
                return PartService.FormatDecimalMegabytes(value);
            }
        }

        /// <summary>
        /// Gives the same output as FramerateFormatter, used by PaddedRowFormatter.
        /// </summary>
        [Serializable]
        internal sealed class PaddedFramerateFormatter : FSharpFunc<int, string>
        {
            [DebuggerNonUserCode]
            internal PaddedFramerateFormatter()
            {
            }

            internal static readonly PaddedFramerateFormatter Instance = new PaddedFramerateFormatter();

            public override string Invoke(int value)
            {
                return value.ToString();
            }
        }

        /// <summary>
        /// First of five wrappers around the curried layout function. Each Invoke applies one
        /// string and wraps the partly applied function in the next class. After five strings,
        /// CurriedFormatClosure5 returns the finished table text.
        /// </summary>
        [Serializable]
        internal sealed class CurriedFormatClosure1 : FSharpFunc<string, FSharpFunc<string, FSharpFunc<string, FSharpFunc<string, FSharpFunc<string, string>>>>>
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpFunc<string, FSharpFunc<string, FSharpFunc<string, FSharpFunc<string, FSharpFunc<string, string>>>>> InnerFunc;

            [DebuggerNonUserCode]
            internal CurriedFormatClosure1(FSharpFunc<string, FSharpFunc<string, FSharpFunc<string, FSharpFunc<string, FSharpFunc<string, string>>>>> innerFunc)
            {
                this.InnerFunc = innerFunc;
            }

            public override FSharpFunc<string, FSharpFunc<string, FSharpFunc<string, FSharpFunc<string, string>>>> Invoke(string value)
            {
                FSharpFunc<string, FSharpFunc<string, FSharpFunc<string, FSharpFunc<string, string>>>> next = InnerFunc.Invoke(value);
                return new CurriedFormatClosure2(next);
            }
        }

        /// <summary>
        /// Second wrapper. It applies the header and wraps the rest in CurriedFormatClosure3.
        /// </summary>
        [Serializable]
        internal sealed class CurriedFormatClosure2 : FSharpFunc<string, FSharpFunc<string, FSharpFunc<string, FSharpFunc<string, string>>>>
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpFunc<string, FSharpFunc<string, FSharpFunc<string, FSharpFunc<string, string>>>> InnerFunc;

            [DebuggerNonUserCode]
            internal CurriedFormatClosure2(FSharpFunc<string, FSharpFunc<string, FSharpFunc<string, FSharpFunc<string, string>>>> innerFunc)
            {
                this.InnerFunc = innerFunc;
            }

            public override FSharpFunc<string, FSharpFunc<string, FSharpFunc<string, string>>> Invoke(string value)
            {
                FSharpFunc<string, FSharpFunc<string, FSharpFunc<string, string>>> next = InnerFunc.Invoke(value);
                return new CurriedFormatClosure3(next);
            }
        }

        /// <summary>
        /// Third wrapper. It applies the second separator and wraps the rest in
        /// CurriedFormatClosure4.
        /// </summary>
        [Serializable]
        internal sealed class CurriedFormatClosure3 : FSharpFunc<string, FSharpFunc<string, FSharpFunc<string, string>>>
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpFunc<string, FSharpFunc<string, FSharpFunc<string, string>>> InnerFunc;

            [DebuggerNonUserCode]
            internal CurriedFormatClosure3(FSharpFunc<string, FSharpFunc<string, FSharpFunc<string, string>>> innerFunc)
            {
                this.InnerFunc = innerFunc;
            }

            public override FSharpFunc<string, FSharpFunc<string, string>> Invoke(string value)
            {
                FSharpFunc<string, FSharpFunc<string, string>> next = InnerFunc.Invoke(value);
                return new CurriedFormatClosure4(next);
            }
        }

        /// <summary>
        /// Fourth wrapper. It applies the body and wraps the rest in CurriedFormatClosure5.
        /// </summary>
        [Serializable]
        internal sealed class CurriedFormatClosure4 : FSharpFunc<string, FSharpFunc<string, string>>
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpFunc<string, FSharpFunc<string, string>> InnerFunc;

            [DebuggerNonUserCode]
            internal CurriedFormatClosure4(FSharpFunc<string, FSharpFunc<string, string>> innerFunc)
            {
                this.InnerFunc = innerFunc;
            }

            public override FSharpFunc<string, string> Invoke(string value)
            {
                FSharpFunc<string, string> next = InnerFunc.Invoke(value);
                return new CurriedFormatClosure5(next);
            }
        }

        /// <summary>
        /// Last wrapper. Applying the closing separator produces the finished string.
        /// </summary>
        [Serializable]
        internal sealed class CurriedFormatClosure5 : FSharpFunc<string, string>
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpFunc<string, string> InnerFunc;

            [DebuggerNonUserCode]
            internal CurriedFormatClosure5(FSharpFunc<string, string> innerFunc)
            {
                this.InnerFunc = innerFunc;
            }

            public override string Invoke(string value)
            {
                return InnerFunc.Invoke(value);
            }
        }

        /// <summary>
        /// Pads each text to the width stored at its index. The headers and widths both have twelve
        /// entries, and an index beyond the widths array throws IndexOutOfRangeException.
        /// </summary>
        [Serializable]
        internal sealed class IndexedColumnPadder : OptimizedClosures.FSharpFunc<int, string, string>
        {
            public int[] colWidths;

            [DebuggerNonUserCode]
            internal IndexedColumnPadder(int[] colWidths)
            {
                this.colWidths = colWidths;
            }

            public override string Invoke(int index, string text)
            {
                return text.PadRight(colWidths[index]);
            }
        }

        /// <summary>
        /// Maps a sample to a ProcessMetricsReduced through BuildProcessMetrics. The identity
        /// record is built from the sample's fields, and its second constructor argument is
        /// string.Empty. The systemMemory captured at construction applies to every sample the
        /// instance maps.
        /// </summary>
        [Serializable]
        internal sealed class ProcessMetricsBuilder : FSharpFunc<ProcessSampleRecord<ProcessMetricsDerive.Integrals, bool, string, string, string, string, string, string, DateTime>, ProcessMetricsReduced>
        {
            public double systemMemory;

            [DebuggerNonUserCode]
            internal ProcessMetricsBuilder(double systemMemory)
            {
                this.systemMemory = systemMemory;
            }

            public override ProcessMetricsReduced Invoke(ProcessSampleRecord<ProcessMetricsDerive.Integrals, bool, string, string, string, string, string, string, DateTime> sample)
            {
                string processName = sample.processName;
                string processPath = sample.processPath;
                string processPublisher = sample.processPublisher;
                string processVersion = sample.processVersion;
                string processArchitecture = sample.processArchitecture;
                DateTime startTime = sample.startTime;
                return MetricsCommand.BuildProcessMetrics(new ProcessIdentityRecord<bool, string, string, string, string, string, string, DateTime>(sample.isForeground, string.Empty, processArchitecture, processName, processPath, processPublisher, processVersion, startTime), systemMemory, sample.integrals);
            }
        }

        /// <summary>
        /// Puts the larger CPU share first: it returns -1 when the first record's share exceeds the
        /// second's. For shares of 40 and 10 the result is -1, so the 40 record leads. A record
        /// with no share counts as -1.0 and goes after every non-negative share.
        /// </summary>
        [Serializable]
        internal sealed class CpuShareAscComparer : OptimizedClosures.FSharpFunc<ProcessMetricsReduced, ProcessMetricsReduced, int>
        {
            [DebuggerNonUserCode]
            internal CpuShareAscComparer()
            {
            }

            internal static readonly CpuShareAscComparer Instance = new CpuShareAscComparer();

            public override int Invoke(ProcessMetricsReduced first, ProcessMetricsReduced second)
            {
                double secondShare = MetricsCommand.GetCpuShareValue(second);
                double firstShare = MetricsCommand.GetCpuShareValue(first);
                // NaN falls through the first three tests. A number against NaN gives -1, NaN
                // against a number gives 1, and NaN against NaN gives 0, so NaN shares sort after
                // all numbers, including -1.
                return secondShare < firstShare ? -1 : ((secondShare > firstShare) ? 1 : ((secondShare == firstShare) ? 0 : ((firstShare == firstShare) ? (-1) : ((secondShare == secondShare) ? 1 : 0))));
            }
        }

        /// <summary>
        /// Same ordering rule as CpuShareAscComparer, reading shares through GetCpuShareOrMinusOne.
        /// The two comparers return the same result for any pair.
        /// </summary>
        [Serializable]
        internal sealed class CpuShareDescComparer : OptimizedClosures.FSharpFunc<ProcessMetricsReduced, ProcessMetricsReduced, int>
        {
            [DebuggerNonUserCode]
            internal CpuShareDescComparer()
            {
            }

            internal static readonly CpuShareDescComparer Instance = new CpuShareDescComparer();

            public override int Invoke(ProcessMetricsReduced first, ProcessMetricsReduced second)
            {
                double secondShare = MetricsCommand.GetCpuShareOrMinusOne(second);
                double firstShare = MetricsCommand.GetCpuShareOrMinusOne(first);
                // Traced the same way: shares of 5 and 20 give 1, putting the 20 record first, and
                // NaN sorts last.
                return secondShare < firstShare ? -1 : ((secondShare > firstShare) ? 1 : ((secondShare == firstShare) ? 0 : ((firstShare == firstShare) ? (-1) : ((secondShare == secondShare) ? 1 : 0))));
            }
        }
    }
}
