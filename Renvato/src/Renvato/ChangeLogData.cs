/*
 * Turns a row of seven raw database values into a ChangeLog, and writes ChangeLog values to the
 * "ChangeLog" table through Database.ExecuteNonQuery. The reader, CreateChangeLogFromValues,
 * throws on bad input. InsertChangeLog, UpdateChangeLog, DeleteChangeLog, ArchiveChangeLog,
 * ExecuteOperationFour and ExecuteOperationFive catch failures and report them as an FSharpResult
 * instead. Each of those six sends the same table name and the same seven column pairs, so they
 * differ only in their error text. The Build…Params methods return that table-and-pairs tuple
 * without running it; ExecuteOperationFour and ExecuteOperationFive each unpack one and execute
 * it.
 */
using System;
using System.Globalization;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;

namespace Renvato
{
  public static partial class ChangeLogData
  {
    /// <summary>
    /// Reads values by position, 0 through 6, so the array must hold at least seven elements in the
    /// order the writers use: timestamp string, VersionName, MajorNumber, MinorNumber, TitleText,
    /// BodyText, WriterName. A shorter array fails on indexing and is reported through the catch
    /// below.
    /// </summary>
    internal static ChangeLog CreateChangeLogFromValues(object[] values)
    {
      // Any failure inside, whether an index, cast or parse error, is rethrown as a plain
      // Exception whose message is the prefix plus the cause's message. The original exception is
      // not attached, so callers see only that text.
      try
      {
        DateTime stampedAt;
        // A DBNull timestamp becomes DateTime.MinValue and skips the UTC conversion. Every other
        // value must be a string, or the cast throws.
        if (values[0] is DBNull)
        {
          stampedAt = DateTime.MinValue;
        }
        else
        {
          // Parsing uses the invariant culture, so the result does not depend on the machine's
          // culture settings. The writers store StampedAt in the round-trip "o" format, which this
          // parse accepts.
          DateTime parsed = DateTime.Parse((string)(values[0]), CultureInfo.InvariantCulture);
          // ToUniversalTime treats a parsed value of Local or Unspecified kind as local time and
          // shifts it to UTC. A value that already has Utc kind is returned unchanged.
          stampedAt = parsed.ToUniversalTime();
        }
        // Each text column falls back to an empty string on DBNull. A non-string, non-DBNull value
        // fails the cast and is reported by the catch.
        string versionName = values[1] is DBNull ? string.Empty : (string)(values[1]);
        // The integers must arrive boxed as long: unboxing needs the exact type, so a boxed int
        // would throw here. For example, a boxed 3L unboxes to 3L and is narrowed to the int 3.
        // DBNull gives 0.
        int majorNumber = values[2] is DBNull ? 0 : (int)(long)(values[2]);
        int minorNumber = values[3] is DBNull ? 0 : (int)(long)(values[3]);
        string titleText = values[4] is DBNull ? string.Empty : (string)(values[4]);
        string bodyText = values[5] is DBNull ? string.Empty : (string)(values[5]);
        string writerName = values[6] is DBNull ? string.Empty : (string)(values[6]);
        // Arguments are passed in the same order they were read from the array.
        var changeLog = new ChangeLog(stampedAt, versionName, majorNumber, minorNumber, titleText, bodyText, writerName);
        return changeLog;
      }
      catch (Exception ex)
      {
        // If the caught exception is a RuntimeWrappedException, the object it wraps is used in its
        // place; otherwise ex itself is used.
        object obj0 = ex is global::System.Runtime.CompilerServices.RuntimeWrappedException ?
        ((global::System.Runtime.CompilerServices.RuntimeWrappedException)ex).WrappedException :
        ex;
        Exception ex0 = (Exception)obj0;
        string str = String.Concat("Error converting Object[] to ChangeLog: ", ex0.Message);
        throw new Exception(str);
      }
    }

