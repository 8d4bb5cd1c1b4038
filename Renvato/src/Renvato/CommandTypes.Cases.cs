using System;
using System.Collections;
using System.Reflection;
using Argu;
using Microsoft.FSharp.Core;
using Microsoft.FSharp.Reflection;
using static Argu.ArguAttributes;

namespace Renvato;

/// <summary>
/// Union members the other CommandTypes parts call or Argu needs and no part holds: case heads,
/// case classes and the structural equality/order/hash the F# compiler would have generated.
/// </summary>
public static partial class CommandTypes
{
    private static object[] UnionFields<T>(T value) =>
        FSharpValue.GetUnionFields(value, typeof(T), FSharpOption<BindingFlags>.Some(BindingFlags.Public | BindingFlags.NonPublic)).Item2;

    /// <summary>
    /// Same-case payloads compared field by field, as F# compiles union comparison.
    /// </summary>
    internal static int CompareUnionFields<T>(IComparer comp, T @this, T obj)
    {
        object[] a = UnionFields(@this);
        object[] b = UnionFields(obj);
        for (int i = 0; i < a.Length; i++)
        {
            int c = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a[i], b[i]);
            if (c != 0) return c;
        }
        return 0;
    }

    internal static bool EqualUnionFields<T>(IEqualityComparer comp, T @this, T obj)
    {
        object[] a = UnionFields(@this);
        object[] b = UnionFields(obj);
        for (int i = 0; i < a.Length; i++)
        {
            if (!LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a[i], b[i])) return false;
        }
        return true;
    }

    internal static int HashUnionFields<T>(IEqualityComparer comp, T @this, int tag)
    {
        int num = tag;
        foreach (object field in UnionFields(@this))
        {
            num = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, field) + ((num << 6) + (num >> 2)));
        }
        return num;
    }

    internal static int CompareCliArguments(CliArguments @this, CliArguments obj, Unit unitVar) => CompareUnionFields(LanguagePrimitives.GenericComparer, @this, obj);

    internal static int CompareCliArgumentsWithComparer(IComparer comp, CliArguments @this, CliArguments obj, Unit unitVar) => CompareUnionFields(comp, @this, obj);

    internal static int ComputeStructuralHash(IEqualityComparer comp, CliArguments @this, Unit unitVar) => HashUnionFields(comp, @this, @this.Tag);

    internal static bool StructurallyEquals(CliArguments @this, CliArguments obj, IEqualityComparer comp, Unit unitVar) => EqualUnionFields(comp, @this, obj);

    public partial class CliArguments
    {
        internal class BatteryDebugProxy
        {
            internal Battery _obj;

            public BatteryDebugProxy(Battery obj)
            {
                _obj = obj;
            }

            [CompilationMapping(SourceConstructFlags.Field, 11, 0)]
            public ParseResults<BatteryArgs> Item => _obj.item;
        }

        internal partial class RunExternalDebugProxy
        {
            internal RunExternal _obj;
        }
    }

    [Serializable]
    [CompilationMapping(SourceConstructFlags.SumType)]
    public abstract partial class ExternalArgs
    {
        /// <summary>
        /// Case number: 0 ExtTest, 1 ExtPid, 2 ExtDur, 3 ExtIntArg, 4 ExtStrArg (the order the
        /// Equals and Compare switches use).
        /// </summary>
        internal readonly int _tag;

        internal ExternalArgs(int _tag)
        {
            this._tag = _tag;
        }

        public int Tag => _tag;

        [CompilationMapping(SourceConstructFlags.UnionCase, 0)]
        public static ExternalArgs NewExtTest(int _test) => new ExtTest(_test);

        [CompilationMapping(SourceConstructFlags.UnionCase, 1)]
        public static ExternalArgs NewExtPid(int _pid) => new ExtPid(_pid);

        [CompilationMapping(SourceConstructFlags.UnionCase, 2)]
        public static ExternalArgs NewExtDur(int _duration) => new ExtDur(_duration);

        [CompilationMapping(SourceConstructFlags.UnionCase, 3)]
        public static ExternalArgs NewExtIntArg(string _intArg) => new ExtIntArg(_intArg);

        [CompilationMapping(SourceConstructFlags.UnionCase, 4)]
        public static ExternalArgs NewExtStrArg(string _strArg) => new ExtStrArg(_strArg);

        public int CompareTo(ExternalArgs obj) => obj is null ? 1 : CompareExternalArgs(this, obj, null);
    }

    [Serializable]
    [NoAppSettings]
    [CompilationMapping(SourceConstructFlags.SumType)]
    public partial class BootTimesArgs
    {
        /// <summary>
        /// Case number: 0 BootTimesType, 1 BootTimesSince, 2 BootTimesLimit, 3 BootTimesId,
        /// 4 BootTimesJson (the order HashBootTimesArgs uses).
        /// </summary>
        internal readonly int _tag;

        internal static readonly BootTimesArgs _unique_BootTimesJson = new BootTimesArgs(4);

        internal BootTimesArgs(int _tag)
        {
            this._tag = _tag;
        }

        public int Tag => _tag;

        [CustomCommandLine("--type", new string[] { })]
        [CompilationMapping(SourceConstructFlags.UnionCase, 0)]
        public static BootTimesArgs NewBootTimesType(string _transitionType) => new BootTimesType(_transitionType);

        [CustomCommandLine("--since", new string[] { })]
        [CompilationMapping(SourceConstructFlags.UnionCase, 1)]
        public static BootTimesArgs NewBootTimesSince(string _since) => new BootTimesSince(_since);

        [CustomCommandLine("--limit", new string[] { })]
        [CompilationMapping(SourceConstructFlags.UnionCase, 2)]
        public static BootTimesArgs NewBootTimesLimit(int _limit) => new BootTimesLimit(_limit);

        [CustomCommandLine("--id", new string[] { })]
        [CompilationMapping(SourceConstructFlags.UnionCase, 3)]
        public static BootTimesArgs NewBootTimesId(string _id) => new BootTimesId(_id);

        /// <summary>
        /// BootTimesCommand.HasJsonFlag reads this switch as "--json".
        /// </summary>
        public static BootTimesArgs BootTimesJson
        {
            [CustomCommandLine("--json", new string[] { })]
            [CompilationMapping(SourceConstructFlags.UnionCase, 4)]
            get => _unique_BootTimesJson;
        }

        [Serializable]
        public class BootTimesId : BootTimesArgs
        {
            internal readonly string _id;

            internal BootTimesId(string _id) : base(3)
            {
                this._id = _id;
            }

            [CompilationMapping(SourceConstructFlags.Field, 3, 0)]
            public string id => _id;
        }

        string IArgParserTemplate.Usage => _tag switch
        {
            0 => "transition type",
            1 => "since",
            2 => "limit",
            3 => "id",
            _ => "json output",
        };

        public override string ToString() => ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<BootTimesArgs, string>>(new PrintfFormat<FSharpFunc<BootTimesArgs, string>, Unit, string, string, BootTimesArgs>(StringTable.LookupString(-1293266506))).Invoke(this);

        public int CompareTo(object obj, IComparer comp)
        {
            BootTimesArgs other = (BootTimesArgs)obj;
            if (other == null) return 1;
            return _tag != other._tag ? _tag - other._tag : CompareUnionFields(comp, this, other);
        }

        public int CompareTo(BootTimesArgs obj) => CompareTo(obj, LanguagePrimitives.GenericComparer);

        public int CompareTo(object obj) => CompareTo((BootTimesArgs)obj);

        public int GetHashCode(IEqualityComparer comp) => HashBootTimesArgs(this, null);

        public sealed override int GetHashCode() => HashBootTimesArgs(this, null);

        public bool Equals(BootTimesArgs obj, IEqualityComparer comp) => obj != null && _tag == obj._tag && EqualUnionFields(comp, this, obj);

        public bool Equals(object obj, IEqualityComparer comp) => obj is BootTimesArgs other && Equals(other, comp);

        public bool Equals(BootTimesArgs obj) => Equals(obj, LanguagePrimitives.GenericEqualityComparer);

        public sealed override bool Equals(object obj) => obj is BootTimesArgs other && Equals(other);
    }

    public partial class BatteryArgs
    {
        [Serializable]
        public class StopThreshold : BatteryArgs
        {
            internal readonly int _threshold;

            internal StopThreshold(int _threshold) : base(0)
            {
                this._threshold = _threshold;
            }

            [CompilationMapping(SourceConstructFlags.Field, 0, 0)]
            public int threshold => _threshold;
        }

        [Serializable]
        public class TeamContext : BatteryArgs
        {
            internal readonly string _teamContextJson;

            internal TeamContext(string _teamContextJson) : base(5)
            {
                this._teamContextJson = _teamContextJson;
            }

            [CompilationMapping(SourceConstructFlags.Field, 5, 0)]
            public string teamContextJson => _teamContextJson;
        }
    }

    public partial class AppTestArgs
    {
        [Serializable]
        public class Category : AppTestArgs
        {
            internal readonly string _category;

            internal Category(string _category) : base(1)
            {
                this._category = _category;
            }

            [CompilationMapping(SourceConstructFlags.Field, 1, 0)]
            public string category => _category;
        }

        [Serializable]
        public class Suite : AppTestArgs
        {
            internal readonly string _suite;

            internal Suite(string _suite) : base(2)
            {
                this._suite = _suite;
            }

            [CompilationMapping(SourceConstructFlags.Field, 2, 0)]
            public string suite => _suite;
        }

        [Serializable]
        public class Run : AppTestArgs
        {
            internal readonly string _path;

            internal Run(string _path) : base(3)
            {
                this._path = _path;
            }

            [CompilationMapping(SourceConstructFlags.Field, 3, 0)]
            public string path => _path;
        }

        [Serializable]
        public class AppTestOutput : AppTestArgs
        {
            internal readonly OutputType _format;

            internal AppTestOutput(OutputType _format) : base(5)
            {
                this._format = _format;
            }

            [CompilationMapping(SourceConstructFlags.Field, 5, 0)]
            public OutputType format => _format;
        }

        [Serializable]
        public class Validate : AppTestArgs
        {
            internal readonly string _path;

            internal Validate(string _path) : base(6)
            {
                this._path = _path;
            }

            [CompilationMapping(SourceConstructFlags.Field, 6, 0)]
            public string path => _path;
        }

        internal partial class ValidateDebugProxy
        {
            internal Validate _obj;

            public ValidateDebugProxy(Validate obj)
            {
                _obj = obj;
            }
        }

        [Serializable]
        public class Scenario : AppTestArgs
        {
            internal readonly string _selector;

            internal Scenario(string _selector) : base(8)
            {
                this._selector = _selector;
            }

            [CompilationMapping(SourceConstructFlags.Field, 8, 0)]
            public string selector => _selector;
        }

        [Serializable]
        public class Duration : AppTestArgs
        {
            internal readonly int _seconds;

            internal Duration(int _seconds) : base(9)
            {
                this._seconds = _seconds;
            }

            [CompilationMapping(SourceConstructFlags.Field, 9, 0)]
            public int seconds => _seconds;
        }

        string IArgParserTemplate.Usage => _tag switch
        {
            0 => "list app tests",
            1 => "category",
            2 => "suite",
            3 => "run the app test at path",
            4 => "run all app tests",
            5 => "output format",
            6 => "validate the app test at path",
            7 => "list scenarios",
            8 => "scenario",
            _ => "duration in seconds",
        };

        public int GetHashCode(IEqualityComparer comp) => HashUnionFields(comp, this, _tag);

        public sealed override int GetHashCode() => GetHashCode(LanguagePrimitives.GenericEqualityComparer);

        public bool Equals(AppTestArgs obj, IEqualityComparer comp) => obj != null && _tag == obj._tag && EqualUnionFields(comp, this, obj);

        public bool Equals(object obj, IEqualityComparer comp) => obj is AppTestArgs other && Equals(other, comp);

        public bool Equals(AppTestArgs obj) => Equals(obj, LanguagePrimitives.GenericEqualityComparer);

        public sealed override bool Equals(object obj) => obj is AppTestArgs other && Equals(other);
    }

    public sealed partial class OutputType
    {
        /// <summary>
        /// Case numbers by case name, as DriversCommand, SoftwareCommand and TestCommand switch on them.
        /// </summary>
        public static class Tags
        {
            public const int Human = 0;
            public const int Csv = 1;
            public const int Json = 2;
        }
    }

    public partial class NetArgs
    {
        public int CompareTo(object obj, IComparer comp)
        {
            NetArgs other = (NetArgs)obj;
            if (other == null) return 1;
            return _tag != other._tag ? _tag - other._tag : CompareUnionFields(comp, this, other);
        }

        public int CompareTo(NetArgs obj) => CompareTo(obj, LanguagePrimitives.GenericComparer);

        public int CompareTo(object obj) => CompareTo((NetArgs)obj);
    }
}
