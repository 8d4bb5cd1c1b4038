using System;
using System.IO;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Server.Kestrel.Core;
using Microsoft.Extensions.DependencyInjection;

/// <summary>
/// The service's start: hosts DiagnosticsService (gRPC service renvato.BraveBex) with ASP.NET Core
/// on the Unix socket that the client opens on Linux. The path is the first argument, else the
/// client's own setting (the environment variable the client reads, named by its hidden-string
/// token), else the client's default.
/// </summary>
public static class Program
{
    public const string SocketPathVariable = "#-1293340927";

    public const string DefaultSocketPath = "#-1293340832";

    public static string SocketPath(string[] argv)
    {
        if (argv.Length > 0) return argv[0];
        string val = Environment.GetEnvironmentVariable(SocketPathVariable);
        return string.IsNullOrWhiteSpace(val) ? DefaultSocketPath : val;
    }

    public static WebApplication Build(string socketPath)
    {
        // A socket file left by an earlier run would make the listen fail.
        if (File.Exists(socketPath)) File.Delete(socketPath);
        WebApplicationBuilder builder = WebApplication.CreateBuilder();
        builder.WebHost.ConfigureKestrel(k => k.ListenUnixSocket(socketPath, o => o.Protocols = HttpProtocols.Http2));
        builder.Services.AddGrpc();
        builder.Services.AddSingleton<ProcessController>();
        // One service instance for all calls, so its one-at-a-time slots (traceroute, crash reports) hold across calls.
        builder.Services.AddSingleton<DiagnosticsService>();
        WebApplication app = builder.Build();
        app.MapGrpcService<DiagnosticsService>();
        return app;
    }

    public static void Main(string[] argv) => Build(SocketPath(argv)).Run();
}
