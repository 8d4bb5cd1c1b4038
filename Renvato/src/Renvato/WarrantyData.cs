/*
 * Maps warranty and entitlement database rows to and from the API record types, converting DBNull
 * and F# options at the boundary. The read helpers turn positional object arrays into
 * DeviceWarranty and WarrantyEntitlement values. A device row is read with an empty entitlement
 * list, which DeviceWarrantyCopier then fills by loading entitlements by warranty id. Saving
 * flattens one warranty and its entitlements into table-name and column-value tuples and passes
 * them to Database.executeMany in one call. SaveDeviceWarranty and ResetWarrantyData catch
 * exceptions and return them as Result errors, whose text is a fixed marker line followed by the
 * exception message.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;

namespace Renvato;

using static Renvato.ApiTypes;

public static partial class WarrantyData
{
  // ── Helpers ───────────────────────────────────────────────────

  internal static FSharpOption<string> ToOptionalString(object a) =>
    a is DBNull ? null : (string)a != null ? FSharpOption<string>.Some((string)a) : null;

  /// <summary>
  /// Narrows a numeric cell to an int option. DBNull becomes None, a long is cast to int, an int is
  /// kept, and any other value goes through Convert.ToInt32, which throws if it cannot convert.
  /// </summary>
  internal static FSharpOption<int> ToOptionalInt(object a)
  {
    if (a is DBNull) return null;
    if (a is long l) return FSharpOption<int>.Some((int)l);
    if (a is int i) return FSharpOption<int>.Some(i);
    return FSharpOption<int>.Some(Convert.ToInt32(a));
  }

  /// <summary>
  /// Uses the same scheme for decimals: a double goes through Convert.ToDecimal, a decimal is kept,
  /// and other types use Convert.ToDecimal, which throws on values that don't convert.
  /// </summary>
  internal static FSharpOption<decimal> ToOptionalDecimal(object a)
  {
    if (a is DBNull) return null;
    if (a is double d) return FSharpOption<decimal>.Some(Convert.ToDecimal(d));
    if (a is decimal dec) return FSharpOption<decimal>.Some(dec);
    return FSharpOption<decimal>.Some(Convert.ToDecimal(a));
  }

  /// <summary>
  /// Serves required text columns. DBNull gives an empty string, but a non-string cell throws
  /// InvalidCastException, which the callers' catch blocks rewrap.
  /// </summary>
  internal static string ToStringOrEmpty(object a) => a is DBNull ? string.Empty : (string)a;

  /// <summary>
  /// Reverses the option wrapping for query parameters. None, which F# represents as null, becomes
  /// null, and Some x becomes x boxed.
  /// </summary>
  internal static object OptionToObject<T>(FSharpOption<T> b) => b == null ? null : b.Value;

  // ── Mapping helpers ───────────────────────────────────────────

  internal static WarrantyEntitlement ReadWarrantyEntitlement(object[] a)
  {
    // Reads columns 0 and 2 through 12; column 1 is not read. Any cast or conversion error is
    // rethrown as a plain Exception whose message is a fixed marker line plus the original
    // message, so only the message survives.
    try
    {
      return new WarrantyEntitlement(
        ToStringOrEmpty(a[0]),
        ToStringOrEmpty(a[2]),
        ToOptionalString(a[3]),
        ToOptionalString(a[4]),
        ToOptionalString(a[5]),
        ToOptionalString(a[6]),
        ToOptionalString(a[7]),
        ToOptionalString(a[8]),
        ToOptionalInt(a[9]),
        ToOptionalDecimal(a[10]),
        ToOptionalString(a[11]),
        ToOptionalString(a[12]));
    }
    catch (Exception ex)
    {
      var msg = "jjk\n" + ex.Message;
      throw new Exception(msg);
    }
  }

  internal static DeviceWarranty ReadDeviceWarranty(object[] a)
  {
    try
    {
      // Column 8 may arrive as text, a DateTime or another type. A DateTime is rendered in
      // round-trip ISO 8601 form ("o"), DBNull becomes an empty string, and anything else goes
      // through ToString.
      var checkedRaw = a[8];
      var checkedStr = checkedRaw is DBNull ? string.Empty : checkedRaw is string s ? s : checkedRaw is DateTime dt ? dt.ToString("o") : checkedRaw.ToString();

      // Entitlements start empty here, and DeviceWarrantyCopier replaces them. Column 7 feeds
      // unavailableText, and the normalized column 8 is passed last as updateTime.
      return new DeviceWarranty(
        ToStringOrEmpty(a[0]),
        ToStringOrEmpty(a[1]),
        ToOptionalString(a[2]),
        ToOptionalString(a[3]),
        ToOptionalString(a[4]),
        ToOptionalString(a[5]),
        ToStringOrEmpty(a[6]),
        Array.Empty<WarrantyEntitlement>(),
        ToOptionalString(a[7]),
        checkedStr);
    }
    catch (Exception ex)
    {
      var msg = "jjo\n" + ex.Message;
      throw new Exception(msg);
    }
  }

  public static FSharpResult<DeviceWarranty, string> SaveDeviceWarranty(DeviceWarranty a)
  {
    try
    {
      // Column names pair with record fields by their position in this list, not by matching
      // names. checkedAt is always stamped with the current UTC time rather than a.updateTime.
      var fields = ListModule.OfSeq(new List<Tuple<string, object>>
      {
        new Tuple<string, object>("serialNumber", a.warrantyId),
        new Tuple<string, object>("source", a.sourceName),
        new Tuple<string, object>("warrantyStatus", OptionToObject(a.sourceVersionText)),
        new Tuple<string, object>("assetType", OptionToObject(a.deviceIdentifierText)),
        new Tuple<string, object>("releaseDateIso", OptionToObject(a.productFamilyName)),
        new Tuple<string, object>("contractNumber", OptionToObject(a.lastRefreshedText)),
        new Tuple<string, object>("rawJson", a.collectionTime),
        new Tuple<string, object>("productLine", OptionToObject(a.unavailableText)),
        new Tuple<string, object>("checkedAt", DateTime.UtcNow.ToString("o"))
      });
      var warrantyRow = new Tuple<string, FSharpList<Tuple<string, object>>>("warranties", fields);
      var entitlementRows = ListModule.Map(new EntitlementRecordMapper(a), ArrayModule.ToList(a.entitlementList));
      // The batch is ordered: a warranties entry with no fields, then the warranty row, then one
      // entitlements row per entitlement in array order.
      Database.executeMany(FSharpList<Tuple<string, FSharpList<Tuple<string, object>>>>.Cons(
        new Tuple<string, FSharpList<Tuple<string, object>>>("warranties", FSharpList<Tuple<string, object>>.Empty),
        FSharpList<Tuple<string, FSharpList<Tuple<string, object>>>>.Cons(warrantyRow, entitlementRows)));
      // Returns the input record unchanged, so its updateTime does not reflect the checkedAt value
      // just written.
      return FSharpResult<DeviceWarranty, string>.NewOk(a);
    }
    catch (Exception ex)
    {
      return FSharpResult<DeviceWarranty, string>.NewError("jju\n" + ex.Message);
    }
  }

  public static FSharpResult<DeviceWarranty, string> LoadDeviceWarranty(string a)
  {
    var fetchResult = QueryDeviceWarranty(a);
    // Tag 1 is the Error case of an F# Result, and its message is passed through unchanged.
    if (fetchResult.Tag == 1)
    {
      return FSharpResult<DeviceWarranty, string>.NewError(fetchResult.ErrorValue);
    }
    else
    {
      var warranty = fetchResult.ResultValue;
      // Runs only after a successful query, with the serial number as the single parameter. This
      // call is outside any try block, so its exceptions propagate to the caller.
      Database.Execute("warranties", FSharpList<Tuple<string, object>>.Cons(new Tuple<string, object>("serialNumber", a), FSharpList<Tuple<string, object>>.Empty));
      return FSharpResult<DeviceWarranty, string>.NewOk(warranty);
    }
  }

  public static FSharpResult<Unit, string> ResetWarrantyData()
  {
    try
    {
      // Entitlements are processed before warranties. If the first call throws, the second is
      // skipped and the error is returned. Ok carries null, the runtime form of F# unit.
      Database.ExecuteNonQuery("entitlements", FSharpList<Tuple<string, object>>.Empty);
      Database.ExecuteNonQuery("warranties", FSharpList<Tuple<string, object>>.Empty);
      return FSharpResult<Unit, string>.NewOk(null);
    }
    catch (Exception ex)
    {
      return FSharpResult<Unit, string>.NewError("jjy\n" + ex.Message);
    }
  }

  /// <summary>
  /// F# function object that completes a warranty read by the row readers. It copies every field
  /// and swaps the entitlement list for LoadEntitlements(warrantyId).
  /// </summary>
  internal sealed class DeviceWarrantyCopier : FSharpFunc<DeviceWarranty, DeviceWarranty>
  {
    internal static readonly DeviceWarrantyCopier Instance = new DeviceWarrantyCopier();

    internal DeviceWarrantyCopier()
    {
    }

    public override DeviceWarranty Invoke(DeviceWarranty a) =>
      new DeviceWarranty(a.warrantyId, a.sourceName, a.sourceVersionText, a.deviceIdentifierText, a.productFamilyName, a.lastRefreshedText, a.collectionTime, LoadEntitlements(a.warrantyId), a.unavailableText, a.updateTime);
  }

  internal sealed class DeviceWarrantyFromRow : FSharpFunc<object[], DeviceWarranty>
  {
    internal static readonly DeviceWarrantyFromRow Instance = new DeviceWarrantyFromRow();

    internal DeviceWarrantyFromRow()
    {
    }

    public override DeviceWarranty Invoke(object[] a) => ReadDeviceWarranty(a);
  }

  /// <summary>
  /// Closure over the parent warranty, used with ListModule.Map to turn each entitlement into an
  /// entitlements row linked to its parent by warrantySerialNumber.
  /// </summary>
  internal sealed class EntitlementRecordMapper : FSharpFunc<WarrantyEntitlement, Tuple<string, FSharpList<Tuple<string, object>>>>
  {
    public DeviceWarranty warranty;

    internal EntitlementRecordMapper(DeviceWarranty a)
    {
      warranty = a;
    }

    /// <summary>
    /// Price is converted from decimal to double, or null when absent. The other optional fields
    /// are unwrapped with OptionToObject.
    /// </summary>
    public override Tuple<string, FSharpList<Tuple<string, object>>> Invoke(WarrantyEntitlement a) =>
      new Tuple<string, FSharpList<Tuple<string, object>>>("entitlements", ListModule.OfSeq(new List<Tuple<string, object>>
      {
        new Tuple<string, object>("serialNumber", a.id),
        new Tuple<string, object>("warrantySerialNumber", warranty.warrantyId),
        new Tuple<string, object>("entitlementType", a.kind),
        new Tuple<string, object>("entitlementState", OptionToObject(a.name)),
        new Tuple<string, object>("startDateIso", OptionToObject(a.provider)),
        new Tuple<string, object>("endDateIso", OptionToObject(a.sku)),
        new Tuple<string, object>("warrantyProductLine", OptionToObject(a.service_level)),
        new Tuple<string, object>("warrantyStatus", OptionToObject(a.start_date)),
        new Tuple<string, object>("coverageDescription", OptionToObject(a.end_date)),
        new Tuple<string, object>("remainingCoverageDays", OptionToObject(a.duration_days)),
        new Tuple<string, object>("usedPercent", a.price == null ? null : Convert.ToDouble(a.price.Value)),
        new Tuple<string, object>("brandName", OptionToObject(a.currency)),
        new Tuple<string, object>("fhbType", OptionToObject(a.raw_attrs))
      }));
  }

  /// <summary>
  /// Wraps ReadWarrantyEntitlement so it can be passed where an F# function over a row is expected.
  /// </summary>
  internal sealed class EntitlementFromRow : FSharpFunc<object[], WarrantyEntitlement>
  {
    internal static readonly EntitlementFromRow Instance = new EntitlementFromRow();

    internal EntitlementFromRow()
    {
    }

    public override WarrantyEntitlement Invoke(object[] a) => ReadWarrantyEntitlement(a);
  }

  /// <summary>
  /// Maps rows the same way as DeviceWarrantyFromRow, since both delegate to ReadDeviceWarranty.
  /// </summary>
  internal sealed class DeviceWarrantyFromValues : FSharpFunc<object[], DeviceWarranty>
  {
    internal static readonly DeviceWarrantyFromValues Instance = new DeviceWarrantyFromValues();

    internal DeviceWarrantyFromValues()
    {
    }

    public override DeviceWarranty Invoke(object[] a) => ReadDeviceWarranty(a);
  }

  internal sealed class DateFromRow : FSharpFunc<object[], FSharpOption<DateTime>>
  {
    internal static readonly DateFromRow Instance = new DateFromRow();

    internal DateFromRow()
    {
    }

    /// <summary>
    /// Reads column 0 as text. A value without an offset is taken as UTC, and one with an offset is
    /// converted, so 10:00+02:00 becomes 08:00 with Kind Utc. Non-text cells throw
    /// InvalidCastException, and unparseable text throws FormatException.
    /// </summary>
    public override FSharpOption<DateTime> Invoke(object[] a)
    {
      if (a[0] is DBNull) return null;
      var text = (string)a[0];
      return FSharpOption<DateTime>.Some(DateTime.Parse(text, CultureInfo.InvariantCulture, DateTimeStyles.AssumeUniversal | DateTimeStyles.AdjustToUniversal));
    }
  }
}
