/*
 * Signs text with a shared HMAC-SHA256 key, writes exception reports to standard error, and runs a
 * timed workflow that races a native routine against a sleep. The workflow starts the native call
 * as a child and has the parent sleep; whichever finishes first ends the process through
 * Environment.Exit, with exit code 1 after the native call and 0 after the sleep. Exception
 * reports go through F# printf formats whose text comes from ResourceDecoder. The many small
 * nested classes are curried function objects: each one takes one argument, passes it to the inner
 * printf function, and wraps the partial result in the next class of its chain.
 */
using Microsoft.FSharp.Core;
using Microsoft.FSharp.Control;
using System;
using Argu;
using System.Diagnostics;
using Microsoft.FSharp.Collections;
using System.IO;
using System.Threading;
using Microsoft.FSharp.Quotations;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Text;

namespace Renvato {
    [CompilationMapping(SourceConstructFlags.Module)]
    public static partial class RunExternalCommand {
        /// <summary>
        /// Native entry point called through the C calling convention. Its bool return uses the
        /// default marshalling, a four-byte value where any nonzero result reads as true; the
        /// stress workflow discards it.
        /// </summary>
        [DllImport(@"nb.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = @"s2")]
        public static extern bool RunNativeBenchmark();
        /// <summary>
        /// Returns the HMAC instance held by CommandTable on every access, so every signature made
        /// here uses the same key.
        /// </summary>
        [CompilationMapping(SourceConstructFlags.Value)]
        public static HMACSHA256 HmacSha256Hasher => CommandTable.CommandHmac;
        /// <summary>
        /// Hashes the UTF-8 bytes of text with HMAC-SHA256 and appends a looked-up separator and
        /// the hash as hex. For example, "abc" becomes "abc", then the separator, then 64 uppercase
        /// hex characters, because Convert.ToHexString writes each of the 32 hash bytes as two
        /// digits.
        /// </summary>
        public static string AppendSha256Signature(string text) {
            byte[] hash = HmacSha256Hasher.ComputeHash(Encoding.UTF8.GetBytes(text));
            return text + ResourceDecoder.LookupString(-1293216637) + Convert.ToHexString(hash);
        }
        /// <summary>
        /// Builds and runs the race between the native routine and a timer of durationMs
        /// milliseconds. Both winning paths call Environment.Exit, so the process normally ends
        /// before RunSynchronously hands back a value.
        /// </summary>
        public static int RunStressTest(int durationMs) {
            FSharpAsyncBuilder builder = ExtraTopLevelOperators.DefaultAsyncBuilder;
            // Delay defers the child body, so the native call does not run here; it runs only once
            // StressThenSleep starts the child.
            FSharpAsync<Unit> stressTask = builder.Delay<Unit>(ExitFailureAsync.Instance);
            // The outer workflow first starts stressTask as a child and then sleeps, so the timer
            // begins as soon as the child has been launched, not after it finishes.
            FSharpAsync<int> workflow = builder.Delay<int>(new StressThenSleep(durationMs, stressTask));
            // A null timeout and a null cancellation token mean the run has no time limit of its
            // own and uses the default token.
            return FSharpAsync.RunSynchronously<int>(workflow, null, null);
        }
        /// <summary>
        /// Writes up to three report lines to standard error for one exception: its type and
        /// message, then its stack trace if there is one, then the type and message of the first
        /// inner exception only; deeper inner exceptions are not reported.
        /// </summary>
        internal static void LogException(string context, System.Exception ex) {
            // The format takes three strings, in this order: the context, the exception's full
            // type name and its message.
            PrintfFormat<FSharpFunc<string, FSharpFunc<string, FSharpFunc<string, Unit>>>, TextWriter, Unit, Unit, Tuple<string, string, string>> errorFormat = new PrintfFormat<FSharpFunc<string, FSharpFunc<string, FSharpFunc<string, Unit>>>, TextWriter, Unit, Unit, Tuple<string, string, string>>(ResourceDecoder.LookupString(-1293338334));
            FSharpFunc<string, FSharpFunc<string, FSharpFunc<string, Unit>>> printError = PrintfModule.PrintFormatLineToTextWriter<FSharpFunc<string, FSharpFunc<string, FSharpFunc<string, Unit>>>>(Console.Error, errorFormat);
            // InvokeFast applies the three arguments through the ErrorReport wrapper chain, which
            // passes each one on to printError in turn.
            FSharpFunc<string, string>.InvokeFast<string, Unit>(new ErrorReportFirstArg(printError), context, ex.GetType().FullName, ex.Message);
            {
                string stackTrace = ex.StackTrace;
                // isMissing is 1 when the exception has no stack trace; the empty branch below
                // then skips the trace line entirely.
                int isMissing;
                if (stackTrace == null) {
                    isMissing = 1;
                } else {
                    isMissing = 0;
                }
                if (isMissing != 0) {
                }
                else {
                    // The trace format takes two strings: the context and the stack trace text.
                    PrintfFormat<FSharpFunc<string, FSharpFunc<string, Unit>>, TextWriter, Unit, Unit, Tuple<string, string>> traceFormat = new PrintfFormat<FSharpFunc<string, FSharpFunc<string, Unit>>, TextWriter, Unit, Unit, Tuple<string, string>>(ResourceDecoder.LookupString(-1293338362));
                    FSharpFunc<string, FSharpFunc<string, Unit>> printTrace = PrintfModule.PrintFormatLineToTextWriter<FSharpFunc<string, FSharpFunc<string, Unit>>>(Console.Error, traceFormat);
                    // The stack trace is read again from the exception rather than reused from
                    // stackTrace; both reads come from the same exception.
                    FSharpFunc<string, string>.InvokeFast<Unit>(new StackTraceReportFirstArg(printTrace), context, ex.StackTrace);
                }
            }
            {
                // Only the direct InnerException is reported; an exception without one produces no
                // third line.
                System.Exception inner = ex.InnerException;
                if ((!(inner is null))) {
                    PrintfFormat<FSharpFunc<string, FSharpFunc<string, FSharpFunc<string, Unit>>>, TextWriter, Unit, Unit, Tuple<string, string, string>> innerFormat = new PrintfFormat<FSharpFunc<string, FSharpFunc<string, FSharpFunc<string, Unit>>>, TextWriter, Unit, Unit, Tuple<string, string, string>>(ResourceDecoder.LookupString(-1293338264));
                    FSharpFunc<string, FSharpFunc<string, FSharpFunc<string, Unit>>> printInner = PrintfModule.PrintFormatLineToTextWriter<FSharpFunc<string, FSharpFunc<string, FSharpFunc<string, Unit>>>>(Console.Error, innerFormat);
                    // The inner exception is labelled with the same context string as the outer
                    // one.
                    FSharpFunc<string, string>.InvokeFast<string, Unit>(new InnerErrorReportFirstArg(printInner), context, inner.GetType().FullName, inner.Message);
                }
            }
        }
        /// <summary>
        /// First link of a three-argument curried chain: it applies one string to Inner and returns
        /// an ErrorReportSecondArg around the partially applied result.
        /// </summary>
        [Serializable]
        internal sealed class ErrorReportFirstArg : FSharpFunc<string, FSharpFunc<string, FSharpFunc<string, Unit>>> {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpFunc<string, FSharpFunc<string, FSharpFunc<string, Unit>>> Inner;
            [DebuggerNonUserCode]
            internal ErrorReportFirstArg(FSharpFunc<string, FSharpFunc<string, FSharpFunc<string, Unit>>> inner) {
                Inner = inner;
            }
            /// <summary>
            /// Each call builds a new wrapper object, so the same partial application can be reused
            /// without sharing state.
            /// </summary>
            public override FSharpFunc<string, FSharpFunc<string, Unit>> Invoke(string arg) {
                FSharpFunc<string, FSharpFunc<string, Unit>> next = Inner.Invoke(arg);
                return new ErrorReportSecondArg(next);
            }
        }
        /// <summary>
        /// Second link: it applies the next string and wraps the result for the final argument.
        /// </summary>
        [Serializable]
        internal sealed class ErrorReportSecondArg : FSharpFunc<string, FSharpFunc<string, Unit>> {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpFunc<string, FSharpFunc<string, Unit>> Inner;
            [DebuggerNonUserCode]
            internal ErrorReportSecondArg(FSharpFunc<string, FSharpFunc<string, Unit>> inner) {
                Inner = inner;
            }
            public override FSharpFunc<string, Unit> Invoke(string arg) {
                FSharpFunc<string, Unit> next = Inner.Invoke(arg);
                return new ErrorReportThirdArg(next);
            }
        }
        /// <summary>
        /// Last link: it applies the final string, which makes the underlying printf write its
        /// line, and returns that call's Unit.
        /// </summary>
        [Serializable]
        internal sealed class ErrorReportThirdArg : FSharpFunc<string, Unit> {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpFunc<string, Unit> Inner;
            [DebuggerNonUserCode]
            internal ErrorReportThirdArg(FSharpFunc<string, Unit> inner) {
                Inner = inner;
            }
            public override Unit Invoke(string arg) {
                return Inner.Invoke(arg);
            }
        }
        /// <summary>
        /// Two-argument version of the chain used for the stack-trace line: the context first, then
        /// the trace text.
        /// </summary>
        [Serializable]
        internal sealed class StackTraceReportFirstArg : FSharpFunc<string, FSharpFunc<string, Unit>> {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpFunc<string, FSharpFunc<string, Unit>> Inner;
            [DebuggerNonUserCode]
            internal StackTraceReportFirstArg(FSharpFunc<string, FSharpFunc<string, Unit>> inner) {
                Inner = inner;
            }
            public override FSharpFunc<string, Unit> Invoke(string arg) {
                FSharpFunc<string, Unit> next = Inner.Invoke(arg);
                return new StackTraceReportSecondArg(next);
            }
        }
        [Serializable]
        internal sealed class StackTraceReportSecondArg : FSharpFunc<string, Unit> {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpFunc<string, Unit> Inner;
            [DebuggerNonUserCode]
            internal StackTraceReportSecondArg(FSharpFunc<string, Unit> inner) {
                Inner = inner;
            }
            public override Unit Invoke(string arg) {
                return Inner.Invoke(arg);
            }
        }
        /// <summary>
        /// Three-argument chain for the inner-exception line, built the same way as the ErrorReport
        /// classes.
        /// </summary>
        [Serializable]
        internal sealed class InnerErrorReportFirstArg : FSharpFunc<string, FSharpFunc<string, FSharpFunc<string, Unit>>> {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpFunc<string, FSharpFunc<string, FSharpFunc<string, Unit>>> Inner;
            [DebuggerNonUserCode]
            internal InnerErrorReportFirstArg(FSharpFunc<string, FSharpFunc<string, FSharpFunc<string, Unit>>> inner) {
                Inner = inner;
            }
            public override FSharpFunc<string, FSharpFunc<string, Unit>> Invoke(string arg) {
                FSharpFunc<string, FSharpFunc<string, Unit>> next = Inner.Invoke(arg);
                return new InnerErrorReportSecondArg(next);
            }
        }
        [Serializable]
        internal sealed class InnerErrorReportSecondArg : FSharpFunc<string, FSharpFunc<string, Unit>> {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpFunc<string, FSharpFunc<string, Unit>> Inner;
            [DebuggerNonUserCode]
            internal InnerErrorReportSecondArg(FSharpFunc<string, FSharpFunc<string, Unit>> inner) {
                Inner = inner;
            }
            public override FSharpFunc<string, Unit> Invoke(string arg) {
                FSharpFunc<string, Unit> next = Inner.Invoke(arg);
                return new InnerErrorReportThirdArg(next);
            }
        }
        [Serializable]
        internal sealed class InnerErrorReportThirdArg : FSharpFunc<string, Unit> {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpFunc<string, Unit> Inner;
            [DebuggerNonUserCode]
            internal InnerErrorReportThirdArg(FSharpFunc<string, Unit> inner) {
                Inner = inner;
            }
            public override Unit Invoke(string arg) {
                return Inner.Invoke(arg);
            }
        }
        /// <summary>
        /// Function object that ends the process with exit code 1 whenever it is invoked.
        /// </summary>
        [Serializable]
        internal sealed class ExitWithFailureFunction : FSharpFunc<Unit, Unit> {
            [DebuggerNonUserCode]
            internal ExitWithFailureFunction() {
            }
            internal static readonly ExitWithFailureFunction Instance = new ExitWithFailureFunction();
            public override Unit Invoke(Unit unit) {
                // Environment.Exit does not return, so the null below (the runtime form of F#
                // unit) is never reached.
                Environment.Exit(1);
                return null;
            }
        }
        /// <summary>
        /// Curried chain whose first argument is an int and whose next two are strings; each link
        /// applies one argument and wraps the rest.
        /// </summary>
        [Serializable]
        internal sealed class CountedPrintFirstArg : FSharpFunc<int, FSharpFunc<string, FSharpFunc<string, Unit>>> {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpFunc<int, FSharpFunc<string, FSharpFunc<string, Unit>>> Inner;
            [DebuggerNonUserCode]
            internal CountedPrintFirstArg(FSharpFunc<int, FSharpFunc<string, FSharpFunc<string, Unit>>> inner) {
                Inner = inner;
            }
            public override FSharpFunc<string, FSharpFunc<string, Unit>> Invoke(int arg) {
                FSharpFunc<string, FSharpFunc<string, Unit>> next = Inner.Invoke(arg);
                return new CountedPrintSecondArg(next);
            }
        }
        [Serializable]
        internal sealed class CountedPrintSecondArg : FSharpFunc<string, FSharpFunc<string, Unit>> {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpFunc<string, FSharpFunc<string, Unit>> Inner;
            [DebuggerNonUserCode]
            internal CountedPrintSecondArg(FSharpFunc<string, FSharpFunc<string, Unit>> inner) {
                Inner = inner;
            }
            public override FSharpFunc<string, Unit> Invoke(string arg) {
                FSharpFunc<string, Unit> next = Inner.Invoke(arg);
                return new CountedPrintThirdArg(next);
            }
        }
        [Serializable]
        internal sealed class CountedPrintThirdArg : FSharpFunc<string, Unit> {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpFunc<string, Unit> Inner;
            [DebuggerNonUserCode]
            internal CountedPrintThirdArg(FSharpFunc<string, Unit> inner) {
                Inner = inner;
            }
            public override Unit Invoke(string arg) {
                return Inner.Invoke(arg);
            }
        }
        /// <summary>
        /// Two-argument curried chain that takes a string and then an int.
        /// </summary>
        [Serializable]
        internal sealed class PrintLineWithCountFirstArg : FSharpFunc<string, FSharpFunc<int, Unit>> {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpFunc<string, FSharpFunc<int, Unit>> Inner;
            [DebuggerNonUserCode]
            internal PrintLineWithCountFirstArg(FSharpFunc<string, FSharpFunc<int, Unit>> inner) {
                Inner = inner;
            }
            public override FSharpFunc<int, Unit> Invoke(string arg) {
                FSharpFunc<int, Unit> next = Inner.Invoke(arg);
                return new PrintLineWithCountSecondArg(next);
            }
        }
        [Serializable]
        internal sealed class PrintLineWithCountSecondArg : FSharpFunc<int, Unit> {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpFunc<int, Unit> Inner;
            [DebuggerNonUserCode]
            internal PrintLineWithCountSecondArg(FSharpFunc<int, Unit> inner) {
                Inner = inner;
            }
            public override Unit Invoke(int arg) {
                return Inner.Invoke(arg);
            }
        }
        /// <summary>
        /// Continuation run after the child has started; it sleeps, then hands control to
        /// ExitSuccessAsync.
        /// </summary>
        [Serializable]
        internal sealed class SleepBinder : FSharpFunc<FSharpAsync<Unit>, FSharpAsync<int>> {
            public int durationMs;
            [DebuggerNonUserCode]
            internal SleepBinder(int duration) {
                durationMs = duration;
            }
            /// <summary>
            /// The started child's handle is ignored and never awaited, so the sleep runs alongside
            /// the native call instead of waiting for it.
            /// </summary>
            public override FSharpAsync<int> Invoke(FSharpAsync<Unit> startedChild) {
                // For example, a durationMs of 5000 gives a five-second sleep before the success
                // path prints and exits with 0, unless the child has already exited with 1.
                FSharpAsync<Unit> sleep = FSharpAsync.Sleep(durationMs);
                FSharpFunc<Unit, FSharpAsync<int>> continuation = ExitSuccessAsync.Instance;
                return AsyncPrimitives.MakeAsync<int>(new AsyncBindContinuation(sleep, continuation));
            }
        }
        /// <summary>
        /// Body of the outer workflow: it starts the native child and binds the sleep that follows,
        /// keeping durationMs and the child computation as fields until the workflow runs.
        /// </summary>
        [Serializable]
        internal sealed class StressThenSleep : FSharpFunc<Unit, FSharpAsync<int>> {
            public int durationMs;
            public FSharpAsync<Unit> stressTask;
            [DebuggerNonUserCode]
            internal StressThenSleep(int duration, FSharpAsync<Unit> task) {
                durationMs = duration;
                stressTask = task;
            }
            public override FSharpAsync<int> Invoke(Unit unit) {
                // StartChild with a null timeout starts stressTask without a time limit; if the
                // native call throws, the child ends before its print and exit, and the timer path
                // decides the exit code.
                FSharpAsync<FSharpAsync<Unit>> startChild = FSharpAsync.StartChild<Unit>(stressTask, null);
                FSharpFunc<FSharpAsync<Unit>, FSharpAsync<int>> continuation = new SleepBinder(durationMs);
                return AsyncPrimitives.MakeAsync<int>(new StartedChildBindContinuation(startChild, continuation));
            }
        }
        /// <summary>
        /// Success path of the race: it prints one fixed line to standard output and ends the
        /// process with exit code 0.
        /// </summary>
        [Serializable]
        internal sealed class ExitSuccessAsync : FSharpFunc<Unit, FSharpAsync<int>> {
            [DebuggerNonUserCode]
            internal ExitSuccessAsync() {
            }
            internal static readonly ExitSuccessAsync Instance = new ExitSuccessAsync();
            public override FSharpAsync<int> Invoke(Unit unit) {
                PrintfFormat<Unit, TextWriter, Unit, Unit, Unit> format = new PrintfFormat<Unit, TextWriter, Unit, Unit, Unit>(ResourceDecoder.LookupString(-1293338116));
                PrintfModule.PrintFormatLineToTextWriter<Unit>(Console.Out, format);
                // Exit happens here, so the async value returned below exists only to satisfy the
                // signature.
                Environment.Exit(0);
                return AsyncPrimitives.MakeAsync<int>(SuccessAsyncReturn.Instance);
            }
        }
        /// <summary>
        /// Defers a bind: when activated, it runs computation and passes its unit result to binder
        /// on the same activation.
        /// </summary>
        [Serializable]
        internal sealed class AsyncBindContinuation : FSharpFunc<AsyncActivation<int>, AsyncReturn> {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpAsync<Unit> computation;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpFunc<Unit, FSharpAsync<int>> binder;
            [DebuggerNonUserCode]
            internal AsyncBindContinuation(FSharpAsync<Unit> source, FSharpFunc<Unit, FSharpAsync<int>> next) {
                computation = source;
                binder = next;
            }
            /// <summary>
            /// Bind carries on the activation's continuations, so an exception in computation skips
            /// binder.
            /// </summary>
            public override AsyncReturn Invoke(AsyncActivation<int> activation) {
                return AsyncPrimitives.Bind<int, Unit>(activation, computation, binder);
            }
        }
        /// <summary>
        /// Same deferred bind as AsyncBindContinuation, but its computation yields the started
        /// child's handle, which binder then receives.
        /// </summary>
        [Serializable]
        internal sealed class StartedChildBindContinuation : FSharpFunc<AsyncActivation<int>, AsyncReturn> {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpAsync<FSharpAsync<Unit>> computation;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpFunc<FSharpAsync<Unit>, FSharpAsync<int>> binder;
            [DebuggerNonUserCode]
            internal StartedChildBindContinuation(FSharpAsync<FSharpAsync<Unit>> source, FSharpFunc<FSharpAsync<Unit>, FSharpAsync<int>> next) {
                computation = source;
                binder = next;
            }
            public override AsyncReturn Invoke(AsyncActivation<int> activation) {
                return AsyncPrimitives.Bind<int, FSharpAsync<Unit>>(activation, computation, binder);
            }
        }
        /// <summary>
        /// Completes an activation with the value 0.
        /// </summary>
        [Serializable]
        internal sealed class SuccessAsyncReturn : FSharpFunc<AsyncActivation<int>, AsyncReturn> {
            [DebuggerNonUserCode]
            internal SuccessAsyncReturn() {
            }
            internal static readonly SuccessAsyncReturn Instance = new SuccessAsyncReturn();
            /// <summary>
            /// Success hands 0 to the activation's success continuation.
            /// </summary>
            public override AsyncReturn Invoke(AsyncActivation<int> activation) {
                return AsyncActivation<int>.Success(activation, 0);
            }
        }
        /// <summary>
        /// Child side of the race: it runs the native routine, prints one fixed line to standard
        /// output and ends the process with exit code 1.
        /// </summary>
        [Serializable]
        internal sealed class ExitFailureAsync : FSharpFunc<Unit, FSharpAsync<Unit>> {
            [DebuggerNonUserCode]
            internal ExitFailureAsync() {
            }
            internal static readonly ExitFailureAsync Instance = new ExitFailureAsync();
            public override FSharpAsync<Unit> Invoke(Unit unit) {
                // This is where the native call actually runs; it blocks this child until it
                // returns, and its bool result is ignored.
                RunExternalCommand.RunNativeBenchmark();
                PrintfFormat<Unit, TextWriter, Unit, Unit, Unit> format = new PrintfFormat<Unit, TextWriter, Unit, Unit, Unit>(ResourceDecoder.LookupString(-1293338171));
                PrintfModule.PrintFormatLineToTextWriter<Unit>(Console.Out, format);
                // When this runs before the sleep ends, the process exits with 1 and the success
                // path never runs; the Zero below is never reached.
                Environment.Exit(1);
                return ExtraTopLevelOperators.DefaultAsyncBuilder.Zero();
            }
        }
    }
}
