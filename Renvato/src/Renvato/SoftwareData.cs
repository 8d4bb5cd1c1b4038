/*
 * Builds InstalledSoftware records from database rows and writes, loads and prepares them through
 * Database.ExecuteNonQuery. Every command text and parameter name comes from
 * ResourceDecoder.LookupString. Row conversion goes through CreateInstalledSoftware, which two
 * singleton F# function objects wrap; DateParser is a third function object that reads one
 * optional timestamp column. InsertSoftware and InitializeDatabase report failure as an
 * FSharpResult Error, made of a looked-up prefix plus the exception message, instead of throwing.
 */
using System;
using System.Globalization;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;

namespace Renvato;

public static partial class SoftwareData
{
    /// <summary>
    /// Expects at least eight columns, in the order the InstalledSoftware constructor takes them. A
    /// shorter array, or a column that is neither DBNull nor a string, throws. That exception is
    /// rethrown as a plain Exception whose text is a looked-up prefix plus the original message,
    /// and the original is not attached as the inner exception.
    /// </summary>
    internal static InstalledSoftware CreateInstalledSoftware(object[] a)
    {
        InstalledSoftware installedSoftware;
        try
        {
            // DBNull becomes an empty string, so a missing column never yields null; any other
            // value is cast straight to string.
            string column(int index) => a[index] is DBNull ? String.Empty : (string)a[index];
            installedSoftware = new InstalledSoftware
            (
                column(0),
                column(1),
                column(2),
                column(3),
                column(4),
                column(5),
                column(6),
                column(7)
            );
        }
        catch (Exception exception)
        {
            string str = String.Concat(ResourceDecoder.LookupString(-1293289069), exception.Message);
            throw new Exception(str);
        }
        return installedSoftware;
    }

    /// <summary>
    /// Binds the eight fields, hash through username, as named parameters, so the statement text
    /// must use the same names. On success the same instance is returned in Ok.
    /// </summary>
    public static FSharpResult<InstalledSoftware, string> InsertSoftware(InstalledSoftware w)
    {
        FSharpResult<InstalledSoftware, string> fSharpResult;
        try
        {
            Database.ExecuteNonQuery
            (
                ResourceDecoder.LookupString(-1293289130),
                ListModule.OfArray(new[]
                {
                    new Tuple<string, object>(ResourceDecoder.LookupString(-1293168127), w.hash),
                    new Tuple<string, object>(ResourceDecoder.LookupString(-1293167569), w.name),
                    new Tuple<string, object>(ResourceDecoder.LookupString(-1293386795), w.version),
                    new Tuple<string, object>(ResourceDecoder.LookupString(-1293326759), w.publisher),
                    new Tuple<string, object>(ResourceDecoder.LookupString(-1293289348), w.installDate),
                    new Tuple<string, object>(ResourceDecoder.LookupString(-1293289389), w.installPath),
                    new Tuple<string, object>(ResourceDecoder.LookupString(-1293245765), w.source),
                    new Tuple<string, object>(ResourceDecoder.LookupString(-1293289402), w.username)
                })
            );
            fSharpResult = FSharpResult<InstalledSoftware, string>.NewOk(w);
        }
        catch (Exception exception2)
        {
            Exception exception = exception2;
            // Any exception from the command becomes an Error string here instead of reaching the
            // caller.
            fSharpResult = FSharpResult<InstalledSoftware, string>.NewError(String.Concat(ResourceDecoder.LookupString(-1293288522), exception.Message));
        }
        return fSharpResult;
    }

