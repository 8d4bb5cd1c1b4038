/*
 * Turns a resolved Hugging Face repository into the result of adding an AI model, using F# async
 * closures that each capture the state the next step needs. A bind runs the repository computation
 * and passes its outcome to RepositoryResolveContinuation. That continuation picks the choice
 * whose Url matches the request's selection key and checks it against the runtime. It then builds
 * the artifact source and either probes the model or skips the probe. ProbeResultBind hands the
 * probe outcome to ProbeContinuation, which stops on a probe error or passes everything to
 * ResolveAiModelAsync; each early exit completes at once through a small holder that returns a
 * ready result.
 */
namespace Renvato;

using System;
using static Renvato.HuggingFace;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Control;
using Microsoft.FSharp.Core;
using ModelAddResult = Microsoft.FSharp.Core.FSharpResult<System.Tuple<AiTypes.AiModelArtifact, double, Microsoft.FSharp.Core.FSharpOption<string>>, ServerCommand.AiModelHandlerError>;
using ProbeOutcome = Microsoft.FSharp.Core.FSharpResult<Gguf.ProbeResult, string>;
using RepositoryOutcome = Microsoft.FSharp.Core.FSharpResult<HuggingFace.ResolvedRepository, HuggingFace.ResolveError>;

public static partial class ServerCommand
{
    /// <summary>
    /// An async body that completes its activation at once with the stored result and awaits
    /// nothing, so wrapping it in MakeAsync gives an FSharpAsync that is already finished.
    /// </summary>
    [Serializable]
    internal sealed class ArtifactResultReturn : FSharpFunc<AsyncActivation<ModelAddResult>, AsyncReturn>
    {
        public ModelAddResult value;

        internal ArtifactResultReturn(ModelAddResult value)
        {
            this.value = value;
        }

        public override AsyncReturn Invoke(AsyncActivation<ModelAddResult> activation) =>
            AsyncActivation<ModelAddResult>.Success(activation, value);
    }

    /// <summary>
    /// Starts the repository computation, then feeds its outcome to binder on the same activation,
    /// so the binder's async result becomes this async's result. The binder's type is the one
    /// RepositoryResolveContinuation implements.
    /// </summary>
    [Serializable]
    internal sealed class ArtifactResultBind : FSharpFunc<AsyncActivation<ModelAddResult>, AsyncReturn>
    {
        public FSharpAsync<RepositoryOutcome> computation;
        public FSharpFunc<RepositoryOutcome, FSharpAsync<ModelAddResult>> binder;

        internal ArtifactResultBind(FSharpAsync<RepositoryOutcome> computation, FSharpFunc<RepositoryOutcome, FSharpAsync<ModelAddResult>> binder)
        {
            this.computation = computation;
            this.binder = binder;
        }

        public override AsyncReturn Invoke(AsyncActivation<ModelAddResult> activation) =>
            AsyncPrimitives.Bind<ModelAddResult, RepositoryOutcome>(activation, computation, binder);
    }

    /// <summary>
    /// Maps a repository outcome to the model-add result. Each failed check returns early as an
    /// error, so later steps only ever see a resolved repository, one matching choice and a runtime
    /// that passed validation.
    /// </summary>
    [Serializable]
    internal sealed class RepositoryResolveContinuation : FSharpFunc<RepositoryOutcome, FSharpAsync<ModelAddResult>>
    {
        public AiModelResolutionDependencies deps;
        public ServerTypes.AiModelAddRequest request;

        internal RepositoryResolveContinuation(AiModelResolutionDependencies deps, ServerTypes.AiModelAddRequest request)
        {
            this.deps = deps;
            this.request = request;
        }

