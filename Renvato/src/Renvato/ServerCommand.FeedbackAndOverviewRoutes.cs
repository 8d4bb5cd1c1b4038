/*
 * Builds the Giraffe handler objects for the feedback-proxy and system-overview-report routes.
 * Each handler is a function from a continuation (the next HttpFunc) and an HttpContext to a Task
 * of an optional context, where None means the request was not handled. Route handlers match a
 * path with Giraffe.Routing.route, and chain handlers call factory methods of ServerCommand,
 * passing the same continuation in two separate wrappers. The overview-report path binds the query
 * into a SystemOverviewReportRequest and is given a string-keyed failure branch and a
 * request-keyed success branch that reaches HandleOverviewReport. ChooseHandler joins a list of
 * handlers with Giraffe's choose.
 */
using System;
using System.Diagnostics;
using System.Threading.Tasks;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;

namespace Renvato;

public static partial class ServerCommand
{
    internal sealed partial class IdBoundHandler : OptimizedClosures.FSharpFunc<FSharpFunc<Microsoft.AspNetCore.Http.HttpContext, Task<FSharpOption<Microsoft.AspNetCore.Http.HttpContext>>>, Microsoft.AspNetCore.Http.HttpContext, Task<FSharpOption<Microsoft.AspNetCore.Http.HttpContext>>>
    {
        /// <summary>
        /// Calls FeedbackProxyHandlerFactory with the id value and a tuple of the wrapped
        /// continuation and the context. It then runs the two-argument handler the factory returns,
        /// using a second wrapper of the same continuation and the same context. InvokeFast calls
        /// the two-argument Invoke directly when the returned handler is an OptimizedClosures
        /// function and otherwise applies the arguments one at a time, so the result is the same on
        /// both paths.
        /// </summary>
        public override Task<FSharpOption<Microsoft.AspNetCore.Http.HttpContext>> Invoke(FSharpFunc<Microsoft.AspNetCore.Http.HttpContext, Task<FSharpOption<Microsoft.AspNetCore.Http.HttpContext>>> a, Microsoft.AspNetCore.Http.HttpContext b) => FSharpFunc<FSharpFunc<Microsoft.AspNetCore.Http.HttpContext, Task<FSharpOption<Microsoft.AspNetCore.Http.HttpContext>>>, Microsoft.AspNetCore.Http.HttpContext>.InvokeFast<Task<FSharpOption<Microsoft.AspNetCore.Http.HttpContext>>>(ServerCommand.FeedbackProxyHandlerFactory(id, new Tuple<FSharpFunc<Microsoft.AspNetCore.Http.HttpContext, Task<FSharpOption<Microsoft.AspNetCore.Http.HttpContext>>>, Microsoft.AspNetCore.Http.HttpContext>(new DelegatingHandler3(a), b)), new DelegatingHandlerTwo(a), b);
    }

    /// <summary>
    /// Wraps a continuation so it can sit in the tuple handed to FeedbackProxyHandlerFactory;
    /// calling it has the same effect as calling the wrapped function.
    /// </summary>
    [Serializable]
    internal sealed class DelegatingHandler3 : FSharpFunc<Microsoft.AspNetCore.Http.HttpContext, Task<FSharpOption<Microsoft.AspNetCore.Http.HttpContext>>>
    {
        /// <summary>
        /// The continuation that every call is forwarded to; it is set once by the constructor and
        /// not changed in this class.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public FSharpFunc<Microsoft.AspNetCore.Http.HttpContext, Task<FSharpOption<Microsoft.AspNetCore.Http.HttpContext>>> next;
        [DebuggerNonUserCode]
        internal DelegatingHandler3(FSharpFunc<Microsoft.AspNetCore.Http.HttpContext, Task<FSharpOption<Microsoft.AspNetCore.Http.HttpContext>>> a) { next = a; }
        /// <summary>
        /// Passes the context straight through and returns the continuation's task untouched, so a
        /// None or Some result from next reaches the caller as is.
        /// </summary>
        public override Task<FSharpOption<Microsoft.AspNetCore.Http.HttpContext>> Invoke(Microsoft.AspNetCore.Http.HttpContext a) => next.Invoke(a);
    }

