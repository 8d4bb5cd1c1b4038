using System;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;

// The device-guard reader of UintListSearch that WindowsSystemInfo.GetVirtualizationSupport calls
// (written from that caller and the Contains* helpers in MessageExceptionAndUintListSearch.cs).
public static partial class UintListSearch
{
    /// <summary>
    /// The device-guard reading: the VBS status, whether HVCI (service 2) and Credential Guard
    /// (service 1) run, and whether mode-based execution control (property 7) is available.
    /// </summary>
    internal static Tuple<FSharpOption<int>, FSharpOption<bool>, FSharpOption<bool>, FSharpOption<bool>> ReadDeviceGuard(
        object vbsStatus, object servicesRunning, object availableProperties)
    {
        FSharpOption<int> status = vbsStatus == null ? null : FSharpOption<int>.Some(Convert.ToInt32(vbsStatus));
        FSharpOption<FSharpList<uint>> running = ToUintList(servicesRunning);
        FSharpOption<FSharpList<uint>> available = ToUintList(availableProperties);
        return new Tuple<FSharpOption<int>, FSharpOption<bool>, FSharpOption<bool>, FSharpOption<bool>>(
            status,
            running == null ? null : FSharpOption<bool>.Some(ContainsTwo<Unit>(null, running.Value)),
            running == null ? null : FSharpOption<bool>.Some(ContainsOne<Unit>(null, running.Value)),
            available == null ? null : FSharpOption<bool>.Some(ContainsSeven<Unit>(null, available.Value)));
    }
}
