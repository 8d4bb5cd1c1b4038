/*
 * Models one battery reading as an unchangeable record of five optional measurements, a charging
 * flag and a set of quality flags, with equality, hashing and ordering over all seven values.
 * Equality and hashing use the same seven fields, so equal readings get equal hashes. Ordering
 * compares remaining and full capacity inside the class, then hands ties to CompareReadings or
 * CompareReadingsWithComparer. Those continue with voltage, current, temperature, charging state
 * and quality, in the same order as the field indices. The two comparison paths differ only in
 * whether the F# generic comparer or a caller-supplied comparer decides each step.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using Microsoft.FSharp.Core;
using static Microsoft.FSharp.Core.LanguagePrimitives.HashCompare;

namespace Renvato;

public static class BatterySample {
  /// <summary>
  /// Each member is a distinct power of two, so several issues can be combined on one reading. For
  /// example, SentinelRate | OutOfRangePercent has the value 5, and None (0) means no flag is set.
  /// </summary>
  [Flags]
  public enum BatterySampleQuality {
    None = 0,
    SentinelRate = 1,
    MissingRate = 2,
    OutOfRangePercent = 4,
    ChargeVoltageEstimate = 8,
    CapacityUnitUnknown = 16,
    MultiBatteryDetected = 32,
    UnknownCapacity = 64
  }

  /// <summary>
  /// Values are set only through the constructor and exposed through read-only properties, so a
  /// reading cannot change after it is built.
  /// </summary>
  [Serializable]
  [CompilationMapping(SourceConstructFlags.RecordType)]
  public sealed class BatterySampleReading : IEquatable<BatterySampleReading>, IStructuralEquatable, IComparable<BatterySampleReading>, IComparable, IStructuralComparable {
    /// <summary>
    /// Each measurement is an option, so an absent value (None) stays distinct from a measured
    /// zero.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal FSharpOption<int> remainingCapacity;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal FSharpOption<int> fullCapacity;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal FSharpOption<int> voltageMv;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal FSharpOption<int> currentMa;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal FSharpOption<int> temperatureC;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal bool isCharging;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal BatterySampleQuality quality;
    /// <summary>
    /// Stores each argument unchanged, with no range or null checks.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.DynamicDependency(
      System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields |
      System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields |
      System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties |
      System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties,
      typeof(BatterySampleReading))]
    public BatterySampleReading(
      FSharpOption<int> remainingCapacity,
      FSharpOption<int> fullCapacity,
      FSharpOption<int> voltageMv,
      FSharpOption<int> currentMa,
      FSharpOption<int> temperatureC,
      bool isCharging,
      BatterySampleQuality quality) {
      this.remainingCapacity = remainingCapacity;
      this.fullCapacity = fullCapacity;
      this.voltageMv = voltageMv;
      this.currentMa = currentMa;
      this.temperatureC = temperatureC;
      this.isCharging = isCharging;
      this.quality = quality;
    }

    [CompilationMapping(SourceConstructFlags.Field, 0)]
    public FSharpOption<int> RemainingCapacity {
      [DebuggerNonUserCode]
      get { return remainingCapacity; }
    }

    [CompilationMapping(SourceConstructFlags.Field, 1)]
    public FSharpOption<int> FullCapacity {
      [DebuggerNonUserCode]
      get { return fullCapacity; }
    }

    [CompilationMapping(SourceConstructFlags.Field, 2)]
    public FSharpOption<int> VoltageMv {
      [DebuggerNonUserCode]
      get { return voltageMv; }
    }

    [CompilationMapping(SourceConstructFlags.Field, 3)]
    public FSharpOption<int> CurrentMa {
      [DebuggerNonUserCode]
      get { return currentMa; }
    }

    [CompilationMapping(SourceConstructFlags.Field, 4)]
    public FSharpOption<int> TemperatureC {
      [DebuggerNonUserCode]
      get { return temperatureC; }
    }

    [CompilationMapping(SourceConstructFlags.Field, 5)]
    public bool IsCharging {
      [DebuggerNonUserCode]
      get { return isCharging; }
    }

    [CompilationMapping(SourceConstructFlags.Field, 6)]
    public BatterySampleQuality Quality {
      [DebuggerNonUserCode]
      get { return quality; }
    }

    /// <summary>
    /// Formats the reading by applying an F# printf-style format, looked up from resources by a
    /// numeric key, to this instance.
    /// </summary>
    public override string ToString() {
      return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<BatterySampleReading, string>>(
        new PrintfFormat<FSharpFunc<BatterySampleReading, string>, Unit, string, string, BatterySampleReading>(ResourceDecoder.LookupString(-1293266506)))
        .Invoke(this);
    }

    /// <summary>
    /// Orders by remaining capacity, then full capacity, then the remaining fields through
    /// CompareReadings, and returns the first non-zero result. Under F# generic comparison, None
    /// orders before any Some value, so a reading with no remaining capacity sorts ahead of one
    /// that has it.
    /// </summary>
    public int CompareTo(BatterySampleReading obj) {
      if (this != null) {
        if (obj != null) {
          int num = GenericComparisonWithComparerIntrinsic(
            LanguagePrimitives.GenericComparer,
            remainingCapacity,
            obj.remainingCapacity);
          if (num != 0)
            return num;

          int num2 = GenericComparisonWithComparerIntrinsic(
            LanguagePrimitives.GenericComparer,
            fullCapacity,
            obj.fullCapacity);
          if (num2 != 0)
            return num2;

          return CompareReadings(this, obj, null);
        }
        // Any reading sorts after null.
        return 1;
      }

      // Null sorts before any reading, and two nulls compare as equal.
      if (obj != null)
        return -1;

      return 0;
    }

    /// <summary>
    /// The as cast turns an argument of any other type into null, so comparing with a foreign
    /// object returns 1 instead of throwing.
    /// </summary>
    public int CompareTo(object obj) {
      return CompareTo(obj as BatterySampleReading);
    }

    /// <summary>
    /// Follows the same field order as CompareTo(BatterySampleReading), but every step, including
    /// the tail in CompareReadingsWithComparer, uses comp. This lets a caller substitute its own
    /// comparison rules.
    /// </summary>
    public int CompareTo(object obj, IComparer comp) {
      BatterySampleReading other = obj as BatterySampleReading;
      if (this != null) {
        if (other != null) {
          int num = GenericComparisonWithComparerIntrinsic(
            comp,
            remainingCapacity,
            other.remainingCapacity);
          if (num != 0)
            return num;

          int num2 = GenericComparisonWithComparerIntrinsic(
            comp,
            fullCapacity,
            other.fullCapacity);
          if (num2 != 0)
            return num2;

          return CompareReadingsWithComparer(comp, this, other, null);
        }
        return 1;
      }

      if (other != null)
        return -1;

      return 0;
    }

    /// <summary>
    /// Folds the fields into one int from last (quality) to first (remainingCapacity). Each step
    /// adds a constant, the field's hash, and the running value shifted left by 6 and right by 2.
    /// Because of this, reordering otherwise equal field values changes the result.
    /// </summary>
    public int GetHashCode(IEqualityComparer comp) {
      if (this != null) {
        int num = 0;
        // Starting from 0, the first step gives the constant plus the quality value. With quality
        // None, that is just -1640531527, which the later steps mix further.
        num = -1640531527 + ((int)quality + ((num << 6) + (num >> 2)));
        num = -1640531527 + ((isCharging ? 1 : 0) + ((num << 6) + (num >> 2)));
        num = -1640531527 + (GenericHashWithComparerIntrinsic(comp, temperatureC) + ((num << 6) + (num >> 2)));
        num = -1640531527 + (GenericHashWithComparerIntrinsic(comp, currentMa) + ((num << 6) + (num >> 2)));
        num = -1640531527 + (GenericHashWithComparerIntrinsic(comp, voltageMv) + ((num << 6) + (num >> 2)));
        num = -1640531527 + (GenericHashWithComparerIntrinsic(comp, fullCapacity) + ((num << 6) + (num >> 2)));
        return -1640531527 + (GenericHashWithComparerIntrinsic(comp, remainingCapacity) + ((num << 6) + (num >> 2)));
      }

      return 0;
    }

    /// <summary>
    /// Uses the F# generic equality comparer, so the hash is built from the same fields that Equals
    /// checks.
    /// </summary>
    public sealed override int GetHashCode() {
      return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
    }

    /// <summary>
    /// Compares field by field, applying comp to the option fields and comparing the charging flag
    /// and quality directly. The &amp;&amp; chain stops at the first mismatch.
    /// </summary>
    public bool EqualsWithComparer(BatterySampleReading obj, IEqualityComparer comp) {
      if (this != null) {
        if (obj != null)
          return
            GenericEqualityWithComparerIntrinsic(comp, remainingCapacity, obj.remainingCapacity)
            && GenericEqualityWithComparerIntrinsic(comp, fullCapacity, obj.fullCapacity)
            && GenericEqualityWithComparerIntrinsic(comp, voltageMv, obj.voltageMv)
            && GenericEqualityWithComparerIntrinsic(comp, currentMa, obj.currentMa)
            && GenericEqualityWithComparerIntrinsic(comp, temperatureC, obj.temperatureC)
            && isCharging == obj.isCharging
            && quality == obj.quality;
        return false;
      }

      return obj == null;
    }

    /// <summary>
    /// Returns false for null or any object that is not a BatterySampleReading, before delegating
    /// to EqualsWithComparer.
    /// </summary>
    public bool Equals(object obj, IEqualityComparer comp) {
      BatterySampleReading obj2 = this;
      return obj is BatterySampleReading b && obj2.EqualsWithComparer(b, comp);
    }

    /// <summary>
    /// Makes the same field checks as EqualsWithComparer, but uses F# equivalence-relation equality
    /// instead of a supplied comparer.
    /// </summary>
    public bool Equals(BatterySampleReading obj) {
      if (this != null) {
        if (obj != null)
          return GenericEqualityERIntrinsic(remainingCapacity, obj.remainingCapacity)
            && GenericEqualityERIntrinsic(fullCapacity, obj.fullCapacity)
            && GenericEqualityERIntrinsic(voltageMv, obj.voltageMv)
            && GenericEqualityERIntrinsic(currentMa, obj.currentMa)
            && GenericEqualityERIntrinsic(temperatureC, obj.temperatureC)
            && isCharging == obj.isCharging
            && quality == obj.quality;
        return false;
      }

      return obj == null;
    }

    /// <summary>
    /// Routes through the typed Equals, so a null or foreign-type argument yields false.
    /// </summary>
    public sealed override bool Equals(object obj) {
      return obj is BatterySampleReading b && Equals(b);
    }
  }

  /// <summary>
  /// Evaluated on every access, returning whatever DefaultSamples.DefaultSample yields at that
  /// moment.
  /// </summary>
  public static BatterySampleReading Default => DefaultSamples.DefaultSample;

  /// <summary>
  /// Tie-breaker that CompareTo uses once both capacities match. It compares voltage, current,
  /// temperature, charging state and quality in turn, returning the first non-zero result, or 0
  /// when all are equal. It reads fields directly, so both arguments must be non-null.
  /// </summary>
  internal static int CompareReadings(BatterySampleReading a, BatterySampleReading b, Unit unitVar) {
    int num = GenericComparisonWithComparerIntrinsic(
      LanguagePrimitives.GenericComparer,
      a.voltageMv,
      b.voltageMv);
    if (num < 0)
      return num;

    if (num > 0)
      return num;

    int num2 = GenericComparisonWithComparerIntrinsic(
      LanguagePrimitives.GenericComparer,
      a.currentMa,
      b.currentMa);
    if (num2 < 0)
      return num2;

    if (num2 > 0)
      return num2;

    int num3 = GenericComparisonWithComparerIntrinsic(
      LanguagePrimitives.GenericComparer,
      a.temperatureC,
      b.temperatureC);
    if (num3 < 0)
      return num3;

    if (num3 > 0)
      return num3;

    // False orders before true, so a reading that is not charging sorts first when all earlier
    // fields are equal.
    int num4 = LanguagePrimitives.GenericComparer.Compare(a.isCharging, b.isCharging);
    if (num4 < 0)
      return num4;

    if (num4 > 0)
      return num4;

    // Quality compares by its underlying flag value. For example, MissingRate (2) sorts before
    // OutOfRangePercent (4), and a combined set compares by the sum of its flags.
    return
      LanguagePrimitives.GenericComparer.Compare(
        a.quality,
        b.quality);
  }

  /// <summary>
  /// Mirrors CompareReadings step for step, but routes every comparison, including the boolean and
  /// enum ones, through comp.
  /// </summary>
  internal static int CompareReadingsWithComparer(IComparer comp, BatterySampleReading a, BatterySampleReading b, Unit unitVar) {
    int num = GenericComparisonWithComparerIntrinsic(
      comp,
      a.voltageMv,
      b.voltageMv);
    if (num < 0)
      return num;

    if (num > 0)
      return num;

    int num2 = GenericComparisonWithComparerIntrinsic(
      comp,
      a.currentMa,
      b.currentMa);
    if (num2 < 0)
      return num2;

    if (num2 > 0)
      return num2;

    int num3 = GenericComparisonWithComparerIntrinsic(
      comp,
      a.temperatureC,
      b.temperatureC);
    if (num3 < 0)
      return num3;

    if (num3 > 0)
      return num3;

    int num4 = comp.Compare(a.isCharging, b.isCharging);
    if (num4 < 0)
      return num4;

    if (num4 > 0)
      return num4;

    return comp.Compare(a.quality, b.quality);
  }
}
