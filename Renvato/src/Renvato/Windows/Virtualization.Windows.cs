/*
 * Gathers evidence that Windows is running inside a virtual machine and turns it into one scored
 * verdict. GetVirtualizationInfo reads firmware strings from an optional diagnostics record and
 * passes each through AddSignal, which matches it against vendor fingerprints. It then adds
 * signals from a CIM device query, a Hyper-V service file check and a CIM boolean query. Each
 * piece of evidence becomes a Scoring.Signal with a strength and an optional vendor, and the whole
 * list goes to Scoring.ScoreSignals. Both CIM queries swallow exceptions and fall back to empty or
 * None, so a failing query drops its signal instead of aborting detection.
 */
namespace Renvato.Windows;

using System;
using System.Collections.Generic;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;
using Microsoft.Management.Infrastructure;
using Scoring = Renvato.Virtualization.Scoring;
using Fingerprints = Renvato.Virtualization.Fingerprints;
using VmVendor = VirtualizationTypes.VmVendor;
using VirtualizationInfo = VirtualizationTypes.VirtualizationInfo;
using Diagnostics = InfoTypes.Diagnostics;

public static partial class Virtualization
{
    /// <summary>
    /// Blank or whitespace values add nothing. Otherwise the value is looked up for its field, and
    /// only a vendor hit adds a Moderate signal carrying that vendor and the trimmed value.
    /// </summary>
    internal static void AddSignal(List<Scoring.Signal<VmVendor>> signals, Fingerprints.FingerprintField field, string source, string value)
    {
        if (string.IsNullOrWhiteSpace(value))
            return;

        // The fingerprint lookup gets the untrimmed value; only the stored evidence text is
        // trimmed.
        FSharpOption<Tuple<VmVendor, string>> match = Fingerprints.FindVendorByField(field, value);
        if (match != null)
            signals.Add(new Scoring.Signal<VmVendor>(source, value.Trim(), Scoring.SignalStrength.Moderate, FSharpOption<VmVendor>.Some(match.Value.Item1)));
    }

    /// <summary>
    /// Maps None, a Some holding null, and whitespace alike to "", so later code only has to test
    /// for empty.
    /// </summary>
    internal static string TrimOrEmpty(FSharpOption<string> value)
    {
        if (value != null && !string.IsNullOrWhiteSpace(value.Value))
            return value.Value.Trim();
        return string.Empty;
    }

    /// <summary>
    /// Returns Some only when the first instance's property parses as a boolean, for example "True"
    /// gives Some(true) while "yes" gives None.
    /// </summary>
    internal static FSharpOption<bool> QueryBooleanProperty()
    {
        try
        {
            IEnumerable<CimInstance> instances = CimHelpers.CimQuery.QueryInstances(
                ResourceDecoder.LookupString(-1293248631),
                ResourceDecoder.LookupString(-1293189317),
                ResourceDecoder.LookupString(-1293000283));
            foreach (CimInstance instance in instances)
            {
                string asText = CimHelpers.GetString(string.Empty, instance, ResourceDecoder.LookupString(-1292992947));
                if (bool.TryParse(asText, out bool value))
                    return FSharpOption<bool>.Some(value);
                // Only the first instance is examined; an unparseable value ends the search rather
                // than moving to the next instance.
                return null;
            }
            return null;
        }
        catch (Exception)
        {
            // A query failure reads as None, the same as no answer, so the caller adds no signal.
            return null;
        }
    }

    /// <summary>
    /// Whether the Hyper-V role is on: its management service binary is installed. (Body
    /// written from its caller.)
    /// </summary>
    internal static bool IsHyperVFeatureEnabled()
    {
        // Off Windows the file check is skipped and the result is false.
        return OperatingSystem.IsWindows() && System.IO.File.Exists(System.IO.Path.Combine(Environment.SystemDirectory, "vmms.exe"));
    }

