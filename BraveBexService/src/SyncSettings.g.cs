#pragma warning disable
using System;
using System.Linq;
using System.Collections.Generic;
using System.Text;
using System.Diagnostics.Contracts;
internal sealed partial class SyncSettings : IEquatable<SyncSettings>
{
	public override String ToString () {
		StringBuilder stringBuilder = new StringBuilder("ThermalMacLakeLoadCache");
		stringBuilder.Append (" { ");if (PrintMembers (stringBuilder))
			stringBuilder.Append (' ');
		stringBuilder.Append ('}');
		return stringBuilder.ToString ();
	}
	public static Boolean operator != (SyncSettings? left, SyncSettings? right) => !(left == right);
	public static Boolean operator == (SyncSettings? left, SyncSettings? right) => ReferenceEquals (left, right) || left is not null && left.Equals (right);
	public override int GetHashCode () => (((((((EqualityComparer<Type>.Default.GetHashCode (EqualityContract ()) * -1521134295 + EqualityComparer<Boolean>.Default.GetHashCode(IsAvailable))* -1521134295 + EqualityComparer<System.Int64>.Default.GetHashCode(Updated))* -1521134295 + EqualityComparer<TimeSpan>.Default.GetHashCode(UpdatedTs))* -1521134295 + EqualityComparer<System.Int32>.Default.GetHashCode(IntLoad))* -1521134295 + EqualityComparer<System.Int32>.Default.GetHashCode(Misses))* -1521134295 + EqualityComparer<System.Int32>.Default.GetHashCode(EightyMs))* -1521134295 + EqualityComparer<System.Int64>.Default.GetHashCode(Ttl))* -1521134295 + EqualityComparer<System.Int64?>.Default.GetHashCode(PendingTicks);
	public override Boolean Equals (Object? obj) => Equals (obj as SyncSettings);
	public Boolean Equals (SyncSettings? other) => ReferenceEquals (this, other) || other is not null && EqualityContract () == other.EqualityContract () && EqualityComparer<Boolean>.Default.Equals(IsAvailable, other.IsAvailable) && EqualityComparer<System.Int64>.Default.Equals(Updated, other.Updated) && EqualityComparer<TimeSpan>.Default.Equals(UpdatedTs, other.UpdatedTs) && EqualityComparer<System.Int32>.Default.Equals(IntLoad, other.IntLoad) && EqualityComparer<System.Int32>.Default.Equals(Misses, other.Misses) && EqualityComparer<System.Int32>.Default.Equals(EightyMs, other.EightyMs) && EqualityComparer<System.Int64>.Default.Equals(Ttl, other.Ttl) && EqualityComparer<System.Int64?>.Default.Equals(PendingTicks, other.PendingTicks);
	public SyncSettings
		(Boolean IsAvailable,
		System.Int64 Updated,
		TimeSpan UpdatedTs,
		System.Int32 IntLoad,
		System.Int32 Misses,
		System.Int32 EightyMs,
		System.Int64 Ttl,
		System.Int64? PendingTicks = default) {
		this.IsAvailable = IsAvailable;
		this.Updated = Updated;
		this.UpdatedTs = UpdatedTs;
		this.IntLoad = IntLoad;
		this.Misses = Misses;
		this.EightyMs = EightyMs;
		this.Ttl = Ttl;
		this.PendingTicks = PendingTicks;
	}
	private SyncSettings (SyncSettings original) {
		IsAvailable = original.IsAvailable;
		Updated = original.Updated;
		UpdatedTs = original.UpdatedTs;
		IntLoad = original.IntLoad;
		Misses = original.Misses;
		EightyMs = original.EightyMs;
		Ttl = original.Ttl;
		PendingTicks = original.PendingTicks;
	}
	readonly Boolean IsAvailable;
	readonly System.Int64 Updated;
	readonly TimeSpan UpdatedTs;
	readonly System.Int32 IntLoad;
	readonly System.Int32 Misses;
	readonly System.Int32 EightyMs;
	readonly System.Int64 Ttl;
	readonly System.Int64? PendingTicks;
}
