// Parts of the SpeedCFTest module that its files use and that no file held, written from their
// uses only: the element type of ThroughputSummary.CumulativeSamples (no surviving code builds
// one, so it carries no members) and the captured values of ResultBindContinuation.
using Microsoft.FSharp.Control;
using Microsoft.FSharp.Core;

namespace Renvato.Net
{
    public static partial class SpeedCFTest
    {
        public sealed partial class ByteTimePair<TBytes, TTime>
        {
        }

        internal sealed partial class ResultBindContinuation
        {
            public FSharpAsync<Unit> computation1;
            public FSharpFunc<Unit, FSharpAsync<FSharpResult<UdpTestResult, string>>> part2;

            internal ResultBindContinuation(FSharpAsync<Unit> computation1, FSharpFunc<Unit, FSharpAsync<FSharpResult<UdpTestResult, string>>> part2)
            {
                this.computation1 = computation1;
                this.part2 = part2;
            }
        }
    }
}
