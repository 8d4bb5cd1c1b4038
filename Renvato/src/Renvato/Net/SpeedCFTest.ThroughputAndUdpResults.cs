/*
 * Provides value equality, ordering and hashing for throughput summaries, TURN allocations and UDP
 * test results, plus the pieces that drive upload and concurrency tests. UploadStream serves
 * zero-filled chunks and adds each chunk to a shared UploadState, whose byte, error and stop
 * counters are read and written atomically by concurrent workers. Sample filters keep throughput
 * samples taken at or after a skip time. ConcurrencyProbeWorkflow builds a cold async that repeats
 * a connection search while ConnectionLoopCondition holds, then yields the result read from the
 * last connection count. The loop condition, search step and final step share the same mutable
 * reference cells.
 */
using System;
using System.Collections;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.Threading;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;
using Microsoft.FSharp.Control;
using Microsoft.FSharp.Reflection;

#nullable enable

namespace Renvato.Net
{
    public static partial class SpeedCFTest
    {
        public sealed partial class ThroughputSummary : IEquatable<ThroughputSummary>, IStructuralEquatable, IComparable<ThroughputSummary>, IComparable, IStructuralComparable
        {
            /// <summary>
            /// Renders through a printf-style format whose pattern comes from ResourceDecoder;
            /// UdpTestResult and TurnAllocation use the same key.
            /// </summary>
            public override string ToString()
            {
                return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<ThroughputSummary, string>>(new PrintfFormat<FSharpFunc<ThroughputSummary, string>, Unit, string, string, ThroughputSummary>(ResourceDecoder.LookupString(-1293266506))).Invoke(this);
            }

            /// <summary>
            /// Orders first by BytesValue and falls back to CompareSummaries only when those values
            /// tie. Null sorts before any instance.
            /// </summary>
            public int CompareTo(ThroughputSummary obj)
            {
                if (this != null)
                {
                    if (obj != null)
                    {
                        int num;
                        var obj2 = BytesValue;
                        var obj3 = obj.BytesValue;
                        // Maps the comparison to -1, 0 or 1 without subtraction, so large values
                        // cannot overflow the result. For example, 500 against 200 gives 1 - 0 =
                        // 1, and 200 against 500 gives 0 - 1 = -1.
                        num = ((obj2 > obj3) ? 1 : 0) - ((obj2 < obj3) ? 1 : 0);
                        if (num < 0)
                        {
                            return num;
                        }
                        else if (num > 0)
                        {
                            return num;
                        }
                        else
                        {
                            // Equal byte values leave the order to CompareSummaries, which gets
                            // both records and a null extra argument.
                            return CompareSummaries(this, obj, null);
                        }
                    }
                    else
                    {
                        // A non-null instance ranks above a null argument.
                        return 1;
                    }
                }
                else if (obj != null)
                {
                    return -1;
                }
                else
                {
                    return 0;
                }
            }

            public int CompareTo(object obj)
            {
                // The cast throws InvalidCastException for an argument of any other type, and a
                // null argument reaches the typed overload as null.
                return CompareTo((ThroughputSummary)obj);
            }

            /// <summary>
            /// Structural comparison that threads the caller's comparer through
            /// CompareSummariesWithComparer. It uses the same null ordering as the typed overload.
            /// </summary>
            public int CompareTo(object obj, IComparer comp)
            {
                var obj2 = (ThroughputSummary)obj;
                if (this != null)
                {
                    if ((ThroughputSummary)obj != null)
                    {
                        return CompareSummariesWithComparer(comp, this, obj2, null);
                    }
                    else
                    {
                        return 1;
                    }
                }
                else if ((ThroughputSummary)obj != null)
                {
                    return -1;
                }
                else
                {
                    return 0;
                }
            }

            /// <summary>
            /// Delegates the hashing to HashSummary with the given comparer. It must stay
            /// consistent with SummariesEqual so that equal summaries hash alike.
            /// </summary>
            public int GetHashCode(IEqualityComparer comp)
            {
                if (this != null)
                {
                    return HashSummary(comp, this, null);
                }
                else
                {
                    return 0;
                }
            }

            public sealed override int GetHashCode()
            {
                // Uses the F# generic equality comparer, so this overload and the structural
                // overload give the same hash for the same instance.
                return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
            }

