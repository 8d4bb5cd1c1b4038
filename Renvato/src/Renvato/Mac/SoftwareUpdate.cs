/*
 * Collects software-update information on macOS by running external commands. It turns their text
 * and JSON output into a patch ledger, a latest-install date and a search-state string, and keeps
 * the result as a JSON snapshot file under the user's home folder. GetSnapshot is the main path:
 * it loads the file and serves it while its age is below CacheLifetime. Otherwise it calls
 * BuildSnapshot, which runs the commands, parses their output and rewrites the file. The disk
 * records DiskPatch and DiskSnapshot hold every value as a string and are converted to and from
 * the InfoTypes records in both directions. The public digest and state methods turn any exception
 * into None, and the Fresh variants only read the file and never start a process.
 */
using System;
using System.Collections;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.IO;
using System.Text.RegularExpressions;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;
using FSharp.Json;

namespace Renvato.Mac
{
    public static class SoftwareUpdate
    {
        /// <summary>
        /// Age threshold for the on-disk snapshot. IsStale compares the snapshot's age against it,
        /// and GetSnapshot and LoadFreshSnapshot serve the stored snapshot only while it is younger
        /// than this value.
        /// </summary>
        internal static TimeSpan CacheLifetime => PollingPatterns.CacheDuration;

        /// <summary>
        /// Builds the folder path from the user profile directory plus three fixed segments. The
        /// same three segments are used on both branches, so only the root can differ between them.
        /// </summary>
        internal static string GetStorageFolder()
        {
            try
            {
                return (Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), ResourceDecoder.LookupString(-1293388691), ResourceDecoder.LookupString(-1293403193), ResourceDecoder.LookupString(-1293242128)));
            }
            catch (Exception)
            {
                // Runs only if GetFolderPath throws. The root then comes from an environment
                // variable. This branch has no handler of its own, so an exception thrown here,
                // for example by Path.Combine when the variable is missing, propagates to the
                // caller.
                return (Path.Combine(Environment.GetEnvironmentVariable(ResourceDecoder.LookupString(-1293361270)), ResourceDecoder.LookupString(-1293388691), ResourceDecoder.LookupString(-1293403193), ResourceDecoder.LookupString(-1293242128)));
            }
        }

        /// <summary>
        /// Every load and save goes through this single file path, so BuildSnapshot's write and the
        /// next LoadSnapshot read always meet at the same file.
        /// </summary>
        internal static string GetSnapshotPath()
        {
            return (Path.Combine(SoftwareUpdate.GetStorageFolder(), ResourceDecoder.LookupString(-1293359166)));
        }

        /// <summary>
        /// Uses the same format string that ToDiskPatch and SaveSnapshot use when they write
        /// timestamps, so text produced here parses back through ParseOptionalDate in the same way.
        /// </summary>
        internal static string FormatTimestamp(DateTime a)
        {
            return (a.ToString(ResourceDecoder.LookupString(-1293243366)));
        }

        /// <summary>
        /// Maps null or empty text to None, which is how the disk records represent a missing date.
        /// Parsing uses the invariant culture and RoundtripKind, so the result does not depend on
        /// the machine's locale. Text that fails to parse also gives None rather than an exception.
        /// </summary>
        internal static FSharpOption<DateTime> ParseOptionalDate(string a)
        {
            if (string.IsNullOrEmpty(a))
            {
                return null;
            }
            DateTime v;
            if (DateTime.TryParse(a, CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind, out v))
            {
                return FSharpOption<DateTime>.Some(v);
            }
            return null;
        }

        /// <summary>
        /// Flattens one ledger entry into strings for the JSON file. Category and state become
        /// their string names, and a missing install time or title becomes an empty string. Only
        /// these five values are kept, so the other constructor arguments of PatchLedgerEntry, such
        /// as the recommendation, are not written to disk.
        /// </summary>
        internal static SoftwareUpdate.DiskPatch ToDiskPatch(InfoTypes.PatchLedgerEntry a)
        {
            string updateId = a.UpdateId;
            string categoryString = (InfoTypes.patchCategoryToString(a.Category));
            string stateString = (InfoTypes.patchStateToString(a.State));
            FSharpOption<DateTime> installedAt = a.InstalledAt;
            string installedAtString;
            if (installedAt == null)
            {
                installedAtString = string.Empty;
            }
            else
            {
                DateTime date = installedAt.Value;
                // Formats with the shared timestamp format, so ParseOptionalDate can read the
                // value back when the snapshot is loaded.
                installedAtString = date.ToString(ResourceDecoder.LookupString(-1293243366));
            }
            FSharpOption<string> titleOption = a.titleValue;
            string title;
            if (titleOption == null)
            {
                title = string.Empty;
            }
            else
            {
                title = titleOption.Value;
            }
            return new SoftwareUpdate.DiskPatch(updateId, categoryString, stateString, installedAtString, title);
        }

        /// <summary>
        /// Inverse of patchCategoryToString for values read from disk. The input is lower-cased
        /// first, so the match ignores case. Any text that is not recognised, including an empty
        /// string, falls back to PatchOther rather than failing. A null argument throws at
        /// ToLowerInvariant.
        /// </summary>
        internal static InfoTypes.PatchCategory ParseCategory(string a)
        {
            string v = a.ToLowerInvariant();
            if (string.Equals(v, ResourceDecoder.LookupString(-1293362328)))
            {
                return InfoTypes.PatchCategory.PatchSecurity;
            }
            if (string.Equals(v, ResourceDecoder.LookupString(-1293362341)))
            {
                return InfoTypes.PatchCategory.PatchDriver;
            }
            if (string.Equals(v, ResourceDecoder.LookupString(-1293362364)))
            {
                return InfoTypes.PatchCategory.PatchFeature;
            }
            if (string.Equals(v, ResourceDecoder.LookupString(-1293362506)))
            {
                return InfoTypes.PatchCategory.PatchDefinition;
            }
            // The fallback keeps loading tolerant: a category name written by another build still
            // loads, but as PatchOther.
            return InfoTypes.PatchCategory.PatchOther;
        }

        /// <summary>
        /// Lower-cases the text and matches it against four state names in turn. A null argument
        /// throws at ToLowerInvariant, and inside LoadSnapshot that exception makes the whole load
        /// return None.
        /// </summary>
        internal static InfoTypes.PatchState ParseState(string a)
        {
            string v = a.ToLowerInvariant();
            if (string.Equals(v, ResourceDecoder.LookupString(-1293362521)))
            {
                return InfoTypes.PatchState.PatchPending;
            }
            if (string.Equals(v, ResourceDecoder.LookupString(-1293362543)))
            {
                return InfoTypes.PatchState.PatchInstalled;
            }
            if (string.Equals(v, ResourceDecoder.LookupString(-1293362559)))
            {
                return InfoTypes.PatchState.PatchHidden;
            }
            if (string.Equals(v, ResourceDecoder.LookupString(-1293270603)))
            {
                return InfoTypes.PatchState.PatchFailed;
            }
            // Unrecognised state text is treated as pending, so CountPendingPatches counts such
            // entries. The same text never reaches CountFailedPatches.
            return InfoTypes.PatchState.PatchPending;
        }

        /// <summary>
        /// Rebuilds a ledger entry from its disk form. An empty title becomes None, matching how
        /// ToDiskPatch wrote a missing title as an empty string. The second and fourth constructor
        /// arguments are always null here, because DiskPatch has no field for them.
        /// </summary>
        internal static InfoTypes.PatchLedgerEntry ToLedgerEntry(SoftwareUpdate.DiskPatch a)
        {
            string updateId = a.patchUpdateId;
            InfoTypes.PatchCategory cat = SoftwareUpdate.ParseCategory(a.patchCategory);
            InfoTypes.PatchState state = SoftwareUpdate.ParseState(a.patchState);
            FSharpOption<DateTime> installedAt = SoftwareUpdate.ParseOptionalDate(a.patchInstalledAt);
            FSharpOption<string> title;
            if (string.IsNullOrEmpty(a.patchTitle))
            {
                title = null;
            }
            else
            {
                title = FSharpOption<string>.Some(a.patchTitle);
            }
            // The last argument is the same fixed source string that ParsePatchList sets, so
            // entries loaded from disk and freshly parsed entries carry the same source value.
            return new InfoTypes.PatchLedgerEntry(updateId, null, cat, null, state, installedAt, title, FSharpOption<string>.Some(ResourceDecoder.LookupString(-1293362451)));
        }

        /// <summary>
        /// Serializes the snapshot to JSON at the given path. Every failure is swallowed, so a
        /// read-only or missing location leaves the caller with its in-memory snapshot and no
        /// error. The next load then finds either the old file or no file.
        /// </summary>
        internal static void SaveSnapshot(string a, InfoTypes.MacUpdateSnapshot b)
        {
            try
            {
                // Maps each ledger entry through ToDiskPatch and keeps the order of the list.
                FSharpList<SoftwareUpdate.DiskPatch> v = ListModule.Map<InfoTypes.PatchLedgerEntry, SoftwareUpdate.DiskPatch>(SoftwareUpdate.LedgerEntryToDiskPatch.Instance, b.LedgerEntries);
                FSharpOption<string> rsrState = b.SearchState;
                string rsrState1;
                if (rsrState == null)
                {
                    rsrState1 = string.Empty;
                }
                else
                {
                    rsrState1 = rsrState.Value;
                }
                // LastSuccess is optional, and a missing value is stored as an empty string, which
                // ParseOptionalDate reads back as None.
                FSharpOption<DateTime> lastSuccess = b.LastSuccess;
                string lastSuccessString;
                if (lastSuccess == null)
                {
                    lastSuccessString = string.Empty;
                }
                else
                {
                    DateTime v14 = lastSuccess.Value;
                    lastSuccessString = v14.ToString(ResourceDecoder.LookupString(-1293243366));
                }
                // Collected is always set, so it is formatted directly. Without it IsStale would
                // have no time to compare after a reload.
                SoftwareUpdate.DiskSnapshot v41 = new SoftwareUpdate.DiskSnapshot(v, rsrState1, lastSuccessString, (b.Collected.ToString(ResourceDecoder.LookupString(-1293243366))));
                // Creates the parent folder on the first save. Without this step WriteAllText
                // would throw for a path whose folder does not exist yet, and the catch would drop
                // the write.
                Directory.CreateDirectory(Path.GetDirectoryName(a));
                File.WriteAllText(a, Json.serialize(v41));
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Returns None when the file is absent and also when anything in reading, deserializing or
        /// converting throws. That includes a null category or state string reaching ParseCategory
        /// or ParseState. Callers therefore cannot tell a missing cache from an unreadable one.
        /// </summary>
        internal static FSharpOption<InfoTypes.MacUpdateSnapshot> LoadSnapshot(string a)
        {
            FSharpOption<InfoTypes.MacUpdateSnapshot> v8;
            try
            {
                if (!File.Exists(a))
                {
                    return null;
                }
                string json = File.ReadAllText(a);
                // Deserializes with the default FSharp.Json configuration. The DiskSnapshot
                // property names act as the JSON keys, so renaming those properties changes which
                // fields are read.
                SoftwareUpdate.DiskSnapshot v = Json.deserializeEx<SoftwareUpdate.DiskSnapshot>(JsonConfig.Default, json);
                FSharpList<InfoTypes.PatchLedgerEntry> entries = ListModule.Map<SoftwareUpdate.DiskPatch, InfoTypes.PatchLedgerEntry>(SoftwareUpdate.DiskPatchToLedgerEntry.Instance, v.snapshotEntries);
                FSharpOption<string> rsrState;
                // An empty stored string means the search state was absent when the snapshot was
                // saved, so it becomes None again.
                if (string.IsNullOrEmpty(v.snapshotRsrState))
                {
                    rsrState = null;
                }
                else
                {
                    rsrState = FSharpOption<string>.Some(v.snapshotRsrState);
                }
                FSharpOption<DateTime> lastSuccess = SoftwareUpdate.ParseOptionalDate(v.snapshotLastSearchSuccessAt);
                FSharpOption<DateTime> v15 = SoftwareUpdate.ParseOptionalDate(v.snapshotCollectedAt);
                DateTime collectedAt;
                // A missing or unparseable collection time becomes DateTime.MinValue. The current
                // time minus MinValue is an age of roughly two thousand years, so IsStale reports
                // false and GetSnapshot rebuilds instead of serving this snapshot.
                if (v15 == null)
                {
                    collectedAt = DateTime.MinValue;
                }
                else
                {
                    collectedAt = v15.Value;
                }
                InfoTypes.MacUpdateSnapshot mus = new InfoTypes.MacUpdateSnapshot(entries, rsrState, lastSuccess, collectedAt);
                v8 = FSharpOption<InfoTypes.MacUpdateSnapshot>.Some(mus);
            }
            catch (Exception)
            {
                v8 = null;
            }
            return v8;
        }

        /// <summary>
        /// Returns true when the snapshot's age, the reference time minus Collected, is strictly
        /// below CacheLifetime. For example, with a one-hour lifetime, a snapshot collected 59
        /// minutes before the reference time gives true, and one collected exactly an hour before
        /// gives false. GetSnapshot and LoadFreshSnapshot serve the stored snapshot only in the
        /// true case.
        /// </summary>
        internal static bool IsStale(InfoTypes.MacUpdateSnapshot a, DateTime b)
        {
            return (LanguagePrimitives.HashCompare.GenericLessThanIntrinsic<TimeSpan>(b - a.Collected, SoftwareUpdate.CacheLifetime));
        }

        /// <summary>
        /// Header pattern: group 1 captures the update identifier from a list line.
        /// </summary>
        internal static Regex PatchHeaderRegex => PollingPatterns.ItemPatternRegex;
        /// <summary>
        /// Detail pattern: two named groups supply the title and a value that is compared against a
        /// fixed string to set the recommended flag.
        /// </summary>
        internal static Regex PatchDetailRegex => PollingPatterns.ValuePatternRegex;

        /// <summary>
        /// Blank or whitespace-only output, which includes the empty string returned when the
        /// command fails, gives an empty ledger without running the line parser.
        /// </summary>
        internal static FSharpList<InfoTypes.PatchLedgerEntry> ParseLedger(string a)
        {
            if (string.IsNullOrWhiteSpace(a))
            {
                return FSharpList<InfoTypes.PatchLedgerEntry>.Empty;
            }
            return SoftwareUpdate.ParsePatchList(a, null);
        }

        /// <summary>
        /// Runs the update-listing command and returns its captured output. Any exception becomes
        /// an empty string, so a failed command looks like an empty patch list to BuildSnapshot.
        /// </summary>
        internal static string GetSoftwareUpdateListOutput()
        {
            try
            {
                return (ProcessHelper.RunAndCaptureOutput(ResourceDecoder.LookupString(-1293359299), ResourceDecoder.LookupString(-1293359332)));
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Parses JSON install history into dated entries. Blank input gives an empty list
        /// directly. Any exception during deserializing or mapping also gives an empty list, so one
        /// malformed document drops the whole history. Entries whose date is missing or unparseable
        /// are removed one by one by the Choose mapper.
        /// </summary>
        internal static FSharpList<InfoTypes.MacOsInstallHistoryEntry> ParseInstallHistory(string a)
        {
            if (string.IsNullOrWhiteSpace(a))
            {
                return FSharpList<InfoTypes.MacOsInstallHistoryEntry>.Empty;
            }
            FSharpList<InfoTypes.MacOsInstallHistoryEntry> macOsInstallHistoryEntry;
            try
            {
                SoftwareUpdate.SpInstallRoot root = Json.deserializeEx<SoftwareUpdate.SpInstallRoot>(JsonConfig.Default, a);
                // Choose keeps only the Some results of SpInstallEntryToHistoryEntry and preserves
                // the array order.
                macOsInstallHistoryEntry = ListModule.Choose<SoftwareUpdate.SpInstallEntry, InfoTypes.MacOsInstallHistoryEntry>(SoftwareUpdate.SpInstallEntryToHistoryEntry.Instance, ArrayModule.ToList<SoftwareUpdate.SpInstallEntry>(root.rootEntries));
            }
            catch (Exception)
            {
                macOsInstallHistoryEntry = FSharpList<InfoTypes.MacOsInstallHistoryEntry>.Empty;
            }
            return macOsInstallHistoryEntry;
        }

        /// <summary>
        /// Runs the install-history command. As with the list command, a failure returns an empty
        /// string, which ParseInstallHistory turns into an empty list.
        /// </summary>
        internal static string GetInstallHistoryOutput()
        {
            try
            {
                return (ProcessHelper.RunAndCaptureOutput(ResourceDecoder.LookupString(-1293359175), ResourceDecoder.LookupString(-1293359241)));
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Runs a third command and keeps its trimmed output as the search state. Output that is
        /// empty or whitespace only, and any exception, both give None.
        /// </summary>
        internal static FSharpOption<string> GetRsrState()
        {
            FSharpOption<string> fSharpOption;
            try
            {
                string text = ProcessHelper.RunAndCaptureOutput(ResourceDecoder.LookupString(-1293359272), ResourceDecoder.LookupString(-1293359437));
                string text1 = text.Trim();
                if (string.IsNullOrEmpty(text1))
                {
                    fSharpOption = null;
                }
                else
                {
                    fSharpOption = FSharpOption<string>.Some(text1);
                }
            }
            catch (Exception)
            {
                fSharpOption = null;
            }
            return fSharpOption;
        }

        /// <summary>
        /// Collects a new snapshot by running all three commands one after another. It stores the
        /// newest install date from the history as LastSuccess, saves the snapshot to the cache
        /// file and returns it. A failed save does not affect the returned value, because
        /// SaveSnapshot swallows its errors.
        /// </summary>
        internal static InfoTypes.MacUpdateSnapshot BuildSnapshot()
        {
            // The time is taken before the commands run, so Collected marks the start of
            // collection, and the age IsStale computes later includes the time the commands took.
            DateTime utcNow = DateTime.UtcNow;
            FSharpList<InfoTypes.PatchLedgerEntry> patchLedgerEntry = SoftwareUpdate.ParseLedger(SoftwareUpdate.GetSoftwareUpdateListOutput());
            FSharpList<InfoTypes.MacOsInstallHistoryEntry> history = SoftwareUpdate.ParseInstallHistory(SoftwareUpdate.GetInstallHistoryOutput());
            FSharpOption<string> rsrState = SoftwareUpdate.GetRsrState();
            // Only the install dates are needed here, so the history entries are reduced to their
            // dates before the maximum is found.
            FSharpList<DateTime> installDates = ListModule.Map<InfoTypes.MacOsInstallHistoryEntry, DateTime>(SoftwareUpdate.HistoryEntryToDate.Instance, history);
            FSharpOption<DateTime> item;
            // An empty history gives a None LastSuccess, which BuildDigest passes on unchanged.
            if (installDates.IsEmpty)
            {
                item = null;
            }
            else
            {
                // Linear search for the maximum that starts from the first element. For install
                // days 3, 9 and 5 the accumulator starts at 3, becomes 9, then stays at 9 because
                // 5 is not greater. A tie keeps the earlier value, which does not change the
                // result.
                DateTime acc = installDates.Head;
                FSharpList<DateTime> list = installDates.Tail;
                while (!list.IsEmpty)
                {
                    DateTime arg1 = list.Head;
                    if (DateTime.Compare(arg1, acc) > 0)
                    {
                        acc = arg1;
                    }
                    list = list.Tail;
                }
                item = FSharpOption<DateTime>.Some(acc);
            }
            InfoTypes.MacUpdateSnapshot t = new InfoTypes.MacUpdateSnapshot(patchLedgerEntry, rsrState, item, utcNow);
            // Saving here means any later call within CacheLifetime is served from disk instead of
            // running the commands again.
            SoftwareUpdate.SaveSnapshot(SoftwareUpdate.GetSnapshotPath(), t);
            return t;
        }

        /// <summary>
        /// Returns the snapshot, refreshing it when needed. When sandboxed, only the cached file is
        /// used and forceRefresh is ignored. Otherwise the cache is served when it exists,
        /// forceRefresh is false and its age is below CacheLifetime, and BuildSnapshot runs in
        /// every other case. Exceptions from loading are absorbed, but exceptions from the
        /// commands' parsing steps or the path lookup can reach the caller.
        /// </summary>
        public static InfoTypes.MacUpdateSnapshot GetSnapshot(bool forceRefresh)
        {
            FSharpOption<InfoTypes.MacUpdateSnapshot> cached;
            // In the sandboxed case no process is started at all: the cached file is returned, or
            // an empty placeholder when there is none.
            if (Sandbox.GetSandboxed())
            {
                cached = SoftwareUpdate.LoadSnapshot(SoftwareUpdate.GetSnapshotPath());
                // The placeholder has no entries, no state, no last success and a Collected of
                // MinValue, so BuildDigest on it reports zero pending and zero failed patches.
                InfoTypes.MacUpdateSnapshot mus = new InfoTypes.MacUpdateSnapshot(FSharpList<InfoTypes.PatchLedgerEntry>.Empty, null, null, DateTime.MinValue);
                if (cached == null)
                {
                    return mus;
                }
                return cached.Value;
            }
            DateTime utcNow = DateTime.UtcNow;
            cached = SoftwareUpdate.LoadSnapshot(SoftwareUpdate.GetSnapshotPath());
            // With forceRefresh set, the loaded cache is ignored and BuildSnapshot always runs.
            // The load above still happens but its result is unused.
            if (!forceRefresh)
            {
                bool flag;
                if (cached == null)
                {
                    flag = true;
                }
                else
                {
                    InfoTypes.MacUpdateSnapshot value = cached.Value;
                    // Here flag is true when the cache must be rebuilt: either no cache exists, or
                    // IsStale returned false because the age is not below CacheLifetime.
                    flag = !SoftwareUpdate.IsStale(value, utcNow);
                }
                // Reached only when the cache exists and is younger than CacheLifetime, so
                // cached.Value cannot be None here.
                if (!flag)
                {
                    return cached.Value;
                }
            }
            return SoftwareUpdate.BuildSnapshot();
        }

        /// <summary>
        /// Reads the cache file without checking its age and without running any command.
        /// </summary>
        public static FSharpOption<InfoTypes.MacUpdateSnapshot> LoadCachedSnapshot()
        {
            return SoftwareUpdate.LoadSnapshot(SoftwareUpdate.GetSnapshotPath());
        }

        /// <summary>
        /// Returns the cached snapshot only while it is younger than CacheLifetime, and None when
        /// the file is missing, unreadable or too old. It never calls BuildSnapshot, so it is safe
        /// to use where running commands is not wanted.
        /// </summary>
        public static FSharpOption<InfoTypes.MacUpdateSnapshot> LoadFreshSnapshot()
        {
            DateTime now = DateTime.UtcNow;
            FSharpOption<InfoTypes.MacUpdateSnapshot> cached = SoftwareUpdate.LoadCachedSnapshot();
            if (cached == null)
            {
                return null;
            }
            InfoTypes.MacUpdateSnapshot mac = cached.Value;
            // IsStale is true for a snapshot whose age is below the lifetime, so this branch is
            // the one that returns it.
            if (SoftwareUpdate.IsStale(mac, now))
            {
                return FSharpOption<InfoTypes.MacUpdateSnapshot>.Some(mac);
            }
            return null;
        }

        /// <summary>
        /// Counts ledger entries whose state is PatchPending. That includes entries whose stored
        /// state text was unrecognised, since ParseState maps those to pending.
        /// </summary>
        internal static int CountPendingPatches(InfoTypes.MacUpdateSnapshot a)
        {
            return (ListModule.Filter<InfoTypes.PatchLedgerEntry>(SoftwareUpdate.PendingPatchPredicate.Instance, a.LedgerEntries).Length);
        }

        /// <summary>
        /// Counts entries in the PatchFailed state. Freshly parsed ledgers mark every entry
        /// pending, so a nonzero count can only come from entries loaded from the cache file.
        /// </summary>
        internal static int CountFailedPatches(InfoTypes.MacUpdateSnapshot a)
        {
            return (ListModule.Filter<InfoTypes.PatchLedgerEntry>(SoftwareUpdate.FailedPatchPredicate.Instance, a.LedgerEntries).Length);
        }

        /// <summary>
        /// Both counts are always Some, even when they are zero, so a digest never reports them as
        /// unknown. LastSuccess passes through as an option, and the source is fixed to the
        /// software-update source.
        /// </summary>
        internal static InfoTypes.PatchesDigest BuildDigest(InfoTypes.MacUpdateSnapshot a)
        {
            return new InfoTypes.PatchesDigest(FSharpOption<int>.Some(SoftwareUpdate.CountPendingPatches(a)), FSharpOption<int>.Some(SoftwareUpdate.CountFailedPatches(a)), a.LastSuccess, InfoTypes.UpdateSource.UpdateSourceSoftwareUpdate);
        }

        /// <summary>
        /// Any exception from loading, running commands or building the digest becomes None. A
        /// result of Some therefore always carries both counts.
        /// </summary>
        public static FSharpOption<InfoTypes.PatchesDigest> GetPatchesDigest(bool forceRefresh)
        {
            FSharpOption<InfoTypes.PatchesDigest> digest;
            try
            {
                digest = FSharpOption<InfoTypes.PatchesDigest>.Some(SoftwareUpdate.BuildDigest(SoftwareUpdate.GetSnapshot(forceRefresh)));
            }
            catch (Exception)
            {
                digest = null;
            }
            return digest;
        }

        /// <summary>
        /// Builds a digest from the cache alone. It gives None when no cache younger than
        /// CacheLifetime exists and does not fall back to collecting a new snapshot.
        /// </summary>
        public static FSharpOption<InfoTypes.PatchesDigest> GetFreshPatchesDigest()
        {
            FSharpOption<InfoTypes.PatchesDigest> digest;
            try
            {
                FSharpOption<InfoTypes.MacUpdateSnapshot> patches = SoftwareUpdate.LoadFreshSnapshot();
                if (patches == null)
                {
                    digest = null;
                }
                else
                {
                    InfoTypes.MacUpdateSnapshot snapshot = patches.Value;
                    digest = FSharpOption<InfoTypes.PatchesDigest>.Some(SoftwareUpdate.BuildDigest(snapshot));
                }
            }
            catch (Exception)
            {
                digest = null;
            }
            return digest;
        }

        /// <summary>
        /// Passes false, so this may still run the commands and rewrite the cache when the stored
        /// snapshot is missing or too old. In the sandboxed case it returns the cached or
        /// placeholder state.
        /// </summary>
        public static FSharpOption<string> GetSnapshotRsrState()
        {
            FSharpOption<string> rsrState;
            try
            {
                rsrState = SoftwareUpdate.GetSnapshot(false).SearchState;
            }
            catch (Exception)
            {
                rsrState = null;
            }
            return rsrState;
        }

        /// <summary>
        /// Reads the search state only from a cache younger than CacheLifetime. It returns None
        /// both when no such cache exists and when the cached state itself is None.
        /// </summary>
        public static FSharpOption<string> GetFreshRsrState()
        {
            FSharpOption<string> representation;
            try
            {
                FSharpOption<InfoTypes.MacUpdateSnapshot> mus = SoftwareUpdate.LoadFreshSnapshot();
                if (mus == null)
                {
                    representation = null;
                }
                else
                {
                    InfoTypes.MacUpdateSnapshot macUpdateSnapshot = mus.Value;
                    representation = macUpdateSnapshot.SearchState;
                }
            }
            catch (Exception)
            {
                representation = null;
            }
            return representation;
        }

        /// <summary>
        /// Orders two disk patches by their five strings in declaration order: update id, category,
        /// state, install time, title. Each is compared with CompareOrdinal, and the first nonzero
        /// result decides. For example, ids "a" and "b" decide at the first step and the other
        /// fields are never read. The third argument is unused.
        /// </summary>
        internal static int CompareDiskPatches(SoftwareUpdate.DiskPatch a, SoftwareUpdate.DiskPatch b, Unit c)
        {
            int test0 = string.CompareOrdinal(a.patchUpdateId, b.patchUpdateId);
            if (test0 < 0)
            {
                return test0;
            }
            if (test0 > 0)
            {
                return test0;
            }
            int test1 = string.CompareOrdinal(a.patchCategory, b.patchCategory);
            if (test1 < 0)
            {
                return test1;
            }
            if (test1 > 0)
            {
                return test1;
            }
            int test2 = string.CompareOrdinal(a.patchState, b.patchState);
            if (test2 < 0)
            {
                return test2;
            }
            if (test2 > 0)
            {
                return test2;
            }
            int test3 = string.CompareOrdinal(a.patchInstalledAt, b.patchInstalledAt);
            if (test3 < 0)
            {
                return test3;
            }
            if (test3 > 0)
            {
                return test3;
            }
            return (string.CompareOrdinal(a.patchTitle, b.patchTitle));
        }

        /// <summary>
        /// Performs exactly the same ordinal field-by-field comparison as CompareDiskPatches. It is
        /// called from the IComparer overload of CompareTo.
        /// </summary>
        internal static int CompareDiskPatchesOrdinal(SoftwareUpdate.DiskPatch a, SoftwareUpdate.DiskPatch b, Unit c)
        {
            int test0 = string.CompareOrdinal(a.patchUpdateId, b.patchUpdateId);
            if (test0 < 0)
            {
                return test0;
            }
            if (test0 > 0)
            {
                return test0;
            }
            int test1 = string.CompareOrdinal(a.patchCategory, b.patchCategory);
            if (test1 < 0)
            {
                return test1;
            }
            if (test1 > 0)
            {
                return test1;
            }
            int test2 = string.CompareOrdinal(a.patchState, b.patchState);
            if (test2 < 0)
            {
                return test2;
            }
            if (test2 > 0)
            {
                return test2;
            }
            int test3 = string.CompareOrdinal(a.patchInstalledAt, b.patchInstalledAt);
            if (test3 < 0)
            {
                return test3;
            }
            if (test3 > 0)
            {
                return test3;
            }
            return (string.CompareOrdinal(a.patchTitle, b.patchTitle));
        }

        /// <summary>
        /// Combines the hashes of the five fields, in reverse declaration order, into one value.
        /// Each step adds a fixed constant, the field's hash (zero when null) and the running hash
        /// shifted left by six plus the running hash shifted right by two. Integer overflow wraps.
        /// String.GetHashCode can differ between processes, so the value must not be stored.
        /// </summary>
        internal static int HashDiskPatch(SoftwareUpdate.DiskPatch a, Unit b)
        {
            int hash = 0;
            // With the starting hash at 0 the shifted terms are 0, so after this line the hash is
            // the constant plus the title's hash.
            hash = -1640531527 + (((a.patchTitle == null) ? 0 : a.patchTitle.GetHashCode()) + ((hash << 6) + (hash >> 2)));
            hash = -1640531527 + (((a.patchInstalledAt == null) ? 0 : a.patchInstalledAt.GetHashCode()) + ((hash << 6) + (hash >> 2)));
            hash = -1640531527 + (((a.patchState == null) ? 0 : a.patchState.GetHashCode()) + ((hash << 6) + (hash >> 2)));
            hash = -1640531527 + (((a.patchCategory == null) ? 0 : a.patchCategory.GetHashCode()) + ((hash << 6) + (hash >> 2)));
            hash = -1640531527 + (((a.patchUpdateId == null) ? 0 : a.patchUpdateId.GetHashCode()) + ((hash << 6) + (hash >> 2)));
            return hash;
        }

        /// <summary>
        /// Scans command output line by line. Each line the header pattern matches starts one
        /// entry, and the line after it may add a title and a recommended flag. Entries come out in
        /// their order in the output, each with state pending, no install time, a category guessed
        /// from keywords and the fixed source string. Lines the header pattern does not match are
        /// skipped one at a time.
        /// </summary>
        internal static FSharpList<InfoTypes.PatchLedgerEntry> ParsePatchList(string a, Unit b)
        {
            // Splits on line feeds only and then strips a trailing carriage return from each line,
            // so output with Unix and Windows line endings parses the same way.
            string[] strArray = a.Split(new char[] { '\n' }, StringSplitOptions.None);
            string[] cleaned = new string[strArray.Length];
            int loop0 = 0;
            while (loop0 < cleaned.Length)
            {
                cleaned[loop0] = strArray[loop0].TrimEnd('\r');
                loop0 = loop0 + 1;
            }
            string[] lines = cleaned;
            FSharpList<InfoTypes.PatchLedgerEntry> patchLedgerEntry = FSharpList<InfoTypes.PatchLedgerEntry>.Empty;
            int index = 0;
            while (index < lines.Length)
            {
                // Runs the header pattern against each line in turn, and group 1 of a match
                // becomes the update identifier.
                Match match = SoftwareUpdate.PatchHeaderRegex.Match(lines[index]);
                if (match.Success)
                {
                    string value = match.Groups[1].Value;
                    string value1 = null;
                    bool recommended = false;
                    // The detail line is read only when one exists. A header on the last line gets
                    // its own identifier as the title.
                    if (index + 1 < lines.Length)
                    {
                        Match match1 = SoftwareUpdate.PatchDetailRegex.Match(lines[index + 1]);
                        if (match1.Success)
                        {
                            // The title is the trimmed named group from the detail line.
                            value1 = match1.Groups[ResourceDecoder.LookupString(-1293359442)].Value.Trim();
                            // The recommended flag is set only when the named group's text is
                            // exactly equal to a fixed string, compared case-sensitively.
                            recommended = string.Equals(match1.Groups[ResourceDecoder.LookupString(-1293359462)].Value, ResourceDecoder.LookupString(-1293359488));
                        }
                        else
                        {
                            // When the next line is not a detail line, the identifier also serves
                            // as the title and the entry is not recommended.
                            value1 = value;
                            recommended = false;
                        }
                    }
                    else
                    {
                        value1 = value;
                        recommended = false;
                    }
                    // Joins identifier, a fixed separator and title, then lower-cases the result,
                    // so the keyword checks below see both parts and ignore case. When no detail
                    // line was found, the identifier appears twice.
                    string lower = string.Concat(value, ResourceDecoder.LookupString(-1293184399), value1).ToLowerInvariant();
                    InfoTypes.PatchCategory cat;
                    // The checks run in this order and the first match wins: definition keywords,
                    // then security, then feature, and PatchOther otherwise. Text with both a
                    // definition and a security keyword is therefore classed as a definition.
                    // PatchDriver is never produced here.
                    if (lower.Contains(ResourceDecoder.LookupString(-1293359474)) || lower.Contains(ResourceDecoder.LookupString(-1293359367)))
                    {
                        cat = InfoTypes.PatchCategory.PatchDefinition;
                    }
                    else if (lower.Contains(ResourceDecoder.LookupString(-1293359385)))
                    {
                        cat = InfoTypes.PatchCategory.PatchSecurity;
                    }
                    else if (lower.Contains(ResourceDecoder.LookupString(-1293415620)) || lower.Contains(ResourceDecoder.LookupString(-1293359408)))
                    {
                        cat = InfoTypes.PatchCategory.PatchFeature;
                    }
                    else
                    {
                        cat = InfoTypes.PatchCategory.PatchOther;
                    }
                    FSharpOption<string> recommendation;
                    if (recommended)
                    {
                        // A recommended entry gets a fixed recommendation string, and the others
                        // get None. ToDiskPatch does not store this value, so it is absent from
                        // entries loaded from the cache.
                        recommendation = FSharpOption<string>.Some(ResourceDecoder.LookupString(-1293359394));
                    }
                    else
                    {
                        recommendation = null;
                    }
                    InfoTypes.PatchLedgerEntry entry = new InfoTypes.PatchLedgerEntry(value, null, cat, recommendation, InfoTypes.PatchState.PatchPending, null, FSharpOption<string>.Some(value1), FSharpOption<string>.Some(ResourceDecoder.LookupString(-1293362451)));
                    // Cons prepends each entry, so the list is built in reverse and flipped back
                    // at the end.
                    patchLedgerEntry = FSharpList<InfoTypes.PatchLedgerEntry>.Cons(entry, patchLedgerEntry);
                    // Advances past the header and the following line together. The line after a
                    // header is consumed even when the detail pattern did not match it, so a
                    // header placed directly after another header is not parsed as a header.
                    index = index + 2;
                }
                else
                {
                    index = index + 1;
                }
            }
            // Reversing restores the output's order. For headers A, B and C the list is built as
            // C, B, A and returned as A, B, C.
            return (ListModule.Reverse<InfoTypes.PatchLedgerEntry>(patchLedgerEntry));
        }

        /// <summary>
        /// Disk form of a ledger entry as used in the JSON file, with every value as a string.
        /// Missing values are empty strings. Equality, ordering and hashing are all structural over
        /// the five strings.
        /// </summary>
        [Serializable]
        [CompilationMapping(SourceConstructFlags.RecordType)]
        public sealed class DiskPatch : IEquatable<SoftwareUpdate.DiskPatch>, IStructuralEquatable, IComparable<SoftwareUpdate.DiskPatch>, IComparable, IStructuralComparable
        {
            /// <summary>
            /// The backing fields are internal and are read directly by the converters and
            /// comparers in SoftwareUpdate. The public properties below only return them.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal string patchUpdateId;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal string patchCategory;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal string patchState;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal string patchInstalledAt;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal string patchTitle;

            /// <summary>
            /// The DynamicDependency attribute keeps the fields and properties available to
            /// reflection when trimming, which the JSON serializer relies on to read and build this
            /// record.
            /// </summary>
            [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(SoftwareUpdate.DiskPatch))]
            public DiskPatch(string updateId, string category, string state, string installedAt, string title)
            {
                this.patchUpdateId = updateId;
                this.patchCategory = category;
                this.patchState = state;
                this.patchInstalledAt = installedAt;
                this.patchTitle = title;
            }

            /// <summary>
            /// The property names are the JSON keys that the serializer reads and writes, so
            /// renaming any of them changes the format of the cache file.
            /// </summary>
            [CompilationMapping(SourceConstructFlags.Field, 0)]
            public string updateId
            {
                [DebuggerNonUserCode]
                get
                {
                    return this.patchUpdateId;
                }
            }

            [CompilationMapping(SourceConstructFlags.Field, 1)]
            public string category
            {
                [DebuggerNonUserCode]
                get
                {
                    return this.patchCategory;
                }
            }

            [CompilationMapping(SourceConstructFlags.Field, 2)]
            public string state
            {
                [DebuggerNonUserCode]
                get
                {
                    return this.patchState;
                }
            }

            [CompilationMapping(SourceConstructFlags.Field, 3)]
            public string installedAt
            {
                [DebuggerNonUserCode]
                get
                {
                    return this.patchInstalledAt;
                }
            }

            [CompilationMapping(SourceConstructFlags.Field, 4)]
            public string title
            {
                [DebuggerNonUserCode]
                get
                {
                    return this.patchTitle;
                }
            }

            public override string ToString()
            {
                return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<SoftwareUpdate.DiskPatch, string>>((PrintfFormat<FSharpFunc<SoftwareUpdate.DiskPatch, string>, Unit, string, string>)new PrintfFormat<FSharpFunc<SoftwareUpdate.DiskPatch, string>, Unit, string, string, SoftwareUpdate.DiskPatch>(ResourceDecoder.LookupString(-1293266506))).Invoke(this);
            }

            /// <summary>
            /// A null argument sorts before this instance, so the method returns 1. Otherwise the
            /// comparison uses the five-field ordinal ordering.
            /// </summary>
            public int CompareTo(SoftwareUpdate.DiskPatch obj)
            {
                if (obj != null)
                {
                    return SoftwareUpdate.CompareDiskPatches(this, obj, null);
                }
                return 1;
            }

            /// <summary>
            /// Casts the argument directly, so an argument of another type throws
            /// InvalidCastException, and null reaches the typed overload, which returns 1.
            /// </summary>
            public int CompareTo(object obj)
            {
                return CompareTo((SoftwareUpdate.DiskPatch)obj);
            }

            /// <summary>
            /// Compares the same five strings ordinally, whatever comparer is passed.
            /// </summary>
            public int CompareTo(object obj, IComparer comp)
            {
                SoftwareUpdate.DiskPatch diskPatch = (SoftwareUpdate.DiskPatch)obj;
                if (diskPatch != null)
                {
                    return SoftwareUpdate.CompareDiskPatchesOrdinal(this, diskPatch, null);
                }
                return 1;
            }

            /// <summary>
            /// Returns HashDiskPatch's result whatever comparer is passed, so both GetHashCode
            /// overloads agree.
            /// </summary>
            public int GetHashCode(IEqualityComparer comp)
            {
                return SoftwareUpdate.HashDiskPatch(this, null);
            }

            public sealed override int GetHashCode()
            {
                return this.GetHashCode(LanguagePrimitives.GenericEqualityComparer);
            }

            /// <summary>
            /// Compares the five fields with string.Equals, which is ordinal and case-sensitive. It
            /// stops at the first field that differs and returns false for null.
            /// </summary>
            public bool Equals(SoftwareUpdate.DiskPatch obj, IEqualityComparer comp)
            {
                if (obj != null)
                {
                    if (string.Equals(this.patchUpdateId, obj.patchUpdateId))
                    {
                        if (string.Equals(this.patchCategory, obj.patchCategory))
                        {
                            if (string.Equals(this.patchState, obj.patchState))
                            {
                                if (string.Equals(this.patchInstalledAt, obj.patchInstalledAt))
                                {
                                    return string.Equals(this.patchTitle, obj.patchTitle);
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

            public bool Equals(object obj, IEqualityComparer comp)
            {
                SoftwareUpdate.DiskPatch diskPatch1 = obj as SoftwareUpdate.DiskPatch;
                if (diskPatch1 != null)
                {
                    return this.Equals(diskPatch1, comp);
                }
                return false;
            }

            public bool Equals(SoftwareUpdate.DiskPatch obj)
            {
                if (obj != null)
                {
                    if (string.Equals(this.patchUpdateId, obj.patchUpdateId))
                    {
                        if (string.Equals(this.patchCategory, obj.patchCategory))
                        {
                            if (string.Equals(this.patchState, obj.patchState))
                            {
                                if (string.Equals(this.patchInstalledAt, obj.patchInstalledAt))
                                {
                                    return string.Equals(this.patchTitle, obj.patchTitle);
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

            public sealed override bool Equals(object obj)
            {
                SoftwareUpdate.DiskPatch diskPatch = obj as SoftwareUpdate.DiskPatch;
                if (diskPatch != null)
                {
                    return this.Equals(diskPatch);
                }
                return false;
            }
        }

        /// <summary>
        /// Disk form of a whole snapshot. It holds the list of disk patches and three strings, in
        /// which an empty string stands for a missing optional value. This is the exact object
        /// SaveSnapshot serializes and LoadSnapshot deserializes.
        /// </summary>
        [Serializable]
        [CompilationMapping(SourceConstructFlags.RecordType)]
        public sealed class DiskSnapshot : IEquatable<SoftwareUpdate.DiskSnapshot>, IStructuralEquatable, IComparable<SoftwareUpdate.DiskSnapshot>, IComparable, IStructuralComparable
        {
            /// <summary>
            /// The list keeps the ledger order, and the comparers compare it with F#'s structural
            /// list comparison.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal FSharpList<SoftwareUpdate.DiskPatch> snapshotEntries;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal string snapshotRsrState;
            /// <summary>
            /// Holds the time LastSuccess was set to, the newest install date in the history,
            /// rather than a search time. An empty string means there was none.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal string snapshotLastSearchSuccessAt;
            /// <summary>
            /// Always written by SaveSnapshot. If it is missing or unparseable on load, Collected
            /// becomes MinValue and the snapshot counts as too old to serve.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal string snapshotCollectedAt;

            [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(SoftwareUpdate.DiskSnapshot))]
            public DiskSnapshot(FSharpList<SoftwareUpdate.DiskPatch> entries, string rsrState, string lastSearchSuccessAt, string collectedAt)
            {
                this.snapshotEntries = entries;
                this.snapshotRsrState = rsrState;
                this.snapshotLastSearchSuccessAt = lastSearchSuccessAt;
                this.snapshotCollectedAt = collectedAt;
            }

            [CompilationMapping(SourceConstructFlags.Field, 0)]
            public FSharpList<SoftwareUpdate.DiskPatch> entries
            {
                [DebuggerNonUserCode]
                get
                {
                    return this.snapshotEntries;
                }
            }

            [CompilationMapping(SourceConstructFlags.Field, 1)]
            public string rsrState
            {
                [DebuggerNonUserCode]
                get
                {
                    return this.snapshotRsrState;
                }
            }

            [CompilationMapping(SourceConstructFlags.Field, 2)]
            public string lastSearchSuccessAt
            {
                [DebuggerNonUserCode]
                get
                {
                    return this.snapshotLastSearchSuccessAt;
                }
            }

            [CompilationMapping(SourceConstructFlags.Field, 3)]
            public string collectedAt
            {
                [DebuggerNonUserCode]
                get
                {
                    return this.snapshotCollectedAt;
                }
            }

            public override string ToString()
            {
                return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<SoftwareUpdate.DiskSnapshot, string>>((PrintfFormat<FSharpFunc<SoftwareUpdate.DiskSnapshot, string>, Unit, string, string>)new PrintfFormat<FSharpFunc<SoftwareUpdate.DiskSnapshot, string>, Unit, string, string, SoftwareUpdate.DiskSnapshot>(ResourceDecoder.LookupString(-1293266506))).Invoke(this);
            }

            /// <summary>
            /// Compares the entry lists first, element by element through each DiskPatch's own
            /// comparison. The three strings follow in order with ordinal comparison. A null
            /// argument sorts first.
            /// </summary>
            public int CompareTo(SoftwareUpdate.DiskSnapshot obj)
            {
                if (obj != null)
                {
                    IComparer genericComparer = LanguagePrimitives.GenericComparer;
                    // Structural list comparison decides on the first unequal element. When one
                    // list is a prefix of the other, the shorter list sorts first.
                    int test0 = this.snapshotEntries.CompareTo((object)(obj.snapshotEntries), genericComparer);
                    if (test0 < 0)
                    {
                        return test0;
                    }
                    if (test0 > 0)
                    {
                        return test0;
                    }
                    int test1 = string.CompareOrdinal(this.snapshotRsrState, obj.snapshotRsrState);
                    if (test1 < 0)
                    {
                        return test1;
                    }
                    if (test1 > 0)
                    {
                        return test1;
                    }
                    int test2 = string.CompareOrdinal(this.snapshotLastSearchSuccessAt, obj.snapshotLastSearchSuccessAt);
                    if (test2 < 0)
                    {
                        return test2;
                    }
                    if (test2 > 0)
                    {
                        return test2;
                    }
                    return (string.CompareOrdinal(this.snapshotCollectedAt, obj.snapshotCollectedAt));
                }
                return 1;
            }

            public int CompareTo(object obj)
            {
                return CompareTo((SoftwareUpdate.DiskSnapshot)obj);
            }

            public int CompareTo(object obj, IComparer comp)
            {
                SoftwareUpdate.DiskSnapshot diskSnapshot = (SoftwareUpdate.DiskSnapshot)obj;
                if (diskSnapshot != null)
                {
                    int test0 = this.snapshotEntries.CompareTo((object)(diskSnapshot.snapshotEntries), comp);
                    if (test0 < 0)
                    {
                        return test0;
                    }
                    if (test0 > 0)
                    {
                        return test0;
                    }
                    int test1 = string.CompareOrdinal(this.snapshotRsrState, diskSnapshot.snapshotRsrState);
                    if (test1 < 0)
                    {
                        return test1;
                    }
                    if (test1 > 0)
                    {
                        return test1;
                    }
                    int test2 = string.CompareOrdinal(this.snapshotLastSearchSuccessAt, diskSnapshot.snapshotLastSearchSuccessAt);
                    if (test2 < 0)
                    {
                        return test2;
                    }
                    if (test2 > 0)
                    {
                        return test2;
                    }
                    return (string.CompareOrdinal(this.snapshotCollectedAt, diskSnapshot.snapshotCollectedAt));
                }
                return 1;
            }

            /// <summary>
            /// Mixes the three strings and then the entry list's structural hash, in reverse
            /// declaration order, using the same shift-and-add steps as HashDiskPatch. Null strings
            /// contribute zero.
            /// </summary>
            public int GetHashCode(IEqualityComparer comp)
            {
                int loop0 = 0;
                loop0 = -1640531527 + (((this.snapshotCollectedAt == null) ? 0 : this.snapshotCollectedAt.GetHashCode()) + ((loop0 << 6) + (loop0 >> 2)));
                loop0 = -1640531527 + (((this.snapshotLastSearchSuccessAt == null) ? 0 : this.snapshotLastSearchSuccessAt.GetHashCode()) + ((loop0 << 6) + (loop0 >> 2)));
                loop0 = -1640531527 + (((this.snapshotRsrState == null) ? 0 : this.snapshotRsrState.GetHashCode()) + ((loop0 << 6) + (loop0 >> 2)));
                loop0 = -1640531527 + (this.snapshotEntries.GetHashCode(comp) + ((loop0 << 6) + (loop0 >> 2)));
                return loop0;
            }

            public sealed override int GetHashCode()
            {
                return this.GetHashCode(LanguagePrimitives.GenericEqualityComparer);
            }

            /// <summary>
            /// The lists are compared with the given comparer, which applies DiskPatch equality to
            /// each element. The strings are then compared ordinally. The method returns false as
            /// soon as any part differs.
            /// </summary>
            public bool Equals(SoftwareUpdate.DiskSnapshot obj, IEqualityComparer comp)
            {
                if (obj != null)
                {
                    FSharpList<SoftwareUpdate.DiskPatch> fSharpList = this.snapshotEntries;
                    FSharpList<SoftwareUpdate.DiskPatch> fSharpList1 = obj.snapshotEntries;
                    if (fSharpList.Equals((object)(fSharpList1), comp))
                    {
                        if (string.Equals(this.snapshotRsrState, obj.snapshotRsrState))
                        {
                            if (string.Equals(this.snapshotLastSearchSuccessAt, obj.snapshotLastSearchSuccessAt))
                            {
                                return string.Equals(this.snapshotCollectedAt, obj.snapshotCollectedAt);
                            }
                            return false;
                        }
                        return false;
                    }
                    return false;
                }
                return false;
            }

            public bool Equals(object obj, IEqualityComparer comp)
            {
                SoftwareUpdate.DiskSnapshot diskSnapshot1 = obj as SoftwareUpdate.DiskSnapshot;
                if (diskSnapshot1 != null)
                {
                    return this.Equals(diskSnapshot1, comp);
                }
                return false;
            }

            public bool Equals(SoftwareUpdate.DiskSnapshot obj)
            {
                if (obj != null)
                {
                    // ER semantics affect only floating-point NaN handling, which does not arise
                    // for lists of string records, so this agrees with the comparer overload.
                    if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpList<SoftwareUpdate.DiskPatch>>(this.snapshotEntries, obj.snapshotEntries))
                    {
                        if (string.Equals(this.snapshotRsrState, obj.snapshotRsrState))
                        {
                            if (string.Equals(this.snapshotLastSearchSuccessAt, obj.snapshotLastSearchSuccessAt))
                            {
                                return string.Equals(this.snapshotCollectedAt, obj.snapshotCollectedAt);
                            }
                            return false;
                        }
                        return false;
                    }
                    return false;
                }
                return false;
            }

            public sealed override bool Equals(object obj)
            {
                SoftwareUpdate.DiskSnapshot diskSnapshot = obj as SoftwareUpdate.DiskSnapshot;
                if (diskSnapshot != null)
                {
                    return this.Equals(diskSnapshot);
                }
                return false;
            }
        }

        /// <summary>
        /// One element of the install-history JSON. Every field is optional, so a JSON object
        /// missing a key still deserializes, with None in that field. SpInstallEntryToHistoryEntry
        /// drops entries whose date is absent or does not parse.
        /// </summary>
        [Serializable]
        [CompilationMapping(SourceConstructFlags.RecordType)]
        public sealed class SpInstallEntry : IEquatable<SoftwareUpdate.SpInstallEntry>, IStructuralEquatable, IComparable<SoftwareUpdate.SpInstallEntry>, IComparable, IStructuralComparable
        {
            /// <summary>
            /// Property names, including the leading underscore and snake_case, are the JSON keys
            /// matched during deserialization, so renaming them stops those fields from being read.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal FSharpOption<string> entryName;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal FSharpOption<string> entryInstallDate;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal FSharpOption<string> entryInstallVersion;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal FSharpOption<string> entrySource;

            [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(SoftwareUpdate.SpInstallEntry))]
            public SpInstallEntry(FSharpOption<string> _name, FSharpOption<string> install_date, FSharpOption<string> install_version, FSharpOption<string> source)
            {
                this.entryName = _name;
                this.entryInstallDate = install_date;
                this.entryInstallVersion = install_version;
                this.entrySource = source;
            }

            [CompilationMapping(SourceConstructFlags.Field, 0)]
            public FSharpOption<string> _name
            {
                [DebuggerNonUserCode]
                get
                {
                    return this.entryName;
                }
            }

            [CompilationMapping(SourceConstructFlags.Field, 1)]
            public FSharpOption<string> install_date
            {
                [DebuggerNonUserCode]
                get
                {
                    return this.entryInstallDate;
                }
            }

            [CompilationMapping(SourceConstructFlags.Field, 2)]
            public FSharpOption<string> install_version
            {
                [DebuggerNonUserCode]
                get
                {
                    return this.entryInstallVersion;
                }
            }

            [CompilationMapping(SourceConstructFlags.Field, 3)]
            public FSharpOption<string> source
            {
                [DebuggerNonUserCode]
                get
                {
                    return this.entrySource;
                }
            }

            public override string ToString()
            {
                return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<SoftwareUpdate.SpInstallEntry, string>>((PrintfFormat<FSharpFunc<SoftwareUpdate.SpInstallEntry, string>, Unit, string, string>)new PrintfFormat<FSharpFunc<SoftwareUpdate.SpInstallEntry, string>, Unit, string, string, SoftwareUpdate.SpInstallEntry>(ResourceDecoder.LookupString(-1293266506))).Invoke(this);
            }

            /// <summary>
            /// Compares the four options in field order with F#'s generic comparison. None sorts
            /// before Some, and two Some values compare by their strings.
            /// </summary>
            public int CompareTo(SoftwareUpdate.SpInstallEntry obj)
            {
                if (obj != null)
                {
                    // Uses the default generic comparer, while the IComparer overload below
                    // threads the caller's comparer through the same steps.
                    int test0 = (LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(LanguagePrimitives.GenericComparer, this.entryName, obj.entryName));
                    if (test0 < 0)
                    {
                        return test0;
                    }
                    if (test0 > 0)
                    {
                        return test0;
                    }
                    int test1 = (LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(LanguagePrimitives.GenericComparer, this.entryInstallDate, obj.entryInstallDate));
                    if (test1 < 0)
                    {
                        return test1;
                    }
                    if (test1 > 0)
                    {
                        return test1;
                    }
                    int test2 = (LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(LanguagePrimitives.GenericComparer, this.entryInstallVersion, obj.entryInstallVersion));
                    if (test2 < 0)
                    {
                        return test2;
                    }
                    if (test2 > 0)
                    {
                        return test2;
                    }
                    return (LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(LanguagePrimitives.GenericComparer, this.entrySource, obj.entrySource));
                }
                return 1;
            }

            public int CompareTo(object obj)
            {
                return CompareTo((SoftwareUpdate.SpInstallEntry)obj);
            }

            public int CompareTo(object obj, IComparer comp)
            {
                SoftwareUpdate.SpInstallEntry spInstallEntry = (SoftwareUpdate.SpInstallEntry)obj;
                if (spInstallEntry != null)
                {
                    int test0 = (LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(comp, this.entryName, spInstallEntry.entryName));
                    if (test0 < 0)
                    {
                        return test0;
                    }
                    if (test0 > 0)
                    {
                        return test0;
                    }
                    int test1 = (LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(comp, this.entryInstallDate, spInstallEntry.entryInstallDate));
                    if (test1 < 0)
                    {
                        return test1;
                    }
                    if (test1 > 0)
                    {
                        return test1;
                    }
                    int test2 = (LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(comp, this.entryInstallVersion, spInstallEntry.entryInstallVersion));
                    if (test2 < 0)
                    {
                        return test2;
                    }
                    if (test2 > 0)
                    {
                        return test2;
                    }
                    return (LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(comp, this.entrySource, spInstallEntry.entrySource));
                }
                return 1;
            }

            /// <summary>
            /// Hashes the four options in reverse field order with the caller's comparer, using the
            /// same shift-and-add combination as the other records.
            /// </summary>
            public int GetHashCode(IEqualityComparer comp)
            {
                int loop0 = 0;
                loop0 = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<string>>(comp, this.entrySource) + ((loop0 << 6) + (loop0 >> 2)));
                loop0 = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<string>>(comp, this.entryInstallVersion) + ((loop0 << 6) + (loop0 >> 2)));
                loop0 = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<string>>(comp, this.entryInstallDate) + ((loop0 << 6) + (loop0 >> 2)));
                loop0 = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<string>>(comp, this.entryName) + ((loop0 << 6) + (loop0 >> 2)));
                return loop0;
            }

            public sealed override int GetHashCode()
            {
                return this.GetHashCode(LanguagePrimitives.GenericEqualityComparer);
            }

            public bool Equals(SoftwareUpdate.SpInstallEntry obj, IEqualityComparer comp)
            {
                if (obj != null)
                {
                    if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<string>>(comp, this.entryName, obj.entryName))
                    {
                        if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<string>>(comp, this.entryInstallDate, obj.entryInstallDate))
                        {
                            if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<string>>(comp, this.entryInstallVersion, obj.entryInstallVersion))
                            {
                                return LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<string>>(comp, this.entrySource, obj.entrySource);
                            }
                            return false;
                        }
                        return false;
                    }
                    return false;
                }
                return false;
            }

            public bool Equals(object obj, IEqualityComparer comp)
            {
                SoftwareUpdate.SpInstallEntry spInstallEntry = obj as SoftwareUpdate.SpInstallEntry;
                if (spInstallEntry != null)
                {
                    return this.Equals(spInstallEntry, comp);
                }
                return false;
            }

            public bool Equals(SoftwareUpdate.SpInstallEntry obj)
            {
                if (obj != null)
                {
                    if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<string>>(this.entryName, obj.entryName))
                    {
                        if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<string>>(this.entryInstallDate, obj.entryInstallDate))
                        {
                            if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<string>>(this.entryInstallVersion, obj.entryInstallVersion))
                            {
                                return LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<string>>(this.entrySource, obj.entrySource);
                            }
                            return false;
                        }
                        return false;
                    }
                    return false;
                }
                return false;
            }

            public sealed override bool Equals(object obj)
            {
                SoftwareUpdate.SpInstallEntry spInstallEntry = obj as SoftwareUpdate.SpInstallEntry;
                if (spInstallEntry != null)
                {
                    return this.Equals(spInstallEntry);
                }
                return false;
            }
        }

        /// <summary>
        /// Top-level object of the install-history JSON. It has a single array of entries, and
        /// ParseInstallHistory reads only that array.
        /// </summary>
        [Serializable]
        [CompilationMapping(SourceConstructFlags.RecordType)]
        public sealed class SpInstallRoot : IEquatable<SoftwareUpdate.SpInstallRoot>, IStructuralEquatable, IComparable<SoftwareUpdate.SpInstallRoot>, IComparable, IStructuralComparable
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal SoftwareUpdate.SpInstallEntry[] rootEntries;

            [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(SoftwareUpdate.SpInstallRoot))]
            public SpInstallRoot(SoftwareUpdate.SpInstallEntry[] sPInstallHistoryDataType)
            {
                this.rootEntries = sPInstallHistoryDataType;
            }

            /// <summary>
            /// The property name is the JSON key of the array. Deserializing a document that lacks
            /// it, or a failure when the array is converted to a list, sends ParseInstallHistory
            /// into its catch and gives an empty history.
            /// </summary>
            [CompilationMapping(SourceConstructFlags.Field, 0)]
            public SoftwareUpdate.SpInstallEntry[] SPInstallHistoryDataType
            {
                [DebuggerNonUserCode]
                get
                {
                    return this.rootEntries;
                }
            }

            public override string ToString()
            {
                return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<SoftwareUpdate.SpInstallRoot, string>>((PrintfFormat<FSharpFunc<SoftwareUpdate.SpInstallRoot, string>, Unit, string, string>)new PrintfFormat<FSharpFunc<SoftwareUpdate.SpInstallRoot, string>, Unit, string, string, SoftwareUpdate.SpInstallRoot>(ResourceDecoder.LookupString(-1293266506))).Invoke(this);
            }

            /// <summary>
            /// Arrays are compared structurally with the generic comparer, element by element
            /// through SpInstallEntry's comparison.
            /// </summary>
            public int CompareTo(SoftwareUpdate.SpInstallRoot obj)
            {
                if (obj != null)
                {
                    return (LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<SoftwareUpdate.SpInstallEntry[]>(LanguagePrimitives.GenericComparer, this.rootEntries, obj.rootEntries));
                }
                return 1;
            }

            public int CompareTo(object obj)
            {
                return CompareTo((SoftwareUpdate.SpInstallRoot)obj);
            }

            public int CompareTo(object obj, IComparer comp)
            {
                SoftwareUpdate.SpInstallRoot spInstallRoot = (SoftwareUpdate.SpInstallRoot)obj;
                if (spInstallRoot != null)
                {
                    return (LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<SoftwareUpdate.SpInstallEntry[]>(comp, this.rootEntries, spInstallRoot.rootEntries));
                }
                return 1;
            }

            public int GetHashCode(IEqualityComparer comp)
            {
                int loop0 = 0;
                loop0 = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<SoftwareUpdate.SpInstallEntry[]>(comp, this.rootEntries) + ((loop0 << 6) + (loop0 >> 2)));
                return loop0;
            }

            public sealed override int GetHashCode()
            {
                return this.GetHashCode(LanguagePrimitives.GenericEqualityComparer);
            }

            public bool Equals(SoftwareUpdate.SpInstallRoot obj, IEqualityComparer comp)
            {
                if (obj != null)
                {
                    return LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<SoftwareUpdate.SpInstallEntry[]>(comp, this.rootEntries, obj.rootEntries);
                }
                return false;
            }

            public bool Equals(object obj, IEqualityComparer comp)
            {
                SoftwareUpdate.SpInstallRoot spInstallRoot = obj as SoftwareUpdate.SpInstallRoot;
                if (spInstallRoot != null)
                {
                    return this.Equals(spInstallRoot, comp);
                }
                return false;
            }

            public bool Equals(SoftwareUpdate.SpInstallRoot obj)
            {
                if (obj != null)
                {
                    return LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<SoftwareUpdate.SpInstallEntry[]>(this.rootEntries, obj.rootEntries);
                }
                return false;
            }

            public sealed override bool Equals(object obj)
            {
                SoftwareUpdate.SpInstallRoot spInstallRoot = obj as SoftwareUpdate.SpInstallRoot;
                if (spInstallRoot != null)
                {
                    return this.Equals(spInstallRoot);
                }
                return false;
            }
        }

        /// <summary>
        /// Single shared instance used as the filter for CountFailedPatches. Storing it in a static
        /// field avoids creating a new function object on each call.
        /// </summary>
        [Serializable]
        internal sealed class FailedPatchPredicate : FSharpFunc<InfoTypes.PatchLedgerEntry, bool>
        {
            [DebuggerNonUserCode]
            internal FailedPatchPredicate()
            {
            }

            internal static readonly SoftwareUpdate.FailedPatchPredicate Instance = new SoftwareUpdate.FailedPatchPredicate();

            public override bool Invoke(InfoTypes.PatchLedgerEntry a)
            {
                InfoTypes.PatchState state = a.State;
                // Compares the state by value with PatchFailed through F#'s generic equality
                // comparer.
                return state.Equals(InfoTypes.PatchState.PatchFailed, LanguagePrimitives.GenericEqualityComparer);
            }
        }

        /// <summary>
        /// Shared filter for CountPendingPatches, which matches entries whose state equals
        /// PatchPending.
        /// </summary>
        [Serializable]
        internal sealed class PendingPatchPredicate : FSharpFunc<InfoTypes.PatchLedgerEntry, bool>
        {
            [DebuggerNonUserCode]
            internal PendingPatchPredicate()
            {
            }

            internal static readonly SoftwareUpdate.PendingPatchPredicate Instance = new SoftwareUpdate.PendingPatchPredicate();

            public override bool Invoke(InfoTypes.PatchLedgerEntry a)
            {
                InfoTypes.PatchState state = a.State;
                return state.Equals(InfoTypes.PatchState.PatchPending, LanguagePrimitives.GenericEqualityComparer);
            }
        }

        /// <summary>
        /// Adapts ToDiskPatch to an F# function so that ListModule.Map can apply it while
        /// SaveSnapshot prepares the file.
        /// </summary>
        [Serializable]
        internal sealed class LedgerEntryToDiskPatch : FSharpFunc<InfoTypes.PatchLedgerEntry, SoftwareUpdate.DiskPatch>
        {
            [DebuggerNonUserCode]
            internal LedgerEntryToDiskPatch()
            {
            }

            internal static readonly SoftwareUpdate.LedgerEntryToDiskPatch Instance = new SoftwareUpdate.LedgerEntryToDiskPatch();

            public override SoftwareUpdate.DiskPatch Invoke(InfoTypes.PatchLedgerEntry a)
            {
                return SoftwareUpdate.ToDiskPatch(a);
            }
        }

        /// <summary>
        /// Adapts ToLedgerEntry for ListModule.Map in LoadSnapshot. An exception thrown inside it
        /// ends the whole load with None.
        /// </summary>
        [Serializable]
        internal sealed class DiskPatchToLedgerEntry : FSharpFunc<SoftwareUpdate.DiskPatch, InfoTypes.PatchLedgerEntry>
        {
            [DebuggerNonUserCode]
            internal DiskPatchToLedgerEntry()
            {
            }

            internal static readonly SoftwareUpdate.DiskPatchToLedgerEntry Instance = new SoftwareUpdate.DiskPatchToLedgerEntry();

            public override InfoTypes.PatchLedgerEntry Invoke(SoftwareUpdate.DiskPatch a)
            {
                return SoftwareUpdate.ToLedgerEntry(a);
            }
        }

        /// <summary>
        /// Turns a parsed JSON entry into a history entry when its install date is present and
        /// parses. It gives None otherwise, which makes ListModule.Choose drop that entry.
        /// </summary>
        [Serializable]
        internal sealed class SpInstallEntryToHistoryEntry : FSharpFunc<SoftwareUpdate.SpInstallEntry, FSharpOption<InfoTypes.MacOsInstallHistoryEntry>>
        {
            [DebuggerNonUserCode]
            internal SpInstallEntryToHistoryEntry()
            {
            }

            internal static readonly SoftwareUpdate.SpInstallEntryToHistoryEntry Instance = new SoftwareUpdate.SpInstallEntryToHistoryEntry();

            public override FSharpOption<InfoTypes.MacOsInstallHistoryEntry> Invoke(SoftwareUpdate.SpInstallEntry a)
            {
                FSharpOption<string> installDate = a.entryInstallDate;
                if (installDate != null)
                {
                    string value = installDate.Value;
                    DateTime dateTime;
                    // Parses with the invariant culture and no styles, so the result is
                    // independent of the machine's locale. Unlike ParseOptionalDate, no
                    // DateTimeKind is preserved from the text.
                    if (DateTime.TryParse(value, CultureInfo.InvariantCulture, DateTimeStyles.None, out dateTime))
                    {
                        FSharpOption<string> nameOption = a.entryName;
                        string name;
                        if (nameOption == null)
                        {
                            // A missing name does not drop the entry. It becomes an empty string,
                            // because only the date is required.
                            name = string.Empty;
                        }
                        else
                        {
                            name = nameOption.Value;
                        }
                        // Version and source stay as options and are passed through unchanged.
                        return (FSharpOption<InfoTypes.MacOsInstallHistoryEntry>.Some(new InfoTypes.MacOsInstallHistoryEntry(dateTime, name, a.entryInstallVersion, a.entrySource)));
                    }
                    return null;
                }
                return null;
            }
        }

        /// <summary>
        /// Projects a history entry to its install date. BuildSnapshot uses it to find the newest
        /// date.
        /// </summary>
        [Serializable]
        internal sealed class HistoryEntryToDate : FSharpFunc<InfoTypes.MacOsInstallHistoryEntry, DateTime>
        {
            [DebuggerNonUserCode]
            internal HistoryEntryToDate()
            {
            }

            internal static readonly SoftwareUpdate.HistoryEntryToDate Instance = new SoftwareUpdate.HistoryEntryToDate();

            public override DateTime Invoke(InfoTypes.MacOsInstallHistoryEntry a)
            {
                return a.InstalledOn;
            }
        }
    }
}
