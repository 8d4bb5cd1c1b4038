/*
 * Combines repeated runs of a test into averaged results. One run's SubResult or GroupResults is
 * turned into an iterated form whose fields are lists. Each later run is appended with
 * accumulateSubResult or accumulateGroupResults, and iteratedToSubResult or iteratedToGroupResults
 * then averages the lists back into a single result. Sensor readings are merged by sensor name
 * rather than appended run after run. The module also classifies network groups and finds the
 * first jump in a latency series.
 */
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;
using System;

namespace Renvato {
  [CompilationMapping(SourceConstructFlags.Module)]
  public static partial class TestTypes {
    /// <summary>
    /// The tracert, speed and DNS groups are the network groups; every other group returns false.
    /// </summary>
    public static bool isNetworkGroup(TestTypes.Group group) {
      // The three network tags fall through to a shared break, which leads to the final return
      // true.
      switch (group.Tag) {
        case Group.Tags.NetTracert:
        case Group.Tags.NetSpeed:
        case Group.Tags.NetDns:
          {
            break;
          }
        default: {
          return false;
        }
      }
      return true;
    }

    public static TestTypes.IteratedSubResult subResultToIterated(TestTypes.SubResult subResult) {
      TestTypes.Group group = subResult.group;
      string key = subResult.key;
      // Each lifted field becomes a one-element list so that accumulateSubResult can append later
      // runs to it. The run's extra is stored twice: as the extra field and as the first entry of
      // extras.
      FSharpList<double> item = FSharpList<double>.Cons(subResult.weight, FSharpList<double>.Empty);
      FSharpList<TestTypes.SensorData> t = subResult.sensorData;
      FSharpOption<string> t1 = subResult.extra;
      FSharpOption<FSharpList<int>> pow;
      FSharpOption<int> n = subResult.count;
      // A run with no count gives an empty durations list instead of a placeholder, so the
      // duration average covers only runs that reported a count.
      if (n != null) {
        int count = n.Value;
        pow = FSharpOption<FSharpList<int>>.Some(FSharpList<int>.Cons(count, FSharpList<int>.Empty));
      }
      else {
        pow = null;
      }
      FSharpOption<FSharpList<string>> u;
      FSharpOption<string> t13 = subResult.extra;
      if (t13 != null) {
        FSharpOption<string> vv = t13;
        string value = vv.Value;
        u = FSharpOption<FSharpList<string>>.Some(FSharpList<string>.Cons(value, FSharpList<string>.Empty));
      }
      else {
        u = null;
      }
      // The intermediate options pow and u are unwrapped at once: a missing value becomes an empty
      // list.
      FSharpOption<FSharpList<int>> os = pow;
      FSharpList<int> empty = FSharpList<int>.Empty;
      FSharpList<int> value1 = os == null ? empty : os.Value;
      FSharpOption<FSharpList<string>> os1 = u;
      FSharpList<string> strs = FSharpList<string>.Empty;
      FSharpList<string> strs1 = os1 == null ? strs : os1.Value;
      return new TestTypes.IteratedSubResult(group, key, item, t, t1, value1, strs1);
    }

    public static FSharpOption<int> detectDramTransition(FSharpList<double> latencies) {
      // Pairwise turns [a;b;c] into [(a,b);(b,c)], and TryFindIndex returns the index of the first
      // pair that GrowthThresholdPredicate accepts. Lists with fewer than two latencies produce no
      // pairs, so the result is None.
      FSharpOption<int> subResultDetectDramTransition1 = ListModule.TryFindIndex<Tuple<double, double>>(TestTypes.GrowthThresholdPredicate.Instance, ListModule.Pairwise<double>(latencies));
      if (subResultDetectDramTransition1 == null) {
        return null;
      }
      FSharpOption<int> option = subResultDetectDramTransition1;
      int value = option.Value;
      // Adding one moves from the pair's index to the index of its second element. For example, a
      // match on pair 1, (b,c), returns Some 2, the position of c.
      return FSharpOption<int>.Some(value + 1);
    }

    /// <summary>
    /// An empty list gives None and a single entry is returned unchanged, so BuildReport only
    /// ever sees two or more entries; extras it cannot read give the last raw entry.
    /// </summary>
    public static FSharpOption<string> mergeExtra(string key, FSharpList<string> extras) {
      FSharpList<string> strs = extras;
      // A TailOrNull of null marks the empty list, so no extras gives None.
      if (strs.TailOrNull == null) {
        return null;
      }
      // Here the second cell is the terminator, so the list has exactly one entry.
      if (strs.TailOrNull.TailOrNull == null) {
        string headOrDefault = strs.HeadOrDefault;
        return FSharpOption<string>.Some(headOrDefault);
      }
      return TestTypes.BuildReport(strs, null);
    }

