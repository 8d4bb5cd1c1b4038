/*
 * Decides from a time window and a list of power and user-activity observations whether work
 * should start, wait or be skipped for low battery. CreateWindow builds the window from the
 * current time and an optional cron expression. ClassifyStep places a moment in that window as
 * Early, Mid, Late or Outside. Decide classifies the newest observation, applies the low-battery
 * cut-off, and then uses GetFollowingSteps, the StepFilter closure and ShouldRun to find the first
 * step that both of the two newest observations allow. Step, Decision, Observation and Window are
 * immutable values with structural equality, ordering and hashing.
 */
using System;
using System.Collections;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;
using Renvato;

namespace Renvato.Readiness
{
    /// <summary>
    /// A static module with no mutable state of its own. Each function's result depends only on its
    /// arguments and on the two timeout values read from TimeoutDefaults, so calls can be made in
    /// any order and from any thread.
    /// </summary>
    [CompilationMapping(SourceConstructFlags.Module)]
    public static class Policy
    {
        /// <summary>
        /// Read from TimeoutDefaults on every access rather than stored here. CreateWindow adds it
        /// to the current time to get the latest end a window can have, whatever the cron schedule
        /// says.
        /// </summary>
        [CompilationMapping(SourceConstructFlags.Value)]
        public static TimeSpan SafetyMargin => global::TimeoutDefaults.LongTimeout;

        /// <summary>
        /// Read from TimeoutDefaults on every access. IsUserIdle compares an Idle duration against
        /// it inclusively, so a duration exactly equal to this value already counts as idle.
        /// </summary>
        [CompilationMapping(SourceConstructFlags.Value)]
        public static TimeSpan IdleThreshold => global::TimeoutDefaults.ShortTimeout;

        /// <summary>
        /// Returns 15. ShouldRun uses the same number as a literal for a committed Early step, so
        /// changing this function alone does not change that decision.
        /// </summary>
        [DebuggerNonUserCode]
        public static double CriticalBatteryPercent()
        {
            return 15.0;
        }

        /// <summary>
        /// Returns 25. ShouldRun uses the same number as a literal for Mid and Late steps, so
        /// changing this function alone does not change those decisions.
        /// </summary>
        [DebuggerNonUserCode]
        public static double ReducedBatteryPercent()
        {
            return 25.0;
        }

        /// <summary>
        /// Returns 20. IsOnBatteryBelowLimit uses the same number as a literal, so changing this
        /// function alone does not move the cut-off that makes Decide skip or wait.
        /// </summary>
        [DebuggerNonUserCode]
        public static double LowBatteryPercent()
        {
            return 20.0;
        }

        /// <summary>
        /// Maps a step to a display label by its tag number. Early has tag 0 and is handled by the
        /// default branch, so any tag not listed also reads "Quick". For example, Step.Late has tag
        /// 2 and gives "All", and Step.Outside has tag 3 and gives "All (running past window)".
        /// </summary>
        public static string DescribeStep(global::Renvato.Readiness.Policy.Step s)
        {
            // The switch goes by Tag rather than by reference, so a Step built with the same tag
            // as one of the shared instances gets the same label.
            switch (s.Tag)
            {
                default:
                    return "Quick";
                case 1:
                    return "Quick + matrices";
                case 2:
                    return "All";
                case 3:
                    return "All (running past window)";
            }
        }

        /// <summary>
        /// Builds the window that begins at now. Its end is the earlier of now plus SafetyMargin
        /// and the next cron occurrence, when one exists. For instance, with now at 10:00, a margin
        /// of two hours and a next occurrence at 11:30, the window runs 10:00 to 11:30. An
        /// occurrence at 12:30, or no cron at all, gives 10:00 to 12:00.
        /// </summary>
        [CompilationArgumentCounts(new int[] { 1, 1 })]
        public static global::Renvato.Readiness.Policy.Window CreateWindow(FSharpOption<string> cron, DateTime now)
        {
            // This is the latest end the window can have. A cron occurrence can only pull the end
            // earlier, never push it later.
            DateTime dateTime = now + SafetyMargin;
            FSharpOption<DateTime> fSharpOption;
            // A null option is F#'s None here: no cron expression was given, so only the margin
            // decides the end.
            if (cron != null)
            {
                string value = cron.Value;
                // The search for an occurrence starts one minute after now, so an occurrence
                // inside the next minute is passed over and the following one is used instead.
                DateTime dateTime2 = now.AddMinutes(1.0);
                fSharpOption = global::Renvato.CronExpression.GetNextOccurrenceAfter(value, dateTime2);
            }
            else
            {
                fSharpOption = null;
            }
            FSharpOption<DateTime> fSharpOption2 = fSharpOption;
            // The comparison is strict. An occurrence exactly at now plus the margin takes the
            // else path, which gives the same end anyway. A missing occurrence, returned as a null
            // option, also falls through to the margin-based end.
            if (fSharpOption2 != null && DateTime.Compare(fSharpOption2.Value, dateTime) < 0)
            {
                DateTime value2 = fSharpOption2.Value;
                return new global::Renvato.Readiness.Policy.Window(now, value2);
            }
            // Reached when there is no cron expression, no next occurrence, or an occurrence at or
            // after now plus the margin.
            return new global::Renvato.Readiness.Policy.Window(now, dateTime);
        }

        /// <summary>
        /// Places now inside the window by the fraction of the window's length that has passed
        /// since its start. Below 0.25 gives Early, below 0.6 gives Mid, and the rest up to the end
        /// gives Late. The end itself and anything after it, or a window of zero or negative
        /// length, give Outside.
        /// </summary>
        [CompilationArgumentCounts(new int[] { 1, 1 })]
        public static global::Renvato.Readiness.Policy.Step ClassifyStep(global::Renvato.Readiness.Policy.Window w, DateTime now)
        {
            // Length in seconds, as a double, so windows shorter than a second still divide
            // without rounding to zero.
            TimeSpan timeSpan = w.end - w.start;
            double num = timeSpan.TotalSeconds;
            // This guard runs before the division, so a zero-length window never divides by zero.
            // The end is exclusive: now equal to end is already Outside.
            if (num <= 0.0 || DateTime.Compare(now, w.end) >= 0)
            {
                return global::Renvato.Readiness.Policy.Step.Outside;
            }
            // A now earlier than start gives a negative fraction, and that case is classified as
            // Early rather than Outside.
            TimeSpan timeSpan2 = now - w.start;
            double num2 = timeSpan2.TotalSeconds / num;
            // Worked example for a window from 10:00 to 12:00, which is 7200 seconds. At 10:20 the
            // fraction is 1200/7200, about 0.17, giving Early. At 10:40 it is 2400/7200, about
            // 0.33, giving Mid. At 11:15 it is 4500/7200, exactly 0.625, giving Late.
            if (num2 < 0.25)
            {
                return global::Renvato.Readiness.Policy.Step.Early;
            }
            if (num2 < 0.6)
            {
                return global::Renvato.Readiness.Policy.Step.Mid;
            }
            return global::Renvato.Readiness.Policy.Step.Late;
        }

        /// <summary>
        /// Any power source other than AcPower counts as battery. This includes any other case
        /// PowerSource may have, because the test only checks for inequality with AcPower.
        /// </summary>
        internal static bool IsOnBattery(global::Renvato.Readiness.Policy.Observation o)
        {
            global::Renvato.Power.PowerSource source = o.source;
            global::Renvato.Power.PowerSource acPower = global::Renvato.Power.PowerSource.AcPower;
            return !source.EqualsCore(acPower, LanguagePrimitives.GenericEqualityComparer);
        }

        /// <summary>
        /// Reads the reserve field, not BatteryLevel. A missing reserve, meaning a null option,
        /// counts as below any threshold and returns true, so an observation without a reserve
        /// never blocks a step through this test.
        /// </summary>
        [CompilationArgumentCounts(new int[] { 1, 1 })]
        internal static bool BatteryBelow(double threshold, global::Renvato.Readiness.Policy.Observation o)
        {
            FSharpOption<double> reserve = o.reserve;
            if (reserve == null)
            {
                return true;
            }
            // The comparison is strict. A reserve of exactly 25 with a threshold of 25 returns
            // false.
            return reserve.Value < threshold;
        }

