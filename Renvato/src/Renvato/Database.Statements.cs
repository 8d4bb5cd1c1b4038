using System;
using System.Data.Common;
using Microsoft.EntityFrameworkCore;
using Microsoft.FSharp.Collections;

namespace Renvato;

/// <summary>
/// The module's statement runners (written from their callers): one statement with named
/// parameters on the results database.
/// </summary>
public static partial class Database
{
    private static DbCommand CreateCommand(DbConnection connection, string sql, FSharpList<Tuple<string, object>> parameters)
    {
        DbCommand command = connection.CreateCommand();
        command.CommandText = sql;
        foreach (Tuple<string, object> pair in parameters)
        {
            DbParameter parameter = command.CreateParameter();
            parameter.ParameterName = pair.Item1;
            parameter.Value = pair.Item2 ?? DBNull.Value;
            command.Parameters.Add(parameter);
        }
        return command;
    }

    /// <summary>Runs one statement and returns the number of rows it changed.</summary>
    public static int ExecuteNonQuery(string sql, FSharpList<Tuple<string, object>> parameters)
    {
        using RenvatoDbContext ctx = new RenvatoDbContext();
        DbConnection connection = ctx.Database.GetDbConnection();
        connection.Open();
        using DbCommand command = CreateCommand(connection, sql, parameters);
        return command.ExecuteNonQuery();
    }

    public static int Execute(string sql, FSharpList<Tuple<string, object>> parameters) => ExecuteNonQuery(sql, parameters);

    /// <summary>Runs one query and returns its first column as a number (a count).</summary>
    public static int executeScalar(string sql, FSharpList<Tuple<string, object>> parameters)
    {
        using RenvatoDbContext ctx = new RenvatoDbContext();
        DbConnection connection = ctx.Database.GetDbConnection();
        connection.Open();
        using DbCommand command = CreateCommand(connection, sql, parameters);
        return Convert.ToInt32(command.ExecuteScalar());
    }

    /// <summary>Runs the statements in order on one connection, all in one transaction.</summary>
    public static void executeMany(FSharpList<Tuple<string, FSharpList<Tuple<string, object>>>> statements)
    {
        using RenvatoDbContext ctx = new RenvatoDbContext();
        Microsoft.Data.Sqlite.SqliteConnection connection = (Microsoft.Data.Sqlite.SqliteConnection)ctx.Database.GetDbConnection();
        connection.Open();
        using Microsoft.Data.Sqlite.SqliteTransaction transaction = connection.BeginTransaction();
        exec(connection, transaction, statements);
        transaction.Commit();
    }

    /// <summary>Runs the statements in order on the caller's connection and transaction.</summary>
    public static void exec(Microsoft.Data.Sqlite.SqliteConnection connection, Microsoft.Data.Sqlite.SqliteTransaction transaction, FSharpList<Tuple<string, FSharpList<Tuple<string, object>>>> statements)
    {
        foreach (Tuple<string, FSharpList<Tuple<string, object>>> statement in statements)
        {
            using DbCommand command = CreateCommand(connection, statement.Item1, statement.Item2);
            command.Transaction = transaction;
            command.ExecuteNonQuery();
        }
    }

    /// <summary>Runs one query and returns its rows, each as its column values (DBNull for NULL).</summary>
    public static FSharpList<T> Query<T>(string sql, FSharpList<Tuple<string, object>> parameters)
    {
        using RenvatoDbContext ctx = new RenvatoDbContext();
        DbConnection connection = ctx.Database.GetDbConnection();
        connection.Open();
        using DbCommand command = CreateCommand(connection, sql, parameters);
        using DbDataReader reader = command.ExecuteReader();
        System.Collections.Generic.List<T> rows = new System.Collections.Generic.List<T>();
        while (reader.Read())
        {
            object[] row = new object[reader.FieldCount];
            reader.GetValues(row);
            rows.Add((T)(object)row);
        }
        return ListModule.OfSeq(rows);
    }
}
