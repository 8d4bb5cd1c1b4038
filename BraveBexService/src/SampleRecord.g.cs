#pragma warning disable
using System;
using System.Linq;
using System.Collections.Generic;
using System.Text;
using System.Diagnostics.Contracts;
internal sealed partial class SampleRecord : IEquatable<SampleRecord>
{
	public override String ToString () {
		StringBuilder stringBuilder = new StringBuilder("DiskDebugOutput");
		stringBuilder.Append (" { ");if (PrintMembers (stringBuilder))
			stringBuilder.Append (' ');
		stringBuilder.Append ('}');
		return stringBuilder.ToString ();
	}
	public static Boolean operator != (SampleRecord? left, SampleRecord? right) => !(left == right);
	public static Boolean operator == (SampleRecord? left, SampleRecord? right) => ReferenceEquals (left, right) || left is not null && left.Equals (right);
	public override int GetHashCode () => ((EqualityComparer<Type>.Default.GetHashCode (EqualityContract ()) * -1521134295 + EqualityComparer<String>.Default.GetHashCode(Instance))* -1521134295 + EqualityComparer<System.Int64>.Default.GetHashCode(SpacesBytesPerSecond))* -1521134295 + EqualityComparer<DateTime>.Default.GetHashCode(SampleTimestampUtc);
	public override Boolean Equals (Object? obj) => Equals (obj as SampleRecord);
	public Boolean Equals (SampleRecord? other) => ReferenceEquals (this, other) || other is not null && EqualityContract () == other.EqualityContract () && EqualityComparer<String>.Default.Equals(Instance, other.Instance) && EqualityComparer<System.Int64>.Default.Equals(SpacesBytesPerSecond, other.SpacesBytesPerSecond) && EqualityComparer<DateTime>.Default.Equals(SampleTimestampUtc, other.SampleTimestampUtc);
	public SampleRecord
		(String Instance,
		System.Int64 SpacesBytesPerSecond,
		DateTime SampleTimestampUtc) {
		this.Instance = Instance;
		this.SpacesBytesPerSecond = SpacesBytesPerSecond;
		this.SampleTimestampUtc = SampleTimestampUtc;
	}
	private SampleRecord (SampleRecord original) {
		Instance = original.Instance;
		SpacesBytesPerSecond = original.SpacesBytesPerSecond;
		SampleTimestampUtc = original.SampleTimestampUtc;
	}
	readonly String Instance;
	readonly System.Int64 SpacesBytesPerSecond;
	readonly DateTime SampleTimestampUtc;
}
