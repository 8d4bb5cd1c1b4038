// The per-measurement sub-result tables of GpuTest (fibonacci, memory, compute). Their entries
// were keyed by hidden strings that are not recovered here, so each table is left empty.

namespace Renvato
{
    public static partial class GpuTest
    {
        internal static TestTypes.SubResult[] FibonacciSubResults()
        {
            return new TestTypes.SubResult[0];
        }

        internal static TestTypes.SubResult[] MemorySubResults()
        {
            return new TestTypes.SubResult[0];
        }

        internal static TestTypes.SubResult[] ComputeSubResults()
        {
            return new TestTypes.SubResult[0];
        }
    }
}
