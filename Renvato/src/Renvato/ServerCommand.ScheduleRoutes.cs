/*
 * Builds Giraffe request handlers for the schedule, scheduled-test and power-transition-capture
 * endpoints as F# function objects, so that F# code can compose them. Each handler takes a next
 * continuation and an HttpContext and returns a task of an optional context, where None means the
 * request was skipped. There are three kinds: route matchers on paths looked up through
 * ResourceDecoder, JSON binders that pass a parse-error handler and a success handler to
 * Extensions.TryBindJson, and adapters that turn a string or a decoded request into a handler.
 * Classes with no captured state expose one shared static instance; the others keep what they
 * capture in public fields set by their constructor.
 */
using System;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Http;
using Microsoft.FSharp.Core;
using Giraffe;

namespace Renvato
{
    public static partial class ServerCommand
    {
        internal sealed partial class PowerTransitionCapturePath : FSharpFunc<string, FSharpFunc<FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>, FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>>>
        {
            /// <summary>
            /// Turns a string into a handler by calling ServerCommand.ComposeRoute; the
            /// string-to-handler shape matches the parsingErrorHandler fields of the binding
            /// classes below.
            /// </summary>
            public override FSharpFunc<FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>, FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>> Invoke(string message)
            {
                return ServerCommand.ComposeRoute<string>(message);
            }
        }

        /// <summary>
        /// Adapts CreatePowerTransitionCaptureHandler into an F# function from a decoded
        /// PowerTransitionCaptureRequest to a handler, the same shape as the successHandler fields
        /// below.
        /// </summary>
        internal sealed class PowerTransitionCaptureBinder : FSharpFunc<ServerTypes.PowerTransitionCaptureRequest, FSharpFunc<FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>, FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>>>
        {
            internal PowerTransitionCaptureBinder()
            {
            }

            /// <summary>
            /// The class keeps no state, so one shared instance can serve every request.
            /// </summary>
            internal static readonly PowerTransitionCaptureBinder PowerTransitionCaptureBinderInstance = new PowerTransitionCaptureBinder();

            public override FSharpFunc<FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>, FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>> Invoke(ServerTypes.PowerTransitionCaptureRequest captureRequest)
            {
                return ServerCommand.CreatePowerTransitionCaptureHandler(captureRequest);
            }
        }

        /// <summary>
        /// Two-argument closure (next, ctx). Deriving from OptimizedClosures lets callers pass both
        /// arguments in one call instead of building a partial application for each request.
        /// </summary>
        internal sealed class RouteHandlerFunc : OptimizedClosures.FSharpFunc<FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>, HttpContext, Task<FSharpOption<HttpContext>>>
        {
            internal RouteHandlerFunc()
            {
            }

            internal static readonly RouteHandlerFunc RouteHandlerInstance = new RouteHandlerFunc();

            public override Task<FSharpOption<HttpContext>> Invoke(FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>> next, HttpContext ctx)
            {
                // Giraffe's route calls next only when the request path equals the looked-up
                // string exactly; otherwise it returns a completed task holding None, so the
                // pipeline can try another route.
                return Giraffe.Routing.route(ResourceDecoder.LookupString(-1293295649), next, ctx);
            }
        }

        /// <summary>
        /// Runs the handler built by BindSchedule for this request, with next as its continuation.
        /// </summary>
        internal sealed class HandlerComposition : OptimizedClosures.FSharpFunc<FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>, HttpContext, Task<FSharpOption<HttpContext>>>
        {
            internal HandlerComposition()
            {
            }

            internal static readonly HandlerComposition HandlerCompositionInstance = new HandlerComposition();

            public override Task<FSharpOption<HttpContext>> Invoke(FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>> next, HttpContext ctx)
            {
                // BindSchedule receives the wrapped continuation and the context as one tuple, so
                // it can build a handler that depends on the current request.
                var handler = ServerCommand.BindSchedule(new Tuple<FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>, HttpContext>(new ForwardToNextHandler(next), ctx));
                // InvokeFast applies the curried handler to a continuation and the context in one
                // step, taking the direct two-argument path when the handler is itself an
                // optimized closure. The continuation is a fresh wrapper around the same next.
                return FSharpFunc<FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>, HttpContext>.InvokeFast(handler, new ForwardToNextHandlerFunc(next), ctx);
            }
        }

        /// <summary>
        /// Wraps a captured continuation so it can be passed on as a separate function object;
        /// invoking it just calls next with the given context.
        /// </summary>
        internal sealed class ForwardToNextHandler : FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>
        {
            public FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>> next;

            internal ForwardToNextHandler(FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>> next)
            {
                this.next = next;
            }

