/*
 * Function objects that the validate command uses to pass curried F# functions around. Apart from
 * one do-nothing disposable, each type takes one argument and either maps it directly or forwards
 * it to a wrapped function. When the wrapped function returns another function, that partial
 * result is wrapped in the next class of a matching chain, so each later argument passes through
 * its own forwarding stage. A call with three arguments therefore walks an outer, a middle and a
 * last stage, and each stage holds what the one before produced. The one-step types build test
 * plan entries with a stored iteration count, turn load conditions into baseline cells, filter
 * strings and tag lists, parse datasets and read optional strings from JSON. The parameterless
 * predicates and lookups expose one static Instance, and the others keep their captured value in a
 * public field set by the constructor.
 */
using System;
using System.Diagnostics;
using System.Runtime.InteropServices;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;
using Newtonsoft.Json.Linq;

namespace Renvato
{
    public static partial class ValidateCommand
    {
        internal sealed partial class FailureLogger : FSharpFunc<string, FSharpFunc<string, Unit>>
        {
            /// <summary>
            /// Applies FirstStage to the first string, which returns a function still waiting for
            /// the second string, and wraps that function in StringCurryInner so the second
            /// argument passes through one more forwarding stage.
            /// </summary>
            public override FSharpFunc<string, Unit> Invoke(string value)
            {
                FSharpFunc<string, Unit> next = this.FirstStage.Invoke(value);
                return new ValidateCommand.StringCurryInner(next);
            }
        }

        /// <summary>
        /// Last stage of the two-string chain started by FailureLogger. It holds the partially
        /// applied function and completes the call with the second string.
        /// </summary>
        [Serializable]
        internal sealed class StringCurryInner : FSharpFunc<string, Unit>
        {
            /// <summary>
            /// Function that has already received the first string. The constructor stores it
            /// without a null check.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpFunc<string, Unit> Next;

            [DebuggerNonUserCodeAttribute]
            internal StringCurryInner(FSharpFunc<string, Unit> next)
            {
                this.Next = next;
            }

            /// <summary>
            /// Returns the wrapped function's result unchanged. A null Next shows up here as a
            /// NullReferenceException, not when the object is built.
            /// </summary>
            public override Unit Invoke(string node2)
            {
                return this.Next.Invoke(node2);
            }
        }

        /// <summary>
        /// Turns each string into a test plan entry that carries the same iteration count. For
        /// example, mapping it over ["a"; "b"] with iterations 3 gives two entries, and each of
        /// them carries 3.
        /// </summary>
        [Serializable]
        internal sealed class PlanEntryFactory : FSharpFunc<string, ValidationApi.TestPlanEntry>
        {
            /// <summary>
            /// Count captured at construction and copied into every entry that this object creates.
            /// </summary>
            public int iterations;

            [DebuggerNonUserCodeAttribute]
            internal PlanEntryFactory(int iterations)
            {
                this.iterations = iterations;
            }

            public override ValidationApi.TestPlanEntry Invoke(string x)
            {
                // The second and third constructor arguments are always empty strings, so only the
                // input string and the stored count differ between entries.
                return new ValidationApi.TestPlanEntry(x, string.Empty, string.Empty, this.iterations);
            }
        }

        /// <summary>
        /// Maps each load condition to a baseline cell that keeps the condition's load name and
        /// load value and adds the component list captured at construction.
        /// </summary>
        [Serializable]
        internal sealed class BaselineCellProjector : FSharpFunc<ValidateCommand.ValidationLoadCondition, ValidateCommand.ValidationBaselineCell>
        {
            /// <summary>
            /// List captured once and passed unchanged to every cell built by this projector. Cells
            /// from one projector therefore receive the same list reference.
            /// </summary>
            public FSharpList<string> nonNetworkComponents;

            [DebuggerNonUserCodeAttribute]
            internal BaselineCellProjector(FSharpList<string> nonNetworkComponents)
            {
                this.nonNetworkComponents = nonNetworkComponents;
            }

