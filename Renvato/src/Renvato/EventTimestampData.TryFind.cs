using System;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;

namespace Renvato
{
    public static partial class EventTimestampData
    {
        /// <summary>
        /// The record stored under key a, or None (written from its callers; the module's own
        /// select is hidden, so this one names the table event_timestamps with the columns FromRow
        /// reads, in its order).
        /// </summary>
        public static FSharpOption<EventTimestamp> TryFind(string a)
        {
            FSharpList<object[]> rows = Database.Query<object[]>("SELECT key, time, lastSeen, hits, blockedUntil FROM event_timestamps WHERE key = $key LIMIT 1", FSharpList<Tuple<string, object>>.Cons(new Tuple<string, object>("$key", a), FSharpList<Tuple<string, object>>.Empty));
            return rows.IsEmpty ? null : FSharpOption<EventTimestamp>.Some(RowReader.Instance.Invoke(rows.Head));
        }
    }
}
