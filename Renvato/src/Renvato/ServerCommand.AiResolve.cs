// Pieces of the AI model resolve path (ServerCommand.ModelResolveSteps.cs) and the add path (ServerCommand.ArtifactProbe.cs) that
// their callers name and that were written nowhere, written from those callers and from the
// sibling closures of the add path (ProbeResultBinder, ProbeBindContinuation, ResolveRepositoryClosure).
using System;
using System.Collections.Generic;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Control;
using Microsoft.FSharp.Core;

namespace Renvato
{
    public static partial class ServerCommand
    {
        /// <summary>
        /// A choice that asks for a runtime version (the ninth field of the choice) must find a
        /// runtime package of that version in the shared manifest; no manifest, or no version
        /// asked for, passes (as ValidateProbeAgainstManifest lets an unreadable manifest pass).
        /// </summary>
        internal static FSharpResult<Unit, string> ValidateChoiceRuntime(AiModelResolutionDependencies deps, HuggingFace.ResolvedChoice choice)
        {
            FSharpOption<string> required = choice.errorMessage;
            if (required == null || string.IsNullOrEmpty(required.Value))
                return FSharpResult<Unit, string>.NewOk(null);
            FSharpResult<AiTypes.AiManifest, string> manifest = deps.LoadManifest.Invoke(null);
            if (manifest.IsError || ListModule.Exists(new RuntimeVersionMatcher(required.Value), manifest.ResultValue.Runtimes))
                return FSharpResult<Unit, string>.NewOk(null);
            return FSharpResult<Unit, string>.NewError(string.Concat("No runtime supports version ", required.Value, " of ", choice.revision2, "."));
        }

        internal sealed class RuntimeVersionMatcher : FSharpFunc<AiTypes.AiRuntimePackage, bool>
        {
            public string version;

            internal RuntimeVersionMatcher(string version)
            {
                this.version = version;
            }

            public override bool Invoke(AiTypes.AiRuntimePackage package) => string.Equals(package.Version, version);
        }

        /// <summary>One resolved choice as the choice record of the resolve reply.</summary>
        internal static ServerTypes.AiModelChoice ToModelChoice(HuggingFace.ResolvedChoice choice)
        {
            return new ServerTypes.AiModelChoice(choice.Url, choice.label, choice.revision2, choice.source, choice.score, choice.totalBytes, choice.files.Length, choice.isCached);
        }

        /// <summary>
        /// Continues the resolve route after the repository lookup: a failed lookup becomes its
        /// handler error; otherwise the choices that a runtime supports are collected and the reply
        /// is built by ResolveRepositoryClosure. When the repository offers choices but none passes
        /// the runtime check, the last refusal is the failure.
        /// </summary>
        [Serializable]
        internal sealed class RepositoryResolutionHandler : FSharpFunc<FSharpResult<HuggingFace.ResolvedRepository, HuggingFace.ResolveError>, FSharpAsync<FSharpResult<ServerTypes.AiModelResolveResponse, AiModelHandlerError>>>
        {
            public AiModelResolutionDependencies deps;

            internal RepositoryResolutionHandler(AiModelResolutionDependencies deps)
            {
                this.deps = deps;
            }

            public override FSharpAsync<FSharpResult<ServerTypes.AiModelResolveResponse, AiModelHandlerError>> Invoke(FSharpResult<HuggingFace.ResolvedRepository, HuggingFace.ResolveError> outcome)
            {
                if (outcome.IsError)
                {
                    FSharpResult<ServerTypes.AiModelResolveResponse, AiModelHandlerError> failed = FSharpResult<ServerTypes.AiModelResolveResponse, AiModelHandlerError>.NewError(ToHandlerError(outcome.ErrorValue));
                    return AsyncPrimitives.MakeAsync(new ErrorReturnClosure(failed));
                }
                HuggingFace.ResolvedRepository repository = outcome.ResultValue;
                List<ServerTypes.AiModelChoice> output = new List<ServerTypes.AiModelChoice>();
                FSharpRef<FSharpOption<AiModelHandlerError>> failure = new FSharpRef<FSharpOption<AiModelHandlerError>>(null);
                FSharpOption<string> refusal = null;
                foreach (HuggingFace.ResolvedChoice choice in repository.ChoiceList)
                {
                    FSharpResult<Unit, string> check = ValidateChoiceRuntime(deps, choice);
                    if (check.IsOk)
                        output.Add(ToModelChoice(choice));
                    else
                        refusal = FSharpOption<string>.Some(check.ErrorValue);
                }
                if (output.Count == 0 && refusal != null)
                    failure.contents = FSharpOption<AiModelHandlerError>.Some(new AiModelHandlerError(400, refusal.Value, null));
                return new ResolveRepositoryClosure(repository, output, failure).Invoke(null);
            }
        }

