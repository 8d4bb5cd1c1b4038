/*
 * Benchmarks HTTPS connection setup for up to ten targets and packages the timings as immutable F#
 * record types that support structural equality, ordering and hashing. RunBenchmark maps each
 * target string through TargetProbeRunner to ProbeTarget. ProbeTarget parses host and port with
 * ParseTarget and either returns an error result or hands over to MeasureTarget. MeasureTarget
 * collects a cold round and a warm round of samples; both rounds share one Random, one Stopwatch
 * and one mutable resolved-IP cell. It then folds each round into an HttpsPhaseSet through
 * BuildPhaseSet, TryComputeStats and ComputeStats. Small FSharpFunc subclasses serve as selectors,
 * filters and blocking wrappers over async DNS, socket and TLS calls, and the records delegate
 * part of their comparison, equality and hashing to static helpers near the end of the module.
 */
using System;
using System.Collections;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Net;
using System.Net.Security;
using System.Net.Sockets;
using System.Threading;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;

namespace Renvato
{
    // HTTPS Features Benchmark
    [CompilationMapping(SourceConstructFlags.Module)]
    public static partial class HttpsTest
    {
        /// <summary>
        /// Top-level result of RunBenchmark: the per-target results, the sample counts used, and
        /// the wall time of the whole run. The constructor sets the fields once and nothing changes
        /// them afterwards. Ordering, equality and hashing all cover the same three fields.
        /// Comparison and equality go in declaration order, targets then config then durationMs,
        /// while hashing folds them in reverse.
        /// </summary>
        [Serializable]
        [CompilationMapping(SourceConstructFlags.RecordType)]
        public sealed class HttpsBenchmarkResult : IEquatable<HttpsBenchmarkResult>, IStructuralEquatable, IComparable<HttpsBenchmarkResult>, IComparable, IStructuralComparable
        {
            /// <summary>
            /// Per-target results, in the order of the target list RunBenchmark kept after
            /// replacing an empty list and truncating to ten entries.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal readonly FSharpList<HttpsTargetResult> targetList;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal readonly HttpsConfig runConfig;
            /// <summary>
            /// Whole-run wall time in milliseconds, read from RunBenchmark's stopwatch after every
            /// target was probed. It is a long, so hashing first folds its two 32-bit halves
            /// together.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal readonly long elapsedMs;

            /// <summary>
            /// DynamicDependency tells the IL trimmer to keep every public and non-public field and
            /// property of this type. Reflection-based code such as the %+A formatting in ToString
            /// can then still see the record's members after trimming.
            /// </summary>
            [System.Diagnostics.CodeAnalysis.DynamicDependency(System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(HttpsBenchmarkResult))]
            public HttpsBenchmarkResult(FSharpList<HttpsTargetResult> targets, HttpsConfig config, long durationMs)
            {
                this.targetList = targets;
                this.runConfig = config;
                this.elapsedMs = durationMs;
            }

            [CompilationMapping(SourceConstructFlags.Field, 0)]
            public FSharpList<HttpsTargetResult> targets { [DebuggerNonUserCode] get => this.targetList; }
            [CompilationMapping(SourceConstructFlags.Field, 1)]
            public HttpsConfig config { [DebuggerNonUserCode] get => this.runConfig; }
            [CompilationMapping(SourceConstructFlags.Field, 2)]
            public long durationMs { [DebuggerNonUserCode] get => this.elapsedMs; }

            /// <summary>
            /// Formats the record with F#'s %+A pattern, which walks the fields reflectively and
            /// nests into the target list. The output grows with the number of targets and samples,
            /// so it suits diagnostics more than hot paths.
            /// </summary>
            public override string ToString()
            {
                return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<HttpsBenchmarkResult, string>>(new PrintfFormat<FSharpFunc<HttpsBenchmarkResult, string>, Unit, string, string, HttpsBenchmarkResult>(
                    "%+A")).Invoke(this);
            }

            /// <summary>
            /// Orders by the target list first, using the F# list's element-by-element structural
            /// comparison, then by config, then by duration. A null argument sorts below this
            /// instance, so the result is 1.
            /// </summary>
            public int CompareTo(HttpsBenchmarkResult obj)
            {
                if (obj != null)
                {
                    int result = targetList.CompareTo(obj.targetList, LanguagePrimitives.GenericComparer);
                    if (result != 0)
                    {
                        return result;
                    }
                    result = runConfig.CompareTo(obj.runConfig, LanguagePrimitives.GenericComparer);
                    if (result != 0)
                    {
                        return result;
                    }
                    // (a > b) - (a < b) yields -1, 0 or 1 without subtracting the two longs
                    // directly, which could overflow. For example, 1200 against 900 gives 1 - 0 =
                    // 1, and 900 against 1200 gives 0 - 1 = -1.
                    return (elapsedMs > obj.elapsedMs ? 1 : 0) - (elapsedMs < obj.elapsedMs ? 1 : 0);
                }
                return 1;
            }

            /// <summary>
            /// Casts directly, so an argument of another type throws InvalidCastException. Null
            /// passes the cast and ends in the typed overload's null branch, which returns 1.
            /// </summary>
            public int CompareTo(object obj)
            {
                return CompareTo((HttpsBenchmarkResult)obj);
            }

            /// <summary>
            /// Same field order as the typed overload, but the caller's comparer is passed down
            /// into the nested list and config comparisons instead of F#'s generic comparer.
            /// </summary>
            public int CompareTo(object obj, IComparer comp)
            {
                HttpsBenchmarkResult other = (HttpsBenchmarkResult)obj;
                if (other != null)
                {
                    int result = targetList.CompareTo(other.targetList, comp);
                    if (result != 0)
                    {
                        return result;
                    }
                    result = runConfig.CompareTo(other.runConfig, comp);
                    if (result != 0)
                    {
                        return result;
                    }
                    return (elapsedMs > other.elapsedMs ? 1 : 0) - (elapsedMs < other.elapsedMs ? 1 : 0);
                }
                return 1;
            }

            /// <summary>
            /// Folds the fields in reverse declaration order. Each step adds the field's hash to
            /// the running value shifted left by 6 plus the running value shifted right by 2 (an
            /// arithmetic shift), then adds a fixed constant. Integer overflow wraps silently
            /// because C# arithmetic is unchecked by default.
            /// </summary>
            public int GetHashCode(IEqualityComparer comp)
            {
                int hash = 0;
                // The 64-bit duration is reduced to 32 bits by XORing its low half with its high
                // half. For example, 1500 has a zero high half, so it contributes 1500, and
                // because the seed is 0 the first step gives -1640531527 + 1500 = -1640530027.
                hash = -1640531527 + (((int)elapsedMs ^ (int)(elapsedMs >> 32)) + ((hash << 6) + (hash >> 2)));
                hash = -1640531527 + (runConfig.GetHashCode(comp) + ((hash << 6) + (hash >> 2)));
                hash = -1640531527 + (targetList.GetHashCode(comp) + ((hash << 6) + (hash >> 2)));
                return hash;
            }

            /// <summary>
            /// Routes through the structural overload with F#'s generic equality comparer, so this
            /// hash and Equals(object) use the same field set.
            /// </summary>
            public sealed override int GetHashCode()
            {
                return this.GetHashCode(LanguagePrimitives.GenericEqualityComparer);
            }

            /// <summary>
            /// Structural equality with the caller's comparer: the list and the config are compared
            /// through it, and the duration with plain ==. A null argument is simply unequal.
            /// </summary>
            public bool Equals(HttpsBenchmarkResult obj, IEqualityComparer comp)
            {
                if (obj == null)
                {
                    return false;
                }
                return targetList.Equals((object)obj.targetList, comp) && runConfig.Equals(obj.runConfig, comp) && elapsedMs == obj.elapsedMs;
            }

            /// <summary>
            /// Uses as, so an argument of another type, or null, gives false instead of throwing.
            /// </summary>
            public bool Equals(object obj, IEqualityComparer comp)
            {
                HttpsBenchmarkResult other = obj as HttpsBenchmarkResult;
                return other != null && this.Equals(other, comp);
            }

            /// <summary>
            /// Typed equality without a comparer. The target list goes through F#'s ER equality
            /// intrinsic, under which NaN values inside nested records count as equal to
            /// themselves.
            /// </summary>
            public bool Equals(HttpsBenchmarkResult obj)
            {
                if (obj == null)
                {
                    return false;
                }
                return LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(targetList, obj.targetList) && runConfig.Equals(obj.runConfig) && elapsedMs == obj.elapsedMs;
            }

            public sealed override bool Equals(object obj)
            {
                HttpsBenchmarkResult other = obj as HttpsBenchmarkResult;
                return other != null && this.Equals(other);
            }
        }

        /// <summary>
        /// Sample counts for the two rounds. RunBenchmark always builds it as (5, 5), which matches
        /// the count of 5 that MeasureTarget passes to each collectSamples call.
        /// </summary>
        [Serializable]
        [CompilationMapping(SourceConstructFlags.RecordType)]
        public sealed class HttpsConfig : IEquatable<HttpsConfig>, IStructuralEquatable, IComparable<HttpsConfig>, IComparable, IStructuralComparable
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal readonly int coldSampleCount;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal readonly int warmSampleCount;

            [System.Diagnostics.CodeAnalysis.DynamicDependency(System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(HttpsConfig))]
            public HttpsConfig(int coldSamples, int warmSamples)
            {
                this.coldSampleCount = coldSamples;
                this.warmSampleCount = warmSamples;
            }

            [CompilationMapping(SourceConstructFlags.Field, 0)]
            public int coldSamples { [DebuggerNonUserCode] get => this.coldSampleCount; }
            [CompilationMapping(SourceConstructFlags.Field, 1)]
            public int warmSamples { [DebuggerNonUserCode] get => this.warmSampleCount; }

            public override string ToString()
            {
                return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<HttpsConfig, string>>(new PrintfFormat<FSharpFunc<HttpsConfig, string>, Unit, string, string, HttpsConfig>(
                    "%+A")).Invoke(this);
            }

            /// <summary>
            /// Orders by coldSamples, then by warmSamples. For example, (5, 3) against (5, 7): the
            /// cold counts tie at 0, and the warm step gives 0 - 1 = -1.
            /// </summary>
            public int CompareTo(HttpsConfig obj)
            {
                if (obj != null)
                {
                    int result = (coldSampleCount > obj.coldSampleCount ? 1 : 0) - (coldSampleCount < obj.coldSampleCount ? 1 : 0);
                    if (result != 0)
                    {
                        return result;
                    }
                    return (warmSampleCount > obj.warmSampleCount ? 1 : 0) - (warmSampleCount < obj.warmSampleCount ? 1 : 0);
                }
                return 1;
            }

            /// <summary>
            /// A direct cast, as in the other records: a wrong type throws, and null yields 1.
            /// </summary>
            public int CompareTo(object obj)
            {
                return CompareTo((HttpsConfig)obj);
            }

            /// <summary>
            /// Both fields are ints compared directly, so this overload gives the same result as
            /// the typed one for every comparer.
            /// </summary>
            public int CompareTo(object obj, IComparer comp)
            {
                HttpsConfig other = (HttpsConfig)obj;
                if (other != null)
                {
                    int result = (coldSampleCount > other.coldSampleCount ? 1 : 0) - (coldSampleCount < other.coldSampleCount ? 1 : 0);
                    if (result != 0)
                    {
                        return result;
                    }
                    return (warmSampleCount > other.warmSampleCount ? 1 : 0) - (warmSampleCount < other.warmSampleCount ? 1 : 0);
                }
                return 1;
            }

