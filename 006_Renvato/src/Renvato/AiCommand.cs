using System.Linq;
using Argu;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;
using Newtonsoft.Json;

namespace Renvato;

/// <summary>
/// Written from its one caller, Program.ExecuteCommand (ai).
/// </summary>
[CompilationMapping(SourceConstructFlags.Module)]
internal static class AiCommand
{
    /// <summary>
    /// Resolves the AI hardware targets of this machine (AiHardware.GetTargetsForSystem), keeps
    /// those of the kinds --aihardwarefilter names (comma-separated, AiTypes.ParseHardwareKind; an
    /// unknown kind is refused) and writes them as JSON. The benchmark run itself is not in this
    /// source tree.
    /// </summary>
    internal static string ResolveRunCommand(ParseResults<CommandTypes.AiArgs> args)
    {
        FSharpList<AiTypes.AiHardwareTarget> targets = AiHardware.GetTargetsForSystem(SystemInfo.ReadSystemInfo(true, false));
        CommandTypes.AiArgs.AiHardwareFilter filter = args.GetAllResults(null).OfType<CommandTypes.AiArgs.AiHardwareFilter>().LastOrDefault();
        if (filter != null)
        {
            int[] kinds = filter.hardware.Split(',').Select(name => name.Trim()).Where(name => name.Length > 0)
                .Select(name => (AiTypes.ParseHardwareKind(name) ?? throw new Program.CommandException("ai: unknown hardware " + name)).Value.Tag).ToArray();
            targets = ListModule.Filter(FuncConvert.FromFunc<AiTypes.AiHardwareTarget, bool>(target => kinds.Contains(target.KindValue.Tag)), targets);
        }
        return JsonConvert.SerializeObject(targets, Formatting.Indented, Extensions.SerializerSettings);
    }
}