    /// <summary>
    /// Second wrapper of the same continuation, supplied as the next argument when the handler
    /// returned by FeedbackProxyHandlerFactory runs.
    /// </summary>
    [Serializable]
    internal sealed class DelegatingHandlerTwo : FSharpFunc<Microsoft.AspNetCore.Http.HttpContext, Task<FSharpOption<Microsoft.AspNetCore.Http.HttpContext>>>
    {
        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        public FSharpFunc<Microsoft.AspNetCore.Http.HttpContext, Task<FSharpOption<Microsoft.AspNetCore.Http.HttpContext>>> next;
        [DebuggerNonUserCode]
        internal DelegatingHandlerTwo(FSharpFunc<Microsoft.AspNetCore.Http.HttpContext, Task<FSharpOption<Microsoft.AspNetCore.Http.HttpContext>>> a) { next = a; }
        /// <summary>
        /// Same pass-through as DelegatingHandler3; the two differ only in the place IdBoundHandler
        /// puts them.
        /// </summary>
        public override Task<FSharpOption<Microsoft.AspNetCore.Http.HttpContext>> Invoke(Microsoft.AspNetCore.Http.HttpContext a) => next.Invoke(a);
    }

    /// <summary>
    /// Two-argument handler that carries an id and its dependency bundle and hands both, along with
    /// the continuation and context, to HandleFeedbackProxy.
    /// </summary>
    [Serializable]
    internal sealed class FeedbackProxyHandler : OptimizedClosures.FSharpFunc<FSharpFunc<Microsoft.AspNetCore.Http.HttpContext, Task<FSharpOption<Microsoft.AspNetCore.Http.HttpContext>>>, Microsoft.AspNetCore.Http.HttpContext, Task<FSharpOption<Microsoft.AspNetCore.Http.HttpContext>>>
    {
        /// <summary>
        /// Identifier passed unchanged to HandleFeedbackProxy on each request; it is fixed when the
        /// object is built and is not read from the request here.
        /// </summary>
        public string id;
        /// <summary>
        /// Dependencies given to HandleFeedbackProxy; the same instance is used for every request
        /// this handler serves.
        /// </summary>
        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        public FeedbackProxyDependencies deps;
        /// <summary>
        /// Stores both values without checks, so a null id or deps is not rejected at construction.
        /// </summary>
        [DebuggerNonUserCode]
        internal FeedbackProxyHandler(string a, FeedbackProxyDependencies b) { id = a; deps = b; }
        /// <summary>
        /// HandleFeedbackProxy takes deps first and id second, which is the reverse of the
        /// constructor's (id, deps) order; keep this order when editing either side.
        /// </summary>
        public override Task<FSharpOption<Microsoft.AspNetCore.Http.HttpContext>> Invoke(FSharpFunc<Microsoft.AspNetCore.Http.HttpContext, Task<FSharpOption<Microsoft.AspNetCore.Http.HttpContext>>> a, Microsoft.AspNetCore.Http.HttpContext b) => ServerCommand.HandleFeedbackProxy(deps, id, a, b);
    }

    /// <summary>
    /// Turns a list of handlers into one handler with Giraffe's choose. Given a continuation,
    /// choose runs each handler in list order and stops at the first whose result is Some. If all
    /// of them give None, the combined handler gives None as well.
    /// </summary>
    [Serializable]
    internal sealed class ChooseHandler : FSharpFunc<FSharpFunc<Microsoft.AspNetCore.Http.HttpContext, Task<FSharpOption<Microsoft.AspNetCore.Http.HttpContext>>>, FSharpFunc<Microsoft.AspNetCore.Http.HttpContext, Task<FSharpOption<Microsoft.AspNetCore.Http.HttpContext>>>>
    {
        /// <summary>
        /// Candidate handlers in the order they are tried; an earlier entry wins when several could
        /// match the same request.
        /// </summary>
        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        public FSharpList<FSharpFunc<FSharpFunc<Microsoft.AspNetCore.Http.HttpContext, Task<FSharpOption<Microsoft.AspNetCore.Http.HttpContext>>>, FSharpFunc<Microsoft.AspNetCore.Http.HttpContext, Task<FSharpOption<Microsoft.AspNetCore.Http.HttpContext>>>>> handlers;
        [DebuggerNonUserCode]
        internal ChooseHandler(FSharpList<FSharpFunc<FSharpFunc<Microsoft.AspNetCore.Http.HttpContext, Task<FSharpOption<Microsoft.AspNetCore.Http.HttpContext>>>, FSharpFunc<Microsoft.AspNetCore.Http.HttpContext, Task<FSharpOption<Microsoft.AspNetCore.Http.HttpContext>>>>> a) { handlers = a; }
        /// <summary>
        /// Only the continuation is bound here; the returned HttpFunc receives the context later.
        /// </summary>
        public override FSharpFunc<Microsoft.AspNetCore.Http.HttpContext, Task<FSharpOption<Microsoft.AspNetCore.Http.HttpContext>>> Invoke(FSharpFunc<Microsoft.AspNetCore.Http.HttpContext, Task<FSharpOption<Microsoft.AspNetCore.Http.HttpContext>>> a) => Giraffe.Core.choose(handlers, a);
    }

