/*
 * Builds request handlers for two parallel chains. Each handler is an F# function object that
 * takes a continuation `next` and an HttpContext, and returns a task of an optional context. A
 * Guid factory (GuidHandlerFactory6 or GuidTagsFactory) creates a handler bound to one Guid. On
 * each request, that handler asks ServerCommand for a route handler keyed by the Guid and the
 * current request, then applies it to a forwarding wrapper around `next` and the same context. The
 * JSON handlers pass a string-taking error factory and a TagsRequest handler to
 * Extensions.TryBindJson. The chains differ only in which ServerCommand methods they reach:
 * HandleTagsRequest and CreateTagsRouteHandler, or their Alt counterparts.
 */
using Microsoft.AspNetCore.Http;
using Microsoft.FSharp.Core;
using System;
using System.Threading.Tasks;

namespace Renvato;

public static partial class ServerCommand
{
    internal sealed partial class ContextHandler : FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>
    {
        /// <summary>
        /// Keeps the continuation so that Invoke can pass each context straight to it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode]
        internal ContextHandler(FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>> next)
        {
            this.next = next;
        }

        /// <summary>
        /// Forwards ctx unchanged and returns next's task as it is, so any result, including an
        /// empty option, comes straight from next.
        /// </summary>
        public override Task<FSharpOption<HttpContext>> Invoke(HttpContext ctx)
        {
            return next.Invoke(ctx);
        }
    }

    /// <summary>
    /// Turns a string into a handler transformer by calling ComposeRoute&lt;string&gt;. Its type
    /// matches the parsingErrorHandler fields below, so an instance fits the string-taking handler
    /// slot passed to TryBindJson.
    /// </summary>
    [global::System.Serializable]
    internal sealed class StringRouteFactory : FSharpFunc<string, FSharpFunc<FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>, FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>>>
    {
        [global::System.Diagnostics.DebuggerNonUserCode]
        internal StringRouteFactory()
        {
        }

        public override FSharpFunc<FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>, FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>> Invoke(string content)
        {
            return ServerCommand.ComposeRoute<string>(content);
        }

        /// <summary>
        /// The factory holds no state, so one shared instance is enough and callers can use
        /// Instance instead of constructing new ones.
        /// </summary>
        internal static readonly StringRouteFactory Instance = new StringRouteFactory();
    }

    /// <summary>
    /// Curried success handler of three arguments (request, next, ctx). Deriving from the optimized
    /// closure base lets callers apply all three at once without building intermediate functions,
    /// while its type still matches the successHandler fields.
    /// </summary>
    [global::System.Serializable]
    internal sealed class TagsAltBinder : global::Microsoft.FSharp.Core.OptimizedClosures.FSharpFunc<ApiTypes.TagsRequest, FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>, HttpContext, Task<FSharpOption<HttpContext>>>
    {
        /// <summary>
        /// Guid captured at construction and passed to HandleTagsRequest on every call.
        /// </summary>
        public Guid guid;

        [global::System.Diagnostics.DebuggerNonUserCode]
        internal TagsAltBinder(Guid guid)
        {
            this.guid = guid;
        }

        /// <summary>
        /// Hands the whole request to HandleTagsRequest with the captured Guid; the parsed tags,
        /// continuation and context pass through untouched.
        /// </summary>
        public override Task<FSharpOption<HttpContext>> Invoke(ApiTypes.TagsRequest tags, FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>> next, HttpContext ctx)
        {
            return ServerCommand.HandleTagsRequest(guid, tags, next, ctx);
        }
    }

    /// <summary>
    /// Two-argument handler (next, ctx) that leaves binding the request JSON into a TagsRequest to
    /// TryBindJson. Which of the two stored handlers then runs is decided there, not here.
    /// </summary>
    [global::System.Serializable]
    internal sealed class ParsedTagsHandler : global::Microsoft.FSharp.Core.OptimizedClosures.FSharpFunc<FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>, HttpContext, Task<FSharpOption<HttpContext>>>
    {
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public FSharpFunc<string, FSharpFunc<FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>, FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>>>
            parsingErrorHandler;

        /// <summary>
        /// Takes the bound TagsRequest and yields the handler to run with next and ctx; a
        /// TagsAltBinder for one Guid has a type that fits here.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public FSharpFunc<ApiTypes.TagsRequest, FSharpFunc<FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>, FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>>>
            successHandler;

        [global::System.Diagnostics.DebuggerNonUserCode]
        internal ParsedTagsHandler(
            FSharpFunc<string, FSharpFunc<FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>, FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>>>
                parsingErrorHandler,
            FSharpFunc<ApiTypes.TagsRequest, FSharpFunc<FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>, FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>>>
                successHandler
        )
        {
            this.parsingErrorHandler = parsingErrorHandler;
            this.successHandler = successHandler;
        }

        /// <summary>
        /// Both stored handlers go on together with next and ctx, so the returned task is whatever
        /// TryBindJson produces from them.
        /// </summary>
        public override Task<FSharpOption<HttpContext>> Invoke(FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>> next, HttpContext ctx)
        {
            return Extensions.TryBindJson<ApiTypes.TagsRequest>(parsingErrorHandler, successHandler, next, ctx);
        }
    }

