using System.Collections;
using Microsoft.FSharp.Core;

// Comparison, equality and hash helpers of the TransientReportTypes records that their CompareTo, Equals
// and GetHashCode members call; each compares the whole record field by field (RecordOps).
// A helper taking n returns a positive n unchanged, as the callers expect.
namespace Renvato
{
  public static partial class TransientReportTypes
  {
    internal static int CompareBoxedMemoryTimings<T1, T2>(IComparer comp, T1 r1, object objBoxed, T2 r2, Unit unitVar) => RecordOps.Compare(comp, r1, r2);
    internal static int CompareCpuSections<T1, T2>(IComparer comp, T1 r1, T2 r2, Unit unitVar) => RecordOps.Compare(comp, r1, r2);
    internal static int CompareCpuSectionsCounts<T1, T2>(T1 r1, T2 r2, Unit unitVar) => RecordOps.Compare(LanguagePrimitives.GenericComparer, r1, r2);
    internal static int CompareDeviceAttributes<T1, T2>(T1 r1, T2 r2, int n, Unit unitVar) => n > 0 ? n : RecordOps.Compare(LanguagePrimitives.GenericComparer, r1, r2);
    internal static int CompareDeviceAttributesWithComparer<T1, T2>(IComparer comp, T1 r1, T2 r2, int n, Unit unitVar) => n > 0 ? n : RecordOps.Compare(comp, r1, r2);
    internal static int CompareMemoryProfiles<T1, T2>(T1 r1, T2 r2, Unit unitVar) => RecordOps.Compare(LanguagePrimitives.GenericComparer, r1, r2);
    internal static int CompareMemoryProfilesWithComparer<T1, T2>(IComparer comp, T1 r1, T2 r2, Unit unitVar) => RecordOps.Compare(comp, r1, r2);
    internal static int CompareMemoryTimings<T1, T2>(T1 r1, T2 r2, Unit unitVar) => RecordOps.Compare(LanguagePrimitives.GenericComparer, r1, r2);
    internal static int CompareOsSectionsOrdinal<T1, T2>(T1 r1, T2 r2, Unit unitVar) => RecordOps.Compare(LanguagePrimitives.GenericComparer, r1, r2);
    internal static int CompareOsSectionsOrdinalWithComparer<T1, T2>(IComparer comp, T1 r1, T2 r2, Unit unitVar) => RecordOps.Compare(comp, r1, r2);
    internal static int CompareSystemOverviewPayloads<T1, T2>(T1 r1, T2 r2, int n, Unit unitVar) => n > 0 ? n : RecordOps.Compare(LanguagePrimitives.GenericComparer, r1, r2);
    internal static int CompareSystemOverviewPayloadsWithComparer<T1, T2>(IComparer comp, T1 r1, T2 r2, int n, Unit unitVar) => n > 0 ? n : RecordOps.Compare(comp, r1, r2);
    internal static int CompareSystemSections<T1, T2>(T1 r1, T2 r2, Unit unitVar) => RecordOps.Compare(LanguagePrimitives.GenericComparer, r1, r2);
    internal static int CompareSystemSectionsWithComparer<T1, T2>(IComparer comp, T1 r1, T2 r2, Unit unitVar) => RecordOps.Compare(comp, r1, r2);
    internal static int CompareWarrantyEntitlements<T1, T2>(T1 r1, T2 r2, Unit unitVar) => RecordOps.Compare(LanguagePrimitives.GenericComparer, r1, r2);
    internal static int CompareWarrantyEntitlementsWithComparer<T1, T2>(IComparer comp, T1 r1, T2 r2, Unit unitVar) => RecordOps.Compare(comp, r1, r2);
    internal static bool DeviceEqualsWithComparer<T1, T2>(T1 r1, T2 r2, IEqualityComparer comp, Unit unitVar) => RecordOps.Equal(comp, r1, r2);
    internal static bool DevicesEqual<T1, T2>(T1 r1, T2 r2, Unit unitVar) => RecordOps.EqualER(r1, r2);
    internal static bool EqualCpuSections<T1, T2>(T1 r1, T2 r2, Unit unitVar) => RecordOps.EqualER(r1, r2);
    internal static bool EqualCpuSectionsWithComparer<T1, T2>(T1 r1, T2 r2, IEqualityComparer comp, Unit unitVar) => RecordOps.Equal(comp, r1, r2);
    internal static bool EqualMemoryTimings<T1, T2>(T1 r1, T2 r2, Unit unitVar) => RecordOps.EqualER(r1, r2);
    internal static bool EqualMemoryTimingsWithComparer<T1, T2>(T1 r1, T2 r2, IEqualityComparer comp, Unit unitVar) => RecordOps.Equal(comp, r1, r2);
    internal static bool EqualOsSections<T1, T2>(T1 r1, T2 r2, Unit unitVar) => RecordOps.EqualER(r1, r2);
    internal static bool EqualOsSectionsWithComparer<T1, T2>(T1 r1, T2 r2, IEqualityComparer comp, Unit unitVar) => RecordOps.Equal(comp, r1, r2);
    internal static bool EqualSystemSections<T1, T2>(T1 r1, T2 r2, IEqualityComparer comp, Unit unitVar) => RecordOps.Equal(comp, r1, r2);
    internal static int GetCpuSectionHashCode<T1>(IEqualityComparer comp, T1 r1, Unit unitVar) => RecordOps.Hash(comp, r1);
    internal static int GetDeviceHashCode<T1>(IEqualityComparer comp, T1 r1, Unit unitVar) => RecordOps.Hash(comp, r1);
    internal static int GetMemoryTimingsHashCode<T1>(IEqualityComparer comp, T1 r1, Unit unitVar) => RecordOps.Hash(comp, r1);
    internal static int HashOsSection<T1>(IEqualityComparer comp, T1 r1, Unit unitVar) => RecordOps.Hash(comp, r1);
    internal static int HashSystemSection<T1>(IEqualityComparer comp, T1 r1, Unit unitVar) => RecordOps.Hash(comp, r1);
    internal static int HashWarrantyEntitlement<T1>(IEqualityComparer comp, T1 r1, Unit unitVar) => RecordOps.Hash(comp, r1);
    internal static bool SystemOverviewPayloadsEqual<T1, T2>(T1 r1, T2 r2, IEqualityComparer comp, Unit unitVar) => RecordOps.Equal(comp, r1, r2);
    internal static bool SystemOverviewPayloadsStructurallyEqual<T1, T2>(T1 r1, T2 r2, Unit unitVar) => RecordOps.EqualER(r1, r2);
    internal static bool WarrantyEntitlementsEqual<T1, T2>(T1 r1, T2 r2, IEqualityComparer comp, Unit unitVar) => RecordOps.Equal(comp, r1, r2);
    internal static int CompareFirmwareSectionKeys<T1, T2>(T1 r1, T2 r2, int n, Unit unitVar) => n > 0 ? n : RecordOps.Compare(LanguagePrimitives.GenericComparer, r1, r2);
    internal static int CompareFirmwareSectionKeysWithComparer<T1, T2>(IComparer comp, T1 r1, T2 r2, int n, Unit unitVar) => n > 0 ? n : RecordOps.Compare(comp, r1, r2);
    internal static bool FirmwareSectionEqualsWithComparer<T1, T2>(T1 r1, T2 r2, IEqualityComparer comp, Unit unitVar) => RecordOps.Equal(comp, r1, r2);
    internal static bool FirmwareSectionsEqual<T1, T2>(T1 r1, T2 r2, Unit unitVar) => RecordOps.EqualER(r1, r2);
    internal static int GetFirmwareSectionHashCode<T1>(IEqualityComparer comp, T1 r1, Unit unitVar) => RecordOps.Hash(comp, r1);
    internal static int CompareMacSecuritySections(IComparer comp, MacSecuritySection left, MacSecuritySection right, Unit unitVar) => RecordOps.Compare(comp, left, right);

    /// <summary>
    /// The battery section of SystemOverviewPayloadV1. Nothing in the tree builds one, so the
    /// payload's battery field stays None; the type only has to exist for the payload's shape.
    /// </summary>
    [System.Serializable]
    public sealed class BatterySection
    {
    }
  }
}
