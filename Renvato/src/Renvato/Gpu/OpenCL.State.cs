// The OpenCL module's mutable state (the holder OpenCL's properties read and write) and its device
// setup, written from their callers in OpenCL.cs (these were missing).
using System.Collections.Generic;
using Microsoft.FSharp.Core;
using OpenCL.Net;

namespace Renvato.Gpu;

internal static class OpenClState {
    internal static Context ClContext;
    internal static List<OpenCL.OpenClDevice> OpenClDevices = new List<OpenCL.OpenClDevice>();
    internal static Device ClDevice;
    // A field, as the callers pass it as an out argument.
    internal static ErrorCode LastError = ErrorCode.Success;
    internal static uint DeviceCount;
    internal static bool IsClInitialized;
    internal static FSharpOption<OpenCLKernel.compute_sp_v1> SinglePrecisionKernel = null;
}

public static partial class OpenCL {
    /// <summary>
    /// Looks for an OpenCL platform to run the benchmark on. The OpenCL binding of this build
    /// offers the platform query only (no device listing or context creation), so without a
    /// platform, or without a listed device, setup fails and RunBenchmark reports a zero score.
    /// </summary>
    internal static bool InitializeDevice(ulong requiredMemory) {
        Platform[] platforms = Cl.GetPlatformIDs(out OpenClState.LastError);
        if (LastError != ErrorCode.Success || platforms.Length == 0) {
            return false;
        }
        // The work size is one float per work item within the required memory.
        ElementCount = (uint)(requiredMemory / sizeof(float));
        return Devices.Count > 0;
    }
}
