// Comparison, equality and hash helpers of ServerTypes.AiModelInfo, each delegating to RecordOps (RecordOpsAndLogComparers.cs) over all fields.
using Microsoft.FSharp.Core;

namespace Renvato
{
    public static partial class ServerTypes
    {
        internal static bool EqualsModelInfoNanAware(AiModelInfo a, AiModelInfo b, Unit unitVar) => RecordOps.EqualER(a, b);

        internal static int CompareModelInfo(AiModelInfo a, AiModelInfo b, Unit unitVar) => RecordOps.Compare(LanguagePrimitives.GenericComparer, a, b);

        internal static int CompareModelInfoBoxed(System.Collections.IComparer comp, AiModelInfo a, object o2, AiModelInfo b, Unit unitVar) => RecordOps.Compare(comp, a, b);

        internal static int HashModelInfo(System.Collections.IEqualityComparer comp, AiModelInfo a, Unit unitVar) => RecordOps.Hash(comp, a);

        internal static bool EqualsModelInfoWithComparer(AiModelInfo a, AiModelInfo b, System.Collections.IEqualityComparer comp, Unit unitVar) => RecordOps.Equal(comp, a, b);
    }
}
