/*
 * Defines part of a tagged union of test command-line arguments, where each case is identified by
 * an integer Tag. Cases are built through static New... factories or a shared instance, and
 * queried through Is... properties that compare Tag against a fixed number. The Argu attributes
 * set each switch's text and hide the cases from help output, and each CompilationMapping number
 * matches the Tag its Is... property checks. Comparison orders first by Tag and then by the case's
 * payload. ToString and the debug display format the value through printf-style format strings
 * fetched from StringTable.
 */
using System;
using System.Collections;
using Microsoft.FSharp.Core;
using static Argu.ArguAttributes;

namespace Renvato
{
    public static partial class CommandTypes
    {
        public partial class TestArgs : IComparable<TestArgs>, IComparable, IStructuralComparable
        {
            public bool IsScheduled
            {
                // Tag 15 has no factory or payload here, and CompareTo sends it to the default
                // branch, so two such values compare equal.
                get { return Tag == 15; }
            }

            public static TestArgs AgentAccount
            {
                // Returns a stored instance instead of allocating one, since this case carries no
                // data; the getter carries the --agent switch and mapping number 16.
                [Hidden] [CustomCommandLine("--agent")] [CompilationMapping(SourceConstructFlags.UnionCase, 16)] get { return _unique_AgentAccount; }
            }

            public bool IsAgentAccount
            {
                get { return Tag == 16; }
            }

            /// <summary>
            /// CustomCommandLine replaces the switch name Argu would derive, whereas the
            /// AltCommandLine cases below add an alternative name.
            /// </summary>
            [Hidden]
            [CustomCommandLine("--await-stable")]
            [CompilationMapping(SourceConstructFlags.UnionCase, 17)]
            public static TestArgs NewAwaitStable(string _cron)
            {
                // The cron string is stored unchecked, and CompareTo orders AwaitStable values by
                // ordinal comparison of it.
                return new AwaitStable(_cron);
            }

            public bool IsAwaitStable
            {
                get { return Tag == 17; }
            }

            [Hidden]
            [AltCommandLine("--cpu-units")]
            [CompilationMapping(SourceConstructFlags.UnionCase, 18)]
            public static TestArgs NewCpuUnits(string _units)
            {
                return new CpuUnits(_units);
            }

            public bool IsCpuUnits
            {
                get { return Tag == 18; }
            }

            [Hidden]
            [AltCommandLine("--load-type")]
            [CompilationMapping(SourceConstructFlags.UnionCase, 19)]
            public static TestArgs NewLoadType(string _loadType)
            {
                return new LoadType(_loadType);
            }

            public bool IsLoadType
            {
                get { return Tag == 19; }
            }

            [Hidden]
            [AltCommandLine("--load-intensity")]
            [CompilationMapping(SourceConstructFlags.UnionCase, 20)]
            public static TestArgs NewLoadIntensity(string _loadIntensity)
            {
                return new LoadIntensity(_loadIntensity);
            }

            public bool IsLoadIntensity
            {
                get { return Tag == 20; }
            }

            [Hidden]
            [AltCommandLine("--validation-test-id")]
            [CompilationMapping(SourceConstructFlags.UnionCase, 21)]
            public static TestArgs NewValidationTestId(string _validationTestId)
            {
                return new ValidationTestId(_validationTestId);
            }

            public bool IsValidationTestId
            {
                get { return Tag == 21; }
            }

            [Hidden]
            [AltCommandLine("--validation-run-id")]
            [CompilationMapping(SourceConstructFlags.UnionCase, 22)]
            public static TestArgs NewValidationRunId(string _validationRunId)
            {
                return new ValidationRunId(_validationRunId);
            }

            public bool IsValidationRunId
            {
                get { return Tag == 22; }
            }

            [Hidden]
            [AltCommandLine("--team-context")]
            [CompilationMapping(SourceConstructFlags.UnionCase, 23)]
            public static TestArgs NewTeamContext(string _teamContextJson)
            {
                // The argument is kept as raw text; nothing here parses it as JSON, and comparison
                // treats it as an ordinal string.
                return new TeamContext(_teamContextJson);
            }

            public bool IsTeamContext
            {
                get { return Tag == 23; }
            }

            public int Tag
            {
                // Every Is... property and CompareTo rely on this discriminator, so each case's
                // number must stay equal to its CompilationMapping index.
                get { return _tag; }
            }

            internal object __DebugDisplay()
            {
                // The format string is fetched from StringTable by numeric key; it is applied to
                // this value and the resulting function is invoked to produce the text.
                var format = new PrintfFormat<FSharpFunc<TestArgs, string>, Unit, string, string, string>(StringTable.LookupString(-1293242284));
                return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<TestArgs, string>>(format).Invoke(this);
            }

