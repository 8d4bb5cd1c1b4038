/*
 * Runs one external test as an F# async workflow made of small FSharpFunc classes nested in
 * Runner. ResolveTestAsync picks the command for the current runtime identifier, then either
 * returns a failed result at once or hands off to RunTestAsync. RunTestActivation guards a
 * computation with TryWith, so any exception becomes the result of FailedTestAsync.
 * ProcessRunAsync starts the process inside a Using block, and ProcessWaitHandler captures stdout
 * and stderr, waits under a timeout or a cancellation token, and then either terminates the
 * process or passes its output to CollectTestResult. The remaining classes attach process events
 * to builders, set environment variables with placeholders replaced, sequence async steps, or
 * complete an activation with a result that is already known.
 */
using System;

namespace Renvato.ExternalTests {
  using System.Diagnostics;
  using Microsoft.FSharp.Control;
  using Microsoft.FSharp.Core;

  public static partial class Runner {
    internal sealed partial class RunTestActivation : FSharpFunc<AsyncActivation<global::Renvato.ExternalTests.Runner.TestExecutionResult>, AsyncReturn> {
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      internal RunTestActivation(global::Renvato.ExternalTests.Runner.Test a, global::System.DateTime b, FSharpAsync<global::Renvato.ExternalTests.Runner.TestExecutionResult> c) {
        // test and startTime are kept only to build the fallback handler; computation is the body
        // that Invoke guards.
        this.test = a;
        this.startTime = b;
        this.computation = c;
      }

      /// <summary>
      /// Runs computation under TryWith with activation x; if it raises, ExceptionFallbackHandler
      /// maps the exception to a failed-test async, so x always receives a TestExecutionResult
      /// rather than the exception.
      /// </summary>
      public override AsyncReturn Invoke(AsyncActivation<global::Renvato.ExternalTests.Runner.TestExecutionResult> x) {
        return AsyncPrimitives.TryWith<global::Renvato.ExternalTests.Runner.TestExecutionResult>(x, this.computation, new global::Renvato.ExternalTests.Runner.ExceptionFallbackHandler(this.test, this.startTime));
      }
    }

    /// <summary>
    /// TryWith handler: returning Some claims the exception, and this class returns Some for every
    /// exception it is given, so none is rethrown.
    /// </summary>
    internal sealed class ExceptionFallbackHandler : FSharpFunc<global::System.Exception, FSharpOption<FSharpAsync<global::Renvato.ExternalTests.Runner.TestExecutionResult>>> {
      public global::Renvato.ExternalTests.Runner.Test test;

      public global::System.DateTime startTime;

      [DebuggerNonUserCode]
      internal ExceptionFallbackHandler(global::Renvato.ExternalTests.Runner.Test a, global::System.DateTime b) {
        this.test = a;
        this.startTime = b;
      }

      public override FSharpOption<FSharpAsync<global::Renvato.ExternalTests.Runner.TestExecutionResult>> Invoke(global::System.Exception ex) {
        // FailedTestAsync is called at the moment the exception arrives, with the captured test
        // and start time; the async it returns becomes the handler's continuation.
        return new global::Microsoft.FSharp.Core.FSharpOption<FSharpAsync<global::Renvato.ExternalTests.Runner.TestExecutionResult>>(global::Renvato.ExternalTests.Runner.FailedTestAsync(test, startTime, ex));
      }
    }

    /// <summary>
    /// First step of a test run: it holds the settings that RunTestAsync needs and chooses the
    /// command only when invoked.
    /// </summary>
    internal sealed class ResolveTestAsync : FSharpFunc<Unit, FSharpAsync<global::Renvato.ExternalTests.Runner.TestExecutionResult>> {
      public global::Renvato.ExternalTests.Runner.Test test;

      public string cacheDir;

      public string testResourcesDir;

      public string cleanupMode;

      public FSharpOption<string> matchedPath;

