/*
 * Gathers hints that the current Linux session is remote or runs in a virtual desktop, and hands
 * them to ScoreVdiSession as one list. collectVdi reads environment variables, a per-user lock
 * directory and the names of running processes. Each hit becomes a Signal tagged with a VdiVendor
 * case and a strength. Vendor-specific markers are Moderate. An SSH connection or a remote-looking
 * DISPLAY is Weak and carries only UnknownRemote. The helpers turn failures into empty values,
 * which callers treat as absent.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using Microsoft.FSharp.Core;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Control;
using static Renvato.Virtualization.Scoring;
using PrintfModule = Microsoft.FSharp.Core.PrintfModule;

namespace Renvato.Linux {
  [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Module)]
  public static class Vdi {
    public static bool displayLooksRemote(string display) {
      if (display == null || string.Equals(display, string.Empty)) {
        return false;
      }
      var trimmed = display.Trim();
      // A local display such as ':1' begins with the colon, so it collapses to empty and is
      // rejected below.
      var stripped = trimmed.StartsWith(":", StringComparison.OrdinalIgnoreCase)
        ? string.Empty
        : trimmed;
      if (string.Equals(stripped, string.Empty)) {
        return false;
      }
      var idx = stripped.IndexOf(':');
      // Both no colon (-1) and a colon at position 0 mean there is no host part.
      if (idx <= 0) {
        return false;
      }
      var host = stripped.Substring(0, idx);
      if (host.Length > 0 && !string.Equals(host, "localhost")) {
        return !string.Equals(host, "127.0.0.1");
      }
      return false;
    }
    public static FSharpOption<string> parseSshClientAddress(string sshConnection) {
      if (sshConnection == null) {
        return null;
      }
      // Option 1 is RemoveEmptyEntries, so leading or repeated spaces never produce an empty first
      // field.
      var fields = sshConnection.Split(new[] { ' ' }, (StringSplitOptions)1);
      if (fields.Length >= 1 && !string.Equals(fields[0], string.Empty)) {
        return FSharpOption<string>.Some(fields[0]);
      }
      return null;
    }
    /// <summary>
    /// Matches case-insensitively by substring, and the first branch wins if a name holds markers
    /// of both groups. Names matching neither give None.
    /// </summary>
    public static FSharpOption<VirtualizationTypes.VdiVendor> processNameVendor(string name) {
      if (name == null) {
        return null;
      }
      var lower = name.ToLowerInvariant();
      if (lower.Contains("dcv")) {
        return FSharpOption<VirtualizationTypes.VdiVendor>.Some(VirtualizationTypes.VdiVendor.NiceDcv);
      }
      if (lower.Contains("pcoip") || lower.Contains("pcoip-agent") || lower.Contains("teradici")) {
        return FSharpOption<VirtualizationTypes.VdiVendor>.Some(VirtualizationTypes.VdiVendor.Teradici);
      }
      return null;
    }
    /// <summary>
    /// An unset variable comes back as empty, so callers treat unset and set-to-empty alike.
    /// </summary>
    internal static string envVar(string name) {
      var value = Environment.GetEnvironmentVariable(name);
      if (value == null) {
        return string.Empty;
      }
      return value;
    }
    internal static Process[] safeProcesses() {
      Process[] tmp;
      try {
        tmp = Process.GetProcesses();
      } catch (global::System.Exception _ex_1) {
        var _ex = (_ex_1 is global::System.Runtime.CompilerServices.RuntimeWrappedException) ? ((global::System.Runtime.CompilerServices.RuntimeWrappedException)(object)_ex_1).WrappedException as global::System.Exception ?? _ex_1 : _ex_1;
        { _ = _ex; tmp = Array.Empty<Process>(); }
      }
      return tmp;
    }
    /// <summary>
    /// Empty on a null name or any exception, and collectVdi then skips the lock-directory probe.
    /// </summary>
    internal static string safeUserName() {
      string tmp;
      try {
        var v = Environment.UserName;
        if (v == null) {
          tmp = string.Empty;
        } else {
          tmp = v;
        }
      } catch (global::System.Exception _ex_1) {
        var _ex = (_ex_1 is global::System.Runtime.CompilerServices.RuntimeWrappedException) ? ((global::System.Runtime.CompilerServices.RuntimeWrappedException)(object)_ex_1).WrappedException as global::System.Exception ?? _ex_1 : _ex_1;
        { _ = _ex; tmp = string.Empty; }
      }
      return tmp;
    }
    public static VirtualizationTypes.VdiSessionInfo collectVdi() {
      var signals = new List<Signal<VirtualizationTypes.VdiVendor>>();
      if (!string.Equals(envVar("XRDP_SESSION"), string.Empty)) {
        signals.Add(new Signal<VirtualizationTypes.VdiVendor>("xrdp_session", "true", SignalStrength.Moderate, FSharpOption<VirtualizationTypes.VdiVendor>.Some(VirtualizationTypes.VdiVendor.Xrdp)));
      }
      var x2goClient = envVar("X2GOCLIENT");
      var x2goSession = envVar("X2GO_SESSION_ID");
      if (!string.Equals(x2goClient, string.Empty) || !string.Equals(x2goSession, string.Empty)) {
        // Either variable is enough; the client value is recorded when present, otherwise the
        // session id.
        signals.Add(new Signal<VirtualizationTypes.VdiVendor>("x2go_session", !string.Equals(x2goClient, string.Empty) ? x2goClient : x2goSession, SignalStrength.Moderate, FSharpOption<VirtualizationTypes.VdiVendor>.Some(VirtualizationTypes.VdiVendor.X2Go)));
      }
      var ncLogin = envVar("NXLOGIN");
      if (!string.Equals(ncLogin, string.Empty)) {
        signals.Add(new Signal<VirtualizationTypes.VdiVendor>("nomachine_login", ncLogin, SignalStrength.Moderate, FSharpOption<VirtualizationTypes.VdiVendor>.Some(VirtualizationTypes.VdiVendor.NoMachine)));
      }
      var user = safeUserName();
      if (!string.Equals(user, string.Empty)) {
        // For a user named dev the path is /tmp/.X2go-lock-dev.
        var uid = PrintfModule.PrintFormatToStringThen<FSharpFunc<string,string>>(new global::Microsoft.FSharp.Core.PrintfFormat<global::Microsoft.FSharp.Core.FSharpFunc<string,string>, Microsoft.FSharp.Core.Unit, string, string, string>("/tmp/.X2go-lock-%s")).Invoke(user);
        // A filesystem error here only drops this one signal.
        try {
          if (Directory.Exists(uid)) {
            signals.Add(new Signal<VirtualizationTypes.VdiVendor>("x2go_run_dir", uid, SignalStrength.Moderate, FSharpOption<VirtualizationTypes.VdiVendor>.Some(VirtualizationTypes.VdiVendor.X2Go)));
          }
        } catch (global::System.Exception _ex_1) {
          var _ex = (_ex_1 is global::System.Runtime.CompilerServices.RuntimeWrappedException) ? ((global::System.Runtime.CompilerServices.RuntimeWrappedException)(object)_ex_1).WrappedException as global::System.Exception ?? _ex_1 : _ex_1;
          { _ = _ex; }
        }
      }
      Process[] procs;
      try {
        procs = Process.GetProcesses();
      } catch (global::System.Exception _ex_1) {
        var _ex = (_ex_1 is global::System.Runtime.CompilerServices.RuntimeWrappedException) ? ((global::System.Runtime.CompilerServices.RuntimeWrappedException)(object)_ex_1).WrappedException as global::System.Exception ?? _ex_1 : _ex_1;
        { _ = _ex; procs = Array.Empty<Process>(); }
      }
      // Each matching process adds its own signal, so two matching processes give two signals with
      // the same key.
      for (var i = 0; i < procs.Length; i++) {
        var p = procs[i];
        // Reading ProcessName can throw when a process has exited or is inaccessible; that process
        // is then skipped.
        try {
          var mv = processNameVendor(p.ProcessName);
          if (mv == null) {
            continue;
          }
          {
            var v = mv.Value;
            signals.Add(new Signal<VirtualizationTypes.VdiVendor>(PrintfModule.PrintFormatToStringThen<FSharpFunc<string,string>>(new global::Microsoft.FSharp.Core.PrintfFormat<global::Microsoft.FSharp.Core.FSharpFunc<string,string>, Microsoft.FSharp.Core.Unit, string, string, string>("process_name:%s")).Invoke(p.ProcessName.ToLowerInvariant()), p.ProcessName, SignalStrength.Moderate, FSharpOption<VirtualizationTypes.VdiVendor>.Some(v)));
            continue;
          }
        } catch (global::System.Exception _ex_1) {
          var _ex = (_ex_1 is global::System.Runtime.CompilerServices.RuntimeWrappedException) ? ((global::System.Runtime.CompilerServices.RuntimeWrappedException)(object)_ex_1).WrappedException as global::System.Exception ?? _ex_1 : _ex_1;
          { _ = _ex; continue; }
        }
      }
      // The client address is parsed only when SSH_CONNECTION is set; otherwise it stays None when
      // passed to scoring.
      var sshConn = envVar("SSH_CONNECTION");
      FSharpOption<string> sshClient = null;
      if (!string.Equals(sshConn, string.Empty)) {
        signals.Add(new Signal<VirtualizationTypes.VdiVendor>("ssh_connection", sshConn, SignalStrength.Weak, FSharpOption<VirtualizationTypes.VdiVendor>.Some(VirtualizationTypes.VdiVendor.UnknownRemote)));
        sshClient = parseSshClientAddress(sshConn);
      }
      var display = envVar("DISPLAY");
      if (displayLooksRemote(display)) {
        signals.Add(new Signal<VirtualizationTypes.VdiVendor>("display", display, SignalStrength.Weak, FSharpOption<VirtualizationTypes.VdiVendor>.Some(VirtualizationTypes.VdiVendor.UnknownRemote)));
      }
      return Renvato.Virtualization.Scoring.ScoreVdiSession(SeqModule.ToList<Signal<VirtualizationTypes.VdiVendor>>(signals), null, sshClient, null);
    }
  }
}
