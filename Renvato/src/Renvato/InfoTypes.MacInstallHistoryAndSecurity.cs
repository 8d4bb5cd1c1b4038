/*
 * Holds immutable record types: a dated install entry, a set of optional security flags and a
 * snapshot of ledger entries, plus the equality members of MacExtendedInfo. Each record stores its
 * values in internal fields that only its constructor sets, and exposes them through read-only
 * properties. Equality, ordering and hashing are structural and walk the fields in a fixed order,
 * and hashing reads the same fields equality compares, so equal records hash alike. ToString on
 * every record here formats through an F# printf format fetched from ResourceDecoder with one
 * shared key.
 */
using System;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;
using HashCompare = Microsoft.FSharp.Core.LanguagePrimitives.HashCompare;

namespace Renvato {
    public static partial class InfoTypes {
        public sealed partial class MacExtendedInfo : IEquatable<MacExtendedInfo>, System.Collections.IStructuralEquatable, IComparable, IComparable<MacExtendedInfo>, System.Collections.IStructuralComparable {
            /// <summary>
            /// Compares with a caller-supplied comparer: the two lists use their own structural
            /// Equals with comp, and Note uses F# generic equality with comp. The non-short-circuit
            /// &amp; runs all three comparisons even after a mismatch, and the result is true only
            /// if all agree; a null obj gives false.
            /// </summary>
            public bool Equals(MacExtendedInfo obj, System.Collections.IEqualityComparer comp) => ((this == null) ? (obj == null) : ((obj != null) && (Labels.Equals((object)obj.Labels, comp) & HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<string>>(comp, Note, obj.Note) & Volumes.Equals((object)obj.Volumes, comp))));
            /// <summary>
            /// Any object that is not a MacExtendedInfo, null included, yields false without
            /// reaching the typed overload.
            /// </summary>
            public bool Equals(object obj, System.Collections.IEqualityComparer comp) => obj is MacExtendedInfo info && Equals(info, comp);
            /// <summary>
            /// The IEquatable path compares the same three fields with F# generic equality and no
            /// comparer, so the lists are matched element by element in order.
            /// </summary>
            public bool Equals(MacExtendedInfo obj) => ((this == null) ? (obj == null) : ((obj != null) && (HashCompare.GenericEqualityERIntrinsic<FSharpList<string>>(Labels, obj.Labels) & HashCompare.GenericEqualityERIntrinsic<FSharpOption<string>>(Note, obj.Note) & HashCompare.GenericEqualityERIntrinsic<FSharpList<MacVolumePurgeable>>(Volumes, obj.Volumes))));
            /// <summary>
            /// The as cast turns a foreign type into null, which the typed Equals reports as
            /// unequal.
            /// </summary>
            public sealed override bool Equals(object obj) => Equals(obj as MacExtendedInfo);
        }

        /// <summary>
        /// Sorts by install date, then product name, then version, then source, and hashes and
        /// compares the same four fields for equality.
        /// </summary>
        [Serializable]
        public sealed class MacOsInstallHistoryEntry : IEquatable<MacOsInstallHistoryEntry>, System.Collections.IStructuralEquatable, IComparable, IComparable<MacOsInstallHistoryEntry>, System.Collections.IStructuralComparable {
            /// <summary>
            /// Backing fields are hidden from the debugger so each value shows once, through its
            /// property.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)] internal DateTime InstalledOn;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)] internal string ProductName;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)] internal FSharpOption<string> VersionText;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)] internal FSharpOption<string> SourceText;
            /// <summary>
            /// DynamicDependency keeps every field and property of this type when the assembly is
            /// trimmed, so formatting that reflects over the record still finds them.
            /// </summary>
            [DynamicDependencyAttribute(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(MacOsInstallHistoryEntry))]
            public MacOsInstallHistoryEntry(DateTime installDate, string name, FSharpOption<string> version, FSharpOption<string> source) {
                // Arguments are stored as given, with no null checks, so a null name reaches
                // comparison and hashing, which both accept it.
                this.InstalledOn = installDate;
                this.ProductName = name;
                this.VersionText = version;
                this.SourceText = source;
            }

