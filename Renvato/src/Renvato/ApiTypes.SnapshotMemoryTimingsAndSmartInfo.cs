/*
 * Defines two immutable record types holding optional readings for a snapshot: memory timing
 * values and drive SMART values. Every field is an FSharpOption, so a missing value is None rather
 * than a placeholder number. Each record takes all of its values in the constructor, keeps them in
 * debugger-hidden internal fields and exposes them through read-only properties. Ordering,
 * equality and hashing look at fields in declaration order. The leading fields are checked inline,
 * and the remaining decision is passed to ApiTypes helper methods, which receive both records and
 * a trailing null argument.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using Microsoft.FSharp.Core;

namespace Renvato {
  public static partial class ApiTypes {
    /// <summary>
    /// Record of memory timing values. No member of this class writes a field after the
    /// constructor, so hash and equality results stay stable for the life of an instance.
    /// </summary>
    [Serializable]
    [CompilationMapping(SourceConstructFlags.RecordType)]
    public sealed class SnapshotMemoryTimings : IEquatable<ApiTypes.SnapshotMemoryTimings>, IStructuralEquatable, IComparable<ApiTypes.SnapshotMemoryTimings>, IComparable, IStructuralComparable {
      /// <summary>
      /// The backing fields are hidden from the debugger so only the matching properties appear.
      /// They are internal, so other code in this assembly can read them without the property
      /// getters.
      /// </summary>
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal FSharpOption<double> casLatencyValue;
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal FSharpOption<double> tRcdValue;
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal FSharpOption<double> tRpValue;
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal FSharpOption<double> tRasValue;
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal FSharpOption<double> tRcValue;
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal FSharpOption<int> commandRateValue;
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal FSharpOption<double> clockFrequencyValue;
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal FSharpOption<int> channelCountValue;
      /// <summary>
      /// Tells the trimmer to keep this type's public and non-public fields and properties, so
      /// reflection-based consumers still find them after trimming.
      /// </summary>
      [System.Diagnostics.CodeAnalysis.DynamicDependency(System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(ApiTypes.SnapshotMemoryTimings))]
      public SnapshotMemoryTimings(FSharpOption<double> casLatency, FSharpOption<double> tRCD, FSharpOption<double> tRP, FSharpOption<double> tRAS, FSharpOption<double> tRC, FSharpOption<int> commandRate, FSharpOption<double> clockFrequency, FSharpOption<int> channelCount) {
        // Arguments are stored exactly as given, with no range checks. None for any value is
        // accepted, and the field keeps it.
        this.casLatencyValue = casLatency;
        this.tRcdValue = tRCD;
        this.tRpValue = tRP;
        this.tRasValue = tRAS;
        this.tRcValue = tRC;
        this.commandRateValue = commandRate;
        this.clockFrequencyValue = clockFrequency;
        this.channelCountValue = channelCount;
      }
      /// <summary>
      /// The index 0 fixes this property's position among the record's fields for F# record
      /// reflection. The indices 0 to 7 follow constructor order.
      /// </summary>
      [CompilationMapping(SourceConstructFlags.Field, 0)]
      public FSharpOption<double> casLatency {
        [DebuggerNonUserCode]
        get {
          return this.casLatencyValue;
        }
      }
      [CompilationMapping(SourceConstructFlags.Field, 1)]
      public FSharpOption<double> tRCD {
        [DebuggerNonUserCode]
        get {
          return this.tRcdValue;
        }
      }
      [CompilationMapping(SourceConstructFlags.Field, 2)]
      public FSharpOption<double> tRP {
        [DebuggerNonUserCode]
        get {
          return this.tRpValue;
        }
      }
      [CompilationMapping(SourceConstructFlags.Field, 3)]
      public FSharpOption<double> tRAS {
        [DebuggerNonUserCode]
        get {
          return this.tRasValue;
        }
      }
      [CompilationMapping(SourceConstructFlags.Field, 4)]
      public FSharpOption<double> tRC {
        [DebuggerNonUserCode]
        get {
          return this.tRcValue;
        }
      }
      [CompilationMapping(SourceConstructFlags.Field, 5)]
      public FSharpOption<int> commandRate {
        [DebuggerNonUserCode]
        get {
          return this.commandRateValue;
        }
      }
      [CompilationMapping(SourceConstructFlags.Field, 6)]
      public FSharpOption<double> clockFrequency {
        [DebuggerNonUserCode]
        get {
          return this.clockFrequencyValue;
        }
      }
      [CompilationMapping(SourceConstructFlags.Field, 7)]
      public FSharpOption<int> channelCount {
        [DebuggerNonUserCode]
        get {
          return this.channelCountValue;
        }
      }
      /// <summary>
      /// Looks up a format string by key in StringTable and applies it to this record.
      /// SnapshotSmartInfo.ToString uses the same key.
      /// </summary>
      public override string ToString() {
        return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<ApiTypes.SnapshotMemoryTimings, string>>(new PrintfFormat<FSharpFunc<ApiTypes.SnapshotMemoryTimings, string>, Unit, string, string, ApiTypes.SnapshotMemoryTimings>(StringTable.LookupString(-1293266506))).Invoke(this);
      }
      /// <summary>
      /// Orders records field by field and stops at the first field that differs. Under F# option
      /// comparison, None sorts before any Some. For example, casLatency None against Some 14.0
      /// gives a negative result, and tRCD is never examined.
      /// </summary>
      public int CompareTo(ApiTypes.SnapshotMemoryTimings obj) {
        if (this != null) {
          if (obj != null) {
            // Example: casLatency Some 16.0 against Some 18.0 gives a negative value, which is
            // returned at once. Only when both casLatency values are equal does the code go on to
            // tRCD, and then to tRP.
            int num = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<double>>(LanguagePrimitives.GenericComparer, this.casLatencyValue, obj.casLatencyValue);
            if (num < 0)
              return num;
            if (num > 0)
              return num;
            int num2 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<double>>(LanguagePrimitives.GenericComparer, this.tRcdValue, obj.tRcdValue);
            if (num2 < 0)
              return num2;
            if (num2 > 0)
              return num2;
            int num3 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<double>>(LanguagePrimitives.GenericComparer, this.tRpValue, obj.tRpValue);
            if (num3 < 0)
              return num3;
            if (num3 > 0)
              return num3;
            // Once casLatency, tRCD and tRP all tie, the final result comes from
            // ApiTypes.CompareSnapshotMemoryTimings, which receives both records.
            return ApiTypes.CompareSnapshotMemoryTimings(this, obj, null);
          }
          // A null argument sorts before any instance, so a non-null record compares greater and
          // the method returns 1.
          return 1;
        }
        else {
          // This branch keeps the null ordering symmetric: null against null is 0, and null
          // against an instance is -1.
          if (obj != null)
            return -1;
          return 0;
        }
      }
      /// <summary>
      /// The cast throws InvalidCastException when obj is a different type. A null obj casts to
      /// null and reaches the return-1 branch.
      /// </summary>
      public int CompareTo(object obj) {
        return this.CompareTo((ApiTypes.SnapshotMemoryTimings)obj);
      }
      /// <summary>
      /// Same field order as the typed CompareTo, but every comparison uses the supplied comparer
      /// instead of the generic one. The comparer is also passed on to the helper for the later
      /// fields.
      /// </summary>
      public int CompareTo(object obj, IComparer comp) {
        // The cast happens once, before the null checks, so a wrongly typed obj throws before any
        // comparison runs.
        ApiTypes.SnapshotMemoryTimings snapshotMemoryTimings = (ApiTypes.SnapshotMemoryTimings)obj;
        if (this != null) {
          if ((ApiTypes.SnapshotMemoryTimings)obj != null) {
            int num = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<double>>(comp, this.casLatencyValue, snapshotMemoryTimings.casLatencyValue);
            if (num < 0)
              return num;
            if (num > 0)
              return num;
            int num2 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<double>>(comp, this.tRcdValue, snapshotMemoryTimings.tRcdValue);
            if (num2 < 0)
              return num2;
            if (num2 > 0)
              return num2;
            int num3 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<double>>(comp, this.tRpValue, snapshotMemoryTimings.tRpValue);
            if (num3 < 0)
              return num3;
            if (num3 > 0)
              return num3;
            // Ties on the first three fields are settled by
            // ApiTypes.CompareSnapshotMemoryTimingsWithComparer, which receives comp, both records
            // and null.
            return ApiTypes.CompareSnapshotMemoryTimingsWithComparer(comp, this, snapshotMemoryTimings, null);
          }
          return 1;
        }
        else {
          if ((ApiTypes.SnapshotMemoryTimings)obj != null)
            return -1;
          return 0;
        }
      }
      /// <summary>
      /// The hash is computed by ApiTypes.HashSnapshotMemoryTimings using the given comparer, so
      /// the result depends on that comparer's rules for the option values.
      /// </summary>
      public int GetHashCode(IEqualityComparer comp) {
        if (this != null)
          return ApiTypes.HashSnapshotMemoryTimings(comp, this, null);
        return 0;
      }
      /// <summary>
      /// Uses the generic equality comparer, so two records equal under Equals with that comparer
      /// produce the same hash here.
      /// </summary>
      public sealed override int GetHashCode() {
        return this.GetHashCode(LanguagePrimitives.GenericEqualityComparer);
      }
      /// <summary>
      /// Comparer-aware equality. Two nulls are equal, an instance never equals null, and two
      /// instances are judged by ApiTypes.EqualSnapshotMemoryTimings using comp.
      /// </summary>
      public bool Equals(ApiTypes.SnapshotMemoryTimings obj, IEqualityComparer comp) {
        if (this != null) {
          if (obj != null)
            return ApiTypes.EqualSnapshotMemoryTimings(this, obj, comp, null);
          return false;
        }
        else
          return obj == null;
      }
      /// <summary>
      /// Returns false for null or for any object that is not a SnapshotMemoryTimings. No exception
      /// is thrown, unlike the CompareTo overloads.
      /// </summary>
      public bool Equals(object obj, IEqualityComparer comp) {
        ApiTypes.SnapshotMemoryTimings snapshotMemoryTimings;
        if ((snapshotMemoryTimings = obj as ApiTypes.SnapshotMemoryTimings) != null)
          return this.Equals(snapshotMemoryTimings, comp);
        return false;
      }
      /// <summary>
      /// Checks all eight fields in declaration order and returns false at the first mismatch. It
      /// uses the ER form of F# generic equality, under which Some NaN equals Some NaN, so a record
      /// always equals itself even when a reading is NaN.
      /// </summary>
      public bool Equals(ApiTypes.SnapshotMemoryTimings obj) {
        if (this != null) {
          if (obj != null) {
            if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<double>>(this.casLatencyValue, obj.casLatencyValue)) {
              if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<double>>(this.tRcdValue, obj.tRcdValue)) {
                if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<double>>(this.tRpValue, obj.tRpValue)) {
                  if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<double>>(this.tRasValue, obj.tRasValue)) {
                    if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<double>>(this.tRcValue, obj.tRcValue)) {
                      if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<int>>(this.commandRateValue, obj.commandRateValue)) {
                        // This is reached only when the first seven fields all match, so
                        // channelCount alone decides the final result.
                        if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<double>>(this.clockFrequencyValue, obj.clockFrequencyValue))
                          return LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<int>>(this.channelCountValue, obj.channelCountValue);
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
          else
            return false;
        }
        else
          return obj == null;
      }
      /// <summary>
      /// Overrides object equality by delegating to the typed Equals, so collections and the hash
      /// from GetHashCode() agree on which records are equal.
      /// </summary>
      public sealed override bool Equals(object obj) {
        ApiTypes.SnapshotMemoryTimings snapshotMemoryTimings;
        if ((snapshotMemoryTimings = obj as ApiTypes.SnapshotMemoryTimings) != null)
          return this.Equals(snapshotMemoryTimings);
        return false;
      }
    }

    [Serializable]
    [CompilationMapping(SourceConstructFlags.RecordType)]
    public sealed partial class SnapshotSmartInfo : IEquatable<ApiTypes.SnapshotSmartInfo>, IStructuralEquatable, IComparable<ApiTypes.SnapshotSmartInfo>, IComparable, IStructuralComparable {
      /// <summary>
      /// Record of drive SMART values. The first six fields carry positional names and are exposed,
      /// in order, as powerOnHours, powerOnCount, hostWrites, hostReads, gBytesErased and
      /// nandWrites. Code in this assembly reading the fields must use these names.
      /// </summary>
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal FSharpOption<double> FirstReading;
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal FSharpOption<double> SecondReading;
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal FSharpOption<double> ThirdReading;
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal FSharpOption<double> FourthReading;
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal FSharpOption<double> FifthReading;
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal FSharpOption<double> SixthReading;
      /// <summary>
      /// From lifePercent onward, each field is named after its property with a Value suffix. The
      /// values are a mix of double options and string options.
      /// </summary>
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal FSharpOption<double> lifePercentValue;
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal FSharpOption<double> diskStatusValue;
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal FSharpOption<string> firmwareRevValue;
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal FSharpOption<string> maxTransferModeValue;
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal FSharpOption<string> formFactorValue;
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal FSharpOption<double> rotationRateValue;
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal FSharpOption<string> driveLetterValue;
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal FSharpOption<string> modelValue;
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal FSharpOption<string> interfaceTypeValue;
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal FSharpOption<double> criticalWarningValue;
      /// <summary>
      /// Keeps this type's fields and properties through trimming, so reflection over the record
      /// still sees every value.
      /// </summary>
      [System.Diagnostics.CodeAnalysis.DynamicDependency(System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(ApiTypes.SnapshotSmartInfo))]
      public SnapshotSmartInfo(FSharpOption<double> powerOnHours, FSharpOption<double> powerOnCount, FSharpOption<double> hostWrites, FSharpOption<double> hostReads, FSharpOption<double> gBytesErased, FSharpOption<double> nandWrites, FSharpOption<double> lifePercent, FSharpOption<double> diskStatus, FSharpOption<string> firmwareRev, FSharpOption<string> maxTransferMode, FSharpOption<string> formFactor, FSharpOption<double> rotationRate, FSharpOption<string> driveLetter, FSharpOption<string> model, FSharpOption<string> interfaceType, FSharpOption<double> criticalWarning) {
        // Constructor order sets the mapping: powerOnHours goes to FirstReading and nandWrites to
        // SixthReading, with the four parameters between them filling SecondReading to
        // FifthReading in turn. No value is validated or converted.
        this.FirstReading = powerOnHours;
        this.SecondReading = powerOnCount;
        this.ThirdReading = hostWrites;
        this.FourthReading = hostReads;
        this.FifthReading = gBytesErased;
        this.SixthReading = nandWrites;
        this.lifePercentValue = lifePercent;
        this.diskStatusValue = diskStatus;
        this.firmwareRevValue = firmwareRev;
        this.maxTransferModeValue = maxTransferMode;
        this.formFactorValue = formFactor;
        this.rotationRateValue = rotationRate;
        this.driveLetterValue = driveLetter;
        this.modelValue = model;
        this.interfaceTypeValue = interfaceType;
        this.criticalWarningValue = criticalWarning;
      }
      /// <summary>
      /// Index 0 to 15 on these properties gives each value's position among the record fields,
      /// following constructor parameter order.
      /// </summary>
      [CompilationMapping(SourceConstructFlags.Field, 0)]
      public FSharpOption<double> powerOnHours {
        [DebuggerNonUserCode]
        get {
          return this.FirstReading;
        }
      }
      [CompilationMapping(SourceConstructFlags.Field, 1)]
      public FSharpOption<double> powerOnCount {
        [DebuggerNonUserCode]
        get {
          return this.SecondReading;
        }
      }
      [CompilationMapping(SourceConstructFlags.Field, 2)]
      public FSharpOption<double> hostWrites {
        [DebuggerNonUserCode]
        get {
          return this.ThirdReading;
        }
      }
      [CompilationMapping(SourceConstructFlags.Field, 3)]
      public FSharpOption<double> hostReads {
        [DebuggerNonUserCode]
        get {
          return this.FourthReading;
        }
      }
      [CompilationMapping(SourceConstructFlags.Field, 4)]
      public FSharpOption<double> gBytesErased {
        [DebuggerNonUserCode]
        get {
          return this.FifthReading;
        }
      }
      [CompilationMapping(SourceConstructFlags.Field, 5)]
      public FSharpOption<double> nandWrites {
        [DebuggerNonUserCode]
        get {
          return this.SixthReading;
        }
      }
      [CompilationMapping(SourceConstructFlags.Field, 6)]
      public FSharpOption<double> lifePercent {
        [DebuggerNonUserCode]
        get {
          return this.lifePercentValue;
        }
      }
      [CompilationMapping(SourceConstructFlags.Field, 7)]
      public FSharpOption<double> diskStatus {
        [DebuggerNonUserCode]
        get {
          return this.diskStatusValue;
        }
      }
      /// <summary>
      /// firmwareRev, maxTransferMode, formFactor, driveLetter, model and interfaceType are string
      /// options. None and Some of an empty string are distinct values for both comparison and
      /// equality.
      /// </summary>
      [CompilationMapping(SourceConstructFlags.Field, 8)]
      public FSharpOption<string> firmwareRev {
        [DebuggerNonUserCode]
        get {
          return this.firmwareRevValue;
        }
      }
      [CompilationMapping(SourceConstructFlags.Field, 9)]
      public FSharpOption<string> maxTransferMode {
        [DebuggerNonUserCode]
        get {
          return this.maxTransferModeValue;
        }
      }
      [CompilationMapping(SourceConstructFlags.Field, 10)]
      public FSharpOption<string> formFactor {
        [DebuggerNonUserCode]
        get {
          return this.formFactorValue;
        }
      }
      [CompilationMapping(SourceConstructFlags.Field, 11)]
      public FSharpOption<double> rotationRate {
        [DebuggerNonUserCode]
        get {
          return this.rotationRateValue;
        }
      }
      [CompilationMapping(SourceConstructFlags.Field, 12)]
      public FSharpOption<string> driveLetter {
        [DebuggerNonUserCode]
        get {
          return this.driveLetterValue;
        }
      }
      [CompilationMapping(SourceConstructFlags.Field, 13)]
      public FSharpOption<string> model {
        [DebuggerNonUserCode]
        get {
          return this.modelValue;
        }
      }
      [CompilationMapping(SourceConstructFlags.Field, 14)]
      public FSharpOption<string> interfaceType {
        [DebuggerNonUserCode]
        get {
          return this.interfaceTypeValue;
        }
      }
      [CompilationMapping(SourceConstructFlags.Field, 15)]
      public FSharpOption<double> criticalWarning {
        [DebuggerNonUserCode]
        get {
          return this.criticalWarningValue;
        }
      }
      /// <summary>
      /// Formats with the same StringTable key as SnapshotMemoryTimings.ToString, applied to this
      /// SMART record.
      /// </summary>
      public override string ToString() {
        return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<ApiTypes.SnapshotSmartInfo, string>>(new PrintfFormat<FSharpFunc<ApiTypes.SnapshotSmartInfo, string>, Unit, string, string, ApiTypes.SnapshotSmartInfo>(StringTable.LookupString(-1293266506))).Invoke(this);
      }
      /// <summary>
      /// Orders by powerOnHours, then powerOnCount, and leaves every later field to
      /// ApiTypes.CompareSmartInfoInitial. A null argument sorts first, as in
      /// SnapshotMemoryTimings.
      /// </summary>
      public int CompareTo(ApiTypes.SnapshotSmartInfo obj) {
        if (this != null) {
          if (obj != null) {
            // Example: powerOnHours Some 1200.0 against Some 800.0 gives a positive result, and
            // powerOnCount is never read. None against Some 800.0 gives a negative result.
            int num = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<double>>(LanguagePrimitives.GenericComparer, this.FirstReading, obj.FirstReading);
            if (num < 0)
              return num;
            if (num > 0)
              return num;
            int num2 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<double>>(LanguagePrimitives.GenericComparer, this.SecondReading, obj.SecondReading);
            if (num2 < 0)
              return num2;
            if (num2 > 0)
              return num2;
            return ApiTypes.CompareSmartInfoInitial(this, obj, null);
          }
          return 1;
        }
        else {
          if (obj != null)
            return -1;
          return 0;
        }
      }
      /// <summary>
      /// A null obj becomes a null record and returns 1. An object of another type throws
      /// InvalidCastException from the cast.
      /// </summary>
      public int CompareTo(object obj) {
        return this.CompareTo((ApiTypes.SnapshotSmartInfo)obj);
      }
      /// <summary>
      /// Comparer-aware version of the ordering above. comp is used for powerOnHours and
      /// powerOnCount and is then passed to ApiTypes.CompareSmartInfoInitialWithComparer for the
      /// remaining fields.
      /// </summary>
      public int CompareTo(object obj, IComparer comp) {
        ApiTypes.SnapshotSmartInfo snapshotSmartInfo = (ApiTypes.SnapshotSmartInfo)obj;
        if (this != null) {
          if ((ApiTypes.SnapshotSmartInfo)obj != null) {
            int num = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<double>>(comp, this.FirstReading, snapshotSmartInfo.FirstReading);
            if (num < 0)
              return num;
            if (num > 0)
              return num;
            int num2 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<double>>(comp, this.SecondReading, snapshotSmartInfo.SecondReading);
            if (num2 < 0)
              return num2;
            if (num2 > 0)
              return num2;
            return ApiTypes.CompareSmartInfoInitialWithComparer(comp, this, snapshotSmartInfo, null);
          }
          return 1;
        }
        else {
          if ((ApiTypes.SnapshotSmartInfo)obj != null)
            return -1;
          return 0;
        }
      }
      /// <summary>
      /// The hash comes from ApiTypes.GetSmartInfoHashCode under the given comparer. A null
      /// receiver hashes to 0.
      /// </summary>
      public int GetHashCode(IEqualityComparer comp) {
        if (this != null)
          return ApiTypes.GetSmartInfoHashCode(comp, this, null);
        return 0;
      }
      /// <summary>
      /// Hashes with the generic equality comparer, the same comparer GetHashCode() uses in
      /// SnapshotMemoryTimings.
      /// </summary>
      public sealed override int GetHashCode() {
        return this.GetHashCode(LanguagePrimitives.GenericEqualityComparer);
      }
      /// <summary>
      /// Null equals only null, and an instance never equals null. Two instances are compared by
      /// ApiTypes.EqualsSmartInfoHead using comp.
      /// </summary>
      public bool Equals(ApiTypes.SnapshotSmartInfo obj, IEqualityComparer comp) {
        if (this != null) {
          if (obj != null)
            return ApiTypes.EqualsSmartInfoHead(this, obj, comp, null);
          return false;
        }
        else
          return obj == null;
      }
    }
  }
}
