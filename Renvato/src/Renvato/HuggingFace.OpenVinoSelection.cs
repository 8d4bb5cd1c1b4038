/*
 * Builds the steps of an F# async workflow that pick runtime-specific file sets from a Hugging
 * Face repository listing and record them as ResolvedChoice values. FileSelectionStep checks the
 * normalized names and fileEntries to decide whether a file set qualifies, resolves those files,
 * and passes the result to ResolvedChoiceBuilder. ResolvedChoiceBuilder stores either the error in
 * discoveryFailure or a finished choice in ogaChoice. OpenVinoResolveStep applies its own gate,
 * resolves one manifest file through FileResultHandler into a fresh ovChoice cell, and then runs
 * the repository workflow that reads every cell. The steps pass results through shared FSharpRef
 * cells and the materialized dictionary, so each must finish before the next reads them, and the
 * bind classes keep that order.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Control;
using Microsoft.FSharp.Core;
using Newtonsoft.Json.Linq;

namespace Renvato;

public static partial class HuggingFace
{
    /// <summary>
    /// Runs computation1 to completion and then calls part2 with its unit result, so anything part2
    /// reads is already written by computation1.
    /// </summary>
    [global::System.Serializable]
    internal sealed class AsyncBindStep2 : global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Control.AsyncActivation<global::Microsoft.FSharp.Core.Unit>, global::Microsoft.FSharp.Control.AsyncReturn>
    {
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public FSharpAsync<Unit> computation1;

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public FSharpFunc<Unit, FSharpAsync<Unit>> part2;

        [global::System.Diagnostics.DebuggerNonUserCode]
        internal AsyncBindStep2(FSharpAsync<Unit> computation, FSharpFunc<Unit, FSharpAsync<Unit>> continuation)
        {
            computation1 = computation;
            part2 = continuation;
        }

        public override AsyncReturn Invoke(AsyncActivation<Unit> activation)
        {
            // AsyncPrimitives.Bind carries the caller's activation through both halves, so
            // cancellation and the final continuation reach part2 too.
            return AsyncPrimitives.Bind(activation, computation1, part2);
        }
    }

    /// <summary>
    /// Decides whether the listing holds a qualifying file set and, if so, resolves it and records
    /// the outcome. When the set does not qualify, the step completes without touching ogaChoice or
    /// discoveryFailure.
    /// </summary>
    [global::System.Serializable]
    internal sealed class FileSelectionStep : global::Microsoft.FSharp.Core.FSharpFunc<Unit, FSharpAsync<Unit>>
    {
        public HttpClient client;

        public ParsedModelUrl parsed;

        public CancellationTokenSource cts;

        public string revision;

        public FSharpOption<long> parameterCount;

        public FSharpOption<string> ogaQuant;

        public FSharpMap<string, JToken> fileEntries;

        /// <summary>
        /// Shared with the other steps, so files resolved here can be reused by later resolution
        /// calls that receive the same dictionary.
        /// </summary>
        public Dictionary<string, Tuple<ResolvedFile, FSharpOption<byte[]>>> materialized;

        /// <summary>
        /// Ref cells are shared by reference, so the request and byte counts collect the totals
        /// across every step that was given them.
        /// </summary>
        public FSharpRef<int> metadataRequests;

        public FSharpRef<long> metadataBytes;

        /// <summary>
        /// Stays None unless a resolution fails, and OpenVinoResolveStep skips its own work when
        /// this is already Some.
        /// </summary>
        public FSharpRef<FSharpOption<ResolveError>> discoveryFailure;

        /// <summary>
        /// Written by ResolvedChoiceBuilder on success and read later by the repository workflow
        /// started in OpenVinoResolveStep.
        /// </summary>
        public FSharpRef<FSharpOption<ResolvedChoice>> ogaChoice;

        /// <summary>
        /// Already resolved before this step runs, and placed at the head of the choice's file list
        /// by ResolvedChoiceBuilder.
        /// </summary>
        public ResolvedFile manifestFile;

        /// <summary>
        /// Only entries for which OptionalValueSelector yields a value contribute a name, and
        /// List.choose keeps their original order.
        /// </summary>
        public FSharpList<Tuple<string, FSharpOption<string>>> normalized;

        [global::System.Diagnostics.DebuggerNonUserCode]
        internal FileSelectionStep(HttpClient httpClient, ParsedModelUrl parsedUrl, CancellationTokenSource cancellation, string revisionName, FSharpOption<long> parameters, FSharpOption<string> quantization, FSharpMap<string, JToken> entries, Dictionary<string, Tuple<ResolvedFile, FSharpOption<byte[]>>> materializedFiles, FSharpRef<int> requestCount, FSharpRef<long> byteCount, FSharpRef<FSharpOption<ResolveError>> failure, FSharpRef<FSharpOption<ResolvedChoice>> choice, ResolvedFile manifest, FSharpList<Tuple<string, FSharpOption<string>>> normalizedEntries)
        {
            client = httpClient;
            parsed = parsedUrl;
            cts = cancellation;
            revision = revisionName;
            parameterCount = parameters;
            ogaQuant = quantization;
            fileEntries = entries;
            materialized = materializedFiles;
            metadataRequests = requestCount;
            metadataBytes = byteCount;
            discoveryFailure = failure;
            ogaChoice = choice;
            manifestFile = manifest;
            normalized = normalizedEntries;
        }

        public override FSharpAsync<Unit> Invoke(Unit arg)
        {
            // An empty normalized list gives no names, so every Exists test below is false and the
            // step does nothing.
            FSharpList<string> names = ListModule.Choose(OptionalValueSelector.Instance, normalized);
            bool hasCompanionPair;
            bool hasSuffixMatch = ListModule.Exists(NameSuffixMatcher.Instance, names);
            bool hasSuffixFilter = ListModule.Exists(NameSuffixFilter.Instance, names);
            bool hasContainsSuffix = ListModule.Exists(ContainsAndSuffixFilter.Instance, names);
            bool pairPresent;
            // Keys are compared in lower case, so fileEntries must be keyed by lower-cased names
            // for this lookup to match. Both keys have to be present for the pair to count.
            if (MapModule.ContainsKey(ResourceDecoder.LookupString(-1293200072).ToLowerInvariant(), fileEntries))
            {
                pairPresent = MapModule.ContainsKey(ResourceDecoder.LookupString(-1293200083).ToLowerInvariant(), fileEntries);
            }
            else
            {
                pairPresent = false;
            }

            hasCompanionPair = pairPresent;
            // A suffix match is always required, plus either both other filters or the companion
            // pair. For example, match true, filter true, contains false and pair true still
            // qualifies, while match false never does.
            if (hasSuffixMatch && (hasSuffixFilter && hasContainsSuffix || hasCompanionPair))
            {
                FSharpList<string> withPair;
                if (hasCompanionPair)
                {
                    // The pair names are appended after the matched names in their looked-up
                    // casing rather than lower-cased.
                    withPair = Operators.op_Append(names, FSharpList<string>.Cons(ResourceDecoder.LookupString(-1293200072), FSharpList<string>.Cons(ResourceDecoder.LookupString(-1293200083), FSharpList<string>.Empty)));
                }
                else
                {
                    withPair = names;
                }

                FSharpList<string> requested = withPair;
                // The shared cache and counters are passed in, so this request updates the same
                // totals the other steps see.
                FSharpAsync<FSharpResult<FSharpList<ResolvedFile>, ResolveError>> resolveFiles = HuggingFace.ResolveFilesAsync(client, parsed, cts, revision, fileEntries, materialized, metadataRequests, metadataBytes, requested);
                // The builder gets only what it needs to build the choice; the HTTP context stays
                // in this step.
                FSharpFunc<FSharpResult<FSharpList<ResolvedFile>, ResolveError>, FSharpAsync<Unit>> buildChoice = new HuggingFace.ResolvedChoiceBuilder(parameterCount, ogaQuant, discoveryFailure, ogaChoice, manifestFile);
                return AsyncPrimitives.MakeAsync(new HuggingFace.AsyncResultBind(resolveFiles, buildChoice));
            }

            // Returns a finished unit computation, which leaves the shared cells as they were.
            return ExtraTopLevelOperators.DefaultAsyncBuilder.Zero();
        }
    }

    /// <summary>
    /// Turns the outcome of file resolution into either a recorded error or a ResolvedChoice stored
    /// in ogaChoice. It produces no value of its own; callers observe it only through those two
    /// cells.
    /// </summary>
    [global::System.Serializable]
    internal sealed class ResolvedChoiceBuilder : global::Microsoft.FSharp.Core.FSharpFunc<FSharpResult<FSharpList<ResolvedFile>, ResolveError>, FSharpAsync<Unit>>
    {
        public FSharpOption<long> parameterCount;

        public FSharpOption<string> ogaQuant;

        public FSharpRef<FSharpOption<ResolveError>> discoveryFailure;

        public FSharpRef<FSharpOption<ResolvedChoice>> ogaChoice;

        public ResolvedFile manifestFile;

        [global::System.Diagnostics.DebuggerNonUserCode]
        internal ResolvedChoiceBuilder(FSharpOption<long> parameters, FSharpOption<string> quantization, FSharpRef<FSharpOption<ResolveError>> failure, FSharpRef<FSharpOption<ResolvedChoice>> choice, ResolvedFile manifest)
        {
            parameterCount = parameters;
            ogaQuant = quantization;
            discoveryFailure = failure;
            ogaChoice = choice;
            manifestFile = manifest;
        }

        public override FSharpAsync<Unit> Invoke(FSharpResult<FSharpList<ResolvedFile>, ResolveError> result)
        {
            FSharpList<ResolvedFile> current;
            long totalSize;
            FSharpList<ResolvedFile> tail;
            FSharpList<ResolvedFile> files;
            // Tag 0 is Ok in FSharpResult, so any other tag is the Error case.
            if (result.Tag != 0)
            {
                ResolveError error = result.ErrorValue;
                // Recording the error here lets OpenVinoResolveStep see it and skip its OpenVINO
                // step.
                discoveryFailure.contents = FSharpOption<ResolveError>.Some(error);
                return ExtraTopLevelOperators.DefaultAsyncBuilder.Zero();
            }

            FSharpList<ResolvedFile> resolved = result.ResultValue;
            // The manifest is prepended, so for two resolved files the choice lists three, with
            // the manifest first.
            files = FSharpList<ResolvedFile>.Cons(manifestFile, resolved);
            FSharpRef<FSharpOption<ResolvedChoice>> target = ogaChoice;
            string key = ResourceDecoder.LookupString(-1293365159);
            string label = ResourceDecoder.LookupString(-1293244674);
            string runtime = ResourceDecoder.LookupString(-1293365171);
            // Reads .Value on parameterCount and ogaQuant, so both must be Some when this runs.
            // For example, 1,500,000,000 parameters gives 1.5.
            double billions = parameterCount.Value / 1.0E+09;
            string quantization = ogaQuant.Value;
            FSharpList<ResolvedFile> choiceFiles = files;
            totalSize = 0L;
            current = files;
            tail = current.TailOrNull;
            // F# lists end in an empty cell whose TailOrNull is null, so the loop visits every
            // real element and stops at that sentinel. An empty list would give a total of zero.
            while (tail != null)
            {
                ResolvedFile file = current.HeadOrDefault;
                // Checked addition throws OverflowException instead of wrapping. For example,
                // sizes of 1000, 2000 and 3000 bytes give 6000.
                totalSize = checked(totalSize + file.FileSize);
                current = tail;
                tail = current.TailOrNull;
            }

            // Overwrites any earlier value in the cell, so the last successful build wins.
            target.contents = FSharpOption<ResolvedChoice>.Some(new ResolvedChoice(key, label, runtime, billions, quantization, choiceFiles, totalSize, false, null));
            return ExtraTopLevelOperators.DefaultAsyncBuilder.Zero();
        }
    }

    /// <summary>
    /// Runs the file-resolution computation and passes its Ok or Error result to binder, within the
    /// caller's activation.
    /// </summary>
    [global::System.Serializable]
    internal sealed class AsyncResultBind : global::Microsoft.FSharp.Core.FSharpFunc<AsyncActivation<Unit>, AsyncReturn>
    {
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public FSharpAsync<FSharpResult<FSharpList<ResolvedFile>, ResolveError>> computation;

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public FSharpFunc<FSharpResult<FSharpList<ResolvedFile>, ResolveError>, FSharpAsync<Unit>> binder;

        [global::System.Diagnostics.DebuggerNonUserCode]
        internal AsyncResultBind(FSharpAsync<FSharpResult<FSharpList<ResolvedFile>, ResolveError>> source, FSharpFunc<FSharpResult<FSharpList<ResolvedFile>, ResolveError>, FSharpAsync<Unit>> continuation)
        {
            computation = source;
            binder = continuation;
        }

        public override AsyncReturn Invoke(AsyncActivation<Unit> activation)
        {
            return AsyncPrimitives.Bind(activation, computation, binder);
        }
    }

    /// <summary>
    /// Optionally resolves the OpenVINO manifest into a new ovChoice cell, then builds the final
    /// ResolvedRepository from all the choices gathered. The OpenVINO part always finishes before
    /// the final workflow starts, so that workflow sees whatever it wrote.
    /// </summary>
    [global::System.Serializable]
    internal sealed class OpenVinoResolveStep : global::Microsoft.FSharp.Core.FSharpFunc<Unit, FSharpAsync<FSharpResult<ResolvedRepository, ResolveError>>>
    {
        public HttpClient client;

        public ParsedModelUrl parsed;

        public CancellationTokenSource cts;

        public string revision;

        public FSharpOption<string> license;

        public FSharpOption<long> parameterCount;

        public FSharpOption<string> openVinoVersion;

        public FSharpOption<string> ovQuant;

        /// <summary>
        /// Must be true for the OpenVINO branch to be tried at all.
        /// </summary>
        public bool openVinoKnown;

        public FSharpMap<string, JToken> fileEntries;

        public Dictionary<string, Tuple<ResolvedFile, FSharpOption<byte[]>>> materialized;

        public FSharpRef<int> metadataRequests;

        public FSharpRef<long> metadataBytes;

        public FSharpRef<FSharpOption<ResolveError>> discoveryFailure;

        /// <summary>
        /// Passed unchanged to the final workflow alongside the ogaChoice and ovChoice cells.
        /// </summary>
        public FSharpList<ResolvedChoice> ggufChoices;

        public FSharpRef<FSharpOption<ResolvedChoice>> ogaChoice;

        [global::System.Diagnostics.DebuggerNonUserCode]
        internal OpenVinoResolveStep(HttpClient httpClient, ParsedModelUrl parsedUrl, CancellationTokenSource cancellation, string revisionName, FSharpOption<string> licenseName, FSharpOption<long> parameters, FSharpOption<string> version, FSharpOption<string> quantization, bool versionKnown, FSharpMap<string, JToken> entries, Dictionary<string, Tuple<ResolvedFile, FSharpOption<byte[]>>> materializedFiles, FSharpRef<int> requestCount, FSharpRef<long> byteCount, FSharpRef<FSharpOption<ResolveError>> failure, FSharpList<ResolvedChoice> ggufList, FSharpRef<FSharpOption<ResolvedChoice>> choice)
        {
            client = httpClient;
            parsed = parsedUrl;
            cts = cancellation;
            revision = revisionName;
            license = licenseName;
            parameterCount = parameters;
            openVinoVersion = version;
            ovQuant = quantization;
            openVinoKnown = versionKnown;
            fileEntries = entries;
            materialized = materializedFiles;
            metadataRequests = requestCount;
            metadataBytes = byteCount;
            discoveryFailure = failure;
            ggufChoices = ggufList;
            ogaChoice = choice;
        }

        public override FSharpAsync<FSharpResult<ResolvedRepository, ResolveError>> Invoke(Unit arg)
        {
            // A null FSharpOption is None, so the cell starts empty and stays empty whenever the
            // OpenVINO branch is skipped.
            FSharpRef<FSharpOption<ResolvedChoice>> ovChoice = new FSharpRef<FSharpOption<ResolvedChoice>>(null);
            FSharpAsync<Unit> openVinoStep;
            // The branch is tried only when no earlier step has failed, the OpenVINO version is
            // known, and the listing holds the lower-cased manifest key.
            if (discoveryFailure.contents == null && openVinoKnown && MapModule.ContainsKey(ResourceDecoder.LookupString(-1293244175).ToLowerInvariant(), fileEntries))
            {
                bool sizeAllowed;
                // The size gate accepts only counts from 1 up to 4,000,000,000. For example,
                // 3,800,000,000 passes, 7,000,000,000 fails, and None, 0 or a negative count all
                // fail.
                if (parameterCount != null)
                {
                    FSharpOption<long> count = parameterCount;
                    long value = count.Value;
                    if (value > 0)
                    {
                        sizeAllowed = value <= 4000000000L;
                    }
                    else
                    {
                        sizeAllowed = false;
                    }
                }
                else
                {
                    sizeAllowed = false;
                }

                // A quantization value is also required, since a passing size alone is not enough.
                if (sizeAllowed && ovQuant != null)
                {
                    // Resolves the manifest through the shared cache and counters, using the name
                    // in its looked-up casing.
                    FSharpAsync<FSharpResult<Tuple<ResolvedFile, FSharpOption<byte[]>>, ResolveError>> resolveManifest = HuggingFace.ResolveFileAsync(client, parsed, cts, revision, fileEntries, materialized, metadataRequests, metadataBytes, ResourceDecoder.LookupString(-1293244175));
                    // Gets the new ovChoice cell together with the shared failure cell, so its
                    // outcome lands where the final workflow reads it.
                    FSharpFunc<FSharpResult<Tuple<ResolvedFile, FSharpOption<byte[]>>, ResolveError>, FSharpAsync<Unit>> handleManifest = new HuggingFace.FileResultHandler(client, parsed, cts, revision, parameterCount, openVinoVersion, ovQuant, fileEntries, materialized, metadataRequests, metadataBytes, discoveryFailure, ovChoice);
                    openVinoStep = AsyncPrimitives.MakeAsync(new HuggingFace.FileBindAwaiter(resolveManifest, handleManifest));
                }
                else
                {
                    // Either skip path leaves ovChoice as None and discoveryFailure unchanged.
                    openVinoStep = ExtraTopLevelOperators.DefaultAsyncBuilder.Zero();
                }
            }
            else
            {
                openVinoStep = ExtraTopLevelOperators.DefaultAsyncBuilder.Zero();
            }

            // Delay defers running ResolveRepositoryWorkflow until this computation starts, so it
            // reads the ref cells after openVinoStep has updated them rather than when they are
            // built here.
            FSharpAsync<FSharpResult<ResolvedRepository, ResolveError>> finish = ExtraTopLevelOperators.DefaultAsyncBuilder.Delay(new HuggingFace.ResolveRepositoryWorkflow(parsed, revision, license, discoveryFailure, ggufChoices, ogaChoice, ovChoice));
            // Wraps the ready computation so it fits the unit-to-async continuation shape that
            // Bind expects.
            FSharpFunc<Unit, FSharpAsync<FSharpResult<ResolvedRepository, ResolveError>>> continuation = new HuggingFace.DelayedComputation(finish);
            // Sequences the two parts: openVinoStep first, then the final workflow, whose result
            // becomes this step's result.
            return AsyncPrimitives.MakeAsync(new HuggingFace.ResultBindStep2(openVinoStep, continuation));
        }
    }

    /// <summary>
    /// Ignores its unit argument and returns the stored computation, turning a prepared async into
    /// a continuation.
    /// </summary>
    [global::System.Serializable]
    internal sealed class DelayedComputation : global::Microsoft.FSharp.Core.FSharpFunc<Unit, FSharpAsync<FSharpResult<ResolvedRepository, ResolveError>>>
    {
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public FSharpAsync<FSharpResult<ResolvedRepository, ResolveError>> computation2;

        [global::System.Diagnostics.DebuggerNonUserCode]
        internal DelayedComputation(FSharpAsync<FSharpResult<ResolvedRepository, ResolveError>> computation)
        {
            computation2 = computation;
        }

        /// <summary>
        /// Returns the same computation object on every call; it is not rebuilt each time.
        /// </summary>
        public override FSharpAsync<FSharpResult<ResolvedRepository, ResolveError>> Invoke(Unit arg)
        {
            return computation2;
        }
    }

    /// <summary>
    /// Same sequencing as AsyncBindStep2, except the second part yields the resolved repository
    /// result instead of unit.
    /// </summary>
    [global::System.Serializable]
    internal sealed class ResultBindStep2 : global::Microsoft.FSharp.Core.FSharpFunc<AsyncActivation<FSharpResult<ResolvedRepository, ResolveError>>, AsyncReturn>
    {
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public FSharpAsync<Unit> computation1;

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public FSharpFunc<Unit, FSharpAsync<FSharpResult<ResolvedRepository, ResolveError>>> part2;

        [global::System.Diagnostics.DebuggerNonUserCode]
        internal ResultBindStep2(FSharpAsync<Unit> computation, FSharpFunc<Unit, FSharpAsync<FSharpResult<ResolvedRepository, ResolveError>>> continuation)
        {
            computation1 = computation;
            part2 = continuation;
        }

        public override AsyncReturn Invoke(AsyncActivation<FSharpResult<ResolvedRepository, ResolveError>> activation)
        {
            // The activation is typed for the final result, so the output of part2 becomes this
            // computation's output.
            return AsyncPrimitives.Bind(activation, computation1, part2);
        }
    }

    [global::System.Serializable]
    internal sealed partial class FileResultHandler : global::Microsoft.FSharp.Core.FSharpFunc<FSharpResult<Tuple<ResolvedFile, FSharpOption<byte[]>>, ResolveError>, FSharpAsync<Unit>>
    {
        /// <summary>
        /// Holds the context for handling the manifest result: the HTTP and revision data plus the
        /// shared cache, counters and failure cell. It also holds the ovChoice cell created in
        /// OpenVinoResolveStep.Invoke.
        /// </summary>
        public HttpClient client;

        public ParsedModelUrl parsed;

        public CancellationTokenSource cts;

        public string revision;

        public FSharpOption<long> parameterCount;

        public FSharpOption<string> openVinoVersion;

        public FSharpOption<string> ovQuant;

        public FSharpMap<string, JToken> fileEntries;

        public Dictionary<string, Tuple<ResolvedFile, FSharpOption<byte[]>>> materialized;

        public FSharpRef<int> metadataRequests;

        public FSharpRef<long> metadataBytes;

        public FSharpRef<FSharpOption<ResolveError>> discoveryFailure;

        /// <summary>
        /// This cell is the one OpenVinoResolveStep later passes to the final workflow, so anything
        /// stored here reaches that workflow.
        /// </summary>
        public FSharpRef<FSharpOption<ResolvedChoice>> ovChoice;

        /// <summary>
        /// Stores references only, so every ref cell and the dictionary stay shared with the step
        /// that built this handler.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode]
        internal FileResultHandler(HttpClient httpClient, ParsedModelUrl parsedUrl, CancellationTokenSource cancellation, string revisionName, FSharpOption<long> parameters, FSharpOption<string> version, FSharpOption<string> quantization, FSharpMap<string, JToken> entries, Dictionary<string, Tuple<ResolvedFile, FSharpOption<byte[]>>> materializedFiles, FSharpRef<int> requestCount, FSharpRef<long> byteCount, FSharpRef<FSharpOption<ResolveError>> failure, FSharpRef<FSharpOption<ResolvedChoice>> choice)
        {
            client = httpClient;
            parsed = parsedUrl;
            cts = cancellation;
            revision = revisionName;
            parameterCount = parameters;
            openVinoVersion = version;
            ovQuant = quantization;
            fileEntries = entries;
            materialized = materializedFiles;
            metadataRequests = requestCount;
            metadataBytes = byteCount;
            discoveryFailure = failure;
            ovChoice = choice;
        }
    }
}