      public FSharpOption<global::System.Threading.CancellationToken> cancellationToken;

      public global::System.DateTime startTime;

      [DebuggerNonUserCode]
      internal ResolveTestAsync(global::Renvato.ExternalTests.Runner.Test a, string b, string c, string e, FSharpOption<string> f, FSharpOption<global::System.Threading.CancellationToken> g, global::System.DateTime i) {
        this.test = a;
        this.cacheDir = b;
        this.testResourcesDir = c;
        this.cleanupMode = e;
        this.matchedPath = f;
        this.cancellationToken = g;
        this.startTime = i;
      }

      public override FSharpAsync<global::Renvato.ExternalTests.Runner.TestExecutionResult> Invoke(Unit unit) {
        string runtimeId = global::Renvato.ExternalTests.Runner.GetRuntimeIdentifier();
        // commandObject may be a plain string used on every runtime, or a JObject keyed by runtime
        // identifier; e.g. {"linux-x64":"./run.sh"} with runtimeId "linux-x64" gives Some
        // "./run.sh", while runtimeId "win-x64" finds no key and gives None. Any other type also
        // gives None.
        object commandObject = test.testExecution.commandObject;
        FSharpOption<string> command;
        if (commandObject is string s) { command = global::Microsoft.FSharp.Core.FSharpOption<string>.Some(s); }
        else {
          if (commandObject is global::Newtonsoft.Json.Linq.JObject jo) {
            // The JObject indexer yields null for a missing key, which is mapped to None on the
            // next line.
            Newtonsoft.Json.Linq.JToken jt = jo[runtimeId];
            command = jt == null ? null : global::Microsoft.FSharp.Core.FSharpOption<string>.Some(global::Newtonsoft.Json.Linq.Extensions.Value<string>(jt));
          }
          else { command = null; }
        }
        // F# None is represented as null, so this branch covers both a missing key and an
        // unsupported commandObject type.
        if(command == null)
        {
          // The early result carries two empty maps, a false flag, a message naming the runtime
          // identifier, and the time elapsed since startTime, so the failure is reported without
          // starting any process.
          TestExecutionResult missingCommandResult = new TestExecutionResult(test.testId, test.testName, global::Microsoft.FSharp.Collections.MapModule.Empty<string, double>(), global::Microsoft.FSharp.Collections.MapModule.Empty<string, double>(), false, global::Microsoft.FSharp.Core.FSharpOption<string>.Some("No command specified for OS '" + runtimeId), global::System.DateTime.UtcNow - this.startTime, null);
          // MakeAsync with SuccessContinuation produces an async that completes immediately with
          // the prepared result.
          return AsyncPrimitives.MakeAsync<global::Renvato.ExternalTests.Runner.TestExecutionResult>(new global::Renvato.ExternalTests.Runner.SuccessContinuation(missingCommandResult));
        }
        // Only a resolved command reaches RunTestAsync, passed as an option that holds a value.
        return global::Renvato.ExternalTests.Runner.RunTestAsync(test, cacheDir, this.testResourcesDir, this.cleanupMode, this.matchedPath, this.cancellationToken, this.startTime, command, null);
      }
    }

    /// <summary>
    /// Completes an activation with a result computed beforehand, doing no further async work;
    /// TimeoutResultContinuation, FailedTestResultClosure, CancelledResultContinuation and
    /// FileNotFoundResult have the same body.
    /// </summary>
    internal sealed class SuccessContinuation : FSharpFunc<AsyncActivation<global::Renvato.ExternalTests.Runner.TestExecutionResult>, AsyncReturn> {
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public global::Renvato.ExternalTests.Runner.TestExecutionResult value;

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      internal SuccessContinuation(global::Renvato.ExternalTests.Runner.TestExecutionResult a) {
        this.value = a;
      }

