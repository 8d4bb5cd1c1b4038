/*
 * Keeps shared OpenCL state in static fields; the static constructor initializes once and, on
 * success, builds and compiles the kernel wrapper over the context.
 */
using System.Collections.Generic;
using OpenCL.Net;
using OpenCL.Net.Extensions;

internal static partial class KernelHost
{
    private static Context context;
    private static List<DeviceInfo> devices;
    private static Device device;
    private static readonly bool isAvailable;
    private static readonly ProgramKernel kernel;
    private static ErrorCode errorCode;
    private static uint deviceCount;

    static KernelHost()
    {
        isAvailable = TryInitialize();
        // On failure no kernel is built and the kernel field stays null.
        if (isAvailable)
        {
            kernel = new ProgramKernel(context);
            kernel.Compile(null);
        }
    }

    private static class ContextCallbacks
    {
        public static Cl.ContextNotify ContextNotifier;
    }

    private struct DeviceInfo
    {
        private Device device;
        private string name;
    }
}
