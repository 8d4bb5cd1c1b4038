/*
 * Runs a readiness gate: it polls system signals in a loop until Policy.Decide either starts a
 * step or skips the occurrence within a scheduling window, then turns the result into a
 * string-keyed report. Run builds real dependencies and calls RunGate, which creates the window,
 * logs its end and calls Evaluate. Evaluate takes a first CPU sample and enters RunLoop, which
 * repeatedly sleeps, calls Observe and asks Policy.Decide. A Start decision becomes a Proceed
 * outcome that ToReport flattens into a map; a low-battery skip becomes an Error result. The
 * clock, sleeping, signal reading and logging all pass through the Dependencies record, so RunLoop
 * itself has no other side effects.
 */
using static Renvato.Power;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;
using static Renvato.Readiness.Signals;

namespace Renvato.Readiness
{
    /// <summary>
    /// Static entry points and helpers of the gate, plus the types it returns. The nested union and
    /// record types implement F# structural equality, comparison and hashing by hand, field by
    /// field.
    /// </summary>
    public static class Gate
    {
        /// <summary>
        /// The longest single pause RunLoop takes between observations. Twice this value is also
        /// the gap between observations that makes RunLoop discard its history.
        /// </summary>
        public static TimeSpan MaxSleep => PollTiming.PollInterval;

        /// <summary>
        /// Returns the new observation together with the raw CPU sample it read. The caller must
        /// pass that sample back as previousTimes on the next call, because CPU load is only
        /// defined as the difference between two samples.
        /// </summary>
        internal static Tuple<Policy.Observation, FSharpOption<CpuTimes>> Observe(Gate.Dependencies dependencies, FSharpOption<CpuTimes> previousTimes)
        {
            // The CPU sample is read before the clock and the other signals, and it is returned
            // unchanged as the baseline for the next call.
            FSharpOption<CpuTimes> currentTimes = dependencies.reader.cpuTimes.Invoke(null);
            FSharpOption<double> cpuLoad;
            // Load is computed only when both samples exist. If the reader returns None for either
            // one, the load is None. If the reader keeps returning None, every later observation
            // also lacks a load, because previousTimes then stays None.
            if (previousTimes != null && currentTimes != null)
            {
                CpuTimes before = previousTimes.Value;
                CpuTimes after = currentTimes.Value;
                cpuLoad = Signals.CpuUsagePercent(before, after);
            }
            else
            {
                cpuLoad = null;
            }

            // Each reader function and the clock are invoked exactly once per observation. The
            // arguments fill the observation in this order: time, power source, battery level,
            // user activity, CPU load.
            return new Tuple<Policy.Observation, FSharpOption<CpuTimes>>(new Policy.Observation(dependencies.now.Invoke(null), dependencies.reader.powerSource.Invoke(null), dependencies.reader.batteryLevel.Invoke(null), dependencies.reader.activity.Invoke(null), cpuLoad), currentTimes);
        }

        /// <summary>
        /// Seeds the loop with an initial CPU sample, the current time as the last observation
        /// time, and an empty history. Because of that seed, the first observation after the first
        /// sleep can already carry a CPU load. The call blocks until RunLoop returns a decision.
        /// </summary>
        public static GateResult Evaluate(Gate.Dependencies dependencies, Policy.Window window)
        {
            return RunLoop(dependencies, window, dependencies.reader.cpuTimes.Invoke(null), dependencies.now.Invoke(null), FSharpList<Policy.Observation>.Empty);
        }

        /// <summary>
        /// Maps a power source to its report text by tag. ADAPTER and UNSPEC each have their own
        /// lookup; every other tag shares the default lookup.
        /// </summary>
        internal static string PowerSourceLabel(PowerSource source)
        {
            switch (source.Tag)
            {
                case PowerSource.Tags.ADAPTER:
                    return ResourceDecoder.LookupString(-1293264079);
                case PowerSource.Tags.UNSPEC:
                    return ResourceDecoder.LookupString(-1293239290);
                default:
                    return ResourceDecoder.LookupString(-1293189326);
            }
        }

