// Comparison, equality and hash helpers of ApiTypes.Parts: the calls survived, the helpers did not.
// Each goes over the record's fields in declaration order with F#'s generic comparison/equality/hash.
using Microsoft.FSharp.Core;

namespace Renvato
{
    public static partial class ApiTypes
    {
        // Every field in declaration order (the callers have already settled the leading ones).
        internal static int ComparePartsGroupFive(Parts a, Parts b, Unit unitVar)
        {
            int r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.ids, b.ids);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.types, b.types);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.names, b.names);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.slugs, b.slugs);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.clockSpeeds, b.clockSpeeds);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.coreCounts, b.coreCounts);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.memorySizes, b.memorySizes);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.descriptions, b.descriptions);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.vendorIds, b.vendorIds);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.deviceIds, b.deviceIds);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.pciBusIds, b.pciBusIds);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.driverVersions, b.driverVersions);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.metalFamilies, b.metalFamilies);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.metalVersions, b.metalVersions);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.integratedFlags, b.integratedFlags);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.unifiedMemoryFlags, b.unifiedMemoryFlags);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.firmwareRevisions, b.firmwareRevisions);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.mediumTypes, b.mediumTypes);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.pcieGenerations, b.pcieGenerations);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.pcieLaneCounts, b.pcieLaneCounts);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.trimFlags, b.trimFlags);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.encryptedFlags, b.encryptedFlags);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.criticalWarnings, b.criticalWarnings);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.volumeIdGroups, b.volumeIdGroups);
            if (r != 0) return r;
            return 0;
        }

        // Every field in declaration order (the callers have already settled the leading ones).
        internal static int CompareParts(System.Collections.IComparer comp, Parts a, Parts b, Unit unitVar)
        {
            int r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.ids, b.ids);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.types, b.types);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.names, b.names);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.slugs, b.slugs);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.clockSpeeds, b.clockSpeeds);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.coreCounts, b.coreCounts);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.memorySizes, b.memorySizes);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.descriptions, b.descriptions);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.vendorIds, b.vendorIds);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.deviceIds, b.deviceIds);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.pciBusIds, b.pciBusIds);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.driverVersions, b.driverVersions);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.metalFamilies, b.metalFamilies);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.metalVersions, b.metalVersions);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.integratedFlags, b.integratedFlags);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.unifiedMemoryFlags, b.unifiedMemoryFlags);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.firmwareRevisions, b.firmwareRevisions);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.mediumTypes, b.mediumTypes);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.pcieGenerations, b.pcieGenerations);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.pcieLaneCounts, b.pcieLaneCounts);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.trimFlags, b.trimFlags);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.encryptedFlags, b.encryptedFlags);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.criticalWarnings, b.criticalWarnings);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.volumeIdGroups, b.volumeIdGroups);
            if (r != 0) return r;
            return 0;
        }

        // Every field in declaration order (the callers have already settled the leading ones).
        internal static int HashParts(System.Collections.IEqualityComparer comp, Parts a, Unit unitVar)
        {
            int h = 0;
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.volumeIdGroups) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.criticalWarnings) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.encryptedFlags) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.trimFlags) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.pcieLaneCounts) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.pcieGenerations) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.mediumTypes) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.firmwareRevisions) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.unifiedMemoryFlags) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.integratedFlags) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.metalVersions) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.metalFamilies) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.driverVersions) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.pciBusIds) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.deviceIds) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.vendorIds) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.descriptions) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.memorySizes) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.coreCounts) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.clockSpeeds) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.slugs) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.names) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.types) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.ids) + ((h << 6) + (h >> 2)));
            return h;
        }

        // Every field in declaration order (the callers have already settled the leading ones).
        internal static bool EqualPartsHead(Parts a, Parts b, System.Collections.IEqualityComparer comp, Unit unitVar)
        {
            return LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.ids, b.ids)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.types, b.types)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.names, b.names)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.slugs, b.slugs)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.clockSpeeds, b.clockSpeeds)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.coreCounts, b.coreCounts)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.memorySizes, b.memorySizes)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.descriptions, b.descriptions)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.vendorIds, b.vendorIds)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.deviceIds, b.deviceIds)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.pciBusIds, b.pciBusIds)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.driverVersions, b.driverVersions)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.metalFamilies, b.metalFamilies)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.metalVersions, b.metalVersions)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.integratedFlags, b.integratedFlags)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.unifiedMemoryFlags, b.unifiedMemoryFlags)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.firmwareRevisions, b.firmwareRevisions)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.mediumTypes, b.mediumTypes)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.pcieGenerations, b.pcieGenerations)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.pcieLaneCounts, b.pcieLaneCounts)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.trimFlags, b.trimFlags)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.encryptedFlags, b.encryptedFlags)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.criticalWarnings, b.criticalWarnings)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.volumeIdGroups, b.volumeIdGroups);
        }

        // Every field in declaration order (the callers have already settled the leading ones).
        internal static bool EqualPartsExactHead(Parts a, Parts b, Unit unitVar)
        {
            return LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.ids, b.ids)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.types, b.types)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.names, b.names)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.slugs, b.slugs)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.clockSpeeds, b.clockSpeeds)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.coreCounts, b.coreCounts)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.memorySizes, b.memorySizes)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.descriptions, b.descriptions)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.vendorIds, b.vendorIds)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.deviceIds, b.deviceIds)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.pciBusIds, b.pciBusIds)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.driverVersions, b.driverVersions)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.metalFamilies, b.metalFamilies)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.metalVersions, b.metalVersions)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.integratedFlags, b.integratedFlags)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.unifiedMemoryFlags, b.unifiedMemoryFlags)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.firmwareRevisions, b.firmwareRevisions)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.mediumTypes, b.mediumTypes)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.pcieGenerations, b.pcieGenerations)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.pcieLaneCounts, b.pcieLaneCounts)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.trimFlags, b.trimFlags)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.encryptedFlags, b.encryptedFlags)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.criticalWarnings, b.criticalWarnings)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.volumeIdGroups, b.volumeIdGroups);
        }
    }
}
