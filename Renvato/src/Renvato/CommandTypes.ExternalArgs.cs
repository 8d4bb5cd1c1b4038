/*
 * Defines two argument unions for the Argu command-line parser: ExternalArgs, with five cases that
 * each hold one int or one string, and FeedbackPollArgs, with a config-id case holding a string
 * and a revision case holding an int. Each case is a nested subclass with an internal constructor,
 * so case values can only be created inside the assembly. ExternalArgs cases pass a fixed tag to
 * the base constructor, and equality reads that tag before it compares payloads. FeedbackPollArgs
 * instead works out its tag from the runtime type, and its ordering compares tags first and
 * payloads second. Neither union passes on the comparer given to the structural interface members,
 * and small debug-view classes show each payload in the debugger.
 */
using System;
using System.Collections;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using Argu;
using FSharpx.Collections;
using Microsoft.FSharp.Core;

namespace Renvato
{
    public static partial class CommandTypes
    {
        public abstract partial class ExternalArgs : global::System.IEquatable<global::Renvato.CommandTypes.ExternalArgs>, global::System.Collections.IStructuralEquatable, global::System.IComparable<global::Renvato.CommandTypes.ExternalArgs>, global::System.IComparable, global::System.Collections.IStructuralComparable, global::Argu.IArgParserTemplate
        {
            /// <summary>
            /// Sealed, so no case can replace it and lose agreement with Equals. It sends the work
            /// to the structural overload, so both hashing paths return the same value; that
            /// overload hands null to HashExternalArgs, which means the comparer passed here never
            /// affects the result.
            /// </summary>
            public sealed override int GetHashCode()
            {
                return this.GetHashCode(global::Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer);
            }

            /// <summary>
            /// Two values are equal only when they are the same case and their payloads are equal,
            /// and a null argument is never equal. For example, ExtPid(42) equals ExtPid(42), but
            /// ExtPid(42) does not equal ExtDur(42), because their tags are 1 and 2.
            /// </summary>
            public bool Equals(global::Renvato.CommandTypes.ExternalArgs obj)
            {
                if (obj is null) return false;
                // Comparing tags first means both objects are the same case when the switch runs,
                // so the casts below cannot fail.
                if (this._tag != obj._tag) return false;
                switch (this.Tag)
                {
                    // Tag 1 is ExtPid, because the ExtPid constructor passes 1 to the base.
                    case 1:
                        return ((ExternalArgs.ExtPid)this)._pid == ((ExternalArgs.ExtPid)obj)._pid;
                    case 2:
                        return ((ExternalArgs.ExtDur)this)._duration == ((ExternalArgs.ExtDur)obj)._duration;
                    case 3:
                        // The static string.Equals compares ordinally and does not throw when
                        // either payload is null; two null payloads count as equal.
                        return string.Equals(((ExternalArgs.ExtIntArg)this)._intArg, ((ExternalArgs.ExtIntArg)obj)._intArg);
                    case 4:
                        return string.Equals(((ExternalArgs.ExtStrArg)this)._strArg, ((ExternalArgs.ExtStrArg)obj)._strArg);
                    // Any tag not listed above reaches this branch; with the cases here that is
                    // only tag 0, ExtTest. A case added without its own branch would also land
                    // here and throw InvalidCastException at the cast.
                    default:
                        return ((ExternalArgs.ExtTest)this)._test == ((ExternalArgs.ExtTest)obj)._test;
                }
            }

            /// <summary>
            /// The comparer is ignored, so structural equality gives the same answer as
            /// Equals(ExternalArgs).
            /// </summary>
            public bool Equals(global::Renvato.CommandTypes.ExternalArgs obj, global::System.Collections.IEqualityComparer comp)
            {
                return this.Equals(obj);
            }

            /// <summary>
            /// Any object that is not an ExternalArgs, null included, gives false instead of
            /// throwing.
            /// </summary>
            public bool Equals(object obj, global::System.Collections.IEqualityComparer comp)
            {
                global::Renvato.CommandTypes.ExternalArgs b = this;
                if (obj is global::Renvato.CommandTypes.ExternalArgs a) return b.Equals(a, comp); else return false;
            }