            public override Task<FSharpOption<HttpContext>> Invoke(HttpContext ctx)
            {
                return next.Invoke(ctx);
            }
        }

        /// <summary>
        /// Same forwarding behaviour as ForwardToNextHandler; used for the continuation argument of
        /// the InvokeFast call, while the other wrapper goes into the BindSchedule tuple.
        /// </summary>
        internal sealed class ForwardToNextHandlerFunc : FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>
        {
            public FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>> next;

            internal ForwardToNextHandlerFunc(FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>> next)
            {
                this.next = next;
            }

            public override Task<FSharpOption<HttpContext>> Invoke(HttpContext ctx)
            {
                return next.Invoke(ctx);
            }
        }

        /// <summary>
        /// Stateless string-to-handler adapter over ComposeRoute, shared through
        /// StringRouteBinderInstance.
        /// </summary>
        internal sealed class ScheduleRoutePath : FSharpFunc<string, FSharpFunc<FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>, FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>>>
        {
            internal ScheduleRoutePath()
            {
            }

            internal static readonly ScheduleRoutePath StringRouteBinderInstance = new ScheduleRoutePath();

            public override FSharpFunc<FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>, FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>> Invoke(string message)
            {
                return ServerCommand.ComposeRoute<string>(message);
            }
        }

        /// <summary>
        /// Three-argument closure (request, next, ctx) that serves as the success handler for a
        /// decoded ScheduleRequest. F# callers can apply it one argument at a time, while
        /// OptimizedClosures also allows all three in a single call.
        /// </summary>
        internal sealed class ScheduleHandlers : OptimizedClosures.FSharpFunc<ApiTypes.ScheduleRequest, FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>, HttpContext, Task<FSharpOption<HttpContext>>>
        {
            internal ScheduleHandlers()
            {
            }

            internal static readonly ScheduleHandlers ScheduleRequestHandlerInstance = new ScheduleHandlers();

            public override Task<FSharpOption<HttpContext>> Invoke(ApiTypes.ScheduleRequest json, FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>> next, HttpContext ctx)
            {
                // The decoded request, the continuation and the context go to
                // HandleScheduleRequest unchanged.
                return ServerCommand.HandleScheduleRequest(json, next, ctx);
            }
        }

        /// <summary>
        /// Holds the handler pair for JSON binding of ScheduleRequest, so a route can bind the body
        /// with fixed handlers and still take next and ctx later.
        /// </summary>
        internal sealed class ScheduleBinding : OptimizedClosures.FSharpFunc<FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>, HttpContext, Task<FSharpOption<HttpContext>>>
        {
            /// <summary>
            /// Receives a string when binding fails and must return a handler; ScheduleRoutePath
            /// has this shape.
            /// </summary>
            public FSharpFunc<string, FSharpFunc<FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>, FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>>> parsingErrorHandler;

            /// <summary>
            /// Receives the decoded ScheduleRequest on success; ScheduleHandlers has this shape.
            /// </summary>
            public FSharpFunc<ApiTypes.ScheduleRequest, FSharpFunc<FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>, FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>>> successHandler;

            internal ScheduleBinding(FSharpFunc<string, FSharpFunc<FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>, FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>>> parsingErrorHandler, FSharpFunc<ApiTypes.ScheduleRequest, FSharpFunc<FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>, FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>>> successHandler)
            {
                this.parsingErrorHandler = parsingErrorHandler;
                this.successHandler = successHandler;
            }

            public override Task<FSharpOption<HttpContext>> Invoke(FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>> next, HttpContext ctx)
            {
                // The type argument fixes which request type TryBindJson produces, and so which
                // successHandler signature fits; both handlers travel with the same next and ctx.
                return Extensions.TryBindJson<ApiTypes.ScheduleRequest>(parsingErrorHandler, successHandler, next, ctx);
            }
        }

        /// <summary>
        /// Route matcher like RouteHandlerFunc, with its path looked up under a different key.
        /// </summary>
        internal sealed class ScheduleRouteHandler2 : OptimizedClosures.FSharpFunc<FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>, HttpContext, Task<FSharpOption<HttpContext>>>
        {
            internal ScheduleRouteHandler2()
            {
            }

            internal static readonly ScheduleRouteHandler2 ScheduleRouteInstance = new ScheduleRouteHandler2();

            public override Task<FSharpOption<HttpContext>> Invoke(FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>> next, HttpContext ctx)
            {
                return Giraffe.Routing.route(ResourceDecoder.LookupString(-1293295665), next, ctx);
            }
        }

        /// <summary>
        /// Mirrors HandlerComposition for the create-scheduled-test endpoint:
        /// BindCreateScheduledTest builds a handler from the current request, which is then run
        /// with next as its continuation.
        /// </summary>
        internal sealed class CreateTestChainHandler : OptimizedClosures.FSharpFunc<FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>, HttpContext, Task<FSharpOption<HttpContext>>>
        {
            internal CreateTestChainHandler()
            {
            }

