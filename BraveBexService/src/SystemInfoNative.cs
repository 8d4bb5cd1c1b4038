/*
 * Native data layout made of 46 scalar int, uint, ulong and double fields, followed by twenty
 * 512-byte inline byte arrays.
 */
using System.Runtime.InteropServices;

/// <summary>
/// A struct defaults to sequential layout, so declaration order is the binary layout. Reordering or
/// inserting a field shifts every later offset.
/// </summary>
internal struct SystemInfoNative
{
	public int Field01;
	public int Field02;
	public int Field03;
	public int Field04;
	public int Field05;
	public uint Field06;
	public uint Field07;
	public uint Field08;
	public uint Field09;
	public uint Field10;
	public ulong Field11;
	public ulong Field12;
	public uint Field13;
	public uint Field14;
	public uint Field15;
	public uint Field16;
	public uint Field17;
	public uint Field18;
	public uint Field19;
	/// <summary>
	/// Field19 ends at byte 84, so under default alignment four padding bytes place this ulong at
	/// offset 88.
	/// </summary>
	public ulong Field20;
	public uint Field21;
	public uint Field22;
	public uint Field23;
	public uint Field24;
	public int Field25;
	public int Field26;
	public int Field27;
	public int Field28;
	public uint Field29;
	public int Field30;
	/// <summary>
	/// This double falls at offset 136, which is already a multiple of 8, so no padding comes
	/// before it.
	/// </summary>
	public double Field31;
	public uint Field32;
	public int Field33;
	public int Field34;
	public int Field35;
	public int Field36;
	public int Field37;
	public int Field38;
	public uint Field39;
	public uint Field40;
	public uint Field41;
	public uint Field42;
	public int Field43;
	public uint Field44;
	public uint Field45;
	public uint Field46;
	/// <summary>
	/// Each ByValArray buffer is marshaled inline as exactly 512 bytes, so the twenty buffers take
	/// 10240 bytes after the scalar fields. Unmarshaling allocates a fresh 512-element array for
	/// each one.
	/// </summary>
	[MarshalAs(UnmanagedType.ByValArray, SizeConst = 512)]
	public byte[] Buffer01;
	[MarshalAs(UnmanagedType.ByValArray, SizeConst = 512)]
	public byte[] Buffer02;
	[MarshalAs(UnmanagedType.ByValArray, SizeConst = 512)]
	public byte[] Buffer03;
	[MarshalAs(UnmanagedType.ByValArray, SizeConst = 512)]
	public byte[] Buffer04;
	[MarshalAs(UnmanagedType.ByValArray, SizeConst = 512)]
	public byte[] Buffer05;
	[MarshalAs(UnmanagedType.ByValArray, SizeConst = 512)]
	public byte[] Buffer06;
	[MarshalAs(UnmanagedType.ByValArray, SizeConst = 512)]
	public byte[] Buffer07;
	[MarshalAs(UnmanagedType.ByValArray, SizeConst = 512)]
	public byte[] Buffer08;
	[MarshalAs(UnmanagedType.ByValArray, SizeConst = 512)]
	public byte[] Buffer09;
	[MarshalAs(UnmanagedType.ByValArray, SizeConst = 512)]
	public byte[] Buffer10;
	[MarshalAs(UnmanagedType.ByValArray, SizeConst = 512)]
	public byte[] Buffer11;
	[MarshalAs(UnmanagedType.ByValArray, SizeConst = 512)]
	public byte[] Buffer12;
	[MarshalAs(UnmanagedType.ByValArray, SizeConst = 512)]
	public byte[] Buffer13;
	[MarshalAs(UnmanagedType.ByValArray, SizeConst = 512)]
	public byte[] Buffer14;
	[MarshalAs(UnmanagedType.ByValArray, SizeConst = 512)]
	public byte[] Buffer15;
	[MarshalAs(UnmanagedType.ByValArray, SizeConst = 512)]
	public byte[] Buffer16;
	[MarshalAs(UnmanagedType.ByValArray, SizeConst = 512)]
	public byte[] Buffer17;
	[MarshalAs(UnmanagedType.ByValArray, SizeConst = 512)]
	public byte[] Buffer18;
	[MarshalAs(UnmanagedType.ByValArray, SizeConst = 512)]
	public byte[] Buffer19;
	[MarshalAs(UnmanagedType.ByValArray, SizeConst = 512)]
	public byte[] Buffer20;
}
