/*
 * A readonly struct holds five machine figures: two unsigned sizes or speeds, a disk size, a
 * gaming-device flag and gpuVramSizeMbitsOrEmptyForMac. Equality and hashing go field by field
 * with no null case, and == simply calls Equals. ToString shares the
 * lookup-prefix-plus-PrintMembers pattern.
 */
using System;
using System.Collections.Generic;
using System.Text;

internal readonly partial struct ThroughputSample : IEquatable<ThroughputSample>
{
	private readonly ulong cpuSpeed;

	private readonly ulong ramSize;

	private readonly double diskSize;

	private readonly bool isGamingDevice;

	private readonly double gpuVramSizeMbitsOrEmptyForMac;

	public ThroughputSample(ulong cpuSpeed, ulong ramSize, double diskSize, bool isGamingDevice, double gpuVramSizeMbitsOrEmptyForMac)
	{
		this.cpuSpeed = cpuSpeed;
		this.ramSize = ramSize;
		this.diskSize = diskSize;
		this.isGamingDevice = isGamingDevice;
		this.gpuVramSizeMbitsOrEmptyForMac = gpuVramSizeMbitsOrEmptyForMac;
	}

	public override string ToString()
	{
		StringBuilder stringBuilder = new StringBuilder(LookupTables2.doh(1103048538));
		stringBuilder.Append(LookupTables2.doh(1103098324));
		// A space goes before the closing brace only when PrintMembers reports that it wrote members.
		if (PrintMembers(stringBuilder))
		{
			stringBuilder.Append(' ');
		}
		stringBuilder.Append('}');
		return stringBuilder.ToString();
	}

	public static bool operator !=(ThroughputSample left, ThroughputSample right)
	{
		return !(left == right);
	}

	public static bool operator ==(ThroughputSample left, ThroughputSample right)
	{
		return left.Equals(right);
	}

	public override int GetHashCode()
	{
		// Folds the five field hashes in declaration order, each step multiplying by a fixed
		// constant. Swapping the cpuSpeed and ramSize values therefore usually changes the result
		// even though the same numbers are present.
		return (((EqualityComparer<ulong>.Default.GetHashCode(cpuSpeed) * -1521134295 + EqualityComparer<ulong>.Default.GetHashCode(ramSize)) * -1521134295 + EqualityComparer<double>.Default.GetHashCode(diskSize)) * -1521134295 + EqualityComparer<bool>.Default.GetHashCode(isGamingDevice)) * -1521134295 + EqualityComparer<double>.Default.GetHashCode(gpuVramSizeMbitsOrEmptyForMac);
	}

	public override bool Equals(object obj)
	{
		if (obj is ThroughputSample)
		{
			return Equals((ThroughputSample)obj);
		}
		return false;
	}

	public bool Equals(ThroughputSample other)
	{
		// Exact comparison throughout. The doubles use double.Equals, so NaN matches NaN, and
		// 512.0 differs from 512.0001. A mismatch in any earlier field stops the check before
		// gpuVramSizeMbitsOrEmptyForMac is read.
		if (EqualityComparer<ulong>.Default.Equals(cpuSpeed, other.cpuSpeed) && EqualityComparer<ulong>.Default.Equals(ramSize, other.ramSize) && EqualityComparer<double>.Default.Equals(diskSize, other.diskSize) && EqualityComparer<bool>.Default.Equals(isGamingDevice, other.isGamingDevice))
		{
			return EqualityComparer<double>.Default.Equals(gpuVramSizeMbitsOrEmptyForMac, other.gpuVramSizeMbitsOrEmptyForMac);
		}
		return false;
	}
}
