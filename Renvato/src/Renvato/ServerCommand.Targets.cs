// Two members of ServerCommand called from ServerCommand.RouteClosures.cs and written from those callers: the
// availability of one AI runtime on one hardware target for a model, and the handler behind the
// server-state route (the app state as JSON).
using System.Threading.Tasks;
using Microsoft.AspNetCore.Http;
using Microsoft.FSharp.Core;

namespace Renvato
{
  public static partial class ServerCommand
  {
    /// <summary>
    /// A target marked unsupported, or with no artifact of the model for this runtime and the
    /// target's vendor, is Unsupported; an artifact needing more memory than the target has is
    /// NotEnoughMemory; otherwise the target can run that artifact.
    /// </summary>
    internal static AiHardware.TargetAvailability GetTargetAvailability(AiTypes.AiManifest manifest, string platform, string runtime, AiTypes.AiModelDef model, AiTypes.AiHardwareTarget target)
    {
      if (target.SupportedValue != null && !target.SupportedValue.Value)
      {
        return AiHardware.TargetAvailability.Unsupported;
      }
      FSharpOption<AiTypes.AiModelArtifact> artifact = AiHardware.FindModelArtifact(runtime, target.VendorValue, model);
      if (artifact == null)
      {
        return AiHardware.TargetAvailability.Unsupported;
      }
      if (target.MemoryMbValue != null && artifact.Value.RequiredMemoryMbValue > target.MemoryMbValue.Value)
      {
        return AiHardware.TargetAvailability.CreateNotEnoughMemory(artifact.Value.RequiredMemoryMbValue, target.MemoryMbValue.Value);
      }
      return AiHardware.TargetAvailability.CreateRunnable(artifact.Value);
    }

    /// <summary>Writes the current app state as JSON.</summary>
    internal static Task<FSharpOption<HttpContext>> HandleRequest(Unit unitVar, FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>> next, HttpContext ctx)
    {
      return Giraffe.HttpContextExtensions.WriteJsonAsync(ctx, State.store.GetState());
    }
  }
}
