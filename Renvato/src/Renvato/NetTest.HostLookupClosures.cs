/*
 * Provides function objects for the NetTest class that F# higher-order calls can take as
 * arguments. Wrappers forward curried int, string and double arguments to an inner function.
 * Selectors each return one field of a result record. A collector turns each indexed speed-test
 * result into three NetSpeed sub-results. A chain resolves a host name asynchronously:
 * HostLookupFunc builds HostLookupDelay, which guards DnsLookupDelay with TryWithAsync, and
 * DnsLookupDelay then binds the DNS entry to HostEntryMatcher. Nothing queries DNS until the
 * returned async is started, and every exception from the lookup goes to CreateFailedAsync instead
 * of propagating.
 */
namespace Renvato
{
    using System;
    using System.Collections.Generic;
    using System.Net;
    using Microsoft.FSharp.Collections;
    using Microsoft.FSharp.Control;
    using Microsoft.FSharp.Core;
    using Newtonsoft.Json;

    public static partial class NetTest
    {
        internal sealed partial class CurriedIntHandler : FSharpFunc<int, FSharpFunc<FSharpOption<string>, Unit>>
        {
            /// <summary>
            /// Applies the inner function `Function` to the int to get a partial application, then
            /// wraps that in an OptionStringHandler so the second, optional-string argument is
            /// forwarded unchanged.
            /// </summary>
            public override FSharpFunc<FSharpOption<string>, Unit> Invoke(int value)
            {
                var inner = Function.Invoke(value);
                return new OptionStringHandler(inner);
            }
        }

        [Serializable]
        internal sealed class OptionStringHandler : FSharpFunc<FSharpOption<string>, Unit>
        {
            /// <summary>
            /// Target of the forwarded call; it receives the option exactly as given, including
            /// None.
            /// </summary>
            public FSharpFunc<FSharpOption<string>, Unit> WrappedFunction;

            internal OptionStringHandler(FSharpFunc<FSharpOption<string>, Unit> function)
            {
                WrappedFunction = function;
            }

            /// <summary>
            /// No inspection of the option: None, which F# represents as null, reaches the wrapped
            /// function as null.
            /// </summary>
            public override Unit Invoke(FSharpOption<string> value)
            {
                return WrappedFunction.Invoke(value);
            }
        }

        [Serializable]
        internal sealed class HttpsErrorSelector : FSharpFunc<HttpsTest.HttpsTargetResult, FSharpOption<string>>
        {
            /// <summary>
            /// The selector holds no state, so one shared instance serves every caller.
            /// </summary>
            internal static readonly HttpsErrorSelector Instance = new HttpsErrorSelector();

            internal HttpsErrorSelector()
            {
            }

            /// <summary>
            /// Returns the result's error option as stored, so a None error flows to the caller
            /// unchanged.
            /// </summary>
            public override FSharpOption<string> Invoke(HttpsTest.HttpsTargetResult result)
            {
                return result.error;
            }
        }

        [Serializable]
        internal sealed class CurriedStringHandler : FSharpFunc<string, FSharpFunc<string, Unit>>
        {
            public FSharpFunc<string, FSharpFunc<string, Unit>> WrappedFunction;

            internal CurriedStringHandler(FSharpFunc<string, FSharpFunc<string, Unit>> function)
            {
                WrappedFunction = function;
            }

            /// <summary>
            /// Same two-step forwarding as the int wrapper: apply the first string, then wrap the
            /// partial application so the second string also passes straight through.
            /// </summary>
            public override FSharpFunc<string, Unit> Invoke(string value)
            {
                var inner = WrappedFunction.Invoke(value);
                return new StringHandler(inner);
            }
        }

        [Serializable]
        internal sealed class StringHandler : FSharpFunc<string, Unit>
        {
            public FSharpFunc<string, Unit> WrappedFunction;

            internal StringHandler(FSharpFunc<string, Unit> function)
            {
                WrappedFunction = function;
            }

