/*
 * Assembles the HTTP handler pieces for a network-request endpoint and for grid list and grid
 * query endpoints, each as an F# function object that Giraffe can compose. Route-path objects pass
 * a path string to ComposeRoute. Binding objects carry a string-keyed handler and a success
 * handler, and give both to TryBindRequest together with the continuation and context. Dispatch
 * objects gate on a fixed path through Giraffe's route. Composed handlers pass a forwarding
 * wrapper and the context to BindGridList or BindGridQuery, then run the handler that comes back
 * with a second wrapper.
 */
using System;
using System.Diagnostics;
using System.Threading.Tasks;
using Giraffe;
using Microsoft.AspNetCore.Http;
using Microsoft.FSharp.Core;
using OptimizedClosures = Microsoft.FSharp.Core.OptimizedClosures;

namespace Renvato;

public static partial class ServerCommand
{
    internal sealed partial class ForwardHolder : FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>
    {
        [DebuggerNonUserCode]
        internal ForwardHolder(FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>> a)
        {
            next = a;
        }

        /// <summary>
        /// Passes the context straight to the stored continuation, so the result, including a None
        /// that skips the pipeline, is exactly what that continuation returns.
        /// </summary>
        public override Task<FSharpOption<HttpContext>> Invoke(HttpContext a)
        {
            return next.Invoke(a);
        }
    }

    /// <summary>
    /// Curried path-to-handler factory: a path string yields a function that takes a continuation
    /// and returns a handler. All of the work is done by ComposeRoute with its type argument fixed
    /// to string.
    /// </summary>
    [Serializable]
    internal sealed class NetworkRoutePath : FSharpFunc<string, FSharpFunc<FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>, FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>>>
    {
        [DebuggerNonUserCode]
        internal NetworkRoutePath()
        {
        }

        /// <summary>
        /// The class has no fields, so one shared instance serves every caller.
        /// </summary>
        internal static readonly NetworkRoutePath Instance = new NetworkRoutePath();

        public override FSharpFunc<FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>, FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>> Invoke(string a)
        {
            return ServerCommand.ComposeRoute<string>(a);
        }
    }

    /// <summary>
    /// Uses the three-argument OptimizedClosures base so a caller can apply request, continuation
    /// and context in one InvokeFast call instead of three partial applications. Every call goes to
    /// HandleNetworkRequest unchanged.
    /// </summary>
    [Serializable]
    internal sealed class NetworkHandlers : OptimizedClosures.FSharpFunc<ServerTypes.NetworkRequest, FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>, HttpContext, Task<FSharpOption<HttpContext>>>
    {
        [DebuggerNonUserCode]
        internal NetworkHandlers()
        {
        }

        internal static readonly NetworkHandlers Instance = new NetworkHandlers();

        public override Task<FSharpOption<HttpContext>> Invoke(ServerTypes.NetworkRequest a, FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>> next, HttpContext ctx)
        {
            return ServerCommand.HandleNetworkRequest(a, next, ctx);
        }
    }

    /// <summary>
    /// Two-argument handler (continuation, context) that closes over the two curried handlers given
    /// at construction. It keeps no other state, so one instance can be reused across requests.
    /// </summary>
    [Serializable]
    internal sealed class NetworkBinding : OptimizedClosures.FSharpFunc<FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>, HttpContext, Task<FSharpOption<HttpContext>>>
    {
        /// <summary>
        /// Curried handler selected from a string. It is passed as the first handler argument to
        /// TryBindRequest.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public FSharpFunc<string, FSharpFunc<FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>, FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>>> parsingErrorHandler;

        /// <summary>
        /// Curried handler that takes the bound NetworkRequest, then a continuation, and yields the
        /// handler that runs for that request.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public FSharpFunc<ServerTypes.NetworkRequest, FSharpFunc<FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>, FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>>> successHandler;

        [DebuggerNonUserCode]
        internal NetworkBinding(FSharpFunc<string, FSharpFunc<FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>, FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>>> a, FSharpFunc<ServerTypes.NetworkRequest, FSharpFunc<FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>, FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>>> b)
        {
            parsingErrorHandler = a;
            successHandler = b;
        }

        public override Task<FSharpOption<HttpContext>> Invoke(FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>> x, HttpContext httpContext)
        {
            // Which of the two stored handlers runs, and with what value, is decided inside
            // TryBindRequest. This method only forwards both handlers along with the continuation
            // and context it received.
            return Extensions.TryBindRequest<ServerTypes.NetworkRequest>(parsingErrorHandler, successHandler, x, httpContext);
        }
    }

