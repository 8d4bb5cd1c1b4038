/*
 * Defines two types nested in ApiTypes that print, order, hash and test equality by the values
 * they hold rather than by reference. OperationRecord takes thirty values in its constructor,
 * keeps them in readonly fields and exposes each through a getter with no setter;
 * OperationAttribution exposes one getter here along with the same set of comparison members. In
 * both types, the IComparer overload of CompareTo walks a fixed list of leading fields inline,
 * using ordinal string comparison and an overflow-free three-way step for unsigned numbers, then
 * hands the rest to a static helper on ApiTypes. Equals works the same way: a few fields are
 * checked inline for an early false, then a helper finishes the test. GetHashCode and ToString go
 * through FSharp.Core's generic equality comparer and its %+A formatter.
 */
namespace Renvato
{
    public static partial class ApiTypes
    {
        public sealed partial class OperationAttribution : global::System.IEquatable<global::Renvato.ApiTypes.OperationAttribution>, global::System.Collections.IStructuralEquatable, global::System.IComparable<global::Renvato.ApiTypes.OperationAttribution>, global::System.IComparable, global::System.Collections.IStructuralComparable
        {
            /// <summary>
            /// Read-only view of quality2: there is no setter, so reading quality never changes the
            /// object, and its value is whatever quality2 holds at the time of the call.
            /// </summary>
            [global::Microsoft.FSharp.Core.CompilationMapping((global::Microsoft.FSharp.Core.SourceConstructFlags)4, 19)]
            public string quality
            {
                [global::System.Diagnostics.DebuggerNonUserCode]
                get
                {
                    return this.quality2;
                }
            }

