// Comparison, equality and hash helpers of ServerTypes.AiModelChoice, each delegating to RecordOps (RecordOpsAndLogComparers.cs) over all fields.
using Microsoft.FSharp.Core;

namespace Renvato
{
    public static partial class ServerTypes
    {
        internal static int CompareModelChoice(AiModelChoice a, AiModelChoice b, Unit unitVar) => RecordOps.Compare(LanguagePrimitives.GenericComparer, a, b);

        internal static int CompareModelChoiceBoxed(System.Collections.IComparer comp, AiModelChoice a, object o2, AiModelChoice b, Unit unitVar) => RecordOps.Compare(comp, a, b);

        internal static int HashModelChoice(System.Collections.IEqualityComparer comp, AiModelChoice a, Unit unitVar) => RecordOps.Hash(comp, a);

        internal static bool EqualsModelChoice(AiModelChoice a, AiModelChoice b, Unit unitVar) => RecordOps.EqualER(a, b);
    }
}