        /// <summary>
        /// Decides idleness from the activity case tag. Tags 1 and 3 always count as idle and tag 2
        /// never does. The Idle case, tag 0, counts only once its duration reaches IdleThreshold.
        /// </summary>
        internal static bool IsUserIdle(global::Renvato.Readiness.Policy.Observation o)
        {
            global::Renvato.Readiness.Signals.UserActivity activity = o.userActivity;
            switch (activity.Tag)
            {
                // These two cases count as idle whatever other data they hold.
                case 1:
                case 3:
                    return true;
                case 2:
                    return false;
                // Every tag not matched above lands here and is cast to the Idle case. The
                // threshold test is inclusive, so a duration exactly equal to IdleThreshold counts
                // as idle.
                default:
                    {
                        global::Renvato.Readiness.Signals.UserActivity.Idle idle = (global::Renvato.Readiness.Signals.UserActivity.Idle)activity;
                        return idle.item >= IdleThreshold;
                    }
            }
        }

        /// <summary>
        /// Tells whether one observation permits a given step. Early needs battery power, an idle
        /// user and a reserve below 15. Mid needs battery power and a reserve below 25. Late needs
        /// only a reserve below 25. Outside always permits. Through BatteryBelow, a missing reserve
        /// satisfies every reserve test.
        /// </summary>
        [CompilationArgumentCounts(new int[] { 1, 1 })]
        internal static bool ShouldRun(global::Renvato.Readiness.Policy.Step committed, global::Renvato.Readiness.Policy.Observation o)
        {
            switch (committed.Tag)
            {
                // Early, tag 0, is the default case. The tests are evaluated left to right with
                // short-circuit: on AcPower, IsUserIdle is never called and the result is false.
                default:
                    {
                        if (IsOnBattery(o) && IsUserIdle(o))
                        {
                            return BatteryBelow(15.0, o);
                        }
                        return false;
                    }
                // Mid: AcPower always gives false here, whatever the reserve.
                case 1:
                    {
                        if (IsOnBattery(o))
                        {
                            return BatteryBelow(25.0, o);
                        }
                        return false;
                    }
                // Late ignores the power source and the user activity. An observation on AcPower
                // with no reserve therefore permits Late.
                case 2:
                    return BatteryBelow(25.0, o);
                // Outside permits unconditionally. Decide never offers it as a candidate, though,
                // because GetFollowingSteps does not list it.
                case 3:
                    return true;
            }
        }

        /// <summary>
        /// Decide calls this first. It reads BatteryLevel, not the reserve field that ShouldRun
        /// uses, so the two fields can lead to different outcomes for the same observation. The 20
        /// here is a literal, separate from LowBatteryPercent.
        /// </summary>
        internal static bool IsOnBatteryBelowLimit(global::Renvato.Readiness.Policy.Observation o)
        {
            global::Renvato.Power.PowerSource source = o.source;
            global::Renvato.Power.PowerSource acPower = global::Renvato.Power.PowerSource.AcPower;
            // This returns true only when the source is not AcPower and a level is present below
            // 20. A missing level gives false, and so does AcPower.
            if (!source.EqualsCore(acPower, LanguagePrimitives.GenericEqualityComparer))
            {
                FSharpOption<double> level = o.BatteryLevel;
                if (level != null)
                {
                    return level.Value < 20.0;
                }
                return false;
            }
            return false;
        }

        /// <summary>
        /// Lists the candidate steps Decide may start, from the least to the most advanced, up to
        /// the classified step. Early gives [Early]. Mid gives [Early; Mid]. Late and Outside both
        /// give [Early; Mid; Late]. The order matters because TryFind in Decide takes the first
        /// match, so earlier steps win.
        /// </summary>
        internal static FSharpList<global::Renvato.Readiness.Policy.Step> GetFollowingSteps(global::Renvato.Readiness.Policy.Step now)
        {
            switch (now.Tag)
            {
                default:
                    // Early is reached through the default branch, which also catches any tag not
                    // listed.
                    return FSharpList<global::Renvato.Readiness.Policy.Step>.Cons(global::Renvato.Readiness.Policy.Step.Early, FSharpList<global::Renvato.Readiness.Policy.Step>.Empty);
                case 1:
                    return FSharpList<global::Renvato.Readiness.Policy.Step>.Cons(global::Renvato.Readiness.Policy.Step.Early, FSharpList<global::Renvato.Readiness.Policy.Step>.Cons(global::Renvato.Readiness.Policy.Step.Mid, FSharpList<global::Renvato.Readiness.Policy.Step>.Empty));
                case 2:
                case 3:
                    return FSharpList<global::Renvato.Readiness.Policy.Step>.Cons(global::Renvato.Readiness.Policy.Step.Early, FSharpList<global::Renvato.Readiness.Policy.Step>.Cons(global::Renvato.Readiness.Policy.Step.Mid, FSharpList<global::Renvato.Readiness.Policy.Step>.Cons(global::Renvato.Readiness.Policy.Step.Late, FSharpList<global::Renvato.Readiness.Policy.Step>.Empty)));
            }
        }

        /// <summary>
        /// Turns the window and the observations into a decision. The head of the list is treated
        /// as the latest observation and the second element as the previous one; any further
        /// elements are ignored. The head's time is classified, a low battery level at the head
        /// takes priority, and then the first candidate step that both observations permit is
        /// started.
        /// </summary>
        [CompilationArgumentCounts(new int[] { 1, 1 })]
        public static global::Renvato.Readiness.Policy.Decision Decide(global::Renvato.Readiness.Policy.Window w, FSharpList<global::Renvato.Readiness.Policy.Observation> obs)
        {
            // An empty F# list has a null tail, so no observations give Wait without classifying
            // anything.
            if (obs.TailOrNull == null)
            {
                return global::Renvato.Readiness.Policy.Decision.Wait;
            }
            FSharpList<global::Renvato.Readiness.Policy.Observation> tailOrNull = obs.TailOrNull;
            global::Renvato.Readiness.Policy.Observation headOrDefault = obs.HeadOrDefault;
            // Only the head's timestamp is classified. The second observation affects nothing but
            // the StepFilter test.
            global::Renvato.Readiness.Policy.Step step = ClassifyStep(w, headOrDefault.time);
            // This check runs before any step search. With a low BatteryLevel on battery, Decide
            // never returns Start: it returns SkipLowBattery once the window has passed, and Wait
            // before that.
            if (IsOnBatteryBelowLimit(headOrDefault))
            {
                global::Renvato.Readiness.Policy.Step step2 = global::Renvato.Readiness.Policy.Step.Outside;
                if (step.EqualsWithComparer(step2, LanguagePrimitives.GenericEqualityComparer))
                {
                    return global::Renvato.Readiness.Policy.Decision.SkipLowBattery;
                }
                return global::Renvato.Readiness.Policy.Decision.Wait;
            }
            FSharpOption<global::Renvato.Readiness.Policy.Step> fSharpOption;
            // A second observation is required for the search. With a single observation the
            // option stays null and the result falls to the Outside check below.
            if (tailOrNull.TailOrNull != null)
            {
                global::Renvato.Readiness.Policy.Observation headOrDefault2 = tailOrNull.HeadOrDefault;
                StepFilter binder = new StepFilter(headOrDefault, headOrDefault2);
                // TryFind walks the candidates in order and returns the first one that StepFilter
                // accepts. For example, with the head classified as Late and both observations on
                // AcPower with a reserve of 50, Early and Mid fail the battery test and Late fails
                // the reserve test, so nothing is found. With no reserve, Late passes.
                fSharpOption = ListModule.TryFind<global::Renvato.Readiness.Policy.Step>(binder, GetFollowingSteps(step));
            }
            else
            {
                fSharpOption = null;
            }
            FSharpOption<global::Renvato.Readiness.Policy.Step> fSharpOption2 = fSharpOption;
            if (fSharpOption2 != null)
            {
                return global::Renvato.Readiness.Policy.Decision.ForStep(fSharpOption2.Value);
            }
            // No candidate was found, or there was only one observation. Past the window the
            // result is still Start with Outside, so running is forced even though ShouldRun was
            // never consulted for this step.
            if (step.IsOutside)
            {
                return global::Renvato.Readiness.Policy.Decision.ForStep(global::Renvato.Readiness.Policy.Step.Outside);
            }
            return global::Renvato.Readiness.Policy.Decision.Wait;
        }

