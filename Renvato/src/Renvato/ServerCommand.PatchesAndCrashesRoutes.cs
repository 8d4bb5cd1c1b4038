/*
 * Adapts the patches, crashes and crash-capture handling to Giraffe by expressing each step as an
 * F# function object, so the pieces can be chained as HttpHandlers (a function from the next
 * HttpFunc to an HttpFunc). Route matchers compare the request path with a string from
 * ResourceDecoder and then either continue or skip. Binding handlers give Extensions.BindJson a
 * request type, a string-taking error handler and a request-taking success handler, and the
 * handler holders pass the request, next and context on to HandlePatches or HandleCrashes. The two
 * pipeline classes build a route from a tuple of a wrapped next and the context, then run it with
 * a second wrapper of the same next. Every type without fields is reached through a static
 * Instance, while the types with fields capture the handlers or the next function they forward to.
 */
using System;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Builder;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;
using Microsoft.AspNetCore.Hosting;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.Logging;
using Microsoft.AspNetCore.Http;
using FSharp.Json;
using static Renvato.ServerTypes;

namespace Renvato
{
    public static partial class ServerCommand
    {
        /// <summary>
        /// Three-argument closure that takes a PatchesRequest, the next HttpFunc and the
        /// HttpContext together. As an OptimizedClosures subclass it can be called with all three
        /// arguments at once, with no intermediate partial-application objects.
        /// </summary>
        internal sealed class PatchesHandlerHolder : Microsoft.FSharp.Core.OptimizedClosures.FSharpFunc<ServerTypes.PatchesRequest, Microsoft.FSharp.Core.FSharpFunc<Microsoft.AspNetCore.Http.HttpContext, System.Threading.Tasks.Task<Microsoft.FSharp.Core.FSharpOption<Microsoft.AspNetCore.Http.HttpContext>>>, Microsoft.AspNetCore.Http.HttpContext, System.Threading.Tasks.Task<Microsoft.FSharp.Core.FSharpOption<Microsoft.AspNetCore.Http.HttpContext>>>
        {
            internal PatchesHandlerHolder()
            {

            }
            /// <summary>
            /// Shared instance. The class has no fields, so one object can serve every request at
            /// the same time.
            /// </summary>
            internal static readonly ServerCommand.PatchesHandlerHolder Instance = new ServerCommand.PatchesHandlerHolder();
            /// <summary>
            /// Does no work of its own. The request, the continuation and the context go unchanged
            /// to HandlePatches, and its task is returned as this handler's result.
            /// </summary>
            public override global::System.Threading.Tasks.Task<global::Microsoft.FSharp.Core.FSharpOption<global::Microsoft.AspNetCore.Http.HttpContext>> Invoke(ServerTypes.PatchesRequest m, global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.AspNetCore.Http.HttpContext, global::System.Threading.Tasks.Task<global::Microsoft.FSharp.Core.FSharpOption<global::Microsoft.AspNetCore.Http.HttpContext>>> next, global::Microsoft.AspNetCore.Http.HttpContext ctx)
            {
                return ServerCommand.HandlePatches(m, next, ctx);
            }
        }
        /// <summary>
        /// Pairs a failure handler with a success handler and hands both to Extensions.BindJson for
        /// the PatchesRequest type. Unlike the stateless holders, each instance is built with its
        /// own pair, so it has no shared Instance.
        /// </summary>
        internal sealed class PatchesBindingHandler : Microsoft.FSharp.Core.OptimizedClosures.FSharpFunc<Microsoft.FSharp.Core.FSharpFunc<Microsoft.AspNetCore.Http.HttpContext, System.Threading.Tasks.Task<Microsoft.FSharp.Core.FSharpOption<Microsoft.AspNetCore.Http.HttpContext>>>, Microsoft.AspNetCore.Http.HttpContext, System.Threading.Tasks.Task<Microsoft.FSharp.Core.FSharpOption<Microsoft.AspNetCore.Http.HttpContext>>>
        {
            /// <summary>
            /// Takes a string and yields an HttpHandler. It is passed to BindJson next to
            /// successHandler and matches BindJson's error-handler slot.
            /// </summary>
            public global::Microsoft.FSharp.Core.FSharpFunc<string, global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Core.FSharpFunc<Microsoft.AspNetCore.Http.HttpContext, global::System.Threading.Tasks.Task<global::Microsoft.FSharp.Core.FSharpOption<global::Microsoft.AspNetCore.Http.HttpContext>>>, global::Microsoft.FSharp.Core.FSharpFunc<Microsoft.AspNetCore.Http.HttpContext, global::System.Threading.Tasks.Task<global::Microsoft.FSharp.Core.FSharpOption<global::Microsoft.AspNetCore.Http.HttpContext>>>>> parsingErrorHandler;

