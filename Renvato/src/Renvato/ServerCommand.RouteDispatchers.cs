/*
 * Provides small function objects that fit Giraffe's handler shape, each taking the next function
 * and the request context and returning a task whose option is Some when the request was handled
 * and None when it was skipped. Route dispatchers compare the request path with a string fetched
 * from ResourceDecoder and call next only on a match. Binding handlers and the guid-bound handler
 * hand their arguments to static ServerCommand methods. Composed invokers build a handler from a
 * tuple and run it with a forwarder that wraps next. Classes without fields expose one shared
 * instance, while forwarders and guid handlers are built per use.
 */
using Giraffe;
using Microsoft.AspNetCore.Http;
using Microsoft.FSharp.Core;
using System;
using System.Diagnostics;
using System.Threading.Tasks;

namespace Renvato
{
    public static partial class ServerCommand
    {
        internal sealed partial class ForwardingHandler2 : FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>
        {
            /// <summary>
            /// Passes the context to next and returns that task as is, so this step's result is
            /// exactly the result of the rest of the chain.
            /// </summary>
            public override Task<FSharpOption<HttpContext>> Invoke(HttpContext a)
            {
                return next.Invoke(a);
            }
        }

        [Serializable]
        internal sealed class DelegatingHandler2 : FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>
        {
            /// <summary>
            /// Hidden from debugger variable windows; set once by the constructor and receives
            /// every context that Invoke is given.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>> next;

            [DebuggerNonUserCode]
            internal DelegatingHandler2(FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>> a)
            {
                next = a;
            }

            public override Task<FSharpOption<HttpContext>> Invoke(HttpContext a)
            {
                return next.Invoke(a);
            }
        }

        /// <summary>
        /// Adapts HandlePipeline to the two-argument handler shape; because it derives from the
        /// optimized two-argument closure, InvokeFast can pass next and the context in one call
        /// instead of building an intermediate function.
        /// </summary>
        [Serializable]
        internal sealed class HandlerPipeline : OptimizedClosures.FSharpFunc<FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>, HttpContext, Task<FSharpOption<HttpContext>>>
        {
            [DebuggerNonUserCode]
            internal HandlerPipeline() { }

            /// <summary>
            /// The class has no fields, so one instance is reused wherever this handler appears
            /// instead of allocating one per request.
            /// </summary>
            internal static readonly HandlerPipeline SharedInstance = new HandlerPipeline();
            public override Task<FSharpOption<HttpContext>> Invoke(FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>> a, HttpContext b)
            {
                // The first argument is null; next and the context pass through unchanged, and
                // HandlePipeline alone decides whether the result is Some or None.
                return ServerCommand.HandlePipeline(null, a, b);
            }
        }

        /// <summary>
        /// Gates the chain on one request path, whose text comes from ResourceDecoder by numeric
        /// key.
        /// </summary>
        [Serializable]
        internal sealed class RouteDispatcher : OptimizedClosures.FSharpFunc<FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>, HttpContext, Task<FSharpOption<HttpContext>>>
        {
            [DebuggerNonUserCode]
            internal RouteDispatcher() { }

            internal static readonly RouteDispatcher SharedInstance = new RouteDispatcher();
            public override Task<FSharpOption<HttpContext>> Invoke(FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>> a, HttpContext b)
            {
                // Giraffe's route compares the whole remaining request path with the string: on a
                // match it calls next with the context, otherwise it returns a completed None so
                // an enclosing choice tries its next candidate. The lookup runs on every
                // invocation.
                return Routing.route(ResourceDecoder.LookupString(-1293297136), a, b);
            }
        }

        [Serializable]
        internal sealed class ComposedHandlerInvoker2 : OptimizedClosures.FSharpFunc<FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>, HttpContext, Task<FSharpOption<HttpContext>>>
        {
            [DebuggerNonUserCode]
            internal ComposedHandlerInvoker2() { }

            internal static readonly ComposedHandlerInvoker2 SharedInstance = new ComposedHandlerInvoker2();
            public override Task<FSharpOption<HttpContext>> Invoke(FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>> a, HttpContext b)
            {
                // Both wrappers made here forward to the same next a: one travels inside the tuple
                // given to HealthHandler, the other becomes the next argument of the handler it
                // returns. Whichever of the two HealthHandler ends up calling, control reaches the
                // caller's next.
                var tupledArg = new Tuple<FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>, HttpContext>(new InnerForwarder(a), b);
                // InvokeFast applies the returned handler to both arguments in one call when it is
                // an optimized two-argument closure, and otherwise applies them one at a time. The
                // context b is passed twice, once in the tuple and once here.
                return FSharpFunc<FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>, HttpContext>.InvokeFast(ServerCommand.HealthHandler(tupledArg), new OuterForwarder(a), b);
            }
        }