      public override AsyncReturn Invoke(AsyncActivation<global::Renvato.ExternalTests.Runner.TestExecutionResult> a) {
        return global::Microsoft.FSharp.Control.AsyncActivation<global::Renvato.ExternalTests.Runner.TestExecutionResult>.Success(a, this.value);
      }
    }

    /// <summary>
    /// Returns the same stored async on every call, which lets an existing computation fill a
    /// Unit-to-Async slot such as part2 of ProcessAsyncStart; each run of the returned async runs
    /// the computation again.
    /// </summary>
    internal sealed class ComputationWrapper : FSharpFunc<Unit, FSharpAsync<global::Renvato.ExternalTests.Runner.TestExecutionResult>> {
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public FSharpAsync<global::Renvato.ExternalTests.Runner.TestExecutionResult> computation2;

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      internal ComputationWrapper(FSharpAsync<global::Renvato.ExternalTests.Runner.TestExecutionResult> a) {
        this.computation2 = a;
      }

      public override FSharpAsync<global::Renvato.ExternalTests.Runner.TestExecutionResult> Invoke(Unit unit) {
        return this.computation2;
      }
    }

    internal sealed class ProcessAsyncStart : FSharpFunc<AsyncActivation<global::Renvato.ExternalTests.Runner.TestExecutionResult>, AsyncReturn> {
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public FSharpAsync<Unit> computation1;

      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public FSharpFunc<Unit, FSharpAsync<global::Renvato.ExternalTests.Runner.TestExecutionResult>> part2;

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      internal ProcessAsyncStart(FSharpAsync<Unit> a, FSharpFunc<Unit, FSharpAsync<global::Renvato.ExternalTests.Runner.TestExecutionResult>> b) {
        this.computation1 = a;
        this.part2 = b;
      }

      /// <summary>
      /// Bind runs computation1 to completion and only then calls part2 with its unit result,
      /// continuing activation a with the async that part2 returns; whatever computation1 sets up
      /// is therefore in place before part2 starts.
      /// </summary>
      public override AsyncReturn Invoke(AsyncActivation<global::Renvato.ExternalTests.Runner.TestExecutionResult> a) {
        return AsyncPrimitives.Bind<global::Renvato.ExternalTests.Runner.TestExecutionResult, Unit>(a, this.computation1, this.part2);
      }
    }

    /// <summary>
    /// Applied once per environment entry, as a name and value pair, to fill processInfo before the
    /// process is started.
    /// </summary>
    internal sealed class EnvironmentSetter : OptimizedClosures.FSharpFunc<string, string, Unit> {
      public string cacheDir;

      public string testResourcesDir;

      public string cleanupMode;

      public FSharpOption<string> matchedPath;

      public ProcessStartInfo processInfo;

      [DebuggerNonUserCode]
      internal EnvironmentSetter(string a, string b, string c, FSharpOption<string> e, ProcessStartInfo f) {
        this.cacheDir = a;
        this.testResourcesDir = b;
        this.cleanupMode = c;
        this.matchedPath = e;
        this.processInfo = f;
      }

      public override Unit Invoke(string name, string value) {
        // Replacement order is ReplacePathPlaceholders with cacheDir and testResourcesDir, then
        // the literal {{RENVATO_CLEANUP_MODE}} token becomes cleanupMode, then
        // ReplaceDirectoryPlaceholder with matchedPath; e.g. "mode={{RENVATO_CLEANUP_MODE}}" with
        // cleanupMode "full" becomes "mode=full" if the other steps leave it alone. The indexer
        // overwrites any existing variable of the same name.
        this.processInfo.EnvironmentVariables[name] = global::Renvato.ExternalTests.Runner.ReplaceDirectoryPlaceholder(global::Renvato.ExternalTests.Runner.ReplacePathPlaceholders(value, this.cacheDir, this.testResourcesDir).Replace("{{RENVATO_CLEANUP_MODE}}", this.cleanupMode), this.matchedPath);
        // Unit is returned as null.
        return null;
      }
    }