            /// <summary>
            /// Pure pass-through; the return value is whatever unit value the wrapped function
            /// produces.
            /// </summary>
            public override Unit Invoke(string value)
            {
                return WrappedFunction.Invoke(value);
            }
        }

        [Serializable]
        internal sealed class CurriedDoubleHandler : FSharpFunc<double, FSharpFunc<double, Unit>>
        {
            public FSharpFunc<double, FSharpFunc<double, Unit>> WrappedFunction;

            internal CurriedDoubleHandler(FSharpFunc<double, FSharpFunc<double, Unit>> function)
            {
                WrappedFunction = function;
            }

            /// <summary>
            /// Applies the first double, then wraps the resulting single-argument function in a
            /// DoubleHandler that forwards the second double.
            /// </summary>
            public override FSharpFunc<double, Unit> Invoke(double value)
            {
                var inner = WrappedFunction.Invoke(value);
                return new DoubleHandler(inner);
            }
        }

        [Serializable]
        internal sealed class DoubleHandler : FSharpFunc<double, Unit>
        {
            public FSharpFunc<double, Unit> WrappedFunction;

            internal DoubleHandler(FSharpFunc<double, Unit> function)
            {
                WrappedFunction = function;
            }

            public override Unit Invoke(double value)
            {
                return WrappedFunction.Invoke(value);
            }
        }

        [Serializable]
        internal sealed class CurriedDoubleSink : FSharpFunc<double, FSharpFunc<double, Unit>>
        {
            public FSharpFunc<double, FSharpFunc<double, Unit>> WrappedFunction;

            internal CurriedDoubleSink(FSharpFunc<double, FSharpFunc<double, Unit>> function)
            {
                WrappedFunction = function;
            }

            /// <summary>
            /// Behaves like CurriedDoubleHandler's Invoke but wraps the partial application in a
            /// DoubleSink.
            /// </summary>
            public override FSharpFunc<double, Unit> Invoke(double value)
            {
                var inner = WrappedFunction.Invoke(value);
                return new DoubleSink(inner);
            }
        }

        [Serializable]
        internal sealed class DoubleSink : FSharpFunc<double, Unit>
        {
            public FSharpFunc<double, Unit> WrappedFunction;

            internal DoubleSink(FSharpFunc<double, Unit> function)
            {
                WrappedFunction = function;
            }

            /// <summary>
            /// Forwards the double unchanged, including NaN or infinity, with no range check.
            /// </summary>
            public override Unit Invoke(double value)
            {
                return WrappedFunction.Invoke(value);
            }
        }

        /// <summary>
        /// Two-argument function that receives an index and one speed-test result and appends the
        /// derived sub-results to a list it shares with its creator.
        /// </summary>
        [Serializable]
        internal sealed class SpeedTestCollector : OptimizedClosures.FSharpFunc<int, Renvato.Net.SpeedTest.TestResult, Unit>
        {
            /// <summary>
            /// Sensor readings attached only to the latency entry produced for index 0.
            /// </summary>
            public FSharpList<TestTypes.SensorData> sensorData;
            /// <summary>
            /// List owned by the creator; Invoke only appends to it and never clears or reads it,
            /// so results build up across calls.
            /// </summary>
            public List<TestTypes.SubResult> results;

            internal SpeedTestCollector(FSharpList<TestTypes.SensorData> sensorData, List<TestTypes.SubResult> results)
            {
                this.sensorData = sensorData;
                this.results = results;
            }

            /// <summary>
            /// Looks up a format string by resource key and applies it to the index through F#
            /// printf formatting. The looked-up format must take exactly one int; for index 2 the
            /// captured argument array is { 2 }.
            /// </summary>
            private static string FormatName(int key, int index)
            {
                var format = new PrintfFormat<string, Unit, string, string, int>(ResourceDecoder.LookupString(key), new object[] { index }, null);
                return PrintfModule.PrintFormatToStringThen<string>(format);
            }

