/*
 * Defines the Giraffe handler objects behind the event and feedback-proxy routes, as F# function
 * values. Each class's Invoke either turns a string or State.Event into a handler, or runs a
 * handler against the next continuation and the HttpContext. Stateless classes share one static
 * Instance. The others keep a name, id, dependencies or next continuation in public fields that
 * the constructor sets once. The work meets at three kinds of step: Giraffe route matching
 * (RouteHandler3), TryBindJson called with an error handler and a success handler (EventHandler2,
 * EventHandlerByName), and calls into ServeEvent, DispatchEvent or ServeFeedbackProxy.
 */
using System;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Http;
using Microsoft.FSharp.Core;

namespace Renvato{
  public static partial class ServerCommand
  {
    /// <summary>
    /// Curried function from a string to the handler that ComposeRoute&lt;string&gt; builds for it;
    /// the body is the same as EventFilterByName.
    /// </summary>
    internal sealed class EventFilter    : FSharpFunc<string, FSharpFunc<FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>, FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>>>    {
      internal  EventFilter() {
      }
      /// <summary>
      /// The class holds no state, so this one shared instance serves every use.
      /// </summary>
      internal  static readonly ServerCommand.EventFilter Instance = new ServerCommand.EventFilter();
      public override FSharpFunc<FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>, FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>> Invoke(string a)          {
        return ServerCommand.ComposeRoute<string>(a);
      }
    }
    /// <summary>
    /// Three-argument form (event, next, context) built on OptimizedClosures, so a caller that
    /// applies all three at once reaches Invoke directly instead of building partial applications.
    /// </summary>
    internal sealed class EventBuilder    : OptimizedClosures.FSharpFunc<State.Event, FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>, HttpContext, Task<FSharpOption<HttpContext>>>    {
      internal  EventBuilder() {
      }
      internal  static readonly ServerCommand.EventBuilder Instance = new ServerCommand.EventBuilder();
      /// <summary>
      /// Passes all three arguments straight to ServeEvent; by Giraffe's convention the Task yields
      /// Some context to continue the pipeline or None to skip it.
      /// </summary>
      public override Task<FSharpOption<HttpContext>> Invoke(State.Event a, FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>> b, HttpContext c)          {
        return ServerCommand.ServeEvent(a, b, c);
      }
    }
    /// <summary>
    /// Holds the two handlers so that the pair can later run as an ordinary Giraffe handler taking
    /// next and the context.
    /// </summary>
    internal sealed class EventHandler2    : OptimizedClosures.FSharpFunc<FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>, HttpContext, Task<FSharpOption<HttpContext>>>    {
      /// <summary>
      /// Takes a string and yields a handler; handed to TryBindJson as its first argument.
      /// </summary>
      public FSharpFunc<string, FSharpFunc<FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>, FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>>>
        parsingErrorHandler;
      /// <summary>
      /// Takes a State.Event, the type TryBindJson is instantiated with, and yields a handler;
      /// handed to TryBindJson as its second argument.
      /// </summary>
      public FSharpFunc<State.Event, FSharpFunc<FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>, FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>>>
        successHandler;
      internal EventHandler2
        (FSharpFunc<string, FSharpFunc<FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>, FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>>>
          a,
        FSharpFunc<State.Event, FSharpFunc<FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>, FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>>>
          b)
      {
        parsingErrorHandler = a;
        successHandler = b;
      }
      public override Task<FSharpOption<HttpContext>> Invoke
        (FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>> a, HttpContext b)
      {
        // TryBindJson decides which of the two handlers runs and with what value; this class only
        // supplies both, together with next and the context.
        return Extensions.TryBindJson<State.Event>(parsingErrorHandler, successHandler, a, b);
      }
    }