        /// <summary>Runs the repository lookup, then hands its outcome to the binder.</summary>
        [Serializable]
        internal sealed class BindRepositoryResolution : FSharpFunc<AsyncActivation<FSharpResult<ServerTypes.AiModelResolveResponse, AiModelHandlerError>>, AsyncReturn>
        {
            public FSharpAsync<FSharpResult<HuggingFace.ResolvedRepository, HuggingFace.ResolveError>> computation;
            public FSharpFunc<FSharpResult<HuggingFace.ResolvedRepository, HuggingFace.ResolveError>, FSharpAsync<FSharpResult<ServerTypes.AiModelResolveResponse, AiModelHandlerError>>> binder;

            internal BindRepositoryResolution(FSharpAsync<FSharpResult<HuggingFace.ResolvedRepository, HuggingFace.ResolveError>> computation, FSharpFunc<FSharpResult<HuggingFace.ResolvedRepository, HuggingFace.ResolveError>, FSharpAsync<FSharpResult<ServerTypes.AiModelResolveResponse, AiModelHandlerError>>> binder)
            {
                this.computation = computation;
                this.binder = binder;
            }

            public override AsyncReturn Invoke(AsyncActivation<FSharpResult<ServerTypes.AiModelResolveResponse, AiModelHandlerError>> activation) =>
                AsyncPrimitives.Bind(activation, computation, binder);
        }

        /// <summary>Runs the GGUF probe of a direct model address, then hands its outcome to the binder.</summary>
        [Serializable]
        internal sealed class BindResponseComputation : FSharpFunc<AsyncActivation<FSharpResult<ServerTypes.AiModelResolveResponse, AiModelHandlerError>>, AsyncReturn>
        {
            public FSharpAsync<FSharpResult<Gguf.ProbeResult, string>> computation;
            public FSharpFunc<FSharpResult<Gguf.ProbeResult, string>, FSharpAsync<FSharpResult<ServerTypes.AiModelResolveResponse, AiModelHandlerError>>> binder;

            internal BindResponseComputation(FSharpAsync<FSharpResult<Gguf.ProbeResult, string>> computation, FSharpFunc<FSharpResult<Gguf.ProbeResult, string>, FSharpAsync<FSharpResult<ServerTypes.AiModelResolveResponse, AiModelHandlerError>>> binder)
            {
                this.computation = computation;
                this.binder = binder;
            }

            public override AsyncReturn Invoke(AsyncActivation<FSharpResult<ServerTypes.AiModelResolveResponse, AiModelHandlerError>> activation) =>
                AsyncPrimitives.Bind(activation, computation, binder);
        }

        internal sealed partial class ProbeResolveContinuation
        {
            /// <summary>
            /// A direct model address resolves to one choice, the probed file itself: a failed
            /// probe or an architecture the manifest refuses is a 400 (same messages as the add
            /// path's ProbeResultBinder), otherwise the reply carries the address and that choice.
            /// </summary>
            public override FSharpAsync<FSharpResult<ServerTypes.AiModelResolveResponse, AiModelHandlerError>> Invoke(FSharpResult<Gguf.ProbeResult, string> probeResult)
            {
                FSharpResult<ServerTypes.AiModelResolveResponse, AiModelHandlerError> result;
                if (probeResult.IsError)
                {
                    result = FSharpResult<ServerTypes.AiModelResolveResponse, AiModelHandlerError>.NewError(new AiModelHandlerError(400, string.Concat(ResourceDecoder.LookupString(-1293297627), probeResult.ErrorValue), null));
                    return AsyncPrimitives.MakeAsync(new ErrorReturnClosure(result));
                }
                Gguf.ProbeResult probe = probeResult.ResultValue;
                FSharpResult<Unit, string> validation = ValidateProbeAgainstManifest(deps, probe);
                if (validation.IsError)
                {
                    result = FSharpResult<ServerTypes.AiModelResolveResponse, AiModelHandlerError>.NewError(new AiModelHandlerError(400, validation.ErrorValue, null));
                    return AsyncPrimitives.MakeAsync(new ErrorReturnClosure(result));
                }
                ServerTypes.AiModelChoice choice = new ServerTypes.AiModelChoice(url, probe.info.name, ResourceDecoder.LookupString(-1293244695), probe.info.quant, probe.info.parameterCount / 1e9, probe.totalBytes2, 1, true);
                result = FSharpResult<ServerTypes.AiModelResolveResponse, AiModelHandlerError>.NewOk(new ServerTypes.AiModelResolveResponse(null, null, null, url, new[] { choice }));
                return AsyncPrimitives.MakeAsync(new OkReturnClosure(result));
            }
        }
    }
}
