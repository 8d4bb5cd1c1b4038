/*
 * Defines an immutable settings record of six values: three on/off flags, a lower and an upper
 * delay, and a randomized flag. Two factory helpers preset the delays to 5.0 and 30.0 and switch
 * all three flags together. Ordering runs field by field: CompareTo checks the three flags itself,
 * then hands the delays and the randomized flag to CompareSettings or, when a comparer is
 * supplied, to CompareSettingsWith. Equality is split the same way: Equals routes to AreEqual,
 * while the comparer-taking Equals routes to IsEqualTo, and the two differ in how they treat NaN
 * delays.
 */
using System;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;

using System.Collections;

using Microsoft.FSharp.Core;

namespace Renvato
{
    /// <summary>
    /// Settings for scheduled task management
    /// </summary>
    [CompilationMapping(SourceConstructFlags.Module)]
    public static class TaskScheduleSettings
    {
        /// <summary>
        /// Returns settings with enabled, logged and notified all true, delays 5.0 and 30.0, and
        /// the caller's randomized choice. For example, CreateActive(false) sorts after
        /// CreateInactive(false), because the enabled flag is compared first and true sorts above
        /// false.
        /// </summary>
        public static TaskScheduleSettings.ScheduledTaskSettings CreateActive(Boolean randomized)
        {
            return new TaskScheduleSettings.ScheduledTaskSettings(true, true, true, 5.0, 30.0, randomized);
        }

        /// <summary>
        /// Uses the same delays and randomized choice as CreateActive but sets all three flags to
        /// false, so the two results differ only in the flags and AreEqual between them is false.
        /// </summary>
        public static TaskScheduleSettings.ScheduledTaskSettings CreateInactive(Boolean randomized)
        {
            return new TaskScheduleSettings.ScheduledTaskSettings(false, false, false, 5.0, 30.0, randomized);
        }

        /// <summary>
        /// Tie-breaker for CompareTo(other), reached only after the three leading flags already
        /// matched. It orders by MinDelayValue, then MaxDelayValue, then RandomizedFlag, and
        /// returns the first nonzero result. The Unit argument is not read, and the caller passes
        /// null.
        /// </summary>
        internal static Int32 CompareSettings(TaskScheduleSettings.ScheduledTaskSettings left, TaskScheduleSettings.ScheduledTaskSettings right, Unit unit)
        {
            // This default F# generic comparer is consulted only when the ordinary double tests
            // below cannot decide.
            IComparer x = LanguagePrimitives.GenericComparer;
            Double x1 = left.MinDelayValue;
            Double y = right.MinDelayValue;
            int num;
            // The three direct tests cover every pair of ordinary numbers. The last branch is
            // reached only when a NaN makes <, > and == all false, and then the generic comparer
            // decides.
            if (x1 < y)
            {
                num = -1;
            }
            else if (x1 > y)
            {
                num = 1;
            }
            else if (x1 == y)
            {
                num = 0;
            }
            else
            {
                num = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<Double>(x, x1, y);
            }
            Int32 num1 = num;
            // Any nonzero result on the lower delay settles the order. For example, 5.0 against
            // 10.0 gives -1, and MaxDelayValue is never read.
            if (num1 < 0)
            {
                return num1;
            }
            else if (num1 > 0)
            {
                return num1;
            }
            else
            {
                // The lower delays tied, so the upper delay gets the same three-way test with the
                // same NaN fallback.
                x = LanguagePrimitives.GenericComparer;
                x1 = left.MaxDelayValue;
                y = right.MaxDelayValue;
                int num2;
                if (x1 < y)
                {
                    num2 = -1;
                }
                else if (x1 > y)
                {
                    num2 = 1;
                }
                else if (x1 == y)
                {
                    num2 = 0;
                }
                else
                {
                    num2 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<Double>(x, x1, y);
                }
                Int32 num3 = num2;
                if (num3 < 0)
                {
                    return num3;
                }
                else if (num3 > 0)
                {
                    return num3;
                }
                else
                {
                    x = LanguagePrimitives.GenericComparer;
                    // The randomized flag breaks the final tie: false counts as 0 and true as 1,
                    // so false sorts first. For example, left true and right false gives 1 - 0 =
                    // 1.
                    Boolean u = left.RandomizedFlag;
                    Boolean v = right.RandomizedFlag;
                    return (u ? 1 : 0) - (v ? 1 : 0);
                }
            }
        }

