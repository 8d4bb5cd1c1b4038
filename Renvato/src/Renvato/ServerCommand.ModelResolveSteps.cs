/*
 * Resolves a model address for the server as a chain of asynchronous steps, each step a function
 * object. An address with a matching host is parsed as a HuggingFace model URL and passed to an
 * injected repository resolver. Any other address is format-checked, probed through an injected
 * prober, and the outcome goes to a continuation. A separate probe path fetches GGUF data with a
 * 20-second limit and turns it into an optional probe result, rejecting multi-shard files and
 * architectures that the loaded manifest reports as unsupported. Bind steps run one computation
 * and pass its result to a binder, return steps complete the pending activation with a value they
 * were given, and two mappers normalise keys and sort column ids through NormalizeValue.
 */
using System;
using Microsoft.FSharp.Control;
using Microsoft.FSharp.Core;

namespace Renvato {
    public static partial class ServerCommand {
        internal sealed partial class ArtifactResultHolder : FSharpFunc<AsyncActivation<FSharpResult<Tuple<AiTypes.AiModelArtifact, double, FSharpOption<string>>, AiModelHandlerError>>, AsyncReturn> {
            /// <summary>
            /// Completes the pending activation at once with the stored value, so this step yields
            /// either the artifact tuple or an AiModelHandlerError without any further async work.
            /// </summary>
            public override AsyncReturn Invoke(AsyncActivation<FSharpResult<Tuple<AiTypes.AiModelArtifact, double, FSharpOption<string>>, AiModelHandlerError>> a) => AsyncActivation<FSharpResult<Tuple<AiTypes.AiModelArtifact, double, FSharpOption<string>>, AiModelHandlerError>>.Success(a, value);
        }
        /// <summary>
        /// Async step that completes immediately with the probe result it was built with; running
        /// it does no I/O.
        /// </summary>
        [Serializable]
        internal sealed class FailedProbeWorkflow : FSharpFunc<AsyncActivation<FSharpResult<FSharpOption<Gguf.ProbeResult>, string>>, AsyncReturn> {
            /// <summary>
            /// Result that Invoke delivers unchanged; set once in the constructor and not changed
            /// afterwards.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public FSharpResult<FSharpOption<Gguf.ProbeResult>, string> arg;
            [global::System.Diagnostics.DebuggerNonUserCode]
            internal FailedProbeWorkflow(FSharpResult<FSharpOption<Gguf.ProbeResult>, string> a) { arg = a; }
            public override AsyncReturn Invoke(AsyncActivation<FSharpResult<FSharpOption<Gguf.ProbeResult>, string>> a) => AsyncActivation<FSharpResult<FSharpOption<Gguf.ProbeResult>, string>>.Success(a, arg);
        }
        [Serializable]
        internal sealed class ProbeFetchComputation : FSharpFunc<Unit, FSharpAsync<FSharpResult<FSharpOption<Gguf.ProbeResult>, string>>> {
            /// <summary>
            /// URL to probe, captured here so that the probe starts only when the async built by
            /// Invoke is run, not when this object is created.
            /// </summary>
            public string url;
            [global::System.Diagnostics.DebuggerNonUserCode]
            internal ProbeFetchComputation(string a) { url = a; }
            /// <summary>
            /// Builds, without running, an async that probes the URL with a 20-second limit and
            /// then lets ProbeResultBinder2 classify the outcome. Nothing is fetched here, because
            /// MakeAsync only wraps the bind step until the returned async is started.
            /// </summary>
            public override FSharpAsync<FSharpResult<FSharpOption<Gguf.ProbeResult>, string>> Invoke(Unit _unitVar0) {
                FSharpAsync<FSharpResult<Gguf.ProbeResult, string>> computation = Gguf.ProbeAsync(url, TimeSpan.FromSeconds(20));
                FSharpFunc<FSharpResult<Gguf.ProbeResult, string>, FSharpAsync<FSharpResult<FSharpOption<Gguf.ProbeResult>, string>>> binder = ProbeResultBinder2.Instance;
                FSharpFunc<AsyncActivation<FSharpResult<FSharpOption<Gguf.ProbeResult>, string>>, AsyncReturn> step = new ProbeBindComputation(computation, binder);
                return AsyncPrimitives.MakeAsync<FSharpResult<FSharpOption<Gguf.ProbeResult>, string>>(step);
            }
        }
        /// <summary>
        /// Shared, stateless binder that maps a raw probe result to the optional result the caller
        /// sees; the single Instance avoids allocating one per probe.
        /// </summary>
        [Serializable]
        internal sealed class ProbeResultBinder2 : FSharpFunc<FSharpResult<Gguf.ProbeResult, string>, FSharpAsync<FSharpResult<FSharpOption<Gguf.ProbeResult>, string>>> {
            [global::System.Diagnostics.DebuggerNonUserCode]
            internal ProbeResultBinder2() { }
            internal static readonly ProbeResultBinder2 Instance = new ProbeResultBinder2();
            /// <summary>
            /// Checks run in order and the first that fires decides: a probe error becomes
            /// Ok(None), more than one shard becomes Error, an unsupported architecture becomes
            /// Error, and otherwise Ok(Some probe) is returned. For example, shardCount 1 with a
            /// supported architecture gives Ok(Some), while shardCount 2 is rejected before the
            /// architecture is read.
            /// </summary>
            public override FSharpAsync<FSharpResult<FSharpOption<Gguf.ProbeResult>, string>> Invoke(FSharpResult<Gguf.ProbeResult, string> a) {
                FSharpFunc<AsyncActivation<FSharpResult<FSharpOption<Gguf.ProbeResult>, string>>, AsyncReturn> step;
                // A failed probe is not surfaced as an error: the caller gets Ok with no value,
                // and the probe's error string is dropped here.
                if (a.IsError) {
                    FSharpResult<FSharpOption<Gguf.ProbeResult>, string> none = FSharpResult<FSharpOption<Gguf.ProbeResult>, string>.NewOk(null);
                    step = new EmptyProbeReturn(none);
                    return AsyncPrimitives.MakeAsync<FSharpResult<FSharpOption<Gguf.ProbeResult>, string>>(step);
                }
                Gguf.ProbeResult pr = a.ResultValue;
                // Only single-file models pass: shardCount 0 or 1 continues, and 2 or more is
                // rejected with a looked-up message.
                if (pr.info.shardCount > 1) {
                    FSharpResult<FSharpOption<Gguf.ProbeResult>, string> b = FSharpResult<FSharpOption<Gguf.ProbeResult>, string>.NewError(ResourceDecoder.LookupString(-1293296733));
                    step = new ProbeErrorReturn3(b);
                    return AsyncPrimitives.MakeAsync<FSharpResult<FSharpOption<Gguf.ProbeResult>, string>>(step);
                }
                string architecture = pr.info.architecture;
                // isEmpty is true only for a non-null empty string, so a null architecture counts
                // as non-empty and still goes through the manifest check.
                bool isEmpty = architecture != null ? architecture.Length == 0 : false;
                if (!isEmpty) {
                    // LoadManifest is called on every probe that reaches this check.
                    FSharpResult<AiTypes.AiManifest, string> manifestResult = AiRuntimes.LoadManifest();
                    bool flag;
                    // If the manifest cannot be loaded, flag stays false and the architecture is
                    // accepted, so a manifest load failure never blocks a probe.
                    if (manifestResult.IsError) { flag = false; }
                    else { AiTypes.AiManifest manifest = manifestResult.ResultValue; flag = !AiTypes.IsArchitectureSupported(manifest, pr.info.architecture); }
                    if (flag) {
                        // The error text is two looked-up fragments with the architecture name
                        // placed between them.
                        FSharpResult<FSharpOption<Gguf.ProbeResult>, string> b = FSharpResult<FSharpOption<Gguf.ProbeResult>, string>.NewError(string.Concat(ResourceDecoder.LookupString(-1293296678), pr.info.architecture, ResourceDecoder.LookupString(-1293296839)));
                        step = new ProbeMismatchReturn(b);
                        return AsyncPrimitives.MakeAsync<FSharpResult<FSharpOption<Gguf.ProbeResult>, string>>(step);
                    }
                }
                // Reached only when the probe succeeded, had at most one shard, and its
                // architecture was empty, supported, or the manifest failed to load.
                FSharpResult<FSharpOption<Gguf.ProbeResult>, string> res = FSharpResult<FSharpOption<Gguf.ProbeResult>, string>.NewOk(FSharpOption<Gguf.ProbeResult>.Some(pr));
                step = new ProbeFoundReturn(res);
                return AsyncPrimitives.MakeAsync<FSharpResult<FSharpOption<Gguf.ProbeResult>, string>>(step);
            }
        }
        /// <summary>
        /// Bind step that runs computation on the caller's activation and passes its result to
        /// binder, whose own async then completes that same activation.
        /// </summary>
        [Serializable]
        internal sealed class ProbeBindComputation : FSharpFunc<AsyncActivation<FSharpResult<FSharpOption<Gguf.ProbeResult>, string>>, AsyncReturn> {
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public FSharpAsync<FSharpResult<Gguf.ProbeResult, string>> computation;
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public FSharpFunc<FSharpResult<Gguf.ProbeResult, string>, FSharpAsync<FSharpResult<FSharpOption<Gguf.ProbeResult>, string>>> binder;
            [global::System.Diagnostics.DebuggerNonUserCode]
            internal ProbeBindComputation(FSharpAsync<FSharpResult<Gguf.ProbeResult, string>> a, FSharpFunc<FSharpResult<Gguf.ProbeResult, string>, FSharpAsync<FSharpResult<FSharpOption<Gguf.ProbeResult>, string>>> b) {
                computation = a;
                binder = b;
            }
            public override AsyncReturn Invoke(AsyncActivation<FSharpResult<FSharpOption<Gguf.ProbeResult>, string>> a) => AsyncPrimitives.Bind(a, computation, binder);
        }
        /// <summary>
        /// Return step for the failed-probe case, carrying the Ok(None) built by the binder.
        /// </summary>
        [Serializable]
        internal sealed class EmptyProbeReturn : FSharpFunc<AsyncActivation<FSharpResult<FSharpOption<Gguf.ProbeResult>, string>>, AsyncReturn> {
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public FSharpResult<FSharpOption<Gguf.ProbeResult>, string> value;
            [global::System.Diagnostics.DebuggerNonUserCode]
            internal EmptyProbeReturn(FSharpResult<FSharpOption<Gguf.ProbeResult>, string> a) { value = a; }
            public override AsyncReturn Invoke(AsyncActivation<FSharpResult<FSharpOption<Gguf.ProbeResult>, string>> a) => AsyncActivation<FSharpResult<FSharpOption<Gguf.ProbeResult>, string>>.Success(a, value);
        }
        /// <summary>
        /// Return step for the multi-shard rejection; it completes with the Error it was given.
        /// </summary>
        [Serializable]
        internal sealed class ProbeErrorReturn3 : FSharpFunc<AsyncActivation<FSharpResult<FSharpOption<Gguf.ProbeResult>, string>>, AsyncReturn> {
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public FSharpResult<FSharpOption<Gguf.ProbeResult>, string> value;
            [global::System.Diagnostics.DebuggerNonUserCode]
            internal ProbeErrorReturn3(FSharpResult<FSharpOption<Gguf.ProbeResult>, string> a) { value = a; }
            public override AsyncReturn Invoke(AsyncActivation<FSharpResult<FSharpOption<Gguf.ProbeResult>, string>> a) => AsyncActivation<FSharpResult<FSharpOption<Gguf.ProbeResult>, string>>.Success(a, value);
        }
        /// <summary>
        /// Return step for the unsupported-architecture rejection, completing with the Error that
        /// holds the composed message.
        /// </summary>
        [Serializable]
        internal sealed class ProbeMismatchReturn : FSharpFunc<AsyncActivation<FSharpResult<FSharpOption<Gguf.ProbeResult>, string>>, AsyncReturn> {
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public FSharpResult<FSharpOption<Gguf.ProbeResult>, string> value;
            [global::System.Diagnostics.DebuggerNonUserCode]
            internal ProbeMismatchReturn(FSharpResult<FSharpOption<Gguf.ProbeResult>, string> a) { value = a; }
            public override AsyncReturn Invoke(AsyncActivation<FSharpResult<FSharpOption<Gguf.ProbeResult>, string>> a) => AsyncActivation<FSharpResult<FSharpOption<Gguf.ProbeResult>, string>>.Success(a, value);
        }
        /// <summary>
        /// Return step for an accepted probe, carrying Ok(Some probe).
        /// </summary>
        [Serializable]
        internal sealed class ProbeFoundReturn : FSharpFunc<AsyncActivation<FSharpResult<FSharpOption<Gguf.ProbeResult>, string>>, AsyncReturn> {
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public FSharpResult<FSharpOption<Gguf.ProbeResult>, string> value;
            [global::System.Diagnostics.DebuggerNonUserCode]
            internal ProbeFoundReturn(FSharpResult<FSharpOption<Gguf.ProbeResult>, string> a) { value = a; }
            public override AsyncReturn Invoke(AsyncActivation<FSharpResult<FSharpOption<Gguf.ProbeResult>, string>> a) => AsyncActivation<FSharpResult<FSharpOption<Gguf.ProbeResult>, string>>.Success(a, value);
        }
        /// <summary>
        /// Stateless mapper that rewrites only the key of a key/value pair through NormalizeValue;
        /// the value object is passed through as the same reference.
        /// </summary>
        [Serializable]
        internal sealed class TupleKeyMapper : FSharpFunc<Tuple<string, object>, Tuple<string, object>> {
            [global::System.Diagnostics.DebuggerNonUserCode]
            internal TupleKeyMapper() { }
            internal static readonly TupleKeyMapper Instance = new TupleKeyMapper();
            public override Tuple<string, object> Invoke(Tuple<string, object> a) {
                string b = a.Item1;
                object c = a.Item2;
                return new Tuple<string, object>(NormalizeValue(b), c);
            }
        }
        /// <summary>
        /// Stateless mapper that normalises a sort item's column id through NormalizeValue and
        /// keeps its sort field as it is.
        /// </summary>
        [Serializable]
        internal sealed class SortModelItemMapper : FSharpFunc<SortModelItem, SortModelItem> {
            [global::System.Diagnostics.DebuggerNonUserCode]
            internal SortModelItemMapper() { }
            internal static readonly SortModelItemMapper Instance = new SortModelItemMapper();
            public override SortModelItem Invoke(SortModelItem a) => new SortModelItem(NormalizeValue(a.colId), a.sort);
        }
        /// <summary>
        /// Captures the injected dependencies and the requested URL; Invoke picks one resolve path
        /// and returns an async that does no work until it is started.
        /// </summary>
        [Serializable]
        internal sealed class AiModelResolveComputation : FSharpFunc<Unit, FSharpAsync<FSharpResult<ServerTypes.AiModelResolveResponse, AiModelHandlerError>>> {
            public AiModelResolutionDependencies deps;
            public string url;
            [global::System.Diagnostics.DebuggerNonUserCode]
            internal AiModelResolveComputation(AiModelResolutionDependencies a, string b) {
                deps = a;
                url = b;
            }
            /// <summary>
            /// The host check decides the path. A matching URL that parses goes to
            /// deps.resolveRepository and then RepositoryResolutionHandler, and a matching URL that
            /// does not parse fails with status 400 and the parser's reason. A non-matching value
            /// must pass ValidatePathFormat or it fails with 400 and that reason. If it passes, it
            /// is probed with deps.ProbeModel and the outcome goes to ProbeResolveContinuation.
            /// </summary>
            public override FSharpAsync<FSharpResult<ServerTypes.AiModelResolveResponse, AiModelHandlerError>> Invoke(Unit _unitVar0) {
                string reason;
                FSharpResult<ServerTypes.AiModelResolveResponse, AiModelHandlerError> err;
                FSharpFunc<AsyncActivation<FSharpResult<ServerTypes.AiModelResolveResponse, AiModelHandlerError>>, AsyncReturn> step;
                bool matchesHost = HasMatchingHost(url);
                FSharpResult<HuggingFace.ParsedModelUrl, string> dlParsed = HuggingFace.ParseModelUrl(url);
                if (matchesHost) {
                    if (dlParsed.IsOk) {
                        FSharpAsync<FSharpResult<HuggingFace.ResolvedRepository, HuggingFace.ResolveError>> resolveComputation = deps.resolveRepository.Invoke(url);
                        // The handler receives deps so the repository result can be turned into a
                        // response with the same injected services.
                        FSharpFunc<FSharpResult<HuggingFace.ResolvedRepository, HuggingFace.ResolveError>, FSharpAsync<FSharpResult<ServerTypes.AiModelResolveResponse, AiModelHandlerError>>> resolveBinder = new RepositoryResolutionHandler(deps);
                        step = new BindRepositoryResolution(resolveComputation, resolveBinder);
                        return AsyncPrimitives.MakeAsync<FSharpResult<ServerTypes.AiModelResolveResponse, AiModelHandlerError>>(step);
                    }
                    // Parse failures are treated as client errors: status 400 with the parser's
                    // message and a null third field.
                    reason = dlParsed.ErrorValue;
                    err = FSharpResult<ServerTypes.AiModelResolveResponse, AiModelHandlerError>.NewError(new AiModelHandlerError(400, reason, null));
                    // This step completes the activation with the Error value err, not with a
                    // successful response.
                    step = new ResolveSuccessReturn(err);
                    return AsyncPrimitives.MakeAsync<FSharpResult<ServerTypes.AiModelResolveResponse, AiModelHandlerError>>(step);
                }
                // Only values without a matching host reach this point; they are validated as a
                // path format before any probe runs, so malformed input is rejected without I/O.
                FSharpResult<Unit, string> reject = AiModelData.ValidatePathFormat(url);
                if (reject.IsError) {
                    reason = reject.ErrorValue;
                    err = FSharpResult<ServerTypes.AiModelResolveResponse, AiModelHandlerError>.NewError(new AiModelHandlerError(400, reason, null));
                    step = new ResolveErrorReturn(err);
                    return AsyncPrimitives.MakeAsync<FSharpResult<ServerTypes.AiModelResolveResponse, AiModelHandlerError>>(step);
                }
                // The probe goes through deps.ProbeModel rather than calling Gguf directly, and
                // the continuation keeps deps and url so the probe result can be mapped to a
                // response afterwards.
                FSharpAsync<FSharpResult<Gguf.ProbeResult, string>> probeComputation = deps.ProbeModel.Invoke(url);
                FSharpFunc<FSharpResult<Gguf.ProbeResult, string>, FSharpAsync<FSharpResult<ServerTypes.AiModelResolveResponse, AiModelHandlerError>>> probeBinder = new ProbeResolveContinuation(deps, url);
                step = new BindResponseComputation(probeComputation, probeBinder);
                return AsyncPrimitives.MakeAsync<FSharpResult<ServerTypes.AiModelResolveResponse, AiModelHandlerError>>(step);
            }
        }
        /// <summary>
        /// Return step that completes the activation with the result it was built with; the resolve
        /// step uses it for the 400 from a failed URL parse.
        /// </summary>
        [Serializable]
        internal sealed class ResolveSuccessReturn : FSharpFunc<AsyncActivation<FSharpResult<ServerTypes.AiModelResolveResponse, AiModelHandlerError>>, AsyncReturn> {
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public FSharpResult<ServerTypes.AiModelResolveResponse, AiModelHandlerError> value;
            [global::System.Diagnostics.DebuggerNonUserCode]
            internal ResolveSuccessReturn(FSharpResult<ServerTypes.AiModelResolveResponse, AiModelHandlerError> a) { value = a; }
            public override AsyncReturn Invoke(AsyncActivation<FSharpResult<ServerTypes.AiModelResolveResponse, AiModelHandlerError>> a) => AsyncActivation<FSharpResult<ServerTypes.AiModelResolveResponse, AiModelHandlerError>>.Success(a, value);
        }
        /// <summary>
        /// Return step that completes the activation with the stored result; the resolve step uses
        /// it for the 400 from a rejected path format.
        /// </summary>
        [Serializable]
        internal sealed class ResolveErrorReturn : FSharpFunc<AsyncActivation<FSharpResult<ServerTypes.AiModelResolveResponse, AiModelHandlerError>>, AsyncReturn> {
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public FSharpResult<ServerTypes.AiModelResolveResponse, AiModelHandlerError> value;
            [global::System.Diagnostics.DebuggerNonUserCode]
            internal ResolveErrorReturn(FSharpResult<ServerTypes.AiModelResolveResponse, AiModelHandlerError> a) { value = a; }
            public override AsyncReturn Invoke(AsyncActivation<FSharpResult<ServerTypes.AiModelResolveResponse, AiModelHandlerError>> a) => AsyncActivation<FSharpResult<ServerTypes.AiModelResolveResponse, AiModelHandlerError>>.Success(a, value);
        }
        [Serializable]
        internal sealed partial class ProbeResolveContinuation : FSharpFunc<FSharpResult<Gguf.ProbeResult, string>, FSharpAsync<FSharpResult<ServerTypes.AiModelResolveResponse, AiModelHandlerError>>> {
            /// <summary>
            /// Dependencies and URL kept from the resolve step so that the probe result can be
            /// handled with them once it arrives.
            /// </summary>
            public AiModelResolutionDependencies deps;
            public string url;
            [global::System.Diagnostics.DebuggerNonUserCode]
            internal ProbeResolveContinuation(AiModelResolutionDependencies a, string b) {
                deps = a;
                url = b;
            }
        }
    }
}
