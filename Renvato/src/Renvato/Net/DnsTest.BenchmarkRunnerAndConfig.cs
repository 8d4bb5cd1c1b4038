/*
 * Defines the part of the DNS benchmark runner that drains results from a native benchmark, builds
 * the final result and frees native memory, plus two data types. RunBenchmark and
 * RunBenchmarkWithProgress poll the native handle until it stops running, copy each native result
 * into a managed list, then call CollectReverseDns. CollectReverseDns reads per-server reverse DNS
 * data, destroys the handle and frees the marshalled buffers. The handle and the native buffer
 * fields are shared by these methods, and setting them to zero or empty marks them released.
 * DnsConfigNative mirrors a native configuration struct field by field, and DnsLookupDetail holds
 * one lookup's outcome.
 */
namespace Renvato.Net;

using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Threading;
using Microsoft.FSharp.Core;

public static partial class DnsTest {

    public sealed partial class DnsBenchmarkRunner : IDisposable {

        /// <summary>
        /// Reads the reverse DNS results of the servers and releases the native runner
        /// </summary>
        internal DnsServerReverseDnsNative[] CollectReverseDns() {
            // One slot is reserved per configured server. For example, 3 servers with a 24-byte
            // struct need a 72-byte buffer.
            int count = config.RawServers.Length;
            int structSize = Marshal.SizeOf<DnsServerReverseDnsNative>();
            nint buffer = Marshal.AllocCoTaskMem(structSize * count);
            int serversProcessed;
            try {
                // The native return value is taken as the number of entries written. If the call
                // throws, the count becomes 0, so an empty array is returned but the cleanup below
                // still runs.
                serversProcessed = (int)NativeBench.ReadBuffer(handle, buffer, (nuint)count);
            } catch (Exception) {
                serversProcessed = 0;
            }

            if (serversProcessed < 0) {
                throw new ArgumentException($"Invalid native dns_bench_runner_get_reverse_dns count: {serversProcessed}", "serversProcessed");
            }
            DnsServerReverseDnsNative[] reverseDnsState = new DnsServerReverseDnsNative[serversProcessed];
            for (int i = 0; i < reverseDnsState.Length; i++) {
                // Entry i is read at byte offset i * structSize, so with 24-byte entries, entry 2
                // starts at byte 48.
                reverseDnsState[i] = Marshal.PtrToStructure<DnsServerReverseDnsNative>(IntPtr.Add(buffer, i * structSize));
            }

            Marshal.FreeCoTaskMem(buffer);
            // The handle is destroyed only after the buffer has been copied out. Zeroing it
            // afterwards makes ReleaseHandle and Dispose skip a second destroy, makes
            // HasMoreResults return false and makes GetQueryStatistics return (0, 0).
            NativeBench.DestroyBenchmark(handle);
            handle = IntPtr.Zero;
            FreeNativeBuffers();
            return reverseDnsState;
        }

        public DnsBenchmarkResult RunBenchmark() {
            Stopwatch sw = StartStopwatch();
            List<DnsQueryResultNative> results = new List<DnsQueryResultNative>();

            // This polls until the native runner reports it has stopped. Each poll takes at most
            // one result, and the thread sleeps 100 ms only when none is ready.
            while (NativeBench.dns_bench_runner_is_running(handle)) {
                nint ptr = NativeBench.NextResult(handle);
                if (ptr != IntPtr.Zero) {
                    try {
                        results.Add(Marshal.PtrToStructure<DnsQueryResultNative>(ptr));
                    } finally {
                        // The native result is freed in finally, so it is released even if
                        // marshalling it into the managed struct throws.
                        NativeBench.FreeResult(ptr);
                    }
                } else {
                    Thread.Sleep(100);
                }
            }

            // This runs while the handle is still valid, because CollectReverseDns, called next,
            // destroys it.
            ReadQueryResults(this, results, null);
            DnsServerReverseDnsNative[] reverseDnsResults = CollectReverseDns();
            sw.Stop();

            // The elapsed time covers the whole drain, including the reverse DNS read, because the
            // stopwatch stops only after CollectReverseDns.
            return BuildResult(results.ToArray(), reverseDnsResults, sw.ElapsedMilliseconds);
        }

