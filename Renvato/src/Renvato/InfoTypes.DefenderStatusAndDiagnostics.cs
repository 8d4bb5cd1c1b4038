/*
 * Defines equality, ordering, hashing and text output for two record types nested in InfoTypes.
 * DefenderStatus holds optional antivirus state: tamper protection, quick and full scan times,
 * active threat count and signature age. Diagnostics holds optional hardware and firmware details.
 * All shown fields are FSharpOption values, so missing data is None rather than a sentinel.
 * Comparison and equality read fields in declaration order and stop at the first difference, with
 * later keys handled by CompareDefenderStatus, CompareDefenderStatusWithComparer and
 * CompareDiagnosticsOpening. DefenderStatus hashing folds the fields in reverse order, and both
 * ToString overrides format through one shared format-string key.
 */
using Microsoft.FSharp.Core;
using static Microsoft.FSharp.Core.ExtraTopLevelOperators;
using static Microsoft.FSharp.Collections.ListModule;
using Microsoft.FSharp.Collections;
using System;
using System.Collections;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using Microsoft.FSharp.Reflection;
namespace Renvato {
  public static partial class InfoTypes
  {
    public sealed partial class DefenderStatus : IEquatable<DefenderStatus>, IStructuralEquatable, IComparable<DefenderStatus>, System.IComparable, System.Collections.IStructuralComparable
    {
      /// <summary>
      /// F# reflection orders record fields by this CompilationMapping index, so keep each index
      /// unique and in the same order as the constructor parameters when adding or moving fields.
      /// </summary>
      [CompilationMapping(SourceConstructFlags.Field, 1)]
      public FSharpOption<bool> TamperProtected
      {
        [DebuggerNonUserCode]
        get => 
        this.tamperProtected;
      }
      [CompilationMapping(SourceConstructFlags.Field, 2)]
      public FSharpOption<System.DateTime> LastQuickScan
      {
        [DebuggerNonUserCode]
        get => 
        this.lastQuickScan;
      }
      [CompilationMapping(SourceConstructFlags.Field, 3)]
      public FSharpOption<System.DateTime> LastFullScan
      {
        [DebuggerNonUserCode]
        get => 
        this.lastFullScan;
      }
      /// <summary>
      /// None means no count was obtained, which compares, hashes and tests equal differently from
      /// Some 0.
      /// </summary>
      [CompilationMapping(SourceConstructFlags.Field, 4)]
      public FSharpOption<int> ActiveThreats
      {
        [DebuggerNonUserCode]
        get => 
        this.activeThreats;
      }
      /// <summary>
      /// None here is distinct from Some 0, so a record with no signature data never equals one
      /// whose signature age is zero days.
      /// </summary>
      [CompilationMapping(SourceConstructFlags.Field, 5)]
      public FSharpOption<int> SignatureAgeDays
      {
        [DebuggerNonUserCode]
        get => 
        this.signatureAgeDays;
      }

