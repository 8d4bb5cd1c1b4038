using System.Collections.Generic;
using Microsoft.FSharp.Core;
using Redux;
using Xunit;

namespace Renvato.Tests;

public class ReduxTests
{
    [Fact]
    public void DispatchRunsMiddlewareCombinedReducersAndSubscribers()
    {
        var add = FuncConvert.FromFunc<int, int, int>((s, a) => s + a);
        var twice = FuncConvert.FromFunc<int, int, int>((s, a) => s * 2);
        var reducer = FuncConvert.FromFunc<int, int, int>((s, a) => CombineReducers.combineReducers(new[] { add, twice }, s, a));
        Redux.Types.IStore<int, int> store = new Redux.Store.f<int, int>(reducer, 1);
        // the middleware multiplies each action by ten before the store sees it
        var times10 = FuncConvert.FromFunc<Redux.Types.IStore<int, int>, FSharpFunc<int, int>, FSharpFunc<int, int>>(
            (st, next) => FuncConvert.FromFunc<int, int>(a => next.Invoke(a * 10)));
        var wrapped = ApplyMiddleware.applyMiddleware(new[] { times10 }, store);
        var seen = new List<int>();
        var unsubscribe = wrapped.Subscribe(FuncConvert.FromAction<int>(seen.Add));

        Assert.Equal(20, wrapped.Dispatch(2));
        Assert.Equal(42, wrapped.GetState()); // (1 + 20) * 2
        Assert.True(unsubscribe.Invoke(null));
        Assert.False(unsubscribe.Invoke(null));
        wrapped.Dispatch(0);
        Assert.Equal(new[] { 42 }, seen);
        Assert.Equal(84, store.GetState());
    }

    [Fact]
    public void ASubscriberThatUnsubscribesDuringDispatchDoesNotStopTheOthers()
    {
        var add = FuncConvert.FromFunc<int, int, int>((s, a) => s + a);
        Redux.Types.IStore<int, int> store = new Redux.Store.f<int, int>(add, 0);
        var seen = new List<string>();
        FSharpFunc<Unit, bool> unsubscribeOnce = null;
        unsubscribeOnce = store.Subscribe(FuncConvert.FromAction<int>(s => { seen.Add("once " + s); unsubscribeOnce.Invoke(null); }));
        store.Subscribe(FuncConvert.FromAction<int>(s => seen.Add("always " + s)));

        Assert.Equal(1, store.Dispatch(1));
        Assert.Equal(2, store.Dispatch(2));
        Assert.Equal(new[] { "once 1", "always 1", "always 3" }, seen);
    }
}
