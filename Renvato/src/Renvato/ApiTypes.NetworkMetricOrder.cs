/*
 * Defines how NetworkMetric records are ordered. One method walks a long, fixed list of the
 * record's members and returns the result of the first member that differs, so two records compare
 * equal only when every compared member ties. Non-optional strings are ranked by ordinal code-unit
 * order, and optional values and the sample array go through the F# generic comparer. Plain
 * numbers use direct relational tests with a comparer fallback, booleans are ranked by subtracting
 * 0/1 values, and two nested objects delegate to their own structural CompareTo with the same
 * comparer. The untyped overload casts and forwards to the typed one, so both follow the same
 * rules and null handling.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using Microsoft.FSharp.Core;

namespace Renvato;

public static partial class ApiTypes
{
    public sealed partial class NetworkMetric : global::System.IEquatable<global::Renvato.ApiTypes.NetworkMetric>, global::System.Collections.IStructuralEquatable, global::System.IComparable<global::Renvato.ApiTypes.NetworkMetric>, global::System.IComparable, global::System.Collections.IStructuralComparable
    {
        /// <summary>
        /// Returns a negative, zero or positive value, so callers should test only the sign:
        /// ordinal string steps can return values other than -1 and 1. The order of the steps below
        /// is the sort key. Host is the primary key and destIpGeo is the last tie-breaker, so
        /// moving a step changes how collections of these records sort.
        /// </summary>
        public int CompareTo(global::Renvato.ApiTypes.NetworkMetric obj)
        {
            // A null receiver is handled at the bottom of the method. It ranks below any non-null
            // obj and equal to a null obj, so null sorts first whichever side it is on.
            if (this != null)
            {
                // With a real receiver and a null argument, the method skips all member
                // comparisons and returns 1, which places the null after this record.
                if (obj != null)
                {
                    // num/num2 and flag/flag2 are scratch slots shared by every numeric and
                    // boolean step below. Each step assigns both before reading them, so no value
                    // carries over from one member to the next.
                    double num;
                    double num2;
                    bool flag;
                    bool flag2;
                    // genericComparer holds the F# structural comparer that the numeric fallbacks
                    // and the nested CompareTo calls receive. It is reloaded from the same static
                    // property before such steps, so every step sees the same comparer.
                    IComparer genericComparer = global::Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer;
                    // First key. string.CompareOrdinal compares UTF-16 code units without culture
                    // rules, so "Zeta" ranks before "alpha" because 'Z' (90) is below 'a' (97). A
                    // null Host ranks below any non-null Host, and two nulls tie.
                    int num3 = string.CompareOrdinal(Host, obj.Host);
                    // Each step before the last uses this same pair of tests. Any nonzero result
                    // ends the method at once, and only a zero lets control fall through to the
                    // next member.
                    if (num3 < 0)
                    {
                        return num3;
                    }
                    if (num3 > 0)
                    {
                        return num3;
                    }
                    // Samples is an int array ranked by the F# generic comparer. That comparer
                    // compares arrays by their contents rather than by reference, so two distinct
                    // arrays holding the same numbers tie at this step.
                    int num4 = global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<int[]>(global::Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer, Samples, obj.Samples);
                    if (num4 < 0)
                    {
                        return num4;
                    }
                    if (num4 > 0)
                    {
                        return num4;
                    }
                    genericComparer = global::Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer;
                    // Region, then Provider, Isp, Protocol, Server and Endpoint follow as plain
                    // ordinal string keys. Each is consulted only when all earlier keys tied.
                    int num5 = string.CompareOrdinal(Region, obj.Region);
                    if (num5 < 0)
                    {
                        return num5;
                    }
                    if (num5 > 0)
                    {
                        return num5;
                    }
                    genericComparer = global::Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer;
                    int num6 = string.CompareOrdinal(Provider, obj.Provider);
                    if (num6 < 0)
                    {
                        return num6;
                    }
                    if (num6 > 0)
                    {
                        return num6;
                    }
                    genericComparer = global::Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer;
                    int num7 = string.CompareOrdinal(Isp, obj.Isp);
                    if (num7 < 0)
                    {
                        return num7;
                    }
                    if (num7 > 0)
                    {
                        return num7;
                    }
                    genericComparer = global::Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer;
                    int num8 = string.CompareOrdinal(Protocol, obj.Protocol);
                    if (num8 < 0)
                    {
                        return num8;
                    }
                    if (num8 > 0)
                    {
                        return num8;
                    }
                    genericComparer = global::Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer;
                    int num9 = string.CompareOrdinal(Server, obj.Server);
                    if (num9 < 0)
                    {
                        return num9;
                    }
                    if (num9 > 0)
                    {
                        return num9;
                    }
                    genericComparer = global::Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer;
                    int num10 = string.CompareOrdinal(Endpoint, obj.Endpoint);
                    if (num10 < 0)
                    {
                        return num10;
                    }
                    if (num10 > 0)
                    {
                        return num10;
                    }
                    // Tag is an F# option. The generic comparer ranks None before any Some and
                    // compares two Some values by their contents, so a record with no tag sorts
                    // ahead of one tagged "x" when everything before it tied.
                    int num11 = global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(global::Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer, Tag, obj.Tag);
                    if (num11 < 0)
                    {
                        return num11;
                    }
                    if (num11 > 0)
                    {
                        return num11;
                    }
                    // Jitter is an optional double. The same None-first rule applies, and two Some
                    // values are ranked by their numbers.
                    int num12 = global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<double>>(global::Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer, Jitter, obj.Jitter);
                    if (num12 < 0)
                    {
                        return num12;
                    }
                    if (num12 > 0)
                    {
                        return num12;
                    }
                    genericComparer = global::Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer;
                    // Carrier returns to the plain ordinal string rule, with null below any
                    // non-null value.
                    int num13 = string.CompareOrdinal(Carrier, obj.Carrier);
                    if (num13 < 0)
                    {
                        return num13;
                    }
                    if (num13 > 0)
                    {
                        return num13;
                    }
                    genericComparer = global::Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer;
                    // WifiInfo is a nested value whose ordering is delegated to its own structural
                    // CompareTo. It receives the same F# comparer, so its inner members are ranked
                    // under the same rules as this method's.
                    int num14 = WifiInfo.CompareTo(obj.WifiInfo, genericComparer);
                    if (num14 < 0)
                    {
                        return num14;
                    }
                    if (num14 > 0)
                    {
                        return num14;
                    }
                    genericComparer = global::Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer;
                    // DownloadMbps is a plain double, copied into num/num2 so each side is read
                    // once for the tests that follow.
                    num = DownloadMbps;
                    num2 = obj.DownloadMbps;
                    // Three direct tests cover ordinary numbers: 50.0 against 100.0 gives -1,
                    // 100.0 against 50.0 gives 1, and 75.0 against 75.0 gives 0. All three tests
                    // are false only when a NaN is involved, and only then does the expression
                    // fall back to the F# comparer to decide the order.
                    int num15 = ((num < num2) ? (-1) : ((num > num2) ? 1 : ((num == num2) ? 0 : global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<double>(genericComparer, num, num2))));
                    if (num15 < 0)
                    {
                        return num15;
                    }
                    if (num15 > 0)
                    {
                        return num15;
                    }
                    // UploadMbps, PingMs, LossPercent, SignalDbm and Latency are optional doubles,
                    // compared in exactly this order. Each is ranked None first and then by value.
                    int num16 = global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<double>>(global::Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer, UploadMbps, obj.UploadMbps);
                    if (num16 < 0)
                    {
                        return num16;
                    }
                    if (num16 > 0)
                    {
                        return num16;
                    }
                    int num17 = global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<double>>(global::Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer, PingMs, obj.PingMs);
                    if (num17 < 0)
                    {
                        return num17;
                    }
                    if (num17 > 0)
                    {
                        return num17;
                    }
                    int num18 = global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<double>>(global::Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer, LossPercent, obj.LossPercent);
                    if (num18 < 0)
                    {
                        return num18;
                    }
                    if (num18 > 0)
                    {
                        return num18;
                    }
                    int num19 = global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<double>>(global::Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer, SignalDbm, obj.SignalDbm);
                    if (num19 < 0)
                    {
                        return num19;
                    }
                    if (num19 > 0)
                    {
                        return num19;
                    }
                    int num20 = global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<double>>(global::Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer, Latency, obj.Latency);
                    if (num20 < 0)
                    {
                        return num20;
                    }
                    if (num20 > 0)
                    {
                        return num20;
                    }
                    // Bandwidth, Rtt and Stability return to the non-optional double pattern:
                    // three direct tests, with the comparer consulted only for NaN.
                    genericComparer = global::Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer;
                    num = Bandwidth;
                    num2 = obj.Bandwidth;
                    int num21 = ((num < num2) ? (-1) : ((num > num2) ? 1 : ((num == num2) ? 0 : global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<double>(genericComparer, num, num2))));
                    if (num21 < 0)
                    {
                        return num21;
                    }
                    if (num21 > 0)
                    {
                        return num21;
                    }
                    genericComparer = global::Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer;
                    num = Rtt;
                    num2 = obj.Rtt;
                    int num22 = ((num < num2) ? (-1) : ((num > num2) ? 1 : ((num == num2) ? 0 : global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<double>(genericComparer, num, num2))));
                    if (num22 < 0)
                    {
                        return num22;
                    }
                    if (num22 > 0)
                    {
                        return num22;
                    }
                    genericComparer = global::Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer;
                    num = Stability;
                    num2 = obj.Stability;
                    int num23 = ((num < num2) ? (-1) : ((num > num2) ? 1 : ((num == num2) ? 0 : global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<double>(genericComparer, num, num2))));
                    if (num23 < 0)
                    {
                        return num23;
                    }
                    if (num23 > 0)
                    {
                        return num23;
                    }
                    // Device, Model, Vendor, Firmware and Serial are optional strings. An absent
                    // value ranks before any present one, and two present values are compared by
                    // their text.
                    int num24 = global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(global::Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer, Device, obj.Device);
                    if (num24 < 0)
                    {
                        return num24;
                    }
                    if (num24 > 0)
                    {
                        return num24;
                    }
                    int num25 = global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(global::Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer, Model, obj.Model);
                    if (num25 < 0)
                    {
                        return num25;
                    }
                    if (num25 > 0)
                    {
                        return num25;
                    }
                    int num26 = global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(global::Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer, Vendor, obj.Vendor);
                    if (num26 < 0)
                    {
                        return num26;
                    }
                    if (num26 > 0)
                    {
                        return num26;
                    }
                    int num27 = global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(global::Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer, Firmware, obj.Firmware);
                    if (num27 < 0)
                    {
                        return num27;
                    }
                    if (num27 > 0)
                    {
                        return num27;
                    }
                    int num28 = global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(global::Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer, Serial, obj.Serial);
                    if (num28 < 0)
                    {
                        return num28;
                    }
                    if (num28 > 0)
                    {
                        return num28;
                    }
                    // Temperature, Humidity and Altitude continue as optional doubles under the
                    // same None-first rule.
                    int num29 = global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<double>>(global::Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer, Temperature, obj.Temperature);
                    if (num29 < 0)
                    {
                        return num29;
                    }
                    if (num29 > 0)
                    {
                        return num29;
                    }
                    int num30 = global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<double>>(global::Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer, Humidity, obj.Humidity);
                    if (num30 < 0)
                    {
                        return num30;
                    }
                    if (num30 > 0)
                    {
                        return num30;
                    }
                    int num31 = global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<double>>(global::Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer, Altitude, obj.Altitude);
                    if (num31 < 0)
                    {
                        return num31;
                    }
                    if (num31 > 0)
                    {
                        return num31;
                    }
                    // IsOnline is an optional bool. None ranks first, then Some false before Some
                    // true.
                    int num32 = global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<bool>>(global::Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer, IsOnline, obj.IsOnline);
                    if (num32 < 0)
                    {
                        return num32;
                    }
                    if (num32 > 0)
                    {
                        return num32;
                    }
                    // Note and Comment are optional strings compared after all the measurement
                    // members, so free text only breaks ties between records that already match on
                    // everything above.
                    int num33 = global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(global::Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer, Note, obj.Note);
                    if (num33 < 0)
                    {
                        return num33;
                    }
                    if (num33 > 0)
                    {
                        return num33;
                    }
                    int num34 = global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(global::Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer, Comment, obj.Comment);
                    if (num34 < 0)
                    {
                        return num34;
                    }
                    if (num34 > 0)
                    {
                        return num34;
                    }
                    genericComparer = global::Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer;
                    // Boolean keys are turned into 0 or 1 and subtracted, so the result of such a
                    // step is always -1, 0 or 1.
                    flag = isTimeout;
                    flag2 = obj.isTimeout;
                    // Example: this.isTimeout true and obj.isTimeout false gives 1 - 0 = 1. A
                    // timed-out record therefore sorts after one that did not time out when all
                    // earlier keys tie.
                    int num35 = (flag ? 1 : 0) - (flag2 ? 1 : 0);
                    if (num35 < 0)
                    {
                        return num35;
                    }
                    if (num35 > 0)
                    {
                        return num35;
                    }
                    genericComparer = global::Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer;
                    // isFailed uses the same subtraction, ranking false before true.
                    flag = isFailed;
                    flag2 = obj.isFailed;
                    int num36 = (flag ? 1 : 0) - (flag2 ? 1 : 0);
                    if (num36 < 0)
                    {
                        return num36;
                    }
                    if (num36 > 0)
                    {
                        return num36;
                    }
                    // tabId and requestId are optional strings ranked None first, in that order.
                    int num37 = global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(global::Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer, tabId, obj.tabId);
                    if (num37 < 0)
                    {
                        return num37;
                    }
                    if (num37 > 0)
                    {
                        return num37;
                    }
                    int num38 = global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(global::Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer, requestId, obj.requestId);
                    if (num38 < 0)
                    {
                        return num38;
                    }
                    if (num38 > 0)
                    {
                        return num38;
                    }
                    genericComparer = global::Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer;
                    // isBackgroundRequest is another 0/1 subtraction step, so foreground (false)
                    // records precede background (true) ones on a tie.
                    flag = isBackgroundRequest;
                    flag2 = obj.isBackgroundRequest;
                    int num39 = (flag ? 1 : 0) - (flag2 ? 1 : 0);
                    if (num39 < 0)
                    {
                        return num39;
                    }
                    if (num39 > 0)
                    {
                        return num39;
                    }
                    genericComparer = global::Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer;
                    // detectionMethod is a non-optional string, so it is ranked ordinally, with
                    // null below any non-null value.
                    int num40 = string.CompareOrdinal(detectionMethod, obj.detectionMethod);
                    if (num40 < 0)
                    {
                        return num40;
                    }
                    if (num40 > 0)
                    {
                        return num40;
                    }
                    // pageLoadId is optional and follows the None-first rule.
                    int num41 = global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(global::Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer, pageLoadId, obj.pageLoadId);
                    if (num41 < 0)
                    {
                        return num41;
                    }
                    if (num41 > 0)
                    {
                        return num41;
                    }
                    genericComparer = global::Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer;
                    // sampleCount and errorCount are copied into the double locals, so they are
                    // compared as double values using the same three direct tests.
                    num = sampleCount;
                    num2 = obj.sampleCount;
                    int num42 = ((num < num2) ? (-1) : ((num > num2) ? 1 : ((num == num2) ? 0 : global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<double>(genericComparer, num, num2))));
                    if (num42 < 0)
                    {
                        return num42;
                    }
                    if (num42 > 0)
                    {
                        return num42;
                    }
                    genericComparer = global::Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer;
                    num = errorCount;
                    num2 = obj.errorCount;
                    int num43 = ((num < num2) ? (-1) : ((num > num2) ? 1 : ((num == num2) ? 0 : global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<double>(genericComparer, num, num2))));
                    if (num43 < 0)
                    {
                        return num43;
                    }
                    if (num43 > 0)
                    {
                        return num43;
                    }
                    // collectedAt is compared as an optional string, so its order follows the
                    // characters of the text, not any parsed time value.
                    int num44 = global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(global::Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer, collectedAt, obj.collectedAt);
                    if (num44 < 0)
                    {
                        return num44;
                    }
                    if (num44 > 0)
                    {
                        return num44;
                    }
                    genericComparer = global::Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer;
                    // Category is ordinal, like the other non-optional strings.
                    int num45 = string.CompareOrdinal(Category, obj.Category);
                    if (num45 < 0)
                    {
                        return num45;
                    }
                    if (num45 > 0)
                    {
                        return num45;
                    }
                    genericComparer = global::Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer;
                    // policyRevision is compared numerically through the double path. Revision 10
                    // therefore ranks after revision 9, unlike a text comparison, where "10" would
                    // come before "9".
                    num = policyRevision;
                    num2 = obj.policyRevision;
                    int num46 = ((num < num2) ? (-1) : ((num > num2) ? 1 : ((num == num2) ? 0 : global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<double>(genericComparer, num, num2))));
                    if (num46 < 0)
                    {
                        return num46;
                    }
                    if (num46 > 0)
                    {
                        return num46;
                    }
                    // lcpMs, fcpMs, inpMs and P95Latency are optional doubles, each ranked None
                    // first and then by value.
                    int num47 = global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<double>>(global::Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer, lcpMs, obj.lcpMs);
                    if (num47 < 0)
                    {
                        return num47;
                    }
                    if (num47 > 0)
                    {
                        return num47;
                    }
                    int num48 = global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<double>>(global::Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer, fcpMs, obj.fcpMs);
                    if (num48 < 0)
                    {
                        return num48;
                    }
                    if (num48 > 0)
                    {
                        return num48;
                    }
                    int num49 = global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<double>>(global::Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer, inpMs, obj.inpMs);
                    if (num49 < 0)
                    {
                        return num49;
                    }
                    if (num49 > 0)
                    {
                        return num49;
                    }
                    int num50 = global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<double>>(global::Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer, P95Latency, obj.P95Latency);
                    if (num50 < 0)
                    {
                        return num50;
                    }
                    if (num50 > 0)
                    {
                        return num50;
                    }
                    genericComparer = global::Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer;
                    // longTaskCount, longTaskTotalMs, slowResourceCount and foregroundMs are
                    // non-optional numeric keys. Each uses the three direct tests and the NaN-only
                    // fallback.
                    num = longTaskCount;
                    num2 = obj.longTaskCount;
                    int num51 = ((num < num2) ? (-1) : ((num > num2) ? 1 : ((num == num2) ? 0 : global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<double>(genericComparer, num, num2))));
                    if (num51 < 0)
                    {
                        return num51;
                    }
                    if (num51 > 0)
                    {
                        return num51;
                    }
                    genericComparer = global::Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer;
                    num = longTaskTotalMs;
                    num2 = obj.longTaskTotalMs;
                    int num52 = ((num < num2) ? (-1) : ((num > num2) ? 1 : ((num == num2) ? 0 : global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<double>(genericComparer, num, num2))));
                    if (num52 < 0)
                    {
                        return num52;
                    }
                    if (num52 > 0)
                    {
                        return num52;
                    }
                    genericComparer = global::Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer;
                    num = slowResourceCount;
                    num2 = obj.slowResourceCount;
                    int num53 = ((num < num2) ? (-1) : ((num > num2) ? 1 : ((num == num2) ? 0 : global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<double>(genericComparer, num, num2))));
                    if (num53 < 0)
                    {
                        return num53;
                    }
                    if (num53 > 0)
                    {
                        return num53;
                    }
                    genericComparer = global::Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer;
                    num = foregroundMs;
                    num2 = obj.foregroundMs;
                    int num54 = ((num < num2) ? (-1) : ((num > num2) ? 1 : ((num == num2) ? 0 : global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<double>(genericComparer, num, num2))));
                    if (num54 < 0)
                    {
                        return num54;
                    }
                    if (num54 > 0)
                    {
                        return num54;
                    }
                    genericComparer = global::Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer;
                    // initiatorType is ranked ordinally, so case matters: "Script" precedes
                    // "script" because 'S' (83) is below 's' (115).
                    int num55 = string.CompareOrdinal(initiatorType, obj.initiatorType);
                    if (num55 < 0)
                    {
                        return num55;
                    }
                    if (num55 > 0)
                    {
                        return num55;
                    }
                    genericComparer = global::Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer;
                    // isThirdParty: when earlier keys tie, a first-party record (false, 0)
                    // precedes a third-party one (true, 1).
                    flag = isThirdParty;
                    flag2 = obj.isThirdParty;
                    int num56 = (flag ? 1 : 0) - (flag2 ? 1 : 0);
                    if (num56 < 0)
                    {
                        return num56;
                    }
                    if (num56 > 0)
                    {
                        return num56;
                    }
                    genericComparer = global::Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer;
                    // Confidence is a plain double, compared late, so it only orders records that
                    // agree on everything above.
                    num = Confidence;
                    num2 = obj.Confidence;
                    int num57 = ((num < num2) ? (-1) : ((num > num2) ? 1 : ((num == num2) ? 0 : global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<double>(genericComparer, num, num2))));
                    if (num57 < 0)
                    {
                        return num57;
                    }
                    if (num57 > 0)
                    {
                        return num57;
                    }
                    genericComparer = global::Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer;
                    int num58 = string.CompareOrdinal(sourceIp, obj.sourceIp);
                    if (num58 < 0)
                    {
                        return num58;
                    }
                    if (num58 > 0)
                    {
                        return num58;
                    }
                    genericComparer = global::Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer;
                    // sourceIpGeo is a nested value ordered by its own structural CompareTo with
                    // the shared comparer, in the same way as WifiInfo.
                    int num59 = sourceIpGeo.CompareTo(obj.sourceIpGeo, genericComparer);
                    if (num59 < 0)
                    {
                        return num59;
                    }
                    if (num59 > 0)
                    {
                        return num59;
                    }
                    genericComparer = global::Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer;
                    // destHost is an ordinal string key, with null below any non-null value.
                    int num60 = string.CompareOrdinal(destHost, obj.destHost);
                    if (num60 < 0)
                    {
                        return num60;
                    }
                    if (num60 > 0)
                    {
                        return num60;
                    }
                    genericComparer = global::Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer;
                    // destPort goes through the numeric path, so port 80 ranks before port 443.
                    num = destPort;
                    num2 = obj.destPort;
                    int num61 = ((num < num2) ? (-1) : ((num > num2) ? 1 : ((num == num2) ? 0 : global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<double>(genericComparer, num, num2))));
                    if (num61 < 0)
                    {
                        return num61;
                    }
                    if (num61 > 0)
                    {
                        return num61;
                    }
                    genericComparer = global::Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer;
                    // destIp is another text comparison of an address, with the same
                    // character-by-character effect as sourceIp.
                    int num62 = string.CompareOrdinal(destIp, obj.destIp);
                    if (num62 < 0)
                    {
                        return num62;
                    }
                    if (num62 > 0)
                    {
                        return num62;
                    }
                    genericComparer = global::Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer;
                    // The final key's result is returned as it is, whatever its sign, because
                    // nothing remains to break a tie. A zero here means every compared member
                    // matched.
                    return destIpGeo.CompareTo(obj.destIpGeo, genericComparer);
                }
                return 1;
            }
            if (obj != null)
            {
                return -1;
            }
            return 0;
        }

        /// <summary>
        /// Non-generic IComparable entry point. It adds no ordering rules of its own.
        /// </summary>
        public int CompareTo(object obj)
        {
            // The cast throws InvalidCastException when obj is some other type. A null obj casts
            // to null and reaches the typed method, which returns 1 for a non-null receiver.
            return CompareTo((NetworkMetric)obj);
        }
    }
}
