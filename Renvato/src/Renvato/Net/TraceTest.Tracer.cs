// The tracer's constructor (missing; written from the fields the rest of the class reads and
// frees): it copies the targets into native memory and starts the native trace (nb trace_start).
using System;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Control;
using Microsoft.FSharp.Core;

namespace Renvato.Net
{
    public static partial class TraceTest
    {
        public sealed partial class Tracer
        {
            public Tracer(FSharpList<string> targets, TracerConfig config)
            {
                targetAddrs = targets;
                expectedRounds = config.MaxRoundsValue;
                roundEvent = new FSharpEvent<RoundInfo>();
                Tuple<TraceConfig, nint[], nint> native = TracerConfigModule.ToNativeConfig(targets, config);
                nativeResources = FSharpOption<Tuple<nint[], nint>>.Some(Tuple.Create(native.Item2, native.Item3));
                TraceConfig nativeConfig = native.Item1;
                handle = NativeMethods.TraceStart(ref nativeConfig);
            }
        }
    }
}
