// The native storage pass (missing; written from its caller in RunDiskSpdCase): nb's c1 takes
// (sequential, write, directory) and gives MB/s, or a value of zero or less with c1_last_error set.
namespace Renvato;

using System;

public static partial class StorageTest
{
    internal static Tuple<double, uint> RunNativeCase(bool write, bool sequential, string path)
    {
        int throughput = C1(sequential, write, path);
        return Tuple.Create((double)throughput, throughput > 0 ? 0u : C1LastError());
    }
}
