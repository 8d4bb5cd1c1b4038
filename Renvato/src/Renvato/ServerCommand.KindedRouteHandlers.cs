/*
 * Giraffe HTTP handlers for ServerCommand, each an F# function object of Giraffe's HttpHandler
 * shape: it takes the next HttpFunc and the HttpContext and returns a task of an optional context.
 * Most classes are stateless singletons reached through Instance. Each one does one of three
 * things: matches a fixed path with Routing.route, passes a Guid or null with next and ctx to a
 * ServerCommand static handler, or builds a handler per request from one of the GetTags* methods.
 * The one-field wrapper classes each capture next and only call it, so a GetTags* handler gets two
 * separate function objects for the same continuation. PairToHandlerFactory turns a (kind, id)
 * string pair into a KindedRouteHandler that stores both strings.
 */
namespace Renvato
{
    using System;
    using System.Diagnostics;
    using System.Threading.Tasks;
    using Microsoft.AspNetCore.Http;
    using Microsoft.FSharp.Core;
    using Giraffe;

    public static partial class ServerCommand
    {
        /// <summary>
        /// Curried function Guid -&gt; next -&gt; ctx. Because it derives from the three-argument
        /// OptimizedClosures base, F# callers that supply all arguments at once reach this Invoke
        /// directly. Applying only the Guid yields an HttpHandler.
        /// </summary>
        [Serializable]
        internal sealed class GuidKeyedHandler : OptimizedClosures.FSharpFunc<Guid, FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>, HttpContext, Task<FSharpOption<HttpContext>>>
        {
            [DebuggerNonUserCode]
            internal GuidKeyedHandler() { }

            /// <summary>
            /// Shared instance; the class has no fields, so one object serves every request and
            /// every thread.
            /// </summary>
            internal static readonly ServerCommand.GuidKeyedHandler Instance = new ServerCommand.GuidKeyedHandler();

            public override Task<FSharpOption<HttpContext>> Invoke(Guid id, FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>> next, HttpContext ctx)
            {
                // The Guid, continuation and context are passed on unchanged, so HandleGuidRoute
                // alone decides whether next runs and what the task yields.
                return ServerCommand.HandleGuidRoute(id, next, ctx);
            }
        }

        /// <summary>
        /// Two-argument HttpHandler with no captured state that matches one fixed route.
        /// </summary>
        [Serializable]
        internal sealed class FixedRouteHandler : OptimizedClosures.FSharpFunc<FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>, HttpContext, Task<FSharpOption<HttpContext>>>
        {
            [DebuggerNonUserCode]
            internal FixedRouteHandler() { }

            internal static readonly ServerCommand.FixedRouteHandler Instance = new ServerCommand.FixedRouteHandler();

            public override Task<FSharpOption<HttpContext>> Invoke(FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>> next, HttpContext ctx)
            {
                // Giraffe's route compares the request path with the string ResourceDecoder
                // returns for this key. On a match it calls next with ctx; otherwise it returns a
                // completed task of None, so a surrounding combinator can try other handlers.
                return Routing.route(ResourceDecoder.LookupString(-1293296537), next, ctx);
            }
        }

        /// <summary>
        /// Builds its handler per request: GetTagsVerifyHandler chooses the handler from the
        /// continuation and context, and that handler is then run with them.
        /// </summary>
        [Serializable]
        internal sealed class ComposedRouteHandler5 : OptimizedClosures.FSharpFunc<FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>, HttpContext, Task<FSharpOption<HttpContext>>>
        {
            [DebuggerNonUserCode]
            internal ComposedRouteHandler5() { }

            internal static readonly ServerCommand.ComposedRouteHandler5 Instance = new ServerCommand.ComposedRouteHandler5();

            public override Task<FSharpOption<HttpContext>> Invoke(FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>> next, HttpContext ctx)
            {
                // GetTagsVerifyHandler receives a tuple of a wrapped next and ctx and returns a
                // curried function. InvokeFast calls that function with a second, separate wrapper
                // of the same next and the same ctx. Both wrappers only call next, so whichever
                // one the returned handler uses, the request continues down the same pipeline.
                return FSharpFunc<FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>, HttpContext>.InvokeFast<Task<FSharpOption<HttpContext>>>(ServerCommand.GetTagsVerifyHandler(Tuple.Create<FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>, HttpContext>(new ServerCommand.ForwardingHandler7(next), ctx)), new ServerCommand.ForwardingFunc2(next), ctx);
            }
        }

