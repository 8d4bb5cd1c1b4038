using System;
using System.Linq;
using System.Net.NetworkInformation;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;

namespace Renvato
{
// The Invoke bodies of two PartService closures did not survive; written from their callers.
public static partial class PartService
{
    internal sealed partial class WifiSpeedAdapterMapper
    {
        /// <summary>
        /// One adapter record; a link speed known for the adapter's name (in Mbit/s) replaces the
        /// speed the interface reports.
        /// </summary>
        public override InfoTypes.NetworkAdapter Invoke(int index, NetworkInterface adapter)
        {
            IPInterfaceProperties properties = adapter.GetIPProperties();
            FSharpOption<double> wifiSpeed = MapModule.TryFind(adapter.Name, wifiLinkSpeedMap);
            long speed = wifiSpeed != null ? (long)(wifiSpeed.Value * 1000000.0) : adapter.Speed;
            string mac = adapter.GetPhysicalAddress().ToString();
            GatewayIPAddressInformation gateway = properties.GatewayAddresses.FirstOrDefault();
            return new InfoTypes.NetworkAdapter(adapter.Name, adapter.Description, adapter.NetworkInterfaceType, speed,
                adapter.OperationalStatus == OperationalStatus.Up,
                mac.Length > 0 ? FSharpOption<string>.Some(mac) : null,
                ListModule.OfSeq(properties.UnicastAddresses.Select(a => a.Address.ToString())),
                ListModule.OfSeq(properties.DnsAddresses.Select(a => a.ToString())),
                gateway != null ? FSharpOption<string>.Some(gateway.Address.ToString()) : null);
        }
    }

    internal sealed partial class IntToStringFunction
    {
        public override string Invoke(int value)
        {
            return value.ToString();
        }
    }
}
}
