/*
 * Parses, validates and reports per-core load settings for a load generator, and wires Ctrl+C into
 * cancellation. Each "CORE:LOAD" string goes through ParseCoreConfig to an F# Result.
 * OkValueOption and ErrorMessageOption split those results into configs and messages, which
 * ValidateCoreIndices and ValidateLoadRange then check against the processor count and the 0..1
 * load range. CreateCoreConfigs instead builds one config per logical processor at a single load,
 * and PrintRunReport and FormatStatsSummary render the plan and results through F# printf. For
 * Ctrl+C, CancelHandlerFactory turns a curried F# callback into a ConsoleCancelEventHandler that
 * the subscriber and unsubscriber attach and detach, while CtrlCHandler uses a shared FSharpRef
 * flag so its message prints only once but cancels on every press.
 */
using System;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Runtime.InteropServices;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;
using Microsoft.FSharp.Core.CompilerServices;


namespace Renvato;

[CompilationMapping(SourceConstructFlags.Module)]
public static partial class LoadGenCommand
{
    [Serializable]
    internal sealed partial class StatsCollector
    {
        internal bool enableLiveOutput;
        /// <summary>
        /// An immutable F# map, so adding or updating an entry means assigning a new map to this
        /// field.
        /// </summary>
        internal FSharpMap<int, Core.Services.LoadGen.Controller.CoreStats> stats;
        internal object lockObj;
        internal DateTime lastOutputTime;
        internal double outputIntervalMs;
    }


    /// <summary>
    /// Checks run in a fixed order: part count, core integer, load number, negative core, then load
    /// range. So "x:y" reports the core, never the load. For example, "2:0.8" gives
    /// Ok(CoreConfig(2, 0.8)), "2:1.5" gives "Load must be between 0.0 and 1.0: 1.50", and "1:2:3"
    /// or an empty string fails the format check.
    /// </summary>
    internal static FSharpResult<Core.Services.LoadGen.Controller.CoreConfig, string> ParseCoreConfig(string input)
    {
        // StringSplitOptions.None keeps empty pieces, so ":0.5" still yields two parts and fails
        // at the core parse rather than the format check.
        string[] parts = input.Split(':', StringSplitOptions.None);

        if (parts.Length != 2)
        {
            return FSharpResult<Core.Services.LoadGen.Controller.CoreConfig, string>.NewError("Invalid format: '" + input + "'. Expected format: CORE:LOAD (e.g., 2:0.8)");
        }

        bool coreParsed = int.TryParse(parts[0], out var core);
        // Parsing the load with the invariant culture means "0.8" is read with a dot decimal
        // separator whatever the machine's locale is.
        bool loadParsed = double.TryParse(parts[1], NumberStyles.Float, CultureInfo.InvariantCulture, out var load);

        if (coreParsed)
        {
            if (!loadParsed)
            {
                return FSharpResult<Core.Services.LoadGen.Controller.CoreConfig, string>.NewError("Invalid load value: " + parts[1] + ". Load must be a float between 0.0 and 1.0)");
            }

            // Only the lower bound is checked here; the upper bound depends on the processor count
            // and is checked in ValidateCoreIndices.
            if (core < 0)
            {
                return FSharpResult<Core.Services.LoadGen.Controller.CoreConfig, string>.NewError(PrintfModule.PrintFormatToStringThen(new PrintfFormat<string, Unit, string, string, int>("Core number must be non-negative: %d%P()", new object[] { core }, null)));
            }

            // The bounds are inclusive, so 0.0 and 1.0 are both accepted.
            if (load < 0 || load > 1)
            {
                return FSharpResult<Core.Services.LoadGen.Controller.CoreConfig, string>.NewError(PrintfModule.PrintFormatToStringThen(new PrintfFormat<string, Unit, string, string, double>("Load must be between 0.0 and 1.0: %.2f%P()", new object[] { load }, null)));
            }

            return FSharpResult<Core.Services.LoadGen.Controller.CoreConfig, string>.NewOk(new Core.Services.LoadGen.Controller.CoreConfig(core, load));
        }
        else
        {
            return FSharpResult<Core.Services.LoadGen.Controller.CoreConfig, string>.NewError("Invalid core number: " + parts[0] + ". Core number must be an integer)");
        }
    }

