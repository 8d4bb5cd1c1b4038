/*
 * CollectSystemInfo returns StoreData's client id and calls three other getters whose results are
 * discarded. ResolveName returns its name unchanged and ignores the three hints.
 */
using Microsoft.FSharp.Core;
using Renvato;

public static class SystemInfoCollector{
    internal static string ResolveName(string        name,
                              FSharpOption<string> firstHint,
                              FSharpOption<string> secondHint,
                              FSharpOption<string> thirdHint) {
      return name;
    }
    internal static string CollectSystemInfo(){
      string theDeviceID = StoreData.GetClientId();
      WindowsSystemInfo.GetPreferredValue();
      WindowsSystemInfo.GetFilteredIdentifier();
      SystemInfo.GetHostName();
      return theDeviceID;
    }
}
