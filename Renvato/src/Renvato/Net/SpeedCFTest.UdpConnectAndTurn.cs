/*
 * Tries to connect a UDP socket to a host address, then runs an allocation request, a channel bind
 * and a loop of timed pings over that socket, all as chained F# async continuations. The result is
 * either a test result or an error message. UdpConnector and its steps share three mutable refs
 * with UdpTestRunner: a connected flag, the connected client and the last error text. Connection
 * attempts must finish before UdpTestRunner runs, because it reads those refs to choose its
 * branch. On the connected path, each failing stage turns into an Error result and skips the
 * stages after it.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Net;
using System.Net.Sockets;
using Microsoft.FSharp.Control;
using Microsoft.FSharp.Core;
namespace Renvato.Net
{
    public static partial class SpeedCFTest
    {
        internal sealed partial class ResultBindContinuation : FSharpFunc<AsyncActivation<FSharpResult<UdpTestResult, string>>, AsyncReturn>
        {
            /// <summary>
            /// Runs computation1, which yields no value, to completion and then continues with
            /// part2, whose async supplies the Result delivered to _arg5.
            /// </summary>
            public override AsyncReturn Invoke(AsyncActivation<FSharpResult<UdpTestResult, string>> _arg5)
            {
                return AsyncPrimitives.Bind<FSharpResult<UdpTestResult, string>, Unit>(_arg5, computation1, part2);
            }
        }

        /// <summary>
        /// A connection attempt for one address. Once any earlier call has connected, it returns an
        /// empty async and does nothing. Otherwise it creates a fresh client and wraps the connect
        /// in a failure handler, so a failed address records its error instead of throwing to the
        /// caller.
        /// </summary>
        [global::System.Serializable]
        internal sealed class UdpConnector : FSharpFunc<IPAddress, FSharpAsync<Unit>>
        {
            public int port;

            /// <summary>
            /// Shared with UdpTestRunner. It becomes true only after Connect succeeds, and every
            /// Invoke checks it first.
            /// </summary>
            public FSharpRef<bool> connected;

            /// <summary>
            /// Receives the client that connected. UdpTestRunner reads it only when connected is
            /// true.
            /// </summary>
            public FSharpRef<UdpClient> udpClient;

            /// <summary>
            /// Holds the message of the latest failed connect, which each failure overwrites. It
            /// goes into the error text when nothing connected.
            /// </summary>
            public FSharpRef<string> lastError;

            [global::System.Diagnostics.DebuggerNonUserCode]
            internal UdpConnector(int _port, FSharpRef<bool> _connected, FSharpRef<UdpClient> _udpClient, FSharpRef<string> _lastError)
            {
                port = _port;
                connected = _connected;
                udpClient = _udpClient;
                lastError = _lastError;
            }

            public override FSharpAsync<Unit> Invoke(IPAddress addr)
            {
                if (connected.contents)
                {
                    return ExtraTopLevelOperators.DefaultAsyncBuilder.@Zero();
                }

                // The socket's address family must match addr. For example, an IPv6 address needs
                // an IPv6 socket, or Connect fails.
                UdpClient client = new UdpClient(addr.AddressFamily);
                // Delay defers Connect until the async runs. Any exception it throws is then
                // raised inside the protected computation below, not while this value is being
                // built.
                FSharpAsync<Unit> computation = ExtraTopLevelOperators.DefaultAsyncBuilder.Delay(new ClientConnectStep(port, connected, udpClient, addr, client));
                return AsyncPrimitives.MakeAsync(new ProtectedConnectStep(lastError, client, computation));
            }
        }

        /// <summary>
        /// Runs the delayed connect inside a try-with, so any exception from it goes to
        /// ConnectFailureHandler.
        /// </summary>
        [global::System.Serializable]
        internal sealed class ProtectedConnectStep : FSharpFunc<AsyncActivation<Unit>, AsyncReturn>
        {
            public FSharpRef<string> lastError;

            public UdpClient client;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpAsync<Unit> computation;

            [global::System.Diagnostics.DebuggerNonUserCode]
            internal ProtectedConnectStep(FSharpRef<string> _lastError, UdpClient _client, FSharpAsync<Unit> _computation)
            {
                lastError = _lastError;
                client = _client;
                computation = _computation;
            }

            public override AsyncReturn Invoke(AsyncActivation<Unit> _arg1)
            {
                return AsyncPrimitives.TryWith(_arg1, computation, new ConnectFailureHandler(lastError, client));
            }
        }

        /// <summary>
        /// Handles a failed connect for one address. It releases that address's client and keeps
        /// the error message.
        /// </summary>
        [global::System.Serializable]
        internal sealed class ConnectFailureHandler : FSharpFunc<Exception, FSharpOption<FSharpAsync<Unit>>>
        {
            public FSharpRef<string> lastError;

            public UdpClient client;

            [global::System.Diagnostics.DebuggerNonUserCode]
            internal ConnectFailureHandler(FSharpRef<string> _lastError, UdpClient _client)
            {
                lastError = _lastError;
                client = _client;
            }

            public override FSharpOption<FSharpAsync<Unit>> Invoke(Exception p)
            {
                // This client never reached udpClient, so disposing it here is the only cleanup it
                // gets.
                client.Dispose();
                lastError.contents = p.Message;
                // Returning Some marks every exception as handled. The async then completes
                // normally with no value, and connected stays false.
                return FSharpOption<FSharpAsync<Unit>>.Some(ExtraTopLevelOperators.DefaultAsyncBuilder.@Zero());
            }
        }

        /// <summary>
        /// The body of the connect. It is reached only through Delay inside ProtectedConnectStep.
        /// </summary>
        [global::System.Serializable]
        internal sealed class ClientConnectStep : FSharpFunc<Unit, FSharpAsync<Unit>>
        {
            public int port;

            public FSharpRef<bool> connected;

            public FSharpRef<UdpClient> udpClient;

            public IPAddress addr;

            public UdpClient client;

            [global::System.Diagnostics.DebuggerNonUserCode]
            internal ClientConnectStep(int _port, FSharpRef<bool> _connected, FSharpRef<UdpClient> _udpClient, IPAddress _addr, UdpClient _client)
            {
                port = _port;
                connected = _connected;
                udpClient = _udpClient;
                addr = _addr;
                client = _client;
            }

            public override FSharpAsync<Unit> Invoke(Unit unitVar0)
            {
                // For a UDP socket, Connect fixes the default remote endpoint. If it throws, the
                // two assignments below are skipped and the shared refs stay unchanged.
                client.Connect(new IPEndPoint(addr, port));
                udpClient.contents = client;
                // This is set after udpClient, so whenever connected reads true, udpClient already
                // holds the live client.
                connected.contents = true;
                return ExtraTopLevelOperators.DefaultAsyncBuilder.@Zero();
            }
        }

        /// <summary>
        /// Runs the test after the connection attempts. It checks the shared refs to either run the
        /// socket pipeline or return an error naming the host and the last connect failure.
        /// </summary>
        [global::System.Serializable]
        internal sealed class UdpTestRunner : FSharpFunc<Unit, FSharpAsync<FSharpResult<UdpTestResult, string>>>
        {
            public string host;

            public string username;

            public string password;

            public FSharpRef<bool> connected;

            public FSharpRef<UdpClient> udpClient;

            public FSharpRef<string> lastError;

            [global::System.Diagnostics.DebuggerNonUserCode]
            internal UdpTestRunner(string _host, string _username, string _password, FSharpRef<bool> _connected, FSharpRef<UdpClient> _udpClient, FSharpRef<string> _lastError)
            {
                host = _host;
                username = _username;
                password = _password;
                connected = _connected;
                udpClient = _udpClient;
                lastError = _lastError;
            }

            public override FSharpAsync<FSharpResult<UdpTestResult, string>> Invoke(Unit unitVar0)
            {
                if (connected.contents)
                {
                    // Using disposes the connected client when the allocation pipeline completes
                    // or throws, so the socket lasts exactly as long as the test.
                    return ExtraTopLevelOperators.DefaultAsyncBuilder.Using<UdpClient, FSharpResult<UdpTestResult, string>>(udpClient.contents, new TurnAllocationStep(username, password));
                }

                // The error text is two resource strings placed around the host and the last
                // recorded connect error.
                FSharpResult<UdpTestResult, string> value = FSharpResult<UdpTestResult, string>.NewError(ResourceDecoder.LookupString(-1293371686) + host + ResourceDecoder.LookupString(-1293200174) + lastError.contents);
                return AsyncPrimitives.MakeAsync(new SuccessResultStep(value));
            }
        }

        /// <summary>
        /// Completes the async with the stored value. Success here means the async finished
        /// normally; the value it carries is the Error result built by UdpTestRunner.
        /// </summary>
        [global::System.Serializable]
        internal sealed class SuccessResultStep : FSharpFunc<AsyncActivation<FSharpResult<UdpTestResult, string>>, AsyncReturn>
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpResult<UdpTestResult, string> value;

            [global::System.Diagnostics.DebuggerNonUserCode]
            internal SuccessResultStep(FSharpResult<UdpTestResult, string> _value)
            {
                value = _value;
            }

            public override AsyncReturn Invoke(AsyncActivation<FSharpResult<UdpTestResult, string>> _arg6)
            {
                return AsyncActivation<FSharpResult<UdpTestResult, string>>.Success(_arg6, value);
            }
        }

        /// <summary>
        /// Starts the pipeline on an open client. It sends the allocation request first, and
        /// AllocationResultBinder then picks the next stage from its result.
        /// </summary>
        [global::System.Serializable]
        internal sealed class TurnAllocationStep : FSharpFunc<UdpClient, FSharpAsync<FSharpResult<UdpTestResult, string>>>
        {
            public string username;

            public string password;

            [global::System.Diagnostics.DebuggerNonUserCode]
            internal TurnAllocationStep(string _username, string _password)
            {
                username = _username;
                password = _password;
            }

            public override FSharpAsync<FSharpResult<UdpTestResult, string>> Invoke(UdpClient udpClient)
            {
                FSharpAsync<FSharpResult<TurnAllocation, string>> computation = SpeedCFTest.RequestAllocationAsync(udpClient, username, password);
                FSharpFunc<FSharpResult<TurnAllocation, string>, FSharpAsync<FSharpResult<UdpTestResult, string>>> binder = new AllocationResultBinder(username, password, udpClient);
                // Bind runs the request and passes its Result to the binder, which returns the
                // rest of the pipeline.
                return AsyncPrimitives.MakeAsync(new AllocationBindStep(computation, binder));
            }
        }

        /// <summary>
        /// Continuation after the allocation request. An error ends the test. Otherwise it binds a
        /// channel using the allocation's fields and hands the allocation on to the ping stage.
        /// </summary>
        [global::System.Serializable]
        internal sealed class AllocationResultBinder : FSharpFunc<FSharpResult<TurnAllocation, string>, FSharpAsync<FSharpResult<UdpTestResult, string>>>
        {
            public string username;

            public string password;

            public UdpClient udpClient;

            [global::System.Diagnostics.DebuggerNonUserCode]
            internal AllocationResultBinder(string _username, string _password, UdpClient _udpClient)
            {
                username = _username;
                password = _password;
                udpClient = _udpClient;
            }

            public override FSharpAsync<FSharpResult<UdpTestResult, string>> Invoke(FSharpResult<TurnAllocation, string> _arg1)
            {
                FSharpResult<UdpTestResult, string> value;
                if (!_arg1.IsOk)
                {
                    string msg = _arg1.ErrorValue;
                    // An allocation failure becomes an Error made of a resource-string prefix
                    // followed by the request's message. The channel bind and the pings do not
                    // run.
                    value = FSharpResult<UdpTestResult, string>.NewError(ResourceDecoder.LookupString(-1293371870) + msg);
                    return AsyncPrimitives.MakeAsync(new ResultReturnStep(value));
                }

                TurnAllocation val = _arg1.ResultValue;
                // Argument order: the client, the allocation's RelayIp, the username, the
                // allocation's serverHost and username2, then the password.
                FSharpAsync<FSharpResult<Unit, string>> computation = SpeedCFTest.BindChannelAsync(udpClient, val.RelayIp, username, val.serverHost, val.username2, password);
                FSharpFunc<FSharpResult<Unit, string>, FSharpAsync<FSharpResult<UdpTestResult, string>>> binder = new PingTestFinisher(udpClient, val);
                return AsyncPrimitives.MakeAsync(new UnitResultBindStep(computation, binder));
            }
        }

        /// <summary>
        /// Connects the allocation request to its binder through Bind.
        /// </summary>
        [global::System.Serializable]
        internal sealed class AllocationBindStep : FSharpFunc<AsyncActivation<FSharpResult<UdpTestResult, string>>, AsyncReturn>
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpAsync<FSharpResult<TurnAllocation, string>> computation;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpFunc<FSharpResult<TurnAllocation, string>, FSharpAsync<FSharpResult<UdpTestResult, string>>> binder;

            [global::System.Diagnostics.DebuggerNonUserCode]
            internal AllocationBindStep(FSharpAsync<FSharpResult<TurnAllocation, string>> _computation, FSharpFunc<FSharpResult<TurnAllocation, string>, FSharpAsync<FSharpResult<UdpTestResult, string>>> _binder)
            {
                computation = _computation;
                binder = _binder;
            }

            public override AsyncReturn Invoke(AsyncActivation<FSharpResult<UdpTestResult, string>> _arg2)
            {
                return AsyncPrimitives.Bind(_arg2, computation, binder);
            }
        }

        /// <summary>
        /// Delivers the prefixed allocation error as the normal outcome of the async.
        /// </summary>
        [global::System.Serializable]
        internal sealed class ResultReturnStep : FSharpFunc<AsyncActivation<FSharpResult<UdpTestResult, string>>, AsyncReturn>
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpResult<UdpTestResult, string> value;

            [global::System.Diagnostics.DebuggerNonUserCode]
            internal ResultReturnStep(FSharpResult<UdpTestResult, string> _value)
            {
                value = _value;
            }

            public override AsyncReturn Invoke(AsyncActivation<FSharpResult<UdpTestResult, string>> _arg3)
            {
                return AsyncActivation<FSharpResult<UdpTestResult, string>>.Success(_arg3, value);
            }
        }

        /// <summary>
        /// Final stage after the channel bind. A bind error passes through unchanged. On success it
        /// runs the ping loop and then builds the result from what the loop collected.
        /// </summary>
        [global::System.Serializable]
        internal sealed class PingTestFinisher : FSharpFunc<FSharpResult<Unit, string>, FSharpAsync<FSharpResult<UdpTestResult, string>>>
        {
            public UdpClient udpClient;

            public TurnAllocation alloc;

            [global::System.Diagnostics.DebuggerNonUserCode]
            internal PingTestFinisher(UdpClient _udpClient, TurnAllocation _alloc)
            {
                udpClient = _udpClient;
                alloc = _alloc;
            }

            public override FSharpAsync<FSharpResult<UdpTestResult, string>> Invoke(FSharpResult<Unit, string> _arg1)
            {
                if (!_arg1.IsOk)
                {
                    string text = _arg1.ErrorValue;
                    // The bind error text is used as is, with no prefix, unlike the allocation
                    // error.
                    FSharpResult<UdpTestResult, string> value = FSharpResult<UdpTestResult, string>.NewError(text);
                    return AsyncPrimitives.MakeAsync(new ErrorReturnStep(value));
                }

                // The stopwatch, both sample lists and both counters are created once. They are
                // shared by every loop iteration and by the result computation, which reads what
                // the iterations wrote.
                Stopwatch sw = Stopwatch.StartNew();
                List<double> rttSamples = new List<double>();
                List<long> sampleTimestamps = new List<long>();
                FSharpRef<long> sent = new FSharpRef<long>(0L);
                FSharpRef<long> received = new FSharpRef<long>(0L);

                // RangeInt32(0, 1, 49) counts from 0 to 49 inclusive in steps of 1. The loop
                // therefore runs PingIteration 50 times, one after another.
                FSharpAsync<Unit> computation1 =
                    ExtraTopLevelOperators.DefaultAsyncBuilder.For<int>(Operators.OperatorIntrinsics.RangeInt32(0, 1, 49), new PingIteration(udpClient, alloc, sw, rttSamples, sampleTimestamps, sent, received));

                // Delay keeps the result computation from running until it is reached in sequence.
                // It then sees the filled lists and the final counts.
                FSharpAsync<FSharpResult<UdpTestResult, string>> computation2 =
                    ExtraTopLevelOperators.DefaultAsyncBuilder.Delay(new UdpTestComputation(udpClient, alloc, rttSamples, sampleTimestamps, sent, received));

                FSharpFunc<Unit, FSharpAsync<FSharpResult<UdpTestResult, string>>> part2 = new DeferredResult(computation2);

                // Runs the loop to completion first, then continues with part2 to produce the test
                // result.
                return AsyncPrimitives.MakeAsync(new ResultBinder(computation1, part2));
            }
        }

        /// <summary>
        /// Connects the channel-bind computation to PingTestFinisher through Bind.
        /// </summary>
        [global::System.Serializable]
        internal sealed class UnitResultBindStep : FSharpFunc<AsyncActivation<FSharpResult<UdpTestResult, string>>, AsyncReturn>
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpAsync<FSharpResult<Unit, string>> computation;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpFunc<FSharpResult<Unit, string>, FSharpAsync<FSharpResult<UdpTestResult, string>>> binder;

            [global::System.Diagnostics.DebuggerNonUserCode]
            internal UnitResultBindStep(FSharpAsync<FSharpResult<Unit, string>> _computation, FSharpFunc<FSharpResult<Unit, string>, FSharpAsync<FSharpResult<UdpTestResult, string>>> _binder)
            {
                computation = _computation;
                binder = _binder;
            }

            public override AsyncReturn Invoke(AsyncActivation<FSharpResult<UdpTestResult, string>> _arg4)
            {
                return AsyncPrimitives.Bind(_arg4, computation, binder);
            }
        }

        /// <summary>
        /// Delivers the passed-through bind error as the normal outcome of the async.
        /// </summary>
        [global::System.Serializable]
        internal sealed class ErrorReturnStep : FSharpFunc<AsyncActivation<FSharpResult<UdpTestResult, string>>, AsyncReturn>
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpResult<UdpTestResult, string> value;

            [global::System.Diagnostics.DebuggerNonUserCode]
            internal ErrorReturnStep(FSharpResult<UdpTestResult, string> _value)
            {
                value = _value;
            }

            public override AsyncReturn Invoke(AsyncActivation<FSharpResult<UdpTestResult, string>> _arg6)
            {
                return AsyncActivation<FSharpResult<UdpTestResult, string>>.Success(_arg6, value);
            }
        }

        [global::System.Serializable]
        internal sealed partial class PingIteration : FSharpFunc<int, FSharpAsync<Unit>>
        {
            /// <summary>
            /// One loop iteration, called with the index from 0 to 49. Every instance field refers
            /// to the same objects that PingTestFinisher passes to the result computation.
            /// </summary>
            public UdpClient udpClient;

            public TurnAllocation alloc;

            public Stopwatch sw;

            /// <summary>
            /// Written by the iterations and read afterwards by the result computation. Both lists
            /// start empty for each test run.
            /// </summary>
            public List<double> rttSamples;

            public List<long> sampleTimestamps;

            /// <summary>
            /// Counters start at zero for each test run. They are refs, so updates made by each
            /// iteration reach the result computation.
            /// </summary>
            public FSharpRef<long> sent;

            public FSharpRef<long> received;

            [global::System.Diagnostics.DebuggerNonUserCode]
            internal PingIteration(UdpClient _udpClient, TurnAllocation _alloc, Stopwatch _sw, List<double> _rttSamples, List<long> _sampleTimestamps, FSharpRef<long> _sent, FSharpRef<long> _received)
            {
                udpClient = _udpClient;
                alloc = _alloc;
                sw = _sw;
                rttSamples = _rttSamples;
                sampleTimestamps = _sampleTimestamps;
                sent = _sent;
                received = _received;
            }
        }
    }
}
