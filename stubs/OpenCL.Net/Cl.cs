// Stand-in for OpenCL.Net (Cl.*, Context, Device, CommandQueue, Kernel, Event, IMem<T>, ErrorCode
// and the flag enums the callers pass). This build has no OpenCL runtime: GetPlatformIDs finds no
// platform, and every call that needs a device answers ErrorCode.DeviceNotFound.
using System;

namespace OpenCL.Net
{
    public enum ErrorCode
    {
        Success = 0,
        DeviceNotFound = -1,
        DeviceNotAvailable = -2,
        PlatformNotFoundKhr = -1001,
    }

    [Flags]
    public enum MemFlags : ulong
    {
        None = 0,
        ReadWrite = 1 << 0,
        WriteOnly = 1 << 1,
        ReadOnly = 1 << 2,
    }

    [Flags]
    public enum CommandQueueProperties : ulong
    {
        None = 0,
    }

    public enum DeviceInfo : uint
    {
        MaxWorkItemSizes = 0x1005,
    }

    /// <summary>Handles to OpenCL objects; none is ever backed by a device here, so they carry nothing.</summary>
    public struct Platform
    {
    }

    public struct Device
    {
    }

    public struct Context
    {
    }

    public struct CommandQueue
    {
    }

    public struct Kernel
    {
    }

    public struct Event
    {
    }

    public interface IMem
    {
    }

    public interface IMem<T> : IMem where T : struct
    {
    }

    /// <summary>Result of an info query (never filled here, as there is no device).</summary>
    public sealed class InfoBuffer
    {
        public T CastTo<T>() where T : struct =>
            throw new InvalidOperationException("No OpenCL device is available to answer the query.");
    }

    public static class Cl
    {
        public delegate void ContextNotify(string errInfo, byte[] data, IntPtr cb, IntPtr userData);

        /// <summary>Finds no OpenCL platform.</summary>
        public static Platform[] GetPlatformIDs(out ErrorCode error)
        {
            error = ErrorCode.PlatformNotFoundKhr;
            return Array.Empty<Platform>();
        }

        public static CommandQueue CreateCommandQueue(Context context, Device device, CommandQueueProperties properties, out ErrorCode error)
        {
            error = ErrorCode.DeviceNotFound;
            return default;
        }

        public static InfoBuffer GetDeviceInfo(Device device, DeviceInfo paramName, out ErrorCode error)
        {
            error = ErrorCode.DeviceNotFound;
            return new InfoBuffer();
        }

        public static ErrorCode SetKernelArg<T>(Kernel kernel, uint argIndex, IMem<T> value) where T : struct => ErrorCode.DeviceNotFound;

        public static ErrorCode SetKernelArg<T>(Kernel kernel, uint argIndex, T value) where T : struct => ErrorCode.DeviceNotFound;

        public static ErrorCode EnqueueNDRangeKernel(CommandQueue commandQueue, Kernel kernel, uint workDim, IntPtr[] globalWorkOffset,
            IntPtr[] globalWorkSize, IntPtr[] localWorkSize, uint numEventsInWaitList, Event[] eventWaitList, out Event e)
        {
            e = default;
            return ErrorCode.DeviceNotFound;
        }

        public static ErrorCode Finish(CommandQueue commandQueue) => ErrorCode.DeviceNotFound;

        public static ErrorCode ReleaseMemObject(IMem memObj) => ErrorCode.DeviceNotFound;

        public static ErrorCode ReleaseCommandQueue(CommandQueue commandQueue) => ErrorCode.DeviceNotFound;

        /// <summary>Throws when error is not Success.</summary>
        public static void Check(ErrorCode error)
        {
            if (error != ErrorCode.Success)
                throw new InvalidOperationException("OpenCL call failed: " + error);
        }
    }
}
