// Comparison, equality and hash helpers of ServerTypes.AppTestCategoryInfo, each delegating to RecordOps (RecordOpsAndLogComparers.cs) over all fields.
using Microsoft.FSharp.Core;

namespace Renvato
{
    public static partial class ServerTypes
    {
        internal static int CompareAppTestCategoriesWith(System.Collections.IComparer comp, AppTestCategoryInfo a, AppTestCategoryInfo b, Unit unitVar) => RecordOps.Compare(comp, a, b);

        internal static int HashAppTestCategory(System.Collections.IEqualityComparer comp, AppTestCategoryInfo a, Unit unitVar) => RecordOps.Hash(comp, a);

        internal static int CompareAppTestCategories(AppTestCategoryInfo a, AppTestCategoryInfo b, Unit unitVar) => RecordOps.Compare(LanguagePrimitives.GenericComparer, a, b);
    }
}
