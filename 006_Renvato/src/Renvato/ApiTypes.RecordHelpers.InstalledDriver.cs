// Comparison, equality and hash helpers of ApiTypes.InstalledDriver: the calls survived, the helpers did not.
// Each goes over the record's fields in declaration order with F#'s generic comparison/equality/hash.
using Microsoft.FSharp.Core;

namespace Renvato
{
    public static partial class ApiTypes
    {
        // Every field in declaration order (the callers have already settled the leading ones).
        internal static bool EqualsDriverHeaderWithComparer(InstalledDriver a, InstalledDriver b, System.Collections.IEqualityComparer comp, Unit unitVar)
        {
            return LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.driverId, b.driverId)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.driverHash, b.driverHash)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.driverName, b.driverName)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.driverDisplayName, b.driverDisplayName)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.driverVersion, b.driverVersion)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.driverVendor, b.driverVendor)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.driverType, b.driverType)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.driverClass, b.driverClass)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.driverStartType, b.driverStartType)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.driverStatus, b.driverStatus)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.driverGroup, b.driverGroup)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.driverFilePath, b.driverFilePath)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.driverFileSize, b.driverFileSize)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.driverMemorySizeKb, b.driverMemorySizeKb)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.driverModifiedTime, b.driverModifiedTime)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.driverFileDescription, b.driverFileDescription)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.driverProductName, b.driverProductName)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.driverIsFileMissing, b.driverIsFileMissing)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.driverDate, b.driverDate)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.driverInfFile, b.driverInfFile)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.driverSigner, b.driverSigner)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.driverIsSigned, b.driverIsSigned)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.driverSignatureType, b.driverSignatureType)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.driverHardwareId, b.driverHardwareId)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.driverDeviceInstanceId, b.driverDeviceInstanceId)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.updatedAt, b.updatedAt);
        }

        // Every field in declaration order (the callers have already settled the leading ones).
        internal static bool EqualsDriverLeadingFields(InstalledDriver a, InstalledDriver b, Unit unitVar)
        {
            return LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.driverId, b.driverId)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.driverHash, b.driverHash)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.driverName, b.driverName)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.driverDisplayName, b.driverDisplayName)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.driverVersion, b.driverVersion)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.driverVendor, b.driverVendor)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.driverType, b.driverType)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.driverClass, b.driverClass)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.driverStartType, b.driverStartType)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.driverStatus, b.driverStatus)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.driverGroup, b.driverGroup)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.driverFilePath, b.driverFilePath)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.driverFileSize, b.driverFileSize)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.driverMemorySizeKb, b.driverMemorySizeKb)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.driverModifiedTime, b.driverModifiedTime)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.driverFileDescription, b.driverFileDescription)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.driverProductName, b.driverProductName)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.driverIsFileMissing, b.driverIsFileMissing)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.driverDate, b.driverDate)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.driverInfFile, b.driverInfFile)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.driverSigner, b.driverSigner)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.driverIsSigned, b.driverIsSigned)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.driverSignatureType, b.driverSignatureType)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.driverHardwareId, b.driverHardwareId)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.driverDeviceInstanceId, b.driverDeviceInstanceId)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.updatedAt, b.updatedAt);
        }
    }
}
