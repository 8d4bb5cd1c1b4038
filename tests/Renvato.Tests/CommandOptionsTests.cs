using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading.Tasks;
using Xunit;

// The command-line handlers' options, through the program as it starts.
public class CommandOptionsTests
{
    /// <summary>
    /// 'net -t dns' runs as a test queue: the custom name and --tag go with the result that
    /// --submit posts, and -o json prints the run's DNS sub-result.
    /// </summary>
    [Fact]
    public void NetRunsItsTestAsAQueueAndSubmitsTheNamedTaggedResult()
    {
        var (output, body) = RunAndReceive("net -t dns -n mynet --tag site=lab --submit -o json");
        Assert.Contains("\"Group\":\"NetDns\"", output);
        Assert.Contains("mynet", body);
        Assert.Contains("\"site\":\"lab\"", body);
    }

    /// <summary>Runs the program with the results address at a 127.0.0.1 listener; gives its output and the body posted.</summary>
    internal static (string output, string body) RunAndReceive(string args)
    {
        var port = new TcpListener(IPAddress.Loopback, 0);
        port.Start();
        string address = $"http://127.0.0.1:{((IPEndPoint)port.LocalEndpoint).Port}/results/";
        port.Stop();
        using var listener = new HttpListener();
        listener.Prefixes.Add(address);
        listener.Start();
        var received = Task.Run(async () =>
        {
            var context = await listener.GetContextAsync();
            string body = new StreamReader(context.Request.InputStream).ReadToEnd();
            context.Response.StatusCode = 201;
            context.Response.Close();
            return body;
        });
        var run = CliTests.Run(args, address);
        Assert.Equal(0, run.code);
        Assert.True(received.Wait(TimeSpan.FromSeconds(10)));
        return (run.output, received.Result);
    }

    /// <summary>'net -o csv' writes the report with its header line; -H leaves the header out.</summary>
    [Fact]
    public void NetCsvReportHeaderFollowsNoHeaders()
    {
        Assert.StartsWith("#-1293410561", CliTests.Run("net -t dns -o csv").output);
        Assert.DoesNotContain("#-1293410561", CliTests.Run("net -t dns -o csv -H").output);
    }

    /// <summary>'test -o json' prints the JSON report; without -o the text report is printed.</summary>
    [Fact]
    public void TestPrintsJsonOnlyWhenAskedFor()
    {
        Assert.StartsWith("{", CliTests.Run("test -t os -o json").output);
        Assert.StartsWith("#-1293315455", CliTests.Run("test -t os").output);
    }

    /// <summary>'ai -l -o json --aihardwarefilter' lists the targets of the kinds named and refuses an unknown kind.</summary>
    [Fact]
    public void AiKeepsOnlyTheFilteredHardwareKinds()
    {
        string cpuOnly = CliTests.Run("ai -l -o json --aihardwarefilter #-1293263443").output;
        Assert.Contains("\"kind3\": \"cpu\"", cpuOnly);
        Assert.DoesNotContain("\"kind3\": \"gpu\"", cpuOnly);
        Assert.Contains("ai: unknown hardware tpu", CliTests.Run("ai -l --aihardwarefilter tpu").output);
    }
}
