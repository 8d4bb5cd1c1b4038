/*
 * Defines the F# function objects behind the software, drivers and patches routes of a Giraffe
 * pipeline, where a handler takes a continuation and an HttpContext and returns a task of an
 * optional context. Two dispatchers accept a request only when its path matches a fixed string,
 * and then call the continuation. Two query binders each keep an error handler and a success
 * handler and pass both to Extensions.TryBindQuery, typed for SoftwareRequest or DriversRequest.
 * Two chain dispatchers build handlers with CreateDriversRoute or CreatePatchesRoute and run them
 * with the same continuation. Classes that capture nothing are shared as static singletons, while
 * those holding handlers get new instances.
 */
namespace Renvato
{
    using Microsoft.AspNetCore.Cors;
    using Microsoft.AspNetCore.Cors.Infrastructure;
    using Microsoft.FSharp.Core;
    using Giraffe;
    using Microsoft.AspNetCore.Builder;
    using Microsoft.AspNetCore.Hosting;
    using Microsoft.AspNetCore.Http;
    using Microsoft.AspNetCore.Http.Features;
    using Microsoft.Extensions.Configuration;
    using Microsoft.Extensions.DependencyInjection;
    using Microsoft.Extensions.Hosting;
    using Microsoft.Extensions.Logging;
    using System;
    using System.Diagnostics;
    using Newtonsoft.Json;
    using Hopac;
    using static HttpFs.Client;
    
    public static partial class ServerCommand
    {
        internal sealed partial class NextHandler : FSharpFunc<HttpContext, System.Threading.Tasks.Task<FSharpOption<HttpContext>>>
        {
            /// <summary>
            /// Passes the context straight to the stored continuation and returns its task
            /// unchanged, so this object only forwards.
            /// </summary>
            public override System.Threading.Tasks.Task<FSharpOption<HttpContext>> Invoke(HttpContext a)
            {
                return this.next.Invoke(a);
            }
        }
        
        /// <summary>
        /// Turns a string into a handler by calling ComposeRoute&lt;string&gt;. Its type matches
        /// the error-handler slot of the query binders below, which maps a string to a handler.
        /// </summary>
        [Serializable]
        internal sealed class RouteBinder2 : FSharpFunc<string, FSharpFunc<FSharpFunc<HttpContext, System.Threading.Tasks.Task<FSharpOption<HttpContext>>>, FSharpFunc<HttpContext, System.Threading.Tasks.Task<FSharpOption<HttpContext>>>>>
        {
            /// <summary>
            /// Holds no state, so one shared instance can serve every pipeline that needs it.
            /// </summary>
            internal static readonly RouteBinder2 RouteBinderInstance = new RouteBinder2();
            
            [DebuggerNonUserCode]
            internal RouteBinder2()
            {
            }
            
            public override FSharpFunc<FSharpFunc<HttpContext, System.Threading.Tasks.Task<FSharpOption<HttpContext>>>, FSharpFunc<HttpContext, System.Threading.Tasks.Task<FSharpOption<HttpContext>>>> Invoke(string a)
            {
                // The string is the only input, and the handler comes entirely from ComposeRoute;
                // the continuation and context are applied to that handler later.
                return ServerCommand.ComposeRoute<string>(a);
            }
        }
        
        /// <summary>
        /// Three-argument form of the success-handler shape (request, continuation, context).
        /// OptimizedClosures lets F# callers pass all three at once instead of building nested
        /// closures.
        /// </summary>
        [Serializable]
        internal sealed class SoftwareHandlerHolder : OptimizedClosures.FSharpFunc<ServerTypes.SoftwareRequest, FSharpFunc<HttpContext, System.Threading.Tasks.Task<FSharpOption<HttpContext>>>, HttpContext, System.Threading.Tasks.Task<FSharpOption<HttpContext>>>
        {
            /// <summary>
            /// Shared because the class captures nothing; every call just forwards to
            /// HandleSoftwareRequest.
            /// </summary>
            internal static readonly SoftwareHandlerHolder SoftwareRequestHandlerInstance = new SoftwareHandlerHolder();
            
            [DebuggerNonUserCode]
            internal SoftwareHandlerHolder()
            {
            }
            
            /// <summary>
            /// Receives a SoftwareRequest that has already been bound, plus the continuation and
            /// context, and hands all three to HandleSoftwareRequest unchanged.
            /// </summary>
            public override System.Threading.Tasks.Task<FSharpOption<HttpContext>> Invoke(ServerTypes.SoftwareRequest a, FSharpFunc<HttpContext, System.Threading.Tasks.Task<FSharpOption<HttpContext>>> b, HttpContext c)
            {
                return ServerCommand.HandleSoftwareRequest(a, b, c);
            }
        }
        