        /// <summary>
        /// Captures the continuation given to ComposedRouteHandler5 and forwards to it unchanged. A
        /// new instance is made on each call because it holds that call's next.
        /// </summary>
        [Serializable]
        internal sealed class ForwardingHandler7 : FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>
        {
            [DebuggerNonUserCode]
            internal ForwardingHandler7(FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>> handler) { next = handler; }

            /// <summary>
            /// Hidden from debugger variable windows; this is the continuation that Invoke calls.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>> next;

            /// <summary>
            /// Returns next's task directly, so None (pipeline skipped) or Some context passes
            /// through untouched.
            /// </summary>
            public override Task<FSharpOption<HttpContext>> Invoke(HttpContext ctx)
            {
                return next.Invoke(ctx);
            }
        }

        /// <summary>
        /// Forwards in the same way as ForwardingHandler7. This one is the explicit next argument
        /// of the handler that GetTagsVerifyHandler returns.
        /// </summary>
        [Serializable]
        internal sealed class ForwardingFunc2 : FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>
        {
            [DebuggerNonUserCode]
            internal ForwardingFunc2(FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>> handler) { next = handler; }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>> next;

            public override Task<FSharpOption<HttpContext>> Invoke(HttpContext ctx)
            {
                return next.Invoke(ctx);
            }
        }

        /// <summary>
        /// Stateless singleton that delegates to HandleNullRoute.
        /// </summary>
        [Serializable]
        internal sealed class NullRouteHandler : OptimizedClosures.FSharpFunc<FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>, HttpContext, Task<FSharpOption<HttpContext>>>
        {
            [DebuggerNonUserCode]
            internal NullRouteHandler() { }

            internal static readonly ServerCommand.NullRouteHandler Instance = new ServerCommand.NullRouteHandler();

            public override Task<FSharpOption<HttpContext>> Invoke(FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>> next, HttpContext ctx)
            {
                // Only next and ctx come from the caller; HandleNullRoute receives null as its
                // first argument on every call from this class.
                return ServerCommand.HandleNullRoute(null, next, ctx);
            }
        }

        /// <summary>
        /// Same Guid -&gt; next -&gt; ctx shape as GuidKeyedHandler, bound to HandleGuidBoundRoute.
        /// </summary>
        [Serializable]
        internal sealed class GuidBoundHandler2 : OptimizedClosures.FSharpFunc<Guid, FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>, HttpContext, Task<FSharpOption<HttpContext>>>
        {
            [DebuggerNonUserCode]
            internal GuidBoundHandler2() { }

            internal static readonly ServerCommand.GuidBoundHandler2 Instance = new ServerCommand.GuidBoundHandler2();

            public override Task<FSharpOption<HttpContext>> Invoke(Guid id, FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>> next, HttpContext ctx)
            {
                return ServerCommand.HandleGuidBoundRoute(id, next, ctx);
            }
        }

        /// <summary>
        /// Fixed-path matcher like FixedRouteHandler, with a different resource key and so its own
        /// path string.
        /// </summary>
        [Serializable]
        internal sealed class PrefixedRouteHandler : OptimizedClosures.FSharpFunc<FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>, HttpContext, Task<FSharpOption<HttpContext>>>
        {
            [DebuggerNonUserCode]
            internal PrefixedRouteHandler() { }

            internal static readonly ServerCommand.PrefixedRouteHandler Instance = new ServerCommand.PrefixedRouteHandler();

            public override Task<FSharpOption<HttpContext>> Invoke(FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>> next, HttpContext ctx)
            {
                // No match gives None without calling next; a match hands the unchanged ctx to
                // next.
                return Routing.route(ResourceDecoder.LookupString(-1293295834), next, ctx);
            }
        }

        /// <summary>
        /// Per-request composition like ComposedRouteHandler5, but the inner handler comes from
        /// GetTagsFallbackHandler and the wrappers are ChainingHandler and ChainingFunc.
        /// </summary>
        [Serializable]
        internal sealed class ComposedHandler5 : OptimizedClosures.FSharpFunc<FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>, HttpContext, Task<FSharpOption<HttpContext>>>
        {
            [DebuggerNonUserCode]
            internal ComposedHandler5() { }

