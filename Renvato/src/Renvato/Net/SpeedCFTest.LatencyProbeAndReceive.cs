/*
 * Builds the F# async closures behind an HTTP latency probe, a UDP receive loop and the start of a
 * benchmark run. The probe binds a response computation, then a body-read computation, and only
 * then stops a stopwatch, so it returns Ok with the elapsed milliseconds and an optional CfMeta.
 * The receive loop repeats one receive per iteration while a shared int flag stays 0. Each receive
 * waits at most 500 ms, sends any exception to SuppressNetworkErrorAsync, and adds a valid index
 * from attribute 19 to a shared ConcurrentBag. BenchmarkRun first runs FindOptimalConcurrencyAsync
 * and then passes the resulting int to BenchmarkContinuation.
 */
using System;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.Net.Http;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Threading;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Control;
using Microsoft.FSharp.Core;

namespace Renvato.Net;

public static partial class SpeedCFTest {
  internal sealed partial class AsyncResponseBind : FSharpFunc<AsyncActivation<FSharpResult<Tuple<double, FSharpOption<CfMeta>>, string>>, AsyncReturn> {
    /// <summary>
    /// Keeps the response computation and the binder that turns the HttpResponseMessage into the
    /// probe's final Result.
    /// </summary>
    [DebuggerNonUserCode]
    internal AsyncResponseBind(FSharpAsync<HttpResponseMessage> a, FSharpFunc<HttpResponseMessage, FSharpAsync<FSharpResult<Tuple<double, FSharpOption<CfMeta>>, string>>> b): base() {
      this.computation = a;
      this.binder = b;
    }

    /// <summary>
    /// Runs the response computation under the caller's activation and feeds the
    /// HttpResponseMessage to the binder, so the binder's Result reaches the same continuation.
    /// </summary>
    public override AsyncReturn Invoke(AsyncActivation<FSharpResult<Tuple<double, FSharpOption<CfMeta>>, string>> a) {
      return AsyncPrimitives.Bind<FSharpResult<Tuple<double, FSharpOption<CfMeta>>, string>, HttpResponseMessage>(a, this.computation, this.binder);
    }
  }

  [Serializable]
  internal sealed class LatencyMeasureContinuation : FSharpFunc<byte[], FSharpAsync<FSharpResult<Tuple<double, FSharpOption<CfMeta>>, string>>> {
    /// <summary>
    /// Stopped in Invoke; its elapsed time at that moment becomes the reported latency.
    /// </summary>
    public Stopwatch sw;

    public CfMeta meta;

    [DebuggerNonUserCode]
    internal LatencyMeasureContinuation(Stopwatch a, CfMeta b): base() {
      this.sw = a;
      this.meta = b;
    }

    /// <summary>
    /// The body bytes are ignored. Because the stopwatch stops only once they arrive, the figure
    /// includes the body read. For example, an elapsed time of 42.5 ms gives Ok((42.5, Some meta)),
    /// or Ok((42.5, None)) when no meta is present.
    /// </summary>
    public override FSharpAsync<FSharpResult<Tuple<double, FSharpOption<CfMeta>>, string>> Invoke(byte[] a) {
      this.sw.Stop();
      double f = this.sw.Elapsed.TotalMilliseconds;
      // A null FSharpOption is F#'s None, so a CfMeta with nothing in it is reported as None.
      FSharpOption<CfMeta> g = !SpeedCFTest.HasAnyCfMeta(this.meta) ? null : FSharpOption<CfMeta>.Some(this.meta);
      FSharpResult<Tuple<double, FSharpOption<CfMeta>>, string> c = FSharpResult<Tuple<double, FSharpOption<CfMeta>>, string>.NewOk(new Tuple<double, FSharpOption<CfMeta>>(f, g));
      // Wraps the finished Ok in an async that completes at once without any further I/O.
      return AsyncPrimitives.MakeAsync<FSharpResult<Tuple<double, FSharpOption<CfMeta>>, string>>(new OkResultReturn(c));
    }
  }

