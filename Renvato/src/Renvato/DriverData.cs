/*
 * Turns rows of the drivers table into InstalledDriver values and writes those values back as
 * rows. On reads, Database.Query returns object[] rows, and the FSharpFunc mapper singletons pass
 * each row to CreateInstalledDriver. On writes, the code builds lists of name/value tuples for
 * Database.ExecuteNonQuery or Database.Execute. Most SQL text, parameter names and error prefixes
 * come from ResourceDecoder.LookupString, though FindDriver, GetInstalledDrivers and LastUpdated
 * hold their SQL inline. Errors in saving and in the startup command are caught into Error
 * results, while errors during reads propagate as exceptions.
 */
using System;
using System.Globalization;
using System.Diagnostics;
using Microsoft.FSharp.Core;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Control;
namespace Renvato
{
/// <summary>Reads and writes the installed-driver rows of the local database.</summary>
public static partial class DriverData
{
  /// <summary>
  /// Builds an InstalledDriver from one row in the column order that TrySaveDriver writes. Every
  /// conversion runs inside one try, so any bad cell or short row makes the whole row fail with a
  /// single exception.
  /// </summary>
  internal static InstalledDriver CreateInstalledDriver(object[] row)
  {
    InstalledDriver driver;
    string message;
    try
    {
      // Columns 0 to 15 are read with no length check, so a row with fewer than 16 values throws
      // IndexOutOfRangeException, which the catch below rethrows. A DBNull cell becomes an empty
      // string, zero or false instead of failing.
      string hash = row[0] is System.DBNull ? string.Empty : (string)row[0];
      string field1 = row[1] is System.DBNull ? string.Empty : (string)row[1];
      string displayName = row[2] is System.DBNull ? string.Empty : (string)row[2];
      string field3 = row[3] is System.DBNull ? string.Empty : (string)row[3];
      string field4 = row[4] is System.DBNull ? string.Empty : (string)row[4];
      string field5 = row[5] is System.DBNull ? string.Empty : (string)row[5];
      // The cell must hold a boxed long. A boxed int or a string fails this unboxing cast with
      // InvalidCastException before the narrowing to int happens.
      int number6 = row[6] is System.DBNull ? 0 : (int)(long)row[6];
      int number7 = row[7] is System.DBNull ? 0 : (int)(long)row[7];
      string field8 = row[8] is System.DBNull ? string.Empty : (string)row[8];
      int status = row[9] is System.DBNull ? 0 : (int)(long)row[9];
      long number10 = row[10] is System.DBNull ? 0L : (long)row[10];
      long number11 = row[11] is System.DBNull ? 0L : (long)row[11];
      string field12 = row[12] is System.DBNull ? string.Empty : (string)row[12];
      string fileDescription = row[13] is System.DBNull ? string.Empty : (string)row[13];
      string field14 = row[14] is System.DBNull ? string.Empty : (string)row[14];
      // The flag is stored as an integer. Any nonzero value reads as true, so both 1 and 2 give
      // isFileMissing = true.
      bool isFileMissing = row[15] is System.DBNull ? false : (long)row[15] != 0L;
      // Columns 16 and up are optional. A row of exactly 16 values still maps, and every trailing
      // field gets an empty string, or None for the signed flag.
      string field16 = row.Length > 16 && !(row[16] is System.DBNull) ? (string)row[16] : string.Empty;
      string field17 = row.Length > 17 && !(row[17] is System.DBNull) ? (string)row[17] : string.Empty;
      string field18 = row.Length > 18 && !(row[18] is System.DBNull) ? (string)row[18] : string.Empty;
      // For an F# option, null is None, so a missing or DBNull cell stays distinct from a stored
      // 0, which gives Some false. This mirrors the DBNull that TrySaveDriver writes for None.
      Microsoft.FSharp.Core.FSharpOption<bool> flag19 = row.Length > 19 && !(row[19] is System.DBNull)
        ? Microsoft.FSharp.Core.FSharpOption<bool>.Some((long)row[19] != 0L)
        : null;
      string hardwareId = row.Length > 20 && !(row[20] is System.DBNull) ? (string)row[20] : string.Empty;
      string deviceInstanceId = row.Length > 21 && !(row[21] is System.DBNull) ? (string)row[21] : string.Empty;
      string signatureType = row.Length > 22 && !(row[22] is System.DBNull) ? (string)row[22] : string.Empty;
      // Argument order here differs from column order: signatureType (column 22) comes before
      // hardwareId (column 20) and deviceInstanceId (column 21). Any edit must keep the
      // constructor's parameter order rather than the column order.
      driver = new InstalledDriver(hash, field1, displayName, field3, field4, field5, number6, number7, field8, status, number10, number11, field12, fileDescription, field14, isFileMissing, field16, field17, field18, flag19, signatureType, hardwareId, deviceInstanceId);
    }
    catch (System.Exception e)
    {
      // The new exception carries only the looked-up prefix plus e.Message. The original exception
      // type and stack trace are not attached as an inner exception.
      message = ResourceDecoder.LookupString(-1293388027) + e.Message;
      throw new System.Exception(message);
    }
    return driver;
  }
  /// <summary>
  /// Returns one fixed looked-up string and takes no input.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  internal static string GetDecodedText()
  {
    return ResourceDecoder.LookupString(-1293387930);
  }
  /// <summary>
  /// Writes every field of driver as one statement. It returns the same driver in Ok, or an Error
  /// whose text is a looked-up prefix plus the exception message.
  /// </summary>
  public static Microsoft.FSharp.Core.FSharpResult<InstalledDriver, string> TrySaveDriver(InstalledDriver driver)
  {
    Microsoft.FSharp.Core.FSharpResult<InstalledDriver, string> result;
    try
    {
      object flagValue;
      // The signed flag is turned into 1, 0 or DBNull, so that CreateInstalledDriver can read back
      // Some true, Some false or None.
      Microsoft.FSharp.Core.FSharpOption<bool> flag = driver.driverIsSigned;
      if (flag != null)
      {
        flagValue = flag.Value ? 1 : 0;
      }
      else
      {
        flagValue = System.DBNull.Value;
      }
      string sql = ResourceDecoder.LookupString(-1293387483);
      string missingKey = ResourceDecoder.LookupString(-1293387105);
      // Booleans go in as 1 or 0, matching the nonzero test CreateInstalledDriver uses when
      // reading column 15.
      object missingValue = driver.isFileMissing ? 1 : 0;
      // The tuples pair each looked-up parameter name with a field, in the same order as the
      // columns CreateInstalledDriver reads. Adding a field means changing this list, the SQL text
      // and the row mapping together.
      Microsoft.FSharp.Collections.FSharpList<System.Tuple<string, object>> parameters = Microsoft.FSharp.Collections.ListModule.OfArray(new System.Tuple<string, object>[]
      {
        new System.Tuple<string, object>(ResourceDecoder.LookupString(-1293168127), driver.hash),
        new System.Tuple<string, object>(ResourceDecoder.LookupString(-1293167569), driver.name),
        new System.Tuple<string, object>(ResourceDecoder.LookupString(-1293243159), driver.displayName),
        new System.Tuple<string, object>(ResourceDecoder.LookupString(-1293386795), driver.version),
        new System.Tuple<string, object>(ResourceDecoder.LookupString(-1293386812), driver.companyName),
        new System.Tuple<string, object>(ResourceDecoder.LookupString(-1293386949), driver.imagePath),
        new System.Tuple<string, object>(ResourceDecoder.LookupString(-1293386968), driver.startType),
        new System.Tuple<string, object>(ResourceDecoder.LookupString(-1293386983), driver.serviceType),
        new System.Tuple<string, object>(ResourceDecoder.LookupString(-1293386996), driver.group),
        new System.Tuple<string, object>(ResourceDecoder.LookupString(-1293183870), driver.status),
        new System.Tuple<string, object>(ResourceDecoder.LookupString(-1293386887), driver.fileSize),
        new System.Tuple<string, object>(ResourceDecoder.LookupString(-1293386903), driver.memorySizeKB),
        new System.Tuple<string, object>(ResourceDecoder.LookupString(-1293386915), driver.modifiedTime),
        new System.Tuple<string, object>(ResourceDecoder.LookupString(-1293387087), driver.fileDescription),
        new System.Tuple<string, object>(ResourceDecoder.LookupString(-1293387096), driver.productName),
        new System.Tuple<string, object>(missingKey, missingValue),
        new System.Tuple<string, object>(ResourceDecoder.LookupString(-1293387024), driver.driverDate),
        new System.Tuple<string, object>(ResourceDecoder.LookupString(-1293387034), driver.driverInfFile),
        new System.Tuple<string, object>(ResourceDecoder.LookupString(-1293387045), driver.driverSigner),
        new System.Tuple<string, object>(ResourceDecoder.LookupString(-1293387057), flagValue),
        new System.Tuple<string, object>(ResourceDecoder.LookupString(-1293387231), driver.driverHardwareId),
        new System.Tuple<string, object>(ResourceDecoder.LookupString(-1293387239), driver.driverDeviceInstanceId),
        new System.Tuple<string, object>(ResourceDecoder.LookupString(-1293387141), driver.driverSignatureType)
      });
      // Any failure here, including a mismatch between the SQL and these names, is caught below
      // and becomes an Error instead of a throw.
      Database.ExecuteNonQuery(sql, parameters);
      result = Microsoft.FSharp.Core.FSharpResult<InstalledDriver, string>.NewOk(driver);
    }
    catch (System.Exception e)
    {
      result = Microsoft.FSharp.Core.FSharpResult<InstalledDriver, string>.NewError(ResourceDecoder.LookupString(-1293387178) + e.Message);
    }
    return result;
  }
  /// <summary>
  /// The driver row whose hash is key (written from LoadDriver, its caller); no row is an Error.
  /// </summary>
  internal static Microsoft.FSharp.Core.FSharpResult<InstalledDriver, string> FindDriver(string key)
  {
    // The hash is passed as a parameter rather than spliced into the SQL text. If several rows
    // share a hash, only the first row returned is used.
    Microsoft.FSharp.Collections.FSharpList<object[]> rows = Database.Query<object[]>("SELECT * FROM drivers WHERE hash = $hash", Microsoft.FSharp.Collections.FSharpList<System.Tuple<string, object>>.Cons(new System.Tuple<string, object>("$hash", key), Microsoft.FSharp.Collections.FSharpList<System.Tuple<string, object>>.Empty));
    if (rows.IsEmpty)
    {
      // The Error payload is the key itself, with no message text added.
      return Microsoft.FSharp.Core.FSharpResult<InstalledDriver, string>.NewError(key);
    }
    // A row that cannot be mapped throws out of this method rather than becoming an Error.
    return Microsoft.FSharp.Core.FSharpResult<InstalledDriver, string>.NewOk(DriverData.DriverRowMapperSecond.Instance.Invoke(rows.Head));
  }
  /// <summary>
  /// Every stored driver (written from its callers, DriversCommand and Ingest).
  /// </summary>
  public static InstalledDriver[] GetInstalledDrivers()
  {
    // One malformed row makes the whole call throw. An empty table gives an empty array.
    return Microsoft.FSharp.Collections.ArrayModule.OfList(Microsoft.FSharp.Collections.ListModule.Map(DriverData.DriverRowMapper.Instance, Database.Query<object[]>("SELECT * FROM drivers", Microsoft.FSharp.Collections.FSharpList<System.Tuple<string, object>>.Empty)));
  }
  /// <summary>
  /// When the stored drivers were last written; None while none are stored.
  /// </summary>
  public static Microsoft.FSharp.Core.FSharpOption<System.DateTime> LastUpdated()
  {
    // A MAX aggregate with no GROUP BY returns one row even on an empty table, so the no-drivers
    // case usually arrives as a single NULL cell, which the mapper turns into None.
    Microsoft.FSharp.Collections.FSharpList<object[]> rows = Database.Query<object[]>("SELECT MAX(updatedAt) FROM drivers", Microsoft.FSharp.Collections.FSharpList<System.Tuple<string, object>>.Empty);
    return rows.IsEmpty ? null : DriverData.NullableDateMapper.Instance.Invoke(rows.Head);
  }
  public static Microsoft.FSharp.Core.FSharpResult<InstalledDriver, string> LoadDriver(string key)
  {
    Microsoft.FSharp.Core.FSharpResult<InstalledDriver, string> found = DriverData.FindDriver(key);
    if (!found.IsError)
    {
      // Runs only after FindDriver succeeded. An Error from FindDriver passes through unchanged
      // and runs no statement.
      InstalledDriver driver = found.ResultValue;
      // The parameter name comes from the same lookup as the hash entry in TrySaveDriver.
      Microsoft.FSharp.Collections.FSharpList<System.Tuple<string, object>> parameters = Microsoft.FSharp.Collections.FSharpList<System.Tuple<string, object>>.Cons(new System.Tuple<string, object>(ResourceDecoder.LookupString(-1293168127), driver.hash), Microsoft.FSharp.Collections.FSharpList<System.Tuple<string, object>>.Empty);
      // Exceptions from this statement are not caught, so they propagate to the caller.
      Database.Execute(ResourceDecoder.LookupString(-1293386320), parameters);
      // The returned driver is the row as read before the statement ran, so changes that statement
      // makes to the row are not reflected here.
      return Microsoft.FSharp.Core.FSharpResult<InstalledDriver, string>.NewOk(driver);
    }
    return Microsoft.FSharp.Core.FSharpResult<InstalledDriver, string>.NewError(found.ErrorValue);
  }
  public static Microsoft.FSharp.Core.FSharpResult<Microsoft.FSharp.Core.Unit, string> TryRunStartupCommand()
  {
    Microsoft.FSharp.Core.FSharpResult<Microsoft.FSharp.Core.Unit, string> result;
    try
    {
      // Runs one looked-up statement with no parameters and converts any exception into an Error.
      string sql = ResourceDecoder.LookupString(-1293386294);
      Database.ExecuteNonQuery(sql, Microsoft.FSharp.Collections.FSharpList<System.Tuple<string, object>>.Empty);
      // F# represents unit as null, so Ok null is Ok ().
      result = Microsoft.FSharp.Core.FSharpResult<Microsoft.FSharp.Core.Unit, string>.NewOk(null);
    }
    catch (System.Exception e)
    {
      result = Microsoft.FSharp.Core.FSharpResult<Microsoft.FSharp.Core.Unit, string>.NewError(ResourceDecoder.LookupString(-1293386486) + e.Message);
    }
    return result;
  }
  /// <summary>
  /// Wraps CreateInstalledDriver as an FSharpFunc so it can be passed to ListModule.Map. It is
  /// stateless, so the single Instance is shared by every caller.
  /// </summary>
  [Serializable]
  internal sealed class DriverRowMapper : Microsoft.FSharp.Core.FSharpFunc<object[], InstalledDriver>
  {
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    internal DriverRowMapper()
    {
    }
    internal static readonly DriverData.DriverRowMapper Instance = new DriverData.DriverRowMapper();
    public override InstalledDriver Invoke(object[] row)
    {
      return DriverData.CreateInstalledDriver(row);
    }
  }
  /// <summary>
  /// Has the same body as DriverRowMapper and is the mapper FindDriver uses for its single row.
  /// </summary>
  [Serializable]
  internal sealed class DriverRowMapperSecond : Microsoft.FSharp.Core.FSharpFunc<object[], InstalledDriver>
  {
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    internal DriverRowMapperSecond()
    {
    }
    internal static readonly DriverData.DriverRowMapperSecond Instance = new DriverData.DriverRowMapperSecond();
    public override InstalledDriver Invoke(object[] row)
    {
      return DriverData.CreateInstalledDriver(row);
    }
  }
  /// <summary>
  /// Maps the one-cell MAX(updatedAt) row to an optional timestamp.
  /// </summary>
  [Serializable]
  internal sealed class NullableDateMapper : Microsoft.FSharp.Core.FSharpFunc<object[], Microsoft.FSharp.Core.FSharpOption<System.DateTime>>
  {
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    internal NullableDateMapper()
    {
    }
    internal static readonly DriverData.NullableDateMapper Instance = new DriverData.NullableDateMapper();
    public override Microsoft.FSharp.Core.FSharpOption<System.DateTime> Invoke(object[] row)
    {
      object value = row[0];
      // DBNull, which is what MAX returns when there are no rows, becomes None.
      if (value is System.DBNull)
      {
        return null;
      }
      // The cell must be text. A non-string value fails this cast with InvalidCastException.
      string text = (string)row[0];
      // AssumeUniversal treats text without an offset as UTC, and AdjustToUniversal converts text
      // with an offset, so a value ending in +02:00 comes back two hours earlier with Kind Utc.
      // Unparsable text throws FormatException.
      return Microsoft.FSharp.Core.FSharpOption<System.DateTime>.Some(System.DateTime.Parse(text, CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.AdjustToUniversal | System.Globalization.DateTimeStyles.AssumeUniversal));
    }
  }
}
}
