/*
 * Defines NetTestTypes, a four-valued choice (Tracert, Speed, Dns, Https) whose values are shared
 * instances told apart only by an integer tag, and derives equality, hashing, ordering and text
 * from that tag. Callers get values through the static properties and test them with the IsX
 * properties or Tag. It also declares six payload-carrying cases of NetArgs, which implements
 * Argu's IArgParserTemplate; each nested case class stores one value and passes its fixed case tag
 * to the NetArgs base constructor. Each case has a view class that the debugger shows in place of
 * the raw object, and a further view property exposes the team-context JSON of case 28.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Argu;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;

namespace Renvato
{
    public static partial class CommandTypes
    {
        // Discriminated union: NetTestTypes
        [Serializable]
        [StructLayout(LayoutKind.Auto, CharSet = CharSet.Auto)]
        [DebuggerDisplay("{__DebugDisplay(),nq}")]
        [CompilationMapping(SourceConstructFlags.SumType)]
        public sealed partial class NetTestTypes : IEquatable<NetTestTypes>, IStructuralEquatable, IComparable<NetTestTypes>, IComparable, IStructuralComparable
        {
            /// <summary>
            /// Case number of this value: 0 Tracert, 1 Speed, 2 Dns, 3 Https, set once by the
            /// constructor. Every comparison, equality test and hash below reads only this field.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal readonly int _tag;

            /// <summary>
            /// Public read-only view of _tag, which the IsTracert, IsSpeed, IsDns and IsHttps
            /// checks test against the fixed numbers 0 to 3.
            /// </summary>
            [DebuggerNonUserCode, DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public int Tag
            {
                [DebuggerNonUserCode]
                get { return _tag; }
            }

            /// <summary>
            /// Text the debugger shows for a value, through the DebuggerDisplay attribute on the
            /// class; the nq specifier suppresses the surrounding quotes.
            /// </summary>
            [DebuggerNonUserCode]
            internal object __DebugDisplay()
            {
                // Builds a printf-style formatter from a format string held in StringTable and
                // applies it to this instance, so the shown text follows whatever that format
                // prints for the case.
                return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<NetTestTypes, string>>(new PrintfFormat<FSharpFunc<NetTestTypes, string>, Unit, string, string, string>(StringTable.Lookup(-1293242284))).Invoke(this);
            }

            /// <summary>
            /// Gives the same kind of formatted text as the debugger display, from its own
            /// StringTable entry, so logging and string interpolation show the case in the same
            /// style.
            /// </summary>
            public override string ToString()
            {
                return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<NetTestTypes, string>>(new PrintfFormat<FSharpFunc<NetTestTypes, string>, Unit, string, string, NetTestTypes>(StringTable.Lookup(-1293266506))).Invoke(this);
            }

            /// <summary>
            /// Orders values by case number, so the order follows the declaration order Tracert,
            /// Speed, Dns, Https.
            /// </summary>
            public int CompareTo(NetTestTypes obj)
            {
                if (this != null)
                {
                    // A null argument sorts before any value, which is why this path falls through
                    // to return 1.
                    if (obj != null)
                    {
                        var a = _tag;
                        var b = obj._tag;
                        if (a == b)
                        {
                            return 0;
                        }

                        // Only the sign matters to callers. For example, Tracert (0) against Https
                        // (3) gives 0 - 3 = -3, so Tracert sorts first. Tags stay in 0 to 3, so
                        // the subtraction cannot overflow.
                        return a - b;
                    }

                    return 1;
                }

                if (obj != null)
                {
                    return -1;
                }

                return 0;
            }

            /// <summary>
            /// Non-generic IComparable entry point. A null argument casts to null and compares as
            /// smaller. An object of another type makes the cast throw InvalidCastException rather
            /// than returning a result.
            /// </summary>
            public int CompareTo(object obj)
            {
                return CompareTo((NetTestTypes)obj);
            }

            /// <summary>
            /// Structural comparison entry point. It produces the same ordering as the typed
            /// CompareTo, by subtracting case numbers, and casts the argument the same way.
            /// </summary>
            public int CompareTo(object obj, IComparer comp)
            {
                // The cast happens before any null check. A null argument still reaches the null
                // branches below, but a different type throws here.
                var that = (NetTestTypes)obj;
                if (this != null)
                {
                    if ((NetTestTypes)obj != null)
                    {
                        var a = _tag;
                        var b = that._tag;
                        if (a == b)
                        {
                            return 0;
                        }

                        return a - b;
                    }

                    return 1;
                }

                if ((NetTestTypes)obj != null)
                {
                    return -1;
                }

                return 0;
            }

            /// <summary>
            /// Hash equals the case number, so the four values hash to 0, 1, 2 and 3. Values that
            /// Equals treats as the same always share a hash.
            /// </summary>
            public int GetHashCode(IEqualityComparer comp)
            {
                if (this != null)
                {
                    return _tag;
                }

                return 0;
            }

            /// <summary>
            /// Routes the ordinary hash through the structural overload with FSharp.Core's generic
            /// equality comparer, so both hash paths return the tag.
            /// </summary>
            public sealed override int GetHashCode()
            {
                return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
            }

            /// <summary>
            /// Structural equality: two values are equal exactly when their case numbers match. Any
            /// instance carrying the same tag as a shared case value counts as equal to it.
            /// </summary>
            public bool Equals(NetTestTypes obj, IEqualityComparer comp)
            {
                if (this != null)
                {
                    if (obj != null)
                    {
                        var a = _tag;
                        var b = obj._tag;
                        return a == b;
                    }

                    // A non-null value never equals null.
                    return false;
                }

                return (obj == null);
            }

            /// <summary>
            /// Untyped structural equality. The as-cast yields null both for a null argument and
            /// for an object of another type, and both then give false.
            /// </summary>
            public bool Equals(object obj, IEqualityComparer comp)
            {
                var that = obj as NetTestTypes;
                if (that != null)
                {
                    return Equals(that, comp);
                }

                return false;
            }

            /// <summary>
            /// Typed equality with the same rule as the structural overload: tags must match, and a
            /// null argument gives false.
            /// </summary>
            public bool Equals(NetTestTypes obj)
            {
                if (this != null)
                {
                    if (obj != null)
                    {
                        var a = _tag;
                        var b = obj._tag;
                        return a == b;
                    }

                    return false;
                }

                return (obj == null);
            }

            /// <summary>
            /// Object equality. Anything that is not a NetTestTypes, including null, is unequal. A
            /// match is handed to the typed Equals, so all equality paths agree on comparing tags.
            /// </summary>
            public sealed override bool Equals(object obj)
            {
                var that = obj as NetTestTypes;
                if (that != null)
                {
                    return Equals(that);
                }

                return false;
            }

            /// <summary>
            /// Returns the one shared Tracert instance on every call, so repeated reads give the
            /// same reference as well as an equal value.
            /// </summary>
            [DebuggerNonUserCode, DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static NetTestTypes Tracert
            {
                // The UnionCase mapping marks this getter as case 0. FSharp.Core reflection uses
                // that number to associate the property with the tag.
                [CompilationMapping(SourceConstructFlags.UnionCase, 0), DebuggerNonUserCode]
                get { return _unique_Tracert; }
            }
            /// <summary>
            /// True only for tag 0. The Speed, Dns and Https checks below follow the same pattern
            /// with tags 1, 2 and 3.
            /// </summary>
            [DebuggerNonUserCode, DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsTracert => Tag == 0;

            /// <summary>
            /// Shared instance for case 1, built once by _unique_Speed.
            /// </summary>
            [DebuggerNonUserCode, DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static NetTestTypes Speed
            {
                [CompilationMapping(SourceConstructFlags.UnionCase, 1), DebuggerNonUserCode]
                get { return _unique_Speed; }
            }
            [DebuggerNonUserCode, DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsSpeed => Tag == 1;

            /// <summary>
            /// Shared instance for case 2, built once by _unique_Dns.
            /// </summary>
            [DebuggerNonUserCode, DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static NetTestTypes Dns
            {
                [CompilationMapping(SourceConstructFlags.UnionCase, 2), DebuggerNonUserCode]
                get { return _unique_Dns; }
            }
            [DebuggerNonUserCode, DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsDns => Tag == 2;

            /// <summary>
            /// Shared instance for case 3, built once by _unique_Https.
            /// </summary>
            [DebuggerNonUserCode, DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static NetTestTypes Https
            {
                [CompilationMapping(SourceConstructFlags.UnionCase, 3), DebuggerNonUserCode]
                get { return _unique_Https; }
            }
            [DebuggerNonUserCode, DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsHttps => Tag == 3;

            /// <summary>
            /// DynamicDependency tells the IL trimmer to keep the listed fields, properties and
            /// nested types of NetTestTypes wherever this constructor is kept, so reflection over
            /// the type still finds them after trimming.
            /// </summary>
            [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicNestedTypes | DynamicallyAccessedMemberTypes.NonPublicNestedTypes | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(NetTestTypes))]
            [DebuggerNonUserCode]
            internal NetTestTypes(int _tag)
            {
                // Stores the tag without a range check; the static fields below pass only 0 to 3.
                this._tag = _tag;
            }

            /// <summary>
            /// Static initialisers create one instance per case when the class is first used. The
            /// static properties hand these same objects out on every call.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal static readonly NetTestTypes _unique_Tracert = new NetTestTypes(0);

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal static readonly NetTestTypes _unique_Speed = new NetTestTypes(1);

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal static readonly NetTestTypes _unique_Dns = new NetTestTypes(2);

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal static readonly NetTestTypes _unique_Https = new NetTestTypes(3);
        }

        // Discriminated union: NetArgs (inheritance hierarchy)
        public partial class NetArgs : IEquatable<NetArgs>, IStructuralEquatable, IComparable<NetArgs>, IComparable, IStructuralComparable, IArgParserTemplate
        {
            /// <summary>
            /// Case of NetArgs with tag 1, carrying which network test to run as a NetTestTypes
            /// value.
            /// </summary>
            [Serializable]
            [DebuggerTypeProxy(typeof(TestFlagView))]
            [DebuggerDisplay("{__DebugDisplay(),nq}")]
            public class TestFlag : NetArgs
            {
                /// <summary>
                /// Payload of this case, hidden from the debugger's field list. TestFlagView shows
                /// it instead.
                /// </summary>
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                internal readonly NetTestTypes _test;
                /// <summary>
                /// Keeps NetArgs fields and properties from being trimmed when this constructor is
                /// kept, so reflection-based argument handling can still see them.
                /// </summary>
                [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(NetArgs))]
                [DebuggerNonUserCode]
                internal TestFlag(NetTestTypes _test) : base(1)
                {
                    this._test = _test;
                }
                /// <summary>
                /// Marks this property as field 0 of case 1. FSharp.Core reflection and Argu locate
                /// the case's payload through this mapping.
                /// </summary>
                [CompilationMapping(SourceConstructFlags.Field, 1, 0)]
                [DebuggerNonUserCode]
                public NetTestTypes test { get { return this._test; } }
            }
            /// <summary>
            /// DebuggerTypeProxy target for TestFlag. The debugger builds it from the instance and
            /// lists its properties instead of the object's own members.
            /// </summary>
            internal class TestFlagView
            {
                /// <summary>
                /// Wrapped case object, hidden so only the payload property appears in the
                /// debugger.
                /// </summary>
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                internal TestFlag _obj;
                [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(NetArgs))]
                [DebuggerNonUserCode]
                public TestFlagView(TestFlag obj)
                {
                    _obj = obj;
                }
                /// <summary>
                /// Reads the payload field directly and carries the same case-1 field mapping as
                /// TestFlag.test.
                /// </summary>
                [CompilationMapping(SourceConstructFlags.Field, 1, 0)]
                [DebuggerNonUserCode]
                public NetTestTypes test { get { return _obj._test; } }
            }

            /// <summary>
            /// Case with tag 2, carrying an OutputType value under the name format.
            /// </summary>
            [Serializable]
            [DebuggerTypeProxy(typeof(TestOutputView))]
            [DebuggerDisplay("{__DebugDisplay(),nq}")]
            public class TestOutput : NetArgs
            {
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                internal readonly OutputType _format;
                [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(NetArgs))]
                [DebuggerNonUserCode]
                internal TestOutput(OutputType _format) : base(2)
                {
                    this._format = _format;
                }
                [CompilationMapping(SourceConstructFlags.Field, 2, 0)]
                [DebuggerNonUserCode]
                public OutputType format { get { return this._format; } }
            }
            /// <summary>
            /// Debugger view for TestOutput, showing only format.
            /// </summary>
            internal class TestOutputView
            {
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                internal TestOutput _obj;
                [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(NetArgs))]
                [DebuggerNonUserCode]
                public TestOutputView(TestOutput obj)
                {
                    _obj = obj;
                }
                [CompilationMapping(SourceConstructFlags.Field, 2, 0)]
                [DebuggerNonUserCode]
                public OutputType format { get { return _obj._format; } }
            }

            /// <summary>
            /// Case with tag 4, carrying an integer rounds value. This constructor stores any int,
            /// including zero or negative numbers, without checking.
            /// </summary>
            [Serializable]
            [DebuggerTypeProxy(typeof(TestRoundsView))]
            [DebuggerDisplay("{__DebugDisplay(),nq}")]
            public class TestRounds : NetArgs
            {
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                internal readonly int _rounds;
                [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(NetArgs))]
                [DebuggerNonUserCode]
                internal TestRounds(int _rounds) : base(4)
                {
                    this._rounds = _rounds;
                }
                [CompilationMapping(SourceConstructFlags.Field, 4, 0)]
                [DebuggerNonUserCode]
                public int rounds { get { return this._rounds; } }
            }
            /// <summary>
            /// Debugger view for TestRounds, showing only rounds.
            /// </summary>
            internal class TestRoundsView
            {
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                internal TestRounds _obj;
                [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(NetArgs))]
                [DebuggerNonUserCode]
                public TestRoundsView(TestRounds obj)
                {
                    _obj = obj;
                }
                [CompilationMapping(SourceConstructFlags.Field, 4, 0)]
                [DebuggerNonUserCode]
                public int rounds { get { return _obj._rounds; } }
            }

            /// <summary>
            /// Case with tag 19, carrying a single string in tests. The constructor stores it
            /// unparsed, and a null string is stored as given.
            /// </summary>
            [Serializable]
            [DebuggerTypeProxy(typeof(TestTypesView))]
            [DebuggerDisplay("{__DebugDisplay(),nq}")]
            public class TestTypes : NetArgs
            {
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                internal readonly string _tests;
                [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(NetArgs))]
                [DebuggerNonUserCode]
                internal TestTypes(string _tests) : base(19)
                {
                    this._tests = _tests;
                }
                [CompilationMapping(SourceConstructFlags.Field, 19, 0)]
                [DebuggerNonUserCode]
                public string tests { get { return this._tests; } }
            }
            /// <summary>
            /// Debugger view for TestTypes, showing only tests.
            /// </summary>
            internal class TestTypesView
            {
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                internal TestTypes _obj;
                [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(NetArgs))]
                [DebuggerNonUserCode]
                public TestTypesView(TestTypes obj)
                {
                    _obj = obj;
                }
                [CompilationMapping(SourceConstructFlags.Field, 19, 0)]
                [DebuggerNonUserCode]
                public string tests { get { return _obj._tests; } }
            }

            /// <summary>
            /// Case with tag 27, carrying a string validation run identifier, stored exactly as
            /// passed in.
            /// </summary>
            [Serializable]
            [DebuggerTypeProxy(typeof(ValidationRunIdView))]
            [DebuggerDisplay("{__DebugDisplay(),nq}")]
            public class ValidationRunId : NetArgs
            {
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                internal readonly string _validationRunId;
                [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(NetArgs))]
                [DebuggerNonUserCode]
                internal ValidationRunId(string _validationRunId) : base(27)
                {
                    this._validationRunId = _validationRunId;
                }
                [CompilationMapping(SourceConstructFlags.Field, 27, 0)]
                [DebuggerNonUserCode]
                public string validationRunId { get { return this._validationRunId; } }
            }
            /// <summary>
            /// Debugger view for ValidationRunId, showing only validationRunId.
            /// </summary>
            internal class ValidationRunIdView
            {
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                internal ValidationRunId _obj;
                [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(NetArgs))]
                [DebuggerNonUserCode]
                public ValidationRunIdView(ValidationRunId obj)
                {
                    _obj = obj;
                }
                [CompilationMapping(SourceConstructFlags.Field, 27, 0)]
                [DebuggerNonUserCode]
                public string validationRunId { get { return _obj._validationRunId; } }
            }

            /// <summary>
            /// Case with tag 26, carrying a string validation test identifier, stored exactly as
            /// passed in.
            /// </summary>
            [Serializable]
            [DebuggerTypeProxy(typeof(ValidationTestIdView))]
            [DebuggerDisplay("{__DebugDisplay(),nq}")]
            public class ValidationTestId : NetArgs
            {
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                internal readonly string _validationTestId;
                [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(NetArgs))]
                [DebuggerNonUserCode]
                internal ValidationTestId(string _validationTestId) : base(26)
                {
                    this._validationTestId = _validationTestId;
                }
                [CompilationMapping(SourceConstructFlags.Field, 26, 0)]
                [DebuggerNonUserCode]
                public string validationTestId { get { return this._validationTestId; } }
            }
            /// <summary>
            /// Debugger view for ValidationTestId, showing only validationTestId.
            /// </summary>
            internal class ValidationTestIdView
            {
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                internal ValidationTestId _obj;
                [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(NetArgs))]
                [DebuggerNonUserCode]
                public ValidationTestIdView(ValidationTestId obj)
                {
                    _obj = obj;
                }
                [CompilationMapping(SourceConstructFlags.Field, 26, 0)]
                [DebuggerNonUserCode]
                public string validationTestId { get { return _obj._validationTestId; } }
            }

            internal partial class TeamContextDebugView
            {
                /// <summary>
                /// Shows the teamContextJson payload of the case with tag 28 in the debugger,
                /// reading the wrapped object's field directly and mapped as field 0 of that case.
                /// </summary>
                [CompilationMapping(SourceConstructFlags.Field, 28, 0)]
                [DebuggerNonUserCode]
                public string teamContextJson { get { return _obj._teamContextJson; } }
            }
        }
    }
}
