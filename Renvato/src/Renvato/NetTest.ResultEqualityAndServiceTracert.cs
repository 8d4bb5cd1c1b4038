/*
 * Provides ordering, hashing and equality for network test result records, plus helpers for
 * running a traceroute and collecting what it returns. Ordering compares title, summary,
 * sub-results and status in that order, then hands ties to a further comparison. Equality is split
 * into chained checks, each ending in a call to the next. The traceroute helpers form one flow:
 * parse the option string, run the service traceroute with retries, record each hop into two
 * parallel lists, and build a result from them. For the elevated-process path, the helpers wait
 * for the process under cancellation, print and summarise its output, and dispatch an empty round
 * to the shared state store.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Control;
using Microsoft.FSharp.Core;
using Newtonsoft.Json;
using static Renvato.TestTypes;
using Unit = Microsoft.FSharp.Core.Unit;

namespace Renvato
{
    public static partial class NetTest
    {
        /// <summary>
        /// Orders two results field by field and stops at the first field that differs. Because the
        /// ordinal difference is returned as it is, callers can rely only on its sign, not on
        /// -1/0/1. Title comes first, so "a" before "b" decides the order even if every later field
        /// differs.
        /// </summary>
        internal static int CompareNetTestResults(IComparer comparer, NetTestResultData left, object y, NetTestResultData obj, Unit unitVar1)
        {
            // A null second operand makes this instance sort after it, so the result is 1.
            if (y != null)
            {
                // Ordinal comparison goes by UTF-16 code units and ignores culture. This means "Z"
                // (0x5A) sorts before "a" (0x61).
                var num = string.CompareOrdinal(left.title, obj.title);
                if (num < 0)
                    return num;
                else if (num > 0)
                    return num;
                else
                {
                    var num1 = string.CompareOrdinal(left.summary, obj.summary);
                    if (num1 < 0)
                        return num1;
                    else if (num1 > 0)
                        return num1;
                    else
                    {
                        // The sub-result arrays are compared through the supplied comparer, so the
                        // caller decides how elements and array lengths are ordered.
                        var num2 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comparer, left.subResults, obj.subResults);
                        if (num2 < 0)
                            return num2;
                        else if (num2 > 0)
                            return num2;
                        else
                        {
                            // Status is checked last here. If it also ties, the outcome rests on
                            // the fields compared by the delegated method.
                            var num3 = string.CompareOrdinal(left.status, obj.status);
                            if (num3 < 0)
                                return num3;
                            else if (num3 > 0)
                                return num3;
                            else
                                return CompareNetTestResultsPrimaryWithComparer(comparer, left, obj, null);
                        }
                    }
                }
            }
            else
                return 1;
        }

        /// <summary>
        /// Folds every field into one int. Each step is hash = C + fieldHash + (hash &lt;&lt; 6) +
        /// (hash &gt;&gt; 2), with the same constant C at each step. Fields are folded from isValid
        /// through to title, so changing the field order changes every hash value. Arithmetic is
        /// unchecked, so overflow wraps rather than throwing.
        /// </summary>
        internal static int ComputeResultHash(IEqualityComparer comparer, NetTestResultData obj, Unit unitVar2)
        {
            int hash = 0;
            // With hash starting at 0, the shift terms add nothing on this first step. From the
            // second step on, a hash of 8 would add (8 << 6) + (8 >> 2) = 512 + 2 = 514 to the
            // constant and the field's hash.
            hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<bool>>(comparer, obj.isValid) + ((hash << 6) + (hash >> 2)));
            hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<int>>(comparer, obj.revision) + ((hash << 6) + (hash >> 2)));
            hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<string>>(comparer, obj.label) + ((hash << 6) + (hash >> 2)));
            hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<double>>(comparer, obj.duration) + ((hash << 6) + (hash >> 2)));
            hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<int>>(comparer, obj.retryCount) + ((hash << 6) + (hash >> 2)));
            hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<int>>(comparer, obj.sampleCount) + ((hash << 6) + (hash >> 2)));
            hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<double>>(comparer, obj.jitter) + ((hash << 6) + (hash >> 2)));
            hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<double>>(comparer, obj.throughput) + ((hash << 6) + (hash >> 2)));
            hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<double>>(comparer, obj.latency2) + ((hash << 6) + (hash >> 2)));
            hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<double>>(comparer, obj.lowScore) + ((hash << 6) + (hash >> 2)));
            hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<double>>(comparer, obj.peakScore) + ((hash << 6) + (hash >> 2)));
            hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<double>>(comparer, obj.medianScore) + ((hash << 6) + (hash >> 2)));
            hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<double>>(comparer, obj.averageScore) + ((hash << 6) + (hash >> 2)));
            hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<string>>(comparer, obj.errorMessage) + ((hash << 6) + (hash >> 2)));
            // The string fields are hashed with string.GetHashCode rather than the supplied
            // comparer, and null counts as 0. An equality comparer passed in therefore has no
            // effect on how these fields hash.
            var num = -1640531527;
            var str = obj.status;
            int num1;
            if (str == null)
                num1 = 0;
            else
                num1 = str.GetHashCode();
            hash = num + (num1 + ((hash << 6) + (hash >> 2)));
            // Sub-results go through the comparer, so the array's contents are hashed rather than
            // its reference.
            hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<SubResult[]>(comparer, obj.subResults) + ((hash << 6) + (hash >> 2)));
            var num2 = -1640531527;
            str = obj.summary;
            int num3;
            if (str == null)
                num3 = 0;
            else
                num3 = str.GetHashCode();
            hash = num2 + (num3 + ((hash << 6) + (hash >> 2)));
            var num4 = -1640531527;
            str = obj.title;
            int num5;
            if (str == null)
                num5 = 0;
            else
                num5 = str.GetHashCode();
            // Title is folded in last. Two records that differ only in title still differ only in
            // this final step.
            hash = num4 + (num5 + ((hash << 6) + (hash >> 2)));
            return hash;
        }

        /// <summary>
        /// The second half of comparer-based equality. It covers throughput through isValid and
        /// returns false at the first field that differs. It is reached only from the tail of the
        /// method below.
        /// </summary>
        internal static bool ResultOptionsEqual(NetTestResultData left, NetTestResultData obj, IEqualityComparer comparer, Unit unitVar3)
        {
            if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comparer, left.throughput, obj.throughput))
            {
                if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comparer, left.jitter, obj.jitter))
                {
                    if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comparer, left.sampleCount, obj.sampleCount))
                    {
                        if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comparer, left.retryCount, obj.retryCount))
                        {
                            if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comparer, left.duration, obj.duration))
                            {
                                if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comparer, left.label, obj.label))
                                {
                                    if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comparer, left.revision, obj.revision))
                                        return LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comparer, left.isValid, obj.isValid);
                                    else
                                        return false;
                                }
                                else
                                    return false;
                            }
                            else
                                return false;
                        }
                        else
                            return false;
                    }
                    else
                        return false;
                }
                else
                    return false;
            }
            else
                return false;
        }

        /// <summary>
        /// Comparer-based equality across the remaining fields, from sub-results to latency2,
        /// before handing off to the option checks above. Together the two methods cover every
        /// field except title and summary.
        /// </summary>
        internal static bool ResultsEqualWithComparer(NetTestResultData left, NetTestResultData obj, IEqualityComparer comparer, Unit unitVar4)
        {
            if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comparer, left.subResults, obj.subResults))
            {
                // Status uses ordinal string equality. Two null statuses count as equal, and null
                // never equals a non-null status.
                if (string.Equals(left.status, obj.status))
                {
                    if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comparer, left.errorMessage, obj.errorMessage))
                    {
                        if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comparer, left.averageScore, obj.averageScore))
                        {
                            if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comparer, left.medianScore, obj.medianScore))
                            {
                                if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comparer, left.peakScore, obj.peakScore))
                                {
                                    if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comparer, left.lowScore, obj.lowScore))
                                    {
                                        if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comparer, left.latency2, obj.latency2))
                                            return ResultOptionsEqual(left, obj, comparer, null);
                                        else
                                            return false;
                                    }
                                    else
                                        return false;
                                }
                                else
                                    return false;
                            }
                            else
                                return false;
                        }
                        else
                            return false;
                    }
                    else
                        return false;
                }
                else
                    return false;
            }
            else
                return false;
        }

        /// <summary>
        /// Equality with the ER semantics of F#, under which NaN equals NaN in the double options.
        /// It covers only lowScore, latency2, throughput, jitter, sampleCount, retryCount,
        /// duration, label, revision and isValid. Title, summary, status, sub-results, errorMessage
        /// and the average, median and peak scores are not compared here.
        /// </summary>
        internal static bool ResultsEqual(NetTestResultData left, NetTestResultData obj, Unit unitVar5)
        {
            if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(left.lowScore, obj.lowScore))
            {
                if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(left.latency2, obj.latency2))
                {
                    if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(left.throughput, obj.throughput))
                    {
                        if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(left.jitter, obj.jitter))
                        {
                            if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(left.sampleCount, obj.sampleCount))
                            {
                                if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(left.retryCount, obj.retryCount))
                                {
                                    if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(left.duration, obj.duration))
                                    {
                                        if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(left.label, obj.label))
                                        {
                                            if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(left.revision, obj.revision))
                                                return LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(left.isValid, obj.isValid);
                                            else
                                                return false;
                                        }
                                        else
                                            return false;
                                    }
                                    else
                                        return false;
                                }
                                else
                                    return false;
                            }
                            else
                                return false;
                        }
                        else
                            return false;
                    }
                    else
                        return false;
                }
                else
                    return false;
            }
            else
                return false;
        }

        /// <summary>
        /// The exception argument is not read. The returned async is built entirely from a
        /// HostPairReturn created with null.
        /// </summary>
        internal static FSharpAsync<FSharpOption<Tuple<string, string>>> CreateFailedAsync(Exception e)
        {
            return AsyncPrimitives.MakeAsync<FSharpOption<Tuple<string, string>>>(new HostPairReturn(null));
        }

        /// <summary>
        /// Splits the text after the separator into colon-delimited options of the form
        /// protocol:ttl:source. The first element of the result is always defaultTarget, and the
        /// text before the separator is never used. For example, "UDP:200:src" gives UDP, a TTL of
        /// 128 and the source "src".
        /// </summary>
        internal static Tuple<string, Net.TraceTest.Protocol, byte, FSharpOption<string>> ParseTraceTarget(string raw, string defaultTarget, int separatorIndex, Unit unitVar)
        {
            // separatorIndex may be at most raw.Length - 1, because any larger value makes
            // Substring throw. If it equals raw.Length - 1, the remainder is empty and splits into
            // one empty segment, which selects TCP with a TTL of 64.
            string[] rawOptions = raw.Substring(separatorIndex + 1).Split(':');
            FSharpOption<string> rawSource;
            if (rawOptions.Length >= 3)
            {
                // Every segment from the third onward is joined with no separator. An empty result
                // leaves the source as None, so "icmp:10:" has no source.
                var str = string.Concat(rawOptions.Skip<string>(2));
                if (str != null && str.Length != 0)
                    rawSource = FSharpOption<string>.Some(str);
                else
                    rawSource = null;
            }
            else
                rawSource = null;

            switch (rawOptions.Length)
            {
                case 0:
                    return new Tuple<string, Net.TraceTest.Protocol, byte, FSharpOption<string>>(defaultTarget, Net.TraceTest.Protocol.ICMP, 64, null);
                case 1:
                    {
                        string str5 = rawOptions[0].ToLowerInvariant();
                        Net.TraceTest.Protocol protocol1;
                        // Protocol matching ignores case. Only "icmp" and "udp" are recognised,
                        // and any other text, including an empty segment, falls back to TCP.
                        if (string.Equals(str5, "icmp") || string.Equals(str5, "udp"))
                            protocol1 = !string.Equals(str5, "icmp") ? Net.TraceTest.Protocol.UDP : Net.TraceTest.Protocol.ICMP;
                        else
                            protocol1 = Net.TraceTest.Protocol.TCP;
                        // A single option sets only the protocol. The TTL stays at 64 and there is
                        // no source.
                        return new Tuple<string, Net.TraceTest.Protocol, byte, FSharpOption<string>>(defaultTarget, protocol1, 64, null);
                    }
                default:
                    {
                        string str1 = rawOptions[0].ToLowerInvariant();
                        Net.TraceTest.Protocol protocol;
                        if (string.Equals(str1, "icmp") || string.Equals(str1, "udp"))
                            protocol = !string.Equals(str1, "icmp") ? Net.TraceTest.Protocol.UDP : Net.TraceTest.Protocol.ICMP;
                        else
                            protocol = Net.TraceTest.Protocol.TCP;

                        byte ttl;
                        int num1;
                        // A numeric TTL is clamped to the range 1–128 before the byte cast, so "0"
                        // and "-5" become 1 and "300" becomes 128. Text that does not parse keeps
                        // the default of 64.
                        if (int.TryParse(rawOptions[1], out num1))
                            ttl = (byte)Math.Max(1, Math.Min(128, num1));
                        else
                            ttl = 64;
                        return new Tuple<string, Net.TraceTest.Protocol, byte, FSharpOption<string>>(defaultTarget, protocol, ttl, rawSource);
                    }
            }
        }

        /// <summary>
        /// Reads rounds until the tracer returns null, incrementing the shared reference once per
        /// round. The caller sees the running count through the reference and not through a return
        /// value.
        /// </summary>
        internal static void CountRouteHops(Net.TraceTest.Tracer tracer, FSharpRef<int> hopNumber, Unit unitVar6)
        {
            while (tracer.TryReadRound() != null)
            {
                hopNumber.contents++;
            }
        }

        /// <summary>
        /// Takes a snapshot of both lists at the moment of the call, as an F# list and an array.
        /// Hops added to the lists afterwards do not appear in the result.
        /// </summary>
        internal static ServiceTracertResult BuildTracertServiceResult(string target, int byteCount, List<SubResult> subResults, List<TracertResultInternal> data, FSharpList<string> hosts, Unit unitVar9)
        {
            FSharpList<TracertResultInternal> list = SeqModule.ToList<TracertResultInternal>(data);
            return ServiceTracertResult.CreateServiceResult(BuildResultData(list, subResults.ToArray(), target, byteCount, hosts));
        }

        /// <summary>
        /// Runs the service traceroute against a single host, and repeats it while the decision has
        /// tag 4, retries remain and the token has not been cancelled. For example, a retryCount of
        /// 2 allows up to three runs with two 500 ms pauses between them. The data and subResults
        /// lists are not cleared between attempts, so hops from an earlier attempt stay in them.
        /// </summary>
        internal static ServiceTracertDecision RunTracertWithRetries(CancellationToken token, int timeoutMs, FSharpOption<string> rawTarget, bool resolveAndPing, List<SubResult> subResults, List<TracertResultInternal> data, string target, int protocolTag, string bpfFilter, FSharpRef<bool> skipResolveAndPingAfterFirstHop, string host, int hopNumber, int retryCount)
        {
            while (true)
            {
                // A fresh handler is built for each attempt, but it writes into the same shared
                // lists and the same skip flag.
                FSharpFunc<string, Unit> tracertHandler = new IndexedTracertJsonHandler(rawTarget, resolveAndPing, subResults, data, skipResolveAndPingAfterFirstHop, hopNumber);
                var tracertHops = FSharpList<string>.Cons(host, FSharpList<string>.Empty);
                // The count taken before the run lets the decision learn whether this attempt
                // added any hop. Hops from earlier attempts are not counted.
                var count = data.Count;
                FSharpResult<Unit, Sensors.L2Service.TracertError> fSharpResult = Sensors.L2Service.RunTracert(tracertHops, target, protocolTag, timeoutMs, bpfFilter, token, tracertHandler);
                ServiceTracertDecision serviceTracertDecision = DecideServiceAction(fSharpResult, data.Count > count);
                // The token is checked only here. The sleep below blocks the thread and does not
                // observe the token, so a cancellation during the sleep is still followed by one
                // more run.
                if (serviceTracertDecision.Tag == 4 && retryCount > 0 && !token.IsCancellationRequested)
                {
                    Thread.Sleep(500);
                    retryCount = retryCount - 1;
                    continue;
                }
                return serviceTracertDecision;
            }
        }

        /// <summary>
        /// Appends one hop to data and one matching sub-result to subResults, which keeps the two
        /// lists the same length. When skip is true, neither list changes.
        /// </summary>
        internal static void RecordTracertHop(bool skip, List<SubResult> subResults, List<TracertResultInternal> data, FSharpList<string> hosts, int index, string x)
        {
            // hosts[index] walks the F# list from its head and throws if index is beyond the
            // list's end.
            TracertResultInternal tracertResultInternal = new TracertResultInternal(hosts[index], index, FSharpList<string>.Empty, 0u, false, false, x);
            if (!skip)
            {
                data.Add(tracertResultInternal);
                // The sub-result carries the hop record serialised as JSON, under the NetTracert
                // group with a value of 0.0.
                subResults.Add(new SubResult(Group.NetTracert, "asn", 0.0, FSharpList<SensorData>.Empty, FSharpOption<string>.Some(JsonConvert.SerializeObject(tracertResultInternal)), null));
            }
        }

        /// <summary>
        /// None arrives as null, in which case there is nothing to dispose.
        /// </summary>
        internal static void DisposeRegistration(FSharpOption<CancellationTokenRegistration> registration, Unit unitVar10)
        {
            if (registration == null)
                return;
            // The registration is a struct, so it is copied into a local before Dispose is called
            // on it.
            CancellationTokenRegistration value = registration.Value;
            value.Dispose();
        }

        /// <summary>
        /// Waits for the elevated process. If the wait is cancelled, it still gives the task up to
        /// 5 seconds to finish, so that a result that is almost ready is not lost. It returns None
        /// only when that grace period runs out. Failures that are not cancellations propagate to
        /// the caller.
        /// </summary>
        internal static FSharpOption<ElevatedProcess.ElevatedProcessResult> WaitForElevatedResult(CancellationToken token, Task<ElevatedProcess.ElevatedProcessResult> task, Unit unitVar11)
        {
            FSharpOption<ElevatedProcess.ElevatedProcessResult> elevatedProcessResult;
            try
            {
                // Wait(token) throws OperationCanceledException when the token fires. If the task
                // itself ended with a cancellation among its inner exceptions, Wait throws an
                // AggregateException instead, and the filter below accepts both cases.
                task.Wait(token);
                elevatedProcessResult = FSharpOption<ElevatedProcess.ElevatedProcessResult>.Some(task.Result);
            }
            catch (Exception ex) when (ex is OperationCanceledException || (ex is AggregateException && SeqModule.Exists<Exception>(OperationCanceledPredicate.Instance, ((AggregateException)ex).InnerExceptions)))
            {
                // The grace wait ignores the token on purpose, because the token has already been
                // cancelled by this point.
                if (task.Wait(5000))
                    elevatedProcessResult = FSharpOption<ElevatedProcess.ElevatedProcessResult>.Some(task.Result);
                else
                    elevatedProcessResult = null;
            }

            return elevatedProcessResult;
        }

        /// <summary>
        /// Prints a summary of the elevated process and then each output line, and deletes the
        /// output file. It dispatches an empty round to the store and always returns Some of a
        /// result built by BuildFailedResultData. The status text is the process error if there is
        /// one, otherwise "OK" for exit code 0 and "FAIL" for any other code.
        /// </summary>
        internal static FSharpOption<NetTestResultData> ProcessTracertOutput(string outputFile, int byteCount, string rawResult, List<SubResult> subResults, FSharpRef<int> hopId, ElevatedProcess.ElevatedProcessResult result, Unit unitVar14)
        {
            var printfFormat = new PrintfFormat<FSharpFunc<int, FSharpFunc<int, FSharpFunc<int, FSharpFunc<FSharpOption<string>, Unit>>>>, TextWriter, Unit, Unit, Tuple<int, int, int, FSharpOption<string>>>("Elevated process result: ExitCode: {%d} StdOut.Count: {%d} hopId: {%d}, StdErr: {%A}");
            FSharpFunc<int, FSharpFunc<int, FSharpFunc<int, FSharpFunc<FSharpOption<string>, Unit>>>> func1 = PrintfModule.PrintFormatLineToTextWriter<FSharpFunc<int, FSharpFunc<int, FSharpFunc<int, FSharpFunc<FSharpOption<string>, Unit>>>>>(Console.Out, printfFormat);
            FSharpFunc<int, int>.InvokeFast<int, FSharpOption<string>, Unit>(new CurriedOptionClosure(func1), result.ExitCode, subResults.Count, hopId.contents, result.Error);
            FSharpList<string> lines = result.Lines;
            // TailOrNull is null only for the empty list, so the loop prints every line from head
            // to end.
            for (FSharpList<string> tail = lines.TailOrNull; tail != null; tail = lines.TailOrNull)
            {
                var headOrDefault = lines.HeadOrDefault;
                var printfFormat1 = new PrintfFormat<FSharpFunc<string, Unit>, TextWriter, Unit, Unit, string>("%s");
                PrintfModule.PrintFormatLineToTextWriter<FSharpFunc<string, Unit>>(Console.Out, printfFormat1).Invoke(headOrDefault);
                lines = tail;
            }
            try
            {
                // Any failure while deleting the file is swallowed, so a missing or locked file
                // does not stop the result from being returned.
                File.Delete(outputFile);
            }
            catch (Exception)
            {
            }
            var error = result.Error;
            string str;
            if (error != null)
            {
                str = error.Value;
            }
            else
            {
                str = result.ExitCode == 0 ? "OK" : "FAIL";
            }

            var rawResult1 = str;
            // The round carries only the raw result with zeroed counters and no hops. It is
            // serialised with the shared settings, which is the format the store action expects.
            var tracertRound = new NetTest.TracertRound(rawResult, 0, 0u, false, false, FSharpList<NetTest.TracertHop>.Empty);
            string tracertRoundJson = JsonConvert.SerializeObject(tracertRound, Extensions.SerializerSettings);
            State.store.Dispatch(State.Actions.NewNetTracertRound(new State.NetTracertRoundAction(tracertRoundJson)));
            // The computed status text goes first, and the raw result and byte count are passed as
            // Some options.
            return FSharpOption<NetTestResultData>.Some(BuildFailedResultData(rawResult1, FSharpOption<string>.Some(rawResult), FSharpOption<int>.Some(byteCount)));
        }

        /// <summary>
        /// Dispatches the same empty round as the method above, without the process output handling
        /// or the result building.
        /// </summary>
        internal static void DispatchTracertRound(string rawResult, Unit unitVar15)
        {
            NetTest.TracertRound tracertRound = new NetTest.TracertRound(rawResult, 0, 0u, false, false, FSharpList<NetTest.TracertHop>.Empty);
            string tracertRoundJson = JsonConvert.SerializeObject(tracertRound, Extensions.SerializerSettings);
            State.store.Dispatch(State.Actions.NewNetTracertRound(new State.NetTracertRoundAction(tracertRoundJson)));
        }
    }
}