    /// <summary>
    /// Maps a Guid to a new GuidContextHandler. For example, two calls with the same Guid give two
    /// separate handlers that behave alike, since the Guid is the only state each one holds.
    /// </summary>
    [global::System.Serializable]
    internal sealed class GuidHandlerFactory6 : FSharpFunc<Guid, FSharpFunc<FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>, FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>>>
    {
        [global::System.Diagnostics.DebuggerNonUserCode]
        internal GuidHandlerFactory6()
        {
        }

        public override FSharpFunc<FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>, FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>> Invoke(Guid guid)
        {
            return new GuidContextHandler(guid);
        }

        internal static readonly GuidHandlerFactory6 Instance = new GuidHandlerFactory6();
    }

    /// <summary>
    /// Per-Guid handler that rebuilds its route handler on every request, because
    /// CreateTagsRouteHandler takes the current continuation and context as part of its input.
    /// </summary>
    [global::System.Serializable]
    internal sealed class GuidContextHandler : global::Microsoft.FSharp.Core.OptimizedClosures.FSharpFunc<FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>, HttpContext, Task<FSharpOption<HttpContext>>>
    {
        public Guid guid;

        [global::System.Diagnostics.DebuggerNonUserCode]
        internal GuidContextHandler(Guid guid)
        {
            this.guid = guid;
        }

        public override Task<FSharpOption<HttpContext>> Invoke(FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>> next, HttpContext ctx)
        {
            // CreateTagsRouteHandler receives the Guid and a tuple of (wrapped next, ctx) and
            // returns a curried handler. InvokeFast then applies that handler to a second wrapper
            // of next and the same ctx in one call. Both wrappers forward to the same next, so
            // whichever one the route handler calls, control reaches the original continuation.
            return FSharpFunc<
                FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>,
                HttpContext
            >.InvokeFast<Task<FSharpOption<HttpContext>>>(
                ServerCommand.CreateTagsRouteHandler(
                    guid,
                    new global::System.Tuple<FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>, HttpContext>(
                        new NextContextHandler(next),
                        ctx
                    )
                ),
                new ForwardContextHandler2(next),
                ctx
            );
        }
    }

    /// <summary>
    /// Forwarding wrapper around next, placed in the tuple given to CreateTagsRouteHandler.
    /// </summary>
    [global::System.Serializable]
    internal sealed class NextContextHandler : FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>
    {
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>> next;

        [global::System.Diagnostics.DebuggerNonUserCode]
        internal NextContextHandler(FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>> next)
        {
            this.next = next;
        }

        public override Task<FSharpOption<HttpContext>> Invoke(HttpContext ctx)
        {
            return next.Invoke(ctx);
        }
    }

    /// <summary>
    /// Forwarding wrapper around next, used as the continuation argument that InvokeFast applies.
    /// It behaves the same as NextContextHandler.
    /// </summary>
    [global::System.Serializable]
    internal sealed class ForwardContextHandler2 : FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>
    {
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>> next;

        [global::System.Diagnostics.DebuggerNonUserCode]
        internal ForwardContextHandler2(FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>> next)
        {
            this.next = next;
        }

        public override Task<FSharpOption<HttpContext>> Invoke(HttpContext ctx)
        {
            return next.Invoke(ctx);
        }
    }

    /// <summary>
    /// Same mapping as StringRouteFactory: the string goes to ComposeRoute&lt;string&gt; and the
    /// resulting transformer is returned.
    /// </summary>
    [global::System.Serializable]
    internal sealed class StringBindingFactory : FSharpFunc<string, FSharpFunc<FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>, FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>>>
    {
        [global::System.Diagnostics.DebuggerNonUserCode]
        internal StringBindingFactory()
        {
        }

        public override FSharpFunc<FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>, FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>>
            Invoke(string content)
        {
            return ServerCommand.ComposeRoute<string>(content);
        }

        internal static readonly StringBindingFactory Instance = new StringBindingFactory();
    }

    /// <summary>
    /// Alt counterpart of TagsAltBinder, with the same captured Guid and argument order, but each
    /// call goes to HandleTagsRequestAlt.
    /// </summary>
    [global::System.Serializable]
    internal sealed class TagsGuidContextHandler : global::Microsoft.FSharp.Core.OptimizedClosures.FSharpFunc<ApiTypes.TagsRequest, FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>, HttpContext, Task<FSharpOption<HttpContext>>>
    {
        public Guid guid;

        [global::System.Diagnostics.DebuggerNonUserCode]
        internal TagsGuidContextHandler(Guid guid)
        {
            this.guid = guid;
        }

        public override Task<FSharpOption<HttpContext>> Invoke(ApiTypes.TagsRequest tags, FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>> next, HttpContext ctx)
        {
            return ServerCommand.HandleTagsRequestAlt(guid, tags, next, ctx);
        }
    }