    public static TestTypes.SubResult iteratedToSubResult(TestTypes.IteratedSubResult iterated) {
      double average;
      FSharpList<double> values = iterated.values;
      // With no values recorded, the average is 0 instead of a division by zero.
      if (values.TailOrNull == null) {
        average = 0;
      }
      else {
        double sum = 0;
        int count = 0;
        // The loop walks the cons cells until it reaches the empty terminator. For values [2.0;
        // 4.0], sum is 6 and count is 2, so the average is 3.0.
        for (FSharpList<double> node = values; node.TailOrNull != null; node = node.TailOrNull) {
          sum = sum + node.HeadOrDefault;
          count = count + 1;
        }
        average = sum / count;
      }
      FSharpOption<int> avg;
      FSharpList<int> durations = iterated.durations;
      // If no run reported a count, the result has no duration rather than a zero.
      if (durations.TailOrNull == null) {
        avg = null;
      }
      else {
        double total = 0;
        int count = 0;
        for (FSharpList<int> node = durations; node.TailOrNull != null; node = node.TailOrNull) {
          total = total + node.HeadOrDefault;
          count = count + 1;
        }
        // The cast truncates toward zero: durations [3; 4] average to 3.5 and become 3.
        avg = FSharpOption<int>.Some((int)(total / count));
      }
      FSharpOption<string> keyOpt;
      // If no extras were collected, the accumulator's own extra is kept. For a seed made by
      // emptyIteratedSubResult, that extra is None.
      if (iterated.extras.TailOrNull == null) {
        keyOpt = iterated.extra;
      }
      else {
        keyOpt = TestTypes.mergeExtra(iterated.key, iterated.extras);
      }
      return new TestTypes.SubResult(iterated.group, iterated.key, average, iterated.sensorData, keyOpt, avg);
    }

    /// <summary>
    /// Required scores start one-element lists. The optional single-thread cpu, npu and app test scores start
    /// empty when absent, so their averages count only the runs that reported them.
    /// </summary>
    public static TestTypes.IteratedGroupResults groupResultsToIterated(TestTypes.GroupResults groupResults) {
      FSharpList<int> item = FSharpList<int>.Cons(groupResults.scoreValue, FSharpList<int>.Empty);
      FSharpList<int> item1 = FSharpList<int>.Cons(groupResults.cpuScoreValue, FSharpList<int>.Empty);
      FSharpOption<FSharpList<int>> pow;
      FSharpOption<int> n = groupResults.cpuScoreStValue;
      if (n != null) {
        FSharpOption<int> ns = n;
        int value = ns.Value;
        pow = FSharpOption<FSharpList<int>>.Some(FSharpList<int>.Cons(value, FSharpList<int>.Empty));
      }
      else {
        pow = null;
      }
      FSharpOption<FSharpList<int>> os = pow;
      FSharpList<int> empty = FSharpList<int>.Empty;
      FSharpList<int> value1 = os == null ? empty : os.Value;
      FSharpList<int> item2 = FSharpList<int>.Cons(groupResults.gpuScoreValue, FSharpList<int>.Empty);
      FSharpOption<int> ns1 = groupResults.npuScoreValue;
      FSharpOption<FSharpList<int>> pow1;
      if (ns1 != null) {
        FSharpOption<int> value2 = ns1;
        int num = value2.Value;
        pow1 = FSharpOption<FSharpList<int>>.Some(FSharpList<int>.Cons(num, FSharpList<int>.Empty));
      }
      else {
        pow1 = null;
      }
      FSharpOption<FSharpList<int>> os1 = pow1;
      empty = FSharpList<int>.Empty;
      FSharpList<int> strs1 = os1 == null ? empty : os1.Value;
      FSharpList<int> item3 = FSharpList<int>.Cons(groupResults.memoryScoreValue, FSharpList<int>.Empty);
      FSharpList<int> item4 = FSharpList<int>.Cons(groupResults.storageScoreValue, FSharpList<int>.Empty);
      FSharpOption<int> ns2 = groupResults.appTestScoreValue;
      FSharpOption<FSharpList<int>> pow2;
      if (ns2 != null) {
        FSharpOption<int> value3 = ns2;
        int num1 = value3.Value;
        pow2 = FSharpOption<FSharpList<int>>.Some(FSharpList<int>.Cons(num1, FSharpList<int>.Empty));
      }
      else {
        pow2 = null;
      }
      FSharpOption<FSharpList<int>> os2 = pow2;
      empty = FSharpList<int>.Empty;
      FSharpList<int> strs2 = os2 == null ? empty : os2.Value;
      // The arguments go by position into Batch1 through Batch8. The optional single-thread cpu,
      // npu and app test scores land in Batch3, Batch5 and Batch8, and the accumulate and average
      // functions below read them back in that same order.
      return new TestTypes.IteratedGroupResults(item, item1, value1, item2, strs1, item3, item4, strs2);
    }

