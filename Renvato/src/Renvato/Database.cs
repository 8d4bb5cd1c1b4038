/*
 * Finds, migrates and opens the application's SQLite user-data file on Windows, Linux and macOS,
 * and also provides JSON helpers. GetDataFilePath and FindExistingDataFile choose between an
 * override directory, the executable's base directory, SystemInfo.StorageRoot and the directory
 * that holds the macOS app bundle. MigrateLegacyData and ProbeSqliteFallback each run at most once
 * until ResetState clears their flags, which are stored in RecordComparers. They may move, copy,
 * merge or encrypt the file, and when that fails they record a fallback that CreateConnection
 * later reads. The closure classes adapt a curried printf logger, and SqliteFallback is an
 * immutable record with structural equality and ordering.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Microsoft.Data.Sqlite;
using static Microsoft.FSharpLu.Json.Compact.Strict;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;
using Renvato;
using Microsoft.FSharp.Core;
using Microsoft.FSharp.Collections;
using global::BraveBex.Lib;

namespace Renvato;

public static partial class Database
{
    /// <summary>
    /// When set, every path lookup in this class uses only this directory: GetDataFilePath creates
    /// it and joins the name onto it, FindExistingDataFile checks only there, and MigrateLegacyData
    /// skips all moving and copying.
    /// </summary>
    internal static FSharpOption<string>? DataDirectoryOverride
    {
        get
        {
            return RecordComparers.CachedLabel;
        }
        set
        {
            RecordComparers.CachedLabel = value;
        }
    }

    /// <summary>
    /// Once set, CreateConnection opens this record's path and password option and ignores
    /// DatabaseFileName and SqliteFallbackFailed; ProbeSqliteFallback also skips its encryption
    /// step.
    /// </summary>
    internal static FSharpOption<Database.SqliteFallback>? SqliteFallbackOverride
    {
        get
        {
            return RecordComparers.CachedFallback;
        }
        set
        {
            RecordComparers.CachedFallback = value;
        }
    }

    /// <summary>
    /// Set before MigrateLegacyData does any work, so a run that throws or returns early is not
    /// retried until ResetState clears it.
    /// </summary>
    internal static bool LegacyMigrationDone
    {
        get
        {
            return RecordComparers.LabelLoaded;
        }
        set
        {
            RecordComparers.LabelLoaded = value;
        }
    }

    /// <summary>
    /// Set by ProbeSqliteFallback when encrypting fails; CreateConnection then opens the default
    /// file without a password.
    /// </summary>
    internal static bool SqliteFallbackFailed
    {
        get
        {
            return RecordComparers.FallbackLoaded;
        }
        set
        {
            RecordComparers.FallbackLoaded = value;
        }
    }

    /// <summary>
    /// Guard for ProbeSqliteFallback, set on entry so the probe happens at most once per reset.
    /// </summary>
    internal static bool SqliteProbeDone
    {
        get
        {
            return RecordComparers.ProbeDone;
        }
        set
        {
            RecordComparers.ProbeDone = value;
        }
    }

    /// <summary>
    /// Backed by RecordComparers.ProbeRunning; ResetState clears it together with the other flags.
    /// </summary>
    internal static bool IntegrityChecked
    {
        get
        {
            return RecordComparers.ProbeRunning;
        }
        set
        {
            RecordComparers.ProbeRunning = value;
        }
    }

    internal static object SyncLock
    {
        get
        {
            return RecordComparers.SyncRoot;
        }
    }

    [DebuggerNonUserCode]
    internal static string ResolveLabel()
    {
        return "userData.sqlite3";
    }

    /// <summary>
    /// Clears the once-only guards and the fallback record so migration and probing run again on
    /// the next call. DataDirectoryOverride is left as it is.
    /// </summary>
    internal static void ResetState()
    {
        SqliteProbeDone = false;
        IntegrityChecked = false;
        LegacyMigrationDone = false;
        SqliteFallbackFailed = false;
        SqliteFallbackOverride = null;
    }

    /// <summary>
    /// Name of the database file resolved by GetDataFilePath; MigrateLegacyData moves
    /// "userData.sqlite3" to this name outside the Windows branch.
    /// </summary>
    internal static string DatabaseFileName
    {
        get
        {
            return RecordComparers.PlatformPath;
        }
    }

    /// <summary>
    /// Returns the directory that contains the macOS .app bundle, or None when the base directory
    /// has no "/Contents/" segment.
    /// </summary>
    internal static FSharpOption<string>? FindAppRootDirectory()
    {
        string text = AppDomain.CurrentDomain.BaseDirectory;
        int num = text.LastIndexOf("/Contents/", StringComparison.Ordinal);
        FSharpOption<string>? fSharpOption;
        if (num >= 0)
        {
            // Keeps num + 4 characters, i.e. the bundle path plus "/Con". For
            // "/Applications/X.app/Contents/MacOS/", num is 19, so the substring is
            // "/Applications/X.app/Con" and GetDirectoryName then gives "/Applications/X.app".
            string path = text.Substring(0, num + 5 - 1);
            fSharpOption = FSharpOption<string>.Some(Path.GetDirectoryName(path));
        }
        else
        {
            fSharpOption = null;
        }

        return fSharpOption;
    }

    /// <summary>
    /// Resolves where file a should live and may create directories as a side effect. The order is:
    /// the override directory, an existing file next to the executable, the storage root, and then
    /// the folder above the macOS bundle. If nothing matches, it returns the base-directory path
    /// even though no file exists there.
    /// </summary>
    public static string GetDataFilePath(string a)
    {
        FSharpOption<string>? fSharpOption = DataDirectoryOverride;
        if (fSharpOption is object)
        {
            FSharpOption<string> fSharpOption2 = fSharpOption;
            string value = fSharpOption2.Value;
            Directory.CreateDirectory(value);
            return Path.Combine(value, a);
        }

        string text = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, a);
        // A copy next to the executable wins on every platform, so a portable install keeps its
        // data beside the program.
        if (PathSecurity.safeFileExists(text, null))
        {
            return text;
        }

        // The storage root is used on Linux and whenever WindowsSystemInfo.ProductName is set. The
        // inner OSX test can only be true through the ProductName condition.
        if (WindowsSystemInfo.ProductName != null || RuntimeInformation.IsOSPlatform(OSPlatform.Linux))
        {
            if (RuntimeInformation.IsOSPlatform(OSPlatform.OSX))
            {
                // On macOS the directory is created through MacSystemInfo for the effective user
                // ID; elsewhere it is created and then given shared access via SharedFsAcl.
                MacSystemInfo.CreateSecureDirectory(MacSystemInfo.Geteuid(), SystemInfo.StorageRoot);
            }
            else
            {
                Directory.CreateDirectory(SystemInfo.StorageRoot);
                SharedFsAcl.EnsureDirectoryAccess(SystemInfo.StorageRoot);
            }

            return Path.Combine(SystemInfo.StorageRoot, a);
        }

        if (RuntimeInformation.IsOSPlatform(OSPlatform.OSX))
        {
            fSharpOption = FindAppRootDirectory();
            if (fSharpOption is object)
            {
                FSharpOption<string> value2 = fSharpOption;
                return Path.Combine(value2.Value, a);
            }
        }

        return text;
    }

    /// <summary>
    /// Builds an ordered list of candidate paths for the current platform and returns the first one
    /// for which PathSecurity.safeFileExists holds, or None. Unlike GetDataFilePath, it creates no
    /// directories.
    /// </summary>
    public static FSharpOption<string>? FindExistingDataFile(string a)
    {
        FSharpFunc<string, bool> predicate = FileExistsPredicate.Instance;
        FSharpList<string> candidates;
        switch (DataDirectoryOverride)
        {
            case FSharpOption<string> overrideDirectory:
                {
                    candidates = FSharpList<string>.Cons(Path.Combine(overrideDirectory.Value, a), FSharpList<string>.Empty);
                    break;
                }

            default:
                {
                    string text = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, a);
                    // On Windows the storage root is a candidate only when ProductName is set.
                    // Otherwise Windows falls through to the final branch and checks the base
                    // directory alone.
                    if (RuntimeInformation.IsOSPlatform(OSPlatform.Windows) && WindowsSystemInfo.ProductName != null)
                    {
                        candidates = FSharpList<string>.Cons(text, FSharpList<string>.Cons(Path.Combine(SystemInfo.StorageRoot, a), FSharpList<string>.Empty));
                    }
                    else if (RuntimeInformation.IsOSPlatform(OSPlatform.Linux))
                    {
                        candidates = FSharpList<string>.Cons(text, FSharpList<string>.Cons(Path.Combine(SystemInfo.StorageRoot, a), FSharpList<string>.Empty));
                    }
                    else if (RuntimeInformation.IsOSPlatform(OSPlatform.OSX))
                    {
                        FSharpOption<string>? appRoot = FindAppRootDirectory();
                        // On macOS the bundle's parent directory is a second candidate only when
                        // the base directory sits inside a bundle.
                        candidates = appRoot is object
                            ? FSharpList<string>.Cons(text, FSharpList<string>.Cons(Path.Combine(appRoot.Value, a), FSharpList<string>.Empty))
                            : FSharpList<string>.Cons(text, FSharpList<string>.Empty);
                    }
                    else
                    {
                        candidates = FSharpList<string>.Cons(text, FSharpList<string>.Empty);
                    }

                    break;
                }
        }

        // TryFind keeps list order, so the base-directory copy is preferred over the platform
        // location.
        return ListModule.TryFind(predicate, candidates);
    }

    public static string GetSqliteDataSource(string a)
    {
        // Returns an SQLite URI for the resolved path with a shared cache. For example, data path
        // "/d/x.db" gives "file:/d/x.db?cache=shared".
        return "file:" + GetDataFilePath(a) + "?cache=shared";
    }

    /// <summary>
    /// Builds an unopened connection in one of three modes. An override record supplies both the
    /// path and the password option. A failed probe means the default path with no password.
    /// Otherwise the default path is used with the fixed password option.
    /// </summary>
    internal static SqliteConnection CreateConnection()
    {
        FSharpOption<Database.SqliteFallback>? fSharpOption = SqliteFallbackOverride;
        string text;
        FSharpOption<string>? fSharpOption2;
        if (fSharpOption is object)
        {
            FSharpOption<Database.SqliteFallback> fSharpOption3 = fSharpOption;
            Database.SqliteFallback sqliteFallback = fSharpOption3.Value;
            text = sqliteFallback.SourcePath;
            fSharpOption2 = sqliteFallback.PasswordOption;
        }
        else if (SqliteFallbackFailed)
        {
            text = GetDataFilePath(DatabaseFileName);
            fSharpOption2 = null;
        }
        else
        {
            text = GetDataFilePath(DatabaseFileName);
            fSharpOption2 = FSharpOption<string>.Some("userData.sqlite3");
        }
        string text2;
        if (fSharpOption2 is object)
        {
            FSharpOption<string> fSharpOption4 = fSharpOption2;
            string value = fSharpOption4.Value;
            // F# sprintf fills both %s slots in order; the URI opens the file immutable with a
            // shared cache and carries the password as a query parameter.
            text2 = PrintfModule.PrintFormatToStringThen<string>(new PrintfFormat<string, Unit, string, string, Tuple<string, string>>("file:%s?cache=shared&immutable=1&password=%s", new object[] { text, value }, null));
        }
        else
        {
            text2 = "file:" + text + "?cache=shared&immutable=1";
        }

        // The URI is set as DataSource, so the builder's string has the form "Data
        // Source=file:...".
        return new SqliteConnection(new SqliteConnectionStringBuilder { DataSource = text2 }.ToString());
    }

    /// <summary>
    /// Connection string for a plain file path a. Pooling is off, c selects read-only mode versus
    /// read-write-create, and the password is added only when b holds a value.
    /// </summary>
    internal static string BuildConnectionString(string a, FSharpOption<string>? b, bool c)
    {
        SqliteConnectionStringBuilder dataSource = new SqliteConnectionStringBuilder();
        dataSource.DataSource = a;
        dataSource.Pooling = false;
        dataSource.Mode = c ? SqliteOpenMode.ReadOnly : SqliteOpenMode.ReadWriteCreate;
        if (b is FSharpOption<string> fSharpOption)
        {
            dataSource.Password = fSharpOption.Value;
        }

        return dataSource.ToString();
    }

    /// <summary>
    /// Returns None when the file is a plain database. Otherwise it returns the fixed value that
    /// CopyFileSafely passes on as the password option.
    /// </summary>
    internal static FSharpOption<string>? GetFileProblem(string a)
    {
        if (IsPlainDatabase(a))
        {
            return null;
        }

        return FSharpOption<string>.Some("userData.sqlite3");
    }

    internal static void SetSqliteFallback(string a, FSharpOption<string>? b)
    {
        SqliteFallbackOverride = FSharpOption<SqliteFallback>.Some(new SqliteFallback(a, b));
    }

    /// <summary>
    /// Copies database a to b through TransferDatabase and logs "moved ... a -&gt; b" to stderr. On
    /// any exception it logs the message, sends it to Sentry, and points the fallback at the source
    /// a so later connections still reach the data.
    /// </summary>
    internal static void CopyFileSafely(string a, string b)
    {
        // Evaluated before the try block, so its result can also be used to build the fallback
        // record in the catch.
        FSharpOption<string>? fSharpOption = GetFileProblem(a);
        try
        {
            string? directoryName = Path.GetDirectoryName(b);
            if (directoryName != null)
            {
                Directory.CreateDirectory(directoryName);
                // The target directory is created and given shared access before the transfer
                // writes into it.
                SharedFsAcl.EnsureDirectoryAccess(directoryName);
            }

            TransferDatabase(a, b, fSharpOption);
            FSharpFunc<string, FSharpFunc<string, Unit>> printer = PrintfModule.PrintFormatLineToTextWriter<FSharpFunc<string, FSharpFunc<string, Unit>>>(Console.Error, new PrintfFormat<FSharpFunc<string, FSharpFunc<string, Unit>>, TextWriter, Unit, Unit, Tuple<string, string>>("moved sqlite3 database: %s -> %s"));
            // Applies the curried printer to a and then b through CopyFileClosure and
            // CopyFileStep, producing a single log line.
            FSharpFunc<string, string>.InvokeFast<Unit>(new CopyFileClosure(printer), a, b);
        }
        catch (Exception ex)
        {
            // Unwraps non-Exception throwables so that the logged message and the Sentry report
            // show the real error.
            Exception ex2 = ex is RuntimeWrappedException wrapped ? (Exception)wrapped.WrappedException : ex;
            PrintfModule.PrintFormatLineToTextWriter<FSharpFunc<string, Unit>>(Console.Error, new PrintfFormat<FSharpFunc<string, Unit>, TextWriter, Unit, Unit, string>("%s")).Invoke(ex2.Message);
            Sentry.SentrySdk.CaptureException(ex2);
            SetSqliteFallback(a, fSharpOption);
        }
    }

    /// <summary>
    /// Moves the file named a to the location of name b, both resolved through GetDataFilePath. It
    /// acts only when the two paths differ, the source exists, the destination does not, and the
    /// source is a plain database. Otherwise it does nothing.
    /// </summary>
    internal static void MoveFileSafely(string a, string b)
    {
        string text = GetDataFilePath(a);
        string text2 = GetDataFilePath(b);
        if (!string.Equals(text, text2) && File.Exists(text) && !File.Exists(text2))
        {
            if (IsPlainDatabase(text))
            {
                try
                {
                    string? text3 = Path.GetDirectoryName(text2);
                    if (text3 != null)
                    {
                        Directory.CreateDirectory(text3);
                        SharedFsAcl.EnsureDirectoryAccess(text3);
                    }

                    TransferDatabase(text, text2, null);
                    FSharpFunc<string, FSharpFunc<string, Unit>> printer = PrintfModule.PrintFormatLineToTextWriter<FSharpFunc<string, FSharpFunc<string, Unit>>>(Console.Error, new PrintfFormat<FSharpFunc<string, FSharpFunc<string, Unit>>, TextWriter, Unit, Unit, Tuple<string, string>>("moved sqlite3 database: %s -> %s"));
                    FSharpFunc<string, string>.InvokeFast<Unit>(new MoveFileClosure(printer), text, text2);
                }
                catch (Exception ex)
                {
                    Exception ex2 = ex is RuntimeWrappedException wrapped ? (Exception)wrapped.WrappedException : ex;
                    PrintfModule.PrintFormatLineToTextWriter<FSharpFunc<string, Unit>>(Console.Error, new PrintfFormat<FSharpFunc<string, Unit>, TextWriter, Unit, Unit, string>("falling back to \"in-memory\" mode for sqlite3 (reason: %s)")).Invoke(ex2.Message);
                    Sentry.SentrySdk.CaptureException(ex2);
                    // The fallback keeps the original file without a password, so CreateConnection
                    // opens it where it is.
                    SetSqliteFallback(text, null);
                }
            }
        }
    }

    /// <summary>
    /// Runs once per reset. On Windows with ProductName set and no override, it imports the
    /// LocalApplicationData\Renvato copy into the resolved data path. On other systems without an
    /// override, it renames "userData.sqlite3" to DatabaseFileName.
    /// </summary>
    public static void MigrateLegacyData()
    {
        if (LegacyMigrationDone)
        {
            return;
        }

        LegacyMigrationDone = true;
        if (RuntimeInformation.IsOSPlatform(OSPlatform.Windows) && DataDirectoryOverride == null && WindowsSystemInfo.ProductName != null)
        {
            string text = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "userData.sqlite3");
            // A file beside the executable takes priority in GetDataFilePath, so no import is
            // needed; this return also skips the rename branch below.
            if (PathSecurity.safeFileExists(text, null))
            {
                return;
            }

            string text2 = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "Renvato", "userData.sqlite3");
            // Resolving this path can create SystemInfo.StorageRoot as a side effect.
            string text3 = GetDataFilePath("userData.sqlite3");
            if (File.Exists(text2) && !string.Equals(text2, text3))
            {
                // If the target is missing, the whole file is copied. If it exists, the legacy
                // rows are merged in instead of overwriting it.
                if (!File.Exists(text3))
                {
                    CopyFileSafely(text2, text3);
                }
                else
                {
                    MergeDatabase(text2, text3, null);
                }
            }

            return;
        }

        if (DataDirectoryOverride == null)
        {
            // When DatabaseFileName equals "userData.sqlite3", both paths resolve the same and
            // MoveFileSafely does nothing.
            MoveFileSafely("userData.sqlite3", DatabaseFileName);
        }
    }

    /// <summary>
    /// Runs once per reset and only when no fallback override is set. If the resolved file is a
    /// plain database, it calls EncryptDatabase and logs the resolved path to stderr. If encryption
    /// throws, it sets SqliteFallbackFailed so CreateConnection drops the password, logs the reason
    /// and reports it to Sentry.
    /// </summary>
    internal static void ProbeSqliteFallback()
    {
        if (SqliteProbeDone)
        {
            return;
        }

        // Set before the checks, so an early return still counts as the single probe.
        SqliteProbeDone = true;
        if (SqliteFallbackOverride != null)
        {
            return;
        }

        string text = GetDataFilePath(DatabaseFileName);
        if (IsPlainDatabase(text))
        {
            try
            {
                EncryptDatabase(text, "userData.sqlite3");
                PrintfFormat<FSharpFunc<string, Unit>, TextWriter, Unit, Unit> printer = new PrintfFormat<FSharpFunc<string, Unit>, TextWriter, Unit, Unit, string>("falling back to \"in-memory\" mode for sqlite3 (reason: custom db name not supported by this version of Renvato, please upgrade it) (connection string: %s)");
                PrintfModule.PrintFormatLineToTextWriter(Console.Error, printer).Invoke(text);
            }
            catch (Exception ex)
            {
                Exception ex2 = ex is RuntimeWrappedException wrapped ? (Exception)wrapped.WrappedException : ex;
                SqliteFallbackFailed = true;
                PrintfFormat<FSharpFunc<string, Unit>, TextWriter, Unit, Unit> printer2 = new PrintfFormat<FSharpFunc<string, Unit>, TextWriter, Unit, Unit, string>("falling back to \"in-memory\" mode for sqlite3 (reason: %s)");
                PrintfModule.PrintFormatLineToTextWriter(Console.Error, printer2).Invoke(ex2.Message);
                Sentry.SentrySdk.CaptureException(ex2);
            }
        }
    }

    public static string SerializeToJson<T>(T a)
    {
        // Serializes without indentation, using Extensions.SerializerSettings.
        return JsonConvert.SerializeObject(a, Formatting.None, Extensions.SerializerSettings);
    }

    /// <summary>
    /// Deserializes using CompactStrictSettings.settings after assigning a fresh camel-case
    /// contract resolver to it on every call. The resolver leaves dictionary keys unchanged and
    /// does not override names set explicitly on members.
    /// </summary>
    public static T DeserializeFromJson<T>(string a)
    {
        JsonSerializerSettings javaScriptCompatibilitySettings = CompactStrictSettings.settings;
        DefaultContractResolver defaultContractResolver = new DefaultContractResolver();
        DefaultContractResolver aa = defaultContractResolver;
        CamelCaseNamingStrategy camelCaseNamingStrategy = new CamelCaseNamingStrategy();
        camelCaseNamingStrategy.ProcessDictionaryKeys = false;
        camelCaseNamingStrategy.OverrideSpecifiedNames = false;
        aa.NamingStrategy = camelCaseNamingStrategy;
        defaultContractResolver.NamingStrategy.ProcessDictionaryKeys = false;
        javaScriptCompatibilitySettings.ContractResolver = defaultContractResolver;
        return JsonConvert.DeserializeObject<T>(a, javaScriptCompatibilitySettings);
    }

    [Serializable]
    internal sealed class SqliteFallback : IEquatable<Database.SqliteFallback>, System.Collections.IStructuralEquatable, IComparable<Database.SqliteFallback>, IComparable, System.Collections.IStructuralComparable
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal readonly string SourcePath;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal readonly FSharpOption<string>? PasswordOption;

        internal SqliteFallback(string a, FSharpOption<string>? b)
        {
            SourcePath = a;
            PasswordOption = b;
        }

        internal string Source
        {
            [DebuggerNonUserCode]

            get
            {
                return SourcePath;
            }
        }

        internal FSharpOption<string>? Password
        {
            [DebuggerNonUserCode]

            get
            {
                return PasswordOption;
            }
        }

        public override string ToString()
        {
            return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<Database.SqliteFallback, string>>(new PrintfFormat<FSharpFunc<Database.SqliteFallback, string>, Unit, string, string, Database.SqliteFallback>("{ %s = %A; %s = %A }")).Invoke(this);
        }

        /// <summary>
        /// Orders by ordinal comparison of SourcePath and falls back to F# generic comparison of
        /// the password option only on a tie. A null instance sorts before any non-null one.
        /// </summary>
        public int CompareTo(Database.SqliteFallback a)
        {
            if (!object.ReferenceEquals(this, null))
            {
                if (!object.ReferenceEquals(a, null))
                {
                    int num = string.CompareOrdinal(SourcePath, a.SourcePath);
                    if (num < 0)
                    {
                        return num;
                    }
                    else
                    {
                        if (num > 0)
                        {
                            return num;
                        }

                        return LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, PasswordOption, a.PasswordOption);
                    }
                }

                return 1;
            }

            if (!object.ReferenceEquals(a, null))
            {
                return -1;
            }

            return 0;
        }

        public int CompareTo(object a)
        {
            // The cast throws InvalidCastException when a is not a SqliteFallback; a null argument
            // passes through and compares as 1.
            return CompareTo((Database.SqliteFallback)a);
        }

        public int CompareTo(object a, System.Collections.IComparer b)
        {
            Database.SqliteFallback sqliteFallback = (Database.SqliteFallback)a;
            if (!object.ReferenceEquals(this, null))
            {
                if (!object.ReferenceEquals(sqliteFallback, null))
                {
                    int num = string.CompareOrdinal(SourcePath, sqliteFallback.SourcePath);
                    if (num < 0)
                    {
                        return num;
                    }
                    else
                    {
                        if (num > 0)
                        {
                            return num;
                        }

                        // Same ordering as the typed CompareTo, except that the password options
                        // are compared with the supplied comparer b.
                        return LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(b, PasswordOption, sqliteFallback.PasswordOption);
                    }
                }

                return 1;
            }

            if (!object.ReferenceEquals(sqliteFallback, null))
            {
                return -1;
            }

            return 0;
        }

        /// <summary>
        /// Folds the password hash and then the path hash into an accumulator; a null path adds 0.
        /// Equal records give equal hashes because Equals compares the same two fields.
        /// </summary>
        public int GetHashCode(System.Collections.IEqualityComparer a)
        {
            if (!object.ReferenceEquals(this, null))
            {
                int acr = 0;
                acr = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(a, PasswordOption) + ((acr << 6) + (acr >> 2)));
                acr = -1640531527 + ((SourcePath == null ? 0 : SourcePath.GetHashCode()) + ((acr << 6) + (acr >> 2)));
                return acr;
            }

            return 0;
        }

        public sealed override int GetHashCode()
        {
            return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
        }

        /// <summary>
        /// Field-by-field equality where the password options are compared with comparer b; used by
        /// Equals(object, IEqualityComparer).
        /// </summary>
        internal bool IsEqualTo(Database.SqliteFallback? a, System.Collections.IEqualityComparer b)
        {
            if (!object.ReferenceEquals(this, null))
            {
                if (!object.ReferenceEquals(a, null))
                {
                    if (string.Equals(SourcePath, a.SourcePath))
                    {
                        return LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(b, PasswordOption, a.PasswordOption);
                    }

                    return false;
                }

                return false;
            }

            return object.ReferenceEquals(a, null);
        }

        public bool Equals(object a, System.Collections.IEqualityComparer b)
        {
            // Objects of any other type, and null, are simply unequal rather than causing an
            // exception.
            Database.SqliteFallback? sqliteFallback = a as Database.SqliteFallback;
            if (!object.ReferenceEquals(sqliteFallback, null))
            {
                return IsEqualTo(sqliteFallback, b);
            }

            return false;
        }

        /// <summary>
        /// Ordinal-style string equality on the path, then F# structural equality on the password
        /// option, so None equals only None.
        /// </summary>
        public bool Equals(Database.SqliteFallback? a)
        {
            if (!object.ReferenceEquals(this, null))
            {
                if (!object.ReferenceEquals(a, null))
                {
                    if (string.Equals(SourcePath, a.SourcePath))
                    {
                        return LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(PasswordOption, a.PasswordOption);
                    }

                    return false;
                }

                return false;
            }

            return object.ReferenceEquals(a, null);
        }

        public sealed override bool Equals(object a)
        {
            Database.SqliteFallback? sqliteFallback = a as Database.SqliteFallback;
            if (!object.ReferenceEquals(sqliteFallback, null))
            {
                return Equals(sqliteFallback);
            }

            return false;
        }
    }

    [Serializable]
    internal sealed class MoveFileClosure : FSharpFunc<string, FSharpFunc<string, Unit>>
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public FSharpFunc<string, FSharpFunc<string, Unit>> WrappedFunction;

        [DebuggerNonUserCode]

        internal MoveFileClosure(FSharpFunc<string, FSharpFunc<string, Unit>> a)
        {
            WrappedFunction = a;
        }

        public override FSharpFunc<string, Unit> Invoke(string a)
        {
            FSharpFunc<string, Unit> func = WrappedFunction.Invoke(a);
            return new MoveFileStep(func);
        }
    }

    [Serializable]
    internal sealed class MoveFileStep : FSharpFunc<string, Unit>
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public FSharpFunc<string, Unit> WrappedAction;

        [DebuggerNonUserCode]

        internal MoveFileStep(FSharpFunc<string, Unit> a)
        {
            WrappedAction = a;
        }

        public override Unit Invoke(string a)
        {
            return WrappedAction.Invoke(a);
        }
    }

    [Serializable]
    internal sealed class CopyFileClosure : FSharpFunc<string, FSharpFunc<string, Unit>>
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public FSharpFunc<string, FSharpFunc<string, Unit>> WrappedFunction;

        [DebuggerNonUserCode]

        internal CopyFileClosure(FSharpFunc<string, FSharpFunc<string, Unit>> a)
        {
            WrappedFunction = a;
        }

        public override FSharpFunc<string, Unit> Invoke(string a)
        {
            FSharpFunc<string, Unit> func = WrappedFunction.Invoke(a);
            return new CopyFileStep(func);
        }
    }

    [Serializable]
    internal sealed class CopyFileStep : FSharpFunc<string, Unit>
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public FSharpFunc<string, Unit> WrappedAction;

        [DebuggerNonUserCode]

        internal CopyFileStep(FSharpFunc<string, Unit> a)
        {
            WrappedAction = a;
        }

        public override Unit Invoke(string a)
        {
            return WrappedAction.Invoke(a);
        }
    }

    [Serializable]
    internal sealed class FileExistsPredicate : FSharpFunc<string, bool>
    {
        [DebuggerNonUserCode]

        internal FileExistsPredicate()
        {
        }

        internal static readonly FileExistsPredicate Instance = new FileExistsPredicate();

        public override bool Invoke(string a)
        {
            return PathSecurity.safeFileExists(a, null);
        }
    }
}
