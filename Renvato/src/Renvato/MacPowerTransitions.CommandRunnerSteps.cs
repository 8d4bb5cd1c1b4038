/*
 * These are async steps that run an external command and turn how it ends into a result holding
 * either a response or a failure. BoundedRunAsync wraps a delayed ProcessCommandAsync body in
 * TryRunCommand, so any exception the body raises is passed to ExceptionToFailureHandler and
 * becomes a result instead of faulting the async. Once the stream texts are available,
 * WaitForExitContinuation waits for the process to exit. It then hands off through
 * UnitBindContinuation to ExitResponseBuilder, which checks the shared overflow signal before
 * reading the exit code. The bind classes each resume an activation after an inner computation,
 * and the single-value classes complete an activation at once with a stored result.
 */
using System;
using System.Diagnostics;
using System.Threading;
using System.Threading.Tasks;
using CliWrap;
using Microsoft.FSharp.Control;
using Microsoft.FSharp.Core;

namespace Renvato
{
    using CommandResult = FSharpResult<MacPowerTransitions.MacPowerCommandResponse, MacPowerTransitions.MacPowerCommandFailure>;
    using CommandAsync = FSharpAsync<FSharpResult<MacPowerTransitions.MacPowerCommandResponse, MacPowerTransitions.MacPowerCommandFailure>>;
    using CommandActivation = AsyncActivation<FSharpResult<MacPowerTransitions.MacPowerCommandResponse, MacPowerTransitions.MacPowerCommandFailure>>;

    public static partial class MacPowerTransitions
    {
        internal sealed partial class AsyncBindActivation : FSharpFunc<CommandActivation, AsyncReturn>
        {
            /// <summary>
            /// Resumes the activation after computation yields its Task value, passing that Task to
            /// binder; the async that binder returns supplies the result that completes the
            /// activation.
            /// </summary>
            public override AsyncReturn Invoke(CommandActivation activation)
            {
                return AsyncPrimitives.Bind<CommandResult, Task>(activation, computation, binder);
            }
        }

        /// <summary>
        /// Completes whatever activation it is given straight away with the stored result, awaiting
        /// nothing. StoredResultSuccessB, C and D, ErrorResultSuccess, OkResultSuccess and
        /// ErrorResultAsync have identical bodies and differ only by name.
        /// </summary>
        internal sealed class StoredResultSuccessA : FSharpFunc<CommandActivation, AsyncReturn>
        {
            /// <summary>
            /// Set once by the constructor and handed unchanged to every activation this instance
            /// is invoked with.
            /// </summary>
            public CommandResult value;

            internal StoredResultSuccessA(CommandResult value)
            {
                this.value = value;
            }

            public override AsyncReturn Invoke(CommandActivation activation)
            {
                return CommandActivation.Success(activation, value);
            }
        }

        internal sealed class StoredResultSuccessB : FSharpFunc<CommandActivation, AsyncReturn>
        {
            public CommandResult value;

            internal StoredResultSuccessB(CommandResult value)
            {
                this.value = value;
            }

            public override AsyncReturn Invoke(CommandActivation activation)
            {
                return CommandActivation.Success(activation, value);
            }
        }

        internal sealed class StoredResultSuccessC : FSharpFunc<CommandActivation, AsyncReturn>
        {
            public CommandResult value;

            internal StoredResultSuccessC(CommandResult value)
            {
                this.value = value;
            }

            public override AsyncReturn Invoke(CommandActivation activation)
            {
                return CommandActivation.Success(activation, value);
            }
        }

        /// <summary>
        /// Takes the collected stream texts and builds an async that waits for proc to exit, then
        /// passes proc, the overflow signal and the texts on to ExitResponseBuilder.
        /// </summary>
        internal sealed class WaitForExitContinuation : FSharpFunc<string[], CommandAsync>
        {
            public Process proc;
            /// <summary>
            /// Only whether this source's task has completed is read; the value it completes with
            /// is never inspected.
            /// </summary>
            public TaskCompletionSource<Unit> overflow;

            internal WaitForExitContinuation(Process proc, TaskCompletionSource<Unit> overflow)
            {
                this.proc = proc;
                this.overflow = overflow;
            }

