/*
 * Runs a trace route through one of three launch paths, picked from the operating system, the
 * sandbox state and the configured protocol, and also supplies speed-test, DNS-server and
 * DNS-settings helpers. RunTracert reads settings from the shared State.store, asks
 * ChooseTracertLaunchPath for a path, and hands off to RunElevatedTracert, RunServiceTest or
 * RunUnelevatedTracert. Both local runners build the same argument list and pass output strings to
 * a parser object. The parser appends to result lists and ref cells that the runner reads
 * afterwards to build NetTestResultData. When a runner throws, it dispatches an empty TracertRound
 * to the store and returns failure data; null (None) is returned on cancellation paths.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Runtime.InteropServices;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Control;
using Microsoft.FSharp.Core;
using Newtonsoft.Json;

namespace Renvato
{
    public static partial class NetTest
    {
        /// <summary>Runs tracert through the elevated helper process and returns structured results.</summary>
        internal static FSharpOption<NetTestResultData> RunElevatedTracert(CancellationToken cancel)
        {
            // The temp file name includes a fresh Guid, so each run gets its own path. The same
            // path is used by the cancel-file creator, the cancel-file deleter and the deletions
            // further down.
            var outputFile = Path.Combine(Path.GetTempPath(), PrintfModule.PrintFormatToStringThen<string>(new PrintfFormat<string, Unit, string, string, Guid>(ResourceDecoder.LookupString(-1293374064), new object[] { Guid.NewGuid() }, null)));

            // Stays null (None) when the token cannot be cancelled. DisposeRegistration is reached
            // on both the normal path and the exception path.
            FSharpOption<CancellationTokenRegistration> cancellationRegistration = null;
            if (cancel.CanBeCanceled)
            {
                // Cancellation is passed on by creating a cancel file tied to outputFile, not by
                // stopping tracertTask directly.
                cancellationRegistration = FSharpOption<CancellationTokenRegistration>.Some(cancel.Register(new Action(new CancelFileCreator(outputFile).CreateCancelFile)));
            }

            var hopsOption = State.store.GetState().settings.hops;
            // An unset hop count defaults to 2. int.MaxValue is treated as a special value further
            // down (see useTimeout).
            var maxHops = hopsOption == null ? 2 : hopsOption.Value;
            var targetOption = State.store.GetState().settings.target;
            var target = targetOption == null ? ResourceDecoder.LookupString(-1293374070) : targetOption.Value;
            // The targets are parsed once from the raw target string and are used only when
            // building successful result data.
            var targets = ParseTargets(target);

            try
            {
                var scheduleId = State.store.GetState().settings.scheduleId;
                // Here the output file is included in the trace arguments; the unelevated runner
                // passes None instead.
                var traceArguments = FormatTraceArguments(target, State.store.GetState().settings.protocol, State.store.GetState().settings.port, FSharpOption<string>.Some(outputFile));

                // The fixed tokens come first, then the hop count, then the trace arguments last.
                // The hop count is formatted with the invariant culture so its digits are never
                // localized. The unelevated runner builds the same order.
                var command = ListModule.OfArray(new[]
                {
                    ResourceDecoder.LookupString(-1293182094),
                    ResourceDecoder.LookupString(-1293195363),
                    ResourceDecoder.LookupString(-1293373964),
                    ResourceDecoder.LookupString(-1293182106),
                    maxHops.ToString(CultureInfo.InvariantCulture),
                    ResourceDecoder.LookupString(-1293217189),
                    traceArguments
                });

                // True only when hops is int.MaxValue; for example, hops = 30 gives false. The
                // flag is handed to the parser.
                var useTimeout = maxHops == int.MaxValue;

                var results = new List<TestTypes.SubResult>();
                var tracertResults = new List<TracertResultInternal>();

                // These are ref cells so the parser object can update values that this method
                // reads after the task ends.
                var hadError = new FSharpRef<bool>(false);

                // Filled in by the line writer and printed in the success message together with
                // the result count.
                var totalTimeMs = new FSharpRef<int>(0);
                // Receives the helper's output strings and fills results and tracertResults. Both
                // lists are only read here after the task has completed.
                FSharpFunc<string, Unit> parser = new TracertLineWriter(scheduleId, useTimeout, results, tracertResults, hadError, totalTimeMs);

                // Runs on the thread pool so that the wait below can be abandoned when
                // cancellation is requested.
                var tracertTask = Task.Run(new Func<ElevatedProcess.ElevatedProcessResult>(new ElevatedCommand(command, parser).RunElevated));

                // Wait for the Tracert task, but honor outer cancellation
                FSharpOption<ElevatedProcess.ElevatedProcessResult> completedTask;
                if (cancel.CanBeCanceled)
                {
                    // Returns None when cancellation wins before the task finishes, which leads to
                    // the cancelled branch below.
                    completedTask = WaitForElevatedResult(cancel, tracertTask, null);
                }
                else
                {
                    // No cancellation is possible here, so this blocks. If the task faults, Wait
                    // throws, and the outer catch turns that into failure data.
                    tracertTask.Wait();
                    completedTask = FSharpOption<ElevatedProcess.ElevatedProcessResult>.Some(tracertTask.Result);
                }

                // The registration is disposed before the result is inspected, so a later
                // cancellation cannot create a cancel file for a run that already finished.
                DisposeRegistration(cancellationRegistration, null);

                if (completedTask == null)
                {
                    var cancelledFormat = new PrintfFormat<Unit, TextWriter, Unit, Unit, Unit>(ResourceDecoder.LookupString(-1293373955));
                    PrintfModule.PrintFormatLineToTextWriter(Console.Out, cancelledFormat);
                    // The abandoned task keeps running; this continuation deletes the cancel file
                    // once the task ends, whatever its outcome.
                    tracertTask.ContinueWith(new Action<Task>(new CancelFileDeleter(outputFile).DeleteCancelFile));
                    return null;
                }

                var r = completedTask.Value;
                // Success needs both exit code 0 and at least one parsed sub-result. For example,
                // exit 0 with 12 results prints 12 and the accumulated milliseconds.
                if (r.ExitCode == 0 && results.Count > 0)
                {
                    var successFormat = new PrintfFormat<FSharpFunc<int, FSharpFunc<int, Unit>>, TextWriter, Unit, Unit, Tuple<int, int>>(ResourceDecoder.LookupString(-1293374148));
                    var printSuccess = PrintfModule.PrintFormatLineToTextWriter(Console.Out, successFormat);
                    // InvokeFast applies both curried arguments of the format (count, then time)
                    // in one call.
                    FSharpFunc<int, int>.InvokeFast(printSuccess, results.Count, totalTimeMs.contents);

                    try
                    {
                        // A failure to delete is ignored, so cleanup cannot turn a successful run
                        // into an error.
                        File.Delete(outputFile);
                    }
                    catch (Exception) { }

                    var tracertResultsList = SeqModule.ToList(tracertResults);

                    return FSharpOption<NetTestResultData>.Some(BuildResultData(tracertResultsList, results.ToArray(), target, maxHops, targets));
                }

                // A clean exit with nothing parsed while cancellation was requested is treated as
                // cancelled: a message is printed, the file is removed, and None is returned.
                if (r.ExitCode == 0 && results.Count == 0 && cancel.IsCancellationRequested)
                {
                    var failureFormat = new PrintfFormat<Unit, TextWriter, Unit, Unit, Unit>(ResourceDecoder.LookupString(-1293374112));
                    PrintfModule.PrintFormatLineToTextWriter(Console.Out, failureFormat);

                    try
                    {
                        File.Delete(outputFile);
                    }
                    catch (Exception) { }

                    return null;
                }

                // Every remaining case goes to ProcessTracertOutput along with the output file and
                // the collected state. These cases are a nonzero exit code, or a clean exit with
                // no results and no cancellation.
                return ProcessTracertOutput(outputFile, maxHops, target, results, totalTimeMs, r, null);
            }
            catch (Exception)
            {
                // The registration is disposed again here because the exception may have been
                // thrown before the normal disposal was reached.
                DisposeRegistration(cancellationRegistration, null);

                try
                {
                    File.Delete(outputFile);
                }
                catch (Exception) { }

                // An empty round (target, zero counters, both flags false, no hops) is serialized
                // and dispatched, so the store still receives a round when the run fails.
                var s = new TracertRound(target, 0, 0u, false, false, FSharpList<TracertHop>.Empty);

                var jsonObject = JsonConvert.SerializeObject(s, Extensions.SerializerSettings);
                State.store.Dispatch(State.Actions.NewNetTracertRound(new State.NetTracertRoundAction(jsonObject)));

                // The failure data keeps the target and hop count, so callers can report what was
                // attempted.
                return FSharpOption<NetTestResultData>.Some(BuildFailedResultData(ResourceDecoder.LookupString(-1293374276), FSharpOption<string>.Some(target), FSharpOption<int>.Some(maxHops)));
            }
        }

        /// <summary>Runs the trace as an ordinary external process and returns structured results.</summary>
        internal static FSharpOption<NetTestResultData> RunUnelevatedTracert(CancellationToken cancel)
        {
            var hopsOption = State.store.GetState().settings.hops;
            var maxHops = hopsOption == null ? 2 : hopsOption.Value;
            var targetOption = State.store.GetState().settings.target;
            var target = targetOption == null ? ResourceDecoder.LookupString(-1293374070) : targetOption.Value;
            var targets = ParseTargets(target);

            try
            {
                var scheduleId = State.store.GetState().settings.scheduleId;
                // No output file is passed, so results arrive only through the parser callback.
                var traceArguments = FormatTraceArguments(target, State.store.GetState().settings.protocol, State.store.GetState().settings.port, null);

                var fullArgs = ListModule.OfArray(new[]
                {
                    ResourceDecoder.LookupString(-1293182094),
                    ResourceDecoder.LookupString(-1293195363),
                    ResourceDecoder.LookupString(-1293373964),
                    ResourceDecoder.LookupString(-1293182106),
                    maxHops.ToString(CultureInfo.InvariantCulture),
                    ResourceDecoder.LookupString(-1293217189),
                    traceArguments
                });

                var useTimeout = maxHops == int.MaxValue;

                var results = new List<TestTypes.SubResult>();
                var tracertResults = new List<TracertResultInternal>();

                var hadError = new FSharpRef<bool>(false);

                FSharpFunc<string, Unit> parser = new TracertJsonHandler(scheduleId, useTimeout, results, tracertResults, hadError);

                // The timeout is TimeSpan.Zero for the int.MaxValue hop case and one hour
                // otherwise.
                var timeout = useTimeout ? TimeSpan.Zero : TimeSpan.FromHours(1d);

                var runResults = RunnerExternal.RunExternal2(
                    RunnerExternal.PrimaryText,
                    fullArgs,
                    timeout,
                    ExternalNameTransform.Instance,
                    cancel,
                    parser,
                    0L
                );

                // A None from the runner is passed straight through, with no round dispatched.
                if (runResults == null)
                {
                    return null;
                }

                var exitStatus = runResults.Value;
                // The exit status is compared with two fixed strings; a match with either counts
                // as failure. ValidateProtocolOption rejects the same two strings, and the first
                // one is also the error value of RunSpeedTestExternal.
                if (string.Equals(exitStatus, ResourceDecoder.LookupString(-1293182191)) || string.Equals(exitStatus, ResourceDecoder.LookupString(-1293374327)))
                {
                    DispatchTracertRound(target, null);
                    return FSharpOption<NetTestResultData>.Some(BuildFailedResultData(ResourceDecoder.LookupString(-1293374276), FSharpOption<string>.Some(target), FSharpOption<int>.Some(maxHops)));
                }

                // Any parsed sub-result counts as success at this point, whatever the exit status
                // was.
                if (results.Count > 0)
                {
                    var tracertResultsList = SeqModule.ToList(tracertResults);
                    return FSharpOption<NetTestResultData>.Some(BuildResultData(tracertResultsList, results.ToArray(), target, maxHops, targets));
                }

                // No results plus a cancellation request gives None, with no round dispatched.
                if (cancel.IsCancellationRequested)
                {
                    return null;
                }

                // No results without cancellation reports a different failure message from the
                // exception path.
                DispatchTracertRound(target, null);
                return FSharpOption<NetTestResultData>.Some(BuildFailedResultData(ResourceDecoder.LookupString(-1293374874), FSharpOption<string>.Some(target), FSharpOption<int>.Some(maxHops)));
            }
            catch (Exception)
            {
                var s = new TracertRound(target, 0, 0u, false, false, FSharpList<TracertHop>.Empty);

                var jsonString = JsonConvert.SerializeObject(s, Extensions.SerializerSettings);
                State.store.Dispatch(State.Actions.NewNetTracertRound(new State.NetTracertRoundAction(jsonString)));

                return FSharpOption<NetTestResultData>.Some(BuildFailedResultData(ResourceDecoder.LookupString(-1293374276), FSharpOption<string>.Some(target), FSharpOption<int>.Some(maxHops)));
            }
        }

        /// <summary>Decides how tracert is launched on the current platform.</summary>
        internal static TracertLaunchPath ChooseTracertLaunchPath(bool isWindows, bool isLinux, bool isMac, bool sandboxed, Net.TraceTest.Protocol protocol)
        {
            // Windows and Linux always use the Tertiary (service) path, whatever the sandbox state
            // and protocol. On macOS, a sandboxed run or ICMP gives Primary, and anything else
            // gives Secondary. For example, an unsandboxed macOS run with TCP gives Secondary,
            // which RunTracert sends to the elevated runner. Any other platform also gives
            // Secondary.
            if (isWindows || isLinux)
            {
                return TracertLaunchPath.Tertiary;
            }

            if (isMac)
            {
                if (sandboxed || protocol == Net.TraceTest.Protocol.ICMP)
                {
                    return TracertLaunchPath.Primary;
                }

                return TracertLaunchPath.Secondary;
            }

            return TracertLaunchPath.Secondary;
        }

        /// <summary>Runs tracert using the launch path chosen for the current platform.</summary>
        public static FSharpOption<NetTestResultData> RunTracert(CancellationToken cancel)
        {
            var server = State.store.GetState().settings.server;
            // Derived from the server setting's prefix and passed only to RunServiceTest.
            var isServiceRun = server.StartsWith(ResourceDecoder.LookupString(-1293247986));
            var hopsOption = State.store.GetState().settings.hops;
            var maxHops = hopsOption == null ? 2 : hopsOption.Value;
            var targetOption = State.store.GetState().settings.target;
            var target = targetOption == null ? ResourceDecoder.LookupString(-1293374070) : targetOption.Value;
            var scheduleId = State.store.GetState().settings.scheduleId;

            // path, rtest and priv hold the Windows, Linux and OSX checks, and dev holds the
            // sandbox state. They are passed in the parameter order that ChooseTracertLaunchPath
            // expects.
            var path = RuntimeInformation.IsOSPlatform(OSPlatform.Windows);
            var rtest = RuntimeInformation.IsOSPlatform(OSPlatform.Linux);
            var priv = RuntimeInformation.IsOSPlatform(OSPlatform.OSX);
            var dev = Sandbox.GetSandboxed();

            var protocolOption = State.store.GetState().settings.protocol;
            // The protocol defaults to ICMP. The setting is lowercased before being compared with
            // two fixed strings, and any other value leaves ICMP in place.
            var protocol = Net.TraceTest.Protocol.ICMP;
            if (protocolOption != null)
            {
                var protocolString = protocolOption.Value.ToLowerInvariant();
                if (string.Equals(protocolString, ResourceDecoder.LookupString(-1293268890)))
                {
                    protocol = Net.TraceTest.Protocol.UDP;
                }
                else if (string.Equals(protocolString, ResourceDecoder.LookupString(-1293218294)))
                {
                    protocol = Net.TraceTest.Protocol.TCP;
                }
            }

            var launchPath = ChooseTracertLaunchPath(path, rtest, priv, dev, protocol);

            // Secondary goes to the elevated runner, Tertiary to the service test, and Primary
            // falls through to the unelevated runner.
            if (launchPath.Equals(TracertLaunchPath.Secondary))
            {
                return RunElevatedTracert(cancel);
            }

            if (launchPath.Equals(TracertLaunchPath.Tertiary))
            {
                return RunServiceTest(cancel, isServiceRun, maxHops, target, scheduleId, null);
            }

            return RunUnelevatedTracert(cancel);
        }

        /// <summary>
        /// PrimaryUnits, SecondaryUnits and TertiaryUnits return the tracert, speed and DNS unit
        /// lists.
        /// </summary>
        public static FSharpList<TestTypes.Unit> PrimaryUnits
        {
            get { return NetTestUnits.TracertUnits; }
        }

        public static FSharpList<TestTypes.Unit> SecondaryUnits
        {
            get { return NetTestUnits.SpeedUnits; }
        }

        /// <summary>Runs speed tests for the requested region and returns them as JSON.</summary>
        public static string RunSpeedTestExternal(string datacenters)
        {
            string jsonObject;
            try
            {
                // A payload without speedRegionBacking returns defaultSpeedExternal. A payload
                // that fails to deserialize, or that yields a null configuration, throws and ends
                // up at the fixed error string.
                var configuration = JsonConvert.DeserializeObject<SpeedExternalConfig>(datacenters, Extensions.SerializerSettings);

                // Only keep datacenter from the incoming server request of state
                if (configuration.speedRegionBacking == null)
                {
                    return defaultSpeedExternal(null);
                }

                // The region is lowercased before it is passed to the region matcher.
                var datacenter = configuration.speedRegionBacking.Value.ToLowerInvariant();

                // If no region matches, the list is empty and the result carries an empty array.
                var results = ListModule.Filter(new RegionMatcher2(datacenter), Net.SpeedTest.Regions);

                var tests = ListModule.Map(RegionSpeedTester.Instance, results);

                // Map the tests to the throughput test.
                var testArray = ArrayModule.Choose(
                    PassThroughTestResult.Instance,
                    FSharpAsync.RunSynchronously(FSharpAsync.Parallel(tests, FSharpOption<int>.Some(1)), null, null));

                var finalResult = new SpeedExternalResult(null, FSharpOption<Net.SpeedTest.TestResult[]>.Some(testArray));

                jsonObject = JsonConvert.SerializeObject(finalResult, Formatting.None, Extensions.SerializerSettings);
            }
            catch (Exception)
            {
                // Any failure yields the fixed string instead of an exception, so callers always
                // receive a string.
                jsonObject = ResourceDecoder.LookupString(-1293182191);
            }

            return jsonObject;
        }

        /// <summary>Returns the public DNS servers known to the service.</summary>
        public static FSharpList<Net.DnsTest.DnsServerInfo> GetPublicDnsServers()
        {
            try
            {
                // Collect flattens each server returned by the API into zero or more DnsServerInfo
                // entries.
                return ArrayModule.ToList(ArrayModule.Collect(PublicDnsServerMapper.Instance, Api.GetPublicDnsServers()));
            }
            catch (Exception exn)
            {
                // The error is printed only when a scheduleId is set. The empty list is returned
                // either way.
                if (State.store.GetState().settings.scheduleId != null)
                {
                    var errorFormat = new PrintfFormat<FSharpFunc<string, Unit>, TextWriter, Unit, Unit, string>(ResourceDecoder.LookupString(-1293373520));
                    PrintfModule.PrintFormatLineToTextWriter(Console.Out, errorFormat).Invoke(exn.Message);
                }

                return FSharpList<Net.DnsTest.DnsServerInfo>.Empty;
            }
        }

        /// <summary>Reads the DNS servers configured on the network adapters.</summary>
        public static FSharpList<Net.DnsTest.DnsServerInfo> GetAdapterDnsServers()
        {
            var systemInfo = WindowsSystemInfo.GetSystemInfo(new SystemInfoCache.GetOptions(false, false, SystemInfoCache.ClockProbe.Precise));

            var addresses = ListModule.Collect(AdapterToDnsServers.Instance, systemInfo.NetworkAdapters);

            // Duplicates are removed by the selected address; F#'s distinctBy keeps the first
            // occurrence in adapter order.
            return ListModule.DistinctBy(DnsServerAddressSelector.Instance, addresses);
        }

        /// <summary>Returns the DNS test settings, parsed from the configuration when one is set.</summary>
        public static Tuple<FSharpList<Net.DnsTest.DnsServerInfo>, bool, bool, FSharpList<string>, bool, int, int> GetDnsSettings()
        {
            var state = State.store.GetState();
            var dnsConfig = state.settings.dnsConfig;
            // The configuration is parsed only when it starts with a fixed prefix; any other value
            // falls through to the defaults.
            if (dnsConfig != null && dnsConfig.Value.StartsWith(ResourceDecoder.LookupString(-1293195398)))
            {
                return ParseDnsConfigJson(dnsConfig.Value, null);
            }

            // The defaults are: no servers, false, true, a single string (the same one RunTracert
            // matches to UDP), false, 100 and 10.
            return new Tuple<FSharpList<Net.DnsTest.DnsServerInfo>, bool, bool, FSharpList<string>, bool, int, int>(
                FSharpList<Net.DnsTest.DnsServerInfo>.Empty, false, true, ListModule.Singleton(ResourceDecoder.LookupString(-1293268890)), false, 100, 10);
        }

        /// <summary>
        /// Returns Error when the option is None or equals either of the two rejected strings.
        /// Otherwise it returns Ok with the value unchanged, not lowercased.
        /// </summary>
        public static FSharpResult<string, string> ValidateProtocolOption(FSharpOption<string> option)
        {
            if (option == null)
            {
                return FSharpResult<string, string>.NewError(ResourceDecoder.LookupString(-1293242651));
            }

            var value = option.Value;
            if (string.Equals(value, ResourceDecoder.LookupString(-1293182191)) || string.Equals(value, ResourceDecoder.LookupString(-1293374327)))
            {
                return FSharpResult<string, string>.NewError(ResourceDecoder.LookupString(-1293373558));
            }

            return FSharpResult<string, string>.NewOk(value);
        }

        public static FSharpList<TestTypes.Unit> TertiaryUnits
        {
            get { return NetTestUnits.DnsUnits; }
        }

        /// <summary>Splits the configured region list on commas, trimming and dropping empty entries.</summary>
        public static FSharpList<string> ParseCommaSeparatedList()
        {
            var regionsOpt = State.store.GetState().settings.regions;
            if (regionsOpt == null)
                return FSharpList<string>.Empty;

            // Splitting with None keeps empty pieces, so every piece is trimmed first and then
            // filtered. For example, " eu , ,us," splits into four pieces and becomes "eu" and
            // "us" once the blank ones are dropped.
            var parts = regionsOpt.Value.Split(',', StringSplitOptions.None);
            var trimmed = new string[parts.Length];
            for (int index = 0; index < trimmed.Length; index++)
            {
                trimmed[index] = parts[index].Trim();
            }

            return ArrayModule.ToList(ArrayModule.Filter(IsNonEmptyString.Instance, trimmed));
        }
    }
}
