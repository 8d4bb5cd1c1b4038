// The cache's readers (missing; written from their callers in Ingest): all reports, the newest
// first, and one report by id. Rows are read back with ReadCrashReport in BuildReportFields'
// column order.
using System;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;

namespace Renvato
{
    public static partial class CrashReportCache
    {
        public static global::Renvato.ApiTypes.CrashReport[] GetAllReports() =>
            ListModule.ToArray(ListModule.Map(CrashReportRowReader.Instance, Database.Query<object[]>("SELECT * FROM " + GetTableName(), FSharpList<Tuple<string, object>>.Empty)));

        /// <summary>Newest saved first (the order the caller keeps when it caps the list).</summary>
        public static global::Renvato.ApiTypes.CrashReport[] GetRecentReports() =>
            ListModule.ToArray(ListModule.Map(CrashReportRowMapper.Instance, Database.Query<object[]>("SELECT * FROM " + GetTableName() + " ORDER BY rowid DESC", FSharpList<Tuple<string, object>>.Empty)));

        public static FSharpOption<global::Renvato.ApiTypes.CrashReport> TryFindReport(string id)
        {
            FSharpList<object[]> rows = Database.Query<object[]>("SELECT * FROM " + GetTableName() + " WHERE id = @id LIMIT 1", FSharpList<Tuple<string, object>>.Cons(new Tuple<string, object>("@id", id), FSharpList<Tuple<string, object>>.Empty));
            return rows.IsEmpty ? null : FSharpOption<global::Renvato.ApiTypes.CrashReport>.Some(CrashReportRowLoader.Instance.Invoke(rows.Head));
        }
    }
}
