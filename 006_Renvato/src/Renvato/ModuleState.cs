using System.Threading;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;

// Storage of module-level mutable values (F# keeps these in a startup class of their own).
namespace Renvato
{
    internal static class FlagHolder
    {
        internal static int Counter;
        internal static bool IsEnabled;
    }

    internal static class SchedulerState
    {
        internal static FSharpOption<Timer> RefreshTimer;
    }

    /// <summary>
    /// TestRunner's module values. The two excluded-name collections start empty: the names they
    /// held are not known here.
    /// </summary>
    internal static class TestRunnerState
    {
        internal static FSharpSet<string> ActiveTestNames = SetModule.Empty<string>();
        internal static FSharpList<string> TestNameList = FSharpList<string>.Empty;
        internal static FSharpMap<string, TestTypes.IteratedSubResult> SubResults = MapModule.Empty<string, TestTypes.IteratedSubResult>();
        internal static TestTypes.IteratedGroupResults GroupResults = TestTypes.emptyIteratedGroupResults;
        internal static FSharpOption<FSharpFunc<Unit, FSharpx.Collections.Queue<TestTypes.Unit>>> PendingQueueFactory;
        internal static readonly object QueueLock = new object();
        internal static FSharpOption<CancellationTokenSource> CancellationSource;
        internal static readonly object StateLock = new object();
        internal static bool IsRunning;
    }
}
