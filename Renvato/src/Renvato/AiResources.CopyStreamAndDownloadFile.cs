/*
 * Implements structural equality for CacheEntry and the F# async steps that download a URL and
 * copy one stream into another while reporting progress. DownloadFileAsync2 wraps
 * HttpClientDownloadScope in a try-with, so any exception raised while the download runs becomes
 * the result of AiResources.MapFailureAsync. The scope owns one HttpClient for the whole run, adds
 * a header and sends the request through SafeHttp.SendSafeAsync before binding the response into
 * ResponseHandler. CopyStreamWorkflow builds a while loop whose pieces share one buffer, one
 * ProgressTicker and three mutable references (bytes copied, cancelled, end of stream).
 * CopyContinueCondition reads the two flags, WriteChunkContinuation sets them from each read
 * result, and CopyCompletionCheck turns them into a true or false result.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Net.Http;
using System.Security.Cryptography;
using System.Threading.Tasks;
using System.Threading;
using Microsoft.FSharp.Core;
using Microsoft.FSharp.Control;
using Microsoft.FSharp.Collections;

namespace Renvato
{
    public static partial class AiResources
    {
        public sealed partial class CacheEntry : IEquatable<CacheEntry>, global::System.Collections.IStructuralEquatable, IComparable<CacheEntry>, global::System.IComparable, global::System.Collections.IStructuralComparable {
            /// <summary>
            /// Compares Url, LocalPath and Checksum with ordinal string equality, then Length, and
            /// only then Etag. Etag goes through F# generic equality with the supplied comparer, so
            /// two None values are equal and two Some values compare by their strings. The first
            /// field that differs returns false without checking the rest.
            /// </summary>
            public bool EqualsWithComparer(CacheEntry a, global::System.Collections.IEqualityComparer b) {
                if (this != null) {
                    if ((a != null)) {
                        if (string.Equals(Url, a.Url)) {
                            if (string.Equals(LocalPath, a.LocalPath)) {
                                if (string.Equals(Checksum, a.Checksum)) {
                                    if (Length == a.Length) {
                                        // Every earlier field matched, so Etag alone decides the
                                        // result.
                                        return Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<Microsoft.FSharp.Core.FSharpOption<string>>(b, Etag, a.Etag);
                                    }
                                    else {
                                        return false;
                                    }
                                }
                                else {
                                    return false;
                                }
                            }
                            else {
                                return false;
                            }
                        }
                        else {
                            return false;
                        }
                    }
                    else {
                        return false;
                    }
                }
                else {
                    return !((a != null));
                }
            }

            /// <summary>
            /// Non-generic entry point: anything that is not a CacheEntry, null included, gives
            /// false before any field is read.
            /// </summary>
            public bool Equals(global::System.Object a, global::System.Collections.IEqualityComparer b) {
                CacheEntry c = a as CacheEntry;
                if (c != null) {
                    return EqualsWithComparer(c, b);
                }
                else {
                    return false;
                }
            }

            /// <summary>
            /// Same field order as EqualsWithComparer, but Etag uses F# equivalence-relation
            /// equality and needs no comparer. Keep both methods checking the same fields in the
            /// same order, or the two kinds of equality will disagree.
            /// </summary>
            public bool Equals(CacheEntry a) {
                if (this != null) {
                    if ((a != null)) {
                        if (string.Equals(Url, a.Url)) {
                            if (string.Equals(LocalPath, a.LocalPath)) {
                                if (string.Equals(Checksum, a.Checksum)) {
                                    if (Length == a.Length) {
                                        return Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<Microsoft.FSharp.Core.FSharpOption<string>>(Etag, a.Etag);
                                    }
                                    else {
                                        return false;
                                    }
                                }
                                else {
                                    return false;
                                }
                            }
                            else {
                                return false;
                            }
                        }
                        else {
                            return false;
                        }
                    }
                    else {
                        return false;
                    }
                }
                else {
                    return !((a != null));
                }
            }

            /// <summary>
            /// Overrides object equality by casting and delegating to the typed Equals, so it
            /// matches Equals(CacheEntry) for every input.
            /// </summary>
            public sealed override bool Equals(global::System.Object a) {
                CacheEntry b = a as CacheEntry;
                if (b != null) {
                    return Equals(b);
                }
                else {
                    return false;
                }
            }
        }

        [global::System.Serializable]
        [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.ObjectType)]
        internal sealed partial class ProgressTicker {
            /// <summary>
            /// Callback that receives every AiDownloadTick built by Report.
            /// </summary>
            internal FSharpFunc<AiTypes.AiDownloadTick, Unit> onProgress;
            internal Stopwatch clock;
            internal object gate;
            /// <summary>
            /// Pairs of a double and a long that Report hands to AiTypes.ComputeSlope to fill the
            /// slope of each tick.
            /// </summary>
            internal FSharpList<Tuple<double, long>> samples;
            internal double lastSampleAt;
            internal double lastEmitAt;
            /// <summary>
            /// Highest percent seen so far; Report never lowers it.
            /// </summary>
            internal int lastPercent;
            /// <summary>
            /// Records a as the last emit time and raises lastPercent to e if e is higher. It then
            /// calls onProgress with a tick built from e, b and c and the slope of the current
            /// samples. Example: with lastPercent at 40, Report(t, b, c, 35) leaves lastPercent at
            /// 40, yet the tick it sends still carries 35.
            /// </summary>
            [Microsoft.FSharp.Core.CompilationArgumentCounts(new int[]{1, 1, 1, 1})]
            internal void Report(double a, long b, long c, int e) {
                this.lastEmitAt = a;
                ProgressTicker g = this;
                int f = this.lastPercent;
                int i;
                if (f < e) {
                    i = e;
                    
                }
                else {
                    i = f;
                    
                }
                g.lastPercent = i;
                {
                    FSharpFunc<AiTypes.AiDownloadTick, Unit> c1 = this.onProgress;
                    c1.Invoke(new AiTypes.AiDownloadTick(e, b, c, AiTypes.ComputeSlope(this.samples)));
                }
            }

        }

        /// <summary>
        /// Converts a finished Task&lt;int&gt; into an F# option so that an async workflow can
        /// branch on it.
        /// </summary>
        [global::System.Serializable]
        [global::System.Runtime.CompilerServices.SpecialName]
        [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Closure)]
        [global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Auto, CharSet = global::System.Runtime.InteropServices.CharSet.Auto)]
        internal static class TaskResultHelpers {
            /// <summary>
            /// A cancelled task gives None. A faulted task rethrows the base exception, which
            /// unwraps the AggregateException that Task.Exception holds. Otherwise the result is
            /// wrapped in Some. The task must already be complete, because reading Result on an
            /// unfinished task blocks until it finishes.
            /// </summary>
            internal static FSharpOption<int> TaskResultToOption(System.Threading.Tasks.Task<int> a) {
                if (a.IsCanceled) {
                    return null;
                    
                }
                else {
                    if (a.IsFaulted) {
                        throw a.Exception.GetBaseException();
                    }
                    else {
                        return FSharpOption<int>.Some(a.Result);
                    }
                }
            }
        }

        /// <summary>
        /// Function object that keeps the Ok value of a Result&lt;string,string&gt; as Some and
        /// maps any Error to None, suited to choose-style filtering.
        /// </summary>
        [global::System.Serializable]
        [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Closure)]
        internal sealed class NonEmptyListFilter : FSharpFunc<FSharpResult<string, string>, FSharpOption<string>> {
            [global::System.Diagnostics.DebuggerNonUserCode]
            internal NonEmptyListFilter() { }
            /// <summary>
            /// One shared instance; the function holds no state, so every caller can reuse it.
            /// </summary>
            internal static readonly NonEmptyListFilter Instance = new NonEmptyListFilter();
            /// <summary>
            /// Tag 0 is the Ok case of FSharpResult; any other tag is Error and yields None.
            /// </summary>
            public override FSharpOption<string> Invoke(FSharpResult<string, string> a) {
                if (a.Tag == 0) {
                    return FSharpOption<string>.Some(a.ResultValue);
                }
                else {
                    return null;
                }
            }

        }

        /// <summary>
        /// Builds the async computation that copies source into dest and returns true when the copy
        /// finishes, or false when it is cancelled.
        /// </summary>
        [global::System.Serializable]
        [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Closure)]
        internal sealed class CopyStreamWorkflow : FSharpFunc<Unit, FSharpAsync<bool>> {
            /// <summary>
            /// Stream the loop reads from.
            /// </summary>
            public Stream source;
            /// <summary>
            /// Stream each chunk is written to, synchronously.
            /// </summary>
            public Stream dest;
            /// <summary>
            /// Expected byte count, where zero or less is treated as unknown by
            /// CopyCompletionCheck; it is also passed to the ticker's UpdateFromTotal.
            /// </summary>
            public long totalBytes;
            public FSharpFunc<AiTypes.AiDownloadTick, Unit> onProgress;
            public CancellationToken ct;
            [global::System.Diagnostics.DebuggerNonUserCode]
            internal CopyStreamWorkflow(Stream a, Stream b, long c, FSharpFunc<AiTypes.AiDownloadTick, Unit> e, CancellationToken f) {
                this.source = a;
                this.dest = b;
                this.totalBytes = c;
                this.onProgress = e;
                this.ct = f;
            }
            /// <summary>
            /// Each call creates fresh state: a buffer, a ticker, a counter and two flags. Running
            /// the returned async twice therefore restarts the count, but both runs still read from
            /// and write to the same source and dest streams.
            /// </summary>
            public override FSharpAsync<bool> Invoke(Unit a) {
                // 1 MiB buffer (1024 × 1024 bytes) shared by every pass of the loop; each write
                // sends only the byte count just read.
                byte[] b = Microsoft.FSharp.Collections.ArrayModule.ZeroCreate<byte>(1048576);
                ProgressTicker c = new ProgressTicker(this.onProgress);
                FSharpRef<long> e = new FSharpRef<long>(0L);
                // Starts as cancelled if the token already fired, so the loop body never runs and
                // CopyCompletionCheck returns false without completing the ticker.
                FSharpRef<bool> f = new FSharpRef<bool>(this.ct.IsCancellationRequested);
                FSharpRef<bool> g = new FSharpRef<bool>(false);
                // The condition is re-evaluated before each pass, and the body is delayed so it
                // builds a new read step on every pass instead of once.
                FSharpAsync<Unit> i = Microsoft.FSharp.Core.ExtraTopLevelOperators.DefaultAsyncBuilder.While(new CopyContinueCondition(f, g), Microsoft.FSharp.Core.ExtraTopLevelOperators.DefaultAsyncBuilder.Delay<Unit>(new CopyLoopBody(this.source, this.dest, this.totalBytes, this.ct, b, c, e, f, g)));
                // Delayed so that the flags and the counter are read after the loop has finished,
                // not while the workflow is being built.
                FSharpAsync<bool> j = Microsoft.FSharp.Core.ExtraTopLevelOperators.DefaultAsyncBuilder.Delay<bool>(new CopyCompletionCheck(this.totalBytes, c, e, f));
                FSharpFunc<Unit, FSharpAsync<bool>> k = new ReturnComputation(j);
                // Runs the loop first, then the completion check, as one async bool.
                return AsyncPrimitives.MakeAsync<bool>(new CopyLoopBind(i, k));
            }

        }

        /// <summary>
        /// Loop condition for the copy: continue only while neither the end-of-stream flag nor the
        /// cancelled flag is set.
        /// </summary>
        [global::System.Serializable]
        [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Closure)]
        internal sealed class CopyContinueCondition : FSharpFunc<Unit, bool> {
            public FSharpRef<bool> cancelled;
            public FSharpRef<bool> eof;
            [global::System.Diagnostics.DebuggerNonUserCode]
            internal CopyContinueCondition(FSharpRef<bool> a, FSharpRef<bool> b) {
                this.cancelled = a;
                this.eof = b;
            }
            /// <summary>
            /// Checks end of stream first; once eof is set the loop stops whatever the cancelled
            /// flag says.
            /// </summary>
            public override bool Invoke(Unit a) {
                if (this.eof.contents) {
                    
                }
                else {
                    return !this.cancelled.contents;
                    
                }
                return false;
            }

        }

        /// <summary>
        /// Async step that runs the copy loop to completion and then continues with part2, passing
        /// on its bool result.
        /// </summary>
        [global::System.Serializable]
        [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Closure)]
        internal sealed class CopyLoopBind : FSharpFunc<AsyncActivation<bool>, AsyncReturn> {
            [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public FSharpAsync<Unit> computation1;
            [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public FSharpFunc<Unit, FSharpAsync<bool>> part2;
            [global::System.Diagnostics.DebuggerNonUserCode]
            internal CopyLoopBind(FSharpAsync<Unit> a, FSharpFunc<Unit, FSharpAsync<bool>> b) {
                this.computation1 = a;
                this.part2 = b;
            }
            public override AsyncReturn Invoke(AsyncActivation<bool> a) {
                // Sequencing here guarantees that CopyCompletionCheck sees the final counter and
                // flags.
                return AsyncPrimitives.Bind<bool, Unit>(a, this.computation1, this.part2);
            }

        }

        /// <summary>
        /// Ignores its unit argument and returns the stored computation, adapting an async value to
        /// the function shape that Bind expects.
        /// </summary>
        [global::System.Serializable]
        [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Closure)]
        internal sealed class ReturnComputation : FSharpFunc<Unit, FSharpAsync<bool>> {
            [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public FSharpAsync<bool> computation2;
            [global::System.Diagnostics.DebuggerNonUserCode]
            internal ReturnComputation(FSharpAsync<bool> a) {
                this.computation2 = a;
            }
            public override FSharpAsync<bool> Invoke(Unit a) {
                return this.computation2;
            }

        }

        [global::System.Serializable]
        [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Closure)]
        internal sealed partial class CopyLoopBody : FSharpFunc<Unit, FSharpAsync<Unit>> {
            /// <summary>
            /// Stream each pass of the loop reads from.
            /// </summary>
            public Stream source;
            public Stream dest;
            public long totalBytes;
            public CancellationToken ct;
            /// <summary>
            /// Buffer shared with WriteChunkContinuation; a read fills it and the following write
            /// consumes the same bytes.
            /// </summary>
            public byte[] buffer;
            public ProgressTicker ticker;
            /// <summary>
            /// Running byte total, shared by reference with WriteChunkContinuation and
            /// CopyCompletionCheck.
            /// </summary>
            public FSharpRef<long> copied;
            /// <summary>
            /// Set to stop the loop because of cancellation; CopyContinueCondition and
            /// CopyCompletionCheck read it.
            /// </summary>
            public FSharpRef<bool> cancelled;
            /// <summary>
            /// Set when a read returns zero bytes; CopyContinueCondition reads it to end the loop
            /// normally.
            /// </summary>
            public FSharpRef<bool> eof;
            [global::System.Diagnostics.DebuggerNonUserCode]
            internal CopyLoopBody(Stream a, Stream b, long c, CancellationToken e, byte[] f, ProgressTicker g, FSharpRef<long> i, FSharpRef<bool> k, FSharpRef<bool> l) {
                this.source = a;
                this.dest = b;
                this.totalBytes = c;
                this.ct = e;
                this.buffer = f;
                this.ticker = g;
                this.copied = i;
                this.cancelled = k;
                this.eof = l;
            }
        }

        /// <summary>
        /// Handles the optional byte count of one read: it writes the chunk, advances the counter,
        /// reports progress and sets the flags that end the loop.
        /// </summary>
        [global::System.Serializable]
        [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Closure)]
        internal sealed class WriteChunkContinuation : FSharpFunc<FSharpOption<int>, FSharpAsync<Unit>> {
            public Stream dest;
            public long totalBytes;
            public CancellationToken ct;
            public byte[] buffer;
            public ProgressTicker ticker;
            public FSharpRef<long> copied;
            public FSharpRef<bool> cancelled;
            public FSharpRef<bool> eof;
            [global::System.Diagnostics.DebuggerNonUserCode]
            internal WriteChunkContinuation(Stream a, long b, CancellationToken c, byte[] e, ProgressTicker f, FSharpRef<long> g, FSharpRef<bool> i, FSharpRef<bool> k) {
                this.dest = a;
                this.totalBytes = b;
                this.ct = c;
                this.buffer = e;
                this.ticker = f;
                this.copied = g;
                this.cancelled = i;
                this.eof = k;
            }
            /// <summary>
            /// Each branch returns an empty async; the outcome travels only through the shared
            /// references.
            /// </summary>
            public override FSharpAsync<Unit> Invoke(FSharpOption<int> a) {
                FSharpOption<int> b = a;
                // None, as TaskResultToOption returns for a cancelled task, marks the copy as
                // cancelled and writes nothing.
                if (b == null) {
                    this.cancelled.contents = true;
                    return Microsoft.FSharp.Core.ExtraTopLevelOperators.DefaultAsyncBuilder.Zero();
                }
                // A read of zero bytes means the source has ended, so the loop stops normally.
                if (b.Value == 0) {
                    this.eof.contents = true;
                    return Microsoft.FSharp.Core.ExtraTopLevelOperators.DefaultAsyncBuilder.Zero();
                }
                int c = b.Value;
                // Writes only the bytes just read, so a short final chunk leaves no stale buffer
                // data in dest.
                this.dest.Write(this.buffer, 0, c);
                // Example: reads of 1048576 and 500 bytes followed by a read of 0 leave copied at
                // 1049076 and set eof.
                this.copied.contents = this.copied.contents + c;
                // Progress is reported after every chunk, using the running total and the expected
                // size.
                this.ticker.UpdateFromTotal(this.copied.contents, this.totalBytes);
                // The token is checked after the write, so a chunk already read is always written
                // before the loop stops for cancellation.
                if (this.ct.IsCancellationRequested) {
                    this.cancelled.contents = true;
                    return Microsoft.FSharp.Core.ExtraTopLevelOperators.DefaultAsyncBuilder.Zero();
                    
                }
                else {
                    return Microsoft.FSharp.Core.ExtraTopLevelOperators.DefaultAsyncBuilder.Zero();
                    
                }
            }
        }

        /// <summary>
        /// Async step that runs one read, producing an optional byte count, and feeds the result to
        /// its binder.
        /// </summary>
        [global::System.Serializable]
        [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Closure)]
        internal sealed class ReadChunkBind : FSharpFunc<AsyncActivation<Unit>, AsyncReturn> {
            [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public FSharpAsync<FSharpOption<int>> computation;
            [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public FSharpFunc<FSharpOption<int>, FSharpAsync<Unit>> binder;
            [global::System.Diagnostics.DebuggerNonUserCode]
            internal ReadChunkBind(FSharpAsync<FSharpOption<int>> a, FSharpFunc<FSharpOption<int>, FSharpAsync<Unit>> b) {
                this.computation = a;
                this.binder = b;
            }
            public override AsyncReturn Invoke(AsyncActivation<Unit> a) {
                return AsyncPrimitives.Bind<Unit, FSharpOption<int>>(a, this.computation, this.binder);
            }

        }

        /// <summary>
        /// Final step of the copy: it turns the shared state into the workflow's bool result.
        /// </summary>
        [global::System.Serializable]
        [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Closure)]
        internal sealed class CopyCompletionCheck : FSharpFunc<Unit, FSharpAsync<bool>> {
            public long totalBytes;
            public ProgressTicker ticker;
            public FSharpRef<long> copied;
            public FSharpRef<bool> cancelled;
            [global::System.Diagnostics.DebuggerNonUserCode]
            internal CopyCompletionCheck(long a, ProgressTicker b, FSharpRef<long> c, FSharpRef<bool> e) {
                this.totalBytes = a;
                this.ticker = b;
                this.copied = c;
                this.cancelled = e;
            }
            public override FSharpAsync<bool> Invoke(Unit a) {
                // On cancellation it returns false and leaves the ticker incomplete.
                if (this.cancelled.contents) {
                    return AsyncPrimitives.MakeAsync<bool>(SuccessFalseActivation.FalseInstance);
                    
                }
                else {
                    ProgressTicker b = this.ticker;
                    ProgressTicker f = b;
                    ProgressTicker g;
                    long i;
                    // When the expected size is positive the ticker completes with it; otherwise,
                    // when the length is unknown, it completes with the bytes actually copied.
                    // Example: totalBytes 0 and copied 1049076 give Complete(1049076), while
                    // totalBytes 2000 gives Complete(2000) whatever was copied.
                    if (this.totalBytes > 0L) {
                        ProgressTicker c = f;
                        g = c;
                        i = this.totalBytes;
                        
                    }
                    else {
                        ProgressTicker e = f;
                        g = e;
                        i = this.copied.contents;
                        
                    }
                    g.Complete(i);
                    return AsyncPrimitives.MakeAsync<bool>(SuccessTrueActivation.TrueInstance);
                    
                }
            }

        }

        /// <summary>
        /// Shared async step that completes at once with false.
        /// </summary>
        [global::System.Serializable]
        [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Closure)]
        internal sealed class SuccessFalseActivation : FSharpFunc<AsyncActivation<bool>, AsyncReturn> {
            [global::System.Diagnostics.DebuggerNonUserCode]
            internal SuccessFalseActivation() { }
            internal static readonly SuccessFalseActivation FalseInstance = new SuccessFalseActivation();
            public override AsyncReturn Invoke(AsyncActivation<bool> a) {
                return AsyncActivation<bool>.Success(a, false);
            }

        }

        /// <summary>
        /// Shared async step that completes at once with true.
        /// </summary>
        [global::System.Serializable]
        [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Closure)]
        internal sealed class SuccessTrueActivation : FSharpFunc<AsyncActivation<bool>, AsyncReturn> {
            [global::System.Diagnostics.DebuggerNonUserCode]
            internal SuccessTrueActivation() { }
            internal static readonly SuccessTrueActivation TrueInstance = new SuccessTrueActivation();
            public override AsyncReturn Invoke(AsyncActivation<bool> a) {
                return AsyncActivation<bool>.Success(a, true);
            }

        }

        /// <summary>
        /// Key selector that lower-cases the string half of a (name, AiRepositoryFile) pair with
        /// invariant culture, so names that differ only in letter case give the same key.
        /// </summary>
        [global::System.Serializable]
        [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Closure)]
        internal sealed class KeyToLowerInvariant : FSharpFunc<Tuple<string, AiTypes.AiRepositoryFile>, string> {
            [global::System.Diagnostics.DebuggerNonUserCode]
            internal KeyToLowerInvariant() { }
            /// <summary>
            /// Stateless, so a single instance is reused.
            /// </summary>
            internal static readonly KeyToLowerInvariant LowerKeySelector = new KeyToLowerInvariant();
            public override string Invoke(Tuple<string, AiTypes.AiRepositoryFile> a) {
                return a.Item1.ToLowerInvariant();
            }

        }

        /// <summary>
        /// Predicate over path strings built around a fixed root directory.
        /// </summary>
        [global::System.Serializable]
        [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Closure)]
        internal sealed class ContainedInDirectoryTest : FSharpFunc<string, bool> {
            public string root;
            [global::System.Diagnostics.DebuggerNonUserCode]
            internal ContainedInDirectoryTest(string a) {
                this.root = a;
            }
            public override bool Invoke(string a) {
                // An empty string passes at once; a null string is not caught here and goes on to
                // IsPathInside.
                if ((a != null) && (a.Length == 0)) {
                    return true;
                    
                }
                else {
                    // Any other path passes only when AiResources.IsPathInside reports that it is
                    // not inside root.
                    return !AiResources.IsPathInside(this.root, a);
                    
                }
            }

        }

        /// <summary>
        /// Entry function for downloading url to destPath with an optional expected SHA-256, a
        /// progress callback and a cancellation token; the result is Ok with a string or Error with
        /// a message.
        /// </summary>
        [global::System.Serializable]
        [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Closure)]
        internal sealed class DownloadFileAsync2 : FSharpFunc<Unit, FSharpAsync<FSharpResult<string, string>>> {
            public string url;
            public string destPath;
            public FSharpOption<string> expectedSha256;
            public FSharpFunc<AiTypes.AiDownloadTick, Unit> onProgress;
            public CancellationToken ct;
            [global::System.Diagnostics.DebuggerNonUserCode]
            internal DownloadFileAsync2(string a, string b, FSharpOption<string> c, FSharpFunc<AiTypes.AiDownloadTick, Unit> e, CancellationToken f) {
                this.url = a;
                this.destPath = b;
                this.expectedSha256 = c;
                this.onProgress = e;
                this.ct = f;
            }
            public override FSharpAsync<FSharpResult<string, string>> Invoke(Unit a) {
                // Delayed so the HttpClient is created only when the async actually runs; building
                // the workflow alone opens nothing.
                FSharpAsync<FSharpResult<string, string>> b = Microsoft.FSharp.Core.ExtraTopLevelOperators.DefaultAsyncBuilder.Delay<FSharpResult<string, string>>(new HttpClientDownloadScope(this.url, this.destPath, this.expectedSha256, this.onProgress, this.ct));
                // Wraps the whole download in the error handler, so exceptions raised while the
                // request is built or sent reach MapFailureAsync. This includes a
                // UriFormatException from a url that is not absolute.
                return AsyncPrimitives.MakeAsync<FSharpResult<string, string>>(new DownloadWithErrorHandling(this.url, b));
            }

        }

        /// <summary>
        /// Async step that runs the download inside an F# try-with keyed to url.
        /// </summary>
        [global::System.Serializable]
        [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Closure)]
        internal sealed class DownloadWithErrorHandling : FSharpFunc<AsyncActivation<FSharpResult<string, string>>, AsyncReturn> {
            public string url;
            [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public FSharpAsync<FSharpResult<string, string>> computation;
            [global::System.Diagnostics.DebuggerNonUserCode]
            internal DownloadWithErrorHandling(string a, FSharpAsync<FSharpResult<string, string>> b) {
                this.url = a;
                this.computation = b;
            }
            public override AsyncReturn Invoke(AsyncActivation<FSharpResult<string, string>> a) {
                return AsyncPrimitives.TryWith<FSharpResult<string, string>>(a, this.computation, new DownloadErrorHandler(this.url));
            }

        }

        /// <summary>
        /// Exception filter for the download: it returns Some for every exception, so each failure
        /// counts as handled and its result comes from MapFailureAsync.
        /// </summary>
        [global::System.Serializable]
        [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Closure)]
        internal sealed class DownloadErrorHandler : FSharpFunc<global::System.Exception, FSharpOption<FSharpAsync<FSharpResult<string, string>>>> {
            public string url;
            [global::System.Diagnostics.DebuggerNonUserCode]
            internal DownloadErrorHandler(string a) {
                this.url = a;
            }
            public override FSharpOption<FSharpAsync<FSharpResult<string, string>>> Invoke(global::System.Exception a) {
                // The url is passed along with the exception so MapFailureAsync can build its
                // result from both.
                return FSharpOption<FSharpAsync<FSharpResult<string, string>>>.Some(AiResources.MapFailureAsync(this.url, a));
            }

        }

        /// <summary>
        /// Opens an HttpClient for the life of one download and disposes it when the inner workflow
        /// ends, whether it succeeds or throws.
        /// </summary>
        [global::System.Serializable]
        [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Closure)]
        internal sealed class HttpClientDownloadScope : FSharpFunc<Unit, FSharpAsync<FSharpResult<string, string>>> {
            public string url;
            public string destPath;
            public FSharpOption<string> expectedSha256;
            public FSharpFunc<AiTypes.AiDownloadTick, Unit> onProgress;
            public CancellationToken ct;
            [global::System.Diagnostics.DebuggerNonUserCode]
            internal HttpClientDownloadScope(string a, string b, FSharpOption<string> c, FSharpFunc<AiTypes.AiDownloadTick, Unit> e, CancellationToken f) {
                this.url = a;
                this.destPath = b;
                this.expectedSha256 = c;
                this.onProgress = e;
                this.ct = f;
            }
            public override FSharpAsync<FSharpResult<string, string>> Invoke(Unit a) {
                // The client gets a 60-minute timeout from SafeHttp.CreateClient, giving large
                // bodies time to stream.
                return Microsoft.FSharp.Core.ExtraTopLevelOperators.DefaultAsyncBuilder.Using<HttpClient, FSharpResult<string, string>>(SafeHttp.CreateClient(TimeSpan.FromMinutes(60d)), new ConfigureAndSendDownload(this.url, this.destPath, this.expectedSha256, this.onProgress, this.ct));
            }

        }

        /// <summary>
        /// Prepares the client and sends the GET-style request, then hands the response result to
        /// ResponseHandler.
        /// </summary>
        [global::System.Serializable]
        [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Closure)]
        internal sealed class ConfigureAndSendDownload : FSharpFunc<HttpClient, FSharpAsync<FSharpResult<string, string>>> {
            public string url;
            public string destPath;
            public FSharpOption<string> expectedSha256;
            public FSharpFunc<AiTypes.AiDownloadTick, Unit> onProgress;
            public CancellationToken ct;
            [global::System.Diagnostics.DebuggerNonUserCode]
            internal ConfigureAndSendDownload(string a, string b, FSharpOption<string> c, FSharpFunc<AiTypes.AiDownloadTick, Unit> e, CancellationToken f) {
                this.url = a;
                this.destPath = b;
                this.expectedSha256 = c;
                this.onProgress = e;
                this.ct = f;
            }
            public override FSharpAsync<FSharpResult<string, string>> Invoke(HttpClient a) {
                // Adds a default header whose name comes from ResourceDecoder.LookupString and
                // whose value is InfoTypes.UserAgent. Because it is added to the client's
                // defaults, every request sent with this client carries it.
                a.DefaultRequestHeaders.Add(ResourceDecoder.LookupString(-1293242547), InfoTypes.UserAgent);
                // ResponseHeadersRead makes the call return once headers arrive, so the body can
                // be streamed instead of buffered in memory. The Uri constructor throws for a
                // relative or malformed url.
                FSharpAsync<FSharpResult<HttpResponseMessage, string>> b = SafeHttp.SendSafeAsync(a, null, new Uri(this.url, UriKind.Absolute), HttpCompletionOption.ResponseHeadersRead, this.ct);
                FSharpFunc<FSharpResult<HttpResponseMessage, string>, FSharpAsync<FSharpResult<string, string>>> c = new ResponseHandler(this.url, this.destPath, this.expectedSha256, this.onProgress, this.ct);
                // The send result, Ok with a response or Error with a message, is bound into
                // ResponseHandler, which receives the same path, checksum, callback and token.
                return AsyncPrimitives.MakeAsync<FSharpResult<string, string>>(new DownloadBindStep(b, c));
            }

        }
    }
}
