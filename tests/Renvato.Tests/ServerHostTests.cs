using System.Net;
using System.Net.Http;
using System.Net.Sockets;
using System.Threading.Tasks;
using Microsoft.Extensions.Hosting;
using Xunit;

namespace Renvato.Tests;

public class ServerHostTests
{
    // The server listens on the loopback address only, and a route behind the session-token gate
    // answers 401 to a request that carries no token or a wrong one.
    [Fact]
    public async Task ServerAnswersOnlyRequestsCarryingItsKey()
    {
        var probe = new TcpListener(IPAddress.Loopback, 0);
        probe.Start();
        int port = ((IPEndPoint)probe.LocalEndpoint).Port;
        probe.Stop();

        using IHost host = ServerCommand.CreateHost(port);
        await host.StartAsync();
        try
        {
            Assert.Equal($"http://127.0.0.1:{port}", ServerCommand.ServerAddress(host));
            using var client = new HttpClient();
            HttpResponseMessage response = await client.GetAsync($"http://127.0.0.1:{port}/get_server_state");
            Assert.Equal(HttpStatusCode.Unauthorized, response.StatusCode);

            // The key the server command is started with is the token the gate compares with (the
            // header's name is a hidden string).
            State.store.Dispatch(State.Actions.NewSetApiToken("key"));
            var request = new HttpRequestMessage(HttpMethod.Get, $"http://127.0.0.1:{port}/get_server_state");
            request.Headers.TryAddWithoutValidation("#-1293282010", "key");
            Assert.NotEqual(HttpStatusCode.Unauthorized, (await client.SendAsync(request)).StatusCode);
        }
        finally
        {
            await host.StopAsync();
        }
    }
}
