/*
 * Defines the argument cases for the metrics and monitor commands as closed sets of cases that the
 * Argu parser reads through IArgParserTemplate. MetricsArgs tells its cases apart by runtime
 * subclass. MonitorArgs stores an integer tag, shares one instance for each case without data, and
 * uses a MonitorOutput subclass for the case that carries an OutputType. Equality, ordering and
 * hashing check the case first and compare the carried value only when both sides are the same
 * data-carrying case, while Usage maps each tag to help text from StringTable.
 */
using System;
using System.Collections;
using Microsoft.FSharp.Core;

namespace Renvato
{
    public static partial class CommandTypes
    {
        public abstract partial class MetricsArgs : IEquatable<MetricsArgs>, IStructuralEquatable, IComparable<MetricsArgs>, IComparable, IStructuralComparable, Argu.IArgParserTemplate
        {
            /// <summary>
            /// The GetType check comes first because it guarantees that the casts to Since or
            /// MetricsOutput below cannot fail. Cases without data, such as _Metrics_No_Headers,
            /// fall through to true once the types match.
            /// </summary>
            public bool Equals(MetricsArgs obj)
            {
                if (obj == null)
                {
                    return false;
                }
                if (GetType() != obj.GetType())
                {
                    return false;
                }
                if (this is Since since)
                {
                    // The static string.Equals treats two null formats as equal and otherwise
                    // compares ordinally and case-sensitively.
                    return string.Equals(since._format, ((Since)obj)._format);
                }
                if (this is MetricsOutput output)
                {
                    return output._format.Equals(((MetricsOutput)obj)._format);
                }
                return true;
            }

            /// <summary>
            /// This override is sealed, so every subclass shares this equality, and null or a
            /// non-MetricsArgs object gives false.
            /// </summary>
            public sealed override bool Equals(object obj)
            {
                MetricsArgs other = obj as MetricsArgs;
                if (other != null)
                {
                    return Equals(other);
                }
                return false;
            }

            [Serializable]
            public class MetricsOutput : MetricsArgs
            {
                internal readonly OutputType _format;

                internal MetricsOutput(OutputType _format)
                {
                    this._format = _format;
                }

                [CompilationMapping(SourceConstructFlags.Field, 1, 0)]
                public OutputType format
                {
                    get { return _format; }
                }
            }

            [Serializable]
            public class Since : MetricsArgs
            {
                /// <summary>
                /// The since value is stored as given, without parsing, so equality compares it
                /// character by character.
                /// </summary>
                internal readonly string _format;

                internal Since(string _format)
                {
                    this._format = _format;
                }

                [CompilationMapping(SourceConstructFlags.Field, 0, 0)]
                public string format
                {
                    get { return _format; }
                }
            }

            [Serializable]
            internal class _Metrics_No_Headers : MetricsArgs
            {
                internal _Metrics_No_Headers()
                {
                }
            }
        }

        [Serializable]
        [RequireQualifiedAccess]
        [CompilationMapping(SourceConstructFlags.SumType)]
        public class MonitorArgs : IEquatable<MonitorArgs>, IStructuralEquatable, IComparable<MonitorArgs>, IComparable, IStructuralComparable, Argu.IArgParserTemplate
        {
            /// <summary>
            /// The tag is the case number: 0 is Start, 1 is Stop, 2 is Status and 3 is
            /// MonitorOutput. Equality, comparison, hashing and Usage all branch on it.
            /// </summary>
            internal readonly int _tag;

            /// <summary>
            /// Each of the three cases without data is a single shared instance created once when
            /// the type loads, so the Start, Stop and Status properties always return the same
            /// object.
            /// </summary>
            internal static readonly MonitorArgs _unique_Start = new MonitorArgs(0);

            internal static readonly MonitorArgs _unique_Stop = new MonitorArgs(1);

            internal static readonly MonitorArgs _unique_Status = new MonitorArgs(2);

            internal MonitorArgs(int _tag)
            {
                this._tag = _tag;
            }

            public static MonitorArgs Start
            {
                [CompilationMapping(SourceConstructFlags.UnionCase, 0)]
                get { return _unique_Start; }
            }

            public bool IsStart
            {
                get { return Tag == 0; }
            }

            public static MonitorArgs Stop
            {
                [CompilationMapping(SourceConstructFlags.UnionCase, 1)]
                get { return _unique_Stop; }
            }

            public bool IsStop
            {
                get { return Tag == 1; }
            }

            public static MonitorArgs Status
            {
                [CompilationMapping(SourceConstructFlags.UnionCase, 2)]
                get { return _unique_Status; }
            }

            public bool IsStatus
            {
                get { return Tag == 2; }
            }

            /// <summary>
            /// Unlike the other cases, this one builds a new MonitorOutput on every call, and the
            /// Argu attribute lets -o stand for this option on the command line.
            /// </summary>
            [Argu.ArguAttributes.AltCommandLine("-o")]
            [CompilationMapping(SourceConstructFlags.UnionCase, 3)]
            public static MonitorArgs NewMonitorOutput(OutputType _format)
            {
                return new MonitorOutput(_format);
            }

            public bool IsMonitorOutput
            {
                get { return Tag == 3; }
            }