            /// <summary>
            /// Renders the object with FSharp.Core's %+A format, which prints a structured view
            /// that includes member names. The layout comes from the library's formatter, not from
            /// anything defined in this type.
            /// </summary>
            public override string ToString()
            {
                return global::Microsoft.FSharp.Core.ExtraTopLevelOperators.PrintFormatToString<global::Microsoft.FSharp.Core.FSharpFunc<global::Renvato.ApiTypes.OperationAttribution, string>>(new global::Microsoft.FSharp.Core.PrintfFormat<global::Microsoft.FSharp.Core.FSharpFunc<global::Renvato.ApiTypes.OperationAttribution, string>, global::Microsoft.FSharp.Core.Unit, string, string, global::Renvato.ApiTypes.OperationAttribution>("%+A")).Invoke(this);
            }
            /// <summary>
            /// Typed comparison used by IComparable&lt;T&gt; callers and generic sorting. A
            /// non-null receiver passes both objects straight to
            /// ApiTypes.CompareOperationAttributions, with null in the third slot, so this path
            /// never runs the inline field walk in the IComparer overload below.
            /// </summary>
            public int CompareTo(global::Renvato.ApiTypes.OperationAttribution obj)
            {
                if (this != null)
                {
                    return global::Renvato.ApiTypes.CompareOperationAttributions(this, obj, null);
                }
                // Null ordering rule, the same one used in the IComparer overload: a null sorts
                // before any non-null value, and two nulls compare as 0.
                if (obj != null)
                {
                    return -1;
                }
                return 0;
            }
            /// <summary>
            /// Non-generic IComparable entry. The hard cast throws InvalidCastException when obj is
            /// any other type. A null obj casts to null and goes on to the typed overload.
            /// </summary>
            public int CompareTo(object obj)
            {
                return CompareTo((global::Renvato.ApiTypes.OperationAttribution)obj);
            }
            /// <summary>
            /// IStructuralComparable entry. Fields are compared in a fixed order: SubjectName,
            /// ProviderName, VersionNumber, then AnchorName, and the first non-zero result is
            /// returned. A negative AnchorName result returns at once; a zero or positive one is
            /// passed, together with comp, to CompareOperationFull, which gives the final answer in
            /// those cases.
            /// </summary>
            public int CompareTo(object obj, global::System.Collections.IComparer comp)
            {
                // A hard cast, unlike the as-casts in Equals, so an argument of another type
                // throws here instead of comparing unequal.
                global::Renvato.ApiTypes.OperationAttribution operationAttribution = (global::Renvato.ApiTypes.OperationAttribution)obj;
                if (this != null)
                {
                    // A non-null receiver compared with a null argument falls through to the
                    // return of 1 below.
                    if (operationAttribution != null)
                    {
                        // Ordinal comparison looks at UTF-16 code units, ignores culture and case
                        // rules, and puts a null string before any non-null one. It can return
                        // values other than -1 and 1, so only the sign of the result is
                        // meaningful.
                        int num = string.CompareOrdinal(SubjectName, operationAttribution.SubjectName);
                        if (num < 0)
                        {
                            return num;
                        }
                        if (num > 0)
                        {
                            return num;
                        }
                        // Reached only when SubjectName tied; ProviderName breaks the tie in the
                        // same ordinal way.
                        int num2 = string.CompareOrdinal(ProviderName, operationAttribution.ProviderName);
                        if (num2 < 0)
                        {
                            return num2;
                        }
                        if (num2 > 0)
                        {
                            return num2;
                        }
                        // VersionNumber is unsigned, so the two values are not subtracted. For 0
                        // against 3000000000, the wrapped uint difference read as an int is
                        // 1294967296, a positive value that would put the smaller version after
                        // the larger.
                        uint num3 = VersionNumber;
                        uint num4 = operationAttribution.VersionNumber;
                        // Each test yields 0 or 1, and their difference is exactly -1, 0 or 1. For
                        // 3 against 7 that is 0 - 1 = -1; for 7 against 7 it is 0 - 0 = 0; for 9
                        // against 2 it is 1 - 0 = 1.
                        int num5 = (num3 > num4) ? 1 : 0;
                        int num6 = (num3 < num4) ? 1 : 0;
                        int num7 = num5 - num6;
                        if (num7 < 0)
                        {
                            return num7;
                        }
                        if (num7 > 0)
                        {
                            return num7;
                        }
                        // AnchorName is the last field compared inline. Only its negative result
                        // returns here; zero and positive results are both forwarded.
                        int num8 = string.CompareOrdinal(AnchorName, operationAttribution.AnchorName);
                        if (num8 < 0)
                        {
                            return num8;
                        }
                        // num8 is zero or positive at this point, and the helper receives it along
                        // with the comparer and both objects.
                        return global::Renvato.ApiTypes.CompareOperationFull(comp, this, operationAttribution, num8, null);
                    }
                    // A non-null receiver sorts after a null argument, which mirrors the -1
                    // returned when only the argument is non-null.
                    return 1;
                }
                if (operationAttribution != null)
                {
                    return -1;
                }
                return 0;
            }
            /// <summary>
            /// Structural hash through the supplied comparer, computed by
            /// ApiTypes.HashOperationAttribution. Objects that Equals(object, comp) treats as equal
            /// must give the same hash through this path, or dictionary and set lookups will miss
            /// them.
            /// </summary>
            public int GetHashCode(global::System.Collections.IEqualityComparer comp)
            {
                if (this != null)
                {
                    return global::Renvato.ApiTypes.HashOperationAttribution(comp, this, null);
                }
                return 0;
            }
            /// <summary>
            /// The default hash uses FSharp.Core's GenericEqualityComparer. GetHashCode() and
            /// GetHashCode(comp) with that same comparer therefore return the same number.
            /// </summary>
            public sealed override int GetHashCode()
            {
                return GetHashCode(global::Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer);
            }
            /// <summary>
            /// Comparer-based equality. SubjectName and ProviderName are checked inline as early
            /// exits, and EqualsOperationSamples then receives comp for the rest of the test. A
            /// null receiver equals only a null argument.
            /// </summary>
            public bool Equals(global::Renvato.ApiTypes.OperationAttribution obj, global::System.Collections.IEqualityComparer comp)
            {
                if (this != null)
                {
                    if (obj != null)
                    {
                        // string.Equals(string, string) is ordinal and case-sensitive, and it
                        // treats two nulls as equal, so two objects with null names can still pass
                        // this step.
                        if (!string.Equals(SubjectName, obj.SubjectName))
                        {
                            return false;
                        }
                        if (!string.Equals(ProviderName, obj.ProviderName))
                        {
                            return false;
                        }
                        // Only reached when both names matched; the helper's result is the final
                        // answer.
                        return global::Renvato.ApiTypes.EqualsOperationSamples(this, obj, comp, null);
                    }
                    return false;
                }
                return obj == null;
            }
            /// <summary>
            /// Untyped structural equality. The as-cast makes a null obj, or one of another type,
            /// return false instead of throwing, unlike CompareTo(object).
            /// </summary>
            public bool Equals(object obj, global::System.Collections.IEqualityComparer comp)
            {
                global::Renvato.ApiTypes.OperationAttribution operationAttribution = this;
                global::Renvato.ApiTypes.OperationAttribution operationAttribution2 = obj as global::Renvato.ApiTypes.OperationAttribution;
                if (operationAttribution2 != null)
                {
                    return operationAttribution.Equals(operationAttribution2, comp);
                }
                return false;
            }
            /// <summary>
            /// IEquatable&lt;T&gt; equality, used by Equals(object) and by collections that rely on
            /// EqualityComparer&lt;T&gt;.Default. It repeats the two name checks but then calls
            /// EqualsOperationFull without a comparer, not EqualsOperationSamples. Any change to
            /// which fields decide equality has to stay consistent across both Equals overloads and
            /// the hash helper.
            /// </summary>
            public bool Equals(global::Renvato.ApiTypes.OperationAttribution obj)
            {
                if (this != null)
                {
                    if (obj != null)
                    {
                        if (!string.Equals(SubjectName, obj.SubjectName))
                        {
                            return false;
                        }
                        if (!string.Equals(ProviderName, obj.ProviderName))
                        {
                            return false;
                        }
                        // No comparer is passed here, so this result does not depend on any
                        // IEqualityComparer the caller holds.
                        return global::Renvato.ApiTypes.EqualsOperationFull(this, obj, null);
                    }
                    return false;
                }
                return obj == null;
            }
            /// <summary>
            /// Object.Equals override. The as-cast returns false for null or foreign types;
            /// otherwise it forwards to the typed Equals rather than the comparer overload, while
            /// GetHashCode goes through the comparer overload.
            /// </summary>
            public sealed override bool Equals(object obj)
            {
                global::Renvato.ApiTypes.OperationAttribution operationAttribution = obj as global::Renvato.ApiTypes.OperationAttribution;
                if (operationAttribution != null)
                {
                    return Equals(operationAttribution);
                }
                return false;
            }
        }

