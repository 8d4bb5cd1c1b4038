using System;
using System.IO;
using System.Linq.Expressions;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Text.Json;
using System.Text.Json.Serialization;
using Amazon.CognitoIdentityProvider.Model;
using static EntityFrameworkCore.FSharp.Extensions;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Cors.Infrastructure;
using Microsoft.EntityFrameworkCore;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Control;
using Microsoft.FSharp.Core;
using Microsoft.FSharp.Linq;
using Sentry;
using static System.String;

namespace Renvato;

/// <summary>
/// Entity Framework context for the local results database; the file location depends on platform
/// and install state.
/// </summary>
[Serializable]
[CompilationMapping(SourceConstructFlags.ObjectType)]
public class RenvatoDbContext : DbContext
{
    [DefaultValue(true)]
    public DbSet<Account> accounts = null!;
    
    [DefaultValue(true)]
    public DbSet<Store> stores = null!;
    
    [DefaultValue(true)]
    public DbSet<Result> results = null!;
    
    [DefaultValue(true)]
    public DbSet<SensorLog> sensorLog = null!;
    
    /// <summary>
    /// Properties wrap the fields so the context exposes both names over the same sets.
    /// </summary>
    public DbSet<Account> Account { get => accounts; set => accounts = value; }
    public DbSet<Store> Store { get => stores; set => stores = value; }
    public DbSet<Result> Result { get => results; set => results = value; }
    public DbSet<SensorLog> SensorLog { get => sensorLog; set => sensorLog = value; }
    
    protected override void OnModelCreating(ModelBuilder builder)
    {
        // Composite fields of a result are stored as JSON columns through these converters rather
        // than mapped as separate tables.
        builder
            .Entity<Result>()
            .Property(x => x.testResults).HasConversion(Conversion.jsonConverter<TestTypes.SubResult[]>());

        builder.Entity<Result>()
            .Property(x => x.groupResults).HasConversion(Conversion.jsonConverter<TestTypes.GroupResults>());

        builder.Entity<Result>()
            .Property(x => x.customName).HasConversion(Conversion.jsonConverter<FSharpOption<Notes>>());

        builder.Entity<Result>()
            .Property(x => x.system).HasConversion(Conversion.jsonConverter<InfoTypes.SystemInfo>());

        // These records have read-only properties over differently named fields (no setters), so
        // EF Core cannot bind their constructors and building the model fails, which stops
        // Database.init's Migrate. They stay out of the runtime model: the migrations carry their
        // own target models, and the data modules read and write the tables through SQL.
        builder.Ignore<Account>();
        builder.Ignore<Store>();
        builder.Ignore<Result>();
        builder.Ignore<SensorLog>();
    }

    protected override void OnConfiguring(DbContextOptionsBuilder options)
    {
        // Needs to come before the provider is chosen so F# option and collection types map.
        options.UseFSharpTypes();
        
        string dataFolder;
        // Installed builds and every Linux build keep the database in the shared data directory,
        // created here in case it does not yet exist.
        if (SystemInfo.isInstalled() || RuntimeInformation.IsOSPlatform(OSPlatform.Linux))
        {
            Directory.CreateDirectory(SystemInfo.dataDirectory);
            dataFolder = SystemInfo.dataDirectory;
        }
        else if (RuntimeInformation.IsOSPlatform(OSPlatform.OSX))
        {
            // On macOS the data folder is found by climbing five levels up from the executable's
            // folder.
            dataFolder = Path.Combine(
                Path.GetDirectoryName(
                    Path.GetDirectoryName(
                        Path.GetDirectoryName(Path.GetDirectoryName(Path.GetDirectoryName(AppDomain.CurrentDomain.BaseDirectory)))))!
                , "data/");
        }
        else
        {
            dataFolder = AppDomain.CurrentDomain.BaseDirectory;
        }
        // The folder is joined by plain concatenation, so it must end with a path separator.
        var DbPath = $"{dataFolder}results.db";

        options.UseSqlite($"Data Source={DbPath}");
        // The migrations carry their own target models (Core/Migrations/TargetModels.cs); the
        // record types here are not compared against them when Database.init migrates.
        options.ReplaceService<Microsoft.EntityFrameworkCore.Migrations.IMigrationsSqlGenerator, QuotedColumnTypeSqlGenerator>();
        options.ConfigureWarnings(w => w.Ignore(Microsoft.EntityFrameworkCore.Diagnostics.RelationalEventId.PendingModelChangesWarning));
    }
}
