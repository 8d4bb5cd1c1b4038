/*
 * Inspects a named executable on Unix-like hosts by running an external command and turning its
 * output into a probe outcome. ProbeExecutable reads the path from the spec, rejects an empty
 * path, reports a missing path as Empty, and checks the path with ProbeAllowlists before handing
 * it to QueryPolicyStatus. QueryPolicyStatus picks an argument list by operating system and runs
 * it through UnixProcess.Run. It maps a run error, a nonzero exit or unreadable output to Failed,
 * and otherwise returns one group of three key/value pairs as Found. UnixProcess also supplies
 * fixed limits, a first-existing-file lookup and the Output record of a finished process, which
 * has structural equality, hashing and ordering.
 */
using System;
using System.Collections;
using System.IO;
using System.Runtime.InteropServices;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;
using Renvato.Probes;

namespace Renvato.Probes.Unix
{
    /// <summary>
    /// Probes that inspect executables on Unix-like hosts.
    /// </summary>
    public static partial class UnixProbes
    {
        /// <summary>
        /// Checks the executable named by the spec's path parameter. The path
        /// must exist and pass the platform allowlist before it is inspected.
        /// </summary>
        public static ProbeOutcome ProbeExecutable(ProbeSpec spec, FSharpOption<PolicyExport> policy)
        {
            // A missing parameter is an F# None, seen here as null, and becomes an empty string so
            // that it takes the Unsupported branch below.
            FSharpOption<string> pathOption = spec.Parameters.TryFind(ResourceDecoder.LookupString(-1293248066));
            string path = pathOption != null ? pathOption.Value : string.Empty;
            // The platform is detected before any check but is used only by the allowlist test.
            Platform platform = ProbeAllowlists.DetectPlatform();
            // Checks run in this order: an empty path gives Unsupported, a path absent as both
            // file and directory gives Empty, and an allowlist rejection gives Failed. Only a path
            // that passes all three reaches the external command.
            if (path != null && path.Length == 0)
            {
                return ProbeOutcome.MakeUnsupported(ResourceDecoder.LookupString(-1293345849));
            }
            // Directories count as existing too, so a directory path goes on to the allowlist
            // check.
            if (!File.Exists(path) && !Directory.Exists(path))
            {
                return ProbeOutcome.Empty;
            }
            if (!ProbeAllowlists.IsNotLinkedPath(platform, path))
            {
                return ProbeOutcome.MakeFailed(ResourceDecoder.LookupString(-1293348801));
            }
            // null here is the F# unit value for the second parameter.
            return QueryPolicyStatus(path, null);
        }

        internal static ProbeOutcome QueryPolicyStatus(string path, Unit unit)
        {
            FSharpList<string> arguments;
            // macOS gets one pair of leading arguments and every other host gets another; the path
            // is always the last argument.
            if (RuntimeInformation.IsOSPlatform(OSPlatform.OSX))
            {
                arguments = ListModule.OfArray(new[]
                {
                    ResourceDecoder.LookupString(-1293357486),
                    ResourceDecoder.LookupString(-1293346012),
                    path
                });
            }
            else
            {
                arguments = ListModule.OfArray(new[]
                {
                    ResourceDecoder.LookupString(-1293188501),
                    ResourceDecoder.LookupString(-1293346025),
                    path
                });
            }

            FSharpResult<UnixProcess.Output, string> result =
                UnixProcess.Run(ResourceDecoder.LookupString(-1293357442), arguments);
            // Run's error case is a string, which is passed through as the Failed reason.
            if (result.IsError)
            {
                return ProbeOutcome.MakeFailed(result.ErrorValue);
            }

            UnixProcess.Output output = result.ResultValue;
            // A nonzero exit reports stderr, trimmed of surrounding whitespace, as the reason, and
            // stdout is not examined.
            if (output.exitCode != 0)
            {
                return ProbeOutcome.MakeFailed(output.standardError.Trim());
            }

            // ParseStatusOutput returns None, seen here as null, when it cannot read the output,
            // and that yields a fixed Failed reason.
            FSharpOption<Tuple<string, string, string>> parsed = ParseStatusOutput(output.standardOutput);
            if (parsed == null)
            {
                return ProbeOutcome.MakeFailed(ResourceDecoder.LookupString(-1293345934));
            }

            Tuple<string, string, string> status = parsed.Value;
            // The three parsed fields become the values of three pairs under fixed keys, in the
            // tuple's order.
            FSharpList<Tuple<string, string>> entries = ListModule.OfArray(new[]
            {
                Tuple.Create(ResourceDecoder.LookupString(-1293193369), status.Item1),
                Tuple.Create(ResourceDecoder.LookupString(-1293346042), status.Item2),
                Tuple.Create(ResourceDecoder.LookupString(-1293248033), status.Item3)
            });
            // The pairs are wrapped as a list holding one group, the same list-of-groups shape
            // that ProbeTypes.FormatPairGroups accepts.
            return ProbeOutcome.MakeFound(ListModule.OfArray(new[] { entries }));
        }
    }

