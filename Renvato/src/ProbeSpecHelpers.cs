/*
 * Probe that resolves a file path from the spec, reads an optional integer offset and passes
 * existing files to InspectFile. Parameters are read through GetSpecValue, so missing keys read as
 * empty strings.
 */
using System.IO;
using System.Runtime.InteropServices;
using Microsoft.FSharp.Core;
using Renvato.Probes;

public static partial class ProbeSpecHelpers
{
    internal static string ResolveProbePath(string path)
    {
        // Variables are expanded only on Windows; other platforms use the path unchanged.
        if (RuntimeInformation.IsOSPlatform(OSPlatform.Windows))
        {
            return ProbeAllowlists.ExpandVariables(path);
        }
        return path;
    }

    public static ProbeOutcome ProbeExecutableFile(ProbeSpec spec, FSharpOption<PolicyExport> policy)
    {
        string path = ResolveProbePath(GetSpecValue(spec, ResourceDecoder.LookupString(-1293248066)));
        int parsed;
        // A missing or non-numeric offset such as "abc" becomes 0, while "12" gives 12.
        int offset = int.TryParse(GetSpecValue(spec, ResourceDecoder.LookupString(-1293248033)), out parsed) ? parsed : 0;
        // An absent path parameter resolves to an empty string, which File.Exists rejects, so it
        // also yields Empty.
        if (!File.Exists(path))
        {
            return ProbeOutcome.Empty;
        }
        return InspectFile(spec, path, offset, null);
    }

    internal static string GetSpecValue(ProbeSpec spec, string key)
    {
        FSharpOption<string> value = spec.Parameters.TryFind(key);
        if (value == null)
        {
            return string.Empty;
        }
        return value.Value;
    }
}
