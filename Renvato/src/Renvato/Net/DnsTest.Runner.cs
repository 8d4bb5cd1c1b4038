// The DNS benchmark runner's constructor (missing; written from the fields the rest of the class
// frees and the native config layout): it copies the run's settings into native memory and starts
// the native runner (nb n1).
namespace Renvato.Net;

using System;
using System.Runtime.InteropServices;
using Microsoft.FSharp.Collections;

public static partial class DnsTest {

    public sealed partial class DnsBenchmarkRunner {

        public DnsBenchmarkRunner(DnsBenchConfig config) {
            this.config = config;
            DnsServerInfo[] servers = ListModule.ToArray(config.RawServers);
            string[] ips = new string[servers.Length], names = new string[servers.Length], owners = new string[servers.Length];
            for (int i = 0; i < servers.Length; i++) {
                ips[i] = servers[i].ip;
                names[i] = servers[i].name;
                owners[i] = servers[i].owner;
            }
            serverIpPtrs = ToNativeStrings(ips, out serverIpArray);
            // The domain list holds the protocols and the attempts field the queries per pass (see
            // BuildResult); the custom domains are the popular domains.
            string[] protocols = ListModule.ToArray(config.Domains);
            protocolPtrs = ToNativeStrings(protocols, out protocolArray);
            serverNamePtrs = ToNativeStrings(names, out serverNameArray);
            serverOwnerPtrs = ToNativeStrings(owners, out serverOwnerArray);
            serverIsSystemArray = Marshal.AllocCoTaskMem(Math.Max(1, servers.Length));
            for (int i = 0; i < servers.Length; i++) {
                Marshal.WriteByte(serverIsSystemArray, i, servers[i].isSystem ? (byte)1 : (byte)0);
            }
            string[] popular = config.RawCustomDomains == null ? Array.Empty<string>() : ListModule.ToArray(config.RawCustomDomains.Value);
            popularDomainPtrs = ToNativeStrings(popular, out popularDomainArray);
            DnsConfigNative native = new DnsConfigNative();
            native.ServerIps = serverIpArray;
            native.ServerCount = (nuint)ips.Length;
            native.Protocols = protocolArray;
            native.ProtocolCount = (nuint)protocols.Length;
            native.QueriesPerPass = (uint)config.RawAttempts;
            native.InterQueryDelayMs = (uint)config.QueryCount;
            native.DnssecEnabled = config.RawRecursive ? (byte)1 : (byte)0;
            native.TimeoutMs = (uint)config.RawTimeout;
            native.ServerNames = serverNameArray;
            native.ServerOwners = serverOwnerArray;
            native.ServerIsSystem = serverIsSystemArray;
            native.PopularDomains = popularDomainArray;
            native.PopularDomainCount = (nuint)popular.Length;
            native.DebugEnabled = 0;
            handle = NativeBench.CreateBenchmark(ref native);
        }

        /// <summary>
        /// Copies each text into native UTF-8 memory and the pointers into one native array; both
        /// are freed by FreeNativeStrings.
        /// </summary>
        internal static nint[] ToNativeStrings(string[] texts, out nint array) {
            nint[] ptrs = new nint[texts.Length];
            for (int i = 0; i < texts.Length; i++) {
                ptrs[i] = Marshal.StringToCoTaskMemUTF8(texts[i] ?? string.Empty);
            }
            array = Marshal.AllocCoTaskMem(Math.Max(1, ptrs.Length) * IntPtr.Size);
            Marshal.Copy(ptrs, 0, array, ptrs.Length);
            return ptrs;
        }
    }
}
