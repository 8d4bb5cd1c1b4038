using System;
using Microsoft.FSharp.Core;

namespace Renvato
{
  /// <summary>
  /// The agent's optional collection switches, written from their callers (LogSensorsCommand:
  /// warranty collection; Ingest: crash reports). Where the settings came from did not survive,
  /// so both stay off until set.
  /// </summary>
  [CompilationMapping(SourceConstructFlags.Module)]
  public static class AgentConfig
  {
    [Serializable]
    [CompilationMapping(SourceConstructFlags.RecordType)]
    public sealed class AgentConfiguration
    {
      public AgentConfiguration(bool isEnabled, bool isVerbose)
      {
        this.isEnabled = isEnabled;
        this.isVerbose = isVerbose;
      }

      public bool isEnabled { get; }
      public bool isVerbose { get; }
    }

    public static AgentConfiguration CreateConfiguration() => new AgentConfiguration(false, false);
  }
}
