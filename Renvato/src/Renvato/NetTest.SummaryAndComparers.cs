/*
 * Runs the HTTPS benchmark and wraps its outcome as a test result, pulls fields out of profile and
 * DNS JSON objects, and builds a summary JSON from the account profile and tracert measurement
 * ids. It also supplies field-by-field ordering and hashing for tracert results, hops, rounds and
 * test results. The four JSON and test entry points catch every exception and return a null
 * FSharpOption, which F# treats as None, so callers get no exceptions from them. The comparison
 * methods come in pairs: one uses LanguagePrimitives.GenericComparer and the other takes the
 * caller's comparer. The NetTestResultData comparers are chained primary, then latency, then tail,
 * with each step passing its last result on.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime;
using System.Threading;
using Microsoft.FSharp.Core;
using Microsoft.FSharp.Collections;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using static Microsoft.FSharp.Core.LanguagePrimitives.HashCompare;

namespace Renvato;

public static partial class NetTest
{

    /// <summary>
    /// Returns None both when the token is cancelled after the benchmark and when any step throws.
    /// Otherwise it always returns Some, even when no target passed the filter, so callers must
    /// read status and errorMessage to tell the outcomes apart.
    /// </summary>
    public static FSharpOption<NetTestResultData> RunNetTest(CancellationToken t)
    {
        try
        {
            // Takes no arguments, so the URLs come from state outside this method rather than from
            // the caller.
            var urls = ParseCommaSeparatedList();
            var httpsResult = HttpsTest.RunBenchmark(urls, t);

            // Checked only after RunBenchmark returns, so a cancelled run yields None rather than
            // a partial result.
            if (t.IsCancellationRequested) return null;

            // True when at least one entry of targetList satisfies HttpsResultFilter. An empty
            // list gives false, which selects the second status string and the error lookup below.
            var anyMatched = ListModule.Exists(HttpsResultFilter.Instance, httpsResult.targetList);
            var httpsSink = ResourceDecoder.LookupString(-1293216350);
            // The whole benchmark result, not just the target list, is serialized compactly with
            // the shared serializer settings.
            var httpsJson = JsonConvert.SerializeObject(httpsResult, Formatting.None, Extensions.SerializerSettings);
            var subResults = Array.Empty<TestTypes.SubResult>();
            var status = anyMatched
                ? ResourceDecoder.LookupString(-1293238827)
                : ResourceDecoder.LookupString(-1293270603);
            // An error is looked for only when nothing matched. TryPick returns the first target
            // for which HttpsErrorSelector yields a string, or None if none does, so errorMessage
            // may still be null on an unmatched run.
            var errorMessage = anyMatched
                ? null
                : ListModule.TryPick<HttpsTest.HttpsTargetResult, string>(HttpsErrorSelector.Instance, httpsResult.targetList);

            // Only the first five constructor arguments carry values; the remaining thirteen
            // positions are passed as null.
            return FSharpOption<NetTestResultData>.Some(new NetTestResultData(
                httpsSink,
                httpsJson,
                subResults,
                status,
                errorMessage,
                null,
                null,
                null,
                null,
                null,
                null,
                null,
                null,
                null,
                null,
                null,
                null,
                null
            ));
        }
        catch (Exception e)
        {
            return null;
        }

    }

    internal static FSharpOption<JObject> ExtractResultObject(JObject data)
    {
        try
        {
            // Only presence is checked here: a missing key or an explicit JSON null gives None,
            // and any other token type, even an empty string or object, goes on.
            var resultToken = data[ResourceDecoder.LookupString(-1293373485)];
            if (resultToken is null || resultToken.Type == JTokenType.Null)
            {
                return null;
            }

            // The whole input object, not the token found above, is handed to BuildDnsServerJson,
            // so the key acts only as a gate.
            return BuildDnsServerJson(data, null);
        }
        catch (Exception e)
        {
            return null;
        }
    }

    public static FSharpOption<JObject> ExtractTaggedResult(JObject data)
    {
        try
        {
            // The tag is compared by its ToString text with ordinal string equality, so any
            // difference in case or formatting rejects the object.
            var tagToken = data[ResourceDecoder.LookupString(-1293248032)];
            if (tagToken is null || !string.Equals(tagToken.ToString(), ResourceDecoder.LookupString(-1293373480)))
            {
                return null;
            }

            // Parsing needs both the matching tag and a non-null measurement id; the id token is
            // passed along with the full object.
            var measurementId = data[ResourceDecoder.LookupString(-1293373499)];
            if (measurementId is null || measurementId.Type == JTokenType.Null)
            {
                return null;
            }

            return ParseDnsResultJson(data, measurementId, null);
        }
        catch (Exception e)
        {
            return null;
        }
    }

    public static FSharpOption<JObject> BuildSummaryJson(FSharpList<NetTestResultData> tests)
    {
        try
        {
            // The tuple holds an optional single id plus three sequences of ids, and all four feed
            // one combined list.
            var (measurementId, firstIds, secondIds, thirdIds) = extractTracertData(tests);

            List<string> measurementIds = [];
            // measurementId is an FSharpOption, so null here means None and nothing is added.
            if (measurementId != null)
            {
                measurementIds.Add(measurementId.Value);
            }
            measurementIds.AddRange(firstIds);
            measurementIds.AddRange(secondIds);
            measurementIds.AddRange(thirdIds);
            // Distinct keeps the first occurrence of each id in list order, so ids [a, b, a]
            // become [a, b]. Its length decides whether measurements are fetched.
            var uniqueMeasurementIds = ListModule.Distinct(ListModule.OfSeq(measurementIds));

            var result = new JObject();
            // The profile is fetched whether or not any ids exist. If the profile fetch or
            // ExtractResultObject gives None, the key is simply not set.
            var maybeAccount = AccountData.RefreshPrimaryAccount();
            var maybeProfile = Api.GetUserProfileJson(maybeAccount);
            if (maybeProfile != null)
            {
                var profileData = maybeProfile.Value;
                var maybeResultJson = ExtractResultObject(profileData);
                if (maybeResultJson != null)
                {
                    var resultJson = maybeResultJson.Value;
                    result[ResourceDecoder.LookupString(-1293244799)] = resultJson;
                }
            }

            if (uniqueMeasurementIds.Length > 0)
            {
                // The account is refreshed a second time rather than reusing maybeAccount. The
                // fetch runs only when this refresh reports IsOk, so a failed refresh leaves
                // result with at most the profile entry.
                var account = AccountData.RefreshPrimaryAccount();
                if (account.IsOk)
                {
                    // Receives the grouped id lists, the deduplicated list and the same result
                    // object. Anything it writes into result counts toward the emptiness check
                    // below.
                    fetchTracertMeasurement(secondIds, measurementId, firstIds, thirdIds, uniqueMeasurementIds, result, null);
                }
            }

            // An object with no properties becomes None, so a caller never gets Some of an empty
            // JSON object.
            return result.Count > 0
                ? FSharpOption<JObject>.Some(result)
                : null;
        }
        catch (Exception e)
        {
            return null;
        }


    }

    /// <summary>
    /// Orders by hopList, then roundNumber, reachedTargetFlag, successFlag and finally errorText by
    /// ordinal comparison, stopping at the first nonzero result. targetPosition and targetName are
    /// not consulted.
    /// </summary>
    internal static int CompareTracertResults(TracertResultInternal a, TracertResultInternal b, Unit unit)
    {
        var comparer = LanguagePrimitives.GenericComparer;
        int c = a.hopList.CompareTo(b.hopList, comparer);
        if (c != 0) return c;
        c = a.roundNumber.CompareTo(b.roundNumber);
        if (c != 0) return c;
        c = a.reachedTargetFlag.CompareTo(b.reachedTargetFlag);
        if (c != 0) return c;
        c = a.successFlag.CompareTo(b.successFlag);
        if (c != 0) return c;
        return string.CompareOrdinal(a.errorText, b.errorText);
    }

    /// <summary>
    /// Uses the same field order as CompareTracertResults. Only the hop list comparison uses the
    /// supplied comparer; the scalar fields use their own CompareTo.
    /// </summary>
    internal static int CompareTracertResultsWithComparer(IComparer comparer, TracertResultInternal a, TracertResultInternal b, Unit unit)
    {
        int c = a.hopList.CompareTo(b.hopList, comparer);
        if (c != 0) return c;
        c = a.roundNumber.CompareTo(b.roundNumber);
        if (c != 0) return c;
        c = a.reachedTargetFlag.CompareTo(b.reachedTargetFlag);
        if (c != 0) return c;
        c = a.successFlag.CompareTo(b.successFlag);
        if (c != 0) return c;
        return string.CompareOrdinal(a.errorText, b.errorText);
    }

    /// <summary>
    /// Folds seven fields in a fixed order, errorText first and targetName last, each step
    /// computing constant + (fieldHash + (hash &lt;&lt; 6) + (hash &gt;&gt; 2)). Null strings hash
    /// to 0 and flags to 1 or 0. Starting from 0 with a null errorText, the first step yields
    /// -1640531527. Reordering the steps changes every hash value.
    /// </summary>
    internal static int HashTracertResult(IEqualityComparer comparer, TracertResultInternal value, Unit unit)
    {
        int hash = 0;
        hash = -1640531527 + ((value.errorText == null ? 0 : value.errorText.GetHashCode()) + ((hash << 6) + (hash >> 2)));
        hash = -1640531527 + ((value.successFlag ? 1 : 0) + ((hash << 6) + (hash >> 2)));
        hash = -1640531527 + ((value.reachedTargetFlag ? 1 : 0) + ((hash << 6) + (hash >> 2)));
        hash = -1640531527 + ((int)value.roundNumber + ((hash << 6) + (hash >> 2)));
        // Only the hop list uses the supplied comparer; the strings use their own GetHashCode.
        hash = -1640531527 + (value.hopList.GetHashCode(comparer) + ((hash << 6) + (hash >> 2)));
        hash = -1640531527 + (value.targetPosition + ((hash << 6) + (hash >> 2)));
        hash = -1640531527 + ((value.targetName == null ? 0 : value.targetName.GetHashCode()) + ((hash << 6) + (hash >> 2)));
        return hash;
    }

    /// <summary>
    /// Compares address, hostname and RTT with the generic comparer, then loss percentage
    /// numerically.
    /// </summary>
    internal static int CompareTracertHops(TracertHop a, TracertHop b, Unit unit)
    {
        var comparer = LanguagePrimitives.GenericComparer;
        int c = GenericComparisonWithComparerIntrinsic(comparer, a.address, b.address);
        if (c != 0) return c;
        c = GenericComparisonWithComparerIntrinsic(comparer, a.hostnameValue, b.hostnameValue);
        if (c != 0) return c;
        c = GenericComparisonWithComparerIntrinsic(comparer, a.rttMsValue, b.rttMsValue);
        if (c != 0) return c;
        double x = a.lossPercentValue;
        double y = b.lossPercentValue;
        // If either loss value is NaN, all three tests are false and the generic comparer decides
        // instead.
        if (x < y) return -1;
        if (x > y) return 1;
        if (x == y) return 0;
        return GenericComparisonWithComparerIntrinsic(comparer, x, y);
    }

    /// <summary>
    /// Identical to CompareTracertHops except that the caller's comparer is used for every generic
    /// comparison.
    /// </summary>
    internal static int CompareTracertHopsWithComparer(IComparer comparer, TracertHop a, TracertHop b, Unit unit)
    {
        int c = GenericComparisonWithComparerIntrinsic(comparer, a.address, b.address);
        if (c != 0) return c;
        c = GenericComparisonWithComparerIntrinsic(comparer, a.hostnameValue, b.hostnameValue);
        if (c != 0) return c;
        c = GenericComparisonWithComparerIntrinsic(comparer, a.rttMsValue, b.rttMsValue);
        if (c != 0) return c;
        double x = a.lossPercentValue;
        double y = b.lossPercentValue;
        if (x < y) return -1;
        if (x > y) return 1;
        if (x == y) return 0;
        return GenericComparisonWithComparerIntrinsic(comparer, x, y);
    }

    /// <summary>
    /// previous is a comparison result computed before this call. Only a positive value is returned
    /// as is; zero or a negative value falls through to Timeout, HasReachedTarget, IsFinal and the
    /// hop list. RoundIndex is not compared here.
    /// </summary>
    internal static int CompareTracertRounds(TracertRound a, TracertRound b, int previous, Unit unit)
    {
        if (previous > 0) return previous;
        int c = a.Timeout.CompareTo(b.Timeout);
        if (c != 0) return c;
        c = a.HasReachedTarget.CompareTo(b.HasReachedTarget);
        if (c != 0) return c;
        c = a.IsFinal.CompareTo(b.IsFinal);
        if (c != 0) return c;
        return a.Hops.CompareTo(b.Hops, LanguagePrimitives.GenericComparer);
    }

    /// <summary>
    /// Unlike CompareTracertRounds, this takes no earlier result and compares RoundIndex first
    /// itself. It then compares the same fields, with the hop list going through the supplied
    /// comparer.
    /// </summary>
    internal static int CompareTracertRoundsWithComparer(IComparer comparer, TracertRound a, TracertRound b, Unit unit)
    {
        int c = a.RoundIndex.CompareTo(b.RoundIndex);
        if (c != 0) return c;
        c = a.Timeout.CompareTo(b.Timeout);
        if (c != 0) return c;
        c = a.HasReachedTarget.CompareTo(b.HasReachedTarget);
        if (c != 0) return c;
        c = a.IsFinal.CompareTo(b.IsFinal);
        if (c != 0) return c;
        return a.Hops.CompareTo(b.Hops, comparer);
    }

    /// <summary>
    /// Last link of the result comparison chain: compares retryCount, duration, label, revision,
    /// then isValid.
    /// </summary>
    internal static int CompareNetTestResultsTail(NetTestResultData a, NetTestResultData b, Unit unit)
    {
        var comparer = LanguagePrimitives.GenericComparer;
        int c = GenericComparisonWithComparerIntrinsic(comparer, a.retryCount, b.retryCount);
        if (c != 0) return c;
        c = GenericComparisonWithComparerIntrinsic(comparer, a.duration, b.duration);
        if (c != 0) return c;
        c = GenericComparisonWithComparerIntrinsic(comparer, a.label, b.label);
        if (c != 0) return c;
        c = GenericComparisonWithComparerIntrinsic(comparer, a.revision, b.revision);
        if (c != 0) return c;
        return GenericComparisonWithComparerIntrinsic(comparer, a.isValid, b.isValid);
    }

    /// <summary>
    /// Uses the same short-circuit rule as CompareTracertRounds: a positive previous wins outright.
    /// Otherwise latency2, throughput, jitter and sampleCount are compared before the tail.
    /// </summary>
    internal static int CompareNetTestResultsLatency(NetTestResultData a, NetTestResultData b, int previous, Unit unit)
    {
        if (previous > 0) return previous;
        var comparer = LanguagePrimitives.GenericComparer;
        int c = GenericComparisonWithComparerIntrinsic(comparer, a.latency2, b.latency2);
        if (c != 0) return c;
        c = GenericComparisonWithComparerIntrinsic(comparer, a.throughput, b.throughput);
        if (c != 0) return c;
        c = GenericComparisonWithComparerIntrinsic(comparer, a.jitter, b.jitter);
        if (c != 0) return c;
        c = GenericComparisonWithComparerIntrinsic(comparer, a.sampleCount, b.sampleCount);
        if (c != 0) return c;
        return CompareNetTestResultsTail(a, b, null);
    }

    internal static int CompareNetTestResultsPrimary(NetTestResultData a, NetTestResultData b, Unit unit)
    {
        var comparer = LanguagePrimitives.GenericComparer;
        int c = GenericComparisonWithComparerIntrinsic(comparer, a.errorMessage, b.errorMessage);
        if (c != 0) return c;
        c = GenericComparisonWithComparerIntrinsic(comparer, a.averageScore, b.averageScore);
        if (c != 0) return c;
        c = GenericComparisonWithComparerIntrinsic(comparer, a.medianScore, b.medianScore);
        if (c != 0) return c;
        c = GenericComparisonWithComparerIntrinsic(comparer, a.peakScore, b.peakScore);
        if (c != 0) return c;
        c = GenericComparisonWithComparerIntrinsic(comparer, a.lowScore, b.lowScore);
        // Only a negative lowScore result returns here; zero or a positive value is passed on as
        // previous. The latency step returns a positive value unchanged, so a lowScore result of 1
        // comes back as 1, matching a stop on any nonzero result.
        if (c < 0) return c;
        return CompareNetTestResultsLatency(a, b, c, null);
    }

    /// <summary>
    /// Entry point of the chain: a null b returns 1, so b sorts before a. a itself must be
    /// non-null, since its fields are read directly. Title, summary and status compare ordinally
    /// and subResults generically, then the score fields follow.
    /// </summary>
    internal static int CompareNetTestResults(NetTestResultData a, NetTestResultData b, Unit unit)
    {
        if (b == null) return 1;
        int c = string.CompareOrdinal(a.title, b.title);
        if (c != 0) return c;
        c = string.CompareOrdinal(a.summary, b.summary);
        if (c != 0) return c;
        c = GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.subResults, b.subResults);
        if (c != 0) return c;
        c = string.CompareOrdinal(a.status, b.status);
        if (c != 0) return c;
        return CompareNetTestResultsPrimary(a, b, null);
    }

    /// <summary>
    /// Same as CompareNetTestResultsTail, with the caller's comparer in place of the generic one.
    /// </summary>
    internal static int CompareNetTestResultsTailWithComparer(IComparer comparer, NetTestResultData a, NetTestResultData b, Unit unit)
    {
        int c = GenericComparisonWithComparerIntrinsic(comparer, a.retryCount, b.retryCount);
        if (c != 0) return c;
        c = GenericComparisonWithComparerIntrinsic(comparer, a.duration, b.duration);
        if (c != 0) return c;
        c = GenericComparisonWithComparerIntrinsic(comparer, a.label, b.label);
        if (c != 0) return c;
        c = GenericComparisonWithComparerIntrinsic(comparer, a.revision, b.revision);
        if (c != 0) return c;
        return GenericComparisonWithComparerIntrinsic(comparer, a.isValid, b.isValid);
    }

    internal static int CompareNetTestResultsLatencyWithComparer(IComparer comparer, NetTestResultData a, NetTestResultData b, int previous, Unit unit)
    {
        if (previous > 0) return previous;
        int c = GenericComparisonWithComparerIntrinsic(comparer, a.latency2, b.latency2);
        if (c != 0) return c;
        c = GenericComparisonWithComparerIntrinsic(comparer, a.throughput, b.throughput);
        if (c != 0) return c;
        c = GenericComparisonWithComparerIntrinsic(comparer, a.jitter, b.jitter);
        if (c != 0) return c;
        c = GenericComparisonWithComparerIntrinsic(comparer, a.sampleCount, b.sampleCount);
        if (c != 0) return c;
        return CompareNetTestResultsTailWithComparer(comparer, a, b, null);
    }

    /// <summary>
    /// Mirrors CompareNetTestResultsPrimary, including the negative-only early return, and threads
    /// the supplied comparer through the latency and tail steps.
    /// </summary>
    internal static int CompareNetTestResultsPrimaryWithComparer(IComparer comparer, NetTestResultData a, NetTestResultData b, Unit unit)
    {
        int c = GenericComparisonWithComparerIntrinsic(comparer, a.errorMessage, b.errorMessage);
        if (c != 0) return c;
        c = GenericComparisonWithComparerIntrinsic(comparer, a.averageScore, b.averageScore);
        if (c != 0) return c;
        c = GenericComparisonWithComparerIntrinsic(comparer, a.medianScore, b.medianScore);
        if (c != 0) return c;
        c = GenericComparisonWithComparerIntrinsic(comparer, a.peakScore, b.peakScore);
        if (c != 0) return c;
        c = GenericComparisonWithComparerIntrinsic(comparer, a.lowScore, b.lowScore);
        if (c < 0) return c;
        return CompareNetTestResultsLatencyWithComparer(comparer, a, b, c, null);
    }
}
