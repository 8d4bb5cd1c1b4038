/*
 * Defines two immutable records and a set of small function objects for gathering macOS power
 * transitions. PmsetRecord and UnifiedRecord compare fields one by one for equality, combine field
 * hashes, and UnifiedRecord also sorts by timestamp, then label, then payload. The filter and
 * mapper classes are predicates and projections over candidates and (index, time, label) tuples.
 * CollectPageWorkflow starts a chain of three command runs: PmsetContinuation and BootContinuation
 * each keep the results received so far, start the next command, and pass everything to the next
 * step. CollectPageStarter receives all three results together with the clamped limits, the three
 * decoded cursors and the checkpoint argument.
 */
using System;
using System.Globalization;
using System.Threading.Tasks;
using Microsoft.FSharp.Control;
using Microsoft.FSharp.Core;

namespace Renvato;

public static partial class MacPowerTransitions {
    internal sealed partial class PmsetRecord : IEquatable<global::Renvato.MacPowerTransitions.PmsetRecord>, System.Collections.IStructuralEquatable, IComparable<global::Renvato.MacPowerTransitions.PmsetRecord>, IComparable, System.Collections.IStructuralComparable {
        /// <summary>
        /// Uses the F# generic equality comparer, so this matches GetHashCode(comp) called with the
        /// default comparer and stays consistent with Equals(PmsetRecord).
        /// </summary>
        public override int GetHashCode() {
            return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
        }

