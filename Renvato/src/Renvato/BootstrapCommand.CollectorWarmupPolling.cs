/*
 * Defines the errors a collector warm-up poll can report and a record that holds the four
 * functions such a poll works with. CollectorWarmupPollError has three cases: one shared timed-out
 * value, and cancelled and failed cases that each carry a message string. Tag numbers these cases
 * 0, 1 and 2. Every comparison, equality and hash method checks the case first and then, for the
 * two message cases, compares or hashes the message. CollectorWarmupPolling only stores its four
 * functions and hands them back through properties; it calls none of them itself. Text for
 * ToString and the debugger comes from format strings fetched from ResourceDecoder by numeric key.
 */
using System;
using System.Collections;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Control;
using Microsoft.FSharp.Core;
using Renvato;
using static Microsoft.FSharp.Core.ExtraTopLevelOperators;

namespace Renvato
{
  public static partial class BootstrapCommand
  {
    public abstract partial class CollectorWarmupPollError : IEquatable<CollectorWarmupPollError>, IStructuralEquatable, IComparable<CollectorWarmupPollError>, IComparable, IStructuralComparable
    {
      /// <summary>
      /// The constructor is internal, so only types in this assembly can derive from this class.
      /// The methods below treat any instance that is neither cancelled nor failed as the timed-out
      /// case.
      /// </summary>
      internal CollectorWarmupPollError()
      {
      }

      /// <summary>
      /// This is the one shared timed-out value, and TimedOut returns this same instance every
      /// time. The case holds no data, so two timed-out values are equal under both reference and
      /// value equality.
      /// </summary>
      internal static readonly CollectorWarmupPollError TimedOutInstance = new _WarmupPollTimedOut();

      public static CollectorWarmupPollError TimedOut
      {
        get
        {
          return TimedOutInstance;
        }
      }

      /// <summary>
      /// This tests the runtime type instead of comparing against TimedOutInstance, so it is true
      /// for any _WarmupPollTimedOut object.
      /// </summary>
      public bool IsTimedOut => this is _WarmupPollTimedOut;

      /// <summary>
      /// The message is stored exactly as given, and null is accepted. Equality, ordering and
      /// hashing below all handle a null message without throwing.
      /// </summary>
      public static CollectorWarmupPollError MakeCancelled(string message) => new WarmupPollCancelled(message);

      public bool IsCancelled => this is WarmupPollCancelled;

      public static CollectorWarmupPollError MakeFailed(string message) => new WarmupPollFailed(message);

      public bool IsFailed => this is WarmupPollFailed;

      public int Tag
      {
        get
        {
          // This is the case number used for ordering and hashing: failed gives 2, cancelled gives
          // 1, and anything else, which is the timed-out case, gives 0.
          return (this is WarmupPollFailed) ? 2 : ((this is WarmupPollCancelled) ? 1 : 0);
        }
      }

      [System.Runtime.CompilerServices.SpecialName]
      internal object __DebugDisplay()
      {
        // Builds the debugger text named in each case's DebuggerDisplay attribute. It formats this
        // value with a printf-style format string that ResourceDecoder returns for the key.
        return PrintFormatToString<FSharpFunc<CollectorWarmupPollError, string>>(new PrintfFormat<FSharpFunc<CollectorWarmupPollError, string>, Unit, string, string, string>(ResourceDecoder.LookupString(-1293242284))).Invoke(this);
      }

      public override string ToString()
      {
        // Uses a different resource key from __DebugDisplay. CollectorWarmupPolling.ToString uses
        // this same key.
        return PrintFormatToString<FSharpFunc<CollectorWarmupPollError, string>>(new PrintfFormat<FSharpFunc<CollectorWarmupPollError, string>, Unit, string, string, CollectorWarmupPollError>(ResourceDecoder.LookupString(-1293266506))).Invoke(this);
      }

      /// <summary>
      /// Orders by Tag first, so timed-out sorts before cancelled and cancelled before failed.
      /// Within the same message case, messages compare ordinally by character code, and a null
      /// message sorts first. A null other makes this value the greater one, so the result is 1.
      /// </summary>
      public int CompareTo(CollectorWarmupPollError other)
      {
        if (this != null)
        {
          if (other != null)
          {
            var thisTag = Tag;
            var otherTag = other.Tag;
            if ((thisTag == otherTag))
            {
              if (this is WarmupPollCancelled)
              {
                return string.CompareOrdinal(((WarmupPollCancelled)this).item, ((WarmupPollCancelled)other).item);
              }
              if (this is WarmupPollFailed)
              {
                return string.CompareOrdinal(((WarmupPollFailed)this).item, ((WarmupPollFailed)other).item);
              }
              return 0;
            }
            // Returns the actual Tag difference, not just its sign. For example, comparing a
            // failed error with a timed-out one gives 2 - 0 = 2.
            return (thisTag - otherTag);
          }
          return 1;
        }
        if (other != null)
        {
          return -1;
        }
        return 0;
      }