        /// <summary>
        /// Follows the same field order and steps as CompareSettings, but a NaN delay is handed to
        /// the caller's comparer instead of the default one, so CompareTo(Object, IComparer)
        /// controls how such values sort. The Unit argument is not read.
        /// </summary>
        internal static Int32 CompareSettingsWith(IComparer comparer, TaskScheduleSettings.ScheduledTaskSettings left, TaskScheduleSettings.ScheduledTaskSettings right, Unit unit)
        {
            Double x = left.MinDelayValue;
            Double y = right.MinDelayValue;
            int num;
            if (x < y)
            {
                num = -1;
            }
            else if (x > y)
            {
                num = 1;
            }
            else if (x == y)
            {
                num = 0;
            }
            else
            {
                num = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<Double>(comparer, x, y);
            }
            Int32 num1 = num;
            if (num1 < 0)
            {
                return num1;
            }
            else if (num1 > 0)
            {
                return num1;
            }
            else
            {
                x = left.MaxDelayValue;
                y = right.MaxDelayValue;
                int num2;
                if (x < y)
                {
                    num2 = -1;
                }
                else if (x > y)
                {
                    num2 = 1;
                }
                else if (x == y)
                {
                    num2 = 0;
                }
                else
                {
                    num2 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<Double>(comparer, x, y);
                }
                Int32 num3 = num2;
                if (num3 < 0)
                {
                    return num3;
                }
                else if (num3 > 0)
                {
                    return num3;
                }
                else
                {
                    // The boolean difference yields -1, 0 or 1, exactly as in CompareSettings.
                    Boolean u = left.RandomizedFlag;
                    Boolean v = right.RandomizedFlag;
                    return (u ? 1 : 0) - (v ? 1 : 0);
                }
            }
        }