            /// <summary>
            /// Sealed so every case shares this definition; it uses the same type test and then the
            /// typed Equals, so both overloads always agree.
            /// </summary>
            public sealed override bool Equals(object obj)
            {
                global::Renvato.CommandTypes.ExternalArgs b = this;
                if (obj is global::Renvato.CommandTypes.ExternalArgs a) return b.Equals(a); else return false;
            }

            /// <summary>
            /// Passes null rather than comp, so the hash does not depend on the comparer supplied.
            /// </summary>
            public int GetHashCode(global::System.Collections.IEqualityComparer comp)
            {
                return CommandTypes.HashExternalArgs(this, null);
            }

            /// <summary>
            /// The cast throws InvalidCastException for an object of another type; null passes
            /// through the cast as a typed null into the typed CompareTo.
            /// </summary>
            public int CompareTo(object obj)
            {
                return this.CompareTo((global::Renvato.CommandTypes.ExternalArgs)obj);
            }

            /// <summary>
            /// Unlike CompareTo(object), this overload handles null here and returns 1, sorting
            /// this value after null. The given comp is not passed on; the direct comparison
            /// receives null.
            /// </summary>
            public int CompareTo(object obj, global::System.Collections.IComparer comp)
            {
                global::Renvato.CommandTypes.ExternalArgs a = (global::Renvato.CommandTypes.ExternalArgs)obj;
                if (!(a is null)) return CommandTypes.CompareExternalArgsDirect(this, a, null); else return 1;
            }

            /// <summary>
            /// Argu reads this through IArgParserTemplate to get help text for the current case.
            /// The branches test Tag for 0 through 3 in order, and any other tag takes the last
            /// branch.
            /// </summary>
            string global::Argu.IArgParserTemplate.Usage
            {
                get
                {
                    int tag = this.Tag;
                    if ((tag) == (0))
                    {
                        return "";
                    }
                    else
                    {
                        if ((tag) == (1))
                        {
                            return "";
                        }
                        else
                        {
                            if ((tag) == (2))
                            {
                                return "";
                            }
                            else
                            {
                                if ((tag) == (3))
                                {
                                    return "";
                                }
                                else
                                {
                                    return "";
                                }
                            }
                        }
                    }
                }
            }

            /// <summary>
            /// The case with tag 2, holding one int. It is serializable, and the debugger shows it
            /// through __DebugDisplay and expands it with DurationDebugView.
            /// </summary>
            [global::System.Serializable]
            [global::System.Diagnostics.DebuggerDisplay("{__DebugDisplay(),nq}")]
            [global::System.Diagnostics.DebuggerTypeProxy(typeof(ExternalArgs.DurationDebugView))]
            [global::System.Runtime.CompilerServices.SpecialName]
            public class ExtDur : global::Renvato.CommandTypes.ExternalArgs
            {
                /// <summary>
                /// Hidden from the debugger's field list; the duration property and the debug view
                /// show the value instead.
                /// </summary>
                [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                internal readonly int _duration;
                /// <summary>
                /// DynamicDependency keeps the fields and properties of ExternalArgs from being
                /// trimmed, so reflection can still reach them. The constructor is internal and
                /// fixes tag 2, which Equals uses to pick the comparison for this case.
                /// </summary>
                [DynamicDependencyAttribute(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(CommandTypes.ExternalArgs))]
                [global::System.Diagnostics.DebuggerNonUserCode]
                internal ExtDur(int _duration) : base(2)
                {
                    this._duration = _duration;
                }

                /// <summary>
                /// CompilationMapping marks this property as field 0 of union case 2 for F#
                /// reflection over the union.
                /// </summary>
                [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 2, 0)]
                [global::System.Diagnostics.DebuggerNonUserCode]
                public int duration
                {
                    [global::System.Diagnostics.DebuggerNonUserCode]
                    get
                    {
                        return this._duration;
                    }
                }
            }

            /// <summary>
            /// Debugger proxy for ExtDur that shows only the duration, not the hidden backing
            /// field.
            /// </summary>
            [global::System.Runtime.CompilerServices.SpecialName]
            internal class DurationDebugView
            {
                [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                internal ExternalArgs.ExtDur _obj;
                [DynamicDependencyAttribute(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(CommandTypes.ExternalArgs))]
                [global::System.Diagnostics.DebuggerNonUserCode]
                public DurationDebugView(ExternalArgs.ExtDur obj)
                {
                    // Keeps a reference to the inspected case and reads it again on each property
                    // access, so the view always reflects that object.
                    this._obj = obj;
                }

                /// <summary>
                /// Same mapping as ExtDur.duration, so the proxy presents the value as the case's
                /// field.
                /// </summary>
                [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 2, 0)]
                [global::System.Diagnostics.DebuggerNonUserCode]
                public int duration
                {
                    [global::System.Diagnostics.DebuggerNonUserCode]
                    get
                    {
                        ExternalArgs.ExtDur obj = this._obj;
                        return obj._duration;
                    }
                }
            }

