/*
 * Exposes the download and result fields of a status value as read-only option properties and
 * gives the type value semantics: printf-based text, null-aware ordering, hashing and
 * field-by-field equality. Ordering and hashing settle the null cases first and then pass the
 * field work to CompareAiStatusResponse, CompareStatus or GetStatusHashCode, so a non-null value
 * always sorts above null. The parameterless GetHashCode goes through the comparer overload with
 * F#'s generic equality comparer, so both hash paths agree. Both equality methods test their
 * leading fields inline and stop at the first mismatch before calling StatusEqualsCore or
 * StatusEqualsFast for the rest.
 */
using System;
using System.Collections;
using Microsoft.FSharp.Core;

namespace Renvato
{
    public static partial class ServerTypes
    {
        public sealed partial class AiStatusResponse : IEquatable<AiStatusResponse>, IStructuralEquatable, IComparable<AiStatusResponse>, IComparable, IStructuralComparable
        {
            /// <summary>
            /// Each download property returns an option, so None stays distinct from Some 0 or any
            /// other present value. The Field numbers 7 through 17 fix each member's position in
            /// the record's field order.
            /// </summary>
            [CompilationMapping(SourceConstructFlags.Field, 7)]
            public FSharpOption<string> downloadResource => this.resourceName;

            [CompilationMapping(SourceConstructFlags.Field, 8)]
            public FSharpOption<int> downloadPercent => this.percentValue;

            [CompilationMapping(SourceConstructFlags.Field, 9)]
            public FSharpOption<int> downloadIndex => this.indexValue;

            [CompilationMapping(SourceConstructFlags.Field, 10)]
            public FSharpOption<int> downloadTotal => this.storedDownloadTotal;

            [CompilationMapping(SourceConstructFlags.Field, 11)]
            public FSharpOption<long> downloadBytesDone => this.bytesDoneValue;

            [CompilationMapping(SourceConstructFlags.Field, 12)]
            public FSharpOption<long> downloadTotalBytes => this.storedDownloadTotalBytes;

            [CompilationMapping(SourceConstructFlags.Field, 13)]
            public FSharpOption<double> downloadBytesPerSecond => this.bytesPerSecondValue;

            [CompilationMapping(SourceConstructFlags.Field, 14)]
            public FSharpOption<int> downloadEtaSeconds => this.etaValue;

            /// <summary>
            /// resultId, submissionError and lastError are string options, and the equality and
            /// ordering members below compare them structurally.
            /// </summary>
            [CompilationMapping(SourceConstructFlags.Field, 15)]
            public FSharpOption<string> resultId => this.resultKey;

            [CompilationMapping(SourceConstructFlags.Field, 16)]
            public FSharpOption<string> submissionError => this.submissionErrorText;

            [CompilationMapping(SourceConstructFlags.Field, 17)]
            public FSharpOption<string> lastError => this.lastErrorText;

            public override string ToString()
            {
                // Formats the whole value through F# printf with a format string fetched from
                // StringTable, so the text's shape comes from that table entry and not from this
                // method.
                return ExtraTopLevelOperators.PrintFormatToString(new Microsoft.FSharp.Core.PrintfFormat<FSharpFunc<AiStatusResponse, string>, Unit, string, string, AiStatusResponse>(StringTable.LookupString(-1293266506))).Invoke(this);
            }

            /// <summary>
            /// A non-null receiver against null gives 1, null against non-null gives -1, and two
            /// nulls give 0. Only two non-null values reach CompareAiStatusResponse.
            /// </summary>
            public int CompareTo(AiStatusResponse obj)
            {
                if (this != null)
                {
                    if (obj != null)
                    {
                        return CompareAiStatusResponse(this, obj, null);
                    }

                    return 1;
                }
                else if (obj != null)
                {
                    return -1;
                }

                return 0;
            }

            /// <summary>
            /// The cast throws InvalidCastException when obj is some other type, while a null obj
            /// casts to null and yields 1.
            /// </summary>
            public int CompareTo(object obj)
            {
                return CompareTo((AiStatusResponse)obj);
            }

            /// <summary>
            /// Follows the same null rules as the typed overload but passes the caller's comparer
            /// comp on to CompareStatus.
            /// </summary>
            public int CompareTo(object obj, IComparer comp)
            {
                AiStatusResponse aiStatusResponse = (AiStatusResponse)obj;
                if (this != null)
                {
                    if ((AiStatusResponse)obj != null)
                    {
                        return CompareStatus(comp, this, aiStatusResponse, null);
                    }

                    return 1;
                }
                else if ((AiStatusResponse)obj != null)
                {
                    return -1;
                }

                return 0;
            }

            /// <summary>
            /// A null receiver hashes to 0; otherwise GetStatusHashCode builds the hash using comp.
            /// </summary>
            public int GetHashCode(IEqualityComparer comp)
            {
                if (this != null)
                {
                    return GetStatusHashCode(comp, this, null);
                }

                return 0;
            }

            /// <summary>
            /// Passes F#'s generic equality comparer, so this hash matches the one a caller gets by
            /// passing that comparer explicitly.
            /// </summary>
            public sealed override int GetHashCode()
            {
                return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
            }

            /// <summary>
            /// Tests isAvailable and phaseText inline, so a mismatch there returns false without
            /// calling StatusEqualsCore. The static string.Equals is ordinal and treats two null
            /// strings as equal.
            /// </summary>
            public bool Equals(AiStatusResponse obj, IEqualityComparer comp)
            {
                if (this != null)
                {
                    if (obj != null)
                    {
                        if (isAvailable == obj.isAvailable)
                        {
                            if (string.Equals(phaseText, obj.phaseText))
                            {
                                return StatusEqualsCore(this, obj, comp, null);
                            }

                            return false;
                        }

                        return false;
                    }

                    return false;
                }

                return obj == null;
            }

            public bool Equals(object obj, IEqualityComparer comp)
            {
                if (obj is AiStatusResponse obj2)
                {
                    return Equals(obj2, comp);
                }

                return false;
            }

            /// <summary>
            /// Checks eight fields in a fixed order and returns false at the first difference.
            /// Scalars use ==, and the option fields use F# ER equality, which treats None as equal
            /// to None and compares the contents of two Some values. StatusEqualsFast runs only
            /// after all eight checks pass.
            /// </summary>
            public bool Equals(AiStatusResponse obj)
            {
                if (this != null)
                {
                    if (obj != null)
                    {
                        if (isAvailable == obj.isAvailable)
                        {
                            if (string.Equals(phaseText, obj.phaseText))
                            {
                                if (elapsedSecondsValue == obj.elapsedSecondsValue)
                                {
                                    if (cancelFlag == obj.cancelFlag)
                                    {
                                        if (activeJobs == obj.activeJobs)
                                        {
                                            if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<int>>(cellIndexValue, obj.cellIndexValue))
                                            {
                                                if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<string>>(cellLabelText, obj.cellLabelText))
                                                {
                                                    if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<string>>(resourceName, obj.resourceName))
                                                    {
                                                        return StatusEqualsFast(this, obj, null);
                                                    }

                                                    return false;
                                                }

                                                return false;
                                            }

                                            return false;
                                        }

                                        return false;
                                    }

                                    return false;
                                }

                                return false;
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
            /// Any argument that is not an AiStatusResponse, null included, gives false rather than
            /// throwing.
            /// </summary>
            public sealed override bool Equals(object obj)
            {
                if (obj is AiStatusResponse obj2)
                {
                    return Equals(obj2);
                }

                return false;
            }
        }
    }
}
