using System;
using System.IO;
using System.Linq;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;
using Renvato.Probes.Mac;

// Text parsers of the Linux probes; the module did not survive and is written from its callers
// in LinuxProbes.
namespace Renvato.Probes.Linux
{
  [CompilationMapping(SourceConstructFlags.Module)]
  public static class LinuxParsers
  {
    private static string[] Lines(string text)
    {
      return text.Split('\n').Select(line => line.TrimEnd('\r')).ToArray();
    }

    private static FSharpList<FSharpList<Tuple<string, string>>> Rows(params FSharpList<Tuple<string, string>>[] rows)
    {
      return ListModule.OfArray(rows);
    }

    /// <summary>
    /// KEY=value lines; quotes around the value are dropped, other lines are skipped.
    /// </summary>
    public static FSharpMap<string, string> ParseKeyValueMap(string text)
    {
      var pairs = Lines(text)
        .Select(line => line.Trim())
        .Where(line => line.Length > 0 && line[0] != '#' && line.IndexOf('=') > 0)
        .Select(line => Tuple.Create(line.Substring(0, line.IndexOf('=')).Trim(), line.Substring(line.IndexOf('=') + 1).Trim().Trim('"', '\'')));
      return MapModule.OfSeq(pairs);
    }

    /// <summary>
    /// One row of every pair of the map; an empty map finds nothing.
    /// </summary>
    public static ProbeOutcome ParseDistribution(FSharpMap<string, string> fields)
    {
      if (fields.IsEmpty)
        return ProbeOutcome.Empty;
      return ProbeOutcome.MakeFound(Rows(MapModule.ToList(fields)));
    }

    /// <summary>
    /// The version file of a loaded kernel module, None for a name that is no plain entry.
    /// </summary>
    public static FSharpOption<string> ToResourcePath(string name)
    {
      if (!MacParsers.IsEntryLine(name) || name.Contains('/'))
        return null;
      return FSharpOption<string>.Some(Path.Combine("/sys/module", name, "version"));
    }

    public static bool HasFirstToken(string text, string token)
    {
      return Lines(text).Any(line =>
      {
        string[] parts = line.Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
        return parts.Length > 0 && string.Equals(parts[0], token);
      });
    }

    public static bool AnyLineMatches(FSharpList<string> texts, string token)
    {
      return texts.Any(text => HasFirstToken(text, token));
    }

    /// <summary>
    /// The device of the mount table line whose mount point is the given one.
    /// </summary>
    public static FSharpOption<string> FindMountDevice(string mounts, string mountPoint)
    {
      foreach (string line in Lines(mounts))
      {
        string[] parts = line.Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
        if (parts.Length > 1 && string.Equals(parts[1], mountPoint))
          return FSharpOption<string>.Some(parts[0]);
      }
      return null;
    }

    /// <summary>
    /// One row for each line holding the filter; an empty filter is unsupported.
    /// </summary>
    public static ProbeOutcome ParseLinesOrError(string text, string filter)
    {
      if (filter.Length == 0)
        return ProbeOutcome.MakeUnsupported(ResourceDecoder.LookupString(-1293345849));
      var rows = Lines(text)
        .Where(line => line.Trim().Length > 0 && line.Contains(filter))
        .Select(line => ListModule.OfArray(new[] { Tuple.Create(filter, line.Trim()) }))
        .ToArray();
      return rows.Length == 0 ? ProbeOutcome.Empty : ProbeOutcome.MakeFound(ListModule.OfArray(rows));
    }

    private static FSharpOption<string[]> FindColonFields(string text, string key)
    {
      foreach (string line in Lines(text))
      {
        string[] parts = line.Split(':');
        if (parts.Length > 1 && string.Equals(parts[0], key))
          return FSharpOption<string[]>.Some(parts);
      }
      return null;
    }

    /// <summary>
    /// The first two fields after the key of the colon-separated line that starts with the key.
    /// </summary>
    public static FSharpOption<Tuple<string, string>> FindColonFieldPair(string text, string key)
    {
      FSharpOption<string[]> parts = FindColonFields(text, key);
      if (parts == null)
        return null;
      return FSharpOption<Tuple<string, string>>.Some(Tuple.Create(parts.Value[1], parts.Value.Length > 2 ? parts.Value[2] : string.Empty));
    }

    public static FSharpOption<string> FindColonFieldValue(string text, string key)
    {
      FSharpOption<string[]> parts = FindColonFields(text, key);
      return parts == null ? null : FSharpOption<string>.Some(parts.Value[1]);
    }

    /// <summary>
    /// A successful run with output gives its first line; anything else leaves the outcome to the
    /// fallback tool.
    /// </summary>
    public static FSharpOption<ProbeOutcome> ParseExitCodeOutput(int exitCode, string output)
    {
      if (exitCode != 0)
        return null;
      string line = Lines(output).FirstOrDefault(l => l.Trim().Length > 0);
      if (line == null)
        return null;
      return FSharpOption<ProbeOutcome>.Some(ProbeOutcome.MakeFound(Rows(ListModule.OfArray(new[] { Tuple.Create(ResourceDecoder.LookupString(-1293353416), line.Trim()) }))));
    }
  }
}