        /// <summary>
        /// Holds one operation's data as thirty values fixed at construction. Absent optional
        /// values are FSharpOption None. The type is marked Serializable and, like
        /// OperationAttribution, orders, hashes and tests equality by content.
        /// </summary>
        [global::System.Serializable]
        [global::Microsoft.FSharp.Core.CompilationMapping((global::Microsoft.FSharp.Core.SourceConstructFlags)2)]
        public sealed class OperationRecord : global::System.IEquatable<global::Renvato.ApiTypes.OperationRecord>, global::System.Collections.IStructuralEquatable, global::System.IComparable<global::Renvato.ApiTypes.OperationRecord>, global::System.IComparable, global::System.Collections.IStructuralComparable
        {
            /// <summary>
            /// Every backing field is readonly, so each is assigned once in the constructor and
            /// never changes afterwards. The comparison and equality code reads these fields
            /// directly instead of the getters.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable(0)]
            internal readonly string idValue;

            [global::System.Diagnostics.DebuggerBrowsable(0)]
            internal readonly uint recordRevisionValue;

            [global::System.Diagnostics.DebuggerBrowsable(0)]
            internal readonly string occurredAtValue;

            [global::System.Diagnostics.DebuggerBrowsable(0)]
            internal readonly string anchorTypeValue;

            [global::System.Diagnostics.DebuggerBrowsable(0)]
            internal readonly string subjectKindValue;

            [global::System.Diagnostics.DebuggerBrowsable(0)]
            internal readonly string subjectNameValue;

            [global::System.Diagnostics.DebuggerBrowsable(0)]
            internal readonly string subjectPublisherValue;

            [global::System.Diagnostics.DebuggerBrowsable(0)]
            internal readonly string subjectVersionValue;

            [global::System.Diagnostics.DebuggerBrowsable(0)]
            internal readonly string subjectPathValue;

            [global::System.Diagnostics.DebuggerBrowsable(0)]
            internal readonly string artifactExtValue;

            [global::System.Diagnostics.DebuggerBrowsable(0)]
            internal readonly string artifactPathValue;

            /// <summary>
            /// A plain double with no option wrapper, so a record always carries a value here, and
            /// the constructor accepts NaN or negative numbers as given.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable(0)]
            internal readonly double durationMsValue;

            /// <summary>
            /// Optional values use FSharpOption&lt;T&gt;. From C#, None shows up as a null
            /// reference, so reading .Value without first checking for None throws a
            /// NullReferenceException.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable(0)]
            internal readonly global::Microsoft.FSharp.Core.FSharpOption<double> modulesLoadedMsValue;

            [global::System.Diagnostics.DebuggerBrowsable(0)]
            internal readonly global::Microsoft.FSharp.Core.FSharpOption<double> firstForegroundMsValue;

            [global::System.Diagnostics.DebuggerBrowsable(0)]
            internal readonly global::Microsoft.FSharp.Core.FSharpOption<double> cpuQuiesceMsValue;

            [global::System.Diagnostics.DebuggerBrowsable(0)]
            internal readonly global::Microsoft.FSharp.Core.FSharpOption<double> firstPresentMsValue;

            [global::System.Diagnostics.DebuggerBrowsable(0)]
            internal readonly string terminalMilestoneValue;

            [global::System.Diagnostics.DebuggerBrowsable(0)]
            internal readonly global::Microsoft.FSharp.Core.FSharpOption<double> processExitMsValue;

