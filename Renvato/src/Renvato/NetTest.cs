/*
 * Supports a traceroute network test on Windows by adding and removing inbound ICMP firewall
 * rules, resolving and checking target addresses, converting target strings to and from an
 * argument form with bracketed IPv6 literals, and parsing comma-separated hop lines into
 * TracertHop values. RunTracert drives a run: it reads protocol, TTL and option settings from
 * State.store, then traces each target through RunTracertWithRetries. Every target shares the same
 * result lists and flag cell, and the outcome becomes a ServiceTracertResult. DispatchRound
 * publishes single rounds to the store as JSON, while BuildResultData resolves host names and
 * serializes all rounds into one NetTestResultData. DecideServiceAction and ChooseFailureFallback
 * map service errors and the ICMP-allowed flag onto decisions.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;
using Newtonsoft.Json;
using static Renvato.TestTypes;
using Group = Renvato.TestTypes.Group;
using Unit = Microsoft.FSharp.Core.Unit;

namespace Renvato
{
    public static partial class NetTest
    {
        /// <summary>
        /// Creates two inbound allow rules, one for ICMPv4 and one for ICMPv6, each active on the
        /// domain, private and public profiles together. Any exception from the firewall API is
        /// returned as an Error whose text starts with "Error adding firewall rule: ", so nothing
        /// is thrown to the caller.
        /// </summary>
        public static FSharpResult<Unit, string> AddIcmpFirewallRules()
        {
            FSharpResult<Unit, string> result;
            try
            {
                var icmp4Rule = new WindowsFirewallHelper.FirewallRules.FirewallWASRule("RenvaToTraceRouteICMPv4", WindowsFirewallHelper.FirewallAction.Allow, WindowsFirewallHelper.FirewallDirection.Inbound, WindowsFirewallHelper.FirewallProfiles.Domain | WindowsFirewallHelper.FirewallProfiles.Private | WindowsFirewallHelper.FirewallProfiles.Public);
                icmp4Rule.Protocol = WindowsFirewallHelper.FirewallProtocol.ICMPv4;
                icmp4Rule.Description = "Allow inbound ICMPv4 for RenvaTo TraceRoute";
                WindowsFirewallHelper.FirewallWAS.Instance.Rules.Add(icmp4Rule);
                var icmp6Rule = new WindowsFirewallHelper.FirewallRules.FirewallWASRule("RenvaToTraceRouteICMPv6", WindowsFirewallHelper.FirewallAction.Allow, WindowsFirewallHelper.FirewallDirection.Inbound, WindowsFirewallHelper.FirewallProfiles.Domain | WindowsFirewallHelper.FirewallProfiles.Private | WindowsFirewallHelper.FirewallProfiles.Public);
                icmp6Rule.Protocol = WindowsFirewallHelper.FirewallProtocol.ICMPv6;
                icmp6Rule.Description = "Allow inbound ICMPv6 for RenvaTo TraceRoute";
                WindowsFirewallHelper.FirewallWAS.Instance.Rules.Add(icmp6Rule);
                // Ok carries null because that is how F# represents the unit value.
                result = FSharpResult<Unit, string>.NewOk(null);
            }
            catch (Exception ex)
            {
                Exception ex2 = ex;
                result = FSharpResult<Unit, string>.NewError("Error adding firewall rule: " + ex2.Message);
            }
            return result;
        }
        /// <summary>
        /// Removes from the Windows firewall every rule that FirewallRuleFilter accepts. Errors
        /// while reading or removing become an Error prefixed "Error removing firewall rule: ", and
        /// a failure part way through leaves the rules already removed gone and the rest in place.
        /// </summary>
        public static FSharpResult<Unit, string> RemoveFirewallRules()
        {
            FSharpResult<Unit, string> result;
            try
            {
                FSharpList<WindowsFirewallHelper.FirewallRules.FirewallWASRule> rules;
                WindowsFirewallHelper.Collections.IFirewallWASRulesCollection<WindowsFirewallHelper.FirewallRules.FirewallWASRule> collection = WindowsFirewallHelper.FirewallWAS.Instance.Rules;
                // The matching rules are copied into an F# list before any removal, so Remove does
                // not change the live collection while it is still being filtered and enumerated.
                rules = SeqModule.ToList<WindowsFirewallHelper.FirewallRules.FirewallWASRule>(SeqModule.Filter<WindowsFirewallHelper.FirewallRules.FirewallWASRule>(FirewallRuleFilter.Instance, collection));
                FSharpList<WindowsFirewallHelper.FirewallRules.FirewallWASRule> rules2 = rules;
                // Walks the list by head and tail: rules_2 stays one step ahead of rules2, the
                // head of rules2 is removed, then rules2 advances. An empty list has a null tail,
                // so the body never runs; for [a; b] it removes a, then b, and stops when the
                // empty list's tail is null.
                for (FSharpList<WindowsFirewallHelper.FirewallRules.FirewallWASRule> rules_2 = rules2.TailOrNull; rules_2 != null; rules_2 = rules_2.TailOrNull)
                {
                    var rule = rules2.HeadOrDefault;
                    WindowsFirewallHelper.FirewallWAS.Instance.Rules.Remove(rule);
                    rules2 = rules_2;
                }
                result = FSharpResult<Unit, string>.NewOk(null);
            }
            catch (Exception ex)
            {
                Exception ex2 = ex;
                result = FSharpResult<Unit, string>.NewError("Error removing firewall rule: " + ex2.Message);
            }
            return result;
        }
        public static bool IsIpAddress(string ip)
        {
            if (Regex.IsMatch(ip, "^\\d{1,3}\\.\\d{1,3}\\.\\d{1,3}\\.\\d{1,3}$"))
                return true;
            else
                return Regex.IsMatch(ip, "^[0-9a-fA-F:]{2,39}$");
        }
        /// <summary>
        /// Returns an address string for a target. Strings that IsIpAddress accepts come back
        /// unchanged with no DNS query, and names are resolved with Dns.GetHostEntry, keeping the
        /// first address that AddressFamilyFilter accepts. None means either no listed address
        /// passed the filter or the lookup threw, and only the thrown case prints "Failed to
        /// resolve &lt;target&gt;, error: &lt;message&gt;" to standard output.
        /// </summary>
        public static FSharpOption<string> ResolveHostToAddress(string ipOrHostname)
        {
            FSharpOption<string> result;
            try
            {
                if (IsIpAddress(ipOrHostname))
                {
                    result = FSharpOption<string>.Some(ipOrHostname);
                }
                else
                {
                    var hostEntry = System.Net.Dns.GetHostEntry(ipOrHostname);
                    FSharpOption<System.Net.IPAddress> ip = Microsoft.FSharp.Collections.ArrayModule.TryFind<System.Net.IPAddress>(AddressFamilyFilter.Instance, hostEntry.AddressList);
                    System.Net.IPAddress arg;
                    FSharpOption<string> result_2;
                    if (ip != null)
                    {
                        FSharpOption<System.Net.IPAddress> ip2 = ip;
                        arg = ip2.Value;
                        result_2 = FSharpOption<string>.Some(arg.ToString());
                    }
                    else
                    {
                        result_2 = null;
                    }
                    result = result_2;
                }
            }
            catch (Exception ex)
            {
                Exception ex2 = ex;
                // The F# printf format is curried: its two %s holes become two string arguments,
                // which InvokeFast supplies together.
                var format = new PrintfFormat<FSharpFunc<string, FSharpFunc<string, Unit>>, TextWriter, Unit, Unit, Tuple<string, string>>("Failed to resolve %s, error: %s");
                FSharpFunc<string, FSharpFunc<string, Unit>> print = PrintfModule.PrintFormatLineToTextWriter<FSharpFunc<string, FSharpFunc<string, Unit>>>(Console.Out, format);
                FSharpFunc<string, string>.InvokeFast<Unit>(print, ipOrHostname, ex2.Message);
                result = null;
            }
            return result;
        }
        /// <summary>
        /// Does a reverse lookup bounded by two seconds: the async lookup is waited on for 2000 ms,
        /// and None is returned if it has not finished. A name is returned only when it is
        /// non-blank and differs from the input, so a lookup that echoes the address back counts as
        /// no name. Any exception, including one surfaced by Wait or Result, also yields None.
        /// </summary>
        public static FSharpOption<string> ResolveHostName(string ip)
        {
            FSharpOption<string> result;
            try
            {
                var lookupTask = System.Net.Dns.GetHostEntryAsync(ip);
                if (lookupTask.Wait(2000))
                {
                    var hostEntry = lookupTask.Result;
                    if (!string.IsNullOrWhiteSpace(hostEntry.HostName) && !string.Equals(hostEntry.HostName, ip))
                    {
                        result = FSharpOption<string>.Some(hostEntry.HostName);
                    }
                    else
                    {
                        result = null;
                    }
                }
                else
                {
                    result = null;
                }
            }
            catch (Exception)
            {
                result = null;
            }
            return result;
        }
        /// <summary>
        /// Splits a target parameter into an address list and trace settings. The first pass copies
        /// the text before the first colon outside square brackets, dropping the brackets and
        /// keeping commas, so "[::1],example.com:tcp" yields "::1,example.com". The second pass
        /// finds that colon's index. Without such a colon the result is the address list with ICMP,
        /// 64 and None; with one, the parameter, the address list and the index go to
        /// ParseTraceTarget.
        /// </summary>
        public static System.Tuple<string, Net.TraceTest.Protocol, byte, FSharpOption<string>> ParseTarget(string param)
        {
            int i = 0;
            var result = new System.Text.StringBuilder();
            while (i < param.Length)
            {
                // Bracketed text is copied without its brackets, so the colons of an IPv6 literal
                // are not taken as the settings separator.
                if (param[i] == '[')
                {
                    int endBracket = param.IndexOf(']', i);
                    // IndexOf starts at the '[' itself, which is never ']', so a failed search
                    // gives -1; an empty pair "[]" gives endBracket = i + 1 and appends nothing.
                    if (endBracket > i)
                    {
                        result.Append(param, i + 1, endBracket - i - 1);
                        i = endBracket + 1;
                        if (i < param.Length && param[i] == ',')
                        {
                            result.Append(',');
                            i++;
                        }
                    }
                    else
                    {
                        // With no closing bracket, the rest of the string from the '[' onward is
                        // handed to AppendFromIndex and scanning ends.
                        StringBuilderExtensions.AppendFromIndex(result, param, i);
                        i = param.Length;
                    }
                    continue;
                }
                else if (param[i] == ':')
                {
                    // A colon outside brackets starts the settings part. Pushing i past the end
                    // ends the first pass, so nothing after the colon joins the address list.
                    i = param.Length + 1;
                    continue;
                }
                else if (param[i] == ',')
                {
                    result.Append(',');
                    i++;
                    continue;
                }
                else
                {
                    // A plain token runs to whichever comes first: the next comma, the next colon
                    // or the end of the string. A following comma is copied and skipped, while a
                    // colon is left for the ':' branch on the next pass.
                    int nextComma = param.IndexOf(',', i);
                    int nextColon = param.IndexOf(':', i);
                    int end;
                    if (nextComma == -1 && nextColon == -1)
                    {
                        end = param.Length;
                    }
                    else if (nextComma == -1)
                    {
                        end = nextColon;
                    }
                    else if (nextColon == -1)
                    {
                        end = nextComma;
                    }
                    else
                    {
                        end = nextComma < nextColon ? nextComma : nextColon;
                    }
                    result.Append(param, i, end - i);
                    if (end < param.Length && param[end] == ',')
                    {
                        result.Append(',');
                        i = end + 1;
                    }
                    else
                    {
                        i = end;
                    }
                }
            }
            var addr = result.ToString();
            int k = 0;
            bool inBrackets = false;
            int colonPos = -1;
            // Tracks whether k is inside brackets so only a colon outside them is recorded; the
            // loop stops once one is found because the colon case leaves k unchanged.
            while (k < param.Length && colonPos == -1)
            {
                char ch = param[k];
                switch (ch)
                {
                    case ',':
                        k++;
                        break;
                    case ':':
                        if (!inBrackets)
                            colonPos = k;
                        else
                            k++;
                        break;
                    case '[':
                        inBrackets = true;
                        k++;
                        break;
                    case ']':
                        inBrackets = false;
                        k++;
                        break;
                    default:
                        k++;
                        break;
                }
            }
            // For "[::1],example.com:tcp" this is 17, the index of the colon after "example.com".
            int v6start = colonPos;
            if (v6start == -1)
            {
                // With no settings part, the trace uses ICMP with 64 as the byte value and no
                // extra option.
                return new System.Tuple<string, Net.TraceTest.Protocol, byte, FSharpOption<string>>(addr, Net.TraceTest.Protocol.ICMP, 64, null);
            }
            else
            {
                return ParseTraceTarget(param, addr, v6start, null);
            }
        }
        /// <summary>
        /// Builds the argument string for a trace. A missing protocol means "icmp" and a missing
        /// ttl means 64, and the lower-cased protocol is written as pkt_proto. Each comma-separated
        /// target containing a colon is wrapped in square brackets, the reverse of ParseTarget's
        /// stripping, so "::1,host" with Some "UDP", None and None gives
        /// "proto_converted=[::1],host&amp;pkt_proto=udp&amp;ttl=64". The padding pair is appended
        /// only when padding is given.
        /// </summary>
        public static string FormatTraceArguments(string proto, FSharpOption<string> protocol, FSharpOption<int> ttl, FSharpOption<string> padding)
        {
            string protocol2;
            if (protocol == null)
            {
                protocol2 = "icmp";
            }
            else
            {
                protocol2 = protocol.Value.ToLowerInvariant();
            }
            string timeout = protocol2;
            int v;
            if (ttl == null)
            {
                v = 64;
            }
            else
            {
                v = ttl.Value;
            }
            int num = v;
            var array = proto.Split(new char[]
            {
                ','
            });
            var array2 = new string[array.Length];
            for (int i = 0; i < array2.Length; i++)
            {
                string s = array[i];
                // Any colon is taken as an IPv6 literal, and brackets keep its colons apart from
                // the commas between targets and from a host:settings split.
                if (s.Contains(":"))
                {
                    array2[i] = "[" + s + "]";
                }
                else
                {
                    array2[i] = s;
                }
            }
            var proto_converted = string.Join(",", array2);
            if (padding != null)
            {
                string s = padding.Value;
                return PrintfModule.PrintFormatToStringThen<string>(new PrintfFormat<string, Unit, string, string, Tuple<string, string, int, string>>("proto_converted=%s&pkt_proto=%s&ttl=%d&padding=%s", new object[]
                {
                    proto_converted,
                    timeout,
                    num,
                    s
                }, null));
            }
            return PrintfModule.PrintFormatToStringThen<string>(new PrintfFormat<string, Unit, string, string, Tuple<string, string, int>>("proto_converted=%s&pkt_proto=%s&ttl=%d", new object[]
            {
                proto_converted,
                timeout,
                num
            }, null));
        }
        /// <summary>
        /// Accepts 1 to 253 characters that start and end with a letter or digit and contain only
        /// letters, digits, hyphens and dots in between. A single character such as "a" passes,
        /// while "-a", "a-" and "a_b" fail.
        /// </summary>
        internal static bool IsValidHostname(string hostname)
        {
            if (hostname.Length > 0 && hostname.Length <= 253)
                return Regex.IsMatch(hostname, "^[a-zA-Z0-9]([a-zA-Z0-9\\-\\.]{0,253}[a-zA-Z0-9])?$");
            else
                return false;
        }
        /// <summary>
        /// Turns a comma-separated string into at most five distinct targets. Each entry goes
        /// through HostNormalizer and then HostValidator before truncation, so rejected entries
        /// take none of the five places. Distinct runs last and keeps first occurrences, so with
        /// entries the validator accepts, "a,a,b" gives [a; b] and six distinct names keep only the
        /// first five.
        /// </summary>
        internal static FSharpList<string> ParseTargets(string s)
        {
            FSharpList<string> list2;
            // Without a comma the input becomes a one-element list, the same entry Split would
            // give.
            if (s.Contains(","))
            {
                list2 = ArrayModule.ToList<string>(s.Split(','));
            }
            else
            {
                list2 = ListModule.OfArray<string>(new string[]
                {
                    s
                });
            }
            var array = list2;
            return ListModule.Distinct<string>(ListModule.Truncate<string>(5, ListModule.Filter<string>(HostValidator.Instance, ListModule.Map<string, string>(HostNormalizer.Instance, array))));
        }
        /// <summary>
        /// Parses one hop line of the form "hop,hostname,latency,value" into a TracertHop; a line
        /// with fewer than four comma-separated fields gives None, and extra fields are ignored. A
        /// blank hostname becomes None, and so does a latency that fails to parse or is not above
        /// zero. The hop number and the fourth field must parse, or an exception is thrown. For
        /// "3,router,12.5,13ms" the hop holds 3, Some "router", Some 12.5 and 13.0.
        /// </summary>
        internal static FSharpOption<TracertHop> ParseHopLine(string str)
        {
            var array = str.Split(',');
            if (array.Length >= 4)
            {
                double num;
                FSharpOption<double> option;
                // Invariant culture keeps "12.5" readable under locales that use a comma as the
                // decimal separator.
                if (double.TryParse(array[2], System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out num) && num > 0.0)
                {
                    option = FSharpOption<double>.Some(num);
                }
                else
                {
                    option = null;
                }
                var latency = option;
                FSharpOption<string> option2;
                if (string.IsNullOrWhiteSpace(array[1]))
                {
                    option2 = null;
                }
                else
                {
                    option2 = FSharpOption<string>.Some(array[1]);
                }
                var hostname = option2;
                int item = LanguagePrimitives.ParseInt32(array[0]);
                var item2 = hostname;
                var item3 = latency;
                var text = array[3];
                string item4;
                if (text == null)
                {
                    item4 = null;
                }
                else
                {
                    // The "ms" suffix is removed before the double parse, so "13ms" and "13" both
                    // give 13.0.
                    item4 = text.Replace("ms", string.Empty);
                }
                return FSharpOption<TracertHop>.Some(new TracertHop(item, item2, null, item3, double.Parse(item4, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture)));
            }
            return null;
        }
        /// <summary>
        /// Builds the final trace result. Results are mapped to rounds, then the host names from
        /// the results and the addresses in those rounds are merged without duplicates, so
        /// ResolveHostNames looks each up once. Its cache feeds BuildRawResults, and that output is
        /// serialized as compact JSON. targetReached is true when any result passes
        /// DestinationReachedChecker, and the start time and packet size are stored alongside.
        /// </summary>
        internal static NetTestResultData BuildResultData(FSharpList<TracertResultInternal> results, SubResult[] subres, string startTime, int packetSize, FSharpList<string> ipsToTrace)
        {
            var list2 = ListModule.Map<TracertResultInternal, TracertRound>(RoundMapper.Instance, results);
            FSharpList<string> namesFromHops = ListModule.Distinct<string>(ListModule.Map<TracertResultInternal, string>(HostNameSelector.Instance, results));
            FSharpList<string> namesFromTracertRounds = ListModule.Collect<TracertRound, string>(RoundAddressCollector.Instance, list2);
            var source = ListModule.Distinct<string>(ListModule.Append<string>(namesFromHops, namesFromTracertRounds));
            var lookupCache = NetTest.ResolveHostNames(source);
            var results2 = NetTest.BuildRawResults(results, ipsToTrace, lookupCache);
            var sensorData = JsonConvert.SerializeObject(results2, Formatting.None, Extensions.SerializerSettings);
            bool targetReached = ListModule.Exists<TracertResultInternal>(DestinationReachedChecker.Instance, results);
            return new NetTestResultData("8. TraceRoute", sensorData, subres, "Ping result", null, null, null, null, null, null, null, null, null, null, null, FSharpOption<string>.Some(startTime), FSharpOption<int>.Some(packetSize), FSharpOption<bool>.Some(targetReached));
        }
        /// <summary>
        /// Builds the result for a run where no round was recorded. It has one NetTracert
        /// sub-result with value -1.0 and no sensor data, empty sensor JSON and a reached flag of
        /// false. The given ip, protocol and ttl are kept in their slots.
        /// </summary>
        internal static NetTestResultData BuildFailedResultData(string ip, FSharpOption<string> protocol, FSharpOption<int> ttl)
        {
            return new NetTestResultData("8. TraceRoute", string.Empty, new SubResult[]
            {
                new SubResult(Group.NetTracert, "Ping failed with an error", -1.0, FSharpList<SensorData>.Empty, null, null)
            }, "Icmp is not allowed", FSharpOption<string>.Some(ip), null, null, null, null, null, null, null, null, null, null, protocol, ttl, FSharpOption<bool>.Some(false));
        }
        /// <summary>
        /// Publishes one round: its hop lines are parsed with HopLineParser, and lines that give
        /// None are dropped. The round is then serialized with the shared settings and dispatched
        /// to State.store as a NetTracertRound action.
        /// </summary>
        internal static void DispatchRound(TracertResultInternal r)
        {
            var message = new TracertRound(r.targetName, r.targetPosition, r.roundNumber, r.reachedTargetFlag, r.successFlag, ListModule.Choose<string, TracertHop>(HopLineParser.Instance, r.hopList));
            string sensorData = JsonConvert.SerializeObject(message, Extensions.SerializerSettings);
            State.store.Dispatch(State.Actions.NewNetTracertRound(new State.NetTracertRoundAction(sensorData)));
        }
        /// <summary>
        /// Maps the service's outcome to a decision. For an Error (tag 1) the error's tag chooses.
        /// Tags 0, 1 and 2 become Hold, Defer and Ignore when ICMP is not allowed, and tag 6
        /// carries its failure message in that case. Tag 4 always stops, tag 5 always carries the
        /// timeout description, and tag 3 or any unlisted tag asks for a retry. When ICMP is
        /// allowed, tags 0, 1, 2 and 6 give Proceed.
        /// </summary>
        internal static ServiceTracertDecision DecideServiceAction(FSharpResult<Unit, Renvato.Sensors.L2Service.TracertError> parsed, bool icmpIsAllowed)
        {
            if (parsed.Tag == 1)
            {
                switch (parsed.ErrorValue.Tag)
                {
                    case 0:
                        if (!icmpIsAllowed)
                            return ServiceTracertDecision.Hold;
                        else
                            return ServiceTracertDecision.Proceed;
                    case 1:
                        if (!icmpIsAllowed)
                            return ServiceTracertDecision.Defer;
                        else
                            return ServiceTracertDecision.Proceed;
                    case 2:
                        if (!icmpIsAllowed)
                            return ServiceTracertDecision.Ignore;
                        else
                            return ServiceTracertDecision.Proceed;
                    case 4:
                        return ServiceTracertDecision.Stop;
                    case 5:
                        var timeoutMessage = ((Renvato.Sensors.L2Service.TracertError.Timeout)parsed.ErrorValue).Description;
                        return ServiceTracertDecision.CreateTimedOut(timeoutMessage);
                    case 6:
                        var err = (Renvato.Sensors.L2Service.TracertError.Failed)parsed.ErrorValue;
                        if (!icmpIsAllowed)
                            return ServiceTracertDecision.CreateUseFailed(err.Message);
                        else
                            return ServiceTracertDecision.Proceed;
                    default:
                        return ServiceTracertDecision.Retry;
                }
            }
            else
            {
                // An Ok result still needs ICMP; without it the decision is UseFailed with "Icmp
                // is not allowed".
                if (icmpIsAllowed)
                    return ServiceTracertDecision.Proceed;
                else
                    return ServiceTracertDecision.CreateUseFailed("Icmp is not allowed");
            }
        }
        /// <summary>
        /// Traces every target in proto and picks the service result, with a ttl of int.MaxValue
        /// turning on seamless mode. Settings are read from State.store before the loop. The
        /// sub-result and result lists and the throwIcmpExceptions cell are shared by every
        /// RunTracertWithRetries and RecordTracertHop call, so they carry over between targets.
        /// Once a decision is set or cancellation is requested, the remaining targets are skipped.
        /// </summary>
        internal static ServiceTracertResult RunTracert(CancellationToken cancel, string proto, int ttl, FSharpOption<string> msmID)
        {
            bool isInSeamlessMode = ttl == int.MaxValue;
            var subresults = new List<SubResult>();
            var results = new List<TracertResultInternal>();
            // This mutable F# reference cell starts false, and passing the same cell to each call
            // lets a value set while tracing one target be seen by the next.
            var throwIcmpExceptions = new FSharpRef<bool>(false);
            var ipsToTrace = NetTest.ParseTargets(proto);
            ServiceTracertResult result;
            try
            {
                FSharpOption<string> protocolSetting = State.store.GetState().settings.protocol;
                string protocol;
                if (protocolSetting == null)
                {
                    protocol = "icmp";
                }
                else
                {
                    protocol = protocolSetting.Value.ToLowerInvariant();
                }
                // The port setting supplies the packet TTL here, and 64 is used when it is unset.
                FSharpOption<int> ttlSetting = State.store.GetState().settings.port;
                int packetTtl;
                if (ttlSetting == null)
                {
                    packetTtl = 64;
                }
                else
                {
                    packetTtl = ttlSetting.Value;
                }
                string tracertOptions = State.store.GetState().settings.server;
                FSharpOption<ServiceTracertDecision> decision = null;
                for (int i = 0; i < ipsToTrace.Length; i++)
                {
                    if (decision == null && !cancel.IsCancellationRequested)
                    {
                        // Counting results first shows whether this target added any; the failure
                        // cases below record a hop only when it added none, so a target is not
                        // recorded both ways.
                        int countBefore = results.Count;
                        var res = NetTest.RunTracertWithRetries(cancel, ttl, msmID, isInSeamlessMode, subresults, results, protocol, packetTtl, tracertOptions, throwIcmpExceptions, ipsToTrace[i], i, 3);
                        string err;
                        switch (res.Tag)
                        {
                            case 0:
                                break;
                            case 1:
                                err = ((ServiceTracertDecision.UseFailedResult)res).DetailValue;
                                if (results.Count == countBefore)
                                {
                                    NetTest.RecordTracertHop(isInSeamlessMode, subresults, results, ipsToTrace, i, err);
                                }
                                break;
                            case 2:
                                // Tags 2, 5, 6 and 7 set a decision, which skips every later
                                // target and settles the final result after the loop.
                                decision = FSharpOption<ServiceTracertDecision>.Some(ServiceTracertDecision.Retry);
                                break;
                            case 3:
                                err = ((ServiceTracertDecision.IsTimedOut)res).DetailValue;
                                if (results.Count == countBefore)
                                {
                                    NetTest.RecordTracertHop(isInSeamlessMode, subresults, results, ipsToTrace, i, err);
                                }
                                break;
                            case 4:
                                // Tag 4 carries no detail, so the hop is recorded with the fixed
                                // text "Timed out".
                                if (results.Count == countBefore)
                                {
                                    NetTest.RecordTracertHop(isInSeamlessMode, subresults, results, ipsToTrace, i, "Timed out");
                                }
                                break;
                            case 5:
                                decision = FSharpOption<ServiceTracertDecision>.Some(ServiceTracertDecision.Hold);
                                break;
                            case 6:
                                decision = FSharpOption<ServiceTracertDecision>.Some(ServiceTracertDecision.Defer);
                                break;
                            case 7:
                                decision = FSharpOption<ServiceTracertDecision>.Some(ServiceTracertDecision.Ignore);
                                break;
                        }
                    }
                }
                // Four decision tags map to fixed results, and a decision with any other tag falls
                // through to the checks on collected results below.
                if (decision != null)
                {
                    switch (decision.Value.Tag)
                    {
                        case 2:
                            return ServiceTracertResult.Reachable;
                        case 5:
                            return ServiceTracertResult.TimedOut2;
                        case 6:
                            return ServiceTracertResult.Failed2;
                        case 7:
                            return ServiceTracertResult.Cancelled2;
                    }
                }
                // With at least one result, even a partial set, the full result is built; with
                // none, the failed result is returned carrying proto and ttl.
                if (results.Count > 0)
                {
                    result = NetTest.BuildTracertServiceResult(proto, ttl, subresults, results, ipsToTrace, null);
                }
                else
                {
                    result = ServiceTracertResult.CreateServiceResult(NetTest.BuildFailedResultData("Icmp is not allowed", FSharpOption<string>.Some(proto), FSharpOption<int>.Some(ttl)));
                }
            }
            catch (Exception ex)
            {
                // Cancellation is reported as Reachable rather than as an error. Other exceptions
                // keep whatever results were gathered before the throw and give Failed2 only when
                // there are none.
                if (ex is OperationCanceledException)
                {
                    result = ServiceTracertResult.Reachable;
                }
                else if (results.Count > 0)
                {
                    result = NetTest.BuildTracertServiceResult(proto, ttl, subresults, results, ipsToTrace, null);
                }
                else
                {
                    result = ServiceTracertResult.Failed2;
                }
            }
            return result;
        }
        /// <summary>
        /// When ICMP is allowed the scheduled run is failed with the given message; otherwise the
        /// caller gets FallBack.
        /// </summary>
        internal static ServiceFailureFallback ChooseFailureFallback(bool icmpIsAllowed, string message)
        {
            if (icmpIsAllowed)
                return ServiceFailureFallback.CreateFailScheduledRun(message);
            else
                return ServiceFailureFallback.FallBack;
        }
    }
}