    /// <summary>
    /// Returns the same ChangeLog instance wrapped in Ok once ExecuteNonQuery returns without
    /// throwing. Any exception inside the try, including a null change_log failing on its first
    /// property read, comes back as Error, so callers check the result rather than catch.
    /// </summary>
    public static FSharpResult<ChangeLog, string> InsertChangeLog(ChangeLog change_log)
    {
      try
      {
        // The list is built head-first with Cons, so columns reach Database.ExecuteNonQuery in exactly the
        // order written. The checkSum column holds MajorNumber, the slot CreateChangeLogFromValues
        // reads it back from.
        Database.ExecuteNonQuery("ChangeLog", FSharpList<Tuple<string, object>>.Cons(new Tuple<string, object>("created_UTC", change_log.StampedAt.ToString("o")), FSharpList<Tuple<string, object>>.Cons(new Tuple<string, object>("cocDate", change_log.VersionName), FSharpList<Tuple<string, object>>.Cons(new Tuple<string, object>("checkSum", change_log.MajorNumber), FSharpList<Tuple<string, object>>.Cons(new Tuple<string, object>("sizeKB", change_log.MinorNumber), FSharpList<Tuple<string, object>>.Cons(new Tuple<string, object>("sql", change_log.TitleText), FSharpList<Tuple<string, object>>.Cons(new Tuple<string, object>("message", change_log.BodyText), FSharpList<Tuple<string, object>>.Cons(new Tuple<string, object>("identifier", change_log.WriterName), FSharpList<Tuple<string, object>>.Empty))))))));
        // Nothing read back from the database goes into the result; it is the argument unchanged.
        return FSharpResult<ChangeLog, string>.NewOk(change_log);
      }
      catch (Exception ex)
      {
        object obj = ex is global::System.Runtime.CompilerServices.RuntimeWrappedException ?
        ((global::System.Runtime.CompilerServices.RuntimeWrappedException)ex).WrappedException :
        ex;
        Exception ex0 = (Exception)obj;
        // Only the message of the unwrapped exception is kept in the Error text.
        string t0 = "Error adding ChangeLog to the database: " +
        ex0.Message;
        return FSharpResult<ChangeLog, string>.NewError(t0);
      }
    }

    /// <summary>
    /// Sends the same table name and column pairs as InsertChangeLog and returns Ok or Error the
    /// same way. Only the error message text differs.
    /// </summary>
    public static FSharpResult<ChangeLog, string> UpdateChangeLog(ChangeLog change_log)
    {
      try
      {
        // This list is identical to the insert path.
        Database.ExecuteNonQuery("ChangeLog", FSharpList<Tuple<string, object>>.Cons(new Tuple<string, object>("created_UTC", change_log.StampedAt.ToString("o")), FSharpList<Tuple<string, object>>.Cons(new Tuple<string, object>("cocDate", change_log.VersionName), FSharpList<Tuple<string, object>>.Cons(new Tuple<string, object>("checkSum", change_log.MajorNumber), FSharpList<Tuple<string, object>>.Cons(new Tuple<string, object>("sizeKB", change_log.MinorNumber), FSharpList<Tuple<string, object>>.Cons(new Tuple<string, object>("sql", change_log.TitleText), FSharpList<Tuple<string, object>>.Cons(new Tuple<string, object>("message", change_log.BodyText), FSharpList<Tuple<string, object>>.Cons(new Tuple<string, object>("identifier", change_log.WriterName), FSharpList<Tuple<string, object>>.Empty))))))));
        return FSharpResult<ChangeLog, string>.NewOk(change_log);
      }
      catch (Exception ex)
      {
        object obj = ex is global::System.Runtime.CompilerServices.RuntimeWrappedException ?
        ((global::System.Runtime.CompilerServices.RuntimeWrappedException)ex).WrappedException :
        ex;
        Exception ex0 = (Exception)obj;
        string t0 = "Error updating ChangeLog to the database: " +
        ex0.Message;
        return FSharpResult<ChangeLog, string>.NewError(t0);
      }
    }

    /// <summary>
    /// Same call and result shape as InsertChangeLog, apart from its own error message prefix.
    /// </summary>
    public static FSharpResult<ChangeLog, string> DeleteChangeLog(ChangeLog change_log)
    {
      try
      {
        // This list is identical to the insert path.
        Database.ExecuteNonQuery("ChangeLog", FSharpList<Tuple<string, object>>.Cons(new Tuple<string, object>("created_UTC", change_log.StampedAt.ToString("o")), FSharpList<Tuple<string, object>>.Cons(new Tuple<string, object>("cocDate", change_log.VersionName), FSharpList<Tuple<string, object>>.Cons(new Tuple<string, object>("checkSum", change_log.MajorNumber), FSharpList<Tuple<string, object>>.Cons(new Tuple<string, object>("sizeKB", change_log.MinorNumber), FSharpList<Tuple<string, object>>.Cons(new Tuple<string, object>("sql", change_log.TitleText), FSharpList<Tuple<string, object>>.Cons(new Tuple<string, object>("message", change_log.BodyText), FSharpList<Tuple<string, object>>.Cons(new Tuple<string, object>("identifier", change_log.WriterName), FSharpList<Tuple<string, object>>.Empty))))))));
        return FSharpResult<ChangeLog, string>.NewOk(change_log);
      }
      catch (Exception ex)
      {
        object obj = ex is global::System.Runtime.CompilerServices.RuntimeWrappedException ?
        ((global::System.Runtime.CompilerServices.RuntimeWrappedException)ex).WrappedException :
        ex;
        Exception ex0 = (Exception)obj;
        string t0 = "Error inserting ChangeLog to the database: " +
        ex0.Message;
        return FSharpResult<ChangeLog, string>.NewError(t0);
      }
    }

