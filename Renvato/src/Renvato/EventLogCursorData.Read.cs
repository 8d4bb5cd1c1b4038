using System;
using Microsoft.FSharp.Collections;

namespace Renvato
{
    /// <summary>
    /// Reading saved read positions back (written from the callers). The module's own select is
    /// hidden, so this one names the table event_log_cursor with the columns CursorTupleBuilder reads.
    /// </summary>
    public static partial class EventLogCursorData
    {
        /// <summary>The saved (log name, record number) positions of a report.</summary>
        public static Tuple<string, ulong>[] readCursor(string report)
        {
            FSharpList<object[]> rows = Database.Query<object[]>("SELECT log_name, record_number FROM event_log_cursor WHERE report = $report", FSharpList<Tuple<string, object>>.Cons(new Tuple<string, object>("$report", report), FSharpList<Tuple<string, object>>.Empty));
            return ArrayModule.OfList(ListModule.Map(CursorTupleBuilder.Instance, rows));
        }
    }
}