            /// <summary>
            /// Serializes a KeyValuePairJson whose key is the looked-up label and whose value is
            /// the server string, and always wraps it in Some, never None.
            /// </summary>
            private static FSharpOption<string> ServerJson(int key, string server)
            {
                return FSharpOption<string>.Some(JsonConvert.SerializeObject(new KeyValuePairJson<string, string>(ResourceDecoder.LookupString(key), server)));
            }

            /// <summary>
            /// Adds exactly three entries per call, always in the order latency, download, upload.
            /// Each entry takes its name and JSON label from its own pair of resource keys, and all
            /// three carry the same server.
            /// </summary>
            public override Unit Invoke(int index, Renvato.Net.SpeedTest.TestResult result)
            {
                var entries = new TestTypes.SubResult[3];
                // Only index 0 carries the sensor list. When the collector runs for indexes 0, 1
                // and 2, the sensor data appears once in the combined list instead of three times.
                var sensors = index == 0 ? sensorData : FSharpList<TestTypes.SensorData>.Empty;

                entries[0] = new TestTypes.SubResult(TestTypes.Group.NetSpeed, FormatName(-1293375647, index), result.LatencyMs, sensors, ServerJson(-1293257002, result.Server), null);
                entries[1] = new TestTypes.SubResult(TestTypes.Group.NetSpeed, FormatName(-1293375650, index), result.DownloadMbps, FSharpList<TestTypes.SensorData>.Empty, ServerJson(-1293371525, result.Server), null);
                entries[2] = new TestTypes.SubResult(TestTypes.Group.NetSpeed, FormatName(-1293375820, index), result.UploadMbps, FSharpList<TestTypes.SensorData>.Empty, ServerJson(-1293371786, result.Server), null);

                // AddRange keeps the array order. If the list starts empty and indexes arrive as
                // 0, 1, 2, index n's entries occupy positions 3n to 3n+2, so index 1 fills
                // positions 3 to 5.
                results.AddRange(entries);
                // Null is the runtime value of F# unit.
                return null;
            }
        }

        [Serializable]
        internal sealed class HostLookupFunc : FSharpFunc<string, FSharpAsync<FSharpOption<Tuple<string, string>>>>
        {
            internal static readonly HostLookupFunc Instance = new HostLookupFunc();

            internal HostLookupFunc()
            {
            }

            /// <summary>
            /// Delay makes building the async cost nothing. The lookup for this host starts only
            /// when the async runs, and each run starts a fresh lookup.
            /// </summary>
            public override FSharpAsync<FSharpOption<Tuple<string, string>>> Invoke(string host)
            {
                return ExtraTopLevelOperators.DefaultAsyncBuilder.Delay(new HostLookupDelay(host));
            }
        }

        [Serializable]
        internal sealed class HostLookupDelay : FSharpFunc<Unit, FSharpAsync<FSharpOption<Tuple<string, string>>>>
        {
            /// <summary>
            /// Queried host name, passed down the chain to the DNS call and to the matcher.
            /// </summary>
            public string Host;

            internal HostLookupDelay(string host)
            {
                Host = host;
            }

            /// <summary>
            /// The inner lookup is also delayed, so an exception thrown while starting it is raised
            /// inside the TryWith guard rather than escaping to whoever runs the async.
            /// </summary>
            public override FSharpAsync<FSharpOption<Tuple<string, string>>> Invoke(Unit unit)
            {
                var lookup = ExtraTopLevelOperators.DefaultAsyncBuilder.Delay(new DnsLookupDelay(Host));
                return AsyncPrimitives.MakeAsync(new TryWithAsync(lookup));
            }
        }

        [Serializable]
        internal sealed class TryWithAsync : FSharpFunc<AsyncActivation<FSharpOption<Tuple<string, string>>>, AsyncReturn>
        {
            /// <summary>
            /// The guarded lookup; its result, on success, becomes the result of the whole async.
            /// </summary>
            public FSharpAsync<FSharpOption<Tuple<string, string>>> computation;

            internal TryWithAsync(FSharpAsync<FSharpOption<Tuple<string, string>>> computation)
            {
                this.computation = computation;
            }

