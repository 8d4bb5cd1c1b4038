/*
 * Builds the installed-software inventory for a Mac by running system_profiler for its
 * applications report in JSON, reading it into the two record types, and turning each application
 * entry into a SoftwareInfo. Each entry's publisher, install date and architecture text are
 * normalized by the helper functions, and each entry is also registered with SoftwareEnrichment
 * before its SoftwareInfo is built. The profiler results are then joined with browser-extension
 * and Office add-in scans over every discovered user home, run through the two mapper singletons.
 * Callers get a tuple of the optional reply, a warning list and a completeness flag, or a fixed
 * empty reply when sandboxed.
 */
namespace Renvato.Mac;

using System;
using System.Collections;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.IO;
using FSharp.Json;
using Google.Protobuf;
using Google.Protobuf.Collections;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;

[CompilationMapping(SourceConstructFlags.Module)]
public static class Software
{
    /// <summary>
    /// Root of the profiler JSON, holding the single array of application entries; equality,
    /// ordering and hashing all delegate to F# structural operations on that array.
    /// </summary>
    [Serializable]
    [CompilationMapping(SourceConstructFlags.RecordType)]
    public sealed class ApplicationsRecord : IEquatable<ApplicationsRecord>, IComparable, IComparable<ApplicationsRecord>, IStructuralEquatable, IStructuralComparable
    {
        /// <summary>
        /// May be null when the JSON lacks the array; ScanInstalledSoftware checks for this before
        /// using it.
        /// </summary>
        internal spApplicationDataType[] applicationsValue;

        [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(ApplicationsRecord))]
        public ApplicationsRecord(spApplicationDataType[] sPApplicationsDataType)
        {
            applicationsValue = sPApplicationsDataType;
        }

        [CompilationMapping(SourceConstructFlags.Field, 0)]
        public spApplicationDataType[] SPApplicationsDataType
        {
            get { return applicationsValue; }
        }

        public override string ToString()
        {
            // Uses F# structured formatting (%A with the + flag), so the output lists every field
            // name and nested value rather than the type name.
            return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<ApplicationsRecord, string>>(new PrintfFormat<FSharpFunc<ApplicationsRecord, string>, Unit, string, string, ApplicationsRecord>("%+0.8A")).Invoke(this);
        }

