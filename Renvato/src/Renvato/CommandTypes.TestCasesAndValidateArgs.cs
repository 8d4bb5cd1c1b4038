/*
 * Defines Argu command-line argument types as tagged union classes. In TestArgs, each case is a
 * subclass that passes a fixed integer tag to the base constructor and stores one read-only value
 * behind a getter. A matching internal debug-view class holds the instance and re-exposes that
 * value for the debugger. ValidateArgs keeps its case number in _tag, builds data-carrying cases
 * through New* factory methods, and hands out one shared instance for each case without data. Its
 * Is* properties, Tag and the Usage help text all switch on that tag. Comparison, equality and
 * hashing handle nulls locally and pass non-null pairs to shared helper methods.
 */
using System;
using System.Collections;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Argu;
using static Argu.ArguAttributes;
using Microsoft.FSharp.Core;

namespace Renvato;

public static partial class CommandTypes
{
    public partial class TestArgs : IEquatable<TestArgs>, global::System.Collections.IStructuralEquatable, IComparable<TestArgs>, global::System.IComparable, global::System.Collections.IStructuralComparable, IArgParserTemplate
    {
        public partial class TestFlag : TestArgs
        {
            /// <summary>
            /// Read-only access to the group held by this case; the getter only returns the stored
            /// field, so the value cannot change after construction.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode]
            [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 0, 0)]
            public TestTypes.Group test
            {
                [global::System.Diagnostics.DebuggerNonUserCode]
                get
                {
                    return _test;
                }
            }
        }

        /// <summary>
        /// Wraps a TestFlag so its field can be read through a property of the same name, while the
        /// wrapped instance itself stays out of view.
        /// </summary>
        [SpecialName]
        internal class TestFlagDebugView
        {
            /// <summary>
            /// Hidden from the debugger so only the re-exposed property appears, not a nested copy
            /// of the whole case object.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal TestFlag _obj;

            /// <summary>
            /// Keeps the fields and properties of TestArgs from being removed by trimming, since
            /// this view reaches them only indirectly.
            /// </summary>
            [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(TestArgs))]
            [global::System.Diagnostics.DebuggerNonUserCode]
            public TestFlagDebugView(TestFlag obj)
            {
                _obj = obj;
            }

