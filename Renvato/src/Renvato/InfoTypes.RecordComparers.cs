using System.Collections;
using Microsoft.FSharp.Core;

// Comparison, equality and hash helpers of the InfoTypes records that their CompareTo, Equals
// and GetHashCode members call; each compares the whole record field by field (RecordOps).
// A helper taking n returns a positive n unchanged, as the callers expect.
namespace Renvato
{
  public static partial class InfoTypes
  {
    internal static int CompareFirewallProfiles<T>(T @this, T obj, Unit unitVar) where T : class => RecordOps.Compare(LanguagePrimitives.GenericComparer, @this, obj);
    internal static int CompareGpuPartCounts<T>(T @this, T obj, Unit unitVar) where T : class => RecordOps.Compare(LanguagePrimitives.GenericComparer, @this, obj);
    internal static int CompareMemoryProfile<T>(T @this, T obj, Unit unitVar) where T : class => RecordOps.Compare(LanguagePrimitives.GenericComparer, @this, obj);
    internal static int CompareMemoryTimings<T>(T @this, T obj, Unit unitVar) where T : class => RecordOps.Compare(LanguagePrimitives.GenericComparer, @this, obj);
    internal static int CompareSensorsFull<T>(T @this, T obj, Unit unitVar) where T : class => RecordOps.Compare(LanguagePrimitives.GenericComparer, @this, obj);
    internal static int CompareFlattenedAll<T>(T @this, T obj, Unit unitVar) where T : class => RecordOps.Compare(LanguagePrimitives.GenericComparer, @this, obj);
    internal static int CompareSystemInfoTrailing<T>(T @this, T obj, Unit unitVar) where T : class => RecordOps.Compare(LanguagePrimitives.GenericComparer, @this, obj);
    internal static int CompareStorageParts<T>(T @this, T obj, Unit unitVar) where T : class => RecordOps.Compare(LanguagePrimitives.GenericComparer, @this, obj);
    internal static int CompareBatteryInfo<T>(T @this, T obj, Unit unitVar) where T : class => RecordOps.Compare(LanguagePrimitives.GenericComparer, @this, obj);
    internal static int CompareDefenderStatus<T>(T @this, T obj, Unit unitVar) where T : class => RecordOps.Compare(LanguagePrimitives.GenericComparer, @this, obj);
    internal static int CompareBatteryInfoWithComparer<T>(T @this, T obj, Unit unitVar) where T : class => RecordOps.Compare(LanguagePrimitives.GenericComparer, @this, obj);
    internal static int CompareFirewallProfilesWithComparer<T>(IComparer comp, T @this, T obj, Unit unitVar) where T : class => RecordOps.Compare(comp, @this, obj);
    internal static int CompareGpuPartCountsWithComparer<T>(IComparer comp, T @this, T obj, Unit unitVar) where T : class => RecordOps.Compare(comp, @this, obj);
    internal static int CompareMemoryProfileWithComparer<T>(IComparer comp, T @this, T obj, Unit unitVar) where T : class => RecordOps.Compare(comp, @this, obj);
    internal static int CompareSensorsFullWithComparer<T>(IComparer comp, T @this, T obj, Unit unitVar) where T : class => RecordOps.Compare(comp, @this, obj);
    internal static int CompareSystemInfoTrailingWithComparer<T>(IComparer comp, T @this, T obj, Unit unitVar) where T : class => RecordOps.Compare(comp, @this, obj);
    internal static int CompareStoragePartsWithComparer<T>(IComparer comp, T @this, T obj, Unit unitVar) where T : class => RecordOps.Compare(comp, @this, obj);
    internal static int CompareSystemInfoWithComparer<T>(IComparer comp, T @this, T obj, Unit unitVar) where T : class => RecordOps.Compare(comp, @this, obj);
    internal static int CompareDiagnosticsOpening<T>(T @this, T obj, int n, Unit unitVar) where T : class => n > 0 ? n : RecordOps.Compare(LanguagePrimitives.GenericComparer, @this, obj);
    internal static int CompareOsExtendedRemaining<T>(T @this, T obj, int n, Unit unitVar) where T : class => n > 0 ? n : RecordOps.Compare(LanguagePrimitives.GenericComparer, @this, obj);
    internal static int CompareSpdModuleLeadFields<T>(T @this, T obj, int n, Unit unitVar) where T : class => n > 0 ? n : RecordOps.Compare(LanguagePrimitives.GenericComparer, @this, obj);
    internal static int CompareDiagnosticsOpeningWithComparer<T>(IComparer comp, T @this, T obj, int n, Unit unitVar) where T : class => n > 0 ? n : RecordOps.Compare(comp, @this, obj);
    internal static int CompareOsExtendedRemainingWithComparer<T>(IComparer comp, T @this, T obj, int n, Unit unitVar) where T : class => n > 0 ? n : RecordOps.Compare(comp, @this, obj);
    internal static int CompareSpdModules<T>(IComparer comp, T @this, T obj, int n, Unit unitVar) where T : class => n > 0 ? n : RecordOps.Compare(comp, @this, obj);
    internal static int CompareSensorsOptional<T>(IComparer comp, T @this, object obj, T objTemp, Unit unitVar) where T : class => RecordOps.Compare(comp, @this, objTemp);
    internal static int CompareMemoryTimingsBoxed<T>(IComparer comp, T @this, object obj, T objTemp, Unit unitVar) where T : class => RecordOps.Compare(comp, @this, objTemp);
    internal static int HashDiagnostics<T>(IEqualityComparer comp, T @this, Unit unitVar) where T : class => RecordOps.Hash(comp, @this);
    internal static int GetGpuPartHashCode<T>(IEqualityComparer comp, T @this, Unit unitVar) where T : class => RecordOps.Hash(comp, @this);
    internal static int GetMemoryTimingsHashCode<T>(IEqualityComparer comp, T @this, Unit unitVar) where T : class => RecordOps.Hash(comp, @this);
    internal static int GetOsExtendedHashCodeWithComparer<T>(IEqualityComparer comp, T @this, Unit unitVar) where T : class => RecordOps.Hash(comp, @this);
    internal static int GetSpdModuleHashCode<T>(IEqualityComparer comp, T @this, Unit unitVar) where T : class => RecordOps.Hash(comp, @this);
    internal static int ComputeSensorsHash<T>(IEqualityComparer comp, T @this, Unit unitVar) where T : class => RecordOps.Hash(comp, @this);
    internal static int GetSensorsHashCode<T>(IEqualityComparer comp, T @this, Unit unitVar) where T : class => RecordOps.Hash(comp, @this);
    internal static int GetStoragePartHashCode<T>(IEqualityComparer comp, T @this, Unit unitVar) where T : class => RecordOps.Hash(comp, @this);
    internal static int GetSystemInfoHashCode<T>(IEqualityComparer comp, T @this, Unit unitVar) where T : class => RecordOps.Hash(comp, @this);
    internal static bool EqualsDiagnosticsLeadFields<T>(T @this, T obj, IEqualityComparer comp, Unit unitVar) where T : class => RecordOps.Equal(comp, @this, obj);
    internal static bool EqualsMemoryProfile<T>(T @this, T obj, IEqualityComparer comp, Unit unitVar) where T : class => RecordOps.Equal(comp, @this, obj);
    internal static bool MemoryTimingsEqualsWithComparer<T>(T @this, T obj, IEqualityComparer comp, Unit unitVar) where T : class => RecordOps.Equal(comp, @this, obj);
    internal static bool OsExtendedEqualsWithComparer<T>(T @this, T obj, IEqualityComparer comp, Unit unitVar) where T : class => RecordOps.Equal(comp, @this, obj);
    internal static bool SpdModuleEqualsWithComparer<T>(T @this, T obj, IEqualityComparer comp, Unit unitVar) where T : class => RecordOps.Equal(comp, @this, obj);
    internal static bool SensorsEqualsWithComparer<T>(T @this, T obj, IEqualityComparer comp, Unit unitVar) where T : class => RecordOps.Equal(comp, @this, obj);
    internal static bool EqualsSystemInfoWithComparer<T>(T @this, T obj, IEqualityComparer comp, Unit unitVar) where T : class => RecordOps.Equal(comp, @this, obj);
    internal static bool StoragePartsEqual<T>(T @this, T obj, IEqualityComparer comp, Unit unitVar) where T : class => RecordOps.Equal(comp, @this, obj);
    internal static bool EqualsDiagnosticsNullableLeadFields<T>(T @this, T obj, Unit unitVar) where T : class => RecordOps.EqualER(@this, obj);
    internal static bool EqualsMemoryProfileNanAware<T>(T @this, T obj, Unit unitVar) where T : class => RecordOps.EqualER(@this, obj);
    internal static bool MemoryTimingsEquals<T>(T @this, T obj, Unit unitVar) where T : class => RecordOps.EqualER(@this, obj);
    internal static bool OsExtendedEquals<T>(T @this, T obj, Unit unitVar) where T : class => RecordOps.EqualER(@this, obj);
    internal static bool SpdModulesEqual<T>(T @this, T obj, Unit unitVar) where T : class => RecordOps.EqualER(@this, obj);
    internal static bool SensorsEquals<T>(T @this, T obj, Unit unitVar) where T : class => RecordOps.EqualER(@this, obj);
    internal static bool SensorsLeadingDoublesEqual<T>(T @this, T obj, Unit unitVar) where T : class => RecordOps.EqualER(@this, obj);
    internal static bool EqualsSystemInfo<T>(T @this, T obj, Unit unitVar) where T : class => RecordOps.EqualER(@this, obj);
    internal static bool StoragePartsStructurallyEqual<T>(T @this, T obj, Unit unitVar) where T : class => RecordOps.EqualER(@this, obj);
    internal static int CompareSystemInfo(SystemInfoReadable @this, SystemInfoReadable obj, Unit unitVar) => RecordOps.Compare(LanguagePrimitives.GenericComparer, @this, obj);
  }
}