        /// <summary>
        /// Binds the query string to a SoftwareRequest. Unlike the singletons, each instance
        /// carries its own pair of handlers, so a new object is built for each composition.
        /// </summary>
        [Serializable]
        internal sealed class RequestParsingHandler : OptimizedClosures.FSharpFunc<FSharpFunc<HttpContext, System.Threading.Tasks.Task<FSharpOption<HttpContext>>>, HttpContext, System.Threading.Tasks.Task<FSharpOption<HttpContext>>>
        {
            /// <summary>
            /// Handler chosen by string. Its type lets it take a text value and return a handler.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpFunc<string, FSharpFunc<FSharpFunc<HttpContext, System.Threading.Tasks.Task<FSharpOption<HttpContext>>>, FSharpFunc<HttpContext, System.Threading.Tasks.Task<FSharpOption<HttpContext>>>>> parsingErrorHandler;
            
            /// <summary>
            /// Handler for a request that was bound successfully. Its type takes the
            /// SoftwareRequest and then the continuation and context.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpFunc<ServerTypes.SoftwareRequest, FSharpFunc<FSharpFunc<HttpContext, System.Threading.Tasks.Task<FSharpOption<HttpContext>>>, FSharpFunc<HttpContext, System.Threading.Tasks.Task<FSharpOption<HttpContext>>>>> successHandler;
            
            /// <summary>
            /// Both fields are set once here and never changed afterwards, so the handlers chosen
            /// at composition time are the ones used on every request.
            /// </summary>
            [DebuggerNonUserCode]
            internal RequestParsingHandler(FSharpFunc<string, FSharpFunc<FSharpFunc<HttpContext, System.Threading.Tasks.Task<FSharpOption<HttpContext>>>, FSharpFunc<HttpContext, System.Threading.Tasks.Task<FSharpOption<HttpContext>>>>> a, FSharpFunc<ServerTypes.SoftwareRequest, FSharpFunc<FSharpFunc<HttpContext, System.Threading.Tasks.Task<FSharpOption<HttpContext>>>, FSharpFunc<HttpContext, System.Threading.Tasks.Task<FSharpOption<HttpContext>>>>> b)
            {
                this.parsingErrorHandler = a;
                this.successHandler = b;
            }
            
            public override System.Threading.Tasks.Task<FSharpOption<HttpContext>> Invoke(FSharpFunc<HttpContext, System.Threading.Tasks.Task<FSharpOption<HttpContext>>> a, HttpContext b)
            {
                // The type argument SoftwareRequest is what TryBindQuery binds to. The stored
                // handlers, the continuation and the context are passed in that order, and the
                // task that comes back is returned unchanged.
                return Extensions.TryBindQuery<ServerTypes.SoftwareRequest>(this.parsingErrorHandler, this.successHandler, a, b);
            }
        }
        
        /// <summary>
        /// Gate for the primary route. The path comes from ResourceDecoder.LookupString with a
        /// fixed key, so it is looked up on every call rather than stored.
        /// </summary>
        [Serializable]
        internal sealed class PrimaryRouteDispatcher : OptimizedClosures.FSharpFunc<FSharpFunc<HttpContext, System.Threading.Tasks.Task<FSharpOption<HttpContext>>>, HttpContext, System.Threading.Tasks.Task<FSharpOption<HttpContext>>>
        {
            internal static readonly PrimaryRouteDispatcher PrimaryRouteDispatcherInstance = new PrimaryRouteDispatcher();
            
            [DebuggerNonUserCode]
            internal PrimaryRouteDispatcher()
            {
            }
            
            public override System.Threading.Tasks.Task<FSharpOption<HttpContext>> Invoke(FSharpFunc<HttpContext, System.Threading.Tasks.Task<FSharpOption<HttpContext>>> a, HttpContext b)
            {
                // Giraffe's route compares the request path with the string. On a match it calls
                // the continuation with the context; otherwise it returns a task of None, so an
                // enclosing choice can try its next alternative.
                return Giraffe.Routing.route(ResourceDecoder.LookupString(-1293295687), a, b);
            }
        }
        
        /// <summary>
        /// Runs the handler built by CreateDriversRoute. The continuation is wrapped twice: once
        /// inside the tuple that builds the handler and once as the continuation the handler is
        /// invoked with.
        /// </summary>
        [Serializable]
        internal sealed class ChainedHandler : OptimizedClosures.FSharpFunc<FSharpFunc<HttpContext, System.Threading.Tasks.Task<FSharpOption<HttpContext>>>, HttpContext, System.Threading.Tasks.Task<FSharpOption<HttpContext>>>
        {
            internal static readonly ChainedHandler ChainedHandlerInstance = new ChainedHandler();
            
