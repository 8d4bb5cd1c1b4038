#pragma warning disable
using System;
using System.Linq;
using System.Collections.Generic;
using System.Text;
using System.Diagnostics.Contracts;
readonly partial struct Expiry : IEquatable<Expiry>
{
	public override String ToString () {
		StringBuilder stringBuilder = new StringBuilder("ThermalRawSensorData");
		stringBuilder.Append (" { ");if (PrintMembers (stringBuilder))
			stringBuilder.Append (' ');
		stringBuilder.Append ('}');
		return stringBuilder.ToString ();
	}
	public static Boolean operator != (Expiry left, Expiry right) => !(left == right);
	public static Boolean operator == (Expiry left, Expiry right) => left.Equals (right);
	public override int GetHashCode () => (EqualityComparer<double>.Default.GetHashCode(Temperature) * -1521134295 + EqualityComparer<double>.Default.GetHashCode(Load))* -1521134295 + EqualityComparer<System.Int64>.Default.GetHashCode(TimestampTicks);
	public override Boolean Equals (Object? obj) => obj is Expiry other && Equals (other);
	public Boolean Equals (Expiry other) => EqualityComparer<double>.Default.Equals(Temperature, other.Temperature) && EqualityComparer<double>.Default.Equals(Load, other.Load) && EqualityComparer<System.Int64>.Default.Equals(TimestampTicks, other.TimestampTicks);
	public Expiry
		(Double Temperature,
		Double Load,
		System.Int64 TimestampTicks) {
		this.Temperature = Temperature;
		this.Load = Load;
		this.TimestampTicks = TimestampTicks;
	}
	readonly Double Temperature;
	readonly Double Load;
	readonly System.Int64 TimestampTicks;
}
