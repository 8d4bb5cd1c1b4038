using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;
using BraveBex;

namespace Renvato.Mac
{
    /// <summary>
    /// Office add-ins and macro-enabled Office files found in macOS user homes,
    /// reported as software entries.
    /// </summary>
    public static class OfficeAddins
    {
        /// <summary>
        /// File extension -> product kind reported for files with that extension.
        /// </summary>
        internal static FSharpMap<string, string> ExtensionMap => LookupTables.ForwardMap;

        /// <summary>
        /// Host name declared in an add-in manifest -> mapped program.
        /// </summary>
        internal static FSharpMap<string, string> AddinNameMap => LookupTables.ReverseMap;

        /// <summary>
        /// Folders below a user home that hold add-in manifests.
        /// </summary>
        internal static string[] AddinFolderNames => LookupTables.PrimaryNames;

        /// <summary>
        /// Folders below a user home that hold macro-enabled Office files.
        /// </summary>
        internal static string[] AddinFileNames => LookupTables.SecondaryNames;

        // -- per-extension helpers ------------------------------------------------------

        /// <summary>
        /// Look up the product kind for an extension, case-insensitively.
        /// Returns None when the extension isn't mapped.
        /// </summary>
        internal static FSharpOption<string> TryGetMappedProgram(string extension)
        {
            // Keys in ExtensionMap are matched after lowercasing, so the input may be of any case.
            return MapModule.TryFind(extension.ToLowerInvariant(), ExtensionMap);
        }

