/*
 * Holds network test results as immutable record types. NetworkIntermediateResults has three
 * optional parts: a tracert, a speed and a DNS value, each typed as another class in this file.
 * Each record keeps its values in internal fields that only the constructor sets, and exposes them
 * through read-only properties whose CompilationMapping indices follow the constructor's parameter
 * order. Equality, hashing and ordering work field by field in a fixed order and stop at the first
 * difference. FSharp.Core's generic comparison, equality and hashing handle the option, list and
 * double values, and some speed comparisons and hashes are passed to static helpers on
 * ServerTypes.
 */
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;

namespace Renvato
{
    public static partial class ServerTypes
    {
        public sealed partial class NetworkIntermediateDns : global::System.IEquatable<global::Renvato.ServerTypes.NetworkIntermediateDns>, global::System.Collections.IStructuralEquatable, global::System.IComparable<global::Renvato.ServerTypes.NetworkIntermediateDns>, global::System.IComparable, global::System.Collections.IStructuralComparable
        {
            /// <summary>
            /// Casts obj to NetworkIntermediateDns, so an argument of another type throws
            /// InvalidCastException. A null argument casts to null and the method returns 1, which
            /// sorts non-null instances after null. The single field amon, an optional string, then
            /// decides the order through the supplied comparer. Under F# option ordering None sorts
            /// before any Some value.
            /// </summary>
            public int CompareTo(object obj, global::System.Collections.IComparer comp)
            {
                global::Renvato.ServerTypes.NetworkIntermediateDns networkIntermediateDns = (global::Renvato.ServerTypes.NetworkIntermediateDns)obj;
                if (this == null)
                {
                    if (networkIntermediateDns == null)
                    {
                        return 0;
                    }
                    return -1;
                }
                // The result is only meaningful when both sides are present; the comparison of
                // amon is passed straight to FSharp.Core with the caller's comparer.
                if (networkIntermediateDns != null)
                {
                    return Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<Microsoft.FSharp.Core.FSharpOption<string>>(comp, amon, networkIntermediateDns.amon);
                }
                return 1;
            }

            /// <summary>
            /// Folds the one field into a seed of zero. Because num is 0, both num &lt;&lt; 6 and
            /// num &gt;&gt; 2 are 0, so the result is -1640531527 plus amon's hash. For example, a
            /// field hash of 10 gives -1640531517. Pass the same comparer here as to Equals(object,
            /// comp) so that values which compare equal also hash alike.
            /// </summary>
            public int GetHashCode(global::System.Collections.IEqualityComparer comp)
            {
                if (this == null)
                {
                    return 0;
                }
                int num = 0;
                num = -1640531527 + (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<Microsoft.FSharp.Core.FSharpOption<string>>(comp, amon) + ((num << 6) + (num >> 2)));
                return num;
            }

            /// <summary>
            /// Routes through FSharp.Core's GenericEqualityComparer, so the hash comes from the
            /// content of amon rather than from reference identity.
            /// </summary>
            public override int GetHashCode()
            {
                return GetHashCode(global::Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer);
            }

            /// <summary>
            /// Two instances are equal only when both are non-null and their amon values match
            /// under comp. A null argument gives false instead of throwing.
            /// </summary>
            public bool Equals(global::Renvato.ServerTypes.NetworkIntermediateDns obj, global::System.Collections.IEqualityComparer comp)
            {
                if (this == null)
                {
                    return obj == null;
                }
                if (obj != null)
                {
                    return Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<Microsoft.FSharp.Core.FSharpOption<string>>(comp, amon, obj.amon);
                }
                return false;
            }

            /// <summary>
            /// The type test fails for null and for any other type and returns false. Unlike
            /// CompareTo(object, comp), which casts, this never throws on a foreign type.
            /// </summary>
            public bool Equals(object obj, global::System.Collections.IEqualityComparer comp)
            {
                if (obj is global::Renvato.ServerTypes.NetworkIntermediateDns networkIntermediateDns)
                {
                    return Equals(networkIntermediateDns, comp);
                }
                return false;
            }

