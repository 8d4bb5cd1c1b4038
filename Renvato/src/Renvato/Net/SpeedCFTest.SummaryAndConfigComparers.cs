/*
 * Orders, hashes and tests equality of two record kinds, ThroughputSummary and Config, field by
 * field, and reads one HTTP header value as an F# option. Each comparer walks a fixed key order
 * and returns at the first field that differs. Later keys go to a helper, so each long chain is
 * split across several methods; the two helpers with a previous-result parameter are always called
 * with 0 and a null unit. The WithComparer variants and the equality and hash methods that take a
 * comparer send doubles, TimeSpans and sample arrays through the IComparer or IEqualityComparer
 * they are given. The plain variants use F#'s generic comparer or its equivalence-relation
 * equality instead. Both hash methods fold every field their comparers read into one int with the
 * same shift-and-add step.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Net.Http;
using Microsoft.FSharp.Core;
using Microsoft.FSharp.Collections;

namespace Renvato.Net
{
  public static partial class SpeedCFTest
  {
    /// <summary>
    /// Finishes the summary ordering once the earlier keys have tied: window end, then stalled
    /// flag, then concurrency, then the cumulative sample arrays. A positive previous result is
    /// returned untouched. Zero or a negative value falls through to the field comparisons, and
    /// CompareSummaries passes 0. Each scalar key yields -1, 0 or 1; for the sample step, callers
    /// test only the sign.
    /// </summary>
    internal static int CompareSummaryTail(SpeedCFTest.ThroughputSummary left, SpeedCFTest.ThroughputSummary right, int previous, Microsoft.FSharp.Core.Unit unit)
    {
      if (previous > 0)
      {
        return previous;
      }
      int endResult;
      long leftEnd;
      long rightEnd;
      leftEnd = left.WindowEndMsValue;
      rightEnd = right.WindowEndMsValue;
      // The difference of two flags gives -1, 0 or 1 without subtracting the longs themselves, so
      // extreme values can't overflow. For example, leftEnd = long.MaxValue and rightEnd = -1
      // gives 1 - 0 = 1, where leftEnd - rightEnd would wrap to a negative number.
      endResult = (leftEnd > rightEnd ? 1 : 0) - (leftEnd < rightEnd ? 1 : 0);
      if (endResult < 0)
      {
        return endResult;
      }
      if (endResult > 0)
      {
        return endResult;
      }
      int stalledResult;
      bool leftStalled;
      bool rightStalled;
      leftStalled = left.StalledValue;
      rightStalled = right.StalledValue;
      // false sorts before true: a stalled left and a non-stalled right give 1 - 0 = 1.
      stalledResult = (leftStalled ? 1 : 0) - (rightStalled ? 1 : 0);
      if (stalledResult < 0)
      {
        return stalledResult;
      }
      if (stalledResult > 0)
      {
        return stalledResult;
      }
      int concurrencyResult;
      int leftConcurrency;
      int rightConcurrency;
      leftConcurrency = left.ConcurrencyValue;
      rightConcurrency = right.ConcurrencyValue;
      // Concurrency is an int, and the same flag difference keeps the result at -1, 0 or 1; for
      // example, 8 against 4 gives 1 - 0 = 1.
      concurrencyResult = (leftConcurrency > rightConcurrency ? 1 : 0) - (leftConcurrency < rightConcurrency ? 1 : 0);
      if (concurrencyResult < 0)
      {
        return concurrencyResult;
      }
      if (concurrencyResult > 0)
      {
        return concurrencyResult;
      }
      else
      {
        IComparer sampleComparer;
        sampleComparer = LanguagePrimitives.GenericComparer;
        int sampleResult;
        // The ByteTimePair arrays are compared structurally through F#'s generic comparer. Only
        // the sign of the result is meaningful to callers.
        sampleResult = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<ByteTimePair<long, long>[]>(sampleComparer, left.CumulativeSamplesValue, right.CumulativeSamplesValue);
        if (sampleResult < 0)
        {
          return sampleResult;
        }
        if (sampleResult > 0)
        {
          return sampleResult;
        }
        // Reaching this return means every key tied, so the result is 0 and the two summaries sort
        // as equal.
        return sampleResult;
      }
    }

    /// <summary>
    /// Orders two summaries by duration, then throughput in Mbps, then window start, and hands ties
    /// to CompareSummaryTail for window end, stalled flag, concurrency and samples. A negative
    /// result means left sorts first. Example: equal durations of 5000 ms with Mbps of 12.5 and
    /// 40.0 stop at the Mbps step and return -1.
    /// </summary>
    internal static int CompareSummaries(SpeedCFTest.ThroughputSummary left, SpeedCFTest.ThroughputSummary right, Microsoft.FSharp.Core.Unit unit)
    {
      int durationResult;
      long leftDuration;
      long rightDuration;
      leftDuration = left.DurationMsValue;
      rightDuration = right.DurationMsValue;
      durationResult = (leftDuration > rightDuration ? 1 : 0) - (leftDuration < rightDuration ? 1 : 0);
      if (durationResult < 0)
      {
        return durationResult;
      }
      if (durationResult > 0)
      {
        return durationResult;
      }
      IComparer mbpsComparer;
      mbpsComparer = LanguagePrimitives.GenericComparer;
      int mbpsResult;
      double leftMbps;
      double rightMbps;
      leftMbps = left.MbpsValue;
      rightMbps = right.MbpsValue;
      // The three direct tests settle every pair of ordinary doubles. Only when one side is NaN
      // does none of <, > or == hold, and then the pair goes to the generic comparer. 0.0 and -0.0
      // compare equal here, so the next key decides.
      mbpsResult = leftMbps < rightMbps ? -1 : leftMbps > rightMbps ? 1 : leftMbps == rightMbps ? 0 : LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<double>(mbpsComparer, leftMbps, rightMbps);
      if (mbpsResult < 0)
      {
        return mbpsResult;
      }
      if (mbpsResult > 0)
      {
        return mbpsResult;
      }
      else
      {
        int startResult;
        long leftStart;
        long rightStart;
        leftStart = left.WindowStartMsValue;
        rightStart = right.WindowStartMsValue;
        startResult = (leftStart > rightStart ? 1 : 0) - (leftStart < rightStart ? 1 : 0);
        if (startResult < 0)
        {
          return startResult;
        }
        if (startResult > 0)
        {
          return startResult;
        }
        else
        {
          int tailResult;
          // Passing 0 as the previous result makes the tail run all of its comparisons instead of
          // returning early.
          tailResult = CompareSummaryTail(left, right, 0, null);
          if (tailResult < 0)
          {
            return tailResult;
          }
          if (tailResult > 0)
          {
            return tailResult;
          }
          return tailResult;
        }
      }
    }

    /// <summary>
    /// Second half of the explicit-comparer summary ordering: window start, window end, stalled
    /// flag, concurrency, then the sample arrays. Unlike CompareSummaryTail, it has no
    /// previous-result parameter, and it compares the arrays with the given IComparer instead of
    /// F#'s generic one.
    /// </summary>
    internal static int CompareSummaryRemainder(IComparer comparer, SpeedCFTest.ThroughputSummary left, SpeedCFTest.ThroughputSummary right, Microsoft.FSharp.Core.Unit unit)
    {
      int startResult;
      long leftStart;
      long rightStart;
      leftStart = left.WindowStartMsValue;
      rightStart = right.WindowStartMsValue;
      startResult = (leftStart > rightStart ? 1 : 0) - (leftStart < rightStart ? 1 : 0);
      if (startResult < 0)
      {
        return startResult;
      }
      if (startResult > 0)
      {
        return startResult;
      }
      else
      {
        int endResult;
        long leftEnd;
        long rightEnd;
        leftEnd = left.WindowEndMsValue;
        rightEnd = right.WindowEndMsValue;
        endResult = (leftEnd > rightEnd ? 1 : 0) - (leftEnd < rightEnd ? 1 : 0);
        if (endResult < 0)
        {
          return endResult;
        }
        if (endResult > 0)
        {
          return endResult;
        }
        else
        {
          int stalledResult;
          bool leftStalled;
          bool rightStalled;
          leftStalled = left.StalledValue;
          rightStalled = right.StalledValue;
          // With equal earlier keys, a stalled summary sorts after a non-stalled one.
          stalledResult = (leftStalled ? 1 : 0) - (rightStalled ? 1 : 0);
          if (stalledResult < 0)
          {
            return stalledResult;
          }
          if (stalledResult > 0)
          {
            return stalledResult;
          }
          else
          {
            int concurrencyResult;
            int leftConcurrency;
            int rightConcurrency;
            leftConcurrency = left.ConcurrencyValue;
            rightConcurrency = right.ConcurrencyValue;
            concurrencyResult = (leftConcurrency > rightConcurrency ? 1 : 0) - (leftConcurrency < rightConcurrency ? 1 : 0);
            if (concurrencyResult < 0)
            {
              return concurrencyResult;
            }
            if (concurrencyResult > 0)
            {
              return concurrencyResult;
            }
            else
            {
              int sampleResult;
              // Within CompareSummariesWithComparer's chain, the caller's comparer affects the
              // order only at this last key and in the NaN branch of the Mbps step.
              sampleResult = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<ByteTimePair<long, long>[]>(comparer, left.CumulativeSamplesValue, right.CumulativeSamplesValue);
              if (sampleResult < 0)
              {
                return sampleResult;
              }
              if (sampleResult > 0)
              {
                return sampleResult;
              }
              return sampleResult;
            }
          }
        }
      }
    }

    /// <summary>
    /// Orders summaries by bytes, duration and Mbps, then hands window start, window end, stalled
    /// flag, concurrency and samples to CompareSummaryRemainder with the same comparer. Example:
    /// 1,048,576 bytes against 524,288 bytes returns 1 at once, without reading any other field.
    /// </summary>
    internal static int CompareSummariesWithComparer(IComparer comparer, SpeedCFTest.ThroughputSummary left, SpeedCFTest.ThroughputSummary right, Microsoft.FSharp.Core.Unit unit)
    {
      int bytesResult;
      long leftBytes;
      long rightBytes;
      leftBytes = left.BytesValue;
      rightBytes = right.BytesValue;
      bytesResult = (leftBytes > rightBytes ? 1 : 0) - (leftBytes < rightBytes ? 1 : 0);
      if (bytesResult < 0)
      {
        return bytesResult;
      }
      if (bytesResult > 0)
      {
        return bytesResult;
      }
      else
      {
        int durationResult;
        long leftDuration;
        long rightDuration;
        leftDuration = left.DurationMsValue;
        rightDuration = right.DurationMsValue;
        durationResult = (leftDuration > rightDuration ? 1 : 0) - (leftDuration < rightDuration ? 1 : 0);
        if (durationResult < 0)
        {
          return durationResult;
        }
        if (durationResult > 0)
        {
          return durationResult;
        }
        else
        {
          int mbpsResult;
          double leftMbps;
          double rightMbps;
          leftMbps = left.MbpsValue;
          rightMbps = right.MbpsValue;
          // Here the supplied comparer is reached only when either Mbps value is NaN; ordinary
          // values are settled by the direct tests.
          mbpsResult = leftMbps < rightMbps ? -1 : leftMbps > rightMbps ? 1 : leftMbps == rightMbps ? 0 : LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<double>(comparer, leftMbps, rightMbps);
          if (mbpsResult < 0)
          {
            return mbpsResult;
          }
          if (mbpsResult > 0)
          {
            return mbpsResult;
          }
          else
          {
            int remainderResult;
            // The remainder receives the same comparer, so its final array step follows the
            // caller's choice.
            remainderResult = CompareSummaryRemainder(comparer, left, right, null);
            if (remainderResult < 0)
            {
              return remainderResult;
            }
            if (remainderResult > 0)
            {
              return remainderResult;
            }
            return remainderResult;
          }
        }
      }
    }

    /// <summary>
    /// Hashes a summary by folding its eight fields in the reverse of the comparison order,
    /// starting with the sample arrays and ending with the byte count. Each step computes constant
    /// + field + (hash &lt;&lt; 6) + (hash &gt;&gt; 2). The shifts spread earlier contributions, so
    /// the result depends on field order. Doubles and arrays are hashed through the supplied
    /// comparer, the same kind of comparer SummariesEqual uses for the arrays.
    /// </summary>
    internal static int HashSummary(IEqualityComparer comparer, SpeedCFTest.ThroughputSummary summary, Microsoft.FSharp.Core.Unit unit)
    {
      int hash;
      hash = 0;
      long value;
      // hash starts at 0, so this first step reduces to the constant plus the array hash. On an
      // int, >> is an arithmetic shift that keeps the sign bit of a negative running hash.
      hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<ByteTimePair<long, long>[]>(comparer, summary.CumulativeSamplesValue) + ((hash << 6) + (hash >> 2)));
      hash = -1640531527 + (summary.ConcurrencyValue + ((hash << 6) + (hash >> 2)));
      hash = -1640531527 + ((summary.StalledValue ? 1 : 0) + ((hash << 6) + (hash >> 2)));
      value = summary.WindowEndMsValue;
      // Longs are folded to 32 bits by XOR of their low and high halves. For example,
      // 0x1_0000_0002 becomes 2 ^ 1 = 3, so values that differ only in the high word still change
      // the hash.
      hash = -1640531527 + (((int)value ^ (int)(value >> 32)) + ((hash << 6) + (hash >> 2)));
      value = summary.WindowStartMsValue;
      hash = -1640531527 + (((int)value ^ (int)(value >> 32)) + ((hash << 6) + (hash >> 2)));
      hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<double>(comparer, summary.MbpsValue) + ((hash << 6) + (hash >> 2)));
      value = summary.DurationMsValue;
      hash = -1640531527 + (((int)value ^ (int)(value >> 32)) + ((hash << 6) + (hash >> 2)));
      value = summary.BytesValue;
      hash = -1640531527 + (((int)value ^ (int)(value >> 32)) + ((hash << 6) + (hash >> 2)));
      return hash;
    }

    /// <summary>
    /// Tests a summary against another, using the caller's comparer for the sample arrays. A null
    /// right returns false; left must not be null. Scalars use ==, so an Mbps of NaN on both sides
    /// makes the summaries unequal, while 0.0 and -0.0 count as equal. The array comparison runs
    /// last, only after all seven scalar fields match.
    /// </summary>
    internal static bool SummariesEqual(SpeedCFTest.ThroughputSummary left, SpeedCFTest.ThroughputSummary right, IEqualityComparer comparer, Microsoft.FSharp.Core.Unit unit)
    {
      if (right != null && left.BytesValue == right.BytesValue && left.DurationMsValue == right.DurationMsValue && left.MbpsValue == right.MbpsValue && left.WindowStartMsValue == right.WindowStartMsValue && left.WindowEndMsValue == right.WindowEndMsValue && left.StalledValue == right.StalledValue && left.ConcurrencyValue == right.ConcurrencyValue)
      {
        return LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<ByteTimePair<long, long>[]>(comparer, left.CumulativeSamplesValue, right.CumulativeSamplesValue);
      }
      return false;
    }

    /// <summary>
    /// Equality without a supplied comparer over the same eight fields as SummariesEqual. Mbps
    /// values that are both NaN count as equal here, and the arrays use F#'s equivalence-relation
    /// equality. right is read without a null check, so both arguments must be non-null.
    /// </summary>
    internal static bool SummariesEqualDefault(SpeedCFTest.ThroughputSummary left, SpeedCFTest.ThroughputSummary right, Microsoft.FSharp.Core.Unit unit)
    {
      double leftMbps;
      double rightMbps;
      leftMbps = left.MbpsValue;
      rightMbps = right.MbpsValue;
      // x != x holds only for NaN, so the Mbps test accepts NaN against NaN and rejects NaN
      // against any number; for example, left NaN and right 3.0 gives false.
      return left.BytesValue == right.BytesValue && left.DurationMsValue == right.DurationMsValue && (leftMbps == rightMbps ? true : leftMbps != leftMbps ? rightMbps != rightMbps : false) && left.WindowStartMsValue == right.WindowStartMsValue && left.WindowEndMsValue == right.WindowEndMsValue && left.StalledValue == right.StalledValue && (left.ConcurrencyValue == right.ConcurrencyValue ? LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<ByteTimePair<long, long>[]>(left.CumulativeSamplesValue, right.CumulativeSamplesValue) : false);
    }

    /// <summary>
    /// Last config keys, compared once the earlier ones tie: port2, then ratio, then seed. A
    /// positive previous value is returned as is. CompareConfigRemainder passes 0, so all three
    /// keys are checked. A double falls back to F#'s generic comparer only when a NaN makes the
    /// direct tests fail.
    /// </summary>
    internal static int CompareConfigTail(SpeedCFTest.Config left, SpeedCFTest.Config right, int previous, Microsoft.FSharp.Core.Unit unit)
    {
      if (previous > 0)
      {
        return previous;
      }
      int leftPort;
      int portResult;
      leftPort = left.port2;
      int rightPort;
      rightPort = right.port2;
      portResult = (leftPort > rightPort ? 1 : 0) - (leftPort < rightPort ? 1 : 0);
      if (portResult < 0)
      {
        return portResult;
      }
      if (portResult > 0)
      {
        return portResult;
      }
      else
      {
        IComparer ratioComparer;
        ratioComparer = LanguagePrimitives.GenericComparer;
        int ratioResult;
        double leftRatio;
        double rightRatio;
        leftRatio = left.ratio;
        rightRatio = right.ratio;
        // Here the generic comparer handles the NaN case, while CompareConfigRemainderWithComparer
        // hands the same test to the caller's comparer.
        ratioResult = leftRatio < rightRatio ? -1 : leftRatio > rightRatio ? 1 : leftRatio == rightRatio ? 0 : LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<double>(ratioComparer, leftRatio, rightRatio);
        if (ratioResult < 0)
        {
          return ratioResult;
        }
        if (ratioResult > 0)
        {
          return ratioResult;
        }
        else
        {
          int seedResult;
          long leftSeed;
          long rightSeed;
          leftSeed = left.seed;
          rightSeed = right.seed;
          // seed is a long and uses the flag difference, so seeds at opposite ends of the range
          // can't overflow the result.
          seedResult = (leftSeed > rightSeed ? 1 : 0) - (leftSeed < rightSeed ? 1 : 0);
          if (seedResult < 0)
          {
            return seedResult;
          }
          if (seedResult > 0)
          {
            return seedResult;
          }
          return seedResult;
        }
      }
    }

    /// <summary>
    /// Compares threshold, enabled, batchSize and queueLimit, then passes ties to CompareConfigTail
    /// for port2, ratio and seed. It is reached from CompareConfigOptions after warmupCount,
    /// verbose, duration and maxRetries all tie.
    /// </summary>
    internal static int CompareConfigRemainder(SpeedCFTest.Config left, SpeedCFTest.Config right, Microsoft.FSharp.Core.Unit unit)
    {
      IComparer thresholdComparer;
      thresholdComparer = LanguagePrimitives.GenericComparer;
      int thresholdResult;
      double leftThreshold;
      double rightThreshold;
      leftThreshold = left.threshold;
      rightThreshold = right.threshold;
      thresholdResult = leftThreshold < rightThreshold ? -1 : leftThreshold > rightThreshold ? 1 : leftThreshold == rightThreshold ? 0 : LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<double>(thresholdComparer, leftThreshold, rightThreshold);
      if (thresholdResult < 0)
      {
        return thresholdResult;
      }
      if (thresholdResult > 0)
      {
        return thresholdResult;
      }
      else
      {
        int enabledResult;
        bool leftEnabled;
        bool rightEnabled;
        leftEnabled = left.enabled;
        rightEnabled = right.enabled;
        // enabled true sorts after false; for example, false against true gives 0 - 1 = -1.
        enabledResult = (leftEnabled ? 1 : 0) - (rightEnabled ? 1 : 0);
        if (enabledResult < 0)
        {
          return enabledResult;
        }
        if (enabledResult > 0)
        {
          return enabledResult;
        }
        else
        {
          int batchResult;
          int leftBatch;
          int rightBatch;
          leftBatch = left.batchSize;
          rightBatch = right.batchSize;
          batchResult = (leftBatch > rightBatch ? 1 : 0) - (leftBatch < rightBatch ? 1 : 0);
          if (batchResult < 0)
          {
            return batchResult;
          }
          if (batchResult > 0)
          {
            return batchResult;
          }
          else
          {
            int queueResult;
            int leftQueue;
            int rightQueue;
            leftQueue = left.queueLimit;
            rightQueue = right.queueLimit;
            queueResult = (leftQueue > rightQueue ? 1 : 0) - (leftQueue < rightQueue ? 1 : 0);
            if (queueResult < 0)
            {
              return queueResult;
            }
            if (queueResult > 0)
            {
              return queueResult;
            }
            else
            {
              int tailResult;
              // Passing 0 as previous lets the tail compare port2, ratio and seed instead of
              // returning early.
              tailResult = SpeedCFTest.CompareConfigTail(left, right, 0, null);
              if (tailResult < 0)
              {
                return tailResult;
              }
              if (tailResult > 0)
              {
                return tailResult;
              }
              return tailResult;
            }
          }
        }
      }
    }

    /// <summary>
    /// Fourth stage of CompareConfigs: warmupCount, verbose flag, duration, maxRetries, then
    /// CompareConfigRemainder. Example: a warmupCount of 3 against 5 returns -1, and the later
    /// stages never run.
    /// </summary>
    internal static int CompareConfigOptions(SpeedCFTest.Config left, SpeedCFTest.Config right, Microsoft.FSharp.Core.Unit unit)
    {
      int workerResult;
      int leftWorkers;
      int rightWorkers;
      leftWorkers = left.warmupCount;
      rightWorkers = right.warmupCount;
      workerResult = (leftWorkers > rightWorkers ? 1 : 0) - (leftWorkers < rightWorkers ? 1 : 0);
      if (workerResult < 0)
      {
        return workerResult;
      }
      if (workerResult > 0)
      {
        return workerResult;
      }
      else
      {
        int verboseResult;
        bool leftVerbose;
        bool rightVerbose;
        leftVerbose = left.verbose;
        rightVerbose = right.verbose;
        verboseResult = (leftVerbose ? 1 : 0) - (rightVerbose ? 1 : 0);
        if (verboseResult < 0)
        {
          return verboseResult;
        }
        if (verboseResult > 0)
        {
          return verboseResult;
        }
        else
        {
          int durationResult;
          // duration goes through F#'s generic comparer rather than a supplied one, and only the
          // sign of the result is passed on.
          durationResult = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<TimeSpan>(LanguagePrimitives.GenericComparer, left.duration, right.duration);
          if (durationResult < 0)
          {
            return durationResult;
          }
          if (durationResult > 0)
          {
            return durationResult;
          }
          else
          {
            int retriesResult;
            int leftRetries;
            int rightRetries;
            leftRetries = left.maxRetries;
            rightRetries = right.maxRetries;
            retriesResult = (leftRetries > rightRetries ? 1 : 0) - (leftRetries < rightRetries ? 1 : 0);
            if (retriesResult < 0)
            {
              return retriesResult;
            }
            if (retriesResult > 0)
            {
              return retriesResult;
            }
            else
            {
              int remainderResult;
              remainderResult = SpeedCFTest.CompareConfigRemainder(left, right, null);
              if (remainderResult < 0)
              {
                return remainderResult;
              }
              if (remainderResult > 0)
              {
                return remainderResult;
              }
              return remainderResult;
            }
          }
        }
      }
    }

    /// <summary>
    /// Third stage of CompareConfigs: interval, payloadSize, bufferSize and threadCount in that
    /// order, then CompareConfigOptions for the remaining keys.
    /// </summary>
    internal static int CompareConfigTimings(SpeedCFTest.Config left, SpeedCFTest.Config right, Microsoft.FSharp.Core.Unit unit)
    {
      int intervalResult;
      intervalResult = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<TimeSpan>(LanguagePrimitives.GenericComparer, left.interval, right.interval);
      if (intervalResult < 0)
      {
        return intervalResult;
      }
      if (intervalResult > 0)
      {
        return intervalResult;
      }
      else
      {
        int payloadResult;
        long leftPayload;
        long rightPayload;
        leftPayload = left.payloadSize;
        rightPayload = right.payloadSize;
        payloadResult = (leftPayload > rightPayload ? 1 : 0) - (leftPayload < rightPayload ? 1 : 0);
        if (payloadResult < 0)
        {
          return payloadResult;
        }
        if (payloadResult > 0)
        {
          return payloadResult;
        }
        else
        {
          int bufferResult;
          long leftBuffer;
          long rightBuffer;
          leftBuffer = left.bufferSize;
          rightBuffer = right.bufferSize;
          bufferResult = (leftBuffer > rightBuffer ? 1 : 0) - (leftBuffer < rightBuffer ? 1 : 0);
          if (bufferResult < 0)
          {
            return bufferResult;
          }
          if (bufferResult > 0)
          {
            return bufferResult;
          }
          else
          {
            int threadResult;
            int leftThreads;
            int rightThreads;
            leftThreads = left.threadCount;
            rightThreads = right.threadCount;
            threadResult = (leftThreads > rightThreads ? 1 : 0) - (leftThreads < rightThreads ? 1 : 0);
            if (threadResult < 0)
            {
              return threadResult;
            }
            if (threadResult > 0)
            {
              return threadResult;
            }
            else
            {
              int optionsResult;
              // Options, remainder and tail follow as nested calls, so no stage past this one runs
              // unless all eight keys before it tie.
              optionsResult = SpeedCFTest.CompareConfigOptions(left, right, null);
              if (optionsResult < 0)
              {
                return optionsResult;
              }
              if (optionsResult > 0)
              {
                return optionsResult;
              }
              return optionsResult;
            }
          }
        }
      }
    }

    /// <summary>
    /// Orders configs without a supplied comparer. The keys run host2, label, packetCount and
    /// timeout, then through CompareConfigTimings, CompareConfigOptions, CompareConfigRemainder and
    /// CompareConfigTail in a fixed chain, nineteen keys in all, ending with seed. Every stage
    /// returns at its first non-zero result.
    /// </summary>
    internal static int CompareConfigs(SpeedCFTest.Config left, SpeedCFTest.Config right, Microsoft.FSharp.Core.Unit unit)
    {
      int hostResult;
      // Ordinal comparison uses raw UTF-16 code units with no culture rules, so "B" sorts before
      // "a". A null host sorts before any non-null one, and two nulls tie. The result can be any
      // negative or positive int, and callers pass only its sign along.
      hostResult = string.CompareOrdinal(left.host2, right.host2);
      if (hostResult < 0)
      {
        return hostResult;
      }
      if (hostResult > 0)
      {
        return hostResult;
      }
      else
      {
        int labelResult;
        // label breaks ties between configs with the same host2, again compared ordinally.
        labelResult = string.CompareOrdinal(left.label, right.label);
        if (labelResult < 0)
        {
          return labelResult;
        }
        if (labelResult > 0)
        {
          return labelResult;
        }
        else
        {
          int packetResult;
          int leftPackets;
          int rightPackets;
          leftPackets = left.packetCount;
          rightPackets = right.packetCount;
          packetResult = (leftPackets > rightPackets ? 1 : 0) - (leftPackets < rightPackets ? 1 : 0);
          if (packetResult < 0)
          {
            return packetResult;
          }
          if (packetResult > 0)
          {
            return packetResult;
          }
          else
          {
            int timeoutResult;
            // timeout uses F#'s generic comparer here; CompareConfigsWithComparer uses the
            // caller's comparer for the same field.
            timeoutResult = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<TimeSpan>(LanguagePrimitives.GenericComparer, left.timeout, right.timeout);
            if (timeoutResult < 0)
            {
              return timeoutResult;
            }
            if (timeoutResult > 0)
            {
              return timeoutResult;
            }
            else
            {
              int timingsResult;
              timingsResult = SpeedCFTest.CompareConfigTimings(left, right, null);
              if (timingsResult < 0)
              {
                return timingsResult;
              }
              if (timingsResult > 0)
              {
                return timingsResult;
              }
              return timingsResult;
            }
          }
        }
      }
    }

    /// <summary>
    /// Final stage of the explicit-comparer config ordering: queueLimit, port2, ratio and seed. The
    /// supplied comparer is consulted only when a ratio involves NaN.
    /// </summary>
    internal static int CompareConfigRemainderWithComparer(IComparer comparer, SpeedCFTest.Config left, SpeedCFTest.Config right, Microsoft.FSharp.Core.Unit unit)
    {
      int queueResult;
      int leftQueue;
      int rightQueue;
      leftQueue = left.queueLimit;
      rightQueue = right.queueLimit;
      queueResult = (leftQueue > rightQueue ? 1 : 0) - (leftQueue < rightQueue ? 1 : 0);
      if (queueResult < 0)
      {
        return queueResult;
      }
      if (queueResult > 0)
      {
        return queueResult;
      }
      else
      {
        int portResult;
        int leftPort;
        int rightPort;
        leftPort = left.port2;
        rightPort = right.port2;
        portResult = (leftPort > rightPort ? 1 : 0) - (leftPort < rightPort ? 1 : 0);
        if (portResult < 0)
        {
          return portResult;
        }
        if (portResult > 0)
        {
          return portResult;
        }
        else
        {
          int ratioResult;
          double leftRatio;
          double rightRatio;
          leftRatio = left.ratio;
          rightRatio = right.ratio;
          ratioResult = leftRatio < rightRatio ? -1 : leftRatio > rightRatio ? 1 : leftRatio == rightRatio ? 0 : LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<double>(comparer, leftRatio, rightRatio);
          if (ratioResult < 0)
          {
            return ratioResult;
          }
          if (ratioResult > 0)
          {
            return ratioResult;
          }
          else
          {
            int seedResult;
            long leftSeed;
            long rightSeed;
            leftSeed = left.seed;
            rightSeed = right.seed;
            seedResult = (leftSeed > rightSeed ? 1 : 0) - (leftSeed < rightSeed ? 1 : 0);
            if (seedResult < 0)
            {
              return seedResult;
            }
            if (seedResult > 0)
            {
              return seedResult;
            }
            return seedResult;
          }
        }
      }
    }

    /// <summary>
    /// Stage before CompareConfigRemainderWithComparer: threshold, enabled and batchSize, then the
    /// remainder. Together these two methods cover the same seven keys, in the same order, as
    /// CompareConfigRemainder and CompareConfigTail, but split three and four instead of four and
    /// three.
    /// </summary>
    internal static int CompareConfigTailWithComparer(IComparer comparer, SpeedCFTest.Config left, SpeedCFTest.Config right, Microsoft.FSharp.Core.Unit unit)
    {
      int thresholdResult;
      double leftThreshold;
      double rightThreshold;
      leftThreshold = left.threshold;
      rightThreshold = right.threshold;
      thresholdResult = leftThreshold < rightThreshold ? -1 : leftThreshold > rightThreshold ? 1 : leftThreshold == rightThreshold ? 0 : LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<double>(comparer, leftThreshold, rightThreshold);
      if (thresholdResult < 0)
      {
        return thresholdResult;
      }
      if (thresholdResult > 0)
      {
        return thresholdResult;
      }
      else
      {
        int enabledResult;
        bool leftEnabled;
        bool rightEnabled;
        leftEnabled = left.enabled;
        rightEnabled = right.enabled;
        enabledResult = (leftEnabled ? 1 : 0) - (rightEnabled ? 1 : 0);
        if (enabledResult < 0)
        {
          return enabledResult;
        }
        if (enabledResult > 0)
        {
          return enabledResult;
        }
        else
        {
          int batchResult;
          int leftBatch;
          int rightBatch;
          leftBatch = left.batchSize;
          rightBatch = right.batchSize;
          batchResult = (leftBatch > rightBatch ? 1 : 0) - (leftBatch < rightBatch ? 1 : 0);
          if (batchResult < 0)
          {
            return batchResult;
          }
          if (batchResult > 0)
          {
            return batchResult;
          }
          else
          {
            int remainderResult;
            remainderResult = SpeedCFTest.CompareConfigRemainderWithComparer(comparer, left, right, null);
            if (remainderResult < 0)
            {
              return remainderResult;
            }
            if (remainderResult > 0)
            {
              return remainderResult;
            }
            return remainderResult;
          }
        }
      }
    }

    /// <summary>
    /// Explicit-comparer counterpart of CompareConfigOptions: warmupCount, verbose, duration
    /// through the supplied comparer, maxRetries, then CompareConfigTailWithComparer.
    /// </summary>
    internal static int CompareConfigOptionsWithComparer(IComparer comparer, SpeedCFTest.Config left, SpeedCFTest.Config right, Microsoft.FSharp.Core.Unit unit)
    {
      int workerResult;
      int leftWorkers;
      int rightWorkers;
      leftWorkers = left.warmupCount;
      rightWorkers = right.warmupCount;
      workerResult = (leftWorkers > rightWorkers ? 1 : 0) - (leftWorkers < rightWorkers ? 1 : 0);
      if (workerResult < 0)
      {
        return workerResult;
      }
      if (workerResult > 0)
      {
        return workerResult;
      }
      else
      {
        int verboseResult;
        bool leftVerbose;
        bool rightVerbose;
        leftVerbose = left.verbose;
        rightVerbose = right.verbose;
        verboseResult = (leftVerbose ? 1 : 0) - (rightVerbose ? 1 : 0);
        if (verboseResult < 0)
        {
          return verboseResult;
        }
        if (verboseResult > 0)
        {
          return verboseResult;
        }
        else
        {
          int durationResult;
          // Unlike the default chain, duration is compared with the caller's comparer, so a custom
          // IComparer decides how TimeSpans order at this key.
          durationResult = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<TimeSpan>(comparer, left.duration, right.duration);
          if (durationResult < 0)
          {
            return durationResult;
          }
          if (durationResult > 0)
          {
            return durationResult;
          }
          else
          {
            int retriesResult;
            int leftRetries;
            int rightRetries;
            leftRetries = left.maxRetries;
            rightRetries = right.maxRetries;
            retriesResult = (leftRetries > rightRetries ? 1 : 0) - (leftRetries < rightRetries ? 1 : 0);
            if (retriesResult < 0)
            {
              return retriesResult;
            }
            if (retriesResult > 0)
            {
              return retriesResult;
            }
            else
            {
              int tailResult;
              tailResult = SpeedCFTest.CompareConfigTailWithComparer(comparer, left, right, null);
              if (tailResult < 0)
              {
                return tailResult;
              }
              if (tailResult > 0)
              {
                return tailResult;
              }
              return tailResult;
            }
          }
        }
      }
    }

    /// <summary>
    /// Explicit-comparer counterpart of CompareConfigTimings: interval through the comparer, then
    /// payloadSize, bufferSize and threadCount, then CompareConfigOptionsWithComparer.
    /// </summary>
    internal static int CompareConfigTimingsWithComparer(IComparer comparer, SpeedCFTest.Config left, SpeedCFTest.Config right, Microsoft.FSharp.Core.Unit unit)
    {
      int intervalResult;
      intervalResult = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<TimeSpan>(comparer, left.interval, right.interval);
      if (intervalResult < 0)
      {
        return intervalResult;
      }
      if (intervalResult > 0)
      {
        return intervalResult;
      }
      else
      {
        int payloadResult;
        long leftPayload;
        long rightPayload;
        leftPayload = left.payloadSize;
        rightPayload = right.payloadSize;
        payloadResult = (leftPayload > rightPayload ? 1 : 0) - (leftPayload < rightPayload ? 1 : 0);
        if (payloadResult < 0)
        {
          return payloadResult;
        }
        if (payloadResult > 0)
        {
          return payloadResult;
        }
        else
        {
          int bufferResult;
          long leftBuffer;
          long rightBuffer;
          leftBuffer = left.bufferSize;
          rightBuffer = right.bufferSize;
          bufferResult = (leftBuffer > rightBuffer ? 1 : 0) - (leftBuffer < rightBuffer ? 1 : 0);
          if (bufferResult < 0)
          {
            return bufferResult;
          }
          if (bufferResult > 0)
          {
            return bufferResult;
          }
          else
          {
            int threadResult;
            int leftThreads;
            int rightThreads;
            leftThreads = left.threadCount;
            rightThreads = right.threadCount;
            threadResult = (leftThreads > rightThreads ? 1 : 0) - (leftThreads < rightThreads ? 1 : 0);
            if (threadResult < 0)
            {
              return threadResult;
            }
            if (threadResult > 0)
            {
              return threadResult;
            }
            else
            {
              int optionsResult;
              optionsResult = SpeedCFTest.CompareConfigOptionsWithComparer(comparer, left, right, null);
              if (optionsResult < 0)
              {
                return optionsResult;
              }
              if (optionsResult > 0)
              {
                return optionsResult;
              }
              return optionsResult;
            }
          }
        }
      }
    }

    /// <summary>
    /// Orders configs with a supplied comparer, using the same nineteen keys in the same order as
    /// CompareConfigs. The comparer is applied to timeout, interval and duration, and to threshold
    /// and ratio only when a NaN is involved. Strings still use ordinal comparison whatever
    /// comparer is passed.
    /// </summary>
    internal static int CompareConfigsWithComparer(IComparer comparer, SpeedCFTest.Config left, SpeedCFTest.Config right, Microsoft.FSharp.Core.Unit unit)
    {
      int hostResult;
      hostResult = string.CompareOrdinal(left.host2, right.host2);
      if (hostResult < 0)
      {
        return hostResult;
      }
      if (hostResult > 0)
      {
        return hostResult;
      }
      else
      {
        int labelResult;
        labelResult = string.CompareOrdinal(left.label, right.label);
        if (labelResult < 0)
        {
          return labelResult;
        }
        if (labelResult > 0)
        {
          return labelResult;
        }
        else
        {
          int packetResult;
          int leftPackets;
          int rightPackets;
          leftPackets = left.packetCount;
          rightPackets = right.packetCount;
          packetResult = (leftPackets > rightPackets ? 1 : 0) - (leftPackets < rightPackets ? 1 : 0);
          if (packetResult < 0)
          {
            return packetResult;
          }
          if (packetResult > 0)
          {
            return packetResult;
          }
          else
          {
            int timeoutResult;
            // timeout goes through the caller's comparer, where CompareConfigs uses F#'s generic
            // comparer.
            timeoutResult = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<TimeSpan>(comparer, left.timeout, right.timeout);
            if (timeoutResult < 0)
            {
              return timeoutResult;
            }
            if (timeoutResult > 0)
            {
              return timeoutResult;
            }
            else
            {
              int timingsResult;
              timingsResult = SpeedCFTest.CompareConfigTimingsWithComparer(comparer, left, right, null);
              if (timingsResult < 0)
              {
                return timingsResult;
              }
              if (timingsResult > 0)
              {
                return timingsResult;
              }
              return timingsResult;
            }
          }
        }
      }
    }

    /// <summary>
    /// Hashes a config by folding nineteen fields in the reverse of the comparison order, seed
    /// first and host2 last, with the same constant-plus-shifts step as HashSummary. Doubles and
    /// TimeSpans go through the supplied comparer. Strings use their own GetHashCode, and booleans
    /// add 1 or 0.
    /// </summary>
    internal static int HashConfig(IEqualityComparer comparer, SpeedCFTest.Config config, Microsoft.FSharp.Core.Unit unit)
    {
      int hash;
      hash = 0;
      long value;
      value = config.seed;
      // seed is folded from 64 to 32 bits by XOR of its halves before it is mixed in, as with
      // every long field.
      hash = -1640531527 + (((int)value ^ (int)(value >> 32)) + ((hash << 6) + (hash >> 2)));
      hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<double>(comparer, config.ratio) + ((hash << 6) + (hash >> 2)));
      hash = -1640531527 + (config.port2 + ((hash << 6) + (hash >> 2)));
      hash = -1640531527 + (config.queueLimit + ((hash << 6) + (hash >> 2)));
      hash = -1640531527 + (config.batchSize + ((hash << 6) + (hash >> 2)));
      hash = -1640531527 + ((config.enabled ? 1 : 0) + ((hash << 6) + (hash >> 2)));
      hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<double>(comparer, config.threshold) + ((hash << 6) + (hash >> 2)));
      hash = -1640531527 + (config.maxRetries + ((hash << 6) + (hash >> 2)));
      hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<TimeSpan>(comparer, config.duration) + ((hash << 6) + (hash >> 2)));
      hash = -1640531527 + ((config.verbose ? 1 : 0) + ((hash << 6) + (hash >> 2)));
      hash = -1640531527 + (config.warmupCount + ((hash << 6) + (hash >> 2)));
      hash = -1640531527 + (config.threadCount + ((hash << 6) + (hash >> 2)));
      value = config.bufferSize;
      hash = -1640531527 + (((int)value ^ (int)(value >> 32)) + ((hash << 6) + (hash >> 2)));
      value = config.payloadSize;
      hash = -1640531527 + (((int)value ^ (int)(value >> 32)) + ((hash << 6) + (hash >> 2)));
      hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<TimeSpan>(comparer, config.interval) + ((hash << 6) + (hash >> 2)));
      hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<TimeSpan>(comparer, config.timeout) + ((hash << 6) + (hash >> 2)));
      hash = -1640531527 + (config.packetCount + ((hash << 6) + (hash >> 2)));
      // A null label or host adds 0, so a null string hashes the same as a string whose hash is 0;
      // the equality methods still tell them apart.
      hash = -1640531527 + (((config.label == null) ? 0 : config.label.GetHashCode()) + ((hash << 6) + (hash >> 2)));
      hash = -1640531527 + (((config.host2 == null) ? 0 : config.host2.GetHashCode()) + ((hash << 6) + (hash >> 2)));
      return hash;
    }

    /// <summary>
    /// Second half of ConfigsEqual: duration through the supplied comparer, then maxRetries,
    /// threshold, enabled, batchSize, queueLimit, port2, ratio and seed, stopping at the first
    /// mismatch. threshold and ratio use ==, so NaN on both sides counts as unequal.
    /// </summary>
    internal static bool ConfigTailsEqual(SpeedCFTest.Config left, SpeedCFTest.Config right, IEqualityComparer comparer, Microsoft.FSharp.Core.Unit unit)
    {
      if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<TimeSpan>(comparer, left.duration, right.duration))
      {
        if (left.maxRetries == right.maxRetries)
        {
          if (left.threshold == right.threshold)
          {
            if (left.enabled == right.enabled)
            {
              if (left.batchSize == right.batchSize)
              {
                if (left.queueLimit == right.queueLimit)
                {
                  if (left.port2 == right.port2)
                  {
                    if (left.ratio == right.ratio)
                    {
                      // All earlier fields matched, so seed alone decides the result.
                      return left.seed == right.seed;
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
        return false;
      }
      return false;
    }

    /// <summary>
    /// Equality with a supplied comparer: label, packetCount, timeout and interval through the
    /// comparer, payloadSize, bufferSize, threadCount, warmupCount and verbose, then
    /// ConfigTailsEqual. Each nested test returns false at the first field that differs.
    /// </summary>
    internal static bool ConfigsEqual(SpeedCFTest.Config left, SpeedCFTest.Config right, IEqualityComparer comparer, Microsoft.FSharp.Core.Unit unit)
    {
      // The static string.Equals is ordinal and accepts nulls: two null labels are equal, and null
      // against a non-null label is not.
      if (string.Equals(left.label, right.label))
      {
        if (left.packetCount == right.packetCount)
        {
          if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<TimeSpan>(comparer, left.timeout, right.timeout))
          {
            if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<TimeSpan>(comparer, left.interval, right.interval))
            {
              if (left.payloadSize == right.payloadSize)
              {
                if (left.bufferSize == right.bufferSize)
                {
                  if (left.threadCount == right.threadCount)
                  {
                    if (left.warmupCount == right.warmupCount)
                    {
                      if (left.verbose == right.verbose)
                      {
                        // The tail compares duration and the remaining scalars only after these
                        // nine leading fields match.
                        return SpeedCFTest.ConfigTailsEqual(left, right, comparer, null);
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
          return false;
        }
        return false;
      }
      return false;
    }

    /// <summary>
    /// Tail of the default config equality: threshold, enabled, batchSize, queueLimit, port2, ratio
    /// and seed. Both doubles use the NaN-aware test, so a threshold of NaN against NaN passes
    /// while NaN against 0.5 fails. leftValue and rightValue are reused for ratio once the
    /// threshold check has passed.
    /// </summary>
    internal static bool ConfigTailsEqualDefault(SpeedCFTest.Config left, SpeedCFTest.Config right, Microsoft.FSharp.Core.Unit unit)
    {
      double leftValue;
      double rightValue;
      leftValue = left.threshold;
      rightValue = right.threshold;
      // True when both are equal numbers or both are NaN; x != x is true only for NaN.
      if (leftValue == rightValue ? true : leftValue != leftValue ? rightValue != rightValue : false)
      {
        if (left.enabled == right.enabled)
        {
          if (left.batchSize == right.batchSize)
          {
            if (left.queueLimit == right.queueLimit)
            {
              if (left.port2 == right.port2)
              {
                leftValue = left.ratio;
                rightValue = right.ratio;
                if (leftValue == rightValue ? true : leftValue != leftValue ? rightValue != rightValue : false)
                {
                  return left.seed == right.seed;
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
    /// Equality without a supplied comparer: timeout, interval, payloadSize, bufferSize,
    /// threadCount, warmupCount, verbose, duration and maxRetries, then ConfigTailsEqualDefault.
    /// TimeSpans use F#'s equivalence-relation equality. The arguments are read without null
    /// checks, so both must be non-null.
    /// </summary>
    internal static bool ConfigsEqualDefault(SpeedCFTest.Config left, SpeedCFTest.Config right, Microsoft.FSharp.Core.Unit unit)
    {
      if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<TimeSpan>(left.timeout, right.timeout))
      {
        if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<TimeSpan>(left.interval, right.interval))
        {
          if (left.payloadSize == right.payloadSize)
          {
            if (left.bufferSize == right.bufferSize)
            {
              if (left.threadCount == right.threadCount)
              {
                if (left.warmupCount == right.warmupCount)
                {
                  if (left.verbose == right.verbose)
                  {
                    if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<TimeSpan>(left.duration, right.duration))
                    {
                      if (left.maxRetries == right.maxRetries)
                      {
                        // Only after these nine fields match does the tail check the doubles and
                        // remaining ints.
                        return SpeedCFTest.ConfigTailsEqualDefault(left, right, null);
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
          return false;
        }
        return false;
      }
      return false;
    }

    /// <summary>
    /// Looks a header up first among the response headers and then among the content headers. It
    /// returns the first value found as Some, or None when neither collection has the name. A name
    /// present in both is read only from the response headers.
    /// </summary>
    internal static FSharpOption<string> TryGetHeaderValue(HttpResponseMessage response, string name)
    {
      {
        IEnumerable<string> headerValues;

        if (!response.Headers.TryGetValues(name, out headerValues))
        {
          IEnumerable<string> contentHeaderValues;

          // Headers that describe the body, such as Content-Type, sit in the content header
          // collection, so only this second lookup finds them.
          if (!response.Content.Headers.TryGetValues(name, out contentHeaderValues))
          {
            // F# represents None for FSharpOption as null, so callers see an empty option.
            return null;
          }
          else
          {
            // Seq.tryHead returns None for an empty list of values and otherwise only the first
            // value, so any further values for the same header are dropped.
            return SeqModule.TryHead(contentHeaderValues);
          }
        }
        else
        {
          return SeqModule.TryHead(headerValues);
        }
      }
    }
  }
}