            [DebuggerNonUserCode]
            public DateTime InstallDate => InstalledOn;
            [DebuggerNonUserCode]
            public string Name => ProductName;
            [DebuggerNonUserCode]
            public FSharpOption<string> Version => VersionText;
            [DebuggerNonUserCode]
            public FSharpOption<string> Source => SourceText;
            /// <summary>
            /// The format string comes from ResourceDecoder by key, and the same key serves the
            /// other records in this file.
            /// </summary>
            public override string ToString() => ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<MacOsInstallHistoryEntry, string>>(new PrintfFormat<FSharpFunc<MacOsInstallHistoryEntry, string>, Unit, string, string, MacOsInstallHistoryEntry>(ResourceDecoder.LookupString(-1293266506))).Invoke(this);
            /// <summary>
            /// The first nonzero field comparison decides. For example, two entries with the same
            /// date and names "Alpha" and "beta" compare ordinally, 'A' (65) against 'b' (98), so
            /// Alpha sorts first.
            /// </summary>
            public int CompareTo(MacOsInstallHistoryEntry obj) {
                // A null argument sorts after this instance, returning 1.
                if (this == null) return (obj == null) ? 0 : -1;
                if (obj == null) return 1;
                var byDate = DateTime.Compare(InstalledOn, obj.InstalledOn);
                if (byDate != 0) return byDate;
                // Ordinal comparison uses character codes, ignoring culture, and ranks a null name
                // before any string.
                var byName = string.CompareOrdinal(ProductName, obj.ProductName);
                if (byName != 0) return byName;
                // F# generic comparison of options ranks None before any Some, and compares two
                // Some values by their strings.
                var byVersion = HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(LanguagePrimitives.GenericComparer, VersionText, obj.VersionText);
                if (byVersion != 0) return byVersion;
                return HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(LanguagePrimitives.GenericComparer, SourceText, obj.SourceText);
            }
            /// <summary>
            /// A null object casts to null and returns 1; an object of another type throws
            /// InvalidCastException.
            /// </summary>
            public int CompareTo(object obj) => CompareTo((MacOsInstallHistoryEntry)obj);
            /// <summary>
            /// Uses the same field order as the typed CompareTo, but passes comp to the two option
            /// comparisons.
            /// </summary>
            public int CompareTo(object obj, System.Collections.IComparer comp) {
                var other = (MacOsInstallHistoryEntry)obj;
                if (this == null) return (other == null) ? 0 : -1;
                if (other == null) return 1;
                var byDate = DateTime.Compare(InstalledOn, other.InstalledOn);
                if (byDate != 0) return byDate;
                var byName = string.CompareOrdinal(ProductName, other.ProductName);
                if (byName != 0) return byName;
                var byVersion = HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(comp, VersionText, other.VersionText);
                if (byVersion != 0) return byVersion;
                return HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(comp, SourceText, other.SourceText);
            }
            /// <summary>
            /// Each step adds a constant, the field hash and a shifted copy of the running hash,
            /// and the fields are mixed from last to first. Starting from 0, the first step's shift
            /// terms are both 0, so hash becomes the constant plus the Source hash.
            /// </summary>
            public int GetHashCode(System.Collections.IEqualityComparer comp) {
                if (this == null) return 0;
                int hash = 0;
                hash = -1640531527 + (HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<string>>(comp, SourceText) + ((hash << 6) + (hash >> 2)));
                hash = -1640531527 + (HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<string>>(comp, VersionText) + ((hash << 6) + (hash >> 2)));
                // Uses string.GetHashCode rather than comp, matching the string.Equals used by
                // both Equals overloads; a null name contributes 0.
                hash = -1640531527 + (((ProductName == null) ? 0 : ProductName.GetHashCode()) + ((hash << 6) + (hash >> 2)));
                hash = -1640531527 + (HashCompare.GenericHashWithComparerIntrinsic<DateTime>(comp, InstalledOn) + ((hash << 6) + (hash >> 2)));
                return hash;
            }
            /// <summary>
            /// Uses the F# generic equality comparer, so values equal under Equals(object) get
            /// equal hashes.
            /// </summary>
            public sealed override int GetHashCode() => GetHashCode(LanguagePrimitives.GenericEqualityComparer);
            /// <summary>
            /// Date and name are compared directly, without comp; only the two options go through
            /// the comparer. All four tests run before the result is combined.
            /// </summary>
            public bool Equals(MacOsInstallHistoryEntry obj, System.Collections.IEqualityComparer comp) => ((this == null) ? (obj == null) : ((obj != null) && (InstalledOn.Equals(obj.InstalledOn) & string.Equals(ProductName, obj.ProductName) & HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<string>>(comp, VersionText, obj.VersionText) & HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<string>>(comp, SourceText, obj.SourceText))));
            /// <summary>
            /// A non-entry or null object yields false.
            /// </summary>
            public bool Equals(object obj, System.Collections.IEqualityComparer comp) => obj is MacOsInstallHistoryEntry entry && Equals(entry, comp);
            public bool Equals(MacOsInstallHistoryEntry obj) => ((this == null) ? (obj == null) : ((obj != null) && (InstalledOn.Equals(obj.InstalledOn) & string.Equals(ProductName, obj.ProductName) & HashCompare.GenericEqualityERIntrinsic<FSharpOption<string>>(VersionText, obj.VersionText) & HashCompare.GenericEqualityERIntrinsic<FSharpOption<string>>(SourceText, obj.SourceText))));
            public sealed override bool Equals(object obj) => Equals(obj as MacOsInstallHistoryEntry);
        }