            /// <summary>
            /// Takes a bound PatchesRequest and yields an HttpHandler. A closure such as
            /// PatchesHandlerHolder.Instance fits this shape, because a three-argument optimized
            /// closure can also be applied one argument at a time.
            /// </summary>
            public global::Microsoft.FSharp.Core.FSharpFunc<ServerTypes.PatchesRequest, global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Core.FSharpFunc<Microsoft.AspNetCore.Http.HttpContext, global::System.Threading.Tasks.Task<global::Microsoft.FSharp.Core.FSharpOption<global::Microsoft.AspNetCore.Http.HttpContext>>>, global::Microsoft.FSharp.Core.FSharpFunc<Microsoft.AspNetCore.Http.HttpContext, global::System.Threading.Tasks.Task<global::Microsoft.FSharp.Core.FSharpOption<global::Microsoft.AspNetCore.Http.HttpContext>>>>> successHandler;

            /// <summary>
            /// Stores both handlers as given. Nothing is checked here, so a null handler only shows
            /// up when BindJson tries to use it.
            /// </summary>
            internal PatchesBindingHandler(global::Microsoft.FSharp.Core.FSharpFunc<string, global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Core.FSharpFunc<Microsoft.AspNetCore.Http.HttpContext, global::System.Threading.Tasks.Task<global::Microsoft.FSharp.Core.FSharpOption<global::Microsoft.AspNetCore.Http.HttpContext>>>, global::Microsoft.FSharp.Core.FSharpFunc<Microsoft.AspNetCore.Http.HttpContext, global::System.Threading.Tasks.Task<global::Microsoft.FSharp.Core.FSharpOption<global::Microsoft.AspNetCore.Http.HttpContext>>>>> parsingErrorHandler
            , global::Microsoft.FSharp.Core.FSharpFunc<ServerTypes.PatchesRequest, global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Core.FSharpFunc<Microsoft.AspNetCore.Http.HttpContext, global::System.Threading.Tasks.Task<global::Microsoft.FSharp.Core.FSharpOption<global::Microsoft.AspNetCore.Http.HttpContext>>>, global::Microsoft.FSharp.Core.FSharpFunc<Microsoft.AspNetCore.Http.HttpContext, global::System.Threading.Tasks.Task<global::Microsoft.FSharp.Core.FSharpOption<global::Microsoft.AspNetCore.Http.HttpContext>>>>> successHandler)
            {
                this.parsingErrorHandler = parsingErrorHandler;
                this.successHandler = successHandler;
            }
            /// <summary>
            /// The two-argument form of an HttpHandler. The stored handlers, next and ctx go in a
            /// single BindJson call, and BindJson's task is returned unchanged.
            /// </summary>
            public override global::System.Threading.Tasks.Task<global::Microsoft.FSharp.Core.FSharpOption<global::Microsoft.AspNetCore.Http.HttpContext>> Invoke(global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.AspNetCore.Http.HttpContext, global::System.Threading.Tasks.Task<global::Microsoft.FSharp.Core.FSharpOption<global::Microsoft.AspNetCore.Http.HttpContext>>> next, global::Microsoft.AspNetCore.Http.HttpContext ctx)
            {
                return Extensions.BindJson<PatchesRequest>(parsingErrorHandler, successHandler, next, ctx);
            }
        }
        /// <summary>
        /// Path filter for the patches route, written as an HttpHandler with no state of its own.
        /// </summary>
        internal sealed class PatchesRouteMatcher : Microsoft.FSharp.Core.OptimizedClosures.FSharpFunc<Microsoft.FSharp.Core.FSharpFunc<Microsoft.AspNetCore.Http.HttpContext, System.Threading.Tasks.Task<Microsoft.FSharp.Core.FSharpOption<Microsoft.AspNetCore.Http.HttpContext>>>, Microsoft.AspNetCore.Http.HttpContext, System.Threading.Tasks.Task<Microsoft.FSharp.Core.FSharpOption<Microsoft.AspNetCore.Http.HttpContext>>>
        {
            internal PatchesRouteMatcher()
            {

            }
            internal static readonly ServerCommand.PatchesRouteMatcher Instance = new ServerCommand.PatchesRouteMatcher();
            /// <summary>
            /// a is the HttpFunc to continue with when the path matches, and b is the current
            /// request context.
            /// </summary>
            public override global::System.Threading.Tasks.Task<global::Microsoft.FSharp.Core.FSharpOption<global::Microsoft.AspNetCore.Http.HttpContext>> Invoke(global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.AspNetCore.Http.HttpContext, global::System.Threading.Tasks.Task<global::Microsoft.FSharp.Core.FSharpOption<global::Microsoft.AspNetCore.Http.HttpContext>>> a, global::Microsoft.AspNetCore.Http.HttpContext b)
            {
                // Giraffe's route compares the request path with the looked-up string. If it
                // matches, a runs with b. Any other path gives a completed task holding None,
                // which tells an enclosing choose to try its next option.
                return Giraffe.Routing.route(
                ResourceDecoder.LookupString(-1293295743),
                a, b);
            }
        }
        /// <summary>
        /// Runs the crashes route for one request. It has no fields and gets everything it needs
        /// from the next and ctx passed to Invoke.
        /// </summary>
        internal sealed class HandlerPipeline2 : Microsoft.FSharp.Core.OptimizedClosures.FSharpFunc<Microsoft.FSharp.Core.FSharpFunc<Microsoft.AspNetCore.Http.HttpContext, System.Threading.Tasks.Task<Microsoft.FSharp.Core.FSharpOption<Microsoft.AspNetCore.Http.HttpContext>>>, Microsoft.AspNetCore.Http.HttpContext, System.Threading.Tasks.Task<Microsoft.FSharp.Core.FSharpOption<Microsoft.AspNetCore.Http.HttpContext>>>
        {
            internal HandlerPipeline2()
            {

            }
            internal static readonly ServerCommand.HandlerPipeline2 Instance = new ServerCommand.HandlerPipeline2();
            /// <summary>
            /// next is the continuation for the whole pipeline. It is wrapped twice, once going
            /// into the route's construction and once into the built route's call.
            /// </summary>
            public override global::System.Threading.Tasks.Task<global::Microsoft.FSharp.Core.FSharpOption<global::Microsoft.AspNetCore.Http.HttpContext>> Invoke(global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.AspNetCore.Http.HttpContext, global::System.Threading.Tasks.Task<global::Microsoft.FSharp.Core.FSharpOption<global::Microsoft.AspNetCore.Http.HttpContext>>> next, global::Microsoft.AspNetCore.Http.HttpContext ctx)
            {
                // CreateCrashesRoute gets a tuple of a ForwardingHandler3 around next and the
                // context, and returns a curried function. InvokeFast then applies that function
                // to a ForwardingFunc around next and the same ctx. If the returned function is an
                // optimized two-argument closure, InvokeFast makes one Invoke(func, ctx) call.
                // Otherwise it applies the first argument and then the second.
                var newCtx=Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.FSharpFunc<Microsoft.AspNetCore.Http.HttpContext, global::System.Threading.Tasks.Task<global::Microsoft.FSharp.Core.FSharpOption<global::Microsoft.AspNetCore.Http.HttpContext>>>, global::Microsoft.AspNetCore.Http.HttpContext>.InvokeFast<
                global::System.Threading.Tasks.Task<global::Microsoft.FSharp.Core.FSharpOption<global::Microsoft.AspNetCore.Http.HttpContext>>>(
                ServerCommand.CreateCrashesRoute(
                    new Tuple<
                        Microsoft.FSharp.Core.FSharpFunc<Microsoft.AspNetCore.Http.HttpContext, global::System.Threading.Tasks.Task<global::Microsoft.FSharp.Core.FSharpOption<global::Microsoft.AspNetCore.Http.HttpContext>>>
                        ,HttpContext>(
                            new ForwardingHandler3(next),
                            ctx
                        )
                        ),
                new ForwardingFunc(next),ctx);
                
                // The value is the task from the built route, so completing with None or Some here
                // is decided entirely by that route.
                return newCtx;
            }
        }
        /// <summary>
        /// Wraps a captured next as a separate F# function object, the one placed in the tuple for
        /// CreateCrashesRoute.
        /// </summary>
        internal sealed class ForwardingHandler3 : Microsoft.FSharp.Core.FSharpFunc<Microsoft.AspNetCore.Http.HttpContext, System.Threading.Tasks.Task<Microsoft.FSharp.Core.FSharpOption<Microsoft.AspNetCore.Http.HttpContext>>>
        {
            /// <summary>
            /// Continuation captured when the pipeline runs. It stays the same for the wrapper's
            /// lifetime.
            /// </summary>
            public Microsoft.FSharp.Core.FSharpFunc<Microsoft.AspNetCore.Http.HttpContext, System.Threading.Tasks.Task<Microsoft.FSharp.Core.FSharpOption<Microsoft.AspNetCore.Http.HttpContext>>> next;

