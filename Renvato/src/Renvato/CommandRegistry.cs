/*
 * Maps integer command ids to handlers that run CPU, memory, storage, GPU, stress, NPU, OS and
 * network measurements and return each result as a string. Each handler is a stateless FSharpFunc
 * subclass with one shared instance. Its Invoke takes the fields it needs from a CommandArgs
 * record, forwards them to a test class and ignores the rest. The command list and the id-keyed
 * map both come from CommandTable. A caller finds a command with FindCommand and then invokes its
 * Handler with a CommandArgs.
 */
namespace Renvato;

using System;
using System.Collections;
using Microsoft.FSharp.Core;
using Microsoft.FSharp.Collections;

/// <summary>
/// Command registry for Renvato command processing.
/// Each command has an id, a name and a handler.
/// The handler takes the command arguments (count, size, label) and returns the result string.
/// </summary>
public static class CommandRegistry
{
    // All commands with their IDs
    internal static FSharpList<Command> Commands => CommandTable.CommandList;

    // Command lookup map, keyed by command id
    public static FSharpMap<int, Command> CommandMap => CommandTable.CommandsById;

    /// <summary>
    /// Returns Some with the command when the id is a key of CommandMap and None otherwise, so an
    /// unknown id comes back as an empty option rather than an exception.
    /// </summary>
    public static FSharpOption<Command> FindCommand(int id)
    {
        // CommandMap re-reads CommandTable.CommandsById on each access, so every lookup sees
        // whatever map that property returns at the time of the call.
        return MapModule.TryFind(id, CommandMap);
    }

    // Command info record
    public sealed class Command
    {
        /// <summary>
        /// The fields are internal and not readonly. The public properties below only read them, so
        /// outside the assembly the constructor is the only way to set them, while handlers and
        /// CommandKeyPairer read the fields directly.
        /// </summary>
        internal int CommandId;
        internal string CommandName;
        internal FSharpFunc<CommandArgs, string> CommandHandler;

        /// <summary>
        /// Stores the values as given with no checks, so a null name or handler is accepted here
        /// and only fails later where it is used.
        /// </summary>
        public Command(int id, string name, FSharpFunc<CommandArgs, string> handler)
        {
            CommandId = id;
            CommandName = name;
            CommandHandler = handler;
        }

        public int Id => CommandId;

        public string Name => CommandName;

        public FSharpFunc<CommandArgs, string> Handler => CommandHandler;
    }

    /// Command args record
    public sealed class CommandArgs : IEquatable<CommandArgs>, IStructuralEquatable, IComparable<CommandArgs>, IComparable, IStructuralComparable
    {
        /// <summary>
        /// Every handler receives all three values but reads only the fields its test takes, so a
        /// label-only command ignores whatever count and size hold.
        /// </summary>
        internal int ArgCount;
        internal ulong ArgSize;
        internal string ArgLabel;

        public CommandArgs(int count, ulong size, string label)
        {
            ArgCount = count;
            ArgSize = size;
            ArgLabel = label;
        }

        public int Count => ArgCount;

        public ulong Size => ArgSize;

        public string Label => ArgLabel;

        /// <summary>
        /// Orders by count, then size, then ordinal label, and returns at the first difference; a
        /// null other sorts below this instance. Example: (2, 10, "b") against (2, 5, "a") has
        /// equal counts, then 10 beats 5, so the result is positive and the labels are never
        /// compared.
        /// </summary>
        public int CompareTo(CommandArgs other)
        {
            if (other == null)
            {
                return 1;
            }
            int result = ArgCount.CompareTo(other.ArgCount);
            if (result != 0)
            {
                return result;
            }
            result = ArgSize.CompareTo(other.ArgSize);
            if (result != 0)
            {
                return result;
            }
            // CompareOrdinal ranks a null label below any non-null label and treats two null
            // labels as equal.
            return string.CompareOrdinal(ArgLabel, other.ArgLabel);
        }

        public int CompareTo(object obj)
        {
            // The cast throws InvalidCastException for an object of another type, while a null
            // object becomes a null CommandArgs and yields 1.
            return CompareTo((CommandArgs)obj);
        }

        public int CompareTo(object obj, IComparer comparer)
        {
            // The comparer is ignored, so structural comparison gives the same order as the typed
            // CompareTo.
            return CompareTo((CommandArgs)obj);
        }

        /// <summary>
        /// Adds the value and two shifted copies of the running hash to a fixed constant; in an
        /// unchecked context the sum wraps on overflow. Example: Mix(0, 5) is -1640531527 + 5 =
        /// -1640531522.
        /// </summary>
        private static int Mix(int hash, int value)
        {
            return -1640531527 + (value + ((hash << 6) + (hash >> 2)));
        }

