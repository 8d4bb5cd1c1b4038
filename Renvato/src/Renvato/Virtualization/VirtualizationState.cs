using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;

namespace Renvato.Virtualization
{
    /// <summary>
    /// The module values VirtualizationService reads (its cache cell and the answer before any
    /// detection); the module did not survive and is written from that caller.
    /// </summary>
    [CompilationMapping(SourceConstructFlags.Module)]
    internal static class VirtualizationState
    {
        internal static FSharpOption<SystemInfoCache.CacheEntry<FSharpOption<VirtualizationTypes.VirtualizationInfo>>> CachedVirtualization;

        internal static readonly VirtualizationTypes.VirtualizationInfo DefaultVirtualizationInfo =
            new VirtualizationTypes.VirtualizationInfo(false, null, VirtualizationTypes.VirtualizationConfidence.Low, FSharpList<string>.Empty);
    }
}