            /// <summary>
            /// The case with tag 3. Its payload is a string, which Equals compares with
            /// string.Equals, and it may be null.
            /// </summary>
            [global::System.Serializable]
            [global::System.Diagnostics.DebuggerDisplay("{__DebugDisplay(),nq}")]
            [global::System.Diagnostics.DebuggerTypeProxy(typeof(ExternalArgs.IntArgDebugView))]
            [global::System.Runtime.CompilerServices.SpecialName]
            public class ExtIntArg : global::Renvato.CommandTypes.ExternalArgs
            {
                /// <summary>
                /// Readonly, so the payload is fixed once the case is built.
                /// </summary>
                [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                internal readonly string _intArg;
                /// <summary>
                /// The internal constructor passes tag 3 to the base and stores the string as
                /// given, without any check.
                /// </summary>
                [DynamicDependencyAttribute(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(CommandTypes.ExternalArgs))]
                [global::System.Diagnostics.DebuggerNonUserCode]
                internal ExtIntArg(string _intArg) : base(3)
                {
                    this._intArg = _intArg;
                }

                /// <summary>
                /// Marks the property as field 0 of union case 3.
                /// </summary>
                [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 3, 0)]
                [global::System.Diagnostics.DebuggerNonUserCode]
                public string intArg
                {
                    [global::System.Diagnostics.DebuggerNonUserCode]
                    get
                    {
                        return this._intArg;
                    }
                }
            }

            /// <summary>
            /// Debugger proxy that shows only the intArg string of an ExtIntArg.
            /// </summary>
            [global::System.Runtime.CompilerServices.SpecialName]
            internal class IntArgDebugView
            {
                [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                internal ExternalArgs.ExtIntArg _obj;
                [DynamicDependencyAttribute(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(CommandTypes.ExternalArgs))]
                [global::System.Diagnostics.DebuggerNonUserCode]
                public IntArgDebugView(ExternalArgs.ExtIntArg obj)
                {
                    // Keeps the inspected object for later reads.
                    this._obj = obj;
                }

                [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 3, 0)]
                [global::System.Diagnostics.DebuggerNonUserCode]
                public string intArg
                {
                    [global::System.Diagnostics.DebuggerNonUserCode]
                    get
                    {
                        ExternalArgs.ExtIntArg obj = this._obj;
                        return obj._intArg;
                    }
                }
            }

            /// <summary>
            /// The case with tag 1, holding one int; Equals compares its payload with ==.
            /// </summary>
            [global::System.Serializable]
            [global::System.Diagnostics.DebuggerDisplay("{__DebugDisplay(),nq}")]
            [global::System.Diagnostics.DebuggerTypeProxy(typeof(ExternalArgs.PidDebugView))]
            [global::System.Runtime.CompilerServices.SpecialName]
            public class ExtPid : global::Renvato.CommandTypes.ExternalArgs
            {
                /// <summary>
                /// Hidden from the debugger; it is read through pid or PidDebugView.
                /// </summary>
                [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                internal readonly int _pid;
                /// <summary>
                /// The internal constructor fixes tag 1; any int is accepted, including zero and
                /// negative values.
                /// </summary>
                [DynamicDependencyAttribute(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(CommandTypes.ExternalArgs))]
                [global::System.Diagnostics.DebuggerNonUserCode]
                internal ExtPid(int _pid) : base(1)
                {
                    this._pid = _pid;
                }

                /// <summary>
                /// Marks the property as field 0 of union case 1.
                /// </summary>
                [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 1, 0)]
                [global::System.Diagnostics.DebuggerNonUserCode]
                public int pid
                {
                    [global::System.Diagnostics.DebuggerNonUserCode]
                    get
                    {
                        return this._pid;
                    }
                }
            }

