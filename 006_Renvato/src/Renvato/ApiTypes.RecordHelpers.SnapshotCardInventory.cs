// Comparison, equality and hash helpers of ApiTypes.SnapshotCardInventory: the calls survived, the helpers did not.
// Each goes over the record's fields in declaration order with F#'s generic comparison/equality/hash.
using Microsoft.FSharp.Core;

namespace Renvato
{
    public static partial class ApiTypes
    {
        // Every field in declaration order (the callers have already settled the leading ones).
        internal static int CompareCardInventoryFlags(SnapshotCardInventory a, SnapshotCardInventory b, Unit unitVar)
        {
            int r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.IsOnDomainValue, b.IsOnDomainValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.MemoryTypeInferredValue, b.MemoryTypeInferredValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.IsUnifiedMemoryValue, b.IsUnifiedMemoryValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.OsInstallDateConfidenceLowValue, b.OsInstallDateConfidenceLowValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.DiagnosticsValue, b.DiagnosticsValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.GpuPartsValue, b.GpuPartsValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.StoragePartsValue, b.StoragePartsValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.VirtualizationValue, b.VirtualizationValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.VdiSessionValue, b.VdiSessionValue);
            if (r != 0) return r;
            return 0;
        }

        // Every field in declaration order (the callers have already settled the leading ones).
        internal static int CompareCardInventoryToObject(System.Collections.IComparer comp, SnapshotCardInventory a, object o2, SnapshotCardInventory b, Unit unitVar)
        {
            int r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.IsOnDomainValue, b.IsOnDomainValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.MemoryTypeInferredValue, b.MemoryTypeInferredValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.IsUnifiedMemoryValue, b.IsUnifiedMemoryValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.OsInstallDateConfidenceLowValue, b.OsInstallDateConfidenceLowValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.DiagnosticsValue, b.DiagnosticsValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.GpuPartsValue, b.GpuPartsValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.StoragePartsValue, b.StoragePartsValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.VirtualizationValue, b.VirtualizationValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.VdiSessionValue, b.VdiSessionValue);
            if (r != 0) return r;
            return 0;
        }

        // Every field in declaration order (the callers have already settled the leading ones).
        internal static int HashCardInventory(System.Collections.IEqualityComparer comp, SnapshotCardInventory a, Unit unitVar)
        {
            int h = 0;
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.VdiSessionValue) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.VirtualizationValue) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.StoragePartsValue) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.GpuPartsValue) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.DiagnosticsValue) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.OsInstallDateConfidenceLowValue) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.IsUnifiedMemoryValue) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.MemoryTypeInferredValue) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.IsOnDomainValue) + ((h << 6) + (h >> 2)));
            return h;
        }

        // Every field in declaration order (the callers have already settled the leading ones).
        internal static bool EqualsCardInventoryWithComparer(SnapshotCardInventory a, SnapshotCardInventory b, System.Collections.IEqualityComparer comp, Unit unitVar)
        {
            return LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.IsOnDomainValue, b.IsOnDomainValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.MemoryTypeInferredValue, b.MemoryTypeInferredValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.IsUnifiedMemoryValue, b.IsUnifiedMemoryValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.OsInstallDateConfidenceLowValue, b.OsInstallDateConfidenceLowValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.DiagnosticsValue, b.DiagnosticsValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.GpuPartsValue, b.GpuPartsValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.StoragePartsValue, b.StoragePartsValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.VirtualizationValue, b.VirtualizationValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.VdiSessionValue, b.VdiSessionValue);
        }

        // Every field in declaration order (the callers have already settled the leading ones).
        internal static bool EqualsCardInventory(SnapshotCardInventory a, SnapshotCardInventory b, Unit unitVar)
        {
            return LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.IsOnDomainValue, b.IsOnDomainValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.MemoryTypeInferredValue, b.MemoryTypeInferredValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.IsUnifiedMemoryValue, b.IsUnifiedMemoryValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.OsInstallDateConfidenceLowValue, b.OsInstallDateConfidenceLowValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.DiagnosticsValue, b.DiagnosticsValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.GpuPartsValue, b.GpuPartsValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.StoragePartsValue, b.StoragePartsValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.VirtualizationValue, b.VirtualizationValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.VdiSessionValue, b.VdiSessionValue);
        }
    }
}
