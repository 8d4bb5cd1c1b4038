// Pieces of the Windows update reader (Windows/WindowsUpdate.cs) that its own code calls and no
// file held; they sit on the path ServerCommand's patches route takes (PatchInventory ->
// WindowsUpdate). Written from those callers: the cache folder and window that CacheDirectory and
// CacheDuration read, the COM integer read of the collection counts, and the two reads that
// CollectSnapshot joins (pending updates from a search, past installs from the update history),
// made through the file's own late-bound COM helpers over the Windows Update Agent.
using System;
using System.IO;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;
using static Renvato.InfoTypes;

namespace Renvato.Windows
{
    internal static class StoragePaths
    {
        /// <summary>The same window PatchInventory.IsRecent uses for a recent snapshot.</summary>
        internal static TimeSpan RetentionWindow => TimeSpan.FromHours(24.0);

        /// <summary>The storage folder the macOS update reader (SoftwareUpdate.GetStorageFolder) uses.</summary>
        internal static string CacheFolder =>
            Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), ResourceDecoder.LookupString(-1293388691), ResourceDecoder.LookupString(-1293403193), ResourceDecoder.LookupString(-1293242128));
    }

    public static partial class WindowsUpdate
    {
        internal static int ToInt(object o) => Convert.ToInt32(o);

        /// <summary>Updates not installed yet, each pending, from one search of the update agent.</summary>
        internal static WindowsUpdateSnapshot SearchUpdates(DateTime collectedAt)
        {
            object searcher = WindowsUpdate.InvokeComMethod(WindowsUpdate.CreateUpdateSession(), "CreateUpdateSearcher", Array.Empty<object>());
            object updates = WindowsUpdate.GetComProperty(WindowsUpdate.InvokeComMethod(searcher, "Search", new object[] { "IsInstalled=0" }), "Updates");
            int count = WindowsUpdate.ToInt(WindowsUpdate.GetComProperty(updates, "Count"));
            FSharpList<PatchLedgerEntry> entries = FSharpList<PatchLedgerEntry>.Empty;
            for (int i = count - 1; i >= 0; i--)
            {
                object update = WindowsUpdate.InvokeComMethod(updates, "Item", new object[] { i });
                string updateId = WindowsUpdate.ToSafeString(WindowsUpdate.GetComProperty(WindowsUpdate.GetComProperty(update, "Identity"), "UpdateID"));
                entries = FSharpList<PatchLedgerEntry>.Cons(new PatchLedgerEntry(updateId, WindowsUpdate.GetFirstItemText(update), WindowsUpdate.GetPatchCategory(update, "Categories"), WindowsUpdate.ToOptionalString(WindowsUpdate.GetComProperty(update, "MsrcSeverity")), PatchState.PatchPending, null, WindowsUpdate.ToOptionalString(WindowsUpdate.GetComProperty(update, "Title")), null), entries);
            }
            return new WindowsUpdateSnapshot(entries, FSharpOption<DateTime>.Some(collectedAt), UpdateSource.UpdateSourceUnknown, collectedAt);
        }

        /// <summary>The update history, each entry's state taken from its result code.</summary>
        internal static FSharpList<PatchLedgerEntry> ReadUpdateHistory()
        {
            object searcher = WindowsUpdate.InvokeComMethod(WindowsUpdate.CreateUpdateSession(), "CreateUpdateSearcher", Array.Empty<object>());
            int total = WindowsUpdate.ToInt(WindowsUpdate.InvokeComMethod(searcher, "GetTotalHistoryCount", Array.Empty<object>()));
            if (total <= 0)
            {
                return FSharpList<PatchLedgerEntry>.Empty;
            }
            object history = WindowsUpdate.InvokeComMethod(searcher, "QueryHistory", new object[] { 0, total });
            int count = WindowsUpdate.ToInt(WindowsUpdate.GetComProperty(history, "Count"));
            FSharpList<PatchLedgerEntry> entries = FSharpList<PatchLedgerEntry>.Empty;
            for (int i = count - 1; i >= 0; i--)
            {
                object entry = WindowsUpdate.InvokeComMethod(history, "Item", new object[] { i });
                string updateId = WindowsUpdate.ToSafeString(WindowsUpdate.GetComProperty(WindowsUpdate.GetComProperty(entry, "UpdateIdentity"), "UpdateID"));
                PatchState state = WindowsUpdate.ParsePatchStateCode(WindowsUpdate.ToInt(WindowsUpdate.GetComProperty(entry, "ResultCode")));
                object date = WindowsUpdate.GetComProperty(entry, "Date");
                FSharpOption<DateTime> installedAt = date is DateTime at ? FSharpOption<DateTime>.Some(at.ToUniversalTime()) : null;
                entries = FSharpList<PatchLedgerEntry>.Cons(new PatchLedgerEntry(updateId, null, WindowsUpdate.GetPatchCategory(entry, "Categories"), null, state, installedAt, WindowsUpdate.ToOptionalString(WindowsUpdate.GetComProperty(entry, "Title")), null), entries);
            }
            return entries;
        }
    }
}