      public int CompareTo(object obj)
      {
        // This is a hard cast, so an object of any other type throws InvalidCastException. A null
        // obj casts without error and compares as 1.
        return CompareTo((CollectorWarmupPollError)obj);
      }

      public int CompareTo(object obj, System.Collections.IComparer comparer)
      {
        // Applies the same ordering as the typed overload, with messages compared ordinally.
        var other = (CollectorWarmupPollError)obj;
        if (this != null)
        {
          if (other != null)
          {
            var thisTag = Tag;
            var otherTag = other.Tag;
            if ((thisTag == otherTag))
            {
              if (this is WarmupPollCancelled)
              {
                CollectorWarmupPollError.WarmupPollCancelled warmupPollCancelled = (CollectorWarmupPollError.WarmupPollCancelled)this;
                CollectorWarmupPollError.WarmupPollCancelled warmupPollCancelled2 = (CollectorWarmupPollError.WarmupPollCancelled)other;
                return string.CompareOrdinal(warmupPollCancelled.item, warmupPollCancelled2.item);
              }
              if (this is WarmupPollFailed)
              {
                CollectorWarmupPollError.WarmupPollFailed warmupPollFailed = (CollectorWarmupPollError.WarmupPollFailed)this;
                CollectorWarmupPollError.WarmupPollFailed warmupPollFailed2 = (CollectorWarmupPollError.WarmupPollFailed)other;
                return string.CompareOrdinal(warmupPollFailed.item, warmupPollFailed2.item);
              }
              return 0;
            }
            return (thisTag - otherTag);
          }
          return 1;
        }
        if (other != null)
        {
          return -1;
        }
        return 0;
      }

      /// <summary>
      /// Combines the case number and the message hash. hash starts at the case's Tag, and the
      /// result is seed + messageHash + ((hash &lt;&lt; 6) + (hash &gt;&gt; 2)).
      /// </summary>
      public int GetHashCode(System.Collections.IEqualityComparer comparer)
      {
        if (this != null)
        {
          var hash = 0;
          if (this is WarmupPollCancelled)
          {
            var cancelled = ((WarmupPollCancelled)this);
            hash = 1;
            var seed = -1640531527;
            var message = cancelled.item;
            int messageHash;
            if (message == null)
            {
              // A null message hashes as 0, so hashing never dereferences it.
              messageHash = 0;
            }
            else
            {
              // String hash codes are randomized per process on .NET (Core), so this hash is not
              // stable across runs.
              messageHash = message.GetHashCode();
            }
            // Worked example: for a cancelled error hash is 1, so the shift term is 64 + 0 = 64
            // and the result is -1640531527 + messageHash + 64. A failed error gets 128 here
            // instead, so the same message hashes differently in the two cases.
            hash = (seed + (messageHash + ((hash << 6) + (hash >> 2))));
            return hash;
          }
          if (this is WarmupPollFailed)
          {
            var failed = ((WarmupPollFailed)this);
            hash = 2;
            var seed = -1640531527;
            var message = failed.item;
            int messageHash;
            if (message == null)
            {
              messageHash = 0;
            }
            else
            {
              messageHash = message.GetHashCode();
            }
            hash = (seed + (messageHash + ((hash << 6) + (hash >> 2))));
            return hash;
          }
          // The timed-out case has no data, so its hash is just its Tag, 0.
          return Tag;
        }
        return 0;
      }

      public sealed override int GetHashCode()
      {
        // Passes FSharp.Core's generic equality comparer to the comparer overload, so both
        // GetHashCode methods return the same value.
        return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
      }