    /// <summary>
    /// Runs external commands and captures their results.
    /// </summary>
    public static partial class UnixProcess
    {
        /// <summary>
        /// These are fixed limits: 10000 ms (10 s) for a process and 1048576 bytes (1 MiB) of
        /// output, returned as plain constants.
        /// </summary>
        public static int GetProcessTimeoutMs()
        {
            return 10000;
        }

        public static int GetOutputLimit()
        {
            return 1048576;
        }

        /// <summary>
        /// Returns the first candidate path that exists as a file.
        /// </summary>
        public static FSharpOption<string> FindExistingFile(FSharpList<string> candidates)
        {
            // Candidates are tested in list order and the first one for which File.Exists is true
            // wins. Directories do not match, and an empty or all-missing list gives None (null).
            return ListModule.TryFind(FuncConvert.FromFunc<string, bool>(File.Exists), candidates);
        }

        /// <summary>
        /// Exit code and captured streams of a finished process.
        /// </summary>
        [Serializable]
        public sealed class Output : IEquatable<Output>, IStructuralEquatable, IComparable<Output>, IComparable, IStructuralComparable
        {
            /// <summary>
            /// The fields are internal, so code in this assembly such as QueryPolicyStatus reads
            /// them directly; the properties below expose them read-only elsewhere.
            /// </summary>
            internal int exitCode;
            internal string standardOutput;
            internal string standardError;

            public Output(int exitCode, string standardOutput, string standardError)
            {
                this.exitCode = exitCode;
                this.standardOutput = standardOutput;
                this.standardError = standardError;
            }

            public int ExitCode
            {
                get { return exitCode; }
            }

            public string StandardOutput
            {
                get { return standardOutput; }
            }

            public string StandardError
            {
                get { return standardError; }
            }

            public override string ToString()
            {
                // The format takes the Output itself as its single argument.
                var format = new PrintfFormat<FSharpFunc<Output, string>, Unit, string, string, Output>(
                    ResourceDecoder.LookupString(-1293266506));
                return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<Output, string>>(format).Invoke(this);
            }

            public int CompareTo(Output other)
            {
                // Any instance sorts after null.
                if (other == null)
                {
                    return 1;
                }
                // Ordering is by exit code first, then stdout, then stderr, with each string
                // compared ordinally. For example, exit 0 sorts before exit 1 whatever the text,
                // and equal codes with stdout "A" against "a" give a negative result.
                int result = exitCode.CompareTo(other.exitCode);
                if (result != 0)
                {
                    return result;
                }
                result = string.CompareOrdinal(standardOutput, other.standardOutput);
                if (result != 0)
                {
                    return result;
                }
                return string.CompareOrdinal(standardError, other.standardError);
            }

            public int CompareTo(object obj)
            {
                // Both object overloads cast directly, so a non-Output argument throws
                // InvalidCastException, and the comparer argument is not used.
                return CompareTo((Output)obj);
            }

            public int CompareTo(object obj, IComparer comparer)
            {
                return CompareTo((Output)obj);
            }

            public int GetHashCode(IEqualityComparer comparer)
            {
                // Fields are mixed in the order stderr, stdout, exit code, with each step adding
                // the field's hash to shifted copies of the running value; a null string
                // contributes 0.
                int hash = 0;
                hash = -1640531527 + ((standardError == null ? 0 : standardError.GetHashCode()) + ((hash << 6) + (hash >> 2)));
                hash = -1640531527 + ((standardOutput == null ? 0 : standardOutput.GetHashCode()) + ((hash << 6) + (hash >> 2)));
                hash = -1640531527 + (exitCode + ((hash << 6) + (hash >> 2)));
                return hash;
            }

            public override int GetHashCode()
            {
                // This uses the same combination as the comparer overload, so both return the same
                // hash for a given instance.
                return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
            }

            public bool EqualsWithComparer(Output other, IEqualityComparer comparer)
            {
                // The comparer is not consulted, so the result is the same as Equals(Output).
                return Equals(other);
            }

            public bool Equals(object obj, IEqualityComparer comparer)
            {
                Output other = obj as Output;
                if (other != null)
                {
                    return EqualsWithComparer(other, comparer);
                }
                return false;
            }

            public bool Equals(Output other)
            {
                if (other == null)
                {
                    return false;
                }
                // Equality covers the same three fields that CompareTo and GetHashCode use, with
                // ordinal string equality, so equal outputs hash alike and compare as 0.
                return exitCode == other.exitCode
                    && string.Equals(standardOutput, other.standardOutput)
                    && string.Equals(standardError, other.standardError);
            }

            public override bool Equals(object obj)
            {
                Output other = obj as Output;
                if (other != null)
                {
                    return Equals(other);
                }
                return false;
            }
        }
    }
}
