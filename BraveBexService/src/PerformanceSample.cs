/*
 * A readonly value type holds one benchmark sample: a name, time-metric text and points, a score
 * multiplier, frame and record counts, and average, 1%-low and peak readings for CPU, GPU,
 * temperature, FPS, RAM, VRAM and power. Equality and hashing are field by field over all
 * twenty-one fields. Because it is a struct, there is no null case and no runtime-type check: ==
 * calls Equals directly, and default(PerformanceSample) equals another default. ToString uses the
 * same lookup-prefix-plus-PrintMembers pattern as the record classes here.
 */
using System;
using System.Collections.Generic;
using System.Text;

internal readonly partial struct PerformanceSample : IEquatable<PerformanceSample>
{
	/// <summary>
	/// The fields are readonly in a readonly struct, so copies passed by value can never diverge
	/// after construction.
	/// </summary>
	private readonly string benchmarkName;

	private readonly string timeMetricText;

	private readonly double timePoints;

	private readonly int pointsCount;

	private readonly int scoreMultiplier;

	private readonly double cpuAverage;

	private readonly double cpu1PctLow;

	private readonly int framesCount;

	private readonly int recordCount;

	private readonly double gpuAvg;

	private readonly double gpu1PctLow;

	private readonly double gpuTempAvg;

	private readonly double gpuTempMax;

	private readonly double fpsAvg;

	private readonly double fps1PctLow;

	private readonly double ramAvg;

	private readonly double ramMax;

	private readonly double vramAvg;

	private readonly int gpuUsages;

	private readonly double powerAvg;

	private readonly double powerMax;

	/// <summary>
	/// Assigns all twenty-one values as given; neither string is checked for null, and no number is
	/// range-checked, so NaN or negative readings are kept.
	/// </summary>
	public PerformanceSample(string benchmarkName, string timeMetricText, double timePoints, int pointsCount, int scoreMultiplier, double cpuAverage, double cpu1PctLow, int framesCount, int recordCount, double gpuAvg, double gpu1PctLow, double gpuTempAvg, double gpuTempMax, double fpsAvg, double fps1PctLow, double ramAvg, double ramMax, double vramAvg, int gpuUsages, double powerAvg, double powerMax)
	{
		this.benchmarkName = benchmarkName;
		this.timeMetricText = timeMetricText;
		this.timePoints = timePoints;
		this.pointsCount = pointsCount;
		this.scoreMultiplier = scoreMultiplier;
		this.cpuAverage = cpuAverage;
		this.cpu1PctLow = cpu1PctLow;
		this.framesCount = framesCount;
		this.recordCount = recordCount;
		this.gpuAvg = gpuAvg;
		this.gpu1PctLow = gpu1PctLow;
		this.gpuTempAvg = gpuTempAvg;
		this.gpuTempMax = gpuTempMax;
		this.fpsAvg = fpsAvg;
		this.fps1PctLow = fps1PctLow;
		this.ramAvg = ramAvg;
		this.ramMax = ramMax;
		this.vramAvg = vramAvg;
		this.gpuUsages = gpuUsages;
		this.powerAvg = powerAvg;
		this.powerMax = powerMax;
	}

	public override string ToString()
	{
		// The first lookup key is specific to this type, and the second is the one shared with the
		// other record types' ToString.
		StringBuilder stringBuilder = new StringBuilder(LookupTables2.doh(1103056617));
		stringBuilder.Append(LookupTables2.doh(1103098324));
		// A space goes before the closing brace only when PrintMembers reports that it wrote members.
		if (PrintMembers(stringBuilder))
		{
			stringBuilder.Append(' ');
		}
		stringBuilder.Append('}');
		return stringBuilder.ToString();
	}

	public static bool operator !=(PerformanceSample left, PerformanceSample right)
	{
		return !(left == right);
	}

	public static bool operator ==(PerformanceSample left, PerformanceSample right)
	{
		// Compares by value through Equals. Example: two samples built from identical arguments
		// are equal even though they are separate copies.
		return left.Equals(right);
	}

	public override int GetHashCode()
	{
		// Folds the twenty-one field hashes in declaration order, each step multiplying the
		// running value by a fixed constant before adding. Equals uses the same fields, so equal
		// samples hash equal. There is no type term because a struct cannot be subclassed.
		return (((((((((((((((((((EqualityComparer<string>.Default.GetHashCode(benchmarkName) * -1521134295 + EqualityComparer<string>.Default.GetHashCode(timeMetricText)) * -1521134295 + EqualityComparer<double>.Default.GetHashCode(timePoints)) * -1521134295 + EqualityComparer<int>.Default.GetHashCode(pointsCount)) * -1521134295 + EqualityComparer<int>.Default.GetHashCode(scoreMultiplier)) * -1521134295 + EqualityComparer<double>.Default.GetHashCode(cpuAverage)) * -1521134295 + EqualityComparer<double>.Default.GetHashCode(cpu1PctLow)) * -1521134295 + EqualityComparer<int>.Default.GetHashCode(framesCount)) * -1521134295 + EqualityComparer<int>.Default.GetHashCode(recordCount)) * -1521134295 + EqualityComparer<double>.Default.GetHashCode(gpuAvg)) * -1521134295 + EqualityComparer<double>.Default.GetHashCode(gpu1PctLow)) * -1521134295 + EqualityComparer<double>.Default.GetHashCode(gpuTempAvg)) * -1521134295 + EqualityComparer<double>.Default.GetHashCode(gpuTempMax)) * -1521134295 + EqualityComparer<double>.Default.GetHashCode(fpsAvg)) * -1521134295 + EqualityComparer<double>.Default.GetHashCode(fps1PctLow)) * -1521134295 + EqualityComparer<double>.Default.GetHashCode(ramAvg)) * -1521134295 + EqualityComparer<double>.Default.GetHashCode(ramMax)) * -1521134295 + EqualityComparer<double>.Default.GetHashCode(vramAvg)) * -1521134295 + EqualityComparer<int>.Default.GetHashCode(gpuUsages)) * -1521134295 + EqualityComparer<double>.Default.GetHashCode(powerAvg)) * -1521134295 + EqualityComparer<double>.Default.GetHashCode(powerMax);
	}

	public override bool Equals(object obj)
	{
		// Only a boxed PerformanceSample passes the type test; null or any other type returns
		// false before unboxing.
		if (obj is PerformanceSample)
		{
			return Equals((PerformanceSample)obj);
		}
		return false;
	}

	public bool Equals(PerformanceSample other)
	{
		// The double fields use double.Equals, under which NaN equals NaN, unlike the == operator.
		// Example: two samples identical except that both have fpsAvg = NaN are equal. A sample
		// with fpsAvg 60.0 and one with 60.0000001 are not, because there is no tolerance. Strings
		// compare ordinally, and null equals only null.
		if (EqualityComparer<string>.Default.Equals(benchmarkName, other.benchmarkName) && EqualityComparer<string>.Default.Equals(timeMetricText, other.timeMetricText) && EqualityComparer<double>.Default.Equals(timePoints, other.timePoints) && EqualityComparer<int>.Default.Equals(pointsCount, other.pointsCount) && EqualityComparer<int>.Default.Equals(scoreMultiplier, other.scoreMultiplier) && EqualityComparer<double>.Default.Equals(cpuAverage, other.cpuAverage) && EqualityComparer<double>.Default.Equals(cpu1PctLow, other.cpu1PctLow) && EqualityComparer<int>.Default.Equals(framesCount, other.framesCount) && EqualityComparer<int>.Default.Equals(recordCount, other.recordCount) && EqualityComparer<double>.Default.Equals(gpuAvg, other.gpuAvg) && EqualityComparer<double>.Default.Equals(gpu1PctLow, other.gpu1PctLow) && EqualityComparer<double>.Default.Equals(gpuTempAvg, other.gpuTempAvg) && EqualityComparer<double>.Default.Equals(gpuTempMax, other.gpuTempMax) && EqualityComparer<double>.Default.Equals(fpsAvg, other.fpsAvg) && EqualityComparer<double>.Default.Equals(fps1PctLow, other.fps1PctLow) && EqualityComparer<double>.Default.Equals(ramAvg, other.ramAvg) && EqualityComparer<double>.Default.Equals(ramMax, other.ramMax) && EqualityComparer<double>.Default.Equals(vramAvg, other.vramAvg) && EqualityComparer<int>.Default.Equals(gpuUsages, other.gpuUsages) && EqualityComparer<double>.Default.Equals(powerAvg, other.powerAvg))
		{
			return EqualityComparer<double>.Default.Equals(powerMax, other.powerMax);
		}
		return false;
	}
}