        public DnsBenchmarkResult RunBenchmarkWithProgress(FSharpFunc<DnsBenchmarkResult, Unit> progressCallback) {
            Stopwatch sw = StartStopwatch();
            List<DnsQueryResultNative> results = new List<DnsQueryResultNative>();
            int lastReportedCount = 0;

            while (NativeBench.dns_bench_runner_is_running(handle)) {
                nint ptr = NativeBench.NextResult(handle);
                if (ptr != IntPtr.Zero) {
                    try {
                        results.Add(Marshal.PtrToStructure<DnsQueryResultNative>(ptr));
                    } finally {
                        NativeBench.FreeResult(ptr);
                    }
                } else {
                    // Report progress periodically (when we have new results)
                    if (results.Count > lastReportedCount) {
                        // The count is updated before the callback runs, so a callback that throws
                        // is not retried for the same count.
                        lastReportedCount = results.Count;
                        try {
                            // Partial results carry an empty reverse DNS array, because that data
                            // is read only once at the end.
                            DnsBenchmarkResult currentResult = BuildResult(results.ToArray(), Array.Empty<DnsServerReverseDnsNative>(), sw.ElapsedMilliseconds);
                            // Exceptions from building the snapshot or from the callback are
                            // swallowed, so the benchmark keeps draining.
                            progressCallback.Invoke(currentResult);
                        } catch (Exception) {
                        }
                    }

                    Thread.Sleep(100);
                }
            }

            CollectQueryResults(this, results, null);
            DnsServerReverseDnsNative[] reverseDnsResults = CollectReverseDns();
            sw.Stop();

            return BuildResult(results.ToArray(), reverseDnsResults, sw.ElapsedMilliseconds);
        }

        /// <summary>
        /// Returns (current, total) as filled in by the native progress call, or (0, 0) once the
        /// handle has been released.
        /// </summary>
        public Tuple<uint, uint> GetQueryStatistics() {
            if (handle == IntPtr.Zero) {
                return new Tuple<uint, uint>(0u, 0u);
            }
            uint current = 0u;
            uint total = 0u;
            NativeBench.GetProgress(handle, ref current, ref total);
            return new Tuple<uint, uint>(current, total);
        }

        public bool HasMoreResults() {
            if (disposed || handle == IntPtr.Zero) {
                return false;
            }
            return NativeBench.dns_bench_runner_is_running(handle);
        }

        /// <summary>
        /// Can be called directly or through Dispose. A zero handle makes repeated calls do
        /// nothing.
        /// </summary>
        public void ReleaseHandle() {
            if (handle != IntPtr.Zero) {
                NativeBench.DestroyBenchmark(handle);
                handle = IntPtr.Zero;
                FreeNativeBuffers();
            }
        }

        /// <summary>
        /// The disposed flag is set after the release, so later calls return early and
        /// HasMoreResults reports false.
        /// </summary>
        void IDisposable.Dispose() {
            if (disposed) {
                return;
            }
            ReleaseHandle();
            disposed = true;
        }

        /// <summary>
        /// Frees the native string arrays and the CoTaskMem flag array
        /// </summary>
        internal void FreeNativeBuffers() {
            // Each string array is freed only when its pointer list is non-empty. The flag array
            // is released with FreeCoTaskMem instead.
            if (serverIpPtrs.Length > 0) {
                FreeNativeStrings(serverIpPtrs, serverIpArray);
            }
            if (protocolPtrs.Length > 0) {
                FreeNativeStrings(protocolPtrs, protocolArray);
            }
            if (serverNamePtrs.Length > 0) {
                FreeNativeStrings(serverNamePtrs, serverNameArray);
            }
            if (serverOwnerPtrs.Length > 0) {
                FreeNativeStrings(serverOwnerPtrs, serverOwnerArray);
            }
            if (serverIsSystemArray != IntPtr.Zero) {
                Marshal.FreeCoTaskMem(serverIsSystemArray);
            }
            if (popularDomainPtrs.Length > 0) {
                FreeNativeStrings(popularDomainPtrs, popularDomainArray);
            }

            // Resetting every field to empty or zero makes a second call free nothing, which
            // matters because both CollectReverseDns and ReleaseHandle call this method.
            serverIpPtrs = Array.Empty<nint>();
            serverIpArray = IntPtr.Zero;
            protocolPtrs = Array.Empty<nint>();
            protocolArray = IntPtr.Zero;
            serverNamePtrs = Array.Empty<nint>();
            serverNameArray = IntPtr.Zero;
            serverOwnerPtrs = Array.Empty<nint>();
            serverOwnerArray = IntPtr.Zero;
            serverIsSystemArray = IntPtr.Zero;
            popularDomainPtrs = Array.Empty<nint>();
            popularDomainArray = IntPtr.Zero;
        }
    }

    #region Structs

