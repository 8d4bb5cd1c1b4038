/*
 * Holds thirteen configuration values for a collection as an F# record type: strings, optional
 * strings, an int, an optional int, two flags and a creation time. The constructor stores each
 * argument in an internal field, and getter-only properties expose them in the declared field
 * order. Equality compares some fields inline and hands the rest to RecordComparers, which also
 * does all ordering and hashing. ToString renders the record through F# printf formatting.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using Microsoft.FSharp.Core;

namespace Renvato
{
  /// <summary>
  /// The equality, comparison and structural interfaces let instances act as keys in dictionaries
  /// and sets, be sorted, and take part in F# structural equality inside tuples, lists and other
  /// records.
  /// </summary>
  [Serializable]
  [CompilationMapping(SourceConstructFlags.RecordType)]
  public sealed class CollectionConfigRecord : 
    IEquatable<CollectionConfigRecord>,
    IStructuralEquatable,
    IComparable<CollectionConfigRecord>,
    IComparable,
    IStructuralComparable
  {
    /// <summary>
    /// Arguments are stored exactly as given, with no checks. Null strings are accepted, and an F#
    /// option that is None arrives here as null.
    /// </summary>
    [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(CollectionConfigRecord))]
    public CollectionConfigRecord(string name, FSharpOption<string> alias, string location, FSharpOption<string> version, int size, string category, string kind, FSharpOption<string> tag, FSharpOption<string> note, FSharpOption<int> limit, bool isEnabled, bool isHidden, DateTime created)
    {
      this.NameValue = name;
      this.AliasValue = alias;
      this.LocationValue = location;
      this.VersionValue = version;
      this.SizeValue = size;
      this.CategoryValue = category;
      this.KindValue = kind;
      this.TagValue = tag;
      this.NoteValue = note;
      this.LimitValue = limit;
      this.IsEnabledValue = isEnabled;
      this.IsHiddenValue = isHidden;
      this.CreatedValue = created;
    }

    /// <summary>
    /// Hidden from the debugger so that only the properties show. Internal visibility lets code
    /// elsewhere in the assembly write these fields, bypassing the getter-only properties.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal string NameValue;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal FSharpOption<string> AliasValue;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal string LocationValue;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal FSharpOption<string> VersionValue;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal int SizeValue;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal string CategoryValue;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal string KindValue;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal FSharpOption<string> TagValue;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal FSharpOption<string> NoteValue;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal FSharpOption<int> LimitValue;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal bool IsEnabledValue;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal bool IsHiddenValue;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal DateTime CreatedValue;

    public override string ToString()
    {
      // The format string comes from StringTable and is parsed into an F# printf format. That
      // format yields a function that is applied to this record to build the text.
      return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<CollectionConfigRecord, string>>(new PrintfFormat<FSharpFunc<CollectionConfigRecord, string>, Unit, string, string, CollectionConfigRecord>(StringTable.LookupString(-1293266506))).Invoke(this);
    }

    /// <summary>
    /// Ordering is delegated to RecordComparers. The null branches order null first: -1 against a
    /// non-null obj, 0 when both are null.
    /// </summary>
    public int CompareTo(CollectionConfigRecord obj)
    {
      if (this != null)
      {
        return RecordComparers.CompareCollectionConfigRecords(this, obj, null);
      }

      if (obj != null)
      {
        return -1;
      }

      else
      {
        return 0;
      }
    }

    public int CompareTo(object obj)
    {
      // A non-null argument of another type makes this cast throw InvalidCastException. A null
      // argument passes through to the typed overload.
      return CompareTo((CollectionConfigRecord)obj);
    }

    public int CompareTo(object obj, IComparer comp)
    {
      // Both the raw object and its cast are handed to the helper together with the caller's
      // comparer.
      CollectionConfigRecord c = (CollectionConfigRecord)obj;
      if (this != null)
      {
        return RecordComparers.CompareCollectionConfigToObject(comp, this, obj, c, null);
      }

      if ((CollectionConfigRecord)obj != null)
      {
        return -1;
      }

      else
      {
        return 0;
      }
    }

    /// <summary>
    /// The supplied comparer is passed through so that structural hashing matches Equals(object,
    /// IEqualityComparer).
    /// </summary>
    public int GetHashCode(IEqualityComparer comp)
    {
      if (this != null)
      {
        return RecordComparers.HashCollectionConfigRecord(comp, this, null);
      }

      else
      {
        return 0;
      }
    }

    public override int GetHashCode()
    {
      // Uses the F# generic equality comparer as the default, so plain hashing goes through the
      // same helper as comparer-based hashing.
      return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
    }

    /// <summary>
    /// Checks fields in order: Name, Alias, Location, Version, then hands the rest to
    /// RecordComparers. The first mismatch returns false without looking further. For example, two
    /// records that differ only in Location fail at the Location check, and the helper is never
    /// called. The static string.Equals is ordinal and treats two null names as equal.
    /// </summary>
    public bool EqualsWithComparer(CollectionConfigRecord obj, IEqualityComparer comp)
    {
      if (this != null)
      {
        if (obj != null)
        {
          if (string.Equals(NameValue, obj.NameValue))
          {
            if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<string>>(comp, AliasValue, obj.AliasValue))
            {
              if (string.Equals(LocationValue, obj.LocationValue))
              {
                if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<string>>(comp, VersionValue, obj.VersionValue))
                {
                  return RecordComparers.EqualCollectionConfigWithComparer(this, obj, comp, null);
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
        // A null receiver equals only a null argument.
        return (obj == null);
      }
    }

    public bool Equals(object other, IEqualityComparer comp)
    {
      CollectionConfigRecord c = this;
      // The as-cast gives null for null input and for other types, so both cases fall to the false
      // return.
      CollectionConfigRecord c2 = other as CollectionConfigRecord;
      if (c2 != null)
      {
        return c.EqualsWithComparer(c2, comp);
      }

      return false;
    }

    /// <summary>
    /// Unlike EqualsWithComparer, this path checks only Name, Alias and Location inline. Version
    /// and every later field are left to RecordComparers.EqualCollectionConfigRecords.
    /// </summary>
    public bool Equals(CollectionConfigRecord obj)
    {
      if (this != null)
      {
        if (obj != null)
        {
          if (string.Equals(NameValue, obj.NameValue))
          {
            // ER semantics is F#'s equality-relation mode. For an option of string, None equals
            // None, and Some values match when their strings are equal.
            if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<string>>(AliasValue, obj.AliasValue))
            {
              if (string.Equals(LocationValue, obj.LocationValue))
              {
                return RecordComparers.EqualCollectionConfigRecords(this, obj, null);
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
        return (obj == null);
      }
    }

    public override bool Equals(object obj)
    {
      // Null or a non-record argument returns false before the typed Equals is called.
      CollectionConfigRecord c = obj as CollectionConfigRecord;
      if (c != null)
      {
        return Equals(c);
      }

      else
      {
        return false;
      }
    }

    /// <summary>
    /// The Field index gives the position of each property in declaration order, from 0 to 12. F#
    /// reflection uses these indexes to list and construct record fields, so they must stay in the
    /// same order as the constructor parameters.
    /// </summary>
    [CompilationMapping(SourceConstructFlags.Field, 0)]
    public string Name
    {
      [DebuggerNonUserCode]
      get
      {
        return NameValue;
      }
    }

    [CompilationMapping(SourceConstructFlags.Field, 1)]
    public FSharpOption<string> Alias
    {
      [DebuggerNonUserCode]
      get
      {
        return AliasValue;
      }
    }

    [CompilationMapping(SourceConstructFlags.Field, 2)]
    public string Location
    {
      [DebuggerNonUserCode]
      get
      {
        return LocationValue;
      }
    }

    [CompilationMapping(SourceConstructFlags.Field, 3)]
    public FSharpOption<string> Version
    {
      [DebuggerNonUserCode]
      get
      {
        return VersionValue;
      }
    }

    /// <summary>
    /// The constructor does no range check, so negative sizes are stored unchanged.
    /// </summary>
    [CompilationMapping(SourceConstructFlags.Field, 4)]
    public int Size
    {
      [DebuggerNonUserCode]
      get
      {
        return SizeValue;
      }
    }

    [CompilationMapping(SourceConstructFlags.Field, 5)]
    public string Category
    {
      [DebuggerNonUserCode]
      get
      {
        return CategoryValue;
      }
    }

    [CompilationMapping(SourceConstructFlags.Field, 6)]
    public string Kind
    {
      [DebuggerNonUserCode]
      get
      {
        return KindValue;
      }
    }

    [CompilationMapping(SourceConstructFlags.Field, 7)]
    public FSharpOption<string> Tag
    {
      [DebuggerNonUserCode]
      get
      {
        return TagValue;
      }
    }

    [CompilationMapping(SourceConstructFlags.Field, 8)]
    public FSharpOption<string> Note
    {
      [DebuggerNonUserCode]
      get
      {
        return NoteValue;
      }
    }

    [CompilationMapping(SourceConstructFlags.Field, 9)]
    public FSharpOption<int> Limit
    {
      [DebuggerNonUserCode]
      get
      {
        return LimitValue;
      }
    }

    [CompilationMapping(SourceConstructFlags.Field, 10)]
    public bool IsEnabled
    {
      [DebuggerNonUserCode]
      get
      {
        return IsEnabledValue;
      }
    }

    [CompilationMapping(SourceConstructFlags.Field, 11)]
    public bool IsHidden
    {
      [DebuggerNonUserCode]
      get
      {
        return IsHiddenValue;
      }
    }

    /// <summary>
    /// The DateTime is kept as passed, including its Kind, so equal instants with different Kind
    /// values are still distinct field values.
    /// </summary>
    [CompilationMapping(SourceConstructFlags.Field, 12)]
    public DateTime Created
    {
      [DebuggerNonUserCode]
      get
      {
        return CreatedValue;
      }
    }
  }
}
