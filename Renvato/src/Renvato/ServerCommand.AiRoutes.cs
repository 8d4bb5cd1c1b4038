/*
 * Builds handler pieces for AI endpoints as F# function objects in the Giraffe style. Each handler
 * takes a continuation `next` and an HttpContext and returns a task of an optional context. Route
 * matchers let a request continue only when its path matches a looked-up route string. The binding
 * objects pass the request to TryBindJson along with an error handler that takes a string and a
 * success handler that takes the typed request; that typed request then goes to HandleAiRequest or
 * HandleAiModelResolveRequest. The three choice classes call BindAi, BindAiModelResolve or
 * BindAiModelAdd with a tuple of a wrapped `next` and the context, then apply the returned
 * function to a second wrapper of `next` and the same context.
 */
using System;
using Microsoft.AspNetCore.Http;
using Giraffe;
using Microsoft.FSharp.Core;
using static Renvato.ServerTypes;


namespace Renvato;

public static partial class ServerCommand
{
    /// <summary>
    /// Takes two arguments, next and ctx, and derives from the optimized closure base so a caller
    /// can pass both through InvokeFast in one call. The call then builds no intermediate function
    /// object for each request.
    /// </summary>
    [System.Serializable]
    internal sealed class HandlerInvoker2 : OptimizedClosures.FSharpFunc<FSharpFunc<HttpContext, System.Threading.Tasks.Task<FSharpOption<HttpContext>>>,
        HttpContext, System.Threading.Tasks.Task<FSharpOption<HttpContext>>>
    {
        [System.Diagnostics.DebuggerNonUserCode]
        internal HandlerInvoker2()
        {
        }
        /// <summary>
        /// The class has no fields, so this one shared instance serves every request and concurrent
        /// calls share no mutable state.
        /// </summary>
        internal static readonly HandlerInvoker2 Instance = new HandlerInvoker2();
        public override System.Threading.Tasks.Task<Microsoft.FSharp.Core.FSharpOption<Microsoft.AspNetCore.Http.HttpContext>> Invoke(FSharpFunc<HttpContext, System.Threading.Tasks.Task<FSharpOption<HttpContext>>> next, HttpContext ctx)
        {
            // BindAi takes a tuple rather than curried arguments and returns a function of two
            // more arguments, which InvokeFast applies in one step. Two separate wrappers of next
            // are built, one inside the tuple and one as the continuation, and both end in the
            // same next.
            return FSharpFunc<FSharpFunc<HttpContext, System.Threading.Tasks.Task<FSharpOption<HttpContext>>>, HttpContext>.InvokeFast(BindAi(new System.Tuple<FSharpFunc<HttpContext, System.Threading.Tasks.Task<FSharpOption<HttpContext>>>, HttpContext>(new DelegatingHandler6(next), ctx)), new DelegatingContextHandler(next), ctx);
        }
    }

    /// <summary>
    /// Captures one continuation; invoking it with a context gives the same result as invoking next
    /// directly.
    /// </summary>
    [System.Serializable]
    internal sealed class DelegatingHandler6 : FSharpFunc<HttpContext, System.Threading.Tasks.Task<FSharpOption<HttpContext>>>
    {
        /// <summary>
        /// Set once by the constructor and not reassigned anywhere in this class; the attribute
        /// hides it from debugger variable views.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public FSharpFunc<HttpContext, System.Threading.Tasks.Task<FSharpOption<HttpContext>>> next;
        [System.Diagnostics.DebuggerNonUserCode]
        internal DelegatingHandler6(FSharpFunc<HttpContext, System.Threading.Tasks.Task<FSharpOption<HttpContext>>> next)
        {
            this.next = next;
        }
        /// <summary>
        /// Forwards with no work before or after, so a None from next (not handled) or a Some
        /// context comes straight back to the caller.
        /// </summary>
        public override System.Threading.Tasks.Task<Microsoft.FSharp.Core.FSharpOption<Microsoft.AspNetCore.Http.HttpContext>> Invoke(HttpContext ctx)
        {
            return next.Invoke(ctx);
        }
    }

