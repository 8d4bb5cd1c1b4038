// Comparison, equality and hash helpers of ApiTypes.StorageHealthEntry: the calls survived, the helpers did not.
// Each goes over the record's fields in declaration order with F#'s generic comparison/equality/hash.
using Microsoft.FSharp.Core;

namespace Renvato
{
    public static partial class ApiTypes
    {
        // Every field in declaration order (the callers have already settled the leading ones).
        internal static int CompareStorageHealth(StorageHealthEntry a, StorageHealthEntry b, Unit unitVar)
        {
            int r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.Id, b.Id);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.DriveRef, b.DriveRef);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.DriveName, b.DriveName);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.Model, b.Model);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.CapacityMb, b.CapacityMb);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.Technology, b.Technology);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.InterfaceType, b.InterfaceType);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.FirmwareRev, b.FirmwareRev);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.MediaType, b.MediaType);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.FormFactor, b.FormFactor);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.MaxTransferMode, b.MaxTransferMode);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.RotationRate, b.RotationRate);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.TrimEnabled, b.TrimEnabled);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.DiskStatus, b.DiskStatus);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.CriticalWarning, b.CriticalWarning);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.LifePercent, b.LifePercent);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.PowerOnHours, b.PowerOnHours);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.PowerOnCount, b.PowerOnCount);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.HostWritesMb, b.HostWritesMb);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.HostReadsMb, b.HostReadsMb);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.GbytesErased, b.GbytesErased);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.NandWrites, b.NandWrites);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.UpdatedAt, b.UpdatedAt);
            if (r != 0) return r;
            return 0;
        }

        // Every field in declaration order (the callers have already settled the leading ones).
        internal static int CompareStorageHealthWithComparer(System.Collections.IComparer comp, StorageHealthEntry a, StorageHealthEntry b, Unit unitVar)
        {
            int r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.Id, b.Id);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.DriveRef, b.DriveRef);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.DriveName, b.DriveName);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.Model, b.Model);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.CapacityMb, b.CapacityMb);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.Technology, b.Technology);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.InterfaceType, b.InterfaceType);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.FirmwareRev, b.FirmwareRev);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.MediaType, b.MediaType);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.FormFactor, b.FormFactor);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.MaxTransferMode, b.MaxTransferMode);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.RotationRate, b.RotationRate);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.TrimEnabled, b.TrimEnabled);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.DiskStatus, b.DiskStatus);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.CriticalWarning, b.CriticalWarning);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.LifePercent, b.LifePercent);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.PowerOnHours, b.PowerOnHours);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.PowerOnCount, b.PowerOnCount);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.HostWritesMb, b.HostWritesMb);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.HostReadsMb, b.HostReadsMb);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.GbytesErased, b.GbytesErased);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.NandWrites, b.NandWrites);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.UpdatedAt, b.UpdatedAt);
            if (r != 0) return r;
            return 0;
        }

        // Every field in declaration order (the callers have already settled the leading ones).
        internal static int GetStorageHealthHashCode(System.Collections.IEqualityComparer comp, StorageHealthEntry a, Unit unitVar)
        {
            int h = 0;
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.UpdatedAt) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.NandWrites) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.GbytesErased) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.HostReadsMb) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.HostWritesMb) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.PowerOnCount) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.PowerOnHours) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.LifePercent) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.CriticalWarning) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.DiskStatus) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.TrimEnabled) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.RotationRate) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.MaxTransferMode) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.FormFactor) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.MediaType) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.FirmwareRev) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.InterfaceType) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.Technology) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.CapacityMb) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.Model) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.DriveName) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.DriveRef) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.Id) + ((h << 6) + (h >> 2)));
            return h;
        }

        // Every field in declaration order (the callers have already settled the leading ones).
        internal static bool IsStorageHealthEqualWithComparer(StorageHealthEntry a, StorageHealthEntry b, System.Collections.IEqualityComparer comp, Unit unitVar)
        {
            return LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.Id, b.Id)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.DriveRef, b.DriveRef)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.DriveName, b.DriveName)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.Model, b.Model)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.CapacityMb, b.CapacityMb)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.Technology, b.Technology)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.InterfaceType, b.InterfaceType)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.FirmwareRev, b.FirmwareRev)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.MediaType, b.MediaType)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.FormFactor, b.FormFactor)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.MaxTransferMode, b.MaxTransferMode)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.RotationRate, b.RotationRate)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.TrimEnabled, b.TrimEnabled)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.DiskStatus, b.DiskStatus)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.CriticalWarning, b.CriticalWarning)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.LifePercent, b.LifePercent)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.PowerOnHours, b.PowerOnHours)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.PowerOnCount, b.PowerOnCount)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.HostWritesMb, b.HostWritesMb)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.HostReadsMb, b.HostReadsMb)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.GbytesErased, b.GbytesErased)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.NandWrites, b.NandWrites)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.UpdatedAt, b.UpdatedAt);
        }

        // Every field in declaration order (the callers have already settled the leading ones).
        internal static bool IsStorageHealthEqual(StorageHealthEntry a, StorageHealthEntry b, Unit unitVar)
        {
            return LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.Id, b.Id)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.DriveRef, b.DriveRef)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.DriveName, b.DriveName)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.Model, b.Model)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.CapacityMb, b.CapacityMb)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.Technology, b.Technology)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.InterfaceType, b.InterfaceType)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.FirmwareRev, b.FirmwareRev)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.MediaType, b.MediaType)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.FormFactor, b.FormFactor)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.MaxTransferMode, b.MaxTransferMode)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.RotationRate, b.RotationRate)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.TrimEnabled, b.TrimEnabled)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.DiskStatus, b.DiskStatus)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.CriticalWarning, b.CriticalWarning)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.LifePercent, b.LifePercent)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.PowerOnHours, b.PowerOnHours)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.PowerOnCount, b.PowerOnCount)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.HostWritesMb, b.HostWritesMb)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.HostReadsMb, b.HostReadsMb)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.GbytesErased, b.GbytesErased)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.NandWrites, b.NandWrites)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.UpdatedAt, b.UpdatedAt);
        }
    }
}
