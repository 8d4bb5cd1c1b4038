/*
 * Gathers remote-desktop evidence on macOS from two sources and hands it to the shared VDI scorer.
 * collectVdi walks the running processes and turns each name that processNameVendor recognises
 * into a weak signal tagged with a vendor. It then runs who -a and adds one weak UnknownRemote
 * signal when the output has any non-whitespace text. Both lists are combined into an F# list and
 * passed to ScoreVdiSession, with its other three arguments left null. Failed external calls give
 * empty input rather than exceptions.
 */
#nullable disable
using System;
using System.Collections.Generic;
using System.Diagnostics;
using Microsoft.FSharp.Core;
using Microsoft.FSharp.Collections;
using static Renvato.VirtualizationTypes;
using static Renvato.Virtualization.Scoring;

namespace Renvato.Mac
{
    [CompilationMapping(SourceConstructFlags.Module)]
    public static class Vdi
    {
        // MARK: - Pure parsing fns

        /// <summary>
        /// Detects remote-desktop vendor process names.
        /// </summary>
        public static FSharpOption<VdiVendor> processNameVendor(string name)
        {
            // Matching is a case-insensitive substring search checked in order, so the first
            // fragment that matches decides the vendor. For example, "WFICA32" lowers to
            // "wfica32", has no "citrix", and returns UnknownRemote; a name with none of the three
            // fragments returns None.
            switch (name)
            {
                // A null name yields None instead of throwing on ToLowerInvariant.
                case null:
                    return null;
                default:
                    var lower = name.ToLowerInvariant();
                    if (lower.Contains("citrix"))
                        return FSharpOption<VdiVendor>.Some(VdiVendor.UnknownRemote);
                    if (lower.Contains("wfica"))
                        return FSharpOption<VdiVendor>.Some(VdiVendor.UnknownRemote);
                    if (lower.Contains("crdservice"))
                        return FSharpOption<VdiVendor>.Some(VdiVendor.Citrix);
                    return null;
            }
        }

        // MARK: - Process scan

        [CompilationArgumentCounts(new[] { 1, 1 })]
        internal static string safeRun(string binary, string args)
        {
            // Any exception from the helper collapses to an empty string, so callers cannot tell a
            // failed run from a run with no output.
            try { return ProcessHelper.RunAndCaptureOutput(binary, args); }
            catch (Exception exception) { return string.Empty; }
        }

        internal static Process[] safeProcesses()
        {
            // Returns an empty array when enumeration throws, so a caller can loop over the result
            // without a separate failure check.
            try { return Process.GetProcesses(); }
            catch (Exception exception) { return Array.Empty<Process>(); }
        }

        /// <summary>
        /// Scans for remote-desktop process names and probes with `who` for eventTimestamp info.
        /// </summary>
        public static VdiSessionInfo collectVdi()
        {
            var signals = new List<Signal<VdiVendor>>();
            var processSignals = new List<Signal<VdiVendor>>();

            // If the process list cannot be read, the scan continues with no process signals
            // instead of aborting.
            Process[] processes;
            try { processes = Process.GetProcesses(); }
            catch (Exception _ex) { processes = Array.Empty<Process>(); }
            foreach (var proc in processes)
            {
                // Reading ProcessName can throw for a process that has exited or cannot be
                // accessed; the catch skips only that process.
                try
                {
                    FSharpOption<VdiVendor> vendorOpt = processNameVendor(proc.ProcessName);
                    if (vendorOpt == null)
                        continue;
                    var v = vendorOpt.Value;
                    // The signal id is "process:" plus the lowered name, so a process named
                    // "Wfica" gets id "process:wfica", while the detail keeps the original casing.
                    processSignals.Add(new Signal<VdiVendor>(PrintfModule.PrintFormatToStringThen<FSharpFunc<string, string>>(new PrintfFormat<FSharpFunc<string, string>, Unit, string, string, string>("process:%s")).Invoke(proc.ProcessName.ToLowerInvariant()), proc.ProcessName, SignalStrength.Weak, FSharpOption<VdiVendor>.Some(v)));
                }
                catch (Exception _ex) { }
            }

            string whoRaw;
            // A failed `who` run becomes empty output, which adds no eventTimestamp signal.
            try { whoRaw = ProcessHelper.RunAndCaptureOutput("/usr/bin/who", "-a"); }
            catch (Exception _ex) { whoRaw = string.Empty; }
            var whoOut = whoRaw;
            if (!(string.IsNullOrWhiteSpace(whoOut)))
                signals.Add(new Signal<VdiVendor>("tty:who", "who -a returned tty data (partial sessions visible)", SignalStrength.Weak, FSharpOption<VdiVendor>.Some(VdiVendor.UnknownRemote)));

            // Process signals are appended after the who signal only when signals is non-empty.
            // When who -a produced no text, the scorer receives an empty list even if vendor
            // processes were found.
            return Renvato.Virtualization.Scoring.ScoreVdiSession(signals.Count > 0 ? Microsoft.FSharp.Core.Operators.op_Append<Signal<VdiVendor>>(Microsoft.FSharp.Collections.SeqModule.ToList<Signal<VdiVendor>>(signals), Microsoft.FSharp.Collections.SeqModule.ToList<Signal<VdiVendor>>(processSignals)) : Microsoft.FSharp.Collections.SeqModule.ToList<Signal<VdiVendor>>(signals), null, null, null);
        }
    }
}