    /// <summary>
    /// Same call and result shape as InsertChangeLog, apart from its own error message prefix.
    /// </summary>
    public static FSharpResult<ChangeLog, string> ArchiveChangeLog(ChangeLog change_log)
    {
      try
      {
        // This list is identical to the insert path.
        Database.ExecuteNonQuery("ChangeLog", FSharpList<Tuple<string, object>>.Cons(new Tuple<string, object>("created_UTC", change_log.StampedAt.ToString("o")), FSharpList<Tuple<string, object>>.Cons(new Tuple<string, object>("cocDate", change_log.VersionName), FSharpList<Tuple<string, object>>.Cons(new Tuple<string, object>("checkSum", change_log.MajorNumber), FSharpList<Tuple<string, object>>.Cons(new Tuple<string, object>("sizeKB", change_log.MinorNumber), FSharpList<Tuple<string, object>>.Cons(new Tuple<string, object>("sql", change_log.TitleText), FSharpList<Tuple<string, object>>.Cons(new Tuple<string, object>("message", change_log.BodyText), FSharpList<Tuple<string, object>>.Cons(new Tuple<string, object>("identifier", change_log.WriterName), FSharpList<Tuple<string, object>>.Empty))))))));
        return FSharpResult<ChangeLog, string>.NewOk(change_log);
      }
      catch (Exception ex)
      {
        object obj = ex is global::System.Runtime.CompilerServices.RuntimeWrappedException ?
        ((global::System.Runtime.CompilerServices.RuntimeWrappedException)ex).WrappedException :
        ex;
        Exception ex0 = (Exception)obj;
        string t0 = "Error deleting ChangeLog  from the database: " +
        ex0.Message;
        return FSharpResult<ChangeLog, string>.NewError(t0);
      }
    }

    /// <summary>
    /// Only builds the table name and column values. Nothing is written until the pair is passed to
    /// Database.ExecuteNonQuery, as ExecuteOperationFour does.
    /// </summary>
    public static Tuple<string, FSharpList<Tuple<string, object>>> BuildOperationFourParams(ChangeLog change_log)
    {
      // Item1 is the table name and Item2 the seven column pairs. A new list is built on each call
      // from the ChangeLog's current property values. The integer columns hold boxed ints here,
      // not the longs that CreateChangeLogFromValues unboxes when reading.
      return new Tuple<string, FSharpList<Tuple<string, object>>>("ChangeLog", FSharpList<Tuple<string, object>>.Cons(new Tuple<string, object>("created_UTC", change_log.StampedAt.ToString("o")), FSharpList<Tuple<string, object>>.Cons(new Tuple<string, object>("cocDate", change_log.VersionName), FSharpList<Tuple<string, object>>.Cons(new Tuple<string, object>("checkSum", change_log.MajorNumber), FSharpList<Tuple<string, object>>.Cons(new Tuple<string, object>("sizeKB", change_log.MinorNumber), FSharpList<Tuple<string, object>>.Cons(new Tuple<string, object>("sql", change_log.TitleText), FSharpList<Tuple<string, object>>.Cons(new Tuple<string, object>("message", change_log.BodyText), FSharpList<Tuple<string, object>>.Cons(new Tuple<string, object>("identifier", change_log.WriterName), FSharpList<Tuple<string, object>>.Empty))))))));
    }

