// Comparison, equality and hash helpers of ApiTypes.SnapshotStoragePart: the calls survived, the helpers did not.
// Each goes over the record's fields in declaration order with F#'s generic comparison/equality/hash.
using Microsoft.FSharp.Core;

namespace Renvato
{
    public static partial class ApiTypes
    {
        // Every field in declaration order (the callers have already settled the leading ones).
        internal static int CompareStoragePartOriginCustom(System.Collections.IComparer comp, SnapshotStoragePart a, SnapshotStoragePart b, Unit unitVar)
        {
            int r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.DriveRefValue, b.DriveRefValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.NameValue, b.NameValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.CapacityValue, b.CapacityValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.FreeCapacityValue, b.FreeCapacityValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.EncryptedValue, b.EncryptedValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.FileSystemValue, b.FileSystemValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.TechnologyValue, b.TechnologyValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.SmartValue, b.SmartValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.InterfaceTypeValue, b.InterfaceTypeValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.PcieGenValue, b.PcieGenValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.PcieLanesValue, b.PcieLanesValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.PcieMaxGenValue, b.PcieMaxGenValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.PcieMaxLanesValue, b.PcieMaxLanesValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.FirmwareRevisionValue, b.FirmwareRevisionValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.MediumTypeValue, b.MediumTypeValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.TrimEnabledValue, b.TrimEnabledValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.CriticalWarningValue, b.CriticalWarningValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.VolumeIdsValue, b.VolumeIdsValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.PurgeableBytesValue, b.PurgeableBytesValue);
            if (r != 0) return r;
            return 0;
        }

        // Every field in declaration order (the callers have already settled the leading ones).
        internal static int GetStoragePartHashCode(System.Collections.IEqualityComparer comp, SnapshotStoragePart a, Unit unitVar)
        {
            int h = 0;
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.PurgeableBytesValue) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.VolumeIdsValue) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.CriticalWarningValue) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.TrimEnabledValue) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.MediumTypeValue) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.FirmwareRevisionValue) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.PcieMaxLanesValue) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.PcieMaxGenValue) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.PcieLanesValue) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.PcieGenValue) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.InterfaceTypeValue) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.SmartValue) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.TechnologyValue) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.FileSystemValue) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.EncryptedValue) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.FreeCapacityValue) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.CapacityValue) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.NameValue) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.DriveRefValue) + ((h << 6) + (h >> 2)));
            return h;
        }

        // Every field in declaration order (the callers have already settled the leading ones).
        internal static bool EqualsStoragePartOrigin(SnapshotStoragePart a, SnapshotStoragePart b, System.Collections.IEqualityComparer comp, Unit unitVar)
        {
            return LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.DriveRefValue, b.DriveRefValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.NameValue, b.NameValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.CapacityValue, b.CapacityValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.FreeCapacityValue, b.FreeCapacityValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.EncryptedValue, b.EncryptedValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.FileSystemValue, b.FileSystemValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.TechnologyValue, b.TechnologyValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.SmartValue, b.SmartValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.InterfaceTypeValue, b.InterfaceTypeValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.PcieGenValue, b.PcieGenValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.PcieLanesValue, b.PcieLanesValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.PcieMaxGenValue, b.PcieMaxGenValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.PcieMaxLanesValue, b.PcieMaxLanesValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.FirmwareRevisionValue, b.FirmwareRevisionValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.MediumTypeValue, b.MediumTypeValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.TrimEnabledValue, b.TrimEnabledValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.CriticalWarningValue, b.CriticalWarningValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.VolumeIdsValue, b.VolumeIdsValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.PurgeableBytesValue, b.PurgeableBytesValue);
        }

        // Every field in declaration order (the callers have already settled the leading ones).
        internal static bool StoragePartEquals(SnapshotStoragePart a, SnapshotStoragePart b, Unit unitVar)
        {
            return LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.DriveRefValue, b.DriveRefValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.NameValue, b.NameValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.CapacityValue, b.CapacityValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.FreeCapacityValue, b.FreeCapacityValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.EncryptedValue, b.EncryptedValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.FileSystemValue, b.FileSystemValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.TechnologyValue, b.TechnologyValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.SmartValue, b.SmartValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.InterfaceTypeValue, b.InterfaceTypeValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.PcieGenValue, b.PcieGenValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.PcieLanesValue, b.PcieLanesValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.PcieMaxGenValue, b.PcieMaxGenValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.PcieMaxLanesValue, b.PcieMaxLanesValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.FirmwareRevisionValue, b.FirmwareRevisionValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.MediumTypeValue, b.MediumTypeValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.TrimEnabledValue, b.TrimEnabledValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.CriticalWarningValue, b.CriticalWarningValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.VolumeIdsValue, b.VolumeIdsValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.PurgeableBytesValue, b.PurgeableBytesValue);
        }

        // Every field in declaration order (the callers have already settled the leading ones).
        internal static int CompareStoragePartOrigin(SnapshotStoragePart a, SnapshotStoragePart b, Unit unitVar)
        {
            int r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.DriveRefValue, b.DriveRefValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.NameValue, b.NameValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.CapacityValue, b.CapacityValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.FreeCapacityValue, b.FreeCapacityValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.EncryptedValue, b.EncryptedValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.FileSystemValue, b.FileSystemValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.TechnologyValue, b.TechnologyValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.SmartValue, b.SmartValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.InterfaceTypeValue, b.InterfaceTypeValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.PcieGenValue, b.PcieGenValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.PcieLanesValue, b.PcieLanesValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.PcieMaxGenValue, b.PcieMaxGenValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.PcieMaxLanesValue, b.PcieMaxLanesValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.FirmwareRevisionValue, b.FirmwareRevisionValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.MediumTypeValue, b.MediumTypeValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.TrimEnabledValue, b.TrimEnabledValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.CriticalWarningValue, b.CriticalWarningValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.VolumeIdsValue, b.VolumeIdsValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.PurgeableBytesValue, b.PurgeableBytesValue);
            if (r != 0) return r;
            return 0;
        }
    }
}