    /// <summary>
    /// Collects the Slot of every config at or above Environment.ProcessorCount and reports them
    /// all in one message. With 4 processors and slots [1; 4; 6], the text is "Invalid core numbers
    /// detected: 4, 6. Core count is 4, valid core range is 0-3". An empty config list yields Ok.
    /// </summary>
    internal static FSharpResult<Unit, string> ValidateCoreIndices(FSharpList<Core.Services.LoadGen.Controller.CoreConfig> configs)
    {
        var coreCount = Environment.ProcessorCount;

        var invalidCores = ListModule.Map(CoreIndexSelector.Instance, ListModule.Filter(new OutOfRangeCoreFilter(coreCount), configs));

        // A null TailOrNull marks the empty F# list, meaning no config fell out of range.
        if (invalidCores.TailOrNull == null)
        {
            return FSharpResult<Unit, string>.NewOk(null);
        }

        // Invariant formatting keeps the listed core numbers free of culture-specific digits or
        // separators.
        var coreTexts = ListModule.Map(IntToStringInvariant.Instance, invalidCores);
        var joined = StringModule.Concat(", ", coreTexts);

        return FSharpResult<Unit, string>.NewError(PrintfModule.PrintFormatToStringThen(new PrintfFormat<string, Unit, string, string, Tuple<string, int, int>>("Invalid core numbers detected: %s%P(). Core count is %d%P(), valid core range is 0-%d%P()", new object[] { joined, coreCount, coreCount - 1 }, null)));
    }

    /// <summary>
    /// Returns Ok when no config has a Weight outside 0..1. Otherwise the error is a general format
    /// hint that does not name the offending entries.
    /// </summary>
    internal static FSharpResult<Unit, string> ValidateLoadRange(FSharpList<Core.Services.LoadGen.Controller.CoreConfig> configs)
    {
        if (ListModule.Filter(LoadOutOfRangeFilter.Instance, configs).TailOrNull == null)
        {
            return FSharpResult<Unit, string>.NewOk(null);
        }

        return FSharpResult<Unit, string>.NewError("Invalid core configuration format. Use format: CORE:LOAD, e.g., 0:0.8,1:0.7");
    }

    /// <summary>
    /// Despite its name, this checks a duration. It accepts -1 or any positive value and rejects 0
    /// and everything below -1, so -5 and 0 fail while -1 and 30 pass.
    /// </summary>
    internal static FSharpResult<Unit, string> ValidateCoreCount(int duration)
    {
        if (duration < -1 || duration == 0)
        {
            return FSharpResult<Unit, string>.NewError("Duration must be -1 (infinite) or greater than 0)");
        }

        return FSharpResult<Unit, string>.NewOk(null);
    }

    /// <summary>
    /// Builds one config per logical processor, numbered from 0 upward, all with the same load.
    /// With 4 processors and load 0.5, the result is [(0, 0.5); (1, 0.5); (2, 0.5); (3, 0.5)].
    /// </summary>
    internal static FSharpList<Core.Services.LoadGen.Controller.CoreConfig> CreateCoreConfigs(double load)
    {
        var factory = new CoreConfigFactory(load);

        var lastCore = Environment.ProcessorCount - 1;

        long count;

        // If the processor count were 0 or less, lastCore would be negative; the count then falls
        // to 0 and the list comes back empty.
        if (lastCore < 0)
        {
            count = 0;
        }
        else
        {
            count = lastCore + 1L;
        }

        var total = (ulong)count;
        ulong done = 0;
        int core = 0;
        // ListCollector appends in order and Close returns the finished F# list, so core indices
        // come out ascending.
        var cores = default(ListCollector<int>);

        while (done < total)
        {
            cores.Add(core);
            core = core + 1;
            done = done + 1;
        }

        return ListModule.Map(factory, cores.Close());
    }

