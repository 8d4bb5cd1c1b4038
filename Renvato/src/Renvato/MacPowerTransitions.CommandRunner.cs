/*
 * Runs an external command as an F# async computation that yields either a response or a failure.
 * ProcessCommandAsync builds a ProcessStartInfo with redirected output, then binds an
 * argument-appending loop to a delayed process run, so every argument is in ArgumentList before
 * the Process object exists. ProcessLifetime wraps the Process in a Using block.
 * ProcessOutputReader starts it, reads both output streams with one shared byte counter and one
 * completion source, and passes output, exit, a timer and cancellation to a continuation. The
 * remaining small classes are closure objects for binding, constant results and filtering.
 */
using System;
using Microsoft.Extensions.Configuration;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.FSharp.Core;

namespace Renvato;

using Microsoft.FSharp.Control;
using Microsoft.FSharp.Core;
using System;
using System.Diagnostics;
using System.Threading;
using System.Threading.Tasks;

public static partial class MacPowerTransitions {

  internal sealed partial class ProcessCommandAsync:
    FSharpFunc<Unit, FSharpAsync<FSharpResult<MacPowerCommandResponse, MacPowerCommandFailure>>> {
    /// <summary>
    /// Invoke builds one start info and returns a cold async; the arguments are appended and the
    /// process launched only when that async runs.
    /// </summary>
    public override FSharpAsync<FSharpResult<MacPowerCommandResponse, MacPowerCommandFailure>> Invoke(
        Unit _arg) {
      ProcessStartInfo startInfo = new();
      startInfo.FileName = path;
      startInfo.RedirectStandardOutput = true;
      startInfo.RedirectStandardError = true;
      // UseShellExecute must be false for the stream redirection above and for the Environment
      // entry below to take effect.
      startInfo.UseShellExecute = false;
      startInfo.CreateNoWindow = true;
      // Always pin the invocation to a stable, neutral locale.
      startInfo.Environment["LC_ALL"] = "en_US_POSIX";
      // For over the argument sequence gives one async that appends each argument in order;
      // ArgumentList quotes each entry on its own, so an argument containing spaces stays a single
      // argument.
      FSharpAsync<Unit> addArguments = ExtraTopLevelOperators.DefaultAsyncBuilder.For(
        arguments, new ArgumentAppender(startInfo));
      // Delay keeps the Process from being created until the arguments step has finished.
      FSharpAsync<FSharpResult<MacPowerCommandResponse, MacPowerCommandFailure>> runProcess =
        ExtraTopLevelOperators.DefaultAsyncBuilder.Delay(
          new ProcessLifetime(runner3, cancellationToken, startInfo));
      // The bind runs addArguments first and then, through ConstantAsync, the prebuilt runProcess;
      // MakeAsync turns the activation function into an async value.
      return AsyncPrimitives.MakeAsync(
        new BindAsyncActivation(addArguments, new ConstantAsync(runProcess)));
    }
  }

  /// <summary>
  /// Ignores its unit input and hands back the same stored computation, so a prebuilt async can
  /// serve as the continuation of a bind.
  /// </summary>
  [Serializable]
  internal sealed class ConstantAsync:
    FSharpFunc<Unit, FSharpAsync<FSharpResult<MacPowerCommandResponse, MacPowerCommandFailure>>> {
    public FSharpAsync<FSharpResult<MacPowerCommandResponse, MacPowerCommandFailure>> computation;

    internal ConstantAsync(
        FSharpAsync<FSharpResult<MacPowerCommandResponse, MacPowerCommandFailure>> computation) {
      this.computation = computation;
    }

    public override FSharpAsync<FSharpResult<MacPowerCommandResponse, MacPowerCommandFailure>> Invoke(
        Unit _arg) {
      return computation;
    }
  }

  /// <summary>
  /// When run, executes computation1 and, once it yields unit, calls part2 for the next
  /// computation, whose result goes to the activation.
  /// </summary>
  [Serializable]
  internal sealed class BindAsyncActivation:
    FSharpFunc<AsyncActivation<FSharpResult<MacPowerCommandResponse, MacPowerCommandFailure>>, AsyncReturn> {
    public FSharpAsync<Unit> computation1;
    public FSharpFunc<Unit, FSharpAsync<FSharpResult<MacPowerCommandResponse, MacPowerCommandFailure>>> part2;

    internal BindAsyncActivation(
        FSharpAsync<Unit> computation1,
        FSharpFunc<Unit, FSharpAsync<FSharpResult<MacPowerCommandResponse, MacPowerCommandFailure>>> part2) {
      this.computation1 = computation1;
      this.part2 = part2;
    }

    public override AsyncReturn Invoke(
        AsyncActivation<FSharpResult<MacPowerCommandResponse, MacPowerCommandFailure>> activation) {
      return AsyncPrimitives.Bind<FSharpResult<MacPowerCommandResponse, MacPowerCommandFailure>, Unit>(
        activation, computation1, part2);
    }
  }

  /// <summary>
  /// Loop body for the argument step: adds one argument to the shared start info and returns the
  /// empty async, so the loop never waits.
  /// </summary>
  [Serializable]
  internal sealed class ArgumentAppender: FSharpFunc<string, FSharpAsync<Unit>> {
    public ProcessStartInfo startInfo;

    internal ArgumentAppender(ProcessStartInfo startInfo) {
      this.startInfo = startInfo;
    }

    public override FSharpAsync<Unit> Invoke(string argument) {
      startInfo.ArgumentList.Add(argument);
      return ExtraTopLevelOperators.DefaultAsyncBuilder.Zero();
    }
  }

