/*
 * Adapts curried F# function values so C# can pass arguments to F# code one at a time, and bundles
 * the inputs for frame quality scoring. Each wrapper or dispatcher stores an inner FSharpFunc and
 * applies the incoming argument to it. It then wraps the partly applied result in the next class
 * of its chain, so only the last class returns Unit straight from the inner function. The int
 * chains are three classes deep, and the byte chain is seven, ending in a bool.
 * QualityScoringContext hands reference frames, a shared list cell and a channel to the static
 * quality statistics routine, and the two disposer singletons release a frame's Mat when applied.
 */
using System.Threading.Channels;
using Emgu.CV;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;

namespace Renvato
{
    public static partial class VdiTest
    {
        internal sealed partial class CurriedIntToStringAction : FSharpFunc<int, FSharpFunc<string, Unit>>
        {
            /// <summary>
            /// Applies the int to Printer and wraps the string function it returns. A call such as
            /// f.Invoke(3).Invoke("x") therefore reaches Printer's result through
            /// StringActionWrapper rather than directly.
            /// </summary>
            public override FSharpFunc<string, Unit> Invoke(int value)
            {
                FSharpFunc<string, Unit> next = Printer.Invoke(value);
                return new StringActionWrapper(next);
            }
        }

        /// <summary>
        /// Last link of the int-then-string chain; it holds the string function that Printer
        /// produced for one int.
        /// </summary>
        internal sealed class StringActionWrapper : FSharpFunc<string, Unit>
        {
            public FSharpFunc<string, Unit> Wrapped;

            internal StringActionWrapper(FSharpFunc<string, Unit> wrapped)
            {
                Wrapped = wrapped;
            }

            /// <summary>
            /// Passes the string through unchanged and returns whatever Unit the wrapped function
            /// gives back. A null Wrapped raises NullReferenceException here, not at construction.
            /// </summary>
            public override Unit Invoke(string value)
            {
                return Wrapped.Invoke(value);
            }
        }

        /// <summary>
        /// Keeps the three inputs of the quality statistics step together, so they can be captured
        /// once and the computation run later with no arguments.
        /// </summary>
        internal sealed class QualityScoringContext
        {
            public Mat[] referenceFrames;
            /// <summary>
            /// A mutable F# ref cell holding the list of per-frame quality results. The cell object
            /// itself is stored, so the constructor's caller and this context share one cell, and a
            /// replacement of its contents is visible to both.
            /// </summary>
            public FSharpRef<FSharpList<VdiTypes.FrameQuality>> qualityScores;
            /// <summary>
            /// Frames to score come through this channel; only its reader is handed on.
            /// </summary>
            public Channel<ScoredFrameInput> qualityChannel;

            public QualityScoringContext(Mat[] referenceFrames, FSharpRef<FSharpList<VdiTypes.FrameQuality>> qualityScores, Channel<ScoredFrameInput> qualityChannel)
            {
                this.referenceFrames = referenceFrames;
                this.qualityScores = qualityScores;
                this.qualityChannel = qualityChannel;
            }

            /// <summary>
            /// Forwards to the static VdiTest.ComputeQualityStats with the channel's reader, the
            /// reference frames and the ref cell, in that order, and returns its result unchanged.
            /// Calling it again reads from the same channel.
            /// </summary>
            internal QualityStats ComputeQualityStats()
            {
                return VdiTest.ComputeQualityStats(qualityChannel.Reader, referenceFrames, qualityScores);
            }
        }

        /// <summary>
        /// Head of a three-argument int chain: applying a, then b, then c passes through this
        /// class, TwoIntCurryWrapper and IntSinkWrapper in turn.
        /// </summary>
        internal sealed class ThreeIntCurryWrapper : FSharpFunc<int, FSharpFunc<int, FSharpFunc<int, Unit>>>
        {
            public FSharpFunc<int, FSharpFunc<int, FSharpFunc<int, Unit>>> Wrapped;

            internal ThreeIntCurryWrapper(FSharpFunc<int, FSharpFunc<int, FSharpFunc<int, Unit>>> wrapped)
            {
                Wrapped = wrapped;
            }

            /// <summary>
            /// Applies the first int and wraps the two-argument remainder; for example, Invoke(1)
            /// yields a TwoIntCurryWrapper around Wrapped.Invoke(1).
            /// </summary>
            public override FSharpFunc<int, FSharpFunc<int, Unit>> Invoke(int value)
            {
                FSharpFunc<int, FSharpFunc<int, Unit>> next = Wrapped.Invoke(value);
                return new TwoIntCurryWrapper(next);
            }
        }

        internal sealed class TwoIntCurryWrapper : FSharpFunc<int, FSharpFunc<int, Unit>>
        {
            public FSharpFunc<int, FSharpFunc<int, Unit>> Wrapped;

