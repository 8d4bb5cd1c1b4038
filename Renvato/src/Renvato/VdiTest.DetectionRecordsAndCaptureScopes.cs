/*
 * Holds record types used by the VDI test code, with their equality, hashing and ordering, plus
 * small disposable scope objects and the closures that drive a cancellable capture loop.
 * DetectOnlyResult, DetectionResult, QualityStats and ScoredFrameInput compare field by field.
 * Each has a typed path for IEquatable and a comparer-taking path for IStructuralEquatable, and
 * the ordered types also implement IStructuralComparable. CaptureScope and TimerPeriodScope undo
 * one setup step in Dispose only when their flag is set, and GcLatencyRestorer passes its flag to
 * a helper. CaptureLoopBody builds an async while loop whose guard is CancellationCheck and whose
 * body is a delayed DelayedSamplingStep, all sharing the same mutable ref cells.
 */
using System;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Control;
using Microsoft.FSharp.Core;

namespace Renvato
{
    public static partial class VdiTest
    {
        public sealed partial class DetectOnlyResult : global::System.IEquatable<global::Renvato.VdiTest.DetectOnlyResult>, global::System.Collections.IStructuralEquatable, global::System.IComparable<global::Renvato.VdiTest.DetectOnlyResult>, global::System.IComparable, global::System.Collections.IStructuralComparable
        {
            /// <summary>
            /// Casts before comparing, so an argument of another type throws InvalidCastException
            /// instead of returning a value; a null argument passes the cast unchanged.
            /// </summary>
            public int CompareTo(global::System.Object obj)
            {
                return this.CompareTo((global::Renvato.VdiTest.DetectOnlyResult)obj);
            }

            /// <summary>
            /// Orders by CountValue first and falls back to the Marker comparison only when the
            /// counts tie, passing the caller's comparer down so the marker can use it. A non-null
            /// receiver compared against null returns 1, so null sorts before any instance.
            /// </summary>
            public int CompareTo(global::System.Object obj, global::System.Collections.IComparer comparer)
            {
                // Casts once up front; a wrong type throws here before any field is read.
                global::Renvato.VdiTest.DetectOnlyResult other = (global::Renvato.VdiTest.DetectOnlyResult)obj;
                if (this != null)
                {
                    if ((global::Renvato.VdiTest.DetectOnlyResult)obj != null)
                    {
                        int comparison;
                        int thisCount = this.CountValue;
                        int otherCount = other.CountValue;
                        // Gives -1, 0 or 1 without subtracting, so counts near int.MinValue or
                        // int.MaxValue cannot overflow. With thisCount 5 and otherCount 3 the
                        // first term is 1 and the second 0, giving 1; with 3 against 5 it gives 0
                        // - 1 = -1.
                        comparison = (thisCount > otherCount ? 1 : 0) - (thisCount < otherCount ? 1 : 0);
                        if (comparison < 0)
                        {
                            return comparison;
                        }
                        else
                        {
                            if (comparison > 0)
                            {
                                return comparison;
                            }
                            else
                            {
                                global::Renvato.Tests.Vdi.ProgressSink.MarkerBox thisMarker = this.Marker;
                                global::Renvato.Tests.Vdi.ProgressSink.MarkerBox otherMarker = other.Marker;
                                // Reached only on equal counts, so two results that both have
                                // count 4 are ordered by their markers' own structural comparison.
                                return thisMarker.CompareTo(otherMarker, comparer);
                            }
                        }
                    }
                    else
                    {
                        // The argument was null while the receiver exists, so the receiver sorts
                        // after it.
                        return 1;
                    }
                }
                else
                {
                    if ((global::Renvato.VdiTest.DetectOnlyResult)obj != null)
                    {
                        return -1;
                    }
                    else
                    {
                        return 0;
                    }
                }
            }

            /// <summary>
            /// Folds Marker and then CountValue into one value, seeded at 0, with the same
            /// shift-and-add step each time. Equality checks the same two fields, so equal results
            /// hash alike as long as the marker's hash agrees with its MatchesWith under the same
            /// comparer.
            /// </summary>
            public int GetHashCode(global::System.Collections.IEqualityComparer comparer)
            {
                if (this != null)
                {
                    int hash = 0;
                    // On this first step hash is 0, so both shift terms vanish and the result is
                    // -1640531527 plus the marker hash: a marker hash of 10 gives -1640531517. The
                    // additions wrap on overflow unless the project turns on checked arithmetic.
                    hash = -1640531527 + (this.Marker.GetHashCode(comparer) + ((hash << 6) + (hash >> 2)));
                    // Mixes the previous hash through hash << 6 and hash >> 2 before adding
                    // CountValue, so the result depends on the order in which the fields are
                    // folded.
                    hash = -1640531527 + (this.CountValue + ((hash << 6) + (hash >> 2)));
                    return hash;
                }
                else
                {
                    return 0;
                }
            }