            /// <summary>
            /// Debugger proxy that shows only the pid of an ExtPid.
            /// </summary>
            [global::System.Runtime.CompilerServices.SpecialName]
            internal class PidDebugView
            {
                [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                internal ExternalArgs.ExtPid _obj;
                [DynamicDependencyAttribute(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(CommandTypes.ExternalArgs))]
                [global::System.Diagnostics.DebuggerNonUserCode]
                public PidDebugView(ExternalArgs.ExtPid obj)
                {
                    // Keeps the inspected object for later reads.
                    this._obj = obj;
                }

                [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 1, 0)]
                [global::System.Diagnostics.DebuggerNonUserCode]
                public int pid
                {
                    [global::System.Diagnostics.DebuggerNonUserCode]
                    get
                    {
                        ExternalArgs.ExtPid obj = this._obj;
                        return obj._pid;
                    }
                }
            }

            /// <summary>
            /// The case with tag 4, holding a string payload compared with string.Equals.
            /// </summary>
            [global::System.Serializable]
            [global::System.Diagnostics.DebuggerDisplay("{__DebugDisplay(),nq}")]
            [global::System.Diagnostics.DebuggerTypeProxy(typeof(ExternalArgs.StrArgDebugView))]
            [global::System.Runtime.CompilerServices.SpecialName]
            public class ExtStrArg : global::Renvato.CommandTypes.ExternalArgs
            {
                /// <summary>
                /// Readonly string payload; it may be null, and equality treats two nulls as equal.
                /// </summary>
                [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                internal readonly string _strArg;
                /// <summary>
                /// The internal constructor fixes tag 4 and stores the string unchanged.
                /// </summary>
                [DynamicDependencyAttribute(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(CommandTypes.ExternalArgs))]
                [global::System.Diagnostics.DebuggerNonUserCode]
                internal ExtStrArg(string _strArg) : base(4)
                {
                    this._strArg = _strArg;
                }

                /// <summary>
                /// Marks the property as field 0 of union case 4.
                /// </summary>
                [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 4, 0)]
                [global::System.Diagnostics.DebuggerNonUserCode]
                public string strArg
                {
                    [global::System.Diagnostics.DebuggerNonUserCode]
                    get
                    {
                        return this._strArg;
                    }
                }
            }

            /// <summary>
            /// Debugger proxy that shows only the strArg of an ExtStrArg.
            /// </summary>
            [global::System.Runtime.CompilerServices.SpecialName]
            internal class StrArgDebugView
            {
                [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                internal ExternalArgs.ExtStrArg _obj;
                [DynamicDependencyAttribute(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(CommandTypes.ExternalArgs))]
                [global::System.Diagnostics.DebuggerNonUserCode]
                public StrArgDebugView(ExternalArgs.ExtStrArg obj)
                {
                    // Keeps the inspected object for later reads.
                    this._obj = obj;
                }

                [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 4, 0)]
                [global::System.Diagnostics.DebuggerNonUserCode]
                public string strArg
                {
                    [global::System.Diagnostics.DebuggerNonUserCode]
                    get
                    {
                        ExternalArgs.ExtStrArg obj = this._obj;
                        return obj._strArg;
                    }
                }
            }

            /// <summary>
            /// The case with tag 0, holding one int. It is the case Equals handles in its default
            /// branch, not in a numbered one.
            /// </summary>
            [global::System.Serializable]
            [global::System.Diagnostics.DebuggerDisplay("{__DebugDisplay(),nq}")]
            [global::System.Diagnostics.DebuggerTypeProxy(typeof(ExternalArgs.TestDebugView))]
            [global::System.Runtime.CompilerServices.SpecialName]
            public class ExtTest : global::Renvato.CommandTypes.ExternalArgs
            {
                /// <summary>
                /// Hidden backing field, read through test or TestDebugView.
                /// </summary>
                [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                internal readonly int _test;
                /// <summary>
                /// The internal constructor passes tag 0 to the base.
                /// </summary>
                [DynamicDependencyAttribute(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(CommandTypes.ExternalArgs))]
                [global::System.Diagnostics.DebuggerNonUserCode]
                internal ExtTest(int _test) : base(0)
                {
                    this._test = _test;
                }

                /// <summary>
                /// Marks the property as field 0 of union case 0.
                /// </summary>
                [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 0, 0)]
                [global::System.Diagnostics.DebuggerNonUserCode]
                public int test
                {
                    [global::System.Diagnostics.DebuggerNonUserCode]
                    get
                    {
                        return this._test;
                    }
                }
            }

