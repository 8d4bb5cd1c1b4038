/*
 * Implements field-by-field hashing, equality and ordering for the Result and Stress records as
 * static helpers on RecordComparers. Each hash folds the record's fields into a running int in a
 * fixed order. Each equality or comparison checks fields one after another and stops at the first
 * difference, with long chains split into methods that hand off to the next one. Stress ordering
 * runs through Key, Text, Labels, Measures and Runs in a plain form using F#'s GenericComparer and
 * a With form that carries a caller-supplied IComparer. No state is shared, since every method
 * reads only its arguments.
 */
using System;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;
using static Renvato.AppTestTypes;
using static Renvato.InfoTypes;
using static Renvato.TestTypes;

internal static partial class RecordComparers
{
    /// <summary>
    /// Folds all twenty Result fields into one int, starting from IteratedTestValue and ending with
    /// id; changing the order changes every hash value. Option, list, map and array fields go
    /// through F# generic hashing with the caller's comparer, and system and GroupResultsValue use
    /// their own GetHashCode(comparer). A field hashed here but not compared by an equality chain
    /// would let records that compare equal hash differently.
    /// </summary>
    internal static int HashResult(global::System.Collections.IEqualityComparer comparer, global::Renvato.Result result, global::Microsoft.FSharp.Core.Unit unit)
    {
        // Starting from zero means the first step reduces to the constant plus the first field's
        // hash, because (0 << 6) + (0 >> 2) is 0. For example, a field hash of 7 gives
        // -1640531520.
        int hash = 0;
        // Each step adds the field hash to the previous value shifted left by 6 and right by 2.
        // The sums can leave the int range and wrap in C#'s default unchecked context. Because >>
        // on a negative int keeps the sign, the intermediate values stay signed.
        hash = (-1640531527 + (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<global::Microsoft.FSharp.Core.FSharpOption<global::Renvato.TestTypes.IteratedSubResult[]>>(comparer, result.IteratedTestValue) + (hash << 6) + (hash >> 2)));
        hash = (-1640531527 + (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<global::Microsoft.FSharp.Core.FSharpOption<global::Renvato.TestTypes.IteratedGroupResults>>(comparer, result.IteratedGroupValue) + (hash << 6) + (hash >> 2)));
        // A bool adds 1 for true and 0 for false, so two records that differ only in shouldCompare
        // get different inputs at this step.
        hash = (-1640531527 + ((result.shouldCompare ? 1 : 0) + (hash << 6) + (hash >> 2)));
        hash = (-1640531527 + (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<global::Microsoft.FSharp.Core.FSharpOption<global::Microsoft.FSharp.Collections.FSharpMap<global::System.String, global::System.String>>>(comparer, result.tags) + (hash << 6) + (hash >> 2)));
        // The system field hashes itself with the same comparer instead of going through the
        // generic helper.
        hash = (-1640531527 + (result.system.GetHashCode(comparer) + (hash << 6) + (hash >> 2)));
        hash = (-1640531527 + (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<global::Microsoft.FSharp.Core.FSharpOption<global::Microsoft.FSharp.Collections.FSharpList<global::Renvato.AppTestTypes.SuiteResult>>>(comparer, result.ApplicationTestResultList) + (hash << 6) + (hash >> 2)));
        hash = (-1640531527 + (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<global::Renvato.TestTypes.SubResult[]>(comparer, result.testResults) + (hash << 6) + (hash >> 2)));
        hash = (-1640531527 + (result.GroupResultsValue.GetHashCode(comparer) + (hash << 6) + (hash >> 2)));
        hash = (-1640531527 + (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<global::Microsoft.FSharp.Core.FSharpOption<global::Microsoft.FSharp.Collections.FSharpList<global::Renvato.InfoTypes.StoragePart>>>(comparer, result.storageParts) + (hash << 6) + (hash >> 2)));
        hash = (-1640531527 + (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<global::Microsoft.FSharp.Core.FSharpOption<global::Microsoft.FSharp.Collections.FSharpList<global::Renvato.InfoTypes.GpuPart>>>(comparer, result.gpuParts) + (hash << 6) + (hash >> 2)));
        hash = (-1640531527 + (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<global::Microsoft.FSharp.Core.FSharpOption<global::Renvato.TestMetadata>>(comparer, result.testMetadata) + (hash << 6) + (hash >> 2)));
        // An int field adds its own value directly, so renvatoVersion 3 contributes exactly 3
        // before mixing.
        hash = (-1640531527 + (result.renvatoVersion + (hash << 6) + (hash >> 2)));
        // A null string adds 0. Otherwise the string's own GetHashCode is used, which does not
        // involve the comparer argument, matching the ordinal String.Equals used for this field in
        // the equality chains.
        hash = (-1640531527 + ((((object)result.RenvatoAppName != null) ? result.RenvatoAppName.GetHashCode() : 0) + (hash << 6) + (hash >> 2)));
        hash = (-1640531527 + (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<global::Microsoft.FSharp.Core.FSharpOption<global::Renvato.Notes>>(comparer, result.CustomNameValue) + (hash << 6) + (hash >> 2)));
        hash = (-1640531527 + ((((object)result.SourceText != null) ? result.SourceText.GetHashCode() : 0) + (hash << 6) + (hash >> 2)));
        hash = (-1640531527 + (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<global::Microsoft.FSharp.Core.FSharpOption<global::System.String>>(comparer, result.submissionError) + (hash << 6) + (hash >> 2)));
        hash = (-1640531527 + ((result.SubmittedFlag ? 1 : 0) + (hash << 6) + (hash >> 2)));
        hash = (-1640531527 + ((((object)result.ChecksumValue != null) ? result.ChecksumValue.GetHashCode() : 0) + (hash << 6) + (hash >> 2)));
        // The DateTime and the Guid id come last. They are hashed through F# generic hashing with
        // the caller's comparer.
        hash = (-1640531527 + (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<global::System.DateTime>(comparer, result.date) + (hash << 6) + (hash >> 2)));
        hash = (-1640531527 + (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<global::System.Guid>(comparer, result.id) + (hash << 6) + (hash >> 2)));
        return hash;
    }