    public static TestTypes.GroupResults iteratedToGroupResults(TestTypes.IteratedGroupResults iterated) {
      // The three optional batches (3, 5 and 8) go through TryAverage, matching the optional
      // GroupResults fields. Every other batch goes through AverageInt.
      return new TestTypes.GroupResults(TestTypes.AverageInt(iterated.Batch1), TestTypes.AverageInt(iterated.Batch2), TestTypes.TryAverage(iterated.Batch3), TestTypes.AverageInt(iterated.Batch4), TestTypes.TryAverage(iterated.Batch5), TestTypes.AverageInt(iterated.Batch6), TestTypes.AverageInt(iterated.Batch7), TestTypes.TryAverage(iterated.Batch8));
    }

    public static FSharpList<TestTypes.SensorData> mergeSensorData(FSharpList<TestTypes.SensorData> existing, FSharpList<TestTypes.SensorData> incoming) {
      // The existing readings are keyed through KeyBySensorName. When MapModule.OfList meets a
      // duplicate key, the later entry overwrites the earlier one.
      FSharpList<Tuple<string, TestTypes.SensorData>> sensorData = ListModule.Map<TestTypes.SensorData, Tuple<string, TestTypes.SensorData>>(TestTypes.KeyBySensorName.Instance, existing);
      FSharpMap<string, TestTypes.SensorData> fSharpMap = MapModule.OfList<string, TestTypes.SensorData>(sensorData);
      // The fold over incoming readings starts from that map and an empty list. It returns an
      // updated map together with a separate list of readings.
      Tuple<FSharpMap<string, TestTypes.SensorData>, FSharpList<TestTypes.SensorData>> tuple = ListModule.Fold<TestTypes.SensorData, Tuple<FSharpMap<string, TestTypes.SensorData>, FSharpList<TestTypes.SensorData>>>(TestTypes.SensorFoldStarter.Instance, new Tuple<FSharpMap<string, TestTypes.SensorData>, FSharpList<TestTypes.SensorData>>(fSharpMap, FSharpList<TestTypes.SensorData>.Empty), incoming);
      FSharpList<TestTypes.SensorData> item2 = tuple.Item2;
      FSharpMap<string, TestTypes.SensorData> item = tuple.Item1;
      // Existing readings keep their original order, but each one is replaced by whatever
      // SensorLookup finds in the updated map.
      FSharpList<TestTypes.SensorData> sensorData1 = ListModule.Map<TestTypes.SensorData, TestTypes.SensorData>(new TestTypes.SensorLookup(item), existing);
      // The list built by the fold is reversed before it is appended after the existing readings.
      return Operators.op_Append<TestTypes.SensorData>(sensorData1, ListModule.Reverse<TestTypes.SensorData>(item2));
    }

    /// <summary>
    /// Group, key and extra always come from the accumulator, never from the new run. The run
    /// contributes only its weight, sensor data, count and extra.
    /// </summary>
    public static TestTypes.IteratedSubResult accumulateSubResult(TestTypes.IteratedSubResult iterated, TestTypes.SubResult subResult) {
      TestTypes.Group group = iterated.group;
      string key = iterated.key;
      // Appending copies the accumulated list, so each accumulation costs time in proportion to
      // the number of runs so far.
      FSharpList<double> item = Operators.op_Append<double>(iterated.values, FSharpList<double>.Cons(subResult.weight, FSharpList<double>.Empty));
      FSharpList<TestTypes.SensorData> sensorData = TestTypes.mergeSensorData(iterated.sensorData, subResult.sensorData);
      FSharpOption<string> keyOpt = iterated.extra;
      FSharpList<int> partials;
      FSharpOption<int> n = subResult.count;
      if (n != null) {
        int num = n.Value;
        partials = Operators.op_Append<int>(iterated.durations, FSharpList<int>.Cons(num, FSharpList<int>.Empty));
      }
      else {
        // A run without a count leaves durations as they were, so later averages skip that run
        // instead of counting it as zero.
        partials = iterated.durations;
      }
      FSharpList<string> extras;
      FSharpOption<string> keyOpt4 = subResult.extra;
      if (keyOpt4 != null) {
        string value1 = keyOpt4.Value;
        extras = Operators.op_Append<string>(iterated.extras, FSharpList<string>.Cons(value1, FSharpList<string>.Empty));
      }
      else {
        // The extras list grows only with runs that carry an extra. That list is what mergeExtra
        // later combines.
        extras = iterated.extras;
      }
      return new TestTypes.IteratedSubResult(group, key, item, sensorData, keyOpt, partials, extras);
    }

