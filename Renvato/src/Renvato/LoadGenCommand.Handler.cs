using System;
using System.Diagnostics;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Argu;
using Core.Services.LoadGen;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;

namespace Renvato;

public static partial class LoadGenCommand
{
    /// <summary>
    /// The loadgen command: --load holds every core at that load (CreateCoreConfigs) and
    /// overrides the core:load pairs of --coreload (ParseCoreConfig); the configurations and the
    /// duration pass the module's checks, the run report is printed, and each core is held at its
    /// load until the duration (seconds, -1 or none: no end) ends or Ctrl-C (CtrlCHandler). Live
    /// statistics go through StatsCollector; the end gives each core's summary row
    /// (FormatStatsSummary), or with --output json the LoadGenResult.
    /// </summary>
    internal static string RunLoadGen(ParseResults<CommandTypes.LoadGenArgs> args)
    {
        double[] loads = args.GetAllResults(null).OfType<CommandTypes.LoadGenArgs.Load>().Select(l => l._load).ToArray();
        FSharpList<string> coreArgs = ListModule.OfSeq(args.GetAllResults(null).OfType<CommandTypes.LoadGenArgs.CoreLoad>().Select(c => c._coreLoad));
        if (loads.Length == 0 && coreArgs.IsEmpty)
        {
            return args.Raise<string>("--load or --coreload is required", null, null);
        }
        int duration = args.GetAllResults(null).OfType<CommandTypes.LoadGenArgs.Duration>().Select(d => d._duration).DefaultIfEmpty(-1).Last();
        bool jsonOutput = args.GetAllResults(null).OfType<CommandTypes.LoadGenArgs.Output>().Select(o => o._format.IsJson).DefaultIfEmpty(false).Last();
        FSharpList<Controller.CoreConfig> configs;
        if (loads.Length != 0)
        {
            configs = CreateCoreConfigs(loads[loads.Length - 1]);
        }
        else
        {
            FSharpList<FSharpResult<Controller.CoreConfig, string>> parsed = ListModule.Map(ParseCoreConfigFunction.Instance, coreArgs);
            FSharpList<string> errors = ListModule.Choose(ErrorMessageOption.Instance, parsed);
            if (!errors.IsEmpty)
            {
                return StringModule.Concat("\n", errors);
            }
            configs = ListModule.Choose(OkValueOption.Instance, parsed);
        }
        foreach (FSharpResult<Unit, string> check in new[] { ValidateCoreIndices(configs), ValidateLoadRange(configs), ValidateCoreCount(duration) })
        {
            if (check.IsError)
            {
                return check.ErrorValue;
            }
        }
        if (!jsonOutput)
        {
            PrintRunReport(duration, coreArgs, configs, null);
        }
        using CancellationTokenSource cts = new CancellationTokenSource();
        if (duration > 0)
        {
            cts.CancelAfter(TimeSpan.FromSeconds(duration));
        }
        FSharpRef<bool> ctrlCPressed = new FSharpRef<bool>(false);
        CtrlCHandler ctrlC = new CtrlCHandler(jsonOutput, cts, ctrlCPressed);
        ConsoleCancelEventHandler onCancel = CancelHandlerFactory.Instance.Invoke(FSharpFunc<object, FSharpFunc<ConsoleCancelEventArgs, Unit>>.FromConverter(_ => ctrlC));
        CancelKeyPressSubscriber.Instance.Invoke(onCancel);
        try
        {
            Stopwatch elapsed = Stopwatch.StartNew();
            StatsCollectorAdapter statsCallback = new StatsCollectorAdapter(new StatsCollector(!jsonOutput, Worker.DefaultIntervalMs()));
            FSharpList<Task<Controller.CoreStats>> tasks = ListModule.Map(new Worker.CoreRunner(Controller.DefaultKp(), Controller.DefaultKi(), statsCallback, cts, configs.Length), configs);
            try
            {
                Task.WaitAll(tasks.ToArray());
            }
            catch (AggregateException)
            {
                // A worker cancelled before it started has no statistics; CompletedResultSelector
                // leaves it out below.
            }
            FSharpList<Controller.CoreStats> results = ListModule.Choose(Worker.CompletedResultSelector.Instance, tasks);
            if (jsonOutput)
            {
                return Microsoft.FSharpLu.Json.Compact.serialize<Controller.LoadGenResult>(new Controller.LoadGenResult(elapsed.Elapsed.TotalSeconds, results, ctrlCPressed.contents));
            }
            StringBuilder report = new StringBuilder();
            report.AppendLine("     Core    Target          Measured        Samples");
            foreach (Controller.CoreStats stats in results)
            {
                report.AppendLine(FormatStatsSummary(stats));
            }
            return report.ToString().TrimEnd();
        }
        finally
        {
            CancelKeyPressUnsubscriber.Instance.Invoke(onCancel);
        }
    }
}
