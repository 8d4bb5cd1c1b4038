/*
 * Checks whether macOS runs under a hypervisor by querying two sysctl keys and scoring what it
 * finds. collect reads kern.hv_vmm_present and adds a strong signal with no vendor when
 * parseSysctlBool finds a nonzero integer. It then reads hw.model and normalises it with
 * parseSysctlValue. If the fingerprint table maps that model to a VM vendor, it adds a moderate
 * signal tagged with that vendor. The signals go to ScoreSignals; failed sysctl runs become empty
 * strings, which produce no signal, and the diagnostics argument is not read.
 */
#nullable disable
using System;
using System.Collections.Generic;
using Microsoft.FSharp.Core;
using Microsoft.FSharp.Collections;
using Renvato.Virtualization;
using static Renvato.InfoTypes;
using static Renvato.VirtualizationTypes;
using static Renvato.Virtualization.Scoring;

namespace Renvato.Mac
{
    [CompilationMapping(SourceConstructFlags.Module)]
    public static class Virtualization
    {
        // MARK: - Pure parsing fns

        /// <summary>
        /// Takes the first line of sysctl output: "key: value" → "value",
        /// otherwise trims the line.
        /// </summary>
        public static string parseSysctlValue(string output)
        {
            // Null gives an empty string; otherwise only the first line after trimming is
            // considered. For example, "hw.model: MacBookPro\nx" yields "MacBookPro", and "1\n"
            // yields "1".
            switch (output)
            {
                case null:
                    return string.Empty;
                default:
                    {
                        FSharpOption<string> headOpt = ArrayModule.TryHead<string>(output.Trim().Split('\n', StringSplitOptions.None));
                        if (headOpt == null)
                            return string.Empty;
                        var firstLine = headOpt.Value;
                        // Splitting with a count of 2 keeps any later colons inside the value, so
                        // "a: b:c" returns "b:c".
                        var parts = firstLine.Split(':', 2);
                        if (parts != null && parts.Length == 2)
                            return parts[1].Trim();
                        return firstLine.Trim();
                    }
            }
        }

        /// <summary>
        /// Parses the leading value, returns true if nonzero.
        /// </summary>
        public static bool parseSysctlBool(string output)
        {
            int intValue;
            // Non-numeric or empty values fail TryParse and count as false, so "0", "" and "yes"
            // all give false, while "1" or "-1" give true.
            return int.TryParse(parseSysctlValue(output), out intValue) && !(intValue == 0);
        }

        // MARK: - Process scan

        /// <summary>
        /// Runs a process, returning empty output on failure. Never throws.
        /// </summary>
        [CompilationArgumentCounts(new[] { 1, 1 })]
        internal static string safeRun(string binary, string args)
        {
            // An exception is swallowed and reported as empty output.
            try { return ProcessHelper.RunAndCaptureOutput(binary, args); }
            catch (Exception _ex) { return string.Empty; }
        }

        /// <summary>
        /// Collects macOS virtualization signals from sysctl.
        /// </summary>
        public static VirtualizationInfo collect(FSharpOption<InfoTypes.Diagnostics> _diagnostics)
        {
            var signals = new List<Signal<VmVendor>>();

            string vmmOutput;
            try { vmmOutput = ProcessHelper.RunAndCaptureOutput("/usr/sbin/sysctl", "-n kern.hv_vmm_present"); }
            catch (Exception _ex) { vmmOutput = string.Empty; }
            var vmmRaw = vmmOutput;
            // The hypervisor flag carries no vendor, so this signal is evidence of presence only;
            // any vendor must come from other signals.
            if (parseSysctlBool(vmmRaw))
                signals.Add(new Signal<VmVendor>("sysctl:kern.hv_vmm_present=1", "Hypervisor present", SignalStrength.Strong, null));

            string modelOutput;
            try { modelOutput = ProcessHelper.RunAndCaptureOutput("/usr/sbin/sysctl", "-n hw.model"); }
            catch (Exception _ex) { modelOutput = string.Empty; }
            var modelRaw = modelOutput;
            var modelParsed = parseSysctlValue(modelRaw);
            // The parsed model string is matched, not the raw output, so a trailing newline or key
            // prefix does not prevent a match. Only the vendor from the returned pair is used.
            FSharpOption<Tuple<VmVendor, string>> modelMatch = Fingerprints.FindVendorByField(Fingerprints.FingerprintField.MacModel, modelParsed);
            if (modelMatch != null)
            {
                var vendor = modelMatch.Value.Item1;
                // The signal id is the bare prefix "hw.model:", and the matched model text goes
                // into the detail field.
                signals.Add(new Signal<VmVendor>("hw.model:", modelParsed, SignalStrength.Moderate, FSharpOption<VmVendor>.Some(vendor)));
            }

            return Scoring.ScoreSignals(Microsoft.FSharp.Collections.SeqModule.ToList<Signal<VmVendor>>(signals));
        }
    }
}