            [global::System.Diagnostics.DebuggerBrowsable(0)]
            internal readonly global::Microsoft.FSharp.Core.FSharpOption<double> subjectCpuMsValue;

            [global::System.Diagnostics.DebuggerBrowsable(0)]
            internal readonly global::Microsoft.FSharp.Core.FSharpOption<double> captureWindowMsValue;

            /// <summary>
            /// An optional int rather than a nullable int, so absence is tested the same way as for
            /// the optional doubles above.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable(0)]
            internal readonly global::Microsoft.FSharp.Core.FSharpOption<int> subjectProcessIdValue;

            /// <summary>
            /// Stored as optional text rather than as a number, so no conversion or range check
            /// happens in this type.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable(0)]
            internal readonly global::Microsoft.FSharp.Core.FSharpOption<string> subjectCreationTimeFileTimeValue;

            [global::System.Diagnostics.DebuggerBrowsable(0)]
            internal readonly global::Microsoft.FSharp.Core.FSharpOption<ulong> subjectBytesValue;

            /// <summary>
            /// Kept as a raw string; nothing in this type parses it or checks that it is well
            /// formed.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable(0)]
            internal readonly string milestonesJsonValue;

            [global::System.Diagnostics.DebuggerBrowsable(0)]
            internal readonly string sourcePlatformValue;

            [global::System.Diagnostics.DebuggerBrowsable(0)]
            internal readonly string sourceProviderValue;

            /// <summary>
            /// Unsigned like record_revision, so it cannot hold a negative value.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable(0)]
            internal readonly uint parserVersionValue;

            [global::System.Diagnostics.DebuggerBrowsable(0)]
            internal readonly string qualityValue;

            [global::System.Diagnostics.DebuggerBrowsable(0)]
            internal readonly string completenessValue;

            [global::System.Diagnostics.DebuggerBrowsable(0)]
            internal readonly string retentionReasonValue;

            /// <summary>
            /// Getters return the stored values unchanged. The mapping attribute's second argument
            /// numbers the members 0 to 29, in the same order as the constructor parameters.
            /// </summary>
            [global::Microsoft.FSharp.Core.CompilationMapping((global::Microsoft.FSharp.Core.SourceConstructFlags)4, 0)]
            public string id
            {
                [global::System.Diagnostics.DebuggerNonUserCode]
                get
                {
                    return this.idValue;
                }
            }

            [global::Microsoft.FSharp.Core.CompilationMapping((global::Microsoft.FSharp.Core.SourceConstructFlags)4, 1)]
            public uint record_revision
            {
                [global::System.Diagnostics.DebuggerNonUserCode]
                get
                {
                    return this.recordRevisionValue;
                }
            }

            [global::Microsoft.FSharp.Core.CompilationMapping((global::Microsoft.FSharp.Core.SourceConstructFlags)4, 2)]
            public string occurred_at
            {
                [global::System.Diagnostics.DebuggerNonUserCode]
                get
                {
                    return this.occurredAtValue;
                }
            }

            [global::Microsoft.FSharp.Core.CompilationMapping((global::Microsoft.FSharp.Core.SourceConstructFlags)4, 3)]
            public string anchor_type
            {
                [global::System.Diagnostics.DebuggerNonUserCode]
                get
                {
                    return this.anchorTypeValue;
                }
            }

            [global::Microsoft.FSharp.Core.CompilationMapping((global::Microsoft.FSharp.Core.SourceConstructFlags)4, 4)]
            public string subject_kind
            {
                [global::System.Diagnostics.DebuggerNonUserCode]
                get
                {
                    return this.subjectKindValue;
                }
            }

            [global::Microsoft.FSharp.Core.CompilationMapping((global::Microsoft.FSharp.Core.SourceConstructFlags)4, 5)]
            public string subject_name
            {
                [global::System.Diagnostics.DebuggerNonUserCode]
                get
                {
                    return this.subjectNameValue;
                }
            }

            [global::Microsoft.FSharp.Core.CompilationMapping((global::Microsoft.FSharp.Core.SourceConstructFlags)4, 6)]
            public string subject_publisher
            {
                [global::System.Diagnostics.DebuggerNonUserCode]
                get
                {
                    return this.subjectPublisherValue;
                }
            }

            [global::Microsoft.FSharp.Core.CompilationMapping((global::Microsoft.FSharp.Core.SourceConstructFlags)4, 7)]
            public string subject_version
            {
                [global::System.Diagnostics.DebuggerNonUserCode]
                get
                {
                    return this.subjectVersionValue;
                }
            }