    /// <summary>
    /// Sequential layout keeps the fields in declaration order for the native side, so reordering
    /// or inserting fields changes the layout the native code reads.
    /// </summary>
    [Serializable]
    [StructLayout(LayoutKind.Sequential)]
    public struct DnsConfigNative : IEquatable<DnsConfigNative>, IStructuralEquatable, IComparable<DnsConfigNative>, IComparable, IStructuralComparable {
        public nint ServerIps;
        public nuint ServerCount;
        public nint Protocols;
        public nuint ProtocolCount;
        public uint QueriesPerPass;
        public uint InterQueryDelayMs;
        public byte DnssecEnabled;
        public uint TimeoutMs;
        public nint ServerNames;
        public nint ServerOwners;
        public nint ServerIsSystem;
        public nint PopularDomains;
        public nuint PopularDomainCount;
        public byte DebugEnabled;

        /// <summary>
        /// Compares lexicographically in declaration order and returns the first non-zero field
        /// comparison. Pointer fields are compared by address, not by what they point to.
        /// </summary>
        public int CompareTo(DnsConfigNative other) {
            int c = ServerIps.CompareTo(other.ServerIps);
            if (c == 0) c = ServerCount.CompareTo(other.ServerCount);
            if (c == 0) c = Protocols.CompareTo(other.Protocols);
            if (c == 0) c = ProtocolCount.CompareTo(other.ProtocolCount);
            if (c == 0) c = QueriesPerPass.CompareTo(other.QueriesPerPass);
            if (c == 0) c = InterQueryDelayMs.CompareTo(other.InterQueryDelayMs);
            if (c == 0) c = ((uint)DnssecEnabled).CompareTo(other.DnssecEnabled);
            if (c == 0) c = TimeoutMs.CompareTo(other.TimeoutMs);
            if (c == 0) c = ServerNames.CompareTo(other.ServerNames);
            if (c == 0) c = ServerOwners.CompareTo(other.ServerOwners);
            if (c == 0) c = ServerIsSystem.CompareTo(other.ServerIsSystem);
            if (c == 0) c = PopularDomains.CompareTo(other.PopularDomains);
            if (c == 0) c = PopularDomainCount.CompareTo(other.PopularDomainCount);
            if (c == 0) c = ((uint)DebugEnabled).CompareTo(other.DebugEnabled);
            return c;
        }

        public int CompareTo(object obj) {
            return CompareTo((DnsConfigNative)obj);
        }

        /// <summary>
        /// The comparer is ignored. A boxed value of another type throws InvalidCastException, and
        /// null throws NullReferenceException on unboxing.
        /// </summary>
        public int CompareTo(object obj, IComparer comparer) {
            return CompareTo((DnsConfigNative)obj);
        }

        public int GetHashCode(IEqualityComparer comparer) {
            // Fields are folded in reverse declaration order, and the comparer is not used. On
            // 64-bit, pointer fields are truncated to their low 32 bits, and the nuint counts are
            // also masked to non-negative.
            int hash = 0;
            hash = Combine(hash, DebugEnabled);
            hash = Combine(hash, (int)PopularDomainCount & int.MaxValue);
            hash = Combine(hash, (int)PopularDomains);
            hash = Combine(hash, (int)ServerIsSystem);
            hash = Combine(hash, (int)ServerOwners);
            hash = Combine(hash, (int)ServerNames);
            hash = Combine(hash, (int)TimeoutMs);
            hash = Combine(hash, DnssecEnabled);
            hash = Combine(hash, (int)InterQueryDelayMs);
            hash = Combine(hash, (int)QueriesPerPass);
            hash = Combine(hash, (int)ProtocolCount & int.MaxValue);
            hash = Combine(hash, (int)Protocols);
            hash = Combine(hash, (int)ServerCount & int.MaxValue);
            hash = Combine(hash, (int)ServerIps);
            return hash;

            // Shifts the running hash and mixes in the value. For example, Combine(0, 1) =
            // -1640531527 + 1 + 0 = -1640531526.
            static int Combine(int current, int value) => -1640531527 + (value + ((current << 6) + (current >> 2)));
        }

        public override int GetHashCode() {
            return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
        }

        /// <summary>
        /// The comparer is ignored, and every field is compared with ==. Two configs pointing at
        /// different copies of identical strings therefore count as unequal.
        /// </summary>
        public bool EqualsFields(DnsConfigNative other, IEqualityComparer comparer) {
            return ServerIps == other.ServerIps
                && ServerCount == other.ServerCount
                && Protocols == other.Protocols
                && ProtocolCount == other.ProtocolCount
                && QueriesPerPass == other.QueriesPerPass
                && InterQueryDelayMs == other.InterQueryDelayMs
                && DnssecEnabled == other.DnssecEnabled
                && TimeoutMs == other.TimeoutMs
                && ServerNames == other.ServerNames
                && ServerOwners == other.ServerOwners
                && ServerIsSystem == other.ServerIsSystem
                && PopularDomains == other.PopularDomains
                && PopularDomainCount == other.PopularDomainCount
                && DebugEnabled == other.DebugEnabled;
        }

