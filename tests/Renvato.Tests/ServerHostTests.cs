using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Xunit;

namespace Renvato.Tests;

public class ServerHostTests
{
    // 'renvato --server <key> <pid>' hosts the routes on the loopback address, prints where, and a
    // route behind the session-token gate answers 401 to a request without the key it was started with.
    [Fact]
    public async Task ServerStartedFromTheCommandLineAnswersOnlyRequestsCarryingItsKey()
    {
        var psi = new ProcessStartInfo("dotnet", $"\"{Path.Combine(AppContext.BaseDirectory, "renvato.dll")}\" --server key {Environment.ProcessId}") { RedirectStandardOutput = true };
        using var server = Process.Start(psi);
        try
        {
            string address = null;
            while (address == null)
            {
                string line = await server.StandardOutput.ReadLineAsync().WaitAsync(TimeSpan.FromSeconds(30));
                Assert.NotNull(line);
                Match printed = Regex.Match(line, @"^http://127\.0\.0\.1:\d+$");
                if (printed.Success) address = printed.Value;
            }
            using var client = new HttpClient();
            Assert.Equal(HttpStatusCode.Unauthorized, (await client.GetAsync(address + "/get_server_state")).StatusCode);

            // The header's name is a hidden string.
            var request = new HttpRequestMessage(HttpMethod.Get, address + "/get_server_state");
            request.Headers.TryAddWithoutValidation("#-1293282010", "key");
            HttpResponseMessage response = await client.SendAsync(request);
            Assert.Equal(HttpStatusCode.OK, response.StatusCode);
            Assert.Contains("\"test\":", await response.Content.ReadAsStringAsync());

            // A path no route matches is not found (no bound route takes it as a run request).
            var stray = new HttpRequestMessage(HttpMethod.Post, address + "/no-such-route") { Content = new StringContent("{}") };
            stray.Headers.TryAddWithoutValidation("#-1293282010", "key");
            Assert.Equal(HttpStatusCode.NotFound, (await client.SendAsync(stray)).StatusCode);
        }
        finally
        {
            server.Kill(true);
        }
    }
}
