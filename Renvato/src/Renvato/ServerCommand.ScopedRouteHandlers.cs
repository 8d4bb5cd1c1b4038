using System;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Http;
using Microsoft.FSharp.Core;
using HttpFunc = Microsoft.FSharp.Core.FSharpFunc<Microsoft.AspNetCore.Http.HttpContext, System.Threading.Tasks.Task<Microsoft.FSharp.Core.FSharpOption<Microsoft.AspNetCore.Http.HttpContext>>>;
using HttpFuncResult = System.Threading.Tasks.Task<Microsoft.FSharp.Core.FSharpOption<Microsoft.AspNetCore.Http.HttpContext>>;

namespace Renvato
{
    public static partial class ServerCommand
    {
        [Serializable]
        internal sealed class DefaultHandlerInvoker : OptimizedClosures.FSharpFunc<HttpFunc, HttpContext, HttpFuncResult>
        {
            /// <summary>
            /// Stateless, so one shared instance serves every request; the other handlers with an
            /// Instance field follow the same rule.
            /// </summary>
            internal static readonly DefaultHandlerInvoker Instance = new DefaultHandlerInvoker();

            internal DefaultHandlerInvoker()
            {
            }

            public override HttpFuncResult Invoke(HttpFunc next, HttpContext ctx)
            {
                // The first argument is passed as null; this handler only forwards next and the
                // context.
                return InvokeDefaultHandler(null, next, ctx);
            }
        }

        [Serializable]
        internal sealed class RouteFirstHandler : OptimizedClosures.FSharpFunc<HttpFunc, HttpContext, HttpFuncResult>
        {
            internal static readonly RouteFirstHandler Instance = new RouteFirstHandler();

            internal RouteFirstHandler()
            {
            }

            public override HttpFuncResult Invoke(HttpFunc next, HttpContext ctx)
            {
                // Giraffe's route matches the whole request path exactly; on a mismatch it skips
                // next and the chain falls through to the following choice.
                return Giraffe.Routing.route(ResourceDecoder.LookupString(-1293296205), next, ctx);
            }
        }

        [Serializable]
        internal sealed class ComposeFirstHandler : OptimizedClosures.FSharpFunc<HttpFunc, HttpContext, HttpFuncResult>
        {
            internal static readonly ComposeFirstHandler Instance = new ComposeFirstHandler();

            internal ComposeFirstHandler()
            {
            }

            public override HttpFuncResult Invoke(HttpFunc next, HttpContext ctx)
            {
                // RouteFilter receives the continuation and context as one tuple and returns a
                // handler that is then run against the same context.
                var handler = RouteFilter(new Tuple<HttpFunc, HttpContext>(new NextHandlerAdapter(next), ctx));
                // The filter is built around an adapter over next, then invoked with a separate
                // proxy over the same next, so both the captured continuation and the passed
                // continuation end in the caller's next handler.
                return FSharpFunc<HttpFunc, HttpContext>.InvokeFast(handler, new NextHandlerProxy(next), ctx);
            }
        }

        [Serializable]
        internal sealed class NextHandlerAdapter : HttpFunc
        {
            public HttpFunc next;

            internal NextHandlerAdapter(HttpFunc next)
            {
                this.next = next;
            }

            /// <summary>
            /// Forwards unchanged, so the result, including a None that ends the chain, comes
            /// straight from next.
            /// </summary>
            public override HttpFuncResult Invoke(HttpContext ctx)
            {
                return next.Invoke(ctx);
            }
        }

        [Serializable]
        internal sealed class NextHandlerProxy : HttpFunc
        {
            public HttpFunc next;

            internal NextHandlerProxy(HttpFunc next)
            {
                this.next = next;
            }

            public override HttpFuncResult Invoke(HttpContext ctx)
            {
                return next.Invoke(ctx);
            }
        }

        [Serializable]
        internal sealed class ApplyFilterHandler : OptimizedClosures.FSharpFunc<HttpFunc, HttpContext, HttpFuncResult>
        {
            internal static readonly ApplyFilterHandler Instance = new ApplyFilterHandler();

            internal ApplyFilterHandler()
            {
            }

            public override HttpFuncResult Invoke(HttpFunc next, HttpContext ctx)
            {
                // The first argument is passed as null, as in DefaultHandlerInvoker.
                return ApplyFilter(null, next, ctx);
            }
        }

        [Serializable]
        internal sealed class RouteSecondHandler : OptimizedClosures.FSharpFunc<HttpFunc, HttpContext, HttpFuncResult>
        {
            internal static readonly RouteSecondHandler Instance = new RouteSecondHandler();

            internal RouteSecondHandler()
            {
            }

            public override HttpFuncResult Invoke(HttpFunc next, HttpContext ctx)
            {
                // Same exact-path match as the first route, against a different path string.
                return Giraffe.Routing.route(ResourceDecoder.LookupString(-1293296214), next, ctx);
            }
        }

        [Serializable]
        internal sealed class ComposeSecondHandler : OptimizedClosures.FSharpFunc<HttpFunc, HttpContext, HttpFuncResult>
        {
            internal static readonly ComposeSecondHandler Instance = new ComposeSecondHandler();

            internal ComposeSecondHandler()
            {
            }

            public override HttpFuncResult Invoke(HttpFunc next, HttpContext ctx)
            {
                // Same shape as ComposeFirstHandler, but built from CacheFilter with its own pair
                // of wrappers over next.
                var handler = CacheFilter(new Tuple<HttpFunc, HttpContext>(new NextHandlerRelay(next), ctx));
                return FSharpFunc<HttpFunc, HttpContext>.InvokeFast(handler, new NextHandlerBridge(next), ctx);
            }
        }