            public sealed override int GetHashCode()
            {
                // Uses F#'s generic equality comparer, so the plain hash follows the same field
                // rules as the comparer-taking overload.
                return this.GetHashCode(global::Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer);
            }

            /// <summary>
            /// Equality under a supplied comparer: the counts must match exactly, and then the
            /// markers decide through their own MatchesWith with the same comparer. A null other is
            /// unequal to any instance.
            /// </summary>
            public bool MatchesWith(global::Renvato.VdiTest.DetectOnlyResult other, global::System.Collections.IEqualityComparer comparer)
            {
                if (this != null)
                {
                    if (other != null)
                    {
                        if (this.CountValue == other.CountValue)
                        {
                            global::Renvato.Tests.Vdi.ProgressSink.MarkerBox thisMarker = this.Marker;
                            global::Renvato.Tests.Vdi.ProgressSink.MarkerBox otherMarker = other.Marker;
                            return thisMarker.MatchesWith(otherMarker, comparer);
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
                    return other == null;
                }
            }

            /// <summary>
            /// Returns false for null or for an object of any other type instead of throwing,
            /// unlike CompareTo(object).
            /// </summary>
            public bool Equals(global::System.Object obj, global::System.Collections.IEqualityComparer comparer)
            {
                global::Renvato.VdiTest.DetectOnlyResult self = this;
                global::Renvato.VdiTest.DetectOnlyResult other = obj as global::Renvato.VdiTest.DetectOnlyResult;
                if (other != null)
                {
                    return self.MatchesWith(other, comparer);
                }
                else
                {
                    return false;
                }
            }

            /// <summary>
            /// Typed equality used by IEquatable. It checks the same two fields as MatchesWith, but
            /// compares the markers with Marker.Equals instead of passing a comparer.
            /// </summary>
            public bool Equals(global::Renvato.VdiTest.DetectOnlyResult other)
            {
                if (this != null)
                {
                    if (other != null)
                    {
                        if (this.CountValue == other.CountValue)
                        {
                            return this.Marker.Equals(other.Marker);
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
                    return other == null;
                }
            }

            /// <summary>
            /// Routes through the typed Equals, so the object overload and the comparer-based
            /// GetHashCode() both depend on CountValue and Marker alone.
            /// </summary>
            public sealed override bool Equals(global::System.Object obj)
            {
                global::Renvato.VdiTest.DetectOnlyResult other = obj as global::Renvato.VdiTest.DetectOnlyResult;
                if (other != null)
                {
                    return this.Equals(other);
                }
                else
                {
                    return false;
                }
            }
        }

        [global::System.Serializable]
        [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.RecordType | global::Microsoft.FSharp.Core.SourceConstructFlags.NonPublicRepresentation)]
        internal sealed partial class DetectionResult : global::System.IEquatable<global::Renvato.VdiTest.DetectionResult>, global::System.Collections.IStructuralEquatable
        {
            /// <summary>
            /// Record field 0, read through Index. Both equality paths test it first, so results
            /// with different indexes never compare equal, whatever their rectangles.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            internal int index;

            /// <summary>
            /// Record field 1. It is compared as a value, so two results match only when X, Y,
            /// Width and Height all agree.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            internal global::System.Drawing.Rectangle bounds;

            /// <summary>
            /// Record field 2, a second rectangle that is checked after bounds.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            internal global::System.Drawing.Rectangle region;

            /// <summary>
            /// Optional rectangle: None equals only None, and two Some values are equal when their
            /// rectangles are.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            internal FSharpOption<global::System.Drawing.Rectangle> extraRegion;

            /// <summary>
            /// Array of Emgu CV images, exposed through Images2. Both equality paths compare it
            /// with F# generic equality, which compares arrays element by element rather than by
            /// reference.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            internal global::Emgu.CV.Mat[] Images;

            /// <summary>
            /// Optional decoded payload, exposed through Payload2. It is the last field compared
            /// and the first one folded into the hash.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            internal FSharpOption<global::Renvato.Tests.Vdi.QrDecoder.QrPayload> Payload;

            /// <summary>
            /// The DynamicDependency attribute keeps this type's fields and properties when the
            /// assembly is trimmed. The body stores the six values as given, with no validation,
            /// and keeps the caller's Images array reference, so later changes to its elements show
            /// through this record.
            /// </summary>
            [global::System.Diagnostics.CodeAnalysis.DynamicDependency(global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(global::Renvato.VdiTest.DetectionResult))]
            internal DetectionResult(
                int index,
                global::System.Drawing.Rectangle bounds,
                global::System.Drawing.Rectangle region,
                FSharpOption<global::System.Drawing.Rectangle> extraRegion,
                global::Emgu.CV.Mat[] images,
                FSharpOption<global::Renvato.Tests.Vdi.QrDecoder.QrPayload> payload)
            {
                this.index = index;
                this.bounds = bounds;
                this.region = region;
                this.extraRegion = extraRegion;
                this.Images = images;
                this.Payload = payload;
            }

            /// <summary>
            /// The CompilationMapping index gives this property's position in the record, 0 through
            /// 5, matching the constructor's argument order.
            /// </summary>
            [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 0)]
            internal int Index
            {
                [global::System.Diagnostics.DebuggerNonUserCode]
                get
                {
                    return this.index;
                }
            }

            [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 1)]
            internal global::System.Drawing.Rectangle Bounds
            {
                [global::System.Diagnostics.DebuggerNonUserCode]
                get
                {
                    return this.bounds;
                }
            }

            [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 2)]
            internal global::System.Drawing.Rectangle Region
            {
                [global::System.Diagnostics.DebuggerNonUserCode]
                get
                {
                    return this.region;
                }
            }

