using System;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;

namespace Renvato
{
    /// <summary>
    /// The paged grid query the data modules share (written from the QueryGrid callers): the
    /// filter model becomes a WHERE clause through GridFilter.build and the module's column
    /// mapper, the sort field goes through the same mapper (an unknown field sorts by nothing),
    /// and offset and limit are parameters. The modules' own select texts are hidden, so the
    /// table's rows are read as stored.
    /// </summary>
    internal static class GridData
    {
        internal static Tuple<FSharpList<T>, int> Query<T>(string table, FSharpFunc<string, FSharpOption<string>> columnOf, FSharpFunc<object[], T> rowOf, FSharpFunc<object[], int> countOf, string sortField, string sortDirection, FSharpMap<string, object> filters, int offset, int limit)
        {
            Tuple<string, FSharpList<Tuple<string, object>>> where = GridFilter.build(filters, columnOf);
            FSharpOption<string> sortColumn = sortField == null ? null : columnOf.Invoke(sortField);
            string orderBy = sortColumn == null ? string.Empty : " ORDER BY " + sortColumn.Value + (string.Equals(sortDirection, "desc", StringComparison.OrdinalIgnoreCase) ? " DESC" : " ASC");
            string from = " FROM " + table + where.Item1;
            FSharpList<Tuple<string, object>> paging = ListModule.Append(where.Item2, ListModule.OfArray(new[]
            {
                new Tuple<string, object>("@limit", limit),
                new Tuple<string, object>("@offset", offset)
            }));
            FSharpList<T> rows = ListModule.Map(rowOf, Database.Query<object[]>("SELECT *" + from + orderBy + " LIMIT @limit OFFSET @offset", paging));
            FSharpList<int> total = ListModule.Map(countOf, Database.Query<object[]>("SELECT COUNT(*)" + from, where.Item2));
            return new Tuple<FSharpList<T>, int>(rows, total.IsEmpty ? 0 : total.Head);
        }
    }
}