            /// <summary>
            /// Debugger proxy that shows only the test value of an ExtTest.
            /// </summary>
            [global::System.Runtime.CompilerServices.SpecialName]
            internal class TestDebugView
            {
                [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                internal ExternalArgs.ExtTest _obj;
                [DynamicDependencyAttribute(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(CommandTypes.ExternalArgs))]
                [global::System.Diagnostics.DebuggerNonUserCode]
                public TestDebugView(ExternalArgs.ExtTest obj)
                {
                    // Keeps the inspected object for later reads.
                    this._obj = obj;
                }

                [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 0, 0)]
                [global::System.Diagnostics.DebuggerNonUserCode]
                public int test
                {
                    [global::System.Diagnostics.DebuggerNonUserCode]
                    get
                    {
                        ExternalArgs.ExtTest obj = this._obj;
                        return obj._test;
                    }
                }
            }
        }

        [global::System.Serializable]
        [global::System.Diagnostics.DebuggerDisplay("{__DebugDisplay(),nq}")]
        [global::Argu.ArguAttributes.NoAppSettings]
        [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.SumType)]
        public abstract partial class FeedbackPollArgs : global::System.IEquatable<global::Renvato.CommandTypes.FeedbackPollArgs>, global::System.Collections.IStructuralEquatable, global::System.IComparable<global::Renvato.CommandTypes.FeedbackPollArgs>, global::System.IComparable, global::System.Collections.IStructuralComparable, global::Argu.IArgParserTemplate
        {
            /// <summary>
            /// The constructor takes no tag, unlike ExternalArgs, so cases are told apart only by
            /// runtime type (see Tag). Being internal, it limits subclasses to the nested cases in
            /// this assembly.
            /// </summary>
            [DynamicDependencyAttribute(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicNestedTypes | DynamicallyAccessedMemberTypes.NonPublicNestedTypes | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(CommandTypes.FeedbackPollArgs))]
            [global::System.Diagnostics.DebuggerNonUserCode]
            internal FeedbackPollArgs()
            {
            }

            /// <summary>
            /// Builds case 0, a config id string. AltCommandLine gives Argu "--config-id" as an
            /// extra name for this argument.
            /// </summary>
            [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 0)]
            [global::Argu.ArguAttributes.AltCommandLine(new string[] { "--config-id" })]
            [global::System.Diagnostics.DebuggerNonUserCode]
            public static global::Renvato.CommandTypes.FeedbackPollArgs NewFeedbackConfigId(string _configId)
            {
                return new global::Renvato.CommandTypes.FeedbackPollArgs.FeedbackConfigId(_configId);
            }

            /// <summary>
            /// A runtime type test, true only for FeedbackConfigId instances.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.Diagnostics.DebuggerNonUserCode]
            public bool IsFeedbackConfigId
            {
                [global::System.Diagnostics.DebuggerNonUserCode]
                get
                {
                    return this is FeedbackPollArgs.FeedbackConfigId;
                }
            }

