using System;
using System.Collections.Generic;
using System.Diagnostics;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;

namespace Renvato
{
    // The per-platform launchers RunElevated calls (written from that caller): Windows asks for
    // elevation through the shell (no output can be read back then); macOS and Linux go through
    // sudo, and each output line is handed to onLineReceived as it arrives.
    public static partial class ElevatedProcess
    {
        internal static ElevatedProcessResult RunElevatedOnWindows(string exePath, FSharpList<string> args, FSharpFunc<string, Unit> onLineReceived)
        {
            ProcessStartInfo psi = new ProcessStartInfo(exePath) { UseShellExecute = true, Verb = "runas" };
            foreach (string arg in args)
                psi.ArgumentList.Add(arg);
            try
            {
                using Process process = Process.Start(psi);
                process.WaitForExit();
                return new ElevatedProcessResult(process.ExitCode, FSharpList<string>.Empty, null);
            }
            catch (Exception e)
            {
                return new ElevatedProcessResult(-1, FSharpList<string>.Empty, FSharpOption<string>.Some(e.Message));
            }
        }

        internal static ElevatedProcessResult RunElevatedOnMacOS(string exePath, FSharpList<string> args, FSharpFunc<string, Unit> onLineReceived) =>
            RunWithSudo(exePath, args, onLineReceived);

        internal static ElevatedProcessResult RunElevatedOnLinux(string exePath, FSharpList<string> args, FSharpFunc<string, Unit> onLineReceived) =>
            RunWithSudo(exePath, args, onLineReceived);

        internal static ElevatedProcessResult RunWithSudo(string exePath, FSharpList<string> args, FSharpFunc<string, Unit> onLineReceived)
        {
            ProcessStartInfo psi = new ProcessStartInfo("sudo") { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true };
            psi.ArgumentList.Add(exePath);
            foreach (string arg in args)
                psi.ArgumentList.Add(arg);
            List<string> lines = new List<string>();
            try
            {
                using Process process = new Process { StartInfo = psi };
                process.OutputDataReceived += (_, e) =>
                {
                    if (e.Data == null)
                        return;
                    lock (lines)
                        lines.Add(e.Data);
                    onLineReceived.Invoke(e.Data);
                };
                process.Start();
                process.BeginOutputReadLine();
                string error = process.StandardError.ReadToEnd();
                process.WaitForExit();
                return new ElevatedProcessResult(process.ExitCode, ListModule.OfSeq(lines),
                    string.IsNullOrWhiteSpace(error) ? null : FSharpOption<string>.Some(error.Trim()));
            }
            catch (Exception e)
            {
                return new ElevatedProcessResult(-1, ListModule.OfSeq(lines), FSharpOption<string>.Some(e.Message));
            }
        }
    }
}
