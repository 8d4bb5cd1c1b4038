/*
 * Adapts a curried detection callback, which takes a name and then an array of detections, into F#
 * function objects. Applying ClosureCurrier to a name partially applies the inner function. The
 * result is wrapped in a ClosureInvoker, which later passes the detection array through to it and
 * returns its Unit result.
 */
using System;
using System.Drawing;
using Microsoft.FSharp.Core;

namespace Renvato
{
    public static partial class VdiTest
    {
        internal sealed class ClosureCurrier : FSharpFunc<string, FSharpFunc<Tuple<int, PointF[]>[], Unit>>
        {
            internal readonly FSharpFunc<string, FSharpFunc<Tuple<int, PointF[]>[], Unit>> inner;

            internal ClosureCurrier(FSharpFunc<string, FSharpFunc<Tuple<int, PointF[]>[], Unit>> inner)
            {
                this.inner = inner;
            }

            public override FSharpFunc<Tuple<int, PointF[]>[], Unit> Invoke(string name)
            {
                FSharpFunc<Tuple<int, PointF[]>[], Unit> applied = inner.Invoke(name);
                // Each call builds a new wrapper around the function applied to that name, so
                // different names never share an invoker.
                return new ClosureInvoker(applied);
            }
        }

        internal sealed class ClosureInvoker : FSharpFunc<Tuple<int, PointF[]>[], Unit>
        {
            internal readonly FSharpFunc<Tuple<int, PointF[]>[], Unit> inner;

            internal ClosureInvoker(FSharpFunc<Tuple<int, PointF[]>[], Unit> inner)
            {
                this.inner = inner;
            }

            public override Unit Invoke(Tuple<int, PointF[]>[] detections)
            {
                // This only forwards the call; any side effects come from the wrapped function.
                return inner.Invoke(detections);
            }
        }
    }
}
