/*
 * Runs a service traceroute test and provides ordering, hashing and equality helpers for two
 * speed-test record types. RunServiceTest calls RunTracert and maps the tag of its result to one
 * of four outcomes: no result, the traced payload, a failed result that carries the test IP and
 * hop limit, or a retry through RunElevatedTracert. ChooseFailureFallback picks between the last
 * two. The Cloudflare-result and phase-snapshot helpers walk a fixed field order and stop at the
 * first field that differs; the hash helpers fold per-field hashes with one shared mixing step.
 * BuildNetTestResult wraps an error message in a one-item failed result, and PrintCfMeta writes
 * whichever CfMeta fields are present to standard output.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using System.Threading;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;
using Microsoft.FSharp.Reflection;
using Newtonsoft.Json;
using static Renvato.Net.SpeedCFTest;
using static Renvato.TestTypes;
using Group = Renvato.TestTypes.Group;
using Unit = Microsoft.FSharp.Core.Unit;

namespace Renvato
{
    public static partial class NetTest
    {
        /// <summary>
        /// Returns None only when the trace reports tag 1. Tags 2, 3 and 4 are failure kinds, and
        /// each looks up its own message for ChooseFailureFallback. Any other tag is read as a
        /// ServiceResult, and its payload is returned. unitVar is not read.
        /// </summary>
        internal static FSharpOption<NetTestResultData> RunServiceTest(CancellationToken cancellationToken, bool canElevate, int maxHops, string testIp, FSharpOption<string> sourceOption, Unit unitVar)
        {
            ServiceTracertResult serviceTracertResult = RunTracert(cancellationToken, testIp, maxHops, sourceOption);
            ServiceTracertResult serviceTracertResult2 = serviceTracertResult;
            // The tag alone picks the branch, so each new ServiceTracertResult case needs a
            // matching case here. Without one, it falls into the default branch and is cast to
            // ServiceResult.
            int tag = serviceTracertResult2.Tag;
            switch (tag)
            {
                // A null FSharpOption is None, so callers see "no result" rather than a failed
                // result.
                case 1:
                    return null;
                case 2:
                {
                    // ChooseFailureFallback gets canElevate, so it can only offer the elevated
                    // retry when elevation is allowed. The looked-up string is the message used if
                    // it chooses to fail instead.
                    ServiceFailureFallback serviceFailureFallback = ChooseFailureFallback(canElevate, StringTable.LookupString(-1293373733));
                    ServiceFailureFallback serviceFailureFallback2 = serviceFailureFallback;
                    // Any fallback that is not the elevated kind is cast to FailScheduledRun, so
                    // these two cases are the only ones this branch expects.
                    if (!(serviceFailureFallback2 is ServiceFailureFallback._FallBackToElevatedSubprocess))
                    {
                        string message = ((ServiceFailureFallback.FailScheduledRun)serviceFailureFallback2).Value;
                        // The failed result records the message together with the IP and hop limit
                        // that were attempted, both wrapped as Some.
                        NetTestResultData a = BuildFailedResultData(message, FSharpOption<string>.Some(testIp), FSharpOption<int>.Some(maxHops));
                        return FSharpOption<NetTestResultData>.Some(a);
                    }
                    // The elevated retry is handed only the cancellation token; testIp, maxHops
                    // and sourceOption are not passed to it.
                    return RunElevatedTracert(cancellationToken);
                }
                case 3:
                {
                    // Same fallback logic as tag 2, but with a different looked-up message.
                    ServiceFailureFallback serviceFailureFallback3 = ChooseFailureFallback(canElevate, StringTable.LookupString(-1293373922));
                    ServiceFailureFallback serviceFailureFallback4 = serviceFailureFallback3;
                    if (!(serviceFailureFallback4 is ServiceFailureFallback._FallBackToElevatedSubprocess))
                    {
                        string message = ((ServiceFailureFallback.FailScheduledRun)serviceFailureFallback4).Value;
                        NetTestResultData a = BuildFailedResultData(message, FSharpOption<string>.Some(testIp), FSharpOption<int>.Some(maxHops));
                        return FSharpOption<NetTestResultData>.Some(a);
                    }
                    return RunElevatedTracert(cancellationToken);
                }
                case 4:
                {
                    // Same fallback logic as tag 2, with a third looked-up message.
                    ServiceFailureFallback serviceFailureFallback5 = ChooseFailureFallback(canElevate, StringTable.LookupString(-1293373881));
                    ServiceFailureFallback serviceFailureFallback6 = serviceFailureFallback5;
                    if (!(serviceFailureFallback6 is ServiceFailureFallback._FallBackToElevatedSubprocess))
                    {
                        string message = ((ServiceFailureFallback.FailScheduledRun)serviceFailureFallback6).Value;
                        NetTestResultData a = BuildFailedResultData(message, FSharpOption<string>.Some(testIp), FSharpOption<int>.Some(maxHops));
                        return FSharpOption<NetTestResultData>.Some(a);
                    }
                    return RunElevatedTracert(cancellationToken);
                }
                default:
                {
                    // The default branch covers tag 0 and any tag not listed above, and unwraps
                    // the payload directly.
                    NetTestResultData a = ((ServiceTracertResult.ServiceResult)serviceTracertResult2).Payload;
                    return FSharpOption<NetTestResultData>.Some(a);
                }
            }
        }

        /// <summary>
        /// Orders two results lexicographically by upload, then upload latency, then UDP latency,
        /// then packet loss, then meta, using F#'s structural GenericComparer. Only these five
        /// fields take part. For example, equal uploads but upload latencies that compare as -1
        /// return -1 without looking at the rest. For the optional fields, None sorts before Some
        /// under F# structural comparison.
        /// </summary>
        internal static int CompareCloudflareResults(SpeedExternalCloudflareResult speedExternalCfResult1, SpeedExternalCloudflareResult speedExternalCfResult2, Unit unitVar)
        {
            int num = speedExternalCfResult1.uploadBacking.CompareTo(speedExternalCfResult2.uploadBacking, LanguagePrimitives.GenericComparer);
            int num2 = num;
            if (num2 != 0)
            {
                return num2;
            }
            // Reached only when the uploads tie.
            int num3 = speedExternalCfResult1.uploadLatencyBacking.CompareTo(speedExternalCfResult2.uploadLatencyBacking, LanguagePrimitives.GenericComparer);
            int num4 = num3;
            if (num4 != 0)
                return num4;
            // The udpLatency, packetLoss and meta fields are options, so they go through the
            // generic intrinsic rather than a CompareTo method on the value.
            int num5 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<LatencySummary>>(LanguagePrimitives.GenericComparer, speedExternalCfResult1.udpLatencyBacking, speedExternalCfResult2.udpLatencyBacking);
            if (num5 != 0)
                return num5;
            int num6 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<PacketLossResult>>(LanguagePrimitives.GenericComparer, speedExternalCfResult1.packetLossBacking, speedExternalCfResult2.packetLossBacking);
            if (num6 != 0)
                return num6;
            return LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<CfMeta>>(LanguagePrimitives.GenericComparer, speedExternalCfResult1.metaBacking, speedExternalCfResult2.metaBacking);
        }
        /// <summary>
        /// Same field order and early exit as CompareCloudflareResults, but every step uses the
        /// comparer the caller passes in. This lets an outer structural comparison control how
        /// nested values are ordered.
        /// </summary>
        internal static int CompareCloudflareResultsWith(IComparer comparer, SpeedExternalCloudflareResult speedExternalCfResult1, SpeedExternalCloudflareResult speedExternalCfResult2, Unit unitVar)
        {
            int num = speedExternalCfResult1.uploadBacking.CompareTo(speedExternalCfResult2.uploadBacking, comparer);
            int num2 = num;
            if (num2 != 0)
            {
                return num2;
            }
            int num3 = speedExternalCfResult1.uploadLatencyBacking.CompareTo(speedExternalCfResult2.uploadLatencyBacking, comparer);
            int num4 = num3;
            if (num4 != 0)
            {
                return num4;
            }
            int num5 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<LatencySummary>>(comparer, speedExternalCfResult1.udpLatencyBacking, speedExternalCfResult2.udpLatencyBacking);
            if (num5 != 0)
            {
                return num5;
            }
            int num6 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<PacketLossResult>>(comparer, speedExternalCfResult1.packetLossBacking, speedExternalCfResult2.packetLossBacking);
            if (num6 != 0)
            {
                return num6;
            }
            return LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<CfMeta>>(comparer, speedExternalCfResult1.metaBacking, speedExternalCfResult2.metaBacking);
        }
        /// <summary>
        /// Folds all eight field hashes into one int. Each step computes num = -1640531527 +
        /// fieldHash + (num &lt;&lt; 6) + (num &gt;&gt; 2). Because each step mixes in the running
        /// value, the same hashes in a different field order give a different result. Fields are
        /// folded from meta back to idle latency, which is the reverse of the order
        /// EqualCloudflareResults checks them.
        /// </summary>
        internal static int HashCloudflareResult(IEqualityComparer comparer, SpeedExternalCloudflareResult speedExternalCfResult, Unit unitVar)
        {
            int num = 0;
            // On the first step num is 0, so the shift terms add nothing. If the meta hash were 5,
            // num would become -1640531522.
            num = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comparer, speedExternalCfResult.metaBacking) + ((num << 6) + (num >> 2)));
            num = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comparer, speedExternalCfResult.packetLossBacking) + ((num << 6) + (num >> 2)));
            num = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comparer, speedExternalCfResult.udpLatencyBacking) + ((num << 6) + (num >> 2)));
            num = -1640531527 + (speedExternalCfResult.uploadLatencyBacking.GetHashCode(comparer) + ((num << 6) + (num >> 2)));
            // The additions and shifts rely on int wrap-around. The right shift is arithmetic, so
            // a negative num stays negative in that term.
            num = -1640531527 + (speedExternalCfResult.uploadBacking.GetHashCode(comparer) + ((num << 6) + (num >> 2)));
            num = -1640531527 + (speedExternalCfResult.downloadLatencyBacking.GetHashCode(comparer) + ((num << 6) + (num >> 2)));
            num = -1640531527 + (speedExternalCfResult.downloadBacking.GetHashCode(comparer) + ((num << 6) + (num >> 2)));
            num = -1640531527 + (speedExternalCfResult.idleLatencyBacking.GetHashCode(comparer) + ((num << 6) + (num >> 2)));
            return num;
        }
        /// <summary>
        /// Two results are equal only if all eight fields match under the given comparer. Fields
        /// are checked from idle latency to meta, and the method returns false at the first
        /// mismatch. Every field that EqualCloudflareResults checks is also folded into
        /// HashCloudflareResult, so equal results get equal hashes.
        /// </summary>
        internal static bool EqualCloudflareResults(SpeedExternalCloudflareResult speedExternalCfResult1, SpeedExternalCloudflareResult speedExternalCfResult2, IEqualityComparer comparer, Unit unitVar)
        {
            if (speedExternalCfResult1.idleLatencyBacking.Equals(speedExternalCfResult2.idleLatencyBacking, comparer))
            {
                if (speedExternalCfResult1.downloadBacking.Equals(speedExternalCfResult2.downloadBacking, comparer))
                {
                    if (speedExternalCfResult1.downloadLatencyBacking.Equals(speedExternalCfResult2.downloadLatencyBacking, comparer))
                    {
                        if (speedExternalCfResult1.uploadBacking.Equals(speedExternalCfResult2.uploadBacking, comparer))
                        {
                            if (speedExternalCfResult1.uploadLatencyBacking.Equals(speedExternalCfResult2.uploadLatencyBacking, comparer))
                            {
                                // From here on the fields are options, so both None counts as
                                // equal, and None never equals Some.
                                if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comparer, speedExternalCfResult1.udpLatencyBacking, speedExternalCfResult2.udpLatencyBacking))
                                {
                                    if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comparer, speedExternalCfResult1.packetLossBacking, speedExternalCfResult2.packetLossBacking))
                                    {
                                        return LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comparer, speedExternalCfResult1.metaBacking, speedExternalCfResult2.metaBacking);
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
        /// Orders phase snapshots by five optional doubles in turn: latency, download latency,
        /// upload latency, packet loss, then jitter. phaseName, downloadMbpsValue and maxValue are
        /// not consulted here. A snapshot whose latency is None sorts before one that has Some
        /// latency, whatever the later fields hold.
        /// </summary>
        internal static int ComparePhaseSnapshots(SpeedPhaseIntermediate speedPhaseIntermediate1, SpeedPhaseIntermediate speedPhaseIntermediate2, Unit unitVar)
        {
            int num = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<double>>(LanguagePrimitives.GenericComparer, speedPhaseIntermediate1.latencyMsValue, speedPhaseIntermediate2.latencyMsValue);
            if (num != 0)
                return num;
            int num2 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<double>>(LanguagePrimitives.GenericComparer, speedPhaseIntermediate1.downloadLatencyMs, speedPhaseIntermediate2.downloadLatencyMs);
            if (num2 != 0)
                return num2;
            int num3 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<double>>(LanguagePrimitives.GenericComparer, speedPhaseIntermediate1.uploadLatencyMs, speedPhaseIntermediate2.uploadLatencyMs);
            if (num3 != 0)
                return num3;
            int num4 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<double>>(LanguagePrimitives.GenericComparer, speedPhaseIntermediate1.packetLossPercent, speedPhaseIntermediate2.packetLossPercent);
            if (num4 != 0)
                return num4;
            return LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<double>>(LanguagePrimitives.GenericComparer, speedPhaseIntermediate1.jitterMs, speedPhaseIntermediate2.jitterMs);
        }
        /// <summary>
        /// Same five-field order and early exit as ComparePhaseSnapshots, with the caller's
        /// comparer used for every field.
        /// </summary>
        internal static int ComparePhaseSnapshotsWith(IComparer comparer, SpeedPhaseIntermediate speedPhaseIntermediate1, SpeedPhaseIntermediate speedPhaseIntermediate2, Unit unitVar)
        {
            int num = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<double>>(comparer, speedPhaseIntermediate1.latencyMsValue, speedPhaseIntermediate2.latencyMsValue);
            if (num != 0)
            {
                return num;
            }
            int num2 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<double>>(comparer, speedPhaseIntermediate1.downloadLatencyMs, speedPhaseIntermediate2.downloadLatencyMs);
            if (num2 != 0)
            {
                return num2;
            }
            int num3 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<double>>(comparer, speedPhaseIntermediate1.uploadLatencyMs, speedPhaseIntermediate2.uploadLatencyMs);
            if (num3 != 0)
            {
                return num3;
            }
            int num4 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<double>>(comparer, speedPhaseIntermediate1.packetLossPercent, speedPhaseIntermediate2.packetLossPercent);
            if (num4 != 0)
            {
                return num4;
            }
            return LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<double>>(comparer, speedPhaseIntermediate1.jitterMs, speedPhaseIntermediate2.jitterMs);
        }
        /// <summary>
        /// Uses the same mixing step as HashCloudflareResult over all eight snapshot fields, from
        /// jitter back to phaseName.
        /// </summary>
        internal static int HashPhaseSnapshot(IEqualityComparer comparer, SpeedPhaseIntermediate speedPhaseIntermediate, Unit unitVar)
        {
            int num = 0;
            num = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comparer, speedPhaseIntermediate.jitterMs) + ((num << 6) + (num >> 2)));
            num = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comparer, speedPhaseIntermediate.packetLossPercent) + ((num << 6) + (num >> 2)));
            num = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comparer, speedPhaseIntermediate.uploadLatencyMs) + ((num << 6) + (num >> 2)));
            num = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comparer, speedPhaseIntermediate.downloadLatencyMs) + ((num << 6) + (num >> 2)));
            num = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comparer, speedPhaseIntermediate.latencyMsValue) + ((num << 6) + (num >> 2)));
            num = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comparer, speedPhaseIntermediate.maxValue) + ((num << 6) + (num >> 2)));
            num = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comparer, speedPhaseIntermediate.downloadMbpsValue) + ((num << 6) + (num >> 2)));
            // phaseName is a plain string, so it is hashed with string.GetHashCode rather than the
            // comparer. A null name adds 0.
            num = -1640531527 + (((speedPhaseIntermediate.phaseName != null) ? speedPhaseIntermediate.phaseName.GetHashCode() : 0) + ((num << 6) + (num >> 2)));
            return num;
        }
        /// <summary>
        /// Checks phaseName first with static string.Equals, which compares ordinally and treats
        /// two null names as equal. It then checks the seven remaining fields under the comparer
        /// and returns false at the first mismatch.
        /// </summary>
        internal static bool EqualPhaseSnapshots(SpeedPhaseIntermediate speedPhaseIntermediate1, SpeedPhaseIntermediate speedPhaseIntermediate2, IEqualityComparer comparer, Unit unitVar)
        {
            if (string.Equals(speedPhaseIntermediate1.phaseName, speedPhaseIntermediate2.phaseName))
            {
                // The remaining fields go through the generic intrinsic, so an option field set to
                // None on both sides counts as a match.
                if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comparer, speedPhaseIntermediate1.downloadMbpsValue, speedPhaseIntermediate2.downloadMbpsValue))
                {
                    if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comparer, speedPhaseIntermediate1.maxValue, speedPhaseIntermediate2.maxValue))
                    {
                        if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comparer, speedPhaseIntermediate1.latencyMsValue, speedPhaseIntermediate2.latencyMsValue))
                        {
                            if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comparer, speedPhaseIntermediate1.downloadLatencyMs, speedPhaseIntermediate2.downloadLatencyMs))
                            {
                                if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comparer, speedPhaseIntermediate1.uploadLatencyMs, speedPhaseIntermediate2.uploadLatencyMs))
                                {
                                    if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comparer, speedPhaseIntermediate1.packetLossPercent, speedPhaseIntermediate2.packetLossPercent))
                                    {
                                        return LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comparer, speedPhaseIntermediate1.jitterMs, speedPhaseIntermediate2.jitterMs);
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
        /// Builds a failed result that holds a single SubResult in Group.NetSpeed, with a value of
        /// -1.0 and an empty sensor list. The same looked-up string is used for the result and its
        /// sub-result. The error message is the only optional field set to Some; every later
        /// optional argument is null, which is None for F# options.
        /// </summary>
        internal static NetTestResultData BuildNetTestResult(string errorMessage)
        {
            return new NetTestResultData(StringTable.LookupString(-1293257171), string.Empty, new SubResult[] { new SubResult(Group.NetSpeed, StringTable.LookupString(-1293257171), -1.0, ListModule.Empty<SensorData>(), null, null) }, StringTable.LookupString(-1293270603), FSharpOption<string>.Some(errorMessage), null, null, null, null, null, null, null, null, null, null, null, null, null);
        }

        /// <summary>
        /// Prints a CfMeta, so the caller must pass Some; Value is read without a check. It writes
        /// two fixed header lines, then one line for each field that is present, then a blank line.
        /// Absent fields are skipped rather than printed empty.
        /// </summary>
        internal static void PrintCfMeta(FSharpOption<CfMeta> cfMeta, Unit unitVar)
        {
            CfMeta value = cfMeta.Value;
            // Both header lines use format strings that take no arguments.
            ExtraTopLevelOperators.PrintFormatLine(new PrintfFormat<Unit, TextWriter, Unit, Unit, Unit>(StringTable.LookupString(-1293332065)));
            ExtraTopLevelOperators.PrintFormatLine(new PrintfFormat<Unit, TextWriter, Unit, Unit, Unit>(StringTable.LookupString(-1293331980)));
            FSharpOption<string> fsharpOption = value.colo;
            if (fsharpOption != null)
            {
                FSharpOption<string> fsharpOption2 = fsharpOption;

                string value2 = fsharpOption2.Value;
                PrintfFormat<FSharpFunc<string, Unit>, TextWriter, Unit, Unit, string> printfFormat = new PrintfFormat<FSharpFunc<string, Unit>, TextWriter, Unit, Unit, string>(StringTable.LookupString(-1293332027));
                ExtraTopLevelOperators.PrintFormatLine<FSharpFunc<string, Unit>>(printfFormat).Invoke(value2);
            }
            FSharpOption<string> fsharpOption3 = value.clientIp;
            if (fsharpOption3 != null)
            {
                FSharpOption<string> fsharpOption4 = fsharpOption3;

                string value3 = fsharpOption4.Value;
                PrintfFormat<FSharpFunc<string, Unit>, TextWriter, Unit, Unit, string> printfFormat2 = new PrintfFormat<FSharpFunc<string, Unit>, TextWriter, Unit, Unit, string>(StringTable.LookupString(-1293332162));
                ExtraTopLevelOperators.PrintFormatLine<FSharpFunc<string, Unit>>(printfFormat2).Invoke(value3);
            }
            FSharpOption<string> fsharpOption5 = value.city;
            FSharpOption<string> fsharpOption6 = value.country;
            // When both city and country are present, one two-argument format prints them on a
            // single line.
            if (fsharpOption5 != null && fsharpOption6 != null)
            {
                FSharpOption<string> fsharpOption7 = fsharpOption5;

                string value2 = fsharpOption7.Value;
                FSharpOption<string> fsharpOption8 = fsharpOption6;

                string value3 = fsharpOption8.Value;
                PrintfFormat<FSharpFunc<string, FSharpFunc<string, Unit>>, TextWriter, Unit, Unit, Tuple<string, string>> printfFormat3 = new PrintfFormat<FSharpFunc<string, FSharpFunc<string, Unit>>, TextWriter, Unit, Unit, Tuple<string, string>>(StringTable.LookupString(-1293332205));
                FSharpFunc<string, FSharpFunc<string, Unit>> fsharpFunc = ExtraTopLevelOperators.PrintFormatLine<FSharpFunc<string, FSharpFunc<string, Unit>>>(printfFormat3);
                FSharpFunc<string, FSharpFunc<string, Unit>> fsharpFunc2 = fsharpFunc;
                // CurriedStringHandler wraps the curried printer, so InvokeFast can pass city and
                // country in one call.
                FSharpFunc<string, string>.InvokeFast<Unit>(new NetTest.CurriedStringHandler(fsharpFunc2), value2, value3);
            }
            else
            {
                // With only one of the two present, that value is printed alone.
                if (fsharpOption5 != null)
                {
                    FSharpOption<string> fsharpOption9 = fsharpOption5;

                    string value2 = fsharpOption9.Value;
                    PrintfFormat<FSharpFunc<string, Unit>, TextWriter, Unit, Unit, string> printfFormat4 = new PrintfFormat<FSharpFunc<string, Unit>, TextWriter, Unit, Unit, string>(StringTable.LookupString(-1293332216));
                    // City alone and country alone share the same format string, so a lone country
                    // is printed exactly as a lone city would be.
                    ExtraTopLevelOperators.PrintFormatLine<FSharpFunc<string, Unit>>(printfFormat4).Invoke(value2);
                }
                else
                {
                    if (fsharpOption6 != null)
                    {
                        FSharpOption<string> fsharpOption10 = fsharpOption6;

                        string value3 = fsharpOption10.Value;
                        PrintfFormat<FSharpFunc<string, Unit>, TextWriter, Unit, Unit, string> printfFormat5 = new PrintfFormat<FSharpFunc<string, Unit>, TextWriter, Unit, Unit, string>(StringTable.LookupString(-1293332216));
                        ExtraTopLevelOperators.PrintFormatLine<FSharpFunc<string, Unit>>(printfFormat5).Invoke(value3);
                    }
                }
            }
            // asn is an optional int, so it gets its own int-typed format rather than a string
            // one.
            FSharpOption<int> fsharpOption11 = value.asn;
            if (fsharpOption11 != null)
            {
                FSharpOption<int> fsharpOption12 = fsharpOption11;
                int value4 = fsharpOption12.Value;
                PrintfFormat<FSharpFunc<int, Unit>, TextWriter, Unit, Unit, int> printfFormat6 = new PrintfFormat<FSharpFunc<int, Unit>, TextWriter, Unit, Unit, int>(StringTable.LookupString(-1293332099));
                ExtraTopLevelOperators.PrintFormatLine<FSharpFunc<int, Unit>>(printfFormat6).Invoke(value4);
            }
            // printfn with an empty format writes only a line break, which closes the block.
            PrintfFormat<Unit, TextWriter, Unit, Unit, Unit> printfFormat7 = new PrintfFormat<Unit, TextWriter, Unit, Unit, Unit>(string.Empty);
            ExtraTopLevelOperators.PrintFormatLine(printfFormat7);
        }
    }
}
