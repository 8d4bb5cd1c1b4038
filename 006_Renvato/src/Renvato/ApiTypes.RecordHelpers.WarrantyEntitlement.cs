// Comparison, equality and hash helpers of ApiTypes.WarrantyEntitlement: the calls survived, the helpers did not.
// Each goes over the record's fields in declaration order with F#'s generic comparison/equality/hash.
using Microsoft.FSharp.Core;

namespace Renvato
{
    public static partial class ApiTypes
    {
        // Every field in declaration order (the callers have already settled the leading ones).
        internal static int CompareEntitlementsWithChained(System.Collections.IComparer comp, WarrantyEntitlement a, WarrantyEntitlement b, int num, Unit unitVar)
        {
            if (num != 0) return num;
            int r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.EntitlementId, b.EntitlementId);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.Kind, b.Kind);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.Name, b.Name);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.Provider, b.Provider);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.Sku, b.Sku);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.ServiceLevel, b.ServiceLevel);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.StartDate, b.StartDate);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.EndDate, b.EndDate);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.DurationDays, b.DurationDays);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.Price, b.Price);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.Currency, b.Currency);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.RawAttrs, b.RawAttrs);
            if (r != 0) return r;
            return 0;
        }

        // Every field in declaration order (the callers have already settled the leading ones).
        internal static int HashEntitlement(System.Collections.IEqualityComparer comp, WarrantyEntitlement a, Unit unitVar)
        {
            int h = 0;
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.RawAttrs) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.Currency) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.Price) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.DurationDays) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.EndDate) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.StartDate) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.ServiceLevel) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.Sku) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.Provider) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.Name) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.Kind) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.EntitlementId) + ((h << 6) + (h >> 2)));
            return h;
        }

        // Every field in declaration order (the callers have already settled the leading ones).
        internal static bool EqualsEntitlementWithComparer(WarrantyEntitlement a, WarrantyEntitlement b, System.Collections.IEqualityComparer comp, Unit unitVar)
        {
            return LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.EntitlementId, b.EntitlementId)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.Kind, b.Kind)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.Name, b.Name)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.Provider, b.Provider)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.Sku, b.Sku)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.ServiceLevel, b.ServiceLevel)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.StartDate, b.StartDate)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.EndDate, b.EndDate)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.DurationDays, b.DurationDays)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.Price, b.Price)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.Currency, b.Currency)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.RawAttrs, b.RawAttrs);
        }

        // Every field in declaration order (the callers have already settled the leading ones).
        internal static bool EqualsEntitlement(WarrantyEntitlement a, WarrantyEntitlement b, Unit unitVar)
        {
            return LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.EntitlementId, b.EntitlementId)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.Kind, b.Kind)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.Name, b.Name)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.Provider, b.Provider)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.Sku, b.Sku)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.ServiceLevel, b.ServiceLevel)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.StartDate, b.StartDate)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.EndDate, b.EndDate)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.DurationDays, b.DurationDays)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.Price, b.Price)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.Currency, b.Currency)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.RawAttrs, b.RawAttrs);
        }
    }
}
