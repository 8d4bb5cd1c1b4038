/*
 * Turns the installed-driver list into text in one of three forms: JSON, delimited text rows, or a
 * fixed-width table. Run refreshes the driver store unless it was updated within the last five
 * minutes, then reads it back and picks a formatter from the parsed arguments. Each formatter
 * takes an optional list, where None means the sync failed and the store is empty, and returns a
 * placeholder message in that case. Small function objects do the per-record and per-cell work,
 * and the table ones share one column-width array.
 */
using System;
using System.Diagnostics;
using System.Globalization;
using System.Linq;
using Argu;
using static Renvato.CommandTypes;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;
using Microsoft.FSharp.Quotations;
using Microsoft.FSharp.Reflection;
using Microsoft.FSharpLu.Json;

namespace Renvato
{
  /// <summary>
  /// Stateless module; every member is static, and the only state lives in the nested function
  /// objects.
  /// </summary>
  [CompilationMapping(SourceConstructFlags.Module)]
  public static class DriversCommand
  {
    /// <summary>
    /// Placeholder returned by the JSON and table formatters when no driver data could be produced.
    /// </summary>
    [DebuggerNonUserCode]
    public static string NoDataMessage() => ResourceDecoder.LookupString(-1293386589);

    /// <summary>
    /// Codes 0 to 4 get looked-up names; any other code falls back to its invariant-culture digits,
    /// so 7 becomes "7".
    /// </summary>
    internal static string GetStartTypeName(int startType)
    {
      switch (startType)
      {
        case 0:
          return ResourceDecoder.LookupString(-1293386543);
        case 1:
          return ResourceDecoder.LookupString(-1293386532);
        case 2:
          return ResourceDecoder.LookupString(-1293386551);
        case 3:
          return ResourceDecoder.LookupString(-1293386700);
        case 4:
          return ResourceDecoder.LookupString(-1293386719);
        default:
          return startType.ToString(null, CultureInfo.InvariantCulture);
      }
    }

    /// <summary>
    /// Same scheme as GetStartTypeName but for codes 1 to 7; 0 or a negative code prints as plain
    /// digits, such as "0".
    /// </summary>
    internal static string GetDriverStateName(int state)
    {
      switch (state)
      {
        case 1:
          return ResourceDecoder.LookupString(-1293386736);
        case 2:
          return ResourceDecoder.LookupString(-1293386750);
        case 3:
          return ResourceDecoder.LookupString(-1293386739);
        case 4:
          return ResourceDecoder.LookupString(-1293386628);
        case 5:
          return ResourceDecoder.LookupString(-1293386642);
        case 6:
          return ResourceDecoder.LookupString(-1293386657);
        case 7:
          return ResourceDecoder.LookupString(-1293386679);
        default:
          return state.ToString(null, CultureInfo.InvariantCulture);
      }
    }

    /// <summary>
    /// The C# null check works because F# represents None as null.
    /// </summary>
    internal static string SerializeDriversJson(FSharpOption<FSharpList<InstalledDriver>> drivers)
    {
      if (drivers == null) { return DriversCommand.NoDataMessage(); }
      FSharpList<InstalledDriver> driverResults = drivers.Value;
      // Each record is rebuilt by DriverNameClearer before serialization, so the JSON reflects
      // that rebuilt shape rather than the stored records.
      FSharpList<InstalledDriver> driverResultsConverted = ListModule.Map<InstalledDriver, InstalledDriver>(DriversCommand.DriverNameClearer.Instance, driverResults);
      return Compact.serialize<object>(driverResultsConverted);
    }

    /// <summary>
    /// When noHeaders is false, the header line and separator are added in front even when the body
    /// is the no-data message.
    /// </summary>
    internal static string FormatDriverText(FSharpOption<FSharpList<InstalledDriver>> drivers, bool noHeaders)
    {
      string driverResultsConverted;
      if (drivers == null)
      {
        // This no-data text comes from a different key than NoDataMessage, so the delimited output
        // has its own placeholder.
        driverResultsConverted = ResourceDecoder.LookupString(-1293385798);
      }
      else
      {
        FSharpList<InstalledDriver> driverResults = drivers.Value;
        FSharpList<string> driversString = ListModule.Map<InstalledDriver, string>(DriversCommand.DriverRecordFormatter.Instance, driverResults);
        // Rows are joined with the same looked-up separator that later divides the header from the
        // body.
        driverResultsConverted = StringModule.Concat(ResourceDecoder.LookupString(-1293250727), driversString);
      }
      string driverResultsString = driverResultsConverted;
      if (noHeaders) { return driverResultsString; }
      else { return ResourceDecoder.LookupString(-1293385827) + ResourceDecoder.LookupString(-1293250727) + driverResultsString; }
    }