            internal TwoIntCurryWrapper(FSharpFunc<int, FSharpFunc<int, Unit>> wrapped)
            {
                Wrapped = wrapped;
            }

            /// <summary>
            /// Applies the second int and puts the one-argument remainder into IntSinkWrapper.
            /// </summary>
            public override FSharpFunc<int, Unit> Invoke(int value)
            {
                FSharpFunc<int, Unit> next = Wrapped.Invoke(value);
                return new IntSinkWrapper(next);
            }
        }

        internal sealed class IntSinkWrapper : FSharpFunc<int, Unit>
        {
            public FSharpFunc<int, Unit> Wrapped;

            internal IntSinkWrapper(FSharpFunc<int, Unit> wrapped)
            {
                Wrapped = wrapped;
            }

            /// <summary>
            /// Final step: the third int goes straight to the wrapped function, and its Unit result
            /// is returned.
            /// </summary>
            public override Unit Invoke(int value)
            {
                return Wrapped.Invoke(value);
            }
        }

        /// <summary>
        /// Same shape as ThreeIntCurryWrapper, but its chain continues through
        /// TwoIntCurryDispatcher and IntSinkDispatcher. The values of the two chains are distinct
        /// types even though they behave alike.
        /// </summary>
        internal sealed class ThreeIntCurryDispatcher : FSharpFunc<int, FSharpFunc<int, FSharpFunc<int, Unit>>>
        {
            public FSharpFunc<int, FSharpFunc<int, FSharpFunc<int, Unit>>> Wrapped;

            internal ThreeIntCurryDispatcher(FSharpFunc<int, FSharpFunc<int, FSharpFunc<int, Unit>>> wrapped)
            {
                Wrapped = wrapped;
            }

            public override FSharpFunc<int, FSharpFunc<int, Unit>> Invoke(int value)
            {
                FSharpFunc<int, FSharpFunc<int, Unit>> next = Wrapped.Invoke(value);
                return new TwoIntCurryDispatcher(next);
            }
        }

        internal sealed class TwoIntCurryDispatcher : FSharpFunc<int, FSharpFunc<int, Unit>>
        {
            public FSharpFunc<int, FSharpFunc<int, Unit>> Wrapped;

            internal TwoIntCurryDispatcher(FSharpFunc<int, FSharpFunc<int, Unit>> wrapped)
            {
                Wrapped = wrapped;
            }

            public override FSharpFunc<int, Unit> Invoke(int value)
            {
                FSharpFunc<int, Unit> next = Wrapped.Invoke(value);
                return new IntSinkDispatcher(next);
            }
        }

        internal sealed class IntSinkDispatcher : FSharpFunc<int, Unit>
        {
            public FSharpFunc<int, Unit> Wrapped;

            internal IntSinkDispatcher(FSharpFunc<int, Unit> wrapped)
            {
                Wrapped = wrapped;
            }

            /// <summary>
            /// Ends the dispatcher chain by applying the last int directly.
            /// </summary>
            public override Unit Invoke(int value)
            {
                return Wrapped.Invoke(value);
            }
        }

        /// <summary>
        /// Takes two bytes and then a bool. It can be used alone, and it is also the tail that
        /// FourArgByteCurryDispatcher hands off to.
        /// </summary>
        internal sealed class ByteCurryWrapper : FSharpFunc<byte, FSharpFunc<byte, FSharpFunc<bool, Unit>>>
        {
            public FSharpFunc<byte, FSharpFunc<byte, FSharpFunc<bool, Unit>>> Wrapped;

            internal ByteCurryWrapper(FSharpFunc<byte, FSharpFunc<byte, FSharpFunc<bool, Unit>>> wrapped)
            {
                Wrapped = wrapped;
            }

            public override FSharpFunc<byte, FSharpFunc<bool, Unit>> Invoke(byte value)
            {
                FSharpFunc<byte, FSharpFunc<bool, Unit>> next = Wrapped.Invoke(value);
                return new BytePairCurryWrapper(next);
            }
        }

        internal sealed class BytePairCurryWrapper : FSharpFunc<byte, FSharpFunc<bool, Unit>>
        {
            public FSharpFunc<byte, FSharpFunc<bool, Unit>> Wrapped;

            internal BytePairCurryWrapper(FSharpFunc<byte, FSharpFunc<bool, Unit>> wrapped)
            {
                Wrapped = wrapped;
            }

            /// <summary>
            /// Applies the second byte; the rest needs only the bool, which BoolSinkWrapper holds.
            /// </summary>
            public override FSharpFunc<bool, Unit> Invoke(byte value)
            {
                FSharpFunc<bool, Unit> next = Wrapped.Invoke(value);
                return new BoolSinkWrapper(next);
            }
        }