            public override CommandAsync Invoke(string[] streams)
            {
                // The wait is given an empty cancellation token, so the caller's cancellationToken
                // does not end it; it finishes only when the process exits.
                FSharpAsync<Unit> exited = FSharpAsync.AwaitTask(proc.WaitForExitAsync(default(CancellationToken)));
                FSharpFunc<Unit, CommandAsync> respond = new ExitResponseBuilder(proc, overflow, streams);
                // UnitBindContinuation orders the steps so ExitResponseBuilder runs only after the
                // exit wait completes, which reading Process.ExitCode needs, since it throws for a
                // process that has not exited.
                return AsyncPrimitives.MakeAsync<CommandResult>(new UnitBindContinuation(exited, respond));
            }
        }

        /// <summary>
        /// Turns an exited process and its collected texts into the final result, giving the
        /// overflow signal precedence over everything else.
        /// </summary>
        internal sealed class ExitResponseBuilder : FSharpFunc<Unit, CommandAsync>
        {
            public Process proc;
            public TaskCompletionSource<Unit> overflow;
            public string[] streams;

            internal ExitResponseBuilder(Process proc, TaskCompletionSource<Unit> overflow, string[] streams)
            {
                this.proc = proc;
                this.overflow = overflow;
                this.streams = streams;
            }

            public override CommandAsync Invoke(Unit unit)
            {
                CommandResult result;
                // If overflow completed at any point before this check, the texts and exit code
                // are dropped and OutputLimitExceeded is returned, even for a process that exited
                // with 0.
                if (overflow.Task.IsCompleted)
                {
                    result = CommandResult.NewError(MacPowerCommandFailure.OutputLimitExceededCase);
                    return AsyncPrimitives.MakeAsync<CommandResult>(new ErrorResultSuccess(result));
                }
                // streams must hold at least two entries, and they are used in order. For example,
                // exit code 3 with streams { "x", "y" } gives a response built from 3, "x" and
                // "y".
                result = CommandResult.NewOk(new MacPowerCommandResponse(proc.ExitCode, streams[0], streams[1]));
                return AsyncPrimitives.MakeAsync<CommandResult>(new OkResultSuccess(result));
            }
        }

        /// <summary>
        /// Runs a computation that yields no value, then continues the same activation with the
        /// async that binder builds. Here it is what places ExitResponseBuilder after the exit
        /// wait.
        /// </summary>
        internal sealed class UnitBindContinuation : FSharpFunc<CommandActivation, AsyncReturn>
        {
            public FSharpAsync<Unit> computation;
            public FSharpFunc<Unit, CommandAsync> binder;

            internal UnitBindContinuation(FSharpAsync<Unit> computation, FSharpFunc<Unit, CommandAsync> binder)
            {
                this.computation = computation;
                this.binder = binder;
            }

            public override AsyncReturn Invoke(CommandActivation activation)
            {
                return AsyncPrimitives.Bind<CommandResult, Unit>(activation, computation, binder);
            }
        }

        /// <summary>
        /// Same as UnitBindContinuation, except the computation yields a string array that is
        /// passed to binder, which is the input shape WaitForExitContinuation expects.
        /// </summary>
        internal sealed class ArgumentsBindContinuation : FSharpFunc<CommandActivation, AsyncReturn>
        {
            public FSharpAsync<string[]> computation;
            public FSharpFunc<string[], CommandAsync> binder;

            internal ArgumentsBindContinuation(FSharpAsync<string[]> computation, FSharpFunc<string[], CommandAsync> binder)
            {
                this.computation = computation;
                this.binder = binder;
            }

            public override AsyncReturn Invoke(CommandActivation activation)
            {
                return AsyncPrimitives.Bind<CommandResult, string[]>(activation, computation, binder);
            }
        }

        internal sealed class ErrorResultSuccess : FSharpFunc<CommandActivation, AsyncReturn>
        {
            public CommandResult value;

            internal ErrorResultSuccess(CommandResult value)
            {
                this.value = value;
            }

            public override AsyncReturn Invoke(CommandActivation activation)
            {
                return CommandActivation.Success(activation, value);
            }
        }