            internal static readonly ServerCommand.ComposedHandler5 Instance = new ServerCommand.ComposedHandler5();

            public override Task<FSharpOption<HttpContext>> Invoke(FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>> next, HttpContext ctx)
            {
                // ChainingHandler travels inside the tuple given to GetTagsFallbackHandler, and
                // ChainingFunc is the next argument of the handler it returns. Both call the same
                // next with whatever context they receive.
                return FSharpFunc<FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>, HttpContext>.InvokeFast<Task<FSharpOption<HttpContext>>>(ServerCommand.GetTagsFallbackHandler(Tuple.Create<FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>, HttpContext>(new ServerCommand.ChainingHandler(next), ctx)), new ServerCommand.ChainingFunc(next), ctx);
            }
        }

        /// <summary>
        /// Holds next for the tuple argument of GetTagsFallbackHandler.
        /// </summary>
        [Serializable]
        internal sealed class ChainingHandler : FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>
        {
            [DebuggerNonUserCode]
            internal ChainingHandler(FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>> handler) { next = handler; }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>> next;

            public override Task<FSharpOption<HttpContext>> Invoke(HttpContext ctx)
            {
                // The context is taken from this call's argument rather than captured, so any
                // context the composed handler passes along reaches next as given.
                return next.Invoke(ctx);
            }
        }

        /// <summary>
        /// Continuation wrapper used as the explicit next argument in ComposedHandler5.
        /// </summary>
        [Serializable]
        internal sealed class ChainingFunc : FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>
        {
            [DebuggerNonUserCode]
            internal ChainingFunc(FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>> handler) { next = handler; }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>> next;

            public override Task<FSharpOption<HttpContext>> Invoke(HttpContext ctx)
            {
                return next.Invoke(ctx);
            }
        }

        /// <summary>
        /// Stateless singleton that passes null together with the caller's next and ctx to
        /// HandleFallbackRoute.
        /// </summary>
        [Serializable]
        internal sealed class FallbackSource : OptimizedClosures.FSharpFunc<FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>, HttpContext, Task<FSharpOption<HttpContext>>>
        {
            [DebuggerNonUserCode]
            internal FallbackSource() { }

            internal static readonly ServerCommand.FallbackSource Instance = new ServerCommand.FallbackSource();

            public override Task<FSharpOption<HttpContext>> Invoke(FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>> next, HttpContext ctx)
            {
                return ServerCommand.HandleFallbackRoute(null, next, ctx);
            }
        }

        /// <summary>
        /// Guid-taking handler for HandleGuidBranchRoute, with the same currying as
        /// GuidKeyedHandler.
        /// </summary>
        [Serializable]
        internal sealed class GuidBranchHandler : OptimizedClosures.FSharpFunc<Guid, FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>, HttpContext, Task<FSharpOption<HttpContext>>>
        {
            [DebuggerNonUserCode]
            internal GuidBranchHandler() { }

            internal static readonly ServerCommand.GuidBranchHandler Instance = new ServerCommand.GuidBranchHandler();

            public override Task<FSharpOption<HttpContext>> Invoke(Guid id, FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>> next, HttpContext ctx)
            {
                return ServerCommand.HandleGuidBranchRoute(id, next, ctx);
            }
        }

        /// <summary>
        /// Stateless fixed-path matcher with its own resource key.
        /// </summary>
        [Serializable]
        internal sealed class RoutedBranchHandler : OptimizedClosures.FSharpFunc<FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>, HttpContext, Task<FSharpOption<HttpContext>>>
        {
            [DebuggerNonUserCode]
            internal RoutedBranchHandler() { }

            internal static readonly ServerCommand.RoutedBranchHandler Instance = new ServerCommand.RoutedBranchHandler();

            public override Task<FSharpOption<HttpContext>> Invoke(FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>> next, HttpContext ctx)
            {
                // Calls next only when the request path equals the looked-up string.
                return Routing.route(ResourceDecoder.LookupString(-1293295855), next, ctx);
            }
        }

