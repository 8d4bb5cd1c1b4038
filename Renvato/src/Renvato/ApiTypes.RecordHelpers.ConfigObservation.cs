// Comparison, equality and hash helpers of ApiTypes.ConfigObservation, each delegating to RecordOps (RecordOpsAndLogComparers.cs) over all fields.
using Microsoft.FSharp.Core;

namespace Renvato
{
    public static partial class ApiTypes
    {
        internal static int CompareObservationFromPrior(ConfigObservation a, ConfigObservation b, int num, Unit unitVar) => num != 0 ? num : RecordOps.Compare(LanguagePrimitives.GenericComparer, a, b);

        internal static int CompareObservationFromPriorOrdinal(ConfigObservation a, ConfigObservation b, int num, Unit unitVar) => num != 0 ? num : RecordOps.Compare(LanguagePrimitives.GenericComparer, a, b);

        internal static int GetObservationHashCode(ConfigObservation a, Unit unitVar) => RecordOps.Hash(LanguagePrimitives.GenericEqualityComparer, a);

        internal static bool EqualsObservationTailPlain(ConfigObservation a, ConfigObservation b, Unit unitVar) => RecordOps.EqualER(a, b);

        internal static bool EqualsObservationPlain(ConfigObservation a, ConfigObservation b, Unit unitVar) => RecordOps.EqualER(a, b);
    }
}
