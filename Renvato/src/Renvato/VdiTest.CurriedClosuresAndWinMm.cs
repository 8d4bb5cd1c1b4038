/*
 * Adapts curried F# functions by wrapping each one in a chain of sealed FSharpFunc subclasses:
 * each Invoke passes its single argument to the held function and then either returns the final
 * Unit or wraps the partially applied result in the closure for the next parameter. The chains
 * take, in order: an int then a string; an int, a string, three ints and a DepthType; three ints;
 * an int and two floats; and two ints ending in IntUnitSinkClosure. In each wrapper the only state
 * is the held function, which the constructor writes. FrameDumpClosure stores four captured
 * values, and WinMmNative exposes the winmm timer-resolution calls.
 */
#nullable enable warnings
using Emgu.CV;
using Emgu.CV.CvEnum;
using Microsoft.FSharp.Core;
using System;
using System.Diagnostics;
using System.Runtime.InteropServices;

#nullable disable

namespace Renvato
{
    public static partial class VdiTest
    {
        internal sealed partial class CurriedIntStringClosure : FSharpFunc<int, FSharpFunc<string, Unit>>
        {
            /// <summary>
            /// The curried two-argument function being adapted; it is read on every Invoke, so a
            /// null here shows up as a NullReferenceException on the first call rather than at
            /// construction.
            /// </summary>
            internal FSharpFunc<int, FSharpFunc<string, Unit>> Inner;

            /// <summary>
            /// With Just My Code enabled, the debugger steps over this constructor.
            /// </summary>
            [DebuggerNonUserCode]
            internal CurriedIntStringClosure(FSharpFunc<int, FSharpFunc<string, Unit>> inner)
            {
                this.Inner = inner;
            }

            /// <summary>
            /// The first argument is applied at once, so any work the inner function does on
            /// receiving an int happens here. For example, Invoke(3) followed by Invoke("x") calls
            /// Inner.Invoke(3) and wraps the result; the second call then forwards "x" to that
            /// result.
            /// </summary>
            public override FSharpFunc<string, Unit> Invoke(int arg)
            {
                FSharpFunc<string, Unit> next = this.Inner.Invoke(arg);
                return new StringUnitClosure(next);
            }
        }

        [Serializable]
        internal sealed class StringUnitClosure : FSharpFunc<string, Unit>
        {
            /// <summary>
            /// The partially applied function from the previous link; the attribute hides it from
            /// debugger variable windows.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpFunc<string, Unit> InnerFunc;

            [DebuggerNonUserCode]
            internal StringUnitClosure(FSharpFunc<string, Unit> inner)
            {
                this.InnerFunc = inner;
            }

            /// <summary>
            /// Final link: it forwards the string and returns the wrapped function's Unit, doing no
            /// work of its own.
            /// </summary>
            public override Unit Invoke(string arg)
            {
                return this.InnerFunc.Invoke(arg);
            }
        }

        /// <summary>
        /// Head of the six-parameter chain. For (1, "a", 2, 3, 4, d), Invoke(1) gives
        /// StringIntIntIntDepthClosure, Invoke("a") gives IntIntIntDepthClosure, and Invoke(2)
        /// gives IntIntDepthClosure. Invoke(3) then gives IntDepthClosure, Invoke(4) gives
        /// DepthUnitClosure, and Invoke(d) returns the inner Unit.
        /// </summary>
        [Serializable]
        internal sealed class IntStringIntIntIntDepthClosure : FSharpFunc<int, FSharpFunc<string, FSharpFunc<int, FSharpFunc<int, FSharpFunc<int, FSharpFunc<DepthType, Unit>>>>>>
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpFunc<int, FSharpFunc<string, FSharpFunc<int, FSharpFunc<int, FSharpFunc<int, FSharpFunc<DepthType, Unit>>>>>> InnerFunc;

            [DebuggerNonUserCode]
            internal IntStringIntIntIntDepthClosure(FSharpFunc<int, FSharpFunc<string, FSharpFunc<int, FSharpFunc<int, FSharpFunc<int, FSharpFunc<DepthType, Unit>>>>>> inner)
            {
                this.InnerFunc = inner;
            }

