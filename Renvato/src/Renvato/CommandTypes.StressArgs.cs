/*
 * Models the command-line arguments of a stress command as fourteen cases told apart by an integer
 * tag from 0 to 13, which Argu reads through IArgParserTemplate and the attributes on each case.
 * Cases that carry a value are built by the New… factory methods as instances of nested case types
 * such as StressFlag or KeyValueArgs. The six cases without data, tags 6 to 11, are shared
 * instances held in static fields and handed out by static properties. Each Is… property only
 * tests Tag, and both CompareTo overloads order first by tag and then by the payload of matching
 * cases.
 */
using System;
using System.Collections;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using Argu;
using Microsoft.FSharp.Core;
using static Argu.ArguAttributes;
namespace Renvato
{
    public static partial class CommandTypes
    {
        public partial class StressArgs : IEquatable<StressArgs>, IStructuralEquatable, IComparable<StressArgs>, IComparable, IStructuralComparable, IArgParserTemplate
        {

            /// <summary>
            /// Created once when the type initializes and returned by the SerialNumber property, so
            /// every use of this data-less case reuses the same object with tag 6.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal static readonly StressArgs _unique_SerialNumber = new StressArgs(6);
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal static readonly StressArgs _unique_HostName = new StressArgs(7);
            /// <summary>
            /// Tags 6 to 11 are passed straight to the base constructor because these cases have no
            /// payload and need no nested type.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal static readonly StressArgs _unique_UserName = new StressArgs(8);
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal static readonly StressArgs _unique_Submit = new StressArgs(9);
            /// <summary>
            /// Scheduled and AgentAccount below are marked Hidden on their getters, but their
            /// shared instances are built here exactly like the visible ones.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal static readonly StressArgs _unique_Scheduled = new StressArgs(10);
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal static readonly StressArgs _unique_AgentAccount = new StressArgs(11);
            /// <summary>
            /// Only stores the tag; payload fields such as _stressTest or _key are read from the
            /// nested case types. DynamicDependency tells the trimmer to keep this type's fields,
            /// properties and nested types, which reflection over the cases needs.
            /// </summary>
            [DebuggerNonUserCode, DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicNestedTypes | DynamicallyAccessedMemberTypes.NonPublicNestedTypes | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(StressArgs))]
            internal StressArgs(int _tag)
            {
                this._tag = _tag;
            }

