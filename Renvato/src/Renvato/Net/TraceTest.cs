/*
 * Drives a native route-tracing library through P/Invoke and turns its raw per-round results into
 * managed records. A caller-facing TracerConfig is translated by ToNativeConfig into the blittable
 * TraceConfig. The addresses are copied into unmanaged UTF-8 strings that must later be released
 * with FreeNativeAddresses. A Tracer holds the native handle and polls results with TryReadRound.
 * Each native TraceRoundResult and its TraceHop array are copied out of native memory, converted
 * through RoundConverter and HopConverter into RoundInfo and HopInfo, and then the native result
 * is freed. Each round read updates a per-target highest-round table that IsRunning consults and
 * raises a round event; ReleaseResources or Dispose stops the trace and frees the address memory.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Control;
using Microsoft.FSharp.Core;

namespace Renvato.Net
{
    public static partial class TraceTest
    {
        /// <summary>
        /// ToNativeConfig casts these values to int and copies them into TraceConfig.Protocol, so
        /// the numbers themselves are what the native side receives; renumbering them changes the
        /// protocol requested.
        /// </summary>
        [Serializable]
        public enum Protocol : int
        {
            ICMP = 0,
            UDP = 1,
            TCP = 2
        }

        /// <summary>
        /// Crosses to native as the int field TraceConfig.PrivilegeMode via ToNativeConfig, so the
        /// numeric values must stay as they are.
        /// </summary>
        [Serializable]
        public enum PrivilegeMode : int
        {
            Privileged = 0,
            Unprivileged = 1
        }

        /// <summary>
        /// Crosses to native as the int field TraceConfig.MultipathStrategy via ToNativeConfig, so
        /// the numeric values must stay as they are.
        /// </summary>
        [Serializable]
        public enum MultipathStrategy : int
        {
            Classic = 0,
            Paris = 1,
            Dublin = 2
        }

        /// <summary>
        /// Reduces any CompareTo result to exactly -1, 0 or 1. For example, comparing the bytes 200
        /// and 3 can give 197 from CompareTo, which becomes 1. Field comparisons built on this
        /// helper therefore report only the sign.
        /// </summary>
        private static int CompareValues<T>(T left, T right) where T : IComparable<T>
        {
            int result = left.CompareTo(right);
            return result > 0 ? 1 : (result < 0 ? -1 : 0);
        }

        /// <summary>
        /// Orders doubles with the ordinary operators first. Only when none of &lt;, &gt; and ==
        /// holds, which happens only when at least one operand is NaN, does it fall back to F#
        /// generic comparison with the supplied comparer, so NaN ordering is decided by that
        /// comparer.
        /// </summary>
        private static int CompareDoubles(double left, double right, IComparer comparer)
        {
            if (left < right)
            {
                return -1;
            }
            if (left > right)
            {
                return 1;
            }
            if (left == right)
            {
                return 0;
            }
            return LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comparer, left, right);
        }

        /// <summary>
        /// Mixes one field into a running hash: the running hash shifted left 6 and arithmetically
        /// right 2, plus the field value, plus the fixed constant, with int wraparound in an
        /// unchecked context. Starting from 0 with a field value of 5 gives -1640531527 + 5 =
        /// -1640531522. The GetHashCode methods feed fields in reverse declaration order, so
        /// reordering those calls changes every hash.
        /// </summary>
        private static int CombineHash(int hash, int value)
        {
            return -1640531527 + (value + ((hash << 6) + (hash >> 2)));
        }

        /// <summary>
        /// Native-facing configuration passed by reference to TraceStart. As an ordinary struct it
        /// has sequential layout, so field order and field types define the memory the native side
        /// reads. Enums are stored as int and absent ports as 0. TargetAddrs points to an unmanaged
        /// array of TargetCount pointers to UTF-8 strings, which ToNativeConfig allocates for its
        /// caller to free.
        /// </summary>
        [Serializable]
        public struct TraceConfig : IEquatable<TraceConfig>, IStructuralEquatable, IComparable<TraceConfig>, IComparable, IStructuralComparable
        {
            public nint TargetAddrs;
            public nuint TargetCount;
            public int Protocol;
            public int PrivilegeMode;
            public int MultipathStrategy;
            public byte MaxTtl;
            public byte FirstTtl;
            public uint MaxRounds;
            public ushort PacketSize;
            public ushort SrcPort;
            public ushort DestPort;

            /// <summary>
            /// Compares field by field in declaration order and returns the first non-zero sign.
            /// The two pointer fields compare by raw address value, so configs built from separate
            /// address buffers order by where those buffers happened to be allocated.
            /// </summary>
            public int CompareTo(TraceConfig obj)
            {
                int result = CompareValues(TargetAddrs, obj.TargetAddrs);
                if (result != 0)
                {
                    return result;
                }
                result = CompareValues(TargetCount, obj.TargetCount);
                if (result != 0)
                {
                    return result;
                }
                result = CompareValues(Protocol, obj.Protocol);
                if (result != 0)
                {
                    return result;
                }
                result = CompareValues(PrivilegeMode, obj.PrivilegeMode);
                if (result != 0)
                {
                    return result;
                }
                result = CompareValues(MultipathStrategy, obj.MultipathStrategy);
                if (result != 0)
                {
                    return result;
                }
                result = CompareValues(MaxTtl, obj.MaxTtl);
                if (result != 0)
                {
                    return result;
                }
                result = CompareValues(FirstTtl, obj.FirstTtl);
                if (result != 0)
                {
                    return result;
                }
                result = CompareValues(MaxRounds, obj.MaxRounds);
                if (result != 0)
                {
                    return result;
                }
                result = CompareValues(PacketSize, obj.PacketSize);
                if (result != 0)
                {
                    return result;
                }
                result = CompareValues(SrcPort, obj.SrcPort);
                if (result != 0)
                {
                    return result;
                }
                return CompareValues(DestPort, obj.DestPort);
            }

            /// <summary>
            /// Unboxes the argument, so null or a non-TraceConfig object throws on the cast instead
            /// of producing a sign.
            /// </summary>
            public int CompareTo(object obj)
            {
                return CompareTo((TraceConfig)obj);
            }

            /// <summary>
            /// Every field is a primitive or pointer, so the comparer is not consulted and the call
            /// goes straight to CompareTo(TraceConfig); the unboxing cast throws for null or other
            /// types.
            /// </summary>
            public int CompareTo(object obj, IComparer comparer)
            {
                return CompareTo((TraceConfig)obj);
            }

            /// <summary>
            /// Folds all eleven fields, from DestPort back to TargetAddrs, through CombineHash
            /// without using the comparer. TargetCount is cut to its low 32 bits and masked with
            /// int.MaxValue to a non-negative int; a count of 3 contributes 3. The address pointer
            /// contributes only its low 32 bits.
            /// </summary>
            public int GetHashCode(IEqualityComparer comparer)
            {
                int hash = 0;
                hash = CombineHash(hash, DestPort);
                hash = CombineHash(hash, SrcPort);
                hash = CombineHash(hash, PacketSize);
                hash = CombineHash(hash, (int)MaxRounds);
                hash = CombineHash(hash, FirstTtl);
                hash = CombineHash(hash, MaxTtl);
                hash = CombineHash(hash, MultipathStrategy);
                hash = CombineHash(hash, PrivilegeMode);
                hash = CombineHash(hash, Protocol);
                hash = CombineHash(hash, (int)(ulong)TargetCount & int.MaxValue);
                hash = CombineHash(hash, (int)(ulong)(nuint)TargetAddrs);
                return hash;
            }

            /// <summary>
            /// Uses the F# generic equality comparer so both hash entry points give the same value
            /// for the same config.
            /// </summary>
            public override int GetHashCode()
            {
                return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
            }

            /// <summary>
            /// Delegates to the strict Equals(TraceConfig); the comparer has no effect because no
            /// field needs structural comparison.
            /// </summary>
            public bool EqualsWithComparer(TraceConfig obj, IEqualityComparer comparer)
            {
                return Equals(obj);
            }

            /// <summary>
            /// Returns false for null or any non-TraceConfig object rather than throwing, unlike
            /// the CompareTo overloads.
            /// </summary>
            public bool Equals(object obj, IEqualityComparer comparer)
            {
                if (obj is TraceConfig)
                {
                    return EqualsWithComparer((TraceConfig)obj, comparer);
                }
                else
                {
                    return false;
                }
            }

            /// <summary>
            /// Builds the baseline native config. It has no targets, the enum fields at 0 (ICMP,
            /// Privileged, Classic), FirstTtl 1, MaxTtl 64, 10 rounds, 84-byte packets and both
            /// ports 0. ToNativeConfig starts from this and then overwrites all eleven fields, so
            /// these values matter only to callers that use the result directly.
            /// </summary>
            public static TraceConfig CreateDefault()
            {
                TraceConfig config = default(TraceConfig);
                config.TargetAddrs = IntPtr.Zero;
                config.TargetCount = UIntPtr.Zero;
                config.Protocol = 0;
                config.PrivilegeMode = 0;
                config.MultipathStrategy = 0;
                config.MaxTtl = 64;
                config.FirstTtl = 1;
                config.MaxRounds = 10;
                config.PacketSize = 84;
                config.SrcPort = 0;
                config.DestPort = 0;
                return config;
            }

            /// <summary>
            /// Equal only when every field matches, including the raw TargetAddrs pointer. Two
            /// configs made by separate ToNativeConfig calls from the same strings therefore differ
            /// while both buffers are allocated.
            /// </summary>
            public bool Equals(TraceConfig obj)
            {
                return TargetAddrs == obj.TargetAddrs
                    && TargetCount == obj.TargetCount
                    && Protocol == obj.Protocol
                    && PrivilegeMode == obj.PrivilegeMode
                    && MultipathStrategy == obj.MultipathStrategy
                    && MaxTtl == obj.MaxTtl
                    && FirstTtl == obj.FirstTtl
                    && MaxRounds == obj.MaxRounds
                    && PacketSize == obj.PacketSize
                    && SrcPort == obj.SrcPort
                    && DestPort == obj.DestPort;
            }

            /// <summary>
            /// Boxed counterpart of Equals(TraceConfig); null or any other type gives false.
            /// </summary>
            public override bool Equals(object obj)
            {
                if (obj is TraceConfig)
                {
                    return Equals((TraceConfig)obj);
                }
                else
                {
                    return false;
                }
            }
        }

        /// <summary>
        /// One hop record as laid out in native memory, copied out by Marshal.PtrToStructure in
        /// ReadHops. The host name is an inline 46-byte buffer and HasResponse a one-byte bool, so
        /// these MarshalAs attributes determine the marshalled size that ReadHops uses as the
        /// stride between hops. Fields are internal and exposed only through read-only getters.
        /// </summary>
        [Serializable]
        public struct TraceHop : IEquatable<TraceHop>, IStructuralEquatable, IComparable<TraceHop>, IComparable, IStructuralComparable
        {
            internal byte TtlValue;

            /// <summary>
            /// Fixed inline buffer; GetHostName treats the name as ending at the first zero byte,
            /// or as filling the whole buffer when no zero byte is present.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 46)]
            internal byte[] HostNameBytesValue;

            /// <summary>
            /// Raw round-trip time in microseconds; RttMilliseconds and HopConverter divide it by
            /// 1000.
            /// </summary>
            internal ulong RttMicrosecondsValue;

            [MarshalAs(UnmanagedType.I1)]
            internal bool HasResponseValue;

            /// <summary>
            /// Probes sent to this hop; LossPercent compares it with ReceivedValue and returns 0
            /// when it is 0.
            /// </summary>
            internal uint SentValue;

            internal uint ReceivedValue;

            public readonly byte Ttl
            {
                get { return TtlValue; }
            }

            public readonly byte[] HostNameBytes
            {
                get { return HostNameBytesValue; }
            }

            public readonly ulong RttMicroseconds
            {
                get { return RttMicrosecondsValue; }
            }

            public readonly bool HasResponse
            {
                get { return HasResponseValue; }
            }

            public readonly uint Sent
            {
                get { return SentValue; }
            }

            public readonly uint Received
            {
                get { return ReceivedValue; }
            }

            /// <summary>
            /// Goes through the comparer overload with the F# generic comparer so the host-name
            /// byte arrays compare by content.
            /// </summary>
            public int CompareTo(TraceHop obj)
            {
                return CompareTo(obj, LanguagePrimitives.GenericComparer);
            }

            public int CompareTo(object obj)
            {
                return CompareTo((TraceHop)obj);
            }

            /// <summary>
            /// Orders by TTL, then host-name bytes compared by content through the given comparer,
            /// then RTT, response flag (false before true), sent and received. A null or
            /// non-TraceHop argument throws on the unboxing cast.
            /// </summary>
            public int CompareTo(object obj, IComparer comparer)
            {
                TraceHop other = (TraceHop)obj;
                int result = CompareValues(TtlValue, other.TtlValue);
                if (result != 0)
                {
                    return result;
                }
                result = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comparer, HostNameBytesValue, other.HostNameBytesValue);
                if (result != 0)
                {
                    return result;
                }
                result = CompareValues(RttMicrosecondsValue, other.RttMicrosecondsValue);
                if (result != 0)
                {
                    return result;
                }
                result = CompareValues(HasResponseValue, other.HasResponseValue);
                if (result != 0)
                {
                    return result;
                }
                result = CompareValues(SentValue, other.SentValue);
                if (result != 0)
                {
                    return result;
                }
                return CompareValues(ReceivedValue, other.ReceivedValue);
            }

            /// <summary>
            /// Hashes the six fields in reverse order. The 64-bit RTT is folded by XOR of its low
            /// and high halves; for example, 0x1_00000002 gives 2 ^ 1 = 3. The byte array goes
            /// through the comparer's structural hash, so equal contents give equal contributions.
            /// </summary>
            public int GetHashCode(IEqualityComparer comparer)
            {
                int hash = 0;
                hash = CombineHash(hash, (int)ReceivedValue);
                hash = CombineHash(hash, (int)SentValue);
                hash = CombineHash(hash, HasResponseValue ? 1 : 0);
                hash = CombineHash(hash, (int)RttMicrosecondsValue ^ (int)(RttMicrosecondsValue >> 32));
                hash = CombineHash(hash, LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comparer, HostNameBytesValue));
                hash = CombineHash(hash, TtlValue);
                return hash;
            }

            public override int GetHashCode()
            {
                return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
            }

            /// <summary>
            /// Same fields as Equals(TraceHop), but the host-name bytes are compared through the
            /// supplied comparer.
            /// </summary>
            public bool EqualsWithComparer(TraceHop obj, IEqualityComparer comparer)
            {
                return TtlValue == obj.TtlValue
                    && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comparer, HostNameBytesValue, obj.HostNameBytesValue)
                    && RttMicrosecondsValue == obj.RttMicrosecondsValue
                    && HasResponseValue == obj.HasResponseValue
                    && SentValue == obj.SentValue
                    && ReceivedValue == obj.ReceivedValue;
            }

            public bool Equals(object obj, IEqualityComparer comparer)
            {
                if (obj is TraceHop)
                {
                    return EqualsWithComparer((TraceHop)obj, comparer);
                }
                else
                {
                    return false;
                }
            }

            /// <summary>
            /// Decodes the host name as UTF-8 up to the first zero byte, or across the whole array
            /// when there is none. For bytes 'a','b',0,... the zero is at index 2, so two bytes are
            /// decoded and the result is "ab". A null array yields an empty string.
            /// </summary>
            public string GetHostName()
            {
                byte[] arrParam = HostNameBytesValue;
                if (arrParam == null)
                {
                    return string.Empty;
                }
                else
                {
                    FSharpOption<int> nullIdx = ArrayModule.TryFindIndex<byte>(FSharpFunc<byte, bool>.FromConverter(new Converter<byte, bool>(x => 0 == x)), HostNameBytesValue);
                    int len = Operators.DefaultArg<int>(nullIdx, HostNameBytesValue.Length);
                    return Encoding.UTF8.GetString(HostNameBytesValue, 0, len);
                }
            }

            /// <summary>
            /// Microseconds to milliseconds, e.g. 1500 becomes 1.5.
            /// </summary>
            public double RttMilliseconds()
            {
                return RttMicrosecondsValue / 1000d;
            }

            /// <summary>
            /// Share of probes not answered, as a percentage. For example, Sent 10 and Received 7
            /// give 3 / 10 * 100 = 30.0. With nothing sent it returns 0 instead of dividing by
            /// zero.
            /// </summary>
            public double LossPercent()
            {
                if (SentValue == 0u)
                {
                    return 0.0;
                }
                else
                {
                    return (SentValue - ReceivedValue) / ((double)SentValue) * 100.0;
                }
            }

            /// <summary>
            /// Strict equality used by IEquatable. The host-name arrays compare element by element
            /// through F# equality, not by reference.
            /// </summary>
            public bool Equals(TraceHop obj)
            {
                return TtlValue == obj.TtlValue
                    && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(HostNameBytesValue, obj.HostNameBytesValue)
                    && RttMicrosecondsValue == obj.RttMicrosecondsValue
                    && HasResponseValue == obj.HasResponseValue
                    && SentValue == obj.SentValue
                    && ReceivedValue == obj.ReceivedValue;
            }

            /// <summary>
            /// Boxed counterpart of Equals(TraceHop); null or any other type gives false.
            /// </summary>
            public override bool Equals(object obj)
            {
                if (obj is TraceHop)
                {
                    return Equals((TraceHop)obj);
                }
                else
                {
                    return false;
                }
            }
        }

        /// <summary>
        /// Header of one native round result, read with Marshal.PtrToStructure from the pointer
        /// TraceGetResult returns. HopsPointer addresses HopCount consecutive TraceHop records,
        /// which ReadHops copies out. TryReadRound performs that copy before it frees the result.
        /// Flags is carried through, compared and hashed, but not interpreted.
        /// </summary>
        [Serializable]
        public struct TraceRoundResult : IEquatable<TraceRoundResult>, IStructuralEquatable, IComparable<TraceRoundResult>, IComparable, IStructuralComparable
        {
            internal nuint TargetIndexValue;

            internal uint RoundNumberValue;

            internal nuint HopCountValue;

            internal nint HopsPointerValue;

            [MarshalAs(UnmanagedType.I1)]
            internal bool ReachedTargetValue;

            internal int FlagsValue;

            public readonly nuint TargetIndex
            {
                get { return TargetIndexValue; }
            }

            public readonly uint RoundNumber
            {
                get { return RoundNumberValue; }
            }

            public readonly nuint HopCount
            {
                get { return HopCountValue; }
            }

            public readonly nint HopsPointer
            {
                get { return HopsPointerValue; }
            }

            public readonly bool ReachedTarget
            {
                get { return ReachedTargetValue; }
            }

            public readonly int Flags
            {
                get { return FlagsValue; }
            }

            /// <summary>
            /// Compares fields in declaration order. HopsPointer compares by address value, so
            /// results with identical hops held in different native buffers still order
            /// differently.
            /// </summary>
            public int CompareTo(TraceRoundResult obj)
            {
                int result = CompareValues(TargetIndexValue, obj.TargetIndexValue);
                if (result != 0)
                {
                    return result;
                }
                result = CompareValues(RoundNumberValue, obj.RoundNumberValue);
                if (result != 0)
                {
                    return result;
                }
                result = CompareValues(HopCountValue, obj.HopCountValue);
                if (result != 0)
                {
                    return result;
                }
                result = CompareValues(HopsPointerValue, obj.HopsPointerValue);
                if (result != 0)
                {
                    return result;
                }
                result = CompareValues(ReachedTargetValue, obj.ReachedTargetValue);
                if (result != 0)
                {
                    return result;
                }
                return CompareValues(FlagsValue, obj.FlagsValue);
            }

            public int CompareTo(object obj)
            {
                return CompareTo((TraceRoundResult)obj);
            }

            /// <summary>
            /// All fields are primitives or pointers, so the comparer is not consulted; the
            /// unboxing cast throws for null or other types.
            /// </summary>
            public int CompareTo(object obj, IComparer comparer)
            {
                return CompareTo((TraceRoundResult)obj);
            }

            /// <summary>
            /// Hashes the six fields in reverse order. The two native-sized counts are cut to 32
            /// bits and masked non-negative, and the pointer contributes its low 32 bits.
            /// </summary>
            public int GetHashCode(IEqualityComparer comparer)
            {
                int hash = 0;
                hash = CombineHash(hash, FlagsValue);
                hash = CombineHash(hash, ReachedTargetValue ? 1 : 0);
                hash = CombineHash(hash, (int)(ulong)(nuint)HopsPointerValue);
                hash = CombineHash(hash, (int)(ulong)HopCountValue & int.MaxValue);
                hash = CombineHash(hash, (int)RoundNumberValue);
                hash = CombineHash(hash, (int)(ulong)TargetIndexValue & int.MaxValue);
                return hash;
            }

            public override int GetHashCode()
            {
                return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
            }

            /// <summary>
            /// Delegates to Equals(TraceRoundResult); the comparer has no effect on primitive and
            /// pointer fields.
            /// </summary>
            public bool EqualsWithComparer(TraceRoundResult obj, IEqualityComparer comparer)
            {
                return Equals(obj);
            }

            public bool Equals(object obj, IEqualityComparer comparer)
            {
                if (obj is TraceRoundResult)
                {
                    return EqualsWithComparer((TraceRoundResult)obj, comparer);
                }
                else
                {
                    return false;
                }
            }

            /// <summary>
            /// Copies the native hop array into a managed array. A zero pointer or a zero count
            /// gives an empty array without touching memory. Otherwise hop i is read from
            /// HopsPointer + i * size, where size is TraceHop's marshalled size, so hop 2 starts
            /// two record sizes past the pointer. The copies are independent of native memory and
            /// stay valid after TryReadRound frees the result.
            /// </summary>
            public TraceHop[] ReadHops()
            {
                if (HopsPointerValue == IntPtr.Zero || HopCountValue == UIntPtr.Zero)
                {
                    return Array.Empty<TraceHop>();
                }
                else
                {
                    // The native-sized count is narrowed to int; a value that becomes negative is
                    // rejected below with ArgumentException naming count.
                    int count = (int)HopCountValue;
                    int size = Marshal.SizeOf<TraceHop>();
                    nint hopsPointer = HopsPointerValue;

                    int len = count;
                    if (len < 0)
                    {
                        throw new ArgumentException(string.Format(LanguagePrimitives.ErrorStrings.InputMustBeNonNegativeString, "count", len), "count");
                    }
                    TraceHop[] arr = new TraceHop[len];
                    int i = 0;
                    for (; i < arr.Length; i++)
                    {
                        arr[i] = Marshal.PtrToStructure<TraceHop>(IntPtr.Add(hopsPointer, i * size));
                    }
                    return arr;
                }
            }

            /// <summary>
            /// Equality looks at the hop pointer and count, not at the hop contents.
            /// </summary>
            public bool Equals(TraceRoundResult obj)
            {
                return TargetIndexValue == obj.TargetIndexValue
                    && RoundNumberValue == obj.RoundNumberValue
                    && HopCountValue == obj.HopCountValue
                    && HopsPointerValue == obj.HopsPointerValue
                    && ReachedTargetValue == obj.ReachedTargetValue
                    && FlagsValue == obj.FlagsValue;
            }

            public override bool Equals(object obj)
            {
                if (obj is TraceRoundResult)
                {
                    return Equals((TraceRoundResult)obj);
                }
                else
                {
                    return false;
                }
            }
        }

        /// <summary>
        /// Turns a native round header into a RoundInfo. It copies the hops out through ReadHops
        /// and converts each with HopConverter, keeping native order in the resulting F# list.
        /// </summary>
        public static class RoundConverter
        {
            public static RoundInfo ToRoundInfo(TraceRoundResult cResult)
            {
                // The native-sized target index is narrowed to int here; RoundInfo and Tracer's
                // per-target table both key on this int.
                int targetIndex = (int)cResult.TargetIndexValue;
                uint roundNumber = cResult.RoundNumberValue;

                TraceHop[] cHops = cResult.ReadHops();
                if (cHops == null)
                {
                    throw new ArgumentNullException("cHops");
                }

                // The index loop keeps hop order, and ArrayModule.ToList builds the immutable list
                // in that same order.
                HopInfo[] topHopArray = new HopInfo[cHops.Length];
                int i = 0;
                for (; i < topHopArray.Length; i++)
                {
                    topHopArray[i] = HopConverter.ToHopInfo(cHops[i]);
                }
                return new RoundInfo(targetIndex, roundNumber, ArrayModule.ToList(topHopArray), cResult.ReachedTargetValue);
            }
        }

        /// <summary>
        /// Maps a native hop to HopInfo. Host name and RTT are Some only when the hop responded;
        /// otherwise both are None, whatever bytes or time the native record holds. RTT is
        /// converted from microseconds to milliseconds, e.g. 2500 becomes 2.5. Sent, received and
        /// loss are copied whether or not there was a response.
        /// </summary>
        public static class HopConverter
        {
            public static HopInfo ToHopInfo(TraceHop cHop)
            {
                FSharpOption<string> hostName;
                FSharpOption<double> rtt;
                if (cHop.HasResponseValue)
                {
                    hostName = FSharpOption<string>.Some(cHop.GetHostName());
                    rtt = FSharpOption<double>.Some(cHop.RttMicrosecondsValue / 1000d);
                }
                else
                {
                    // F# represents None as null, so these assignments make both options None.
                    hostName = null;
                    rtt = null;
                }
                return new HopInfo(cHop.TtlValue, hostName, rtt, cHop.SentValue, cHop.ReceivedValue, cHop.LossPercent());
            }
        }

        /// <summary>
        /// Immutable managed view of one hop, exposed to callers and carried inside RoundInfo.
        /// Equality, ordering and hashing are structural across all six fields, including the
        /// optional host name and RTT.
        /// </summary>
        [Serializable]
        public sealed class HopInfo : IEquatable<HopInfo>, IStructuralEquatable, IComparable<HopInfo>, IComparable, IStructuralComparable
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal byte TtlValue;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal FSharpOption<string> HostNameValue;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal FSharpOption<double> RttValue;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal uint SentValue;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal uint ReceivedValue;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal double LossPercentValue;

            public HopInfo(byte ttl, FSharpOption<string> hostName, FSharpOption<double> rtt, uint sent, uint received, double lossPercent)
            {
                TtlValue = ttl;
                HostNameValue = hostName;
                RttValue = rtt;
                SentValue = sent;
                ReceivedValue = received;
                LossPercentValue = lossPercent;
            }

            public byte Ttl
            {
                [DebuggerNonUserCode]
                get
                {
                    return TtlValue;
                }
            }

            public FSharpOption<string> HostName
            {
                [DebuggerNonUserCode]
                get
                {
                    return HostNameValue;
                }
            }

            public FSharpOption<double> Rtt
            {
                [DebuggerNonUserCode]
                get
                {
                    return RttValue;
                }
            }

            public uint Sent
            {
                [DebuggerNonUserCode]
                get
                {
                    return SentValue;
                }
            }

            public uint Received
            {
                [DebuggerNonUserCode]
                get
                {
                    return ReceivedValue;
                }
            }

            public double LossPercent
            {
                [DebuggerNonUserCode]
                get
                {
                    return LossPercentValue;
                }
            }

            /// <summary>
            /// Formats the record with F# structured %+A printing.
            /// </summary>
            public override string ToString()
            {
                return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<HopInfo, string>>(new PrintfFormat<FSharpFunc<HopInfo, string>, Unit, string, string, HopInfo>("%+A")).Invoke(this);
            }

            /// <summary>
            /// A null argument always sorts before this instance, so the result is 1.
            /// </summary>
            public int CompareTo(HopInfo obj)
            {
                if (obj == null)
                {
                    return 1;
                }
                return CompareWith(obj, LanguagePrimitives.GenericComparer);
            }

            public int CompareTo(object obj)
            {
                return CompareTo((HopInfo)obj);
            }

            /// <summary>
            /// Unboxes and treats null like CompareTo(HopInfo). A non-HopInfo object throws on the
            /// cast.
            /// </summary>
            public int CompareTo(object obj, IComparer comparer)
            {
                HopInfo other = (HopInfo)obj;
                if (other == null)
                {
                    return 1;
                }
                return CompareWith(other, comparer);
            }

            /// <summary>
            /// Order is TTL, host name, RTT, sent, received, then loss. Options compare through F#
            /// generic comparison, which places None before any Some, so at equal TTL a silent hop
            /// sorts before a responding one. Loss goes through CompareDoubles, which leaves NaN
            /// ordering to the comparer.
            /// </summary>
            private int CompareWith(HopInfo other, IComparer comparer)
            {
                int result = CompareValues(TtlValue, other.TtlValue);
                if (result != 0)
                {
                    return result;
                }
                result = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comparer, HostNameValue, other.HostNameValue);
                if (result != 0)
                {
                    return result;
                }
                result = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comparer, RttValue, other.RttValue);
                if (result != 0)
                {
                    return result;
                }
                result = CompareValues(SentValue, other.SentValue);
                if (result != 0)
                {
                    return result;
                }
                result = CompareValues(ReceivedValue, other.ReceivedValue);
                if (result != 0)
                {
                    return result;
                }
                return CompareDoubles(LossPercentValue, other.LossPercentValue, comparer);
            }

            /// <summary>
            /// Hashes loss, received, sent, RTT, host name and TTL in that order. The double and
            /// both options go through the comparer's generic hash so structurally equal values
            /// hash alike.
            /// </summary>
            public int GetHashCode(IEqualityComparer comparer)
            {
                int hash = 0;
                hash = CombineHash(hash, LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comparer, LossPercentValue));
                hash = CombineHash(hash, (int)ReceivedValue);
                hash = CombineHash(hash, (int)SentValue);
                hash = CombineHash(hash, LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comparer, RttValue));
                hash = CombineHash(hash, LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comparer, HostNameValue));
                hash = CombineHash(hash, TtlValue);
                return hash;
            }

            public sealed override int GetHashCode()
            {
                return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
            }

            /// <summary>
            /// Returns false for null. Loss is compared with ==, so two NaN losses count as unequal
            /// here, whereas Equals(HopInfo) treats them as equal.
            /// </summary>
            public bool EqualsWithComparer(HopInfo obj, IEqualityComparer comparer)
            {
                if (obj == null)
                {
                    return false;
                }
                return TtlValue == obj.TtlValue
                    && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comparer, HostNameValue, obj.HostNameValue)
                    && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comparer, RttValue, obj.RttValue)
                    && SentValue == obj.SentValue
                    && ReceivedValue == obj.ReceivedValue
                    && LossPercentValue == obj.LossPercentValue;
            }

            public bool Equals(object obj, IEqualityComparer comparer)
            {
                var objTest = obj as HopInfo;
                if (objTest != null)
                {
                    return EqualsWithComparer(objTest, comparer);
                }
                else
                {
                    return false;
                }
            }

            /// <summary>
            /// Equality used by IEquatable and object.Equals. After the other fields match, loss is
            /// compared so that NaN equals NaN. If this loss is NaN, the result is true only when
            /// the other is NaN too: NaN against NaN gives true, NaN against 30.0 gives false, and
            /// 30.0 against 30.0 is caught by the first test.
            /// </summary>
            public bool Equals(HopInfo obj)
            {
                if (obj == null)
                {
                    return false;
                }
                if (TtlValue != obj.TtlValue
                    || !LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(HostNameValue, obj.HostNameValue)
                    || !LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(RttValue, obj.RttValue)
                    || SentValue != obj.SentValue
                    || ReceivedValue != obj.ReceivedValue)
                {
                    return false;
                }
                double tmp00 = LossPercentValue;
                double tmp10 = obj.LossPercentValue;
                if (tmp00 == tmp10)
                {
                    return true;
                }
                else if (tmp00 != tmp00)
                {
                    return !(tmp10 == tmp10);
                }
                else
                {
                    return false;
                }
            }

            /// <summary>
            /// Boxed counterpart of Equals(HopInfo); null or any other type gives false.
            /// </summary>
            public sealed override bool Equals(object obj)
            {
                var objTest = obj as HopInfo;
                if (objTest != null)
                {
                    return Equals(objTest);
                }
                else
                {
                    return false;
                }
            }
        }

        /// <summary>
        /// Managed result of one round for one target, produced by RoundConverter and delivered by
        /// TryReadRound and the round event. Hops is an immutable F# list in native order.
        /// Comparison, hashing and equality walk that list structurally.
        /// </summary>
        [Serializable]
        public sealed class RoundInfo : IEquatable<RoundInfo>, IStructuralEquatable, IComparable<RoundInfo>, IComparable, IStructuralComparable
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal int TargetIndexValue;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal uint RoundNumberValue;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal FSharpList<HopInfo> HopsValue;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal bool ReachedTargetValue;

            public RoundInfo(int targetIndex, uint roundNumber, FSharpList<HopInfo> hops, bool reachedTarget)
            {
                TargetIndexValue = targetIndex;
                RoundNumberValue = roundNumber;
                HopsValue = hops;
                ReachedTargetValue = reachedTarget;
            }

            public int TargetIndex
            {
                [DebuggerNonUserCode]
                get
                {
                    return TargetIndexValue;
                }
            }

            public uint RoundNumber
            {
                [DebuggerNonUserCode]
                get
                {
                    return RoundNumberValue;
                }
            }

            public FSharpList<HopInfo> Hops
            {
                [DebuggerNonUserCode]
                get
                {
                    return HopsValue;
                }
            }

            public bool ReachedTarget
            {
                [DebuggerNonUserCode]
                get
                {
                    return ReachedTargetValue;
                }
            }

            public override string ToString()
            {
                return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<RoundInfo, string>>(new PrintfFormat<FSharpFunc<RoundInfo, string>, Unit, string, string, RoundInfo>("%+A")).Invoke(this);
            }

            /// <summary>
            /// A null argument sorts before this instance, so the result is 1.
            /// </summary>
            public int CompareTo(RoundInfo obj)
            {
                if (obj == null)
                {
                    return 1;
                }
                return CompareWith(obj, LanguagePrimitives.GenericComparer);
            }

            public int CompareTo(object obj)
            {
                return CompareTo((RoundInfo)obj);
            }

            public int CompareTo(object obj, IComparer comparer)
            {
                RoundInfo other = (RoundInfo)obj;
                if (other == null)
                {
                    return 1;
                }
                return CompareWith(other, comparer);
            }

            /// <summary>
            /// Orders by target index, then round number, then the hop lists element by element
            /// through the comparer, and finally the reached flag (false before true).
            /// </summary>
            private int CompareWith(RoundInfo other, IComparer comparer)
            {
                int result = CompareValues(TargetIndexValue, other.TargetIndexValue);
                if (result != 0)
                {
                    return result;
                }
                result = CompareValues(RoundNumberValue, other.RoundNumberValue);
                if (result != 0)
                {
                    return result;
                }
                result = HopsValue.CompareTo(other.HopsValue, comparer);
                if (result != 0)
                {
                    return result;
                }
                return CompareValues(ReachedTargetValue, other.ReachedTargetValue);
            }

            /// <summary>
            /// Hashes in reverse field order, with the hop list hashed through the comparer so
            /// equal lists give equal contributions.
            /// </summary>
            public int GetHashCode(IEqualityComparer comparer)
            {
                int hash = 0;
                hash = CombineHash(hash, ReachedTargetValue ? 1 : 0);
                hash = CombineHash(hash, HopsValue.GetHashCode(comparer));
                hash = CombineHash(hash, (int)RoundNumberValue);
                hash = CombineHash(hash, TargetIndexValue);
                return hash;
            }

            public sealed override int GetHashCode()
            {
                return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
            }

            /// <summary>
            /// Returns false for null and compares the hop lists through the supplied comparer.
            /// </summary>
            public bool EqualsWithComparer(RoundInfo obj, IEqualityComparer comparer)
            {
                if (obj == null)
                {
                    return false;
                }
                return TargetIndexValue == obj.TargetIndexValue
                    && RoundNumberValue == obj.RoundNumberValue
                    && HopsValue.Equals((object)obj.HopsValue, comparer)
                    && ReachedTargetValue == obj.ReachedTargetValue;
            }

            public bool Equals(object obj, IEqualityComparer comparer)
            {
                var objTest = obj as RoundInfo;
                if (objTest != null)
                {
                    return EqualsWithComparer(objTest, comparer);
                }
                else
                {
                    return false;
                }
            }

            /// <summary>
            /// Strict equality; the hop lists compare element by element using F# equality, which
            /// in turn uses HopInfo's own equality.
            /// </summary>
            public bool Equals(RoundInfo obj)
            {
                if (obj == null)
                {
                    return false;
                }
                return TargetIndexValue == obj.TargetIndexValue
                    && RoundNumberValue == obj.RoundNumberValue
                    && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(HopsValue, obj.HopsValue)
                    && ReachedTargetValue == obj.ReachedTargetValue;
            }

            public sealed override bool Equals(object obj)
            {
                var objTest = obj as RoundInfo;
                if (objTest != null)
                {
                    return Equals(objTest);
                }
                else
                {
                    return false;
                }
            }
        }

        /// <summary>
        /// Caller-facing trace settings with real enum types and optional ports. ToNativeConfig
        /// translates it, turning None ports into 0. It holds no target addresses, which are passed
        /// separately.
        /// </summary>
        [Serializable]
        public sealed class TracerConfig : IEquatable<TracerConfig>, IStructuralEquatable, IComparable<TracerConfig>, IComparable, IStructuralComparable
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal Protocol ProtocolValue;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal PrivilegeMode PrivilegeModeValue;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal MultipathStrategy MultipathStrategyValue;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal byte MaxTtlValue;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal byte FirstTtlValue;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal uint MaxRoundsValue;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal ushort PacketSizeValue;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal FSharpOption<ushort> SrcPortValue;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal FSharpOption<ushort> DestPortValue;

            public TracerConfig(Protocol protocol, PrivilegeMode privilegeMode, MultipathStrategy multipathStrategy, byte maxTtl, byte firstTtl, uint maxRounds, ushort packetSize, FSharpOption<ushort> srcPort, FSharpOption<ushort> destPort)
            {
                ProtocolValue = protocol;
                PrivilegeModeValue = privilegeMode;
                MultipathStrategyValue = multipathStrategy;
                MaxTtlValue = maxTtl;
                FirstTtlValue = firstTtl;
                MaxRoundsValue = maxRounds;
                PacketSizeValue = packetSize;
                SrcPortValue = srcPort;
                DestPortValue = destPort;
            }

            public Protocol Protocol2
            {
                [DebuggerNonUserCode]
                get { return ProtocolValue; }
            }

            public PrivilegeMode PrivilegeMode2
            {
                [DebuggerNonUserCode]
                get { return PrivilegeModeValue; }
            }

            public MultipathStrategy MultipathStrategy2
            {
                [DebuggerNonUserCode]
                get { return MultipathStrategyValue; }
            }

            public byte MaxTtl2
            {
                [DebuggerNonUserCode]
                get { return MaxTtlValue; }
            }

            public byte FirstTtl2
            {
                [DebuggerNonUserCode]
                get { return FirstTtlValue; }
            }

            public uint MaxRounds2
            {
                [DebuggerNonUserCode]
                get { return MaxRoundsValue; }
            }

            public ushort PacketSize2
            {
                [DebuggerNonUserCode]
                get { return PacketSizeValue; }
            }

            public FSharpOption<ushort> SrcPort2
            {
                [DebuggerNonUserCode]
                get { return SrcPortValue; }
            }

            public FSharpOption<ushort> DestPort2
            {
                [DebuggerNonUserCode]
                get { return DestPortValue; }
            }

            public override string ToString()
            {
                return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<TracerConfig, string>>(new PrintfFormat<FSharpFunc<TracerConfig, string>, Unit, string, string, TracerConfig>("%+A")).Invoke(this);
            }

            public int CompareTo(TracerConfig obj)
            {
                if (obj == null)
                {
                    return 1;
                }
                return CompareWith(obj, LanguagePrimitives.GenericComparer);
            }

            public int CompareTo(object obj)
            {
                return CompareTo((TracerConfig)obj);
            }

            public int CompareTo(object obj, IComparer comparer)
            {
                TracerConfig other = (TracerConfig)obj;
                if (other == null)
                {
                    return 1;
                }
                return CompareWith(other, comparer);
            }

            /// <summary>
            /// Enums compare by their int values. Ports compare through F# option comparison, which
            /// places None before any Some, so None sorts before Some 0.
            /// </summary>
            private int CompareWith(TracerConfig other, IComparer comparer)
            {
                int result = CompareValues((int)ProtocolValue, (int)other.ProtocolValue);
                if (result != 0)
                {
                    return result;
                }
                result = CompareValues((int)PrivilegeModeValue, (int)other.PrivilegeModeValue);
                if (result != 0)
                {
                    return result;
                }
                result = CompareValues((int)MultipathStrategyValue, (int)other.MultipathStrategyValue);
                if (result != 0)
                {
                    return result;
                }
                result = CompareValues(MaxTtlValue, other.MaxTtlValue);
                if (result != 0)
                {
                    return result;
                }
                result = CompareValues(FirstTtlValue, other.FirstTtlValue);
                if (result != 0)
                {
                    return result;
                }
                result = CompareValues(MaxRoundsValue, other.MaxRoundsValue);
                if (result != 0)
                {
                    return result;
                }
                result = CompareValues(PacketSizeValue, other.PacketSizeValue);
                if (result != 0)
                {
                    return result;
                }
                result = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comparer, SrcPortValue, other.SrcPortValue);
                if (result != 0)
                {
                    return result;
                }
                return LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comparer, DestPortValue, other.DestPortValue);
            }

            /// <summary>
            /// Hashes in reverse field order; the optional ports go through the comparer's generic
            /// hash, and the enums contribute their int values.
            /// </summary>
            public int GetHashCode(IEqualityComparer comparer)
            {
                int hash = 0;
                hash = CombineHash(hash, LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comparer, DestPortValue));
                hash = CombineHash(hash, LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comparer, SrcPortValue));
                hash = CombineHash(hash, PacketSizeValue);
                hash = CombineHash(hash, (int)MaxRoundsValue);
                hash = CombineHash(hash, FirstTtlValue);
                hash = CombineHash(hash, MaxTtlValue);
                hash = CombineHash(hash, (int)MultipathStrategyValue);
                hash = CombineHash(hash, (int)PrivilegeModeValue);
                hash = CombineHash(hash, (int)ProtocolValue);
                return hash;
            }

            public sealed override int GetHashCode()
            {
                return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
            }

            /// <summary>
            /// Returns false for null; the optional ports compare through the supplied comparer.
            /// </summary>
            public bool EqualsWithComparer(TracerConfig obj, IEqualityComparer comparer)
            {
                if (obj == null)
                {
                    return false;
                }
                return ProtocolValue == obj.ProtocolValue
                    && PrivilegeModeValue == obj.PrivilegeModeValue
                    && MultipathStrategyValue == obj.MultipathStrategyValue
                    && MaxTtlValue == obj.MaxTtlValue
                    && FirstTtlValue == obj.FirstTtlValue
                    && MaxRoundsValue == obj.MaxRoundsValue
                    && PacketSizeValue == obj.PacketSizeValue
                    && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comparer, SrcPortValue, obj.SrcPortValue)
                    && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comparer, DestPortValue, obj.DestPortValue);
            }

            public bool Equals(object obj, IEqualityComparer comparer)
            {
                var objTest = obj as TracerConfig;
                if (objTest != null)
                {
                    return EqualsWithComparer(objTest, comparer);
                }
                else
                {
                    return false;
                }
            }

            /// <summary>
            /// Strict equality across all nine settings, with the options compared through F#
            /// equality.
            /// </summary>
            public bool Equals(TracerConfig obj)
            {
                if (obj == null)
                {
                    return false;
                }
                return ProtocolValue == obj.ProtocolValue
                    && PrivilegeModeValue == obj.PrivilegeModeValue
                    && MultipathStrategyValue == obj.MultipathStrategyValue
                    && MaxTtlValue == obj.MaxTtlValue
                    && FirstTtlValue == obj.FirstTtlValue
                    && MaxRoundsValue == obj.MaxRoundsValue
                    && PacketSizeValue == obj.PacketSizeValue
                    && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(SrcPortValue, obj.SrcPortValue)
                    && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(DestPortValue, obj.DestPortValue);
            }

            public sealed override bool Equals(object obj)
            {
                var objTest = obj as TracerConfig;
                if (objTest != null)
                {
                    return Equals(objTest);
                }
                else
                {
                    return false;
                }
            }
        }

        /// <summary>
        /// Translates between the managed TracerConfig and the native TraceConfig and frees the
        /// unmanaged memory that translation allocates.
        /// </summary>
        public static class TracerConfigModule
        {
            /// <summary>
            /// Returns the shared default instance from TracerDefaults instead of building a new
            /// one.
            /// </summary>
            public static TracerConfig DefaultConfig
            {
                get
                {
                    return TracerDefaults.DefaultTracerConfig;
                }
            }

            /// <summary>
            /// Builds the native config and the unmanaged memory it points to. Each address is
            /// copied into its own CoTaskMem UTF-8 string. A block of IntPtr.Size * count bytes
            /// then receives those pointers; three addresses in a 64-bit process need 24 bytes. The
            /// returned string pointers and block pointer must later go to FreeNativeAddresses;
            /// Tracer.ReleaseResources does this for the pair it holds in nativeResources.
            /// </summary>
            public static Tuple<TraceConfig, nint[], nint> ToNativeConfig(FSharpList<string> addrs, TracerConfig cfg)
            {
                TraceConfig ffiCfg = TraceConfig.CreateDefault();
                // Addresses are copied in list order, and the pointer block keeps that order.
                nint[] addrsArray = addrs.Select(address => Marshal.StringToCoTaskMemUTF8(address)).ToArray();
                int totalSize = IntPtr.Size * addrsArray.Length;
                nint structPtr = Marshal.AllocCoTaskMem(totalSize);
                // Copies the pointer values, not the strings, into the block that TargetAddrs will
                // reference.
                Marshal.Copy(addrsArray, 0, structPtr, addrsArray.Length);
                ffiCfg.TargetAddrs = structPtr;
                ffiCfg.TargetCount = (nuint)addrsArray.Length;
                ffiCfg.Protocol = (int)cfg.ProtocolValue;
                ffiCfg.PrivilegeMode = (int)cfg.PrivilegeModeValue;
                ffiCfg.MultipathStrategy = (int)cfg.MultipathStrategyValue;
                ffiCfg.MaxTtl = cfg.MaxTtlValue;
                ffiCfg.FirstTtl = cfg.FirstTtlValue;
                ffiCfg.MaxRounds = cfg.MaxRoundsValue;
                ffiCfg.PacketSize = cfg.PacketSizeValue;
                // DefaultArg turns a None port into 0; a Some value is copied as is.
                ffiCfg.SrcPort = Operators.DefaultArg<ushort>(cfg.SrcPortValue, 0);
                ffiCfg.DestPort = Operators.DefaultArg<ushort>(cfg.DestPortValue, 0);
                return new Tuple<TraceConfig, nint[], nint>(ffiCfg, addrsArray, structPtr);
            }

            /// <summary>
            /// Frees every string and then the pointer block, both allocated with CoTaskMem in
            /// ToNativeConfig. A null array throws before anything is freed. ReleaseResources
            /// clears nativeResources right after calling this, so the same pointers are not passed
            /// in again.
            /// </summary>
            public static void FreeNativeAddresses(nint[] addrsArray, nint structPtr)
            {
                if (addrsArray == null)
                {
                    throw new ArgumentNullException("addrsArray");
                }
                foreach (nint ptr in addrsArray)
                {
                    Marshal.FreeCoTaskMem(ptr);
                }
                Marshal.FreeCoTaskMem(structPtr);
            }
        }

        /// <summary>
        /// P/Invoke entry points into the native tracing library, all Cdecl. A handle from
        /// TraceStart is polled with TraceGetResult and TraceIsRunning and ended with TraceStop.
        /// Each non-zero result pointer is handed back to TraceFreeResult.
        /// </summary>
        internal static class NativeMethods
        {
            /// <summary>
            /// Takes the config by reference, so TraceConfig's layout must match what the native
            /// function reads. Returns a trace handle, and the Tracer methods treat zero as no
            /// trace.
            /// </summary>
            [DllImport("nb.dll", EntryPoint = "trace_start", CallingConvention = CallingConvention.Cdecl)]
            internal static extern nint TraceStart(ref TraceConfig cfg);

            /// <summary>
            /// Returns zero when no round is ready, which TryReadRound turns into None.
            /// </summary>
            [DllImport("nb.dll", EntryPoint = "trace_get_result", CallingConvention = CallingConvention.Cdecl)]
            internal static extern nint TraceGetResult(nint trace);

            /// <summary>
            /// The return value is marshalled as a one-byte boolean to match the native return
            /// type.
            /// </summary>
            [DllImport("nb.dll", EntryPoint = "trace_is_running", CallingConvention = CallingConvention.Cdecl)]
            [return: MarshalAs(UnmanagedType.I1)]
            internal static extern bool TraceIsRunning(nint trace);

            /// <summary>
            /// ReleaseResources calls this once per handle and then zeroes the handle so it is not
            /// stopped again.
            /// </summary>
            [DllImport("nb.dll", EntryPoint = "trace_stop", CallingConvention = CallingConvention.Cdecl)]
            internal static extern void TraceStop(nint trace);

            /// <summary>
            /// Takes back a pointer from TraceGetResult; TryReadRound calls it in a finally block
            /// after copying the data out.
            /// </summary>
            [DllImport("nb.dll", EntryPoint = "trace_free_result", CallingConvention = CallingConvention.Cdecl)]
            internal static extern void TraceFreeResult(nint result);
        }

        [Serializable]
        public sealed partial class Tracer : IDisposable
        {
            /// <summary>
            /// Target address strings; only their count is used here, to enumerate target indices
            /// 0..n-1 in IsRunning.
            /// </summary>
            internal FSharpList<string> targetAddrs;

            /// <summary>
            /// Set by Dispose; once set, IsRunning returns false and TryReadRound returns None.
            /// </summary>
            internal bool disposed;

            /// <summary>
            /// Native trace handle; zero means no trace, either not started or already released.
            /// </summary>
            internal nint handle;

            /// <summary>
            /// Pointer array and block returned by ToNativeConfig; ReleaseResources frees them and
            /// sets this to None.
            /// </summary>
            internal FSharpOption<Tuple<nint[], nint>> nativeResources;

            /// <summary>
            /// Rounds per target after which IsRunning reports finished without asking the native
            /// side; 0 leaves the decision to the native flag.
            /// </summary>
            internal uint expectedRounds;

            /// <summary>
            /// Triggered in TryReadRound for each round read, before that round is returned to the
            /// caller.
            /// </summary>
            internal FSharpEvent<RoundInfo> roundEvent;

            /// <summary>
            /// Highest round number seen per target index, kept as rounds are reported.
            /// </summary>
            internal System.Collections.Concurrent.ConcurrentDictionary<int, uint> completedRoundsByTarget = new System.Collections.Concurrent.ConcurrentDictionary<int, uint>();

            /// <summary>
            /// Returns false after dispose or release. With a positive expectedRounds, it checks
            /// that each target index 0..n-1 has a recorded highest round of at least
            /// expectedRounds. For example, expectedRounds 3 with highest rounds {0: 3, 1: 2} is
            /// not done, so the native flag decides. Only rounds already read through TryReadRound
            /// count toward this.
            /// </summary>
            public bool IsRunning()
            {
                if (disposed || handle == IntPtr.Zero)
                {
                    return false;
                }
                if (expectedRounds > 0u)
                {
                    // A target with no entry fails TryGetValue and counts as unfinished. With an
                    // empty target list, All is vacuously true and IsRunning returns false.
                    bool targetsDone = targetAddrs
                        .Select((_, index) => index)
                        .All(index => completedRoundsByTarget.TryGetValue(index, out uint cnt) && cnt >= expectedRounds);
                    if (targetsDone)
                    {
                        return false;
                    }
                    else
                    {
                        return NativeMethods.TraceIsRunning(handle);
                    }
                }
                else
                {
                    return NativeMethods.TraceIsRunning(handle);
                }
            }

            /// <summary>
            /// Publishes the event that TryReadRound triggers, so subscribers see every round read
            /// by any of the read methods.
            /// </summary>
            public IEvent<FSharpHandler<RoundInfo>, RoundInfo> GetRoundEvent()
            {
                return roundEvent.Publish;
            }

            /// <summary>
            /// Reads at most one pending round. Returns None after dispose or release, or when
            /// nothing is ready. Otherwise it copies the round, records it, publishes it and
            /// returns it, and it frees the native result on every path that obtained one.
            /// </summary>
            public FSharpOption<RoundInfo> TryReadRound()
            {
                if (disposed || handle == IntPtr.Zero)
                {
                    return null;
                }
                nint ptr = NativeMethods.TraceGetResult(handle);
                if (ptr == IntPtr.Zero)
                {
                    return null;
                }
                try
                {
                    // Copies the header first; the hops are copied inside ToRoundInfo, still
                    // before the finally block frees the result.
                    TraceRoundResult cResult = Marshal.PtrToStructure<TraceRoundResult>(ptr);
                    RoundInfo info = RoundConverter.ToRoundInfo(cResult);
                    // Keeps the highest round number per target, so a lower round read later
                    // cannot reduce it. A previous value of 4 and a new value of 2 keep 4; a first
                    // round for a target is stored as is.
                    completedRoundsByTarget.AddOrUpdate(info.TargetIndexValue, info.RoundNumberValue, (key, previous) => previous < info.RoundNumberValue ? info.RoundNumberValue : previous);
                    // Handlers run here, before the round is returned and before the native result
                    // is freed.
                    roundEvent.Trigger(info);
                    return FSharpOption<RoundInfo>.Some(info);
                }
                finally
                {
                    // Runs even if conversion or a handler throws, so each non-zero pointer read
                    // here is freed once.
                    NativeMethods.TraceFreeResult(ptr);
                }
            }

            /// <summary>
            /// Polls for a single round with a default limit of 5000 ms and 50 ms sleeps. Returns
            /// the first round read, or None when the limit passes or when, after a sleep, the
            /// tracer is no longer running. A negative timeout means the loop never runs, so the
            /// result is None. Any round read here has also updated the per-target table and raised
            /// the event.
            /// </summary>
            public FSharpOption<RoundInfo> WaitForRoundWithTimeout([OptionalArgument] FSharpOption<int> timeoutMs)
            {
                int timeout = Operators.DefaultArg<int>(timeoutMs, 5000);
                Stopwatch sw = Stopwatch.StartNew();
                while (sw.ElapsedMilliseconds <= timeout)
                {
                    FSharpOption<RoundInfo> infoOption = TryReadRound();
                    if (infoOption != null)
                    {
                        return FSharpOption<RoundInfo>.Some(infoOption.Value);
                    }
                    Thread.Sleep(50);
                    if (!IsRunning())
                    {
                        return null;
                    }
                }
                return null;
            }

            /// <summary>
            /// Gathers rounds until IsRunning turns false, reading back to back while results are
            /// available and sleeping (100 ms by default) only when none is ready. Results come
            /// back in the order they were read.
            /// </summary>
            public FSharpList<RoundInfo> CollectRounds([OptionalArgument] FSharpOption<int> sleepMs)
            {
                int sleep = Operators.DefaultArg<int>(sleepMs, 100);
                List<RoundInfo> results = new List<RoundInfo>();
                while (IsRunning())
                {
                    FSharpOption<RoundInfo> infoOption = TryReadRound();
                    if (infoOption != null)
                    {
                        results.Add(infoOption.Value);
                        continue;
                    }
                    Thread.Sleep(sleep);
                }
                // After the tracer stops, reads until the native side returns no more results, so
                // rounds still pending at that point are included.
                for (FSharpOption<RoundInfo> infoOption = TryReadRound(); infoOption != null; infoOption = TryReadRound())
                {
                    results.Add(infoOption.Value);
                }
                return SeqModule.ToList(results);
            }

            /// <summary>
            /// Stops the native trace and zeroes the handle, then frees the address memory and
            /// clears nativeResources. The trace is stopped before its address memory is freed.
            /// Clearing both fields makes a second call do nothing.
            /// </summary>
            public void ReleaseResources()
            {
                if (handle != IntPtr.Zero)
                {
                    NativeMethods.TraceStop(handle);
                    handle = IntPtr.Zero;
                }
                if (nativeResources != null)
                {
                    Tuple<nint[], nint> tupledArg = nativeResources.Value;
                    TracerConfigModule.FreeNativeAddresses(tupledArg.Item1, tupledArg.Item2);
                    nativeResources = null;
                }
            }

            /// <summary>
            /// Releases once; the disposed flag makes later calls return immediately and makes
            /// IsRunning and TryReadRound report nothing.
            /// </summary>
            void IDisposable.Dispose()
            {
                if (disposed)
                {
                    return;
                }
                ReleaseResources();
                disposed = true;
            }
        }
    }
}
