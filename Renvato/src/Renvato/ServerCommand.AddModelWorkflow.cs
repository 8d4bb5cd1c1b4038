/*
 * Builds the asynchronous workflow that adds an AI model from a request URL, plus small function
 * objects that each wrap one call so it can be passed where an F# function value is expected.
 * AddModelWorkflow branches on whether the URL matches a host. A matching URL is parsed and handed
 * to the repository resolver. Any other URL must pass a path-format check and a selection-key
 * check before the model is probed. The probe result flows into ProbeResultBinder, which validates
 * it against the manifest and builds the artifact tuple, and every failure becomes an Error with
 * status 400 that a tiny return object delivers to the async activation.
 */
using System;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Control;
using Microsoft.FSharp.Core;

#nullable enable

namespace Renvato
{
    using AddModelResult = Microsoft.FSharp.Core.FSharpResult<System.Tuple<AiTypes.AiModelArtifact, double, Microsoft.FSharp.Core.FSharpOption<string>>, ServerCommand.AiModelHandlerError>;

    public static partial class ServerCommand
    {
        internal sealed partial class TestSelection : FSharpFunc<Unit, FSharpx.Collections.Queue<TestTypes.Unit>>
        {
            /// <summary>
            /// Passes the standard CPU unit set, hardwareTests and appTestSuites to the queue
            /// builder; the unit argument is ignored.
            /// </summary>
            public override FSharpx.Collections.Queue<TestTypes.Unit> Invoke(Unit unit)
            {
                return TestRunner.BuildCpuQueue(TestRunner.CpuUnitSet.Standard, hardwareTests, appTestSuites);
            }
        }

        /// <summary>
        /// Forwards the reason and the flag unchanged to Collection.CollectAsync, so collection can
        /// be supplied as a two-argument function value.
        /// </summary>
        internal sealed class CollectionRunner : OptimizedClosures.FSharpFunc<Collection.CollectionReason, bool, FSharpAsync<Collection.CollectionResult>>
        {
            /// <summary>
            /// The class holds no state, so one shared instance serves every caller; the other
            /// wrappers below follow the same pattern.
            /// </summary>
            internal static readonly CollectionRunner Instance = new CollectionRunner();

            public override FSharpAsync<Collection.CollectionResult> Invoke(Collection.CollectionReason reason, bool flag)
            {
                return Collection.CollectAsync(reason, flag);
            }
        }

        internal sealed class PowerTransitionLoader : FSharpFunc<Unit, PowerTransitionCache.PowerTransitionRecord[]>
        {
            internal static readonly PowerTransitionLoader Instance = new PowerTransitionLoader();

            public override PowerTransitionCache.PowerTransitionRecord[] Invoke(Unit unit)
            {
                return PowerTransitionCache.LoadAllRecords();
            }
        }

        /// <summary>
        /// Hands the request and the power transition records straight to Analysis.Analyze and
        /// returns its result as is.
        /// </summary>
        internal sealed class AnalysisRunner : OptimizedClosures.FSharpFunc<Analysis.AnalysisRequest, PowerTransitionCache.PowerTransitionRecord[], Analysis.AnalysisResult>
        {
            internal static readonly AnalysisRunner Instance = new AnalysisRunner();

            public override Analysis.AnalysisResult Invoke(Analysis.AnalysisRequest request, PowerTransitionCache.PowerTransitionRecord[] records)
            {
                return Analysis.Analyze(request, records);
            }
        }

        /// <summary>
        /// The clock is read on each Invoke, not when Instance is created, so the shared instance
        /// yields the current UTC time every time it is called.
        /// </summary>
        internal sealed class UtcNowProvider : FSharpFunc<Unit, DateTime>
        {
            internal static readonly UtcNowProvider Instance = new UtcNowProvider();

            public override DateTime Invoke(Unit unit)
            {
                return DateTime.UtcNow;
            }
        }

        internal sealed class OptionalStringProvider : FSharpFunc<Unit, FSharpOption<string>>
        {
            internal static readonly OptionalStringProvider Instance = new OptionalStringProvider();

