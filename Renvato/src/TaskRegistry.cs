/*
 * Holds a list of pending tasks, a lock object, a mutable timeout and a weak table that links
 * tasks to sensor recordings.
 */
using System.Collections.Generic;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;

static class TaskRegistry
{
	/// <summary>
	/// List&lt;Task&gt; is not thread-safe, so concurrent access needs external locking, such as on
	/// SyncLock.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	internal static readonly List<Task> PendingTasks;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	internal static readonly object SyncLock;

	/// <summary>
	/// 5000 milliseconds is 5 seconds. The field is mutable, so other code can change it.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	internal static int TimeoutMs;

	/// <summary>
	/// The table's entries do not keep tasks alive; an entry disappears once its task is garbage
	/// collected.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	internal static readonly ConditionalWeakTable<Task, Renvato.SensorTask.Recording> TaskRecordings;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	internal static int Revision;

	static TaskRegistry()
	{
		PendingTasks = new List<Task>();
		SyncLock = new object();
		TimeoutMs = 5000;
		TaskRecordings = new ConditionalWeakTable<Task, Renvato.SensorTask.Recording>();
	}
}
