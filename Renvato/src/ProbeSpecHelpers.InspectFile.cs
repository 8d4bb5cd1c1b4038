using System;
using System.IO;
using System.Linq;
using Microsoft.FSharp.Core;
using Renvato.Probes;
using Renvato.Probes.Linux;

public static partial class ProbeSpecHelpers
{
    /// <summary>
    /// Reads the file, skips the first offset lines and reports the remaining lines that hold the
    /// spec's filter (written from its one caller, ProbeExecutableFile). A file that cannot be read
    /// is a failure, not an empty finding.
    /// </summary>
    internal static ProbeOutcome InspectFile(ProbeSpec spec, string path, int offset, Unit unit)
    {
        string[] lines;
        try
        {
            lines = File.ReadAllLines(path);
        }
        catch (Exception e)
        {
            return ProbeOutcome.MakeFailed(e.Message);
        }
        string text = string.Join("\n", lines.Skip(Math.Max(offset, 0)));
        return LinuxParsers.ParseLinesOrError(text, GetSpecValue(spec, ResourceDecoder.LookupString(-1293248019)));
    }
}
