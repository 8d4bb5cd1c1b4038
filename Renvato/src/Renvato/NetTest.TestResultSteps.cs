/*
 * Supplies small function objects that drive an F# async workflow yielding an optional
 * SpeedTest.TestResult, plus a selector over NetTestResultData. BindAsyncStep chains an async step
 * that produces a string into a continuation that builds the next step from it. SuccessWithValue
 * and EmptyTestResultAsync each capture an option at construction and, when invoked, complete the
 * activation with it, ending the workflow without further async work. AggsSelector reads a
 * record's status string wherever an F# function from NetTestResultData to string is expected.
 */
using System;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using Microsoft.FSharp.Core;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Control;
using Newtonsoft.Json;
using Renvato.Net;

namespace Renvato
{
  public static partial class NetTest
  {
    internal sealed partial class BindAsyncStep : FSharpFunc<AsyncActivation<FSharpOption<SpeedTest.TestResult>>, AsyncReturn>
    {
      public override AsyncReturn Invoke(AsyncActivation<FSharpOption<SpeedTest.TestResult>> a)
      {
        // Runs computation first; only when it succeeds is its string handed to binder, whose
        // returned step continues on the same activation a.
        return AsyncPrimitives.Bind<FSharpOption<SpeedTest.TestResult>, string>(a,
          computation, binder);

      }

    }

    [Serializable]
    internal sealed class SuccessWithValue : FSharpFunc<AsyncActivation<FSharpOption<SpeedTest.TestResult>>, AsyncReturn>
    {
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public FSharpOption<SpeedTest.TestResult> value;

      [DebuggerNonUserCode]
      internal SuccessWithValue(FSharpOption<SpeedTest.TestResult> a)
      {
        value = a;
      }
      public override AsyncReturn Invoke(AsyncActivation<FSharpOption<SpeedTest.TestResult>> a)
      {
        // Completes at once with the captured option, which may be None and then yields an empty
        // result.
        return AsyncActivation<FSharpOption<SpeedTest.TestResult>>.Success(a, value);

      }

    }

    [Serializable]
    internal sealed class EmptyTestResultAsync : FSharpFunc<AsyncActivation<FSharpOption<SpeedTest.TestResult>>, AsyncReturn>
    {
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public FSharpOption<SpeedTest.TestResult> value;

      [DebuggerNonUserCode]
      internal EmptyTestResultAsync(FSharpOption<SpeedTest.TestResult> a)
      {
        value = a;
      }
      public override AsyncReturn Invoke(AsyncActivation<FSharpOption<SpeedTest.TestResult>> a)
      {
        // Behaves like SuccessWithValue: the option set in the constructor becomes the workflow's
        // result.
        return AsyncActivation<FSharpOption<SpeedTest.TestResult>>.Success(a, value);

      }

    }

    [Serializable]
    internal sealed class AggsSelector : FSharpFunc<NetTestResultData, string>
    {
      [DebuggerNonUserCode]
      internal AggsSelector() {

      }
      /// <summary>
      /// The selector holds no state, so callers can reuse this single instance.
      /// </summary>
      internal static readonly AggsSelector Instance = new AggsSelector();

      public override string Invoke(NetTestResultData a)
      {
        return a.status;

      }

    }

  }
}
