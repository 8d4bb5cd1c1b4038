/*
 * Runs one probe of a UDP round-trip test. Each PingIteration call builds a request carrying the
 * probe index, sends it, and waits up to 600 ms for a reply of the expected kind whose attribute
 * 19 echoes that index; then a per-probe delay step runs. The F# async workflow is assembled by
 * hand from small closure classes: binders chain a step to its continuation, Delay and While form
 * the receive loop, and TryWith wrappers pass exceptions to network-error helpers. Every object of
 * a probe shares one UdpClient, Stopwatch, sample lists and counter cells, so counts and samples
 * accumulate across probes.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Net.Sockets;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Control;
using Microsoft.FSharp.Core;

namespace Renvato.Net {
  public static partial class SpeedCFTest {
    internal sealed partial class PingIteration : FSharpFunc<int, FSharpAsync<Unit>> {
      /// <summary>
      /// Builds, but does not start, the workflow for one probe: a guarded send-and-receive
      /// exchange followed by the ProbeDelayStep for the same index.
      /// </summary>
      public override FSharpAsync<Unit> Invoke(int probeIdx) {
        // The sent counter rises when the workflow is built, before any send, so a probe that
        // later fails or times out is still counted.
        sent.contents = sent.contents + 1L;
        byte[] transactionId = GenerateTransactionId();
        // Encodes the index big-endian, e.g. 258 becomes 00 00 01 02; ResponseHandler decodes it
        // the same way to match replies.
        byte[] idBytes = new byte[] { (byte)(probeIdx >> 24), (byte)(probeIdx >> 16), (byte)(probeIdx >> 8), (byte)probeIdx };
        byte[] packet = BuildAllocateRequest(alloc.serverAddress, alloc.serverPort, idBytes, transactionId);
        // The start time is read here, when the workflow is built, not when SendAsync runs, so any
        // wait before the workflow starts is included in the measured round trip.
        TimeSpan observed = sw.Elapsed;
        double sendTime = observed.TotalMilliseconds;
        // Delay defers PacketSender, so nothing is sent until the returned workflow actually runs.
        FSharpAsync<Unit> exchange = ExtraTopLevelOperators.DefaultAsyncBuilder.Delay<Unit>(new PacketSender(udpClient, sw, rttSamples, sampleTimestamps, received, probeIdx, packet, sendTime));
        FSharpAsync<Unit> safeExchange = AsyncPrimitives.MakeAsync<Unit>(new SafeProbeStep(exchange));
        FSharpAsync<Unit> delay = ExtraTopLevelOperators.DefaultAsyncBuilder.Delay<Unit>(new ProbeDelayStep(probeIdx));
        FSharpFunc<Unit, FSharpAsync<Unit>> thenDelay = new ConstantUnitAsync(delay);
        // The delay step runs only after the exchange completes or after its error handler
        // finishes without throwing.
        return AsyncPrimitives.MakeAsync<Unit>(new UnitBinder(safeExchange, thenDelay));
      }
    }

    /// <summary>
    /// Wraps an already-built result workflow as a continuation that ignores its unit argument and
    /// returns that same workflow.
    /// </summary>
    internal sealed class DeferredResult : FSharpFunc<Unit, FSharpAsync<FSharpResult<UdpTestResult, string>>> {
      public FSharpAsync<FSharpResult<UdpTestResult, string>> computation;

      internal DeferredResult(FSharpAsync<FSharpResult<UdpTestResult, string>> computation) {
        this.computation = computation;
      }

      public override FSharpAsync<FSharpResult<UdpTestResult, string>> Invoke(Unit unitVar) {
        return computation;
      }
    }

    /// <summary>
    /// Runs computation1 to completion, then continues with the result workflow produced by part2.
    /// </summary>
    internal sealed class ResultBinder : FSharpFunc<AsyncActivation<FSharpResult<UdpTestResult, string>>, AsyncReturn> {
      public FSharpAsync<Unit> computation1;
      public FSharpFunc<Unit, FSharpAsync<FSharpResult<UdpTestResult, string>>> part2;

      internal ResultBinder(FSharpAsync<Unit> computation1, FSharpFunc<Unit, FSharpAsync<FSharpResult<UdpTestResult, string>>> part2) {
        this.computation1 = computation1;
        this.part2 = part2;
      }

      public override AsyncReturn Invoke(AsyncActivation<FSharpResult<UdpTestResult, string>> ctxt) {
        return AsyncPrimitives.Bind<FSharpResult<UdpTestResult, string>, Unit>(ctxt, computation1, part2);
      }
    }

    /// <summary>
    /// Runs the exchange under try/with, so its exceptions go to ExceptionHandler2 instead of
    /// straight to the caller.
    /// </summary>
    internal sealed class SafeProbeStep : FSharpFunc<AsyncActivation<Unit>, AsyncReturn> {
      public FSharpAsync<Unit> computation;

      internal SafeProbeStep(FSharpAsync<Unit> computation) {
        this.computation = computation;
      }

      public override AsyncReturn Invoke(AsyncActivation<Unit> ctxt) {
        return AsyncPrimitives.TryWith<Unit>(ctxt, computation, ExceptionHandler2.Instance);
      }
    }

    /// <summary>
    /// Stateless, so one shared instance serves every probe.
    /// </summary>
    internal sealed class ExceptionHandler2 : FSharpFunc<Exception, FSharpOption<FSharpAsync<Unit>>> {
      internal ExceptionHandler2() {
      }

      internal static readonly ExceptionHandler2 Instance = new ExceptionHandler2();

      /// <summary>
      /// Always returns Some, so TryWith treats every exception as handled; whether it propagates
      /// is decided by the workflow RethrowUnlessNetworkErrorAsync returns.
      /// </summary>
      public override FSharpOption<FSharpAsync<Unit>> Invoke(Exception ex) {
        return FSharpOption<FSharpAsync<Unit>>.Some(RethrowUnlessNetworkErrorAsync(ex));
      }
    }

    /// <summary>
    /// Ignores the unit it receives and returns the same stored workflow; because that workflow is
    /// a Delay, its body is rebuilt each time it runs.
    /// </summary>
    internal sealed class ConstantUnitAsync : FSharpFunc<Unit, FSharpAsync<Unit>> {
      public FSharpAsync<Unit> computation;

      internal ConstantUnitAsync(FSharpAsync<Unit> computation) {
        this.computation = computation;
      }

      public override FSharpAsync<Unit> Invoke(Unit unitVar) {
        return computation;
      }
    }

    /// <summary>
    /// Sequences two unit workflows: computation1 first, then the one part2 returns.
    /// </summary>
    internal sealed class UnitBinder : FSharpFunc<AsyncActivation<Unit>, AsyncReturn> {
      public FSharpAsync<Unit> computation1;
      public FSharpFunc<Unit, FSharpAsync<Unit>> part2;

      internal UnitBinder(FSharpAsync<Unit> computation1, FSharpFunc<Unit, FSharpAsync<Unit>> part2) {
        this.computation1 = computation1;
        this.part2 = part2;
      }

      public override AsyncReturn Invoke(AsyncActivation<Unit> ctxt) {
        return AsyncPrimitives.Bind<Unit, Unit>(ctxt, computation1, part2);
      }
    }

    /// <summary>
    /// Holds everything needed to send one packet and then time its reply.
    /// </summary>
    internal sealed class PacketSender : FSharpFunc<Unit, FSharpAsync<Unit>> {
      public UdpClient udpClient;
      public Stopwatch sw;
      public List<double> rttSamples;
      public List<long> sampleTimestamps;
      public FSharpRef<long> received;
      public int probeIdx;
      public byte[] packet;
      public double sendTime;

      internal PacketSender(UdpClient udpClient, Stopwatch sw, List<double> rttSamples, List<long> sampleTimestamps, FSharpRef<long> received, int probeIdx, byte[] packet, double sendTime) {
        this.udpClient = udpClient;
        this.sw = sw;
        this.rttSamples = rttSamples;
        this.sampleTimestamps = sampleTimestamps;
        this.received = received;
        this.probeIdx = probeIdx;
        this.packet = packet;
        this.sendTime = sendTime;
      }

      public override FSharpAsync<Unit> Invoke(Unit unitVar) {
        // This SendAsync overload names no endpoint, so it sends to the remote host the UdpClient
        // is connected to.
        FSharpAsync<int> sending = FSharpAsync.AwaitTask<int>(udpClient.SendAsync(packet, packet.Length));
        FSharpFunc<int, FSharpAsync<Unit>> afterSend = new ReceiveWithTimeout3(udpClient, sw, rttSamples, sampleTimestamps, received, probeIdx, sendTime);
        return AsyncPrimitives.MakeAsync<Unit>(new SendResultBinder(sending, afterSend));
      }
    }

    /// <summary>
    /// Continuation after the send; the byte count it receives is not used.
    /// </summary>
    internal sealed class ReceiveWithTimeout3 : FSharpFunc<int, FSharpAsync<Unit>> {
      public UdpClient udpClient;
      public Stopwatch sw;
      public List<double> rttSamples;
      public List<long> sampleTimestamps;
      public FSharpRef<long> received;
      public int probeIdx;
      public double sendTime;

      internal ReceiveWithTimeout3(UdpClient udpClient, Stopwatch sw, List<double> rttSamples, List<long> sampleTimestamps, FSharpRef<long> received, int probeIdx, double sendTime) {
        this.udpClient = udpClient;
        this.sw = sw;
        this.rttSamples = rttSamples;
        this.sampleTimestamps = sampleTimestamps;
        this.received = received;
        this.probeIdx = probeIdx;
        this.sendTime = sendTime;
      }

      public override FSharpAsync<Unit> Invoke(int bytesSent) {
        // The CancellationTokenSource cancels itself 600 ms after creation, which sets the receive
        // window; Using disposes it when the loop ends, including when it ends with an exception.
        return ExtraTopLevelOperators.DefaultAsyncBuilder.Using<CancellationTokenSource, Unit>(new CancellationTokenSource(600), new ReceiveLoop2(udpClient, sw, rttSamples, sampleTimestamps, received, probeIdx, sendTime));
      }
    }

    /// <summary>
    /// Binds the send's byte-count result to the receive continuation.
    /// </summary>
    internal sealed class SendResultBinder : FSharpFunc<AsyncActivation<Unit>, AsyncReturn> {
      public FSharpAsync<int> computation;
      public FSharpFunc<int, FSharpAsync<Unit>> binder;

      internal SendResultBinder(FSharpAsync<int> computation, FSharpFunc<int, FSharpAsync<Unit>> binder) {
        this.computation = computation;
        this.binder = binder;
      }

      public override AsyncReturn Invoke(AsyncActivation<Unit> ctxt) {
        return AsyncPrimitives.Bind<Unit, int>(ctxt, computation, binder);
      }
    }

    /// <summary>
    /// Runs receive attempts until the matching reply arrives or the 600 ms token is cancelled.
    /// </summary>
    internal sealed class ReceiveLoop2 : FSharpFunc<CancellationTokenSource, FSharpAsync<Unit>> {
      public UdpClient udpClient;
      public Stopwatch sw;
      public List<double> rttSamples;
      public List<long> sampleTimestamps;
      public FSharpRef<long> received;
      public int probeIdx;
      public double sendTime;

      internal ReceiveLoop2(UdpClient udpClient, Stopwatch sw, List<double> rttSamples, List<long> sampleTimestamps, FSharpRef<long> received, int probeIdx, double sendTime) {
        this.udpClient = udpClient;
        this.sw = sw;
        this.rttSamples = rttSamples;
        this.sampleTimestamps = sampleTimestamps;
        this.received = received;
        this.probeIdx = probeIdx;
        this.sendTime = sendTime;
      }

      public override FSharpAsync<Unit> Invoke(CancellationTokenSource cts) {
        // A new flag for each probe, shared by the loop condition, the receive step and the
        // exception handler.
        FSharpRef<bool> gotResponse = new FSharpRef<bool>(false);
        return ExtraTopLevelOperators.DefaultAsyncBuilder.While(new ReceiveLoopCondition(cts, gotResponse), ExtraTopLevelOperators.DefaultAsyncBuilder.Delay<Unit>(new ReceiveIteration(udpClient, sw, rttSamples, sampleTimestamps, received, probeIdx, sendTime, cts, gotResponse)));
      }
    }

    internal sealed class ReceiveLoopCondition : FSharpFunc<Unit, bool> {
      public CancellationTokenSource cts;
      public FSharpRef<bool> gotResponse;

      internal ReceiveLoopCondition(CancellationTokenSource cts, FSharpRef<bool> gotResponse) {
        this.cts = cts;
        this.gotResponse = gotResponse;
      }

      public override bool Invoke(Unit unitVar) {
        // Stops once a matching reply is recorded; otherwise continues until cancellation. The
        // check runs only between iterations, so a receive already waiting relies on the token to
        // end it.
        return gotResponse.contents ? false : !cts.IsCancellationRequested;
      }
    }

    /// <summary>
    /// One loop body: a single receive attempt, wrapped so its exceptions do not escape the loop
    /// directly.
    /// </summary>
    internal sealed class ReceiveIteration : FSharpFunc<Unit, FSharpAsync<Unit>> {
      public UdpClient udpClient;
      public Stopwatch sw;
      public List<double> rttSamples;
      public List<long> sampleTimestamps;
      public FSharpRef<long> received;
      public int probeIdx;
      public double sendTime;
      public CancellationTokenSource cts;
      public FSharpRef<bool> gotResponse;

      internal ReceiveIteration(UdpClient udpClient, Stopwatch sw, List<double> rttSamples, List<long> sampleTimestamps, FSharpRef<long> received, int probeIdx, double sendTime, CancellationTokenSource cts, FSharpRef<bool> gotResponse) {
        this.udpClient = udpClient;
        this.sw = sw;
        this.rttSamples = rttSamples;
        this.sampleTimestamps = sampleTimestamps;
        this.received = received;
        this.probeIdx = probeIdx;
        this.sendTime = sendTime;
        this.cts = cts;
        this.gotResponse = gotResponse;
      }

      public override FSharpAsync<Unit> Invoke(Unit unitVar) {
        FSharpAsync<Unit> computation = ExtraTopLevelOperators.DefaultAsyncBuilder.Delay<Unit>(new ReceiveStep2(udpClient, sw, rttSamples, sampleTimestamps, received, probeIdx, sendTime, cts, gotResponse));
        return AsyncPrimitives.MakeAsync<Unit>(new ReceiveTryWrapper(gotResponse, computation));
      }
    }

    internal sealed class ReceiveTryWrapper : FSharpFunc<AsyncActivation<Unit>, AsyncReturn> {
      public FSharpRef<bool> gotResponse;
      public FSharpAsync<Unit> computation;

      internal ReceiveTryWrapper(FSharpRef<bool> gotResponse, FSharpAsync<Unit> computation) {
        this.gotResponse = gotResponse;
        this.computation = computation;
      }

      public override AsyncReturn Invoke(AsyncActivation<Unit> ctxt) {
        // A fresh handler per iteration, carrying the probe's gotResponse cell.
        return AsyncPrimitives.TryWith<Unit>(ctxt, computation, new ReceiveExceptionHandler2(gotResponse));
      }
    }

    /// <summary>
    /// Always returns Some, so every receive exception is handed, together with the shared flag, to
    /// SuppressNetworkErrorAndFlagAsync, whose workflow replaces the failed step.
    /// </summary>
    internal sealed class ReceiveExceptionHandler2 : FSharpFunc<Exception, FSharpOption<FSharpAsync<Unit>>> {
      public FSharpRef<bool> gotResponse;

      internal ReceiveExceptionHandler2(FSharpRef<bool> gotResponse) {
        this.gotResponse = gotResponse;
      }

      public override FSharpOption<FSharpAsync<Unit>> Invoke(Exception ex) {
        return FSharpOption<FSharpAsync<Unit>>.Some(SuppressNetworkErrorAndFlagAsync(gotResponse, ex));
      }
    }

    /// <summary>
    /// Performs one receive and passes the datagram to ResponseHandler.
    /// </summary>
    internal sealed class ReceiveStep2 : FSharpFunc<Unit, FSharpAsync<Unit>> {
      public UdpClient udpClient;
      public Stopwatch sw;
      public List<double> rttSamples;
      public List<long> sampleTimestamps;
      public FSharpRef<long> received;
      public int probeIdx;
      public double sendTime;
      public CancellationTokenSource cts;
      public FSharpRef<bool> gotResponse;

      internal ReceiveStep2(UdpClient udpClient, Stopwatch sw, List<double> rttSamples, List<long> sampleTimestamps, FSharpRef<long> received, int probeIdx, double sendTime, CancellationTokenSource cts, FSharpRef<bool> gotResponse) {
        this.udpClient = udpClient;
        this.sw = sw;
        this.rttSamples = rttSamples;
        this.sampleTimestamps = sampleTimestamps;
        this.received = received;
        this.probeIdx = probeIdx;
        this.sendTime = sendTime;
        this.cts = cts;
        this.gotResponse = gotResponse;
      }

      public override FSharpAsync<Unit> Invoke(Unit unitVar) {
        // Passing the token lets a pending receive end when the 600 ms window runs out; the
        // resulting cancellation exception reaches ReceiveExceptionHandler2.
        ValueTask<UdpReceiveResult> pending = udpClient.ReceiveAsync(cts.Token);
        // AsTask converts the ValueTask so AwaitTask can consume it; the ValueTask is not used
        // again afterwards.
        FSharpAsync<UdpReceiveResult> receiving = FSharpAsync.AwaitTask<UdpReceiveResult>(pending.AsTask());
        FSharpFunc<UdpReceiveResult, FSharpAsync<Unit>> handler = new ResponseHandler(sw, rttSamples, sampleTimestamps, received, probeIdx, sendTime, gotResponse);
        return AsyncPrimitives.MakeAsync<Unit>(new UdpReceiveContinuation(receiving, handler));
      }
    }

    /// <summary>
    /// Checks whether a datagram answers this probe and, if so, records its round-trip time.
    /// </summary>
    internal sealed class ResponseHandler : FSharpFunc<UdpReceiveResult, FSharpAsync<Unit>> {
      public Stopwatch sw;
      public List<double> rttSamples;
      public List<long> sampleTimestamps;
      public FSharpRef<long> received;
      public int probeIdx;
      public double sendTime;
      public FSharpRef<bool> gotResponse;

      internal ResponseHandler(Stopwatch sw, List<double> rttSamples, List<long> sampleTimestamps, FSharpRef<long> received, int probeIdx, double sendTime, FSharpRef<bool> gotResponse) {
        this.sw = sw;
        this.rttSamples = rttSamples;
        this.sampleTimestamps = sampleTimestamps;
        this.received = received;
        this.probeIdx = probeIdx;
        this.sendTime = sendTime;
        this.gotResponse = gotResponse;
      }

      public override FSharpAsync<Unit> Invoke(UdpReceiveResult res) {
        byte[] buf = res.Buffer;
        // Datagrams shorter than 20 bytes or failing the cookie check are ignored without reading
        // further.
        if (buf.Length >= 20 && HasMagicCookie(buf)) {
          ushort kind = ReadBigEndianUInt16(buf);
          if (kind == PacketKindEight) {
            // The probe index is expected in attribute 19; a reply without it is ignored.
            FSharpOption<byte[]> matchValue = MapModule.TryFind<ushort, byte[]>(19, ParseAttributeMap(buf));
            if (matchValue != null) {
              byte[] t = matchValue.Value;
              if (t.Length >= 4) {
                // Reverses the encoding from PingIteration, so bytes 00 00 01 02 give 258.
                int id = t[0] << 24 | t[1] << 16 | t[2] << 8 | t[3];
                // A reply carrying another probe's index is not counted; the flag stays false, so
                // the loop keeps reading until the window closes.
                if (id == probeIdx) {
                  TimeSpan observed = sw.Elapsed;
                  double now = observed.TotalMilliseconds;
                  // Both times come from the same Stopwatch, e.g. sent at 1000.0 ms and received
                  // at 1042.5 ms gives 42.5 ms.
                  double rtt = now - sendTime;
                  rttSamples.Add(rtt);
                  // The cast truncates toward zero, e.g. 1000.7 becomes 1000. This is the only
                  // place shown that adds to either list, and both are added together, so index i
                  // of the two lists describes the same reply.
                  sampleTimestamps.Add((long)sendTime);
                  received.contents = received.contents + 1L;
                  // Setting the flag makes ReceiveLoopCondition return false, which ends this
                  // probe's receive loop.
                  gotResponse.contents = true;
                  return ExtraTopLevelOperators.DefaultAsyncBuilder.Zero();
                }
                return ExtraTopLevelOperators.DefaultAsyncBuilder.Zero();
              }
            }
            return ExtraTopLevelOperators.DefaultAsyncBuilder.Zero();
          }
          return ExtraTopLevelOperators.DefaultAsyncBuilder.Zero();
        }
        // Each non-matching path finishes with an empty workflow, so ignored datagrams never raise
        // errors.
        return ExtraTopLevelOperators.DefaultAsyncBuilder.Zero();
      }
    }
  }
}