        public int GetHashCode(IEqualityComparer comparer)
        {
            // Folds label, size and count in that order, so moving a value from one field to
            // another changes the hash. Equal records get equal hashes because every field hashed
            // here is also compared in Equals.
            int hash = 0;
            // A null label contributes 0 instead of calling GetHashCode on null.
            hash = Mix(hash, ArgLabel == null ? 0 : ArgLabel.GetHashCode());
            // The 64-bit size is reduced to 32 bits by XOR of its low and high halves. Example:
            // 0x1_0000_0002 gives 2 ^ 1 = 3.
            hash = Mix(hash, (int)ArgSize ^ (int)(ArgSize >> 32));
            hash = Mix(hash, ArgCount);
            return hash;
        }

        public override int GetHashCode()
        {
            // Passes F#'s generic equality comparer so both overloads give one result, although
            // the overload it calls does not use the comparer.
            return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
        }

        public bool StructurallyEquals(CommandArgs other, IEqualityComparer comparer)
        {
            // The comparer is ignored; structural equality is the same field-by-field check as
            // Equals(CommandArgs).
            return Equals(other);
        }

        public bool Equals(object obj, IEqualityComparer comparer)
        {
            return obj is CommandArgs other && StructurallyEquals(other, comparer);
        }

        public bool Equals(CommandArgs other)
        {
            // string.Equals compares labels ordinally and treats two null labels as equal, which
            // matches how CompareTo and the hash handle null.
            return other != null
                && ArgCount == other.ArgCount
                && ArgSize == other.ArgSize
                && string.Equals(ArgLabel, other.ArgLabel);
        }

        public override bool Equals(object obj)
        {
            // Objects of another type, and null, are reported as unequal rather than causing a
            // cast error.
            return obj is CommandArgs other && Equals(other);
        }
    }

    // Pairs each command with its id for the lookup map
    internal sealed class CommandKeyPairer : FSharpFunc<Command, Tuple<int, Command>>
    {
        /// <summary>
        /// The pairer holds no state, so one shared instance serves every call; each handler below
        /// uses the same single-instance pattern.
        /// </summary>
        internal static readonly CommandKeyPairer KeyPairerInstance = new CommandKeyPairer();

        internal CommandKeyPairer()
        {
        }

        public override Tuple<int, Command> Invoke(Command command)
        {
            // The key is read from the command's own id field, so the key of a pair always matches
            // that command's Id.
            return new Tuple<int, Command>(command.CommandId, command);
        }
    }

    // CPU BENCHMARKS
    internal sealed class CpuBenchmarkFirst : FSharpFunc<CommandArgs, string>
    {
        internal static readonly CpuBenchmarkFirst CpuBenchmarkFirstInstance = new CpuBenchmarkFirst();

        internal CpuBenchmarkFirst()
        {
        }

        public override string Invoke(CommandArgs args)
        {
            // Count and size pass through unchanged. The CPU handlers differ only in which CpuTest
            // measurement they call.
            return CpuTest.MeasureBestOfTwoAlt(args.ArgCount, args.ArgSize);
        }
    }

    internal sealed class CpuBenchmarkSecond : FSharpFunc<CommandArgs, string>
    {
        internal static readonly CpuBenchmarkSecond CpuBenchmarkSecondInstance = new CpuBenchmarkSecond();

        internal CpuBenchmarkSecond()
        {
        }

        public override string Invoke(CommandArgs args)
        {
            return CpuTest.MeasureBestOfTwo(args.ArgCount, args.ArgSize);
        }
    }

    internal sealed class CpuBenchmarkThird : FSharpFunc<CommandArgs, string>
    {
        internal static readonly CpuBenchmarkThird CpuBenchmarkThirdInstance = new CpuBenchmarkThird();

        internal CpuBenchmarkThird()
        {
        }

        public override string Invoke(CommandArgs args)
        {
            return CpuTest.MeasureOnce(args.ArgCount, args.ArgSize);
        }
    }

    internal sealed class CpuBenchmarkFourth : FSharpFunc<CommandArgs, string>
    {
        internal static readonly CpuBenchmarkFourth CpuBenchmarkFourthInstance = new CpuBenchmarkFourth();

        internal CpuBenchmarkFourth()
        {
        }

        public override string Invoke(CommandArgs args)
        {
            return CpuTest.MeasureParallel(args.ArgCount, args.ArgSize);
        }
    }

    internal sealed class CpuBenchmarkFifth : FSharpFunc<CommandArgs, string>
    {
        internal static readonly CpuBenchmarkFifth CpuBenchmarkFifthInstance = new CpuBenchmarkFifth();

        internal CpuBenchmarkFifth()
        {
        }

