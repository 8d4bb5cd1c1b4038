#pragma warning disable
using System;
using System.Linq;
using System.Collections.Generic;
using System.Text;
using System.Diagnostics.Contracts;
readonly partial struct ChunkKey : IEquatable<ChunkKey>
{
	public override String ToString () {
		StringBuilder stringBuilder = new StringBuilder("ThermalMacLakeBackoffState");
		stringBuilder.Append (" { ");if (PrintMembers (stringBuilder))
			stringBuilder.Append (' ');
		stringBuilder.Append ('}');
		return stringBuilder.ToString ();
	}
	public static Boolean operator != (ChunkKey left, ChunkKey right) => !(left == right);
	public static Boolean operator == (ChunkKey left, ChunkKey right) => left.Equals (right);
	public override int GetHashCode () => (EqualityComparer<String>.Default.GetHashCode(Key) * -1521134295 + EqualityComparer<System.Int64>.Default.GetHashCode(LastAttemptTicksUtc))* -1521134295 + EqualityComparer<System.Int64>.Default.GetHashCode(BackoffTicks);
	public override Boolean Equals (Object? obj) => obj is ChunkKey other && Equals (other);
	public Boolean Equals (ChunkKey other) => EqualityComparer<String>.Default.Equals(Key, other.Key) && EqualityComparer<System.Int64>.Default.Equals(LastAttemptTicksUtc, other.LastAttemptTicksUtc) && EqualityComparer<System.Int64>.Default.Equals(BackoffTicks, other.BackoffTicks);
	public ChunkKey
		(String Key,
		System.Int64 LastAttemptTicksUtc,
		System.Int64 BackoffTicks) {
		this.Key = Key;
		this.LastAttemptTicksUtc = LastAttemptTicksUtc;
		this.BackoffTicks = BackoffTicks;
	}
	readonly String Key;
	readonly System.Int64 LastAttemptTicksUtc;
	readonly System.Int64 BackoffTicks;
}