            /// <summary>
            /// Reads through the wrapped instance on each access, so it always shows the current
            /// object's field.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode]
            [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 0, 0)]
            public TestTypes.Group test
            {
                [global::System.Diagnostics.DebuggerNonUserCode]
                get
                {
                    return _obj._test;
                }
            }
        }

        /// <summary>
        /// Case with tag 1 carrying an output format. The debugger shows it through
        /// TestOutputDebugView, and its one-line display is the result of a __DebugDisplay call on
        /// the instance.
        /// </summary>
        [Serializable]
        [DebuggerDisplay("{__DebugDisplay(),nq}")]
        [DebuggerTypeProxy(typeof(TestOutputDebugView))]
        [SpecialName]
        public class TestOutput : TestArgs
        {
            /// <summary>
            /// Hidden from the debugger because the public format property already shows the same
            /// value.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal readonly OutputType _format;

            /// <summary>
            /// Internal, so only code in this assembly can build the case. Passing 1 to the base
            /// constructor is what lets tag-based checks recognise it as TestOutput.
            /// </summary>
            [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(TestArgs))]
            [global::System.Diagnostics.DebuggerNonUserCode]
            internal TestOutput(OutputType _format)
                : base(1)
            {
                this._format = _format;
            }

            /// <summary>
            /// The mapping attribute marks this as field 0 of union case 1, which must match the
            /// tag given to the base constructor above.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode]
            [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 1, 0)]
            public OutputType format
            {
                [global::System.Diagnostics.DebuggerNonUserCode]
                get
                {
                    return _format;
                }
            }
        }

        /// <summary>
        /// Debugger view for TestOutput: it holds the instance and exposes only its format through
        /// a property of the same name.
        /// </summary>
        [SpecialName]
        internal class TestOutputDebugView
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal TestOutput _obj;

            [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(TestArgs))]
            [global::System.Diagnostics.DebuggerNonUserCode]
            public TestOutputDebugView(TestOutput obj)
            {
                _obj = obj;
            }

            /// <summary>
            /// Returns the wrapped case's field directly, with no copy or formatting.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode]
            [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 1, 0)]
            public OutputType format
            {
                [global::System.Diagnostics.DebuggerNonUserCode]
                get
                {
                    return _obj._format;
                }
            }
        }

        /// <summary>
        /// Case with tag 5 carrying a thread count, shown in the debugger through ThreadsDebugView.
        /// </summary>
        [Serializable]
        [DebuggerDisplay("{__DebugDisplay(),nq}")]
        [DebuggerTypeProxy(typeof(ThreadsDebugView))]
        [SpecialName]
        public class Threads : TestArgs
        {
            /// <summary>
            /// Stored exactly as given. No range check is made here, so zero or negative counts are
            /// kept unchanged.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal readonly int _threads;

            /// <summary>
            /// Tag 5 passed to the base identifies this case; the int is taken without validation.
            /// </summary>
            [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(TestArgs))]
            [global::System.Diagnostics.DebuggerNonUserCode]
            internal Threads(int _threads)
                : base(5)
            {
                this._threads = _threads;
            }

            /// <summary>
            /// Mapping attribute: field 0 of union case 5, in step with the tag used in the
            /// constructor.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode]
            [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 5, 0)]
            public int threads
            {
                [global::System.Diagnostics.DebuggerNonUserCode]
                get
                {
                    return _threads;
                }
            }
        }

        /// <summary>
        /// Debugger view for Threads that shows only the thread count.
        /// </summary>
        [SpecialName]
        internal class ThreadsDebugView
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal Threads _obj;

            [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(TestArgs))]
            [global::System.Diagnostics.DebuggerNonUserCode]
            public ThreadsDebugView(Threads obj)
            {
                _obj = obj;
            }

            [global::System.Diagnostics.DebuggerNonUserCode]
            [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 5, 0)]
            public int threads
            {
                [global::System.Diagnostics.DebuggerNonUserCode]
                get
                {
                    return _obj._threads;
                }
            }
        }

        /// <summary>
        /// Case with tag 22 carrying a run id string. Tags here are not in declaration order (this
        /// is 22, the test-id case below is 21), so the tag value, not the position in the file,
        /// identifies the case.
        /// </summary>
        [Serializable]
        [DebuggerDisplay("{__DebugDisplay(),nq}")]
        [DebuggerTypeProxy(typeof(ValidationRunIdDebugView))]
        [SpecialName]
        public class ValidationRunId : TestArgs
        {
            /// <summary>
            /// No null or empty check is made, so whatever string the parser produced is stored as
            /// is.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal readonly string _validationRunId;

            /// <summary>
            /// Tag 22 for the base constructor; it must agree with the mapping attribute on the
            /// property below.
            /// </summary>
            [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(TestArgs))]
            [global::System.Diagnostics.DebuggerNonUserCode]
            internal ValidationRunId(string _validationRunId)
                : base(22)
            {
                this._validationRunId = _validationRunId;
            }

            [global::System.Diagnostics.DebuggerNonUserCode]
            [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 22, 0)]
            public string validationRunId
            {
                [global::System.Diagnostics.DebuggerNonUserCode]
                get
                {
                    return _validationRunId;
                }
            }
        }

        /// <summary>
        /// Debugger view for ValidationRunId exposing only the id string.
        /// </summary>
        [SpecialName]
        internal class ValidationRunIdDebugView
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal ValidationRunId _obj;

            [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(TestArgs))]
            [global::System.Diagnostics.DebuggerNonUserCode]
            public ValidationRunIdDebugView(ValidationRunId obj)
            {
                _obj = obj;
            }

            [global::System.Diagnostics.DebuggerNonUserCode]
            [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 22, 0)]
            public string validationRunId
            {
                [global::System.Diagnostics.DebuggerNonUserCode]
                get
                {
                    return _obj._validationRunId;
                }
            }
        }

        /// <summary>
        /// Case with tag 21 carrying a test id string, shown in the debugger through
        /// ValidationTestIdDebugView.
        /// </summary>
        [Serializable]
        [DebuggerDisplay("{__DebugDisplay(),nq}")]
        [DebuggerTypeProxy(typeof(ValidationTestIdDebugView))]
        [SpecialName]
        public class ValidationTestId : TestArgs
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal readonly string _validationTestId;

            /// <summary>
            /// Tag 21 for the base constructor; the string is stored without any check.
            /// </summary>
            [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(TestArgs))]
            [global::System.Diagnostics.DebuggerNonUserCode]
            internal ValidationTestId(string _validationTestId)
                : base(21)
            {
                this._validationTestId = _validationTestId;
            }

            [global::System.Diagnostics.DebuggerNonUserCode]
            [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 21, 0)]
            public string validationTestId
            {
                [global::System.Diagnostics.DebuggerNonUserCode]
                get
                {
                    return _validationTestId;
                }
            }
        }

        /// <summary>
        /// Debugger view for ValidationTestId; it reads the id through the wrapped instance.
        /// </summary>
        [SpecialName]
        internal class ValidationTestIdDebugView
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal ValidationTestId _obj;

            [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(TestArgs))]
            [global::System.Diagnostics.DebuggerNonUserCode]
            public ValidationTestIdDebugView(ValidationTestId obj)
            {
                _obj = obj;
            }

            [global::System.Diagnostics.DebuggerNonUserCode]
            [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 21, 0)]
            public string validationTestId
            {
                [global::System.Diagnostics.DebuggerNonUserCode]
                get
                {
                    return _obj._validationTestId;
                }
            }
        }
    }

    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.SumType)]
    [Serializable]
    [StructLayout(LayoutKind.Auto, CharSet = CharSet.Auto)]
    [DebuggerDisplay("{__DebugDisplay(),nq}")]
    [NoAppSettings]
    public partial class ValidateArgs : IEquatable<ValidateArgs>, global::System.Collections.IStructuralEquatable, IComparable<ValidateArgs>, global::System.IComparable, global::System.Collections.IStructuralComparable, IArgParserTemplate
    {
        /// <summary>
        /// Case number from 0 to 7, fixed at construction. Every Is* property, Tag and Usage decide
        /// the case from this field alone.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal readonly int _tag;

        /// <summary>
        /// The scheduled case carries no data, so one instance with tag 6 is built once and shared,
        /// instead of a subclass object per use.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal static readonly ValidateArgs _unique_ValidateScheduled = new ValidateArgs(6);

        /// <summary>
        /// Shared instance for the data-free agent case, tag 7.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal static readonly ValidateArgs _unique_ValidateAgentAccount = new ValidateArgs(7);

        /// <summary>
        /// Internal constructor that only records the tag. Subclasses and the two shared instances
        /// use it to fix their case number.
        /// </summary>
        [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.NonPublicProperties | DynamicallyAccessedMemberTypes.PublicNestedTypes | DynamicallyAccessedMemberTypes.NonPublicNestedTypes, typeof(ValidateArgs))]
        [global::System.Diagnostics.DebuggerNonUserCode]
        internal ValidateArgs(int _tag)
        {
            this._tag = _tag;
        }

        /// <summary>
        /// Factory for case 0. AltCommandLine makes -v an extra switch name that Argu accepts for
        /// this argument. The id is wrapped in its case object, which IsValidationTestId then
        /// recognises by tag 0.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 0)]
        [AltCommandLine(new string[] { "-v" })]
        public static ValidateArgs NewValidationTestId(string _testId)
        {
            return new ValidationTestId(_testId);
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool IsValidationTestId
        {
            [global::System.Diagnostics.DebuggerNonUserCode]
            get
            {
                return _tag == 0;
            }
        }

        /// <summary>
        /// Factory for case 1, with -m accepted as a short switch; the fingerprint string is
        /// wrapped as given.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 1)]
        [AltCommandLine(new string[] { "-m" })]
        public static ValidateArgs NewMachineFingerprint(string _fingerprint)
        {
            return new MachineFingerprint(_fingerprint);
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool IsMachineFingerprint
        {
            [global::System.Diagnostics.DebuggerNonUserCode]
            get
            {
                return _tag == 1;
            }
        }

        /// <summary>
        /// Factory for case 2. CustomCommandLine replaces the default switch name with
        /// --config-json, and Hidden leaves the argument out of Argu's usage text while still
        /// parsing it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 2)]
        [CustomCommandLine("--config-json", new string[] { })]
        [Hidden]
        public static ValidateArgs NewConfigJson(string _json)
        {
            return new ConfigJson(_json);
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool IsConfigJson
        {
            [global::System.Diagnostics.DebuggerNonUserCode]
            get
            {
                return _tag == 2;
            }
        }

        /// <summary>
        /// Factory for case 3, read from --config-id and hidden from the help text.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 3)]
        [CustomCommandLine("--config-id", new string[] { })]
        [Hidden]
        public static ValidateArgs NewValidateConfigId(string _configId)
        {
            return new ValidateConfigId(_configId);
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool IsValidateConfigId
        {
            [global::System.Diagnostics.DebuggerNonUserCode]
            get
            {
                return _tag == 3;
            }
        }

        /// <summary>
        /// Factory for case 4, read from --action-id and hidden from the help text.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 4)]
        [CustomCommandLine("--action-id", new string[] { })]
        [Hidden]
        public static ValidateArgs NewValidateActionId(string _actionId)
        {
            return new ValidateActionId(_actionId);
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool IsValidateActionId
        {
            [global::System.Diagnostics.DebuggerNonUserCode]
            get
            {
                return _tag == 4;
            }
        }

        /// <summary>
        /// Factory for case 5, the only ValidateArgs case with an int payload. Argu parses
        /// --revision as an integer before this is called.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 5)]
        [CustomCommandLine("--revision", new string[] { })]
        [Hidden]
        public static ValidateArgs NewValidateRevision(int _revision)
        {
            return new ValidateRevision(_revision);
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool IsValidateRevision
        {
            [global::System.Diagnostics.DebuggerNonUserCode]
            get
            {
                return _tag == 5;
            }
        }

        /// <summary>
        /// Returns the same cached object on every read, so two reads are reference-equal. The
        /// --scheduled switch name and Hidden flag sit on the getter, because that is where this
        /// data-free case is mapped.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static ValidateArgs ValidateScheduled
        {
            [global::System.Diagnostics.DebuggerNonUserCode]
            [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 6)]
            [CustomCommandLine("--scheduled", new string[] { })]
            [Hidden]
            get
            {
                return _unique_ValidateScheduled;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool IsValidateScheduled
        {
            [global::System.Diagnostics.DebuggerNonUserCode]
            get
            {
                return _tag == 6;
            }
        }

        /// <summary>
        /// Shared instance for case 7, read from the hidden --agent switch; like ValidateScheduled
        /// it never allocates.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static ValidateArgs ValidateAgentAccount
        {
            [global::System.Diagnostics.DebuggerNonUserCode]
            [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 7)]
            [CustomCommandLine("--agent", new string[] { })]
            [Hidden]
            get
            {
                return _unique_ValidateAgentAccount;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool IsValidateAgentAccount
        {
            [global::System.Diagnostics.DebuggerNonUserCode]
            get
            {
                return _tag == 7;
            }
        }

        /// <summary>
        /// Raw case number, useful for switching on the case without testing each Is* property.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public int Tag
        {
            [global::System.Diagnostics.DebuggerNonUserCode]
            get
            {
                return _tag;
            }
        }

        /// <summary>
        /// Builds the debugger display line with F# printf formatting. The format string comes from
        /// ResourceDecoder and is applied to this instance.
        /// </summary>
        [SpecialName]
        [global::System.Diagnostics.DebuggerNonUserCode]
        internal object __DebugDisplay()
        {
            return global::Microsoft.FSharp.Core.ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<ValidateArgs, string>>(new PrintfFormat<FSharpFunc<ValidateArgs, string>, Unit, string, string, string>(ResourceDecoder.LookupString(-1293242284))).Invoke(this);
        }

        /// <summary>
        /// Uses the same printf route as the debug display, but with a different resource string as
        /// the format.
        /// </summary>
        public override string ToString()
        {
            return global::Microsoft.FSharp.Core.ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<ValidateArgs, string>>(new PrintfFormat<FSharpFunc<ValidateArgs, string>, Unit, string, string, ValidateArgs>(ResourceDecoder.LookupString(-1293266506))).Invoke(this);
        }

        /// <summary>
        /// Null sorts before any value: a non-null instance compared with null gives 1. Two
        /// non-null values are ordered by CompareValidateArgs.
        /// </summary>
        public int CompareTo(ValidateArgs obj)
        {
            if (this == null)
            {
                if (obj != null)
                {
                    return -1;
                }
                return 0;
            }
            if (obj != null)
            {
                return CompareValidateArgs(this, obj, null);
            }
            return 1;
        }

        /// <summary>
        /// The cast throws InvalidCastException when obj is not a ValidateArgs; a null obj passes
        /// the cast and gives 1.
        /// </summary>
        public int CompareTo(object obj)
        {
            return CompareTo((ValidateArgs)obj);
        }

        /// <summary>
        /// Same null ordering as the typed overload, but non-null pairs are ordered by
        /// CompareValidateArgsDirect.
        /// </summary>
        public int CompareTo(object obj, global::System.Collections.IComparer comp)
        {
            ValidateArgs validateArgs = (ValidateArgs)obj;
            if (this == null)
            {
                if ((ValidateArgs)obj != null)
                {
                    return -1;
                }
                return 0;
            }
            if ((ValidateArgs)obj != null)
            {
                return CompareValidateArgsDirect(this, validateArgs, null);
            }
            return 1;
        }

        /// <summary>
        /// A null receiver hashes to 0; otherwise the hash comes from HashValidateArgs.
        /// </summary>
        public int GetHashCode(global::System.Collections.IEqualityComparer comp)
        {
            if (this != null)
            {
                return HashValidateArgs(this, null);
            }
            return 0;
        }

        /// <summary>
        /// Hashes with F#'s generic equality comparer, so the result matches the structural
        /// equality used by Equals.
        /// </summary>
        public sealed override int GetHashCode()
        {
            return GetHashCode(global::Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer);
        }

        /// <summary>
        /// Two nulls count as equal, and null against non-null as unequal. Only non-null pairs
        /// reach EqualValidateArgs.
        /// </summary>
        public bool Equals(ValidateArgs obj, global::System.Collections.IEqualityComparer comp)
        {
            if (this == null)
            {
                return obj == null;
            }
            if (obj != null)
            {
                return EqualValidateArgs(this, obj, null);
            }
            return false;
        }

        /// <summary>
        /// Uses as rather than a cast, so an object of another type gives false instead of
        /// throwing, unlike CompareTo(object).
        /// </summary>
        public bool Equals(object obj, global::System.Collections.IEqualityComparer comp)
        {
            ValidateArgs validateArgs = this;
            ValidateArgs validateArgs2 = obj as ValidateArgs;
            if (validateArgs2 != null)
            {
                return validateArgs.Equals(validateArgs2, comp);
            }
            return false;
        }

        /// <summary>
        /// Argu reads this for each argument's help line. The text is looked up by tag, and any tag
        /// outside 0 to 7 falls back to the same text as tag 0.
        /// </summary>
        string IArgParserTemplate.Usage
        {
            get
            {
                return _tag switch
                {
                    0 => ResourceDecoder.LookupString(-1293160705), 
                    1 => ResourceDecoder.LookupString(-1293160737), 
                    2 => ResourceDecoder.LookupString(-1293160922), 
                    3 => ResourceDecoder.LookupString(-1293160836), 
                    4 => ResourceDecoder.LookupString(-1293184582), 
                    5 => ResourceDecoder.LookupString(-1293184528), 
                    6 => ResourceDecoder.LookupString(-1293184567), 
                    7 => ResourceDecoder.LookupString(-1293158264), 
                    _ => ResourceDecoder.LookupString(-1293160705), 
                };
            }
        }

        /// <summary>
        /// Non-null receivers hand both operands to EqualValidateArgsOrNull, which is given obj
        /// even when it is null.
        /// </summary>
        public bool Equals(ValidateArgs obj)
        {
            if (this == null)
            {
                return obj == null;
            }
            return EqualValidateArgsOrNull(this, obj, null);
        }

        /// <summary>
        /// Anything that is not a ValidateArgs, including null, is unequal; a match goes to the
        /// typed Equals above.
        /// </summary>
        public sealed override bool Equals(object obj)
        {
            if (obj is ValidateArgs rhs)
            {
                return Equals(rhs);
            }
            return false;
        }
    }
}
