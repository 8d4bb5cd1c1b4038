/*
 * Gives two data types value-based equality, ordering, hashing and text formatting. ChassisType
 * instances compare, equate and hash only by their integer tag, so two instances with equal tags
 * behave the same in sets, dictionaries and sorts. CpuFeatures holds ten fields set by its
 * constructor and exposed through get-only properties. Its comparisons walk those fields in
 * declaration order and stop at the first difference, while its hash folds them in reverse order.
 * Overloads that take an IComparer or IEqualityComparer pass it on to nested values; the other
 * overloads fall back to the F# generic comparers.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;

namespace Renvato
{
    public static partial class InfoTypes
    {
        public sealed partial class ChassisType : global::System.IEquatable<InfoTypes.ChassisType>, global::System.Collections.IStructuralEquatable, global::System.IComparable<InfoTypes.ChassisType>, global::System.IComparable, global::System.Collections.IStructuralComparable
        {
            /// <summary>
            /// Exposes the case discriminator that every comparison, equality and hash method below
            /// reads. Two instances with the same Tag are treated as equal in every respect this
            /// class defines.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.Diagnostics.DebuggerNonUserCode]
            public int Tag
            {
                [global::System.Diagnostics.DebuggerNonUserCode]
                get
                {
                    return _tag;
                }
            }

            /// <summary>
            /// Feeds the debugger display. It formats through F# printf with a format string that
            /// ResourceDecoder returns for a fixed numeric key, so the shown text depends on that
            /// lookup and not on anything in this method.
            /// </summary>
            [SpecialName]
            [global::System.Diagnostics.DebuggerNonUserCode]
            internal object __DebugDisplay()
            {
                return global::Microsoft.FSharp.Core.ExtraTopLevelOperators.PrintFormatToString<global::Microsoft.FSharp.Core.FSharpFunc<InfoTypes.ChassisType, string>>(new global::Microsoft.FSharp.Core.PrintfFormat<global::Microsoft.FSharp.Core.FSharpFunc<InfoTypes.ChassisType, string>, global::Microsoft.FSharp.Core.Unit, string, string, string>(ResourceDecoder.LookupString(-1293242284))).Invoke(this);
            }

            /// <summary>
            /// Uses the same printf path as the debugger display, but with a different lookup key.
            /// That key is also the one CpuFeatures.ToString uses, so both types get their format
            /// string from the same resource entry.
            /// </summary>
            public override string ToString()
            {
                return global::Microsoft.FSharp.Core.ExtraTopLevelOperators.PrintFormatToString<global::Microsoft.FSharp.Core.FSharpFunc<InfoTypes.ChassisType, string>>(new global::Microsoft.FSharp.Core.PrintfFormat<global::Microsoft.FSharp.Core.FSharpFunc<InfoTypes.ChassisType, string>, global::Microsoft.FSharp.Core.Unit, string, string, InfoTypes.ChassisType>(ResourceDecoder.LookupString(-1293266506))).Invoke(this);
            }

            /// <summary>
            /// Orders instances by tag alone. A null argument sorts before any non-null instance,
            /// and two nulls compare equal.
            /// </summary>
            public int CompareTo(InfoTypes.ChassisType obj)
            {
                if (this == null)
                {
                    if (obj == null)
                    {
                        return 0;
                    }

                    return -1;
                }

                // The argument is non-null here, so the result depends only on the two integer
                // tags.
                if (obj != null)
                {
                    int result = _tag;
                    int result2 = obj._tag;
                    if (result == result2)
                    {
                        return 0;
                    }

                    // Returns the tag difference rather than plain -1, 0 or 1. Callers should test
                    // only the sign. For example, tags 3 and 1 give 2, and tags 1 and 3 give -2.
                    return result - result2;
                }

                // A non-null instance compared with null always sorts after it.
                return 1;
            }

            /// <summary>
            /// Casts without a type check, so passing an object that is not a ChassisType throws
            /// InvalidCastException. A null argument casts to null and compares as greater than
            /// this instance.
            /// </summary>
            public int CompareTo(object obj)
            {
                return CompareTo((InfoTypes.ChassisType)obj);
            }

            /// <summary>
            /// The comparer is accepted to satisfy IStructuralComparable but never used, because
            /// the tag is a plain int. The result matches the typed CompareTo.
            /// </summary>
            public int CompareTo(object obj, global::System.Collections.IComparer comp)
            {
                // Like the non-generic overload, this cast throws for a foreign type before any
                // comparison runs.
                InfoTypes.ChassisType chassisType = (InfoTypes.ChassisType)obj;
                if (this == null)
                {
                    if ((InfoTypes.ChassisType)obj == null)
                    {
                        return 0;
                    }

                    return -1;
                }

                if ((InfoTypes.ChassisType)obj != null)
                {
                    int result = _tag;
                    int result2 = chassisType._tag;
                    if (result == result2)
                    {
                        return 0;
                    }

                    return result - result2;
                }

                return 1;
            }

            /// <summary>
            /// The comparer is ignored, and the hash is the raw tag value. This keeps the hash
            /// consistent with Equals, which also looks only at the tag.
            /// </summary>
            public int GetHashCode(global::System.Collections.IEqualityComparer comp)
            {
                if (this == null)
                {
                    return 0;
                }

                return _tag;
            }

            /// <summary>
            /// Sealed so that subclasses cannot break the rule that equal instances share a hash.
            /// It delegates to the structural overload with the F# default comparer.
            /// </summary>
            public sealed override int GetHashCode()
            {
                return GetHashCode(global::Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer);
            }

            /// <summary>
            /// Compares only the tags. The comparer is never consulted, and a null argument is
            /// equal only to a null receiver.
            /// </summary>
            public bool Equals(InfoTypes.ChassisType obj, global::System.Collections.IEqualityComparer comp)
            {
                if (this == null)
                {
                    return obj == null;
                }

                if (obj != null)
                {
                    int result = _tag;
                    int result2 = obj._tag;
                    return result == result2;
                }

                return false;
            }

            /// <summary>
            /// Returns false for null or for any other type, and never throws. A matching type is
            /// forwarded to the typed overload with the same comparer.
            /// </summary>
            public bool Equals(object obj, global::System.Collections.IEqualityComparer comp)
            {
                InfoTypes.ChassisType chassisType = this;
                if (obj is InfoTypes.ChassisType chassisType2)
                {
                    return chassisType.Equals(chassisType2, comp);
                }

                return false;
            }

            /// <summary>
            /// Gives the same result as the comparer overload. A change to the equality rule must
            /// be made in both methods so that they stay in step.
            /// </summary>
            public bool Equals(InfoTypes.ChassisType obj)
            {
                if (this == null)
                {
                    return obj == null;
                }

                if (obj != null)
                {
                    int result = _tag;
                    int result2 = obj._tag;
                    return result == result2;
                }

                return false;
            }

            /// <summary>
            /// Sealed and type-checked. A non-ChassisType or null argument yields false instead of
            /// an exception.
            /// </summary>
            public sealed override bool Equals(object obj)
            {
                if (obj is InfoTypes.ChassisType chassisType)
                {
                    return Equals(chassisType);
                }

                return false;
            }
        }

        [Serializable]
        [CompilationMapping(SourceConstructFlags.RecordType)]
        public sealed partial class CpuFeatures : IEquatable<CpuFeatures>, IStructuralEquatable, IComparable<CpuFeatures>, IComparable, IStructuralComparable
        {
            /// <summary>
            /// The backing fields are hidden from debugger views, so the debugger shows only the
            /// matching public properties. Each optional value uses FSharpOption, where None is
            /// null at runtime.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal FSharpOption<int> baseClockMhz;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal FSharpOption<int> maxRatedClockMhz;

            /// <summary>
            /// Ordered list of strings. Comparison and equality treat it as a sequence, so both the
            /// element order and the element count matter.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal FSharpList<string> isaFeatures;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal FSharpOption<int> pCoreCount;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal FSharpOption<int> eCoreCount;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal FSharpOption<string> microcodeRevision;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal FSharpOption<string> microcodeSignature;

            /// <summary>
            /// This list, the microcode entry list and the summary are called directly in the
            /// compare, equality and hash methods. Passing null for any of them makes those methods
            /// throw NullReferenceException.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal FSharpList<InfoTypes.CpuMitigationEntry> mitigations;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal FSharpList<InfoTypes.CpuMicrocodeEntry> microcodeEntries;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal InfoTypes.CpuMitigationSummary mitigationSummary;

            /// <summary>
            /// The DynamicDependency attribute tells the .NET trimmer to keep every field and
            /// property of this type. Code that reaches these members through reflection therefore
            /// still finds them after trimming.
            /// </summary>
            [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(InfoTypes.CpuFeatures))]
            public CpuFeatures(FSharpOption<int> baseClockMhz, FSharpOption<int> maxRatedClockMhz, FSharpList<string> isaFeatures, FSharpOption<int> pCoreCount, FSharpOption<int> eCoreCount, FSharpOption<string> microcodeRevision, FSharpOption<string> microcodeSignature, FSharpList<InfoTypes.CpuMitigationEntry> mitigations, FSharpList<InfoTypes.CpuMicrocodeEntry> microcodeEntries, InfoTypes.CpuMitigationSummary mitigationSummary)
            {
                // Stores every argument as given, with no null checks, copies or validation. The
                // caller is responsible for the non-null list and summary arguments the other
                // methods rely on.
                this.baseClockMhz = baseClockMhz;
                this.maxRatedClockMhz = maxRatedClockMhz;
                this.isaFeatures = isaFeatures;
                this.pCoreCount = pCoreCount;
                this.eCoreCount = eCoreCount;
                this.microcodeRevision = microcodeRevision;
                this.microcodeSignature = microcodeSignature;
                this.mitigations = mitigations;
                this.microcodeEntries = microcodeEntries;
                this.mitigationSummary = mitigationSummary;
            }

            /// <summary>
            /// The CompilationMapping index records the field's position, 0 to 9. That position
            /// matches the order in which CompareTo and Equals test the fields.
            /// </summary>
            [CompilationMapping(SourceConstructFlags.Field, 0)]
            public FSharpOption<int> BaseClockMhz
            {
                [DebuggerNonUserCode]
                get
                {
                    return baseClockMhz;
                }
            }

            [CompilationMapping(SourceConstructFlags.Field, 1)]
            public FSharpOption<int> MaxRatedClockMhz
            {
                [DebuggerNonUserCode]
                get
                {
                    return maxRatedClockMhz;
                }
            }

            /// <summary>
            /// Returns the stored list itself, not a copy.
            /// </summary>
            [CompilationMapping(SourceConstructFlags.Field, 2)]
            public FSharpList<string> IsaFeatures
            {
                [DebuggerNonUserCode]
                get
                {
                    return isaFeatures;
                }
            }

            [CompilationMapping(SourceConstructFlags.Field, 3)]
            public FSharpOption<int> PCoreCount
            {
                [DebuggerNonUserCode]
                get
                {
                    return pCoreCount;
                }
            }

            [CompilationMapping(SourceConstructFlags.Field, 4)]
            public FSharpOption<int> ECoreCount
            {
                [DebuggerNonUserCode]
                get
                {
                    return eCoreCount;
                }
            }

            [CompilationMapping(SourceConstructFlags.Field, 5)]
            public FSharpOption<string> MicrocodeRevision
            {
                [DebuggerNonUserCode]
                get
                {
                    return microcodeRevision;
                }
            }

            [CompilationMapping(SourceConstructFlags.Field, 6)]
            public FSharpOption<string> MicrocodeSignature
            {
                [DebuggerNonUserCode]
                get
                {
                    return microcodeSignature;
                }
            }

            [CompilationMapping(SourceConstructFlags.Field, 7)]
            public FSharpList<InfoTypes.CpuMitigationEntry> Mitigations
            {
                [DebuggerNonUserCode]
                get
                {
                    return mitigations;
                }
            }

            [CompilationMapping(SourceConstructFlags.Field, 8)]
            public FSharpList<InfoTypes.CpuMicrocodeEntry> MicrocodeEntries
            {
                [DebuggerNonUserCode]
                get
                {
                    return microcodeEntries;
                }
            }

            [CompilationMapping(SourceConstructFlags.Field, 9)]
            public InfoTypes.CpuMitigationSummary MitigationSummary
            {
                [DebuggerNonUserCode]
                get
                {
                    return mitigationSummary;
                }
            }

            /// <summary>
            /// Formats through F# printf. The format string comes from ResourceDecoder using the
            /// same key as ChassisType.ToString.
            /// </summary>
            public override string ToString()
            {
                return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<InfoTypes.CpuFeatures, string>>(new PrintfFormat<FSharpFunc<InfoTypes.CpuFeatures, string>, Unit, string, string, InfoTypes.CpuFeatures>(ResourceDecoder.LookupString(-1293266506))).Invoke(this);
            }

            /// <summary>
            /// Compares field by field in index order and returns the first non-zero result, like
            /// ordering words letter by letter. Every field uses
            /// LanguagePrimitives.GenericComparer, whatever the caller might prefer. If everything
            /// before it ties, mitigationSummary decides the result.
            /// </summary>
            public int CompareTo(InfoTypes.CpuFeatures obj)
            {
                // A null receiver is handled the same way as in ChassisType: two nulls are equal,
                // and null sorts first.
                if (this == null)
                {
                    if (obj == null)
                    {
                        return 0;
                    }

                    return -1;
                }

                if (obj != null)
                {
                    // For optional fields, F# generic comparison puts None before any Some. Two
                    // Some values compare by their contents. For example, None against Some 3200
                    // gives a negative result, and the method returns at once.
                    int num = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, baseClockMhz, obj.baseClockMhz);
                    // The negative and positive branches both return num, so any non-zero result
                    // ends the comparison. Only an exact tie moves on to the next field.
                    if (num < 0)
                    {
                        return num;
                    }

                    if (num > 0)
                    {
                        return num;
                    }

                    int num2 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, maxRatedClockMhz, obj.maxRatedClockMhz);
                    if (num2 < 0)
                    {
                        return num2;
                    }

                    if (num2 > 0)
                    {
                        return num2;
                    }

                    // F# list comparison goes element by element, and a shorter list that is a
                    // prefix of a longer one sorts first. For example, ["a"] comes before ["a";
                    // "b"].
                    IComparer genericComparer = LanguagePrimitives.GenericComparer;
                    FSharpList<string> fSharpList = isaFeatures;
                    FSharpList<string> other = obj.isaFeatures;
                    int num3 = fSharpList.CompareTo(other, genericComparer);
                    if (num3 < 0)
                    {
                        return num3;
                    }

                    if (num3 > 0)
                    {
                        return num3;
                    }

                    int num4 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, pCoreCount, obj.pCoreCount);
                    if (num4 < 0)
                    {
                        return num4;
                    }

                    if (num4 > 0)
                    {
                        return num4;
                    }

                    int num5 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, eCoreCount, obj.eCoreCount);
                    if (num5 < 0)
                    {
                        return num5;
                    }

                    if (num5 > 0)
                    {
                        return num5;
                    }

                    int num6 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, microcodeRevision, obj.microcodeRevision);
                    if (num6 < 0)
                    {
                        return num6;
                    }

                    if (num6 > 0)
                    {
                        return num6;
                    }

                    int num7 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, microcodeSignature, obj.microcodeSignature);
                    if (num7 < 0)
                    {
                        return num7;
                    }

                    if (num7 > 0)
                    {
                        return num7;
                    }

                    // The same default comparer is used again for each list and for the summary.
                    genericComparer = LanguagePrimitives.GenericComparer;
                    FSharpList<InfoTypes.CpuMitigationEntry> fSharpList2 = mitigations;
                    FSharpList<InfoTypes.CpuMitigationEntry> other2 = obj.mitigations;
                    int num8 = fSharpList2.CompareTo(other2, genericComparer);
                    if (num8 < 0)
                    {
                        return num8;
                    }

                    if (num8 > 0)
                    {
                        return num8;
                    }

                    genericComparer = LanguagePrimitives.GenericComparer;
                    FSharpList<InfoTypes.CpuMicrocodeEntry> fSharpList3 = microcodeEntries;
                    FSharpList<InfoTypes.CpuMicrocodeEntry> other3 = obj.microcodeEntries;
                    int num9 = fSharpList3.CompareTo(other3, genericComparer);
                    if (num9 < 0)
                    {
                        return num9;
                    }

                    if (num9 > 0)
                    {
                        return num9;
                    }

                    genericComparer = LanguagePrimitives.GenericComparer;
                    InfoTypes.CpuMitigationSummary cpuMitigationSummary = mitigationSummary;
                    InfoTypes.CpuMitigationSummary other4 = obj.mitigationSummary;
                    // The last field's result is returned as it is. A zero here means all ten
                    // fields tie.
                    return cpuMitigationSummary.CompareTo(other4, genericComparer);
                }

                // A non-null instance compared with null always sorts after it.
                return 1;
            }

            /// <summary>
            /// Unchecked cast: a foreign type throws InvalidCastException. The call then follows
            /// the default-comparer path.
            /// </summary>
            public int CompareTo(object obj)
            {
                return CompareTo((CpuFeatures)obj);
            }

            /// <summary>
            /// Follows the same field order as the typed CompareTo, but passes the caller's
            /// comparer down to every field, list and the nested summary. This lets a structural
            /// comparer change how the contents are ordered.
            /// </summary>
            public int CompareTo(object obj, IComparer comp)
            {
                CpuFeatures cpuFeatures = (CpuFeatures)obj;
                if (this == null)
                {
                    if ((CpuFeatures)obj == null)
                    {
                        return 0;
                    }

                    return -1;
                }

                if ((CpuFeatures)obj != null)
                {
                    // The comparer decides the ordering of the option contents, such as the two
                    // integers inside Some.
                    int num = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, baseClockMhz, cpuFeatures.baseClockMhz);
                    if (num < 0)
                    {
                        return num;
                    }

                    if (num > 0)
                    {
                        return num;
                    }

                    int num2 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, maxRatedClockMhz, cpuFeatures.maxRatedClockMhz);
                    if (num2 < 0)
                    {
                        return num2;
                    }

                    if (num2 > 0)
                    {
                        return num2;
                    }

                    FSharpList<string> fSharpList = isaFeatures;
                    FSharpList<string> other = cpuFeatures.isaFeatures;
                    // The list compares its elements with the caller's comparer, not the default
                    // one.
                    int num3 = fSharpList.CompareTo(other, comp);
                    if (num3 < 0)
                    {
                        return num3;
                    }

                    if (num3 > 0)
                    {
                        return num3;
                    }

                    int num4 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, pCoreCount, cpuFeatures.pCoreCount);
                    if (num4 < 0)
                    {
                        return num4;
                    }

                    if (num4 > 0)
                    {
                        return num4;
                    }

                    int num5 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, eCoreCount, cpuFeatures.eCoreCount);
                    if (num5 < 0)
                    {
                        return num5;
                    }

                    if (num5 > 0)
                    {
                        return num5;
                    }

                    int num6 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, microcodeRevision, cpuFeatures.microcodeRevision);
                    if (num6 < 0)
                    {
                        return num6;
                    }

                    if (num6 > 0)
                    {
                        return num6;
                    }

                    int num7 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, microcodeSignature, cpuFeatures.microcodeSignature);
                    if (num7 < 0)
                    {
                        return num7;
                    }

                    if (num7 > 0)
                    {
                        return num7;
                    }

                    FSharpList<InfoTypes.CpuMitigationEntry> fSharpList2 = mitigations;
                    FSharpList<InfoTypes.CpuMitigationEntry> other2 = cpuFeatures.mitigations;
                    int num8 = fSharpList2.CompareTo(other2, comp);
                    if (num8 < 0)
                    {
                        return num8;
                    }

                    if (num8 > 0)
                    {
                        return num8;
                    }

                    FSharpList<InfoTypes.CpuMicrocodeEntry> fSharpList3 = microcodeEntries;
                    FSharpList<InfoTypes.CpuMicrocodeEntry> other3 = cpuFeatures.microcodeEntries;
                    int num9 = fSharpList3.CompareTo(other3, comp);
                    if (num9 < 0)
                    {
                        return num9;
                    }

                    if (num9 > 0)
                    {
                        return num9;
                    }

                    InfoTypes.CpuMitigationSummary cpuMitigationSummary = mitigationSummary;
                    InfoTypes.CpuMitigationSummary other4 = cpuFeatures.mitigationSummary;
                    // The nested summary receives the same comparer, so the chosen ordering
                    // applies all the way down.
                    return cpuMitigationSummary.CompareTo(other4, comp);
                }

                // A non-null instance compared with null always sorts after it.
                return 1;
            }

            /// <summary>
            /// Starts from 0 and mixes in one field hash per step, beginning with mitigationSummary
            /// and ending with baseClockMhz. Each step adds a fixed constant, the field's hash and
            /// a shifted copy of the running value. Integer overflow wraps silently because C#
            /// arithmetic is unchecked by default.
            /// </summary>
            public int GetHashCode(IEqualityComparer comp)
            {
                if (this != null)
                {
                    int num = 0;
                    // The mixing term is (num << 6) + (num >> 2). For example, a running value of
                    // 4 gives 256 + 1 = 257 before the field hash and the constant are added.
                    // Because of this, the order of the fields affects the final hash.
                    num = -1640531527 + (mitigationSummary.GetHashCode(comp) + ((num << 6) + (num >> 2)));
                    num = -1640531527 + (microcodeEntries.GetHashCode(comp) + ((num << 6) + (num >> 2)));
                    num = -1640531527 + (mitigations.GetHashCode(comp) + ((num << 6) + (num >> 2)));
                    // For optional fields, None hashes through the generic hasher without calling
                    // a member on null. The lists and the summary are called directly, so they
                    // must be non-null.
                    num = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, microcodeSignature) + ((num << 6) + (num >> 2)));
                    num = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, microcodeRevision) + ((num << 6) + (num >> 2)));
                    num = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, eCoreCount) + ((num << 6) + (num >> 2)));
                    num = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, pCoreCount) + ((num << 6) + (num >> 2)));
                    num = -1640531527 + (isaFeatures.GetHashCode(comp) + ((num << 6) + (num >> 2)));
                    num = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, maxRatedClockMhz) + ((num << 6) + (num >> 2)));
                    // The last step folds in baseClockMhz and returns the result directly. The
                    // value matches for any two records that are equal under the same comparer.
                    return -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, baseClockMhz) + ((num << 6) + (num >> 2)));
                }

                // Null receiver hash, matching the null case in the other methods.
                return 0;
            }

            /// <summary>
            /// Uses the F# default equality comparer, so the hash agrees with the parameterless
            /// Equals. Record instances can therefore serve as dictionary keys.
            /// </summary>
            public sealed override int GetHashCode()
            {
                return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
            }

            /// <summary>
            /// Tests the fields in index order, stops at the first mismatch, and passes the
            /// caller's comparer to every field and nested value. A null argument is equal only to
            /// a null receiver.
            /// </summary>
            public bool Equals(InfoTypes.CpuFeatures obj, IEqualityComparer comp)
            {
                if (this == null)
                {
                    return obj == null;
                }

                // baseClockMhz is tested first, together with the null check. A mismatch here
                // returns false without reading any other field.
                if (obj != null && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, baseClockMhz, obj.baseClockMhz))
                {
                    FSharpList<string> fSharpList = isaFeatures;
                    FSharpList<string> other = obj.isaFeatures;
                    // Tests the remaining scalar and optional fields and the ISA list in index
                    // order. The && chain stops at the first unequal field.
                    if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, maxRatedClockMhz, obj.maxRatedClockMhz) && fSharpList.Equals(other, comp) && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, pCoreCount, obj.pCoreCount) && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, eCoreCount, obj.eCoreCount) && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, microcodeRevision, obj.microcodeRevision) && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, microcodeSignature, obj.microcodeSignature))
                    {
                        FSharpList<InfoTypes.CpuMitigationEntry> fSharpList2 = mitigations;
                        FSharpList<InfoTypes.CpuMitigationEntry> other2 = obj.mitigations;
                        FSharpList<InfoTypes.CpuMicrocodeEntry> fSharpList3 = microcodeEntries;
                        FSharpList<InfoTypes.CpuMicrocodeEntry> other3 = obj.microcodeEntries;
                        // The two record lists are compared element by element and in order, so a
                        // reordered list counts as unequal.
                        if (fSharpList2.Equals(other2, comp) && fSharpList3.Equals(other3, comp))
                        {
                            InfoTypes.CpuMitigationSummary cpuMitigationSummary = mitigationSummary;
                            InfoTypes.CpuMitigationSummary other4 = obj.mitigationSummary;
                            // The nested summary decides the result once every earlier field has
                            // matched.
                            return cpuMitigationSummary.Equals(other4, comp);
                        }

                        return false;
                    }

                    return false;
                }

                return false;
            }

            /// <summary>
            /// Returns false for null or for another type, and never throws. A matching type is
            /// forwarded to the typed overload with the same comparer.
            /// </summary>
            public bool Equals(object obj, IEqualityComparer comp)
            {
                CpuFeatures cpuFeatures = this;
                if (obj is CpuFeatures cpuFeatures2)
                {
                    return cpuFeatures.Equals(cpuFeatures2, comp);
                }

                return false;
            }

            /// <summary>
            /// Same field order as the comparer overload, but it uses F# equality in ER mode, which
            /// treats NaN as equal to itself. That keeps Equals reflexive and consistent with
            /// GetHashCode for use in collections.
            /// </summary>
            public bool Equals(InfoTypes.CpuFeatures obj)
            {
                if (this == null)
                {
                    return obj == null;
                }

                // A mismatch in baseClockMhz or a null argument returns false before any other
                // field is read.
                if (obj != null && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(baseClockMhz, obj.baseClockMhz))
                {
                    FSharpList<string> fSharpList = isaFeatures;
                    FSharpList<string> other = obj.isaFeatures;
                    // ER-mode equality over the lists compares their elements in order.
                    if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(maxRatedClockMhz, obj.maxRatedClockMhz) && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(fSharpList, other) && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(pCoreCount, obj.pCoreCount) && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(eCoreCount, obj.eCoreCount) && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(microcodeRevision, obj.microcodeRevision) && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(microcodeSignature, obj.microcodeSignature))
                    {
                        FSharpList<InfoTypes.CpuMitigationEntry> fSharpList2 = mitigations;
                        FSharpList<InfoTypes.CpuMitigationEntry> other2 = obj.mitigations;
                        FSharpList<InfoTypes.CpuMicrocodeEntry> fSharpList3 = microcodeEntries;
                        FSharpList<InfoTypes.CpuMicrocodeEntry> other3 = obj.microcodeEntries;
                        if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(fSharpList2, other2) && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(fSharpList3, other3))
                        {
                            // Calls the summary's own typed Equals, so the summary's definition of
                            // equality decides the final result.
                            return mitigationSummary.Equals(obj.mitigationSummary);
                        }

                        return false;
                    }

                    return false;
                }

                return false;
            }
        }
    }
}
