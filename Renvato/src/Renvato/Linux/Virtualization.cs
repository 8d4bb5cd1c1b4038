/*
 * Decides whether the Linux host is a virtual machine and which hypervisor family it resembles, by
 * collecting independent evidence and scoring it together. collect runs systemd-detect-virt and
 * reads the DMI identity files, /proc/cpuinfo, the device-tree compatible text and
 * /sys/hypervisor/type. Each positive finding becomes a Signal with an optional VmVendor and a
 * strength. The tool result and the kernel hypervisor type are Strong, and the other findings are
 * Moderate. Missing files and failing commands become empty strings, so absent evidence just adds
 * no signal.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Microsoft.FSharp.Core;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Control;
using static Renvato.Virtualization.Fingerprints;
using static Renvato.Virtualization.Scoring;
using PrintfModule = Microsoft.FSharp.Core.PrintfModule;

namespace Renvato.Linux {
  [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Module)]
  public static class Virtualization {
    /// <summary>
    /// Null gives None; any other text is mapped by vendorFromSystemdOutput.
    /// </summary>
    public static FSharpOption<VirtualizationTypes.VmVendor> parseSystemdVendor(string output) {
      if (output == null) {
        return null;
      }
      return vendorFromSystemdOutput(output, null);
    }
    /// <summary>
    /// True once any line starting with 'flags' (after leading whitespace, case-insensitively)
    /// lists a token equal to 'hypervisor' after its first colon. 'flags\t\t: fpu vme hypervisor'
    /// gives true; 'flags : fpu vme' does not.
    /// </summary>
    public static bool cpuinfoHasHypervisorFlag(string contents) {
      if (contents == null) {
        return false;
      }
      var lines = contents.Split('\n');
      var result = false;
      // The !result test ends the scan at the first match, so a found flag is never overwritten
      // with false.
      for (var i = 0; !result && i < lines.Length; i++) {
        var line = lines[i];
        var trimmed = line.TrimStart();
        var ok = trimmed.StartsWith("flags", StringComparison.OrdinalIgnoreCase) ? ((Func<bool>)(() => {
          // Splitting into at most two parts keeps any later colons inside the flag list.
          var fields = trimmed.Split(':', 2);
          return fields.Length == 2 ? ((Func<bool>)(() => {
            return ((Func<bool>)(() => {
              var tokens = fields[1].Split(new[] { ' ', '\t' }, (StringSplitOptions)1);
              var found = false;
              for (var j = 0; !found && j < tokens.Length; j++) {
                found = tokens[j].Equals("hypervisor", StringComparison.OrdinalIgnoreCase);
              }
              return found;
            }))();
          }))() : false;
        }))() : false;
        result = ok;
      }
      return result;
    }
    /// <summary>
    /// Checks lowercase substrings in the order xen, kvm, microsoft, so text containing both 'xen'
    /// and 'kvm' maps to Xen. Other non-null text still gives UnknownVm; only null gives None.
    /// </summary>
    public static FSharpOption<VirtualizationTypes.VmVendor> parseDeviceTreeVendor(string value) {
      if (value == null) {
        return null;
      }
      var lower = value.ToLowerInvariant();
      if (lower.Contains("xen")) {
        return FSharpOption<VirtualizationTypes.VmVendor>.Some(VirtualizationTypes.VmVendor.Xen);
      }
      if (lower.Contains("kvm")) {
        return FSharpOption<VirtualizationTypes.VmVendor>.Some(VirtualizationTypes.VmVendor.Kvm);
      }
      if (lower.Contains("microsoft")) {
        return FSharpOption<VirtualizationTypes.VmVendor>.Some(VirtualizationTypes.VmVendor.HyperV);
      }
      return FSharpOption<VirtualizationTypes.VmVendor>.Some(VirtualizationTypes.VmVendor.UnknownVm);
    }
    internal static string safeRun(string binary, string args) {
      string tmp;
      try {
        tmp = ProcessHelper.RunAndCaptureOutput(binary, args);
      } catch (global::System.Exception _ex_1) {
        var _ex = (_ex_1 is global::System.Runtime.CompilerServices.RuntimeWrappedException) ? ((global::System.Runtime.CompilerServices.RuntimeWrappedException)(object)_ex_1).WrappedException as global::System.Exception ?? _ex_1 : _ex_1;
        { _ = _ex; tmp = string.Empty; }
      }
      return tmp;
    }
    /// <summary>
    /// Missing files and read errors both give empty, indistinguishable from an empty file.
    /// </summary>
    internal static string safeRead(string path) {
      string tmp;
      try {
        if (File.Exists(path)) {
          tmp = File.ReadAllText(path);
        } else {
          tmp = string.Empty;
        }
      } catch (global::System.Exception _ex_1) {
        var _ex = (_ex_1 is global::System.Runtime.CompilerServices.RuntimeWrappedException) ? ((global::System.Runtime.CompilerServices.RuntimeWrappedException)(object)_ex_1).WrappedException as global::System.Exception ?? _ex_1 : _ex_1;
        { _ = _ex; tmp = string.Empty; }
      }
      return tmp;
    }
    /// <summary>
    /// Adds a Moderate signal only when the trimmed value is non-empty and FindVendorByField
    /// returns a match; the vendor is the first item of the returned pair. Null, whitespace-only or
    /// unmatched values add nothing.
    /// </summary>
    internal static void addDmiSignal(List<Signal<VirtualizationTypes.VmVendor>> signals, FingerprintField field, string source, string value) {
      string cleaned;
      if (value == null) {
        cleaned = string.Empty;
      } else {
        cleaned = value.Trim();
      }
      var trimmed = cleaned;
      if (!string.Equals(trimmed, string.Empty)) {
        var mv = Renvato.Virtualization.Fingerprints.FindVendorByField(field, trimmed);
        if (mv == null) {
          return;
        }
        {
          var vendor = mv.Value.Item1;
          signals.Add(new Signal<VirtualizationTypes.VmVendor>(source, trimmed, SignalStrength.Moderate, FSharpOption<VirtualizationTypes.VmVendor>.Some(vendor)));
        }
      }
      return;
    }
    public static VirtualizationTypes.VirtualizationInfo collect(FSharpOption<InfoTypes.Diagnostics> _diagnostics) {
      var signals = new List<Signal<VirtualizationTypes.VmVendor>>();
      string systemdVirt;
      // If the tool fails, the output is empty and parses to None, so no signal is added; the
      // output 'none' likewise adds nothing.
      try {
        systemdVirt = ProcessHelper.RunAndCaptureOutput("systemd-detect-virt", "--vm");
      } catch (global::System.Exception _ex_1) {
        var _ex = (_ex_1 is global::System.Runtime.CompilerServices.RuntimeWrappedException) ? ((global::System.Runtime.CompilerServices.RuntimeWrappedException)(object)_ex_1).WrappedException as global::System.Exception ?? _ex_1 : _ex_1;
        { _ = _ex; systemdVirt = string.Empty; }
      }
      {
        var vmFromSystemd = parseSystemdVendor(systemdVirt);
        if (vmFromSystemd == null) {
        } else {
          {
            var vendor = vmFromSystemd.Value;
            // The recorded value is the trimmed tool output, e.g. 'kvm'.
            signals.Add(new Signal<VirtualizationTypes.VmVendor>("systemd-detect-virt", systemdVirt.Trim(), SignalStrength.Strong, FSharpOption<VirtualizationTypes.VmVendor>.Some(vendor)));
          }
        }
      }
      // Each file is matched against the fingerprint field it is paired with, and the source label
      // records which file produced the hit.
      addDmiSignal(signals, FingerprintField.Manufacturer, "sys_class_dmi.sys_vendor", safeRead("/sys/class/dmi/id/sys_vendor"));
      addDmiSignal(signals, FingerprintField.Product, "sys_class_dmi.product_name", safeRead("/sys/class/dmi/id/product_name"));
      addDmiSignal(signals, FingerprintField.Product, "sys_class_dmi.product_serial", safeRead("/sys/class/dmi/id/product_serial"));
      addDmiSignal(signals, FingerprintField.BoardVendor, "sys_class_dmi.board_vendor", safeRead("/sys/class/dmi/id/board_vendor"));
      addDmiSignal(signals, FingerprintField.Product, "sys_class_dmi.board_name", safeRead("/sys/class/dmi/id/board_name"));
      addDmiSignal(signals, FingerprintField.BiosVendor, "sys_class_dmi.bios_vendor", safeRead("/sys/class/dmi/id/bios_vendor"));
      addDmiSignal(signals, FingerprintField.Bios, "sys_class_dmi.bios_version", safeRead("/sys/class/dmi/id/bios_version"));
      addDmiSignal(signals, FingerprintField.ChassisAssetTag, "sys_class_dmi.chassis_asset_tag", safeRead("/sys/class/dmi/id/chassis_asset_tag"));
      addDmiSignal(signals, FingerprintField.Manufacturer, "sys_class_dmi.chassis_type", safeRead("/sys/class/dmi/id/chassis_type"));
      // Both files are re-read and passed together to DetectVendor. A match adds a composite
      // signal whose value is the second item of the returned pair, not the raw file text.
      var sys = safeRead("/sys/class/dmi/id/sys_vendor").Trim();
      var prod = safeRead("/sys/class/dmi/id/product_name").Trim();
      {
        var composite = Renvato.Virtualization.Fingerprints.DetectVendor(sys, prod);
        if (composite == null) {
        } else {
          {
            var vendor = composite.Value.Item1;
            var field = composite.Value.Item2;
            signals.Add(new Signal<VirtualizationTypes.VmVendor>("composite", field, SignalStrength.Moderate, FSharpOption<VirtualizationTypes.VmVendor>.Some(vendor)));
          }
        }
      }
      // The flag shows only that some hypervisor is present, so this signal carries no vendor.
      var cpuinfo = safeRead("/proc/cpuinfo");
      if (cpuinfoHasHypervisorFlag(cpuinfo)) {
        signals.Add(new Signal<VirtualizationTypes.VmVendor>("hypervisor_flag", "hypervisor", SignalStrength.Moderate, FSharpOption<VirtualizationTypes.VmVendor>.None));
      }
      // Any non-empty compatible text adds a signal because parseDeviceTreeVendor falls back to
      // UnknownVm. Contains scans the whole text, so a match in any of its entries counts.
      var dtCompat = safeRead("/proc/device-tree/compatible");
      if (!string.Equals(dtCompat, string.Empty)) {
        var mv = parseDeviceTreeVendor(dtCompat);
        if (mv != null) {
          {
            var vendor = mv.Value;
            signals.Add(new Signal<VirtualizationTypes.VmVendor>("device_tree.compatible", dtCompat.Trim(), SignalStrength.Moderate, FSharpOption<VirtualizationTypes.VmVendor>.Some(vendor)));
          }
        }
      }
      // Only 'xen' in any case maps to a named vendor. Any other non-empty type is still added as
      // a Strong UnknownVm signal.
      var xsd = safeRead("/sys/hypervisor/type").Trim();
      if (!string.Equals(xsd, string.Empty)) {
        VirtualizationTypes.VmVendor typeVendor;
        if (xsd.Equals("xen", StringComparison.OrdinalIgnoreCase)) {
          typeVendor = VirtualizationTypes.VmVendor.Xen;
        } else {
          typeVendor = VirtualizationTypes.VmVendor.UnknownVm;
        }
        var vmFromSys = typeVendor;
        signals.Add(new Signal<VirtualizationTypes.VmVendor>("sys_hypervisor.type", xsd, SignalStrength.Strong, FSharpOption<VirtualizationTypes.VmVendor>.Some(vmFromSys)));
      }
      return Renvato.Virtualization.Scoring.ScoreSignals(SeqModule.ToList<Signal<VirtualizationTypes.VmVendor>>(signals));
    }
    /// <summary>
    /// Exact matches after trimming and lowercasing: empty text and 'none' give None, each listed
    /// name gives its vendor, and any other text gives UnknownVm. For example, ' KVM\n' becomes
    /// 'kvm' and maps to Kvm.
    /// </summary>
    internal static FSharpOption<VirtualizationTypes.VmVendor> vendorFromSystemdOutput(string output, Unit unitVar) {
      var norm = output.Trim().ToLowerInvariant();
      if (norm == null || norm.Length == 0) {
        return null;
      }
      if (string.Equals(norm, "none")) {
        return null;
      }
      if (string.Equals(norm, "vmware")) {
        return FSharpOption<VirtualizationTypes.VmVendor>.Some(VirtualizationTypes.VmVendor.VMware);
      }
      if (string.Equals(norm, "kvm")) {
        return FSharpOption<VirtualizationTypes.VmVendor>.Some(VirtualizationTypes.VmVendor.Kvm);
      }
      if (string.Equals(norm, "microsoft")) {
        return FSharpOption<VirtualizationTypes.VmVendor>.Some(VirtualizationTypes.VmVendor.HyperV);
      }
      if (string.Equals(norm, "oracle")) {
        return FSharpOption<VirtualizationTypes.VmVendor>.Some(VirtualizationTypes.VmVendor.VirtualBox);
      }
      if (string.Equals(norm, "parallels")) {
        return FSharpOption<VirtualizationTypes.VmVendor>.Some(VirtualizationTypes.VmVendor.Parallels);
      }
      if (string.Equals(norm, "xen")) {
        return FSharpOption<VirtualizationTypes.VmVendor>.Some(VirtualizationTypes.VmVendor.Xen);
      }
      if (string.Equals(norm, "qemu")) {
        return FSharpOption<VirtualizationTypes.VmVendor>.Some(VirtualizationTypes.VmVendor.Qemu);
      }
      if (string.Equals(norm, "bhyve")) {
        return FSharpOption<VirtualizationTypes.VmVendor>.Some(VirtualizationTypes.VmVendor.Bhyve);
      }
      if (string.Equals(norm, "amazon")) {
        return FSharpOption<VirtualizationTypes.VmVendor>.Some(VirtualizationTypes.VmVendor.AwsNitro);
      }
      if (string.Equals(norm, "google")) {
        return FSharpOption<VirtualizationTypes.VmVendor>.Some(VirtualizationTypes.VmVendor.GcpKvm);
      }
      return FSharpOption<VirtualizationTypes.VmVendor>.Some(VirtualizationTypes.VmVendor.UnknownVm);
    }
  }
}