        /// <summary>
        /// Five optional values, compared for ordering by InfoTypes.CompareMacSecurity and hashed
        /// and compared for equality field by field.
        /// </summary>
        [Serializable]
        public sealed class MacSecurity : IEquatable<MacSecurity>, System.Collections.IStructuralEquatable, IComparable, IComparable<MacSecurity>, System.Collections.IStructuralComparable {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)] internal FSharpOption<string> GatekeeperStatus;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)] internal FSharpOption<string> SipStatus;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)] internal FSharpOption<string> XprotectBuild;
            /// <summary>
            /// The two firewall flags are bool options, so an absent value stays distinct from both
            /// true and false.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)] internal FSharpOption<bool> FirewallOn;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)] internal FSharpOption<bool> FirewallStealthOn;
            [DynamicDependencyAttribute(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(MacSecurity))]
            public MacSecurity(FSharpOption<string> gatekeeper, FSharpOption<string> sip, FSharpOption<string> xprotectVersion, FSharpOption<bool> alfEnabled, FSharpOption<bool> alfStealth) {
                this.GatekeeperStatus = gatekeeper;
                this.SipStatus = sip;
                this.XprotectBuild = xprotectVersion;
                this.FirewallOn = alfEnabled;
                this.FirewallStealthOn = alfStealth;
            }

            [DebuggerNonUserCode]
            public FSharpOption<string> Gatekeeper => GatekeeperStatus;
            [DebuggerNonUserCode]
            public FSharpOption<string> Sip => SipStatus;
            [DebuggerNonUserCode]
            public FSharpOption<string> XprotectVersion => XprotectBuild;
            [DebuggerNonUserCode]
            public FSharpOption<bool> AlfEnabled => FirewallOn;
            [DebuggerNonUserCode]
            public FSharpOption<bool> AlfStealth => FirewallStealthOn;
            public override string ToString() => ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<MacSecurity, string>>(new PrintfFormat<FSharpFunc<MacSecurity, string>, Unit, string, string, MacSecurity>(ResourceDecoder.LookupString(-1293266506))).Invoke(this);
            /// <summary>
            /// Null handling matches the other records: null sorts first. Non-null pairs are ranked
            /// by InfoTypes.CompareMacSecurity, with null passed as its third argument.
            /// </summary>
            public int CompareTo(MacSecurity obj) => (this == null) ? ((obj == null) ? 0 : -1) : ((obj != null) ? InfoTypes.CompareMacSecurity(this, obj, null) : 1);
            public int CompareTo(object obj) => CompareTo((MacSecurity)obj);
            /// <summary>
            /// obj is cast on each use, so a value of another type throws InvalidCastException, and
            /// a null obj returns 1.
            /// </summary>
            public int CompareTo(object obj, System.Collections.IComparer comp) => (this == null) ? (((MacSecurity)obj == null) ? 0 : -1) : (((MacSecurity)obj != null) ? InfoTypes.CompareMacSecurityWithComparer(comp, this, (MacSecurity)obj, null) : 1);
            /// <summary>
            /// Mixes the fields from the stealth flag back to the first field, using the same step
            /// as the install entry hash.
            /// </summary>
            public int GetHashCode(System.Collections.IEqualityComparer comp) {
                if (this == null) return 0;
                int hash = 0;
                hash = -1640531527 + (HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<bool>>(comp, FirewallStealthOn) + ((hash << 6) + (hash >> 2)));
                hash = -1640531527 + (HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<bool>>(comp, FirewallOn) + ((hash << 6) + (hash >> 2)));
                hash = -1640531527 + (HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<string>>(comp, XprotectBuild) + ((hash << 6) + (hash >> 2)));
                hash = -1640531527 + (HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<string>>(comp, SipStatus) + ((hash << 6) + (hash >> 2)));
                hash = -1640531527 + (HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<string>>(comp, GatekeeperStatus) + ((hash << 6) + (hash >> 2)));
                return hash;
            }
            public sealed override int GetHashCode() => GetHashCode(LanguagePrimitives.GenericEqualityComparer);

            /// <summary>
            /// All five fields go through comp with non-short-circuit &amp;, so each comparison
            /// runs before the result is combined.
            /// </summary>
            public bool Equals(MacSecurity obj, System.Collections.IEqualityComparer comp) => ((this == null) ? (obj == null) : ((obj != null) && (HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<string>>(comp, GatekeeperStatus, obj.GatekeeperStatus) & HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<string>>(comp, SipStatus, obj.SipStatus) & HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<string>>(comp, XprotectBuild, obj.XprotectBuild) & HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<bool>>(comp, FirewallOn, obj.FirewallOn) & HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<bool>>(comp, FirewallStealthOn, obj.FirewallStealthOn))));

            public bool Equals(object obj, System.Collections.IEqualityComparer comp) => obj is MacSecurity security && Equals(security, comp);

            /// <summary>
            /// Same five comparisons, using F# generic equality without a comparer.
            /// </summary>
            public bool Equals(MacSecurity obj) => ((this == null) ? (obj == null) : ((obj != null) && (HashCompare.GenericEqualityERIntrinsic<FSharpOption<string>>(GatekeeperStatus, obj.GatekeeperStatus) & HashCompare.GenericEqualityERIntrinsic<FSharpOption<string>>(SipStatus, obj.SipStatus) & HashCompare.GenericEqualityERIntrinsic<FSharpOption<string>>(XprotectBuild, obj.XprotectBuild) & HashCompare.GenericEqualityERIntrinsic<FSharpOption<bool>>(FirewallOn, obj.FirewallOn) & HashCompare.GenericEqualityERIntrinsic<FSharpOption<bool>>(FirewallStealthOn, obj.FirewallStealthOn))));
            public sealed override bool Equals(object obj) => Equals(obj as MacSecurity);

        }

        [Serializable]
        public sealed partial class MacUpdateSnapshot : IEquatable<MacUpdateSnapshot>, System.Collections.IStructuralEquatable, IComparable, IComparable<MacUpdateSnapshot>, System.Collections.IStructuralComparable {
            /// <summary>
            /// Set once by the constructor, the list of ledger entries is exposed through Entries;
            /// the options hold values that may be absent.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)] internal FSharpList<PatchLedgerEntry> LedgerEntries;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)] internal FSharpOption<string> SearchState;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)] internal FSharpOption<DateTime> LastSuccess;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)] internal DateTime Collected;
            [DynamicDependencyAttribute(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(MacUpdateSnapshot))]
            public MacUpdateSnapshot(FSharpList<PatchLedgerEntry> entries, FSharpOption<string> rsrState, FSharpOption<DateTime> lastSearchSuccessAt, DateTime collectedAt) {
                this.LedgerEntries = entries;
                this.SearchState = rsrState;
                this.LastSuccess = lastSearchSuccessAt;
                this.Collected = collectedAt;
            }
            [DebuggerNonUserCode]
            public FSharpList<PatchLedgerEntry> Entries => LedgerEntries;

            [DebuggerNonUserCode]
            public FSharpOption<string> RsrState => SearchState;
            [DebuggerNonUserCode]
            public FSharpOption<DateTime> LastSearchSuccessAt => LastSuccess;
            [DebuggerNonUserCode]
            public DateTime CollectedAt => Collected;
            /// <summary>
            /// Formats through the same shared format key as the other records in this file.
            /// </summary>
            public override string ToString() => ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<MacUpdateSnapshot, string>>(new PrintfFormat<FSharpFunc<MacUpdateSnapshot, string>, Unit, string, string, MacUpdateSnapshot>(ResourceDecoder.LookupString(-1293266506))).Invoke(this);
        }
    }
}
