using System.Threading;
using Microsoft.FSharp.Core;
using Unit = Renvato.TestTypes.Unit;

namespace Renvato;

// The run bookkeeping of TestRunner: one run at a time, its cancellation source, and the start
// of a queued run with the iteration settings held in the store.
public static partial class TestRunner
{
    internal static bool TryBeginRun()
    {
        lock (ProgressLock)
        {
            if (IsRunning)
            {
                return false;
            }
            IsRunning = true;
            return true;
        }
    }

    internal static void EndRun()
    {
        lock (ProgressLock)
        {
            IsRunning = false;
        }
    }

    internal static void ClearCancellationSource()
    {
        FSharpOption<CancellationTokenSource> cts = CancellationSource;
        CancellationSource = null;
        if (cts != null)
        {
            cts.Value.Dispose();
        }
    }

    public static void cancel()
    {
        FSharpOption<CancellationTokenSource> cts = CancellationSource;
        if (cts != null)
        {
            cts.Value.Cancel();
        }
    }

    internal static void RunQueue(FSharpx.Collections.Queue<Unit> queue, FSharpOption<State.TestSources> source, FSharpFunc<Microsoft.FSharp.Core.Unit, Microsoft.FSharp.Core.Unit> onDone)
    {
        State.TestState state = State.store.GetState().Test;
        bool iterate = state.Iterations != null;
        int iterations = iterate ? state.Iterations.Value : 1;
        int iteration = state.Iteration != null ? state.Iteration.Value : 1;
        if (CancellationSource == null)
        {
            CancellationSource = FSharpOption<CancellationTokenSource>.Some(new CancellationTokenSource());
        }
        ExecuteTestUnit(queue, source, onDone, iteration, iterations, iterate, CancellationSource.Value.Token, null);
    }
}