    /// <summary>
    /// Gates the continuation on one fixed path. Giraffe's route calls next with the context only
    /// when the request path matches. Otherwise it returns None, so an enclosing choose can try its
    /// next alternative.
    /// </summary>
    [Serializable]
    internal sealed class RouteDispatch2 : OptimizedClosures.FSharpFunc<FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>, HttpContext, Task<FSharpOption<HttpContext>>>
    {
        [DebuggerNonUserCode]
        internal RouteDispatch2()
        {
        }

        internal static readonly RouteDispatch2 Instance = new RouteDispatch2();

        public override Task<FSharpOption<HttpContext>> Invoke(FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>> next, HttpContext ctx)
        {
            // The path string is looked up from ResourceDecoder by key on every invocation rather
            // than stored in a field.
            return Routing.route(ResourceDecoder.LookupString(-1293204584), next, ctx);
        }
    }

    /// <summary>
    /// Stateless two-argument handler that builds the grid-list handler anew for each request from
    /// the continuation it receives.
    /// </summary>
    [Serializable]
    internal sealed class ComposedHandler3 : OptimizedClosures.FSharpFunc<FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>, HttpContext, Task<FSharpOption<HttpContext>>>
    {
        [DebuggerNonUserCode]
        internal ComposedHandler3()
        {
        }

        internal static readonly ComposedHandler3 Instance = new ComposedHandler3();

        public override Task<FSharpOption<HttpContext>> Invoke(FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>> next, HttpContext ctx)
        {
            // BindGridList receives a tuple of a wrapper around next plus the context and returns
            // a curried handler. That handler is then applied through InvokeFast to a second
            // wrapper around the same next and the same context. As a result, next is reachable
            // both from inside the tuple and as the final continuation.
            return FSharpFunc<FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>, HttpContext>.InvokeFast<Task<FSharpOption<HttpContext>>>(ServerCommand.BindGridList(new Tuple<FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>, HttpContext>(new ForwardingHandlerStep(next), ctx)), new ForwardingHandlerChain(next), ctx);
        }
    }

    /// <summary>
    /// Holds one continuation and forwards to it; it adds no behaviour beyond giving the
    /// continuation its own object.
    /// </summary>
    [Serializable]
    internal sealed class ForwardingHandlerStep : FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>> next;

        [DebuggerNonUserCode]
        internal ForwardingHandlerStep(FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>> a)
        {
            next = a;
        }

