using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Reflection;
using Microsoft.FSharp.Core;

namespace Renvato
{
  /// <summary>
  /// Field-by-field structural comparison, equality and hashing of a record instance, in the
  /// order its fields are declared, with the F# generic operators. The type modules' comparison
  /// helpers that the tree calls but did not contain delegate here. A helper that is entered
  /// after the leading fields were found equal compares them again, which gives the same result.
  /// </summary>
  internal static class RecordOps
  {
    private static readonly ConcurrentDictionary<Type, FieldInfo[]> FieldCache = new ConcurrentDictionary<Type, FieldInfo[]>();

    private static FieldInfo[] FieldsOf(Type type) =>
      FieldCache.GetOrAdd(type, t => t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic));

    internal static int Compare(IComparer comp, object a, object b)
    {
      if (a == null)
        return b == null ? 0 : -1;
      if (b == null)
        return 1;
      foreach (FieldInfo f in FieldsOf(a.GetType()))
      {
        int c = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<object>(comp, f.GetValue(a), f.GetValue(b));
        if (c != 0)
          return c;
      }
      return 0;
    }

    internal static bool Equal(IEqualityComparer comp, object a, object b)
    {
      if (a == null || b == null)
        return a == null && b == null;
      if (a.GetType() != b.GetType())
        return false;
      foreach (FieldInfo f in FieldsOf(a.GetType()))
      {
        if (!LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<object>(comp, f.GetValue(a), f.GetValue(b)))
          return false;
      }
      return true;
    }

    /// <summary>Equality where NaN equals NaN, as the comparer-free Equals overloads use.</summary>
    internal static bool EqualER(object a, object b)
    {
      if (a == null || b == null)
        return a == null && b == null;
      if (a.GetType() != b.GetType())
        return false;
      foreach (FieldInfo f in FieldsOf(a.GetType()))
      {
        if (!LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<object>(f.GetValue(a), f.GetValue(b)))
          return false;
      }
      return true;
    }

    internal static int Hash(IEqualityComparer comp, object a)
    {
      if (a == null)
        return 0;
      int num = 0;
      FieldInfo[] fields = FieldsOf(a.GetType());
      for (int i = fields.Length - 1; i >= 0; i--)
        num = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<object>(comp, fields[i].GetValue(a)) + ((num << 6) + (num >> 2)));
      return num;
    }
  }

  /// <summary>
  /// The comparison helpers of EventEntry (EventEntryAndEventLogCursor.cs): the whole entry, field by field.
  /// </summary>
  internal static partial class LogComparers
  {
    internal static int CompareEntries<T>(T @this, T obj, Unit unitVar) => RecordOps.Compare(LanguagePrimitives.GenericComparer, @this, obj);
    internal static int CompareEntriesUsing<T>(IComparer comp, T @this, T obj, Unit unitVar) => RecordOps.Compare(comp, @this, obj);
    internal static int GetEntryHashCode<T>(IEqualityComparer comp, T @this, Unit unitVar) => RecordOps.Hash(comp, @this);
    internal static bool EntriesEqualUsing<T>(T @this, T obj, IEqualityComparer comp, Unit unitVar) => RecordOps.Equal(comp, @this, obj);
    internal static bool EntriesEqual<T>(T @this, T obj, Unit unitVar) => RecordOps.EqualER(@this, obj);
  }
}
