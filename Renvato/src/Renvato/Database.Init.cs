using System;
using System.Data.Common;
using System.IdentityModel.Tokens.Jwt;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Migrations.Operations;
using Microsoft.FSharp.Core;

namespace Renvato;

public static partial class Database
{
    /// <summary>
    /// Creates the results database ({dataFolder}results.db, RenvatoDbContext) or brings it up to
    /// the last migration (Core/Migrations).
    /// </summary>
    public static void init()
    {
        using RenvatoDbContext ctx = new RenvatoDbContext();
        ctx.Database.Migrate();
    }

    /// <summary>
    /// A plain (unencrypted) SQLite file starts with the SQLite header; an encrypted one does not.
    /// </summary>
    internal static bool IsPlainDatabase(string a)
    {
        byte[] header = new byte[16];
        using (FileStream stream = File.OpenRead(a))
        {
            if (stream.Read(header, 0, header.Length) < header.Length)
            {
                return false;
            }
        }
        return System.Text.Encoding.ASCII.GetString(header) == "SQLite format 3\0";
    }

    /// <summary>
    /// Copies database a into a new file b through SQLite's backup, opening a with password c when
    /// it has one.
    /// </summary>
    internal static void TransferDatabase(string a, string b, FSharpOption<string> c)
    {
        using Microsoft.Data.Sqlite.SqliteConnection source = new Microsoft.Data.Sqlite.SqliteConnection(BuildConnectionString(a, c, true));
        using Microsoft.Data.Sqlite.SqliteConnection target = new Microsoft.Data.Sqlite.SqliteConnection(BuildConnectionString(b, null, false));
        source.Open();
        target.Open();
        source.BackupDatabase(target);
    }

    /// <summary>
    /// Adds the rows of database a to database b, table by table, keeping b's rows where both
    /// hold the same key.
    /// </summary>
    internal static void MergeDatabase(string a, string b, FSharpOption<string> c)
    {
        using Microsoft.Data.Sqlite.SqliteConnection target = new Microsoft.Data.Sqlite.SqliteConnection(BuildConnectionString(b, c, false));
        target.Open();
        using (Microsoft.Data.Sqlite.SqliteCommand attach = target.CreateCommand())
        {
            attach.CommandText = "ATTACH DATABASE $path AS legacy";
            attach.Parameters.AddWithValue("$path", a);
            attach.ExecuteNonQuery();
        }
        System.Collections.Generic.List<string> tables = new System.Collections.Generic.List<string>();
        using (Microsoft.Data.Sqlite.SqliteCommand list = target.CreateCommand())
        {
            list.CommandText = "SELECT name FROM legacy.sqlite_master WHERE type = 'table' AND name NOT LIKE 'sqlite_%' AND name IN (SELECT name FROM main.sqlite_master WHERE type = 'table')";
            using Microsoft.Data.Sqlite.SqliteDataReader reader = list.ExecuteReader();
            while (reader.Read())
            {
                tables.Add(reader.GetString(0));
            }
        }
        foreach (string table in tables)
        {
            using Microsoft.Data.Sqlite.SqliteCommand copy = target.CreateCommand();
            copy.CommandText = $"INSERT OR IGNORE INTO main.\"{table.Replace("\"", "\"\"")}\" SELECT * FROM legacy.\"{table.Replace("\"", "\"\"")}\"";
            copy.ExecuteNonQuery();
        }
    }

    /// <summary>
    /// Encrypts the plain database at a in place with password b (SQLCipher's sqlcipher_export).
    /// The SQLite library in this build has no encryption, so opening with a password fails and
    /// the caller falls back to the plain file.
    /// </summary>
    internal static void EncryptDatabase(string a, string b)
    {
        string encrypted = a + ".encrypted";
        using (Microsoft.Data.Sqlite.SqliteConnection source = new Microsoft.Data.Sqlite.SqliteConnection(BuildConnectionString(a, null, false)))
        {
            source.Open();
            using Microsoft.Data.Sqlite.SqliteCommand export = source.CreateCommand();
            export.CommandText = "ATTACH DATABASE $path AS encrypted KEY $key; SELECT sqlcipher_export('encrypted'); DETACH DATABASE encrypted;";
            export.Parameters.AddWithValue("$path", encrypted);
            export.Parameters.AddWithValue("$key", b);
            export.ExecuteNonQuery();
        }
        File.Move(encrypted, a, true);
    }
}

/// <summary>
/// SQLite migrations SQL that writes a column type which is not a plain SQL type word (the
/// migrations name their column types through StringTable) as a quoted type name, which SQLite
/// accepts.
/// </summary>
internal sealed class QuotedColumnTypeSqlGenerator : Microsoft.EntityFrameworkCore.Migrations.SqliteMigrationsSqlGenerator
{
    private static readonly Regex PlainType = new Regex(@"^[A-Za-z_][A-Za-z0-9_ ]*(\([0-9, ]*\))?$");

    public QuotedColumnTypeSqlGenerator(MigrationsSqlGeneratorDependencies dependencies, Microsoft.EntityFrameworkCore.Metadata.IRelationalAnnotationProvider migrationsAnnotations)
        : base(dependencies, migrationsAnnotations)
    {
    }