            /// <summary>
            /// The comparer-free overload uses the ER form of F# generic equality on amon, so it
            /// needs no IEqualityComparer argument.
            /// </summary>
            public bool Equals(global::Renvato.ServerTypes.NetworkIntermediateDns obj)
            {
                if (this == null)
                {
                    return obj == null;
                }
                if (obj != null)
                {
                    return Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<Microsoft.FSharp.Core.FSharpOption<string>>(amon, obj.amon);
                }
                return false;
            }

            /// <summary>
            /// Overrides object.Equals. After the type test it delegates to the typed overload, so
            /// results match Equals(NetworkIntermediateDns).
            /// </summary>
            public override bool Equals(object obj)
            {
                if (obj is global::Renvato.ServerTypes.NetworkIntermediateDns networkIntermediateDns)
                {
                    return Equals(networkIntermediateDns);
                }
                return false;
            }
        }

        /// <summary>
        /// Record that groups the three optional results. Any of tracert, speed or dns may be None,
        /// and all comparisons treat a None part as smaller than a present one.
        /// </summary>
        [global::System.Serializable]
        [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.RecordType)]
        public sealed class NetworkIntermediateResults : global::System.IEquatable<global::Renvato.ServerTypes.NetworkIntermediateResults>, global::System.Collections.IStructuralEquatable, global::System.IComparable<global::Renvato.ServerTypes.NetworkIntermediateResults>, global::System.IComparable, global::System.Collections.IStructuralComparable
        {
            /// <summary>
            /// Backs the tracert property and is compared first in CompareTo and Equals.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            internal global::Microsoft.FSharp.Core.FSharpOption<global::Renvato.ServerTypes.NetworkIntermediateTracert> amoo;

            /// <summary>
            /// Backs the speed property and is compared second.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            internal global::Microsoft.FSharp.Core.FSharpOption<global::Renvato.ServerTypes.NetworkIntermediateSpeed> amop;

            /// <summary>
            /// Backs the dns property and is compared last, but hashed first in GetHashCode.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            internal global::Microsoft.FSharp.Core.FSharpOption<global::Renvato.ServerTypes.NetworkIntermediateDns> dnsResult;

            /// <summary>
            /// Stores the three arguments as given, with no validation, so None is accepted for
            /// each one. The DynamicDependency attribute marks this type's public and non-public
            /// fields and properties as used, so trimming keeps them for reflection.
            /// </summary>
            [global::System.Diagnostics.CodeAnalysis.DynamicDependency(global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(global::Renvato.ServerTypes.NetworkIntermediateResults))]
            public NetworkIntermediateResults(global::Microsoft.FSharp.Core.FSharpOption<global::Renvato.ServerTypes.NetworkIntermediateTracert> tracert, global::Microsoft.FSharp.Core.FSharpOption<global::Renvato.ServerTypes.NetworkIntermediateSpeed> speed, global::Microsoft.FSharp.Core.FSharpOption<global::Renvato.ServerTypes.NetworkIntermediateDns> dns)
            {
                amoo = tracert;
                amop = speed;
                dnsResult = dns;
            }

            /// <summary>
            /// Index 0 marks tracert as the first record field. Indices 0, 1 and 2 follow the
            /// constructor's parameter order.
            /// </summary>
            [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 0)]
            public global::Microsoft.FSharp.Core.FSharpOption<global::Renvato.ServerTypes.NetworkIntermediateTracert> tracert
            {
                [global::System.Diagnostics.DebuggerNonUserCode]
                get
                {
                    return amoo;
                }
            }

