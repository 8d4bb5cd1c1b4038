// Comparison, equality and hash helpers of ApiTypes.SnapshotSmartInfo: the calls survived, the helpers did not.
// Each goes over the record's fields in declaration order with F#'s generic comparison/equality/hash.
using Microsoft.FSharp.Core;

namespace Renvato
{
    public static partial class ApiTypes
    {
        // Every field in declaration order (the callers have already settled the leading ones).
        internal static bool EqualsSmartInfoHead(SnapshotSmartInfo a, SnapshotSmartInfo b, System.Collections.IEqualityComparer comp, Unit unitVar)
        {
            return LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.FirstReading, b.FirstReading)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.SecondReading, b.SecondReading)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.ThirdReading, b.ThirdReading)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.FourthReading, b.FourthReading)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.FifthReading, b.FifthReading)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.SixthReading, b.SixthReading)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.lifePercentValue, b.lifePercentValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.diskStatusValue, b.diskStatusValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.firmwareRevValue, b.firmwareRevValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.maxTransferModeValue, b.maxTransferModeValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.formFactorValue, b.formFactorValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.rotationRateValue, b.rotationRateValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.driveLetterValue, b.driveLetterValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.modelValue, b.modelValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.interfaceTypeValue, b.interfaceTypeValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.criticalWarningValue, b.criticalWarningValue);
        }

        // Every field in declaration order (the callers have already settled the leading ones).
        internal static bool EqualsSmartInfoDefault(SnapshotSmartInfo a, SnapshotSmartInfo b, Unit unitVar)
        {
            return LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.FirstReading, b.FirstReading)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.SecondReading, b.SecondReading)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.ThirdReading, b.ThirdReading)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.FourthReading, b.FourthReading)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.FifthReading, b.FifthReading)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.SixthReading, b.SixthReading)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.lifePercentValue, b.lifePercentValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.diskStatusValue, b.diskStatusValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.firmwareRevValue, b.firmwareRevValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.maxTransferModeValue, b.maxTransferModeValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.formFactorValue, b.formFactorValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.rotationRateValue, b.rotationRateValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.driveLetterValue, b.driveLetterValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.modelValue, b.modelValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.interfaceTypeValue, b.interfaceTypeValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.criticalWarningValue, b.criticalWarningValue);
        }
    }
}