      /// <summary>
      /// Builds an F# printf format from the string that ResourceDecoder returns for a fixed key,
      /// then applies it to this record; the resulting text depends entirely on that looked-up
      /// format.
      /// </summary>
      public override string ToString() => 
        PrintFormatToString<FSharpFunc<DefenderStatus, string>>(new PrintfFormat<FSharpFunc<DefenderStatus, string>, Unit, string, string, DefenderStatus>(ResourceDecoder.LookupString(-1293266506))).Invoke(this);
      /// <summary>
      /// Orders records by RealtimeEnabled first and then by the rest of the fields through
      /// CompareDefenderStatus, using the default generic comparer; a null record sorts before any
      /// non-null one, and two nulls compare equal.
      /// </summary>
      public int CompareTo(DefenderStatus obj)
      {
        if (this == null)
          return (obj == null) ? 0 : (-1);
        if (obj == null)
          return 1;
        // RealtimeEnabled is the first key, so records differing there never reach the remaining comparisons.
        int result = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<bool>>(LanguagePrimitives.GenericComparer, this.RealtimeEnabled, obj.RealtimeEnabled);
        if (result != 0)
          return result;
        // Only reached when RealtimeEnabled ties, so the helper receives both records and decides
        // the order from the remaining fields.
        return CompareDefenderStatus(this, obj, null);
      }
      /// <summary>
      /// The cast throws InvalidCastException for any object that is not a DefenderStatus; a null
      /// argument casts to null and so yields 1.
      /// </summary>
      public int CompareTo(object obj) => 
        this.CompareTo((DefenderStatus) obj);
      /// <summary>
      /// Structural form used through IStructuralComparable; the caller's comparer replaces
      /// GenericComparer for the first key and for every key the helper compares.
      /// </summary>
      public int CompareTo(object obj, System.Collections.IComparer comp)
      {
        DefenderStatus other = (DefenderStatus) obj;
        if (this == null)
          return (other == null) ? 0 : (-1);
        if (other == null)
          return 1;
        // Passing comp here rather than the default comparer keeps a custom comparer's rules
        // consistent across all keys, not just the later ones.
        int result = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<bool>>(comp, this.RealtimeEnabled, other.RealtimeEnabled);
        if (result != 0)
          return result;
        return CompareDefenderStatusWithComparer(comp, this, other, null);
      }