    public static TestTypes.IteratedGroupResults accumulateGroupResults(TestTypes.IteratedGroupResults iterated, TestTypes.GroupResults groupResults) {
      // Required scores are appended on every run. The local names do not all match the fields
      // they read: ramScores takes cpuScoreStValue, diskScores takes memoryScoreValue and
      // networkScores takes storageScoreValue.
      FSharpList<int> scores = Operators.op_Append<int>(iterated.Batch1, FSharpList<int>.Cons(groupResults.scoreValue, FSharpList<int>.Empty));
      FSharpList<int> cpuScores = Operators.op_Append<int>(iterated.Batch2, FSharpList<int>.Cons(groupResults.cpuScoreValue, FSharpList<int>.Empty));
      FSharpList<int> ramScores;
      FSharpOption<int> ns = groupResults.cpuScoreStValue;
      if (ns != null) {
        int value = ns.Value;
        ramScores = Operators.op_Append<int>(iterated.Batch3, FSharpList<int>.Cons(value, FSharpList<int>.Empty));
      }
      else {
        // A missing optional score leaves its batch unchanged, so TryAverage averages only the
        // runs that reported that score.
        ramScores = iterated.Batch3;
      }
      FSharpList<int> gpuScores = Operators.op_Append<int>(iterated.Batch4, FSharpList<int>.Cons(groupResults.gpuScoreValue, FSharpList<int>.Empty));
      FSharpList<int> npuScores;
      FSharpOption<int> ns1 = groupResults.npuScoreValue;
      if (ns1 != null) {
        int value1 = ns1.Value;
        npuScores = Operators.op_Append<int>(iterated.Batch5, FSharpList<int>.Cons(value1, FSharpList<int>.Empty));
      }
      else {
        npuScores = iterated.Batch5;
      }
      FSharpList<int> diskScores = Operators.op_Append<int>(iterated.Batch6, FSharpList<int>.Cons(groupResults.memoryScoreValue, FSharpList<int>.Empty));
      FSharpList<int> networkScores = Operators.op_Append<int>(iterated.Batch7, FSharpList<int>.Cons(groupResults.storageScoreValue, FSharpList<int>.Empty));
      FSharpList<int> appTestScores;
      FSharpOption<int> ns2 = groupResults.appTestScoreValue;
      if (ns2 != null) {
        int value2 = ns2.Value;
        appTestScores = Operators.op_Append<int>(iterated.Batch8, FSharpList<int>.Cons(value2, FSharpList<int>.Empty));
      }
      else {
        appTestScores = iterated.Batch8;
      }
      return new TestTypes.IteratedGroupResults(scores, cpuScores, ramScores, gpuScores, npuScores, diskScores, networkScores, appTestScores);
    }

    public static TestTypes.IteratedGroupResults emptyIteratedGroupResults {
      get {
        // Every call returns the shared IteratedResultsDefaults.EmptyResults value rather than
        // building a new one.
        return IteratedResultsDefaults.EmptyResults;
      }
    }

    public static TestTypes.IteratedSubResult emptyIteratedSubResult(TestTypes.Group group, string key) {
      // A seed with every list empty and no extra. If it is averaged before any run has been
      // accumulated, the weight is 0 and there is no duration.
      return new TestTypes.IteratedSubResult(group, key, FSharpList<double>.Empty, FSharpList<TestTypes.SensorData>.Empty, null, FSharpList<int>.Empty, FSharpList<string>.Empty);
    }

    public static FSharpMap<string, TestTypes.IteratedSubResult> finalizeIteratedSubResults(FSharpMap<string, TestTypes.IteratedSubResult> results) {
      // Keys are kept, and IteratedSubResultFinalizer is applied to each value.
      return MapModule.Map<string, TestTypes.IteratedSubResult, TestTypes.IteratedSubResult>(TestTypes.IteratedSubResultFinalizer.Instance, results);
    }
  }
}