        /// <summary>
        /// Parse one add-in manifest. Returns None when the file didn't read, didn't parse
        /// as XML or isn't an add-in manifest.
        /// </summary>
        internal static FSharpOption<ParsedAddin> ParseAddinFile(InventoryFiles.Reader files, string path, string userName)
        {
            FSharpOption<string> content = files.TryReadText(path);
            // A null option is None, meaning the reader couldn't read the file.
            if (content == null)
            {
                return null;
            }

            // Malformed XML or any failure in parsing becomes None, so one bad manifest never
            // stops the scan of its folder.
            try
            {
                XElement root = XDocument.Parse(content.Value).Root;
                // The root is compared by local name only, so any namespace on the root is
                // accepted.
                if (root == null || !string.Equals(root.Name.LocalName, ResourceDecoder.LookupString(-1293360166)))
                {
                    return null;
                }

                return ParseAddinDocument(path, userName, root);
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Parse every manifest in a folder and, recursively, in its subfolders.
        /// </summary>
        internal static FSharpList<ParsedAddin> ParseAddinPath(InventoryFiles.Reader files, string folder, string userName)
        {
            // A missing folder is normal for homes without add-ins and yields an empty list
            // without a warning from this code.
            if (!files.DirectoryExists(folder))
            {
                return FSharpList<ParsedAddin>.Empty;
            }

            try
            {
                FSharpList<ParsedAddin> parsed;
                try
                {
                    // Each file is parsed under its own try, so one failure drops only that file;
                    // the outer catch covers failure to list the folder, and subfolders are still
                    // scanned afterwards.
                    parsed = ArrayModule.ToList(ArrayModule.Choose(
                        FuncConvert.FromFunc<string, FSharpOption<ParsedAddin>>(path =>
                        {
                            try
                            {
                                return ParseAddinFile(files, path, userName);
                            }
                            catch (Exception)
                            {
                                return null;
                            }
                        }),
                        files.GetJsonFiles(folder)));
                }
                catch (Exception)
                {
                    parsed = FSharpList<ParsedAddin>.Empty;
                }

                // Recursion has no depth limit; it ends only when a folder has no subfolders.
                // Results keep file order: this folder's manifests first, then each subfolder's in
                // turn.
                return ListModule.Append(parsed, ListModule.Collect(
                    FuncConvert.FromFunc<string, FSharpList<ParsedAddin>>(subfolder =>
                    {
                        try
                        {
                            return ParseAddinPath(files, subfolder, userName);
                        }
                        catch (Exception)
                        {
                            // A failing subfolder yields an empty list, leaving its siblings'
                            // results intact.
                            return FSharpList<ParsedAddin>.Empty;
                        }
                    }),
                    ArrayModule.ToList(files.GetDirectories(folder))));
            }
            catch (Exception)
            {
                return FSharpList<ParsedAddin>.Empty;
            }
        }

        /// <summary>
        /// Drop duplicate add-ins (same key and name) and project them to SoftwareInfo.
        /// </summary>
        internal static FSharpList<SoftwareInfo> ToSoftwareInfos(FSharpList<ParsedAddin> parsed)
        {
            // Two manifests with the same key and name count as one add-in; manifests without a
            // key fall back to the SoftwareInfo InstallPath field with the name, so keyless entries are
            // only merged when both fields match. The first occurrence in list order is the one
            // kept.
            return ListModule.Map(
                FuncConvert.FromFunc<ParsedAddin, SoftwareInfo>(p => p.SoftwareData),
                ListModule.DistinctBy(
                    FuncConvert.FromFunc<ParsedAddin, Tuple<string, string>>(p =>
                        p.Key != null
                            ? new Tuple<string, string>(p.Key.Value, p.SoftwareData.Source)
                            : new Tuple<string, string>(p.SoftwareData.InstallPath, p.SoftwareData.Source)),
                    parsed));
        }

        /// <summary>
        /// Add-ins from the manifest folders below one home.
        /// </summary>
        internal static FSharpList<SoftwareInfo> ScanFolderAddins(InventoryFiles.Reader files, string homeDir, string userName)
        {
            // Duplicates are removed across all manifest folders of one home together, not per
            // folder; merging between homes is left to MergeScanResults.
            return ToSoftwareInfos(ListModule.Collect(
                FuncConvert.FromFunc<string, FSharpList<ParsedAddin>>(folder =>
                    ParseAddinPath(files, Path.Combine(homeDir, folder), userName)),
                ArrayModule.ToList(AddinFolderNames)));
        }

        /// <summary>
        /// Macro-enabled Office files from the document folders below one home.
        /// </summary>
        internal static FSharpList<SoftwareInfo> ScanFileAddins(InventoryFiles.Reader files, string homeDir, string userName)
        {
            // Macro-enabled files are not deduplicated: the same file name in two folders gives
            // two entries, each with its own path.
            return ListModule.Collect(
                FuncConvert.FromFunc<string, FSharpList<SoftwareInfo>>(name =>
                {
                    string folder = Path.Combine(homeDir, name);
                    if (!files.DirectoryExists(folder))
                    {
                        return FSharpList<SoftwareInfo>.Empty;
                    }

                    try
                    {
                        // Only the folder's direct file listing is used here; unlike manifests,
                        // subfolders are not searched.
                        return ArrayModule.ToList(ArrayModule.Choose(
                            FuncConvert.FromFunc<string, FSharpOption<SoftwareInfo>>(file => ToFileSoftwareInfo(file, userName)),
                            files.GetFiles(folder)));
                    }
                    catch (Exception)
                    {
                        return FSharpList<SoftwareInfo>.Empty;
                    }
                }),
                ArrayModule.ToList(AddinFileNames));
        }

        /// <summary>
        /// A file whose extension is mapped becomes a SoftwareInfo named after the file.
        /// </summary>
        private static FSharpOption<SoftwareInfo> ToFileSoftwareInfo(string file, string userName)
        {
            try
            {
                // Lowercasing makes ".XLSM" and ".xlsm" map the same; ExtensionMap keys must
                // therefore be lowercase. A file without an extension gives an empty string, which
                // only matches if the map has that key.
                string extension = Path.GetExtension(file).ToLowerInvariant();
                FSharpOption<string> product = MapModule.TryFind(extension, ExtensionMap);
                if (product == null)
                {
                    return null;
                }

                // The file name without its extension becomes the display name, and the full path
                // is kept so entries with equal names stay apart.
                return FSharpOption<SoftwareInfo>.Some(new SoftwareInfo(
                    null,
                    Path.GetFileNameWithoutExtension(file),
                    ResourceDecoder.LookupString(-1293258227),
                    ResourceDecoder.LookupString(-1293258227),
                    string.Empty,
                    file,
                    product.Value,
                    userName));
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Parse a single manifest at <paramref name="path"/>. Exposed for unit testing.
        /// </summary>
        internal static FSharpOption<ParsedAddin> ParseSingleAddinFile(string path, string userName)
        {
            // A reader built with None and no home is used for tests; any warnings it gathers are
            // discarded.
            return ParseAddinFile(new InventoryFiles.Reader(null), path, userName);
        }

        /// <summary>
        /// Parse every manifest below <paramref name="folder"/>. Exposed for unit testing.
        /// </summary>
        internal static FSharpList<ParsedAddin> ParseAddinPathAt(string folder, string userName)
        {
            return ParseAddinPath(new InventoryFiles.Reader(null), folder, userName);
        }

        // -- consumer entry points ------------------------------------------------------

        /// <summary>
        /// Full scan of one user home plus the warnings collected while reading it.
        /// </summary>
        public static InventoryFiles.ScanResult ScanUserHome(UserHomes.UserHome home)
        {
            // The reader is tied to this home and collects the warnings reported below, so it must
            // be the one passed to both scans.
            InventoryFiles.Reader files = new InventoryFiles.Reader(FSharpOption<string>.Some(home.HomePath));
            return new InventoryFiles.ScanResult(
                ListModule.Append(
                    ScanFolderAddins(files, home.HomePath, home.userName),
                    ScanFileAddins(files, home.HomePath, home.userName)),
                files.GetDistinctWarnings(),
                files.GetDistinctWarnings().TailOrNull == null);
        }

        /// <summary>
        /// Scan several homes and merge the results.
        /// </summary>
        public static InventoryFiles.ScanResult ScanHomes(FSharpList<UserHomes.UserHome> homes)
        {
            return InventoryFiles.MergeScanResults(ListModule.Map(
                FuncConvert.FromFunc<UserHomes.UserHome, InventoryFiles.ScanResult>(ScanUserHome),
                homes));
        }

        /// <summary>
        /// Scan every discovered user home and return the merged software list.
        /// </summary>
        public static FSharpList<SoftwareInfo> ScanAllUsers()
        {
            // Only the home list is used; any other discovery result is ignored, and warnings from
            // the merged scan are dropped as well.
            FSharpList<UserHomes.UserHome> homes = UserHomes.DiscoverUserHomes().Homes;
            return InventoryFiles.MergeScanResults(ListModule.Map(
                FuncConvert.FromFunc<UserHomes.UserHome, InventoryFiles.ScanResult>(ScanUserHome),
                homes)).softwareInfos;
        }

        // -- internal helpers -----------------------------------------------------------

        /// <summary>
        /// Build the add-in entry from a manifest root once its name is known.
        /// </summary>
        internal static FSharpOption<ParsedAddin> ParseAddinElement(
            string path,
            string userName,
            XElement root,
            XNamespace defaultNs,
            FSharpOption<string> name)
        {
            // Callers only pass a Some name; a None here would throw.
            string displayName = name.Value;

            XElement element = root.Element(defaultNs + ResourceDecoder.LookupString(-1293281973));
            FSharpOption<string> key =
                element == null || string.IsNullOrWhiteSpace(element.Value)
                    ? null
                    : FSharpOption<string>.Some(element.Value);

            element = root.Element(defaultNs + ResourceDecoder.LookupString(-1293259718));
            string version =
                element == null || string.IsNullOrWhiteSpace(element.Value)
                    ? ResourceDecoder.LookupString(-1293258227)
                    : element.Value;

            string provider;
            // The first matching descendant anywhere in the tree wins; only when it is missing or
            // blank is the direct child of the root tried, which then falls back to the default
            // text.
            XElement first = root.Descendants(defaultNs + ResourceDecoder.LookupString(-1293360182)).FirstOrDefault();
            if (first != null && !string.IsNullOrWhiteSpace(first.Value))
            {
                provider = first.Value;
            }
            else
            {
                element = root.Element(defaultNs + ResourceDecoder.LookupString(-1293360182));
                provider =
                    element == null || string.IsNullOrWhiteSpace(element.Value)
                        ? ResourceDecoder.LookupString(-1293258227)
                        : element.Value;
            }

            List<string> hosts = root.Descendants(defaultNs + ResourceDecoder.LookupString(-1293360327))
                .Select(host =>
                {
                    XAttribute attribute = host.Attribute(XName.Get(ResourceDecoder.LookupString(-1293256475)));
                    // Hosts without the attribute, or whose attribute value isn't in AddinNameMap,
                    // yield None and are filtered out below; the map lookup is case-sensitive
                    // here, unlike the extension lookup.
                    return attribute == null ? null : MapModule.TryFind(attribute.Value, AddinNameMap);
                })
                .Where(mapped => mapped != null)
                .Select(mapped => mapped.Value)
                .Distinct()
                .ToList();

            // An add-in is tied to one program only when exactly one distinct mapped host was
            // found; zero hosts or several different hosts both fall back to the same shared
            // value.
            string program = hosts.Count == 1 ? hosts[0] : ResourceDecoder.LookupString(-1293360348);

            return FSharpOption<ParsedAddin>.Some(new ParsedAddin(
                key,
                new SoftwareInfo(null, displayName, version, provider, string.Empty, path, program, userName)));
        }

        /// <summary>
        /// Read the add-in's name from the manifest root; None when it has none.
        /// </summary>
        internal static FSharpOption<ParsedAddin> ParseAddinDocument(string path, string userName, XElement root)
        {
            // Manifests normally declare a default namespace, so every element lookup below has to
            // be qualified with it or nothing would match.
            XNamespace defaultNs = root.GetDefaultNamespace();
            FSharpOption<string> name;

            // The name comes from the first matching descendant: its attribute if non-blank,
            // otherwise its own text. A blank first match yields no name even if a later element
            // of that name has one.
            XElement first = root.Descendants(defaultNs + ResourceDecoder.LookupString(-1293259697)).FirstOrDefault();
            if (first != null)
            {
                XAttribute attribute = first.Attribute(XName.Get(ResourceDecoder.LookupString(-1293360367)));
                if (attribute != null && !string.IsNullOrWhiteSpace(attribute.Value))
                {
                    name = FSharpOption<string>.Some(attribute.Value);
                }
                else if (string.IsNullOrWhiteSpace(first.Value))
                {
                    name = null;
                }
                else
                {
                    name = FSharpOption<string>.Some(first.Value);
                }
            }
            else
            {
                XElement element = root.Element(defaultNs + ResourceDecoder.LookupString(-1293259697));
                name =
                    element == null || string.IsNullOrWhiteSpace(element.Value)
                        ? null
                        : FSharpOption<string>.Some(element.Value);
            }

            // A manifest without a usable name isn't reported at all, so ParseAddinElement may
            // rely on name being Some.
            if (name == null)
            {
                return null;
            }

            return ParseAddinElement(path, userName, root, defaultNs, name);
        }

        /// <summary>
        /// A parsed add-in: its optional key and the software entry reported for it.
        /// </summary>
        [Serializable]
        internal sealed class ParsedAddin : IEquatable<ParsedAddin>, IStructuralEquatable
        {
            internal FSharpOption<string> Key;
            internal SoftwareInfo SoftwareData;

            internal ParsedAddin(FSharpOption<string> key, SoftwareInfo softwareData)
            {
                Key = key;
                SoftwareData = softwareData;
            }

            internal FSharpOption<string> Identifier => Key;

            internal SoftwareInfo Software => SoftwareData;

            public override string ToString()
            {
                var format = new PrintfFormat<FSharpFunc<ParsedAddin, string>, Unit, string, string, ParsedAddin>(
                    ResourceDecoder.LookupString(-1293266506));
                return ExtraTopLevelOperators.PrintFormatToString(format).Invoke(this);
            }

            public int GetHashCode(IEqualityComparer comparer)
            {
                int hash = 0;
                // Hashes fields in the order SoftwareData then Key, each step folding in the
                // running hash with shifts; Equals compares the same two fields, so changing
                // either set of fields means changing both.
                hash = -1640531527 + (SoftwareData.GetHashCode(comparer) + ((hash << 6) + (hash >> 2)));
                hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comparer, Key) + ((hash << 6) + (hash >> 2)));
                return hash;
            }

            public override int GetHashCode()
            {
                return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
            }

            internal bool EqualsCore(ParsedAddin other, IEqualityComparer comparer)
            {
                if (other == null)
                {
                    return false;
                }

                return LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comparer, Key, other.Key)
                    && SoftwareData.Equals(other.SoftwareData, comparer);
            }

            public bool Equals(object other, IEqualityComparer comparer)
            {
                ParsedAddin addin = other as ParsedAddin;
                if (addin != null)
                {
                    return EqualsCore(addin, comparer);
                }

                return false;
            }

            public bool Equals(ParsedAddin other)
            {
                if (other == null)
                {
                    return false;
                }

                return object.Equals(Key, other.Key) && SoftwareData.Equals(other.SoftwareData);
            }

            public override bool Equals(object other)
            {
                ParsedAddin addin = other as ParsedAddin;
                if (addin != null)
                {
                    return Equals(addin);
                }

                return false;
            }
        }
    }
}
