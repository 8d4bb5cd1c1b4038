/*
 * Holds three shared defaults for dataset freshness and push handling, all built once at type
 * load.
 */
using System;
using System.Diagnostics;
using Microsoft.FSharp.Collections;

static class DatasetPolicyDefaults
{
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	internal static readonly Renvato.FreshnessPolicy.DatasetPolicy DefaultPolicy;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	internal static readonly Renvato.FreshnessPolicy.DatasetPolicy FallbackPolicy;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	internal static readonly Renvato.CollectorPush.DueDatasetResult DueResult;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	internal static int Revision;

	static DatasetPolicyDefaults()
	{
		// ArrayModule.Find returns the first matching policy and throws KeyNotFoundException when
		// none matches. Because this runs in the static constructor, such a failure would surface
		// as a TypeInitializationException on first use of this class.
		DefaultPolicy = ArrayModule.Find<Renvato.FreshnessPolicy.DatasetPolicy>(Renvato.CollectorPush.DatasetKindPredicate.Instance, Renvato.FreshnessPolicy.DefaultPolicies);
		// A policy for Dataset14 with a zero TimeSpan and the strict upload policy.
		FallbackPolicy = new Renvato.FreshnessPolicy.DatasetPolicy(Renvato.CollectionTypes.CollectionDataset.Dataset14, TimeSpan.Zero, Renvato.FreshnessPolicy.UploadPolicy.Strict);
		// A due-dataset result holding the identity payload mapper, empty receipt, commit and
		// string arrays, and false.
		DueResult = new Renvato.CollectorPush.DueDatasetResult(Renvato.CollectorPush.IdentityPayloadMapper.Instance, Array.Empty<Renvato.ApiTypes.DatasetCompletionReceipt>(), Array.Empty<Renvato.CollectorPush.DatasetCommit>(), Array.Empty<string>(), false);
	}
}