    internal sealed class ProcessRunAsync : FSharpFunc<Unit, FSharpAsync<global::Renvato.ExternalTests.Runner.TestExecutionResult>> {
      public global::Renvato.ExternalTests.Runner.Test test;

      public FSharpOption<global::System.Threading.CancellationToken> cancellationToken;

      public global::System.DateTime startTime;

      public ProcessStartInfo processInfo;

      [DebuggerNonUserCode]
      internal ProcessRunAsync(global::Renvato.ExternalTests.Runner.Test a, FSharpOption<global::System.Threading.CancellationToken> b, global::System.DateTime c, ProcessStartInfo d) {
        this.test = a;
        this.cancellationToken = b;
        this.startTime = c;
        this.processInfo = d;
      }

      public override FSharpAsync<global::Renvato.ExternalTests.Runner.TestExecutionResult> Invoke(Unit unit) {
        // The process-id variable goes into processInfo before StartProcess, because changes to a
        // ProcessStartInfo affect only processes started afterwards.
        global::Renvato.ExternalTests.Runner.AddProcessIdEnvironmentVariable(this.processInfo);
        // The stopwatch starts before the process does, so the measured time includes process
        // startup.
        Stopwatch stopwatch = Stopwatch.StartNew();
        // Using disposes the started Process once the async from ProcessWaitHandler finishes or
        // fails, so nothing may keep the process after that.
        return global::Microsoft.FSharp.Core.ExtraTopLevelOperators.DefaultAsyncBuilder.Using<Process, global::Renvato.ExternalTests.Runner.TestExecutionResult>(global::Renvato.ExternalTests.ProcessSupervisor.StartProcess(this.processInfo), new global::Renvato.ExternalTests.Runner.ProcessWaitHandler(this.test, this.cancellationToken, this.startTime, stopwatch));
      }
    }

    /// <summary>
    /// Waits for the running process and turns its outcome into a TestExecutionResult: a failure on
    /// timeout or cancellation, otherwise whatever CollectTestResult builds.
    /// </summary>
    internal sealed class ProcessWaitHandler : FSharpFunc<Process, FSharpAsync<global::Renvato.ExternalTests.Runner.TestExecutionResult>> {
      public global::Renvato.ExternalTests.Runner.Test test;

      public FSharpOption<global::System.Threading.CancellationToken> cancellationToken;

      public global::System.DateTime startTime;

      public Stopwatch stopwatch;

      [DebuggerNonUserCode]
      internal ProcessWaitHandler(global::Renvato.ExternalTests.Runner.Test a, FSharpOption<global::System.Threading.CancellationToken> b, global::System.DateTime c, Stopwatch e) {
        this.test = a;
        this.cancellationToken = b;
        this.startTime = c;
        this.stopwatch = e;
      }

