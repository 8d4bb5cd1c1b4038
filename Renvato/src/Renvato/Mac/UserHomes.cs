/*
 * Builds the list of macOS user home folders to benchmark, along with warnings about anything that
 * was skipped. A privileged run reads every local user record from dscl plist output and parses it
 * into UserHome values; an unprivileged run uses only the invoking account. Each record's home
 * path is then canonicalized and vetted, duplicate homes are collapsed, and each surviving folder
 * is probed for readability. One warnings list is shared by the grouping step and HomeProbeFilter,
 * and NoWarnings is derived from it only after filtering finishes. Record loading and directory
 * probing come in as F# functions, so BuildUserHomeResult can run without dscl or a real file
 * system.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Xml.Linq;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;

namespace Renvato.Mac
{
    public static partial class UserHomes
    {
        /// <summary>
        /// Supplies the effective user ID, which DiscoverUserHomes stores as the invoker record's
        /// UserId.
        /// </summary>
        [DllImport("libc", EntryPoint = "geteuid")]
        internal static extern uint geteuid();

        /// <summary>
        /// Expects a plist whose root holds an array of dict records, one per user, and throws
        /// FormatException when that array is missing. Records that ParseRecord rejects come back
        /// as null and are dropped rather than failing the whole list.
        /// </summary>
        internal static FSharpList<UserHome> ParseUserHomes(string plist)
        {
            var document = XDocument.Parse(plist);
            var array = document.Root.Element(XName.Get("array"));
            if (array == null)
            {
                throw new FormatException("Directory Services dictionary list has no array element.");
            }
            return ListModule.OfSeq(
                array.Elements(XName.Get("dict"))
                    .Select(ParseRecord)
                    .Where(user => user != null));
        }

        private static UserHome ParseRecord(XElement item)
        {
            // A missing UniqueID, RecordName or NFSHomeDirectory throws inside GetChildValue, so
            // one malformed record aborts the whole parse. UIDs above the uint range throw, while
            // negative ones skip the record. For example, "501" is kept, "-1" is skipped, and
            // "4294967296" throws.
            if (!long.TryParse(GetChildValue(item, "UniqueID"), out var uid) || uid > 4294967295L)
            {
                throw new FormatException("Directory Services user record had invalid UniqueID.");
            }
            if (uid < 0L)
            {
                return null;
            }
            return new UserHome(GetChildValue(item, "RecordName"), (uint)uid, GetChildValue(item, "NFSHomeDirectory"));
        }

        /// <summary>
        /// Follows the plist dict layout, where a key element is followed by its value element.
        /// Only the first string child of that value is read. A missing key, a following node that
        /// is not an element, or a value with no string child all end in the FormatException below.
        /// </summary>
        internal static string GetChildValue(XElement record, string name)
        {
            var key = record.Elements(XName.Get("key"))
                .FirstOrDefault(element => string.Equals(element.Value, "" + name));
            string value = null;
            if (key != null && key.NextNode is XElement next)
            {
                var first = next.Elements(XName.Get("string")).FirstOrDefault();
                if (first != null)
                {
                    value = first.Value;
                }
            }
            if (value == null)
            {
                throw new FormatException($"Directory Services user record has no {name} value.");
            }
            return value;
        }

        /// <summary>
        /// Reads every local user record (name, UID, home folder) from Directory Services with
        /// dscl and parses its plist output.
        /// </summary>
        internal static FSharpList<UserHome> LoadDirectoryRecords()
        {
            // Uses -plist for XML output and "." for the local directory node, and reads all
            // /Users records limited to the three attributes that ParseRecord needs.
            var startInfo = new System.Diagnostics.ProcessStartInfo("/usr/bin/dscl", "-plist . -readall /Users RecordName UniqueID NFSHomeDirectory")
            {
                RedirectStandardOutput = true,
                UseShellExecute = false,
            };
            using var process = System.Diagnostics.Process.Start(startInfo);
            // Standard output is drained before WaitForExit so that a full pipe cannot block dscl.
            // The exit code is not inspected; bad output surfaces as a parse exception instead.
            string output = process.StandardOutput.ReadToEnd();
            process.WaitForExit();
            return ParseUserHomes(output);
        }

        internal static bool ContainsValue(string value, IEnumerable<string> candidates)
        {
            // Uses an exact ordinal match, so "/var" matches the candidate "/var" but "/var/db"
            // does not.
            return candidates.Any(candidate => string.Equals(value, candidate));
        }

        /// <summary>
        /// Returns null to reject a record. A blank user name is always rejected. The
        /// system-account rule (UID below 500 or a name starting with an underscore) applies only
        /// to privileged runs, so an unprivileged invoker is never dropped by it.
        /// </summary>
        private static UserHome CanonicalizeHome(bool isRoot, UserHome user)
        {
            var rawHome = user.HomePath;
            if (string.IsNullOrWhiteSpace(user.UserName))
            {
                return null;
            }
            if (isRoot && (user.UserId < 500u || user.UserName.StartsWith("_")))
            {
                return null;
            }
            if (string.IsNullOrWhiteSpace(rawHome) || !Path.IsPathFullyQualified(rawHome))
            {
                return null;
            }
            // GetFullPath collapses "." and ".." segments, and TrimEnd drops trailing separators.
            // For example, "/Users/alice/../bob/" becomes "/Users/bob", and "/" becomes "", which
            // matches the empty entry in the list below.
            var canonical = Path.GetFullPath(rawHome).TrimEnd(Path.DirectorySeparatorChar);
            var dangerous = new[] { "", "/Volumes", "/System", "/private", "/var", "/etc" };
            // Entries in the list are matched exactly; only /System and /private are also rejected
            // by prefix, so "/System/Library" and "/private/tmp" are both dropped.
            if (ContainsValue(canonical, dangerous)
                || canonical.StartsWith("/System/", StringComparison.Ordinal)
                || canonical.StartsWith("/private/", StringComparison.Ordinal))
            {
                return null;
            }
            return new UserHome(user.UserName, user.UserId, canonical);
        }

        internal static UserHomeResult BuildUserHomeResult(
            bool isRoot,
            UserHome invoker,
            FSharpFunc<Unit, FSharpList<UserHome>> loadRecords,
            FSharpFunc<string, Unit> probeDirectory)
        {
            // This list is also handed to HomeProbeFilter, so warnings from grouping and from
            // probing end up in the same result.
            var warnings = new List<string>();
            FSharpList<UserHome> records;
            if (!isRoot)
            {
                // Unprivileged runs never call loadRecords; the invoker is the only candidate.
                records = FSharpList<UserHome>.Cons(invoker, FSharpList<UserHome>.Empty);
            }
            else
            {
                try
                {
                    // Any exception thrown by loading or parsing is caught here. The records list
                    // then becomes empty and the run continues with the warning below.
                    records = loadRecords.Invoke(null);
                }
                catch (Exception exn)
                {
                    warnings.Add("Directory Services dscl probe threw " + exn.GetType().Name + "; benchmarking only the invoking root account.");
                    records = FSharpList<UserHome>.Empty;
                }
            }
            // Distinct removes records that are equal on all three fields without warning. The
            // sort then orders by name (ordinal), UID and path. GroupBy keeps the first record of
            // each canonical home. For example, alice/501 and bob/502 both at /Users/shared keep
            // alice and add one warning. OfSeq materializes the sequence here, so these warnings
            // come before any probe warnings.
            var canonical = ListModule.OfSeq(
                records
                    .Select(user => CanonicalizeHome(isRoot, user))
                    .Where(user => user != null)
                    .Distinct()
                    .OrderBy(user => user.UserName, StringComparer.Ordinal)
                    .ThenBy(user => user.UserId)
                    .ThenBy(user => user.HomePath, StringComparer.Ordinal)
                    .GroupBy(user => user.HomePath)
                    .Select(group =>
                    {
                        if (group.Count() > 1)
                        {
                            warnings.Add("Directory Services returned the same canonical home folder more than once; benchmarking the lowest UID record.");
                        }
                        return group.First();
                    }));
            // Each remaining home is probed once; those that fail are removed and a warning is
            // appended to the shared list.
            var eligible = ListModule.Filter(new HomeProbeFilter(probeDirectory, warnings), canonical);
            // NoWarnings is true only when neither loading, grouping nor probing added a warning.
            return new UserHomeResult(eligible, ListModule.OfSeq(warnings), warnings.Count == 0);
        }

        public static UserHomeResult DiscoverUserHomes()
        {
            // The invoker's home comes from the UserProfile folder and must still pass
            // CanonicalizeHome like any other record.
            var invoker = new UserHome(Environment.UserName, geteuid(), Environment.GetFolderPath(Environment.SpecialFolder.UserProfile));
            return BuildUserHomeResult(
                Environment.IsPrivilegedProcess,
                invoker,
                FuncConvert.FromFunc(() => LoadDirectoryRecords()),
                FuncConvert.FromAction<string>(home => Directory.EnumerateFileSystemEntries(home).FirstOrDefault()));
        }

        /// <summary>
        /// An immutable user record whose equality, hashing and ordering cover name, UID and home
        /// path. Its order matches the sort used in BuildUserHomeResult.
        /// </summary>
        [Serializable]
        public sealed class UserHome : IEquatable<UserHome>, IStructuralEquatable, IComparable<UserHome>, IComparable, IStructuralComparable
        {
            internal string userName;
            internal uint userId;
            internal string homePath;

            public UserHome(string userName, uint userId, string homePath)
            {
                this.userName = userName;
                this.userId = userId;
                this.homePath = homePath;
            }

            public string UserName => userName;

            public uint UserId => userId;

            public string HomePath => homePath;

            /// <summary>
            /// Compares the name ordinally, then the UID, then the path ordinally. A null other
            /// sorts before this instance.
            /// </summary>
            public int CompareTo(UserHome other)
            {
                if (other == null)
                {
                    return 1;
                }
                var result = string.CompareOrdinal(userName, other.userName);
                if (result != 0)
                {
                    return result;
                }
                result = userId.CompareTo(other.userId);
                if (result != 0)
                {
                    return result;
                }
                return string.CompareOrdinal(homePath, other.homePath);
            }

            public int CompareTo(object obj)
            {
                return CompareTo((UserHome)obj);
            }

            /// <summary>
            /// The comparer argument is ignored, and a non-UserHome argument fails the cast.
            /// </summary>
            public int CompareTo(object other, IComparer comparer)
            {
                return CompareTo((UserHome)other);
            }

            /// <summary>
            /// Folds path, UID and name into the hash in that order with a shift-and-add step,
            /// ignoring the comparer. It agrees with the ordinal string equality used by Equals.
            /// </summary>
            public int GetHashCode(IEqualityComparer comparer)
            {
                unchecked
                {
                    var hash = 0;
                    hash = -1640531527 + ((homePath == null ? 0 : homePath.GetHashCode()) + ((hash << 6) + (hash >> 2)));
                    hash = -1640531527 + ((int)userId + ((hash << 6) + (hash >> 2)));
                    hash = -1640531527 + ((userName == null ? 0 : userName.GetHashCode()) + ((hash << 6) + (hash >> 2)));
                    return hash;
                }
            }

            public override int GetHashCode()
            {
                return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
            }

            /// <summary>
            /// Ignores the comparer and applies the same three-field test as Equals(UserHome).
            /// </summary>
            public bool EqualsCore(UserHome other, IEqualityComparer comparer)
            {
                return other != null
                    && string.Equals(userName, other.userName)
                    && userId == other.userId
                    && string.Equals(homePath, other.homePath);
            }

            public bool Equals(object other, IEqualityComparer comparer)
            {
                return other is UserHome home && EqualsCore(home, comparer);
            }

            public bool Equals(UserHome other)
            {
                return other != null
                    && string.Equals(userName, other.userName)
                    && userId == other.userId
                    && string.Equals(homePath, other.homePath);
            }

            public override bool Equals(object obj)
            {
                return obj is UserHome home && Equals(home);
            }
        }

        /// <summary>
        /// Carries the eligible homes, the warnings in the order they were added, and a flag.
        /// Comparison and equality are structural over the two lists and then the flag.
        /// </summary>
        [Serializable]
        public sealed class UserHomeResult : IEquatable<UserHomeResult>, IStructuralEquatable, IComparable<UserHomeResult>, IComparable, IStructuralComparable
        {
            internal FSharpList<UserHome> homes;
            internal FSharpList<string> warnings;
            internal bool noWarnings;

            public UserHomeResult(FSharpList<UserHome> homes, FSharpList<string> warnings, bool noWarnings)
            {
                this.homes = homes;
                this.warnings = warnings;
                this.noWarnings = noWarnings;
            }

            public FSharpList<UserHome> Homes => homes;

            public FSharpList<string> Warnings => warnings;

            public bool NoWarnings => noWarnings;

            public int CompareTo(UserHomeResult other)
            {
                return CompareTo(other, LanguagePrimitives.GenericComparer);
            }

            public int CompareTo(object obj)
            {
                return CompareTo((UserHomeResult)obj);
            }

            /// <summary>
            /// A non-UserHomeResult argument fails the cast, and a null one sorts first. Lists
            /// compare element by element through the given comparer.
            /// </summary>
            public int CompareTo(object other, IComparer comparer)
            {
                var result = (UserHomeResult)other;
                if (result == null)
                {
                    return 1;
                }
                var order = homes.CompareTo(result.homes, comparer);
                if (order != 0)
                {
                    return order;
                }
                order = warnings.CompareTo(result.warnings, comparer);
                if (order != 0)
                {
                    return order;
                }
                // Orders false before true; for example, true against false yields 1 - 0 = 1.
                return (noWarnings ? 1 : 0) - (result.noWarnings ? 1 : 0);
            }

            public int GetHashCode(IEqualityComparer comparer)
            {
                unchecked
                {
                    var hash = 0;
                    // Hashes in the reverse of comparison order: flag first, then warnings, then
                    // homes.
                    hash = -1640531527 + ((noWarnings ? 1 : 0) + ((hash << 6) + (hash >> 2)));
                    hash = -1640531527 + (warnings.GetHashCode(comparer) + ((hash << 6) + (hash >> 2)));
                    hash = -1640531527 + (homes.GetHashCode(comparer) + ((hash << 6) + (hash >> 2)));
                    return hash;
                }
            }

            public override int GetHashCode()
            {
                return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
            }

            public bool EqualsCore(UserHomeResult other, IEqualityComparer comparer)
            {
                return other != null
                    && homes.Equals(other.homes, comparer)
                    && warnings.Equals(other.warnings, comparer)
                    && noWarnings == other.noWarnings;
            }

            public bool Equals(object other, IEqualityComparer comparer)
            {
                return other is UserHomeResult result && EqualsCore(result, comparer);
            }

            public bool Equals(UserHomeResult other)
            {
                return other != null
                    && homes.Equals(other.homes)
                    && warnings.Equals(other.warnings)
                    && noWarnings == other.noWarnings;
            }

            public override bool Equals(object obj)
            {
                return obj is UserHomeResult result && Equals(result);
            }
        }

        [Serializable]
        internal sealed partial class HomeProbeFilter : FSharpFunc<UserHome, bool>
        {
            /// <summary>
            /// Only whether this function throws matters; its Unit result is never used.
            /// </summary>
            public FSharpFunc<string, Unit> probeDirectory;
            /// <summary>
            /// This is the same list instance that BuildUserHomeResult turns into the result's
            /// Warnings.
            /// </summary>
            public List<string> warnings;

            internal HomeProbeFilter(FSharpFunc<string, Unit> probeDirectory, List<string> warnings)
            {
                this.probeDirectory = probeDirectory;
                this.warnings = warnings;
            }

            /// <summary>
            /// Keeps a home only when its folder can be listed; an unreadable one is dropped with
            /// a warning.
            /// </summary>
            public override bool Invoke(UserHome home)
            {
                // Catches every exception type, so any probe failure excludes the home instead of
                // ending discovery.
                try
                {
                    probeDirectory.Invoke(home.HomePath);
                    return true;
                }
                catch (Exception exn)
                {
                    // Only the exception type name is recorded, not its message.
                    warnings.Add("Home folder " + home.HomePath + " could not be read (" + exn.GetType().Name + "); skipping it.");
                    return false;
                }
            }
        }
    }
}
