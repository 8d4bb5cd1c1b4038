#pragma warning disable
using System;
using System.Linq;
using System.Collections.Generic;
using System.Text;
using System.Diagnostics.Contracts;
readonly partial struct ClientHandle : IEquatable<ClientHandle>
{
	public override String ToString () {
		StringBuilder stringBuilder = new StringBuilder(LookupTables2.Decode(1103050281));
		stringBuilder.Append (" { ");if (PrintMembers (stringBuilder))
			stringBuilder.Append (' ');
		stringBuilder.Append ('}');
		return stringBuilder.ToString ();
	}
	public static Boolean operator != (ClientHandle left, ClientHandle right) => !(left == right);
	public static Boolean operator == (ClientHandle left, ClientHandle right) => left.Equals (right);
	public override int GetHashCode () => EqualityComparer<System.Int32>.Default.GetHashCode(Id) * -1521134295 + EqualityComparer<double>.Default.GetHashCode(Weight);
	public override Boolean Equals (Object? obj) => obj is ClientHandle other && Equals (other);
	public Boolean Equals (ClientHandle other) => EqualityComparer<System.Int32>.Default.Equals(Id, other.Id) && EqualityComparer<double>.Default.Equals(Weight, other.Weight);
	public ClientHandle
		(System.Int32 Id,
		Double Weight) {
		this.Id = Id;
		this.Weight = Weight;
	}
	readonly System.Int32 Id;
	readonly Double Weight;
}
