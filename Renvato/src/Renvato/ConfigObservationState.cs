/*
 * Holds one observation as five strings that never change after construction, and builds such
 * values from rows given as object arrays. FromArray, or the stateless ObservationStateFactory
 * that wraps it, reads positions 0 to 4 in constructor order and turns DBNull into an empty
 * string. Equality compares all five strings in this class. Ordering, hashing and the printed form
 * are handed to RecordComparers, ResourceDecoder and the F# printf functions. The Describe helpers
 * return a name and an ordered list of label/value pairs.
 */
namespace Renvato
{
  using System;
  using System.Collections;
  using System.Diagnostics;
  using System.Diagnostics.CodeAnalysis;
  using Microsoft.FSharp.Collections;
  using Microsoft.FSharp.Core;

  /// <summary>
  /// The backing fields are set only in the constructor, so equality and hash stay stable while an
  /// instance sits in a set or dictionary.
  /// </summary>
  [Serializable]
  [CompilationMapping(SourceConstructFlags.RecordType)]
  public sealed class ConfigObservationState : IEquatable<ConfigObservationState>, IStructuralEquatable, IComparable<ConfigObservationState>, IComparable, IStructuralComparable
  {
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal string probeIdValue;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal string principalValue;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal string statusValue;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal string itemsJsonValue;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal string updatedValue;

    /// <summary>
    /// Keeps every field and property of this type from being trimmed away, so reflection over them
    /// still finds them.
    /// </summary>
    [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(ConfigObservationState))]
    public ConfigObservationState(string probeId, string principal, string status, string itemsJson, string updated)
    {
      this.probeIdValue = probeId;
      this.principalValue = principal;
      this.statusValue = status;
      this.itemsJsonValue = itemsJson;
      this.updatedValue = updated;
    }

    /// <summary>
    /// Field indices 0 to 4 on these properties match the array positions FromArray reads, so
    /// reordering one side means reordering the other.
    /// </summary>
    [CompilationMapping(SourceConstructFlags.Field, 0)]
    public string probeId
    {
      [DebuggerNonUserCode]
      get { return this.probeIdValue; }
    }

    [CompilationMapping(SourceConstructFlags.Field, 1)]
    public string principal
    {
      [DebuggerNonUserCode]
      get { return this.principalValue; }
    }

    [CompilationMapping(SourceConstructFlags.Field, 2)]
    public string status
    {
      [DebuggerNonUserCode]
      get { return this.statusValue; }
    }

    [CompilationMapping(SourceConstructFlags.Field, 3)]
    public string itemsJson
    {
      [DebuggerNonUserCode]
      get { return this.itemsJsonValue; }
    }

    [CompilationMapping(SourceConstructFlags.Field, 4)]
    public string updated
    {
      [DebuggerNonUserCode]
      get { return this.updatedValue; }
    }

    public override string ToString()
    {
      // Builds a format from a ResourceDecoder string, typed to take one ConfigObservationState,
      // and applies it to this instance.
      return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<ConfigObservationState, string>>(new PrintfFormat<FSharpFunc<ConfigObservationState, string>, Unit, string, string, ConfigObservationState>(ResourceDecoder.LookupString(-1293266506))).Invoke(this);
    }

