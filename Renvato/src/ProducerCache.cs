using System;
using System.Threading.Tasks;
using Microsoft.FSharp.Core;
using Renvato;
using Renvato.Sensors;

// The shared state behind the Renvato.Sensors.Cache module's values (written from Cache.cs, its
// only reader); every change is made while holding CacheLock.
static class ProducerCache
{
	internal static readonly FSharpRef<int> MaxItems = new FSharpRef<int>(0);

	internal static readonly FSharpRef<bool> CacheEnabled = new FSharpRef<bool>(false);

	internal static readonly string ConfigValue = "sensors";

	internal static readonly object CacheLock = new object();

	internal static FSharpOption<Cache.Entry> CachedEntry;

	internal static Cache.ProducerState CurrentProducerState = Cache.ProducerState.Idle;

	internal static int RequestCount;

	internal static FSharpOption<Task<InfoTypes.Sensors>> PendingSensorsTask;

	internal static FSharpOption<DateTime> LastRefreshTime;

	internal static FSharpOption<TaskCompletionSource<InfoTypes.Sensors>> PendingCompletion;
}