        /// <summary>
        /// Orders two observations field by field: time, then source, then BatteryLevel, then user
        /// activity, then reserve. The first non-zero comparison decides. The Unit argument is
        /// unused, and callers pass null for it. Every field is compared with the F# generic
        /// comparer.
        /// </summary>
        internal static int CompareObservations(global::Renvato.Readiness.Policy.Observation a, global::Renvato.Readiness.Policy.Observation b, Unit _arg1)
        {
            IComparer genericComparer = LanguagePrimitives.GenericComparer;
            // Earlier times sort first. The remaining fields only break ties between observations
            // taken at the same instant.
            int num = DateTime.Compare(a.time, b.time);
            if (num < 0)
            {
                return num;
            }
            if (num > 0)
            {
                return num;
            }
            genericComparer = LanguagePrimitives.GenericComparer;
            global::Renvato.Power.PowerSource source = a.source;
            global::Renvato.Power.PowerSource source2 = b.source;
            int num2 = source.CompareTo(source2, genericComparer);
            if (num2 < 0)
            {
                return num2;
            }
            if (num2 > 0)
            {
                return num2;
            }
            // F# generic comparison of options places None before any Some value, so an
            // observation without a level sorts before one with a level at the same time and
            // source.
            int num3 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<double>>(LanguagePrimitives.GenericComparer, a.BatteryLevel, b.BatteryLevel);
            if (num3 < 0)
            {
                return num3;
            }
            if (num3 > 0)
            {
                return num3;
            }
            genericComparer = LanguagePrimitives.GenericComparer;
            global::Renvato.Readiness.Signals.UserActivity activity = a.userActivity;
            global::Renvato.Readiness.Signals.UserActivity activity2 = b.userActivity;
            int num4 = activity.CompareTo(activity2, genericComparer);
            if (num4 < 0)
            {
                return num4;
            }
            if (num4 > 0)
            {
                return num4;
            }
            return LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<double>>(LanguagePrimitives.GenericComparer, a.reserve, b.reserve);
        }

        /// <summary>
        /// Same field order as CompareObservations, but the comparer the caller passes is handed to
        /// the source, option and activity comparisons. This is what the IStructuralComparable path
        /// of Observation uses.
        /// </summary>
        internal static int CompareObservationsWith(IComparer comparer, global::Renvato.Readiness.Policy.Observation a, global::Renvato.Readiness.Policy.Observation b, Unit _arg1)
        {
            int num = DateTime.Compare(a.time, b.time);
            if (num < 0)
            {
                return num;
            }
            if (num > 0)
            {
                return num;
            }
            global::Renvato.Power.PowerSource source = a.source;
            global::Renvato.Power.PowerSource source2 = b.source;
            int num2 = source.CompareTo(source2, comparer);
            if (num2 < 0)
            {
                return num2;
            }
            if (num2 > 0)
            {
                return num2;
            }
            int num3 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<double>>(comparer, a.BatteryLevel, b.BatteryLevel);
            if (num3 < 0)
            {
                return num3;
            }
            if (num3 > 0)
            {
                return num3;
            }
            global::Renvato.Readiness.Signals.UserActivity activity = a.userActivity;
            global::Renvato.Readiness.Signals.UserActivity activity2 = b.userActivity;
            int num4 = activity.CompareTo(activity2, comparer);
            if (num4 < 0)
            {
                return num4;
            }
            if (num4 > 0)
            {
                return num4;
            }
            return LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<double>>(comparer, a.reserve, b.reserve);
        }

        /// <summary>
        /// A three-case union: Wait, Start carrying a Step, and SkipLowBattery. Wait and
        /// SkipLowBattery are shared singletons, while Start is allocated on each use. Equality,
        /// ordering and hashing go by case number first and then by the carried step, never by
        /// reference.
        /// </summary>
        [Serializable]
        [StructLayout(LayoutKind.Auto, CharSet = CharSet.Auto)]
        [DebuggerDisplay("{__DebugDisplay(),nq}")]
        [CompilationMapping(SourceConstructFlags.SumType)]
        public abstract class Decision : IEquatable<global::Renvato.Readiness.Policy.Decision>, IStructuralEquatable, IComparable<global::Renvato.Readiness.Policy.Decision>, IComparable, IStructuralComparable
        {
            /// <summary>
            /// Shared instance returned by the Wait property. Code that compares decisions should
            /// use Equals or IsWait rather than reference equality, since equality is defined
            /// structurally.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal static readonly global::Renvato.Readiness.Policy.Decision WaitInstance = new global::Renvato.Readiness.Policy.Decision._Wait();

            /// <summary>
            /// Shared instance returned by the SkipLowBattery property.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal static readonly global::Renvato.Readiness.Policy.Decision SkipInstance = new global::Renvato.Readiness.Policy.Decision._SkipLowBattery();

            /// <summary>
            /// The constructor is internal, so new cases cannot be derived outside this assembly.
            /// The DynamicDependency attribute keeps the listed members when the assembly is
            /// trimmed.
            /// </summary>
            [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicNestedTypes | DynamicallyAccessedMemberTypes.NonPublicNestedTypes | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(global::Renvato.Readiness.Policy.Decision))]
            [DebuggerNonUserCode]
            internal Decision()
            {
            }

            /// <summary>
            /// Constants matching the numbers CaseTag returns, for switching on a decision without
            /// type tests.
            /// </summary>
            public static class Tags
            {
                public const int Wait = 0;
                public const int Start = 1;
                public const int SkipLowBattery = 2;
            }

            // F# reflection builds case 1 through NewStart (the case name is Tags.Start).
            public static global::Renvato.Readiness.Policy.Decision NewStart(global::Renvato.Readiness.Policy.Step item) => ForStep(item);

            /// <summary>
            /// Always returns the same instance, so every Wait value is one object.
            /// </summary>
            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static global::Renvato.Readiness.Policy.Decision Wait
            {
                [CompilationMapping(SourceConstructFlags.UnionCase, 0)]
                [DebuggerNonUserCode]
                get
                {
                    return WaitInstance;
                }
            }

            /// <summary>
            /// A type test on the private Wait subclass. It is true only for the shared Wait
            /// instance or another instance of that class.
            /// </summary>
            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsWait
            {
                [DebuggerNonUserCode]
                get
                {
                    return this is global::Renvato.Readiness.Policy.Decision._Wait;
                }
            }

            /// <summary>
            /// Creates a new Start on every call. Two results for the same step are equal by Equals
            /// but are different objects. NewStart simply forwards here.
            /// </summary>
            [CompilationMapping(SourceConstructFlags.UnionCase, 1)]
            [DebuggerNonUserCode]
            public static global::Renvato.Readiness.Policy.Decision ForStep(global::Renvato.Readiness.Policy.Step item)
            {
                return new global::Renvato.Readiness.Policy.Decision.Start(item);
            }

            /// <summary>
            /// True for any Start instance, whatever step it carries.
            /// </summary>
            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsStart
            {
                [DebuggerNonUserCode]
                get
                {
                    return this is global::Renvato.Readiness.Policy.Decision.Start;
                }
            }