            [DebuggerNonUserCode]
            internal ChainedHandler()
            {
            }
            
            public override System.Threading.Tasks.Task<FSharpOption<HttpContext>> Invoke(FSharpFunc<HttpContext, System.Threading.Tasks.Task<FSharpOption<HttpContext>>> a, HttpContext b)
            {
                // CreateDriversRoute gets a tuple of (forwarding wrapper, context) and returns a
                // curried handler. InvokeFast then applies it to a second wrapper and the same
                // context. If the handler is an optimized two-argument closure, InvokeFast calls
                // it in one step; otherwise it applies the arguments one at a time. Both wrappers
                // forward to the same continuation, so success continues down the caller's
                // pipeline either way.
                return FSharpFunc<FSharpFunc<HttpContext, System.Threading.Tasks.Task<FSharpOption<HttpContext>>>, HttpContext>.InvokeFast<System.Threading.Tasks.Task<FSharpOption<HttpContext>>>(ServerCommand.CreateDriversRoute(new Tuple<FSharpFunc<HttpContext, System.Threading.Tasks.Task<FSharpOption<HttpContext>>>, HttpContext>(new WrapNextHandler(a), b)), new DelegateHandler(a), b);
            }
        }
        
        /// <summary>
        /// Adapter around a continuation, used as the first tuple element for CreateDriversRoute.
        /// Invoking it simply runs the stored continuation.
        /// </summary>
        [Serializable]
        internal sealed class WrapNextHandler : FSharpFunc<HttpContext, System.Threading.Tasks.Task<FSharpOption<HttpContext>>>
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpFunc<HttpContext, System.Threading.Tasks.Task<FSharpOption<HttpContext>>> next;
            
            [DebuggerNonUserCode]
            internal WrapNextHandler(FSharpFunc<HttpContext, System.Threading.Tasks.Task<FSharpOption<HttpContext>>> a)
            {
                this.next = a;
            }
            
            public override System.Threading.Tasks.Task<FSharpOption<HttpContext>> Invoke(HttpContext a)
            {
                return this.next.Invoke(a);
            }
        }
        
        /// <summary>
        /// Second adapter over the same continuation, passed as the continuation argument when the
        /// drivers handler runs. Its behaviour matches WrapNextHandler.
        /// </summary>
        [Serializable]
        internal sealed class DelegateHandler : FSharpFunc<HttpContext, System.Threading.Tasks.Task<FSharpOption<HttpContext>>>
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpFunc<HttpContext, System.Threading.Tasks.Task<FSharpOption<HttpContext>>> next;
            
            [DebuggerNonUserCode]
            internal DelegateHandler(FSharpFunc<HttpContext, System.Threading.Tasks.Task<FSharpOption<HttpContext>>> a)
            {
                this.next = a;
            }
            
