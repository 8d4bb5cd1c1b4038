using System;
using System.ComponentModel;
using System.Diagnostics;
using Microsoft.FSharp.Core;

namespace Renvato.ExternalTests;

/// <summary>
/// Starts and ends the processes of the application tests, written from Runner's callers: Create
/// and StartProcess start the scenario's process (its output is read by the caller), and
/// killProcessTree / TerminateProcess end it with all its children when a run times out or is
/// cancelled, waiting up to the given milliseconds for it to exit.
/// </summary>
[CompilationMapping(SourceConstructFlags.Module)]
public static class ProcessSupervisor
{
    public static Process Create(ProcessStartInfo info)
    {
        Process process = new Process();
        process.StartInfo = info;
        process.Start();
        return process;
    }

    public static Process StartProcess(ProcessStartInfo info)
    {
        return Create(info);
    }

    public static void killProcessTree(Process process, int timeoutMs)
    {
        try
        {
            if (!process.HasExited)
            {
                process.Kill(true);
                process.WaitForExit(timeoutMs);
            }
        }
        catch (InvalidOperationException)
        {
            // The process ended between the check and the kill.
        }
        catch (Win32Exception)
        {
            // The process could not be ended (access denied or already ending).
        }
    }

    public static void TerminateProcess(Process process, int timeoutMs)
    {
        killProcessTree(process, timeoutMs);
    }
}