            [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 3)]
            internal FSharpOption<global::System.Drawing.Rectangle> ExtraRegion
            {
                [global::System.Diagnostics.DebuggerNonUserCode]
                get
                {
                    return this.extraRegion;
                }
            }

            /// <summary>
            /// Returns the Images field; the property and the field differ only in name.
            /// </summary>
            [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 4)]
            internal global::Emgu.CV.Mat[] Images2
            {
                [global::System.Diagnostics.DebuggerNonUserCode]
                get
                {
                    return this.Images;
                }
            }

            /// <summary>
            /// Returns the Payload field.
            /// </summary>
            [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 5)]
            internal FSharpOption<global::Renvato.Tests.Vdi.QrDecoder.QrPayload> Payload2
            {
                [global::System.Diagnostics.DebuggerNonUserCode]
                get
                {
                    return this.Payload;
                }
            }

            /// <summary>
            /// Formats the record through an F# printf format whose text comes from
            /// ResourceDecoder.LookupString. QualityStats and ScoredFrameInput pass the same lookup
            /// key.
            /// </summary>
            public override string ToString()
            {
                return global::Microsoft.FSharp.Core.ExtraTopLevelOperators.PrintFormatToString<global::Microsoft.FSharp.Core.FSharpFunc<global::Renvato.VdiTest.DetectionResult, global::System.String>>(new global::Microsoft.FSharp.Core.PrintfFormat<global::Microsoft.FSharp.Core.FSharpFunc<global::Renvato.VdiTest.DetectionResult, global::System.String>, global::Microsoft.FSharp.Core.Unit, global::System.String, global::System.String, global::Renvato.VdiTest.DetectionResult>(global::ResourceDecoder.LookupString(-1293266506))).Invoke(this);
            }

            /// <summary>
            /// Folds the fields in reverse declaration order, Payload first and index last, each
            /// through F# generic hashing with the given comparer. Records that are equal under
            /// MatchesWith with the same comparer therefore hash alike.
            /// </summary>
            public int GetHashCode(global::System.Collections.IEqualityComparer comparer)
            {
                if (this != null)
                {
                    int hash = 0;
                    // Seed step: with hash 0 the shift terms are 0, so the value is -1640531527
                    // plus the payload's hash.
                    hash = -1640531527 + (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<global::Renvato.Tests.Vdi.QrDecoder.QrPayload>>(comparer, this.Payload) + ((hash << 6) + (hash >> 2)));
                    hash = -1640531527 + (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<global::Emgu.CV.Mat[]>(comparer, this.Images) + ((hash << 6) + (hash >> 2)));
                    hash = -1640531527 + (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<global::System.Drawing.Rectangle>>(comparer, this.extraRegion) + ((hash << 6) + (hash >> 2)));
                    hash = -1640531527 + (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<global::System.Drawing.Rectangle>(comparer, this.region) + ((hash << 6) + (hash >> 2)));
                    hash = -1640531527 + (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<global::System.Drawing.Rectangle>(comparer, this.bounds) + ((hash << 6) + (hash >> 2)));
                    // index is added as its raw int value with no hashing call, on top of the
                    // mixed hash of the other five fields.
                    hash = -1640531527 + (this.index + ((hash << 6) + (hash >> 2)));
                    return hash;
                }
                else
                {
                    return 0;
                }
            }

            public sealed override int GetHashCode()
            {
                return this.GetHashCode(global::Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer);
            }

            /// <summary>
            /// Compares the fields in declaration order and stops at the first difference, so index
            /// and the rectangles are checked before the image array and the payload. Each non-int
            /// field goes through F# generic equality with the supplied comparer.
            /// </summary>
            internal bool MatchesWith(global::Renvato.VdiTest.DetectionResult other, global::System.Collections.IEqualityComparer comparer)
            {
                if (this != null)
                {
                    if (other != null)
                    {
                        if (this.index == other.index)
                        {
                            if (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<global::System.Drawing.Rectangle>(comparer, this.bounds, other.bounds))
                            {
                                if (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<global::System.Drawing.Rectangle>(comparer, this.region, other.region))
                                {
                                    if (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<global::System.Drawing.Rectangle>>(comparer, this.extraRegion, other.extraRegion))
                                    {
                                        if (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<global::Emgu.CV.Mat[]>(comparer, this.Images, other.Images))
                                        {
                                            return global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<global::Renvato.Tests.Vdi.QrDecoder.QrPayload>>(comparer, this.Payload, other.Payload);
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
                    return other == null;
                }
            }

            public bool Equals(global::System.Object obj, global::System.Collections.IEqualityComparer comparer)
            {
                global::Renvato.VdiTest.DetectionResult other = obj as global::Renvato.VdiTest.DetectionResult;
                if (other != null)
                {
                    return this.MatchesWith(other, comparer);
                }
                else
                {
                    return false;
                }
            }

            /// <summary>
            /// Uses the same field order as MatchesWith, but with the ER form of F# generic
            /// equality, the equivalence-relation form used for plain Equals, and no external
            /// comparer.
            /// </summary>
            public bool Equals(global::Renvato.VdiTest.DetectionResult other)
            {
                if (this != null)
                {
                    if (other != null)
                    {
                        if (this.index == other.index)
                        {
                            if (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<global::System.Drawing.Rectangle>(this.bounds, other.bounds))
                            {
                                if (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<global::System.Drawing.Rectangle>(this.region, other.region))
                                {
                                    if (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<global::System.Drawing.Rectangle>>(this.extraRegion, other.extraRegion))
                                    {
                                        if (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<global::Emgu.CV.Mat[]>(this.Images, other.Images))
                                        {
                                            return global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<global::Renvato.Tests.Vdi.QrDecoder.QrPayload>>(this.Payload, other.Payload);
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
                    return other == null;
                }
            }

            /// <summary>
            /// Any argument that is not a DetectionResult, null included, gives false.
            /// </summary>
            public sealed override bool Equals(global::System.Object obj)
            {
                global::Renvato.VdiTest.DetectionResult other = obj as global::Renvato.VdiTest.DetectionResult;
                if (other != null)
                {
                    return this.Equals(other);
                }
                else
                {
                    return false;
                }
            }
        }

        /// <summary>
        /// Record of four integer quality figures with value equality and ordering. The ordering
        /// itself is computed by VdiTest.CompareQualityStats and CompareQualityStatsCore, not in
        /// this type.
        /// </summary>
        [global::System.Serializable]
        [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.RecordType | global::Microsoft.FSharp.Core.SourceConstructFlags.NonPublicRepresentation)]
        internal sealed class QualityStats : global::System.IEquatable<global::Renvato.VdiTest.QualityStats>, global::System.Collections.IStructuralEquatable, global::System.IComparable<global::Renvato.VdiTest.QualityStats>, global::System.IComparable, global::System.Collections.IStructuralComparable
        {
            /// <summary>
            /// Record field 0. It is the first field checked for equality and the last one folded
            /// into the hash.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            internal int sharpness;

            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            internal int contrast;

            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            internal int exposure;

            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            internal int noise;

            /// <summary>
            /// Stores the four integers as given, with no range checks, so any int, including a
            /// negative one, is accepted.
            /// </summary>
            [global::System.Diagnostics.CodeAnalysis.DynamicDependency(global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(global::Renvato.VdiTest.QualityStats))]
            internal QualityStats(int sharpness, int contrast, int exposure, int noise)
            {
                this.sharpness = sharpness;
                this.contrast = contrast;
                this.exposure = exposure;
                this.noise = noise;
            }

            [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 0)]
            internal int Sharpness
            {
                [global::System.Diagnostics.DebuggerNonUserCode]
                get
                {
                    return this.sharpness;
                }
            }

            [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 1)]
            internal int Contrast
            {
                [global::System.Diagnostics.DebuggerNonUserCode]
                get
                {
                    return this.contrast;
                }
            }

            [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 2)]
            internal int Exposure
            {
                [global::System.Diagnostics.DebuggerNonUserCode]
                get
                {
                    return this.exposure;
                }
            }

            [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 3)]
            internal int Noise
            {
                [global::System.Diagnostics.DebuggerNonUserCode]
                get
                {
                    return this.noise;
                }
            }

            /// <summary>
            /// Uses the same format lookup key as the other records in this file.
            /// </summary>
            public override string ToString()
            {
                return global::Microsoft.FSharp.Core.ExtraTopLevelOperators.PrintFormatToString<global::Microsoft.FSharp.Core.FSharpFunc<global::Renvato.VdiTest.QualityStats, global::System.String>>(new global::Microsoft.FSharp.Core.PrintfFormat<global::Microsoft.FSharp.Core.FSharpFunc<global::Renvato.VdiTest.QualityStats, global::System.String>, global::Microsoft.FSharp.Core.Unit, global::System.String, global::System.String, global::Renvato.VdiTest.QualityStats>(global::ResourceDecoder.LookupString(-1293266506))).Invoke(this);
            }

            /// <summary>
            /// Handles nulls here and sends two non-null records to VdiTest.CompareQualityStats
            /// with a null third argument. A null other sorts before any instance, so this returns
            /// 1 for it.
            /// </summary>
            public int CompareTo(global::Renvato.VdiTest.QualityStats other)
            {
                if (this != null)
                {
                    if (other != null)
                    {
                        return global::Renvato.VdiTest.CompareQualityStats(this, other, null);
                    }
                    else
                    {
                        return 1;
                    }
                }
                else
                {
                    if (other != null)
                    {
                        return -1;
                    }
                    else
                    {
                        return 0;
                    }
                }
            }

            /// <summary>
            /// Casts first, so an object of another type throws InvalidCastException. A null
            /// argument passes through to the typed overload above, which returns 1.
            /// </summary>
            public int CompareTo(global::System.Object obj)
            {
                return this.CompareTo((global::Renvato.VdiTest.QualityStats)obj);
            }

            /// <summary>
            /// Structural comparison. It handles nulls the same way as the typed CompareTo and then
            /// calls CompareQualityStatsCore for two instances. The comparer argument is not
            /// forwarded; null is passed in its place.
            /// </summary>
            public int CompareTo(global::System.Object obj, global::System.Collections.IComparer comparer)
            {
                global::Renvato.VdiTest.QualityStats other = (global::Renvato.VdiTest.QualityStats)obj;
                if (this != null)
                {
                    if ((global::Renvato.VdiTest.QualityStats)obj != null)
                    {
                        return global::Renvato.VdiTest.CompareQualityStatsCore(this, other, null);
                    }
                    else
                    {
                        return 1;
                    }
                }
                else
                {
                    if ((global::Renvato.VdiTest.QualityStats)obj != null)
                    {
                        return -1;
                    }
                    else
                    {
                        return 0;
                    }
                }
            }

            /// <summary>
            /// Folds noise, exposure, contrast and then sharpness, the reverse of declaration
            /// order. The comparer is never consulted because every field is an int.
            /// </summary>
            public int GetHashCode(global::System.Collections.IEqualityComparer comparer)
            {
                if (this != null)
                {
                    int hash = 0;
                    // Seed step: hash 0 makes both shifts 0, so noise 3 gives -1640531527 + 3 =
                    // -1640531524.
                    hash = -1640531527 + (this.noise + ((hash << 6) + (hash >> 2)));
                    // Each later step shifts the running hash left by 6 and right by 2, with the
                    // right shift keeping the sign, then adds both results, the field and the
                    // constant.
                    hash = -1640531527 + (this.exposure + ((hash << 6) + (hash >> 2)));
                    hash = -1640531527 + (this.contrast + ((hash << 6) + (hash >> 2)));
                    hash = -1640531527 + (this.sharpness + ((hash << 6) + (hash >> 2)));
                    return hash;
                }
                else
                {
                    return 0;
                }
            }

            public sealed override int GetHashCode()
            {
                return this.GetHashCode(global::Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer);
            }

            /// <summary>
            /// Integer fields need no comparer, so this gives the same answer as the typed Equals:
            /// all four fields must be equal, checked from sharpness onward.
            /// </summary>
            internal bool MatchesWith(global::Renvato.VdiTest.QualityStats other, global::System.Collections.IEqualityComparer comparer)
            {
                if (this != null)
                {
                    if (other != null)
                    {
                        if (this.sharpness == other.sharpness)
                        {
                            if (this.contrast == other.contrast)
                            {
                                if (this.exposure == other.exposure)
                                {
                                    return this.noise == other.noise;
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
                    return other == null;
                }
            }

            /// <summary>
            /// Null, or an object that is not a QualityStats, returns false.
            /// </summary>
            public bool Equals(global::System.Object obj, global::System.Collections.IEqualityComparer comparer)
            {
                global::Renvato.VdiTest.QualityStats self = this;
                global::Renvato.VdiTest.QualityStats other = obj as global::Renvato.VdiTest.QualityStats;
                if (other != null)
                {
                    return self.MatchesWith(other, comparer);
                }
                else
                {
                    return false;
                }
            }

            /// <summary>
            /// Typed equality for IEquatable. Two records with sharpness 5, contrast 7, exposure 2
            /// and noise 1 are equal, and changing any one field makes them unequal.
            /// </summary>
            public bool Equals(global::Renvato.VdiTest.QualityStats other)
            {
                if (this != null)
                {
                    if (other != null)
                    {
                        if (this.sharpness == other.sharpness)
                        {
                            if (this.contrast == other.contrast)
                            {
                                if (this.exposure == other.exposure)
                                {
                                    return this.noise == other.noise;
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
                    return other == null;
                }
            }

            public sealed override bool Equals(global::System.Object obj)
            {
                global::Renvato.VdiTest.QualityStats other = obj as global::Renvato.VdiTest.QualityStats;
                if (other != null)
                {
                    return this.Equals(other);
                }
                else
                {
                    return false;
                }
            }
        }

        [global::System.Serializable]
        [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.RecordType | global::Microsoft.FSharp.Core.SourceConstructFlags.NonPublicRepresentation)]
        internal sealed partial class ScoredFrameInput : global::System.IEquatable<global::Renvato.VdiTest.ScoredFrameInput>, global::System.Collections.IStructuralEquatable
        {
            /// <summary>
            /// Frame for this input. It is compared first through its own Equals, so a frame
            /// difference ends the check before number and region are looked at.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            internal global::Renvato.VdiTypes.CapturedFrame frame;

            /// <summary>
            /// Integer compared after the frame and before the region.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            internal int number;

            /// <summary>
            /// Rectangle compared last and folded into the hash first.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            internal global::System.Drawing.Rectangle region;

            /// <summary>
            /// Keeps the frame reference as passed, with no copy and no checks.
            /// </summary>
            [global::System.Diagnostics.CodeAnalysis.DynamicDependency(global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(global::Renvato.VdiTest.ScoredFrameInput))]
            internal ScoredFrameInput(
                global::Renvato.VdiTypes.CapturedFrame frame,
                int number,
                global::System.Drawing.Rectangle region)
            {
                this.frame = frame;
                this.number = number;
                this.region = region;
            }

            [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 0)]
            internal global::Renvato.VdiTypes.CapturedFrame Frame
            {
                [global::System.Diagnostics.DebuggerNonUserCode]
                get
                {
                    return this.frame;
                }
            }

            [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 1)]
            internal int Number
            {
                [global::System.Diagnostics.DebuggerNonUserCode]
                get
                {
                    return this.number;
                }
            }

            [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 2)]
            internal global::System.Drawing.Rectangle Region
            {
                [global::System.Diagnostics.DebuggerNonUserCode]
                get
                {
                    return this.region;
                }
            }

            public override string ToString()
            {
                return global::Microsoft.FSharp.Core.ExtraTopLevelOperators.PrintFormatToString<global::Microsoft.FSharp.Core.FSharpFunc<global::Renvato.VdiTest.ScoredFrameInput, global::System.String>>(new global::Microsoft.FSharp.Core.PrintfFormat<global::Microsoft.FSharp.Core.FSharpFunc<global::Renvato.VdiTest.ScoredFrameInput, global::System.String>, global::Microsoft.FSharp.Core.Unit, global::System.String, global::System.String, global::Renvato.VdiTest.ScoredFrameInput>(global::ResourceDecoder.LookupString(-1293266506))).Invoke(this);
            }

            /// <summary>
            /// Hashes region, number and frame in that order, the reverse of declaration order; the
            /// frame uses its own comparer-taking GetHashCode.
            /// </summary>
            public int GetHashCode(global::System.Collections.IEqualityComparer comparer)
            {
                if (this != null)
                {
                    int hash = 0;
                    // Seed step: hash 0, so the result is -1640531527 plus the region's hash.
                    hash = -1640531527 + (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<global::System.Drawing.Rectangle>(comparer, this.region) + ((hash << 6) + (hash >> 2)));
                    hash = -1640531527 + (this.number + ((hash << 6) + (hash >> 2)));
                    hash = -1640531527 + (this.frame.GetHashCode(comparer) + ((hash << 6) + (hash >> 2)));
                    return hash;
                }
                else
                {
                    return 0;
                }
            }

            public sealed override int GetHashCode()
            {
                return this.GetHashCode(global::Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer);
            }

            /// <summary>
            /// Tests the frame with its comparer-taking Equals, then number, then region with the
            /// same comparer.
            /// </summary>
            internal bool MatchesWith(global::Renvato.VdiTest.ScoredFrameInput other, global::System.Collections.IEqualityComparer comparer)
            {
                if (this != null)
                {
                    if (other != null)
                    {
                        global::Renvato.VdiTypes.CapturedFrame thisFrame = this.frame;
                        global::Renvato.VdiTypes.CapturedFrame otherFrame = other.frame;
                        if (thisFrame.Equals(otherFrame, comparer))
                        {
                            if (this.number == other.number)
                            {
                                return global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<global::System.Drawing.Rectangle>(comparer, this.region, other.region);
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
                    return other == null;
                }
            }

            public bool Equals(global::System.Object obj, global::System.Collections.IEqualityComparer comparer)
            {
                global::Renvato.VdiTest.ScoredFrameInput other = obj as global::Renvato.VdiTest.ScoredFrameInput;
                if (other != null)
                {
                    return this.MatchesWith(other, comparer);
                }
                else
                {
                    return false;
                }
            }

            /// <summary>
            /// Typed path: frame.Equals without a comparer, then number, then region with the ER
            /// form of generic equality.
            /// </summary>
            public bool Equals(global::Renvato.VdiTest.ScoredFrameInput other)
            {
                if (this != null)
                {
                    if (other != null)
                    {
                        if (this.frame.Equals(other.frame))
                        {
                            if (this.number == other.number)
                            {
                                return global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<global::System.Drawing.Rectangle>(this.region, other.region);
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
                    return other == null;
                }
            }

            public sealed override bool Equals(global::System.Object obj)
            {
                global::Renvato.VdiTest.ScoredFrameInput other = obj as global::Renvato.VdiTest.ScoredFrameInput;
                if (other != null)
                {
                    return this.Equals(other);
                }
                else
                {
                    return false;
                }
            }
        }

        /// <summary>
        /// Disposable holder for a ScreenCapture that disposes it only when the shared flag is true
        /// at the moment Dispose runs. The fields are public and set directly, so both must be
        /// assigned before disposal.
        /// </summary>
        [global::System.Serializable]
        [global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Auto, CharSet = global::System.Runtime.InteropServices.CharSet.Auto)]
        [global::System.Runtime.CompilerServices.SpecialName]
        [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Closure)]
        internal sealed class CaptureScope : global::System.IDisposable
        {
            public global::Renvato.Tests.Vdi.Platform.ScreenCapture capture;
            /// <summary>
            /// Ref cell read at disposal time rather than copied, so any holder of the same cell
            /// can still decide whether the capture is released. With contents false, the capture
            /// is left open for another owner to dispose.
            /// </summary>
            public FSharpRef<bool> disposeCapture;

            /// <summary>
            /// Explicit implementation, reached through a using block or an IDisposable cast. A
            /// second call with the flag still true calls capture.Dispose again.
            /// </summary>
            void global::System.IDisposable.Dispose()
            {
                if (this.disposeCapture.contents)
                {
                    this.capture.Dispose();
                    return;
                }
                else
                {
                    return;
                }
            }
        }

        /// <summary>
        /// Disposable that hands the saved GC latency mode and its flag to
        /// VdiTest.SetLatencyModeOnce.
        /// </summary>
        [global::System.Serializable]
        [global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Auto, CharSet = global::System.Runtime.InteropServices.CharSet.Auto)]
        [global::System.Runtime.CompilerServices.SpecialName]
        [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Closure)]
        internal sealed class GcLatencyRestorer : global::System.IDisposable
        {
            /// <summary>
            /// Latency mode passed to the helper on disposal.
            /// </summary>
            public global::System.Runtime.GCLatencyMode previousLatencyMode;
            /// <summary>
            /// Passed as the cell itself, not its value, so whatever the helper records in it is
            /// seen by every other holder of the same cell.
            /// </summary>
            public FSharpRef<bool> latencyRestored;

            void global::System.IDisposable.Dispose()
            {
                // All the work, including any use of latencyRestored, happens in
                // SetLatencyModeOnce; this method only forwards the two fields and a null third
                // argument.
                global::Renvato.VdiTest.SetLatencyModeOnce(this.previousLatencyMode, this.latencyRestored, null);
            }
        }

        /// <summary>
        /// Disposable that calls TimeEndPeriod only when timerRaised is true, so a scope whose
        /// period was never raised releases nothing.
        /// </summary>
        [global::System.Serializable]
        [global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Auto, CharSet = global::System.Runtime.InteropServices.CharSet.Auto)]
        [global::System.Runtime.CompilerServices.SpecialName]
        [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Closure)]
        internal sealed class TimerPeriodScope : global::System.IDisposable
        {
            /// <summary>
            /// Plain field rather than a ref cell like those in the other scopes, so it reflects
            /// only what was assigned on this object.
            /// </summary>
            public bool timerRaised;

            void global::System.IDisposable.Dispose()
            {
                if (this.timerRaised)
                {
                    // Passes 1 as the period; each end call must match the value the period was
                    // raised with.
                    global::Renvato.VdiTest.WinMmNative.TimeEndPeriod(1u);
                    return;
                }
                else
                {
                    return;
                }
            }
        }

        /// <summary>
        /// F# function value that, when invoked, returns the capture loop as an async workflow. It
        /// keeps all loop state in fields so that every iteration works with the same objects.
        /// </summary>
        [global::System.Serializable]
        internal sealed class CaptureLoopBody : global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Core.Unit, global::Microsoft.FSharp.Control.FSharpAsync<global::Microsoft.FSharp.Core.Unit>>
        {
            public global::Renvato.VdiTypes.VdiTestConfig config;
            public global::Renvato.Tests.Vdi.FrameMetrics.FrameMetricsAccumulator frameMetricsAcc;
            public global::Renvato.Tests.Vdi.LatencyTracker.LatencyTrackerState latencyState;
            /// <summary>
            /// These ref cells are shared with whoever built this closure, as are droppedFrames,
            /// prevFrameCount and inputWarned, so updates made inside the loop are visible to the
            /// builder after the loop ends.
            /// </summary>
            public FSharpRef<FSharpList<global::Renvato.VdiTypes.FrameQuality>> qualityScores;
            /// <summary>
            /// Cancellation of this source is the only stop condition the loop checks between
            /// passes.
            /// </summary>
            public global::System.Threading.CancellationTokenSource captureCts;
            public global::System.Diagnostics.Stopwatch captureClock;
            public FSharpRef<int> droppedFrames;
            public FSharpRef<int> prevFrameCount;
            public FSharpRef<bool> inputWarned;

            /// <summary>
            /// Copies each argument into the matching field without checks; the ref cells and
            /// objects stay shared, not cloned.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode]
            internal CaptureLoopBody(
                global::Renvato.VdiTypes.VdiTestConfig _config,
                global::Renvato.Tests.Vdi.FrameMetrics.FrameMetricsAccumulator _frameMetricsAcc,
                global::Renvato.Tests.Vdi.LatencyTracker.LatencyTrackerState _latencyState,
                FSharpRef<FSharpList<global::Renvato.VdiTypes.FrameQuality>> _qualityScores,
                global::System.Threading.CancellationTokenSource _captureCts,
                global::System.Diagnostics.Stopwatch _captureClock,
                FSharpRef<int> _droppedFrames,
                FSharpRef<int> _prevFrameCount,
                FSharpRef<bool> _inputWarned)
            {
                this.config = _config;
                this.frameMetricsAcc = _frameMetricsAcc;
                this.latencyState = _latencyState;
                this.qualityScores = _qualityScores;
                this.captureCts = _captureCts;
                this.captureClock = _captureClock;
                this.droppedFrames = _droppedFrames;
                this.prevFrameCount = _prevFrameCount;
                this.inputWarned = _inputWarned;
            }

            /// <summary>
            /// Builds the loop but runs nothing; the unit argument is ignored. The async While
            /// calls CancellationCheck before each pass, including the first. One
            /// DelayedSamplingStep is created here, and Delay makes its Invoke run afresh at the
            /// start of each pass. If captureCts is already cancelled when the workflow starts, the
            /// body never runs.
            /// </summary>
            public override global::Microsoft.FSharp.Control.FSharpAsync<global::Microsoft.FSharp.Core.Unit> Invoke(global::Microsoft.FSharp.Core.Unit unitVar)
            {
                return global::Microsoft.FSharp.Core.ExtraTopLevelOperators.DefaultAsyncBuilder.While(new global::Renvato.VdiTest.CancellationCheck(this.captureCts), global::Microsoft.FSharp.Core.ExtraTopLevelOperators.DefaultAsyncBuilder.Delay<global::Microsoft.FSharp.Core.Unit>(new global::Renvato.VdiTest.DelayedSamplingStep(this.config, this.frameMetricsAcc, this.latencyState, this.qualityScores, this.captureCts, this.captureClock, this.droppedFrames, this.prevFrameCount, this.inputWarned)));
            }
        }

        /// <summary>
        /// Loop guard that returns true while captureCts has not been cancelled.
        /// </summary>
        [global::System.Serializable]
        internal sealed class CancellationCheck : global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Core.Unit, bool>
        {
            public global::System.Threading.CancellationTokenSource captureCts;

            [global::System.Diagnostics.DebuggerNonUserCode]
            internal CancellationCheck(global::System.Threading.CancellationTokenSource _captureCts)
            {
                this.captureCts = _captureCts;
            }

            public override bool Invoke(global::Microsoft.FSharp.Core.Unit unitVar)
            {
                // Reads Token on every check, so a cancellation requested from any thread is seen
                // at the next guard call. Token throws ObjectDisposedException once the source is
                // disposed, so the source must outlive the loop.
                global::System.Threading.CancellationToken token = this.captureCts.Token;
                return !token.IsCancellationRequested;
            }
        }
    }
}
