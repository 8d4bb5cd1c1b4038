using System;
using System.IO;
using DuckDB.NET.Data;

namespace Renvato
{
  // The session functions of the DuckDB module, written from their callers (InsertSensorLog,
  // DeleteOlderThan, LogSensorsCommand).
  public static partial class DuckDatabase
  {
    /// <summary>
    /// Opens the DuckDB file (named by GetLabel) in the shared data folder and returns the
    /// connection with one command on it; CloseSession releases both.
    /// </summary>
    internal static Tuple<DuckDBConnection, DuckDBCommand> OpenSession(bool readOnly)
    {
      Directory.CreateDirectory(SystemInfo.dataDirectory);
      DuckDBConnection connection = new DuckDBConnection("Data Source=" + Path.Combine(SystemInfo.dataDirectory, GetLabel()) + (readOnly ? ";ACCESS_MODE=READ_ONLY" : ""));
      connection.Open();
      return new Tuple<DuckDBConnection, DuckDBCommand>(connection, connection.CreateCommand());
    }

    /// <summary>
    /// Creates the tables and index, or upgrades them, once per process.
    /// </summary>
    internal static void Initialize()
    {
      lock (CachedState)
      {
        if (Enabled)
        {
          return;
        }
        Tuple<DuckDBConnection, DuckDBCommand> session = OpenSession(false);
        EnsureSchema(session.Item1, session.Item2);
        MigrateSchema(session.Item2);
        EnsureIndex(session.Item1, session.Item2);
        CloseSession(session.Item1, session.Item2);
        Enabled = true;
      }
    }
  }
}
