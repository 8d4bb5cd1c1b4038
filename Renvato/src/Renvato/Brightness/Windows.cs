/*
 * Reads and sets display brightness through WMI, using the shared CIM session and query constants
 * imported from Renvato.Windows.Mmi. Each method runs one query and uses only the first instance
 * returned. An empty result or any exception becomes None or false, so WMI errors never reach the
 * caller.
 */
using System;
using System.Linq;
using Microsoft.FSharp.Core;
using Microsoft.Management.Infrastructure;

using static Renvato.Windows.Mmi;

namespace Renvato.Brightness;

public static class Windows
{
    public static FSharpOption<int> getBrightness()
    {
        try
        {
            var instances =
                cimSession.QueryInstances(
                    wmiSchemaNamespace,
                    query_wql,
                    wmiMonitorBrightnessSchemaCurrentBrightness
                ).ToList();

            if (instances.Count == 0)
                return null;

            var item = instances[0];
            // Convert.ToInt32 accepts whichever numeric type the property holds; a value it cannot
            // convert throws and is returned as None by the catch.
            return FSharpOption<int>.Some(Convert.ToInt32(item.CimInstanceProperties[brightness_level].Value));
        }
        catch (Exception)
        {
            return null;
        }
    }

    public static FSharpOption<int[]> getBrightnessLevels()
    {
        try
        {
            var instances =
                cimSession.QueryInstances(
                    wmiSchemaNamespace,
                    query_wql,
                    wmiMonitorBrightnessSchemaSupportedLevels
                ).ToList();

            if (instances.Count == 0)
                return null;

            var item = instances[0];

            // The cast throws if the property is not a byte array, and the catch turns that into
            // None.
            var bytes =
                (byte[])item.CimInstanceProperties[brightness_levels].Value;

            if (bytes == null)
                throw new ArgumentNullException("Supported levels property is null");

            // Each byte is widened to int one for one, so a level array of bytes 0, 50, 100
            // becomes the ints 0, 50, 100.
            var levels = new int[bytes.Length];

            for (int i = 0; i < levels.Length; i++)
                levels[i] = bytes[i];

            return FSharpOption<int[]>.Some(levels);
        }
        catch (Exception)
        {
            return null;
        }
    }

    public static bool setBrightness(int percent)
    {
        try
        {
            var instances =
                cimSession.QueryInstances(
                    wmiSchemaNamespace,
                    query_wql,
                    wmiMonitorBrightnesSchemaMethod
                ).ToList();

            if (instances.Count == 0)
                return false;

            var instance = instances[0];
            var parameters = new CimMethodParametersCollection();
            // Clamped to 0..100 before the byte cast so the value cannot wrap: 150 becomes 100 and
            // -5 becomes 0.
            var bright_percent = Math.Max(0, Math.Min(100, percent));

            parameters.Add(
                CimMethodParameter.Create("Brightness", (byte)bright_percent, CimFlags.None)
            );

            parameters.Add(CimMethodParameter.Create("Timeout", 0u, CimFlags.None));

            var result = cimSession.InvokeMethod(wmiSchemaNamespace, instance, "WmiSetBrightness", parameters);

            // Only a return value of 0 counts as success; if the value is not a boxed uint the
            // cast throws and the method returns false.
            return (uint)result.ReturnValue.Value == 0u;
        }
        catch (Exception)
        {
            return false;
        }
    }
}
