/*
 * Builds a list of installed Linux packages from several sources and turns it into an
 * `InstalledSoftwareReply`. The sources are two files parsed as status blocks with an install-date
 * lookup, three external commands whose output is parsed line by line, and a directory scan.
 * `GetInstalledSoftwareReply` calls `GetAllPackages`, which runs each source through one of the
 * `Parse*` methods. Each `Parse*` method hands lines or blocks to a parser object used with
 * `Array.choose`, and a parser returns null (F# `None`) to drop an entry. Each `ParsedPackage` is
 * then mapped with `ToSoftwareInfo` and registered with `SoftwareEnrichment`. `ParsedPackage` is
 * an immutable record with field-by-field equality, hashing and ordering.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using Google.Protobuf.Collections;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;
using BraveBex;

namespace Renvato.Linux
{
    /// <summary>
    /// Installed software reporting for Linux.
    /// </summary>
    public static partial class Packages
    {
        /// <summary>
        /// Returns the whole file text, or an empty string when the file is missing or reading
        /// throws. The `Parse*` methods treat an empty string as "no packages", so a missing source
        /// never stops the scan.
        /// </summary>
        internal static string ReadFileTextOrEmpty(string filePath)
        {
            try
            {
                return System.IO.File.Exists(filePath) ? System.IO.File.ReadAllText(filePath) : string.Empty;
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Parses a status text made of blocks and attaches install dates taken from a second log
        /// text. An empty or null status text gives an empty list. An empty log text gives no
        /// dates, but packages are still parsed.
        /// </summary>
        public static FSharpList<ParsedPackage> ParseInstalledWithDates(string statusPackagesInfo, string dpkgLogInfo)
        {
            if (string.IsNullOrEmpty(statusPackagesInfo))
            {
                return ListModule.Empty<ParsedPackage>();
            }

            // Builds a name-to-date map from the log lines that `RegexPairParser` matches. Lines
            // that do not match are dropped. When several lines have the same name, the later
            // entry replaces the earlier one in the F# map, so the last matching line wins.
            var installDates = string.IsNullOrEmpty(dpkgLogInfo)
                ? MapModule.Empty<string, string>()
                : MapModule.OfArray(ArrayModule.Choose(
                    RegexPairParser.Instance,
                    dpkgLogInfo.Split('\n')));

            // Splits the status text into blocks on a decoded separator. Empty pieces are removed,
            // and each remaining block goes to `InstalledDatesPackageParser`. Blocks it rejects
            // are dropped, and the original order is kept.
            return ArrayModule.ToList(ArrayModule.Choose(
                new InstalledDatesPackageParser(installDates),
                statusPackagesInfo.Split(new[] { ResourceDecoder.LookupString(-1293203412) }, StringSplitOptions.RemoveEmptyEntries)));
        }

        /// <summary>
        /// Parses tab-separated command output, one package per line. Lines with fewer than five
        /// columns are skipped by `TabColumnPackageParser`. Null or empty input gives an empty
        /// list.
        /// </summary>
        public static FSharpList<ParsedPackage> ParseTabColumnList(string dnfListInfo)
        {
            if (string.IsNullOrEmpty(dnfListInfo))
            {
                return ListModule.Empty<ParsedPackage>();
            }

            return ArrayModule.ToList(ArrayModule.Choose(TabColumnPackageParser.Instance, dnfListInfo.Split('\n')));
        }

        /// <summary>
        /// Parses tab-separated output where the trailing columns may be missing. Each line goes to
        /// `TabRecordPackageParser`. Null or empty input gives an empty list.
        /// </summary>
        public static FSharpList<ParsedPackage> ParseTabRecordList(string rpmQaInfo)
        {
            if (string.IsNullOrEmpty(rpmQaInfo))
            {
                return ListModule.Empty<ParsedPackage>();
            }

            return ArrayModule.ToList(ArrayModule.Choose(TabRecordPackageParser.Instance, rpmQaInfo.Split('\n')));
        }

        /// <summary>
        /// Parses whitespace-separated output that needs at least five tokens per line, using
        /// `SpaceSeparatedPackageParser`. Null or empty input gives an empty list.
        /// </summary>
        public static FSharpList<ParsedPackage> ParseSpaceSeparatedList(string pacmanInfo)
        {
            if (string.IsNullOrEmpty(pacmanInfo))
            {
                return ListModule.Empty<ParsedPackage>();
            }

            return ArrayModule.ToList(ArrayModule.Choose(SpaceSeparatedPackageParser.Instance, pacmanInfo.Split('\n')));
        }

        /// <summary>
        /// Lists every file under a directory, recursively, that matches a decoded search pattern.
        /// A missing directory or any exception gives an empty array.
        /// </summary>
        internal static string[] ListAllFiles(string directoryPath)
        {
            try
            {
                // `EnumerateFiles` is lazy, so errors such as an unreadable subfolder appear while
                // iterating. Calling `ToArray` inside the `try` forces the iteration to happen
                // where the `catch` can turn those errors into an empty result.
                return System.IO.Directory.Exists(directoryPath)
                    ? SeqModule.ToArray(System.IO.Directory.EnumerateFiles(directoryPath, ResourceDecoder.LookupString(-1293361238), System.IO.SearchOption.AllDirectories))
                    : Array.Empty<string>();
            }
            catch (Exception)
            {
                return Array.Empty<string>();
            }
        }

        /// <summary>
        /// Returns one or two root directories. A path under the value of a decoded environment
        /// variable comes first, when that variable is set and non-empty, followed by a fixed
        /// decoded path.
        /// </summary>
        internal static FSharpList<string> GetSearchDirectories()
        {
            string home;
            try { home = Environment.GetEnvironmentVariable(ResourceDecoder.LookupString(-1293361270)); }
            catch (Exception) { home = null; }
            var roots = new System.Collections.Generic.List<string>();
            // An unset or empty variable, or one whose read threw, adds no entry. `Path.Combine`
            // never sees a null or empty base.
            if (!string.IsNullOrEmpty(home))
            {
                roots.Add(System.IO.Path.Combine(home, ResourceDecoder.LookupString(-1293361167)));
            }
            // The fixed root is always added, so the list is never empty.
            roots.Add(ResourceDecoder.LookupString(-1293415868));
            return ListModule.OfSeq(roots);
        }

        /// <summary>
        /// Collects packages from every source in a fixed order and concatenates them without
        /// removing duplicates. A source that fails or returns nothing adds an empty list and does
        /// not stop the other sources.
        /// </summary>
        public static FSharpList<ParsedPackage> GetAllPackages()
        {
            // Both file reads go through `ReadFileTextOrEmpty`, so a missing file here yields an
            // empty list.
            var debianInfo = ParseInstalledWithDates(
                ReadFileTextOrEmpty(ResourceDecoder.LookupString(-1293361180)),
                ReadFileTextOrEmpty(ResourceDecoder.LookupString(-1293361213)));

            // `ok` and `result` are reused by all three command blocks. Each block assigns both
            // before they are read, so no value carries over from an earlier command.
            FSharpOption<FSharpList<ParsedPackage>> result;
            bool ok;
            string command = ResourceDecoder.LookupString(-1293362108);
            var tryResult = TryRunCommand(command, ListModule.OfArray(new string[] { ResourceDecoder.LookupString(-1293361349), ResourceDecoder.LookupString(-1293361375), ResourceDecoder.LookupString(-1293361387) }));
            // A null `tryResult` is F# `None`, meaning the command gave no output to parse. That
            // case becomes an empty list below.
            if (tryResult != null) {
                var ok2 = tryResult.Value;
                ok = true;
                result = FSharpOption<FSharpList<ParsedPackage>>.Some(ParseTabColumnList(ok2));
            } else {
                ok = false;
                result = null;
            }
            var fedoraInfo = ok ? result.Value : ListModule.Empty<ParsedPackage>();

            string command2 = ResourceDecoder.LookupString(-1293362086);
            var tryResult2 = TryRunCommand(command2, ListModule.OfArray(new string[] { ResourceDecoder.LookupString(-1293407150), ResourceDecoder.LookupString(-1293361339) }));
            if (tryResult2 != null) {
                var ok3 = tryResult2.Value;
                ok = true;
                result = FSharpOption<FSharpList<ParsedPackage>>.Some(ParseTabRecordList(ok3));
            } else {
                ok = false;
                result = null;
            }
            var rhelInfo = ok ? result.Value : ListModule.Empty<ParsedPackage>();

            string command3 = ResourceDecoder.LookupString(-1293361217);
            var tryResult3 = TryRunCommand(command3, ListModule.OfArray(new string[] { ResourceDecoder.LookupString(-1293407150), ResourceDecoder.LookupString(-1293361530) }));
            if (tryResult3 != null) {
                var ok4 = tryResult3.Value;
                ok = true;
                result = FSharpOption<FSharpList<ParsedPackage>>.Some(ParseSpaceSeparatedList(ok4));
            } else {
                ok = false;
                result = null;
            }
            var suseInfo = ok ? result.Value : ListModule.Empty<ParsedPackage>();

            // The directory roots from `GetSearchDirectories` are passed to
            // `CollectDirectoryPackages`, and its list goes last in the result.
            var appInfosystem = CollectDirectoryPackages(GetSearchDirectories());
            // The order of the final list is: file-based packages, then the three command results
            // in the order they ran, then the directory results.
            return ListModule.Concat(ListModule.OfArray(new[] { debianInfo, fedoraInfo, rhelInfo, suseInfo, appInfosystem }));
        }

        /// <summary>
        /// Copies the first six `ParsedPackage` fields, `Name` through `Section`, into a new
        /// `SoftwareInfo` in declaration order. It passes null first and an empty string last.
        /// `Homepage` and `Id` are not carried over here; `GetInstalledSoftwareReply` registers
        /// them separately.
        /// </summary>
        public static SoftwareInfo ToSoftwareInfo(ParsedPackage x)
        {
            var soft = new SoftwareInfo(null, x.NameValue, x.VersionValue, x.SourceValue, x.InstallDateValue, x.MaintainerValue, x.SectionValue, string.Empty);
            return soft;
        }

        /// <summary>Enumerate installed packages on Linux.</summary>
        public static FSharpOption<InstalledSoftwareReply> GetInstalledSoftwareReply()
        {
            // Any exception from collecting, converting or registering discards the whole reply
            // and returns null (F# `None`), so callers never see a partial list.
            try
            {
                var packages = GetAllPackages();
                var softwares = new InstalledSoftwareReply(null, new RepeatedField<SoftwareInfo>());
                var remainingDataStream = packages;
                // Walks the F# list by hand. A non-empty list has a non-null `TailOrNull`, and the
                // empty list has a null one. So the loop handles each head once and stops after
                // the last element, when the remaining list is empty.
                var pOption = remainingDataStream.TailOrNull;
                while (pOption != null)
                {
                    var head = remainingDataStream.HeadOrDefault;
                    var software = ToSoftwareInfo(head);
                    // Registers homepage, section and id under the converted name, publisher and
                    // source before the item is added. This keeps the fields that `ToSoftwareInfo`
                    // leaves out available elsewhere.
                    SoftwareEnrichment.Register(software.Name, software.Publisher, software.Source,
                        new SoftwareEnrichment.Record(head.HomepageValue, head.SectionValue, head.IdValue, false));
                    softwares.software.Add(software);
                    remainingDataStream = pOption;
                    pOption = remainingDataStream.TailOrNull;
                }
                return FSharpOption<InstalledSoftwareReply>.Some(softwares);
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Tie-breaker for `CompareTo(ParsedPackage)` once name, version and source are equal. It
        /// compares install date, maintainer, section, homepage and id ordinally, in that order,
        /// and returns the first non-zero result. The `Unit` argument is not read.
        /// </summary>
        internal static int CompareParsedPackages(ParsedPackage left, ParsedPackage right, Unit unit)
        {
            var result = string.CompareOrdinal(left.InstallDateValue, right.InstallDateValue);
            if (result != 0) return result;
            result = string.CompareOrdinal(left.MaintainerValue, right.MaintainerValue);
            if (result != 0) return result;
            result = string.CompareOrdinal(left.SectionValue, right.SectionValue);
            if (result != 0) return result;
            result = string.CompareOrdinal(left.HomepageValue, right.HomepageValue);
            if (result != 0) return result;
            return string.CompareOrdinal(left.IdValue, right.IdValue);
        }

        /// <summary>
        /// Same field order and ordinal comparison as `CompareParsedPackages`. `CompareTo(object,
        /// IComparer)` uses this method, and neither the comparer nor the `Unit` argument is read.
        /// </summary>
        internal static int CompareParsedPackagesOrdinal(ParsedPackage left, ParsedPackage right, Unit unit)
        {
            var result = string.CompareOrdinal(left.InstallDateValue, right.InstallDateValue);
            if (result != 0) return result;
            result = string.CompareOrdinal(left.MaintainerValue, right.MaintainerValue);
            if (result != 0) return result;
            result = string.CompareOrdinal(left.SectionValue, right.SectionValue);
            if (result != 0) return result;
            result = string.CompareOrdinal(left.HomepageValue, right.HomepageValue);
            if (result != 0) return result;
            return string.CompareOrdinal(left.IdValue, right.IdValue);
        }

        /// <summary>
        /// Combines the hashes of all eight fields, in the order id, homepage, section, maintainer,
        /// install date, source, version, name. Equal packages therefore hash equally. A null field
        /// counts as 0.
        /// </summary>
        internal static int ComputeFieldsHash(ParsedPackage package, Unit unit)
        {
            var hash = 0;
            var fields = new[]
            {
                package.IdValue, package.HomepageValue, package.SectionValue, package.MaintainerValue,
                package.InstallDateValue, package.SourceValue, package.VersionValue, package.NameValue
            };
            foreach (var field in fields)
            {
                var fieldHash = field == null ? 0 : field.GetHashCode();
                // Each step adds the field hash and a constant to the running hash shifted left by
                // 6 and right by 2. For example, a null id as the first field gives -1640531527.
                // The next field then mixes in that value's shifts, and `>>` keeps the sign
                // because the value is an `int`. `unchecked` lets the sum wrap around instead of
                // throwing.
                hash = unchecked(-1640531527 + (fieldHash + ((hash << 6) + (hash >> 2))));
            }
            return hash;
        }

        /// <summary>
        /// An immutable package record. Equality and hashing use all eight string fields, and
        /// ordering uses name, version and source first and then the remaining five. Null fields
        /// are allowed throughout.
        /// </summary>
        [Serializable]
        public sealed class ParsedPackage : IEquatable<ParsedPackage>, IStructuralEquatable, IComparable<ParsedPackage>, IComparable, IStructuralComparable
        {
            /// <summary>
            /// The backing fields are internal so the comparison and hash helpers in `Packages` can
            /// read them directly. The public properties below only return them.
            /// </summary>
            internal string NameValue;
            internal string VersionValue;
            internal string SourceValue;
            internal string InstallDateValue;
            internal string MaintainerValue;
            internal string SectionValue;
            internal string HomepageValue;
            internal string IdValue;

            public ParsedPackage(string name, string version, string source, string installDate, string maintainer, string section, string homepage, string id)
            {
                NameValue = name;
                VersionValue = version;
                SourceValue = source;
                InstallDateValue = installDate;
                MaintainerValue = maintainer;
                SectionValue = section;
                HomepageValue = homepage;
                IdValue = id;
            }
            public string Name => NameValue;
            public string Version => VersionValue;

            public string Source => SourceValue;

            public string InstallDate => InstallDateValue;

            public string Maintainer => MaintainerValue;

            public string Section => SectionValue;

            public string Homepage => HomepageValue;

            public string Id => IdValue;

            /// <summary>
            /// Formats the record with an F# printf format decoded at run time, and applies it to
            /// this instance.
            /// </summary>
            public override string ToString()
            {
                return ExtraTopLevelOperators.PrintFormatToString(
                    new PrintfFormat<FSharpFunc<ParsedPackage, string>, Unit, string, string, ParsedPackage>(ResourceDecoder.LookupString(-1293266506))).Invoke(this);
            }

            /// <summary>
            /// Orders by name, then version, then source, using ordinal comparison.
            /// `CompareOrdinal` puts a null string before any non-null one. Remaining ties go to
            /// `CompareParsedPackages`.
            /// </summary>
            public int CompareTo(ParsedPackage other)
            {
                if (other != null)
                {
                    var result = string.CompareOrdinal(NameValue, other.NameValue);
                    if (result != 0) return result;
                    result = string.CompareOrdinal(VersionValue, other.VersionValue);
                    if (result != 0) return result;
                    result = string.CompareOrdinal(SourceValue, other.SourceValue);
                    if (result != 0) return result;
                    return CompareParsedPackages(this, other, null);
                }
                // A null `other` makes this instance compare as greater.
                return 1;
            }

            /// <summary>
            /// A null object casts to a null `ParsedPackage` and gives 1. An object of another type
            /// makes the cast throw `InvalidCastException`.
            /// </summary>
            public int CompareTo(object obj)
            {
                return CompareTo((ParsedPackage)obj);
            }

            /// <summary>
            /// Uses the same field order as `CompareTo(ParsedPackage)`, so both overloads give the
            /// same ordering. The comparer is not used.
            /// </summary>
            public int CompareTo(object obj, IComparer comparer)
            {
                var other = (ParsedPackage)obj;
                if (other != null)
                {
                    var result = string.CompareOrdinal(NameValue, other.NameValue);
                    if (result != 0) return result;
                    result = string.CompareOrdinal(VersionValue, other.VersionValue);
                    if (result != 0) return result;
                    result = string.CompareOrdinal(SourceValue, other.SourceValue);
                    if (result != 0) return result;
                    return CompareParsedPackagesOrdinal(this, other, null);
                }
                return 1;
            }

            /// <summary>
            /// The comparer is ignored, so both `GetHashCode` overloads return the same value.
            /// </summary>
            public int GetHashCode(IEqualityComparer comparer)
            {
                return ComputeFieldsHash(this, null);
            }

            /// <summary>
            /// Forwards to the comparer overload so both hashes agree with `Equals`, which compares
            /// the same eight fields.
            /// </summary>
            public sealed override int GetHashCode()
            {
                return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
            }

            /// <summary>
            /// Compares all eight fields with ordinal string equality, where two nulls are equal.
            /// The comparer is ignored, so the result matches `Equals(ParsedPackage)`.
            /// </summary>
            public bool FieldsEqual(ParsedPackage other, IEqualityComparer comparer)
            {
                if (other == null)
                {
                    return false;
                }
                return string.Equals(NameValue, other.NameValue)
                    && string.Equals(VersionValue, other.VersionValue)
                    && string.Equals(SourceValue, other.SourceValue)
                    && string.Equals(InstallDateValue, other.InstallDateValue)
                    && string.Equals(MaintainerValue, other.MaintainerValue)
                    && string.Equals(SectionValue, other.SectionValue)
                    && string.Equals(HomepageValue, other.HomepageValue)
                    && string.Equals(IdValue, other.IdValue);
            }

            /// <summary>
            /// Returns false for null or for an object that is not a `ParsedPackage`, instead of
            /// throwing.
            /// </summary>
            public bool Equals(object obj, IEqualityComparer comparer)
            {
                var other = obj as ParsedPackage;
                return other != null && FieldsEqual(other, comparer);
            }

            /// <summary>
            /// Checks the same eight fields as `FieldsEqual`, so all equality overloads agree with
            /// each other and with `ComputeFieldsHash`.
            /// </summary>
            public bool Equals(ParsedPackage other)
            {
                if (other == null)
                {
                    return false;
                }
                return string.Equals(NameValue, other.NameValue)
                    && string.Equals(VersionValue, other.VersionValue)
                    && string.Equals(SourceValue, other.SourceValue)
                    && string.Equals(InstallDateValue, other.InstallDateValue)
                    && string.Equals(MaintainerValue, other.MaintainerValue)
                    && string.Equals(SectionValue, other.SectionValue)
                    && string.Equals(HomepageValue, other.HomepageValue)
                    && string.Equals(IdValue, other.IdValue);
            }

            public sealed override bool Equals(object obj)
            {
                var other = obj as ParsedPackage;
                return other != null && Equals(other);
            }
        }

        /// <summary>
        /// Splits a `key: value` line at its first colon and trims both sides. The value may itself
        /// contain colons.
        /// </summary>
        [Serializable]
        internal sealed class ColonPairParser : FSharpFunc<string, FSharpOption<Tuple<string, string>>>
        {
            internal static readonly ColonPairParser Instance = new ColonPairParser();

            public override FSharpOption<Tuple<string, string>> Invoke(string line)
            {
                var colon = line.IndexOf(':');
                // Requires a colon at position 1 or later, so a line starting with a colon, or one
                // with no colon, is rejected. Lines that begin with a decoded prefix are also
                // rejected.
                if (colon > 0 && !line.StartsWith(ResourceDecoder.LookupString(-1293184399)))
                {
                    return FSharpOption<Tuple<string, string>>.Some(new Tuple<string, string>(
                        line.Substring(0, colon).Trim(), line.Substring(colon + 1).Trim()));
                }
                return null;
            }
        }

        /// <summary>
        /// Matches a log line against a decoded pattern. It returns group 2 as the key and group 1
        /// as the value, so the key is the part later looked up by package name.
        /// </summary>
        [Serializable]
        internal sealed class RegexPairParser : FSharpFunc<string, FSharpOption<Tuple<string, string>>>
        {
            internal static readonly RegexPairParser Instance = new RegexPairParser();

            public override FSharpOption<Tuple<string, string>> Invoke(string line)
            {
                var m = Regex.Match(line, ResourceDecoder.LookupString(-1293361941));
                if (m.Success)
                {
                    // Group 2 comes first in the tuple because `Map.ofArray` uses the first item
                    // as the key.
                    return FSharpOption<Tuple<string, string>>.Some(new Tuple<string, string>(m.Groups[2].Value, m.Groups[1].Value));
                }
                return null;
            }
        }

        /// <summary>
        /// Turns one status block into a package, or into `None` when the block's status does not
        /// qualify or the block has no name.
        /// </summary>
        [Serializable]
        internal sealed class InstalledDatesPackageParser : FSharpFunc<string, FSharpOption<ParsedPackage>>
        {
            /// <summary>
            /// A name-to-date map built once per call of `ParseInstalledWithDates` and shared by
            /// every block it parses.
            /// </summary>
            public FSharpMap<string, string> installDates;

            internal InstalledDatesPackageParser(FSharpMap<string, string> installDates)
            {
                this.installDates = installDates;
            }

            public override FSharpOption<ParsedPackage> Invoke(string block)
            {
                // Parses every `key: value` line of the block into a map. When a key repeats, the
                // later line wins. A missing key reads as an empty string below.
                var fields = MapModule.OfArray(ArrayModule.Choose(ColonPairParser.Instance, block.Split('\n')));
                var status = MapModule.TryFind(ResourceDecoder.LookupString(-1293258753), fields)?.Value ?? string.Empty;
                // The status must contain one decoded marker and must not contain another. A block
                // with no status field has an empty status, fails the first check and is dropped.
                if (!status.Contains(ResourceDecoder.LookupString(-1293362543)) || status.Contains(ResourceDecoder.LookupString(-1293362134)))
                {
                    return null;
                }

                var name = MapModule.TryFind(ResourceDecoder.LookupString(-1293362146), fields)?.Value ?? string.Empty;
                // A block without a name, or with an empty one, is dropped, so every returned
                // package has a non-empty name.
                if (string.IsNullOrEmpty(name))
                {
                    return null;
                }

                var version = MapModule.TryFind(ResourceDecoder.LookupString(-1293259718), fields)?.Value ?? string.Empty;
                var architecture = MapModule.TryFind(ResourceDecoder.LookupString(-1293362168), fields)?.Value ?? string.Empty;
                // A package with no entry in the date map gets an empty install date.
                var installDate = MapModule.TryFind(name, installDates)?.Value ?? string.Empty;
                var publisher = string.Empty;
                var section = MapModule.TryFind(ResourceDecoder.LookupString(-1293416803), fields)?.Value ?? string.Empty;
                var description = ResourceDecoder.LookupString(-1293362055);

                // The name is also stored as the id, so `Id` equals `Name` for packages from this
                // parser.
                return FSharpOption<ParsedPackage>.Some(new ParsedPackage(
                    name, version, architecture, installDate, publisher, description, section, name));
            }
        }

        /// <summary>
        /// Parses one tab-separated line where only the first column is required. Missing later
        /// columns become empty strings.
        /// </summary>
        [Serializable]
        internal sealed class TabRecordPackageParser : FSharpFunc<string, FSharpOption<ParsedPackage>>
        {
            internal static readonly TabRecordPackageParser Instance = new TabRecordPackageParser();

            /// <summary>
            /// For example, `a\t1.0` gives name `a`, version `1.0`, and empty homepage and
            /// maintainer. The third column is not read.
            /// </summary>
            public override FSharpOption<ParsedPackage> Invoke(string line)
            {
                var trimmed = line.TrimEnd('\r');
                // The trailing `\r` is removed first so that lines with Windows line endings are
                // not seen as having content. Blank lines and lines with a decoded prefix are
                // skipped.
                if (string.IsNullOrWhiteSpace(trimmed) || trimmed.StartsWith(ResourceDecoder.LookupString(-1293362076)))
                {
                    return null;
                }

                var parts = trimmed.Split('\t');
                if (parts.Length < 1 || string.IsNullOrWhiteSpace(parts[0]))
                {
                    return null;
                }

                var name = parts[0].Trim();
                // Each optional column is read only if the split produced enough parts, so short
                // lines cannot go past the end of the array.
                var version = parts.Length >= 2 ? parts[1].Trim() : string.Empty;
                var maintainer = parts.Length >= 5 ? parts[4].Trim() : string.Empty;
                var description = ResourceDecoder.LookupString(-1293362086);
                var homepage = parts.Length >= 4 ? parts[3].Trim() : string.Empty;

                return FSharpOption<ParsedPackage>.Some(new ParsedPackage(
                    name, version, string.Empty, string.Empty, maintainer, description, homepage, name));
            }
        }

        /// <summary>
        /// Parses one tab-separated line that needs at least five columns. Any columns after the
        /// fifth are ignored.
        /// </summary>
        [Serializable]
        internal sealed class TabColumnPackageParser : FSharpFunc<string, FSharpOption<ParsedPackage>>
        {
            internal static readonly TabColumnPackageParser Instance = new TabColumnPackageParser();

            public override FSharpOption<ParsedPackage> Invoke(string line)
            {
                var parts = line.Split('\t');
                // Lines with fewer than five columns, or an empty first column, give `None`, which
                // drops them from the list.
                if (parts.Length < 5 || string.IsNullOrWhiteSpace(parts[0]))
                {
                    return null;
                }

                var name = parts[0].Trim();
                // Columns 1 to 3 fill version, source and install date, and column 4 goes into the
                // seventh constructor slot. Trimming column 4 also removes a trailing `\r`. The
                // name is used as the id.
                return FSharpOption<ParsedPackage>.Some(new ParsedPackage(
                    name, parts[1].Trim(), parts[2].Trim(), parts[3].Trim(),
                    string.Empty, ResourceDecoder.LookupString(-1293362108), parts[4].Trim(), name));
            }
        }

        /// <summary>
        /// Parses one whitespace-separated line that needs at least five tokens.
        /// </summary>
        [Serializable]
        internal sealed class SpaceSeparatedPackageParser : FSharpFunc<string, FSharpOption<ParsedPackage>>
        {
            internal static readonly SpaceSeparatedPackageParser Instance = new SpaceSeparatedPackageParser();

            public override FSharpOption<ParsedPackage> Invoke(string line)
            {
                // Trims the trailing `\r` and the surrounding whitespace. Blank lines and lines
                // starting with a decoded prefix are skipped.
                var trimmed = line.TrimEnd('\r').Trim();
                if (string.IsNullOrWhiteSpace(trimmed) || trimmed.StartsWith(ResourceDecoder.LookupString(-1293256475)))
                {
                    return null;
                }

                // Runs of spaces or tabs count as one separator because empty entries are removed,
                // so column positions do not shift when spacing varies.
                var parts = trimmed.Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
                if (parts.Length < 5 || string.IsNullOrWhiteSpace(parts[0]))
                {
                    return null;
                }

                // For example, `pkg 1.2 x y z` gives name `pkg`, version `1.2` and source `z`. The
                // maintainer is a decoded prefix followed by `pkg`, and the id is `pkg`. Tokens 2
                // and 3 are not used.
                return FSharpOption<ParsedPackage>.Some(new ParsedPackage(
                    parts[0], parts[1], parts[4], string.Empty,
                    ResourceDecoder.LookupString(-1293361230) + parts[0], ResourceDecoder.LookupString(-1293361217), string.Empty, parts[0]));
            }
        }

        /// <summary>
        /// Wraps `ListAllFiles` as an F# function value, so it inherits that method's empty-array
        /// result for missing or unreadable directories.
        /// </summary>
        [Serializable]
        internal sealed class DirectoryFileLister : FSharpFunc<string, string[]>
        {
            internal static readonly DirectoryFileLister Instance = new DirectoryFileLister();

            public override string[] Invoke(string directoryPath)
            {
                return ListAllFiles(directoryPath);
            }
        }
    }
}
