// Comparison, equality and hash helpers of ApiTypes.GeoLocation, each delegating to RecordOps (RecordOpsAndLogComparers.cs) over all fields.
using Microsoft.FSharp.Core;

namespace Renvato
{
    public static partial class ApiTypes
    {
        internal static int CompareGeoLocationsPrimary(GeoLocation a, GeoLocation b, int num, Unit unitVar) => num != 0 ? num : RecordOps.Compare(LanguagePrimitives.GenericComparer, a, b);

        internal static int CompareGeoLocationsPrimaryWithComparer(System.Collections.IComparer comp, GeoLocation a, GeoLocation b, int num, Unit unitVar) => num != 0 ? num : RecordOps.Compare(comp, a, b);

        internal static int HashGeoLocation(System.Collections.IEqualityComparer comp, GeoLocation a, Unit unitVar) => RecordOps.Hash(comp, a);

        internal static bool EqualGeoLocations(GeoLocation a, GeoLocation b, System.Collections.IEqualityComparer comp, Unit unitVar) => RecordOps.Equal(comp, a, b);

        internal static bool EqualGeoLocationsNanAware(GeoLocation a, GeoLocation b, Unit unitVar) => RecordOps.EqualER(a, b);
    }
}
