using System;
using System.Globalization;
using System.Linq;
using Argu;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;

namespace Renvato
{
    public static partial class MetricsCommand
    {
        /// <summary>
        /// The metrics command: checks --since, asks the local service for the process metrics of
        /// that window (DefaultMetadataSettings; without --since the window is left to the service)
        /// and writes the process report in the format asked for (JSON, CSV with or without
        /// headers, or the table), largest CPU share first. With no reply the report takes the
        /// formatters' no-data path (MissingValue).
        /// </summary>
        internal static string RunMetrics(ParseResults<CommandTypes.MetricsArgs> args)
        {
            CommandTypes.MetricsArgs[] all = args.GetAllResults(null).ToArray();
            CommandTypes.MetricsArgs.Since since = all.OfType<CommandTypes.MetricsArgs.Since>().LastOrDefault();
            if (since != null && ParseDuration(since._format) == null)
            {
                throw new Program.CommandException(since._format);
            }
            FSharpOption<FSharpList<ProcessMetricsReduced>> metrics = ReadProcessMetrics(since == null ? 0 : ParseDuration(since._format).Value.Item1);
            CommandTypes.MetricsArgs.MetricsOutput output = all.OfType<CommandTypes.MetricsArgs.MetricsOutput>().LastOrDefault();
            switch (output == null ? CommandTypes.OutputType.Tags.Human : output._format.Tag)
            {
                case CommandTypes.OutputType.Tags.Json:
                    return SerializeProcessMetrics(metrics);
                case CommandTypes.OutputType.Tags.Csv:
                    return FormatProcessTable(metrics, all.Any(a => a.IsMetrics_No_Headers));
                default:
                    return FormatReportTable(metrics);
            }
        }

        /// <summary>
        /// One row per process of the service's reply (ProcessMetricsBuilder over the sums of
        /// FromProcessMetrics), sorted by CpuShareDescComparer; None when the service gave no reply.
        /// Memory shares are taken against the total memory GetTotalMemoryMb reads (none: no share).
        /// </summary>
        internal static FSharpOption<FSharpList<ProcessMetricsReduced>> ReadProcessMetrics(int windowSeconds)
        {
            Tuple<BraveBex.ProcessMetadataOptions, BraveBex.EventInclusionMode> settings = DefaultMetadataSettings();
            FSharpOption<BraveBex.ProcessMetricsReply> reply = Sensors.Service.GetProcessMetricsWithOptions(windowSeconds, string.Empty, settings.Item1, settings.Item2);
            if (reply == null)
            {
                return null;
            }
            FSharpOption<int> totalMb = WindowsSystemInfo.GetTotalMemoryMb();
            ProcessMetricsBuilder build = new ProcessMetricsBuilder(totalMb == null ? 0.0 : totalMb.Value * 1024.0 * 1024.0);
            FSharpList<ProcessMetricsReduced> rows = ListModule.OfSeq(reply.Value.ProcessItems.Select(p => build.Invoke(
                new ProcessSampleRecord<ProcessMetricsDerive.Integrals, bool, string, string, string, string, string, string, DateTime>(
                    ProcessMetricsDerive.FromProcessMetrics((int)reply.Value.ProcessorCountValue, p), p.IsForeground, p.ParentProcessName, p.ProcessArchitecture,
                    p.ProcessName, p.ProcessPath, p.ProcessPublisher, p.ProcessVersion,
                    DateTime.TryParse(p.StartTime, CultureInfo.InvariantCulture, DateTimeStyles.AdjustToUniversal, out DateTime started) ? started : DateTime.MinValue))));
            return FSharpOption<FSharpList<ProcessMetricsReduced>>.Some(ListModule.SortWith(CpuShareDescComparer.Instance, rows));
        }
    }
}
