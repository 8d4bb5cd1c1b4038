/*
 * Provides test helpers for capturing reference screen images, and a small switchable logger that
 * writes to standard error. ReferenceCapture supplies a fixed default limit, picks an OpenCV
 * interpolation mode by comparing the pixel areas of two sizes, and creates a Windows screen
 * capture object. It also holds chains of curried function wrappers. Each wrapper takes one
 * argument, applies its inner function to it and wraps the partial result in the next wrapper,
 * until the last one in the chain returns the inner result. VdiLog keeps its enabled flag and
 * prefix in RunState static state. Its printf-style LogFormatted sends the finished string to
 * ErrorLineWriter, which writes a line to Console.Error only while the flag is set.
 */
using System;
using Emgu.CV.CvEnum;

namespace Renvato.Tests.Vdi
{
  [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Module)]
  public static class ReferenceCapture
  {
    /// <summary>
    /// Returns the constant 60 on every call, with no configuration lookup, so changing the default
    /// means changing this literal.
    /// </summary>
    internal static int DefaultLimit()
    {
      return 60;
    }

    /// <summary>
    /// Picks a resize mode from total pixel counts alone, so the aspect ratios of the two sizes
    /// play no part. For example, source 1920x1080 (2,073,600 pixels) to target 960x540 (518,400)
    /// gives Area, while the reverse gives Lanczos4.
    /// </summary>
    internal static Inter ChooseInterpolation(System.Drawing.Size source, System.Drawing.Size target)
    {
      // The comparison is strict, so equal areas count as enlarging. Swapping 1000x500 for
      // 500x1000 has the same area and so selects Lanczos4.
      if (target.Width * target.Height < source.Width * source.Height)
      {
        // Area resampling averages the source pixels covered by each target pixel, which suits
        // shrinking and avoids the aliasing that point-sampling filters give.
        return Inter.Area;
      }
      else
      {
        // Used for enlargement and equal-area resizes; Lanczos4 interpolates over an 8x8
        // neighbourhood for sharper upscaled output.
        return Inter.Lanczos4;
      }
    }

    /// <summary>
    /// Builds a new WindowsScreenCapture on each call and returns it as the ScreenCapture base
    /// type, so the caller holds its own instance and callers see only the base type.
    /// </summary>
    internal static Renvato.Tests.Vdi.Platform.ScreenCapture CreateScreenCapture()
    {
      return new Renvato.Tests.Vdi.Platform.WindowsScreenCapture();
    }

    /// <summary>
    /// Last link of the int, int, double chain. It takes the double and returns whatever the
    /// wrapped function returns.
    /// </summary>
    [global::System.Serializable]
    internal sealed class DoubleAction : Microsoft.FSharp.Core.FSharpFunc<double, Microsoft.FSharp.Core.Unit>
    {
      /// <summary>
      /// The wrapped function, set once by the constructor. It is public and writable, so replacing
      /// it changes what every later Invoke calls.
      /// </summary>
      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      public global::Microsoft.FSharp.Core.FSharpFunc<double, Microsoft.FSharp.Core.Unit> Inner;

      internal DoubleAction(global::Microsoft.FSharp.Core.FSharpFunc<double, Microsoft.FSharp.Core.Unit> inner)
      {
        Inner = inner;
      }

      /// <summary>
      /// Calls the inner function directly with no extra work, so any side effect belongs to the
      /// wrapped function.
      /// </summary>
      public override Microsoft.FSharp.Core.Unit Invoke(double value)
      {
        return Inner.Invoke(value);
      }
    }

    /// <summary>
    /// Entry point of a three-step chain, int then int then double. Supplying (a, b, x) runs
    /// Inner(a), then IntThenDoubleAction applies b, then DoubleAction applies x.
    /// </summary>
    [global::System.Serializable]
    internal sealed class IntPartialDoubleAction : Microsoft.FSharp.Core.FSharpFunc<int, global::Microsoft.FSharp.Core.FSharpFunc<int, global::Microsoft.FSharp.Core.FSharpFunc<double, Microsoft.FSharp.Core.Unit>>>
    {
      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      public global::Microsoft.FSharp.Core.FSharpFunc<int, global::Microsoft.FSharp.Core.FSharpFunc<int, global::Microsoft.FSharp.Core.FSharpFunc<double, Microsoft.FSharp.Core.Unit>>> Inner;

      internal IntPartialDoubleAction(global::Microsoft.FSharp.Core.FSharpFunc<int, global::Microsoft.FSharp.Core.FSharpFunc<int, global::Microsoft.FSharp.Core.FSharpFunc<double, Microsoft.FSharp.Core.Unit>>> inner)
      {
        Inner = inner;
      }

      /// <summary>
      /// Inner runs at once with the first argument rather than waiting for all three. Any work the
      /// wrapped function does on partial application therefore happens here, even if later
      /// arguments are never supplied.
      /// </summary>
      public override Microsoft.FSharp.Core.FSharpFunc<int, Microsoft.FSharp.Core.FSharpFunc<double, Microsoft.FSharp.Core.Unit>> Invoke(int value)
      {
        global::Microsoft.FSharp.Core.FSharpFunc<int, global::Microsoft.FSharp.Core.FSharpFunc<double, Microsoft.FSharp.Core.Unit>> next = Inner.Invoke(value);
        // Wraps the remaining int-then-double function, so the next call is handled by the middle
        // link of this chain.
        return new IntThenDoubleAction(next);
      }
    }

    /// <summary>
    /// Middle link, taking the second int and handing the remaining double function to
    /// DoubleAction.
    /// </summary>
    [global::System.Serializable]
    internal sealed class IntThenDoubleAction : Microsoft.FSharp.Core.FSharpFunc<int, global::Microsoft.FSharp.Core.FSharpFunc<double, Microsoft.FSharp.Core.Unit>>
    {
      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      public global::Microsoft.FSharp.Core.FSharpFunc<int, global::Microsoft.FSharp.Core.FSharpFunc<double, Microsoft.FSharp.Core.Unit>> Inner;

      internal IntThenDoubleAction(global::Microsoft.FSharp.Core.FSharpFunc<int, global::Microsoft.FSharp.Core.FSharpFunc<double, Microsoft.FSharp.Core.Unit>> inner)
      {
        Inner = inner;
      }

      public override Microsoft.FSharp.Core.FSharpFunc<double, Microsoft.FSharp.Core.Unit> Invoke(int value)
      {
        global::Microsoft.FSharp.Core.FSharpFunc<double, Microsoft.FSharp.Core.Unit> next = Inner.Invoke(value);
        return new DoubleAction(next);
      }
    }

    /// <summary>
    /// Entry point of a four-argument chain, int, int, double, string. The links run
    /// IntDoubleStringAction, DoubleStringAction and StringAction in that order, each applying one
    /// argument to the result of the previous one.
    /// </summary>
    [global::System.Serializable]
    internal sealed class IntIntDoubleStringAction : Microsoft.FSharp.Core.FSharpFunc<int, global::Microsoft.FSharp.Core.FSharpFunc<int, global::Microsoft.FSharp.Core.FSharpFunc<double, global::Microsoft.FSharp.Core.FSharpFunc<string, Microsoft.FSharp.Core.Unit>>>>
    {
      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      public global::Microsoft.FSharp.Core.FSharpFunc<int, global::Microsoft.FSharp.Core.FSharpFunc<int, global::Microsoft.FSharp.Core.FSharpFunc<double, global::Microsoft.FSharp.Core.FSharpFunc<string, Microsoft.FSharp.Core.Unit>>>> Inner;

      internal IntIntDoubleStringAction(global::Microsoft.FSharp.Core.FSharpFunc<int, global::Microsoft.FSharp.Core.FSharpFunc<int, global::Microsoft.FSharp.Core.FSharpFunc<double, global::Microsoft.FSharp.Core.FSharpFunc<string, Microsoft.FSharp.Core.Unit>>>> inner)
      {
        Inner = inner;
      }

      /// <summary>
      /// Applies the first int at once and wraps what is left, so the order of arguments is fixed
      /// by the chain of wrapper types.
      /// </summary>
      public override Microsoft.FSharp.Core.FSharpFunc<int, global::Microsoft.FSharp.Core.FSharpFunc<double, Microsoft.FSharp.Core.FSharpFunc<string, Microsoft.FSharp.Core.Unit>>> Invoke(int value)
      {
        global::Microsoft.FSharp.Core.FSharpFunc<int, global::Microsoft.FSharp.Core.FSharpFunc<double, global::Microsoft.FSharp.Core.FSharpFunc<string, Microsoft.FSharp.Core.Unit>>> next = Inner.Invoke(value);
        return new IntDoubleStringAction(next);
      }
    }

    /// <summary>
    /// Second link, taking the second int and passing the double-then-string remainder to
    /// DoubleStringAction.
    /// </summary>
    [global::System.Serializable]
    internal sealed class IntDoubleStringAction : Microsoft.FSharp.Core.FSharpFunc<int, global::Microsoft.FSharp.Core.FSharpFunc<double, global::Microsoft.FSharp.Core.FSharpFunc<string, Microsoft.FSharp.Core.Unit>>>
    {
      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      public global::Microsoft.FSharp.Core.FSharpFunc<int, global::Microsoft.FSharp.Core.FSharpFunc<double, global::Microsoft.FSharp.Core.FSharpFunc<string, Microsoft.FSharp.Core.Unit>>> Inner;

      internal IntDoubleStringAction(global::Microsoft.FSharp.Core.FSharpFunc<int, global::Microsoft.FSharp.Core.FSharpFunc<double, global::Microsoft.FSharp.Core.FSharpFunc<string, Microsoft.FSharp.Core.Unit>>> inner)
      {
        Inner = inner;
      }

      public override Microsoft.FSharp.Core.FSharpFunc<double, global::Microsoft.FSharp.Core.FSharpFunc<string, Microsoft.FSharp.Core.Unit>> Invoke(int value)
      {
        global::Microsoft.FSharp.Core.FSharpFunc<double, global::Microsoft.FSharp.Core.FSharpFunc<string, Microsoft.FSharp.Core.Unit>> next = Inner.Invoke(value);
        return new DoubleStringAction(next);
      }
    }

    /// <summary>
    /// Third link, which applies the double and leaves only the string argument.
    /// </summary>
    [global::System.Serializable]
    internal sealed class DoubleStringAction : Microsoft.FSharp.Core.FSharpFunc<double, global::Microsoft.FSharp.Core.FSharpFunc<string, Microsoft.FSharp.Core.Unit>>
    {
      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      public global::Microsoft.FSharp.Core.FSharpFunc<double, global::Microsoft.FSharp.Core.FSharpFunc<string, Microsoft.FSharp.Core.Unit>> Inner;

      internal DoubleStringAction(global::Microsoft.FSharp.Core.FSharpFunc<double, global::Microsoft.FSharp.Core.FSharpFunc<string, Microsoft.FSharp.Core.Unit>> inner)
      {
        Inner = inner;
      }

      /// <summary>
      /// The result of applying the double is wrapped in StringAction, so the final string call
      /// still goes through a wrapper object.
      /// </summary>
      public override Microsoft.FSharp.Core.FSharpFunc<string, Microsoft.FSharp.Core.Unit> Invoke(double value)
      {
        global::Microsoft.FSharp.Core.FSharpFunc<string, Microsoft.FSharp.Core.Unit> next = Inner.Invoke(value);
        return new StringAction(next);
      }
    }

    /// <summary>
    /// Final link of the int, int, double, string chain, returning the wrapped function's Unit
    /// result unchanged.
    /// </summary>
    [global::System.Serializable]
    internal sealed class StringAction : Microsoft.FSharp.Core.FSharpFunc<string, Microsoft.FSharp.Core.Unit>
    {
      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      public global::Microsoft.FSharp.Core.FSharpFunc<string, Microsoft.FSharp.Core.Unit> Inner;

      internal StringAction(global::Microsoft.FSharp.Core.FSharpFunc<string, Microsoft.FSharp.Core.Unit> inner)
      {
        Inner = inner;
      }

      public override Microsoft.FSharp.Core.Unit Invoke(string value)
      {
        return Inner.Invoke(value);
      }
    }

    /// <summary>
    /// Entry point of an int, int, int, string chain. The links run IntIntStringAction,
    /// IntStringAction and StringForwarder, one argument each.
    /// </summary>
    [global::System.Serializable]
    internal sealed class IntIntIntStringAction : Microsoft.FSharp.Core.FSharpFunc<int, global::Microsoft.FSharp.Core.FSharpFunc<int, global::Microsoft.FSharp.Core.FSharpFunc<int, global::Microsoft.FSharp.Core.FSharpFunc<string, Microsoft.FSharp.Core.Unit>>>>
    {
      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      public global::Microsoft.FSharp.Core.FSharpFunc<int, global::Microsoft.FSharp.Core.FSharpFunc<int, global::Microsoft.FSharp.Core.FSharpFunc<int, global::Microsoft.FSharp.Core.FSharpFunc<string, Microsoft.FSharp.Core.Unit>>>> Inner;

      internal IntIntIntStringAction(global::Microsoft.FSharp.Core.FSharpFunc<int, global::Microsoft.FSharp.Core.FSharpFunc<int, global::Microsoft.FSharp.Core.FSharpFunc<int, global::Microsoft.FSharp.Core.FSharpFunc<string, Microsoft.FSharp.Core.Unit>>>> inner)
      {
        Inner = inner;
      }

      /// <summary>
      /// Evaluates the inner function with the first int before any other argument is known.
      /// </summary>
      public override Microsoft.FSharp.Core.FSharpFunc<int, global::Microsoft.FSharp.Core.FSharpFunc<int, global::Microsoft.FSharp.Core.FSharpFunc<string, Microsoft.FSharp.Core.Unit>>> Invoke(int value)
      {
        global::Microsoft.FSharp.Core.FSharpFunc<int, global::Microsoft.FSharp.Core.FSharpFunc<int, global::Microsoft.FSharp.Core.FSharpFunc<string, Microsoft.FSharp.Core.Unit>>> next = Inner.Invoke(value);
        return new IntIntStringAction(next);
      }
    }

    /// <summary>
    /// Second link, applying the second int and leaving int then string.
    /// </summary>
    [global::System.Serializable]
    internal sealed class IntIntStringAction : Microsoft.FSharp.Core.FSharpFunc<int, global::Microsoft.FSharp.Core.FSharpFunc<int, global::Microsoft.FSharp.Core.FSharpFunc<string, Microsoft.FSharp.Core.Unit>>>
    {
      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      public global::Microsoft.FSharp.Core.FSharpFunc<int, global::Microsoft.FSharp.Core.FSharpFunc<int, global::Microsoft.FSharp.Core.FSharpFunc<string, Microsoft.FSharp.Core.Unit>>> Inner;

      internal IntIntStringAction(global::Microsoft.FSharp.Core.FSharpFunc<int, global::Microsoft.FSharp.Core.FSharpFunc<int, global::Microsoft.FSharp.Core.FSharpFunc<string, Microsoft.FSharp.Core.Unit>>> inner)
      {
        Inner = inner;
      }

      public override Microsoft.FSharp.Core.FSharpFunc<int, global::Microsoft.FSharp.Core.FSharpFunc<string, Microsoft.FSharp.Core.Unit>> Invoke(int value)
      {
        global::Microsoft.FSharp.Core.FSharpFunc<int, global::Microsoft.FSharp.Core.FSharpFunc<string, Microsoft.FSharp.Core.Unit>> next = Inner.Invoke(value);
        return new IntStringAction(next);
      }
    }

    /// <summary>
    /// Third link, applying the last int and wrapping the string-only remainder in StringForwarder.
    /// </summary>
    [global::System.Serializable]
    internal sealed class IntStringAction : Microsoft.FSharp.Core.FSharpFunc<int, global::Microsoft.FSharp.Core.FSharpFunc<string, Microsoft.FSharp.Core.Unit>>
    {
      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      public global::Microsoft.FSharp.Core.FSharpFunc<int, global::Microsoft.FSharp.Core.FSharpFunc<string, Microsoft.FSharp.Core.Unit>> Inner;

      internal IntStringAction(global::Microsoft.FSharp.Core.FSharpFunc<int, global::Microsoft.FSharp.Core.FSharpFunc<string, Microsoft.FSharp.Core.Unit>> inner)
      {
        Inner = inner;
      }

      public override Microsoft.FSharp.Core.FSharpFunc<string, Microsoft.FSharp.Core.Unit> Invoke(int value)
      {
        global::Microsoft.FSharp.Core.FSharpFunc<string, Microsoft.FSharp.Core.Unit> next = Inner.Invoke(value);
        return new StringForwarder(next);
      }
    }

    /// <summary>
    /// Final link of the three-int chain. It behaves the same as StringAction but is a separate
    /// class, so the two chains never share a final object type.
    /// </summary>
    [global::System.Serializable]
    internal sealed class StringForwarder : Microsoft.FSharp.Core.FSharpFunc<string, Microsoft.FSharp.Core.Unit>
    {
      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      public global::Microsoft.FSharp.Core.FSharpFunc<string, Microsoft.FSharp.Core.Unit> Inner;

      internal StringForwarder(global::Microsoft.FSharp.Core.FSharpFunc<string, Microsoft.FSharp.Core.Unit> inner)
      {
        Inner = inner;
      }

      public override Microsoft.FSharp.Core.Unit Invoke(string value)
      {
        return Inner.Invoke(value);
      }
    }

    /// <summary>
    /// Entry point of a chain with mixed order, int then string then int. It passes through
    /// StringIntAction and ends in IntForwarder.
    /// </summary>
    [global::System.Serializable]
    internal sealed class IntStringIntAction : Microsoft.FSharp.Core.FSharpFunc<int, global::Microsoft.FSharp.Core.FSharpFunc<string, global::Microsoft.FSharp.Core.FSharpFunc<int, Microsoft.FSharp.Core.Unit>>>
    {
      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      public global::Microsoft.FSharp.Core.FSharpFunc<int, global::Microsoft.FSharp.Core.FSharpFunc<string, global::Microsoft.FSharp.Core.FSharpFunc<int, Microsoft.FSharp.Core.Unit>>> Inner;

      internal IntStringIntAction(global::Microsoft.FSharp.Core.FSharpFunc<int, global::Microsoft.FSharp.Core.FSharpFunc<string, global::Microsoft.FSharp.Core.FSharpFunc<int, Microsoft.FSharp.Core.Unit>>> inner)
      {
        Inner = inner;
      }

      /// <summary>
      /// Applies the leading int and wraps the string-then-int remainder.
      /// </summary>
      public override Microsoft.FSharp.Core.FSharpFunc<string, Microsoft.FSharp.Core.FSharpFunc<int, Microsoft.FSharp.Core.Unit>> Invoke(int value)
      {
        global::Microsoft.FSharp.Core.FSharpFunc<string, global::Microsoft.FSharp.Core.FSharpFunc<int, Microsoft.FSharp.Core.Unit>> next = Inner.Invoke(value);
        return new StringIntAction(next);
      }
    }

    /// <summary>
    /// Middle link, which takes the string and leaves a final int argument.
    /// </summary>
    [global::System.Serializable]
    internal sealed class StringIntAction : Microsoft.FSharp.Core.FSharpFunc<string, Microsoft.FSharp.Core.FSharpFunc<int, Microsoft.FSharp.Core.Unit>>
    {
      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      public global::Microsoft.FSharp.Core.FSharpFunc<string, global::Microsoft.FSharp.Core.FSharpFunc<int, Microsoft.FSharp.Core.Unit>> Inner;

      internal StringIntAction(global::Microsoft.FSharp.Core.FSharpFunc<string, global::Microsoft.FSharp.Core.FSharpFunc<int, Microsoft.FSharp.Core.Unit>> inner)
      {
        Inner = inner;
      }

      /// <summary>
      /// The string is applied to the inner function immediately, and the remaining int function is
      /// wrapped so the last call is forwarded.
      /// </summary>
      public override Microsoft.FSharp.Core.FSharpFunc<int, Microsoft.FSharp.Core.Unit> Invoke(string value)
      {
        global::Microsoft.FSharp.Core.FSharpFunc<int, Microsoft.FSharp.Core.Unit> next = Inner.Invoke(value);
        return new IntForwarder(next);
      }
    }

    /// <summary>
    /// Final link, forwarding the last int and returning the Unit result unchanged.
    /// </summary>
    [global::System.Serializable]
    internal sealed class IntForwarder : Microsoft.FSharp.Core.FSharpFunc<int, Microsoft.FSharp.Core.Unit>
    {
      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      public global::Microsoft.FSharp.Core.FSharpFunc<int, Microsoft.FSharp.Core.Unit> Inner;

      internal IntForwarder(global::Microsoft.FSharp.Core.FSharpFunc<int, Microsoft.FSharp.Core.Unit> inner)
      {
        Inner = inner;
      }

      public override Microsoft.FSharp.Core.Unit Invoke(int value)
      {
        return Inner.Invoke(value);
      }
    }

    /// <summary>
    /// Entry point of a five-int chain. Supplying (a, b, c, d, e) runs FiveIntAction,
    /// FourIntAction, ThreeIntAction, TwoIntAction and IntSink, each applying one value in order.
    /// </summary>
    [global::System.Serializable]
    internal sealed class FiveIntAction : Microsoft.FSharp.Core.FSharpFunc<int, global::Microsoft.FSharp.Core.FSharpFunc<int, global::Microsoft.FSharp.Core.FSharpFunc<int, global::Microsoft.FSharp.Core.FSharpFunc<int, global::Microsoft.FSharp.Core.FSharpFunc<int, Microsoft.FSharp.Core.Unit>>>>>
    {
      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      public global::Microsoft.FSharp.Core.FSharpFunc<int, global::Microsoft.FSharp.Core.FSharpFunc<int, global::Microsoft.FSharp.Core.FSharpFunc<int, global::Microsoft.FSharp.Core.FSharpFunc<int, global::Microsoft.FSharp.Core.FSharpFunc<int, Microsoft.FSharp.Core.Unit>>>>> Inner;

      internal FiveIntAction(global::Microsoft.FSharp.Core.FSharpFunc<int, global::Microsoft.FSharp.Core.FSharpFunc<int, global::Microsoft.FSharp.Core.FSharpFunc<int, global::Microsoft.FSharp.Core.FSharpFunc<int, global::Microsoft.FSharp.Core.FSharpFunc<int, Microsoft.FSharp.Core.Unit>>>>> inner)
      {
        Inner = inner;
      }

      /// <summary>
      /// Each step allocates one new wrapper, so a full five-argument call creates four
      /// intermediate objects besides the inner partial results.
      /// </summary>
      public override Microsoft.FSharp.Core.FSharpFunc<int, global::Microsoft.FSharp.Core.FSharpFunc<int, global::Microsoft.FSharp.Core.FSharpFunc<int, global::Microsoft.FSharp.Core.FSharpFunc<int, Microsoft.FSharp.Core.Unit>>>> Invoke(int value)
      {
        global::Microsoft.FSharp.Core.FSharpFunc<int, global::Microsoft.FSharp.Core.FSharpFunc<int, global::Microsoft.FSharp.Core.FSharpFunc<int, global::Microsoft.FSharp.Core.FSharpFunc<int, Microsoft.FSharp.Core.Unit>>>> next = Inner.Invoke(value);
        return new FourIntAction(next);
      }
    }

    /// <summary>
    /// Second link, applying the second int and leaving three.
    /// </summary>
    [global::System.Serializable]
    internal sealed class FourIntAction : Microsoft.FSharp.Core.FSharpFunc<int, global::Microsoft.FSharp.Core.FSharpFunc<int, global::Microsoft.FSharp.Core.FSharpFunc<int, global::Microsoft.FSharp.Core.FSharpFunc<int, Microsoft.FSharp.Core.Unit>>>>
    {
      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      public global::Microsoft.FSharp.Core.FSharpFunc<int, global::Microsoft.FSharp.Core.FSharpFunc<int, global::Microsoft.FSharp.Core.FSharpFunc<int, global::Microsoft.FSharp.Core.FSharpFunc<int, Microsoft.FSharp.Core.Unit>>>> Inner;

      internal FourIntAction(global::Microsoft.FSharp.Core.FSharpFunc<int, global::Microsoft.FSharp.Core.FSharpFunc<int, global::Microsoft.FSharp.Core.FSharpFunc<int, global::Microsoft.FSharp.Core.FSharpFunc<int, Microsoft.FSharp.Core.Unit>>>> inner)
      {
        Inner = inner;
      }

      public override Microsoft.FSharp.Core.FSharpFunc<int, global::Microsoft.FSharp.Core.FSharpFunc<int, global::Microsoft.FSharp.Core.FSharpFunc<int, Microsoft.FSharp.Core.Unit>>> Invoke(int value)
      {
        global::Microsoft.FSharp.Core.FSharpFunc<int, global::Microsoft.FSharp.Core.FSharpFunc<int, global::Microsoft.FSharp.Core.FSharpFunc<int, Microsoft.FSharp.Core.Unit>>> next = Inner.Invoke(value);
        return new ThreeIntAction(next);
      }
    }

    /// <summary>
    /// Third link, leaving two ints for TwoIntAction.
    /// </summary>
    [global::System.Serializable]
    internal sealed class ThreeIntAction : Microsoft.FSharp.Core.FSharpFunc<int, global::Microsoft.FSharp.Core.FSharpFunc<int, global::Microsoft.FSharp.Core.FSharpFunc<int, Microsoft.FSharp.Core.Unit>>>
    {
      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      public global::Microsoft.FSharp.Core.FSharpFunc<int, global::Microsoft.FSharp.Core.FSharpFunc<int, global::Microsoft.FSharp.Core.FSharpFunc<int, Microsoft.FSharp.Core.Unit>>> Inner;

      internal ThreeIntAction(global::Microsoft.FSharp.Core.FSharpFunc<int, global::Microsoft.FSharp.Core.FSharpFunc<int, global::Microsoft.FSharp.Core.FSharpFunc<int, Microsoft.FSharp.Core.Unit>>> inner)
      {
        Inner = inner;
      }

      public override Microsoft.FSharp.Core.FSharpFunc<int, global::Microsoft.FSharp.Core.FSharpFunc<int, Microsoft.FSharp.Core.Unit>> Invoke(int value)
      {
        global::Microsoft.FSharp.Core.FSharpFunc<int, global::Microsoft.FSharp.Core.FSharpFunc<int, Microsoft.FSharp.Core.Unit>> next = Inner.Invoke(value);
        return new TwoIntAction(next);
      }
    }

    /// <summary>
    /// Fourth link, applying the fourth int and wrapping the one-int remainder in IntSink.
    /// </summary>
    [global::System.Serializable]
    internal sealed class TwoIntAction : Microsoft.FSharp.Core.FSharpFunc<int, global::Microsoft.FSharp.Core.FSharpFunc<int, Microsoft.FSharp.Core.Unit>>
    {
      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      public global::Microsoft.FSharp.Core.FSharpFunc<int, global::Microsoft.FSharp.Core.FSharpFunc<int, Microsoft.FSharp.Core.Unit>> Inner;

      internal TwoIntAction(global::Microsoft.FSharp.Core.FSharpFunc<int, global::Microsoft.FSharp.Core.FSharpFunc<int, Microsoft.FSharp.Core.Unit>> inner)
      {
        Inner = inner;
      }

      public override Microsoft.FSharp.Core.FSharpFunc<int, Microsoft.FSharp.Core.Unit> Invoke(int value)
      {
        global::Microsoft.FSharp.Core.FSharpFunc<int, Microsoft.FSharp.Core.Unit> next = Inner.Invoke(value);
        return new IntSink(next);
      }
    }

    /// <summary>
    /// Final link of the five-int chain, returning the inner result for the fifth int.
    /// </summary>
    [global::System.Serializable]
    internal sealed class IntSink : Microsoft.FSharp.Core.FSharpFunc<int, Microsoft.FSharp.Core.Unit>
    {
      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      public global::Microsoft.FSharp.Core.FSharpFunc<int, Microsoft.FSharp.Core.Unit> Inner;

      internal IntSink(global::Microsoft.FSharp.Core.FSharpFunc<int, Microsoft.FSharp.Core.Unit> inner)
      {
        Inner = inner;
      }

      public override Microsoft.FSharp.Core.Unit Invoke(int value)
      {
        return Inner.Invoke(value);
      }
    }

    /// <summary>
    /// Two-step chain that produces a value instead of Unit: a string, then an int, then the inner
    /// function's string result.
    /// </summary>
    [global::System.Serializable]
    internal sealed class StringIntToString : Microsoft.FSharp.Core.FSharpFunc<string, global::Microsoft.FSharp.Core.FSharpFunc<int, string>>
    {
      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      public global::Microsoft.FSharp.Core.FSharpFunc<string, global::Microsoft.FSharp.Core.FSharpFunc<int, string>> Inner;

      internal StringIntToString(global::Microsoft.FSharp.Core.FSharpFunc<string, global::Microsoft.FSharp.Core.FSharpFunc<int, string>> inner)
      {
        Inner = inner;
      }

      /// <summary>
      /// Applies the string first and wraps the int-to-string remainder so the second call is
      /// forwarded.
      /// </summary>
      public override Microsoft.FSharp.Core.FSharpFunc<int, string> Invoke(string value)
      {
        global::Microsoft.FSharp.Core.FSharpFunc<int, string> next = Inner.Invoke(value);
        return new IntToStringForwarder(next);
      }
    }

    /// <summary>
    /// Final link that returns the wrapped function's string unchanged; a null from the inner
    /// function passes straight through.
    /// </summary>
    [global::System.Serializable]
    internal sealed class IntToStringForwarder : Microsoft.FSharp.Core.FSharpFunc<int, string>
    {
      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      public global::Microsoft.FSharp.Core.FSharpFunc<int, string> Inner;

      internal IntToStringForwarder(global::Microsoft.FSharp.Core.FSharpFunc<int, string> inner)
      {
        Inner = inner;
      }

      public override string Invoke(int value)
      {
        return Inner.Invoke(value);
      }
    }
  }

  /// <summary>
  /// Logging switch and formatted-output entry point whose state lives in RunState, so every reader
  /// of those static fields sees the same values.
  /// </summary>
  [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Module)]
  public static class VdiLog
  {
    /// <summary>
    /// Reads and writes RunState.IsEnabled directly. ErrorLineWriter checks it when each message is
    /// written, so toggling it affects messages already being formatted.
    /// </summary>
    [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    public static bool IsEnabled
    {
      get
      {
        return global::RunState.IsEnabled;
      }

      set
      {
        global::RunState.IsEnabled = value;
      }
    }

    /// <summary>
    /// Maps to RunState.PendingMessage as an optional string, where None means no value is set. The
    /// writer in this module does not read it.
    /// </summary>
    [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    public static Microsoft.FSharp.Core.FSharpOption<string> LogPrefix
    {
      get
      {
        return global::RunState.PendingMessage;
      }

      set
      {
        global::RunState.PendingMessage = value;
      }
    }

    /// <summary>
    /// T is the curried function shape set by the format string. With "%s %d", T takes a string,
    /// then an int, then returns Unit. With no placeholders, T is Unit and the message is written
    /// at once. Once every argument is supplied, the text is built and passed to
    /// ErrorLineWriter.Instance.
    /// </summary>
    public static T LogFormatted<T>(Microsoft.FSharp.Core.PrintfFormat<T, Microsoft.FSharp.Core.Unit, string, Microsoft.FSharp.Core.Unit> format)
    {
      return Microsoft.FSharp.Core.PrintfModule.PrintFormatToStringThen<Microsoft.FSharp.Core.Unit, T>(ErrorLineWriter.Instance, format);
    }

    /// <summary>
    /// Stateless function object that receives finished message text. A single shared instance is
    /// used by LogFormatted.
    /// </summary>
    [global::System.Serializable]
    internal sealed class ErrorLineWriter : Microsoft.FSharp.Core.FSharpFunc<string, Microsoft.FSharp.Core.Unit>
    {
      /// <summary>
      /// One shared instance, because the writer holds no per-message state.
      /// </summary>
      internal static readonly ErrorLineWriter Instance = new ErrorLineWriter();

      internal ErrorLineWriter()
      {
      }

      /// <summary>
      /// Called once per finished message. It writes only if logging is enabled at that moment; the
      /// text has already been formatted either way.
      /// </summary>
      public override Microsoft.FSharp.Core.Unit Invoke(string message)
      {
        // Reads the shared flag on each call, so disabled logging still pays the formatting cost
        // in LogFormatted but skips the output.
        if (VdiLog.IsEnabled)
        {
          // The line format text comes from ResourceDecoder.LookupString. Its type declares that
          // it takes exactly one string, which is the message. A new format object is built on
          // every enabled write.
          Microsoft.FSharp.Core.PrintfFormat<Microsoft.FSharp.Core.FSharpFunc<string, Microsoft.FSharp.Core.Unit>, global::System.IO.TextWriter, Microsoft.FSharp.Core.Unit, Microsoft.FSharp.Core.Unit> lineFormat = new Microsoft.FSharp.Core.PrintfFormat<Microsoft.FSharp.Core.FSharpFunc<string, Microsoft.FSharp.Core.Unit>, global::System.IO.TextWriter, Microsoft.FSharp.Core.Unit, Microsoft.FSharp.Core.Unit, string>(global::ResourceDecoder.LookupString(-1293416441));
          // Writes the message followed by a line terminator to standard error, so log lines stay
          // separate from anything written to standard output.
          return Microsoft.FSharp.Core.PrintfModule.PrintFormatLineToTextWriter<Microsoft.FSharp.Core.FSharpFunc<string, Microsoft.FSharp.Core.Unit>>(global::System.Console.Error, lineFormat).Invoke(message);
        }

        // Returns null when logging is off. Unit is represented as null, so callers get the same
        // result whether or not anything was written.
        return null;
      }
    }
  }
}