            internal ForwardingHandler3(Microsoft.FSharp.Core.FSharpFunc<Microsoft.AspNetCore.Http.HttpContext, System.Threading.Tasks.Task<Microsoft.FSharp.Core.FSharpOption<Microsoft.AspNetCore.Http.HttpContext>>> next)
            {
                this.next = next;
            }
            /// <summary>
            /// Forwards the context unchanged, so calling this wrapper behaves the same as calling
            /// next directly.
            /// </summary>
            public override global::System.Threading.Tasks.Task<global::Microsoft.FSharp.Core.FSharpOption<global::Microsoft.AspNetCore.Http.HttpContext>> Invoke(Microsoft.AspNetCore.Http.HttpContext a00)
            {
                return this.next.Invoke(a00);
            }
        }
        /// <summary>
        /// Second wrapper around the same next, passed as the continuation argument when the built
        /// crashes route is invoked.
        /// </summary>
        internal sealed class ForwardingFunc : Microsoft.FSharp.Core.FSharpFunc<Microsoft.AspNetCore.Http.HttpContext, System.Threading.Tasks.Task<Microsoft.FSharp.Core.FSharpOption<Microsoft.AspNetCore.Http.HttpContext>>>
        {
            /// <summary>
            /// Same continuation the paired ForwardingHandler3 holds for a given pipeline call.
            /// </summary>
            public Microsoft.FSharp.Core.FSharpFunc<Microsoft.AspNetCore.Http.HttpContext, System.Threading.Tasks.Task<Microsoft.FSharp.Core.FSharpOption<Microsoft.AspNetCore.Http.HttpContext>>> next;