        [Serializable]
        internal sealed class NextHandlerRelay : HttpFunc
        {
            public HttpFunc next;

            internal NextHandlerRelay(HttpFunc next)
            {
                this.next = next;
            }

            public override HttpFuncResult Invoke(HttpContext ctx)
            {
                return next.Invoke(ctx);
            }
        }

        [Serializable]
        internal sealed class NextHandlerBridge : HttpFunc
        {
            public HttpFunc next;

            internal NextHandlerBridge(HttpFunc next)
            {
                this.next = next;
            }

            public override HttpFuncResult Invoke(HttpContext ctx)
            {
                return next.Invoke(ctx);
            }
        }

        [Serializable]
        internal sealed class ApplyCompositeFilter : OptimizedClosures.FSharpFunc<HttpFunc, HttpContext, HttpFuncResult>
        {
            internal static readonly ApplyCompositeFilter Instance = new ApplyCompositeFilter();

            internal ApplyCompositeFilter()
            {
            }

            public override HttpFuncResult Invoke(HttpFunc next, HttpContext ctx)
            {
                // The first argument is passed as null, as in the other stateless filter handlers.
                return ApplyCompositeFilterHandler(null, next, ctx);
            }
        }

        [Serializable]
        internal sealed class RouteThirdHandler : OptimizedClosures.FSharpFunc<HttpFunc, HttpContext, HttpFuncResult>
        {
            internal static readonly RouteThirdHandler Instance = new RouteThirdHandler();

            internal RouteThirdHandler()
            {
            }

            public override HttpFuncResult Invoke(HttpFunc next, HttpContext ctx)
            {
                // Same exact-path match as the other routes, against a third path string.
                return Giraffe.Routing.route(ResourceDecoder.LookupString(-1293296228), next, ctx);
            }
        }

        [Serializable]
        internal sealed class ComposeThirdHandler : OptimizedClosures.FSharpFunc<HttpFunc, HttpContext, HttpFuncResult>
        {
            internal static readonly ComposeThirdHandler Instance = new ComposeThirdHandler();

            internal ComposeThirdHandler()
            {
            }

            public override HttpFuncResult Invoke(HttpFunc next, HttpContext ctx)
            {
                // Same shape as ComposeFirstHandler, but built from AuthFilter; the shim and stub
                // both forward to next.
                var handler = AuthFilter(new Tuple<HttpFunc, HttpContext>(new NextHandlerShim(next), ctx));
                return FSharpFunc<HttpFunc, HttpContext>.InvokeFast(handler, new NextHandlerStub(next), ctx);
            }
        }

        [Serializable]
        internal sealed class NextHandlerShim : HttpFunc
        {
            public HttpFunc next;

            internal NextHandlerShim(HttpFunc next)
            {
                this.next = next;
            }

            public override HttpFuncResult Invoke(HttpContext ctx)
            {
                return next.Invoke(ctx);
            }
        }

        [Serializable]
        internal sealed class NextHandlerStub : HttpFunc
        {
            public HttpFunc next;

            internal NextHandlerStub(HttpFunc next)
            {
                this.next = next;
            }

            public override HttpFuncResult Invoke(HttpContext ctx)
            {
                return next.Invoke(ctx);
            }
        }

        /// <summary>
        /// Holds one record identifier and defers to HandleGuidScoped with it for every request.
        /// </summary>
        [Serializable]
        internal sealed class GuidScopedHandler2 : OptimizedClosures.FSharpFunc<HttpFunc, HttpContext, HttpFuncResult>
        {
            public Guid guid;

            internal GuidScopedHandler2(Guid guid)
            {
                this.guid = guid;
            }

            public override HttpFuncResult Invoke(HttpFunc next, HttpContext ctx)
            {
                return HandleGuidScoped(guid, next, ctx);
            }
        }

        /// <summary>
        /// Turns a record identifier into a handler that scopes the request to that record before
        /// passing it on.
        /// </summary>
        [Serializable]
        internal sealed class GuidHandlerFactory3 : FSharpFunc<Guid, FSharpFunc<HttpFunc, HttpFunc>>
        {
            internal static readonly GuidHandlerFactory3 Instance = new GuidHandlerFactory3();

            internal GuidHandlerFactory3()
            {
            }

            public override FSharpFunc<HttpFunc, HttpFunc> Invoke(Guid id)
            {
                // Each call allocates a new handler holding the given id; unlike the route and
                // filter handlers there is no shared instance, because the guid differs per call.
                return new GuidComposeHandler(id);
            }
        }

        [Serializable]
        internal sealed class GuidComposeHandler : OptimizedClosures.FSharpFunc<HttpFunc, HttpContext, HttpFuncResult>
        {
            public Guid guid;

            internal GuidComposeHandler(Guid guid)
            {
                this.guid = guid;
            }

            public override HttpFuncResult Invoke(HttpFunc next, HttpContext ctx)
            {
                // The record identifier is bound before the handler runs, so every request through
                // this instance is scoped to the same guid.
                var handler = ScopeToIdWithAuth(guid, new Tuple<HttpFunc, HttpContext>(new ForwardingHandlerA(next), ctx));
                // ForwardingHandlerA and ForwardingHandlerB both wrap the same next, so whichever
                // path the scoped handler takes, the request continues to the caller's next
                // handler.
                return FSharpFunc<HttpFunc, HttpContext>.InvokeFast(handler, new ForwardingHandlerB(next), ctx);
            }
        }

        [Serializable]
        internal sealed partial class ForwardingHandlerA : HttpFunc
        {
            public HttpFunc next;
        }
    }
}
