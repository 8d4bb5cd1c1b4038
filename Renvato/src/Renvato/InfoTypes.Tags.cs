namespace Renvato;

// Tag numbers of the fieldless unions, for switches over .Tag (the numbers follow the case order
// the unions declare).
public static partial class InfoTypes
{
	public sealed partial class Architecture
	{
		public static class Tags
		{
			public const int X64 = 0;
			public const int AppleSilicon = 1;
			public const int Arm64 = 2;
			public const int Vm = 3;
		}
	}

	public sealed partial class MemoryProfileType
	{
		public static class Tags
		{
			public const int Jedec = 0;
			public const int Xmp = 1;
			public const int Epp = 2;
			public const int Amp = 3;
		}
	}
}
