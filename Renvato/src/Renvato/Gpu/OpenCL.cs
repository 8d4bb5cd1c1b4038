/*
 * Measures single-precision GPU throughput through OpenCL. CompileKernel sets up a device and
 * compiles the compute_sp_v1 kernel into static state kept in OpenClState. RunBenchmark then
 * enqueues that kernel a fixed number of times over one write-only float buffer, times the runs
 * until they finish and turns the elapsed time into a score. OpenClDevice and TestResult compare
 * and hash field by field, and TestResult also orders by score. The kernel wrapper binds its two
 * arguments and sends one-, two- and three-dimensional launches through a single enqueue path.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using Microsoft.FSharp.Core;
using OpenCL.Net;
using OpenCL.Net.Extensions;


namespace Renvato.Gpu;

public static partial class OpenCL {
    /// <summary>
    /// Number of kernel launches per benchmark. The score formula divides by it, so the result is
    /// per launch.
    /// </summary>
    private const int BenchmarkRuns = 30;

    /// <summary>
    /// These properties only forward to OpenClState fields, so every caller shares one context,
    /// device, error code and kernel.
    /// </summary>
    internal static Context Context {
        get => OpenClState.ClContext;
        set => OpenClState.ClContext = value;
    }

    internal static List<OpenClDevice> Devices {
        get => OpenClState.OpenClDevices;
        set => OpenClState.OpenClDevices = value;
    }

    internal static Device Device {
        get => OpenClState.ClDevice;
        set => OpenClState.ClDevice = value;
    }

    internal static ErrorCode LastError {
        get => OpenClState.LastError;
        set => OpenClState.LastError = value;
    }

    /// <summary>
    /// Reads and writes OpenClState.DeviceCount. RunBenchmark uses this value as both the buffer
    /// length and the global work size.
    /// </summary>
    internal static uint ElementCount {
        get => OpenClState.DeviceCount;
        set => OpenClState.DeviceCount = value;
    }

    internal static bool IsCompiled {
        get => OpenClState.IsClInitialized;
        set => OpenClState.IsClInitialized = value;
    }

    internal static FSharpOption<OpenCLKernel.compute_sp_v1> CompiledKernel {
        get => OpenClState.SinglePrecisionKernel;
        set => OpenClState.SinglePrecisionKernel = value;
    }

    /// <summary>
    /// Ignores all of its arguments, prints a looked-up message and ends the process with exit code
    /// 0.
    /// </summary>
    internal static void FailAndExit(string errorInfo, byte[] privateInfo, nint privateInfoSize, nint userData) {
        Console.WriteLine(StringTable.Lookup(-1293408993));
        Environment.Exit(0);
    }

    /// <summary>
    /// Any code other than Success prints a looked-up message and ends the process with exit code
    /// 0, so callers never get control back after a failure.
    /// </summary>
    internal static void CheckError(ErrorCode error, string message) {
        if (error != ErrorCode.Success) {
            Console.WriteLine(StringTable.Lookup(-1293408993));
            Environment.Exit(0);
        }
    }

    /// <summary>
    /// InitializeDevice decides from requiredMemory whether a device is usable. The kernel is only
    /// built and stored when it returns true, so CompiledKernel stays unset after a failed setup.
    /// </summary>
    public static bool CompileKernel(ulong requiredMemory) {
        IsCompiled = InitializeDevice(requiredMemory);
        if (IsCompiled) {
            OpenCLKernel.compute_sp_v1 kernel = new OpenCLKernel.compute_sp_v1(Context);
            CLExtensions.Compile(kernel, null);
            CompiledKernel = FSharpOption<OpenCLKernel.compute_sp_v1>.Some(kernel);
        }
        return IsCompiled;
    }

    /// <summary>
    /// Compiles lazily on first use. If setup still fails it returns a TestResult of zero score and
    /// zero memory instead of throwing.
    /// </summary>
    public static TestResult RunBenchmark(ulong requiredMemory) {
        if (!IsCompiled) {
            CompileKernel(requiredMemory);
        }
        if (!IsCompiled) {
            return new TestResult(0L, 0u);
        }

        // The buffer is write-only because the kernel only stores into it. It holds one float per
        // work item.
        IMem<float> buffer = CLExtensions.CreateBuffer<float>(Context, (int)ElementCount * sizeof(float), MemFlags.WriteOnly, false);
        CommandQueue queue = Cl.CreateCommandQueue(Context, Device, CommandQueueProperties.None, out OpenClState.LastError);
        // The stopwatch starts before the launches are enqueued and stops after Finish, so the
        // time covers queuing plus all 30 kernel runs completing.
        Stopwatch stopwatch = Stopwatch.StartNew();
        for (int run = 0; run < BenchmarkRuns; run++) {
            // Each launch is one-dimensional with ElementCount work items and seed 1.3f. The local
            // size is the device's maximum work-item size read as a uint and capped at 256.
            CompiledKernel.Value.Enqueue(
                queue,
                buffer,
                1.3f,
                ElementCount,
                Array.Empty<Event>(),
                FSharpOption<uint>.Some(Math.Min(256u, Cl.GetDeviceInfo(Device, DeviceInfo.MaxWorkItemSizes, out OpenClState.LastError).CastTo<uint>())));
        }
        // LastError holds whatever the last GetDeviceInfo call in the loop wrote, since each call
        // overwrites it through the out argument.
        CheckError(LastError, StringTable.Lookup(-1293409126));
        // Finish blocks until every queued launch has completed. Without it the stopwatch would
        // measure only the enqueueing.
        LastError = Cl.Finish(queue);
        stopwatch.Stop();
        long elapsedMilliseconds = stopwatch.ElapsedMilliseconds;
        CheckError(LastError, StringTable.Lookup(-1293409138));
        // Each work item performs 4096 loop rounds. Example: 1,000,000 items over 3000 ms gives
        // 1e6 × 4096 / 3000 / 30 / 1000 ≈ 45.5, which the cast below truncates to 45.
        double score = ElementCount * 4096d / elapsedMilliseconds / BenchmarkRuns / 1000d;
        Cl.ReleaseMemObject(buffer);
        Cl.ReleaseCommandQueue(queue);
        // First throws if Device is not among Devices, so the device list must contain the chosen
        // device.
        OpenClDevice selected = Devices.First(candidate => candidate.Device.Equals(Device));
        // Shifts VendorId left by 16. For example, 3 becomes 196608. The uint cast keeps only the
        // low 32 bits, so only VendorId's low 16 bits survive.
        long deviceMemory = (long)selected.VendorId << 16;
        return new TestResult((long)score, (uint)deviceMemory);
    }

    /// <summary>
    /// Mixes a value into a running hash using shifts of the previous hash. The TestResult and
    /// OpenClDevice hash methods chain it over their fields.
    /// </summary>
    private static int CombineHash(int hash, int value) =>
        -1640531527 + value + (hash << 6) + (hash >> 2);

    [Serializable]
    internal sealed class OpenClDevice : IEquatable<OpenClDevice>, IStructuralEquatable {
        internal Device device;
        internal string name;
        internal uint vendorId;

        internal OpenClDevice(Device device, string name, uint vendorId) {
            this.device = device;
            this.name = name;
            this.vendorId = vendorId;
        }

        internal Device Device => device;

        internal string Name => name;

        internal uint VendorId => vendorId;

        /// <summary>
        /// Hashes the same three fields that IsEqualTo compares, so equal devices hash equally. A
        /// null name contributes 0. The comparer argument is not used.
        /// </summary>
        public int GetHashCode(IEqualityComparer comparer) {
            int hash = CombineHash(0, (int)vendorId);
            hash = CombineHash(hash, name == null ? 0 : name.GetHashCode());
            return CombineHash(hash, device.GetHashCode());
        }

        public override int GetHashCode() => GetHashCode(LanguagePrimitives.GenericEqualityComparer);

        /// <summary>
        /// Names are compared with string.Equals, which is ordinal and treats two nulls as equal.
        /// </summary>
        internal bool IsEqualTo(OpenClDevice other, IEqualityComparer comparer) =>
            other != null
            && device.Equals(other.device)
            && string.Equals(name, other.name)
            && vendorId == other.vendorId;

        public bool Equals(object other, IEqualityComparer comparer) =>
            other is OpenClDevice otherDevice && IsEqualTo(otherDevice, comparer);

        public bool Equals(OpenClDevice other) => IsEqualTo(other, LanguagePrimitives.GenericEqualityComparer);

        public override bool Equals(object other) => other is OpenClDevice otherDevice && Equals(otherDevice);
    }

    [Serializable]
    public sealed class TestResult :
        IEquatable<TestResult>,
        IStructuralEquatable,
        IComparable<TestResult>,
        IComparable,
        IStructuralComparable {
        internal long score;
        internal uint deviceMemory;

        public TestResult(long score, uint deviceMemory) {
            this.score = score;
            this.deviceMemory = deviceMemory;
        }

        public long Score => score;

        public uint DeviceMemory => deviceMemory;

        /// <summary>
        /// Orders by score first and uses deviceMemory only to break ties. Any instance sorts after
        /// null.
        /// </summary>
        public int CompareTo(TestResult other) {
            if (other == null) {
                return 1;
            }
            int result = score.CompareTo(other.score);
            return result != 0 ? result : deviceMemory.CompareTo(other.deviceMemory);
        }

        /// <summary>
        /// Casts directly, so passing a non-TestResult throws InvalidCastException. A null argument
        /// reaches the null branch and returns 1.
        /// </summary>
        public int CompareTo(object other) => CompareTo((TestResult)other);

        public int CompareTo(object other, IComparer comparer) => CompareTo((TestResult)other);

        /// <summary>
        /// Combines deviceMemory and then score, matching the fields IsEqualTo compares.
        /// </summary>
        public int GetHashCode(IEqualityComparer comparer) =>
            CombineHash(CombineHash(0, (int)deviceMemory), score.GetHashCode());

        public override int GetHashCode() => GetHashCode(LanguagePrimitives.GenericEqualityComparer);

        public bool IsEqualTo(TestResult other, IEqualityComparer comparer) =>
            other != null && score == other.score && deviceMemory == other.deviceMemory;

        public bool Equals(object other, IEqualityComparer comparer) =>
            other is TestResult result && IsEqualTo(result, comparer);

        public bool Equals(TestResult other) => IsEqualTo(other, LanguagePrimitives.GenericEqualityComparer);

        public override bool Equals(object other) => other is TestResult result && Equals(result);
    }
}

/// <summary>
/// Holds the typed wrapper that loads, names and launches the compute_sp_v1 OpenCL kernel.
/// </summary>
public static class OpenCLKernel {
    [Serializable]
    public sealed class compute_sp_v1 : KernelWrapperBase {
        public compute_sp_v1(Context context) : base(context) { }

        /// <summary>
        /// Resolves the kernel file against the application's base directory. OriginalKernelPath
        /// keeps the same path in relative form.
        /// </summary>
        public override string KernelPath =>
            Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "kernels/compute_sp_v1.cl");

        public override string OriginalKernelPath =>
            "kernels/compute_sp_v1.cl";

        /// <summary>
        /// Each work item runs numIterations (4096, the count RunBenchmark's score takes per work
        /// item) rounds of dependent multiply-adds on one float and writes it to its own element
        /// of ptr. setValue seeds the chain so the result depends on input. The arguments are the
        /// buffer and the float that EnqueueKernel binds, in that order.
        /// </summary>
        public override string KernelSource =>
            "__kernel void compute_sp_v1 (__global float* ptr, float setValue) { // index of logical processor\n  unsigned int gid = get_global_id(0);\n  unsigned int numIterations = 4096;\n  // dummy variable with variable user input to prevent too much optimization by JIT compiler\n      float v = 0 + setValue;\n        \n      for (unsigned int i=1; i < numIterations; i++) {\n    v = v * \n (0.0000000001f * v + i) +\n (0.00000000001f * v + i) +\n (0.000000000001f * v + i) +\n (0.0000000000001f * v + i) +\n (0.00000000000001f * v + i) +\n (0.000000000000001f * v + i) +\n (0.0000000000000001f * v + i) +\n (0.00000000000000001f * v + i) +\n (0.000000000000000001f * v + i) +\n (0.0000000000000000001f * v + i) +\n (0.00000000000000000001f * v + i) +\n (0.000000000000000000001f * v + i) +\n (0.0000000000000000000001f * v + i) +\n (0.00000000000000000000001f * v + i);}\n ptr[gid] = v;\n return;\n}";

        public override string KernelName =>
            "compute_sp_v1";

        /// <summary>
        /// Binds the buffer to argument 0 and the float to argument 1. It then fills missing
        /// dimensions and local sizes with 0 and lets GetWorkDimension and GetWorkSizes build the
        /// launch shape.
        /// </summary>
        internal Event EnqueueKernel(
            CommandQueue queue,
            IMem<float> arg0,
            float arg1,
            uint globalX,
            Event[] waitForEvents,
            FSharpOption<uint> globalY = null,
            FSharpOption<uint> globalZ = null,
            FSharpOption<uint> localX = null,
            FSharpOption<uint> localY = null,
            FSharpOption<uint> localZ = null) {
            ErrorCode error = Cl.SetKernelArg<float>(Kernel, 0u, arg0);
            error = Cl.SetKernelArg<float>(Kernel, 1u, arg1);
            uint y = Operators.DefaultArg(globalY, 0u);
            uint z = Operators.DefaultArg(globalZ, 0u);
            uint workX = Operators.DefaultArg(localX, 0u);
            uint workY = Operators.DefaultArg(localY, 0u);
            uint workZ = Operators.DefaultArg(localZ, 0u);
            uint dimension = GetWorkDimension(globalX, y, z);
            nint[] globalWorkSizes = GetWorkSizes(globalX, y, z);
            nint[] localWorkSizes = GetWorkSizes(workX, workY, workZ);
            // OpenCL requires a null wait list when the event count is zero, so an empty array is
            // passed as null.
            Event[] events = waitForEvents.Length == 0 ? null : waitForEvents;
            error = Cl.EnqueueNDRangeKernel(
                queue,
                Kernel,
                dimension,
                null,
                globalWorkSizes,
                localWorkSizes,
                (uint)waitForEvents.Length,
                events,
                out Event kernelEvent);
            // Check turns a failed enqueue into an error here. The SetKernelArg results above are
            // never checked.
            Cl.Check(error);
            return kernelEvent;
        }

        /// <summary>
        /// Waits on the event that Enqueue returns and gives back its ErrorCode, so the call
        /// returns only after that launch.
        /// </summary>
        public ErrorCode RunAndWait(CommandQueue queue, IMem<float> arg0, float arg1, uint globalX, Event[] waitForEvents, FSharpOption<uint> localX = null) =>
            Enqueue(queue, arg0, arg1, globalX, waitForEvents, localX).Wait(true);

        /// <summary>
        /// One-dimensional launch. A missing localX becomes Some(0), while the Y and Z sizes stay
        /// null and default to 0 in EnqueueKernel.
        /// </summary>
        public Event Enqueue(CommandQueue queue, IMem<float> arg0, float arg1, uint globalX, Event[] waitForEvents, FSharpOption<uint> localX = null) =>
            EnqueueKernel(
                queue, arg0, arg1, globalX, waitForEvents,
                null,
                null,
                FSharpOption<uint>.Some(Operators.DefaultArg(localX, 0u)),
                null,
                null);

        public ErrorCode RunAndWait(
            CommandQueue queue,
            IMem<float> arg0,
            float arg1,
            uint globalX,
            uint globalY,
            Event[] waitForEvents,
            FSharpOption<uint> localX = null,
            FSharpOption<uint> localY = null) =>
            Enqueue(queue, arg0, arg1, globalX, globalY, waitForEvents, localX, localY).Wait(true);

        /// <summary>
        /// Two-dimensional launch. globalY is always passed, and the X and Y local sizes default to
        /// 0.
        /// </summary>
        public Event Enqueue(
            CommandQueue queue,
            IMem<float> arg0,
            float arg1,
            uint globalX,
            uint globalY,
            Event[] waitForEvents,
            FSharpOption<uint> localX = null,
            FSharpOption<uint> localY = null) =>
            EnqueueKernel(
                queue, arg0, arg1, globalX, waitForEvents,
                FSharpOption<uint>.Some(globalY),
                null,
                FSharpOption<uint>.Some(Operators.DefaultArg(localX, 0u)),
                FSharpOption<uint>.Some(Operators.DefaultArg(localY, 0u)),
                null);

        public ErrorCode RunAndWait(
            CommandQueue queue,
            IMem<float> arg0,
            float arg1,
            uint globalX,
            uint globalY,
            uint globalZ,
            Event[] waitForEvents,
            FSharpOption<uint> localX = null,
            FSharpOption<uint> localY = null,
            FSharpOption<uint> localZ = null) =>
            Enqueue(queue, arg0, arg1, globalX, globalY, globalZ, waitForEvents, localX, localY, localZ).Wait(true);

        /// <summary>
        /// Three-dimensional launch. All three global sizes are passed, and each missing local size
        /// becomes 0.
        /// </summary>
        public Event Enqueue(
            CommandQueue queue,
            IMem<float> arg0,
            float arg1,
            uint globalX,
            uint globalY,
            uint globalZ,
            Event[] waitForEvents,
            FSharpOption<uint> localX = null,
            FSharpOption<uint> localY = null,
            FSharpOption<uint> localZ = null) =>
            EnqueueKernel(
                queue, arg0, arg1, globalX, waitForEvents,
                FSharpOption<uint>.Some(globalY),
                FSharpOption<uint>.Some(globalZ),
                FSharpOption<uint>.Some(Operators.DefaultArg(localX, 0u)),
                FSharpOption<uint>.Some(Operators.DefaultArg(localY, 0u)),
                FSharpOption<uint>.Some(Operators.DefaultArg(localZ, 0u)));
    }
}
