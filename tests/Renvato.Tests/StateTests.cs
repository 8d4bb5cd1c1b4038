using System;
using Microsoft.FSharp.Core;
using Xunit;

namespace Renvato.Tests;

public class StateTests
{
    static State.AppState Start(int units) =>
        State.Reduce(State.store.GetState(), State.Actions.NewTestStart(new State.TestStartAction(
            QueueOf(units), FSharpOption<State.TestSources>.Some(State.TestSources.User), null, null, null, null, true, false, null, null, null, null)));

    static FSharpx.Collections.Queue<TestTypes.Unit> QueueOf(int n)
    {
        var q = FSharpx.Collections.Queue.empty<TestTypes.Unit>();
        for (int i = 0; i < n; i++) q = q.Conj(null);
        return q;
    }

    [Fact]
    public void TestRunAdvancesThroughQueueAndEnds()
    {
        var s = Start(2);
        Assert.Equal(2, s.Test.Queue.Value.Length);
        s = State.Reduce(s, State.Actions.NewTestNext(new State.TestNextAction(new TestTypes.SubResult[1])));
        Assert.Equal(1, s.Test.Queue.Value.Length);
        Assert.Single(s.Test.SubResults);
        s = State.Reduce(s, State.Actions.NewTestEnd(new State.TestEndAction(null)));
        Assert.Null(s.Test.Queue);
        Assert.NotNull(s.Test.result);
        Assert.Empty(s.Test.SubResults);
    }

    [Fact]
    public void CancelTestsClearsTheQueueButKeepsTheLastResult()
    {
        var s = State.Reduce(Start(3), State.Actions.CancelTests);
        Assert.Null(s.Test.Queue);
        Assert.True(s.Test.Transmit);
    }

    [Fact]
    public void NetworkProgressMarksRunningUntilAllComplete()
    {
        var s = State.Reduce(State.store.GetState(), State.Actions.NewNetProgress(new State.NetProgressAction(1, null, 3)));
        Assert.True(s.Network.IsRunning);
        DateTime started = s.Network.StartedAt.Value;
        s = State.Reduce(s, State.Actions.NewNetProgress(new State.NetProgressAction(2, null, 3)));
        Assert.Equal(started, s.Network.StartedAt.Value);
        s = State.Reduce(s, State.Actions.NewNetAllComplete(new State.NetAllCompleteAction(null, FSharpOption<string>.Some("x"))));
        Assert.False(s.Network.IsRunning);
        Assert.Null(s.Network.StartedAt);
        Assert.Equal("x", s.Network.Error.Value);
    }

    [Fact]
    public void BatteryCancelAndAbortAreRecorded()
    {
        var s = State.Reduce(State.store.GetState(), State.Actions.BatteryCancel);
        Assert.True(s.battery.isCancelled);
        s = State.Reduce(s, State.Actions.NewBatteryAbort("failed"));
        Assert.False(s.battery.isRunning);
        Assert.Equal("failed", s.battery.sessionLevels.Value);
    }

    [Fact]
    public void StoreDispatchQueuesEvents()
    {
        int before = State.store.GetState().events.Length;
        State.store.Dispatch(State.Actions.NewAddEvent(new State.EventAction(new State.Event("id", "e", "s", null))));
        Assert.Equal(before + 1, State.store.GetState().events.Length);
    }
}
