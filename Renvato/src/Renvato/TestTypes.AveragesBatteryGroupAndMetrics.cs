/*
 * Turns a list of text rows into a compact JSON bandwidth report, and defines two battery types
 * with value equality and ordering. BuildReport parses each string into a number list plus an
 * optional int and averages the lists position by position, up to the shortest list. It then asks
 * detectDramTransition for a boundary, falling back to the rows walked from last to first. If the
 * shortest list is empty, or any step throws, it returns the last input string instead of JSON.
 * AverageInt and TryAverage give a truncated integer mean. BatteryGroup is a single-case union
 * held in one shared instance, and BatteryMetrics is a five-field record compared field by field
 * in declaration order.
 */
using System;
namespace Renvato
{
  public static partial class TestTypes
  {
    /// <summary>
    /// Every path that returns yields Some: either the JSON text or, as a fallback, the last
    /// element of extras unchanged. The unit argument carries no data.
    /// </summary>
    internal static global::Microsoft.FSharp.Core.FSharpOption<string> BuildReport(global::Microsoft.FSharp.Collections.FSharpList<string> extras, global::Microsoft.FSharp.Core.Unit unitVar)
    {
      // Any exception raised while parsing, averaging or building the JSON is swallowed by the
      // catch below, which turns it into the same fallback as an empty column count.
      try
      {
        // Each input string becomes a pair: a list of doubles and an optional int. The pairs are
        // kept in rows because the boundary fallback below reads them again.
        var rows = global::Microsoft.FSharp.Collections.ListModule.Map<string, global::System.Tuple<global::Microsoft.FSharp.Collections.FSharpList<double>, global::Microsoft.FSharp.Core.FSharpOption<int>>>(global::Renvato.TestTypes.StringToSeriesParser.Instance, extras);
        // Only the double lists are needed for averaging. smoothed keeps the same order as rows
        // and extras.
        var smoothed = global::Microsoft.FSharp.Collections.ListModule.Map<global::System.Tuple<global::Microsoft.FSharp.Collections.FSharpList<double>, global::Microsoft.FSharp.Core.FSharpOption<int>>, global::Microsoft.FSharp.Collections.FSharpList<double>>(global::Renvato.TestTypes.TakeFirstList.Instance, rows);
        // The shortest list sets how many positions can be averaged across every row. For lists of
        // length 3, 5 and 4, minLen is 3, and the extra values in the longer lists are ignored.
        var minLen = global::Microsoft.FSharp.Collections.ListModule.Min<int>(global::Microsoft.FSharp.Collections.ListModule.Map<global::Microsoft.FSharp.Collections.FSharpList<double>, int>(global::Renvato.TestTypes.ListLengthOfDoubles.Instance, smoothed));
        // A zero-length list leaves no column to average, so the raw last input is returned rather
        // than an empty JSON array.
        if (minLen == 0)
        {
          return global::Microsoft.FSharp.Core.FSharpOption<string>.Some(global::Microsoft.FSharp.Collections.ListModule.Last<string>(extras));
        }
        // bandValues gets exactly minLen entries, one mean per position.
        var bandValues = new global::System.Collections.Generic.List<double>();
        for (int index = 0; index < minLen; index++)
        {
          // Builds one value per row for this position. Because index stays below minLen, every
          // list has an element here.
          var column = global::Microsoft.FSharp.Collections.ListModule.Map<global::Microsoft.FSharp.Collections.FSharpList<double>, double>(new global::Renvato.TestTypes.ListItemAt(index), smoothed);
          // Column mean as a double. For smoothed [[1,2,3],[3,4]], minLen is 2 and bandValues
          // becomes [2,3].
          bandValues.Add(global::System.Linq.Enumerable.Average(column));
        }
        // Converted to an F# list so it can be passed to detectDramTransition and mapped into JSON
        // tokens.
        var bandwidth = global::Microsoft.FSharp.Collections.ListModule.OfSeq<double>(bandValues);
        // A null result is the F# None case, meaning no boundary was found in the averaged series.
        var dramBoundary = detectDramTransition(bandwidth);
        if (dramBoundary == null)
        {
          // Reversing rows makes TryPick test the last row first. The first int the picker yields,
          // scanning from the end, becomes the boundary. If no row yields one, it stays None.
          dramBoundary = global::Microsoft.FSharp.Collections.ListModule.TryPick<global::System.Tuple<global::Microsoft.FSharp.Collections.FSharpList<double>, global::Microsoft.FSharp.Core.FSharpOption<int>>, int>(global::Renvato.TestTypes.SecondOfPair.Instance, global::Microsoft.FSharp.Collections.ListModule.Reverse<global::System.Tuple<global::Microsoft.FSharp.Collections.FSharpList<double>, global::Microsoft.FSharp.Core.FSharpOption<int>>>(rows));
        }
        // The report object always carries dram_band_mbps. The transition size key is added only
        // when a boundary exists.
        var json = new global::Newtonsoft.Json.Linq.JObject();
        if (dramBoundary == null)
        {
          // Without a boundary, the averaged series is written through the DoubleToJsonNumber
          // mapping.
          json["dram_band_mbps"] = new global::Newtonsoft.Json.Linq.JArray(global::Microsoft.FSharp.Collections.ListModule.Map<double, global::Newtonsoft.Json.Linq.JToken>(global::Renvato.TestTypes.DoubleToJsonNumber.Instance, bandwidth));
        }
        else
        {
          // Value is read only in this branch, where the option is known to be Some.
          int lastSize = dramBoundary.Value;
          // With a boundary, the series is written through the DoubleToJsonValue mapping instead.
          // Keep the two branches in step when changing either mapping.
          json["dram_band_mbps"] = new global::Newtonsoft.Json.Linq.JArray(global::Microsoft.FSharp.Collections.ListModule.Map<double, global::Newtonsoft.Json.Linq.JToken>(global::Renvato.TestTypes.DoubleToJsonValue.Instance, bandwidth));
          // Boxing the int gives an integer JSON token, so the size is emitted without a decimal
          // part.
          json["measured_at_transition_size_mib"] = new global::Newtonsoft.Json.Linq.JValue((object)lastSize);
        }
        // Formatting.None produces single-line JSON with no indentation or spaces between tokens.
        return global::Microsoft.FSharp.Core.FSharpOption<string>.Some(json.ToString(global::Newtonsoft.Json.Formatting.None));
      }
      catch
      {
        // The fallback reads extras again rather than rows, so it works even when parsing failed
        // before rows was assigned.
        return global::Microsoft.FSharp.Core.FSharpOption<string>.Some(global::Microsoft.FSharp.Collections.ListModule.Last<string>(extras));
      }
    }
  