            /// <summary>
            /// Always returns the same instance, which Decide hands back when a low battery is seen
            /// after the window.
            /// </summary>
            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static global::Renvato.Readiness.Policy.Decision SkipLowBattery
            {
                [CompilationMapping(SourceConstructFlags.UnionCase, 2)]
                [DebuggerNonUserCode]
                get
                {
                    return SkipInstance;
                }
            }

            /// <summary>
            /// A type test on the private SkipLowBattery subclass.
            /// </summary>
            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsSkipLowBattery
            {
                [DebuggerNonUserCode]
                get
                {
                    return this is global::Renvato.Readiness.Policy.Decision._SkipLowBattery;
                }
            }

            /// <summary>
            /// The case numbers are Wait 0, Start 1 and SkipLowBattery 2. CompareTo, Equals and
            /// GetHashCode all rely on these numbers.
            /// </summary>
            // F# reflection reads the case number from Tag.
            public int Tag => CaseTag;

            /// <summary>
            /// Derives the case number from the runtime subclass rather than from a stored field.
            /// Any subclass that is neither SkipLowBattery nor Start, including Wait, gives 0.
            /// </summary>
            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public int CaseTag
            {
                [DebuggerNonUserCode]
                get
                {
                    if (this is global::Renvato.Readiness.Policy.Decision._SkipLowBattery)
                    {
                        return 2;
                    }
                    if (this is Start)
                    {
                        return 1;
                    }
                    return 0;
                }
            }

            /// <summary>
            /// Text the debugger shows for a decision, produced with F#'s structured "%A"
            /// formatting.
            /// </summary>
            [SpecialName]
            [DebuggerNonUserCode]
            internal object __DebugDisplay()
            {
                return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<global::Renvato.Readiness.Policy.Decision, string>>(new PrintfFormat<FSharpFunc<global::Renvato.Readiness.Policy.Decision, string>, Unit, string, string, string>("%A")).Invoke(this);
            }

            /// <summary>
            /// Formats with "%+A", the F# structured layout that also shows the data a case
            /// carries, such as the step inside a Start.
            /// </summary>
            public override string ToString()
            {
                return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<global::Renvato.Readiness.Policy.Decision, string>>(new PrintfFormat<FSharpFunc<global::Renvato.Readiness.Policy.Decision, string>, Unit, string, string, global::Renvato.Readiness.Policy.Decision>("%+A")).Invoke(this);
            }

            /// <summary>
            /// Orders by case number first, so Wait sorts before Start, and Start before
            /// SkipLowBattery. Two Starts are ordered by their steps. For example, comparing
            /// SkipLowBattery with Wait returns 2 - 0 = 2, and comparing Start(Early) with
            /// Start(Late) returns 0 - 2 = -2.
            /// </summary>
            public int CompareTo(global::Renvato.Readiness.Policy.Decision obj)
            {
                if (this != null)
                {
                    if (obj != null)
                    {
                        global::Renvato.Readiness.Policy.Decision decision = this;
                        int num;
                        if (decision is _SkipLowBattery)
                        {
                            num = 2;
                        }
                        else if (decision is Start)
                        {
                            num = 1;
                        }
                        else
                        {
                            num = 0;
                        }
                        int num2 = num;
                        global::Renvato.Readiness.Policy.Decision decision2 = obj;
                        int num3;
                        if (decision2 is _SkipLowBattery)
                        {
                            num3 = 2;
                        }
                        else if (decision2 is Start)
                        {
                            num3 = 1;
                        }
                        else
                        {
                            num3 = 0;
                        }
                        int num4 = num3;
                        // Within the same case only Start carries data, so equal tags of Wait or
                        // SkipLowBattery compare as 0.
                        if (num2 == num4)
                        {
                            if (this is global::Renvato.Readiness.Policy.Decision.Start)
                            {
                                global::Renvato.Readiness.Policy.Decision.Start start = (global::Renvato.Readiness.Policy.Decision.Start)this;
                                global::Renvato.Readiness.Policy.Decision.Start start2 = (global::Renvato.Readiness.Policy.Decision.Start)obj;
                                IComparer genericComparer = LanguagePrimitives.GenericComparer;
                                global::Renvato.Readiness.Policy.Step item = start.item;
                                global::Renvato.Readiness.Policy.Step item2 = start2.item;
                                return item.CompareTo(item2, genericComparer);
                            }
                            return 0;
                        }
                        // The raw difference of case numbers is returned, so callers should test
                        // only the sign, not expect -1, 0 or 1.
                        return num2 - num4;
                    }
                    // A non-null decision sorts after null, and two nulls compare equal.
                    return 1;
                }
                if (obj != null)
                {
                    return -1;
                }
                return 0;
            }

            /// <summary>
            /// Casts the argument, so an object that is not a Decision throws InvalidCastException
            /// instead of being ordered. Null passes the cast and sorts first.
            /// </summary>
            public int CompareTo(object obj)
            {
                return CompareTo((global::Renvato.Readiness.Policy.Decision)obj);
            }

            /// <summary>
            /// Same ordering as the typed CompareTo, except that the carried steps are compared
            /// with the comparer the caller supplies.
            /// </summary>
            public int CompareTo(object obj, IComparer comp)
            {
                global::Renvato.Readiness.Policy.Decision decision = (global::Renvato.Readiness.Policy.Decision)obj;
                if (this != null)
                {
                    if ((global::Renvato.Readiness.Policy.Decision)obj != null)
                    {
                        global::Renvato.Readiness.Policy.Decision decision2 = this;
                        int num;
                        if (decision2 is _SkipLowBattery)
                        {
                            num = 2;
                        }
                        else if (decision2 is Start)
                        {
                            num = 1;
                        }
                        else
                        {
                            num = 0;
                        }
                        int num2 = num;
                        global::Renvato.Readiness.Policy.Decision decision3 = decision;
                        int num3;
                        if (decision3 is _SkipLowBattery)
                        {
                            num3 = 2;
                        }
                        else if (decision3 is Start)
                        {
                            num3 = 1;
                        }
                        else
                        {
                            num3 = 0;
                        }
                        int num4 = num3;
                        if (num2 == num4)
                        {
                            if (this is global::Renvato.Readiness.Policy.Decision.Start)
                            {
                                global::Renvato.Readiness.Policy.Decision.Start start = (global::Renvato.Readiness.Policy.Decision.Start)this;
                                global::Renvato.Readiness.Policy.Decision.Start start2 = (global::Renvato.Readiness.Policy.Decision.Start)decision;
                                global::Renvato.Readiness.Policy.Step item = start.item;
                                global::Renvato.Readiness.Policy.Step item2 = start2.item;
                                return item.CompareTo(item2, comp);
                            }
                            return 0;
                        }
                        return num2 - num4;
                    }
                    return 1;
                }
                if ((global::Renvato.Readiness.Policy.Decision)obj != null)
                {
                    return -1;
                }
                return 0;
            }

            /// <summary>
            /// Wait and SkipLowBattery hash to their case numbers, 0 and 2. A Start mixes its
            /// step's hash with its case number. For Start(Mid): -1640531527 + (1 + ((1 &lt;&lt; 6)
            /// + (1 &gt;&gt; 2))) = -1640531527 + 65 = -1640531462. Equal decisions therefore
            /// always share a hash.
            /// </summary>
            public int GetHashCode(IEqualityComparer comp)
            {
                if (this != null)
                {
                    int num = 0;
                    if (this is Start)
                    {
                        Start start = (Start)this;
                        num = 1;
                        // The case number 1 is shifted and added, so a Start never hashes the same
                        // as its bare step.
                        return -1640531527 + (start.item.GetHashCode(comp) + ((num << 6) + (num >> 2)));
                    }
                    global::Renvato.Readiness.Policy.Decision decision = this;
                    if (decision is _SkipLowBattery)
                    {
                        return 2;
                    }
                    if (decision is Start)
                    {
                        return 1;
                    }
                    return 0;
                }
                return 0;
            }

