/*
 * Describes network adapters and network filter listings, where each listing entry is grouped into
 * a snapshot with id, date, platform, elevation flag and warnings. Each type exposes read-only
 * properties and implements equality, hashing, ordering and printf-style text. Entries are
 * compared and hashed field by field. Snapshots compare by id first and hand the rest to a helper,
 * and adapters delegate ordering, hashing and equality entirely to helpers. The overloads without
 * a comparer run the same logic with F#'s default generic comparer or equality comparer.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Control;
using Microsoft.FSharp.Core;
using Microsoft.FSharp.Linq.RuntimeHelpers;
using Renvato;

namespace Renvato;

/// <summary>ApiTypes module</summary>
public static partial class ApiTypes {

    /// <summary>NetworkAdapter type</summary>
    public sealed partial class NetworkAdapter : IEquatable<NetworkAdapter>, IStructuralEquatable, IComparable<NetworkAdapter>, IComparable, IStructuralComparable {
        /// <summary>
        /// The getter returns the stored array itself rather than a copy, so writing into the
        /// returned array changes this adapter and anything comparing or hashing it afterwards.
        /// </summary>
        [CompilationMapping(SourceConstructFlags.Field, 5)]
        public string[] addresses {
            [DebuggerNonUserCode] get {
                return addressList;
            }
        }

        [CompilationMapping(SourceConstructFlags.Field, 6)]
        public string[] dnsServers {
            [DebuggerNonUserCode] get {
                return dnsEntries;
            }
        }

        /// <summary>
        /// None is carried as an F# option rather than an empty string, so callers must test for
        /// Some before reading the value.
        /// </summary>
        [CompilationMapping(SourceConstructFlags.Field, 7)]
        public FSharpOption<string> gateway {
            [DebuggerNonUserCode] get {
                return defaultGateway;
            }
        }

        [CompilationMapping(SourceConstructFlags.Field, 8)]
        public FSharpOption<string> networkInterfaceType {
            [DebuggerNonUserCode] get {
                return interfaceKind;
            }
        }

        /// <summary>
        /// Formats through F# printf using a format string looked up by a fixed id.
        /// NetworkFilterEntry and NetworkFilterSnapshot look up the same id, so all three types
        /// share one format.
        /// </summary>
        public override string ToString() =>
            ExtraTopLevelOperators.PrintFormatToString(new PrintfFormat<FSharpFunc<NetworkAdapter, string>, Unit, string, string, NetworkAdapter>(ResourceDecoder.LookupString(-1293266506))).Invoke(this);

        /// <summary>
        /// A null argument sorts before this instance (returns 1). Any non-null argument is ordered
        /// by a helper with a null comparer argument.
        /// </summary>
        public int CompareTo(NetworkAdapter obj) {
            if (this == null)
                return obj == null ? 0 : -1;
            if (obj != null)
                return CompareNetworkAdaptersBasic(this, obj, null);
            return 1;
        }

        /// <summary>
        /// A null argument casts to null and yields 1. An object of another type makes the cast
        /// throw InvalidCastException instead of returning a value.
        /// </summary>
        public int CompareTo(object obj) => CompareTo((NetworkAdapter)obj);

        /// <summary>
        /// Same null handling as the typed overload, but the caller's comparer is passed on to the
        /// helper so nested values can be ordered by it.
        /// </summary>
        public int CompareTo(object obj, IComparer comp) {
            NetworkAdapter obj2 = (NetworkAdapter)obj;
            if (this == null)
                return obj2 == null ? 0 : -1;
            if ((NetworkAdapter)obj != null)
                return CompareNetworkAdaptersBasicWith(comp, this, obj2, null);
            return 1;
        }

        public int GetHashCode(IEqualityComparer comp) =>
            this == null ? 0 : HashNetworkAdapter(comp, this, null);

        /// <summary>
        /// Uses F# generic equality hashing so that the result matches Equals(object), which uses
        /// the same default semantics.
        /// </summary>
        public sealed override int GetHashCode() => GetHashCode(LanguagePrimitives.GenericEqualityComparer);

        /// <summary>
        /// Two adapters are equal here only when the helper agrees under the supplied comparer. A
        /// null argument is never equal to this instance.
        /// </summary>
        public bool Equals(NetworkAdapter obj, IEqualityComparer comp) {
            if (this != null)
                return obj != null && EqualNetworkAdaptersWith(this, obj, comp, null);
            return obj == null;
        }

        public bool Equals(object obj, IEqualityComparer comp) =>
            obj is NetworkAdapter obj2 && Equals(obj2, comp);

        /// <summary>
        /// Unlike the comparer overload, this defers the null case for obj to the helper rather
        /// than testing it here.
        /// </summary>
        public bool Equals(NetworkAdapter obj) =>
            this == null ? obj == null : EqualNetworkAdapters(this, obj, null);

        /// <summary>
        /// Any object that is not a NetworkAdapter, including null, gives false without reaching
        /// the helper.
        /// </summary>
        public sealed override bool Equals(object obj) => obj is NetworkAdapter obj2 && Equals(obj2);
    }

    /// <summary>
    /// One named item in a filter listing: its kind, name, optional detail and source. Ordering,
    /// equality and hashing cover all four fields.
    /// </summary>
    [Serializable]
    [CompilationMapping(SourceConstructFlags.RecordType)]
    public sealed class NetworkFilterEntry : IEquatable<NetworkFilterEntry>, IStructuralEquatable, IComparable<NetworkFilterEntry>, IComparable, IStructuralComparable {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal string kindValue;

        [CompilationMapping(SourceConstructFlags.Field, 0)]
        public string kind {
            [DebuggerNonUserCode] get {
                return kindValue;
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal string nameValue;

        [CompilationMapping(SourceConstructFlags.Field, 1)]
        public string name {
            [DebuggerNonUserCode] get {
                return nameValue;
            }
        }

        /// <summary>
        /// Absent detail is None. Under F# generic comparison None orders before any Some value.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal FSharpOption<string> detailOption;

        [CompilationMapping(SourceConstructFlags.Field, 2)]
        public FSharpOption<string> detail {
            [DebuggerNonUserCode] get {
                return detailOption;
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal string sourceValue;

        [CompilationMapping(SourceConstructFlags.Field, 3)]
        public string source {
            [DebuggerNonUserCode] get {
                return sourceValue;
            }
        }

        /// <summary>
        /// Stores the four values as given, with no null checks or trimming. A null kind, name or
        /// source is therefore legal and takes part in comparison and hashing as null.
        /// </summary>
        [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(NetworkFilterEntry))]
        public NetworkFilterEntry(string kind, string name, FSharpOption<string> detail, string source) {
            kindValue = kind;
            nameValue = name;
            detailOption = detail;
            sourceValue = source;
        }

        /// <summary>
        /// Shares its format id with NetworkAdapter and NetworkFilterSnapshot.
        /// </summary>
        public override string ToString() =>
            ExtraTopLevelOperators.PrintFormatToString(new PrintfFormat<FSharpFunc<NetworkFilterEntry, string>, Unit, string, string, NetworkFilterEntry>(ResourceDecoder.LookupString(-1293266506))).Invoke(this);

        /// <summary>
        /// Orders lexicographically by kind, name, detail, then source, stopping at the first
        /// difference. For example, kind "dns" against "wfp" returns a negative value and names are
        /// never looked at.
        /// </summary>
        public int CompareTo(NetworkFilterEntry obj) {
            if (this == null)
                return obj == null ? 0 : -1;
            if (obj != null) {
                // Ordinal comparison ignores culture, and string.CompareOrdinal ranks null below
                // any non-null string.
                int num = string.CompareOrdinal(kindValue, obj.kindValue);
                if (num != 0)
                    return num;

                int num2 = string.CompareOrdinal(nameValue, obj.nameValue);
                if (num2 != 0)
                    return num2;

                // Detail uses the default generic comparer here, whereas the IComparer overload
                // passes the caller's comparer for this field only.
                int num3 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, detailOption, obj.detailOption);
                if (num3 != 0)
                    return num3;

                // Source is only reached when kind, name and detail all tie, so two entries
                // differing just in source still have a stable order.
                return string.CompareOrdinal(sourceValue, obj.sourceValue);
            }
            return 1;
        }

        public int CompareTo(object obj) => CompareTo((NetworkFilterEntry)obj);

        /// <summary>
        /// The strings stay ordinal whatever comparer is passed. Only the optional detail is
        /// compared through comp.
        /// </summary>
        public int CompareTo(object obj, IComparer comp) {
            NetworkFilterEntry networkFilterEntry = (NetworkFilterEntry)obj;
            if (this == null)
                return (NetworkFilterEntry)obj == null ? 0 : -1;
            if ((NetworkFilterEntry)obj != null) {
                int num = string.CompareOrdinal(kindValue, networkFilterEntry.kindValue);
                if (num != 0)
                    return num;

                int num2 = string.CompareOrdinal(nameValue, networkFilterEntry.nameValue);
                if (num2 != 0)
                    return num2;

                int num3 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, detailOption, networkFilterEntry.detailOption);
                if (num3 != 0)
                    return num3;

                return string.CompareOrdinal(sourceValue, networkFilterEntry.sourceValue);
            }
            return 1;
        }

        /// <summary>
        /// Folds the fields in reverse declaration order: source, detail, name, kind. Each step
        /// adds the field hash to shifted copies of the running value plus a fixed constant, so
        /// swapping two field values usually changes the result.
        /// </summary>
        public int GetHashCode(IEqualityComparer comp) {
            if (this != null) {
                int num = 0;
                // Starting from num = 0 the shifts add nothing, so after this step num is the
                // constant plus the source hash (0 when source is null).
                num = -1640531527 + ((sourceValue == null ? 0 : sourceValue.GetHashCode()) + ((num << 6) + (num >> 2)));
                num = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, detailOption) + ((num << 6) + (num >> 2)));
                num = -1640531527 + ((nameValue == null ? 0 : nameValue.GetHashCode()) + ((num << 6) + (num >> 2)));
                // Kind is folded last and its result is returned directly. Entries that are equal
                // under Equals therefore hash alike because both use ordinal string semantics.
                return -1640531527 + ((kindValue == null ? 0 : kindValue.GetHashCode()) + ((num << 6) + (num >> 2)));
            }
            return 0;
        }

        /// <summary>
        /// Hashes with F#'s default equality comparer, which matches the ER equality used by
        /// Equals(NetworkFilterEntry).
        /// </summary>
        public sealed override int GetHashCode() => GetHashCode(LanguagePrimitives.GenericEqualityComparer);

        /// <summary>
        /// Strings are compared ordinally with null equal only to null. The comparer only affects
        /// the detail option. Source is checked last, after kind, name and detail have all matched.
        /// </summary>
        public bool Equals(NetworkFilterEntry obj, IEqualityComparer comp) {
            if (this != null) {
                if (obj != null && string.Equals(kindValue, obj.kindValue) && string.Equals(nameValue, obj.nameValue) &&
                    LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, detailOption, obj.detailOption))
                    return string.Equals(sourceValue, obj.sourceValue);
                return false;
            }
            return obj == null;
        }

        public bool Equals(object obj, IEqualityComparer comp) =>
            obj is NetworkFilterEntry networkFilterEntry && Equals(networkFilterEntry, comp);

        /// <summary>
        /// Same field order as the comparer overload, but detail uses F# ER equality, the default
        /// semantics behind the parameterless GetHashCode.
        /// </summary>
        public bool Equals(NetworkFilterEntry obj) {
            if (this != null) {
                if (obj != null && string.Equals(kindValue, obj.kindValue) && string.Equals(nameValue, obj.nameValue) &&
                    LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(detailOption, obj.detailOption))
                    return string.Equals(sourceValue, obj.sourceValue);
                return false;
            }
            return obj == null;
        }

        public sealed override bool Equals(object obj) => obj is NetworkFilterEntry networkFilterEntry && Equals(networkFilterEntry);
    }

    /// <summary>
    /// One captured filter listing: an identifier, date and platform as text, whether it was taken
    /// elevated, the entries found, and any warnings produced along the way.
    /// </summary>
    [Serializable]
    [CompilationMapping(SourceConstructFlags.RecordType)]
    public sealed class NetworkFilterSnapshot : IEquatable<NetworkFilterSnapshot>, IStructuralEquatable, IComparable<NetworkFilterSnapshot>, IComparable, IStructuralComparable {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal string snapshotIdValue;

        [CompilationMapping(SourceConstructFlags.Field, 0)]
        public string snapshotId {
            [DebuggerNonUserCode] get {
                return snapshotIdValue;
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal string dateValue;

        [CompilationMapping(SourceConstructFlags.Field, 1)]
        public string date {
            [DebuggerNonUserCode] get {
                return dateValue;
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal string platformValue;

        [CompilationMapping(SourceConstructFlags.Field, 2)]
        public string platform {
            [DebuggerNonUserCode] get {
                return platformValue;
            }
        }

        /// <summary>
        /// Carried as a plain bool, so a snapshot is always either elevated or not, with no unknown
        /// state.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal bool elevatedFlag;

        [CompilationMapping(SourceConstructFlags.Field, 3)]
        public bool elevated {
            [DebuggerNonUserCode] get {
                return elevatedFlag;
            }
        }

        /// <summary>
        /// Held as the array passed in, so editing it after construction changes equality and
        /// ordering of this snapshot. F# generic equality compares such arrays element by element.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal NetworkFilterEntry[] entryList;

        [CompilationMapping(SourceConstructFlags.Field, 4)]
        public NetworkFilterEntry[] entries {
            [DebuggerNonUserCode] get {
                return entryList;
            }
        }

        /// <summary>
        /// An empty array and null are different values, and equality tells them apart.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal string[] warningList;

        [CompilationMapping(SourceConstructFlags.Field, 5)]
        public string[] warnings {
            [DebuggerNonUserCode] get {
                return warningList;
            }
        }

        /// <summary>
        /// Takes the arrays by reference without copying or validating them.
        /// </summary>
        [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(NetworkFilterSnapshot))]
        public NetworkFilterSnapshot(string snapshotId, string date, string platform, bool elevated, NetworkFilterEntry[] entries, string[] warnings) {
            snapshotIdValue = snapshotId;
            dateValue = date;
            platformValue = platform;
            elevatedFlag = elevated;
            entryList = entries;
            warningList = warnings;
        }

        public override string ToString() =>
            ExtraTopLevelOperators.PrintFormatToString(new PrintfFormat<FSharpFunc<NetworkFilterSnapshot, string>, Unit, string, string, NetworkFilterSnapshot>(ResourceDecoder.LookupString(-1293266506))).Invoke(this);

        /// <summary>
        /// Snapshots with different ids are ordered by ordinal id alone. Only when ids tie does the
        /// helper decide from the remaining fields.
        /// </summary>
        public int CompareTo(NetworkFilterSnapshot obj) {
            if (this == null)
                return obj == null ? 0 : -1;
            if (obj != null) {
                int num = string.CompareOrdinal(snapshotIdValue, obj.snapshotIdValue);
                if (num != 0)
                    return num;

                return CompareNetworkFilters(this, obj, null);
            }
            return 1;
        }

        public int CompareTo(object obj) => CompareTo((NetworkFilterSnapshot)obj);

        /// <summary>
        /// The id is always compared ordinally. The caller's comparer only reaches the helper used
        /// on an id tie.
        /// </summary>
        public int CompareTo(object obj, IComparer comp) {
            NetworkFilterSnapshot networkFilterSnapshot = (NetworkFilterSnapshot)obj;
            if (this == null)
                return (NetworkFilterSnapshot)obj == null ? 0 : -1;
            if ((NetworkFilterSnapshot)obj != null) {
                int num = string.CompareOrdinal(snapshotIdValue, networkFilterSnapshot.snapshotIdValue);
                if (num != 0)
                    return num;

                return CompareNetworkFiltersWith(comp, this, networkFilterSnapshot, null);
            }
            return 1;
        }

        /// <summary>
        /// The hash is computed entirely by the helper, which receives the caller's comparer.
        /// </summary>
        public int GetHashCode(IEqualityComparer comp) =>
            this == null ? 0 : GetNetworkFilterHashCode(comp, this, null);

        public sealed override int GetHashCode() => GetHashCode(LanguagePrimitives.GenericEqualityComparer);

        /// <summary>
        /// Equal only when id, date, platform, elevation, entries and warnings all match. Both
        /// arrays are compared structurally under comp, so two separate arrays holding equal
        /// entries count as equal.
        /// </summary>
        public bool Equals(NetworkFilterSnapshot obj, IEqualityComparer comp) {
            if (this != null) {
                if (obj != null && string.Equals(snapshotIdValue, obj.snapshotIdValue) && string.Equals(dateValue, obj.dateValue) &&
                    string.Equals(platformValue, obj.platformValue) && elevatedFlag == obj.elevatedFlag &&
                    LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, entryList, obj.entryList))
                    return LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, warningList, obj.warningList);
                return false;
            }
            return obj == null;
        }

        public bool Equals(object obj, IEqualityComparer comp) =>
            obj is NetworkFilterSnapshot networkFilterSnapshot && Equals(networkFilterSnapshot, comp);

        /// <summary>
        /// Mirrors the comparer overload, but uses F# ER equality for the entry and warning arrays.
        /// Each NetworkFilterEntry is then matched through its own structural Equals.
        /// </summary>
        public bool Equals(NetworkFilterSnapshot obj) {
            if (this != null) {
                if (obj != null && string.Equals(snapshotIdValue, obj.snapshotIdValue) && string.Equals(dateValue, obj.dateValue) &&
                    string.Equals(platformValue, obj.platformValue) && elevatedFlag == obj.elevatedFlag &&
                    LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(entryList, obj.entryList))
                    return LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(warningList, obj.warningList);
                return false;
            }
            return obj == null;
        }

        /// <summary>
        /// Returns false for null or for any type other than NetworkFilterSnapshot.
        /// </summary>
        public sealed override bool Equals(object obj) => obj is NetworkFilterSnapshot networkFilterSnapshot && Equals(networkFilterSnapshot);
    }
}