    /// <summary>
    /// Has the same shape as DelegatingHandler6; HandlerInvoker2 uses it as the continuation
    /// applied after BindAi returns, not as the one inside the tuple.
    /// </summary>
    [System.Serializable]
    internal sealed class DelegatingContextHandler : FSharpFunc<HttpContext, System.Threading.Tasks.Task<FSharpOption<HttpContext>>>
    {
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public FSharpFunc<HttpContext, System.Threading.Tasks.Task<FSharpOption<HttpContext>>> next;
        [System.Diagnostics.DebuggerNonUserCode]
        internal DelegatingContextHandler(FSharpFunc<HttpContext, System.Threading.Tasks.Task<FSharpOption<HttpContext>>> next)
        {
            this.next = next;
        }
        /// <summary>
        /// Returns next's task unchanged; any exception thrown synchronously by next reaches the
        /// caller.
        /// </summary>
        public override System.Threading.Tasks.Task<Microsoft.FSharp.Core.FSharpOption<Microsoft.AspNetCore.Http.HttpContext>> Invoke(HttpContext ctx)
        {
            return next.Invoke(ctx);
        }
    }

    /// <summary>
    /// Maps a string to a handler that still waits for next and ctx. Built once from a path, it can
    /// be reused for many requests.
    /// </summary>
    [System.Serializable]
    internal sealed class AiRoutePath : FSharpFunc<string,
        FSharpFunc<FSharpFunc<HttpContext, System.Threading.Tasks.Task<FSharpOption<HttpContext>>>,
            FSharpFunc<HttpContext, System.Threading.Tasks.Task<FSharpOption<HttpContext>>>>>
    {
        [System.Diagnostics.DebuggerNonUserCode]
        internal AiRoutePath()
        {
        }
        internal static readonly AiRoutePath Instance = new AiRoutePath();
        public override Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.FSharpFunc<Microsoft.AspNetCore.Http.HttpContext, System.Threading.Tasks.Task<Microsoft.FSharp.Core.FSharpOption<Microsoft.AspNetCore.Http.HttpContext>>>, Microsoft.FSharp.Core.FSharpFunc<Microsoft.AspNetCore.Http.HttpContext, System.Threading.Tasks.Task<Microsoft.FSharp.Core.FSharpOption<Microsoft.AspNetCore.Http.HttpContext>>>> Invoke(string path)
        {
            // The path reaches ComposeRoute unchanged, with string as the type argument; this
            // method does no check on it, not even for null or empty.
            return ComposeRoute<string>(path);
        }
    }

    /// <summary>
    /// Takes three arguments: a typed AiRequest, a continuation and a context. Curried, its type
    /// matches AiBinding's successHandler field.
    /// </summary>
    [System.Serializable]
    internal sealed class AiHandlers : OptimizedClosures.FSharpFunc<ServerTypes.AiRequest,
        FSharpFunc<HttpContext, System.Threading.Tasks.Task<FSharpOption<HttpContext>>>, HttpContext,
            System.Threading.Tasks.Task<FSharpOption<HttpContext>>>
    {
        [System.Diagnostics.DebuggerNonUserCode]
        internal AiHandlers()
        {
        }
        /// <summary>
        /// Stateless, so one shared instance is enough.
        /// </summary>
        internal static readonly AiHandlers Instance = new AiHandlers();
        public override System.Threading.Tasks.Task<Microsoft.FSharp.Core.FSharpOption<Microsoft.AspNetCore.Http.HttpContext>> Invoke(ServerTypes.AiRequest request, FSharpFunc<HttpContext, System.Threading.Tasks.Task<FSharpOption<HttpContext>>> next, HttpContext ctx)
        {
            // All work is done by HandleAiRequest; whether the request is answered or skipped
            // depends only on the task that method returns.
            return HandleAiRequest(request, next, ctx);
        }
    }

