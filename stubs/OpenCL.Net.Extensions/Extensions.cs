// Stand-in for OpenCL.Net.Extensions (KernelWrapperBase, CLExtensions.CreateBuffer/Compile/Wait).
// A wrapper names its kernel source; building it, making buffers and waiting on events all need
// an OpenCL device, and this build has none, so they fail with ErrorCode.DeviceNotFound.
using System;
using OpenCL.Net;

namespace OpenCL.Net.Extensions
{
    public abstract class KernelWrapperBase
    {
        protected KernelWrapperBase()
        {
        }

        protected KernelWrapperBase(Context context)
        {
            Context = context;
        }

        public Context Context { get; }

        /// <summary>The built kernel (never built here).</summary>
        protected Kernel Kernel { get; set; }

        public abstract string KernelPath { get; }
        public abstract string OriginalKernelPath { get; }
        public abstract string KernelSource { get; }
        public abstract string KernelName { get; }

        /// <summary>Number of dimensions in use: a trailing size of 0 means that dimension is unused.</summary>
        protected static uint GetWorkDimension(uint x, uint y, uint z) => z != 0 ? 3u : y != 0 ? 2u : 1u;

        /// <summary>The non-zero sizes as an array, or null when none is given (let the runtime choose).</summary>
        protected static IntPtr[] GetWorkSizes(uint x, uint y, uint z)
        {
            if (x == 0) return null;
            if (y == 0) return new IntPtr[] { (IntPtr)x };
            if (z == 0) return new IntPtr[] { (IntPtr)x, (IntPtr)y };
            return new IntPtr[] { (IntPtr)x, (IntPtr)y, (IntPtr)z };
        }
    }

    public static class CLExtensions
    {
        private static Exception NoDevice() => new InvalidOperationException("OpenCL call failed: " + ErrorCode.DeviceNotFound + " (no OpenCL device in this build).");

        /// <summary>Builds the wrapper's kernel for its context's device.</summary>
        public static void Compile(this KernelWrapperBase kernel, string options) => throw NoDevice();

        public static IMem<T> CreateBuffer<T>(this Context context, int length, MemFlags flags, bool zero) where T : struct => throw NoDevice();

        /// <summary>Waits for the event and gives its status.</summary>
        public static ErrorCode Wait(this Event e, bool release) => ErrorCode.DeviceNotFound;
    }
}
