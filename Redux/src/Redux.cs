/*
 * Holds a state value that a reducer replaces on each dispatched action, and notifies subscribers
 * after each replacement. Subscribing returns a function that removes that subscriber and reports
 * whether it was found. applyMiddleware builds a wrapper store whose Dispatch runs the action
 * through a chain of middlewares ending in the wrapped store's own Dispatch, while state reads,
 * subscriptions and reducer swaps pass straight through. combineReducers threads one state through
 * an array of reducers in order, all with the same action.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;

namespace Redux
{
  [CompilationMapping(SourceConstructFlags.Module)]
  public static partial class Store
  {
    [Serializable]
    [CompilationMapping(SourceConstructFlags.ObjectType)]
    public partial class f<S, A> : Types.IStore<S, A>
    {
      internal FSharpFunc<S, FSharpFunc<A, S>> reducer;

      internal S state;

      internal List<FSharpFunc<S, Unit>> subscriptions;

      A Types.IStore<S, A>.Dispatch(A action)
      {
        // The reducer is called curried, state first and then action; the state is replaced before
        // any subscriber runs, so each subscriber receives the new state.
        this.state = FSharpFunc<S, A>.InvokeFast<S>(this.reducer, this.state, action);
        // The loop runs over a copy of the list, so a subscriber that subscribes or unsubscribes
        // during this loop takes effect from the next dispatch.
        foreach ( FSharpFunc<S, Unit> current in this.subscriptions.ToArray() )
        {
          current.Invoke(
            this.state);
        }
        // Returning the same action lets this method serve as the last step of a middleware chain.
        return action;
      }

      FSharpFunc<Unit, bool> Types.IStore<S, A>.Subscribe(FSharpFunc<S, Unit> sub)
      {
        // No duplicate check: a function subscribed twice is called twice per dispatch.
        this.subscriptions.Add(
          sub);
        return new Store.Unsubscriber<S, A>(this,
          sub);
      }
    }

    [Serializable]
    internal sealed class Unsubscriber<S, A> : FSharpFunc<Unit, bool>
    {
      public Store.f<S, A> store;

      public FSharpFunc<S, Unit> sub;

      [DebuggerNonUserCode]
      internal Unsubscriber(Store.f<S, A> store, FSharpFunc<S, Unit> sub)
      {
        this.store = store;
        this.sub = sub;
      }

      public override bool Invoke(Unit unitVar0)
      {
        // List.Remove removes only the first matching entry and returns false when none is left,
        // so calling this function a second time returns false.
        return this.store.subscriptions.Remove(
          this.sub);
      }
    }
  }

  [CompilationMapping(SourceConstructFlags.Module)]
  public static partial class ApplyMiddleware
  {
    public static Types.IStore<S, A> applyMiddleware<S, A>(
      FSharpFunc<Types.IStore<S, A>, FSharpFunc<FSharpFunc<A, A>, FSharpFunc<A, A>>>[]
        middlewares, Types.IStore<S, A> store)
    {
      // FoldBack wraps from the right, so for middlewares [m1; m2] the chain is m1 store (m2 store
      // storeDispatch) and an action reaches m1 first. With an empty array the chain is just the
      // store's own Dispatch.
      FSharpFunc<A, A> arg00 =
        ArrayModule.FoldBack<FSharpFunc<Types.IStore<S, A>, FSharpFunc<FSharpFunc<A, A>, FSharpFunc<A, A>>>,
          FSharpFunc<A, A>>(
          new ApplyMiddleware.MiddlewareFolder<S, A>(store), middlewares,
          new ApplyMiddleware.StoreDispatcher<S, A>(store));
      return new ApplyMiddleware.MiddlewareStore<S, A>(store, arg00);
    }

    [Serializable]
    internal sealed class MiddlewareFolder<S, A> : OptimizedClosures.FSharpFunc<
      FSharpFunc<Types.IStore<S, A>,
        FSharpFunc<FSharpFunc<A, A>, FSharpFunc<A, A>>>,
      FSharpFunc<A, A>,
      FSharpFunc<A, A>>
    {
      public Types.IStore<S, A> store;

      [DebuggerNonUserCode]
      internal MiddlewareFolder(Types.IStore<S, A> store)
      {
        this.store = store;
      }

      public override FSharpFunc<A, A> Invoke(
        FSharpFunc<Types.IStore<S, A>, FSharpFunc<FSharpFunc<A, A>, FSharpFunc<A, A>>> middleware,
        FSharpFunc<A, A> nextDispatch)
      {
        // Each middleware gets the original store, not the wrapper, so a Dispatch made through
        // that store skips the middleware chain.
        return
          FSharpFunc<Types.IStore<S, A>, FSharpFunc<A, A>>.InvokeFast<FSharpFunc<A, A>>(middleware,
            this.store, nextDispatch);
      }
    }

    [Serializable]
    internal sealed class StoreDispatcher<S, A> : FSharpFunc<A, A>
    {
      public Types.IStore<S, A> store;

      [DebuggerNonUserCode]
      internal StoreDispatcher(Types.IStore<S, A> store)
      {
        this.store = store;
      }

      public override A Invoke(A arg00)
      {
        return this.store.Dispatch(
          arg00);
      }
    }

    [Serializable]
    [StructLayout(LayoutKind.Auto, CharSet = CharSet.Auto)]
    [SpecialName]
    [CompilationMapping(SourceConstructFlags.Closure)]
    internal sealed partial class MiddlewareStore<S, A> : Types.IStore<S, A>
    {
      public Types.IStore<S, A> store;

      /// <summary>
      /// The fully composed chain built by applyMiddleware; Dispatch on the wrapper goes through
      /// it.
      /// </summary>
      public FSharpFunc<A, A> innerDispatch;

      S Types.IStore<S, A>.GetState()
      {
        return this.store.GetState();
      }

      A Types.IStore<S, A>.Dispatch(A action)
      {
        return this.innerDispatch.Invoke(
          action);
      }

      FSharpFunc<Unit, bool> Types.IStore<S, A>.Subscribe(FSharpFunc<S, Unit> sub)
      {
        // Subscriptions live on the wrapped store, so subscribers are notified when the innermost
        // Dispatch updates the state.
        return this.store.Subscribe(
          sub);
      }

      void Types.IStore<S, A>.ReplaceReducer(FSharpFunc<S, FSharpFunc<A, S>> newReducer)
      {
        this.store.ReplaceReducer(
          newReducer);
      }
    }
  }

  [CompilationMapping(SourceConstructFlags.Module)]
  public static partial class CombineReducers
  {
    /// <summary>
    /// Array.fold starts from the given state and passes the running state through the reducers
    /// from first to last; an empty array returns the state unchanged.
    /// </summary>
    public static S combineReducers<S, A>(FSharpFunc<S, FSharpFunc<A, S>>[] reducers,
      S state, A action)
    {
      return ArrayModule.Fold<FSharpFunc<S, FSharpFunc<A, S>>, S>(
        new CombineReducers.ReducerFolder<S, A>(action), state,
        reducers);
    }

    [Serializable]
    internal sealed partial class ReducerFolder<S, A> : OptimizedClosures.FSharpFunc<S, FSharpFunc<S, FSharpFunc<A, S>>, S>
    {
      public A action;

      [DebuggerNonUserCode]
      internal ReducerFolder(A action)
      {
        this.action = action;
      }
    }
  }

  [CompilationMapping(SourceConstructFlags.Module)]
  public static class Types
  {
    [CompilationMapping(SourceConstructFlags.ObjectType)]
    public interface IStore<S, A>
    {
      S GetState();

      A Dispatch(A action);

      /// <summary>
      /// Invoking the returned function removes this subscriber; the bool tells whether it was
      /// still subscribed.
      /// </summary>
      FSharpFunc<Unit, bool> Subscribe(FSharpFunc<S, Unit> sub);

      void ReplaceReducer(FSharpFunc<S, FSharpFunc<A, S>> newReducer);
    }
  }
}