    /// <summary>
    /// Route step whose path string comes from ResourceDecoder.LookupString with a fixed key.
    /// </summary>
    internal sealed class RouteHandler3    : OptimizedClosures.FSharpFunc<FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>, HttpContext, Task<FSharpOption<HttpContext>>>    {
      internal  RouteHandler3() {
      }
      internal  static readonly ServerCommand.RouteHandler3 Instance = new ServerCommand.RouteHandler3();
      public override Task<FSharpOption<HttpContext>> Invoke(FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>> a, HttpContext b)          {
        // Giraffe's route compares the request path with the whole string; on a match it calls
        // next with the context, otherwise it returns a completed None so that a surrounding
        // choose tries its next route.
        return Giraffe.Routing.route(ResourceDecoder.LookupString(-1293296400), a, b);
      }
    }
    internal sealed class ComposedHandler    : OptimizedClosures.FSharpFunc<FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>, HttpContext, Task<FSharpOption<HttpContext>>> {
      internal  ComposedHandler() {
      }
      internal  static readonly ServerCommand.ComposedHandler Instance = new ServerCommand.ComposedHandler();
      public override Task<FSharpOption<HttpContext>> Invoke(FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>> a, HttpContext b)            {
        // Two steps: EventHandlerByNameFactory gets a tuple of a wrapped next and the context and
        // returns a handler, which is then applied to a second wrapper of next and the same
        // context. InvokeFast calls the two-argument Invoke when that handler is an
        // OptimizedClosures subclass, and otherwise applies it one argument at a time.
        return FSharpFunc<FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>, HttpContext>.InvokeFast<Task<FSharpOption<HttpContext>>>
       (ServerCommand.EventHandlerByNameFactory(new Tuple<FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>, HttpContext>
                                       (new ServerCommand.NextHandlerWrapper(a),
                                       b))

       ,new ServerCommand.DelegatingHandler4(a)

       ,b);
    }
    }
    /// <summary>
    /// Passes each context unchanged to the captured continuation. DelegatingHandler4,
    /// NextForwarder and NextRelay have the same body, so both wrappers built from one next end at
    /// the same continuation.
    /// </summary>
    internal sealed class NextHandlerWrapper    : FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>    {
      public FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>
        next;
      internal NextHandlerWrapper(FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>
        a)
      {
        next = a;
      }
      public override Task<FSharpOption<HttpContext>> Invoke(HttpContext a)
      {
        return next.Invoke(a);
      }
    }

    /// <summary>
    /// Same forwarding as NextHandlerWrapper; ComposedHandler uses it as the next argument when it
    /// runs the built handler.
    /// </summary>
    internal sealed class DelegatingHandler4    : FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>    {
      public FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>
        next;
      internal DelegatingHandler4(FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>
        a)
      {
        next = a;
      }
      public override Task<FSharpOption<HttpContext>> Invoke(HttpContext a)
      {
        return next.Invoke(a);
      }
    }
    /// <summary>
    /// Same body as EventFilter: a name maps to ComposeRoute&lt;string&gt; of that name.
    /// </summary>
    internal sealed class EventFilterByName    : FSharpFunc<string, FSharpFunc<FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>, FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>>>
    {
      internal  EventFilterByName() {}
      internal  static readonly ServerCommand.EventFilterByName Instance = new ServerCommand.EventFilterByName();
      public override FSharpFunc<FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>, FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>>
        Invoke(string a) {
        return ServerCommand.ComposeRoute<string>(a);
      }
    }

