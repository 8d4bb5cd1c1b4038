using System;
using System.Collections;
using System.Diagnostics;
using Argu;
using Microsoft.FSharp.Core;
using static Argu.ArguAttributes;

namespace Renvato;

public static partial class CommandTypes
{
    /// <summary>
    /// Options of the drivers command, written from DriversCommand.Run, which reads the cases
    /// DriversOutput, DriversForce and Drivers_No_Headers by name; laid out as SoftwareArgs is.
    /// </summary>
    [Serializable]
    [DebuggerDisplay("{__DebugDisplay(),nq}")]
    [CompilationMapping(SourceConstructFlags.SumType)]
    public class DriversArgs : IEquatable<DriversArgs>, IStructuralEquatable, IComparable<DriversArgs>, IComparable, IStructuralComparable, IArgParserTemplate
    {
        internal readonly int _tag;
        internal static readonly DriversArgs _unique_DriversForce = new DriversArgs(1);
        internal static readonly DriversArgs _unique_Drivers_No_Headers = new DriversArgs(2);

        internal DriversArgs(int _tag)
        {
            this._tag = _tag;
        }

        public int Tag => _tag;

        [AltCommandLine(new string[] { "-o" })]
        [CompilationMapping(SourceConstructFlags.UnionCase, 0)]
        public static DriversArgs NewDriversOutput(OutputType _format) => new DriversOutput(_format);

        public static DriversArgs DriversForce
        {
            [AltCommandLine(new string[] { "-f" })]
            [CompilationMapping(SourceConstructFlags.UnionCase, 1)]
            get => _unique_DriversForce;
        }

        public static DriversArgs Drivers_No_Headers
        {
            [AltCommandLine(new string[] { "-H" })]
            [CompilationMapping(SourceConstructFlags.UnionCase, 2)]
            get => _unique_Drivers_No_Headers;
        }

        [Serializable]
        public class DriversOutput : DriversArgs
        {
            internal readonly OutputType _format;

            internal DriversOutput(OutputType _format) : base(0)
            {
                this._format = _format;
            }

            [CompilationMapping(SourceConstructFlags.Field, 0, 0)]
            public OutputType format => _format;
        }

        string IArgParserTemplate.Usage => _tag switch
        {
            1 => "force refresh",
            2 => "don't display header",
            _ => "output format",
        };

        internal object __DebugDisplay() => ToString();

        public override string ToString() => ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<DriversArgs, string>>(new PrintfFormat<FSharpFunc<DriversArgs, string>, Unit, string, string, DriversArgs>(StringTable.LookupString(-1293266506))).Invoke(this);

        public int CompareTo(object obj, IComparer comp)
        {
            DriversArgs other = (DriversArgs)obj;
            if (other == null) return 1;
            if (_tag != other._tag) return _tag - other._tag;
            return this is DriversOutput output ? output._format.CompareTo(((DriversOutput)other)._format, comp) : 0;
        }

        public int CompareTo(DriversArgs obj) => CompareTo(obj, LanguagePrimitives.GenericComparer);

        public int CompareTo(object obj) => CompareTo((DriversArgs)obj);

        public int GetHashCode(IEqualityComparer comp) => this is DriversOutput output ? -1640531527 + output._format.GetHashCode(comp) : _tag;

        public sealed override int GetHashCode() => GetHashCode(LanguagePrimitives.GenericEqualityComparer);

        public bool Equals(DriversArgs obj, IEqualityComparer comp)
        {
            if (obj == null || _tag != obj._tag) return false;
            return !(this is DriversOutput output) || output._format.Equals(((DriversOutput)obj)._format, comp);
        }

        public bool Equals(object obj, IEqualityComparer comp) => obj is DriversArgs other && Equals(other, comp);

        public bool Equals(DriversArgs obj) => Equals(obj, LanguagePrimitives.GenericEqualityComparer);

        public sealed override bool Equals(object obj) => obj is DriversArgs other && Equals(other);
    }
}
