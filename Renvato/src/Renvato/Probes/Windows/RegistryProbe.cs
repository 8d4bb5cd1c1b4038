/*
 * Reads registry values for probes. RunRegistryProbe resolves the spec's hive parameter through
 * ParseHive and passes a recognised hive to ReadRegistryKey. BuildRegistryValueRow turns one named
 * value into a row of four pairs: key path, value name, kind name and formatted data.
 */
using System;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Control;
using Microsoft.FSharp.Core;
using Microsoft.Win32;
using Renvato.Probes;

namespace Renvato.Probes.Windows
{
  public static partial class RegistryProbe
  {
    /// <summary>
    /// The input is upper-cased with ToUpperInvariant and then compared ordinally, so input case
    /// does not matter. One decoded name selects LocalMachine, either of two others selects
    /// CurrentUser, and any other value gives None.
    /// </summary>
    internal static FSharpOption<RegistryHive> ParseHive(string value){
      string text = value.ToUpperInvariant();
      if(string.Equals(text, ResourceDecoder.LookupString(-1293249425)))
        return FSharpOption<RegistryHive>.Some(RegistryHive.LocalMachine);
      if(string.Equals(text, ResourceDecoder.LookupString(-1293248608)) || string.Equals(text, ResourceDecoder.LookupString(-1293248616)))
        return FSharpOption<RegistryHive>.Some(RegistryHive.CurrentUser);
      return null;
    }

    internal static FSharpOption<FSharpList<Tuple<string, string>>> BuildRegistryValueRow(RegistryKey key, string keyPath, string name){
      // DoNotExpandEnvironmentNames returns expandable strings with their variable references left
      // in place. A null result means the value does not exist, and the method then returns None.
      object value = key.GetValue(name, null, RegistryValueOptions.DoNotExpandEnvironmentNames);
      if(value == null)
        return null;
      // The kind is read separately because GetValue does not report it; it drives both the kind
      // name and how the data is formatted.
      RegistryValueKind valueKind = key.GetValueKind(name);
      return FSharpOption<FSharpList<Tuple<string, string>>>.Some(FSharpList<Tuple<string, string>>.Cons(new Tuple<string, string>(ResourceDecoder.LookupString(-1293248971), keyPath), FSharpList<Tuple<string, string>>.Cons(new Tuple<string, string>(ResourceDecoder.LookupString(-1293248989), name), FSharpList<Tuple<string, string>>.Cons(new Tuple<string, string>(ResourceDecoder.LookupString(-1293197696), RegistryValueFormatter.GetRegistryKindName(valueKind)), FSharpList<Tuple<string, string>>.Cons(new Tuple<string, string>(ResourceDecoder.LookupString(-1293324801), RegistryValueFormatter.FormatRegistryValue(valueKind, value)), FSharpList<Tuple<string, string>>.Empty)))));
    }

    /// <summary>
    /// An unknown hive returns unsupported with the raw value appended. Otherwise the probe runs
    /// through ReadRegistryKey.
    /// </summary>
    public static ProbeOutcome RunRegistryProbe(ProbeSpec probe, FSharpOption<PolicyExport> data){
      // A missing hive parameter arrives from GetSpecSetting as an empty string and goes through
      // ParseHive like any other value.
      string value = GetSpecSetting(probe, ResourceDecoder.LookupString(-1293248818));
      FSharpOption<RegistryHive> hive = ParseHive(value);
      if(hive != null){
      }
      else
        return ProbeOutcome.MakeUnsupported(ResourceDecoder.LookupString(-1293345699) + value);
      return ReadRegistryKey(probe, hive, null);
    }

    internal static string GetSpecSetting(ProbeSpec probe, string prop){
      FSharpOption<string> opt = probe.Parameters.TryFind(prop);
      if(opt != null){
      }
      else
        return string.Empty;
      return opt.Value;
    }

    internal sealed partial class RegistryKeyLoader : FSharpFunc<string, FSharpOption<FSharpList<Tuple<string, string>>>>
    {
      /// <summary>
      /// These fields hold the state the loader closure carries: the key path, the value name and
      /// the RegistryKey it reads from.
      /// </summary>
      public string keyPath;
      public string name;
      public RegistryKey key;

      internal RegistryKeyLoader(string keyPath, string name, RegistryKey key){
        this.keyPath = keyPath;
        this.name = name;
        this.key = key;
      }
    }
  }
}
