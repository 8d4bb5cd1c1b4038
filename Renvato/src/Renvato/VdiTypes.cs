/*
 * Defines the value types of a VDI test: per-frame quality scores, aggregate frame, quality and
 * latency metrics, a combined run result, the run configuration, a three-case lifecycle state, a
 * captured frame and a live progress snapshot. Each record stores its constructor arguments in
 * internal fields and exposes them through get-only properties. Each gets structural equality and
 * hashing, and all but CapturedFrame also get ordering. The static helpers at the top of VdiTypes
 * hold the long field-by-field chains: a record's CompareTo or Equals checks a few fields, then
 * hands the rest to a helper, which checks more and hands on again, so the walk follows
 * declaration order while hashing folds fields in reverse. The overloads taking an
 * IEqualityComparer compare doubles with ==, while the single-argument Equals treats NaN as equal
 * to NaN.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Emgu.CV;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;
using SensorData = Renvato.TestTypes.SensorData;

namespace Renvato;

/// <summary>
/// Types for the VDI test: per-frame quality scores, aggregate frame, quality
/// and latency metrics, the test configuration, its lifecycle state and live
/// progress.
/// </summary>
[CompilationMapping(SourceConstructFlags.Module)]
public static class VdiTypes
{
    /// <summary>
    /// Orders two doubles for the record comparisons. The first three tests settle every pair
    /// without a NaN. Only when at least one side is NaN do &lt;, &gt; and == all fail, and then
    /// the call falls through to FSharp.Core's generic comparison with the supplied comparer, which
    /// decides where NaN sorts. Example: x = 1.5, y = 2.0 returns -1 at the first test and never
    /// touches comp; x = NaN, y = 2.0 reaches GenericComparisonWithComparerIntrinsic.
    /// </summary>
    private static int CompareDoubles(IComparer comp, double x, double y)
    {
        return (x < y) ? (-1) : ((x > y) ? 1 : ((x == y) ? 0 : LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, x, y)));
    }

    /// <summary>
    /// Returns -1, 0 or 1 by subtracting two 0/1 flags instead of subtracting the integers, so
    /// extreme values cannot overflow. Example: x = int.MinValue, y = 1 gives 0 - 1 = -1, whereas x
    /// - y would wrap round to a large positive number and give the wrong sign.
    /// </summary>
    private static int CompareInts(int x, int y)
    {
        return ((x > y) ? 1 : 0) - ((x < y) ? 1 : 0);
    }

    /// <summary>
    /// Lexicographic order on two int pairs: Item1 decides unless it ties, then Item2 decides.
    /// Example: (1920, 1080) against (1920, 720) ties on Item1 and returns 1 from Item2. Both
    /// tuples must be non-null, because reading Item1 of a null Tuple throws NullReferenceException
    /// before any comparison happens.
    /// </summary>
    private static int CompareIntPairs(Tuple<int, int> x, Tuple<int, int> y)
    {
        int res = CompareInts(x.Item1, y.Item1);
        if (res != 0)
        {
            return res;
        }
        return CompareInts(x.Item2, y.Item2);
    }

    /// <summary>
    /// Equality that counts NaN as equal to NaN. Since x != x holds only for NaN, the second clause
    /// is true only when both sides are NaN, so NaN against NaN gives true while NaN against 3.0
    /// gives false. The single-argument Equals chains use this rule; the comparer-based ones use
    /// plain == instead.
    /// </summary>
    private static bool EqualsDoubles(double x, double y)
    {
        return x == y || (x != x && y != y);
    }

    /// <summary>
    /// Folds one field hash into the running accumulator: the accumulator shifted left by 6 and
    /// arithmetically right by 2 is added to the field hash, then the fixed negative constant is
    /// added. Overflow wraps under C#'s default unchecked arithmetic. Example: acc = 4, hash = 1
    /// gives 1 + (256 + 1) = 258, and 258 + -1640531527 = -1640531269. Feeding the same field
    /// hashes in a different order gives a different result, so the per-record hash order matters.
    /// </summary>
    private static int CombineHash(int acc, int hash)
    {
        return -1640531527 + (hash + ((acc << 6) + (acc >> 2)));
    }

    /// <summary>
    /// Hashes a double through FSharp.Core's generic hash with the caller's comparer, so a record's
    /// GetHashCode(IEqualityComparer) passes its comparer down to every double field.
    /// </summary>
    private static int HashDouble(IEqualityComparer comp, double value)
    {
        return LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, value);
    }

    /// <summary>
    /// Wrappers from here through CompareSsimAndGmsdGradient supply
    /// LanguagePrimitives.GenericComparer to their WithComparer twins.
    /// FrameQuality.CompareTo(FrameQuality) enters the chain through CompareSsimAndGmsdGradient,
    /// and from there the WithComparer twins carry the walk with that comparer. The trailing Unit
    /// argument is passed null by every caller shown and is not read.
    /// </summary>
    internal static int CompareAlignShiftYAndFit(FrameQuality @this, FrameQuality obj, Unit unitVar)
    {
        return CompareAlignShiftYAndFitWithComparer(LanguagePrimitives.GenericComparer, @this, obj, unitVar);
    }

    /// <summary>
    /// The int n is the result of the previous field comparison made by the caller;
    /// CompareColourOffsetAndAlignShiftXWithComparer shows how a positive n short-circuits the
    /// walk.
    /// </summary>
    internal static int CompareColourOffsetAndAlignShiftX(FrameQuality @this, FrameQuality obj, int n, Unit unitVar)
    {
        return CompareColourOffsetAndAlignShiftXWithComparer(LanguagePrimitives.GenericComparer, @this, obj, n, unitVar);
    }

    internal static int ComparePsnrGThroughColourGain(FrameQuality @this, FrameQuality obj, Unit unitVar)
    {
        return ComparePsnrGThroughColourGainWithComparer(LanguagePrimitives.GenericComparer, @this, obj, unitVar);
    }

    internal static int CompareBandingAndPsnrR(FrameQuality @this, FrameQuality obj, int n, Unit unitVar)
    {
        return CompareBandingAndPsnrRWithComparer(LanguagePrimitives.GenericComparer, @this, obj, n, unitVar);
    }

    internal static int CompareDeltaEGradientThroughMsSsim(FrameQuality @this, FrameQuality obj, Unit unitVar)
    {
        return CompareDeltaEGradientThroughMsSsimWithComparer(LanguagePrimitives.GenericComparer, @this, obj, unitVar);
    }

    internal static int CompareSsimAndGmsdGradient(FrameQuality @this, FrameQuality obj, int n, Unit unitVar)
    {
        return CompareSsimAndGmsdGradientWithComparer(LanguagePrimitives.GenericComparer, @this, obj, n, unitVar);
    }

    /// <summary>
    /// Last link of the FrameQuality ordering: AlignShiftY, then AlignResponse, then the
    /// ColourFitAccepted flag. Reaching here means every field from OverallScore to AlignShiftX
    /// tied.
    /// </summary>
    internal static int CompareAlignShiftYAndFitWithComparer(IComparer comp, FrameQuality @this, FrameQuality objTemp, Unit unitVar)
    {
        int res = CompareDoubles(comp, @this.AlignShiftYValue, objTemp.AlignShiftYValue);
        if (res != 0)
        {
            return res;
        }
        res = CompareDoubles(comp, @this.AlignResponseValue, objTemp.AlignResponseValue);
        if (res != 0)
        {
            return res;
        }
        // Subtracting the 0/1 forms of the flags puts false before true: true against false gives
        // 1 - 0 = 1, false against true gives -1, and equal flags give 0, which is the final tie.
        return (@this.ColourFitAcceptedValue ? 1 : 0) - (objTemp.ColourFitAcceptedValue ? 1 : 0);
    }

    /// <summary>
    /// Takes the ColourGain result from ComparePsnrGThroughColourGainWithComparer as n. That caller
    /// has already returned any negative result, so n here is 0 or positive: positive is the final
    /// answer and is returned at once, 0 means ColourGain tied and the walk continues with
    /// ColourOffset and AlignShiftX. Example: ColourGain 1.2 against 1.0 gives n = 1, returned
    /// without reading ColourOffset.
    /// </summary>
    internal static int CompareColourOffsetAndAlignShiftXWithComparer(IComparer comp, FrameQuality @this, FrameQuality objTemp, int n, Unit unitVar)
    {
        if (n > 0)
        {
            return n;
        }
        int res = CompareDoubles(comp, @this.ColourOffsetValue, objTemp.ColourOffsetValue);
        if (res != 0)
        {
            return res;
        }
        res = CompareDoubles(comp, @this.AlignShiftXValue, objTemp.AlignShiftXValue);
        if (res != 0)
        {
            return res;
        }
        // ColourOffset and AlignShiftX tied; AlignShiftY, AlignResponse and the fit flag decide.
        return CompareAlignShiftYAndFitWithComparer(comp, @this, objTemp, null);
    }

    /// <summary>
    /// Middle of the FrameQuality ordering: PsnrG, then PsnrB, then ColourGain. ColourGain's result
    /// is split between two methods: a negative result returns here, and a zero or positive one is
    /// handed on as n, which the next link returns if positive. Together this gives the usual rule
    /// that the first non-zero field result wins.
    /// </summary>
    internal static int ComparePsnrGThroughColourGainWithComparer(IComparer comp, FrameQuality @this, FrameQuality objTemp, Unit unitVar)
    {
        int res = CompareDoubles(comp, @this.PsnrGValue, objTemp.PsnrGValue);
        if (res != 0)
        {
            return res;
        }
        res = CompareDoubles(comp, @this.PsnrBValue, objTemp.PsnrBValue);
        if (res != 0)
        {
            return res;
        }
        res = CompareDoubles(comp, @this.ColourGainValue, objTemp.ColourGainValue);
        // Only the negative case returns here; a positive ColourGain result is returned one call
        // deeper, so moving this split changes nothing about the outcome as long as the next link
        // keeps its n > 0 check.
        if (res < 0)
        {
            return res;
        }
        return CompareColourOffsetAndAlignShiftXWithComparer(comp, @this, objTemp, res, null);
    }

    /// <summary>
    /// Takes MsSsimText's non-negative result as n from
    /// CompareDeltaEGradientThroughMsSsimWithComparer. A positive n ends the walk; on 0 it compares
    /// BandingScore and then PsnrR before moving into the PsnrG link with no pending result.
    /// </summary>
    internal static int CompareBandingAndPsnrRWithComparer(IComparer comp, FrameQuality @this, FrameQuality objTemp, int n, Unit unitVar)
    {
        if (n > 0)
        {
            return n;
        }
        int res = CompareDoubles(comp, @this.BandingScoreValue, objTemp.BandingScoreValue);
        if (res != 0)
        {
            return res;
        }
        res = CompareDoubles(comp, @this.PsnrRValue, objTemp.PsnrRValue);
        if (res != 0)
        {
            return res;
        }
        return ComparePsnrGThroughColourGainWithComparer(comp, @this, objTemp, null);
    }

    /// <summary>
    /// Compares DeltaEGradient, then DeltaEColorBars, then MsSsimText. MsSsimText's result returns
    /// here only if negative; otherwise it becomes n for the Banding and PsnrR link, which either
    /// returns it or continues.
    /// </summary>
    internal static int CompareDeltaEGradientThroughMsSsimWithComparer(IComparer comp, FrameQuality @this, FrameQuality objTemp, Unit unitVar)
    {
        int res = CompareDoubles(comp, @this.DeltaEGradientValue, objTemp.DeltaEGradientValue);
        if (res != 0)
        {
            return res;
        }
        res = CompareDoubles(comp, @this.DeltaEColorBarsValue, objTemp.DeltaEColorBarsValue);
        if (res != 0)
        {
            return res;
        }
        res = CompareDoubles(comp, @this.MsSsimTextValue, objTemp.MsSsimTextValue);
        if (res < 0)
        {
            return res;
        }
        return CompareBandingAndPsnrRWithComparer(comp, @this, objTemp, res, null);
    }

    /// <summary>
    /// Second link of the FrameQuality ordering. Both CompareTo overloads pass OverallScore's
    /// result in as n: the plain overload only ever passes 0, the comparer overload also passes a
    /// positive result, which is returned here. On 0 the walk goes on to Ssim, then GmsdGradient,
    /// then the DeltaE link.
    /// </summary>
    internal static int CompareSsimAndGmsdGradientWithComparer(IComparer comp, FrameQuality @this, FrameQuality objTemp, int n, Unit unitVar)
    {
        if (n > 0)
        {
            return n;
        }
        int res = CompareDoubles(comp, @this.SsimValue, objTemp.SsimValue);
        if (res != 0)
        {
            return res;
        }
        res = CompareDoubles(comp, @this.GmsdGradientValue, objTemp.GmsdGradientValue);
        if (res != 0)
        {
            return res;
        }
        return CompareDeltaEGradientThroughMsSsimWithComparer(comp, @this, objTemp, null);
    }

    /// <summary>
    /// Hashes all sixteen FrameQuality fields, starting from ColourFitAccepted and ending with
    /// OverallScore, so in reverse declaration order. Doubles go through HashDouble with the
    /// supplied comparer and the flag contributes 1 or 0. Every field both Equals overloads read is
    /// part of the hash, so changing either side without the other breaks dictionary lookups.
    /// </summary>
    internal static int HashFrameQualityWithComparer(IEqualityComparer comp, FrameQuality @this, Unit unitVar)
    {
        int acc = 0;
        acc = CombineHash(acc, @this.ColourFitAcceptedValue ? 1 : 0);
        acc = CombineHash(acc, HashDouble(comp, @this.AlignResponseValue));
        acc = CombineHash(acc, HashDouble(comp, @this.AlignShiftYValue));
        acc = CombineHash(acc, HashDouble(comp, @this.AlignShiftXValue));
        acc = CombineHash(acc, HashDouble(comp, @this.ColourOffsetValue));
        acc = CombineHash(acc, HashDouble(comp, @this.ColourGainValue));
        acc = CombineHash(acc, HashDouble(comp, @this.PsnrBValue));
        acc = CombineHash(acc, HashDouble(comp, @this.PsnrGValue));
        acc = CombineHash(acc, HashDouble(comp, @this.PsnrRValue));
        acc = CombineHash(acc, HashDouble(comp, @this.BandingScoreValue));
        acc = CombineHash(acc, HashDouble(comp, @this.MsSsimTextValue));
        acc = CombineHash(acc, HashDouble(comp, @this.DeltaEColorBarsValue));
        acc = CombineHash(acc, HashDouble(comp, @this.DeltaEGradientValue));
        acc = CombineHash(acc, HashDouble(comp, @this.GmsdGradientValue));
        acc = CombineHash(acc, HashDouble(comp, @this.SsimValue));
        acc = CombineHash(acc, HashDouble(comp, @this.OverallScoreValue));
        return acc;
    }

    /// <summary>
    /// Tail of Equals(FrameQuality, IEqualityComparer): compares the remaining nine fields, PsnrR
    /// through ColourFitAccepted, with plain ==. A NaN in any of these doubles therefore makes two
    /// records unequal even when both hold NaN there.
    /// </summary>
    internal static bool EqualsPsnrAlignmentAndFit(FrameQuality @this, FrameQuality obj, Unit unitVar)
    {
        return @this.PsnrRValue == obj.PsnrRValue
            && @this.PsnrGValue == obj.PsnrGValue
            && @this.PsnrBValue == obj.PsnrBValue
            && @this.ColourGainValue == obj.ColourGainValue
            && @this.ColourOffsetValue == obj.ColourOffsetValue
            && @this.AlignShiftXValue == obj.AlignShiftXValue
            && @this.AlignShiftYValue == obj.AlignShiftYValue
            && @this.AlignResponseValue == obj.AlignResponseValue
            && @this.ColourFitAcceptedValue == obj.ColourFitAcceptedValue;
    }

    /// <summary>
    /// Deepest link of the single-argument FrameQuality.Equals chain: ColourOffset, both shifts and
    /// AlignResponse with NaN counted equal to NaN, then the fit flag.
    /// </summary>
    internal static bool EqualsColourOffsetAlignmentAndFit(FrameQuality @this, FrameQuality obj, Unit unitVar)
    {
        return EqualsDoubles(@this.ColourOffsetValue, obj.ColourOffsetValue)
            && EqualsDoubles(@this.AlignShiftXValue, obj.AlignShiftXValue)
            && EqualsDoubles(@this.AlignShiftYValue, obj.AlignShiftYValue)
            && EqualsDoubles(@this.AlignResponseValue, obj.AlignResponseValue)
            && @this.ColourFitAcceptedValue == obj.ColourFitAcceptedValue;
    }

    /// <summary>
    /// Middle link of the single-argument chain: the three PSNR channels and ColourGain under the
    /// NaN-equal rule, then ColourOffset onward.
    /// </summary>
    internal static bool EqualsPsnrChannelsAndColourGain(FrameQuality @this, FrameQuality obj, Unit unitVar)
    {
        return EqualsDoubles(@this.PsnrRValue, obj.PsnrRValue)
            && EqualsDoubles(@this.PsnrGValue, obj.PsnrGValue)
            && EqualsDoubles(@this.PsnrBValue, obj.PsnrBValue)
            && EqualsDoubles(@this.ColourGainValue, obj.ColourGainValue)
            && EqualsColourOffsetAlignmentAndFit(@this, obj, null);
    }

    /// <summary>
    /// First helper called by FrameQuality.Equals(FrameQuality) once OverallScore, Ssim and
    /// GmsdGradient match: DeltaEGradient, DeltaEColorBars, MsSsimText and BandingScore, then the
    /// PSNR link. The &amp;&amp; chain stops at the first mismatch, so later fields are not read.
    /// </summary>
    internal static bool EqualsDeltaEGradientThroughBanding(FrameQuality @this, FrameQuality obj, Unit unitVar)
    {
        return EqualsDoubles(@this.DeltaEGradientValue, obj.DeltaEGradientValue)
            && EqualsDoubles(@this.DeltaEColorBarsValue, obj.DeltaEColorBarsValue)
            && EqualsDoubles(@this.MsSsimTextValue, obj.MsSsimTextValue)
            && EqualsDoubles(@this.BandingScoreValue, obj.BandingScoreValue)
            && EqualsPsnrChannelsAndColourGain(@this, obj, null);
    }

    /// <summary>
    /// Plain-comparer wrappers for the VdiFrameMetrics chain.
    /// VdiFrameMetrics.CompareTo(VdiFrameMetrics) enters through
    /// CompareEffectiveFpsAndDroppedFrames; the IComparer overload calls the WithComparer twins
    /// directly with its own comparer.
    /// </summary>
    internal static int CompareMaxFpsAndFrameCounts(VdiFrameMetrics @this, VdiFrameMetrics obj, Unit unitVar)
    {
        return CompareMaxFpsAndFrameCountsWithComparer(LanguagePrimitives.GenericComparer, @this, obj, unitVar);
    }

    internal static int CompareFrameJitterAndMinFps(VdiFrameMetrics @this, VdiFrameMetrics obj, int n, Unit unitVar)
    {
        return CompareFrameJitterAndMinFpsWithComparer(LanguagePrimitives.GenericComparer, @this, obj, n, unitVar);
    }

    internal static int CompareEffectiveFpsAndDroppedFrames(VdiFrameMetrics @this, VdiFrameMetrics obj, Unit unitVar)
    {
        return CompareEffectiveFpsAndDroppedFramesWithComparer(LanguagePrimitives.GenericComparer, @this, obj, unitVar);
    }

    /// <summary>
    /// Last link of the VdiFrameMetrics ordering: MaxFps, TotalFramesCaptured, TotalFramesExpected,
    /// then the FpsSeries lists through the list's structural CompareTo with the same comparer. The
    /// call is made on this record's FpsSeries, so that list must be non-null.
    /// </summary>
    internal static int CompareMaxFpsAndFrameCountsWithComparer(IComparer comp, VdiFrameMetrics @this, VdiFrameMetrics objTemp, Unit unitVar)
    {
        int res = CompareDoubles(comp, @this.MaxFpsValue, objTemp.MaxFpsValue);
        if (res != 0)
        {
            return res;
        }
        res = CompareInts(@this.TotalFramesCapturedValue, objTemp.TotalFramesCapturedValue);
        if (res != 0)
        {
            return res;
        }
        res = CompareInts(@this.TotalFramesExpectedValue, objTemp.TotalFramesExpectedValue);
        if (res != 0)
        {
            return res;
        }
        return @this.FpsSeriesValue.CompareTo(objTemp.FpsSeriesValue, comp);
    }

    /// <summary>
    /// Takes DroppedFramePercent's non-negative result as n. A positive n is returned at once; on 0
    /// FrameJitterMs and then MinFps are compared before the walk moves to MaxFps and the counts.
    /// </summary>
    internal static int CompareFrameJitterAndMinFpsWithComparer(IComparer comp, VdiFrameMetrics @this, VdiFrameMetrics objTemp, int n, Unit unitVar)
    {
        if (n > 0)
        {
            return n;
        }
        int res = CompareDoubles(comp, @this.FrameJitterMsValue, objTemp.FrameJitterMsValue);
        if (res != 0)
        {
            return res;
        }
        res = CompareDoubles(comp, @this.MinFpsValue, objTemp.MinFpsValue);
        if (res != 0)
        {
            return res;
        }
        return CompareMaxFpsAndFrameCountsWithComparer(comp, @this, objTemp, null);
    }

    /// <summary>
    /// Head of the VdiFrameMetrics ordering: EffectiveFps, DroppedFrameCount, then
    /// DroppedFramePercent, whose result returns here only if negative. Example: two runs at 30.0
    /// effective fps with 3 dropped frames each and 1.5 against 2.0 percent return -1 here; with
    /// 2.0 against 1.5 the 1 travels on as n and is returned by the next link.
    /// </summary>
    internal static int CompareEffectiveFpsAndDroppedFramesWithComparer(IComparer comp, VdiFrameMetrics @this, VdiFrameMetrics objTemp, Unit unitVar)
    {
        int res = CompareDoubles(comp, @this.EffectiveFpsValue, objTemp.EffectiveFpsValue);
        if (res != 0)
        {
            return res;
        }
        res = CompareInts(@this.DroppedFrameCountValue, objTemp.DroppedFrameCountValue);
        if (res != 0)
        {
            return res;
        }
        res = CompareDoubles(comp, @this.DroppedFramePercentValue, objTemp.DroppedFramePercentValue);
        if (res < 0)
        {
            return res;
        }
        return CompareFrameJitterAndMinFpsWithComparer(comp, @this, objTemp, res, null);
    }

    /// <summary>
    /// Hashes the nine VdiFrameMetrics fields in reverse declaration order, beginning with the
    /// FpsSeries list hashed by its own GetHashCode(comp). The three int fields go in unchanged and
    /// the doubles through HashDouble. A null FpsSeries throws here.
    /// </summary>
    internal static int HashFrameMetrics(IEqualityComparer comp, VdiFrameMetrics @this, Unit unitVar)
    {
        int acc = 0;
        acc = CombineHash(acc, @this.FpsSeriesValue.GetHashCode(comp));
        acc = CombineHash(acc, @this.TotalFramesExpectedValue);
        acc = CombineHash(acc, @this.TotalFramesCapturedValue);
        acc = CombineHash(acc, HashDouble(comp, @this.MaxFpsValue));
        acc = CombineHash(acc, HashDouble(comp, @this.MinFpsValue));
        acc = CombineHash(acc, HashDouble(comp, @this.FrameJitterMsValue));
        acc = CombineHash(acc, HashDouble(comp, @this.DroppedFramePercentValue));
        acc = CombineHash(acc, @this.DroppedFrameCountValue);
        acc = CombineHash(acc, HashDouble(comp, @this.EffectiveFpsValue));
        return acc;
    }

    /// <summary>
    /// Body of VdiFrameMetrics.Equals(VdiFrameMetrics, IEqualityComparer): doubles and ints with
    /// ==, so a NaN field never matches, then the FpsSeries lists through their structural Equals
    /// with the caller's comparer.
    /// </summary>
    internal static bool EqualsFrameMetricsWithComparer(VdiFrameMetrics @this, VdiFrameMetrics obj, IEqualityComparer comp, Unit unitVar)
    {
        return @this.EffectiveFpsValue == obj.EffectiveFpsValue
            && @this.DroppedFrameCountValue == obj.DroppedFrameCountValue
            && @this.DroppedFramePercentValue == obj.DroppedFramePercentValue
            && @this.FrameJitterMsValue == obj.FrameJitterMsValue
            && @this.MinFpsValue == obj.MinFpsValue
            && @this.MaxFpsValue == obj.MaxFpsValue
            && @this.TotalFramesCapturedValue == obj.TotalFramesCapturedValue
            && @this.TotalFramesExpectedValue == obj.TotalFramesExpectedValue
            && @this.FpsSeriesValue.Equals((object)obj.FpsSeriesValue, comp);
    }

    /// <summary>
    /// Tail of the single-argument VdiFrameMetrics.Equals: FrameJitterMs, MinFps and MaxFps with
    /// NaN equal to NaN, the two frame totals, then the FpsSeries lists through FSharp.Core's ER
    /// equality, which also treats NaN elements as equal.
    /// </summary>
    internal static bool EqualsJitterMinMaxAndCounts(VdiFrameMetrics @this, VdiFrameMetrics obj, Unit unitVar)
    {
        return EqualsDoubles(@this.FrameJitterMsValue, obj.FrameJitterMsValue)
            && EqualsDoubles(@this.MinFpsValue, obj.MinFpsValue)
            && EqualsDoubles(@this.MaxFpsValue, obj.MaxFpsValue)
            && @this.TotalFramesCapturedValue == obj.TotalFramesCapturedValue
            && @this.TotalFramesExpectedValue == obj.TotalFramesExpectedValue
            && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(@this.FpsSeriesValue, obj.FpsSeriesValue);
    }

    /// <summary>
    /// Plain-comparer wrappers for VdiQualityMetrics. CompareTo(VdiQualityMetrics) enters through
    /// CompareOverallScoreSsimAndGmsd, and from there the WithComparer twins carry the walk with
    /// GenericComparer.
    /// </summary>
    internal static int CompareAlignShiftYResponseAndRejected(VdiQualityMetrics @this, VdiQualityMetrics obj, Unit unitVar)
    {
        return CompareAlignShiftYResponseAndRejectedWithComparer(LanguagePrimitives.GenericComparer, @this, obj, unitVar);
    }

    internal static int CompareCalibrationAlignmentAndShiftX(VdiQualityMetrics @this, VdiQualityMetrics obj, int n, Unit unitVar)
    {
        return CompareCalibrationAlignmentAndShiftXWithComparer(LanguagePrimitives.GenericComparer, @this, obj, n, unitVar);
    }

    internal static int CompareMinMaxAndPerFrameScores(VdiQualityMetrics @this, VdiQualityMetrics obj, Unit unitVar)
    {
        return CompareMinMaxAndPerFrameScoresWithComparer(LanguagePrimitives.GenericComparer, @this, obj, unitVar);
    }

    internal static int ComparePsnrBAndQualityStability(VdiQualityMetrics @this, VdiQualityMetrics obj, int n, Unit unitVar)
    {
        return ComparePsnrBAndQualityStabilityWithComparer(LanguagePrimitives.GenericComparer, @this, obj, n, unitVar);
    }

    internal static int CompareBandingPsnrRAndPsnrG(VdiQualityMetrics @this, VdiQualityMetrics obj, Unit unitVar)
    {
        return CompareBandingPsnrRAndPsnrGWithComparer(LanguagePrimitives.GenericComparer, @this, obj, unitVar);
    }

    internal static int CompareDeltaEMeanAndMsSsimText(VdiQualityMetrics @this, VdiQualityMetrics obj, int n, Unit unitVar)
    {
        return CompareDeltaEMeanAndMsSsimTextWithComparer(LanguagePrimitives.GenericComparer, @this, obj, n, unitVar);
    }

    internal static int CompareOverallScoreSsimAndGmsd(VdiQualityMetrics @this, VdiQualityMetrics obj, Unit unitVar)
    {
        return CompareOverallScoreSsimAndGmsdWithComparer(LanguagePrimitives.GenericComparer, @this, obj, unitVar);
    }

    /// <summary>
    /// Final link of the VdiQualityMetrics ordering: AlignShiftY, AlignResponse, then the
    /// FramesRejected count compared with the overflow-free CompareInts.
    /// </summary>
    internal static int CompareAlignShiftYResponseAndRejectedWithComparer(IComparer comp, VdiQualityMetrics @this, VdiQualityMetrics objTemp, Unit unitVar)
    {
        int res = CompareDoubles(comp, @this.AlignShiftYValue, objTemp.AlignShiftYValue);
        if (res != 0)
        {
            return res;
        }
        res = CompareDoubles(comp, @this.AlignResponseValue, objTemp.AlignResponseValue);
        if (res != 0)
        {
            return res;
        }
        return CompareInts(@this.FramesRejectedValue, objTemp.FramesRejectedValue);
    }

    /// <summary>
    /// Takes the PerFrameScores list result as n; a positive n ends the walk. On 0 it compares
    /// ColourCalibration and AlignmentSummary ordinally, character code by character code with no
    /// culture rules, where a null string sorts before any non-null one and two nulls tie, and then
    /// AlignShiftX.
    /// </summary>
    internal static int CompareCalibrationAlignmentAndShiftXWithComparer(IComparer comp, VdiQualityMetrics @this, VdiQualityMetrics objTemp, int n, Unit unitVar)
    {
        if (n > 0)
        {
            return n;
        }
        int res = string.CompareOrdinal(@this.ColourCalibrationValue, objTemp.ColourCalibrationValue);
        if (res != 0)
        {
            return res;
        }
        res = string.CompareOrdinal(@this.AlignmentSummaryValue, objTemp.AlignmentSummaryValue);
        if (res != 0)
        {
            return res;
        }
        res = CompareDoubles(comp, @this.AlignShiftXValue, objTemp.AlignShiftXValue);
        if (res != 0)
        {
            return res;
        }
        return CompareAlignShiftYResponseAndRejectedWithComparer(comp, @this, objTemp, null);
    }

    /// <summary>
    /// Compares MinQuality, MaxQuality, then the PerFrameScores lists through their structural
    /// CompareTo with the same comparer. A negative list result returns; otherwise it is passed on
    /// as n to the calibration link.
    /// </summary>
    internal static int CompareMinMaxAndPerFrameScoresWithComparer(IComparer comp, VdiQualityMetrics @this, VdiQualityMetrics objTemp, Unit unitVar)
    {
        int res = CompareDoubles(comp, @this.MinQualityValue, objTemp.MinQualityValue);
        if (res != 0)
        {
            return res;
        }
        res = CompareDoubles(comp, @this.MaxQualityValue, objTemp.MaxQualityValue);
        if (res != 0)
        {
            return res;
        }
        res = @this.PerFrameScoresValue.CompareTo(objTemp.PerFrameScoresValue, comp);
        if (res < 0)
        {
            return res;
        }
        return CompareCalibrationAlignmentAndShiftXWithComparer(comp, @this, objTemp, res, null);
    }

    /// <summary>
    /// Takes PsnrG's non-negative result as n; on 0 compares PsnrB and QualityStability before
    /// moving to the min/max and per-frame scores.
    /// </summary>
    internal static int ComparePsnrBAndQualityStabilityWithComparer(IComparer comp, VdiQualityMetrics @this, VdiQualityMetrics objTemp, int n, Unit unitVar)
    {
        if (n > 0)
        {
            return n;
        }
        int res = CompareDoubles(comp, @this.PsnrBValue, objTemp.PsnrBValue);
        if (res != 0)
        {
            return res;
        }
        res = CompareDoubles(comp, @this.QualityStabilityValue, objTemp.QualityStabilityValue);
        if (res != 0)
        {
            return res;
        }
        return CompareMinMaxAndPerFrameScoresWithComparer(comp, @this, objTemp, null);
    }

    /// <summary>
    /// Compares BandingScore, PsnrR and PsnrG. PsnrG's result returns here only if negative;
    /// otherwise it becomes n for the PsnrB link.
    /// </summary>
    internal static int CompareBandingPsnrRAndPsnrGWithComparer(IComparer comp, VdiQualityMetrics @this, VdiQualityMetrics objTemp, Unit unitVar)
    {
        int res = CompareDoubles(comp, @this.BandingScoreValue, objTemp.BandingScoreValue);
        if (res != 0)
        {
            return res;
        }
        res = CompareDoubles(comp, @this.PsnrRValue, objTemp.PsnrRValue);
        if (res != 0)
        {
            return res;
        }
        res = CompareDoubles(comp, @this.PsnrGValue, objTemp.PsnrGValue);
        if (res < 0)
        {
            return res;
        }
        return ComparePsnrBAndQualityStabilityWithComparer(comp, @this, objTemp, res, null);
    }

    /// <summary>
    /// Takes GmsdGradient's non-negative result as n; on 0 compares DeltaEMean and MsSsimText, then
    /// hands over to the banding link with no pending result.
    /// </summary>
    internal static int CompareDeltaEMeanAndMsSsimTextWithComparer(IComparer comp, VdiQualityMetrics @this, VdiQualityMetrics objTemp, int n, Unit unitVar)
    {
        if (n > 0)
        {
            return n;
        }
        int res = CompareDoubles(comp, @this.DeltaEMeanValue, objTemp.DeltaEMeanValue);
        if (res != 0)
        {
            return res;
        }
        res = CompareDoubles(comp, @this.MsSsimTextValue, objTemp.MsSsimTextValue);
        if (res != 0)
        {
            return res;
        }
        return CompareBandingPsnrRAndPsnrGWithComparer(comp, @this, objTemp, null);
    }

    /// <summary>
    /// Head of the VdiQualityMetrics ordering, so records sort by OverallScore first, then Ssim,
    /// then GmsdGradient. Example: 0.91 against 0.87 overall returns 1 without reading anything
    /// else.
    /// </summary>
    internal static int CompareOverallScoreSsimAndGmsdWithComparer(IComparer comp, VdiQualityMetrics @this, VdiQualityMetrics objTemp, Unit unitVar)
    {
        int res = CompareDoubles(comp, @this.OverallScoreValue, objTemp.OverallScoreValue);
        if (res != 0)
        {
            return res;
        }
        res = CompareDoubles(comp, @this.SsimValue, objTemp.SsimValue);
        if (res != 0)
        {
            return res;
        }
        res = CompareDoubles(comp, @this.GmsdGradientValue, objTemp.GmsdGradientValue);
        if (res < 0)
        {
            return res;
        }
        return CompareDeltaEMeanAndMsSsimTextWithComparer(comp, @this, objTemp, res, null);
    }

    /// <summary>
    /// Hashes all nineteen VdiQualityMetrics fields from FramesRejected back to OverallScore. The
    /// two strings use string.GetHashCode rather than the supplied comparer and count as 0 when
    /// null; .NET randomises string hash codes per process, so these hashes are only stable within
    /// one run. PerFrameScores must be non-null because its GetHashCode is called.
    /// </summary>
    internal static int HashVdiQualityMetrics(IEqualityComparer comp, VdiQualityMetrics @this, Unit unitVar)
    {
        int acc = 0;
        acc = CombineHash(acc, @this.FramesRejectedValue);
        acc = CombineHash(acc, HashDouble(comp, @this.AlignResponseValue));
        acc = CombineHash(acc, HashDouble(comp, @this.AlignShiftYValue));
        acc = CombineHash(acc, HashDouble(comp, @this.AlignShiftXValue));
        acc = CombineHash(acc, @this.AlignmentSummaryValue == null ? 0 : @this.AlignmentSummaryValue.GetHashCode());
        acc = CombineHash(acc, @this.ColourCalibrationValue == null ? 0 : @this.ColourCalibrationValue.GetHashCode());
        acc = CombineHash(acc, @this.PerFrameScoresValue.GetHashCode(comp));
        acc = CombineHash(acc, HashDouble(comp, @this.MaxQualityValue));
        acc = CombineHash(acc, HashDouble(comp, @this.MinQualityValue));
        acc = CombineHash(acc, HashDouble(comp, @this.QualityStabilityValue));
        acc = CombineHash(acc, HashDouble(comp, @this.PsnrBValue));
        acc = CombineHash(acc, HashDouble(comp, @this.PsnrGValue));
        acc = CombineHash(acc, HashDouble(comp, @this.PsnrRValue));
        acc = CombineHash(acc, HashDouble(comp, @this.BandingScoreValue));
        acc = CombineHash(acc, HashDouble(comp, @this.MsSsimTextValue));
        acc = CombineHash(acc, HashDouble(comp, @this.DeltaEMeanValue));
        acc = CombineHash(acc, HashDouble(comp, @this.GmsdGradientValue));
        acc = CombineHash(acc, HashDouble(comp, @this.SsimValue));
        acc = CombineHash(acc, HashDouble(comp, @this.OverallScoreValue));
        return acc;
    }

    /// <summary>
    /// Last part of the comparer-based VdiQualityMetrics equality: MinQuality and MaxQuality with
    /// ==, PerFrameScores through the list's Equals with the caller's comparer, the two strings by
    /// ordinal value with two nulls counted equal, the alignment doubles with ==, and
    /// FramesRejected.
    /// </summary>
    internal static bool EqualsQualityTailWithComparer(VdiQualityMetrics @this, VdiQualityMetrics obj, IEqualityComparer comp, Unit unitVar)
    {
        return @this.MinQualityValue == obj.MinQualityValue
            && @this.MaxQualityValue == obj.MaxQualityValue
            && @this.PerFrameScoresValue.Equals((object)obj.PerFrameScoresValue, comp)
            && string.Equals(@this.ColourCalibrationValue, obj.ColourCalibrationValue)
            && string.Equals(@this.AlignmentSummaryValue, obj.AlignmentSummaryValue)
            && @this.AlignShiftXValue == obj.AlignShiftXValue
            && @this.AlignShiftYValue == obj.AlignShiftYValue
            && @this.AlignResponseValue == obj.AlignResponseValue
            && @this.FramesRejectedValue == obj.FramesRejectedValue;
    }

    /// <summary>
    /// Continues after OverallScore in the comparer-based equality: nine doubles from Ssim to
    /// QualityStability with plain ==, then the tail helper, which is the only place the comparer
    /// is used.
    /// </summary>
    internal static bool EqualsSsimThroughQualityWithComparer(VdiQualityMetrics @this, VdiQualityMetrics obj, IEqualityComparer comp, Unit unitVar)
    {
        return @this.SsimValue == obj.SsimValue
            && @this.GmsdGradientValue == obj.GmsdGradientValue
            && @this.DeltaEMeanValue == obj.DeltaEMeanValue
            && @this.MsSsimTextValue == obj.MsSsimTextValue
            && @this.BandingScoreValue == obj.BandingScoreValue
            && @this.PsnrRValue == obj.PsnrRValue
            && @this.PsnrGValue == obj.PsnrGValue
            && @this.PsnrBValue == obj.PsnrBValue
            && @this.QualityStabilityValue == obj.QualityStabilityValue
            && EqualsQualityTailWithComparer(@this, obj, comp, null);
    }

    /// <summary>
    /// Deepest link of the single-argument VdiQualityMetrics.Equals: AlignmentSummary by string
    /// value, the two shifts and AlignResponse with NaN equal to NaN, then FramesRejected.
    /// </summary>
    internal static bool EqualsAlignmentShiftAndResponse(VdiQualityMetrics @this, VdiQualityMetrics obj, Unit unitVar)
    {
        return string.Equals(@this.AlignmentSummaryValue, obj.AlignmentSummaryValue)
            && EqualsDoubles(@this.AlignShiftXValue, obj.AlignShiftXValue)
            && EqualsDoubles(@this.AlignShiftYValue, obj.AlignShiftYValue)
            && EqualsDoubles(@this.AlignResponseValue, obj.AlignResponseValue)
            && @this.FramesRejectedValue == obj.FramesRejectedValue;
    }

    /// <summary>
    /// QualityStability, MinQuality and MaxQuality under the NaN-equal rule, PerFrameScores by
    /// FSharp.Core ER equality, ColourCalibration by string value, then the alignment link.
    /// </summary>
    internal static bool EqualsStabilityMinMaxAndCalibration(VdiQualityMetrics @this, VdiQualityMetrics obj, Unit unitVar)
    {
        return EqualsDoubles(@this.QualityStabilityValue, obj.QualityStabilityValue)
            && EqualsDoubles(@this.MinQualityValue, obj.MinQualityValue)
            && EqualsDoubles(@this.MaxQualityValue, obj.MaxQualityValue)
            && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(@this.PerFrameScoresValue, obj.PerFrameScoresValue)
            && string.Equals(@this.ColourCalibrationValue, obj.ColourCalibrationValue)
            && EqualsAlignmentShiftAndResponse(@this, obj, null);
    }

    /// <summary>
    /// BandingScore and the three PSNR channels with NaN equal to NaN, then the stability and
    /// calibration link.
    /// </summary>
    internal static bool EqualsBandingThroughPsnrB(VdiQualityMetrics @this, VdiQualityMetrics obj, Unit unitVar)
    {
        return EqualsDoubles(@this.BandingScoreValue, obj.BandingScoreValue)
            && EqualsDoubles(@this.PsnrRValue, obj.PsnrRValue)
            && EqualsDoubles(@this.PsnrGValue, obj.PsnrGValue)
            && EqualsDoubles(@this.PsnrBValue, obj.PsnrBValue)
            && EqualsStabilityMinMaxAndCalibration(@this, obj, null);
    }

    /// <summary>
    /// First helper after OverallScore in the single-argument VdiQualityMetrics.Equals: Ssim,
    /// GmsdGradient, DeltaEMean and MsSsimText, then the banding link.
    /// </summary>
    internal static bool EqualsSsimThroughMsSsimText(VdiQualityMetrics @this, VdiQualityMetrics obj, Unit unitVar)
    {
        return EqualsDoubles(@this.SsimValue, obj.SsimValue)
            && EqualsDoubles(@this.GmsdGradientValue, obj.GmsdGradientValue)
            && EqualsDoubles(@this.DeltaEMeanValue, obj.DeltaEMeanValue)
            && EqualsDoubles(@this.MsSsimTextValue, obj.MsSsimTextValue)
            && EqualsBandingThroughPsnrB(@this, obj, null);
    }

    /// <summary>
    /// Plain-comparer entry points for the VdiLatencyMetrics ordering; the head one,
    /// CompareAverageAndP95Latency, is what CompareTo(VdiLatencyMetrics) calls.
    /// </summary>
    internal static int CompareMinMsAndSampleCount(VdiLatencyMetrics @this, VdiLatencyMetrics obj, Unit unitVar)
    {
        return CompareMinMsAndSampleCountWithComparer(LanguagePrimitives.GenericComparer, @this, obj, unitVar);
    }

    /// <summary>
    /// Passes obj twice: once as the object the WithComparer method tests for null and once as the
    /// typed record it reads fields from. This is where CompareTo(VdiLatencyMetrics) gets its rule
    /// that a null argument sorts below this instance, since that method does not test obj itself.
    /// </summary>
    internal static int CompareAverageAndP95Latency(VdiLatencyMetrics @this, VdiLatencyMetrics obj, Unit unitVar)
    {
        return CompareAverageAndP95LatencyWithComparer(LanguagePrimitives.GenericComparer, @this, obj, obj, unitVar);
    }

    /// <summary>
    /// Tail of the latency ordering: MinMs, MaxMs, SampleCount, then the PerSampleMs lists through
    /// their structural CompareTo with the same comparer.
    /// </summary>
    internal static int CompareMinMsAndSampleCountWithComparer(IComparer comp, VdiLatencyMetrics @this, VdiLatencyMetrics objTemp, Unit unitVar)
    {
        int res = CompareDoubles(comp, @this.MinMsValue, objTemp.MinMsValue);
        if (res != 0)
        {
            return res;
        }
        res = CompareDoubles(comp, @this.MaxMsValue, objTemp.MaxMsValue);
        if (res != 0)
        {
            return res;
        }
        res = CompareInts(@this.SampleCountValue, objTemp.SampleCountValue);
        if (res != 0)
        {
            return res;
        }
        return @this.PerSampleMsValue.CompareTo(objTemp.PerSampleMsValue, comp);
    }

    /// <summary>
    /// In the callers shown obj and objTemp are the same reference. A null obj returns 1, so null
    /// sorts below this instance; otherwise AverageMs, then P95Ms, then the tail decide. Example:
    /// 42.0 ms against 40.0 ms average returns 1 without reading P95Ms.
    /// </summary>
    internal static int CompareAverageAndP95LatencyWithComparer(IComparer comp, VdiLatencyMetrics @this, object obj, VdiLatencyMetrics objTemp, Unit unitVar)
    {
        if (obj != null)
        {
            int res = CompareDoubles(comp, @this.AverageMsValue, objTemp.AverageMsValue);
            if (res != 0)
            {
                return res;
            }
            res = CompareDoubles(comp, @this.P95MsValue, objTemp.P95MsValue);
            if (res != 0)
            {
                return res;
            }
            return CompareMinMsAndSampleCountWithComparer(comp, @this, objTemp, null);
        }
        return 1;
    }

    /// <summary>
    /// Tail of the single-argument VdiLatencyMetrics.Equals: P95Ms, MinMs and MaxMs with NaN equal
    /// to NaN, SampleCount, and PerSampleMs by FSharp.Core ER equality.
    /// </summary>
    internal static bool EqualsP95AndSamples(VdiLatencyMetrics @this, VdiLatencyMetrics obj, Unit unitVar)
    {
        return EqualsDoubles(@this.P95MsValue, obj.P95MsValue)
            && EqualsDoubles(@this.MinMsValue, obj.MinMsValue)
            && EqualsDoubles(@this.MaxMsValue, obj.MaxMsValue)
            && @this.SampleCountValue == obj.SampleCountValue
            && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(@this.PerSampleMsValue, obj.PerSampleMsValue);
    }

    /// <summary>
    /// Plain-comparer entry used by VdiResult.CompareTo(VdiResult) once Date through
    /// DetectedResolution have tied.
    /// </summary>
    internal static int CompareSourceResolutionSceneAndSensors(VdiResult @this, VdiResult obj, Unit unitVar)
    {
        return CompareSourceResolutionSceneAndSensorsWithComparer(LanguagePrimitives.GenericComparer, @this, obj, unitVar);
    }

    /// <summary>
    /// Tail of the VdiResult ordering: SourceResolution as an int pair, SceneRenderTimeMs,
    /// SceneHostIp ordinally, then the SensorData lists structurally with the comparer. Both
    /// SourceResolution tuples and this record's SensorData must be non-null.
    /// </summary>
    internal static int CompareSourceResolutionSceneAndSensorsWithComparer(IComparer comp, VdiResult @this, VdiResult objTemp, Unit unitVar)
    {
        int res = CompareIntPairs(@this.SourceResolutionValue, objTemp.SourceResolutionValue);
        if (res != 0)
        {
            return res;
        }
        res = CompareDoubles(comp, @this.SceneRenderTimeMsValue, objTemp.SceneRenderTimeMsValue);
        if (res != 0)
        {
            return res;
        }
        res = string.CompareOrdinal(@this.SceneHostIpValue, objTemp.SceneHostIpValue);
        if (res != 0)
        {
            return res;
        }
        return @this.SensorDataValue.CompareTo(objTemp.SensorDataValue, comp);
    }

    /// <summary>
    /// Tail of VdiResult.Equals(VdiResult, IEqualityComparer): both resolution pairs item by item,
    /// SceneRenderTimeMs with == so NaN never matches, SceneHostIp by string value, and SensorData
    /// through the list's Equals with the caller's comparer. Both resolution tuples must be
    /// non-null on both sides, since their items are read directly.
    /// </summary>
    internal static bool EqualsResolutionsSceneAndSensors(VdiResult @this, VdiResult obj, IEqualityComparer comp, Unit unitVar)
    {
        return @this.DetectedResolutionValue.Item1 == obj.DetectedResolutionValue.Item1
            && @this.DetectedResolutionValue.Item2 == obj.DetectedResolutionValue.Item2
            && @this.SourceResolutionValue.Item1 == obj.SourceResolutionValue.Item1
            && @this.SourceResolutionValue.Item2 == obj.SourceResolutionValue.Item2
            && @this.SceneRenderTimeMsValue == obj.SceneRenderTimeMsValue
            && string.Equals(@this.SceneHostIpValue, obj.SceneHostIpValue)
            && @this.SensorDataValue.Equals((object)obj.SensorDataValue, comp);
    }

    /// <summary>
    /// Plain-comparer wrappers for VdiTestProgress; CompareTo(VdiTestProgress) enters through
    /// CompareElapsedFpsAndQuality after the states tie.
    /// </summary>
    internal static int CompareLastLatencyAndDroppedFrames(VdiTestProgress @this, VdiTestProgress obj, Unit unitVar)
    {
        return CompareLastLatencyAndDroppedFramesWithComparer(LanguagePrimitives.GenericComparer, @this, obj, unitVar);
    }

    internal static int CompareQualityPairAndLatency(VdiTestProgress @this, VdiTestProgress obj, int n, Unit unitVar)
    {
        return CompareQualityPairAndLatencyWithComparer(LanguagePrimitives.GenericComparer, @this, obj, n, unitVar);
    }

    internal static int CompareElapsedFpsAndQuality(VdiTestProgress @this, VdiTestProgress obj, Unit unitVar)
    {
        return CompareElapsedFpsAndQualityWithComparer(LanguagePrimitives.GenericComparer, @this, obj, unitVar);
    }

    /// <summary>
    /// Last link of the progress ordering: LastLatencyMs, RollingAvgLatencyMs, then the
    /// DroppedFrames count.
    /// </summary>
    internal static int CompareLastLatencyAndDroppedFramesWithComparer(IComparer comp, VdiTestProgress @this, VdiTestProgress objTemp, Unit unitVar)
    {
        int res = CompareDoubles(comp, @this.LastLatencyMsValue, objTemp.LastLatencyMsValue);
        if (res != 0)
        {
            return res;
        }
        res = CompareDoubles(comp, @this.RollingAvgLatencyMsValue, objTemp.RollingAvgLatencyMsValue);
        if (res != 0)
        {
            return res;
        }
        return CompareInts(@this.DroppedFramesValue, objTemp.DroppedFramesValue);
    }

    /// <summary>
    /// Takes RollingAvgFps' non-negative result as n; on 0 compares LastQuality then
    /// RollingAvgQuality before the latency link.
    /// </summary>
    internal static int CompareQualityPairAndLatencyWithComparer(IComparer comp, VdiTestProgress @this, VdiTestProgress objTemp, int n, Unit unitVar)
    {
        if (n > 0)
        {
            return n;
        }
        int res = CompareDoubles(comp, @this.LastQualityValue, objTemp.LastQualityValue);
        if (res != 0)
        {
            return res;
        }
        res = CompareDoubles(comp, @this.RollingAvgQualityValue, objTemp.RollingAvgQualityValue);
        if (res != 0)
        {
            return res;
        }
        return CompareLastLatencyAndDroppedFramesWithComparer(comp, @this, objTemp, null);
    }

    /// <summary>
    /// Compares ElapsedSeconds first, then LastFps, then RollingAvgFps, whose result returns here
    /// only if negative. Example: two Running snapshots at 10 s and 12 s give -1 from
    /// ElapsedSeconds before any rate is read.
    /// </summary>
    internal static int CompareElapsedFpsAndQualityWithComparer(IComparer comp, VdiTestProgress @this, VdiTestProgress objTemp, Unit unitVar)
    {
        int res = CompareInts(@this.ElapsedSecondsValue, objTemp.ElapsedSecondsValue);
        if (res != 0)
        {
            return res;
        }
        res = CompareDoubles(comp, @this.LastFpsValue, objTemp.LastFpsValue);
        if (res != 0)
        {
            return res;
        }
        res = CompareDoubles(comp, @this.RollingAvgFpsValue, objTemp.RollingAvgFpsValue);
        if (res < 0)
        {
            return res;
        }
        return CompareQualityPairAndLatencyWithComparer(comp, @this, objTemp, res, null);
    }

    /// <summary>
    /// Hashes the nine progress fields in reverse order, ending with the state's hash, which is its
    /// tag 0, 1 or 2. A null State throws here.
    /// </summary>
    internal static int HashTestProgress(IEqualityComparer comp, VdiTestProgress @this, Unit unitVar)
    {
        int acc = 0;
        acc = CombineHash(acc, @this.DroppedFramesValue);
        acc = CombineHash(acc, HashDouble(comp, @this.RollingAvgLatencyMsValue));
        acc = CombineHash(acc, HashDouble(comp, @this.LastLatencyMsValue));
        acc = CombineHash(acc, HashDouble(comp, @this.RollingAvgQualityValue));
        acc = CombineHash(acc, HashDouble(comp, @this.LastQualityValue));
        acc = CombineHash(acc, HashDouble(comp, @this.RollingAvgFpsValue));
        acc = CombineHash(acc, HashDouble(comp, @this.LastFpsValue));
        acc = CombineHash(acc, @this.ElapsedSecondsValue);
        acc = CombineHash(acc, @this.StateValue.GetHashCode(comp));
        return acc;
    }

    /// <summary>
    /// Comparer-based progress equality: the states by tag, then every double and int with ==, so a
    /// NaN rate makes two snapshots unequal.
    /// </summary>
    internal static bool EqualsTestProgressWithComparer(VdiTestProgress @this, VdiTestProgress obj, IEqualityComparer comp, Unit unitVar)
    {
        return @this.StateValue.Equals(obj.StateValue, comp)
            && @this.ElapsedSecondsValue == obj.ElapsedSecondsValue
            && @this.LastFpsValue == obj.LastFpsValue
            && @this.RollingAvgFpsValue == obj.RollingAvgFpsValue
            && @this.LastQualityValue == obj.LastQualityValue
            && @this.RollingAvgQualityValue == obj.RollingAvgQualityValue
            && @this.LastLatencyMsValue == obj.LastLatencyMsValue
            && @this.RollingAvgLatencyMsValue == obj.RollingAvgLatencyMsValue
            && @this.DroppedFramesValue == obj.DroppedFramesValue;
    }

    /// <summary>
    /// Tail of the single-argument VdiTestProgress.Equals: the quality and latency pairs with NaN
    /// equal to NaN, then DroppedFrames.
    /// </summary>
    internal static bool EqualsQualityLatencyAndDroppedFrames(VdiTestProgress @this, VdiTestProgress obj, Unit unitVar)
    {
        return EqualsDoubles(@this.LastQualityValue, obj.LastQualityValue)
            && EqualsDoubles(@this.RollingAvgQualityValue, obj.RollingAvgQualityValue)
            && EqualsDoubles(@this.LastLatencyMsValue, obj.LastLatencyMsValue)
            && EqualsDoubles(@this.RollingAvgLatencyMsValue, obj.RollingAvgLatencyMsValue)
            && @this.DroppedFramesValue == obj.DroppedFramesValue;
    }

    /// <summary>
    /// Quality scores from comparing a host frame against a captured frame,
    /// together with the colour fit and alignment that were applied.
    /// </summary>
    [Serializable]
    [CompilationMapping(SourceConstructFlags.RecordType)]
    public sealed class FrameQuality : IEquatable<FrameQuality>, IStructuralEquatable, IComparable<FrameQuality>, IComparable, IStructuralComparable
    {
        /// <summary>Composite quality score.</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal double OverallScoreValue;

        /// <summary>SSIM score.</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal double SsimValue;

        /// <summary>Gradient Magnitude Similarity Deviation.</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal double GmsdGradientValue;

        /// <summary>Delta-E on the gradient.</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal double DeltaEGradientValue;

        /// <summary>Delta-E on the colour bars.</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal double DeltaEColorBarsValue;

        /// <summary>Multi-scale SSIM on the text.</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal double MsSsimTextValue;

        /// <summary>Banding score.</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal double BandingScoreValue;

        /// <summary>Per-channel PSNR.</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal double PsnrRValue;

        /// <summary>
        /// Green-channel PSNR; in the ordering it comes after PsnrR ties and before PsnrB.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal double PsnrGValue;

        /// <summary>
        /// Blue-channel PSNR; compared after PsnrG and before ColourGain.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal double PsnrBValue;

        /// <summary>Colour normalisation gain applied.</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal double ColourGainValue;

        /// <summary>Colour normalisation offset applied.</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal double ColourOffsetValue;

        /// <summary>Detected X shift.</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal double AlignShiftXValue;

        /// <summary>Detected Y shift.</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal double AlignShiftYValue;

        /// <summary>Alignment response.</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal double AlignResponseValue;

        /// <summary>True when the colour fit was accepted.</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal bool ColourFitAcceptedValue;

        /// <summary>
        /// Copies each argument into its field with no validation, so NaN, negative or out-of-range
        /// scores are stored as given. The DynamicDependency attribute tells the .NET trimmer to
        /// keep this type's fields and properties. Argument order matches the field indexes 0 to 15
        /// on the properties.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.DynamicDependency(System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(FrameQuality))]
        public FrameQuality(double overallScore, double ssim, double gmsdGradient, double deltaEGradient, double deltaEColorBars, double msSsimText, double bandingScore, double psnrR, double psnrG, double psnrB, double colourGain, double colourOffset, double alignShiftX, double alignShiftY, double alignResponse, bool colourFitAccepted)
        {
            OverallScoreValue = overallScore;
            SsimValue = ssim;
            GmsdGradientValue = gmsdGradient;
            DeltaEGradientValue = deltaEGradient;
            DeltaEColorBarsValue = deltaEColorBars;
            MsSsimTextValue = msSsimText;
            BandingScoreValue = bandingScore;
            PsnrRValue = psnrR;
            PsnrGValue = psnrG;
            PsnrBValue = psnrB;
            ColourGainValue = colourGain;
            ColourOffsetValue = colourOffset;
            AlignShiftXValue = alignShiftX;
            AlignShiftYValue = alignShiftY;
            AlignResponseValue = alignResponse;
            ColourFitAcceptedValue = colourFitAccepted;
        }

        /// <summary>
        /// Field index 0 in the CompilationMapping numbering that FSharp.Core reflection uses; the
        /// sixteen properties are plain getters, and CompareTo and Equals read the backing fields
        /// directly.
        /// </summary>
        [CompilationMapping(SourceConstructFlags.Field)]
        public double OverallScore
        {
            [DebuggerNonUserCode]
            get
            {
                return OverallScoreValue;
            }
        }

        [CompilationMapping(SourceConstructFlags.Field, 1)]
        public double Ssim
        {
            [DebuggerNonUserCode]
            get
            {
                return SsimValue;
            }
        }

        [CompilationMapping(SourceConstructFlags.Field, 2)]
        public double GmsdGradient
        {
            [DebuggerNonUserCode]
            get
            {
                return GmsdGradientValue;
            }
        }

        [CompilationMapping(SourceConstructFlags.Field, 3)]
        public double DeltaEGradient
        {
            [DebuggerNonUserCode]
            get
            {
                return DeltaEGradientValue;
            }
        }

        [CompilationMapping(SourceConstructFlags.Field, 4)]
        public double DeltaEColorBars
        {
            [DebuggerNonUserCode]
            get
            {
                return DeltaEColorBarsValue;
            }
        }

        [CompilationMapping(SourceConstructFlags.Field, 5)]
        public double MsSsimText
        {
            [DebuggerNonUserCode]
            get
            {
                return MsSsimTextValue;
            }
        }

        [CompilationMapping(SourceConstructFlags.Field, 6)]
        public double BandingScore
        {
            [DebuggerNonUserCode]
            get
            {
                return BandingScoreValue;
            }
        }

        [CompilationMapping(SourceConstructFlags.Field, 7)]
        public double PsnrR
        {
            [DebuggerNonUserCode]
            get
            {
                return PsnrRValue;
            }
        }

        [CompilationMapping(SourceConstructFlags.Field, 8)]
        public double PsnrG
        {
            [DebuggerNonUserCode]
            get
            {
                return PsnrGValue;
            }
        }

        [CompilationMapping(SourceConstructFlags.Field, 9)]
        public double PsnrB
        {
            [DebuggerNonUserCode]
            get
            {
                return PsnrBValue;
            }
        }

        [CompilationMapping(SourceConstructFlags.Field, 10)]
        public double ColourGain
        {
            [DebuggerNonUserCode]
            get
            {
                return ColourGainValue;
            }
        }

        [CompilationMapping(SourceConstructFlags.Field, 11)]
        public double ColourOffset
        {
            [DebuggerNonUserCode]
            get
            {
                return ColourOffsetValue;
            }
        }

        [CompilationMapping(SourceConstructFlags.Field, 12)]
        public double AlignShiftX
        {
            [DebuggerNonUserCode]
            get
            {
                return AlignShiftXValue;
            }
        }

        [CompilationMapping(SourceConstructFlags.Field, 13)]
        public double AlignShiftY
        {
            [DebuggerNonUserCode]
            get
            {
                return AlignShiftYValue;
            }
        }

        [CompilationMapping(SourceConstructFlags.Field, 14)]
        public double AlignResponse
        {
            [DebuggerNonUserCode]
            get
            {
                return AlignResponseValue;
            }
        }

        [CompilationMapping(SourceConstructFlags.Field, 15)]
        public bool ColourFitAccepted
        {
            [DebuggerNonUserCode]
            get
            {
                return ColourFitAcceptedValue;
            }
        }

        /// <summary>
        /// Formats the record with FSharp.Core's printf machinery, taking the format text from
        /// ResourceDecoder under a fixed key; every ToString in this file passes that same key.
        /// </summary>
        public override string ToString()
        {
            return ExtraTopLevelOperators.PrintFormatToString(new PrintfFormat<FSharpFunc<FrameQuality, string>, Unit, string, string>(ResourceDecoder.LookupString(-1293266506))).Invoke(this);
        }

        /// <summary>
        /// Orders by OverallScore first, then through the helper chain in field order down to
        /// ColourFitAccepted, with GenericComparer settling any NaN case. A null argument sorts
        /// below this instance, returning 1.
        /// </summary>
        public int CompareTo(FrameQuality obj)
        {
            if (this != null)
            {
                if (obj != null)
                {
                    int res;
                    IComparer comp = LanguagePrimitives.GenericComparer;
                    double @this = OverallScoreValue;
                    double objTemp = obj.OverallScoreValue;
                    // Same rule as CompareDoubles, written inline: NaN cases fall to the generic
                    // comparison.
                    int num = ((@this < objTemp) ? (-1) : ((@this > objTemp) ? 1 : ((!(@this == objTemp)) ? LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, @this, objTemp) : 0)));
                    res = num;
                    if (res < 0)
                    {
                        return res;
                    }
                    if (res > 0)
                    {
                        return res;
                    }
                    // Only a tie reaches here, so the helper is handed res = 0 and starts with
                    // Ssim.
                    return CompareSsimAndGmsdGradient(this, obj, res, null);
                }
                return 1;
            }
            if (obj != null)
            {
                return -1;
            }
            return 0;
        }

        /// <summary>
        /// Casts before comparing, so a non-FrameQuality argument throws InvalidCastException,
        /// while null passes through and sorts below this instance.
        /// </summary>
        public int CompareTo(object obj)
        {
            return CompareTo((FrameQuality)obj);
        }

        /// <summary>
        /// Same field order as CompareTo(FrameQuality) but with the caller's comparer. A positive
        /// OverallScore result is passed into the Ssim link as n and returned from there; only a
        /// negative one returns here.
        /// </summary>
        public int CompareTo(object obj, IComparer comp)
        {
            FrameQuality frameQuality = (FrameQuality)obj;
            if (this != null)
            {
                if ((FrameQuality)obj != null)
                {
                    int num;
                    double @this = OverallScoreValue;
                    double objTemp = frameQuality.OverallScoreValue;
                    int num2 = ((@this < objTemp) ? (-1) : ((@this > objTemp) ? 1 : ((!(@this == objTemp)) ? LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, @this, objTemp) : 0)));
                    num = num2;
                    if (num < 0)
                    {
                        return num;
                    }
                    return CompareSsimAndGmsdGradientWithComparer(comp, this, frameQuality, num, null);
                }
                return 1;
            }
            if ((FrameQuality)obj != null)
            {
                return -1;
            }
            return 0;
        }

        /// <summary>
        /// Hash used with the caller's comparer; GetHashCode() below calls this with
        /// GenericEqualityComparer, so both overloads give the same value for the generic comparer.
        /// </summary>
        public int GetHashCode(IEqualityComparer comp)
        {
            if (this != null)
            {
                return HashFrameQualityWithComparer(comp, this, null);
            }
            return 0;
        }

        public sealed override int GetHashCode()
        {
            return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
        }

        /// <summary>
        /// Comparer-based equality: the first seven scores with ==, then PsnrR onward in
        /// EqualsPsnrAlignmentAndFit. Unlike Equals(FrameQuality), a NaN in any field makes this
        /// return false even when a record is compared with itself.
        /// </summary>
        public bool Equals(FrameQuality obj, IEqualityComparer comp)
        {
            if (this != null)
            {
                if (obj != null)
                {
                    if (OverallScoreValue == obj.OverallScoreValue)
                    {
                        if (SsimValue == obj.SsimValue)
                        {
                            if (GmsdGradientValue == obj.GmsdGradientValue)
                            {
                                if (DeltaEGradientValue == obj.DeltaEGradientValue)
                                {
                                    if (DeltaEColorBarsValue == obj.DeltaEColorBarsValue)
                                    {
                                        if (MsSsimTextValue == obj.MsSsimTextValue)
                                        {
                                            if (BandingScoreValue == obj.BandingScoreValue)
                                            {
                                                return EqualsPsnrAlignmentAndFit(this, obj, null);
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
        /// Null or another type fails the as cast and returns false; otherwise the typed comparer
        /// overload decides.
        /// </summary>
        public bool Equals(object obj, IEqualityComparer comp)
        {
            FrameQuality frameQuality = this;
            FrameQuality frameQuality2 = obj as FrameQuality;
            if (frameQuality2 != null)
            {
                return frameQuality.Equals(frameQuality2, comp);
            }
            return false;
        }

        /// <summary>
        /// Single-argument equality behind Equals(object) and IEquatable: OverallScore, Ssim and
        /// GmsdGradient are checked inline with the NaN-equal rule, then the helper chain from
        /// DeltaEGradient down. Example: two records identical except that both hold NaN as
        /// OverallScore are equal here but not under Equals(FrameQuality, IEqualityComparer).
        /// </summary>
        public bool Equals(FrameQuality obj)
        {
            if (this != null)
            {
                if (obj != null)
                {
                    double num = OverallScoreValue;
                    double num2 = obj.OverallScoreValue;
                    bool flag;
                    if (!(num == num2))
                    {
                        // Reached only when the values differ under ==; true only if both are NaN.
                        flag = ((num != num) && num2 != num2);
                    }
                    else
                    {
                        flag = true;
                    }
                    if (flag)
                    {
                        num = SsimValue;
                        num2 = obj.SsimValue;
                        bool flag2;
                        if (!(num == num2))
                        {
                            flag2 = ((num != num) && num2 != num2);
                        }
                        else
                        {
                            flag2 = true;
                        }
                        if (flag2)
                        {
                            num = GmsdGradientValue;
                            num2 = obj.GmsdGradientValue;
                            bool flag3;
                            if (!(num == num2))
                            {
                                flag3 = ((num != num) && num2 != num2);
                            }
                            else
                            {
                                flag3 = true;
                            }
                            if (flag3)
                            {
                                return EqualsDeltaEGradientThroughBanding(this, obj, null);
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
        /// Null or another type returns false before the typed Equals runs.
        /// </summary>
        public sealed override bool Equals(object obj)
        {
            FrameQuality frameQuality = obj as FrameQuality;
            if (frameQuality != null)
            {
                return Equals(frameQuality);
            }
            return false;
        }
    }

    /// <summary>
    /// Aggregate frame-level metrics for a single VDI test run.
    /// </summary>
    [Serializable]
    [CompilationMapping(SourceConstructFlags.RecordType)]
    public sealed class VdiFrameMetrics : IEquatable<VdiFrameMetrics>, IStructuralEquatable, IComparable<VdiFrameMetrics>, IComparable, IStructuralComparable
    {
        /// <summary>
        /// First key of the VdiFrameMetrics ordering and the first field both Equals overloads
        /// check.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal double EffectiveFpsValue;

        /// <summary>
        /// Compared with CompareInts after EffectiveFps ties, and hashed as its own int value.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal int DroppedFrameCountValue;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal double DroppedFramePercentValue;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal double FrameJitterMsValue;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal double MinFpsValue;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal double MaxFpsValue;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal int TotalFramesCapturedValue;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal int TotalFramesExpectedValue;

        /// <summary>
        /// Per-sample FPS values as an FSharp list, compared, equated and hashed element-wise.
        /// CompareTo, GetHashCode and the comparer-based Equals call methods on it, so it must be
        /// non-null for them; the single-argument Equals goes through FSharp.Core's generic
        /// equality instead.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal FSharpList<double> FpsSeriesValue;

        /// <summary>
        /// Stores the nine arguments as given; nothing here ties DroppedFrameCount or
        /// DroppedFramePercent to the frame totals or checks MinFps against MaxFps, so any
        /// consistency is the caller's job.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.DynamicDependency(System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(VdiFrameMetrics))]
        public VdiFrameMetrics(double effectiveFps, int droppedFrameCount, double droppedFramePercent, double frameJitterMs, double minFps, double maxFps, int totalFramesCaptured, int totalFramesExpected, FSharpList<double> fpsSeries)
        {
            EffectiveFpsValue = effectiveFps;
            DroppedFrameCountValue = droppedFrameCount;
            DroppedFramePercentValue = droppedFramePercent;
            FrameJitterMsValue = frameJitterMs;
            MinFpsValue = minFps;
            MaxFpsValue = maxFps;
            TotalFramesCapturedValue = totalFramesCaptured;
            TotalFramesExpectedValue = totalFramesExpected;
            FpsSeriesValue = fpsSeries;
        }

        [CompilationMapping(SourceConstructFlags.Field)]
        public double EffectiveFps
        {
            [DebuggerNonUserCode]
            get
            {
                return EffectiveFpsValue;
            }
        }

        [CompilationMapping(SourceConstructFlags.Field, 1)]
        public int DroppedFrameCount
        {
            [DebuggerNonUserCode]
            get
            {
                return DroppedFrameCountValue;
            }
        }

        [CompilationMapping(SourceConstructFlags.Field, 2)]
        public double DroppedFramePercent
        {
            [DebuggerNonUserCode]
            get
            {
                return DroppedFramePercentValue;
            }
        }

        [CompilationMapping(SourceConstructFlags.Field, 3)]
        public double FrameJitterMs
        {
            [DebuggerNonUserCode]
            get
            {
                return FrameJitterMsValue;
            }
        }

        [CompilationMapping(SourceConstructFlags.Field, 4)]
        public double MinFps
        {
            [DebuggerNonUserCode]
            get
            {
                return MinFpsValue;
            }
        }

        [CompilationMapping(SourceConstructFlags.Field, 5)]
        public double MaxFps
        {
            [DebuggerNonUserCode]
            get
            {
                return MaxFpsValue;
            }
        }

        [CompilationMapping(SourceConstructFlags.Field, 6)]
        public int TotalFramesCaptured
        {
            [DebuggerNonUserCode]
            get
            {
                return TotalFramesCapturedValue;
            }
        }

        [CompilationMapping(SourceConstructFlags.Field, 7)]
        public int TotalFramesExpected
        {
            [DebuggerNonUserCode]
            get
            {
                return TotalFramesExpectedValue;
            }
        }

        [CompilationMapping(SourceConstructFlags.Field, 8)]
        public FSharpList<double> FpsSeries
        {
            [DebuggerNonUserCode]
            get
            {
                return FpsSeriesValue;
            }
        }

        public override string ToString()
        {
            return ExtraTopLevelOperators.PrintFormatToString(new PrintfFormat<FSharpFunc<VdiFrameMetrics, string>, Unit, string, string>(ResourceDecoder.LookupString(-1293266506))).Invoke(this);
        }

        /// <summary>
        /// Hands the whole field walk to CompareEffectiveFpsAndDroppedFrames with GenericComparer;
        /// a null argument sorts below this instance.
        /// </summary>
        public int CompareTo(VdiFrameMetrics obj)
        {
            if (this != null)
            {
                if (obj != null)
                {
                    return CompareEffectiveFpsAndDroppedFrames(this, obj, null);
                }
                return 1;
            }
            if (obj != null)
            {
                return -1;
            }
            return 0;
        }

        public int CompareTo(object obj)
        {
            return CompareTo((VdiFrameMetrics)obj);
        }

        /// <summary>
        /// Same walk with the caller's comparer, which also reaches the FpsSeries list comparison;
        /// the cast throws for a non-VdiFrameMetrics argument.
        /// </summary>
        public int CompareTo(object obj, IComparer comp)
        {
            VdiFrameMetrics objTemp = (VdiFrameMetrics)obj;
            if (this != null)
            {
                if ((VdiFrameMetrics)obj != null)
                {
                    return CompareEffectiveFpsAndDroppedFramesWithComparer(comp, this, objTemp, null);
                }
                return 1;
            }
            if ((VdiFrameMetrics)obj != null)
            {
                return -1;
            }
            return 0;
        }

        /// <summary>
        /// Delegates to HashFrameMetrics; the parameterless GetHashCode below passes
        /// GenericEqualityComparer.
        /// </summary>
        public int GetHashCode(IEqualityComparer comp)
        {
            if (this != null)
            {
                return HashFrameMetrics(comp, this, null);
            }
            return 0;
        }

        public sealed override int GetHashCode()
        {
            return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
        }

        /// <summary>
        /// Comparer-based equality; every field check lives in EqualsFrameMetricsWithComparer,
        /// where doubles use == and the list uses the comparer.
        /// </summary>
        public bool Equals(VdiFrameMetrics obj, IEqualityComparer comp)
        {
            if (this != null)
            {
                if (obj != null)
                {
                    return EqualsFrameMetricsWithComparer(this, obj, comp, null);
                }
                return false;
            }
            return obj == null;
        }

        public bool Equals(object obj, IEqualityComparer comp)
        {
            VdiFrameMetrics vdiFrameMetrics = this;
            VdiFrameMetrics vdiFrameMetrics2 = obj as VdiFrameMetrics;
            if (vdiFrameMetrics2 != null)
            {
                return vdiFrameMetrics.Equals(vdiFrameMetrics2, comp);
            }
            return false;
        }

        /// <summary>
        /// Checks EffectiveFps, DroppedFrameCount and DroppedFramePercent inline, NaN equal to NaN,
        /// then the rest in EqualsJitterMinMaxAndCounts.
        /// </summary>
        public bool Equals(VdiFrameMetrics obj)
        {
            if (this != null)
            {
                if (obj != null)
                {
                    double num = EffectiveFpsValue;
                    double num2 = obj.EffectiveFpsValue;
                    bool flag;
                    if (!(num == num2))
                    {
                        flag = ((num != num) && num2 != num2);
                    }
                    else
                    {
                        flag = true;
                    }
                    if (flag)
                    {
                        if (DroppedFrameCountValue == obj.DroppedFrameCountValue)
                        {
                            num = DroppedFramePercentValue;
                            num2 = obj.DroppedFramePercentValue;
                            bool flag2;
                            if (!(num == num2))
                            {
                                flag2 = ((num != num) && num2 != num2);
                            }
                            else
                            {
                                flag2 = true;
                            }
                            if (flag2)
                            {
                                return EqualsJitterMinMaxAndCounts(this, obj, null);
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

        public sealed override bool Equals(object obj)
        {
            VdiFrameMetrics vdiFrameMetrics = obj as VdiFrameMetrics;
            if (vdiFrameMetrics != null)
            {
                return Equals(vdiFrameMetrics);
            }
            return false;
        }
    }

    /// <summary>
    /// Aggregate quality metrics across all frames in a VDI test run.
    /// </summary>
    [Serializable]
    [CompilationMapping(SourceConstructFlags.RecordType)]
    public sealed class VdiQualityMetrics : IEquatable<VdiQualityMetrics>, IStructuralEquatable, IComparable<VdiQualityMetrics>, IComparable, IStructuralComparable
    {
        /// <summary>
        /// First key of the VdiQualityMetrics ordering, and the only field checked inline by both
        /// Equals overloads.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal double OverallScoreValue;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal double SsimValue;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal double GmsdGradientValue;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal double DeltaEMeanValue;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal double MsSsimTextValue;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal double BandingScoreValue;

        /// <summary>Per-channel PSNR R</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal double PsnrRValue;

        /// <summary>Per-channel PSNR G</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal double PsnrGValue;

        /// <summary>Per-channel PSNR B</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal double PsnrBValue;

        /// <summary>
        /// Compared after PsnrB and before MinQuality in the ordering.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal double QualityStabilityValue;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal double MinQualityValue;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal double MaxQualityValue;

        /// <summary>
        /// Per-frame scores as an FSharp list. CompareTo, GetHashCode and the comparer-based Equals
        /// call methods on it, so it must be non-null for them.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal FSharpList<double> PerFrameScoresValue;

        /// <summary>
        /// Text compared ordinally and by value, and hashed with string.GetHashCode; null is
        /// allowed and hashes as 0.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal string ColourCalibrationValue;

        /// <summary>
        /// Text field handled like ColourCalibration: ordinal comparison, value equality, null
        /// hashed as 0.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal string AlignmentSummaryValue;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal double AlignShiftXValue;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal double AlignShiftYValue;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal double AlignResponseValue;

        /// <summary>
        /// Last field of the ordering and of both Equals chains.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal int FramesRejectedValue;

        /// <summary>
        /// Stores all nineteen arguments as given; MinQuality, MaxQuality and PerFrameScores are
        /// not checked against each other.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.DynamicDependency(System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(VdiQualityMetrics))]
        public VdiQualityMetrics(double overallScore, double ssim, double gmsdGradient, double deltaEMean, double msSsimText, double bandingScore, double psnrR, double psnrG, double psnrB, double qualityStability, double minQuality, double maxQuality, FSharpList<double> perFrameScores, string colourCalibration, string alignmentSummary, double alignShiftX, double alignShiftY, double alignResponse, int framesRejected)
        {
            OverallScoreValue = overallScore;
            SsimValue = ssim;
            GmsdGradientValue = gmsdGradient;
            DeltaEMeanValue = deltaEMean;
            MsSsimTextValue = msSsimText;
            BandingScoreValue = bandingScore;
            PsnrRValue = psnrR;
            PsnrGValue = psnrG;
            PsnrBValue = psnrB;
            QualityStabilityValue = qualityStability;
            MinQualityValue = minQuality;
            MaxQualityValue = maxQuality;
            PerFrameScoresValue = perFrameScores;
            ColourCalibrationValue = colourCalibration;
            AlignmentSummaryValue = alignmentSummary;
            AlignShiftXValue = alignShiftX;
            AlignShiftYValue = alignShiftY;
            AlignResponseValue = alignResponse;
            FramesRejectedValue = framesRejected;
        }

        [CompilationMapping(SourceConstructFlags.Field)]
        public double OverallScore
        {
            [DebuggerNonUserCode]
            get
            {
                return OverallScoreValue;
            }
        }

        [CompilationMapping(SourceConstructFlags.Field, 1)]
        public double Ssim
        {
            [DebuggerNonUserCode]
            get
            {
                return SsimValue;
            }
        }

        [CompilationMapping(SourceConstructFlags.Field, 2)]
        public double GmsdGradient
        {
            [DebuggerNonUserCode]
            get
            {
                return GmsdGradientValue;
            }
        }

        [CompilationMapping(SourceConstructFlags.Field, 3)]
        public double DeltaEMean
        {
            [DebuggerNonUserCode]
            get
            {
                return DeltaEMeanValue;
            }
        }

        [CompilationMapping(SourceConstructFlags.Field, 4)]
        public double MsSsimText
        {
            [DebuggerNonUserCode]
            get
            {
                return MsSsimTextValue;
            }
        }

        [CompilationMapping(SourceConstructFlags.Field, 5)]
        public double BandingScore
        {
            [DebuggerNonUserCode]
            get
            {
                return BandingScoreValue;
            }
        }

        [CompilationMapping(SourceConstructFlags.Field, 6)]
        public double PsnrR
        {
            [DebuggerNonUserCode]
            get
            {
                return PsnrRValue;
            }
        }

        [CompilationMapping(SourceConstructFlags.Field, 7)]
        public double PsnrG
        {
            [DebuggerNonUserCode]
            get
            {
                return PsnrGValue;
            }
        }

        [CompilationMapping(SourceConstructFlags.Field, 8)]
        public double PsnrB
        {
            [DebuggerNonUserCode]
            get
            {
                return PsnrBValue;
            }
        }

        [CompilationMapping(SourceConstructFlags.Field, 9)]
        public double QualityStability
        {
            [DebuggerNonUserCode]
            get
            {
                return QualityStabilityValue;
            }
        }

        [CompilationMapping(SourceConstructFlags.Field, 10)]
        public double MinQuality
        {
            [DebuggerNonUserCode]
            get
            {
                return MinQualityValue;
            }
        }

        [CompilationMapping(SourceConstructFlags.Field, 11)]
        public double MaxQuality
        {
            [DebuggerNonUserCode]
            get
            {
                return MaxQualityValue;
            }
        }

        [CompilationMapping(SourceConstructFlags.Field, 12)]
        public FSharpList<double> PerFrameScores
        {
            [DebuggerNonUserCode]
            get
            {
                return PerFrameScoresValue;
            }
        }

        [CompilationMapping(SourceConstructFlags.Field, 13)]
        public string ColourCalibration
        {
            [DebuggerNonUserCode]
            get
            {
                return ColourCalibrationValue;
            }
        }

        [CompilationMapping(SourceConstructFlags.Field, 14)]
        public string AlignmentSummary
        {
            [DebuggerNonUserCode]
            get
            {
                return AlignmentSummaryValue;
            }
        }

        [CompilationMapping(SourceConstructFlags.Field, 15)]
        public double AlignShiftX
        {
            [DebuggerNonUserCode]
            get
            {
                return AlignShiftXValue;
            }
        }

        [CompilationMapping(SourceConstructFlags.Field, 16)]
        public double AlignShiftY
        {
            [DebuggerNonUserCode]
            get
            {
                return AlignShiftYValue;
            }
        }

        [CompilationMapping(SourceConstructFlags.Field, 17)]
        public double AlignResponse
        {
            [DebuggerNonUserCode]
            get
            {
                return AlignResponseValue;
            }
        }

        [CompilationMapping(SourceConstructFlags.Field, 18)]
        public int FramesRejected
        {
            [DebuggerNonUserCode]
            get
            {
                return FramesRejectedValue;
            }
        }

        public override string ToString()
        {
            return ExtraTopLevelOperators.PrintFormatToString(new PrintfFormat<FSharpFunc<VdiQualityMetrics, string>, Unit, string, string>(ResourceDecoder.LookupString(-1293266506))).Invoke(this);
        }

        /// <summary>
        /// Orders by OverallScore, Ssim and GmsdGradient first, then down the helper chain to
        /// FramesRejected with GenericComparer; a null argument sorts below this instance.
        /// </summary>
        public int CompareTo(VdiQualityMetrics obj)
        {
            if (this != null)
            {
                if (obj != null)
                {
                    return CompareOverallScoreSsimAndGmsd(this, obj, null);
                }
                return 1;
            }
            if (obj != null)
            {
                return -1;
            }
            return 0;
        }

        public int CompareTo(object obj)
        {
            return CompareTo((VdiQualityMetrics)obj);
        }

        /// <summary>
        /// Same walk with the caller's comparer, which reaches the PerFrameScores list comparison.
        /// </summary>
        public int CompareTo(object obj, IComparer comp)
        {
            VdiQualityMetrics objTemp = (VdiQualityMetrics)obj;
            if (this != null)
            {
                if ((VdiQualityMetrics)obj != null)
                {
                    return CompareOverallScoreSsimAndGmsdWithComparer(comp, this, objTemp, null);
                }
                return 1;
            }
            if ((VdiQualityMetrics)obj != null)
            {
                return -1;
            }
            return 0;
        }

        public int GetHashCode(IEqualityComparer comp)
        {
            if (this != null)
            {
                return HashVdiQualityMetrics(comp, this, null);
            }
            return 0;
        }

        public sealed override int GetHashCode()
        {
            return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
        }

        /// <summary>
        /// Checks OverallScore with == inline, then the remaining fields through two helpers; the
        /// comparer is used only for the PerFrameScores list.
        /// </summary>
        public bool Equals(VdiQualityMetrics obj, IEqualityComparer comp)
        {
            if (this != null)
            {
                if (obj != null)
                {
                    if (OverallScoreValue == obj.OverallScoreValue)
                    {
                        return EqualsSsimThroughQualityWithComparer(this, obj, comp, null);
                    }
                    return false;
                }
                return false;
            }
            return obj == null;
        }

        public bool Equals(object obj, IEqualityComparer comp)
        {
            VdiQualityMetrics vdiQualityMetrics = this;
            VdiQualityMetrics vdiQualityMetrics2 = obj as VdiQualityMetrics;
            if (vdiQualityMetrics2 != null)
            {
                return vdiQualityMetrics.Equals(vdiQualityMetrics2, comp);
            }
            return false;
        }

        /// <summary>
        /// Checks OverallScore inline with NaN equal to NaN, then four helpers in turn from Ssim
        /// down to FramesRejected.
        /// </summary>
        public bool Equals(VdiQualityMetrics obj)
        {
            if (this != null)
            {
                if (obj != null)
                {
                    double num = OverallScoreValue;
                    double num2 = obj.OverallScoreValue;
                    bool flag;
                    if (!(num == num2))
                    {
                        flag = ((num != num) && num2 != num2);
                    }
                    else
                    {
                        flag = true;
                    }
                    if (flag)
                    {
                        return EqualsSsimThroughMsSsimText(this, obj, null);
                    }
                    return false;
                }
                return false;
            }
            return obj == null;
        }

        public sealed override bool Equals(object obj)
        {
            VdiQualityMetrics vdiQualityMetrics = obj as VdiQualityMetrics;
            if (vdiQualityMetrics != null)
            {
                return Equals(vdiQualityMetrics);
            }
            return false;
        }
    }

    /// <summary>
    /// Aggregate latency metrics for a single VDI test run.
    /// </summary>
    [Serializable]
    [CompilationMapping(SourceConstructFlags.RecordType)]
    public sealed class VdiLatencyMetrics : IEquatable<VdiLatencyMetrics>, IStructuralEquatable, IComparable<VdiLatencyMetrics>, IComparable, IStructuralComparable
    {
        /// <summary>
        /// First key of the latency ordering and the first field both Equals overloads check.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal double AverageMsValue;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal double P95MsValue;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal double MinMsValue;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal double MaxMsValue;

        /// <summary>
        /// Stored independently of PerSampleMs; nothing here checks that it matches the list
        /// length.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal int SampleCountValue;

        /// <summary>
        /// Per-sample latencies as an FSharp list; CompareTo, GetHashCode and the comparer-based
        /// Equals call methods on it, so it must be non-null for them.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal FSharpList<double> PerSampleMsValue;

        /// <summary>
        /// Stores the six arguments as given, with no check that MinMs, AverageMs, P95Ms and MaxMs
        /// are in order.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.DynamicDependency(System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(VdiLatencyMetrics))]
        public VdiLatencyMetrics(double averageMs, double p95Ms, double minMs, double maxMs, int sampleCount, FSharpList<double> perSampleMs)
        {
            AverageMsValue = averageMs;
            P95MsValue = p95Ms;
            MinMsValue = minMs;
            MaxMsValue = maxMs;
            SampleCountValue = sampleCount;
            PerSampleMsValue = perSampleMs;
        }

        [CompilationMapping(SourceConstructFlags.Field)]
        public double AverageMs
        {
            [DebuggerNonUserCode]
            get
            {
                return AverageMsValue;
            }
        }

        [CompilationMapping(SourceConstructFlags.Field, 1)]
        public double P95Ms
        {
            [DebuggerNonUserCode]
            get
            {
                return P95MsValue;
            }
        }

        [CompilationMapping(SourceConstructFlags.Field, 2)]
        public double MinMs
        {
            [DebuggerNonUserCode]
            get
            {
                return MinMsValue;
            }
        }

        [CompilationMapping(SourceConstructFlags.Field, 3)]
        public double MaxMs
        {
            [DebuggerNonUserCode]
            get
            {
                return MaxMsValue;
            }
        }

        [CompilationMapping(SourceConstructFlags.Field, 4)]
        public int SampleCount
        {
            [DebuggerNonUserCode]
            get
            {
                return SampleCountValue;
            }
        }

        [CompilationMapping(SourceConstructFlags.Field, 5)]
        public FSharpList<double> PerSampleMs
        {
            [DebuggerNonUserCode]
            get
            {
                return PerSampleMsValue;
            }
        }

        public override string ToString()
        {
            return ExtraTopLevelOperators.PrintFormatToString(new PrintfFormat<FSharpFunc<VdiLatencyMetrics, string>, Unit, string, string>(ResourceDecoder.LookupString(-1293266506))).Invoke(this);
        }

        /// <summary>
        /// Unlike the other records this does not test obj here; CompareAverageAndP95Latency
        /// receives obj as both the null-check value and the typed record and returns 1 when it is
        /// null.
        /// </summary>
        public int CompareTo(VdiLatencyMetrics obj)
        {
            if (this != null)
            {
                return CompareAverageAndP95Latency(this, obj, null);
            }
            if (obj != null)
            {
                return -1;
            }
            return 0;
        }

        public int CompareTo(object obj)
        {
            return CompareTo((VdiLatencyMetrics)obj);
        }

        /// <summary>
        /// Same as above with the caller's comparer: the untyped obj is the null check and the cast
        /// objTemp supplies the fields.
        /// </summary>
        public int CompareTo(object obj, IComparer comp)
        {
            VdiLatencyMetrics objTemp = (VdiLatencyMetrics)obj;
            if (this != null)
            {
                return CompareAverageAndP95LatencyWithComparer(comp, this, obj, objTemp, null);
            }
            if ((VdiLatencyMetrics)obj != null)
            {
                return -1;
            }
            return 0;
        }

        /// <summary>
        /// Uses the CombineHash formula written inline over the six fields from PerSampleMs back to
        /// AverageMs.
        /// </summary>
        public int GetHashCode(IEqualityComparer comp)
        {
            if (this != null)
            {
                int acc = 0;
                // PerSampleMs must be non-null here because its GetHashCode is called.
                acc = -1640531527 + (PerSampleMsValue.GetHashCode(comp) + ((acc << 6) + (acc >> 2)));
                acc = -1640531527 + (SampleCountValue + ((acc << 6) + (acc >> 2)));
                acc = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, MaxMsValue) + ((acc << 6) + (acc >> 2)));
                acc = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, MinMsValue) + ((acc << 6) + (acc >> 2)));
                acc = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, P95MsValue) + ((acc << 6) + (acc >> 2)));
                acc = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, AverageMsValue) + ((acc << 6) + (acc >> 2)));
                return acc;
            }
            return 0;
        }

        public sealed override int GetHashCode()
        {
            return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
        }

        /// <summary>
        /// Comparer-based equality: the four doubles and SampleCount with ==, then PerSampleMs
        /// through the list's Equals with the comparer. A NaN average makes two otherwise identical
        /// records unequal.
        /// </summary>
        public bool Equals(VdiLatencyMetrics obj, IEqualityComparer comp)
        {
            if (this != null)
            {
                if (obj != null)
                {
                    if (AverageMsValue == obj.AverageMsValue)
                    {
                        if (P95MsValue == obj.P95MsValue)
                        {
                            if (MinMsValue == obj.MinMsValue)
                            {
                                if (MaxMsValue == obj.MaxMsValue)
                                {
                                    if (SampleCountValue == obj.SampleCountValue)
                                    {
                                        return PerSampleMsValue.Equals((object)obj.PerSampleMsValue, comp);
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

        public bool Equals(object obj, IEqualityComparer comp)
        {
            VdiLatencyMetrics vdiLatencyMetrics = this;
            VdiLatencyMetrics vdiLatencyMetrics2 = obj as VdiLatencyMetrics;
            if (vdiLatencyMetrics2 != null)
            {
                return vdiLatencyMetrics.Equals(vdiLatencyMetrics2, comp);
            }
            return false;
        }

        /// <summary>
        /// Checks AverageMs inline with NaN equal to NaN, then the rest in EqualsP95AndSamples.
        /// </summary>
        public bool Equals(VdiLatencyMetrics obj)
        {
            if (this != null)
            {
                if (obj != null)
                {
                    double num = AverageMsValue;
                    double num2 = obj.AverageMsValue;
                    bool flag;
                    if (!(num == num2))
                    {
                        flag = ((num != num) && num2 != num2);
                    }
                    else
                    {
                        flag = true;
                    }
                    if (flag)
                    {
                        return EqualsP95AndSamples(this, obj, null);
                    }
                    return false;
                }
                return false;
            }
            return obj == null;
        }

        public sealed override bool Equals(object obj)
        {
            VdiLatencyMetrics vdiLatencyMetrics = obj as VdiLatencyMetrics;
            if (vdiLatencyMetrics != null)
            {
                return Equals(vdiLatencyMetrics);
            }
            return false;
        }
    }

    /// <summary>
    /// Result of one VDI run: when it ran and for how long, the three metrics records, detected and
    /// source resolutions, scene render time and host, and sensor readings. Ordering, equality and
    /// hashing descend into the nested records through their own members.
    /// </summary>
    [Serializable]
    [CompilationMapping(SourceConstructFlags.RecordType)]
    public sealed class VdiResult : IEquatable<VdiResult>, IStructuralEquatable, IComparable<VdiResult>, IComparable, IStructuralComparable
    {
        /// <summary>
        /// First ordering key, compared with DateTime.Compare, which looks at ticks and ignores
        /// Kind, so a UTC and a local value with equal ticks tie; Equals also compares ticks only.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal DateTime DateValue;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal int DurationSecondsValue;

        /// <summary>
        /// The nested records are compared, equated and hashed by calling methods on this record's
        /// own instances, so these three fields must be non-null on this side.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal VdiFrameMetrics FrameMetricsValue;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal VdiQualityMetrics QualityMetricsValue;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal VdiLatencyMetrics LatencyMetricsValue;

        /// <summary>
        /// Int pair read through Item1 and Item2 in CompareTo, GetHashCode and the comparer-based
        /// Equals, so it must be non-null for them.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal Tuple<int, int> DetectedResolutionValue;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal Tuple<int, int> SourceResolutionValue;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal double SceneRenderTimeMsValue;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal string SceneHostIpValue;

        /// <summary>
        /// List of SensorData values, compared, equated and hashed through the list's structural
        /// members.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal FSharpList<SensorData> SensorDataValue;

        /// <summary>
        /// Stores the ten arguments as given; no field is checked or copied.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.DynamicDependency(System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(VdiResult))]
        public VdiResult(DateTime date, int durationSeconds, VdiFrameMetrics frameMetrics, VdiQualityMetrics qualityMetrics, VdiLatencyMetrics latencyMetrics, Tuple<int, int> detectedResolution, Tuple<int, int> sourceResolution, double sceneRenderTimeMs, string sceneHostIp, FSharpList<SensorData> sensorData)
        {
            DateValue = date;
            DurationSecondsValue = durationSeconds;
            FrameMetricsValue = frameMetrics;
            QualityMetricsValue = qualityMetrics;
            LatencyMetricsValue = latencyMetrics;
            DetectedResolutionValue = detectedResolution;
            SourceResolutionValue = sourceResolution;
            SceneRenderTimeMsValue = sceneRenderTimeMs;
            SceneHostIpValue = sceneHostIp;
            SensorDataValue = sensorData;
        }

        [CompilationMapping(SourceConstructFlags.Field)]
        public DateTime Date
        {
            [DebuggerNonUserCode]
            get
            {
                return DateValue;
            }
        }

        [CompilationMapping(SourceConstructFlags.Field, 1)]
        public int DurationSeconds
        {
            [DebuggerNonUserCode]
            get
            {
                return DurationSecondsValue;
            }
        }

        [CompilationMapping(SourceConstructFlags.Field, 2)]
        public VdiFrameMetrics FrameMetrics
        {
            [DebuggerNonUserCode]
            get
            {
                return FrameMetricsValue;
            }
        }

        [CompilationMapping(SourceConstructFlags.Field, 3)]
        public VdiQualityMetrics QualityMetrics
        {
            [DebuggerNonUserCode]
            get
            {
                return QualityMetricsValue;
            }
        }

        [CompilationMapping(SourceConstructFlags.Field, 4)]
        public VdiLatencyMetrics LatencyMetrics
        {
            [DebuggerNonUserCode]
            get
            {
                return LatencyMetricsValue;
            }
        }

        [CompilationMapping(SourceConstructFlags.Field, 5)]
        public Tuple<int, int> DetectedResolution
        {
            [DebuggerNonUserCode]
            get
            {
                return DetectedResolutionValue;
            }
        }

        [CompilationMapping(SourceConstructFlags.Field, 6)]
        public Tuple<int, int> SourceResolution
        {
            [DebuggerNonUserCode]
            get
            {
                return SourceResolutionValue;
            }
        }

        [CompilationMapping(SourceConstructFlags.Field, 7)]
        public double SceneRenderTimeMs
        {
            [DebuggerNonUserCode]
            get
            {
                return SceneRenderTimeMsValue;
            }
        }

        [CompilationMapping(SourceConstructFlags.Field, 8)]
        public string SceneHostIp
        {
            [DebuggerNonUserCode]
            get
            {
                return SceneHostIpValue;
            }
        }

        [CompilationMapping(SourceConstructFlags.Field, 9)]
        public FSharpList<SensorData> SensorData
        {
            [DebuggerNonUserCode]
            get
            {
                return SensorDataValue;
            }
        }

        public override string ToString()
        {
            return ExtraTopLevelOperators.PrintFormatToString(new PrintfFormat<FSharpFunc<VdiResult, string>, Unit, string, string>(ResourceDecoder.LookupString(-1293266506))).Invoke(this);
        }

        /// <summary>
        /// Walks Date, DurationSeconds, the frame, quality and latency records, DetectedResolution
        /// inline, then the rest in CompareSourceResolutionSceneAndSensors. A null nested record on
        /// this side throws NullReferenceException, because CompareTo is called on it; a null one
        /// on the other side sorts below.
        /// </summary>
        public int CompareTo(VdiResult obj)
        {
            if (this != null)
            {
                if (obj != null)
                {
                    IComparer comp = LanguagePrimitives.GenericComparer;
                    DateTime x = DateValue;
                    int num = DateTime.Compare(x, obj.DateValue);
                    int res = num;
                    if (res < 0)
                    {
                        return res;
                    }
                    if (res > 0)
                    {
                        return res;
                    }
                    comp = LanguagePrimitives.GenericComparer;
                    int num2 = DurationSecondsValue;
                    int num3 = obj.DurationSecondsValue;
                    int num4 = ((num2 > num3) ? 1 : 0) - ((num2 < num3) ? 1 : 0);
                    res = num4;
                    if (res < 0)
                    {
                        return res;
                    }
                    if (res > 0)
                    {
                        return res;
                    }
                    comp = LanguagePrimitives.GenericComparer;
                    VdiFrameMetrics @this = FrameMetricsValue;
                    VdiFrameMetrics objTemp = obj.FrameMetricsValue;
                    // Nested record ordering with GenericComparer; only a tie moves on to
                    // QualityMetrics.
                    num4 = @this.CompareTo(objTemp, comp);
                    res = num4;
                    if (res < 0)
                    {
                        return res;
                    }
                    if (res > 0)
                    {
                        return res;
                    }
                    comp = LanguagePrimitives.GenericComparer;
                    VdiQualityMetrics this2 = QualityMetricsValue;
                    VdiQualityMetrics obj2 = obj.QualityMetricsValue;
                    int num5 = this2.CompareTo(obj2, comp);
                    res = num5;
                    if (res < 0)
                    {
                        return res;
                    }
                    if (res > 0)
                    {
                        return res;
                    }
                    comp = LanguagePrimitives.GenericComparer;
                    VdiLatencyMetrics this3 = LatencyMetricsValue;
                    VdiLatencyMetrics obj3 = obj.LatencyMetricsValue;
                    num5 = this3.CompareTo(obj3, comp);
                    res = num5;
                    if (res < 0)
                    {
                        return res;
                    }
                    if (res > 0)
                    {
                        return res;
                    }
                    comp = LanguagePrimitives.GenericComparer;
                    Tuple<int, int> item = DetectedResolutionValue;
                    Tuple<int, int> item2 = obj.DetectedResolutionValue;
                    int item3 = item.Item1;
                    int item4 = item.Item2;
                    int item5 = item2.Item1;
                    int item6 = item2.Item2;
                    // DetectedResolution Item1, then Item2 on a tie, with the same overflow-free
                    // sign trick as CompareInts. Example: (1280, 720) against (1920, 1080) returns
                    // -1 from Item1.
                    int num6 = ((item3 > item5) ? 1 : 0) - ((item3 < item5) ? 1 : 0);
                    int v2;
                    if (num6 is not 0)
                    {
                        v2 = num6;
                    }
                    else
                    {
                        int num7 = ((item4 > item6) ? 1 : 0) - ((item4 < item6) ? 1 : 0);
                        v2 = num7;
                    }

                    num4 = v2;
                    res = num4;
                    if (res < 0)
                    {
                        return res;
                    }
                    if (res > 0)
                    {
                        return res;
                    }
                    // DetectedResolution tied; SourceResolution, scene and sensors decide.
                    return CompareSourceResolutionSceneAndSensors(this, obj, null);
                }
                return 1;
            }
            if (obj != null)
            {
                return -1;
            }
            return 0;
        }

        public int CompareTo(object obj)
        {
            return CompareTo((VdiResult)obj);
        }

        /// <summary>
        /// Same walk as CompareTo(VdiResult) but every nested comparison receives the caller's
        /// comparer.
        /// </summary>
        public int CompareTo(object obj, IComparer comp)
        {
            VdiResult objTemp = (VdiResult)obj;
            if (this != null)
            {
                if ((VdiResult)obj != null)
                {
                    DateTime x = DateValue;
                    DateTime objTemp2 = objTemp.DateValue;
                    int num = DateTime.Compare(x, objTemp2);
                    int res = num;
                    if (res < 0)
                    {
                        return res;
                    }
                    if (res > 0)
                    {
                        return res;
                    }
                    int num2 = DurationSecondsValue;
                    int num3 = objTemp.DurationSecondsValue;
                    int num4 = ((num2 > num3) ? 1 : 0) - ((num2 < num3) ? 1 : 0);
                    res = num4;
                    if (res < 0)
                    {
                        return res;
                    }
                    if (res > 0)
                    {
                        return res;
                    }
                    VdiFrameMetrics @this = FrameMetricsValue;
                    VdiFrameMetrics objTemp3 = objTemp.FrameMetricsValue;
                    num4 = @this.CompareTo(objTemp3, comp);
                    res = num4;
                    if (res < 0)
                    {
                        return res;
                    }
                    if (res > 0)
                    {
                        return res;
                    }
                    VdiQualityMetrics this2 = QualityMetricsValue;
                    VdiQualityMetrics objTemp4 = objTemp.QualityMetricsValue;
                    int num5 = this2.CompareTo(objTemp4, comp);
                    res = num5;
                    if (res < 0)
                    {
                        return res;
                    }
                    if (res > 0)
                    {
                        return res;
                    }
                    VdiLatencyMetrics this3 = LatencyMetricsValue;
                    VdiLatencyMetrics objTemp5 = objTemp.LatencyMetricsValue;
                    num5 = this3.CompareTo(objTemp5, comp);
                    res = num5;
                    if (res < 0)
                    {
                        return res;
                    }
                    if (res > 0)
                    {
                        return res;
                    }
                    Tuple<int, int> item = DetectedResolutionValue;
                    Tuple<int, int> item2 = objTemp.DetectedResolutionValue;
                    int item3 = item.Item1;
                    int item4 = item.Item2;
                    int item5 = item2.Item1;
                    int item6 = item2.Item2;
                    int num6 = ((item3 > item5) ? 1 : 0) - ((item3 < item5) ? 1 : 0);
                    int v2;
                    if (num6 is not 0)
                    {
                        v2 = num6;
                    }
                    else
                    {
                        int num7 = ((item4 > item6) ? 1 : 0) - ((item4 < item6) ? 1 : 0);
                        v2 = num7;
                    }

                    num4 = v2;
                    res = num4;
                    if (res < 0)
                    {
                        return res;
                    }
                    if (res > 0)
                    {
                        return res;
                    }
                    return CompareSourceResolutionSceneAndSensorsWithComparer(comp, this, objTemp, null);
                }
                return 1;
            }
            if ((VdiResult)obj != null)
            {
                return -1;
            }
            return 0;
        }

        /// <summary>
        /// Folds ten fields from SensorData back to Date with the CombineHash formula inline.
        /// Nested records contribute their own GetHashCode(comp), and SceneHostIp uses
        /// string.GetHashCode with null counted as 0.
        /// </summary>
        public int GetHashCode(IEqualityComparer comp)
        {
            if (this != null)
            {
                int acc = 0;
                acc = -1640531527 + (SensorDataValue.GetHashCode(comp) + ((acc << 6) + (acc >> 2)));
                acc = -1640531527 + ((SceneHostIpValue == null ? 0 : SceneHostIpValue.GetHashCode()) + ((acc << 6) + (acc >> 2)));
                acc = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, SceneRenderTimeMsValue) + ((acc << 6) + (acc >> 2)));
                // An int pair hashes as Item1 times 33, written as shift-and-add, XOR Item2.
                // Example: (1920, 1080) gives 63360 ^ 1080 = 62392.
                acc = -1640531527 + ((((SourceResolutionValue.Item1 << 5) + SourceResolutionValue.Item1) ^ SourceResolutionValue.Item2) + ((acc << 6) + (acc >> 2)));
                acc = -1640531527 + ((((DetectedResolutionValue.Item1 << 5) + DetectedResolutionValue.Item1) ^ DetectedResolutionValue.Item2) + ((acc << 6) + (acc >> 2)));
                acc = -1640531527 + (LatencyMetricsValue.GetHashCode(comp) + ((acc << 6) + (acc >> 2)));
                acc = -1640531527 + (QualityMetricsValue.GetHashCode(comp) + ((acc << 6) + (acc >> 2)));
                acc = -1640531527 + (FrameMetricsValue.GetHashCode(comp) + ((acc << 6) + (acc >> 2)));
                acc = -1640531527 + (DurationSecondsValue + ((acc << 6) + (acc >> 2)));
                acc = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, DateValue) + ((acc << 6) + (acc >> 2)));
                return acc;
            }
            return 0;
        }

        public sealed override int GetHashCode()
        {
            return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
        }

        /// <summary>
        /// Comparer-based equality: Date by ticks, DurationSeconds, then each nested record's
        /// comparer-based Equals, then the resolutions, scene and sensors in
        /// EqualsResolutionsSceneAndSensors.
        /// </summary>
        public bool Equals(VdiResult obj, IEqualityComparer comp)
        {
            if (this != null)
            {
                if (obj != null)
                {
                    if (DateValue.Equals(obj.DateValue))
                    {
                        if (DurationSecondsValue == obj.DurationSecondsValue)
                        {
                            VdiFrameMetrics @this = FrameMetricsValue;
                            VdiFrameMetrics objTemp = obj.FrameMetricsValue;
                            if (@this.Equals(objTemp, comp))
                            {
                                VdiQualityMetrics this2 = QualityMetricsValue;
                                VdiQualityMetrics obj2 = obj.QualityMetricsValue;
                                if (this2.Equals(obj2, comp))
                                {
                                    VdiLatencyMetrics this3 = LatencyMetricsValue;
                                    VdiLatencyMetrics obj3 = obj.LatencyMetricsValue;
                                    if (this3.Equals(obj3, comp))
                                    {
                                        return EqualsResolutionsSceneAndSensors(this, obj, comp, null);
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

        public bool Equals(object obj, IEqualityComparer comp)
        {
            VdiResult vdiResult = this;
            VdiResult vdiResult2 = obj as VdiResult;
            if (vdiResult2 != null)
            {
                return vdiResult.Equals(vdiResult2, comp);
            }
            return false;
        }

        /// <summary>
        /// Single-argument equality: nested records through their own single-argument Equals,
        /// resolution tuples and SensorData through FSharp.Core ER equality, SceneRenderTimeMs with
        /// NaN equal to NaN and SceneHostIp by value. This record's three nested records must be
        /// non-null, since Equals is called on them.
        /// </summary>
        public bool Equals(VdiResult obj)
        {
            if (this != null)
            {
                if (obj != null)
                {
                    if (DateValue.Equals(obj.DateValue))
                    {
                        if (DurationSecondsValue == obj.DurationSecondsValue)
                        {
                            if (FrameMetricsValue.Equals(obj.FrameMetricsValue))
                            {
                                if (QualityMetricsValue.Equals(obj.QualityMetricsValue))
                                {
                                    if (LatencyMetricsValue.Equals(obj.LatencyMetricsValue))
                                    {
                                        if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(DetectedResolutionValue, obj.DetectedResolutionValue))
                                        {
                                            if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(SourceResolutionValue, obj.SourceResolutionValue))
                                            {
                                                double num = SceneRenderTimeMsValue;
                                                double num2 = obj.SceneRenderTimeMsValue;
                                                bool flag;
                                                if (!(num == num2))
                                                {
                                                    flag = ((num != num) && num2 != num2);
                                                }
                                                else
                                                {
                                                    flag = true;
                                                }
                                                if (flag)
                                                {
                                                    if (string.Equals(SceneHostIpValue, obj.SceneHostIpValue))
                                                    {
                                                        return LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(SensorDataValue, obj.SensorDataValue);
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
                return false;
            }
            return obj == null;
        }

        public sealed override bool Equals(object obj)
        {
            VdiResult vdiResult = obj as VdiResult;
            if (vdiResult != null)
            {
                return Equals(vdiResult);
            }
            return false;
        }
    }

    /// <summary>
    /// Configuration for a VDI test run.
    /// </summary>
    [Serializable]
    [CompilationMapping(SourceConstructFlags.RecordType)]
    public sealed class VdiTestConfig : IEquatable<VdiTestConfig>, IStructuralEquatable, IComparable<VdiTestConfig>, IComparable, IStructuralComparable
    {
        /// <summary>
        /// First key of the config ordering.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal int DurationSecondsValue;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal int TargetFpsValue;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal int FrameBufferCapacityValue;

        /// <summary>
        /// Stores the three arguments as given: zero or negative durations, rates or capacities are
        /// not rejected.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.DynamicDependency(System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(VdiTestConfig))]
        public VdiTestConfig(int durationSeconds, int targetFps, int frameBufferCapacity)
        {
            DurationSecondsValue = durationSeconds;
            TargetFpsValue = targetFps;
            FrameBufferCapacityValue = frameBufferCapacity;
        }

        [CompilationMapping(SourceConstructFlags.Field)]
        public int DurationSeconds
        {
            [DebuggerNonUserCode]
            get
            {
                return DurationSecondsValue;
            }
        }

        [CompilationMapping(SourceConstructFlags.Field, 1)]
        public int TargetFps
        {
            [DebuggerNonUserCode]
            get
            {
                return TargetFpsValue;
            }
        }

        [CompilationMapping(SourceConstructFlags.Field, 2)]
        public int FrameBufferCapacity
        {
            [DebuggerNonUserCode]
            get
            {
                return FrameBufferCapacityValue;
            }
        }

        public override string ToString()
        {
            return ExtraTopLevelOperators.PrintFormatToString(new PrintfFormat<FSharpFunc<VdiTestConfig, string>, Unit, string, string>(ResourceDecoder.LookupString(-1293266506))).Invoke(this);
        }

        /// <summary>
        /// Compares DurationSeconds, then TargetFps, then FrameBufferCapacity with the
        /// overflow-free sign trick. Example: (60, 30, 120) against (60, 60, 8) ties on duration
        /// and returns -1 at TargetFps.
        /// </summary>
        public int CompareTo(VdiTestConfig obj)
        {
            if (this != null)
            {
                if (obj != null)
                {
                    int num = DurationSecondsValue;
                    int num2 = obj.DurationSecondsValue;
                    int num3 = ((num > num2) ? 1 : 0) - ((num < num2) ? 1 : 0);
                    int res = num3;
                    if (res < 0)
                    {
                        return res;
                    }
                    if (res > 0)
                    {
                        return res;
                    }
                    num2 = TargetFpsValue;
                    int num4 = obj.TargetFpsValue;
                    num3 = ((num2 > num4) ? 1 : 0) - ((num2 < num4) ? 1 : 0);
                    res = num3;
                    if (res < 0)
                    {
                        return res;
                    }
                    if (res > 0)
                    {
                        return res;
                    }
                    num2 = FrameBufferCapacityValue;
                    num4 = obj.FrameBufferCapacityValue;
                    return ((num2 > num4) ? 1 : 0) - ((num2 < num4) ? 1 : 0);
                }
                return 1;
            }
            if (obj != null)
            {
                return -1;
            }
            return 0;
        }

        public int CompareTo(object obj)
        {
            return CompareTo((VdiTestConfig)obj);
        }

        /// <summary>
        /// All three fields are ints compared directly, so the result matches
        /// CompareTo(VdiTestConfig) for any comparer.
        /// </summary>
        public int CompareTo(object obj, IComparer comp)
        {
            int num;
            int num2;
            int num3;
            int num4;
            VdiTestConfig objTemp = (VdiTestConfig)obj;
            if (this != null)
            {
                if ((VdiTestConfig)obj != null)
                {
                    num2 = DurationSecondsValue;
                    num = objTemp.DurationSecondsValue;
                    num4 = ((num2 > num) ? 1 : 0) - ((num2 < num) ? 1 : 0);
                    if (num4 < 0)
                    {
                        return num4;
                    }
                    if (num4 > 0)
                    {
                        return num4;
                    }
                    num = TargetFpsValue;
                    num3 = objTemp.TargetFpsValue;
                    num2 = ((num > num3) ? 1 : 0) - ((num < num3) ? 1 : 0);
                    if (num2 < 0)
                    {
                        return num2;
                    }
                    if (num2 > 0)
                    {
                        return num2;
                    }
                    num = FrameBufferCapacityValue;
                    num3 = objTemp.FrameBufferCapacityValue;
                    return ((num > num3) ? 1 : 0) - ((num < num3) ? 1 : 0);
                }
                return 1;
            }
            if ((VdiTestConfig)obj != null)
            {
                return -1;
            }
            return 0;
        }

        /// <summary>
        /// Mixes FrameBufferCapacity, then TargetFps, then DurationSeconds. Example first step: acc
        /// = 0 and capacity 120 give -1640531527 + 120 = -1640531407.
        /// </summary>
        public int GetHashCode(IEqualityComparer comp)
        {
            if (this != null)
            {
                int acc = 0;
                acc = -1640531527 + (FrameBufferCapacityValue + ((acc << 6) + (acc >> 2)));
                acc = -1640531527 + (TargetFpsValue + ((acc << 6) + (acc >> 2)));
                acc = -1640531527 + (DurationSecondsValue + ((acc << 6) + (acc >> 2)));
                return acc;
            }
            return 0;
        }

        public sealed override int GetHashCode()
        {
            return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
        }

        /// <summary>
        /// Field-by-field int equality; the comparer makes no difference for ints.
        /// </summary>
        public bool Equals(VdiTestConfig obj, IEqualityComparer comp)
        {
            if (this != null)
            {
                if (obj != null)
                {
                    if (DurationSecondsValue == obj.DurationSecondsValue)
                    {
                        if (TargetFpsValue == obj.TargetFpsValue)
                        {
                            return FrameBufferCapacityValue == obj.FrameBufferCapacityValue;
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
            VdiTestConfig vdiTestConfig = this;
            VdiTestConfig vdiTestConfig2 = obj as VdiTestConfig;
            if (vdiTestConfig2 != null)
            {
                return vdiTestConfig.Equals(vdiTestConfig2, comp);
            }
            return false;
        }

        public bool Equals(VdiTestConfig obj)
        {
            if (this != null)
            {
                if (obj != null)
                {
                    if (DurationSecondsValue == obj.DurationSecondsValue)
                    {
                        if (TargetFpsValue == obj.TargetFpsValue)
                        {
                            return FrameBufferCapacityValue == obj.FrameBufferCapacityValue;
                        }
                        return false;
                    }
                    return false;
                }
                return false;
            }
            return obj == null;
        }

        public sealed override bool Equals(object obj)
        {
            VdiTestConfig vdiTestConfig = obj as VdiTestConfig;
            if (vdiTestConfig != null)
            {
                return Equals(vdiTestConfig);
            }
            return false;
        }
    }

    /// <summary>
    /// Lifecycle state of the VDI test: detecting, running or complete.
    /// </summary>
    [Serializable]
    [StructLayout(LayoutKind.Auto, CharSet = CharSet.Auto)]
    [DebuggerDisplay("{__DebugDisplay(),nq}")]
    [CompilationMapping(SourceConstructFlags.SumType)]
    public sealed class VdiTestState : IEquatable<VdiTestState>, IStructuralEquatable, IComparable<VdiTestState>, IComparable, IStructuralComparable
    {
        /// <summary>
        /// 0 is Detecting, 1 Running, 2 Complete; ordering, equality and hashing read only this
        /// value.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal readonly int _tag;

        /// <summary>
        /// One shared instance per case, handed out by the static properties, so code that uses
        /// them gets the same object for the same state.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal static readonly VdiTestState _unique_Detecting = new VdiTestState(0);

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal static readonly VdiTestState _unique_Running = new VdiTestState(1);

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal static readonly VdiTestState _unique_Complete = new VdiTestState(2);

        /// <summary>
        /// Internal, so other assemblies obtain states only through the three static properties; a
        /// tag outside 0 to 2 would match none of the Is properties.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.DynamicDependency(System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicNestedTypes | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicNestedTypes | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(VdiTestState))]
        [DebuggerNonUserCode]
        internal VdiTestState(int tag)
        {
            _tag = tag;
        }

        [DebuggerNonUserCode]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static VdiTestState Detecting
        {
            [DebuggerNonUserCode]
            [CompilationMapping(SourceConstructFlags.UnionCase, 0)]
            get
            {
                return _unique_Detecting;
            }
        }

        /// <summary>
        /// True for the Detecting case, read from Tag.
        /// </summary>
        [DebuggerNonUserCode]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool IsDetecting
        {
            [DebuggerNonUserCode]
            get
            {
                return Tag == 0;
            }
        }

        [DebuggerNonUserCode]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static VdiTestState Running
        {
            [DebuggerNonUserCode]
            [CompilationMapping(SourceConstructFlags.UnionCase, 1)]
            get
            {
                return _unique_Running;
            }
        }

        [DebuggerNonUserCode]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool IsRunning
        {
            [DebuggerNonUserCode]
            get
            {
                return Tag == 1;
            }
        }

        [DebuggerNonUserCode]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static VdiTestState Complete
        {
            [DebuggerNonUserCode]
            [CompilationMapping(SourceConstructFlags.UnionCase, 2)]
            get
            {
                return _unique_Complete;
            }
        }

        [DebuggerNonUserCode]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool IsComplete
        {
            [DebuggerNonUserCode]
            get
            {
                return Tag == 2;
            }
        }

        /// <summary>
        /// The case number; also the hash and the basis of ordering.
        /// </summary>
        [DebuggerNonUserCode]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public int Tag
        {
            [DebuggerNonUserCode]
            get
            {
                return _tag;
            }
        }

        /// <summary>
        /// Text for the class's DebuggerDisplay attribute, formatted from a ResourceDecoder format
        /// string under a different key from ToString.
        /// </summary>
        [SpecialName]
        [DebuggerNonUserCode]
        internal object __DebugDisplay()
        {
            return ExtraTopLevelOperators.PrintFormatToString(new PrintfFormat<FSharpFunc<VdiTestState, string>, Unit, string, string>(ResourceDecoder.LookupString(-1293242284))).Invoke(this);
        }

        public override string ToString()
        {
            return ExtraTopLevelOperators.PrintFormatToString(new PrintfFormat<FSharpFunc<VdiTestState, string>, Unit, string, string>(ResourceDecoder.LookupString(-1293266506))).Invoke(this);
        }

        /// <summary>
        /// Orders by tag difference, so Detecting sorts before Running and Running before Complete.
        /// Example: Complete against Detecting returns 2 - 0 = 2; with tags in 0 to 2 the
        /// subtraction cannot overflow.
        /// </summary>
        public int CompareTo(VdiTestState obj)
        {
            if (this != null)
            {
                if (obj != null)
                {
                    int tag = _tag;
                    int tag2 = obj._tag;
                    if (tag != tag2)
                    {
                        return tag - tag2;
                    }
                    return 0;
                }
                return 1;
            }
            if (obj != null)
            {
                return -1;
            }
            return 0;
        }

        public int CompareTo(object obj)
        {
            return CompareTo((VdiTestState)obj);
        }

        /// <summary>
        /// Same tag difference; the comparer is not consulted since only ints are compared.
        /// </summary>
        public int CompareTo(object obj, IComparer comp)
        {
            VdiTestState vdiTestState = (VdiTestState)obj;
            if (this != null)
            {
                if ((VdiTestState)obj != null)
                {
                    int tag = _tag;
                    int tag2 = vdiTestState._tag;
                    if (tag != tag2)
                    {
                        return tag - tag2;
                    }
                    return 0;
                }
                return 1;
            }
            if ((VdiTestState)obj != null)
            {
                return -1;
            }
            return 0;
        }

        /// <summary>
        /// The hash is the tag itself, so the three states hash to 0, 1 and 2.
        /// </summary>
        public int GetHashCode(IEqualityComparer comp)
        {
            if (this != null)
            {
                return _tag;
            }
            return 0;
        }

        public sealed override int GetHashCode()
        {
            return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
        }

        /// <summary>
        /// Two states are equal when their tags match, whether or not they are the same instance.
        /// </summary>
        public bool Equals(VdiTestState obj, IEqualityComparer comp)
        {
            if (this != null)
            {
                if (obj != null)
                {
                    int tag = _tag;
                    int tag2 = obj._tag;
                    return tag == tag2;
                }
                return false;
            }
            return obj == null;
        }

        public bool Equals(object obj, IEqualityComparer comp)
        {
            VdiTestState vdiTestState = this;
            VdiTestState vdiTestState2 = obj as VdiTestState;
            if (vdiTestState2 != null)
            {
                return vdiTestState.Equals(vdiTestState2, comp);
            }
            return false;
        }

        public bool Equals(VdiTestState obj)
        {
            if (this != null)
            {
                if (obj != null)
                {
                    int tag = _tag;
                    int tag2 = obj._tag;
                    return tag == tag2;
                }
                return false;
            }
            return obj == null;
        }

        public sealed override bool Equals(object obj)
        {
            VdiTestState vdiTestState = obj as VdiTestState;
            if (vdiTestState != null)
            {
                return Equals(vdiTestState);
            }
            return false;
        }
    }

    /// <summary>A captured frame with its timestamp, monitor index and origin.</summary>
    [Serializable]
    [CompilationMapping(SourceConstructFlags.RecordType)]
    public sealed class CapturedFrame : IEquatable<CapturedFrame>, IStructuralEquatable
    {
        /// <summary>
        /// Emgu.CV image of the frame; equality and hashing go through FSharp.Core's generic
        /// equality and hash on the Mat object. CapturedFrame has equality but no ordering members.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal Mat ImageValue;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal DateTime TimestampValue;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal int MonitorIndexValue;

        /// <summary>
        /// System.Drawing.Point, compared through generic equality, which uses Point's value
        /// equality on X and Y.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal Point OriginValue;

        /// <summary>
        /// Unsigned value stored as given and compared with ==; hashing casts it to int, so values
        /// above int.MaxValue contribute negative numbers, and uint.MaxValue becomes -1.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal uint AccumulatedValue;

        /// <summary>
        /// Keeps the Mat reference it is given and stores the other values without checks.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.DynamicDependency(System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(CapturedFrame))]
        public CapturedFrame(Mat image, DateTime timestamp, int monitorIndex, Point origin, uint accumulated)
        {
            ImageValue = image;
            TimestampValue = timestamp;
            MonitorIndexValue = monitorIndex;
            OriginValue = origin;
            AccumulatedValue = accumulated;
        }

        [CompilationMapping(SourceConstructFlags.Field)]
        public Mat Image
        {
            [DebuggerNonUserCode]
            get
            {
                return ImageValue;
            }
        }

        [CompilationMapping(SourceConstructFlags.Field, 1)]
        public DateTime Timestamp
        {
            [DebuggerNonUserCode]
            get
            {
                return TimestampValue;
            }
        }

        [CompilationMapping(SourceConstructFlags.Field, 2)]
        public int MonitorIndex
        {
            [DebuggerNonUserCode]
            get
            {
                return MonitorIndexValue;
            }
        }

        [CompilationMapping(SourceConstructFlags.Field, 3)]
        public Point Origin
        {
            [DebuggerNonUserCode]
            get
            {
                return OriginValue;
            }
        }

        [CompilationMapping(SourceConstructFlags.Field, 4)]
        public uint Accumulated
        {
            [DebuggerNonUserCode]
            get
            {
                return AccumulatedValue;
            }
        }

        public override string ToString()
        {
            return ExtraTopLevelOperators.PrintFormatToString(new PrintfFormat<FSharpFunc<CapturedFrame, string>, Unit, string, string>(ResourceDecoder.LookupString(-1293266506))).Invoke(this);
        }

        /// <summary>
        /// Folds five fields from Accumulated back to Image with the CombineHash formula inline;
        /// Origin, Timestamp and Image are hashed through FSharp.Core's generic hash with the
        /// comparer.
        /// </summary>
        public int GetHashCode(IEqualityComparer comp)
        {
            if (this != null)
            {
                int acc = 0;
                acc = -1640531527 + ((int)AccumulatedValue + ((acc << 6) + (acc >> 2)));
                acc = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, OriginValue) + ((acc << 6) + (acc >> 2)));
                acc = -1640531527 + (MonitorIndexValue + ((acc << 6) + (acc >> 2)));
                acc = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, TimestampValue) + ((acc << 6) + (acc >> 2)));
                acc = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, ImageValue) + ((acc << 6) + (acc >> 2)));
                return acc;
            }
            return 0;
        }

        public sealed override int GetHashCode()
        {
            return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
        }

        /// <summary>
        /// Comparer-based equality: Image and Origin through generic equality with the caller's
        /// comparer, Timestamp by ticks, MonitorIndex and Accumulated with ==.
        /// </summary>
        public bool Equals(CapturedFrame obj, IEqualityComparer comp)
        {
            if (this != null)
            {
                if (obj != null)
                {
                    if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, ImageValue, obj.ImageValue))
                    {
                        if (TimestampValue.Equals(obj.TimestampValue))
                        {
                            if (MonitorIndexValue == obj.MonitorIndexValue)
                            {
                                if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, OriginValue, obj.OriginValue))
                                {
                                    return AccumulatedValue == obj.AccumulatedValue;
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

        public bool Equals(object obj, IEqualityComparer comp)
        {
            CapturedFrame capturedFrame = this;
            CapturedFrame capturedFrame2 = obj as CapturedFrame;
            if (capturedFrame2 != null)
            {
                return capturedFrame.Equals(capturedFrame2, comp);
            }
            return false;
        }

        /// <summary>
        /// Single-argument equality: Image and Origin through FSharp.Core ER equality, Timestamp by
        /// ticks, then the two numbers.
        /// </summary>
        public bool Equals(CapturedFrame obj)
        {
            if (this != null)
            {
                if (obj != null)
                {
                    if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(ImageValue, obj.ImageValue))
                    {
                        if (TimestampValue.Equals(obj.TimestampValue))
                        {
                            if (MonitorIndexValue == obj.MonitorIndexValue)
                            {
                                if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(OriginValue, obj.OriginValue))
                                {
                                    return AccumulatedValue == obj.AccumulatedValue;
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

        public sealed override bool Equals(object obj)
        {
            CapturedFrame capturedFrame = obj as CapturedFrame;
            if (capturedFrame != null)
            {
                return Equals(capturedFrame);
            }
            return false;
        }
    }

    /// <summary>
    /// Live progress of a VDI test run with rolling statistics.
    /// </summary>
    [Serializable]
    [CompilationMapping(SourceConstructFlags.RecordType)]
    public sealed class VdiTestProgress : IEquatable<VdiTestProgress>, IStructuralEquatable, IComparable<VdiTestProgress>, IComparable, IStructuralComparable
    {
        /// <summary>
        /// Lifecycle case and first ordering key. CompareTo, GetHashCode and both Equals overloads
        /// call methods on it, so it must be non-null.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal VdiTestState StateValue;

        /// <summary>
        /// Second ordering key, compared with the overflow-free sign trick after the states tie.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal int ElapsedSecondsValue;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal double LastFpsValue;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal double RollingAvgFpsValue;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal double LastQualityValue;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal double RollingAvgQualityValue;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal double LastLatencyMsValue;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal double RollingAvgLatencyMsValue;

        /// <summary>
        /// Last ordering key and last field of both Equals chains.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal int DroppedFramesValue;

        /// <summary>
        /// Stores the nine arguments as given; the rolling averages are not checked against the
        /// last values.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.DynamicDependency(System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(VdiTestProgress))]
        public VdiTestProgress(VdiTestState state, int elapsedSeconds, double lastFps, double rollingAvgFps, double lastQuality, double rollingAvgQuality, double lastLatencyMs, double rollingAvgLatencyMs, int droppedFrames)
        {
            StateValue = state;
            ElapsedSecondsValue = elapsedSeconds;
            LastFpsValue = lastFps;
            RollingAvgFpsValue = rollingAvgFps;
            LastQualityValue = lastQuality;
            RollingAvgQualityValue = rollingAvgQuality;
            LastLatencyMsValue = lastLatencyMs;
            RollingAvgLatencyMsValue = rollingAvgLatencyMs;
            DroppedFramesValue = droppedFrames;
        }

        [CompilationMapping(SourceConstructFlags.Field)]
        public VdiTestState State
        {
            [DebuggerNonUserCode]
            get
            {
                return StateValue;
            }
        }

        [CompilationMapping(SourceConstructFlags.Field, 1)]
        public int ElapsedSeconds
        {
            [DebuggerNonUserCode]
            get
            {
                return ElapsedSecondsValue;
            }
        }

        [CompilationMapping(SourceConstructFlags.Field, 2)]
        public double LastFps
        {
            [DebuggerNonUserCode]
            get
            {
                return LastFpsValue;
            }
        }

        [CompilationMapping(SourceConstructFlags.Field, 3)]
        public double RollingAvgFps
        {
            [DebuggerNonUserCode]
            get
            {
                return RollingAvgFpsValue;
            }
        }

        [CompilationMapping(SourceConstructFlags.Field, 4)]
        public double LastQuality
        {
            [DebuggerNonUserCode]
            get
            {
                return LastQualityValue;
            }
        }

        [CompilationMapping(SourceConstructFlags.Field, 5)]
        public double RollingAvgQuality
        {
            [DebuggerNonUserCode]
            get
            {
                return RollingAvgQualityValue;
            }
        }

        [CompilationMapping(SourceConstructFlags.Field, 6)]
        public double LastLatencyMs
        {
            [DebuggerNonUserCode]
            get
            {
                return LastLatencyMsValue;
            }
        }

        [CompilationMapping(SourceConstructFlags.Field, 7)]
        public double RollingAvgLatencyMs
        {
            [DebuggerNonUserCode]
            get
            {
                return RollingAvgLatencyMsValue;
            }
        }

        [CompilationMapping(SourceConstructFlags.Field, 8)]
        public int DroppedFrames
        {
            [DebuggerNonUserCode]
            get
            {
                return DroppedFramesValue;
            }
        }

        public override string ToString()
        {
            return ExtraTopLevelOperators.PrintFormatToString(new PrintfFormat<FSharpFunc<VdiTestProgress, string>, Unit, string, string>(ResourceDecoder.LookupString(-1293266506))).Invoke(this);
        }

        /// <summary>
        /// Compares State first, so every Detecting snapshot sorts before any Running one, then
        /// ElapsedSeconds and the rate, quality and latency pairs down to DroppedFrames, using
        /// GenericComparer.
        /// </summary>
        public int CompareTo(VdiTestProgress obj)
        {
            if (this != null)
            {
                if (obj != null)
                {
                    IComparer comp = LanguagePrimitives.GenericComparer;
                    VdiTestState @this = StateValue;
                    VdiTestState obj2 = obj.StateValue;
                    int num = @this.CompareTo(obj2, comp);
                    int res = num;
                    if (res < 0)
                    {
                        return res;
                    }
                    if (res > 0)
                    {
                        return res;
                    }
                    return CompareElapsedFpsAndQuality(this, obj, null);
                }
                return 1;
            }
            if (obj != null)
            {
                return -1;
            }
            return 0;
        }

        public int CompareTo(object obj)
        {
            return CompareTo((VdiTestProgress)obj);
        }

        /// <summary>
        /// Same order with the caller's comparer; the state comparison ignores it because it only
        /// subtracts tags.
        /// </summary>
        public int CompareTo(object obj, IComparer comp)
        {
            VdiTestProgress objTemp = (VdiTestProgress)obj;
            if (this != null)
            {
                if ((VdiTestProgress)obj != null)
                {
                    VdiTestState @this = StateValue;
                    VdiTestState obj2 = objTemp.StateValue;
                    int num = @this.CompareTo(obj2, comp);
                    int res = num;
                    if (res < 0)
                    {
                        return res;
                    }
                    if (res > 0)
                    {
                        return res;
                    }
                    return CompareElapsedFpsAndQualityWithComparer(comp, this, objTemp, null);
                }
                return 1;
            }
            if ((VdiTestProgress)obj != null)
            {
                return -1;
            }
            return 0;
        }

        /// <summary>
        /// Delegates to HashTestProgress; the parameterless GetHashCode below passes
        /// GenericEqualityComparer.
        /// </summary>
        public int GetHashCode(IEqualityComparer comp)
        {
            if (this != null)
            {
                return HashTestProgress(comp, this, null);
            }
            return 0;
        }

        public sealed override int GetHashCode()
        {
            return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
        }

        /// <summary>
        /// Comparer-based equality in EqualsTestProgressWithComparer: states by tag, then every
        /// double and int with ==.
        /// </summary>
        public bool Equals(VdiTestProgress obj, IEqualityComparer comp)
        {
            if (this != null)
            {
                if (obj != null)
                {
                    return EqualsTestProgressWithComparer(this, obj, comp, null);
                }
                return false;
            }
            return obj == null;
        }

        public bool Equals(object obj, IEqualityComparer comp)
        {
            VdiTestProgress vdiTestProgress = this;
            VdiTestProgress vdiTestProgress2 = obj as VdiTestProgress;
            if (vdiTestProgress2 != null)
            {
                return vdiTestProgress.Equals(vdiTestProgress2, comp);
            }
            return false;
        }

        /// <summary>
        /// States by tag, ElapsedSeconds, then LastFps and RollingAvgFps inline with NaN equal to
        /// NaN, then the rest in EqualsQualityLatencyAndDroppedFrames.
        /// </summary>
        public bool Equals(VdiTestProgress obj)
        {
            if (this != null)
            {
                if (obj != null)
                {
                    if (StateValue.Equals(obj.StateValue))
                    {
                        if (ElapsedSecondsValue == obj.ElapsedSecondsValue)
                        {
                            double num = LastFpsValue;
                            double num2 = obj.LastFpsValue;
                            bool flag;
                            if (!(num == num2))
                            {
                                flag = ((num != num) && num2 != num2);
                            }
                            else
                            {
                                flag = true;
                            }
                            if (flag)
                            {
                                num = RollingAvgFpsValue;
                                num2 = obj.RollingAvgFpsValue;
                                bool flag2;
                                if (!(num == num2))
                                {
                                    flag2 = ((num != num) && num2 != num2);
                                }
                                else
                                {
                                    flag2 = true;
                                }
                                if (flag2)
                                {
                                    return EqualsQualityLatencyAndDroppedFrames(this, obj, null);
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

        public sealed override bool Equals(object obj)
        {
            VdiTestProgress vdiTestProgress = obj as VdiTestProgress;
            if (vdiTestProgress != null)
            {
                return Equals(vdiTestProgress);
            }
            return false;
        }
    }
}
