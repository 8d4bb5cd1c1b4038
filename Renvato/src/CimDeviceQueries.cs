/*
 * Reads and sets display brightness through WMI's root/WMI namespace. Each method runs its own
 * CimHelpers query and uses only the first instance returned. Every failure is folded into the
 * result: the readers return None (null) and the setter returns false, so no exception reaches the
 * caller.
 */
using System;
using Microsoft.FSharp.Core;
using Microsoft.FSharp.Collections;

public static class CimDeviceQueries
{
    public static FSharpOption<int> TryReadFirstInt() {
        try {
            FSharpList<Microsoft.Management.Infrastructure.CimInstance> list = SeqModule.ToList(CimHelpers.CimQuery.QueryInstances("root/WMI", "WmiQuery", "SELECT * FROM WmiMonitorBrightness;"));
            // An empty F# list has a null TailOrNull, so when there is no monitor instance the
            // method returns None before HeadOrDefault is touched.
            if (list.TailOrNull is null) { return null; }
            FSharpList<Microsoft.Management.Infrastructure.CimInstance> source = list;
            // Convert.ToInt32 turns the boxed property value into an int; a value it cannot
            // convert throws and ends up as None.
            return FSharpOption<int>.Some(Convert.ToInt32(source.HeadOrDefault.CimInstanceProperties["CurrentBrightness"].Value));
        } catch (Exception) {
            return null;
        }
    }

    public static FSharpOption<int[]> TryReadByteArrayAsInts() {
        try {
            // Query the available brightness levels
            FSharpList<Microsoft.Management.Infrastructure.CimInstance> list = SeqModule.ToList(CimHelpers.CimQuery.QueryInstances("root/WMI", "WmiQuery", "SELECT Level FROM WmiMonitorBrightness;"));
            if (list.TailOrNull is null) return null;
            FSharpList<Microsoft.Management.Infrastructure.CimInstance> source = list;
            // Convert the byte levels to an array of integers
            byte[] system_arr_uint8 = (byte[])source.HeadOrDefault.CimInstanceProperties["Level"].Value;
            // A null Level array becomes an exception, which the catch maps to None, as it does
            // for a failed byte[] cast.
            if (system_arr_uint8 == null) throw new ArgumentNullException(ResourceDecoder.LookupString(-1293248135));
            int[] brightnessArrayPercent = new int[system_arr_uint8.Length];
            // Each byte is widened unchanged, so Level {0, 50, 100} yields [0, 50, 100].
            for (int i = 0; i < brightnessArrayPercent.Length; i++) {
                brightnessArrayPercent[i] = system_arr_uint8[i];
            }
            return FSharpOption<int[]>.Some(brightnessArrayPercent);
        } catch (Exception) {
            return null;
        }
    }

    public static bool TryInvokeClamped(int brightnessPercent) {
        try {
            FSharpList<Microsoft.Management.Infrastructure.CimInstance> list = SeqModule.ToList(CimHelpers.CimQuery.QueryInstances("root/WMI", "WmiQuery", "SELECT * FROM WmiMonitorBrightnessMethods;"));
            if (list.TailOrNull is null) { return false; }
            FSharpList<Microsoft.Management.Infrastructure.CimInstance> source = list;
            Microsoft.Management.Infrastructure.CimMethodParametersCollection cimMethodParametersCollection = new();
            // These two steps clamp the request into 0..100 before the byte cast, so 150 becomes
            // 100, -20 becomes 0 and 42 stays 42.
            int num = 100 < brightnessPercent ? 100 : brightnessPercent;
            int num2 = 0 < num ? num : 0;
            cimMethodParametersCollection.Add(Microsoft.Management.Infrastructure.CimMethodParameter.Create("Brightness", (byte)num2, Microsoft.Management.Infrastructure.CimFlags.None));
            cimMethodParametersCollection.Add(Microsoft.Management.Infrastructure.CimMethodParameter.Create("Timeout", 0u, Microsoft.Management.Infrastructure.CimFlags.None));
            Microsoft.Management.Infrastructure.CimMethodResult cimMethodResult = CimHelpers.CimQuery.InvokeMethod("root/WMI", source.HeadOrDefault, "WmiSetBrightness", cimMethodParametersCollection);
            // ReturnValue is unboxed as uint and only 0 counts as success; a value of another
            // boxed type throws here and also yields false.
            return (uint)cimMethodResult.ReturnValue.Value == 0u;
        } catch (Exception) {
            return false;
        }
    }
}
