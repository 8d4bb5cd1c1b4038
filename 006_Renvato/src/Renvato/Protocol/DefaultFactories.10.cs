using System;
using System.Collections.Immutable;
using System.Runtime.CompilerServices;
using Microsoft.FSharp.Core;

namespace Renvato.Protocol
{
    internal static partial class DefaultFactories
    {
        /// <summary>
        /// Singleton F# function object that builds a blank CrashReport each time it is invoked, so
        /// callers that take a Unit-to-value function can request a default report without
        /// allocating a new function object.
        /// </summary>
        [Serializable]
        internal sealed class CrashReportFactory : Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.Unit, BraveBex.CrashReport>
        {
            /// <summary>
            /// Construction goes through Instance. The constructor has no body, because the object
            /// carries no state.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode]
            internal CrashReportFactory()
            {
            }

            /// <summary>
            /// Shared instance. Since the function holds no fields, one instance can serve every
            /// caller on any thread.
            /// </summary>
            internal static readonly DefaultFactories.CrashReportFactory Instance = new DefaultFactories.CrashReportFactory();

            /// <summary>
            /// The Unit argument is ignored. Every call builds a new report, so a caller that
            /// mutates one report (for example by adding to its repeated fields) cannot affect
            /// another caller's default.
            /// </summary>
            public override BraveBex.CrashReport Invoke(Microsoft.FSharp.Core.Unit arg)
            {
                // Every string slot is string.Empty rather than null, and every number and flag is
                // zero or false. Equality checks that compare these fields with string.Equals and
                // == will then treat two fresh defaults as equal. Each of the two repeated fields
                // gets its own new empty RepeatedField, so no list is shared between reports. The
                // first argument is passed as null; the arguments are positional, so any
                // reordering of the constructor parameters must be mirrored here.
                return new BraveBex.CrashReport(null, string.Empty, 0L, string.Empty, string.Empty, 0UL, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, new Google.Protobuf.Collections.RepeatedField<string>(), string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, new Google.Protobuf.Collections.RepeatedField<BraveBex.CrashFrame>(), false, string.Empty, 0L, string.Empty, false, string.Empty, string.Empty, 0L, string.Empty, 0L, string.Empty, string.Empty, string.Empty, string.Empty);
            }
        }

        /// <summary>
        /// Singleton F# function object that supplies the protobuf MessageParser for CrashReport,
        /// for callers that expect a Unit-to-parser function.
        /// </summary>
        [Serializable]
        internal sealed class CrashReportParserFactory : Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.Unit, Google.Protobuf.MessageParser<BraveBex.CrashReport>>
        {
            /// <summary>
            /// Construction goes through Instance. The constructor has no body, because the object
            /// carries no state.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode]
            internal CrashReportParserFactory()
            {
            }

            /// <summary>
            /// Shared instance. It carries no state, so one object serves all callers.
            /// </summary>
            internal static readonly DefaultFactories.CrashReportParserFactory Instance = new DefaultFactories.CrashReportParserFactory();

            /// <summary>
            /// The Unit argument is ignored. The parser comes from DefaultFactories.oly each time
            /// the function is invoked.
            /// </summary>
            public override Google.Protobuf.MessageParser<BraveBex.CrashReport> Invoke(Microsoft.FSharp.Core.Unit arg)
            {
                // Whether a cached or a new parser comes back depends on oly. Nothing here caches
                // the result.
                return DefaultFactories.oly();
            }
        }