    /// <summary>
    /// Stateless route guard, reached through its shared Instance.
    /// </summary>
    [Serializable]
    internal sealed class RouteHandler2 : OptimizedClosures.FSharpFunc<FSharpFunc<Microsoft.AspNetCore.Http.HttpContext, Task<FSharpOption<Microsoft.AspNetCore.Http.HttpContext>>>, Microsoft.AspNetCore.Http.HttpContext, Task<FSharpOption<Microsoft.AspNetCore.Http.HttpContext>>>
    {
        [DebuggerNonUserCode]
        internal RouteHandler2() { }
        /// <summary>
        /// Single shared instance; the class has no fields, so reusing it across requests carries
        /// no state between them.
        /// </summary>
        internal static readonly RouteHandler2 Instance = new RouteHandler2();
        /// <summary>
        /// Giraffe.Routing.route compares the request path exactly with the string from
        /// ResourceDecoder. On a match it calls the continuation a with b; otherwise it returns
        /// None so an enclosing choose can try its next handler.
        /// </summary>
        public override Task<FSharpOption<Microsoft.AspNetCore.Http.HttpContext>> Invoke(FSharpFunc<Microsoft.AspNetCore.Http.HttpContext, Task<FSharpOption<Microsoft.AspNetCore.Http.HttpContext>>> a, Microsoft.AspNetCore.Http.HttpContext b) => Giraffe.Routing.route(ResourceDecoder.LookupString(-1293296454), a, b);
    }

    /// <summary>
    /// Entry point of the overview-report chain: it builds the handler from
    /// OverviewReportHandlerFactory and runs it straight away for the current request.
    /// </summary>
    [Serializable]
    internal sealed class ChainHandler : OptimizedClosures.FSharpFunc<FSharpFunc<Microsoft.AspNetCore.Http.HttpContext, Task<FSharpOption<Microsoft.AspNetCore.Http.HttpContext>>>, Microsoft.AspNetCore.Http.HttpContext, Task<FSharpOption<Microsoft.AspNetCore.Http.HttpContext>>>
    {
        [DebuggerNonUserCode]
        internal ChainHandler() { }
        internal static readonly ChainHandler Instance = new ChainHandler();
        /// <summary>
        /// Same shape as IdBoundHandler but without an id. The factory receives a tuple of a
        /// wrapped continuation and the context, and the handler it returns is invoked with a
        /// separate wrapper of the same continuation and the same context.
        /// </summary>
        public override Task<FSharpOption<Microsoft.AspNetCore.Http.HttpContext>> Invoke(FSharpFunc<Microsoft.AspNetCore.Http.HttpContext, Task<FSharpOption<Microsoft.AspNetCore.Http.HttpContext>>> a, Microsoft.AspNetCore.Http.HttpContext b) => FSharpFunc<FSharpFunc<Microsoft.AspNetCore.Http.HttpContext, Task<FSharpOption<Microsoft.AspNetCore.Http.HttpContext>>>, Microsoft.AspNetCore.Http.HttpContext>.InvokeFast<Task<FSharpOption<Microsoft.AspNetCore.Http.HttpContext>>>(ServerCommand.OverviewReportHandlerFactory(new Tuple<FSharpFunc<Microsoft.AspNetCore.Http.HttpContext, Task<FSharpOption<Microsoft.AspNetCore.Http.HttpContext>>>, Microsoft.AspNetCore.Http.HttpContext>(new DelegatingHandlerThree(a), b)), new DelegatingHandlerFour(a), b);
    }