    /// <summary>
    /// Integer mean of the list, truncated toward zero, with 0 for an empty list.
    /// </summary>
    internal static int AverageInt(global::Microsoft.FSharp.Collections.FSharpList<int> lst)
    {
      // Enumerable.Average throws on an empty sequence, so emptiness is checked first and mapped
      // to 0.
      if (lst.IsEmpty)
      {
        return 0;
      }
      else
      {
        // Average over ints returns a double, and the cast drops the fraction toward zero: [1,2]
        // gives 1.5 then 1, and [-1,-2] gives -1.5 then -1.
        return (int)global::System.Linq.Enumerable.Average(lst);
      }
    }
  
    /// <summary>
    /// Same truncated mean as AverageInt, but an empty list is reported as None, so callers can
    /// tell "no data" apart from a real mean of 0.
    /// </summary>
    internal static global::Microsoft.FSharp.Core.FSharpOption<int> TryAverage(global::Microsoft.FSharp.Collections.FSharpList<int> lst)
    {
      if (lst.IsEmpty)
      {
        // Null here is the F# representation of None.
        return null;
      }
      else
      {
        return global::Microsoft.FSharp.Core.FSharpOption<int>.Some((int)global::System.Linq.Enumerable.Average(lst));
      }
    }
  
    /// <summary>
    /// Single-case union whose only value is BatteryDrain. Every non-null instance equals every
    /// other, hashes to 0 and compares as 0, so it works as a marker with no payload.
    /// </summary>
    [global::System.Serializable()]
    [global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Auto, CharSet = global::System.Runtime.InteropServices.CharSet.Auto)]
    [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.SumType)]
    public sealed class BatteryGroup : global::System.IEquatable<global::Renvato.TestTypes.BatteryGroup>, global::System.Collections.IStructuralEquatable, global::System.IComparable<global::Renvato.TestTypes.BatteryGroup>, global::System.IComparable, global::System.Collections.IStructuralComparable
    {
      /// <summary>
      /// The one shared instance returned by BatteryDrain. The constructor is internal, so outside
      /// code cannot create others.
      /// </summary>
      [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal static readonly global::Renvato.TestTypes.BatteryGroup _unique_BatteryDrain = new global::Renvato.TestTypes.BatteryGroup();
    
      [global::System.Diagnostics.CodeAnalysis.DynamicDependency(global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicNestedTypes | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicNestedTypes | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(global::Renvato.TestTypes.BatteryGroup))]
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      internal BatteryGroup()
      {
      }
    
      /// <summary>
      /// Always returns the same cached instance, so reference comparison between two BatteryDrain
      /// values also succeeds.
      /// </summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      public static global::Renvato.TestTypes.BatteryGroup BatteryDrain
      {
        [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 0)]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        get
        {
          return _unique_BatteryDrain;
        }
      }
    
      /// <summary>
      /// The case index, which is always 0 since the union has one case.
      /// </summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      public int Tag
      {
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        get
        {
          return 0;
        }
      }
    
      /// <summary>
      /// Formats the value with F#'s structured %+A printer.
      /// </summary>
      public override string ToString()
      {
        return global::Microsoft.FSharp.Core.ExtraTopLevelOperators.PrintFormatToString<global::Microsoft.FSharp.Core.FSharpFunc<global::Renvato.TestTypes.BatteryGroup, string>>(new global::Microsoft.FSharp.Core.PrintfFormat<global::Microsoft.FSharp.Core.FSharpFunc<global::Renvato.TestTypes.BatteryGroup, string>, global::Microsoft.FSharp.Core.Unit, string, string, global::Renvato.TestTypes.BatteryGroup>("%+A")).Invoke(this);
      }
    
      /// <summary>
      /// A non-null value ranks above null, and two non-null values are always equal.
      /// </summary>
      public int CompareTo(global::Renvato.TestTypes.BatteryGroup obj)
      {
        if (this != null)
        {
          if (obj != null)
          {
            return 0;
          }
          else
          {
            return 1;
          }
        }
        else
        {
          if (obj != null)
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
      /// The cast throws InvalidCastException for an object that is not a BatteryGroup. A null
      /// argument casts to null and compares as 1.
      /// </summary>
      public int CompareTo(object obj)
      {
        return this.CompareTo((global::Renvato.TestTypes.BatteryGroup)obj);
      }
    
      /// <summary>
      /// The comparer is ignored because there are no fields to compare.
      /// </summary>
      public int CompareTo(object obj, global::System.Collections.IComparer comp)
      {
        var objTyped = (global::Renvato.TestTypes.BatteryGroup)obj;
        return this.CompareTo(objTyped);
      }
    
      /// <summary>
      /// A constant hash is consistent with all instances being equal.
      /// </summary>
      public int GetHashCode(global::System.Collections.IEqualityComparer comp)
      {
        return 0;
      }
    
      public sealed override int GetHashCode()
      {
        return this.GetHashCode(Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer);
      }
    
      /// <summary>
      /// True for any non-null argument, since the case carries no data to differ on.
      /// </summary>
      public bool Equals(global::Renvato.TestTypes.BatteryGroup obj, global::System.Collections.IEqualityComparer comp)
      {
        if (this != null)
        {
          return obj != null;
        }
        else
        {
          return obj == null;
        }
      }
    
      /// <summary>
      /// Returns false for null or any other type, instead of throwing like CompareTo(object).
      /// </summary>
      public bool Equals(object obj, global::System.Collections.IEqualityComparer comp)
      {
        var objTyped = ((obj) as global::Renvato.TestTypes.BatteryGroup);
        return objTyped != null && this.Equals(objTyped, comp);
      }
    
      public bool Equals(global::Renvato.TestTypes.BatteryGroup obj)
      {
        if (this != null)
        {
          return obj != null;
        }
        else
        {
          return obj == null;
        }
      }
    
      public sealed override bool Equals(object obj)
      {
        var objTyped = ((obj) as global::Renvato.TestTypes.BatteryGroup);
        return objTyped != null && this.Equals(objTyped);
      }
    }
  
    /// <summary>
    /// Immutable-by-interface record: fields are set once in the constructor and exposed only
    /// through getters. Equality, hashing and ordering all cover all five fields.
    /// </summary>
    [global::System.Serializable()]
    [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.RecordType)]
    public sealed class BatteryMetrics : global::System.IEquatable<global::Renvato.TestTypes.BatteryMetrics>, global::System.Collections.IStructuralEquatable, global::System.IComparable<global::Renvato.TestTypes.BatteryMetrics>, global::System.IComparable, global::System.Collections.IStructuralComparable
    {
      /// <summary>
      /// Stores the arguments as given, with no range or NaN checks.
      /// </summary>
      [global::System.Diagnostics.CodeAnalysis.DynamicDependency(global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(global::Renvato.TestTypes.BatteryMetrics))]
      public BatteryMetrics(double timeToEmptyMinutes, double avgPowerWatts, double totalEnergyWh, double minutesPerWh, global::Renvato.TestTypes.TteConfidence tteConfidence)
      {
        {
          this.timeToEmptyMinutes = timeToEmptyMinutes;
          this.avgPowerWatts = avgPowerWatts;
          this.totalEnergyWh = totalEnergyWh;
          this.minutesPerWh = minutesPerWh;
          this.tteConfidence = tteConfidence;
        }
      }
    
      [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal double timeToEmptyMinutes;
      [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 0)]
      public double TimeToEmptyMinutes
      {
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        get
        {
          return this.timeToEmptyMinutes;
        }
      }
      [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal double avgPowerWatts;
      [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 1)]
      public double AvgPowerWatts
      {
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        get
        {
          return this.avgPowerWatts;
        }
      }
      [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal double totalEnergyWh;
      [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 2)]
      public double TotalEnergyWh
      {
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        get
        {
          return this.totalEnergyWh;
        }
      }
      [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal double minutesPerWh;
      [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 3)]
      public double MinutesPerWh
      {
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        get
        {
          return this.minutesPerWh;
        }
      }
      [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal global::Renvato.TestTypes.TteConfidence tteConfidence;
      /// <summary>
      /// Newtonsoft.Json uses TteConfidenceConverter for this property whenever a BatteryMetrics is
      /// serialized or deserialized.
      /// </summary>
      [global::Newtonsoft.Json.JsonConverter(typeof(global::Renvato.TestTypes.TteConfidenceConverter))]
      [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 4)]
      public global::Renvato.TestTypes.TteConfidence TteConfidence
      {
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        get
        {
          return this.tteConfidence;
        }
      }
    
      /// <summary>
      /// Formats the record with F#'s structured %+A printer.
      /// </summary>
      public override string ToString()
      {
        return global::Microsoft.FSharp.Core.ExtraTopLevelOperators.PrintFormatToString<global::Microsoft.FSharp.Core.FSharpFunc<global::Renvato.TestTypes.BatteryMetrics, string>>(new global::Microsoft.FSharp.Core.PrintfFormat<Microsoft.FSharp.Core.FSharpFunc<Renvato.TestTypes.BatteryMetrics, string>, Microsoft.FSharp.Core.Unit, string, string, Renvato.TestTypes.BatteryMetrics>("%+A")).Invoke(this);
      }
    
      /// <summary>
      /// Lexicographic order: TimeToEmptyMinutes decides first. Each later field (AvgPowerWatts,
      /// TotalEnergyWh, MinutesPerWh, then TteConfidence) is consulted only when all earlier ones
      /// tie. For example, (60, 5, …) sorts before (60, 7, …) regardless of the remaining fields.
      /// </summary>
      public int CompareTo(global::Renvato.TestTypes.BatteryMetrics obj)
      {
        if (this != null)
        {
          if (obj != null)
          {
            var num = Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonIntrinsic<double>(this.TimeToEmptyMinutes, obj.TimeToEmptyMinutes);
            if (num < 0)
            {
              return num;
            }
            else if (num > 0)
            {
              return num;
            }
            else
            {
              num = Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonIntrinsic<double>(this.AvgPowerWatts, obj.AvgPowerWatts);
              if (num < 0)
              {
                return num;
              }
              else if (num > 0)
              {
                return num;
              }
              else
              {
                num = Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonIntrinsic<double>(this.TotalEnergyWh, obj.TotalEnergyWh);
                if (num < 0)
                {
                  return num;
                }
                else if (num > 0)
                {
                  return num;
                }
                else
                {
                  num = Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonIntrinsic<double>(this.MinutesPerWh, obj.MinutesPerWh);
                  if (num < 0)
                  {
                    return num;
                  }
                  else if (num > 0)
                  {
                    return num;
                  }
                  else
                  {
                    // Only TteConfidence needs a comparer, since the four doubles are compared
                    // directly above.
                    var comp = Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer;
                    return this.TteConfidence.CompareTo(obj.TteConfidence, comp);
                  }
                }
              }
            }
          }
          else
          {
            // A non-null record ranks above null.
            return 1;
          }
        }
        else
        {
          if (obj != null)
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
      /// The cast throws InvalidCastException for a non-BatteryMetrics argument. Null becomes a
      /// null record and yields 1.
      /// </summary>
      public int CompareTo(object obj)
      {
        return this.CompareTo((global::Renvato.TestTypes.BatteryMetrics)obj);
      }
    
      /// <summary>
      /// Same field order as CompareTo(BatteryMetrics), but the supplied comparer is passed through
      /// to the double comparisons and to TteConfidence.
      /// </summary>
      public int CompareTo(object obj, global::System.Collections.IComparer comp)
      {
        var objTyped = (global::Renvato.TestTypes.BatteryMetrics)obj;
        if (this != null)
        {
          if (objTyped != null)
          {
            var num = CompareDouble(this.TimeToEmptyMinutes, objTyped.TimeToEmptyMinutes, comp);
            if (num != 0)
            {
              return num;
            }
            num = CompareDouble(this.AvgPowerWatts, objTyped.AvgPowerWatts, comp);
            if (num != 0)
            {
              return num;
            }
            num = CompareDouble(this.TotalEnergyWh, objTyped.TotalEnergyWh, comp);
            if (num != 0)
            {
              return num;
            }
            num = CompareDouble(this.MinutesPerWh, objTyped.MinutesPerWh, comp);
            if (num != 0)
            {
              return num;
            }
            return this.TteConfidence.CompareTo(objTyped.TteConfidence, comp);
          }
          else
          {
            return 1;
          }
        }
        else
        {
          if (objTyped != null)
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
      /// Handles ordinary numbers directly and defers to comp only for what remains.
      /// </summary>
      private static int CompareDouble(double x, double y, global::System.Collections.IComparer comp)
      {
        if (x < y)
        {
          return -1;
        }
        else if (x > y)
        {
          return 1;
        }
        else if (x == y)
        {
          return 0;
        }
        else
        {
          // Reached only when neither less-than, greater-than nor equality holds, which means x or
          // y is NaN. The comparer then decides how NaN is ordered.
          return Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<double>(comp, x, y);
        }
      }
    
      /// <summary>
      /// Folds the fields in reverse declaration order, starting from TteConfidence. Each step
      /// shifts the running value left 6, adds it shifted right 2, subtracts a constant and adds
      /// the next field's hash. Overflow wraps, since C# arithmetic is unchecked by default.
      /// </summary>
      public int GetHashCode(global::System.Collections.IEqualityComparer comp)
      {
        if (this != null)
        {
          var hashResult = 0;
          hashResult = (((hashResult << 6) + (hashResult >> 2)) - 1640531527 + this.TteConfidence.GetHashCode(comp));
          hashResult = (((hashResult << 6) + (hashResult >> 2)) - 1640531527 + Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<double>(comp, this.MinutesPerWh));
          hashResult = (((hashResult << 6) + (hashResult >> 2)) - 1640531527 + Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<double>(comp, this.TotalEnergyWh));
          hashResult = (((hashResult << 6) + (hashResult >> 2)) - 1640531527 + Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<double>(comp, this.AvgPowerWatts));
          hashResult = (((hashResult << 6) + (hashResult >> 2)) - 1640531527 + Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<double>(comp, this.TimeToEmptyMinutes));
          return hashResult;
        }
        else
        {
          return 0;
        }
      }
    
      /// <summary>
      /// Uses F#'s generic equality comparer, so this hash stays consistent with the field-wise
      /// Equals overloads.
      /// </summary>
      public sealed override int GetHashCode()
      {
        return this.GetHashCode(Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer);
      }
    
      /// <summary>
      /// Compares the doubles with ==, so a NaN in any field makes two otherwise identical records
      /// unequal, and 0.0 equals -0.0.
      /// </summary>
      public bool Equals(global::Renvato.TestTypes.BatteryMetrics obj, global::System.Collections.IEqualityComparer comp)
      {
        if (this != null)
        {
          if (obj != null)
          {
            if (this.TimeToEmptyMinutes == obj.TimeToEmptyMinutes)
            {
              if (this.AvgPowerWatts == obj.AvgPowerWatts)
              {
                if (this.TotalEnergyWh == obj.TotalEnergyWh)
                {
                  if (this.MinutesPerWh == obj.MinutesPerWh)
                  {
                    return this.TteConfidence.Equals(obj.TteConfidence, comp);
                  }
                  else
                  {
                    return false;
                  }
                }
                else
                {
                  return false;
                }
              }
              else
              {
                return false;
              }
            }
            else
            {
              return false;
            }
          }
          else
          {
            return false;
          }
        }
        else
        {
          return obj == null;
        }
      }
    
      /// <summary>
      /// A non-BatteryMetrics argument becomes null and is reported as unequal rather than
      /// throwing.
      /// </summary>
      public bool Equals(object obj, global::System.Collections.IEqualityComparer comp)
      {
        var objTyped = ((obj) as global::Renvato.TestTypes.BatteryMetrics);
        return this.Equals(objTyped, comp);
      }
    
      /// <summary>
      /// Uses double.Equals, under which NaN equals NaN. So two records both holding NaN in a field
      /// are equal here, but not under the comparer overload above.
      /// </summary>
      public bool Equals(global::Renvato.TestTypes.BatteryMetrics obj)
      {
        if (this != null)
        {
          if (obj != null)
          {
            if (this.TimeToEmptyMinutes.Equals(obj.TimeToEmptyMinutes))
            {
              if (this.AvgPowerWatts.Equals(obj.AvgPowerWatts))
              {
                if (this.TotalEnergyWh.Equals(obj.TotalEnergyWh))
                {
                  if (this.MinutesPerWh.Equals(obj.MinutesPerWh))
                  {
                    return this.TteConfidence.Equals(obj.TteConfidence);
                  }
                  else
                  {
                    return false;
                  }
                }
                else
                {
                  return false;
                }
              }
              else
              {
                return false;
              }
            }
            else
            {
              return false;
            }
          }
          else
          {
            return false;
          }
        }
        else
        {
          return obj == null;
        }
      }
    
      /// <summary>
      /// A non-BatteryMetrics or null argument yields false.
      /// </summary>
      public sealed override bool Equals(object obj)
      {
        var objTyped = ((obj) as global::Renvato.TestTypes.BatteryMetrics);
        return this.Equals(objTyped);
      }
    }
  }

}
