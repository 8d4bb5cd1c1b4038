/*
 * Holds one benchmark run's outcome as an immutable record: a name, a ServiceState result, elapsed
 * and overhead times, peak GPU, CPU and process-memory figures, optional start and end timestamps
 * and error text. Equals compares the runtime type reported by EqualityContract and then every
 * field. GetHashCode folds the same type and fields, so equal instances hash alike. The == and !=
 * operators handle reference identity and null before deferring to Equals. ToString joins two
 * LookupTables2.doh strings with whatever PrintMembers writes and a closing brace.
 */
using System;
using System.Collections.Generic;
using System.Text;

internal sealed partial class CacheStatistics : IEquatable<CacheStatistics>
{
	/// <summary>
	/// All thirteen fields are readonly and set only by the two constructors, so an instance never
	/// changes after construction and its hash stays stable while it sits in a dictionary or set.
	/// </summary>
	private readonly string benchmarkName;

	private readonly ServiceState result;

	private readonly long elapsedMilliseconds;

	private readonly long timeOverheadMilliseconds;

	private readonly long gpuUsagePeakPercentage;

	private readonly long gpuMemoryPeakBytes;

	private readonly long processorTimeMilliseconds;

	private readonly long cpuUsagePeakPercentage;

	private readonly long processMemoryPeakBytes;

	private readonly long processMemoryNonPagedPeakBytes;

	private readonly DateTimeOffset? startedAt;

	private readonly DateTimeOffset? endedAt;

	private readonly string benchmarkErrorText;

	/// <summary>
	/// No argument is checked, so a null name or error text is stored as is; a null string field
	/// later compares equal only to null and hashes as 0.
	/// </summary>
	public CacheStatistics(string benchmarkName, ServiceState result, long elapsedMilliseconds, long timeOverheadMilliseconds, long gpuUsagePeakPercentage, long gpuMemoryPeakBytes, long processorTimeMilliseconds, long cpuUsagePeakPercentage, long processMemoryPeakBytes, long processMemoryNonPagedPeakBytes, DateTimeOffset? startedAt, DateTimeOffset? endedAt, string benchmarkErrorText)
	{
		this.benchmarkName = benchmarkName;
		this.result = result;
		this.elapsedMilliseconds = elapsedMilliseconds;
		this.timeOverheadMilliseconds = timeOverheadMilliseconds;
		this.gpuUsagePeakPercentage = gpuUsagePeakPercentage;
		this.gpuMemoryPeakBytes = gpuMemoryPeakBytes;
		this.processorTimeMilliseconds = processorTimeMilliseconds;
		this.cpuUsagePeakPercentage = cpuUsagePeakPercentage;
		this.processMemoryPeakBytes = processMemoryPeakBytes;
		this.processMemoryNonPagedPeakBytes = processMemoryNonPagedPeakBytes;
		this.startedAt = startedAt;
		this.endedAt = endedAt;
		this.benchmarkErrorText = benchmarkErrorText;
	}

	/// <summary>
	/// Copies all thirteen fields one to one; the strings are shared by reference, which is
	/// harmless because strings are immutable.
	/// </summary>
	private CacheStatistics(CacheStatistics other)
	{
		benchmarkName = other.benchmarkName;
		result = other.result;
		elapsedMilliseconds = other.elapsedMilliseconds;
		timeOverheadMilliseconds = other.timeOverheadMilliseconds;
		gpuUsagePeakPercentage = other.gpuUsagePeakPercentage;
		gpuMemoryPeakBytes = other.gpuMemoryPeakBytes;
		processorTimeMilliseconds = other.processorTimeMilliseconds;
		cpuUsagePeakPercentage = other.cpuUsagePeakPercentage;
		processMemoryPeakBytes = other.processMemoryPeakBytes;
		processMemoryNonPagedPeakBytes = other.processMemoryNonPagedPeakBytes;
		startedAt = other.startedAt;
		endedAt = other.endedAt;
		benchmarkErrorText = other.benchmarkErrorText;
	}

	public override string ToString()
	{
		// The second lookup key, 1103098324, is the same one that ScopedKey, PerformanceSample and
		// ThroughputSample append, so all four share that piece of their text.
		StringBuilder stringBuilder = new StringBuilder(LookupTables2.doh(1103051070));
		stringBuilder.Append(LookupTables2.doh(1103098324));
		// Spacing rule: a space goes before the closing brace only when PrintMembers reports that members
		// were written.
		if (PrintMembers(stringBuilder))
		{
			stringBuilder.Append(' ');
		}
		stringBuilder.Append('}');
		return stringBuilder.ToString();
	}