            /// <summary>
            /// Hashes warmSamples first, then coldSamples, like the reverse-field fold each record
            /// here uses. For example, warm 5 from the zero seed gives -1640531527 + 5 =
            /// -1640531522, and that value is then shifted and mixed with coldSamples.
            /// </summary>
            public int GetHashCode(IEqualityComparer comp)
            {
                int hash = 0;
                hash = -1640531527 + (warmSampleCount + ((hash << 6) + (hash >> 2)));
                hash = -1640531527 + (coldSampleCount + ((hash << 6) + (hash >> 2)));
                return hash;
            }

            public sealed override int GetHashCode()
            {
                return this.GetHashCode(LanguagePrimitives.GenericEqualityComparer);
            }

            /// <summary>
            /// Equal only when both counts match. Null gives false.
            /// </summary>
            public bool Equals(HttpsConfig obj, IEqualityComparer comp)
            {
                if (obj == null)
                {
                    return false;
                }
                return coldSampleCount == obj.coldSampleCount && warmSampleCount == obj.warmSampleCount;
            }

            public bool Equals(object obj, IEqualityComparer comp)
            {
                HttpsConfig other = obj as HttpsConfig;
                return other != null && this.Equals(other, comp);
            }

            public bool Equals(HttpsConfig obj)
            {
                if (obj == null)
                {
                    return false;
                }
                return coldSampleCount == obj.coldSampleCount && warmSampleCount == obj.warmSampleCount;
            }

            public sealed override bool Equals(object obj)
            {
                HttpsConfig other = obj as HttpsConfig;
                return other != null && this.Equals(other);
            }
        }

        /// <summary>
        /// Optional handshake and certificate details for a target; any of the option fields may be
        /// None, and only revocationChecked is a plain bool. MeasureTarget fills this record only
        /// when the target's run was still under 60 seconds after the warm round; otherwise the
        /// target's facts stay None.
        /// </summary>
        [Serializable]
        [CompilationMapping(SourceConstructFlags.RecordType)]
        public sealed class HttpsFacts : IEquatable<HttpsFacts>, IStructuralEquatable, IComparable<HttpsFacts>, IComparable, IStructuralComparable
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal readonly FSharpOption<string> alpnValue;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal readonly FSharpOption<string> tlsVersionValue;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal readonly FSharpOption<string> cipherSuiteValue;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal readonly FSharpOption<int> certChainLengthValue;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal readonly FSharpOption<int> certExpiryDaysValue;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal readonly FSharpOption<string> certIssuerValue;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal readonly FSharpOption<double> certChainMsValue;
            /// <summary>
            /// A plain bool, so it always takes part in comparison, hashing and equality, counted
            /// as 0 or 1.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal readonly bool revocationCheckedValue;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal readonly FSharpOption<int> handshakeBytesValue;

            [System.Diagnostics.CodeAnalysis.DynamicDependency(System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(HttpsFacts))]
            public HttpsFacts(FSharpOption<string> alpn, FSharpOption<string> tlsVersion, FSharpOption<string> cipherSuite, FSharpOption<int> certChainLength, FSharpOption<int> certExpiryDays, FSharpOption<string> certIssuer, FSharpOption<double> certChainMs, bool revocationChecked, FSharpOption<int> handshakeBytes)
            {
                this.alpnValue = alpn;
                this.tlsVersionValue = tlsVersion;
                this.cipherSuiteValue = cipherSuite;
                this.certChainLengthValue = certChainLength;
                this.certExpiryDaysValue = certExpiryDays;
                this.certIssuerValue = certIssuer;
                this.certChainMsValue = certChainMs;
                this.revocationCheckedValue = revocationChecked;
                this.handshakeBytesValue = handshakeBytes;
            }

            [CompilationMapping(SourceConstructFlags.Field, 0)]
            public FSharpOption<string> alpn { [DebuggerNonUserCode] get => this.alpnValue; }
            [CompilationMapping(SourceConstructFlags.Field, 1)]
            public FSharpOption<string> tlsVersion { [DebuggerNonUserCode] get => this.tlsVersionValue; }
            [CompilationMapping(SourceConstructFlags.Field, 2)]
            public FSharpOption<string> cipherSuite { [DebuggerNonUserCode] get => this.cipherSuiteValue; }
            [CompilationMapping(SourceConstructFlags.Field, 3)]
            public FSharpOption<int> certChainLength { [DebuggerNonUserCode] get => this.certChainLengthValue; }
            [CompilationMapping(SourceConstructFlags.Field, 4)]
            public FSharpOption<int> certExpiryDays { [DebuggerNonUserCode] get => this.certExpiryDaysValue; }
            [CompilationMapping(SourceConstructFlags.Field, 5)]
            public FSharpOption<string> certIssuer { [DebuggerNonUserCode] get => this.certIssuerValue; }
            [CompilationMapping(SourceConstructFlags.Field, 6)]
            public FSharpOption<double> certChainMs { [DebuggerNonUserCode] get => this.certChainMsValue; }
            [CompilationMapping(SourceConstructFlags.Field, 7)]
            public bool revocationChecked { [DebuggerNonUserCode] get => this.revocationCheckedValue; }
            [CompilationMapping(SourceConstructFlags.Field, 8)]
            public FSharpOption<int> handshakeBytes { [DebuggerNonUserCode] get => this.handshakeBytesValue; }

            public override string ToString()
            {
                return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<HttpsFacts, string>>(new PrintfFormat<FSharpFunc<HttpsFacts, string>, Unit, string, string, HttpsFacts>(
                    "%+A")).Invoke(this);
            }

            /// <summary>
            /// Delegates to CompareFactsOrNull. Null gives 1; otherwise it compares alpn,
            /// tlsVersion, cipherSuite and certChainLength, then CompareFacts handles the remaining
            /// five fields. In F# option comparison None sorts before any Some.
            /// </summary>
            public int CompareTo(HttpsFacts obj)
            {
                return HttpsTest.CompareFactsOrNull(this, obj, null);
            }

            public int CompareTo(object obj)
            {
                return CompareTo((HttpsFacts)obj);
            }

            /// <summary>
            /// other and obj are the same reference, one typed and one untyped. The helper tests
            /// the untyped one for null and reads the fields through the typed one.
            /// </summary>
            public int CompareTo(object obj, IComparer comp)
            {
                HttpsFacts other = (HttpsFacts)obj;
                return HttpsTest.CompareFactsWithObject(comp, this, obj, other, null);
            }

            /// <summary>
            /// HashFacts folds all nine fields from handshakeBytes back to alpn through the
            /// comparer, with revocationChecked counted as 0 or 1.
            /// </summary>
            public int GetHashCode(IEqualityComparer comp)
            {
                return HttpsTest.HashFacts(comp, this, null);
            }

            public sealed override int GetHashCode()
            {
                return this.GetHashCode(LanguagePrimitives.GenericEqualityComparer);
            }

            /// <summary>
            /// After the null guard, EqualFactsWith checks the fields in declaration order and
            /// stops at the first mismatch.
            /// </summary>
            public bool Equals(HttpsFacts obj, IEqualityComparer comp)
            {
                if (obj == null)
                {
                    return false;
                }
                return HttpsTest.EqualFactsWith(this, obj, comp, null);
            }

            public bool Equals(object obj, IEqualityComparer comp)
            {
                HttpsFacts other = obj as HttpsFacts;
                return other != null && this.Equals(other, comp);
            }

            /// <summary>
            /// EqualFacts returns false for null itself, so this overload needs no guard of its
            /// own.
            /// </summary>
            public bool Equals(HttpsFacts obj)
            {
                return HttpsTest.EqualFacts(this, obj, null);
            }

