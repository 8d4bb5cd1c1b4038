using Microsoft.FSharp.Core;

public static class ArchitectureChecker
{
  /// <summary>
  /// Returns a message explaining why the machine is unsupported, or no value when it is supported.
  /// </summary>
  public static FSharpOption<string> GetArchitectureLabel(global::System.Runtime.InteropServices.Architecture arch, int workBeginnerWindowsBuildMin)
  {
    // Any architecture other than X64 returns the x64-only message at once, before the build
    // number is looked at.
    if (arch != global::System.Runtime.InteropServices.Architecture.X64)
    {
      return FSharpOption<string>.Some(@"Current Renvato package is x64-only on Windows. ARM-family devices are unsupported.");
    }
    else if (workBeginnerWindowsBuildMin >= 13)
    {
      // Only X64 with a build value of 13 or more returns no message.
      return null;
    }
    else
    {
      // The number printed is the constant 13, not the build that was passed in.
      return FSharpOption<string>.Some(global::Microsoft.FSharp.Core.ExtraTopLevelOperators.PrintFormatToString<global::Microsoft.FSharp.Core.FSharpFunc<int, string>>(new global::Microsoft.FSharp.Core.PrintfFormat<global::Microsoft.FSharp.Core.FSharpFunc<int, string>, global::Microsoft.FSharp.Core.Unit, string, string, int>(@"Current Renvato package requires Windows 10 Build 13 or newer. Detected Windows 10 Build %d.")).Invoke(13));
    }
  }
}