      public override FSharpAsync<global::Renvato.ExternalTests.Runner.TestExecutionResult> Invoke(Process proc) {
        // Output and error lines are collected in separate builders, which event handlers fill
        // while this method waits.
        global::System.Text.StringBuilder outputBuilder = new global::System.Text.StringBuilder();
        global::System.Text.StringBuilder errorBuilder = new global::System.Text.StringBuilder();
        // CreateEvent builds an event from the subscribe and unsubscribe functions and the handler
        // factory, and AddToObservable attaches OutputLineAppender to it for the life of the
        // process; the next line does the same for stderr.
        global::Microsoft.FSharp.Control.CommonExtensions.AddToObservable<global::System.Diagnostics.DataReceivedEventArgs>(global::Microsoft.FSharp.Core.CompilerServices.RuntimeHelpers.CreateEvent<global::System.Diagnostics.DataReceivedEventHandler, global::System.Diagnostics.DataReceivedEventArgs>(new global::Renvato.ExternalTests.Runner.OutputSubscriber(proc), new global::Renvato.ExternalTests.Runner.OutputUnsubscriber(proc), OutputHandlerFactory2.Instance), new global::Renvato.ExternalTests.Runner.OutputLineAppender(outputBuilder));
        global::Microsoft.FSharp.Control.CommonExtensions.AddToObservable<global::System.Diagnostics.DataReceivedEventArgs>(global::Microsoft.FSharp.Core.CompilerServices.RuntimeHelpers.CreateEvent<global::System.Diagnostics.DataReceivedEventHandler, global::System.Diagnostics.DataReceivedEventArgs>(new global::Renvato.ExternalTests.Runner.ErrorSubscriber(proc), new global::Renvato.ExternalTests.Runner.ErrorUnsubscriber(proc), ErrorHandlerFactory.Instance), new global::Renvato.ExternalTests.Runner.ErrorLineAppender2(errorBuilder));
        // Both handlers are attached before the asynchronous reads begin, so lines raised right
        // after reading starts have a listener.
        proc.BeginOutputReadLine();
        proc.BeginErrorReadLine();
        FSharpOption<int> timeoutOption = this.test.testExecution.timeoutSeconds;
        int timeout;
        // A missing timeoutSeconds means 300 seconds.
        if (timeoutOption == null) timeout = 300;
        else timeout = timeoutOption.Value;
        bool exited;
        // With a token, the wait runs in 500 ms slices, so cancellation is noticed within about
        // half a second, and it stops on exit, cancellation or deadline; e.g. timeout 0 puts the
        // deadline at now, the loop never runs and the process is terminated. Without a token, a
        // single WaitForExit of timeout*1000 ms is used, e.g. 300000 for the default.
        if(null != cancellationToken)
        {
          global::System.Threading.CancellationToken token = cancellationToken.Value;
          global::System.DateTime deadline = global::System.DateTime.UtcNow.AddSeconds(timeout);
          exited = false;
          while(!exited && !token.IsCancellationRequested && global::System.DateTime.Compare(global::System.DateTime.UtcNow, deadline) < 0)
          {
            if(proc.WaitForExit(500))
              exited = true;
          }
        }
        else
          exited = proc.WaitForExit(timeout * 1000);
        // Not exited covers both timeout and cancellation; the stopwatch is stopped before
        // TerminateProcess is called with 3000.
        if(!exited)
        {
          stopwatch.Stop();
          global::Renvato.ExternalTests.ProcessSupervisor.TerminateProcess(proc, 3000);
          string reason;
          // Cancellation is checked first, so if the token fired and the deadline had also passed,
          // the reason given is cancellation.
          if(null != cancellationToken && cancellationToken.Value.IsCancellationRequested)
            reason = "Test was cancelled";
          else
            reason = global::Microsoft.FSharp.Core.PrintfModule.PrintFormatToStringThen<string>(new global::Microsoft.FSharp.Core.PrintfFormat<string, Unit, string, string, int>("Test timed out after %d seconds", new object[1]
            {
               timeout
            }, null));
          // The reason follows the fixed prefix "Test was cancelled: ", e.g. a 60-second timeout
          // gives "Test was cancelled: Test timed out after 60 seconds"; the duration is measured
          // from startTime, not from the stopwatch.
          TestExecutionResult timeoutResult = new TestExecutionResult(test.testId, test.testName, global::Microsoft.FSharp.Collections.MapModule.Empty<string, double>(), global::Microsoft.FSharp.Collections.MapModule.Empty<string, double>(), false, global::Microsoft.FSharp.Core.FSharpOption<string>.Some("Test was cancelled: " + reason), global::System.DateTime.UtcNow - startTime, null);
          return AsyncPrimitives.MakeAsync<global::Renvato.ExternalTests.Runner.TestExecutionResult>(new global::Renvato.ExternalTests.Runner.TimeoutResultContinuation(timeoutResult));
        }
        // When the process exits in time, the process, stopwatch and both builders go to
        // CollectTestResult, which forms the result from them.
        return global::Renvato.ExternalTests.Runner.CollectTestResult(this.test, this.startTime, this.stopwatch, proc, outputBuilder, errorBuilder, null);
      }
    }