    /// <summary>
    /// Splits the builder's tuple and passes both parts to ExecuteNonQuery. The effect is the same
    /// call InsertChangeLog makes directly.
    /// </summary>
    public static FSharpResult<ChangeLog, string> ExecuteOperationFour(ChangeLog change_log)
    {
      try
      {
        // Building the tuple happens inside the try, so a null change_log here becomes an Error
        // result rather than an escaping exception.
        var tuple = BuildOperationFourParams(change_log);
        var name = tuple.Item1;
        var columnValuePairs = tuple.Item2;
        // Control reaches the Ok return only if this call does not throw.
        Database.ExecuteNonQuery(name, columnValuePairs);
        return FSharpResult<ChangeLog, string>.NewOk(change_log);
      }
      catch (Exception ex)
      {
        object obj = ex is global::System.Runtime.CompilerServices.RuntimeWrappedException ?
        ((global::System.Runtime.CompilerServices.RuntimeWrappedException)ex).WrappedException :
        ex;
        Exception ex0 = (Exception)obj;
        // The Error text carries the unwrapped exception's message after this prefix.
        string t0 = "Error deleting ChangeLog from the database: " +
        ex0.Message;
        return FSharpResult<ChangeLog, string>.NewError(t0);
      }
    }

    /// <summary>
    /// Same layout as the other builders. This one is internal, unlike the other builders.
    /// </summary>
    internal static Tuple<string, FSharpList<Tuple<string, object>>> BuildOperationFiveParams(ChangeLog change_log)
    {
      // Being internal, this builder is reachable only from this assembly, for example through
      // ExecuteOperationFive.
      return new Tuple<string, FSharpList<Tuple<string, object>>>("ChangeLog", FSharpList<Tuple<string, object>>.Cons(new Tuple<string, object>("created_UTC", change_log.StampedAt.ToString("o")), FSharpList<Tuple<string, object>>.Cons(new Tuple<string, object>("cocDate", change_log.VersionName), FSharpList<Tuple<string, object>>.Cons(new Tuple<string, object>("checkSum", change_log.MajorNumber), FSharpList<Tuple<string, object>>.Cons(new Tuple<string, object>("sizeKB", change_log.MinorNumber), FSharpList<Tuple<string, object>>.Cons(new Tuple<string, object>("sql", change_log.TitleText), FSharpList<Tuple<string, object>>.Cons(new Tuple<string, object>("message", change_log.BodyText), FSharpList<Tuple<string, object>>.Cons(new Tuple<string, object>("identifier", change_log.WriterName), FSharpList<Tuple<string, object>>.Empty))))))));
    }

    public static FSharpResult<ChangeLog, string> ExecuteOperationFive(ChangeLog change_log)
    {
      try
      {
        // As in ExecuteOperationFour, building the pair inside the try turns a null change_log
        // into an Error result.
        var tuple = BuildOperationFiveParams(change_log);
        var name = tuple.Item1;
        var columnValuePairs = tuple.Item2;
        // The table name and pairs from the builder go to ExecuteNonQuery unchanged.
        Database.ExecuteNonQuery(name, columnValuePairs);
        return FSharpResult<ChangeLog, string>.NewOk(change_log);
      }
      catch (Exception ex)
      {
        object obj = ex is global::System.Runtime.CompilerServices.RuntimeWrappedException ?
        ((global::System.Runtime.CompilerServices.RuntimeWrappedException)ex).WrappedException :
        ex;
        Exception ex0 = (Exception)obj;
        // Only the message of the unwrapped exception is appended to this prefix.
        string t0 = "Error updating ChangeLog to the database: " +
        ex0.Message;
        return FSharpResult<ChangeLog, string>.NewError(t0);
      }
    }

    /// <summary>
    /// Same layout. No method in this class executes it; callers pass the pair to
    /// the database themselves.
    /// </summary>
    public static Tuple<string, FSharpList<Tuple<string, object>>> BuildOperationSixParams(ChangeLog change_log)
    {
      // The result is returned without being executed. Whatever runs it must handle any database
      // failure itself, since no try/catch here wraps that call.
      return new Tuple<string, FSharpList<Tuple<string, object>>>("ChangeLog", FSharpList<Tuple<string, object>>.Cons(new Tuple<string, object>("created_UTC", change_log.StampedAt.ToString("o")), FSharpList<Tuple<string, object>>.Cons(new Tuple<string, object>("cocDate", change_log.VersionName), FSharpList<Tuple<string, object>>.Cons(new Tuple<string, object>("checkSum", change_log.MajorNumber), FSharpList<Tuple<string, object>>.Cons(new Tuple<string, object>("sizeKB", change_log.MinorNumber), FSharpList<Tuple<string, object>>.Cons(new Tuple<string, object>("sql", change_log.TitleText), FSharpList<Tuple<string, object>>.Cons(new Tuple<string, object>("message", change_log.BodyText), FSharpList<Tuple<string, object>>.Cons(new Tuple<string, object>("identifier", change_log.WriterName), FSharpList<Tuple<string, object>>.Empty))))))));
    }
  }
}
