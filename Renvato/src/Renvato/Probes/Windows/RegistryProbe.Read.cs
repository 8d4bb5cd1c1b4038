using System;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;
using Microsoft.Win32;
using Renvato.Probes;

// The registry read of RegistryProbe and the audit-policy table of AuditpolParser did not
// survive; written from their callers.
namespace Renvato.Probes.Windows
{
  public static partial class RegistryProbe
  {
    /// <summary>
    /// Opens the spec's key under the hive. With a value name it reports that value, otherwise
    /// every value of the key. A missing key finds nothing.
    /// </summary>
    internal static ProbeOutcome ReadRegistryKey(ProbeSpec probe, FSharpOption<RegistryHive> hive, Unit unit){
      if(!OperatingSystem.IsWindows())
        return ProbeOutcome.MakeUnsupported(ResourceDecoder.LookupString(-1293345699));
      string keyPath = GetSpecSetting(probe, ResourceDecoder.LookupString(-1293248971));
      string name = GetSpecSetting(probe, ResourceDecoder.LookupString(-1293248989));
      try{
        using RegistryKey baseKey = RegistryKey.OpenBaseKey(hive.Value, RegistryView.Default);
        using RegistryKey key = baseKey.OpenSubKey(keyPath, false);
        if(key == null)
          return ProbeOutcome.Empty;
        FSharpList<string> names = name.Length > 0 ? FSharpList<string>.Cons(name, FSharpList<string>.Empty) : ListModule.OfArray(key.GetValueNames());
        FSharpList<FSharpList<Tuple<string, string>>> rows = ListModule.Choose(new RegistryKeyLoader(keyPath, name, key), names);
        return rows.IsEmpty ? ProbeOutcome.Empty : ProbeOutcome.MakeFound(rows);
      }
      catch(Exception ex){
        return ProbeOutcome.MakeFailed(ex.Message);
      }
    }

    internal sealed partial class RegistryKeyLoader
    {
      public override FSharpOption<FSharpList<Tuple<string, string>>> Invoke(string valueName){
        return BuildRegistryValueRow(key, keyPath, valueName);
      }
    }
  }

  [CompilationMapping(SourceConstructFlags.Module)]
  internal static class ConfigMap
  {
    /// <summary>
    /// Audit subcategory name to GUID. The table's entries did not survive, so every name is
    /// unknown and EvaluateAuditPolicy reports it as unsupported.
    /// </summary>
    internal static FSharpMap<string, string> ConfigEntries => MapModule.Empty<string, string>();
  }
}
