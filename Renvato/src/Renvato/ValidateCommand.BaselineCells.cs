/*
 * Holds the baseline matrix record and the helpers the validate command uses to run validation
 * work and decide whether to run it. BaselineMatrix carries the cell list and the run settings.
 * RunValidationCells turns each tag of each cell into a TestInvocation, runs it with retries, and
 * gathers the outcomes in shared accumulators before publishing them. ValidateExecution and
 * EvaluateBaselineStatus choose between starting, stopping, aborting or continuing a run, based on
 * the mode, remote staleness, pending tests and history size. The hash, equality and comparison
 * helpers work field by field over TestInvocation and InvocationFailureReason.
 */
namespace Renvato;

[global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Module)]
public static partial class ValidateCommand
{
    [global::System.Serializable]
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.RecordType)]
    public sealed partial class BaselineMatrix : global::System.IEquatable<global::Renvato.ValidateCommand.BaselineMatrix>, global::System.Collections.IStructuralEquatable, global::System.IComparable<global::Renvato.ValidateCommand.BaselineMatrix>, global::System.IComparable, global::System.Collections.IStructuralComparable
    {
        /// <summary>
        /// Backing field for Cells and hidden from the debugger, so only the property shows.
        /// RunValidationCells walks the cells in this list's order.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        internal global::Microsoft.FSharp.Collections.FSharpList<global::Renvato.ValidateCommand.ValidationBaselineCell> CellsValue;
        
        /// <summary>
        /// Filled from the constructor's Repeats argument and exposed through Repeats.
        /// RunValidationCells reads it directly and passes it into every TestInvocation it builds.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        internal int RevisionValue;
        
        /// <summary>
        /// Backing field for Label, set once in the constructor and never reassigned here.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        internal string LabelValue;
        
        /// <summary>
        /// Backing field for Limit. As an F# option it holds None when no limit was given, instead
        /// of a sentinel number.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        internal global::Microsoft.FSharp.Core.FSharpOption<int> ThresholdValue;
        
        /// <summary>
        /// DynamicDependency keeps this type's public and non-public fields and properties when the
        /// app is trimmed, so code that reads the record through reflection still finds them.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.DynamicDependency(global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields, typeof(global::Renvato.ValidateCommand.BaselineMatrix))]
        public BaselineMatrix(global::Microsoft.FSharp.Collections.FSharpList<global::Renvato.ValidateCommand.ValidationBaselineCell> Cells, int Repeats, string Label, global::Microsoft.FSharp.Core.FSharpOption<int> Limit)
        {
            // Arguments are stored as given, with no null or range checks. Cells may be the empty
            // list, and then a run performs no invocations.
            this.CellsValue = Cells;
            // The constructor's Repeats parameter is stored under RevisionValue, and the Repeats
            // property reads it back from there.
            this.RevisionValue = Repeats;
            this.LabelValue = Label;
            // Limit is stored under ThresholdValue.
            this.ThresholdValue = Limit;
        }
        
        /// <summary>
        /// The Field index fixes the record's declared field order (Cells 0, Repeats 1, Label 2,
        /// Limit 3), which F# reflection over the record follows.
        /// </summary>
        [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 0)]
        public global::Microsoft.FSharp.Collections.FSharpList<global::Renvato.ValidateCommand.ValidationBaselineCell> Cells
        {
            [global::System.Diagnostics.DebuggerNonUserCode]
            get
            {
                // Returns the stored list itself, so callers see the same node chain the
                // constructor received.
                return this.CellsValue;
            }
        }
        
        /// <summary>
        /// Field 1: returns the value held in RevisionValue.
        /// </summary>
        [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 1)]
        public int Repeats
        {
            [global::System.Diagnostics.DebuggerNonUserCode]
            get
            {
                return this.RevisionValue;
            }
        }
        
        /// <summary>
        /// Field 2: returns the label exactly as passed in, null included.
        /// </summary>
        [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 2)]
        public string Label
        {
            [global::System.Diagnostics.DebuggerNonUserCode]
            get
            {
                return this.LabelValue;
            }
        }
        
        /// <summary>
        /// Field 3: None when the matrix was built without a limit.
        /// </summary>
        [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 3)]
        public global::Microsoft.FSharp.Core.FSharpOption<int> Limit
        {
            [global::System.Diagnostics.DebuggerNonUserCode]
            get
            {
                return this.ThresholdValue;
            }
        }
        
        /// <summary>
        /// Formats the whole record through an F# printf format applied to this instance. The text
        /// therefore depends on the looked-up format string, not on the default object ToString.
        /// </summary>
        public override string ToString()
        {
            // The format is typed as a function from BaselineMatrix to string, and Invoke(this)
            // supplies the record as its single argument.
            return global::Microsoft.FSharp.Core.ExtraTopLevelOperators.PrintFormatToString<global::Microsoft.FSharp.Core.FSharpFunc<global::Renvato.ValidateCommand.BaselineMatrix, string>>(new global::Microsoft.FSharp.Core.PrintfFormat<global::Microsoft.FSharp.Core.FSharpFunc<global::Renvato.ValidateCommand.BaselineMatrix, string>, global::Microsoft.FSharp.Core.Unit, string, string, global::Renvato.ValidateCommand.BaselineMatrix>(global::ResourceDecoder.LookupString(-1293266506))).Invoke(this);
        }
    }

    /// <summary>
    /// Hashes a TestInvocation by folding nine fields into one int in a fixed order; the unit
    /// parameter carries no data. The fields are exactly those the equality helpers compare, so
    /// invocations that compare equal with plain string equality and matching maps hash alike.
    /// </summary>
    internal static int HashInvocation(global::System.Collections.IEqualityComparer comparer, global::Renvato.ValidateCommand.TestInvocation obj, global::Microsoft.FSharp.Core.Unit unit)
    {
        // unchecked lets the shifts and additions wrap on overflow instead of throwing. Large
        // string hashes would otherwise throw in a checked build.
        unchecked
        {
            // Seed is 0, so the first mix step depends only on the arguments map.
            int hash = 0;
            // Each step computes C + (fieldHash + (hash << 6) + (hash >> 2)) with the same
            // constant C. From hash 0 the first step reduces to C + hash(arguments). The map is
            // hashed through the supplied comparer, so its contribution follows that comparer's
            // idea of equality.
            hash = -1640531527 + (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<global::Microsoft.FSharp.Collections.FSharpMap<string, string>>(comparer, obj.arguments) + ((hash << 6) + (hash >> 2)));
            // The boolean contributes 1 for true and 0 for false.
            hash = -1640531527 + ((obj.isParallel ? 1 : 0) + ((hash << 6) + (hash >> 2)));
            // Strings use their own GetHashCode rather than the comparer. A null string
            // contributes 0, so null mixes the same as a string whose hash happens to be 0.
            string text = obj.workspace;
            hash = -1640531527 + ((text == null ? 0 : text.GetHashCode()) + ((hash << 6) + (hash >> 2)));
            text = obj.category;
            hash = -1640531527 + ((text == null ? 0 : text.GetHashCode()) + ((hash << 6) + (hash >> 2)));
            text = obj.methodName;
            hash = -1640531527 + ((text == null ? 0 : text.GetHashCode()) + ((hash << 6) + (hash >> 2)));
            text = obj.className;
            hash = -1640531527 + ((text == null ? 0 : text.GetHashCode()) + ((hash << 6) + (hash >> 2)));
            text = obj.assemblyName;
            hash = -1640531527 + ((text == null ? 0 : text.GetHashCode()) + ((hash << 6) + (hash >> 2)));
            // attempt is added as its raw int value, negatives included.
            hash = -1640531527 + (obj.attempt + ((hash << 6) + (hash >> 2)));
            // testName is mixed last. Every step shifts the running hash, so swapping the values
            // of two string fields usually changes the result.
            text = obj.testName;
            hash = -1640531527 + ((text == null ? 0 : text.GetHashCode()) + ((hash << 6) + (hash >> 2)));
            // The result can be any int, including negative values.
            return hash;
        }
    }

    /// <summary>
    /// Compares two invocations field by field and stops at the first difference. Strings are
    /// compared with ordinal string.Equals whatever the comparer, and the arguments map is compared
    /// last through the comparer. Both x and obj are dereferenced directly, so callers must pass
    /// non-null values.
    /// </summary>
    internal static bool InvocationEqualsWithComparer(global::Renvato.ValidateCommand.TestInvocation x, global::Renvato.ValidateCommand.TestInvocation obj, global::System.Collections.IEqualityComparer comparer, global::Microsoft.FSharp.Core.Unit unit)
    {
        // Comparison order: testName, attempt, assemblyName, className, methodName, category,
        // workspace, isParallel, then arguments.
        if (string.Equals(x.testName, obj.testName))
        {
            // attempt is a plain int comparison, so attempt 1 and attempt 2 of the same test are
            // different invocations.
            if (x.attempt == obj.attempt)
            {
                if (string.Equals(x.assemblyName, obj.assemblyName))
                {
                    if (string.Equals(x.className, obj.className))
                    {
                        if (string.Equals(x.methodName, obj.methodName))
                        {
                            if (string.Equals(x.category, obj.category))
                            {
                                if (string.Equals(x.workspace, obj.workspace))
                                {
                                    // isParallel is part of identity, so the same test run
                                    // parallel and non-parallel counts as two invocations.
                                    if (x.isParallel == obj.isParallel)
                                    {
                                        // Only when all eight earlier fields match does the map
                                        // comparison decide the result.
                                        return global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<global::Microsoft.FSharp.Collections.FSharpMap<string, string>>(comparer, x.arguments, obj.arguments);
                                    }
                                    else
                                    {
                                        return false;
                                    }
                                }
                                else
                                {
                                    return false;
                                }
                            }
                            else
                            {
                                return false;
                            }
                        }
                        else
                        {
                            return false;
                        }
                    }
                    else
                    {
                        return false;
                    }
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
        }
        else
        {
            return false;
        }
    }

    /// <summary>
    /// Uses the same field order as InvocationEqualsWithComparer, but returns false for a null obj.
    /// It compares the arguments maps with F#'s default structural equality instead of a
    /// caller-supplied comparer. x is still dereferenced without a check.
    /// </summary>
    internal static bool InvocationEquals(global::Renvato.ValidateCommand.TestInvocation x, global::Renvato.ValidateCommand.TestInvocation obj, global::Microsoft.FSharp.Core.Unit unit)
    {
        // A null obj is never equal. This guard wraps every path that can return true.
        if (obj is not null)
        {
            if (string.Equals(x.testName, obj.testName))
            {
                if (x.attempt == obj.attempt)
                {
                    if (string.Equals(x.assemblyName, obj.assemblyName))
                    {
                        if (string.Equals(x.className, obj.className))
                        {
                            if (string.Equals(x.methodName, obj.methodName))
                            {
                                if (string.Equals(x.category, obj.category))
                                {
                                    if (string.Equals(x.workspace, obj.workspace))
                                    {
                                        if (x.isParallel == obj.isParallel)
                                        {
                                            // F# maps compare by their sorted entries, so two maps
                                            // holding the same key/value pairs are equal even if
                                            // they were built in different insertion orders.
                                            return global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<global::Microsoft.FSharp.Collections.FSharpMap<string, string>>(x.arguments, obj.arguments);
                                        }
                                        else
                                        {
                                            return false;
                                        }
                                    }
                                    else
                                    {
                                        return false;
                                    }
                                }
                                else
                                {
                                    return false;
                                }
                            }
                            else
                            {
                                return false;
                            }
                        }
                        else
                        {
                            return false;
                        }
                    }
                    else
                    {
                        return false;
                    }
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
        }
        else
        {
            // Reached only for a null obj.
            return false;
        }
    }

    /// <summary>
    /// Orders two failure reasons of the same case by their payload. The case is read from x only
    /// and y is cast to that same case, so callers must pass two values of one case or the cast
    /// throws InvalidCastException. Cases with no payload compared here fall to the default and
    /// count as equal.
    /// </summary>
    internal static int CompareFailureReasons(global::Renvato.ValidateCommand.InvocationFailureReason x, global::Renvato.ValidateCommand.InvocationFailureReason y, global::Microsoft.FSharp.Core.Unit unit)
    {
        // CaseTag picks the payload to compare: tag 1 the exit code, tag 4 the bound seconds, tag
        // 5 submitted then planned, tag 6 the message.
        switch (x.CaseTag)
        {
            case 1:
            {
                global::Renvato.ValidateCommand.InvocationFailureReason.NonZeroExit xNonZeroExit = (global::Renvato.ValidateCommand.InvocationFailureReason.NonZeroExit)x;
                global::Renvato.ValidateCommand.InvocationFailureReason.NonZeroExit yNonZeroExit = (global::Renvato.ValidateCommand.InvocationFailureReason.NonZeroExit)y;
                int _arg = xNonZeroExit._exitCode;
                int _arg1 = yNonZeroExit._exitCode;
                // The (a > b) - (a < b) form yields exactly -1, 0 or 1 and cannot overflow the way
                // a - b can. For example, exit codes 3 and 7 give 0 - 1 = -1.
                return (_arg > _arg1 ? 1 : 0) - (_arg < _arg1 ? 1 : 0);
            }

            case 4:
            {
                global::Renvato.ValidateCommand.InvocationFailureReason.TimedOut xTimedOut = (global::Renvato.ValidateCommand.InvocationFailureReason.TimedOut)x;
                global::Renvato.ValidateCommand.InvocationFailureReason.TimedOut yTimedOut = (global::Renvato.ValidateCommand.InvocationFailureReason.TimedOut)y;
                int _arg = xTimedOut._boundSeconds;
                int _arg1 = yTimedOut._boundSeconds;
                // Same sign form applied to the bound seconds; 30 against 30 gives 0.
                return (_arg > _arg1 ? 1 : 0) - (_arg < _arg1 ? 1 : 0);
            }

            case 5:
            {
                global::Renvato.ValidateCommand.InvocationFailureReason.PartialIterations xPartialIterations = (global::Renvato.ValidateCommand.InvocationFailureReason.PartialIterations)x;
                global::Renvato.ValidateCommand.InvocationFailureReason.PartialIterations yPartialIterations = (global::Renvato.ValidateCommand.InvocationFailureReason.PartialIterations)y;
                int _arg2 = xPartialIterations._submitted;
                int _arg3 = yPartialIterations._submitted;
                // The submitted count is the primary key for partial iterations.
                int _arg1 = (_arg2 > _arg3 ? 1 : 0) - (_arg2 < _arg3 ? 1 : 0);
                // Only a tie on submitted falls through to planned. For example, (submitted 2,
                // planned 5) against (2, 8) ties on 2 and returns -1 from 5 < 8. (3, 1) against
                // (2, 9) returns 1 without looking at planned.
                if (_arg1 == 0)
                {
                    int _arg4 = xPartialIterations._planned;
                    int _arg5 = yPartialIterations._planned;
                    return (_arg4 > _arg5 ? 1 : 0) - (_arg4 < _arg5 ? 1 : 0);
                }
                else
                {
                    return _arg1;
                }
            }

            case 6:
            {
                global::Renvato.ValidateCommand.InvocationFailureReason.Crashed xCrashed = (global::Renvato.ValidateCommand.InvocationFailureReason.Crashed)x;
                global::Renvato.ValidateCommand.InvocationFailureReason.Crashed yCrashed = (global::Renvato.ValidateCommand.InvocationFailureReason.Crashed)y;
                // Ordinal comparison works on UTF-16 code units and ignores culture. Only the sign
                // is meaningful, because the value is not clamped to -1..1.
                return string.CompareOrdinal(xCrashed._message, yCrashed._message);
            }
            // Tags 0, 2 and 3, and any tag not listed, reach here and report equal.
            default:
                return 0;
        }
    }

    /// <summary>
    /// Gives the same ordering as CompareFailureReasons for every case tag. It has the same
    /// requirement that y be the same case as x.
    /// </summary>
    internal static int CompareFailureReasonsQuick(global::Renvato.ValidateCommand.InvocationFailureReason x, global::Renvato.ValidateCommand.InvocationFailureReason y, global::Microsoft.FSharp.Core.Unit unit)
    {
        switch (x.CaseTag)
        {
            case 1:
            {
                global::Renvato.ValidateCommand.InvocationFailureReason.NonZeroExit xNonZeroExit = (global::Renvato.ValidateCommand.InvocationFailureReason.NonZeroExit)x;
                global::Renvato.ValidateCommand.InvocationFailureReason.NonZeroExit yNonZeroExit = (global::Renvato.ValidateCommand.InvocationFailureReason.NonZeroExit)y;
                int _arg = xNonZeroExit._exitCode;
                int _arg1 = yNonZeroExit._exitCode;
                // Exit codes are compared by sign only; 7 against 3 gives 1.
                return (_arg > _arg1 ? 1 : 0) - (_arg < _arg1 ? 1 : 0);
            }

            case 4:
            {
                global::Renvato.ValidateCommand.InvocationFailureReason.TimedOut xTimedOut = (global::Renvato.ValidateCommand.InvocationFailureReason.TimedOut)x;
                global::Renvato.ValidateCommand.InvocationFailureReason.TimedOut yTimedOut = (global::Renvato.ValidateCommand.InvocationFailureReason.TimedOut)y;
                int _arg = xTimedOut._boundSeconds;
                int _arg1 = yTimedOut._boundSeconds;
                return (_arg > _arg1 ? 1 : 0) - (_arg < _arg1 ? 1 : 0);
            }

            case 5:
            {
                global::Renvato.ValidateCommand.InvocationFailureReason.PartialIterations xPartialIterations = (global::Renvato.ValidateCommand.InvocationFailureReason.PartialIterations)x;
                global::Renvato.ValidateCommand.InvocationFailureReason.PartialIterations yPartialIterations = (global::Renvato.ValidateCommand.InvocationFailureReason.PartialIterations)y;
                int _arg2 = xPartialIterations._submitted;
                int _arg3 = yPartialIterations._submitted;
                // Submitted decides first; planned breaks ties, exactly as in
                // CompareFailureReasons.
                int _arg1 = (_arg2 > _arg3 ? 1 : 0) - (_arg2 < _arg3 ? 1 : 0);
                if (_arg1 == 0)
                {
                    int _arg4 = xPartialIterations._planned;
                    int _arg5 = yPartialIterations._planned;
                    return (_arg4 > _arg5 ? 1 : 0) - (_arg4 < _arg5 ? 1 : 0);
                }
                else
                {
                    return _arg1;
                }
            }

            case 6:
            {
                global::Renvato.ValidateCommand.InvocationFailureReason.Crashed xCrashed = (global::Renvato.ValidateCommand.InvocationFailureReason.Crashed)x;
                global::Renvato.ValidateCommand.InvocationFailureReason.Crashed yCrashed = (global::Renvato.ValidateCommand.InvocationFailureReason.Crashed)y;
                // Crash messages are ordered ordinally, so "B" sorts before "a".
                return string.CompareOrdinal(xCrashed._message, yCrashed._message);
            }
            default:
                // Payload-free cases compare as equal.
                return 0;
        }
    }

    /// <summary>
    /// Scans the list from the head and returns true at the first line equal to one fixed looked-up
    /// string. It returns false once the list is exhausted, and an empty list returns false at
    /// once. The loop replaces recursion, so long lists do not grow the stack.
    /// </summary>
    internal static bool ContainsFlag<TValue>(TValue strRe, global::Microsoft.FSharp.Collections.FSharpList<string> lines)
    {
        while (true)
        {
            // A non-null tail marks a non-empty list node. The empty list's tail is null, which
            // ends the scan.
            if (lines.TailOrNull is not null)
            {
                global::Microsoft.FSharp.Collections.FSharpList<string> matchValueInner = lines;
                global::Microsoft.FSharp.Collections.FSharpList<string> ll = matchValueInner.TailOrNull;
                string l = matchValueInner.HeadOrDefault;
                // The static string.Equals is an ordinal, case-sensitive comparison, so lines that
                // differ only in case or surrounding whitespace do not match.
                if (string.Equals(global::ResourceDecoder.LookupString(-1293263910), l))
                {
                    return true;
                }
                else
                {
                    // Move to the tail and test the next line.
                    lines = ll;
                    continue;
                }
            }
            else
            {
                return false;
            }
        }
    }

    /// <summary>
    /// Runs every tag of every cell in the matrix as a test invocation, collects output lines,
    /// failed cells and a pass count, then publishes the combined outcome. It returns Ok with the
    /// API version when publishing succeeds. It returns Error with a prefixed message when
    /// publishing reports an error. If anything throws, it reports the failure and returns Error
    /// with the exception message.
    /// </summary>
    internal static global::Microsoft.FSharp.Core.FSharpResult<string, string> RunValidationCells(global::Renvato.ValidateCommand.ValidationDependencies deps, global::Microsoft.FSharp.Core.FSharpResult<Account, string> account, global::Renvato.ValidateCommand.ValidationConfig cfg, global::Microsoft.FSharp.Core.FSharpResult<string, string> apiVersion, global::Microsoft.FSharp.Core.Unit unit)
    {
        // Only the Ok payload of apiVersion is read. That version string goes into every
        // invocation and into both reporting calls.
        string apiVer = apiVersion.ResultValue;
        try
        {
            // These three accumulators are shared by all RecordOutcome calls in the loop.
            // passedRef is a mutable F# ref cell, so the count RecordOutcome can update through it
            // is read back when the outcome is built.
            global::System.Collections.Generic.List<string> outputLines = new global::System.Collections.Generic.List<string>();
            global::System.Collections.Generic.List<global::Renvato.ValidationApi.FailedCell> failedCells = new global::System.Collections.Generic.List<global::Renvato.ValidationApi.FailedCell>();
            global::Microsoft.FSharp.Core.FSharpRef<int> passedRef = new global::Microsoft.FSharp.Core.FSharpRef<int>(0);
            // Every invocation in this run gets the same output directory, the system temp path.
            string outDir = global::System.IO.Path.GetTempPath();
            // Any plan source other than case tag 1 marks invocations as parallel; tag 1 alone
            // makes them non-parallel.
            bool isParallel = cfg.postPolicy.planSource.Tag != 1;
            global::Microsoft.FSharp.Collections.FSharpList<global::Renvato.ValidateCommand.ValidationBaselineCell> cellList = cfg.matrix.CellsValue;
            // Walks the F# list with cellList as the current node and cellList_ as its tail. The
            // body runs while the tail is non-null, which is once per cell. An empty matrix runs
            // nothing.
            for (global::Microsoft.FSharp.Collections.FSharpList<global::Renvato.ValidateCommand.ValidationBaselineCell> cellList_ = cellList.TailOrNull; cellList_ is not null; cellList_ = cellList_.TailOrNull)
            {
                global::Renvato.ValidateCommand.ValidationBaselineCell cell = cellList.HeadOrDefault;
                global::Microsoft.FSharp.Collections.FSharpList<string> tagList = cell.tags;
                // Inner walk over the cell's tags, one invocation per tag; a cell with no tags
                // adds no work. For two cells with three and one tags, four invocations run, in
                // cell order and then tag order.
                while (true)
                {
                    if (tagList.TailOrNull is not null)
                    {
                        global::Microsoft.FSharp.Collections.FSharpList<string> tagList_ = tagList.TailOrNull;
                        string tag = tagList.HeadOrDefault;
                        // Each invocation combines the tag with the matrix's Repeats value, the
                        // cell's workload and label, and the run-wide suite, API version, output
                        // directory, parallel flag and options.
                        global::Renvato.ValidateCommand.TestInvocation inv = new global::Renvato.ValidateCommand.TestInvocation(tag, cfg.matrix.RevisionValue, cell.workload, cell.label, cfg.suite, apiVer, outDir, isParallel, cfg.options);
                        // The retrying execution finishes and its result is recorded before the
                        // next tag starts. Invocations therefore run one after another here, and
                        // the accumulators fill in that order.
                        RecordOutcome(inv, ExecuteWithRetries(deps, inv), outputLines, failedCells, passedRef);
                        tagList = tagList_;
                        continue;
                    }
                    else
                    {
                        break;
                    }
                }
                // Advance to the next cell node. The loop header then moves cellList_ one step
                // further.
                cellList = cellList_;
            }
            global::Microsoft.FSharp.Core.PrintfFormat<global::Microsoft.FSharp.Core.FSharpFunc<int, global::Microsoft.FSharp.Core.Unit>, global::System.IO.TextWriter, global::Microsoft.FSharp.Core.Unit, global::Microsoft.FSharp.Core.Unit> fmt = new global::Microsoft.FSharp.Core.PrintfFormat<global::Microsoft.FSharp.Core.FSharpFunc<int, global::Microsoft.FSharp.Core.Unit>, global::System.IO.TextWriter, global::Microsoft.FSharp.Core.Unit, global::Microsoft.FSharp.Core.Unit, int>(global::ResourceDecoder.LookupString(-1293305937));
            // Prints the number of collected output lines, which need not equal the number of
            // invocations run.
            global::Microsoft.FSharp.Core.PrintfModule.PrintFormatLineToTextWriter(global::System.Console.Out, fmt).Invoke(outputLines.Count);
            // Copies the output lines into an array and the failed cells into an F# list, and
            // reads the pass count from the ref cell. These go to ReportExecutionOutcome with the
            // flag set to true.
            global::Microsoft.FSharp.Core.FSharpResult<global::Microsoft.FSharp.Core.Unit, string> resultReportPublish = ReportExecutionOutcome(deps, account, cfg, apiVer, true, new global::Renvato.ValidateCommand.ExecutionOutcome(outputLines.ToArray(), global::Microsoft.FSharp.Collections.SeqModule.ToList(failedCells), passedRef.contents));
            // Tag 1 is the Error case of FSharpResult.
            if (resultReportPublish.Tag == 1)
            {
                string message = resultReportPublish.ErrorValue;
                // The publish error is returned with a fixed prefix. No exception is raised, so
                // the catch below does not run on this path.
                return global::Microsoft.FSharp.Core.FSharpResult<string, string>.NewError(string.Concat(global::ResourceDecoder.LookupString(-1293305914), message));
            }
            else
            {
                global::Microsoft.FSharp.Core.PrintfFormat<global::Microsoft.FSharp.Core.Unit, global::System.IO.TextWriter, global::Microsoft.FSharp.Core.Unit, global::Microsoft.FSharp.Core.Unit, global::Microsoft.FSharp.Core.Unit> fmt1 = new global::Microsoft.FSharp.Core.PrintfFormat<global::Microsoft.FSharp.Core.Unit, global::System.IO.TextWriter, global::Microsoft.FSharp.Core.Unit, global::Microsoft.FSharp.Core.Unit, global::Microsoft.FSharp.Core.Unit>(global::ResourceDecoder.LookupString(-1293305860));
                // A fixed completion line is printed only after publishing succeeded.
                global::Microsoft.FSharp.Core.PrintfModule.PrintFormatLineToTextWriter<global::Microsoft.FSharp.Core.Unit>(global::System.Console.Out, fmt1);
                // Success returns the same API version that was passed in.
                return global::Microsoft.FSharp.Core.FSharpResult<string, string>.NewOk(apiVer);
            }
        }
        catch (global::System.Exception ex)
        {
            // Any exception from executing, recording or reporting lands here. The failure is
            // reported with a fixed stage string and the exception message, and the same message
            // becomes the Error. An exception thrown by ReportFailure itself leaves this method.
            ReportFailure(deps, account, cfg, apiVer, global::ResourceDecoder.LookupString(-1293316122), ex.Message);
            return global::Microsoft.FSharp.Core.FSharpResult<string, string>.NewError(ex.Message);
        }
    }

    /// <summary>
    /// Chooses how to proceed from three inputs: whether tests are pending, the local and remote
    /// states, and the size of a history document built for the current commit. It prints a summary
    /// line first, then tries the branches in order, so the earliest match wins.
    /// </summary>
    internal static global::Microsoft.FSharp.Core.FSharpResult<global::Renvato.ValidateCommand.ValidationExecutionResult, string> EvaluateBaselineStatus(global::Renvato.ValidateCommand.ValidationDependencies deps, global::Microsoft.FSharp.Core.FSharpResult<Account, string> account, global::Renvato.ValidateCommand.ValidationConfig cfg, global::Renvato.ValidationHistory.LocalHistoryPreparation local, global::Renvato.ValidationApi.BaselineStatusResponse remote, global::Microsoft.FSharp.Core.FSharpResult<global::System.DateTime, string> currentCommit, global::Microsoft.FSharp.Core.Unit unit)
    {
        // The Ok value of currentCommit is read directly as the commit time.
        global::System.DateTime localCommit = currentCommit.ResultValue;
        // An injected dependency builds the history document from the commit time. Its element
        // count drives the last two branches.
        global::Newtonsoft.Json.Linq.JArray historyDocument = deps.createHistoryDocument.Invoke(localCommit);
        // Pending tests enable the first two branches. With no tests pending, only the history
        // count matters.
        bool createBaseline = HasPendingTests(cfg);
        string remoteState = remote.Status;
        global::Microsoft.FSharp.Core.PrintfFormat<global::Microsoft.FSharp.Core.FSharpFunc<string, global::Microsoft.FSharp.Core.FSharpFunc<string, global::Microsoft.FSharp.Core.FSharpFunc<int, global::Microsoft.FSharp.Core.FSharpFunc<bool, global::Microsoft.FSharp.Core.Unit>>>>, global::System.IO.TextWriter, global::Microsoft.FSharp.Core.Unit, global::Microsoft.FSharp.Core.Unit> fmt = new global::Microsoft.FSharp.Core.PrintfFormat<global::Microsoft.FSharp.Core.FSharpFunc<string, global::Microsoft.FSharp.Core.FSharpFunc<string, global::Microsoft.FSharp.Core.FSharpFunc<int, global::Microsoft.FSharp.Core.FSharpFunc<bool, global::Microsoft.FSharp.Core.Unit>>>>, global::System.IO.TextWriter, global::Microsoft.FSharp.Core.Unit, global::Microsoft.FSharp.Core.Unit, global::System.Tuple<string, string, int, bool>>(global::ResourceDecoder.LookupString(-1293306066));
        global::Microsoft.FSharp.Core.FSharpFunc<string, global::Microsoft.FSharp.Core.FSharpFunc<string, global::Microsoft.FSharp.Core.FSharpFunc<int, global::Microsoft.FSharp.Core.FSharpFunc<bool, global::Microsoft.FSharp.Core.Unit>>>> matchValueFinal = global::Microsoft.FSharp.Core.PrintfModule.PrintFormatLineToTextWriter<global::Microsoft.FSharp.Core.FSharpFunc<string, global::Microsoft.FSharp.Core.FSharpFunc<string, global::Microsoft.FSharp.Core.FSharpFunc<int, global::Microsoft.FSharp.Core.FSharpFunc<bool, global::Microsoft.FSharp.Core.Unit>>>>>(global::System.Console.Out, fmt);
        // Prints local state, remote state, history count and the pending flag on one line through
        // ReportLinePrinter.
        global::Microsoft.FSharp.Core.FSharpFunc<string, string>.InvokeFast<int, bool, global::Microsoft.FSharp.Core.Unit>(new global::Renvato.ValidateCommand.ReportLinePrinter(matchValueFinal), local.State, remoteState, historyDocument.Count, createBaseline);
        // With pending tests and a local state equal to one fixed value, the run stops through
        // AbortValidationRun, whatever the remote state or history size.
        if (createBaseline && string.Equals(local.State, global::ResourceDecoder.LookupString(-1293193245)))
        {
            global::Microsoft.FSharp.Core.PrintfFormat<global::Microsoft.FSharp.Core.Unit, global::System.IO.TextWriter, global::Microsoft.FSharp.Core.Unit, global::Microsoft.FSharp.Core.Unit, global::Microsoft.FSharp.Core.Unit> fmt1 = new global::Microsoft.FSharp.Core.PrintfFormat<global::Microsoft.FSharp.Core.Unit, global::System.IO.TextWriter, global::Microsoft.FSharp.Core.Unit, global::Microsoft.FSharp.Core.Unit, global::Microsoft.FSharp.Core.Unit>(global::ResourceDecoder.LookupString(-1293306032));
            global::Microsoft.FSharp.Core.PrintfModule.PrintFormatLineToTextWriter(global::System.Console.Out, fmt1);
            return AbortValidationRun(deps, account, cfg, local);
        }
        else if (createBaseline && !string.Equals(remoteState, global::ResourceDecoder.LookupString(-1293216967)))
        {
            // Reached with pending tests when the remote state differs from a fixed value. The
            // remote state is printed and validation runs with the flag set to true.
            global::Microsoft.FSharp.Core.PrintfFormat<global::Microsoft.FSharp.Core.FSharpFunc<string, global::Microsoft.FSharp.Core.Unit>, global::System.IO.TextWriter, global::Microsoft.FSharp.Core.Unit, global::Microsoft.FSharp.Core.Unit> fmt1 = new global::Microsoft.FSharp.Core.PrintfFormat<global::Microsoft.FSharp.Core.FSharpFunc<string, global::Microsoft.FSharp.Core.Unit>, global::System.IO.TextWriter, global::Microsoft.FSharp.Core.Unit, global::Microsoft.FSharp.Core.Unit, string>(global::ResourceDecoder.LookupString(-1293306216));
            _ = global::Microsoft.FSharp.Core.PrintfModule.PrintFormatLineToTextWriter<global::Microsoft.FSharp.Core.FSharpFunc<string, global::Microsoft.FSharp.Core.Unit>>(global::System.Console.Out, fmt1).Invoke(remoteState);
            return RunValidation(deps, account, cfg, local, historyDocument, true);
        }
        else if (historyDocument.Count == 0)
        {
            // Reached when neither earlier branch matched and the history document is empty.
            // Control passes to ExecuteByMode.
            global::Microsoft.FSharp.Core.PrintfFormat<global::Microsoft.FSharp.Core.Unit, global::System.IO.TextWriter, global::Microsoft.FSharp.Core.Unit, global::Microsoft.FSharp.Core.Unit, global::Microsoft.FSharp.Core.Unit> fmt1 = new global::Microsoft.FSharp.Core.PrintfFormat<global::Microsoft.FSharp.Core.Unit, global::System.IO.TextWriter, global::Microsoft.FSharp.Core.Unit, global::Microsoft.FSharp.Core.Unit, global::Microsoft.FSharp.Core.Unit>(global::ResourceDecoder.LookupString(-1293306173));
            global::Microsoft.FSharp.Core.PrintfModule.PrintFormatLineToTextWriter(global::System.Console.Out, fmt1);
            return ExecuteByMode(deps, account, cfg, local);
        }
        else
        {
            // Remaining case: the history has entries, so the count is printed and validation runs
            // with the flag set to false. For example, no pending tests and 3 history entries land
            // here.
            global::Microsoft.FSharp.Core.PrintfFormat<global::Microsoft.FSharp.Core.FSharpFunc<int, global::Microsoft.FSharp.Core.Unit>, global::System.IO.TextWriter, global::Microsoft.FSharp.Core.Unit, global::Microsoft.FSharp.Core.Unit> fmt1 = new global::Microsoft.FSharp.Core.PrintfFormat<global::Microsoft.FSharp.Core.FSharpFunc<int, global::Microsoft.FSharp.Core.Unit>, global::System.IO.TextWriter, global::Microsoft.FSharp.Core.Unit, global::Microsoft.FSharp.Core.Unit, int>(global::ResourceDecoder.LookupString(-1293306255));
            _ = global::Microsoft.FSharp.Core.PrintfModule.PrintFormatLineToTextWriter<global::Microsoft.FSharp.Core.FSharpFunc<int, global::Microsoft.FSharp.Core.Unit>>(global::System.Console.Out, fmt1).Invoke(historyDocument.Count);
            return RunValidation(deps, account, cfg, local, historyDocument, false);
        }
    }

    /// <summary>
    /// Fetches the remote baseline status and prints it. It then maps the configured mode and
    /// remote staleness onto one outcome: an Ok result without running, an Error, a new run, or
    /// continuing through RunFromBaseline.
    /// </summary>
    internal static global::Microsoft.FSharp.Core.FSharpResult<global::Renvato.ValidateCommand.ValidationExecutionResult, string> ValidateExecution(global::Renvato.ValidateCommand.ValidationDependencies deps, global::Renvato.ValidateCommand.ValidationConfig cfg, global::Renvato.ValidationHistory.LocalHistoryPreparation local, global::Microsoft.FSharp.Core.FSharpResult<Account, string> account, global::Microsoft.FSharp.Core.Unit unit)
    {
        // The fetch is an injected function given the account result, suite, scenario and local
        // history preparation.
        global::Microsoft.FSharp.Core.FSharpResult<global::Renvato.ValidationApi.BaselineStatusResponse, string> matchValue = global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Core.FSharpResult<Account, string>, string>.InvokeFast<string, global::Renvato.ValidationHistory.LocalHistoryPreparation, global::Microsoft.FSharp.Core.FSharpResult<global::Renvato.ValidationApi.BaselineStatusResponse, string>>(deps.fetchBaselineStatus, account, cfg.suite, cfg.scenario, local);

        global::Renvato.ValidationApi.BaselineStatusResponse remote;
        // A fetch error is thrown as an exception with a prefix instead of being returned as
        // Error, so callers must catch it.
        if (matchValue.Tag == 1)
        {
            string err = matchValue.ErrorValue;
            throw new global::System.Exception(string.Concat(global::ResourceDecoder.LookupString(-1293305412), err));
        }
        else
        {
            // From here on, remote is always a fetched status.
            remote = matchValue.ResultValue;
        }
        global::Microsoft.FSharp.Core.PrintfFormat<global::Microsoft.FSharp.Core.FSharpFunc<string, global::Microsoft.FSharp.Core.FSharpFunc<string, global::Microsoft.FSharp.Core.FSharpFunc<string, global::Microsoft.FSharp.Core.Unit>>>, global::System.IO.TextWriter, global::Microsoft.FSharp.Core.Unit, global::Microsoft.FSharp.Core.Unit> fmt = new global::Microsoft.FSharp.Core.PrintfFormat<global::Microsoft.FSharp.Core.FSharpFunc<string, global::Microsoft.FSharp.Core.FSharpFunc<string, global::Microsoft.FSharp.Core.FSharpFunc<string, global::Microsoft.FSharp.Core.Unit>>>, global::System.IO.TextWriter, global::Microsoft.FSharp.Core.Unit, global::Microsoft.FSharp.Core.Unit, global::System.Tuple<string, string, string>>(global::ResourceDecoder.LookupString(-1293305468));
        global::Microsoft.FSharp.Core.FSharpFunc<string, global::Microsoft.FSharp.Core.FSharpFunc<string, global::Microsoft.FSharp.Core.FSharpFunc<string, global::Microsoft.FSharp.Core.Unit>>> printer = global::Microsoft.FSharp.Core.PrintfModule.PrintFormatLineToTextWriter<global::Microsoft.FSharp.Core.FSharpFunc<string, global::Microsoft.FSharp.Core.FSharpFunc<string, global::Microsoft.FSharp.Core.FSharpFunc<string, global::Microsoft.FSharp.Core.Unit>>>>(global::System.Console.Out, fmt);
        global::Microsoft.FSharp.Core.FSharpFunc<string, global::Microsoft.FSharp.Core.FSharpFunc<string, global::Microsoft.FSharp.Core.FSharpFunc<string, global::Microsoft.FSharp.Core.Unit>>> matchValueInner = new global::Renvato.ValidateCommand.StatusLinePrinter(printer);
        global::Microsoft.FSharp.Core.FSharpFunc<string, global::Microsoft.FSharp.Core.FSharpFunc<string, global::Microsoft.FSharp.Core.FSharpFunc<string, global::Microsoft.FSharp.Core.Unit>>> conditionalValue;
        string arg30;
        // Both branches use the same printer. Staleness only picks the leading label printed
        // before the remote status and the local state.
        if (remote.IsStale)
        {
            global::Microsoft.FSharp.Core.FSharpFunc<string, global::Microsoft.FSharp.Core.FSharpFunc<string, global::Microsoft.FSharp.Core.FSharpFunc<string, global::Microsoft.FSharp.Core.Unit>>> matchValueInner1 = matchValueInner;
            conditionalValue = matchValueInner1;
            arg30 = global::ResourceDecoder.LookupString(-1293350262);
        }
        else
        {
            global::Microsoft.FSharp.Core.FSharpFunc<string, global::Microsoft.FSharp.Core.FSharpFunc<string, global::Microsoft.FSharp.Core.FSharpFunc<string, global::Microsoft.FSharp.Core.Unit>>> matchValueInner1 = matchValueInner;
            conditionalValue = matchValueInner1;
            arg30 = global::ResourceDecoder.LookupString(-1293345908);
        }
        // One call prints the chosen label, the remote status and the local state together.
        global::Microsoft.FSharp.Core.FSharpFunc<string, string>.InvokeFast<string, global::Microsoft.FSharp.Core.Unit>(conditionalValue, arg30, remote.Status, local.State);
        global::Renvato.ValidateCommand.ValidationMode mode = cfg.mode;
        // Mode tags: 0 stops when stale and otherwise starts a run. 1 starts a run when fresh and
        // otherwise uses RunFromBaseline. 2 fails when fresh and otherwise uses RunFromBaseline.
        // Any other tag is an Error naming the mode.
        bool remoteIsStale = remote.IsStale;
        bool startRun;
        switch (mode.Tag)
        {
            case 0:
            {
                // Mode 0 with a stale remote prints a notice and returns Ok with a null third
                // field and an empty list, without starting anything.
                if (remoteIsStale)
                {
                    global::Microsoft.FSharp.Core.PrintfFormat<global::Microsoft.FSharp.Core.Unit, global::System.IO.TextWriter, global::Microsoft.FSharp.Core.Unit, global::Microsoft.FSharp.Core.Unit, global::Microsoft.FSharp.Core.Unit> fmt1 = new global::Microsoft.FSharp.Core.PrintfFormat<global::Microsoft.FSharp.Core.Unit, global::System.IO.TextWriter, global::Microsoft.FSharp.Core.Unit, global::Microsoft.FSharp.Core.Unit, global::Microsoft.FSharp.Core.Unit>(global::ResourceDecoder.LookupString(-1293305496));
                    global::Microsoft.FSharp.Core.PrintfModule.PrintFormatLineToTextWriter(global::System.Console.Out, fmt1);
                    return global::Microsoft.FSharp.Core.FSharpResult<global::Renvato.ValidateCommand.ValidationExecutionResult, string>.NewOk(new global::Renvato.ValidateCommand.ValidationExecutionResult(global::ResourceDecoder.LookupString(-1293198431), global::ResourceDecoder.LookupString(-1293305711), null, global::Microsoft.FSharp.Collections.FSharpList<string>.Empty));
                }
                else
                {
                    // Mode 0 with a fresh remote always starts a new run.
                    startRun = true;
                    break;
                }
            }

            case 1:
            {
                // Mode 1 starts a run only when the remote is fresh; a stale remote falls through
                // to RunFromBaseline.
                startRun = !remoteIsStale;
                break;
            }

            case 2:
            {
                // Mode 2 requires a stale remote; a fresh one is rejected with a fixed error.
                if (!remoteIsStale)
                {
                    return global::Microsoft.FSharp.Core.FSharpResult<global::Renvato.ValidateCommand.ValidationExecutionResult, string>.NewError(global::ResourceDecoder.LookupString(-1293305547));
                }
                else
                {
                    startRun = false;
                    break;
                }
            }
            default:
            {
                // The error message places the mode text from FormatValidationMode between two
                // fixed strings.
                return global::Microsoft.FSharp.Core.FSharpResult<global::Renvato.ValidateCommand.ValidationExecutionResult, string>.NewError(string.Concat(global::ResourceDecoder.LookupString(-1293219206), FormatValidationMode(cfg.mode), global::ResourceDecoder.LookupString(-1293195406)));
            }
        }
        // startRun is assigned on every path that reaches this point, because all other paths
        // return inside the switch.
        if (startRun)
        {
            // Errors from starting the run are passed through unchanged.
            global::Microsoft.FSharp.Core.FSharpResult<string, string> apiRes = StartValidationRun(deps, account, cfg, local);
            if (apiRes.Tag == 1)
            {
                return global::Microsoft.FSharp.Core.FSharpResult<global::Renvato.ValidateCommand.ValidationExecutionResult, string>.NewError(apiRes.ErrorValue);
            }
            else
            {
                string apiVersion = apiRes.ResultValue;
                // The success result carries the API version twice: appended to a fixed message,
                // and as Some in the optional field.
                return global::Microsoft.FSharp.Core.FSharpResult<global::Renvato.ValidateCommand.ValidationExecutionResult, string>.NewOk(new global::Renvato.ValidateCommand.ValidationExecutionResult(global::ResourceDecoder.LookupString(-1293195706), string.Concat(global::ResourceDecoder.LookupString(-1293305621), apiVersion), global::Microsoft.FSharp.Core.FSharpOption<string>.Some(apiVersion), global::Microsoft.FSharp.Collections.FSharpList<string>.Empty));
            }
        }
        // Reached when startRun is false, which means mode 1 or mode 2 with a stale remote
        // baseline.
        return RunFromBaseline(deps, account, cfg, local, remote);
    }
}