        internal sealed class BoolSinkWrapper : FSharpFunc<bool, Unit>
        {
            public FSharpFunc<bool, Unit> Wrapped;

            internal BoolSinkWrapper(FSharpFunc<bool, Unit> wrapped)
            {
                Wrapped = wrapped;
            }

            public override Unit Invoke(bool value)
            {
                return Wrapped.Invoke(value);
            }
        }

        /// <summary>
        /// Head of a seven-argument chain of six bytes and a closing bool. Traced through: this
        /// class takes b1, SixArgByteCurryDispatcher takes b2, FiveArgByteCurryDispatcher b3,
        /// FourArgByteCurryDispatcher b4, ByteCurryWrapper b5, BytePairCurryWrapper b6 and
        /// BoolSinkWrapper the bool.
        /// </summary>
        internal sealed class SevenArgByteCurryWrapper : FSharpFunc<byte, FSharpFunc<byte, FSharpFunc<byte, FSharpFunc<byte, FSharpFunc<byte, FSharpFunc<byte, FSharpFunc<bool, Unit>>>>>>>
        {
            public FSharpFunc<byte, FSharpFunc<byte, FSharpFunc<byte, FSharpFunc<byte, FSharpFunc<byte, FSharpFunc<byte, FSharpFunc<bool, Unit>>>>>>> Wrapped;

            internal SevenArgByteCurryWrapper(FSharpFunc<byte, FSharpFunc<byte, FSharpFunc<byte, FSharpFunc<byte, FSharpFunc<byte, FSharpFunc<byte, FSharpFunc<bool, Unit>>>>>>> wrapped)
            {
                Wrapped = wrapped;
            }

            public override FSharpFunc<byte, FSharpFunc<byte, FSharpFunc<byte, FSharpFunc<byte, FSharpFunc<byte, FSharpFunc<bool, Unit>>>>>> Invoke(byte value)
            {
                FSharpFunc<byte, FSharpFunc<byte, FSharpFunc<byte, FSharpFunc<byte, FSharpFunc<byte, FSharpFunc<bool, Unit>>>>>> next = Wrapped.Invoke(value);
                return new SixArgByteCurryDispatcher(next);
            }
        }

        internal sealed class SixArgByteCurryDispatcher : FSharpFunc<byte, FSharpFunc<byte, FSharpFunc<byte, FSharpFunc<byte, FSharpFunc<byte, FSharpFunc<bool, Unit>>>>>>
        {
            public FSharpFunc<byte, FSharpFunc<byte, FSharpFunc<byte, FSharpFunc<byte, FSharpFunc<byte, FSharpFunc<bool, Unit>>>>>> Wrapped;

            internal SixArgByteCurryDispatcher(FSharpFunc<byte, FSharpFunc<byte, FSharpFunc<byte, FSharpFunc<byte, FSharpFunc<byte, FSharpFunc<bool, Unit>>>>>> wrapped)
            {
                Wrapped = wrapped;
            }

            public override FSharpFunc<byte, FSharpFunc<byte, FSharpFunc<byte, FSharpFunc<byte, FSharpFunc<bool, Unit>>>>> Invoke(byte value)
            {
                FSharpFunc<byte, FSharpFunc<byte, FSharpFunc<byte, FSharpFunc<byte, FSharpFunc<bool, Unit>>>>> next = Wrapped.Invoke(value);
                return new FiveArgByteCurryDispatcher(next);
            }
        }

        internal sealed class FiveArgByteCurryDispatcher : FSharpFunc<byte, FSharpFunc<byte, FSharpFunc<byte, FSharpFunc<byte, FSharpFunc<bool, Unit>>>>>
        {
            public FSharpFunc<byte, FSharpFunc<byte, FSharpFunc<byte, FSharpFunc<byte, FSharpFunc<bool, Unit>>>>> Wrapped;

            internal FiveArgByteCurryDispatcher(FSharpFunc<byte, FSharpFunc<byte, FSharpFunc<byte, FSharpFunc<byte, FSharpFunc<bool, Unit>>>>> wrapped)
            {
                Wrapped = wrapped;
            }

            public override FSharpFunc<byte, FSharpFunc<byte, FSharpFunc<byte, FSharpFunc<bool, Unit>>>> Invoke(byte value)
            {
                FSharpFunc<byte, FSharpFunc<byte, FSharpFunc<byte, FSharpFunc<bool, Unit>>>> next = Wrapped.Invoke(value);
                return new FourArgByteCurryDispatcher(next);
            }
        }

        internal sealed class FourArgByteCurryDispatcher : FSharpFunc<byte, FSharpFunc<byte, FSharpFunc<byte, FSharpFunc<bool, Unit>>>>
        {
            public FSharpFunc<byte, FSharpFunc<byte, FSharpFunc<byte, FSharpFunc<bool, Unit>>>> Wrapped;