	public static bool operator !=(CacheStatistics left, CacheStatistics right)
	{
		return !(left == right);
	}

	/// <summary>
	/// Worked cases: a == a is true by the reference check, and null == null is true the same way.
	/// null == x is false without calling Equals. x == null calls x.Equals(null), which returns
	/// false.
	/// </summary>
	public static bool operator ==(CacheStatistics left, CacheStatistics right)
	{
		if ((object)left == right)
		{
			return true;
		}
		if ((object)left != null)
		{
			return left.Equals(right);
		}
		return false;
	}

	public override int GetHashCode()
	{
		// Starts from the hash of EqualityContract(), then for each field multiplies the running
		// value by a fixed constant and adds that field's hash. Field order therefore matters:
		// swapping the values of two long fields usually changes the result. Null strings and null
		// timestamps contribute 0.
		return ((((((((((((EqualityComparer<Type>.Default.GetHashCode(EqualityContract()) * -1521134295 + EqualityComparer<string>.Default.GetHashCode(benchmarkName)) * -1521134295 + EqualityComparer<ServiceState>.Default.GetHashCode(result)) * -1521134295 + EqualityComparer<long>.Default.GetHashCode(elapsedMilliseconds)) * -1521134295 + EqualityComparer<long>.Default.GetHashCode(timeOverheadMilliseconds)) * -1521134295 + EqualityComparer<long>.Default.GetHashCode(gpuUsagePeakPercentage)) * -1521134295 + EqualityComparer<long>.Default.GetHashCode(gpuMemoryPeakBytes)) * -1521134295 + EqualityComparer<long>.Default.GetHashCode(processorTimeMilliseconds)) * -1521134295 + EqualityComparer<long>.Default.GetHashCode(cpuUsagePeakPercentage)) * -1521134295 + EqualityComparer<long>.Default.GetHashCode(processMemoryPeakBytes)) * -1521134295 + EqualityComparer<long>.Default.GetHashCode(processMemoryNonPagedPeakBytes)) * -1521134295 + EqualityComparer<DateTimeOffset?>.Default.GetHashCode(startedAt)) * -1521134295 + EqualityComparer<DateTimeOffset?>.Default.GetHashCode(endedAt)) * -1521134295 + EqualityComparer<string>.Default.GetHashCode(benchmarkErrorText);
	}

	public override bool Equals(object obj)
	{
		// The as cast turns any object that is not a CacheStatistics, and null itself, into null,
		// which the typed overload rejects.
		return Equals(obj as CacheStatistics);
	}

	public bool Equals(CacheStatistics other)
	{
		// For the same reference, all field comparisons are skipped and true is returned.
		// Otherwise the fields are compared in declaration order and the check stops at the first
		// mismatch. The string comparisons are ordinal and case-sensitive.
		if ((object)this != other)
		{
			// The EqualityContract() check makes an instance of another runtime type unequal even when all
			// fields match. Both timestamps are nullable, so null equals only null.
			if (other != null && EqualityContract() == other.EqualityContract() && EqualityComparer<string>.Default.Equals(benchmarkName, other.benchmarkName) && EqualityComparer<ServiceState>.Default.Equals(result, other.result) && EqualityComparer<long>.Default.Equals(elapsedMilliseconds, other.elapsedMilliseconds) && timeOverheadMilliseconds == other.timeOverheadMilliseconds && EqualityComparer<long>.Default.Equals(gpuUsagePeakPercentage, other.gpuUsagePeakPercentage) && EqualityComparer<long>.Default.Equals(gpuMemoryPeakBytes, other.gpuMemoryPeakBytes) && EqualityComparer<long>.Default.Equals(processorTimeMilliseconds, other.processorTimeMilliseconds) && EqualityComparer<long>.Default.Equals(cpuUsagePeakPercentage, other.cpuUsagePeakPercentage) && EqualityComparer<long>.Default.Equals(processMemoryPeakBytes, other.processMemoryPeakBytes) && EqualityComparer<long>.Default.Equals(processMemoryNonPagedPeakBytes, other.processMemoryNonPagedPeakBytes) && EqualityComparer<DateTimeOffset?>.Default.Equals(startedAt, other.startedAt) && EqualityComparer<DateTimeOffset?>.Default.Equals(endedAt, other.endedAt))
			{
				return EqualityComparer<string>.Default.Equals(benchmarkErrorText, other.benchmarkErrorText);
			}
			return false;
		}
		return true;
	}
}