    protected override void ColumnDefinition(string schema, string table, string name, ColumnOperation operation, IModel model, MigrationCommandListBuilder builder)
    {
        if (operation.ColumnType != null && !PlainType.IsMatch(operation.ColumnType))
        {
            operation.ColumnType = "'" + operation.ColumnType.Replace("'", "''") + "'";
        }
        base.ColumnDefinition(schema, table, name, operation, model, builder);
    }
}

/// <summary>
/// Where RenvatoDbContext keeps results.db. Written from RenvatoDbContext.cs, its only caller.
/// </summary>
public static partial class SystemInfo
{
    /// <summary>
    /// Installed copies run from the system's application folder.
    /// </summary>
    public static bool isInstalled()
    {
        if (RuntimeInformation.IsOSPlatform(OSPlatform.OSX))
        {
            // Mac.cs (Mac.isInstalled) stays out of the build: the same test, a copy run from /Applications/.
            return AppDomain.CurrentDomain.BaseDirectory.StartsWith("/Applications/");
        }
        string programFiles = Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles);
        return programFiles.Length != 0 && AppDomain.CurrentDomain.BaseDirectory.StartsWith(programFiles, StringComparison.OrdinalIgnoreCase);
    }

    /// <summary>
    /// Shared data folder: the storage root GetDataFilePath uses, ending with a separator (the database path is appended to it).
    /// </summary>
    public static string dataDirectory { get; set; } = StorageRoot + Path.DirectorySeparatorChar;
}

/// <summary>
/// The signed-in account, one row of the account table the migrations create: user name (key),
/// id token and refresh token, read back as Account(firstName, lastName, email).
/// </summary>
[CompilationMapping(SourceConstructFlags.Module)]
public static partial class AccountData
{
    private static string Table => StringTable.abb(-1636193193);

    private static string[] Columns => new[] { StringTable.abb(-1636193181), StringTable.abb(-1636193135), StringTable.abb(-1636192917) };

    private static T WithConnection<T>(Func<DbConnection, T> action)
    {
        Database.init();
        using RenvatoDbContext ctx = new RenvatoDbContext();
        DbConnection connection = ctx.Database.GetDbConnection();
        connection.Open();
        return action(connection);
    }

    private static FSharpResult<Account, string> ReadAccount(DbConnection connection)
    {
        using DbCommand command = connection.CreateCommand();
        command.CommandText = $"SELECT {string.Join(", ", Columns.Select(c => "\"" + c + "\""))} FROM \"{Table}\" LIMIT 1";
        using DbDataReader reader = command.ExecuteReader();
        if (!reader.Read())
        {
            return FSharpResult<Account, string>.NewError("No account signed in.");
        }
        return FSharpResult<Account, string>.NewOk(new Account(reader.GetString(0), reader.GetString(1), reader.GetString(2), null, null, null, null, null, null));
    }

    public static FSharpResult<Account, string> LoadPrimaryAccount() => WithConnection(ReadAccount);

    /// <summary>
    /// Signs out: removes the stored account and returns it.
    /// </summary>
    public static FSharpResult<Account, string> LoadAccountAndRecord() => WithConnection(connection =>
    {
        FSharpResult<Account, string> account = ReadAccount(connection);
        using DbCommand command = connection.CreateCommand();
        command.CommandText = $"DELETE FROM \"{Table}\"";
        command.ExecuteNonQuery();
        return account;
    });

    /// <summary>
    /// Stores the tokens a sign-in returned (id token, refresh token) under the user name the id token
    /// names, replacing any stored account.
    /// </summary>
    public static FSharpResult<Account, string> rqm(string idToken, string refreshToken)
    {
        string userName;
        try
        {
            JwtSecurityToken token = new JwtSecurityTokenHandler().ReadJwtToken(idToken);
            userName = token.Claims.FirstOrDefault(c => c.Type == "username")?.Value ?? token.Subject;
        }
        catch (Exception e)
        {
            return FSharpResult<Account, string>.NewError(e.Message);
        }
        return WithConnection(connection =>
        {
            using DbCommand delete = connection.CreateCommand();
            delete.CommandText = $"DELETE FROM \"{Table}\"";
            delete.ExecuteNonQuery();
            using DbCommand insert = connection.CreateCommand();
            insert.CommandText = $"INSERT INTO \"{Table}\" ({string.Join(", ", Columns.Select(c => "\"" + c + "\""))}) VALUES ($user, $access, $refresh)";
            AddParameter(insert, "$user", userName);
            AddParameter(insert, "$access", idToken);
            AddParameter(insert, "$refresh", refreshToken);
            insert.ExecuteNonQuery();
            return ReadAccount(connection);
        });
    }

    private static void AddParameter(DbCommand command, string name, string value)
    {
        DbParameter parameter = command.CreateParameter();
        parameter.ParameterName = name;
        parameter.Value = value ?? string.Empty;
        command.Parameters.Add(parameter);
    }
}