    /// <summary>
    /// Treats the value as a fraction, scales it by 100, keeps one decimal and appends a literal
    /// percent sign via the escaped %%. For example, 0.8 becomes "80.0%" and 0.125 becomes "12.5%".
    /// </summary>
    internal static string FormatPercent(double value)
    {
        return PrintfModule.PrintFormatToStringThen(new PrintfFormat<string, Unit, string, string, double>("%.1f%P()%%", new object[] { value * 100 }, null));
    }

    /// <summary>
    /// Any negative value, such as the -1 that PrintRunReport passes as a duration, renders as
    /// "all"; other values render as plain decimal text.
    /// </summary>
    internal static string FormatCoreLabel(int coreCount)
    {
        if (coreCount < 0)
        {
            return "all";
        }
        return PrintfModule.PrintFormatToStringThen(new PrintfFormat<string, Unit, string, string, int>("%d%P()", new object[] { coreCount }, null));
    }

    /// <summary>
    /// Lays out one table row with left-aligned columns 6, 14, 14 and 10 wide: core number, target
    /// and measured utilization as percentages, and sample count. A core 3 targeted at 0.8,
    /// measured at 0.79 with 120 samples prints "3", "80.0%", "79.0%" and "120" in those columns.
    /// </summary>
    internal static string FormatStatsSummary(Core.Services.LoadGen.Controller.CoreStats stats)
    {
        var format = "     %-6d%P()  %-14s%P()  %-14s%P()  %-10d%P()";

        var values = new object[4];
        values[0] = stats.CoreNumber;
        values[1] = FormatPercent(stats.TargetUtilization);
        values[2] = FormatPercent(stats.MeasuredUtilization);
        values[3] = stats.Samples;

        return PrintfModule.PrintFormatToStringThen(new PrintfFormat<string, Unit, string, string, Tuple<int, string, string, int>>(format, values, null));
    }