            /// <summary>
            /// Uses the F# generic equality comparer, which gives the same result as hashing with
            /// that comparer passed explicitly.
            /// </summary>
            public sealed override int GetHashCode()
            {
                return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
            }

            /// <summary>
            /// Equal when the case numbers match and, for Start, the carried steps match by tag.
            /// The comparer is passed on to the step, whose own equality ignores it.
            /// </summary>
            public bool EqualsWithComparer(global::Renvato.Readiness.Policy.Decision obj, IEqualityComparer comp)
            {
                if (this != null)
                {
                    if (obj != null)
                    {
                        global::Renvato.Readiness.Policy.Decision decision = this;
                        int num;
                        if (decision is _SkipLowBattery)
                        {
                            num = 2;
                        }
                        else if (decision is Start)
                        {
                            num = 1;
                        }
                        else
                        {
                            num = 0;
                        }
                        int num2 = num;
                        global::Renvato.Readiness.Policy.Decision decision2 = obj;
                        int num3;
                        if (decision2 is _SkipLowBattery)
                        {
                            num3 = 2;
                        }
                        else if (decision2 is Start)
                        {
                            num3 = 1;
                        }
                        else
                        {
                            num3 = 0;
                        }
                        int num4 = num3;
                        if (num2 == num4)
                        {
                            if (this is global::Renvato.Readiness.Policy.Decision.Start)
                            {
                                global::Renvato.Readiness.Policy.Decision.Start start = (global::Renvato.Readiness.Policy.Decision.Start)this;
                                global::Renvato.Readiness.Policy.Decision.Start start2 = (global::Renvato.Readiness.Policy.Decision.Start)obj;
                                global::Renvato.Readiness.Policy.Step item = start.item;
                                global::Renvato.Readiness.Policy.Step item2 = start2.item;
                                return item.EqualsWithComparer(item2, comp);
                            }
                            return true;
                        }
                        return false;
                    }
                    return false;
                }
                // Null equals only null.
                return !(obj != null);
            }

            /// <summary>
            /// A non-Decision argument, including null, returns false rather than throwing.
            /// </summary>
            public bool Equals(object other, IEqualityComparer comp)
            {
                global::Renvato.Readiness.Policy.Decision decision = other as global::Renvato.Readiness.Policy.Decision;
                if (decision != null)
                {
                    return EqualsWithComparer(decision, comp);
                }
                return false;
            }

            /// <summary>
            /// Compares CaseTag values first and then, for Start, the carried steps. This gives the
            /// same result as EqualsWithComparer without a comparer.
            /// </summary>
            public bool Equals(global::Renvato.Readiness.Policy.Decision obj)
            {
                if (this != null)
                {
                    if (obj != null)
                    {
                        int num = CaseTag;
                        int num2 = obj.CaseTag;
                        if (num == num2)
                        {
                            if (this is global::Renvato.Readiness.Policy.Decision.Start)
                            {
                                global::Renvato.Readiness.Policy.Decision.Start start = (global::Renvato.Readiness.Policy.Decision.Start)this;
                                global::Renvato.Readiness.Policy.Decision.Start start2 = (global::Renvato.Readiness.Policy.Decision.Start)obj;
                                return start.item.Equals(start2.item);
                            }
                            return true;
                        }
                        return false;
                    }
                    return false;
                }
                return !(obj != null);
            }

            /// <summary>
            /// A non-Decision argument returns false, so this is safe to call with mixed object
            /// types in collections.
            /// </summary>
            public sealed override bool Equals(object obj)
            {
                global::Renvato.Readiness.Policy.Decision decision = obj as global::Renvato.Readiness.Policy.Decision;
                if (decision != null)
                {
                    return Equals(decision);
                }
                return false;
            }

            /// <summary>
            /// Debugger view of a Start case. It shows only the carried step, under the name
            /// StartedStep.
            /// </summary>
            [SpecialName]
            internal sealed class StartDebugView
            {
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                internal global::Renvato.Readiness.Policy.Decision.Start start;

                [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(global::Renvato.Readiness.Policy.Decision))]
                [DebuggerNonUserCode]
                public StartDebugView(global::Renvato.Readiness.Policy.Decision.Start start)
                {
                    this.start = start;
                }

                /// <summary>
                /// Reads the step from the wrapped Start; holds no state of its own.
                /// </summary>
                [CompilationMapping(SourceConstructFlags.Field, 1, 0)]
                [DebuggerNonUserCode]
                public global::Renvato.Readiness.Policy.Step StartedStep
                {
                    [DebuggerNonUserCode]
                    get
                    {
                        return start.item;
                    }
                }
            }

            /// <summary>
            /// Debugger view for SkipLowBattery. It holds the instance but exposes no fields, since
            /// the case carries no data.
            /// </summary>
            [SpecialName]
            internal sealed class SkipLowBatteryDebugView
            {
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                internal global::Renvato.Readiness.Policy.Decision._SkipLowBattery skip;