    /// <summary>
    /// Maps a State.Event to the handler DispatchEvent returns, in one-argument curried form,
    /// unlike EventBuilder, which takes the event, next and context together.
    /// </summary>
    internal sealed class EventBuilderByName    : FSharpFunc<State.Event, FSharpFunc<FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>, FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>>>    {
      internal  EventBuilderByName() {
      }
      internal  static readonly ServerCommand.EventBuilderByName Instance = new ServerCommand.EventBuilderByName();
      public override FSharpFunc<FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>, FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>> Invoke(State.Event a)          {
        return ServerCommand.DispatchEvent(a);
      }
    }
    /// <summary>
    /// Same as EventHandler2: keeps the two handlers and passes them, with next and the context, to
    /// TryBindJson&lt;State.Event&gt;.
    /// </summary>
    internal sealed class EventHandlerByName    : OptimizedClosures.FSharpFunc<FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>, HttpContext, Task<FSharpOption<HttpContext>>>    {
      public FSharpFunc<string, FSharpFunc<FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>, FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>>>
        parsingErrorHandler;
      public FSharpFunc<State.Event, FSharpFunc<FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>, FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>>>
        successHandler;
      internal EventHandlerByName
        (FSharpFunc<string, FSharpFunc<FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>, FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>>>
          a,
        FSharpFunc<State.Event, FSharpFunc<FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>, FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>>>
          b)
      {
        parsingErrorHandler = a;
        successHandler = b;
      }
      public override Task<FSharpOption<HttpContext>> Invoke(FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>> a, HttpContext b)
      {
        return Extensions.TryBindJson<State.Event>(parsingErrorHandler, successHandler, a, b);
      }
    }
    /// <summary>
    /// Turns an id string into a new RouteIdHandler holding that id, so each id gets its own
    /// handler object instead of a shared instance.
    /// </summary>
    internal sealed class RouteIdBinder    : FSharpFunc<string, FSharpFunc<FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>, FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>>>    {
      internal  RouteIdBinder() {
      }
      internal  static readonly ServerCommand.RouteIdBinder Instance = new ServerCommand.RouteIdBinder();
      public override FSharpFunc<FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>, FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>> Invoke            (string a)
      {
        return new ServerCommand.RouteIdHandler(a);
      }
    }
    internal sealed class RouteIdHandler    : OptimizedClosures.FSharpFunc<FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>, HttpContext, Task<FSharpOption<HttpContext>>>    {
      public string  id;
      internal  RouteIdHandler(string a) {
        id = a;
      }
      public  override Task<FSharpOption<HttpContext>> Invoke(FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>> a, HttpContext b)            {
        // Follows the same pattern as ComposedHandler, but the factory also receives the stored id
        // ahead of the tuple. The handler it builds then runs with NextRelay(next) and the same
        // context.
        return FSharpFunc<FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>, HttpContext>.InvokeFast<Task<FSharpOption<HttpContext>>>
          (ServerCommand.FeedbackProxyHandlerByNameFactory(id,
          new Tuple<FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>, HttpContext>
            (new ServerCommand.NextForwarder(a),
            b))
          , new ServerCommand.NextRelay(a)
          ,b);
      }
    }
    /// <summary>
    /// Forwarding wrapper placed in the tuple passed to FeedbackProxyHandlerByNameFactory.
    /// </summary>
    internal sealed class NextForwarder    : FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>    {
      public FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>
        next;
      internal NextForwarder(FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>
        a)
      {
        next = a;
      }
      public override Task<FSharpOption<HttpContext>> Invoke(HttpContext a)
      {
        return next.Invoke(a);
      }
    }
    /// <summary>
    /// Forwarding wrapper used as the next argument when RouteIdHandler runs the built handler.
    /// </summary>
    internal sealed class NextRelay    : FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>    {
      public FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>
        next;
      internal NextRelay(FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>a)
      {
        next = a;
      }
      public override Task<FSharpOption<HttpContext>> Invoke(HttpContext a)
      {
        return next.Invoke(a);
      }
    }
    /// <summary>
    /// Keeps the id and dependencies from its constructor. On each call it passes deps, id, next
    /// and the context, in that order, to ServeFeedbackProxy.
    /// </summary>
    internal sealed class FeedbackProxy    : OptimizedClosures.FSharpFunc<FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>, HttpContext, Task<FSharpOption<HttpContext>>> {
      public string  id;
      public ServerCommand.FeedbackProxyDependencies deps;
      internal  FeedbackProxy(string a, ServerCommand.FeedbackProxyDependencies b) {
        id = a;
        deps = b;
      }
      public  override Task<FSharpOption<HttpContext>> Invoke(FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>> a, HttpContext b) {
        return ServerCommand.ServeFeedbackProxy(deps, id, a, b);
      }
    }
    internal sealed partial class EmptyHandler    : OptimizedClosures.FSharpFunc<FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>, HttpContext, Task<FSharpOption<HttpContext>>> {
      internal  EmptyHandler() {
      }
      /// <summary>
      /// Shared single instance; the class has no fields of its own here.
      /// </summary>
      internal  static readonly ServerCommand.EmptyHandler Instance = new ServerCommand.EmptyHandler();
    }
  }
}
