using System.Collections.Generic;
using Microsoft.FSharp.Core;

// The members of the Redux store classes that did not survive: constructors, GetState,
// ReplaceReducer and the reducer fold step.
namespace Redux
{
  public static partial class Store
  {
    public partial class f<S, A>
    {
      public f(FSharpFunc<S, FSharpFunc<A, S>> reducer, S state)
      {
        this.reducer = reducer;
        this.state = state;
        this.subscriptions = new List<FSharpFunc<S, Unit>>();
      }

      S Types.IStore<S, A>.GetState()
      {
        return this.state;
      }

      // The next dispatch runs the new reducer; the current state is kept.
      void Types.IStore<S, A>.ReplaceReducer(FSharpFunc<S, FSharpFunc<A, S>> newReducer)
      {
        this.reducer = newReducer;
      }
    }
  }

  public static partial class ApplyMiddleware
  {
    internal sealed partial class MiddlewareStore<S, A>
    {
      internal MiddlewareStore(Types.IStore<S, A> store, FSharpFunc<A, A> innerDispatch)
      {
        this.store = store;
        this.innerDispatch = innerDispatch;
      }
    }
  }

  public static partial class CombineReducers
  {
    internal sealed partial class ReducerFolder<S, A>
    {
      public override S Invoke(S state, FSharpFunc<S, FSharpFunc<A, S>> reducer)
      {
        return FSharpFunc<S, A>.InvokeFast<S>(reducer, state, this.action);
      }
    }
  }
}