            public override System.Threading.Tasks.Task<FSharpOption<HttpContext>> Invoke(HttpContext a)
            {
                return this.next.Invoke(a);
            }
        }
        
        /// <summary>
        /// Same string-to-handler mapping as RouteBinder2, through ComposeRoute&lt;string&gt;, kept
        /// as a separate shared instance for the drivers side.
        /// </summary>
        [Serializable]
        internal sealed class DriversRouteHolder : FSharpFunc<string, FSharpFunc<FSharpFunc<HttpContext, System.Threading.Tasks.Task<FSharpOption<HttpContext>>>, FSharpFunc<HttpContext, System.Threading.Tasks.Task<FSharpOption<HttpContext>>>>>
        {
            internal static readonly DriversRouteHolder DriversRouteHolderInstance = new DriversRouteHolder();
            
            [DebuggerNonUserCode]
            internal DriversRouteHolder()
            {
            }
            
            public override FSharpFunc<FSharpFunc<HttpContext, System.Threading.Tasks.Task<FSharpOption<HttpContext>>>, FSharpFunc<HttpContext, System.Threading.Tasks.Task<FSharpOption<HttpContext>>>> Invoke(string a)
            {
                return ServerCommand.ComposeRoute<string>(a);
            }
        }
        
        /// <summary>
        /// Success-handler shape for drivers. It takes an already bound DriversRequest, the
        /// continuation and the context, and forwards them to HandleDriversRequest.
        /// </summary>
        [Serializable]
        internal sealed class DriversHandlerHolder : OptimizedClosures.FSharpFunc<ServerTypes.DriversRequest, FSharpFunc<HttpContext, System.Threading.Tasks.Task<FSharpOption<HttpContext>>>, HttpContext, System.Threading.Tasks.Task<FSharpOption<HttpContext>>>
        {
            /// <summary>
            /// Stateless, so a single static instance is reused.
            /// </summary>
            internal static readonly DriversHandlerHolder DriversRequestHandlerInstance = new DriversHandlerHolder();
            
            [DebuggerNonUserCode]
            internal DriversHandlerHolder()
            {
            }
            
            public override System.Threading.Tasks.Task<FSharpOption<HttpContext>> Invoke(ServerTypes.DriversRequest a, FSharpFunc<HttpContext, System.Threading.Tasks.Task<FSharpOption<HttpContext>>> b, HttpContext c)
            {
                return ServerCommand.HandleDriversRequest(a, b, c);
            }
        }
        
        /// <summary>
        /// Drivers counterpart of RequestParsingHandler. It holds an error handler that takes a
        /// string and a success handler that takes a DriversRequest, and both are fixed when the
        /// object is built.
        /// </summary>
        [Serializable]
        internal sealed class DriversEndpoint : OptimizedClosures.FSharpFunc<FSharpFunc<HttpContext, System.Threading.Tasks.Task<FSharpOption<HttpContext>>>, HttpContext, System.Threading.Tasks.Task<FSharpOption<HttpContext>>>
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpFunc<string, FSharpFunc<FSharpFunc<HttpContext, System.Threading.Tasks.Task<FSharpOption<HttpContext>>>, FSharpFunc<HttpContext, System.Threading.Tasks.Task<FSharpOption<HttpContext>>>>> parsingErrorHandler;
            
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpFunc<ServerTypes.DriversRequest, FSharpFunc<FSharpFunc<HttpContext, System.Threading.Tasks.Task<FSharpOption<HttpContext>>>, FSharpFunc<HttpContext, System.Threading.Tasks.Task<FSharpOption<HttpContext>>>>> successHandler;
            
            [DebuggerNonUserCode]
            internal DriversEndpoint(FSharpFunc<string, FSharpFunc<FSharpFunc<HttpContext, System.Threading.Tasks.Task<FSharpOption<HttpContext>>>, FSharpFunc<HttpContext, System.Threading.Tasks.Task<FSharpOption<HttpContext>>>>> a, FSharpFunc<ServerTypes.DriversRequest, FSharpFunc<FSharpFunc<HttpContext, System.Threading.Tasks.Task<FSharpOption<HttpContext>>>, FSharpFunc<HttpContext, System.Threading.Tasks.Task<FSharpOption<HttpContext>>>>> b)
            {
                this.parsingErrorHandler = a;
                this.successHandler = b;
            }
            
            public override System.Threading.Tasks.Task<FSharpOption<HttpContext>> Invoke(FSharpFunc<HttpContext, System.Threading.Tasks.Task<FSharpOption<HttpContext>>> a, HttpContext b)
            {
                // Only the type argument differs from the software binder, so the query is bound
                // to DriversRequest. The arguments go in the same order: error handler, success
                // handler, continuation, context.
                return Extensions.TryBindQuery<ServerTypes.DriversRequest>(this.parsingErrorHandler, this.successHandler, a, b);
            }
        }
        
        /// <summary>
        /// Path gate for the secondary route. It works the same way as PrimaryRouteDispatcher but
        /// uses a different lookup key, so it matches a different path string.
        /// </summary>
        [Serializable]
        internal sealed class SecondaryRouteDispatcher : OptimizedClosures.FSharpFunc<FSharpFunc<HttpContext, System.Threading.Tasks.Task<FSharpOption<HttpContext>>>, HttpContext, System.Threading.Tasks.Task<FSharpOption<HttpContext>>>
        {
            internal static readonly SecondaryRouteDispatcher SecondaryRouteDispatcherInstance = new SecondaryRouteDispatcher();
            
            [DebuggerNonUserCode]
            internal SecondaryRouteDispatcher()
            {
            }
            
            public override System.Threading.Tasks.Task<FSharpOption<HttpContext>> Invoke(FSharpFunc<HttpContext, System.Threading.Tasks.Task<FSharpOption<HttpContext>>> a, HttpContext b)
            {
                // On a path mismatch no continuation is called and the result is a task of None.
                // On a match the continuation receives the unchanged context.
                return Giraffe.Routing.route(ResourceDecoder.LookupString(-1293295699), a, b);
            }
        }
        
        /// <summary>
        /// Patches counterpart of ChainedHandler. It builds its handler with CreatePatchesRoute and
        /// then runs it with the same continuation wrapped again.
        /// </summary>
        [Serializable]
        internal sealed class ChainDispatcher : OptimizedClosures.FSharpFunc<FSharpFunc<HttpContext, System.Threading.Tasks.Task<FSharpOption<HttpContext>>>, HttpContext, System.Threading.Tasks.Task<FSharpOption<HttpContext>>>
        {
            internal static readonly ChainDispatcher ChainDispatcherInstance = new ChainDispatcher();
            
            [DebuggerNonUserCode]
            internal ChainDispatcher()
            {
            }
            
            public override System.Threading.Tasks.Task<FSharpOption<HttpContext>> Invoke(FSharpFunc<HttpContext, System.Threading.Tasks.Task<FSharpOption<HttpContext>>> a, HttpContext b)
            {
                // The tuple carries a ForwardNextHandler and the context into CreatePatchesRoute.
                // The handler it returns is applied through InvokeFast to a WrapDelegateHandler
                // over the same continuation and to the same context, so both paths lead back to
                // the caller's continuation.
                return FSharpFunc<FSharpFunc<HttpContext, System.Threading.Tasks.Task<FSharpOption<HttpContext>>>, HttpContext>.InvokeFast<System.Threading.Tasks.Task<FSharpOption<HttpContext>>>(ServerCommand.CreatePatchesRoute(new Tuple<FSharpFunc<HttpContext, System.Threading.Tasks.Task<FSharpOption<HttpContext>>>, HttpContext>(new ForwardNextHandler(a), b)), new WrapDelegateHandler(a), b);
            }
        }
        
        /// <summary>
        /// Forwarding wrapper placed in the tuple given to CreatePatchesRoute. Its Invoke just runs
        /// the stored continuation with the context it receives.
        /// </summary>
        [Serializable]
        internal sealed class ForwardNextHandler : FSharpFunc<HttpContext, System.Threading.Tasks.Task<FSharpOption<HttpContext>>>
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpFunc<HttpContext, System.Threading.Tasks.Task<FSharpOption<HttpContext>>> next;
            
            [DebuggerNonUserCode]
            internal ForwardNextHandler(FSharpFunc<HttpContext, System.Threading.Tasks.Task<FSharpOption<HttpContext>>> a)
            {
                this.next = a;
            }
            
            public override System.Threading.Tasks.Task<FSharpOption<HttpContext>> Invoke(HttpContext a)
            {
                return this.next.Invoke(a);
            }
        }
        
        /// <summary>
        /// Forwarding wrapper used as the continuation argument when the patches handler is
        /// invoked. Like the others, it adds no behaviour around the stored continuation.
        /// </summary>
        [Serializable]
        internal sealed class WrapDelegateHandler : FSharpFunc<HttpContext, System.Threading.Tasks.Task<FSharpOption<HttpContext>>>
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpFunc<HttpContext, System.Threading.Tasks.Task<FSharpOption<HttpContext>>> next;
            
            [DebuggerNonUserCode]
            internal WrapDelegateHandler(FSharpFunc<HttpContext, System.Threading.Tasks.Task<FSharpOption<HttpContext>>> a)
            {
                this.next = a;
            }
            
            public override System.Threading.Tasks.Task<FSharpOption<HttpContext>> Invoke(HttpContext a)
            {
                return this.next.Invoke(a);
            }
        }
        
        /// <summary>
        /// Third shared string-to-handler binder. Like RouteBinder2 and DriversRouteHolder, it
        /// builds its handler through ComposeRoute&lt;string&gt;.
        /// </summary>
        [Serializable]
        internal sealed class PatchesRouteHolder : FSharpFunc<string, FSharpFunc<FSharpFunc<HttpContext, System.Threading.Tasks.Task<FSharpOption<HttpContext>>>, FSharpFunc<HttpContext, System.Threading.Tasks.Task<FSharpOption<HttpContext>>>>>
        {
            internal static readonly PatchesRouteHolder RouteKeyBinderInstance = new PatchesRouteHolder();
            
            [DebuggerNonUserCode]
            internal PatchesRouteHolder()
            {
            }
            
            public override FSharpFunc<FSharpFunc<HttpContext, System.Threading.Tasks.Task<FSharpOption<HttpContext>>>, FSharpFunc<HttpContext, System.Threading.Tasks.Task<FSharpOption<HttpContext>>>> Invoke(string a)
            {
                // The handler depends only on the string it is given, so the same singleton can be
                // used wherever a string-to-handler function of this type is needed.
                return ServerCommand.ComposeRoute<string>(a);
            }
        }
    }
}
