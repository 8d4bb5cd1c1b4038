/*
 * Function objects derived from FSharpFunc that TestTypes passes around as F# functions.
 * SensorAccumulator takes one sensor record at a time: it merges the readings of sensors already
 * in a name-keyed map and collects unknown sensors in a separate list. SensorLookup then fetches
 * records back from a merged map by name. The other classes measure list lengths, parse JSON text
 * into F# lists and options, wrap doubles as JSON values, pick a list element by position, and
 * test or project int pairs. Classes that need no captured value expose one shared Instance, and
 * the others keep their captured value in a field set by the constructor.
 */
namespace Renvato
{
  using Microsoft.FSharp.Collections;
  using Microsoft.FSharp.Core;
  using Microsoft.FSharp.Linq;
  using Newtonsoft.Json.Linq;
  using System;

  public static partial class TestTypes
  {
    internal sealed partial class SensorAccumulator : FSharpFunc<global::Renvato.TestTypes.SensorData, global::System.Tuple<FSharpMap<string, global::Renvato.TestTypes.SensorData>, FSharpList<global::Renvato.TestTypes.SensorData>>>
    {
      /// <summary>
      /// Invoke never assigns these captured fields; it returns an updated pair and leaves this
      /// instance's map and list unchanged.
      /// </summary>
      [global::System.Diagnostics.DebuggerNonUserCode]
      internal SensorAccumulator(FSharpMap<string, global::Renvato.TestTypes.SensorData> acc, FSharpList<global::Renvato.TestTypes.SensorData> newSensors)
      {
        this.accumulated = acc;
        this.newSensors = newSensors;
      }

      public override global::System.Tuple<FSharpMap<string, global::Renvato.TestTypes.SensorData>, FSharpList<global::Renvato.TestTypes.SensorData>> Invoke(global::Renvato.TestTypes.SensorData sensor)
      {
        // An F# None option is represented as null, so the null test below separates known sensor
        // names from unknown ones.
        FSharpOption<global::Renvato.TestTypes.SensorData> fSharpOption = MapModule.TryFind<string, global::Renvato.TestTypes.SensorData>(sensor.sensor, accumulated);
        if (fSharpOption != null)
        {
          FSharpOption<global::Renvato.TestTypes.SensorData> fSharpOption2 = fSharpOption;
          global::Renvato.TestTypes.SensorData value = fSharpOption2.Value;
          string sensorName = sensor.sensor;
          // The merged record keeps the stored interval and name and places the incoming readings
          // after the stored ones; for example, stored [1.0; 2.0] plus incoming [3.0] gives [1.0;
          // 2.0; 3.0]. The incoming record's interval is ignored.
          global::Renvato.TestTypes.SensorData value2 = new global::Renvato.TestTypes.SensorData(Operators.op_Append<double>(value.readings, sensor.readings), value.interval, value.sensor);
          // Add on an F# map returns a new map in which this key's entry is replaced, and the list
          // of new sensors passes through untouched.
          return new global::System.Tuple<FSharpMap<string, global::Renvato.TestTypes.SensorData>, FSharpList<global::Renvato.TestTypes.SensorData>>(accumulated.Add(sensorName, value2), newSensors);
        }
        // The unknown sensor is put at the head of the list, so the list holds the newest first.
        // The map is not updated, so a second record with the same unseen name is also prepended
        // rather than merged.
        return new global::System.Tuple<FSharpMap<string, global::Renvato.TestTypes.SensorData>, FSharpList<global::Renvato.TestTypes.SensorData>>(accumulated, FSharpList<global::Renvato.TestTypes.SensorData>.Cons(sensor, newSensors));
      }
    }

    [Serializable]
    internal sealed class SensorLookup : FSharpFunc<global::Renvato.TestTypes.SensorData, global::Renvato.TestTypes.SensorData>
    {
      public FSharpMap<string, global::Renvato.TestTypes.SensorData> mergedMap;

      [global::System.Diagnostics.DebuggerNonUserCode]
      internal SensorLookup(FSharpMap<string, global::Renvato.TestTypes.SensorData> mergedMap)
      {
        this.mergedMap = mergedMap;
      }

      public override global::Renvato.TestTypes.SensorData Invoke(global::Renvato.TestTypes.SensorData s)
      {
        // The map indexer throws KeyNotFoundException when the name is absent, so every looked-up
        // sensor has to be a key of mergedMap.
        return mergedMap[s.sensor];
      }
    }

    [Serializable]
    internal sealed class ListLengthOfDoubles : FSharpFunc<FSharpList<double>, int>
    {
      [global::System.Diagnostics.DebuggerNonUserCode]
      internal ListLengthOfDoubles()
      {
      }

      /// <summary>
      /// No state is held, so one shared instance serves all callers.
      /// </summary>
      internal static readonly ListLengthOfDoubles Instance = new ListLengthOfDoubles();

      public override int Invoke(FSharpList<double> list)
      {
        return list.Length;
      }
    }

    [Serializable]
    internal sealed class TupleListLength : FSharpFunc<FSharpList<global::System.Tuple<int, double, int>>, int>
    {
      [global::System.Diagnostics.DebuggerNonUserCode]
      internal TupleListLength()
      {
      }