            internal ForwardingFunc(Microsoft.FSharp.Core.FSharpFunc<Microsoft.AspNetCore.Http.HttpContext, System.Threading.Tasks.Task<Microsoft.FSharp.Core.FSharpOption<Microsoft.AspNetCore.Http.HttpContext>>> next)
            {
                this.next = next;
            }
            /// <summary>
            /// Pure pass-through: b00 goes to next, and next's task is the result.
            /// </summary>
            public override global::System.Threading.Tasks.Task<global::Microsoft.FSharp.Core.FSharpOption<global::Microsoft.AspNetCore.Http.HttpContext>> Invoke(Microsoft.AspNetCore.Http.HttpContext b00)
            {
                return this.next.Invoke(b00);
            }
        }
        /// <summary>
        /// Maps a string to an HttpHandler by calling ComposeRoute with the string type argument.
        /// It has the same shape as parsingErrorHandler, so it can fill that slot.
        /// </summary>
        internal sealed class CrashesRouteHolder : Microsoft.FSharp.Core.FSharpFunc<string, Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.FSharpFunc<Microsoft.AspNetCore.Http.HttpContext, System.Threading.Tasks.Task<Microsoft.FSharp.Core.FSharpOption<Microsoft.AspNetCore.Http.HttpContext>>>, Microsoft.FSharp.Core.FSharpFunc<Microsoft.AspNetCore.Http.HttpContext, System.Threading.Tasks.Task<Microsoft.FSharp.Core.FSharpOption<Microsoft.AspNetCore.Http.HttpContext>>>>>
        {
            internal CrashesRouteHolder()
            {

            }
            internal static readonly ServerCommand.CrashesRouteHolder Instance = new ServerCommand.CrashesRouteHolder();
            /// <summary>
            /// Each call builds a fresh handler from ComposeRoute&lt;string&gt;. This singleton
            /// keeps no state between calls.
            /// </summary>
            public override global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Core.FSharpFunc<Microsoft.AspNetCore.Http.HttpContext, global::System.Threading.Tasks.Task<global::Microsoft.FSharp.Core.FSharpOption<global::Microsoft.AspNetCore.Http.HttpContext>>>, global::Microsoft.FSharp.Core.FSharpFunc<Microsoft.AspNetCore.Http.HttpContext, global::System.Threading.Tasks.Task<global::Microsoft.FSharp.Core.FSharpOption<global::Microsoft.AspNetCore.Http.HttpContext>>>> Invoke(string a)
            {
                return ServerCommand.ComposeRoute<string>(a);
            }
        }
        /// <summary>
        /// Crashes counterpart of PatchesHandlerHolder. It takes a CrashesRequest, the next
        /// HttpFunc and the context as a single three-argument call.
        /// </summary>
        internal sealed class CrashesHandlerHolder : Microsoft.FSharp.Core.OptimizedClosures.FSharpFunc<ServerTypes.CrashesRequest, Microsoft.FSharp.Core.FSharpFunc<Microsoft.AspNetCore.Http.HttpContext, System.Threading.Tasks.Task<Microsoft.FSharp.Core.FSharpOption<Microsoft.AspNetCore.Http.HttpContext>>>, Microsoft.AspNetCore.Http.HttpContext, System.Threading.Tasks.Task<Microsoft.FSharp.Core.FSharpOption<Microsoft.AspNetCore.Http.HttpContext>>>
        {
            internal CrashesHandlerHolder()
            {

            }
            internal static readonly ServerCommand.CrashesHandlerHolder Instance = new ServerCommand.CrashesHandlerHolder();
            /// <summary>
            /// Gives the request, continuation and context to HandleCrashes and returns its task
            /// directly, with no work before or after.
            /// </summary>
            public override global::System.Threading.Tasks.Task<global::Microsoft.FSharp.Core.FSharpOption<global::Microsoft.AspNetCore.Http.HttpContext>> Invoke(ServerTypes.CrashesRequest m, global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.AspNetCore.Http.HttpContext, global::System.Threading.Tasks.Task<global::Microsoft.FSharp.Core.FSharpOption<global::Microsoft.AspNetCore.Http.HttpContext>>> next, global::Microsoft.AspNetCore.Http.HttpContext ctx)
            {
                return ServerCommand.HandleCrashes(m, next, ctx);
            }
        }
        /// <summary>
        /// Crashes counterpart of PatchesBindingHandler. Each instance holds its own handler pair
        /// for BindJson over CrashesRequest.
        /// </summary>
        internal sealed class CrashesBindingHandler : Microsoft.FSharp.Core.OptimizedClosures.FSharpFunc<Microsoft.FSharp.Core.FSharpFunc<Microsoft.AspNetCore.Http.HttpContext, System.Threading.Tasks.Task<Microsoft.FSharp.Core.FSharpOption<Microsoft.AspNetCore.Http.HttpContext>>>, Microsoft.AspNetCore.Http.HttpContext, System.Threading.Tasks.Task<Microsoft.FSharp.Core.FSharpOption<Microsoft.AspNetCore.Http.HttpContext>>>
        {
            /// <summary>
            /// String-to-HttpHandler function that fills BindJson's error-handler position.
            /// </summary>
            public global::Microsoft.FSharp.Core.FSharpFunc<string, global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Core.FSharpFunc<Microsoft.AspNetCore.Http.HttpContext, global::System.Threading.Tasks.Task<global::Microsoft.FSharp.Core.FSharpOption<global::Microsoft.AspNetCore.Http.HttpContext>>>, global::Microsoft.FSharp.Core.FSharpFunc<Microsoft.AspNetCore.Http.HttpContext, global::System.Threading.Tasks.Task<global::Microsoft.FSharp.Core.FSharpOption<global::Microsoft.AspNetCore.Http.HttpContext>>>>> parsingErrorHandler;

