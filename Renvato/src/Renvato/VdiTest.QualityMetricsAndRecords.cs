/*
 * Turns a list of per-frame quality readings into one metrics record, reads the centre pixel of an
 * Emgu CV Mat, and sets the GC latency mode at most once per flag cell. It also defines the
 * exception and record types used around that work. ComputeQualityMetrics is the main path: it
 * feeds a non-empty FSharpList of FrameQuality through the two MeanOf overloads, and both
 * overloads throw on an empty list. VdiFailure and VdiRejection are exceptions whose equality and
 * hash depend only on their Detail string. DeliveryStats and DetectOnlyResult are records with
 * field-by-field equality, hashing and ordering.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Runtime;
using System.Runtime.InteropServices;
using System.Globalization;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;
using Newtonsoft.Json.Linq;
using Emgu.CV;
using Renvato.Tests.Vdi;

namespace Renvato;

public static partial class VdiTest {
    /// <summary>
    /// Builds the metrics from the per-frame list. A time series taken through
    /// QualitySelector.Instance gives the median, min, max, spread and smoothness. Every other
    /// figure is a plain mean over all frames, and dupes is passed through unchanged. An empty list
    /// makes the first MeanOf call throw ArgumentException, so callers must supply at least one
    /// frame.
    /// </summary>
    internal static VdiTypes.VdiQualityMetrics ComputeQualityMetrics(FSharpList<VdiTypes.FrameQuality> results, int dupes, Unit _unitVar)
    {
        // times keeps frame order and is the list handed to the result record; the sorted copy
        // below is used only for the order statistics.
        FSharpList<double> times = ListModule.Map<VdiTypes.FrameQuality, double>(QualitySelector.Instance, results);
        double mean = MeanOf(times);
        // ListModule.Sort returns a new list, so times stays in frame order. Head and Last of the
        // sorted copy are the minimum and maximum, and the list cannot be empty here because
        // MeanOf has already thrown in that case.
        FSharpList<double> sorted = ListModule.Sort<double>(times);
        double minF = ListModule.Head<double>(sorted);
        double maxF = ListModule.Last<double>(sorted);
        int count = sorted.Length;
        double median;
        // An odd count takes the middle element; for example, 5 values give index 2.
        if(count % 2 == 1) {
            median = sorted[count / 2];
        }
        else {
            // An even count averages the two middle elements: for sorted [1, 2, 3, 4], count 4
            // reads indices 1 and 2 and gives (2 + 3) / 2 = 2.5. FSharpList indexing walks from
            // the head, so each access takes time linear in the index.
            median = (sorted[count / 2 - 1] + sorted[count / 2]) / 2;
        }
        double stdDev;
        // With more than one frame, the spread is the square root of the mean of
        // SquaredDeviationFromMean(mean) applied to each time. MeanOf divides by the count n, not
        // by n - 1.
        if(results.Length > 1) {
            stdDev = Math.Sqrt(MeanOf(ListModule.Map<double, double>(FuncConvert.FromFunc(SquaredDeviationFromMean(mean)), times)));
        }
        else {
            // A single frame has no spread, so the deviation is fixed at 0 and smoothness becomes
            // 100.
            stdDev = 0;
        }
        // Smoothness is 100 minus the deviation, clamped to the range 0..100: a deviation of 12.5
        // gives 87.5, and any deviation of 100 or more gives 0.
        double smoothness = Math.Max(0, Math.Min(100, 100 - stdDev));
        // The three values labelled R, G and B in the rgb string are the means of
        // AlignShiftXValue, AlignShiftYValue and AlignResponseValue, in that order.
        double avgR = MeanOf(results, q => q.AlignShiftXValue);
        double avgG = MeanOf(results, q => q.AlignShiftYValue);
        double avgB = MeanOf(results, q => q.AlignResponseValue);
        double first = MeanOf(results, q => q.SsimValue);
        double second = MeanOf(results, q => q.GmsdGradientValue);
        // The two delta-E readings (gradient and colour bars) are merged into one figure by
        // averaging their per-frame mean, e.g. 4 and 6 count as 5.
        double middle = MeanOf(results, q => (q.DeltaEGradientValue + q.DeltaEColorBarsValue) / 2d);
        double fifth = MeanOf(results, q => q.MsSsimTextValue);
        double sixth = MeanOf(results, q => q.BandingScoreValue);
        // The three PSNR means stay per channel and are stored as separate fields, not combined.
        double seventh = MeanOf(results, q => q.PsnrRValue);
        double eighth = MeanOf(results, q => q.PsnrGValue);
        double ninth = MeanOf(results, q => q.PsnrBValue);
        double colourGain = MeanOf(results, q => q.ColourGainValue);
        double colourOffset = MeanOf(results, q => q.ColourOffsetValue);
        // Invariant culture keeps '.' as the decimal separator on every machine locale; a mean
        // gain of 1.2345 and an offset of -0.5 give "1.23/-0.50".
        string quality = String.Format(CultureInfo.InvariantCulture, "{0:0.00}/{1:0.00}", colourGain, colourOffset);
        // Each value gets one decimal place: means of 1.24, 0.06 and 2 give "R/G/B: 1.2/0.1/2.0".
        string rgb = String.Format(CultureInfo.InvariantCulture, "R/G/B: {0:0.0}/{1:0.0}/{2:0.0}", avgR, avgG, avgB);
        // The arguments are positional: median, the eight means first through ninth, smoothness,
        // minF, maxF, the unsorted times, the two strings, the three raw means and then dupes.
        // Reordering them changes which field holds which value.
        return new VdiTypes.VdiQualityMetrics(median, first, second, middle, fifth, sixth, seventh, eighth, ninth, smoothness, minF, maxF, times, quality, rgb, avgR, avgG, avgB, dupes);
    }

    /// <summary>
    /// Computes the arithmetic mean in one pass: [2, 4, 9] sums to 15 over 3 items and gives 5. An
    /// empty list throws ArgumentException with the F# empty-sequence message and the parameter
    /// name "source".
    /// </summary>
    private static double MeanOf(FSharpList<double> values)
    {
        if(values.IsEmpty) {
            throw new ArgumentException(LanguagePrimitives.ErrorStrings.InputSequenceEmptyString, "source");
        }
        double sum = 0;
        int count = 0;
        foreach(double value in values) {
            sum = sum + value;
            count = count + 1;
        }
        return sum / count;
    }

    /// <summary>
    /// Works like the list overload but projects each frame through selector first, so no
    /// intermediate list of doubles is built. Empty input throws the same ArgumentException.
    /// </summary>
    private static double MeanOf(FSharpList<VdiTypes.FrameQuality> results, Func<VdiTypes.FrameQuality, double> selector)
    {
        if(results.IsEmpty) {
            throw new ArgumentException(LanguagePrimitives.ErrorStrings.InputSequenceEmptyString, "source");
        }
        double sum = 0;
        int count = 0;
        foreach(VdiTypes.FrameQuality result in results) {
            sum = sum + selector(result);
            count = count + 1;
        }
        return sum / count;
    }

    /// <summary>
    /// Reads three bytes at the middle row and middle column and returns them in memory order.
    /// Integer division rounds odd sizes down, so a 1919x1079 image samples column 959, row 539.
    /// The code assumes three bytes per pixel and does not check the Mat's depth or channel count.
    /// </summary>
    internal static Tuple<byte, byte, byte> SampleCenterPixel(Mat mat)
    {
        int col = mat.Cols / 2;
        int row = mat.Rows / 2;
        // Step is the byte length of one row, which can exceed Cols * 3 when rows are padded, so
        // the row offset uses Step rather than the width.
        int step = mat.Step;
        byte[] pixels = new byte[3];
        // Sample position: row is half the height and the byte offset is (Cols/2)*3, so for a
        // 1920x1080 frame this reads row 540, byte 2880, the centre pixel at column 960 if each
        // pixel is three bytes.
        IntPtr ptr = mat.DataPointer + row * step + col * 3;
        // Copies the bytes from unmanaged image memory into the managed array; the Mat must stay
        // alive and unreleased until this call returns.
        Marshal.Copy(ptr, pixels, 0, 3);
        return new Tuple<byte, byte, byte>(pixels[0], pixels[1], pixels[2]);
    }

    // Set GC latency mode once (global, mutates)
    internal static void SetLatencyModeOnce(GCLatencyMode mode, FSharpRef<bool> once, Unit _unitVar)
    {
        // The flag is shared through the ref cell. The first call with a given cell stores true
        // and applies the mode. Later calls with that same cell return without touching
        // GCSettings, even when they pass a different mode.
        if(once.contents) {
        }
        else {
            once.contents = true;
            GCSettings.LatencyMode = mode;
        }
    }

    /// <summary>
    /// An exception that carries a single Detail string. Two instances count as equal when both are
    /// VdiFailure and their Detail strings match, whatever their stack traces or base state.
    /// </summary>
    [Serializable]
    [CompilationMapping(SourceConstructFlags.Exception)]
    public sealed class VdiFailure : Exception, IStructuralEquatable {
        /// <summary>
        /// Backing field for Detail; the parameterless constructor leaves it null.
        /// </summary>
        internal string DetailText;
        public VdiFailure(string warning) {
            DetailText = warning;
        }
        public VdiFailure() {
        }
        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected VdiFailure(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) {
        }
        [CompilationMapping(SourceConstructFlags.Field, 0)]
        public string Detail {
            get {
                return DetailText;
            }
        }
        /// <summary>
        /// Message is produced by F# %+A structured formatting of this instance, not taken from the
        /// base Exception message.
        /// </summary>
        public override string Message {
            get {
                return global::Microsoft.FSharp.Core.ExtraTopLevelOperators.PrintFormatToString<global::Microsoft.FSharp.Core.FSharpFunc<VdiFailure, string>>(new PrintfFormat<global::Microsoft.FSharp.Core.FSharpFunc<VdiFailure, string>, Unit, string, string>("%+A")).Invoke(this);
            }
        }
        /// <summary>
        /// The hash depends only on Detail. Because the running value starts at 0, the shift terms
        /// add nothing, so the result is -1640531527 plus the string hash, or exactly -1640531527
        /// when Detail is null. The comparer argument is not used.
        /// </summary>
        public int GetHashCode(IEqualityComparer comp) {
            if((this) != null) {
                int hash = 0;
                string detail = Detail;
                int detailHash = detail == null ? 0 : detail.GetHashCode();
                hash = -1640531527 + (detailHash + ((hash << 6) + (hash >> 2)));
                return hash;
            }
            else {
                return 0;
            }
        }
        public override int GetHashCode() {
            return this.GetHashCode(LanguagePrimitives.GenericEqualityComparer);
        }
        /// <summary>
        /// Compares the two Detail strings with String.Equals, so two null Details count as equal.
        /// Any other exception type, including a VdiRejection with the same Detail, is unequal.
        /// comp is ignored.
        /// </summary>
        public bool SameDetailAs(Exception obj, IEqualityComparer comp) {
            if((this) != null) {
                if((obj) != null) {
                    if((obj) is VdiFailure) {
                        return global::System.String.Equals(this.Detail, ((VdiFailure)obj).Detail);
                    }
                    else {
                        return false;
                    }
                }
                else {
                    return false;
                }
            }
            else {
                return (obj) == null;
            }
        }
        /// <summary>
        /// Null and objects that are not exceptions return false before SameDetailAs is reached.
        /// </summary>
        public bool Equals(object obj, IEqualityComparer comp) {
            Exception other = obj as Exception;
            if(other != null) {
                return this.SameDetailAs(other, comp);
            }
            return false;
        }
        public bool SameDetailAs(Exception obj) {
            if((this) != null) {
                if((obj) != null) {
                    if((obj) is VdiFailure) {
                        return global::System.String.Equals(this.Detail, ((VdiFailure)obj).Detail);
                    }
                    else {
                        return false;
                    }
                }
                else {
                    return false;
                }
            }
            else {
                return (obj) == null;
            }
        }
        public override bool Equals(object obj) {
            Exception other = obj as Exception;
            if(other != null) {
                return this.SameDetailAs(other);
            }
            return false;
        }
    }

    /// <summary>
    /// Has the same shape as VdiFailure, with the same Detail-only equality and hashing. A
    /// VdiRejection never equals a VdiFailure, even when both hold an identical Detail.
    /// </summary>
    [Serializable]
    [CompilationMapping(SourceConstructFlags.Exception)]
    public sealed class VdiRejection : Exception, IStructuralEquatable {
        internal string DetailText;
        public VdiRejection(string error) {
            DetailText = error;
        }
        public VdiRejection() {
        }
        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected VdiRejection(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) {
        }
        [CompilationMapping(SourceConstructFlags.Field, 0)]
        public string Detail {
            get {
                return DetailText;
            }
        }
        public override string Message {
            get {
                return global::Microsoft.FSharp.Core.ExtraTopLevelOperators.PrintFormatToString<global::Microsoft.FSharp.Core.FSharpFunc<VdiRejection, string>>(new PrintfFormat<global::Microsoft.FSharp.Core.FSharpFunc<VdiRejection, string>, Unit, string, string>("%+A")).Invoke(this);
            }
        }
        /// <summary>
        /// Gives the same hash as VdiFailure for the same Detail, so matching hashes do not mean
        /// the two exception types match.
        /// </summary>
        public int GetHashCode(IEqualityComparer comp) {
            if((this) != null) {
                int hash = 0;
                string detail = Detail;
                int detailHash = detail == null ? 0 : detail.GetHashCode();
                hash = -1640531527 + (detailHash + ((hash << 6) + (hash >> 2)));
                return hash;
            }
            else {
                return 0;
            }
        }
        public override int GetHashCode() {
            return this.GetHashCode(LanguagePrimitives.GenericEqualityComparer);
        }
        /// <summary>
        /// Equality requires the other exception to be a VdiRejection; comp is ignored.
        /// </summary>
        public bool SameDetailAs(Exception obj, IEqualityComparer comp) {
            if((this) != null) {
                if((obj) != null) {
                    if((obj) is VdiRejection) {
                        return global::System.String.Equals(this.Detail, ((VdiRejection)obj).Detail);
                    }
                    else {
                        return false;
                    }
                }
                else {
                    return false;
                }
            }
            else {
                return (obj) == null;
            }
        }
        public bool Equals(object obj, IEqualityComparer comp) {
            Exception other = obj as Exception;
            if(other != null) {
                return this.SameDetailAs(other, comp);
            }
            return false;
        }
        public bool SameDetailAs(Exception obj) {
            if((this) != null) {
                if((obj) != null) {
                    if((obj) is VdiRejection) {
                        return global::System.String.Equals(this.Detail, ((VdiRejection)obj).Detail);
                    }
                    else {
                        return false;
                    }
                }
                else {
                    return false;
                }
            }
            else {
                return (obj) == null;
            }
        }
        public override bool Equals(object obj) {
            Exception other = obj as Exception;
            if(other != null) {
                return this.SameDetailAs(other);
            }
            return false;
        }
    }

    /// <summary>
    /// A record of eight integer counters stored in Stat1 to Stat8 in constructor order (expected,
    /// frames, lastseq, gaps, dupes, ooo, hugegaps, lastarr) and read back through Counter1 to
    /// Counter8. Equality and hashing cover all eight fields, and ordering is handed to
    /// CompareDeliveryStatsFull.
    /// </summary>
    [Serializable]
    [CompilationMapping(SourceConstructFlags.RecordType | SourceConstructFlags.NonPublicRepresentation)]
    internal sealed class DeliveryStats : IEquatable<DeliveryStats>, IStructuralEquatable, IComparable<DeliveryStats>, IComparable, IStructuralComparable {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal int Stat1;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal int Stat2;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal int Stat3;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal int Stat4;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal int Stat5;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal int Stat6;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal int Stat7;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal int Stat8;
        /// <summary>
        /// Argument position decides the field; for example, the fifth argument, dupes, lands in
        /// Stat5 and is read through Counter5.
        /// </summary>
        [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(DeliveryStats))]
        internal DeliveryStats(int expected, int frames, int lastseq, int gaps, int dupes, int ooo, int hugegaps, int lastarr) {
            Stat1 = expected;
            Stat2 = frames;
            Stat3 = lastseq;
            Stat4 = gaps;
            Stat5 = dupes;
            Stat6 = ooo;
            Stat7 = hugegaps;
            Stat8 = lastarr;
        }
        [CompilationMapping(SourceConstructFlags.Field, 0)]
        internal int Counter1 {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get {
                return Stat1;
            }
        }
        [CompilationMapping(SourceConstructFlags.Field, 1)]
        internal int Counter2 {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get {
                return Stat2;
            }
        }
        [CompilationMapping(SourceConstructFlags.Field, 2)]
        internal int Counter3 {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get {
                return Stat3;
            }
        }
        [CompilationMapping(SourceConstructFlags.Field, 3)]
        internal int Counter4 {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get {
                return Stat4;
            }
        }
        [CompilationMapping(SourceConstructFlags.Field, 4)]
        internal int Counter5 {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get {
                return Stat5;
            }
        }
        [CompilationMapping(SourceConstructFlags.Field, 5)]
        internal int Counter6 {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get {
                return Stat6;
            }
        }
        [CompilationMapping(SourceConstructFlags.Field, 6)]
        internal int Counter7 {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get {
                return Stat7;
            }
        }
        [CompilationMapping(SourceConstructFlags.Field, 7)]
        internal int Counter8 {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get {
                return Stat8;
            }
        }
        public override string ToString() {
            return global::Microsoft.FSharp.Core.ExtraTopLevelOperators.PrintFormatToString<global::Microsoft.FSharp.Core.FSharpFunc<DeliveryStats, string>>(new PrintfFormat<global::Microsoft.FSharp.Core.FSharpFunc<DeliveryStats, string>, Unit, string, string>("%+A")).Invoke(this);
        }
        /// <summary>
        /// Null sorts before any instance: non-null against null gives 1, null against non-null
        /// gives -1, and two nulls give 0. Only two non-null values reach CompareDeliveryStatsFull.
        /// </summary>
        public int CompareTo(DeliveryStats obj) {
            if((this) != null) {
                if((obj) != null) {
                    return CompareDeliveryStatsFull(this, obj, null);
                }
                else {
                    return 1;
                }
            }
            else {
                if((obj) != null) {
                    return -1;
                }
                else {
                    return 0;
                }
            }
        }
        /// <summary>
        /// The cast throws InvalidCastException for an object that is not a DeliveryStats. Null
        /// passes the cast and then compares as smaller.
        /// </summary>
        public int CompareTo(object obj) {
            return this.CompareTo((DeliveryStats)obj);
        }
        /// <summary>
        /// The supplied comparer is not forwarded; CompareDeliveryStatsFullCore always receives
        /// null.
        /// </summary>
        public int CompareTo(object obj, IComparer comp) {
            DeliveryStats other = (DeliveryStats)obj;
            if((this) != null) {
                if((obj) != null) {
                    return CompareDeliveryStatsFullCore(this, other, null);
                }
                else {
                    return 1;
                }
            }
            else {
                if((other) != null) {
                    return -1;
                }
                else {
                    return 0;
                }
            }
        }
        /// <summary>
        /// Folds the fields from Stat8 down to Stat1. Each step adds -1640531527, the field and
        /// shifted copies of the running hash, and int overflow wraps. With Stat8 = 5, the first
        /// step gives -1640531522, which then feeds the Stat7 step. Because of this order, swapping
        /// two fields' values generally changes the hash.
        /// </summary>
        public int GetHashCode(IEqualityComparer comp) {
            if((this) != null) {
                int hash = 0;
                hash = -1640531527 + (Stat8 + ((hash << 6) + (hash >> 2)));
                hash = -1640531527 + (Stat7 + ((hash << 6) + (hash >> 2)));
                hash = -1640531527 + (Stat6 + ((hash << 6) + (hash >> 2)));
                hash = -1640531527 + (Stat5 + ((hash << 6) + (hash >> 2)));
                hash = -1640531527 + (Stat4 + ((hash << 6) + (hash >> 2)));
                hash = -1640531527 + (Stat3 + ((hash << 6) + (hash >> 2)));
                hash = -1640531527 + (Stat2 + ((hash << 6) + (hash >> 2)));
                hash = -1640531527 + (Stat1 + ((hash << 6) + (hash >> 2)));
                return hash;
            }
            else {
                return 0;
            }
        }
        public sealed override int GetHashCode() {
            return this.GetHashCode(LanguagePrimitives.GenericEqualityComparer);
        }
        /// <summary>
        /// Checks Stat1 through Stat8 in order and stops at the first mismatch; comp is not
        /// consulted.
        /// </summary>
        internal bool FieldsEqual(DeliveryStats obj, IEqualityComparer comp) {
            if((this) != null) {
                if((obj) != null) {
                    if(Stat1 == obj.Stat1) {
                        if(Stat2 == obj.Stat2) {
                            if(Stat3 == obj.Stat3) {
                                if(Stat4 == obj.Stat4) {
                                    if(Stat5 == obj.Stat5) {
                                        if(Stat6 == obj.Stat6) {
                                            if(Stat7 == obj.Stat7) {
                                                return Stat8 == obj.Stat8;
                                            }
                                            else {
                                                return false;
                                            }
                                        }
                                        else {
                                            return false;
                                        }
                                    }
                                    else {
                                        return false;
                                    }
                                }
                                else {
                                    return false;
                                }
                            }
                            else {
                                return false;
                            }
                        }
                        else {
                            return false;
                        }
                    }
                    else {
                        return false;
                    }
                }
                else {
                    return false;
                }
            }
            else {
                return (obj) == null;
            }
        }
        /// <summary>
        /// Returns false for null and for any object that is not a DeliveryStats.
        /// </summary>
        public bool Equals(object obj, IEqualityComparer comp) {
            DeliveryStats self = this;
            DeliveryStats other = obj as DeliveryStats;
            if(other != null) {
                return self.FieldsEqual(other, comp);
            }
            return false;
        }
        /// <summary>
        /// Runs the same field-by-field test as FieldsEqual and is used by the object Equals
        /// overload below.
        /// </summary>
        public bool Equals(DeliveryStats obj) {
            if((this) != null) {
                if((obj) != null) {
                    if(Stat1 == obj.Stat1) {
                        if(Stat2 == obj.Stat2) {
                            if(Stat3 == obj.Stat3) {
                                if(Stat4 == obj.Stat4) {
                                    if(Stat5 == obj.Stat5) {
                                        if(Stat6 == obj.Stat6) {
                                            if(Stat7 == obj.Stat7) {
                                                return Stat8 == obj.Stat8;
                                            }
                                            else {
                                                return false;
                                            }
                                        }
                                        else {
                                            return false;
                                        }
                                    }
                                    else {
                                        return false;
                                    }
                                }
                                else {
                                    return false;
                                }
                            }
                            else {
                                return false;
                            }
                        }
                        else {
                            return false;
                        }
                    }
                    else {
                        return false;
                    }
                }
                else {
                    return false;
                }
            }
            else {
                return (obj) == null;
            }
        }
        public sealed override bool Equals(object obj) {
            DeliveryStats other = obj as DeliveryStats;
            if(other != null) {
                return this.Equals(other);
            }
            return false;
        }
    }

    [Serializable]
    [CompilationMapping(SourceConstructFlags.RecordType)]
    public sealed partial class DetectOnlyResult : IEquatable<DetectOnlyResult>, IStructuralEquatable, IComparable<DetectOnlyResult>, IComparable, IStructuralComparable {
        /// <summary>
        /// The number of items found, which is the primary key in CompareTo.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal int CountValue;
        /// <summary>
        /// Compared only when two results have the same count.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal ProgressSink.MarkerBox Marker;
        /// <summary>
        /// found is exposed as Count, and first is exposed as Marker2.
        /// </summary>
        [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(DetectOnlyResult))]
        public DetectOnlyResult(int found, ProgressSink.MarkerBox first) {
            CountValue = found;
            Marker = first;
        }
        [CompilationMapping(SourceConstructFlags.Field, 0)]
        public int Count {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get {
                return CountValue;
            }
        }
        [CompilationMapping(SourceConstructFlags.Field, 1)]
        public ProgressSink.MarkerBox Marker2 {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get {
                return Marker;
            }
        }
        public override string ToString() {
            return global::Microsoft.FSharp.Core.ExtraTopLevelOperators.PrintFormatToString<global::Microsoft.FSharp.Core.FSharpFunc<DetectOnlyResult, string>>(new PrintfFormat<global::Microsoft.FSharp.Core.FSharpFunc<DetectOnlyResult, string>, Unit, string, string>("%+A")).Invoke(this);
        }
        /// <summary>
        /// Orders results by count, then by marker. Null handling matches DeliveryStats: null sorts
        /// first, and two nulls compare as 0.
        /// </summary>
        public int CompareTo(DetectOnlyResult obj) {
            if((this) != null) {
                if((obj) != null) {
                    int result = 0;
                    IComparer comp = LanguagePrimitives.GenericComparer;
                    int left = CountValue;
                    int right = obj.CountValue;
                    // Maps the count comparison to -1, 0 or 1 without subtracting the counts, so
                    // large values cannot overflow. Counts of 3 and 7 give 0 - 1 = -1, and the
                    // marker is then never consulted.
                    result = (left > right ? 1 : 0) - (left < right ? 1 : 0);
                    if(result < 0) {
                        return result;
                    }
                    else {
                        if(result > 0) {
                            return result;
                        }
                        else {
                            // Only tied counts reach this point, and the comparison is handed to
                            // MarkerBox.CompareTo using the F# generic comparer.
                            comp = LanguagePrimitives.GenericComparer;
                            ProgressSink.MarkerBox leftMarker = Marker;
                            ProgressSink.MarkerBox rightMarker = obj.Marker;
                            return leftMarker.CompareTo(rightMarker, comp);
                        }
                    }
                }
                else {
                    return 1;
                }
            }
            else {
                if((obj) != null) {
                    return -1;
                }
                else {
                    return 0;
                }
            }
        }
    }
}
