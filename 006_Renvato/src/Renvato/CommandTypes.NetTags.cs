namespace Renvato;

// Case numbers by case name, as NetTestCommand switches on them (same pattern as OutputType.Tags).
public static partial class CommandTypes
{
    public sealed partial class NetTestTypes
    {
        public static class Tags
        {
            public const int Tracert = 0;
            public const int Speed = 1;
            public const int Dns = 2;
            public const int Https = 3;
        }
    }

    public partial class NetArgs
    {
        public static class Tags
        {
            public const int Submit = 10;
        }
    }
}
