// MemoryTest's unit list, default latency sizes and helper run (missing; written from their
// callers in MemoryTest.cs). A unit runs its native test id in the helper process, as the CPU units do.
using System.Globalization;
using Microsoft.FSharp.Collections;

namespace Renvato
{
    internal static class BufferSizes
    {
        // The default sizes (KB, as BuildSizeSeries' cache sizes) were not in this tree: powers of
        // two from 32 up to 65536, the 64 MiB of GetBufferSize, past any cache.
        internal static readonly FSharpList<int> PowerOfTwoSizes =
            ListModule.OfSeq(System.Linq.Enumerable.Select(System.Linq.Enumerable.Range(5, 12), exponent => 1 << exponent));

        // The keys SelectResults dispatches; their run times are not in this tree (0).
        internal static readonly FSharpList<TestTypes.Unit> MemoryTests = ListModule.OfArray(new[]
        {
            new TestTypes.Unit(TestTypes.Group.Memory, "memorybandwidthtest", 0),
            new TestTypes.Unit(TestTypes.Group.Memory, "l1memorybandwidthtest", 0),
            new TestTypes.Unit(TestTypes.Group.Memory, "memorylatencytest", 0),
        });
    }

    public static partial class MemoryTest
    {
        internal static TestTypes.SubResult[] RunSubTests(int test, string key) =>
            CpuTest.RunHelperUnit(TestTypes.Group.Memory, CpuTest.ExternalRunnerFunc.Instance, ListModule.OfArray(new[]
            {
                ResourceDecoder.LookupString(-1293182094),
                ResourceDecoder.LookupString(-1293195363),
                test.ToString(CultureInfo.InvariantCulture)
            }), TimeoutPolicy.ShortTimeout, key);
    }
}