        /// <summary>
        /// Lets next sit inside the tuple given to HealthHandler; Invoke only forwards the context.
        /// </summary>
        [Serializable]
        internal sealed class InnerForwarder : FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>> next;

            [DebuggerNonUserCode]
            internal InnerForwarder(FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>> a)
            {
                next = a;
            }

            public override Task<FSharpOption<HttpContext>> Invoke(HttpContext a)
            {
                return next.Invoke(a);
            }
        }

        /// <summary>
        /// Serves as the next argument of the handler that HealthHandler returns; Invoke only
        /// forwards the context.
        /// </summary>
        [Serializable]
        internal sealed class OuterForwarder : FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>> next;

            [DebuggerNonUserCode]
            internal OuterForwarder(FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>> a)
            {
                next = a;
            }

            public override Task<FSharpOption<HttpContext>> Invoke(HttpContext a)
            {
                return next.Invoke(a);
            }
        }

        [Serializable]
        internal sealed class BindingHandler : OptimizedClosures.FSharpFunc<FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>, HttpContext, Task<FSharpOption<HttpContext>>>
        {
            [DebuggerNonUserCode]
            internal BindingHandler() { }

            internal static readonly BindingHandler SharedInstance = new BindingHandler();
            /// <summary>
            /// Every field-free handler here ignores any state of its own, so the result depends
            /// only on next, the context and the static method it calls.
            /// </summary>
            public override Task<FSharpOption<HttpContext>> Invoke(FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>> a, HttpContext b)
            {
                // Null is passed as the first argument; HandleBinding receives next and the
                // context unchanged and decides the outcome.
                return ServerCommand.HandleBinding(null, a, b);
            }
        }

        [Serializable]
        internal sealed class RouteDispatcherB : OptimizedClosures.FSharpFunc<FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>, HttpContext, Task<FSharpOption<HttpContext>>>
        {
            [DebuggerNonUserCode]
            internal RouteDispatcherB() { }

            internal static readonly RouteDispatcherB SharedInstance = new RouteDispatcherB();
            public override Task<FSharpOption<HttpContext>> Invoke(FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>> a, HttpContext b)
            {
                // Same exact-path match as RouteDispatcher, but keyed by a different lookup value,
                // so it guards a different path.
                return Routing.route(ResourceDecoder.LookupString(-1293297147), a, b);
            }
        }

        [Serializable]
        internal sealed class ComposedHandlerInvokerB : OptimizedClosures.FSharpFunc<FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>, HttpContext, Task<FSharpOption<HttpContext>>>
        {
            [DebuggerNonUserCode]
            internal ComposedHandlerInvokerB() { }

            internal static readonly ComposedHandlerInvokerB SharedInstance = new ComposedHandlerInvokerB();
            public override Task<FSharpOption<HttpContext>> Invoke(FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>> a, HttpContext b)
            {
                // Follows the same pattern as ComposedHandlerInvoker2, with PassThroughFilter
                // building the handler from the tuple; both forwarders again wrap the same next.
                var tupledArg = new Tuple<FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>, HttpContext>(new InnerForwarderB(a), b);
                // The returned handler is run with OuterForwarderB as next and the same context,
                // so a Some or None from the filter is passed back as is.
                return FSharpFunc<FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>, HttpContext>.InvokeFast(ServerCommand.PassThroughFilter(tupledArg), new OuterForwarderB(a), b);
            }
        }

        /// <summary>
        /// Placed in the tuple given to PassThroughFilter; forwards the context to next.
        /// </summary>
        [Serializable]
        internal sealed class InnerForwarderB : FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>> next;

            [DebuggerNonUserCode]
            internal InnerForwarderB(FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>> a)
            {
                next = a;
            }

            public override Task<FSharpOption<HttpContext>> Invoke(HttpContext a)
            {
                return next.Invoke(a);
            }
        }

        /// <summary>
        /// Given as next to the handler that PassThroughFilter returns; forwards the context to
        /// next.
        /// </summary>
        [Serializable]
        internal sealed class OuterForwarderB : FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>> next;

            [DebuggerNonUserCode]
            internal OuterForwarderB(FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>> a)
            {
                next = a;
            }

            public override Task<FSharpOption<HttpContext>> Invoke(HttpContext a)
            {
                return next.Invoke(a);
            }
        }

        [Serializable]
        internal sealed class BindingHandlerB : OptimizedClosures.FSharpFunc<FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>, HttpContext, Task<FSharpOption<HttpContext>>>
        {
            [DebuggerNonUserCode]
            internal BindingHandlerB() { }

            internal static readonly BindingHandlerB SharedInstance = new BindingHandlerB();
            public override Task<FSharpOption<HttpContext>> Invoke(FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>> a, HttpContext b)
            {
                // Null first argument, as in the other binding handlers; HandleBindingB decides
                // the result.
                return ServerCommand.HandleBindingB(null, a, b);
            }
        }

        [Serializable]
        internal sealed class RouteDispatcherC : OptimizedClosures.FSharpFunc<FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>, HttpContext, Task<FSharpOption<HttpContext>>>
        {
            [DebuggerNonUserCode]
            internal RouteDispatcherC() { }

            internal static readonly RouteDispatcherC SharedInstance = new RouteDispatcherC();
            public override Task<FSharpOption<HttpContext>> Invoke(FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>> a, HttpContext b)
            {
                // Exact-path match keyed by a third lookup value; a mismatch gives a completed
                // None and next is not called.
                return Routing.route(ResourceDecoder.LookupString(-1293297025), a, b);
            }
        }

        [Serializable]
        internal sealed class ComposedHandlerInvokerC : OptimizedClosures.FSharpFunc<FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>, HttpContext, Task<FSharpOption<HttpContext>>>
        {
            [DebuggerNonUserCode]
            internal ComposedHandlerInvokerC() { }

            internal static readonly ComposedHandlerInvokerC SharedInstance = new ComposedHandlerInvokerC();
            public override Task<FSharpOption<HttpContext>> Invoke(FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>> a, HttpContext b)
            {
                // The tuple holds an InnerForwarderC around next and the context, and
                // FallbackFilter builds the handler from it.
                var tupledArg = new Tuple<FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>, HttpContext>(new InnerForwarderC(a), b);
                // The built handler runs with OuterForwarderC as next and the same context; its
                // task is returned without change.
                return FSharpFunc<FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>, HttpContext>.InvokeFast(ServerCommand.FallbackFilter(tupledArg), new OuterForwarderC(a), b);
            }
        }

        [Serializable]
        internal sealed class BindingHandlerC : OptimizedClosures.FSharpFunc<FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>, HttpContext, Task<FSharpOption<HttpContext>>>
        {
            [DebuggerNonUserCode]
            internal BindingHandlerC() { }

            internal static readonly BindingHandlerC SharedInstance = new BindingHandlerC();
            public override Task<FSharpOption<HttpContext>> Invoke(FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>> a, HttpContext b)
            {
                // Null first argument; HandleBindingC receives next and the context unchanged.
                return ServerCommand.HandleBindingC(null, a, b);
            }
        }

        /// <summary>
        /// Placed in the tuple given to FallbackFilter; Invoke forwards the context to next.
        /// </summary>
        [Serializable]
        internal sealed class InnerForwarderC : FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>> next;

            [DebuggerNonUserCode]
            internal InnerForwarderC(FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>> a)
            {
                next = a;
            }

            public override Task<FSharpOption<HttpContext>> Invoke(HttpContext a)
            {
                return next.Invoke(a);
            }
        }

        /// <summary>
        /// Given as next to the handler that FallbackFilter returns; Invoke forwards the context to
        /// next.
        /// </summary>
        [Serializable]
        internal sealed class OuterForwarderC : FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>> next;

            [DebuggerNonUserCode]
            internal OuterForwarderC(FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>> a)
            {
                next = a;
            }

            public override Task<FSharpOption<HttpContext>> Invoke(HttpContext a)
            {
                return next.Invoke(a);
            }
        }

        /// <summary>
        /// Unlike the shared handlers, this one carries state, so a new instance is made for each
        /// guid it must bind.
        /// </summary>
        [Serializable]
        internal sealed class GuidBoundHandler : OptimizedClosures.FSharpFunc<FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>, HttpContext, Task<FSharpOption<HttpContext>>>
        {
            /// <summary>
            /// Set at construction and passed as the first argument of HandleGuidBound on every
            /// call, which ties each instance to one identifier.
            /// </summary>
            public Guid guid;

            [DebuggerNonUserCode]
            internal GuidBoundHandler(Guid a)
            {
                guid = a;
            }

            public override Task<FSharpOption<HttpContext>> Invoke(FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>> a, HttpContext b)
            {
                // The stored guid takes the place of the null that the other handlers pass; next
                // and the context go through unchanged.
                return ServerCommand.HandleGuidBound(guid, a, b);
            }
        }

        /// <summary>
        /// Curried factory from a guid to a handler, letting a guid pulled from a route be turned
        /// into a handler at request time.
        /// </summary>
        [Serializable]
        internal sealed class GuidHandlerFactory : FSharpFunc<Guid, FSharpFunc<FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>, FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>>>
        {
            [DebuggerNonUserCode]
            internal GuidHandlerFactory() { }

            /// <summary>
            /// Has no fields, so one shared instance serves all callers.
            /// </summary>
            internal static readonly GuidHandlerFactory SharedInstance = new GuidHandlerFactory();
            public override FSharpFunc<FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>, FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>> Invoke(Guid a)
            {
                // Each call builds a fresh GuidRouteHandler2 around the guid; nothing is cached,
                // so equal guids still yield separate instances.
                return new GuidRouteHandler2(a);
            }
        }
    }
}