            /// <summary>
            /// Only LoadName and LoadValue are read from the condition; any other data it carries
            /// does not reach the cell.
            /// </summary>
            public override ValidateCommand.ValidationBaselineCell Invoke(ValidateCommand.ValidationLoadCondition c)
            {
                return new ValidateCommand.ValidationBaselineCell(c.LoadName, c.LoadValue, this.nonNetworkComponents);
            }
        }

        /// <summary>
        /// Keeps only cells whose tags list is non-empty. An F# list's TailOrNull is null only for
        /// the empty list, so a one-item list, whose tail is the empty list, still passes.
        /// </summary>
        [Serializable]
        internal sealed class HasTailPredicate : FSharpFunc<ValidateCommand.ValidationBaselineCell, bool>
        {
            [DebuggerNonUserCodeAttribute]
            internal HasTailPredicate()
            {
            }

            /// <summary>
            /// Single shared object; the predicate has no state, so one instance serves every call.
            /// </summary>
            internal static readonly ValidateCommand.HasTailPredicate Instance = new ValidateCommand.HasTailPredicate();

            public override bool Invoke(ValidateCommand.ValidationBaselineCell c)
            {
                return !(c.tags.TailOrNull == null);
            }
        }

        /// <summary>
        /// Outer stage of a two-string chain with the same shape as FailureLogger, except that the
        /// wrapped function arrives through the constructor.
        /// </summary>
        [Serializable]
        internal sealed class InvocationStartLogger : FSharpFunc<string, FSharpFunc<string, Unit>>
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpFunc<string, FSharpFunc<string, Unit>> Inner;

            [DebuggerNonUserCodeAttribute]
            internal InvocationStartLogger(FSharpFunc<string, FSharpFunc<string, Unit>> inner)
            {
                this.Inner = inner;
            }

            public override FSharpFunc<string, Unit> Invoke(string value)
            {
                // Partial application returns a function that waits for the second string;
                // wrapping it in StringCurryStageTwo keeps the second call inside this chain.
                FSharpFunc<string, Unit> next = this.Inner.Invoke(value);
                return new ValidateCommand.StringCurryStageTwo(next);
            }
        }

        /// <summary>
        /// Final stage for InvocationStartLogger; it completes the call with the second string.
        /// </summary>
        [Serializable]
        internal sealed class StringCurryStageTwo : FSharpFunc<string, Unit>
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpFunc<string, Unit> Next;

            [DebuggerNonUserCodeAttribute]
            internal StringCurryStageTwo(FSharpFunc<string, Unit> next)
            {
                this.Next = next;
            }