            internal static readonly CreateTestChainHandler CreateTestChainHandlerInstance = new CreateTestChainHandler();

            public override Task<FSharpOption<HttpContext>> Invoke(FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>> next, HttpContext ctx)
            {
                // As in HandlerComposition, the continuation goes in wrapped, together with the
                // context as one tuple.
                var handler = ServerCommand.BindCreateScheduledTest(new Tuple<FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>, HttpContext>(new NextStepHandler2(next), ctx));
                // Applies the built handler to a new forwarding wrapper and the context in one
                // InvokeFast call.
                return FSharpFunc<FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>, HttpContext>.InvokeFast(handler, new NextStepFallbackHandler(next), ctx);
            }
        }

        /// <summary>
        /// Forwarding wrapper placed in the BindCreateScheduledTest tuple; invoking it calls the
        /// captured next.
        /// </summary>
        internal sealed class NextStepHandler2 : FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>
        {
            public FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>> next;

            internal NextStepHandler2(FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>> next)
            {
                this.next = next;
            }

            public override Task<FSharpOption<HttpContext>> Invoke(HttpContext ctx)
            {
                return next.Invoke(ctx);
            }
        }

        /// <summary>
        /// Forwarding wrapper passed as the continuation when the built handler runs; it behaves
        /// exactly like NextStepHandler2.
        /// </summary>
        internal sealed class NextStepFallbackHandler : FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>
        {
            public FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>> next;

            internal NextStepFallbackHandler(FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>> next)
            {
                this.next = next;
            }

            public override Task<FSharpOption<HttpContext>> Invoke(HttpContext ctx)
            {
                return next.Invoke(ctx);
            }
        }

        /// <summary>
        /// Holds the handler pair for JSON binding of CreateScheduledTestRequest, matching
        /// ScheduleBinding but for the scheduled-test request type.
        /// </summary>
        internal sealed class CreateScheduledTestBinding : OptimizedClosures.FSharpFunc<FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>, HttpContext, Task<FSharpOption<HttpContext>>>
        {
            /// <summary>
            /// Receives a string when binding fails; CreateScheduledTestRoutePath has this shape.
            /// </summary>
            public FSharpFunc<string, FSharpFunc<FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>, FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>>> parsingErrorHandler;

            /// <summary>
            /// Receives the decoded CreateScheduledTestRequest; CreateScheduledTestHandler has this
            /// three-argument shape.
            /// </summary>
            public FSharpFunc<ApiTypes.CreateScheduledTestRequest, FSharpFunc<FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>, FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>>> successHandler;

            internal CreateScheduledTestBinding(FSharpFunc<string, FSharpFunc<FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>, FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>>> parsingErrorHandler, FSharpFunc<ApiTypes.CreateScheduledTestRequest, FSharpFunc<FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>, FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>>> successHandler)
            {
                this.parsingErrorHandler = parsingErrorHandler;
                this.successHandler = successHandler;
            }

            public override Task<FSharpOption<HttpContext>> Invoke(FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>> next, HttpContext ctx)
            {
                // Same call as in ScheduleBinding, specialised to CreateScheduledTestRequest.
                return Extensions.TryBindJson<ApiTypes.CreateScheduledTestRequest>(parsingErrorHandler, successHandler, next, ctx);
            }
        }

        /// <summary>
        /// Stateless string-to-handler adapter over ComposeRoute, used where a parse-error handler
        /// is needed for scheduled-test binding.
        /// </summary>
        internal sealed class CreateScheduledTestRoutePath : FSharpFunc<string, FSharpFunc<FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>, FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>>>
        {
            internal CreateScheduledTestRoutePath()
            {
            }

            internal static readonly CreateScheduledTestRoutePath CreateScheduledTestRouteInstance = new CreateScheduledTestRoutePath();

            public override FSharpFunc<FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>, FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>> Invoke(string message)
            {
                return ServerCommand.ComposeRoute<string>(message);
            }
        }

        internal sealed partial class CreateScheduledTestHandler : OptimizedClosures.FSharpFunc<ApiTypes.CreateScheduledTestRequest, FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>, HttpContext, Task<FSharpOption<HttpContext>>>
        {
            /// <summary>
            /// Parameterless, so one shared instance, CreateScheduledTestHandlerInstance, serves
            /// all requests.
            /// </summary>
            internal CreateScheduledTestHandler()
            {
            }

            internal static readonly CreateScheduledTestHandler CreateScheduledTestHandlerInstance = new CreateScheduledTestHandler();
        }
    }
}
