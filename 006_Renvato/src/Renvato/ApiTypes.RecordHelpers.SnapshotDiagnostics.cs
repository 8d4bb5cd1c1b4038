// Comparison, equality and hash helpers of ApiTypes.SnapshotDiagnostics: the calls survived, the helpers did not.
// Each goes over the record's fields in declaration order with F#'s generic comparison/equality/hash.
using Microsoft.FSharp.Core;

namespace Renvato
{
    public static partial class ApiTypes
    {
        // Every field in declaration order (the callers have already settled the leading ones).
        internal static int CompareDiagnosticsSecondGroup(SnapshotDiagnostics a, SnapshotDiagnostics b, int num, Unit unitVar)
        {
            if (num != 0) return num;
            int r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.PerformancePlanValue, b.PerformancePlanValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.NpuDriverValue, b.NpuDriverValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.FileSystemValue, b.FileSystemValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.BiosValue, b.BiosValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.BiosDateValue, b.BiosDateValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.TypeValue, b.TypeValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.ModelValue, b.ModelValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.ModelInternalValue, b.ModelInternalValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.ManufacturerValue, b.ManufacturerValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.FamilyValue, b.FamilyValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.ProductValue, b.ProductValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.SkuValue, b.SkuValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.BatteryValue, b.BatteryValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.ChassisTypeValue, b.ChassisTypeValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.BootRomVersionValue, b.BootRomVersionValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.TpmValue, b.TpmValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.SecureEnclavePresentValue, b.SecureEnclavePresentValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.T2PresentValue, b.T2PresentValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.SmcVersionValue, b.SmcVersionValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.IBridgeGenerationValue, b.IBridgeGenerationValue);
            if (r != 0) return r;
            return 0;
        }

        // Every field in declaration order (the callers have already settled the leading ones).
        internal static bool EqualsDiagnosticsPartOne(SnapshotDiagnostics a, SnapshotDiagnostics b, System.Collections.IEqualityComparer comp, Unit unitVar)
        {
            return LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.PerformancePlanValue, b.PerformancePlanValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.NpuDriverValue, b.NpuDriverValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.FileSystemValue, b.FileSystemValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.BiosValue, b.BiosValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.BiosDateValue, b.BiosDateValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.TypeValue, b.TypeValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.ModelValue, b.ModelValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.ModelInternalValue, b.ModelInternalValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.ManufacturerValue, b.ManufacturerValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.FamilyValue, b.FamilyValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.ProductValue, b.ProductValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.SkuValue, b.SkuValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.BatteryValue, b.BatteryValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.ChassisTypeValue, b.ChassisTypeValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.BootRomVersionValue, b.BootRomVersionValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.TpmValue, b.TpmValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.SecureEnclavePresentValue, b.SecureEnclavePresentValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.T2PresentValue, b.T2PresentValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.SmcVersionValue, b.SmcVersionValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.IBridgeGenerationValue, b.IBridgeGenerationValue);
        }

        // Every field in declaration order (the callers have already settled the leading ones).
        internal static bool EqualsDiagnosticsHead(SnapshotDiagnostics a, SnapshotDiagnostics b, Unit unitVar)
        {
            return LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.PerformancePlanValue, b.PerformancePlanValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.NpuDriverValue, b.NpuDriverValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.FileSystemValue, b.FileSystemValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.BiosValue, b.BiosValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.BiosDateValue, b.BiosDateValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.TypeValue, b.TypeValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.ModelValue, b.ModelValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.ModelInternalValue, b.ModelInternalValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.ManufacturerValue, b.ManufacturerValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.FamilyValue, b.FamilyValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.ProductValue, b.ProductValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.SkuValue, b.SkuValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.BatteryValue, b.BatteryValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.ChassisTypeValue, b.ChassisTypeValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.BootRomVersionValue, b.BootRomVersionValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.TpmValue, b.TpmValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.SecureEnclavePresentValue, b.SecureEnclavePresentValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.T2PresentValue, b.T2PresentValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.SmcVersionValue, b.SmcVersionValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.IBridgeGenerationValue, b.IBridgeGenerationValue);
        }

        // Every field in declaration order (the callers have already settled the leading ones).
        internal static int CompareSecondGroupWithComparer(System.Collections.IComparer comp, SnapshotDiagnostics a, SnapshotDiagnostics b, int num, Unit unitVar)
        {
            if (num != 0) return num;
            int r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.PerformancePlanValue, b.PerformancePlanValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.NpuDriverValue, b.NpuDriverValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.FileSystemValue, b.FileSystemValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.BiosValue, b.BiosValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.BiosDateValue, b.BiosDateValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.TypeValue, b.TypeValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.ModelValue, b.ModelValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.ModelInternalValue, b.ModelInternalValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.ManufacturerValue, b.ManufacturerValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.FamilyValue, b.FamilyValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.ProductValue, b.ProductValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.SkuValue, b.SkuValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.BatteryValue, b.BatteryValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.ChassisTypeValue, b.ChassisTypeValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.BootRomVersionValue, b.BootRomVersionValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.TpmValue, b.TpmValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.SecureEnclavePresentValue, b.SecureEnclavePresentValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.T2PresentValue, b.T2PresentValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.SmcVersionValue, b.SmcVersionValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.IBridgeGenerationValue, b.IBridgeGenerationValue);
            if (r != 0) return r;
            return 0;
        }

        // Every field in declaration order (the callers have already settled the leading ones).
        internal static int GetDiagnosticsHashCode(System.Collections.IEqualityComparer comp, SnapshotDiagnostics a, Unit unitVar)
        {
            int h = 0;
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.IBridgeGenerationValue) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.SmcVersionValue) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.T2PresentValue) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.SecureEnclavePresentValue) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.TpmValue) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.BootRomVersionValue) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.ChassisTypeValue) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.BatteryValue) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.SkuValue) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.ProductValue) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.FamilyValue) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.ManufacturerValue) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.ModelInternalValue) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.ModelValue) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.TypeValue) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.BiosDateValue) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.BiosValue) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.FileSystemValue) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.NpuDriverValue) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.PerformancePlanValue) + ((h << 6) + (h >> 2)));
            return h;
        }
    }
}