  /// <summary>
  /// Creates the Process only when invoked; Using disposes it after the reader's async finishes,
  /// fails or is cancelled.
  /// </summary>
  [Serializable]
  internal sealed class ProcessLifetime:
    FSharpFunc<Unit, FSharpAsync<FSharpResult<MacPowerCommandResponse, MacPowerCommandFailure>>> {
    public BoundedProcessRunner runner4;
    public CancellationToken cancellationToken;
    public ProcessStartInfo startInfo;

    internal ProcessLifetime(
        BoundedProcessRunner runner, CancellationToken cancellationToken, ProcessStartInfo startInfo) {
      runner4 = runner;
      this.cancellationToken = cancellationToken;
      this.startInfo = startInfo;
    }

    public override FSharpAsync<FSharpResult<MacPowerCommandResponse, MacPowerCommandFailure>> Invoke(
        Unit _arg) {
      Process process = new Process {
        StartInfo = startInfo
      };
      return ExtraTopLevelOperators.DefaultAsyncBuilder.Using(
        process, new ProcessOutputReader(runner4, cancellationToken));
    }
  }

  [Serializable]
  internal sealed class ProcessOutputReader:
    FSharpFunc<Process, FSharpAsync<FSharpResult<MacPowerCommandResponse, MacPowerCommandFailure>>> {
    public BoundedProcessRunner runner5;
    public CancellationToken cancellationToken;

    internal ProcessOutputReader(BoundedProcessRunner runner, CancellationToken cancellationToken) {
      runner5 = runner;
      this.cancellationToken = cancellationToken;
    }

    public override FSharpAsync<FSharpResult<MacPowerCommandResponse, MacPowerCommandFailure>> Invoke(
        Process process) {
      // A false Start yields an Error StartFailed result instead of throwing, and no streams are
      // read.
      if (!process.Start()) {
        FSharpResult<MacPowerCommandResponse, MacPowerCommandFailure> failure =
          FSharpResult<MacPowerCommandResponse, MacPowerCommandFailure>.NewError(
            MacPowerCommandFailure.CreateStartFailed("can't start process: "));
        return AsyncPrimitives.MakeAsync(new ResultActivation(failure));
      }

      // Both completion sources run continuations asynchronously, so whoever sets them does not
      // run awaiting code inline on its own thread.
      TaskCompletionSource<Unit> finished = new(
        TaskCreationOptions.RunContinuationsAsynchronously);
      TaskCompletionSource<Unit> cancelled = new(
        TaskCreationOptions.RunContinuationsAsynchronously);
      // One counter, starting at zero, goes to both captures, so stdout and stderr share the same
      // running total.
      FSharpRef<long> visibleBytesSum = new(0L);
      Task<string> stdoutTask =
        CaptureBoundedAsync(
          runner5, finished, visibleBytesSum, process.StandardOutput.BaseStream);
      Task<string> stderrTask =
        CaptureBoundedAsync(
          runner5, finished, visibleBytesSum, process.StandardError.BaseStream);

      // All three tasks start here and go to the continuation together with the process and both
      // completion sources; the timer lasts runner5.timeout.
      Task<string[]> outputTask = Task.WhenAll(stdoutTask, stderrTask);
      Task exitTask = process.WaitForExitAsync(default);
      Task timerTask = Task.Delay(runner5.timeout);

      // The registration only signals the cancelled source; Using disposes it when the
      // continuation's async ends, so a later cancellation no longer reaches it.
      return ExtraTopLevelOperators.DefaultAsyncBuilder.Using(
        cancellationToken.Register(new Action(new CancellationSignal(cancelled).SignalCancelled)),
        new ProcessCancellationContinuation(
          cancellationToken, process, finished, cancelled, outputTask, exitTask, timerTask));
    }
  }

  /// <summary>
  /// Completes the activation at once with the stored result; the start-failure path uses it, so no
  /// asynchronous work happens there.
  /// </summary>
  [Serializable]
  internal sealed class ResultActivation:
    FSharpFunc<AsyncActivation<FSharpResult<MacPowerCommandResponse, MacPowerCommandFailure>>, AsyncReturn> {
    public FSharpResult<MacPowerCommandResponse, MacPowerCommandFailure> value;

    internal ResultActivation(FSharpResult<MacPowerCommandResponse, MacPowerCommandFailure> value) {
      this.value = value;
    }

    public override AsyncReturn Invoke(
        AsyncActivation<FSharpResult<MacPowerCommandResponse, MacPowerCommandFailure>> activation) {
      return AsyncActivation<FSharpResult<MacPowerCommandResponse, MacPowerCommandFailure>>.Success(
        activation, value);
    }
  }

  /// <summary>
  /// Predicate over (int, time, text) records that keeps those whose first item is strictly below
  /// deferredAt; with deferredAt 5, a record with 4 passes and one with 5 does not.
  /// </summary>
  [Serializable]
  internal sealed class DeferredBeforeFilter: FSharpFunc<Tuple<int, DateTimeOffset, string>, bool> {
    public int deferredAt;

    internal DeferredBeforeFilter(int deferredAt) {
      this.deferredAt = deferredAt;
    }

    public override bool Invoke(Tuple<int, DateTimeOffset, string> record) {
      return record.Item1 < deferredAt;
    }
  }

  /// <summary>
  /// Runs a command given its path and an argument array, returning an async that yields a response
  /// or a failure.
  /// </summary>
  public interface IMacPowerCommandRunner {
    FSharpAsync<FSharpResult<MacPowerCommandResponse, MacPowerCommandFailure>> Run(
        string path, string[] arguments);
  }
}