  /// <summary>
  /// Binds a byte[] computation, the body read, to a continuation such as
  /// LatencyMeasureContinuation, which receives the bytes.
  /// </summary>
  [Serializable]
  internal sealed class ResponseBodyBind : FSharpFunc<AsyncActivation<FSharpResult<Tuple<double, FSharpOption<CfMeta>>, string>>, AsyncReturn> {
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public FSharpAsync<byte[]> computation;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public FSharpFunc<byte[], FSharpAsync<FSharpResult<Tuple<double, FSharpOption<CfMeta>>, string>>> binder;

    [DebuggerNonUserCode]
    internal ResponseBodyBind(FSharpAsync<byte[]> a, FSharpFunc<byte[], FSharpAsync<FSharpResult<Tuple<double, FSharpOption<CfMeta>>, string>>> b): base() {
      this.computation = a;
      this.binder = b;
    }

    public override AsyncReturn Invoke(AsyncActivation<FSharpResult<Tuple<double, FSharpOption<CfMeta>>, string>> a) {
      return AsyncPrimitives.Bind<FSharpResult<Tuple<double, FSharpOption<CfMeta>>, string>, byte[]>(a, this.computation, this.binder);
    }
  }

  /// <summary>
  /// Completes the activation immediately with a Result fixed at construction.
  /// </summary>
  [Serializable]
  internal sealed class OkResultReturn : FSharpFunc<AsyncActivation<FSharpResult<Tuple<double, FSharpOption<CfMeta>>, string>>, AsyncReturn> {
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public FSharpResult<Tuple<double, FSharpOption<CfMeta>>, string> value;

    [DebuggerNonUserCode]
    internal OkResultReturn(FSharpResult<Tuple<double, FSharpOption<CfMeta>>, string> a): base() {
      this.value = a;
    }

    public override AsyncReturn Invoke(AsyncActivation<FSharpResult<Tuple<double, FSharpOption<CfMeta>>, string>> a) {
      return AsyncActivation<FSharpResult<Tuple<double, FSharpOption<CfMeta>>, string>>.Success(a, this.value);
    }
  }

  /// <summary>
  /// Same shape as OkResultReturn: Invoke passes the stored Result through Success whatever case it
  /// holds, so a failure travels as a value and not as an exception.
  /// </summary>
  [Serializable]
  internal sealed class CanceledProbeAsync : FSharpFunc<AsyncActivation<FSharpResult<Tuple<double, FSharpOption<CfMeta>>, string>>, AsyncReturn> {
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public FSharpResult<Tuple<double, FSharpOption<CfMeta>>, string> value;

    [DebuggerNonUserCode]
    internal CanceledProbeAsync(FSharpResult<Tuple<double, FSharpOption<CfMeta>>, string> a): base() {
      this.value = a;
    }

    public override AsyncReturn Invoke(AsyncActivation<FSharpResult<Tuple<double, FSharpOption<CfMeta>>, string>> a) {
      return AsyncActivation<FSharpResult<Tuple<double, FSharpOption<CfMeta>>, string>>.Success(a, this.value);
    }
  }

  /// <summary>
  /// Identical in behaviour to CanceledProbeAsync. Only the stored Result chosen by its creator
  /// differs.
  /// </summary>
  [Serializable]
  internal sealed class HttpFailureAsync : FSharpFunc<AsyncActivation<FSharpResult<Tuple<double, FSharpOption<CfMeta>>, string>>, AsyncReturn> {
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public FSharpResult<Tuple<double, FSharpOption<CfMeta>>, string> value;

    [DebuggerNonUserCode]
    internal HttpFailureAsync(FSharpResult<Tuple<double, FSharpOption<CfMeta>>, string> a): base() {
      this.value = a;
    }

    public override AsyncReturn Invoke(AsyncActivation<FSharpResult<Tuple<double, FSharpOption<CfMeta>>, string>> a) {
      return AsyncActivation<FSharpResult<Tuple<double, FSharpOption<CfMeta>>, string>>.Success(a, this.value);
    }
  }

  /// <summary>
  /// Also completes successfully with its stored Result, letting the caller pattern-match on Error
  /// instead of catching.
  /// </summary>
  [Serializable]
  internal sealed class GenericFailureAsync : FSharpFunc<AsyncActivation<FSharpResult<Tuple<double, FSharpOption<CfMeta>>, string>>, AsyncReturn> {
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public FSharpResult<Tuple<double, FSharpOption<CfMeta>>, string> value;

