/*
 * Runs external commands and turns each outcome into a four-case result: completed with parsed
 * output, cancelled, timed out, or failed. RunCommand and TryRunCommand both call RunExternal and
 * then map that result to a plain string or an optional string. HandleCommandResult and
 * InvokeParserSafely decide between completed and failed from the buffered exit code, stdout and
 * stderr, and report problems to Sentry with excerpts of at most 500 characters. The nested
 * function classes supply checksum-line checks, CliWrap priority policies, progress callbacks and
 * per-line output handling. OutputLineHandler works on shared ref cells and a stopwatch that it
 * updates as each line arrives.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Threading;
using CliWrap;
namespace Renvato
{
    public static partial class RunnerExternal
    {
        /// <summary>
        /// Expression-bodied, so AppPaths is read again on every access rather than cached here.
        /// </summary>
        public static string PrimaryText => AppPaths.ExecutablePath;
        /// <summary>
        /// Like PrimaryText, this forwards to AppPaths on each read.
        /// </summary>
        internal static string SecondaryText => AppPaths.PlatformSuffix;
        /// <summary>
        /// Accepts only the ASCII ranges 0-9, A-F and a-f. Any other character gives false,
        /// including non-ASCII digits and whitespace.
        /// </summary>
        internal static bool IsHexDigit(char character)
        {
            return character >= '0' && character <= '9' || character >= 'A' && character <= 'F' || character >= 'a' && character <= 'f';
        }
        /// <summary>
        /// True when the text after the last '|' is exactly 64 hex characters. For example, "name|"
        /// followed by 64 hex digits passes, a 63-digit suffix fails, and "x|" fails. A null line
        /// throws at TrimEnd.
        /// </summary>
        internal static bool HasValidChecksumSuffix(string line)
        {
            // Only trailing whitespace is removed, so a line ending in a newline or spaces still
            // passes. A space just after the '|' becomes part of the suffix and makes it fail.
            var trimmed = line.TrimEnd();
            // Uses the last separator, so in "a|b|<64 hex>" the earlier pipe is ignored and only
            // the final segment is checked.
            var separatorIndex = trimmed.LastIndexOf('|');
            // Rejects both a line with no '|' and a line whose '|' is the last character. Without
            // the second check, Substring would produce an empty suffix.
            if (separatorIndex < 0 || separatorIndex >= trimmed.Length - 1) return false;
            var suffix = trimmed.Substring(separatorIndex + 1);
            // Checks every character of the suffix against IsHexDigit through the shared
            // HexCharPredicate instance. The length test runs first, so the per-character scan
            // happens only for 64-character suffixes.
            if (suffix.Length == 64) return Microsoft.FSharp.Collections.SeqModule.ForAll<char>(RunnerExternal.HexCharPredicate.Instance, suffix);
            return false;
        }
        /// <summary>
        /// Blocking form with no cancellation token. Every outcome other than Completed becomes the
        /// same looked-up string, so callers cannot tell a timeout from a failure by the return
        /// value.
        /// </summary>
        public static string RunCommand(string executable, Microsoft.FSharp.Collections.FSharpList<string> arguments, TimeSpan timeout, Microsoft.FSharp.Core.FSharpFunc<string, string> parse)
        {
            // The null last argument is F#'s None for the optional cancellation token, so this run
            // can only end by completion, timeout or failure.
            var result = RunnerExternal.RunExternal(executable, arguments, timeout, parse, null);
            // Switches on the integer Tag. The default branch assumes every other tag is
            // Completed, which holds for the four values defined in ExternalResult.Tags.
            switch (result.Tag)
            {
                case RunnerExternal.ExternalResult.Tags.Cancelled:
                    return ResourceDecoder.LookupString(-1293182191);

                case RunnerExternal.ExternalResult.Tags.TimedOut:
                    return ResourceDecoder.LookupString(-1293182191);

                case RunnerExternal.ExternalResult.Tags.Failed:
                    return ResourceDecoder.LookupString(-1293182191);

                default:
                    {
                        // The cast succeeds because only the Completed subclass is built with tag
                        // 0.
                        var completed = (RunnerExternal.ExternalResult.Completed)result;
                        return completed.item;
                    }
            }
        }
        /// <summary>
        /// Cancellable form. It returns None (null) only on cancellation. A timeout yields Some
        /// with a timeout string, failure yields Some with the string RunCommand uses, and
        /// completion yields Some with the parsed output.
        /// </summary>
        public static Microsoft.FSharp.Core.FSharpOption<string> TryRunCommand(string executable, Microsoft.FSharp.Collections.FSharpList<string> arguments, TimeSpan timeout, Microsoft.FSharp.Core.FSharpFunc<string, string> parse, CancellationToken cancellationToken)
        {
            // Wraps the token in Some so RunExternal can observe cancellation requests.
            var result = RunnerExternal.RunExternal(executable, arguments, timeout, parse, Microsoft.FSharp.Core.FSharpOption<CancellationToken>.Some(cancellationToken));
            switch (result.Tag)
            {
                case RunnerExternal.ExternalResult.Tags.Cancelled:
                    // In F#, null is the None value of FSharpOption, so callers see "no result"
                    // here, not a message.
                    return null;

                case RunnerExternal.ExternalResult.Tags.TimedOut:
                    // The timeout message is looked up under a different key from the failure
                    // message, so callers of this method can tell the two apart.
                    return Microsoft.FSharp.Core.FSharpOption<string>.Some(ResourceDecoder.LookupString(-1293374327));

                case RunnerExternal.ExternalResult.Tags.Failed:
                    return Microsoft.FSharp.Core.FSharpOption<string>.Some(ResourceDecoder.LookupString(-1293182191));

                default:
                    {
                        var completed = (RunnerExternal.ExternalResult.Completed)result;
                        return Microsoft.FSharp.Core.FSharpOption<string>.Some(completed.item);
                    }
            }
        }
        /// <summary>
        /// Runs the caller's parse function on stdout and wraps its result in Completed. A marker
        /// found in stderr is reported to Sentry but does not stop parsing. If parse throws, the
        /// exception is reported and Failed is returned.
        /// </summary>
        internal static RunnerExternal.ExternalResult InvokeParserSafely(string executable, Microsoft.FSharp.Core.FSharpFunc<string, string> parse, Microsoft.FSharp.Collections.FSharpList<string> arguments, string output, string error, Microsoft.FSharp.Core.Unit unit)
        {
            int length;
            int count;
            string joinedArguments;
            string excerpt;
            int lastIndex;
            // Only stderr containing this looked-up text is reported. Other stderr content passes
            // silently when the exit code was zero.
            if (error.Contains(ResourceDecoder.LookupString(-1293337868)))
            {
                // Arguments are joined with a looked-up separator so the report shows the full
                // command line.
                joinedArguments = string.Join(ResourceDecoder.LookupString(-1293184399), (System.Collections.Generic.IEnumerable<string>)arguments);
                string truncatedError;
                // Caps the excerpt at 500 characters. For a 1200-character stderr, maxIndex is
                // 499, count is 500, and Substring(0, 500) keeps the first 500. Text of 500
                // characters or fewer is used unchanged.
                if (error.Length > 500)
                {
                    length = error.Length;
                    int maxIndex;
                    if (499 < length)
                    {
                        maxIndex = 499;
                    }
                    else
                    {
                        maxIndex = length - 1;
                    }

                    lastIndex = maxIndex;
                    count = lastIndex + 1;
                    if (count <= 0)
                    {
                        truncatedError = string.Empty;
                    }
                    else
                    {
                        truncatedError = error.Substring(0, count);
                    }
                }
                else
                {
                    truncatedError = error;
                }

                excerpt = truncatedError;
                // Sends a new exception to Sentry whose message is formatted from the executable,
                // the joined arguments and the stderr excerpt. No exception is thrown to the
                // caller.
                Sentry.SentrySdk.CaptureException(new System.Exception(Microsoft.FSharp.Core.PrintfModule.PrintFormatToStringThen<string>(new Microsoft.FSharp.Core.PrintfFormat<string, Microsoft.FSharp.Core.Unit, string, string, System.Tuple<string, string, string>>(ResourceDecoder.LookupString(-1293337896), new object[]{executable, joinedArguments, excerpt}, null))));
            }

            RunnerExternal.ExternalResult result;
            try
            {
                // The return inside try means the catch below runs only when parse itself throws.
                // Sentry capture of stderr has already happened by this point.
                return RunnerExternal.ExternalResult.CreateCompleted(parse.Invoke(output));
            }
            catch (Exception exception)
            {
                // Same 500-character excerpting as for stderr, applied here to stdout, which is
                // what parse failed on.
                joinedArguments = string.Join(ResourceDecoder.LookupString(-1293184399), (System.Collections.Generic.IEnumerable<string>)arguments);
                string truncatedOutput;
                if (output.Length > 500)
                {
                    length = output.Length;
                    int maxIndex;
                    if (499 < length)
                    {
                        maxIndex = 499;
                    }
                    else
                    {
                        maxIndex = length - 1;
                    }

                    lastIndex = maxIndex;
                    count = lastIndex + 1;
                    if (count <= 0)
                    {
                        truncatedOutput = string.Empty;
                    }
                    else
                    {
                        truncatedOutput = output.Substring(0, count);
                    }
                }
                else
                {
                    truncatedOutput = output;
                }

                excerpt = truncatedOutput;
                // The parse exception is passed as the inner exception, so its stack trace reaches
                // Sentry along with the formatted message.
                Sentry.SentrySdk.CaptureException(new System.Exception(Microsoft.FSharp.Core.PrintfModule.PrintFormatToStringThen<string>(new Microsoft.FSharp.Core.PrintfFormat<string, Microsoft.FSharp.Core.Unit, string, string, System.Tuple<string, string, string>>(ResourceDecoder.LookupString(-1293338112), new object[]{executable, joinedArguments, excerpt}, null)), exception));
                // The shared Failed singleton is returned, not a new object.
                result = RunnerExternal.ExternalResult.Failed;
            }

            return result;
        }
        /// <summary>
        /// Gatekeeper between a finished buffered CliWrap run and parsing. A non-zero exit code or
        /// blank stdout is treated as failure and never reaches parse.
        /// </summary>
        internal static RunnerExternal.ExternalResult HandleCommandResult(string executable, Microsoft.FSharp.Core.FSharpFunc<string, string> parse, Microsoft.FSharp.Collections.FSharpList<string> arguments, CliWrap.Buffered.BufferedCommandResult commandResult, Microsoft.FSharp.Core.Unit unit)
        {
            string error;
            int exitCode = commandResult.ExitCode;
            string output = commandResult.StandardOutput;
            error = commandResult.StandardError;
            // Whitespace-only stdout counts as a failure even with exit code 0, so parse never
            // receives empty output from this path.
            if (exitCode != 0 || string.IsNullOrWhiteSpace(output))
            {
                int length;
                int count;
                string joinedArguments = string.Join(ResourceDecoder.LookupString(-1293184399), (System.Collections.Generic.IEnumerable<string>)arguments);
                string excerpt;
                string truncatedError;
                // Same rule as elsewhere: stderr longer than 500 characters is cut to its first
                // 500.
                if (error.Length > 500)
                {
                    length = error.Length;
                    int maxIndex;
                    if (499 < length)
                    {
                        maxIndex = 499;
                    }
                    else
                    {
                        maxIndex = length - 1;
                    }

                    int lastIndex = maxIndex;
                    count = lastIndex + 1;
                    if (count <= 0)
                    {
                        truncatedError = string.Empty;
                    }
                    else
                    {
                        truncatedError = error.Substring(0, count);
                    }
                }
                else
                {
                    truncatedError = error;
                }

                excerpt = truncatedError;
                // This report carries four values: the exit code, the executable, the joined
                // arguments and the stderr excerpt.
                Sentry.SentrySdk.CaptureException(new System.Exception(Microsoft.FSharp.Core.PrintfModule.PrintFormatToStringThen<string>(new Microsoft.FSharp.Core.PrintfFormat<string, Microsoft.FSharp.Core.Unit, string, string, System.Tuple<int, string, string, string>>(ResourceDecoder.LookupString(-1293338040), new object[]{exitCode, executable, joinedArguments, excerpt}, null))));
                return RunnerExternal.ExternalResult.Failed;
            }

            // Stderr is passed along so InvokeParserSafely can still report a marker in it even on
            // success.
            return InvokeParserSafely(executable, parse, arguments, output, error, null);
        }

        /// <summary>
        /// Four-case union. Cancelled, TimedOut and Failed are shared singletons that carry only a
        /// tag. Completed is a subclass holding the output string. Equality, ordering and hashing
        /// all look at the tag first and then at the output for Completed.
        /// </summary>
        [System.Serializable]
        [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Auto, CharSet = System.Runtime.InteropServices.CharSet.Auto)]
        [System.Diagnostics.DebuggerDisplay("{__DebugDisplay(),nq}")]
        [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.SumType)]
        public class ExternalResult : System.IEquatable<RunnerExternal.ExternalResult>, System.Collections.IStructuralEquatable, System.IComparable<RunnerExternal.ExternalResult>, System.IComparable, System.Collections.IStructuralComparable
        {
            /// <summary>
            /// These values match the tags passed to the singleton constructors and to the
            /// Completed base call. Changing one here without changing the other would break the
            /// switches in RunCommand and TryRunCommand.
            /// </summary>
            public static class Tags
            {
                public const int Completed = 0;
                public const int Cancelled = 1;
                public const int TimedOut = 2;
                public const int Failed = 3;
            }

            // F# reflection builds case 0 through NewCompleted (the case name is Tags.Completed).
            public static RunnerExternal.ExternalResult NewCompleted(string output) => CreateCompleted(output);

            [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 0)]
            [System.Diagnostics.DebuggerNonUserCode]
            public static RunnerExternal.ExternalResult CreateCompleted(string output)
            {
                // Each call allocates a new Completed. Two results with equal text are Equals but
                // not the same reference.
                return new RunnerExternal.ExternalResult.Completed(output);
            }

            /// <summary>
            /// Holds the case number 0 to 3. It is set once in the constructor and read through
            /// Tag.
            /// </summary>
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            internal readonly int _tag;
            /// <summary>
            /// Created once per type initialization, so every Cancelled result in the process is
            /// this same instance.
            /// </summary>
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            internal static readonly RunnerExternal.ExternalResult CancelledCase = new RunnerExternal.ExternalResult(1);
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            internal static readonly RunnerExternal.ExternalResult TimedOutCase = new RunnerExternal.ExternalResult(2);
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            internal static readonly RunnerExternal.ExternalResult FailedCase = new RunnerExternal.ExternalResult(3);
            [System.Diagnostics.CodeAnalysis.DynamicDependencyAttribute(System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicNestedTypes | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicNestedTypes | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(RunnerExternal.ExternalResult))]
            [System.Diagnostics.DebuggerNonUserCode]
            internal ExternalResult(int tag)
            {
                // No range check is done; only the values 0 to 3 are used within this type.
                this._tag = tag;
            }

            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            [System.Diagnostics.DebuggerNonUserCode]
            public bool IsCompleted
            {
                [System.Diagnostics.DebuggerNonUserCode]
                get
                {
                    return this.Tag == 0;
                }
            }

            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            [System.Diagnostics.DebuggerNonUserCode]
            public static RunnerExternal.ExternalResult Cancelled
            {
                [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 1)]
                [System.Diagnostics.DebuggerNonUserCode]
                get
                {
                    return RunnerExternal.ExternalResult.CancelledCase;
                }
            }

            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            [System.Diagnostics.DebuggerNonUserCode]
            public bool IsCancelled
            {
                [System.Diagnostics.DebuggerNonUserCode]
                get
                {
                    return this.Tag == 1;
                }
            }

            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            [System.Diagnostics.DebuggerNonUserCode]
            public static RunnerExternal.ExternalResult TimedOut
            {
                [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 2)]
                [System.Diagnostics.DebuggerNonUserCode]
                get
                {
                    return RunnerExternal.ExternalResult.TimedOutCase;
                }
            }

            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            [System.Diagnostics.DebuggerNonUserCode]
            public bool IsTimedOut
            {
                [System.Diagnostics.DebuggerNonUserCode]
                get
                {
                    return this.Tag == 2;
                }
            }

            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            [System.Diagnostics.DebuggerNonUserCode]
            public static RunnerExternal.ExternalResult Failed
            {
                [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 3)]
                [System.Diagnostics.DebuggerNonUserCode]
                get
                {
                    return RunnerExternal.ExternalResult.FailedCase;
                }
            }

            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            [System.Diagnostics.DebuggerNonUserCode]
            public bool IsFailed
            {
                [System.Diagnostics.DebuggerNonUserCode]
                get
                {
                    return this.Tag == 3;
                }
            }

            /// <summary>
            /// The switches in this file and all the Is* properties read this value.
            /// </summary>
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            [System.Diagnostics.DebuggerNonUserCode]
            public int Tag
            {
                [System.Diagnostics.DebuggerNonUserCode]
                get
                {
                    return this._tag;
                }
            }

            [System.Runtime.CompilerServices.SpecialName]
            [System.Diagnostics.DebuggerNonUserCode]
            internal object __DebugDisplay()
            {
                return Microsoft.FSharp.Core.ExtraTopLevelOperators.PrintFormatToString<Microsoft.FSharp.Core.FSharpFunc<RunnerExternal.ExternalResult, string>>(new Microsoft.FSharp.Core.PrintfFormat<Microsoft.FSharp.Core.FSharpFunc<RunnerExternal.ExternalResult, string>, Microsoft.FSharp.Core.Unit, string, string, string>(ResourceDecoder.LookupString(-1293242284))).Invoke(this);
            }

            /// <summary>
            /// Uses a looked-up printf format applied to this value, so the text depends on that
            /// format string.
            /// </summary>
            public override string ToString()
            {
                return Microsoft.FSharp.Core.ExtraTopLevelOperators.PrintFormatToString<Microsoft.FSharp.Core.FSharpFunc<RunnerExternal.ExternalResult, string>>(new Microsoft.FSharp.Core.PrintfFormat<Microsoft.FSharp.Core.FSharpFunc<RunnerExternal.ExternalResult, string>, Microsoft.FSharp.Core.Unit, string, string, RunnerExternal.ExternalResult>(ResourceDecoder.LookupString(-1293266506))).Invoke(this);
            }

            /// <summary>
            /// Orders first by tag, so Completed &lt; Cancelled &lt; TimedOut &lt; Failed. Two
            /// Completed values are ordered by ordinal comparison of their outputs.
            /// </summary>
            public int CompareTo(RunnerExternal.ExternalResult other)
            {
                if (this == null)
                {
                    if (other == null)
                        return 0;
                    else
                        return -1;
                }
                else if (other == null)
                {
                    return 1;
                }
                else
                {
                    int thisTag = this._tag;
                    int otherTag = other._tag;
                    if (thisTag == otherTag)
                    {
                        if (this.Tag == 0)
                        {
                            RunnerExternal.ExternalResult.Completed thisCompleted = (RunnerExternal.ExternalResult.Completed)this;
                            RunnerExternal.ExternalResult.Completed otherCompleted = (RunnerExternal.ExternalResult.Completed)other;
                            // Ordinal comparison means "B" sorts before "a", because the uppercase
                            // code point is lower.
                            return string.CompareOrdinal(thisCompleted.item, otherCompleted.item);
                        }

                        return 0;
                    }
                    else
                    {
                        // The plain tag difference gives the sign. For example, Completed (0)
                        // against Failed (3) returns -3.
                        return thisTag - otherTag;
                    }
                }
            }

            public int CompareTo(object other)
            {
                // A non-ExternalResult argument fails the cast with InvalidCastException, while
                // null reaches the typed overload and sorts first.
                return this.CompareTo((RunnerExternal.ExternalResult)other);
            }

            /// <summary>
            /// Gives the same ordering as CompareTo(ExternalResult). The comparer argument is not
            /// consulted.
            /// </summary>
            public int CompareTo(object other, System.Collections.IComparer comparer)
            {
                RunnerExternal.ExternalResult otherResult = (RunnerExternal.ExternalResult)other;
                if (this == null)
                {
                    if (otherResult == null)
                        return 0;
                    else
                        return -1;
                }
                else if (otherResult == null)
                {
                    return 1;
                }
                else
                {
                    int thisTag = this._tag;
                    int otherTag = otherResult._tag;
                    if (thisTag == otherTag)
                    {
                        if (this.Tag == 0)
                        {
                            RunnerExternal.ExternalResult.Completed thisCompleted = (RunnerExternal.ExternalResult.Completed)this;
                            RunnerExternal.ExternalResult.Completed otherCompleted = (RunnerExternal.ExternalResult.Completed)otherResult;
                            return string.CompareOrdinal(thisCompleted.item, otherCompleted.item);
                        }

                        return 0;
                    }
                    else
                    {
                        return thisTag - otherTag;
                    }
                }
            }

            /// <summary>
            /// The non-Completed cases hash to their tag value (1, 2 or 3). Completed mixes the
            /// hash of its output, with a null output counting as 0.
            /// </summary>
            public int GetHashCode(System.Collections.IEqualityComparer comparer)
            {
                if (this == null)
                {
                    return 0;
                }
                else
                {
                    int hash = 0;
                    if (this.Tag == 0)
                    {
                        RunnerExternal.ExternalResult.Completed completed = (RunnerExternal.ExternalResult.Completed)this;
                        string output = completed.item;
                        int outputHash;
                        if (output == null)
                        {
                            outputHash = 0;
                        }
                        else
                        {
                            outputHash = output.GetHashCode();
                        }

                        // Because hash starts at 0, the shift terms add nothing. For an output
                        // hash of 100, the result is -1640531527 + 100 = -1640531427.
                        hash = -1640531527 + (outputHash + ((hash << 6) + (hash >> 2)));
                        return hash;
                    }
                    else
                    {
                        return this._tag;
                    }
                }
            }

            /// <summary>
            /// Routes through the comparer overload, so GetHashCode and Equals agree: equal
            /// Completed outputs give equal hashes.
            /// </summary>
            public sealed override int GetHashCode()
            {
                return this.GetHashCode(Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer);
            }

            /// <summary>
            /// Matches Equals(ExternalResult): equal tags, plus string.Equals on the outputs when
            /// both are Completed. The comparer is passed in but not used for the string.
            /// </summary>
            public bool StructurallyEquals(RunnerExternal.ExternalResult other, System.Collections.IEqualityComparer comparer)
            {
                if (this == null)
                {
                    if (other == null)
                        return true;
                    else
                        return false;
                }
                else if (other == null)
                {
                    return false;
                }
                else
                {
                    int thisTag = this._tag;
                    int otherTag = other._tag;
                    if (thisTag == otherTag)
                    {
                        if (this.Tag == 0)
                        {
                            RunnerExternal.ExternalResult.Completed thisCompleted = (RunnerExternal.ExternalResult.Completed)this;
                            RunnerExternal.ExternalResult.Completed otherCompleted = (RunnerExternal.ExternalResult.Completed)other;
                            return string.Equals(thisCompleted.item, otherCompleted.item);
                        }

                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }
            }

            /// <summary>
            /// Any object that is not an ExternalResult, including null, gives false before the
            /// structural check runs.
            /// </summary>
            public bool Equals(object other, System.Collections.IEqualityComparer comparer)
            {
                if (other is RunnerExternal.ExternalResult)
                {
                    RunnerExternal.ExternalResult otherResult = (RunnerExternal.ExternalResult)other;
                    return this.StructurallyEquals(otherResult, comparer);
                }
                else
                {
                    return false;
                }
            }

            /// <summary>
            /// Completed values are equal when their output strings match under ordinal
            /// string.Equals. Two nulls also count as equal.
            /// </summary>
            public bool Equals(RunnerExternal.ExternalResult other)
            {
                if (this == null)
                {
                    if (other == null)
                        return true;
                    else
                        return false;
                }
                else if (other == null)
                {
                    return false;
                }
                else
                {
                    int thisTag = this._tag;
                    int otherTag = other._tag;
                    if (thisTag == otherTag)
                    {
                        if (this.Tag == 0)
                        {
                            RunnerExternal.ExternalResult.Completed thisCompleted = (RunnerExternal.ExternalResult.Completed)this;
                            RunnerExternal.ExternalResult.Completed otherCompleted = (RunnerExternal.ExternalResult.Completed)other;
                            return string.Equals(thisCompleted.item, otherCompleted.item);
                        }

                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }
            }

            /// <summary>
            /// Delegates to the typed Equals after a type test, so a boxed Completed compares by
            /// content.
            /// </summary>
            public sealed override bool Equals(object other)
            {
                if (other is RunnerExternal.ExternalResult)
                {
                    RunnerExternal.ExternalResult otherResult = (RunnerExternal.ExternalResult)other;
                    return this.Equals(otherResult);
                }
                else
                {
                    return false;
                }
            }

            /// <summary>
            /// Carries the output of a successful parse. The debug proxy below controls how the
            /// debugger shows it.
            /// </summary>
            [System.Diagnostics.DebuggerDisplay("{__DebugDisplay(),nq}")]
            [System.Diagnostics.DebuggerTypeProxy(typeof(RunnerExternal.ExternalResult.CompletedDebugProxy))]
            [System.Runtime.CompilerServices.SpecialName]
            [System.Serializable]
            public sealed class Completed : RunnerExternal.ExternalResult
            {
                [System.Diagnostics.CodeAnalysis.DynamicDependencyAttribute(System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(RunnerExternal.ExternalResult))]
                [System.Diagnostics.DebuggerNonUserCode]
                internal Completed(string output) : base(0)
                {
                    this.item = output;
                }

                [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Field, 0, 0)]
                [System.Diagnostics.DebuggerNonUserCode]
                public string Output
                {
                    [System.Diagnostics.DebuggerNonUserCode]
                    get
                    {
                        return this.item;
                    }
                }

                /// <summary>
                /// Read directly by the comparison and hashing code in the base class, which avoids
                /// going through the Output property.
                /// </summary>
                [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
                internal readonly string item;
            }

            /// <summary>
            /// Debugger view for Completed that exposes the output as Text.
            /// </summary>
            [System.Runtime.CompilerServices.SpecialName]
            internal sealed class CompletedDebugProxy
            {
                [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Field, 0, 0)]
                [System.Diagnostics.DebuggerNonUserCode]
                public string Text
                {
                    [System.Diagnostics.DebuggerNonUserCode]
                    get
                    {
                        return this.completed.item;
                    }
                }

                [System.Diagnostics.CodeAnalysis.DynamicDependencyAttribute(System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(RunnerExternal.ExternalResult))]
                [System.Diagnostics.DebuggerNonUserCode]
                public CompletedDebugProxy(RunnerExternal.ExternalResult.Completed completed)
                {
                    this.completed = completed;
                }

                [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
                internal RunnerExternal.ExternalResult.Completed completed;
            }

        }

        /// <summary>
        /// Holds a CliWrap resource-policy function so Apply can be passed where a builder callback
        /// is expected. Apply simply invokes the stored function on the builder.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Closure)]
        [System.Serializable]
        [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Auto, CharSet = System.Runtime.InteropServices.CharSet.Auto)]
        internal sealed class ResourcePolicyHolder
        {
            internal void Apply(CliWrap.Builders.ResourcePolicyBuilder builder)
            {
                this.resourcePolicy.Invoke(builder);
            }

            public Microsoft.FSharp.Core.FSharpFunc<CliWrap.Builders.ResourcePolicyBuilder, Microsoft.FSharp.Core.Unit> resourcePolicy;
            public ResourcePolicyHolder(Microsoft.FSharp.Core.FSharpFunc<CliWrap.Builders.ResourcePolicyBuilder, Microsoft.FSharp.Core.Unit> resourcePolicy)
            {
                this.resourcePolicy = resourcePolicy;
            }
        }

        /// <summary>
        /// Single-instance predicate that feeds IsHexDigit into SeqModule.ForAll in
        /// HasValidChecksumSuffix.
        /// </summary>
        [System.Serializable]
        internal sealed class HexCharPredicate : Microsoft.FSharp.Core.FSharpFunc<char, bool>
        {
            [System.Diagnostics.DebuggerNonUserCode]
            internal HexCharPredicate() { }

            internal static readonly RunnerExternal.HexCharPredicate Instance = new RunnerExternal.HexCharPredicate();
            public override bool Invoke(char character)
            {
                return RunnerExternal.IsHexDigit(character);
            }

        }

        /// <summary>
        /// Single-instance predicate form of HasValidChecksumSuffix, for filtering lines through F#
        /// sequence functions.
        /// </summary>
        [System.Serializable]
        internal sealed class ChecksumLinePredicate : Microsoft.FSharp.Core.FSharpFunc<string, bool>
        {
            [System.Diagnostics.DebuggerNonUserCode]
            internal ChecksumLinePredicate() { }

            internal static readonly RunnerExternal.ChecksumLinePredicate Instance = new RunnerExternal.ChecksumLinePredicate();
            public override bool Invoke(string line)
            {
                return RunnerExternal.HasValidChecksumSuffix(line);
            }

        }

        /// <summary>
        /// Bundles the inactivity limit in milliseconds, a ref cell holding a process id, the
        /// activity stopwatch and a cancellation source. Because the pid and stopwatch are
        /// references, a change made through another holder of the same objects is visible here.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Closure)]
        [System.Serializable]
        [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Auto, CharSet = System.Runtime.InteropServices.CharSet.Auto)]
        internal sealed class MonitorState
        {
            public long inactivityTimeoutMs;
            public Microsoft.FSharp.Core.FSharpRef<int> pidRef;
            public Stopwatch activitySw;
            public CancellationTokenSource monitorCts;
            public MonitorState(long inactivityTimeoutMs, Microsoft.FSharp.Core.FSharpRef<int> pidRef, Stopwatch activitySw, CancellationTokenSource monitorCts)
            {
                this.inactivityTimeoutMs = inactivityTimeoutMs;
                this.pidRef = pidRef;
                this.activitySw = activitySw;
                this.monitorCts = monitorCts;
            }

        }

        /// <summary>
        /// Behaves the same as ResourcePolicyHolder: it stores a builder function and applies it on
        /// demand.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Closure)]
        [System.Serializable]
        [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Auto, CharSet = System.Runtime.InteropServices.CharSet.Auto)]
        internal sealed class ResourcePolicyWrapper
        {
            internal void Apply(CliWrap.Builders.ResourcePolicyBuilder builder)
            {
                this.resourcePolicy.Invoke(builder);
            }

            public Microsoft.FSharp.Core.FSharpFunc<CliWrap.Builders.ResourcePolicyBuilder, Microsoft.FSharp.Core.Unit> resourcePolicy;
            public ResourcePolicyWrapper(Microsoft.FSharp.Core.FSharpFunc<CliWrap.Builders.ResourcePolicyBuilder, Microsoft.FSharp.Core.Unit> resourcePolicy)
            {
                this.resourcePolicy = resourcePolicy;
            }
        }

        /// <summary>
        /// Raises the child process priority to AboveNormal through CliWrap's
        /// ResourcePolicyBuilder. It returns null, the F# unit value.
        /// </summary>
        [System.Serializable]
        internal sealed class AboveNormalPriorityPolicy : Microsoft.FSharp.Core.FSharpFunc<CliWrap.Builders.ResourcePolicyBuilder, Microsoft.FSharp.Core.Unit>
        {
            [System.Diagnostics.DebuggerNonUserCode]
            internal AboveNormalPriorityPolicy() { }

            internal static readonly RunnerExternal.AboveNormalPriorityPolicy Instance = new RunnerExternal.AboveNormalPriorityPolicy();
            public override Microsoft.FSharp.Core.Unit Invoke(CliWrap.Builders.ResourcePolicyBuilder builder)
            {
                builder.SetPriority(new Nullable<ProcessPriorityClass>(ProcessPriorityClass.AboveNormal));
                return null;
            }

        }

        /// <summary>
        /// Leaves the builder unchanged, so the process keeps its default priority.
        /// </summary>
        [System.Serializable]
        internal sealed class NoOpResourcePolicy : Microsoft.FSharp.Core.FSharpFunc<CliWrap.Builders.ResourcePolicyBuilder, Microsoft.FSharp.Core.Unit>
        {
            [System.Diagnostics.DebuggerNonUserCode]
            internal NoOpResourcePolicy() { }

            internal static readonly RunnerExternal.NoOpResourcePolicy Instance = new RunnerExternal.NoOpResourcePolicy();
            public override Microsoft.FSharp.Core.Unit Invoke(CliWrap.Builders.ResourcePolicyBuilder builder)
            {
                return null;
            }

        }

        /// <summary>
        /// Sets AboveNormal priority exactly as AboveNormalPriorityPolicy does.
        /// </summary>
        [System.Serializable]
        internal sealed class AboveNormalPriorityPolicyAlt : Microsoft.FSharp.Core.FSharpFunc<CliWrap.Builders.ResourcePolicyBuilder, Microsoft.FSharp.Core.Unit>
        {
            [System.Diagnostics.DebuggerNonUserCode]
            internal AboveNormalPriorityPolicyAlt() { }

            internal static readonly RunnerExternal.AboveNormalPriorityPolicyAlt Instance = new RunnerExternal.AboveNormalPriorityPolicyAlt();
            public override Microsoft.FSharp.Core.Unit Invoke(CliWrap.Builders.ResourcePolicyBuilder builder)
            {
                builder.SetPriority(new Nullable<ProcessPriorityClass>(ProcessPriorityClass.AboveNormal));
                return null;
            }

        }

        /// <summary>
        /// Does nothing, the same as NoOpResourcePolicy.
        /// </summary>
        [System.Serializable]
        internal sealed class NoOpResourcePolicyAlt : Microsoft.FSharp.Core.FSharpFunc<CliWrap.Builders.ResourcePolicyBuilder, Microsoft.FSharp.Core.Unit>
        {
            [System.Diagnostics.DebuggerNonUserCode]
            internal NoOpResourcePolicyAlt() { }

            internal static readonly RunnerExternal.NoOpResourcePolicyAlt Instance = new RunnerExternal.NoOpResourcePolicyAlt();
            public override Microsoft.FSharp.Core.Unit Invoke(CliWrap.Builders.ResourcePolicyBuilder builder)
            {
                return null;
            }

        }

        /// <summary>
        /// Wraps a two-step callback taking a label and then a progress value. Invoke applies the
        /// label and returns a ProgressPartialHandler holding the partly applied function.
        /// </summary>
        [System.Serializable]
        internal sealed class CurriedProgressHandler : Microsoft.FSharp.Core.FSharpFunc<string, Microsoft.FSharp.Core.FSharpFunc<double, Microsoft.FSharp.Core.Unit>>
        {
            [System.Diagnostics.DebuggerNonUserCode]
            internal CurriedProgressHandler(Microsoft.FSharp.Core.FSharpFunc<string, Microsoft.FSharp.Core.FSharpFunc<double, Microsoft.FSharp.Core.Unit>> inner)
            {
                this.Inner = inner;
            }

            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            public Microsoft.FSharp.Core.FSharpFunc<string, Microsoft.FSharp.Core.FSharpFunc<double, Microsoft.FSharp.Core.Unit>> Inner;
            /// <summary>
            /// The inner function runs when the label is given, before any progress value exists.
            /// Any work it does per label happens at this point.
            /// </summary>
            public override Microsoft.FSharp.Core.FSharpFunc<double, Microsoft.FSharp.Core.Unit> Invoke(string label)
            {
                Microsoft.FSharp.Core.FSharpFunc<double, Microsoft.FSharp.Core.Unit> partial = this.Inner.Invoke(label);
                return new RunnerExternal.ProgressPartialHandler(partial);
            }

        }

        /// <summary>
        /// Forwards each progress value to the function captured for one label.
        /// </summary>
        [System.Serializable]
        internal sealed class ProgressPartialHandler : Microsoft.FSharp.Core.FSharpFunc<double, Microsoft.FSharp.Core.Unit>
        {
            [System.Diagnostics.DebuggerNonUserCode]
            internal ProgressPartialHandler(Microsoft.FSharp.Core.FSharpFunc<double, Microsoft.FSharp.Core.Unit> inner)
            {
                this.Inner = inner;
            }

            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            public Microsoft.FSharp.Core.FSharpFunc<double, Microsoft.FSharp.Core.Unit> Inner;
            public override Microsoft.FSharp.Core.Unit Invoke(double progress)
            {
                return this.Inner.Invoke(progress);
            }

        }

        /// <summary>
        /// Matches OperationCanceledException and its subclasses, such as TaskCanceledException, so
        /// callers can tell cancellation apart from other errors.
        /// </summary>
        [System.Serializable]
        internal sealed class CancellationExceptionFilter : Microsoft.FSharp.Core.FSharpFunc<Exception, bool>
        {
            [System.Diagnostics.DebuggerNonUserCode]
            internal CancellationExceptionFilter() { }

            internal static readonly RunnerExternal.CancellationExceptionFilter Instance = new RunnerExternal.CancellationExceptionFilter();
            public override bool Invoke(Exception exception)
            {
                return exception is OperationCanceledException;
            }

        }

        /// <summary>
        /// Handles each line of child-process output: it marks activity, reacts to a kill marker,
        /// and forwards parsed lines. All state it changes lives in shared ref cells and the
        /// stopwatch, so whoever holds those sees the last parsed line and the activity time.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Closure)]
        [System.Serializable]
        [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Auto, CharSet = System.Runtime.InteropServices.CharSet.Auto)]
        internal sealed class OutputLineHandler
        {
            internal void HandleLine(string line)
            {
                // Restarting before the blank-line check means whitespace-only lines also count as
                // activity. With a limit of 0 or less, the stopwatch is left alone.
                if (this.inactivityTimeoutMs > 0L)
                {
                    this.activitySw.Restart();
                }

                // Blank lines stop here, so they never reach parse or onLine.
                if (string.IsNullOrWhiteSpace(line))
                {
                    return;
                }

                // The trimmed line is compared exactly, and case-sensitively, with a looked-up
                // marker. A match kills the process and is not itself forwarded.
                if (string.Equals(line.Trim(), ResourceDecoder.LookupString(-1293338551)))
                {
                    // The pid is read from the ref cell at the moment of use. A value of 0 means
                    // no id has been stored, so nothing is killed.
                    int pid = this.pidRef.contents;
                    if (pid != 0)
                    {
                        // Errors are swallowed, for example when the process has already exited
                        // and GetProcessById or Kill throws.
                        try
                        {
                            Process.GetProcessById(pid).Kill();
                        }
                        catch (Exception)
                        {
                        }
                    }

                    return;
                }

                // Any exception from parse or onLine is swallowed, so one bad line cannot stop
                // later lines from being handled.
                try
                {
                    string parsed = this.parse.Invoke(line);
                    // A parsed value equal to the string looked up under the same key as the
                    // failure result is ignored. Parse can return it to drop a line.
                    if (!string.Equals(parsed, ResourceDecoder.LookupString(-1293182191)))
                    {
                        // Stored before onLine runs, so the last parsed value is kept even if the
                        // callback then throws.
                        this.lastParsedLine.contents = parsed;
                        this.onLine.Invoke(parsed);
                    }
                }
                catch (Exception)
                {
                }
            }

            /// <summary>
            /// Turns one raw output line into a display string. It may throw; HandleLine catches
            /// that.
            /// </summary>
            public Microsoft.FSharp.Core.FSharpFunc<string, string> parse;
            /// <summary>
            /// Receives each accepted parsed line, in the order the lines arrive.
            /// </summary>
            public Microsoft.FSharp.Core.FSharpFunc<string, Microsoft.FSharp.Core.Unit> onLine;
            /// <summary>
            /// A value greater than 0 turns on stopwatch restarts for each line.
            /// </summary>
            public long inactivityTimeoutMs;
            /// <summary>
            /// Shared cell holding the most recent accepted parsed line.
            /// </summary>
            public Microsoft.FSharp.Core.FSharpRef<string> lastParsedLine;
            /// <summary>
            /// Shared cell holding the id of the process to kill when the marker line appears. 0
            /// means none is known.
            /// </summary>
            public Microsoft.FSharp.Core.FSharpRef<int> pidRef;
            /// <summary>
            /// Restarted on each line while inactivity tracking is on, so its elapsed time measures
            /// how long there has been no output.
            /// </summary>
            public Stopwatch activitySw;
            public OutputLineHandler(Microsoft.FSharp.Core.FSharpFunc<string, string> parse, Microsoft.FSharp.Core.FSharpFunc<string, Microsoft.FSharp.Core.Unit> onLine, long inactivityTimeoutMs, Microsoft.FSharp.Core.FSharpRef<string> lastParsedLine, Microsoft.FSharp.Core.FSharpRef<int> pidRef, Stopwatch activitySw)
            {
                this.parse = parse;
                this.onLine = onLine;
                this.inactivityTimeoutMs = inactivityTimeoutMs;
                this.lastParsedLine = lastParsedLine;
                this.pidRef = pidRef;
                this.activitySw = activitySw;
            }

        }

    }

}
