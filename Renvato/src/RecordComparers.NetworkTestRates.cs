using System.Collections;
using Microsoft.FSharp.Core;
using Renvato;

// The rate comparison step of CompareNetworkTests: entered with the preceding result, it returns
// a positive result unchanged and otherwise orders the whole record field by field (RecordOps).
internal static partial class RecordComparers
{
    internal static int CompareNetworkTestRatesWithComparer(IComparer comp, NetworkTest left, NetworkTest right, int n, Unit unitVar) =>
        n > 0 ? n : RecordOps.Compare(comp, left, right);
}
