/*
 * Defines immutable record types for a catalog and its results: a manifest of runtime packages and
 * models, model artifacts with repository sources and files, hardware kinds and targets, download
 * progress ticks, workload specs, and per-cell and per-workload result records. It also holds
 * small numeric and URL helpers that work on them. Each record compares, equates and hashes field
 * by field; for the longer records, CompareTo, Equals or GetHashCode checks the first few fields
 * inline and passes the rest to static AiTypes helpers, sometimes with a partial comparison result
 * already computed. The rate helpers work on (seconds, counter) samples: FilterRecentSamples trims
 * a list to a time window, ComputeSlope turns the trimmed list into a per-second rate, and
 * EstimateRemainingSeconds turns that rate into a countdown. Kind names, URL prefixes, separators
 * and print formats are all fetched through LookupString by numeric key.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Microsoft.FSharp.Core;
using Microsoft.FSharp.Collections;
using Newtonsoft.Json.Linq;
using static ResourceDecoder;


#nullable enable

namespace Renvato
{
    /// <summary>
    /// Static module holding the helper functions and the nested record types. Every comparison,
    /// equality and hash helper takes a trailing Unit argument, which callers pass as null.
    /// </summary>
    [CompilationMapping(SourceConstructFlags.Module)]
    public static class AiTypes
    {
        /// <summary>
        /// Maps a hardware-kind case to its display string by switching on the integer Tag. Each
        /// case fetches its text through LookupString. ParseHardwareKind compares against these
        /// same three keys, so text produced here parses back to the same case, provided the
        /// looked-up text contains no upper-case letters, because the parser lowercases its input
        /// first.
        /// </summary>
        public static string KindToString(AiTypes.AiHardwareKind kind)
        {
            switch (kind.Tag)
            {
                case AiTypes.AiHardwareKind.Tags.Cpu:
                    {
                        return LookupString(-1293263443);
                    }

                case AiTypes.AiHardwareKind.Tags.Gpu:
                    {
                        return LookupString(-1293263461);
                    }

                case AiTypes.AiHardwareKind.Tags.Npu:
                    {
                        return LookupString(-1293263487);
                    }

                // A Tag other than 0, 1 or 2 can only come from the internal constructor. Such a
                // tag falls through to this branch and gets the same text as Cpu, so this method
                // never throws.
                default:
                    {
                        return LookupString(-1293263443);
                    }
            }
        }

        /// <summary>
        /// Case-insensitive inverse of KindToString. The input is lowercased with the invariant
        /// culture and then matched ordinally against the three looked-up names, with no trimming,
        /// so leading or trailing spaces make every match fail. On a match it returns Some of the
        /// shared singleton case, so a parsed kind is reference-equal to AiHardwareKind.Cpu, Gpu or
        /// Npu. A null s throws NullReferenceException at ToLowerInvariant.
        /// </summary>
        public static FSharpOption<AiTypes.AiHardwareKind> ParseHardwareKind(string s)
        {
            string text1;
            text1 = s.ToLowerInvariant();
            // The Cpu test is written inverted, so the Cpu result sits after this block; the Gpu
            // and Npu checks happen inside it, and inputs matching none of the three reach the
            // null return.
            if (!string.Equals(text1, LookupString(-1293263443)))
            {
                if (string.Equals(text1, LookupString(-1293263461)))
                {
                    return FSharpOption<AiTypes.AiHardwareKind>.Some(AiTypes.AiHardwareKind.Gpu);
                }

                if (string.Equals(text1, LookupString(-1293263487)))
                {
                    return FSharpOption<AiTypes.AiHardwareKind>.Some(AiTypes.AiHardwareKind.Npu);
                }

                // Null is the F# None value for FSharpOption, so callers must test for null, or
                // use FSharpOption.get_IsNone, before reading Value.
                return null;
            }

            return FSharpOption<AiTypes.AiHardwareKind>.Some(AiTypes.AiHardwareKind.Cpu);
        }

        /// <summary>
        /// Default window length in seconds, the kind of value FilterRecentSamples takes as
        /// windowSeconds. Next to DefaultPollIntervalSeconds this is 3 / 0.5 = 6 intervals, so a
        /// window of evenly spaced samples holds up to 7 of them when both ends are counted.
        /// </summary>
        public static double DefaultWindowSeconds()
        {
            return 3d;
        }

        /// <summary>
        /// Default spacing between samples, in seconds; 0.5 means two samples per second.
        /// </summary>
        public static double DefaultPollIntervalSeconds()
        {
            return 0.5;
        }

        /// <summary>
        /// Keeps the (time, counter) samples whose time is no more than windowSeconds before
        /// nowSeconds, in their original order. The test is nowSeconds - time &lt;= windowSeconds,
        /// so the boundary is inclusive and samples stamped after now are kept as well. Example
        /// with window 3 and now 10: times 6.9, 7.0, 9.5 and 10.2 have ages 3.1, 3.0, 0.5 and -0.2,
        /// so only 6.9 is dropped. Times must come from the same clock as nowSeconds.
        /// </summary>
        [CompilationArgumentCounts(new int[] { 1, 1, 1 })]
        public static FSharpList<Tuple<double, long>> FilterRecentSamples(double windowSeconds, double nowSeconds, FSharpList<Tuple<double, long>> xs)
        {
            return ListModule.Filter(new RecentSampleFilter(windowSeconds, nowSeconds), xs);
        }

        /// <summary>
        /// Counter change per second between the first and the last sample of the window; middle
        /// samples do not affect the result. List order is taken as time order, with Head as the
        /// start and Last as the end. Example: first (10.0, 1000) and last (12.0, 5000) give (5000
        /// - 1000) / 2.0 = 2000 per second. The result is never negative.
        /// </summary>
        public static double ComputeSlope(FSharpList<Tuple<double, long>> window)
        {
            // TailOrNull is null only on the empty list, so the first test catches zero samples
            // and the second catches exactly one; a single point has no span, and the slope is 0.
            if (window.TailOrNull == null || window.TailOrNull.TailOrNull == null)
            {
                return 0.0;
            }

            Tuple<double, long> first;
            first = ListModule.Head(window);
            Tuple<double, long> last;
            last = ListModule.Last(window);
            double elapsed;
            // A zero or negative span means equal timestamps or samples that are not in ascending
            // time order. Returning 0 here avoids a division by zero and a rate with the wrong
            // sign.
            elapsed = last.Item1 - first.Item1;
            if (elapsed <= 0.0)
            {
                return 0.0;
            }

            // The counter difference is a long subtraction, converted to double for the division.
            // Math.Max turns a falling counter into 0 rather than a negative rate, so
            // EstimateRemainingSeconds then sees a non-positive rate and returns None.
            return Math.Max(0.0, (last.Item2 - first.Item2) / elapsed);
        }

        /// <summary>
        /// Whole seconds until doneBytes reaches totalBytes at bytesPerSecond, rounded up. Returns
        /// None (null) when the total is unknown or the rate is not positive, which covers the 0
        /// that ComputeSlope gives for short, flat or falling windows. Example: total 10000, done
        /// 4000 and rate 1600 give 6000 / 1600 = 3.75, reported as 4.
        /// </summary>
        [CompilationArgumentCounts(new int[] { 1, 1, 1 })]
        public static FSharpOption<int> EstimateRemainingSeconds(FSharpOption<long> totalBytes, long doneBytes, double bytesPerSecond)
        {
            if (totalBytes != null && bytesPerSecond > 0.0)
            {
                long remaining;
                // Clamped at zero, so a done count past the total gives an estimate of 0 seconds
                // instead of a negative one.
                remaining = Math.Max(0L, totalBytes.Value - doneBytes);
                // Math.Ceiling keeps a small remainder from showing as 0 while work is still left:
                // 100 bytes at 1000 per second is 0.1 s, reported as 1. The rounded double is then
                // cast to int.
                return FSharpOption<int>.Some((int)Math.Ceiling(remaining / bytesPerSecond));
            }

            return null;
        }

        /// <summary>
        /// Picks a link for a model. The model's own ModelCardUrl is used when it is present and an
        /// absolute https URL. Otherwise the method uses the first URL that FirstArtifactUrl can
        /// build from the artifacts' repository sources. A present value that fails the https
        /// check, such as an http or relative link, is skipped rather than returned. The result is
        /// None only when neither path yields a URL.
        /// </summary>
        public static FSharpOption<string> ResolveModelCardUrl(AiTypes.AiModelDef model)
        {
            FSharpOption<string> fSharpOption;
            fSharpOption = model.ModelCardUrlValue;
            if (fSharpOption != null && AiTypes.IsHttpsUrl(fSharpOption.Value))
            {
                return FSharpOption<string>.Some(fSharpOption.Value);
            }

            // The fallback walks ArtifactsValue in list order and stops at the first artifact that
            // ArtifactUrlResolver accepts, so artifact order decides which repository supplies the
            // link.
            return AiTypes.FirstArtifactUrl(model, null);
        }

        /// <summary>
        /// An empty architecture list in the manifest means no restriction, so every value is
        /// accepted. Otherwise value must appear in the list under exact, case-sensitive ordinal
        /// equality. Example: the list [a; b] accepts a, rejects A and rejects c.
        /// </summary>
        [CompilationArgumentCounts(new int[] { 1, 1 })]
        public static bool IsArchitectureSupported(AiTypes.AiManifest manifest, string value)
        {
            // TailOrNull is null only for the empty list, which is the no-restriction case.
            if (manifest.LlamaCppArchitecturesValue.TailOrNull == null)
            {
                return true;
            }

            FSharpList<string> architectures;
            architectures = manifest.LlamaCppArchitecturesValue;
            return AiTypes.ContainsString(value, value, architectures);
        }

        /// <summary>
        /// Arithmetic mean of the list. An empty list gives 0.0 instead of the NaN that 0 / 0 would
        /// produce. Example: [2; 4; 9] gives 15 / 3 = 5.
        /// </summary>
        public static double Average(FSharpList<double> values)
        {
            if (values.TailOrNull == null)
            {
                return 0.0;
            }

            double sum;
            int count;
            sum = 0.0;
            count = 0;
            FSharpList<double> fSharpList;
            fSharpList = values;
            FSharpList<double> tailOrNull = fSharpList.TailOrNull;
            // F# lists end in an empty cell whose TailOrNull is null. Testing the tail of the
            // current cell therefore visits every real element exactly once and stops before
            // reading the empty cell's HeadOrDefault.
            while (tailOrNull != null)
            {
                sum += fSharpList.HeadOrDefault;
                count++;
                fSharpList = tailOrNull;
                tailOrNull = fSharpList.TailOrNull;
            }

            return sum / count;
        }

        /// <summary>
        /// Returns 0.0 for lists with fewer than two values; otherwise it returns
        /// ComputeStandardDeviation, which divides the summed squared deviations by the count n.
        /// Example: [2; 4] has mean 3 and squared deviations 1 and 1, so the result is sqrt(2 / 2)
        /// = 1. The guard also keeps the empty list away from the exception in
        /// ComputeStandardDeviation.
        /// </summary>
        public static double SampleStandardDeviation(FSharpList<double> values)
        {
            if (values.TailOrNull == null || values.TailOrNull.TailOrNull == null)
            {
                return 0.0;
            }

            return AiTypes.ComputeStandardDeviation(values, null);
        }

        /// <summary>
        /// Makes sure o has a slot under key that can hold an array. When the property is absent,
        /// or present with a JSON null value, it is set to a new empty JArray. Any other existing
        /// value, including a string, number or object, is left unchanged, so afterwards the slot
        /// holds an array only if it was already an array, null or missing.
        /// </summary>
        [CompilationArgumentCounts(new int[] { 1, 1 })]
        internal static void EnsureArrayProperty(JObject o, string key)
        {
            JProperty jProperty;
            jProperty = o.Property(key);
            if (jProperty == null || jProperty.Value.Type == JTokenType.Null)
            {
                // Assigning through the JObject indexer replaces the value of an existing property
                // in place; when the property is missing, it adds a new property with that name.
                o[key] = new JArray();
            }
        }

        /// <summary>
        /// Rest of the AiHardwareTarget ordering once Kind has compared equal: Id (ordinal), Index,
        /// Vendor (ordinal), MemoryMb and Supported. Each field is consulted only when every
        /// earlier field ties. The option fields use F#'s global generic comparer, under which None
        /// sorts before any Some value.
        /// </summary>
        internal static int CompareHardwareTargets(AiTypes.AiHardwareTarget x, AiTypes.AiHardwareTarget y, Unit unitVar0)
        {
            int num;
            num = string.CompareOrdinal(x.IdValue, y.IdValue);
            if (num < 0)
            {
                return num;
            }
            else if (num > 0)
            {
                return num;
            }

            // The form (a > b) - (a < b) always yields -1, 0 or 1 and cannot overflow. A plain a -
            // b could: int.MinValue - 1 wraps around to a large positive number and would reverse
            // the order. The same formula is used for every int and long field in this file.
            num = ((x.IndexValue > y.IndexValue) ? 1 : 0) - ((x.IndexValue < y.IndexValue) ? 1 : 0);
            if (num < 0)
            {
                return num;
            }
            else if (num > 0)
            {
                return num;
            }

            num = string.CompareOrdinal(x.VendorValue, y.VendorValue);
            if (num < 0)
            {
                return num;
            }
            else if (num > 0)
            {
                return num;
            }

            // MemoryMb is optional. None sorts first, and two Some values compare by their
            // integers; for example, Some 4096 sorts before Some 8192.
            num = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<int>>(LanguagePrimitives.GenericComparer, x.MemoryMbValue, y.MemoryMbValue);
            if (num < 0)
            {
                return num;
            }
            else if (num > 0)
            {
                return num;
            }

            // Supported is an optional bool. The resulting order is None, then Some false, then
            // Some true.
            return LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<bool>>(LanguagePrimitives.GenericComparer, x.SupportedValue, y.SupportedValue);
        }

        /// <summary>
        /// Same field order as CompareHardwareTargets, but the caller's IComparer is passed into
        /// the two option comparisons. This is the route that structural comparison through
        /// IStructuralComparable takes. Id, Index and Vendor still compare ordinally or
        /// numerically, whatever comp is.
        /// </summary>
        internal static int CompareHardwareTargetsWith(IComparer comp, AiTypes.AiHardwareTarget x, AiTypes.AiHardwareTarget y, Unit unitVar0)
        {
            int num;
            num = string.CompareOrdinal(x.IdValue, y.IdValue);
            if (num < 0)
            {
                return num;
            }
            else if (num > 0)
            {
                return num;
            }

            num = ((x.IndexValue > y.IndexValue) ? 1 : 0) - ((x.IndexValue < y.IndexValue) ? 1 : 0);
            if (num < 0)
            {
                return num;
            }
            else if (num > 0)
            {
                return num;
            }

            num = string.CompareOrdinal(x.VendorValue, y.VendorValue);
            if (num < 0)
            {
                return num;
            }
            else if (num > 0)
            {
                return num;
            }

            num = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<int>>(comp, x.MemoryMbValue, y.MemoryMbValue);
            if (num < 0)
            {
                return num;
            }
            else if (num > 0)
            {
                return num;
            }

            return LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<bool>>(comp, x.SupportedValue, y.SupportedValue);
        }

        /// <summary>
        /// Orders WorkloadSpec values by PromptTokens, then GenTokens, then BatchSize, then
        /// Threads, each numerically. Example: (512, 128, 1, 8) sorts before (512, 256, 1, 4)
        /// because GenTokens 128 &lt; 256 decides the order before Threads is read.
        /// </summary>
        internal static int CompareWorkloadSpecs(AiTypes.WorkloadSpec x, AiTypes.WorkloadSpec y, Unit unitVar0)
        {
            int num;
            num = ((x.PromptTokensValue > y.PromptTokensValue) ? 1 : 0) - ((x.PromptTokensValue < y.PromptTokensValue) ? 1 : 0);
            if (num < 0)
            {
                return num;
            }
            else if (num > 0)
            {
                return num;
            }

            num = ((x.GenTokensValue > y.GenTokensValue) ? 1 : 0) - ((x.GenTokensValue < y.GenTokensValue) ? 1 : 0);
            if (num < 0)
            {
                return num;
            }
            else if (num > 0)
            {
                return num;
            }

            num = ((x.BatchSizeValue > y.BatchSizeValue) ? 1 : 0) - ((x.BatchSizeValue < y.BatchSizeValue) ? 1 : 0);
            if (num < 0)
            {
                return num;
            }
            else if (num > 0)
            {
                return num;
            }

            return ((x.ThreadsValue > y.ThreadsValue) ? 1 : 0) - ((x.ThreadsValue < y.ThreadsValue) ? 1 : 0);
        }

        /// <summary>
        /// Same order and arithmetic as CompareWorkloadSpecs. The IComparer overload of
        /// WorkloadSpec.CompareTo calls this one; every field is an int, so no comparer is
        /// involved.
        /// </summary>
        internal static int CompareWorkloadSpecsOrdinal(AiTypes.WorkloadSpec x, AiTypes.WorkloadSpec y, Unit unitVar0)
        {
            int num;
            num = ((x.PromptTokensValue > y.PromptTokensValue) ? 1 : 0) - ((x.PromptTokensValue < y.PromptTokensValue) ? 1 : 0);
            if (num < 0)
            {
                return num;
            }
            else if (num > 0)
            {
                return num;
            }

            num = ((x.GenTokensValue > y.GenTokensValue) ? 1 : 0) - ((x.GenTokensValue < y.GenTokensValue) ? 1 : 0);
            if (num < 0)
            {
                return num;
            }
            else if (num > 0)
            {
                return num;
            }

            num = ((x.BatchSizeValue > y.BatchSizeValue) ? 1 : 0) - ((x.BatchSizeValue < y.BatchSizeValue) ? 1 : 0);
            if (num < 0)
            {
                return num;
            }
            else if (num > 0)
            {
                return num;
            }

            return ((x.ThreadsValue > y.ThreadsValue) ? 1 : 0) - ((x.ThreadsValue < y.ThreadsValue) ? 1 : 0);
        }

        /// <summary>
        /// Rest of the AiRuntimePackage ordering once Id, Engine and Version tie: Platform,
        /// Backend, Url and Sha256 compare ordinally, then SizeBytes numerically. Ordinal
        /// comparison orders by UTF-16 code units, so upper-case letters sort before lower-case
        /// ones (X64 before arm64), and a null string sorts before any non-null one.
        /// </summary>
        internal static int CompareRuntimePackages(AiTypes.AiRuntimePackage x, AiTypes.AiRuntimePackage y, Unit unitVar0)
        {
            int num;
            num = string.CompareOrdinal(x.PlatformValue, y.PlatformValue);
            if (num < 0)
            {
                return num;
            }
            else if (num > 0)
            {
                return num;
            }

            num = string.CompareOrdinal(x.BackendValue, y.BackendValue);
            if (num < 0)
            {
                return num;
            }
            else if (num > 0)
            {
                return num;
            }

            num = string.CompareOrdinal(x.UrlValue, y.UrlValue);
            if (num < 0)
            {
                return num;
            }
            else if (num > 0)
            {
                return num;
            }

            num = string.CompareOrdinal(x.Sha256Value, y.Sha256Value);
            if (num < 0)
            {
                return num;
            }
            else if (num > 0)
            {
                return num;
            }

            return ((x.SizeBytesValue > y.SizeBytesValue) ? 1 : 0) - ((x.SizeBytesValue < y.SizeBytesValue) ? 1 : 0);
        }

        /// <summary>
        /// Same comparisons as CompareRuntimePackages, reached from the IComparer overload of
        /// CompareTo. The remaining fields are strings and a long, so the result does not depend on
        /// any comparer.
        /// </summary>
        internal static int CompareRuntimePackagesOrdinal(AiTypes.AiRuntimePackage x, AiTypes.AiRuntimePackage y, Unit unitVar0)
        {
            int num;
            num = string.CompareOrdinal(x.PlatformValue, y.PlatformValue);
            if (num < 0)
            {
                return num;
            }
            else if (num > 0)
            {
                return num;
            }

            num = string.CompareOrdinal(x.BackendValue, y.BackendValue);
            if (num < 0)
            {
                return num;
            }
            else if (num > 0)
            {
                return num;
            }

            num = string.CompareOrdinal(x.UrlValue, y.UrlValue);
            if (num < 0)
            {
                return num;
            }
            else if (num > 0)
            {
                return num;
            }

            num = string.CompareOrdinal(x.Sha256Value, y.Sha256Value);
            if (num < 0)
            {
                return num;
            }
            else if (num > 0)
            {
                return num;
            }

            return ((x.SizeBytesValue > y.SizeBytesValue) ? 1 : 0) - ((x.SizeBytesValue < y.SizeBytesValue) ? 1 : 0);
        }

        /// <summary>
        /// Hash over all eight package fields, folded from SizeBytes back to Id. Each step adds the
        /// field's hash to (h &lt;&lt; 6) + (h &gt;&gt; 2) of the running value plus a fixed
        /// constant, so swapping two field values changes the result. This method takes no
        /// comparer, so GetHashCode(IEqualityComparer) returns the same value whatever comparer is
        /// passed.
        /// </summary>
        internal static int HashRuntimePackage(AiTypes.AiRuntimePackage x, Unit unitVar0)
        {
            int num;
            num = 0;
            long size;
            size = x.SizeBytesValue;
            // A long is folded to 32 bits by XOR of its low and high halves. For example,
            // 0x1_0000_0005 has low half 5 and high half 1, so it contributes 5 ^ 1 = 4.
            num = -1640531527 + (((int)size ^ (int)(size >> 32)) + ((num << 6) + (num >> 2)));
            // String fields use string.GetHashCode, and a null string counts as 0. On .NET Core,
            // string hashes are randomized per process, so hash values from these methods should
            // not be persisted or compared across runs.
            num = -1640531527 + ((x.Sha256Value != null ? x.Sha256Value.GetHashCode() : 0) + ((num << 6) + (num >> 2)));
            num = -1640531527 + ((x.UrlValue != null ? x.UrlValue.GetHashCode() : 0) + ((num << 6) + (num >> 2)));
            num = -1640531527 + ((x.BackendValue != null ? x.BackendValue.GetHashCode() : 0) + ((num << 6) + (num >> 2)));
            num = -1640531527 + ((x.PlatformValue != null ? x.PlatformValue.GetHashCode() : 0) + ((num << 6) + (num >> 2)));
            num = -1640531527 + ((x.VersionValue != null ? x.VersionValue.GetHashCode() : 0) + ((num << 6) + (num >> 2)));
            num = -1640531527 + ((x.EngineValue != null ? x.EngineValue.GetHashCode() : 0) + ((num << 6) + (num >> 2)));
            num = -1640531527 + ((x.IdValue != null ? x.IdValue.GetHashCode() : 0) + ((num << 6) + (num >> 2)));
            return num;
        }

        /// <summary>
        /// Full ordering of AiArtifactSource: Kind, Repository and Revision compare ordinally, then
        /// License as an option with None first, then the Files lists. The lists compare element by
        /// element using AiRepositoryFile ordering, and a list that is a prefix of the other sorts
        /// first.
        /// </summary>
        internal static int CompareArtifactSources(AiTypes.AiArtifactSource x, AiTypes.AiArtifactSource y, Unit unitVar0)
        {
            int num;
            num = string.CompareOrdinal(x.KindValue, y.KindValue);
            if (num < 0)
            {
                return num;
            }
            else if (num > 0)
            {
                return num;
            }

            num = string.CompareOrdinal(x.RepositoryValue, y.RepositoryValue);
            if (num < 0)
            {
                return num;
            }
            else if (num > 0)
            {
                return num;
            }

            num = string.CompareOrdinal(x.RevisionValue, y.RevisionValue);
            if (num < 0)
            {
                return num;
            }
            else if (num > 0)
            {
                return num;
            }

            num = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(LanguagePrimitives.GenericComparer, x.LicenseValue, y.LicenseValue);
            if (num < 0)
            {
                return num;
            }
            else if (num > 0)
            {
                return num;
            }

            return x.FilesValue.CompareTo(y.FilesValue, LanguagePrimitives.GenericComparer);
        }

        /// <summary>
        /// Same order as CompareArtifactSources, but comp is passed into the License comparison and
        /// into the Files list, so nested file comparisons also go through it.
        /// </summary>
        internal static int CompareArtifactSourcesWith(IComparer comp, AiTypes.AiArtifactSource x, AiTypes.AiArtifactSource y, Unit unitVar0)
        {
            int num;
            num = string.CompareOrdinal(x.KindValue, y.KindValue);
            if (num < 0)
            {
                return num;
            }
            else if (num > 0)
            {
                return num;
            }

            num = string.CompareOrdinal(x.RepositoryValue, y.RepositoryValue);
            if (num < 0)
            {
                return num;
            }
            else if (num > 0)
            {
                return num;
            }

            num = string.CompareOrdinal(x.RevisionValue, y.RevisionValue);
            if (num < 0)
            {
                return num;
            }
            else if (num > 0)
            {
                return num;
            }

            num = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(comp, x.LicenseValue, y.LicenseValue);
            if (num < 0)
            {
                return num;
            }
            else if (num > 0)
            {
                return num;
            }

            return x.FilesValue.CompareTo(y.FilesValue, comp);
        }

        /// <summary>
        /// Finishes AiModelArtifact.CompareTo. Its caller has already compared Format and Quant and
        /// has returned on a negative Url comparison; cmp carries that Url result. A positive cmp
        /// is returned unchanged. Only a zero cmp continues to Sha256 (optional, None first), then
        /// SizeBytes, RequiredMemoryMb and the optional Source, whose nested AiArtifactSource
        /// ordering decides the last tie.
        /// </summary>
        internal static int CompareModelArtifacts(AiTypes.AiModelArtifact x, AiTypes.AiModelArtifact y, int cmp, Unit unitVar0)
        {
            if (cmp > 0)
            {
                return cmp;
            }

            int num;
            num = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(LanguagePrimitives.GenericComparer, x.Sha256Value, y.Sha256Value);
            if (num < 0)
            {
                return num;
            }
            else if (num > 0)
            {
                return num;
            }

            num = ((x.SizeBytesValue > y.SizeBytesValue) ? 1 : 0) - ((x.SizeBytesValue < y.SizeBytesValue) ? 1 : 0);
            if (num < 0)
            {
                return num;
            }
            else if (num > 0)
            {
                return num;
            }

            num = ((x.RequiredMemoryMbValue > y.RequiredMemoryMbValue) ? 1 : 0) - ((x.RequiredMemoryMbValue < y.RequiredMemoryMbValue) ? 1 : 0);
            if (num < 0)
            {
                return num;
            }
            else if (num > 0)
            {
                return num;
            }

            return LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<AiTypes.AiArtifactSource>>(LanguagePrimitives.GenericComparer, x.SourceValue, y.SourceValue);
        }

        /// <summary>
        /// Used by the IComparer overload of AiModelArtifact.CompareTo, which stops after Format
        /// and Quant, so this method compares Url itself. It then runs the same Sha256, SizeBytes,
        /// RequiredMemoryMb and Source steps, passing comp into the option comparisons.
        /// </summary>
        internal static int CompareModelArtifactsWith(IComparer comp, AiTypes.AiModelArtifact x, AiTypes.AiModelArtifact y, Unit unitVar0)
        {
            int num;
            num = string.CompareOrdinal(x.UrlValue, y.UrlValue);
            if (num < 0)
            {
                return num;
            }
            else if (num > 0)
            {
                return num;
            }

            num = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(comp, x.Sha256Value, y.Sha256Value);
            if (num < 0)
            {
                return num;
            }
            else if (num > 0)
            {
                return num;
            }

            num = ((x.SizeBytesValue > y.SizeBytesValue) ? 1 : 0) - ((x.SizeBytesValue < y.SizeBytesValue) ? 1 : 0);
            if (num < 0)
            {
                return num;
            }
            else if (num > 0)
            {
                return num;
            }

            num = ((x.RequiredMemoryMbValue > y.RequiredMemoryMbValue) ? 1 : 0) - ((x.RequiredMemoryMbValue < y.RequiredMemoryMbValue) ? 1 : 0);
            if (num < 0)
            {
                return num;
            }
            else if (num > 0)
            {
                return num;
            }

            return LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<AiTypes.AiArtifactSource>>(comp, x.SourceValue, y.SourceValue);
        }

        /// <summary>
        /// Folds all seven artifact fields, from Source back to Format. The option fields hash
        /// through comp, so a nested AiArtifactSource contributes its own structural hash. Strings
        /// use their own GetHashCode, with 0 for null, and RequiredMemoryMb is added as its raw int
        /// value.
        /// </summary>
        internal static int HashModelArtifact(IEqualityComparer comp, AiTypes.AiModelArtifact x, Unit unitVar0)
        {
            int num;
            num = 0;
            num = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<AiTypes.AiArtifactSource>>(comp, x.SourceValue) + ((num << 6) + (num >> 2)));
            num = -1640531527 + (x.RequiredMemoryMbValue + ((num << 6) + (num >> 2)));
            long size;
            size = x.SizeBytesValue;
            num = -1640531527 + (((int)size ^ (int)(size >> 32)) + ((num << 6) + (num >> 2)));
            num = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<string>>(comp, x.Sha256Value) + ((num << 6) + (num >> 2)));
            num = -1640531527 + ((x.UrlValue != null ? x.UrlValue.GetHashCode() : 0) + ((num << 6) + (num >> 2)));
            num = -1640531527 + ((x.QuantValue != null ? x.QuantValue.GetHashCode() : 0) + ((num << 6) + (num >> 2)));
            num = -1640531527 + ((x.FormatValue != null ? x.FormatValue.GetHashCode() : 0) + ((num << 6) + (num >> 2)));
            return num;
        }

        /// <summary>
        /// Rest of the AiModelDef ordering once Id and DisplayName tie: ParamsB, then IsDefault and
        /// DefaultEnabled (false before true), then the optional ModelCardUrl, and finally the
        /// artifact lists element by element.
        /// </summary>
        internal static int CompareModelDefs(AiTypes.AiModelDef x, AiTypes.AiModelDef y, Unit unitVar0)
        {
            int num;
            double num2;
            num2 = x.ParamsBValue;
            double num3;
            num3 = y.ParamsBValue;
            // Ordinary <, > and == settle every pair of ordinary numbers. Only a NaN on either
            // side makes all three tests false, and that case goes to the generic comparer so it
            // still gets an answer.
            if (num2 < num3)
            {
                num = -1;
            }
            else if (num2 > num3)
            {
                num = 1;
            }
            else if (num2 == num3)
            {
                num = 0;
            }
            else
            {
                num = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<double>(LanguagePrimitives.GenericComparer, num2, num3);
            }

            if (num < 0)
            {
                return num;
            }
            else if (num > 0)
            {
                return num;
            }

            // Booleans compare as 0 and 1, so false sorts before true. For example, IsDefault true
            // against false gives 1 - 0 = 1.
            num = (x.IsDefaultValue ? 1 : 0) - (y.IsDefaultValue ? 1 : 0);
            if (num < 0)
            {
                return num;
            }
            else if (num > 0)
            {
                return num;
            }

            num = (x.DefaultEnabledValue ? 1 : 0) - (y.DefaultEnabledValue ? 1 : 0);
            if (num < 0)
            {
                return num;
            }
            else if (num > 0)
            {
                return num;
            }

            num = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(LanguagePrimitives.GenericComparer, x.ModelCardUrlValue, y.ModelCardUrlValue);
            if (num < 0)
            {
                return num;
            }
            else if (num > 0)
            {
                return num;
            }

            return x.ArtifactsValue.CompareTo(y.ArtifactsValue, LanguagePrimitives.GenericComparer);
        }

        /// <summary>
        /// Counterpart of CompareModelDefs that takes a comparer: comp reaches the NaN fallback for
        /// ParamsB, the ModelCardUrl option and the Artifacts list, so nested artifacts are
        /// compared structurally with it.
        /// </summary>
        internal static int CompareModelDefsWith(IComparer comp, AiTypes.AiModelDef x, AiTypes.AiModelDef y, Unit unitVar0)
        {
            int num;
            double num2;
            num2 = x.ParamsBValue;
            double num3;
            num3 = y.ParamsBValue;
            if (num2 < num3)
            {
                num = -1;
            }
            else if (num2 > num3)
            {
                num = 1;
            }
            else if (num2 == num3)
            {
                num = 0;
            }
            else
            {
                num = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<double>(comp, num2, num3);
            }

            if (num < 0)
            {
                return num;
            }
            else if (num > 0)
            {
                return num;
            }

            num = (x.IsDefaultValue ? 1 : 0) - (y.IsDefaultValue ? 1 : 0);
            if (num < 0)
            {
                return num;
            }
            else if (num > 0)
            {
                return num;
            }

            num = (x.DefaultEnabledValue ? 1 : 0) - (y.DefaultEnabledValue ? 1 : 0);
            if (num < 0)
            {
                return num;
            }
            else if (num > 0)
            {
                return num;
            }

            num = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(comp, x.ModelCardUrlValue, y.ModelCardUrlValue);
            if (num < 0)
            {
                return num;
            }
            else if (num > 0)
            {
                return num;
            }

            return x.ArtifactsValue.CompareTo(y.ArtifactsValue, comp);
        }

        /// <summary>
        /// Folds Artifacts, ModelCardUrl, DefaultEnabled, IsDefault, ParamsB, DisplayName and Id,
        /// in that order. The artifact list and the option hash through comp, the flags add 0 or 1,
        /// and ParamsB hashes through comp as a double.
        /// </summary>
        internal static int HashModelDef(IEqualityComparer comp, AiTypes.AiModelDef x, Unit unitVar0)
        {
            int num;
            num = 0;
            num = -1640531527 + (x.ArtifactsValue.GetHashCode(comp) + ((num << 6) + (num >> 2)));
            num = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<string>>(comp, x.ModelCardUrlValue) + ((num << 6) + (num >> 2)));
            num = -1640531527 + ((x.DefaultEnabledValue ? 1 : 0) + ((num << 6) + (num >> 2)));
            num = -1640531527 + ((x.IsDefaultValue ? 1 : 0) + ((num << 6) + (num >> 2)));
            num = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<double>(comp, x.ParamsBValue) + ((num << 6) + (num >> 2)));
            num = -1640531527 + ((x.DisplayNameValue != null ? x.DisplayNameValue.GetHashCode() : 0) + ((num << 6) + (num >> 2)));
            num = -1640531527 + ((x.IdValue != null ? x.IdValue.GetHashCode() : 0) + ((num << 6) + (num >> 2)));
            return num;
        }

        /// <summary>
        /// Orders manifests by SchemaVersion, then by the Runtimes, Models and
        /// LlamaCppArchitectures lists in turn. Each list compares element by element with F#'s
        /// generic comparer, which calls the element types' own ordering.
        /// </summary>
        internal static int CompareManifests(AiTypes.AiManifest x, AiTypes.AiManifest y, Unit unitVar0)
        {
            int num;
            num = ((x.SchemaVersionValue > y.SchemaVersionValue) ? 1 : 0) - ((x.SchemaVersionValue < y.SchemaVersionValue) ? 1 : 0);
            if (num < 0)
            {
                return num;
            }
            else if (num > 0)
            {
                return num;
            }

            num = x.RuntimesValue.CompareTo(y.RuntimesValue, LanguagePrimitives.GenericComparer);
            if (num < 0)
            {
                return num;
            }
            else if (num > 0)
            {
                return num;
            }

            num = x.ModelsValue.CompareTo(y.ModelsValue, LanguagePrimitives.GenericComparer);
            if (num < 0)
            {
                return num;
            }
            else if (num > 0)
            {
                return num;
            }

            return x.LlamaCppArchitecturesValue.CompareTo(y.LlamaCppArchitecturesValue, LanguagePrimitives.GenericComparer);
        }

        /// <summary>
        /// Structural-comparison route for AiManifest. yobj is the raw argument and y is the same
        /// value already cast. A null argument makes a non-null manifest sort after it, returning
        /// 1; otherwise the four fields compare in the same order as CompareManifests, with comp
        /// passed into each list comparison.
        /// </summary>
        internal static int CompareManifestsWith(IComparer comp, AiTypes.AiManifest x, object yobj, AiTypes.AiManifest y, Unit unitVar0)
        {
            if ((AiTypes.AiManifest)yobj != null)
            {
                int num;
                num = ((x.SchemaVersionValue > y.SchemaVersionValue) ? 1 : 0) - ((x.SchemaVersionValue < y.SchemaVersionValue) ? 1 : 0);
                if (num < 0)
                {
                    return num;
                }
                else if (num > 0)
                {
                    return num;
                }

                num = x.RuntimesValue.CompareTo(y.RuntimesValue, comp);
                if (num < 0)
                {
                    return num;
                }
                else if (num > 0)
                {
                    return num;
                }

                num = x.ModelsValue.CompareTo(y.ModelsValue, comp);
                if (num < 0)
                {
                    return num;
                }
                else if (num > 0)
                {
                    return num;
                }

                return x.LlamaCppArchitecturesValue.CompareTo(y.LlamaCppArchitecturesValue, comp);
            }

            return 1;
        }

        /// <summary>
        /// Rest of AiDownloadTick.CompareTo after Sequence. cmp holds the Sequence comparison,
        /// which the caller has already returned when it was negative. A positive cmp wins at once;
        /// on a tie, BytesDone, then BytesTotal, then ElapsedSeconds decide. Example: two ticks
        /// with Sequence 3 and BytesDone 100 and 250 give -1 from BytesDone.
        /// </summary>
        internal static int CompareDownloadTicks(AiTypes.AiDownloadTick x, AiTypes.AiDownloadTick y, int cmp, Unit unitVar0)
        {
            if (cmp > 0)
            {
                return cmp;
            }

            int num;
            num = ((x.BytesDoneValue > y.BytesDoneValue) ? 1 : 0) - ((x.BytesDoneValue < y.BytesDoneValue) ? 1 : 0);
            if (num < 0)
            {
                return num;
            }
            else if (num > 0)
            {
                return num;
            }

            num = ((x.BytesTotalValue > y.BytesTotalValue) ? 1 : 0) - ((x.BytesTotalValue < y.BytesTotalValue) ? 1 : 0);
            if (num < 0)
            {
                return num;
            }
            else if (num > 0)
            {
                return num;
            }

            double num3;
            num3 = x.ElapsedSecondsValue;
            double num4;
            num4 = y.ElapsedSecondsValue;
            // The doubles compare directly; a NaN on either side fails all three tests and falls
            // through to the generic comparer below.
            if (num3 < num4)
            {
                return -1;
            }
            else if (num3 > num4)
            {
                return 1;
            }
            else if (num3 == num4)
            {
                return 0;
            }

            return LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<double>(LanguagePrimitives.GenericComparer, num3, num4);
        }

        /// <summary>
        /// The comparer route compares Sequence, BytesDone, BytesTotal and ElapsedSeconds itself,
        /// because AiDownloadTick.CompareTo(object, IComparer) calls it without comparing Sequence
        /// first. comp is consulted only for the NaN case of ElapsedSeconds.
        /// </summary>
        internal static int CompareDownloadTicksWith(IComparer comp, AiTypes.AiDownloadTick x, AiTypes.AiDownloadTick y, Unit unitVar0)
        {
            int num;
            num = ((x.SequenceValue > y.SequenceValue) ? 1 : 0) - ((x.SequenceValue < y.SequenceValue) ? 1 : 0);
            if (num < 0)
            {
                return num;
            }
            else if (num > 0)
            {
                return num;
            }

            num = ((x.BytesDoneValue > y.BytesDoneValue) ? 1 : 0) - ((x.BytesDoneValue < y.BytesDoneValue) ? 1 : 0);
            if (num < 0)
            {
                return num;
            }
            else if (num > 0)
            {
                return num;
            }

            num = ((x.BytesTotalValue > y.BytesTotalValue) ? 1 : 0) - ((x.BytesTotalValue < y.BytesTotalValue) ? 1 : 0);
            if (num < 0)
            {
                return num;
            }
            else if (num > 0)
            {
                return num;
            }

            double num5;
            num5 = x.ElapsedSecondsValue;
            double num6;
            num6 = y.ElapsedSecondsValue;
            if (num5 < num6)
            {
                return -1;
            }
            else if (num5 > num6)
            {
                return 1;
            }
            else if (num5 == num6)
            {
                return 0;
            }

            return LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<double>(comp, num5, num6);
        }

        /// <summary>
        /// True only for a string that parses as an absolute URI whose scheme equals
        /// Uri.UriSchemeHttps. Relative paths, other schemes, text that does not parse and null all
        /// give false; Uri.TryCreate returns false for null rather than throwing.
        /// </summary>
        internal static bool IsHttpsUrl(string raw)
        {
            Uri uRI;
            if (Uri.TryCreate(raw, UriKind.Absolute, out uRI))
            {
                return string.Equals(uRI.Scheme, Uri.UriSchemeHttps);
            }

            return false;
        }

        /// <summary>
        /// Accepts exactly two segments separated by a single '/', each of which passes
        /// RelativePathValidator. 'owner/repo' passes; 'owner/repo/extra' splits into three parts
        /// and fails; 'owner/' has an empty second segment and fails; 'owner\repo' contains no
        /// slash, so it has one part and fails the count. A null value throws at Split.
        /// </summary>
        internal static bool IsOwnerSlashRepo(string value)
        {
            string[] strValues;
            strValues = value.Split('/', StringSplitOptions.None);
            if (strValues.Length == 2)
            {
                return ArrayModule.ForAll(RelativePathValidator.Instance, strValues);
            }

            return false;
        }

        /// <summary>
        /// Returns the URL that ArtifactUrlResolver builds for the first artifact, in list order,
        /// whose source qualifies. It returns None when none qualifies, including for an empty
        /// artifact list.
        /// </summary>
        internal static FSharpOption<string> FirstArtifactUrl(AiTypes.AiModelDef model, Unit unitVar0)
        {
            return ListModule.TryPick(ArtifactUrlResolver.Instance, model.ArtifactsValue);
        }

        /// <summary>
        /// Iterative membership test. It walks the list one cell at a time, returns true at the
        /// first element equal to value under ordinal string.Equals, and returns false on reaching
        /// the empty cell. A null value matches a null element.
        /// </summary>
        internal static bool ContainsString<T>(string value, T visited, FSharpList<string> xs)
        {
            while (true)
            {
                if (xs.TailOrNull == null)
                {
                    return false;
                }

                FSharpList<string> tailOrNull = xs.TailOrNull;
                string text1;
                text1 = xs.HeadOrDefault;
                if (string.Equals(value, text1))
                {
                    return true;
                }

                xs = tailOrNull;
            }
        }

        /// <summary>
        /// Final stage of the AiWorkloadResult ordering, reached once Kind and the four counts tie:
        /// AvgTs, then StddevTs, then the AvgTsValues list element by element. Each double compares
        /// directly, and the generic comparer is used only when a NaN is involved.
        /// </summary>
        internal static int CompareWorkloadResults(AiTypes.AiWorkloadResult x, AiTypes.AiWorkloadResult y, Unit unitVar0)
        {
            int num;
            double num2;
            num2 = x.AvgTsValue;
            double num3;
            num3 = y.AvgTsValue;
            if (num2 < num3)
            {
                num = -1;
            }
            else if (num2 > num3)
            {
                num = 1;
            }
            else if (num2 == num3)
            {
                num = 0;
            }
            else
            {
                num = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<double>(LanguagePrimitives.GenericComparer, num2, num3);
            }

            if (num < 0)
            {
                return num;
            }
            else if (num > 0)
            {
                return num;
            }

            num2 = x.StddevTsValue;
            num3 = y.StddevTsValue;
            if (num2 < num3)
            {
                num = -1;
            }
            else if (num2 > num3)
            {
                num = 1;
            }
            else if (num2 == num3)
            {
                num = 0;
            }
            else
            {
                num = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<double>(LanguagePrimitives.GenericComparer, num2, num3);
            }

            if (num < 0)
            {
                return num;
            }
            else if (num > 0)
            {
                return num;
            }

            return x.AvgTsValuesValue.CompareTo(y.AvgTsValuesValue, LanguagePrimitives.GenericComparer);
        }

        /// <summary>
        /// Middle stage: NPrompt, NGen, Depth and Reps, each with the sign formula that cannot
        /// overflow, before handing over to CompareWorkloadResults. Example: NPrompt 512 against
        /// 512 and NGen 128 against 64 returns 1 without reading AvgTs.
        /// </summary>
        internal static int CompareWorkloadResultCounts(AiTypes.AiWorkloadResult x, AiTypes.AiWorkloadResult y, Unit unitVar0)
        {
            int num;
            num = ((x.NPromptValue > y.NPromptValue) ? 1 : 0) - ((x.NPromptValue < y.NPromptValue) ? 1 : 0);
            if (num < 0)
            {
                return num;
            }
            else if (num > 0)
            {
                return num;
            }

            num = ((x.NGenValue > y.NGenValue) ? 1 : 0) - ((x.NGenValue < y.NGenValue) ? 1 : 0);
            if (num < 0)
            {
                return num;
            }
            else if (num > 0)
            {
                return num;
            }

            num = ((x.DepthValue > y.DepthValue) ? 1 : 0) - ((x.DepthValue < y.DepthValue) ? 1 : 0);
            if (num < 0)
            {
                return num;
            }
            else if (num > 0)
            {
                return num;
            }

            num = ((x.RepsValue > y.RepsValue) ? 1 : 0) - ((x.RepsValue < y.RepsValue) ? 1 : 0);
            if (num < 0)
            {
                return num;
            }
            else if (num > 0)
            {
                return num;
            }

            return AiTypes.CompareWorkloadResults(x, y, null);
        }

        /// <summary>
        /// Counterpart of CompareWorkloadResults for the structural-comparison route: comp reaches
        /// the NaN fallbacks for AvgTs and StddevTs and the AvgTsValues list.
        /// </summary>
        internal static int CompareWorkloadResultValues(IComparer comp, AiTypes.AiWorkloadResult x, AiTypes.AiWorkloadResult y, Unit unitVar0)
        {
            int num;
            double num2;
            num2 = x.AvgTsValue;
            double num3;
            num3 = y.AvgTsValue;
            if (num2 < num3)
            {
                num = -1;
            }
            else if (num2 > num3)
            {
                num = 1;
            }
            else if (num2 == num3)
            {
                num = 0;
            }
            else
            {
                num = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<double>(comp, num2, num3);
            }

            if (num < 0)
            {
                return num;
            }
            else if (num > 0)
            {
                return num;
            }

            num2 = x.StddevTsValue;
            num3 = y.StddevTsValue;
            if (num2 < num3)
            {
                num = -1;
            }
            else if (num2 > num3)
            {
                num = 1;
            }
            else if (num2 == num3)
            {
                num = 0;
            }
            else
            {
                num = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<double>(comp, num2, num3);
            }

            if (num < 0)
            {
                return num;
            }
            else if (num > 0)
            {
                return num;
            }

            return x.AvgTsValuesValue.CompareTo(y.AvgTsValuesValue, comp);
        }

        /// <summary>
        /// Counterpart of CompareWorkloadResultCounts that takes a comparer. After the four counts
        /// tie, it chains into CompareWorkloadResultValues, so the comparer reaches the double and
        /// list fields.
        /// </summary>
        internal static int CompareWorkloadResultsWith(IComparer comp, AiTypes.AiWorkloadResult x, AiTypes.AiWorkloadResult y, Unit unitVar0)
        {
            int num;
            num = ((x.NPromptValue > y.NPromptValue) ? 1 : 0) - ((x.NPromptValue < y.NPromptValue) ? 1 : 0);
            if (num < 0)
            {
                return num;
            }
            else if (num > 0)
            {
                return num;
            }

            num = ((x.NGenValue > y.NGenValue) ? 1 : 0) - ((x.NGenValue < y.NGenValue) ? 1 : 0);
            if (num < 0)
            {
                return num;
            }
            else if (num > 0)
            {
                return num;
            }

            num = ((x.DepthValue > y.DepthValue) ? 1 : 0) - ((x.DepthValue < y.DepthValue) ? 1 : 0);
            if (num < 0)
            {
                return num;
            }
            else if (num > 0)
            {
                return num;
            }

            num = ((x.RepsValue > y.RepsValue) ? 1 : 0) - ((x.RepsValue < y.RepsValue) ? 1 : 0);
            if (num < 0)
            {
                return num;
            }
            else if (num > 0)
            {
                return num;
            }

            return AiTypes.CompareWorkloadResultValues(comp, x, y, null);
        }

        /// <summary>
        /// Folds AvgTsValues, StddevTs, AvgTs, Reps, Depth, NGen, NPrompt and Kind, in that order.
        /// The list and the doubles hash through comp, the counts are added as raw ints, and Kind
        /// uses string hashing with 0 for null.
        /// </summary>
        internal static int HashWorkloadResult(IEqualityComparer comp, AiTypes.AiWorkloadResult x, Unit unitVar0)
        {
            int num;
            num = 0;
            num = -1640531527 + (x.AvgTsValuesValue.GetHashCode(comp) + ((num << 6) + (num >> 2)));
            num = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<double>(comp, x.StddevTsValue) + ((num << 6) + (num >> 2)));
            num = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<double>(comp, x.AvgTsValue) + ((num << 6) + (num >> 2)));
            num = -1640531527 + (x.RepsValue + ((num << 6) + (num >> 2)));
            num = -1640531527 + (x.DepthValue + ((num << 6) + (num >> 2)));
            num = -1640531527 + (x.NGenValue + ((num << 6) + (num >> 2)));
            num = -1640531527 + (x.NPromptValue + ((num << 6) + (num >> 2)));
            num = -1640531527 + ((x.KindValue != null ? x.KindValue.GetHashCode() : 0) + ((num << 6) + (num >> 2)));
            return num;
        }

        /// <summary>
        /// Equality behind Equals(AiWorkloadResult, IEqualityComparer). A null obj gives false.
        /// Otherwise Kind, the four counts, AvgTs and StddevTs must match, and the AvgTsValues
        /// lists are compared with comp. The two doubles use plain ==, so two NaN values are
        /// unequal on this route, unlike in EqualsWorkloadResultValues.
        /// </summary>
        internal static bool EqualsWorkloadResultWithComparer(AiTypes.AiWorkloadResult x, AiTypes.AiWorkloadResult obj, IEqualityComparer comp, Unit unitVar0)
        {
            if (obj != null)
            {
                if (string.Equals(x.KindValue, obj.KindValue))
                {
                    if (x.NPromptValue == obj.NPromptValue)
                    {
                        if (x.NGenValue == obj.NGenValue)
                        {
                            if (x.DepthValue == obj.DepthValue)
                            {
                                if (x.RepsValue == obj.RepsValue)
                                {
                                    if (x.AvgTsValue == obj.AvgTsValue)
                                    {
                                        if (x.StddevTsValue == obj.StddevTsValue)
                                        {
                                            // The lists are compared element by element with comp,
                                            // so a NaN inside the list is judged by the comparer's
                                            // rules rather than by ==.
                                            return x.AvgTsValuesValue.Equals((object)obj.AvgTsValuesValue, comp);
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

                    return false;
                }

                return false;
            }

            return false;
        }

        /// <summary>
        /// Rest of the comparer-free Equals(AiWorkloadResult) after Kind has matched: the four
        /// counts, then AvgTs and StddevTs with NaN treated as equal to NaN, then the AvgTsValues
        /// lists under ER equality, which follows the same NaN rule.
        /// </summary>
        internal static bool EqualsWorkloadResultValues(AiTypes.AiWorkloadResult x, AiTypes.AiWorkloadResult y, Unit unitVar0)
        {
            if (x.NPromptValue == y.NPromptValue)
            {
                if (x.NGenValue == y.NGenValue)
                {
                    if (x.DepthValue == y.DepthValue)
                    {
                        if (x.RepsValue == y.RepsValue)
                        {
                            double num;
                            num = x.AvgTsValue;
                            double num2;
                            num2 = y.AvgTsValue;
                            bool num3;
                            // num == num2 covers ordinary equality. num != num is true only when
                            // num is NaN, and in that case the pair counts as equal if num2 is
                            // also NaN. Examples: NaN and NaN give true, NaN and 1.0 give false,
                            // 2.0 and 2.0 give true.
                            if (num == num2)
                            {
                                num3 = true;
                            }
                            else if (num != num)
                            {
                                num3 = !(num2 == num2);
                            }
                            else
                            {
                                num3 = false;
                            }

                            if (num3)
                            {
                                num = x.StddevTsValue;
                                num2 = y.StddevTsValue;
                                bool num4;
                                if (num == num2)
                                {
                                    num4 = true;
                                }
                                else if (num != num)
                                {
                                    num4 = !(num2 == num2);
                                }
                                else
                                {
                                    num4 = false;
                                }

                                if (num4)
                                {
                                    return LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpList<double>>(x.AvgTsValuesValue, y.AvgTsValuesValue);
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

            return false;
        }

        /// <summary>
        /// Two passes over the list: the first computes the mean, the second sums squared
        /// deviations from it, and the square root of that sum divided by the count n is returned.
        /// Example: [1; 3; 5] has mean 3 and squared deviations 4, 0 and 4, so the result is sqrt(8
        /// / 3) ≈ 1.633. An empty list throws ArgumentException with the F# runtime's empty-input
        /// message and a looked-up parameter name.
        /// </summary>
        internal static double ComputeStandardDeviation(FSharpList<double> values, Unit unitVar0)
        {
            if (values.TailOrNull == null)
            {
                throw new ArgumentException(LanguagePrimitives.ErrorStrings.InputSequenceEmptyString, LookupString(-1293244799));
            }

            double sum;
            int count;
            sum = 0.0;
            count = 0;
            FSharpList<double> fSharpList;
            fSharpList = values;
            FSharpList<double> tailOrNull = fSharpList.TailOrNull;
            while (tailOrNull != null)
            {
                sum += fSharpList.HeadOrDefault;
                count++;
                fSharpList = tailOrNull;
                tailOrNull = fSharpList.TailOrNull;
            }

            // sum and count are reset and the walk restarts at the head, so the second pass sees
            // the same elements, and the same n, as the first.
            double mean = sum / count;
            sum = 0.0;
            count = 0;
            fSharpList = values;
            tailOrNull = fSharpList.TailOrNull;
            while (tailOrNull != null)
            {
                double value = fSharpList.HeadOrDefault;
                sum += (value - mean) * (value - mean);
                count++;
                fSharpList = tailOrNull;
                tailOrNull = fSharpList.TailOrNull;
            }

            return Math.Sqrt(sum / count);
        }

        /// <summary>
        /// Last stage of the AiCellResult ordering: IdleWatts, PowerSource, TokensPerWattMarginal,
        /// TokensPerWattWall and PowerSampleCount. All are optional, so a missing value (None)
        /// sorts before a present one, and two present values compare by their contents.
        /// </summary>
        internal static int CompareCellResultMetrics(AiTypes.AiCellResult x, AiTypes.AiCellResult y, Unit unitVar0)
        {
            int num;
            num = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<double>>(LanguagePrimitives.GenericComparer, x.IdleWattsValue, y.IdleWattsValue);
            if (num < 0)
            {
                return num;
            }
            else if (num > 0)
            {
                return num;
            }

            num = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(LanguagePrimitives.GenericComparer, x.PowerSourceValue, y.PowerSourceValue);
            if (num < 0)
            {
                return num;
            }
            else if (num > 0)
            {
                return num;
            }

            num = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<double>>(LanguagePrimitives.GenericComparer, x.TokensPerWattMarginalValue, y.TokensPerWattMarginalValue);
            if (num < 0)
            {
                return num;
            }
            else if (num > 0)
            {
                return num;
            }

            num = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<double>>(LanguagePrimitives.GenericComparer, x.TokensPerWattWallValue, y.TokensPerWattWallValue);
            if (num < 0)
            {
                return num;
            }
            else if (num > 0)
            {
                return num;
            }

            return LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<int>>(LanguagePrimitives.GenericComparer, x.PowerSampleCountValue, y.PowerSampleCountValue);
        }

        /// <summary>
        /// Fourth stage: TtftMs (optional), TtftSource (ordinal), the Workloads lists element by
        /// element under AiWorkloadResult ordering, and DecodeAvgWatts. It then hands over to
        /// CompareCellResultMetrics.
        /// </summary>
        internal static int CompareCellResultPower(AiTypes.AiCellResult x, AiTypes.AiCellResult y, Unit unitVar0)
        {
            int num;
            num = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<double>>(LanguagePrimitives.GenericComparer, x.TtftMsValue, y.TtftMsValue);
            if (num < 0)
            {
                return num;
            }
            else if (num > 0)
            {
                return num;
            }

            num = string.CompareOrdinal(x.TtftSourceValue, y.TtftSourceValue);
            if (num < 0)
            {
                return num;
            }
            else if (num > 0)
            {
                return num;
            }

            num = x.WorkloadsValue.CompareTo(y.WorkloadsValue, LanguagePrimitives.GenericComparer);
            if (num < 0)
            {
                return num;
            }
            else if (num > 0)
            {
                return num;
            }

            num = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<double>>(LanguagePrimitives.GenericComparer, x.DecodeAvgWattsValue, y.DecodeAvgWattsValue);
            if (num < 0)
            {
                return num;
            }
            else if (num > 0)
            {
                return num;
            }

            return AiTypes.CompareCellResultMetrics(x, y, null);
        }

        /// <summary>
        /// Third stage: HardwareName (ordinal), HardwareIndex, Status (ordinal) and the optional
        /// Reason, then CompareCellResultPower.
        /// </summary>
        internal static int CompareCellResultIdentity(AiTypes.AiCellResult x, AiTypes.AiCellResult y, Unit unitVar0)
        {
            int num;
            num = string.CompareOrdinal(x.HardwareNameValue, y.HardwareNameValue);
            if (num < 0)
            {
                return num;
            }
            else if (num > 0)
            {
                return num;
            }

            num = ((x.HardwareIndexValue > y.HardwareIndexValue) ? 1 : 0) - ((x.HardwareIndexValue < y.HardwareIndexValue) ? 1 : 0);
            if (num < 0)
            {
                return num;
            }
            else if (num > 0)
            {
                return num;
            }

            num = string.CompareOrdinal(x.StatusValue, y.StatusValue);
            if (num < 0)
            {
                return num;
            }
            else if (num > 0)
            {
                return num;
            }

            num = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(LanguagePrimitives.GenericComparer, x.ReasonValue, y.ReasonValue);
            if (num < 0)
            {
                return num;
            }
            else if (num > 0)
            {
                return num;
            }

            return AiTypes.CompareCellResultPower(x, y, null);
        }

        /// <summary>
        /// Second stage. cmp is the RuntimeId comparison from CompareCellResults and is never
        /// negative here. A positive value is the answer; on a tie, RuntimeVersion, Backend,
        /// HardwareKind and HardwareVendor are compared, then CompareCellResultIdentity takes over.
        /// </summary>
        internal static int CompareCellResultRuntime(AiTypes.AiCellResult x, AiTypes.AiCellResult y, int cmp, Unit unitVar0)
        {
            if (cmp > 0)
            {
                return cmp;
            }

            int num;
            num = string.CompareOrdinal(x.RuntimeVersionValue, y.RuntimeVersionValue);
            if (num < 0)
            {
                return num;
            }
            else if (num > 0)
            {
                return num;
            }

            num = string.CompareOrdinal(x.BackendValue, y.BackendValue);
            if (num < 0)
            {
                return num;
            }
            else if (num > 0)
            {
                return num;
            }

            num = string.CompareOrdinal(x.HardwareKindValue, y.HardwareKindValue);
            if (num < 0)
            {
                return num;
            }
            else if (num > 0)
            {
                return num;
            }

            num = string.CompareOrdinal(x.HardwareVendorValue, y.HardwareVendorValue);
            if (num < 0)
            {
                return num;
            }
            else if (num > 0)
            {
                return num;
            }

            return AiTypes.CompareCellResultIdentity(x, y, null);
        }

        /// <summary>
        /// Entry point for AiCellResult.CompareTo. Together with its four follow-on stages, it
        /// compares every one of the 22 fields in declaration order, from ModelId to
        /// PowerSampleCount, and stops at the first difference. Example: two results that match
        /// from ModelId through RuntimeVersion but have Backend b1 and b2 get the ordinal
        /// comparison of b1 and b2, and no later field is read.
        /// </summary>
        internal static int CompareCellResults(AiTypes.AiCellResult x, AiTypes.AiCellResult y, Unit unitVar0)
        {
            int num;
            num = string.CompareOrdinal(x.ModelIdValue, y.ModelIdValue);
            if (num < 0)
            {
                return num;
            }
            else if (num > 0)
            {
                return num;
            }

            num = string.CompareOrdinal(x.ModelNameValue, y.ModelNameValue);
            if (num < 0)
            {
                return num;
            }
            else if (num > 0)
            {
                return num;
            }

            num = string.CompareOrdinal(x.QuantValue, y.QuantValue);
            if (num < 0)
            {
                return num;
            }
            else if (num > 0)
            {
                return num;
            }

            num = string.CompareOrdinal(x.FormatValue, y.FormatValue);
            if (num < 0)
            {
                return num;
            }
            else if (num > 0)
            {
                return num;
            }

            // Only a negative RuntimeId result returns here. Zero or positive is forwarded as cmp,
            // and CompareCellResultRuntime either returns it or moves on to the next field.
            num = string.CompareOrdinal(x.RuntimeIdValue, y.RuntimeIdValue);
            if (num < 0)
            {
                return num;
            }

            return AiTypes.CompareCellResultRuntime(x, y, num, null);
        }

        /// <summary>
        /// Counterpart of CompareCellResultMetrics that takes a comparer; comp decides the five
        /// option comparisons.
        /// </summary>
        internal static int CompareCellResultMetricsWith(IComparer comp, AiTypes.AiCellResult x, AiTypes.AiCellResult y, Unit unitVar0)
        {
            int num;
            num = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<double>>(comp, x.IdleWattsValue, y.IdleWattsValue);
            if (num < 0)
            {
                return num;
            }
            else if (num > 0)
            {
                return num;
            }

            num = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(comp, x.PowerSourceValue, y.PowerSourceValue);
            if (num < 0)
            {
                return num;
            }
            else if (num > 0)
            {
                return num;
            }

            num = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<double>>(comp, x.TokensPerWattMarginalValue, y.TokensPerWattMarginalValue);
            if (num < 0)
            {
                return num;
            }
            else if (num > 0)
            {
                return num;
            }

            num = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<double>>(comp, x.TokensPerWattWallValue, y.TokensPerWattWallValue);
            if (num < 0)
            {
                return num;
            }
            else if (num > 0)
            {
                return num;
            }

            return LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<int>>(comp, x.PowerSampleCountValue, y.PowerSampleCountValue);
        }

        /// <summary>
        /// Counterpart of CompareCellResultPower that takes a comparer: comp is used for TtftMs,
        /// the Workloads list and DecodeAvgWatts. It chains into CompareCellResultMetricsWith.
        /// </summary>
        internal static int CompareCellResultPowerWith(IComparer comp, AiTypes.AiCellResult x, AiTypes.AiCellResult y, Unit unitVar0)
        {
            int num;
            num = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<double>>(comp, x.TtftMsValue, y.TtftMsValue);
            if (num < 0)
            {
                return num;
            }
            else if (num > 0)
            {
                return num;
            }

            num = string.CompareOrdinal(x.TtftSourceValue, y.TtftSourceValue);
            if (num < 0)
            {
                return num;
            }
            else if (num > 0)
            {
                return num;
            }

            num = x.WorkloadsValue.CompareTo(y.WorkloadsValue, comp);
            if (num < 0)
            {
                return num;
            }
            else if (num > 0)
            {
                return num;
            }

            num = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<double>>(comp, x.DecodeAvgWattsValue, y.DecodeAvgWattsValue);
            if (num < 0)
            {
                return num;
            }
            else if (num > 0)
            {
                return num;
            }

            return AiTypes.CompareCellResultMetricsWith(comp, x, y, null);
        }

        /// <summary>
        /// Counterpart of CompareCellResultIdentity that takes a comparer: comp is used for Reason.
        /// It chains into CompareCellResultPowerWith.
        /// </summary>
        internal static int CompareCellResultIdentityWith(IComparer comp, AiTypes.AiCellResult x, AiTypes.AiCellResult y, Unit unitVar0)
        {
            int num;
            num = string.CompareOrdinal(x.HardwareNameValue, y.HardwareNameValue);
            if (num < 0)
            {
                return num;
            }
            else if (num > 0)
            {
                return num;
            }

            num = ((x.HardwareIndexValue > y.HardwareIndexValue) ? 1 : 0) - ((x.HardwareIndexValue < y.HardwareIndexValue) ? 1 : 0);
            if (num < 0)
            {
                return num;
            }
            else if (num > 0)
            {
                return num;
            }

            num = string.CompareOrdinal(x.StatusValue, y.StatusValue);
            if (num < 0)
            {
                return num;
            }
            else if (num > 0)
            {
                return num;
            }

            num = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(comp, x.ReasonValue, y.ReasonValue);
            if (num < 0)
            {
                return num;
            }
            else if (num > 0)
            {
                return num;
            }

            return AiTypes.CompareCellResultPowerWith(comp, x, y, null);
        }

        /// <summary>
        /// Counterpart of CompareCellResultRuntime that takes a comparer, with the same rule for
        /// cmp: a positive cmp returns at once and zero continues. It chains into
        /// CompareCellResultIdentityWith.
        /// </summary>
        internal static int CompareCellResultRuntimeWith(IComparer comp, AiTypes.AiCellResult x, AiTypes.AiCellResult y, int cmp, Unit unitVar0)
        {
            if (cmp > 0)
            {
                return cmp;
            }

            int num;
            num = string.CompareOrdinal(x.RuntimeVersionValue, y.RuntimeVersionValue);
            if (num < 0)
            {
                return num;
            }
            else if (num > 0)
            {
                return num;
            }

            num = string.CompareOrdinal(x.BackendValue, y.BackendValue);
            if (num < 0)
            {
                return num;
            }
            else if (num > 0)
            {
                return num;
            }

            num = string.CompareOrdinal(x.HardwareKindValue, y.HardwareKindValue);
            if (num < 0)
            {
                return num;
            }
            else if (num > 0)
            {
                return num;
            }

            num = string.CompareOrdinal(x.HardwareVendorValue, y.HardwareVendorValue);
            if (num < 0)
            {
                return num;
            }
            else if (num > 0)
            {
                return num;
            }

            return AiTypes.CompareCellResultIdentityWith(comp, x, y, null);
        }

        /// <summary>
        /// Entry point of the structural-comparison route for AiCellResult, used by
        /// CompareTo(object, IComparer). It has the same field order as CompareCellResults, and
        /// comp is passed down through every later stage.
        /// </summary>
        internal static int CompareCellResultsWith(IComparer comp, AiTypes.AiCellResult x, AiTypes.AiCellResult y, Unit unitVar0)
        {
            int num;
            num = string.CompareOrdinal(x.ModelIdValue, y.ModelIdValue);
            if (num < 0)
            {
                return num;
            }
            else if (num > 0)
            {
                return num;
            }

            num = string.CompareOrdinal(x.ModelNameValue, y.ModelNameValue);
            if (num < 0)
            {
                return num;
            }
            else if (num > 0)
            {
                return num;
            }

            num = string.CompareOrdinal(x.QuantValue, y.QuantValue);
            if (num < 0)
            {
                return num;
            }
            else if (num > 0)
            {
                return num;
            }

            num = string.CompareOrdinal(x.FormatValue, y.FormatValue);
            if (num < 0)
            {
                return num;
            }
            else if (num > 0)
            {
                return num;
            }

            // As in CompareCellResults, only a negative RuntimeId result returns here; anything
            // else travels on as cmp.
            num = string.CompareOrdinal(x.RuntimeIdValue, y.RuntimeIdValue);
            if (num < 0)
            {
                return num;
            }

            return AiTypes.CompareCellResultRuntimeWith(comp, x, y, num, null);
        }

        /// <summary>
        /// Folds all 22 cell fields, starting with PowerSampleCount and ending with ModelId, so
        /// every field affects the hash. Options and the Workloads list hash through comp, strings
        /// use their own GetHashCode with 0 for null, and HardwareIndex is added as its int value.
        /// </summary>
        internal static int HashCellResult(IEqualityComparer comp, AiTypes.AiCellResult x, Unit unitVar0)
        {
            int num;
            num = 0;
            num = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<int>>(comp, x.PowerSampleCountValue) + ((num << 6) + (num >> 2)));
            num = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<double>>(comp, x.TokensPerWattWallValue) + ((num << 6) + (num >> 2)));
            num = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<double>>(comp, x.TokensPerWattMarginalValue) + ((num << 6) + (num >> 2)));
            num = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<string>>(comp, x.PowerSourceValue) + ((num << 6) + (num >> 2)));
            num = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<double>>(comp, x.IdleWattsValue) + ((num << 6) + (num >> 2)));
            num = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<double>>(comp, x.DecodeAvgWattsValue) + ((num << 6) + (num >> 2)));
            num = -1640531527 + (x.WorkloadsValue.GetHashCode(comp) + ((num << 6) + (num >> 2)));
            num = -1640531527 + ((x.TtftSourceValue != null ? x.TtftSourceValue.GetHashCode() : 0) + ((num << 6) + (num >> 2)));
            num = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<double>>(comp, x.TtftMsValue) + ((num << 6) + (num >> 2)));
            num = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<string>>(comp, x.ReasonValue) + ((num << 6) + (num >> 2)));
            num = -1640531527 + ((x.StatusValue != null ? x.StatusValue.GetHashCode() : 0) + ((num << 6) + (num >> 2)));
            num = -1640531527 + (x.HardwareIndexValue + ((num << 6) + (num >> 2)));
            num = -1640531527 + ((x.HardwareNameValue != null ? x.HardwareNameValue.GetHashCode() : 0) + ((num << 6) + (num >> 2)));
            num = -1640531527 + ((x.HardwareVendorValue != null ? x.HardwareVendorValue.GetHashCode() : 0) + ((num << 6) + (num >> 2)));
            num = -1640531527 + ((x.HardwareKindValue != null ? x.HardwareKindValue.GetHashCode() : 0) + ((num << 6) + (num >> 2)));
            num = -1640531527 + ((x.BackendValue != null ? x.BackendValue.GetHashCode() : 0) + ((num << 6) + (num >> 2)));
            num = -1640531527 + ((x.RuntimeVersionValue != null ? x.RuntimeVersionValue.GetHashCode() : 0) + ((num << 6) + (num >> 2)));
            num = -1640531527 + ((x.RuntimeIdValue != null ? x.RuntimeIdValue.GetHashCode() : 0) + ((num << 6) + (num >> 2)));
            num = -1640531527 + ((x.FormatValue != null ? x.FormatValue.GetHashCode() : 0) + ((num << 6) + (num >> 2)));
            num = -1640531527 + ((x.QuantValue != null ? x.QuantValue.GetHashCode() : 0) + ((num << 6) + (num >> 2)));
            num = -1640531527 + ((x.ModelNameValue != null ? x.ModelNameValue.GetHashCode() : 0) + ((num << 6) + (num >> 2)));
            num = -1640531527 + ((x.ModelIdValue != null ? x.ModelIdValue.GetHashCode() : 0) + ((num << 6) + (num >> 2)));
            return num;
        }

        /// <summary>
        /// Last stage of Equals(AiCellResult, IEqualityComparer): TtftSource ordinally, the
        /// Workloads lists with comp, then DecodeAvgWatts, IdleWatts, PowerSource, both
        /// tokens-per-watt values and PowerSampleCount through comp. obj must be non-null; the
        /// chain that starts in Equals has already rejected null before reaching this stage.
        /// </summary>
        internal static bool EqualsCellResultPower(AiTypes.AiCellResult x, AiTypes.AiCellResult obj, IEqualityComparer comp, Unit unitVar0)
        {
            if (string.Equals(x.TtftSourceValue, obj.TtftSourceValue))
            {
                if (x.WorkloadsValue.Equals((object)obj.WorkloadsValue, comp))
                {
                    if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<double>>(comp, x.DecodeAvgWattsValue, obj.DecodeAvgWattsValue))
                    {
                        if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<double>>(comp, x.IdleWattsValue, obj.IdleWattsValue))
                        {
                            if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<string>>(comp, x.PowerSourceValue, obj.PowerSourceValue))
                            {
                                if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<double>>(comp, x.TokensPerWattMarginalValue, obj.TokensPerWattMarginalValue))
                                {
                                    if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<double>>(comp, x.TokensPerWattWallValue, obj.TokensPerWattWallValue))
                                    {
                                        return LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<int>>(comp, x.PowerSampleCountValue, obj.PowerSampleCountValue);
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

                return false;
            }

            return false;
        }

        /// <summary>
        /// Middle stage of Equals(AiCellResult, IEqualityComparer): RuntimeVersion, Backend,
        /// HardwareKind, HardwareVendor, HardwareName, HardwareIndex and Status by plain equality,
        /// then Reason and TtftMs through comp, before EqualsCellResultPower.
        /// </summary>
        internal static bool EqualsCellResultIdentity(AiTypes.AiCellResult x, AiTypes.AiCellResult obj, IEqualityComparer comp, Unit unitVar0)
        {
            if (string.Equals(x.RuntimeVersionValue, obj.RuntimeVersionValue))
            {
                if (string.Equals(x.BackendValue, obj.BackendValue))
                {
                    if (string.Equals(x.HardwareKindValue, obj.HardwareKindValue))
                    {
                        if (string.Equals(x.HardwareVendorValue, obj.HardwareVendorValue))
                        {
                            if (string.Equals(x.HardwareNameValue, obj.HardwareNameValue))
                            {
                                if (x.HardwareIndexValue == obj.HardwareIndexValue)
                                {
                                    if (string.Equals(x.StatusValue, obj.StatusValue))
                                    {
                                        if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<string>>(comp, x.ReasonValue, obj.ReasonValue))
                                        {
                                            if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<double>>(comp, x.TtftMsValue, obj.TtftMsValue))
                                            {
                                                return AiTypes.EqualsCellResultPower(x, obj, comp, null);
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

                        return false;
                    }

                    return false;
                }

                return false;
            }

            return false;
        }

        /// <summary>
        /// Tail of the comparer-free Equals(AiCellResult). It compares the option and list fields
        /// from Reason to PowerSampleCount, plus TtftSource, under ER equality, where NaN inside an
        /// option or inside a nested workload result equals NaN.
        /// </summary>
        internal static bool EqualsCellResultValues(AiTypes.AiCellResult x, AiTypes.AiCellResult y, Unit unitVar0)
        {
            if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<string>>(x.ReasonValue, y.ReasonValue))
            {
                if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<double>>(x.TtftMsValue, y.TtftMsValue))
                {
                    if (string.Equals(x.TtftSourceValue, y.TtftSourceValue))
                    {
                        if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpList<AiTypes.AiWorkloadResult>>(x.WorkloadsValue, y.WorkloadsValue))
                        {
                            if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<double>>(x.DecodeAvgWattsValue, y.DecodeAvgWattsValue))
                            {
                                if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<double>>(x.IdleWattsValue, y.IdleWattsValue))
                                {
                                    if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<string>>(x.PowerSourceValue, y.PowerSourceValue))
                                    {
                                        if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<double>>(x.TokensPerWattMarginalValue, y.TokensPerWattMarginalValue))
                                        {
                                            if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<double>>(x.TokensPerWattWallValue, y.TokensPerWattWallValue))
                                            {
                                                return LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<int>>(x.PowerSampleCountValue, y.PowerSampleCountValue);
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

                        return false;
                    }

                    return false;
                }

                return false;
            }

            return false;
        }

        /// <summary>
        /// Runs after Equals(AiCellResult) has matched ModelId, ModelName and Quant. It checks
        /// Format, RuntimeId, RuntimeVersion, Backend, HardwareKind, HardwareVendor, HardwareName,
        /// HardwareIndex and Status, then passes the rest to EqualsCellResultValues.
        /// </summary>
        internal static bool EqualsCellResultAll(AiTypes.AiCellResult x, AiTypes.AiCellResult y, Unit unitVar0)
        {
            if (string.Equals(x.FormatValue, y.FormatValue))
            {
                if (string.Equals(x.RuntimeIdValue, y.RuntimeIdValue))
                {
                    if (string.Equals(x.RuntimeVersionValue, y.RuntimeVersionValue))
                    {
                        if (string.Equals(x.BackendValue, y.BackendValue))
                        {
                            if (string.Equals(x.HardwareKindValue, y.HardwareKindValue))
                            {
                                if (string.Equals(x.HardwareVendorValue, y.HardwareVendorValue))
                                {
                                    if (string.Equals(x.HardwareNameValue, y.HardwareNameValue))
                                    {
                                        if (x.HardwareIndexValue == y.HardwareIndexValue)
                                        {
                                            if (string.Equals(x.StatusValue, y.StatusValue))
                                            {
                                                return AiTypes.EqualsCellResultValues(x, y, null);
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

                        return false;
                    }

                    return false;
                }

                return false;
            }

            return false;
        }

        /// <summary>
        /// Where an artifact's files come from: a kind string, a repository and revision, an
        /// optional license and the list of files with their sizes and hashes. ArtifactUrlResolver
        /// builds a link only when Kind equals its looked-up value and Repository has the
        /// two-segment owner/repo shape. Fields are set once in the constructor; equality, ordering
        /// and hashing cover all five.
        /// </summary>
        [Serializable]
        [CompilationMapping(SourceConstructFlags.RecordType)]
        public sealed class AiArtifactSource : IEquatable<AiTypes.AiArtifactSource>, IStructuralEquatable, IComparable<AiTypes.AiArtifactSource>, IComparable, IStructuralComparable
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal string KindValue;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal string RepositoryValue;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal string RevisionValue;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal FSharpOption<string> LicenseValue;

            /// <summary>
            /// The file list keeps its given order, and ordering and equality compare it position
            /// by position, so the same files listed in a different order count as different
            /// sources.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal FSharpList<AiTypes.AiRepositoryFile> FilesValue;

            [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(AiTypes.AiArtifactSource))]
            public AiArtifactSource(string kind, string repository, string revision, FSharpOption<string> license, FSharpList<AiTypes.AiRepositoryFile> files)
            {
                KindValue = kind;
                RepositoryValue = repository;
                RevisionValue = revision;
                LicenseValue = license;
                FilesValue = files;
            }

            [DebuggerNonUserCode]
            [CompilationMapping(SourceConstructFlags.Field, 0)]
            public string Kind => KindValue;

            [DebuggerNonUserCode]
            [CompilationMapping(SourceConstructFlags.Field, 1)]
            public string Repository => RepositoryValue;

            [DebuggerNonUserCode]
            [CompilationMapping(SourceConstructFlags.Field, 2)]
            public string Revision => RevisionValue;

            [DebuggerNonUserCode]
            [CompilationMapping(SourceConstructFlags.Field, 3)]
            public FSharpOption<string> License => LicenseValue;

            [DebuggerNonUserCode]
            [CompilationMapping(SourceConstructFlags.Field, 4)]
            public FSharpList<AiTypes.AiRepositoryFile> Files => FilesValue;

            /// <summary>
            /// Formats the value with F# printf, using a format string fetched through
            /// LookupString. Every record type in this module uses the same key for its ToString.
            /// </summary>
            public override string ToString()
            {
                return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<AiTypes.AiArtifactSource, string>>(new PrintfFormat<FSharpFunc<AiTypes.AiArtifactSource, string>, Unit, string, string, AiTypes.AiArtifactSource>(LookupString(-1293266506))).Invoke(this);
            }

            /// <summary>
            /// Typed ordering. A null argument sorts before this instance (the result is 1);
            /// otherwise CompareArtifactSources supplies the field-by-field result.
            /// </summary>
            public int CompareTo(AiTypes.AiArtifactSource obj)
            {
                if (this != null)
                {
                    if (obj != null)
                    {
                        return AiTypes.CompareArtifactSources(this, obj, null);
                    }

                    return 1;
                }

                if (obj != null)
                {
                    return -1;
                }

                return 0;
            }

            /// <summary>
            /// Casts rather than type-tests, so an argument of another type throws
            /// InvalidCastException, while null casts without error and takes the null branch of
            /// the typed overload.
            /// </summary>
            public int CompareTo(object obj)
            {
                return CompareTo((AiTypes.AiArtifactSource)obj);
            }

            /// <summary>
            /// Structural-comparison overload with the same null rules as the typed one; comp
            /// reaches License and Files through CompareArtifactSourcesWith.
            /// </summary>
            public int CompareTo(object obj, IComparer comp)
            {
                AiTypes.AiArtifactSource aiArtifactSource;
                aiArtifactSource = (AiTypes.AiArtifactSource)obj;
                if (this != null)
                {
                    if ((AiTypes.AiArtifactSource)obj != null)
                    {
                        return AiTypes.CompareArtifactSourcesWith(comp, this, aiArtifactSource, null);
                    }

                    return 1;
                }

                if ((AiTypes.AiArtifactSource)obj != null)
                {
                    return -1;
                }

                return 0;
            }

            /// <summary>
            /// Folds Files (through comp), License (through comp), Revision, Repository and Kind,
            /// starting from the last field. Null strings count as 0.
            /// </summary>
            public int GetHashCode(IEqualityComparer comp)
            {
                if (this != null)
                {
                    int num;
                    num = 0;
                    num = -1640531527 + (FilesValue.GetHashCode(comp) + ((num << 6) + (num >> 2)));
                    num = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<string>>(comp, LicenseValue) + ((num << 6) + (num >> 2)));
                    num = -1640531527 + ((RevisionValue != null ? RevisionValue.GetHashCode() : 0) + ((num << 6) + (num >> 2)));
                    num = -1640531527 + ((RepositoryValue != null ? RepositoryValue.GetHashCode() : 0) + ((num << 6) + (num >> 2)));
                    num = -1640531527 + ((KindValue != null ? KindValue.GetHashCode() : 0) + ((num << 6) + (num >> 2)));
                    return num;
                }

                return 0;
            }

            /// <summary>
            /// The parameterless hash uses F#'s generic equality comparer, so it agrees with
            /// Equals(object) for the same values.
            /// </summary>
            public sealed override int GetHashCode()
            {
                return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
            }

            /// <summary>
            /// Structural equality: Kind, Repository and Revision by ordinal string equality, then
            /// License and Files through comp. Two nulls are equal; a null and a non-null are not.
            /// </summary>
            public bool Equals(AiTypes.AiArtifactSource obj, IEqualityComparer comp)
            {
                if (this != null)
                {
                    if (obj != null)
                    {
                        if (string.Equals(KindValue, obj.KindValue))
                        {
                            if (string.Equals(RepositoryValue, obj.RepositoryValue))
                            {
                                if (string.Equals(RevisionValue, obj.RevisionValue))
                                {
                                    if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<string>>(comp, LicenseValue, obj.LicenseValue))
                                    {
                                        return FilesValue.Equals((object)obj.FilesValue, comp);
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

                return !(obj != null);
            }

            /// <summary>
            /// Objects of another type, and null, compare as unequal here rather than throwing.
            /// </summary>
            public bool Equals(object obj, IEqualityComparer comp)
            {
                AiTypes.AiArtifactSource aiArtifactSource;
                aiArtifactSource = obj as AiTypes.AiArtifactSource;
                if (aiArtifactSource != null)
                {
                    return Equals(aiArtifactSource, comp);
                }

                return false;
            }

            /// <summary>
            /// Same fields as the comparer overload, but License and Files use ER equality from the
            /// F# runtime instead of a passed comparer.
            /// </summary>
            public bool Equals(AiTypes.AiArtifactSource obj)
            {
                if (this != null)
                {
                    if (obj != null)
                    {
                        if (string.Equals(KindValue, obj.KindValue))
                        {
                            if (string.Equals(RepositoryValue, obj.RepositoryValue))
                            {
                                if (string.Equals(RevisionValue, obj.RevisionValue))
                                {
                                    if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<string>>(LicenseValue, obj.LicenseValue))
                                    {
                                        return LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpList<AiTypes.AiRepositoryFile>>(FilesValue, obj.FilesValue);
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

                return !(obj != null);
            }

            public sealed override bool Equals(object obj)
            {
                AiTypes.AiArtifactSource aiArtifactSource;
                aiArtifactSource = obj as AiTypes.AiArtifactSource;
                if (aiArtifactSource != null)
                {
                    return Equals(aiArtifactSource);
                }

                return false;
            }
        }

        /// <summary>
        /// One result cell. It names a model variant (id, name, quant, format), a runtime (id,
        /// version, backend) and a device (kind, vendor, name, index), and holds a status with an
        /// optional reason, an optional TtftMs with its TtftSource string, the per-workload
        /// results, and optional power, idle and tokens-per-watt figures with a sample count. All
        /// 22 fields take part in equality, ordering and hashing through the AiTypes helper chains.
        /// </summary>
        [Serializable]
        [CompilationMapping(SourceConstructFlags.RecordType)]
        public sealed class AiCellResult : IEquatable<AiTypes.AiCellResult>, IStructuralEquatable, IComparable<AiTypes.AiCellResult>, IComparable, IStructuralComparable
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal string ModelIdValue;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal string ModelNameValue;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal string QuantValue;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal string FormatValue;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal string RuntimeIdValue;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal string RuntimeVersionValue;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal string BackendValue;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal string HardwareKindValue;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal string HardwareVendorValue;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal string HardwareNameValue;

            /// <summary>
            /// HardwareIndex is compared numerically and added to the hash as its raw int value.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal int HardwareIndexValue;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal string StatusValue;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal FSharpOption<string> ReasonValue;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal FSharpOption<double> TtftMsValue;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal string TtftSourceValue;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal FSharpList<AiTypes.AiWorkloadResult> WorkloadsValue;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal FSharpOption<double> DecodeAvgWattsValue;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal FSharpOption<double> IdleWattsValue;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal FSharpOption<string> PowerSourceValue;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal FSharpOption<double> TokensPerWattMarginalValue;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal FSharpOption<double> TokensPerWattWallValue;

            /// <summary>
            /// Optional count; None sorts before any Some value in the ordering.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal FSharpOption<int> PowerSampleCountValue;

            [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(AiTypes.AiCellResult))]
            public AiCellResult(string modelId, string modelName, string quant, string format, string runtimeId, string runtimeVersion, string backend, string hardwareKind, string hardwareVendor, string hardwareName, int hardwareIndex, string status, FSharpOption<string> reason, FSharpOption<double> ttftMs, string ttftSource, FSharpList<AiTypes.AiWorkloadResult> workloads, FSharpOption<double> decodeAvgWatts, FSharpOption<double> idleWatts, FSharpOption<string> powerSource, FSharpOption<double> tokensPerWattMarginal, FSharpOption<double> tokensPerWattWall, FSharpOption<int> powerSampleCount)
            {
                ModelIdValue = modelId;
                ModelNameValue = modelName;
                QuantValue = quant;
                FormatValue = format;
                RuntimeIdValue = runtimeId;
                RuntimeVersionValue = runtimeVersion;
                BackendValue = backend;
                HardwareKindValue = hardwareKind;
                HardwareVendorValue = hardwareVendor;
                HardwareNameValue = hardwareName;
                HardwareIndexValue = hardwareIndex;
                StatusValue = status;
                ReasonValue = reason;
                TtftMsValue = ttftMs;
                TtftSourceValue = ttftSource;
                WorkloadsValue = workloads;
                DecodeAvgWattsValue = decodeAvgWatts;
                IdleWattsValue = idleWatts;
                PowerSourceValue = powerSource;
                TokensPerWattMarginalValue = tokensPerWattMarginal;
                TokensPerWattWallValue = tokensPerWattWall;
                PowerSampleCountValue = powerSampleCount;
            }

            [DebuggerNonUserCode]
            [CompilationMapping(SourceConstructFlags.Field, 0)]
            public string ModelId => ModelIdValue;

            [DebuggerNonUserCode]
            [CompilationMapping(SourceConstructFlags.Field, 1)]
            public string ModelName => ModelNameValue;

            [DebuggerNonUserCode]
            [CompilationMapping(SourceConstructFlags.Field, 2)]
            public string Quant => QuantValue;

            [DebuggerNonUserCode]
            [CompilationMapping(SourceConstructFlags.Field, 3)]
            public string Format => FormatValue;

            [DebuggerNonUserCode]
            [CompilationMapping(SourceConstructFlags.Field, 4)]
            public string RuntimeId => RuntimeIdValue;

            [DebuggerNonUserCode]
            [CompilationMapping(SourceConstructFlags.Field, 5)]
            public string RuntimeVersion => RuntimeVersionValue;

            [DebuggerNonUserCode]
            [CompilationMapping(SourceConstructFlags.Field, 6)]
            public string Backend => BackendValue;

            [DebuggerNonUserCode]
            [CompilationMapping(SourceConstructFlags.Field, 7)]
            public string HardwareKind => HardwareKindValue;

            [DebuggerNonUserCode]
            [CompilationMapping(SourceConstructFlags.Field, 8)]
            public string HardwareVendor => HardwareVendorValue;

            [DebuggerNonUserCode]
            [CompilationMapping(SourceConstructFlags.Field, 9)]
            public string HardwareName => HardwareNameValue;

            [DebuggerNonUserCode]
            [CompilationMapping(SourceConstructFlags.Field, 10)]
            public int HardwareIndex => HardwareIndexValue;

            [DebuggerNonUserCode]
            [CompilationMapping(SourceConstructFlags.Field, 11)]
            public string Status => StatusValue;

            [DebuggerNonUserCode]
            [CompilationMapping(SourceConstructFlags.Field, 12)]
            public FSharpOption<string> Reason => ReasonValue;

            [DebuggerNonUserCode]
            [CompilationMapping(SourceConstructFlags.Field, 13)]
            public FSharpOption<double> TtftMs => TtftMsValue;

            [DebuggerNonUserCode]
            [CompilationMapping(SourceConstructFlags.Field, 14)]
            public string TtftSource => TtftSourceValue;

            [DebuggerNonUserCode]
            [CompilationMapping(SourceConstructFlags.Field, 15)]
            public FSharpList<AiTypes.AiWorkloadResult> Workloads => WorkloadsValue;

            [DebuggerNonUserCode]
            [CompilationMapping(SourceConstructFlags.Field, 16)]
            public FSharpOption<double> DecodeAvgWatts => DecodeAvgWattsValue;

            [DebuggerNonUserCode]
            [CompilationMapping(SourceConstructFlags.Field, 17)]
            public FSharpOption<double> IdleWatts => IdleWattsValue;

            [DebuggerNonUserCode]
            [CompilationMapping(SourceConstructFlags.Field, 18)]
            public FSharpOption<string> PowerSource => PowerSourceValue;

            [DebuggerNonUserCode]
            [CompilationMapping(SourceConstructFlags.Field, 19)]
            public FSharpOption<double> TokensPerWattMarginal => TokensPerWattMarginalValue;

            [DebuggerNonUserCode]
            [CompilationMapping(SourceConstructFlags.Field, 20)]
            public FSharpOption<double> TokensPerWattWall => TokensPerWattWallValue;

            [DebuggerNonUserCode]
            [CompilationMapping(SourceConstructFlags.Field, 21)]
            public FSharpOption<int> PowerSampleCount => PowerSampleCountValue;

            public override string ToString()
            {
                return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<AiTypes.AiCellResult, string>>(new PrintfFormat<FSharpFunc<AiTypes.AiCellResult, string>, Unit, string, string, AiTypes.AiCellResult>(LookupString(-1293266506))).Invoke(this);
            }

            /// <summary>
            /// Passes the whole field chain to CompareCellResults; only the null handling happens
            /// here.
            /// </summary>
            public int CompareTo(AiTypes.AiCellResult obj)
            {
                if (this != null)
                {
                    if (obj != null)
                    {
                        return AiTypes.CompareCellResults(this, obj, null);
                    }

                    return 1;
                }

                if (obj != null)
                {
                    return -1;
                }

                return 0;
            }

            public int CompareTo(object obj)
            {
                return CompareTo((AiTypes.AiCellResult)obj);
            }

            /// <summary>
            /// Structural overload that routes to CompareCellResultsWith, so comp reaches the
            /// option and list fields.
            /// </summary>
            public int CompareTo(object obj, IComparer comp)
            {
                AiTypes.AiCellResult aiCellResult;
                aiCellResult = (AiTypes.AiCellResult)obj;
                if (this != null)
                {
                    if ((AiTypes.AiCellResult)obj != null)
                    {
                        return AiTypes.CompareCellResultsWith(comp, this, aiCellResult, null);
                    }

                    return 1;
                }

                if ((AiTypes.AiCellResult)obj != null)
                {
                    return -1;
                }

                return 0;
            }

            /// <summary>
            /// Delegates to HashCellResult; every field contributes.
            /// </summary>
            public int GetHashCode(IEqualityComparer comp)
            {
                if (this != null)
                {
                    return AiTypes.HashCellResult(comp, this, null);
                }

                return 0;
            }

            public sealed override int GetHashCode()
            {
                return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
            }

            /// <summary>
            /// Checks the first five identity strings inline; EqualsCellResultIdentity and then
            /// EqualsCellResultPower finish the comparison using comp.
            /// </summary>
            public bool Equals(AiTypes.AiCellResult obj, IEqualityComparer comp)
            {
                if (this != null)
                {
                    if (obj != null)
                    {
                        if (string.Equals(ModelIdValue, obj.ModelIdValue))
                        {
                            if (string.Equals(ModelNameValue, obj.ModelNameValue))
                            {
                                if (string.Equals(QuantValue, obj.QuantValue))
                                {
                                    if (string.Equals(FormatValue, obj.FormatValue))
                                    {
                                        if (string.Equals(RuntimeIdValue, obj.RuntimeIdValue))
                                        {
                                            return AiTypes.EqualsCellResultIdentity(this, obj, comp, null);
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

                    return false;
                }

                return !(obj != null);
            }

            public bool Equals(object obj, IEqualityComparer comp)
            {
                AiTypes.AiCellResult aiCellResult;
                aiCellResult = obj as AiTypes.AiCellResult;
                if (aiCellResult != null)
                {
                    return Equals(aiCellResult, comp);
                }

                return false;
            }

            /// <summary>
            /// Checks ModelId, ModelName and Quant inline and leaves the remaining 19 fields to
            /// EqualsCellResultAll, which uses ER equality for options and lists.
            /// </summary>
            public bool Equals(AiTypes.AiCellResult obj)
            {
                if (this != null)
                {
                    if (obj != null)
                    {
                        if (string.Equals(ModelIdValue, obj.ModelIdValue))
                        {
                            if (string.Equals(ModelNameValue, obj.ModelNameValue))
                            {
                                if (string.Equals(QuantValue, obj.QuantValue))
                                {
                                    return AiTypes.EqualsCellResultAll(this, obj, null);
                                }

                                return false;
                            }

                            return false;
                        }

                        return false;
                    }

                    return false;
                }

                return !(obj != null);
            }

            public sealed override bool Equals(object obj)
            {
                AiTypes.AiCellResult aiCellResult;
                aiCellResult = obj as AiTypes.AiCellResult;
                if (aiCellResult != null)
                {
                    return Equals(aiCellResult);
                }

                return false;
            }
        }

        /// <summary>
        /// Progress snapshot: a sequence number, bytes done, total bytes and elapsed seconds.
        /// Ordering starts with Sequence, so sorting ticks puts them in sequence order, and the
        /// byte counts and time only break ties between equal sequence numbers.
        /// </summary>
        [Serializable]
        [CompilationMapping(SourceConstructFlags.RecordType)]
        public sealed class AiDownloadTick : IEquatable<AiTypes.AiDownloadTick>, IStructuralEquatable, IComparable<AiTypes.AiDownloadTick>, IComparable, IStructuralComparable
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal int SequenceValue;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal long BytesDoneValue;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal long BytesTotalValue;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal double ElapsedSecondsValue;

            [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(AiTypes.AiDownloadTick))]
            public AiDownloadTick(int sequence, long bytesDone, long bytesTotal, double elapsedSeconds)
            {
                SequenceValue = sequence;
                BytesDoneValue = bytesDone;
                BytesTotalValue = bytesTotal;
                ElapsedSecondsValue = elapsedSeconds;
            }

            [DebuggerNonUserCode]
            [CompilationMapping(SourceConstructFlags.Field, 0)]
            public int Sequence => SequenceValue;

            [DebuggerNonUserCode]
            [CompilationMapping(SourceConstructFlags.Field, 1)]
            public long BytesDone => BytesDoneValue;

            [DebuggerNonUserCode]
            [CompilationMapping(SourceConstructFlags.Field, 2)]
            public long BytesTotal => BytesTotalValue;

            [DebuggerNonUserCode]
            [CompilationMapping(SourceConstructFlags.Field, 3)]
            public double ElapsedSeconds => ElapsedSecondsValue;

            public override string ToString()
            {
                return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<AiTypes.AiDownloadTick, string>>(new PrintfFormat<FSharpFunc<AiTypes.AiDownloadTick, string>, Unit, string, string, AiTypes.AiDownloadTick>(LookupString(-1293266506))).Invoke(this);
            }

            /// <summary>
            /// Compares Sequence inline and returns on a negative result. Zero or positive goes to
            /// CompareDownloadTicks as cmp, which returns a positive value unchanged.
            /// </summary>
            public int CompareTo(AiTypes.AiDownloadTick obj)
            {
                if (this != null)
                {
                    if (obj != null)
                    {
                        int num;
                        num = ((SequenceValue > obj.SequenceValue) ? 1 : 0) - ((SequenceValue < obj.SequenceValue) ? 1 : 0);
                        if (num < 0)
                        {
                            return num;
                        }

                        return AiTypes.CompareDownloadTicks(this, obj, num, null);
                    }

                    return 1;
                }

                if (obj != null)
                {
                    return -1;
                }

                return 0;
            }

            public int CompareTo(object obj)
            {
                return CompareTo((AiTypes.AiDownloadTick)obj);
            }

            /// <summary>
            /// The comparer overload calls CompareDownloadTicksWith, which compares Sequence
            /// itself.
            /// </summary>
            public int CompareTo(object obj, IComparer comp)
            {
                AiTypes.AiDownloadTick aiDownloadTick;
                aiDownloadTick = (AiTypes.AiDownloadTick)obj;
                if (this != null)
                {
                    if ((AiTypes.AiDownloadTick)obj != null)
                    {
                        return AiTypes.CompareDownloadTicksWith(comp, this, aiDownloadTick, null);
                    }

                    return 1;
                }

                if ((AiTypes.AiDownloadTick)obj != null)
                {
                    return -1;
                }

                return 0;
            }

            /// <summary>
            /// Folds ElapsedSeconds (through comp), BytesTotal and BytesDone (each long folded by
            /// XOR of its halves) and Sequence, in that order.
            /// </summary>
            public int GetHashCode(IEqualityComparer comp)
            {
                if (this != null)
                {
                    int num;
                    num = 0;
                    num = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<double>(comp, ElapsedSecondsValue) + ((num << 6) + (num >> 2)));
                    long value;
                    value = BytesTotalValue;
                    num = -1640531527 + (((int)value ^ (int)(value >> 32)) + ((num << 6) + (num >> 2)));
                    value = BytesDoneValue;
                    num = -1640531527 + (((int)value ^ (int)(value >> 32)) + ((num << 6) + (num >> 2)));
                    num = -1640531527 + (SequenceValue + ((num << 6) + (num >> 2)));
                    return num;
                }

                return 0;
            }

            public sealed override int GetHashCode()
            {
                return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
            }

            /// <summary>
            /// Compares all four fields. ElapsedSeconds uses ==, so two NaN values are never equal
            /// here, and the result is the same whatever comparer is passed.
            /// </summary>
            public bool EqualsWithComparer(AiTypes.AiDownloadTick obj, IEqualityComparer comp)
            {
                if (this != null)
                {
                    if (obj != null)
                    {
                        if (SequenceValue == obj.SequenceValue)
                        {
                            if (BytesDoneValue == obj.BytesDoneValue)
                            {
                                if (BytesTotalValue == obj.BytesTotalValue)
                                {
                                    return ElapsedSecondsValue == obj.ElapsedSecondsValue;
                                }

                                return false;
                            }

                            return false;
                        }

                        return false;
                    }

                    return false;
                }

                return !(obj != null);
            }

            public bool Equals(object obj, IEqualityComparer comp)
            {
                AiTypes.AiDownloadTick aiDownloadTick;
                aiDownloadTick = obj as AiTypes.AiDownloadTick;
                if (aiDownloadTick != null)
                {
                    return EqualsWithComparer(aiDownloadTick, comp);
                }

                return false;
            }

            /// <summary>
            /// Same fields, but ElapsedSeconds treats two NaN values as equal: t1 != t1 holds only
            /// for NaN, and the pair then matches when t2 is NaN too.
            /// </summary>
            public bool Equals(AiTypes.AiDownloadTick obj)
            {
                if (this != null)
                {
                    if (obj != null)
                    {
                        if (SequenceValue == obj.SequenceValue)
                        {
                            if (BytesDoneValue == obj.BytesDoneValue)
                            {
                                if (BytesTotalValue == obj.BytesTotalValue)
                                {
                                    double t1;
                                    t1 = ElapsedSecondsValue;
                                    double t2;
                                    t2 = obj.ElapsedSecondsValue;
                                    if (t1 == t2)
                                    {
                                        return true;
                                    }

                                    if (t1 != t1)
                                    {
                                        return !(t2 == t2);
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

                return !(obj != null);
            }

            public sealed override bool Equals(object obj)
            {
                AiTypes.AiDownloadTick aiDownloadTick;
                aiDownloadTick = obj as AiTypes.AiDownloadTick;
                if (aiDownloadTick != null)
                {
                    return Equals(aiDownloadTick);
                }

                return false;
            }
        }

        /// <summary>
        /// Three-case type with Cpu, Gpu and Npu held as tags 0, 1 and 2. Each case is a single
        /// shared instance created once in a static field. Equality, ordering and hashing use only
        /// the tag, so the order is Cpu &lt; Gpu &lt; Npu.
        /// </summary>
        [Serializable]
        [CompilationMapping(SourceConstructFlags.SumType)]
        [DebuggerDisplay("{__DebugDisplay(),nq}")]
        [StructLayout(LayoutKind.Auto, CharSet = CharSet.Auto)]
        public sealed class AiHardwareKind : IEquatable<AiTypes.AiHardwareKind>, IStructuralEquatable, IComparable<AiTypes.AiHardwareKind>, IComparable, IStructuralComparable
        {
            /// <summary>
            /// Case number; matches the constants in Tags and is what KindToString switches on.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal readonly int _tag;

            /// <summary>
            /// Shared instances behind the static Cpu, Gpu and Npu properties. The constructor is
            /// internal, so code outside the assembly can only obtain these three values.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal static readonly AiTypes.AiHardwareKind CpuCase = new AiTypes.AiHardwareKind(0);

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal static readonly AiTypes.AiHardwareKind GpuCase = new AiTypes.AiHardwareKind(1);

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal static readonly AiTypes.AiHardwareKind NpuCase = new AiTypes.AiHardwareKind(2);

            /// <summary>
            /// Constant tag values for switch statements such as the one in KindToString.
            /// </summary>
            public static class Tags
            {
                public const int Cpu = 0;
                public const int Gpu = 1;
                public const int Npu = 2;
            }

            [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicNestedTypes | DynamicallyAccessedMemberTypes.NonPublicNestedTypes | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(AiTypes.AiHardwareKind))]
            [DebuggerNonUserCode]
            internal AiHardwareKind(int tag)
            {
                _tag = tag;
            }

            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [CompilationMapping(SourceConstructFlags.UnionCase, 0)]
            public static AiTypes.AiHardwareKind Cpu => CpuCase;

            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsCpu => Tag == 0;

            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [CompilationMapping(SourceConstructFlags.UnionCase, 1)]
            public static AiTypes.AiHardwareKind Gpu => GpuCase;

            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsGpu => Tag == 1;

            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [CompilationMapping(SourceConstructFlags.UnionCase, 2)]
            public static AiTypes.AiHardwareKind Npu => NpuCase;

            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsNpu => Tag == 2;

            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public int Tag => _tag;

            /// <summary>
            /// Debugger display text, produced with a separate looked-up printf format; the
            /// DebuggerDisplay attribute on the class names this method.
            /// </summary>
            [SpecialName]
            [DebuggerNonUserCode]
            internal object __DebugDisplay()
            {
                return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<AiTypes.AiHardwareKind, string>>(new PrintfFormat<FSharpFunc<AiTypes.AiHardwareKind, string>, Unit, string, string, string>(LookupString(-1293242284))).Invoke(this);
            }

            public override string ToString()
            {
                return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<AiTypes.AiHardwareKind, string>>(new PrintfFormat<FSharpFunc<AiTypes.AiHardwareKind, string>, Unit, string, string, AiTypes.AiHardwareKind>(LookupString(-1293266506))).Invoke(this);
            }

            /// <summary>
            /// Returns the difference of the tags, e.g. Npu against Cpu gives 2 - 0 = 2. With tags
            /// from 0 to 2, the subtraction cannot overflow.
            /// </summary>
            public int CompareTo(AiTypes.AiHardwareKind obj)
            {
                if (this != null)
                {
                    if (obj != null)
                    {
                        int tag;
                        tag = _tag;
                        int tag2;
                        tag2 = obj._tag;
                        if (tag == tag2)
                        {
                            return 0;
                        }

                        return tag - tag2;
                    }

                    return 1;
                }

                if (obj != null)
                {
                    return -1;
                }

                return 0;
            }

            public int CompareTo(object obj)
            {
                return CompareTo((AiTypes.AiHardwareKind)obj);
            }

            /// <summary>
            /// The result depends only on the tags, whatever comparer is passed.
            /// </summary>
            public int CompareTo(object obj, IComparer comp)
            {
                AiTypes.AiHardwareKind aiHardwareKind;
                aiHardwareKind = (AiTypes.AiHardwareKind)obj;
                if (this != null)
                {
                    if ((AiTypes.AiHardwareKind)obj != null)
                    {
                        int tag;
                        tag = _tag;
                        int tag2;
                        tag2 = aiHardwareKind._tag;
                        if (tag == tag2)
                        {
                            return 0;
                        }

                        return tag - tag2;
                    }

                    return 1;
                }

                if ((AiTypes.AiHardwareKind)obj != null)
                {
                    return -1;
                }

                return 0;
            }

            /// <summary>
            /// The hash is the tag itself: 0, 1 or 2.
            /// </summary>
            public int GetHashCode(IEqualityComparer comp)
            {
                if (this != null)
                {
                    return _tag;
                }

                return 0;
            }

            public sealed override int GetHashCode()
            {
                return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
            }

            /// <summary>
            /// Equal exactly when the tags match, whatever comparer is passed.
            /// </summary>
            public bool EqualsWithComparer(AiTypes.AiHardwareKind obj, IEqualityComparer comp)
            {
                if (this != null)
                {
                    if (obj != null)
                    {
                        int tag;
                        tag = _tag;
                        int tag2;
                        tag2 = obj._tag;
                        return tag == tag2;
                    }

                    return false;
                }

                return !(obj != null);
            }

            public bool Equals(object obj, IEqualityComparer comp)
            {
                AiTypes.AiHardwareKind aiHardwareKind;
                AiTypes.AiHardwareKind aiHardwareKind2;
                aiHardwareKind = this;
                aiHardwareKind2 = obj as AiTypes.AiHardwareKind;
                if (aiHardwareKind2 != null)
                {
                    return aiHardwareKind.EqualsWithComparer(aiHardwareKind2, comp);
                }

                return false;
            }

            public bool Equals(AiTypes.AiHardwareKind obj)
            {
                if (this != null)
                {
                    if (obj != null)
                    {
                        int tag;
                        tag = _tag;
                        int tag2;
                        tag2 = obj._tag;
                        return tag == tag2;
                    }

                    return false;
                }

                return !(obj != null);
            }

            public sealed override bool Equals(object obj)
            {
                AiTypes.AiHardwareKind aiHardwareKind;
                aiHardwareKind = obj as AiTypes.AiHardwareKind;
                if (aiHardwareKind != null)
                {
                    return Equals(aiHardwareKind);
                }

                return false;
            }
        }

        /// <summary>
        /// One device: its hardware kind, id string, index, vendor, optional memory in megabytes
        /// and optional supported flag. Ordering compares Kind first, by tag, and then hands the
        /// rest to CompareHardwareTargets.
        /// </summary>
        [Serializable]
        [CompilationMapping(SourceConstructFlags.RecordType)]
        public sealed class AiHardwareTarget : IEquatable<AiTypes.AiHardwareTarget>, IStructuralEquatable, IComparable<AiTypes.AiHardwareTarget>, IComparable, IStructuralComparable
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal AiTypes.AiHardwareKind KindValue;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal string IdValue;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal int IndexValue;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal string VendorValue;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal FSharpOption<int> MemoryMbValue;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal FSharpOption<bool> SupportedValue;

            [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(AiTypes.AiHardwareTarget))]
            public AiHardwareTarget(AiTypes.AiHardwareKind kind, string id, int index, string vendor, FSharpOption<int> memoryMb, FSharpOption<bool> supported)
            {
                KindValue = kind;
                IdValue = id;
                IndexValue = index;
                VendorValue = vendor;
                MemoryMbValue = memoryMb;
                SupportedValue = supported;
            }

            [DebuggerNonUserCode]
            [CompilationMapping(SourceConstructFlags.Field, 0)]
            public AiTypes.AiHardwareKind Kind3 => KindValue;

            [DebuggerNonUserCode]
            [CompilationMapping(SourceConstructFlags.Field, 1)]
            public string Id3 => IdValue;

            [DebuggerNonUserCode]
            [CompilationMapping(SourceConstructFlags.Field, 2)]
            public int Index => IndexValue;

            [DebuggerNonUserCode]
            [CompilationMapping(SourceConstructFlags.Field, 3)]
            public string Vendor => VendorValue;

            [DebuggerNonUserCode]
            [CompilationMapping(SourceConstructFlags.Field, 4)]
            public FSharpOption<int> MemoryMb => MemoryMbValue;

            [DebuggerNonUserCode]
            [CompilationMapping(SourceConstructFlags.Field, 5)]
            public FSharpOption<bool> Supported => SupportedValue;

            public override string ToString()
            {
                return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<AiTypes.AiHardwareTarget, string>>(new PrintfFormat<FSharpFunc<AiTypes.AiHardwareTarget, string>, Unit, string, string, AiTypes.AiHardwareTarget>(LookupString(-1293266506))).Invoke(this);
            }

            /// <summary>
            /// Kind is compared with its structural overload under F#'s generic comparer, which
            /// reduces to the difference of the tags. Ties continue in CompareHardwareTargets.
            /// </summary>
            public int CompareTo(AiTypes.AiHardwareTarget obj)
            {
                if (this != null)
                {
                    if (obj != null)
                    {
                        int num;
                        IComparer genericComparer;
                        genericComparer = LanguagePrimitives.GenericComparer;
                        AiTypes.AiHardwareKind kind;
                        kind = KindValue;
                        AiTypes.AiHardwareKind aiHardwareKind;
                        aiHardwareKind = obj.KindValue;
                        num = kind.CompareTo(aiHardwareKind, genericComparer);
                        if (num < 0)
                        {
                            return num;
                        }
                        else if (num > 0)
                        {
                            return num;
                        }

                        return AiTypes.CompareHardwareTargets(this, obj, null);
                    }

                    return 1;
                }

                if (obj != null)
                {
                    return -1;
                }

                return 0;
            }

            public int CompareTo(object obj)
            {
                return CompareTo((AiTypes.AiHardwareTarget)obj);
            }

            /// <summary>
            /// Comparer route: Kind is compared with comp, then CompareHardwareTargetsWith handles
            /// the rest.
            /// </summary>
            public int CompareTo(object obj, IComparer comp)
            {
                AiTypes.AiHardwareTarget aiHardwareTarget;
                aiHardwareTarget = (AiTypes.AiHardwareTarget)obj;
                if (this != null)
                {
                    if ((AiTypes.AiHardwareTarget)obj != null)
                    {
                        int num;
                        AiTypes.AiHardwareKind kind;
                        kind = KindValue;
                        AiTypes.AiHardwareKind aiHardwareKind;
                        aiHardwareKind = aiHardwareTarget.KindValue;
                        num = kind.CompareTo(aiHardwareKind, comp);
                        if (num < 0)
                        {
                            return num;
                        }
                        else if (num > 0)
                        {
                            return num;
                        }

                        return AiTypes.CompareHardwareTargetsWith(comp, this, aiHardwareTarget, null);
                    }

                    return 1;
                }

                if ((AiTypes.AiHardwareTarget)obj != null)
                {
                    return -1;
                }

                return 0;
            }

            /// <summary>
            /// Folds Supported, MemoryMb, Vendor, Index, Id and Kind, from the last field to the
            /// first. Kind contributes its tag, and null strings count as 0.
            /// </summary>
            public int GetHashCode(IEqualityComparer comp)
            {
                if (this != null)
                {
                    int num;
                    num = 0;
                    num = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<bool>>(comp, SupportedValue) + ((num << 6) + (num >> 2)));
                    num = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<int>>(comp, MemoryMbValue) + ((num << 6) + (num >> 2)));
                    string text1;
                    text1 = VendorValue;
                    int num2;
                    if (text1 != null)
                    {
                        num2 = text1.GetHashCode();
                    }
                    else
                    {
                        num2 = 0;
                    }

                    num = -1640531527 + (num2 + ((num << 6) + (num >> 2)));
                    num = -1640531527 + (IndexValue + ((num << 6) + (num >> 2)));
                    text1 = IdValue;
                    int num3;
                    if (text1 != null)
                    {
                        num3 = text1.GetHashCode();
                    }
                    else
                    {
                        num3 = 0;
                    }

                    num = -1640531527 + (num3 + ((num << 6) + (num >> 2)));
                    num = -1640531527 + (KindValue.GetHashCode(comp) + ((num << 6) + (num >> 2)));
                    return num;
                }

                return 0;
            }

            public sealed override int GetHashCode()
            {
                return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
            }

            /// <summary>
            /// Kind is compared by tag, Id and Vendor by ordinal string equality, Index
            /// numerically, and the two options through comp.
            /// </summary>
            public bool EqualsWithComparer(AiTypes.AiHardwareTarget obj, IEqualityComparer comp)
            {
                if (this != null)
                {
                    if (obj != null)
                    {
                        AiTypes.AiHardwareKind kind;
                        kind = KindValue;
                        AiTypes.AiHardwareKind aiHardwareKind;
                        aiHardwareKind = obj.KindValue;
                        if (kind.EqualsWithComparer(aiHardwareKind, comp))
                        {
                            if (string.Equals(IdValue, obj.IdValue))
                            {
                                if (IndexValue == obj.IndexValue)
                                {
                                    if (string.Equals(VendorValue, obj.VendorValue))
                                    {
                                        if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<int>>(comp, MemoryMbValue, obj.MemoryMbValue))
                                        {
                                            return LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<bool>>(comp, SupportedValue, obj.SupportedValue);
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

                    return false;
                }

                return !(obj != null);
            }

            public bool Equals(object obj, IEqualityComparer comp)
            {
                AiTypes.AiHardwareTarget aiHardwareTarget;
                aiHardwareTarget = obj as AiTypes.AiHardwareTarget;
                if (aiHardwareTarget != null)
                {
                    return EqualsWithComparer(aiHardwareTarget, comp);
                }

                return false;
            }

            /// <summary>
            /// Same fields as EqualsWithComparer, but MemoryMb and Supported use ER equality
            /// instead of a passed comparer.
            /// </summary>
            public bool Equals(AiTypes.AiHardwareTarget obj)
            {
                if (this != null)
                {
                    if (obj != null)
                    {
                        if (KindValue.Equals(obj.KindValue))
                        {
                            if (string.Equals(IdValue, obj.IdValue))
                            {
                                if (IndexValue == obj.IndexValue)
                                {
                                    if (string.Equals(VendorValue, obj.VendorValue))
                                    {
                                        if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<int>>(MemoryMbValue, obj.MemoryMbValue))
                                        {
                                            return LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<bool>>(SupportedValue, obj.SupportedValue);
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

                    return false;
                }

                return !(obj != null);
            }

            public sealed override bool Equals(object obj)
            {
                AiTypes.AiHardwareTarget aiHardwareTarget;
                aiHardwareTarget = obj as AiTypes.AiHardwareTarget;
                if (aiHardwareTarget != null)
                {
                    return Equals(aiHardwareTarget);
                }

                return false;
            }
        }

        /// <summary>
        /// Top-level catalog: a schema version, the runtime packages, the models and a list of
        /// architecture names. IsArchitectureSupported reads the architecture list, and an empty
        /// list makes it accept any value.
        /// </summary>
        [Serializable]
        [CompilationMapping(SourceConstructFlags.RecordType)]
        public sealed class AiManifest : IEquatable<AiTypes.AiManifest>, IStructuralEquatable, IComparable<AiTypes.AiManifest>, IComparable, IStructuralComparable
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal int SchemaVersionValue;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal FSharpList<AiTypes.AiRuntimePackage> RuntimesValue;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal FSharpList<AiTypes.AiModelDef> ModelsValue;

            /// <summary>
            /// An empty list here means no architecture restriction, as IsArchitectureSupported
            /// checks.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal FSharpList<string> LlamaCppArchitecturesValue;

            [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(AiTypes.AiManifest))]
            public AiManifest(int schemaVersion, FSharpList<AiTypes.AiRuntimePackage> runtimes, FSharpList<AiTypes.AiModelDef> models, FSharpList<string> llamaCppArchitectures)
            {
                SchemaVersionValue = schemaVersion;
                RuntimesValue = runtimes;
                ModelsValue = models;
                LlamaCppArchitecturesValue = llamaCppArchitectures;
            }

            [DebuggerNonUserCode]
            [CompilationMapping(SourceConstructFlags.Field, 0)]
            public int SchemaVersion => SchemaVersionValue;

            [DebuggerNonUserCode]
            [CompilationMapping(SourceConstructFlags.Field, 1)]
            public FSharpList<AiTypes.AiRuntimePackage> Runtimes => RuntimesValue;

            [DebuggerNonUserCode]
            [CompilationMapping(SourceConstructFlags.Field, 2)]
            public FSharpList<AiTypes.AiModelDef> Models => ModelsValue;

            [DebuggerNonUserCode]
            [CompilationMapping(SourceConstructFlags.Field, 3)]
            public FSharpList<string> LlamaCppArchitectures => LlamaCppArchitecturesValue;

            public override string ToString()
            {
                return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<AiTypes.AiManifest, string>>(new PrintfFormat<FSharpFunc<AiTypes.AiManifest, string>, Unit, string, string, AiTypes.AiManifest>(LookupString(-1293266506))).Invoke(this);
            }

            public int CompareTo(AiTypes.AiManifest obj)
            {
                if (this != null)
                {
                    if (obj != null)
                    {
                        return AiTypes.CompareManifests(this, obj, null);
                    }

                    return 1;
                }

                if (obj != null)
                {
                    return -1;
                }

                return 0;
            }

            public int CompareTo(object obj)
            {
                return CompareTo((AiTypes.AiManifest)obj);
            }

            /// <summary>
            /// Unlike the other records, when this is non-null the null argument is handled inside
            /// CompareManifestsWith, which receives both the raw object and its cast.
            /// </summary>
            public int CompareTo(object obj, IComparer comp)
            {
                AiTypes.AiManifest aiManifest;
                aiManifest = (AiTypes.AiManifest)obj;
                if (this != null)
                {
                    return AiTypes.CompareManifestsWith(comp, this, obj, aiManifest, null);
                }

                if ((AiTypes.AiManifest)obj != null)
                {
                    return -1;
                }

                return 0;
            }

            /// <summary>
            /// Folds LlamaCppArchitectures, Models, Runtimes and SchemaVersion. The lists hash
            /// through comp, so each runtime and model adds its own structural hash.
            /// </summary>
            public int GetHashCode(IEqualityComparer comp)
            {
                if (this != null)
                {
                    int num;
                    num = 0;
                    num = -1640531527 + (LlamaCppArchitecturesValue.GetHashCode(comp) + ((num << 6) + (num >> 2)));
                    num = -1640531527 + (ModelsValue.GetHashCode(comp) + ((num << 6) + (num >> 2)));
                    num = -1640531527 + (RuntimesValue.GetHashCode(comp) + ((num << 6) + (num >> 2)));
                    num = -1640531527 + (SchemaVersionValue + ((num << 6) + (num >> 2)));
                    return num;
                }

                return 0;
            }

            public sealed override int GetHashCode()
            {
                return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
            }

            /// <summary>
            /// SchemaVersion must match, then the three lists are compared element by element with
            /// comp.
            /// </summary>
            public bool Equals(AiTypes.AiManifest obj, IEqualityComparer comp)
            {
                if (this != null)
                {
                    if (obj != null)
                    {
                        if (SchemaVersionValue == obj.SchemaVersionValue)
                        {
                            FSharpList<AiTypes.AiRuntimePackage> fSharpList;
                            fSharpList = RuntimesValue;
                            FSharpList<AiTypes.AiRuntimePackage> aiRuntimePackage;
                            aiRuntimePackage = obj.RuntimesValue;
                            if (fSharpList.Equals((object)aiRuntimePackage, comp))
                            {
                                FSharpList<AiTypes.AiModelDef> fSharpList4;
                                fSharpList4 = ModelsValue;
                                FSharpList<AiTypes.AiModelDef> aiModelDef3;
                                aiModelDef3 = obj.ModelsValue;
                                if (fSharpList4.Equals((object)aiModelDef3, comp))
                                {
                                    FSharpList<string> fSharpList2;
                                    fSharpList2 = LlamaCppArchitecturesValue;
                                    FSharpList<string> fSharpList3;
                                    fSharpList3 = obj.LlamaCppArchitecturesValue;
                                    return fSharpList2.Equals((object)fSharpList3, comp);
                                }

                                return false;
                            }

                            return false;
                        }

                        return false;
                    }

                    return false;
                }

                return !(obj != null);
            }

            public bool Equals(object obj, IEqualityComparer comp)
            {
                AiTypes.AiManifest aiManifest;
                AiTypes.AiManifest aiManifest3;
                aiManifest = this;
                aiManifest3 = obj as AiTypes.AiManifest;
                if (aiManifest3 != null)
                {
                    return aiManifest.Equals(aiManifest3, comp);
                }

                return false;
            }

            /// <summary>
            /// Same fields with ER equality on the lists, so a NaN ParamsB in a nested model equals
            /// NaN here.
            /// </summary>
            public bool Equals(AiTypes.AiManifest obj)
            {
                if (this != null)
                {
                    if (obj != null)
                    {
                        if (SchemaVersionValue == obj.SchemaVersionValue)
                        {
                            if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpList<AiTypes.AiRuntimePackage>>(RuntimesValue, obj.RuntimesValue))
                            {
                                if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpList<AiTypes.AiModelDef>>(ModelsValue, obj.ModelsValue))
                                {
                                    return LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpList<string>>(LlamaCppArchitecturesValue, obj.LlamaCppArchitecturesValue);
                                }

                                return false;
                            }

                            return false;
                        }

                        return false;
                    }

                    return false;
                }

                return !(obj != null);
            }

            public sealed override bool Equals(object obj)
            {
                AiTypes.AiManifest aiManifest;
                aiManifest = obj as AiTypes.AiManifest;
                if (aiManifest != null)
                {
                    return Equals(aiManifest);
                }

                return false;
            }
        }

        /// <summary>
        /// One downloadable form of a model: format, quant, URL, optional SHA-256 text, size in
        /// bytes, memory needed in megabytes and an optional repository source. ArtifactUrlResolver
        /// turns a qualifying Source into a link, and ArtifactSourceSelector projects Source out
        /// for list functions.
        /// </summary>
        [Serializable]
        [CompilationMapping(SourceConstructFlags.RecordType)]
        public sealed class AiModelArtifact : IEquatable<AiTypes.AiModelArtifact>, IStructuralEquatable, IComparable<AiTypes.AiModelArtifact>, IComparable, IStructuralComparable
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal string FormatValue;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal string QuantValue;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal string UrlValue;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal FSharpOption<string> Sha256Value;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal long SizeBytesValue;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal int RequiredMemoryMbValue;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal FSharpOption<AiTypes.AiArtifactSource> SourceValue;

            [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(AiTypes.AiModelArtifact))]
            public AiModelArtifact(string format, string quant, string url, FSharpOption<string> sha256, long sizeBytes, int requiredMemoryMb, FSharpOption<AiTypes.AiArtifactSource> source)
            {
                FormatValue = format;
                QuantValue = quant;
                UrlValue = url;
                Sha256Value = sha256;
                SizeBytesValue = sizeBytes;
                RequiredMemoryMbValue = requiredMemoryMb;
                SourceValue = source;
            }

            [DebuggerNonUserCode]
            [CompilationMapping(SourceConstructFlags.Field, 0)]
            public string Format => FormatValue;

            [DebuggerNonUserCode]
            [CompilationMapping(SourceConstructFlags.Field, 1)]
            public string Quant => QuantValue;

            [DebuggerNonUserCode]
            [CompilationMapping(SourceConstructFlags.Field, 2)]
            public string Url => UrlValue;

            [DebuggerNonUserCode]
            [CompilationMapping(SourceConstructFlags.Field, 3)]
            public FSharpOption<string> Sha256 => Sha256Value;

            [DebuggerNonUserCode]
            [CompilationMapping(SourceConstructFlags.Field, 4)]
            public long SizeBytes => SizeBytesValue;

            [DebuggerNonUserCode]
            [CompilationMapping(SourceConstructFlags.Field, 5)]
            public int RequiredMemoryMb => RequiredMemoryMbValue;

            [DebuggerNonUserCode]
            [CompilationMapping(SourceConstructFlags.Field, 6)]
            public FSharpOption<AiTypes.AiArtifactSource> Source => SourceValue;

            public override string ToString()
            {
                return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<AiTypes.AiModelArtifact, string>>(new PrintfFormat<FSharpFunc<AiTypes.AiModelArtifact, string>, Unit, string, string, AiTypes.AiModelArtifact>(LookupString(-1293266506))).Invoke(this);
            }

            /// <summary>
            /// Format and Quant are compared inline, then Url. A negative Url result returns here;
            /// zero or positive goes as cmp into CompareModelArtifacts, which returns a positive
            /// value at once.
            /// </summary>
            public int CompareTo(AiTypes.AiModelArtifact obj)
            {
                if (this != null)
                {
                    if (obj != null)
                    {
                        int num;
                        int num2;
                        int num3;
                        num = string.CompareOrdinal(FormatValue, obj.FormatValue);
                        if (num < 0)
                        {
                            return num;
                        }
                        else if (num > 0)
                        {
                            return num;
                        }
                        num2 = string.CompareOrdinal(QuantValue, obj.QuantValue);
                        if (num2 < 0)
                        {
                            return num2;
                        }
                        else if (num2 > 0)
                        {
                            return num2;
                        }
                        num3 = string.CompareOrdinal(UrlValue, obj.UrlValue);
                        if (num3 < 0)
                        {
                            return num3;
                        }

                        return AiTypes.CompareModelArtifacts(this, obj, num3, null);
                    }

                    return 1;
                }

                if (obj != null)
                {
                    return -1;
                }

                return 0;
            }

            public int CompareTo(object obj)
            {
                return CompareTo((AiTypes.AiModelArtifact)obj);
            }

            /// <summary>
            /// Stops after Format and Quant; CompareModelArtifactsWith compares Url itself and
            /// passes comp to the optional fields.
            /// </summary>
            public int CompareTo(object obj, IComparer comp)
            {
                AiTypes.AiModelArtifact aiModelArtifact;
                aiModelArtifact = (AiTypes.AiModelArtifact)obj;
                if (this != null)
                {
                    if ((AiTypes.AiModelArtifact)obj != null)
                    {
                        int num;
                        int num2;
                        num = string.CompareOrdinal(FormatValue, aiModelArtifact.FormatValue);
                        if (num < 0)
                        {
                            return num;
                        }
                        else if (num > 0)
                        {
                            return num;
                        }
                        num2 = string.CompareOrdinal(QuantValue, aiModelArtifact.QuantValue);
                        if (num2 < 0)
                        {
                            return num2;
                        }
                        else if (num2 > 0)
                        {
                            return num2;
                        }

                        return AiTypes.CompareModelArtifactsWith(comp, this, aiModelArtifact, null);
                    }

                    return 1;
                }

                if ((AiTypes.AiModelArtifact)obj != null)
                {
                    return -1;
                }

                return 0;
            }

            /// <summary>
            /// Delegates to HashModelArtifact, which covers all seven fields.
            /// </summary>
            public int GetHashCode(IEqualityComparer comp)
            {
                if (this != null)
                {
                    return AiTypes.HashModelArtifact(comp, this, null);
                }

                return 0;
            }

            public sealed override int GetHashCode()
            {
                return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
            }

            /// <summary>
            /// Checks all seven fields in declaration order. Sha256 and Source go through comp, so
            /// a nested source is compared with it too.
            /// </summary>
            public bool Equals(AiTypes.AiModelArtifact obj, IEqualityComparer comp)
            {
                if (this != null)
                {
                    if (obj != null)
                    {
                        if (string.Equals(FormatValue, obj.FormatValue))
                        {
                            if (string.Equals(QuantValue, obj.QuantValue))
                            {
                                if (string.Equals(UrlValue, obj.UrlValue))
                                {
                                    if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<string>>(comp, Sha256Value, obj.Sha256Value))
                                    {
                                        if (SizeBytesValue == obj.SizeBytesValue)
                                        {
                                            if (RequiredMemoryMbValue == obj.RequiredMemoryMbValue)
                                            {
                                                return LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<AiTypes.AiArtifactSource>>(comp, SourceValue, obj.SourceValue);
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

                        return false;
                    }

                    return false;
                }

                return !(obj != null);
            }

            public bool Equals(object obj, IEqualityComparer comp)
            {
                AiTypes.AiModelArtifact aiModelArtifact;
                aiModelArtifact = obj as AiTypes.AiModelArtifact;
                if (aiModelArtifact != null)
                {
                    return Equals(aiModelArtifact, comp);
                }

                return false;
            }

            /// <summary>
            /// Same fields, with ER equality for Sha256 and Source.
            /// </summary>
            public bool Equals(AiTypes.AiModelArtifact obj)
            {
                if (this != null)
                {
                    if (obj != null)
                    {
                        if (string.Equals(FormatValue, obj.FormatValue))
                        {
                            if (string.Equals(QuantValue, obj.QuantValue))
                            {
                                if (string.Equals(UrlValue, obj.UrlValue))
                                {
                                    if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<string>>(Sha256Value, obj.Sha256Value))
                                    {
                                        if (SizeBytesValue == obj.SizeBytesValue)
                                        {
                                            if (RequiredMemoryMbValue == obj.RequiredMemoryMbValue)
                                            {
                                                return LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<AiTypes.AiArtifactSource>>(SourceValue, obj.SourceValue);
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

                        return false;
                    }

                    return false;
                }

                return !(obj != null);
            }

            public sealed override bool Equals(object obj)
            {
                AiTypes.AiModelArtifact aiModelArtifact;
                aiModelArtifact = obj as AiTypes.AiModelArtifact;
                if (aiModelArtifact != null)
                {
                    return Equals(aiModelArtifact);
                }

                return false;
            }
        }

        /// <summary>
        /// A catalog model: id, display name, a double ParamsB, two flags, an optional model card
        /// URL and its artifacts. ResolveModelCardUrl reads ModelCardUrl and falls back to the
        /// artifacts; ModelArtifactsSelector projects out Artifacts.
        /// </summary>
        [Serializable]
        [CompilationMapping(SourceConstructFlags.RecordType)]
        public sealed class AiModelDef : IEquatable<AiTypes.AiModelDef>, IStructuralEquatable, IComparable<AiTypes.AiModelDef>, IComparable, IStructuralComparable
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal string IdValue;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal string DisplayNameValue;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal double ParamsBValue;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal bool IsDefaultValue;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal bool DefaultEnabledValue;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal FSharpOption<string> ModelCardUrlValue;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal FSharpList<AiTypes.AiModelArtifact> ArtifactsValue;

            [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(AiTypes.AiModelDef))]
            public AiModelDef(string id, string displayName, double paramsB, bool isDefault, bool defaultEnabled, FSharpOption<string> modelCardUrl, FSharpList<AiTypes.AiModelArtifact> artifacts)
            {
                IdValue = id;
                DisplayNameValue = displayName;
                ParamsBValue = paramsB;
                IsDefaultValue = isDefault;
                DefaultEnabledValue = defaultEnabled;
                ModelCardUrlValue = modelCardUrl;
                ArtifactsValue = artifacts;
            }

            [DebuggerNonUserCode]
            [CompilationMapping(SourceConstructFlags.Field, 0)]
            public string Id => IdValue;

            [DebuggerNonUserCode]
            [CompilationMapping(SourceConstructFlags.Field, 1)]
            public string DisplayName => DisplayNameValue;

            [DebuggerNonUserCode]
            [CompilationMapping(SourceConstructFlags.Field, 2)]
            public double ParamsB => ParamsBValue;

            [DebuggerNonUserCode]
            [CompilationMapping(SourceConstructFlags.Field, 3)]
            public bool IsDefault => IsDefaultValue;

            [DebuggerNonUserCode]
            [CompilationMapping(SourceConstructFlags.Field, 4)]
            public bool DefaultEnabled => DefaultEnabledValue;

            [DebuggerNonUserCode]
            [CompilationMapping(SourceConstructFlags.Field, 5)]
            public FSharpOption<string> ModelCardUrl => ModelCardUrlValue;

            [DebuggerNonUserCode]
            [CompilationMapping(SourceConstructFlags.Field, 6)]
            public FSharpList<AiTypes.AiModelArtifact> Artifacts => ArtifactsValue;

            public override string ToString()
            {
                return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<AiTypes.AiModelDef, string>>(new PrintfFormat<FSharpFunc<AiTypes.AiModelDef, string>, Unit, string, string, AiTypes.AiModelDef>(LookupString(-1293266506))).Invoke(this);
            }

            /// <summary>
            /// Id and DisplayName are compared ordinally inline; CompareModelDefs handles the
            /// remaining five fields.
            /// </summary>
            public int CompareTo(AiTypes.AiModelDef obj)
            {
                if (this != null)
                {
                    if (obj != null)
                    {
                        int num;
                        int num2;
                        num = string.CompareOrdinal(IdValue, obj.IdValue);
                        if (num < 0)
                        {
                            return num;
                        }
                        else if (num > 0)
                        {
                            return num;
                        }
                        num2 = string.CompareOrdinal(DisplayNameValue, obj.DisplayNameValue);
                        if (num2 < 0)
                        {
                            return num2;
                        }
                        else if (num2 > 0)
                        {
                            return num2;
                        }

                        return AiTypes.CompareModelDefs(this, obj, null);
                    }

                    return 1;
                }

                if (obj != null)
                {
                    return -1;
                }

                return 0;
            }

            public int CompareTo(object obj)
            {
                return CompareTo((AiTypes.AiModelDef)obj);
            }

            /// <summary>
            /// Comparer route: Id and DisplayName inline, then CompareModelDefsWith with comp.
            /// </summary>
            public int CompareTo(object obj, IComparer comp)
            {
                AiTypes.AiModelDef aiModelDef;
                aiModelDef = (AiTypes.AiModelDef)obj;
                if (this != null)
                {
                    if ((AiTypes.AiModelDef)obj != null)
                    {
                        int num;
                        int num2;
                        num = string.CompareOrdinal(IdValue, aiModelDef.IdValue);
                        if (num < 0)
                        {
                            return num;
                        }
                        else if (num > 0)
                        {
                            return num;
                        }
                        num2 = string.CompareOrdinal(DisplayNameValue, aiModelDef.DisplayNameValue);
                        if (num2 < 0)
                        {
                            return num2;
                        }
                        else if (num2 > 0)
                        {
                            return num2;
                        }

                        return AiTypes.CompareModelDefsWith(comp, this, aiModelDef, null);
                    }

                    return 1;
                }

                if ((AiTypes.AiModelDef)obj != null)
                {
                    return -1;
                }

                return 0;
            }

            /// <summary>
            /// Delegates to HashModelDef.
            /// </summary>
            public int GetHashCode(IEqualityComparer comp)
            {
                if (this != null)
                {
                    return AiTypes.HashModelDef(comp, this, null);
                }

                return 0;
            }

            public sealed override int GetHashCode()
            {
                return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
            }

            /// <summary>
            /// ParamsB uses ==, so a model whose ParamsB is NaN is not equal to a copy of itself on
            /// this route; ModelCardUrl and Artifacts go through comp.
            /// </summary>
            public bool Equals(AiTypes.AiModelDef obj, IEqualityComparer comp)
            {
                if (this != null)
                {
                    if (obj != null)
                    {
                        if (string.Equals(IdValue, obj.IdValue))
                        {
                            if (string.Equals(DisplayNameValue, obj.DisplayNameValue))
                            {
                                if (ParamsBValue == obj.ParamsBValue)
                                {
                                    if (IsDefaultValue == obj.IsDefaultValue)
                                    {
                                        if (DefaultEnabledValue == obj.DefaultEnabledValue)
                                        {
                                            if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<string>>(comp, ModelCardUrlValue, obj.ModelCardUrlValue))
                                            {
                                                FSharpList<AiTypes.AiModelArtifact> fSharpList;
                                                fSharpList = ArtifactsValue;
                                                FSharpList<AiTypes.AiModelArtifact> aiModelArtifact;
                                                aiModelArtifact = obj.ArtifactsValue;
                                                return fSharpList.Equals((object)aiModelArtifact, comp);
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

                        return false;
                    }

                    return false;
                }

                return !(obj != null);
            }

            public bool Equals(object obj, IEqualityComparer comp)
            {
                AiTypes.AiModelDef aiModelDef;
                AiTypes.AiModelDef aiModelDef3;
                aiModelDef = this;
                aiModelDef3 = obj as AiTypes.AiModelDef;
                if (aiModelDef3 != null)
                {
                    return aiModelDef.Equals(aiModelDef3, comp);
                }

                return false;
            }

            /// <summary>
            /// ParamsB treats NaN as equal to NaN, and the option and list fields use ER equality.
            /// </summary>
            public bool Equals(AiTypes.AiModelDef obj)
            {
                if (this != null)
                {
                    if (obj != null)
                    {
                        if (string.Equals(IdValue, obj.IdValue))
                        {
                            if (string.Equals(DisplayNameValue, obj.DisplayNameValue))
                            {
                                double t1;
                                t1 = ParamsBValue;
                                double t2;
                                t2 = obj.ParamsBValue;
                                bool flag;
                                if (t1 == t2)
                                {
                                    flag = true;
                                }
                                else if (t1 != t1)
                                {
                                    flag = !(t2 == t2);
                                }
                                else
                                {
                                    flag = false;
                                }

                                if (flag)
                                {
                                    if (IsDefaultValue == obj.IsDefaultValue)
                                    {
                                        if (DefaultEnabledValue == obj.DefaultEnabledValue)
                                        {
                                            if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<string>>(ModelCardUrlValue, obj.ModelCardUrlValue))
                                            {
                                                return LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpList<AiTypes.AiModelArtifact>>(ArtifactsValue, obj.ArtifactsValue);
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

                        return false;
                    }

                    return false;
                }

                return !(obj != null);
            }

            public sealed override bool Equals(object obj)
            {
                AiTypes.AiModelDef aiModelDef;
                aiModelDef = obj as AiTypes.AiModelDef;
                if (aiModelDef != null)
                {
                    return Equals(aiModelDef);
                }

                return false;
            }
        }

        /// <summary>
        /// A file inside an artifact source: path, size in bytes and SHA-256 text. Ordering is
        /// Path, then SizeBytes, then Sha256. The fields are strings and a long, so the comparer
        /// overload gives the same result whatever comparer is passed.
        /// </summary>
        [Serializable]
        [CompilationMapping(SourceConstructFlags.RecordType)]
        public sealed class AiRepositoryFile : IEquatable<AiTypes.AiRepositoryFile>, IStructuralEquatable, IComparable<AiTypes.AiRepositoryFile>, IComparable, IStructuralComparable
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal string PathValue;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal long SizeBytesValue;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal string Sha256Value;

            [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(AiTypes.AiRepositoryFile))]
            public AiRepositoryFile(string path, long sizeBytes, string sha256)
            {
                PathValue = path;
                SizeBytesValue = sizeBytes;
                Sha256Value = sha256;
            }

            [DebuggerNonUserCode]
            [CompilationMapping(SourceConstructFlags.Field, 0)]
            public string Path => PathValue;

            [DebuggerNonUserCode]
            [CompilationMapping(SourceConstructFlags.Field, 1)]
            public long SizeBytes => SizeBytesValue;

            [DebuggerNonUserCode]
            [CompilationMapping(SourceConstructFlags.Field, 2)]
            public string Sha256 => Sha256Value;

            public override string ToString()
            {
                return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<AiTypes.AiRepositoryFile, string>>(new PrintfFormat<FSharpFunc<AiTypes.AiRepositoryFile, string>, Unit, string, string, AiTypes.AiRepositoryFile>(LookupString(-1293266506))).Invoke(this);
            }

            public int CompareTo(AiTypes.AiRepositoryFile obj)
            {
                if (this != null)
                {
                    if (obj != null)
                    {
                        int num;
                        int num2;
                        int num3;
                        num = string.CompareOrdinal(PathValue, obj.PathValue);
                        if (num < 0)
                        {
                            return num;
                        }
                        else if (num > 0)
                        {
                            return num;
                        }
                        long num4;
                        long num5;
                        num4 = SizeBytesValue;
                        num5 = obj.SizeBytesValue;
                        num2 = ((num4 > num5) ? 1 : 0) - ((num4 < num5) ? 1 : 0);
                        if (num2 < 0)
                        {
                            return num2;
                        }
                        else if (num2 > 0)
                        {
                            return num2;
                        }
                        num3 = string.CompareOrdinal(Sha256Value, obj.Sha256Value);
                        return num3;
                    }

                    return 1;
                }

                if (obj != null)
                {
                    return -1;
                }

                return 0;
            }

            public int CompareTo(object obj)
            {
                return CompareTo((AiTypes.AiRepositoryFile)obj);
            }

            public int CompareTo(object obj, IComparer comp)
            {
                AiTypes.AiRepositoryFile aiRepositoryFile;
                aiRepositoryFile = (AiTypes.AiRepositoryFile)obj;
                if (this != null)
                {
                    if ((AiTypes.AiRepositoryFile)obj != null)
                    {
                        int num;
                        int num2;
                        int num3;
                        num = string.CompareOrdinal(PathValue, aiRepositoryFile.PathValue);
                        if (num < 0)
                        {
                            return num;
                        }
                        else if (num > 0)
                        {
                            return num;
                        }
                        long num4;
                        long num5;
                        num4 = SizeBytesValue;
                        num5 = aiRepositoryFile.SizeBytesValue;
                        num2 = ((num4 > num5) ? 1 : 0) - ((num4 < num5) ? 1 : 0);
                        if (num2 < 0)
                        {
                            return num2;
                        }
                        else if (num2 > 0)
                        {
                            return num2;
                        }
                        num3 = string.CompareOrdinal(Sha256Value, aiRepositoryFile.Sha256Value);
                        return num3;
                    }

                    return 1;
                }

                if ((AiTypes.AiRepositoryFile)obj != null)
                {
                    return -1;
                }

                return 0;
            }

            /// <summary>
            /// Folds Sha256, SizeBytes and Path. num2 holds the previous step's value between
            /// steps, which gives the same result as the single-variable form used elsewhere.
            /// </summary>
            public int GetHashCode(IEqualityComparer comp)
            {
                if (this != null)
                {
                    int num;
                    num = 0;
                    int num2;
                    string text1;
                    text1 = Sha256Value;
                    int num3;
                    if (text1 != null)
                    {
                        num3 = text1.GetHashCode();
                    }
                    else
                    {
                        num3 = 0;
                    }

                    num = -1640531527 + (num3 + ((num << 6) + (num >> 2)));
                    num2 = num;
                    long num4;
                    num4 = SizeBytesValue;
                    num = -1640531527 + (((int)num4 ^ (int)(num4 >> 32)) + ((num2 << 6) + (num2 >> 2)));
                    num2 = num;
                    text1 = PathValue;
                    int num5;
                    if (text1 != null)
                    {
                        num5 = text1.GetHashCode();
                    }
                    else
                    {
                        num5 = 0;
                    }

                    num = -1640531527 + (num5 + ((num2 << 6) + (num2 >> 2)));
                    return num;
                }

                return 0;
            }

            public sealed override int GetHashCode()
            {
                return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
            }

            /// <summary>
            /// Path and Sha256 use ordinal string equality and SizeBytes numeric equality, so the
            /// result is the same whatever comparer is passed.
            /// </summary>
            public bool Equals(AiTypes.AiRepositoryFile obj, IEqualityComparer comp)
            {
                if (this != null)
                {
                    if (obj != null)
                    {
                        if (string.Equals(PathValue, obj.PathValue))
                        {
                            if (SizeBytesValue == obj.SizeBytesValue)
                            {
                                return string.Equals(Sha256Value, obj.Sha256Value);
                            }

                            return false;
                        }

                        return false;
                    }

                    return false;
                }

                return !(obj != null);
            }

            public bool Equals(object obj, IEqualityComparer comp)
            {
                AiTypes.AiRepositoryFile aiRepositoryFile;
                AiTypes.AiRepositoryFile aiRepositoryFile3;
                aiRepositoryFile = this;
                aiRepositoryFile3 = obj as AiTypes.AiRepositoryFile;
                if (aiRepositoryFile3 != null)
                {
                    return aiRepositoryFile.Equals(aiRepositoryFile3, comp);
                }

                return false;
            }

            public bool Equals(AiTypes.AiRepositoryFile obj)
            {
                if (this != null)
                {
                    if (obj != null)
                    {
                        if (string.Equals(PathValue, obj.PathValue))
                        {
                            if (SizeBytesValue == obj.SizeBytesValue)
                            {
                                return string.Equals(Sha256Value, obj.Sha256Value);
                            }

                            return false;
                        }

                        return false;
                    }

                    return false;
                }

                return !(obj != null);
            }

            public sealed override bool Equals(object obj)
            {
                AiTypes.AiRepositoryFile aiRepositoryFile;
                aiRepositoryFile = obj as AiTypes.AiRepositoryFile;
                if (aiRepositoryFile != null)
                {
                    return Equals(aiRepositoryFile);
                }

                return false;
            }
        }

        /// <summary>
        /// A runtime build: id, engine, version, platform, backend, download URL, SHA-256 and size.
        /// Ordering follows declaration order: Id, Engine and Version inline in CompareTo, the rest
        /// in CompareRuntimePackages.
        /// </summary>
        [Serializable]
        [CompilationMapping(SourceConstructFlags.RecordType)]
        public sealed class AiRuntimePackage : IEquatable<AiTypes.AiRuntimePackage>, IStructuralEquatable, IComparable<AiTypes.AiRuntimePackage>, IComparable, IStructuralComparable
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal string IdValue;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal string EngineValue;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal string VersionValue;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal string PlatformValue;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal string BackendValue;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal string UrlValue;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal string Sha256Value;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal long SizeBytesValue;

            [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(AiTypes.AiRuntimePackage))]
            public AiRuntimePackage(string id, string engine, string version, string platform, string backend, string url, string sha256, long sizeBytes)
            {
                IdValue = id;
                EngineValue = engine;
                VersionValue = version;
                PlatformValue = platform;
                BackendValue = backend;
                UrlValue = url;
                Sha256Value = sha256;
                SizeBytesValue = sizeBytes;
            }

            [DebuggerNonUserCode]
            [CompilationMapping(SourceConstructFlags.Field, 0)]
            public string Id => IdValue;

            [DebuggerNonUserCode]
            [CompilationMapping(SourceConstructFlags.Field, 1)]
            public string Engine => EngineValue;

            [DebuggerNonUserCode]
            [CompilationMapping(SourceConstructFlags.Field, 2)]
            public string Version => VersionValue;

            [DebuggerNonUserCode]
            [CompilationMapping(SourceConstructFlags.Field, 3)]
            public string Platform => PlatformValue;

            [DebuggerNonUserCode]
            [CompilationMapping(SourceConstructFlags.Field, 4)]
            public string Backend => BackendValue;

            [DebuggerNonUserCode]
            [CompilationMapping(SourceConstructFlags.Field, 5)]
            public string Url => UrlValue;

            [DebuggerNonUserCode]
            [CompilationMapping(SourceConstructFlags.Field, 6)]
            public string Sha256 => Sha256Value;

            [DebuggerNonUserCode]
            [CompilationMapping(SourceConstructFlags.Field, 7)]
            public long SizeBytes => SizeBytesValue;

            public override string ToString()
            {
                return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<AiTypes.AiRuntimePackage, string>>(new PrintfFormat<FSharpFunc<AiTypes.AiRuntimePackage, string>, Unit, string, string, AiTypes.AiRuntimePackage>(LookupString(-1293266506))).Invoke(this);
            }

            public int CompareTo(AiTypes.AiRuntimePackage obj)
            {
                if (this != null)
                {
                    if (obj != null)
                    {
                        int num;
                        int num2;
                        int num3;
                        num = string.CompareOrdinal(IdValue, obj.IdValue);
                        if (num < 0)
                        {
                            return num;
                        }
                        else if (num > 0)
                        {
                            return num;
                        }
                        num2 = string.CompareOrdinal(EngineValue, obj.EngineValue);
                        if (num2 < 0)
                        {
                            return num2;
                        }
                        else if (num2 > 0)
                        {
                            return num2;
                        }
                        num3 = string.CompareOrdinal(VersionValue, obj.VersionValue);
                        if (num3 < 0)
                        {
                            return num3;
                        }
                        else if (num3 > 0)
                        {
                            return num3;
                        }

                        return AiTypes.CompareRuntimePackages(this, obj, null);
                    }

                    return 1;
                }

                if (obj != null)
                {
                    return -1;
                }

                return 0;
            }

            public int CompareTo(object obj)
            {
                return CompareTo((AiTypes.AiRuntimePackage)obj);
            }

            /// <summary>
            /// Same order as the typed overload; after Version it calls
            /// CompareRuntimePackagesOrdinal.
            /// </summary>
            public int CompareTo(object obj, IComparer comp)
            {
                AiTypes.AiRuntimePackage aiRuntimePackage;
                aiRuntimePackage = (AiTypes.AiRuntimePackage)obj;
                if (this != null)
                {
                    if ((AiTypes.AiRuntimePackage)obj != null)
                    {
                        int num;
                        int num2;
                        int num3;
                        num = string.CompareOrdinal(IdValue, aiRuntimePackage.IdValue);
                        if (num < 0)
                        {
                            return num;
                        }
                        else if (num > 0)
                        {
                            return num;
                        }
                        num2 = string.CompareOrdinal(EngineValue, aiRuntimePackage.EngineValue);
                        if (num2 < 0)
                        {
                            return num2;
                        }
                        else if (num2 > 0)
                        {
                            return num2;
                        }
                        num3 = string.CompareOrdinal(VersionValue, aiRuntimePackage.VersionValue);
                        if (num3 < 0)
                        {
                            return num3;
                        }
                        else if (num3 > 0)
                        {
                            return num3;
                        }

                        return AiTypes.CompareRuntimePackagesOrdinal(this, aiRuntimePackage, null);
                    }

                    return 1;
                }

                if ((AiTypes.AiRuntimePackage)obj != null)
                {
                    return -1;
                }

                return 0;
            }

            /// <summary>
            /// HashRuntimePackage takes no comparer, so the value is the same for any comp.
            /// </summary>
            public int GetHashCode(IEqualityComparer comp)
            {
                if (this != null)
                {
                    return AiTypes.HashRuntimePackage(this, null);
                }

                return 0;
            }

            public sealed override int GetHashCode()
            {
                return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
            }

            /// <summary>
            /// All eight fields compare by plain string or numeric equality, so the result is the
            /// same whatever comparer is passed.
            /// </summary>
            public bool Equals(AiTypes.AiRuntimePackage obj, IEqualityComparer comp)
            {
                if (this != null)
                {
                    if (obj != null)
                    {
                        if (string.Equals(IdValue, obj.IdValue))
                        {
                            if (string.Equals(EngineValue, obj.EngineValue))
                            {
                                if (string.Equals(VersionValue, obj.VersionValue))
                                {
                                    if (string.Equals(PlatformValue, obj.PlatformValue))
                                    {
                                        if (string.Equals(BackendValue, obj.BackendValue))
                                        {
                                            if (string.Equals(UrlValue, obj.UrlValue))
                                            {
                                                if (string.Equals(Sha256Value, obj.Sha256Value))
                                                {
                                                    return SizeBytesValue == obj.SizeBytesValue;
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

                            return false;
                        }

                        return false;
                    }

                    return false;
                }

                return !(obj != null);
            }

            public bool Equals(object obj, IEqualityComparer comp)
            {
                AiTypes.AiRuntimePackage aiRuntimePackage;
                AiTypes.AiRuntimePackage aiRuntimePackage3;
                aiRuntimePackage = this;
                aiRuntimePackage3 = obj as AiTypes.AiRuntimePackage;
                if (aiRuntimePackage3 != null)
                {
                    return aiRuntimePackage.Equals(aiRuntimePackage3, comp);
                }

                return false;
            }

            public bool Equals(AiTypes.AiRuntimePackage obj)
            {
                if (this != null)
                {
                    if (obj != null)
                    {
                        if (string.Equals(IdValue, obj.IdValue))
                        {
                            if (string.Equals(EngineValue, obj.EngineValue))
                            {
                                if (string.Equals(VersionValue, obj.VersionValue))
                                {
                                    if (string.Equals(PlatformValue, obj.PlatformValue))
                                    {
                                        if (string.Equals(BackendValue, obj.BackendValue))
                                        {
                                            if (string.Equals(UrlValue, obj.UrlValue))
                                            {
                                                if (string.Equals(Sha256Value, obj.Sha256Value))
                                                {
                                                    return SizeBytesValue == obj.SizeBytesValue;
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

                            return false;
                        }

                        return false;
                    }

                    return false;
                }

                return !(obj != null);
            }

            public sealed override bool Equals(object obj)
            {
                AiTypes.AiRuntimePackage aiRuntimePackage;
                aiRuntimePackage = obj as AiTypes.AiRuntimePackage;
                if (aiRuntimePackage != null)
                {
                    return Equals(aiRuntimePackage);
                }

                return false;
            }
        }

        /// <summary>
        /// One workload measurement: a kind string, four counts (NPrompt, NGen, Depth, Reps), AvgTs
        /// and its standard deviation StddevTs, and the list of individual values AvgTsValues.
        /// Ordering and equality start with Kind and then hand off to the AiTypes helpers.
        /// </summary>
        [Serializable]
        [CompilationMapping(SourceConstructFlags.RecordType)]
        public sealed class AiWorkloadResult : IEquatable<AiTypes.AiWorkloadResult>, IStructuralEquatable, IComparable<AiTypes.AiWorkloadResult>, IComparable, IStructuralComparable
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal string KindValue;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal int NPromptValue;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal int NGenValue;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal int DepthValue;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal int RepsValue;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal double AvgTsValue;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal double StddevTsValue;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal FSharpList<double> AvgTsValuesValue;

            [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(AiTypes.AiWorkloadResult))]
            public AiWorkloadResult(string kind, int nPrompt, int nGen, int depth, int reps, double avgTs, double stddevTs, FSharpList<double> avgTsValues)
            {
                KindValue = kind;
                NPromptValue = nPrompt;
                NGenValue = nGen;
                DepthValue = depth;
                RepsValue = reps;
                AvgTsValue = avgTs;
                StddevTsValue = stddevTs;
                AvgTsValuesValue = avgTsValues;
            }

            [DebuggerNonUserCode]
            [CompilationMapping(SourceConstructFlags.Field, 0)]
            public string Kind => KindValue;

            [DebuggerNonUserCode]
            [CompilationMapping(SourceConstructFlags.Field, 1)]
            public int NPrompt => NPromptValue;

            [DebuggerNonUserCode]
            [CompilationMapping(SourceConstructFlags.Field, 2)]
            public int NGen => NGenValue;

            [DebuggerNonUserCode]
            [CompilationMapping(SourceConstructFlags.Field, 3)]
            public int Depth => DepthValue;

            [DebuggerNonUserCode]
            [CompilationMapping(SourceConstructFlags.Field, 4)]
            public int Reps => RepsValue;

            [DebuggerNonUserCode]
            [CompilationMapping(SourceConstructFlags.Field, 5)]
            public double AvgTs => AvgTsValue;

            [DebuggerNonUserCode]
            [CompilationMapping(SourceConstructFlags.Field, 6)]
            public double StddevTs => StddevTsValue;

            [DebuggerNonUserCode]
            [CompilationMapping(SourceConstructFlags.Field, 7)]
            public FSharpList<double> AvgTsValues => AvgTsValuesValue;

            public override string ToString()
            {
                return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<AiTypes.AiWorkloadResult, string>>(new PrintfFormat<FSharpFunc<AiTypes.AiWorkloadResult, string>, Unit, string, string, AiTypes.AiWorkloadResult>(LookupString(-1293266506))).Invoke(this);
            }

            /// <summary>
            /// Kind is compared ordinally inline, then CompareWorkloadResultCounts and
            /// CompareWorkloadResults settle the rest.
            /// </summary>
            public int CompareTo(AiTypes.AiWorkloadResult obj)
            {
                if (this != null)
                {
                    if (obj != null)
                    {
                        int num;
                        num = string.CompareOrdinal(KindValue, obj.KindValue);
                        if (num < 0)
                        {
                            return num;
                        }
                        else if (num > 0)
                        {
                            return num;
                        }

                        return AiTypes.CompareWorkloadResultCounts(this, obj, null);
                    }

                    return 1;
                }

                if (obj != null)
                {
                    return -1;
                }

                return 0;
            }

            public int CompareTo(object obj)
            {
                return CompareTo((AiTypes.AiWorkloadResult)obj);
            }

            /// <summary>
            /// Comparer route: Kind inline, then CompareWorkloadResultsWith, so comp reaches the
            /// double and list fields.
            /// </summary>
            public int CompareTo(object obj, IComparer comp)
            {
                AiTypes.AiWorkloadResult aiWorkloadResult;
                aiWorkloadResult = (AiTypes.AiWorkloadResult)obj;
                if (this != null)
                {
                    if ((AiTypes.AiWorkloadResult)obj != null)
                    {
                        int num;
                        num = string.CompareOrdinal(KindValue, aiWorkloadResult.KindValue);
                        if (num < 0)
                        {
                            return num;
                        }
                        else if (num > 0)
                        {
                            return num;
                        }

                        return AiTypes.CompareWorkloadResultsWith(comp, this, aiWorkloadResult, null);
                    }

                    return 1;
                }

                if ((AiTypes.AiWorkloadResult)obj != null)
                {
                    return -1;
                }

                return 0;
            }

            /// <summary>
            /// Delegates to HashWorkloadResult.
            /// </summary>
            public int GetHashCode(IEqualityComparer comp)
            {
                if (this != null)
                {
                    return AiTypes.HashWorkloadResult(comp, this, null);
                }

                return 0;
            }

            public sealed override int GetHashCode()
            {
                return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
            }

            /// <summary>
            /// When this is non-null, everything, including the null check on obj, is left to
            /// EqualsWorkloadResultWithComparer.
            /// </summary>
            public bool Equals(AiTypes.AiWorkloadResult obj, IEqualityComparer comp)
            {
                if (this != null)
                {
                    return AiTypes.EqualsWorkloadResultWithComparer(this, obj, comp, null);
                }

                return !(obj != null);
            }

            public bool Equals(object obj, IEqualityComparer comp)
            {
                AiTypes.AiWorkloadResult aiWorkloadResult;
                AiTypes.AiWorkloadResult aiWorkloadResult3;
                aiWorkloadResult = this;
                aiWorkloadResult3 = obj as AiTypes.AiWorkloadResult;
                if (aiWorkloadResult3 != null)
                {
                    return aiWorkloadResult.Equals(aiWorkloadResult3, comp);
                }

                return false;
            }

            /// <summary>
            /// Kind is compared inline, then EqualsWorkloadResultValues, which treats NaN as equal
            /// to NaN.
            /// </summary>
            public bool Equals(AiTypes.AiWorkloadResult obj)
            {
                if (this != null)
                {
                    if (obj != null)
                    {
                        if (string.Equals(KindValue, obj.KindValue))
                        {
                            return AiTypes.EqualsWorkloadResultValues(this, obj, null);
                        }

                        return false;
                    }

                    return false;
                }

                return !(obj != null);
            }

            public sealed override bool Equals(object obj)
            {
                AiTypes.AiWorkloadResult aiWorkloadResult;
                aiWorkloadResult = obj as AiTypes.AiWorkloadResult;
                if (aiWorkloadResult != null)
                {
                    return Equals(aiWorkloadResult);
                }

                return false;
            }
        }

        /// <summary>
        /// A time span whose start and end come from constructor parameters named on and off.
        /// Ordering is by start, then end; nothing checks that start precedes end. DateTime.Compare
        /// and DateTime.Equals look only at the tick count, so two values with the same ticks but a
        /// different DateTimeKind count as equal here.
        /// </summary>
        [Serializable]
        [CompilationMapping(SourceConstructFlags.RecordType)]
        public sealed class DecodeWindow : IEquatable<AiTypes.DecodeWindow>, IStructuralEquatable, IComparable<AiTypes.DecodeWindow>, IComparable, IStructuralComparable
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal DateTime WindowStartValue;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal DateTime WindowEndValue;

            [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(AiTypes.DecodeWindow))]
            public DecodeWindow(DateTime on, DateTime off)
            {
                WindowStartValue = on;
                WindowEndValue = off;
            }

            [DebuggerNonUserCode]
            [CompilationMapping(SourceConstructFlags.Field, 0)]
            public DateTime WindowStart => WindowStartValue;

            [DebuggerNonUserCode]
            [CompilationMapping(SourceConstructFlags.Field, 1)]
            public DateTime WindowEnd => WindowEndValue;

            public override string ToString()
            {
                return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<AiTypes.DecodeWindow, string>>(new PrintfFormat<FSharpFunc<AiTypes.DecodeWindow, string>, Unit, string, string, AiTypes.DecodeWindow>(LookupString(-1293266506))).Invoke(this);
            }

            public int CompareTo(AiTypes.DecodeWindow obj)
            {
                if (this != null)
                {
                    if (obj != null)
                    {
                        int num;
                        int num2;
                        num = DateTime.Compare(WindowStartValue, obj.WindowStartValue);
                        if (num < 0)
                        {
                            return num;
                        }
                        else if (num > 0)
                        {
                            return num;
                        }
                        num2 = DateTime.Compare(WindowEndValue, obj.WindowEndValue);
                        return num2;
                    }

                    return 1;
                }

                if (obj != null)
                {
                    return -1;
                }

                return 0;
            }

            public int CompareTo(object obj)
            {
                return CompareTo((AiTypes.DecodeWindow)obj);
            }

            public int CompareTo(object obj, IComparer comp)
            {
                AiTypes.DecodeWindow decodeWindow;
                decodeWindow = (AiTypes.DecodeWindow)obj;
                if (this != null)
                {
                    if ((AiTypes.DecodeWindow)obj != null)
                    {
                        int num;
                        int num2;
                        num = DateTime.Compare(WindowStartValue, decodeWindow.WindowStartValue);
                        if (num < 0)
                        {
                            return num;
                        }
                        else if (num > 0)
                        {
                            return num;
                        }
                        num2 = DateTime.Compare(WindowEndValue, decodeWindow.WindowEndValue);
                        return num2;
                    }

                    return 1;
                }

                if ((AiTypes.DecodeWindow)obj != null)
                {
                    return -1;
                }

                return 0;
            }

            public int GetHashCode(IEqualityComparer comp)
            {
                if (this != null)
                {
                    int num;
                    num = 0;
                    // Folds WindowEnd and then WindowStart, each hashed through comp.
                    num = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<DateTime>(comp, WindowEndValue) + ((num << 6) + (num >> 2)));
                    num = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<DateTime>(comp, WindowStartValue) + ((num << 6) + (num >> 2)));
                    return num;
                }

                return 0;
            }

            public sealed override int GetHashCode()
            {
                return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
            }

            public bool EqualsWithComparer(AiTypes.DecodeWindow obj, IEqualityComparer comp)
            {
                if (this != null)
                {
                    if (obj != null)
                    {
                        if (DateTime.Equals(WindowStartValue, obj.WindowStartValue))
                        {
                            return DateTime.Equals(WindowEndValue, obj.WindowEndValue);
                        }

                        return false;
                    }

                    return false;
                }

                return !(obj != null);
            }

            public bool Equals(object obj, IEqualityComparer comp)
            {
                AiTypes.DecodeWindow decodeWindow;
                AiTypes.DecodeWindow decodeWindow3;
                decodeWindow = this;
                decodeWindow3 = obj as AiTypes.DecodeWindow;
                if (decodeWindow3 != null)
                {
                    return decodeWindow.EqualsWithComparer(decodeWindow3, comp);
                }

                return false;
            }

            public bool Equals(AiTypes.DecodeWindow obj)
            {
                if (this != null)
                {
                    if (obj != null)
                    {
                        if (DateTime.Equals(WindowStartValue, obj.WindowStartValue))
                        {
                            return DateTime.Equals(WindowEndValue, obj.WindowEndValue);
                        }

                        return false;
                    }

                    return false;
                }

                return !(obj != null);
            }

            public sealed override bool Equals(object obj)
            {
                AiTypes.DecodeWindow decodeWindow;
                decodeWindow = obj as AiTypes.DecodeWindow;
                if (decodeWindow != null)
                {
                    return Equals(decodeWindow);
                }

                return false;
            }
        }

        /// <summary>
        /// Four int parameters: prompt tokens, generated tokens, batch size and thread count.
        /// Equality, ordering and hashing use them in that order.
        /// </summary>
        [Serializable]
        [CompilationMapping(SourceConstructFlags.RecordType)]
        public sealed class WorkloadSpec : IEquatable<AiTypes.WorkloadSpec>, IStructuralEquatable, IComparable<AiTypes.WorkloadSpec>, IComparable, IStructuralComparable
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal int PromptTokensValue;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal int GenTokensValue;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal int BatchSizeValue;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal int ThreadsValue;

            [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(AiTypes.WorkloadSpec))]
            public WorkloadSpec(int promptTokens, int genTokens, int batchSize, int threads)
            {
                PromptTokensValue = promptTokens;
                GenTokensValue = genTokens;
                BatchSizeValue = batchSize;
                ThreadsValue = threads;
            }

            [DebuggerNonUserCode]
            [CompilationMapping(SourceConstructFlags.Field, 0)]
            public int PromptTokens => PromptTokensValue;

            [DebuggerNonUserCode]
            [CompilationMapping(SourceConstructFlags.Field, 1)]
            public int GenTokens => GenTokensValue;

            [DebuggerNonUserCode]
            [CompilationMapping(SourceConstructFlags.Field, 2)]
            public int BatchSize => BatchSizeValue;

            [DebuggerNonUserCode]
            [CompilationMapping(SourceConstructFlags.Field, 3)]
            public int Threads => ThreadsValue;

            public override string ToString()
            {
                return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<AiTypes.WorkloadSpec, string>>(new PrintfFormat<FSharpFunc<AiTypes.WorkloadSpec, string>, Unit, string, string, AiTypes.WorkloadSpec>(LookupString(-1293266506))).Invoke(this);
            }

            public int CompareTo(AiTypes.WorkloadSpec obj)
            {
                if (this != null)
                {
                    if (obj != null)
                    {
                        return AiTypes.CompareWorkloadSpecs(this, obj, null);
                    }

                    return 1;
                }

                if (obj != null)
                {
                    return -1;
                }

                return 0;
            }

            public int CompareTo(object obj)
            {
                return CompareTo((AiTypes.WorkloadSpec)obj);
            }

            public int CompareTo(object obj, IComparer comp)
            {
                AiTypes.WorkloadSpec workloadSpec;
                workloadSpec = (AiTypes.WorkloadSpec)obj;
                if (this != null)
                {
                    if ((AiTypes.WorkloadSpec)obj != null)
                    {
                        return AiTypes.CompareWorkloadSpecsOrdinal(this, workloadSpec, null);
                    }

                    return 1;
                }

                if ((AiTypes.WorkloadSpec)obj != null)
                {
                    return -1;
                }

                return 0;
            }

            /// <summary>
            /// The ints are added directly, starting from Threads and ending with PromptTokens.
            /// </summary>
            public int GetHashCode(IEqualityComparer comp)
            {
                if (this != null)
                {
                    int num;
                    num = 0;
                    num = -1640531527 + (ThreadsValue + ((num << 6) + (num >> 2)));
                    num = -1640531527 + (BatchSizeValue + ((num << 6) + (num >> 2)));
                    num = -1640531527 + (GenTokensValue + ((num << 6) + (num >> 2)));
                    num = -1640531527 + (PromptTokensValue + ((num << 6) + (num >> 2)));
                    return num;
                }

                return 0;
            }

            public sealed override int GetHashCode()
            {
                return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
            }

            public bool EqualsWithComparer(AiTypes.WorkloadSpec obj, IEqualityComparer comp)
            {
                if (this != null)
                {
                    if (obj != null)
                    {
                        if (PromptTokensValue == obj.PromptTokensValue)
                        {
                            if (GenTokensValue == obj.GenTokensValue)
                            {
                                if (BatchSizeValue == obj.BatchSizeValue)
                                {
                                    return ThreadsValue == obj.ThreadsValue;
                                }

                                return false;
                            }

                            return false;
                        }

                        return false;
                    }

                    return false;
                }

                return !(obj != null);
            }

            public bool Equals(object obj, IEqualityComparer comp)
            {
                AiTypes.WorkloadSpec workloadSpec;
                AiTypes.WorkloadSpec workloadSpec3;
                workloadSpec = this;
                workloadSpec3 = obj as AiTypes.WorkloadSpec;
                if (workloadSpec3 != null)
                {
                    return workloadSpec.EqualsWithComparer(workloadSpec3, comp);
                }

                return false;
            }

            public bool Equals(AiTypes.WorkloadSpec obj)
            {
                if (this != null)
                {
                    if (obj != null)
                    {
                        if (PromptTokensValue == obj.PromptTokensValue)
                        {
                            if (GenTokensValue == obj.GenTokensValue)
                            {
                                if (BatchSizeValue == obj.BatchSizeValue)
                                {
                                    return ThreadsValue == obj.ThreadsValue;
                                }

                                return false;
                            }

                            return false;
                        }

                        return false;
                    }

                    return false;
                }

                return !(obj != null);
            }

            public sealed override bool Equals(object obj)
            {
                AiTypes.WorkloadSpec workloadSpec;
                workloadSpec = obj as AiTypes.WorkloadSpec;
                if (workloadSpec != null)
                {
                    return Equals(workloadSpec);
                }

                return false;
            }
        }

        /// <summary>
        /// Function object that FirstArtifactUrl uses through ListModule.TryPick. For an artifact
        /// whose Source has the looked-up kind and an owner/repo Repository, it returns Some of a
        /// looked-up prefix followed by the escaped repository path. Any other artifact yields
        /// None, so TryPick moves on to the next one.
        /// </summary>
        [Serializable]
        internal sealed class ArtifactUrlResolver : FSharpFunc<AiTypes.AiModelArtifact, FSharpOption<string>>
        {
            [DebuggerNonUserCode]
            internal ArtifactUrlResolver()
            {
            }

            /// <summary>
            /// Single shared instance; the resolver holds no state, so one object serves every
            /// call.
            /// </summary>
            internal static readonly AiTypes.ArtifactUrlResolver Instance = new AiTypes.ArtifactUrlResolver();

            public override FSharpOption<string> Invoke(AiTypes.AiModelArtifact a)
            {
                int num;
                AiTypes.AiArtifactSource aiArtifactSource;
                string[] strArray;
                string[] strArray2;
                FSharpOption<AiTypes.AiArtifactSource> source;
                source = a.SourceValue;
                if (source != null)
                {
                    FSharpOption<AiTypes.AiArtifactSource> fSharpOption;
                    fSharpOption = source;
                    aiArtifactSource = fSharpOption.Value;
                    bool flag;
                    // Kind must equal the looked-up value exactly (ordinal, case-sensitive); the
                    // repository shape is checked only when it does.
                    if (string.Equals(aiArtifactSource.KindValue, LookupString(-1293243561)))
                    {
                        flag = AiTypes.IsOwnerSlashRepo(aiArtifactSource.RepositoryValue);
                    }
                    else
                    {
                        flag = false;
                    }

                    if (flag)
                    {
                        aiArtifactSource = fSharpOption.Value;
                        // IsOwnerSlashRepo has already split the same string on '/' and required
                        // exactly two parts, so this array always has two entries.
                        strArray = aiArtifactSource.RepositoryValue.Split('/', StringSplitOptions.None);
                        if (strArray == null)
                        {
                            throw new ArgumentNullException(LookupString(-1293248135));
                        }

                        strArray2 = new string[strArray.Length];
                        num = 0;
                        while (num < strArray2.Length)
                        {
                            // Each segment is escaped separately with Uri.EscapeDataString, so
                            // characters such as a space or '#' become percent escapes ('my model'
                            // becomes 'my%20model') and cannot change the URL's structure. The
                            // separator is added after escaping, so it stays literal.
                            strArray2[num] = Uri.EscapeDataString(strArray[num]);
                            num++;
                        }
                        string text1;
                        string[] strArray3;
                        strArray3 = strArray2;
                        // Joins the escaped segments with a looked-up separator; the empty-array
                        // branch would give an empty string. The result is the prefix, then the
                        // owner, the separator and the repo.
                        text1 = strArray3.Length != 0 ? string.Join(LookupString(-1293242667), strArray3) : string.Empty;
                        return FSharpOption<string>.Some(LookupString(-1293198735) + text1);
                    }
                }

                return null;
            }
        }

        /// <summary>
        /// Projection from a model to its Artifacts list, as an F# function value with one shared
        /// Instance.
        /// </summary>
        [Serializable]
        internal sealed class ModelArtifactsSelector : FSharpFunc<AiTypes.AiModelDef, FSharpList<AiTypes.AiModelArtifact>>
        {
            [DebuggerNonUserCode]
            internal ModelArtifactsSelector()
            {
            }

            internal static readonly AiTypes.ModelArtifactsSelector Instance = new AiTypes.ModelArtifactsSelector();

            public override FSharpList<AiTypes.AiModelArtifact> Invoke(AiTypes.AiModelDef a)
            {
                return a.ArtifactsValue;
            }
        }

        /// <summary>
        /// Projection from an artifact to its optional Source, as an F# function value with one
        /// shared Instance.
        /// </summary>
        [Serializable]
        internal sealed class ArtifactSourceSelector : FSharpFunc<AiTypes.AiModelArtifact, FSharpOption<AiTypes.AiArtifactSource>>
        {
            [DebuggerNonUserCode]
            internal ArtifactSourceSelector()
            {
            }

            internal static readonly AiTypes.ArtifactSourceSelector Instance = new AiTypes.ArtifactSourceSelector();

            public override FSharpOption<AiTypes.AiArtifactSource> Invoke(AiTypes.AiModelArtifact a)
            {
                return a.SourceValue;
            }
        }

        /// <summary>
        /// Predicate that is true when a source's Kind differs from the looked-up string
        /// ArtifactUrlResolver requires. It therefore selects exactly the sources the resolver
        /// would reject on kind alone.
        /// </summary>
        [Serializable]
        internal sealed class NonLocalSourceFilter : FSharpFunc<AiTypes.AiArtifactSource, bool>
        {
            [DebuggerNonUserCode]
            internal NonLocalSourceFilter()
            {
            }

            internal static readonly AiTypes.NonLocalSourceFilter Instance = new AiTypes.NonLocalSourceFilter();

            public override bool Invoke(AiTypes.AiArtifactSource a)
            {
                return !string.Equals(a.KindValue, LookupString(-1293243561));
            }
        }

        /// <summary>
        /// Predicate behind FilterRecentSamples. windowSeconds and nowSeconds are captured at
        /// construction and used on every call. The fields are public and writable, so changing
        /// them after construction changes what later calls keep.
        /// </summary>
        [Serializable]
        internal sealed class RecentSampleFilter : FSharpFunc<Tuple<double, long>, bool>
        {
            public double windowSeconds;

            public double nowSeconds;

            [DebuggerNonUserCode]
            internal RecentSampleFilter(double windowSeconds, double nowSeconds)
            {
                this.windowSeconds = windowSeconds;
                this.nowSeconds = nowSeconds;
            }

            /// <summary>
            /// The sample's age is nowSeconds minus its time; ages up to and including
            /// windowSeconds pass, and negative ages from future timestamps pass too.
            /// </summary>
            public override bool Invoke(Tuple<double, long> a)
            {
                double at;
                at = a.Item1;
                return nowSeconds - at <= windowSeconds;
            }
        }

        /// <summary>
        /// Segment check that IsOwnerSlashRepo applies through ArrayModule.ForAll. A segment fails
        /// when it is null, empty or only whitespace, equals either of two looked-up strings, or
        /// contains a backslash.
        /// </summary>
        [Serializable]
        internal sealed class RelativePathValidator : FSharpFunc<string, bool>
        {
            [DebuggerNonUserCode]
            internal RelativePathValidator()
            {
            }

            internal static readonly AiTypes.RelativePathValidator Instance = new AiTypes.RelativePathValidator();

            public override bool Invoke(string v)
            {
                // The checks short-circuit in order, so a null segment is rejected by
                // IsNullOrWhiteSpace and never reaches Contains.
                if (!string.IsNullOrWhiteSpace(v) && !string.Equals(v, LookupString(-1293200534)) && !string.Equals(v, LookupString(-1293200558)))
                {
                    // Any backslash fails the segment, so a value like a\b is rejected even though
                    // it contains no '/'.
                    return !v.Contains('\\');
                }

                return false;
            }
        }
    }
}