        internal sealed class OkResultSuccess : FSharpFunc<CommandActivation, AsyncReturn>
        {
            public CommandResult value;

            internal OkResultSuccess(CommandResult value)
            {
                this.value = value;
            }

            public override AsyncReturn Invoke(CommandActivation activation)
            {
                return CommandActivation.Success(activation, value);
            }
        }

        internal sealed class StoredResultSuccessD : FSharpFunc<CommandActivation, AsyncReturn>
        {
            public CommandResult value;

            internal StoredResultSuccessD(CommandResult value)
            {
                this.value = value;
            }

            public override AsyncReturn Invoke(CommandActivation activation)
            {
                return CommandActivation.Success(activation, value);
            }
        }

        internal sealed class ErrorResultAsync : FSharpFunc<CommandActivation, AsyncReturn>
        {
            public CommandResult value;

            internal ErrorResultAsync(CommandResult value)
            {
                this.value = value;
            }

            public override AsyncReturn Invoke(CommandActivation activation)
            {
                return CommandActivation.Success(activation, value);
            }
        }

        /// <summary>
        /// Entry step of a bounded run: the runner, path, arguments and token are only carried
        /// through to ProcessCommandAsync.
        /// </summary>
        internal sealed class BoundedRunAsync : FSharpFunc<Unit, CommandAsync>
        {
            public BoundedProcessRunner runner2;
            public string path;
            public string[] arguments;
            public CancellationToken cancellationToken;

            internal BoundedRunAsync(BoundedProcessRunner runner, string path, string[] arguments, CancellationToken cancellationToken)
            {
                runner2 = runner;
                this.path = path;
                this.arguments = arguments;
                this.cancellationToken = cancellationToken;
            }

            public override CommandAsync Invoke(Unit unit)
            {
                // Delay postpones invoking ProcessCommandAsync until the async actually runs, so
                // anything thrown during that invocation happens inside the TryWith wrapper rather
                // than from this method.
                CommandAsync body = ExtraTopLevelOperators.DefaultAsyncBuilder.Delay<CommandResult>(new ProcessCommandAsync(runner2, path, arguments, cancellationToken));
                return AsyncPrimitives.MakeAsync<CommandResult>(new TryRunCommand(body));
            }
        }

        /// <summary>
        /// Runs computation and, if it raises an exception, continues the activation with the async
        /// the handler supplies instead of propagating the error.
        /// </summary>
        internal sealed class TryRunCommand : FSharpFunc<CommandActivation, AsyncReturn>
        {
            public CommandAsync computation;

            internal TryRunCommand(CommandAsync computation)
            {
                this.computation = computation;
            }

            public override AsyncReturn Invoke(CommandActivation activation)
            {
                return AsyncPrimitives.TryWith<CommandResult>(activation, computation, ExceptionToFailureHandler.Instance);
            }
        }

        internal sealed class ExceptionToFailureHandler : FSharpFunc<Exception, FSharpOption<CommandAsync>>
        {
            /// <summary>
            /// The handler keeps no state, so a single shared instance serves every run.
            /// </summary>
            internal static readonly ExceptionToFailureHandler Instance = new ExceptionToFailureHandler();

            internal ExceptionToFailureHandler()
            {
            }

            public override FSharpOption<CommandAsync> Invoke(Exception exn)
            {
                // Always returns Some, so no exception that reaches this handler is rethrown;
                // MapExceptionToResult decides which result each exception becomes.
                return FSharpOption<CommandAsync>.Some(MapExceptionToResult(exn));
            }
        }

        internal sealed partial class ProcessCommandAsync : FSharpFunc<Unit, CommandAsync>
        {
            /// <summary>
            /// Everything needed to start the command is captured here at construction and read
            /// later, when the delayed body is invoked.
            /// </summary>
            public BoundedProcessRunner runner3;
            public string path;
            public string[] arguments;
            public CancellationToken cancellationToken;

            internal ProcessCommandAsync(BoundedProcessRunner runner, string path, string[] arguments, CancellationToken cancellationToken)
            {
                runner3 = runner;
                this.path = path;
                this.arguments = arguments;
                this.cancellationToken = cancellationToken;
            }
        }
    }

}
