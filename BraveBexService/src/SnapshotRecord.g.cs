#pragma warning disable
using System;
using System.Linq;
using System.Collections.Generic;
using System.Text;
using System.Diagnostics.Contracts;
internal sealed partial class SnapshotRecord : IEquatable<SnapshotRecord>
{
	public override String ToString () {
		StringBuilder stringBuilder = new StringBuilder("DiskMetric");
		stringBuilder.Append (" { ");if (PrintMembers (stringBuilder))
			stringBuilder.Append (' ');
		stringBuilder.Append ('}');
		return stringBuilder.ToString ();
	}
	public static Boolean operator != (SnapshotRecord? left, SnapshotRecord? right) => !(left == right);
	public static Boolean operator == (SnapshotRecord? left, SnapshotRecord? right) => ReferenceEquals (left, right) || left is not null && left.Equals (right);
	public override int GetHashCode () => (((((EqualityComparer<Type>.Default.GetHashCode (EqualityContract ()) * -1521134295 + EqualityComparer<IReadOnlyDictionary<String, ulong>>.Default.GetHashCode(PerDiskBytesPerSecond))* -1521134295 + EqualityComparer<System.Int32>.Default.GetHashCode(PhysicalDisksPresent))* -1521134295 + EqualityComparer<System.Int32>.Default.GetHashCode(PhysicalDisksVisible))* -1521134295 + EqualityComparer<DateTime?>.Default.GetHashCode(LastPerfSampleUtc))* -1521134295 + EqualityComparer<DateTime>.Default.GetHashCode(CapturedAtUtc))* -1521134295 + EqualityComparer<bool>.Default.GetHashCode(IsFallback);
	public override Boolean Equals (Object? obj) => Equals (obj as SnapshotRecord);
	public Boolean Equals (SnapshotRecord? other) => ReferenceEquals (this, other) || other is not null && EqualityContract () == other.EqualityContract () && EqualityComparer<IReadOnlyDictionary<String, ulong>>.Default.Equals(PerDiskBytesPerSecond, other.PerDiskBytesPerSecond) && EqualityComparer<System.Int32>.Default.Equals(PhysicalDisksPresent, other.PhysicalDisksPresent) && EqualityComparer<System.Int32>.Default.Equals(PhysicalDisksVisible, other.PhysicalDisksVisible) && EqualityComparer<DateTime?>.Default.Equals(LastPerfSampleUtc, other.LastPerfSampleUtc) && EqualityComparer<DateTime>.Default.Equals(CapturedAtUtc, other.CapturedAtUtc) && EqualityComparer<bool>.Default.Equals(IsFallback, other.IsFallback);
	public SnapshotRecord
		(IReadOnlyDictionary<String, ulong> PerDiskBytesPerSecond,
		System.Int32 PhysicalDisksPresent,
		System.Int32 PhysicalDisksVisible,
		DateTime? LastPerfSampleUtc,
		DateTime CapturedAtUtc,
		bool IsFallback) {
		this.PerDiskBytesPerSecond = PerDiskBytesPerSecond;
		this.PhysicalDisksPresent = PhysicalDisksPresent;
		this.PhysicalDisksVisible = PhysicalDisksVisible;
		this.LastPerfSampleUtc = LastPerfSampleUtc;
		this.CapturedAtUtc = CapturedAtUtc;
		this.IsFallback = IsFallback;
	}
	private SnapshotRecord (SnapshotRecord original) {
		PerDiskBytesPerSecond = original.PerDiskBytesPerSecond;
		PhysicalDisksPresent = original.PhysicalDisksPresent;
		PhysicalDisksVisible = original.PhysicalDisksVisible;
		LastPerfSampleUtc = original.LastPerfSampleUtc;
		CapturedAtUtc = original.CapturedAtUtc;
		IsFallback = original.IsFallback;
	}
	readonly IReadOnlyDictionary<String, ulong> PerDiskBytesPerSecond;
	readonly System.Int32 PhysicalDisksPresent;
	readonly System.Int32 PhysicalDisksVisible;
	readonly DateTime? LastPerfSampleUtc;
	readonly DateTime CapturedAtUtc;
	readonly bool IsFallback;
}