    /// <summary>
    /// Prints the core binding warning only when core arguments were given and Affinity returns
    /// one. It then prints a header with the duration label and config count, a Core/Load row per
    /// config, and the fixed "run indefinitely" notice, with blank lines between.
    /// </summary>
    internal static void PrintRunReport(int duration, FSharpList<string> coreArgs, FSharpList<Core.Services.LoadGen.Controller.CoreConfig> coreConfigs, Unit unit)
    {
        if (coreArgs.TailOrNull != null)
        {
            FSharpOption<string> warning = Core.Services.LoadGen.Affinity.GetOsxWarning();

            // A None FSharpOption is represented as null, so this null test is the Some check.
            if (warning != null)
            {
                var statusFormat = new PrintfFormat<FSharpFunc<string, Unit>, TextWriter, Unit, Unit, string>("\n  Core binding status: \n    %s\n");

                PrintfModule.PrintFormatLineToTextWriter<FSharpFunc<string, Unit>>(Console.Out, statusFormat).Invoke(warning.Value);
            }
        }

        var headerFormat =
            new PrintfFormat<
                FSharpFunc<string, FSharpFunc<int, Unit>>,
                TextWriter,
                Unit,
                Unit,
                Tuple<string, int>>("\n  %s - %d cores will be bound with loads:\n");

        FSharpFunc<string, FSharpFunc<int, Unit>> printHeader = PrintfModule.PrintFormatLineToTextWriter<
            FSharpFunc<string, FSharpFunc<int, Unit>>>(
            Console.Out, headerFormat);

        // InvokeFast applies both curried arguments, the label and the config count, to the header
        // printer in one call through the CurriedStringIntAction wrapper.
        FSharpFunc<string, int>.InvokeFast<Unit>(new CurriedStringIntAction(printHeader), FormatCoreLabel(duration), coreConfigs.Length);

        var lineFormat = new PrintfFormat<Unit, TextWriter, Unit, Unit, Unit>("\n  Core  Load");

        PrintfModule.PrintFormatLineToTextWriter<Unit>(Console.Out, lineFormat);

        // Each row shows the Slot left-padded to 6 characters and the Weight as a percentage from
        // FormatPercent.
        foreach (var config in coreConfigs)
        {
            var rowFormat = new PrintfFormat<
                FSharpFunc<int, FSharpFunc<string, Unit>>,
                TextWriter,
                Unit,
                Unit,
                Tuple<int, string>>("     %-6d  %s");

            FSharpFunc<int, FSharpFunc<string, Unit>> printRow = PrintfModule.PrintFormatLineToTextWriter<
                FSharpFunc<int, FSharpFunc<string, Unit>>>(
                Console.Out, rowFormat);

            var rowAction = new CurriedIntStringAction(printRow);

            FSharpFunc<int, string>.InvokeFast<Unit>(rowAction, config.Slot, FormatPercent(config.Weight));
        }

        // An empty format string makes the line printer emit just a newline.
        lineFormat = new PrintfFormat<Unit, TextWriter, Unit, Unit, Unit>(string.Empty);

        PrintfModule.PrintFormatLineToTextWriter<Unit>(Console.Out, lineFormat);

        lineFormat = new PrintfFormat<Unit, TextWriter, Unit, Unit, Unit>("\n  Will run indefinitely. Press Ctrl+C to stop.\n");

        PrintfModule.PrintFormatLineToTextWriter<Unit>(Console.Out, lineFormat);

        lineFormat = new PrintfFormat<Unit, TextWriter, Unit, Unit, Unit>(string.Empty);

        PrintfModule.PrintFormatLineToTextWriter<Unit>(Console.Out, lineFormat);
    }

    /// <summary>
    /// Takes a (key, CoreStats) tuple and returns only the stats, discarding the key.
    /// </summary>
    [Serializable]
    internal sealed class StatsSelector : FSharpFunc<Tuple<int, Core.Services.LoadGen.Controller.CoreStats>, Core.Services.LoadGen.Controller.CoreStats>
    {
        [DebuggerNonUserCode]
        internal StatsSelector()
        {
        }
        internal static readonly StatsSelector Instance = new StatsSelector();

        public override Core.Services.LoadGen.Controller.CoreStats Invoke(Tuple<int, Core.Services.LoadGen.Controller.CoreStats> entry)
        {
            return entry.Item2;
        }
    }

    /// <summary>
    /// Applying the first string yields the inner printer partially applied, wrapped in
    /// StringActionWrapper so the second string is forwarded unchanged.
    /// </summary>
    [Serializable]
    internal sealed class CurriedStringActionWrapper :
        FSharpFunc<string, FSharpFunc<string, Unit>>
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public FSharpFunc<string, FSharpFunc<string, Unit>> Inner;

        [DebuggerNonUserCode]
        internal CurriedStringActionWrapper(FSharpFunc<string, FSharpFunc<string, Unit>> inner)
        {
            Inner = inner;
        }

