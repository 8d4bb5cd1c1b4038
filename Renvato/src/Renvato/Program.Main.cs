using System;
using Argu;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;
using Sentry;

namespace Renvato;

public static partial class Program
{
    /// <summary>
    /// The start of renvato: the hooks Program defines (TestRunnerInvoker starts a queued test run
    /// when the store changes), error reporting, parsing with CliParser,
    /// the account and licence checks, then one command through ExecuteCommand. self-update and
    /// bootstrap (its action read as JSON from standard input) are run here, before dispatch, as
    /// ExecuteCommand does not dispatch them; their JSON goes to the output and their exit code is
    /// returned.
    /// </summary>
    [EntryPoint]
    public static int Main(string[] argv)
    {
        StartupHook.OnStartup(null, EventArgs.Empty);
        AppDomain.CurrentDomain.ProcessExit += OnProcessExit;
        AppDomain.CurrentDomain.UnhandledException += UnhandledExceptionForwarder.ForwardUnhandledException;
        State.store.Subscribe(TestRunnerInvoker.Instance);
        using IDisposable sentry = SentrySdk.Init(SentryConfigNoStacktrace.ConfigureNoStacktrace);
        FSharpList<CommandTypes.CliArguments> parsed;
        try
        {
            parsed = CliParser.ParseCommandLine(argv, null, null, null).GetAllResults(null);
        }
        catch (ArguParseException e)
        {
            if (e.ErrorCode == ErrorCode.HelpText)
            {
                Console.Out.WriteLine(e.Message);
                return 0;
            }
            // A parse error of boot-times --json is answered as its JSON error (PickOrFallback).
            Console.Out.WriteLine(PickOrFallback(BootTimesCommand.HasJsonFlag(argv), "invalid_arguments", e.Message));
            return 1;
        }
        if (!parsed.IsEmpty && parsed.Tail.IsEmpty && parsed.Head is CommandTypes.CliArguments.SelfUpdate selfUpdate)
        {
            SelfUpdateCommand.SelfUpdateExecutionResult result = SelfUpdateCommand.Execute(selfUpdate.Item);
            Console.Out.WriteLine(result.OutputJson);
            return result.ExitCode;
        }
        if (!parsed.IsEmpty && parsed.Tail.IsEmpty && parsed.Head.IsBootstrap)
        {
            BootstrapCommand.BootstrapExecutionResult bootstrap = BootstrapCommand.Execute(Console.In);
            Console.Out.WriteLine(bootstrap.OutputJson);
            return bootstrap.ExitCode;
        }
        try
        {
            if (IsBareCommand(parsed))
            {
                RefreshAccountCredentials(parsed, AccountData.LoadPrimaryAccount(), HasCommandOption(parsed), null);
            }
            return ExecuteCommand(Console.Out, parsed, null);
        }
        catch (CommandException e)
        {
            Console.Out.WriteLine(e.Detail);
            return 1;
        }
        catch (BootTimesCommand.UsageException e)
        {
            // boot-times usage errors (bad --limit/--since, unknown --id) carry their text (JSON with --json).
            Console.Out.WriteLine(e.UsageText);
            return 1;
        }
        catch (MonitorCommand.MonitorException e)
        {
            // monitor's failed start/stop/status: its rendered text is the exception's detail.
            Console.Out.WriteLine(e.Detail);
            return 1;
        }
        catch (ArguParseException e)
        {
            // A handler's own usage error (args.Raise, e.g. loadgen without --load) is shown as at parse time.
            Console.Out.WriteLine(e.Message);
            return 1;
        }
    }
}