            /// <summary>
            /// Runs the computation under try/with on the caller's activation. On success its value
            /// passes through; on an exception the handler supplies the replacement async.
            /// </summary>
            public override AsyncReturn Invoke(AsyncActivation<FSharpOption<Tuple<string, string>>> activation)
            {
                return AsyncPrimitives.TryWith(activation, computation, ExceptionToAsync.Instance);
            }
        }

        [Serializable]
        internal sealed class ExceptionToAsync : FSharpFunc<Exception, FSharpOption<FSharpAsync<FSharpOption<Tuple<string, string>>>>>
        {
            internal static readonly ExceptionToAsync Instance = new ExceptionToAsync();

            internal ExceptionToAsync()
            {
            }

            /// <summary>
            /// Always returns Some, so every exception is converted by CreateFailedAsync and none
            /// is re-raised.
            /// </summary>
            public override FSharpOption<FSharpAsync<FSharpOption<Tuple<string, string>>>> Invoke(Exception ex)
            {
                return FSharpOption<FSharpAsync<FSharpOption<Tuple<string, string>>>>.Some(CreateFailedAsync(ex));
            }
        }

        [Serializable]
        internal sealed class DnsLookupDelay : FSharpFunc<Unit, FSharpAsync<FSharpOption<Tuple<string, string>>>>
        {
            public string Host;

            internal DnsLookupDelay(string host)
            {
                Host = host;
            }

            public override FSharpAsync<FSharpOption<Tuple<string, string>>> Invoke(Unit unit)
            {
                // AwaitTask turns a failed task, such as a name that cannot be resolved, into an
                // exception inside the async. The outer TryWithAsync then routes that exception to
                // CreateFailedAsync.
                var entryAsync = FSharpAsync.AwaitTask(Dns.GetHostEntryAsync(Host));
                // The matcher needs the queried host to compare against the resolved name.
                var binder = new HostEntryMatcher(Host);
                return AsyncPrimitives.MakeAsync(new AsyncBindHost(entryAsync, binder));
            }
        }

        [Serializable]
        internal sealed class HostEntryMatcher : FSharpFunc<IPHostEntry, FSharpAsync<FSharpOption<Tuple<string, string>>>>
        {
            public string Host;

            internal HostEntryMatcher(string host)
            {
                Host = host;
            }

            public override FSharpAsync<FSharpOption<Tuple<string, string>>> Invoke(IPHostEntry entry)
            {
                if (string.IsNullOrWhiteSpace(entry.HostName) || string.Equals(entry.HostName, Host))
                {
                    // Null is F# None; it is held in a local so it can be passed to the
                    // constructor as a typed option.
                    FSharpOption<Tuple<string, string>> none = null;
                    return AsyncPrimitives.MakeAsync(new NoHostResultReturn(none));
                }

                var found = FSharpOption<Tuple<string, string>>.Some(new Tuple<string, string>(Host, entry.HostName));
                return AsyncPrimitives.MakeAsync(new HostResultReturn(found));
            }
        }

        [Serializable]
        internal sealed class AsyncBindHost : FSharpFunc<AsyncActivation<FSharpOption<Tuple<string, string>>>, AsyncReturn>
        {
            public FSharpAsync<IPHostEntry> computation;
            /// <summary>
            /// Continuation that receives the resolved entry and produces the final optional pair.
            /// </summary>
            public FSharpFunc<IPHostEntry, FSharpAsync<FSharpOption<Tuple<string, string>>>> binder;

            internal AsyncBindHost(FSharpAsync<IPHostEntry> computation, FSharpFunc<IPHostEntry, FSharpAsync<FSharpOption<Tuple<string, string>>>> binder)
            {
                this.computation = computation;
                this.binder = binder;
            }

            /// <summary>
            /// Bind runs the DNS computation, hands its IPHostEntry to the binder, and continues on
            /// the same activation. Cancellation and exceptions therefore follow the enclosing
            /// async.
            /// </summary>
            public override AsyncReturn Invoke(AsyncActivation<FSharpOption<Tuple<string, string>>> activation)
            {
                return AsyncPrimitives.Bind<FSharpOption<Tuple<string, string>>, IPHostEntry>(activation, computation, binder);
            }
        }