      internal static readonly TupleListLength Instance = new TupleListLength();

      public override int Invoke(FSharpList<global::System.Tuple<int, double, int>> list)
      {
        return list.Length;
      }
    }

    [Serializable]
    internal sealed partial class StringToSeriesParser : FSharpFunc<string, global::System.Tuple<FSharpList<double>, FSharpOption<int>>>
    {
      [global::System.Diagnostics.DebuggerNonUserCode]
      internal StringToSeriesParser()
      {
      }

      internal static readonly StringToSeriesParser Instance = new StringToSeriesParser();

      /// <summary>
      /// Reads one run's extras, the JSON object BuildReport writes: the band series and, when
      /// present, the transition size.
      /// </summary>
      public override global::System.Tuple<FSharpList<double>, FSharpOption<int>> Invoke(string extras)
      {
        JObject json = JObject.Parse(extras);
        // ListModule.OfSeq enumerates at once, so any element that cannot be cast to double throws
        // here. If the key is missing, the indexer yields null and Select throws on the null
        // source.
        FSharpList<double> band = ListModule.OfSeq(global::System.Linq.Enumerable.Select(json["dram_band_mbps"], t => (double)t));
        JToken size = json["measured_at_transition_size_mib"];
        // An absent size key becomes None, represented as null, and a present key is cast to int.
        return new global::System.Tuple<FSharpList<double>, FSharpOption<int>>(band, size == null ? null : FSharpOption<int>.Some((int)size));
      }
    }

    [Serializable]
    internal sealed partial class StringToTupleList : FSharpFunc<string, FSharpList<global::System.Tuple<int, double, int>>>
    {
      [global::System.Diagnostics.DebuggerNonUserCode]
      internal StringToTupleList()
      {
      }

      internal static readonly StringToTupleList Instance = new StringToTupleList();

      /// <summary>Reads a JSON array of [int, double, int] triples.</summary>
      public override FSharpList<global::System.Tuple<int, double, int>> Invoke(string text)
      {
        // Each inner array is read at positions 0, 1 and 2, and further elements are ignored; for
        // example, "[[1, 2.5, 3]]" gives [(1, 2.5, 3)]. An inner array shorter than three elements
        // throws.
        return ListModule.OfSeq(global::System.Linq.Enumerable.Select(JArray.Parse(text), t => new global::System.Tuple<int, double, int>((int)t[0], (double)t[1], (int)t[2])));
      }
    }

    [Serializable]
    internal sealed class DoubleToJsonValue : FSharpFunc<double, JToken>
    {
      [global::System.Diagnostics.DebuggerNonUserCode]
      internal DoubleToJsonValue()
      {
      }

      internal static readonly DoubleToJsonValue Instance = new DoubleToJsonValue();

      /// <summary>
      /// The double is wrapped in a JValue, so it is written out as a JSON number.
      /// </summary>
      public override JToken Invoke(double v)
      {
        return new JValue(v);
      }
    }

    [Serializable]
    internal sealed class DoubleToJsonNumber : FSharpFunc<double, JToken>
    {
      [global::System.Diagnostics.DebuggerNonUserCode]
      internal DoubleToJsonNumber()
      {
      }

      internal static readonly DoubleToJsonNumber Instance = new DoubleToJsonNumber();

      public override JToken Invoke(double v)
      {
        return new JValue(v);
      }
    }

    [Serializable]
    internal sealed class ListItemAt : FSharpFunc<FSharpList<double>, double>
    {
      public int Index;

      [global::System.Diagnostics.DebuggerNonUserCode]
      internal ListItemAt(int i)
      {
        this.Index = i;
      }

      public override double Invoke(FSharpList<double> l)
      {
        // F# list indexing walks from the head, so the cost grows with Index, and it throws when
        // Index is negative or not less than the list length.
        return l[Index];
      }
    }

    [Serializable]
    internal sealed class MatchesTopCount : FSharpFunc<global::System.Tuple<int, int>, bool>
    {
      public int topCount;

      [global::System.Diagnostics.DebuggerNonUserCode]
      internal MatchesTopCount(int topCount)
      {
        this.topCount = topCount;
      }

      public override bool Invoke(global::System.Tuple<int, int> tupledArg)
      {
        global::System.Tuple<int, int> tuple = tupledArg;
        _ = tuple.Item1;
        int item = tuple.Item2;
        // The first item is ignored. With topCount 3, the pair (7, 3) gives true and the pair (7,
        // 4) gives false.
        return (item == topCount);
      }
    }

    [Serializable]
    internal sealed class FirstItemOfPair : FSharpFunc<global::System.Tuple<int, int>, int>
    {
      [global::System.Diagnostics.DebuggerNonUserCode]
      internal FirstItemOfPair()
      {
      }

      internal static readonly FirstItemOfPair Instance = new FirstItemOfPair();

      public override int Invoke(global::System.Tuple<int, int> tupledArg)
      {
        // Only the first item is returned, and the second is discarded.
        return tupledArg.Item1;
      }
    }
  }
}
