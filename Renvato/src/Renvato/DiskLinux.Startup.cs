namespace Renvato;

using System;
using System.Diagnostics;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;
using FSharp.Json;

/// <summary>
/// The module values DiskLinux reads, computed once when first touched: lsblk's JSON listing, the
/// device holding "/" (directly or through a partition), and its model and rotational flag. The
/// startup class did not survive; written from DiskLinux. A missing or failing lsblk gives no
/// devices, so the root disk reads as ("", false).
/// </summary>
internal static class DiskLinuxValues {
    internal static readonly string RawDiskOutput = ReadLsblk();
    internal static readonly JsonConfig JsonSettings = JsonConfig.create(null, null, null, null, FSharpOption<bool>.Some(true), null);
    internal static readonly DiskLinux.ObjectRecord RootObject = Parse(RawDiskOutput, JsonSettings);
    internal static readonly DiskLinux.blockDeviceParent[] BlockDevices = RootObject.blockDevices ?? Array.Empty<DiskLinux.blockDeviceParent>();
    internal static readonly FSharpOption<DiskLinux.blockDeviceParent> OptionalBlockDevice =
        ArrayModule.TryFind(FSharpFunc<DiskLinux.blockDeviceParent, bool>.FromConverter(d => d.mountPointValue != null && d.mountPointValue.Value == "/"), BlockDevices);
    internal static readonly FSharpOption<DiskLinux.blockDeviceParent> SelectedBlockDevice =
        OptionalBlockDevice ?? ArrayModule.TryFind(DiskLinux.HasMatchingChildren.Instance, BlockDevices);
    internal static readonly Tuple<string, bool> RootDisk =
        SelectedBlockDevice == null ? new Tuple<string, bool>(string.Empty, false)
                                    : new Tuple<string, bool>(SelectedBlockDevice.Value.modelValue == null ? string.Empty : SelectedBlockDevice.Value.modelValue.Value.Trim(), SelectedBlockDevice.Value.rotationalValue);

    private static string ReadLsblk() {
        try {
            var start = new ProcessStartInfo("lsblk", "-J -o MOUNTPOINT,MODEL,ROTA") { RedirectStandardOutput = true, RedirectStandardError = true, UseShellExecute = false };
            using Process process = Process.Start(start);
            string output = process.StandardOutput.ReadToEnd();
            process.WaitForExit(10000);
            return output;
        } catch (Exception) {
            return string.Empty;
        }
    }

    private static DiskLinux.ObjectRecord Parse(string json, JsonConfig config) {
        try {
            return Json.deserializeEx<DiskLinux.ObjectRecord>(config, json);
        } catch (Exception) {
            return new DiskLinux.ObjectRecord(Array.Empty<DiskLinux.blockDeviceParent>());
        }
    }
}
