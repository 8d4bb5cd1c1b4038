/*
 * Exposes virtualization detection backed by shared state: the cache slot and default info are
 * read from and written to VirtualizationState, and both the immediate call and the deferred
 * closure wrap GetVirtualizationInfo's result in Some.
 */
using Microsoft.FSharp.Core;
using System;
using System.Diagnostics;
using static Renvato.InfoTypes;
using static Renvato.VirtualizationTypes;
using static Renvato.Windows.Virtualization;

namespace Renvato.Virtualization
{
    [CompilationMapping(SourceConstructFlags.Module)]
    public static class VirtualizationService
    {
        [DebuggerNonUserCode]
        internal static int CacheExpirySeconds()
        {
            // 3600 seconds is one hour.
            return 3600;
        }

        /// <summary>
        /// Reads and writes go straight to VirtualizationState, so every user of this property
        /// shares one cache entry.
        /// </summary>
        [CompilationMapping(SourceConstructFlags.Value)]
        internal static FSharpOption<SystemInfoCache.CacheEntry<FSharpOption<VirtualizationInfo>>> CachedInfo
        {
            get
            {
                return VirtualizationState.CachedVirtualization;
            }
            set
            {
                VirtualizationState.CachedVirtualization = value;
            }
        }

        [CompilationMapping(SourceConstructFlags.Value)]
        internal static VirtualizationInfo Info
        {
            get
            {
                return VirtualizationState.DefaultVirtualizationInfo;
            }
        }

        /// <summary>
        /// Runs detection immediately; diagnostics is passed through unchanged.
        /// </summary>
        internal static FSharpOption<VirtualizationInfo> DetectVirtualization(FSharpOption<InfoTypes.Diagnostics> diagnostics)
        {
            return FSharpOption<VirtualizationInfo>.Some(GetVirtualizationInfo(diagnostics));
        }

        /// <summary>
        /// Captures the diagnostics argument so detection can be deferred until Invoke is called
        /// with unit.
        /// </summary>
        [Serializable]
        internal sealed class DiagnosticsVirtualizationFunc : FSharpFunc<Unit, FSharpOption<VirtualizationInfo>>
        {
            public FSharpOption<InfoTypes.Diagnostics> diagnostics;

            [DebuggerNonUserCode]
            internal DiagnosticsVirtualizationFunc(FSharpOption<InfoTypes.Diagnostics> diagnostics)
            {
                this.diagnostics = diagnostics;
            }

            /// <summary>
            /// Each call reruns detection; nothing is memoized here.
            /// </summary>
            public override FSharpOption<VirtualizationInfo> Invoke(Unit ignored)
            {
                return FSharpOption<VirtualizationInfo>.Some(GetVirtualizationInfo(diagnostics));
            }
        }
    }
}