            /// <summary>
            /// Structural equality with a caller-supplied comparer; the field-by-field work is done
            /// by SummariesEqual.
            /// </summary>
            public bool Equals(ThroughputSummary obj, IEqualityComparer comp)
            {
                if (this != null)
                {
                    return SummariesEqual(this, obj, comp, null);
                }
                else
                {
                    // Two nulls count as equal, and null never equals an instance.
                    return !(obj != null);
                }
            }

            public bool Equals(object obj, IEqualityComparer comp)
            {
                if (obj is ThroughputSummary obj2)
                {
                    return Equals(obj2, comp);
                }
                else
                {
                    return false;
                }
            }

            /// <summary>
            /// Typed equality through SummariesEqualDefault. A null argument is unequal, which
            /// matches the object overload below.
            /// </summary>
            public bool Equals(ThroughputSummary obj)
            {
                if (this != null)
                {
                    if (obj != null)
                    {
                        return SummariesEqualDefault(this, obj, null);
                    }
                    else
                    {
                        return false;
                    }
                }
                else
                {
                    return !(obj != null);
                }
            }

            public sealed override bool Equals(object obj)
            {
                // The pattern test fails for null and for any other type, so both give false
                // without a cast exception.
                if (obj is ThroughputSummary obj2)
                {
                    return Equals(obj2);
                }
                else
                {
                    return false;
                }
            }
        }

        /// <summary>Parsed STUN/TURN message attributes.</summary>
        [Serializable]
        [CompilationMapping(SourceConstructFlags.RecordType | SourceConstructFlags.NonPublicRepresentation)]
        internal sealed class TurnAllocation : IEquatable<TurnAllocation>, IStructuralEquatable
        {
            /// <summary>
            /// Host name of the server as given to the constructor; it is compared ordinally in
            /// equality.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal string serverHost;

            /// <summary>
            /// Backing field for Username. It is hashed and compared as a plain string, with no
            /// comparer involved.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal string username2;

            /// <summary>
            /// Resolved server address. Equality and hashing run it through the F# generic
            /// intrinsics rather than reference identity.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal IPAddress serverAddress;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal int serverPort;

            /// <summary>
            /// Relay address and port make up the transport address reported for the allocation,
            /// stored alongside the server endpoint.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal IPAddress relayAddress;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal int relayPort;

            /// <summary>
            /// Keeps the fields and properties reachable for trimming, because the printf-based
            /// ToString reads them by reflection. The arguments are stored in the same order as the
            /// mapped field indices 0 to 5.
            /// </summary>
            [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(TurnAllocation))]
            internal TurnAllocation(string serverName, string username,
                                     IPAddress serverIp, int serverPort,
                                     IPAddress relayIp, int relayPort)
            {
                serverHost = serverName;
                username2 = username;
                serverAddress = serverIp;
                this.serverPort = serverPort;
                relayAddress = relayIp;
                this.relayPort = relayPort;
            }

            /// <summary>
            /// The CompilationMapping indices fix the field order that F# reflection and printing
            /// use.
            /// </summary>
            [CompilationMapping(SourceConstructFlags.Field, 0)]
            internal string ServerName { [DebuggerNonUserCode] get => serverHost; }

            [CompilationMapping(SourceConstructFlags.Field, 1)]
            internal string Username { [DebuggerNonUserCode] get => username2; }

            [CompilationMapping(SourceConstructFlags.Field, 2)]
            internal IPAddress ServerIp { [DebuggerNonUserCode] get => serverAddress; }

            [CompilationMapping(SourceConstructFlags.Field, 3)]
            internal int ServerPort { [DebuggerNonUserCode] get => serverPort; }

            [CompilationMapping(SourceConstructFlags.Field, 4)]
            internal IPAddress RelayIp { [DebuggerNonUserCode] get => relayAddress; }

            [CompilationMapping(SourceConstructFlags.Field, 5)]
            internal int RelayPort { [DebuggerNonUserCode] get => relayPort; }

            public override string ToString()
            {
                return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<TurnAllocation, string>>(new PrintfFormat<FSharpFunc<TurnAllocation, string>, Unit, string, string, TurnAllocation>(ResourceDecoder.LookupString(-1293266506))).Invoke(this);
            }