    [DebuggerNonUserCode]
    internal GenericFailureAsync(FSharpResult<Tuple<double, FSharpOption<CfMeta>>, string> a): base() {
      this.value = a;
    }

    public override AsyncReturn Invoke(AsyncActivation<FSharpResult<Tuple<double, FSharpOption<CfMeta>>, string>> a) {
      return AsyncActivation<FSharpResult<Tuple<double, FSharpOption<CfMeta>>, string>>.Success(a, this.value);
    }
  }

  [Serializable]
  internal sealed class ReceiveLoop : FSharpFunc<Unit, FSharpAsync<Unit>> {
    public UdpClient udpClient;

    public ConcurrentBag<int> receivedIndices;

    /// <summary>
    /// Shared with the code that stops the loop. The loop continues while the flag is 0, and any
    /// nonzero value ends it before the next iteration.
    /// </summary>
    public FSharpRef<int> stopReceiver;

    [DebuggerNonUserCode]
    internal ReceiveLoop(UdpClient a, ConcurrentBag<int> b, FSharpRef<int> c): base() {
      this.udpClient = a;
      this.receivedIndices = b;
      this.stopReceiver = c;
    }

    /// <summary>
    /// The body is built through Delay, so each iteration creates a new receive. The condition is
    /// checked only between iterations, so a receive already waiting finishes or times out before a
    /// stop is seen.
    /// </summary>
    public override FSharpAsync<Unit> Invoke(Unit a) {
      FSharpAsyncBuilder f = ExtraTopLevelOperators.DefaultAsyncBuilder;
      ReceiveRunningCondition d = new ReceiveRunningCondition(this.stopReceiver);
      ReceiveStep deb = new ReceiveStep(this.udpClient, this.receivedIndices);
      FSharpAsync<Unit> c = f.Delay<Unit>(deb);
      return f.While(d, c);
    }
  }

  [Serializable]
  internal sealed class ReceiveRunningCondition : FSharpFunc<Unit, bool> {
    public FSharpRef<int> stopReceiver;

    [DebuggerNonUserCode]
    internal ReceiveRunningCondition(FSharpRef<int> a): base() {
      this.stopReceiver = a;
    }

    public override bool Invoke(Unit a) {
      // The barrier makes this read observe a write to the flag made on another thread, because
      // FSharpRef holds the value in an ordinary field.
      Interlocked.MemoryBarrier();
      return this.stopReceiver.Value == 0;
    }
  }

  [Serializable]
  internal sealed class ReceiveStep : FSharpFunc<Unit, FSharpAsync<Unit>> {
    public UdpClient udpClient;

    public ConcurrentBag<int> receivedIndices;

    [DebuggerNonUserCode]
    internal ReceiveStep(UdpClient a, ConcurrentBag<int> b): base() {
      this.udpClient = a;
      this.receivedIndices = b;
    }

    /// <summary>
    /// Puts each receive inside try-with, so an exception from one iteration goes to the handler
    /// instead of straight out of the While.
    /// </summary>
    public override FSharpAsync<Unit> Invoke(Unit a) {
      FSharpAsync<Unit> f = ExtraTopLevelOperators.DefaultAsyncBuilder.Delay<Unit>(new ReceiveWithTimeout(this.udpClient, this.receivedIndices));
      return AsyncPrimitives.MakeAsync<Unit>(new ReceiveErrorHandling(f));
    }
  }

  [Serializable]
  internal sealed class ReceiveErrorHandling : FSharpFunc<AsyncActivation<Unit>, AsyncReturn> {
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public FSharpAsync<Unit> computation;

    [DebuggerNonUserCode]
    internal ReceiveErrorHandling(FSharpAsync<Unit> a): base() {
      this.computation = a;
    }

    public override AsyncReturn Invoke(AsyncActivation<Unit> a) {
      // Exceptions raised in the receive computation are offered to ReceiveExceptionHandler, whose
      // async then replaces the failed iteration's result.
      return AsyncPrimitives.TryWith<Unit>(a, this.computation, ReceiveExceptionHandler.Instance);
    }
  }