            [global::Microsoft.FSharp.Core.CompilationMapping((global::Microsoft.FSharp.Core.SourceConstructFlags)4, 8)]
            public string subject_path
            {
                [global::System.Diagnostics.DebuggerNonUserCode]
                get
                {
                    return this.subjectPathValue;
                }
            }

            [global::Microsoft.FSharp.Core.CompilationMapping((global::Microsoft.FSharp.Core.SourceConstructFlags)4, 9)]
            public string artifact_ext
            {
                [global::System.Diagnostics.DebuggerNonUserCode]
                get
                {
                    return this.artifactExtValue;
                }
            }

            [global::Microsoft.FSharp.Core.CompilationMapping((global::Microsoft.FSharp.Core.SourceConstructFlags)4, 10)]
            public string artifact_path
            {
                [global::System.Diagnostics.DebuggerNonUserCode]
                get
                {
                    return this.artifactPathValue;
                }
            }

            [global::Microsoft.FSharp.Core.CompilationMapping((global::Microsoft.FSharp.Core.SourceConstructFlags)4, 11)]
            public double duration_ms
            {
                [global::System.Diagnostics.DebuggerNonUserCode]
                get
                {
                    return this.durationMsValue;
                }
            }

            [global::Microsoft.FSharp.Core.CompilationMapping((global::Microsoft.FSharp.Core.SourceConstructFlags)4, 12)]
            public global::Microsoft.FSharp.Core.FSharpOption<double> modules_loaded_ms
            {
                [global::System.Diagnostics.DebuggerNonUserCode]
                get
                {
                    return this.modulesLoadedMsValue;
                }
            }

            [global::Microsoft.FSharp.Core.CompilationMapping((global::Microsoft.FSharp.Core.SourceConstructFlags)4, 13)]
            public global::Microsoft.FSharp.Core.FSharpOption<double> first_foreground_ms
            {
                [global::System.Diagnostics.DebuggerNonUserCode]
                get
                {
                    return this.firstForegroundMsValue;
                }
            }

            [global::Microsoft.FSharp.Core.CompilationMapping((global::Microsoft.FSharp.Core.SourceConstructFlags)4, 14)]
            public global::Microsoft.FSharp.Core.FSharpOption<double> cpu_quiesce_ms
            {
                [global::System.Diagnostics.DebuggerNonUserCode]
                get
                {
                    return this.cpuQuiesceMsValue;
                }
            }

            [global::Microsoft.FSharp.Core.CompilationMapping((global::Microsoft.FSharp.Core.SourceConstructFlags)4, 15)]
            public global::Microsoft.FSharp.Core.FSharpOption<double> first_present_ms
            {
                [global::System.Diagnostics.DebuggerNonUserCode]
                get
                {
                    return this.firstPresentMsValue;
                }
            }

            [global::Microsoft.FSharp.Core.CompilationMapping((global::Microsoft.FSharp.Core.SourceConstructFlags)4, 16)]
            public string terminal_milestone
            {
                [global::System.Diagnostics.DebuggerNonUserCode]
                get
                {
                    return this.terminalMilestoneValue;
                }
            }

            [global::Microsoft.FSharp.Core.CompilationMapping((global::Microsoft.FSharp.Core.SourceConstructFlags)4, 17)]
            public global::Microsoft.FSharp.Core.FSharpOption<double> process_exit_ms
            {
                [global::System.Diagnostics.DebuggerNonUserCode]
                get
                {
                    return this.processExitMsValue;
                }
            }

            [global::Microsoft.FSharp.Core.CompilationMapping((global::Microsoft.FSharp.Core.SourceConstructFlags)4, 18)]
            public global::Microsoft.FSharp.Core.FSharpOption<double> subject_cpu_ms
            {
                [global::System.Diagnostics.DebuggerNonUserCode]
                get
                {
                    return this.subjectCpuMsValue;
                }
            }

            [global::Microsoft.FSharp.Core.CompilationMapping((global::Microsoft.FSharp.Core.SourceConstructFlags)4, 19)]
            public global::Microsoft.FSharp.Core.FSharpOption<double> capture_window_ms
            {
                [global::System.Diagnostics.DebuggerNonUserCode]
                get
                {
                    return this.captureWindowMsValue;
                }
            }

            [global::Microsoft.FSharp.Core.CompilationMapping((global::Microsoft.FSharp.Core.SourceConstructFlags)4, 20)]
            public global::Microsoft.FSharp.Core.FSharpOption<int> subject_process_id
            {
                [global::System.Diagnostics.DebuggerNonUserCode]
                get
                {
                    return this.subjectProcessIdValue;
                }
            }