    /// <summary>
    /// The table has seven columns with widths summing to 142 characters, plus whatever the joining
    /// separators and format strings add.
    /// </summary>
    internal static string FormatDriverTable(FSharpOption<FSharpList<InstalledDriver>> drivers)
    {
      if (drivers == null) { return DriversCommand.NoDataMessage(); }
      FSharpList<InstalledDriver> driverResults = drivers.Value;
      string[] columnNames = new string[]{ResourceDecoder.LookupString(-1293385882), ResourceDecoder.LookupString(-1293385875), ResourceDecoder.LookupString(-1293385920), ResourceDecoder.LookupString(-1293386062), ResourceDecoder.LookupString(-1293386052), ResourceDecoder.LookupString(-1293386071), ResourceDecoder.LookupString(-1293386082)};
      // colWidths must have the same length as columnNames, because the padders and
      // TableRowFormatter index it by column position.
      int[] colWidths = new int[]{25, 25, 12, 20, 10, 10, 40};
      string[] dashes = new string[colWidths.Length];
      for (int pos = 0; pos < dashes.Length; pos++)
      {
        // Each dash segment is the width of its column, so the separator lines up with padded
        // cells.
        dashes[pos] = StringModule.Replicate(colWidths[pos], ResourceDecoder.LookupString(-1293244178));
      }
      string dashLine = StringModule.Concat(ResourceDecoder.LookupString(-1293386097), dashes);
      string separatorLine = PrintfModule.PrintFormatToStringThen<FSharpFunc<string, string>>(new PrintfFormat<FSharpFunc<string, string>, Unit, string, string>(ResourceDecoder.LookupString(-1293385995))).Invoke(dashLine);
      // Header cells are padded but not truncated, since PadRight only lengthens a string.
      string[] headerCells = ArrayModule.MapIndexed<string, string>(new DriversCommand.ColumnPadderTwo(colWidths), columnNames);
      string headerLine = StringModule.Concat(ResourceDecoder.LookupString(-1293386424), headerCells);
      string headerString = PrintfModule.PrintFormatToStringThen<FSharpFunc<string, string>>(new PrintfFormat<FSharpFunc<string, string>, Unit, string, string>(ResourceDecoder.LookupString(-1293386570))).Invoke(headerLine);
      FSharpList<string> values = ListModule.Map<InstalledDriver, string>(new DriversCommand.TableRowFormatter(colWidths), driverResults);
      string rowsString = StringModule.Concat(ResourceDecoder.LookupString(-1293250727), values);
      // The five-slot format receives separator, header, separator, rows, separator in that order.
      FSharpFunc<string, FSharpFunc<string, FSharpFunc<string, FSharpFunc<string, FSharpFunc<string, string>>>>> pfmt6 = PrintfModule.PrintFormatToStringThen<FSharpFunc<string, FSharpFunc<string, FSharpFunc<string, FSharpFunc<string, FSharpFunc<string, string>>>>>>(new PrintfFormat<FSharpFunc<string, FSharpFunc<string, FSharpFunc<string, FSharpFunc<string, FSharpFunc<string, string>>>>>, Unit, string, string>(ResourceDecoder.LookupString(-1293386016)));
      return FSharpFunc<string, string>.InvokeFast<string, string, string, string>(pfmt6, separatorLine, headerString, separatorLine, rowsString, separatorLine);
    }

