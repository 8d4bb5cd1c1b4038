using System;
using Microsoft.FSharp.Control;
using Microsoft.FSharp.Core;
using Xunit;

namespace Renvato.Tests;

public class MacPowerBenchTests
{
    sealed class FailingRunner : MacPowerTransitions.IMacPowerCommandRunner
    {
        public int Calls;

        public FSharpAsync<FSharpResult<MacPowerTransitions.MacPowerCommandResponse, MacPowerTransitions.MacPowerCommandFailure>> Run(string path, string[] arguments)
        {
            Calls++;
            return FSharpAsync.AwaitTask(System.Threading.Tasks.Task.FromResult(FSharpResult<MacPowerTransitions.MacPowerCommandResponse, MacPowerTransitions.MacPowerCommandFailure>.NewError(MacPowerTransitions.MacPowerCommandFailure.CreateStartFailed("Win32Exception"))));
        }
    }

    static CollectionTypes.PowerTransitionCollectPage Collect(MacPowerTransitions.IMacPowerCommandRunner runner, params Tuple<string, string>[] cursors) =>
        FSharpAsync.RunSynchronously(MacPowerTransitions.CollectLocalPageAsync(runner, new CollectionTypes.PowerTransitionCollectRequest(DateTime.UtcNow.AddDays(-1), 50, 100, false, cursors, null)), null, null);

    [Fact]
    public void PageFromCommandsThatCannotStartIsEmptyWithOneFailedStatusPerSource()
    {
        FailingRunner runner = new FailingRunner();
        CollectionTypes.PowerTransitionCollectPage page = Collect(runner);
        Assert.Equal(3, runner.Calls);
        Assert.Empty(page.transitions);
        Assert.False(page.hasMore);
        Assert.Equal(2, page.sources.Length);
        Assert.All(page.sources, s => Assert.Equal(ResourceDecoder.LookupString(-1293196832), s.path));
        Assert.All(page.sources, s => Assert.Equal(new[] { ResourceDecoder.LookupString(-1293378502) }, s.tags));
    }

    [Fact]
    public void UnreadableCursorAsksForTheSourceToBeReset()
    {
        string pmKey = ResourceDecoder.LookupString(-1293378665);
        CollectionTypes.PowerTransitionCollectPage page = Collect(new FailingRunner(), Tuple.Create(pmKey, "not a cursor"));
        CollectionTypes.PowerTransitionSourceStatus pm = Array.Find(page.sources, s => s.name == pmKey);
        Assert.Equal(ResourceDecoder.LookupString(-1293196915), pm.path);
        Assert.Null(pm.detail);
    }

    [Fact]
    public void GenieReportGivesPromptAndDecodeRates()
    {
        string K(int key) => "\"" + ResourceDecoder.LookupString(key) + "\"";
        string json = "{" + K(-1293402479) + ":{" + K(-1293402465) + ":{" + K(-1293402487) + ":512}," + K(-1293402380) + ":{" + K(-1293402487) + ":20}," + K(-1293409965) + ":{" + K(-1293409977) + ":256}}}";
        var results = GenieXBench.ParseWorkloadResults(7, json);
        Assert.True(results.IsOk);
        Assert.Equal(500d, results.ResultValue.Head.AvgTs, 6);
        Assert.Equal(20d, results.ResultValue.Tail.Head.AvgTs, 6);
        Assert.Equal(128, results.ResultValue.Tail.Head.NGen);
    }

    [Fact]
    public void GenieReportWithoutEmbedRateIsAnError()
    {
        Assert.True(GenieXBench.ParseWorkloadResults(1, "{\"" + ResourceDecoder.LookupString(-1293402479) + "\":{}}").IsError);
    }
}
