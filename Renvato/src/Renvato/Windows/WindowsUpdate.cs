/*
 * Keeps a ledger of Windows Update patch entries, together with the last successful search time
 * and the update source, and caches it as a JSON file so callers can get patch counts without
 * querying the update service each time. GetSnapshot either returns the cached file while its age
 * is under CacheDuration or calls CollectSnapshot, which merges search results with history and
 * rewrites the file through SaveSnapshot. Saving flattens each PatchLedgerEntry into the
 * all-string DiskPatch record, and LoadSnapshot reverses that, turning any read or parse failure
 * into None. The Try entry points reduce a snapshot to pending and failed counts and turn every
 * exception into None, and late-bound COM helpers read update objects through reflection.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Runtime.Serialization;
using FSharp.Json;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;
using static Renvato.InfoTypes;

namespace Renvato.Windows
{
    [CompilationMapping(SourceConstructFlags.Module)]
    public static partial class WindowsUpdate
    {
        /// <summary>
        /// Read from StoragePaths on each access. IsExpired compares a snapshot's age against this
        /// window, so changing it changes which cached files GetSnapshot and GetFreshCachedSnapshot
        /// reuse.
        /// </summary>
        [CompilationMapping(SourceConstructFlags.Value)]
        internal static TimeSpan CacheDuration
        {
            get { return StoragePaths.RetentionWindow; }
        }

        /// <summary>
        /// SnapshotFilePath combines this folder with a fixed file name. SaveSnapshot creates the
        /// folder on demand, so it does not have to exist beforehand.
        /// </summary>
        [CompilationMapping(SourceConstructFlags.Value)]
        internal static string CacheDirectory
        {
            get { return StoragePaths.CacheFolder; }
        }

        /// <summary>
        /// Every public path to the cache goes through here, so the live query and the cache-only
        /// readers share one file. Changing the file name leaves any file written earlier unread.
        /// </summary>
        internal static string SnapshotFilePath()
        {
            return Path.Combine(WindowsUpdate.CacheDirectory, "windows-updates.json");
        }

        /// <summary>
        /// Flattens a ledger entry into the all-string DiskPatch that is stored on disk. An absent
        /// option becomes an empty string rather than null, and ToLedgerEntry reads that back as
        /// None, so an entry whose title is Some("") also reloads with no title. The install time
        /// is written in the round-trip "o" format with the invariant culture, so a UTC value keeps
        /// its trailing Z and parses back with Utc kind.
        /// </summary>
        internal static DiskPatch ToDiskPatch(PatchLedgerEntry entry)
        {
            string updateId = entry.updateIdValue;
            string kbId = entry.kbIdValue != null ? entry.kbIdValue.Value : string.Empty;
            // Category and state are stored by their InfoTypes names. ParsePatchCategory and
            // ParsePatchState read them back case-insensitively, and a name they do not match
            // falls back to a default instead of failing.
            string category = InfoTypes.patchCategoryToString(entry.categoryValue);
            string severity = entry.severityValue != null ? entry.severityValue.Value : string.Empty;
            string state = InfoTypes.patchStateToString(entry.stateValue);
            string installedAt = entry.installedAtValue != null
                ? entry.installedAtValue.Value.ToString("o", CultureInfo.InvariantCulture)
                : string.Empty;
            string title = entry.titleValue != null ? entry.titleValue.Value : string.Empty;
            string source = entry.sourceValue != null ? entry.sourceValue.Value : string.Empty;
            return new DiskPatch(updateId, kbId, category, severity, state, installedAt, title, source);
        }

        /// <summary>
        /// Lowercases with the invariant culture before matching, so "Security" and "SECURITY" both
        /// give PatchSecurity. Any name other than the four listed, including an empty string,
        /// yields PatchOther. A null argument throws on ToLowerInvariant; when that happens inside
        /// LoadSnapshot, the whole load returns None.
        /// </summary>
        internal static PatchCategory ParsePatchCategory(string a)
        {
            string b = a.ToLowerInvariant();
            if (string.Equals(b, "security"))
            {
                return PatchCategory.PatchSecurity;
            }
            if (string.Equals(b, "driver"))
            {
                return PatchCategory.PatchDriver;
            }
            if (string.Equals(b, "feature"))
            {
                return PatchCategory.PatchFeature;
            }
            if (string.Equals(b, "definition"))
            {
                return PatchCategory.PatchDefinition;
            }
            return PatchCategory.PatchOther;
        }

        /// <summary>
        /// Uses the same matching as ParsePatchCategory, but the fallback is PatchPending, so an
        /// unknown or empty state name is counted by CountPending. For example, "Superseded"
        /// lowercases to "superseded", matches none of the four names and becomes PatchPending. A
        /// null argument throws here too.
        /// </summary>
        internal static PatchState ParsePatchState(string value)
        {
            string b = value.ToLowerInvariant();
            if (string.Equals(b, "pending"))
            {
                return PatchState.PatchPending;
            }
            if (string.Equals(b, "installed"))
            {
                return PatchState.PatchInstalled;
            }
            if (string.Equals(b, "hidden"))
            {
                return PatchState.PatchHidden;
            }
            if (string.Equals(b, "failed"))
            {
                return PatchState.PatchFailed;
            }
            return PatchState.PatchPending;
        }

        /// <summary>
        /// Unlike the category and state parsers, this compares the raw string without lowercasing.
        /// So "wsus" gives UpdateSourceWsus, but "WSUS" falls through to UpdateSourceUnknown. A
        /// null input matches nothing and also yields UpdateSourceUnknown without throwing. A
        /// stored value that is not one of these four exact spellings reloads as unknown.
        /// </summary>
        internal static UpdateSource ParseUpdateSource(string a)
        {
            if (string.Equals(a, "wsus"))
            {
                return UpdateSource.UpdateSourceWsus;
            }
            if (string.Equals(a, "wufb"))
            {
                return UpdateSource.UpdateSourceWufb;
            }
            if (string.Equals(a, "mu"))
            {
                return UpdateSource.UpdateSourceMu;
            }
            if (string.Equals(a, "su"))
            {
                return UpdateSource.UpdateSourceSoftwareUpdate;
            }
            return UpdateSource.UpdateSourceUnknown;
        }

        /// <summary>
        /// Reverses ToDiskPatch. Null or empty strings become None, and category and state go back
        /// through their parsers with those parsers' defaults. updateId is passed through
        /// unchanged, even when it is null or empty.
        /// </summary>
        internal static PatchLedgerEntry ToLedgerEntry(DiskPatch patch)
        {
            string updateId = patch.updateIdValue;
            FSharpOption<string> kbId = string.IsNullOrEmpty(patch.kbIdValue)
                ? null
                : FSharpOption<string>.Some(patch.kbIdValue);
            PatchCategory category = WindowsUpdate.ParsePatchCategory(patch.categoryValue);
            FSharpOption<string> severity = string.IsNullOrEmpty(patch.severityValue)
                ? null
                : FSharpOption<string>.Some(patch.severityValue);
            PatchState state = WindowsUpdate.ParsePatchState(patch.stateValue);
            // installedAt stays None when the text is empty or does not parse. A malformed date is
            // therefore dropped for this one entry instead of failing the whole load.
            FSharpOption<DateTime> installedAt = null;
            DateTime parsed;
            // RoundtripKind keeps the kind that the text encodes. A trailing Z yields a Utc value,
            // an explicit offset yields a value converted to local time, and text with neither
            // yields Unspecified.
            if (!string.IsNullOrEmpty(patch.installedAtValue)
                && DateTime.TryParse(patch.installedAtValue, CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind, out parsed))
            {
                installedAt = FSharpOption<DateTime>.Some(parsed);
            }
            FSharpOption<string> title = string.IsNullOrEmpty(patch.titleValue)
                ? null
                : FSharpOption<string>.Some(patch.titleValue);
            FSharpOption<string> source = string.IsNullOrEmpty(patch.sourceValue)
                ? null
                : FSharpOption<string>.Some(patch.sourceValue);
            return new PatchLedgerEntry(updateId, kbId, category, severity, state, installedAt, title, source);
        }

        /// <summary>
        /// Builds a DiskSnapshot by mapping the ledger entry by entry through ToDiskPatchFunction.
        /// Times become "o" strings, and a missing last-search time becomes an empty string. Any
        /// exception from mapping, serialization, directory creation or the write is swallowed, so
        /// callers are never told that a save failed and keep only their in-memory snapshot.
        /// </summary>
        internal static void SaveSnapshot(string path, WindowsUpdateSnapshot snapshot)
        {
            try
            {
                FSharpList<DiskPatch> entries = ListModule.Map<PatchLedgerEntry, DiskPatch>(ToDiskPatchFunction.Instance, snapshot.patchLedger);
                FSharpOption<DateTime> lastSearch = snapshot.LastSearchSuccessAt;
                string lastSearchSuccessAt = lastSearch != null
                    ? lastSearch.Value.ToString("o", CultureInfo.InvariantCulture)
                    : string.Empty;
                // CollectedAt is always written, whereas lastSearchSuccessAt may be empty. The
                // source goes through updateSourceToString and reloads correctly only if that text
                // is one of the exact spellings ParseUpdateSource accepts.
                DiskSnapshot diskSnapshot = new DiskSnapshot(entries, lastSearchSuccessAt, InfoTypes.updateSourceToString(snapshot.updateSource), snapshot.CollectedAt.ToString("o", CultureInfo.InvariantCulture));
                // CreateDirectory does nothing when the folder exists and otherwise creates every
                // missing level, so the first save into a fresh location can succeed.
                Directory.CreateDirectory(Path.GetDirectoryName(path));
                // WriteAllText replaces the whole file. The JSON keys follow the DiskSnapshot and
                // DiskPatch record member names, so renaming one of those members stops older
                // files from loading; LoadSnapshot then returns None.
                File.WriteAllText(path, FSharp.Json.Json.serialize(diskSnapshot));
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Each DiskPatch is converted back through ToLedgerEntryFunction, the last-search time
        /// through ParseDateOrNull and the source through ParseUpdateSource. Any exception, from
        /// the read, the JSON parse or a conversion, makes the result None, so a corrupt cache
        /// behaves exactly like a missing one.
        /// </summary>
        internal static FSharpOption<WindowsUpdateSnapshot> LoadSnapshot(string path)
        {
            FSharpOption<WindowsUpdateSnapshot> result;
            try
            {
                // A missing file is the ordinary first-run case and returns None without raising
                // an exception.
                if (!File.Exists(path))
                {
                    result = null;
                }
                else
                {
                    string input = File.ReadAllText(path);
                    DiskSnapshot snap = FSharp.Json.Json.deserializeEx<DiskSnapshot>(JsonConfig.Default, input);
                    FSharpOption<DateTime> collected = WindowsUpdate.ParseDateOrNull(snap.collectedAtValue);
                    // An empty or unreadable collection time becomes DateTime.MinValue instead of
                    // an error. Its age then spans almost the whole DateTime range, so unless
                    // CacheDuration is longer than that, IsExpired returns false and GetSnapshot
                    // queries the service again.
                    DateTime collectedAt = collected != null ? collected.Value : DateTime.MinValue;
                    result = FSharpOption<WindowsUpdateSnapshot>.Some(new WindowsUpdateSnapshot(ListModule.Map<DiskPatch, PatchLedgerEntry>(ToLedgerEntryFunction.Instance, snap.entriesValue), WindowsUpdate.ParseDateOrNull(snap.lastSearchSuccessAtValue), WindowsUpdate.ParseUpdateSource(snap.sourceValue), collectedAt));
                }
            }
            catch (Exception)
            {
                result = null;
            }
            return result;
        }

        /// <summary>
        /// Returns true while the snapshot is younger than CacheDuration, that is, while now minus
        /// CollectedAt is strictly below the window. Both callers reuse the cache exactly when this
        /// is true. With a one-hour window, a snapshot collected 59 minutes ago gives true and one
        /// collected exactly 60 minutes ago gives false. A CollectedAt later than now gives a
        /// negative age and so true. DateTime subtraction ignores Kind, so both values must be on
        /// the same clock; the callers pass UtcNow.
        /// </summary>
        internal static bool IsExpired(WindowsUpdateSnapshot snapshot, DateTime now)
        {
            return LanguagePrimitives.HashCompare.GenericLessThanIntrinsic<TimeSpan>(now - snapshot.CollectedAt, CacheDuration);
        }

        /// <summary>
        /// Reads a property late-bound with InvokeMember and GetProperty on the object's runtime
        /// type. For a COM object this dispatches by name through IDispatch, so no interop types
        /// are needed. Errors raised by the member propagate; GetPatchCategory and GetFirstItemText
        /// catch them.
        /// </summary>
        internal static object GetComProperty(object target, string name)
        {
            return target.GetType().InvokeMember(name, BindingFlags.GetProperty, null, target, Array.Empty<object>());
        }

        /// <summary>
        /// Calls a method by name in the same late-bound way. The arguments are passed
        /// positionally, as in the Item(index) calls below.
        /// </summary>
        internal static object InvokeComMethod(object target, string name, object[] args)
        {
            return target.GetType().InvokeMember(name, BindingFlags.InvokeMethod, null, target, args);
        }

        /// <summary>
        /// Turns null into an empty string instead of throwing, so text read from COM properties
        /// can be concatenated and searched with Contains.
        /// </summary>
        internal static string ToSafeString(object o)
        {
            if (o == null)
            {
                return string.Empty;
            }
            return o.ToString();
        }

        /// <summary>
        /// Folds both null and empty into None, so a COM property holding "" cannot be told apart
        /// from one that returned nothing.
        /// </summary>
        internal static FSharpOption<string> ToOptionalString(object o)
        {
            string s = WindowsUpdate.ToSafeString(o);
            if (string.IsNullOrEmpty(s))
            {
                return null;
            }
            return FSharpOption<string>.Some(s);
        }

        /// <summary>
        /// Maps a numeric code to a state. 2 gives PatchInstalled, 4 and 5 give PatchFailed, and
        /// every other value, including 0, 1, 3 and negatives, gives PatchPending.
        /// </summary>
        internal static PatchState ParsePatchStateCode(int code)
        {
            switch (code)
            {
                case 2:
                    return PatchState.PatchInstalled;
                case 4:
                case 5:
                    return PatchState.PatchFailed;
                default:
                    return PatchState.PatchPending;
            }
        }

        /// <summary>
        /// Reads the collection named by propertyName from a COM entry and walks its items by
        /// index. Each item is classified by its Name and Type joined with a space and lowercased.
        /// The loop stops at the first item that yields anything other than PatchOther, so earlier
        /// items take priority. Any failure, including a missing property or a non-numeric Count,
        /// returns PatchOther.
        /// </summary>
        internal static PatchCategory GetPatchCategory(object entry, string propertyName)
        {
            PatchCategory result;
            try
            {
                object obj = WindowsUpdate.GetComProperty(entry, propertyName);
                int num = WindowsUpdate.ToInt(WindowsUpdate.GetComProperty(obj, "Count"));
                PatchCategory patchCategory = PatchCategory.PatchOther;
                int num2 = 0;
                // For example, if item 0's text contains "driver" but not "security", PatchDriver
                // is set and item 1 is never read. A collection whose Count is 0 skips the loop
                // and returns PatchOther.
                while (patchCategory.Equals(PatchCategory.PatchOther, LanguagePrimitives.GenericEqualityComparer) && num2 < num)
                {
                    // Item is called with a zero-based index, running from 0 to Count - 1.
                    object obj2 = WindowsUpdate.InvokeComMethod(obj, "Item", new object[]
                    {
                        num2
                    });
                    string text = WindowsUpdate.ToSafeString(WindowsUpdate.GetComProperty(obj2, "Name"));
                    string text2 = WindowsUpdate.ToSafeString(WindowsUpdate.GetComProperty(obj2, "Type"));
                    string text3 = (text + " " + text2).ToLowerInvariant();
                    // The tests run in a fixed priority order. Text such as "security driver" is
                    // classified as PatchSecurity, because the security test comes before the
                    // driver test.
                    if (text3.Contains("security"))
                    {
                        patchCategory = PatchCategory.PatchSecurity;
                    }
                    else if (text3.Contains("driver"))
                    {
                        patchCategory = PatchCategory.PatchDriver;
                    }
                    else if (text3.Contains("feature"))
                    {
                        patchCategory = PatchCategory.PatchFeature;
                    }
                    else if (text3.Contains("definition"))
                    {
                        patchCategory = PatchCategory.PatchDefinition;
                    }
                    num2++;
                }
                result = patchCategory;
            }
            catch (Exception)
            {
                result = PatchCategory.PatchOther;
            }
            return result;
        }

        /// <summary>
        /// Reads the update's KBArticleIDs collection and returns its first element as text. The
        /// result is None when the collection is empty or any COM call throws. A null first element
        /// yields Some of an empty string rather than None, because ToSafeString is used here
        /// instead of ToOptionalString.
        /// </summary>
        internal static FSharpOption<string> GetFirstItemText(object update)
        {
            FSharpOption<string> result;
            try
            {
                object obj = WindowsUpdate.GetComProperty(update, "KBArticleIDs");
                int num = WindowsUpdate.ToInt(WindowsUpdate.GetComProperty(obj, "Count"));
                if (num > 0)
                {
                    result = FSharpOption<string>.Some(WindowsUpdate.ToSafeString(WindowsUpdate.InvokeComMethod(obj, "Item", new object[]
                    {
                        0
                    })));
                }
                else
                {
                    result = null;
                }
            }
            catch (Exception)
            {
                result = null;
            }
            return result;
        }

        /// <summary>
        /// Resolves the ProgID and raises WindowsUpdateException when GetTypeFromProgID returns
        /// null, which is what it does when the ProgID is not registered. Activator.CreateInstance
        /// then creates the COM object, and any failure there propagates to the caller.
        /// </summary>
        internal static object CreateUpdateSession()
        {
            Type typeFromProgID = Type.GetTypeFromProgID("Microsoft.Update.Session");
            if (typeFromProgID == null)
            {
                throw new WindowsUpdate.WindowsUpdateException();
            }
            return Activator.CreateInstance(typeFromProgID);
        }

        /// <summary>
        /// SearchUpdates, given the current UTC time, supplies the base ledger, the last-search
        /// time, the source and CollectedAt, and the entries from ReadUpdateHistory are appended to
        /// that ledger. The merged snapshot is saved before it is returned. Because SaveSnapshot
        /// swallows errors, a failed write still returns the fresh data. Exceptions from either
        /// query propagate.
        /// </summary>
        internal static WindowsUpdateSnapshot CollectSnapshot()
        {
            DateTime utcNow = DateTime.UtcNow;
            WindowsUpdateSnapshot windowsUpdateSnapshot = WindowsUpdate.SearchUpdates(utcNow);
            FSharpList<PatchLedgerEntry> source = WindowsUpdate.ReadUpdateHistory();
            // op_Append keeps the search entries first and the history entries after them, with no
            // duplicate removal. An update present in both lists appears twice and is counted
            // twice when both copies have the same state.
            WindowsUpdateSnapshot item = new WindowsUpdateSnapshot(Operators.op_Append<PatchLedgerEntry>(windowsUpdateSnapshot.patchLedger, source), windowsUpdateSnapshot.LastSearchSuccessAt, windowsUpdateSnapshot.updateSource, windowsUpdateSnapshot.CollectedAt);
            WindowsUpdate.SaveSnapshot(WindowsUpdate.SnapshotFilePath(), item);
            return item;
        }

        /// <summary>
        /// Yields a snapshot or throws. The cache file is read first, even when forceRefresh is
        /// set, and the check below decides between that cache and CollectSnapshot, which also
        /// rewrites the file. Callers that must not throw go through TryGetPatchesDigest.
        /// </summary>
        public static WindowsUpdateSnapshot GetSnapshot(bool forceRefresh)
        {
            DateTime utcNow = DateTime.UtcNow;
            string path = WindowsUpdate.SnapshotFilePath();
            FSharpOption<WindowsUpdateSnapshot> cached = WindowsUpdate.LoadSnapshot(path);
            // A cached snapshot is returned only when no refresh is forced and the cache is
            // still within its duration. With forceRefresh set, the update service is always
            // queried, even if a recent cache exists. A missing, unreadable or stale cache also
            // falls through to a live query, which may throw.
            if (!forceRefresh && cached != null && WindowsUpdate.IsExpired(cached.Value, utcNow))
            {
                return cached.Value;
            }
            return WindowsUpdate.CollectSnapshot();
        }

        /// <summary>
        /// Returns whatever is on disk regardless of its age, or None for a missing or unreadable
        /// file. It never queries the service.
        /// </summary>
        public static FSharpOption<WindowsUpdateSnapshot> LoadCachedSnapshot()
        {
            return WindowsUpdate.LoadSnapshot(WindowsUpdate.SnapshotFilePath());
        }

        /// <summary>
        /// The cache-only counterpart of GetSnapshot. It returns the stored snapshot only while
        /// IsExpired reports that it is within CacheDuration, and None when the file is absent,
        /// unreadable or too old. It never triggers a live query or a save.
        /// </summary>
        public static FSharpOption<WindowsUpdateSnapshot> GetFreshCachedSnapshot()
        {
            DateTime utcNow = DateTime.UtcNow;
            FSharpOption<WindowsUpdateSnapshot> cached = WindowsUpdate.LoadCachedSnapshot();
            if (cached == null)
            {
                return null;
            }
            WindowsUpdateSnapshot snapshot = cached.Value;
            if (WindowsUpdate.IsExpired(snapshot, utcNow))
            {
                return FSharpOption<WindowsUpdateSnapshot>.Some(snapshot);
            }
            return null;
        }

        /// <summary>
        /// Counts entries whose state equals PatchPending. For reloaded snapshots this includes
        /// entries whose stored state name was not recognised, because ParsePatchState defaults to
        /// pending.
        /// </summary>
        internal static int CountPending(IEnumerable<PatchLedgerEntry> enumerable)
        {
            return SeqModule.Length<PatchLedgerEntry>(SeqModule.Filter<PatchLedgerEntry>(IsPendingPredicate.Instance, enumerable));
        }

        /// <summary>
        /// Counts PatchFailed entries only. PatchInstalled and PatchHidden entries are counted by
        /// neither this method nor CountPending.
        /// </summary>
        internal static int CountFailed(IEnumerable<PatchLedgerEntry> enumerable)
        {
            return SeqModule.Length<PatchLedgerEntry>(SeqModule.Filter<PatchLedgerEntry>(IsFailedPredicate.Instance, enumerable));
        }

        /// <summary>
        /// Both counts are always Some, zero included, so a None count in a digest never comes from
        /// here; the last-search time and source pass through unchanged. For example, a ledger with
        /// two pending entries, one failed and one installed gives Some 2 and Some 1.
        /// </summary>
        internal static PatchesDigest ToPatchesDigest(WindowsUpdateSnapshot a)
        {
            return new PatchesDigest(FSharpOption<int>.Some(WindowsUpdate.CountPending(a.patchLedger)), FSharpOption<int>.Some(WindowsUpdate.CountFailed(a.patchLedger)), a.LastSearchSuccessAt, a.updateSource);
        }

        /// <summary>
        /// Wraps GetSnapshot so that it does not throw: any exception from loading, querying or
        /// counting yields None. With forceRefresh false, it can return cached counts without
        /// touching the service.
        /// </summary>
        public static FSharpOption<PatchesDigest> TryGetPatchesDigest(bool forceRefresh)
        {
            FSharpOption<PatchesDigest> result;
            try
            {
                result = FSharpOption<PatchesDigest>.Some(WindowsUpdate.ToPatchesDigest(WindowsUpdate.GetSnapshot(forceRefresh)));
            }
            catch (Exception)
            {
                result = null;
            }
            return result;
        }

        /// <summary>
        /// Builds a digest from the cache alone. It returns None when there is no cached snapshot
        /// within CacheDuration or when anything throws. It never starts a query, so its counts can
        /// trail the live state by up to the cache window.
        /// </summary>
        public static FSharpOption<PatchesDigest> TryGetCachedDigest()
        {
            FSharpOption<PatchesDigest> result;
            try
            {
                FSharpOption<WindowsUpdateSnapshot> cached = WindowsUpdate.GetFreshCachedSnapshot();
                if (cached == null)
                {
                    result = null;
                }
                else
                {
                    result = FSharpOption<PatchesDigest>.Some(WindowsUpdate.ToPatchesDigest(cached.Value));
                }
            }
            catch (Exception)
            {
                result = null;
            }
            return result;
        }

        /// <summary>
        /// Breaks ties for DiskPatch.CompareTo once updateId, kbId and category are equal. It
        /// compares severity, state, installedAt, title and source in that order with ordinal
        /// comparison and returns the first non-zero result. The Unit argument is not used.
        /// CompareOrdinal places null before every non-null string, including "".
        /// </summary>
        internal static int CompareDiskPatches(DiskPatch a, DiskPatch b, Unit unitVar0)
        {
            // For example, the severities "Critical" and "Important" differ at the first
            // character, where 'C' is below 'I', so a negative value is returned without looking
            // at state.
            int num = string.CompareOrdinal(a.severityValue, b.severityValue);
            if (num < 0)
            {
                return num;
            }
            if (num > 0)
            {
                return num;
            }
            int num2 = string.CompareOrdinal(a.stateValue, b.stateValue);
            if (num2 < 0)
            {
                return num2;
            }
            if (num2 > 0)
            {
                return num2;
            }
            // installedAt is compared as text. Two values written by ToDiskPatch from UTC times
            // have the same length and layout, so their ordinal order matches time order. An empty
            // string, meaning no install time, sorts first.
            int num3 = string.CompareOrdinal(a.installedAtValue, b.installedAtValue);
            if (num3 < 0)
            {
                return num3;
            }
            if (num3 > 0)
            {
                return num3;
            }
            int num4 = string.CompareOrdinal(a.titleValue, b.titleValue);
            if (num4 < 0)
            {
                return num4;
            }
            if (num4 > 0)
            {
                return num4;
            }
            return string.CompareOrdinal(a.sourceValue, b.sourceValue);
        }

        /// <summary>
        /// Runs the same cascade over the same five fields as CompareDiskPatches and is used by the
        /// IComparer overload of CompareTo. Because that comparer is never consulted, both
        /// CompareTo overloads order DiskPatch values identically.
        /// </summary>
        internal static int CompareDiskPatchesOrdinal(DiskPatch a, DiskPatch b, Unit unitVar0)
        {
            int num = string.CompareOrdinal(a.severityValue, b.severityValue);
            if (num < 0)
            {
                return num;
            }
            if (num > 0)
            {
                return num;
            }
            int num2 = string.CompareOrdinal(a.stateValue, b.stateValue);
            if (num2 < 0)
            {
                return num2;
            }
            if (num2 > 0)
            {
                return num2;
            }
            int num3 = string.CompareOrdinal(a.installedAtValue, b.installedAtValue);
            if (num3 < 0)
            {
                return num3;
            }
            if (num3 > 0)
            {
                return num3;
            }
            int num4 = string.CompareOrdinal(a.titleValue, b.titleValue);
            if (num4 < 0)
            {
                return num4;
            }
            if (num4 > 0)
            {
                return num4;
            }
            return string.CompareOrdinal(a.sourceValue, b.sourceValue);
        }

        /// <summary>
        /// Starts from 0 and folds in all eight fields, from source back to updateId. Each step
        /// computes num = -1640531527 + (fieldHash + (num &lt;&lt; 6) + (num &gt;&gt; 2)) with
        /// wrapping int arithmetic, and a null field contributes 0. It covers exactly the fields
        /// that Equals compares, so equal patches hash equally. String hashes can differ between
        /// processes on runtimes that randomise them, so these values must not be stored or
        /// compared across runs.
        /// </summary>
        internal static int HashDiskPatch(DiskPatch a, Unit unitVar0)
        {
            int num = 0;
            string item = a.sourceValue;
            int num2;
            if (item == null)
            {
                num2 = 0;
            }
            else
            {
                num2 = item.GetHashCode();
            }
            // Worked first step: with source null, num2 is 0 and num is 0, so num becomes
            // -1640531527. The next field then mixes in that value shifted left by 6 and
            // arithmetically right by 2.
            num = -1640531527 + (num2 + ((num << 6) + (num >> 2)));

            item = a.titleValue;
            int num3;
            if (item == null)
            {
                num3 = 0;
            }
            else
            {
                num3 = item.GetHashCode();
            }
            num = -1640531527 + (num3 + ((num << 6) + (num >> 2)));

            item = a.installedAtValue;
            int num4;
            if (item == null)
            {
                num4 = 0;
            }
            else
            {
                num4 = item.GetHashCode();
            }
            num = -1640531527 + (num4 + ((num << 6) + (num >> 2)));

            item = a.stateValue;
            int num5;
            if (item == null)
            {
                num5 = 0;
            }
            else
            {
                num5 = item.GetHashCode();
            }
            num = -1640531527 + (num5 + ((num << 6) + (num >> 2)));

            item = a.severityValue;
            int num6;
            if (item == null)
            {
                num6 = 0;
            }
            else
            {
                num6 = item.GetHashCode();
            }
            num = -1640531527 + (num6 + ((num << 6) + (num >> 2)));

            item = a.categoryValue;
            int num7;
            if (item == null)
            {
                num7 = 0;
            }
            else
            {
                num7 = item.GetHashCode();
            }
            num = -1640531527 + (num7 + ((num << 6) + (num >> 2)));

            item = a.kbIdValue;
            int num8;
            if (item == null)
            {
                num8 = 0;
            }
            else
            {
                num8 = item.GetHashCode();
            }
            num = -1640531527 + (num8 + ((num << 6) + (num >> 2)));

            item = a.updateIdValue;
            int num9;
            if (item == null)
            {
                num9 = 0;
            }
            else
            {
                num9 = item.GetHashCode();
            }
            num = -1640531527 + (num9 + ((num << 6) + (num >> 2)));
            return num;
        }

        /// <summary>
        /// Null, empty and unparseable text all give None. Valid text is parsed with the invariant
        /// culture and RoundtripKind, so the "o" strings written by SaveSnapshot come back with
        /// their original kind. LoadSnapshot uses this for lastSearchSuccessAt, and for
        /// collectedAt, which it replaces with MinValue when the result is None.
        /// </summary>
        internal static FSharpOption<DateTime> ParseDateOrNull(string a)
        {
            FSharpOption<DateTime> result;
            DateTime value;
            if (string.IsNullOrEmpty(a))
            {
                result = null;
            }
            else if (DateTime.TryParse(a, CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind, out value))
            {
                result = FSharpOption<DateTime>.Some(value);
            }
            else
            {
                result = null;
            }
            return result;
        }

        /// <summary>
        /// Carries no data of its own: Message is fixed, every instance equals every other and all
        /// instances hash to 0. CreateUpdateSession raises it when the session ProgID cannot be
        /// resolved. The protected constructor restores an instance from SerializationInfo.
        /// </summary>
        [Serializable]
        [CompilationMapping(SourceConstructFlags.Exception)]
        internal sealed class WindowsUpdateException : Exception, IStructuralEquatable
        {
            internal WindowsUpdateException()
            {
            }

            [DebuggerNonUserCode]
            protected WindowsUpdateException(SerializationInfo info, StreamingContext context) : base(info, context)
            {
            }

            /// <summary>
            /// The format text contains no placeholders, so every instance reports the same message
            /// whatever its context.
            /// </summary>
            public override string Message
            {
                get
                {
                    return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<WindowsUpdateException, string>>(new PrintfFormat<FSharpFunc<WindowsUpdateException, string>, Unit, string, string, WindowsUpdateException>("Write-in formula failed to predict the work to be created.")).Invoke(this);
                }
            }

            /// <summary>
            /// Always returns 0, which is consistent with Equals treating any two instances as
            /// equal. The comparer is not used.
            /// </summary>
            public int GetHashCode(IEqualityComparer comp)
            {
                if (this != null)
                {
                    return 0;
                }
                return 0;
            }

            public override int GetHashCode()
            {
                return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
            }

            /// <summary>
            /// On an instance, the first branch always runs, so the result is simply whether other
            /// is a WindowsUpdateException. The comparer is not used.
            /// </summary>
            internal bool IsSameException(Exception other, IEqualityComparer comp)
            {
                if (this != null)
                {
                    if (other != null)
                    {
                        if (other is WindowsUpdateException)
                        {
                            return true;
                        }
                        return false;
                    }
                    return false;
                }
                return other == null;
            }

            /// <summary>
            /// Null or a non-Exception argument gives false before the type test. Otherwise the
            /// result matches IsSameException.
            /// </summary>
            public bool Equals(object obj, IEqualityComparer comp)
            {
                WindowsUpdateException self = this;
                Exception other = obj as Exception;
                return other != null && self.IsSameException(other, comp);
            }

            internal bool IsSameException(Exception other)
            {
                if (this != null)
                {
                    if (other != null)
                    {
                        if (other is WindowsUpdateException)
                        {
                            return true;
                        }
                        return false;
                    }
                    return false;
                }
                return other == null;
            }

            /// <summary>
            /// Any two WindowsUpdateException instances compare equal, whatever their stack traces.
            /// Other exception types and non-exceptions give false.
            /// </summary>
            public override bool Equals(object obj)
            {
                WindowsUpdateException self = this;
                Exception other = obj as Exception;
                return other != null && self.IsSameException(other);
            }
        }

        /// <summary>
        /// The all-string form of a ledger entry that goes into the JSON file. An empty string
        /// stands for an absent option, and category, state and installedAt hold text that
        /// ToLedgerEntry parses back. Equality, ordering and hashing are structural over all eight
        /// fields using ordinal string semantics.
        /// </summary>
        [Serializable]
        [CompilationMapping(SourceConstructFlags.RecordType)]
        public sealed class DiskPatch :
            IEquatable<DiskPatch>, IStructuralEquatable, IComparable<DiskPatch>, IComparable, IStructuralComparable
        {
            /// <summary>
            /// These internal backing fields are read directly by ToLedgerEntry, the comparison
            /// helpers and HashDiskPatch. The public properties below expose the same values
            /// read-only.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal string updateIdValue;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal string kbIdValue;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal string categoryValue;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal string severityValue;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal string stateValue;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal string installedAtValue;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal string titleValue;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal string sourceValue;

            /// <summary>
            /// Stores the eight strings as given, with no validation. A null is kept; ToLedgerEntry
            /// later treats it like an empty string, except for updateId, which passes through, and
            /// category and state, whose parsers throw on null. DynamicDependency keeps the fields
            /// and properties from being trimmed, since serialization finds them by reflection.
            /// </summary>
            [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(DiskPatch))]
            public DiskPatch(string updateId, string kbId, string category, string severity, string state, string installedAt, string title, string source)
            {
                updateIdValue = updateId;
                kbIdValue = kbId;
                categoryValue = category;
                severityValue = severity;
                stateValue = state;
                installedAtValue = installedAt;
                titleValue = title;
                sourceValue = source;
            }

            /// <summary>
            /// The CompilationMapping index gives this member's position, 0 through 7, among the
            /// record's fields. F# record reflection, which FSharp.Json relies on, reads the fields
            /// by these indices.
            /// </summary>
            [CompilationMapping(SourceConstructFlags.Field, 0)]
            public string updateId
            {
                [DebuggerNonUserCode]
                get
                {
                    return updateIdValue;
                }
            }

            [CompilationMapping(SourceConstructFlags.Field, 1)]
            public string kbId
            {
                [DebuggerNonUserCode]
                get
                {
                    return kbIdValue;
                }
            }

            [CompilationMapping(SourceConstructFlags.Field, 2)]
            public string category
            {
                [DebuggerNonUserCode]
                get
                {
                    return categoryValue;
                }
            }

            [CompilationMapping(SourceConstructFlags.Field, 3)]
            public string severity
            {
                [DebuggerNonUserCode]
                get
                {
                    return severityValue;
                }
            }

            [CompilationMapping(SourceConstructFlags.Field, 4)]
            public string state
            {
                [DebuggerNonUserCode]
                get
                {
                    return stateValue;
                }
            }

            [CompilationMapping(SourceConstructFlags.Field, 5)]
            public string installedAt
            {
                [DebuggerNonUserCode]
                get
                {
                    return installedAtValue;
                }
            }

            [CompilationMapping(SourceConstructFlags.Field, 6)]
            public string title
            {
                [DebuggerNonUserCode]
                get
                {
                    return titleValue;
                }
            }

            [CompilationMapping(SourceConstructFlags.Field, 7)]
            public string source
            {
                [DebuggerNonUserCode]
                get
                {
                    return sourceValue;
                }
            }

            public override string ToString()
            {
                return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<DiskPatch, string>>(new PrintfFormat<FSharpFunc<DiskPatch, string>, Unit, string, string, DiskPatch>("Write-in formula failed to predict the work to be created.")).Invoke(this);
            }

            /// <summary>
            /// Orders by updateId, kbId and category with ordinal comparison, then hands the
            /// remaining five fields to CompareDiskPatches, so the overall order follows
            /// declaration order. Any instance sorts after null. The result is the raw
            /// CompareOrdinal difference, not only -1, 0 or 1.
            /// </summary>
            public int CompareTo(DiskPatch obj)
            {
                if (this != null)
                {
                    if (obj != null)
                    {
                        int num = string.CompareOrdinal(updateIdValue, obj.updateIdValue);
                        if (num < 0)
                        {
                            return num;
                        }
                        if (num > 0)
                        {
                            return num;
                        }
                        int num2 = string.CompareOrdinal(kbIdValue, obj.kbIdValue);
                        if (num2 < 0)
                        {
                            return num2;
                        }
                        if (num2 > 0)
                        {
                            return num2;
                        }
                        int num3 = string.CompareOrdinal(categoryValue, obj.categoryValue);
                        if (num3 < 0)
                        {
                            return num3;
                        }
                        if (num3 > 0)
                        {
                            return num3;
                        }
                        return WindowsUpdate.CompareDiskPatches(this, obj, null);
                    }
                    return 1;
                }
                if (obj != null)
                {
                    return -1;
                }
                return 0;
            }

            public int CompareTo(object obj)
            {
                // The cast throws InvalidCastException for an argument that is not a DiskPatch. A
                // null argument casts to null and sorts before this instance.
                return CompareTo((DiskPatch)obj);
            }

            /// <summary>
            /// Gives the same order as CompareTo(DiskPatch). The comp argument is never consulted,
            /// so a caller cannot change the string ordering through it. A wrong argument type
            /// throws at the cast.
            /// </summary>
            public int CompareTo(object obj, IComparer comp)
            {
                DiskPatch b = (DiskPatch)obj;
                if (this != null)
                {
                    if ((DiskPatch)obj != null)
                    {
                        int num = string.CompareOrdinal(updateIdValue, b.updateIdValue);
                        if (num < 0)
                        {
                            return num;
                        }
                        if (num > 0)
                        {
                            return num;
                        }
                        int num2 = string.CompareOrdinal(kbIdValue, b.kbIdValue);
                        if (num2 < 0)
                        {
                            return num2;
                        }
                        if (num2 > 0)
                        {
                            return num2;
                        }
                        int num3 = string.CompareOrdinal(categoryValue, b.categoryValue);
                        if (num3 < 0)
                        {
                            return num3;
                        }
                        if (num3 > 0)
                        {
                            return num3;
                        }
                        return WindowsUpdate.CompareDiskPatchesOrdinal(this, b, null);
                    }
                    return 1;
                }
                if ((DiskPatch)obj != null)
                {
                    return -1;
                }
                return 0;
            }

            /// <summary>
            /// Delegates to HashDiskPatch and ignores comp, so every comparer sees the same hash.
            /// </summary>
            public int GetHashCode(IEqualityComparer comp)
            {
                if (this != null)
                {
                    return WindowsUpdate.HashDiskPatch(this, null);
                }
                return 0;
            }

            public sealed override int GetHashCode()
            {
                return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
            }

            /// <summary>
            /// Tests ordinal equality field by field in declaration order and stops at the first
            /// difference. Two nulls count as equal, but null and "" do not. comp is not used.
            /// </summary>
            public bool Equals(DiskPatch obj, IEqualityComparer comp)
            {
                if (this != null)
                {
                    if (obj != null)
                    {
                        if (string.Equals(updateIdValue, obj.updateIdValue))
                        {
                            if (string.Equals(kbIdValue, obj.kbIdValue))
                            {
                                if (string.Equals(categoryValue, obj.categoryValue))
                                {
                                    if (string.Equals(severityValue, obj.severityValue))
                                    {
                                        if (string.Equals(stateValue, obj.stateValue))
                                        {
                                            if (string.Equals(installedAtValue, obj.installedAtValue))
                                            {
                                                if (string.Equals(titleValue, obj.titleValue))
                                                {
                                                    return string.Equals(sourceValue, obj.sourceValue);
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
                return obj == null;
            }

            /// <summary>
            /// Returns false for null or any other type before the typed comparison runs.
            /// </summary>
            public bool Equals(object obj, IEqualityComparer comp)
            {
                DiskPatch self = this;
                return obj is DiskPatch && self.Equals((DiskPatch)obj, comp);
            }

            /// <summary>
            /// Performs the same field-by-field test as the comparer overload. Default equality
            /// comparers, such as the one List.Contains uses, reach this method through IEquatable.
            /// </summary>
            public bool Equals(DiskPatch obj)
            {
                if (this != null)
                {
                    if (obj != null)
                    {
                        if (string.Equals(updateIdValue, obj.updateIdValue))
                        {
                            if (string.Equals(kbIdValue, obj.kbIdValue))
                            {
                                if (string.Equals(categoryValue, obj.categoryValue))
                                {
                                    if (string.Equals(severityValue, obj.severityValue))
                                    {
                                        if (string.Equals(stateValue, obj.stateValue))
                                        {
                                            if (string.Equals(installedAtValue, obj.installedAtValue))
                                            {
                                                if (string.Equals(titleValue, obj.titleValue))
                                                {
                                                    return string.Equals(sourceValue, obj.sourceValue);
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
                return obj == null;
            }

            /// <summary>
            /// as turns any other type into null, so this overload never reports a DiskPatch as
            /// equal to null or to a non-DiskPatch.
            /// </summary>
            public sealed override bool Equals(object obj)
            {
                DiskPatch a = obj as DiskPatch;
                return a != null && Equals(a);
            }
        }

        /// <summary>
        /// The root object of the JSON cache file: the patch list, plus the last-search time,
        /// source and collection time stored as strings. SaveSnapshot builds it, and LoadSnapshot
        /// parses its strings back, substituting MinValue for an unreadable collectedAt. Like
        /// DiskPatch, it has structural equality, ordering and hashing.
        /// </summary>
        [Serializable]
        [CompilationMapping(SourceConstructFlags.RecordType)]
        public sealed class DiskSnapshot :
            IEquatable<DiskSnapshot>, IStructuralEquatable, IComparable<DiskSnapshot>, IComparable, IStructuralComparable
        {
            /// <summary>
            /// Keeps the ledger order that SaveSnapshot mapped, so a snapshot from CollectSnapshot
            /// stores search results first and history after them. Nothing in this type sorts the
            /// list.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal FSharpList<DiskPatch> entriesValue;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal string lastSearchSuccessAtValue;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal string sourceValue;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal string collectedAtValue;

            /// <summary>
            /// Takes the values as given. A null entries list makes the comparison, hashing and
            /// comparer-based equality members throw, because they call methods on the list.
            /// </summary>
            [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(DiskSnapshot))]
            public DiskSnapshot(FSharpList<WindowsUpdate.DiskPatch> entries, string lastSearchSuccessAt, string source, string collectedAt)
            {
                entriesValue = entries;
                lastSearchSuccessAtValue = lastSearchSuccessAt;
                sourceValue = source;
                collectedAtValue = collectedAt;
            }

            [CompilationMapping(SourceConstructFlags.Field, 0)]
            public FSharpList<WindowsUpdate.DiskPatch> entries
            {
                [DebuggerNonUserCode]
                get
                {
                    return entriesValue;
                }
            }

            [CompilationMapping(SourceConstructFlags.Field, 1)]
            public string lastSearchSuccessAt
            {
                [DebuggerNonUserCode]
                get
                {
                    return lastSearchSuccessAtValue;
                }
            }

            [CompilationMapping(SourceConstructFlags.Field, 2)]
            public string source
            {
                [DebuggerNonUserCode]
                get
                {
                    return sourceValue;
                }
            }

            [CompilationMapping(SourceConstructFlags.Field, 3)]
            public string collectedAt
            {
                [DebuggerNonUserCode]
                get
                {
                    return collectedAtValue;
                }
            }

            public override string ToString()
            {
                return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<WindowsUpdate.DiskSnapshot, string>>(new PrintfFormat<FSharpFunc<WindowsUpdate.DiskSnapshot, string>, Unit, string, string, WindowsUpdate.DiskSnapshot>("Write-in formula failed to predict the work to be created.")).Invoke(this);
            }

            /// <summary>
            /// Compares entries first, element by element with the generic comparer, which uses
            /// DiskPatch's own ordering; a shorter list that is a prefix of the other sorts first.
            /// Then lastSearchSuccessAt, source and collectedAt are compared ordinally. Any
            /// instance sorts after null.
            /// </summary>
            public int CompareTo(WindowsUpdate.DiskSnapshot obj)
            {
                if (this != null)
                {
                    if (obj != null)
                    {
                        IComparer genericComparer = LanguagePrimitives.GenericComparer;
                        FSharpList<WindowsUpdate.DiskPatch> x = entriesValue;
                        FSharpList<WindowsUpdate.DiskPatch> y = obj.entriesValue;
                        int num = x.CompareTo(y, genericComparer);
                        if (num < 0)
                        {
                            return num;
                        }
                        if (num > 0)
                        {
                            return num;
                        }
                        int num2 = string.CompareOrdinal(lastSearchSuccessAtValue, obj.lastSearchSuccessAtValue);
                        if (num2 < 0)
                        {
                            return num2;
                        }
                        if (num2 > 0)
                        {
                            return num2;
                        }
                        int num3 = string.CompareOrdinal(sourceValue, obj.sourceValue);
                        if (num3 < 0)
                        {
                            return num3;
                        }
                        if (num3 > 0)
                        {
                            return num3;
                        }
                        return string.CompareOrdinal(collectedAtValue, obj.collectedAtValue);
                    }
                    return 1;
                }
                if (obj != null)
                {
                    return -1;
                }
                return 0;
            }

            public int CompareTo(object obj)
            {
                // The cast throws InvalidCastException for an argument that is not a DiskSnapshot.
                // A null argument sorts before this instance.
                return CompareTo((WindowsUpdate.DiskSnapshot)obj);
            }

            /// <summary>
            /// Unlike the matching DiskPatch overload, this one passes comp into the list
            /// comparison, so element order follows the supplied comparer. The three strings are
            /// still compared ordinally.
            /// </summary>
            public int CompareTo(object obj, IComparer comp)
            {
                WindowsUpdate.DiskSnapshot b = (WindowsUpdate.DiskSnapshot)obj;
                if (this != null)
                {
                    if ((WindowsUpdate.DiskSnapshot)obj != null)
                    {
                        FSharpList<WindowsUpdate.DiskPatch> x = entriesValue;
                        FSharpList<WindowsUpdate.DiskPatch> y = b.entriesValue;
                        int num = x.CompareTo(y, comp);
                        if (num < 0)
                        {
                            return num;
                        }
                        if (num > 0)
                        {
                            return num;
                        }
                        int num2 = string.CompareOrdinal(lastSearchSuccessAtValue, b.lastSearchSuccessAtValue);
                        if (num2 < 0)
                        {
                            return num2;
                        }
                        if (num2 > 0)
                        {
                            return num2;
                        }
                        int num3 = string.CompareOrdinal(sourceValue, b.sourceValue);
                        if (num3 < 0)
                        {
                            return num3;
                        }
                        if (num3 > 0)
                        {
                            return num3;
                        }
                        return string.CompareOrdinal(collectedAtValue, b.collectedAtValue);
                    }
                    return 1;
                }
                if ((WindowsUpdate.DiskSnapshot)obj != null)
                {
                    return -1;
                }
                return 0;
            }

            /// <summary>
            /// Mixes collectedAt, source and lastSearchSuccessAt with the same step as
            /// HashDiskPatch, then adds the list's structural hash under comp, which reaches each
            /// DiskPatch's own hash. For example, if collectedAt is null, the first step leaves num
            /// at -1640531527.
            /// </summary>
            public int GetHashCode(IEqualityComparer comp)
            {
                if (this != null)
                {
                    int num = 0;
                    string item = collectedAtValue;
                    int num2;
                    if (item == null)
                    {
                        num2 = 0;
                    }
                    else
                    {
                        num2 = item.GetHashCode();
                    }
                    num = -1640531527 + (num2 + ((num << 6) + (num >> 2)));

                    item = sourceValue;
                    int num3;
                    if (item == null)
                    {
                        num3 = 0;
                    }
                    else
                    {
                        num3 = item.GetHashCode();
                    }
                    num = -1640531527 + (num3 + ((num << 6) + (num >> 2)));

                    item = lastSearchSuccessAtValue;
                    int num4;
                    if (item == null)
                    {
                        num4 = 0;
                    }
                    else
                    {
                        num4 = item.GetHashCode();
                    }
                    num = -1640531527 + (num4 + ((num << 6) + (num >> 2)));

                    num = -1640531527 + (entriesValue.GetHashCode(comp) + ((num << 6) + (num >> 2)));
                    return num;
                }
                return 0;
            }

            public sealed override int GetHashCode()
            {
                return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
            }

            /// <summary>
            /// Compares the list structurally with comp first, then the three strings ordinally.
            /// Two lists holding the same patches in a different order are unequal.
            /// </summary>
            public bool Equals(WindowsUpdate.DiskSnapshot obj, IEqualityComparer comp)
            {
                if (this != null)
                {
                    if (obj != null)
                    {
                        FSharpList<WindowsUpdate.DiskPatch> x = entriesValue;
                        FSharpList<WindowsUpdate.DiskPatch> y = obj.entriesValue;
                        if (x.Equals((object)y, comp))
                        {
                            if (string.Equals(lastSearchSuccessAtValue, obj.lastSearchSuccessAtValue))
                            {
                                if (string.Equals(sourceValue, obj.sourceValue))
                                {
                                    return string.Equals(collectedAtValue, obj.collectedAtValue);
                                }
                                return false;
                            }
                            return false;
                        }
                        return false;
                    }
                    return false;
                }
                return obj == null;
            }

            public bool Equals(object obj, IEqualityComparer comp)
            {
                WindowsUpdate.DiskSnapshot self = this;
                return obj is WindowsUpdate.DiskSnapshot && self.Equals((WindowsUpdate.DiskSnapshot)obj, comp);
            }

            /// <summary>
            /// Compares the list with F# structural equality, which checks each DiskPatch through
            /// its Equals. There are no floating-point fields, so this gives the same result as the
            /// comparer overload.
            /// </summary>
            public bool Equals(WindowsUpdate.DiskSnapshot obj)
            {
                if (this != null)
                {
                    if (obj != null)
                    {
                        if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpList<WindowsUpdate.DiskPatch>>(entriesValue, obj.entriesValue))
                        {
                            if (string.Equals(lastSearchSuccessAtValue, obj.lastSearchSuccessAtValue))
                            {
                                if (string.Equals(sourceValue, obj.sourceValue))
                                {
                                    return string.Equals(collectedAtValue, obj.collectedAtValue);
                                }
                                return false;
                            }
                            return false;
                        }
                        return false;
                    }
                    return false;
                }
                return obj == null;
            }

            public sealed override bool Equals(object obj)
            {
                // Returns false for null or any other type. Otherwise it uses the typed Equals.
                WindowsUpdate.DiskSnapshot a = obj as WindowsUpdate.DiskSnapshot;
                return a != null && Equals(a);
            }
        }

        /// <summary>
        /// A stateless function object that CountFailed passes to SeqModule.Filter. The shared
        /// Instance is reused on every call instead of allocating a new object.
        /// </summary>
        [Serializable]
        internal sealed class IsFailedPredicate : FSharpFunc<PatchLedgerEntry, bool>
        {
            [DebuggerNonUserCode]
            internal IsFailedPredicate()
            {
            }

            internal static readonly IsFailedPredicate Instance = new IsFailedPredicate();

            public override bool Invoke(PatchLedgerEntry a)
            {
                // Reads the internal state field and compares it with generic equality. It is true
                // only for PatchFailed.
                PatchState value = a.stateValue;
                PatchState other = PatchState.PatchFailed;
                return value.Equals(other, LanguagePrimitives.GenericEqualityComparer);
            }
        }

        /// <summary>
        /// The stateless counterpart used by CountPending. It matches only PatchPending, so
        /// installed, hidden and failed entries are excluded.
        /// </summary>
        [Serializable]
        internal sealed class IsPendingPredicate : FSharpFunc<PatchLedgerEntry, bool>
        {
            [DebuggerNonUserCode]
            internal IsPendingPredicate()
            {
            }

            internal static readonly IsPendingPredicate Instance = new IsPendingPredicate();

            public override bool Invoke(PatchLedgerEntry a)
            {
                // A generic equality test against PatchPending. Entries that reloaded with an
                // unrecognised state name already hold PatchPending and therefore pass.
                PatchState value = a.stateValue;
                PatchState other = PatchState.PatchPending;
                return value.Equals(other, LanguagePrimitives.GenericEqualityComparer);
            }
        }

        /// <summary>
        /// Wraps ToDiskPatch as an F# function so that ListModule.Map in SaveSnapshot can take it.
        /// The map keeps the ledger's order.
        /// </summary>
        [Serializable]
        internal sealed class ToDiskPatchFunction : FSharpFunc<PatchLedgerEntry, DiskPatch>
        {
            [DebuggerNonUserCode]
            internal ToDiskPatchFunction()
            {
            }

            internal static readonly ToDiskPatchFunction Instance = new ToDiskPatchFunction();

            public override DiskPatch Invoke(PatchLedgerEntry a)
            {
                return WindowsUpdate.ToDiskPatch(a);
            }
        }

        /// <summary>
        /// Wraps ToLedgerEntry for ListModule.Map in LoadSnapshot. An exception from one entry
        /// aborts the whole map, and LoadSnapshot then returns None for the entire file.
        /// </summary>
        [Serializable]
        internal sealed class ToLedgerEntryFunction : FSharpFunc<DiskPatch, PatchLedgerEntry>
        {
            [DebuggerNonUserCode]
            internal ToLedgerEntryFunction()
            {
            }

            internal static readonly ToLedgerEntryFunction Instance = new ToLedgerEntryFunction();

            public override PatchLedgerEntry Invoke(DiskPatch a)
            {
                return WindowsUpdate.ToLedgerEntry(a);
            }
        }
    }
}
