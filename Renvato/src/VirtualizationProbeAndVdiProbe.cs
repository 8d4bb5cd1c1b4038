/*
 * Gathers evidence of a virtual machine or a remote-desktop session and turns it into a verdict
 * through the Scoring module. VirtualizationProbe runs one command, reads a fixed set of text
 * files and checks the CPU flag list. It wraps each hit as a Signal<VT> holding a label, the raw
 * text, a strength and an optional vendor. VdiProbe does the same for remote sessions, using
 * environment variables, a directory named after the user and the names of running processes, and
 * produces Signal<VdiVendor>. The command run, file reads and process listing are wrapped so that
 * a missing file or failing call yields an empty string or array and adds no signal. Both
 * detectors then pass their list, possibly empty, to Scoring.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;

using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;

using static Renvato.InfoTypes;
using Renvato.Virtualization;
using static Renvato.VirtualizationTypes;

using static Renvato.Virtualization.Fingerprints;
using static Renvato.Virtualization.Scoring;

using VT = Renvato.VirtualizationTypes.VmVendor;

/// <summary>
/// Virtual-machine detection.
///
/// <para>Collects hypervisor signals from a command's output, firmware and device
/// text files and the CPU flag list, and hands them to the scoring module for a verdict.</para>
/// </summary>
public static class VirtualizationProbe {

  /// <summary>
  /// Null gives no vendor. Anything else goes to VendorFromName, so blank text also gives no
  /// vendor, while unrecognised non-blank text gives UnknownVm.
  /// </summary>
  public static FSharpOption<VT> ParseVmVendor(string value) {
    if (value == null) return null;
    return VendorFromName(value, null);
  }

  /// <summary>
  /// Splits the text on '\n' and looks for a line that, after its leading whitespace, starts with a
  /// looked-up prefix, ignoring case. It then checks whether any space- or tab-separated token
  /// after that line's first colon equals a second looked-up string, also ignoring case. Lines
  /// without a colon are skipped, and null input returns false.
  /// </summary>
  public static bool HasCpuFlag(string procCpuinfo) {
    if (procCpuinfo == null) return false;
    bool flag = false;
    string[] strArray = procCpuinfo.Split(new char[] { '\n' }, StringSplitOptions.None);
    int index = 0;
    while (!flag && index < strArray.Length) {
      string str1 = strArray[index];
      string str2 = str1.TrimStart();
      bool lineHasFlag = false;
      if (str2.StartsWith(ResourceDecoder.LookupString(-1293366285), StringComparison.OrdinalIgnoreCase)) {
        // A limit of 2 splits only at the first colon, so any later colons stay inside the token
        // part.
        string[] parts = str2.Split(':', 2);
        if (parts.Length == 2) {
          string[] tokens = parts[1].Split(new char[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
          for (int index1 = 0; index1 < tokens.Length && !lineHasFlag; ++index1)
            lineHasFlag = tokens[index1].Equals(ResourceDecoder.LookupString(-1293366273), StringComparison.OrdinalIgnoreCase);
        }
      }
      // The result is overwritten on each line, but the loop exits as soon as it is true, so a
      // later line can never reset a match.
      flag = lineHasFlag;
      ++index;
    }
    return flag;
  }

  /// <summary>
  /// Runs case-insensitive substring tests in a fixed order, so text holding two markers takes the
  /// earlier vendor (Xen, then Kvm, then HyperV). Any other non-null text, even an empty string,
  /// yields UnknownVm rather than no vendor; only null yields none.
  /// </summary>
  public static FSharpOption<VT> VendorFromDmiText(string logicalProductName) {
    if (logicalProductName == null) return null;
    string str = logicalProductName.ToLowerInvariant();
    if (str.Contains(ResourceDecoder.LookupString(-1293366292))) return new FSharpOption<VT>(VT.Xen);
    if (str.Contains(ResourceDecoder.LookupString(-1293366310))) return new FSharpOption<VT>(VT.Kvm);
    if (str.Contains(ResourceDecoder.LookupString(-1293366336))) return new FSharpOption<VT>(VT.HyperV);
    return new FSharpOption<VT>(VT.UnknownVm);
  }

  /// <summary>
  /// Any exception from running the process becomes an empty string, so callers cannot tell a
  /// failed run from a run with no output.
  /// </summary>
  internal static string RunProcessSafe(string fileName, string arguments) {
    string fileName1;
    try { fileName1 = Renvato.ProcessHelper.RunAndCaptureOutput(fileName, arguments); }
    catch (Exception ex) { fileName1 = string.Empty; }
    return fileName1;
  }

  /// <summary>
  /// A missing file and a read error both give an empty string; text that is read is returned
  /// untrimmed.
  /// </summary>
  internal static string ReadFileOrEmpty(string path) {
    string path1;
    try {
      if (File.Exists(path)) path1 = File.ReadAllText(path);
      else path1 = string.Empty;
    } catch (Exception ex) { path1 = string.Empty; }
    return path1;
  }

  /// <summary>
  /// Adds one Moderate signal only when the trimmed value is non-empty and
  /// Fingerprints.FindVendorByField matches it for the given field. Only the vendor of the match is
  /// used, and the signal carries the trimmed raw text. Null input counts as empty.
  /// </summary>
  internal static void AddFingerprintSignal(
    List<Signal<VT>> signals, FingerprintField field, string label, string raw) {
    string str = raw?.Trim() ?? string.Empty;
    if (str.Length == 0) return;
    FSharpOption<Tuple<VT, string>> fSharpOption1 = Fingerprints.FindVendorByField(field, str);
    if (fSharpOption1 == null) return;
    FSharpOption<Tuple<VT, string>> fSharpOption2 = fSharpOption1;
    VT vt = fSharpOption2.Value.Item1;
    string str1 = str;
    FSharpOption<VT> fSharpOption3 = new FSharpOption<VT>(vt);
    Signal<VT> signal = new Signal<VT>(label, str1, SignalStrength.Moderate, fSharpOption3);
    signals.Add(signal);
  }

  /// <summary>
  /// The order below decides the order of signals handed to Scoring.ScoreSignals; each source adds at most
  /// one signal.
  /// </summary>
  public static VirtualizationInfo DetectVirtualization(
    FSharpOption<Renvato.InfoTypes.Diagnostics> d) {
    // Signals are collected in the order found, and vendors are not de-duplicated, so one vendor
    // can appear from several sources.
    List<Signal<VT>> app = new List<Signal<VT>>();

    string str1;
    // The same looked-up string is both the command to run and, below, the signal label. If the
    // run fails, the output is empty, and ParseVmVendor turns that into no vendor.
    try { str1 = Renvato.ProcessHelper.RunAndCaptureOutput(ResourceDecoder.LookupString(-1293366480), ResourceDecoder.LookupString(-1293366482)); }
    catch { str1 = string.Empty; }
    FSharpOption<VT> fSharpOption1 = VirtualizationProbe.ParseVmVendor(str1);
    if (fSharpOption1 != null) {
      FSharpOption<VT> fSharpOption2 = fSharpOption1;
      VT provenance = fSharpOption2.Value;
      // This is the only Strong signal that carries a parsed vendor; its value is the trimmed
      // output.
      Signal<VT> signal1 = new Signal<VT>(ResourceDecoder.LookupString(-1293366480), str1.Trim(), SignalStrength.Strong, new FSharpOption<VT>(provenance));
      app.Add(signal1);
    }

    // Nine file reads, each checked against the fingerprint table for its own field; an absent or
    // empty file adds nothing.
    VirtualizationProbe.AddFingerprintSignal(app, FingerprintField.Manufacturer, ResourceDecoder.LookupString(-1293366507), VirtualizationProbe.ReadFileOrEmpty(ResourceDecoder.LookupString(-1293366514)));
    VirtualizationProbe.AddFingerprintSignal(app, FingerprintField.Product, ResourceDecoder.LookupString(-1293366419), VirtualizationProbe.ReadFileOrEmpty(ResourceDecoder.LookupString(-1293366460)));
    VirtualizationProbe.AddFingerprintSignal(app, FingerprintField.Product, ResourceDecoder.LookupString(-1293366615), VirtualizationProbe.ReadFileOrEmpty(ResourceDecoder.LookupString(-1293366649)));
    VirtualizationProbe.AddFingerprintSignal(app, FingerprintField.Version, ResourceDecoder.LookupString(-1293366545), VirtualizationProbe.ReadFileOrEmpty(ResourceDecoder.LookupString(-1293366586)));
    VirtualizationProbe.AddFingerprintSignal(app, FingerprintField.Product, ResourceDecoder.LookupString(-1293366741), VirtualizationProbe.ReadFileOrEmpty(ResourceDecoder.LookupString(-1293366756)));
    VirtualizationProbe.AddFingerprintSignal(app, FingerprintField.Bios, ResourceDecoder.LookupString(-1293366685), VirtualizationProbe.ReadFileOrEmpty(ResourceDecoder.LookupString(-1293366699)));
    VirtualizationProbe.AddFingerprintSignal(app, FingerprintField.Board, ResourceDecoder.LookupString(-1293365831), VirtualizationProbe.ReadFileOrEmpty(ResourceDecoder.LookupString(-1293365872)));
    VirtualizationProbe.AddFingerprintSignal(app, FingerprintField.Manufacturer, ResourceDecoder.LookupString(-1293365771), VirtualizationProbe.ReadFileOrEmpty(ResourceDecoder.LookupString(-1293365806)));
    VirtualizationProbe.AddFingerprintSignal(app, FingerprintField.Device, ResourceDecoder.LookupString(-1293365963), VirtualizationProbe.ReadFileOrEmpty(ResourceDecoder.LookupString(-1293365999)));

    // The manufacturer-field file and the first product-field file are read again and trimmed, so
    // that Fingerprints.DetectVendor can judge them together. A hit here may repeat a vendor
    // already reported by the per-field checks above.
    string str2 = VirtualizationProbe.ReadFileOrEmpty(ResourceDecoder.LookupString(-1293366514)).Trim();
    string str3 = VirtualizationProbe.ReadFileOrEmpty(ResourceDecoder.LookupString(-1293366460)).Trim();
    var fSharpOption3 =
      Fingerprints.DetectVendor(str2, str3);
    if (fSharpOption3 != null) {
      VT item1 = fSharpOption3.Value.Item1;
      string item2 = fSharpOption3.Value.Item2;
      VT vt = item1;
      FSharpOption<VT> fSharpOption2 = new FSharpOption<VT>(vt);
      // Unlike the per-field signals, the value here is the second item returned by DetectVendor,
      // not the file text.
      Signal<VT> signal = new Signal<VT>(ResourceDecoder.LookupString(-1293365889), item2, SignalStrength.Moderate, fSharpOption2);
      app.Add(signal);
    }

    string text = VirtualizationProbe.ReadFileOrEmpty(ResourceDecoder.LookupString(-1293365933));
    // The CPU flag shows only that some hypervisor is present, so this signal names no vendor. Its
    // value is the same looked-up token that HasCpuFlag searched for.
    if (VirtualizationProbe.HasCpuFlag(text)) {
      Signal<VT> signal = new Signal<VT>(
        ResourceDecoder.LookupString(-1293365945), ResourceDecoder.LookupString(-1293366273), SignalStrength.Moderate, null);
      app.Add(signal);
    }

    string str4 = VirtualizationProbe.ReadFileOrEmpty(ResourceDecoder.LookupString(-1293366085));
    bool flag1;
    // A non-empty file always yields a signal here, because VendorFromDmiText falls back to
    // UnknownVm when no marker matches.
    if (str4 != null) flag1 = str4.Length != 0;
    else flag1 = true;
    if (flag1) {
      FSharpOption<VT> fSharpOption4 = VirtualizationProbe.VendorFromDmiText(str4);
      if (fSharpOption4 != null) {
        FSharpOption<VT> fSharpOption2 = fSharpOption4;
        VT provenance = fSharpOption2.Value;
        Signal<VT> signal = new Signal<VT>(
          ResourceDecoder.LookupString(-1293366139), str4.Trim(), SignalStrength.Moderate, new FSharpOption<VT>(provenance));
        app.Add(signal);
      }
    }

    // Any non-empty content, after trimming, gives a Strong signal. Text equal to the Xen marker
    // used by VendorFromDmiText, ignoring case, names Xen; anything else names UnknownVm.
    string str5 = VirtualizationProbe.ReadFileOrEmpty(ResourceDecoder.LookupString(-1293366042)).Trim();
    var flag2 = str5 != null && str5.Length == 0 ? false : true;
    if (flag2) {
      VT provenance;
      if (str5.Equals(ResourceDecoder.LookupString(-1293366292), StringComparison.OrdinalIgnoreCase))
        provenance = VT.Xen;
      else provenance = VT.UnknownVm;
      var vt = provenance;
      Signal<VT> signal = new Signal<VT>(
        ResourceDecoder.LookupString(-1293366051), str5, SignalStrength.Strong, new FSharpOption<VT>(vt));
      app.Add(signal);
    }

    // An empty list is still passed on, so the verdict for a machine with no evidence comes from
    // Scoring.ScoreSignals.
    return Scoring.ScoreSignals(SeqModule.ToList(app));
  }

  /// <summary>
  /// Trims and lowercases the text, then tests exact equality against looked-up names, so partial
  /// matches fall through to UnknownVm. Blank text, and one specific looked-up value, return no
  /// vendor. For example, blank command output returns null and adds no signal, while text such as
  /// "abc" returns UnknownVm.
  /// </summary>
  internal static FSharpOption<VT> VendorFromName(
    string value, Unit u) {
    string str = value.Trim().ToLowerInvariant();
    var flag = str != null && str.Length == 0 ? false : true;
    if (flag) {
      if (string.Equals(str, ResourceDecoder.LookupString(-1293252508)))
        return null;
      if (string.Equals(str, ResourceDecoder.LookupString(-1293366213)))
        return new FSharpOption<VT>(VT.VMware);
      if (string.Equals(str, ResourceDecoder.LookupString(-1293366310)))
        return new FSharpOption<VT>(VT.Kvm);
      if (string.Equals(str, ResourceDecoder.LookupString(-1293366336)))
        return new FSharpOption<VT>(VT.HyperV);
      if (string.Equals(str, ResourceDecoder.LookupString(-1293366236)))
        return new FSharpOption<VT>(VT.VirtualBox);
      if (string.Equals(str, ResourceDecoder.LookupString(-1293366255)))
        return new FSharpOption<VT>(VT.Parallels);
      if (string.Equals(str, ResourceDecoder.LookupString(-1293366292)))
        return new FSharpOption<VT>(VT.Xen);
      if (string.Equals(str, ResourceDecoder.LookupString(-1293366271)))
        return new FSharpOption<VT>(VT.Qemu);
      if (string.Equals(str, ResourceDecoder.LookupString(-1293366260)))
        return new FSharpOption<VT>(VT.Bhyve);
      if (string.Equals(str, ResourceDecoder.LookupString(-1293366152)))
        return new FSharpOption<VT>(VT.AwsNitro);
      if (string.Equals(str, ResourceDecoder.LookupString(-1293366171)))
        return new FSharpOption<VT>(VT.GcpKvm);
      return new FSharpOption<VT>(VT.UnknownVm);
    }
    return null;
  }
}

/// <summary>
/// VDI / remote-desktop session detection from environment variables,
/// a trace in the user's home directory and running process names.
/// </summary>
public static class VdiProbe {

  /// <summary>
  /// Returns true only when the trimmed text has a non-empty part before its first colon and that
  /// part differs from two looked-up strings; those comparisons are case-sensitive. Text starting
  /// with a looked-up prefix, ignoring case, is rejected outright. For example, ":0" fails because
  /// the colon is at index 0, "h:0" passes unless "h" is an excluded string, and text with no colon
  /// fails because IndexOf gives -1.
  /// </summary>
  public static bool IsHostAndPort(string display) {
    if (display == null || display.Length == 0) return false;
    string str = display.Trim();
    string str1;
    if (str.StartsWith(ResourceDecoder.LookupString(-1293366942), StringComparison.OrdinalIgnoreCase))
      str1 = string.Empty;
    else str1 = str;
    string str2 = str1;
    if (str2 != null && str2.Length == 0) return false;
    int num = str2.IndexOf(':');
    if (num <= 0) return false;
    string str3 = str2.Substring(0, num);
    if (str3.Length > 0 && !str3.Equals(ResourceDecoder.LookupString(-1293366930)))
      return !str3.Equals(ResourceDecoder.LookupString(-1293366946));
    return false;
  }

  /// <summary>
  /// Splits on spaces only, drops empty parts and returns the first part; null, empty or all-space
  /// input returns none. For "a b  c" it returns "a". Tabs are not separators.
  /// </summary>
  public static FSharpOption<string> FirstToken(string value) {
    if (value == null) return null;
    string[] strArray = value.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
    if (strArray.Length >= 1) {
      string str = strArray[0];
      var flag = str != null && str.Length == 0 ? false : true;
      if (flag) return new FSharpOption<string>(strArray[0]);
    }
    return null;
  }

  /// <summary>
  /// Lowercases the name and tests substrings: one looked-up marker means NiceDcv, and any of three
  /// others means Teradici, checked in that order. Unlike the VM lookups there is no unknown
  /// fallback, so no match returns none.
  /// </summary>
  public static FSharpOption<VdiVendor> VdiVendorFromName(string displayServerName) {
    if (displayServerName == null) return null;
    string str = displayServerName.ToLowerInvariant();
    if (str.Contains(ResourceDecoder.LookupString(-1293366962))) return new FSharpOption<VdiVendor>(VdiVendor.NiceDcv);
    if (str.Contains(ResourceDecoder.LookupString(-1293367106)) || str.Contains(ResourceDecoder.LookupString(-1293367124)) ||
      str.Contains(ResourceDecoder.LookupString(-1293367165)))
      return new FSharpOption<VdiVendor>(VdiVendor.Teradici);
    return null;
  }

  /// <summary>
  /// Callers test only for empty strings, so an unset variable and an empty one are treated the
  /// same.
  /// </summary>
  internal static string GetEnvironmentValue(string varName) {
    string environmentVariable = System.Environment.GetEnvironmentVariable(varName);
    if (environmentVariable == null) return string.Empty;
    return environmentVariable;
  }

  /// <summary>
  /// A listing failure gives an empty array, which means no process signals.
  /// </summary>
  internal static Process[] GetProcessesSafe() {
    Process[] processArray1;
    try { processArray1 = Process.GetProcesses(); } catch (Exception ex) { processArray1 = Array.Empty<Process>(); }
    return processArray1;
  }

  /// <summary>
  /// A null or unreadable user name becomes empty, which makes DetectVdiSession skip the
  /// home-directory check.
  /// </summary>
  internal static string GetUserNameSafe() {
    string str;
    try {
      string userName = System.Environment.UserName;
      if (userName == null) str = string.Empty;
      else str = userName;
    } catch (Exception ex) { str = string.Empty; }
    return str;
  }

  public static VdiSessionInfo DetectVdiSession() {
    // Each environment or directory source adds at most one signal. The process scan, however, may
    // add one signal per matching process.
    List<Signal<VdiVendor>> signalVendorList = new List<Signal<VdiVendor>>();

    VdiSessionInfo vdiSessionInfo;
    string str1 = VdiProbe.GetEnvironmentValue(ResourceDecoder.LookupString(-1293367050));
    // Any non-empty value adds an Xrdp signal whose value is a fixed looked-up string, not the
    // variable's own text.
    var num = str1 != null && str1.Length == 0 ? 0 : 1;
    if (num != 0) {
      var signalStrength = SignalStrength.Moderate;
      var vdiVendor = VdiVendor.Xrdp;
      FSharpOption<VdiVendor> fSharpOption1 = new FSharpOption<VdiVendor>(vdiVendor);
      var signal = new Signal<VdiVendor>(ResourceDecoder.LookupString(-1293367067), ResourceDecoder.LookupString(-1293269468), signalStrength, fSharpOption1);
      signalVendorList.Add(signal);
    }

    // X2Go
    string str2 = VdiProbe.GetEnvironmentValue(ResourceDecoder.LookupString(-1293367076));
    // X2Go is reported if either variable is non-empty. The signal shows the first variable's
    // value when it is non-empty, otherwise the second's.
    string str3 = VdiProbe.GetEnvironmentValue(ResourceDecoder.LookupString(-1293367245));
    if (str2 is { Length: 0 } && str3 is { Length: 0 }) { }
    else {
      var signal = signalVendorList;
      var label = ResourceDecoder.LookupString(-1293367263);
      var value = str2 is { Length: 0 } ? str3 : str2;
      var signalStrength = SignalStrength.Moderate;
      var vdiVendor = VdiVendor.X2Go;
      FSharpOption<VdiVendor> fSharpOption1 = new FSharpOption<VdiVendor>(vdiVendor);
      Signal<VdiVendor> item = new Signal<VdiVendor>(label, value, signalStrength, fSharpOption1);
      signal.Add(item);
    }

    // NoMachine
    string str5 = VdiProbe.GetEnvironmentValue(ResourceDecoder.LookupString(-1293367272));
    if (str5 is { Length: 0 }) {
    }
    else
    {
      var signalStrength = SignalStrength.Moderate;
      var vdiVendor = VdiVendor.NoMachine;
      FSharpOption<VdiVendor> fSharpOption1 = new FSharpOption<VdiVendor>(vdiVendor);
      // The signal value comes from reading the variable a second time, not from the value checked
      // above.
      var item = new Signal<VdiVendor>(
        ResourceDecoder.LookupString(-1293367286), VdiProbe.GetEnvironmentValue(ResourceDecoder.LookupString(-1293367272)), signalStrength, fSharpOption1);
      signalVendorList.Add(item);
    }

    // X2Go trace in the user's home directory
    string str6 = VdiProbe.GetUserNameSafe();
    if (str6 is { Length: 0 }) {
    }
    else
    {
      // Builds a path from a looked-up format string and the user name. The Directory.Exists call
      // is wrapped, so any error just skips the signal.
      string str8 = PrintfModule.PrintFormatToStringThen<FSharpFunc<string, string>>(new PrintfFormat<FSharpFunc<string, string>, Unit, string, string>(ResourceDecoder.LookupString(-1293367176))).Invoke(str6);
      try
      {
        if (Directory.Exists(str8))
        {
          var signalStrength = SignalStrength.Moderate;
          var vdiVendor = VdiVendor.X2Go;
          FSharpOption<VdiVendor> fSharpOption2 = new FSharpOption<VdiVendor>(vdiVendor);
          var signal = new Signal<VdiVendor>(ResourceDecoder.LookupString(-1293367188), str8, signalStrength, fSharpOption2);
          signalVendorList.Add(signal);
        }
      }
      catch
      {
      }
    }

    // Process-name signals (NICE DCV, Teradici)
    Process[] processArray2;
    // The same guarded listing as GetProcessesSafe, written inline.
    try { processArray2 = Process.GetProcesses(); } catch (Exception ex) { processArray2 = Array.Empty<Process>(); }
    Process[] processArray1 = processArray2;
    foreach (Process process in processArray1) {
      // Reading ProcessName can throw if a process exits during the scan, and the catch skips only
      // that process. Several processes of one vendor each add their own signal, labelled by a
      // format string applied to the lowercased name.
      try {
        var hits = VdiProbe.VdiVendorFromName(process.ProcessName);
        if (hits is not {} some) continue;

        var vdiVendor = some.Value;
        signalVendorList.Add(
          new Signal<VdiVendor>(
            PrintfModule.PrintFormatToStringThen<FSharpFunc<string, string>>(new PrintfFormat<FSharpFunc<string, string>, Unit, string, string>(ResourceDecoder.LookupString(-1293367230)))
            .Invoke(process.ProcessName.ToLowerInvariant()), process.ProcessName, SignalStrength.Moderate, new FSharpOption<VdiVendor>(vdiVendor)));
      }
      catch
      {
      }
    }

    // A non-empty value adds a Weak signal with no specific vendor. Its first space-separated
    // token becomes the third argument to Scoring.ScoreVdiSession; otherwise that argument stays
    // none.
    string str9 = VdiProbe.GetEnvironmentValue(ResourceDecoder.LookupString(-1293366349));
    FSharpOption<string> fSharpOption = null;
    bool flag1;
    if (str9 != null) flag1 = str9.Length != 0;
    else flag1 = true;
    if (flag1) {
      var signal = signalVendorList;
      var display = ResourceDecoder.LookupString(-1293366364);
      var str = str9;
      var signalStrength = SignalStrength.Weak;
      var vdiVendor = VdiVendor.UnknownRemote;
      FSharpOption<VdiVendor> fSharpOption1 = new FSharpOption<VdiVendor>(vdiVendor);
      Signal<VdiVendor> item = new Signal<VdiVendor>(display, str, signalStrength, fSharpOption1);
      signal.Add(item);
      fSharpOption = FirstToken(str9);
    }

    string str10 = VdiProbe.GetEnvironmentValue(ResourceDecoder.LookupString(-1293387859));
    // A value that fails IsHostAndPort adds nothing; one that passes adds a Weak signal with no
    // specific vendor.
    if (IsHostAndPort(str10)) {
      var signal = signalVendorList;
      var label = ResourceDecoder.LookupString(-1293366371);
      var str = str10;
      var signalStrength = SignalStrength.Weak;
      var vdiVendor = VdiVendor.UnknownRemote;
      FSharpOption<VdiVendor> fSharpOption1 = new FSharpOption<VdiVendor>(vdiVendor);
      Signal<VdiVendor> item = new Signal<VdiVendor>(label, str, signalStrength, fSharpOption1);
      signal.Add(item);
    }

    // Several signals may name the same vendor, such as two X2Go hits; combining them is left to
    // Scoring.ScoreVdiSession.
    vdiSessionInfo = Scoring.ScoreVdiSession(SeqModule.ToList(signalVendorList), null, fSharpOption, null);
    return vdiSessionInfo;
  }
}
