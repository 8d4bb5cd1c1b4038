// Comparison, equality and hash helpers of ApiTypes.CrashFrame, each delegating to RecordOps (RecordOpsAndLogComparers.cs) over all fields.
using Microsoft.FSharp.Core;

namespace Renvato
{
    public static partial class ApiTypes
    {
        internal static int CompareCrashFrame(CrashFrame a, CrashFrame b, Unit unitVar) => RecordOps.Compare(LanguagePrimitives.GenericComparer, a, b);

        internal static int CompareCrashFrameFields(CrashFrame a, CrashFrame b, Unit unitVar) => RecordOps.Compare(LanguagePrimitives.GenericComparer, a, b);

        internal static int HashCrashFrame(CrashFrame a, Unit unitVar) => RecordOps.Hash(LanguagePrimitives.GenericEqualityComparer, a);
    }
}
