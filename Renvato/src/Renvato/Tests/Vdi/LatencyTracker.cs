/*
 * Measures keypress-to-screen latency by matching pending keypress timestamps against numbered,
 * timestamped frames. A caller starts with CreateEmptyState and then calls ApplyFrame once per
 * received frame, and ApplyFrame mutates that one LatencyTrackerState in place. When the frame
 * number moves forward, ApplyFrame pairs the frame with keypresses stamped strictly before it
 * (chosen through BeforeFrameFilter), prepends one millisecond latency to the state's list and
 * advances baseIndex. When the frame number goes backwards, it drops the pending keypresses and
 * frame timestamps. LatencySummary holds min, max, average, jitter, count and samples, and the
 * static helpers provide hashing, equality and ordering for the records.
 */
using System;
using System.Collections;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;

namespace Renvato.Tests.Vdi
{
  
    /// <summary>
    /// Tracks keypress events and correlates them to screen updates to calculate end-to-end latency.
    /// </summary>
    [CompilationMapping(SourceConstructFlags.Module)]
    public static partial class LatencyTracker
    {
        /// <summary>
        /// Window length in seconds. KeypressAgeFilter compares against its own literal 5.0 rather
        /// than calling this, so changing one leaves the other as it is.
        /// </summary>
        [DebuggerNonUserCode]
        internal static double WindowSeconds()
        {
            return 5.0;
        }

        /// <summary>
        /// Creates initial state with no pending keypresses.
        /// </summary>
        public static LatencyTracker.LatencyTrackerState CreateEmptyState()
        {
            // Sequence and frame number start at -1, so the first real frame (number 0 or above)
            // always takes ApplyFrame's forward branch. From -1, frame 0 gives a step of 1, but
            // frame 5 gives a step of 6 and needs six earlier keypresses. baseIndex and generation
            // start at 0, LastFrameTime is null (F# None), and every call allocates a fresh
            // SyncRoot object.
            return new LatencyTracker.LatencyTrackerState(-1, -1, FSharpList<LatencyTracker.KeypressRecord>.Empty, FSharpList<double>.Empty, 0, 0, FSharpList<DateTime>.Empty, null, new object());
        }
        
