/*
 * Gathers evidence of a remote or virtual desktop session and passes it to
 * Renvato.Virtualization.Scoring.ScoreVdiSession. BuildVdiSessionInfo scans running process names
 * through ParseVdiVendor and runs systemd-detect-virt through RunProcessOrEmpty, turning each hit
 * into a weak signal. Both helpers catch exceptions and return an empty result, so a failed lookup
 * only removes evidence and does not stop the scan.
 */
using Microsoft.FSharp.Core;

public static class VirtualizationProbe2
{
  /// <summary>
  /// Matching looks for substrings in the lower-cased name and is checked in order, so a name
  /// containing both "vmtoolsd" and "terminalservices-" maps to UnknownRemote. Null or unmatched
  /// names give None.
  /// </summary>
  public static FSharpOption<global::Renvato.VirtualizationTypes.VdiVendor> ParseVdiVendor(string value)
  {
    if (value == null)
    {
      return null;
    }

    var lower = value.ToLowerInvariant();
    if (lower.Contains(@"vmtoolsd"))
    {
      return FSharpOption<global::Renvato.VirtualizationTypes.VdiVendor>.Some(global::Renvato.VirtualizationTypes.VdiVendor.UnknownRemote);
    }
    else if (lower.Contains(@"vmswitch"))
    {
      return FSharpOption<global::Renvato.VirtualizationTypes.VdiVendor>.Some(global::Renvato.VirtualizationTypes.VdiVendor.UnknownRemote);
    }
    else if (lower.Contains(@"terminalservices-"))
    {
      return FSharpOption<global::Renvato.VirtualizationTypes.VdiVendor>.Some(global::Renvato.VirtualizationTypes.VdiVendor.Citrix);
    }
    else
    {
      return null;
    }
  }

  internal static string RunProcessOrEmpty(string fileName, string args)
  {
    string result;
    try
    {
      result = global::Renvato.ProcessHelper.RunAndCaptureOutput(fileName, args);
    }
    catch (global::System.Exception)
    {
      result = string.Empty;
    }

    return result;
  }

  internal static global::System.Diagnostics.Process[] GetProcessesSafe()
  {
    global::System.Diagnostics.Process[] processes;
    try
    {
      processes = global::System.Diagnostics.Process.GetProcesses();
    }
    catch (global::System.Exception)
    {
      processes = global::System.Array.Empty<global::System.Diagnostics.Process>();
    }

    return processes;
  }

  /// <summary>
  /// Each matching process adds a signal named "process-name: " plus its lower-cased name, with the
  /// raw name as its source.
  /// </summary>
  public static global::Renvato.VirtualizationTypes.VdiSessionInfo BuildVdiSessionInfo()
  {
    var signals = new global::System.Collections.Generic.List<global::Renvato.Virtualization.Scoring.Signal<global::Renvato.VirtualizationTypes.VdiVendor>>() { };
    var processes = GetProcessesSafe();
    int i = 0;
    var processNameSignals = new global::System.Collections.Generic.List<global::Renvato.Virtualization.Scoring.Signal<global::Renvato.VirtualizationTypes.VdiVendor>>() { };
    while (i < processes.Length)
    {
      var process = processes[i];
      // Reading a process's name can throw, for example when the process has exited since the list
      // was taken. Such a process is skipped and the scan continues.
      try
      {
        var option = ParseVdiVendor(process.ProcessName);
        if (option != null)
        {
          var v = option;
          var value = v.Value;
          processNameSignals.Add(new global::Renvato.Virtualization.Scoring.Signal<global::Renvato.VirtualizationTypes.VdiVendor>(global::Microsoft.FSharp.Core.ExtraTopLevelOperators.PrintFormatToString<global::Microsoft.FSharp.Core.FSharpFunc<string, string>>(new global::Microsoft.FSharp.Core.PrintfFormat<global::Microsoft.FSharp.Core.FSharpFunc<string, string>, global::Microsoft.FSharp.Core.Unit, string, string, string>(@"process-name: %s")).Invoke(process.ProcessName.ToLowerInvariant()), process.ProcessName, global::Renvato.Virtualization.Scoring.SignalStrength.Weak, FSharpOption<global::Renvato.VirtualizationTypes.VdiVendor>.Some(value)));
        }
      }
      catch (global::System.Exception)
      {
      }

      i = i + 1;
    }

    var output = RunProcessOrEmpty(@"/usr/bin/systemd-detect-virt", @"--vm");
    // Any non-blank output counts, whatever virtualization it names. An empty result, including
    // one from a run that threw, adds nothing.
    if (!string.IsNullOrWhiteSpace(output))
    {
      signals.Add(new global::Renvato.Virtualization.Scoring.Signal<global::Renvato.VirtualizationTypes.VdiVendor>(@".vdi.session.protocol", @"linux systemd-detect-virt", global::Renvato.Virtualization.Scoring.SignalStrength.Weak, FSharpOption<global::Renvato.VirtualizationTypes.VdiVendor>.Some(global::Renvato.VirtualizationTypes.VdiVendor.UnknownRemote)));
    }

    // The systemd-detect-virt signal, when present, comes first, followed by the process-name
    // signals in process order.
    var combinedSignals = signals.Count > 0
      ? global::Microsoft.FSharp.Core.Operators.op_Append(global::Microsoft.FSharp.Collections.SeqModule.ToList(signals), global::Microsoft.FSharp.Collections.SeqModule.ToList(processNameSignals))
      : global::Microsoft.FSharp.Collections.SeqModule.ToList(processNameSignals);

    // The three trailing arguments are passed as None.
    return global::Renvato.Virtualization.Scoring.ScoreVdiSession(combinedSignals, null, null, null);
  }
}
