/*
 * Wraps a DuckDB database that stores sensor log rows: it checks for and creates schema objects,
 * builds column SQL, inserts and prunes log rows, and reads nullable columns with default values.
 * Each write opens its own connection and command pair through OpenSession, sets CommandText, adds
 * positional or named parameters, executes, then disposes the command and closes the connection.
 * The schema helpers share one command and reuse it by overwriting CommandText between statements.
 * SQL text and console messages all come from ResourceDecoder.LookupString. JSON goes through one
 * shared serializer settings object in both directions.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using System.Linq;
using System.Data;
using System.Data.Common;
using System.IO;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using DuckDB.NET.Data;
using Renvato;
using Microsoft.FSharp.Core;
using Microsoft.FSharp.Collections;

namespace Renvato
{
  [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Module)]
  public static partial class DuckDatabase
  {
    /// <summary>
    /// Reads and writes LogComparers.IsInitialized directly, so this flag and that one are the same
    /// state.
    /// </summary>
    [CompilationMapping(SourceConstructFlags.Value)]
    internal static bool Enabled
    {
      get
      {
        return LogComparers.IsInitialized;
      }
      set
      {
        LogComparers.IsInitialized = value;
      }
    }

    /// <summary>
    /// Returns LogComparers.SyncRoot itself rather than a copy of it, so callers that lock on it
    /// share one lock object.
    /// </summary>
    [CompilationMapping(SourceConstructFlags.Value)]
    internal static object CachedState
    {
      get
      {
        return LogComparers.SyncRoot;
      }
    }

    /// <summary>
    /// Runs once before any member of this module is first used, and resets LogComparers.Revision
    /// to zero at that point.
    /// </summary>
    static DuckDatabase()
    {
      LogComparers.Revision = 0;
    }

    internal static void Disable()
    {
      DuckDatabase.Enabled = false;
    }

    [DebuggerNonUserCode]
    internal static string GetLabel()
    {
      return ResourceDecoder.LookupString(-1293386033);
    }

    /// <summary>
    /// The command is disposed before its connection is closed and disposed, so nothing is still
    /// using the connection when it goes away.
    /// </summary>
    public static void CloseSession(DuckDBConnection connection, DuckDBCommand command)
    {
      command.Dispose();
      connection.Close();
      connection.Dispose();
    }

    /// <summary>
    /// A single shared instance used with ListModule.Map to turn each row of a query into the text
    /// of its first column.
    /// </summary>
    [CompilerGenerated]
    [DebuggerNonUserCode]
    [Serializable]
    internal sealed class FirstColumnToString : FSharpFunc<object[], string>
    {
      internal static DuckDatabase.FirstColumnToString Instance;

      [DebuggerNonUserCode]
      internal FirstColumnToString()
      {
      }

      public override string Invoke(object[] row)
      {
        // Throws if the row is empty or its first cell is null.
        return row[0].ToString();
      }

      static FirstColumnToString()
      {
        DuckDatabase.FirstColumnToString.Instance = new DuckDatabase.FirstColumnToString();
      }
    }

    /// <summary>
    /// Applies a curried int, double, double function one argument at a time, rewrapping each
    /// partial result. Invoke with an int returns a CurriedDoubleFunction, that returns a
    /// DoubleToUnitFunction, and the last call runs Inner, so the whole chain gives the same result
    /// as calling the wrapped function directly.
    /// </summary>
    [DebuggerNonUserCode]
    [CompilerGenerated]
    [Serializable]
    internal sealed class CurriedIntFunction : FSharpFunc<int, FSharpFunc<double, FSharpFunc<double, Unit>>>
    {
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public FSharpFunc<int, FSharpFunc<double, FSharpFunc<double, Unit>>> Inner;

      [DebuggerNonUserCode]
      internal CurriedIntFunction(FSharpFunc<int, FSharpFunc<double, FSharpFunc<double, Unit>>> inner)
      {
        this.Inner = inner;
      }

      public override FSharpFunc<double, FSharpFunc<double, Unit>> Invoke(int value)
      {
        FSharpFunc<double, FSharpFunc<double, Unit>> obj = this.Inner.Invoke(value);
        return new DuckDatabase.CurriedDoubleFunction(obj);
      }
    }

    [CompilerGenerated]
    [Serializable]
    [DebuggerNonUserCode]
    internal sealed class CurriedDoubleFunction : FSharpFunc<double, FSharpFunc<double, Unit>>
    {
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public FSharpFunc<double, FSharpFunc<double, Unit>> Inner;

      [DebuggerNonUserCode]
      internal CurriedDoubleFunction(FSharpFunc<double, FSharpFunc<double, Unit>> inner)
      {
        this.Inner = inner;
      }

      public override FSharpFunc<double, Unit> Invoke(double value)
      {
        FSharpFunc<double, Unit> obj = this.Inner.Invoke(value);
        return new DuckDatabase.DoubleToUnitFunction(obj);
      }
    }

    [DebuggerNonUserCode]
    [CompilerGenerated]
    [Serializable]
    internal sealed class DoubleToUnitFunction : FSharpFunc<double, Unit>
    {
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public FSharpFunc<double, Unit> Inner;

      [DebuggerNonUserCode]
      internal DoubleToUnitFunction(FSharpFunc<double, Unit> inner)
      {
        this.Inner = inner;
      }

      public override Unit Invoke(double value)
      {
        return this.Inner.Invoke(value);
      }
    }

    /// <summary>
    /// Both counts are read before either creation statement runs, so the second check sees the
    /// database as it was before the first statement. Each statement runs only when its own count
    /// is zero or less. The connection argument is not used, because all work goes through the
    /// command.
    /// </summary>
    internal static void EnsureSchema(DuckDBConnection connection, DuckDBCommand command)
    {
      command.CommandText = ResourceDecoder.LookupString(-1293393561);
      bool p = Convert.ToInt32(command.ExecuteScalar()) > 0;
      command.CommandText = ResourceDecoder.LookupString(-1293393858);
      bool p0 = Convert.ToInt32(command.ExecuteScalar()) > 0;
      if (!p)
      {
        PrintfFormat<Unit, TextWriter, Unit, Unit, Unit> printfFormat = new PrintfFormat<Unit, TextWriter, Unit, Unit, Unit>(ResourceDecoder.LookupString(-1293392910));
        PrintfModule.PrintFormatLineToTextWriter<Unit>(Console.Out, printfFormat);
        command.CommandText = ResourceDecoder.LookupString(-1293392949);
        command.ExecuteNonQuery();
      }
      if (!p0)
      {
        PrintfFormat<Unit, TextWriter, Unit, Unit, Unit> printfFormat0 = new PrintfFormat<Unit, TextWriter, Unit, Unit, Unit>(ResourceDecoder.LookupString(-1293393037));
        PrintfModule.PrintFormatLineToTextWriter<Unit>(Console.Out, printfFormat0);
        command.CommandText = ResourceDecoder.LookupString(-1293393083);
        command.ExecuteNonQuery();
      }
    }

    /// <summary>
    /// Checks a count and, when it is zero or less, prints a message and runs one creation
    /// statement. If the count is already positive, it does nothing.
    /// </summary>
    internal static void EnsureIndex(DuckDBConnection connection, DuckDBCommand command)
    {
      command.CommandText = ResourceDecoder.LookupString(-1293393266);
      if (!(Convert.ToInt32(command.ExecuteScalar()) > 0))
      {
        PrintfFormat<Unit, TextWriter, Unit, Unit, Unit> printfFormat = new PrintfFormat<Unit, TextWriter, Unit, Unit, Unit>(ResourceDecoder.LookupString(-1293393313));
        PrintfModule.PrintFormatLineToTextWriter<Unit>(Console.Out, printfFormat);
        command.CommandText = ResourceDecoder.LookupString(-1293392494);
        command.ExecuteNonQuery();
      }
    }

    /// <summary>
    /// Every first-column value becomes a string in an FSharpSet, so duplicate names collapse into
    /// one and membership checks are fast. A null first cell would throw.
    /// </summary>
    internal static FSharpSet<string> GetColumnNames()
    {
      FSharpList<string> strs = ListModule.Map<object[], string>(DuckDatabase.FirstColumnToString.Instance, Database.Query<object[]>(ResourceDecoder.LookupString(-1293392432), FSharpList<Tuple<string, object>>.Empty));
      return new FSharpSet<string>(strs);
    }

    /// <summary>
    /// Only existingColumns affects the result. The two int arguments are never read.
    /// </summary>
    [CompilationArgumentCounts(new int[] {1, 1, 1})]
    internal static string BuildColumnSql(FSharpSet<string> existingColumns, int unused1, int unused2)
    {
      string str;
      string str0;
      // Thirteen name and text pairs, in a fixed order that decides the order of the generated
      // column list. The first pair has its own second value, and the other twelve share one
      // second value.
      FSharpList<Tuple<string, string>> tuples = FSharpList<Tuple<string, string>>.Cons(new Tuple<string, string>(ResourceDecoder.LookupString(-1293238560), ResourceDecoder.LookupString(-1293392598)), FSharpList<Tuple<string, string>>.Cons(new Tuple<string, string>(ResourceDecoder.LookupString(-1293392634), ResourceDecoder.LookupString(-1293270135)), FSharpList<Tuple<string, string>>.Cons(new Tuple<string, string>(ResourceDecoder.LookupString(-1293244750), ResourceDecoder.LookupString(-1293270135)), FSharpList<Tuple<string, string>>.Cons(new Tuple<string, string>(ResourceDecoder.LookupString(-1293392528), ResourceDecoder.LookupString(-1293270135)), FSharpList<Tuple<string, string>>.Cons(new Tuple<string, string>(ResourceDecoder.LookupString(-1293392541), ResourceDecoder.LookupString(-1293270135)), FSharpList<Tuple<string, string>>.Cons(new Tuple<string, string>(ResourceDecoder.LookupString(-1293244605), ResourceDecoder.LookupString(-1293270135)), FSharpList<Tuple<string, string>>.Cons(new Tuple<string, string>(ResourceDecoder.LookupString(-1293392531), ResourceDecoder.LookupString(-1293270135)), FSharpList<Tuple<string, string>>.Cons(new Tuple<string, string>(ResourceDecoder.LookupString(-1293392548), ResourceDecoder.LookupString(-1293270135)), FSharpList<Tuple<string, string>>.Cons(new Tuple<string, string>(ResourceDecoder.LookupString(-1293392712), ResourceDecoder.LookupString(-1293270135)), FSharpList<Tuple<string, string>>.Cons(new Tuple<string, string>(ResourceDecoder.LookupString(-1293392746), ResourceDecoder.LookupString(-1293270135)), FSharpList<Tuple<string, string>>.Cons(new Tuple<string, string>(ResourceDecoder.LookupString(-1293392768), ResourceDecoder.LookupString(-1293270135)), FSharpList<Tuple<string, string>>.Cons(new Tuple<string, string>(ResourceDecoder.LookupString(-1293392654), ResourceDecoder.LookupString(-1293270135)), FSharpList<Tuple<string, string>>.Cons(new Tuple<string, string>(ResourceDecoder.LookupString(-1293392666), ResourceDecoder.LookupString(-1293270135)), FSharpList<Tuple<string, string>>.Empty)))))))))))));
      // Each pair goes through ColumnDefinitionMapper, and the pieces are joined with one
      // separator string. For a set holding only the first name, the first piece is that name
      // between two copies of one string, and the other twelve pieces each start with the shared
      // second value.
      string str1 = Microsoft.FSharp.Core.StringModule.Concat(ResourceDecoder.LookupString(-1293189930), ListModule.Map<Tuple<string, string>, string>(new DuckDatabase.ColumnDefinitionMapper(existingColumns), tuples));
      // Picks the second format argument. If the first pair's name is already a column, that name
      // is used; otherwise a fixed replacement string is used.
      if (!existingColumns.Contains(ResourceDecoder.LookupString(-1293238560)))
      {
        str = ResourceDecoder.LookupString(-1293269468);
      }
      else
      {
        str = ResourceDecoder.LookupString(-1293238560);
      }
      str0 = str;
      // Fills the format string with the joined column list and the chosen argument, in that
      // order, and returns the resulting text.
      return PrintfModule.PrintFormatToStringThen<string>(new PrintfFormat<string, Unit, string, string, Tuple<string, string>>(ResourceDecoder.LookupString(-1293392684), new object[] { str1, str0 }, null));
    }

    /// <summary>
    /// Does work only when the first count is positive and the second count is zero or less. In
    /// that case it prints a message and runs two statements, in order, on the same command.
    /// </summary>
    internal static void MigrateSchema(DuckDBCommand command)
    {
      command.CommandText = ResourceDecoder.LookupString(-1293392796);
      if (Convert.ToInt32(command.ExecuteScalar()) > 0)
      {
        command.CommandText = ResourceDecoder.LookupString(-1293392070);
        if (!(Convert.ToInt32(command.ExecuteScalar()) > 0))
        {
          PrintfFormat<Unit, TextWriter, Unit, Unit, Unit> printfFormat = new PrintfFormat<Unit, TextWriter, Unit, Unit, Unit>(ResourceDecoder.LookupString(-1293392141));
          PrintfModule.PrintFormatLineToTextWriter<Unit>(Console.Out, printfFormat);
          command.CommandText = ResourceDecoder.LookupString(-1293392179);
          command.ExecuteNonQuery();
          command.CommandText = ResourceDecoder.LookupString(-1293392365);
          command.ExecuteNonQuery();
        }
      }
    }

    /// <summary>
    /// Uses Extensions.SerializerSettings, the same settings as FromJson, so a value written here
    /// reads back under the same rules.
    /// </summary>
    public static string ToJson<T>(T t)
    {
      return Newtonsoft.Json.JsonConvert.SerializeObject(t, Extensions.SerializerSettings);
    }

    public static T FromJson<T>(string str)
    {
      return Newtonsoft.Json.JsonConvert.DeserializeObject<T>(str, Extensions.SerializerSettings);
    }

    /// <summary>
    /// A database NULL comes back as an empty string instead of throwing on GetString.
    /// </summary>
    internal static string ReadStringOrEmpty(DuckDBDataReader reader, int ordinal)
    {
      if (!reader.IsDBNull(ordinal))
      {
        return reader.GetString(ordinal);
      }
      return string.Empty;
    }

    /// <summary>
    /// A NULL becomes 0.0, so a missing reading cannot be told apart from a real zero.
    /// </summary>
    internal static double ReadDoubleOrZero(DuckDBDataReader reader, int ordinal)
    {
      if (!reader.IsDBNull(ordinal))
      {
        return reader.GetDouble(ordinal);
      }
      return 0;
    }

    /// <summary>
    /// A NULL becomes 0L. GetInt64 is called only when the cell is not NULL.
    /// </summary>
    internal static long ReadLongOrZero(DuckDBDataReader reader, int ordinal)
    {
      if (!reader.IsDBNull(ordinal))
      {
        return reader.GetInt64(ordinal);
      }
      return 0L;
    }

    /// <summary>
    /// A NULL becomes 0. GetInt32 is called only when the cell is not NULL.
    /// </summary>
    internal static int ReadIntOrZero(DuckDBDataReader reader, int ordinal)
    {
      if (!reader.IsDBNull(ordinal))
      {
        return reader.GetInt32(ordinal);
      }
      return 0;
    }

    /// <summary>
    /// A NULL becomes the current UTC time, so repeated reads of the same NULL row give different
    /// values.
    /// </summary>
    internal static DateTime ReadDateTimeOrNow(DuckDBDataReader reader, int ordinal)
    {
      if (!reader.IsDBNull(ordinal))
      {
        return reader.GetDateTime(ordinal);
      }
      return DateTime.UtcNow;
    }

    /// <summary>
    /// Returns a set only when the cell holds a List&lt;string&gt;. Both NULL and values of any
    /// other runtime type give an empty set, and duplicate list entries collapse.
    /// </summary>
    internal static FSharpSet<string> ReadStringSetOrEmpty(DuckDBDataReader reader, int ordinal)
    {
      if (!reader.IsDBNull(ordinal))
      {
        object value = reader.GetValue(ordinal);
        List<string> strs = value as List<string>;
        if (strs != null)
        {
          List<string> strs0 = strs;
          return new FSharpSet<string>(strs0);
        }
        return SetModule.Empty<string>();
      }
      return SetModule.Empty<string>();
    }

    /// <summary>
    /// Turns one name and text pair into a column fragment, using existingColumns to choose which
    /// form to build.
    /// </summary>
    [DebuggerNonUserCode]
    [CompilerGenerated]
    [Serializable]
    internal sealed class ColumnDefinitionMapper : FSharpFunc<Tuple<string, string>, string>
    {
      public FSharpSet<string> existingColumns;

      [DebuggerNonUserCode]
      internal ColumnDefinitionMapper(FSharpSet<string> inst)
      {
        this.existingColumns = inst;
      }

      public override string Invoke(Tuple<string, string> tuple)
      {
        string item = tuple.Item1;
        string str = tuple.Item2;
        // A name already in the set gives just the name between two copies of one string. A
        // missing name gives the pair's second value, a separator, the name, and a closing copy of
        // that string.
        if (this.existingColumns.Contains(item))
        {
          return string.Concat(ResourceDecoder.LookupString(-1293245038), item, ResourceDecoder.LookupString(-1293245038));
        }
        return string.Concat(str, ResourceDecoder.LookupString(-1293386045), item, ResourceDecoder.LookupString(-1293245038));
      }
    }

    /// <summary>
    /// Parameters are positional, so the order of the Add calls must match the placeholders in the
    /// SQL text. That is twenty-four values, starting with the date.
    /// </summary>
    public static void InsertSensorLog(SensorLog log)
    {
      Tuple<DuckDBConnection, DuckDBCommand> tuple = DuckDatabase.OpenSession(false);
      DuckDBConnection item = tuple.Item1;
      DuckDBCommand item0 = tuple.Item2;
      item0.CommandText = ResourceDecoder.LookupString(-1293390727);
      // The date is sent as text built with a fixed format string, not as a DateTime value.
      item0.Parameters.Add(new DuckDBParameter(log.dateValue.ToString(ResourceDecoder.LookupString(-1293196739))));
      item0.Parameters.Add(new DuckDBParameter(log.cpuTempValue));
      item0.Parameters.Add(new DuckDBParameter(log.cpuPowerValue));
      item0.Parameters.Add(new DuckDBParameter(log.cpuUsageValue));
      item0.Parameters.Add(new DuckDBParameter(log.gpuTempValue));
      item0.Parameters.Add(new DuckDBParameter(log.gpuPowerValue));
      item0.Parameters.Add(new DuckDBParameter(log.gpuUsageValue));
      item0.Parameters.Add(new DuckDBParameter(log.batteryDesignCapacityValue));
      item0.Parameters.Add(new DuckDBParameter(log.batteryFullCapacityValue));
      item0.Parameters.Add(new DuckDBParameter(log.cpuFreqValue));
      item0.Parameters.Add(new DuckDBParameter(log.gpuFreqValue));
      item0.Parameters.Add(new DuckDBParameter(log.batteryCyclesValue));
      // The bool is stored as the integer 1 or 0.
      item0.Parameters.Add(new DuckDBParameter(log.isOnBatteryValue ? 1 : 0));
      item0.Parameters.Add(new DuckDBParameter(log.batteryPercentValue));
      item0.Parameters.Add(new DuckDBParameter(log.batteryRateValue));
      item0.Parameters.Add(new DuckDBParameter(log.batteryMinsValue));
      item0.Parameters.Add(new DuckDBParameter(log.cpuQueueLengthValue));
      item0.Parameters.Add(new DuckDBParameter(log.wifiRssiValue));
      item0.Parameters.Add(new DuckDBParameter(log.wifiNoiseValue));
      item0.Parameters.Add(new DuckDBParameter(log.wifiSnrValue));
      item0.Parameters.Add(new DuckDBParameter(log.wifiQualityValue));
      item0.Parameters.Add(new DuckDBParameter(log.wifiFreqGhzValue));
      item0.Parameters.Add(new DuckDBParameter(log.netLinkSpeedValue));
      item0.Parameters.Add(new DuckDBParameter(log.memUsageValue));
      // Cleanup happens only after ExecuteNonQuery returns. If the insert throws, the three
      // cleanup calls after it do not run.
      item0.ExecuteNonQuery();
      item0.Dispose();
      item.Close();
      item.Dispose();
    }

    /// <summary>
    /// Calls Initialize before opening the session, so the setup it does runs before the delete
    /// statement.
    /// </summary>
    public static void DeleteOlderThan(DateTime date)
    {
      DuckDatabase.Initialize();
      Tuple<DuckDBConnection, DuckDBCommand> tuple = DuckDatabase.OpenSession(false);
      DuckDBConnection item = tuple.Item1;
      DuckDBCommand item0 = tuple.Item2;
      item0.CommandText = ResourceDecoder.LookupString(-1293414338);
      // Unlike the insert, this uses a named parameter and passes the DateTime itself rather than
      // formatted text.
      item0.Parameters.Add(new DuckDBParameter(ResourceDecoder.LookupString(-1293414335), date));
      item0.ExecuteNonQuery();
      item0.Dispose();
      item.Close();
      item.Dispose();
    }

    /// <summary>
    /// A single shared instance that maps a row to its first cell as an int.
    /// </summary>
    [DebuggerNonUserCode]
    [CompilerGenerated]
    [Serializable]
    internal sealed class FirstColumnToInt : FSharpFunc<object[], int>
    {
      internal static DuckDatabase.FirstColumnToInt Instance;

      [DebuggerNonUserCode]
      internal FirstColumnToInt()
      {
      }

      public override int Invoke(object[] row)
      {
        // Convert.ToInt32 returns 0 for a null cell, throws for DBNull or text that is not a
        // number, and throws OverflowException for values outside the int range.
        return Convert.ToInt32(row[0]);
      }

      static FirstColumnToInt()
      {
        DuckDatabase.FirstColumnToInt.Instance = new DuckDatabase.FirstColumnToInt();
      }
    }
  }
}
