#nullable disable
using System;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Threading;
using Microsoft.FSharp.Core;

namespace Renvato;

/// <summary>
/// Watches a process id and runs a callback once it can no longer be found.
/// </summary>
[CompilationMapping(SourceConstructFlags.Module)]
public static class Pid
{
    /// <summary>
    /// Shares its storage with SchedulerState.RefreshTimer, so starting a monitor replaces whatever
    /// timer that field held.
    /// </summary>
    [CompilationMapping(SourceConstructFlags.Value)]
    internal static FSharpOption<Timer> ExitTimer
    {
        get
        {
            return SchedulerState.RefreshTimer;
        }
        set
        {
            SchedulerState.RefreshTimer = value;
        }
    }

    [CompilationArgumentCounts(new int[] { 1, 1 })]
    public static void StartExitMonitor(int pid, FSharpFunc<Unit, Unit> onExit)
    {
        // Ids 0 and 1 and negative ids are ignored and no timer is created. The first check runs
        // at once, then every 10000 ms.
        if (pid > 1)
        {
            // The timer is never stopped here, so onExit keeps firing every ten seconds after the
            // process has gone.
            ExitTimer = FSharpOption<Timer>.Some(new Timer(new TimerCallback(new ProcessExitWatcher(pid, onExit).CheckProcessAlive), null, 0, 10000));
            return;
        }
    }

    [Serializable, CompilationMapping(SourceConstructFlags.Closure), StructLayout(LayoutKind.Auto, CharSet = CharSet.Auto), SpecialName]
    internal sealed class ProcessExitWatcher
    {
        public int pid;
        public FSharpFunc<Unit, Unit> onExit;

        public ProcessExitWatcher(int pid, FSharpFunc<Unit, Unit> onExit)
        {
            this.pid = pid;
            this.onExit = onExit;
        }

        internal void CheckProcessAlive(object state)
        {
            try
            {
                // GetProcessById throws when no such process exists; any exception, including
                // access errors, is treated as an exit.
                Process.GetProcessById(pid);
            }
            catch (Exception)
            {
                onExit.Invoke(null);
            }
        }
    }
}