    internal sealed class OutputLineAppender : FSharpFunc<global::System.Diagnostics.DataReceivedEventArgs, Unit> {
      public global::System.Text.StringBuilder outputBuilder;

      [DebuggerNonUserCode]
      internal OutputLineAppender(global::System.Text.StringBuilder a) {
        this.outputBuilder = a;
      }

      public override Unit Invoke(global::System.Diagnostics.DataReceivedEventArgs args) {
        // A null Data marks the end of the stream, so it is skipped and no empty trailing line is
        // added.
        if(args.Data != null)
          this.outputBuilder.AppendLine(args.Data);
        return null;
      }
    }

    internal sealed class OutputSubscriber : FSharpFunc<global::System.Diagnostics.DataReceivedEventHandler, Unit> {
      public Process proc;

      [DebuggerNonUserCode]
      internal OutputSubscriber(Process a) {
        this.proc = a;
      }

      /// <summary>
      /// Subscribe function given to CreateEvent; it attaches the handler produced by
      /// OutputHandlerFactory2 to OutputDataReceived.
      /// </summary>
      public override Unit Invoke(global::System.Diagnostics.DataReceivedEventHandler h) {
        this.proc.OutputDataReceived += h;
        return null;
      }
    }

    internal sealed class OutputUnsubscriber : FSharpFunc<global::System.Diagnostics.DataReceivedEventHandler, Unit> {
      public Process proc;

      [DebuggerNonUserCode]
      internal OutputUnsubscriber(Process a) {
        this.proc = a;
      }

      /// <summary>
      /// Unsubscribe counterpart; it removes the same handler instance from OutputDataReceived.
      /// </summary>
      public override Unit Invoke(global::System.Diagnostics.DataReceivedEventHandler h) {
        this.proc.OutputDataReceived -= h;
        return null;
      }
    }

    internal sealed class OutputHandlerFactory2 : FSharpFunc<FSharpFunc<object, FSharpFunc<global::System.Diagnostics.DataReceivedEventArgs, Unit>>, global::System.Diagnostics.DataReceivedEventHandler> {
      [DebuggerNonUserCode]
      internal OutputHandlerFactory2() {
      }

      internal static readonly global::Renvato.ExternalTests.Runner.OutputHandlerFactory2 Instance;

      /// <summary>
      /// Turns the F# callback supplied by CreateEvent into a DataReceivedEventHandler bound to a
      /// new OutputEventForwarder.
      /// </summary>
      public override global::System.Diagnostics.DataReceivedEventHandler Invoke(FSharpFunc<object, FSharpFunc<global::System.Diagnostics.DataReceivedEventArgs, Unit>> callback) {
        return new DataReceivedEventHandler(new global::Renvato.ExternalTests.Runner.OutputEventForwarder(callback).OnOutputReceived);
      }

      static OutputHandlerFactory2() {
        // The factory holds no state, so this single shared instance, set in the static
        // constructor, serves every process.
        global::Renvato.ExternalTests.Runner.OutputHandlerFactory2.Instance = new global::Renvato.ExternalTests.Runner.OutputHandlerFactory2();
      }
    }

    [global::System.Runtime.CompilerServices.SpecialNameAttribute]
    [global::System.Serializable]
    [global::Microsoft.FSharp.Core.CompilationMappingAttribute(((global::Microsoft.FSharp.Core.SourceConstructFlags)6))]
    internal sealed class OutputEventForwarder {
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public FSharpFunc<object, FSharpFunc<global::System.Diagnostics.DataReceivedEventArgs, Unit>> callback;