        public override FSharpAsync<ModelAddResult> Invoke(RepositoryOutcome outcome)
        {
            // In FSharpResult, tag 0 is Ok and any other tag is Error. A resolve error goes
            // through ToHandlerError here rather than being given a fixed 400.
            if (outcome.Tag != 0)
            {
                ModelAddResult failed = ModelAddResult.NewError(ToHandlerError(outcome.ErrorValue));
                return AsyncPrimitives.MakeAsync<ModelAddResult>(new ArtifactErrorReturn(failed));
            }

            ResolvedRepository repository = outcome.ResultValue;
            // TryFind returns the first choice that matches, so any later choice with the same Url
            // is ignored.
            FSharpOption<ResolvedChoice> found = ListModule.TryFind<ResolvedChoice>(new ResolvedChoiceMatcher(request), repository.ChoiceList);
            // F# represents None as null, so this branch covers both no matching Url and an empty
            // ChoiceList.
            if (found == null)
            {
                ModelAddResult missing = ModelAddResult.NewError(new AiModelHandlerError(400, ResourceDecoder.LookupString(-1293297651), null));
                return AsyncPrimitives.MakeAsync<ModelAddResult>(new ChoiceNotFoundReturn(missing));
            }

            ResolvedChoice choice = found.Value;
            // Runtime validation runs before the source is built or any probe starts, so a
            // rejected choice triggers no probe. Its error text reaches the caller unchanged with
            // status 400.
            FSharpResult<Unit, string> runtimeCheck = ValidateChoiceRuntime(deps, choice);
            if (runtimeCheck.Tag != 0)
            {
                ModelAddResult rejected = ModelAddResult.NewError(new AiModelHandlerError(400, runtimeCheck.ErrorValue, null));
                return AsyncPrimitives.MakeAsync<ModelAddResult>(new ArtifactFailureReturn(rejected));
            }

            // Name, owner and revision come from the repository as a whole, while the file list
            // comes only from the chosen entry, mapped one to one in the same order.
            AiTypes.AiArtifactSource source = new AiTypes.AiArtifactSource(
                ResourceDecoder.LookupString(-1293243561),
                repository.RepositoryName,
                repository.Owner,
                repository.Revision,
                ListModule.Map<ResolvedFile, AiTypes.AiRepositoryFile>(ResolvedFileMapper.Instance, choice.files));

            // Only a choice whose revision2 equals the looked-up string is probed, and the probe
            // uses the first file's Url, so choice.files must not be empty on that path. Every
            // other choice skips probing and continues with Ok(null), as if a probe had succeeded
            // with no result.
            FSharpAsync<ProbeOutcome> probe = string.Equals(choice.revision2, ResourceDecoder.LookupString(-1293244695))
                ? deps.ProbeModel.Invoke(choice.files.Head.Url)
                : AsyncPrimitives.MakeAsync<ProbeOutcome>(new ProbeResultReturn(ProbeOutcome.NewOk(null)));

            // Nothing runs until the returned async is started. Then the probe runs and
            // ProbeContinuation gets its outcome along with the deps, choice and source captured
            // here.
            return AsyncPrimitives.MakeAsync<ModelAddResult>(new ProbeResultBind(probe, new ProbeContinuation(deps, choice, source)));
        }
    }

    [Serializable]
    internal sealed class ArtifactErrorReturn : FSharpFunc<AsyncActivation<ModelAddResult>, AsyncReturn>
    {
        public ModelAddResult value;

        internal ArtifactErrorReturn(ModelAddResult value)
        {
            this.value = value;
        }

        public override AsyncReturn Invoke(AsyncActivation<ModelAddResult> activation) =>
            AsyncActivation<ModelAddResult>.Success(activation, value);
    }

    /// <summary>
    /// Predicate for TryFind. string.Equals on two strings is ordinal and case-sensitive, so a
    /// selection key that differs only in case finds no choice.
    /// </summary>
    [Serializable]
    internal sealed class ResolvedChoiceMatcher : FSharpFunc<ResolvedChoice, bool>
    {
        public ServerTypes.AiModelAddRequest request;

        internal ResolvedChoiceMatcher(ServerTypes.AiModelAddRequest request)
        {
            this.request = request;
        }

        public override bool Invoke(ResolvedChoice choice) =>
            string.Equals(choice.Url, request.selectionKey);
    }

    [Serializable]
    internal sealed class ChoiceNotFoundReturn : FSharpFunc<AsyncActivation<ModelAddResult>, AsyncReturn>
    {
        public ModelAddResult value;

        internal ChoiceNotFoundReturn(ModelAddResult value)
        {
            this.value = value;
        }

        public override AsyncReturn Invoke(AsyncActivation<ModelAddResult> activation) =>
            AsyncActivation<ModelAddResult>.Success(activation, value);
    }

    [Serializable]
    internal sealed class ArtifactFailureReturn : FSharpFunc<AsyncActivation<ModelAddResult>, AsyncReturn>
    {
        public ModelAddResult value;

        internal ArtifactFailureReturn(ModelAddResult value)
        {
            this.value = value;
        }

        public override AsyncReturn Invoke(AsyncActivation<ModelAddResult> activation) =>
            AsyncActivation<ModelAddResult>.Success(activation, value);
    }