        public override Task<FSharpOption<HttpContext>> Invoke(HttpContext a)
        {
            return next.Invoke(a);
        }
    }

    [Serializable]
    internal sealed class ForwardingHandlerChain : FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>> next;

        [DebuggerNonUserCode]
        internal ForwardingHandlerChain(FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>> a)
        {
            next = a;
        }

        /// <summary>
        /// Same pass-through as ForwardingHandlerStep. A separate instance is used for the
        /// continuation argument, distinct from the wrapper placed in the tuple.
        /// </summary>
        public override Task<FSharpOption<HttpContext>> Invoke(HttpContext a)
        {
            return next.Invoke(a);
        }
    }

    /// <summary>
    /// Same shape as NetworkRoutePath: a path string becomes a continuation-to-handler function
    /// through ComposeRoute&lt;string&gt;.
    /// </summary>
    [Serializable]
    internal sealed class GridListRoutePath : FSharpFunc<string, FSharpFunc<FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>, FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>>>
    {
        [DebuggerNonUserCode]
        internal GridListRoutePath()
        {
        }

        internal static readonly GridListRoutePath Instance = new GridListRoutePath();

        public override FSharpFunc<FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>, FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>> Invoke(string a)
        {
            return ServerCommand.ComposeRoute<string>(a);
        }
    }

    /// <summary>
    /// Unlike NetworkHandlers, this is the single-argument curried form. Applying it to a
    /// GridRequest returns CreateResultsGridHandler's partially applied handler, which still needs
    /// a continuation and a context.
    /// </summary>
    [Serializable]
    internal sealed class GridListHandlers : FSharpFunc<GridRequest, FSharpFunc<FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>, FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>>>
    {
        [DebuggerNonUserCode]
        internal GridListHandlers()
        {
        }

        internal static readonly GridListHandlers Instance = new GridListHandlers();

        public override FSharpFunc<FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>, FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>> Invoke(GridRequest a)
        {
            return ServerCommand.CreateResultsGridHandler(a);
        }
    }

    /// <summary>
    /// GridRequest counterpart of NetworkBinding. It has the same two stored handlers and the same
    /// forwarding to TryBindRequest, with only the bound type changed.
    /// </summary>
    [Serializable]
    internal sealed class GridListBinding : OptimizedClosures.FSharpFunc<FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>, HttpContext, Task<FSharpOption<HttpContext>>>
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public FSharpFunc<string, FSharpFunc<FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>, FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>>> parsingErrorHandler;

        /// <summary>
        /// Takes the bound GridRequest; the binding is typically built with
        /// GridListHandlers.Instance here, whose result matches this signature.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public FSharpFunc<GridRequest, FSharpFunc<FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>, FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>>> successHandler;

        [DebuggerNonUserCode]
        internal GridListBinding(FSharpFunc<string, FSharpFunc<FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>, FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>>> a, FSharpFunc<GridRequest, FSharpFunc<FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>, FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>>> b)
        {
            parsingErrorHandler = a;
            successHandler = b;
        }

        public override Task<FSharpOption<HttpContext>> Invoke(FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>> x, HttpContext httpContext)
        {
            // The bound type argument GridRequest decides which model TryBindRequest produces
            // before the success handler is chosen.
            return Extensions.TryBindRequest<GridRequest>(parsingErrorHandler, successHandler, x, httpContext);
        }
    }

    /// <summary>
    /// Second fixed-path gate, identical to RouteDispatch2 except for the resource key used to
    /// fetch the path.
    /// </summary>
    [Serializable]
    internal sealed class RouteDispatchFallback : OptimizedClosures.FSharpFunc<FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>, HttpContext, Task<FSharpOption<HttpContext>>>
    {
        [DebuggerNonUserCode]
        internal RouteDispatchFallback()
        {
        }

        internal static readonly RouteDispatchFallback Instance = new RouteDispatchFallback();

        public override Task<FSharpOption<HttpContext>> Invoke(FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>> next, HttpContext ctx)
        {
            // A non-matching path gives None without touching next, so nothing downstream of this
            // gate runs.
            return Routing.route(ResourceDecoder.LookupString(-1293204596), next, ctx);
        }
    }

    /// <summary>
    /// Mirror of ComposedHandler3 that builds its handler through BindGridQuery instead of
    /// BindGridList. It uses its own pair of forwarding wrapper types.
    /// </summary>
    [Serializable]
    internal sealed class ComposedHandlerAlt2 : OptimizedClosures.FSharpFunc<FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>, HttpContext, Task<FSharpOption<HttpContext>>>
    {
        [DebuggerNonUserCode]
        internal ComposedHandlerAlt2()
        {
        }

        internal static readonly ComposedHandlerAlt2 Instance = new ComposedHandlerAlt2();

        public override Task<FSharpOption<HttpContext>> Invoke(FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>> next, HttpContext ctx)
        {
            // The same two-step application as ComposedHandler3: the tuple of a wrapped next and
            // the context goes to BindGridQuery, and the handler it returns is invoked with a
            // second wrapper around next and the context.
            return FSharpFunc<FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>, HttpContext>.InvokeFast<Task<FSharpOption<HttpContext>>>(ServerCommand.BindGridQuery(new Tuple<FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>, HttpContext>(new ForwardingHandlerNode(next), ctx)), new ForwardingHandlerLink(next), ctx);
        }
    }

    /// <summary>
    /// Pass-through continuation used as the first element of the tuple given to BindGridQuery.
    /// </summary>
    [Serializable]
    internal sealed class ForwardingHandlerNode : FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>> next;

        [DebuggerNonUserCode]
        internal ForwardingHandlerNode(FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>> a)
        {
            next = a;
        }

        public override Task<FSharpOption<HttpContext>> Invoke(HttpContext a)
        {
            return next.Invoke(a);
        }
    }

    /// <summary>
    /// Pass-through continuation used as the final continuation argument after BindGridQuery's
    /// handler is built.
    /// </summary>
    [Serializable]
    internal sealed class ForwardingHandlerLink : FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>> next;

        [DebuggerNonUserCode]
        internal ForwardingHandlerLink(FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>> a)
        {
            next = a;
        }

        public override Task<FSharpOption<HttpContext>> Invoke(HttpContext a)
        {
            return next.Invoke(a);
        }
    }

    /// <summary>
    /// Third path factory with the same body as NetworkRoutePath and GridListRoutePath. Each one is
    /// its own type, so the three values can be told apart even though they behave the same.
    /// </summary>
    [Serializable]
    internal sealed class GridQueryRoutePath : FSharpFunc<string, FSharpFunc<FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>, FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>>>
    {
        [DebuggerNonUserCode]
        internal GridQueryRoutePath()
        {
        }

        internal static readonly GridQueryRoutePath Instance = new GridQueryRoutePath();

        public override FSharpFunc<FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>, FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>> Invoke(string a)
        {
            return ServerCommand.ComposeRoute<string>(a);
        }
    }
}
