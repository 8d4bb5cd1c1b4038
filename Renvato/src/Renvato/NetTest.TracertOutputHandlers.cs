/*
 * Supplies the small F# function objects that the network test code passes to list functions and
 * output loops. Most are stateless singletons in an Instance field that read one field of a result
 * record, test a condition or forward to ParseHopLine. Each of the three tracert handlers takes
 * one line of runner output and deserializes it to TracertResultInternal. Unless the run is
 * continuous, the handler records the result in the shared results and traceResults lists, then
 * dispatches it and emits a CSV line through the shared csvHeaderPrinted cell.
 * SpeedPhaseJsonHandler turns phase lines into store actions, and the remaining closures rebuild
 * tracert rounds with parsed hops and DNS names.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;
using Newtonsoft.Json;
using static Renvato.Net.DnsTest;

namespace Renvato;

public static partial class NetTest
{
    /// <summary>
    /// Like the other selector classes down to OptionalBoolSelector, wraps one field read as an F#
    /// function; the option is returned as is, so a record without lowScore yields None rather than
    /// a default.
    /// </summary>
    internal sealed class OptionalDoubleSelectorA : FSharpFunc<NetTestResultData, FSharpOption<double>>
    {
        internal OptionalDoubleSelectorA()
        {
        }

        /// <summary>
        /// The class holds no state, so one shared instance serves every call.
        /// </summary>
        internal static readonly OptionalDoubleSelectorA Instance = new OptionalDoubleSelectorA();

        public override FSharpOption<double> Invoke(NetTestResultData data)
        {
            return data.lowScore;
        }
    }

    /// <summary>
    /// Reads latency2 as an option without conversion.
    /// </summary>
    internal sealed class OptionalDoubleSelectorB : FSharpFunc<NetTestResultData, FSharpOption<double>>
    {
        internal OptionalDoubleSelectorB()
        {
        }

        internal static readonly OptionalDoubleSelectorB Instance = new OptionalDoubleSelectorB();

        public override FSharpOption<double> Invoke(NetTestResultData data)
        {
            return data.latency2;
        }
    }

    internal sealed class OptionalDoubleSelectorC : FSharpFunc<NetTestResultData, FSharpOption<double>>
    {
        internal OptionalDoubleSelectorC()
        {
        }

        internal static readonly OptionalDoubleSelectorC Instance = new OptionalDoubleSelectorC();

        public override FSharpOption<double> Invoke(NetTestResultData data)
        {
            return data.throughput;
        }
    }

    /// <summary>
    /// Reads jitter; None passes through unchanged.
    /// </summary>
    internal sealed class OptionalDoubleSelectorD : FSharpFunc<NetTestResultData, FSharpOption<double>>
    {
        internal OptionalDoubleSelectorD()
        {
        }

        internal static readonly OptionalDoubleSelectorD Instance = new OptionalDoubleSelectorD();

        public override FSharpOption<double> Invoke(NetTestResultData data)
        {
            return data.jitter;
        }
    }

    /// <summary>
    /// Reads sampleCount as an int option.
    /// </summary>
    internal sealed class OptionalIntSelectorA : FSharpFunc<NetTestResultData, FSharpOption<int>>
    {
        internal OptionalIntSelectorA()
        {
        }

        internal static readonly OptionalIntSelectorA Instance = new OptionalIntSelectorA();

        public override FSharpOption<int> Invoke(NetTestResultData data)
        {
            return data.sampleCount;
        }
    }

    internal sealed class OptionalIntSelectorB : FSharpFunc<NetTestResultData, FSharpOption<int>>
    {
        internal OptionalIntSelectorB()
        {
        }

        internal static readonly OptionalIntSelectorB Instance = new OptionalIntSelectorB();

        public override FSharpOption<int> Invoke(NetTestResultData data)
        {
            return data.retryCount;
        }
    }

    internal sealed class OptionalDoubleSelectorE : FSharpFunc<NetTestResultData, FSharpOption<double>>
    {
        internal OptionalDoubleSelectorE()
        {
        }

        internal static readonly OptionalDoubleSelectorE Instance = new OptionalDoubleSelectorE();

        public override FSharpOption<double> Invoke(NetTestResultData data)
        {
            return data.duration;
        }
    }

    /// <summary>
    /// Reads label, which may be None.
    /// </summary>
    internal sealed class OptionalStringSelector : FSharpFunc<NetTestResultData, FSharpOption<string>>
    {
        internal OptionalStringSelector()
        {
        }

        internal static readonly OptionalStringSelector Instance = new OptionalStringSelector();

        public override FSharpOption<string> Invoke(NetTestResultData data)
        {
            return data.label;
        }
    }

    internal sealed class OptionalIntSelectorC : FSharpFunc<NetTestResultData, FSharpOption<int>>
    {
        internal OptionalIntSelectorC()
        {
        }

        internal static readonly OptionalIntSelectorC Instance = new OptionalIntSelectorC();

        public override FSharpOption<int> Invoke(NetTestResultData data)
        {
            return data.revision;
        }
    }

    /// <summary>
    /// Returns one of three states, Some true, Some false or None, leaving the caller to decide
    /// what None means.
    /// </summary>
    internal sealed class OptionalBoolSelector : FSharpFunc<NetTestResultData, FSharpOption<bool>>
    {
        internal OptionalBoolSelector()
        {
        }

        internal static readonly OptionalBoolSelector Instance = new OptionalBoolSelector();

        public override FSharpOption<bool> Invoke(NetTestResultData data)
        {
            return data.isValid;
        }
    }

    /// <summary>
    /// Closure for the raw-text tracert path; lineCount and csvHeaderPrinted are FSharpRef cells,
    /// so updates are seen by the code that built this writer and by any closure sharing the same
    /// cells.
    /// </summary>
    internal sealed class TracertLineWriter : FSharpFunc<string, Unit>
    {
        public FSharpOption<string> outputFormatOpt;
        public bool isContinuous;
        public List<TestTypes.SubResult> results;
        public List<TracertResultInternal> traceResults;
        public FSharpRef<bool> csvHeaderPrinted;
        public FSharpRef<int> lineCount;

        internal TracertLineWriter(FSharpOption<string> outputFormatOpt, bool isContinuous, List<TestTypes.SubResult> results, List<TracertResultInternal> traceResults, FSharpRef<bool> csvHeaderPrinted, FSharpRef<int> lineCount)
        {
            this.outputFormatOpt = outputFormatOpt;
            this.isContinuous = isContinuous;
            this.results = results;
            this.traceResults = traceResults;
            this.csvHeaderPrinted = csvHeaderPrinted;
            this.lineCount = lineCount;
        }

        public override Unit Invoke(string line)
        {
            // Counted before any filtering, so blank lines and lines without "[" also raise it;
            // three lines of which one is blank raise lineCount by 3.
            lineCount.contents = lineCount.contents + 1;
            // Only lines containing "[" are treated as result lines; others return at once without
            // touching the lists.
            if (string.IsNullOrWhiteSpace(line) || !line.Contains("["))
                return null;
            try
            {
                var jsonLine = RunnerExternal.LineToJson(line);
                // A "{}" result from LineToJson is skipped rather than deserialized into an empty
                // record.
                if (!string.Equals(jsonLine, "{}"))
                {
                    var info = JsonConvert.DeserializeObject<TracertResultInternal>(jsonLine);
                    // In continuous mode the two lists don't grow, while every round still reaches
                    // DispatchRound and CSV output.
                    if (!isContinuous)
                    {
                        traceResults.Add(info);
                        // The SubResult carries the group, the name "tracert", the round number,
                        // an empty sensor list and the whole record serialized back to JSON as its
                        // payload.
                        results.Add(new TestTypes.SubResult(TestTypes.Group.NetTracert, "tracert", info.roundNumber, FSharpList<TestTypes.SensorData>.Empty, FSharpOption<string>.Some(JsonConvert.SerializeObject(info)), null));
                    }
                    DispatchRound(info);
                    // sendCsvLine takes the flag by ref; copying the cell into a local and writing
                    // it back afterwards keeps the shared cell in step, so a change made for this
                    // line is seen by the next one.
                    var headerPrinted = csvHeaderPrinted.contents;
                    sendCsvLine(outputFormatOpt, info, ref headerPrinted);
                    csvHeaderPrinted.contents = headerPrinted;
                }
            }
            catch (Exception ex)
            {
                // outputFormatOpt is an F# option, where None is null; errors are printed only
                // when a format was given and are otherwise dropped. A failure after the Adds
                // leaves the entries already added.
                if (outputFormatOpt != null)
                {
                    var format = new PrintfFormat<FSharpFunc<string, Unit>, TextWriter, Unit, Unit, string>(ResourceDecoder.LookupString(-1293375828));
                    PrintfModule.PrintFormatLineToTextWriter(Console.Out, format).Invoke(ex.Message);
                }
            }
            // null is the Unit value expected by FSharpFunc<string, Unit>.
            return null;
        }
    }

    /// <summary>
    /// Same steps as TracertLineWriter for input that is already JSON: no line count, no "[" filter
    /// and no LineToJson step, so every line is deserialized directly.
    /// </summary>
    internal sealed class TracertJsonHandler : FSharpFunc<string, Unit>
    {
        public FSharpOption<string> outputFormatOpt;
        public bool isContinuous;
        public List<TestTypes.SubResult> results;
        public List<TracertResultInternal> traceResults;
        public FSharpRef<bool> csvHeaderPrinted;

        internal TracertJsonHandler(FSharpOption<string> outputFormatOpt, bool isContinuous, List<TestTypes.SubResult> results, List<TracertResultInternal> traceResults, FSharpRef<bool> csvHeaderPrinted)
        {
            this.outputFormatOpt = outputFormatOpt;
            this.isContinuous = isContinuous;
            this.results = results;
            this.traceResults = traceResults;
            this.csvHeaderPrinted = csvHeaderPrinted;
        }

        public override Unit Invoke(string line)
        {
            try
            {
                // A line that isn't valid JSON throws here and ends in the catch block.
                var info = JsonConvert.DeserializeObject<TracertResultInternal>(line);
                if (!isContinuous)
                {
                    traceResults.Add(info);
                    results.Add(new TestTypes.SubResult(TestTypes.Group.NetTracert, "tracert", info.roundNumber, FSharpList<TestTypes.SensorData>.Empty, FSharpOption<string>.Some(JsonConvert.SerializeObject(info)), null));
                }
                DispatchRound(info);
                var headerPrinted = csvHeaderPrinted.contents;
                sendCsvLine(outputFormatOpt, info, ref headerPrinted);
                csvHeaderPrinted.contents = headerPrinted;
            }
            catch (Exception ex)
            {
                if (outputFormatOpt != null)
                {
                    var format = new PrintfFormat<FSharpFunc<string, Unit>, TextWriter, Unit, Unit, string>(ResourceDecoder.LookupString(-1293375828));
                    PrintfModule.PrintFormatLineToTextWriter(Console.Out, format).Invoke(ex.Message);
                }
            }
            return null;
        }
    }

    /// <summary>
    /// Variant whose caller fixes the round's position: origIdx replaces whatever position the JSON
    /// carried.
    /// </summary>
    internal sealed class IndexedTracertJsonHandler : FSharpFunc<string, Unit>
    {
        public FSharpOption<string> outputFormatOpt;
        public bool isContinuous;
        public List<TestTypes.SubResult> results;
        public List<TracertResultInternal> traceResults;
        public FSharpRef<bool> csvHeaderPrinted;
        public int origIdx;

        internal IndexedTracertJsonHandler(FSharpOption<string> outputFormatOpt, bool isContinuous, List<TestTypes.SubResult> results, List<TracertResultInternal> traceResults, FSharpRef<bool> csvHeaderPrinted, int origIdx)
        {
            this.outputFormatOpt = outputFormatOpt;
            this.isContinuous = isContinuous;
            this.results = results;
            this.traceResults = traceResults;
            this.csvHeaderPrinted = csvHeaderPrinted;
            this.origIdx = origIdx;
        }

        public override Unit Invoke(string line)
        {
            try
            {
                var parsed = JsonConvert.DeserializeObject<TracertResultInternal>(line);
                // Rebuilt with origIdx in the position slot; a line parsed with position 0,
                // handled by a handler built with origIdx 2, is stored, dispatched and written to
                // CSV with position 2.
                var info = new TracertResultInternal(parsed.targetName, origIdx, parsed.hopList, parsed.roundNumber, parsed.reachedTargetFlag, parsed.successFlag, parsed.errorText);
                if (!isContinuous)
                {
                    traceResults.Add(info);
                    results.Add(new TestTypes.SubResult(TestTypes.Group.NetTracert, "tracert", info.roundNumber, FSharpList<TestTypes.SensorData>.Empty, FSharpOption<string>.Some(JsonConvert.SerializeObject(info)), null));
                }
                DispatchRound(info);
                var headerPrinted = csvHeaderPrinted.contents;
                sendCsvLine(outputFormatOpt, info, ref headerPrinted);
                csvHeaderPrinted.contents = headerPrinted;
            }
            catch (Exception ex)
            {
                if (outputFormatOpt != null)
                {
                    // Uses a different message format key than the two other tracert handlers.
                    var format = new PrintfFormat<FSharpFunc<string, Unit>, TextWriter, Unit, Unit, string>(ResourceDecoder.LookupString(-1293375759));
                    PrintfModule.PrintFormatLineToTextWriter(Console.Out, format).Invoke(ex.Message);
                }
            }
            return null;
        }
    }

    /// <summary>
    /// Reads speed-test phase updates from an output stream that also carries other lines.
    /// </summary>
    internal sealed class SpeedPhaseJsonHandler : FSharpFunc<string, Unit>
    {
        internal SpeedPhaseJsonHandler()
        {
        }

        internal static readonly SpeedPhaseJsonHandler Instance = new SpeedPhaseJsonHandler();

        public override Unit Invoke(string line)
        {
            try
            {
                var parsed = JsonConvert.DeserializeObject<SpeedPhaseIntermediate>(line, Extensions.SerializerSettings);
                // Lines that parse but carry no phaseName are ignored instead of dispatched.
                if (!string.Equals(parsed.phaseName, null))
                {
                    // Each field of the parsed phase goes to NetSpeedPhaseAction in order; no
                    // value is checked or converted here.
                    State.store.Dispatch(State.Actions.NewNetSpeedPhase(
                        new State.NetSpeedPhaseAction(
                            parsed.phaseName,
                            parsed.downloadMbpsValue,
                            parsed.maxValue,
                            parsed.latencyMsValue,
                            parsed.downloadLatencyMs,
                            parsed.uploadLatencyMs,
                            parsed.packetLossPercent,
                            parsed.jitterMs
                        )
                    ));
                }
            }
            catch (Exception)
            {
                // This is likely not a problem: this happens for lines like tracert output which this loop does not care about
            }
            return null;
        }
    }

    /// <summary>
    /// Both matchers compare status with the same looked-up string by ordinal comparison; a null
    /// status matches only if that string is null too.
    /// </summary>
    internal sealed class NetTestDataMatcherA : FSharpFunc<NetTestResultData, bool>
    {
        internal NetTestDataMatcherA()
        {
        }

        internal static readonly NetTestDataMatcherA Instance = new NetTestDataMatcherA();

        public override bool Invoke(NetTestResultData data)
        {
            return string.Equals(data.status, ResourceDecoder.LookupString(-1293238827));
        }
    }

    internal sealed class NetTestDataMatcherB : FSharpFunc<NetTestResultData, bool>
    {
        internal NetTestDataMatcherB()
        {
        }

        internal static readonly NetTestDataMatcherB Instance = new NetTestDataMatcherB();

        public override bool Invoke(NetTestResultData data)
        {
            return string.Equals(data.status, ResourceDecoder.LookupString(-1293238827));
        }
    }

    /// <summary>
    /// Builds a DNS server entry from an address alone, leaving the two other text fields empty and
    /// the flag false.
    /// </summary>
    internal sealed class DnsServerInfoFactory : FSharpFunc<string, DnsServerInfo>
    {
        internal DnsServerInfoFactory()
        {
        }

        internal static readonly DnsServerInfoFactory Instance = new DnsServerInfoFactory();

        public override DnsServerInfo Invoke(string address)
        {
            return new DnsServerInfo(address, string.Empty, string.Empty, false);
        }
    }

    /// <summary>
    /// Predicate over reachedTargetFlag, for use with list functions such as exists or filter.
    /// </summary>
    internal sealed class DestinationReachedChecker : FSharpFunc<TracertResultInternal, bool>
    {
        internal DestinationReachedChecker()
        {
        }

        internal static readonly DestinationReachedChecker Instance = new DestinationReachedChecker();

        public override bool Invoke(TracertResultInternal result)
        {
            return result.reachedTargetFlag;
        }
    }

    /// <summary>
    /// region is tested against lower-cased names with case-sensitive Contains, so it must already
    /// be lower case to match.
    /// </summary>
    internal sealed class RegionMatcher2 : FSharpFunc<Renvato.Net.SpeedTest.Region, bool>
    {
        public string region;

        internal RegionMatcher2(string region)
        {
            this.region = region;
        }

        public override bool Invoke(Renvato.Net.SpeedTest.Region candidate)
        {
            // ToLowerInvariant makes the match independent of the candidate's casing and of the
            // current culture.
            var name = candidate.Name.ToLowerInvariant();
            if (name.Contains(region))
                return true;
            // Beyond a plain substring match, a few fixed region keys also accept names containing
            // a second fixed string; each check needs both the exact key and that substring.
            if (string.Equals(region, ResourceDecoder.LookupString(-1293375781)) && name.Contains(ResourceDecoder.LookupString(-1293375808)))
                return true;
            if (string.Equals(region, ResourceDecoder.LookupString(-1293375948)) && name.Contains(ResourceDecoder.LookupString(-1293375939)))
                return true;
            if (string.Equals(region, ResourceDecoder.LookupString(-1293375983)) && name.Contains(ResourceDecoder.LookupString(-1293375970)))
                return true;
            if (string.Equals(region, ResourceDecoder.LookupString(-1293375989)) && name.Contains(ResourceDecoder.LookupString(-1293375888)))
                return true;
            // For this last key the result is just the substring test, which amounts to the same
            // pattern as the checks above.
            if (string.Equals(region, ResourceDecoder.LookupString(-1293375873)))
                return name.Contains(ResourceDecoder.LookupString(-1293375900));
            // Any other region that is not a substring of the name is rejected.
            return false;
        }
    }

    /// <summary>
    /// Adapts a curried two-string function: CurriedStringFunction(f).Invoke(a).Invoke(b) runs
    /// f(a)(b), with the inner function wrapped in BoundStringFunction.
    /// </summary>
    internal sealed class CurriedStringFunction : FSharpFunc<string, FSharpFunc<string, Unit>>
    {
        public FSharpFunc<string, FSharpFunc<string, Unit>> CurriedFunction;

        internal CurriedStringFunction(FSharpFunc<string, FSharpFunc<string, Unit>> curriedFunction)
        {
            CurriedFunction = curriedFunction;
        }

        public override FSharpFunc<string, Unit> Invoke(string value)
        {
            // The first argument is applied once here; the returned function is reused for every
            // later second argument.
            var inner = CurriedFunction.Invoke(value);
            return new BoundStringFunction(inner);
        }
    }

    internal sealed class BoundStringFunction : FSharpFunc<string, Unit>
    {
        public FSharpFunc<string, Unit> InnerFunction;

        internal BoundStringFunction(FSharpFunc<string, Unit> innerFunction)
        {
            InnerFunction = innerFunction;
        }

        /// <summary>
        /// Forwards directly; the wrapper adds no behaviour of its own.
        /// </summary>
        public override Unit Invoke(string value)
        {
            return InnerFunction.Invoke(value);
        }
    }

    /// <summary>
    /// Key selector returning targetPosition, for grouping or sorting rounds by target.
    /// </summary>
    internal sealed class TracertResultLevelSelector : FSharpFunc<TracertResultInternal, int>
    {
        internal TracertResultLevelSelector()
        {
        }

        internal static readonly TracertResultLevelSelector Instance = new TracertResultLevelSelector();

        public override int Invoke(TracertResultInternal result)
        {
            return result.targetPosition;
        }
    }

    internal sealed class TracertHeadSelector : FSharpFunc<Tuple<int, FSharpList<TracertResultInternal>>, Tuple<int, string>>
    {
        internal TracertHeadSelector()
        {
        }

        internal static readonly TracertHeadSelector Instance = new TracertHeadSelector();

        /// <summary>
        /// Turns a (key, rounds) pair into (key, target name of the first round); Head throws on an
        /// empty FSharpList, so each group must hold at least one round.
        /// </summary>
        public override Tuple<int, string> Invoke(Tuple<int, FSharpList<TracertResultInternal>> group)
        {
            var key = group.Item1;
            var items = group.Item2;
            return new Tuple<int, string>(key, items.Head.targetName);
        }
    }

    /// <summary>
    /// Two-argument closure; deriving from OptimizedClosures lets callers pass index and host in
    /// one call instead of through a curried chain.
    /// </summary>
    internal sealed class TracertHopTupleFactory : OptimizedClosures.FSharpFunc<int, string, Tuple<int, string, FSharpOption<string>>>
    {
        internal TracertHopTupleFactory()
        {
        }

        internal static readonly TracertHopTupleFactory Instance = new TracertHopTupleFactory();

        public override Tuple<int, string, FSharpOption<string>> Invoke(int index, string host)
        {
            // The third item is the result of ResolveHostToAddress, an option that may be None.
            return new Tuple<int, string, FSharpOption<string>>(index, host, ResolveHostToAddress(host));
        }
    }

    internal sealed class OperationCanceledPredicate : FSharpFunc<Exception, bool>
    {
        internal OperationCanceledPredicate()
        {
        }

        internal static readonly OperationCanceledPredicate Instance = new OperationCanceledPredicate();

        /// <summary>
        /// The is test also matches subclasses such as TaskCanceledException.
        /// </summary>
        public override bool Invoke(Exception ex)
        {
            return ex is OperationCanceledException;
        }
    }

    internal sealed class DnsBenchmarkJsonPrinter : FSharpFunc<DnsBenchmarkResult, Unit>
    {
        internal DnsBenchmarkJsonPrinter()
        {
        }

        internal static readonly DnsBenchmarkJsonPrinter Instance = new DnsBenchmarkJsonPrinter();

        /// <summary>
        /// Writes each benchmark result as one line: serialized without indentation, passed through
        /// FormatJsonOutput and flushed at once so a reader of the output sees it immediately.
        /// </summary>
        public override Unit Invoke(DnsBenchmarkResult result)
        {
            var json = JsonConvert.SerializeObject(result, Formatting.None, Extensions.SerializerSettings);
            var output = RunnerExternal.FormatJsonOutput(json);
            Console.Out.WriteLine(output);
            Console.Out.Flush();
            return null;
        }
    }

    /// <summary>
    /// Wraps ParseHopLine as an F# function so it can be used with Choose or Map.
    /// </summary>
    internal sealed class HopLineParser : FSharpFunc<string, FSharpOption<TracertHop>>
    {
        internal HopLineParser()
        {
        }

        internal static readonly HopLineParser Instance = new HopLineParser();

        public override FSharpOption<TracertHop> Invoke(string line)
        {
            return ParseHopLine(line);
        }
    }

    internal sealed class TracertRoundBuilder : FSharpFunc<TracertResultInternal, TracertRound>
    {
        internal TracertRoundBuilder()
        {
        }

        internal static readonly TracertRoundBuilder Instance = new TracertRoundBuilder();

        /// <summary>
        /// Copies the round's fields and keeps only hop lines that ParseHopLine accepts; Choose
        /// drops None results, so three hop lines with one unparsable give two hops.
        /// </summary>
        public override TracertRound Invoke(TracertResultInternal result)
        {
            return new TracertRound(result.targetName, result.targetPosition, result.roundNumber, result.reachedTargetFlag, result.successFlag, ListModule.Choose(TracertHopParserB.Instance, result.hopList));
        }
    }

    /// <summary>
    /// Same as HopLineParser; the two round builders each use their own parser instance.
    /// </summary>
    internal sealed class TracertHopParserB : FSharpFunc<string, FSharpOption<TracertHop>>
    {
        internal TracertHopParserB()
        {
        }

        internal static readonly TracertHopParserB Instance = new TracertHopParserB();

        public override FSharpOption<TracertHop> Invoke(string line)
        {
            return ParseHopLine(line);
        }
    }

    internal sealed class RoundMapper : FSharpFunc<TracertResultInternal, TracertRound>
    {
        internal RoundMapper()
        {
        }

        internal static readonly RoundMapper Instance = new RoundMapper();

        /// <summary>
        /// Same mapping as TracertRoundBuilder, with TracertHopParserC for the hops.
        /// </summary>
        public override TracertRound Invoke(TracertResultInternal result)
        {
            return new TracertRound(result.targetName, result.targetPosition, result.roundNumber, result.reachedTargetFlag, result.successFlag, ListModule.Choose(TracertHopParserC.Instance, result.hopList));
        }
    }

    internal sealed class TracertHopParserC : FSharpFunc<string, FSharpOption<TracertHop>>
    {
        internal TracertHopParserC()
        {
        }

        internal static readonly TracertHopParserC Instance = new TracertHopParserC();

        public override FSharpOption<TracertHop> Invoke(string line)
        {
            return ParseHopLine(line);
        }
    }

    /// <summary>
    /// Rewrites the hops of a round through a DNS map built beforehand.
    /// </summary>
    internal sealed class TracertRoundDnsMapper : FSharpFunc<TracertRound, TracertRound>
    {
        public FSharpMap<string, string> dnsMap;

        internal TracertRoundDnsMapper(FSharpMap<string, string> dnsMap)
        {
            this.dnsMap = dnsMap;
        }

        public override TracertRound Invoke(TracertRound round)
        {
            // All other values go back in the same constructor positions, so only the hop list
            // changes; each round gets a fresh HopDnsResolver, all sharing the one map.
            return new TracertRound(round.Host, round.RoundIndex, round.Timeout, round.HasReachedTarget, round.IsFinal, ListModule.Map(new HopDnsResolver(dnsMap), round.Hops));
        }
    }

    internal sealed partial class HopDnsResolver : FSharpFunc<TracertHop, TracertHop>
    {
        /// <summary>
        /// The map instance passed in from TracertRoundDnsMapper.
        /// </summary>
        public FSharpMap<string, string> dnsMap;
    }
}