        public override string Invoke(CommandArgs args)
        {
            return CpuTest.MeasureSingleThread(args.ArgCount, args.ArgSize);
        }
    }

    // MEMORY BENCHMARKS
    internal sealed class MemoryBenchmarkFirst : FSharpFunc<CommandArgs, string>
    {
        internal static readonly MemoryBenchmarkFirst MemoryBenchmarkFirstInstance = new MemoryBenchmarkFirst();

        internal MemoryBenchmarkFirst()
        {
        }

        public override string Invoke(CommandArgs args)
        {
            // All arguments are ignored because the bandwidth call takes no parameters.
            return MemoryTest.MeasureBandwidth();
        }
    }

    internal sealed class MemoryBenchmarkByLabel : FSharpFunc<CommandArgs, string>
    {
        internal static readonly MemoryBenchmarkByLabel MemoryBenchmarkByLabelInstance = new MemoryBenchmarkByLabel();

        internal MemoryBenchmarkByLabel()
        {
        }

        public override string Invoke(CommandArgs args)
        {
            // Only the label is passed on; count and size are ignored.
            return MemoryTest.BuildLatencyJson(args.ArgLabel);
        }
    }

    // STORAGE BENCHMARKS
    internal sealed class StorageBenchmarkByLabel : FSharpFunc<CommandArgs, string>
    {
        internal static readonly StorageBenchmarkByLabel StorageBenchmarkByLabelInstance = new StorageBenchmarkByLabel();

        internal StorageBenchmarkByLabel()
        {
        }

        public override string Invoke(CommandArgs args)
        {
            // Only the label reaches the storage test.
            return StorageTest.RunStorageTestJson(args.ArgLabel);
        }
    }

    // GPU BENCHMARKS
    internal sealed class GpuBenchmarkCountSize : FSharpFunc<CommandArgs, string>
    {
        internal static readonly GpuBenchmarkCountSize GpuBenchmarkCountSizeInstance = new GpuBenchmarkCountSize();

        internal GpuBenchmarkCountSize()
        {
        }

        public override string Invoke(CommandArgs args)
        {
            // Count and size are both forwarded, with size kept as a full 64-bit value.
            return GpuTest.RunTimedComputeJson(args.ArgCount, args.ArgSize);
        }
    }

    internal sealed class GpuBenchmarkSizeOnly : FSharpFunc<CommandArgs, string>
    {
        internal static readonly GpuBenchmarkSizeOnly GpuBenchmarkSizeOnlyInstance = new GpuBenchmarkSizeOnly();

        internal GpuBenchmarkSizeOnly()
        {
        }

        public override string Invoke(CommandArgs args)
        {
            // Only the 64-bit size is used; count and label are ignored.
            return GpuTest.RunOpenClBenchmarkJson(args.ArgSize);
        }
    }

    internal sealed class GpuBenchmarkSizeAlt : FSharpFunc<CommandArgs, string>
    {
        internal static readonly GpuBenchmarkSizeAlt GpuBenchmarkSizeAltInstance = new GpuBenchmarkSizeAlt();

        internal GpuBenchmarkSizeAlt()
        {
        }

        public override string Invoke(CommandArgs args)
        {
            return GpuTest.RunMemoryTestJson(args.ArgSize);
        }
    }

    // STRESS TESTS
    internal sealed class StressBenchmarkLabelSize : FSharpFunc<CommandArgs, string>
    {
        internal static readonly StressBenchmarkLabelSize StressBenchmarkLabelSizeInstance = new StressBenchmarkLabelSize();

        internal StressBenchmarkLabelSize()
        {
        }

        public override string Invoke(CommandArgs args)
        {
            // Passes the label first and the size second, ignoring count.
            return StressTest.RunStressMode(args.ArgLabel, args.ArgSize);
        }
    }

    // NPU BENCHMARKS
    internal sealed class NpuBenchmark : FSharpFunc<CommandArgs, string>
    {
        internal static readonly NpuBenchmark NpuBenchmarkInstance = new NpuBenchmark();

        internal NpuBenchmark()
        {
        }

        public override string Invoke(CommandArgs args)
        {
            // The arguments are ignored; the result comes from NpuTest alone.
            return NpuTest.GetResultJson();
        }
    }

    // SYSTEM INFO COMMANDS
    internal sealed class OsBenchmarkFirst : FSharpFunc<CommandArgs, string>
    {
        internal static readonly OsBenchmarkFirst OsBenchmarkFirstInstance = new OsBenchmarkFirst();

        internal OsBenchmarkFirst()
        {
        }

        public override string Invoke(CommandArgs args)
        {
            // Takes no arguments from the record.
            return OsTest.MeasureOs1Average();
        }
    }