            /// <summary>
            /// Returns the license key option from LicenseStatus unchanged.
            /// </summary>
            public override FSharpOption<string> Invoke(Unit unit)
            {
                return LicenseStatus.GetLicenseKey();
            }
        }

        internal sealed class PowerCaptureStatusProvider : FSharpFunc<Unit, FSharpOption<BraveBex.PowerTransitionCaptureStatusReply>>
        {
            internal static readonly PowerCaptureStatusProvider Instance = new PowerCaptureStatusProvider();

            public override FSharpOption<BraveBex.PowerTransitionCaptureStatusReply> Invoke(Unit unit)
            {
                return Renvato.Sensors.Service.GetPowerTransitionCaptureStatus();
            }
        }

        /// <summary>
        /// Performs the same status query as PowerCaptureStatusProvider, but forwards a flag chosen
        /// by the caller to the Sensors service.
        /// </summary>
        internal sealed class PowerCaptureStatusByFlag : FSharpFunc<bool, FSharpOption<BraveBex.PowerTransitionCaptureStatusReply>>
        {
            internal static readonly PowerCaptureStatusByFlag Instance = new PowerCaptureStatusByFlag();

            public override FSharpOption<BraveBex.PowerTransitionCaptureStatusReply> Invoke(bool flag)
            {
                return Renvato.Sensors.Service.GetPowerTransitionCaptureStatusFor(flag);
            }
        }

        internal sealed class HasCollectorConfigsCheck2 : FSharpFunc<Unit, bool>
        {
            internal static readonly HasCollectorConfigsCheck2 Instance = new HasCollectorConfigsCheck2();

            public override bool Invoke(Unit unit)
            {
                // Returns true when GetAllConfigs returns at least one collector config; an empty
                // array yields false.
                return !ArrayModule.IsEmpty<CollectorTypes.CollectorConfig>(CollectorConfig.GetAllConfigs());
            }
        }

        internal sealed class AddModelWorkflow : FSharpFunc<Unit, FSharpAsync<AddModelResult>>
        {
            /// <summary>
            /// The dependencies and the request are captured at construction and passed on to each
            /// continuation, so every later step works with the same values.
            /// </summary>
            public AiModelResolutionDependencies deps;
            public ServerTypes.AiModelAddRequest request;

            internal AddModelWorkflow(AiModelResolutionDependencies deps, ServerTypes.AiModelAddRequest request)
            {
                this.deps = deps;
                this.request = request;
            }

            public override FSharpAsync<AddModelResult> Invoke(Unit unit)
            {
                // The host check and the URL parse both run first; the parse result is used only
                // in the hosted branch.
                bool isHostedRepository = HasMatchingHost(request.Url);
                FSharpResult<HuggingFace.ParsedModelUrl, string> parsedUrl = HuggingFace.ParseModelUrl(request.Url);
                if (isHostedRepository)
                {
                    // A hosted URL that fails to parse stops here with a 400 carrying the parser's
                    // message, before any repository resolution is requested.
                    if (parsedUrl.IsError)
                    {
                        var parseError = AddModelResult.NewError(new AiModelHandlerError(400, parsedUrl.ErrorValue, null));
                        return AsyncPrimitives.MakeAsync<AddModelResult>(new AiModelSuccessReturn(parseError));
                    }

                    // The resolution async is not awaited here; ArtifactResultBind binds it when
                    // the returned workflow runs and passes its outcome to
                    // RepositoryResolveContinuation.
                    FSharpAsync<FSharpResult<HuggingFace.ResolvedRepository, HuggingFace.ResolveError>> resolution = deps.ResolveRepository.Invoke(request.Url);
                    var resolveContinuation = new RepositoryResolveContinuation(deps, request);
                    return AsyncPrimitives.MakeAsync<AddModelResult>(new ArtifactResultBind(resolution, resolveContinuation));
                }

                // A URL that does not match a host is treated as a path and must pass the format
                // check before any other step.
                FSharpResult<Unit, string> pathCheck = AiModelData.ValidatePathFormat(request.Url);
                if (pathCheck.IsError)
                {
                    var pathError = AddModelResult.NewError(new AiModelHandlerError(400, pathCheck.ErrorValue, null));
                    return AsyncPrimitives.MakeAsync<AddModelResult>(new AiModelSuccessResultReturn(pathError));
                }

                // string.Equals compares ordinally and case-sensitively, so any SelectionKey other
                // than the looked-up value, including one that differs only by case, gets a 400
                // and is never probed.
                if (!string.Equals(request.SelectionKey, ResourceDecoder.LookupString(-1293406130)))
                {
                    var runtimeError = AddModelResult.NewError(new AiModelHandlerError(400, ResourceDecoder.LookupString(-1293297446), null));
                    return AsyncPrimitives.MakeAsync<AddModelResult>(new AiModelResultReturn(runtimeError));
                }

                // The probe async is obtained here and run through ProbeBindContinuation, which
                // feeds its result to ProbeResultBinder.
                FSharpAsync<FSharpResult<Gguf.ProbeResult, string>> probe = deps.ProbeModel.Invoke(request.Url);
                var probeBinder = new ProbeResultBinder(deps, request);
                return AsyncPrimitives.MakeAsync<AddModelResult>(new ProbeBindContinuation(probe, probeBinder));
            }
        }

