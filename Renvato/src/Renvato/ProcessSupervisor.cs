using System;
using System.Diagnostics;
using System.IO;
using Microsoft.FSharp.Core;

namespace Renvato;

/// <summary>
/// The supervisor step of Program's startup and exit hooks, written from those two callers: ends
/// the helper processes this process started (tests run their helpers as child processes), so none
/// outlives renvato. Child processes are found through /proc, so on other systems there is nothing
/// to end here.
/// </summary>
[CompilationMapping(SourceConstructFlags.Module)]
internal static class ProcessSupervisor
{
    internal static void EndChildProcesses()
    {
        if (!Directory.Exists("/proc"))
        {
            return;
        }
        int self = Environment.ProcessId;
        foreach (string dir in Directory.EnumerateDirectories("/proc"))
        {
            if (!int.TryParse(Path.GetFileName(dir), out int pid))
            {
                continue;
            }
            string stat;
            try
            {
                stat = File.ReadAllText(Path.Combine(dir, "stat"));
            }
            catch (IOException)
            {
                continue;
            }
            // Fields after the parenthesised command name: state, then the parent's id.
            string[] fields = stat.Substring(stat.LastIndexOf(')') + 2).Split(' ');
            if (fields.Length > 1 && fields[1] == self.ToString())
            {
                using Process child = Process.GetProcessById(pid);
                child.Kill(true);
            }
        }
    }
}