        /// <summary>
        /// Folds five field hashes in the order detail, source2, eventKind, description, timestamp,
        /// which is the reverse of the order Equals checks them in. Each step computes num =
        /// -1640531527 + (h + (num &lt;&lt; 6) + (num &gt;&gt; 2)). Arithmetic wraps on overflow,
        /// and &gt;&gt; on int keeps the sign. String hashes come from string.GetHashCode, which
        /// .NET randomizes per process, so the result must not be stored or compared across runs.
        /// </summary>
        public int GetHashCode(System.Collections.IEqualityComparer @comp) {
            if (this != null) {
                int num = 0;
                // On the first step num is 0, so both shift terms are 0. A detail hash of 5 gives
                // num = -1640531527 + 5 = -1640531522.
                int num2 = -1640531527;
                string text = detail;
                int num3;
                // A null string adds 0. Two records that differ only in having null versus a
                // string whose hash is 0 therefore collide, but Equals still tells them apart.
                if (text == null) {
                    num3 = 0;
                } else {
                    num3 = text.GetHashCode();
                }
                num = num2 + (num3 + ((num << 6) + (num >> 2)));
                int num4 = -1640531527;
                text = source2;
                int num5;
                if (text == null) {
                    num5 = 0;
                } else {
                    num5 = text.GetHashCode();
                }
                num = num4 + (num5 + ((num << 6) + (num >> 2)));
                // eventKind is an option, and it is hashed through the supplied comparer rather
                // than string.GetHashCode.
                num = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<global::Renvato.MacPowerTransitions.PmsetEventKind>>(comp, eventKind) + (num << 6) + (num >> 2));
                int num6 = -1640531527;
                text = description;
                int num7;
                if (text == null) {
                    num7 = 0;
                } else {
                    num7 = text.GetHashCode();
                }
                // The grouping of the sum differs from the other steps, but addition wraps, so the
                // value is the same as (h + ((num << 6) + (num >> 2))).
                num = num6 + (num7 + (num << 6) + (num >> 2));
                // Timestamp is hashed last, through the supplied comparer.
                return -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<DateTimeOffset>(comp, timestamp) + (num << 6) + (num >> 2));
            }
            return 0;
        }

        /// <summary>
        /// Checks the fields in a fixed order: timestamp, description, eventKind, source2, detail.
        /// It stops at the first mismatch. Only timestamp and eventKind go through comp; the three
        /// strings always use ordinal string.Equals, where two nulls are equal and null never
        /// equals a non-null string.
        /// </summary>
        internal bool StructurallyEquals(global::Renvato.MacPowerTransitions.PmsetRecord obj, System.Collections.IEqualityComparer @comp) {
            if (this != null) {
                if (obj != null) {
                    if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<DateTimeOffset>(@comp, timestamp, obj.timestamp)) {
                        if (string.Equals(description, obj.description)) {
                            if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<global::Renvato.MacPowerTransitions.PmsetEventKind>>(@comp, eventKind, obj.eventKind)) {
                                if (string.Equals(source2, obj.source2)) {
                                    return string.Equals(detail, obj.detail);
                                }
                                return false;
                            }
                            return false;
                        }
                        return false;
                    }
                    return false;
                }
                return false;
            }
            return obj == null;
        }

        /// <summary>
        /// Returns false for a null argument or any other type, because the pattern match fails for
        /// both before StructurallyEquals is reached.
        /// </summary>
        public bool Equals(object obj, System.Collections.IEqualityComparer comp) {
            if (obj is global::Renvato.MacPowerTransitions.PmsetRecord obj2) {
                return StructurallyEquals(obj2, comp);
            }
            return false;
        }

        /// <summary>
        /// Same field order as StructurallyEquals, but it uses F# ER equality instead of a passed
        /// comparer. DateTimeOffset equality compares instants, so 10:00+02:00 equals 08:00+00:00.
        /// </summary>
        public bool Equals(global::Renvato.MacPowerTransitions.PmsetRecord obj) {
            if (this != null) {
                if (obj != null) {
                    if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<DateTimeOffset>(timestamp, obj.timestamp)) {
                        if (string.Equals(description, obj.description)) {
                            if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<global::Renvato.MacPowerTransitions.PmsetEventKind>>(eventKind, obj.eventKind)) {
                                if (string.Equals(source2, obj.source2)) {
                                    return string.Equals(detail, obj.detail);
                                }
                                return false;
                            }
                            return false;
                        }
                        return false;
                    }
                    return false;
                }
                return false;
            }
            return obj == null;
        }

        /// <summary>
        /// Routes object equality to the typed Equals, so Dictionary and HashSet lookups agree with
        /// GetHashCode().
        /// </summary>
        public sealed override bool Equals(object obj) {
            if (obj is global::Renvato.MacPowerTransitions.PmsetRecord obj2) {
                return Equals(obj2);
            }
            return false;
        }
    }

    /// <summary>
    /// Immutable record of an instant, a label and a payload. It gives structural equality, hashing
    /// and a total order: timestamp first, then label ordinal, then payload ordinal.
    /// </summary>
    [Serializable]
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.RecordType | global::Microsoft.FSharp.Core.SourceConstructFlags.NonPublicRepresentation)]
    internal sealed class UnifiedRecord : IEquatable<global::Renvato.MacPowerTransitions.UnifiedRecord>, System.Collections.IStructuralEquatable, IComparable<global::Renvato.MacPowerTransitions.UnifiedRecord>, IComparable, System.Collections.IStructuralComparable {
        /// <summary>
        /// The fields are hidden from the debugger; the read-only properties below expose the same
        /// values.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        internal readonly DateTimeOffset timestamp;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        internal readonly string label;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        internal readonly string payload;

        /// <summary>
        /// Stores the values without validation. Null label or payload is accepted, and the
        /// equality, hash and compare members all handle null: null hashes to 0, and CompareOrdinal
        /// sorts null before any string.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.DynamicDependency(global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(global::Renvato.MacPowerTransitions.UnifiedRecord))]
        internal UnifiedRecord(DateTimeOffset timestamp, string label, string payload) {
            this.timestamp = timestamp;
            this.label = label;
            this.payload = payload;
        }

        [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 0)]
        internal DateTimeOffset Timestamp {
            [System.Diagnostics.DebuggerNonUserCode]
            get {
                return timestamp;
            }
        }

        [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 1)]
        internal string Label {
            [System.Diagnostics.DebuggerNonUserCode]
            get {
                return label;
            }
        }

        [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 2)]
        internal string Payload {
            [System.Diagnostics.DebuggerNonUserCode]
            get {
                return payload;
            }
        }

        public override string ToString() {
            // Formats the whole record through a format pattern fetched at runtime from
            // ResourceDecoder; the pattern receives this record as its single argument.
            return global::Microsoft.FSharp.Core.ExtraTopLevelOperators.PrintFormatToString<global::Microsoft.FSharp.Core.FSharpFunc<global::Renvato.MacPowerTransitions.UnifiedRecord, string>>(new global::Microsoft.FSharp.Core.PrintfFormat<global::Microsoft.FSharp.Core.FSharpFunc<global::Renvato.MacPowerTransitions.UnifiedRecord, string>, global::Microsoft.FSharp.Core.Unit, string, string, global::Renvato.MacPowerTransitions.UnifiedRecord>(global::ResourceDecoder.LookupString(-1293266506))).Invoke(this);
        }

        /// <summary>
        /// Compares timestamps first with the F# generic comparer. DateTimeOffset ordering is by
        /// instant, so records from different offsets interleave by real time. Ties on time fall
        /// through to label, then payload, both compared ordinally, so "B" sorts before "a".
        /// Example: equal times, labels "x" and "y" give a negative result without looking at
        /// payload.
        /// </summary>
        public int CompareTo(global::Renvato.MacPowerTransitions.UnifiedRecord obj) {
            if (this != null) {
                if (obj != null) {
                    int num = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<DateTimeOffset>(LanguagePrimitives.GenericComparer, timestamp, obj.timestamp);
                    if (num < 0) {
                        return num;
                    }
                    if (num > 0) {
                        return num;
                    }
                    int num2 = string.CompareOrdinal(label, obj.label);
                    if (num2 < 0) {
                        return num2;
                    }
                    if (num2 > 0) {
                        return num2;
                    }
                    return string.CompareOrdinal(payload, obj.payload);
                }
                // A non-null record always sorts after null.
                return 1;
            }
            if (obj != null) {
                return -1;
            }
            return 0;
        }

        public int CompareTo(object obj) {
            // The cast throws InvalidCastException for any non-UnifiedRecord argument. A null
            // argument casts cleanly and reaches the "greater than null" branch, returning 1.
            return CompareTo((UnifiedRecord)obj);
        }

        /// <summary>
        /// Same order as the typed CompareTo, except the timestamp comparison uses the supplied
        /// comparer. The argument is cast once up front, so a wrong type fails before any field is
        /// read.
        /// </summary>
        public int CompareTo(object obj, System.Collections.IComparer comp) {
            UnifiedRecord unifiedRecord = (UnifiedRecord)obj;
            if (this != null) {
                if ((UnifiedRecord)obj != null) {
                    int num = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<DateTimeOffset>(comp, timestamp, unifiedRecord.timestamp);
                    if (num < 0) {
                        return num;
                    }
                    if (num > 0) {
                        return num;
                    }
                    int num2 = string.CompareOrdinal(label, unifiedRecord.label);
                    if (num2 < 0) {
                        return num2;
                    }
                    if (num2 > 0) {
                        return num2;
                    }
                    return string.CompareOrdinal(payload, unifiedRecord.payload);
                }
                return 1;
            }
            if ((UnifiedRecord)obj != null) {
                return -1;
            }
            return 0;
        }

        /// <summary>
        /// Folds payload, then label, then timestamp with the same mixing step as PmsetRecord.
        /// Field order matters: swapping label and payload between two records usually changes the
        /// hash.
        /// </summary>
        public int GetHashCode(System.Collections.IEqualityComparer @comp) {
            if (this != null) {
                int num = 0;
                int num2 = -1640531527;
                string text = payload;
                int num3;
                if (text == null) {
                    num3 = 0;
                } else {
                    num3 = text.GetHashCode();
                }
                num = num2 + (num3 + ((num << 6) + (num >> 2)));
                int num4 = -1640531527;
                text = label;
                int num5;
                if (text == null) {
                    num5 = 0;
                } else {
                    num5 = text.GetHashCode();
                }
                num = num4 + (num5 + ((num << 6) + (num >> 2)));
                // Only the timestamp hash goes through comp; both strings use string.GetHashCode,
                // so the hash is per-process like PmsetRecord's.
                return -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<DateTimeOffset>(comp, timestamp) + (num << 6) + (num >> 2));
            }
            return 0;
        }

        public sealed override int GetHashCode() {
            return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
        }

        /// <summary>
        /// Timestamp is checked through comp, then label and payload ordinally; the first mismatch
        /// returns false.
        /// </summary>
        internal bool StructurallyEquals(global::Renvato.MacPowerTransitions.UnifiedRecord obj, System.Collections.IEqualityComparer @comp) {
            if (this != null) {
                if (obj != null) {
                    if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<DateTimeOffset>(@comp, timestamp, obj.timestamp)) {
                        if (string.Equals(label, obj.label)) {
                            return string.Equals(payload, obj.payload);
                        }
                        return false;
                    }
                    return false;
                }
                return false;
            }
            return obj == null;
        }

        public bool Equals(object obj, System.Collections.IEqualityComparer comp) {
            if (obj is global::Renvato.MacPowerTransitions.UnifiedRecord obj2) {
                return StructurallyEquals(obj2, comp);
            }
            return false;
        }

        /// <summary>
        /// Used by Equals(object). It agrees with CompareTo returning 0, because both compare the
        /// instant and both compare strings ordinally.
        /// </summary>
        public bool Equals(global::Renvato.MacPowerTransitions.UnifiedRecord obj) {
            if (this != null) {
                if (obj != null) {
                    if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<DateTimeOffset>(timestamp, obj.timestamp)) {
                        if (string.Equals(label, obj.label)) {
                            return string.Equals(payload, obj.payload);
                        }
                        return false;
                    }
                    return false;
                }
                return false;
            }
            return obj == null;
        }

        public sealed override bool Equals(object obj) {
            if (obj is global::Renvato.MacPowerTransitions.UnifiedRecord obj2) {
                return Equals(obj2);
            }
            return false;
        }
    }

    /// <summary>
    /// Predicate over candidates that keeps one only when it is at or after initialSince and at or
    /// past startIndex.
    /// </summary>
    [Serializable]
    internal sealed class SinceIndexFilter : FSharpFunc<global::Renvato.MacPowerTransitions.Candidate, bool> {
        public DateTimeOffset initialSince;

        public int startIndex;

        [System.Diagnostics.DebuggerNonUserCode]
        internal SinceIndexFilter(DateTimeOffset initialSince, int startIndex) {
            this.initialSince = initialSince;
            this.startIndex = startIndex;
        }

        public override bool Invoke(global::Renvato.MacPowerTransitions.Candidate value) {
            // Both bounds are inclusive. With startIndex 3, a candidate at index 3 whose
            // RawTimestamp equals initialSince passes, while index 2 fails no matter what its time
            // is.
            if (LanguagePrimitives.HashCompare.GenericGreaterOrEqualIntrinsic<DateTimeOffset>(value.RawTimestamp, initialSince)) {
                return value.RawIndex >= startIndex;
            }
            return false;
        }
    }

    /// <summary>
    /// Predicate over (index, time, label) tuples, which is the shape IndexedRecordMapper produces.
    /// The index bound always applies, but the time bound applies only when no boot checkpoint is
    /// set.
    /// </summary>
    [Serializable]
    internal sealed class BootSinceFilter : FSharpFunc<System.Tuple<int, DateTimeOffset, string>, bool> {
        public DateTimeOffset initialSince;

        /// <summary>
        /// Only whether this option is present matters here; the int it holds is never read by this
        /// filter.
        /// </summary>
        public FSharpOption<int> bootCheckpoint;

        public int bootStart;

        [System.Diagnostics.DebuggerNonUserCode]
        internal BootSinceFilter(DateTimeOffset initialSince, FSharpOption<int> bootCheckpoint, int bootStart) {
            this.initialSince = initialSince;
            this.bootCheckpoint = bootCheckpoint;
            this.bootStart = bootStart;
        }

        public override bool Invoke(System.Tuple<int, DateTimeOffset, string> entry) {
            var tuple = entry;
            DateTimeOffset item = tuple.Item2;
            // Example with bootStart 4: an entry at index 3 is rejected. An entry at index 5 is
            // kept when bootCheckpoint is Some, whatever its time. When bootCheckpoint is None,
            // that entry is kept only if its time is at or after initialSince.
            if (tuple.Item1 >= bootStart) {
                if (bootCheckpoint == null) {
                    return LanguagePrimitives.HashCompare.GenericGreaterOrEqualIntrinsic<DateTimeOffset>(item, initialSince);
                }
                return true;
            }
            return false;
        }
    }

    /// <summary>
    /// Stateless two-argument projection, so one shared Instance is reused. It pairs a position
    /// with a (time, label, transition) triple and drops the transition.
    /// </summary>
    [Serializable]
    internal sealed class IndexedRecordMapper : OptimizedClosures.FSharpFunc<int, System.Tuple<DateTimeOffset, string, global::BraveBex.PowerTransition>, System.Tuple<int, DateTimeOffset, string>> {
        internal static readonly IndexedRecordMapper Instance = new IndexedRecordMapper();

        [System.Diagnostics.DebuggerNonUserCode]
        internal IndexedRecordMapper() {
        }

        public override System.Tuple<int, DateTimeOffset, string> Invoke(int offset, System.Tuple<DateTimeOffset, string, global::BraveBex.PowerTransition> entry) {
            var tuple = entry;
            DateTimeOffset item = tuple.Item1;
            string label = tuple.Item2;
            // Example: offset 7 and (t, "Sleep", x) become (7, t, "Sleep").
            return Tuple.Create(offset, item, label);
        }
    }

    /// <summary>
    /// Stateless projection that keeps the time and label of a triple and drops the transition;
    /// shared through Instance.
    /// </summary>
    [Serializable]
    internal sealed class TimeAndLabelMapper : FSharpFunc<System.Tuple<DateTimeOffset, string, global::BraveBex.PowerTransition>, System.Tuple<DateTimeOffset, string>> {
        internal static readonly TimeAndLabelMapper Instance = new TimeAndLabelMapper();

        [System.Diagnostics.DebuggerNonUserCode]
        internal TimeAndLabelMapper() {
        }

        public override System.Tuple<DateTimeOffset, string> Invoke(System.Tuple<DateTimeOffset, string, global::BraveBex.PowerTransition> entry) {
            var tuple = entry;
            DateTimeOffset item = tuple.Item1;
            string label = tuple.Item2;
            return Tuple.Create(item, label);
        }
    }

    /// <summary>
    /// Gives the same (time, label) projection as TimeAndLabelMapper, as a separate shared
    /// instance.
    /// </summary>
    [Serializable]
    internal sealed class TimeAndLabelSelector : FSharpFunc<System.Tuple<DateTimeOffset, string, global::BraveBex.PowerTransition>, System.Tuple<DateTimeOffset, string>> {
        internal static readonly TimeAndLabelSelector Instance = new TimeAndLabelSelector();

        [System.Diagnostics.DebuggerNonUserCode]
        internal TimeAndLabelSelector() {
        }

        public override System.Tuple<DateTimeOffset, string> Invoke(System.Tuple<DateTimeOffset, string, global::BraveBex.PowerTransition> entry) {
            var tuple = entry;
            DateTimeOffset item = tuple.Item1;
            string label = tuple.Item2;
            return Tuple.Create(item, label);
        }
    }

    /// <summary>
    /// Predicate that keeps candidates at or below an inclusive index boundary. When boundary is
    /// None it rejects every candidate rather than letting all through.
    /// </summary>
    [Serializable]
    internal sealed class UpperBoundFilter : FSharpFunc<global::Renvato.MacPowerTransitions.Candidate, bool> {
        public FSharpOption<int> boundary;

        [System.Diagnostics.DebuggerNonUserCode]
        internal UpperBoundFilter(FSharpOption<int> boundary) {
            this.boundary = boundary;
        }

        public override bool Invoke(global::Renvato.MacPowerTransitions.Candidate value) {
            if (boundary != null) {
                // Example: boundary Some 10 keeps RawIndex 10 and drops 11.
                return value.RawIndex <= boundary.Value;
            }
            return false;
        }
    }

    [Serializable]
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Auto, CharSet = System.Runtime.InteropServices.CharSet.Auto)]
    [global::System.Runtime.CompilerServices.SpecialName]
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Closure)]
    internal static class FaultObserver {
        /// <summary>
        /// Reading Exception on a faulted task marks the fault as observed. That stops the runtime
        /// from raising TaskScheduler.UnobservedTaskException for it when the task is finalized.
        /// Tasks that completed or were cancelled are left untouched.
        /// </summary>
        internal static void ObserveFault(Task<string[]> task) {
            if (task.IsFaulted) {
                _ = task.Exception;
            }
        }
    }

    /// <summary>
    /// Turns a wall-clock time parsed without a zone into an instant, by assuming it carries the
    /// same UTC offset collectionStartedAt had.
    /// </summary>
    [Serializable]
    internal sealed class LocalOffsetResolver : FSharpFunc<DateTime, FSharpOption<DateTimeOffset>> {
        public DateTimeOffset collectionStartedAt;

        [System.Diagnostics.DebuggerNonUserCode]
        internal LocalOffsetResolver(DateTimeOffset collectionStartedAt) {
            this.collectionStartedAt = collectionStartedAt;
        }

        public override FSharpOption<DateTimeOffset> Invoke(DateTime parsedLocal) {
            // The Kind is forced to Unspecified because the DateTimeOffset constructor throws when
            // a Utc-kind value gets a non-zero offset, or a Local-kind value gets an offset other
            // than the machine's. Example: a parsed 10:00 with a collection start at +02:00
            // becomes 10:00+02:00, which is 08:00 UTC. The result is always Some.
            return FSharpOption<DateTimeOffset>.Some(new DateTimeOffset(DateTime.SpecifyKind(parsedLocal, DateTimeKind.Unspecified), collectionStartedAt.Offset));
        }
    }

    /// <summary>
    /// Entry point of one page collection: it derives limits, cursors and a checkpoint from the
    /// request, then starts the first of three chained command runs.
    /// </summary>
    [Serializable]
    internal sealed class CollectPageWorkflow : FSharpFunc<Unit, FSharpAsync<CollectionTypes.PowerTransitionCollectPage>> {
        public DateTimeOffset collectionStartedAt;

        public FSharpFunc<DateTime, FSharpOption<DateTimeOffset>> resolveLocal;

        public global::Renvato.MacPowerTransitions.IMacPowerCommandRunner runner;

        /// <summary>
        /// Read only when Invoke runs, so the request's values at that moment are what count.
        /// </summary>
        public CollectionTypes.PowerTransitionCollectRequest request;

        [System.Diagnostics.DebuggerNonUserCode]
        internal CollectPageWorkflow(DateTimeOffset collectionStartedAt, FSharpFunc<DateTime, FSharpOption<DateTimeOffset>> resolveLocal, global::Renvato.MacPowerTransitions.IMacPowerCommandRunner runner, CollectionTypes.PowerTransitionCollectRequest request) {
            this.collectionStartedAt = collectionStartedAt;
            this.resolveLocal = resolveLocal;
            this.runner = runner;
            this.request = request;
        }

        public override FSharpAsync<CollectionTypes.PowerTransitionCollectPage> Invoke(Unit unitVar) {
            DateTimeOffset since = new DateTimeOffset(request.since);
            // pageSize is clamped to 0..250, so 500 becomes 250 and -3 becomes 0. The result is
            // passed on as maxParents.
            int pageLimit = Math.Clamp(request.pageSize, 0, 250);
            // pageIndex is clamped to 0..2000, and that value is what the continuations carry as
            // maxRecords.
            int tailRecords = Math.Clamp(request.pageIndex, 0, 2000);
            // One decoder built from the request is applied to three different keys, producing a
            // separate cursor for each source.
            FSharpFunc<string, global::Renvato.MacPowerTransitions.CursorInput> decodeCursor = MacPowerTransitions.CreateCursorDecoder(request);
            var pmCursor = decodeCursor.Invoke(global::ResourceDecoder.LookupString(-1293378665));
            var bootCursor = decodeCursor.Invoke(global::ResourceDecoder.LookupString(-1293378683));
            var unifiedCursor = decodeCursor.Invoke(global::ResourceDecoder.LookupString(-1293378590));
            // A Valid unified cursor resumes from its checkpoint's raw timestamp. Any other cursor
            // state falls back to the request's since.
            DateTimeOffset checkpointInstant = ((unifiedCursor is global::Renvato.MacPowerTransitions.CursorInput.Valid valid) ? valid._checkpoint.RawTimestamp : since);
            // The checkpoint is written as whole Unix seconds in invariant culture, so fractions
            // of a second are truncated and no locale digits or separators appear. An instant
            // 1,700,000,000.9 seconds after the epoch appends 1700000000.
            string checkpointArgument = global::ResourceDecoder.LookupString(-1293186508) + checkpointInstant.ToUnixTimeSeconds().ToString(CultureInfo.InvariantCulture);
            // Only this first command is requested here. The second and third are requested from
            // inside the continuations, after each earlier result arrives.
            FSharpAsync<FSharpResult<MacPowerTransitions.MacPowerCommandResponse, MacPowerTransitions.MacPowerCommandFailure>> pmsetCommand = runner.Run(global::ResourceDecoder.LookupString(-1293378598), new string[] { global::ResourceDecoder.LookupString(-1293407786), global::ResourceDecoder.LookupString(-1293378609) });
            // The continuation receives copies of every value computed above, because later steps
            // run after this Invoke has returned.
            FSharpFunc<FSharpResult<MacPowerTransitions.MacPowerCommandResponse, MacPowerTransitions.MacPowerCommandFailure>, FSharpAsync<CollectionTypes.PowerTransitionCollectPage>> next = new global::Renvato.MacPowerTransitions.PmsetContinuation(collectionStartedAt, resolveLocal, runner, since, pageLimit, tailRecords, pmCursor, bootCursor, unifiedCursor, checkpointArgument);
            // The pending command and the continuation that receives its result are wrapped into a
            // single async value; nothing further in this method waits on it.
            return AsyncPrimitives.MakeAsync<CollectionTypes.PowerTransitionCollectPage>(new global::Renvato.MacPowerTransitions.CommandResultBindFour(pmsetCommand, next));
        }
    }

    /// <summary>
    /// Second link of the chain: it keeps the first command's result and asks the runner for the
    /// second command.
    /// </summary>
    [Serializable]
    internal sealed class PmsetContinuation : FSharpFunc<FSharpResult<MacPowerTransitions.MacPowerCommandResponse, MacPowerTransitions.MacPowerCommandFailure>, FSharpAsync<CollectionTypes.PowerTransitionCollectPage>> {
        public DateTimeOffset collectionStartedAt;

        public FSharpFunc<DateTime, FSharpOption<DateTimeOffset>> resolveLocal;

        public global::Renvato.MacPowerTransitions.IMacPowerCommandRunner runner;

        public DateTimeOffset initialSince;

        /// <summary>
        /// Holds the pageSize value clamped to 0..250.
        /// </summary>
        public int maxParents;

        /// <summary>
        /// Holds the pageIndex value clamped to 0..2000.
        /// </summary>
        public int maxRecords;

        public global::Renvato.MacPowerTransitions.CursorInput pmCursor;

        public global::Renvato.MacPowerTransitions.CursorInput bootCursor;

        public global::Renvato.MacPowerTransitions.CursorInput unifiedCursor;

        /// <summary>
        /// Carries the checkpoint argument built from the unified cursor or from since.
        /// </summary>
        public string checkpointArgument;

        [System.Diagnostics.DebuggerNonUserCode]
        internal PmsetContinuation(DateTimeOffset collectionStartedAt, FSharpFunc<DateTime, FSharpOption<DateTimeOffset>> resolveLocal, global::Renvato.MacPowerTransitions.IMacPowerCommandRunner runner, DateTimeOffset initialSince, int maxParents, int maxRecords, global::Renvato.MacPowerTransitions.CursorInput pmCursor, global::Renvato.MacPowerTransitions.CursorInput bootCursor, global::Renvato.MacPowerTransitions.CursorInput unifiedCursor, string checkpointArgument) {
            this.collectionStartedAt = collectionStartedAt;
            this.resolveLocal = resolveLocal;
            this.runner = runner;
            this.initialSince = initialSince;
            this.maxParents = maxParents;
            this.maxRecords = maxRecords;
            this.pmCursor = pmCursor;
            this.bootCursor = bootCursor;
            this.unifiedCursor = unifiedCursor;
            this.checkpointArgument = checkpointArgument;
        }

        /// <summary>
        /// The first result is not inspected here, so a failure result is still carried forward and
        /// the second command is requested anyway. Deciding what to do with failures is left to the
        /// final step.
        /// </summary>
        public override FSharpAsync<CollectionTypes.PowerTransitionCollectPage> Invoke(FSharpResult<MacPowerTransitions.MacPowerCommandResponse, MacPowerTransitions.MacPowerCommandFailure> pmsetResult) {
            FSharpAsync<FSharpResult<MacPowerTransitions.MacPowerCommandResponse, MacPowerTransitions.MacPowerCommandFailure>> task = runner.Run(global::ResourceDecoder.LookupString(-1293380032), new string[] { global::ResourceDecoder.LookupString(-1293217139), global::ResourceDecoder.LookupString(-1293378763) });
            // pmsetResult joins the captured state here, so the next link can hand both earlier
            // results onward.
            FSharpFunc<FSharpResult<MacPowerTransitions.MacPowerCommandResponse, MacPowerTransitions.MacPowerCommandFailure>, FSharpAsync<CollectionTypes.PowerTransitionCollectPage>> next = new global::Renvato.MacPowerTransitions.BootContinuation(collectionStartedAt, resolveLocal, runner, initialSince, maxParents, maxRecords, pmCursor, bootCursor, unifiedCursor, checkpointArgument, pmsetResult);
            return AsyncPrimitives.MakeAsync<CollectionTypes.PowerTransitionCollectPage>(new global::Renvato.MacPowerTransitions.CommandResultBindThree(task, next));
        }
    }

    /// <summary>
    /// Third link of the chain: it holds the first two results and asks the runner for the third
    /// command.
    /// </summary>
    [Serializable]
    internal sealed class BootContinuation : FSharpFunc<FSharpResult<MacPowerTransitions.MacPowerCommandResponse, MacPowerTransitions.MacPowerCommandFailure>, global::Microsoft.FSharp.Control.FSharpAsync<CollectionTypes.PowerTransitionCollectPage>> {
        public DateTimeOffset collectionStartedAt;

        public FSharpFunc<DateTime, FSharpOption<DateTimeOffset>> resolveLocal;

        public global::Renvato.MacPowerTransitions.IMacPowerCommandRunner runner;

        public DateTimeOffset initialSince;

        public int maxParents;

        public int maxRecords;

        public global::Renvato.MacPowerTransitions.CursorInput pmCursor;

        public global::Renvato.MacPowerTransitions.CursorInput bootCursor;

        public global::Renvato.MacPowerTransitions.CursorInput unifiedCursor;

        public string checkpointArgument;

        /// <summary>
        /// Result of the first command, kept unchanged until CollectPageStarter receives it.
        /// </summary>
        public FSharpResult<MacPowerTransitions.MacPowerCommandResponse, MacPowerTransitions.MacPowerCommandFailure> pmsetResult;

        [System.Diagnostics.DebuggerNonUserCode]
        internal BootContinuation(DateTimeOffset collectionStartedAt, FSharpFunc<DateTime, FSharpOption<DateTimeOffset>> resolveLocal, global::Renvato.MacPowerTransitions.IMacPowerCommandRunner runner, DateTimeOffset initialSince, int maxParents, int maxRecords, global::Renvato.MacPowerTransitions.CursorInput pmCursor, global::Renvato.MacPowerTransitions.CursorInput bootCursor, global::Renvato.MacPowerTransitions.CursorInput unifiedCursor, string checkpointArgument, FSharpResult<MacPowerTransitions.MacPowerCommandResponse, MacPowerTransitions.MacPowerCommandFailure> pmsetResult) {
            this.collectionStartedAt = collectionStartedAt;
            this.resolveLocal = resolveLocal;
            this.runner = runner;
            this.initialSince = initialSince;
            this.maxParents = maxParents;
            this.maxRecords = maxRecords;
            this.pmCursor = pmCursor;
            this.bootCursor = bootCursor;
            this.unifiedCursor = unifiedCursor;
            this.checkpointArgument = checkpointArgument;
            this.pmsetResult = pmsetResult;
        }

        /// <summary>
        /// Like PmsetContinuation, this step does not branch on bootResult; success and failure
        /// both flow on to CollectPageStarter.
        /// </summary>
        public override FSharpAsync<CollectionTypes.PowerTransitionCollectPage> Invoke(FSharpResult<MacPowerTransitions.MacPowerCommandResponse, MacPowerTransitions.MacPowerCommandFailure> bootResult) {
            FSharpAsync<FSharpResult<MacPowerTransitions.MacPowerCommandResponse, MacPowerTransitions.MacPowerCommandFailure>> task = runner.Run(global::ResourceDecoder.LookupString(-1293378775), new string[] { global::ResourceDecoder.LookupString(-1293378787), global::ResourceDecoder.LookupString(-1293263973) });
            // CollectPageStarter is the first link to receive all three command results together
            // with the limits, cursors and checkpoint argument.
            FSharpFunc<FSharpResult<MacPowerTransitions.MacPowerCommandResponse, MacPowerTransitions.MacPowerCommandFailure>, FSharpAsync<CollectionTypes.PowerTransitionCollectPage>> next = new MacPowerTransitions.CollectPageStarter(collectionStartedAt, resolveLocal, runner, initialSince, maxParents, maxRecords, pmCursor, bootCursor, unifiedCursor, checkpointArgument, pmsetResult, bootResult);
            // The last command and its starter are wrapped the same way as the earlier steps, so
            // the whole collection stays one async chain.
            return AsyncPrimitives.MakeAsync<CollectionTypes.PowerTransitionCollectPage>(new global::Renvato.MacPowerTransitions.CommandResultBindTwo(task, next));
        }
    }
}
