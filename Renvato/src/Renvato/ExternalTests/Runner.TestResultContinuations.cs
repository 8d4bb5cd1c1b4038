/*
 * Implements F# async steps over TestExecutionResult as function objects. BindContinuation runs a
 * computation and passes its result to a binder. PathFilteredContinuation has that binder's type:
 * it tags a result with the path held in a shared reference cell, then returns an async built from
 * ResultReturner, which completes with the tagged value.
 */
using System;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Control;
using Microsoft.FSharp.Core;

namespace Renvato.ExternalTests;

public static partial class Runner
{
	[Serializable]
	internal sealed class PathFilteredContinuation : FSharpFunc<TestExecutionResult, FSharpAsync<TestExecutionResult>>
	{
		/// <summary>
		/// The cell is shared by reference, so writes made by other holders before Invoke runs are
		/// seen here.
		/// </summary>
		public FSharpRef<FSharpOption<string>> matchedPath;

		[global::System.Diagnostics.DebuggerNonUserCode]
		internal PathFilteredContinuation(FSharpRef<FSharpOption<string>> matchedPath)
		{
			this.matchedPath = matchedPath;
		}

		public override FSharpAsync<TestExecutionResult> Invoke(TestExecutionResult updatedTestResult)
		{
			// The cell's contents are read at call time, not when this object was built; a None
			// option is passed on as is.
			TestExecutionResult value = AttachTestMetadata(updatedTestResult, matchedPath.contents);
			// MakeAsync only wraps the returner; nothing completes until the returned async is
			// run.
			return AsyncPrimitives.MakeAsync(new ResultReturner(value));
		}
	}

	[Serializable]
	internal sealed class ResultReturner : FSharpFunc<Microsoft.FSharp.Control.AsyncActivation<TestExecutionResult>, global::Microsoft.FSharp.Control.AsyncReturn>
	{
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public TestExecutionResult value;

		[global::System.Diagnostics.DebuggerNonUserCode]
		internal ResultReturner(TestExecutionResult value)
		{
			this.value = value;
		}

		public override global::Microsoft.FSharp.Control.AsyncReturn Invoke(Microsoft.FSharp.Control.AsyncActivation<TestExecutionResult> ctxt)
		{
			// Success hands the stored value to the activation's success continuation.
			return Microsoft.FSharp.Control.AsyncActivation<TestExecutionResult>.Success(ctxt, value);
		}
	}

	[Serializable]
	internal sealed class BindContinuation : FSharpFunc<Microsoft.FSharp.Control.AsyncActivation<TestExecutionResult>, global::Microsoft.FSharp.Control.AsyncReturn>
	{
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public FSharpAsync<TestExecutionResult> computation;

		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public FSharpFunc<TestExecutionResult, FSharpAsync<TestExecutionResult>> binder;

		[global::System.Diagnostics.DebuggerNonUserCode]
		internal BindContinuation(FSharpAsync<TestExecutionResult> computation, FSharpFunc<TestExecutionResult, FSharpAsync<TestExecutionResult>> binder)
		{
			this.computation = computation;
			this.binder = binder;
		}

		public override global::Microsoft.FSharp.Control.AsyncReturn Invoke(Microsoft.FSharp.Control.AsyncActivation<TestExecutionResult> ctxt)
		{
			// Bind runs computation under ctxt, gives its result to binder, then runs the async
			// that binder returns.
			return AsyncPrimitives.Bind(ctxt, computation, binder);
		}
	}
}
