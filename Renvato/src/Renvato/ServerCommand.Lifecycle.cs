// Stand-in for the service lifecycle manager (installing and starting the agent as a systemd
// service) that ServerCommand wires up: the detection helpers look at this machine, but this
// build manages no services, so a command run through it answers that it cannot.
using System;
using System.IO;
using Microsoft.FSharp.Core;

namespace Renvato
{
  public static class ServiceLifecycle
  {
    public sealed record CommandSpec(string FileName, string[] Arguments);

    public sealed record CommandResult(int ExitCode, string Output, string Error);

    public sealed record LinuxLifecycleContext(bool IsWindowsHost, bool HasSystemd, bool HasServiceTool, bool HasInitSystem, FSharpFunc<CommandSpec, CommandResult> RunCommand, FSharpFunc<Unit, bool> IsReady, FSharpFunc<Unit, bool> IsReadyAlternate);

    public static bool HasSystemdDirectories() => Directory.Exists("/run/systemd/system");

    public static bool IsOnPath(string name)
    {
      string path = Environment.GetEnvironmentVariable("PATH") ?? string.Empty;
      foreach (string directory in path.Split(Path.PathSeparator, StringSplitOptions.RemoveEmptyEntries))
      {
        if (File.Exists(Path.Combine(directory, name)))
        {
          return true;
        }
      }
      return false;
    }

    public static bool HasInitSystemOnLinux() => OperatingSystem.IsLinux() && File.Exists("/proc/1/comm");

    public static CommandResult RunCommand(CommandSpec spec) =>
      new CommandResult(-1, string.Empty, "service management is not part of this build");
  }

  public static partial class ServerCommand
  {
    /// <summary>No service is managed here, so the service is never reported ready.</summary>
    internal sealed class DefaultReadinessCheck : FSharpFunc<Unit, bool>
    {
      internal static readonly DefaultReadinessCheck Instance = new DefaultReadinessCheck();

      public override bool Invoke(Unit unitVar) => false;
    }

    internal sealed class AlternateReadinessCheck : FSharpFunc<Unit, bool>
    {
      internal static readonly AlternateReadinessCheck Instance = new AlternateReadinessCheck();

      public override bool Invoke(Unit unitVar) => false;
    }
  }
}
