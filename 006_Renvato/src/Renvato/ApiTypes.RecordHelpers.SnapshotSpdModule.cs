// Comparison, equality and hash helpers of ApiTypes.SnapshotSpdModule: the calls survived, the helpers did not.
// Each goes over the record's fields in declaration order with F#'s generic comparison/equality/hash.
using Microsoft.FSharp.Core;

namespace Renvato
{
    public static partial class ApiTypes
    {
        // Every field in declaration order (the callers have already settled the leading ones).
        internal static int CompareSpdModulesAfter(SnapshotSpdModule a, SnapshotSpdModule b, int num, Unit unitVar)
        {
            if (num != 0) return num;
            int r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.ModuleIndexValue, b.ModuleIndexValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.DesignationValue, b.DesignationValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.FormatValue, b.FormatValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.ManufacturerValue, b.ManufacturerValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.PartNumberValue, b.PartNumberValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.MaxFrequencyValue, b.MaxFrequencyValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.ConfiguredSpeedValue, b.ConfiguredSpeedValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.ProfilesValue, b.ProfilesValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.DataWidthBitsValue, b.DataWidthBitsValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.TotalWidthBitsValue, b.TotalWidthBitsValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.EccValue, b.EccValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.PopulatedValue, b.PopulatedValue);
            if (r != 0) return r;
            return 0;
        }

        // Every field in declaration order (the callers have already settled the leading ones).
        internal static int CompareSpdModulesWithComparerAfter(System.Collections.IComparer comp, SnapshotSpdModule a, SnapshotSpdModule b, int num, Unit unitVar)
        {
            if (num != 0) return num;
            int r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.ModuleIndexValue, b.ModuleIndexValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.DesignationValue, b.DesignationValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.FormatValue, b.FormatValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.ManufacturerValue, b.ManufacturerValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.PartNumberValue, b.PartNumberValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.MaxFrequencyValue, b.MaxFrequencyValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.ConfiguredSpeedValue, b.ConfiguredSpeedValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.ProfilesValue, b.ProfilesValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.DataWidthBitsValue, b.DataWidthBitsValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.TotalWidthBitsValue, b.TotalWidthBitsValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.EccValue, b.EccValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.PopulatedValue, b.PopulatedValue);
            if (r != 0) return r;
            return 0;
        }

        // Every field in declaration order (the callers have already settled the leading ones).
        internal static int GetSpdModuleHashCode(System.Collections.IEqualityComparer comp, SnapshotSpdModule a, Unit unitVar)
        {
            int h = 0;
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.PopulatedValue) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.EccValue) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.TotalWidthBitsValue) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.DataWidthBitsValue) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.ProfilesValue) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.ConfiguredSpeedValue) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.MaxFrequencyValue) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.PartNumberValue) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.ManufacturerValue) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.FormatValue) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.DesignationValue) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.ModuleIndexValue) + ((h << 6) + (h >> 2)));
            return h;
        }

        // Every field in declaration order (the callers have already settled the leading ones).
        internal static bool SpdModulesEqual(SnapshotSpdModule a, SnapshotSpdModule b, System.Collections.IEqualityComparer comp, Unit unitVar)
        {
            return LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.ModuleIndexValue, b.ModuleIndexValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.DesignationValue, b.DesignationValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.FormatValue, b.FormatValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.ManufacturerValue, b.ManufacturerValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.PartNumberValue, b.PartNumberValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.MaxFrequencyValue, b.MaxFrequencyValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.ConfiguredSpeedValue, b.ConfiguredSpeedValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.ProfilesValue, b.ProfilesValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.DataWidthBitsValue, b.DataWidthBitsValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.TotalWidthBitsValue, b.TotalWidthBitsValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.EccValue, b.EccValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.PopulatedValue, b.PopulatedValue);
        }

        // Every field in declaration order (the callers have already settled the leading ones).
        internal static bool SpdModulesEqualNanAsEqual(SnapshotSpdModule a, SnapshotSpdModule b, Unit unitVar)
        {
            return LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.ModuleIndexValue, b.ModuleIndexValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.DesignationValue, b.DesignationValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.FormatValue, b.FormatValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.ManufacturerValue, b.ManufacturerValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.PartNumberValue, b.PartNumberValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.MaxFrequencyValue, b.MaxFrequencyValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.ConfiguredSpeedValue, b.ConfiguredSpeedValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.ProfilesValue, b.ProfilesValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.DataWidthBitsValue, b.DataWidthBitsValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.TotalWidthBitsValue, b.TotalWidthBitsValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.EccValue, b.EccValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.PopulatedValue, b.PopulatedValue);
        }
    }
}
