using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;
using Renvato.Net;

namespace Renvato
{
    public static partial class NetTest
    {
        // The Invoke of RoundIpRecorder did not survive; written from its fields and from
        // DispatchRound, the round handler of this module: each traced round of the target becomes
        // one dispatched round, its hops formatted as HopInfoFormatter formats them.
        internal sealed partial class RoundIpRecorder
        {
            public override Unit Invoke(TraceTest.RoundInfo round)
            {
                DispatchRound(new TracertResultInternal(ip, origIdx, ListModule.Map(HopInfoFormatter.Instance, round.HopsValue), round.RoundNumberValue, round.ReachedTargetValue, round.ReachedTargetValue, string.Empty));
                return null;
            }
        }
    }
}