            /// <summary>
            /// Index 1: the speed part, returned straight from amop.
            /// </summary>
            [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 1)]
            public global::Microsoft.FSharp.Core.FSharpOption<global::Renvato.ServerTypes.NetworkIntermediateSpeed> speed
            {
                [global::System.Diagnostics.DebuggerNonUserCode]
                get
                {
                    return amop;
                }
            }

            /// <summary>
            /// Index 2: the DNS part, returned straight from dnsResult.
            /// </summary>
            [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 2)]
            public global::Microsoft.FSharp.Core.FSharpOption<global::Renvato.ServerTypes.NetworkIntermediateDns> dns
            {
                [global::System.Diagnostics.DebuggerNonUserCode]
                get
                {
                    return dnsResult;
                }
            }

            /// <summary>
            /// Builds a printf-style format from the string that ResourceDecoder.LookupString
            /// returns for a fixed key, then applies that format to this record.
            /// NetworkIntermediateSpeed.ToString uses the same key.
            /// </summary>
            public override string ToString()
            {
                return global::Microsoft.FSharp.Core.ExtraTopLevelOperators.PrintFormatToString<global::Microsoft.FSharp.Core.FSharpFunc<global::Renvato.ServerTypes.NetworkIntermediateResults, string>>(new global::Microsoft.FSharp.Core.PrintfFormat<global::Microsoft.FSharp.Core.FSharpFunc<global::Renvato.ServerTypes.NetworkIntermediateResults, string>, global::Microsoft.FSharp.Core.Unit, string, string, global::Renvato.ServerTypes.NetworkIntermediateResults>(global::ResourceDecoder.LookupString(-1293266506))).Invoke(this);
            }

            /// <summary>
            /// Orders records by tracert, then speed, then dns, and returns the first non-zero
            /// result. For example, if both amoo values are equal and this amop is None while the
            /// other's is Some, F# option ordering gives a negative result before dns is ever
            /// examined. The field comparisons use FSharp.Core's GenericComparer.
            /// </summary>
            public int CompareTo(global::Renvato.ServerTypes.NetworkIntermediateResults obj)
            {
                if (this == null)
                {
                    if (obj == null)
                    {
                        return 0;
                    }
                    return -1;
                }
                if (obj != null)
                {
                    int num = Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<Microsoft.FSharp.Core.FSharpOption<global::Renvato.ServerTypes.NetworkIntermediateTracert>>(global::Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer, amoo, obj.amoo);
                    if (num != 0)
                    {
                        return num;
                    }
                    int num2 = Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<Microsoft.FSharp.Core.FSharpOption<global::Renvato.ServerTypes.NetworkIntermediateSpeed>>(global::Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer, amop, obj.amop);
                    if (num2 != 0)
                    {
                        return num2;
                    }
                    return Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<Microsoft.FSharp.Core.FSharpOption<global::Renvato.ServerTypes.NetworkIntermediateDns>>(global::Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer, dnsResult, obj.dnsResult);
                }
                return 1;
            }

            /// <summary>
            /// The cast throws InvalidCastException for a foreign type. A null argument reaches the
            /// typed overload and yields 1.
            /// </summary>
            public int CompareTo(object obj)
            {
                return CompareTo((global::Renvato.ServerTypes.NetworkIntermediateResults)obj);
            }

            /// <summary>
            /// Uses the same tracert, speed, dns order as the typed CompareTo, but passes the
            /// caller's comparer to each field, so the nested values are ordered by comp.
            /// </summary>
            public int CompareTo(object obj, global::System.Collections.IComparer comp)
            {
                global::Renvato.ServerTypes.NetworkIntermediateResults networkIntermediateResults = (global::Renvato.ServerTypes.NetworkIntermediateResults)obj;
                if (this == null)
                {
                    if (networkIntermediateResults == null)
                    {
                        return 0;
                    }
                    return -1;
                }
                if (networkIntermediateResults != null)
                {
                    int num = Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<Microsoft.FSharp.Core.FSharpOption<global::Renvato.ServerTypes.NetworkIntermediateTracert>>(comp, amoo, networkIntermediateResults.amoo);
                    if (num != 0)
                    {
                        return num;
                    }
                    int num2 = Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<Microsoft.FSharp.Core.FSharpOption<global::Renvato.ServerTypes.NetworkIntermediateSpeed>>(comp, amop, networkIntermediateResults.amop);
                    if (num2 != 0)
                    {
                        return num2;
                    }
                    return Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<Microsoft.FSharp.Core.FSharpOption<global::Renvato.ServerTypes.NetworkIntermediateDns>>(comp, dnsResult, networkIntermediateResults.dnsResult);
                }
                return 1;
            }

            /// <summary>
            /// Folds the fields in reverse declaration order: dnsResult, then amop, then amoo. Each
            /// step computes num = -1640531527 + fieldHash + (num &lt;&lt; 6) + (num &gt;&gt; 2),
            /// so earlier fields get shifted into later steps. Changing this order changes the hash
            /// values but not equality.
            /// </summary>
            public int GetHashCode(global::System.Collections.IEqualityComparer comp)
            {
                if (this == null)
                {
                    return 0;
                }
                int num = 0;
                // On this first step num is still 0, so the value reduces to the seed plus the
                // hash of dnsResult.
                num = -1640531527 + (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<Microsoft.FSharp.Core.FSharpOption<global::Renvato.ServerTypes.NetworkIntermediateDns>>(comp, dnsResult) + ((num << 6) + (num >> 2)));
                num = -1640531527 + (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<Microsoft.FSharp.Core.FSharpOption<global::Renvato.ServerTypes.NetworkIntermediateSpeed>>(comp, amop) + ((num << 6) + (num >> 2)));
                // The final step returns directly, with amoo's hash mixed into the accumulated
                // value.
                return -1640531527 + (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<Microsoft.FSharp.Core.FSharpOption<global::Renvato.ServerTypes.NetworkIntermediateTracert>>(comp, amoo) + ((num << 6) + (num >> 2)));
            }

            /// <summary>
            /// Uses FSharp.Core's GenericEqualityComparer so that all three optional parts are
            /// hashed by content.
            /// </summary>
            public override int GetHashCode()
            {
                return GetHashCode(global::Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer);
            }

            /// <summary>
            /// Short-circuits in the order tracert, speed, dns. The first mismatch returns false
            /// without looking at later fields, and a null argument gives false.
            /// </summary>
            public bool Equals(global::Renvato.ServerTypes.NetworkIntermediateResults obj, global::System.Collections.IEqualityComparer comp)
            {
                if (this == null)
                {
                    return obj == null;
                }
                if (obj != null)
                {
                    if (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<Microsoft.FSharp.Core.FSharpOption<global::Renvato.ServerTypes.NetworkIntermediateTracert>>(comp, amoo, obj.amoo))
                    {
                        if (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<Microsoft.FSharp.Core.FSharpOption<global::Renvato.ServerTypes.NetworkIntermediateSpeed>>(comp, amop, obj.amop))
                        {
                            return Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<Microsoft.FSharp.Core.FSharpOption<global::Renvato.ServerTypes.NetworkIntermediateDns>>(comp, dnsResult, obj.dnsResult);
                        }
                        return false;
                    }
                    return false;
                }
                return false;
            }

            /// <summary>
            /// Returns false for null or another type, and otherwise defers to the comparer-based
            /// typed overload.
            /// </summary>
            public bool Equals(object obj, global::System.Collections.IEqualityComparer comp)
            {
                if (obj is global::Renvato.ServerTypes.NetworkIntermediateResults networkIntermediateResults)
                {
                    return Equals(networkIntermediateResults, comp);
                }
                return false;
            }

            /// <summary>
            /// Same field order as the comparer overload, but each part is checked with the ER form
            /// of generic equality, which takes no comparer.
            /// </summary>
            public bool Equals(global::Renvato.ServerTypes.NetworkIntermediateResults obj)
            {
                if (this == null)
                {
                    return obj == null;
                }
                if (obj != null)
                {
                    if (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<Microsoft.FSharp.Core.FSharpOption<global::Renvato.ServerTypes.NetworkIntermediateTracert>>(amoo, obj.amoo))
                    {
                        if (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<Microsoft.FSharp.Core.FSharpOption<global::Renvato.ServerTypes.NetworkIntermediateSpeed>>(amop, obj.amop))
                        {
                            return Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<Microsoft.FSharp.Core.FSharpOption<global::Renvato.ServerTypes.NetworkIntermediateDns>>(dnsResult, obj.dnsResult);
                        }
                        return false;
                    }
                    return false;
                }
                return false;
            }

            /// <summary>
            /// Overrides object.Equals by passing a NetworkIntermediateResults argument on to the
            /// typed overload.
            /// </summary>
            public override bool Equals(object obj)
            {
                if (obj is global::Renvato.ServerTypes.NetworkIntermediateResults networkIntermediateResults)
                {
                    return Equals(networkIntermediateResults);
                }
                return false;
            }
        }

        /// <summary>
        /// Record for one speed measurement: a phase string plus seven optional doubles, which are
        /// download and upload rates, three latencies, packet loss and jitter.
        /// </summary>
        [global::System.Serializable]
        [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.RecordType)]
        public sealed class NetworkIntermediateSpeed : global::System.IEquatable<global::Renvato.ServerTypes.NetworkIntermediateSpeed>, global::System.Collections.IStructuralEquatable, global::System.IComparable<global::Renvato.ServerTypes.NetworkIntermediateSpeed>, global::System.IComparable, global::System.Collections.IStructuralComparable
        {
            /// <summary>
            /// Holds phase. It is the first key in CompareTo and is always compared ordinally, even
            /// when a comparer is supplied.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            internal string amor;

            /// <summary>
            /// Holds downloadMbps and is the second ordering key.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            internal global::Microsoft.FSharp.Core.FSharpOption<double> amos;

            /// <summary>
            /// Holds uploadMbps and is the third ordering key. Any field after it is only reached
            /// through ServerTypes.CompareIntermediateSpeeds.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            internal global::Microsoft.FSharp.Core.FSharpOption<double> amot;

            /// <summary>
            /// Holds latencyMs.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            internal global::Microsoft.FSharp.Core.FSharpOption<double> amou;

            /// <summary>
            /// Holds downloadLatencyMs.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            internal global::Microsoft.FSharp.Core.FSharpOption<double> amov;

            /// <summary>
            /// Holds uploadLatencyMs.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            internal global::Microsoft.FSharp.Core.FSharpOption<double> amow;

            /// <summary>
            /// Holds packetLossPercent. Nothing here limits it to a 0 to 100 range.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            internal global::Microsoft.FSharp.Core.FSharpOption<double> amox;

            /// <summary>
            /// Holds jitterMs, the last field checked by the typed Equals.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            internal global::Microsoft.FSharp.Core.FSharpOption<double> amoy;

            /// <summary>
            /// Stores all eight arguments as given, with no range or null checks. A null phase is
            /// accepted, and string.CompareOrdinal orders null before any non-null string.
            /// </summary>
            [global::System.Diagnostics.CodeAnalysis.DynamicDependency(global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(global::Renvato.ServerTypes.NetworkIntermediateSpeed))]
            public NetworkIntermediateSpeed(string phase, global::Microsoft.FSharp.Core.FSharpOption<double> downloadMbps, global::Microsoft.FSharp.Core.FSharpOption<double> uploadMbps, global::Microsoft.FSharp.Core.FSharpOption<double> latencyMs, global::Microsoft.FSharp.Core.FSharpOption<double> downloadLatencyMs, global::Microsoft.FSharp.Core.FSharpOption<double> uploadLatencyMs, global::Microsoft.FSharp.Core.FSharpOption<double> packetLossPercent, global::Microsoft.FSharp.Core.FSharpOption<double> jitterMs)
            {
                amor = phase;
                amos = downloadMbps;
                amot = uploadMbps;
                amou = latencyMs;
                amov = downloadLatencyMs;
                amow = uploadLatencyMs;
                amox = packetLossPercent;
                amoy = jitterMs;
            }

            /// <summary>
            /// Index 0: the phase string, returned straight from amor.
            /// </summary>
            [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 0)]
            public string phase
            {
                [global::System.Diagnostics.DebuggerNonUserCode]
                get
                {
                    return amor;
                }
            }

            /// <summary>
            /// Index 1: the optional download rate. None means no value was supplied.
            /// </summary>
            [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 1)]
            public global::Microsoft.FSharp.Core.FSharpOption<double> downloadMbps
            {
                [global::System.Diagnostics.DebuggerNonUserCode]
                get
                {
                    return amos;
                }
            }

            /// <summary>
            /// Index 2: the optional upload rate.
            /// </summary>
            [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 2)]
            public global::Microsoft.FSharp.Core.FSharpOption<double> uploadMbps
            {
                [global::System.Diagnostics.DebuggerNonUserCode]
                get
                {
                    return amot;
                }
            }

            /// <summary>
            /// Index 3: the optional general latency.
            /// </summary>
            [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 3)]
            public global::Microsoft.FSharp.Core.FSharpOption<double> latencyMs
            {
                [global::System.Diagnostics.DebuggerNonUserCode]
                get
                {
                    return amou;
                }
            }

            /// <summary>
            /// Index 4: the optional latency paired with download.
            /// </summary>
            [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 4)]
            public global::Microsoft.FSharp.Core.FSharpOption<double> downloadLatencyMs
            {
                [global::System.Diagnostics.DebuggerNonUserCode]
                get
                {
                    return amov;
                }
            }

            /// <summary>
            /// Index 5: the optional latency paired with upload.
            /// </summary>
            [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 5)]
            public global::Microsoft.FSharp.Core.FSharpOption<double> uploadLatencyMs
            {
                [global::System.Diagnostics.DebuggerNonUserCode]
                get
                {
                    return amow;
                }
            }

            /// <summary>
            /// Index 6: the optional packet loss value, a double wrapped in an option.
            /// </summary>
            [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 6)]
            public global::Microsoft.FSharp.Core.FSharpOption<double> packetLossPercent
            {
                [global::System.Diagnostics.DebuggerNonUserCode]
                get
                {
                    return amox;
                }
            }

            /// <summary>
            /// Index 7: the optional jitter value.
            /// </summary>
            [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 7)]
            public global::Microsoft.FSharp.Core.FSharpOption<double> jitterMs
            {
                [global::System.Diagnostics.DebuggerNonUserCode]
                get
                {
                    return amoy;
                }
            }

            /// <summary>
            /// Uses the same format key through ResourceDecoder.LookupString as
            /// NetworkIntermediateResults.ToString, and applies the resulting format to this
            /// record.
            /// </summary>
            public override string ToString()
            {
                return global::Microsoft.FSharp.Core.ExtraTopLevelOperators.PrintFormatToString<global::Microsoft.FSharp.Core.FSharpFunc<global::Renvato.ServerTypes.NetworkIntermediateSpeed, string>>(new global::Microsoft.FSharp.Core.PrintfFormat<global::Microsoft.FSharp.Core.FSharpFunc<global::Renvato.ServerTypes.NetworkIntermediateSpeed, string>, global::Microsoft.FSharp.Core.Unit, string, string, global::Renvato.ServerTypes.NetworkIntermediateSpeed>(global::ResourceDecoder.LookupString(-1293266506))).Invoke(this);
            }

            /// <summary>
            /// Orders first by phase, then downloadMbps, then uploadMbps. Only when all three tie
            /// does it hand the rest to ServerTypes.CompareIntermediateSpeeds with this, obj and
            /// null. For example, phase "download" against "upload" gives a negative result at
            /// once, because 'd' (100) precedes 'u' (117).
            /// </summary>
            public int CompareTo(global::Renvato.ServerTypes.NetworkIntermediateSpeed obj)
            {
                if (this == null)
                {
                    if (obj == null)
                    {
                        return 0;
                    }
                    return -1;
                }
                if (obj != null)
                {
                    // CompareOrdinal returns a signed code-unit difference, not just -1, 0 or 1,
                    // so callers must test only the sign. It is case-sensitive, so "B" sorts
                    // before "a".
                    int num = string.CompareOrdinal(amor, obj.amor);
                    if (num != 0)
                    {
                        return num;
                    }
                    int num2 = Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<Microsoft.FSharp.Core.FSharpOption<double>>(global::Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer, amos, obj.amos);
                    if (num2 != 0)
                    {
                        return num2;
                    }
                    int num3 = Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<Microsoft.FSharp.Core.FSharpOption<double>>(global::Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer, amot, obj.amot);
                    if (num3 != 0)
                    {
                        return num3;
                    }
                    // Reached only after phase and both rates tie; the remaining ordering is
                    // decided by this static helper.
                    return ServerTypes.CompareIntermediateSpeeds(this, obj, null);
                }
                return 1;
            }

            /// <summary>
            /// The cast throws InvalidCastException for a foreign type. A null argument reaches the
            /// typed overload and returns 1.
            /// </summary>
            public int CompareTo(object obj)
            {
                return CompareTo((global::Renvato.ServerTypes.NetworkIntermediateSpeed)obj);
            }

            /// <summary>
            /// Follows the same sequence as the typed CompareTo, but passes comp to the option
            /// comparisons and to the tie-breaking helper.
            /// </summary>
            public int CompareTo(object obj, global::System.Collections.IComparer comp)
            {
                global::Renvato.ServerTypes.NetworkIntermediateSpeed networkIntermediateSpeed = (global::Renvato.ServerTypes.NetworkIntermediateSpeed)obj;
                if (this == null)
                {
                    if (networkIntermediateSpeed == null)
                    {
                        return 0;
                    }
                    return -1;
                }
                if (networkIntermediateSpeed != null)
                {
                    // Even here phase is compared ordinally; comp only affects the option fields
                    // that follow.
                    int num = string.CompareOrdinal(amor, networkIntermediateSpeed.amor);
                    if (num != 0)
                    {
                        return num;
                    }
                    int num2 = Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<Microsoft.FSharp.Core.FSharpOption<double>>(comp, amos, networkIntermediateSpeed.amos);
                    if (num2 != 0)
                    {
                        return num2;
                    }
                    int num3 = Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<Microsoft.FSharp.Core.FSharpOption<double>>(comp, amot, networkIntermediateSpeed.amot);
                    if (num3 != 0)
                    {
                        return num3;
                    }
                    // The comparer-aware helper receives comp first, then both instances and null.
                    return ServerTypes.CompareIntermediateSpeedsWithComparer(comp, this, networkIntermediateSpeed, null);
                }
                return 1;
            }

            /// <summary>
            /// Hashing is done entirely by ServerTypes.GetIntermediateSpeedHash, which receives the
            /// caller's comparer and this instance.
            /// </summary>
            public int GetHashCode(global::System.Collections.IEqualityComparer comp)
            {
                if (this == null)
                {
                    return 0;
                }
                return ServerTypes.GetIntermediateSpeedHash(comp, this, null);
            }

            /// <summary>
            /// Supplies FSharp.Core's GenericEqualityComparer to the comparer-based overload.
            /// </summary>
            public override int GetHashCode()
            {
                return GetHashCode(global::Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer);
            }

            /// <summary>
            /// After the null checks, field comparison is done by
            /// ServerTypes.IntermediateSpeedEquals, which receives both instances and comp.
            /// </summary>
            public bool Equals(global::Renvato.ServerTypes.NetworkIntermediateSpeed obj, global::System.Collections.IEqualityComparer comp)
            {
                if (this == null)
                {
                    return obj == null;
                }
                if (obj != null)
                {
                    return ServerTypes.IntermediateSpeedEquals(this, obj, comp, null);
                }
                return false;
            }

            /// <summary>
            /// Returns false for null or another type, and otherwise uses the comparer-based typed
            /// overload.
            /// </summary>
            public bool Equals(object obj, global::System.Collections.IEqualityComparer comp)
            {
                if (obj is global::Renvato.ServerTypes.NetworkIntermediateSpeed networkIntermediateSpeed)
                {
                    return Equals(networkIntermediateSpeed, comp);
                }
                return false;
            }

            /// <summary>
            /// Checks all eight fields in constructor order and stops at the first mismatch. Phase
            /// comes first, then each optional double, compared with ER equality. Under F# ER
            /// semantics NaN equals NaN, so a record holding Some NaN still equals itself.
            /// </summary>
            public bool Equals(global::Renvato.ServerTypes.NetworkIntermediateSpeed obj)
            {
                if (this == null)
                {
                    return obj == null;
                }
                if (obj != null)
                {
                    // Ordinal, case-sensitive string equality. Two null phases count as equal.
                    if (string.Equals(amor, obj.amor))
                    {
                        if (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<Microsoft.FSharp.Core.FSharpOption<double>>(amos, obj.amos))
                        {
                            if (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<Microsoft.FSharp.Core.FSharpOption<double>>(amot, obj.amot))
                            {
                                if (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<Microsoft.FSharp.Core.FSharpOption<double>>(amou, obj.amou))
                                {
                                    if (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<Microsoft.FSharp.Core.FSharpOption<double>>(amov, obj.amov))
                                    {
                                        if (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<Microsoft.FSharp.Core.FSharpOption<double>>(amow, obj.amow))
                                        {
                                            if (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<Microsoft.FSharp.Core.FSharpOption<double>>(amox, obj.amox))
                                            {
                                                return Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<Microsoft.FSharp.Core.FSharpOption<double>>(amoy, obj.amoy);
                                            }
                                            return false;
                                        }
                                        return false;
                                    }
                                    return false;
                                }
                                return false;
                            }
                            return false;
                        }
                        return false;
                    }
                    return false;
                }
                return false;
            }

            /// <summary>
            /// Overrides object.Equals by passing a NetworkIntermediateSpeed argument on to the
            /// typed overload.
            /// </summary>
            public override bool Equals(object obj)
            {
                if (obj is global::Renvato.ServerTypes.NetworkIntermediateSpeed networkIntermediateSpeed)
                {
                    return Equals(networkIntermediateSpeed);
                }
                return false;
            }
        }

        [global::System.Serializable]
        [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.RecordType)]
        public sealed partial class NetworkIntermediateTracert : global::System.IEquatable<global::Renvato.ServerTypes.NetworkIntermediateTracert>, global::System.Collections.IStructuralEquatable, global::System.IComparable<global::Renvato.ServerTypes.NetworkIntermediateTracert>, global::System.IComparable, global::System.Collections.IStructuralComparable
        {
            /// <summary>
            /// Tracert record. amoz holds the rounds as an F# list of strings, returned by the
            /// rounds property.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            internal FSharpList<string> amoz;

            /// <summary>
            /// Holds totalRounds as a separate integer.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            internal int ampa;

            /// <summary>
            /// Stores both values as given. totalRounds is neither derived from nor checked against
            /// the length of rounds, so a three-item list with totalRounds 10 is accepted.
            /// </summary>
            [global::System.Diagnostics.CodeAnalysis.DynamicDependency(global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(global::Renvato.ServerTypes.NetworkIntermediateTracert))]
            public NetworkIntermediateTracert(FSharpList<string> rounds, int totalRounds)
            {
                amoz = rounds;
                ampa = totalRounds;
            }

            /// <summary>
            /// Index 0: the list of round strings, returned straight from amoz.
            /// </summary>
            [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 0)]
            public FSharpList<string> rounds
            {
                [global::System.Diagnostics.DebuggerNonUserCode]
                get
                {
                    return amoz;
                }
            }

            /// <summary>
            /// Index 1: the stated round total, returned straight from ampa.
            /// </summary>
            [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 1)]
            public int totalRounds
            {
                [global::System.Diagnostics.DebuggerNonUserCode]
                get
                {
                    return ampa;
                }
            }
        }
    }
}
