using System;
using System.Net;
using System.Net.Http;
using System.Net.Sockets;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.FSharp.Control;
using Microsoft.FSharp.Core;

namespace Renvato.Net
{
    public static partial class SpeedCFTest
    {
        /// <summary>
        /// Tries the permission request at most twice. A second challenge is not retried again and
        /// ends in a fixed error message, so a server that keeps issuing new nonces cannot cause a
        /// loop.
        /// </summary>
        private static async Task<FSharpResult<Unit, string>> CreatePermissionWithRetryAsync(UdpClient udpClient, IPAddress peerIp, string username, string realm, string nonce, string password)
        {
            FSharpResult<Unit, FSharpResult<Tuple<string, string>, string>> first =
                await FSharpAsync.StartAsTask(CreatePermissionAsync(udpClient, peerIp, username, realm, nonce, password), null, null);
            if (first.IsOk)
            {
                return FSharpResult<Unit, string>.NewOk(null);
            }

            // The outer Error carries either a retryable challenge, with realm as Item1 and nonce
            // as Item2, or a terminal error message.
            FSharpResult<Tuple<string, string>, string> challenge = first.ErrorValue;
            if (challenge.IsError)
            {
                return FSharpResult<Unit, string>.NewError(challenge.ErrorValue);
            }

            // The server answered with a fresh realm and nonce: retry once with them.
            FSharpResult<Unit, FSharpResult<Tuple<string, string>, string>> second =
                await FSharpAsync.StartAsTask(CreatePermissionAsync(udpClient, peerIp, username, challenge.ResultValue.Item1, challenge.ResultValue.Item2, password), null, null);
            if (second.IsOk)
            {
                return FSharpResult<Unit, string>.NewOk(null);
            }

            FSharpResult<Tuple<string, string>, string> secondChallenge = second.ErrorValue;
            if (secondChallenge.IsError)
            {
                return FSharpResult<Unit, string>.NewError(secondChallenge.ErrorValue);
            }

            // Reached only when the retry also returned a challenge.
            return FSharpResult<Unit, string>.NewError(ResourceDecoder.LookupString(-1293371017));
        }

        private static async Task UploadChunkWorkflow(HttpClient client, string url, long bytesPerReq, UploadState state)
        {
            // Reading through CompareExchange(0, 0) makes each loop check see a stop flag set by
            // another thread. Only the value 1 stops the loop.
            while (Interlocked.CompareExchange(ref state.stopFlag, 0, 0) != 1)
            {
                try
                {
                    using (var stream = new UploadStream(bytesPerReq, state))
                    using (var content = new StreamContent(stream))
                    {
                        await FSharpAsync.StartAsTask(new UploadBodyHandler(client, url, bytesPerReq, state).Invoke(content), null, null);
                    }
                }
                catch (Exception)
                {
                    // Every failed request is counted and the loop continues, so one failure never
                    // ends the worker.
                    Interlocked.Increment(ref state.errorCount);
                }
            }
        }
    }
}
