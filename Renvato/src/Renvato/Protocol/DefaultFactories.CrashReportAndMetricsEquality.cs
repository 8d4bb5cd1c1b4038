/*
 * Supplies a default CrashReport and a CrashReport MessageParser through two singleton F# function
 * objects, and decides field-by-field equality for PresentMetrics, ProcessMetrics, DriverInfo,
 * warranty, CrashReport, power-transition and operation records. Each equality routine compares
 * its share of fields in a fixed order and returns false at the first mismatch. When all of its
 * fields match, it hands the same pair to the next routine in its chain, so an entry point such as
 * CrashReportEqual or ProcessMetricsEqual is true only when every link agrees. Plain double and
 * float fields use Equals, under which NaN matches NaN. Optional, list and unknown-field values go
 * through F# generic equality. The only shared state is the two static Instance fields.
 */
using System;
using System.Collections.Immutable;
using System.Runtime.CompilerServices;
using Microsoft.FSharp.Core;

namespace Renvato.Protocol
{
    internal static partial class DefaultFactories
    {
        /// <summary>
        /// F# function from unit to a fresh, empty CrashReport, for use wherever an
        /// FSharpFunc&lt;Unit, CrashReport&gt; is expected. Deriving from FSharpFunc lets F# code
        /// apply it like any lambda, and Serializable lets the function object be serialized along
        /// with whatever holds it.
        /// </summary>
        [Serializable]
        internal sealed class CrashReportFactory : Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.Unit, BraveBex.CrashReport>
        {
            /// <summary>
            /// The constructor is empty because the function carries no per-instance state; code in
            /// this file reaches it through Instance.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode]
            internal CrashReportFactory()
            {
            }

            /// <summary>
            /// Single shared function object. It holds no fields, so sharing it carries nothing
            /// from one call to the next; each Invoke still builds a new report.
            /// </summary>
            internal static readonly DefaultFactories.CrashReportFactory Instance = new DefaultFactories.CrashReportFactory();

            /// <summary>
            /// The unit argument carries no data. Each call returns a separate CrashReport, so a
            /// caller that fills in or mutates the result cannot change a report handed to anyone
            /// else.
            /// </summary>
            public override BraveBex.CrashReport Invoke(Microsoft.FSharp.Core.Unit arg)
            {
                // Strings start as string.Empty, integers as zero, flags as false, and the one
                // reference argument at the front as null. Each call builds new RepeatedField
                // instances for the two list arguments, so adding frames or strings to one default
                // report leaves the next default empty. The arguments are positional, so any
                // change to the CrashReport constructor's parameter list has to be mirrored here
                // in the same order.
                return new BraveBex.CrashReport(null, string.Empty, 0L, string.Empty, string.Empty, 0UL, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, new Google.Protobuf.Collections.RepeatedField<string>(), string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, new Google.Protobuf.Collections.RepeatedField<BraveBex.CrashFrame>(), false, string.Empty, 0L, string.Empty, false, string.Empty, string.Empty, 0L, string.Empty, 0L, string.Empty, string.Empty, string.Empty, string.Empty);
            }
        }

        /// <summary>
        /// Counterpart of CrashReportFactory that yields a protobuf MessageParser for CrashReport
        /// instead of a message. It has the same FSharpFunc shape, so it can be passed where a
        /// unit-to-parser function is required.
        /// </summary>
        [Serializable]
        internal sealed class CrashReportParserFactory : Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.Unit, Google.Protobuf.MessageParser<BraveBex.CrashReport>>
        {
            [global::System.Diagnostics.DebuggerNonUserCode]
            internal CrashReportParserFactory()
            {
            }

            /// <summary>
            /// Shared instance; the class keeps no state, so every user in this file can rely on
            /// this one object.
            /// </summary>
            internal static readonly DefaultFactories.CrashReportParserFactory Instance = new DefaultFactories.CrashReportParserFactory();

            /// <summary>
            /// The Unit argument is ignored. The parser comes from
            /// DefaultFactories.CreateCrashReportParser each time the function is invoked.
            /// </summary>
            public override Google.Protobuf.MessageParser<BraveBex.CrashReport> Invoke(Microsoft.FSharp.Core.Unit arg)
            {
                // Whether a cached or a new parser comes back depends on CreateCrashReportParser.
                // Nothing here caches the result.
                return DefaultFactories.CreateCrashReportParser();
            }
        }