            /// <summary>
            /// AltCommandLine adds -t as a short alias beside the name Argu derives from the case,
            /// and the StressTypes value is taken from the argument that follows.
            /// </summary>
            [AltCommandLine("-t"), CompilationMapping(SourceConstructFlags.UnionCase, 0), DebuggerNonUserCode]
            public static StressArgs NewStressFlag(StressTypes _stressTest)
            {
                return new StressFlag(_stressTest);
            }
            [DebuggerNonUserCode, DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsStressFlag
            {
                [DebuggerNonUserCode]
                get
                {
                    // True only for tag 0; check this before casting to StressArgs.StressFlag,
                    // because that cast throws InvalidCastException for any other case.
                    return this.Tag == 0;
                }

            }
            /// <summary>
            /// The GPU id is kept as a raw string, so no numeric check happens here and CompareTo
            /// orders ids as text.
            /// </summary>
            [AltCommandLine("-g"), CompilationMapping(SourceConstructFlags.UnionCase, 1), DebuggerNonUserCode]
            public static StressArgs NewGpuId(string item)
            {
                return new GpuId(item);
            }
            [DebuggerNonUserCode, DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsGpuId
            {
                [DebuggerNonUserCode]
                get
                {
                    return this.Tag == 1;
                }

            }
            [AltCommandLine("-o"), CompilationMapping(SourceConstructFlags.UnionCase, 2), DebuggerNonUserCode]
            public static StressArgs NewOutput(OutputType _format)
            {
                return new Output(_format);
            }
            [DebuggerNonUserCode, DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsOutput
            {
                [DebuggerNonUserCode]
                get
                {
                    return this.Tag == 2;
                }

            }
            /// <summary>
            /// The duration is a long; its unit is not fixed in this type, and CompareTo orders it
            /// numerically.
            /// </summary>
            [AltCommandLine("-d"), CompilationMapping(SourceConstructFlags.UnionCase, 3), DebuggerNonUserCode]
            public static StressArgs NewDuration(long _duration)
            {
                return new Duration(_duration);
            }
            [DebuggerNonUserCode, DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsDuration
            {
                [DebuggerNonUserCode]
                get
                {
                    return this.Tag == 3;
                }

            }
            [AltCommandLine("-n"), CompilationMapping(SourceConstructFlags.UnionCase, 4), DebuggerNonUserCode]
            public static StressArgs NewCustomName(string _customName)
            {
                return new CustomName(_customName);
            }
            [DebuggerNonUserCode, DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsCustomName
            {
                [DebuggerNonUserCode]
                get
                {
                    return this.Tag == 4;
                }

            }
            /// <summary>
            /// CustomCommandLine replaces the generated name with --tag, -T stays as an alias, and
            /// EqualsAssignment makes Argu expect the two fields joined by '=', so --tag owner=lab
            /// gives key "owner" and value "lab".
            /// </summary>
            [AltCommandLine("-T"), CustomCommandLine("--tag", new string[] { }), EqualsAssignment, CompilationMapping(SourceConstructFlags.UnionCase, 5), DebuggerNonUserCode]
            public static StressArgs NewKeyValueArgs(string _key, string _value)
            {
                return new KeyValueArgs(_key, _value);
            }
            [DebuggerNonUserCode, DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsTag
            {
                [DebuggerNonUserCode]
                get
                {
                    // The property is named IsTag but tests tag 5, the case built by
                    // NewKeyValueArgs, so renaming either side will not keep them in step.
                    return this.Tag == 5;
                }

            }
            /// <summary>
            /// The Argu attributes for this case sit on the getter, and -sn is its short alias; the
            /// getter returns the shared instance rather than building a new one.
            /// </summary>
            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static StressArgs SerialNumber
            {
                [DebuggerNonUserCode]
                [AltCommandLine("-sn")]
                [CompilationMapping(SourceConstructFlags.UnionCase, 6)]
                get
                {
                    return _unique_SerialNumber;
                }
            }
            [DebuggerNonUserCode, DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsSerialNumber
            {
                [DebuggerNonUserCode]
                get
                {
                    // Because the instance is shared, this tag test and a reference comparison
                    // with SerialNumber agree for every value built by this type.
                    return this.Tag == 6;
                }
            }
            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static StressArgs HostName
            {
                [DebuggerNonUserCode]
                [AltCommandLine("-hn")]
                [CompilationMapping(SourceConstructFlags.UnionCase, 7)]
                get
                {
                    return _unique_HostName;
                }
            }
            [DebuggerNonUserCode, DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsHostName
            {
                [DebuggerNonUserCode]
                get
                {
                    return this.Tag == 7;
                }
            }
            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static StressArgs UserName
            {
                [DebuggerNonUserCode]
                [AltCommandLine("-un")]
                [CompilationMapping(SourceConstructFlags.UnionCase, 8)]
                get
                {
                    return _unique_UserName;
                }
            }
            [DebuggerNonUserCode, DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsUserName
            {
                [DebuggerNonUserCode]
                get
                {
                    return this.Tag == 8;
                }
            }
            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static StressArgs Submit
            {
                [DebuggerNonUserCode]
                [AltCommandLine("-s")]
                [CompilationMapping(SourceConstructFlags.UnionCase, 9)]
                get
                {
                    return _unique_Submit;
                }
            }
            [DebuggerNonUserCode, DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsSubmit
            {
                [DebuggerNonUserCode]
                get
                {
                    return this.Tag == 9;
                }
            }
            /// <summary>
            /// Hidden keeps this case out of Argu's usage text; it has no alternate name, so only
            /// the name derived from the case applies.
            /// </summary>
            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static StressArgs Scheduled
            {
                [DebuggerNonUserCode]
                [CompilationMapping(SourceConstructFlags.UnionCase, 10)]
                [Hidden]
                get
                {
                    return _unique_Scheduled;
                }
            }
            [DebuggerNonUserCode, DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsScheduled
            {
                [DebuggerNonUserCode]
                get
                {
                    return this.Tag == 10;
                }
            }
            /// <summary>
            /// Hidden, and CustomCommandLine sets its switch to --agent instead of the derived
            /// name.
            /// </summary>
            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static StressArgs AgentAccount
            {
                [DebuggerNonUserCode]
                [CompilationMapping(SourceConstructFlags.UnionCase, 11)]
                [Hidden]
                [CustomCommandLine("--agent")]
                get
                {
                    return _unique_AgentAccount;
                }
            }
            [DebuggerNonUserCode, DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsAgentAccount
            {
                [DebuggerNonUserCode]
                get
                {
                    return this.Tag == 11;
                }
            }
            /// <summary>
            /// Hidden and spelled --await-stable on the command line; the string is stored as given
            /// and not parsed or validated here.
            /// </summary>
            [CompilationMapping(SourceConstructFlags.UnionCase, 12), Hidden, CustomCommandLine("--await-stable"), DebuggerNonUserCode]
            public static StressArgs NewAwaitStable(string _cron)
            {
                return new AwaitStable(_cron);
            }
            [DebuggerNonUserCode, DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsAwaitStable
            {
                [DebuggerNonUserCode]
                get
                {
                    return this.Tag == 12;
                }

            }
            /// <summary>
            /// Hidden; --team-context is added as an alternate name, and the string is kept
            /// verbatim, so two texts that differ only in spacing are different values and compare
            /// unequal.
            /// </summary>
            [CompilationMapping(SourceConstructFlags.UnionCase, 13), Hidden, AltCommandLine("--team-context"), DebuggerNonUserCode]
            public static StressArgs NewTeamContext(string _teamContextJson)
            {
                return new TeamContext(_teamContextJson);
            }
            [DebuggerNonUserCode, DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsTeamContext
            {
                [DebuggerNonUserCode]
                get
                {
                    return this.Tag == 13;
                }

            }
            /// <summary>
            /// Set once by the constructor and never changed; every Is… property and both CompareTo
            /// overloads rely on it.
            /// </summary>
            [DebuggerNonUserCode, DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public int Tag
            {
                [DebuggerNonUserCode]
                get
                {
                    return this._tag;
                }
            }
            [SpecialName, DebuggerNonUserCode]
            internal object __DebugDisplay()
            {
                // Builds an F# printf format from a string obtained through
                // ResourceDecoder.LookupString and applies the resulting function to this value.
                return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<StressArgs, string>>(new PrintfFormat<FSharpFunc<StressArgs, string>, Unit, string, string, string>(ResourceDecoder.LookupString(-1293242284))).Invoke(this);
            }

            public override string ToString()
            {
                // Uses a different looked-up format string from __DebugDisplay, typed so that the
                // printf result is a function taking this StressArgs.
                return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<StressArgs, string>>(new PrintfFormat<FSharpFunc<StressArgs, string>, Unit, string, string, StressArgs>(ResourceDecoder.LookupString(-1293266506))).Invoke(this);
            }

            /// <summary>
            /// Gives a total order: by tag first, then by the payload of the matching case, so
            /// every StressFlag sorts before every GpuId.
            /// </summary>
            public int CompareTo(StressArgs obj)
            {
                // Any value sorts after null, so x.CompareTo(null) is 1.
                if (ReferenceEquals(null, obj))
                {
                    return 1;
                }
                // The casts below are valid only because both sides share a tag, and the tag fixes
                // the nested case type.
                if (this._tag == obj._tag)
                {
                    switch (this.Tag)
                    {
                        case 0:
                            {
                                StressArgs.StressFlag stressFlag = (StressArgs.StressFlag)this;
                                StressArgs.StressFlag other = (StressArgs.StressFlag)obj;
                                // StressTypes is compared through F#'s generic comparer here; the
                                // overload that takes an IComparer passes the caller's comparer
                                // instead.
                                IComparer genericComparer = LanguagePrimitives.GenericComparer;
                                StressTypes stressTest = stressFlag._stressTest;
                                StressTypes stressTest2 = other._stressTest;
                                return stressTest.CompareTo(stressTest2, genericComparer);
                            }
                        case 1:
                            {
                                StressArgs.GpuId gpuId = (StressArgs.GpuId)this;
                                StressArgs.GpuId gpuId2 = (StressArgs.GpuId)obj;
                                // Ordinal comparison uses raw character codes, not culture rules:
                                // "GPU-1" sorts before "gpu-1" because 'G' is 71 and 'g' is 103.
                                return String.CompareOrdinal(gpuId.item, gpuId2.item);
                            }
                        case 2:
                            {
                                StressArgs.Output output = (StressArgs.Output)this;
                                StressArgs.Output output2 = (StressArgs.Output)obj;
                                IComparer genericComparer2 = LanguagePrimitives.GenericComparer;
                                OutputType format = output._format;
                                OutputType format2 = output2._format;
                                return format.CompareTo(format2, genericComparer2);
                            }
                        case 3:
                            {
                                StressArgs.Duration duration = (StressArgs.Duration)this;
                                StressArgs.Duration duration2 = (StressArgs.Duration)obj;
                                long num2 = duration._duration;
                                long num3 = duration2._duration;
                                // Yields -1, 0 or 1 without subtracting, since a long difference
                                // could overflow or be cut to the wrong sign as an int: 5 against
                                // 9 gives 0 - 1 = -1, and long.MaxValue against -1 still gives 1.
                                return ((num2 > num3) ? 1 : 0) - ((num2 < num3) ? 1 : 0);
                            }
                        case 4:
                            {
                                StressArgs.CustomName customName = (StressArgs.CustomName)this;
                                StressArgs.CustomName customName2 = (StressArgs.CustomName)obj;
                                return String.CompareOrdinal(customName._customName, customName2._customName);
                            }
                        case 5:
                            {
                                StressArgs.KeyValueArgs keyValue = (StressArgs.KeyValueArgs)this;
                                StressArgs.KeyValueArgs keyValue2 = (StressArgs.KeyValueArgs)obj;
                                // Key decides first; the value only breaks ties, so ("a","z")
                                // sorts before ("b","a").
                                int num = String.CompareOrdinal(keyValue._key, keyValue2._key);
                                if (num != 0)
                                {
                                    return num;
                                }
                                return String.CompareOrdinal(keyValue._value, keyValue2._value);
                            }
                        case 12:
                            {
                                StressArgs.AwaitStable awaitStable = (StressArgs.AwaitStable)this;
                                StressArgs.AwaitStable awaitStable2 = (StressArgs.AwaitStable)obj;
                                return String.CompareOrdinal(awaitStable._cron, awaitStable2._cron);
                            }
                        case 13:
                            {
                                StressArgs.TeamContext teamContext = (StressArgs.TeamContext)this;
                                StressArgs.TeamContext teamContext2 = (StressArgs.TeamContext)obj;
                                return String.CompareOrdinal(teamContext._teamContextJson, teamContext2._teamContextJson);
                            }
                        // Reached for tags 6 to 11, which carry no payload, so two values with the
                        // same tag are equal.
                        default:
                            return 0;
                    }
                }
                // Different cases sort by tag: GpuId (1) against Duration (3) gives -2, and with
                // tags from 0 to 13 the difference stays between -13 and 13.
                return this._tag - obj._tag;
            }

            public int CompareTo(object obj)
            {
                // A null argument casts to null and yields 1, while an object of another type
                // makes the cast throw InvalidCastException instead of returning a result.
                return this.CompareTo((StressArgs)obj);
            }
            /// <summary>
            /// Same order as CompareTo(StressArgs), but comp is only forwarded to the StressTypes
            /// and OutputType comparisons; strings still use ordinal comparison and durations
            /// numeric comparison whatever comp does.
            /// </summary>
            public int CompareTo(object obj, IComparer comp)
            {
                // Throws InvalidCastException for a non-StressArgs argument before the null check
                // is reached.
                StressArgs other = (StressArgs)obj;
                if (ReferenceEquals(null, other))
                {
                    return 1;
                }
                if (this._tag == other._tag)
                {
                    switch (this.Tag)
                    {
                        case 0:
                            {
                                StressArgs.StressFlag stressFlag = (StressArgs.StressFlag)this;
                                StressArgs.StressFlag other2 = (StressArgs.StressFlag)other;
                                StressTypes stressTest = stressFlag._stressTest;
                                StressTypes stressTest2 = other2._stressTest;
                                return stressTest.CompareTo(stressTest2, comp);
                            }
                        case 1:
                            {
                                StressArgs.GpuId gpuId = (StressArgs.GpuId)this;
                                StressArgs.GpuId gpuId2 = (StressArgs.GpuId)other;
                                return String.CompareOrdinal(gpuId.item, gpuId2.item);
                            }
                        case 2:
                            {
                                StressArgs.Output output = (StressArgs.Output)this;
                                StressArgs.Output output2 = (StressArgs.Output)other;
                                OutputType format = output._format;
                                OutputType format2 = output2._format;
                                // The output format is the other payload whose order depends on
                                // comp, so a custom comparer can reorder Output cases without
                                // affecting the rest.
                                return format.CompareTo(format2, comp);
                            }
                        case 3:
                            {
                                StressArgs.Duration duration = (StressArgs.Duration)this;
                                StressArgs.Duration duration2 = (StressArgs.Duration)other;
                                long num2 = duration._duration;
                                long num3 = duration2._duration;
                                return ((num2 > num3) ? 1 : 0) - ((num2 < num3) ? 1 : 0);
                            }
                        case 4:
                            {
                                StressArgs.CustomName customName = (StressArgs.CustomName)this;
                                StressArgs.CustomName customName2 = (StressArgs.CustomName)other;
                                return String.CompareOrdinal(customName._customName, customName2._customName);
                            }
                        case 5:
                            {
                                StressArgs.KeyValueArgs keyValue = (StressArgs.KeyValueArgs)this;
                                StressArgs.KeyValueArgs keyValue2 = (StressArgs.KeyValueArgs)other;
                                int num = String.CompareOrdinal(keyValue._key, keyValue2._key);
                                if (num != 0)
                                {
                                    return num;
                                }
                                return String.CompareOrdinal(keyValue._value, keyValue2._value);
                            }
                        case 12:
                            {
                                StressArgs.AwaitStable awaitStable = (StressArgs.AwaitStable)this;
                                StressArgs.AwaitStable awaitStable2 = (StressArgs.AwaitStable)other;
                                return String.CompareOrdinal(awaitStable._cron, awaitStable2._cron);
                            }
                        case 13:
                            {
                                StressArgs.TeamContext teamContext = (StressArgs.TeamContext)this;
                                StressArgs.TeamContext teamContext2 = (StressArgs.TeamContext)other;
                                return String.CompareOrdinal(teamContext._teamContextJson, teamContext2._teamContextJson);
                            }
                        default:
                            return 0;
                    }
                }
                // Mirrors the other overload, so both give the same result for different cases,
                // whatever comparer is passed.
                return this._tag - other._tag;
            }
        }
    }
}