            /// <summary>
            /// Runs with the bound CrashesRequest. A closure like CrashesHandlerHolder.Instance
            /// matches this type when applied one argument at a time.
            /// </summary>
            public global::Microsoft.FSharp.Core.FSharpFunc<ServerTypes.CrashesRequest, global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Core.FSharpFunc<Microsoft.AspNetCore.Http.HttpContext, global::System.Threading.Tasks.Task<global::Microsoft.FSharp.Core.FSharpOption<global::Microsoft.AspNetCore.Http.HttpContext>>>, global::Microsoft.FSharp.Core.FSharpFunc<Microsoft.AspNetCore.Http.HttpContext, global::System.Threading.Tasks.Task<global::Microsoft.FSharp.Core.FSharpOption<global::Microsoft.AspNetCore.Http.HttpContext>>>>> successHandler;

            internal CrashesBindingHandler(global::Microsoft.FSharp.Core.FSharpFunc<string, global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Core.FSharpFunc<Microsoft.AspNetCore.Http.HttpContext, global::System.Threading.Tasks.Task<global::Microsoft.FSharp.Core.FSharpOption<global::Microsoft.AspNetCore.Http.HttpContext>>>, global::Microsoft.FSharp.Core.FSharpFunc<Microsoft.AspNetCore.Http.HttpContext, global::System.Threading.Tasks.Task<global::Microsoft.FSharp.Core.FSharpOption<global::Microsoft.AspNetCore.Http.HttpContext>>>>> parsingErrorHandler
            , global::Microsoft.FSharp.Core.FSharpFunc<ServerTypes.CrashesRequest, global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Core.FSharpFunc<Microsoft.AspNetCore.Http.HttpContext, global::System.Threading.Tasks.Task<global::Microsoft.FSharp.Core.FSharpOption<global::Microsoft.AspNetCore.Http.HttpContext>>>, global::Microsoft.FSharp.Core.FSharpFunc<Microsoft.AspNetCore.Http.HttpContext, global::System.Threading.Tasks.Task<global::Microsoft.FSharp.Core.FSharpOption<global::Microsoft.AspNetCore.Http.HttpContext>>>>> successHandler)
            {
                this.parsingErrorHandler = parsingErrorHandler;
                this.successHandler = successHandler;
            }
            /// <summary>
            /// One BindJson call with the stored handlers, next and ctx. Which handler runs, and
            /// what it returns, is left to BindJson.
            /// </summary>
            public override global::System.Threading.Tasks.Task<global::Microsoft.FSharp.Core.FSharpOption<global::Microsoft.AspNetCore.Http.HttpContext>> Invoke(global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.AspNetCore.Http.HttpContext, global::System.Threading.Tasks.Task<global::Microsoft.FSharp.Core.FSharpOption<global::Microsoft.AspNetCore.Http.HttpContext>>> next, global::Microsoft.AspNetCore.Http.HttpContext ctx)
            {
                return Extensions.BindJson<CrashesRequest>(parsingErrorHandler, successHandler, next, ctx);
            }
        }
        /// <summary>
        /// Path filter for the crashes route. Its path comes from a different ResourceDecoder key
        /// than PatchesRouteMatcher's.
        /// </summary>
        internal sealed class CrashesRouteMatcher : Microsoft.FSharp.Core.OptimizedClosures.FSharpFunc<Microsoft.FSharp.Core.FSharpFunc<Microsoft.AspNetCore.Http.HttpContext, System.Threading.Tasks.Task<Microsoft.FSharp.Core.FSharpOption<Microsoft.AspNetCore.Http.HttpContext>>>, Microsoft.AspNetCore.Http.HttpContext, System.Threading.Tasks.Task<Microsoft.FSharp.Core.FSharpOption<Microsoft.AspNetCore.Http.HttpContext>>>
        {
            internal CrashesRouteMatcher()
            {

            }
            internal static readonly ServerCommand.CrashesRouteMatcher Instance = new ServerCommand.CrashesRouteMatcher();
            /// <summary>
            /// a runs only when the path matches, and b is the request context.
            /// </summary>
            public override global::System.Threading.Tasks.Task<global::Microsoft.FSharp.Core.FSharpOption<global::Microsoft.AspNetCore.Http.HttpContext>> Invoke(global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.AspNetCore.Http.HttpContext, global::System.Threading.Tasks.Task<global::Microsoft.FSharp.Core.FSharpOption<global::Microsoft.AspNetCore.Http.HttpContext>>> a, global::Microsoft.AspNetCore.Http.HttpContext b)
            {
                // Same rule as the patches matcher: an equal path continues with a, and any other
                // path yields a task of None so routing can move on.
                return Giraffe.Routing.route(
                ResourceDecoder.LookupString(-1293296348),
                a, b);
            }
        }
        /// <summary>
        /// Same two-step shape as HandlerPipeline2, but the route comes from
        /// CreateCrashCaptureRoute and uses the Capture wrapper classes.
        /// </summary>
        internal sealed class CaptureHandlerPipeline : Microsoft.FSharp.Core.OptimizedClosures.FSharpFunc<Microsoft.FSharp.Core.FSharpFunc<Microsoft.AspNetCore.Http.HttpContext, System.Threading.Tasks.Task<Microsoft.FSharp.Core.FSharpOption<Microsoft.AspNetCore.Http.HttpContext>>>, Microsoft.AspNetCore.Http.HttpContext, System.Threading.Tasks.Task<Microsoft.FSharp.Core.FSharpOption<Microsoft.AspNetCore.Http.HttpContext>>>
        {
            internal CaptureHandlerPipeline()
            {

            }
            internal static readonly ServerCommand.CaptureHandlerPipeline Instance = new ServerCommand.CaptureHandlerPipeline();
            /// <summary>
            /// Gets the pipeline's next and the current context, then builds and runs the
            /// crash-capture route in one call.
            /// </summary>
            public override global::System.Threading.Tasks.Task<global::Microsoft.FSharp.Core.FSharpOption<global::Microsoft.AspNetCore.Http.HttpContext>> Invoke(global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.AspNetCore.Http.HttpContext, global::System.Threading.Tasks.Task<global::Microsoft.FSharp.Core.FSharpOption<global::Microsoft.AspNetCore.Http.HttpContext>>> next, global::Microsoft.AspNetCore.Http.HttpContext ctx)
            {
                // A tuple of a CaptureForwarder around next and the context goes to
                // CreateCrashCaptureRoute. InvokeFast then applies the returned curried function
                // to a CaptureForwardingFunc around next and the same ctx, in one call when the
                // function is an optimized closure, or else in two steps.
                var newCtx=Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.FSharpFunc<Microsoft.AspNetCore.Http.HttpContext, global::System.Threading.Tasks.Task<global::Microsoft.FSharp.Core.FSharpOption<global::Microsoft.AspNetCore.Http.HttpContext>>>, global::Microsoft.AspNetCore.Http.HttpContext>.InvokeFast<
                global::System.Threading.Tasks.Task<global::Microsoft.FSharp.Core.FSharpOption<global::Microsoft.AspNetCore.Http.HttpContext>>>(
                ServerCommand.CreateCrashCaptureRoute(
                    new Tuple<
                        Microsoft.FSharp.Core.FSharpFunc<Microsoft.AspNetCore.Http.HttpContext, global::System.Threading.Tasks.Task<global::Microsoft.FSharp.Core.FSharpOption<global::Microsoft.AspNetCore.Http.HttpContext>>>
                        ,HttpContext>(
                            new CaptureForwarder(next),
                            ctx
                        )
                        ),
                new CaptureForwardingFunc(next),ctx);
                // The route's task is returned unchanged.
                return newCtx;
            }
        }
        /// <summary>
        /// Wraps next for the tuple given to CreateCrashCaptureRoute, just as ForwardingHandler3
        /// does for the crashes route.
        /// </summary>
        internal sealed class CaptureForwarder : Microsoft.FSharp.Core.FSharpFunc<Microsoft.AspNetCore.Http.HttpContext, System.Threading.Tasks.Task<Microsoft.FSharp.Core.FSharpOption<Microsoft.AspNetCore.Http.HttpContext>>>
        {
            /// <summary>
            /// Continuation captured at construction and used on every Invoke.
            /// </summary>
            public Microsoft.FSharp.Core.FSharpFunc<Microsoft.AspNetCore.Http.HttpContext, System.Threading.Tasks.Task<Microsoft.FSharp.Core.FSharpOption<Microsoft.AspNetCore.Http.HttpContext>>> next;