      public OutputEventForwarder(FSharpFunc<object, FSharpFunc<global::System.Diagnostics.DataReceivedEventArgs, Unit>> a) {
        this.callback = a;
      }

      internal void OnOutputReceived(object sender, global::System.Diagnostics.DataReceivedEventArgs args) {
        // Passes sender and args to the curried callback in one InvokeFast call, which gives a
        // method whose signature matches DataReceivedEventHandler.
        FSharpFunc<object, global::System.Diagnostics.DataReceivedEventArgs>.InvokeFast<Unit>(this.callback, sender, args);
      }
    }

    internal sealed class ErrorSubscriber : FSharpFunc<global::System.Diagnostics.DataReceivedEventHandler, Unit> {
      public Process proc;

      [DebuggerNonUserCode]
      internal ErrorSubscriber(Process a) {
        this.proc = a;
      }

      /// <summary>
      /// Same as OutputSubscriber, but attaches to ErrorDataReceived, the stderr event.
      /// </summary>
      public override Unit Invoke(global::System.Diagnostics.DataReceivedEventHandler h) {
        this.proc.ErrorDataReceived += h;
        return null;
      }
    }

    internal sealed class ErrorUnsubscriber : FSharpFunc<global::System.Diagnostics.DataReceivedEventHandler, Unit> {
      public Process proc;

      [DebuggerNonUserCode]
      internal ErrorUnsubscriber(Process a) {
        this.proc = a;
      }

      /// <summary>
      /// Removes the handler from ErrorDataReceived, mirroring OutputUnsubscriber.
      /// </summary>
      public override Unit Invoke(global::System.Diagnostics.DataReceivedEventHandler h) {
        this.proc.ErrorDataReceived -= h;
        return null;
      }
    }

    internal sealed class ErrorHandlerFactory : FSharpFunc<FSharpFunc<object, FSharpFunc<global::System.Diagnostics.DataReceivedEventArgs, Unit>>, global::System.Diagnostics.DataReceivedEventHandler> {
      [DebuggerNonUserCode]
      internal ErrorHandlerFactory() {
      }

      internal static readonly global::Renvato.ExternalTests.Runner.ErrorHandlerFactory Instance;

      /// <summary>
      /// Wraps the callback in an ErrorEventForwarder, so stderr events reach the callback the same
      /// way stdout events do.
      /// </summary>
      public override global::System.Diagnostics.DataReceivedEventHandler Invoke(FSharpFunc<object, FSharpFunc<global::System.Diagnostics.DataReceivedEventArgs, Unit>> callback) {
        return new DataReceivedEventHandler(new global::Renvato.ExternalTests.Runner.ErrorEventForwarder(callback).OnErrorReceived);
      }

      static ErrorHandlerFactory() {
        global::Renvato.ExternalTests.Runner.ErrorHandlerFactory.Instance = new global::Renvato.ExternalTests.Runner.ErrorHandlerFactory();
      }
    }

    [global::System.Serializable]
    [global::Microsoft.FSharp.Core.CompilationMappingAttribute(((global::Microsoft.FSharp.Core.SourceConstructFlags)6))]
    [global::System.Runtime.CompilerServices.SpecialNameAttribute]
    internal sealed class ErrorEventForwarder {
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public FSharpFunc<object, FSharpFunc<global::System.Diagnostics.DataReceivedEventArgs, Unit>> callback;

      public ErrorEventForwarder(FSharpFunc<object, FSharpFunc<global::System.Diagnostics.DataReceivedEventArgs, Unit>> a) {
        this.callback = a;
      }

      internal void OnErrorReceived(object sender, global::System.Diagnostics.DataReceivedEventArgs args) {
        // Forwards sender and args to the curried callback in one InvokeFast call.
        FSharpFunc<object, global::System.Diagnostics.DataReceivedEventArgs>.InvokeFast<Unit>(this.callback, sender, args);
      }
    }