      /// <summary>
      /// Mixes each field hash into a running value, starting from 0; the comparer is passed down
      /// so the hash agrees with Equals under that same comparer.
      /// </summary>
      public int GetHashCode(System.Collections.IEqualityComparer comp)
      {
        if (this == null)
          return 0;
        // Fields are folded in reverse declaration order, with signatureAgeDays first and RealtimeEnabled
        // last. Reordering these lines changes every hash value, though equality is unaffected.
        int hash_1 = 0;
        // Each step computes -1640531527 + fieldHash + (prev << 6) + (prev >> 2); for example with
        // prev = 4 and fieldHash = 10 the shifts give 256 and 1, so the new value is -1640531527 +
        // 267 = -1640531260. The right shift is arithmetic, so negative values keep their sign
        // bit.
        hash_1 = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<int>>(comp, this.signatureAgeDays) + ((hash_1 << 6) + (hash_1 >> 2)));
        hash_1 = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<int>>(comp, this.activeThreats) + ((hash_1 << 6) + (hash_1 >> 2)));
        hash_1 = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<System.DateTime>>(comp, this.lastFullScan) + ((hash_1 << 6) + (hash_1 >> 2)));
        hash_1 = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<System.DateTime>>(comp, this.lastQuickScan) + ((hash_1 << 6) + (hash_1 >> 2)));
        hash_1 = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<bool>>(comp, this.tamperProtected) + ((hash_1 << 6) + (hash_1 >> 2)));
        // RealtimeEnabled is read through its property while the other fields are read directly;
        // it is folded last, so it affects the result most weakly through the shifts.
        hash_1 = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<bool>>(comp, this.RealtimeEnabled) + ((hash_1 << 6) + (hash_1 >> 2)));
        return hash_1;
      }
      /// <summary>
      /// Uses GenericEqualityComparer so the parameterless hash matches the parameterless Equals
      /// for records that are equal.
      /// </summary>
      public sealed override int GetHashCode() => 
        this.GetHashCode(LanguagePrimitives.GenericEqualityComparer);

      /// <summary>
      /// Tests RealtimeEnabled, tamperProtected, lastQuickScan, lastFullScan, activeThreats and
      /// then signatureAgeDays, returning false at the first unequal pair; a null argument gives
      /// false unless this side is also treated as null.
      /// </summary>
      public bool Equals(DefenderStatus obj, System.Collections.IEqualityComparer comp) => 
        !(this != null) ? (obj == null) : ((obj != null ? LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<bool>>(comp, this.RealtimeEnabled, obj.RealtimeEnabled) : false) ? (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<bool>>(comp, this.tamperProtected, obj.tamperProtected) ? (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<System.DateTime>>(comp, this.lastQuickScan, obj.lastQuickScan) ? (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<System.DateTime>>(comp, this.lastFullScan, obj.lastFullScan) ? (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<int>>(comp, this.activeThreats, obj.activeThreats) ? LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<int>>(comp, this.signatureAgeDays, obj.signatureAgeDays) : false) : false) : false) : false) : false);

      /// <summary>
      /// The type test makes any non-DefenderStatus or null argument unequal without throwing.
      /// </summary>
      public bool Equals(object obj, System.Collections.IEqualityComparer comp) => 
        obj is DefenderStatus ? this.Equals((DefenderStatus) obj, comp) : false;

      /// <summary>
      /// Same field order and short-circuiting as the comparer overload, but each pair is tested
      /// with GenericEqualityER instead of a supplied comparer.
      /// </summary>
      public bool Equals(DefenderStatus obj) => 
        this == null ? (obj == null) : ((obj != null ? LanguagePrimitives.GenericEqualityER(this.RealtimeEnabled, obj.RealtimeEnabled) : false) ? (LanguagePrimitives.GenericEqualityER(this.tamperProtected, obj.tamperProtected) ? (LanguagePrimitives.GenericEqualityER(this.lastQuickScan, obj.lastQuickScan) ? (LanguagePrimitives.GenericEqualityER(this.lastFullScan, obj.lastFullScan) ? (LanguagePrimitives.GenericEqualityER(this.activeThreats, obj.activeThreats) ? LanguagePrimitives.GenericEqualityER(this.signatureAgeDays, obj.signatureAgeDays) : false) : false) : false) : false) : false);

      /// <summary>
      /// Sealed so derived code cannot change equality away from the field-by-field check above.
      /// </summary>
      public sealed override bool Equals(object obj) => 
        obj is DefenderStatus ? this.Equals((DefenderStatus) obj) : false;
    }

    [Serializable, CompilationMapping(SourceConstructFlags.RecordType)]
    public sealed partial class Diagnostics : IEquatable<Diagnostics>, IStructuralEquatable, IComparable<Diagnostics>, System.IComparable, System.Collections.IStructuralComparable
    {
      /// <summary>
      /// Backing fields are hidden from debugger views so each value appears once, through its
      /// property. This one backs the PerformancePlan property and is set from the performancePlan
      /// constructor parameter, despite its different name.
      /// </summary>
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal FSharpOption<string> firstNote;

      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal FSharpOption<string> npuDriver;

      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal FSharpOption<string> fileSystem;

      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal FSharpOption<string> bios;

      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal FSharpOption<string> biosDate;

      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal FSharpOption<string> type;

      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal FSharpOption<string> gpuList;

      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal FSharpOption<string> model;

      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal FSharpOption<string> modelInternal;

      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal FSharpOption<string> manufacturer;

      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal FSharpOption<string> family;

      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal FSharpOption<string> product;

      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal FSharpOption<string> sku;

      /// <summary>
      /// Nested records such as BatteryInfo, ChassisType and TpmInfo take part in comparison and
      /// equality through their own implementations when wrapped in Some.
      /// </summary>
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal FSharpOption<InfoTypes.BatteryInfo> battery;

      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal FSharpOption<InfoTypes.ChassisType> chassisType;

      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal FSharpOption<string> bootRomVersion;

      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal FSharpOption<InfoTypes.TpmInfo> tpm;

      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal FSharpOption<bool> secureEnclavePresent;

      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal FSharpOption<bool> t2Present;

      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal FSharpOption<string> smcVersion;

      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal FSharpOption<string> iBridgeGeneration;
      /// <summary>
      /// Field index 0, so PerformancePlan is the first key CompareTo examines; its value comes
      /// from firstNote.
      /// </summary>
      [CompilationMapping(SourceConstructFlags.Field, 0)]
      public FSharpOption<string> PerformancePlan
      {
        [DebuggerNonUserCode]
        get => 
        this.firstNote;
      }
      [CompilationMapping(SourceConstructFlags.Field, 1)]
      public FSharpOption<string> NpuDriver
      {
        [DebuggerNonUserCode]
        get => 
        this.npuDriver;
      }
      [CompilationMapping(SourceConstructFlags.Field, 2)]
      public FSharpOption<string> FileSystem
      {
        [DebuggerNonUserCode]
        get => 
        this.fileSystem;
      }
      [CompilationMapping(SourceConstructFlags.Field, 3)]
      public FSharpOption<string> Bios
      {
        [DebuggerNonUserCode]
        get => 
        this.bios;
      }
      [CompilationMapping(SourceConstructFlags.Field, 4)]
      public FSharpOption<string> BiosDate
      {
        [DebuggerNonUserCode]
        get => 
        this.biosDate;
      }
      [CompilationMapping(SourceConstructFlags.Field, 5)]
      public FSharpOption<string> Type
      {
        [DebuggerNonUserCode]
        get => 
        this.type;
      }
      [CompilationMapping(SourceConstructFlags.Field, 6)]
      public FSharpOption<string> GpuList
      {
        [DebuggerNonUserCode]
        get => 
        this.gpuList;
      }
      [CompilationMapping(SourceConstructFlags.Field, 7)]
      public FSharpOption<string> Model
      {
        [DebuggerNonUserCode]
        get => 
        this.model;
      }
      [CompilationMapping(SourceConstructFlags.Field, 8)]
      public FSharpOption<string> ModelInternal
      {
        [DebuggerNonUserCode]
        get => 
        this.modelInternal;
      }
      [CompilationMapping(SourceConstructFlags.Field, 9)]
      public FSharpOption<string> Manufacturer
      {
        [DebuggerNonUserCode]
        get => 
        this.manufacturer;
      }
      [CompilationMapping(SourceConstructFlags.Field, 10)]
      public FSharpOption<string> Family
      {
        [DebuggerNonUserCode]
        get => 
        this.family;
      }
      [CompilationMapping(SourceConstructFlags.Field, 11)]
      public FSharpOption<string> Product
      {
        [DebuggerNonUserCode]
        get => 
        this.product;
      }
      [CompilationMapping(SourceConstructFlags.Field, 12)]
      public FSharpOption<string> Sku
      {
        [DebuggerNonUserCode]
        get => 
        this.sku;
      }
      [CompilationMapping(SourceConstructFlags.Field, 13)]
      public FSharpOption<InfoTypes.BatteryInfo> Battery
      {
        [DebuggerNonUserCode]
        get => 
        this.battery;
      }
      [CompilationMapping(SourceConstructFlags.Field, 14)]
      public FSharpOption<InfoTypes.ChassisType> ChassisType
      {
        [DebuggerNonUserCode]
        get => 
        this.chassisType;
      }
      [CompilationMapping(SourceConstructFlags.Field, 15)]
      public FSharpOption<string> BootRomVersion
      {
        [DebuggerNonUserCode]
        get => 
        this.bootRomVersion;
      }
      [CompilationMapping(SourceConstructFlags.Field, 16)]
      public FSharpOption<InfoTypes.TpmInfo> Tpm
      {
        [DebuggerNonUserCode]
        get => 
        this.tpm;
      }
      [CompilationMapping(SourceConstructFlags.Field, 17)]
      public FSharpOption<bool> SecureEnclavePresent
      {
        [DebuggerNonUserCode]
        get => 
        this.secureEnclavePresent;
      }
      [CompilationMapping(SourceConstructFlags.Field, 18)]
      public FSharpOption<bool> T2Present
      {
        [DebuggerNonUserCode]
        get => 
        this.t2Present;
      }
      [CompilationMapping(SourceConstructFlags.Field, 19)]
      public FSharpOption<string> SmcVersion
      {
        [DebuggerNonUserCode]
        get => 
        this.smcVersion;
      }
      [CompilationMapping(SourceConstructFlags.Field, 20)]
      public FSharpOption<string> IBridgeGeneration
      {
        [DebuggerNonUserCode]
        get => 
        this.iBridgeGeneration;
      }
      /// <summary>
      /// DynamicDependency keeps all public and non-public fields and properties of Diagnostics
      /// when trimming keeps this constructor, so reflection over the record still finds them.
      /// </summary>
      [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(Diagnostics))]
      public Diagnostics(FSharpOption<string> performancePlan, FSharpOption<string> npuDriver, FSharpOption<string> fileSystem, FSharpOption<string> bios, FSharpOption<string> biosDate, FSharpOption<string> type, FSharpOption<string> gpuList, FSharpOption<string> model, FSharpOption<string> modelInternal, FSharpOption<string> manufacturer, FSharpOption<string> family, FSharpOption<string> product, FSharpOption<string> sku, FSharpOption<InfoTypes.BatteryInfo> battery, FSharpOption<InfoTypes.ChassisType> chassisType, FSharpOption<string> bootRomVersion, FSharpOption<InfoTypes.TpmInfo> tpm, FSharpOption<bool> secureEnclavePresent, FSharpOption<bool> t2Present, FSharpOption<string> smcVersion, FSharpOption<string> iBridgeGeneration)
      {
        // Each parameter is stored unchanged with no validation; None, null inside Some, or empty
        // strings are kept exactly as passed.
        this.firstNote = performancePlan;
        this.npuDriver = npuDriver;
        this.fileSystem = fileSystem;
        this.bios = bios;
        this.biosDate = biosDate;
        this.type = type;
        this.gpuList = gpuList;
        this.model = model;
        this.modelInternal = modelInternal;
        this.manufacturer = manufacturer;
        this.family = family;
        this.product = product;
        this.sku = sku;
        this.battery = battery;
        this.chassisType = chassisType;
        this.bootRomVersion = bootRomVersion;
        this.tpm = tpm;
        this.secureEnclavePresent = secureEnclavePresent;
        this.t2Present = t2Present;
        this.smcVersion = smcVersion;
        this.iBridgeGeneration = iBridgeGeneration;
      }

      /// <summary>
      /// Uses the same lookup key as DefenderStatus.ToString, so both types are rendered with the
      /// same format string applied to their own record.
      /// </summary>
      public override string ToString() => 
        PrintFormatToString<FSharpFunc<Diagnostics, string>>(new PrintfFormat<FSharpFunc<Diagnostics, string>, Unit, string, string, Diagnostics>(ResourceDecoder.LookupString(-1293266506))).Invoke(this);
      /// <summary>
      /// Compares PerformancePlan (firstNote), then NpuDriver, then FileSystem, using the default
      /// generic comparer; a null record sorts before any non-null one.
      /// </summary>
      public int CompareTo(Diagnostics obj)
      {
        if (this == null)
          return (obj == null) ? 0 : (-1);
        if (obj == null)
          return 1;
        int result = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(LanguagePrimitives.GenericComparer, this.firstNote, obj.firstNote);
        if (result != 0)
          return result;
        result = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(LanguagePrimitives.GenericComparer, this.npuDriver, obj.npuDriver);
        if (result != 0)
          return result;
        // A negative FileSystem result is returned at once; zero or positive results are not
        // returned here but passed on with both records.
        int fileSystemResult = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(LanguagePrimitives.GenericComparer, this.fileSystem, obj.fileSystem);
        if (fileSystemResult < 0)
          return fileSystemResult;
        // CompareDiagnosticsOpening receives the FileSystem result as an argument, so that helper
        // decides both positive outcomes and ties on the later fields.
        return CompareDiagnosticsOpening(this, obj, fileSystemResult, null);
      }
      /// <summary>
      /// Casting throws InvalidCastException for objects of other types; a null argument becomes a
      /// null record and compares as greater-than, returning 1.
      /// </summary>
      public int CompareTo(object obj) => 
        this.CompareTo((Diagnostics) obj);
    }
  }
}
