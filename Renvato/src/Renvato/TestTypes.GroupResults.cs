/*
 * Holds the score types used by the program: Group, whose cases carry no data and are told apart
 * only by an integer tag, and two immutable records, GroupResults with one set of eight scores and
 * IteratedGroupResults with eight integer lists. Each type implements equality, hashing and
 * ordering by hand. Group reduces every operation to its tag. GroupResults compares its fields in
 * declared order, first directly and then through CompareGroups, CompareGroupsWith and HashGroups.
 * IteratedGroupResults hands ordering to CompareIteratedSeries. Text output for all three goes
 * through PrintFormatToString, using a format string fetched from StringTable by key.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using static Microsoft.FSharp.Core.ExtraTopLevelOperators;

namespace Renvato
{
    public static partial class TestTypes
    {
        public sealed partial class Group : IEquatable<Group>, System.Collections.IStructuralEquatable, IComparable<Group>, IComparable, System.Collections.IStructuralComparable
        {
            /// <summary>
            /// Group works like an F# union whose cases here hold no data. Each case is exposed as
            /// a static property returning one shared instance, plus an IsX property that tests the
            /// tag. The cases in this part have tags 10 to 15.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute]
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            public static TestTypes.Group Bottleneck
            {
                // The UnionCase index 10 is the same number IsBottleneck tests for, so the index
                // and the tag must stay in step if cases are renumbered.
                [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 10)]
                [System.Diagnostics.DebuggerNonUserCodeAttribute]
                get
                {
                    // Every read returns the same shared instance, but equality below goes by tag
                    // and not by reference, so reference checks are not needed to identify a case.
                    return _unique_Bottleneck;
                }
            }
            [System.Diagnostics.DebuggerNonUserCodeAttribute]
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            public bool IsBottleneck
            {
                [System.Diagnostics.DebuggerNonUserCodeAttribute]
                get
                {
                    // Case tests read Tag rather than comparing against the shared instance, so
                    // any Group carrying tag 10 counts as Bottleneck.
                    return this.Tag == 10;
                }
            }
            [System.Diagnostics.DebuggerNonUserCodeAttribute]
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            public static TestTypes.Group Diagnostic
            {
                // Index 11 here must match the tag that IsDiagnostic checks.
                [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 11)]
                [System.Diagnostics.DebuggerNonUserCodeAttribute]
                get
                {
                    return _unique_Diagnostic;
                }
            }
            [System.Diagnostics.DebuggerNonUserCodeAttribute]
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            public bool IsDiagnostic
            {
                [System.Diagnostics.DebuggerNonUserCodeAttribute]
                get
                {
                    // The tag is compared as a plain int, so this is true for tag 11 only and
                    // false for every other case.
                    return this.Tag == 11;
                }
            }
            [System.Diagnostics.DebuggerNonUserCodeAttribute]
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            public static TestTypes.Group NetTracert
            {
                // UnionCase index 12 pairs with the tag test in IsNetTracert.
                [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 12)]
                [System.Diagnostics.DebuggerNonUserCodeAttribute]
                get
                {
                    return _unique_NetTracert;
                }
            }
            [System.Diagnostics.DebuggerNonUserCodeAttribute]
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            public bool IsNetTracert
            {
                [System.Diagnostics.DebuggerNonUserCodeAttribute]
                get
                {
                    return this.Tag == 12;
                }
            }
            [System.Diagnostics.DebuggerNonUserCodeAttribute]
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            public static TestTypes.Group NetSpeed
            {
                // UnionCase index 13 pairs with the tag test in IsNetSpeed.
                [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 13)]
                [System.Diagnostics.DebuggerNonUserCodeAttribute]
                get
                {
                    return _unique_NetSpeed;
                }
            }
            [System.Diagnostics.DebuggerNonUserCodeAttribute]
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            public bool IsNetSpeed
            {
                [System.Diagnostics.DebuggerNonUserCodeAttribute]
                get
                {
                    return this.Tag == 13;
                }
            }
            [System.Diagnostics.DebuggerNonUserCodeAttribute]
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            public static TestTypes.Group NetDns
            {
                // UnionCase index 14 pairs with the tag test in IsNetDns.
                [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 14)]
                [System.Diagnostics.DebuggerNonUserCodeAttribute]
                get
                {
                    return _unique_NetDns;
                }
            }
            [System.Diagnostics.DebuggerNonUserCodeAttribute]
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            public bool IsNetDns
            {
                [System.Diagnostics.DebuggerNonUserCodeAttribute]
                get
                {
                    return this.Tag == 14;
                }
            }
            [System.Diagnostics.DebuggerNonUserCodeAttribute]
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            public static TestTypes.Group AppTest
            {
                // Index 15 is the highest tag in this part, so AppTest sorts after the other cases
                // shown here.
                [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 15)]
                [System.Diagnostics.DebuggerNonUserCodeAttribute]
                get
                {
                    return _unique_AppTest;
                }
            }
            [System.Diagnostics.DebuggerNonUserCodeAttribute]
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            public bool IsAppTest
            {
                [System.Diagnostics.DebuggerNonUserCodeAttribute]
                get
                {
                    // Like the other case tests, this reads the tag only and does no null check on
                    // the instance.
                    return this.Tag == 15;
                }
            }
            [System.Diagnostics.DebuggerNonUserCodeAttribute]
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            public int Tag
            {
                [System.Diagnostics.DebuggerNonUserCodeAttribute]
                get
                {
                    // _tag is the only state an instance carries. Equality, hashing, ordering and
                    // the IsX tests all read it directly, so two Groups with the same tag are
                    // interchangeable.
                    return _tag;
                }
            }
            [System.Runtime.CompilerServices.SpecialName]
            [System.Diagnostics.DebuggerNonUserCodeAttribute]
            internal object __DebugDisplay()
            {
                // The debugger view formats this instance with a format string fetched by key.
                // That key is different from the one ToString uses, so the debugger text can
                // differ from ToString.
                return PrintFormatToString(new Microsoft.FSharp.Core.PrintfFormat<Microsoft.FSharp.Core.FSharpFunc<TestTypes.Group, string>, Microsoft.FSharp.Core.Unit, string, string, string>(StringTable.LookupString(-1293242284))).Invoke(this);
            }

            public override string ToString()
            {
                // Formats the instance with PrintFormatToString. GroupResults and
                // IteratedGroupResults fetch the same key, so all three types share one format.
                return PrintFormatToString(new Microsoft.FSharp.Core.PrintfFormat<Microsoft.FSharp.Core.FSharpFunc<TestTypes.Group, string>, Microsoft.FSharp.Core.Unit, string, string, TestTypes.Group>(StringTable.LookupString(-1293266506))).Invoke(this);
            }

            public int CompareTo(TestTypes.Group obj)
            {
                // Null sorts first: null against null gives 0, and null against a value gives -1.
                if (this == null)
                {
                    return (obj != null) ? -1 : 0;
                }
                else if (obj == null)
                {
                    // A non-null instance always compares greater than null.
                    return 1;
                }
                else
                {
                    int currentTag = this._tag;
                    int targetTag = obj._tag;
                    if (currentTag == targetTag)
                    {
                        return 0;
                    }
                    else
                    {
                        // Returns the raw tag difference rather than -1 or 1. NetSpeed (13)
                        // against Bottleneck (10) gives 3, and Bottleneck against AppTest (15)
                        // gives -5, so callers should test only the sign.
                        return currentTag - targetTag;
                    }
                }
            }
            public override int GetHashCode()
            {
                // Passes F#'s generic equality comparer to the comparer overload. That overload
                // ignores it and returns the tag, so the hash of a Group is just its tag.
                System.Collections.IEqualityComparer comp = Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer;
                return this.GetHashCode(comp);
            }
            public override bool Equals(object obj)
            {
                // The as cast turns an argument of any other type into null, so it compares
                // unequal instead of throwing.
                return this.Equals(obj as TestTypes.Group);
            }

            public int CompareTo(object obj)
            {
                // Unlike Equals(object), this is a hard cast: a non-Group argument throws
                // InvalidCastException. A null argument passes through, and this instance compares
                // greater than it.
                TestTypes.Group comp = (TestTypes.Group)obj;
                return this.CompareTo(comp);
            }
            public int CompareTo(object obj, System.Collections.IComparer comp)
            {
                TestTypes.Group other = (TestTypes.Group)obj;
                // Uses the same null rules and tag order as CompareTo(Group). The comparer
                // argument is never consulted, because tags are plain integers.
                if (this == null)
                {
                    return (other != null) ? -1 : 0;
                }
                else if (other == null)
                {
                    return 1;
                }
                else
                {
                    TestTypes.Group current = this;
                    TestTypes.Group target = other;
                    int currentTag = current._tag;
                    int targetTag = target._tag;
                    if (currentTag == targetTag)
                    {
                        return 0;
                    }
                    else
                    {
                        // The result is again the tag difference. For example, Diagnostic (11)
                        // against NetDns (14) gives -3.
                        var difference = currentTag - targetTag;
                        return difference;
                    }
                }
            }

            public bool Equals(TestTypes.Group obj, System.Collections.IEqualityComparer comp)
            {
                // The comparer is ignored, so equality of two Groups depends on nothing but their
                // tags.
                return this.Equals(obj);
            }
            public bool Equals(object obj, System.Collections.IEqualityComparer comp)
            {
                // Objects of any other type become null through as and so compare unequal.
                return this.Equals(obj as TestTypes.Group, comp);
            }
            public bool Equals(TestTypes.Group obj)
            {
                // Two nulls are equal; a null and a value are not.
                if (this == null)
                {
                    return obj == null;
                }
                else if (obj == null)
                {
                    return false;
                }
                else
                {
                    TestTypes.Group current = this;
                    TestTypes.Group target = obj;
                    int currentTag = current._tag;
                    int targetTag = target._tag;
                    // Only tags are compared, so two separate instances of the same case are
                    // equal.
                    if (currentTag == targetTag)
                    {
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }
            }
            public int GetHashCode(System.Collections.IEqualityComparer comp)
            {
                TestTypes.Group current = this;
                // Returning the tag keeps hashing consistent with Equals: equal tags give equal
                // hashes, and each case hashes to its own number, for example NetDns to 14. There
                // is no null check on this instance here.
                int tag = current._tag;
                return tag;
            }
        }

        /// <summary>
        /// GroupResults is an immutable record of one set of scores: five plain ints and three
        /// FSharpOption&lt;int&gt; values (CpuScoreSt, NpuScore, AppTestScore) that may be absent.
        /// Fields are set only in the constructor and are read through get-only properties.
        /// </summary>
        [Serializable]
        [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.RecordType)]
        public sealed class GroupResults : IEquatable<TestTypes.GroupResults>, System.Collections.IStructuralEquatable, IComparable<TestTypes.GroupResults>, IComparable, System.Collections.IStructuralComparable
        {
            /// <summary>
            /// DynamicDependency tells the trimmer to keep all fields and properties of this type
            /// whenever the constructor is kept, so code that reaches them by reflection still
            /// finds them.
            /// </summary>
            [System.Diagnostics.CodeAnalysis.DynamicDependency(System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(TestTypes.GroupResults))]
            public GroupResults(int score, int cpuScore, Microsoft.FSharp.Core.FSharpOption<int> cpuScoreSt, int gpuScore, Microsoft.FSharp.Core.FSharpOption<int> npuScore, int memoryScore, int storageScore, Microsoft.FSharp.Core.FSharpOption<int> appTestScore)
            {
                // Arguments are stored in parameter order with no checks. The three optional ones
                // may be None, which F# represents as null, so code that reads those fields must
                // allow for null.
                this.scoreValue = score;
                this.cpuScoreValue = cpuScore;
                this.cpuScoreStValue = cpuScoreSt;
                this.gpuScoreValue = gpuScore;
                this.npuScoreValue = npuScore;
                this.memoryScoreValue = memoryScore;
                this.storageScoreValue = storageScore;
                this.appTestScoreValue = appTestScore;
            }
            /// <summary>
            /// The backing fields are internal rather than private, so code elsewhere in the
            /// assembly can read them without going through the properties. The comparison code
            /// below reads the fields directly.
            /// </summary>
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            internal int scoreValue;
            /// <summary>
            /// The Field index gives each property's position in the record, 0 to 7, which matches
            /// the constructor's parameter order.
            /// </summary>
            [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Field, 0)]
            public int Score
            {
                [System.Diagnostics.DebuggerNonUserCodeAttribute]
                get
                {
                    return this.scoreValue;
                }
            }
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            internal int cpuScoreValue;
            [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Field, 1)]
            public int CpuScore
            {
                [System.Diagnostics.DebuggerNonUserCodeAttribute]
                get
                {
                    return this.cpuScoreValue;
                }
            }
            /// <summary>
            /// This is an optional CPU score. Both None and Some take part in equality and
            /// ordering, and None orders before any Some.
            /// </summary>
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            internal Microsoft.FSharp.Core.FSharpOption<int> cpuScoreStValue;
            [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Field, 2)]
            public Microsoft.FSharp.Core.FSharpOption<int> CpuScoreSt
            {
                [System.Diagnostics.DebuggerNonUserCodeAttribute]
                get
                {
                    return this.cpuScoreStValue;
                }
            }
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            internal int gpuScoreValue;
            [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Field, 3)]
            public int GpuScore
            {
                [System.Diagnostics.DebuggerNonUserCodeAttribute]
                get
                {
                    return this.gpuScoreValue;
                }
            }
            /// <summary>
            /// This is an optional NPU score. Equality checks it after GpuScore, and None is equal
            /// only to None.
            /// </summary>
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            internal Microsoft.FSharp.Core.FSharpOption<int> npuScoreValue;
            [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Field, 4)]
            public Microsoft.FSharp.Core.FSharpOption<int> NpuScore
            {
                [System.Diagnostics.DebuggerNonUserCodeAttribute]
                get
                {
                    return this.npuScoreValue;
                }
            }
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            internal int memoryScoreValue;
            [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Field, 5)]
            public int MemoryScore
            {
                [System.Diagnostics.DebuggerNonUserCodeAttribute]
                get
                {
                    return this.memoryScoreValue;
                }
            }
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            internal int storageScoreValue;
            [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Field, 6)]
            public int StorageScore
            {
                [System.Diagnostics.DebuggerNonUserCodeAttribute]
                get
                {
                    return this.storageScoreValue;
                }
            }
            /// <summary>
            /// This is the last and optional field. Equality returns its comparison result directly
            /// once every other field has matched.
            /// </summary>
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            internal Microsoft.FSharp.Core.FSharpOption<int> appTestScoreValue;
            [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Field, 7)]
            public Microsoft.FSharp.Core.FSharpOption<int> AppTestScore
            {
                [System.Diagnostics.DebuggerNonUserCodeAttribute]
                get
                {
                    return this.appTestScoreValue;
                }
            }

            /// <summary>
            /// Uses the same format key as Group.ToString and formats the whole record.
            /// </summary>
            public override string ToString()
            {
                return PrintFormatToString(new Microsoft.FSharp.Core.PrintfFormat<Microsoft.FSharp.Core.FSharpFunc<TestTypes.GroupResults, string>, Microsoft.FSharp.Core.Unit, string, string, TestTypes.GroupResults>(StringTable.LookupString(-1293266506))).Invoke(this);
            }

            public int CompareTo(TestTypes.GroupResults obj)
            {
                // Uses the same null ordering as Group: a null left side gives -1 against a value
                // and 0 against null.
                if (this == null)
                {
                    return (obj != null) ? -1 : 0;
                }
                else if (obj == null)
                {
                    return 1;
                }
                else
                {
                    // A pair of non-null records is ordered by CompareGroups, which receives null
                    // as its last argument.
                    return CompareGroups(this, obj, null);
                }
            }
            public override int GetHashCode()
            {
                // Hashing goes through the comparer overload, which passes the generic comparer
                // and this record to HashGroups.
                System.Collections.IEqualityComparer comp = Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer;
                return this.GetHashCode(comp);
            }
            public override bool Equals(object obj)
            {
                // Arguments of another type become null through as, so they are unequal and do not
                // throw.
                return this.Equals(obj as TestTypes.GroupResults);
            }

            public int CompareTo(object obj)
            {
                // This is a hard cast: an argument that is not a GroupResults throws
                // InvalidCastException.
                TestTypes.GroupResults comp = (TestTypes.GroupResults)obj;
                return this.CompareTo(comp);
            }
            public int CompareTo(object obj, System.Collections.IComparer comp)
            {
                TestTypes.GroupResults other = (TestTypes.GroupResults)obj;
                if (this == null)
                {
                    return (other != null) ? -1 : 0;
                }
                else if (other == null)
                {
                    return 1;
                }
                else
                {
                    // Fields are compared one at a time in declared order, and the first
                    // difference decides the result. With scores 5 and 7 the result is -1, and no
                    // other field is read.
                    int thisScore = this.scoreValue;
                    int otherScore = other.scoreValue;
                    // The nested conditional yields exactly -1, 0 or 1 instead of a subtraction,
                    // so scores far apart with opposite signs cannot overflow into the wrong sign.
                    int scoreOrder = (thisScore < otherScore) ? (-1) : ((thisScore > otherScore) ? 1 : 0);
                    if (scoreOrder < 0)
                    {
                        return scoreOrder;
                    }
                    else if (scoreOrder > 0)
                    {
                        return scoreOrder;
                    }
                    else
                    {
                        // This is reached only when Score is equal. For example, equal scores with
                        // CpuScore 9 against 3 give 1.
                        int thisCpuScore = this.cpuScoreValue;
                        int otherCpuScore = other.cpuScoreValue;
                        int cpuOrder = (thisCpuScore < otherCpuScore) ? (-1) : ((thisCpuScore > otherCpuScore) ? 1 : 0);
                        if (cpuOrder < 0)
                        {
                            return cpuOrder;
                        }
                        else if (cpuOrder > 0)
                        {
                            return cpuOrder;
                        }
                        else
                        {
                            // Optional values use F#'s generic comparison with the supplied
                            // comparer. None orders before any Some, and two Somes are ordered by
                            // their ints, so None against Some 2 is negative.
                            int cpuStOrder = Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<Microsoft.FSharp.Core.FSharpOption<int>>(comp, this.cpuScoreStValue, other.cpuScoreStValue);
                            if (cpuStOrder < 0)
                            {
                                return cpuStOrder;
                            }
                            else if (cpuStOrder > 0)
                            {
                                return cpuStOrder;
                            }
                            else
                            {
                                // The remaining fields, from GpuScore on, are left to
                                // CompareGroupsWith, which receives the same comparer.
                                return CompareGroupsWith(comp, this, other, null);
                            }
                        }
                    }
                }
            }

            public bool Equals(TestTypes.GroupResults obj, System.Collections.IEqualityComparer comp)
            {
                // The comparer is ignored, and equality always uses the field-by-field check
                // below.
                return this.Equals(obj);
            }
            public bool Equals(object obj, System.Collections.IEqualityComparer comp)
            {
                return this.Equals(obj as TestTypes.GroupResults, comp);
            }
            public bool Equals(TestTypes.GroupResults obj)
            {
                if (this == null)
                {
                    return obj == null;
                }
                else if (obj == null)
                {
                    return false;
                }
                else
                {
                    TestTypes.GroupResults current = this;
                    TestTypes.GroupResults rhs = obj;
                    // Checks all eight fields in declared order and stops at the first mismatch.
                    // Two records are equal only if every plain score and every optional score
                    // match.
                    int leftScore = current.scoreValue;
                    int rightScore = rhs.scoreValue;
                    if (leftScore == rightScore)
                    {
                        int leftCpuScore = current.cpuScoreValue;
                        int rightCpuScore = rhs.cpuScoreValue;
                        if (leftCpuScore == rightCpuScore)
                        {
                            // Option fields use F#'s equivalence equality: None equals None, Some
                            // 4 equals Some 4, and None never equals Some.
                            if (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<Microsoft.FSharp.Core.FSharpOption<int>>(current.cpuScoreStValue, rhs.cpuScoreStValue))
                            {
                                int leftGpuScore = current.gpuScoreValue;
                                int rightGpuScore = rhs.gpuScoreValue;
                                if (leftGpuScore == rightGpuScore)
                                {
                                    if (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<Microsoft.FSharp.Core.FSharpOption<int>>(current.npuScoreValue, rhs.npuScoreValue))
                                    {
                                        int leftMemoryScore = current.memoryScoreValue;
                                        int rightMemoryScore = rhs.memoryScoreValue;
                                        if (leftMemoryScore == rightMemoryScore)
                                        {
                                            int leftStorageScore = current.storageScoreValue;
                                            int rightStorageScore = rhs.storageScoreValue;
                                            if (leftStorageScore == rightStorageScore)
                                            {
                                                // The last field's result is returned directly,
                                                // because every earlier field had to match to reach
                                                // this point.
                                                return Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<Microsoft.FSharp.Core.FSharpOption<int>>(current.appTestScoreValue, rhs.appTestScoreValue);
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
            }
            public int GetHashCode(System.Collections.IEqualityComparer comp)
            {
                // A null instance hashes to 0. Otherwise HashGroups builds the hash from the
                // fields using the given comparer.
                if (this == null)
                {
                    return 0;
                }
                else
                {
                    return HashGroups(comp, this, null);
                }
            }
        }

        [Serializable]
        [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.RecordType)]
        public sealed partial class IteratedGroupResults : IEquatable<TestTypes.IteratedGroupResults>, System.Collections.IStructuralEquatable, IComparable<TestTypes.IteratedGroupResults>, IComparable, System.Collections.IStructuralComparable
        {
            /// <summary>
            /// IteratedGroupResults is an immutable record of eight integer lists, in the same
            /// field order as GroupResults but with plain lists, even for the three scores that are
            /// optional in GroupResults. DynamicDependency keeps its fields and properties when the
            /// constructor survives trimming.
            /// </summary>
            [System.Diagnostics.CodeAnalysis.DynamicDependency(System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(TestTypes.IteratedGroupResults))]
            public IteratedGroupResults(Microsoft.FSharp.Collections.FSharpList<int> scores, Microsoft.FSharp.Collections.FSharpList<int> cpuScores, Microsoft.FSharp.Collections.FSharpList<int> cpuScoresSt, Microsoft.FSharp.Collections.FSharpList<int> gpuScores, Microsoft.FSharp.Collections.FSharpList<int> npuScores, Microsoft.FSharp.Collections.FSharpList<int> memoryScores, Microsoft.FSharp.Collections.FSharpList<int> storageScores, Microsoft.FSharp.Collections.FSharpList<int> appTestScores)
            {
                // Each list is stored as given, in parameter order, into Batch1 to Batch8. Batch1
                // backs Scores and Batch8 backs AppTestScores.
                this.Batch1 = scores;
                this.Batch2 = cpuScores;
                this.Batch3 = cpuScoresSt;
                this.Batch4 = gpuScores;
                this.Batch5 = npuScores;
                this.Batch6 = memoryScores;
                this.Batch7 = storageScores;
                this.Batch8 = appTestScores;
            }
            /// <summary>
            /// Batch1 holds the Scores list. Each BatchN number is its property's Field index plus
            /// one.
            /// </summary>
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            internal Microsoft.FSharp.Collections.FSharpList<int> Batch1;
            [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Field, 0)]
            public Microsoft.FSharp.Collections.FSharpList<int> Scores
            {
                [System.Diagnostics.DebuggerNonUserCodeAttribute]
                get
                {
                    return this.Batch1;
                }
            }
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            internal Microsoft.FSharp.Collections.FSharpList<int> Batch2;
            [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Field, 1)]
            public Microsoft.FSharp.Collections.FSharpList<int> CpuScores
            {
                [System.Diagnostics.DebuggerNonUserCodeAttribute]
                get
                {
                    return this.Batch2;
                }
            }
            /// <summary>
            /// Batch3 holds CpuScoresSt, the list counterpart of the optional CpuScoreSt in
            /// GroupResults.
            /// </summary>
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            internal Microsoft.FSharp.Collections.FSharpList<int> Batch3;
            [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Field, 2)]
            public Microsoft.FSharp.Collections.FSharpList<int> CpuScoresSt
            {
                [System.Diagnostics.DebuggerNonUserCodeAttribute]
                get
                {
                    return this.Batch3;
                }
            }
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            internal Microsoft.FSharp.Collections.FSharpList<int> Batch4;
            [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Field, 3)]
            public Microsoft.FSharp.Collections.FSharpList<int> GpuScores
            {
                [System.Diagnostics.DebuggerNonUserCodeAttribute]
                get
                {
                    return this.Batch4;
                }
            }
            /// <summary>
            /// Batch5 holds NpuScores, the third parameter position after the two CPU lists and the
            /// GPU list.
            /// </summary>
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            internal Microsoft.FSharp.Collections.FSharpList<int> Batch5;
            [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Field, 4)]
            public Microsoft.FSharp.Collections.FSharpList<int> NpuScores
            {
                [System.Diagnostics.DebuggerNonUserCodeAttribute]
                get
                {
                    return this.Batch5;
                }
            }
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            internal Microsoft.FSharp.Collections.FSharpList<int> Batch6;
            [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Field, 5)]
            public Microsoft.FSharp.Collections.FSharpList<int> MemoryScores
            {
                [System.Diagnostics.DebuggerNonUserCodeAttribute]
                get
                {
                    return this.Batch6;
                }
            }
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            internal Microsoft.FSharp.Collections.FSharpList<int> Batch7;
            [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Field, 6)]
            public Microsoft.FSharp.Collections.FSharpList<int> StorageScores
            {
                [System.Diagnostics.DebuggerNonUserCodeAttribute]
                get
                {
                    return this.Batch7;
                }
            }
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            internal Microsoft.FSharp.Collections.FSharpList<int> Batch8;
            /// <summary>
            /// Field 7 is the last field, and the constructor's eighth parameter reaches it through
            /// Batch8.
            /// </summary>
            [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Field, 7)]
            public Microsoft.FSharp.Collections.FSharpList<int> AppTestScores
            {
                [System.Diagnostics.DebuggerNonUserCodeAttribute]
                get
                {
                    return this.Batch8;
                }
            }

            public override string ToString()
            {
                // Uses the same format key as the other two types' ToString methods.
                return PrintFormatToString(new Microsoft.FSharp.Core.PrintfFormat<Microsoft.FSharp.Core.FSharpFunc<TestTypes.IteratedGroupResults, string>, Microsoft.FSharp.Core.Unit, string, string, TestTypes.IteratedGroupResults>(StringTable.LookupString(-1293266506))).Invoke(this);
            }

            public int CompareTo(TestTypes.IteratedGroupResults obj)
            {
                if (this == null)
                {
                    // The null rule is the same as in the other types, written as a negated check:
                    // null against a value gives -1, and null against null gives 0.
                    return !(obj == null) ? -1 : 0;
                }
                else if (obj == null)
                {
                    return 1;
                }
                else
                {
                    // A pair of non-null records is ordered by CompareIteratedSeries, which
                    // receives null as its last argument.
                    return CompareIteratedSeries(this, obj, null);
                }
            }

            public int CompareTo(object obj)
            {
                // This is a hard cast: an argument of another type throws InvalidCastException,
                // while null passes through to CompareTo and compares below this instance.
                TestTypes.IteratedGroupResults comp = (TestTypes.IteratedGroupResults)obj;
                return this.CompareTo(comp);
            }
        }
    }
}
