/*
 * Watches an external process by id and runs a callback once that process is gone.
 * StartExitMonitor creates a ProcessExitWatcher and a timer that polls it every ten seconds, and
 * stores the timer in shared scheduler state through ExitTimer. Each poll tries to look the
 * process up. The first failed lookup runs onExit and disposes the timer.
 */
#nullable disable
using System;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Threading;
using Microsoft.FSharp.Core;

namespace Renvato;

[CompilationMapping(SourceConstructFlags.Module)]
public static class Pid
{
    /// <summary>
    /// Reads and writes SchedulerState.RefreshTimer, so setting it replaces whatever timer that
    /// shared slot held before.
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

    /// <summary>
    /// Does nothing when pid is 1 or less.
    /// </summary>
    [CompilationArgumentCounts(new int[] { 1, 1 })]
    public static void StartExitMonitor(int pid, FSharpFunc<Unit, Unit> onExit)
    {
        if (pid > 1)
        {
            // The watcher stops its own timer once the process has gone, so onExit runs once.
            ProcessExitWatcher watcher = new ProcessExitWatcher(pid, onExit);
            // Due time 0 makes the first check run at once; after that the check repeats every
            // 10000 ms.
            watcher.timer = new Timer(new TimerCallback(watcher.CheckProcessAlive), null, 0, 10000);
            ExitTimer = FSharpOption<Timer>.Some(watcher.timer);
            return;
        }
    }

    [Serializable, CompilationMapping(SourceConstructFlags.Closure), StructLayout(LayoutKind.Auto, CharSet = CharSet.Auto), SpecialName]
    internal sealed class ProcessExitWatcher
    {
        public int pid;
        public FSharpFunc<Unit, Unit> onExit;
        public Timer timer;
        private int exited;

        public ProcessExitWatcher(int pid, FSharpFunc<Unit, Unit> onExit)
        {
            this.pid = pid;
            this.onExit = onExit;
        }

        internal void CheckProcessAlive(object state)
        {
            try
            {
                // The returned process is not used. The call only tests existence, and it throws
                // when no process with that id is running.
                Process.GetProcessById(pid);
            }
            catch (Exception)
            {
                // Exchange returns the old flag, so only the first failing check, even among
                // overlapping timer callbacks, runs onExit.
                if (Interlocked.Exchange(ref exited, 1) == 0)
                {
                    onExit.Invoke(null);
                }
                timer?.Dispose();
            }
        }
    }
}
