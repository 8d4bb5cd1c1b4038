using System;
using System.Net.Sockets;
using System.Threading;
using Microsoft.FSharp.Control;
using Microsoft.FSharp.Core;
using AllocationOutcome = Microsoft.FSharp.Core.FSharpResult<Renvato.Net.SpeedCFTest.TurnAllocation, Microsoft.FSharp.Core.FSharpResult<System.Tuple<string, string>, string>>;

namespace Renvato.Net;

public static partial class SpeedCFTest {
  // ---------- Reliable UDP-style send/receive with transaction matching ----------

  static bool MatchPendingCheck(CancellationTokenSource cts, FSharpRef<FSharpOption<byte[]>> matched) =>
    matched.contents is null && !cts.IsCancellationRequested;

  /// <summary>
  /// One receive step: awaits a single datagram and hands it to ResponseHandler2, which may fill
  /// matched.
  /// </summary>
  static FSharpAsync<Unit> ReceiveResponseLoop(
    UdpClient udpClient,
    byte[] txId,
    CancellationTokenSource cts,
    FSharpRef<FSharpOption<byte[]>> matched) {
    // The receive observes cts.Token, so cancelling cts ends a pending wait instead of leaving
    // this loop blocked.
    var receive = FSharpAsync.AwaitTask(udpClient.ReceiveAsync(cts.Token).AsTask());
    return ExtraTopLevelOperators.DefaultAsyncBuilder.Bind(
      receive,
      FuncConvert.FromFunc<UdpReceiveResult, FSharpAsync<Unit>>(result => ResponseHandler2(result, txId, matched)));
  }

  static FSharpAsync<Unit> ResponseHandler2(
    UdpReceiveResult result,
    byte[] txId,
    FSharpRef<FSharpOption<byte[]>> matched) {
    var buf = result.Buffer;
    // Twenty bytes is the fixed STUN header; shorter datagrams, or ones without the magic cookie
    // or this request's transaction id, are dropped so a stray or late reply never becomes the
    // match.
    if (buf.Length >= 20 && HasMagicCookie(buf) && IsTransactionIdMatch(buf, txId)) {
      // A match is only recorded here; MatchPendingCheck then reports false, so whoever loops on
      // it stops.
      matched.contents = FSharpOption<byte[]>.Some(buf);
    }

    return ExtraTopLevelOperators.DefaultAsyncBuilder.Zero();
  }

  static FSharpAsync<FSharpOption<byte[]>> MatchedResultAsync(FSharpRef<FSharpOption<byte[]>> matched) =>
    ExtraTopLevelOperators.DefaultAsyncBuilder.Return(matched.contents);

  /// <summary>
  /// Runs computation1 to completion, discards its unit result, then continues with computation2.
  /// </summary>
  static FSharpAsync<FSharpOption<byte[]>> BindAsyncStep(
    FSharpAsync<Unit> computation1,
    FSharpAsync<FSharpOption<byte[]>> computation2) =>
    ExtraTopLevelOperators.DefaultAsyncBuilder.Bind(
      computation1,
      FuncConvert.FromFunc<Unit, FSharpAsync<FSharpOption<byte[]>>>(_ => computation2));

  // ---------- authenticate / allocate (long-term STUN over UDP) ----------
  static FSharpAsync<AllocationOutcome> AllocateAndVerifyStep(
    UdpClient udpClient,
    string username,
    string realm,
    string nonce,
    string password) {
    // A fresh transaction id per request keeps replies to earlier attempts from matching this one.
    var txId = GenerateTransactionId();
    var request = BuildAuthenticatedRequest(username, realm, nonce, password, txId);
    var response = SendAndReceiveAsync(udpClient, request, txId, ProbeTimeoutMs);
    return ExtraTopLevelOperators.DefaultAsyncBuilder.Bind(
      response,
      FuncConvert.FromFunc<FSharpOption<byte[]>, FSharpAsync<AllocationOutcome>>(
        matched => AllocationResponseHandler(matched, realm, nonce)));
  }

  static FSharpAsync<AllocationOutcome> AllocationResponseHandler(
    FSharpOption<byte[]> matched,
    string realm,
    string nonce) {
    // None means no matching reply arrived within ProbeTimeoutMs.
    if (matched is null) {
      return ExtraTopLevelOperators.DefaultAsyncBuilder.Return(
        AllocationOutcome.NewError(FSharpResult<Tuple<string, string>, string>.NewError(":(")));
    }

    var buf = matched.Value;
    var ty = ReadBigEndianUInt16(buf);
    if (ty == PacketKindTwo) {
      var maybeAlloc = ParseAllocateResponse(buf, realm, nonce);
      if (maybeAlloc.IsOk) {
        return ExtraTopLevelOperators.DefaultAsyncBuilder.Return(
          AllocationOutcome.NewOk(maybeAlloc.ResultValue));
      }

      return ExtraTopLevelOperators.DefaultAsyncBuilder.Return(
        AllocationOutcome.NewError(FSharpResult<Tuple<string, string>, string>.NewError(maybeAlloc.ErrorValue)));
    }

    // Any other message type goes to the error path, with no extra context passed.
    return HandleTurnErrorResponse(buf, ty, null);
  }
}