        /// <summary>
        /// Field-by-field equality used by Equals(other): all six fields must match, checked in
        /// declaration order, returning false at the first difference. A null right gives false.
        /// Left must be non-null; the only caller shown passes this. The Unit argument is not read.
        /// </summary>
        internal static Boolean AreEqual(TaskScheduleSettings.ScheduledTaskSettings left, TaskScheduleSettings.ScheduledTaskSettings right, Unit unit)
        {
            if (right != null)
            {
                if (left.EnabledFlag == right.EnabledFlag)
                {
                    if (left.LoggedFlag == right.LoggedFlag)
                    {
                        if (left.NotifiedFlag == right.NotifiedFlag)
                        {
                            Double x = left.MinDelayValue;
                            Double y = right.MinDelayValue;
                            bool flag;
                            // Delay equality counts two NaNs as equal: x != x holds only for NaN,
                            // and then the result is true exactly when y is NaN too. For example,
                            // NaN against NaN gives true, and NaN against 5.0 gives false.
                            if (x == y)
                            {
                                flag = true;
                            }
                            else if (x != x)
                            {
                                flag = !(y == y);
                            }
                            else
                            {
                                flag = false;
                            }
                            if (flag)
                            {
                                // The upper delay goes through the same NaN-aware test as the
                                // lower delay before the randomized flag is checked.
                                x = left.MaxDelayValue;
                                y = right.MaxDelayValue;
                                bool flag1;
                                if (x == y)
                                {
                                    flag1 = true;
                                }
                                else if (x != x)
                                {
                                    flag1 = !(y == y);
                                }
                                else
                                {
                                    flag1 = false;
                                }
                                if (flag1)
                                {
                                    return left.RandomizedFlag == right.RandomizedFlag;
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
            return false;
        }

        /// <summary>
        /// Immutable holder of the six settings: the fields are set once in the constructor and
        /// read through properties. It implements typed and untyped equality and ordering, plus the
        /// structural variants that take an external comparer.
        /// </summary>
        [Serializable]
        [CompilationMapping(SourceConstructFlags.RecordType)]
        public sealed class ScheduledTaskSettings : IEquatable<TaskScheduleSettings.ScheduledTaskSettings>, IStructuralEquatable, IComparable<TaskScheduleSettings.ScheduledTaskSettings>, IComparable, IStructuralComparable
        {
            /// <summary>
            /// Backing field for IsEnabled, hidden from the debugger's variable view so only the
            /// property shows. It is the first key compared in ordering.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal readonly Boolean EnabledFlag;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal readonly Boolean LoggedFlag;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal readonly Boolean NotifiedFlag;

            /// <summary>
            /// Lower delay. Nothing keeps it below MaxDelayValue or rules out NaN, and ordering
            /// compares it right after the three flags.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal readonly Double MinDelayValue;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal readonly Double MaxDelayValue;

            /// <summary>
            /// The last key for both ordering and equality, and the first value folded into the
            /// hash.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal readonly Boolean RandomizedFlag;

            /// <summary>
            /// DynamicDependency keeps this type's fields and properties from being trimmed away.
            /// The constructor stores all six arguments unchanged, with no range or ordering check
            /// between the two delays.
            /// </summary>
            [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(TaskScheduleSettings.ScheduledTaskSettings))]
            public ScheduledTaskSettings(Boolean isEnabled, Boolean isLogged, Boolean isNotified, Double minDelay, Double maxDelay, Boolean isRandomized)
            {
                EnabledFlag = isEnabled;
                LoggedFlag = isLogged;
                NotifiedFlag = isNotified;
                MinDelayValue = minDelay;
                MaxDelayValue = maxDelay;
                RandomizedFlag = isRandomized;
            }

            /// <summary>
            /// The number in each CompilationMapping gives the field's position, 0 through 5. It
            /// matches the constructor's parameter order and the order in which CompareTo and
            /// equality examine the fields.
            /// </summary>
            [CompilationMapping(SourceConstructFlags.Field, 0)]
            public Boolean IsEnabled
            {
                [DebuggerNonUserCode]
                get
                {
                    return EnabledFlag;
                }
            }

            [CompilationMapping(SourceConstructFlags.Field, 1)]
            public Boolean IsLogged
            {
                [DebuggerNonUserCode]
                get
                {
                    return LoggedFlag;
                }
            }

            [CompilationMapping(SourceConstructFlags.Field, 2)]
            public Boolean IsNotified
            {
                [DebuggerNonUserCode]
                get
                {
                    return NotifiedFlag;
                }
            }

            [CompilationMapping(SourceConstructFlags.Field, 3)]
            public Double MinDelay
            {
                [DebuggerNonUserCode]
                get
                {
                    return MinDelayValue;
                }
            }

            [CompilationMapping(SourceConstructFlags.Field, 4)]
            public Double MaxDelay
            {
                [DebuggerNonUserCode]
                get
                {
                    return MaxDelayValue;
                }
            }

            [CompilationMapping(SourceConstructFlags.Field, 5)]
            public Boolean IsRandomized
            {
                [DebuggerNonUserCode]
                get
                {
                    return RandomizedFlag;
                }
            }

            /// <summary>
            /// Builds an F# printf format from a string fetched out of StringTable by a fixed key,
            /// then applies that format to this record to produce the text.
            /// </summary>
            public override String ToString()
            {
                return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<TaskScheduleSettings.ScheduledTaskSettings, String>>(new PrintfFormat<FSharpFunc<TaskScheduleSettings.ScheduledTaskSettings, String>, Unit, String, String, TaskScheduleSettings.ScheduledTaskSettings>(StringTable.LookupString(-1293266506))).Invoke(this);
            }

            /// <summary>
            /// Orders by IsEnabled, IsLogged and IsNotified, each with false before true, then
            /// defers to CompareSettings for the delays and the randomized flag. A null other sorts
            /// before this, so the result is 1.
            /// </summary>
            public Int32 CompareTo(TaskScheduleSettings.ScheduledTaskSettings other)
            {
                if (this != null)
                {
                    if (other != null)
                    {
                        Boolean u = EnabledFlag;
                        Boolean v = other.EnabledFlag;
                        // Subtracting the 0/1 forms gives -1, 0 or 1. For example, false against
                        // true is 0 - 1 = -1, so a disabled record sorts before an enabled one.
                        int num = (u ? 1 : 0) - (v ? 1 : 0);
                        Int32 num1 = num;
                        if (num1 < 0)
                        {
                            return num1;
                        }
                        else if (num1 > 0)
                        {
                            return num1;
                        }
                        else
                        {
                            u = LoggedFlag;
                            v = other.LoggedFlag;
                            int num2 = (u ? 1 : 0) - (v ? 1 : 0);
                            Int32 num3 = num2;
                            if (num3 < 0)
                            {
                                return num3;
                            }
                            else if (num3 > 0)
                            {
                                return num3;
                            }
                            else
                            {
                                u = NotifiedFlag;
                                v = other.NotifiedFlag;
                                int num4 = (u ? 1 : 0) - (v ? 1 : 0);
                                Int32 num5 = num4;
                                if (num5 < 0)
                                {
                                    return num5;
                                }
                                else if (num5 > 0)
                                {
                                    return num5;
                                }
                                else
                                {
                                    // All three flags tie, so CompareSettings picks up at
                                    // MinDelayValue.
                                    return TaskScheduleSettings.CompareSettings(this, other, null);
                                }
                            }
                        }
                    }
                    else
                    {
                        return 1;
                    }
                }
                else
                {
                    if (other != null)
                    {
                        return -1;
                    }
                    else
                    {
                        return 0;
                    }
                }
            }

            /// <summary>
            /// Casts rather than testing the type, so an argument of another type throws
            /// InvalidCastException. Null casts to null and yields 1.
            /// </summary>
            public Int32 CompareTo(Object obj)
            {
                return this.CompareTo((TaskScheduleSettings.ScheduledTaskSettings)obj);
            }

            /// <summary>
            /// Structural form of CompareTo, with the same flag order and null handling. The
            /// remaining fields go to CompareSettingsWith, so the supplied comparer decides NaN
            /// delays. The cast at the top throws for a non-matching type, just as
            /// CompareTo(Object) does.
            /// </summary>
            public Int32 CompareTo(Object obj, IComparer comparer)
            {
                TaskScheduleSettings.ScheduledTaskSettings other = (TaskScheduleSettings.ScheduledTaskSettings)obj;
                if (this != null)
                {
                    if ((TaskScheduleSettings.ScheduledTaskSettings)obj != null)
                    {
                        Boolean u = EnabledFlag;
                        Boolean v = other.EnabledFlag;
                        int num = (u ? 1 : 0) - (v ? 1 : 0);
                        Int32 num1 = num;
                        if (num1 < 0)
                        {
                            return num1;
                        }
                        else if (num1 > 0)
                        {
                            return num1;
                        }
                        else
                        {
                            u = LoggedFlag;
                            v = other.LoggedFlag;
                            int num2 = (u ? 1 : 0) - (v ? 1 : 0);
                            Int32 num3 = num2;
                            if (num3 < 0)
                            {
                                return num3;
                            }
                            else if (num3 > 0)
                            {
                                return num3;
                            }
                            else
                            {
                                u = NotifiedFlag;
                                v = other.NotifiedFlag;
                                int num4 = (u ? 1 : 0) - (v ? 1 : 0);
                                Int32 num5 = num4;
                                if (num5 < 0)
                                {
                                    return num5;
                                }
                                else if (num5 > 0)
                                {
                                    return num5;
                                }
                                else
                                {
                                    return TaskScheduleSettings.CompareSettingsWith(comparer, this, other, null);
                                }
                            }
                        }
                    }
                    else
                    {
                        return 1;
                    }
                }
                else
                {
                    if ((TaskScheduleSettings.ScheduledTaskSettings)obj != null)
                    {
                        return -1;
                    }
                    else
                    {
                        return 0;
                    }
                }
            }

            /// <summary>
            /// Folds the six fields in reverse declaration order, RandomizedFlag first and
            /// EnabledFlag last. Each step adds the field's hash, plus the running value shifted
            /// left by 6 and right by 2, to a fixed constant. For example, with RandomizedFlag true
            /// and num starting at 0, the first step gives -1640531527 + 1 + 0 = -1640531526.
            /// </summary>
            public Int32 GetHashCode(IEqualityComparer comparer)
            {
                if (this != null)
                {
                    Int32 num = 0;
                    num = -1640531527 + ((RandomizedFlag ? 1 : 0) + ((num << 6) + (num >> 2)));
                    // The delays are hashed through the supplied comparer, so the result depends
                    // on it. The flags contribute their 0/1 values directly.
                    num = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<Double>(comparer, MaxDelayValue) + ((num << 6) + (num >> 2)));
                    num = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<Double>(comparer, MinDelayValue) + ((num << 6) + (num >> 2)));
                    num = -1640531527 + ((NotifiedFlag ? 1 : 0) + ((num << 6) + (num >> 2)));
                    num = -1640531527 + ((LoggedFlag ? 1 : 0) + ((num << 6) + (num >> 2)));
                    return -1640531527 + ((EnabledFlag ? 1 : 0) + ((num << 6) + (num >> 2)));
                }
                else
                {
                    return 0;
                }
            }

            /// <summary>
            /// Hashes with the default F# equality comparer, the same path the structural overload
            /// takes when given that comparer.
            /// </summary>
            public sealed override Int32 GetHashCode()
            {
                return this.GetHashCode(LanguagePrimitives.GenericEqualityComparer);
            }

            /// <summary>
            /// Structural equality behind Equals(Object, IEqualityComparer): all six fields must
            /// match. The delays use plain ==, so a NaN delay makes the result false even against
            /// another NaN, unlike AreEqual. The comparer argument is not consulted for any field.
            /// </summary>
            public Boolean IsEqualTo(TaskScheduleSettings.ScheduledTaskSettings other, IEqualityComparer comparer)
            {
                if (this != null)
                {
                    if (other != null)
                    {
                        if (EnabledFlag == other.EnabledFlag)
                        {
                            if (LoggedFlag == other.LoggedFlag)
                            {
                                if (NotifiedFlag == other.NotifiedFlag)
                                {
                                    if (MinDelayValue == other.MinDelayValue)
                                    {
                                        if (MaxDelayValue == other.MaxDelayValue)
                                        {
                                            return RandomizedFlag == other.RandomizedFlag;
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
                    return false;
                }
                return !(other != null);
            }

            /// <summary>
            /// Returns false for null or a different type without calling IsEqualTo. Otherwise the
            /// field check runs, with the given comparer passed along.
            /// </summary>
            public Boolean Equals(Object obj, IEqualityComparer comparer)
            {
                TaskScheduleSettings.ScheduledTaskSettings x = this;
                TaskScheduleSettings.ScheduledTaskSettings other = obj as TaskScheduleSettings.ScheduledTaskSettings;
                if (other != null)
                {
                    return x.IsEqualTo(other, comparer);
                }
                else
                {
                    return false;
                }
            }

            /// <summary>
            /// Typed equality that delegates to AreEqual, so two NaN delays count as equal here. A
            /// null other gives false.
            /// </summary>
            public Boolean Equals(TaskScheduleSettings.ScheduledTaskSettings other)
            {
                if (this != null)
                {
                    return TaskScheduleSettings.AreEqual(this, other, null);
                }
                else
                {
                    return !(other != null);
                }
            }

            /// <summary>
            /// Untyped equality: null or a non-matching type gives false, and otherwise the typed
            /// Equals decides, so it shares AreEqual's NaN handling.
            /// </summary>
            public sealed override Boolean Equals(Object obj)
            {
                TaskScheduleSettings.ScheduledTaskSettings other = obj as TaskScheduleSettings.ScheduledTaskSettings;
                if (other != null)
                {
                    return this.Equals(other);
                }
                else
                {
                    return false;
                }
            }
        }
    }
}