    /// <summary>
    /// Second half of the comparer-based Result equality started by EqualsResultHead. It checks
    /// GroupResultsValue, testResults, ApplicationTestResultList, system, tags, shouldCompare,
    /// IteratedGroupValue and IteratedTestValue in that order, returning false at the first
    /// mismatch. Nested values are compared with the supplied IEqualityComparer, so the result
    /// depends on that comparer's notion of equality.
    /// </summary>
    internal static bool EqualsResultTail(global::Renvato.Result left, global::Renvato.Result right, global::System.Collections.IEqualityComparer comparer, global::Microsoft.FSharp.Core.Unit unit)
    {
        // GroupResultsValue and, below, system are compared through their own Equals(other,
        // comparer) overloads. The remaining fields use the F# generic helper with the same
        // comparer.
        if (left.GroupResultsValue.Equals(right.GroupResultsValue, comparer))
        {
            if (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<global::Renvato.TestTypes.SubResult[]>(comparer, left.testResults, right.testResults))
            {
                if (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<global::Microsoft.FSharp.Core.FSharpOption<global::Microsoft.FSharp.Collections.FSharpList<global::Renvato.AppTestTypes.SuiteResult>>>(comparer, left.ApplicationTestResultList, right.ApplicationTestResultList))
                {
                    if (left.system.Equals(right.system, comparer))
                    {
                        if (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<global::Microsoft.FSharp.Core.FSharpOption<global::Microsoft.FSharp.Collections.FSharpMap<global::System.String, global::System.String>>>(comparer, left.tags, right.tags))
                        {
                            if (left.shouldCompare == right.shouldCompare)
                            {
                                if (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<global::Microsoft.FSharp.Core.FSharpOption<global::Renvato.TestTypes.IteratedGroupResults>>(comparer, left.IteratedGroupValue, right.IteratedGroupValue))
                                {
                                    // Only when every earlier field matched does the outcome come
                                    // from IteratedTestValue. In that case its equality is the
                                    // method's result.
                                    return global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<global::Microsoft.FSharp.Core.FSharpOption<global::Renvato.TestTypes.IteratedSubResult[]>>(comparer, left.IteratedTestValue, right.IteratedTestValue);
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
    /// First half of comparer-based Result equality. It checks submissionError, SourceText,
    /// CustomNameValue, RenvatoAppName, renvatoVersion, testMetadata, gpuParts and storageParts,
    /// then hands off to EqualsResultTail. Together the two methods examine every Result field that
    /// HashResult hashes except date, id, ChecksumValue and SubmittedFlag.
    /// </summary>
    internal static bool EqualsResultHead(global::Renvato.Result left, global::Renvato.Result right, global::System.Collections.IEqualityComparer comparer, global::Microsoft.FSharp.Core.Unit unit)
    {
        if (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<global::Microsoft.FSharp.Core.FSharpOption<global::System.String>>(comparer, left.submissionError, right.submissionError))
        {
            // Static String.Equals is ordinal and accepts nulls: two nulls are equal, and null
            // against any string is not. The comparer is not consulted for plain string fields.
            if (global::System.String.Equals(left.SourceText, right.SourceText))
            {
                if (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<global::Microsoft.FSharp.Core.FSharpOption<global::Renvato.Notes>>(comparer, left.CustomNameValue, right.CustomNameValue))
                {
                    if (global::System.String.Equals(left.RenvatoAppName, right.RenvatoAppName))
                    {
                        if (left.renvatoVersion == right.renvatoVersion)
                        {
                            if (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<global::Microsoft.FSharp.Core.FSharpOption<global::Renvato.TestMetadata>>(comparer, left.testMetadata, right.testMetadata))
                            {
                                if (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<global::Microsoft.FSharp.Core.FSharpOption<global::Microsoft.FSharp.Collections.FSharpList<global::Renvato.InfoTypes.GpuPart>>>(comparer, left.gpuParts, right.gpuParts))
                                {
                                    if (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<global::Microsoft.FSharp.Core.FSharpOption<global::Microsoft.FSharp.Collections.FSharpList<global::Renvato.InfoTypes.StoragePart>>>(comparer, left.storageParts, right.storageParts))
                                    {
                                        // Reached only after all eight head checks pass. Any
                                        // mismatch earlier returns false without visiting the
                                        // tail.
                                        return global::RecordComparers.EqualsResultTail(left, right, comparer, default);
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
    /// Continues EqualsResult for the remaining collection and nested fields: gpuParts,
    /// storageParts, GroupResultsValue, testResults, ApplicationTestResultList, system, tags,
    /// shouldCompare, IteratedGroupValue and IteratedTestValue. It uses F#'s ER equality, which
    /// needs no comparer and treats a floating NaN as equal to itself. It therefore differs from
    /// the comparer-based chain where floats are involved.
    /// </summary>
    internal static bool EqualsResultStructural(global::Renvato.Result left, global::Renvato.Result right, global::Microsoft.FSharp.Core.Unit unit)
    {
        if (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<global::Microsoft.FSharp.Core.FSharpOption<global::Microsoft.FSharp.Collections.FSharpList<global::Renvato.InfoTypes.GpuPart>>>(left.gpuParts, right.gpuParts))
        {
            if (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<global::Microsoft.FSharp.Core.FSharpOption<global::Microsoft.FSharp.Collections.FSharpList<global::Renvato.InfoTypes.StoragePart>>>(left.storageParts, right.storageParts))
            {
                // The parameterless Equals overloads are used here, so GroupResultsValue and
                // system follow their own default equality rather than a passed comparer.
                if (left.GroupResultsValue.Equals(right.GroupResultsValue))
                {
                    if (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<global::Renvato.TestTypes.SubResult[]>(left.testResults, right.testResults))
                    {
                        if (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<global::Microsoft.FSharp.Core.FSharpOption<global::Microsoft.FSharp.Collections.FSharpList<global::Renvato.AppTestTypes.SuiteResult>>>(left.ApplicationTestResultList, right.ApplicationTestResultList))
                        {
                            // The system check sits between the list and map checks. Keep this
                            // position if the order of checks matters for performance on typical
                            // data.
                            if (left.system.Equals(right.system))
                            {
                                if (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<global::Microsoft.FSharp.Core.FSharpOption<global::Microsoft.FSharp.Collections.FSharpMap<global::System.String, global::System.String>>>(left.tags, right.tags))
                                {
                                    if (left.shouldCompare == right.shouldCompare)
                                    {
                                        if (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<global::Microsoft.FSharp.Core.FSharpOption<global::Renvato.TestTypes.IteratedGroupResults>>(left.IteratedGroupValue, right.IteratedGroupValue))
                                        {
                                            return global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<global::Microsoft.FSharp.Core.FSharpOption<global::Renvato.TestTypes.IteratedSubResult[]>>(left.IteratedTestValue, right.IteratedTestValue);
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
    /// Entry point of comparer-free Result equality. Cheap scalar and string fields come first:
    /// date, ChecksumValue, SubmittedFlag, submissionError, SourceText, CustomNameValue,
    /// RenvatoAppName, renvatoVersion and testMetadata. The deeper collections are left to
    /// EqualsResultStructural, so most unequal records are rejected before any list or array is
    /// walked.
    /// </summary>
    internal static bool EqualsResult(global::Renvato.Result left, global::Renvato.Result right, global::Microsoft.FSharp.Core.Unit unit)
    {
        // DateTime.Equals compares ticks only, so two dates with the same ticks but different Kind
        // count as equal.
        if (global::System.DateTime.Equals(left.date, right.date))
        {
            if (global::System.String.Equals(left.ChecksumValue, right.ChecksumValue))
            {
                if (left.SubmittedFlag == right.SubmittedFlag)
                {
                    if (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<global::Microsoft.FSharp.Core.FSharpOption<global::System.String>>(left.submissionError, right.submissionError))
                    {
                        if (global::System.String.Equals(left.SourceText, right.SourceText))
                        {
                            if (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<global::Microsoft.FSharp.Core.FSharpOption<global::Renvato.Notes>>(left.CustomNameValue, right.CustomNameValue))
                            {
                                if (global::System.String.Equals(left.RenvatoAppName, right.RenvatoAppName))
                                {
                                    if (left.renvatoVersion == right.renvatoVersion)
                                    {
                                        if (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<global::Microsoft.FSharp.Core.FSharpOption<global::Renvato.TestMetadata>>(left.testMetadata, right.testMetadata))
                                        {
                                            // All nine head fields matched. The answer now depends
                                            // entirely on the structural fields.
                                            return global::RecordComparers.EqualsResultStructural(left, right, default);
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
    /// Last link of the plain Stress ordering, reached from CompareStressMeasures. It compares
    /// lowFreq, sensorReadings, hostInfo and components. A positive previous is the peakFreq result
    /// handed down, and it wins immediately. The caller has already returned any negative result,
    /// so previous is 0 or positive on entry.
    /// </summary>
    internal static int CompareStressRuns(global::Renvato.Stress left, global::Renvato.Stress right, int previous, global::Microsoft.FSharp.Core.Unit unit)
    {
        // Returning a positive previous here keeps a peakFreq difference ahead of every field this
        // method checks.
        if (previous > 0)
        {
            return previous;
        }
        int lowFreqOrder;
        int leftLowFreq = left.lowFreq;
        int rightLowFreq = right.lowFreq;
        // The two-flag form yields exactly -1, 0 or 1 and cannot overflow. For example, lowFreq 3
        // against 5 gives 0 - 1 = -1, while int.MinValue against 1 gives -1 where plain
        // subtraction would wrap to a positive number.
        lowFreqOrder = (leftLowFreq > rightLowFreq ? 1 : 0) - (leftLowFreq < rightLowFreq ? 1 : 0);
        if (lowFreqOrder < 0)
        {
            return lowFreqOrder;
        }
        if (lowFreqOrder > 0)
        {
            return lowFreqOrder;
        }
        // sensorReadings and hostInfo order themselves through their own CompareTo with F#'s
        // GenericComparer. Their results are passed through with whatever magnitude they have, not
        // just -1 or 1.
        int readingsOrder = (left.sensorReadings).CompareTo(right.sensorReadings, global::Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer);
        if (readingsOrder < 0)
        {
            return readingsOrder;
        }
        if (readingsOrder > 0)
        {
            return readingsOrder;
        }
        int hostOrder = (left.hostInfo).CompareTo(right.hostInfo, global::Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer);
        if (hostOrder < 0)
        {
            return hostOrder;
        }
        if (hostOrder > 0)
        {
            return hostOrder;
        }
        // The final field decides ties outright. With F# option comparison, None sorts before
        // Some, and two Some values compare their strings.
        return global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<global::Microsoft.FSharp.Core.FSharpOption<global::System.String>>(global::Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer, left.components, right.components);
    }

    /// <summary>
    /// Fourth link of the plain Stress ordering. It compares failureTime, peakTemp, peakPower and
    /// peakFreq, then hands off to CompareStressRuns. It returns early on any difference except a
    /// positive peakFreq result.
    /// </summary>
    internal static int CompareStressMeasures(global::Renvato.Stress left, global::Renvato.Stress right, global::Microsoft.FSharp.Core.Unit unit)
    {
        // failureTime is an int option, so a record with no failure time sorts before one that has
        // any value, and two values compare numerically.
        int failureOrder = global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<global::Microsoft.FSharp.Core.FSharpOption<global::System.Int32>>(global::Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer, left.failureTime, right.failureTime);
        if (failureOrder < 0)
        {
            return failureOrder;
        }
        if (failureOrder > 0)
        {
            return failureOrder;
        }
        int peakTempOrder;
        int leftPeakTemp = left.peakTemp;
        int rightPeakTemp = right.peakTemp;
        peakTempOrder = (leftPeakTemp > rightPeakTemp ? 1 : 0) - (leftPeakTemp < rightPeakTemp ? 1 : 0);
        if (peakTempOrder < 0)
        {
            return peakTempOrder;
        }
        if (peakTempOrder > 0)
        {
            return peakTempOrder;
        }
        int peakPowerOrder;
        int leftPeakPower = left.peakPower;
        int rightPeakPower = right.peakPower;
        peakPowerOrder = (leftPeakPower > rightPeakPower ? 1 : 0) - (leftPeakPower < rightPeakPower ? 1 : 0);
        if (peakPowerOrder < 0)
        {
            return peakPowerOrder;
        }
        if (peakPowerOrder > 0)
        {
            return peakPowerOrder;
        }
        int peakFreqOrder;
        int leftPeakFreq = left.peakFreq;
        int rightPeakFreq = right.peakFreq;
        peakFreqOrder = (leftPeakFreq > rightPeakFreq ? 1 : 0) - (leftPeakFreq < rightPeakFreq ? 1 : 0);
        // Only a negative peakFreq order returns here. Zero or positive is passed on as previous,
        // and CompareStressRuns returns the positive case before touching its own fields, so the
        // field order is preserved.
        if (peakFreqOrder < 0)
        {
            return peakFreqOrder;
        }
        return global::RecordComparers.CompareStressRuns(left, right, peakFreqOrder, default);
    }

    /// <summary>
    /// Third link of the plain Stress ordering. It compares optionalTags, appName, appVersion and
    /// passed, then continues in CompareStressMeasures. Each field returns as soon as it differs,
    /// so the earlier fields outrank the later ones.
    /// </summary>
    internal static int CompareStressLabels(global::Renvato.Stress left, global::Renvato.Stress right, global::Microsoft.FSharp.Core.Unit unit)
    {
        int tagsOrder = global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<global::Microsoft.FSharp.Core.FSharpOption<global::System.String>>(global::Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer, left.optionalTags, right.optionalTags);
        if (tagsOrder < 0)
        {
            return tagsOrder;
        }
        if (tagsOrder > 0)
        {
            return tagsOrder;
        }
        // CompareOrdinal orders strings by UTF-16 code units and puts null before any non-null
        // string. It can return any negative or positive number, which is passed on unchanged.
        int appNameOrder = global::System.String.CompareOrdinal(left.appName, right.appName);
        if (appNameOrder < 0)
        {
            return appNameOrder;
        }
        if (appNameOrder > 0)
        {
            return appNameOrder;
        }
        int appVersionOrder;
        int leftAppVersion = left.appVersion;
        int rightAppVersion = right.appVersion;
        appVersionOrder = (leftAppVersion > rightAppVersion ? 1 : 0) - (leftAppVersion < rightAppVersion ? 1 : 0);
        if (appVersionOrder < 0)
        {
            return appVersionOrder;
        }
        if (appVersionOrder > 0)
        {
            return appVersionOrder;
        }
        int passedOrder;
        bool leftPassed = left.passed;
        bool rightPassed = right.passed;
        // A bool orders false before true. For example, left passed true against right false gives
        // 1 - 0 = 1.
        passedOrder = (leftPassed ? 1 : 0) - (rightPassed ? 1 : 0);
        if (passedOrder < 0)
        {
            return passedOrder;
        }
        if (passedOrder > 0)
        {
            return passedOrder;
        }
        // Reached only when tags, name, version and passed all tie.
        return global::RecordComparers.CompareStressMeasures(left, right, default);
    }

    /// <summary>
    /// Second link of the plain Stress ordering, called with the devices comparison as previous.
    /// That value is never negative here, so a positive value returns at once and zero lets
    /// checksumText, submitted, submissionError and source decide before the chain moves to
    /// CompareStressLabels.
    /// </summary>
    internal static int CompareStressText(global::Renvato.Stress left, global::Renvato.Stress right, int previous, global::Microsoft.FSharp.Core.Unit unit)
    {
        // A positive devices result from CompareStressKey takes effect here, keeping devices ahead
        // of checksumText in the ordering.
        if (previous > 0)
        {
            return previous;
        }
        int checksumOrder = global::System.String.CompareOrdinal(left.checksumText, right.checksumText);
        if (checksumOrder < 0)
        {
            return checksumOrder;
        }
        if (checksumOrder > 0)
        {
            return checksumOrder;
        }
        int submittedOrder;
        bool leftSubmitted = left.submitted;
        bool rightSubmitted = right.submitted;
        submittedOrder = (leftSubmitted ? 1 : 0) - (rightSubmitted ? 1 : 0);
        if (submittedOrder < 0)
        {
            return submittedOrder;
        }
        if (submittedOrder > 0)
        {
            return submittedOrder;
        }
        // customNameOrder holds the ordering of the submissionError options, where None sorts
        // before Some.
        int customNameOrder = global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<global::Microsoft.FSharp.Core.FSharpOption<global::System.String>>(global::Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer, left.submissionError, right.submissionError);
        if (customNameOrder < 0)
        {
            return customNameOrder;
        }
        if (customNameOrder > 0)
        {
            return customNameOrder;
        }
        // testNameOrder holds the ordinal ordering of the source strings.
        int testNameOrder = global::System.String.CompareOrdinal(left.source, right.source);
        if (testNameOrder < 0)
        {
            return testNameOrder;
        }
        if (testNameOrder > 0)
        {
            return testNameOrder;
        }
        return global::RecordComparers.CompareStressLabels(left, right, default);
    }

    /// <summary>
    /// Entry point of the plain Stress ordering. It sorts by id, timestamp, duration and devices,
    /// then by the fields in CompareStressText and the later links. A null right makes left larger.
    /// left is read directly, so callers must pass a non-null left.
    /// </summary>
    internal static int CompareStressKey(global::Renvato.Stress left, global::Renvato.Stress right, global::Microsoft.FSharp.Core.Unit unit)
    {
        // A null right returns 1 without examining any field, so non-null values sort after null.
        if (right != null)
        {
            // id is compared first, so records with distinct Guids are ordered by Guid alone and
            // no other field is read.
            int idOrder = global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<global::System.Guid>(global::Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer, left.id, right.id);
            if (idOrder < 0)
            {
                return idOrder;
            }
            if (idOrder > 0)
            {
                return idOrder;
            }
            // DateTime.Compare uses ticks only, consistent with the tick-based equality used for
            // dates elsewhere.
            int timestampOrder = global::System.DateTime.Compare(left.timestamp, right.timestamp);
            if (timestampOrder < 0)
            {
                return timestampOrder;
            }
            if (timestampOrder > 0)
            {
                return timestampOrder;
            }
            int durationOrder;
            int leftDuration = left.duration;
            int rightDuration = right.duration;
            durationOrder = (leftDuration > rightDuration ? 1 : 0) - (leftDuration < rightDuration ? 1 : 0);
            if (durationOrder < 0)
            {
                return durationOrder;
            }
            if (durationOrder > 0)
            {
                return durationOrder;
            }
            // sourceOrder holds the ordinal ordering of the devices strings. Only a negative value
            // returns here, because zero and positive values travel on as previous.
            int sourceOrder = global::System.String.CompareOrdinal(left.devices, right.devices);
            if (sourceOrder < 0)
            {
                return sourceOrder;
            }
            // CompareStressText returns a positive sourceOrder unchanged and continues the chain
            // when it is zero.
            return global::RecordComparers.CompareStressText(left, right, sourceOrder, default);
        }
        // Reached only for a null right.
        return 1;
    }

    /// <summary>
    /// Same as CompareStressRuns, except that sensorReadings, hostInfo and components are compared
    /// with the caller's IComparer instead of GenericComparer. previous carries the peakFreq result
    /// and is 0 or positive on entry.
    /// </summary>
    internal static int CompareStressRunsWith(global::System.Collections.IComparer comparer, global::Renvato.Stress left, global::Renvato.Stress right, int previous, global::Microsoft.FSharp.Core.Unit unit)
    {
        if (previous > 0)
        {
            return previous;
        }
        int lowFreqOrder;
        int leftLowFreq = left.lowFreq;
        int rightLowFreq = right.lowFreq;
        lowFreqOrder = (leftLowFreq > rightLowFreq ? 1 : 0) - (leftLowFreq < rightLowFreq ? 1 : 0);
        if (lowFreqOrder < 0)
        {
            return lowFreqOrder;
        }
        if (lowFreqOrder > 0)
        {
            return lowFreqOrder;
        }
        // The supplied comparer is handed down into the nested comparisons, so a custom comparer
        // affects how readings and host info order.
        int readingsOrder = (left.sensorReadings).CompareTo(right.sensorReadings, comparer);
        if (readingsOrder < 0)
        {
            return readingsOrder;
        }
        if (readingsOrder > 0)
        {
            return readingsOrder;
        }
        int hostOrder = (left.hostInfo).CompareTo(right.hostInfo, comparer);
        if (hostOrder < 0)
        {
            return hostOrder;
        }
        if (hostOrder > 0)
        {
            return hostOrder;
        }
        // components is compared with the caller's comparer, so a comparer with different string
        // rules can change the final tie-break.
        return global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<global::Microsoft.FSharp.Core.FSharpOption<global::System.String>>(comparer, left.components, right.components);
    }

    /// <summary>
    /// Comparer-aware counterpart of CompareStressMeasures. failureTime goes through the caller's
    /// IComparer. The three int fields use the overflow-free sign form, which ignores the comparer.
    /// </summary>
    internal static int CompareStressMeasuresWith(global::System.Collections.IComparer comparer, global::Renvato.Stress left, global::Renvato.Stress right, global::Microsoft.FSharp.Core.Unit unit)
    {
        int failureOrder = global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<global::Microsoft.FSharp.Core.FSharpOption<global::System.Int32>>(comparer, left.failureTime, right.failureTime);
        if (failureOrder < 0)
        {
            return failureOrder;
        }
        if (failureOrder > 0)
        {
            return failureOrder;
        }
        int peakTempOrder;
        int leftPeakTemp = left.peakTemp;
        int rightPeakTemp = right.peakTemp;
        peakTempOrder = (leftPeakTemp > rightPeakTemp ? 1 : 0) - (leftPeakTemp < rightPeakTemp ? 1 : 0);
        if (peakTempOrder < 0)
        {
            return peakTempOrder;
        }
        if (peakTempOrder > 0)
        {
            return peakTempOrder;
        }
        int peakPowerOrder;
        int leftPeakPower = left.peakPower;
        int rightPeakPower = right.peakPower;
        peakPowerOrder = (leftPeakPower > rightPeakPower ? 1 : 0) - (leftPeakPower < rightPeakPower ? 1 : 0);
        if (peakPowerOrder < 0)
        {
            return peakPowerOrder;
        }
        if (peakPowerOrder > 0)
        {
            return peakPowerOrder;
        }
        int peakFreqOrder;
        int leftPeakFreq = left.peakFreq;
        int rightPeakFreq = right.peakFreq;
        peakFreqOrder = (leftPeakFreq > rightPeakFreq ? 1 : 0) - (leftPeakFreq < rightPeakFreq ? 1 : 0);
        if (peakFreqOrder < 0)
        {
            return peakFreqOrder;
        }
        // peakFreqOrder is 0 or positive here and becomes previous for the last link.
        return global::RecordComparers.CompareStressRunsWith(comparer, left, right, peakFreqOrder, unit);
    }

    /// <summary>
    /// Comparer-aware counterpart of CompareStressLabels. Only optionalTags goes through the
    /// caller's IComparer. appName, appVersion and passed are compared the same way as in the plain
    /// chain.
    /// </summary>
    internal static int CompareStressLabelsWith(global::System.Collections.IComparer comparer, global::Renvato.Stress left, global::Renvato.Stress right, global::Microsoft.FSharp.Core.Unit unit)
    {
        int tagsOrder = global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<global::Microsoft.FSharp.Core.FSharpOption<global::System.String>>(comparer, left.optionalTags, right.optionalTags);
        if (tagsOrder < 0)
        {
            return tagsOrder;
        }
        if (tagsOrder > 0)
        {
            return tagsOrder;
        }
        // String fields stay ordinal even in the With chain, so a culture-aware comparer passed in
        // does not affect appName.
        int appNameOrder = global::System.String.CompareOrdinal(left.appName, right.appName);
        if (appNameOrder < 0)
        {
            return appNameOrder;
        }
        if (appNameOrder > 0)
        {
            return appNameOrder;
        }
        int appVersionOrder;
        int leftAppVersion = left.appVersion;
        int rightAppVersion = right.appVersion;
        appVersionOrder = (leftAppVersion > rightAppVersion ? 1 : 0) - (leftAppVersion < rightAppVersion ? 1 : 0);
        if (appVersionOrder < 0)
        {
            return appVersionOrder;
        }
        if (appVersionOrder > 0)
        {
            return appVersionOrder;
        }
        int passedOrder;
        bool leftPassed = left.passed;
        bool rightPassed = right.passed;
        passedOrder = (leftPassed ? 1 : 0) - (rightPassed ? 1 : 0);
        if (passedOrder < 0)
        {
            return passedOrder;
        }
        if (passedOrder > 0)
        {
            return passedOrder;
        }
        return global::RecordComparers.CompareStressMeasuresWith(comparer, left, right, default);
    }

    /// <summary>
    /// Comparer-aware counterpart of CompareStressText. previous is the devices ordering, never
    /// negative on entry. Only submissionError uses the supplied comparer, while checksumText and
    /// source remain ordinal.
    /// </summary>
    internal static int CompareStressTextWith(global::System.Collections.IComparer comparer, global::Renvato.Stress left, global::Renvato.Stress right, int previous, global::Microsoft.FSharp.Core.Unit unit)
    {
        if (previous > 0)
        {
            return previous;
        }
        int checksumOrder = global::System.String.CompareOrdinal(left.checksumText, right.checksumText);
        if (checksumOrder < 0)
        {
            return checksumOrder;
        }
        if (checksumOrder > 0)
        {
            return checksumOrder;
        }
        int submittedOrder;
        bool leftSubmitted = left.submitted;
        bool rightSubmitted = right.submitted;
        submittedOrder = (leftSubmitted ? 1 : 0) - (rightSubmitted ? 1 : 0);
        if (submittedOrder < 0)
        {
            return submittedOrder;
        }
        if (submittedOrder > 0)
        {
            return submittedOrder;
        }
        int customNameOrder = global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<global::Microsoft.FSharp.Core.FSharpOption<global::System.String>>(comparer, left.submissionError, right.submissionError);
        if (customNameOrder < 0)
        {
            return customNameOrder;
        }
        if (customNameOrder > 0)
        {
            return customNameOrder;
        }
        int testNameOrder = global::System.String.CompareOrdinal(left.source, right.source);
        if (testNameOrder < 0)
        {
            return testNameOrder;
        }
        if (testNameOrder > 0)
        {
            return testNameOrder;
        }
        return global::RecordComparers.CompareStressLabelsWith(comparer, left, right, default);
    }

    /// <summary>
    /// Comparer-aware entry point of the Stress ordering. The null test is made on other, cast to
    /// Stress, and the field comparisons then read left and right. A non-null other must therefore
    /// be a Stress, or the cast throws InvalidCastException.
    /// </summary>
    internal static int CompareStressKeyWith(global::System.Collections.IComparer comparer, global::Renvato.Stress left, object other, global::Renvato.Stress right, global::Microsoft.FSharp.Core.Unit unit)
    {
        // A null other returns 1, the same result CompareStressKey gives for a null right.
        if ((global::Renvato.Stress)other != null)
        {
            // The Guid id is ordered through the caller's comparer. timestamp, duration and
            // devices below use fixed DateTime, int and ordinal rules.
            int idOrder = global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<global::System.Guid>(comparer, left.id, right.id);
            if (idOrder < 0)
            {
                return idOrder;
            }
            if (idOrder > 0)
            {
                return idOrder;
            }
            int timestampOrder = global::System.DateTime.Compare(left.timestamp, right.timestamp);
            if (timestampOrder < 0)
            {
                return timestampOrder;
            }
            if (timestampOrder > 0)
            {
                return timestampOrder;
            }
            int durationOrder;
            int leftDuration = left.duration;
            int rightDuration = right.duration;
            durationOrder = (leftDuration > rightDuration ? 1 : 0) - (leftDuration < rightDuration ? 1 : 0);
            if (durationOrder < 0)
            {
                return durationOrder;
            }
            if (durationOrder > 0)
            {
                return durationOrder;
            }
            int sourceOrder = global::System.String.CompareOrdinal(left.devices, right.devices);
            if (sourceOrder < 0)
            {
                return sourceOrder;
            }
            // The same hand-off as the plain chain, but continuing through the With variants so
            // the comparer reaches every nested field.
            return global::RecordComparers.CompareStressTextWith(comparer, left, right, sourceOrder, default);
        }
        return 1;
    }

    /// <summary>
    /// Folds the twenty Stress fields into an int using the same shift-and-add step as HashResult.
    /// The fields go in exactly the reverse of the ordering chain, from components back to id.
    /// Strings are null-safe and use their own GetHashCode. Option and nested values use the
    /// caller's comparer.
    /// </summary>
    internal static int HashStress(global::System.Collections.IEqualityComparer comparer, global::Renvato.Stress stress, global::Microsoft.FSharp.Core.Unit unit)
    {
        int hash = 0;
        // With hash starting at 0, this first step is just the constant plus the components
        // option's hash.
        hash = (-1640531527 + (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<global::Microsoft.FSharp.Core.FSharpOption<global::System.String>>(comparer, stress.components) + (hash << 6) + (hash >> 2)));
        hash = (-1640531527 + (stress.hostInfo.GetHashCode(comparer) + (hash << 6) + (hash >> 2)));
        hash = (-1640531527 + (stress.sensorReadings.GetHashCode(comparer) + (hash << 6) + (hash >> 2)));
        hash = (-1640531527 + (stress.lowFreq + (hash << 6) + (hash >> 2)));
        hash = (-1640531527 + (stress.peakFreq + (hash << 6) + (hash >> 2)));
        hash = (-1640531527 + (stress.peakPower + (hash << 6) + (hash >> 2)));
        hash = (-1640531527 + (stress.peakTemp + (hash << 6) + (hash >> 2)));
        hash = (-1640531527 + (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<global::Microsoft.FSharp.Core.FSharpOption<global::System.Int32>>(comparer, stress.failureTime) + (hash << 6) + (hash >> 2)));
        hash = (-1640531527 + ((stress.passed ? 1 : 0) + (hash << 6) + (hash >> 2)));
        hash = (-1640531527 + (stress.appVersion + (hash << 6) + (hash >> 2)));
        // appName, source, checksumText and devices each add 0 when null. This keeps the hash
        // consistent with static String.Equals, which treats two nulls as equal.
        hash = (-1640531527 + ((((object)stress.appName != null) ? stress.appName.GetHashCode() : 0) + (hash << 6) + (hash >> 2)));
        hash = (-1640531527 + (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<global::Microsoft.FSharp.Core.FSharpOption<global::System.String>>(comparer, stress.optionalTags) + (hash << 6) + (hash >> 2)));
        hash = (-1640531527 + ((((object)stress.source != null) ? stress.source.GetHashCode() : 0) + (hash << 6) + (hash >> 2)));
        hash = (-1640531527 + (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<global::Microsoft.FSharp.Core.FSharpOption<global::System.String>>(comparer, stress.submissionError) + (hash << 6) + (hash >> 2)));
        hash = (-1640531527 + ((stress.submitted ? 1 : 0) + (hash << 6) + (hash >> 2)));
        hash = (-1640531527 + ((((object)stress.checksumText != null) ? stress.checksumText.GetHashCode() : 0) + (hash << 6) + (hash >> 2)));
        hash = (-1640531527 + ((((object)stress.devices != null) ? stress.devices.GetHashCode() : 0) + (hash << 6) + (hash >> 2)));
        hash = (-1640531527 + (stress.duration + (hash << 6) + (hash >> 2)));
        hash = (-1640531527 + (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<global::System.DateTime>(comparer, stress.timestamp) + (hash << 6) + (hash >> 2)));
        hash = (-1640531527 + (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<global::System.Guid>(comparer, stress.id) + (hash << 6) + (hash >> 2)));
        // The result has no fixed range and may be any int, including negative values.
        return hash;
    }

    /// <summary>
    /// Second half of comparer-based Stress equality, reached from EqualsStressLabels. It checks
    /// failureTime, the four int measures, sensorReadings, hostInfo and components, returning false
    /// at the first mismatch. The field order matches the measures and runs part of the ordering
    /// chain.
    /// </summary>
    internal static bool EqualsStressMeasures(global::Renvato.Stress left, global::Renvato.Stress right, global::System.Collections.IEqualityComparer comparer, global::Microsoft.FSharp.Core.Unit unit)
    {
        if (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<global::Microsoft.FSharp.Core.FSharpOption<global::System.Int32>>(comparer, left.failureTime, right.failureTime))
        {
            if (left.peakTemp == right.peakTemp)
            {
                if (left.peakPower == right.peakPower)
                {
                    if (left.peakFreq == right.peakFreq)
                    {
                        if (left.lowFreq == right.lowFreq)
                        {
                            // sensorReadings and hostInfo use their own Equals(other, comparer),
                            // so the comparer decides equality of their contents.
                            if ((left.sensorReadings).Equals(right.sensorReadings, comparer))
                            {
                                if ((left.hostInfo).Equals(right.hostInfo, comparer))
                                {
                                    // components decides the result only when every other measure
                                    // has matched.
                                    return global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<global::Microsoft.FSharp.Core.FSharpOption<global::System.String>>(comparer, left.components, right.components);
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
    /// First half of comparer-based Stress equality. It checks devices, checksumText, submitted,
    /// submissionError, source, optionalTags, appName, appVersion and passed, then continues in
    /// EqualsStressMeasures. id, timestamp and duration are not examined in this chain.
    /// </summary>
    internal static bool EqualsStressLabels(global::Renvato.Stress left, global::Renvato.Stress right, global::System.Collections.IEqualityComparer comparer, global::Microsoft.FSharp.Core.Unit unit)
    {
        // Strings use static ordinal String.Equals, where null equals only null. The comparer is
        // used only for the option fields below.
        if (global::System.String.Equals(left.devices, right.devices))
        {
            if (global::System.String.Equals(left.checksumText, right.checksumText))
            {
                if (left.submitted == right.submitted)
                {
                    if (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<global::Microsoft.FSharp.Core.FSharpOption<global::System.String>>(comparer, left.submissionError, right.submissionError))
                    {
                        if (global::System.String.Equals(left.source, right.source))
                        {
                            if (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<global::Microsoft.FSharp.Core.FSharpOption<global::System.String>>(comparer, left.optionalTags, right.optionalTags))
                            {
                                if (global::System.String.Equals(left.appName, right.appName))
                                {
                                    if (left.appVersion == right.appVersion)
                                    {
                                        if (left.passed == right.passed)
                                        {
                                            // Every label field has matched, so the measures
                                            // decide the result.
                                            return global::RecordComparers.EqualsStressMeasures(left, right, comparer, default);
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
}
