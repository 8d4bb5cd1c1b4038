/*
 * Orders, hashes and tests equality of NetworkTest records through chains of static helpers, each
 * handling a slice of the fields and handing the rest to the next one. Ordering runs from
 * CompareNetworkTests into CompareNetworkTestsTail and on to CompareNetworkTestRatesWithComparer,
 * passing the last field's result forward as previous. The hash folds the record's fields into one
 * int accumulator in a fixed order. Equality has two chains: EqualsIdentityFields,
 * EqualsMetricFields and EqualsSensorFields take an IEqualityComparer, while
 * EqualsNetworkTestsStrict, EqualsMetricFieldsStrict and EqualsSensorFieldsStrict use F#
 * equivalence-relation equality; every stage returns false at the first field that differs.
 */
#nullable disable

using System;
using System.Collections;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;
using Renvato;
using SensorData = Renvato.TestTypes.SensorData;
using SystemInfo = Renvato.InfoTypes.SystemInfo;

internal static partial class RecordComparers {
    /// <summary>
    /// Second ordering stage. previous is the SourceName result from CompareNetworkTests, which is
    /// zero or positive because negative results return there; a positive value is returned
    /// unchanged and zero goes on to TagValues, AppName, renvatoVersion and RawOutput. A negative
    /// previous would be ignored and comparison would carry on, so a caller must return negatives
    /// itself. The Unit argument is not read, and the callers shown pass null for it.
    /// </summary>
    internal static int CompareNetworkTestsTail(
        IComparer comp,
        NetworkTest left,
        NetworkTest right,
        int previous,
        Unit unit
    ) {
        if (previous > 0) {
            return previous;
        }
        // TagValues is an F# option, so it is ordered by F# generic comparison with comp rather
        // than by string rules; a None is a null reference and orders before any Some.
        int tagComparison =
            LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<
                FSharpOption<string>
            >(comp, left.TagValues, right.TagValues);
        // Both branches return the same value: any nonzero result decides the order, and only 0
        // falls through to the next field. The same pattern repeats for each field below.
        if (tagComparison < 0) {
            return tagComparison;
        }
        else if (tagComparison > 0) {
            return tagComparison;
        }
        // CompareOrdinal compares UTF-16 code units with no culture rules and orders null before
        // any string. It can return any negative or positive int, not only -1 or 1, which is why
        // every check here tests the sign rather than a value.
        int result = string.CompareOrdinal(left.AppName, right.AppName);
        if (result < 0) {
            return result;
        }
        else if (result > 0) {
            return result;
        }
        int result_1;
        int y = left.renvatoVersion;
        int y_1 = right.renvatoVersion;
        // Takes the sign of the difference without subtracting: 3 against 7 gives 0 - 1 = -1, 7
        // against 3 gives 1 - 0 = 1, and equal values give 0. A plain y - y_1 could overflow;
        // int.MinValue against 1 would wrap to a positive number and flip the order.
        result_1 = ((y > y_1) ? 1 : 0) - ((y < y_1) ? 1 : 0);
        if (result_1 < 0) {
            return result_1;
        }
        else if (result_1 > 0) {
            return result_1;
        }
        result_1 = string.CompareOrdinal(left.RawOutput, right.RawOutput);
        // Only a negative RawOutput result returns here. Zero or positive is passed on as the
        // fourth argument of CompareNetworkTestRatesWithComparer, together with comp and both
        // records, so that method decides the positive case.
        if (result_1 < 0) {
            return result_1;
        }
        return CompareNetworkTestRatesWithComparer(comp, left, right, result_1, null);
    }