            /// <summary>
            /// Each link applies its inner function to the argument, keeps the result, and wraps
            /// it. Reusing one intermediate closure for several later arguments therefore shares a
            /// single inner partial application instead of redoing it.
            /// </summary>
            public override FSharpFunc<string, FSharpFunc<int, FSharpFunc<int, FSharpFunc<int, FSharpFunc<DepthType, Unit>>>>> Invoke(int arg)
            {
                FSharpFunc<string, FSharpFunc<int, FSharpFunc<int, FSharpFunc<int, FSharpFunc<DepthType, Unit>>>>> next = this.InnerFunc.Invoke(arg);
                return new StringIntIntIntDepthClosure(next);
            }
        }

        /// <summary>
        /// Second link of the DepthType chain; it receives the string.
        /// </summary>
        [Serializable]
        internal sealed class StringIntIntIntDepthClosure : FSharpFunc<string, FSharpFunc<int, FSharpFunc<int, FSharpFunc<int, FSharpFunc<DepthType, Unit>>>>>
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpFunc<string, FSharpFunc<int, FSharpFunc<int, FSharpFunc<int, FSharpFunc<DepthType, Unit>>>>> InnerFunc;

            [DebuggerNonUserCode]
            internal StringIntIntIntDepthClosure(FSharpFunc<string, FSharpFunc<int, FSharpFunc<int, FSharpFunc<int, FSharpFunc<DepthType, Unit>>>>> inner)
            {
                this.InnerFunc = inner;
            }