            /// <summary>
            /// Folds the fields in reverse declaration order, from the relay port back to the
            /// server host. Each step computes C + (field + (num &lt;&lt; 6) + (num &gt;&gt; 2))
            /// with the same constant C. Starting from 0, the first step gives C + relayPort; for
            /// relayPort 3478 that is -1640531527 + 3478 = -1640528049.
            /// </summary>
            public int GetHashCode(IEqualityComparer comp)
            {
                if (this != null)
                {
                    int num = 0;
                    num = -1640531527 + (relayPort + ((num << 6) + (num >> 2)));
                    // Addresses go through the supplied comparer, so hashing matches IsEqualTo,
                    // which compares them with the same comparer.
                    num = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<IPAddress>(comp, relayAddress) + ((num << 6) + (num >> 2)));
                    num = -1640531527 + (serverPort + ((num << 6) + (num >> 2)));
                    num = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<IPAddress>(comp, serverAddress) + ((num << 6) + (num >> 2)));
                    // Strings bypass the comparer and use string.GetHashCode, which pairs with the
                    // ordinal string.Equals used in equality. In .NET this hash can differ between
                    // process runs, so the value is only good in memory. A null field contributes
                    // 0.
                    int userHash = username2 == null ? 0 : username2.GetHashCode();
                    num = -1640531527 + (userHash + ((num << 6) + (num >> 2)));
                    int hostHash = serverHost == null ? 0 : serverHost.GetHashCode();
                    num = -1640531527 + (hostHash + ((num << 6) + (num >> 2)));
                    return num;
                }
                else
                {
                    return 0;
                }
            }

            public sealed override int GetHashCode()
            {
                return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
            }

            /// <summary>
            /// Comparer-aware equality, used by the structural Equals overload. Two nulls are
            /// equal; null and an instance are not.
            /// </summary>
            internal bool IsEqualTo(TurnAllocation obj, IEqualityComparer comp)
            {
                if (this != null)
                {
                    if (obj != null)
                    {
                        // Checks the fields in declaration order and stops at the first mismatch.
                        // Strings compare ordinally and null-safely; addresses compare through the
                        // supplied comparer.
                        return string.Equals(serverHost, obj.serverHost)
                            && string.Equals(username2, obj.username2)
                            && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<IPAddress>(comp, serverAddress, obj.serverAddress)
                            && serverPort == obj.serverPort
                            && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<IPAddress>(comp, relayAddress, obj.relayAddress)
                            && relayPort == obj.relayPort;
                    }
                    else
                    {
                        return false;
                    }
                }
                else
                {
                    return !(obj != null);
                }
            }

            public bool Equals(object obj, IEqualityComparer comp)
            {
                if (obj is TurnAllocation allocation)
                {
                    // Any argument that is not a TurnAllocation, including null, falls through to
                    // false.
                    return IsEqualTo(allocation, comp);
                }
                else
                {
                    return false;
                }
            }

            public bool Equals(TurnAllocation obj)
            {
                if (this != null)
                {
                    if (obj != null)
                    {
                        // Same field order as IsEqualTo, but the addresses use F#
                        // equivalence-relation equality instead of a supplied comparer.
                        return string.Equals(serverHost, obj.serverHost)
                            && string.Equals(username2, obj.username2)
                            && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<IPAddress>(serverAddress, obj.serverAddress)
                            && serverPort == obj.serverPort
                            && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<IPAddress>(relayAddress, obj.relayAddress)
                            && relayPort == obj.relayPort;
                    }
                    else
                    {
                        return false;
                    }
                }
                else
                {
                    return !(obj != null);
                }
            }

            public sealed override bool Equals(object obj)
            {
                if (obj is TurnAllocation allocation)
                {
                    return Equals(allocation);
                }
                else
                {
                    return false;
                }
            }
        }

        /// <summary>
        /// Pairs a latency summary with a packet-loss result. Both fields are dereferenced directly
        /// in comparison, hashing and equality, so they must be non-null.
        /// </summary>
        [CompilationMapping(SourceConstructFlags.RecordType)]
        [Serializable]
        public sealed class UdpTestResult : IEquatable<UdpTestResult>, IStructuralEquatable, IComparable<UdpTestResult>, IComparable, IStructuralComparable
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal LatencySummary latencySummary2;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal PacketLossResult packetLossResult;

            [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(UdpTestResult))]
            public UdpTestResult(LatencySummary jitterStats, PacketLossResult packetLoss)
            {
                latencySummary2 = jitterStats;
                packetLossResult = packetLoss;
            }

            [CompilationMapping(SourceConstructFlags.Field, 0)]
            public LatencySummary Latency { [DebuggerNonUserCode] get => latencySummary2; }

            [CompilationMapping(SourceConstructFlags.Field, 1)]
            public PacketLossResult PacketLoss { [DebuggerNonUserCode] get => packetLossResult; }

            public override string ToString()
            {
                return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<UdpTestResult, string>>(new PrintfFormat<FSharpFunc<UdpTestResult, string>, Unit, string, string, UdpTestResult>(ResourceDecoder.LookupString(-1293266506))).Invoke(this);
            }

            /// <summary>
            /// Orders by latency summary first and by packet loss only on a tie, using the F#
            /// generic comparer for both. Null sorts before any instance.
            /// </summary>
            public int CompareTo(UdpTestResult obj)
            {
                if (this != null)
                {
                    if (obj != null)
                    {
                        int num;
                        var comparer = LanguagePrimitives.GenericComparer;
                        var jitterStats = latencySummary2;
                        var jitterStats2 = obj.latencySummary2;
                        // A negative or positive result decides the order at once; only 0 moves on
                        // to the packet-loss comparison.
                        num = jitterStats.CompareTo(jitterStats2, comparer);
                        if (num < 0)
                        {
                            return num;
                        }
                        else if (num > 0)
                        {
                            return num;
                        }
                        else
                        {
                            var comparer2 = LanguagePrimitives.GenericComparer;
                            var packetLoss = packetLossResult;
                            var packetLoss2 = obj.packetLossResult;
                            return packetLoss.CompareTo(packetLoss2, comparer2);
                        }
                    }
                    else
                    {
                        return 1;
                    }
                }
                else if (obj != null)
                {
                    return -1;
                }
                else
                {
                    return 0;
                }
            }

            public int CompareTo(object obj)
            {
                // Casting throws for any other type; a null argument goes to the typed overload.
                return CompareTo((UdpTestResult)obj);
            }

            /// <summary>
            /// Same two-level order as the typed CompareTo, but the caller's comparer is passed to
            /// both nested comparisons.
            /// </summary>
            public int CompareTo(object obj, IComparer comp)
            {
                var udpTestResult = (UdpTestResult)obj;
                if (this != null)
                {
                    if ((UdpTestResult)obj != null)
                    {
                        int num;
                        var jitterStats = latencySummary2;
                        var jitterStats2 = udpTestResult.latencySummary2;
                        num = jitterStats.CompareTo(jitterStats2, comp);
                        if (num < 0)
                        {
                            return num;
                        }
                        else if (num > 0)
                        {
                            return num;
                        }
                        else
                        {
                            var packetLoss = packetLossResult;
                            var packetLoss2 = udpTestResult.packetLossResult;
                            return packetLoss.CompareTo(packetLoss2, comp);
                        }
                    }
                    else
                    {
                        return 1;
                    }
                }
                else if ((UdpTestResult)obj != null)
                {
                    return -1;
                }
                else
                {
                    return 0;
                }
            }

            /// <summary>
            /// Uses the same mixing step as TurnAllocation, folding packet loss first and then
            /// latency. Swapping the two lines would change every hash value.
            /// </summary>
            public int GetHashCode(IEqualityComparer comp)
            {
                if (this != null)
                {
                    var num = 0;
                    num = -1640531527 + (packetLossResult.GetHashCode(comp) + ((num << 6) + (num >> 2)));
                    num = -1640531527 + (latencySummary2.GetHashCode(comp) + ((num << 6) + (num >> 2)));
                    return num;
                }
                else
                {
                    return 0;
                }
            }

            public sealed override int GetHashCode()
            {
                // Uses the F# generic equality comparer so both hash overloads agree.
                return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
            }

            /// <summary>
            /// Compares latency before packet loss with the given comparer, and skips the
            /// packet-loss check once latency differs.
            /// </summary>
            public bool IsEqualTo(UdpTestResult obj, IEqualityComparer comp)
            {
                if (this != null)
                {
                    if (obj != null)
                    {
                        var jitterStats = latencySummary2;
                        var jitterStats2 = obj.latencySummary2;
                        if (jitterStats.Equals(jitterStats2, comp))
                        {
                            var packetLoss = packetLossResult;
                            var packetLoss2 = obj.packetLossResult;
                            return packetLoss.Equals(packetLoss2, comp);
                        }
                        else
                        {
                            return false;
                        }
                    }
                    else
                    {
                        return false;
                    }
                }
                else
                {
                    return !(obj != null);
                }
            }

            public bool Equals(object obj, IEqualityComparer comp)
            {
                if (obj is UdpTestResult udpTestResult)
                {
                    return IsEqualTo(udpTestResult, comp);
                }
                else
                {
                    return false;
                }
            }

            /// <summary>
            /// Typed equality that uses each field's own Equals with no comparer; the field order
            /// is the same as in IsEqualTo.
            /// </summary>
            public bool Equals(UdpTestResult obj)
            {
                if (this != null)
                {
                    if (obj != null)
                    {
                        if (latencySummary2.Equals(obj.latencySummary2))
                        {
                            return packetLossResult.Equals(obj.packetLossResult);
                        }
                        else
                        {
                            return false;
                        }
                    }
                    else
                    {
                        return false;
                    }
                }
                else
                {
                    return !(obj != null);
                }
            }

            public sealed override bool Equals(object obj)
            {
                if (obj is UdpTestResult udpTestResult)
                {
                    return Equals(udpTestResult);
                }
                else
                {
                    return false;
                }
            }
        }
        
        /// <summary>
        /// Shared counters for concurrent upload workers. Every access goes through Interlocked, so
        /// the same instance can be updated from several threads at once.
        /// </summary>
        [CompilationMapping(SourceConstructFlags.ObjectType)]
        [Serializable]
        internal sealed class UploadState
        {
            /// <summary>
            /// Running total of bytes handed out by the upload streams. UploadStream.Read adds to
            /// it directly as well as through AddBytes.
            /// </summary>
            internal long totalBytes;
            internal long errorCount;
            /// <summary>
            /// 0 while running and 1 once Stop has been called; nothing in this class resets it.
            /// </summary>
            internal int stopFlag;

            internal void AddBytes(long bytes)
            {
                Interlocked.Add(ref totalBytes, bytes);
            }

            internal void IncrementErrors()
            {
                Interlocked.Increment(ref errorCount);
            }

            internal long GetTotalBytes()
            {
                // Interlocked.Read gives an untorn 64-bit read, which matters on 32-bit platforms.
                return Interlocked.Read(ref totalBytes);
            }

            internal long GetErrorCount()
            {
                return Interlocked.Read(ref errorCount);
            }

            internal void Stop()
            {
                // Setting the flag to 1 is idempotent, so repeated or concurrent Stop calls are
                // harmless.
                Interlocked.Exchange(ref stopFlag, 1);
            }

            internal bool IsStopped()
            {
                // A compare-exchange from 0 to 0 never changes the flag; it serves as an atomic
                // read that sees the latest Stop.
                return (Interlocked.CompareExchange(ref stopFlag, 0, 0) == 1);
            }
        }
        
        [CompilationMapping(SourceConstructFlags.ObjectType)]
        [Serializable]
        internal sealed partial class UploadStream : Stream
        {
            /// <summary>
            /// Read-only, non-seekable source of zero bytes. It reports progress into the shared
            /// UploadState and ends early once that state is stopped.
            /// </summary>
            internal long totalBytesToSend;
            internal UploadState state;
            /// <summary>
            /// Counts down from totalBytesToSend. Unlike the shared total, it is not updated
            /// atomically, so one reader at a time is expected per stream.
            /// </summary>
            internal long bytesRemaining;

            public override bool CanRead { get { return true; } }
            public override bool CanSeek { get { return false; } }
            public override bool CanWrite { get { return false; } }
            public override long Length { get { return totalBytesToSend; } }
            public override long Position
            {
                // Derived from the bytes already handed out; for example, 1,000,000 to send with
                // 400,000 remaining reports 600,000. Assignments to the setter are ignored.
                get { return (totalBytesToSend - bytesRemaining); }
                set { }
            }
            public override void Flush() { }
            public override long Seek(long offset, SeekOrigin origin) { throw new NotSupportedException(); }
            public override void SetLength(long value) { throw new NotSupportedException(); }
            public override void Write(byte[] buffer, int offset, int count) { throw new NotSupportedException(); }
            public override int Read(byte[] buffer, int offset, int count)
            {
                // Returning 0 signals end of stream. That happens when the budget is used up or
                // when any worker has stopped the shared state, which cuts off the rest of the
                // body.
                if (bytesRemaining <= 0 || Interlocked.CompareExchange(ref state.stopFlag, 0, 0) == 1)
                    return 0;
                // Each read returns at most 64 KiB and never more than the caller's count or the
                // bytes still remaining. For example, count 81920 with 100000 remaining gives
                // 65536; with only 10000 remaining it gives 10000.
                long chunk = Math.Min(count, Math.Min(bytesRemaining, 64L * 1024L));
                int n = (int)chunk;
                // Only the returned range is zeroed, so the payload is all zeros no matter what
                // the buffer held before.
                Array.Clear(buffer, offset, n);
                // Bytes are counted as soon as they are handed to the reader, before any later
                // transmission step.
                long total = Interlocked.Add(ref state.totalBytes, chunk);
                bytesRemaining -= chunk;
                return n;
            }
        }
        
        /// <summary>
        /// Predicate that keeps a throughput sample only if its elapsed time has reached skipTime,
        /// so the startup samples drop out.
        /// </summary>
        [Serializable]
        internal sealed class SkipTimeFilter : FSharpFunc<ThroughputSample, bool>
        {
            public TimeSpan skipTime;

            [DebuggerNonUserCode]
            internal SkipTimeFilter(TimeSpan skipTime)
            {
                this.skipTime = skipTime;
            }

            public override bool Invoke(ThroughputSample x)
            {
                // The bound is inclusive: with a skipTime of 2 s, a sample at 1.5 s is dropped and
                // one at exactly 2 s is kept.
                return (x.ElapsedValue >= skipTime);
            }
        }
        
        /// <summary>
        /// Applies the same inclusive elapsed-time test as SkipTimeFilter, held as a separate
        /// function object.
        /// </summary>
        [Serializable]
        internal sealed class SkipTimeCutoffFilter : FSharpFunc<ThroughputSample, bool>
        {
            public TimeSpan skipTime;

            [DebuggerNonUserCode]
            internal SkipTimeCutoffFilter(TimeSpan skipTime)
            {
                this.skipTime = skipTime;
            }

            public override bool Invoke(ThroughputSample x)
            {
                return (x.ElapsedValue >= skipTime);
            }
        }
        
        /// <summary>
        /// Closure that builds the concurrency-probe async from a shared HttpClient and a Config.
        /// Nothing runs until the returned async is started.
        /// </summary>
        [Serializable]
        internal sealed class ConcurrencyProbeWorkflow : FSharpFunc<Unit, FSharpAsync<int>>
        {
            public HttpClient client;

            public Config config;

            [DebuggerNonUserCode]
            internal ConcurrencyProbeWorkflow(HttpClient client, Config config)
            {
                this.client = client;
                this.config = config;
            }

            public override FSharpAsync<int> Invoke(Unit unitVar0)
            {
                // With probing disabled, it skips the search and completes at once with
                // config.packetCount as the result.
                if (!config.enabled)
                {
                    int receivedClientId = config.packetCount;
                    return AsyncPrimitives.MakeAsync<int>(new ConstantAsyncStep(receivedClientId));
                }

                // Builds the request URL from a looked-up format. The host is joined with a
                // looked-up suffix, and the label and seed fill the remaining slots.
                string url = PrintfModule.PrintFormatToStringThen<string>(new PrintfFormat<string, Unit, string, string, Tuple<string, string, long>>(ResourceDecoder.LookupString(-1293371411), new object[] { string.Concat(config.host2, ResourceDecoder.LookupString(-1293371597)), config.label, config.seed }, null));
                int num = config.batchSize;
                // Fresh reference cells per invocation: count is the current connection level,
                // starting at config.queueLimit; totalMbps accumulates throughput; and lastCount
                // starts equal to count. Each search step and the loop condition all see changes
                // to these cells.
                FSharpRef<int> count = new FSharpRef<int>(config.queueLimit);
                FSharpRef<double> totalMbps = new FSharpRef<double>(0.0);
                FSharpRef<int> lastCount = new FSharpRef<int>(count.contents);
                // The loop condition is checked before every pass. Because the body is wrapped in
                // Delay, a new ConnectionSearch computation is built for each pass instead of
                // reusing one instance.
                FSharpAsync<Unit> searchLoop = ExtraTopLevelOperators.DefaultAsyncBuilder.While(new ConnectionLoopCondition(config, count), ExtraTopLevelOperators.DefaultAsyncBuilder.Delay<Unit>(new ConnectionSearch(client, config, url, num, count, totalMbps, lastCount)));
                // Delay postpones GetOptimalConnections until the loop has finished, so it reads
                // lastCount after the final search step.
                FSharpAsync<int> optimal = ExtraTopLevelOperators.DefaultAsyncBuilder.Delay<int>(new GetOptimalConnections(lastCount));
                // Runs the search loop and then the final step as one async whose result is the
                // int from GetOptimalConnections.
                return AsyncPrimitives.MakeAsync<int>(new SequencedAsync(searchLoop, new DelayedComputation(optimal)));
            }
        }
        
        /// <summary>
        /// Async step that completes its activation with a fixed value, without suspending or doing
        /// any work.
        /// </summary>
        [Serializable]
        internal sealed class ConstantAsyncStep : FSharpFunc<AsyncActivation<int>, AsyncReturn>
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public int value;

            [DebuggerNonUserCode]
            internal ConstantAsyncStep(int value)
            {
                this.value = value;
            }

            public override AsyncReturn Invoke(AsyncActivation<int> ctxt)
            {
                return AsyncActivation<int>.Success(ctxt, value);
            }
        }
        
        /// <summary>
        /// Continuation that ignores its unit input and returns a prebuilt async. It is used to
        /// start a second computation after a first one finishes.
        /// </summary>
        [Serializable]
        internal sealed class DelayedComputation : FSharpFunc<Unit, FSharpAsync<int>>
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpAsync<int> computation2;

            [DebuggerNonUserCode]
            internal DelayedComputation(FSharpAsync<int> computation2)
            {
                this.computation2 = computation2;
            }

            /// <summary>
            /// The same async instance is returned on every call, so the computation it holds is
            /// started once per call.
            /// </summary>
            public override FSharpAsync<int> Invoke(Unit unitVar)
            {
                return computation2;
            }
        }
        
        /// <summary>
        /// Runs computation1 to completion and only then calls part2 to get the async that produces
        /// the final int.
        /// </summary>
        [Serializable]
        internal sealed class SequencedAsync : FSharpFunc<AsyncActivation<int>, AsyncReturn>
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpAsync<Unit> computation1;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpFunc<Unit, FSharpAsync<int>> part2;

            [DebuggerNonUserCode]
            internal SequencedAsync(FSharpAsync<Unit> computation1, FSharpFunc<Unit, FSharpAsync<int>> part2)
            {
                this.computation1 = computation1;
                this.part2 = part2;
            }

            public override AsyncReturn Invoke(AsyncActivation<int> ctxt)
            {
                // Bind continues under the same activation, so cancellation and exceptions raised
                // by computation1 end the sequence before part2 is called.
                return AsyncPrimitives.Bind<int, Unit>(ctxt, computation1, part2);
            }
        }
        
        [Serializable]
        internal sealed partial class ConnectionLoopCondition : FSharpFunc<Unit, bool>
        {
            /// <summary>
            /// The loop condition consults config together with the connection count.
            /// </summary>
            public Config config;

            /// <summary>
            /// The same reference cell that ConnectionSearch updates, so each check of the
            /// condition sees the count left by the previous search step.
            /// </summary>
            public FSharpRef<int> currentConnections;
            [DebuggerNonUserCode]
            internal ConnectionLoopCondition(Config config, FSharpRef<int> currentConnections)
            {
                this.config = config;
                this.currentConnections = currentConnections;
            }
        }
    }
}