        /// <summary>
        /// Completes the activation with a value fixed at construction; AiModelSuccessResultReturn
        /// and AiModelResultReturn behave the same way and are used by other branches.
        /// </summary>
        internal sealed class AiModelSuccessReturn : FSharpFunc<AsyncActivation<AddModelResult>, AsyncReturn>
        {
            public AddModelResult value;

            internal AiModelSuccessReturn(AddModelResult value)
            {
                this.value = value;
            }

            public override AsyncReturn Invoke(AsyncActivation<AddModelResult> activation)
            {
                return AsyncActivation<AddModelResult>.Success(activation, value);
            }
        }

        internal sealed class AiModelSuccessResultReturn : FSharpFunc<AsyncActivation<AddModelResult>, AsyncReturn>
        {
            public AddModelResult value;

            internal AiModelSuccessResultReturn(AddModelResult value)
            {
                this.value = value;
            }

            public override AsyncReturn Invoke(AsyncActivation<AddModelResult> activation)
            {
                return AsyncActivation<AddModelResult>.Success(activation, value);
            }
        }

        internal sealed class AiModelResultReturn : FSharpFunc<AsyncActivation<AddModelResult>, AsyncReturn>
        {
            public AddModelResult value;

            internal AiModelResultReturn(AddModelResult value)
            {
                this.value = value;
            }

            public override AsyncReturn Invoke(AsyncActivation<AddModelResult> activation)
            {
                return AsyncActivation<AddModelResult>.Success(activation, value);
            }
        }

        /// <summary>
        /// This is the final stage of the path-based branch and turns the probe outcome into the
        /// workflow's result.
        /// </summary>
        internal sealed class ProbeResultBinder : FSharpFunc<FSharpResult<Gguf.ProbeResult, string>, FSharpAsync<AddModelResult>>
        {
            public AiModelResolutionDependencies deps;
            public ServerTypes.AiModelAddRequest request;

            internal ProbeResultBinder(AiModelResolutionDependencies deps, ServerTypes.AiModelAddRequest request)
            {
                this.deps = deps;
                this.request = request;
            }