      /// <summary>
      /// Two values are equal when their Tags match and, for the message cases, their messages are
      /// equal under ordinal string.Equals. Two timed-out values are always equal, and null
      /// messages are equal to each other.
      /// </summary>
      public bool StructurallyEquals(CollectorWarmupPollError other, System.Collections.IEqualityComparer comparer)
      {
        if (this != null)
        {
          if (other != null)
          {
            var thisTag = Tag;
            var otherTag = other.Tag;
            if ((thisTag == otherTag))
            {
              if (this is WarmupPollCancelled)
              {
                CollectorWarmupPollError.WarmupPollCancelled warmupPollCancelled = (CollectorWarmupPollError.WarmupPollCancelled)this;
                CollectorWarmupPollError.WarmupPollCancelled warmupPollCancelled2 = (CollectorWarmupPollError.WarmupPollCancelled)other;
                return string.Equals(warmupPollCancelled.item, warmupPollCancelled2.item);
              }
              if (this is WarmupPollFailed)
              {
                CollectorWarmupPollError.WarmupPollFailed warmupPollFailed = (CollectorWarmupPollError.WarmupPollFailed)this;
                CollectorWarmupPollError.WarmupPollFailed warmupPollFailed2 = (CollectorWarmupPollError.WarmupPollFailed)other;
                return string.Equals(warmupPollFailed.item, warmupPollFailed2.item);
              }
              return true;
            }
            return false;
          }
          return false;
        }
        // This line runs only when this is null. In that case the result is true only for a null
        // other.
        return !(other != null);
      }

      public bool Equals(object obj, System.Collections.IEqualityComparer comparer)
      {
        CollectorWarmupPollError collectorWarmupPollError = this;
        // The as cast yields null for an object of another type, so such objects compare unequal
        // here instead of throwing as CompareTo(object) does.
        var other = (obj as CollectorWarmupPollError);
        if (other != null)
        {
          return collectorWarmupPollError.StructurallyEquals(other, comparer);
        }
        return false;
      }

      /// <summary>
      /// Follows the same rules as StructurallyEquals. Implementing IEquatable lets generic
      /// collections call this typed overload instead of the object one.
      /// </summary>
      public bool Equals(CollectorWarmupPollError other)
      {
        if (this != null)
        {
          if (other != null)
          {
            var thisTag = Tag;
            var otherTag = other.Tag;
            if ((thisTag == otherTag))
            {
              if (this is WarmupPollCancelled)
              {
                return string.Equals(((WarmupPollCancelled)this).item, ((WarmupPollCancelled)other).item);
              }
              if (this is WarmupPollFailed)
              {
                return string.Equals(((WarmupPollFailed)this).item, ((WarmupPollFailed)other).item);
              }
              return true;
            }
            return false;
          }
          return false;
        }
        return !(other != null);
      }

      /// <summary>
      /// Equals and GetHashCode are both sealed, so no case can override one without the other. A
      /// null obj, or one of another type, gives false.
      /// </summary>
      public sealed override bool Equals(object obj)
      {
        var other = (obj as CollectorWarmupPollError);
        if (other != null)
        {
          return Equals(other);
        }
        return false;
      }

      /// <summary>
      /// This is the cancelled case, Tag 1, and its message is its only data. The debugger displays
      /// it through __DebugDisplay and CancelledDebugView.
      /// </summary>
      [System.Serializable]
      [System.Runtime.CompilerServices.SpecialName]
      [System.Diagnostics.DebuggerTypeProxy(typeof(CancelledDebugView))]
      [System.Diagnostics.DebuggerDisplay("{__DebugDisplay(),nq}")]
      public sealed class WarmupPollCancelled : CollectorWarmupPollError
      {
        /// <summary>
        /// The base class comparisons and the debug view read this field directly. Message is the
        /// public read-only way to get it.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        internal readonly string item;

        [System.Diagnostics.CodeAnalysis.DynamicDependency(System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(Renvato.BootstrapCommand.CollectorWarmupPollError))]
        internal WarmupPollCancelled(string message)
        {
          item = message;
        }

        [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Field, 1, 0)]
        public string Message
        {
          [System.Diagnostics.DebuggerNonUserCode]
          get
          {
            return item;
          }
        }
      }

      /// <summary>
      /// This is the failed case, Tag 2, and it has the same layout as the cancelled case. A
      /// cancelled and a failed error with the same message are never equal, because their Tags
      /// differ.
      /// </summary>
      [System.Serializable]
      [System.Runtime.CompilerServices.SpecialName]
      [System.Diagnostics.DebuggerTypeProxy(typeof(FailedDebugView))]
      [System.Diagnostics.DebuggerDisplay("{__DebugDisplay(),nq}")]
      public sealed class WarmupPollFailed : CollectorWarmupPollError
      {
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        internal readonly string item;