            /// <summary>
            /// Builds case 1, an int revision. Argu also accepts it as "--revision".
            /// </summary>
            [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 1)]
            [global::Argu.ArguAttributes.AltCommandLine(new string[] { "--revision" })]
            [global::System.Diagnostics.DebuggerNonUserCode]
            public static global::Renvato.CommandTypes.FeedbackPollArgs NewFeedbackRevision(int _revision)
            {
                return new global::Renvato.CommandTypes.FeedbackPollArgs.FeedbackRevision(_revision);
            }

            /// <summary>
            /// A runtime type test, true only for FeedbackRevision instances.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.Diagnostics.DebuggerNonUserCode]
            public bool IsFeedbackRevision
            {
                [global::System.Diagnostics.DebuggerNonUserCode]
                get
                {
                    return this is FeedbackPollArgs.FeedbackRevision;
                }
            }

            /// <summary>
            /// Worked out from the runtime type instead of being stored: FeedbackRevision gives 1
            /// and every other instance gives 0, so FeedbackConfigId is 0. CompareTo orders cases
            /// by this value.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.Diagnostics.DebuggerNonUserCode]
            public int Tag
            {
                [global::System.Diagnostics.DebuggerNonUserCode]
                get
                {
                    if (this is FeedbackPollArgs.FeedbackRevision) return 1;
                    return 0;
                }
            }

            /// <summary>
            /// Text for the debugger: takes a format string from StringTable by its numeric key and
            /// applies it to this value with F# printf formatting.
            /// </summary>
            [global::System.Runtime.CompilerServices.SpecialName]
            [global::System.Diagnostics.DebuggerNonUserCode]
            internal object __DebugDisplay()
            {
                return global::Microsoft.FSharp.Core.ExtraTopLevelOperators.PrintFormatToString<global::Microsoft.FSharp.Core.FSharpFunc<global::Renvato.CommandTypes.FeedbackPollArgs, string>>(new global::Microsoft.FSharp.Core.PrintfFormat<global::Microsoft.FSharp.Core.FSharpFunc<global::Renvato.CommandTypes.FeedbackPollArgs, string>, global::Microsoft.FSharp.Core.Unit, string, string, string>(StringTable.LookupString(-1293242284))).Invoke(this);
            }

            /// <summary>
            /// Formats the same way as __DebugDisplay but uses a different StringTable key, so the
            /// two texts may differ.
            /// </summary>
            public override string ToString()
            {
                return global::Microsoft.FSharp.Core.ExtraTopLevelOperators.PrintFormatToString<global::Microsoft.FSharp.Core.FSharpFunc<global::Renvato.CommandTypes.FeedbackPollArgs, string>>(new global::Microsoft.FSharp.Core.PrintfFormat<global::Microsoft.FSharp.Core.FSharpFunc<global::Renvato.CommandTypes.FeedbackPollArgs, string>, global::Microsoft.FSharp.Core.Unit, string, string, global::Renvato.CommandTypes.FeedbackPollArgs>(StringTable.LookupString(-1293266506))).Invoke(this);
            }

            /// <summary>
            /// Orders values first by case and then by payload. A null argument returns 1, so every
            /// value sorts after null.
            /// </summary>
            public int CompareTo(global::Renvato.CommandTypes.FeedbackPollArgs obj)
            {
                if (obj is null) return 1;
                int _unionIndex = this.Tag;
                int _unionIndex2 = obj.Tag;
                // Tags are only 0 or 1, so the difference is -1 or 1 and cannot overflow. For
                // example, a revision compared with a config id gives 1 - 0 = 1, so config ids
                // come first.
                if ((_unionIndex) != (_unionIndex2)) return (_unionIndex) - (_unionIndex2);
                if (this is FeedbackPollArgs.FeedbackConfigId obj1)
                {
                    FeedbackPollArgs.FeedbackConfigId obj2 = (FeedbackPollArgs.FeedbackConfigId)obj;
                    // An ordinal comparison works on character codes, so the order does not depend
                    // on the current culture.
                    return global::System.String.CompareOrdinal(obj1._configId, obj2._configId);
                }
                // Only reached when both tags are 1, so both casts succeed.
                FeedbackPollArgs.FeedbackRevision rev1 = (FeedbackPollArgs.FeedbackRevision)this;
                FeedbackPollArgs.FeedbackRevision rev2 = (FeedbackPollArgs.FeedbackRevision)obj;
                int num = rev1._revision;
                int num2 = rev2._revision;
                // Computes (a > b) - (a < b) instead of a - b, so it returns -1, 0 or 1 and cannot
                // overflow. For example, 5 against 9 gives 0 - 1 = -1, and int.MinValue against 1
                // still gives -1, where subtracting would wrap around to a positive number.
                return (num > num2 ? 1 : 0) - (num < num2 ? 1 : 0);
            }

            /// <summary>
            /// The cast throws InvalidCastException for other types; null becomes a typed null, and
            /// the typed CompareTo returns 1 for it.
            /// </summary>
            public int CompareTo(object obj)
            {
                return this.CompareTo((global::Renvato.CommandTypes.FeedbackPollArgs)obj);
            }

            /// <summary>
            /// The comparer is ignored, so this gives the same order as the typed CompareTo,
            /// including the same cast failure for foreign types.
            /// </summary>
            public int CompareTo(object obj, global::System.Collections.IComparer comp)
            {
                return this.CompareTo((global::Renvato.CommandTypes.FeedbackPollArgs)obj);
            }
        }
    }
}