    internal sealed class ErrorLineAppender2 : FSharpFunc<global::System.Diagnostics.DataReceivedEventArgs, Unit> {
      public global::System.Text.StringBuilder errorBuilder;

      [DebuggerNonUserCode]
      internal ErrorLineAppender2(global::System.Text.StringBuilder a) {
        this.errorBuilder = a;
      }

      public override Unit Invoke(global::System.Diagnostics.DataReceivedEventArgs args) {
        // As with stdout, the null Data that ends the stream is skipped, so errorBuilder holds
        // only real lines.
        if(args.Data != null)
          this.errorBuilder.AppendLine(args.Data);
        return null;
      }
    }

    /// <summary>
    /// Used by ProcessWaitHandler to deliver the timeout or cancellation result through MakeAsync.
    /// </summary>
    internal sealed class TimeoutResultContinuation : FSharpFunc<AsyncActivation<global::Renvato.ExternalTests.Runner.TestExecutionResult>, AsyncReturn> {
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public global::Renvato.ExternalTests.Runner.TestExecutionResult value;

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      internal TimeoutResultContinuation(global::Renvato.ExternalTests.Runner.TestExecutionResult a) {
        this.value = a;
      }

      public override AsyncReturn Invoke(AsyncActivation<global::Renvato.ExternalTests.Runner.TestExecutionResult> a) {
        return global::Microsoft.FSharp.Control.AsyncActivation<global::Renvato.ExternalTests.Runner.TestExecutionResult>.Success(a, this.value);
      }
    }

    internal sealed class FailedTestResultClosure : FSharpFunc<AsyncActivation<global::Renvato.ExternalTests.Runner.TestExecutionResult>, AsyncReturn> {
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public global::Renvato.ExternalTests.Runner.TestExecutionResult value;

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      internal FailedTestResultClosure(global::Renvato.ExternalTests.Runner.TestExecutionResult a) {
        this.value = a;
      }

      /// <summary>
      /// Completes activation a with the stored result at once.
      /// </summary>
      public override AsyncReturn Invoke(AsyncActivation<global::Renvato.ExternalTests.Runner.TestExecutionResult> a) {
        return global::Microsoft.FSharp.Control.AsyncActivation<global::Renvato.ExternalTests.Runner.TestExecutionResult>.Success(a, this.value);
      }
    }

    internal sealed class CancelledResultContinuation : FSharpFunc<AsyncActivation<global::Renvato.ExternalTests.Runner.TestExecutionResult>, AsyncReturn> {
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public global::Renvato.ExternalTests.Runner.TestExecutionResult value;

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      internal CancelledResultContinuation(global::Renvato.ExternalTests.Runner.TestExecutionResult a) {
        this.value = a;
      }

      /// <summary>
      /// Completes activation x with the stored result at once.
      /// </summary>
      public override AsyncReturn Invoke(AsyncActivation<global::Renvato.ExternalTests.Runner.TestExecutionResult> x) {
        return global::Microsoft.FSharp.Control.AsyncActivation<global::Renvato.ExternalTests.Runner.TestExecutionResult>.Success(x, this.value);
      }
    }

    internal sealed class FileNotFoundResult : FSharpFunc<AsyncActivation<global::Renvato.ExternalTests.Runner.TestExecutionResult>, AsyncReturn> {
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public global::Renvato.ExternalTests.Runner.TestExecutionResult value;

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      internal FileNotFoundResult(global::Renvato.ExternalTests.Runner.TestExecutionResult a) {
        this.value = a;
      }

      /// <summary>
      /// Completes activation x with the stored result, with no further async step.
      /// </summary>
      public override AsyncReturn Invoke(AsyncActivation<global::Renvato.ExternalTests.Runner.TestExecutionResult> x) {
        return global::Microsoft.FSharp.Control.AsyncActivation<global::Renvato.ExternalTests.Runner.TestExecutionResult>.Success(x, this.value);
      }
    }
  }
}
