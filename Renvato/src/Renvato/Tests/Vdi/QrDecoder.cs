/*
 * Defines QrPayload, an immutable record holding an integer, a double and a string, with equality,
 * ordering and hashing built from all three fields. Ordering checks Rank first, then Weight, then
 * Label compared ordinally, so a list sorted with it groups by Index before Score. The F# core
 * helpers in LanguagePrimitives handle comparisons involving NaN and hash the double, and ToString
 * formats the record with F# printf. No state is shared between instances, and the fields are set
 * only in the constructor.
 */
using Microsoft.FSharp.Core;
using System.Diagnostics.CodeAnalysis;
using System;
using System.Numerics;
using System.Collections.Generic;
using System.Collections;
using System.Runtime.CompilerServices;

namespace Renvato.Tests.Vdi
{
    [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Module)]
    public static class QrDecoder
    {
        /// <summary>
        /// Record type whose three internal fields are read through the Index, Score and Caption
        /// properties. It supports both plain and structural equality and comparison.
        /// </summary>
        [global::System.Serializable]
        [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.RecordType)]
        public sealed class QrPayload : IEquatable<global::Renvato.Tests.Vdi.QrDecoder.QrPayload>, IStructuralEquatable, global::System.IComparable<global::Renvato.Tests.Vdi.QrDecoder.QrPayload>, global::System.IComparable, IStructuralComparable
        {
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            internal int Rank;

            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            internal double Weight;

            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            internal string Label;

            /// <summary>
            /// Stores the arguments unchanged, with no null or range checks, so a null caption or a
            /// NaN score is kept as given. The DynamicDependency attribute tells the trimmer to
            /// keep this type's fields and properties when the constructor is kept.
            /// </summary>
            [global::System.Diagnostics.CodeAnalysis.DynamicDependencyAttribute(global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(global::Renvato.Tests.Vdi.QrDecoder.QrPayload))]
            public QrPayload(int index, double score, string caption)
            {
                Rank = index;
                Weight = score;
                Label = caption;
            }

            [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 0)]
            public int Index
            {
                [global::System.Diagnostics.DebuggerNonUserCode]
                get { return this.Rank; }
            }

            [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 1)]
            public double Score
            {
                [global::System.Diagnostics.DebuggerNonUserCode]
                get { return this.Weight; }
            }

            [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 2)]
            public string Caption
            {
                [global::System.Diagnostics.DebuggerNonUserCode]
                get { return this.Label; }
            }

            /// <summary>
            /// The format text comes from ResourceDecoder.LookupString, so the output depends
            /// entirely on what that lookup returns.
            /// </summary>
            public override string ToString() => global::Microsoft.FSharp.Core.ExtraTopLevelOperators.PrintFormatToString<global::Microsoft.FSharp.Core.FSharpFunc<global::Renvato.Tests.Vdi.QrDecoder.QrPayload, string>>(new global::Microsoft.FSharp.Core.PrintfFormat<global::Microsoft.FSharp.Core.FSharpFunc<global::Renvato.Tests.Vdi.QrDecoder.QrPayload, string>, Unit, string, string, global::Renvato.Tests.Vdi.QrDecoder.QrPayload>(global::ResourceDecoder.LookupString(-1293266506))).Invoke(this);

            /// <summary>
            /// Orders by Rank, then Weight, then Label, and returns at the first field that
            /// differs. A null instance sorts before any non-null one, and two nulls compare equal.
            /// </summary>
            public int CompareTo(global::Renvato.Tests.Vdi.QrDecoder.QrPayload obj)
            {
                if (this != null)
                {
                    if (obj != null)
                    {
                        IComparer genericComparer = LanguagePrimitives.GenericComparer;
                        int num = this.Rank;
                        int num2 = obj.Rank;
                        // Gives -1, 0 or 1 without subtraction, so extreme values cannot overflow:
                        // Rank 3 against 5 gives 0 - 1 = -1.
                        int num3 = ((num > num2) ? 1 : 0) - ((num < num2) ? 1 : 0);
                        if (num3 < 0)
                        {
                            return num3;
                        }
                        if (num3 > 0)
                        {
                            return num3;
                        }
                        IComparer genericComparer2 = LanguagePrimitives.GenericComparer;
                        double num4 = this.Weight;
                        double num5 = obj.Weight;
                        // The final branch is reached only when none of <, > and == holds, which
                        // happens only when at least one Weight is NaN. That case is handed to the
                        // generic comparer; for example, 1.5 against NaN goes there.
                        int num6 = ((num4 < num5) ? (-1) : ((num4 > num5) ? 1 : ((!(num4 == num5)) ? LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(genericComparer2, num4, num5) : 0)));
                        num3 = num6;
                        if (num3 < 0)
                        {
                            return num3;
                        }
                        if (num3 > 0)
                        {
                            return num3;
                        }
                        IComparer genericComparer3 = LanguagePrimitives.GenericComparer;
                        // Ordinal comparison compares UTF-16 code units without culture rules, and
                        // a null Label sorts before any non-null one.
                        return string.CompareOrdinal(this.Label, obj.Label);
                    }
                    // A null argument sorts before this instance.
                    return 1;
                }
                if (obj != null)
                {
                    return -1;
                }
                return 0;
            }

            /// <summary>
            /// A null argument is cast to null and sorts first. A non-null object of another type
            /// makes the cast throw InvalidCastException.
            /// </summary>
            public int CompareTo(object obj) => this.CompareTo((global::Renvato.Tests.Vdi.QrDecoder.QrPayload)obj);

            /// <summary>
            /// Follows the same field order as the typed CompareTo, but NaN weights are settled by
            /// the comparer passed in rather than by the default generic comparer.
            /// </summary>
            public int CompareTo(object obj, IComparer comp)
            {
                global::Renvato.Tests.Vdi.QrDecoder.QrPayload another = (global::Renvato.Tests.Vdi.QrDecoder.QrPayload)obj;
                if (this != null)
                {
                    if ((global::Renvato.Tests.Vdi.QrDecoder.QrPayload)obj != null)
                    {
                        int num = this.Rank;
                        int o = another.Rank;
                        int num2 = ((num > o) ? 1 : 0) - ((num < o) ? 1 : 0);
                        if (num2 < 0)
                        {
                            return num2;
                        }
                        if (num2 > 0)
                        {
                            return num2;
                        }
                        double num3 = this.Weight;
                        double num4 = another.Weight;
                        int num5 = ((num3 < num4) ? (-1) : ((num3 > num4) ? 1 : ((!(num3 == num4)) ? LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, num3, num4) : 0)));
                        num2 = num5;
                        if (num2 < 0)
                        {
                            return num2;
                        }
                        if (num2 > 0)
                        {
                            return num2;
                        }
                        return string.CompareOrdinal(this.Label, another.Label);
                    }
                    return 1;
                }
                if ((global::Renvato.Tests.Vdi.QrDecoder.QrPayload)obj != null)
                {
                    return -1;
                }
                return 0;
            }

            /// <summary>
            /// Mixes Label, then Weight, then Rank into one running value. Each step adds the
            /// constant and the next field's hash to the earlier value shifted left by 6 plus
            /// shifted right by 2, so both a field's value and its position change the result.
            /// </summary>
            public int GetHashCode(IEqualityComparer comp)
            {
                if (this != null)
                {
                    int num = 0;
                    // Because num starts at 0, a null Label leaves num at -1640531527 after this
                    // step.
                    num = -1640531527 + ((this.Label?.GetHashCode() ?? 0) + ((num << 6) + (num >> 2)));
                    num = -1640531527 + LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, this.Weight) + ((num << 6) + (num >> 2));
                    num = -1640531527 + this.Rank + ((num << 6) + (num >> 2));
                    return num;
                }
                return 0;
            }

            /// <summary>
            /// Uses F#'s default equality comparer, so hashing matches the comparer-based overload.
            /// </summary>
            public sealed override int GetHashCode() => this.GetHashCode(LanguagePrimitives.GenericEqualityComparer);

            /// <summary>
            /// Weights are compared with plain ==, so two NaN weights are never equal here, unlike
            /// in Equals(QrPayload). The comp argument is not used, and Label is compared with
            /// string.Equals, which treats two null labels as equal.
            /// </summary>
            public bool ContentEquals(global::Renvato.Tests.Vdi.QrDecoder.QrPayload obj, IEqualityComparer comp)
            {
                if (this != null)
                {
                    if (obj != null)
                    {
                        if (this.Rank == obj.Rank)
                        {
                            if (this.Weight == obj.Weight)
                            {
                                return string.Equals(this.Label, obj.Label);
                            }
                            return false;
                        }
                        return false;
                    }
                    return false;
                }
                return obj == null;
            }

            /// <summary>
            /// Returns false for null or any non-QrPayload object, and otherwise delegates to
            /// ContentEquals, so NaN weights make this overload return false.
            /// </summary>
            public bool Equals(object obj, IEqualityComparer comp)
            {
                global::Renvato.Tests.Vdi.QrDecoder.QrPayload pair = this;
                global::Renvato.Tests.Vdi.QrDecoder.QrPayload pair2 = obj as global::Renvato.Tests.Vdi.QrDecoder.QrPayload;
                if (pair2 != null)
                {
                    return pair.ContentEquals(pair2, comp);
                }
                return false;
            }

            /// <summary>
            /// Requires equal Rank, equal Weight and equal Label, in that order.
            /// </summary>
            public bool Equals(QrPayload obj)
            {
                if (this != null)
                {
                    if (obj != null)
                    {
                        if (this.Rank == obj.Rank)
                        {
                            double num = this.Weight;
                            double num2 = obj.Weight;
                            int num3;
                            // A value differs from itself only when it is NaN, so two NaN weights
                            // count as equal here and a NaN never equals a number.
                            if (num == num2)
                            {
                                num3 = 1;
                            }
                            else if (num != num)
                            {
                                num3 = ((num2 != num2) ? 1 : 0);
                            }
                            else
                            {
                                num3 = 0;
                            }
                            if (num3 != 0)
                            {
                                return string.Equals(this.Label, obj.Label);
                            }
                            return false;
                        }
                        return false;
                    }
                    return false;
                }
                return obj == null;
            }

            /// <summary>
            /// Returns false for null or objects of other types. Otherwise it uses the typed
            /// Equals, so NaN weights count as equal.
            /// </summary>
            public sealed override bool Equals(object obj)
            {
                global::Renvato.Tests.Vdi.QrDecoder.QrPayload q = obj as global::Renvato.Tests.Vdi.QrDecoder.QrPayload;
                if (q != null)
                {
                    return this.Equals(q);
                }
                return false;
            }
        }
    }
}
