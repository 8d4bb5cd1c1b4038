/*
 * Holds equality, ordering and hashing helpers for storage-health entries and installed-driver
 * records. Driver ordering is split across six chained methods that together compare fields in a
 * fixed lexicographic order: labels, revisions, identifiers, metrics, flags, then details. Each
 * stage returns the first non-zero field result, and where a stage's last field yields a positive
 * value it is passed on as n to the next stage, which returns it at once, so the net result is
 * simply the first difference found. One chain uses F#'s GenericComparer and a parallel "With"
 * chain uses a caller-supplied IComparer. The hash folds in every driver field, while
 * IsDriverEqualWith checks only a subset of them.
 */
using System.Collections;
using Microsoft.FSharp.Core;

namespace Renvato;

public static partial class ApiTypes
{
    /// <summary>
    /// Checks CapacityMb first, then six string fields, then RotationRate and TrimEnabled, and
    /// stops at the first mismatch. Only when all of these match is the rest of the decision handed
    /// to IsStorageHealthEqual.
    /// </summary>
    internal static bool IsStorageHealthEntryEqual(StorageHealthEntry @this, StorageHealthEntry obj, Unit unitVar)
    {
        // The double is compared by hand so that NaN counts as equal to NaN. Two NaN capacities
        // make flag true. A NaN compared with any number makes it false.
        double num = @this.CapacityMb;
        double num2 = obj.CapacityMb;
        bool flag;
        if (num == num2)
        {
            flag = true;
        }
        else if (num != num)
        {
            // This line is reached only when num is NaN. num2 == num2 is false only when num2 is
            // also NaN, so flag becomes true exactly when both values are NaN.
            flag = !(num2 == num2);
        }
        else
        {
            flag = false;
        }
        if (flag)
        {
            // string.Equals compares ordinally and treats two nulls as equal. A null and an empty
            // string do not match.
            if (string.Equals(@this.Technology, obj.Technology))
            {
                if (string.Equals(@this.InterfaceType, obj.InterfaceType))
                {
                    if (string.Equals(@this.FirmwareRev, obj.FirmwareRev))
                    {
                        if (string.Equals(@this.MediaType, obj.MediaType))
                        {
                            if (string.Equals(@this.FormFactor, obj.FormFactor))
                            {
                                if (string.Equals(@this.MaxTransferMode, obj.MaxTransferMode))
                                {
                                    // The ER ("equivalence relation") intrinsic is used for these
                                    // two fields, keeping NaN-equals-NaN behaviour if either field
                                    // holds a floating value.
                                    if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(@this.RotationRate, obj.RotationRate))
                                    {
                                        if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(@this.TrimEnabled, obj.TrimEnabled))
                                        {
                                            return IsStorageHealthEqual(@this, obj, null);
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
                return false;
            }
            return false;
        }
        return false;
    }

    /// <summary>
    /// This is the last stage of the GenericComparer chain and is reached only when every earlier
    /// field was equal. It compares signing and device fields and falls back to updatedAt.
    /// </summary>
    internal static int CompareDriverDetails(InstalledDriver @this, InstalledDriver obj, Unit unitVar)
    {
        IComparer comparer = LanguagePrimitives.GenericComparer;
        int result = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comparer, @this.driverIsSigned, obj.driverIsSigned);
        if (result != 0)
        {
            return result;
        }
        result = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comparer, @this.driverSignatureType, obj.driverSignatureType);
        if (result != 0)
        {
            return result;
        }
        result = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comparer, @this.driverHardwareId, obj.driverHardwareId);
        if (result != 0)
        {
            return result;
        }
        result = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comparer, @this.driverDeviceInstanceId, obj.driverDeviceInstanceId);
        if (result != 0)
        {
            return result;
        }
        // updatedAt is compared ordinally, by UTF-16 code units. With this comparison "B" sorts
        // before "a" and null sorts before any string.
        return string.CompareOrdinal(@this.updatedAt, obj.updatedAt);
    }

    /// <summary>
    /// The n parameter carries the productName result from CompareDriverMetrics, which passes only
    /// zero or a positive value here.
    /// </summary>
    internal static int CompareDriverFlags(InstalledDriver @this, InstalledDriver obj, int n, Unit unitVar)
    {
        // A positive n means the previous stage has already found this driver to be greater, so
        // that result is returned unchanged. A negative n would not be returned; it would be
        // treated like zero.
        if (n > 0)
        {
            return n;
        }
        IComparer comparer = LanguagePrimitives.GenericComparer;
        // The boolean is compared by subtraction. Missing against present gives 1 - 0 = 1, and
        // present against missing gives -1, so drivers with a missing file sort after those whose
        // file is present.
        int result = (@this.driverIsFileMissing ? 1 : 0) - (obj.driverIsFileMissing ? 1 : 0);
        if (result != 0)
        {
            return result;
        }
        result = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comparer, @this.driverDate, obj.driverDate);
        if (result != 0)
        {
            return result;
        }
        result = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comparer, @this.driverInfFile, obj.driverInfFile);
        if (result != 0)
        {
            return result;
        }
        result = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comparer, @this.driverSigner, obj.driverSigner);
        if (result != 0)
        {
            return result;
        }
        return CompareDriverDetails(@this, obj, null);
    }

    /// <summary>
    /// Compares memory size, modified time, file description and product name. The memory-size
    /// double is compared by hand before the generic comparer is used.
    /// </summary>
    internal static int CompareDriverMetrics(InstalledDriver @this, InstalledDriver obj, Unit unitVar)
    {
        IComparer comparer = LanguagePrimitives.GenericComparer;
        double left = @this.driverMemorySizeKb;
        double right = obj.driverMemorySizeKb;
        // The first three branches settle every pair of ordinary numbers. Only when a NaN makes
        // all three tests false is the pair passed to the generic comparer, which then decides how
        // NaN is ordered.
        int result = left < right ? -1
            : left > right ? 1
            : left == right ? 0
            : LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comparer, left, right);
        if (result != 0)
        {
            return result;
        }
        result = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comparer, @this.driverModifiedTime, obj.driverModifiedTime);
        if (result != 0)
        {
            return result;
        }
        result = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comparer, @this.driverFileDescription, obj.driverFileDescription);
        if (result != 0)
        {
            return result;
        }
        result = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comparer, @this.driverProductName, obj.driverProductName);
        // Only a negative result returns here. Zero or a positive result goes to
        // CompareDriverFlags as n, which returns a positive value at once or continues on zero, so
        // the overall result still equals the first non-zero field difference.
        if (result < 0)
        {
            return result;
        }
        return CompareDriverFlags(@this, obj, result, null);
    }

    /// <summary>
    /// Compares group, file path and file size, then continues into the metrics stage. As in the
    /// other stages that take n, a positive n from CompareDriverRevisions is returned without
    /// reading any field.
    /// </summary>
    internal static int CompareDriverIdentifiers(InstalledDriver @this, InstalledDriver obj, int n, Unit unitVar)
    {
        if (n > 0)
        {
            return n;
        }
        IComparer comparer = LanguagePrimitives.GenericComparer;
        int result = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comparer, @this.driverGroup, obj.driverGroup);
        if (result != 0)
        {
            return result;
        }
        result = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comparer, @this.driverFilePath, obj.driverFilePath);
        if (result != 0)
        {
            return result;
        }
        double left = @this.driverFileSize;
        double right = obj.driverFileSize;
        // The same NaN-aware pattern used for memory size is applied to driverFileSize. For
        // example, 512 against 1024 gives -1 without calling the comparer.
        result = left < right ? -1
            : left > right ? 1
            : left == right ? 0
            : LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comparer, left, right);
        if (result != 0)
        {
            return result;
        }
        return CompareDriverMetrics(@this, obj, null);
    }

    /// <summary>
    /// Compares driverClass ordinally, then startType and status as doubles. It is called only from
    /// CompareDriverLabels after all the label fields were equal.
    /// </summary>
    internal static int CompareDriverRevisions(InstalledDriver @this, InstalledDriver obj, Unit unitVar)
    {
        IComparer comparer = LanguagePrimitives.GenericComparer;
        int result = string.CompareOrdinal(@this.driverClass, obj.driverClass);
        if (result != 0)
        {
            return result;
        }
        double left = @this.driverStartType;
        double right = obj.driverStartType;
        result = left < right ? -1
            : left > right ? 1
            : left == right ? 0
            : LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comparer, left, right);
        if (result != 0)
        {
            return result;
        }
        left = @this.driverStatus;
        right = obj.driverStatus;
        result = left < right ? -1
            : left > right ? 1
            : left == right ? 0
            : LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comparer, left, right);
        // status decides the split. A negative value returns here, and zero or positive goes to
        // CompareDriverIdentifiers as n. For example, status 4 against 1 gives 1, which
        // CompareDriverIdentifiers returns unchanged.
        if (result < 0)
        {
            return result;
        }
        return CompareDriverIdentifiers(@this, obj, result, null);
    }

    /// <summary>
    /// This is the head of the GenericComparer chain. The full field order is display name,
    /// version, vendor, type, class, start type, status, group, file path, file size, memory size,
    /// modified time, file description, product name, file-missing flag, date, INF file, signer,
    /// signed flag, signature type, hardware id, device instance id, and updatedAt.
    /// </summary>
    internal static int CompareDriverLabels(InstalledDriver @this, InstalledDriver obj, int n, Unit unitVar)
    {
        // n comes from the caller. Only a positive value is returned here, so a caller holding a
        // negative earlier result must return it itself before calling.
        if (n > 0)
        {
            return n;
        }
        IComparer comparer = LanguagePrimitives.GenericComparer;
        int result = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comparer, @this.driverDisplayName, obj.driverDisplayName);
        if (result != 0)
        {
            return result;
        }
        result = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comparer, @this.driverVersion, obj.driverVersion);
        if (result != 0)
        {
            return result;
        }
        result = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comparer, @this.driverVendor, obj.driverVendor);
        if (result != 0)
        {
            return result;
        }
        // driverType is compared with string.CompareOrdinal rather than the comparer, unlike the
        // three label fields above it.
        result = string.CompareOrdinal(@this.driverType, obj.driverType);
        if (result != 0)
        {
            return result;
        }
        return CompareDriverRevisions(@this, obj, null);
    }

    /// <summary>
    /// Mirrors CompareDriverDetails, but the non-string fields go through comp. updatedAt is still
    /// compared ordinally, so a custom comparer has no effect on it.
    /// </summary>
    internal static int CompareDriverDetailsWith(IComparer comp, InstalledDriver @this, InstalledDriver obj, Unit unitVar)
    {
        int result = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, @this.driverIsSigned, obj.driverIsSigned);
        if (result != 0)
        {
            return result;
        }
        result = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, @this.driverSignatureType, obj.driverSignatureType);
        if (result != 0)
        {
            return result;
        }
        result = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, @this.driverHardwareId, obj.driverHardwareId);
        if (result != 0)
        {
            return result;
        }
        result = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, @this.driverDeviceInstanceId, obj.driverDeviceInstanceId);
        if (result != 0)
        {
            return result;
        }
        return string.CompareOrdinal(@this.updatedAt, obj.updatedAt);
    }

    /// <summary>
    /// Mirrors CompareDriverFlags with the caller's comparer. The same rules apply: a positive n
    /// returns at once, and a missing file sorts after a present one.
    /// </summary>
    internal static int CompareDriverFlagsWith(IComparer comp, InstalledDriver @this, InstalledDriver obj, int n, Unit unitVar)
    {
        if (n > 0)
        {
            return n;
        }
        int result = (@this.driverIsFileMissing ? 1 : 0) - (obj.driverIsFileMissing ? 1 : 0);
        if (result != 0)
        {
            return result;
        }
        result = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, @this.driverDate, obj.driverDate);
        if (result != 0)
        {
            return result;
        }
        result = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, @this.driverInfFile, obj.driverInfFile);
        if (result != 0)
        {
            return result;
        }
        result = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, @this.driverSigner, obj.driverSigner);
        if (result != 0)
        {
            return result;
        }
        return CompareDriverDetailsWith(comp, @this, obj, null);
    }

    /// <summary>
    /// Mirrors CompareDriverMetrics using comp. comp is reached for memory size only when a NaN
    /// defeats the three direct tests.
    /// </summary>
    internal static int CompareDriverMetricsWith(IComparer comp, InstalledDriver @this, InstalledDriver obj, Unit unitVar)
    {
        double left = @this.driverMemorySizeKb;
        double right = obj.driverMemorySizeKb;
        int result = left < right ? -1
            : left > right ? 1
            : left == right ? 0
            : LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, left, right);
        if (result != 0)
        {
            return result;
        }
        result = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, @this.driverModifiedTime, obj.driverModifiedTime);
        if (result != 0)
        {
            return result;
        }
        result = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, @this.driverFileDescription, obj.driverFileDescription);
        if (result != 0)
        {
            return result;
        }
        result = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, @this.driverProductName, obj.driverProductName);
        // Only a negative productName result returns here. Zero or positive is forwarded as n to
        // CompareDriverFlagsWith, keeping the same chaining rule as the GenericComparer version.
        if (result < 0)
        {
            return result;
        }
        return CompareDriverFlagsWith(comp, @this, obj, result, null);
    }

    /// <summary>
    /// Mirrors CompareDriverIdentifiers using comp, including the hand-written NaN-aware file-size
    /// comparison.
    /// </summary>
    internal static int CompareDriverIdentifiersWith(IComparer comp, InstalledDriver @this, InstalledDriver obj, int n, Unit unitVar)
    {
        if (n > 0)
        {
            return n;
        }
        int result = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, @this.driverGroup, obj.driverGroup);
        if (result != 0)
        {
            return result;
        }
        result = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, @this.driverFilePath, obj.driverFilePath);
        if (result != 0)
        {
            return result;
        }
        double left = @this.driverFileSize;
        double right = obj.driverFileSize;
        result = left < right ? -1
            : left > right ? 1
            : left == right ? 0
            : LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, left, right);
        if (result != 0)
        {
            return result;
        }
        return CompareDriverMetricsWith(comp, @this, obj, null);
    }

    /// <summary>
    /// Mirrors CompareDriverRevisions. driverClass stays ordinal whatever comp is, while start type
    /// and status fall back to comp only for NaN.
    /// </summary>
    internal static int CompareDriverRevisionsWith(IComparer comp, InstalledDriver @this, InstalledDriver obj, Unit unitVar)
    {
        int result = string.CompareOrdinal(@this.driverClass, obj.driverClass);
        if (result != 0)
        {
            return result;
        }
        double left = @this.driverStartType;
        double right = obj.driverStartType;
        result = left < right ? -1
            : left > right ? 1
            : left == right ? 0
            : LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, left, right);
        if (result != 0)
        {
            return result;
        }
        left = @this.driverStatus;
        right = obj.driverStatus;
        result = left < right ? -1
            : left > right ? 1
            : left == right ? 0
            : LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, left, right);
        if (result < 0)
        {
            return result;
        }
        return CompareDriverIdentifiersWith(comp, @this, obj, result, null);
    }

    /// <summary>
    /// Head of the comparer-parameterised chain. The field order is the same as
    /// CompareDriverLabels, and driverType is again compared ordinally rather than through comp.
    /// </summary>
    internal static int CompareDriverLabelsWith(IComparer comp, InstalledDriver @this, InstalledDriver obj, int n, Unit unitVar)
    {
        if (n > 0)
        {
            return n;
        }
        int result = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, @this.driverDisplayName, obj.driverDisplayName);
        if (result != 0)
        {
            return result;
        }
        result = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, @this.driverVersion, obj.driverVersion);
        if (result != 0)
        {
            return result;
        }
        result = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, @this.driverVendor, obj.driverVendor);
        if (result != 0)
        {
            return result;
        }
        result = string.CompareOrdinal(@this.driverType, obj.driverType);
        if (result != 0)
        {
            return result;
        }
        return CompareDriverRevisionsWith(comp, @this, obj, null);
    }

    /// <summary>
    /// Folds the driver's fields into one int, starting at updatedAt and ending at driverId. This
    /// reverses the comparison order and adds driverName, driverHash and driverId, which neither
    /// comparison chain reads.
    /// </summary>
    internal static int GetDriverHashCode(IEqualityComparer comp, InstalledDriver @this, Unit unitVar)
    {
        const int seed = -1640531527;
        int hash = 0;
        // Each step computes seed + (fieldHash + (hash << 6) + (hash >> 2)). On this first step
        // hash is 0, so the result is seed plus updatedAt's hash, or just seed when updatedAt is
        // null. The shifts mix earlier fields into later ones, so swapping two field values
        // usually changes the result.
        hash = seed + ((@this.updatedAt == null ? 0 : @this.updatedAt.GetHashCode()) + ((hash << 6) + (hash >> 2)));
        hash = seed + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, @this.driverDeviceInstanceId) + ((hash << 6) + (hash >> 2)));
        hash = seed + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, @this.driverHardwareId) + ((hash << 6) + (hash >> 2)));
        hash = seed + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, @this.driverSignatureType) + ((hash << 6) + (hash >> 2)));
        hash = seed + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, @this.driverIsSigned) + ((hash << 6) + (hash >> 2)));
        hash = seed + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, @this.driverSigner) + ((hash << 6) + (hash >> 2)));
        hash = seed + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, @this.driverInfFile) + ((hash << 6) + (hash >> 2)));
        hash = seed + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, @this.driverDate) + ((hash << 6) + (hash >> 2)));
        // The missing-file flag adds 1 or 0 directly instead of hashing a boolean.
        hash = seed + ((@this.driverIsFileMissing ? 1 : 0) + ((hash << 6) + (hash >> 2)));
        hash = seed + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, @this.driverProductName) + ((hash << 6) + (hash >> 2)));
        hash = seed + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, @this.driverFileDescription) + ((hash << 6) + (hash >> 2)));
        hash = seed + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, @this.driverModifiedTime) + ((hash << 6) + (hash >> 2)));
        hash = seed + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, @this.driverMemorySizeKb) + ((hash << 6) + (hash >> 2)));
        hash = seed + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, @this.driverFileSize) + ((hash << 6) + (hash >> 2)));
        hash = seed + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, @this.driverFilePath) + ((hash << 6) + (hash >> 2)));
        hash = seed + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, @this.driverGroup) + ((hash << 6) + (hash >> 2)));
        hash = seed + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, @this.driverStatus) + ((hash << 6) + (hash >> 2)));
        hash = seed + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, @this.driverStartType) + ((hash << 6) + (hash >> 2)));
        // driverClass, driverType, driverHash, driverId and updatedAt are hashed with
        // string.GetHashCode, with null giving 0. comp is never used for them, matching how the
        // comparisons treat those strings ordinally.
        hash = seed + ((@this.driverClass == null ? 0 : @this.driverClass.GetHashCode()) + ((hash << 6) + (hash >> 2)));
        hash = seed + ((@this.driverType == null ? 0 : @this.driverType.GetHashCode()) + ((hash << 6) + (hash >> 2)));
        hash = seed + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, @this.driverVendor) + ((hash << 6) + (hash >> 2)));
        hash = seed + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, @this.driverVersion) + ((hash << 6) + (hash >> 2)));
        hash = seed + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, @this.driverDisplayName) + ((hash << 6) + (hash >> 2)));
        hash = seed + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, @this.driverName) + ((hash << 6) + (hash >> 2)));
        hash = seed + ((@this.driverHash == null ? 0 : @this.driverHash.GetHashCode()) + ((hash << 6) + (hash >> 2)));
        hash = seed + ((@this.driverId == null ? 0 : @this.driverId.GetHashCode()) + ((hash << 6) + (hash >> 2)));
        return hash;
    }

    /// <summary>
    /// Checks only the fields used by the flags and details comparison stages, in the same order,
    /// and returns false at the first difference. Two drivers that differ only in, for example,
    /// driverVendor or driverName still return true here.
    /// </summary>
    internal static bool IsDriverEqualWith(InstalledDriver @this, InstalledDriver obj, IEqualityComparer comp, Unit unitVar)
    {
        // The missing-file flag is tested first with plain inequality, since it needs no comparer.
        if (@this.driverIsFileMissing != obj.driverIsFileMissing)
        {
            return false;
        }
        if (!LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, @this.driverDate, obj.driverDate))
        {
            return false;
        }
        if (!LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, @this.driverInfFile, obj.driverInfFile))
        {
            return false;
        }
        if (!LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, @this.driverSigner, obj.driverSigner))
        {
            return false;
        }
        if (!LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, @this.driverIsSigned, obj.driverIsSigned))
        {
            return false;
        }
        if (!LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, @this.driverSignatureType, obj.driverSignatureType))
        {
            return false;
        }
        if (!LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, @this.driverHardwareId, obj.driverHardwareId))
        {
            return false;
        }
        if (!LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, @this.driverDeviceInstanceId, obj.driverDeviceInstanceId))
        {
            return false;
        }
        // updatedAt is compared with ordinal string.Equals and not through comp. Two null values
        // count as equal.
        return string.Equals(@this.updatedAt, obj.updatedAt);
    }
}
