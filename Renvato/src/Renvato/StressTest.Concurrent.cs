// The combined stress mode's runner (missing; written from its caller in RunStressMode): each
// load runs on its own thread at once; the result is true when every load returned true.
using System.Linq;
using System.Threading.Tasks;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;

namespace Renvato {
  public static partial class StressTest {
    internal static bool RunConcurrently(FSharpList<FSharpFunc<Unit, bool>> loads) {
      Task<bool>[] running = loads.Select(load => Task.Factory.StartNew(() => load.Invoke(null), TaskCreationOptions.LongRunning)).ToArray();
      Task.WaitAll(running);
      return running.All(task => task.Result);
    }
  }
}