        [System.Diagnostics.CodeAnalysis.DynamicDependency(System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(Renvato.BootstrapCommand.CollectorWarmupPollError))]
        internal WarmupPollFailed(string message)
        {
          item = message;
        }

        [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Field, 2, 0)]
        public string Message
        {
          [System.Diagnostics.DebuggerNonUserCode]
          get
          {
            return item;
          }
        }
      }

      /// <summary>
      /// This is the timed-out case, Tag 0, and it has no fields. Because it is internal, code
      /// outside the assembly can only get it through TimedOut.
      /// </summary>
      [System.Serializable]
      [System.Runtime.CompilerServices.SpecialName]
      [System.Diagnostics.DebuggerTypeProxy(typeof(TimedOutDebugView))]
      [System.Diagnostics.DebuggerDisplay("{__DebugDisplay(),nq}")]
      internal sealed class _WarmupPollTimedOut : CollectorWarmupPollError
      {
        [System.Diagnostics.CodeAnalysis.DynamicDependency(System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(Renvato.BootstrapCommand.CollectorWarmupPollError))]
        internal _WarmupPollTimedOut()
          : base()
        {
        }
      }

      /// <summary>
      /// Debugger proxy for the timed-out case. The field holding the case is hidden from browsing,
      /// so expanding a timed-out error in the debugger shows nothing.
      /// </summary>
      [System.Runtime.CompilerServices.SpecialName]
      internal sealed class TimedOutDebugView
      {
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        internal readonly Renvato.BootstrapCommand.CollectorWarmupPollError._WarmupPollTimedOut TimedOutCase;

        [System.Diagnostics.CodeAnalysis.DynamicDependency(System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(Renvato.BootstrapCommand.CollectorWarmupPollError))]
        [System.Diagnostics.DebuggerNonUserCode]
        public TimedOutDebugView(_WarmupPollTimedOut timedOutCase)
        {
          TimedOutCase = timedOutCase;
        }
      }

      /// <summary>
      /// Debugger proxy for failed errors. The field holding the case is hidden, so expanding one
      /// shows only Reason, which is the stored message.
      /// </summary>
      [System.Runtime.CompilerServices.SpecialName]
      internal sealed class FailedDebugView
      {
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        internal readonly WarmupPollFailed FailedCase;

        [System.Diagnostics.CodeAnalysis.DynamicDependency(System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(Renvato.BootstrapCommand.CollectorWarmupPollError))]
        [System.Diagnostics.DebuggerNonUserCode]
        public FailedDebugView(WarmupPollFailed failedCase)
        {
          FailedCase = failedCase;
        }