    /// <summary>
    /// Looks the record up through LoadSoftware, then runs a second statement keyed only by the
    /// loaded record's hash.
    /// </summary>
    public static FSharpResult<InstalledSoftware, string> FetchSoftware(string w)
    {
        FSharpResult<InstalledSoftware, string> fSharpResult = SoftwareData.LoadSoftware(w);
        // Tag 1 is the Error case of FSharpResult; its text is copied unchanged into a new Error
        // value.
        if (fSharpResult.Tag == 1)
        {
            fSharpResult = FSharpResult<InstalledSoftware, string>.NewError(fSharpResult.ErrorValue);
        }
        else
        {
            InstalledSoftware resultValue = fSharpResult.ResultValue;
            // This call is outside any try block, so an exception from it reaches the caller
            // rather than becoming an Error.
            Database.ExecuteNonQuery
            (
                ResourceDecoder.LookupString(-1293288554),
                FSharpList<Tuple<string, object>>.Cons
                (
                    new Tuple<string, object>(ResourceDecoder.LookupString(-1293168127), resultValue.hash),
                    FSharpList<Tuple<string, object>>.Empty
                )
            );
            fSharpResult = FSharpResult<InstalledSoftware, string>.NewOk(resultValue);
        }
        return fSharpResult;
    }

    public static FSharpResult<Unit, string> InitializeDatabase()
    {
        FSharpResult<Unit, string> fSharpResult;
        try
        {
            Database.ExecuteNonQuery(ResourceDecoder.LookupString(-1293288658), FSharpList<Tuple<string, object>>.Empty);
            // F# represents Unit as null, so Ok(null) is the successful unit result.
            fSharpResult = FSharpResult<Unit, string>.NewOk(null);
        }
        catch (Exception exception2)
        {
            Exception exception = exception2;
            fSharpResult = FSharpResult<Unit, string>.NewError(String.Concat(ResourceDecoder.LookupString(-1293288593), exception.Message));
        }
        return fSharpResult;
    }

    /// <summary>
    /// Wraps CreateInstalledSoftware as an F# function; the shared Instance means no new function
    /// object is allocated per use.
    /// </summary>
    [Serializable]
    internal sealed class SoftwareRowMapper : FSharpFunc<object[], InstalledSoftware>
    {
        [System.Diagnostics.DebuggerNonUserCode]
        internal SoftwareRowMapper()
        {
        }

        internal static readonly SoftwareData.SoftwareRowMapper Instance = new SoftwareData.SoftwareRowMapper
        ();

        public override InstalledSoftware Invoke(object[] a)
        {
            return SoftwareData.CreateInstalledSoftware(a);
        }
    }

    /// <summary>
    /// Reads only column 0 and gives None, which is a null FSharpOption, for DBNull.
    /// </summary>
    [Serializable]
    internal sealed class DateParser : FSharpFunc<object[], FSharpOption<DateTime>>
    {
        [System.Diagnostics.DebuggerNonUserCode]
        internal DateParser()
        {
        }

        internal static readonly SoftwareData.DateParser Instance = new SoftwareData.DateParser
        ();

        public override FSharpOption<DateTime> Invoke(object[] a)
        {
            object item = a[0];
            FSharpOption<DateTime> fSharpOption;
            if (item is DBNull)
            {
                fSharpOption = null;
            }
            else
            {
                string str = (string)a[0];
                // AssumeUniversal reads text without an offset as UTC, and AdjustToUniversal
                // converts text that has an offset, so the result has Kind Utc: 12:00 with a
                // +02:00 offset comes back as 10:00. Text that cannot be parsed throws
                // FormatException, which is not caught here.
                fSharpOption = FSharpOption<DateTime>.Some
                (
                    DateTime.Parse
                    (
                        str,
                        CultureInfo.InvariantCulture,
                        DateTimeStyles.AssumeUniversal | DateTimeStyles.AdjustToUniversal
                    )
                );
            }
            return fSharpOption;
        }
    }

    /// <summary>
    /// Behaves exactly like SoftwareRowMapper: it hands each row to CreateInstalledSoftware.
    /// </summary>
    [Serializable]
    internal sealed class SoftwareRowReader : FSharpFunc<object[], InstalledSoftware>
    {
        [System.Diagnostics.DebuggerNonUserCode]
        internal SoftwareRowReader()
        {
        }

        internal static readonly SoftwareData.SoftwareRowReader Instance = new SoftwareData.SoftwareRowReader
        ();

        public override InstalledSoftware Invoke(object[] a)
        {
            return SoftwareData.CreateInstalledSoftware(a);
        }
    }
}
