/*
 * Ordering, hashing and equality helpers for PowerTransitionAnalysis, WebCaptureEntry and
 * WebCapture. Each comparison walks fields in a fixed order and returns the first non-zero result;
 * a full tie is handed to a further comparison helper. Each hash folds the fields into a running
 * int with the same shift-and-add step, so reordering the steps changes every hash value. Entry
 * equality is split into chained stages: the entry check calls the options check, which calls the
 * metrics check. Capture equality ends with an element-wise comparison of the Entries array.
 * Variants taking an IEqualityComparer or IComparer pass it on for option, dictionary and array
 * fields, while the Structural variants use F# ER equality.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Microsoft.FSharp.Core;

namespace Renvato{
  public static partial class ApiTypes{
    /// <summary>
    /// Orders two analyses by cohortName, then latestEligibleIdentifier, eligibleSampleCountValue
    /// and typicalBandValue, and stops at the first non-zero result. Option fields use
    /// LanguagePrimitives.GenericComparer. Callers should test only the sign, because
    /// string.CompareOrdinal can return magnitudes other than 1.
    /// </summary>
    internal static int ComparePowerTransitions(PowerTransitionAnalysis @this, PowerTransitionAnalysis obj, Unit unitVar) {
        int result;
        // Ordinal comparison of UTF-16 code units, independent of culture. A null cohortName sorts
        // before any non-null one, and two nulls compare as 0.
        int num = string.CompareOrdinal(@this.cohortName, obj.cohortName);
        if (num < 0)
        {
            result = num;
        }
        else
        {
            if (0 < num)
            {
                result = num;
            }
            else
            {
                // F# generic comparison orders None before any Some and compares two Some values
                // by their contents, so an analysis with no identifier sorts first.
                int num2 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(LanguagePrimitives.GenericComparer, @this.latestEligibleIdentifier, obj.latestEligibleIdentifier);
                if (num2 < 0)
                {
                    result = num2;
                }
                else
                {
                    if (0 < num2)
                    {
                        result = num2;
                    }
                    else
                    {
                        // Uses explicit > and < rather than subtraction, so counts near
                        // int.MinValue or int.MaxValue cannot overflow into a wrong sign. Example:
                        // 3 against 5 gives -1.
                        int num5;
                        int num3 = @this.eligibleSampleCountValue;
                        int num4 = obj.eligibleSampleCountValue;
                        if (num3 > num4)
                        {
                            num5 = 1;
                        }
                        else if (num3 < num4)
                        {
                            num5 = -1;
                        }
                        else
                        {
                            num5 = 0;
                        }
                        if (num5 < 0)
                        {
                            result = num5;
                        }
                        else
                        {
                            if (0 < num5)
                            {
                                result = num5;
                            }
                            else
                            {
                                // typicalBandValue is ordered with F# generic comparison, with
                                // None before Some.
                                int num6 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<Analysis.TypicalBand>>(LanguagePrimitives.GenericComparer, @this.typicalBandValue, obj.typicalBandValue);
                                if (num6 < 0)
                                {
                                    result = num6;
                                }
                                else
                                {
                                    if (0 < num6)
                                    {
                                        result = num6;
                                    }
                                    else
                                    {
                                        // Reached only when all four leading keys tie;
                                        // ComparePowerTransitionAnalysis then decides from the
                                        // remaining fields.
                                        result = Renvato.ApiTypes.ComparePowerTransitionAnalysis(@this, obj, null);
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
        return result;
    }

    /// <summary>
    /// Tie-breaker for the comparer-based ordering. It compares hasStepRegression, then
    /// gradualRegressionValue, then modeSummaries, pointVerdicts and evidenceDocument ordinally,
    /// and returns the first non-zero result.
    /// </summary>
    internal static int ComparePowerTransitionDetails(PowerTransitionAnalysis @this, PowerTransitionAnalysis objTemp, Unit unitVar) {
        int result;
        bool num = @this.hasStepRegression;
        bool flag = objTemp.hasStepRegression;
        int num15;
        // Maps a pair of bools to -1/0/1 so that false sorts before true. true against false gives
        // 1, false against true gives -1, and equal values give 0.
        if (num)
        {
            int num2;
            if (!flag)
            {
                num2 = 1;
            }
            else
            {
                num2 = 0;
            }
            num15 = num2;
        }
        else
        {
            num15 = flag ? -1 : 0;
        }
        if (0 > num15)
        {
            result = num15;
        }
        else
        {
            if (0 < num15)
            {
                result = num15;
            }
            else
            {
                // The bool locals are reused for the second flag pair; the mapping is the same as
                // above.
                num = @this.gradualRegressionValue;
                flag = objTemp.gradualRegressionValue;
                int num11;
                if (num)
                {
                    int num2;
                    if (!flag)
                    {
                        num2 = 1;
                    }
                    else
                    {
                        num2 = 0;
                    }
                    num11 = num2;
                }
                else
                {
                    num11 = flag ? -1 : 0;
                }
                if (0 > num11)
                {
                    result = num11;
                }
                else
                {
                    if (0 < num11)
                    {
                        result = num11;
                    }
                    else
                    {
                        // The text fields follow the same null and ordinal rules as cohortName:
                        // null first, then code-unit order.
                        int num7 = string.CompareOrdinal(@this.modeSummaries, objTemp.modeSummaries);
                        if (num7 < 0)
                        {
                            result = num7;
                        }
                        else
                        {
                            if (0 < num7)
                            {
                                result = num7;
                            }
                            else
                            {
                                int num3 = string.CompareOrdinal(@this.pointVerdicts, objTemp.pointVerdicts);
                                if (num3 < 0)
                                {
                                    result = num3;
                                }
                                else
                                {
                                    if (0 < num3)
                                    {
                                        result = num3;
                                    }
                                    else
                                    {
                                        // The last field's result is returned unchanged, so 0 here
                                        // means every compared field matched.
                                        result = string.CompareOrdinal(@this.evidenceDocument, objTemp.evidenceDocument);
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
        return result;
    }

    /// <summary>
    /// Uses the same four leading keys as ComparePowerTransitions, but both option comparisons go
    /// through comp. A tie falls to ComparePowerTransitionDetails. cohortName stays ordinal
    /// whatever comp is.
    /// </summary>
    internal static int ComparePowerTransitionsWithComparer(IComparer comp, PowerTransitionAnalysis @this, PowerTransitionAnalysis objTemp, Unit unitVar) {
        int result;
        int num = string.CompareOrdinal(@this.cohortName, objTemp.cohortName);
        if (num < 0)
        {
            result = num;
        }
        else
        {
            if (0 < num)
            {
                result = num;
            }
            else
            {
                // comp is used to compare the contents of two Some values; None still sorts before
                // Some.
                int num2 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(comp, @this.latestEligibleIdentifier, objTemp.latestEligibleIdentifier);
                if (num2 < 0)
                {
                    result = num2;
                }
                else
                {
                    if (0 < num2)
                    {
                        result = num2;
                    }
                    else
                    {
                        int num5;
                        int num3 = @this.eligibleSampleCountValue;
                        int num4 = objTemp.eligibleSampleCountValue;
                        if (num3 > num4)
                        {
                            num5 = 1;
                        }
                        else if (num3 < num4)
                        {
                            num5 = -1;
                        }
                        else
                        {
                            num5 = 0;
                        }
                        if (num5 < 0)
                        {
                            result = num5;
                        }
                        else
                        {
                            if (0 < num5)
                            {
                                result = num5;
                            }
                            else
                            {
                                // The second option field is also ordered through comp, so the
                                // comparer's rules for TypicalBand apply here.
                                int num6 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<Analysis.TypicalBand>>(comp, @this.typicalBandValue, objTemp.typicalBandValue);
                                if (num6 < 0)
                                {
                                    result = num6;
                                }
                                else
                                {
                                    if (0 < num6)
                                    {
                                        result = num6;
                                    }
                                    else
                                    {
                                        // All four keys are equal, so the two flags and the three
                                        // text fields decide the order.
                                        result = Renvato.ApiTypes.ComparePowerTransitionDetails(@this, objTemp, null);
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
        return result;
    }

    /// <summary>
    /// Starts at 0 and folds twelve fields, one per step, as C + (fieldHash + (result &lt;&lt; 6) +
    /// (result &gt;&gt; 2)), where C is -1640531527. A null string adds 0, a bool adds 1 or 0, and
    /// an int adds its own value. Example: with evidenceDocument null, the first step gives
    /// -1640531527 + (0 + 0 + 0) = -1640531527.
    /// </summary>
    internal static int HashPowerTransition(IEqualityComparer comp, PowerTransitionAnalysis @this, Unit unitVar) {
        int result = 0;
        // >> on int is arithmetic, so a negative running value keeps its sign bits. In the default
        // unchecked context the shifts and sums wrap around rather than throw.
        result = -1640531527 + (((@this.evidenceDocument != null) ? @this.evidenceDocument.GetHashCode() : 0) + ((result << 6) + (result >> 2)));
        result = -1640531527 + (((@this.pointVerdicts != null) ? @this.pointVerdicts.GetHashCode() : 0) + ((result << 6) + (result >> 2)));
        result = -1640531527 + (((@this.modeSummaries != null) ? @this.modeSummaries.GetHashCode() : 0) + ((result << 6) + (result >> 2)));
        result = -1640531527 + ((@this.gradualRegressionValue ? 1 : 0) + ((result << 6) + (result >> 2)));
        result = -1640531527 + ((@this.hasStepRegression ? 1 : 0) + ((result << 6) + (result >> 2)));
        // Option fields are hashed through comp, so the comparer decides how the contents of Some
        // are hashed.
        result = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<Analysis.TypicalBand>>(comp, @this.typicalBandValue) + ((result << 6) + (result >> 2)));
        result = -1640531527 + (@this.eligibleSampleCountValue + ((result << 6) + (result >> 2)));
        result = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<string>>(comp, @this.latestEligibleIdentifier) + ((result << 6) + (result >> 2)));
        result = -1640531527 + (((@this.cohortName != null) ? @this.cohortName.GetHashCode() : 0) + ((result << 6) + (result >> 2)));
        // Integer fields enter the hash as their raw value. Two analyses that differ only in
        // analysisVersionNumber by 1 differ by 1 before the following steps mix it further.
        result = -1640531527 + (@this.analysisVersionNumber + ((result << 6) + (result >> 2)));
        result = -1640531527 + (((@this.analysisDate != null) ? @this.analysisDate.GetHashCode() : 0) + ((result << 6) + (result >> 2)));
        // The last step is returned directly instead of being stored in result first.
        return -1640531527 + (((@this.analysisId != null) ? @this.analysisId.GetHashCode() : 0) + ((result << 6) + (result >> 2)));
    }

    /// <summary>
    /// Comparer-based equality over cohortName, latestEligibleIdentifier, eligibleSampleCountValue,
    /// typicalBandValue, both regression flags and the three text fields. It short-circuits at the
    /// first mismatch. obj is dereferenced without a null check, so a null obj throws
    /// NullReferenceException.
    /// </summary>
    internal static bool EqualsPowerTransitionWithComparer(PowerTransitionAnalysis @this, PowerTransitionAnalysis obj, IEqualityComparer comp, Unit unitVar) {
        bool result;
        // The static string.Equals is ordinal and accepts nulls: two nulls are equal, and null
        // against non-null is not.
        if (string.Equals(@this.cohortName, obj.cohortName))
        {
            if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<string>>(comp, @this.latestEligibleIdentifier, obj.latestEligibleIdentifier) && @this.eligibleSampleCountValue == obj.eligibleSampleCountValue)
            {
                // && short-circuits, so comp is consulted for typicalBandValue only after the
                // cheaper integer and identifier checks pass.
                bool flag = LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<Analysis.TypicalBand>>(comp, @this.typicalBandValue, obj.typicalBandValue) && @this.hasStepRegression == obj.hasStepRegression;
                result = flag && @this.gradualRegressionValue == obj.gradualRegressionValue && string.Equals(@this.modeSummaries, obj.modeSummaries) && string.Equals(@this.pointVerdicts, obj.pointVerdicts) && string.Equals(@this.evidenceDocument, obj.evidenceDocument);
            }
            else
            {
                result = false;
            }
        }
        else
        {
            result = false;
        }
        return result;
    }

    /// <summary>
    /// ER-equality counterpart. It first requires equal analysisVersionNumber values, then checks
    /// the same chain of fields as EqualsPowerTransitionWithComparer. obj must be non-null.
    /// </summary>
    internal static bool EqualsPowerTransitionStructural(PowerTransitionAnalysis @this, PowerTransitionAnalysis obj, Unit unitVar) {
        bool result;
        if (@this.analysisVersionNumber == obj.analysisVersionNumber)
        {
            if (string.Equals(@this.cohortName, obj.cohortName))
            {
                // GenericEqualityERIntrinsic uses equivalence-relation semantics, so equality
                // stays reflexive even when nested values contain NaN.
                if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<string>>(@this.latestEligibleIdentifier, obj.latestEligibleIdentifier) && @this.eligibleSampleCountValue == obj.eligibleSampleCountValue)
                {
                    bool flag = LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<Analysis.TypicalBand>>(@this.typicalBandValue, obj.typicalBandValue) && @this.hasStepRegression == obj.hasStepRegression;
                    result = flag && @this.gradualRegressionValue == obj.gradualRegressionValue && string.Equals(@this.modeSummaries, obj.modeSummaries) && string.Equals(@this.pointVerdicts, obj.pointVerdicts) && string.Equals(@this.evidenceDocument, obj.evidenceDocument);
                }
                else
                {
                    result = false;
                }
            }
            else
            {
                result = false;
            }
        }
        else
        {
            result = false;
        }
        return result;
    }

    /// <summary>
    /// Hashes a WebCaptureEntry by folding 25 fields with the same step as HashPowerTransition. It
    /// starts with Source and ends with Seq. Null strings add 0, and SameSite and FromCache add 1
    /// or 0.
    /// </summary>
    internal static int HashWebCaptureEntry(IEqualityComparer comp, WebCaptureEntry @this, Unit unitVar) {
        int result = 0;
        result = -1640531527 + (((@this.Source != null) ? @this.Source.GetHashCode() : 0) + ((result << 6) + (result >> 2)));
        result = -1640531527 + (((@this.Message != null) ? @this.Message.GetHashCode() : 0) + ((result << 6) + (result >> 2)));
        // Dictionary<string,string> does not implement structural hashing or override GetHashCode.
        // The generic hash therefore falls back to reference identity, so two dictionaries with
        // equal contents usually hash differently.
        result = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<Dictionary<string, string>>(comp, @this.FormParams) + ((result << 6) + (result >> 2)));
        result = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<Dictionary<string, string>>(comp, @this.ResponseHeaders) + ((result << 6) + (result >> 2)));
        result = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<Dictionary<string, string>>(comp, @this.RequestHeaders) + ((result << 6) + (result >> 2)));
        // The timing fields are double options hashed through comp; each None and Some pair
        // contributes its own step.
        result = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<double>>(comp, @this.CompletedMs) + ((result << 6) + (result >> 2)));
        result = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<double>>(comp, @this.HeadersReceivedMs) + ((result << 6) + (result >> 2)));
        result = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<double>>(comp, @this.HeadersSentMs) + ((result << 6) + (result >> 2)));
        result = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<double>>(comp, @this.BeforeRequestMs) + ((result << 6) + (result >> 2)));
        result = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<string>>(comp, @this.ServerIp) + ((result << 6) + (result >> 2)));
        result = -1640531527 + ((@this.FromCache ? 1 : 0) + ((result << 6) + (result >> 2)));
        result = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<string>>(comp, @this.RedirectDomain) + ((result << 6) + (result >> 2)));
        result = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<string>>(comp, @this.ErrorCode) + ((result << 6) + (result >> 2)));
        result = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<int>>(comp, @this.Status) + ((result << 6) + (result >> 2)));
        result = -1640531527 + (((@this.AuthRole != null) ? @this.AuthRole.GetHashCode() : 0) + ((result << 6) + (result >> 2)));
        result = -1640531527 + ((@this.SameSite ? 1 : 0) + ((result << 6) + (result >> 2)));
        result = -1640531527 + (((@this.Initiator != null) ? @this.Initiator.GetHashCode() : 0) + ((result << 6) + (result >> 2)));
        result = -1640531527 + (((@this.ResourceType != null) ? @this.ResourceType.GetHashCode() : 0) + ((result << 6) + (result >> 2)));
        result = -1640531527 + (((@this.Method != null) ? @this.Method.GetHashCode() : 0) + ((result << 6) + (result >> 2)));
        result = -1640531527 + (((@this.UrlQuery != null) ? @this.UrlQuery.GetHashCode() : 0) + ((result << 6) + (result >> 2)));
        result = -1640531527 + (((@this.UrlPath != null) ? @this.UrlPath.GetHashCode() : 0) + ((result << 6) + (result >> 2)));
        result = -1640531527 + (((@this.UrlDomain != null) ? @this.UrlDomain.GetHashCode() : 0) + ((result << 6) + (result >> 2)));
        result = -1640531527 + (((@this.Timestamp != null) ? @this.Timestamp.GetHashCode() : 0) + ((result << 6) + (result >> 2)));
        result = -1640531527 + (((@this.Kind != null) ? @this.Kind.GetHashCode() : 0) + ((result << 6) + (result >> 2)));
        // Seq is folded last and enters the hash as its raw int value.
        result = -1640531527 + (@this.Seq + ((result << 6) + (result >> 2)));
        return result;
    }

    /// <summary>
    /// Final stage of comparer-based entry equality. It compares the four timing options, then
    /// Message and Source, then the three header and form dictionaries.
    /// </summary>
    internal static bool EqualsWebCaptureMetrics(WebCaptureEntry @this, WebCaptureEntry obj, IEqualityComparer comp, Unit unitVar) {
        bool result;
        // The timings are compared through comp, so whether two NaN timings count as equal depends
        // on the comparer the caller supplies.
        if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<double>>(comp, @this.BeforeRequestMs, obj.BeforeRequestMs) && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<double>>(comp, @this.HeadersSentMs, obj.HeadersSentMs) && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<double>>(comp, @this.HeadersReceivedMs, obj.HeadersReceivedMs) && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<double>>(comp, @this.CompletedMs, obj.CompletedMs))
        {
            bool flag = string.Equals(@this.Message, obj.Message);
            // The dictionaries use generic equality, which for Dictionary falls back to its
            // Equals. That is reference identity, so separate instances with equal contents
            // compare unequal.
            result = flag && string.Equals(@this.Source, obj.Source) && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<Dictionary<string, string>>(comp, @this.RequestHeaders, obj.RequestHeaders) && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<Dictionary<string, string>>(comp, @this.ResponseHeaders, obj.ResponseHeaders) && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<Dictionary<string, string>>(comp, @this.FormParams, obj.FormParams);
        }
        else
        {
            result = false;
        }
        return result;
    }

    /// <summary>
    /// Middle stage of comparer-based entry equality. It checks Initiator, SameSite, AuthRole,
    /// Status, ErrorCode, RedirectDomain, FromCache and ServerIp. Only when all of these match does
    /// it run the metrics stage.
    /// </summary>
    internal static bool EqualsWebCaptureOptions(WebCaptureEntry @this, WebCaptureEntry obj, IEqualityComparer comp, Unit unitVar) {
        bool result;
        if (string.Equals(@this.Initiator, obj.Initiator))
        {
            if (@this.SameSite == obj.SameSite && string.Equals(@this.AuthRole, obj.AuthRole) && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<int>>(comp, @this.Status, obj.Status) && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<string>>(comp, @this.ErrorCode, obj.ErrorCode) && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<string>>(comp, @this.RedirectDomain, obj.RedirectDomain) && @this.FromCache == obj.FromCache && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<string>>(comp, @this.ServerIp, obj.ServerIp))
            {
                result = Renvato.ApiTypes.EqualsWebCaptureMetrics(@this, obj, comp, null);
            }
            else
            {
                result = false;
            }
        }
        else
        {
            result = false;
        }
        return result;
    }

    /// <summary>
    /// Entry point for comparer-based entry equality. A null obj gives false. Next come Seq, Kind,
    /// Timestamp, the three URL parts, Method and ResourceType. The options stage, then the metrics
    /// stage, follow through the call chain.
    /// </summary>
    internal static bool EqualsWebCaptureEntryWithComparer(WebCaptureEntry @this, WebCaptureEntry obj, IEqualityComparer comp, Unit unitVar) {
        bool result;
        if (obj != null)
        {
            // Seq is an int compared first, so entries with different sequence numbers are
            // rejected before any string comparisons.
            if (@this.Seq == obj.Seq && string.Equals(@this.Kind, obj.Kind) && string.Equals(@this.Timestamp, obj.Timestamp) && string.Equals(@this.UrlDomain, obj.UrlDomain) && string.Equals(@this.UrlPath, obj.UrlPath) && string.Equals(@this.UrlQuery, obj.UrlQuery) && string.Equals(@this.Method, obj.Method) && string.Equals(@this.ResourceType, obj.ResourceType))
            {
                result = Renvato.ApiTypes.EqualsWebCaptureOptions(@this, obj, comp, null);
            }
            else
            {
                result = false;
            }
        }
        else
        {
            result = false;
        }
        return result;
    }

    /// <summary>
    /// Structural metrics stage. It checks ServerIp, the four timings, Message, Source and the
    /// three dictionaries with ER equality, under which a NaN timing equals another NaN timing.
    /// </summary>
    internal static bool EqualsWebCaptureMetricsStructural(WebCaptureEntry @this, WebCaptureEntry obj, Unit unitVar) {
        bool flag;
        if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<string>>(@this.ServerIp, obj.ServerIp) && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<double>>(@this.BeforeRequestMs, obj.BeforeRequestMs) && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<double>>(@this.HeadersSentMs, obj.HeadersSentMs) && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<double>>(@this.HeadersReceivedMs, obj.HeadersReceivedMs) && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<double>>(@this.CompletedMs, obj.CompletedMs))
        {
            bool flag2 = string.Equals(@this.Message, obj.Message);
            flag = flag2 && string.Equals(@this.Source, obj.Source) && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<Dictionary<string, string>>(@this.RequestHeaders, obj.RequestHeaders) && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<Dictionary<string, string>>(@this.ResponseHeaders, obj.ResponseHeaders) && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<Dictionary<string, string>>(@this.FormParams, obj.FormParams);
        }
        else
        {
            flag = false;
        }
        return flag;
    }

    /// <summary>
    /// Structural entry equality. It checks Method, ResourceType, Initiator, SameSite, AuthRole,
    /// Status, ErrorCode, RedirectDomain and FromCache, then defers to
    /// EqualsWebCaptureMetricsStructural. obj is dereferenced without a null check.
    /// </summary>
    internal static bool EqualsWebCaptureEntryStructural(WebCaptureEntry @this, WebCaptureEntry obj, Unit unitVar) {
        bool result;
        if (string.Equals(@this.Method, obj.Method) && string.Equals(@this.ResourceType, obj.ResourceType) && string.Equals(@this.Initiator, obj.Initiator) && @this.SameSite == obj.SameSite && string.Equals(@this.AuthRole, obj.AuthRole) && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<int>>(@this.Status, obj.Status) && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<string>>(@this.ErrorCode, obj.ErrorCode) && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<string>>(@this.RedirectDomain, obj.RedirectDomain) && @this.FromCache == obj.FromCache)
        {
            // Reached only when every field in the condition above matched.
            result = Renvato.ApiTypes.EqualsWebCaptureMetricsStructural(@this, obj, null);
        }
        else
        {
            result = false;
        }
        return result;
    }

    /// <summary>
    /// Hashes a WebCapture by folding 15 fields with the same step as the other hashes. It starts
    /// with the Entries array and ends with CaptureId. Null strings add 0, and EntryCount,
    /// ChainHops and PolicyRevision add their raw values.
    /// </summary>
    internal static int HashWebCapture(IEqualityComparer comp, WebCapture @this, Unit unitVar) {
        int result = 0;
        // The Entries array is hashed through comp, and F# generic hashing treats arrays by their
        // elements rather than by reference.
        result = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<WebCaptureEntry[]>(comp, @this.Entries) + ((result << 6) + (result >> 2)));
        result = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<string>>(comp, @this.TabId) + ((result << 6) + (result >> 2)));
        result = -1640531527 + (@this.ChainHops + ((result << 6) + (result >> 2)));
        result = -1640531527 + (@this.EntryCount + ((result << 6) + (result >> 2)));
        result = -1640531527 + (((@this.WindowEnd != null) ? @this.WindowEnd.GetHashCode() : 0) + ((result << 6) + (result >> 2)));
        result = -1640531527 + (((@this.WindowStart != null) ? @this.WindowStart.GetHashCode() : 0) + ((result << 6) + (result >> 2)));
        result = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<string>>(comp, @this.TriggerErrorCode) + ((result << 6) + (result >> 2)));
        result = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<int>>(comp, @this.TriggerStatus) + ((result << 6) + (result >> 2)));
        result = -1640531527 + (((@this.TriggerUrlTemplate != null) ? @this.TriggerUrlTemplate.GetHashCode() : 0) + ((result << 6) + (result >> 2)));
        result = -1640531527 + (((@this.TriggerKind != null) ? @this.TriggerKind.GetHashCode() : 0) + ((result << 6) + (result >> 2)));
        result = -1640531527 + (((@this.SiteDomain != null) ? @this.SiteDomain.GetHashCode() : 0) + ((result << 6) + (result >> 2)));
        // PolicyRevision is an int folded by value, like EntryCount and ChainHops.
        result = -1640531527 + (@this.PolicyRevision + ((result << 6) + (result >> 2)));
        result = -1640531527 + (((@this.Browser != null) ? @this.Browser.GetHashCode() : 0) + ((result << 6) + (result >> 2)));
        result = -1640531527 + (((@this.CapturedAt != null) ? @this.CapturedAt.GetHashCode() : 0) + ((result << 6) + (result >> 2)));
        result = -1640531527 + (((@this.CaptureId != null) ? @this.CaptureId.GetHashCode() : 0) + ((result << 6) + (result >> 2)));
        return result;
    }

    /// <summary>
    /// Comparer-based capture equality. It checks TriggerUrlTemplate, TriggerStatus,
    /// TriggerErrorCode, WindowStart, WindowEnd, EntryCount, ChainHops and TabId, then Entries. obj
    /// must be non-null.
    /// </summary>
    internal static bool EqualsWebCaptureWithComparer(WebCapture @this, WebCapture obj, IEqualityComparer comp, Unit unitVar) {
        bool result;
        if (string.Equals(@this.TriggerUrlTemplate, obj.TriggerUrlTemplate) && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<int>>(comp, @this.TriggerStatus, obj.TriggerStatus) && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<string>>(comp, @this.TriggerErrorCode, obj.TriggerErrorCode) && string.Equals(@this.WindowStart, obj.WindowStart) && string.Equals(@this.WindowEnd, obj.WindowEnd) && @this.EntryCount == obj.EntryCount && @this.ChainHops == obj.ChainHops && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<string>>(comp, @this.TabId, obj.TabId))
        {
            // Entries is compared last, so any scalar mismatch returns false without walking the
            // array. F# generic equality treats arrays of different lengths as unequal and
            // otherwise compares each pair of elements through comp.
            result = LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<WebCaptureEntry[]>(comp, @this.Entries, obj.Entries);
        }
        else
        {
            result = false;
        }
        return result;
    }

    /// <summary>
    /// Structural counterpart of EqualsWebCaptureWithComparer. It adds TriggerKind as the first
    /// check and uses ER equality for the option fields and the Entries array.
    /// </summary>
    internal static bool EqualsWebCaptureStructural(WebCapture @this, WebCapture obj, Unit unitVar) {
        bool flag;
        if (string.Equals(@this.TriggerKind, obj.TriggerKind) && string.Equals(@this.TriggerUrlTemplate, obj.TriggerUrlTemplate) && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<int>>(@this.TriggerStatus, obj.TriggerStatus) && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<string>>(@this.TriggerErrorCode, obj.TriggerErrorCode) && string.Equals(@this.WindowStart, obj.WindowStart) && string.Equals(@this.WindowEnd, obj.WindowEnd) && @this.EntryCount == obj.EntryCount && @this.ChainHops == obj.ChainHops && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<string>>(@this.TabId, obj.TabId))
        {
            // The array is compared element by element with ER semantics, once all scalar fields
            // have matched.
            flag = LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<WebCaptureEntry[]>(@this.Entries, obj.Entries);
        }
        else
        {
            flag = false;
        }
        return flag;
    }
  }
}
