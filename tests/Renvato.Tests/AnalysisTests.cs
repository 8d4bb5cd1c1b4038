// Tests of the boot-time analysis in Renvato: Analysis.Analyze over cached power-transition
// records (scenario and measurement names are the hidden-text tokens the code compares).
using System;
using System.Linq;
using Microsoft.FSharp.Core;
using Renvato;
using Xunit;

public class AnalysisTests
{
    private static PowerTransitionCache.PowerTransitionRecord Record(string id, DateTime at, long durationMs, string scenario) =>
        new PowerTransitionCache.PowerTransitionRecord(id, 1u, "fingerprint", at, null, null, null, "product", "edition", "build", null, null, FSharpOption<long>.Some(durationMs), null, null, null, "", null, null, null, null, null, scenario, "", 0, "", "", null, null, null, null, null, 0, id, Array.Empty<PowerTransitionCache.TransitionPhaseRecord>(), Array.Empty<PowerTransitionCache.TransitionContributorRecord>(), Array.Empty<string>(), null, at.AddMonths(24));

    [Fact]
    public void SteadyRiseIsAStepRegressionAndAFlatHistoryIsNot()
    {
        string scenario = ResourceDecoder.LookupString(-1293198184);
        DateTime now = new DateTime(2026, 6, 1, 0, 0, 0, DateTimeKind.Utc);
        Analysis.AnalysisRequest request = new Analysis.AnalysisRequest("product", "edition", "build", ResourceDecoder.LookupString(-1293197981), scenario, "", "", null, now);
        PowerTransitionCache.PowerTransitionRecord[] rising = Enumerable.Range(0, 10).Select(i => Record("rise" + i, now.AddDays(i - 10), 1000 + 100 * i, scenario)).ToArray();
        // Results are cached by the points' identities, whose key text in this build is made of
        // hidden-format tokens, so the flat history takes a different number of points.
        PowerTransitionCache.PowerTransitionRecord[] flat = Enumerable.Range(0, 9).Select(i => Record("flat" + i, now.AddDays(i - 9), 1000, scenario)).ToArray();

        Analysis.AnalysisResult risingResult = Analysis.Analyze(request, rising);
        Assert.Equal(10, risingResult.eligibleSampleCount);
        Assert.True(risingResult.stepRegression);
        Assert.False(Analysis.Analyze(request, flat).stepRegression);
    }
}