            public override FSharpAsync<AddModelResult> Invoke(FSharpResult<Gguf.ProbeResult, string> probeResult)
            {
                if (probeResult.IsError)
                {
                    // A probe error gets a looked-up prefix before its message and is returned as
                    // a 400.
                    var probeError = AddModelResult.NewError(new AiModelHandlerError(400, string.Concat(ResourceDecoder.LookupString(-1293297627), probeResult.ErrorValue), null));
                    return AsyncPrimitives.MakeAsync<AddModelResult>(new ProbeErrorReturn(probeError));
                }

                Gguf.ProbeResult probe = probeResult.ResultValue;
                // A successful probe must still agree with the manifest held in deps; on a
                // mismatch its message is returned as a 400 and no artifact is built.
                FSharpResult<Unit, string> validation = ValidateProbeAgainstManifest(deps, probe);
                if (validation.IsError)
                {
                    var validationError = AddModelResult.NewError(new AiModelHandlerError(400, validation.ErrorValue, null));
                    return AsyncPrimitives.MakeAsync<AddModelResult>(new ProbeFailureReturn(validationError));
                }

                long totalBytes = probe.totalBytes2;
                // The sixth argument converts bytes to MiB, multiplies by 1.25 and rounds up; for
                // example, 4,194,304 bytes is 4 MiB, times 1.25 is 5.0, giving 5, and 1,000,000
                // bytes is about 0.954 MiB, times 1.25 is about 1.19, giving 2.
                var artifact = new AiTypes.AiModelArtifact(
                    ResourceDecoder.LookupString(-1293244695),
                    probe.info.quant,
                    request.Url,
                    null,
                    totalBytes,
                    (int)Math.Ceiling(totalBytes / 1048576.0 * 1.25),
                    null);
                // The parameter count is reported in billions, so 7,000,000,000 becomes 7.0; the
                // probe's model name is always wrapped in Some.
                var ok = AddModelResult.NewOk(new Tuple<AiTypes.AiModelArtifact, double, FSharpOption<string>>(
                    artifact,
                    probe.info.parameterCount / 1e9,
                    FSharpOption<string>.Some(probe.info.name)));
                // The Ok result is wrapped in a return object, so this branch yields an async just
                // like the error branches.
                return AsyncPrimitives.MakeAsync<AddModelResult>(new ArtifactResultReturn(ok));
            }
        }

        /// <summary>
        /// Pairs an async with the function that consumes its result; on Invoke, Bind runs the
        /// computation within the given activation and passes its result to the binder, and the
        /// async the binder returns supplies the final value.
        /// </summary>
        internal sealed class ProbeBindContinuation : FSharpFunc<AsyncActivation<AddModelResult>, AsyncReturn>
        {
            public FSharpAsync<FSharpResult<Gguf.ProbeResult, string>> computation;
            public FSharpFunc<FSharpResult<Gguf.ProbeResult, string>, FSharpAsync<AddModelResult>> binder;

            internal ProbeBindContinuation(
                FSharpAsync<FSharpResult<Gguf.ProbeResult, string>> computation,
                FSharpFunc<FSharpResult<Gguf.ProbeResult, string>, FSharpAsync<AddModelResult>> binder)
            {
                this.computation = computation;
                this.binder = binder;
            }

            public override AsyncReturn Invoke(AsyncActivation<AddModelResult> activation)
            {
                return AsyncPrimitives.Bind<AddModelResult, FSharpResult<Gguf.ProbeResult, string>>(activation, computation, binder);
            }
        }

        /// <summary>
        /// Delivers the prefixed probe error that ProbeResultBinder built.
        /// </summary>
        internal sealed class ProbeErrorReturn : FSharpFunc<AsyncActivation<AddModelResult>, AsyncReturn>
        {
            public AddModelResult value;

            internal ProbeErrorReturn(AddModelResult value)
            {
                this.value = value;
            }

            public override AsyncReturn Invoke(AsyncActivation<AddModelResult> activation)
            {
                return AsyncActivation<AddModelResult>.Success(activation, value);
            }
        }

        /// <summary>
        /// Delivers the manifest validation error that ProbeResultBinder built.
        /// </summary>
        internal sealed class ProbeFailureReturn : FSharpFunc<AsyncActivation<AddModelResult>, AsyncReturn>
        {
            public AddModelResult value;

            internal ProbeFailureReturn(AddModelResult value)
            {
                this.value = value;
            }

            public override AsyncReturn Invoke(AsyncActivation<AddModelResult> activation)
            {
                return AsyncActivation<AddModelResult>.Success(activation, value);
            }
        }
    }
}
