// Pieces of the AI model add/resolve path and the profile sync that their callers name and that
// were written nowhere, written from those callers. DefaultDependencies reads the shared manifest
// through AiManifestLoader (AiRuntimes.LoadManifest, which ServerCommand.ModelResolveSteps.cs calls as well).
using System;
using Microsoft.FSharp.Core;

namespace Renvato
{
  public static partial class ServerCommand
  {
    /// <summary>The resolver, the GGUF probe and the manifest loader the model routes use.</summary>
    internal static AiModelResolutionDependencies DefaultDependencies
    {
      get
      {
        return new AiModelResolutionDependencies(RepositoryResolver.Instance, GgufProbeFunc.Instance, AiManifestLoader.Instance);
      }
    }

    /// <summary>One resolved file as a repository file of the artifact source.</summary>
    internal sealed class ResolvedFileMapper : FSharpFunc<HuggingFace.ResolvedFile, AiTypes.AiRepositoryFile>
    {
      internal static readonly ResolvedFileMapper Instance = new ResolvedFileMapper();
      public override AiTypes.AiRepositoryFile Invoke(HuggingFace.ResolvedFile file) => new AiTypes.AiRepositoryFile(file.FilePath, file.FileSize, file.Sha256);
    }

    /// <summary>
    /// A failed repository lookup as a handler error: rate limiting is 429 with its retry delay,
    /// a bad URL or repository is 400, anything else (network) 502.
    /// </summary>
    internal static AiModelHandlerError ToHandlerError(HuggingFace.ResolveError error)
    {
      if (error is HuggingFace.ResolveError.RateLimited limited)
      {
        FSharpOption<int> retryAfter = limited.RetryAfter == null ? null : FSharpOption<int>.Some((int)Math.Ceiling(limited.RetryAfter.Value.TotalSeconds));
        return new AiModelHandlerError(429, error.ToString(), retryAfter);
      }
      int code = error is HuggingFace.ResolveError.InvalidUrl || error.IsInvalidRepository ? 400 : 502;
      return new AiModelHandlerError(code, error.ToString(), null);
    }

    /// <summary>The team ids of the profile's teams (ValidateAccountIfRequired checks against them).</summary>
    internal sealed class TeamNameProjection : FSharpFunc<ServerTypes.TeamSummary, string>
    {
      internal static readonly TeamNameProjection Instance = new TeamNameProjection();
      public override string Invoke(ServerTypes.TeamSummary team) => team.id;
    }
  }
}
