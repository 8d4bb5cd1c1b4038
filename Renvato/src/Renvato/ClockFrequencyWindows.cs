/*
 * Estimates the processor clock frequency on Windows from per-processor performance-state hit
 * counts read twice through NtQuerySystemInformation while an asynchronous job from PartService
 * runs. Interop structs mirror the returned buffer: a header giving the processor count and the
 * offset to the first per-processor record, then records of two states, each a hit count and a
 * percent value. Hit growth between the two samples weights each state's percent, and that average
 * scales a known frequency. A small tree type with a flatten helper sits alongside.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Control;

namespace Renvato;

public static class ClockFrequencyWindows
{
    [DllImport("ntdll.dll", EntryPoint = "NtQuerySystemInformation")]
    public static extern NtStatus NtQuerySystemInformation(
        int InfoClass,
        nint Info,
        uint Size,
        ref uint outLength);

    public enum NtStatus : uint
    {
        Success = 0x00000000u,
        InfoLengthMismatch = 0xC0000004u,
    }

    /// <summary>
    /// QuadPart overlays lowWord and highWord, so the 64-bit count reads whole or as an unsigned
    /// low half and a signed high half.
    /// </summary>
    [StructLayout(LayoutKind.Explicit, Size = 8)]
    public struct LargeInteger
    {
        [FieldOffset(0)]
        public long QuadPart;

        [FieldOffset(0)]
        internal uint lowWord;

        [FieldOffset(4)]
        internal int highWord;

        public uint LowPart => lowWord;

        public int HighPart => highWord;
    }

    public struct ProcPerfStates
    {
        internal uint processorIndex;

        internal uint stateTally;

        /// <summary>
        /// SizeConst fixes every record at two states, so EstimateFrequency falls back to the known
        /// frequency when a record reports any other StateCount.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
        public ProcPerfHits[] States;

        public uint ProcessorNumber => processorIndex;

        public uint StateCount => stateTally;
    }

    public struct ProcPerfHits
    {
        internal LargeInteger hitTotal;

        internal uint percentValue;

        public LargeInteger Hits => hitTotal;

        public uint PercentFrequency => percentValue;
    }

    public struct ProcPerfDist
    {
        internal uint numProcessors;

        /// <summary>
        /// Byte offset from the start of the query buffer to the first ProcPerfStates record.
        /// </summary>
        internal uint offsetBytes;

        public uint ProcessorCount => numProcessors;

        public uint Offset0 => offsetBytes;
    }

    public abstract class Tree<T>
    {
        internal Tree()
        {
        }

        public sealed class Leaf : Tree<T>
        {
            public Leaf(T item)
            {
                Item = item;
            }

            public T Item { get; }
        }

        public sealed class Branch : Tree<T>
        {
            public Branch(FSharpList<Tree<T>> item)
            {
                Item = item;
            }

            public FSharpList<Tree<T>> Item { get; }
        }
    }

    /// <summary>
    /// Branches concatenate their flattened children in order and leaves become one-item lists, so
    /// an empty branch yields an empty list.
    /// </summary>
    public static FSharpList<TItem> flatten<TItem>(Tree<TItem> l)
    {
        if (l is Tree<TItem>.Branch branch)
        {
            return ListModule.OfSeq(branch.Item.SelectMany(child => flatten(child)));
        }

        var leaf = (Tree<TItem>.Leaf)l;
        return FSharpList<TItem>.Cons(leaf.Item, FSharpList<TItem>.Empty);
    }

    public static TStruct CopyStructFromPtr<TStruct>(nint ptr)
    {
        Type type = typeof(TStruct);
        if (type.IsGenericType)
        {
            type = type.GetGenericTypeDefinition();
        }

        return (TStruct)Marshal.PtrToStructure(ptr, type);
    }

    public static double EstimateFrequency(int cpuProcessorCount, double knownFrequency)
    {
        try
        {
            bool error = false;

            nint currentDistPtr = Marshal.AllocHGlobal(64 * 1024);

            var cts = new CancellationTokenSource();
            var dummy = PartService.CreateCpuStressAsync(cts.Token);
            FSharpAsync.Start(dummy, null);
            // The pause gives the started job time to run before the first sample, and the later
            // pause is the window the hit deltas cover.
            Thread.Sleep(50);

            uint structLength = 0u;
            // The returned status is ignored, and information class 100 fills the 64 KB buffer.
            NtQuerySystemInformation(100, currentDistPtr, 64u * 1024u, ref structLength);

            CopyStructFromPtr<ProcPerfDist>(currentDistPtr);

            Thread.Sleep(50);

            nint prevDistPtr = Marshal.AllocHGlobal(64 * 1024);

            NtQuerySystemInformation(100, prevDistPtr, 64u * 1024u, ref structLength);

            var currentDist = CopyStructFromPtr<ProcPerfDist>(prevDistPtr);

            cts.Cancel();

            // Record i sits at buffer + offsetBytes + i × record size, using the header from the
            // second sample for both buffers; each state becomes a [hits, percent] pair.
            List<long[]> ReadHits(nint distPtr, int i)
            {
                long offset =
                    distPtr.ToInt64()
                    + currentDist.offsetBytes
                    + (long)Marshal.SizeOf<ProcPerfStates>() * i;

                var curr = CopyStructFromPtr<ProcPerfStates>((nint)offset);

                if (curr.StateCount != 2u)
                {
                    error = true;
                }

                var currHits = curr.States;

                if (currHits == null)
                {
                    throw new ArgumentNullException("currHits");
                }

                return currHits
                    .Select(item => new[] { item.Hits.QuadPart, item.PercentFrequency })
                    .ToList();
            }

            // Aggregate without a seed throws when cpuProcessorCount is 0, which the catch turns
            // into 0.
            List<long[]> diff1 = Enumerable.Range(0, cpuProcessorCount)
                .Select(i => ReadHits(currentDistPtr, i))
                .Aggregate((list1, list2) => list1.Concat(list2).ToList());

            List<long[]> diff2 = Enumerable.Range(0, cpuProcessorCount)
                .Select(i => ReadHits(prevDistPtr, i))
                .Aggregate((list1, list2) => list1.Concat(list2).ToList());

            long total3 = diff1.Zip(diff2, (x, y) => y[0] - x[0]).Sum();

            // Percent values come from the first sample, paired state by state with the second
            // sample's hit deltas.
            long total4 = diff1.Zip(diff2, (x, y) => (y[0] - x[0]) * x[1]).Sum();

            Marshal.FreeHGlobal(prevDistPtr);
            Marshal.FreeHGlobal(currentDistPtr);

            if (error)
            {
                return knownFrequency;
            }

            // With deltas 30 and 10 at 100 and 50 percent, 3500 / 40 / 100 = 0.875, so 3000 gives
            // 2625; zero total hits gives NaN or infinity rather than an exception.
            return total4 / (double)total3 / 100.0 * knownFrequency;
        }
        catch (Exception)
        {
            // Any failure here, including the null state array, returns 0.
            return 0;
        }
    }
}