            public override FSharpFunc<int, FSharpFunc<int, FSharpFunc<int, FSharpFunc<DepthType, Unit>>>> Invoke(string arg)
            {
                FSharpFunc<int, FSharpFunc<int, FSharpFunc<int, FSharpFunc<DepthType, Unit>>>> next = this.InnerFunc.Invoke(arg);
                return new IntIntIntDepthClosure(next);
            }
        }

        /// <summary>
        /// Third link; it takes the first of the three ints.
        /// </summary>
        [Serializable]
        internal sealed class IntIntIntDepthClosure : FSharpFunc<int, FSharpFunc<int, FSharpFunc<int, FSharpFunc<DepthType, Unit>>>>
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpFunc<int, FSharpFunc<int, FSharpFunc<int, FSharpFunc<DepthType, Unit>>>> InnerFunc;

            [DebuggerNonUserCode]
            internal IntIntIntDepthClosure(FSharpFunc<int, FSharpFunc<int, FSharpFunc<int, FSharpFunc<DepthType, Unit>>>> inner)
            {
                this.InnerFunc = inner;
            }

            public override FSharpFunc<int, FSharpFunc<int, FSharpFunc<DepthType, Unit>>> Invoke(int arg)
            {
                FSharpFunc<int, FSharpFunc<int, FSharpFunc<DepthType, Unit>>> next = this.InnerFunc.Invoke(arg);
                return new IntIntDepthClosure(next);
            }
        }

        /// <summary>
        /// Fourth link; it takes the second int.
        /// </summary>
        [Serializable]
        internal sealed class IntIntDepthClosure : FSharpFunc<int, FSharpFunc<int, FSharpFunc<DepthType, Unit>>>
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpFunc<int, FSharpFunc<int, FSharpFunc<DepthType, Unit>>> InnerFunc;

            [DebuggerNonUserCode]
            internal IntIntDepthClosure(FSharpFunc<int, FSharpFunc<int, FSharpFunc<DepthType, Unit>>> inner)
            {
                this.InnerFunc = inner;
            }

            public override FSharpFunc<int, FSharpFunc<DepthType, Unit>> Invoke(int arg)
            {
                FSharpFunc<int, FSharpFunc<DepthType, Unit>> next = this.InnerFunc.Invoke(arg);
                return new IntDepthClosure(next);
            }
        }

        /// <summary>
        /// Fifth link; it takes the last int, and its result needs only the DepthType.
        /// </summary>
        [Serializable]
        internal sealed class IntDepthClosure : FSharpFunc<int, FSharpFunc<DepthType, Unit>>
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpFunc<int, FSharpFunc<DepthType, Unit>> InnerFunc;

            [DebuggerNonUserCode]
            internal IntDepthClosure(FSharpFunc<int, FSharpFunc<DepthType, Unit>> inner)
            {
                this.InnerFunc = inner;
            }

            public override FSharpFunc<DepthType, Unit> Invoke(int arg)
            {
                FSharpFunc<DepthType, Unit> next = this.InnerFunc.Invoke(arg);
                return new DepthUnitClosure(next);
            }
        }

        /// <summary>
        /// Last link of the DepthType chain; it returns the inner function's Unit unchanged.
        /// </summary>
        [Serializable]
        internal sealed class DepthUnitClosure : FSharpFunc<DepthType, Unit>
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpFunc<DepthType, Unit> InnerFunc;

            [DebuggerNonUserCode]
            internal DepthUnitClosure(FSharpFunc<DepthType, Unit> inner)
            {
                this.InnerFunc = inner;
            }

            public override Unit Invoke(DepthType arg)
            {
                return this.InnerFunc.Invoke(arg);
            }
        }

        /// <summary>
        /// Created by IntIntIntUnitClosure after the first int; it applies the second int and wraps
        /// the result in IntUnitClosure.
        /// </summary>
        [Serializable]
        internal sealed class IntIntUnitClosure : FSharpFunc<int, FSharpFunc<int, Unit>>
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpFunc<int, FSharpFunc<int, Unit>> InnerFunc;

            [DebuggerNonUserCode]
            internal IntIntUnitClosure(FSharpFunc<int, FSharpFunc<int, Unit>> inner)
            {
                this.InnerFunc = inner;
            }

            public override FSharpFunc<int, Unit> Invoke(int arg)
            {
                FSharpFunc<int, Unit> next = this.InnerFunc.Invoke(arg);
                return new IntUnitClosure(next);
            }
        }

        /// <summary>
        /// Ends the three-int chain by forwarding the final int.
        /// </summary>
        [Serializable]
        internal sealed class IntUnitClosure : FSharpFunc<int, Unit>
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpFunc<int, Unit> InnerFunc;

            [DebuggerNonUserCode]
            internal IntUnitClosure(FSharpFunc<int, Unit> inner)
            {
                this.InnerFunc = inner;
            }

            public override Unit Invoke(int arg)
            {
                return this.InnerFunc.Invoke(arg);
            }
        }

        /// <summary>
        /// Head of the three-int chain: for (1, 2, 3), Invoke(1) gives IntIntUnitClosure, Invoke(2)
        /// gives IntUnitClosure, and Invoke(3) reaches the inner function's Unit result.
        /// </summary>
        [Serializable]
        internal sealed class IntIntIntUnitClosure : FSharpFunc<int, FSharpFunc<int, FSharpFunc<int, Unit>>>
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpFunc<int, FSharpFunc<int, FSharpFunc<int, Unit>>> InnerFunc;

            [DebuggerNonUserCode]
            internal IntIntIntUnitClosure(FSharpFunc<int, FSharpFunc<int, FSharpFunc<int, Unit>>> inner)
            {
                this.InnerFunc = inner;
            }

            public override FSharpFunc<int, FSharpFunc<int, Unit>> Invoke(int arg)
            {
                FSharpFunc<int, FSharpFunc<int, Unit>> next = this.InnerFunc.Invoke(arg);
                return new IntIntUnitClosure(next);
            }
        }

        /// <summary>
        /// Head of the int-float-float chain. In C#, float is System.Single, so these links carry
        /// single-precision values, not the double that F#'s float keyword names.
        /// </summary>
        [Serializable]
        internal sealed class IntFloatFloatClosure : FSharpFunc<int, FSharpFunc<float, FSharpFunc<float, Unit>>>
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpFunc<int, FSharpFunc<float, FSharpFunc<float, Unit>>> InnerFunc;

            [DebuggerNonUserCode]
            internal IntFloatFloatClosure(FSharpFunc<int, FSharpFunc<float, FSharpFunc<float, Unit>>> inner)
            {
                this.InnerFunc = inner;
            }

            public override FSharpFunc<float, FSharpFunc<float, Unit>> Invoke(int arg)
            {
                FSharpFunc<float, FSharpFunc<float, Unit>> next = this.InnerFunc.Invoke(arg);
                return new FloatFloatUnitClosure(next);
            }
        }

        [Serializable]
        internal sealed class FloatFloatUnitClosure : FSharpFunc<float, FSharpFunc<float, Unit>>
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpFunc<float, FSharpFunc<float, Unit>> InnerFunc;

            [DebuggerNonUserCode]
            internal FloatFloatUnitClosure(FSharpFunc<float, FSharpFunc<float, Unit>> inner)
            {
                this.InnerFunc = inner;
            }

            /// <summary>
            /// Applies the first float and wraps the result, so only the second float is left.
            /// </summary>
            public override FSharpFunc<float, Unit> Invoke(float arg)
            {
                FSharpFunc<float, Unit> next = this.InnerFunc.Invoke(arg);
                return new FloatUnitClosure(next);
            }
        }

        [Serializable]
        internal sealed class FloatUnitClosure : FSharpFunc<float, Unit>
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpFunc<float, Unit> InnerFunc;

            [DebuggerNonUserCode]
            internal FloatUnitClosure(FSharpFunc<float, Unit> inner)
            {
                this.InnerFunc = inner;
            }

            /// <summary>
            /// Forwards the last float and returns its Unit.
            /// </summary>
            public override Unit Invoke(float arg)
            {
                return this.InnerFunc.Invoke(arg);
            }
        }

        /// <summary>
        /// Same shape as IntIntUnitClosure, but it wraps its result in IntUnitSinkClosure, so this
        /// chain yields a different concrete type at the last step.
        /// </summary>
        [Serializable]
        internal sealed class IntIntUnitPipeClosure : FSharpFunc<int, FSharpFunc<int, Unit>>
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpFunc<int, FSharpFunc<int, Unit>> InnerFunc;

            [DebuggerNonUserCode]
            internal IntIntUnitPipeClosure(FSharpFunc<int, FSharpFunc<int, Unit>> inner)
            {
                this.InnerFunc = inner;
            }

            public override FSharpFunc<int, Unit> Invoke(int arg)
            {
                FSharpFunc<int, Unit> next = this.InnerFunc.Invoke(arg);
                return new IntUnitSinkClosure(next);
            }
        }

        [Serializable]
        internal sealed class IntUnitSinkClosure : FSharpFunc<int, Unit>
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpFunc<int, Unit> InnerFunc;

            [DebuggerNonUserCode]
            internal IntUnitSinkClosure(FSharpFunc<int, Unit> inner)
            {
                this.InnerFunc = inner;
            }

            /// <summary>
            /// Forwards the final int and adds no work.
            /// </summary>
            public override Unit Invoke(int arg)
            {
                return this.InnerFunc.Invoke(arg);
            }
        }

        [Serializable]
        internal sealed partial class FrameDumpClosure : FSharpFunc<Mat, Unit>
        {
            /// <summary>
            /// An F# reference cell, which is mutable, so later changes to its contents are seen
            /// both here and by whoever holds the same cell.
            /// </summary>
            public FSharpRef<ScoredFrameInput> item;

            /// <summary>
            /// The @ prefix lets the C# keyword ref serve as the field name; the constructor fills
            /// it from its reference parameter.
            /// </summary>
            public Mat @ref;

            public Mat contentBgr;

            /// <summary>
            /// An F# option: None holds no tuple, and Some holds a string paired with an int.
            /// </summary>
            public FSharpOption<Tuple<string, int>> dumpTo;

            [DebuggerNonUserCode]
            internal FrameDumpClosure(FSharpRef<ScoredFrameInput> item, Mat reference, Mat contentBgr, FSharpOption<Tuple<string, int>> dumpTo)
            {
                // Only references are stored, and Mat is a class, so the images are shared with
                // the caller rather than copied; disposing a Mat on either side affects both.
                this.item = item;
                this.@ref = reference;
                this.contentBgr = contentBgr;
                this.dumpTo = dumpTo;
            }
        }

        /// <summary>
        /// The attribute marks the class as the compiled form of an F# module.
        /// </summary>
        [CompilationMapping(SourceConstructFlags.Module)]
        internal static class WinMmNative
        {
            /// <summary>
            /// Asks Windows for a minimum timer resolution in milliseconds and returns zero on
            /// success. Each successful call needs a later TimeEndPeriod with the same value, or
            /// the finer resolution stays requested.
            /// </summary>
            [DllImport("winmm.dll", EntryPoint = "timeBeginPeriod")]
            internal static extern uint TimeBeginPeriod(uint periodMilliseconds);

            /// <summary>
            /// Undoes a matching TimeBeginPeriod; the period must equal the one passed to that
            /// call.
            /// </summary>
            [DllImport("winmm.dll", EntryPoint = "timeEndPeriod")]
            internal static extern uint TimeEndPeriod(uint periodMilliseconds);
        }
    }
}
