/*
 * Runs a UDP test against a TURN server taken from turnInfo. It finds and parses the server
 * address, requires credentials, and resolves the host. It then runs a connector for each resolved
 * address in turn and returns the test runner's result. Exceptions during resolution or testing
 * become a result through UdpErrorResultAsync.
 */
using System;
using System.Net;
using System.Net.Sockets;
using System.Threading.Tasks;
using Microsoft.FSharp.Control;
using Microsoft.FSharp.Core;
using static Renvato.Api;

namespace Renvato.Net
{
    public static partial class SpeedCFTest
    {
        static async Task ReceiverWaitStep(Task<Unit> receiverTask)
        {
            // WaitAsync throws TimeoutException if the receiver has not finished within two
            // seconds; the receiver task itself keeps running.
            await receiverTask.WaitAsync(TimeSpan.FromSeconds(2));
        }

        static async Task<FSharpResult<UdpTestResult, string>> RunUdpTestStep(TurnInfo turnInfo)
        {
            var turnUrl = FindTurnUrl(turnInfo);
            if (turnUrl == null)
            {
                return FSharpResult<UdpTestResult, string>.NewError(StringTable.LookupString(-1293371542));
            }

            var connection = ParseServerAddress(turnUrl.Value);
            if (connection.IsError)
            {
                return FSharpResult<UdpTestResult, string>.NewError(connection.ErrorValue);
            }

            var port = connection.ResultValue.Item2;
            var host = connection.ResultValue.Item1;
            var username = turnInfo.UsernameValue;
            var password = turnInfo.CredentialValue;

            // Both username and credential must be present; otherwise the final error is returned.
            if (username != null && password != null)
            {
                try
                {
                    var resolved = await Dns.GetHostAddressesAsync(host);
                    if (resolved.Length == 0)
                        return FSharpResult<UdpTestResult, string>.NewError($"{StringTable.LookupString(-1293371762)}{host}");

                    // The same three refs go to every connector and then to the runner, so
                    // whatever the connectors store is what the runner reads.
                    var connected = new FSharpRef<bool>(false);
                    var client = new FSharpRef<UdpClient>(null);
                    var lastError = new FSharpRef<string>(string.Empty);

                    foreach (var address in resolved)
                    {
                        // Addresses are tried in order, and each connector is awaited before the
                        // next starts.
                        await FSharpAsync.StartAsTask(new UdpConnector(port, connected, client, lastError).Invoke(address), null, null);
                    }

                    return await FSharpAsync.StartAsTask(new UdpTestRunner(host, username.Value, password.Value, connected, client, lastError).Invoke(null), null, null);
                }
                catch (Exception ex)
                {
                    return await FSharpAsync.StartAsTask(UdpErrorResultAsync(ex), null, null);
                }
            }

            return FSharpResult<UdpTestResult, string>.NewError(StringTable.LookupString(-1293371718));
        }
    }
}