            internal CaptureForwarder(Microsoft.FSharp.Core.FSharpFunc<Microsoft.AspNetCore.Http.HttpContext, System.Threading.Tasks.Task<Microsoft.FSharp.Core.FSharpOption<Microsoft.AspNetCore.Http.HttpContext>>> next)
            {
                this.next = next;
            }
            /// <summary>
            /// Passes the context on to next and returns its task.
            /// </summary>
            public override global::System.Threading.Tasks.Task<global::Microsoft.FSharp.Core.FSharpOption<global::Microsoft.AspNetCore.Http.HttpContext>> Invoke(Microsoft.AspNetCore.Http.HttpContext a00)
            {
                return this.next.Invoke(a00);
            }
        }
        /// <summary>
        /// Wrapper for the continuation argument of the built crash-capture route. It is a separate
        /// object from the CaptureForwarder, though both wrap the same next.
        /// </summary>
        internal sealed class CaptureForwardingFunc : Microsoft.FSharp.Core.FSharpFunc<Microsoft.AspNetCore.Http.HttpContext, System.Threading.Tasks.Task<Microsoft.FSharp.Core.FSharpOption<Microsoft.AspNetCore.Http.HttpContext>>>
        {
            /// <summary>
            /// Same next that the CaptureForwarder built in the same pipeline call holds.
            /// </summary>
            public Microsoft.FSharp.Core.FSharpFunc<Microsoft.AspNetCore.Http.HttpContext, System.Threading.Tasks.Task<Microsoft.FSharp.Core.FSharpOption<Microsoft.AspNetCore.Http.HttpContext>>> next;

