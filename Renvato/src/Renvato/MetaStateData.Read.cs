using System;
using System.Data.Common;
using Microsoft.Data.Sqlite;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;

namespace Renvato
{
    /// <summary>
    /// Reading one stored state by key (written from its callers; the module's own read statement
    /// is hidden, so this one names the table meta_state with the columns ReadMetaState takes).
    /// </summary>
    public static partial class MetaStateData
    {
        private const string SelectByKey = "SELECT key, value, note FROM meta_state WHERE key = $key LIMIT 1";

        /// <summary>The state stored under key, or None.</summary>
        public static FSharpOption<MetaState> get(string key)
        {
            FSharpList<object[]> rows = Database.Query<object[]>(SelectByKey, FSharpList<Tuple<string, object>>.Cons(new Tuple<string, object>("$key", key), FSharpList<Tuple<string, object>>.Empty));
            return rows.IsEmpty ? null : FSharpOption<MetaState>.Some(ReadMetaState(rows.Head));
        }

        /// <summary>The state stored under key, read on the caller's connection and transaction, or None.</summary>
        public static FSharpOption<MetaState> read(SqliteConnection connection, SqliteTransaction transaction, string key)
        {
            using SqliteCommand command = connection.CreateCommand();
            command.Transaction = transaction;
            command.CommandText = SelectByKey;
            command.Parameters.AddWithValue("$key", key);
            using SqliteDataReader reader = command.ExecuteReader();
            if (!reader.Read())
            {
                return null;
            }
            object[] row = new object[reader.FieldCount];
            reader.GetValues(row);
            return FSharpOption<MetaState>.Some(ReadMetaState(row));
        }
    }
}
