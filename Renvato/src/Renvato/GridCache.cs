/*
 * Stores grid rows as JSON strings in cache tables, keyed by table name and cache key, with each
 * row's position, the total count and a shared timestamp. set queues one delete followed by one
 * insert per row and sends them all in a single Database.executeMany call, so a key's rows are
 * replaced rather than appended to. delete, truncate and truncateAll remove rows for one key, one
 * table or a fixed set of tables.
 */
using System;
using System.Collections.Generic;
using Microsoft.FSharp.Collections;

namespace Renvato
{
    public static class GridCache
    {
        /// Save all rows for a given table+key, replacing any existing rows.
        public static void set(string tableName, string cacheKey, FSharpList<string> rows, int totalCount)
        {
            // Round-trip ISO 8601 format, computed once so every row written by one call gets the
            // same CachedAt value.
            var now = DateTime.UtcNow.ToString("o");
            var deleteSql = "DELETE FROM [" + tableName + "] WHERE CacheKey = @key";
            var insertSql =
                "INSERT INTO [" + tableName + "](CacheKey, RowIndex, RowData, TotalCount, CachedAt) VALUES(@key, @idx, @data, @total, @now)";
            // The delete is placed first so it runs before the inserts; with three rows the batch
            // holds four statements.
            var batch = new List<Tuple<string, FSharpList<Tuple<string, object>>>>
            {
                Tuple.Create(deleteSql, Parameters(Tuple.Create("@key", (object)cacheKey)))
            };
            // RowIndex follows the order in which rows enumerate, so rows [a; b] are stored with
            // indexes 0 and 1.
            var i = 0;
            foreach (var rowJson in rows)
            {
                batch.Add(Tuple.Create(insertSql,
                    Parameters(
                        Tuple.Create("@key", (object)cacheKey),
                        Tuple.Create("@idx", (object)i),
                        Tuple.Create("@data", (object)rowJson),
                        Tuple.Create("@total", (object)totalCount),
                        Tuple.Create("@now", (object)now))));
                i++;
            }
            // If rows is empty the batch holds only the delete, so the key ends up with no cached
            // rows.
            Database.executeMany(ListModule.OfSeq(batch));
        }

        /// Delete all cached rows for a specific table+key.
        public static void delete(string tableName, string cacheKey)
        {
            var sql = "DELETE FROM [" + tableName + "] WHERE CacheKey = @key";
            Database.Execute(sql, Parameters(Tuple.Create("@key", (object)cacheKey)));
        }

        /// Delete all cached rows for a specific table (all keys).
        public static void truncate(string tableName)
        {
            var sql = "DELETE FROM [" + tableName + "]";
            Database.Execute(sql, FSharpList<Tuple<string, object>>.Empty);
        }

        /// Delete all rows from all cache tables.
        public static void truncateAll()
        {
            // The six cache tables are cleared one after another, each by its own Execute call.
            truncate("CachedJobRows");
            truncate("CachedMediaRows");
            truncate("CachedLogRows");
            truncate("CachedUsageRows");
            truncate("CachedLoginRecordRows");
            truncate("CachedAccountActivityRows");
        }

        /// <summary>
        /// Turns a params array into the F# list form that the Database methods take.
        /// </summary>
        private static FSharpList<Tuple<string, object>> Parameters(params Tuple<string, object>[] items)
        {
            return ListModule.OfArray(items);
        }
    }
}