        [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Field, 2, 0)]
        public string Reason
        {
          [System.Diagnostics.DebuggerNonUserCode]
          get
          {
            return FailedCase.item;
          }
        }
      }

      /// <summary>
      /// Debugger proxy for cancelled errors. Like the failed proxy, it shows only Reason, read
      /// straight from the case's message field.
      /// </summary>
      [System.Runtime.CompilerServices.SpecialName]
      internal sealed class CancelledDebugView
      {
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        internal readonly WarmupPollCancelled CancelledCase;

        [System.Diagnostics.CodeAnalysis.DynamicDependency(System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(Renvato.BootstrapCommand.CollectorWarmupPollError))]
        [System.Diagnostics.DebuggerNonUserCode]
        public CancelledDebugView(WarmupPollCancelled cancelledCase)
        {
          CancelledCase = cancelledCase;
        }

        [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Field, 1, 0)]
        public string Reason
        {
          [System.Diagnostics.DebuggerNonUserCode]
          get
          {
            return CancelledCase.item;
          }
        }
      }
    }

    /// <summary>
    /// Immutable record of four functions. Poll takes a TimeSpan and returns either a
    /// MetricsManagerState or a CollectorWarmupPollError. PollAttempt is curried: it takes an int,
    /// then a TimeSpan, and returns a bool or an error. Clock returns a DateTime when applied to
    /// unit, and Delay takes a TimeSpan.
    /// </summary>
    [System.Serializable]
    [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.RecordType)]
    public sealed class CollectorWarmupPolling {
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
      internal readonly Microsoft.FSharp.Core.FSharpFunc<System.TimeSpan, Microsoft.FSharp.Core.FSharpResult<BraveBex.MetricsManagerState, Renvato.BootstrapCommand.CollectorWarmupPollError>> PollOnceFunc;
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
      internal readonly Microsoft.FSharp.Core.FSharpFunc<int, Microsoft.FSharp.Core.FSharpFunc<System.TimeSpan, Microsoft.FSharp.Core.FSharpResult<bool, Renvato.BootstrapCommand.CollectorWarmupPollError>>> PollAttemptFunc;
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
      internal readonly Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.Unit, System.DateTime> UtcNowFunc;
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
      internal readonly Microsoft.FSharp.Core.FSharpFunc<System.TimeSpan, Microsoft.FSharp.Core.Unit> DelayFunc;

      /// <summary>
      /// Stores each function exactly as given, without null checks. The fields are readonly, so
      /// the record cannot change after it is built.
      /// </summary>
      [System.Diagnostics.CodeAnalysis.DynamicDependency(System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(Renvato.BootstrapCommand.CollectorWarmupPolling))]
      public CollectorWarmupPolling(Microsoft.FSharp.Core.FSharpFunc<System.TimeSpan, Microsoft.FSharp.Core.FSharpResult<BraveBex.MetricsManagerState, Renvato.BootstrapCommand.CollectorWarmupPollError>> pollOnce, Microsoft.FSharp.Core.FSharpFunc<int, Microsoft.FSharp.Core.FSharpFunc<System.TimeSpan, Microsoft.FSharp.Core.FSharpResult<bool, Renvato.BootstrapCommand.CollectorWarmupPollError>>> pollAttempt, Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.Unit, System.DateTime> utcNow, Microsoft.FSharp.Core.FSharpFunc<System.TimeSpan, Microsoft.FSharp.Core.Unit> delay)
      {
        PollOnceFunc = pollOnce;
        PollAttemptFunc = pollAttempt;
        UtcNowFunc = utcNow;
        DelayFunc = delay;
      }

      /// <summary>
      /// The property names differ from the field names, for example Poll and Clock. Each property
      /// maps to one field, in the same order as the constructor parameters, which is also the
      /// order of the CompilationMapping positions 0 to 3.
      /// </summary>
      [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Field, 0)]
      public Microsoft.FSharp.Core.FSharpFunc<System.TimeSpan, Microsoft.FSharp.Core.FSharpResult<BraveBex.MetricsManagerState, Renvato.BootstrapCommand.CollectorWarmupPollError>> Poll
      {
        [System.Diagnostics.DebuggerNonUserCode]
        get
        {
          return PollOnceFunc;
        }
      }

      /// <summary>
      /// Call it in two steps: Invoke with the int returns a function, then Invoke that function
      /// with the TimeSpan to get the result.
      /// </summary>
      [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Field, 1)]
      public Microsoft.FSharp.Core.FSharpFunc<int, Microsoft.FSharp.Core.FSharpFunc<System.TimeSpan, Microsoft.FSharp.Core.FSharpResult<bool, Renvato.BootstrapCommand.CollectorWarmupPollError>>> PollAttempt
      {
        [System.Diagnostics.DebuggerNonUserCode]
        get
        {
          return PollAttemptFunc;
        }
      }

      /// <summary>
      /// This property returns UtcNowFunc. Nothing here converts the returned DateTime or checks
      /// its Kind.
      /// </summary>
      [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Field, 2)]
      public Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.Unit, System.DateTime> Clock
      {
        [System.Diagnostics.DebuggerNonUserCode]
        get
        {
          return UtcNowFunc;
        }
      }

      /// <summary>
      /// Delay returns only Unit, so whatever waiting it does finishes before the call returns.
      /// </summary>
      [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Field, 3)]
      public Microsoft.FSharp.Core.FSharpFunc<System.TimeSpan, Microsoft.FSharp.Core.Unit> Delay
      {
        [System.Diagnostics.DebuggerNonUserCode]
        get
        {
          return DelayFunc;
        }
      }

      public override string ToString()
      {
        // Shares its format key with CollectorWarmupPollError.ToString and formats the whole
        // record through that format string.
        return PrintFormatToString<FSharpFunc<CollectorWarmupPolling, string>>(new PrintfFormat<FSharpFunc<CollectorWarmupPolling, string>, Unit, string, string, CollectorWarmupPolling>(ResourceDecoder.LookupString(-1293266506))).Invoke(this);
      }
    }
  }
}
