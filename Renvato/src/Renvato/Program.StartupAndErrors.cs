/*
 * Holds the startup, error-reporting and licence-gating helpers for the command-line entry point,
 * plus the command dispatcher. Parsed arguments arrive as a list of CliArguments cases. The Is*
 * predicates classify that list, and RefreshAccountCredentials, which can call EnsureLicenseValid,
 * decides whether a command may run. ExecuteCommand then sends a one-element list to the matching
 * command module and writes its text output. Failures that should reach the user are raised as
 * CommandException. Process-level events are wired through small function wrappers that forward
 * AppDomain unhandled-exception and exit notifications to ReportUnhandledException and
 * OnProcessExit.
 */
using Argu;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;
using Microsoft.FSharp.Quotations;
using Microsoft.FSharp.Reflection;
using System;
using System.IO;
using Sentry;

namespace Renvato;

[global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Module)]
public static partial class Program
{
    /// <summary>
    /// Exception type for user-facing command failures, carrying a single text detail. Two
    /// instances compare equal when their Detail strings are equal, and the hash is derived from
    /// Detail alone, so equality and hashing stay consistent.
    /// </summary>
    [global::System.Serializable]
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Exception)]
    public sealed class CommandException : global::System.Exception, global::System.Collections.IStructuralEquatable
    {
        /// <summary>
        /// Backing store for Detail. The parameterless and serialization constructors leave it
        /// null, so Detail and Message must cope with null.
        /// </summary>
        internal string message;
        public CommandException(string a)
        {
            message = a;
        }
        public CommandException()
        {
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private CommandException(global::System.Runtime.Serialization.SerializationInfo a, global::System.Runtime.Serialization.StreamingContext b) : base(a, b)
        {
        }

        [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 0)]
        public string Detail { get { return this.message; } }

        public override string Message
        {
            get
            {
                // Builds the message by applying a format string taken from StringTable to this
                // exception, so the text shown to the user comes from that format and not from the
                // base Exception message.
                return global::Microsoft.FSharp.Core.ExtraTopLevelOperators.PrintFormatToString(new global::Microsoft.FSharp.Core.PrintfFormat<global::Microsoft.FSharp.Core.FSharpFunc<CommandException, string>, global::Microsoft.FSharp.Core.Unit, string, string, CommandException>(StringTable.LookupString(-1293266506))).Invoke(this);
            }
        }

        /// <summary>
        /// Mixes only Detail into a seed. Because b starts at 0, both shift terms are 0 and the
        /// result is the seed plus Detail's hash. For example, a null Detail gives f = 0, so the
        /// hash is -1640531527. The addition wraps on overflow in the default unchecked context.
        /// </summary>
        public int GetHashCode(global::System.Collections.IEqualityComparer a)
        {
            if (this != null)
            {
                int b = 0;
                int e = -1640531527;
                string c = this.Detail;
                int f;
                if (c == null)
                {
                    f = 0;
                }
                else
                {
                    f = c.GetHashCode();
                }
                b = e + (f + ((b << 6) + (b >> 2)));
                return b;
            }
            return 0;
        }

        public override int GetHashCode()
        {
            return this.GetHashCode(LanguagePrimitives.GenericEqualityComparer);
        }

        /// <summary>
        /// Returns true only when a is another CommandException whose Detail matches by
        /// string.Equals, where two null Details also count as equal. Any other exception type, or
        /// a null a, gives false.
        /// </summary>
        public bool MatchesException(global::System.Exception a, global::System.Collections.IEqualityComparer b)
        {
            if (this != null)
            {
                if (a != null)
                {
                    if (a is CommandException other)
                    {
                        return string.Equals(this.Detail, other.Detail);
                    }
                    return false;
                }
                return false;
            }
            return !(a != null);
        }

        /// <summary>
        /// Any object that is not an Exception, including null, is unequal. Exceptions are passed
        /// on to MatchesException, which compares Detail only.
        /// </summary>
        public bool Equals(object a, global::System.Collections.IEqualityComparer b)
        {
            CommandException c = this;
            global::System.Exception d = a as global::System.Exception;
            if (d != null)
            {
                return c.MatchesException(d, b);
            }
            return false;
        }

        public bool MatchesException(global::System.Exception a)
        {
            if (this != null)
            {
                if (a != null)
                {
                    if (a is CommandException other)
                    {
                        return string.Equals(this.Detail, other.Detail);
                    }
                    return false;
                }
                return false;
            }
            return !(a != null);
        }

        /// <summary>
        /// Same rule as the comparer overload: non-exceptions are never equal, and exceptions are
        /// compared through MatchesException.
        /// </summary>
        public override bool Equals(object a)
        {
            CommandException c = this;
            global::System.Exception b = a as global::System.Exception;
            if (b != null)
            {
                return c.MatchesException(b);
            }
            return false;
        }
    }

    /// <summary>
    /// Sentry option setup without stack traces attached. Global mode keeps a single shared scope
    /// for the whole process, which fits a command-line tool. The DSN comes from StringTable.
    /// </summary>
    [global::System.Serializable]
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Closure)]
    internal static class SentryConfigNoStacktrace
    {
        internal static void ConfigureNoStacktrace(SentryOptions a)
        {
            a.Dsn = StringTable.LookupString(-1293352600);
            a.AttachStacktrace = false;
            a.IsGlobalModeEnabled = true;
        }
    }

    /// <summary>
    /// Identical to the no-stacktrace setup except that AttachStacktrace is true. Both use the same
    /// DSN and enable global mode.
    /// </summary>
    [global::System.Serializable]
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Closure)]
    internal static class SentryConfigWithStacktrace
    {
        internal static void ConfigureWithStacktrace(SentryOptions a)
        {
            a.Dsn = StringTable.LookupString(-1293352600);
            a.AttachStacktrace = true;
            a.IsGlobalModeEnabled = true;
        }
    }

    /// <summary>
    /// Stateless predicate, shared through Instance, that tests one string for ordinal equality
    /// with a fixed StringTable entry. ContainsHelpFlag uses it to scan a list.
    /// </summary>
    [global::System.Serializable]
    internal sealed class FlagMatcher : global::Microsoft.FSharp.Core.FSharpFunc<string, bool>
    {
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal FlagMatcher()
        {
        }
        internal static readonly FlagMatcher Instance = new FlagMatcher();
        public override bool Invoke(string a)
        {
            return string.Equals(a, StringTable.LookupString(-1293264093));
        }
    }

    /// <summary>
    /// Looks up a union case of T by exact, case-sensitive name through F# reflection. It throws
    /// ArgumentException carrying the name when no case matches, so renaming a case in CommandTypes
    /// breaks the string literals passed in below at run time, not at compile time.
    /// </summary>
    private static UnionCaseInfo FindUnionCase<T>(string caseName)
    {
        foreach (var info in FSharpType.GetUnionCases(typeof(T), null))
        {
            if (string.Equals(info.Name, caseName))
            {
                return info;
            }
        }
        throw new ArgumentException(caseName);
    }

    /// <summary>
    /// Builds a typed quotation of a field-less union case. Argu's Contains and TryGetResult
    /// identify an argument by such a quotation rather than by a string.
    /// </summary>
    private static FSharpExpr<T> UnionCaseExpr<T>(string caseName)
    {
        return FSharpExpr.Cast<T>(FSharpExpr.NewUnionCase(FindUnionCase<T>(caseName), FSharpList<FSharpExpr>.Empty));
    }

    /// <summary>
    /// Builds the quotation fun fieldName -&gt; Case(fieldName) for a union case with one field of
    /// type TField. This is the form Argu expects when it looks up a parameterised argument. The
    /// variable name only labels the quotation.
    /// </summary>
    private static FSharpExpr<FSharpFunc<TField, T>> UnionCaseConstructor<TField, T>(string caseName, string fieldName)
    {
        var field = new FSharpVar(fieldName, typeof(TField), null);
        var body = FSharpExpr.NewUnionCase(FindUnionCase<T>(caseName), FSharpList<FSharpExpr>.Cons(FSharpExpr.Var(field), FSharpList<FSharpExpr>.Empty));
        return FSharpExpr.Cast<FSharpFunc<TField, T>>(FSharpExpr.Lambda(field, body));
    }

    /// <summary>
    /// A null option (None) yields false. For Some list, the result is true if any element equals
    /// the FlagMatcher string, and an empty list gives false.
    /// </summary>
    internal static bool ContainsHelpFlag(FSharpOption<FSharpList<string>> a)
    {
        if (a == null)
        {
        }
        else
        {
            global::Microsoft.FSharp.Core.FSharpOption<global::Microsoft.FSharp.Collections.FSharpList<string>> b = a;
            return global::Microsoft.FSharp.Collections.ListModule.Exists<string>(FlagMatcher.Instance, b.Value);
        }
        return false;
    }

    /// <summary>
    /// True only when exactly one top-level argument was parsed and it is one of the listed
    /// subcommands. An empty list or several arguments give false.
    /// </summary>
    internal static bool IsBareCommand(FSharpList<CommandTypes.CliArguments> a)
    {
        if (a.IsEmpty || !a.Tail.IsEmpty)
        {
            return false;
        }
        switch (a.Head)
        {
            case CommandTypes.CliArguments.Test _:
            case CommandTypes.CliArguments.Net _:
            case CommandTypes.CliArguments.Stress _:
            case CommandTypes.CliArguments.Info _:
            case CommandTypes.CliArguments.Sensors _:
            case CommandTypes.CliArguments.Metrics _:
            case CommandTypes.CliArguments.Software _:
            case CommandTypes.CliArguments.Drivers _:
            case CommandTypes.CliArguments.LoadGen _:
            case CommandTypes.CliArguments.Battery _:
            case CommandTypes.CliArguments.Ai _:
            case CommandTypes.CliArguments.AppTests _:
            case CommandTypes.CliArguments.VdiTest _:
            case CommandTypes.CliArguments.BootTimes _:
            case CommandTypes.CliArguments.Monitor _:
                return true;
            default:
                return false;
        }
    }

    /// <summary>
    /// Narrower subset of the bare-command set, also requiring exactly one argument.
    /// EnsureLicenseValid uses it to decide which commands one licence type may run.
    /// </summary>
    internal static bool IsUtilityCommand(FSharpList<CommandTypes.CliArguments> a)
    {
        if (a.IsEmpty || !a.Tail.IsEmpty)
        {
            return false;
        }
        switch (a.Head)
        {
            case CommandTypes.CliArguments.Test _:
            case CommandTypes.CliArguments.Stress _:
            case CommandTypes.CliArguments.Info _:
            case CommandTypes.CliArguments.Sensors _:
            case CommandTypes.CliArguments.Ai _:
                return true;
            default:
                return false;
        }
    }

    /// <summary>
    /// For a single Test, Net, Stress, Battery, Ai or VdiTest command, reports whether its
    /// sub-arguments include the agent-account switch. The Ai and VdiTest variants use their own
    /// case names. Any other shape yields false.
    /// </summary>
    internal static bool HasCommandOption(FSharpList<CommandTypes.CliArguments> a)
    {
        if (a.IsEmpty || !a.Tail.IsEmpty)
        {
            return false;
        }
        switch (a.Head)
        {
            case CommandTypes.CliArguments.Test test:
                return test.Item.Contains(UnionCaseExpr<CommandTypes.TestArgs>("AgentAccount"), null);
            case CommandTypes.CliArguments.Net net:
                return net.Item.Contains(UnionCaseExpr<CommandTypes.NetArgs>("AgentAccount"), null);
            case CommandTypes.CliArguments.Stress stress:
                return stress.Item.Contains(UnionCaseExpr<CommandTypes.StressArgs>("AgentAccount"), null);
            case CommandTypes.CliArguments.Battery battery:
                return battery.Item.Contains(UnionCaseExpr<CommandTypes.BatteryArgs>("AgentAccount"), null);
            case CommandTypes.CliArguments.Ai ai:
                return ai.Item.Contains(UnionCaseExpr<CommandTypes.AiArgs>("AiAgentAccount"), null);
            case CommandTypes.CliArguments.VdiTest vdi:
                return vdi.Item.Contains(UnionCaseExpr<CommandTypes.VdiArgs>("VdiAgentAccount"), null);
            default:
                return false;
        }
    }

    /// <summary>
    /// Unlike the other predicates, an empty or multi-argument list counts as unknown, so the
    /// result is true. A Test command is known only when AwaitStable was given, whatever its value.
    /// </summary>
    internal static bool IsUnknownCommand(FSharpList<CommandTypes.CliArguments> a)
    {
        if (a.IsEmpty || !a.Tail.IsEmpty)
        {
            return true;
        }
        switch (a.Head)
        {
            case CommandTypes.CliArguments.Test test:
                return !test.Item.Contains(UnionCaseConstructor<string, CommandTypes.TestArgs>("AwaitStable", "cron"), null);
            case CommandTypes.CliArguments.Stress _:
            case CommandTypes.CliArguments.Ai _:
            case CommandTypes.CliArguments.Validate _:
            case CommandTypes.CliArguments.RunExternal _:
            case CommandTypes.CliArguments.FeedbackPoll _:
            case CommandTypes.CliArguments.Monitor _:
                return false;
            default:
                // Cases not matched by type are classified by their union tag. Tags 23 to 26 are
                // treated as known, and everything else as unknown.
                switch (a.Head.Tag)
                {
                    case 23:
                    case 24:
                    case 25:
                    case 26:
                        return false;
                    default:
                        return true;
                }
        }
    }

    /// <summary>
    /// Curried event handler, with one argument per group as the argument-count attribute shows,
    /// for AppDomain.UnhandledException. It sends the exception to Sentry before printing, so the
    /// report goes out even if console output then fails.
    /// </summary>
    [global::Microsoft.FSharp.Core.CompilationArgumentCounts(new int[] { 1, 1 })]
    public static void ReportUnhandledException(object a, global::System.UnhandledExceptionEventArgs b)
    {
        var d = (global::System.Exception)b.ExceptionObject;
        // The message and then the stack trace are each written to standard output through their
        // own StringTable format string.
        SentrySdk.CaptureException(d);
        var c = new global::Microsoft.FSharp.Core.PrintfFormat<global::Microsoft.FSharp.Core.FSharpFunc<string, global::Microsoft.FSharp.Core.Unit>, global::System.IO.TextWriter, global::Microsoft.FSharp.Core.Unit, global::Microsoft.FSharp.Core.Unit, string>(StringTable.LookupString(-1293352737));
        global::Microsoft.FSharp.Core.PrintfModule.PrintFormatLineToTextWriter(global::System.Console.Out, c).Invoke(d.Message);
        c = new global::Microsoft.FSharp.Core.PrintfFormat<global::Microsoft.FSharp.Core.FSharpFunc<string, global::Microsoft.FSharp.Core.Unit>, global::System.IO.TextWriter, global::Microsoft.FSharp.Core.Unit, global::Microsoft.FSharp.Core.Unit, string>(StringTable.LookupString(-1293352927));
        global::Microsoft.FSharp.Core.PrintfModule.PrintFormatLineToTextWriter(global::System.Console.Out, c).Invoke(d.StackTrace);
    }

    /// <summary>
    /// Function wrapper that adds a handler to the captured AppDomain's UnhandledException event.
    /// It pairs with UnhandledExceptionUnsubscriber, which removes the same delegate.
    /// </summary>
    [global::System.Serializable]
    internal sealed class UnhandledExceptionSubscriber : global::Microsoft.FSharp.Core.FSharpFunc<global::System.UnhandledExceptionEventHandler, global::Microsoft.FSharp.Core.Unit>
    {
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public global::System.AppDomain eventTarget;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal UnhandledExceptionSubscriber(global::System.AppDomain a)
        {
            this.eventTarget = a;
        }

        public override global::Microsoft.FSharp.Core.Unit Invoke(global::System.UnhandledExceptionEventHandler a)
        {
            this.eventTarget.UnhandledException += a;
            return null;
        }
    }

    /// <summary>
    /// Removes a handler from the captured AppDomain's UnhandledException event. Removal only takes
    /// effect for the same delegate instance that was added.
    /// </summary>
    [global::System.Serializable]
    internal sealed class UnhandledExceptionUnsubscriber : global::Microsoft.FSharp.Core.FSharpFunc<global::System.UnhandledExceptionEventHandler, global::Microsoft.FSharp.Core.Unit>
    {
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public global::System.AppDomain eventTarget;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal UnhandledExceptionUnsubscriber(global::System.AppDomain a)
        {
            this.eventTarget = a;
        }

        public override global::Microsoft.FSharp.Core.Unit Invoke(global::System.UnhandledExceptionEventHandler a)
        {
            this.eventTarget.UnhandledException -= a;
            return null;
        }
    }

    /// <summary>
    /// Converts a curried F# function (sender, then args) into an UnhandledExceptionEventHandler
    /// delegate by wrapping it in an UnhandledExceptionHandlerTarget. Each call creates a new
    /// delegate.
    /// </summary>
    [global::System.Serializable]
    internal sealed class UnhandledExceptionHandlerFactory : global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Core.FSharpFunc<object, global::Microsoft.FSharp.Core.FSharpFunc<global::System.UnhandledExceptionEventArgs, global::Microsoft.FSharp.Core.Unit>>, global::System.UnhandledExceptionEventHandler>
    {
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal UnhandledExceptionHandlerFactory()
        {
        }
        internal static readonly UnhandledExceptionHandlerFactory Instance = new UnhandledExceptionHandlerFactory();
        public override global::System.UnhandledExceptionEventHandler Invoke(global::Microsoft.FSharp.Core.FSharpFunc<object, global::Microsoft.FSharp.Core.FSharpFunc<global::System.UnhandledExceptionEventArgs, global::Microsoft.FSharp.Core.Unit>> a)
        {
            return new global::System.UnhandledExceptionEventHandler(new UnhandledExceptionHandlerTarget(a).HandleUnhandledException);
        }
    }

    /// <summary>
    /// Holds the curried callback so that its instance method can serve as the delegate target.
    /// </summary>
    [global::System.Serializable]
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Closure)]
    internal sealed class UnhandledExceptionHandlerTarget
    {
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public global::Microsoft.FSharp.Core.FSharpFunc<object, global::Microsoft.FSharp.Core.FSharpFunc<global::System.UnhandledExceptionEventArgs, global::Microsoft.FSharp.Core.Unit>> callback;
        public UnhandledExceptionHandlerTarget(global::Microsoft.FSharp.Core.FSharpFunc<object, global::Microsoft.FSharp.Core.FSharpFunc<global::System.UnhandledExceptionEventArgs, global::Microsoft.FSharp.Core.Unit>> a)
        {
            this.callback = a;
        }

        internal void HandleUnhandledException(object a, global::System.UnhandledExceptionEventArgs b)
        {
            // InvokeFast applies both curried arguments in one call instead of building an
            // intermediate partial function.
            global::Microsoft.FSharp.Core.FSharpFunc<object, global::System.UnhandledExceptionEventArgs>.InvokeFast(this.callback, a, b);
        }
    }

    /// <summary>
    /// Plain static forwarder, so ReportUnhandledException can be bound as a handler.
    /// </summary>
    [global::System.Serializable]
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Closure)]
    internal static class UnhandledExceptionForwarder
    {
        internal static void ForwardUnhandledException(object a, global::System.UnhandledExceptionEventArgs b)
        {
            Program.ReportUnhandledException(a, b);
        }
    }

    /// <summary>
    /// Adds an EventHandler to the captured AppDomain's ProcessExit event, mirroring the
    /// unhandled-exception subscriber.
    /// </summary>
    [global::System.Serializable]
    internal sealed class ProcessExitSubscriber : global::Microsoft.FSharp.Core.FSharpFunc<global::System.EventHandler, global::Microsoft.FSharp.Core.Unit>
    {
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public global::System.AppDomain eventTarget;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal ProcessExitSubscriber(global::System.AppDomain a)
        {
            this.eventTarget = a;
        }

        public override global::Microsoft.FSharp.Core.Unit Invoke(global::System.EventHandler a)
        {
            this.eventTarget.ProcessExit += a;
            return null;
        }
    }

    /// <summary>
    /// Removes an EventHandler from the captured AppDomain's ProcessExit event, so it only undoes a
    /// subscription made with that same delegate.
    /// </summary>
    [global::System.Serializable]
    internal sealed class ProcessExitUnsubscriber : global::Microsoft.FSharp.Core.FSharpFunc<global::System.EventHandler, global::Microsoft.FSharp.Core.Unit>
    {
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public global::System.AppDomain eventTarget;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal ProcessExitUnsubscriber(global::System.AppDomain a)
        {
            this.eventTarget = a;
        }

        public override global::Microsoft.FSharp.Core.Unit Invoke(global::System.EventHandler a)
        {
            this.eventTarget.ProcessExit -= a;
            return null;
        }
    }

    /// <summary>
    /// Turns a curried (sender, EventArgs) F# function into an EventHandler through
    /// ProcessExitHandlerTarget.
    /// </summary>
    [global::System.Serializable]
    internal sealed class ProcessExitHandlerFactory : global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Core.FSharpFunc<object, global::Microsoft.FSharp.Core.FSharpFunc<global::System.EventArgs, global::Microsoft.FSharp.Core.Unit>>, global::System.EventHandler>
    {
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal ProcessExitHandlerFactory()
        {
        }
        internal static readonly ProcessExitHandlerFactory Instance = new ProcessExitHandlerFactory();
        public override global::System.EventHandler Invoke(global::Microsoft.FSharp.Core.FSharpFunc<object, global::Microsoft.FSharp.Core.FSharpFunc<global::System.EventArgs, global::Microsoft.FSharp.Core.Unit>> a)
        {
            return new global::System.EventHandler(new ProcessExitHandlerTarget(a).HandleProcessExit);
        }
    }

    /// <summary>
    /// Keeps the curried callback so HandleProcessExit can pass both event arguments to it at once.
    /// </summary>
    [global::System.Serializable]
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Closure)]
    internal sealed class ProcessExitHandlerTarget
    {
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public global::Microsoft.FSharp.Core.FSharpFunc<object, global::Microsoft.FSharp.Core.FSharpFunc<global::System.EventArgs, global::Microsoft.FSharp.Core.Unit>> callback;
        public ProcessExitHandlerTarget(global::Microsoft.FSharp.Core.FSharpFunc<object, global::Microsoft.FSharp.Core.FSharpFunc<global::System.EventArgs, global::Microsoft.FSharp.Core.Unit>> a)
        {
            this.callback = a;
        }

        internal void HandleProcessExit(object a, global::System.EventArgs b)
        {
            global::Microsoft.FSharp.Core.FSharpFunc<object, global::System.EventArgs>.InvokeFast(this.callback, a, b);
        }
    }

    /// <summary>
    /// Same cleanup as OnProcessExit. Failures while ending child processes are swallowed so that
    /// the single-instance lock is still released afterwards.
    /// </summary>
    [global::System.Serializable]
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Closure)]
    internal static class StartupHook
    {
        internal static void OnStartup(object a, global::System.EventArgs b)
        {
            try
            {
                ProcessSupervisor.EndChildProcesses();
            }
            catch (global::System.Exception)
            {
            }
            // Runs after the try block on every path, so the lock named by this StringTable key is
            // freed even when process cleanup threw.
            SingleInstance.ReleaseLock(StringTable.LookupString(-1293248247));
        }
    }

    /// <summary>
    /// Shared function object that starts a queued test run for the given AppState and returns
    /// unit.
    /// </summary>
    [global::System.Serializable]
    internal sealed class TestRunnerInvoker : global::Microsoft.FSharp.Core.FSharpFunc<State.AppState, global::Microsoft.FSharp.Core.Unit>
    {
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal TestRunnerInvoker()
        {
        }
        internal static readonly TestRunnerInvoker Instance = new TestRunnerInvoker();
        public override global::Microsoft.FSharp.Core.Unit Invoke(State.AppState a)
        {
            TestRunner.StartQueuedRun(a);
            return null;
        }
    }
    /// <summary>
    /// Read-only views over CliOptions values. Each property exposes the CliOptions member it
    /// returns, which is not always the one its own name suggests, so check the getter before
    /// relying on the name.
    /// </summary>
    public static global::Argu.ArgumentParser<CommandTypes.CliArguments> CliParser { get { return CliOptions.ArgumentParser; } }
    internal static string ApplicationKey { get { return CliOptions.DataDirectory; } }
    internal static FSharpOption<string> OptionalRegion { get { return CliOptions.DefaultCommand; } }
    internal static FSharpOption<string> OptionalProfile { get { return CliOptions.OutputPath; } }
    internal static FSharpOption<int> OptionalTimeoutSeconds { get { return CliOptions.TimeoutSeconds; } }
    internal static FSharpOption<global::Argu.IExiter> OptionalExiter { get { return CliOptions.ExitHandler; } }
    internal static FSharpOption<bool> OptionalFlag { get { return CliOptions.QuietMode; } }

    /// <summary>
    /// ProcessExit handler. It tries to end child processes, ignores any exception from that, and
    /// then releases the single-instance lock, the same sequence as StartupHook.OnStartup.
    /// </summary>
    [global::Microsoft.FSharp.Core.CompilationArgumentCounts(new int[] { 1, 1 })]
    public static void OnProcessExit(object a, global::System.EventArgs b)
    {
        try
        {
            ProcessSupervisor.EndChildProcesses();
        }
        catch (global::System.Exception)
        {
        }
        // Placed outside the try block so a failure while ending child processes cannot skip
        // releasing the lock.
        SingleInstance.ReleaseLock(StringTable.LookupString(-1293248247));
    }

    /// <summary>
    /// The schema library's licence registration is not in this build (that package is not used),
    /// so there is nothing to register and the command runs as it would with a bad or empty key.
    /// </summary>
    internal static void ApplyLicenseKey(string a)
    {
        try
        {
        }
        catch (global::System.Exception)
        {
        }
    }

    /// <summary>
    /// When a is true, wraps b and c into the JSON error text built by BootTimesCommand. Otherwise
    /// c is returned unchanged.
    /// </summary>
    internal static string PickOrFallback(bool a, string b, string c)
    {
        if (a)
        {
            return BootTimesCommand.BuildJsonError(b, c);
        }
        return c;
    }

    /// <summary>
    /// Precondition: b must be an Ok result, because ResultValue is read without a tag check.
    /// RefreshAccountCredentials only calls this after checking for Error. Any rejection is thrown
    /// as CommandException, and returning normally means the command may run.
    /// </summary>
    internal static void EnsureLicenseValid(FSharpList<CommandTypes.CliArguments> a, global::Microsoft.FSharp.Core.FSharpResult<Account, string> b, global::Microsoft.FSharp.Core.Unit c)
    {
        var d = b.ResultValue;
        // The account's lastName is looked up in the Primary pool. A result with tag 1 is an F#
        // Error, which fails the command.
        var e = CognitoHelper.xfu(d.lastName, CognitoHelper.PoolType.Primary);
        if (1 == e.Tag)
        {
            throw new CommandException(StringTable.LookupString(-1293351805));
        }
        // Item2 of the lookup is an optional licence record, and null here means None, so a
        // missing licence is rejected.
        var f = e.ResultValue.Item2;
        if (null == f)
        {
            throw new CommandException(StringTable.LookupString(-1293351560));
        }
        var g = f.Value;
        // A licence whose expiry is earlier than the local current time is rejected, and the
        // message includes the expiry date formatted with a StringTable pattern.
        if (DateTime.Compare(g.ExpiryDateValue, DateTime.Now) < 0)
        {
            var h = g.ExpiryDateValue.ToString(StringTable.LookupString(-1293241021));
            throw new CommandException(string.Concat(StringTable.LookupString(-1293352401), h, StringTable.LookupString(-1293352332)));
        }
        // Whether the licence is current decides two things: whether the first licence type may
        // run anything at all, and which rejection message is shown.
        var i = CognitoHelper.IsLicenseCurrent(g);
        var j = g.LicenseTypeText;
        bool k;
        // First licence type: allowed only while current, and then only for a single utility
        // command (Test, Stress, Info, Sensors or Ai).
        if (string.Equals(j, StringTable.LookupString(-1293166380)))
        {
            if (i)
            {
                k = Program.IsUtilityCommand(a);
            }
            else
            {
                k = false;
            }
        }
        else if (string.Equals(j, StringTable.LookupString(-1293197681)))
        {
            // Second licence type: allowed when its feature list contains the FlagMatcher string,
            // whether or not the licence is current. Any other type is refused.
            k = Program.ContainsHelpFlag(g.FeatureList);
        }
        else
        {
            k = false;
        }

        // A refused command gets one of two messages, chosen by the IsLicenseCurrent result.
        if (!k)
        {
            string m;
            if (i)
            {
                m = StringTable.LookupString(-1293351498);
            }
            else
            {
                m = StringTable.LookupString(-1293351560);
            }
            throw new CommandException(m);
        }
    }

    /// <summary>
    /// First tries to renew stored credentials for an expired licence, then, when c is true,
    /// enforces the licence. Renewal is best effort: any exception in it is swallowed so the check
    /// below still runs.
    /// </summary>
    internal static void RefreshAccountCredentials(FSharpList<CommandTypes.CliArguments> a, global::Microsoft.FSharp.Core.FSharpResult<Account, string> b, bool c, global::Microsoft.FSharp.Core.Unit e)
    {
        try
        {
            if (b.Tag != 1)
            {
                var f = b.ResultValue;
                var g = CognitoHelper.xfu(f.lastName, CognitoHelper.PoolType.Primary);
                if (1 != g.Tag)
                {
                    var h = g.ResultValue.Item3;
                    var i = g.ResultValue.Item2;
                    if (null != i)
                    {
                        var j = i.Value;
                        // Renewal is attempted only for an expired licence whose Item3 timestamp
                        // is more than a day old.
                        if (DateTime.Compare(j.ExpiryDateValue, DateTime.Now) < 0)
                        {
                            var k = h;
                            var now = DateTime.Now;
                            var m = now.AddDays(-1d);
                            // Example: if now is 12:00 on the 10th, the cutoff is 12:00 on the
                            // 9th. An Item3 of 08:00 on the 9th is earlier, so the session is
                            // refreshed, while 15:00 on the 9th is not.
                            if (DateTime.Compare(k, m) < 0)
                            {
                                // The refresh returns an array whose first two entries are stored
                                // through AccountData.rqm.
                                var n = CognitoHelper.RefreshSession(f.firstName, f.lastName, f.email, true, CognitoHelper.PoolType.Primary);
                                AccountData.rqm(n[0], n[1]);
                            }
                        }
                    }
                }
            }
        }
        catch (global::System.Exception)
        {
        }
        // Only when c is true is the account required. An Error result fails with its own message
        // before EnsureLicenseValid would read ResultValue.
        if (c)
        {
            if (1 == b.Tag)
            {
                throw new CommandException(StringTable.LookupString(-1293351697));
            }
            Program.EnsureLicenseValid(a, b, null);
        }
    }

    /// <summary>
    /// Runs the validate subcommand in one of two modes. If a config id is given, it runs a
    /// scheduled validation. Otherwise it runs a test-based validation. Errors from ValidateCommand
    /// come back as Error results and are rethrown as CommandException. Success returns the text to
    /// print.
    /// </summary>
    internal static string ParseValidateArguments(global::Argu.ParseResults<CommandTypes.ValidateArgs> a, global::Microsoft.FSharp.Core.Unit b)
    {
        // Scheduled mode is chosen only by the presence of ValidateConfigId. The other scheduled
        // arguments are optional here.
        var c = a.TryGetResult(UnionCaseConstructor<string, CommandTypes.ValidateArgs>("ValidateConfigId", "configId"), null);
        if (null != c)
        {
            var d = c.Value;
            var e = a.TryGetResult(UnionCaseConstructor<string, CommandTypes.ValidateArgs>("ValidateActionId", "actionId"), null);
            string f;
            // A missing action id becomes an empty string and a missing revision becomes 0, so an
            // absent action id is then caught by the blank check below.
            if (null == e)
            {
                f = string.Empty;
            }
            else
            {
                f = e.Value;
            }
            var g = f;
            var h = a.TryGetResult(UnionCaseConstructor<int, CommandTypes.ValidateArgs>("ValidateRevision", "revision"), null);
            int j;
            if (null == h)
            {
                j = 0;
            }
            else
            {
                j = h.Value;
            }
            var i = j;
            // An action id that is null, empty or only whitespace fails before ValidateScheduled
            // is called.
            if (string.IsNullOrWhiteSpace(g))
            {
                throw new CommandException(StringTable.LookupString(-1293350995));
            }
            var scheduled = ValidateCommand.ValidateScheduled(d, g, i);
            if (1 == scheduled.Tag)
            {
                throw new CommandException(scheduled.ErrorValue);
            }
            return scheduled.ResultValue;
        }
        // Test mode requires both a test id and a fingerprint. Argu's GetResult raises a parse
        // error when either is absent, while the JSON config stays optional.
        var l = a.GetResult(UnionCaseConstructor<string, CommandTypes.ValidateArgs>("ValidationTestId", "testId"), null, null);
        var k = a.GetResult(UnionCaseConstructor<string, CommandTypes.ValidateArgs>("MachineFingerprint", "fingerprint"), null, null);
        var m = a.TryGetResult(UnionCaseConstructor<string, CommandTypes.ValidateArgs>("ConfigJson", "json"), null);
        // The agent-account switch is read here as a boolean and passed into the rebuilt config
        // below.
        var p = a.Contains(UnionCaseExpr<CommandTypes.ValidateArgs>("ValidateAgentAccount"), null);
        var parsed = ValidateCommand.ParseValidationConfig(l, k, m);
        if (1 == parsed.Tag)
        {
            throw new CommandException(parsed.ErrorValue);
        }
        var config = parsed.ResultValue;
        // Copies every field of the parsed config unchanged except one, which is set from the
        // agent-account switch, and then runs the validation, which may throw.
        return ValidateCommand.ValidateOrThrow(new ValidateCommand.ValidationConfig(config.mode, config.suite, config.scenario, config.policy, config.matrix, config.postPolicy, config.localHistory, config.correlation, p, config.options));
    }

    /// <summary>
    /// Dispatches a single parsed command to its module and writes the returned text to a. Anything
    /// other than exactly one argument, or an unmatched case, prints usage instead. The return
    /// value is always 0, so failures surface only as exceptions, such as CommandException, not as
    /// exit codes.
    /// </summary>
    internal static int ExecuteCommand(global::System.IO.TextWriter a, FSharpList<CommandTypes.CliArguments> b, global::Microsoft.FSharp.Core.Unit c)
    {
        string e = null;
        var handled = false;
        // handled is set optimistically and cleared only by the innermost default branch, which
        // makes an unmatched single command fall through to usage.
        if (!b.IsEmpty && b.Tail.IsEmpty)
        {
            handled = true;
            switch (b.Head)
            {
                case CommandTypes.CliArguments.Test test:
                    e = TestCommand.Execute(test.Item);
                    break;
                case CommandTypes.CliArguments.Net net:
                    e = NetTestCommand.RunNet(net.Item);
                    break;
                case CommandTypes.CliArguments.Stress stress:
                    e = StressCommand.ExecuteStress(stress.Item);
                    break;
                case CommandTypes.CliArguments.Battery battery:
                    e = BatteryCommand.RunBatteryCommand(battery.Item);
                    break;
                case CommandTypes.CliArguments.BootTimes bootTimes:
                    e = BootTimesCommand.ExecuteCommand(bootTimes.Item);
                    break;
                case CommandTypes.CliArguments.Ai ai:
                    e = AiCommand.ResolveRunCommand(ai.Item);
                    break;
                case CommandTypes.CliArguments.LoadGen loadGen:
                    e = LoadGenCommand.RunLoadGen(loadGen.Item);
                    break;
                case CommandTypes.CliArguments.Info info:
                    e = InfoCommand.GetSystemInfoOutput(info.Item);
                    break;
                case CommandTypes.CliArguments.Sensors sensors:
                    e = SensorsCommand.RunSensors(sensors.Item);
                    break;
                case CommandTypes.CliArguments.Metrics metrics:
                    e = MetricsCommand.RunMetrics(metrics.Item);
                    break;
                case CommandTypes.CliArguments.Monitor monitor:
                    e = MonitorCommand.RunMonitor(monitor.Item);
                    break;
                case CommandTypes.CliArguments.Software software:
                    e = SoftwareCommand.Execute(software.Item);
                    break;
                case CommandTypes.CliArguments.Drivers drivers:
                    e = DriversCommand.Run(drivers.Item);
                    break;
                case CommandTypes.CliArguments.Account account:
                    e = AccountCommands.RunAccountCommand(account.Item);
                    break;
                case CommandTypes.CliArguments.CollectorPush collectorPush:
                    e = CollectorPushCommands.ParseAndRun(collectorPush.Item);
                    break;
                case CommandTypes.CliArguments.FeedbackPoll feedbackPoll:
                    e = FeedbackPollCommand.ExecuteCommand(feedbackPoll.Item);
                    break;
                case CommandTypes.CliArguments.RunExternal runExternal:
                    e = RunExternalCommand.RunExternal(runExternal.Item);
                    break;
                case CommandTypes.CliArguments.Server server:
                    e = ServerCommand.RunServer(server.key, server.pid);
                    break;
                case CommandTypes.CliArguments.AppTests appTests:
                    e = AppTestCommand.ExecuteAppTest(appTests.Item);
                    break;
                case CommandTypes.CliArguments.VdiTest vdiTest:
                    e = VdiTestReporter.RunVdiTest(vdiTest.Item);
                    break;
                case CommandTypes.CliArguments.Validate validate:
                    e = Program.ParseValidateArguments(validate.Item, null);
                    break;
                default:
                    // Cases not matched by type are dispatched by union tag. Tags 0 and 21 both
                    // use the same StringTable entry, directly and as the uninstall argument
                    // respectively.
                    switch (b.Head.Tag)
                    {
                        case 0:
                            e = StringTable.LookupString(-1293350915);
                            break;
                        case 18:
                            e = LogSensorsCommand.CollectSensorSnapshot();
                            break;
                        case 21:
                            e = UninstallCommand.RunUninstall(StringTable.LookupString(-1293350915));
                            break;
                        case 24:
                            e = CommandUsageWriter.UsageText();
                            break;
                        case 25:
                            e = DesiredStateSerializer.BootstrapStatusJson();
                            break;
                        default:
                            handled = false;
                            break;
                    }
                    break;
            }
        }
        // Usage text is the fallback for an empty list, several arguments, or an unrecognised tag.
        if (!handled)
        {
            e = CliParser.PrintUsage(null, null, null, null);
        }
        // A null result prints an empty line, a non-empty one prints itself, and an empty string
        // prints nothing, so commands can return "" to suppress output.
        if (string.Equals(e, null) || e.Length != 0)
        {
            a.WriteLine(string.Equals(e, null) ? string.Empty : e);
        }
        return 0;
    }
}