    /// <summary>
    /// Ordering entry point, taking comp for the option fields. Records are ordered by
    /// TestTypeList, then ChecksumText, SubmittedFlag, SubmitFailure and SourceName, and ties
    /// continue in CompareNetworkTestsTail. The first field with a nonzero result decides, and
    /// later fields are not read.
    /// </summary>
    internal static int
    CompareNetworkTests(IComparer comp, NetworkTest left, NetworkTest right, Unit unit) {
        int result = string.CompareOrdinal(left.TestTypeList, right.TestTypeList);
        if (result < 0) {
            return result;
        }
        else if (result > 0) {
            return result;
        }
        int result_1 = string.CompareOrdinal(left.ChecksumText, right.ChecksumText);
        if (result_1 < 0) {
            return result_1;
        }
        else if (result_1 > 0) {
            return result_1;
        }
        int result_2;
        bool y = left.SubmittedFlag;
        bool y_1 = right.SubmittedFlag;
        // false counts as 0 and true as 1, so a record with SubmittedFlag false sorts first: false
        // against true gives 0 - 1 = -1.
        result_2 = (y ? 1 : 0) - (y_1 ? 1 : 0);
        if (result_2 < 0) {
            return result_2;
        }
        else if (result_2 > 0) {
            return result_2;
        }
        // SubmitFailure is an option compared through comp; two None values give 0 and move on to
        // SourceName.
        int failureComparison =
            LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<
                FSharpOption<string>
            >(comp, left.SubmitFailure, right.SubmitFailure);
        if (failureComparison < 0) {
            return failureComparison;
        }
        else if (failureComparison > 0) {
            return failureComparison;
        }
        result_2 = string.CompareOrdinal(left.SourceName, right.SourceName);
        // Only the negative case returns here. A zero or positive SourceName result goes to
        // CompareNetworkTestsTail as previous, and that method's first check returns the positive
        // case. Removing either check would drop positive SourceName results or let a negative one
        // be overridden by later fields.
        if (result_2 < 0) {
            return result_2;
        }
        return CompareNetworkTestsTail(comp, left, right, result_2, null);
    }

