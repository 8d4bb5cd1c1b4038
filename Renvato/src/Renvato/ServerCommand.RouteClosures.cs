/*
 * Holds the F# function objects that ServerCommand uses to finish a model-repository lookup, to
 * map targets and artifacts into response records, and to build Giraffe HTTP pipelines.
 * ResolveRepositoryClosure turns a failure cell and a list of choices into a result, and wraps it
 * in an async that completes at once through ErrorReturnClosure or OkReturnClosure. The handler
 * classes take the form (next, ctx) -> Task<option<HttpContext>>. They either match a route,
 * delegate to a ServerCommand handler, run a list through choose, or write JSON, and the wrapper
 * classes pass next along unchanged. State is shared only by reference: the failure cell and the
 * output list belong to whoever built the resolve object and are read only when it is invoked.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Threading.Tasks;
using Giraffe;
using Microsoft.AspNetCore.Http;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Control;
using Microsoft.FSharp.Core;
using static Giraffe.Core;
using static Giraffe.Routing;

namespace Renvato
{
    public static partial class ServerCommand
    {
        /// <summary>
        /// Runs as the last step of a resolve. It returns Error when the shared failure cell holds
        /// a value and Ok with the gathered choices otherwise, so the failure cell is checked first
        /// and a recorded error always wins over any choices in the list.
        /// </summary>
        [Serializable]
        internal sealed class ResolveRepositoryClosure : FSharpFunc<Unit, FSharpAsync<FSharpResult<ServerTypes.AiModelResolveResponse, AiModelHandlerError>>>
        {
            /// <summary>
            /// Repository whose name, owner, revision and Sha are copied into the Ok response.
            /// </summary>
            public HuggingFace.ResolvedRepository repository;

            /// <summary>
            /// Choices collected by the caller; this list is read, not filled, here.
            /// </summary>
            public List<ServerTypes.AiModelChoice> output;

            /// <summary>
            /// Mutable cell shared with the caller, so an error stored in it before Invoke runs
            /// switches the result to Error.
            /// </summary>
            public FSharpRef<FSharpOption<AiModelHandlerError>> failure;

            [DebuggerNonUserCode]
            internal ResolveRepositoryClosure(HuggingFace.ResolvedRepository repository, List<ServerTypes.AiModelChoice> output, FSharpRef<FSharpOption<AiModelHandlerError>> failure)
            {
                this.repository = repository;
                this.output = output;
                this.failure = failure;
            }

            public override FSharpAsync<FSharpResult<ServerTypes.AiModelResolveResponse, AiModelHandlerError>> Invoke(Unit unitVar0)
            {
                // The cell is read at invocation time, not at construction, so the caller's writes
                // up to this point decide the outcome.
                FSharpOption<AiModelHandlerError> optionalValue = failure.contents;
                FSharpResult<ServerTypes.AiModelResolveResponse, AiModelHandlerError> result_1;
                // An F# None option is represented as null, so a non-null value means an error was
                // recorded.
                if (optionalValue != null)
                {
                    FSharpOption<AiModelHandlerError> optionalValue_1 = optionalValue;
                    AiModelHandlerError modelError = optionalValue_1.Value;
                    result_1 = FSharpResult<ServerTypes.AiModelResolveResponse, AiModelHandlerError>.NewError(modelError);
                    // The error result is handed to an async that completes at once, so no thread
                    // switch or awaiting happens on this path.
                    return AsyncPrimitives.MakeAsync(new ErrorReturnClosure(result_1));
                }
                // Name and owner are wrapped in Some, while revision and Sha are passed through as
                // they are. ToArray copies the list as it stands now, so choices added after this
                // call are not part of the response; an empty list yields an empty array, not an
                // error.
                result_1 = FSharpResult<ServerTypes.AiModelResolveResponse, AiModelHandlerError>.NewOk(new ServerTypes.AiModelResolveResponse(FSharpOption<string>.Some(repository.RepositoryName), FSharpOption<string>.Some(repository.Owner), repository.Revision, repository.Sha, output.ToArray()));
                return AsyncPrimitives.MakeAsync(new OkReturnClosure(result_1));
            }
        }

        /// <summary>
        /// Continuation for the error path. It completes the async activation with the stored
        /// result and does nothing else, so its behaviour is the same as OkReturnClosure and only
        /// the value it is given differs.
        /// </summary>
        [Serializable]
        internal sealed class ErrorReturnClosure : FSharpFunc<AsyncActivation<FSharpResult<ServerTypes.AiModelResolveResponse, AiModelHandlerError>>, AsyncReturn>
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpResult<ServerTypes.AiModelResolveResponse, AiModelHandlerError> value;

            [DebuggerNonUserCode]
            internal ErrorReturnClosure(FSharpResult<ServerTypes.AiModelResolveResponse, AiModelHandlerError> _value)
            {
                value = _value;
            }

            public override AsyncReturn Invoke(AsyncActivation<FSharpResult<ServerTypes.AiModelResolveResponse, AiModelHandlerError>> _arg1)
            {
                // Success hands value straight to the activation's success continuation, which
                // finishes the async without suspending.
                return AsyncActivation<FSharpResult<ServerTypes.AiModelResolveResponse, AiModelHandlerError>>.Success(_arg1, value);
            }
        }

        /// <summary>
        /// Continuation for the Ok path; it completes the activation with the result built in
        /// ResolveRepositoryClosure.
        /// </summary>
        [Serializable]
        internal sealed class OkReturnClosure : FSharpFunc<AsyncActivation<FSharpResult<ServerTypes.AiModelResolveResponse, AiModelHandlerError>>, AsyncReturn>
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpResult<ServerTypes.AiModelResolveResponse, AiModelHandlerError> value;

            [DebuggerNonUserCode]
            internal OkReturnClosure(FSharpResult<ServerTypes.AiModelResolveResponse, AiModelHandlerError> _result_1)
            {
                value = _result_1;
            }

            public override AsyncReturn Invoke(AsyncActivation<FSharpResult<ServerTypes.AiModelResolveResponse, AiModelHandlerError>> _arg1)
            {
                return AsyncActivation<FSharpResult<ServerTypes.AiModelResolveResponse, AiModelHandlerError>>.Success(_arg1, value);
            }
        }

        /// <summary>
        /// Maps one target name to a pair of that name and its availability, with the manifest,
        /// platform, model and hardware target captured once and reused for each name. A sequence
        /// of names therefore becomes a sequence of (name, availability) pairs in the same order.
        /// </summary>
        [Serializable]
        internal sealed class RuntimeAvailabilityMapper : FSharpFunc<string, Tuple<string, AiHardware.TargetAvailability>>
        {
            public AiTypes.AiManifest manifest;

            public string platform;

            public AiTypes.AiModelDef Model;

            public AiTypes.AiHardwareTarget Target;

            [DebuggerNonUserCode]
            internal RuntimeAvailabilityMapper(AiTypes.AiManifest _manifest, string _platform, AiTypes.AiModelDef _m, AiTypes.AiHardwareTarget _t)
            {
                this.manifest = _manifest;
                this.platform = _platform;
                this.Model = _m;
                this.Target = _t;
            }

            /// <summary>
            /// For a name "x" this returns ("x", GetTargetAvailability(manifest, platform, "x",
            /// Model, Target)), keeping the name beside its availability.
            /// </summary>
            public override Tuple<string, AiHardware.TargetAvailability> Invoke(string nTarget)
            {
                return new Tuple<string, AiHardware.TargetAvailability>(nTarget, ServerCommand.GetTargetAvailability(manifest, platform, nTarget, Model, Target));
            }
        }

        /// <summary>
        /// Converts a manifest artifact into the response's artifact info by copying format,
        /// quantization, size and required memory.
        /// </summary>
        [Serializable]
        internal sealed class ArtifactInfoMapper : FSharpFunc<AiTypes.AiModelArtifact, ServerTypes.AiModelArtifactInfo>
        {
            [DebuggerNonUserCode]
            internal ArtifactInfoMapper()
            {
            }

            /// <summary>
            /// It captures nothing, so one shared instance serves every call.
            /// </summary>
            internal static readonly ArtifactInfoMapper Instance;

            static ArtifactInfoMapper()
            {
                Instance = new ArtifactInfoMapper();
            }

            public override ServerTypes.AiModelArtifactInfo Invoke(AiTypes.AiModelArtifact a)
            {
                // The last constructor argument is always false here, whatever the artifact holds.
                return new ServerTypes.AiModelArtifactInfo(a.FormatValue, a.QuantValue, a.SizeBytesValue, a.RequiredMemoryMbValue, false);
            }
        }

        /// <summary>
        /// Handler that places RequireStoreToken in a pipeline as a fixed object. It passes null as
        /// the first argument and gives next and ctx through unchanged.
        /// </summary>
        [Serializable]
        internal sealed class HandlerInvoker : OptimizedClosures.FSharpFunc<FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>, HttpContext, Task<FSharpOption<HttpContext>>>
        {
            [DebuggerNonUserCode]
            internal HandlerInvoker()
            {
            }

            /// <summary>
            /// Shared singleton, since the handler holds no per-request state.
            /// </summary>
            internal static readonly HandlerInvoker Instance;

            static HandlerInvoker()
            {
                Instance = new HandlerInvoker();
            }

            public override Task<FSharpOption<HttpContext>> Invoke(FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>> next, HttpContext ctx)
            {
                return RequireStoreToken(null, next, ctx);
            }
        }

        /// <summary>
        /// Combines a list of handlers with Giraffe's choose, which tries them in list order on the
        /// same context and stops at the first one that returns Some. If none of them matches, the
        /// combined handler returns None.
        /// </summary>
        [Serializable]
        internal sealed class ChoiceHandlerChain : FSharpFunc<FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>, FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>>
        {
            /// <summary>
            /// Handlers tried in order; order matters when more than one could match a request.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpList<FSharpFunc<FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>, FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>>> handlers;

            [DebuggerNonUserCode]
            internal ChoiceHandlerChain(FSharpList<FSharpFunc<FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>, FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>>> _handlers)
            {
                handlers = _handlers;
            }

            public override FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>> Invoke(FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>> next)
            {
                return choose(handlers, next);
            }
        }

        /// <summary>
        /// Same behaviour as ChoiceHandlerChain: the captured list goes to choose with the given
        /// next.
        /// </summary>
        [Serializable]
        internal sealed class AlternativeHandlerChain : FSharpFunc<FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>, FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>>
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpList<FSharpFunc<FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>, FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>>> handlers;

            [DebuggerNonUserCode]
            internal AlternativeHandlerChain(FSharpList<FSharpFunc<FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>, FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>>> _handlers)
            {
                handlers = _handlers;
            }

            public override FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>> Invoke(FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>> next)
            {
                return choose(handlers, next);
            }
        }

        /// <summary>
        /// Matches only the exact path /get_server_state through Giraffe's route; any other path
        /// returns None, so a surrounding choose moves on to its next handler.
        /// </summary>
        [Serializable]
        internal sealed class RouteHandler : OptimizedClosures.FSharpFunc<FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>, HttpContext, Task<FSharpOption<HttpContext>>>
        {
            [DebuggerNonUserCode]
            internal RouteHandler()
            {
            }

            internal static readonly RouteHandler Instance;

            static RouteHandler()
            {
                Instance = new RouteHandler();
            }

            public override Task<FSharpOption<HttpContext>> Invoke(FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>> next, HttpContext ctx)
            {
                return route("/get_server_state", next, ctx);
            }
        }

        /// <summary>
        /// Places PassThroughHandler in a pipeline. It first applies PassThroughHandler to a tuple
        /// of a forwarding wrapper and ctx, then calls the function that comes back with a second
        /// wrapper and ctx.
        /// </summary>
        [Serializable]
        internal sealed class ComposeHandler : OptimizedClosures.FSharpFunc<FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>, HttpContext, Task<FSharpOption<HttpContext>>>
        {
            [DebuggerNonUserCode]
            internal ComposeHandler()
            {
            }

            internal static readonly ComposeHandler Instance;

            static ComposeHandler()
            {
                Instance = new ComposeHandler();
            }

            public override Task<FSharpOption<HttpContext>> Invoke(FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>> next, HttpContext ctx)
            {
                // Both ForwardHandler and PassThroughHandler2 only call next, so whichever one
                // PassThroughHandler uses, control reaches the rest of the pipeline with the same
                // context.
                return FSharpFunc<FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>, HttpContext>.InvokeFast<Task<FSharpOption<HttpContext>>>(ServerCommand.PassThroughHandler(new Tuple<FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>, HttpContext>(new ForwardHandler(next), ctx)), new PassThroughHandler2(next), ctx);
            }
        }

        /// <summary>
        /// Wraps next as a plain HttpContext function so it can be passed inside the tuple given to
        /// PassThroughHandler.
        /// </summary>
        [Serializable]
        internal sealed class ForwardHandler : FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>> next;

            [DebuggerNonUserCode]
            internal ForwardHandler(FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>> _next)
            {
                next = _next;
            }

            /// <summary>
            /// Forwards the context to next unchanged and returns its task as it is.
            /// </summary>
            public override Task<FSharpOption<HttpContext>> Invoke(HttpContext _arg3)
            {
                return next.Invoke(_arg3);
            }
        }

        /// <summary>
        /// Places HandleRequest in a pipeline, passing null as its first argument and giving next
        /// and ctx through unchanged.
        /// </summary>
        [Serializable]
        internal sealed class NullableHandler : OptimizedClosures.FSharpFunc<FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>, HttpContext, Task<FSharpOption<HttpContext>>>
        {
            [DebuggerNonUserCode]
            internal NullableHandler()
            {
            }

            internal static readonly NullableHandler Instance;

            static NullableHandler()
            {
                Instance = new NullableHandler();
            }

            public override Task<FSharpOption<HttpContext>> Invoke(FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>> next, HttpContext ctx)
            {
                return HandleRequest(null, next, ctx);
            }
        }

        /// <summary>
        /// Second forwarding wrapper around next, given to the function PassThroughHandler returns.
        /// </summary>
        [Serializable]
        internal sealed class PassThroughHandler2 : FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>> next;

            [DebuggerNonUserCode]
            internal PassThroughHandler2(FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>> _next)
            {
                next = _next;
            }

            public override Task<FSharpOption<HttpContext>> Invoke(HttpContext _arg3)
            {
                return next.Invoke(_arg3);
            }
        }

        /// <summary>
        /// Writes the captured test state as the JSON response body through Giraffe's
        /// WriteJsonAsync. The incoming next is never called, so this handler ends the pipeline and
        /// no later handler runs.
        /// </summary>
        [Serializable]
        internal sealed class JsonWriteHandler : OptimizedClosures.FSharpFunc<FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>, HttpContext, Task<FSharpOption<HttpContext>>>
        {
            /// <summary>
            /// Value serialized on each request; it is captured once when the handler is built.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public State.TestState dataObj;

            [DebuggerNonUserCode]
            internal JsonWriteHandler(State.TestState _dataObj)
            {
                dataObj = _dataObj;
            }

            public override Task<FSharpOption<HttpContext>> Invoke(FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>> _arg1, HttpContext _arg2)
            {
                return Giraffe.HttpContextExtensions.WriteJsonAsync(_arg2, dataObj);
            }
        }

        /// <summary>
        /// Matches only the exact path /get_study_duration; other paths return None so that other
        /// handlers can try them.
        /// </summary>
        [Serializable]
        internal sealed class RouteFallbackHandler : OptimizedClosures.FSharpFunc<FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>, HttpContext, Task<FSharpOption<HttpContext>>>
        {
            [DebuggerNonUserCode]
            internal RouteFallbackHandler()
            {
            }

            internal static readonly RouteFallbackHandler Instance;

            static RouteFallbackHandler()
            {
                Instance = new RouteFallbackHandler();
            }

            public override Task<FSharpOption<HttpContext>> Invoke(FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>> next, HttpContext ctx)
            {
                return route("/get_study_duration", next, ctx);
            }
        }

        /// <summary>
        /// Same two-step shape as ComposeHandler, but it places TestStateHandler in a pipeline,
        /// with DelegatingHandler in the tuple and ForwardingHandler as the continuation.
        /// </summary>
        [Serializable]
        internal sealed class ComposeFallbackHandler : OptimizedClosures.FSharpFunc<FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>, HttpContext, Task<FSharpOption<HttpContext>>>
        {
            [DebuggerNonUserCode]
            internal ComposeFallbackHandler()
            {
            }

            internal static readonly ComposeFallbackHandler Instance;

            static ComposeFallbackHandler()
            {
                Instance = new ComposeFallbackHandler();
            }

            public override Task<FSharpOption<HttpContext>> Invoke(FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>> next, HttpContext ctx)
            {
                // TestStateHandler receives the tuple first and returns a two-argument function,
                // which InvokeFast then calls with ForwardingHandler and ctx.
                return FSharpFunc<FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>, HttpContext>.InvokeFast<Task<FSharpOption<HttpContext>>>(ServerCommand.TestStateHandler(new Tuple<FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>, HttpContext>(new DelegatingHandler(next), ctx)), new ForwardingHandler(next), ctx);
            }
        }

        /// <summary>
        /// Forwarding wrapper around next, passed inside the tuple given to TestStateHandler.
        /// </summary>
        [Serializable]
        internal sealed class DelegatingHandler : FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>> next;

            [DebuggerNonUserCode]
            internal DelegatingHandler(FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>> _next)
            {
                next = _next;
            }

            /// <summary>
            /// Calls next with the same context and returns its task as it is.
            /// </summary>
            public override Task<FSharpOption<HttpContext>> Invoke(HttpContext _arg3)
            {
                return next.Invoke(_arg3);
            }
        }

        [Serializable]
        internal sealed partial class ForwardingHandler : FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>
        {
            /// <summary>
            /// Continuation that ComposeFallbackHandler gives to this wrapper when it builds it.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>> next;
        }
    }
}
