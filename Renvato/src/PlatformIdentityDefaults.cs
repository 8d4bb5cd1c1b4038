/*
 * Holds a platform flag and two cached identity readers, all set once at type load.
 */
using System.Diagnostics;
using Microsoft.FSharp.Core;

static class PlatformIdentityDefaults
{
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	internal static readonly bool IsSupportedPlatform;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	internal static readonly FSharpFunc<Microsoft.FSharp.Core.Unit, FSharpOption<string>> PrimaryIdentity;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	internal static readonly FSharpFunc<Microsoft.FSharp.Core.Unit, FSharpOption<string>> SecondaryIdentity;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	internal static int Revision;

	static PlatformIdentityDefaults()
	{
		// Takes the result of IsEnvironmentOverrideActive once, so later changes to that result
		// are not reflected here.
		IsSupportedPlatform = Renvato.SystemInfoCache.IsEnvironmentOverrideActive();
		// Combines a platform identity reader with a board-id cache reader. The result is a
		// unit-taking function returning an optional string, so each call may yield None.
		PrimaryIdentity = Renvato.MacPlatformIdentity.CreateCachedReader(Renvato.MacSystemInfo.PlatformIdentityReader.PlatformIdentityReaderInstance, Renvato.MacSystemInfo.BoardIdCacheReader.BoardIdCacheReaderInstance);
		// Built the same way from the platform descriptor reader and the model cache reader.
		SecondaryIdentity = Renvato.MacPlatformIdentity.CreateCachedReader(Renvato.MacSystemInfo.PlatformDescriptorReader.PlatformDescriptorReaderInstance, Renvato.MacSystemInfo.ModelCacheReader.ModelCacheReaderInstance);
	}
}
