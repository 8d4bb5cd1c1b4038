// The constructors of LoadCondition's two handles were missing (written from their callers,
// StartWorkers and StartForks): each keeps the cancellation source and the tasks it stops.
using System.Threading;
using System.Threading.Tasks;

namespace Renvato
{
  public static partial class LoadCondition
  {
    internal sealed partial class WorkerHandle
    {
      internal WorkerHandle(CancellationTokenSource cts, Task workerTask)
      {
        this.cts = cts;
        this.workerTask = workerTask;
      }
    }

    internal sealed partial class LoadSessionHandle
    {
      internal LoadSessionHandle(CancellationTokenSource cts, Task forkTask, Task fileTask)
      {
        this.cts = cts;
        this.forkTask = forkTask;
        this.fileTask = fileTask;
      }
    }
  }
}