            [global::Microsoft.FSharp.Core.CompilationMapping((global::Microsoft.FSharp.Core.SourceConstructFlags)4, 21)]
            public global::Microsoft.FSharp.Core.FSharpOption<string> subject_creation_time_file_time
            {
                [global::System.Diagnostics.DebuggerNonUserCode]
                get
                {
                    return this.subjectCreationTimeFileTimeValue;
                }
            }

            [global::Microsoft.FSharp.Core.CompilationMapping((global::Microsoft.FSharp.Core.SourceConstructFlags)4, 22)]
            public global::Microsoft.FSharp.Core.FSharpOption<ulong> subject_bytes
            {
                [global::System.Diagnostics.DebuggerNonUserCode]
                get
                {
                    return this.subjectBytesValue;
                }
            }

            [global::Microsoft.FSharp.Core.CompilationMapping((global::Microsoft.FSharp.Core.SourceConstructFlags)4, 23)]
            public string milestones_json
            {
                [global::System.Diagnostics.DebuggerNonUserCode]
                get
                {
                    return this.milestonesJsonValue;
                }
            }

            [global::Microsoft.FSharp.Core.CompilationMapping((global::Microsoft.FSharp.Core.SourceConstructFlags)4, 24)]
            public string source_platform
            {
                [global::System.Diagnostics.DebuggerNonUserCode]
                get
                {
                    return this.sourcePlatformValue;
                }
            }

            [global::Microsoft.FSharp.Core.CompilationMapping((global::Microsoft.FSharp.Core.SourceConstructFlags)4, 25)]
            public string source_provider
            {
                [global::System.Diagnostics.DebuggerNonUserCode]
                get
                {
                    return this.sourceProviderValue;
                }
            }

            [global::Microsoft.FSharp.Core.CompilationMapping((global::Microsoft.FSharp.Core.SourceConstructFlags)4, 26)]
            public uint parser_version
            {
                [global::System.Diagnostics.DebuggerNonUserCode]
                get
                {
                    return this.parserVersionValue;
                }
            }

            [global::Microsoft.FSharp.Core.CompilationMapping((global::Microsoft.FSharp.Core.SourceConstructFlags)4, 27)]
            public string quality
            {
                [global::System.Diagnostics.DebuggerNonUserCode]
                get
                {
                    return this.qualityValue;
                }
            }

            [global::Microsoft.FSharp.Core.CompilationMapping((global::Microsoft.FSharp.Core.SourceConstructFlags)4, 28)]
            public string completeness
            {
                [global::System.Diagnostics.DebuggerNonUserCode]
                get
                {
                    return this.completenessValue;
                }
            }

            [global::Microsoft.FSharp.Core.CompilationMapping((global::Microsoft.FSharp.Core.SourceConstructFlags)4, 29)]
            public string retention_reason
            {
                [global::System.Diagnostics.DebuggerNonUserCode]
                get
                {
                    return this.retentionReasonValue;
                }
            }

