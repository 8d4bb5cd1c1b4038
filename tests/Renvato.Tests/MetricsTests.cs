using System;
using System.Buffers.Binary;
using System.Diagnostics;
using System.IO;
using System.Threading.Tasks;
using Google.Protobuf;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Server.Kestrel.Core;
using Xunit;

// metrics: the command asks the local service (on the socket its variable names) for the process
// metrics and lists the processes, largest CPU share first.
public class MetricsTests
{
    [Fact]
    public async Task MetricsListsTheServicesProcessesLargestCpuShareFirst()
    {
        var reply = BraveBex.ProcessMetricsReplyModule.empty();
        reply.ProcessorCountValue = 1;
        foreach (var (name, coreSeconds) in new[] { ("quiet", 1.0), ("busy", 8.0) })
        {
            var process = BraveBex.ProcessMetricsModule.empty();
            process.ProcessName = name;
            process.WindowSeconds = process.CoverageSeconds = process.CpuMeasuredSeconds = 10;
            process.CpuCoreSeconds = coreSeconds;
            reply.Processes.Add(process);
        }
        byte[] message = reply.ToByteArray();
        string socket = Path.Combine(Path.GetTempPath(), "metrics-" + Guid.NewGuid().ToString("N") + ".sock");
        var builder = WebApplication.CreateBuilder();
        builder.WebHost.ConfigureKestrel(k => k.ListenUnixSocket(socket, o => o.Protocols = HttpProtocols.Http2));
        await using var app = builder.Build();
        // Every call gets the reply as one uncompressed gRPC frame and status 0.
        app.Run(async context =>
        {
            context.Response.ContentType = "application/grpc";
            byte[] frame = new byte[5 + message.Length];
            BinaryPrimitives.WriteInt32BigEndian(frame.AsSpan(1), message.Length);
            message.CopyTo(frame, 5);
            await context.Response.Body.WriteAsync(frame);
            context.Response.AppendTrailer("grpc-status", "0");
        });
        await app.StartAsync();
        var psi = new ProcessStartInfo("dotnet", $"\"{Path.Combine(AppContext.BaseDirectory, "renvato.dll")}\" metrics --metricsoutput json") { RedirectStandardOutput = true };
        psi.Environment["#-1293340927"] = socket;
        using var run = Process.Start(psi);
        string output = run.StandardOutput.ReadToEnd();
        run.WaitForExit();
        Assert.InRange(output.IndexOf("\"busy\""), 0, output.IndexOf("\"quiet\"") - 1);
        // 8 core-seconds over a 10 s window on one processor: 80 %.
        Assert.Matches("\"cpuPctShareOfTime\": 80(\\.0)?,", output);
    }
}