    /// <summary>
    /// Hashes a record by folding its fields into num, from sensorData through to TestTypeList,
    /// RecordedAt and id. Each step is num = -1640531527 + (fieldHash + ((num &lt;&lt; 6) + (num
    /// &gt;&gt; 2))), so the result depends on field order, and reordering or adding a field
    /// changes every hash. Options, the sensor list and SystemDetails are hashed through comp;
    /// string fields use string.GetHashCode directly and ignore comp; renvatoVersion and
    /// SubmittedFlag are added as ints.
    /// </summary>
    internal static int GetNetworkTestHashCode(IEqualityComparer comp, NetworkTest network, Unit unit) {
        // num starts at 0, so the first step reduces to -1640531527 plus the sensorData hash; a
        // list hash of 5 gives -1640531522.
        int num = 0;
        num = -1640531527 + (network.sensorData.GetHashCode(comp) + ((num << 6) + (num >> 2)));
        // For example, if num were 8 before a step, (8 << 6) + (8 >> 2) = 512 + 2 = 514 is added
        // to the field hash before the constant. >> on an int is an arithmetic shift, so a
        // negative num stays negative, and in C#'s default unchecked context the sums wrap instead
        // of throwing.
        num =
            -1640531527
            + (
                LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<
                    FSharpOption<string>
                >(comp, network.ErrorText) + ((num << 6) + (num >> 2))
            );
        int num2 = -1640531527;
        int stringDotGetHashCode;
        string text = network.StatusText;
        // A null string contributes 0 instead of throwing. This null check is repeated for each
        // string field below, and none of them use comp, so a custom comparer cannot change string
        // hashes.
        if (text is null) {
            stringDotGetHashCode = 0;
        }
        else {
            stringDotGetHashCode = text.GetHashCode();
        }
        num = num2 + (stringDotGetHashCode + ((num << 6) + (num >> 2)));
        // SystemDetails uses its comparer-taking GetHashCode, which pairs with the comparer-taking
        // Equals that EqualsSensorFields calls on it.
        num = -1640531527 + (network.SystemDetails.GetHashCode(comp) + ((num << 6) + (num >> 2)));
        // Option fields go through GenericHashWithComparerIntrinsic, which accepts a None option,
        // a null reference, without throwing.
        num =
            -1640531527
            + (
                LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<
                    FSharpOption<int>
                >(comp, network.QualityRating) + ((num << 6) + (num >> 2))
            );
        num =
            -1640531527
            + (
                LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<
                    FSharpOption<bool>
                >(comp, network.TargetReached) + ((num << 6) + (num >> 2))
            );
        num =
            -1640531527
            + (
                LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<
                    FSharpOption<int>
                >(comp, network.TraceRounds) + ((num << 6) + (num >> 2))
            );
        num =
            -1640531527
            + (
                LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<
                    FSharpOption<string>
                >(comp, network.TraceTarget) + ((num << 6) + (num >> 2))
            );
        num =
            -1640531527
            + (
                LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<
                    FSharpOption<double>
                >(comp, network.PacketLoss) + ((num << 6) + (num >> 2))
            );
        num =
            -1640531527
            + (
                LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<
                    FSharpOption<int>
                >(comp, network.ReceivedPackets) + ((num << 6) + (num >> 2))
            );
        num =
            -1640531527
            + (
                LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<
                    FSharpOption<int>
                >(comp, network.SentPackets) + ((num << 6) + (num >> 2))
            );
        num =
            -1640531527
            + (
                LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<
                    FSharpOption<double>
                >(comp, network.LatencyDeviation) + ((num << 6) + (num >> 2))
            );
        num =
            -1640531527
            + (
                LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<
                    FSharpOption<double>
                >(comp, network.MaxLatency) + ((num << 6) + (num >> 2))
            );
        num =
            -1640531527
            + (
                LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<
                    FSharpOption<double>
                >(comp, network.MinLatency) + ((num << 6) + (num >> 2))
            );
        num =
            -1640531527
            + (
                LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<
                    FSharpOption<double>
                >(comp, network.UploadRate) + ((num << 6) + (num >> 2))
            );
        num =
            -1640531527
            + (
                LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<
                    FSharpOption<double>
                >(comp, network.DownloadRate) + ((num << 6) + (num >> 2))
            );
        num =
            -1640531527
            + (
                LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<
                    FSharpOption<double>
                >(comp, network.MedianLatency) + ((num << 6) + (num >> 2))
            );
        num =
            -1640531527
            + (
                LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<
                    FSharpOption<double>
                >(comp, network.MeanLatency) + ((num << 6) + (num >> 2))
            );
        int num3 = -1640531527;
        text = network.RawOutput;
        int genericHashSafe;
        if (text is null) {
            genericHashSafe = 0;
        }
        else {
            genericHashSafe = text.GetHashCode();
        }
        num = num3 + (genericHashSafe + ((num << 6) + (num >> 2)));
        // renvatoVersion serves as its own hash value; version 2 adds 2 before the shifted
        // accumulator is added.
        num = -1640531527 + (network.renvatoVersion + ((num << 6) + (num >> 2)));
        int num4 = -1640531527;
        text = network.AppName;
        int genericHashSafe_1;
        if (text is null) {
            genericHashSafe_1 = 0;
        }
        else {
            genericHashSafe_1 = text.GetHashCode();
        }
        num = num4 + (genericHashSafe_1 + ((num << 6) + (num >> 2)));
        num =
            -1640531527
            + (
                LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<
                    FSharpOption<string>
                >(comp, network.TagValues) + ((num << 6) + (num >> 2))
            );
        int num5 = -1640531527;
        text = network.SourceName;
        int genericHashSafe_2;
        if (text is null) {
            genericHashSafe_2 = 0;
        }
        else {
            genericHashSafe_2 = text.GetHashCode();
        }
        num = num5 + (genericHashSafe_2 + ((num << 6) + (num >> 2)));
        num =
            -1640531527
            + (
                LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<
                    FSharpOption<string>
                >(comp, network.SubmitFailure) + ((num << 6) + (num >> 2))
            );
        // SubmittedFlag adds 1 for true and 0 for false.
        num = -1640531527 + ((network.SubmittedFlag ? 1 : 0) + ((num << 6) + (num >> 2)));
        int num6 = -1640531527;
        text = network.ChecksumText;
        int genericHashSafe_3;
        if (text is null) {
            genericHashSafe_3 = 0;
        }
        else {
            genericHashSafe_3 = text.GetHashCode();
        }
        num = num6 + (genericHashSafe_3 + ((num << 6) + (num >> 2)));
        int num7 = -1640531527;
        text = network.TestTypeList;
        int genericHashSafe_4;
        if (text is null) {
            genericHashSafe_4 = 0;
        }
        else {
            genericHashSafe_4 = text.GetHashCode();
        }
        num = num7 + (genericHashSafe_4 + ((num << 6) + (num >> 2)));
        // RecordedAt and Id go into the hash here. The comparer-based equality methods below never
        // check them, but NetworkTest.Equals(NetworkTest, IEqualityComparer) checks them, with
        // TestTypeList, ChecksumText and SubmittedFlag, before it calls into those methods, so
        // records that are equal under it hash the same.
        num =
            -1640531527
            + (
                LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<
                    DateTime
                >(comp, network.RecordedAt) + ((num << 6) + (num >> 2))
            );
        num =
            -1640531527
            + (
                LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<
                    Guid
                >(comp, network.id) + ((num << 6) + (num >> 2))
            );
        // num is returned as it stands after the last step, with no final mixing. Every field
        // folded in above must also be checked for equality, in these chains or in
        // NetworkTest.Equals, or two records counted equal could get different hashes; a field may
        // be compared without being hashed, but not the reverse.
        return num;
    }

