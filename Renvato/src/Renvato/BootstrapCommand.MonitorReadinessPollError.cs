/*
 * Defines a three-case union for the result of a readiness poll, plus a record of three functions
 * and an object-equality override for DesiredStatePersistence. The union has a data-less timeout
 * case and two cases, cancellation and failure, that each carry a reason string. Values are made
 * only through the static factories, which the New* methods forward to; the timeout is one shared
 * instance. Comparison and equality first rank a value by case (timeout 0, cancellation 1, failure
 * 2), then compare reasons with ordinal string rules. Nested debugger proxies and a format-based
 * display method control how values appear when inspected or printed.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using Microsoft.FSharp.Core;
using BraveBex;

namespace Renvato;

public static partial class BootstrapCommand
{
    /// <summary>
    /// Base of the union; each case is a sealed nested subclass, and the case is found by type
    /// tests rather than by a stored tag field.
    /// </summary>
    [Serializable]
    [DebuggerDisplay("{__DebugDisplay(),nq}")]
    [CompilationMapping(SourceConstructFlags.SumType)]
    public abstract class MonitorReadinessPollError : IEquatable<MonitorReadinessPollError>, IStructuralEquatable, IComparable<MonitorReadinessPollError>, IComparable, IStructuralComparable
    {
        /// <summary>
        /// The timeout case holds no data, so every instance is interchangeable; the shown code
        /// creates it once, for TimedOutValue.
        /// </summary>
        [Serializable]
        [SpecialName]
        [DebuggerTypeProxy(typeof(TimedOutDebugView))]
        [DebuggerDisplay("{__DebugDisplay(),nq}")]
        internal sealed class _ReadinessPollTimedOut : MonitorReadinessPollError
        {
            /// <summary>
            /// Tells the trimmer to keep the union's fields and properties whenever this
            /// constructor is kept, so reflection over the union still finds them.
            /// </summary>
            [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(MonitorReadinessPollError))]
            [DebuggerNonUserCode]
            internal _ReadinessPollTimedOut() : base()
            {
            }
        }

        [Serializable]
        [SpecialName]
        [DebuggerTypeProxy(typeof(CancelledDebugView))]
        [DebuggerDisplay("{__DebugDisplay(),nq}")]
        public sealed class ReadinessPollCancelled : MonitorReadinessPollError
        {
            /// <summary>
            /// The reason text; it is hidden from the debugger so only the Reason property appears
            /// there.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal readonly string item;

            [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(MonitorReadinessPollError))]
            [DebuggerNonUserCode]
            internal ReadinessPollCancelled(string item) : base()
            {
                // No null check: a null reason is stored and later sorts before any non-null
                // reason under CompareOrdinal and adds 0 to the hash.
                this.item = item;
            }

            /// <summary>
            /// Marks Reason as field 0 of union case 1, the cancellation case.
            /// </summary>
            [CompilationMapping(SourceConstructFlags.Field, 1, 0)]
            [DebuggerNonUserCode]
            public string Reason
            {
                [DebuggerNonUserCode]
                get
                {
                    return item;
                }
            }
        }

        [Serializable]
        [SpecialName]
        [DebuggerTypeProxy(typeof(FailedDebugView))]
        [DebuggerDisplay("{__DebugDisplay(),nq}")]
        public sealed class ReadinessPollFailed : MonitorReadinessPollError
        {
            [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
            internal readonly string item;

            [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(MonitorReadinessPollError))]
            [DebuggerNonUserCode]
            internal ReadinessPollFailed(string item) : base()
            {
                this.item = item;
            }

            /// <summary>
            /// Marks Reason as field 0 of union case 2, the failure case.
            /// </summary>
            [CompilationMapping(SourceConstructFlags.Field, 2, 0)]
            [DebuggerNonUserCode]
            public string Reason
            {
                [DebuggerNonUserCode]
                get
                {
                    return item;
                }
            }
        }

        /// <summary>
        /// When a ReadinessPollFailed is inspected, the debugger shows this proxy in its place, so
        /// only Reason is listed.
        /// </summary>
        [SpecialName]
        internal sealed class FailedDebugView
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal ReadinessPollFailed Failed;

            [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(MonitorReadinessPollError))]
            [DebuggerNonUserCode]
            public FailedDebugView(ReadinessPollFailed _unique) : base()
            {
                Failed = _unique;
            }

            [CompilationMapping(SourceConstructFlags.Field, 2, 0)]
            [DebuggerNonUserCode]
            public string Reason
            {
                [DebuggerNonUserCode]
                get
                {
                    return Failed.item;
                }
            }
        }

        /// <summary>
        /// Debugger proxy for the cancellation case; it exposes the wrapped value's reason as its
        /// only visible member.
        /// </summary>
        [SpecialName]
        internal sealed class CancelledDebugView
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal ReadinessPollCancelled Cancelled;

            [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(MonitorReadinessPollError))]
            [DebuggerNonUserCode]
            public CancelledDebugView(ReadinessPollCancelled _unique) : base()
            {
                Cancelled = _unique;
            }

            [CompilationMapping(SourceConstructFlags.Field, 1, 0)]
            [DebuggerNonUserCode]
            public string Reason
            {
                [DebuggerNonUserCode]
                get
                {
                    return Cancelled.item;
                }
            }
        }

        /// <summary>
        /// Debugger proxy for the timeout case; it has no visible members because the case carries
        /// no data.
        /// </summary>
        [SpecialName]
        internal sealed class TimedOutDebugView
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal _ReadinessPollTimedOut TimedOut;

            [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(MonitorReadinessPollError))]
            [DebuggerNonUserCode]
            public TimedOutDebugView(_ReadinessPollTimedOut _unique) : base()
            {
                TimedOut = _unique;
            }
        }

        /// <summary>
        /// The single timeout instance returned by the TimedOut property, so callers share one
        /// object instead of allocating.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal static readonly MonitorReadinessPollError TimedOutValue = new _ReadinessPollTimedOut();

        /// <summary>
        /// An internal constructor keeps code outside the assembly from adding subclasses, so the
        /// case tests below only need to cover the three nested cases for such callers.
        /// </summary>
        [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties | DynamicallyAccessedMemberTypes.PublicNestedTypes | DynamicallyAccessedMemberTypes.NonPublicNestedTypes, typeof(MonitorReadinessPollError))]
        [DebuggerNonUserCode]
        internal MonitorReadinessPollError()
        {
        }

        /// <summary>
        /// These numbers match what the Tag property returns for each case and the rank used when
        /// ordering values.
        /// </summary>
        public static class Tags
        {
            public const int TimedOut = 0;
            public const int ReadinessPollCancelled = 1;
            public const int ReadinessPollFailed = 2;
        }

        // F# reflection builds case 1 through NewReadinessPollCancelled (the case name is Tags.ReadinessPollCancelled).
        public static MonitorReadinessPollError NewReadinessPollCancelled(string item1) => Cancelled(item1);

        // F# reflection builds case 2 through NewReadinessPollFailed (the case name is Tags.ReadinessPollFailed).
        public static MonitorReadinessPollError NewReadinessPollFailed(string item1) => Failed(item1);

        /// <summary>
        /// Returns the shared TimedOutValue, so any two results of this property are the same
        /// reference.
        /// </summary>
        [DebuggerNonUserCode]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static MonitorReadinessPollError TimedOut
        {
            [CompilationMapping(SourceConstructFlags.UnionCase, 0)]
            [DebuggerNonUserCode]
            get
            {
                return TimedOutValue;
            }
        }

        [DebuggerNonUserCode]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool IsTimedOut
        {
            [DebuggerNonUserCode]
            get
            {
                // A type test decides the case; this is true for the shared timeout instance and
                // any other _ReadinessPollTimedOut.
                return this is _ReadinessPollTimedOut;
            }
        }

        [CompilationMapping(SourceConstructFlags.UnionCase, 1)]
        [DebuggerNonUserCode]
        public static MonitorReadinessPollError Cancelled(string item1)
        {
            return new ReadinessPollCancelled(item1);
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [DebuggerNonUserCode]
        public bool IsCancelled
        {
            [DebuggerNonUserCode]
            get
            {
                return this is ReadinessPollCancelled;
            }
        }

        [CompilationMapping(SourceConstructFlags.UnionCase, 2)]
        [DebuggerNonUserCode]
        public static MonitorReadinessPollError Failed(string item1)
        {
            return new ReadinessPollFailed(item1);
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [DebuggerNonUserCode]
        public bool IsFailed
        {
            [DebuggerNonUserCode]
            get
            {
                return this is ReadinessPollFailed;
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [DebuggerNonUserCode]
        public int Tag
        {
            [DebuggerNonUserCode]
            get
            {
                // Failure is tested first, then cancellation, and anything else is 0; for example
                // Failed("x").Tag is 2 and TimedOut.Tag is 0.
                return (this is ReadinessPollFailed) ? 2 : ((this is ReadinessPollCancelled) ? 1 : 0);
            }
        }

        [SpecialName]
        [DebuggerNonUserCode]
        internal object __DebugDisplay()
        {
            // The format text comes from a resource lookup by numeric key; PrintFormatToString
            // turns it into a function of one union value, which is then applied to this.
            PrintfFormat<FSharpFunc<MonitorReadinessPollError, string>, Unit, string, string> formatString = new PrintfFormat<FSharpFunc<MonitorReadinessPollError, string>, Unit, string, string, string>(ResourceDecoder.LookupString(-1293242284));
            return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<MonitorReadinessPollError, string>>(formatString).Invoke(this);
        }

        public override string ToString()
        {
            // Same approach as the debugger display but with a different resource key, so ToString
            // and the debugger text can differ.
            PrintfFormat<FSharpFunc<MonitorReadinessPollError, string>, Unit, string, string> formatString = new PrintfFormat<FSharpFunc<MonitorReadinessPollError, string>, Unit, string, string, MonitorReadinessPollError>(ResourceDecoder.LookupString(-1293266506));
            return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<MonitorReadinessPollError, string>>(formatString).Invoke(this);
        }

        /// <summary>
        /// Orders by case rank, then by reason; a null argument counts as smaller, so any value
        /// compares greater than null.
        /// </summary>
        public int CompareTo(MonitorReadinessPollError obj)
        {
            if (this != null)
            {
                if (obj != null)
                {
                    int num = ((!(this is ReadinessPollFailed)) ? ((this is ReadinessPollCancelled) ? 1 : 0) : 2);
                    int num2 = ((!(obj is ReadinessPollFailed)) ? ((obj is ReadinessPollCancelled) ? 1 : 0) : 2);
                    // Rank difference decides across cases: Cancelled("a") against Failed("a")
                    // gives 1 - 2 = -1.
                    int num3 = num - num2;
                    if (num3 == 0)
                    {
                        if (this is ReadinessPollCancelled)
                        {
                            // Equal ranks guarantee obj is the same case, so this cast cannot
                            // fail; Cancelled("a") against Cancelled("b") gives a negative ordinal
                            // result.
                            return string.CompareOrdinal(((ReadinessPollCancelled)(object)this).item, ((ReadinessPollCancelled)(object)obj).item);
                        }
                        if (this is ReadinessPollFailed)
                        {
                            return string.CompareOrdinal(((ReadinessPollFailed)(object)this).item, ((ReadinessPollFailed)(object)obj).item);
                        }
                        // Two timeouts have no data to compare and are always equal.
                        return 0;
                    }
                    return num3;
                }
                return 1;
            }
            if (obj != null)
            {
                return -1;
            }
            return 0;
        }

        public int CompareTo(object obj)
        {
            // The cast throws InvalidCastException for any non-null object that is not this union;
            // a null argument passes through and yields 1.
            return this.CompareTo((MonitorReadinessPollError)obj);
        }

        /// <summary>
        /// The comparer argument is not consulted; ordering is the same as the typed CompareTo.
        /// </summary>
        public int CompareTo(object obj, IComparer comp)
        {
            MonitorReadinessPollError obj2 = (MonitorReadinessPollError)obj;
            if (this != null)
            {
                if ((MonitorReadinessPollError)obj != null)
                {
                    int num = ((this is ReadinessPollFailed) ? 2 : ((this is ReadinessPollCancelled) ? 1 : 0));
                    int num2 = ((obj2 is ReadinessPollFailed) ? 2 : ((obj2 is ReadinessPollCancelled) ? 1 : 0));
                    int num3 = num - num2;
                    if (num3 == 0)
                    {
                        if (this is ReadinessPollCancelled)
                        {
                            return string.CompareOrdinal(((ReadinessPollCancelled)(object)this).item, ((ReadinessPollCancelled)(object)obj2).item);
                        }
                        if (this is ReadinessPollFailed)
                        {
                            return string.CompareOrdinal(((ReadinessPollFailed)(object)this).item, ((ReadinessPollFailed)(object)obj2).item);
                        }
                        return 0;
                    }
                    return num3;
                }
                return 1;
            }
            if ((MonitorReadinessPollError)obj != null)
            {
                return -1;
            }
            return 0;
        }

        /// <summary>
        /// Mixes the case number into the reason's hash, so equal values from Equals get equal
        /// hashes.
        /// </summary>
        public int GetHashCode(IEqualityComparer comp)
        {
            if (this == null)
            {
                return 0;
            }
            int num = 0;
            int num2;
            if (this is ReadinessPollCancelled)
            {
                num = 1;
                // With a null reason, Cancelled gives -1640531527 + 0 + (1 << 6) + (1 >> 2) =
                // -1640531463; Failed with a null reason gives -1640531527 + 128 + 0 =
                // -1640531399.
                num2 = -1640531527 + (((object)((ReadinessPollCancelled)(object)this).item)?.GetHashCode() ?? 0) + (num << 6) + (num >> 2);
            }
            else if (this is ReadinessPollFailed)
            {
                num = 2;
                num2 = -1640531527 + (((object)((ReadinessPollFailed)(object)this).item)?.GetHashCode() ?? 0) + (num << 6) + (num >> 2);
            }
            else
            {
                // Reached only when the value is neither cancellation nor failure, so the result
                // here is 0 for the timeout case.
                num2 = ((!(this is ReadinessPollFailed)) ? ((this is ReadinessPollCancelled) ? 1 : 0) : 2);
            }
            return num2;
        }

        public sealed override int GetHashCode()
        {
            // Routes through the comparer overload; that overload never uses the comparer, so both
            // paths return the same hash.
            return this.GetHashCode(LanguagePrimitives.GenericEqualityComparer);
        }

        /// <summary>
        /// The comparer is not used; string.Equals compares reasons ordinally, and two null reasons
        /// count as equal.
        /// </summary>
        public bool StructurallyEquals(MonitorReadinessPollError obj, IEqualityComparer comp)
        {
            if (this != null)
            {
                if (obj != null)
                {
                    int num = ((!(this is ReadinessPollFailed)) ? ((this is ReadinessPollCancelled) ? 1 : 0) : 2);
                    int num2 = ((!(obj is ReadinessPollFailed)) ? ((obj is ReadinessPollCancelled) ? 1 : 0) : 2);
                    if (num == num2)
                    {
                        if (this is ReadinessPollCancelled)
                        {
                            return string.Equals(((ReadinessPollCancelled)(object)this).item, ((ReadinessPollCancelled)(object)obj).item);
                        }
                        if (this is ReadinessPollFailed)
                        {
                            return string.Equals(((ReadinessPollFailed)(object)this).item, ((ReadinessPollFailed)(object)obj).item);
                        }
                        return true;
                    }
                    return false;
                }
                return false;
            }
            return obj == null;
        }

        public bool Equals(object obj, IEqualityComparer comp)
        {
            MonitorReadinessPollError other = this;
            // The as-cast turns null or an object of another type into null, which makes the
            // result false.
            MonitorReadinessPollError monitorReadinessPollError = obj as MonitorReadinessPollError;
            if (monitorReadinessPollError != null)
            {
                return other.StructurallyEquals(monitorReadinessPollError, comp);
            }
            return false;
        }

        /// <summary>
        /// Same case-then-reason logic as StructurallyEquals, without a comparer; two timeouts are
        /// equal even if they are distinct instances.
        /// </summary>
        public bool Equals(MonitorReadinessPollError obj)
        {
            if (this != null)
            {
                if (obj != null)
                {
                    int num = ((!(this is ReadinessPollFailed)) ? ((this is ReadinessPollCancelled) ? 1 : 0) : 2);
                    int num2 = ((!(obj is ReadinessPollFailed)) ? ((obj is ReadinessPollCancelled) ? 1 : 0) : 2);
                    if (num == num2)
                    {
                        if (this is ReadinessPollCancelled)
                        {
                            return string.Equals(((ReadinessPollCancelled)(object)this).item, ((ReadinessPollCancelled)(object)obj).item);
                        }
                        if (this is ReadinessPollFailed)
                        {
                            return string.Equals(((ReadinessPollFailed)(object)this).item, ((ReadinessPollFailed)(object)obj).item);
                        }
                        return true;
                    }
                    return false;
                }
                return false;
            }
            return obj == null;
        }

        public sealed override bool Equals(object obj)
        {
            // A null argument or any other type returns false; a union value goes to the typed
            // overload.
            MonitorReadinessPollError obj2 = obj as MonitorReadinessPollError;
            if (obj2 != null)
            {
                return this.Equals(obj2);
            }
            return false;
        }
    }

    [Serializable]
    [CompilationMapping(SourceConstructFlags.RecordType)]
    public sealed partial class MonitorReadinessPolling
    {
        /// <summary>
        /// A curried function taking the effective monitoring config and then a TimeSpan; it
        /// returns either a status reply or one of the union's error cases.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal FSharpFunc<CollectorConfig.EffectiveMonitoringConfig, FSharpFunc<TimeSpan, FSharpResult<MetricsManagerStatusReply, MonitorReadinessPollError>>> StatusQueryFunc;

        /// <summary>
        /// Supplies the current time through a call rather than a direct clock read, so callers can
        /// pass a fixed or stepped clock.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal FSharpFunc<Unit, DateTime> ClockFunc;

        /// <summary>
        /// Waits for the given interval; passing it in lets callers substitute a no-op or recording
        /// delay.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal FSharpFunc<TimeSpan, Unit> DelayFunc;

        /// <summary>
        /// Stores the three functions as given, with no null checks; the parameter names differ
        /// from the field and property names.
        /// </summary>
        [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(MonitorReadinessPolling))]
        public MonitorReadinessPolling(FSharpFunc<CollectorConfig.EffectiveMonitoringConfig, FSharpFunc<TimeSpan, FSharpResult<MetricsManagerStatusReply, MonitorReadinessPollError>>> tryReadMetricsManagerStatus, FSharpFunc<Unit, DateTime> utcNow, FSharpFunc<TimeSpan, Unit> sleepPollInterval)
        {
            this.StatusQueryFunc = tryReadMetricsManagerStatus;
            this.ClockFunc = utcNow;
            this.DelayFunc = sleepPollInterval;
        }

        /// <summary>
        /// Record field 0; the getters return the stored functions unchanged.
        /// </summary>
        [CompilationMapping(SourceConstructFlags.Field, 0)]
        public FSharpFunc<CollectorConfig.EffectiveMonitoringConfig, FSharpFunc<TimeSpan, FSharpResult<MetricsManagerStatusReply, MonitorReadinessPollError>>> StatusQuery
        {
            [DebuggerNonUserCode]
            get
            {
                return this.StatusQueryFunc;
            }
        }

        [CompilationMapping(SourceConstructFlags.Field, 1)]
        public FSharpFunc<Unit, DateTime> Clock
        {
            [DebuggerNonUserCode]
            get
            {
                return this.ClockFunc;
            }
        }

        [CompilationMapping(SourceConstructFlags.Field, 2)]
        public FSharpFunc<TimeSpan, Unit> Delay
        {
            [DebuggerNonUserCode]
            get
            {
                return this.DelayFunc;
            }
        }
    }

    public sealed partial class DesiredStatePersistence : IEquatable<DesiredStatePersistence>, IStructuralEquatable, IComparable<DesiredStatePersistence>, IComparable, IStructuralComparable
    {
        /// <summary>
        /// Delegates to the typed Equals when obj is a DesiredStatePersistence; null and any other
        /// type give false.
        /// </summary>
        public sealed override bool Equals(object obj)
        {
            DesiredStatePersistence b = obj as DesiredStatePersistence;
            if (b != null)
            {
                return this.Equals(b);
            }
            return false;
        }
    }
}