            public sealed override bool Equals(object obj)
            {
                HttpsFacts other = obj as HttpsFacts;
                return other != null && this.Equals(other);
            }
        }

        /// <summary>
        /// Statistics for one round of samples: one optional HttpsPhaseStats per phase plus the raw
        /// samples. BuildPhaseSet leaves a phase None when no sample in the round has a value for
        /// it; an empty round gives four Nones.
        /// </summary>
        [Serializable]
        [CompilationMapping(SourceConstructFlags.RecordType)]
        public sealed class HttpsPhaseSet : IEquatable<HttpsPhaseSet>, IStructuralEquatable, IComparable<HttpsPhaseSet>, IComparable, IStructuralComparable
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal readonly FSharpOption<HttpsPhaseStats> dnsValue;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal readonly FSharpOption<HttpsPhaseStats> tcpValue;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal readonly FSharpOption<HttpsPhaseStats> tlsValue;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal readonly FSharpOption<HttpsPhaseStats> ttfbValue;
            /// <summary>
            /// Every sample of the round, including samples that carry an error, in the order
            /// collected. Each phase's stats see only the samples that had a value for that phase.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal readonly FSharpList<HttpsSampleTiming> sampleTimingsValue;

            [System.Diagnostics.CodeAnalysis.DynamicDependency(System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(HttpsPhaseSet))]
            public HttpsPhaseSet(FSharpOption<HttpsPhaseStats> dns, FSharpOption<HttpsPhaseStats> tcp, FSharpOption<HttpsPhaseStats> tls, FSharpOption<HttpsPhaseStats> ttfb, FSharpList<HttpsSampleTiming> sampleTimings)
            {
                this.dnsValue = dns;
                this.tcpValue = tcp;
                this.tlsValue = tls;
                this.ttfbValue = ttfb;
                this.sampleTimingsValue = sampleTimings;
            }

            [CompilationMapping(SourceConstructFlags.Field, 0)]
            public FSharpOption<HttpsPhaseStats> dns { [DebuggerNonUserCode] get => this.dnsValue; }
            [CompilationMapping(SourceConstructFlags.Field, 1)]
            public FSharpOption<HttpsPhaseStats> tcp { [DebuggerNonUserCode] get => this.tcpValue; }
            [CompilationMapping(SourceConstructFlags.Field, 2)]
            public FSharpOption<HttpsPhaseStats> tls { [DebuggerNonUserCode] get => this.tlsValue; }
            [CompilationMapping(SourceConstructFlags.Field, 3)]
            public FSharpOption<HttpsPhaseStats> ttfb { [DebuggerNonUserCode] get => this.ttfbValue; }
            [CompilationMapping(SourceConstructFlags.Field, 4)]
            public FSharpList<HttpsSampleTiming> sampleTimings { [DebuggerNonUserCode] get => this.sampleTimingsValue; }

            public override string ToString()
            {
                return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<HttpsPhaseSet, string>>(new PrintfFormat<FSharpFunc<HttpsPhaseSet, string>, Unit, string, string, HttpsPhaseSet>(
                    "%+A")).Invoke(this);
            }

            /// <summary>
            /// Null sorts below this instance. Otherwise ComparePhaseSets compares the dns, tcp,
            /// tls and ttfb stats, in that order, then the sample lists.
            /// </summary>
            public int CompareTo(HttpsPhaseSet obj)
            {
                if (obj != null)
                {
                    return HttpsTest.ComparePhaseSets(this, obj, null);
                }
                return 1;
            }

            public int CompareTo(object obj)
            {
                return CompareTo((HttpsPhaseSet)obj);
            }

            /// <summary>
            /// Same order as the typed overload, but the caller's comparer is passed down to the
            /// options and the list.
            /// </summary>
            public int CompareTo(object obj, IComparer comp)
            {
                HttpsPhaseSet other = (HttpsPhaseSet)obj;
                if (other != null)
                {
                    return HttpsTest.ComparePhaseSetsWith(comp, this, other, null);
                }
                return 1;
            }

            /// <summary>
            /// Folds the sample list first and the dns stats last, the reverse of the declaration
            /// order. The option fields are hashed through the comparer, so a None phase still adds
            /// a stable value.
            /// </summary>
            public int GetHashCode(IEqualityComparer comp)
            {
                int hash = 0;
                hash = -1640531527 + (sampleTimingsValue.GetHashCode(comp) + ((hash << 6) + (hash >> 2)));
                hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, ttfbValue) + ((hash << 6) + (hash >> 2)));
                hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, tlsValue) + ((hash << 6) + (hash >> 2)));
                hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, tcpValue) + ((hash << 6) + (hash >> 2)));
                hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, dnsValue) + ((hash << 6) + (hash >> 2)));
                return hash;
            }

            public sealed override int GetHashCode()
            {
                return this.GetHashCode(LanguagePrimitives.GenericEqualityComparer);
            }

            /// <summary>
            /// Field-by-field equality through the caller's comparer. &amp;&amp; stops at the first
            /// differing phase before the sample lists are compared.
            /// </summary>
            public bool Equals(HttpsPhaseSet obj, IEqualityComparer comp)
            {
                if (obj == null)
                {
                    return false;
                }
                return LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, dnsValue, obj.dnsValue)
                    && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, tcpValue, obj.tcpValue)
                    && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, tlsValue, obj.tlsValue)
                    && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, ttfbValue, obj.ttfbValue)
                    && sampleTimingsValue.Equals((object)obj.sampleTimingsValue, comp);
            }

            public bool Equals(object obj, IEqualityComparer comp)
            {
                HttpsPhaseSet other = obj as HttpsPhaseSet;
                return other != null && this.Equals(other, comp);
            }

            /// <summary>
            /// ER equality: NaN inside nested stats or samples compares equal to NaN, unlike raw
            /// double ==.
            /// </summary>
            public bool Equals(HttpsPhaseSet obj)
            {
                if (obj == null)
                {
                    return false;
                }
                return LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(dnsValue, obj.dnsValue)
                    && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(tcpValue, obj.tcpValue)
                    && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(tlsValue, obj.tlsValue)
                    && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(ttfbValue, obj.ttfbValue)
                    && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(sampleTimingsValue, obj.sampleTimingsValue);
            }

            public sealed override bool Equals(object obj)
            {
                HttpsPhaseSet other = obj as HttpsPhaseSet;
                return other != null && this.Equals(other);
            }
        }

        /// <summary>
        /// Summary of one phase's timings in milliseconds, as ComputeStats produces it: median,
        /// minimum, maximum, population standard deviation and the number of values.
        /// </summary>
        [Serializable]
        [CompilationMapping(SourceConstructFlags.RecordType)]
        public sealed class HttpsPhaseStats : IEquatable<HttpsPhaseStats>, IStructuralEquatable, IComparable<HttpsPhaseStats>, IComparable, IStructuralComparable
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal readonly double medianMsValue;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal readonly double minMsValue;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal readonly double maxMsValue;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal readonly double stddevMsValue;
            /// <summary>
            /// Count of values that had this phase. It can be lower than the round's sample count
            /// when some samples have None for the phase.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal readonly int samplesValue;

            [System.Diagnostics.CodeAnalysis.DynamicDependency(System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(HttpsPhaseStats))]
            public HttpsPhaseStats(double medianMs, double minMs, double maxMs, double stddevMs, int samples)
            {
                this.medianMsValue = medianMs;
                this.minMsValue = minMs;
                this.maxMsValue = maxMs;
                this.stddevMsValue = stddevMs;
                this.samplesValue = samples;
            }

            [CompilationMapping(SourceConstructFlags.Field, 0)]
            public double medianMs { [DebuggerNonUserCode] get => this.medianMsValue; }
            [CompilationMapping(SourceConstructFlags.Field, 1)]
            public double minMs { [DebuggerNonUserCode] get => this.minMsValue; }
            [CompilationMapping(SourceConstructFlags.Field, 2)]
            public double maxMs { [DebuggerNonUserCode] get => this.maxMsValue; }
            [CompilationMapping(SourceConstructFlags.Field, 3)]
            public double stddevMs { [DebuggerNonUserCode] get => this.stddevMsValue; }
            [CompilationMapping(SourceConstructFlags.Field, 4)]
            public int samples { [DebuggerNonUserCode] get => this.samplesValue; }

            public override string ToString()
            {
                return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<HttpsPhaseStats, string>>(new PrintfFormat<FSharpFunc<HttpsPhaseStats, string>, Unit, string, string, HttpsPhaseStats>(
                    "%+A")).Invoke(this);
            }

            /// <summary>
            /// CompareStatsOrNull orders by median, then min, then hands over to CompareStats for
            /// max, stddev and samples. A null argument gives 1.
            /// </summary>
            public int CompareTo(HttpsPhaseStats obj)
            {
                return HttpsTest.CompareStatsOrNull(this, obj, null);
            }

            public int CompareTo(object obj)
            {
                return CompareTo((HttpsPhaseStats)obj);
            }

            /// <summary>
            /// The untyped argument is passed for the null test and the typed one for field reads.
            /// A wrong type throws at the cast.
            /// </summary>
            public int CompareTo(object obj, IComparer comp)
            {
                HttpsPhaseStats other = (HttpsPhaseStats)obj;
                return HttpsTest.CompareStatsWithObject(comp, this, obj, other, null);
            }

            /// <summary>
            /// The doubles are hashed through the comparer, so the hash follows that comparer's
            /// rules for NaN and equality. samples is mixed in first and median last.
            /// </summary>
            public int GetHashCode(IEqualityComparer comp)
            {
                int hash = 0;
                hash = -1640531527 + (samplesValue + ((hash << 6) + (hash >> 2)));
                hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, stddevMsValue) + ((hash << 6) + (hash >> 2)));
                hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, maxMsValue) + ((hash << 6) + (hash >> 2)));
                hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, minMsValue) + ((hash << 6) + (hash >> 2)));
                hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, medianMsValue) + ((hash << 6) + (hash >> 2)));
                return hash;
            }

            public sealed override int GetHashCode()
            {
                return this.GetHashCode(LanguagePrimitives.GenericEqualityComparer);
            }

            /// <summary>
            /// Uses raw == on the doubles, so a NaN in any field makes two otherwise identical
            /// stats unequal under this overload. The typed Equals below goes through EqualFloat,
            /// which treats NaN as equal to NaN.
            /// </summary>
            public bool Equals(HttpsPhaseStats obj, IEqualityComparer comp)
            {
                if (obj == null)
                {
                    return false;
                }
                return medianMsValue == obj.medianMsValue && (minMsValue == obj.minMsValue && (maxMsValue == obj.maxMsValue && (stddevMsValue == obj.stddevMsValue && samplesValue == obj.samplesValue)));
            }

            public bool Equals(object obj, IEqualityComparer comp)
            {
                HttpsPhaseStats other = obj as HttpsPhaseStats;
                return other != null && this.Equals(other, comp);
            }

            /// <summary>
            /// EqualStats reads obj2's fields without a null check, so this guard has to stay
            /// before it.
            /// </summary>
            public bool Equals(HttpsPhaseStats obj)
            {
                if (obj == null)
                {
                    return false;
                }
                return HttpsTest.EqualStats(this, obj, null);
            }

            public sealed override bool Equals(object obj)
            {
                HttpsPhaseStats other = obj as HttpsPhaseStats;
                return other != null && this.Equals(other);
            }
        }

        /// <summary>
        /// One connection attempt: optional per-phase times, the total time, an optional resumption
        /// flag, and optional error text with the phase the error belongs to. BuildPhaseSet and
        /// TrySessionResumed skip samples whose option is None, and HasErrorFilter counts a sample
        /// with a Some error as failed.
        /// </summary>
        [Serializable]
        [CompilationMapping(SourceConstructFlags.RecordType)]
        public sealed class HttpsSampleTiming : IEquatable<HttpsSampleTiming>, IStructuralEquatable, IComparable<HttpsSampleTiming>, IComparable, IStructuralComparable
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal readonly FSharpOption<double> dnsMsValue;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal readonly FSharpOption<double> tcpMsValue;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal readonly FSharpOption<double> tlsMsValue;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal readonly FSharpOption<double> ttfbMsValue;
            /// <summary>
            /// The only time that is not optional, so every sample, failed or not, carries a total.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal readonly double totalMsValue;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal readonly FSharpOption<bool> sessionResumedValue;
            /// <summary>
            /// Some error text marks this sample as failed for MeasureTarget's all-failed test.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal readonly FSharpOption<string> errorValue;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal readonly FSharpOption<string> errorPhaseValue;

            [System.Diagnostics.CodeAnalysis.DynamicDependency(System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(HttpsSampleTiming))]
            public HttpsSampleTiming(FSharpOption<double> dnsMs, FSharpOption<double> tcpMs, FSharpOption<double> tlsMs, FSharpOption<double> ttfbMs, double totalMs, FSharpOption<bool> sessionResumed, FSharpOption<string> error, FSharpOption<string> errorPhase)
            {
                this.dnsMsValue = dnsMs;
                this.tcpMsValue = tcpMs;
                this.tlsMsValue = tlsMs;
                this.ttfbMsValue = ttfbMs;
                this.totalMsValue = totalMs;
                this.sessionResumedValue = sessionResumed;
                this.errorValue = error;
                this.errorPhaseValue = errorPhase;
            }

            [CompilationMapping(SourceConstructFlags.Field, 0)]
            public FSharpOption<double> dnsMs { [DebuggerNonUserCode] get => this.dnsMsValue; }
            [CompilationMapping(SourceConstructFlags.Field, 1)]
            public FSharpOption<double> tcpMs { [DebuggerNonUserCode] get => this.tcpMsValue; }
            [CompilationMapping(SourceConstructFlags.Field, 2)]
            public FSharpOption<double> tlsMs { [DebuggerNonUserCode] get => this.tlsMsValue; }
            [CompilationMapping(SourceConstructFlags.Field, 3)]
            public FSharpOption<double> ttfbMs { [DebuggerNonUserCode] get => this.ttfbMsValue; }
            [CompilationMapping(SourceConstructFlags.Field, 4)]
            public double totalMs { [DebuggerNonUserCode] get => this.totalMsValue; }
            [CompilationMapping(SourceConstructFlags.Field, 5)]
            public FSharpOption<bool> sessionResumed { [DebuggerNonUserCode] get => this.sessionResumedValue; }
            [CompilationMapping(SourceConstructFlags.Field, 6)]
            public FSharpOption<string> error { [DebuggerNonUserCode] get => this.errorValue; }
            [CompilationMapping(SourceConstructFlags.Field, 7)]
            public FSharpOption<string> errorPhase { [DebuggerNonUserCode] get => this.errorPhaseValue; }

            public override string ToString()
            {
                return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<HttpsSampleTiming, string>>(new PrintfFormat<FSharpFunc<HttpsSampleTiming, string>, Unit, string, string, HttpsSampleTiming>(
                    "%+A")).Invoke(this);
            }

            /// <summary>
            /// Orders by the dns, tcp, tls and ttfb options first, then CompareSampleTimings
            /// compares total, sessionResumed, error and errorPhase. A null argument gives 1.
            /// </summary>
            public int CompareTo(HttpsSampleTiming obj)
            {
                return HttpsTest.CompareSampleTimingsOrNull(this, obj, null);
            }

            public int CompareTo(object obj)
            {
                return CompareTo((HttpsSampleTiming)obj);
            }

            /// <summary>
            /// The untyped reference is tested for null; field reads go through the typed copy of
            /// the same reference.
            /// </summary>
            public int CompareTo(object obj, IComparer comp)
            {
                HttpsSampleTiming other = (HttpsSampleTiming)obj;
                return HttpsTest.CompareSampleTimingsWithObject(comp, this, obj, other, null);
            }

            /// <summary>
            /// HashSampleTiming folds errorPhase first and dnsMs last, each field through the
            /// comparer.
            /// </summary>
            public int GetHashCode(IEqualityComparer comp)
            {
                return HttpsTest.HashSampleTiming(comp, this, null);
            }

            public sealed override int GetHashCode()
            {
                return this.GetHashCode(LanguagePrimitives.GenericEqualityComparer);
            }

            /// <summary>
            /// EqualSampleTimingsWith compares totalMs with raw !=, so a NaN total never matches
            /// under this overload.
            /// </summary>
            public bool Equals(HttpsSampleTiming obj, IEqualityComparer comp)
            {
                if (obj == null)
                {
                    return false;
                }
                return HttpsTest.EqualSampleTimingsWith(this, obj, comp, null);
            }

            public bool Equals(object obj, IEqualityComparer comp)
            {
                HttpsSampleTiming other = obj as HttpsSampleTiming;
                return other != null && this.Equals(other, comp);
            }

            /// <summary>
            /// EqualSampleTimings reads obj2 directly, so null has to be filtered here first.
            /// </summary>
            public bool Equals(HttpsSampleTiming obj)
            {
                if (obj == null)
                {
                    return false;
                }
                return HttpsTest.EqualSampleTimings(this, obj, null);
            }

            public sealed override bool Equals(object obj)
            {
                HttpsSampleTiming other = obj as HttpsSampleTiming;
                return other != null && this.Equals(other);
            }
        }

        /// <summary>
        /// Outcome for one target string: the raw target text, the parsed port, the resolved IP if
        /// any, the cold and warm phase sets, and the optional resumption flag and facts. error and
        /// errorPhase are set when every sample failed, or when the target could not be parsed, in
        /// which case the port is 0.
        /// </summary>
        [Serializable]
        [CompilationMapping(SourceConstructFlags.RecordType)]
        public sealed class HttpsTargetResult : IEquatable<HttpsTargetResult>, IStructuralEquatable, IComparable<HttpsTargetResult>, IComparable, IStructuralComparable
        {
            /// <summary>
            /// The target text exactly as the caller passed it, not the trimmed host ParseTarget
            /// produced.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal readonly string targetValue;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal readonly int portValue;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal readonly FSharpOption<string> resolvedIpValue;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal readonly HttpsPhaseSet coldPhase;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal readonly HttpsPhaseSet warmPhase;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal readonly FSharpOption<bool> resumedFlag;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal readonly FSharpOption<HttpsFacts> factsValue;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal readonly FSharpOption<string> errorValue;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal readonly FSharpOption<string> errorPhaseValue;

            [System.Diagnostics.CodeAnalysis.DynamicDependency(System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(HttpsTargetResult))]
            public HttpsTargetResult(string target, int port, FSharpOption<string> resolvedIp, HttpsPhaseSet cold, HttpsPhaseSet warm, FSharpOption<bool> sessionResumed, FSharpOption<HttpsFacts> facts, FSharpOption<string> error, FSharpOption<string> errorPhase)
            {
                this.targetValue = target;
                this.portValue = port;
                this.resolvedIpValue = resolvedIp;
                this.coldPhase = cold;
                this.warmPhase = warm;
                this.resumedFlag = sessionResumed;
                this.factsValue = facts;
                this.errorValue = error;
                this.errorPhaseValue = errorPhase;
            }

            [CompilationMapping(SourceConstructFlags.Field, 0)]
            public string target { [DebuggerNonUserCode] get => this.targetValue; }
            [CompilationMapping(SourceConstructFlags.Field, 1)]
            public int port { [DebuggerNonUserCode] get => this.portValue; }
            [CompilationMapping(SourceConstructFlags.Field, 2)]
            public FSharpOption<string> resolvedIp { [DebuggerNonUserCode] get => this.resolvedIpValue; }
            [CompilationMapping(SourceConstructFlags.Field, 3)]
            public HttpsPhaseSet cold { [DebuggerNonUserCode] get => this.coldPhase; }
            [CompilationMapping(SourceConstructFlags.Field, 4)]
            public HttpsPhaseSet warm { [DebuggerNonUserCode] get => this.warmPhase; }
            [CompilationMapping(SourceConstructFlags.Field, 5)]
            public FSharpOption<bool> sessionResumed { [DebuggerNonUserCode] get => this.resumedFlag; }
            [CompilationMapping(SourceConstructFlags.Field, 6)]
            public FSharpOption<HttpsFacts> facts { [DebuggerNonUserCode] get => this.factsValue; }
            [CompilationMapping(SourceConstructFlags.Field, 7)]
            public FSharpOption<string> error { [DebuggerNonUserCode] get => this.errorValue; }
            [CompilationMapping(SourceConstructFlags.Field, 8)]
            public FSharpOption<string> errorPhase { [DebuggerNonUserCode] get => this.errorPhaseValue; }

            public override string ToString()
            {
                return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<HttpsTargetResult, string>>(new PrintfFormat<FSharpFunc<HttpsTargetResult, string>, Unit, string, string, HttpsTargetResult>(
                    "%+A")).Invoke(this);
            }

            /// <summary>
            /// Null sorts below; otherwise the private overload runs with F#'s generic comparer.
            /// </summary>
            public int CompareTo(HttpsTargetResult obj)
            {
                if (obj != null)
                {
                    return this.CompareTo(obj, LanguagePrimitives.GenericComparer);
                }
                return 1;
            }

            public int CompareTo(object obj)
            {
                return CompareTo((HttpsTargetResult)obj);
            }

            /// <summary>
            /// Casts, tests for null, then runs the private overload with the caller's comparer.
            /// </summary>
            public int CompareTo(object obj, IComparer comp)
            {
                HttpsTargetResult other = (HttpsTargetResult)obj;
                if (other != null)
                {
                    return this.CompareTo(other, comp);
                }
                return 1;
            }

            /// <summary>
            /// Compares target ordinally first (culture-independent, with null before any string),
            /// then the port by sign, then the resolved IP, the cold and warm sets, the resumption
            /// flag, the facts, the error and the error phase. Each step returns as soon as it
            /// finds a difference.
            /// </summary>
            private int CompareTo(HttpsTargetResult other, IComparer comp)
            {
                int result = string.CompareOrdinal(targetValue, other.targetValue);
                if (result != 0)
                {
                    return result;
                }
                result = (portValue > other.portValue ? 1 : 0) - (portValue < other.portValue ? 1 : 0);
                if (result != 0)
                {
                    return result;
                }
                result = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, resolvedIpValue, other.resolvedIpValue);
                if (result != 0)
                {
                    return result;
                }
                result = coldPhase.CompareTo(other.coldPhase, comp);
                if (result != 0)
                {
                    return result;
                }
                result = warmPhase.CompareTo(other.warmPhase, comp);
                if (result != 0)
                {
                    return result;
                }
                result = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, resumedFlag, other.resumedFlag);
                if (result != 0)
                {
                    return result;
                }
                result = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, factsValue, other.factsValue);
                if (result != 0)
                {
                    return result;
                }
                result = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, errorValue, other.errorValue);
                if (result != 0)
                {
                    return result;
                }
                return LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, errorPhaseValue, other.errorPhaseValue);
            }

            /// <summary>
            /// Folds errorPhase first and target last. The option fields go through the comparer,
            /// port is added as the raw int, and the nested phase sets use their own structural
            /// hash.
            /// </summary>
            public int GetHashCode(IEqualityComparer comp)
            {
                int hash = 0;
                hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, errorPhaseValue) + ((hash << 6) + (hash >> 2)));
                hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, errorValue) + ((hash << 6) + (hash >> 2)));
                hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, factsValue) + ((hash << 6) + (hash >> 2)));
                hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, resumedFlag) + ((hash << 6) + (hash >> 2)));
                hash = -1640531527 + (warmPhase.GetHashCode(comp) + ((hash << 6) + (hash >> 2)));
                hash = -1640531527 + (coldPhase.GetHashCode(comp) + ((hash << 6) + (hash >> 2)));
                hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, resolvedIpValue) + ((hash << 6) + (hash >> 2)));
                hash = -1640531527 + (portValue + ((hash << 6) + (hash >> 2)));
                // A null target hashes as 0; any other target uses string.GetHashCode rather than
                // the comparer.
                int targetHash = targetValue == null ? 0 : targetValue.GetHashCode();
                hash = -1640531527 + (targetHash + ((hash << 6) + (hash >> 2)));
                return hash;
            }

            public sealed override int GetHashCode()
            {
                return this.GetHashCode(LanguagePrimitives.GenericEqualityComparer);
            }

            /// <summary>
            /// string.Equals is ordinal and null-safe, so two null targets match. The remaining
            /// fields follow declaration order and &amp;&amp; stops at the first mismatch.
            /// </summary>
            public bool Equals(HttpsTargetResult obj, IEqualityComparer comp)
            {
                if (obj == null)
                {
                    return false;
                }
                return string.Equals(targetValue, obj.targetValue)
                    && portValue == obj.portValue
                    && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, resolvedIpValue, obj.resolvedIpValue)
                    && coldPhase.Equals(obj.coldPhase, comp)
                    && warmPhase.Equals(obj.warmPhase, comp)
                    && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, resumedFlag, obj.resumedFlag)
                    && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, factsValue, obj.factsValue)
                    && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, errorValue, obj.errorValue)
                    && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, errorPhaseValue, obj.errorPhaseValue);
            }

            public bool Equals(object obj, IEqualityComparer comp)
            {
                HttpsTargetResult other = obj as HttpsTargetResult;
                return other != null && this.Equals(other, comp);
            }

            /// <summary>
            /// Same field order as the comparer overload, but with ER semantics, so NaN inside
            /// nested stats counts as equal.
            /// </summary>
            public bool Equals(HttpsTargetResult obj)
            {
                if (obj == null)
                {
                    return false;
                }
                return string.Equals(targetValue, obj.targetValue)
                    && portValue == obj.portValue
                    && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(resolvedIpValue, obj.resolvedIpValue)
                    && coldPhase.Equals(obj.coldPhase)
                    && warmPhase.Equals(obj.warmPhase)
                    && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(resumedFlag, obj.resumedFlag)
                    && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(factsValue, obj.factsValue)
                    && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(errorValue, obj.errorValue)
                    && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(errorPhaseValue, obj.errorPhaseValue);
            }

            public sealed override bool Equals(object obj)
            {
                HttpsTargetResult other = obj as HttpsTargetResult;
                return other != null && this.Equals(other);
            }
        }

        /// <summary>
        /// Predicate that is true only for IPv4 (InterNetwork) addresses. It holds no state, so the
        /// single Instance is shared by all callers.
        /// </summary>
        [Serializable]
        internal sealed class IPv4Filter : FSharpFunc<IPAddress, bool>
        {
            internal static readonly IPv4Filter Instance = new IPv4Filter();

            [DebuggerNonUserCode]
            internal IPv4Filter()
            {
            }

            public override bool Invoke(IPAddress address)
            {
                return address.AddressFamily == AddressFamily.InterNetwork;
            }
        }

        /// <summary>
        /// Applies the same IPv4 test as IPv4Filter, through its own shared singleton.
        /// </summary>
        [Serializable]
        internal sealed class IPv4AddressFilter : FSharpFunc<IPAddress, bool>
        {
            internal static readonly IPv4AddressFilter Instance = new IPv4AddressFilter();

            [DebuggerNonUserCode]
            internal IPv4AddressFilter()
            {
            }

            public override bool Invoke(IPAddress address)
            {
                return address.AddressFamily == AddressFamily.InterNetwork;
            }
        }

        /// <summary>
        /// True when the sample's error option is Some. F# represents None as null, and that is
        /// what the test checks. MeasureTarget uses this with ForAll to decide whether every sample
        /// failed.
        /// </summary>
        [Serializable]
        internal sealed class HasErrorFilter : FSharpFunc<HttpsSampleTiming, bool>
        {
            internal static readonly HasErrorFilter Instance = new HasErrorFilter();

            [DebuggerNonUserCode]
            internal HasErrorFilter()
            {
            }

            public override bool Invoke(HttpsSampleTiming sample)
            {
                return sample.errorValue != null;
            }
        }

        /// <summary>
        /// Projects a sample's DNS time option. ListModule.Choose in BuildPhaseSet keeps the Some
        /// values and drops the None ones.
        /// </summary>
        [Serializable]
        internal sealed class DnsMsSelector : FSharpFunc<HttpsSampleTiming, FSharpOption<double>>
        {
            internal static readonly DnsMsSelector Instance = new DnsMsSelector();

            [DebuggerNonUserCode]
            internal DnsMsSelector()
            {
            }

            public override FSharpOption<double> Invoke(HttpsSampleTiming sample)
            {
                return sample.dnsMsValue;
            }
        }

        /// <summary>
        /// Projects the TCP time option for BuildPhaseSet; samples without it do not count toward
        /// the tcp stats.
        /// </summary>
        [Serializable]
        internal sealed class TcpMsSelector : FSharpFunc<HttpsSampleTiming, FSharpOption<double>>
        {
            internal static readonly TcpMsSelector Instance = new TcpMsSelector();

            [DebuggerNonUserCode]
            internal TcpMsSelector()
            {
            }

            public override FSharpOption<double> Invoke(HttpsSampleTiming sample)
            {
                return sample.tcpMsValue;
            }
        }

        /// <summary>
        /// Projects the TLS time option for BuildPhaseSet; samples without it do not count toward
        /// the tls stats.
        /// </summary>
        [Serializable]
        internal sealed class TlsMsSelector : FSharpFunc<HttpsSampleTiming, FSharpOption<double>>
        {
            internal static readonly TlsMsSelector Instance = new TlsMsSelector();

            [DebuggerNonUserCode]
            internal TlsMsSelector()
            {
            }

            public override FSharpOption<double> Invoke(HttpsSampleTiming sample)
            {
                return sample.tlsMsValue;
            }
        }

        /// <summary>
        /// Projects the time-to-first-byte option for BuildPhaseSet; samples without it do not
        /// count toward the ttfb stats.
        /// </summary>
        [Serializable]
        internal sealed class TtfbMsSelector : FSharpFunc<HttpsSampleTiming, FSharpOption<double>>
        {
            internal static readonly TtfbMsSelector Instance = new TtfbMsSelector();

            [DebuggerNonUserCode]
            internal TtfbMsSelector()
            {
            }

            public override FSharpOption<double> Invoke(HttpsSampleTiming sample)
            {
                return sample.ttfbMsValue;
            }
        }

        /// <summary>
        /// Selector for TryPick in MeasureTarget. It returns None when the sample has no error;
        /// otherwise it returns Some of the error text paired with the sample's optional phase, so
        /// the first failing sample in list order is picked.
        /// </summary>
        [Serializable]
        internal sealed class ErrorPhaseSelector : FSharpFunc<HttpsSampleTiming, FSharpOption<Tuple<string, FSharpOption<string>>>>
        {
            internal static readonly ErrorPhaseSelector Instance = new ErrorPhaseSelector();

            [DebuggerNonUserCode]
            internal ErrorPhaseSelector()
            {
            }

            public override FSharpOption<Tuple<string, FSharpOption<string>>> Invoke(HttpsSampleTiming sample)
            {
                FSharpOption<string> error = sample.errorValue;
                if (error == null)
                {
                    return null;
                }
                return FSharpOption<Tuple<string, FSharpOption<string>>>.Some(new Tuple<string, FSharpOption<string>>(error.Value, sample.errorPhaseValue));
            }
        }

        /// <summary>
        /// Projects the resumption flag for Choose in TrySessionResumed, which drops samples whose
        /// flag is None.
        /// </summary>
        [Serializable]
        internal sealed class SessionResumedSelector : FSharpFunc<HttpsSampleTiming, FSharpOption<bool>>
        {
            internal static readonly SessionResumedSelector Instance = new SessionResumedSelector();

            [DebuggerNonUserCode]
            internal SessionResumedSelector()
            {
            }

            public override FSharpOption<bool> Invoke(HttpsSampleTiming sample)
            {
                return sample.sessionResumedValue;
            }
        }

        /// <summary>
        /// Closure that resolves host to its addresses and blocks the calling thread until the
        /// async lookup finishes. Cancelling cts makes the lookup fail with an exception instead of
        /// returning.
        /// </summary>
        [Serializable]
        internal sealed class HostResolver : FSharpFunc<Unit, IPAddress[]>
        {
            public string host;
            public CancellationTokenSource cts;

            [DebuggerNonUserCode]
            internal HostResolver(string host, CancellationTokenSource cts)
            {
                this.host = host;
                this.cts = cts;
            }

            /// <summary>
            /// GetAwaiter().GetResult() rethrows the task's original exception instead of wrapping
            /// it in an AggregateException, so callers can inspect socket errors directly.
            /// </summary>
            public override IPAddress[] Invoke(Unit unit)
            {
                return Dns.GetHostAddressesAsync(host, cts.Token).GetAwaiter().GetResult();
            }
        }

        /// <summary>
        /// Closure that connects the given socket to addr and port, blocking until the connect
        /// finishes or cts cancels it.
        /// </summary>
        [Serializable]
        internal sealed class SocketConnector : FSharpFunc<Unit, Unit>
        {
            public int port;
            public IPAddress addr;
            public Socket socket;
            public CancellationTokenSource cts;

            [DebuggerNonUserCode]
            internal SocketConnector(int port, IPAddress addr, Socket socket, CancellationTokenSource cts)
            {
                this.port = port;
                this.addr = addr;
                this.socket = socket;
                this.cts = cts;
            }

            public override Unit Invoke(Unit unit)
            {
                // The ValueTask is turned into a Task with AsTask before blocking on it, since a
                // ValueTask should be consumed only once.
                socket.ConnectAsync(addr, port, cts.Token).AsTask().GetAwaiter().GetResult();
                // null is how the F# unit value is represented at runtime.
                return null;
            }
        }

        /// <summary>
        /// Closure that runs the client side of the TLS handshake on ssl with the given options,
        /// blocking until it completes or cts cancels it.
        /// </summary>
        [Serializable]
        internal sealed class TlsAuthenticator : FSharpFunc<Unit, Unit>
        {
            public SslStream ssl;
            public SslClientAuthenticationOptions opts;
            public CancellationTokenSource cts;

            [DebuggerNonUserCode]
            internal TlsAuthenticator(SslStream ssl, SslClientAuthenticationOptions opts, CancellationTokenSource cts)
            {
                this.ssl = ssl;
                this.opts = opts;
                this.cts = cts;
            }

            public override Unit Invoke(Unit unit)
            {
                ssl.AuthenticateAsClientAsync(opts, cts.Token).GetAwaiter().GetResult();
                return null;
            }
        }

        /// <summary>
        /// Closure that writes the request bytes on the TLS stream and then waits for one response
        /// byte.
        /// </summary>
        [Serializable]
        internal sealed class ProbeReader : FSharpFunc<Unit, int>
        {
            public SslStream ssl;
            public byte[] request;
            public CancellationTokenSource cts;

            [DebuggerNonUserCode]
            internal ProbeReader(SslStream ssl, byte[] request, CancellationTokenSource cts)
            {
                this.ssl = ssl;
                this.request = request;
                this.cts = cts;
            }

            public override int Invoke(Unit unit)
            {
                // The write and flush are synchronous and do not observe cts; only the read below
                // can be cancelled.
                ssl.Write(request, 0, request.Length);
                ssl.Flush();
                byte[] buffer = new byte[1];
                // Reads at most one byte, so the result is 1 once data arrives, or 0 if the stream
                // ends before any byte comes.
                return ssl.ReadAsync(buffer, 0, 1, cts.Token).GetAwaiter().GetResult();
            }
        }

        /// <summary>
        /// Captures the caller's token so that ListModule.Map only has to supply the target string
        /// to ProbeTarget.
        /// </summary>
        [Serializable]
        internal sealed class TargetProbeRunner : FSharpFunc<string, HttpsTargetResult>
        {
            public CancellationToken ct;

            [DebuggerNonUserCode]
            internal TargetProbeRunner(CancellationToken ct)
            {
                this.ct = ct;
            }

            public override HttpsTargetResult Invoke(string target)
            {
                return HttpsTest.ProbeTarget(target, ct);
            }
        }

        /// <summary>
        /// An empty list (TailOrNull is null) gives None. ComputeStats is reached only with at
        /// least one value, which its median indexing and its emptiness checks need.
        /// </summary>
        public static FSharpOption<HttpsPhaseStats> TryComputeStats(FSharpList<double> values)
        {
            if (values.TailOrNull == null)
            {
                return null;
            }
            return ComputeStats(values, null);
        }

        /// <summary>
        /// Runs Choose once per phase, so each phase's stats cover only the samples that have a
        /// value for that phase. For example, five samples of which two have tlsMs = None give tls
        /// stats with samples = 3, while dns stats can still count 5. An empty list gives a set
        /// with all four stats None.
        /// </summary>
        public static HttpsPhaseSet BuildPhaseSet(FSharpList<HttpsSampleTiming> samples)
        {
            FSharpFunc<HttpsSampleTiming, FSharpOption<double>> selector = DnsMsSelector.Instance;
            FSharpOption<HttpsPhaseStats> dns = TryComputeStats(ListModule.Choose<HttpsSampleTiming, double>(selector, samples));
            selector = TcpMsSelector.Instance;
            FSharpOption<HttpsPhaseStats> tcp = TryComputeStats(ListModule.Choose<HttpsSampleTiming, double>(selector, samples));
            selector = TlsMsSelector.Instance;
            FSharpOption<HttpsPhaseStats> tls = TryComputeStats(ListModule.Choose<HttpsSampleTiming, double>(selector, samples));
            selector = TtfbMsSelector.Instance;
            // The raw samples are stored unfiltered next to the computed stats.
            return new HttpsPhaseSet(dns, tcp, tls, TryComputeStats(ListModule.Choose<HttpsSampleTiming, double>(selector, samples)), samples);
        }

        /// <summary>
        /// None when no sample carries a resumption flag; otherwise Some of whether any flag is
        /// true. For example, [None; Some false; Some true] gives Some true, and [Some false; Some
        /// false] gives Some false.
        /// </summary>
        public static FSharpOption<bool> TrySessionResumed(FSharpList<HttpsSampleTiming> samples)
        {
            FSharpList<bool> warmResults = ListModule.Choose<HttpsSampleTiming, bool>(SessionResumedSelector.Instance, samples);
            if (warmResults.TailOrNull == null)
            {
                return null;
            }
            // ContainsValue returns true at the first true element in the flags.
            return FSharpOption<bool>.Some(ContainsValue<bool>(true, warmResults));
        }

        /// <summary>
        /// Splits a target into host and port and returns None when it cannot. Examples:
        /// "example.com" gives ("example.com", 443), " example.com:8443 " gives ("example.com",
        /// 8443), "::1" gives ("::1", 443), and "host:0" gives None.
        /// </summary>
        public static FSharpOption<Tuple<string, int>> ParseTarget(string target)
        {
            // A null target becomes the empty string, so it ends in the empty check below and
            // yields None.
            string t = target == null ? string.Empty : target;
            string trimmed = t.Trim();
            if (trimmed != null && trimmed.Length == 0)
            {
                return null;
            }

            int colonIdx = trimmed.LastIndexOf(':');
            // num equals colonIdx + 1, so it is 0 exactly when the text has no colon; a target
            // without a colon gets the default port 443.
            int num = colonIdx - -1;
            if (num == 0)
            {
                return FSharpOption<Tuple<string, int>>.Some(new Tuple<string, int>(trimmed, 443));
            }
            // A bracket, or a first colon that differs from the last one, marks an IPv6-style
            // literal. The whole text is kept as the host with port 443, so "[::1]:8443" stays one
            // host string and its trailing port is not split off.
            if (trimmed.Contains("[") || trimmed.IndexOf(':') != colonIdx)
            {
                return FSharpOption<Tuple<string, int>>.Some(new Tuple<string, int>(trimmed, 443));
            }
            int port;
            // The text after the single colon has to parse as an int in 1..65535. "host:",
            // "host:abc", "host:0" and "host:70000" all fall through to None, which ProbeTarget
            // turns into an error result.
            if (int.TryParse(trimmed.Substring(colonIdx + 1), out port) && port > 0 && port < 65536)
            {
                int idx = port;
                return FSharpOption<Tuple<string, int>>.Some(new Tuple<string, int>(trimmed.Substring(0, colonIdx), idx));
            }
            return null;
        }

        /// <summary>
        /// Times one action on a stopwatch that keeps running, by taking the difference of Elapsed
        /// before and after, so many calls can share one Stopwatch. For example, 120.5 ms before
        /// and 135.0 ms after gives 14.5. If the action throws, the exception propagates and no
        /// time is returned.
        /// </summary>
        internal static Tuple<double, T> TimeInvoke<T>(Stopwatch sw, FSharpFunc<Unit, T> action)
        {
            double start = sw.Elapsed.TotalMilliseconds;
            T result = action.Invoke(null);
            return new Tuple<double, T>(sw.Elapsed.TotalMilliseconds - start, result);
        }

        /// <summary>
        /// The returned source cancels when the caller's token cancels or 10,000 ms pass, whichever
        /// comes first. The caller owns it and has to dispose it.
        /// </summary>
        internal static CancellationTokenSource CreateTimeoutSource(CancellationToken ct2)
        {
            var cts = CancellationTokenSource.CreateLinkedTokenSource(ct2);
            cts.CancelAfter(10000);
            return cts;
        }

        internal static int NextJitterDelay(Random rng)
        {
            // Random.Next excludes its upper bound, so the delay ranges from 100 to 300 inclusive.
            return rng.Next(100, 301);
        }

        /// <summary>
        /// Entry point for one target. Parsing happens here, so MeasureTarget only ever receives a
        /// Some.
        /// </summary>
        internal static HttpsTargetResult ProbeTarget(string target, CancellationToken cancellationToken)
        {
            FSharpOption<Tuple<string, int>> parsed = ParseTarget(target);
            if (parsed == null)
            {
                // Unparseable target: port 0, cold and warm sets built from empty lists (all stats
                // None), no IP, resumption flag or facts, and error and errorPhase text taken from
                // StringTable.
                return new HttpsTargetResult(target, 0, null, BuildPhaseSet(FSharpList<HttpsSampleTiming>.Empty), BuildPhaseSet(FSharpList<HttpsSampleTiming>.Empty), null, null, FSharpOption<string>.Some(StringTable.LookupString(-1293407227)), FSharpOption<string>.Some(StringTable.LookupString(-1293406981)));
            }
            // parsed is known to be Some at this point, which MeasureTarget relies on when it
            // reads parsed.Value.
            return MeasureTarget(target, cancellationToken, parsed, null);
        }

        /// <summary>
        /// Probes targets one after another and times the whole run. Cancellation is not checked
        /// here; the token is only handed to each probe.
        /// </summary>
        public static HttpsBenchmarkResult RunBenchmark(FSharpList<string> targets, CancellationToken cancellationToken)
        {
            var sw = Stopwatch.StartNew();
            int maxTargets = 10;
            // An empty list is replaced by the single target "example.com", and Truncate keeps at
            // most the first 10 entries, so an input of 12 targets produces 10 results.
            var safeTargets = ListModule.Truncate<string>(maxTargets, targets.TailOrNull == null ? FSharpList<string>.Cons("example.com", FSharpList<string>.Empty) : targets);
            // C# evaluates arguments left to right, so Map finishes probing every target before
            // sw.ElapsedMilliseconds is read. Moving the elapsed read earlier would report a
            // near-zero duration. The config records the fixed 5 and 5 sample counts.
            return new HttpsBenchmarkResult(ListModule.Map<string, HttpsTargetResult>(new TargetProbeRunner(cancellationToken), safeTargets), new HttpsConfig(5, 5), sw.ElapsedMilliseconds);
        }

        /// <summary>
        /// Three-way double comparison that answers directly when the values are ordered or equal.
        /// Only when a NaN makes all three tests false does it defer to the generic comparison with
        /// the given comparer, which then decides where NaN sorts.
        /// </summary>
        private static int CompareFloat(IComparer comparer, double x, double y)
        {
            if (x < y)
            {
                return -1;
            }
            if (x > y)
            {
                return 1;
            }
            if (x == y)
            {
                return 0;
            }
            return LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<double>(comparer, x, y);
        }

        /// <summary>
        /// Like == except that NaN equals NaN. For example, (NaN, NaN) gives true, (NaN, 1.0) false
        /// and (2.0, 2.0) true.
        /// </summary>
        private static bool EqualFloat(double x, double y)
        {
            return x == y || (double.IsNaN(x) && double.IsNaN(y));
        }

        /// <summary>
        /// Second half of the HttpsPhaseStats ordering, using the generic comparer: max, then
        /// stddev, then samples. Callers compare median and min before calling it.
        /// </summary>
        internal static int CompareStats(HttpsPhaseStats obj, HttpsPhaseStats obj2, Unit output1)
        {
            IComparer comparer = LanguagePrimitives.GenericComparer;
            int num = CompareFloat(comparer, obj.maxMsValue, obj2.maxMsValue);
            if (num != 0) { return num; }
            num = CompareFloat(comparer, obj.stddevMsValue, obj2.stddevMsValue);
            if (num != 0) { return num; }
            return (obj.samplesValue > obj2.samplesValue ? 1 : 0) - (obj.samplesValue < obj2.samplesValue ? 1 : 0);
        }

        /// <summary>
        /// Full typed ordering: null gives 1, then median, then min, then CompareStats. For
        /// example, medians 25.0 and 25.0 tie, and mins 10.0 against 12.0 give -1.
        /// </summary>
        internal static int CompareStatsOrNull(HttpsPhaseStats obj, HttpsPhaseStats obj2, Unit output1)
        {
            if (obj2 == null) { return 1; }
            IComparer comparer = LanguagePrimitives.GenericComparer;
            int num = CompareFloat(comparer, obj.medianMsValue, obj2.medianMsValue);
            if (num != 0) { return num; }
            num = CompareFloat(comparer, obj.minMsValue, obj2.minMsValue);
            if (num != 0) { return num; }
            return CompareStats(obj, obj2, null);
        }

        /// <summary>
        /// Same as CompareStats but uses the caller's comparer for the double fields. samples is
        /// still compared by sign directly.
        /// </summary>
        internal static int CompareStatsWith(IComparer comp, HttpsPhaseStats obj, HttpsPhaseStats obj2, Unit output1)
        {
            int num = CompareFloat(comp, obj.maxMsValue, obj2.maxMsValue);
            if (num != 0) { return num; }
            num = CompareFloat(comp, obj.stddevMsValue, obj2.stddevMsValue);
            if (num != 0) { return num; }
            return (obj.samplesValue > obj2.samplesValue ? 1 : 0) - (obj.samplesValue < obj2.samplesValue ? 1 : 0);
        }

        /// <summary>
        /// The untyped argument is tested for null, which passes the cast as null. Fields are read
        /// from obj2, the typed copy of the same reference, and the median, min, max, stddev,
        /// samples order is kept.
        /// </summary>
        internal static int CompareStatsWithObject(IComparer comp, HttpsPhaseStats obj, object other, HttpsPhaseStats obj2, Unit output1)
        {
            if ((HttpsPhaseStats)other == null) { return 1; }
            int num = CompareFloat(comp, obj.medianMsValue, obj2.medianMsValue);
            if (num != 0) { return num; }
            num = CompareFloat(comp, obj.minMsValue, obj2.minMsValue);
            if (num != 0) { return num; }
            return CompareStatsWith(comp, obj, obj2, null);
        }

        /// <summary>
        /// Compares all five fields with EqualFloat and samples with ==. obj2 must not be null,
        /// since its fields are read directly.
        /// </summary>
        internal static bool EqualStats(HttpsPhaseStats obj, HttpsPhaseStats obj2, Unit output1)
        {
            if (!EqualFloat(obj.medianMsValue, obj2.medianMsValue)) { return false; }
            if (!EqualFloat(obj.minMsValue, obj2.minMsValue)) { return false; }
            if (!EqualFloat(obj.maxMsValue, obj2.maxMsValue)) { return false; }
            if (!EqualFloat(obj.stddevMsValue, obj2.stddevMsValue)) { return false; }
            return obj.samplesValue == obj2.samplesValue;
        }

        /// <summary>
        /// Second half of the typed sample ordering: total time, then resumption flag, then error,
        /// then error phase, all with the generic comparer.
        /// </summary>
        internal static int CompareSampleTimings(HttpsSampleTiming obj, HttpsSampleTiming obj2, Unit output1)
        {
            int num = CompareFloat(LanguagePrimitives.GenericComparer, obj.totalMsValue, obj2.totalMsValue);
            if (num != 0) { return num; }
            num = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<bool>>(LanguagePrimitives.GenericComparer, obj.sessionResumedValue, obj2.sessionResumedValue);
            if (num != 0) { return num; }
            num = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(LanguagePrimitives.GenericComparer, obj.errorValue, obj2.errorValue);
            if (num != 0) { return num; }
            return LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(LanguagePrimitives.GenericComparer, obj.errorPhaseValue, obj2.errorPhaseValue);
        }

        /// <summary>
        /// Null gives 1; otherwise the four phase options are compared in pipeline order, dns, tcp,
        /// tls, ttfb, with None before Some, then the remaining fields in CompareSampleTimings.
        /// </summary>
        internal static int CompareSampleTimingsOrNull(HttpsSampleTiming obj, HttpsSampleTiming obj2, Unit output1)
        {
            if (obj2 == null) { return 1; }
            int num = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<double>>(LanguagePrimitives.GenericComparer, obj.dnsMsValue, obj2.dnsMsValue);
            if (num != 0) { return num; }
            num = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<double>>(LanguagePrimitives.GenericComparer, obj.tcpMsValue, obj2.tcpMsValue);
            if (num != 0) { return num; }
            num = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<double>>(LanguagePrimitives.GenericComparer, obj.tlsMsValue, obj2.tlsMsValue);
            if (num != 0) { return num; }
            num = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<double>>(LanguagePrimitives.GenericComparer, obj.ttfbMsValue, obj2.ttfbMsValue);
            if (num != 0) { return num; }
            return CompareSampleTimings(obj, obj2, null);
        }

        /// <summary>
        /// Same as CompareSampleTimings, but the total and the options go through the caller's
        /// comparer.
        /// </summary>
        internal static int CompareSampleTimingsWith(IComparer comp, HttpsSampleTiming obj, HttpsSampleTiming obj2, Unit output1)
        {
            int num = CompareFloat(comp, obj.totalMsValue, obj2.totalMsValue);
            if (num != 0) { return num; }
            num = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<bool>>(comp, obj.sessionResumedValue, obj2.sessionResumedValue);
            if (num != 0) { return num; }
            num = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(comp, obj.errorValue, obj2.errorValue);
            if (num != 0) { return num; }
            return LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(comp, obj.errorPhaseValue, obj2.errorPhaseValue);
        }

        /// <summary>
        /// The null test is on the untyped reference, and fields are read from the typed one. The
        /// order matches the typed overload, so both overloads sort samples the same way under the
        /// generic comparer.
        /// </summary>
        internal static int CompareSampleTimingsWithObject(IComparer comp, HttpsSampleTiming obj, object other, HttpsSampleTiming obj2, Unit output1)
        {
            if ((HttpsSampleTiming)other == null) { return 1; }
            int num = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<double>>(comp, obj.dnsMsValue, obj2.dnsMsValue);
            if (num != 0) { return num; }
            num = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<double>>(comp, obj.tcpMsValue, obj2.tcpMsValue);
            if (num != 0) { return num; }
            num = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<double>>(comp, obj.tlsMsValue, obj2.tlsMsValue);
            if (num != 0) { return num; }
            num = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<double>>(comp, obj.ttfbMsValue, obj2.ttfbMsValue);
            if (num != 0) { return num; }
            return CompareSampleTimingsWith(comp, obj, obj2, null);
        }

        /// <summary>
        /// Reverse-order fold over all eight sample fields, from errorPhase back to dnsMs, each
        /// hashed through the comparer so that None options add a stable value.
        /// </summary>
        internal static int HashSampleTiming(IEqualityComparer comp, HttpsSampleTiming obj, Unit output1)
        {
            int num = 0;
            num = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<string>>(comp, obj.errorPhaseValue) + ((num << 6) + (num >> 2)));
            num = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<string>>(comp, obj.errorValue) + ((num << 6) + (num >> 2)));
            num = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<bool>>(comp, obj.sessionResumedValue) + ((num << 6) + (num >> 2)));
            num = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<double>(comp, obj.totalMsValue) + ((num << 6) + (num >> 2)));
            num = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<double>>(comp, obj.ttfbMsValue) + ((num << 6) + (num >> 2)));
            num = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<double>>(comp, obj.tlsMsValue) + ((num << 6) + (num >> 2)));
            num = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<double>>(comp, obj.tcpMsValue) + ((num << 6) + (num >> 2)));
            num = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<double>>(comp, obj.dnsMsValue) + ((num << 6) + (num >> 2)));
            return num;
        }

        /// <summary>
        /// Checks the fields in declaration order and stops at the first difference; both arguments
        /// must be non-null.
        /// </summary>
        internal static bool EqualSampleTimingsWith(HttpsSampleTiming obj, HttpsSampleTiming obj2, IEqualityComparer comp, Unit output1)
        {
            if (!LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<double>>(comp, obj.dnsMsValue, obj2.dnsMsValue)) { return false; }
            if (!LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<double>>(comp, obj.tcpMsValue, obj2.tcpMsValue)) { return false; }
            if (!LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<double>>(comp, obj.tlsMsValue, obj2.tlsMsValue)) { return false; }
            if (!LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<double>>(comp, obj.ttfbMsValue, obj2.ttfbMsValue)) { return false; }
            // Raw !=, so under this overload a NaN total differs even from itself.
            if (obj.totalMsValue != obj2.totalMsValue) { return false; }
            if (!LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<bool>>(comp, obj.sessionResumedValue, obj2.sessionResumedValue)) { return false; }
            if (!LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<string>>(comp, obj.errorValue, obj2.errorValue)) { return false; }
            return LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<string>>(comp, obj.errorPhaseValue, obj2.errorPhaseValue);
        }

        /// <summary>
        /// ER-semantics counterpart of EqualSampleTimingsWith; obj2 must be non-null.
        /// </summary>
        internal static bool EqualSampleTimings(HttpsSampleTiming obj, HttpsSampleTiming obj2, Unit output1)
        {
            if (!LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<double>>(obj.dnsMsValue, obj2.dnsMsValue)) { return false; }
            if (!LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<double>>(obj.tcpMsValue, obj2.tcpMsValue)) { return false; }
            if (!LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<double>>(obj.tlsMsValue, obj2.tlsMsValue)) { return false; }
            if (!LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<double>>(obj.ttfbMsValue, obj2.ttfbMsValue)) { return false; }
            // EqualFloat lets two NaN totals match here, unlike the comparer overload.
            if (!EqualFloat(obj.totalMsValue, obj2.totalMsValue)) { return false; }
            if (!LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<bool>>(obj.sessionResumedValue, obj2.sessionResumedValue)) { return false; }
            if (!LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<string>>(obj.errorValue, obj2.errorValue)) { return false; }
            return LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<string>>(obj.errorPhaseValue, obj2.errorPhaseValue);
        }

        /// <summary>
        /// Compares the four optional stats in pipeline order with the generic comparer; a None
        /// phase sorts before one that has stats.
        /// </summary>
        internal static int ComparePhaseSets(HttpsPhaseSet obj, HttpsPhaseSet obj2, Unit output1)
        {
            int num = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<HttpsPhaseStats>>(LanguagePrimitives.GenericComparer, obj.dnsValue, obj2.dnsValue);
            if (num != 0) { return num; }
            num = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<HttpsPhaseStats>>(LanguagePrimitives.GenericComparer, obj.tcpValue, obj2.tcpValue);
            if (num != 0) { return num; }
            num = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<HttpsPhaseStats>>(LanguagePrimitives.GenericComparer, obj.tlsValue, obj2.tlsValue);
            if (num != 0) { return num; }
            num = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<HttpsPhaseStats>>(LanguagePrimitives.GenericComparer, obj.ttfbValue, obj2.ttfbValue);
            if (num != 0) { return num; }
            // F# lists compare element by element; when one list is a prefix of the other, the
            // shorter list sorts first.
            return obj.sampleTimingsValue.CompareTo(obj2.sampleTimingsValue, LanguagePrimitives.GenericComparer);
        }

        /// <summary>
        /// Same as ComparePhaseSets, with the caller's comparer passed into the options and the
        /// list.
        /// </summary>
        internal static int ComparePhaseSetsWith(IComparer comp, HttpsPhaseSet obj, HttpsPhaseSet obj2, Unit output1)
        {
            int num = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<HttpsPhaseStats>>(comp, obj.dnsValue, obj2.dnsValue);
            if (num != 0) { return num; }
            num = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<HttpsPhaseStats>>(comp, obj.tcpValue, obj2.tcpValue);
            if (num != 0) { return num; }
            num = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<HttpsPhaseStats>>(comp, obj.tlsValue, obj2.tlsValue);
            if (num != 0) { return num; }
            num = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<HttpsPhaseStats>>(comp, obj.ttfbValue, obj2.ttfbValue);
            if (num != 0) { return num; }
            return obj.sampleTimingsValue.CompareTo(obj2.sampleTimingsValue, comp);
        }

        /// <summary>
        /// Second half of the typed facts ordering: certExpiryDays, certIssuer, certChainMs,
        /// revocationChecked, then handshakeBytes.
        /// </summary>
        internal static int CompareFacts(HttpsFacts obj, HttpsFacts obj2, Unit output1)
        {
            int num = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<int>>(LanguagePrimitives.GenericComparer, obj.certExpiryDaysValue, obj2.certExpiryDaysValue);
            if (num != 0) { return num; }
            num = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(LanguagePrimitives.GenericComparer, obj.certIssuerValue, obj2.certIssuerValue);
            if (num != 0) { return num; }
            num = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<double>>(LanguagePrimitives.GenericComparer, obj.certChainMsValue, obj2.certChainMsValue);
            if (num != 0) { return num; }
            // false sorts before true: false against true gives 0 - 1 = -1.
            num = (obj.revocationCheckedValue ? 1 : 0) - (obj2.revocationCheckedValue ? 1 : 0);
            if (num != 0) { return num; }
            return LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<int>>(LanguagePrimitives.GenericComparer, obj.handshakeBytesValue, obj2.handshakeBytesValue);
        }

        /// <summary>
        /// Null gives 1; otherwise alpn, tlsVersion, cipherSuite and certChainLength are compared
        /// as options before CompareFacts handles the rest.
        /// </summary>
        internal static int CompareFactsOrNull(HttpsFacts obj, HttpsFacts obj2, Unit output1)
        {
            if (obj2 == null) { return 1; }
            int num = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(LanguagePrimitives.GenericComparer, obj.alpnValue, obj2.alpnValue);
            if (num != 0) { return num; }
            num = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(LanguagePrimitives.GenericComparer, obj.tlsVersionValue, obj2.tlsVersionValue);
            if (num != 0) { return num; }
            num = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(LanguagePrimitives.GenericComparer, obj.cipherSuiteValue, obj2.cipherSuiteValue);
            if (num != 0) { return num; }
            num = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<int>>(LanguagePrimitives.GenericComparer, obj.certChainLengthValue, obj2.certChainLengthValue);
            if (num != 0) { return num; }
            return CompareFacts(obj, obj2, null);
        }

        /// <summary>
        /// CompareFacts with the caller's comparer instead of the generic one; the bool step is the
        /// same sign arithmetic.
        /// </summary>
        internal static int CompareFactsWith(IComparer comp, HttpsFacts obj, HttpsFacts obj2, Unit output1)
        {
            int num = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<int>>(comp, obj.certExpiryDaysValue, obj2.certExpiryDaysValue);
            if (num != 0) { return num; }
            num = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(comp, obj.certIssuerValue, obj2.certIssuerValue);
            if (num != 0) { return num; }
            num = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<double>>(comp, obj.certChainMsValue, obj2.certChainMsValue);
            if (num != 0) { return num; }
            num = (obj.revocationCheckedValue ? 1 : 0) - (obj2.revocationCheckedValue ? 1 : 0);
            if (num != 0) { return num; }
            return LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<int>>(comp, obj.handshakeBytesValue, obj2.handshakeBytesValue);
        }

        /// <summary>
        /// The untyped reference is tested for null, and the first four fields are compared through
        /// comp before CompareFactsWith takes over.
        /// </summary>
        internal static int CompareFactsWithObject(IComparer comp, HttpsFacts obj, object other, HttpsFacts obj2, Unit output1)
        {
            if ((HttpsFacts)other == null) { return 1; }
            int num = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(comp, obj.alpnValue, obj2.alpnValue);
            if (num != 0) { return num; }
            num = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(comp, obj.tlsVersionValue, obj2.tlsVersionValue);
            if (num != 0) { return num; }
            num = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(comp, obj.cipherSuiteValue, obj2.cipherSuiteValue);
            if (num != 0) { return num; }
            num = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<int>>(comp, obj.certChainLengthValue, obj2.certChainLengthValue);
            if (num != 0) { return num; }
            return CompareFactsWith(comp, obj, obj2, null);
        }

        /// <summary>
        /// Reverse-order fold over all nine facts fields, from handshakeBytes back to alpn, with
        /// the bool mixed in as 0 or 1.
        /// </summary>
        internal static int HashFacts(IEqualityComparer comp, HttpsFacts obj, Unit output1)
        {
            int num = 0;
            num = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<int>>(comp, obj.handshakeBytesValue) + ((num << 6) + (num >> 2)));
            num = -1640531527 + ((obj.revocationCheckedValue ? 1 : 0) + ((num << 6) + (num >> 2)));
            num = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<double>>(comp, obj.certChainMsValue) + ((num << 6) + (num >> 2)));
            num = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<string>>(comp, obj.certIssuerValue) + ((num << 6) + (num >> 2)));
            num = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<int>>(comp, obj.certExpiryDaysValue) + ((num << 6) + (num >> 2)));
            num = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<int>>(comp, obj.certChainLengthValue) + ((num << 6) + (num >> 2)));
            num = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<string>>(comp, obj.cipherSuiteValue) + ((num << 6) + (num >> 2)));
            num = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<string>>(comp, obj.tlsVersionValue) + ((num << 6) + (num >> 2)));
            num = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<string>>(comp, obj.alpnValue) + ((num << 6) + (num >> 2)));
            return num;
        }

        /// <summary>
        /// Checks all nine fields in declaration order through the comparer and returns at the
        /// first mismatch; both arguments must be non-null.
        /// </summary>
        internal static bool EqualFactsWith(HttpsFacts obj, HttpsFacts obj2, IEqualityComparer comp, Unit output1)
        {
            if (!LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<string>>(comp, obj.alpnValue, obj2.alpnValue)) { return false; }
            if (!LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<string>>(comp, obj.tlsVersionValue, obj2.tlsVersionValue)) { return false; }
            if (!LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<string>>(comp, obj.cipherSuiteValue, obj2.cipherSuiteValue)) { return false; }
            if (!LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<int>>(comp, obj.certChainLengthValue, obj2.certChainLengthValue)) { return false; }
            if (!LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<int>>(comp, obj.certExpiryDaysValue, obj2.certExpiryDaysValue)) { return false; }
            if (!LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<string>>(comp, obj.certIssuerValue, obj2.certIssuerValue)) { return false; }
            if (!LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<double>>(comp, obj.certChainMsValue, obj2.certChainMsValue)) { return false; }
            if (obj.revocationCheckedValue != obj2.revocationCheckedValue) { return false; }
            return LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<int>>(comp, obj.handshakeBytesValue, obj2.handshakeBytesValue);
        }

        /// <summary>
        /// The only facts helper that handles a null second argument itself, returning false.
        /// </summary>
        internal static bool EqualFacts(HttpsFacts obj, HttpsFacts obj2, Unit output1)
        {
            if (obj2 == null) { return false; }
            if (!LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<string>>(obj.alpnValue, obj2.alpnValue)) { return false; }
            if (!LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<string>>(obj.tlsVersionValue, obj2.tlsVersionValue)) { return false; }
            if (!LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<string>>(obj.cipherSuiteValue, obj2.cipherSuiteValue)) { return false; }
            if (!LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<int>>(obj.certChainLengthValue, obj2.certChainLengthValue)) { return false; }
            if (!LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<int>>(obj.certExpiryDaysValue, obj2.certExpiryDaysValue)) { return false; }
            if (!LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<string>>(obj.certIssuerValue, obj2.certIssuerValue)) { return false; }
            if (!LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<double>>(obj.certChainMsValue, obj2.certChainMsValue)) { return false; }
            if (obj.revocationCheckedValue != obj2.revocationCheckedValue) { return false; }
            return LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<int>>(obj.handshakeBytesValue, obj2.handshakeBytesValue);
        }

        /// <summary>
        /// Turns a non-empty list of millisecond values into a Some HttpsPhaseStats. The median
        /// comes from a sorted copy, while the mean, the population standard deviation, min and max
        /// are computed from the list as given. Callers reach it through TryComputeStats.
        /// </summary>
        internal static FSharpOption<HttpsPhaseStats> ComputeStats(FSharpList<double> values, Unit unit)
        {
            FSharpList<double> sorted = ListModule.Sort<double>(values);
            int length = sorted.Length;
            double median;
            // Odd length takes the middle element; even length averages the two middle ones. For
            // example, [30; 10; 20] sorts to [10; 20; 30] and gives 20, and [10; 20; 30; 40] gives
            // (20 + 30) / 2 = 25.
            if (length % 2 == 1)
            {
                median = sorted[length / 2];
            }
            else
            {
                median = (sorted[length / 2 - 1] + sorted[length / 2]) / 2.0;
            }

            // values must be non-empty. TryComputeStats ensures that, and each pass below repeats
            // the check and throws ArgumentException if it fails.
            if (values.TailOrNull == null)
            {
                throw new ArgumentException(LanguagePrimitives.ErrorStrings.InputSequenceEmptyString, nameof(values));
            }
            double total = 0.0;
            int count = 0;
            // One pass that sums and counts; node.TailOrNull != null holds exactly while node is a
            // non-empty list cell.
            for (FSharpList<double> node = values; node.TailOrNull != null; node = node.TailOrNull)
            {
                total += node.HeadOrDefault;
                count++;
            }
            double mean = total / count;

            if (values.TailOrNull == null)
            {
                throw new ArgumentException(LanguagePrimitives.ErrorStrings.InputSequenceEmptyString, nameof(values));
            }
            double squares = 0.0;
            count = 0;
            for (FSharpList<double> node = values; node.TailOrNull != null; node = node.TailOrNull)
            {
                double value = node.HeadOrDefault;
                squares += (value - mean) * (value - mean);
                count++;
            }
            // Divides by the count, not the count minus one, so this is the population standard
            // deviation. For [10; 20; 30]: mean 20, squares 100 + 0 + 100 = 200, 200 / 3 ≈ 66.67,
            // sqrt ≈ 8.165. A single value gives 0.
            double stddev = Math.Sqrt(squares / count);

            if (values.TailOrNull == null)
            {
                throw new ArgumentException(LanguagePrimitives.ErrorStrings.InputSequenceEmptyString, nameof(values));
            }
            // Starts from the head and scans the tail; a one-element list leaves the head as both
            // min and max.
            double minMs = values.HeadOrDefault;
            for (FSharpList<double> node = values.TailOrNull; node.TailOrNull != null; node = node.TailOrNull)
            {
                if (node.HeadOrDefault < minMs)
                {
                    minMs = node.HeadOrDefault;
                }
            }

            if (values.TailOrNull == null)
            {
                throw new ArgumentException(LanguagePrimitives.ErrorStrings.InputSequenceEmptyString, nameof(values));
            }
            double maxMs = values.HeadOrDefault;
            for (FSharpList<double> node = values.TailOrNull; node.TailOrNull != null; node = node.TailOrNull)
            {
                if (node.HeadOrDefault > maxMs)
                {
                    maxMs = node.HeadOrDefault;
                }
            }

            // samples is the length of the input list, so it equals the number of values this
            // phase had.
            return FSharpOption<HttpsPhaseStats>.Some(new HttpsPhaseStats(median, minMs, maxMs, stddev, length));
        }

        /// <summary>
        /// Scans the bool list and returns true at the first true element. An empty list, or one
        /// with only false, gives false.
        /// </summary>
        internal static bool ContainsValue<T>(T firstVal, FSharpList<bool> list)
        {
            bool expected = true;
            while (list.TailOrNull != null)
            {
                if (expected == list.HeadOrDefault)
                {
                    return true;
                }
                list = list.TailOrNull;
            }
            return false;
        }

        /// <summary>
        /// Looks only at the exception itself and its direct InnerException, so a refusal wrapped
        /// two levels deep is not recognised.
        /// </summary>
        internal static bool IsConnectionRefused(Exception ex)
        {
            if (ex is SocketException sce)
            {
                return sce.SocketErrorCode == SocketError.ConnectionRefused;
            }

            return ex.InnerException is SocketException sce2 && sce2.SocketErrorCode == SocketError.ConnectionRefused;
        }

        /// <summary>
        /// Measures one parsed target. It runs a cold round and a warm round of five samples each,
        /// plus optional keep-alive and facts probes that fit inside a 60-second budget, and folds
        /// the rounds into cold and warm phase sets. An error is reported only when every sample of
        /// both rounds failed.
        /// </summary>
        internal static HttpsTargetResult MeasureTarget(string target, CancellationToken cancellationToken, FSharpOption<Tuple<string, int>> parsed, Unit unit)
        {
            // parsed must be Some, as ProbeTarget guarantees; Value would fail on None.
            int port = parsed.Value.Item2;
            string host = parsed.Value.Item1;
            // One Random and one Stopwatch serve both rounds, so the 60,000 ms checks below
            // measure time since this target's measurement began.
            var rng = new Random();
            var sw = Stopwatch.StartNew();
            // Mutable cell passed to both collectSamples calls. Its contents are read only after
            // both rounds and become the reported resolved IP, or None if it was never set.
            var resolvedIpRef = new FSharpRef<FSharpOption<string>>(null);
            // Cold round: five samples with the flag false.
            FSharpList<HttpsSampleTiming> phase1 = collectSamples(cancellationToken, port, host, rng, sw, resolvedIpRef, false, 5);
            // The keep-alive call runs only while under 60,000 ms, and its return value is
            // discarded.
            if (sw.ElapsedMilliseconds < 60000L)
            {
                measureKeepAliveReuse(host, port, true, cancellationToken);
            }
            // Warm round: five samples with the flag true. It runs whatever the elapsed time is,
            // so only the extra probes are skipped when time runs short.
            FSharpList<HttpsSampleTiming> phase2 = collectSamples(cancellationToken, port, host, rng, sw, resolvedIpRef, true, 5);
            FSharpOption<HttpsFacts> facts;
            // Facts are probed only while under the 60,000 ms budget; otherwise the result's facts
            // stay None.
            if (sw.ElapsedMilliseconds < 60000L)
            {
                facts = probeFacts(host, port, cancellationToken);
            }
            else
            {
                facts = null;
            }
            // TryPick scans the cold samples, then the warm ones, and takes the first that has an
            // error, pairing its text with its phase.
            FSharpOption<Tuple<string, FSharpOption<string>>> errorPair = ListModule.TryPick<HttpsSampleTiming, Tuple<string, FSharpOption<string>>>(ErrorPhaseSelector.Instance, Operators.op_Append(phase1, phase2));
            bool allFailed;
            // With no cold samples allFailed stays false, so no error is reported even if every
            // warm sample failed. Otherwise every sample in both rounds has to carry an error; for
            // example, 4 of 5 cold failures leave it false.
            if (phase1.TailOrNull == null)
            {
                allFailed = false;
            }
            else
            {
                allFailed = ListModule.ForAll<HttpsSampleTiming>(HasErrorFilter.Instance, Operators.op_Append(phase1, phase2));
            }

            FSharpOption<string> resolvedIp = resolvedIpRef.contents;
            HttpsPhaseSet cold = BuildPhaseSet(phase1);
            HttpsPhaseSet warm = BuildPhaseSet(phase2);
            // The resumption flag comes from the warm round only; cold samples never affect it.
            FSharpOption<bool> sessionResumed = TrySessionResumed(phase2);
            FSharpOption<string> error = null;
            FSharpOption<string> errorPhase = null;
            // The error surfaces only when every sample failed; partial failures stay visible only
            // inside the per-sample timings of the phase sets.
            if (allFailed && errorPair != null)
            {
                error = FSharpOption<string>.Some(errorPair.Value.Item1);
                errorPhase = errorPair.Value.Item2;
            }
            return new HttpsTargetResult(target, port, resolvedIp, cold, warm, sessionResumed, facts, error, errorPhase);
        }
    }
}
