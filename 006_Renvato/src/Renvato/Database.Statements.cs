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