        /// <summary>
        /// Last stage of PresentMetrics equality. It compares four double fields with
        /// double.Equals, so NaN on both sides counts as equal, while NaN against a number does
        /// not. It is reached only after PresentMetricsFrameEqual and PresentMetricsExtentEqual
        /// have matched every earlier field. The Unit argument is unused, and callers pass null.
        /// </summary>
        internal static bool PresentMetricsPointEqual(BraveBex.PresentMetrics a, BraveBex.PresentMetrics b, Unit _unitVar1)
        {
            double tmp11 = a.GpuLatencySumMsValue;
            double tmp12 = b.GpuLatencySumMsValue;
            // double.Equals is used on purpose instead of ==. With ==, a NaN sum on both sides
            // would compare unequal and two identical records would count as different. Example:
            // NaN.Equals(NaN) is true, but NaN == NaN is false.
            bool tmp13 = tmp11.Equals(tmp12);
            if (tmp13 == true)
            {
                // These checks run in sequence, and the first mismatch returns false. The order
                // affects only how much work is done, not the result.
                tmp11 = a.atny;
                tmp12 = b.atny;
                bool tmp14 = tmp11.Equals(tmp12);
                if (tmp14 == true)
                {
                    tmp11 = a.AnimationErrorSumMsValue;
                    tmp12 = b.AnimationErrorSumMsValue;
                    bool tmp15 = tmp11.Equals(tmp12);
                    if (tmp15 == true)
                    {
                        tmp11 = a.atoa;
                        tmp12 = b.atoa;
                        bool tmp16 = tmp11.Equals(tmp12);
                        if (tmp16 == true)
                        {
                            // All four doubles matched, so the whole PresentMetrics comparison
                            // succeeds here.
                            return true;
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
                    return false;
                }

            }
            else
            {
                return false;
            }

        }

        /// <summary>
        /// Middle stage of PresentMetrics equality. It compares four double sums with NaN treated
        /// as equal to NaN, then delegates to PresentMetricsPointEqual for the remaining fields.
        /// </summary>
        internal static bool PresentMetricsExtentEqual(BraveBex.PresentMetrics a, BraveBex.PresentMetrics b, Unit _unitVar1)
        {
            double tmp8 = a.atnt;
            double tmp9 = b.atnt;
            // double.Equals also treats 0.0 and -0.0 as equal, the same as ==. Only the NaN case
            // differs from a plain == comparison.
            bool tmp10 = tmp8.Equals(tmp9);
            if (tmp10 == true)
            {
                tmp8 = a.CpuWaitSumMsValue;
                tmp9 = b.CpuWaitSumMsValue;
                bool tmp11 = tmp8.Equals(tmp9);
                if (tmp11 == true)
                {
                    tmp8 = a.GpuWaitSumMsValue;
                    tmp9 = b.GpuWaitSumMsValue;
                    bool tmp12 = tmp8.Equals(tmp9);
                    if (tmp12 == true)
                    {
                        tmp8 = a.GpuBusySumMsValue;
                        tmp9 = b.GpuBusySumMsValue;
                        bool tmp13 = tmp8.Equals(tmp9);
                        if (tmp13 == true)
                        {
                            // This is a tail call into the next group of fields. If a field is
                            // added to PresentMetrics, it must be compared in exactly one stage of
                            // this chain, or it will be ignored by equality.
                            return PresentMetricsPointEqual(a, b, null);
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
                    return false;
                }

            }
            else
            {
                return false;
            }

        }

        /// <summary>
        /// Entry point of PresentMetrics equality. It first compares the cheap unsigned counters,
        /// then the float and double fields, and then hands off to PresentMetricsExtentEqual.
        /// Together the three stages cover the fields they name, and a field that appears in no
        /// stage does not affect equality.
        /// </summary>
        internal static bool PresentMetricsFrameEqual(BraveBex.PresentMetrics a, BraveBex.PresentMetrics b, Unit _unitVar1)
        {
            uint tmp3 = a.atno;
            uint tmp4 = b.atno;
            // The uint counters are compared with ==, because integers have no NaN case.
            bool tmp5 = tmp3 == tmp4;
            if (tmp5 == true)
            {
                tmp3 = a.InputFrameCountValue;
                tmp4 = b.InputFrameCountValue;
                bool tmp6 = tmp3 == tmp4;
                if (tmp6 == true)
                {
                    float tmp7 = a.InputLatencyMaxValue;
                    float tmp8 = b.InputLatencyMaxValue;
                    // float.Equals treats NaN as equal to NaN, in line with the double fields.
                    // Example: float.NaN.Equals(float.NaN) is true.
                    bool tmp9 = tmp7.Equals(tmp8);
                    if (tmp9 == true)
                    {
                        double tmp10 = a.atnr;
                        double tmp11 = b.atnr;
                        bool tmp12 = tmp10.Equals(tmp11);
                        if (tmp12 == true)
                        {
                            tmp10 = a.atns;
                            tmp11 = b.atns;
                            bool tmp13 = tmp10.Equals(tmp11);
                            if (tmp13 == true)
                            {
                                return PresentMetricsExtentEqual(a, b, null);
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
                return false;
            }

        }

        /// <summary>
        /// Final stage of ProcessMetrics equality. It covers a double, the byte counters, a
        /// repeated string field and two strings. It runs only after the name, load and timing
        /// stages have matched.
        /// </summary>
        internal static bool ProcessMetricsCounterEqual(BraveBex.ProcessMetrics a, BraveBex.ProcessMetrics b, Unit _unitVar1)
        {
            double tmp11 = a.atps;
            double tmp12 = b.atps;
            // NaN on both sides counts as equal here, the same as for the other double fields.
            bool tmp13 = tmp11.Equals(tmp12);
            if (tmp13 == true)
            {
                // These fields are compared with ==. That is exact value equality for integer
                // types, and no tolerance is applied.
                bool tmp14 = a.atpt == b.atpt;
                if (tmp14 == true)
                {
                    bool tmp15 = a.atpu == b.atpu;
                    if (tmp15 == true)
                    {
                        bool tmp16 = a.NetworkSentBytesValue == b.NetworkSentBytesValue;
                        if (tmp16 == true)
                        {
                            bool tmp17 = a.NetworkReceivedBytesValue == b.NetworkReceivedBytesValue;
                            if (tmp17 == true)
                            {
                                bool tmp18 = a.MemoryPeakBytesValue == b.MemoryPeakBytesValue;
                                if (tmp18 == true)
                                {
                                    var tmp19 = a.atpy;
                                    var tmp20 = b.atpy;
                                    // The F# ER generic equality delegates to the RepeatedField's
                                    // own Equals. That comparison is element by element and
                                    // depends on order, so the same strings in a different order
                                    // compare unequal. Two null fields compare equal, and null
                                    // against a non-null field compares unequal.
                                    bool tmp21 = Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<Google.Protobuf.Collections.RepeatedField<string>>(tmp19, tmp20);
                                    if (tmp21 == true)
                                    {
                                        string tmp22 = a.HostedServiceValue;
                                        string tmp23 = b.HostedServiceValue;
                                        // The static string.Equals is ordinal and case-sensitive,
                                        // and it accepts nulls. Null equals null, but null does
                                        // not equal string.Empty.
                                        bool tmp24 = string.Equals(tmp22, tmp23);
                                        if (tmp24 == true)
                                        {
                                            string tmp25 = a.GpuAdapterKindValue;
                                            string tmp26 = b.GpuAdapterKindValue;
                                            // The last field's result is returned directly. There
                                            // is no else-branch, because nothing follows it.
                                            return string.Equals(tmp25, tmp26);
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
                    return false;
                }

            }
            else
            {
                return false;
            }

        }

        /// <summary>
        /// Fourth stage of ProcessMetrics equality. It compares four doubles with NaN treated as
        /// equal, then continues to ProcessMetricsCounterEqual.
        /// </summary>
        internal static bool ProcessMetricsTimingEqual(BraveBex.ProcessMetrics a, BraveBex.ProcessMetrics b, Unit _unitVar1)
        {
            double tmp8 = a.atpo;
            double tmp9 = b.atpo;
            bool tmp10 = tmp8.Equals(tmp9);
            if (tmp10 == true)
            {
                tmp8 = a.atpp;
                tmp9 = b.atpp;
                bool tmp11 = tmp8.Equals(tmp9);
                if (tmp11 == true)
                {
                    tmp8 = a.GpuMemoryByteSecondsValue;
                    tmp9 = b.GpuMemoryByteSecondsValue;
                    bool tmp12 = tmp8.Equals(tmp9);
                    if (tmp12 == true)
                    {
                        tmp8 = a.atpr;
                        tmp9 = b.atpr;
                        bool tmp13 = tmp8.Equals(tmp9);
                        if (tmp13 == true)
                        {
                            // Delegates to the counter stage. The chain is Equal, then Name, Load,
                            // Timing and Counter.
                            return ProcessMetricsCounterEqual(a, b, null);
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
                    return false;
                }

            }
            else
            {
                return false;
            }

        }

        /// <summary>
        /// Third stage of ProcessMetrics equality. It compares four doubles with NaN treated as
        /// equal, then continues to ProcessMetricsTimingEqual.
        /// </summary>
        internal static bool ProcessMetricsLoadEqual(BraveBex.ProcessMetrics a, BraveBex.ProcessMetrics b, Unit _unitVar1)
        {
            double tmp5 = a.atpk;
            double tmp6 = b.atpk;
            bool tmp7 = tmp5.Equals(tmp6);
            if (tmp7 == true)
            {
                tmp5 = a.atpl;
                tmp6 = b.atpl;
                bool tmp8 = tmp5.Equals(tmp6);
                if (tmp8 == true)
                {
                    tmp5 = a.atpm;
                    tmp6 = b.atpm;
                    bool tmp9 = tmp5.Equals(tmp6);
                    if (tmp9 == true)
                    {
                        tmp5 = a.atpn;
                        tmp6 = b.atpn;
                        bool tmp10 = tmp5.Equals(tmp6);
                        if (tmp10 == true)
                        {
                            return ProcessMetricsTimingEqual(a, b, null);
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
                    return false;
                }

            }
            else
            {
                return false;
            }

        }

        /// <summary>
        /// Second stage of ProcessMetrics equality. It mixes string, double and float fields, and
        /// it is reached from ProcessMetricsEqual once the identity fields and the nested
        /// PresentMetrics have matched.
        /// </summary>
        internal static bool ProcessMetricsNameEqual(BraveBex.ProcessMetrics a, BraveBex.ProcessMetrics b, Unit _unitVar1)
        {
            string tmp13 = a.atpe;
            string tmp14 = b.atpe;
            // Comparison is ordinal, so values that differ only in case count as different
            // records.
            bool tmp15 = string.Equals(tmp13, tmp14);
            if (tmp15 == true)
            {
                double tmp16 = a.ForegroundDurationValue;
                double tmp17 = b.ForegroundDurationValue;
                bool tmp18 = tmp16.Equals(tmp17);
                if (tmp18 == true)
                {
                    tmp13 = a.atpg;
                    tmp14 = b.atpg;
                    bool tmp19 = string.Equals(tmp13, tmp14);
                    if (tmp19 == true)
                    {
                        tmp13 = a.atph;
                        tmp14 = b.atph;
                        bool tmp20 = string.Equals(tmp13, tmp14);
                        if (tmp20 == true)
                        {
                            tmp13 = a.atpi;
                            tmp14 = b.atpi;
                            bool tmp21 = string.Equals(tmp13, tmp14);
                            if (tmp21 == true)
                            {
                                // float.Equals means a NaN input delay on both sides still counts
                                // as a match.
                                float tmp22 = a.UserInputDelayValue;
                                float tmp23 = b.UserInputDelayValue;
                                bool tmp24 = tmp22.Equals(tmp23);
                                if (tmp24 == true)
                                {
                                    return ProcessMetricsLoadEqual(a, b, null);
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
                    return false;
                }

            }
            else
            {
                return false;
            }

        }

        /// <summary>
        /// Entry point of ProcessMetrics equality. It checks strings and flags first, then the
        /// optional nested PresentMetrics, and then passes through four more stages. It returns
        /// true only if every field in every stage matches.
        /// </summary>
        internal static bool ProcessMetricsEqual(BraveBex.ProcessMetrics a, BraveBex.ProcessMetrics b, Unit _unitVar1)
        {
            string tmp8 = a.atov;
            string tmp9 = b.atov;
            bool tmp10 = string.Equals(tmp8, tmp9);
            if (tmp10 == true)
            {
                tmp8 = a.atow;
                tmp9 = b.atow;
                bool tmp11 = string.Equals(tmp8, tmp9);
                if (tmp11 == true)
                {
                    bool tmp12 = a.atox;
                    bool tmp13 = b.atox;
                    // The bool fields are compared with ==. Both false and true have to agree.
                    bool tmp14 = tmp12 == tmp13;
                    if (tmp14 == true)
                    {
                        tmp12 = a.atoy;
                        tmp13 = b.atoy;
                        bool tmp15 = tmp12 == tmp13;
                        if (tmp15 == true)
                        {
                            tmp12 = a.atoz;
                            tmp13 = b.atoz;
                            bool tmp16 = tmp12 == tmp13;
                            if (tmp16 == true)
                            {
                                string tmp17 = a.atpa;
                                string tmp18 = b.atpa;
                                bool tmp19 = string.Equals(tmp17, tmp18);
                                if (tmp19 == true)
                                {
                                    Microsoft.FSharp.Core.FSharpValueOption<BraveBex.PresentMetrics> tmp20 = a.PresentMetricsValue;
                                    Microsoft.FSharp.Core.FSharpValueOption<BraveBex.PresentMetrics> tmp21 = b.PresentMetricsValue;
                                    // For FSharpValueOption, ValueNone equals only ValueNone. Two
                                    // ValueSome values are compared by the F# generic equality
                                    // applied to the PresentMetrics they contain. A record that
                                    // has present metrics therefore never equals one that lacks
                                    // them.
                                    bool tmp22 = Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<Microsoft.FSharp.Core.FSharpValueOption<BraveBex.PresentMetrics>>(tmp20, tmp21);
                                    if (tmp22 == true)
                                    {
                                        bool tmp23 = a.atpc;
                                        bool tmp24 = b.atpc;
                                        bool tmp25 = tmp23 == tmp24;
                                        if (tmp25 == true)
                                        {
                                            tmp23 = a.atpd;
                                            tmp24 = b.atpd;
                                            bool tmp26 = tmp23 == tmp24;
                                            if (tmp26 == true)
                                            {
                                                // Every field in this stage has matched, so the
                                                // result now depends on the later stages.
                                                return ProcessMetricsNameEqual(a, b, null);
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
                return false;
            }

        }

        /// <summary>
        /// Second stage of DriverInfo equality. It covers the version, date, file and signature
        /// fields after DriverInfoEqual has matched the leading fields.
        /// </summary>
        internal static bool DriverInfoVersionEqual(BraveBex.DriverInfo a, BraveBex.DriverInfo b, Unit _unitVar1)
        {
            var tmp13 = a.atbn;
            var tmp14 = b.atbn;
            // The declared type of this field is not written out here. The == comparison uses
            // whatever equality that type defines for ==.
            bool tmp15 = tmp13 == tmp14;
            if (tmp15 == true)
            {
                bool tmp16 = a.atbo == b.atbo;
                if (tmp16 == true)
                {
                    string tmp17 = a.RawDriverDate;
                    string tmp18 = b.RawDriverDate;
                    // The raw date is compared as a string, so two dates that are equal in value
                    // but formatted differently count as different.
                    bool tmp19 = string.Equals(tmp17, tmp18);
                    if (tmp19 == true)
                    {
                        tmp17 = a.RawDriverInfFile;
                        tmp18 = b.RawDriverInfFile;
                        bool tmp20 = string.Equals(tmp17, tmp18);
                        if (tmp20 == true)
                        {
                            tmp17 = a.atbr;
                            tmp18 = b.atbr;
                            bool tmp21 = string.Equals(tmp17, tmp18);
                            if (tmp21 == true)
                            {
                                bool tmp22 = a.atbs == b.atbs;
                                if (tmp22 == true)
                                {
                                    tmp17 = a.atbt;
                                    tmp18 = b.atbt;
                                    bool tmp23 = string.Equals(tmp17, tmp18);
                                    if (tmp23 == true)
                                    {
                                        tmp17 = a.atbu;
                                        tmp18 = b.atbu;
                                        bool tmp24 = string.Equals(tmp17, tmp18);
                                        if (tmp24 == true)
                                        {
                                            // The flag for whether signing status is known is
                                            // compared separately from the signature type. A known
                                            // status and an unknown one never match, even if the
                                            // type strings are the same.
                                            bool tmp25 = a.RawDriverIsSignedKnown == b.RawDriverIsSignedKnown;
                                            if (tmp25 == true)
                                            {
                                                string tmp26 = a.RawDriverSignatureType;
                                                string tmp27 = b.RawDriverSignatureType;
                                                return string.Equals(tmp26, tmp27);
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
                return false;
            }

        }

        /// <summary>
        /// Entry point of DriverInfo equality. It compares the leading flags and strings, then
        /// delegates to DriverInfoVersionEqual.
        /// </summary>
        internal static bool DriverInfoEqual(BraveBex.DriverInfo a, BraveBex.DriverInfo b, Unit _unitVar1)
        {
            bool tmp6 = a.atbe;
            bool tmp7 = b.atbe;
            bool tmp8 = tmp6 == tmp7;
            if (tmp8 == true)
            {
                string tmp9 = a.atbf;
                string tmp10 = b.atbf;
                bool tmp11 = string.Equals(tmp9, tmp10);
                if (tmp11 == true)
                {
                    tmp6 = a.atbg;
                    tmp7 = b.atbg;
                    bool tmp12 = tmp6 == tmp7;
                    if (tmp12 == true)
                    {
                        tmp6 = a.atbh;
                        tmp7 = b.atbh;
                        bool tmp13 = tmp6 == tmp7;
                        if (tmp13 == true)
                        {
                            tmp9 = a.atbi;
                            tmp10 = b.atbi;
                            bool tmp14 = string.Equals(tmp9, tmp10);
                            if (tmp14 == true)
                            {
                                tmp9 = a.atbj;
                                tmp10 = b.atbj;
                                bool tmp15 = string.Equals(tmp9, tmp10);
                                if (tmp15 == true)
                                {
                                    tmp9 = a.RawFileDescription;
                                    tmp10 = b.RawFileDescription;
                                    // Ordinal comparison applies here. Descriptions that differ
                                    // only in whitespace or case do not match.
                                    bool tmp16 = string.Equals(tmp9, tmp10);
                                    if (tmp16 == true)
                                    {
                                        tmp9 = a.atbl;
                                        tmp10 = b.atbl;
                                        bool tmp17 = string.Equals(tmp9, tmp10);
                                        if (tmp17 == true)
                                        {
                                            tmp9 = a.atbm;
                                            tmp10 = b.atbm;
                                            bool tmp18 = string.Equals(tmp9, tmp10);
                                            if (tmp18 == true)
                                            {
                                                // The leading fields all matched, so the version and
                                                // signature fields decide the result.
                                                return DriverInfoVersionEqual(a, b, null);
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
                return false;
            }

        }

        /// <summary>
        /// Equality for WarrantyInfoReply. It compares the protobuf unknown-field set, the string
        /// fields and the entitlement list.
        /// </summary>
        internal static bool WarrantyInfoReplyEqual(BraveBex.WarrantyInfoReply a, BraveBex.WarrantyInfoReply b, Unit _unitVar1)
        {
            // A null b makes the whole comparison false.
            if (b != null)
            {
                var tmp5 = a.atwd;
                var tmp6 = b.atwd;
                // The unknown-field sets must also be equal. Two replies with the same known
                // fields still differ if one of them carries extra wire data that this schema does
                // not describe.
                bool tmp7 = Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<Google.Protobuf.UnknownFieldSet>(tmp5, tmp6);
                if (tmp7 == true)
                {
                    string tmp8 = a.atwe;
                    string tmp9 = b.atwe;
                    bool tmp10 = string.Equals(tmp8, tmp9);
                    if (tmp10 == true)
                    {
                        tmp8 = a.SourceVersionStorage;
                        tmp9 = b.SourceVersionStorage;
                        bool tmp11 = string.Equals(tmp8, tmp9);
                        if (tmp11 == true)
                        {
                            tmp8 = a.atwg;
                            tmp9 = b.atwg;
                            bool tmp12 = string.Equals(tmp8, tmp9);
                            if (tmp12 == true)
                            {
                                tmp8 = a.atwh;
                                tmp9 = b.atwh;
                                bool tmp13 = string.Equals(tmp8, tmp9);
                                if (tmp13 == true)
                                {
                                    tmp8 = a.atwi;
                                    tmp9 = b.atwi;
                                    bool tmp14 = string.Equals(tmp8, tmp9);
                                    if (tmp14 == true)
                                    {
                                        tmp8 = a.CollectedAtStorage;
                                        tmp9 = b.CollectedAtStorage;
                                        // The collection time is compared as a string, so two
                                        // replies collected at different moments are never equal.
                                        bool tmp15 = string.Equals(tmp8, tmp9);
                                        if (tmp15 == true)
                                        {
                                            var tmp16 = a.atwk;
                                            var tmp17 = b.atwk;
                                            // Entitlements are compared element by element and in
                                            // order, through RepeatedField equality. A reordered
                                            // list of otherwise identical entitlements does not
                                            // match.
                                            bool tmp18 = Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<Google.Protobuf.Collections.RepeatedField<BraveBex.WarrantyEntitlement>>(tmp16, tmp17);
                                            if (tmp18 == true)
                                            {
                                                tmp8 = a.atwl;
                                                tmp9 = b.atwl;
                                                return string.Equals(tmp8, tmp9);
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
                return false;
            }

        }

        /// <summary>
        /// Equality for WarrantyEntitlement. Every string field is compared ordinally, with null
        /// equal only to null, and the duration in days is compared as an exact long.
        /// </summary>
        internal static bool WarrantyEntitlementEqual(BraveBex.WarrantyEntitlement a, BraveBex.WarrantyEntitlement b, Unit _unitVar1)
        {
            string tmp6 = a.NameValue;
            string tmp7 = b.NameValue;
            bool tmp8 = string.Equals(tmp6, tmp7);
            if (tmp8 == true)
            {
                tmp6 = a.ProviderValue;
                tmp7 = b.ProviderValue;
                bool tmp9 = string.Equals(tmp6, tmp7);
                if (tmp9 == true)
                {
                    tmp6 = a.SkuValue;
                    tmp7 = b.SkuValue;
                    bool tmp10 = string.Equals(tmp6, tmp7);
                    if (tmp10 == true)
                    {
                        tmp6 = a.ServiceLevelValue;
                        tmp7 = b.ServiceLevelValue;
                        bool tmp11 = string.Equals(tmp6, tmp7);
                        if (tmp11 == true)
                        {
                            tmp6 = a.StartDateValue;
                            tmp7 = b.StartDateValue;
                            // The start date is compared as raw text, not parsed, so equal dates
                            // written differently do not match.
                            bool tmp12 = string.Equals(tmp6, tmp7);
                            if (tmp12 == true)
                            {
                                tmp6 = a.atvy;
                                tmp7 = b.atvy;
                                bool tmp13 = string.Equals(tmp6, tmp7);
                                if (tmp13 == true)
                                {
                                    long tmp14 = a.DurationDaysValue;
                                    long tmp15 = b.DurationDaysValue;
                                    // Exact comparison of the day count. Values that differ by one
                                    // day do not match.
                                    bool tmp16 = tmp14 == tmp15;
                                    if (tmp16 == true)
                                    {
                                        tmp6 = a.atwa;
                                        tmp7 = b.atwa;
                                        bool tmp17 = string.Equals(tmp6, tmp7);
                                        if (tmp17 == true)
                                        {
                                            tmp6 = a.CurrencyValue;
                                            tmp7 = b.CurrencyValue;
                                            bool tmp18 = string.Equals(tmp6, tmp7);
                                            if (tmp18 == true)
                                            {
                                                tmp6 = a.RawAttrsValue;
                                                tmp7 = b.RawAttrsValue;
                                                // The raw attributes string is compared whole, so
                                                // any difference in formatting breaks equality.
                                                return string.Equals(tmp6, tmp7);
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
                return false;
            }

        }

        /// <summary>
        /// Last stage of CrashReport equality. It covers the environment, dump-type, module
        /// timestamp and package fields, and it runs only after the identity, header and frame
        /// stages have matched.
        /// </summary>
        internal static bool CrashReportDetailsEqual(BraveBex.CrashReport a, BraveBex.CrashReport b, Unit _unitVar1)
        {
            bool tmp14 = a.ManagedValue;
            bool tmp15 = b.ManagedValue;
            bool tmp16 = tmp14 == tmp15;
            if (tmp16 == true)
            {
                string tmp17 = a.OsBuildValue;
                string tmp18 = b.OsBuildValue;
                bool tmp19 = string.Equals(tmp17, tmp18);
                if (tmp19 == true)
                {
                    tmp17 = a.XmlValue;
                    tmp18 = b.XmlValue;
                    bool tmp20 = string.Equals(tmp17, tmp18);
                    if (tmp20 == true)
                    {
                        long tmp27 = a.UptimeSecondsValue;
                        long tmp28 = b.UptimeSecondsValue;
                        // Uptime and module timestamp are exact longs. A difference of one second
                        // is enough to make the reports unequal.
                        bool tmp21 = tmp27 == tmp28;
                        if (tmp21 == true)
                        {
                            tmp17 = a.DumpTypeValue;
                            tmp18 = b.DumpTypeValue;
                            bool tmp22 = string.Equals(tmp17, tmp18);
                            if (tmp22 == true)
                            {
                                tmp27 = a.BlamedModuleTimestampValue;
                                tmp28 = b.BlamedModuleTimestampValue;
                                bool tmp23 = tmp27 == tmp28;
                                if (tmp23 == true)
                                {
                                    tmp17 = a.HostedServiceValue;
                                    tmp18 = b.HostedServiceValue;
                                    bool tmp24 = string.Equals(tmp17, tmp18);
                                    if (tmp24 == true)
                                    {
                                        tmp17 = a.HostedServiceDisplayNameValue;
                                        tmp18 = b.HostedServiceDisplayNameValue;
                                        bool tmp25 = string.Equals(tmp17, tmp18);
                                        if (tmp25 == true)
                                        {
                                            tmp17 = a.PackageFullNameValue;
                                            tmp18 = b.PackageFullNameValue;
                                            bool tmp26 = string.Equals(tmp17, tmp18);
                                            if (tmp26 == true)
                                            {
                                                tmp17 = a.PackageRelativeAppIdValue;
                                                tmp18 = b.PackageRelativeAppIdValue;
                                                // The package app id is the last field in the chain,
                                                // and its result is the result of the whole
                                                // CrashReport comparison.
                                                return string.Equals(tmp17, tmp18);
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
                return false;
            }

        }

        /// <summary>
        /// Third stage of CrashReport equality. It covers the blame and root-cause strings, the
        /// frame list, the dump flag and path, a long field and the decode status.
        /// </summary>
        internal static bool CrashReportFramesEqual(BraveBex.CrashReport a, BraveBex.CrashReport b, Unit _unitVar1)
        {
            string tmp11 = a.BlameKindValue;
            string tmp12 = b.BlameKindValue;
            bool tmp13 = string.Equals(tmp11, tmp12);
            if (tmp13 == true)
            {
                tmp11 = a.asyy;
                tmp12 = b.asyy;
                bool tmp14 = string.Equals(tmp11, tmp12);
                if (tmp14 == true)
                {
                    tmp11 = a.RootCauseTypeValue;
                    tmp12 = b.RootCauseTypeValue;
                    bool tmp15 = string.Equals(tmp11, tmp12);
                    if (tmp15 == true)
                    {
                        tmp11 = a.RootCauseValue;
                        tmp12 = b.RootCauseValue;
                        bool tmp16 = string.Equals(tmp11, tmp12);
                        if (tmp16 == true)
                        {
                            var tmp17 = a.FramesValue;
                            var tmp18 = b.FramesValue;
                            // The frames are compared in order through RepeatedField equality,
                            // which relies on CrashFrame's own Equals. The same frames in a
                            // different order count as a different stack.
                            bool tmp19 = Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<Google.Protobuf.Collections.RepeatedField<BraveBex.CrashFrame>>(tmp17, tmp18);
                            if (tmp19 == true)
                            {
                                bool tmp20 = a.HasDumpValue;
                                bool tmp21 = b.HasDumpValue;
                                // The dump flag is compared independently of the dump path. A
                                // report with the flag set and one without it differ even when
                                // both paths are empty.
                                bool tmp22 = tmp20 == tmp21;
                                if (tmp22 == true)
                                {
                                    tmp11 = a.DumpPathValue;
                                    tmp12 = b.DumpPathValue;
                                    bool tmp23 = string.Equals(tmp11, tmp12);
                                    if (tmp23 == true)
                                    {
                                        long tmp25 = a.asze;
                                        long tmp26 = b.asze;
                                        bool tmp24 = tmp25 == tmp26;
                                        if (tmp24 == true)
                                        {
                                            tmp11 = a.DecodeStatusValue;
                                            tmp12 = b.DecodeStatusValue;
                                            bool tmp27 = string.Equals(tmp11, tmp12);
                                            if (tmp27 == true)
                                            {
                                                // The frames and dump fields matched, so the
                                                // remaining detail fields decide the result.
                                                return CrashReportDetailsEqual(a, b, null);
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
                return false;
            }

        }

        /// <summary>
        /// Second stage of CrashReport equality. It covers the bugcheck code, a repeated string
        /// field and the blamed-module identity strings.
        /// </summary>
        internal static bool CrashReportHeaderEqual(BraveBex.CrashReport a, BraveBex.CrashReport b, Unit _unitVar1)
        {
            string tmp10 = a.asyo;
            string tmp11 = b.asyo;
            bool tmp12 = string.Equals(tmp10, tmp11);
            if (tmp12 == true)
            {
                tmp10 = a.asyp;
                tmp11 = b.asyp;
                bool tmp13 = string.Equals(tmp10, tmp11);
                if (tmp13 == true)
                {
                    tmp10 = a.BugcheckCodeValue;
                    tmp11 = b.BugcheckCodeValue;
                    // The bugcheck code is compared as text, so equal codes written in different
                    // forms do not match.
                    bool tmp14 = string.Equals(tmp10, tmp11);
                    if (tmp14 == true)
                    {
                        var tmp15 = a.asyr;
                        var tmp16 = b.asyr;
                        // The repeated strings are compared element by element, in order. Null and
                        // an empty list are not assumed to be equal.
                        bool tmp17 = Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<Google.Protobuf.Collections.RepeatedField<string>>(tmp15, tmp16);
                        if (tmp17 == true)
                        {
                            tmp10 = a.asys;
                            tmp11 = b.asys;
                            bool tmp18 = string.Equals(tmp10, tmp11);
                            if (tmp18 == true)
                            {
                                tmp10 = a.asyt;
                                tmp11 = b.asyt;
                                bool tmp19 = string.Equals(tmp10, tmp11);
                                if (tmp19 == true)
                                {
                                    tmp10 = a.BlamedModulePathValue;
                                    tmp11 = b.BlamedModulePathValue;
                                    bool tmp20 = string.Equals(tmp10, tmp11);
                                    if (tmp20 == true)
                                    {
                                        tmp10 = a.BlamedModuleVersionValue;
                                        tmp11 = b.BlamedModuleVersionValue;
                                        bool tmp21 = string.Equals(tmp10, tmp11);
                                        if (tmp21 == true)
                                        {
                                            tmp10 = a.BlamedModuleDebugIdValue;
                                            tmp11 = b.BlamedModuleDebugIdValue;
                                            bool tmp22 = string.Equals(tmp10, tmp11);
                                            if (tmp22 == true)
                                            {
                                                return CrashReportFramesEqual(a, b, null);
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
                return false;
            }

        }

        /// <summary>
        /// Entry point of CrashReport equality. It compares the unknown fields first, then the
        /// source and channel identity, and then continues through the header, frames and details
        /// stages.
        /// </summary>
        internal static bool CrashReportEqual(BraveBex.CrashReport a, BraveBex.CrashReport b, Unit _unitVar1)
        {
            var tmp11 = a.UnknownFieldsValue;
            var tmp12 = b.UnknownFieldsValue;
            // Unknown fields take part in equality. Reports that came from different schema
            // versions with extra wire data will not match, even if their known fields agree.
            bool tmp13 = Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<Google.Protobuf.UnknownFieldSet>(tmp11, tmp12);
            if (tmp13 == true)
            {
                string tmp14 = a.asyg;
                string tmp15 = b.asyg;
                bool tmp16 = string.Equals(tmp14, tmp15);
                if (tmp16 == true)
                {
                    long tmp17 = a.asyh;
                    long tmp18 = b.asyh;
                    bool tmp19 = tmp17 == tmp18;
                    if (tmp19 == true)
                    {
                        tmp14 = a.SourceEventIdValue;
                        tmp15 = b.SourceEventIdValue;
                        bool tmp20 = string.Equals(tmp14, tmp15);
                        if (tmp20 == true)
                        {
                            tmp14 = a.ChannelValue;
                            tmp15 = b.ChannelValue;
                            bool tmp21 = string.Equals(tmp14, tmp15);
                            if (tmp21 == true)
                            {
                                ulong tmp22 = a.asyk;
                                ulong tmp23 = b.asyk;
                                // This unsigned field is compared exactly with ==.
                                bool tmp24 = tmp22 == tmp23;
                                if (tmp24 == true)
                                {
                                    tmp14 = a.asyl;
                                    tmp15 = b.asyl;
                                    bool tmp25 = string.Equals(tmp14, tmp15);
                                    if (tmp25 == true)
                                    {
                                        tmp14 = a.asym;
                                        tmp15 = b.asym;
                                        bool tmp26 = string.Equals(tmp14, tmp15);
                                        if (tmp26 == true)
                                        {
                                            tmp14 = a.asyn;
                                            tmp15 = b.asyn;
                                            bool tmp27 = string.Equals(tmp14, tmp15);
                                            if (tmp27 == true)
                                            {
                                                // The identity fields matched, so the rest of the
                                                // report is compared stage by stage.
                                                return CrashReportHeaderEqual(a, b, null);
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
                return false;
            }

        }

        /// <summary>
        /// Equality for PowerTransitionContributor. It compares eight string fields ordinally, then
        /// two optional longs.
        /// </summary>
        internal static bool PowerTransitionContributorEqual(BraveBex.PowerTransitionContributor a, BraveBex.PowerTransitionContributor b, Unit _unitVar1)
        {
            string tmp6 = a.atly;
            string tmp7 = b.atly;
            bool tmp8 = string.Equals(tmp6, tmp7);
            if (tmp8 == true)
            {
                tmp6 = a.RawDisplayName;
                tmp7 = b.RawDisplayName;
                bool tmp9 = string.Equals(tmp6, tmp7);
                if (tmp9 == true)
                {
                    tmp6 = a.atma;
                    tmp7 = b.atma;
                    bool tmp10 = string.Equals(tmp6, tmp7);
                    if (tmp10 == true)
                    {
                        tmp6 = a.atmb;
                        tmp7 = b.atmb;
                        bool tmp11 = string.Equals(tmp6, tmp7);
                        if (tmp11 == true)
                        {
                            tmp6 = a.atmc;
                            tmp7 = b.atmc;
                            bool tmp12 = string.Equals(tmp6, tmp7);
                            if (tmp12 == true)
                            {
                                tmp6 = a.atmd;
                                tmp7 = b.atmd;
                                bool tmp13 = string.Equals(tmp6, tmp7);
                                if (tmp13 == true)
                                {
                                    tmp6 = a.atme;
                                    tmp7 = b.atme;
                                    bool tmp14 = string.Equals(tmp6, tmp7);
                                    if (tmp14 == true)
                                    {
                                        tmp6 = a.atmf;
                                        tmp7 = b.atmf;
                                        bool tmp15 = string.Equals(tmp6, tmp7);
                                        if (tmp15 == true)
                                        {
                                            Microsoft.FSharp.Core.FSharpValueOption<long> tmp16 = a.atmg;
                                            Microsoft.FSharp.Core.FSharpValueOption<long> tmp17 = b.atmg;
                                            // For a ValueOption of long, ValueNone equals only
                                            // ValueNone. Two ValueSome values must hold the same
                                            // number. For example, ValueSome 0 is not equal to
                                            // ValueNone.
                                            bool tmp18 = Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<Microsoft.FSharp.Core.FSharpValueOption<long>>(tmp16, tmp17);
                                            if (tmp18 == true)
                                            {
                                                tmp16 = a.RawDegradationMs;
                                                tmp17 = b.RawDegradationMs;
                                                // The optional degradation value is the last one
                                                // compared, and its result is returned directly.
                                                return Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<Microsoft.FSharp.Core.FSharpValueOption<long>>(tmp16, tmp17);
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
                return false;
            }

        }

        /// <summary>
        /// Final stage of PowerTransition equality. It covers the phase and contributor lists, a
        /// repeated string field, six optional longs and an optional bool.
        /// </summary>
        internal static bool PowerTransitionPhasesEqual(BraveBex.PowerTransition a, BraveBex.PowerTransition b, Unit _unitVar1)
        {
            var tmp7 = a.atli;
            var tmp8 = b.atli;
            // The phases are compared in order, using PowerTransitionPhase's own Equals for each
            // element.
            bool tmp9 = Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<Google.Protobuf.Collections.RepeatedField<BraveBex.PowerTransitionPhase>>(tmp7, tmp8);
            if (tmp9 == true)
            {
                var tmp10 = a.ContributorsRaw;
                var tmp11 = b.ContributorsRaw;
                // The contributor list is compared element by element, in order. How each
                // contributor is compared depends on PowerTransitionContributor's Equals.
                bool tmp12 = Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<Google.Protobuf.Collections.RepeatedField<BraveBex.PowerTransitionContributor>>(tmp10, tmp11);
                if (tmp12 == true)
                {
                    var tmp13 = a.atlk;
                    var tmp14 = b.atlk;
                    bool tmp15 = Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<Google.Protobuf.Collections.RepeatedField<string>>(tmp13, tmp14);
                    if (tmp15 == true)
                    {
                        Microsoft.FSharp.Core.FSharpValueOption<long> tmp16 = a.atll;
                        Microsoft.FSharp.Core.FSharpValueOption<long> tmp17 = b.atll;
                        // Each optional duration must agree on presence as well as value. A
                        // missing measurement never equals a measured zero.
                        bool tmp18 = Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<Microsoft.FSharp.Core.FSharpValueOption<long>>(tmp16, tmp17);
                        if (tmp18 == true)
                        {
                            tmp16 = a.atlm;
                            tmp17 = b.atlm;
                            bool tmp19 = Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<Microsoft.FSharp.Core.FSharpValueOption<long>>(tmp16, tmp17);
                            if (tmp19 == true)
                            {
                                tmp16 = a.atln;
                                tmp17 = b.atln;
                                bool tmp20 = Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<Microsoft.FSharp.Core.FSharpValueOption<long>>(tmp16, tmp17);
                                if (tmp20 == true)
                                {
                                    tmp16 = a.atlo;
                                    tmp17 = b.atlo;
                                    bool tmp21 = Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<Microsoft.FSharp.Core.FSharpValueOption<long>>(tmp16, tmp17);
                                    if (tmp21 == true)
                                    {
                                        tmp16 = a.atlp;
                                        tmp17 = b.atlp;
                                        bool tmp22 = Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<Microsoft.FSharp.Core.FSharpValueOption<long>>(tmp16, tmp17);
                                        if (tmp22 == true)
                                        {
                                            tmp16 = a.InactiveDurationMsRaw;
                                            tmp17 = b.InactiveDurationMsRaw;
                                            bool tmp23 = Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<Microsoft.FSharp.Core.FSharpValueOption<long>>(tmp16, tmp17);
                                            if (tmp23 == true)
                                            {
                                                Microsoft.FSharp.Core.FSharpValueOption<bool> tmp24 = a.atlr;
                                                Microsoft.FSharp.Core.FSharpValueOption<bool> tmp25 = b.atlr;
                                                // The optional bool has three states: ValueNone,
                                                // ValueSome false and ValueSome true. Each one
                                                // equals only itself.
                                                return Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<Microsoft.FSharp.Core.FSharpValueOption<bool>>(tmp24, tmp25);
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
                return false;
            }

        }

        /// <summary>
        /// Middle stage of PowerTransition equality. It compares nine strings and a rank, then
        /// delegates to PowerTransitionPhasesEqual.
        /// </summary>
        internal static bool PowerTransitionDetailsEqual(BraveBex.PowerTransition a, BraveBex.PowerTransition b, Unit _unitVar1)
        {
            string tmp10 = a.QualityRaw;
            string tmp11 = b.QualityRaw;
            bool tmp12 = string.Equals(tmp10, tmp11);
            if (tmp12 == true)
            {
                tmp10 = a.atla;
                tmp11 = b.atla;
                bool tmp13 = string.Equals(tmp10, tmp11);
                if (tmp13 == true)
                {
                    tmp10 = a.atlb;
                    tmp11 = b.atlb;
                    bool tmp14 = string.Equals(tmp10, tmp11);
                    if (tmp14 == true)
                    {
                        tmp10 = a.atlc;
                        tmp11 = b.atlc;
                        bool tmp15 = string.Equals(tmp10, tmp11);
                        if (tmp15 == true)
                        {
                            tmp10 = a.atld;
                            tmp11 = b.atld;
                            bool tmp16 = string.Equals(tmp10, tmp11);
                            if (tmp16 == true)
                            {
                                tmp10 = a.atle;
                                tmp11 = b.atle;
                                bool tmp17 = string.Equals(tmp10, tmp11);
                                if (tmp17 == true)
                                {
                                    tmp10 = a.atlf;
                                    tmp11 = b.atlf;
                                    bool tmp18 = string.Equals(tmp10, tmp11);
                                    if (tmp18 == true)
                                    {
                                        tmp10 = a.atlg;
                                        tmp11 = b.atlg;
                                        bool tmp19 = string.Equals(tmp10, tmp11);
                                        if (tmp19 == true)
                                        {
                                            var tmp20 = a.DetailRankRaw;
                                            var tmp21 = b.DetailRankRaw;
                                            // The rank is compared with the == defined by its
                                            // declared type.
                                            bool tmp22 = tmp20 == tmp21;
                                            if (tmp22 == true)
                                            {
                                                return PowerTransitionPhasesEqual(a, b, null);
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
                return false;
            }

        }

        /// <summary>
        /// Entry point of PowerTransition equality. It compares the state, reason, source and
        /// context strings, then continues to the details and phases stages.
        /// </summary>
        internal static bool PowerTransitionEqual(BraveBex.PowerTransition a, BraveBex.PowerTransition b, Unit _unitVar1)
        {
            string tmp10 = a.FromStateRaw;
            string tmp11 = b.FromStateRaw;
            // The raw state strings are compared ordinally. Differences in case alone make two
            // transitions unequal.
            bool tmp12 = string.Equals(tmp10, tmp11);
            if (tmp12 == true)
            {
                tmp10 = a.ToStateRaw;
                tmp11 = b.ToStateRaw;
                bool tmp13 = string.Equals(tmp10, tmp11);
                if (tmp13 == true)
                {
                    tmp10 = a.atks;
                    tmp11 = b.atks;
                    bool tmp14 = string.Equals(tmp10, tmp11);
                    if (tmp14 == true)
                    {
                        tmp10 = a.ReasonRaw;
                        tmp11 = b.ReasonRaw;
                        bool tmp15 = string.Equals(tmp10, tmp11);
                        if (tmp15 == true)
                        {
                            tmp10 = a.HeadlineMetricRaw;
                            tmp11 = b.HeadlineMetricRaw;
                            bool tmp16 = string.Equals(tmp10, tmp11);
                            if (tmp16 == true)
                            {
                                tmp10 = a.WakeSourceRaw;
                                tmp11 = b.WakeSourceRaw;
                                bool tmp17 = string.Equals(tmp10, tmp11);
                                if (tmp17 == true)
                                {
                                    tmp10 = a.PowerSourceRaw;
                                    tmp11 = b.PowerSourceRaw;
                                    bool tmp18 = string.Equals(tmp10, tmp11);
                                    if (tmp18 == true)
                                    {
                                        tmp10 = a.UpdateContextRaw;
                                        tmp11 = b.UpdateContextRaw;
                                        bool tmp19 = string.Equals(tmp10, tmp11);
                                        if (tmp19 == true)
                                        {
                                            tmp10 = a.atky;
                                            tmp11 = b.atky;
                                            bool tmp20 = string.Equals(tmp10, tmp11);
                                            if (tmp20 == true)
                                            {
                                                return PowerTransitionDetailsEqual(a, b, null);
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
                return false;
            }

        }

        /// <summary>
        /// Final stage of OperationRecord equality. It compares optional doubles, ints, strings and
        /// ulongs through F# ER equality.
        /// </summary>
        internal static bool OperationRecordTimingEqual(BraveBex.OperationRecord a, BraveBex.OperationRecord b, Unit _unitVar1)
        {
            var tmp9 = a.atjo;
            var tmp10 = b.atjo;
            // ER equality on a ValueOption of double treats ValueSome NaN as equal to ValueSome
            // NaN, which matches the NaN rule used for the plain doubles. ValueNone still never
            // equals ValueSome NaN.
            bool tmp11 = Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<Microsoft.FSharp.Core.FSharpValueOption<double>>(tmp9, tmp10);
            if (tmp11 == true)
            {
                tmp9 = a.FirstForegroundMsValue;
                tmp10 = b.FirstForegroundMsValue;
                bool tmp12 = Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<Microsoft.FSharp.Core.FSharpValueOption<double>>(tmp9, tmp10);
                if (tmp12 == true)
                {
                    tmp9 = a.CpuQuiesceMsValue;
                    tmp10 = b.CpuQuiesceMsValue;
                    bool tmp13 = Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<Microsoft.FSharp.Core.FSharpValueOption<double>>(tmp9, tmp10);
                    if (tmp13 == true)
                    {
                        tmp9 = a.atjr;
                        tmp10 = b.atjr;
                        bool tmp14 = Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<Microsoft.FSharp.Core.FSharpValueOption<double>>(tmp9, tmp10);
                        if (tmp14 == true)
                        {
                            tmp9 = a.atjs;
                            tmp10 = b.atjs;
                            bool tmp15 = Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<Microsoft.FSharp.Core.FSharpValueOption<double>>(tmp9, tmp10);
                            if (tmp15 == true)
                            {
                                tmp9 = a.SubjectCpuMsValue;
                                tmp10 = b.SubjectCpuMsValue;
                                bool tmp16 = Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<Microsoft.FSharp.Core.FSharpValueOption<double>>(tmp9, tmp10);
                                if (tmp16 == true)
                                {
                                    tmp9 = a.CaptureWindowMsValue;
                                    tmp10 = b.CaptureWindowMsValue;
                                    bool tmp17 = Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<Microsoft.FSharp.Core.FSharpValueOption<double>>(tmp9, tmp10);
                                    if (tmp17 == true)
                                    {
                                        Microsoft.FSharp.Core.FSharpValueOption<int> tmp18 = a.SubjectProcessIdValue;
                                        Microsoft.FSharp.Core.FSharpValueOption<int> tmp19 = b.SubjectProcessIdValue;
                                        bool tmp20 = Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<Microsoft.FSharp.Core.FSharpValueOption<int>>(tmp18, tmp19);
                                        if (tmp20 == true)
                                        {
                                            Microsoft.FSharp.Core.FSharpValueOption<string> tmp21 = a.SubjectCreationTimeFileTimeValue;
                                            Microsoft.FSharp.Core.FSharpValueOption<string> tmp22 = b.SubjectCreationTimeFileTimeValue;
                                            // The creation time is held as an optional string and
                                            // compared as text. It is not converted to a time
                                            // value first.
                                            bool tmp23 = Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<Microsoft.FSharp.Core.FSharpValueOption<string>>(tmp21, tmp22);
                                            if (tmp23 == true)
                                            {
                                                Microsoft.FSharp.Core.FSharpValueOption<ulong> tmp24 = a.SubjectBytesValue;
                                                Microsoft.FSharp.Core.FSharpValueOption<ulong> tmp25 = b.SubjectBytesValue;
                                                // The optional byte count is the last field in the
                                                // chain, and its result is returned directly.
                                                return Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<Microsoft.FSharp.Core.FSharpValueOption<ulong>>(tmp24, tmp25);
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
                return false;
            }

        }

        /// <summary>
        /// Middle stage of OperationRecord equality. It covers a double, the provenance strings,
        /// the parser version and the milestone fields, then continues to the timing stage.
        /// </summary>
        internal static bool OperationRecordDetailsEqual(BraveBex.OperationRecord a, BraveBex.OperationRecord b, Unit _unitVar1)
        {
            double tmp10 = a.atjg;
            double tmp11 = b.atjg;
            // NaN on both sides counts as a match for this double.
            bool tmp12 = tmp10.Equals(tmp11);
            if (tmp12 == true)
            {
                string tmp13 = a.MilestonesJsonValue;
                string tmp14 = b.MilestonesJsonValue;
                // The milestones JSON is compared as raw text. Equivalent JSON with different key
                // order or whitespace does not match.
                bool tmp15 = string.Equals(tmp13, tmp14);
                if (tmp15 == true)
                {
                    tmp13 = a.SourceProviderValue;
                    tmp14 = b.SourceProviderValue;
                    bool tmp16 = string.Equals(tmp13, tmp14);
                    if (tmp16 == true)
                    {
                        ulong tmp17 = a.ParserVersionValue;
                        ulong tmp18 = b.ParserVersionValue;
                        // Records produced by different parser versions never compare equal, even
                        // if every other field matches.
                        bool tmp19 = tmp17 == tmp18;
                        if (tmp19 == true)
                        {
                            tmp13 = a.atjk;
                            tmp14 = b.atjk;
                            bool tmp20 = string.Equals(tmp13, tmp14);
                            if (tmp20 == true)
                            {
                                tmp13 = a.CompletenessValue;
                                tmp14 = b.CompletenessValue;
                                bool tmp21 = string.Equals(tmp13, tmp14);
                                if (tmp21 == true)
                                {
                                    tmp13 = a.RetentionReasonValue;
                                    tmp14 = b.RetentionReasonValue;
                                    bool tmp22 = string.Equals(tmp13, tmp14);
                                    if (tmp22 == true)
                                    {
                                        tmp13 = a.TerminalMilestoneValue;
                                        tmp14 = b.TerminalMilestoneValue;
                                        bool tmp23 = string.Equals(tmp13, tmp14);
                                        if (tmp23 == true)
                                        {
                                            return OperationRecordTimingEqual(a, b, null);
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
                    return false;
                }

            }
            else
            {
                return false;
            }

        }

        /// <summary>
        /// Entry point of OperationRecord equality. It compares nine identity and path strings
        /// ordinally, then continues through the details and timing stages.
        /// </summary>
        internal static bool OperationRecordEqual(BraveBex.OperationRecord a, BraveBex.OperationRecord b, Unit _unitVar1)
        {
            string tmp10 = a.atix;
            string tmp11 = b.atix;
            bool tmp12 = string.Equals(tmp10, tmp11);
            if (tmp12 == true)
            {
                tmp10 = a.atiy;
                tmp11 = b.atiy;
                bool tmp13 = string.Equals(tmp10, tmp11);
                if (tmp13 == true)
                {
                    tmp10 = a.atiz;
                    tmp11 = b.atiz;
                    bool tmp14 = string.Equals(tmp10, tmp11);
                    if (tmp14 == true)
                    {
                        tmp10 = a.atja;
                        tmp11 = b.atja;
                        bool tmp15 = string.Equals(tmp10, tmp11);
                        if (tmp15 == true)
                        {
                            tmp10 = a.SubjectPublisherValue;
                            tmp11 = b.SubjectPublisherValue;
                            bool tmp16 = string.Equals(tmp10, tmp11);
                            if (tmp16 == true)
                            {
                                tmp10 = a.SubjectVersionValue;
                                tmp11 = b.SubjectVersionValue;
                                bool tmp17 = string.Equals(tmp10, tmp11);
                                if (tmp17 == true)
                                {
                                    tmp10 = a.atjd;
                                    tmp11 = b.atjd;
                                    bool tmp18 = string.Equals(tmp10, tmp11);
                                    if (tmp18 == true)
                                    {
                                        tmp10 = a.atje;
                                        tmp11 = b.atje;
                                        bool tmp19 = string.Equals(tmp10, tmp11);
                                        if (tmp19 == true)
                                        {
                                            tmp10 = a.ArtifactPathValue;
                                            tmp11 = b.ArtifactPathValue;
                                            bool tmp20 = string.Equals(tmp10, tmp11);
                                            if (tmp20 == true)
                                            {
                                                return OperationRecordDetailsEqual(a, b, null);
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
                return false;
            }

        }

        /// <summary>
        /// Second stage of OperationAttribution equality. It covers a flag, the numeric counters,
        /// two strings and four optional values.
        /// </summary>
        internal static bool OperationAttributionCounterEqual(BraveBex.OperationAttribution a, BraveBex.OperationAttribution b, Unit _unitVar1)
        {
            bool tmp7 = a.atik;
            bool tmp8 = b.atik;
            bool tmp9 = tmp7 == tmp8;
            if (tmp9 == true)
            {
                ulong tmp10 = a.atil;
                ulong tmp11 = b.atil;
                bool tmp12 = tmp10 == tmp11;
                if (tmp12 == true)
                {
                    int tmp13 = a.atim;
                    int tmp14 = b.atim;
                    bool tmp15 = tmp13 == tmp14;
                    if (tmp15 == true)
                    {
                        var tmp16 = a.atin;
                        var tmp17 = b.atin;
                        // The declared type of this field is not written out here. The ==
                        // comparison follows whatever equality that type defines.
                        bool tmp18 = tmp16 == tmp17;
                        if (tmp18 == true)
                        {
                            string tmp19 = a.atio;
                            string tmp20 = b.atio;
                            bool tmp21 = string.Equals(tmp19, tmp20);
                            if (tmp21 == true)
                            {
                                tmp19 = a.atip;
                                tmp20 = b.atip;
                                bool tmp22 = string.Equals(tmp19, tmp20);
                                if (tmp22 == true)
                                {
                                    Microsoft.FSharp.Core.FSharpValueOption<double> tmp23 = a.atiq;
                                    Microsoft.FSharp.Core.FSharpValueOption<double> tmp24 = b.atiq;
                                    // ER equality on these optional doubles treats a present NaN
                                    // as equal to a present NaN, while presence must still match
                                    // on both sides.
                                    bool tmp25 = Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<Microsoft.FSharp.Core.FSharpValueOption<double>>(tmp23, tmp24);
                                    if (tmp25 == true)
                                    {
                                        tmp23 = a.atir;
                                        tmp24 = b.atir;
                                        bool tmp26 = Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<Microsoft.FSharp.Core.FSharpValueOption<double>>(tmp23, tmp24);
                                        if (tmp26 == true)
                                        {
                                            Microsoft.FSharp.Core.FSharpValueOption<int> tmp27 = a.atis;
                                            Microsoft.FSharp.Core.FSharpValueOption<int> tmp28 = b.atis;
                                            bool tmp29 = Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<Microsoft.FSharp.Core.FSharpValueOption<int>>(tmp27, tmp28);
                                            if (tmp29 == true)
                                            {
                                                Microsoft.FSharp.Core.FSharpValueOption<string> tmp30 = a.atit;
                                                Microsoft.FSharp.Core.FSharpValueOption<string> tmp31 = b.atit;
                                                // The optional string is the last field compared.
                                                // ValueSome null and ValueNone are distinct states.
                                                return Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<Microsoft.FSharp.Core.FSharpValueOption<string>>(tmp30, tmp31);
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
                return false;
            }

        }

        /// <summary>
        /// Entry point of OperationAttribution equality. It compares a flag, six strings and a
        /// double with NaN treated as equal, then delegates to OperationAttributionCounterEqual.
        /// </summary>
        internal static bool OperationAttributionEqual(BraveBex.OperationAttribution a, BraveBex.OperationAttribution b, Unit _unitVar1)
        {
            bool tmp8 = a.atic;
            bool tmp9 = b.atic;
            bool tmp10 = tmp8 == tmp9;
            if (tmp10 == true)
            {
                string tmp11 = a.atid;
                string tmp12 = b.atid;
                bool tmp13 = string.Equals(tmp11, tmp12);
                if (tmp13 == true)
                {
                    tmp11 = a.atie;
                    tmp12 = b.atie;
                    bool tmp14 = string.Equals(tmp11, tmp12);
                    if (tmp14 == true)
                    {
                        tmp11 = a.atif;
                        tmp12 = b.atif;
                        bool tmp15 = string.Equals(tmp11, tmp12);
                        if (tmp15 == true)
                        {
                            tmp11 = a.atig;
                            tmp12 = b.atig;
                            bool tmp16 = string.Equals(tmp11, tmp12);
                            if (tmp16 == true)
                            {
                                tmp11 = a.atih;
                                tmp12 = b.atih;
                                bool tmp17 = string.Equals(tmp11, tmp12);
                                if (tmp17 == true)
                                {
                                    tmp11 = a.atii;
                                    tmp12 = b.atii;
                                    bool tmp18 = string.Equals(tmp11, tmp12);
                                    if (tmp18 == true)
                                    {
                                        double tmp19 = a.atij;
                                        double tmp20 = b.atij;
                                        // double.Equals keeps NaN values equal, so two
                                        // attributions that both lack a computable value still
                                        // compare as the same.
                                        bool tmp21 = tmp19.Equals(tmp20);
                                        if (tmp21 == true)
                                        {
                                            return OperationAttributionCounterEqual(a, b, null);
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
                    return false;
                }

            }
            else
            {
                return false;
            }

        }
    }
}