        public int CompareTo(ApplicationsRecord? obj)
        {
            // A null argument sorts this instance after it; otherwise the arrays are compared
            // element by element with the F# generic comparer.
            return obj == null ? 1 : LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, SPApplicationsDataType, obj.SPApplicationsDataType);
        }

        public int CompareTo(object obj)
        {
            // The cast throws InvalidCastException for a non-record argument, while a null
            // argument casts to null and yields 1.
            return CompareTo((ApplicationsRecord)obj);
        }

        public int CompareTo(object obj, IComparer comp)
        {
            var obj2 = (ApplicationsRecord)obj;
            return obj2 == null ? 1 : LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, SPApplicationsDataType, obj2.SPApplicationsDataType);
        }

        public int GetHashCode(IEqualityComparer comp)
        {
            var num = 0;
            // Because num starts at 0 the shift terms add nothing, so the result is the array hash
            // plus the fixed constant.
            num = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, SPApplicationsDataType) + ((num << 6) + (num >> 2)));
            return num;
        }

        public sealed override int GetHashCode()
        {
            return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
        }

        public bool Equals(ApplicationsRecord? obj, IEqualityComparer comp)
        {
            // Uses the supplied comparer for the array, so results can differ from the
            // parameterless Equals when a custom comparer is passed.
            return obj != null && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, SPApplicationsDataType, obj.SPApplicationsDataType);
        }

        public bool Equals(object obj, IEqualityComparer comp)
        {
            return obj is ApplicationsRecord ? Equals((ApplicationsRecord)obj, comp) : false;
        }

        public bool Equals(ApplicationsRecord? obj)
        {
            // ER equality is the F# default equality used by the = operator, applied element by
            // element to the arrays.
            return obj != null && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(SPApplicationsDataType, obj.SPApplicationsDataType);
        }

        public sealed override bool Equals(object obj)
        {
            return obj is ApplicationsRecord ? Equals((ApplicationsRecord)obj) : false;
        }
    }

    /// <summary>
    /// One application entry from the profiler JSON; the property names match the JSON keys, so
    /// renaming one changes which key is read.
    /// </summary>
    [Serializable]
    [CompilationMapping(SourceConstructFlags.RecordType)]
    public sealed class spApplicationDataType : IEquatable<spApplicationDataType>, IComparable, IComparable<spApplicationDataType>, IStructuralEquatable, IStructuralComparable
    {
        internal string nameValue;
        /// <summary>
        /// The FSharpOption fields are null at runtime when the key was absent (None), which is why
        /// the helpers below test them against null.
        /// </summary>
        internal FSharpOption<string> versionValue;
        internal FSharpOption<string> pathValue;
        internal FSharpOption<string> lastModifiedValue;
        internal FSharpOption<string> obtainedFromValue;
        /// <summary>
        /// A list of signers in which ResolvePublisher only ever reads the first element.
        /// </summary>
        internal FSharpOption<string[]> signedByValue;
        internal FSharpOption<string> archKindValue;

        [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(spApplicationDataType))]
        public spApplicationDataType(string _name, FSharpOption<string> version, FSharpOption<string> path, FSharpOption<string> lastModified, FSharpOption<string> obtained_from, FSharpOption<string[]> signed_by, FSharpOption<string> arch_kind)
        {
            nameValue = _name;
            versionValue = version;
            pathValue = path;
            lastModifiedValue = lastModified;
            obtainedFromValue = obtained_from;
            signedByValue = signed_by;
            archKindValue = arch_kind;
        }

        [CompilationMapping(SourceConstructFlags.Field, 0)]
        public string _name
        {
            get { return nameValue; }
        }

        [CompilationMapping(SourceConstructFlags.Field, 1)]
        public FSharpOption<string> version
        {
            get { return versionValue; }
        }

        [CompilationMapping(SourceConstructFlags.Field, 2)]
        public FSharpOption<string> path
        {
            get { return pathValue; }
        }

        [CompilationMapping(SourceConstructFlags.Field, 3)]
        public FSharpOption<string> lastModified
        {
            get { return lastModifiedValue; }
        }

        [CompilationMapping(SourceConstructFlags.Field, 4)]
        public FSharpOption<string> obtained_from
        {
            get { return obtainedFromValue; }
        }

        [CompilationMapping(SourceConstructFlags.Field, 5)]
        public FSharpOption<string[]> signed_by
        {
            get { return signedByValue; }
        }

        [CompilationMapping(SourceConstructFlags.Field, 6)]
        public FSharpOption<string> arch_kind
        {
            get { return archKindValue; }
        }

        public override string ToString()
        {
            return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<spApplicationDataType, string>>(new PrintfFormat<FSharpFunc<spApplicationDataType, string>, Unit, string, string, spApplicationDataType>("%+0.8A")).Invoke(this);
        }

        public int CompareTo(spApplicationDataType? obj)
        {
            if (obj != null)
            {
                // Order of comparison is name (ordinal, so case-sensitive by code unit), then
                // version, then the remaining fields through CompareApplicationData.
                var num = string.CompareOrdinal(_name, obj._name);
                if (num < 0)
                {
                    return num;
                }

                if (num > 0)
                {
                    return num;
                }

                var num2 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, version, obj.version);
                if (num2 < 0)
                {
                    return num2;
                }

                // Reaching here with num2 <= 0 means the versions are equal, so the tie is passed
                // on to path, lastModified, obtained_from, signed_by and arch_kind in that order.
                return num2 <= 0 ? Software.CompareApplicationData(this, obj, null) : num2;
            }

            return 1;
        }

        public int CompareTo(object obj)
        {
            return CompareTo((spApplicationDataType)obj);
        }

        public int CompareTo(object obj, IComparer comp)
        {
            var obj2 = (spApplicationDataType)obj;
            if (obj2 != null)
            {
                // Same ordering as the typed CompareTo, but every field after the name uses the
                // supplied comparer.
                var num = string.CompareOrdinal(_name, obj2._name);
                if (num < 0)
                {
                    return num;
                }

                if (num > 0)
                {
                    return num;
                }

                var num2 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, version, obj2.version);
                if (num2 < 0)
                {
                    return num2;
                }

                return num2 <= 0 ? Software.CompareApplicationDataWith(comp, this, obj2, null) : num2;
            }

            return 1;
        }

        public int GetHashCode(IEqualityComparer comp)
        {
            // The hash covers all seven fields, matching Equals, so equal entries always hash
            // alike.
            return Software.HashApplicationData(comp, this, null);
        }

        public sealed override int GetHashCode()
        {
            return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
        }

        public bool Equals(spApplicationDataType? obj, IEqualityComparer comp)
        {
            // Every field must match; the name uses ordinal string equality and the option fields
            // use the supplied comparer.
            return obj != null && string.Equals(_name, obj._name) && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, version, obj.version) && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, path, obj.path) && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, lastModified, obj.lastModified) && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, obtained_from, obj.obtained_from) && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, signed_by, obj.signed_by) && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, arch_kind, obj.arch_kind);
        }

        public bool Equals(object obj, IEqualityComparer comp)
        {
            return obj is spApplicationDataType ? Equals((spApplicationDataType)obj, comp) : false;
        }

        public bool Equals(spApplicationDataType? obj)
        {
            return obj != null && string.Equals(_name, obj._name) && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(version, obj.version) && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(path, obj.path) && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(lastModified, obj.lastModified) && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(obtained_from, obj.obtained_from) && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(signed_by, obj.signed_by) && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(arch_kind, obj.arch_kind);
        }

        public sealed override bool Equals(object obj)
        {
            return obj is spApplicationDataType ? Equals((spApplicationDataType)obj) : false;
        }
    }

    /// <summary>
    /// Turns a signer or path string into a publisher label. Example:
    /// "/System/Volumes/Preboot/abc/System/Library/CoreServices/X" loses its 24-character prefix to
    /// give "abc/System/Library/CoreServices/X", and cutting at the last CoreServices marker leaves
    /// "abc".
    /// </summary>
    internal static string NormalizeAppName(string a)
    {
        if (a.StartsWith("/System/Volumes/Preboot/"))
        {
            var text = a.Substring(24);
            var num = text.LastIndexOf("/System/Library/CoreServices");
            // A marker at index 0 or not found keeps the whole stripped text, since only a
            // positive index trims it.
            return num > 0 ? text.Substring(0, num) : text;
        }

        // Any other path under /System/, and the literal "Other", collapse to "Apple"; all other
        // strings pass through unchanged.
        return a.StartsWith("/System/") || a == "Other" ? "Apple" : a;
    }

    /// <summary>
    /// The checks run in a fixed order and the first hit wins. An "apple" source comes before any
    /// signer list, so a change in order changes which publisher is reported.
    /// </summary>
    internal static string ResolvePublisher(spApplicationDataType a)
    {
        FSharpOption<string> overlayVendor;
        FSharpOption<string[]> signed_by;
        string[] value;
        string value2;
        // The match is exact and case-sensitive, so "Apple" in the source field does not hit this
        // branch but may still be returned by the later source check.
        if (a.obtained_from is { Value: "apple" })
        {
            return "Apple";
        }

        if ((signed_by = a.signed_by) != null && (value = signed_by.Value).Length > 0)
        {
            // Only the first signer is used, passed through NormalizeAppName so system-style
            // values become "Apple".
            return Software.NormalizeAppName(value[0]);
        }

        if ((overlayVendor = a.obtained_from) != null && !string.IsNullOrEmpty(value2 = overlayVendor.Value))
        {
            return value2;
        }

        // An entry with no source and no signers gets an empty publisher rather than null.
        return string.Empty;
    }

    /// <summary>
    /// Converts the optional last-modified text to ISO 8601 round-trip form, returning an empty
    /// string for a missing or unparsable value.
    /// </summary>
    internal static string FormatInstallDate(FSharpOption<string> a)
    {
        if (a == null)
        {
            return string.Empty;
        }

        var value = a.Value;
        try
        {
            // RoundtripKind keeps the parsed kind, so a UTC input with a trailing Z is written
            // back with Z while an input with no offset is written without one.
            return DateTime.Parse(value, null, DateTimeStyles.RoundtripKind).ToString("O");
        }
        catch (Exception)
        {
            // Any parse failure, such as FormatException, is swallowed so one bad date never
            // aborts the inventory.
            return string.Empty;
        }
    }

    /// <summary>
    /// Lowercases the value and folds a few known spellings into fixed labels. Example: "Blocked"
    /// becomes "Disabled", "Universal" becomes "universal", and an unmatched value such as "Intel"
    /// comes back lowercased as "intel".
    /// </summary>
    internal static string NormalizeArchitecture(FSharpOption<string> a)
    {
        if (a != null)
        {
            var value = a.Value;
            if (!string.IsNullOrWhiteSpace(value))
            {
                var text = value.ToLowerInvariant();
                if (text == "not_loaded" || text == "loaded")
                {
                    return "loaded";
                }

                if (text == "disabled" || text == "blocked")
                {
                    return "Disabled";
                }

                if (text == "extensions type" || text == "native image")
                {
                    return "Native";
                }

                if (text == "mach-o universal (x86_64, arm64)" || text == "universal")
                {
                    return "universal";
                }

                // Unmatched values keep their lowercased text; a missing or whitespace-only value
                // gives an empty string.
                return text;
            }
        }

        return string.Empty;
    }

    internal static bool IsBlank(string a)
    {
        return InstallDetector.IsInstalledDirectory(a);
    }

    internal static BraveBex.SoftwareInfo BuildSoftwareInfo(spApplicationDataType a)
    {
        // The publisher is resolved once and used both for the enrichment registration and for the
        // returned SoftwareInfo.
        var text = Software.ResolvePublisher(a);
        var path = a.path == null ? string.Empty : a.path.Value;
        var name = Software.NormalizeArchitecture(a.arch_kind);
        // This flag decides the enrichment type below and is also stored in the enrichment record.
        var flag = InstallDetector.IsInstalledDirectory(path);
        string type;
        // The type is "Confidential" when the source is exactly "Confidential" or the path is
        // judged an installed directory, and empty otherwise.
        if (a.obtained_from != null && string.Equals(a.obtained_from.Value, "Confidential"))
        {
            type = "Confidential";
        }
        else
        {
            type = flag ? "Confidential" : string.Empty;
        }

        // Registration happens for every entry before the SoftwareInfo is built, keyed by name,
        // path and publisher.
        SoftwareEnrichment.Register(a._name, path, text, new SoftwareEnrichment.Record(name, type, string.Empty, flag));
        UnknownFieldSet? unknownFields = null;
        var version = a.version == null ? string.Empty : a.version.Value;
        var firstObtainedDate = Software.FormatInstallDate(a.lastModified);
        var obtainedFrom = a.obtained_from == null ? string.Empty : a.obtained_from.Value;
        var packageIdentifier = string.Empty;
        // The index counts the empty element that comes before the leading slash, so array[2] is
        // the second path segment.
        if (a.path != null && a.path.Value.StartsWith("/Library/Application Support/Microsoft/Edge/"))
        {
            var array = a.path.Value.Split('/');
            if (array.Length > 2)
            {
                packageIdentifier = array[2];
            }
        }

        // Missing options become empty strings here, so the result never carries a null text field
        // from the entry.
        return new BraveBex.SoftwareInfo(unknownFields, a._name, version, text, firstObtainedDate, path, obtainedFrom, packageIdentifier);
    }

    /// <summary>
    /// When sandboxed, no process runs: the reply is present but empty, carries one explanatory
    /// warning and is marked incomplete.
    /// </summary>
    public static Tuple<FSharpOption<BraveBex.InstalledSoftwareReply>, string[], bool> LoadInstalledSoftware()
    {
        if (Sandbox.GetSandboxed())
        {
            // This message goes to standard output in addition to being returned as the warning.
            PrintfModule.PrintFormatLineToTextWriter<Unit>(Console.Out, new PrintfFormat<Unit, TextWriter, Unit, Unit, Unit>("programs: Sandbox simulation mode. Returning simulated application inventory.\r\n"));
            var repeated = new RepeatedField<BraveBex.SoftwareInfo>();
            return new Tuple<FSharpOption<BraveBex.InstalledSoftwareReply>, string[], bool>(FSharpOption<BraveBex.InstalledSoftwareReply>.Some(new BraveBex.InstalledSoftwareReply(null, repeated)), new string[1] { "Sandbox simulation mode. Returning simulated application inventory." }, false);
        }

        return Software.ScanInstalledSoftware(null);
    }

    /// <summary>
    /// Drops the warnings and the completeness flag; the result is None when the scan failed.
    /// </summary>
    public static FSharpOption<BraveBex.InstalledSoftwareReply> GetInstalledSoftwareReply()
    {
        return Software.LoadInstalledSoftware().Item1;
    }

    /// <summary>
    /// Tie-breaker for the typed CompareTo, which has already compared name and version.
    /// </summary>
    internal static int CompareApplicationData(spApplicationDataType a, spApplicationDataType b, Unit c)
    {
        return CompareApplicationDataWith(LanguagePrimitives.GenericComparer, a, b, c);
    }

    /// <summary>
    /// Fields are compared in a fixed order and the first non-zero result wins, so reordering the
    /// checks changes sort order.
    /// </summary>
    internal static int CompareApplicationDataWith(IComparer a, spApplicationDataType b, spApplicationDataType c, Unit e)
    {
        var num = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(a, b.path, c.path);
        if (num != 0)
        {
            return num;
        }

        num = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(a, b.lastModified, c.lastModified);
        if (num != 0)
        {
            return num;
        }

        num = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(a, b.obtained_from, c.obtained_from);
        if (num != 0)
        {
            return num;
        }

        num = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(a, b.signed_by, c.signed_by);
        if (num != 0)
        {
            return num;
        }

        return LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(a, b.arch_kind, c.arch_kind);
    }

    /// <summary>
    /// Mixes the fields from arch_kind back to version, and the name last; each step adds the fixed
    /// constant and shifted copies of the running value, so field order affects the result.
    /// </summary>
    internal static int HashApplicationData(IEqualityComparer a, spApplicationDataType b, Unit c)
    {
        var num = 0;
        num = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(a, b.arch_kind) + ((num << 6) + (num >> 2)));
        num = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(a, b.signed_by) + ((num << 6) + (num >> 2)));
        num = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(a, b.obtained_from) + ((num << 6) + (num >> 2)));
        num = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(a, b.lastModified) + ((num << 6) + (num >> 2)));
        num = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(a, b.path) + ((num << 6) + (num >> 2)));
        num = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(a, b.version) + ((num << 6) + (num >> 2)));
        // A null name contributes 0 instead of throwing.
        return -1640531527 + ((b._name?.GetHashCode() ?? 0) + ((num << 6) + (num >> 2)));
    }

    internal static Tuple<FSharpOption<BraveBex.InstalledSoftwareReply>, string[], bool> ScanInstalledSoftware(Unit a)
    {
        try
        {
            // Runs system_profiler and captures its JSON output; any failure here or in parsing
            // lands in the catch below.
            var stdout = ProcessHelper.RunAndCaptureOutput("system_profiler", "SPApplicationsDataType -json");
            var jsonConfig = JsonConfig.create(null, null, null, null, FSharpOption<bool>.Some(true), null);
            var value = Json.deserializeEx<ApplicationsRecord>(jsonConfig, stdout);
            var spApplicationsDataType = value.SPApplicationsDataType;
            if (spApplicationsDataType == null)
            {
                // A missing applications array is turned into an exception so it takes the same
                // failure path as a parse error.
                throw new ArgumentNullException("applications");
            }

            var array = new BraveBex.SoftwareInfo[spApplicationsDataType.Length];
            for (var i = 0; i < array.Length; i++)
            {
                // Entries keep the profiler's order, and each call also registers the entry with
                // SoftwareEnrichment.
                array[i] = Software.BuildSoftwareInfo(spApplicationsDataType[i]);
            }

            var list = ArrayModule.ToList(array);
            var scanResult = UserHomes.DiscoverUserHomes();
            var homes = scanResult.homes;
            // Each user home is scanned for browser extensions and the per-home results are merged
            // into one result.
            var browserScan = InventoryFiles.MergeScanResults(ListModule.Map(BrowserScanMapper.Instance, homes));
            // Office add-in results are merged the same way, then merged with the browser result
            // into one inventory result.
            var inventoryScan = InventoryFiles.MergeScanResults(FSharpList<InventoryFiles.ScanResult>.Cons(browserScan, FSharpList<InventoryFiles.ScanResult>.Cons(InventoryFiles.MergeScanResults(ListModule.Map(OfficeScanMapper.Instance, homes)), FSharpList<InventoryFiles.ScanResult>.Empty)));
            var reply2 = new BraveBex.InstalledSoftwareReply(null, new RepeatedField<BraveBex.SoftwareInfo>());
            reply2.software.AddRange(list);
            // Profiler entries come first in the reply, followed by the inventory-file entries.
            reply2.software.AddRange(inventoryScan.softwareInfos);
            var item = FSharpOption<BraveBex.InstalledSoftwareReply>.Some(reply2);
            // Home-discovery warnings come before the inventory paths, and duplicates are removed
            // keeping the first occurrence.
            var array2 = ListModule.ToArray(ListModule.Distinct(Operators.op_Append(scanResult.warnings, inventoryScan.distinctPaths)));
            // Complete only when home discovery raised no warnings and the merged inventory result
            // is flagged.
            var complete = scanResult.noWarnings ? inventoryScan.isFlagged : false;
            return new Tuple<FSharpOption<BraveBex.InstalledSoftwareReply>, string[], bool>(item, array2, complete);
        }
        catch (Exception ex)
        {
            // On any exception nothing partial is returned: the reply is None, the single warning
            // names the exception type, and the flag is false.
            return new Tuple<FSharpOption<BraveBex.InstalledSoftwareReply>, string[], bool>(null, new string[1] { "Failed to gather file inventory: " + ex.GetType().Name + ": " }, false);
        }
    }

    /// <summary>
    /// Function object that scans one user home for browser extensions; it holds no state, so the
    /// shared Instance is used for every call to ListModule.Map.
    /// </summary>
    [Serializable]
    internal sealed class BrowserScanMapper : FSharpFunc<UserHomes.UserHome, InventoryFiles.ScanResult>
    {
        [DebuggerNonUserCode]
        internal BrowserScanMapper()
        {
        }

        internal static readonly BrowserScanMapper Instance = new BrowserScanMapper();

        public override InventoryFiles.ScanResult Invoke(UserHomes.UserHome a)
        {
            return BrowserExtensions.ScanUserHome(a);
        }
    }

    /// <summary>
    /// Function object that scans one user home for Office add-ins, shared through its Instance
    /// like the browser mapper.
    /// </summary>
    [Serializable]
    internal sealed class OfficeScanMapper : FSharpFunc<UserHomes.UserHome, InventoryFiles.ScanResult>
    {
        [DebuggerNonUserCode]
        internal OfficeScanMapper()
        {
        }

        internal static readonly OfficeScanMapper Instance = new OfficeScanMapper();

        public override InventoryFiles.ScanResult Invoke(UserHomes.UserHome a)
        {
            return OfficeAddins.ScanUserHome(a);
        }
    }
}
