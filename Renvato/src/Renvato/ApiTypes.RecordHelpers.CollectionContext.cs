// Comparison, equality and hash helpers of ApiTypes.CollectionContext, each delegating to RecordOps (RecordOpsAndLogComparers.cs) over all fields.
using Microsoft.FSharp.Core;

namespace Renvato
{
    public static partial class ApiTypes
    {
        internal static int CompareCollectionContexts(CollectionContext a, CollectionContext b, Unit unitVar) => RecordOps.Compare(LanguagePrimitives.GenericComparer, a, b);

        internal static int CompareCollectionContextsWithComparer(System.Collections.IComparer comp, CollectionContext a, CollectionContext b, Unit unitVar) => RecordOps.Compare(comp, a, b);

        internal static int HashCollectionContext(System.Collections.IEqualityComparer comp, CollectionContext a, Unit unitVar) => RecordOps.Hash(comp, a);
    }
}