    /// <summary>
    /// Last stage of the comparer-based equality, reached from EqualsMetricFields once the rate,
    /// latency and packet fields match. It checks TraceTarget, TraceRounds, TargetReached,
    /// QualityRating, SystemDetails, StatusText and ErrorText in that order. The sensor list
    /// comparison becomes the overall result, so the list is walked only when every earlier field
    /// matched.
    /// </summary>
    internal static bool EqualsSensorFields(NetworkTest left, NetworkTest right, IEqualityComparer comp, Unit unit) {
        if (
            LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<
                FSharpOption<string>
            >(comp, left.TraceTarget, right.TraceTarget)
        ) {
            if (
                LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<
                    FSharpOption<int>
                >(comp, left.TraceRounds, right.TraceRounds)
            ) {
                if (
                    LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<
                        FSharpOption<bool>
                    >(comp, left.TargetReached, right.TargetReached)
                ) {
                    if (
                        LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<
                            FSharpOption<int>
                        >(comp, left.QualityRating, right.QualityRating)
                    ) {
                        SystemInfo leftDetails = left.SystemDetails;
                        SystemInfo rightDetails = right.SystemDetails;
                        // The comparer-taking Equals overload is used here and on the sensor list
                        // at the end, so comp also governs nested fields and list elements.
                        if (leftDetails.Equals(rightDetails, comp)) {
                            // StatusText uses string.Equals, an ordinal comparison in which two
                            // nulls are equal and null never equals a string. comp plays no part,
                            // which matches the plain GetHashCode used for strings in the hash.
                            if (
                                string.Equals(left.StatusText, right.StatusText)
                            ) {
                                if (
                                    LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<
                                        FSharpOption<string>
                                    >(comp, left.ErrorText, right.ErrorText)
                                ) {
                                    FSharpList<SensorData> leftSensors = left.sensorData;
                                    FSharpList<SensorData> rightSensors = right.sensorData;
                                    return leftSensors.Equals(rightSensors, comp);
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
                return false;
            }
        }
        else {
            return false;
        }
    }

    /// <summary>
    /// Middle stage of the comparer-based equality, reached from EqualsIdentityFields. It checks
    /// DownloadRate, UploadRate, MinLatency, MaxLatency, LatencyDeviation, SentPackets,
    /// ReceivedPackets and PacketLoss through comp, then defers to EqualsSensorFields. Whether a
    /// NaN inside a double option equals another NaN depends on comp: F#'s equivalence-relation
    /// comparer says yes, and its partial-equivalence one says no.
    /// </summary>
    internal static bool EqualsMetricFields(
        NetworkTest left,
        NetworkTest right,
        IEqualityComparer comp,
        Unit unit
    ) {
        if (
            LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<
                FSharpOption<double>
            >(comp, left.DownloadRate, right.DownloadRate)
        ) {
            if (
                LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<
                    FSharpOption<double>
                >(comp, left.UploadRate, right.UploadRate)
            ) {
                if (
                    LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<
                        FSharpOption<double>
                    >(comp, left.MinLatency, right.MinLatency)
                ) {
                    if (
                        LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<
                            FSharpOption<double>
                        >(
                            comp,
                            left.MaxLatency,
                            right.MaxLatency
                        )
                    ) {
                        if (
                            LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<
                                FSharpOption<double>
                            >(
                                comp,
                                left.LatencyDeviation,
                                right.LatencyDeviation
                            )
                        ) {
                            if (
                                LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<
                                    FSharpOption<int>
                                >(
                                    comp,
                                    left.SentPackets,
                                    right.SentPackets
                                )
                            ) {
                                if (
                                    LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<
                                        FSharpOption<int>
                                    >(
                                        comp,
                                        left.ReceivedPackets,
                                        right.ReceivedPackets
                                    )
                                ) {
                                    if (
                                        LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<
                                            FSharpOption<
                                                double
                                            >
                                        >(
                                            comp,
                                            left.PacketLoss,
                                            right.PacketLoss
                                        )
                                    ) {
                                        // Reached only when all eight metric fields matched; its
                                        // result is returned unchanged.
                                        return EqualsSensorFields(
                                            left,
                                            right,
                                            comp,
                                            null
                                        );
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

    /// <summary>
    /// Entry point of the comparer-based equality. It starts with the identity and connection
    /// fields, then the mean and median latencies, then the metric and sensor stages. TestId,
    /// ChecksumText, SubmittedFlag, RecordedAt and Id are never checked in this chain; its caller,
    /// NetworkTest.Equals(NetworkTest, IEqualityComparer), checks them first.
    /// </summary>
    internal static bool EqualsIdentityFields(
        NetworkTest left,
        NetworkTest right,
        IEqualityComparer comp,
        Unit unit
    ) {
        if (
            LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<
                FSharpOption<string>
            >(comp, left.SubmitFailure, right.SubmitFailure)
        ) {
            // SourceName, AppName and RawOutput use ordinal string.Equals, so comp does not affect
            // them even though it governs the option fields.
            if (
                string.Equals(left.SourceName, right.SourceName)
            ) {
                if (
                    LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<
                        FSharpOption<string>
                    >(comp, left.TagValues, right.TagValues)
                ) {
                    if (
                        string.Equals(left.AppName, right.AppName)
                    ) {
                        // renvatoVersion is a plain int, compared with == rather than through
                        // comp.
                        if (left.renvatoVersion == right.renvatoVersion) {
                            if (
                                string.Equals(
                                    left.RawOutput,
                                    right.RawOutput
                                )
                            ) {
                                // MeanLatency and MedianLatency are checked here, ahead of the
                                // other latency fields in EqualsMetricFields, while
                                // EqualsMetricFieldsStrict groups them with the rates instead.
                                if (
                                    LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<
                                        FSharpOption<double>
                                    >(
                                        comp,
                                        left.MeanLatency,
                                        right.MeanLatency
                                    )
                                ) {
                                    if (
                                        LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<
                                            FSharpOption<double>
                                        >(
                                            comp,
                                            left.MedianLatency,
                                            right.MedianLatency
                                        )
                                    ) {
                                        return EqualsMetricFields(
                                            left,
                                            right,
                                            comp,
                                            null
                                        );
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

    /// <summary>
    /// Last stage of the comparer-free equality, reached from EqualsMetricFieldsStrict. It starts
    /// with ReceivedPackets and PacketLoss, which the comparer chain checks in its metric stage,
    /// then follows the same field order as EqualsSensorFields. GenericEqualityERIntrinsic uses F#
    /// equivalence-relation equality, so a NaN in a PacketLoss option equals another NaN here, and
    /// two None options are equal.
    /// </summary>
    internal static bool EqualsSensorFieldsStrict(
        NetworkTest left,
        NetworkTest right,
        Unit unit
    ) {
        if (
            LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<int>>(
                left.ReceivedPackets,
                right.ReceivedPackets
            )
        ) {
            if (
                LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<double>>(
                    left.PacketLoss,
                    right.PacketLoss
                )
            ) {
                if (
                    LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<
                        FSharpOption<string>
                    >(left.TraceTarget, right.TraceTarget)
                ) {
                    if (
                        LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<int>>(
                            left.TraceRounds,
                            right.TraceRounds
                        )
                    ) {
                        if (
                            LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<
                                FSharpOption<bool>
                            >(
                                left.TargetReached,
                                right.TargetReached
                            )
                        ) {
                            if (
                                LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<
                                    FSharpOption<int>
                                >(left.QualityRating, right.QualityRating)
                            ) {
                                // The one-argument Equals is used here, not the comparer-taking
                                // overload that EqualsSensorFields calls, so nested fields follow
                                // SystemInfo's own equality.
                                if (
                                    left.SystemDetails.Equals(right.SystemDetails)
                                ) {
                                    if (
                                        string.Equals(
                                            left.StatusText,
                                            right.StatusText
                                        )
                                    ) {
                                        if (
                                            LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<
                                                FSharpOption<string>
                                            >(
                                                left.ErrorText,
                                                right.ErrorText
                                            )
                                        ) {
                                            // The sensor list is compared last, element by element
                                            // with ER equality, and this comparison's result is
                                            // the result of the whole strict chain.
                                            return LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<
                                                FSharpList<SensorData>
                                            >(
                                                left.sensorData,
                                                right.sensorData
                                            );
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

    /// <summary>
    /// Middle stage of the comparer-free chain. It checks RawOutput, MeanLatency, MedianLatency,
    /// the two rates, MinLatency, MaxLatency, LatencyDeviation and SentPackets, then calls
    /// EqualsSensorFieldsStrict. The grouping differs from EqualsMetricFields, so to see whether
    /// both chains cover the same fields, compare them as whole sequences rather than stage by
    /// stage.
    /// </summary>
    internal static bool EqualsMetricFieldsStrict(NetworkTest left, NetworkTest right, Unit unit) {
        // RawOutput, an ordinal string check, comes first here; the comparer chain checks it in
        // EqualsIdentityFields.
        if (string.Equals(left.RawOutput, right.RawOutput)) {
            if (
                LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<double>>(
                    left.MeanLatency,
                    right.MeanLatency
                )
            ) {
                if (
                    LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<double>>(
                        left.MedianLatency,
                        right.MedianLatency
                    )
                ) {
                    if (
                        LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<
                            FSharpOption<double>
                        >(left.DownloadRate, right.DownloadRate)
                    ) {
                        if (
                            LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<
                                FSharpOption<double>
                            >(left.UploadRate, right.UploadRate)
                        ) {
                            if (
                                LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<
                                    FSharpOption<double>
                                >(left.MinLatency, right.MinLatency)
                            ) {
                                if (
                                    LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<
                                        FSharpOption<double>
                                    >(left.MaxLatency, right.MaxLatency)
                                ) {
                                    if (
                                        LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<
                                            FSharpOption<double>
                                        >(left.LatencyDeviation, right.LatencyDeviation)
                                    ) {
                                        if (
                                            LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<
                                                FSharpOption<int>
                                            >(left.SentPackets, right.SentPackets)
                                        ) {
                                            return EqualsSensorFieldsStrict(left, right, null);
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

    /// <summary>
    /// Entry point of equality without a comparer. Unlike EqualsIdentityFields, it checks
    /// RecordedAt, TestTypeList, ChecksumText and SubmittedFlag itself, then SubmitFailure,
    /// SourceName, TagValues, AppName and renvatoVersion before handing off to
    /// EqualsMetricFieldsStrict. The first mismatch returns false, and later stages do not run.
    /// </summary>
    internal static bool EqualsNetworkTestsStrict(NetworkTest left, NetworkTest right, Unit unit) {
        // DateTime.Equals compares tick values only, so two times with the same ticks but a
        // different Kind, such as one Utc and one Local, are equal here.
        if (DateTime.Equals(left.RecordedAt, right.RecordedAt)) {
            if (string.Equals(left.TestTypeList, right.TestTypeList)) {
                if (string.Equals(left.ChecksumText, right.ChecksumText)) {
                    if (left.SubmittedFlag == right.SubmittedFlag) {
                        if (
                            LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<
                                FSharpOption<string>
                            >(left.SubmitFailure, right.SubmitFailure)
                        ) {
                            if (
                                string.Equals(
                                    left.SourceName,
                                    right.SourceName
                                )
                            ) {
                                if (
                                    LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<
                                        FSharpOption<string>
                                    >(left.TagValues, right.TagValues)
                                ) {
                                    if (
                                        string.Equals(
                                            left.AppName,
                                            right.AppName
                                        )
                                    ) {
                                        if (
                                            left.renvatoVersion == right.renvatoVersion
                                        ) {
                                            // Reached only when every field of this stage matched;
                                            // the strict metric and sensor stages decide the rest.
                                            return EqualsMetricFieldsStrict(
                                                left,
                                                right,
                                                null
                                            );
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
}