    /// <summary>
    /// Wrapper placed in the tuple for OverviewReportHandlerFactory; it forwards every call
    /// unchanged.
    /// </summary>
    [Serializable]
    internal sealed class DelegatingHandlerThree : FSharpFunc<Microsoft.AspNetCore.Http.HttpContext, Task<FSharpOption<Microsoft.AspNetCore.Http.HttpContext>>>
    {
        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        public FSharpFunc<Microsoft.AspNetCore.Http.HttpContext, Task<FSharpOption<Microsoft.AspNetCore.Http.HttpContext>>> next;
        [DebuggerNonUserCode]
        internal DelegatingHandlerThree(FSharpFunc<Microsoft.AspNetCore.Http.HttpContext, Task<FSharpOption<Microsoft.AspNetCore.Http.HttpContext>>> a) { next = a; }
        public override Task<FSharpOption<Microsoft.AspNetCore.Http.HttpContext>> Invoke(Microsoft.AspNetCore.Http.HttpContext a) => next.Invoke(a);
    }

    /// <summary>
    /// Wrapper passed as the next argument to the handler that OverviewReportHandlerFactory
    /// returns; it forwards every call unchanged.
    /// </summary>
    [Serializable]
    internal sealed class DelegatingHandlerFour : FSharpFunc<Microsoft.AspNetCore.Http.HttpContext, Task<FSharpOption<Microsoft.AspNetCore.Http.HttpContext>>>
    {
        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        public FSharpFunc<Microsoft.AspNetCore.Http.HttpContext, Task<FSharpOption<Microsoft.AspNetCore.Http.HttpContext>>> next;
        [DebuggerNonUserCode]
        internal DelegatingHandlerFour(FSharpFunc<Microsoft.AspNetCore.Http.HttpContext, Task<FSharpOption<Microsoft.AspNetCore.Http.HttpContext>>> a) { next = a; }
        public override Task<FSharpOption<Microsoft.AspNetCore.Http.HttpContext>> Invoke(Microsoft.AspNetCore.Http.HttpContext a) => next.Invoke(a);
    }

    /// <summary>
    /// Binds the request query into a SystemOverviewReportRequest and branches on the outcome
    /// through Extensions.TryBindQuery.
    /// </summary>
    [Serializable]
    internal sealed class OverviewReportHandler : OptimizedClosures.FSharpFunc<FSharpFunc<Microsoft.AspNetCore.Http.HttpContext, Task<FSharpOption<Microsoft.AspNetCore.Http.HttpContext>>>, Microsoft.AspNetCore.Http.HttpContext, Task<FSharpOption<Microsoft.AspNetCore.Http.HttpContext>>>
    {
        /// <summary>
        /// Failure branch: takes a message string and yields a handler, which is then run with a
        /// continuation and a context.
        /// </summary>
        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        public FSharpFunc<string, FSharpFunc<FSharpFunc<Microsoft.AspNetCore.Http.HttpContext, Task<FSharpOption<Microsoft.AspNetCore.Http.HttpContext>>>, FSharpFunc<Microsoft.AspNetCore.Http.HttpContext, Task<FSharpOption<Microsoft.AspNetCore.Http.HttpContext>>>>> parsingErrorHandler;
        /// <summary>
        /// Success branch: takes the bound request and yields the handler that serves it.
        /// </summary>
        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        public FSharpFunc<TransientReportTypes.SystemOverviewReportRequest, FSharpFunc<FSharpFunc<Microsoft.AspNetCore.Http.HttpContext, Task<FSharpOption<Microsoft.AspNetCore.Http.HttpContext>>>, FSharpFunc<Microsoft.AspNetCore.Http.HttpContext, Task<FSharpOption<Microsoft.AspNetCore.Http.HttpContext>>>>> successHandler;
        /// <summary>
        /// Stores both branches as given; neither is checked for null here.
        /// </summary>
        [DebuggerNonUserCode]
        internal OverviewReportHandler(FSharpFunc<string, FSharpFunc<FSharpFunc<Microsoft.AspNetCore.Http.HttpContext, Task<FSharpOption<Microsoft.AspNetCore.Http.HttpContext>>>, FSharpFunc<Microsoft.AspNetCore.Http.HttpContext, Task<FSharpOption<Microsoft.AspNetCore.Http.HttpContext>>>>> a, FSharpFunc<TransientReportTypes.SystemOverviewReportRequest, FSharpFunc<FSharpFunc<Microsoft.AspNetCore.Http.HttpContext, Task<FSharpOption<Microsoft.AspNetCore.Http.HttpContext>>>, FSharpFunc<Microsoft.AspNetCore.Http.HttpContext, Task<FSharpOption<Microsoft.AspNetCore.Http.HttpContext>>>>> b) { parsingErrorHandler = a; successHandler = b; }
        /// <summary>
        /// Both branches go to Extensions.TryBindQuery together with the continuation a and the
        /// context b. By their types, the failure branch is keyed by a string and the success
        /// branch by the bound request.
        /// </summary>
        public override Task<FSharpOption<Microsoft.AspNetCore.Http.HttpContext>> Invoke(FSharpFunc<Microsoft.AspNetCore.Http.HttpContext, Task<FSharpOption<Microsoft.AspNetCore.Http.HttpContext>>> a, Microsoft.AspNetCore.Http.HttpContext b) => Extensions.TryBindQuery<TransientReportTypes.SystemOverviewReportRequest>(parsingErrorHandler, successHandler, a, b);
    }

