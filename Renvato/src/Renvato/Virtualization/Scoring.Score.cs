using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;

namespace Renvato.Virtualization
{
    // The two scoring entry points did not survive; written from their callers over
    // ComputeConfidence and the strength ranking of this module.
    public static partial class Scoring
    {
        private static FSharpOption<V> StrongestValue<V>(FSharpList<Signal<V>> signals)
        {
            return ListModule.TryPick(OptionalValueReader<V>.Instance, ListModule.SortWith(
                FSharpFunc<Signal<V>, FSharpFunc<Signal<V>, int>>.FromConverter(a => FSharpFunc<Signal<V>, int>.FromConverter(b => GetStrengthRanker<V>().Invoke(a).CompareTo(GetStrengthRanker<V>().Invoke(b)))),
                signals));
        }

        private static FSharpList<string> Describe<V>(FSharpList<Signal<V>> signals)
        {
            return ListModule.Map(SignalFormatter<V>.Instance, signals);
        }

        /// <summary>
        /// A machine is virtual when its signals reach more than Low confidence; the vendor is
        /// that of the strongest signal naming one.
        /// </summary>
        public static VirtualizationTypes.VirtualizationInfo ScoreSignals(FSharpList<Signal<VirtualizationTypes.VmVendor>> signals)
        {
            VirtualizationTypes.VirtualizationConfidence confidence = ComputeConfidence(signals);
            bool isVirtual = !signals.IsEmpty && !confidence.Equals(VirtualizationTypes.VirtualizationConfidence.Low);
            return new VirtualizationTypes.VirtualizationInfo(isVirtual, isVirtual ? StrongestValue(signals) : null, confidence, Describe(signals));
        }

        public static VirtualizationTypes.VdiSessionInfo ScoreVdiSession(FSharpList<Signal<VirtualizationTypes.VdiVendor>> signals, FSharpOption<string> clientHost, FSharpOption<string> clientAddress, FSharpOption<string> sessionName)
        {
            VirtualizationTypes.VirtualizationConfidence confidence = ComputeConfidence(signals);
            bool isRemote = !signals.IsEmpty && !confidence.Equals(VirtualizationTypes.VirtualizationConfidence.Low);
            return new VirtualizationTypes.VdiSessionInfo(isRemote, isRemote ? StrongestValue(signals) : null, confidence, clientHost, clientAddress, sessionName, Describe(signals));
        }
    }
}