        [Serializable]
        internal sealed class NoHostResultReturn : FSharpFunc<AsyncActivation<FSharpOption<Tuple<string, string>>>, AsyncReturn>
        {
            public FSharpOption<Tuple<string, string>> value;

            internal NoHostResultReturn(FSharpOption<Tuple<string, string>> value)
            {
                this.value = value;
            }

            /// <summary>
            /// Completes at once with the stored None; nothing is awaited.
            /// </summary>
            public override AsyncReturn Invoke(AsyncActivation<FSharpOption<Tuple<string, string>>> activation)
            {
                return AsyncActivation<FSharpOption<Tuple<string, string>>>.Success(activation, value);
            }
        }

        [Serializable]
        internal sealed class HostResultReturn : FSharpFunc<AsyncActivation<FSharpOption<Tuple<string, string>>>, AsyncReturn>
        {
            public FSharpOption<Tuple<string, string>> value;

            internal HostResultReturn(FSharpOption<Tuple<string, string>> value)
            {
                this.value = value;
            }

            /// <summary>
            /// Completes at once with the stored Some pair; nothing is awaited.
            /// </summary>
            public override AsyncReturn Invoke(AsyncActivation<FSharpOption<Tuple<string, string>>> activation)
            {
                return AsyncActivation<FSharpOption<Tuple<string, string>>>.Success(activation, value);
            }
        }

        [Serializable]
        internal sealed class HostPairReturn : FSharpFunc<AsyncActivation<FSharpOption<Tuple<string, string>>>, AsyncReturn>
        {
            public FSharpOption<Tuple<string, string>> value;

            internal HostPairReturn(FSharpOption<Tuple<string, string>> value)
            {
                this.value = value;
            }

            public override AsyncReturn Invoke(AsyncActivation<FSharpOption<Tuple<string, string>>> activation)
            {
                return AsyncActivation<FSharpOption<Tuple<string, string>>>.Success(activation, value);
            }
        }

        [Serializable]
        internal sealed class TracertHopSelector : FSharpFunc<TracertResultInternal, int>
        {
            internal static readonly TracertHopSelector Instance = new TracertHopSelector();

            internal TracertHopSelector()
            {
            }

            /// <summary>
            /// Returns the result's targetPosition as the key this selector yields.
            /// </summary>
            public override int Invoke(TracertResultInternal result)
            {
                return result.targetPosition;
            }
        }

        [Serializable]
        internal sealed class FirstMetricSelector : FSharpFunc<NetTestResultData, FSharpOption<double>>
        {
            internal static readonly FirstMetricSelector Instance = new FirstMetricSelector();

            internal FirstMetricSelector()
            {
            }

            /// <summary>
            /// The ordinal class name notwithstanding, this reads averageScore; a None score passes
            /// through unchanged.
            /// </summary>
            public override FSharpOption<double> Invoke(NetTestResultData data)
            {
                return data.averageScore;
            }
        }

        [Serializable]
        internal sealed class SecondMetricSelector : FSharpFunc<NetTestResultData, FSharpOption<double>>
        {
            internal static readonly SecondMetricSelector Instance = new SecondMetricSelector();

            internal SecondMetricSelector()
            {
            }

            /// <summary>
            /// Reads medianScore and returns None unchanged when the record has no median.
            /// </summary>
            public override FSharpOption<double> Invoke(NetTestResultData data)
            {
                return data.medianScore;
            }
        }

        [Serializable]
        internal sealed class ThirdMetricSelector : FSharpFunc<NetTestResultData, FSharpOption<double>>
        {
            internal static readonly ThirdMetricSelector Instance = new ThirdMetricSelector();

            internal ThirdMetricSelector()
            {
            }

            /// <summary>
            /// Reads peakScore and returns None unchanged when the record has no peak value.
            /// </summary>
            public override FSharpOption<double> Invoke(NetTestResultData data)
            {
                return data.peakScore;
            }
        }
    }
}