  [Serializable]
  internal sealed class ReceiveExceptionHandler : FSharpFunc<Exception, FSharpOption<FSharpAsync<Unit>>> {
    [DebuggerNonUserCode]
    internal ReceiveExceptionHandler(): base() {
    }

    /// <summary>
    /// One stateless instance is shared by every iteration.
    /// </summary>
    internal static readonly ReceiveExceptionHandler Instance = new ReceiveExceptionHandler();

    /// <summary>
    /// Returns Some for every exception, so all exceptions are handled and none is rethrown here.
    /// What follows depends on SuppressNetworkErrorAsync.
    /// </summary>
    public override FSharpOption<FSharpAsync<Unit>> Invoke(Exception a) {
      return FSharpOption<FSharpAsync<Unit>>.Some(SpeedCFTest.SuppressNetworkErrorAsync(a));
    }
  }

  [Serializable]
  internal sealed class ReceiveWithTimeout : FSharpFunc<Unit, FSharpAsync<Unit>> {
    public UdpClient udpClient;

    public ConcurrentBag<int> receivedIndices;

    [DebuggerNonUserCode]
    internal ReceiveWithTimeout(UdpClient a, ConcurrentBag<int> b): base() {
      this.udpClient = a;
      this.receivedIndices = b;
    }

    public override FSharpAsync<Unit> Invoke(Unit a) {
      FSharpAsyncBuilder c = ExtraTopLevelOperators.DefaultAsyncBuilder;
      // The token source cancels after 500 ms, bounding each wait. Using disposes it when this
      // iteration's receive and parsing complete or fail.
      return c.Using<CancellationTokenSource, Unit>(new CancellationTokenSource(500), new ReceiveDatagramAsync(this.udpClient, this.receivedIndices));
    }
  }

  [Serializable]
  internal sealed class ReceiveDatagramAsync : FSharpFunc<CancellationTokenSource, FSharpAsync<Unit>> {
    public UdpClient udpClient;

    public ConcurrentBag<int> receivedIndices;

    [DebuggerNonUserCode]
    internal ReceiveDatagramAsync(UdpClient a, ConcurrentBag<int> b): base() {
      this.udpClient = a;
      this.receivedIndices = b;
    }

    public override FSharpAsync<Unit> Invoke(CancellationTokenSource a) {
      // ReceiveAsync returns a ValueTask, and AsTask converts it to the Task that AwaitTask needs.
      // The token comes from the 500 ms source.
      FSharpAsync<UdpReceiveResult> fSharpAsync = FSharpAsync.AwaitTask<UdpReceiveResult>(this.udpClient.ReceiveAsync(a.Token).AsTask());
      DatagramIndexParser eb = new DatagramIndexParser(this.receivedIndices);
      return AsyncPrimitives.MakeAsync<Unit>(new ReceiveBindStep(fSharpAsync, eb));
    }
  }

  [Serializable]
  internal sealed class DatagramIndexParser : FSharpFunc<UdpReceiveResult, FSharpAsync<Unit>> {
    public ConcurrentBag<int> receivedIndices;

    [DebuggerNonUserCode]
    internal DatagramIndexParser(ConcurrentBag<int> a): base() {
      this.receivedIndices = a;
    }