    /// <summary>
    /// Holds the two handlers TryBindJson needs for AiRequest. By their types, a failed parse
    /// reaches the error handler as a string, and a successful one reaches the success handler as
    /// an AiRequest value.
    /// </summary>
    [System.Serializable]
    internal sealed class AiBinding : OptimizedClosures.FSharpFunc<FSharpFunc<HttpContext, System.Threading.Tasks.Task<FSharpOption<HttpContext>>>, HttpContext,
        System.Threading.Tasks.Task<FSharpOption<HttpContext>>>
    {
        /// <summary>
        /// Given the error text, this function must itself produce the handler that answers the
        /// request.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public FSharpFunc<string, FSharpFunc<FSharpFunc<HttpContext, System.Threading.Tasks.Task<FSharpOption<HttpContext>>>,
                FSharpFunc<HttpContext, System.Threading.Tasks.Task<FSharpOption<HttpContext>>>>>
            parsingErrorHandler;
        /// <summary>
        /// Given the parsed AiRequest, this function returns the handler that then runs with next
        /// and ctx.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public FSharpFunc<ServerTypes.AiRequest, FSharpFunc<FSharpFunc<HttpContext, System.Threading.Tasks.Task<FSharpOption<HttpContext>>>,
                FSharpFunc<HttpContext, System.Threading.Tasks.Task<FSharpOption<HttpContext>>>>>
            successHandler;
        /// <summary>
        /// Both handlers are stored as given; nothing here rejects a null argument.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        internal AiBinding(FSharpFunc<string, FSharpFunc<FSharpFunc<HttpContext, System.Threading.Tasks.Task<FSharpOption<HttpContext>>>,
            FSharpFunc<HttpContext, System.Threading.Tasks.Task<FSharpOption<HttpContext>>>>> parsingErrorHandler, FSharpFunc<ServerTypes.AiRequest, FSharpFunc<FSharpFunc<HttpContext,
            System.Threading.Tasks.Task<FSharpOption<HttpContext>>>, FSharpFunc<HttpContext,
                System.Threading.Tasks.Task<FSharpOption<HttpContext>>>>> successHandler)
        {
            this.parsingErrorHandler = parsingErrorHandler;
            this.successHandler = successHandler;
        }
        /// <summary>
        /// No handler runs before this call, so each request is bound afresh and no parsed value is
        /// kept between requests.
        /// </summary>
        public override System.Threading.Tasks.Task<Microsoft.FSharp.Core.FSharpOption<Microsoft.AspNetCore.Http.HttpContext>> Invoke(FSharpFunc<HttpContext, System.Threading.Tasks.Task<FSharpOption<HttpContext>>> next, HttpContext ctx)
        {
            return Extensions.TryBindJson<ServerTypes.AiRequest>(parsingErrorHandler, successHandler, next, ctx);
        }
    }

    /// <summary>
    /// Matches one fixed route; the constant key is resolved through LookupString on every call
    /// rather than cached here.
    /// </summary>
    [System.Serializable]
    internal sealed class RouteMatcher2 : OptimizedClosures.FSharpFunc<FSharpFunc<HttpContext, System.Threading.Tasks.Task<FSharpOption<HttpContext>>>, HttpContext,
        System.Threading.Tasks.Task<FSharpOption<HttpContext>>>
    {
        [System.Diagnostics.DebuggerNonUserCode]
        internal RouteMatcher2()
        {
        }
        /// <summary>
        /// Stateless, so the shared instance can sit in the handler pipeline for every request.
        /// </summary>
        internal static readonly RouteMatcher2 Instance = new RouteMatcher2();
        public override System.Threading.Tasks.Task<Microsoft.FSharp.Core.FSharpOption<Microsoft.AspNetCore.Http.HttpContext>> Invoke(FSharpFunc<HttpContext, System.Threading.Tasks.Task<FSharpOption<HttpContext>>> next, HttpContext ctx)
        {
            // Giraffe's route compares the request path with the looked-up string. On a match it
            // continues with next; otherwise it returns a skipped result so later handlers can
            // try.
            return Routing.route(ResourceDecoder.LookupString(-1293295841), next, ctx);
        }
    }

    /// <summary>
    /// Follows the same two-wrapper pattern as HandlerInvoker2, but feeds BindAiModelResolve
    /// instead of BindAi.
    /// </summary>
    [System.Serializable]
    internal sealed class ChoiceHandler : OptimizedClosures.FSharpFunc<FSharpFunc<HttpContext, System.Threading.Tasks.Task<FSharpOption<HttpContext>>>,
        HttpContext, System.Threading.Tasks.Task<FSharpOption<HttpContext>>>
    {
        [System.Diagnostics.DebuggerNonUserCode]
        internal ChoiceHandler()
        {
        }
        internal static readonly ChoiceHandler Instance = new ChoiceHandler();
        public override System.Threading.Tasks.Task<Microsoft.FSharp.Core.FSharpOption<Microsoft.AspNetCore.Http.HttpContext>> Invoke(FSharpFunc<HttpContext, System.Threading.Tasks.Task<FSharpOption<HttpContext>>> next, HttpContext ctx)
        {
            // BindAiModelResolve receives the tuple of ChoiceFirstBranch and ctx. The function it
            // returns is then applied to ChoiceSecondBranch and the same ctx, so ctx is passed
            // twice.
            return FSharpFunc<FSharpFunc<HttpContext, System.Threading.Tasks.Task<FSharpOption<HttpContext>>>, HttpContext>.InvokeFast(BindAiModelResolve(new System.Tuple<FSharpFunc<HttpContext, System.Threading.Tasks.Task<FSharpOption<HttpContext>>>, HttpContext>(new ChoiceFirstBranch(next), ctx)), new ChoiceSecondBranch(next), ctx);
        }
    }

    /// <summary>
    /// Forwards to next; this is the wrapper that goes inside the tuple given to
    /// BindAiModelResolve.
    /// </summary>
    [System.Serializable]
    internal sealed class ChoiceFirstBranch : FSharpFunc<HttpContext, System.Threading.Tasks.Task<FSharpOption<HttpContext>>>
    {
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public FSharpFunc<HttpContext, System.Threading.Tasks.Task<FSharpOption<HttpContext>>> next;
        [System.Diagnostics.DebuggerNonUserCode]
        internal ChoiceFirstBranch(FSharpFunc<HttpContext, System.Threading.Tasks.Task<FSharpOption<HttpContext>>> next)
        {
            // The continuation is kept as given and used unchanged for every Invoke on this
            // object.
            this.next = next;
        }
        public override System.Threading.Tasks.Task<Microsoft.FSharp.Core.FSharpOption<Microsoft.AspNetCore.Http.HttpContext>> Invoke(HttpContext ctx)
        {
            return next.Invoke(ctx);
        }
    }

    /// <summary>
    /// Forwards to next; this is the continuation applied to the function that BindAiModelResolve
    /// returns.
    /// </summary>
    [System.Serializable]
    internal sealed class ChoiceSecondBranch : FSharpFunc<HttpContext, System.Threading.Tasks.Task<FSharpOption<HttpContext>>>
    {
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public FSharpFunc<HttpContext, System.Threading.Tasks.Task<FSharpOption<HttpContext>>> next;
        [System.Diagnostics.DebuggerNonUserCode]
        internal ChoiceSecondBranch(FSharpFunc<HttpContext, System.Threading.Tasks.Task<FSharpOption<HttpContext>>> next)
        {
            this.next = next;
        }
        public override System.Threading.Tasks.Task<Microsoft.FSharp.Core.FSharpOption<Microsoft.AspNetCore.Http.HttpContext>> Invoke(HttpContext ctx)
        {
            // Passes the task from next back unchanged, whether it holds a context or None.
            return next.Invoke(ctx);
        }
    }

    /// <summary>
    /// Behaves the same as AiRoutePath: both send the path to ComposeRoute&lt;string&gt;, but this
    /// one has its own singleton.
    /// </summary>
    [System.Serializable]
    internal sealed class AiModelResolveRoutePath : FSharpFunc<string,
        FSharpFunc<FSharpFunc<HttpContext, System.Threading.Tasks.Task<FSharpOption<HttpContext>>>,
            FSharpFunc<HttpContext, System.Threading.Tasks.Task<FSharpOption<HttpContext>>>>>
    {
        [System.Diagnostics.DebuggerNonUserCode]
        internal AiModelResolveRoutePath()
        {
        }
        internal static readonly AiModelResolveRoutePath Instance = new AiModelResolveRoutePath();
        public override Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.FSharpFunc<Microsoft.AspNetCore.Http.HttpContext, System.Threading.Tasks.Task<Microsoft.FSharp.Core.FSharpOption<Microsoft.AspNetCore.Http.HttpContext>>>, Microsoft.FSharp.Core.FSharpFunc<Microsoft.AspNetCore.Http.HttpContext, System.Threading.Tasks.Task<Microsoft.FSharp.Core.FSharpOption<Microsoft.AspNetCore.Http.HttpContext>>>> Invoke(string path)
        {
            // No check on path happens here; it goes to ComposeRoute as given.
            return ComposeRoute<string>(path);
        }
    }

    /// <summary>
    /// Typed counterpart of AiHandlers for AiModelResolveRequest; curried, its type matches
    /// AiModelResolveBinding's successHandler field.
    /// </summary>
    [System.Serializable]
    internal sealed class AiModelResolveHandlers : OptimizedClosures.FSharpFunc<ServerTypes.AiModelResolveRequest,
        FSharpFunc<HttpContext, System.Threading.Tasks.Task<FSharpOption<HttpContext>>>, HttpContext,
            System.Threading.Tasks.Task<FSharpOption<HttpContext>>>
    {
        [System.Diagnostics.DebuggerNonUserCode]
        internal AiModelResolveHandlers()
        {
        }
        internal static readonly AiModelResolveHandlers Instance = new AiModelResolveHandlers();
        public override System.Threading.Tasks.Task<Microsoft.FSharp.Core.FSharpOption<Microsoft.AspNetCore.Http.HttpContext>> Invoke(ServerTypes.AiModelResolveRequest request, FSharpFunc<HttpContext, System.Threading.Tasks.Task<FSharpOption<HttpContext>>> next, HttpContext ctx)
        {
            // Forwards request, next and ctx to HandleAiModelResolveRequest in the same order,
            // adding no handling of its own.
            return HandleAiModelResolveRequest(request, next, ctx);
        }
    }

    /// <summary>
    /// JSON binding for AiModelResolveRequest, built the same way as AiBinding but with the request
    /// type changed.
    /// </summary>
    [System.Serializable]
    internal sealed class AiModelResolveBinding : OptimizedClosures.FSharpFunc<FSharpFunc<HttpContext, System.Threading.Tasks.Task<FSharpOption<HttpContext>>>, HttpContext,
        System.Threading.Tasks.Task<FSharpOption<HttpContext>>>
    {
        /// <summary>
        /// Receives the text of a binding failure and returns the handler that responds to it.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public FSharpFunc<string, FSharpFunc<FSharpFunc<HttpContext, System.Threading.Tasks.Task<FSharpOption<HttpContext>>>,
                FSharpFunc<HttpContext, System.Threading.Tasks.Task<FSharpOption<HttpContext>>>>>
            parsingErrorHandler;
        /// <summary>
        /// Receives the parsed AiModelResolveRequest and returns the handler that runs next.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public FSharpFunc<ServerTypes.AiModelResolveRequest, FSharpFunc<FSharpFunc<HttpContext, System.Threading.Tasks.Task<FSharpOption<HttpContext>>>,
                FSharpFunc<HttpContext, System.Threading.Tasks.Task<FSharpOption<HttpContext>>>>>
            successHandler;
        [System.Diagnostics.DebuggerNonUserCode]
        internal AiModelResolveBinding(FSharpFunc<string, FSharpFunc<FSharpFunc<HttpContext, System.Threading.Tasks.Task<FSharpOption<HttpContext>>>,
            FSharpFunc<HttpContext, System.Threading.Tasks.Task<FSharpOption<HttpContext>>>>> parsingErrorHandler, FSharpFunc<ServerTypes.AiModelResolveRequest, FSharpFunc<FSharpFunc<HttpContext,
            System.Threading.Tasks.Task<FSharpOption<HttpContext>>>, FSharpFunc<HttpContext,
                System.Threading.Tasks.Task<FSharpOption<HttpContext>>>>> successHandler)
        {
            // Both handlers are stored before any request arrives; Invoke reads them but never
            // replaces them.
            this.parsingErrorHandler = parsingErrorHandler;
            this.successHandler = successHandler;
        }
        public override System.Threading.Tasks.Task<Microsoft.FSharp.Core.FSharpOption<Microsoft.AspNetCore.Http.HttpContext>> Invoke(FSharpFunc<HttpContext, System.Threading.Tasks.Task<FSharpOption<HttpContext>>> next, HttpContext ctx)
        {
            // The type argument decides the target type; changing it also requires a
            // successHandler that accepts the new type.
            return Extensions.TryBindJson<ServerTypes.AiModelResolveRequest>(parsingErrorHandler, successHandler, next, ctx);
        }
    }

    /// <summary>
    /// Route check like RouteMatcher2, but with a different constant key, so it matches its own
    /// path.
    /// </summary>
    [System.Serializable]
    internal sealed class ModelRouteMatcher : OptimizedClosures.FSharpFunc<FSharpFunc<HttpContext, System.Threading.Tasks.Task<FSharpOption<HttpContext>>>, HttpContext,
        System.Threading.Tasks.Task<FSharpOption<HttpContext>>>
    {
        [System.Diagnostics.DebuggerNonUserCode]
        internal ModelRouteMatcher()
        {
        }
        internal static readonly ModelRouteMatcher Instance = new ModelRouteMatcher();
        public override System.Threading.Tasks.Task<Microsoft.FSharp.Core.FSharpOption<Microsoft.AspNetCore.Http.HttpContext>> Invoke(FSharpFunc<HttpContext, System.Threading.Tasks.Task<FSharpOption<HttpContext>>> next, HttpContext ctx)
        {
            // On a match the request continues with next; otherwise Giraffe's route returns a
            // skipped result.
            return Routing.route(ResourceDecoder.LookupString(-1293295756), next, ctx);
        }
    }

    /// <summary>
    /// A third choice handler, using BindAiModelAdd, with ForwardHandler3 and ForwardContextHandler
    /// as its two wrappers of next.
    /// </summary>
    [System.Serializable]
    internal sealed class AltChoiceHandler : OptimizedClosures.FSharpFunc<FSharpFunc<HttpContext, System.Threading.Tasks.Task<FSharpOption<HttpContext>>>, HttpContext,
        System.Threading.Tasks.Task<FSharpOption<HttpContext>>>
    {
        [System.Diagnostics.DebuggerNonUserCode]
        internal AltChoiceHandler()
        {
        }
        internal static readonly AltChoiceHandler Instance = new AltChoiceHandler();
        public override System.Threading.Tasks.Task<Microsoft.FSharp.Core.FSharpOption<Microsoft.AspNetCore.Http.HttpContext>> Invoke(FSharpFunc<HttpContext, System.Threading.Tasks.Task<FSharpOption<HttpContext>>> next, HttpContext ctx)
        {
            // ForwardHandler3 goes into the tuple passed to BindAiModelAdd; ForwardContextHandler
            // and ctx are then applied to the function it returns, as in the other two choice
            // handlers.
            return FSharpFunc<FSharpFunc<HttpContext, System.Threading.Tasks.Task<FSharpOption<HttpContext>>>, HttpContext>.InvokeFast(BindAiModelAdd(new System.Tuple<FSharpFunc<HttpContext, System.Threading.Tasks.Task<FSharpOption<HttpContext>>>, HttpContext>(new ForwardHandler3(next), ctx)), new ForwardContextHandler(next), ctx);
        }
    }
}