    /// <summary>
    /// Stateless singleton that maps a string to a handler through ComposeRoute&lt;string&gt;; its
    /// type matches the failure-branch shape that OverviewReportHandler takes.
    /// </summary>
    [Serializable]
    internal sealed class OverviewReportFilter : FSharpFunc<string, FSharpFunc<FSharpFunc<Microsoft.AspNetCore.Http.HttpContext, Task<FSharpOption<Microsoft.AspNetCore.Http.HttpContext>>>, FSharpFunc<Microsoft.AspNetCore.Http.HttpContext, Task<FSharpOption<Microsoft.AspNetCore.Http.HttpContext>>>>>
    {
        [DebuggerNonUserCode]
        internal OverviewReportFilter() { }
        internal static readonly OverviewReportFilter Instance = new OverviewReportFilter();
        /// <summary>
        /// The string is ComposeRoute's only argument, and the explicit type argument fixes its
        /// generic parameter to string.
        /// </summary>
        public override FSharpFunc<FSharpFunc<Microsoft.AspNetCore.Http.HttpContext, Task<FSharpOption<Microsoft.AspNetCore.Http.HttpContext>>>, FSharpFunc<Microsoft.AspNetCore.Http.HttpContext, Task<FSharpOption<Microsoft.AspNetCore.Http.HttpContext>>>> Invoke(string a) => ServerCommand.ComposeRoute<string>(a);
    }

    /// <summary>
    /// Stateless singleton whose type matches the success-branch shape; its three-argument Invoke
    /// forwards the bound request, the continuation and the context to HandleOverviewReport in that
    /// order.
    /// </summary>
    [Serializable]
    internal sealed class OverviewReportBuilder : OptimizedClosures.FSharpFunc<TransientReportTypes.SystemOverviewReportRequest, FSharpFunc<Microsoft.AspNetCore.Http.HttpContext, Task<FSharpOption<Microsoft.AspNetCore.Http.HttpContext>>>, Microsoft.AspNetCore.Http.HttpContext, Task<FSharpOption<Microsoft.AspNetCore.Http.HttpContext>>>
    {
        [DebuggerNonUserCode]
        internal OverviewReportBuilder() { }
        internal static readonly OverviewReportBuilder Instance = new OverviewReportBuilder();
        /// <summary>
        /// Because this is an OptimizedClosures three-argument function, applying the request, then
        /// the continuation, then the context one at a time still ends in this Invoke, so
        /// HandleOverviewReport receives all three together.
        /// </summary>
        public override Task<FSharpOption<Microsoft.AspNetCore.Http.HttpContext>> Invoke(TransientReportTypes.SystemOverviewReportRequest a, FSharpFunc<Microsoft.AspNetCore.Http.HttpContext, Task<FSharpOption<Microsoft.AspNetCore.Http.HttpContext>>> b, Microsoft.AspNetCore.Http.HttpContext c) => ServerCommand.HandleOverviewReport(a, b, c);
    }

    /// <summary>
    /// Second stateless route guard; it matches a different looked-up path and otherwise behaves
    /// like RouteHandler2.
    /// </summary>
    [Serializable]
    internal sealed class RouteHandlerTwo : OptimizedClosures.FSharpFunc<FSharpFunc<Microsoft.AspNetCore.Http.HttpContext, Task<FSharpOption<Microsoft.AspNetCore.Http.HttpContext>>>, Microsoft.AspNetCore.Http.HttpContext, Task<FSharpOption<Microsoft.AspNetCore.Http.HttpContext>>>
    {
        [DebuggerNonUserCode]
        internal RouteHandlerTwo() { }
        internal static readonly RouteHandlerTwo Instance = new RouteHandlerTwo();
        /// <summary>
        /// On a path mismatch, the continuation a is never called and the task yields None.
        /// </summary>
        public override Task<FSharpOption<Microsoft.AspNetCore.Http.HttpContext>> Invoke(FSharpFunc<Microsoft.AspNetCore.Http.HttpContext, Task<FSharpOption<Microsoft.AspNetCore.Http.HttpContext>>> a, Microsoft.AspNetCore.Http.HttpContext b) => Giraffe.Routing.route(ResourceDecoder.LookupString(-1293296510), a, b);
    }

