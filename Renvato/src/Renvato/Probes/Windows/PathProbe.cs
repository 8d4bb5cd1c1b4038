using System;
using System.Diagnostics;
using System.IO;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;
using Renvato.Probes;

namespace Renvato.Probes.Windows
{
  /// <summary>
  /// The path probe of the Windows runner table (its body did not survive; written from the
  /// runner and from ProbePaths.NormalizeForWindows, which it is the caller of): the spec's path,
  /// with variables expanded on Windows, is found when it exists, with the file version when the
  /// file has one.
  /// </summary>
  public static class PathProbe
  {
    public static ProbeOutcome ProbeFilePath(ProbeSpec spec, FSharpOption<PolicyExport> policy){
      FSharpOption<string> pathOption = spec.Parameters.TryFind(ResourceDecoder.LookupString(-1293248066));
      string path = pathOption != null ? ProbePaths.NormalizeForWindows(pathOption.Value) : string.Empty;
      if(path.Length == 0)
        return ProbeOutcome.MakeUnsupported(ResourceDecoder.LookupString(-1293345849));
      if(!File.Exists(path) && !Directory.Exists(path))
        return ProbeOutcome.Empty;
      string version = File.Exists(path) ? FileVersionInfo.GetVersionInfo(path).FileVersion ?? string.Empty : string.Empty;
      FSharpList<Tuple<string, string>> row = ListModule.OfArray(new[] {
        Tuple.Create(ResourceDecoder.LookupString(-1293248066), path),
        Tuple.Create(ResourceDecoder.LookupString(-1293324801), version) });
      return ProbeOutcome.MakeFound(ListModule.OfArray(new[] { row }));
    }
  }
}