    /// <summary>
    /// Same binding step as ParsedTagsHandler: both stored handlers go with next and ctx to
    /// TryBindJson, which decides which one runs.
    /// </summary>
    [global::System.Serializable]
    internal sealed class ParsedTagsContextHandler : global::Microsoft.FSharp.Core.OptimizedClosures.FSharpFunc<FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>, HttpContext, Task<FSharpOption<HttpContext>>>
    {
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public FSharpFunc<string, FSharpFunc<FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>, FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>>>
            parsingErrorHandler;

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public FSharpFunc<ApiTypes.TagsRequest, FSharpFunc<FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>, FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>>>
            successHandler;

        [global::System.Diagnostics.DebuggerNonUserCode]
        internal ParsedTagsContextHandler(
            FSharpFunc<string, FSharpFunc<FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>, FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>>>
                parsingErrorHandler,
            FSharpFunc<ApiTypes.TagsRequest, FSharpFunc<FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>, FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>>>
                successHandler
        )
        {
            this.parsingErrorHandler = parsingErrorHandler;
            this.successHandler = successHandler;
        }

        public override Task<FSharpOption<HttpContext>> Invoke(FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>> next, HttpContext ctx)
        {
            return Extensions.TryBindJson<ApiTypes.TagsRequest>(parsingErrorHandler, successHandler, next, ctx);
        }
    }

    /// <summary>
    /// Guid factory for the Alt chain; each call returns a new GuidTagsContextHandler that holds
    /// that Guid.
    /// </summary>
    [global::System.Serializable]
    internal sealed class GuidTagsFactory : FSharpFunc<Guid, FSharpFunc<FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>, FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>>>
    {
        [global::System.Diagnostics.DebuggerNonUserCode]
        internal GuidTagsFactory()
        {
        }

        public override FSharpFunc<FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>, FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>> Invoke(Guid guid)
        {
            return new GuidTagsContextHandler(guid);
        }

        internal static readonly GuidTagsFactory Instance = new GuidTagsFactory();
    }

    [global::System.Serializable]
    internal sealed class GuidTagsContextHandler : global::Microsoft.FSharp.Core.OptimizedClosures.FSharpFunc<FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>, HttpContext, Task<FSharpOption<HttpContext>>>
    {
        public Guid guid;

        [global::System.Diagnostics.DebuggerNonUserCode]
        internal GuidTagsContextHandler(Guid guid)
        {
            this.guid = guid;
        }

        public override Task<FSharpOption<HttpContext>> Invoke(FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>> next, HttpContext ctx)
        {
            // Mirrors GuidContextHandler but calls CreateTagsRouteAltHandler, with
            // ChainedContextHandler inside the tuple and ResultContextHandler as the continuation
            // argument. The per-request rebuild and the order of applying the two wrappers are the
            // same as in the other chain.
            return FSharpFunc<
                FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>,
                HttpContext
            >.InvokeFast<Task<FSharpOption<HttpContext>>>(
                ServerCommand.CreateTagsRouteAltHandler(
                    guid,
                    new global::System.Tuple<FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>, HttpContext>(
                        new ChainedContextHandler(next),
                        ctx
                    )
                ),
                new ResultContextHandler(next),
                ctx
            );
        }
    }

    /// <summary>
    /// Forwarding wrapper around next, placed in the tuple passed to CreateTagsRouteAltHandler.
    /// </summary>
    [global::System.Serializable]
    internal sealed class ChainedContextHandler : FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>
    {
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>> next;

        [global::System.Diagnostics.DebuggerNonUserCode]
        internal ChainedContextHandler(FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>> next)
        {
            this.next = next;
        }

        public override Task<FSharpOption<HttpContext>> Invoke(HttpContext ctx)
        {
            return next.Invoke(ctx);
        }
    }

    /// <summary>
    /// Forwarding wrapper around next, applied as the continuation by InvokeFast in
    /// GuidTagsContextHandler.
    /// </summary>
    [global::System.Serializable]
    internal sealed class ResultContextHandler : FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>
    {
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>> next;

        [global::System.Diagnostics.DebuggerNonUserCode]
        internal ResultContextHandler(FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>> next)
        {
            this.next = next;
        }

        public override Task<FSharpOption<HttpContext>> Invoke(HttpContext ctx)
        {
            return next.Invoke(ctx);
        }
    }

    /// <summary>
    /// Third stateless string factory, behaving like StringRouteFactory and StringBindingFactory:
    /// each call returns ComposeRoute&lt;string&gt;(content).
    /// </summary>
    [global::System.Serializable]
    internal sealed class StringParamFactory : FSharpFunc<string, FSharpFunc<FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>, FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>>>
    {
        [global::System.Diagnostics.DebuggerNonUserCode]
        internal StringParamFactory()
        {
        }

        public override FSharpFunc<FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>, FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>>
            Invoke(string content)
        {
            return ServerCommand.ComposeRoute<string>(content);
        }

        internal static readonly StringParamFactory Instance = new StringParamFactory();
    }
}