            public override string ToString()
            {
                // Same mechanism as the debug display, but with a different table entry and a
                // format type parameterised on TestArgs.
                var format = new PrintfFormat<FSharpFunc<TestArgs, string>, Unit, string, string, TestArgs>(StringTable.LookupString(-1293266506));
                return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<TestArgs, string>>(format).Invoke(this);
            }

            public int CompareTo(TestArgs obj)
            {
                // Delegates to the three-argument overload with the generic comparer, which only
                // cases 0 and 1 pass on to their payloads.
                return CompareTo(obj, LanguagePrimitives.GenericComparer);
            }

            public int CompareTo(object obj)
            {
                // A non-TestArgs argument throws InvalidCastException here, while null passes the
                // cast and makes this value sort after it.
                return CompareTo((TestArgs)obj);
            }

            public int CompareTo(object obj, IComparer comp)
            {
                TestArgs other = (TestArgs)obj;
                if (other == null)
                {
                    // Null compares as smaller, so any value sorts after null.
                    return 1;
                }
                if (_tag != other._tag)
                {
                    // Different cases order by tag number: AwaitStable (17) against LoadIntensity
                    // (20) gives 17 - 20 = -3, and callers should rely only on the sign.
                    return _tag - other._tag;
                }

                switch (Tag)
                {
                    case 0:
                        // Cases 0 and 1 hold payloads with their own comparer-aware CompareTo, so
                        // comp is forwarded; the later cases use ordinal or direct comparison and
                        // ignore it.
                        return ((TestFlag)this)._test.CompareTo(((TestFlag)other)._test, comp);
                    case 1:
                        return ((TestOutput)this)._format.CompareTo(((TestOutput)other)._format, comp);
                    case 3:
                        // String payloads use ordinal comparison, so case and culture are not
                        // folded: "B" sorts before "a".
                        return string.CompareOrdinal(((Path)this)._path, ((Path)other)._path);
                    case 4:
                        return string.CompareOrdinal(((GpuId)this)._gpuId, ((GpuId)other)._gpuId);
                    case 5:
                        return ((Threads)this)._threads.CompareTo(((Threads)other)._threads);
                    case 6:
                        return string.CompareOrdinal(((CustomName)this)._customName, ((CustomName)other)._customName);
                    case 7:
                    {
                        KeyValue left = (KeyValue)this;
                        KeyValue right = (KeyValue)other;
                        // The key decides first and the value only breaks ties, so a=2 against
                        // a=10 compares "2" with "10" ordinally and returns a positive result
                        // because '2' is greater than '1'.
                        int keyOrder = string.CompareOrdinal(left._key, right._key);
                        if (keyOrder != 0)
                        {
                            return keyOrder;
                        }
                        return string.CompareOrdinal(left._value, right._value);
                    }
                    case 12:
                        return string.CompareOrdinal(((HardwareTests)this)._tests, ((HardwareTests)other)._tests);
                    case 13:
                        return string.CompareOrdinal(((AppTests)this)._suites, ((AppTests)other)._suites);
                    case 14:
                        // _count, like _threads, uses its own type's CompareTo rather than string
                        // ordering.
                        return ((Iterations)this)._count.CompareTo(((Iterations)other)._count);
                    case 17:
                        return string.CompareOrdinal(((AwaitStable)this)._cron, ((AwaitStable)other)._cron);
                    case 18:
                        return string.CompareOrdinal(((CpuUnits)this)._units, ((CpuUnits)other)._units);
                    case 19:
                        return string.CompareOrdinal(((LoadType)this)._loadType, ((LoadType)other)._loadType);
                    case 20:
                        return string.CompareOrdinal(((LoadIntensity)this)._loadIntensity, ((LoadIntensity)other)._loadIntensity);
                    case 21:
                        return string.CompareOrdinal(((ValidationTestId)this)._validationTestId, ((ValidationTestId)other)._validationTestId);
                    case 22:
                        return string.CompareOrdinal(((ValidationRunId)this)._validationRunId, ((ValidationRunId)other)._validationRunId);
                    case 23:
                        return string.CompareOrdinal(((TeamContext)this)._teamContextJson, ((TeamContext)other)._teamContextJson);
                    default:
                        // Tags without a branch (2, 8 to 11, 15 and 16) are compared on the tag
                        // alone, so two values sharing such a tag are equal whatever data they
                        // might hold.
                        return 0;
                }
            }
        }
    }
}
