using System;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Argu;
using Core.Services.LoadGen;
using Microsoft.FSharp.Core;

namespace Renvato;

public static partial class LoadGenCommand
{
    /// <summary>
    /// The loadgen command: holds every core (or each core given as core:load) at the requested
    /// load (--load, or core:load per --coreload) with the controller's default gains until the duration ends or Ctrl-C, then reports
    /// each core's target and measured load.
    /// </summary>
    internal static string adiu(ParseResults<CommandTypes.LoadGenArgs> args)
    {
        int coreCount = Environment.ProcessorCount;
        double[] loads = args.GetAllResults(null).OfType<CommandTypes.LoadGenArgs.Load>().Select(l => l._load).ToArray();
        string[] coreLoads = args.GetAllResults(null).OfType<CommandTypes.LoadGenArgs.CoreLoad>().Select(c => c._coreLoad).ToArray();
        if (loads.Length == 0 && coreLoads.Length == 0)
        {
            return args.Raise<string>("--load or --coreload is required", null, null);
        }
        double load = loads.Length == 0 ? 0.0 : loads[loads.Length - 1];
        Controller.CoreConfig[] configs;
        if (coreLoads.Length == 0)
        {
            configs = Enumerable.Range(0, coreCount).Select(core => new CoreConfigFactory(load).Invoke(core)).ToArray();
        }
        else
        {
            FSharpResult<Controller.CoreConfig, string>[] parsed = coreLoads.Select(ParseCoreConfig).ToArray();
            FSharpResult<Controller.CoreConfig, string>[] errors = parsed.Where(p => p.IsError).ToArray();
            if (errors.Length != 0)
            {
                return errors[0].ErrorValue;
            }
            configs = parsed.Select(p => p.ResultValue).Where(c => !new OutOfRangeCoreFilter(coreCount).Invoke(c)).ToArray();
        }
        int duration = args.GetAllResults(null).OfType<CommandTypes.LoadGenArgs.Duration>().Select(d => d._duration).DefaultIfEmpty(0).Last();
        using CancellationTokenSource cts = duration > 0 ? new CancellationTokenSource(TimeSpan.FromSeconds(duration)) : new CancellationTokenSource();
        ConsoleCancelEventHandler onCancel = (sender, e) => { e.Cancel = true; cts.Cancel(); };
        Console.CancelKeyPress += onCancel;
        try
        {
            FSharpFunc<Controller.CoreStats, Unit> noOutput = FSharpFunc<Controller.CoreStats, Unit>.FromConverter(_ => null);
            Task<Controller.CoreStats>[] tasks = configs.Select(c => new Worker.CoreRunner(Controller.DefaultKp(), Controller.DefaultKi(), noOutput, cts, configs.Length).Invoke(c)).ToArray();
            Task.WaitAll(tasks);
            StringBuilder report = new StringBuilder();
            foreach (Controller.CoreStats stats in tasks.Select(t => t.Result))
            {
                report.AppendLine(string.Format(CultureInfo.InvariantCulture, "core {0}: target {1:0.00} measured {2:0.00} ({3} samples)", stats.CoreIndex, stats.TargetLoad, stats.ActualLoad, stats.SampleCount));
            }
            return report.ToString().TrimEnd();
        }
        finally
        {
            Console.CancelKeyPress -= onCancel;
        }
    }
}