            /// <summary>
            /// Passes the argument straight through and returns the wrapped function's Unit.
            /// </summary>
            public override Unit Invoke(string value)
            {
                return this.Next.Invoke(value);
            }
        }

        /// <summary>
        /// Disposable that releases nothing, for places that need an IDisposable when there is
        /// nothing to clean up. Dispose is implemented explicitly, so it is reachable only through
        /// an IDisposable reference, and it can be called any number of times without effect.
        /// </summary>
        [Serializable]
        [StructLayout(LayoutKind.Auto, CharSet = CharSet.Auto)]
        [CompilationMapping(SourceConstructFlags.Closure)]
        internal sealed class NoOpDisposable : IDisposable
        {
            void IDisposable.Dispose()
            {
            }
        }

        /// <summary>
        /// Predicate that drops strings equal to the value the string table returns for the given
        /// key.
        /// </summary>
        [Serializable]
        internal sealed class NonDefaultStringPredicate : FSharpFunc<string, bool>
        {
            [DebuggerNonUserCodeAttribute]
            internal NonDefaultStringPredicate()
            {
            }

            internal static readonly ValidateCommand.NonDefaultStringPredicate Instance = new ValidateCommand.NonDefaultStringPredicate();

            public override bool Invoke(string l)
            {
                // Static string.Equals compares ordinally and is case-sensitive. Two nulls count
                // as equal, so a null input is kept unless the lookup also returns null.
                return !string.Equals(l, StringTable.LookupString(-1293263910));
            }
        }

        /// <summary>
        /// Wraps CollectionTypes.ParseDataset as a function object so that strings can be mapped to
        /// optional datasets inside a list or sequence pipeline.
        /// </summary>
        [Serializable]
        internal sealed class CollectionDatasetLookup : FSharpFunc<string, FSharpOption<CollectionTypes.CollectionDataset>>
        {
            [DebuggerNonUserCodeAttribute]
            internal CollectionDatasetLookup()
            {
            }

            internal static readonly ValidateCommand.CollectionDatasetLookup Instance = new ValidateCommand.CollectionDatasetLookup();

            public override FSharpOption<CollectionTypes.CollectionDataset> Invoke(string s)
            {
                // The option returned by ParseDataset is passed back unchanged.
                return CollectionTypes.ParseDataset(s);
            }
        }

        /// <summary>
        /// Wraps ReadOptionalString so that a collection of JSON tokens can be mapped to optional
        /// strings with a single shared object.
        /// </summary>
        [Serializable]
        internal sealed class JTokenStringExtractor : FSharpFunc<JToken, FSharpOption<string>>
        {
            [DebuggerNonUserCodeAttribute]
            internal JTokenStringExtractor()
            {
            }

            internal static readonly ValidateCommand.JTokenStringExtractor Instance = new ValidateCommand.JTokenStringExtractor();

            public override FSharpOption<string> Invoke(JToken x)
            {
                return ValidateCommand.ReadOptionalString(x);
            }
        }

        /// <summary>
        /// Outer stage of a two-integer chain. The first integer is applied here, and the function
        /// that waits for the second integer is wrapped in IntCurryStageTwo.
        /// </summary>
        [Serializable]
        internal sealed class IntCurryStageOne : FSharpFunc<int, FSharpFunc<int, Unit>>
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpFunc<int, FSharpFunc<int, Unit>> Inner;

            [DebuggerNonUserCodeAttribute]
            internal IntCurryStageOne(FSharpFunc<int, FSharpFunc<int, Unit>> inner)
            {
                this.Inner = inner;
            }

            public override FSharpFunc<int, Unit> Invoke(int index)
            {
                // Partial application happens here; no wrapper is created until the wrapped
                // function has returned.
                FSharpFunc<int, Unit> next = this.Inner.Invoke(index);
                return new ValidateCommand.IntCurryStageTwo(next);
            }
        }

        /// <summary>
        /// Last stage of the two-integer chain; it completes the call with the second integer.
        /// </summary>
        [Serializable]
        internal sealed class IntCurryStageTwo : FSharpFunc<int, Unit>
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpFunc<int, Unit> Next;

            [DebuggerNonUserCodeAttribute]
            internal IntCurryStageTwo(FSharpFunc<int, Unit> next)
            {
                this.Next = next;
            }

            public override Unit Invoke(int value)
            {
                return this.Next.Invoke(value);
            }
        }

        /// <summary>
        /// Forwarder that adds one level of indirection over a one-string function and changes
        /// neither the argument nor the result.
        /// </summary>
        [Serializable]
        internal sealed class PrimaryLineWriter : FSharpFunc<string, Unit>
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpFunc<string, Unit> Inner;

            [DebuggerNonUserCodeAttribute]
            internal PrimaryLineWriter(FSharpFunc<string, Unit> inner)
            {
                this.Inner = inner;
            }

            public override Unit Invoke(string code)
            {
                // The input goes to Inner as it is; whatever Inner does with it, including
                // throwing, reaches the caller unchanged.
                return this.Inner.Invoke(code);
            }
        }

        /// <summary>
        /// Forwarder with the same shape as PrimaryLineWriter, holding its own wrapped one-string
        /// function.
        /// </summary>
        [Serializable]
        internal sealed class SecondaryLineWriter : FSharpFunc<string, Unit>
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpFunc<string, Unit> Inner;

            [DebuggerNonUserCodeAttribute]
            internal SecondaryLineWriter(FSharpFunc<string, Unit> inner)
            {
                this.Inner = inner;
            }

            public override Unit Invoke(string message)
            {
                return this.Inner.Invoke(message);
            }
        }

        /// <summary>
        /// Entry point of a four-argument chain taking a string, a string, an int and a bool. Each
        /// stage applies one argument and wraps the partial result in the next class:
        /// StringIntBoolCurryMiddle, then IntBoolCurry, then BoolActionWrapper. A full call such as
        /// f "a" "b" 2 true therefore creates three wrapper objects before the final Invoke runs.
        /// </summary>
        [Serializable]
        internal sealed class ReportLinePrinter : FSharpFunc<string, FSharpFunc<string, FSharpFunc<int, FSharpFunc<bool, Unit>>>>
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpFunc<string, FSharpFunc<string, FSharpFunc<int, FSharpFunc<bool, Unit>>>> Inner;

            [DebuggerNonUserCodeAttribute]
            internal ReportLinePrinter(FSharpFunc<string, FSharpFunc<string, FSharpFunc<int, FSharpFunc<bool, Unit>>>> inner)
            {
                this.Inner = inner;
            }

            public override FSharpFunc<string, FSharpFunc<int, FSharpFunc<bool, Unit>>> Invoke(string value)
            {
                // Applies the first string and moves to the middle stage, which still expects a
                // string, an int and a bool.
                FSharpFunc<string, FSharpFunc<int, FSharpFunc<bool, Unit>>> next = this.Inner.Invoke(value);
                return new ValidateCommand.StringIntBoolCurryMiddle(next);
            }
        }

        [Serializable]
        internal sealed class StringIntBoolCurryMiddle : FSharpFunc<string, FSharpFunc<int, FSharpFunc<bool, Unit>>>
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpFunc<string, FSharpFunc<int, FSharpFunc<bool, Unit>>> Next;

            [DebuggerNonUserCodeAttribute]
            internal StringIntBoolCurryMiddle(FSharpFunc<string, FSharpFunc<int, FSharpFunc<bool, Unit>>> next)
            {
                this.Next = next;
            }

            /// <summary>
            /// Applies the second string, leaving a function that waits for the int and the bool.
            /// </summary>
            public override FSharpFunc<int, FSharpFunc<bool, Unit>> Invoke(string value)
            {
                FSharpFunc<int, FSharpFunc<bool, Unit>> tail = this.Next.Invoke(value);
                return new ValidateCommand.IntBoolCurry(tail);
            }
        }

        [Serializable]
        internal sealed class IntBoolCurry : FSharpFunc<int, FSharpFunc<bool, Unit>>
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpFunc<int, FSharpFunc<bool, Unit>> Tail;

            [DebuggerNonUserCodeAttribute]
            internal IntBoolCurry(FSharpFunc<int, FSharpFunc<bool, Unit>> tail)
            {
                this.Tail = tail;
            }

            /// <summary>
            /// Applies the int and wraps the remaining bool function; only the next call supplies
            /// the last argument.
            /// </summary>
            public override FSharpFunc<bool, Unit> Invoke(int value)
            {
                FSharpFunc<bool, Unit> last = this.Tail.Invoke(value);
                return new ValidateCommand.BoolActionWrapper(last);
            }
        }

        [Serializable]
        internal sealed class BoolActionWrapper : FSharpFunc<bool, Unit>
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpFunc<bool, Unit> Last;

            [DebuggerNonUserCodeAttribute]
            internal BoolActionWrapper(FSharpFunc<bool, Unit> last)
            {
                this.Last = last;
            }

            /// <summary>
            /// Completes the four-argument call with the bool and returns the wrapped function's
            /// Unit.
            /// </summary>
            public override Unit Invoke(bool value)
            {
                return this.Last.Invoke(value);
            }
        }

        /// <summary>
        /// Two-stage chain taking a string and then an int. The string is applied here, and the
        /// remaining int function is wrapped in IntActionWrapper.
        /// </summary>
        [Serializable]
        internal sealed class ExitCodeLogger : FSharpFunc<string, FSharpFunc<int, Unit>>
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpFunc<string, FSharpFunc<int, Unit>> Inner;

            [DebuggerNonUserCodeAttribute]
            internal ExitCodeLogger(FSharpFunc<string, FSharpFunc<int, Unit>> inner)
            {
                this.Inner = inner;
            }

            public override FSharpFunc<int, Unit> Invoke(string value)
            {
                FSharpFunc<int, Unit> next = this.Inner.Invoke(value);
                return new ValidateCommand.IntActionWrapper(next);
            }
        }

        [Serializable]
        internal sealed class IntActionWrapper : FSharpFunc<int, Unit>
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpFunc<int, Unit> Next;

            [DebuggerNonUserCodeAttribute]
            internal IntActionWrapper(FSharpFunc<int, Unit> next)
            {
                this.Next = next;
            }

            /// <summary>
            /// Completes the string-then-int call with the integer value.
            /// </summary>
            public override Unit Invoke(int value)
            {
                return this.Next.Invoke(value);
            }
        }

        /// <summary>
        /// Two-stage chain taking a string and then a double. The double function left after the
        /// string is applied is wrapped in DoubleActionWrapper.
        /// </summary>
        [Serializable]
        internal sealed class StringDoubleCurry : FSharpFunc<string, FSharpFunc<double, Unit>>
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpFunc<string, FSharpFunc<double, Unit>> Inner;

            [DebuggerNonUserCodeAttribute]
            internal StringDoubleCurry(FSharpFunc<string, FSharpFunc<double, Unit>> inner)
            {
                this.Inner = inner;
            }

            public override FSharpFunc<double, Unit> Invoke(string value)
            {
                FSharpFunc<double, Unit> next = this.Inner.Invoke(value);
                return new ValidateCommand.DoubleActionWrapper(next);
            }
        }

        [Serializable]
        internal sealed class DoubleActionWrapper : FSharpFunc<double, Unit>
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpFunc<double, Unit> Next;

            [DebuggerNonUserCodeAttribute]
            internal DoubleActionWrapper(FSharpFunc<double, Unit> next)
            {
                this.Next = next;
            }

            /// <summary>
            /// Completes the call with the double, passing it through unchanged without rounding or
            /// conversion.
            /// </summary>
            public override Unit Invoke(double value)
            {
                return this.Next.Invoke(value);
            }
        }

        /// <summary>
        /// Another two-string chain. Its second stage is StringPairActionWrapper, so each chain
        /// keeps its own pair of types.
        /// </summary>
        [Serializable]
        internal sealed class StringPairCurryOuter : FSharpFunc<string, FSharpFunc<string, Unit>>
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpFunc<string, FSharpFunc<string, Unit>> Inner;

            [DebuggerNonUserCodeAttribute]
            internal StringPairCurryOuter(FSharpFunc<string, FSharpFunc<string, Unit>> inner)
            {
                this.Inner = inner;
            }

            public override FSharpFunc<string, Unit> Invoke(string value)
            {
                FSharpFunc<string, Unit> next = this.Inner.Invoke(value);
                return new ValidateCommand.StringPairActionWrapper(next);
            }
        }

        [Serializable]
        internal sealed class StringPairActionWrapper : FSharpFunc<string, Unit>
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpFunc<string, Unit> Next;

            [DebuggerNonUserCodeAttribute]
            internal StringPairActionWrapper(FSharpFunc<string, Unit> next)
            {
                this.Next = next;
            }

            public override Unit Invoke(string value)
            {
                // Completes the two-string call started by StringPairCurryOuter.
                return this.Next.Invoke(value);
            }
        }

        /// <summary>
        /// Two-string chain whose second stage is StringPairActionSecond; it has the same
        /// forwarding shape as the other two-string chains.
        /// </summary>
        [Serializable]
        internal sealed class ExceptionLogger : FSharpFunc<string, FSharpFunc<string, Unit>>
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpFunc<string, FSharpFunc<string, Unit>> Inner;

            [DebuggerNonUserCodeAttribute]
            internal ExceptionLogger(FSharpFunc<string, FSharpFunc<string, Unit>> inner)
            {
                this.Inner = inner;
            }

            public override FSharpFunc<string, Unit> Invoke(string value)
            {
                FSharpFunc<string, Unit> next = this.Inner.Invoke(value);
                return new ValidateCommand.StringPairActionSecond(next);
            }
        }

        [Serializable]
        internal sealed class StringPairActionSecond : FSharpFunc<string, Unit>
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpFunc<string, Unit> Next;

            [DebuggerNonUserCodeAttribute]
            internal StringPairActionSecond(FSharpFunc<string, Unit> next)
            {
                this.Next = next;
            }

            /// <summary>
            /// Completes the call with the second string, passing it through unchanged.
            /// </summary>
            public override Unit Invoke(string id)
            {
                return this.Next.Invoke(id);
            }
        }

        /// <summary>
        /// Entry point of a three-string chain. A full call f "a" "b" "c" goes through
        /// StringTripleCurryMiddle and then StringTripleActionWrapper, which creates two wrapper
        /// objects before the last string is applied.
        /// </summary>
        [Serializable]
        internal sealed class StatusLinePrinter : FSharpFunc<string, FSharpFunc<string, FSharpFunc<string, Unit>>>
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpFunc<string, FSharpFunc<string, FSharpFunc<string, Unit>>> Inner;

            [DebuggerNonUserCodeAttribute]
            internal StatusLinePrinter(FSharpFunc<string, FSharpFunc<string, FSharpFunc<string, Unit>>> inner)
            {
                this.Inner = inner;
            }

            public override FSharpFunc<string, FSharpFunc<string, Unit>> Invoke(string value)
            {
                // Applies the first string; the result still needs two more strings.
                FSharpFunc<string, FSharpFunc<string, Unit>> next = this.Inner.Invoke(value);
                return new ValidateCommand.StringTripleCurryMiddle(next);
            }
        }

        [Serializable]
        internal sealed class StringTripleCurryMiddle : FSharpFunc<string, FSharpFunc<string, Unit>>
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpFunc<string, FSharpFunc<string, Unit>> Next;

            [DebuggerNonUserCodeAttribute]
            internal StringTripleCurryMiddle(FSharpFunc<string, FSharpFunc<string, Unit>> next)
            {
                this.Next = next;
            }

            /// <summary>
            /// Applies the second string and wraps the function that waits for the third.
            /// </summary>
            public override FSharpFunc<string, Unit> Invoke(string value)
            {
                FSharpFunc<string, Unit> tail = this.Next.Invoke(value);
                return new ValidateCommand.StringTripleActionWrapper(tail);
            }
        }

        [Serializable]
        internal sealed class StringTripleActionWrapper : FSharpFunc<string, Unit>
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpFunc<string, Unit> Tail;

            [DebuggerNonUserCodeAttribute]
            internal StringTripleActionWrapper(FSharpFunc<string, Unit> tail)
            {
                this.Tail = tail;
            }

            /// <summary>
            /// Completes the three-string call with the last string.
            /// </summary>
            public override Unit Invoke(string name)
            {
                return this.Tail.Invoke(name);
            }
        }

        /// <summary>
        /// Two-string chain whose second stage is StringActionAdapter. The first string is applied
        /// here and the remaining function is wrapped.
        /// </summary>
        [Serializable]
        internal sealed class BaselineLogger : FSharpFunc<string, FSharpFunc<string, Unit>>
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpFunc<string, FSharpFunc<string, Unit>> Inner;

            [DebuggerNonUserCodeAttribute]
            internal BaselineLogger(FSharpFunc<string, FSharpFunc<string, Unit>> inner)
            {
                this.Inner = inner;
            }

            public override FSharpFunc<string, Unit> Invoke(string value)
            {
                FSharpFunc<string, Unit> next = this.Inner.Invoke(value);
                return new ValidateCommand.StringActionAdapter(next);
            }
        }

        [Serializable]
        internal sealed partial class StringActionAdapter : FSharpFunc<string, Unit>
        {
            /// <summary>
            /// Function that still waits for the second string, stored by the adapter.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpFunc<string, Unit> InnerFunction;
        }
    }
}