            /// <summary>
            /// Stores every argument unchanged, in the same order as the mapping indices. Nothing
            /// is checked: null strings, NaN or negative durations and None options are kept
            /// exactly as given, so any range rule has to be applied by the code that builds the
            /// record. The DynamicDependency attribute tells the trimmer to keep the listed members
            /// of OperationRecord, which reflection-based code such as the %+A printing in ToString
            /// reads.
            /// </summary>
            [global::System.Diagnostics.CodeAnalysis.DynamicDependency((global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes)1632, typeof(global::Renvato.ApiTypes.OperationRecord))]
            public OperationRecord(string id, uint record_revision, string occurred_at, string anchor_type, string subject_kind, string subject_name, string subject_publisher, string subject_version, string subject_path, string artifact_ext, string artifact_path, double duration_ms, global::Microsoft.FSharp.Core.FSharpOption<double> modules_loaded_ms, global::Microsoft.FSharp.Core.FSharpOption<double> first_foreground_ms, global::Microsoft.FSharp.Core.FSharpOption<double> cpu_quiesce_ms, global::Microsoft.FSharp.Core.FSharpOption<double> first_present_ms, string terminal_milestone, global::Microsoft.FSharp.Core.FSharpOption<double> process_exit_ms, global::Microsoft.FSharp.Core.FSharpOption<double> subject_cpu_ms, global::Microsoft.FSharp.Core.FSharpOption<double> capture_window_ms, global::Microsoft.FSharp.Core.FSharpOption<int> subject_process_id, global::Microsoft.FSharp.Core.FSharpOption<string> subject_creation_time_file_time, global::Microsoft.FSharp.Core.FSharpOption<ulong> subject_bytes, string milestones_json, string source_platform, string source_provider, uint parser_version, string quality, string completeness, string retention_reason)
            {
                this.idValue = id;
                this.recordRevisionValue = record_revision;
                this.occurredAtValue = occurred_at;
                this.anchorTypeValue = anchor_type;
                this.subjectKindValue = subject_kind;
                this.subjectNameValue = subject_name;
                this.subjectPublisherValue = subject_publisher;
                this.subjectVersionValue = subject_version;
                this.subjectPathValue = subject_path;
                this.artifactExtValue = artifact_ext;
                this.artifactPathValue = artifact_path;
                this.durationMsValue = duration_ms;
                this.modulesLoadedMsValue = modules_loaded_ms;
                this.firstForegroundMsValue = first_foreground_ms;
                this.cpuQuiesceMsValue = cpu_quiesce_ms;
                this.firstPresentMsValue = first_present_ms;
                this.terminalMilestoneValue = terminal_milestone;
                this.processExitMsValue = process_exit_ms;
                this.subjectCpuMsValue = subject_cpu_ms;
                this.captureWindowMsValue = capture_window_ms;
                this.subjectProcessIdValue = subject_process_id;
                this.subjectCreationTimeFileTimeValue = subject_creation_time_file_time;
                this.subjectBytesValue = subject_bytes;
                this.milestonesJsonValue = milestones_json;
                this.sourcePlatformValue = source_platform;
                this.sourceProviderValue = source_provider;
                this.parserVersionValue = parser_version;
                this.qualityValue = quality;
                this.completenessValue = completeness;
                this.retentionReasonValue = retention_reason;
            }
            /// <summary>
            /// Same %+A rendering as OperationAttribution. With thirty members the output is long,
            /// and options print as Some value or None.
            /// </summary>
            public override string ToString()
            {
                return global::Microsoft.FSharp.Core.ExtraTopLevelOperators.PrintFormatToString<global::Microsoft.FSharp.Core.FSharpFunc<global::Renvato.ApiTypes.OperationRecord, string>>(new global::Microsoft.FSharp.Core.PrintfFormat<global::Microsoft.FSharp.Core.FSharpFunc<global::Renvato.ApiTypes.OperationRecord, string>, global::Microsoft.FSharp.Core.Unit, string, string, global::Renvato.ApiTypes.OperationRecord>("%+A")).Invoke(this);
            }
            /// <summary>
            /// Typed comparison that hands the whole job to ApiTypes.CompareOperationRecords with
            /// no comparer. The inline field walk below runs only on the IStructuralComparable
            /// path.
            /// </summary>
            public int CompareTo(global::Renvato.ApiTypes.OperationRecord obj)
            {
                if (this != null)
                {
                    return global::Renvato.ApiTypes.CompareOperationRecords(this, obj, null);
                }
                if (obj != null)
                {
                    return -1;
                }
                return 0;
            }
            /// <summary>
            /// The hard cast throws InvalidCastException for foreign types; a null obj reaches the
            /// typed overload as null.
            /// </summary>
            public int CompareTo(object obj)
            {
                return CompareTo((global::Renvato.ApiTypes.OperationRecord)obj);
            }
            /// <summary>
            /// IStructuralComparable entry. Records are compared by id, then record_revision, then
            /// occurred_at, then anchor_type, and the first non-zero result is returned. Because
            /// occurred_at is compared ordinally as text, records are ordered by its characters,
            /// not by any parsed time.
            /// </summary>
            public int CompareTo(object obj, global::System.Collections.IComparer comp)
            {
                // Hard cast, so an argument of another type throws here instead of comparing as
                // unequal.
                global::Renvato.ApiTypes.OperationRecord operationRecord = (global::Renvato.ApiTypes.OperationRecord)obj;
                if (this != null)
                {
                    if (operationRecord != null)
                    {
                        // Ordinal id comparison: a null id sorts first, and the result can be any
                        // negative or positive number, not just -1 or 1.
                        int num = string.CompareOrdinal(idValue, operationRecord.idValue);
                        if (num < 0)
                        {
                            return num;
                        }
                        if (num > 0)
                        {
                            return num;
                        }
                        // Only reached when the ids tie. Revisions use the same overflow-free
                        // three-way step as VersionNumber: revision 2 against 5 gives 0 - 1 = -1,
                        // so within one id the lower revision sorts first.
                        uint num2 = recordRevisionValue;
                        uint num3 = operationRecord.recordRevisionValue;
                        int num4 = (num2 > num3) ? 1 : 0;
                        int num5 = (num2 < num3) ? 1 : 0;
                        int num6 = num4 - num5;
                        if (num6 < 0)
                        {
                            return num6;
                        }
                        if (num6 > 0)
                        {
                            return num6;
                        }
                        // Same-id, same-revision records are then ordered by the raw occurred_at
                        // text.
                        int num7 = string.CompareOrdinal(occurredAtValue, operationRecord.occurredAtValue);
                        if (num7 < 0)
                        {
                            return num7;
                        }
                        if (num7 > 0)
                        {
                            return num7;
                        }
                        // anchor_type is the last field compared inline. A negative result returns
                        // at once, while zero or positive is forwarded as num8.
                        int num8 = string.CompareOrdinal(anchorTypeValue, operationRecord.anchorTypeValue);
                        if (num8 < 0)
                        {
                            return num8;
                        }
                        // CompareRecordFieldsSToV receives comp, both records and num8, which is
                        // zero or positive here, and decides the final result for these cases.
                        return global::Renvato.ApiTypes.CompareRecordFieldsSToV(comp, this, operationRecord, num8, null);
                    }
                    // A non-null receiver sorts after a null argument.
                    return 1;
                }
                if (operationRecord != null)
                {
                    return -1;
                }
                return 0;
            }
            /// <summary>
            /// Hash through the supplied comparer, computed by ApiTypes.GetOperationRecordHashCode.
            /// Records that Equals(object, comp) treats as equal must hash alike for hashed
            /// collections to find them.
            /// </summary>
            public int GetHashCode(global::System.Collections.IEqualityComparer comp)
            {
                if (this != null)
                {
                    return global::Renvato.ApiTypes.GetOperationRecordHashCode(comp, this, null);
                }
                return 0;
            }
            /// <summary>
            /// The default hash uses FSharp.Core's GenericEqualityComparer, so it agrees with
            /// GetHashCode(comp) when given that comparer.
            /// </summary>
            public sealed override int GetHashCode()
            {
                return GetHashCode(global::Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer);
            }
            /// <summary>
            /// Comparer-based equality. It checks id, record_revision, occurred_at and anchor_type
            /// inline, in that order, and returns false at the first mismatch.
            /// EqualRecordFieldsSToA then receives comp for the rest. The revision check is a plain
            /// uint !=, so no conversion is involved.
            /// </summary>
            public bool Equals(global::Renvato.ApiTypes.OperationRecord obj, global::System.Collections.IEqualityComparer comp)
            {
                if (this != null)
                {
                    if (obj != null)
                    {
                        if (!string.Equals(idValue, obj.idValue))
                        {
                            return false;
                        }
                        if (recordRevisionValue != obj.recordRevisionValue)
                        {
                            return false;
                        }
                        if (!string.Equals(occurredAtValue, obj.occurredAtValue))
                        {
                            return false;
                        }
                        if (!string.Equals(anchorTypeValue, obj.anchorTypeValue))
                        {
                            return false;
                        }
                        // Reached only when all four leading fields matched; the helper's answer
                        // is the result.
                        return global::Renvato.ApiTypes.EqualRecordFieldsSToA(this, obj, comp, null);
                    }
                    return false;
                }
                // A null receiver equals only a null argument.
                return obj == null;
            }
            /// <summary>
            /// Untyped structural equality. A null obj or one of another type gives false through
            /// the as-cast instead of an exception.
            /// </summary>
            public bool Equals(object obj, global::System.Collections.IEqualityComparer comp)
            {
                global::Renvato.ApiTypes.OperationRecord operationRecord = this;
                global::Renvato.ApiTypes.OperationRecord operationRecord2 = obj as global::Renvato.ApiTypes.OperationRecord;
                if (operationRecord2 != null)
                {
                    return operationRecord.Equals(operationRecord2, comp);
                }
                return false;
            }
            /// <summary>
            /// IEquatable&lt;T&gt; path, also taken by Equals(object) and by collections that use
            /// EqualityComparer&lt;T&gt;.Default. It checks only id and record_revision inline,
            /// then calls EqualRecordFieldsEqToY with no comparer. Which fields are tested up front
            /// therefore differs from the comparer overload above.
            /// </summary>
            public bool Equals(global::Renvato.ApiTypes.OperationRecord obj)
            {
                if (this != null)
                {
                    if (obj != null)
                    {
                        if (!string.Equals(idValue, obj.idValue))
                        {
                            return false;
                        }
                        if (recordRevisionValue != obj.recordRevisionValue)
                        {
                            return false;
                        }
                        return global::Renvato.ApiTypes.EqualRecordFieldsEqToY(this, obj, null);
                    }
                    return false;
                }
                return obj == null;
            }
            /// <summary>
            /// Object.Equals override. It returns false for null or foreign types and otherwise
            /// forwards to the typed Equals, not to the comparer overload.
            /// </summary>
            public sealed override bool Equals(object obj)
            {
                global::Renvato.ApiTypes.OperationRecord operationRecord = obj as global::Renvato.ApiTypes.OperationRecord;
                if (operationRecord != null)
                {
                    return Equals(operationRecord);
                }
                return false;
            }
        }
    }
}