    internal sealed class OsBenchmarkSecond : FSharpFunc<CommandArgs, string>
    {
        internal static readonly OsBenchmarkSecond OsBenchmarkSecondInstance = new OsBenchmarkSecond();

        internal OsBenchmarkSecond()
        {
        }

        public override string Invoke(CommandArgs args)
        {
            return OsTest.MeasureOs2Average();
        }
    }

    internal sealed class OsBenchmarkIndexed : FSharpFunc<CommandArgs, string>
    {
        internal static readonly OsBenchmarkIndexed OsBenchmarkIndexedInstance = new OsBenchmarkIndexed();

        internal OsBenchmarkIndexed()
        {
        }

        public override string Invoke(CommandArgs args)
        {
            // In an unchecked context the cast keeps only the low 32 bits of size, so a size above
            // int.MaxValue reaches the test as a different, possibly negative, number.
            return OsTest.KeepOs1Busy((int)args.ArgSize);
        }
    }

    internal sealed class GpuBenchmarkAlt : FSharpFunc<CommandArgs, string>
    {
        internal static readonly GpuBenchmarkAlt GpuBenchmarkAltInstance = new GpuBenchmarkAlt();

        internal GpuBenchmarkAlt()
        {
        }

        public override string Invoke(CommandArgs args)
        {
            return GpuTest.RunIterationTestMessage(args.ArgCount, args.ArgSize);
        }
    }

    // NETWORK BENCHMARKS
    internal sealed class NetBenchmarkCountLabel : FSharpFunc<CommandArgs, string>
    {
        internal static readonly NetBenchmarkCountLabel NetBenchmarkCountLabelInstance = new NetBenchmarkCountLabel();

        internal NetBenchmarkCountLabel()
        {
        }

        public override string Invoke(CommandArgs args)
        {
            // Size, cast to int in the same way as above, goes first and the label second; count
            // is ignored.
            return NetTest.RunLatencyTest((int)args.ArgSize, args.ArgLabel);
        }
    }

    internal sealed class CpuBenchmarkSixth : FSharpFunc<CommandArgs, string>
    {
        internal static readonly CpuBenchmarkSixth CpuBenchmarkSixthInstance = new CpuBenchmarkSixth();

        internal CpuBenchmarkSixth()
        {
        }

        public override string Invoke(CommandArgs args)
        {
            return CpuTest.MeasureRoundedA(args.ArgCount, args.ArgSize);
        }
    }

    internal sealed class NetBenchmarkByLabel : FSharpFunc<CommandArgs, string>
    {
        internal static readonly NetBenchmarkByLabel NetBenchmarkByLabelInstance = new NetBenchmarkByLabel();

        internal NetBenchmarkByLabel()
        {
        }

        public override string Invoke(CommandArgs args)
        {
            // Only the label is forwarded to the DNS test.
            return NetTest.RunDnsTest(args.ArgLabel);
        }
    }

    internal sealed class NetBenchmarkByLabelAlt : FSharpFunc<CommandArgs, string>
    {
        internal static readonly NetBenchmarkByLabelAlt NetBenchmarkByLabelAltInstance = new NetBenchmarkByLabelAlt();

        internal NetBenchmarkByLabelAlt()
        {
        }

        public override string Invoke(CommandArgs args)
        {
            // Only the label is forwarded; count and size are ignored.
            return NetTest.RunSpeedTestExternal(args.ArgLabel);
        }
    }

    internal sealed class CpuBenchmarkSeventh : FSharpFunc<CommandArgs, string>
    {
        internal static readonly CpuBenchmarkSeventh CpuBenchmarkSeventhInstance = new CpuBenchmarkSeventh();

        internal CpuBenchmarkSeventh()
        {
        }

        public override string Invoke(CommandArgs args)
        {
            return CpuTest.MeasureRoundedB(args.ArgCount, args.ArgSize);
        }
    }

    internal sealed class CpuBenchmarkEighth : FSharpFunc<CommandArgs, string>
    {
        internal static readonly CpuBenchmarkEighth CpuBenchmarkEighthInstance = new CpuBenchmarkEighth();

        internal CpuBenchmarkEighth()
        {
        }

        public override string Invoke(CommandArgs args)
        {
            return CpuTest.MeasureRoundedC(args.ArgCount, args.ArgSize);
        }
    }

    internal sealed class MemoryBenchmarkSecond : FSharpFunc<CommandArgs, string>
    {
        internal static readonly MemoryBenchmarkSecond MemoryBenchmarkSecondInstance = new MemoryBenchmarkSecond();

        internal MemoryBenchmarkSecond()
        {
        }

        public override string Invoke(CommandArgs args)
        {
            // The arguments are ignored; the probe chooses its own size.
            return MemoryTest.ProbeDefaultSize();
        }
    }
}
