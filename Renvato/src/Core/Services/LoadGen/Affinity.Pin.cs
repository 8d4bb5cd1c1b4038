using System;
using System.Runtime.InteropServices;
using Microsoft.FSharp.Core;

namespace Core.Services.LoadGen;

public static partial class Affinity
{
    private const int LinuxCpuSetBytes = 128;
    private const int ThreadAffinityPolicy = 4;

    /// <summary>
    /// Pins the calling thread to processor affinityId with the platform call Affinity imports and
    /// returns the handle that restores the earlier affinity.
    /// </summary>
    internal static AffinityResult pinCurrentThreadInternal(int affinityId, Unit unitVar)
    {
        if (RuntimeInformation.IsOSPlatform(OSPlatform.Windows))
        {
            nint previous = SetThreadAffinityMask(GetCurrentThread(), (nint)1 << affinityId);
            return previous == 0
                ? new AffinityResult(AffinityHandle.Empty, false, FSharpOption<string>.Some("SetThreadAffinityMask failed: " + Marshal.GetLastWin32Error()))
                : new AffinityResult(AffinityHandle.ForWindows(previous), true, null);
        }
        if (RuntimeInformation.IsOSPlatform(OSPlatform.Linux))
        {
            byte[] original = new byte[LinuxCpuSetBytes];
            byte[] mask = new byte[LinuxCpuSetBytes];
            mask[affinityId / 8] = (byte)(1 << (affinityId % 8));
            GCHandle originalPin = GCHandle.Alloc(original, GCHandleType.Pinned);
            GCHandle maskPin = GCHandle.Alloc(mask, GCHandleType.Pinned);
            try
            {
                nint thread = pthread_self();
                if (pthread_getaffinity_np(thread, LinuxCpuSetBytes, originalPin.AddrOfPinnedObject()) != 0 ||
                    pthread_setaffinity_np(thread, LinuxCpuSetBytes, maskPin.AddrOfPinnedObject()) != 0)
                {
                    return new AffinityResult(AffinityHandle.Empty, false, FSharpOption<string>.Some("pthread_setaffinity_np failed: " + Marshal.GetLastPInvokeError()));
                }
                return new AffinityResult(AffinityHandle.FromLinux(original), true, null);
            }
            finally
            {
                originalPin.Free();
                maskPin.Free();
            }
        }
        if (RuntimeInformation.IsOSPlatform(OSPlatform.OSX))
        {
            return SetMacTag(affinityId + 1)
                ? new AffinityResult(AffinityHandle.FromMacOS(0), true, null)
                : new AffinityResult(AffinityHandle.Empty, false, GetOsxWarning());
        }
        return new AffinityResult(AffinityHandle.Empty, false, FSharpOption<string>.Some("Thread affinity is not supported on this platform"));
    }

    private static bool SetMacTag(int tag)
    {
        nint policy = Marshal.AllocHGlobal(sizeof(int));
        try
        {
            Marshal.WriteInt32(policy, tag);
            return thread_policy_set(mach_thread_self(), ThreadAffinityPolicy, policy, 1) == 0;
        }
        finally
        {
            Marshal.FreeHGlobal(policy);
        }
    }

    /// <summary>
    /// Puts back the affinity the handle recorded; the empty handle restores nothing.
    /// </summary>
    public static void Release(AffinityHandle handle)
    {
        switch (handle)
        {
            case AffinityHandle.WindowsThreadAffinity windows:
                SetThreadAffinityMask(GetCurrentThread(), windows._originalMask);
                break;
            case AffinityHandle.LinuxAffinity linux:
                GCHandle pin = GCHandle.Alloc(linux._originalMask, GCHandleType.Pinned);
                try
                {
                    pthread_setaffinity_np(pthread_self(), linux._originalMask.Length, pin.AddrOfPinnedObject());
                }
                finally
                {
                    pin.Free();
                }
                break;
            case AffinityHandle.MacOSAffinity mac:
                SetMacTag(mac._originalTag);
                break;
        }
    }
}