            internal CaptureForwardingFunc(Microsoft.FSharp.Core.FSharpFunc<Microsoft.AspNetCore.Http.HttpContext, System.Threading.Tasks.Task<Microsoft.FSharp.Core.FSharpOption<Microsoft.AspNetCore.Http.HttpContext>>> next)
            {
                this.next = next;
            }
            /// <summary>
            /// Pure forwarding: b00 goes straight to next.
            /// </summary>
            public override global::System.Threading.Tasks.Task<global::Microsoft.FSharp.Core.FSharpOption<global::Microsoft.AspNetCore.Http.HttpContext>> Invoke(Microsoft.AspNetCore.Http.HttpContext b00)
            {
                return this.next.Invoke(b00);
            }
        }
        /// <summary>
        /// String-to-HttpHandler function with the same body as CrashesRouteHolder, calling
        /// ComposeRoute&lt;string&gt; on its argument.
        /// </summary>
        internal sealed class CaptureStringFactory : Microsoft.FSharp.Core.FSharpFunc<string, Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.FSharpFunc<Microsoft.AspNetCore.Http.HttpContext, System.Threading.Tasks.Task<Microsoft.FSharp.Core.FSharpOption<Microsoft.AspNetCore.Http.HttpContext>>>, Microsoft.FSharp.Core.FSharpFunc<Microsoft.AspNetCore.Http.HttpContext, System.Threading.Tasks.Task<Microsoft.FSharp.Core.FSharpOption<Microsoft.AspNetCore.Http.HttpContext>>>>>
        {
            internal CaptureStringFactory()
            {

            }
            internal static readonly ServerCommand.CaptureStringFactory Instance = new ServerCommand.CaptureStringFactory();
            /// <summary>
            /// Builds a new handler on each call. The singleton itself keeps no state.
            /// </summary>
            public override global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Core.FSharpFunc<Microsoft.AspNetCore.Http.HttpContext, global::System.Threading.Tasks.Task<global::Microsoft.FSharp.Core.FSharpOption<global::Microsoft.AspNetCore.Http.HttpContext>>>, global::Microsoft.FSharp.Core.FSharpFunc<Microsoft.AspNetCore.Http.HttpContext, global::System.Threading.Tasks.Task<global::Microsoft.FSharp.Core.FSharpOption<global::Microsoft.AspNetCore.Http.HttpContext>>>> Invoke(string a)
            {
                return ServerCommand.ComposeRoute<string>(a);
            }
        }
        /// <summary>
        /// Single-argument function from CrashCaptureRequest to an HttpHandler. It fits the
        /// success-handler shape BindJson expects, but unlike the other holders it returns a
        /// handler to be run later rather than taking next and ctx itself.
        /// </summary>
        internal sealed class CrashCaptureHandlerHolder : Microsoft.FSharp.Core.FSharpFunc<ServerTypes.CrashCaptureRequest, Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.FSharpFunc<Microsoft.AspNetCore.Http.HttpContext, System.Threading.Tasks.Task<Microsoft.FSharp.Core.FSharpOption<Microsoft.AspNetCore.Http.HttpContext>>>, Microsoft.FSharp.Core.FSharpFunc<Microsoft.AspNetCore.Http.HttpContext, System.Threading.Tasks.Task<Microsoft.FSharp.Core.FSharpOption<Microsoft.AspNetCore.Http.HttpContext>>>>>
        {
            internal CrashCaptureHandlerHolder()
            {

            }
            internal static readonly ServerCommand.CrashCaptureHandlerHolder Instance = new ServerCommand.CrashCaptureHandlerHolder();
            public override global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Core.FSharpFunc<Microsoft.AspNetCore.Http.HttpContext, global::System.Threading.Tasks.Task<global::Microsoft.FSharp.Core.FSharpOption<global::Microsoft.AspNetCore.Http.HttpContext>>>, global::Microsoft.FSharp.Core.FSharpFunc<Microsoft.AspNetCore.Http.HttpContext, global::System.Threading.Tasks.Task<global::Microsoft.FSharp.Core.FSharpOption<global::Microsoft.AspNetCore.Http.HttpContext>>>> Invoke(ServerTypes.CrashCaptureRequest a)
            {
                // The handler for the given request comes from CreateCrashCaptureHandler. Whatever
                // it returns, including a handler that ignores the request, is what the binding
                // step will run.
                return ServerCommand.CreateCrashCaptureHandler(a);
            }
        }
    }
}
