/*
 * Turns a JSON network-test report into one integer score from 0 to 100. ScoreJson parses the
 * text, takes three top-level sections and scores each one on its own: one through
 * ComputeWeightedScore, which maps raw readings onto piecewise-linear curves and takes a
 * renormalised weighted mean, and two through array helpers that use the small FSharpFunc selector
 * classes below. BlendWeightedScore then mixes whichever of the three scores exist, using a weight
 * table chosen by which are present, and clamps and rounds the result. Absence travels as an F#
 * option (null in C# for None), so a missing piece drops out instead of counting as zero.
 */
using System;
using System.Linq;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Renvato
{
    public static partial class NetQuality
    {
        /// <summary>
        /// Walks the remaining curve points in list order, so they are expected in ascending x. It
        /// keeps (x0, y0) as the left end of the current segment. Once x falls at or below a
        /// point's x it interpolates linearly; for example, from (0, 100) to (50, 50) with x = 25
        /// the fraction is 0.5, giving 75. If x lies past the last point, the list runs out and the
        /// last y is returned, so the curve is held flat beyond its end.
        /// </summary>
        internal static double InterpolateSegments(double x, double x0, double y0, FSharpList<Tuple<double, double>> contorno)
        {
            while (true)
            {
                if (contorno.TailOrNull == null) return y0;
                var head = contorno.Head;
                double x1 = head.Item1;
                double y1 = head.Item2;
                var tail = contorno.Tail;

                if (x <= x1)
                {
                    double fraccion = (x - x0) / (x1 - x0);
                    return y0 + fraccion * (y1 - y0);
                }

                // Moves the segment's left end forward to the point just passed before trying the
                // next one.
                x0 = x1;
                y0 = y1;
                contorno = tail;
            }
        }

        /// <summary>
        /// Evaluates a curve at x. An empty curve gives 0, and any x at or below the first point's
        /// x gives the first y, so the curve is held flat on both sides. A curve with one point
        /// therefore returns that point's y for every x.
        /// </summary>
        internal static double InterpolateCurve(FSharpList<Tuple<double, double>> contorno, double x)
        {
            if (contorno.TailOrNull == null) return 0;
            var head = contorno.Head;
            if (x <= head.Item1) return head.Item2;
            return InterpolateSegments(x, head.Item1, head.Item2, contorno.Tail);
        }

        /// <summary>
        /// Each property returns a preset from CurvePresets on every access. In
        /// ComputeWeightedScore, the ping reading uses Primary, the tcp reading uses Secondary, the
        /// three http readings use Tertiary, the download fallback pair uses Quaternary and the
        /// upload pair uses Quinary.
        /// </summary>
        internal static FSharpList<Tuple<double, double>> PrimaryCurve => CurvePresets.FanCurveQuietPoints;
        internal static FSharpList<Tuple<double, double>> SecondaryCurve => CurvePresets.FanCurveBalancedPoints;
        internal static FSharpList<Tuple<double, double>> TertiaryCurve => CurvePresets.FanCurveAggressivePoints;
        internal static FSharpList<Tuple<double, double>> QuaternaryCurve => CurvePresets.FanCurveFastPoints;
        internal static FSharpList<Tuple<double, double>> QuinaryCurve => CurvePresets.FanCurveSteepPoints;
        internal static FSharpList<Tuple<double, double>> SenaryCurve => CurvePresets.FanCurveLowNoisePoints;
        internal static FSharpList<Tuple<double, double>> SeptenaryCurve => CurvePresets.FanCurveHighTempPoints;
        internal static FSharpList<Tuple<double, double>> OctonaryCurve => CurvePresets.FanCurveMaxPoints;
        internal static FSharpList<Tuple<double, double>> NonaryCurve => CurvePresets.FanCurveStepPoints;

        /// <summary>
        /// Only a token whose JSON type is Boolean gives Some, so a string "true", a number or a
        /// missing token all give None.
        /// </summary>
        internal static FSharpOption<bool> ParseOptionalBool(JToken token)
        {
            if (token == null) return null;
            if (token.Type == JTokenType.Boolean)
                return FSharpOption<bool>.Some(token.Value<bool>());
            return null;
        }

        /// <summary>
        /// Returns 0 for an empty list rather than dividing by zero; otherwise the sum over the
        /// length, so [2, 4, 6] gives 4.
        /// </summary>
        internal static double AverageOf(FSharpList<double> list)
        {
            if (list.TailOrNull == null) return 0;
            double sum = 0;
            var current = list;
            while (current.TailOrNull != null)
            {
                double h = current.Head;
                sum += h;
                current = current.Tail;
            }
            return sum / list.Length;
        }

        /// <summary>
        /// A JSON null is treated the same as a missing property, so either one gives no score.
        /// </summary>
        internal static FSharpOption<double> ScoreFromToken(JToken subComponent)
        {
            if (subComponent == null || subComponent.Type == JTokenType.Null) return null;
            return ComputeWeightedScore(subComponent, null);
        }

        internal static FSharpOption<double> ScoreFromArray(JToken section)
        {
            if (section == null || section.Type == JTokenType.Null) return null;
            // The section must hold a non-empty array under this key. If every entry's inner array
            // is missing or empty, the section counts as absent instead of scoring as zero.
            var values = section[ResourceDecoder.LookupString(-1293209155)];
            if (values == null || values.Type != JTokenType.Array || !values.HasValues) return null;
            if (SeqModule.ForAll(IsMissingOrEmptyArray.Shared, values)) return null;
            return ScoreArrayValues(values, null);
        }

        internal static FSharpOption<double> ScoreFromFilteredArray(JToken obj)
        {
            if (obj == null || obj.Type == JTokenType.Null) return null;
            var values = obj[ResourceDecoder.LookupString(-1293209115)];
            if (values == null || values.Type != JTokenType.Array || !values.HasValues) return null;

            // Keeps only the entries whose flag is a JSON true. If no entry survives, the section
            // counts as absent.
            var list = ListModule.Filter(BoolFlagSelector.Shared, SeqModule.ToList((JArray)values));
            if (list.TailOrNull == null) return null;

            return ScoreFilteredEntries(list, null);
        }

        /// <summary>
        /// Returns None for blank text, for text that fails to parse, for any exception while
        /// scoring, and when none of the three sections yields a score.
        /// </summary>
        public static FSharpOption<int> ScoreJson(string contenidoJson)
        {
            if (string.IsNullOrWhiteSpace(contenidoJson)) return null;

            try
            {
                var j = JObject.Parse(contenidoJson);

                var wifiScore = ScoreFromToken(j[ResourceDecoder.LookupString(-1293257171)]);
                var ispScore = ScoreFromArray(j[ResourceDecoder.LookupString(-1293248263)]);
                var deviceScore = ScoreFromFilteredArray(j[ResourceDecoder.LookupString(-1293257191)]);

                // These flags are passed along with the options so that BlendWeightedScore can
                // choose its weight row without inspecting the options again.
                bool hasWifi = wifiScore != null;
                bool hasIsp = ispScore != null;
                bool hasDevice = deviceScore != null;

                if (!hasWifi && !hasIsp && !hasDevice) return null;

                return BlendWeightedScore(wifiScore, ispScore, deviceScore, hasWifi, hasIsp, hasDevice, null);
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Returns None when no reading is present. Otherwise each present reading is mapped
        /// through its curve and given a weight. The base weights add up to 1.0 but are divided by
        /// the total of the weights actually present, so only their ratios matter; for example,
        /// with just ping at 80 and tcp at 60, the weights 0.3 and 0.1 become 0.75 and 0.25, giving
        /// 75.
        /// </summary>
        internal static FSharpOption<double> ComputeWeightedScore(JToken data, Unit unit)
        {
            double ppWeight = 0.3;
            double tcpMaxWeight = 0.1;
            double wifiWeight = 0.15;
            double rconWeight = 0.1;
            double wispWeight = 0.1;
            double devWeight = 0.1;
            double convWeight = 0.15;

            // A missing section gives None; otherwise the field is read through ReadNumber.
            FSharpOption<double> Read(int sectionKey, int fieldKey)
            {
                var section = data[ResourceDecoder.LookupString(sectionKey)];
                return section == null ? null : ReadNumber(section[ResourceDecoder.LookupString(fieldKey)]);
            }

            FSharpOption<double> OnCurve(FSharpOption<double> value, FSharpList<Tuple<double, double>> curve) =>
                value == null ? null : FSharpOption<double>.Some(InterpolateCurve(curve, value.Value));

            FSharpOption<SubComponent> Component(FSharpOption<double> value, double weight) =>
                value == null ? null : FSharpOption<SubComponent>.Some(new SubComponent(value.Value, weight));

            var pingVal = OnCurve(Read(-1293371525, -1293376458), PrimaryCurve);
            var tcpVal = OnCurve(Read(-1293371786, -1293376458), SecondaryCurve);
            var httpVal = OnCurve(Read(-1293376451, -1293376493), TertiaryCurve);

            // Uses the first reading if it is present, otherwise the second; the `??` works
            // because None is null in C#.
            var httpv2DwnRaw = Read(-1293376484, -1293376493);
            var httpv2DwnFallback = Read(-1293376394, -1293376493);
            var httpv2DwnVal = OnCurve(httpv2DwnRaw ?? httpv2DwnFallback, TertiaryCurve);

            var httpv2UpVal = OnCurve(Read(-1293376406, -1293376493), TertiaryCurve);

            var tcpDwnRaw = Read(-1293376406, -1293376421);
            var tcpDwnFallback = Read(-1293376451, -1293376421);
            var tcpDwnVal = OnCurve(tcpDwnRaw ?? tcpDwnFallback, QuaternaryCurve);

            var tcpUpRaw = Read(-1293376438, -1293376300);
            var tcpUpFallback = Read(-1293376451, -1293376300);
            var tcpUpVal = OnCurve(tcpUpRaw ?? tcpUpFallback, QuinaryCurve);

            if (!ListModule.Exists(HasValueSelector.Shared, ListModule.OfArray(new[] { pingVal, tcpVal, httpVal, httpv2DwnVal, httpv2UpVal, tcpDwnVal, tcpUpVal })))
                return null;

            // The weights must be moved before the Component calls below, because each
            // SubComponent records its weight at the moment it is created. Here the missing
            // download reading's 0.1 goes to httpVal's weight.
            if (httpv2DwnVal == null) { wifiWeight += rconWeight; rconWeight = 0; }
            if (httpv2UpVal == null)
            {
                // If the upload reading is missing, its 0.1 is split evenly when both httpVal and
                // tcpDwnVal exist, giving 0.2 and 0.15. Otherwise it goes to whichever of the two
                // exists. If neither exists, the share is simply dropped, which the later
                // normalisation absorbs.
                if (httpVal != null && tcpDwnVal != null)
                {
                    wifiWeight += wispWeight / 2.0;
                    devWeight += wispWeight / 2.0;
                }
                else if (httpVal != null) wifiWeight += wispWeight;
                else if (tcpDwnVal != null) devWeight += wispWeight;
                wispWeight = 0;
            }

            // Choose with the pass-through function keeps the Some components and discards the
            // None ones.
            var subComps = ListModule.Choose(PassThroughComponent.Shared, ListModule.OfArray(new[]
            {
                Component(pingVal, ppWeight),
                Component(tcpVal, tcpMaxWeight),
                Component(httpVal, wifiWeight),
                Component(httpv2DwnVal, rconWeight),
                Component(httpv2UpVal, wispWeight),
                Component(tcpDwnVal, devWeight),
                Component(tcpUpVal, convWeight)
            }));

            double totalWeight = subComps.Sum(x => x.Weight);
            double weightedAvg = subComps.Sum(x => x.Score * (x.Weight / totalWeight));

            return FSharpOption<double>.Some(weightedAvg);
        }

        /// <summary>
        /// Immutable pair of a curve-mapped score and the weight it carries in the normalised mean.
        /// </summary>
        internal sealed class SubComponent
        {
            public double Score { get; }
            public double Weight { get; }

            internal SubComponent(double score, double weight)
            {
                Score = score;
                Weight = weight;
            }
        }

        /// <summary>
        /// Chooses a (wifi, isp, device) weight row from which scores are present; each row adds up
        /// to 1. With all three present at 80, 60 and 40, the result is 40 + 15 + 10 = 65. The sum
        /// is clamped to the range 0 to 100 and rounded with Math.Round's default to-even rule, so
        /// 72.5 becomes 72. It returns None only when no score is present.
        /// </summary>
        internal static FSharpOption<int> BlendWeightedScore(FSharpOption<double>? wifi, FSharpOption<double>? isp, FSharpOption<double>? device, bool hasWifi, bool hasIsp, bool hasDevice, Unit unit)
        {
            FSharpOption<Tuple<double, double, double>>? taskFn;
            
            if (hasWifi)
            {
                if (hasIsp)
                {
                    if (hasDevice) taskFn = FSharpOption<Tuple<double, double, double>>.Some(new Tuple<double, double, double>(0.5, 0.25, 0.25));
                    else taskFn = FSharpOption<Tuple<double, double, double>>.Some(new Tuple<double, double, double>(0.65, 0.35, 0.0));
                }
                else
                {
                    if (hasDevice) taskFn = FSharpOption<Tuple<double, double, double>>.Some(new Tuple<double, double, double>(0.65, 0.0, 0.35));
                    else taskFn = FSharpOption<Tuple<double, double, double>>.Some(new Tuple<double, double, double>(1.0, 0.0, 0.0));
                }
            }
            else
            {
                if (hasIsp)
                {
                    if (hasDevice) taskFn = FSharpOption<Tuple<double, double, double>>.Some(new Tuple<double, double, double>(0.0, 0.55, 0.45));
                    else taskFn = FSharpOption<Tuple<double, double, double>>.Some(new Tuple<double, double, double>(0.0, 1.0, 0.0));
                }
                else if (hasDevice) taskFn = FSharpOption<Tuple<double, double, double>>.Some(new Tuple<double, double, double>(0.0, 0.0, 1.0));
                else taskFn = null;
            }

            if (taskFn == null) return null;

            double f, contI, contD;
            var weights = taskFn.Value;
            f = weights.Item1;
            contI = weights.Item2;
            contD = weights.Item3;
            double sum = 0;

            // Each flag guards its own option, so a score is dereferenced only when the caller
            // marked it as present.
            if (hasWifi) sum += wifi!.Value * f;
            if (hasIsp) sum += isp!.Value * contI;
            if (hasDevice) sum += device!.Value * contD;

            double r = Math.Max(0, Math.Min(100, sum));
            return FSharpOption<int>.Some((int)Math.Round(r));
        }

        /// <summary>
        /// Used by the filter in ScoreFromFilteredArray. A missing or non-boolean flag counts as
        /// false, so that entry is filtered out.
        /// </summary>
        internal sealed class BoolFlagSelector : FSharpFunc<JToken, bool>
        {
            internal static readonly BoolFlagSelector Shared = new BoolFlagSelector();

            public override bool Invoke(JToken entry)
            {
                var flag = ParseOptionalBool(entry[ResourceDecoder.LookupString(-1293376272)]);
                return flag != null && flag.Value;
            }
        }

        /// <summary>
        /// Identity function used with ListModule.Choose to unwrap the Some components and drop the
        /// None ones.
        /// </summary>
        internal sealed class PassThroughComponent : FSharpFunc<FSharpOption<SubComponent>, FSharpOption<SubComponent>>
        {
            internal static readonly PassThroughComponent Shared = new PassThroughComponent();

            public override FSharpOption<SubComponent> Invoke(FSharpOption<SubComponent> component) => component;
        }

        /// <summary>
        /// Used with ListModule.Exists to test whether at least one curve-mapped reading is
        /// present.
        /// </summary>
        internal sealed class HasValueSelector : FSharpFunc<FSharpOption<double>, bool>
        {
            internal static readonly HasValueSelector Shared = new HasValueSelector();

            public override bool Invoke(FSharpOption<double> value) => value != null;
        }

        /// <summary>
        /// Used with ForAll in ScoreFromArray. It is true when an entry's inner property is absent,
        /// is not an array, or is an array with no elements.
        /// </summary>
        internal sealed class IsMissingOrEmptyArray : FSharpFunc<JToken, bool>
        {
            internal static readonly IsMissingOrEmptyArray Shared = new IsMissingOrEmptyArray();

            public override bool Invoke(JToken entry)
            {
                var items = entry[ResourceDecoder.LookupString(-1293376279)];
                if (items == null || items.Type != JTokenType.Array) return true;
                return !items.HasValues;
            }
        }

        internal sealed class ScoreNumberReader : FSharpFunc<JToken, FSharpOption<double>>
        {
            internal static readonly ScoreNumberReader Shared = new ScoreNumberReader();

            public override FSharpOption<double> Invoke(JToken entry) =>
                ReadNumber(entry[ResourceDecoder.LookupString(-1293376300)]);
        }

        internal sealed class ScoreNumberFallbackReader : FSharpFunc<JToken, FSharpOption<double>>
        {
            internal static readonly ScoreNumberFallbackReader Shared = new ScoreNumberFallbackReader();

            public override FSharpOption<double> Invoke(JToken entry) =>
                ReadNumber(entry[ResourceDecoder.LookupString(-1293376300)]);
        }

        /// <summary>
        /// Zero and negative values are treated the same as a missing number, so only readings
        /// strictly above 0 give Some.
        /// </summary>
        internal sealed class PositiveNumberReader : FSharpFunc<JToken, FSharpOption<double>>
        {
            internal static readonly PositiveNumberReader Shared = new PositiveNumberReader();

            public override FSharpOption<double> Invoke(JToken entry)
            {
                var number = ReadNumber(entry[ResourceDecoder.LookupString(-1293376310)]);
                if (number == null) return null;
                double value = number.Value;
                return value > 0 ? FSharpOption<double>.Some(value) : null;
            }
        }
    }
}