            public int Tag
            {
                get { return _tag; }
            }

            public int CompareTo(MonitorArgs obj)
            {
                return CompareTo(obj, LanguagePrimitives.GenericComparer);
            }

            public int CompareTo(object obj)
            {
                return CompareTo((MonitorArgs)obj);
            }

            public int CompareTo(object obj, IComparer comp)
            {
                return CompareTo((MonitorArgs)obj, comp);
            }

            /// <summary>
            /// Values are ordered first by case number and then, for two MonitorOutput values, by
            /// format. For example, Stop (1) against Status (2) gives 1 - 2 = -1, so Stop sorts
            /// first. Tags stay between 0 and 3, so the subtraction cannot overflow.
            /// </summary>
            private int CompareTo(MonitorArgs other, IComparer comp)
            {
                // A null argument sorts before any instance, and CompareTo(object) with null also
                // reaches here, while a non-MonitorArgs argument throws InvalidCastException at
                // the cast in that overload.
                if (other == null)
                {
                    return 1;
                }
                if (_tag != other._tag)
                {
                    return _tag - other._tag;
                }
                // This cast assumes that tag 3 instances are MonitorOutput objects, which holds
                // for those built through NewMonitorOutput.
                if (Tag == 3)
                {
                    OutputType format = ((MonitorOutput)this)._format;
                    OutputType otherFormat = ((MonitorOutput)other)._format;
                    return format.CompareTo(otherFormat, comp);
                }
                return 0;
            }

            /// <summary>
            /// Cases without data hash to their tag, so Start is 0, Stop is 1 and Status is 2. For
            /// MonitorOutput the seed 3 is mixed: (3 &lt;&lt; 6) + (3 &gt;&gt; 2) = 192, so the
            /// result is -1640531527 + formatHash + 192, where formatHash is the format's
            /// structural hash under comp.
            /// </summary>
            public int GetHashCode(IEqualityComparer comp)
            {
                if (Tag == 3)
                {
                    MonitorOutput output = (MonitorOutput)this;
                    int hash = 3;
                    hash = -1640531527 + (output._format.GetHashCode(comp) + ((hash << 6) + (hash >> 2)));
                    return hash;
                }
                return _tag;
            }

            public sealed override int GetHashCode()
            {
                return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
            }

            /// <summary>
            /// Structural equality passes comp down to the format comparison, whereas
            /// Equals(MonitorArgs) below uses the format's own Equals.
            /// </summary>
            public bool Equals(MonitorArgs obj, IEqualityComparer comp)
            {
                if (obj == null)
                {
                    return false;
                }
                if (_tag != obj._tag)
                {
                    return false;
                }
                if (Tag == 3)
                {
                    OutputType format = ((MonitorOutput)this)._format;
                    OutputType otherFormat = ((MonitorOutput)obj)._format;
                    return format.Equals(otherFormat, comp);
                }
                return true;
            }

            public bool Equals(object obj, IEqualityComparer comp)
            {
                MonitorArgs other = obj as MonitorArgs;
                if (other != null)
                {
                    return Equals(other, comp);
                }
                return false;
            }

            /// <summary>
            /// Each case's help text comes from StringTable by a fixed key. The default branch
            /// covers tag 0, which is Start, and any tag outside 1 to 3.
            /// </summary>
            string Argu.IArgParserTemplate.Usage
            {
                get
                {
                    switch (Tag)
                    {
                        case 1:
                            return StringTable.LookupString(-1293163910);
                        case 2:
                            return StringTable.LookupString(-1293163961);
                        case 3:
                            return StringTable.LookupString(-1293158695);
                        default:
                            return StringTable.LookupString(-1293163992);
                    }
                }
            }

            public bool Equals(MonitorArgs obj)
            {
                if (obj == null)
                {
                    return false;
                }
                if (_tag != obj._tag)
                {
                    return false;
                }
                if (Tag == 3)
                {
                    return ((MonitorOutput)this)._format.Equals(((MonitorOutput)obj)._format);
                }
                return true;
            }

            public sealed override bool Equals(object obj)
            {
                MonitorArgs other = obj as MonitorArgs;
                if (other != null)
                {
                    return Equals(other);
                }
                return false;
            }

            [Serializable]
            public class MonitorOutput : MonitorArgs
            {
                internal readonly OutputType _format;

                /// <summary>
                /// Passing 3 to the base constructor keeps Tag consistent with this subclass, which
                /// the casts in CompareTo, GetHashCode and both Equals overloads depend on.
                /// </summary>
                internal MonitorOutput(OutputType _format) : base(3)
                {
                    this._format = _format;
                }

                [CompilationMapping(SourceConstructFlags.Field, 3, 0)]
                public OutputType format
                {
                    get { return _format; }
                }
            }
        }

        [Serializable]
        [Argu.ArguAttributes.NoAppSettings]
        [CompilationMapping(SourceConstructFlags.SumType)]
        public partial class NetArgs : IEquatable<NetArgs>, IStructuralEquatable, IComparable<NetArgs>, IComparable, IStructuralComparable, Argu.IArgParserTemplate
        {
            /// <summary>
            /// The case number is set once at construction and is read-only afterwards.
            /// </summary>
            internal readonly int _tag;
        }
    }
}