        /// <summary>
        /// Flattens an outcome into a five-entry map: step, power source, activity, load and
        /// elapsed minutes. Keys and fixed texts come from the lookup table, and numbers are
        /// written with the invariant culture, so the output does not depend on the machine's
        /// locale.
        /// </summary>
        public static FSharpMap<string, string> ToReport(Gate.Outcome outcome)
        {
            UserActivity activity = outcome.activity;
            string activityText;
            // Activity tags 1, 2 and 3 map to fixed texts. Tag 3 uses the same lookup as the
            // UNSPEC power label and the missing-load text.
            switch (activity.Tag)
            {
                case 1:
                    activityText = ResourceDecoder.LookupString(-1293350241);
                    break;
                case 2:
                    activityText = ResourceDecoder.LookupString(-1293350262);
                    break;
                case 3:
                    activityText = ResourceDecoder.LookupString(-1293239290);
                    break;
                // Any other tag is handled as the Idle case. Its idle time is truncated to whole
                // minutes, so 12.9 minutes is reported as "12".
                default:
                    var idle = (UserActivity.Idle)activity;
                    int idleMinutes = (int)idle.item.TotalMinutes;
                    activityText = idleMinutes.ToString(null, System.Globalization.CultureInfo.InvariantCulture);
                    break;
            }

            // The report's load entry is taken from loadPercent; the cpuLoad field is not part of
            // the report.
            FSharpOption<double> load = outcome.loadPercent;
            FSharpOption<string> loadOption;
            if (load != null)
            {
                double loadValue = load.Value;
                // Math.Round without a mode rounds halves to the nearest even number, so 42.5
                // becomes "42" and 43.5 becomes "44".
                int roundedLoad = (int)Math.Round(loadValue);
                loadOption = FSharpOption<string>.Some(roundedLoad.ToString(null, System.Globalization.CultureInfo.InvariantCulture));
            }
            else
            {
                loadOption = null;
            }

            string loadText;
            if (loadOption != null)
            {
                loadText = loadOption.Value;
            }
            else
            {
                // A missing load is written with the same lookup text used for an unspecified
                // power source.
                loadText = ResourceDecoder.LookupString(-1293239290);
            }

            var stepEntry = new Tuple<string, string>(ResourceDecoder.LookupString(-1293350156), Policy.DescribeStep(outcome.step));
            var powerEntry = new Tuple<string, string>(ResourceDecoder.LookupString(-1293350168), PowerSourceLabel(outcome.power));
            var activityEntry = new Tuple<string, string>(ResourceDecoder.LookupString(-1293350184), activityText);
            var loadEntry = new Tuple<string, string>(ResourceDecoder.LookupString(-1293350352), loadText);
            string elapsedKey = ResourceDecoder.LookupString(-1293350362);
            // The cast truncates elapsed time toward zero, so 90 seconds is reported as "1".
            int elapsedMinutes = (int)outcome.elapsed.TotalMinutes;
            // The entries are built as a list and turned into an F# map. The map orders its keys
            // with ordinal string comparison, so the list order does not decide the iteration
            // order of the report.
            return new FSharpMap<string, string>(FSharpList<Tuple<string, string>>.Cons(stepEntry, FSharpList<Tuple<string, string>>.Cons(powerEntry, FSharpList<Tuple<string, string>>.Cons(activityEntry, FSharpList<Tuple<string, string>>.Cons(loadEntry, FSharpList<Tuple<string, string>>.Cons(new Tuple<string, string>(elapsedKey, elapsedMinutes.ToString(null, System.Globalization.CultureInfo.InvariantCulture)), FSharpList<Tuple<string, string>>.Empty))))));
        }

        /// <summary>
        /// Merges additions into an optional existing report. Empty additions return existing as it
        /// is, so None stays None; otherwise the result is always Some. FSharpMap.Add replaces an
        /// existing key, so additions win on conflict: existing {a:1, b:2} merged with additions
        /// {b:9} gives {a:1, b:9}.
        /// </summary>
        public static FSharpOption<FSharpMap<string, string>> MergeReports(FSharpMap<string, string> additions, FSharpOption<FSharpMap<string, string>> existing)
        {
            if (additions.IsEmpty)
            {
                return existing;
            }

            // A shared, stateless three-argument folder: it takes the accumulated map, a key and a
            // value, and returns the map with that key set.
            var func = MapInsertFunction.Instance;
            var empty = Microsoft.FSharp.Collections.MapModule.Empty<string, string>();

            FSharpMap<string, string> result;
            if (existing != null)
            {
                result = existing.Value;
            }
            else
            {
                result = empty;
            }

            // MapModule.Fold visits the additions in key order and threads the accumulated map
            // through each insert.
            return FSharpOption<FSharpMap<string, string>>.Some(Microsoft.FSharp.Collections.MapModule.Fold<string, string, FSharpMap<string, string>>(func, result, additions));
        }

        /// <summary>
        /// Builds the production dependencies: the local wall clock, Thread.Sleep, the platform
        /// signal reader from Signals.CreateReader, and a logger that writes each message as a line
        /// to standard error.
        /// </summary>
        public static Gate.Dependencies CreateDependencies()
        {
            var now = NowProvider.Instance;
            var sleep = SleepFunction.Instance;
            var reader = Signals.CreateReader();
            var format = new PrintfFormat<FSharpFunc<string, Microsoft.FSharp.Core.Unit>, TextWriter, Microsoft.FSharp.Core.Unit, Microsoft.FSharp.Core.Unit, string>(ResourceDecoder.LookupString(-1293416441));
            // The format is applied to Console.Error once. The resulting function writes one line
            // per string it is given.
            FSharpFunc<string, Microsoft.FSharp.Core.Unit> print = PrintfModule.PrintFormatLineToTextWriter<FSharpFunc<string, Microsoft.FSharp.Core.Unit>>(Console.Error, format);

            return new Gate.Dependencies(now, sleep, reader, new LogFunction(print));
        }

        public static FSharpResult<FSharpMap<string, string>, string> RunGate(Gate.Dependencies dependencies, FSharpOption<string> schedule)
        {
            // The window is computed from the optional schedule text and the current time. Its end
            // is used below both for the log line and as RunLoop's deadline.
            var currentWindow = Policy.CreateWindow(schedule, dependencies.now.Invoke(null));
            // DateTime.ToString(string) with no provider formats with the current culture, so this
            // log text can differ between machines.
            string text = currentWindow.end.ToString(ResourceDecoder.LookupString(-1293378454));
            dependencies.log.Invoke(string.Concat(ResourceDecoder.LookupString(-1293350373), text));

            // Blocks, sleeping and polling, until the policy reaches a decision.
            GateResult result = Evaluate(dependencies, currentWindow);

            // A skip is logged and also returned as an Error whose text is the reason with a
            // prefix, so callers get the reason without reading the log.
            if (result is GateResult.SkipOccurrence)
            {
                var skip = (GateResult.SkipOccurrence)result;
                string reason = skip._reason;
                dependencies.log.Invoke(string.Concat(ResourceDecoder.LookupString(-1293350327), reason));
                return FSharpResult<FSharpMap<string, string>, string>.NewError(string.Concat(ResourceDecoder.LookupString(-1293349458), reason));
            }

            // GateResult has only two cases, so any result that is not a skip is a Proceed.
            var proceed = (GateResult.Proceed)result;
            var outcome = proceed.item;

            var map = ToReport(outcome);
            string stepText = Policy.DescribeStep(outcome.step);
            // Waited time is truncated to whole minutes, the same way ToReport handles its elapsed
            // entry.
            int waitedMinutes = (int)outcome.elapsed.TotalMinutes;
            // The format receives two arguments, the step description and the whole minutes
            // waited, and its output goes to the log.
            dependencies.log.Invoke(PrintfModule.PrintFormatToStringThen<string>(
                new PrintfFormat<string, Microsoft.FSharp.Core.Unit, string, string, Tuple<string, int>>(
                    ResourceDecoder.LookupString(-1293350304), new object[] { stepText, waitedMinutes }, null)));

            return FSharpResult<FSharpMap<string, string>, string>.NewOk(map);
        }

