using System.Linq;
using Argu;
using Microsoft.FSharp.Core;
using Newtonsoft.Json;

namespace Renvato;

/// <summary>
/// Written from its one caller, Program.ExecuteCommand (info), which prints the returned text:
/// this machine's system information (SystemInfo.ReadSystemInfo, GPUs and disks included), or with
/// --id only its SystemIdentifier, in the form --output picks as the sibling handlers do: text by
/// default, JSON with the shared serializer settings, or CSV with a header line unless -H (which
/// only CSV reads).
/// </summary>
[CompilationMapping(SourceConstructFlags.Module)]
internal static class InfoCommand
{
    internal static string GetSystemInfoOutput(ParseResults<CommandTypes.SystemInfoArgs> args)
    {
        var given = args.GetAllResults(null);
        var output = given.OfType<CommandTypes.SystemInfoArgs.Output>().LastOrDefault();
        bool idOnly = given.Any(a => a.IsId);
        InfoTypes.SystemInfo info = SystemInfo.ReadSystemInfo(true, true);
        InfoTypes.SystemId id = info.Id == null ? null : info.Id.Value;
        var virtualization = Export.DescribeVirtualization(info);
        string[] virtualizationValues = { virtualization.Item1, virtualization.Item2, virtualization.Item3, virtualization.Item4 };
        switch (output?.format.Tag)
        {
            case CommandTypes.OutputType.Tags.Json:
                return JsonConvert.SerializeObject(idOnly ? id : info, Formatting.Indented, Extensions.SerializerSettings);
            case CommandTypes.OutputType.Tags.Csv:
                // The system columns are those Export.BuildCsvRows writes after the result id, under
                // the workbook's names for them; a missing thread count is 0 as in the workbook.
                string[] header = idOnly
                    ? new[] { "Hostname", "Serial", "SmbiosUuid", "User" }
                    : Export.WorkbookHeaderKeys.Skip(1).Take(12).Select(ResourceDecoder.LookupString).ToArray();
                string[] row = idOnly
                    ? new[] { id?.Hostname, id?.Serial, id?.SmbiosUuid, id?.User }.Select(o => o == null ? string.Empty : o.Value).ToArray()
                    : new[] { info.Architecture2.ToString(), info.Os, info.PartStrings.Cpu, (info.CpuThreadCount?.Value ?? 0).ToString(), info.PartStrings.Gpu, SystemInfo.GetMatchingGpuValue(info).ToString(), info.MemorySize.ToString(), info.PartStrings.Storage }.Concat(virtualizationValues).ToArray();
                string line = string.Join(",", row.Select(DriversCommand.EscapeCsvField));
                return given.Any(a => a.IsNo_Headers) ? line : string.Join(",", header) + "\n" + line;
        }
        if (idOnly)
            return id == null ? string.Empty : id.ToString();
        // The virtualization values follow under their workbook column names, joined as
        // DescribeSystemInfo joins its lines.
        string separator = ResourceDecoder.LookupString(-1293189930);
        var virtualizationLines = virtualizationValues.Select((value, i) => ResourceDecoder.LookupString(Export.WorkbookHeaderKeys[9 + i]) + ": " + value);
        return ValidateCommand.DescribeSystemInfo(info) + separator + string.Join(separator, virtualizationLines);
    }
}
