using System;
using System.Collections;
using Microsoft.FSharp.Core;
using Renvato;
using Unit = global::Microsoft.FSharp.Core.Unit;

// Record helpers of the test and observation records (Stress, NetworkTest, ConfigObservationState,
// NetworkFilterState) whose bodies did not survive; written from their callers, field order as
// the records declare it.
internal static partial class RecordComparers
{
    /// <summary>
    /// Equality without a comparer: date and duration first, then the remaining fields under F#
    /// equivalence-relation equality.
    /// </summary>
    internal static bool StressEquals(Stress left, Stress right, Unit unit)
    {
        if (!DateTime.Equals(left.timestamp, right.timestamp))
            return false;
        if (left.durationValue != right.durationValue)
            return false;
        return EqualsStressLabels(left, right, LanguagePrimitives.GenericEqualityERComparer, unit);
    }

    internal static int CompareNetworkTestsByName(NetworkTest left, NetworkTest right, Unit unit)
    {
        return CompareNetworkTests(LanguagePrimitives.GenericComparer, left, right, unit);
    }

    internal static int CompareConfigObservations(ConfigObservationState left, ConfigObservationState right, Unit unit)
    {
        return CompareConfigObservationsOrdinal(left, right, unit);
    }

    internal static int CompareConfigObservationsOrdinal(ConfigObservationState left, ConfigObservationState right, Unit unit)
    {
        int num = string.CompareOrdinal(left.probeIdValue, right.probeIdValue);
        if (num != 0)
            return num;
        num = string.CompareOrdinal(left.principalValue, right.principalValue);
        if (num != 0)
            return num;
        num = string.CompareOrdinal(left.statusValue, right.statusValue);
        if (num != 0)
            return num;
        num = string.CompareOrdinal(left.itemsJsonValue, right.itemsJsonValue);
        if (num != 0)
            return num;
        return string.CompareOrdinal(left.updatedValue, right.updatedValue);
    }

    private static int MixHash(int hash, string value)
    {
        return -1640531527 + ((value == null ? 0 : value.GetHashCode()) + ((hash << 6) + (hash >> 2)));
    }

    internal static int GetConfigObservationHashCode(ConfigObservationState state, Unit unit)
    {
        int num = 0;
        num = MixHash(num, state.updatedValue);
        num = MixHash(num, state.itemsJsonValue);
        num = MixHash(num, state.statusValue);
        num = MixHash(num, state.principalValue);
        return MixHash(num, state.probeIdValue);
    }

    internal static int GetNetworkFilterHashCode(NetworkFilterState state, Unit unit)
    {
        int num = 0;
        num = MixHash(num, state.updatedValue);
        num = -1640531527 + (state.elevatedValue + ((num << 6) + (num >> 2)));
        num = MixHash(num, state.detailValue);
        num = MixHash(num, state.nameValue);
        num = MixHash(num, state.kindValue);
        return MixHash(num, state.hashValue);
    }

    /// <summary>
    /// The fields after the hash, which the callers have already compared.
    /// </summary>
    internal static int CompareNetworkFilters(NetworkFilterState left, NetworkFilterState right, Unit unit)
    {
        return CompareNetworkFiltersOrdinal(left, right, unit);
    }

    internal static int CompareNetworkFiltersOrdinal(NetworkFilterState left, NetworkFilterState right, Unit unit)
    {
        int num = string.CompareOrdinal(left.kindValue, right.kindValue);
        if (num != 0)
            return num;
        num = string.CompareOrdinal(left.nameValue, right.nameValue);
        if (num != 0)
            return num;
        num = string.CompareOrdinal(left.detailValue, right.detailValue);
        if (num != 0)
            return num;
        num = left.elevatedValue.CompareTo(right.elevatedValue);
        if (num != 0)
            return num;
        return string.CompareOrdinal(left.updatedValue, right.updatedValue);
    }
}