            internal FourArgByteCurryDispatcher(FSharpFunc<byte, FSharpFunc<byte, FSharpFunc<byte, FSharpFunc<bool, Unit>>>> wrapped)
            {
                Wrapped = wrapped;
            }

            /// <summary>
            /// Applies the fourth byte and hands the remaining byte, byte, bool function to
            /// ByteCurryWrapper, so the last three steps reuse the shorter chain instead of
            /// separate dispatcher classes.
            /// </summary>
            public override FSharpFunc<byte, FSharpFunc<byte, FSharpFunc<bool, Unit>>> Invoke(byte value)
            {
                FSharpFunc<byte, FSharpFunc<byte, FSharpFunc<bool, Unit>>> next = Wrapped.Invoke(value);
                return new ByteCurryWrapper(next);
            }
        }

        /// <summary>
        /// Holds no state, so the one shared Instance can serve wherever a CapturedFrame-to-Unit
        /// function is needed.
        /// </summary>
        internal sealed class CapturedFrameDisposer : FSharpFunc<VdiTypes.CapturedFrame, Unit>
        {
            internal static readonly CapturedFrameDisposer Instance = new CapturedFrameDisposer();

            internal CapturedFrameDisposer()
            {
            }

            /// <summary>
            /// Returning null here is how a Unit result is passed in C#, because FSharp.Core
            /// represents the single Unit value as null. The frame's Mat is released right away, so
            /// nothing may read the image from this frame after the call.
            /// </summary>
            public override Unit Invoke(VdiTypes.CapturedFrame frame)
            {
                frame.ImageValue.Dispose();
                return null;
            }
        }

        /// <summary>
        /// Like CapturedFrameDisposer, this holds no state and is reached through its single static
        /// Instance.
        /// </summary>
        internal sealed class ScoredFrameDisposer : FSharpFunc<ScoredFrameInput, Unit>
        {
            internal static readonly ScoredFrameDisposer Instance = new ScoredFrameDisposer();

            internal ScoredFrameDisposer()
            {
            }

            /// <summary>
            /// Disposes the Mat of the frame inside the scored input and returns null as the Unit
            /// value. The input's image must not be read after this call.
            /// </summary>
            public override Unit Invoke(ScoredFrameInput input)
            {
                input.frame.ImageValue.Dispose();
                return null;
            }
        }

        internal sealed partial class FirstStage : FSharpFunc<int, FSharpFunc<int, FSharpFunc<int, FSharpFunc<int, FSharpFunc<int, FSharpFunc<long, FSharpFunc<int, FSharpFunc<int, FSharpFunc<int, FSharpFunc<int, FSharpFunc<int, FSharpFunc<int, FSharpFunc<string, FSharpFunc<int, FSharpFunc<int, FSharpFunc<long, FSharpFunc<long, FSharpFunc<int, FSharpFunc<int, FSharpFunc<int, FSharpFunc<double, Unit>>>>>>>>>>>>>>>>>>>>>
        {
            /// <summary>
            /// Holds a 21-argument curried function ending in Unit. Its arguments are five ints, a
            /// long, six ints, a string, two ints, two longs, three ints and a double.
            /// </summary>
            public FSharpFunc<int, FSharpFunc<int, FSharpFunc<int, FSharpFunc<int, FSharpFunc<int, FSharpFunc<long, FSharpFunc<int, FSharpFunc<int, FSharpFunc<int, FSharpFunc<int, FSharpFunc<int, FSharpFunc<int, FSharpFunc<string, FSharpFunc<int, FSharpFunc<int, FSharpFunc<long, FSharpFunc<long, FSharpFunc<int, FSharpFunc<int, FSharpFunc<int, FSharpFunc<double, Unit>>>>>>>>>>>>>>>>>>>>> CapturedStep1;

            /// <summary>
            /// Stores the given function unchanged; nothing is checked, so a null argument stays
            /// null.
            /// </summary>
            internal FirstStage(FSharpFunc<int, FSharpFunc<int, FSharpFunc<int, FSharpFunc<int, FSharpFunc<int, FSharpFunc<long, FSharpFunc<int, FSharpFunc<int, FSharpFunc<int, FSharpFunc<int, FSharpFunc<int, FSharpFunc<int, FSharpFunc<string, FSharpFunc<int, FSharpFunc<int, FSharpFunc<long, FSharpFunc<long, FSharpFunc<int, FSharpFunc<int, FSharpFunc<int, FSharpFunc<double, Unit>>>>>>>>>>>>>>>>>>>>> capturedStep)
            {
                CapturedStep1 = capturedStep;
            }
        }
    }
}
