using System;
using Microsoft.FSharp.Core;

namespace Renvato
{
    /// <summary>
    /// The anonymous record BuildPerfFields returns and V2Envelope serializes to JSON. Its type
    /// did not survive; written from that caller, one property per value in constructor order.
    /// </summary>
    [Serializable]
    [CompilationMapping(SourceConstructFlags.RecordType)]
    public sealed class PerfFieldsRecord<T1, T2, T3, T4, T5, T6, T7, T8, T9, T10, T11, T12, T13, T14, T15>
    {
        public PerfFieldsRecord(T1 baseClockMhz, T2 l1CacheKb, T3 l2CacheKb, T4 l3CacheKb, T5 eCoreCount, T6 isaFeatures, T7 maxRatedClockMhz, T8 microcodeRevision, T9 mitigationSummary, T10 pCoreCount, T11 eccSupported, T12 isUnifiedMemory, T13 pagefileConfiguredMb, T14 pagefileUsedPeakMb, T15 swapTotalMb)
        {
            this.baseClockMhz = baseClockMhz;
            this.l1CacheKb = l1CacheKb;
            this.l2CacheKb = l2CacheKb;
            this.l3CacheKb = l3CacheKb;
            this.eCoreCount = eCoreCount;
            this.isaFeatures = isaFeatures;
            this.maxRatedClockMhz = maxRatedClockMhz;
            this.microcodeRevision = microcodeRevision;
            this.mitigationSummary = mitigationSummary;
            this.pCoreCount = pCoreCount;
            this.eccSupported = eccSupported;
            this.isUnifiedMemory = isUnifiedMemory;
            this.pagefileConfiguredMb = pagefileConfiguredMb;
            this.pagefileUsedPeakMb = pagefileUsedPeakMb;
            this.swapTotalMb = swapTotalMb;
        }

        public T1 baseClockMhz { get; }
        public T2 l1CacheKb { get; }
        public T3 l2CacheKb { get; }
        public T4 l3CacheKb { get; }
        public T5 eCoreCount { get; }
        public T6 isaFeatures { get; }
        public T7 maxRatedClockMhz { get; }
        public T8 microcodeRevision { get; }
        public T9 mitigationSummary { get; }
        public T10 pCoreCount { get; }
        public T11 eccSupported { get; }
        public T12 isUnifiedMemory { get; }
        public T13 pagefileConfiguredMb { get; }
        public T14 pagefileUsedPeakMb { get; }
        public T15 swapTotalMb { get; }
    }
}