        /// <summary>
        /// Last link of the PresentMetrics chain, reached from PresentMetricsExtentEqual once the
        /// GPU frametime, CPU wait, GPU wait and GPU busy sums already match. It checks four more
        /// double sums and returns true only if all four agree under double.Equals. Example: a
        /// GpuLatencySumMsValue of 12.5 on both sides passes, then a DisplayLatencySumMs of 3.0
        /// against 3.25 returns false, and the last two sums are never read.
        /// </summary>
        internal static bool PresentMetricsPointEqual(BraveBex.PresentMetrics a, BraveBex.PresentMetrics b, Unit _unitVar1)
        {
            double tmp11 = a.GpuLatencySumMsValue;
            double tmp12 = b.GpuLatencySumMsValue;
            // double.Equals is used rather than ==, so two NaN sums compare equal and a pair of
            // records that both lack a value here still match; 0.0 and -0.0 also compare equal.
            // With ==, a NaN field would be unequal even to itself and the record could never
            // equal its own copy.
            bool tmp13 = tmp11.Equals(tmp12);
            // Each check either continues into the nested block or returns false, so the method
            // acts like a short-circuiting && chain; the else branches below are the early exits
            // in the same order as the checks.
            if (tmp13 == true)
            {
                // The two locals are reused for each field because the previous result has already
                // been taken by its if. Reordering the checks changes only how many getters run on
                // a mismatch, not the final answer.
                tmp11 = a.DisplayLatencySumMs;
                tmp12 = b.DisplayLatencySumMs;
                bool tmp14 = tmp11.Equals(tmp12);
                if (tmp14 == true)
                {
                    tmp11 = a.AnimationErrorSumMsValue;
                    tmp12 = b.AnimationErrorSumMsValue;
                    bool tmp15 = tmp11.Equals(tmp12);
                    if (tmp15 == true)
                    {
                        // InputLatencySumMs is the final field, so its comparison alone decides
                        // the outcome once every earlier PresentMetrics field has matched in this
                        // and the two calling links.
                        tmp11 = a.InputLatencySumMs;
                        tmp12 = b.InputLatencySumMs;
                        bool tmp16 = tmp11.Equals(tmp12);
                        if (tmp16 == true)
                        {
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
        /// Middle link of the PresentMetrics chain. After PresentMetricsFrameEqual has matched the
        /// counts and the frametime sums, this method compares four more double sums in order. Only
        /// when all agree does it forward the pair to PresentMetricsPointEqual, whose answer
        /// becomes its own result.
        /// </summary>
        internal static bool PresentMetricsExtentEqual(BraveBex.PresentMetrics a, BraveBex.PresentMetrics b, Unit _unitVar1)
        {
            double tmp8 = a.GpuFrametimeSumMs;
            double tmp9 = b.GpuFrametimeSumMs;
            bool tmp10 = tmp8.Equals(tmp9);
            if (tmp10 == true)
            {
                // No tolerance is applied to these sums. Totals built by adding the same samples
                // in a different order can differ in the last bit and then count as a difference.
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
                            // The method forwards to the next link instead of returning true,
                            // which spreads PresentMetrics equality over three methods. A new
                            // field goes into one link's nested checks, ahead of that link's
                            // forwarding call, or it will not be compared.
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
        /// Entry point for PresentMetrics equality. It compares Hitch100Count and
        /// InputFrameCountValue as exact longs, InputLatencyMaxValue as a float, and FrametimeSumMs
        /// and CpuFrametimeSumMs as doubles, then defers to PresentMetricsExtentEqual. Two
        /// PresentMetrics values are equal here only if the whole three-method chain returns true.
        /// </summary>
        internal static bool PresentMetricsFrameEqual(BraveBex.PresentMetrics a, BraveBex.PresentMetrics b, Unit _unitVar1)
        {
            long tmp3 = a.Hitch100Count;
            long tmp4 = b.Hitch100Count;
            // Counts use ==, which is exact for long. For example, 7 against 7 passes, while 7
            // against 8 returns false before any floating field is read.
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
                    // float.Equals, like double.Equals, treats NaN as equal to NaN, so a missing
                    // maximum on both sides is not reported as a difference.
                    bool tmp9 = tmp7.Equals(tmp8);
                    if (tmp9 == true)
                    {
                        // The frametime sums move back to double locals; they are not narrowed to
                        // the float used for InputLatencyMaxValue, so no precision is lost before
                        // comparing.
                        double tmp10 = a.FrametimeSumMs;
                        double tmp11 = b.FrametimeSumMs;
                        bool tmp12 = tmp10.Equals(tmp11);
                        if (tmp12 == true)
                        {
                            tmp10 = a.CpuFrametimeSumMs;
                            tmp11 = b.CpuFrametimeSumMs;
                            bool tmp13 = tmp10.Equals(tmp11);
                            if (tmp13 == true)
                            {
                                // Reached only when all five fields above match; the answer now
                                // depends on the remaining eight sums checked by the next two
                                // links.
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
        /// Last link of the ProcessMetrics chain, whose order is ProcessMetricsEqual, Name, Load,
        /// Timing and then this method. It checks ThreadSeconds, the disk and network byte totals,
        /// MemoryPeakBytesValue, the UncollectedMetrics list and two strings. Its return value is
        /// the final answer for the whole ProcessMetrics comparison.
        /// </summary>
        internal static bool ProcessMetricsCounterEqual(BraveBex.ProcessMetrics a, BraveBex.ProcessMetrics b, Unit _unitVar1)
        {
            double tmp11 = a.ThreadSeconds;
            double tmp12 = b.ThreadSeconds;
            bool tmp13 = tmp11.Equals(tmp12);
            if (tmp13 == true)
            {
                // Byte totals use == with no tolerance. For example, 4096 against 4097 already
                // makes the two records differ.
                bool tmp14 = a.DiskReadBytes == b.DiskReadBytes;
                if (tmp14 == true)
                {
                    bool tmp15 = a.DiskWriteBytes == b.DiskWriteBytes;
                    if (tmp15 == true)
                    {
                        bool tmp16 = a.NetworkSentBytesValue == b.NetworkSentBytesValue;
                        if (tmp16 == true)
                        {
                            bool tmp17 = a.NetworkReceivedBytesValue == b.NetworkReceivedBytesValue;
                            if (tmp17 == true)
                            {
                                // MemoryPeakBytesValue is compared directly, so the same process
                                // sampled at different moments can record different peaks and
                                // compare unequal.
                                bool tmp18 = a.MemoryPeakBytesValue == b.MemoryPeakBytesValue;
                                if (tmp18 == true)
                                {
                                    var tmp19 = a.UncollectedMetrics;
                                    var tmp20 = b.UncollectedMetrics;
                                    // UncollectedMetrics is a RepeatedField<string>. F# generic
                                    // equality defers to the list's own Equals, which compares the
                                    // counts and then each element by position, so ["a","b"] and
                                    // ["b","a"] are unequal. Two null references count as equal
                                    // under generic equality.
                                    bool tmp21 = Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<Google.Protobuf.Collections.RepeatedField<string>>(tmp19, tmp20);
                                    if (tmp21 == true)
                                    {
                                        string tmp22 = a.HostedServiceValue;
                                        string tmp23 = b.HostedServiceValue;
                                        // Static string.Equals compares ordinally and accepts null
                                        // on either side. null matches null, but null does not
                                        // match string.Empty.
                                        bool tmp24 = string.Equals(tmp22, tmp23);
                                        if (tmp24 == true)
                                        {
                                            string tmp25 = a.GpuAdapterKindValue;
                                            string tmp26 = b.GpuAdapterKindValue;
                                            // GpuAdapterKindValue is the last field checked
                                            // anywhere in the ProcessMetrics chain, so a
                                            // difference only here still yields false for the
                                            // whole record.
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
        /// Fourth link of the ProcessMetrics chain, reached from ProcessMetricsLoadEqual. It
        /// compares four accumulated double totals with double.Equals and, if all match, returns
        /// whatever ProcessMetricsCounterEqual decides.
        /// </summary>
        internal static bool ProcessMetricsTimingEqual(BraveBex.ProcessMetrics a, BraveBex.ProcessMetrics b, Unit _unitVar1)
        {
            double tmp8 = a.MemoryByteSeconds;
            double tmp9 = b.MemoryByteSeconds;
            // As with the other plain doubles here, NaN matches NaN and 0.0 matches -0.0, but 1.0
            // against 1.0000000001 is a mismatch.
            bool tmp10 = tmp8.Equals(tmp9);
            if (tmp10 == true)
            {
                tmp8 = a.GpuPercentSeconds;
                tmp9 = b.GpuPercentSeconds;
                bool tmp11 = tmp8.Equals(tmp9);
                if (tmp11 == true)
                {
                    tmp8 = a.GpuMemoryByteSecondsValue;
                    tmp9 = b.GpuMemoryByteSecondsValue;
                    bool tmp12 = tmp8.Equals(tmp9);
                    if (tmp12 == true)
                    {
                        tmp8 = a.HandleSeconds;
                        tmp9 = b.HandleSeconds;
                        bool tmp13 = tmp8.Equals(tmp9);
                        if (tmp13 == true)
                        {
                            // Only this call reaches the counter link, so a new counter-style
                            // field belongs there rather than after this return.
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
        /// Third link of the ProcessMetrics chain. WindowSeconds, CoverageSeconds,
        /// CpuMeasuredSeconds and CpuCoreSeconds must all match under double.Equals before
        /// ProcessMetricsTimingEqual is consulted.
        /// </summary>
        internal static bool ProcessMetricsLoadEqual(BraveBex.ProcessMetrics a, BraveBex.ProcessMetrics b, Unit _unitVar1)
        {
            double tmp5 = a.WindowSeconds;
            double tmp6 = b.WindowSeconds;
            // The window length comes first; two records covering windows of different length fail
            // here before any of the other three durations are read.
            bool tmp7 = tmp5.Equals(tmp6);
            if (tmp7 == true)
            {
                tmp5 = a.CoverageSeconds;
                tmp6 = b.CoverageSeconds;
                bool tmp8 = tmp5.Equals(tmp6);
                if (tmp8 == true)
                {
                    tmp5 = a.CpuMeasuredSeconds;
                    tmp6 = b.CpuMeasuredSeconds;
                    bool tmp9 = tmp5.Equals(tmp6);
                    if (tmp9 == true)
                    {
                        tmp5 = a.CpuCoreSeconds;
                        tmp6 = b.CpuCoreSeconds;
                        bool tmp10 = tmp5.Equals(tmp6);
                        if (tmp10 == true)
                        {
                            // null is passed for the Unit argument because unit is represented as
                            // null at run time; the callee does not read it.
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
        /// Second link, called by ProcessMetricsEqual after the identity, counts, start time,
        /// present metrics, foreground flag and parent id match. It compares ParentProcessName,
        /// GpuAdapter, GpuEngine and CpuSampleQuality as strings, ForegroundDurationSeconds as a
        /// double and UserInputDelayMs as a float. When all of these agree, it forwards to
        /// ProcessMetricsLoadEqual.
        /// </summary>
        internal static bool ProcessMetricsNameEqual(BraveBex.ProcessMetrics a, BraveBex.ProcessMetrics b, Unit _unitVar1)
        {
            string tmp13 = a.ParentProcessName;
            string tmp14 = b.ParentProcessName;
            // The comparison is ordinal and case-sensitive, so parent names that differ only in
            // letter case are treated as different processes.
            bool tmp15 = string.Equals(tmp13, tmp14);
            if (tmp15 == true)
            {
                double tmp16 = a.ForegroundDurationSeconds;
                double tmp17 = b.ForegroundDurationSeconds;
                // ForegroundDurationSeconds is a double read between two string checks; the locals
                // switch type here, and the string locals are reused afterwards.
                bool tmp18 = tmp16.Equals(tmp17);
                if (tmp18 == true)
                {
                    tmp13 = a.GpuAdapter;
                    tmp14 = b.GpuAdapter;
                    bool tmp19 = string.Equals(tmp13, tmp14);
                    if (tmp19 == true)
                    {
                        tmp13 = a.GpuEngine;
                        tmp14 = b.GpuEngine;
                        bool tmp20 = string.Equals(tmp13, tmp14);
                        if (tmp20 == true)
                        {
                            tmp13 = a.CpuSampleQuality;
                            tmp14 = b.CpuSampleQuality;
                            bool tmp21 = string.Equals(tmp13, tmp14);
                            if (tmp21 == true)
                            {
                                float tmp22 = a.UserInputDelayMs;
                                float tmp23 = b.UserInputDelayMs;
                                // UserInputDelayMs is a float, so float.Equals applies: NaN
                                // matches NaN, and any other difference, however small, returns
                                // false.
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
        /// Entry point for ProcessMetrics equality. It compares ProcessIcon, ProcessArchitecture,
        /// the hang, crash and limit counts, StartTime, the optional PresentMetrics, IsForeground
        /// and ParentProcessId, then walks the four remaining links down to
        /// ProcessMetricsCounterEqual. The result is true only when every field checked across the
        /// five methods matches.
        /// </summary>
        internal static bool ProcessMetricsEqual(BraveBex.ProcessMetrics a, BraveBex.ProcessMetrics b, Unit _unitVar1)
        {
            string tmp8 = a.ProcessIcon;
            string tmp9 = b.ProcessIcon;
            // ProcessIcon is compared as a string like the others, so two identical icons encoded
            // differently as text still count as a difference.
            bool tmp10 = string.Equals(tmp8, tmp9);
            if (tmp10 == true)
            {
                tmp8 = a.ProcessArchitecture;
                tmp9 = b.ProcessArchitecture;
                bool tmp11 = string.Equals(tmp8, tmp9);
                if (tmp11 == true)
                {
                    long tmp12 = a.HangCount;
                    long tmp13 = b.HangCount;
                    // HangCount, CrashCount and LimitCount share the long locals and compare
                    // exactly. A record with 2 crashes and one with 3 differ even if everything
                    // else matches.
                    bool tmp14 = tmp12 == tmp13;
                    if (tmp14 == true)
                    {
                        tmp12 = a.CrashCount;
                        tmp13 = b.CrashCount;
                        bool tmp15 = tmp12 == tmp13;
                        if (tmp15 == true)
                        {
                            tmp12 = a.LimitCount;
                            tmp13 = b.LimitCount;
                            bool tmp16 = tmp12 == tmp13;
                            if (tmp16 == true)
                            {
                                string tmp17 = a.StartTime;
                                string tmp18 = b.StartTime;
                                // StartTime is compared as text, not parsed, so the same instant
                                // written in another format or offset is a mismatch.
                                bool tmp19 = string.Equals(tmp17, tmp18);
                                if (tmp19 == true)
                                {
                                    Microsoft.FSharp.Core.FSharpValueOption<BraveBex.PresentMetrics> tmp20 = a.PresentMetricsValue;
                                    Microsoft.FSharp.Core.FSharpValueOption<BraveBex.PresentMetrics> tmp21 = b.PresentMetricsValue;
                                    // PresentMetricsValue is a ValueOption. ValueNone matches only
                                    // ValueNone, and two ValueSome values compare their
                                    // PresentMetrics payloads through F# generic equality. A
                                    // record with metrics and one without are therefore unequal
                                    // even if every other field agrees.
                                    bool tmp22 = Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<Microsoft.FSharp.Core.FSharpValueOption<BraveBex.PresentMetrics>>(tmp20, tmp21);
                                    if (tmp22 == true)
                                    {
                                        bool tmp23 = a.IsForeground;
                                        bool tmp24 = b.IsForeground;
                                        bool tmp25 = tmp23 == tmp24;
                                        if (tmp25 == true)
                                        {
                                            uint tmp23u = a.ParentProcessId;
                                            uint tmp24u = b.ParentProcessId;
                                            // ParentProcessId is a uint compared exactly; the
                                            // check happens after IsForeground and before any name
                                            // or timing field.
                                            bool tmp26 = tmp23u == tmp24u;
                                            if (tmp26 == true)
                                            {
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
        /// Second and last link for DriverInfo, reached from DriverInfoEqual after the service,
        /// status, file and company fields match. It checks MemorySizeKB, the file-missing and
        /// signing flags, the driver date, INF file, signer, hardware id and device-instance id. It
        /// ends with RawDriverSignatureType, whose comparison is the chain's final answer.
        /// </summary>
        internal static bool DriverInfoVersionEqual(BraveBex.DriverInfo a, BraveBex.DriverInfo b, Unit _unitVar1)
        {
            var tmp13 = a.MemorySizeKB;
            var tmp14 = b.MemorySizeKB;
            // MemorySizeKB uses ==, so the result depends on that property's declared type; for a
            // numeric type this is an exact comparison.
            bool tmp15 = tmp13 == tmp14;
            if (tmp15 == true)
            {
                // IsFileMissing is compared with ==, so a driver whose file is present on one side
                // and missing on the other differs even when every string matches.
                bool tmp16 = a.IsFileMissing == b.IsFileMissing;
                if (tmp16 == true)
                {
                    string tmp17 = a.RawDriverDate;
                    string tmp18 = b.RawDriverDate;
                    // RawDriverDate is raw text; the same date written in two formats is a
                    // mismatch because nothing here parses it.
                    bool tmp19 = string.Equals(tmp17, tmp18);
                    if (tmp19 == true)
                    {
                        tmp17 = a.RawDriverInfFile;
                        tmp18 = b.RawDriverInfFile;
                        bool tmp20 = string.Equals(tmp17, tmp18);
                        if (tmp20 == true)
                        {
                            tmp17 = a.DriverSigner;
                            tmp18 = b.DriverSigner;
                            bool tmp21 = string.Equals(tmp17, tmp18);
                            if (tmp21 == true)
                            {
                                // DriverIsSigned is compared on its own. A signed driver and an
                                // unsigned one with the same signer string still differ.
                                bool tmp22 = a.DriverIsSigned == b.DriverIsSigned;
                                if (tmp22 == true)
                                {
                                    tmp17 = a.DriverHardwareId;
                                    tmp18 = b.DriverHardwareId;
                                    bool tmp23 = string.Equals(tmp17, tmp18);
                                    if (tmp23 == true)
                                    {
                                        tmp17 = a.DriverDeviceInstanceId;
                                        tmp18 = b.DriverDeviceInstanceId;
                                        bool tmp24 = string.Equals(tmp17, tmp18);
                                        if (tmp24 == true)
                                        {
                                            // RawDriverIsSignedKnown is checked separately from
                                            // DriverIsSigned. Two records that both report
                                            // unsigned still differ if only one of them marks that
                                            // answer as known.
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
        /// Entry point for DriverInfo equality. ServiceType, Status and FileSize are exact longs.
        /// Group, ModifiedTime, FileVersion, RawFileDescription, CompanyName and ProductName are
        /// ordinal strings. When all of these match, DriverInfoVersionEqual decides the rest.
        /// </summary>
        internal static bool DriverInfoEqual(BraveBex.DriverInfo a, BraveBex.DriverInfo b, Unit _unitVar1)
        {
            long tmp6 = a.ServiceType;
            long tmp7 = b.ServiceType;
            bool tmp8 = tmp6 == tmp7;
            if (tmp8 == true)
            {
                string tmp9 = a.Group;
                string tmp10 = b.Group;
                bool tmp11 = string.Equals(tmp9, tmp10);
                if (tmp11 == true)
                {
                    tmp6 = a.Status;
                    tmp7 = b.Status;
                    // Status reuses the long locals from ServiceType, so both are exact integer
                    // comparisons; a status of 1 against 4 returns false here.
                    bool tmp12 = tmp6 == tmp7;
                    if (tmp12 == true)
                    {
                        tmp6 = a.FileSize;
                        tmp7 = b.FileSize;
                        // FileSize is compared exactly; one byte more on either side is a
                        // difference.
                        bool tmp13 = tmp6 == tmp7;
                        if (tmp13 == true)
                        {
                            tmp9 = a.ModifiedTime;
                            tmp10 = b.ModifiedTime;
                            // ModifiedTime is compared as text, so the same timestamp with a
                            // different offset or fractional precision compares unequal.
                            bool tmp14 = string.Equals(tmp9, tmp10);
                            if (tmp14 == true)
                            {
                                tmp9 = a.FileVersion;
                                tmp10 = b.FileVersion;
                                // FileVersion is text too. For example, "10.0.1" and "10.0.01"
                                // differ even though a version parser might treat them as equal.
                                bool tmp15 = string.Equals(tmp9, tmp10);
                                if (tmp15 == true)
                                {
                                    tmp9 = a.RawFileDescription;
                                    tmp10 = b.RawFileDescription;
                                    bool tmp16 = string.Equals(tmp9, tmp10);
                                    if (tmp16 == true)
                                    {
                                        tmp9 = a.CompanyName;
                                        tmp10 = b.CompanyName;
                                        bool tmp17 = string.Equals(tmp9, tmp10);
                                        if (tmp17 == true)
                                        {
                                            tmp9 = a.ProductName;
                                            tmp10 = b.ProductName;
                                            bool tmp18 = string.Equals(tmp9, tmp10);
                                            if (tmp18 == true)
                                            {
                                                // The remaining signing and identity fields live in
                                                // DriverInfoVersionEqual; a new DriverInfo field has
                                                // to be added to one of the two methods to take part
                                                // in equality.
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
        /// Compares two WarrantyInfoReply messages without delegating to any other method here. It
        /// checks the unknown protobuf fields first, then the source, version, device, product
        /// family and two timestamp strings, then the Entitlements list, and finally
        /// UnavailableReason.
        /// </summary>
        internal static bool WarrantyInfoReplyEqual(BraveBex.WarrantyInfoReply a, BraveBex.WarrantyInfoReply b, Unit _unitVar1)
        {
            // A null b returns false at once without reading anything. a is dereferenced directly
            // below, so a must not be null.
            if (b != null)
            {
                var tmp5 = a.UnknownFieldsStorage;
                var tmp6 = b.UnknownFieldsStorage;
                // Fields the protobuf parser could not map are kept in an UnknownFieldSet, so two
                // replies parsed from payloads with different extra fields compare unequal even
                // when every known property matches. When both sides are null, generic equality
                // treats them as equal.
                bool tmp7 = Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<Google.Protobuf.UnknownFieldSet>(tmp5, tmp6);
                if (tmp7 == true)
                {
                    string tmp8 = a.Source;
                    string tmp9 = b.Source;
                    bool tmp10 = string.Equals(tmp8, tmp9);
                    if (tmp10 == true)
                    {
                        // SourceVersionStorage is read as a plain string, and the same rule as for
                        // every other string applies: null matches only null, and an empty string
                        // matches only an empty string.
                        tmp8 = a.SourceVersionStorage;
                        tmp9 = b.SourceVersionStorage;
                        bool tmp11 = string.Equals(tmp8, tmp9);
                        if (tmp11 == true)
                        {
                            tmp8 = a.DeviceIdentifier;
                            tmp9 = b.DeviceIdentifier;
                            bool tmp12 = string.Equals(tmp8, tmp9);
                            if (tmp12 == true)
                            {
                                tmp8 = a.ProductFamily;
                                tmp9 = b.ProductFamily;
                                bool tmp13 = string.Equals(tmp8, tmp9);
                                if (tmp13 == true)
                                {
                                    tmp8 = a.VendorLastRefreshed;
                                    tmp9 = b.VendorLastRefreshed;
                                    // VendorLastRefreshed and CollectedAtStorage are compared as
                                    // text, so two replies collected at different moments differ
                                    // even if the vendor data is the same.
                                    bool tmp14 = string.Equals(tmp8, tmp9);
                                    if (tmp14 == true)
                                    {
                                        tmp8 = a.CollectedAtStorage;
                                        tmp9 = b.CollectedAtStorage;
                                        bool tmp15 = string.Equals(tmp8, tmp9);
                                        if (tmp15 == true)
                                        {
                                            var tmp16 = a.Entitlements;
                                            var tmp17 = b.Entitlements;
                                            // Entitlements must hold the same WarrantyEntitlement
                                            // items in the same order. Each pair of items is
                                            // compared through the element type's own equality, so
                                            // a reordered list, or one with a duplicate entry,
                                            // counts as different.
                                            bool tmp18 = Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<Google.Protobuf.Collections.RepeatedField<BraveBex.WarrantyEntitlement>>(tmp16, tmp17);
                                            if (tmp18 == true)
                                            {
                                                tmp8 = a.UnavailableReason;
                                                tmp9 = b.UnavailableReason;
                                                // UnavailableReason is compared last, so two replies
                                                // with equal entitlements but different reasons
                                                // still differ.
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
        /// Compares two WarrantyEntitlement values across ten fields without delegating: nine
        /// strings (name, provider, SKU, service level, start and end dates, cost, currency and raw
        /// attributes) and DurationDaysValue as an exact long. Both arguments are dereferenced from
        /// the first comparison on, so neither may be null.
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
                            // The dates are strings, so the same day written in two formats, or
                            // with and without a time part, is a mismatch.
                            bool tmp12 = string.Equals(tmp6, tmp7);
                            if (tmp12 == true)
                            {
                                tmp6 = a.EndDate;
                                tmp7 = b.EndDate;
                                bool tmp13 = string.Equals(tmp6, tmp7);
                                if (tmp13 == true)
                                {
                                    long tmp14 = a.DurationDaysValue;
                                    long tmp15 = b.DurationDaysValue;
                                    // DurationDaysValue is compared exactly and separately from
                                    // the dates. Equal start and end strings with durations of 365
                                    // and 366 still return false.
                                    bool tmp16 = tmp14 == tmp15;
                                    if (tmp16 == true)
                                    {
                                        tmp6 = a.Cost;
                                        tmp7 = b.Cost;
                                        // Cost is text, so "10" and "10.00" are different even
                                        // though they denote the same amount.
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
                                                // RawAttrsValue is compared as one opaque string;
                                                // any change in spacing or ordering inside it is a
                                                // difference.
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
        /// Last of the four CrashReport links, reached from CrashReportFramesEqual. It compares the
        /// managed flag, OS build, XML text, uptime, dump type, blamed-module timestamp,
        /// hosted-service name and display name, and the two package identifiers. The final
        /// PackageRelativeAppIdValue comparison is the result for the whole CrashReport chain.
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
                    // XmlValue is compared as one ordinal string, so two documents with the same
                    // content but different whitespace or attribute order differ.
                    bool tmp20 = string.Equals(tmp17, tmp18);
                    if (tmp20 == true)
                    {
                        long tmp27 = a.UptimeSecondsValue;
                        long tmp28 = b.UptimeSecondsValue;
                        // UptimeSecondsValue and BlamedModuleTimestampValue share the long locals
                        // and must match exactly; 3600 against 3601 returns false.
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
                                    // HostedServiceValue and HostedServiceDisplayNameValue are
                                    // compared separately, so a matching service name with a
                                    // different display name still differs.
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
                                                // Only reached after every other CrashReport field
                                                // in all four links has matched.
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
        /// Third CrashReport link, called from CrashReportHeaderEqual. It checks the blame kind and
        /// class, the root-cause type and value, the CrashFrame list, whether a dump exists with
        /// its path and size, and the decode status. When all of these match, it forwards to
        /// CrashReportDetailsEqual.
        /// </summary>
        internal static bool CrashReportFramesEqual(BraveBex.CrashReport a, BraveBex.CrashReport b, Unit _unitVar1)
        {
            string tmp11 = a.BlameKindValue;
            string tmp12 = b.BlameKindValue;
            bool tmp13 = string.Equals(tmp11, tmp12);
            if (tmp13 == true)
            {
                tmp11 = a.BlameClass;
                tmp12 = b.BlameClass;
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
                            // FramesValue is compared element by element in order. The same frames
                            // in a different stack order, or one extra frame at the end, make the
                            // reports unequal, and an empty list matches only another empty list.
                            bool tmp19 = Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<Google.Protobuf.Collections.RepeatedField<BraveBex.CrashFrame>>(tmp17, tmp18);
                            if (tmp19 == true)
                            {
                                bool tmp20 = a.HasDumpValue;
                                bool tmp21 = b.HasDumpValue;
                                // HasDumpValue is compared on its own, and DumpPathValue and
                                // DumpSize are still compared when both sides report no dump, so
                                // leftover path or size values count.
                                bool tmp22 = tmp20 == tmp21;
                                if (tmp22 == true)
                                {
                                    tmp11 = a.DumpPathValue;
                                    tmp12 = b.DumpPathValue;
                                    bool tmp23 = string.Equals(tmp11, tmp12);
                                    if (tmp23 == true)
                                    {
                                        long tmp25 = a.DumpSize;
                                        long tmp26 = b.DumpSize;
                                        // DumpSize is an exact long comparison; dumps of 1048576
                                        // and 1048577 bytes differ.
                                        bool tmp24 = tmp25 == tmp26;
                                        if (tmp24 == true)
                                        {
                                            tmp11 = a.DecodeStatusValue;
                                            tmp12 = b.DecodeStatusValue;
                                            // DecodeStatusValue is the last field of this link;
                                            // two reports decoded with different outcomes differ
                                            // even when their frames are identical.
                                            bool tmp27 = string.Equals(tmp11, tmp12);
                                            if (tmp27 == true)
                                            {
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
        /// Second CrashReport link, reached from CrashReportEqual after the kind, timestamp, source
        /// ids, record id and process identity match. It compares the exception code, fault offset,
        /// bugcheck code and parameters, the report id and four blamed-module strings. When all of
        /// these match, it passes the pair to CrashReportFramesEqual.
        /// </summary>
        internal static bool CrashReportHeaderEqual(BraveBex.CrashReport a, BraveBex.CrashReport b, Unit _unitVar1)
        {
            string tmp10 = a.ExceptionCode;
            string tmp11 = b.ExceptionCode;
            // ExceptionCode and FaultOffset are strings here, and the comparison is ordinal and
            // case-sensitive, so "0xAB" and "0xab" differ.
            bool tmp12 = string.Equals(tmp10, tmp11);
            if (tmp12 == true)
            {
                tmp10 = a.FaultOffset;
                tmp11 = b.FaultOffset;
                bool tmp13 = string.Equals(tmp10, tmp11);
                if (tmp13 == true)
                {
                    tmp10 = a.BugcheckCodeValue;
                    tmp11 = b.BugcheckCodeValue;
                    bool tmp14 = string.Equals(tmp10, tmp11);
                    if (tmp14 == true)
                    {
                        var tmp15 = a.BugcheckParams;
                        var tmp16 = b.BugcheckParams;
                        // BugcheckParams is compared as an ordered string list: the same values in
                        // a different order are a mismatch, and an empty list matches only an
                        // empty list.
                        bool tmp17 = Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<Google.Protobuf.Collections.RepeatedField<string>>(tmp15, tmp16);
                        if (tmp17 == true)
                        {
                            tmp10 = a.WerReportId;
                            tmp11 = b.WerReportId;
                            bool tmp18 = string.Equals(tmp10, tmp11);
                            if (tmp18 == true)
                            {
                                tmp10 = a.BlamedModuleName;
                                tmp11 = b.BlamedModuleName;
                                // BlamedModuleName, path, version and debug id are four separate
                                // checks, so the same module loaded from another path or at
                                // another version is a difference.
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
                                                // The frame, dump and detail fields are compared
                                                // only after this whole header matches.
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
        /// Entry point for CrashReport equality. It starts with the unknown protobuf fields, then
        /// compares the kind, event timestamp, source event id, channel, record id and the process
        /// name, path and version. If all of these agree, it runs CrashReportHeaderEqual, which in
        /// turn runs the frames and details links. Two reports are equal only if none of the four
        /// methods finds a difference.
        /// </summary>
        internal static bool CrashReportEqual(BraveBex.CrashReport a, BraveBex.CrashReport b, Unit _unitVar1)
        {
            var tmp11 = a.UnknownFieldsValue;
            var tmp12 = b.UnknownFieldsValue;
            // UnknownFieldsValue goes through F# generic equality. It uses the UnknownFieldSet's
            // own Equals when both are present and treats two nulls as equal, so a report with an
            // unrecognized extra field differs from one without.
            bool tmp13 = Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<Google.Protobuf.UnknownFieldSet>(tmp11, tmp12);
            if (tmp13 == true)
            {
                string tmp14 = a.Kind;
                string tmp15 = b.Kind;
                bool tmp16 = string.Equals(tmp14, tmp15);
                if (tmp16 == true)
                {
                    long tmp17 = a.EventTimestamp;
                    long tmp18 = b.EventTimestamp;
                    // EventTimestamp is an exact long comparison; timestamps one unit apart are a
                    // mismatch.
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
                                ulong tmp22 = a.RecordId;
                                ulong tmp23 = b.RecordId;
                                // RecordId is a ulong compared with ==, so the full unsigned range
                                // compares exactly without any sign conversion.
                                bool tmp24 = tmp22 == tmp23;
                                if (tmp24 == true)
                                {
                                    tmp14 = a.ProcessName;
                                    tmp15 = b.ProcessName;
                                    bool tmp25 = string.Equals(tmp14, tmp15);
                                    if (tmp25 == true)
                                    {
                                        tmp14 = a.ProcessPath;
                                        tmp15 = b.ProcessPath;
                                        // ProcessPath is ordinal, so paths that differ only in
                                        // drive-letter case or separator style count as different.
                                        bool tmp26 = string.Equals(tmp14, tmp15);
                                        if (tmp26 == true)
                                        {
                                            tmp14 = a.ProcessVersion;
                                            tmp15 = b.ProcessVersion;
                                            bool tmp27 = string.Equals(tmp14, tmp15);
                                            if (tmp27 == true)
                                            {
                                                // Everything beyond the event and process identity
                                                // is checked by the three further links starting
                                                // here.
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
        /// Compares two PowerTransitionContributor values without delegating. It checks seven raw
        /// strings from the canonical id to the evidence id, then RawQuality through its own
        /// Equals, then two optional long durations; the last optional comparison is the result.
        /// </summary>
        internal static bool PowerTransitionContributorEqual(BraveBex.PowerTransitionContributor a, BraveBex.PowerTransitionContributor b, Unit _unitVar1)
        {
            string tmp6 = a.RawCanonicalId;
            string tmp7 = b.RawCanonicalId;
            // RawCanonicalId is compared first, so contributors with different ids return false
            // after a single string comparison.
            bool tmp8 = string.Equals(tmp6, tmp7);
            if (tmp8 == true)
            {
                tmp6 = a.RawDisplayName;
                tmp7 = b.RawDisplayName;
                bool tmp9 = string.Equals(tmp6, tmp7);
                if (tmp9 == true)
                {
                    tmp6 = a.RawVersion;
                    tmp7 = b.RawVersion;
                    bool tmp10 = string.Equals(tmp6, tmp7);
                    if (tmp10 == true)
                    {
                        tmp6 = a.RawPublisher;
                        tmp7 = b.RawPublisher;
                        bool tmp11 = string.Equals(tmp6, tmp7);
                        if (tmp11 == true)
                        {
                            tmp6 = a.RawLocalPath;
                            tmp7 = b.RawLocalPath;
                            bool tmp12 = string.Equals(tmp6, tmp7);
                            if (tmp12 == true)
                            {
                                tmp6 = a.RawPhaseKey;
                                tmp7 = b.RawPhaseKey;
                                bool tmp13 = string.Equals(tmp6, tmp7);
                                if (tmp13 == true)
                                {
                                    tmp6 = a.RawEvidenceId;
                                    tmp7 = b.RawEvidenceId;
                                    bool tmp14 = string.Equals(tmp6, tmp7);
                                    if (tmp14 == true)
                                    {
                                        var tmp6d = a.RawQuality;
                                        var tmp7d = b.RawQuality;
                                        // RawQuality goes through its type's Equals method rather
                                        // than ==. For a floating type this makes NaN match NaN;
                                        // for any other type it applies that type's own equality.
                                        bool tmp15 = tmp6d.Equals(tmp7d);
                                        if (tmp15 == true)
                                        {
                                            Microsoft.FSharp.Core.FSharpValueOption<long> tmp16 = a.RawDurationMs;
                                            Microsoft.FSharp.Core.FSharpValueOption<long> tmp17 = b.RawDurationMs;
                                            // RawDurationMs and RawDegradationMs are
                                            // ValueOption<long>. ValueNone matches ValueNone,
                                            // ValueSome 0 does not match ValueNone, and ValueSome
                                            // 250 matches only ValueSome 250, so an unknown
                                            // duration stays distinct from a measured zero.
                                            bool tmp18 = Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<Microsoft.FSharp.Core.FSharpValueOption<long>>(tmp16, tmp17);
                                            if (tmp18 == true)
                                            {
                                                tmp16 = a.RawDegradationMs;
                                                tmp17 = b.RawDegradationMs;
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
        /// Last link of the PowerTransition chain, reached from PowerTransitionDetailsEqual. It
        /// compares three lists (phases, contributors and warnings) in order, six optional long
        /// timings, and the optional CleanTransition flag. The CleanTransition comparison is the
        /// chain's final answer.
        /// </summary>
        internal static bool PowerTransitionPhasesEqual(BraveBex.PowerTransition a, BraveBex.PowerTransition b, Unit _unitVar1)
        {
            var tmp7 = a.Phases;
            var tmp8 = b.Phases;
            // Phases and ContributorsRaw are RepeatedFields of message types. Each is equal only
            // when both lists have the same count and the elements in each position are equal.
            bool tmp9 = Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<Google.Protobuf.Collections.RepeatedField<BraveBex.PowerTransitionPhase>>(tmp7, tmp8);
            if (tmp9 == true)
            {
                var tmp10 = a.ContributorsRaw;
                var tmp11 = b.ContributorsRaw;
                bool tmp12 = Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<Google.Protobuf.Collections.RepeatedField<BraveBex.PowerTransitionContributor>>(tmp10, tmp11);
                if (tmp12 == true)
                {
                    var tmp13 = a.Warnings;
                    var tmp14 = b.Warnings;
                    // Warnings is an ordered string list; the same warnings in a different order
                    // make the transitions unequal.
                    bool tmp15 = Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<Google.Protobuf.Collections.RepeatedField<string>>(tmp13, tmp14);
                    if (tmp15 == true)
                    {
                        Microsoft.FSharp.Core.FSharpValueOption<long> tmp16 = a.StartedAtUnixMs;
                        Microsoft.FSharp.Core.FSharpValueOption<long> tmp17 = b.StartedAtUnixMs;
                        // The timing fields are ValueOption<long>. For example, StartedAtUnixMs of
                        // ValueSome 1000 on both sides passes, but EndedAtUnixMs of ValueSome 1500
                        // against ValueNone returns false, and TimeToUsableMs is never read.
                        bool tmp18 = Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<Microsoft.FSharp.Core.FSharpValueOption<long>>(tmp16, tmp17);
                        if (tmp18 == true)
                        {
                            tmp16 = a.EndedAtUnixMs;
                            tmp17 = b.EndedAtUnixMs;
                            bool tmp19 = Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<Microsoft.FSharp.Core.FSharpValueOption<long>>(tmp16, tmp17);
                            if (tmp19 == true)
                            {
                                tmp16 = a.SourceDurationMs;
                                tmp17 = b.SourceDurationMs;
                                bool tmp20 = Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<Microsoft.FSharp.Core.FSharpValueOption<long>>(tmp16, tmp17);
                                if (tmp20 == true)
                                {
                                    tmp16 = a.TimeToUsableMs;
                                    tmp17 = b.TimeToUsableMs;
                                    bool tmp21 = Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<Microsoft.FSharp.Core.FSharpValueOption<long>>(tmp16, tmp17);
                                    if (tmp21 == true)
                                    {
                                        tmp16 = a.SettleDurationMs;
                                        tmp17 = b.SettleDurationMs;
                                        bool tmp22 = Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<Microsoft.FSharp.Core.FSharpValueOption<long>>(tmp16, tmp17);
                                        if (tmp22 == true)
                                        {
                                            tmp16 = a.InactiveDurationMsRaw;
                                            tmp17 = b.InactiveDurationMsRaw;
                                            // InactiveDurationMsRaw follows the same optional
                                            // rule: ValueNone differs from ValueSome 0.
                                            bool tmp23 = Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<Microsoft.FSharp.Core.FSharpValueOption<long>>(tmp16, tmp17);
                                            if (tmp23 == true)
                                            {
                                                Microsoft.FSharp.Core.FSharpValueOption<bool> tmp24 = a.CleanTransition;
                                                Microsoft.FSharp.Core.FSharpValueOption<bool> tmp25 = b.CleanTransition;
                                                // CleanTransition is a ValueOption<bool>, so it has
                                                // three states, and ValueNone differs from both
                                                // ValueSome true and ValueSome false.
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
        /// Middle PowerTransition link, called by PowerTransitionEqual. It compares the quality,
        /// the completeness and six source-identification strings, then DetailRankRaw with ==. On a
        /// full match it forwards to PowerTransitionPhasesEqual.
        /// </summary>
        internal static bool PowerTransitionDetailsEqual(BraveBex.PowerTransition a, BraveBex.PowerTransition b, Unit _unitVar1)
        {
            string tmp10 = a.QualityRaw;
            string tmp11 = b.QualityRaw;
            bool tmp12 = string.Equals(tmp10, tmp11);
            if (tmp12 == true)
            {
                tmp10 = a.Completeness;
                tmp11 = b.Completeness;
                bool tmp13 = string.Equals(tmp10, tmp11);
                if (tmp13 == true)
                {
                    tmp10 = a.SourcePlatform;
                    tmp11 = b.SourcePlatform;
                    bool tmp14 = string.Equals(tmp10, tmp11);
                    if (tmp14 == true)
                    {
                        tmp10 = a.SourceProvider;
                        tmp11 = b.SourceProvider;
                        bool tmp15 = string.Equals(tmp10, tmp11);
                        if (tmp15 == true)
                        {
                            tmp10 = a.SourceChannel;
                            tmp11 = b.SourceChannel;
                            bool tmp16 = string.Equals(tmp10, tmp11);
                            if (tmp16 == true)
                            {
                                tmp10 = a.SourceEventId;
                                tmp11 = b.SourceEventId;
                                bool tmp17 = string.Equals(tmp10, tmp11);
                                if (tmp17 == true)
                                {
                                    tmp10 = a.SourceRecordId;
                                    tmp11 = b.SourceRecordId;
                                    // SourceRecordId and SourceActivityId are strings here, so
                                    // leading zeros or letter case inside them make a difference.
                                    bool tmp18 = string.Equals(tmp10, tmp11);
                                    if (tmp18 == true)
                                    {
                                        tmp10 = a.SourceActivityId;
                                        tmp11 = b.SourceActivityId;
                                        bool tmp19 = string.Equals(tmp10, tmp11);
                                        if (tmp19 == true)
                                        {
                                            var tmp20 = a.DetailRankRaw;
                                            var tmp21 = b.DetailRankRaw;
                                            // DetailRankRaw uses ==, so its declared type decides
                                            // whether this is a value comparison or a reference
                                            // comparison.
                                            bool tmp22 = tmp20 == tmp21;
                                            if (tmp22 == true)
                                            {
                                                // The lists and optional timings are compared only
                                                // after every scalar detail above matches.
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
        /// Entry point for PowerTransition equality. It compares the from and to states, mode,
        /// reason, headline metric, wake source, power source, update context and OS build, all as
        /// ordinal strings. When all of these match, it runs PowerTransitionDetailsEqual and then
        /// PowerTransitionPhasesEqual.
        /// </summary>
        internal static bool PowerTransitionEqual(BraveBex.PowerTransition a, BraveBex.PowerTransition b, Unit _unitVar1)
        {
            string tmp10 = a.FromStateRaw;
            string tmp11 = b.FromStateRaw;
            // State names are compared as raw text. An unrecognized state value on both sides
            // still matches as long as the text is identical.
            bool tmp12 = string.Equals(tmp10, tmp11);
            if (tmp12 == true)
            {
                tmp10 = a.ToStateRaw;
                tmp11 = b.ToStateRaw;
                bool tmp13 = string.Equals(tmp10, tmp11);
                if (tmp13 == true)
                {
                    tmp10 = a.Mode;
                    tmp11 = b.Mode;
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
                                        // UpdateContextRaw and OsBuild are compared as text, so
                                        // two transitions under different builds are unequal even
                                        // with identical timings.
                                        bool tmp19 = string.Equals(tmp10, tmp11);
                                        if (tmp19 == true)
                                        {
                                            tmp10 = a.OsBuild;
                                            tmp11 = b.OsBuild;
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
        /// Last OperationRecord link, reached from OperationRecordDetailsEqual. It compares seven
        /// optional double timings, the optional subject process id and the optional creation-time
        /// string, and finally the optional subject byte count, whose comparison is the result.
        /// </summary>
        internal static bool OperationRecordTimingEqual(BraveBex.OperationRecord a, BraveBex.OperationRecord b, Unit _unitVar1)
        {
            var tmp9 = a.ModulesLoadedMs;
            var tmp10 = b.ModulesLoadedMs;
            // ValueOption<double> goes through F# generic equality in ER mode. ValueSome NaN
            // therefore matches ValueSome NaN, consistent with the double.Equals used for plain
            // doubles here, while ValueNone still differs from ValueSome 0.0.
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
                        tmp9 = a.FirstPresentMs;
                        tmp10 = b.FirstPresentMs;
                        bool tmp14 = Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<Microsoft.FSharp.Core.FSharpValueOption<double>>(tmp9, tmp10);
                        if (tmp14 == true)
                        {
                            tmp9 = a.ProcessExitMs;
                            tmp10 = b.ProcessExitMs;
                            // ProcessExitMs is optional, so a record where the process has not
                            // exited (ValueNone) differs from one with any exit time.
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
                                        // SubjectProcessIdValue is an optional int; ValueSome 0
                                        // and ValueNone are different.
                                        bool tmp20 = Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<Microsoft.FSharp.Core.FSharpValueOption<int>>(tmp18, tmp19);
                                        if (tmp20 == true)
                                        {
                                            Microsoft.FSharp.Core.FSharpValueOption<string> tmp21 = a.SubjectCreationTimeFileTimeValue;
                                            Microsoft.FSharp.Core.FSharpValueOption<string> tmp22 = b.SubjectCreationTimeFileTimeValue;
                                            // SubjectCreationTimeFileTimeValue is an optional
                                            // string. ValueSome "" and ValueNone are different,
                                            // and two ValueSome values compare their strings
                                            // ordinally.
                                            bool tmp23 = Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<Microsoft.FSharp.Core.FSharpValueOption<string>>(tmp21, tmp22);
                                            if (tmp23 == true)
                                            {
                                                Microsoft.FSharp.Core.FSharpValueOption<ulong> tmp24 = a.SubjectBytesValue;
                                                Microsoft.FSharp.Core.FSharpValueOption<ulong> tmp25 = b.SubjectBytesValue;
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
        /// Middle OperationRecord link, called by OperationRecordEqual. It compares DurationMs with
        /// double.Equals, the milestones JSON as text, the source provider, and ParserVersionValue
        /// as an exact ulong. It then compares the quality, completeness, retention reason and
        /// terminal milestone, and hands off to OperationRecordTimingEqual.
        /// </summary>
        internal static bool OperationRecordDetailsEqual(BraveBex.OperationRecord a, BraveBex.OperationRecord b, Unit _unitVar1)
        {
            double tmp10 = a.DurationMs;
            double tmp11 = b.DurationMs;
            // DurationMs is a plain double, so NaN matches NaN but 120.0 against 120.5 returns
            // false at once.
            bool tmp12 = tmp10.Equals(tmp11);
            if (tmp12 == true)
            {
                string tmp13 = a.MilestonesJsonValue;
                string tmp14 = b.MilestonesJsonValue;
                // MilestonesJsonValue is compared as raw text rather than parsed JSON, so the same
                // milestones serialized with a different key order or spacing count as different.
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
                        // ParserVersionValue is part of equality, so two records of the same
                        // operation produced under parser versions 2 and 3 are unequal.
                        bool tmp19 = tmp17 == tmp18;
                        if (tmp19 == true)
                        {
                            tmp13 = a.Quality;
                            tmp14 = b.Quality;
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
                                    // RetentionReasonValue and TerminalMilestoneValue are compared
                                    // after quality and completeness; either one differing still
                                    // makes the records unequal.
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
        /// Entry point for OperationRecord equality. Nine strings describing when the operation
        /// occurred, its anchor, its subject and its artifact must match ordinally.
        /// OperationRecordDetailsEqual and OperationRecordTimingEqual then decide the rest, and two
        /// records are equal only if all three methods agree.
        /// </summary>
        internal static bool OperationRecordEqual(BraveBex.OperationRecord a, BraveBex.OperationRecord b, Unit _unitVar1)
        {
            string tmp10 = a.OccurredAt;
            string tmp11 = b.OccurredAt;
            bool tmp12 = string.Equals(tmp10, tmp11);
            if (tmp12 == true)
            {
                tmp10 = a.AnchorType;
                tmp11 = b.AnchorType;
                bool tmp13 = string.Equals(tmp10, tmp11);
                if (tmp13 == true)
                {
                    tmp10 = a.SubjectKind;
                    tmp11 = b.SubjectKind;
                    bool tmp14 = string.Equals(tmp10, tmp11);
                    if (tmp14 == true)
                    {
                        tmp10 = a.SubjectName;
                        tmp11 = b.SubjectName;
                        // SubjectName and SubjectPath are separate checks, so the same name
                        // installed at another path is a different record.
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
                                    tmp10 = a.SubjectPath;
                                    tmp11 = b.SubjectPath;
                                    bool tmp18 = string.Equals(tmp10, tmp11);
                                    if (tmp18 == true)
                                    {
                                        tmp10 = a.ArtifactExt;
                                        tmp11 = b.ArtifactExt;
                                        // ArtifactExt compares case-sensitively, so ".DLL" and
                                        // ".dll" differ.
                                        bool tmp19 = string.Equals(tmp10, tmp11);
                                        if (tmp19 == true)
                                        {
                                            tmp10 = a.ArtifactPathValue;
                                            tmp11 = b.ArtifactPathValue;
                                            bool tmp20 = string.Equals(tmp10, tmp11);
                                            if (tmp20 == true)
                                            {
                                                // The duration, milestone and provenance fields are
                                                // compared only after the identity fields above all
                                                // match.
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
        /// Last link for OperationAttribution, reached from OperationAttributionEqual. It compares
        /// the I/O bytes and network event counts as ulongs, the spawn count as a uint,
        /// ArtifactTouchCountValue with ==, and the phase key and quality strings. It then compares
        /// two optional wait durations, the optional process id, and finally the optional
        /// creation-time string, which gives the chain's result.
        /// </summary>
        internal static bool OperationAttributionCounterEqual(BraveBex.OperationAttribution a, BraveBex.OperationAttribution b, Unit _unitVar1)
        {
            ulong tmp7 = a.IoBytesValue;
            ulong tmp8 = b.IoBytesValue;
            // The counters are exact. For example, IoBytesValue of 8192 against 8193 returns false
            // before the network count is read.
            bool tmp9 = tmp7 == tmp8;
            if (tmp9 == true)
            {
                ulong tmp10 = a.NetEventCountValue;
                ulong tmp11 = b.NetEventCountValue;
                bool tmp12 = tmp10 == tmp11;
                if (tmp12 == true)
                {
                    uint tmp13 = a.SpawnCountValue;
                    uint tmp14 = b.SpawnCountValue;
                    bool tmp15 = tmp13 == tmp14;
                    if (tmp15 == true)
                    {
                        var tmp16 = a.ArtifactTouchCountValue;
                        var tmp17 = b.ArtifactTouchCountValue;
                        // ArtifactTouchCountValue uses ==, so its declared type decides the exact
                        // comparison semantics.
                        bool tmp18 = tmp16 == tmp17;
                        if (tmp18 == true)
                        {
                            string tmp19 = a.PhaseKeyValue;
                            string tmp20 = b.PhaseKeyValue;
                            bool tmp21 = string.Equals(tmp19, tmp20);
                            if (tmp21 == true)
                            {
                                tmp19 = a.QualityValue;
                                tmp20 = b.QualityValue;
                                bool tmp22 = string.Equals(tmp19, tmp20);
                                if (tmp22 == true)
                                {
                                    Microsoft.FSharp.Core.FSharpValueOption<double> tmp23 = a.AttributedWaitMsValue;
                                    Microsoft.FSharp.Core.FSharpValueOption<double> tmp24 = b.AttributedWaitMsValue;
                                    // AttributedWaitMsValue and
                                    // AttributedWaitWithinDurationMsValue are compared
                                    // independently, so equal totals with different
                                    // within-duration portions still make the attributions differ.
                                    bool tmp25 = Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<Microsoft.FSharp.Core.FSharpValueOption<double>>(tmp23, tmp24);
                                    if (tmp25 == true)
                                    {
                                        tmp23 = a.AttributedWaitWithinDurationMsValue;
                                        tmp24 = b.AttributedWaitWithinDurationMsValue;
                                        bool tmp26 = Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<Microsoft.FSharp.Core.FSharpValueOption<double>>(tmp23, tmp24);
                                        if (tmp26 == true)
                                        {
                                            Microsoft.FSharp.Core.FSharpValueOption<int> tmp27 = a.AttributedProcessIdValue;
                                            Microsoft.FSharp.Core.FSharpValueOption<int> tmp28 = b.AttributedProcessIdValue;
                                            // The optional process id and creation time are
                                            // compared separately, so matching ids with different
                                            // creation times are still a difference.
                                            bool tmp29 = Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<Microsoft.FSharp.Core.FSharpValueOption<int>>(tmp27, tmp28);
                                            if (tmp29 == true)
                                            {
                                                Microsoft.FSharp.Core.FSharpValueOption<string> tmp30 = a.AttributedCreationTimeFileTimeValue;
                                                Microsoft.FSharp.Core.FSharpValueOption<string> tmp31 = b.AttributedCreationTimeFileTimeValue;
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
        /// Entry point for OperationAttribution equality. It compares RecordRevisionValue as an
        /// exact uint, then six strings for the timing, anchor, attributed subject and evidence
        /// class, then CpuMsValue with double.Equals. When all of these match, it forwards to
        /// OperationAttributionCounterEqual.
        /// </summary>
        internal static bool OperationAttributionEqual(BraveBex.OperationAttribution a, BraveBex.OperationAttribution b, Unit _unitVar1)
        {
            uint tmp8 = a.RecordRevisionValue;
            uint tmp9 = b.RecordRevisionValue;
            // The revision is part of equality, so two revisions of otherwise identical
            // attributions are unequal; a revision of 3 against 4 returns false before any string
            // is read.
            bool tmp10 = tmp8 == tmp9;
            if (tmp10 == true)
            {
                string tmp11 = a.OccurredAtValue;
                string tmp12 = b.OccurredAtValue;
                bool tmp13 = string.Equals(tmp11, tmp12);
                if (tmp13 == true)
                {
                    tmp11 = a.AnchorTypeValue;
                    tmp12 = b.AnchorTypeValue;
                    bool tmp14 = string.Equals(tmp11, tmp12);
                    if (tmp14 == true)
                    {
                        tmp11 = a.AttributedKindValue;
                        tmp12 = b.AttributedKindValue;
                        bool tmp15 = string.Equals(tmp11, tmp12);
                        if (tmp15 == true)
                        {
                            tmp11 = a.AttributedNameValue;
                            tmp12 = b.AttributedNameValue;
                            bool tmp16 = string.Equals(tmp11, tmp12);
                            if (tmp16 == true)
                            {
                                tmp11 = a.AttributedPublisherValue;
                                tmp12 = b.AttributedPublisherValue;
                                bool tmp17 = string.Equals(tmp11, tmp12);
                                if (tmp17 == true)
                                {
                                    tmp11 = a.EvidenceClassValue;
                                    tmp12 = b.EvidenceClassValue;
                                    // EvidenceClassValue is compared as text, so the same evidence
                                    // labeled with a different class string makes the attributions
                                    // differ.
                                    bool tmp18 = string.Equals(tmp11, tmp12);
                                    if (tmp18 == true)
                                    {
                                        double tmp19 = a.CpuMsValue;
                                        double tmp20 = b.CpuMsValue;
                                        // CpuMsValue is a plain double compared with Equals, so
                                        // NaN on both sides passes while any numeric difference
                                        // fails.
                                        bool tmp21 = tmp19.Equals(tmp20);
                                        if (tmp21 == true)
                                        {
                                            // The counter, wait and process fields are checked
                                            // only after the identity and CPU time above all
                                            // match.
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
