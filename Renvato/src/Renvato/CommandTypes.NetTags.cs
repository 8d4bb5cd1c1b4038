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
            public const int Target = 0;
            public const int TestFlag = 1;
            public const int TestOutput = 2;
            public const int No_Headers = 3;
            public const int TestRounds = 4;
            public const int CustomName = 5;
            public const int KeyValueArg = 6;
            public const int SerialNumber = 7;
            public const int HostName = 8;
            public const int UserName = 9;
            public const int Submit = 10;
            public const int Dns_Servers = 11;
            public const int Dns_Public = 12;
            public const int Dns_Protocols = 13;
            public const int Dns_Dnssec = 14;
            public const int Dns_Queries = 15;
            public const int Dns_Delay = 16;
            public const int Protocol = 17;
            public const int MaxHops = 18;
            public const int TestTypes = 19;
            public const int Ip_Lookup = 20;
            public const int Speed_Region = 21;
            public const int Dns_No_System = 22;
            public const int Https_Targets = 23;
            public const int Scheduled = 24;
            public const int AgentAccount = 25;
            public const int ValidationTestId = 26;
            public const int ValidationRunId = 27;
            public const int TeamContext = 28;
        }
    }
}