        /// <summary>
        /// Convenience entry point that runs the gate with the real clock, sleep, reader and
        /// console logger.
        /// </summary>
        public static FSharpResult<FSharpMap<string, string>, string> Run(FSharpOption<string> schedule)
        {
            return RunGate(CreateDependencies(), schedule);
        }

        /// <summary>
        /// Compares the outcome fields after the step, in this order: power, cpuLoad, activity,
        /// loadPercent, elapsed. The first nonzero result decides. Under F# generic comparison,
        /// None sorts before Some, so an outcome without a CPU load sorts first when the power
        /// sources are equal. The unit argument is not read.
        /// </summary>
        internal static int CompareOutcomes(Gate.Outcome first, Gate.Outcome second, Microsoft.FSharp.Core.Unit unit)
        {
            var comparer = Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer;
            int comp1 = first.power.CompareTo(second.power, comparer);
            if (comp1 != 0)
            {
                return comp1;
            }

            int comp2 = Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(
                Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer, first.cpuLoad, second.cpuLoad);
            if (comp2 != 0)
            {
                return comp2;
            }

            comparer = Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer;

            int comp3 = first.activity.CompareTo(second.activity, comparer);
            if (comp3 != 0)
            {
                return comp3;
            }

            int comp4 = Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(
                Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer, first.loadPercent, second.loadPercent);
            if (comp4 != 0)
            {
                return comp4;
            }

            return Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer, first.elapsed, second.elapsed);
        }

