using System.Linq;
using Argu;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;

namespace Renvato
{
    public static partial class MetricsCommand
    {
        /// <summary>
        /// The metrics command: checks --since, then writes the process report in the format asked
        /// for (JSON, CSV with or without headers, or the table). The reader that turns the
        /// service's process samples into ProcessMetricsReduced rows is not in this source tree,
        /// so the report takes the formatters' no-data path.
        /// </summary>
        internal static string aeuh(ParseResults<CommandTypes.MetricsArgs> args)
        {
            CommandTypes.MetricsArgs[] all = args.GetAllResults(null).ToArray();
            CommandTypes.MetricsArgs.Since since = all.OfType<CommandTypes.MetricsArgs.Since>().LastOrDefault();
            if (since != null && ParseDuration(since._format) == null)
            {
                throw new Program.CommandException(since._format);
            }
            FSharpOption<FSharpList<ProcessMetricsReduced>> metrics = null;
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
    }
}