        /// <summary>
        /// The same per-request composition again, built from GetTagsEmptyHandler with
        /// WrappingHandler2 and WrappingFunc.
        /// </summary>
        [Serializable]
        internal sealed class BranchComposer : OptimizedClosures.FSharpFunc<FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>, HttpContext, Task<FSharpOption<HttpContext>>>
        {
            [DebuggerNonUserCode]
            internal BranchComposer() { }

            internal static readonly ServerCommand.BranchComposer Instance = new ServerCommand.BranchComposer();

            public override Task<FSharpOption<HttpContext>> Invoke(FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>> next, HttpContext ctx)
            {
                // For each call, next is wrapped twice. WrappingHandler2 goes into the tuple with
                // ctx, GetTagsEmptyHandler turns that tuple into a handler, and that handler runs
                // with WrappingFunc and ctx.
                return FSharpFunc<FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>, HttpContext>.InvokeFast<Task<FSharpOption<HttpContext>>>(ServerCommand.GetTagsEmptyHandler(Tuple.Create<FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>, HttpContext>(new ServerCommand.WrappingHandler2(next), ctx)), new ServerCommand.WrappingFunc(next), ctx);
            }
        }

        /// <summary>
        /// Holds next for the tuple argument of GetTagsEmptyHandler.
        /// </summary>
        [Serializable]
        internal sealed class WrappingHandler2 : FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>
        {
            [DebuggerNonUserCode]
            internal WrappingHandler2(FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>> handler) { next = handler; }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>> next;

            public override Task<FSharpOption<HttpContext>> Invoke(HttpContext ctx)
            {
                return next.Invoke(ctx);
            }
        }

        /// <summary>
        /// Continuation wrapper used as the explicit next argument in BranchComposer.
        /// </summary>
        [Serializable]
        internal sealed class WrappingFunc : FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>
        {
            [DebuggerNonUserCode]
            internal WrappingFunc(FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>> handler) { next = handler; }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>> next;

            public override Task<FSharpOption<HttpContext>> Invoke(HttpContext ctx)
            {
                return next.Invoke(ctx);
            }
        }

        /// <summary>
        /// Stateless singleton that delegates to HandleEmptyRoute.
        /// </summary>
        [Serializable]
        internal sealed class EmptySource : OptimizedClosures.FSharpFunc<FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>, HttpContext, Task<FSharpOption<HttpContext>>>
        {
            [DebuggerNonUserCode]
            internal EmptySource() { }

            internal static readonly ServerCommand.EmptySource Instance = new ServerCommand.EmptySource();

            public override Task<FSharpOption<HttpContext>> Invoke(FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>> next, HttpContext ctx)
            {
                // The first argument is always null here; the caller's next and ctx are passed
                // through unchanged.
                return ServerCommand.HandleEmptyRoute(null, next, ctx);
            }
        }

        /// <summary>
        /// Maps a (kind, id) pair of strings to an HttpHandler. One shared factory is enough
        /// because each call allocates a fresh KindedRouteHandler.
        /// </summary>
        [Serializable]
        internal sealed class PairToHandlerFactory : FSharpFunc<Tuple<string, string>, FSharpFunc<FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>, FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>>>
        {
            [DebuggerNonUserCode]
            internal PairToHandlerFactory() { }

            internal static readonly ServerCommand.PairToHandlerFactory Instance = new ServerCommand.PairToHandlerFactory();

            public override FSharpFunc<FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>, FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>> Invoke(Tuple<string, string> pair)
            {
                // Item1 and Item2 are read without checks: a null pair throws
                // NullReferenceException, while null strings are passed on as they are.
                string kind = pair.Item1;
                string id = pair.Item2;
                // Fits the declared return type because KindedRouteHandler derives from the
                // two-argument OptimizedClosures base, which is itself a curried FSharpFunc from
                // next to a context handler.
                return new ServerCommand.KindedRouteHandler(kind, id);
            }
        }

        [Serializable]
        internal sealed partial class KindedRouteHandler : OptimizedClosures.FSharpFunc<FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>, HttpContext, Task<FSharpOption<HttpContext>>>
        {
            /// <summary>
            /// Set from the pair's first item by PairToHandlerFactory.
            /// </summary>
            public string kind;
            /// <summary>
            /// Set from the pair's second item by PairToHandlerFactory.
            /// </summary>
            public string id;
        }
    }
}