        /// <summary>
        /// Same field order as CompareOutcomes, but every comparison uses the comparer supplied by
        /// the caller. This lets structural comparison of an outcome pass its comparer down to the
        /// fields.
        /// </summary>
        internal static int CompareOutcomesWith(System.Collections.IComparer comparer, Gate.Outcome first, Gate.Outcome second, Microsoft.FSharp.Core.Unit unit)
        {
            int comp1 = first.power.CompareTo(second.power, comparer);
            if (comp1 != 0)
            {
                return comp1;
            }

            int comp2 = Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(
                comparer, first.cpuLoad, second.cpuLoad);
            if (comp2 != 0)
            {
                return comp2;
            }

            int comp3 = first.activity.CompareTo(second.activity, comparer);
            if (comp3 != 0)
            {
                return comp3;
            }

            int comp4 = Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(
                comparer, first.loadPercent, second.loadPercent);
            if (comp4 != 0)
            {
                return comp4;
            }

            return Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comparer, first.elapsed, second.elapsed);
        }

        /// <summary>
        /// Polling loop. Each pass sleeps, observes once, and then either resets its state after a
        /// long gap or asks Policy.Decide. The loop has no exit of its own at the window end; it
        /// returns only when Decide yields a low-battery skip or a Start.
        /// </summary>
        internal static GateResult RunLoop(Gate.Dependencies dependencies, Policy.Window window, FSharpOption<CpuTimes> previousTimes, DateTime lastObservedAt, FSharpList<Policy.Observation> history)
        {
            while (true)
            {
                // Remaining time is recomputed from the clock on every pass, so time spent
                // observing and deciding is taken into account.
                var timeSpan = window.end - dependencies.now.Invoke(null);
                TimeSpan result;
                // The pause is the smaller of MaxSleep and the remaining time, clamped at zero.
                // For example, with 30 seconds left and a longer MaxSleep, the loop sleeps 30
                // seconds. Once the end has passed it sleeps zero, which keeps Thread.Sleep from
                // receiving a negative span; from then on the loop polls without pausing until
                // Decide returns.
                if (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericGreaterOrEqualIntrinsic(timeSpan, MaxSleep))
                {
                    result = MaxSleep;
                }
                else
                {
                    if (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericGreaterThanIntrinsic(timeSpan, TimeSpan.Zero))
                    {
                        result = timeSpan;
                    }
                    else
                    {
                        result = TimeSpan.Zero;
                    }
                }

                // Sleeping comes before observing, so the first observation follows a full pause
                // unless the window is already short or over.
                dependencies.sleep.Invoke(result);
                var tuple = Observe(dependencies, previousTimes);
                Policy.Observation observation = tuple.Item1;
                var times = tuple.Item2;

                // A gap of at least twice MaxSleep since the last observation counts as a break.
                // History is cleared, the time and CPU baseline move to this observation, and no
                // decision is made on this pass. For example, if MaxSleep were 1 minute and
                // observations fell at 10:00 and then 10:03, the 3-minute gap would trigger the
                // reset.
                if (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericGreaterOrEqualIntrinsic(
                    observation.Time - lastObservedAt, MaxSleep + MaxSleep))
                {
                    history = FSharpList<Policy.Observation>.Empty;
                    lastObservedAt = observation.Time;
                    previousTimes = times;
                    continue;
                }

                // The new observation goes in front of at most one earlier observation, so Decide
                // always sees one or two entries, newest first.
                var newObs = FSharpList<Policy.Observation>.Cons(observation, ListModule.Truncate(1, history));
                var decision = Policy.Decide(window, newObs);
                // A low-battery decision ends the loop with a skip. Its message is formatted from
                // a lookup format with the constant 20 as its single argument.
                if (decision is Policy.Decision._SkipLowBattery)
                {
                    string message = PrintfModule.PrintFormatToStringThen<string>(
                        new PrintfFormat<string, Microsoft.FSharp.Core.Unit, string, string, double>(
                            ResourceDecoder.LookupString(-1293349496), new object[] { 20d }, null));
                    return GateResult.CreateSkipOccurrence(message);
                }

                // A Start decision ends the loop. The outcome is built from this observation's
                // fields, and elapsed is measured from the window start to the observation time,
                // not from when Evaluate was called.
                if (decision is Policy.Decision.Start)
                {
                    var start = (Policy.Decision.Start)decision;
                    Policy.Step step = start.item;
                    var outcome = new Gate.Outcome(step, observation.Source, observation.BatteryLevel,
                        observation.UserActivity, observation.reserve,
                        observation.Time - window.start);

                    return GateResult.CreateProceed(outcome);
                }

                // With no decision, the two-entry history, last time and CPU baseline are carried
                // into the next pass.
                history = newObs;
                lastObservedAt = observation.Time;
                previousTimes = times;
            }
        }

        /// <summary>
        /// Immutable record of the four functions through which the gate reaches the clock,
        /// sleeping, system signals and logging. Passing another instance to Evaluate or RunGate
        /// changes all of those side effects without touching the loop.
        /// </summary>
        [Serializable]
        [CompilationMapping(SourceConstructFlags.ObjectType)]
        public sealed class Dependencies
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal FSharpFunc<Microsoft.FSharp.Core.Unit, DateTime> now;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal FSharpFunc<TimeSpan, Microsoft.FSharp.Core.Unit> sleep;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal Signals.Reader reader;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal FSharpFunc<string, Microsoft.FSharp.Core.Unit> log;

            [System.Diagnostics.CodeAnalysis.DynamicDependency(
                System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicConstructors |
                System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicConstructors |
                System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.Interfaces, typeof(Dependencies))]
            public Dependencies(FSharpFunc<Microsoft.FSharp.Core.Unit, DateTime> now,
                FSharpFunc<TimeSpan, Microsoft.FSharp.Core.Unit> sleep,
                Signals.Reader reader,
                FSharpFunc<string, Microsoft.FSharp.Core.Unit> log)
            {
                this.now = now;
                this.sleep = sleep;
                this.reader = reader;
                this.log = log;
            }

            [CompilationMapping(SourceConstructFlags.Field, 0)]
            public FSharpFunc<Microsoft.FSharp.Core.Unit, DateTime> Now
            {
                [DebuggerNonUserCode]
                get { return now; }
            }

            [CompilationMapping(SourceConstructFlags.Field, 1)]
            public FSharpFunc<TimeSpan, Microsoft.FSharp.Core.Unit> Sleep
            {
                [DebuggerNonUserCode]
                get { return sleep; }
            }

            [CompilationMapping(SourceConstructFlags.Field, 2)]
            public Signals.Reader Reader
            {
                [DebuggerNonUserCode]
                get { return reader; }
            }

            [CompilationMapping(SourceConstructFlags.Field, 3)]
            public FSharpFunc<string, Microsoft.FSharp.Core.Unit> Log
            {
                [DebuggerNonUserCode]
                get { return log; }
            }

            /// <summary>
            /// Renders the record through a format string read from the lookup table.
            /// </summary>
            public override string ToString()
            {
                return ExtraTopLevelOperators.PrintFormatToString(new PrintfFormat<FSharpFunc<Dependencies, string>,
                    Microsoft.FSharp.Core.Unit, string, string, Dependencies>(ResourceDecoder.LookupString(-1293266506))).Invoke(this);
            }
        }

        /// <summary>
        /// Result of Evaluate, with two cases: Proceed (tag 0) carries an Outcome, and
        /// SkipOccurrence (tag 1) carries a reason text. Equality, hashing and comparison compare
        /// the case first and then the payload, and they order Proceed before SkipOccurrence.
        /// </summary>
        [System.Serializable]
        [CompilationMapping(SourceConstructFlags.SumType)]
        [DebuggerDisplay("{__DebugDisplay(),nq}")]
        [StructLayout(LayoutKind.Auto, CharSet = CharSet.Auto)]
        public abstract class GateResult : IEquatable<GateResult>, IStructuralEquatable, IComparable<GateResult>, IComparable, IStructuralComparable
        {
            public static class Tags
            {
                public const int Proceed = 0;
                public const int SkipOccurrence = 1;
            }

            // F# reflection builds case 0 through NewProceed (the case name is Tags.Proceed).
            public static GateResult NewProceed(Outcome outcome) => CreateProceed(outcome);

            // F# reflection builds case 1 through NewSkipOccurrence (the case name is Tags.SkipOccurrence).
            public static GateResult NewSkipOccurrence(string reason) => CreateSkipOccurrence(reason);

            /// <summary>
            /// Factory for the Proceed case. Both NewProceed and RunLoop go through it.
            /// </summary>
            [CompilationMapping(SourceConstructFlags.UnionCase, 0)]
            [DebuggerNonUserCode]
            public static GateResult CreateProceed(Outcome outcome)
            {
                return new Proceed(outcome);
            }

            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsProceed
            {
                [DebuggerNonUserCode]
                get { return this is Proceed; }
            }

            /// <summary>
            /// Factory for the SkipOccurrence case. The reason is stored as given, including null.
            /// </summary>
            [CompilationMapping(SourceConstructFlags.UnionCase, 1)]
            [DebuggerNonUserCode]
            public static GateResult CreateSkipOccurrence(string reason)
            {
                return new SkipOccurrence(reason);
            }

            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsSkipOccurrence
            {
                [DebuggerNonUserCode]
                get { return this is SkipOccurrence; }
            }

            /// <summary>
            /// Derives the tag from the runtime type instead of a stored field: SkipOccurrence
            /// gives 1 and everything else gives 0.
            /// </summary>
            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public int Tag
            {
                [DebuggerNonUserCode]
                get
                {
                    int r;
                    if (this is SkipOccurrence)
                    {
                        r = 1;
                    }
                    else
                    {
                        r = 0;
                    }

                    return r;
                }
            }

            /// <summary>
            /// The Proceed case. Its outcome is stored in a readonly field and exposed through
            /// Outcome2.
            /// </summary>
            [Serializable]
            [SpecialName]
            [DebuggerDisplay("{__DebugDisplay(),nq}")]
            [DebuggerTypeProxy(typeof(ProceedDebugView))]
            public sealed class Proceed : GateResult
            {
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                internal readonly Outcome item;

                [System.Diagnostics.CodeAnalysis.DynamicDependency(
                    System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicConstructors |
                    System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicConstructors |
                    System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.Interfaces, typeof(GateResult))]
                [DebuggerNonUserCode]
                internal Proceed(Outcome outcome)
                {
                    item = outcome;
                }

                [DebuggerNonUserCode]
                [CompilationMapping(SourceConstructFlags.Field, 0, 0)]
                public Outcome Outcome2
                {
                    [DebuggerNonUserCode]
                    get { return item; }
                }
            }

            /// <summary>
            /// The SkipOccurrence case. Its reason is stored in a readonly field and exposed
            /// through Reason.
            /// </summary>
            [Serializable]
            [SpecialName]
            [DebuggerDisplay("{__DebugDisplay(),nq}")]
            [DebuggerTypeProxy(typeof(SkipOccurrenceDebugView))]
            public sealed class SkipOccurrence : GateResult
            {
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                internal readonly string _reason;

                [System.Diagnostics.CodeAnalysis.DynamicDependency(
                    System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicConstructors |
                    System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicConstructors |
                    System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.Interfaces, typeof(GateResult))]
                [DebuggerNonUserCode]
                internal SkipOccurrence(string reason)
                {
                    _reason = reason;
                }

                [DebuggerNonUserCode]
                [CompilationMapping(SourceConstructFlags.Field, 1, 0)]
                public string Reason
                {
                    [DebuggerNonUserCode]
                    get { return _reason; }
                }
            }

            /// <summary>
            /// The constructor is internal, so only types in this assembly, such as the two nested
            /// cases, can derive from GateResult.
            /// </summary>
            [DebuggerNonUserCode]
            [
                System.Diagnostics.CodeAnalysis.DynamicDependency(
                    System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicConstructors |
                    System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicConstructors |
                    System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicMethods |
                    System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicMethods |
                    System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.Interfaces, typeof(GateResult))
            ]
            internal GateResult()
            {
            }

            /// <summary>
            /// Text shown by the debugger through the DebuggerDisplay attribute, rendered with a
            /// format from the lookup table.
            /// </summary>
            [SpecialName]
            [DebuggerNonUserCode]
            internal object __DebugDisplay()
            {
                return ExtraTopLevelOperators.PrintFormatToString(
                    new PrintfFormat<FSharpFunc<GateResult, string>, Microsoft.FSharp.Core.Unit, string, string, string>(
                        ResourceDecoder.LookupString(-1293242284))).Invoke(this);
            }

            public override string ToString()
            {
                return ExtraTopLevelOperators.PrintFormatToString(
                    new PrintfFormat<FSharpFunc<GateResult, string>, Microsoft.FSharp.Core.Unit, string, string,
                        GateResult>(ResourceDecoder.LookupString(-1293266506))).Invoke(this);
            }

            /// <summary>
            /// Null sorts first. Different cases compare by tag difference, so a Proceed compared
            /// with a SkipOccurrence gives -1. Two Proceeds compare their outcomes with the F#
            /// generic comparer. Two skips compare their reasons ordinally.
            /// </summary>
            public int CompareTo(GateResult other)
            {
                if (this is null)
                {
                    if (other is null)
                    {
                        return 0;
                    }

                    return -1;
                }

                if (other is null)
                {
                    return 1;
                }

                int r;
                if (this is SkipOccurrence)
                {
                    r = 1;
                }
                else
                {
                    r = 0;
                }

                int r2;
                if (other is SkipOccurrence)
                {
                    r2 = 1;
                }
                else
                {
                    r2 = 0;
                }

                if (r == r2)
                {
                    System.Collections.IComparer comparer;
                    if (this is Proceed)
                    {
                        var proceed = (Proceed)this;
                        var proceed2 = (Proceed)other;
                        comparer = Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer;
                        var item = proceed.item;
                        var item2 = proceed2.item;
                        return item.CompareTo(item2, comparer);
                    }

                    var skipOccurrence = (SkipOccurrence)this;
                    var skipOccurrence2 = (SkipOccurrence)other;
                    return string.CompareOrdinal(skipOccurrence._reason, skipOccurrence2._reason);
                }

                return r - r2;
            }

            public int CompareTo(object other)
            {
                return CompareTo((GateResult)other);
            }

            /// <summary>
            /// Same ordering as the typed CompareTo, but the supplied comparer is passed down to
            /// the outcomes. Skip reasons are still compared ordinally whatever comparer is given.
            /// </summary>
            public int CompareTo(object other, System.Collections.IComparer comparer)
            {
                GateResult gateResult = (GateResult)other;
                if (this is null)
                {
                    if (other is null)
                    {
                        return 0;
                    }

                    return -1;
                }

                if (gateResult is null)
                {
                    return 1;
                }

                int r;
                if (this is SkipOccurrence)
                {
                    r = 1;
                }
                else
                {
                    r = 0;
                }

                int r2;
                if (gateResult is SkipOccurrence)
                {
                    r2 = 1;
                }
                else
                {
                    r2 = 0;
                }

                if (r == r2)
                {
                    if (this is Proceed)
                    {
                        var proceed = (Proceed)this;
                        var proceed2 = (Proceed)gateResult;
                        var item = proceed.item;
                        var item2 = proceed2.item;
                        return item.CompareTo(item2, comparer);
                    }

                    var skipOccurrence = (SkipOccurrence)this;
                    var skipOccurrence2 = (SkipOccurrence)gateResult;
                    return string.CompareOrdinal(skipOccurrence._reason, skipOccurrence2._reason);
                }

                return r - r2;
            }

            /// <summary>
            /// The case index seeds the hash, and the payload hash is mixed in as constant +
            /// payload + (acc&lt;&lt;6) + (acc&gt;&gt;2). For Proceed the seed is 0, so the shifts
            /// add nothing. For a skip the seed is 1, giving constant + reasonHash + 64, with a
            /// null reason hashing as 0. String hashes are randomized per process on .NET Core, so
            /// these values are not stable across runs.
            /// </summary>
            public int GetHashCode(System.Collections.IEqualityComparer comparer)
            {
                if (this is null)
                {
                    return 0;
                }

                int num2 = 0;
                if (this is Proceed)
                {
                    var proceed = (Proceed)this;
                    num2 = 0;
                    num2 = -1640531527 + (proceed.item.GetHashCode(comparer) + ((num2 << 6) + (num2 >> 2)));
                    return num2;
                }

                var skipOccurrence = (SkipOccurrence)this;
                num2 = 1;
                int num3 = -1640531527;
                string reason = skipOccurrence._reason;
                int num4;
                if (reason == null)
                {
                    num4 = 0;
                }
                else
                {
                    num4 = reason.GetHashCode();
                }

                num2 = num3 + (num4 + ((num2 << 6) + (num2 >> 2)));
                return num2;
            }

            /// <summary>
            /// Uses F# generic equality hashing, which stays consistent with the Equals overrides
            /// below.
            /// </summary>
            public sealed override int GetHashCode()
            {
                return GetHashCode(Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer);
            }

            /// <summary>
            /// Structural equality under a caller-supplied comparer. The cases must match; outcomes
            /// are then compared field by field with that comparer, while reasons use ordinal
            /// string equality.
            /// </summary>
            public bool EqualsWith(GateResult other, System.Collections.IEqualityComparer comparer)
            {
                if (!(this is null))
                {
                    if (other is null)
                    {
                        return false;
                    }

                    int r;
                    if (this is SkipOccurrence)
                    {
                        r = 1;
                    }
                    else
                    {
                        r = 0;
                    }

                    int r2;
                    if (other is SkipOccurrence)
                    {
                        r2 = 1;
                    }
                    else
                    {
                        r2 = 0;
                    }

                    if (r == r2)
                    {
                        if (this is Proceed)
                        {
                            var proceed = (Proceed)this;
                            var proceed2 = (Proceed)other;
                            var item = proceed.item;
                            var item2 = proceed2.item;
                            return item.EqualsWith(item2, comparer);
                        }

                        var skipOccurrence = (SkipOccurrence)this;
                        var skipOccurrence2 = (SkipOccurrence)other;
                        return string.Equals(skipOccurrence._reason, skipOccurrence2._reason);
                    }

                    return false;
                }

                return !(other is null);
            }

            /// <summary>
            /// Any object that is not a GateResult, including null, is unequal.
            /// </summary>
            public bool Equals(object other, System.Collections.IEqualityComparer comparer)
            {
                if (other is GateResult gateResult)
                {
                    return EqualsWith(gateResult, comparer);
                }

                return false;
            }

            /// <summary>
            /// Typed equality: cases must match, outcomes use Outcome.Equals, and reasons use
            /// ordinal string.Equals.
            /// </summary>
            public bool Equals(GateResult other)
            {
                if (this is null)
                {
                    return other is null;
                }

                if (other is null)
                {
                    return false;
                }

                int r;
                if (this is SkipOccurrence)
                {
                    r = 1;
                }
                else
                {
                    r = 0;
                }

                int r2;
                if (other is SkipOccurrence)
                {
                    r2 = 1;
                }
                else
                {
                    r2 = 0;
                }

                if (r == r2)
                {
                    if (this is Proceed)
                    {
                        var proceed = (Proceed)this;
                        var proceed2 = (Proceed)other;
                        return proceed.item.Equals(proceed2.item);
                    }

                    var skipOccurrence = (SkipOccurrence)this;
                    var skipOccurrence2 = (SkipOccurrence)other;
                    return string.Equals(skipOccurrence._reason, skipOccurrence2._reason);
                }

                return false;
            }

            public sealed override bool Equals(object other)
            {
                if (other is GateResult gateResult)
                {
                    return Equals(gateResult);
                }

                return false;
            }

            /// <summary>
            /// Debugger proxy that shows a Proceed case as its single outcome field.
            /// </summary>
            [SpecialName]
            internal sealed class ProceedDebugView
            {
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                internal Proceed Case;

                [System.Diagnostics.CodeAnalysis.DynamicDependency(
                    System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicConstructors |
                    System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicConstructors |
                    System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.Interfaces, typeof(GateResult))]
                [DebuggerNonUserCode]
                public ProceedDebugView(Proceed proceedCase)
                {
                    Case = proceedCase;
                }

                [DebuggerNonUserCode]
                [CompilationMapping(SourceConstructFlags.Field, 0, 0)]
                public Gate.Outcome Outcome3
                {
                    [DebuggerNonUserCode]
                    get { return Case.item; }
                }
            }

            /// <summary>
            /// Debugger proxy that shows a SkipOccurrence case as its reason.
            /// </summary>
            [SpecialName]
            internal sealed class SkipOccurrenceDebugView
            {
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                internal SkipOccurrence Case;

                [System.Diagnostics.CodeAnalysis.DynamicDependency(
                    System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicConstructors |
                    System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicConstructors |
                    System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.Interfaces, typeof(GateResult))]
                [DebuggerNonUserCode]
                public SkipOccurrenceDebugView(SkipOccurrence skipCase)
                {
                    Case = skipCase;
                }

                [DebuggerNonUserCode]
                [CompilationMapping(SourceConstructFlags.Field, 1, 0)]
                public string Reason
                {
                    [DebuggerNonUserCode]
                    get { return Case._reason; }
                }
            }
        }

        /// <summary>
        /// Immutable record of the state when the gate decided to start: step, power source, two
        /// optional numeric readings, user activity, and time since the window start. Comparison
        /// looks at step first and then the other fields in declaration order. Equality and hashing
        /// cover all six fields.
        /// </summary>
        [Serializable]
        [CompilationMapping(SourceConstructFlags.ObjectType)]
        public sealed class Outcome : IEquatable<Outcome>, IStructuralEquatable, IComparable<Outcome>, IComparable,
            IStructuralComparable
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal Policy.Step step;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal PowerSource power;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal FSharpOption<double> cpuLoad;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal UserActivity activity;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal FSharpOption<double> loadPercent;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal TimeSpan elapsed;

            [System.Diagnostics.CodeAnalysis.DynamicDependency(
                System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicConstructors |
                System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicConstructors |
                System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.Interfaces, typeof(Outcome))]
            public Outcome(Policy.Step step, PowerSource power, FSharpOption<double> cpuLoad, UserActivity activity, FSharpOption<double> loadPercent,
                TimeSpan elapsed)
            {
                this.step = step;
                this.power = power;
                this.cpuLoad = cpuLoad;
                this.activity = activity;
                this.loadPercent = loadPercent;
                this.elapsed = elapsed;
            }

            [CompilationMapping(SourceConstructFlags.Field, 0)]
            public Policy.Step Step
            {
                [DebuggerNonUserCode]
                get { return step; }
            }

            [CompilationMapping(SourceConstructFlags.Field, 1)]
            public PowerSource Power
            {
                [DebuggerNonUserCode]
                get { return power; }
            }

            [CompilationMapping(SourceConstructFlags.Field, 2)]
            public FSharpOption<double> CpuLoad
            {
                [DebuggerNonUserCode]
                get { return cpuLoad; }
            }

            [CompilationMapping(SourceConstructFlags.Field, 3)]
            public UserActivity Activity
            {
                [DebuggerNonUserCode]
                get { return activity; }
            }

            [CompilationMapping(SourceConstructFlags.Field, 4)]
            public FSharpOption<double> LoadPercent
            {
                [DebuggerNonUserCode]
                get { return loadPercent; }
            }

            [CompilationMapping(SourceConstructFlags.Field, 5)]
            public TimeSpan Elapsed
            {
                [DebuggerNonUserCode]
                get { return elapsed; }
            }

            public override string ToString()
            {
                return ExtraTopLevelOperators.PrintFormatToString(
                    new PrintfFormat<FSharpFunc<Outcome, string>, Microsoft.FSharp.Core.Unit, string, string, Outcome>(
                        ResourceDecoder.LookupString(-1293266506))).Invoke(this);
            }

            /// <summary>
            /// Orders by step first. Both branches return any nonzero step result, and only a tie
            /// falls through to CompareOutcomes for the remaining fields.
            /// </summary>
            public int CompareTo(Outcome other)
            {
                if (this is null)
                {
                    if (other is null)
                    {
                        return 0;
                    }

                    return -1;
                }

                if (other is null)
                {
                    return 1;
                }

                System.Collections.IComparer genericComparer = Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer;

                var stepUsed = step;
                var stepUsed2 = other.step;
                var num = stepUsed.CompareTo(stepUsed2, genericComparer);
                if (0 > num)
                {
                    return num;
                }

                if (num > 0)
                {
                    return num;
                }

                return Gate.CompareOutcomes(this, other, null);
            }

            public int CompareTo(object other)
            {
                return CompareTo((Outcome)other);
            }

            /// <summary>
            /// Same as the typed comparison, but with the caller's comparer used for the step and
            /// every later field.
            /// </summary>
            public int CompareTo(object other, System.Collections.IComparer comparer)
            {
                Outcome outcome = (Outcome)other;
                if (this is null)
                {
                    if (other is null)
                    {
                        return 0;
                    }

                    return -1;
                }

                if (outcome is null)
                {
                    return 1;
                }

                var stepUsed = step;
                var stepUsed2 = outcome.step;
                var num = stepUsed.CompareTo(stepUsed2, comparer);
                if (0 > num)
                {
                    return num;
                }

                if (num > 0)
                {
                    return num;
                }

                return Gate.CompareOutcomesWith(comparer, this, outcome, null);
            }

            /// <summary>
            /// Folds the six field hashes in reverse declaration order, from elapsed to step, using
            /// acc = constant + fieldHash + (acc&lt;&lt;6) + (acc&gt;&gt;2). Starting from 0, the
            /// first step is just constant + hash(elapsed). Overflow wraps silently because C#
            /// integer arithmetic is unchecked by default.
            /// </summary>
            public int GetHashCode(System.Collections.IEqualityComparer comparer)
            {
                if (this is null)
                {
                    return 0;
                }

                int num2 = 0;
                num2 = -1640531527 +
                       (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comparer,
                           elapsed) + ((num2 << 6) + (num2 >> 2)));
                num2 = -1640531527 +
                       (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comparer,
                           loadPercent) + ((num2 << 6) + (num2 >> 2)));
                num2 = -1640531527 + (activity.GetHashCode(comparer) + ((num2 << 6) + (num2 >> 2)));
                num2 = -1640531527 +
                       (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comparer,
                           cpuLoad) + ((num2 << 6) + (num2 >> 2)));
                num2 = -1640531527 + (power.GetHashCode(comparer) + ((num2 << 6) + (num2 >> 2)));
                num2 = -1640531527 + (step.GetHashCode(comparer) + ((num2 << 6) + (num2 >> 2)));
                return num2;
            }

            /// <summary>
            /// Default hash uses the F# generic equality comparer so it matches Equals(Outcome).
            /// </summary>
            public sealed override int GetHashCode()
            {
                return GetHashCode(Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer);
            }

            /// <summary>
            /// Compares the fields in declaration order with the supplied comparer and stops at the
            /// first mismatch.
            /// </summary>
            public bool EqualsWith(Outcome other, System.Collections.IEqualityComparer comparer)
            {
                if (!(this is null))
                {
                    if (other is null)
                    {
                        return false;
                    }

                    var stepUsed = step;
                    var stepUsed2 = other.step;
                    if (stepUsed.EqualsWithComparer(stepUsed2, comparer))
                    {
                        var powerSource = power;
                        var powerSource2 = other.power;
                        if (powerSource.EqualsCore(powerSource2, comparer))
                        {
                            if (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(
                                    comparer, cpuLoad, other.cpuLoad))
                            {
                                var userActivity = activity;
                                var userActivity2 = other.activity;
                                if (userActivity.ActivityEquals(userActivity2, comparer))
                                {
                                    if (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare
                                        .GenericEqualityWithComparerIntrinsic(comparer, loadPercent, other.loadPercent))
                                    {
                                        return Microsoft.FSharp.Core.LanguagePrimitives.HashCompare
                                            .GenericEqualityWithComparerIntrinsic(comparer, elapsed, other.elapsed);
                                    }

                                    return false;
                                }

                                return false;
                            }

                            return false;
                        }

                        return false;
                    }

                    return false;
                }

                return !(other is null);
            }

            public bool Equals(object other, System.Collections.IEqualityComparer comparer)
            {
                if (other is Outcome outcome)
                {
                    return EqualsWith(outcome, comparer);
                }

                return false;
            }

            /// <summary>
            /// Typed equality in declaration order. The options and elapsed use F# ER equality,
            /// under which Some NaN equals Some NaN, so a NaN load does not make an outcome unequal
            /// to itself.
            /// </summary>
            public bool Equals(Outcome other)
            {
                if (this is null)
                {
                    return other is null;
                }

                if (other is null)
                {
                    return false;
                }

                if (step.Equals(other.step))
                {
                    if (power.Equals(other.power))
                    {
                        if (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare
                            .GenericEqualityERIntrinsic(cpuLoad, other.cpuLoad))
                        {
                            if (activity.Equals(other.activity))
                            {
                                if (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare
                                    .GenericEqualityERIntrinsic(loadPercent, other.loadPercent))
                                {
                                    return Microsoft.FSharp.Core.LanguagePrimitives.HashCompare
                                        .GenericEqualityERIntrinsic(elapsed, other.elapsed);
                                }

                                return false;
                            }

                            return false;
                        }

                        return false;
                    }

                    return false;
                }

                return false;
            }

            public sealed override bool Equals(object other)
            {
                if (other is Outcome outcome)
                {
                    return Equals(outcome);
                }

                return false;
            }
        }

        /// <summary>
        /// Folder used by MergeReports. Returns a new map with the key set to the value, replacing
        /// any earlier value for that key.
        /// </summary>
        [Serializable]
        internal sealed class MapInsertFunction : OptimizedClosures.FSharpFunc<FSharpMap<string, string>, string, string,
            FSharpMap<string, string>>
        {
            [DebuggerNonUserCode]
            internal MapInsertFunction()
            {
            }

            internal static readonly MapInsertFunction Instance = new MapInsertFunction();

            public override FSharpMap<string, string> Invoke(FSharpMap<string, string> map, string key, string value)
            {
                return map.Add(key, value);
            }
        }

        /// <summary>
        /// Clock used in production. It returns local time, so windows, sleeps and the gap check in
        /// RunLoop all run on local wall-clock time, and a forward jump of the clock by at least
        /// twice MaxSleep triggers a history reset.
        /// </summary>
        [Serializable]
        internal sealed class NowProvider : FSharpFunc<Microsoft.FSharp.Core.Unit, DateTime>
        {
            [DebuggerNonUserCode]
            internal NowProvider()
            {
            }

            internal static readonly NowProvider Instance = new NowProvider();

            public override DateTime Invoke(Microsoft.FSharp.Core.Unit unit)
            {
                return DateTime.Now;
            }
        }

        /// <summary>
        /// Blocks the calling thread for the given span. RunLoop never passes a negative span,
        /// because it clamps the pause at zero before calling this.
        /// </summary>
        [Serializable]
        internal sealed class SleepFunction : FSharpFunc<TimeSpan, Microsoft.FSharp.Core.Unit>
        {
            [DebuggerNonUserCode]
            internal SleepFunction()
            {
            }

            internal static readonly SleepFunction Instance = new SleepFunction();

            /// <summary>
            /// Thread.Sleep with a zero span gives up the rest of the time slice and returns at
            /// once. F# unit is represented by null.
            /// </summary>
            public override Microsoft.FSharp.Core.Unit Invoke(TimeSpan duration)
            {
                System.Threading.Thread.Sleep(duration);
                return null;
            }
        }

        /// <summary>
        /// Wraps the console print function so Dependencies stores a plain string-to-unit function.
        /// Each call forwards the message unchanged.
        /// </summary>
        [Serializable]
        internal sealed class LogFunction : FSharpFunc<string, Microsoft.FSharp.Core.Unit>
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpFunc<string, Microsoft.FSharp.Core.Unit> Inner;

            [DebuggerNonUserCode]
            internal LogFunction(FSharpFunc<string, Microsoft.FSharp.Core.Unit> inner)
            {
                Inner = inner;
            }

            public override Microsoft.FSharp.Core.Unit Invoke(string message)
            {
                return Inner.Invoke(message);
            }
        }
    }
}
