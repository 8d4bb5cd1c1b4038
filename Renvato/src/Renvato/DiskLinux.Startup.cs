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
internal static class bn {
    internal static readonly string xq = ReadLsblk();
    internal static readonly JsonConfig xr = JsonConfig.create(null, null, null, null, FSharpOption<bool>.Some(true), null);
    internal static readonly DiskLinux.ObjectRecord xs = Parse(xq, xr);
    internal static readonly DiskLinux.blockDeviceParent[] xt = xs.blockDevices ?? Array.Empty<DiskLinux.blockDeviceParent>();
    internal static readonly FSharpOption<DiskLinux.blockDeviceParent> xu =
        ArrayModule.TryFind(FSharpFunc<DiskLinux.blockDeviceParent, bool>.FromConverter(d => d.mountPointValue != null && d.mountPointValue.Value == "/"), xt);
    internal static readonly FSharpOption<DiskLinux.blockDeviceParent> xv =
        xu ?? ArrayModule.TryFind(DiskLinux.HasMatchingChildren.Instance, xt);
    internal static readonly Tuple<string, bool> xp =
        xv == null ? new Tuple<string, bool>(string.Empty, false)
                   : new Tuple<string, bool>(xv.Value.modelValue == null ? string.Empty : xv.Value.modelValue.Value.Trim(), xv.Value.rotationalValue);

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