    /// <summary>
    /// Every path returns Zero, so an ignored or malformed datagram never fails the iteration. It
    /// only adds nothing to the bag.
    /// </summary>
    public override FSharpAsync<Unit> Invoke(UdpReceiveResult a) {
      byte[] array = a.Buffer;
      // Datagrams shorter than 20 bytes, or without the magic cookie, are dropped before any field
      // is read.
      if (array.Length < 20 || !SpeedCFTest.HasMagicCookie(array)) {
        return ExtraTopLevelOperators.DefaultAsyncBuilder.Zero();
      }

      // The packet kind read big-endian from the buffer must equal PacketKindEight; other kinds
      // are ignored.
      if (SpeedCFTest.ReadBigEndianUInt16(array) != SpeedCFTest.PacketKindEight) {
        return ExtraTopLevelOperators.DefaultAsyncBuilder.Zero();
      }

      // Only attribute 19 from the parsed attribute map is used. If it is missing, the datagram is
      // ignored.
      FSharpOption<byte[]> fSharpOption = MapModule.TryFind<ushort, byte[]>(19, SpeedCFTest.ParseAttributeMap(array));
      if (fSharpOption == null) {
        return ExtraTopLevelOperators.DefaultAsyncBuilder.Zero();
      }

      FSharpOption<byte[]> fSharpOption2 = fSharpOption;
      byte[] value = fSharpOption2.Value;
      // Needs at least four bytes for the index. Any bytes beyond the fourth are ignored.
      if (value.Length < 4) {
        return ExtraTopLevelOperators.DefaultAsyncBuilder.Zero();
      }

      byte[] value2 = fSharpOption2.Value;
      // Assembles a big-endian 32-bit int. For example, bytes 00 00 27 10 give 10000 and bytes 00
      // 00 2A F8 give 11000. A first byte of 0x80 or more makes the value negative.
      int num = value2[0] << 24 | value2[1] << 16 | value2[2] << 8 | value2[3];
      // Accepts only 10000 up to 10999, so 10000 is kept while 11000 and negative values are
      // dropped. Being a bag, it keeps duplicate indices if the same one arrives twice.
      if (10000 <= num && num < 11000) {
        this.receivedIndices.Add(num);
      }

      return ExtraTopLevelOperators.DefaultAsyncBuilder.Zero();
    }
  }

  /// <summary>
  /// Binds the receive computation to DatagramIndexParser, which gets the UdpReceiveResult once the
  /// receive completes.
  /// </summary>
  [Serializable]
  internal sealed class ReceiveBindStep : FSharpFunc<AsyncActivation<Unit>, AsyncReturn> {
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public FSharpAsync<UdpReceiveResult> computation;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public FSharpFunc<UdpReceiveResult, FSharpAsync<Unit>> binder;

    [DebuggerNonUserCode]
    internal ReceiveBindStep(FSharpAsync<UdpReceiveResult> a, FSharpFunc<UdpReceiveResult, FSharpAsync<Unit>> b): base() {
      this.computation = a;
      this.binder = b;
    }

    public override AsyncReturn Invoke(AsyncActivation<Unit> a) {
      return AsyncPrimitives.Bind<Unit, UdpReceiveResult>(a, this.computation, this.binder);
    }
  }

  [Serializable]
  internal sealed class BenchmarkRun : FSharpFunc<Unit, FSharpAsync<Tuple<ThroughputSummary, long, LatencySummary, int>>> {
    public HttpClient client;

    public Config config;

    [DebuggerNonUserCode]
    internal BenchmarkRun(HttpClient a, Config b): base() {
      this.client = a;
      this.config = b;
    }

    /// <summary>
    /// FindOptimalConcurrencyAsync runs first. Its int result becomes the argument to
    /// BenchmarkContinuation, which produces the four-part tuple.
    /// </summary>
    public override FSharpAsync<Tuple<ThroughputSummary, long, LatencySummary, int>> Invoke(Unit a) {
      FSharpAsync<int> e = SpeedCFTest.FindOptimalConcurrencyAsync(this.client, this.config);
      BenchmarkContinuation ead = new BenchmarkContinuation(this.client, this.config);
      return AsyncPrimitives.MakeAsync<Tuple<ThroughputSummary, long, LatencySummary, int>>(new AsyncBindStep(e, ead));
    }
  }

  [Serializable]
  internal sealed partial class BenchmarkContinuation : FSharpFunc<int, FSharpAsync<Tuple<ThroughputSummary, long, LatencySummary, int>>> {
    /// <summary>
    /// Copies BenchmarkRun's client and config, so the continuation runs with the same HttpClient
    /// and settings as the concurrency search.
    /// </summary>
    public HttpClient client;

    public Config config;

    [DebuggerNonUserCode]
    internal BenchmarkContinuation(HttpClient a, Config b): base() {
      this.client = a;
      this.config = b;
    }
  }
}