    public static string Run(ParseResults<DriversArgs> args)
    {
      // The flag case has no payload, so its presence is all that matters.
      bool forceRefresh = args.TryGetResult(DriversCommand.ArgumentCase("DriversForce"), null) != null;

      FSharpOption<DateTime> before = DriverData.LastUpdated();
      FSharpResult<Unit, string> measureDeviceResult;
      // Sync is skipped only when not forced and the last update is no older than five minutes.
      // For example, last update 10:03 and now 10:06 gives a cutoff of 10:01, so the cached data
      // is used. DateTime.Compare ignores Kind, so LastUpdated must return UTC for this window to
      // be right.
      if (!forceRefresh && before != null && DateTime.Compare(before.Value, DateTime.UtcNow.AddMinutes(-5.00)) >= 0)
      {
        measureDeviceResult = FSharpResult<Unit, string>.NewOk(null);
      }
      else { measureDeviceResult = LogSensorsCommand.SyncInstalledDrivers(); }

      // Drivers are read from the store whether or not the sync succeeded, so stale data is still
      // shown after a failed sync.
      FSharpList<InstalledDriver> driverResults = ArrayModule.ToList<InstalledDriver>(DriverData.GetInstalledDrivers());
      FSharpOption<FSharpList<InstalledDriver>> driverResultsOption;
      // None only when both the sync failed and nothing is stored; a successful sync with zero
      // drivers still yields Some of an empty list.
      if (measureDeviceResult.IsError && driverResults.IsEmpty)
      {
        driverResultsOption = null;
      }
      else { driverResultsOption = FSharpOption<FSharpList<InstalledDriver>>.Some(driverResults); }

      // With no output option, or any format other than Json or Csv, the table is produced.
      FSharpOption<OutputType> format = args.TryGetResult<OutputType>(DriversCommand.OutputArgumentCase(), null);
      if (format != null)
      {
        switch (format.Value.Tag)
        {
          case OutputType.Tags.Json:
            return DriversCommand.SerializeDriversJson(driverResultsOption);
          case OutputType.Tags.Csv:
            {
              bool noHeaders = args.TryGetResult(DriversCommand.ArgumentCase("Drivers_No_Headers"), null) != null;
              return DriversCommand.FormatDriverText(driverResultsOption, noHeaders);
            }
          default:
            return DriversCommand.FormatDriverTable(driverResultsOption);
        }
      }
      else { return DriversCommand.FormatDriverTable(driverResultsOption); }
    }

    /// <summary>
    /// Argu's TryGetResult identifies a case by a quotation, so one is built by reflection from the
    /// case name. First throws InvalidOperationException if no DriversArgs case has that name.
    /// </summary>
    private static FSharpExpr<DriversArgs> ArgumentCase(string caseName)
    {
      UnionCaseInfo unionCase = FSharpType.GetUnionCases(typeof(DriversArgs), null).First(c => c.Name == caseName);
      return FSharpExpr.Cast<DriversArgs>(FSharpExpr.NewUnionCase(unionCase, FSharpList<FSharpExpr>.Empty));
    }

    /// <summary>
    /// Cases that carry a value need a lambda quotation (fun format -&gt; DriversOutput format)
    /// instead of a bare case.
    /// </summary>
    private static FSharpExpr<FSharpFunc<OutputType, DriversArgs>> OutputArgumentCase()
    {
      UnionCaseInfo unionCase = FSharpType.GetUnionCases(typeof(DriversArgs), null).First(c => c.Name == "DriversOutput");
      FSharpVar formatVar = new FSharpVar("format", typeof(OutputType), null);
      FSharpExpr body = FSharpExpr.NewUnionCase(unionCase, FSharpList<FSharpExpr>.Cons(FSharpExpr.Var(formatVar), FSharpList<FSharpExpr>.Empty));
      return FSharpExpr.Cast<FSharpFunc<OutputType, DriversArgs>>(FSharpExpr.Lambda(formatVar, body));
    }

    /// <summary>
    /// field must not be null. If it contains any of the three looked-up markers, it is wrapped in
    /// the second marker, and each occurrence of that marker inside is replaced with another
    /// looked-up string.
    /// </summary>
    internal static string EscapeCsvField(string field)
    {
      if (field.Contains(ResourceDecoder.LookupString(-1293215996)) || field.Contains(ResourceDecoder.LookupString(-1293245038)) || field.Contains(ResourceDecoder.LookupString(-1293250727)))
      { return ResourceDecoder.LookupString(-1293245038) + field.Replace(ResourceDecoder.LookupString(-1293245038), ResourceDecoder.LookupString(-1293202801)) + ResourceDecoder.LookupString(-1293245038); }
      else { return field; }
    }

    /// <summary>
    /// Text that already fits is returned unchanged. For example, with length 30 and maxLength 25,
    /// n is 22, so the first 22 characters plus the looked-up suffix are returned. When maxLength
    /// is 3 or less, plain truncation is used instead.
    /// </summary>
    internal static string TruncateWithEllipsis(string text, int maxLength)
    {
      if (text.Length <= maxLength)
      { return text; }
      else
      {
        int n = maxLength - 3;
        if (n > 0) { return text.Substring(0, n) + ResourceDecoder.LookupString(-1293386027); }
        else { return text.Substring(0, maxLength); }
      }

    }

    /// <summary>
    /// Shared singleton that formats one driver as a delimited record through a fifteen-slot
    /// format.
    /// </summary>
    [Serializable]
    internal sealed class DriverRecordFormatter : FSharpFunc<InstalledDriver, string>
    {
      internal static readonly DriverRecordFormatter Instance = new DriverRecordFormatter();