        /// <summary>
        /// Folds every state field into one int, starting at 0. Each step computes h = constant +
        /// (fieldHash + (h &lt;&lt; 6) + (h &gt;&gt; 2)). Fields go from SyncRoot back to sequence,
        /// so sequence is mixed in last. The unused Unit argument may be null.
        /// </summary>
        internal static int ComputeStateHash(IEqualityComparer a, LatencyTracker.LatencyTrackerState b, Unit c)
        {
          int immutableProcessingQueueLength;
          immutableProcessingQueueLength = 0;
          // SyncRoot is hashed like any object, so two states holding different SyncRoot instances
          // will usually hash differently even when all their other fields match.
          immutableProcessingQueueLength = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<object>(a, b.SyncRoot) + ((immutableProcessingQueueLength << 6) + (immutableProcessingQueueLength >> 2)));
          immutableProcessingQueueLength = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<DateTime>>(a, b.LastFrameTime) + ((immutableProcessingQueueLength << 6) + (immutableProcessingQueueLength >> 2)));
          // The list hashes use the supplied comparer, so element hashing follows that comparer's
          // rules.
          immutableProcessingQueueLength = -1640531527 + (b.frameTimestamps.GetHashCode(a) + ((immutableProcessingQueueLength << 6) + (immutableProcessingQueueLength >> 2)));
          immutableProcessingQueueLength = -1640531527 + (b.generation + ((immutableProcessingQueueLength << 6) + (immutableProcessingQueueLength >> 2)));
          immutableProcessingQueueLength = -1640531527 + (b.baseIndex + ((immutableProcessingQueueLength << 6) + (immutableProcessingQueueLength >> 2)));
          immutableProcessingQueueLength = -1640531527 + (b.latencies.GetHashCode(a) + ((immutableProcessingQueueLength << 6) + (immutableProcessingQueueLength >> 2)));
          immutableProcessingQueueLength = -1640531527 + (b.keypresses.GetHashCode(a) + ((immutableProcessingQueueLength << 6) + (immutableProcessingQueueLength >> 2)));
          immutableProcessingQueueLength = -1640531527 + (b.frameNumber + ((immutableProcessingQueueLength << 6) + (immutableProcessingQueueLength >> 2)));
          // Because ApplyFrame mutates these fields, a state's hash changes after each frame that
          // alters them.
          immutableProcessingQueueLength = -1640531527 + (b.sequence + ((immutableProcessingQueueLength << 6) + (immutableProcessingQueueLength >> 2)));
          return immutableProcessingQueueLength;
        }
    
        /// <summary>
        /// Structural equality through a supplied comparer, covering every field except sequence;
        /// MatchesState checks sequence before calling this. The checks short-circuit at the first
        /// mismatch, starting with the cheap frameNumber test before any list walk.
        /// </summary>
        internal static bool StatesEqualWithComparer(LatencyTracker.LatencyTrackerState a, LatencyTracker.LatencyTrackerState b, IEqualityComparer c, Unit e)
        {
          if (a.frameNumber == b.frameNumber)
          {
            FSharpList<LatencyTracker.KeypressRecord> f = a.keypresses;
            FSharpList<LatencyTracker.KeypressRecord> g = b.keypresses;
            // List equality goes element by element through the comparer, so lists of different
            // lengths or orders compare unequal.
            if (f.Equals((object) g, c))
            {
              FSharpList<double> i = a.latencies;
              FSharpList<double> k = b.latencies;
              if (i.Equals((object) k, c))
              {
                if (a.baseIndex == b.baseIndex)
                {
                  if (a.generation == b.generation)
                  {
                    FSharpList<DateTime> l = a.frameTimestamps;
                    FSharpList<DateTime> m = b.frameTimestamps;
                    if (l.Equals((object) m, c))
                    {
                      if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<DateTime>>(c, a.LastFrameTime, b.LastFrameTime))
                      {
                        // SyncRoot is compared last. Each CreateEmptyState call makes its own
                        // object, so two independently created states are equal only if the
                        // comparer treats those distinct objects as equal.
                        return LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<object>(c, a.SyncRoot, b.SyncRoot);
                      }
                      else
                        return false;
                    }
                    else
                      return false;
                  }
                  else
                    return false;
                }
                else
                  return false;
              }
              else
                return false;
            }
            else
              return false;
          }
          else
            return false;
        }
    
        /// <summary>
        /// Typed equality used by LatencyTrackerState.Equals. A null b gives false, and all nine
        /// fields must match, including sequence.
        /// </summary>
        internal static bool StatesEqual(LatencyTracker.LatencyTrackerState a, LatencyTracker.LatencyTrackerState b, Unit c)
        {
          if (b != null)
          {
            // The ER intrinsics use equivalence-relation semantics, so a NaN in the latency list
            // counts as equal to a NaN in the same position. The comparer-based path above defers
            // that decision to its comparer.
            if (a.sequence == b.sequence && a.frameNumber == b.frameNumber && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpList<LatencyTracker.KeypressRecord>>(a.keypresses, b.keypresses) && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpList<double>>(a.latencies, b.latencies) && a.baseIndex == b.baseIndex && a.generation == b.generation && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpList<DateTime>>(a.frameTimestamps, b.frameTimestamps) && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<DateTime>>(a.LastFrameTime, b.LastFrameTime))
              return LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<object>(a.SyncRoot, b.SyncRoot);
            return false;
          }
          return false;
        }
    
        /// <summary>
        /// Tie-breaker for CompareSummaries, called once min and max are equal. It orders by
        /// averageLatency, then jitter, then sampleCount, then the samples list, and returns the
        /// first non-zero result. The unused Unit argument is passed as null.
        /// </summary>
        internal static int CompareSummaryDetails(LatencyTracker.LatencySummary a, LatencyTracker.LatencySummary b, Unit c)
        {
          int immutablePreviousLength;
          IComparer cOMP = LanguagePrimitives.GenericComparer;
          double num1 = a.averageLatency;
          double num2 = b.averageLatency;
          int obj;
          // The <, > and == tests settle every case with ordinary numbers. Only when NaN is
          // involved do all three fail, and then the generic F# comparison decides.
          if (num1 < num2)
            obj = -1;
          else if (num1 > num2)
          {
            obj = 1;
          }
          else if (num1 == num2)
          {
            obj = 0;
          }
          else
          {
            // Reached only when at least one side is NaN.
            obj = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<double>(cOMP, num1, num2);
          }
          immutablePreviousLength = obj;
          if (immutablePreviousLength < 0)
            return immutablePreviousLength;
          if (immutablePreviousLength > 0)
            return immutablePreviousLength;
          cOMP = LanguagePrimitives.GenericComparer;
          double num3 = a.jitter;
          double num4 = b.jitter;
          int obj1;
          if (num3 < num4)
          {
            obj1 = -1;
          }
          else
          {
            if (num3 > num4)
              obj1 = 1;
            else if (num3 == num4)
            {
              obj1 = 0;
            }
            else
            {
              obj1 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<double>(cOMP, num3, num4);
            }
          }
          int num5 = obj1;
          if (num5 < 0)
            return num5;
          if (num5 > 0)
            return num5;
          cOMP = LanguagePrimitives.GenericComparer;
          int num7 = a.sampleCount;
          int num8 = b.sampleCount;
          // Gives -1, 0 or 1 without subtracting, so extreme counts cannot overflow. For example,
          // 3 versus 7 gives 0 - 1 = -1.
          int num9 = ((num7 > num8 ? 1 : 0) - (num7 < num8 ? 1 : 0));
          if (num9 < 0)
            return num9;
          if (num9 > 0)
            return num9;
          cOMP = LanguagePrimitives.GenericComparer;
          FSharpList<double> f = a.samples;
          FSharpList<double> g = b.samples;
          // The sample lists are compared element by element in order; when one list is a prefix
          // of the other, the shorter list sorts first.
          return f.CompareTo(g, cOMP);
        }
    
        /// <summary>
        /// Default ordering for LatencySummary: minLatency first, then maxLatency, then the detail
        /// fields. A null b sorts below this summary, so the method returns 1.
        /// </summary>
        internal static int CompareSummaries(LatencyTracker.LatencySummary a, LatencyTracker.LatencySummary b, Unit c)
        {
          if (b != null)
          {
            IComparer cOMP = LanguagePrimitives.GenericComparer;
            double num1 = a.minLatency;
            double num2 = b.minLatency;
            int num3;
            if (num1 < num2)
              num3 = -1;
            else if (num1 > num2)
            {
              num3 = 1;
            }
            else if (num1 == num2)
            {
              num3 = 0;
            }
            else
            {
              num3 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<double>(cOMP, num1, num2);
            }
            int immutableElapsedTime = num3;
            if (immutableElapsedTime < 0)
              return immutableElapsedTime;
            if (immutableElapsedTime > 0)
              return immutableElapsedTime;
            cOMP = LanguagePrimitives.GenericComparer;
            double num4 = a.maxLatency;
            double num5 = b.maxLatency;
            int num6;
            if (num4 < num5)
            {
              num6 = -1;
            }
            else
            {
              if (num4 > num5)
                num6 = 1;
              else if (num4 == num5)
              {
                num6 = 0;
              }
              else
              {
                num6 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<double>(cOMP, num4, num5);
              }
            }
            int num7 = num6;
            if (num7 < 0)
              return num7;
            // When both min and max tie, the order falls through to average, jitter, count and
            // samples.
            return num7 > 0 ? num7 : LatencyTracker.CompareSummaryDetails(a, b, null);
          }
          return 1;
        }
    
        /// <summary>
        /// Same field order as CompareSummaryDetails, but NaN cases and the samples comparison use
        /// the supplied comparer a instead of the generic one.
        /// </summary>
        internal static int CompareSummaryDetailsWith(IComparer a, LatencyTracker.LatencySummary b, LatencyTracker.LatencySummary c, Unit e)
        {
          double num1 = b.averageLatency;
          double num2 = c.averageLatency;
          int obj;
          if (num1 < num2)
            obj = -1;
          else if (num1 > num2)
          {
            obj = 1;
          }
          else if (num1 == num2)
          {
            obj = 0;
          }
          else
          {
            obj = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<double>(a, num1, num2);
          }
          int int32_2 = obj;
          if (int32_2 < 0)
            return int32_2;
          if (int32_2 > 0)
            return int32_2;
          double num3 = b.jitter;
          double num4 = c.jitter;
          int obj1;
          if (num3 < num4)
            obj1 = -1;
          else if (num3 > num4)
            obj1 = 1;
          else if (num3 == num4)
          {
            obj1 = 0;
          }
          else
          {
            obj1 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<double>(a, num3, num4);
          }
          int num5 = obj1;
          if (num5 < 0)
            return num5;
          if (num5 > 0)
            return num5;
          int num7 = b.sampleCount;
          int num8 = c.sampleCount;
          int num9 = ((num7 > num8 ? 1 : 0) - (num7 < num8 ? 1 : 0));
          if (num9 < 0)
            return num9;
          if (num9 > 0)
            return num9;
          FSharpList<double> r = b.samples;
          FSharpList<double> s = c.samples;
          // The list comparison also receives a, so element comparison follows the caller's
          // comparer.
          return r.CompareTo(s, a);
        }
    
        /// <summary>
        /// IStructuralComparable path. c and e refer to the same other summary, c as the untyped
        /// object and e already cast; e is used for the field reads.
        /// </summary>
        internal static int CompareSummariesWithComparer(IComparer a, LatencyTracker.LatencySummary b, object c, LatencyTracker.LatencySummary e, Unit f)
        {
          // A null other sorts below this summary, so the method returns 1. An object of a
          // different type fails this cast with InvalidCastException.
          if ((LatencyTracker.LatencySummary) c != null)
          {
            double num1 = b.minLatency;
            double num2 = e.minLatency;
            int num3;
            if (num1 < num2)
              num3 = -1;
            else if (num1 > num2)
            {
              num3 = 1;
            }
            else if (num1 == num2)
            {
              num3 = 0;
            }
            else
            {
              num3 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<double>(a, num1, num2);
            }
            int int32_2 = num3;
            if (int32_2 < 0)
              return int32_2;
            if (int32_2 > 0)
              return int32_2;
            double num4 = b.maxLatency;
            double num5 = e.maxLatency;
            int obj;
            if (num4 < num5)
              obj = -1;
            else if (num4 > num5)
            {
              obj = 1;
            }
            else if (num4 == num5)
            {
              obj = 0;
            }
            else
            {
              obj = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<double>(a, num4, num5);
            }
            int num6 = obj;
            if (num6 < 0)
              return num6;
            return num6 > 0 ? num6 : LatencyTracker.CompareSummaryDetailsWith(a, b, e, null);
          }
          return 1;
        }
    
        /// <summary>
        /// Equality of every field except minLatency, which LatencySummary.Equals checks before
        /// calling here. Doubles match when == holds or when both are NaN, and sampleCount and
        /// samples must match exactly.
        /// </summary>
        internal static bool SummaryValuesEqual(LatencyTracker.LatencySummary a, LatencyTracker.LatencySummary b, Unit c)
        {
          double num1 = a.maxLatency;
          double num2 = b.maxLatency;
          bool flag1;
          // For example, NaN against NaN fails ==, then num1 != num1 is true and num2 == num2 is
          // false, so the flag is true. NaN against 3.0 gives false.
          if (num1 == num2)
            flag1 = true;
          else if (num1 != num1)
          {
            flag1 = !(num2 == num2);
          }
          else
          {
            flag1 = false;
          }
          if (!flag1)
            return false;
          double num3 = a.averageLatency;
          double num4 = b.averageLatency;
          bool flag2;
          if (num3 == num4)
            flag2 = true;
          else if (num3 != num3)
          {
            flag2 = !(num4 == num4);
          }
          else
          {
            flag2 = false;
          }
          if (!flag2)
            return false;
          double num5 = a.jitter;
          double num6 = b.jitter;
          bool flag3;
          if (num5 == num6)
            flag3 = true;
          else if (num5 != num5)
          {
            flag3 = !(num6 == num6);
          }
          else
          {
            flag3 = false;
          }
          if (!flag3 || a.sampleCount != b.sampleCount)
            return false;
          // ER list equality, so NaN samples in the same positions also count as equal.
          return LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpList<double>>(a.samples, b.samples);
        }
    
        /// <summary>
        /// Advances tracker state a to frame number b, received at time c, by mutating a through
        /// its setters. If b equals the current frame number, nothing changes. Each forward step
        /// adds at most one latency sample, however many frame numbers were skipped. The Unit
        /// argument is unused.
        /// </summary>
        internal static void ApplyFrame(LatencyTracker.LatencyTrackerState a, int b, DateTime c, Unit e)
        {
          // The frame counter went backwards, which the code treats as a restart. It syncs
          // sequence and frameNumber to b and discards pending keypresses and frame timestamps.
          // Latencies, generation and LastFrameTime are kept.
          if (b < a.frameNumber)
          {
            a.Sequence = b;
            a.FrameNumber = b;
            // Every discarded pending keypress is added to baseIndex. For example, with baseIndex
            // 10 and 3 pending keypresses, baseIndex becomes 13.
            a.BaseIndex = a.baseIndex + a.keypresses.Length;
            a.Keypresses = FSharpList<LatencyTracker.KeypressRecord>.Empty;
            a.FrameTimestamps = FSharpList<DateTime>.Empty;
            return;
          }
          // On a forward move, num1 is how many frame numbers were advanced, and the same number
          // of keypresses is consumed from those that came before the frame.
          if (b > a.frameNumber)
          {
            // The step is at least 1 in this branch, which keeps the later Take and Last calls
            // non-empty. For example, going from frame 10 to 12 gives num1 = 2.
            int num1 = b - a.frameNumber;
            a.FrameNumber = b;
            // Item1 holds the keypresses stamped strictly before c, and Item2 holds those at or
            // after c. Both keep their original list order.
            Tuple<FSharpList<LatencyTracker.KeypressRecord>, FSharpList<LatencyTracker.KeypressRecord>> tuple = ListModule.Partition<LatencyTracker.KeypressRecord>(new LatencyTracker.BeforeFrameFilter(c), a.keypresses);
            FSharpList<LatencyTracker.KeypressRecord> literalKeyboardQueue = tuple.Item2;
            FSharpList<LatencyTracker.KeypressRecord> immutableKeyboardQueue = tuple.Item1;
            // Take would throw if fewer than num1 earlier keypresses existed, so the length check
            // must come first.
            if (immutableKeyboardQueue.Length >= num1)
            {
              FSharpList<LatencyTracker.KeypressRecord> matchingKeypresses = ListModule.Take<LatencyTracker.KeypressRecord>(num1, immutableKeyboardQueue);
              // The last of the taken keypresses sets the latency. For example, with earlier
              // keypresses at 100 ms and 150 ms, a frame at 200 ms and num1 = 2, it picks 150 ms
              // and records 50 ms.
              LatencyTracker.KeypressRecord immutableDisplayQueue = ListModule.Last<LatencyTracker.KeypressRecord>(matchingKeypresses);
              TimeSpan timeSpan = c - immutableDisplayQueue.timestamp;
              double immutableSourceQueue = timeSpan.TotalMilliseconds;
              // Samples are prepended, so the latencies list runs newest first.
              a.Latencies = FSharpList<double>.Cons(immutableSourceQueue, a.latencies);
              // baseIndex grows by num1 - 1. In the example above it grows by 1, even though two
              // keypresses leave the pending list.
              a.BaseIndex = a.baseIndex + (num1 - 1);
              // The pending list becomes the earlier keypresses left after the consumed ones,
              // followed by the later keypresses. In the example, [100, 150] before and [300]
              // after leaves [300].
              a.Keypresses = Operators.op_Append<LatencyTracker.KeypressRecord>(ListModule.Skip<LatencyTracker.KeypressRecord>(num1, immutableKeyboardQueue), literalKeyboardQueue);
              return;
            }
            // With too few earlier keypresses, no latency is recorded. All pending keypresses,
            // including those after c, are dropped and added to baseIndex, while frameNumber has
            // already moved to b.
            a.BaseIndex = a.baseIndex + a.keypresses.Length;
            a.Keypresses = FSharpList<LatencyTracker.KeypressRecord>.Empty;
            return;
          }
        }
    

        
        /// <summary>
        /// Immutable record holding one keypress time. Equality, hashing and ordering all depend
        /// only on that timestamp.
        /// </summary>
        [CompilationMapping(SourceConstructFlags.RecordType)]
        [Serializable]
        public sealed class KeypressRecord : IEquatable<LatencyTracker.KeypressRecord>, IStructuralEquatable, IComparable<LatencyTracker.KeypressRecord>, IComparable, IStructuralComparable
        {
            /// <summary>
            /// The DateTime is compared as stored, including its Kind, against frame times in
            /// BeforeFrameFilter and KeypressAgeFilter.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal DateTime timestamp;

            [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof (LatencyTracker.KeypressRecord))]
            public KeypressRecord(DateTime time)
            {
                timestamp = time;
            }

            [CompilationMapping(SourceConstructFlags.Field, 0)]
            public DateTime Timestamp
            {
                [DebuggerNonUserCode]
                get
                {
                    return timestamp;
                }
            }

            public override string ToString()
            {
                // Formats the record through an F# printf format string that ResourceDecoder
                // returns for a fixed key.
                return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<LatencyTracker.KeypressRecord, string>>(new PrintfFormat<FSharpFunc<LatencyTracker.KeypressRecord, string>, Unit, string, string, LatencyTracker.KeypressRecord>(ResourceDecoder.LookupString(-1293266506))).Invoke(this);
            }

            /// <summary>
            /// Orders records by timestamp, and a null other sorts below any record.
            /// </summary>
            public int CompareTo(LatencyTracker.KeypressRecord other)
            {
              LatencyTracker.KeypressRecord keypressRecord = this;
              if (keypressRecord == null)
              {
                return other == null ? 0 : -1;
              }
              else
              {
                if (other == null)
                    return 1;
                return DateTime.Compare(timestamp, other.timestamp);
              }
            }

            public int CompareTo(object other)
            {
                // A non-KeypressRecord argument makes this cast throw InvalidCastException; a null
                // argument reaches the null branch of the typed CompareTo.
                return CompareTo((LatencyTracker.KeypressRecord) other);
            }

            /// <summary>
            /// The comparer is ignored. Timestamps are always compared with DateTime.Compare, and a
            /// null other sorts below this record.
            /// </summary>
            public int CompareTo(object other, IComparer comp)
            {
              LatencyTracker.KeypressRecord keypressRecord = this;
              LatencyTracker.KeypressRecord record = (LatencyTracker.KeypressRecord) other;
              if (keypressRecord == null)
              {
                return other == null ? 0 : -1;
              }
              else
                return record != null ? DateTime.Compare(timestamp, record.timestamp) : 1;
            }

            /// <summary>
            /// Hashes the single timestamp field through comp, using the same mixing step as the
            /// other records, seeded with 0.
            /// </summary>
            public int GetHashCode(IEqualityComparer comp)
            {
              if (this != null)
              {
                int immutableNewestTimestamp = 0;
                int intrinsic = LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<DateTime>(comp, timestamp);
                int num = -1640531527 + (intrinsic + ((immutableNewestTimestamp << 6) + (immutableNewestTimestamp >> 2)));
                return num;
              }
              else
                return 0;
            }

            public sealed override int GetHashCode()
            {
                return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
            }

            

            /// <summary>
            /// The comparer is ignored, and the timestamps are compared directly with
            /// DateTime.Equals.
            /// </summary>
            public bool IsSameRecord(LatencyTracker.KeypressRecord other, IEqualityComparer comp)
            {
              LatencyTracker.KeypressRecord keypressRecord = this;
              if (keypressRecord == null)
              {
                return other == null;
              }
              else
                return other != null && DateTime.Equals(timestamp, other.timestamp);
            }

            /// <summary>
            /// Returns false for null or for any other type, and otherwise compares timestamps.
            /// </summary>
            public bool Equals(object other, IEqualityComparer comp)
            {
              LatencyTracker.KeypressRecord keypressRecord = this;
              LatencyTracker.KeypressRecord record = other as LatencyTracker.KeypressRecord;
              return record != null ? keypressRecord.IsSameRecord(record, comp) : false;
            }
            public bool Equals(LatencyTracker.KeypressRecord other)
            {
              LatencyTracker.KeypressRecord keypressRecord = this;
              if (keypressRecord == null)
              {
                return other == null;
              }
              else
                return other != null && DateTime.Equals(timestamp, other.timestamp);
            }

            /// <summary>
            /// Typed equality is used only when obj is a KeypressRecord; any other type gives
            /// false.
            /// </summary>
            public sealed override bool Equals(object obj)
            {
              LatencyTracker.KeypressRecord tracker = obj as LatencyTracker.KeypressRecord;
              return tracker != null ? this.Equals(tracker) : false;
            }
        }

       
        
          // Convenience wrapper for summary statistics
        [CompilationMapping(SourceConstructFlags.RecordType)]
        [Serializable]
        public sealed class LatencySummary : IEquatable<LatencyTracker.LatencySummary>, IStructuralEquatable, IComparable<LatencyTracker.LatencySummary>, IComparable, IStructuralComparable
        {
            /// <summary>
            /// The stored statistics are not computed here; the constructor takes them as given.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal double minLatency;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal double maxLatency;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal double averageLatency;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal double jitter;
            /// <summary>
            /// sampleCount is stored on its own, and nothing here ties it to samples.Length.
            /// Equality and ordering compare the two separately.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal int sampleCount;
            /// <summary>
            /// The samples list is compared element by element in both equality and ordering.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal FSharpList<double> samples;

            /// <summary>
            /// Stores all six values without validation or recomputation.
            /// </summary>
            [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof (LatencyTracker.LatencySummary))]
            public LatencySummary(double min, double max, double average, double jitterValue, int count, FSharpList<double> values)
            {
              minLatency = min;
              maxLatency = max;
              averageLatency = average;
              jitter = jitterValue;
              sampleCount = count;
              samples = values;
            }

            [CompilationMapping(SourceConstructFlags.Field, 0)]
            public double MinLatency
            {
                [DebuggerNonUserCode]
                get
                {
                    return minLatency;
                }
            }
            [CompilationMapping(SourceConstructFlags.Field, 1)]
            public double MaxLatency
            {
                [DebuggerNonUserCode]
                get
                {
                    return maxLatency;
                }
            }
            [CompilationMapping(SourceConstructFlags.Field, 2)]
            public double AverageLatency
            {
                [DebuggerNonUserCode]
                get
                {
                    return averageLatency;
                }
            }
            [CompilationMapping(SourceConstructFlags.Field, 3)]
            public double Jitter
            {
                [DebuggerNonUserCode]
                get
                {
                    return jitter;
                }
            }
            [CompilationMapping(SourceConstructFlags.Field, 4)]
            public int SampleCount
            {
                [DebuggerNonUserCode]
                get
                {
                    return sampleCount;
                }
            }
            [CompilationMapping(SourceConstructFlags.Field, 5)]
            public FSharpList<double> Samples
            {
                [DebuggerNonUserCode]
                get
                {
                    return samples;
                }
            }

            public override string ToString()
            {
                // Uses the same ResourceDecoder format key as the other records' ToString.
                return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<LatencyTracker.LatencySummary, string>>(new PrintfFormat<FSharpFunc<LatencyTracker.LatencySummary, string>, Unit, string, string, LatencyTracker.LatencySummary>(ResourceDecoder.LookupString(-1293266506))).Invoke(this);
            }

            /// <summary>
            /// Delegates to CompareSummaries, which orders by min, max, average, jitter, count and
            /// samples, and returns 1 for a null obj.
            /// </summary>
            public int CompareTo(LatencyTracker.LatencySummary obj)
            {
                if (this != null)
                    return LatencyTracker.CompareSummaries(this, obj, null);
                return obj != null ? -1 : 0;
            }

            public int CompareTo(object other)
            {
                return CompareTo((LatencyTracker.LatencySummary) other);
            }

            /// <summary>
            /// The cast throws for a non-summary argument. A null argument returns 1, and otherwise
            /// ordering goes through comp.
            /// </summary>
            public int CompareTo(object other, IComparer comp)
            {
                LatencyTracker.LatencySummary b = (LatencyTracker.LatencySummary) other;
                if (this == null)
                {
                    if (other == null)
                    {
                        return 0;
                    }
                    else
                        return -1;
                }
                else
                    return b == null ? 1 : LatencyTracker.CompareSummariesWithComparer(comp, this, other, b, null);
            }

            /// <summary>
            /// Mixes samples, sampleCount, jitter, average, max and min in that order, each through
            /// comp, starting from a seed of 0.
            /// </summary>
            public int GetHashCode(IEqualityComparer comp)
            {
              if (this != null)
              {
                int immutableNewestTimestampForOlderKeypress = 0;
                int num1 = -1640531527 + (samples.GetHashCode(comp) + ((immutableNewestTimestampForOlderKeypress << 6) + (immutableNewestTimestampForOlderKeypress >> 2)));
                int num2 = -1640531527 + (sampleCount + ((num1 << 6) + (num1 >> 2)));
                int num3 = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<double>(comp, jitter) + ((num2 << 6) + (num2 >> 2)));
                int num4 = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<double>(comp, averageLatency) + ((num3 << 6) + (num3 >> 2)));
                int num5 = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<double>(comp, maxLatency) + ((num4 << 6) + (num4 >> 2)));
                int num6 = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<double>(comp, minLatency) + ((num5 << 6) + (num5 >> 2)));
                return num6;
              }
              else
                return 0;
            }

            public sealed override int GetHashCode()
            {
                return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
            }

            

            /// <summary>
            /// Unlike Equals(LatencySummary), this uses plain == on the doubles, so a NaN field
            /// never matches, not even another NaN. Only the samples list goes through comp.
            /// </summary>
            public bool MatchesSummary(LatencyTracker.LatencySummary other, IEqualityComparer comp)
            {
              LatencyTracker.LatencySummary summary = this;
              if (summary != null)
              {
                if (other != null && minLatency == other.minLatency && maxLatency == other.maxLatency && averageLatency == other.averageLatency && jitter == other.jitter && sampleCount == other.sampleCount)
                  return samples.Equals((object) other.samples, comp);
                else
                  return false;
              }
              else
                return other == null;
            }

            public bool Equals(object other, IEqualityComparer comp)
            {
              LatencyTracker.LatencySummary summary = this;
              LatencyTracker.LatencySummary obj = other as LatencyTracker.LatencySummary;
              return obj != null ? summary.MatchesSummary(obj, comp) : false;
            }

            /// <summary>
            /// Typed equality with NaN-tolerant double checks: minLatency is tested here and the
            /// remaining fields in SummaryValuesEqual. A null other gives false.
            /// </summary>
            public bool Equals(LatencyTracker.LatencySummary other)
            {
              if (this != null)
              {
                if (other == null)
                    return false;
                double avgAvgNanosecondsPerIteration = minLatency;
                double num = other.minLatency;
                bool flag;
                // For example, min values NaN and NaN give true here, while 2.0 and NaN give
                // false.
                if (avgAvgNanosecondsPerIteration == num)
                  flag = true;
                else if (avgAvgNanosecondsPerIteration != avgAvgNanosecondsPerIteration)
                {
                  flag = !(num == num);
                }
                else
                {
                  flag = false;
                }
                if (flag)
                    return LatencyTracker.SummaryValuesEqual(this, other, null);
                return false;
              }
              else
                return other == null;
            }

            /// <summary>
            /// Returns false for null or for a non-summary, and otherwise uses typed equality.
            /// </summary>
            public sealed override bool Equals(object obj)
            {
              LatencyTracker.LatencySummary summary = obj as LatencyTracker.LatencySummary;
              return summary != null && this.Equals(summary);
            }
        
      }

        /// <summary>
        /// Mutable tracker state. ApplyFrame changes it in place through the property setters, and
        /// it compares and hashes by the current values of all nine fields.
        /// </summary>
        [CompilationMapping(SourceConstructFlags.RecordType)]
        [Serializable]
        public sealed class LatencyTrackerState : IEquatable<LatencyTracker.LatencyTrackerState>, IStructuralEquatable
        {
            /// <summary>
            /// Set to the frame number only when ApplyFrame sees the counter go backwards, and
            /// starts at -1.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public int sequence;
            /// <summary>
            /// Last frame number applied; ApplyFrame compares each incoming number against it to
            /// choose reset, advance or no-op.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public int frameNumber;
            /// <summary>
            /// Pending keypresses not yet matched to a frame. ApplyFrame consumes them from the
            /// front of the earlier-than-frame partition.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpList<LatencyTracker.KeypressRecord> keypresses;
            /// <summary>
            /// Recorded latencies in milliseconds, newest first. ApplyFrame never clears them, not
            /// even on a reset.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpList<double> latencies;
            /// <summary>
            /// Running count that ApplyFrame raises whenever keypresses are discarded or consumed.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public int baseIndex;
            /// <summary>
            /// Starts at 0 and is only compared and hashed here; ApplyFrame leaves it unchanged.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public int generation;
            /// <summary>
            /// Frame timestamps, which ApplyFrame only ever clears in its backward branch.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpList<DateTime> frameTimestamps;
            /// <summary>
            /// A null value is F# None, which is how CreateEmptyState starts it; ApplyFrame does
            /// not update it.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpOption<DateTime> LastFrameTime;
            /// <summary>
            /// A per-state object that takes part in equality and hashing. It has no setter, so
            /// only the constructor assigns it.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal object SyncRoot;

            /// <summary>
            /// Stores the nine arguments in field order without validation.
            /// </summary>
            [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof (LatencyTracker.LatencyTrackerState))]
            public LatencyTrackerState(int sequenceNumber, int previousFrameNumber, FSharpList<LatencyTracker.KeypressRecord> keypressTimestamps, FSharpList<double> latencyMeasurements, int initialBaseIndex, int initialGeneration, FSharpList<DateTime> receiptTimestamps, FSharpOption<DateTime> lastUpdate, object content)
            {
              sequence = sequenceNumber;
              frameNumber = previousFrameNumber;
              keypresses = keypressTimestamps;
              latencies = latencyMeasurements;
              baseIndex = initialBaseIndex;
              generation = initialGeneration;
              frameTimestamps = receiptTimestamps;
              LastFrameTime = lastUpdate;
              SyncRoot = content;
            }

            [CompilationMapping(SourceConstructFlags.Field, 0)]
            public int Sequence
            {
                [DebuggerNonUserCode]
                get
                {
                    return sequence;
                }
                [DebuggerNonUserCode]
                set
                {
                    sequence = value;
                }
            }
            [CompilationMapping(SourceConstructFlags.Field, 1)]
            public int FrameNumber
            {
                [DebuggerNonUserCode]
                get
                {
                    return frameNumber;
                }
                [DebuggerNonUserCode]
                set
                {
                    frameNumber = value;
                }
            }
            [CompilationMapping(SourceConstructFlags.Field, 2)]
            public FSharpList<LatencyTracker.KeypressRecord> Keypresses
            {
                [DebuggerNonUserCode]
                get
                {
                    return keypresses;
                }
                [DebuggerNonUserCode]
                set
                {
                    keypresses = value;
                }
            }
            [CompilationMapping(SourceConstructFlags.Field, 3)]
            public FSharpList<double> Latencies
            {
                [DebuggerNonUserCode]
                get
                {
                    return latencies;
                }
                [DebuggerNonUserCode]
                set
                {
                    latencies = value;
                }
            }
            [CompilationMapping(SourceConstructFlags.Field, 4)]
            public int BaseIndex
            {
                [DebuggerNonUserCode]
                get
                {
                    return baseIndex;
                }
                [DebuggerNonUserCode]
                set
                {
                    baseIndex = value;
                }
            }
            [CompilationMapping(SourceConstructFlags.Field, 5)]
            public int Generation
            {
                [DebuggerNonUserCode]
                get
                {
                    return generation;
                }
                [DebuggerNonUserCode]
                set
                {
                    generation = value;
                }
            }
            [CompilationMapping(SourceConstructFlags.Field, 6)]
            public FSharpList<DateTime> FrameTimestamps
            {
                [DebuggerNonUserCode]
                get
                {
                    return frameTimestamps;
                }
                [DebuggerNonUserCode]
                set
                {
                    frameTimestamps = value;
                }
            }
            /// <summary>
            /// Wraps the public LastFrameTime field, which shares the property's base name.
            /// </summary>
            [CompilationMapping(SourceConstructFlags.Field, 7)]
            public FSharpOption<DateTime> LastFrameTime2
            {
                [DebuggerNonUserCode]
                get
                {
                    return LastFrameTime;
                }
                [DebuggerNonUserCode]
                set
                {
                    LastFrameTime = value;
                }
            }
            /// <summary>
            /// Read-only access to SyncRoot; no setter exists.
            /// </summary>
            [CompilationMapping(SourceConstructFlags.Field, 8)]
            public object SyncRoot2
            {
                [DebuggerNonUserCode]
                get
                {
                    return SyncRoot;
                }
            }

            public override string ToString()
            {
                // Formats the state through the shared ResourceDecoder format key.
                return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<LatencyTracker.LatencyTrackerState, string>>(new PrintfFormat<FSharpFunc<LatencyTracker.LatencyTrackerState, string>, Unit, string, string, LatencyTracker.LatencyTrackerState>(ResourceDecoder.LookupString(-1293266506))).Invoke(this);
            }

            /// <summary>
            /// Delegates to ComputeStateHash with the given comparer.
            /// </summary>
            public int GetHashCode(IEqualityComparer comp)
            {
                if (this != null)
                {
                    return LatencyTracker.ComputeStateHash(comp, this, null);
                }
                else
                    return 0;
            }

            /// <summary>
            /// Uses F#'s generic equality comparer, so the hash matches the structural Equals.
            /// </summary>
            public sealed override int GetHashCode()
            {
                return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
            }

            

            /// <summary>
            /// Checks sequence first, then the remaining fields through StatesEqualWithComparer
            /// with comp.
            /// </summary>
            public bool MatchesState(LatencyTracker.LatencyTrackerState other, IEqualityComparer comp)
            {
                if (this != null)
                {
                    return other != null && sequence == other.sequence && LatencyTracker.StatesEqualWithComparer(this, other, comp, null);
                }
                else
                    return other == null;
            }

            public bool Equals(object other, IEqualityComparer comp)
            {
                LatencyTracker.LatencyTrackerState a = other as LatencyTracker.LatencyTrackerState;
                // Returns false for null or a different type, and otherwise compares field by
                // field through comp.
                return a != null && this.MatchesState(a, comp);
            }

            /// <summary>
            /// Delegates to StatesEqual, which returns false for a null other and otherwise
            /// compares all fields with ER semantics.
            /// </summary>
            public bool Equals(LatencyTracker.LatencyTrackerState other)
            {
                if (this != null)
                {
                    return LatencyTracker.StatesEqual(this, other, null);
                }
                else
                    return other == null;
            }

            public sealed override bool Equals(object obj)
            {
              LatencyTracker.LatencyTrackerState tracker = obj as LatencyTracker.LatencyTrackerState;
              // Returns false for a non-state argument, and otherwise uses typed equality.
              return tracker != null && this.Equals(tracker);
            }

            
        }
    /// <summary>
    /// F# closure that tests whether a DateTime lies strictly before the captured cutoff.
    /// </summary>
    [Serializable]
      internal sealed class CutoffPredicate : FSharpFunc<DateTime, bool>
      {
        public DateTime cutoff;
        [DebuggerNonUserCode]
        internal CutoffPredicate(DateTime value)
        {
          cutoff = value;
        }

        public override bool Invoke(DateTime value)
        {
          DateTime dateTime = value;
          DateTime objB = cutoff;
          // A value equal to the cutoff returns false. For example, with cutoff 10:00, 09:59 gives
          // true and 10:00 gives false.
          return DateTime.Compare(dateTime, objB) < 0;
        }
      }

      /// <summary>
      /// Closure used by ApplyFrame's partition, true when a keypress is stamped strictly before
      /// the captured frame time.
      /// </summary>
      [Serializable]
      internal sealed class BeforeFrameFilter : FSharpFunc<LatencyTracker.KeypressRecord, bool>
      {
        public DateTime frameTimestamp;
        [DebuggerNonUserCode]
        internal BeforeFrameFilter(DateTime value)
        {
          frameTimestamp = value;
        }

        public override bool Invoke(LatencyTracker.KeypressRecord record)
        {
          DateTime immutableDisplayQueue = record.timestamp;
          DateTime objB = frameTimestamp;
          // A keypress stamped exactly at the frame time returns false, so it stays pending
          // instead of being matched to that frame.
          return DateTime.Compare(immutableDisplayQueue, objB) < 0;
        }
      }

      /// <summary>
      /// Closure that is true when a keypress lies at most five seconds before the captured frame
      /// time.
      /// </summary>
      [Serializable]
      internal sealed class KeypressAgeFilter : FSharpFunc<LatencyTracker.KeypressRecord, bool>
      {
        public DateTime frameTimestamp;
        [DebuggerNonUserCode]
        internal KeypressAgeFilter(DateTime value)
        {
          frameTimestamp = value;
        }

        public override bool Invoke(LatencyTracker.KeypressRecord record)
        {
          DateTime dateTime = frameTimestamp;
          TimeSpan timeSpan = dateTime - record.timestamp;
          // For example, with a frame at 12:00:10, a keypress at 12:00:05 gives 5.0 s and passes,
          // while one at 12:00:04 gives 6.0 s and fails. A keypress after the frame gives a
          // negative span and also passes.
          return timeSpan.TotalSeconds <= 5.0;
        }
      }
  }
}