        public bool Equals(object obj, IEqualityComparer comparer) {
            if (obj is DnsConfigNative other) {
                return EqualsFields(other, comparer);
            }
            return false;
        }

        public bool Equals(DnsConfigNative other) {
            return EqualsFields(other, LanguagePrimitives.GenericEqualityComparer);
        }

        public override bool Equals(object obj) {
            if (obj is DnsConfigNative other) {
                return Equals(other);
            }
            return false;
        }
    }

    #endregion

    [Serializable]
    public sealed partial class DnsLookupDetail : IEquatable<DnsLookupDetail>, IStructuralEquatable, IComparable<DnsLookupDetail>, IComparable, IStructuralComparable {
        internal string HostName;
        internal string QueryType;
        internal double ElapsedMilliseconds;
        internal string ServerAddress;
        internal string[] Addresses;
        internal string[] Aliases;
        internal FSharpOption<bool> IsCached;

        /// <summary>
        /// Each constructor argument is stored in a field with a different name, for example
        /// responseCode in ServerAddress and dnssecValid in IsCached. The properties below read
        /// those fields back under the argument names.
        /// </summary>
        public DnsLookupDetail(string domain, string recordType, double responseTimeMs, string responseCode, string[] answers, string[] answerReverseDns, FSharpOption<bool> dnssecValid) {
            HostName = domain;
            QueryType = recordType;
            ElapsedMilliseconds = responseTimeMs;
            ServerAddress = responseCode;
            Addresses = answers;
            Aliases = answerReverseDns;
            IsCached = dnssecValid;
        }

        public string domain => HostName;

        public string recordType => QueryType;

        public double responseTimeMs => ElapsedMilliseconds;

        public string responseCode => ServerAddress;

        public string[] answers => Addresses;

        public string[] answerReverseDns => Aliases;

        public FSharpOption<bool> dnssecValid => IsCached;

        public override string ToString() {
            // dnssec is printed as true only for Some(true); both None (null) and Some(false)
            // print false.
            bool dnssec = IsCached != null && IsCached.Value;
            // The time is printed with one decimal, so 12.345 becomes "12.3 ms". The answers count
            // reads Addresses.Length, so Addresses must not be null.
            return $"| {HostName} | {QueryType} | {ElapsedMilliseconds:F1} ms | rcode={ServerAddress} | dnssec={(dnssec ? "true" : "false")} | answers={Addresses.Length} |";
        }

        /// <summary>
        /// A null argument sorts before this instance. HostName and then QueryType are compared
        /// ordinally, and only ties on both go on to CompareLookupDetails.
        /// </summary>
        public int CompareTo(DnsLookupDetail obj) {
            if (obj == null) {
                return 1;
            }
            int c = string.CompareOrdinal(HostName, obj.HostName);
            if (c != 0) {
                return c;
            }
            c = string.CompareOrdinal(QueryType, obj.QueryType);
            if (c != 0) {
                return c;
            }
            return CompareLookupDetails(this, obj, null);
        }

        public int CompareTo(object obj) {
            return CompareTo((DnsLookupDetail)obj);
        }

        /// <summary>
        /// Same ordering as CompareTo(DnsLookupDetail), except that the comparer is passed on for
        /// the remaining fields. Passing an object of another type throws InvalidCastException.
        /// </summary>
        public int CompareTo(object obj, IComparer comp) {
            DnsLookupDetail other = (DnsLookupDetail)obj;
            if (other == null) {
                return 1;
            }
            int c = string.CompareOrdinal(HostName, other.HostName);
            if (c != 0) {
                return c;
            }
            c = string.CompareOrdinal(QueryType, other.QueryType);
            if (c != 0) {
                return c;
            }
            return CompareLookupDetailsWith(comp, this, other, null);
        }

        public int GetHashCode(IEqualityComparer comp) {
            return HashLookupDetail(comp, this, null);
        }

        /// <summary>
        /// Uses the F# generic equality comparer, so the hash matches
        /// GetHashCode(IEqualityComparer) called with that comparer.
        /// </summary>
        public override int GetHashCode() {
            return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
        }
    }
}