      /// <summary>
      /// String fields go through EscapeCsvField; numeric and boolean fields are inserted directly,
      /// and the driver-package fields are left out.
      /// </summary>
      public override string Invoke(InstalledDriver driver)
      { return PrintfModule.PrintFormatToStringThen<string>(new PrintfFormat<string, Unit, string, string>(ResourceDecoder.LookupString(-1293386415), new object[]{DriversCommand.EscapeCsvField(driver.name), DriversCommand.EscapeCsvField(driver.displayName), DriversCommand.EscapeCsvField(driver.version), DriversCommand.EscapeCsvField(driver.companyName), DriversCommand.EscapeCsvField(driver.imagePath), driver.startType, driver.serviceType, DriversCommand.EscapeCsvField(driver.group), driver.status, driver.fileSize, driver.memorySizeKB, DriversCommand.EscapeCsvField(driver.modifiedTime), DriversCommand.EscapeCsvField(driver.fileDescription), DriversCommand.EscapeCsvField(driver.productName), driver.isFileMissing}, null)); }
    }

    /// <summary>
    /// Builds one table row; each value is first cut to its column width so the padding keeps the
    /// columns aligned.
    /// </summary>
    [Serializable]
    internal sealed class TableRowFormatter : FSharpFunc<InstalledDriver, string>
    {
      /// <summary>
      /// The same array instance passed to ColumnPadderTwo, so both header and rows use identical
      /// widths.
      /// </summary>
      public int[] colWidths;

      internal TableRowFormatter(int[] colWidths)
      {
        this.colWidths = colWidths;
      }

      public override string Invoke(InstalledDriver driver)
      {
        string Item;
        // Status and start type go through the name lookups before truncation, so unknown codes
        // still appear as digits.
        string[] strArray = ArrayModule.MapIndexed<string, string>(new DriversCommand.ColumnPadder(this.colWidths), new string[]{DriversCommand.TruncateWithEllipsis(driver.name, this.colWidths[0]), DriversCommand.TruncateWithEllipsis(driver.displayName, this.colWidths[1]), DriversCommand.TruncateWithEllipsis(driver.version, this.colWidths[2]), DriversCommand.TruncateWithEllipsis(driver.companyName, this.colWidths[3]), DriversCommand.TruncateWithEllipsis(DriversCommand.GetDriverStateName(driver.status), this.colWidths[4]), DriversCommand.TruncateWithEllipsis(DriversCommand.GetStartTypeName(driver.startType), this.colWidths[5]), DriversCommand.TruncateWithEllipsis(driver.imagePath, this.colWidths[6])});
        Item = StringModule.Concat(ResourceDecoder.LookupString(-1293386424), strArray);
        return PrintfModule.PrintFormatToStringThen<FSharpFunc<string, string>>(new PrintfFormat<FSharpFunc<string, string>, Unit, string, string>(ResourceDecoder.LookupString(-1293386570))).Invoke(Item);
      }
    }

    /// <summary>
    /// Pads the cell at index pos to colWidths[pos]; longer input is returned unshortened.
    /// </summary>
    [Serializable]
    internal sealed class ColumnPadder : OptimizedClosures.FSharpFunc<int, string, string>
    {
      public int[] colWidths;

      internal ColumnPadder(int[] colWidths)
      {
        this.colWidths = colWidths;
      }

      public override string Invoke(int pos, string x)
      { return x.PadRight(this.colWidths[pos]); }
    }

    /// <summary>
    /// Rebuilds a record with string.Empty as the first constructor argument and the driver's
    /// fields, from name onward, as the remaining arguments.
    /// </summary>
    [Serializable]
    internal sealed class DriverNameClearer : FSharpFunc<InstalledDriver, InstalledDriver>
    {
      internal static readonly DriverNameClearer Instance = new DriverNameClearer();

      public override InstalledDriver Invoke(InstalledDriver driver)
      { return new InstalledDriver(string.Empty, driver.name, driver.displayName, driver.version, driver.companyName, driver.imagePath, driver.startType, driver.serviceType, driver.group, driver.status, driver.fileSize, driver.memorySizeKB, driver.modifiedTime, driver.fileDescription, driver.productName, driver.isFileMissing, driver.driverDate, driver.driverInfFile, driver.driverSigner, driver.driverIsSigned, driver.driverSignatureType, driver.driverHardwareId, driver.driverDeviceInstanceId); }
    }

    /// <summary>
    /// Same padding rule as ColumnPadder; used only for header cells.
    /// </summary>
    [Serializable]
    internal sealed class ColumnPadderTwo : OptimizedClosures.FSharpFunc<int, string, string>
    {
      public int[] colWidths;

      internal ColumnPadderTwo(int[] colWidths)
      {
        this.colWidths = colWidths;
      }

      public override string Invoke(int pos, string x)
      { return x.PadRight(this.colWidths[pos]); }
    }
  }
}