    /// <summary>
    /// A null argument sorts before any instance, so 1 is returned. Otherwise RecordComparers
    /// decides.
    /// </summary>
    public int CompareTo(ConfigObservationState obj)
    {
      if (this != null)
      {
        if (obj != null)
        {
          return RecordComparers.CompareConfigObservations(this, obj, null);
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
      // A non-null argument of another type throws InvalidCastException here. A null argument
      // gives 1.
      return this.CompareTo((ConfigObservationState)obj);
    }

    public int CompareTo(object obj, IComparer comp)
    {
      ConfigObservationState configObservationState = (ConfigObservationState)obj;
      if (this != null)
      {
        if (configObservationState != null)
        {
          // comp is not passed on, so the supplied comparer does not change the result.
          return RecordComparers.CompareConfigObservationsOrdinal(this, configObservationState, null);
        }
        return 1;
      }
      if (configObservationState != null)
      {
        return -1;
      }
      return 0;
    }

    public int GetHashCode(IEqualityComparer comp)
    {
      if (this != null)
      {
        // The supplied comparer is not passed on. Whatever this hash reads must give equal values
        // for instances the Equals chain below calls equal.
        return RecordComparers.GetConfigObservationHashCode(this, null);
      }
      return 0;
    }

    public sealed override int GetHashCode()
    {
      return this.GetHashCode(LanguagePrimitives.GenericEqualityComparer);
    }

    public bool Equals(ConfigObservationState obj, IEqualityComparer comp)
    {
      if (this != null)
      {
        if (obj != null)
        {
          // Fields are compared with ordinal, case-sensitive string.Equals, two nulls counting as
          // equal, and the first mismatch returns false. For example, states that differ only in
          // status "ok" and "OK" are unequal.
          if (string.Equals(this.probeIdValue, obj.probeIdValue))
          {
            if (string.Equals(this.principalValue, obj.principalValue))
            {
              if (string.Equals(this.statusValue, obj.statusValue))
              {
                if (string.Equals(this.itemsJsonValue, obj.itemsJsonValue))
                {
                  return string.Equals(this.updatedValue, obj.updatedValue);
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

    public bool Equals(object obj, IEqualityComparer comp)
    {
      // Null or any other type counts as unequal, never as an error.
      ConfigObservationState configObservationState = obj as ConfigObservationState;
      if (configObservationState != null)
      {
        return this.Equals(configObservationState, comp);
      }
      return false;
    }

    public bool Equals(ConfigObservationState obj)
    {
      if (this != null)
      {
        if (obj != null)
        {
          if (string.Equals(this.probeIdValue, obj.probeIdValue))
          {
            if (string.Equals(this.principalValue, obj.principalValue))
            {
              if (string.Equals(this.statusValue, obj.statusValue))
              {
                if (string.Equals(this.itemsJsonValue, obj.itemsJsonValue))
                {
                  return string.Equals(this.updatedValue, obj.updatedValue);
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

    public sealed override bool Equals(object obj)
    {
      ConfigObservationState configObservationState = obj as ConfigObservationState;
      if (configObservationState != null)
      {
        return this.Equals(configObservationState);
      }
      return false;
    }
  }

  [CompilationMapping(SourceConstructFlags.Module)]
  public static class ConfigObservationStateData
  {
    /// <summary>
    /// Needs at least five elements, or it throws IndexOutOfRangeException. For {"p1",
    /// DBNull.Value, "ok", "[]", "u"}, principal becomes "" and the other four values stay as
    /// given.
    /// </summary>
    internal static ConfigObservationState FromArray(object[] a)
    {
      return new ConfigObservationState(GetStringOrEmpty(a, 0), GetStringOrEmpty(a, 1), GetStringOrEmpty(a, 2), GetStringOrEmpty(a, 3), GetStringOrEmpty(a, 4));
    }

    [DebuggerNonUserCode]
    internal static string GetTypeName()
    {
      return ResourceDecoder.LookupString(-1293184445);
    }

    public static Tuple<string, FSharpList<Tuple<string, object>>> DescribeState(ConfigObservationState a)
    {
      // The nested Cons calls give the order probeId, principal, status, itemsJson. The updated
      // value is not listed.
      return new Tuple<string, FSharpList<Tuple<string, object>>>(ResourceDecoder.LookupString(-1293183493), FSharpList<Tuple<string, object>>.Cons(new Tuple<string, object>(ResourceDecoder.LookupString(-1293183838), a.probeIdValue), FSharpList<Tuple<string, object>>.Cons(new Tuple<string, object>(ResourceDecoder.LookupString(-1293183827), a.principalValue), FSharpList<Tuple<string, object>>.Cons(new Tuple<string, object>(ResourceDecoder.LookupString(-1293183870), a.statusValue), FSharpList<Tuple<string, object>>.Cons(new Tuple<string, object>(ResourceDecoder.LookupString(-1293183860), a.itemsJsonValue), FSharpList<Tuple<string, object>>.Empty)))));
    }

    [CompilationArgumentCounts(new int[] { 1, 1 })]
    public static Tuple<string, FSharpList<Tuple<string, object>>> DescribePair(string a, string b)
    {
      // Reuses the first two label lookups of DescribeState for a and b, under a different name
      // string.
      return new Tuple<string, FSharpList<Tuple<string, object>>>(ResourceDecoder.LookupString(-1293183747), FSharpList<Tuple<string, object>>.Cons(new Tuple<string, object>(ResourceDecoder.LookupString(-1293183838), a), FSharpList<Tuple<string, object>>.Cons(new Tuple<string, object>(ResourceDecoder.LookupString(-1293183827), b), FSharpList<Tuple<string, object>>.Empty)));
    }

    internal static string GetStringOrEmpty(object[] a, int b)
    {
      object obj = a[b];
      // DBNull becomes an empty string. A plain null stays null, and any other non-string value
      // makes the cast below throw InvalidCastException.
      if (obj is DBNull)
      {
        return string.Empty;
      }
      return (string)a[b];
    }

    [Serializable]
    internal sealed class ObservationStateFactory : FSharpFunc<object[], ConfigObservationState>
    {
      [DebuggerNonUserCode]
      internal ObservationStateFactory()
      {
      }

      internal static readonly ObservationStateFactory Instance = new ObservationStateFactory();

      public override ConfigObservationState Invoke(object[] a)
      {
        return ConfigObservationStateData.FromArray(a);
      }
    }
  }
}
