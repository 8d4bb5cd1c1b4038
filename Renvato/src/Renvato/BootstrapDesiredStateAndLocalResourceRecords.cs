/*
 * Defines two immutable record types describing a package-like resource. One is a desired-state
 * entry with sixteen fields. The other is a local resource with seven fields that overlap it:
 * name, version, source, path, checksum and timestamps. Each type gets its values once through its
 * constructor and exposes them through get-only properties. Ordering, hashing and equality compare
 * name, then version, then further fields in a fixed order, and hand the remaining work to helpers
 * on RecordComparers. Sorting or keying collections by either type therefore depends on both this
 * file and those helpers staying consistent.
 */
using Microsoft.FSharp.Core;
using System;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
namespace Renvato {
  /// <summary>
  /// Desired-state entry whose field positions 0 to 15 are fixed by the CompilationMapping indexes
  /// on its properties. Reordering constructor parameters without updating those indexes would
  /// break anything that reads fields by position.
  /// </summary>
  [Serializable]
  [CompilationMapping(SourceConstructFlags.RecordType)]
  public sealed class BootstrapDesiredStateRecord : IEquatable<BootstrapDesiredStateRecord>, System.Collections.IStructuralEquatable, IComparable<BootstrapDesiredStateRecord>, IComparable, System.Collections.IStructuralComparable {
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal string name;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal string version;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal string source;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal FSharpOption<string> checksum;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal string path;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal string url;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal int priority;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal string category;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal string title;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal string description;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal string target;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal FSharpOption<string> owner;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal FSharpOption<DateTime> expiresAt;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal FSharpOption<string> note;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal DateTime createdAt;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal DateTime updatedAt;
    [CompilationMapping(SourceConstructFlags.Field, 0)]
    public string Name {
      [DebuggerNonUserCode]
      get {
        return this.name;
      }
    }
    [CompilationMapping(SourceConstructFlags.Field, 1)]
    public string Version {
      [DebuggerNonUserCode]
      get {
        return this.version;
      }
    }
    [CompilationMapping(SourceConstructFlags.Field, 2)]
    public string Source {
      [DebuggerNonUserCode]
      get {
        return this.source;
      }
    }
    [CompilationMapping(SourceConstructFlags.Field, 3)]
    public FSharpOption<string> Checksum {
      [DebuggerNonUserCode]
      get {
        return this.checksum;
      }
    }
    [CompilationMapping(SourceConstructFlags.Field, 4)]
    public string Path {
      [DebuggerNonUserCode]
      get {
        return this.path;
      }
    }
    [CompilationMapping(SourceConstructFlags.Field, 5)]
    public string Url {
      [DebuggerNonUserCode]
      get {
        return this.url;
      }
    }
    [CompilationMapping(SourceConstructFlags.Field, 6)]
    public int Priority {
      [DebuggerNonUserCode]
      get {
        return this.priority;
      }
    }
    [CompilationMapping(SourceConstructFlags.Field, 7)]
    public string Category {
      [DebuggerNonUserCode]
      get {
        return this.category;
      }
    }
    [CompilationMapping(SourceConstructFlags.Field, 8)]
    public string Title {
      [DebuggerNonUserCode]
      get {
        return this.title;
      }
    }
    [CompilationMapping(SourceConstructFlags.Field, 9)]
    public string Description {
      [DebuggerNonUserCode]
      get {
        return this.description;
      }
    }
    [CompilationMapping(SourceConstructFlags.Field, 10)]
    public string Target {
      [DebuggerNonUserCode]
      get {
        return this.target;
      }
    }
    [CompilationMapping(SourceConstructFlags.Field, 11)]
    public FSharpOption<string> Owner {
      [DebuggerNonUserCode]
      get {
        return this.owner;
      }
    }
    [CompilationMapping(SourceConstructFlags.Field, 12)]
    public FSharpOption<DateTime> ExpiresAt {
      [DebuggerNonUserCode]
      get {
        return this.expiresAt;
      }
    }
    [CompilationMapping(SourceConstructFlags.Field, 13)]
    public FSharpOption<string> Note {
      [DebuggerNonUserCode]
      get {
        return this.note;
      }
    }
    [CompilationMapping(SourceConstructFlags.Field, 14)]
    public DateTime CreatedAt {
      [DebuggerNonUserCode]
      get {
        return this.createdAt;
      }
    }
    [CompilationMapping(SourceConstructFlags.Field, 15)]
    public DateTime UpdatedAt {
      [DebuggerNonUserCode]
      get {
        return this.updatedAt;
      }
    }
    public override string ToString() {
      // Builds a printf-style formatter from a format string looked up in StringTable and applies
      // it to this instance. BootstrapLocalResourceRecord.ToString uses the same lookup key.
      return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<BootstrapDesiredStateRecord, string>>(new PrintfFormat<FSharpFunc<BootstrapDesiredStateRecord, string>, Unit, string, string, BootstrapDesiredStateRecord>(StringTable.LookupString(-1293266506))).Invoke(this);
    }
    /// <summary>
    /// Orders records by name, then version, then source, each compared ordinally by character
    /// code, and returns at the first difference. For example, "Zeta" sorts before "alpha" because
    /// 'Z' is 90 and 'a' is 97, and version "10.0" sorts before "9.0" because '1' precedes '9'.
    /// </summary>
    public int CompareTo(BootstrapDesiredStateRecord other) {
      if (this != null) {
        if (other != null) {
          // String.CompareOrdinal treats null as less than any non-null string, and treats two
          // nulls as equal.
          int nameOrder = string.CompareOrdinal(this.name, other.name);
          if (nameOrder < 0)
            return nameOrder;
          if (nameOrder > 0)
            return nameOrder;
          int versionOrder = string.CompareOrdinal(this.version, other.version);
          if (versionOrder < 0)
            return versionOrder;
          if (versionOrder > 0)
            return versionOrder;
          int sourceOrder = string.CompareOrdinal(this.source, other.source);
          if (sourceOrder < 0)
            return sourceOrder;
          // Only reached when sourceOrder is zero or positive. That value and both records are
          // passed on, and the helper's result becomes the final order.
          return RecordComparers.CompareBootstrapDesiredStateFromOwner(this, other, sourceOrder, null);
        }
        else
          return 1;
      }
      else if (other != null)
        return -1;
      // Both sides null compare as equal; a non-null record always sorts after null.
      return 0;
    }
    public int CompareTo(object obj) {
      // A direct cast, so passing an object of another type throws InvalidCastException instead of
      // returning a value. A null obj casts to null and then sorts before this record.
      BootstrapDesiredStateRecord other = (BootstrapDesiredStateRecord)obj;
      return this.CompareTo(other);
    }
    /// <summary>
    /// Same name, version and source ordering as CompareTo(other), but the caller's IComparer is
    /// forwarded to the helper that decides the remaining fields.
    /// </summary>
    public int CompareTo(object obj, System.Collections.IComparer comparer) {
      BootstrapDesiredStateRecord other = (BootstrapDesiredStateRecord)obj;
      if (this != null) {
        if ((BootstrapDesiredStateRecord)obj != null) {
          int nameOrder = string.CompareOrdinal(this.name, other.name);
          if (nameOrder < 0)
            return nameOrder;
          if (nameOrder > 0)
            return nameOrder;
          int versionOrder = string.CompareOrdinal(this.version, other.version);
          if (versionOrder < 0)
            return versionOrder;
          if (versionOrder > 0)
            return versionOrder;
          int sourceOrder = string.CompareOrdinal(this.source, other.source);
          if (sourceOrder < 0)
            return sourceOrder;
          // Mirrors the call in CompareTo(other), adding the comparer as the first argument.
          return RecordComparers.CompareBootstrapDesiredStateFromOwnerWithComparer(comparer, this, other, sourceOrder, null);
        }
        else
          return 1;
      }
      else if ((BootstrapDesiredStateRecord)obj != null)
        return -1;
      return 0;
    }
    /// <summary>
    /// The hash is computed entirely by RecordComparers.GetBootstrapDesiredStateHash with the given
    /// comparer; this method adds nothing of its own.
    /// </summary>
    public int GetHashCode(System.Collections.IEqualityComparer comparer) {
      if (this != null) {
        return RecordComparers.GetBootstrapDesiredStateHash(comparer, this, null);
      }
      return 0;
    }
    /// <summary>
    /// Uses F#'s generic equality comparer, so the hash of a record without an explicit comparer
    /// matches the structural hash path.
    /// </summary>
    public sealed override int GetHashCode() {
      return this.GetHashCode(LanguagePrimitives.GenericEqualityComparer);
    }
    /// <summary>
    /// Compares name, version, source, checksum, path, url and priority here, stopping at the first
    /// mismatch. Only when all of them match does RecordComparers decide the rest. A null this with
    /// a null other counts as equal.
    /// </summary>
    public bool EqualsWithComparer(BootstrapDesiredStateRecord other, System.Collections.IEqualityComparer comparer) {
      if (this != null) {
        if (other != null) {
          // Static string.Equals is ordinal and case-sensitive and accepts nulls: "Core" and
          // "core" differ, and two nulls match.
          if (string.Equals(this.name, other.name)) {
            if (string.Equals(this.version, other.version)) {
              if (string.Equals(this.source, other.source)) {
                // Option values are compared through the supplied comparer. None equals None,
                // while None and Some "x" differ.
                if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<string>>(comparer, this.checksum, other.checksum)) {
                  if (string.Equals(this.path, other.path)) {
                    if (string.Equals(this.url, other.url)) {
                      // Priority is checked only on this comparer-based path before delegating.
                      if (this.priority == other.priority)
                        return RecordComparers.EqualsBootstrapDesiredStateWithComparer(this, other, comparer, null);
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
        else
          return false;
      }
      else return other == null;
    }
    public bool Equals(object obj, System.Collections.IEqualityComparer comparer) {
      BootstrapDesiredStateRecord self = this;
      // The as-cast turns both null and a non-record obj into null, so either case returns false
      // without throwing.
      BootstrapDesiredStateRecord bootstrapDesiredStateRecord = obj as BootstrapDesiredStateRecord;
      if (bootstrapDesiredStateRecord != null)
        return self.EqualsWithComparer(bootstrapDesiredStateRecord, comparer);
      return false;
    }
    /// <summary>
    /// Checks name, version, source, checksum, path and url, then lets
    /// RecordComparers.EqualsBootstrapDesiredStateRecords decide the remaining result.
    /// </summary>
    public bool Equals(BootstrapDesiredStateRecord other) {
      if (this != null) {
        if (other != null) {
          if (string.Equals(this.name, other.name)) {
            if (string.Equals(this.version, other.version)) {
              if (string.Equals(this.source, other.source)) {
                // Equivalence-relation equality on the optional checksum: Some "a" equals Some
                // "a", and None equals None.
                if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<string>>(this.checksum, other.checksum)) {
                  if (string.Equals(this.path, other.path)) {
                    if (string.Equals(this.url, other.url)) {
                      return RecordComparers.EqualsBootstrapDesiredStateRecords(this, other, null);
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
        else
          return false;
      }
      else return other == null;
    }
    /// <summary>
    /// Any object that is not a BootstrapDesiredStateRecord, including null, is unequal.
    /// </summary>
    public sealed override bool Equals(object obj) {
      BootstrapDesiredStateRecord other = obj as BootstrapDesiredStateRecord;
      if (other != null)
        return this.Equals(other);
      return false;
    }
    /// <summary>
    /// Keeps all fields and properties of the type available to reflection when trimming is
    /// applied. The constructor below stores each argument unchanged and performs no null or range
    /// checks.
    /// </summary>
    [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(BootstrapDesiredStateRecord))]
    public BootstrapDesiredStateRecord(string name, string version, string source, FSharpOption<string> checksum, string path, string url, int priority, string category, string title, string description, string target, FSharpOption<string> owner, FSharpOption<DateTime> expiresAt, FSharpOption<string> note, DateTime createdAt, DateTime updatedAt) {
      this.name = name;
      this.version = version;
      this.source = source;
      this.checksum = checksum;
      this.path = path;
      this.url = url;
      this.priority = priority;
      this.category = category;
      this.title = title;
      this.description = description;
      this.target = target;
      this.owner = owner;
      this.expiresAt = expiresAt;
      this.note = note;
      this.createdAt = createdAt;
      this.updatedAt = updatedAt;
      return;
    }
  }
  /// <summary>
  /// Local resource record with seven fields. Unlike the desired-state type, Path is field 3 and
  /// Checksum is field 4, so the positional layouts of the two types are not interchangeable.
  /// </summary>
  [Serializable]
  [CompilationMapping(SourceConstructFlags.RecordType)]
  public sealed class BootstrapLocalResourceRecord : IEquatable<BootstrapLocalResourceRecord>, System.Collections.IStructuralEquatable, IComparable<BootstrapLocalResourceRecord>, IComparable, System.Collections.IStructuralComparable {
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal string name;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal string version;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal string source;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal string path;
    /// <summary>
    /// None marks a resource stored without a checksum.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal FSharpOption<string> checksum;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal DateTime createdAt;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal DateTime updatedAt;
    [CompilationMapping(SourceConstructFlags.Field, 0)]
    public string Name {
      [DebuggerNonUserCode]
      get {
        return this.name;
      }
    }
    [CompilationMapping(SourceConstructFlags.Field, 1)]
    public string Version {
      [DebuggerNonUserCode]
      get {
        return this.version;
      }
    }
    [CompilationMapping(SourceConstructFlags.Field, 2)]
    public string Source {
      [DebuggerNonUserCode]
      get {
        return this.source;
      }
    }
    [CompilationMapping(SourceConstructFlags.Field, 3)]
    public string Path {
      [DebuggerNonUserCode]
      get {
        return this.path;
      }
    }
    [CompilationMapping(SourceConstructFlags.Field, 4)]
    public FSharpOption<string> Checksum {
      [DebuggerNonUserCode]
      get {
        return this.checksum;
      }
    }
    [CompilationMapping(SourceConstructFlags.Field, 5)]
    public DateTime CreatedAt {
      [DebuggerNonUserCode]
      get {
        return this.createdAt;
      }
    }
    [CompilationMapping(SourceConstructFlags.Field, 6)]
    public DateTime UpdatedAt {
      [DebuggerNonUserCode]
      get {
        return this.updatedAt;
      }
    }
    public override string ToString() {
      // Same formatting approach and same StringTable key as the desired-state record's ToString.
      return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<BootstrapLocalResourceRecord, string>>(new PrintfFormat<FSharpFunc<BootstrapLocalResourceRecord, string>, Unit, string, string, BootstrapLocalResourceRecord>(StringTable.LookupString(-1293266506))).Invoke(this);
    }
    /// <summary>
    /// Orders by name and then version, ordinally, then defers entirely to
    /// RecordComparers.CompareBootstrapLocalResources. Unlike the desired-state ordering, source is
    /// not compared here.
    /// </summary>
    public int CompareTo(BootstrapLocalResourceRecord other) {
      if (this != null) {
        if (other != null) {
          int nameOrder = string.CompareOrdinal(this.name, other.name);
          if (nameOrder < 0)
            return nameOrder;
          if (nameOrder > 0)
            return nameOrder;
          int versionOrder = string.CompareOrdinal(this.version, other.version);
          if (versionOrder < 0)
            return versionOrder;
          if (versionOrder > 0)
            return versionOrder;
          // Reached only when name and version are both ordinally equal; the helper's result is
          // returned as is.
          return RecordComparers.CompareBootstrapLocalResources(this, other, null);
        }
        else
          return 1;
      }
      else if (other != null)
        return -1;
      return 0;
    }
    public int CompareTo(object obj) {
      // Throws InvalidCastException for a non-matching type; null casts through and sorts first.
      BootstrapLocalResourceRecord other = (BootstrapLocalResourceRecord)obj;
      return this.CompareTo(other);
    }
    /// <summary>
    /// Name and version are compared here, and the rest is handed to the comparer-aware helper
    /// together with the caller's IComparer.
    /// </summary>
    public int CompareTo(object obj, System.Collections.IComparer comparer) {
      BootstrapLocalResourceRecord other = (BootstrapLocalResourceRecord)obj;
      if (this != null) {
        if ((BootstrapLocalResourceRecord)obj != null) {
          int nameOrder = string.CompareOrdinal(this.name, other.name);
          if (nameOrder < 0)
            return nameOrder;
          if (nameOrder > 0)
            return nameOrder;
          int versionOrder = string.CompareOrdinal(this.version, other.version);
          if (versionOrder < 0)
            return versionOrder;
          if (versionOrder > 0)
            return versionOrder;
          return RecordComparers.CompareBootstrapLocalResourcesWithComparer(comparer, this, other, null);
        }
        else
          return 1;
      }
      else if ((BootstrapLocalResourceRecord)obj != null)
        return -1;
      return 0;
    }
    /// <summary>
    /// All hashing is done by RecordComparers.GetBootstrapLocalResourceHash; a null receiver would
    /// yield 0.
    /// </summary>
    public int GetHashCode(System.Collections.IEqualityComparer comparer) {
      if (this != null) {
        return RecordComparers.GetBootstrapLocalResourceHash(comparer, this, null);
      }
      return 0;
    }
    /// <summary>
    /// Uses the F# generic equality comparer, as the desired-state record does.
    /// </summary>
    public sealed override int GetHashCode() {
      return this.GetHashCode(LanguagePrimitives.GenericEqualityComparer);
    }
    /// <summary>
    /// Compares all seven fields in this method, with no delegation: name, version, source and path
    /// ordinally, checksum through the comparer, then both timestamps.
    /// </summary>
    public bool EqualsWithComparer(BootstrapLocalResourceRecord other, System.Collections.IEqualityComparer comparer) {
      if (this != null) {
        if (other != null) {
          if (string.Equals(this.name, other.name)) {
            if (string.Equals(this.version, other.version)) {
              if (string.Equals(this.source, other.source)) {
                if (string.Equals(this.path, other.path)) {
                  if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<string>>(comparer, this.checksum, other.checksum)) {
                    // DateTime equality compares ticks only and ignores Kind, so a UTC and a Local
                    // value with identical ticks are equal even if they denote different instants.
                    if (DateTime.Equals(this.createdAt, other.createdAt))
                      return DateTime.Equals(this.updatedAt, other.updatedAt);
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
        else
          return false;
      }
      else return other == null;
    }
    public bool Equals(object obj, System.Collections.IEqualityComparer comparer) {
      BootstrapLocalResourceRecord self = this;
      BootstrapLocalResourceRecord bootstrapLocalResourceRecord = obj as BootstrapLocalResourceRecord;
      if (bootstrapLocalResourceRecord != null)
        return self.EqualsWithComparer(bootstrapLocalResourceRecord, comparer);
      return false;
    }
    /// <summary>
    /// Identical field checks to EqualsWithComparer, except that the checksum uses
    /// equivalence-relation equality instead of a supplied comparer.
    /// </summary>
    public bool Equals(BootstrapLocalResourceRecord other) {
      if (this != null) {
        if (other != null) {
          if (string.Equals(this.name, other.name)) {
            if (string.Equals(this.version, other.version)) {
              if (string.Equals(this.source, other.source)) {
                if (string.Equals(this.path, other.path)) {
                  // None matches only None, and Some values match when their strings are equal.
                  if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<string>>(this.checksum, other.checksum)) {
                    if (DateTime.Equals(this.createdAt, other.createdAt))
                      return DateTime.Equals(this.updatedAt, other.updatedAt);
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
        else
          return false;
      }
      else return other == null;
    }
    /// <summary>
    /// Returns false for null or for any other type, and otherwise uses the typed Equals.
    /// </summary>
    public sealed override bool Equals(object obj) {
      BootstrapLocalResourceRecord other = obj as BootstrapLocalResourceRecord;
      if (other != null)
        return this.Equals(other);
      return false;
    }
    /// <summary>
    /// Preserves the fields and properties for reflection under trimming. The constructor copies
    /// its seven arguments as given, with no validation.
    /// </summary>
    [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(BootstrapLocalResourceRecord))]
    public BootstrapLocalResourceRecord(string name, string version, string source, string path, FSharpOption<string> checksum, DateTime createdAt, DateTime updatedAt) {
      this.name = name;
      this.version = version;
      this.source = source;
      this.path = path;
      this.checksum = checksum;
      this.createdAt = createdAt;
      this.updatedAt = updatedAt;
      return;
    }
  }
}