    /// <summary>
    /// Builds the handler from EventHandlerFactory for the current request and runs it at once,
    /// using the same two-wrapper pattern as ChainHandler.
    /// </summary>
    [Serializable]
    internal sealed class ChainHandlerTwo : OptimizedClosures.FSharpFunc<FSharpFunc<Microsoft.AspNetCore.Http.HttpContext, Task<FSharpOption<Microsoft.AspNetCore.Http.HttpContext>>>, Microsoft.AspNetCore.Http.HttpContext, Task<FSharpOption<Microsoft.AspNetCore.Http.HttpContext>>>
    {
        [DebuggerNonUserCode]
        internal ChainHandlerTwo() { }
        internal static readonly ChainHandlerTwo Instance = new ChainHandlerTwo();
        /// <summary>
        /// The tuple carries DelegatingHandlerFive and the context, while DelegatingHandlerSix,
        /// which wraps the same continuation, is the next argument of the returned handler.
        /// </summary>
        public override Task<FSharpOption<Microsoft.AspNetCore.Http.HttpContext>> Invoke(FSharpFunc<Microsoft.AspNetCore.Http.HttpContext, Task<FSharpOption<Microsoft.AspNetCore.Http.HttpContext>>> a, Microsoft.AspNetCore.Http.HttpContext b) => FSharpFunc<FSharpFunc<Microsoft.AspNetCore.Http.HttpContext, Task<FSharpOption<Microsoft.AspNetCore.Http.HttpContext>>>, Microsoft.AspNetCore.Http.HttpContext>.InvokeFast<Task<FSharpOption<Microsoft.AspNetCore.Http.HttpContext>>>(ServerCommand.EventHandlerFactory(new Tuple<FSharpFunc<Microsoft.AspNetCore.Http.HttpContext, Task<FSharpOption<Microsoft.AspNetCore.Http.HttpContext>>>, Microsoft.AspNetCore.Http.HttpContext>(new DelegatingHandlerFive(a), b)), new DelegatingHandlerSix(a), b);
    }

    /// <summary>
    /// Forwards every call unchanged to the captured continuation; it is the copy that goes inside
    /// the tuple for EventHandlerFactory.
    /// </summary>
    [Serializable]
    internal sealed class DelegatingHandlerFive : FSharpFunc<Microsoft.AspNetCore.Http.HttpContext, Task<FSharpOption<Microsoft.AspNetCore.Http.HttpContext>>>
    {
        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        public FSharpFunc<Microsoft.AspNetCore.Http.HttpContext, Task<FSharpOption<Microsoft.AspNetCore.Http.HttpContext>>> next;
        [DebuggerNonUserCode]
        internal DelegatingHandlerFive(FSharpFunc<Microsoft.AspNetCore.Http.HttpContext, Task<FSharpOption<Microsoft.AspNetCore.Http.HttpContext>>> a) { next = a; }
        public override Task<FSharpOption<Microsoft.AspNetCore.Http.HttpContext>> Invoke(Microsoft.AspNetCore.Http.HttpContext a) => next.Invoke(a);
    }

    /// <summary>
    /// Forwards every call unchanged to the captured continuation; it is the copy passed as the
    /// returned handler's next argument.
    /// </summary>
    [Serializable]
    internal sealed class DelegatingHandlerSix : FSharpFunc<Microsoft.AspNetCore.Http.HttpContext, Task<FSharpOption<Microsoft.AspNetCore.Http.HttpContext>>>
    {
        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        public FSharpFunc<Microsoft.AspNetCore.Http.HttpContext, Task<FSharpOption<Microsoft.AspNetCore.Http.HttpContext>>> next;
        [DebuggerNonUserCode]
        internal DelegatingHandlerSix(FSharpFunc<Microsoft.AspNetCore.Http.HttpContext, Task<FSharpOption<Microsoft.AspNetCore.Http.HttpContext>>> a) { next = a; }
        public override Task<FSharpOption<Microsoft.AspNetCore.Http.HttpContext>> Invoke(Microsoft.AspNetCore.Http.HttpContext a) => next.Invoke(a);
    }
}
