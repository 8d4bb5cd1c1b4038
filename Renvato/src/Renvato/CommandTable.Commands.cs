using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;
using static Renvato.CommandRegistry;

namespace Renvato
{
    // The command list CommandRegistry reads (CommandTable held it; it is not in this tree). The ids
    // follow the order of the handlers in CommandRegistry.cs, 1 to 24: the callers' ids agree with
    // it (CpuTest runs 1 to 5, 19, 22 and 23, the CPU handlers at those places; MemoryTest runs 6,
    // 7 and 24). The command names are not in this tree, so each name is its id as text.
    internal static partial class CommandTable
    {
        private static Command Entry(int id, FSharpFunc<CommandArgs, string> handler)
        {
            return new Command(id, id.ToString(System.Globalization.CultureInfo.InvariantCulture), handler);
        }

        internal static FSharpList<Command> CommandList { get; } = ListModule.OfArray(new[]
        {
            Entry(1, CpuBenchmarkFirst.CpuBenchmarkFirstInstance),
            Entry(2, CpuBenchmarkSecond.CpuBenchmarkSecondInstance),
            Entry(3, CpuBenchmarkThird.CpuBenchmarkThirdInstance),
            Entry(4, CpuBenchmarkFourth.CpuBenchmarkFourthInstance),
            Entry(5, CpuBenchmarkFifth.CpuBenchmarkFifthInstance),
            Entry(6, MemoryBenchmarkFirst.MemoryBenchmarkFirstInstance),
            Entry(7, MemoryBenchmarkByLabel.MemoryBenchmarkByLabelInstance),
            Entry(8, StorageBenchmarkByLabel.StorageBenchmarkByLabelInstance),
            Entry(9, GpuBenchmarkCountSize.GpuBenchmarkCountSizeInstance),
            Entry(10, GpuBenchmarkSizeOnly.GpuBenchmarkSizeOnlyInstance),
            Entry(11, GpuBenchmarkSizeAlt.GpuBenchmarkSizeAltInstance),
            Entry(12, StressBenchmarkLabelSize.StressBenchmarkLabelSizeInstance),
            Entry(13, NpuBenchmark.NpuBenchmarkInstance),
            Entry(14, OsBenchmarkFirst.OsBenchmarkFirstInstance),
            Entry(15, OsBenchmarkSecond.OsBenchmarkSecondInstance),
            Entry(16, OsBenchmarkIndexed.OsBenchmarkIndexedInstance),
            Entry(17, GpuBenchmarkAlt.GpuBenchmarkAltInstance),
            Entry(18, NetBenchmarkCountLabel.NetBenchmarkCountLabelInstance),
            Entry(19, CpuBenchmarkSixth.CpuBenchmarkSixthInstance),
            Entry(20, NetBenchmarkByLabel.NetBenchmarkByLabelInstance),
            Entry(21, NetBenchmarkByLabelAlt.NetBenchmarkByLabelAltInstance),
            Entry(22, CpuBenchmarkSeventh.CpuBenchmarkSeventhInstance),
            Entry(23, CpuBenchmarkEighth.CpuBenchmarkEighthInstance),
            Entry(24, MemoryBenchmarkSecond.MemoryBenchmarkSecondInstance),
        });

        internal static FSharpMap<int, Command> CommandsById { get; } =
            MapModule.OfList(ListModule.Map(CommandKeyPairer.KeyPairerInstance, CommandList));
    }
}