    /// <summary>
    /// Wraps a probe outcome that is already known as an async, so the path that skips probing has
    /// the same shape as a real probe when ProbeResultBind consumes it.
    /// </summary>
    [Serializable]
    internal sealed class ProbeResultReturn : FSharpFunc<AsyncActivation<ProbeOutcome>, AsyncReturn>
    {
        public ProbeOutcome value;

        internal ProbeResultReturn(ProbeOutcome value)
        {
            this.value = value;
        }

        public override AsyncReturn Invoke(AsyncActivation<ProbeOutcome> activation) =>
            AsyncActivation<ProbeOutcome>.Success(activation, value);
    }

    /// <summary>
    /// The last stage of the chain, holding the deps, choice and source captured before the probe
    /// so they survive the await.
    /// </summary>
    [Serializable]
    internal sealed class ProbeContinuation : FSharpFunc<ProbeOutcome, FSharpAsync<ModelAddResult>>
    {
        public AiModelResolutionDependencies deps;
        public ResolvedChoice choice;
        public AiTypes.AiArtifactSource source;

        internal ProbeContinuation(AiModelResolutionDependencies deps, ResolvedChoice choice, AiTypes.AiArtifactSource source)
        {
            this.deps = deps;
            this.choice = choice;
            this.source = source;
        }

        public override FSharpAsync<ModelAddResult> Invoke(ProbeOutcome probed)
        {
            // A probe error becomes a 400 whose message is a fixed looked-up prefix followed by
            // the probe's own error text.
            if (probed.Tag != 0)
            {
                ModelAddResult failed = ModelAddResult.NewError(new AiModelHandlerError(400, string.Concat(ResourceDecoder.LookupString(-1293297627), probed.ErrorValue), null));
                return AsyncPrimitives.MakeAsync<ModelAddResult>(new ProbeErrorReturn2(failed));
            }

            // On success the probe result is forwarded as is (null on the path that skipped
            // probing), and the async from ResolveAiModelAsync becomes the overall result.
            return ResolveAiModelAsync(deps, choice, source, probed, null);
        }
    }

    /// <summary>
    /// Works like ArtifactResultBind but over the probe outcome: it runs computation and continues
    /// the same activation with the async that binder returns.
    /// </summary>
    [Serializable]
    internal sealed class ProbeResultBind : FSharpFunc<AsyncActivation<ModelAddResult>, AsyncReturn>
    {
        public FSharpAsync<ProbeOutcome> computation;
        public FSharpFunc<ProbeOutcome, FSharpAsync<ModelAddResult>> binder;

        internal ProbeResultBind(FSharpAsync<ProbeOutcome> computation, FSharpFunc<ProbeOutcome, FSharpAsync<ModelAddResult>> binder)
        {
            this.computation = computation;
            this.binder = binder;
        }

        public override AsyncReturn Invoke(AsyncActivation<ModelAddResult> activation) =>
            AsyncPrimitives.Bind<ModelAddResult, ProbeOutcome>(activation, computation, binder);
    }

    [Serializable]
    internal sealed class ProbeErrorReturn2 : FSharpFunc<AsyncActivation<ModelAddResult>, AsyncReturn>
    {
        public ModelAddResult value;

        internal ProbeErrorReturn2(ModelAddResult value)
        {
            this.value = value;
        }

        public override AsyncReturn Invoke(AsyncActivation<ModelAddResult> activation) =>
            AsyncActivation<ModelAddResult>.Success(activation, value);
    }

    /// <summary>
    /// Completes its activation at once with the stored result, in the same way as the other
    /// single-value holders here.
    /// </summary>
    [Serializable]
    internal sealed class FailedResultAsync : FSharpFunc<AsyncActivation<ModelAddResult>, AsyncReturn>
    {
        public ModelAddResult value;

        internal FailedResultAsync(ModelAddResult value)
        {
            this.value = value;
        }

        public override AsyncReturn Invoke(AsyncActivation<ModelAddResult> activation) =>
            AsyncActivation<ModelAddResult>.Success(activation, value);
    }

    [Serializable]
    internal sealed partial class ArtifactResultHolder : FSharpFunc<AsyncActivation<ModelAddResult>, AsyncReturn>
    {
        /// <summary>
        /// The result this holder carries, set once by the constructor.
        /// </summary>
        public ModelAddResult value;

        internal ArtifactResultHolder(ModelAddResult value)
        {
            this.value = value;
        }
    }
}