        public override FSharpFunc<string, Unit> Invoke(string header)
        {
            FSharpFunc<string, Unit> next = Inner.Invoke(header);
            return new StringActionWrapper(next);
        }
    }

    [Serializable]
    internal sealed class StringActionWrapper : FSharpFunc<string, Unit>
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public FSharpFunc<string, Unit> Inner;

        [DebuggerNonUserCode]
        internal StringActionWrapper(FSharpFunc<string, Unit> inner)
        {
            Inner = inner;
        }

        public override Unit Invoke(string Row)
        {
            return Inner.Invoke(Row);
        }
    }

    /// <summary>
    /// Behaves the same as StatsSelector: it returns the second item of the tuple.
    /// </summary>
    [Serializable]
    internal sealed class StatsProjector :
        FSharpFunc<Tuple<int, Core.Services.LoadGen.Controller.CoreStats>,
            Core.Services.LoadGen.Controller.CoreStats>
    {
        [DebuggerNonUserCode]
        internal StatsProjector()
        {
        }

        internal static readonly StatsProjector Instance = new StatsProjector();

        public override Core.Services.LoadGen.Controller.CoreStats Invoke(
            Tuple<int, Core.Services.LoadGen.Controller.CoreStats> entry)
        {
            return entry.Item2;
        }
    }

    /// <summary>
    /// Maps a parse Result to an option: Ok becomes Some(config), and Error, whose Tag is 1,
    /// becomes null (None), which suits picking out only the successfully parsed configs.
    /// </summary>
    [Serializable]
    internal sealed class OkValueOption :
        FSharpFunc<FSharpResult<Core.Services.LoadGen.Controller.CoreConfig, string>,
            FSharpOption<Core.Services.LoadGen.Controller.CoreConfig>>
    {
        [DebuggerNonUserCode]
        internal OkValueOption()
        {
        }

        internal static readonly OkValueOption Instance =
            new OkValueOption();

        public override FSharpOption<Core.Services.LoadGen.Controller.CoreConfig>
            Invoke(FSharpResult<Core.Services.LoadGen.Controller.CoreConfig, string> result)
        {
            if (result.Tag == 1)
            {
                return null;
            }

            return FSharpOption<Core.Services.LoadGen.Controller.CoreConfig>.Some(result.ResultValue);
        }
    }

    /// <summary>
    /// The mirror of OkValueOption: Ok (Tag 0) becomes None, and Error becomes Some(message), so
    /// the failure texts can be gathered.
    /// </summary>
    [Serializable]
    internal sealed class ErrorMessageOption :
        FSharpFunc<FSharpResult<Core.Services.LoadGen.Controller.CoreConfig, string>,
            FSharpOption<string>>
    {
        [DebuggerNonUserCode]
        internal ErrorMessageOption()
        {
        }

        internal static readonly ErrorMessageOption Instance =
            new ErrorMessageOption();

        public override FSharpOption<string>
            Invoke(FSharpResult<Core.Services.LoadGen.Controller.CoreConfig, string> result)
        {
            if (result.Tag == 0)
            {
                return null;
            }

            return FSharpOption<string>.Some(result.ErrorValue);
        }
    }

    /// <summary>
    /// Captures one load value and turns each core index it receives into a CoreConfig with that
    /// load, for use by CreateCoreConfigs.
    /// </summary>
    [Serializable]
    internal sealed class CoreConfigFactory :
        FSharpFunc<int, Core.Services.LoadGen.Controller.CoreConfig>
    {
        public double load;

        [DebuggerNonUserCode]
        internal CoreConfigFactory(double load)
        {
            this.load = load;
        }

        public override Core.Services.LoadGen.Controller.CoreConfig Invoke(int core)
        {
            return new Core.Services.LoadGen.Controller.CoreConfig(core,
                load);
        }
    }

    /// <summary>
    /// True when Slot is at or above the captured core count. Negative slots are not flagged here,
    /// because ParseCoreConfig already rejects them.
    /// </summary>
    [Serializable]
    internal sealed class OutOfRangeCoreFilter : FSharpFunc<Core.Services.LoadGen.Controller.CoreConfig, bool>
    {
        public int coreCount;

        [DebuggerNonUserCode]
        internal OutOfRangeCoreFilter(int coreCount)
        {
            this.coreCount = coreCount;
        }

        public override bool Invoke(Core.Services.LoadGen.Controller.CoreConfig config)
        {
            return config.Slot >= coreCount;
        }
    }

    [Serializable]
    internal sealed class CoreIndexSelector :
        FSharpFunc<Core.Services.LoadGen.Controller.CoreConfig, int>
    {
        [DebuggerNonUserCode]
        internal CoreIndexSelector()
        {
        }

        internal static readonly CoreIndexSelector Instance =
            new CoreIndexSelector();

        public override int Invoke(Core.Services.LoadGen.Controller.CoreConfig config)
        {
            return config.Slot;
        }
    }

    [Serializable]
    internal sealed class IntToStringInvariant : FSharpFunc<int, string>
    {
        [DebuggerNonUserCode]
        internal IntToStringInvariant()
        {
        }

        internal static readonly IntToStringInvariant Instance = new IntToStringInvariant();

        public override string Invoke(int
            value)
        {
            return value.ToString(null, CultureInfo.InvariantCulture);
        }
    }

    /// <summary>
    /// Wraps ParseCoreConfig as an F# function value so it can be passed to F# list functions.
    /// </summary>
    [Serializable]
    internal sealed class ParseCoreConfigFunction :
        FSharpFunc<string, FSharpResult<Core.Services.LoadGen.Controller.CoreConfig, string>>
    {
        [DebuggerNonUserCode]
        internal ParseCoreConfigFunction()
        {
        }

        internal static readonly ParseCoreConfigFunction Instance =
            new ParseCoreConfigFunction();

        public override FSharpResult<Core.Services.LoadGen.Controller.CoreConfig, string>
            Invoke(string input)
        {
            return LoadGenCommand.ParseCoreConfig(input);
        }
    }

    /// <summary>
    /// Attaches the given handler to Console.CancelKeyPress.
    /// </summary>
    [Serializable]
    internal sealed class CancelKeyPressSubscriber :
        FSharpFunc<ConsoleCancelEventHandler, Unit>
    {
        [DebuggerNonUserCode]
        internal CancelKeyPressSubscriber()
        {
        }

        internal static readonly CancelKeyPressSubscriber Instance =
            new CancelKeyPressSubscriber();

        public override Unit Invoke(
            ConsoleCancelEventHandler
                handler)
        {
            Console.CancelKeyPress += handler;
            return null;
        }
    }

    /// <summary>
    /// Detaches the handler. Removal only works for a delegate equal to the one added, so the
    /// delegate from CancelHandlerFactory should be kept for this call.
    /// </summary>
    [Serializable]
    internal sealed class CancelKeyPressUnsubscriber :
        FSharpFunc<ConsoleCancelEventHandler, Unit>
    {
        [DebuggerNonUserCode]
        internal CancelKeyPressUnsubscriber()
        {
        }

        internal static readonly CancelKeyPressUnsubscriber Instance =
            new CancelKeyPressUnsubscriber();

        public override Unit Invoke(
            ConsoleCancelEventHandler
                handler)
        {
            Console.CancelKeyPress -= handler;
            return null;
        }
    }

    /// <summary>
    /// Wraps a curried sender-then-args callback in a CancelKeyPressAdapter and returns a
    /// ConsoleCancelEventHandler bound to the adapter's OnCancelKeyPress.
    /// </summary>
    [Serializable]
    internal sealed class CancelHandlerFactory :
        FSharpFunc<
            FSharpFunc<object,
                FSharpFunc<
                    ConsoleCancelEventArgs,
                    Unit>>,
            ConsoleCancelEventHandler>
    {
        [DebuggerNonUserCode]
        internal CancelHandlerFactory()
        {
        }

        internal static readonly CancelHandlerFactory Instance =
            new CancelHandlerFactory();

        public override ConsoleCancelEventHandler
            Invoke(
                FSharpFunc<
                    object,
                    FSharpFunc<
                        ConsoleCancelEventArgs,
                        Unit>>
                    callback)
        {
            return new ConsoleCancelEventHandler(
                new CancelKeyPressAdapter(callback)
                    .OnCancelKeyPress);
        }
    }

    [Serializable]
    [StructLayout(LayoutKind.Auto, CharSet = CharSet.Auto)]
    [System.Runtime.CompilerServices.SpecialName]
    [
        CompilationMapping(SourceConstructFlags.
            Closure)]
    internal sealed class CancelKeyPressAdapter
    {
        [DebuggerBrowsable(
            DebuggerBrowsableState.
                Never)]
        public FSharpFunc<
            object,
            FSharpFunc<
                ConsoleCancelEventArgs,
                Unit>> callback;

        public CancelKeyPressAdapter(
            FSharpFunc<
                object,
                FSharpFunc<
                    ConsoleCancelEventArgs,
                    Unit>> callback)
        {
            this.callback = callback;
        }

        /// <summary>
        /// Matches the ConsoleCancelEventHandler signature and passes both sender and event args to
        /// the curried callback in one InvokeFast call.
        /// </summary>
        internal void OnCancelKeyPress(
            object sender,
            ConsoleCancelEventArgs
                eventArgs)
        {
            FSharpFunc<
                    object,
                    ConsoleCancelEventArgs>.
                InvokeFast<Unit>(
                    callback, sender,
                    eventArgs);
        }
    }

    /// <summary>
    /// Handles Ctrl+C by keeping the process alive and requesting cancellation. ctrlCPressed is a
    /// shared mutable cell, so every holder of the same FSharpRef sees when the first press has
    /// happened.
    /// </summary>
    [Serializable]
    internal sealed class CtrlCHandler :
        FSharpFunc<
            ConsoleCancelEventArgs,
            Unit>
    {
        public bool jsonOutput;

        public System.Threading.CancellationTokenSource cts;

        public FSharpRef<bool> ctrlCPressed;

        [DebuggerNonUserCode]
        internal CtrlCHandler(bool jsonOutput,
            System.Threading.
                CancellationTokenSource
                cts, FSharpRef<bool> ctrlCPressed)
        {
            this.jsonOutput = jsonOutput;
            this.cts = cts;
            this.ctrlCPressed = ctrlCPressed;
        }

        public override Unit Invoke(
            ConsoleCancelEventArgs
                eventArgs)
        {
            // Setting Cancel to true stops the console from terminating the process, which leaves
            // time for results to be gathered after cancellation.
            eventArgs.Cancel = true;

            // Only the first press sets the flag and prints the notice; later presses skip
            // straight to cancelling.
            if (!ctrlCPressed.contents)
            {
                ctrlCPressed.contents = true;

                // In JSON output mode nothing is printed here, so the console output is left
                // without this separator and notice.
                if (!jsonOutput)
                {
                    var separatorFormat = new
                            PrintfFormat<
                                FSharpFunc<string,
                                    Unit>,
                                TextWriter, Unit, Unit,
                                string>("\n\n%s");

                    // Writes two newlines and a row of 60 '=' characters without a trailing
                    // newline; the hold-on message then starts on its own line.
                    PrintfModule.
                        PrintFormatToTextWriter<
                            FSharpFunc<string,
                                Unit>>(
                            Console.Out, separatorFormat).Invoke(
                            StringModule.Replicate(
                                60, "="));

                    PrintfFormat<
                        Unit, TextWriter, Unit,
                        Unit> holdOnFormat =
                        new
                            PrintfFormat<
                                Unit,
                                TextWriter, Unit,
                                Unit, Unit>(
                                "\nPlease hold on while we compile results from all tasks...");

                    PrintfModule.
                        PrintFormatLineToTextWriter
                            <Unit>(
                                Console.Out, holdOnFormat);
                }
            }

            // Runs on every press; calling Cancel again on an already cancelled source has no
            // further effect.
            cts.Cancel();
            return null;
        }
    }

    /// <summary>
    /// Adapts a string-then-int printer: the first application returns an IntActionWrapper around
    /// the partially applied inner function.
    /// </summary>
    [Serializable]
    internal sealed class CurriedStringIntAction :
        FSharpFunc<string,
            FSharpFunc<int, Unit>>
    {
        [DebuggerBrowsable(
            DebuggerBrowsableState.
                Never)]
        public FSharpFunc<string,
            FSharpFunc<int, Unit>> Inner;

        [DebuggerNonUserCode]
        internal
            CurriedStringIntAction(FSharpFunc<string,
                FSharpFunc<int,
                    Unit>>
                inner)
        {
            Inner = inner;
        }

        public override FSharpFunc<int, Unit> Invoke(string header)
        {
            var next = Inner.Invoke(header);

            return new IntActionWrapper(next);
        }
    }

    [Serializable]
    internal sealed class IntActionWrapper :
        FSharpFunc<int, Unit>
    {
        [DebuggerBrowsable(
            DebuggerBrowsableState.
                Never)]
        public FSharpFunc<int,
            Unit>
            Inner;

        [DebuggerNonUserCode]
        internal
            IntActionWrapper(FSharpFunc<int,
                Unit> inner)
        {
            Inner = inner;
        }

        public override Unit Invoke(int count)
        {
            return Inner.Invoke(count);
        }
    }

    /// <summary>
    /// Adapts an int-then-string printer for the report rows: the first application returns a
    /// StringActionForwarder around the partially applied inner function.
    /// </summary>
    [Serializable]
    internal sealed class CurriedIntStringAction :
        FSharpFunc<int,
            FSharpFunc<string, Unit>>
    {
        [DebuggerBrowsable(
            DebuggerBrowsableState.
                Never)]
        public FSharpFunc<int,
            FSharpFunc<string, Unit>> Inner;

        [DebuggerNonUserCode]
        internal CurriedIntStringAction(
            FSharpFunc<int,
                FSharpFunc<string,
                    Unit>>
                inner)
        {
            Inner = inner;
        }

        public override FSharpFunc<string, Unit> Invoke(int count)
        {
            FSharpFunc<string,
                Unit> next =
                Inner.Invoke(count);

            return new StringActionForwarder(next);
        }
    }

    [Serializable]
    internal sealed class StringActionForwarder :
        FSharpFunc<string, Unit>
    {
        [DebuggerBrowsable(
            DebuggerBrowsableState.
                Never)]
        public FSharpFunc<string,
            Unit>
            Inner;

        [DebuggerNonUserCode]
        internal
            StringActionForwarder(FSharpFunc<string,
                Unit> inner)
        {
            Inner = inner;
        }

        public override Unit Invoke(string Row)
        {
            return Inner.Invoke(Row);
        }
    }

    /// <summary>
    /// Passes each CoreStats it receives to the collector's Record method and returns unit, so the
    /// collector can be handed over as an F# callback.
    /// </summary>
    [Serializable]
    internal sealed class StatsCollectorAdapter :
        FSharpFunc<Core.Services.LoadGen.Controller.CoreStats, Unit>
    {
        public StatsCollector collector;

        [DebuggerNonUserCode]
        internal StatsCollectorAdapter(StatsCollector collector)
        {
            this.collector = collector;
        }

        public override Unit Invoke(Core.Services.LoadGen.Controller.CoreStats stats)
        {
            collector.Record(stats);

            return null;
        }
    }

    /// <summary>
    /// True when Weight is below 0 or above 1, so the inclusive bounds 0 and 1 both count as valid.
    /// </summary>
    [Serializable]
    internal sealed class LoadOutOfRangeFilter :
        FSharpFunc<Core.Services.LoadGen.Controller.CoreConfig, bool>
    {
        [DebuggerNonUserCode]
        internal LoadOutOfRangeFilter()
        {
        }

        internal static readonly LoadOutOfRangeFilter Instance = new LoadOutOfRangeFilter();

        public override bool Invoke(Core.Services.LoadGen.Controller.CoreConfig config)
        {
            if (config.Weight < 0)
            {
                return true;
            }

            return config.Weight > 1;
        }
    }
}