                [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(global::Renvato.Readiness.Policy.Decision))]
                [DebuggerNonUserCode]
                public SkipLowBatteryDebugView(global::Renvato.Readiness.Policy.Decision._SkipLowBattery skip)
                {
                    this.skip = skip;
                }
            }

            /// <summary>
            /// Debugger view for Wait. It exposes no fields, since the case carries no data.
            /// </summary>
            [SpecialName]
            internal sealed class WaitDebugView
            {
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                internal global::Renvato.Readiness.Policy.Decision._Wait wait;

                [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(global::Renvato.Readiness.Policy.Decision))]
                [DebuggerNonUserCode]
                public WaitDebugView(global::Renvato.Readiness.Policy.Decision._Wait wait)
                {
                    this.wait = wait;
                }
            }

            /// <summary>
            /// The only public case class, so code outside the assembly can cast to it and read
            /// StartedStep. Instances are created through ForStep or NewStart, because the
            /// constructor is internal.
            /// </summary>
            [Serializable]
            [SpecialName]
            [DebuggerTypeProxy(typeof(global::Renvato.Readiness.Policy.Decision.StartDebugView))]
            [DebuggerDisplay("{__DebugDisplay(),nq}")]
            public sealed class Start : global::Renvato.Readiness.Policy.Decision
            {
                /// <summary>
                /// The step to start. It is set once by the constructor, and equality, ordering and
                /// hashing of the decision all read it.
                /// </summary>
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                internal readonly global::Renvato.Readiness.Policy.Step item;

                [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(global::Renvato.Readiness.Policy.Decision))]
                [DebuggerNonUserCode]
                internal Start(global::Renvato.Readiness.Policy.Step item)
                {
                    this.item = item;
                }

                /// <summary>
                /// Public accessor for the carried step. Decide sets it to the first step both
                /// observations permit, or to Outside when nothing matched past the window.
                /// </summary>
                [CompilationMapping(SourceConstructFlags.Field, 1, 0)]
                [DebuggerNonUserCode]
                public global::Renvato.Readiness.Policy.Step StartedStep
                {
                    [DebuggerNonUserCode]
                    get
                    {
                        return item;
                    }
                }
            }

            /// <summary>
            /// Private case class. Only the single SkipInstance is created here, and callers reach
            /// it through the SkipLowBattery property.
            /// </summary>
            [Serializable]
            [SpecialName]
            [DebuggerTypeProxy(typeof(global::Renvato.Readiness.Policy.Decision.SkipLowBatteryDebugView))]
            [DebuggerDisplay("{__DebugDisplay(),nq}")]
            internal sealed class _SkipLowBattery : global::Renvato.Readiness.Policy.Decision
            {
                [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(global::Renvato.Readiness.Policy.Decision))]
                [DebuggerNonUserCode]
                internal _SkipLowBattery()
                {
                }
            }

            /// <summary>
            /// Private case class. Only the single WaitInstance is created here, and callers reach
            /// it through the Wait property.
            /// </summary>
            [Serializable]
            [SpecialName]
            [DebuggerTypeProxy(typeof(global::Renvato.Readiness.Policy.Decision.WaitDebugView))]
            [DebuggerDisplay("{__DebugDisplay(),nq}")]
            internal sealed class _Wait : global::Renvato.Readiness.Policy.Decision
            {
                [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(global::Renvato.Readiness.Policy.Decision))]
                [DebuggerNonUserCode]
                internal _Wait()
                {
                }
            }
        }

        /// <summary>
        /// One reading taken at a point in time. Decide expects the newest reading at the head of
        /// its list. Equality and ordering cover all five fields, and ordering starts with time.
        /// </summary>
        [Serializable]
        [CompilationMapping(SourceConstructFlags.RecordType)]
        public sealed class Observation : IEquatable<global::Renvato.Readiness.Policy.Observation>, IStructuralEquatable, IComparable<global::Renvato.Readiness.Policy.Observation>, IComparable, IStructuralComparable
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal DateTime time;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal global::Renvato.Power.PowerSource source;

            /// <summary>
            /// The field is named BatteryLevel but is filled from the constructor's level argument
            /// and read back through the Level property. IsOnBatteryBelowLimit uses it, while
            /// ShouldRun's tests use reserve instead.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal FSharpOption<double> BatteryLevel;

            /// <summary>
            /// Read by IsUserIdle, which goes by its case tag and, for the Idle case, by its
            /// duration.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal global::Renvato.Readiness.Signals.UserActivity userActivity;

            /// <summary>
            /// Read by BatteryBelow. A null option here counts as below any threshold.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal FSharpOption<double> reserve;

            /// <summary>
            /// Stores the arguments unchanged and does not validate them. A level or reserve may be
            /// None, that is null, and each consumer has its own rule for that case.
            /// </summary>
            [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(global::Renvato.Readiness.Policy.Observation))]
            public Observation(DateTime time, global::Renvato.Power.PowerSource source, FSharpOption<double> level, global::Renvato.Readiness.Signals.UserActivity userActivity, FSharpOption<double> reserve)
            {
                this.time = time;
                this.source = source;
                this.BatteryLevel = level;
                this.userActivity = userActivity;
                this.reserve = reserve;
            }

            /// <summary>
            /// Read-only accessors follow, one per field in declaration order. The mapping numbers
            /// 0 to 4 give F# the field order.
            /// </summary>
            [CompilationMapping(SourceConstructFlags.Field, 0)]
            public DateTime Time
            {
                [DebuggerNonUserCode]
                get
                {
                    return time;
                }
            }

            [CompilationMapping(SourceConstructFlags.Field, 1)]
            public global::Renvato.Power.PowerSource Source
            {
                [DebuggerNonUserCode]
                get
                {
                    return source;
                }
            }

            /// <summary>
            /// Public name for the BatteryLevel field.
            /// </summary>
            [CompilationMapping(SourceConstructFlags.Field, 2)]
            public FSharpOption<double> Level
            {
                [DebuggerNonUserCode]
                get
                {
                    return BatteryLevel;
                }
            }

            [CompilationMapping(SourceConstructFlags.Field, 3)]
            public global::Renvato.Readiness.Signals.UserActivity UserActivity
            {
                [DebuggerNonUserCode]
                get
                {
                    return userActivity;
                }
            }

            /// <summary>
            /// Public name for the reserve field that ShouldRun's thresholds test.
            /// </summary>
            [CompilationMapping(SourceConstructFlags.Field, 4)]
            public FSharpOption<double> Reserve
            {
                [DebuggerNonUserCode]
                get
                {
                    return reserve;
                }
            }

            /// <summary>
            /// Formats with F#'s "%+A" structured layout, listing every field.
            /// </summary>
            public override string ToString()
            {
                return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<global::Renvato.Readiness.Policy.Observation, string>>(new PrintfFormat<FSharpFunc<global::Renvato.Readiness.Policy.Observation, string>, Unit, string, string, global::Renvato.Readiness.Policy.Observation>("%+A")).Invoke(this);
            }

            /// <summary>
            /// Delegates to CompareObservations once both sides are non-null. A non-null
            /// observation sorts after null.
            /// </summary>
            public int CompareTo(global::Renvato.Readiness.Policy.Observation obj)
            {
                if (this != null)
                {
                    if (obj != null)
                    {
                        return CompareObservations(this, obj, null);
                    }
                    return 1;
                }
                if (obj != null)
                {
                    return -1;
                }
                return 0;
            }

            /// <summary>
            /// Casts the argument, so a non-Observation argument throws InvalidCastException. Null
            /// passes the cast and sorts first.
            /// </summary>
            public int CompareTo(object obj)
            {
                return CompareTo((global::Renvato.Readiness.Policy.Observation)obj);
            }

            /// <summary>
            /// Uses CompareObservationsWith, so the caller's comparer reaches the source, option
            /// and activity comparisons.
            /// </summary>
            public int CompareTo(object obj, IComparer comp)
            {
                global::Renvato.Readiness.Policy.Observation obj2 = (global::Renvato.Readiness.Policy.Observation)obj;
                if (this != null)
                {
                    if ((global::Renvato.Readiness.Policy.Observation)obj != null)
                    {
                        return CompareObservationsWith(comp, this, obj2, null);
                    }
                    return 1;
                }
                if ((global::Renvato.Readiness.Policy.Observation)obj != null)
                {
                    return -1;
                }
                return 0;
            }

            /// <summary>
            /// Combines the field hashes in reverse declaration order: reserve, user activity,
            /// BatteryLevel, source, time. Each step computes -1640531527 + (fieldHash + (prev
            /// &lt;&lt; 6) + (prev &gt;&gt; 2)), so the position of a field affects the result.
            /// Equal observations under the same comparer share a hash.
            /// </summary>
            public int GetHashCode(IEqualityComparer comp)
            {
                if (this != null)
                {
                    int num = 0;
                    // The first step starts from 0, so the reserve hash only has the constant
                    // added to it.
                    num = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<double>>(comp, reserve) + ((num << 6) + (num >> 2)));
                    num = -1640531527 + (userActivity.GetHashCode(comp) + ((num << 6) + (num >> 2)));
                    num = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<double>>(comp, BatteryLevel) + ((num << 6) + (num >> 2)));
                    num = -1640531527 + (source.GetHashCode(comp) + ((num << 6) + (num >> 2)));
                    return -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<DateTime>(comp, time) + ((num << 6) + (num >> 2)));
                }
                return 0;
            }

            public sealed override int GetHashCode()
            {
                return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
            }

            /// <summary>
            /// Equal only when all five fields match, tested in declaration order and stopping at
            /// the first mismatch. The caller's comparer is used for the source, the options and
            /// the activity; time uses DateTime equality.
            /// </summary>
            public bool EqualsWithComparer(global::Renvato.Readiness.Policy.Observation obj, IEqualityComparer comp)
            {
                if (this != null)
                {
                    if (obj != null)
                    {
                        if (DateTime.Equals(time, obj.time))
                        {
                            global::Renvato.Power.PowerSource pSource = source;
                            global::Renvato.Power.PowerSource pSource2 = obj.source;
                            if (pSource.EqualsCore(pSource2, comp))
                            {
                                if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<double>>(comp, BatteryLevel, obj.BatteryLevel))
                                {
                                    global::Renvato.Readiness.Signals.UserActivity activity = userActivity;
                                    global::Renvato.Readiness.Signals.UserActivity activity2 = obj.userActivity;
                                    if (activity.ActivityEquals(activity2, comp))
                                    {
                                        return LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<double>>(comp, reserve, obj.reserve);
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
                // Null equals only null.
                return !(obj != null);
            }

            /// <summary>
            /// A non-Observation argument, including null, returns false.
            /// </summary>
            public bool Equals(object other, IEqualityComparer comp)
            {
                global::Renvato.Readiness.Policy.Observation observation = other as global::Renvato.Readiness.Policy.Observation;
                if (observation != null)
                {
                    return EqualsWithComparer(observation, comp);
                }
                return false;
            }

            /// <summary>
            /// Same field order as EqualsWithComparer, but the options are compared with F#'s
            /// equivalence-relation equality. Under that equality, two Some NaN values count as
            /// equal here.
            /// </summary>
            public bool Equals(global::Renvato.Readiness.Policy.Observation obj)
            {
                if (this != null)
                {
                    if (obj != null)
                    {
                        if (DateTime.Equals(time, obj.time))
                        {
                            if (source.Equals(obj.source))
                            {
                                if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<double>>(BatteryLevel, obj.BatteryLevel))
                                {
                                    if (userActivity.Equals(obj.userActivity))
                                    {
                                        return LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<double>>(reserve, obj.reserve);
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
                return !(obj != null);
            }

            /// <summary>
            /// A non-Observation argument returns false rather than throwing.
            /// </summary>
            public sealed override bool Equals(object obj)
            {
                global::Renvato.Readiness.Policy.Observation observation = obj as global::Renvato.Readiness.Policy.Observation;
                if (observation != null)
                {
                    return Equals(observation);
                }
                return false;
            }
        }

        /// <summary>
        /// A four-case union without data, held as a tag number: Early 0, Mid 1, Late 2, Outside 3.
        /// Equality, ordering and hashing go only by the tag. Step values built from the same tag
        /// are therefore interchangeable with the shared instances.
        /// </summary>
        [Serializable]
        [StructLayout(LayoutKind.Auto, CharSet = CharSet.Auto)]
        [DebuggerDisplay("{__DebugDisplay(),nq}")]
        [CompilationMapping(SourceConstructFlags.SumType)]
        public sealed class Step : IEquatable<global::Renvato.Readiness.Policy.Step>, IStructuralEquatable, IComparable<global::Renvato.Readiness.Policy.Step>, IComparable, IStructuralComparable
        {
            /// <summary>
            /// The case number, set once by the constructor. ClassifyStep, GetFollowingSteps and
            /// DescribeStep all rely on the fixed mapping from number to case.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal readonly int _tag;

            /// <summary>
            /// Shared instances returned by the static properties below. The order of tags is the
            /// order of progress through the window, so sorting steps puts Early first.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal static readonly global::Renvato.Readiness.Policy.Step EarlyInstance = new global::Renvato.Readiness.Policy.Step(0);

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal static readonly global::Renvato.Readiness.Policy.Step MidInstance = new global::Renvato.Readiness.Policy.Step(1);

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal static readonly global::Renvato.Readiness.Policy.Step LateInstance = new global::Renvato.Readiness.Policy.Step(2);

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal static readonly global::Renvato.Readiness.Policy.Step OutsideInstance = new global::Renvato.Readiness.Policy.Step(3);

            /// <summary>
            /// Internal constructor that does not check the tag. A tag outside 0 to 3 would match
            /// none of the Is properties, and DescribeStep and ShouldRun would treat it as Early
            /// through their default branches.
            /// </summary>
            [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicNestedTypes | DynamicallyAccessedMemberTypes.NonPublicNestedTypes | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(global::Renvato.Readiness.Policy.Step))]
            [DebuggerNonUserCode]
            internal Step(int tag)
            {
                _tag = tag;
            }

            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static global::Renvato.Readiness.Policy.Step Early
            {
                [CompilationMapping(SourceConstructFlags.UnionCase, 0)]
                [DebuggerNonUserCode]
                get
                {
                    return EarlyInstance;
                }
            }

            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsEarly
            {
                [DebuggerNonUserCode]
                get
                {
                    return Tag == 0;
                }
            }

            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static global::Renvato.Readiness.Policy.Step Mid
            {
                [CompilationMapping(SourceConstructFlags.UnionCase, 1)]
                [DebuggerNonUserCode]
                get
                {
                    return MidInstance;
                }
            }

            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsMid
            {
                [DebuggerNonUserCode]
                get
                {
                    return Tag == 1;
                }
            }

            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static global::Renvato.Readiness.Policy.Step Late
            {
                [CompilationMapping(SourceConstructFlags.UnionCase, 2)]
                [DebuggerNonUserCode]
                get
                {
                    return LateInstance;
                }
            }

            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsLate
            {
                [DebuggerNonUserCode]
                get
                {
                    return Tag == 2;
                }
            }

            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static global::Renvato.Readiness.Policy.Step Outside
            {
                [CompilationMapping(SourceConstructFlags.UnionCase, 3)]
                [DebuggerNonUserCode]
                get
                {
                    return OutsideInstance;
                }
            }

            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsOutside
            {
                [DebuggerNonUserCode]
                get
                {
                    return Tag == 3;
                }
            }

            /// <summary>
            /// Returns the stored tag. Every Is property and every switch on a step reads this
            /// value.
            /// </summary>
            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public int Tag
            {
                [DebuggerNonUserCode]
                get
                {
                    return _tag;
                }
            }

            [SpecialName]
            [DebuggerNonUserCode]
            internal object __DebugDisplay()
            {
                return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<global::Renvato.Readiness.Policy.Step, string>>(new PrintfFormat<FSharpFunc<global::Renvato.Readiness.Policy.Step, string>, Unit, string, string, string>("%A")).Invoke(this);
            }

            public override string ToString()
            {
                return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<global::Renvato.Readiness.Policy.Step, string>>(new PrintfFormat<FSharpFunc<global::Renvato.Readiness.Policy.Step, string>, Unit, string, string, global::Renvato.Readiness.Policy.Step>("%+A")).Invoke(this);
            }

            /// <summary>
            /// Orders by tag difference. For example, Outside against Early returns 3 - 0 = 3, and
            /// Mid against Late returns -1. Callers should rely only on the sign. A non-null step
            /// sorts after null.
            /// </summary>
            public int CompareTo(global::Renvato.Readiness.Policy.Step obj)
            {
                if (this != null)
                {
                    if (obj != null)
                    {
                        int num = _tag;
                        int num2 = obj._tag;
                        if (num == num2)
                        {
                            return 0;
                        }
                        return num - num2;
                    }
                    return 1;
                }
                if (obj != null)
                {
                    return -1;
                }
                return 0;
            }

            /// <summary>
            /// Casts the argument, so a non-Step argument throws InvalidCastException. Null passes
            /// the cast and sorts first.
            /// </summary>
            public int CompareTo(object obj)
            {
                return CompareTo((global::Renvato.Readiness.Policy.Step)obj);
            }

            /// <summary>
            /// The comparer is accepted but not used, since tags are plain integers.
            /// </summary>
            public int CompareTo(object obj, IComparer comp)
            {
                global::Renvato.Readiness.Policy.Step step = (global::Renvato.Readiness.Policy.Step)obj;
                if (this != null)
                {
                    if ((global::Renvato.Readiness.Policy.Step)obj != null)
                    {
                        int num = _tag;
                        int num2 = step._tag;
                        if (num == num2)
                        {
                            return 0;
                        }
                        return num - num2;
                    }
                    return 1;
                }
                if ((global::Renvato.Readiness.Policy.Step)obj != null)
                {
                    return -1;
                }
                return 0;
            }

            /// <summary>
            /// The hash is the tag itself, 0 to 3. Decision's Start hash builds on this value.
            /// </summary>
            public int GetHashCode(IEqualityComparer comp)
            {
                if (this != null)
                {
                    return _tag;
                }
                return 0;
            }

            public sealed override int GetHashCode()
            {
                return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
            }

            /// <summary>
            /// Tag equality. The comparer is ignored.
            /// </summary>
            public bool EqualsWithComparer(global::Renvato.Readiness.Policy.Step obj, IEqualityComparer comp)
            {
                if (this != null)
                {
                    if (obj != null)
                    {
                        int num = _tag;
                        int num2 = obj._tag;
                        return num == num2;
                    }
                    return false;
                }
                return !(obj != null);
            }

            /// <summary>
            /// A non-Step argument, including null, returns false.
            /// </summary>
            public bool Equals(object other, IEqualityComparer comp)
            {
                global::Renvato.Readiness.Policy.Step step = other as global::Renvato.Readiness.Policy.Step;
                if (step != null)
                {
                    return EqualsWithComparer(step, comp);
                }
                return false;
            }

            /// <summary>
            /// Tag equality, the same as EqualsWithComparer.
            /// </summary>
            public bool Equals(global::Renvato.Readiness.Policy.Step obj)
            {
                if (this != null)
                {
                    if (obj != null)
                    {
                        int num = _tag;
                        int num2 = obj._tag;
                        return num == num2;
                    }
                    return false;
                }
                return !(obj != null);
            }

            /// <summary>
            /// A non-Step argument returns false rather than throwing.
            /// </summary>
            public sealed override bool Equals(object obj)
            {
                global::Renvato.Readiness.Policy.Step step = obj as global::Renvato.Readiness.Policy.Step;
                if (step != null)
                {
                    return Equals(step);
                }
                return false;
            }
        }

        /// <summary>
        /// A span of time from start to end. ClassifyStep treats start as the zero point and end as
        /// exclusive. The type itself does not require end to be after start; ClassifyStep maps
        /// such a window to Outside.
        /// </summary>
        [Serializable]
        [CompilationMapping(SourceConstructFlags.RecordType)]
        public sealed class Window : IEquatable<global::Renvato.Readiness.Policy.Window>, IStructuralEquatable, IComparable<global::Renvato.Readiness.Policy.Window>, IComparable, IStructuralComparable
        {
            /// <summary>
            /// Moment at which the window's fraction is 0. CreateWindow sets it to the current
            /// time.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal DateTime start;

            /// <summary>
            /// Exclusive upper bound. CreateWindow sets it to the earlier of the margin-based limit
            /// and the next cron occurrence.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal DateTime end;

            /// <summary>
            /// Stores both times as given, without ordering or validating them.
            /// </summary>
            [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(global::Renvato.Readiness.Policy.Window))]
            public Window(DateTime start, DateTime end)
            {
                this.start = start;
                this.end = end;
            }

            [CompilationMapping(SourceConstructFlags.Field, 0)]
            public DateTime StartTime
            {
                [DebuggerNonUserCode]
                get
                {
                    return start;
                }
            }

            [CompilationMapping(SourceConstructFlags.Field, 1)]
            public DateTime EndTime
            {
                [DebuggerNonUserCode]
                get
                {
                    return end;
                }
            }

            /// <summary>
            /// Formats with F#'s "%+A" structured layout, showing both times.
            /// </summary>
            public override string ToString()
            {
                return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<global::Renvato.Readiness.Policy.Window, string>>(new PrintfFormat<FSharpFunc<global::Renvato.Readiness.Policy.Window, string>, Unit, string, string, global::Renvato.Readiness.Policy.Window>("%+A")).Invoke(this);
            }

            /// <summary>
            /// Orders by start and then by end, so windows that begin together are ordered by which
            /// ends first.
            /// </summary>
            public int CompareTo(global::Renvato.Readiness.Policy.Window obj)
            {
                if (this != null)
                {
                    if (obj != null)
                    {
                        int num = DateTime.Compare(start, obj.start);
                        if (num < 0)
                        {
                            return num;
                        }
                        if (num > 0)
                        {
                            return num;
                        }
                        return DateTime.Compare(end, obj.end);
                    }
                    return 1;
                }
                if (obj != null)
                {
                    return -1;
                }
                return 0;
            }

            /// <summary>
            /// Casts the argument, so a non-Window argument throws InvalidCastException.
            /// </summary>
            public int CompareTo(object obj)
            {
                return CompareTo((global::Renvato.Readiness.Policy.Window)obj);
            }

            /// <summary>
            /// Same ordering as the typed CompareTo. The comparer is not used, since both fields
            /// are DateTime values.
            /// </summary>
            public int CompareTo(object obj, IComparer comp)
            {
                global::Renvato.Readiness.Policy.Window window = (global::Renvato.Readiness.Policy.Window)obj;
                if (this != null)
                {
                    if ((global::Renvato.Readiness.Policy.Window)obj != null)
                    {
                        int num = DateTime.Compare(start, window.start);
                        if (num < 0)
                        {
                            return num;
                        }
                        if (num > 0)
                        {
                            return num;
                        }
                        return DateTime.Compare(end, window.end);
                    }
                    return 1;
                }
                if ((global::Renvato.Readiness.Policy.Window)obj != null)
                {
                    return -1;
                }
                return 0;
            }

            /// <summary>
            /// Mixes end first and then start, using the same combining step as Observation. The
            /// result depends on field order, so swapping start and end changes the hash.
            /// </summary>
            public int GetHashCode(IEqualityComparer comp)
            {
                if (this != null)
                {
                    int num = 0;
                    num = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<DateTime>(comp, end) + ((num << 6) + (num >> 2)));
                    return -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<DateTime>(comp, start) + ((num << 6) + (num >> 2)));
                }
                return 0;
            }

            public sealed override int GetHashCode()
            {
                return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
            }

            /// <summary>
            /// Equal when both times match exactly by DateTime equality. The comparer is ignored.
            /// </summary>
            public bool EqualsWithComparer(global::Renvato.Readiness.Policy.Window obj, IEqualityComparer comp)
            {
                if (this != null)
                {
                    if (obj != null)
                    {
                        if (DateTime.Equals(start, obj.start))
                        {
                            return DateTime.Equals(end, obj.end);
                        }
                        return false;
                    }
                    return false;
                }
                return !(obj != null);
            }

            /// <summary>
            /// A non-Window argument, including null, returns false.
            /// </summary>
            public bool Equals(object other, IEqualityComparer comp)
            {
                global::Renvato.Readiness.Policy.Window window = other as global::Renvato.Readiness.Policy.Window;
                if (window != null)
                {
                    return EqualsWithComparer(window, comp);
                }
                return false;
            }

            public bool Equals(global::Renvato.Readiness.Policy.Window obj)
            {
                if (this != null)
                {
                    if (obj != null)
                    {
                        if (DateTime.Equals(start, obj.start))
                        {
                            return DateTime.Equals(end, obj.end);
                        }
                        return false;
                    }
                    return false;
                }
                return !(obj != null);
            }

            /// <summary>
            /// A non-Window argument returns false rather than throwing.
            /// </summary>
            public sealed override bool Equals(object obj)
            {
                global::Renvato.Readiness.Policy.Window window = obj as global::Renvato.Readiness.Policy.Window;
                if (window != null)
                {
                    return Equals(window);
                }
                return false;
            }
        }

        /// <summary>
        /// The predicate Decide passes to TryFind. It captures the two newest observations and
        /// accepts a step only when ShouldRun allows it for both, so a single favourable reading
        /// cannot start a step.
        /// </summary>
        [Serializable]
        internal sealed class StepFilter : FSharpFunc<global::Renvato.Readiness.Policy.Step, bool>
        {
            /// <summary>
            /// The head of Decide's observation list, tested first.
            /// </summary>
            public global::Renvato.Readiness.Policy.Observation latest;

            /// <summary>
            /// The second element of Decide's list. It is checked only when the latest observation
            /// already passes.
            /// </summary>
            public global::Renvato.Readiness.Policy.Observation previous;

            [DebuggerNonUserCode]
            internal StepFilter(global::Renvato.Readiness.Policy.Observation latest, global::Renvato.Readiness.Policy.Observation previous)
            {
                this.latest = latest;
                this.previous = previous;
            }

            /// <summary>
            /// Short-circuits: when the latest observation rejects the step, ShouldRun is not
            /// called for the previous one. For example, with Mid, a latest reading on battery with
            /// reserve 10 and a previous one on AcPower, the result is false.
            /// </summary>
            public override bool Invoke(global::Renvato.Readiness.Policy.Step step)
            {
                if (ShouldRun(step, latest))
                {
                    return ShouldRun(step, previous);
                }
                return false;
            }
        }
    }
}
