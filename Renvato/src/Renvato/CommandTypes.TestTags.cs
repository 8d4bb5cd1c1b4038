namespace Renvato;

// Case numbers by case name, as TestCommand switches on them (same pattern as OutputType.Tags).
public static partial class CommandTypes
{
    public partial class TestArgs
    {
        public static class Tags
        {
            public const int TestFlag = 0;
            public const int TestOutput = 1;
            public const int No_Headers = 2;
            public const int Path = 3;
            public const int GpuId = 4;
            public const int Threads = 5;
            public const int CustomName = 6;
            public const int KeyValue = 7;
            public const int SerialNumber = 8;
            public const int HostName = 9;
            public const int UserName = 10;
            public const int Submit = 11;
            public const int HardwareTests = 12;
            public const int AppTests = 13;
            public const int Iterations = 14;
            public const int Scheduled = 15;
            public const int AgentAccount = 16;
            public const int AwaitStable = 17;
            public const int CpuUnits = 18;
            public const int LoadType = 19;
            public const int LoadIntensity = 20;
            public const int ValidationTestId = 21;
            public const int ValidationRunId = 22;
            public const int TeamContext = 23;
        }
    }
}

public static partial class TestTypes
{
    public sealed partial class Group
    {
        public static partial class Tags
        {
            public const int Cpu = 0;
            public const int Gpu = 1;
            public const int Npu = 2;
            public const int Storage = 3;
            public const int Memory = 4;
            public const int Os = 5;
            public const int All_No_Gpu = 6;
            public const int All_Reduced_Gpu = 7;
            public const int All_No_3d = 8;
            public const int All = 9;
            public const int Bottleneck = 10;
            public const int Diagnostic = 11;
            public const int AppTest = 15;
        }
    }
}