    internal static string QueryStringProperty()
    {
        try
        {
            IEnumerable<CimInstance> instances = CimHelpers.CimQuery.QueryInstances(
                ResourceDecoder.LookupString(-1293248631),
                ResourceDecoder.LookupString(-1293189317),
                ResourceDecoder.LookupString(-1293000222));
            foreach (CimInstance instance in instances)
                return CimHelpers.GetString(string.Empty, instance, ResourceDecoder.LookupString(-1292992936));
            return string.Empty;
        }
        catch (Exception)
        {
            return string.Empty;
        }
    }

    /// Best-effort virtualization / hypervisor detection (Windows-only).
    public static VirtualizationInfo GetVirtualizationInfo(FSharpOption<Diagnostics> diagnostics)
    {
        var signals = new List<Scoring.Signal<VmVendor>>();

        // With no diagnostics every field becomes "", and AddSignal then skips each of them.
        string systemManufacturer = TrimOrEmpty(diagnostics == null ? null : diagnostics.Value.manufacturer);
        string systemProductName = TrimOrEmpty(diagnostics == null ? null : diagnostics.Value.model);
        string baseBoardManufacturer = TrimOrEmpty(diagnostics == null ? null : diagnostics.Value.manufacturer);
        string systemVersion = TrimOrEmpty(diagnostics == null ? null : diagnostics.Value.family);
        string baseBoardProduct = TrimOrEmpty(diagnostics == null ? null : diagnostics.Value.product);

        AddSignal(signals, Fingerprints.FingerprintField.Manufacturer, ResourceDecoder.LookupString(-1293000333), systemManufacturer);
        AddSignal(signals, Fingerprints.FingerprintField.Product, ResourceDecoder.LookupString(-1293000339), systemProductName);
        AddSignal(signals, Fingerprints.FingerprintField.Board, ResourceDecoder.LookupString(-1293000374), baseBoardManufacturer);
        AddSignal(signals, Fingerprints.FingerprintField.Version, ResourceDecoder.LookupString(-1293000515), systemVersion);
        AddSignal(signals, Fingerprints.FingerprintField.Product, ResourceDecoder.LookupString(-1293000574), baseBoardProduct);

        // Manufacturer and product are also checked as a pair, and the matched string from the
        // tuple becomes the evidence text.
        FSharpOption<Tuple<VmVendor, string>> combo = Fingerprints.DetectVendor(systemManufacturer, systemProductName);
        if (combo != null)
            signals.Add(new Scoring.Signal<VmVendor>(ResourceDecoder.LookupString(-1293000450), combo.Value.Item2, Scoring.SignalStrength.Moderate, FSharpOption<VmVendor>.Some(combo.Value.Item1)));

        string device = QueryStringProperty();
        AddSignal(signals, Fingerprints.FingerprintField.Device, ResourceDecoder.LookupString(-1293000494), device);

        // The service binary's presence counts as Strong evidence and names HyperV as the vendor.
        if (IsHyperVFeatureEnabled())
            signals.Add(new Scoring.Signal<VmVendor>(ResourceDecoder.LookupString(-1293000498), ResourceDecoder.LookupString(-1293350262), Scoring.SignalStrength.Strong, FSharpOption<VmVendor>.Some(VmVendor.HyperV)));

        FSharpOption<bool> firmwareEnabled = QueryBooleanProperty();
        // Only Some(true) adds this Weak signal, which carries no vendor; Some(false) and None add
        // nothing.
        if (firmwareEnabled != null && firmwareEnabled.Value)
            signals.Add(new Scoring.Signal<VmVendor>(ResourceDecoder.LookupString(-1293000662), ResourceDecoder.LookupString(-1293203729), Scoring.SignalStrength.Weak, null));

        // Signals reach the scorer as an F# list in the order they were added.
        return Scoring.ScoreSignals(SeqModule.ToList<Scoring.Signal<VmVendor>>(signals));
    }
}
