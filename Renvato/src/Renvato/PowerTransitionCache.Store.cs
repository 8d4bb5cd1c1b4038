// The store behind PowerTransitionCache, written from its callers (Collection's loaders and savers,
// CollectorPush, ServerCommand, ReportTexts): the cached transition records (one per key, a later
// save of the same key replaces it), the per-store cursor entries and the pushed revisions. The
// cache's on-disk store did not survive in this tree, so this one lives for the process.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Renvato;

public static partial class PowerTransitionCache
{
    private static readonly object StoreGate = new object();

    private static readonly Dictionary<string, PowerTransitionRecord> Records = new Dictionary<string, PowerTransitionRecord>(StringComparer.Ordinal);

    private static readonly Dictionary<string, Dictionary<string, object>> Entries = new Dictionary<string, Dictionary<string, object>>(StringComparer.Ordinal);

    private static readonly HashSet<Tuple<string, uint>> Pushed = new HashSet<Tuple<string, uint>>();

    /// <summary>Where the cache's files belong, beside the results database.</summary>
    internal static readonly string StoreDirectory = Database.GetDataFilePath("power-transitions");

    internal static PowerTransitionRecord[] LoadAllRecords()
    {
        lock (StoreGate)
        {
            return Records.Values.OrderBy(record => record.timestamp).ToArray();
        }
    }

    internal static PowerTransitionRecord[] GetAllRecords() => LoadAllRecords();

    /// <summary>Saves the records (a record replaces the one with its key) and gives how many were new or changed.</summary>
    internal static int CountRecords(PowerTransitionRecord[] records)
    {
        int changed = 0;
        lock (StoreGate)
        {
            foreach (PowerTransitionRecord record in records)
            {
                if (!Records.TryGetValue(record.key, out PowerTransitionRecord existing) || !existing.Equals(record))
                {
                    Records[record.key] = record;
                    changed++;
                }
            }
        }
        return changed;
    }

    /// <summary>The entries saved under a store key, as (name, value) pairs.</summary>
    internal static Tuple<string, T>[] LoadEntries<T>(string storeKey)
    {
        lock (StoreGate)
        {
            return Entries.TryGetValue(storeKey, out Dictionary<string, object> entries)
                ? entries.Select(entry => new Tuple<string, T>(entry.Key, (T)entry.Value)).ToArray()
                : Array.Empty<Tuple<string, T>>();
        }
    }

    /// <summary>Saves the entries under a store key (a name given again replaces its value).</summary>
    internal static void ApplyTransitionSettings<T>(string storeKey, Tuple<string, T>[] entries)
    {
        lock (StoreGate)
        {
            if (!Entries.TryGetValue(storeKey, out Dictionary<string, object> stored))
            {
                stored = new Dictionary<string, object>(StringComparer.Ordinal);
                Entries[storeKey] = stored;
            }
            foreach (Tuple<string, T> entry in entries)
            {
                stored[entry.Item1] = entry.Item2;
            }
        }
    }

    /// <summary>Drops one name's entry under a store key.</summary>
    internal static void RemoveEntry<T, U>(string storeKey, T name)
    {
        lock (StoreGate)
        {
            if (Entries.TryGetValue(storeKey, out Dictionary<string, object> stored))
            {
                stored.Remove(Convert.ToString(name));
            }
        }
    }

    /// <summary>Notes the (id, revision) pairs that were pushed.</summary>
    internal static void MarkPushed(Tuple<string, uint>[] pushed)
    {
        lock (StoreGate)
        {
            foreach (Tuple<string, uint> entry in pushed)
            {
                Pushed.Add(entry);
            }
        }
    }
}
